namespace DravoTec.WinForms.Adornments
{
	using System;
	using System.Drawing;
	using DravoTec.WinForms.Adornments.Internal;
	using SysaVo.WinForms.Internal;
	using System.IO;
	using System.ComponentModel;
	/// <summary>
	/// The Chart Control can have a border adorning it.
	/// This border may look 
	/// -3d etched like Office 97 (report_border.gif)
	///  or simple, possibly colored (simple_border_3.gif)
	///  or none
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(SimpleBorderConverter))]
	public sealed class SimpleBorder : MarshalByRefObject, IPropertyManagerContainer, IAdornment, IDisposable, IBorderAdornmentPainter, IBorderAdornment, IPersistable
	{
		#region Construction, Attributes, Properties
		
		/// <summary>
		/// The default type is Color with an empty colour, which leaves the colour to come from the
		/// host.
		/// </summary>
		public SimpleBorder() : this(SimpleBorderType.Color)
		{
		}
		
		private PropertyManager			myProperties = new PropertyManager(propertyNames, new int[0]);

		private SimpleBorderType		myType;
		private Color					myColor;
		private bool					myInternalOpposite;
		
		/// <summary>
		/// Initializes a new instance of the SimpleBorder class.
		/// </summary>
		/// <param name="type">Specifies the SimpleBorder's appearance.</param>
		/// <param name="clr">Specifies the SimpleBorder's color.</param>
		public SimpleBorder(SimpleBorderType type, Color clr) 
		{
			Type = type;
			// An empty colour is not assigned, so the Color property stays unset and keeps
			// following the host.
			if (!clr.IsEmpty)
				Color = clr;
		}

		/// <summary>
		/// Initializes a new instance of the SimpleBorder class.
		/// </summary>
		/// <param name="type">Specifies the SimpleBorder's appearance.</param>
		public SimpleBorder(SimpleBorderType type) : this(type, Color.Empty) {
		}

		AdornmentFlags IAdornment.Flags {
			get {
				AdornmentFlags			flags = AdornmentFlags.FullBorder | AdornmentFlags.DoubleBuffer;
				// This depends on the declared order of SimpleBorderType: every value up to and
				// including Light is printable. Reordering the enum changes which borders print.
				if (myType <= SimpleBorderType.Light)
					flags |= AdornmentFlags.Printable;
				return flags;
			}
		}

		private IAdornmentHost myHost = null;
		IAdornmentHost IAdornment.Host {
			get {
				return myHost;
			}
			set {
				myHost = value;
			}
		}

		public void Draw(IGraphicsEx gx, Rectangle r, Color clrExternal) {
			AdornmentInfo			ai;
			PaintInfo				paintInfo;
			ai = new AdornmentInfo();
			ai.clrExternal = clrExternal;
			// bNoBack keeps this standalone draw from filling the background, so only the edge is
			// painted.
			ai.bNoBack = true;
			paintInfo = new PaintInfo();
			paintInfo.adornment = this;
			paintInfo.gx = gx;
			((IAdornment) this).Draw(AdornmentItem.Border, gx, ref r, ref ai, ref paintInfo);
		}

		void IBorderAdornmentPainter.FillOutsideMargin(IGraphicsEx gx, PaintInfo paintInfo, Rectangle r) {
			// do nothing
		}

		void IBorderAdornmentPainter.GetClippingPath(IGraphicsEx gx, AdornmentItem item, ref PaintInfo paintInfo, Rectangle r) {
			// do nothing
		}

		#endregion

		#region Property managers

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int nParam1, int nParam2, bool bNested, out bool bAnySet, out bool bAnyDirty) {
			// The property manager writes its own state. The set and dirty flags are reported
			// after the save.
			myProperties.SaveState(writer, nParam1, nParam2);
			bAnySet = myProperties.IsAnySet;
			bAnyDirty = myProperties.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int nParam1, int nParam2, bool bNested) {
			myProperties.RestoreFromState(reader, nParam1, nParam2);
		}

		void IPropertyManagerContainer.ResetDirty() {
			myProperties.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty() {
			myProperties.MakeSetDirty();
		}

		#endregion

		AdornmentFlags IAdornment.Draw(AdornmentItem item, IGraphicsEx gx, ref Rectangle rTargetControl, ref AdornmentInfo ai, ref PaintInfo paintInfo) {
			DockArea			dock;
			BorderCoreFlag		bcFlags;
			BorderCoreType		bcType;
			BorderCoreType		bcOpposite;
			Color				clrBorder;
			Rectangle			r, r2;
			bool				bDetectInside;
			bool				bPaintBack;
			int					width, height;
			int					hChange;
			int					vChange;

			if (myType != SimpleBorderType.None) {
				dock = (DockArea) ai.nParam;
				bcFlags = BorderCoreFlags(item, dock);
				bcType = BorderCoreTypeBorder();
				clrBorder = this.Color;
				// A colour that is still empty after the host fallback in the Color getter falls
				// back to the external colour passed in by the caller.
				if (clrBorder.IsEmpty)
					clrBorder = ai.clrExternal;

				switch (item) {
				case AdornmentItem.Border:
					SimpleBorderCore.DrawEdge(gx, ref rTargetControl, bcType, bcFlags, clrBorder, false);
					break;
				case AdornmentItem.InternalRectBorder:
					bcOpposite = BorderCoreTyperaised3D();
					// With InternalOpposite on, only the opposite edge is drawn. Otherwise a
					// non-flat type draws the opposite edge first and then its own edge, while a
					// flat type draws only its own edge.
					if (myInternalOpposite)
						bcType = bcOpposite;
					else if ((bcType & BorderCoreType.Flat) == 0)
						SimpleBorderCore.DrawEdge(gx, ref rTargetControl, bcOpposite, bcFlags, clrBorder, false);
					SimpleBorderCore.DrawEdge(gx, ref rTargetControl, bcType, bcFlags, clrBorder, false);
					break;
				case AdornmentItem.InternalBorder:
					r = rTargetControl;
					r2 = new Rectangle(0, 0, 0, 0);
					bDetectInside = true;
					// check if border is etched, in that case we must adjust and separate area so that we can better simulate this effect
					if (bcType == (BorderCoreType.RaisedInner | BorderCoreType.SunkenOuter) || bcType == (BorderCoreType.SunkenInner | BorderCoreType.RaisedOuter)) {
						bDetectInside = false;
						// Etched and bump borders only draw the top and left sides of this strip
						// and skip the outer-adornment overlap adjustment below. Those two types
						// are exactly the ones BorderCoreTypeBorder returns as
						// RaisedInner|SunkenOuter or SunkenInner|RaisedOuter.
						bcFlags &= ~(BorderCoreFlag.Right | BorderCoreFlag.Bottom);
					} else if ((bcType & BorderCoreType.Flat) == 0) {
						bcFlags |= BorderCoreFlag.Swap;
					} else {
						bcFlags &= ~(BorderCoreFlag.Right | BorderCoreFlag.Bottom);
					}

					// CalcEdge is run on an empty rectangle, so its negative size is the strip
					// thickness. That is why width and height are negated below. For a two-layer
					// border that shrinks an empty rect to -2 x -2, the strip is 2 pixels thick.
					SimpleBorderCore.CalcEdge(ref r2, bcType, bcFlags, true);
					width = -r2.Width;
					height = -r2.Height;
					if (AdornmentUtils.IsVertical(dock)) {
						// For a left dock the strip sits against the right side of the docked
						// area, which is the side that faces the chart.
						if (dock == DockArea.Left)
							r.X = r.Right - width;
						r.Width = width;
					} else {
						if (dock == DockArea.Top)
							r.Y = r.Bottom - height;
						r.Height = height;
					}

					// The outer adornment reports how many pixels its own edge takes. The strip is
					// stretched by that amount on both ends so that it meets the outer border.
					if ((ai.adornmentOutside != null) && bDetectInside) {
						ai.adornmentOutside.GetInternalOffset(this, dock, out hChange, out vChange);
						// adjust rect so that border intersects it, which may reduce precision, but it's still better
						if (AdornmentUtils.IsVertical(dock)) {
							r.Y -= hChange;
							r.Height += hChange + vChange;
						} else {
							r.X -= hChange;
							r.Width += hChange + vChange;
						}
					}

					SimpleBorderCore.DrawEdge(gx, ref r, bcType, bcFlags, clrBorder, false);
					// The strip's thickness is removed from the target rectangle so that later
					// painting stays inside the strip. For a right dock the X coordinate also
					// moves past the strip.
					if (AdornmentUtils.IsVertical(dock)) {
						if (dock == DockArea.Right)
							rTargetControl.X += width;
						rTargetControl.Width -= width;
					} else {
						if (dock == DockArea.Bottom)
							rTargetControl.Y += height;
						rTargetControl.Height -= height;
					}
					break;
				}
			}

			// The background is painted for internal docked borders only when the back colour
			// differs from the external colour and is not transparent. Even then it is painted
			// only while dispatching, unless bNoBack is cleared.
			bPaintBack = (ai.dockBorder == DockBorder.Internal) && (ai.clrBack != ai.clrExternal) && (ai.clrBack != Color.Transparent);
			if (!ai.bNoBack || (bPaintBack && ((paintInfo.paintBar & PaintBar.Dispatch) != 0)))
				AdornmentUtils.PaintBackground(ref paintInfo, ref rTargetControl, paintInfo.adornmentBack, ai.clrBack);
			return AdornmentFlags.Paint;
		}

		void IAdornment.RecalcLayout(AdornmentItem item, ref Rectangle r, ref Rectangle rTargetControl, int nParam) {
			DockArea		dock;
			BorderCoreFlag	bcFlags;
			BorderCoreType	bcType;
			Rectangle		rCore;
			
			if (myType == SimpleBorderType.None)
				return;
			dock = (DockArea) nParam;
			bcFlags = BorderCoreFlags(item, dock);
			bcType = BorderCoreTypeBorder();
			rCore = r;
			if (item == AdornmentItem.InternalBorder) {
				// check if border is etched, in that case we must adjust and separate area so that we can better simulate this effect
				if (bcType == (BorderCoreType.RaisedInner | BorderCoreType.SunkenOuter) || bcType == (BorderCoreType.SunkenInner | BorderCoreType.RaisedOuter) || ((bcType & BorderCoreType.Flat) != 0))
					bcFlags &= ~(BorderCoreFlag.Right | BorderCoreFlag.Bottom);
			}
			SimpleBorderCore.CalcEdge(ref r, bcType, bcFlags, true);
			switch (item) {
			case AdornmentItem.InternalBorder:
				// This restores the left or top coordinate that CalcEdge moved. The inner border
				// then only takes space on the side facing the chart, as in Draw.
				if (dock == DockArea.Left)
					r.X = rCore.X;
				else if (dock == DockArea.Top)
					r.Y = rCore.Y;
				break;
			case AdornmentItem.InternalRectBorder:
				// This must match Draw. When InternalOpposite is off and the type is not flat, two
				// edges are drawn one after the other, so the space is calculated twice.
				if (!myInternalOpposite && ((bcType & BorderCoreType.Flat) == 0))
					SimpleBorderCore.CalcEdge(ref r, bcType, bcFlags, true);
				break;
			}
		}

		/// <summary>
		/// nChange counts the edge layers in the current type. Raised gives 2 and Color
		/// (Flat|Outer) gives 1. For a horizontal dock vChange is one less, so Raised gives hChange
		/// 2 and vChange 1.
		/// </summary>
		void IAdornment.GetInternalOffset(IAdornment adornment, DockArea dock, out int hChange, out int vChange) {
			BorderCoreType		bcType;
			int					nChange;
			bcType = BorderCoreTypeBorder();
			nChange = 0;
			if ((bcType & BorderCoreType.Outer) != 0)
				nChange++;
			if ((bcType & BorderCoreType.Inner) != 0)
				nChange++;
			hChange = nChange;
			vChange = nChange;
			if (AdornmentUtils.IsHorizontal(dock))
				vChange--;
		}

		/// <summary>
		/// this method is required to release external resources
		/// </summary>
		void IDisposable.Dispose() {
		}
		
		#region Standard

		/// <summary>
		/// This method returns a string representation of this object.
		/// </summary>
		/// <returns>A string representation of this object.</returns>
		public override string ToString() {
			return "Simple Border";
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// The color of the border.
		/// </summary>
		/// <value>A new border color.</value>
		/// <remarks>
		/// You can use Color.Empty to have the Chart Control set the foreground color of the form.
		/// </remarks>
		[DocumentationDescription("SimpleBorder.Color")]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color Color {
			get {
				// An unset colour is taken from the host's border colour whenever a host is
				// attached. Reading Color may therefore return a value that is not stored.
				if ((myHost != null) && myColor.IsEmpty)
					return myHost.GetElementColor(AdornmentElementColor.Border);
				return myColor;
			}
			set {
				// Index 1 must match the position of "Color" in propertyNames and
				// PropertyIndices.ColorIndex.
				myColor = myProperties.Set(value, 1);
				if (myHost != null)
					myHost.OnAdornmentDirty(false, false);
			}
		}

		/// <summary>
		/// InternalOpposite determines if the inner border of the SimpleBorder is opposite of the outer border.
		/// </summary>
		[DocumentationDescription("SimpleBorder.InternalOpposite")]
		[DefaultValue(false)]
		public bool InternalOpposite {
			get {
				return myInternalOpposite;
			}
			set {
				myInternalOpposite = myProperties.Set(value, 2);
				if (myHost != null)
					myHost.OnAdornmentDirty(false, false);
			}
		}

		/// <summary>
		/// This property specifies the appearance of the SimpleBorder.
		/// </summary>
		[DefaultValue(SimpleBorderType.Color)]
		[DocumentationDescription("SimpleBorder.Type")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NotifyParentProperty(true)]
		public SimpleBorderType Type {
			get {
				return myType;
			}
			set {
				myType = myProperties.Set(value, 0);
				// Changing Type can change the edge thickness, so the host is told the layout is
				// dirty as well. Color and InternalOpposite only need a repaint.
				if (myHost != null)
					myHost.OnAdornmentDirty(true, true);
			}
		}
		
		#endregion

		#region Converting enumerated values to bit flags

		/// <summary>
		/// Internal borders docked on a side only get the pair of edges across the dock direction.
		/// Everything else gets all four sides.
		/// </summary>
		private BorderCoreFlag BorderCoreFlags(AdornmentItem item, DockArea dock) {
			if (item == AdornmentItem.InternalBorder) {
				switch (dock) {
				case DockArea.Left:
				case DockArea.Right:
					return BorderCoreFlag.Left | BorderCoreFlag.Right | BorderCoreFlag.Adjust;
				case DockArea.Top:
				case DockArea.Bottom:
					return BorderCoreFlag.Top | BorderCoreFlag.Bottom | BorderCoreFlag.Adjust;
				}
			}
			return BorderCoreFlag.Top | BorderCoreFlag.Left | BorderCoreFlag.Right | BorderCoreFlag.Bottom | BorderCoreFlag.Adjust;
		}

		private BorderCoreType BorderCoreTypeBorder() {
			switch (myType) {
			case SimpleBorderType.Raised:
				return BorderCoreType.RaisedInner | BorderCoreType.RaisedOuter;
			case SimpleBorderType.RaisedOuter:
				return BorderCoreType.RaisedOuter;
			case SimpleBorderType.Dark:
				return BorderCoreType.DarkOuter;
			case SimpleBorderType.Etched:
				return BorderCoreType.RaisedInner | BorderCoreType.SunkenOuter;
			case SimpleBorderType.Color:
				return BorderCoreType.Flat | BorderCoreType.Outer;
			case SimpleBorderType.RaisedInner:
				return BorderCoreType.RaisedInner;
			case SimpleBorderType.Bump:
				return BorderCoreType.RaisedOuter | BorderCoreType.SunkenInner;
			case SimpleBorderType.SunkenOuter:
				return BorderCoreType.SunkenOuter;
			case SimpleBorderType.Sunken:
				return BorderCoreType.SunkenInner | BorderCoreType.SunkenOuter;
			case SimpleBorderType.SunkenInner:
				return BorderCoreType.SunkenInner;
			case SimpleBorderType.Light:
				return BorderCoreType.LightOuter;
			}

			// None, or any type not listed, maps to no edge bits. For None, Draw and RecalcLayout
			// return before using this.
			return 0;
		}

		/// <summary>
		/// This returns the counterpart edge drawn with the border's own edge on internal rect
		/// borders. Sunken kinds map to raised ones and the reverse. Etched, Bump, Dark, Light and
		/// Color map to themselves.
		/// </summary>
		private BorderCoreType BorderCoreTyperaised3D() {
			switch (myType) {
			case SimpleBorderType.SunkenInner:
				return BorderCoreType.RaisedInner;
			case SimpleBorderType.Sunken:
				return BorderCoreType.RaisedOuter | BorderCoreType.RaisedInner;
			case SimpleBorderType.Etched:
				return BorderCoreType.RaisedInner | BorderCoreType.SunkenOuter;
			case SimpleBorderType.Dark:
				return BorderCoreType.DarkOuter;
			case SimpleBorderType.Bump:
				return BorderCoreType.SunkenInner | BorderCoreType.RaisedOuter;
			case SimpleBorderType.Color:
				return BorderCoreType.Outer | BorderCoreType.Flat;
			case SimpleBorderType.SunkenOuter:
				return BorderCoreType.RaisedOuter;
			case SimpleBorderType.Light:
				return BorderCoreType.LightOuter;
			case SimpleBorderType.RaisedInner:
				return BorderCoreType.SunkenInner;
			case SimpleBorderType.RaisedOuter:
				return BorderCoreType.SunkenOuter;
			case SimpleBorderType.Raised:
				return BorderCoreType.SunkenInner | BorderCoreType.SunkenOuter;
			}
			return 0;
		}

		#endregion 
		
		/// <summary>
		/// This class's indices are used in storing/retrieving PropertyManager properties
		/// </summary>
		private static class PropertyIndices
		{
			public const int TypeIndex = 0;
			public const int ColorIndex = 1;
			public const int InternalOppositeIndex = 2;
		}
		

		#region Persistence

		
		void IPersistable.Save(IPersistWriter writer) {
			myProperties.Save(writer);
			if (myProperties.ShouldSerialize(writer, 0))
				writer.WriteEnum("Type", (ulong) myType, typeof(SimpleBorderType));
			if (myProperties.ShouldSerialize(writer, 1))
				writer.Write("Color", myColor);
			if (myProperties.ShouldSerialize(writer, 2))
				writer.Write("InternalOpposite", myInternalOpposite);
		}

		void IPersistable.Load(IPersistReader reader) {
			bool			bStateStyle, bRead;
			SimpleBorderType mytype;
			Color			myColorParam;
			bool			myOpposite;

			myProperties.Load(reader);
			// In state style (not serialization), a value that was not read is reset to its
			// default. Loaded state then fully replaces the current one instead of merging with
			// it.
			bStateStyle = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

			bRead = false;
			if (myProperties.ShouldSerialize(reader, 0)) {
				// The value is only applied when the reader actually found it, so a missing entry
				// never overwrites myType with a default enum value.
				mytype = (SimpleBorderType) reader.ReadEnum("Type", typeof(SimpleBorderType), out bRead);
				if (bRead)
					myType = myProperties.Set(mytype, 0);
			}
			if (bStateStyle && !bRead)
				ResetType();

			bRead = false;
			if (myProperties.ShouldSerialize(reader, 1)) {
				myColorParam = Color.Empty;
				bRead = reader.Read("Color", ref myColorParam);
				if (bRead)
					myColor = myProperties.Set(myColorParam, 1);
			}
			if (bStateStyle && !bRead)
				ResetColor();

			bRead = false;
			if (myProperties.ShouldSerialize(reader, 2)) {
				myOpposite = false;
				bRead = reader.Read("InternalOpposite", ref myOpposite);
				if (bRead)
					myInternalOpposite = myProperties.Set(myOpposite, 2);
			}
			if (bStateStyle && !bRead)
				ResetInternalOpposite();
		}

		#endregion
		#region Properties Persistence

		/// <summary>
		/// Determines whether the value should be serialized or not.
		/// </summary>
		/// <returns>True if it's not set to the default value, false otherwise.</returns>
		private bool ShouldSerializeType()  {
			return myProperties.IsSet(0);
		}
		
		/// <summary>
		/// Resets the value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetType()  {
			myType = myProperties.Reset(0, SimpleBorderType.Color);
		}

		/// <summary>
		/// Determines whether the value should be serialized or not.
		/// </summary>
		/// <returns>True if it's not set to the default value, false otherwise.</returns>
		private bool ShouldSerializeColor()  {
			return myProperties.IsSet(1);
		}
		
		/// <summary>
		/// Resets the value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor()  {
			myColor = myProperties.Reset(1, Color.Empty);
		}

		/// <summary>
		/// Determines whether the value should be serialized or not.
		/// </summary>
		/// <returns>True if it's not set to the default value, false otherwise.</returns>
		private bool ShouldSerializeInternalOpposite()  {
			return myProperties.IsSet(2);
		}
		
		/// <summary>
		/// Resets the value to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInternalOpposite()  {
			myInternalOpposite = myProperties.Reset(2, false);
		}

		#endregion
		/// <summary>
		/// This defines an array containing the name of all properties managed by PropertyManager.
		/// </summary>
		private static readonly string[]	propertyNames;
		
		static SimpleBorder()
		{
			// The order here defines property indices 0, 1 and 2 used by Set, Reset, IsSet and
			// ShouldSerialize. Keep it in step with PropertyIndices.
			propertyNames = new string[] { "Type", "Color", "InternalOpposite" };
		}
	}
}
