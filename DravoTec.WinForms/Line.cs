using System;
using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;
using LineCap = System.Drawing.Drawing2D.LineCap;
using DashStyle = System.Drawing.Drawing2D.DashStyle;
using System.ComponentModel;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms {

	/// <summary>
	/// Defines the style of line series
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Line : MarshalByRefObject, IPropertyManagerContainer, IPersistable, IRequiresAmbient
	{
	int defaultWidth;
	const int inheritedValue = -1;
	/// <summary>
	/// The order of these names fixes the slot numbers in PropertyIndices and the literal indices 0
	/// to 5 in Save and Load; reordering one without the others mixes up which value is read or
	/// written.
	/// </summary>
	static readonly string[] propertyNames = {"Width", "Color", "Style", "StartCap", "EndCap", "SeriesIndex"};
	PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
	int seriesIndex = -1;
	static class PropertyIndices{
		public const int WidthSlot = 0;
		public const int ColorSlot = 1;
		public const int StyleSlot = 2;
		public const int StartCapSlot = 3;
		public const int EndCapSlot = 4;
		public const int SeriesIndexSlot = 5;
	}

		/// <summary>
		/// Initializes new line.
		/// </summary>
		public Line()
		{
			defaultWidth = 1;
		}

		/// <summary>
		/// Initializes new line of the particular series appearance
		/// </summary>
		/// <param name="ambient">Target ambient.</param>
		/// <param name="seriesIndex">Series index used to get the default line color</param>
		public Line(IAmbient ambient, int seriesIndex)
		{
			// Going through the property sets the series index slot, so it is treated as set and
			// saved with the chart.
			this.SeriesIndex = seriesIndex;
			this.ambient = ambient;
			// The width is assigned straight to the field, leaving the width slot unset, so
			// ResetWidth and loading give back this same default.
			width = defaultWidth = 1;
		}

		/// <summary>
		/// Initializes the line with the specified element color
		/// </summary>
		/// <param name="elementColor">Element color used to get the default line color</param>
		public Line(ElementColor elementColor):
			this(elementColor, 1)
		{
		}

		/// <summary>
		/// Initializes the line with the specified element color and default width
		/// </summary>
		/// <param name="elementColor">Element color used to get the default line color</param>
		/// <param name="defaultLineWidth">Default line width in pixels</param>
		public Line(ElementColor elementColor, int defaultLineWidth):
			this((IAmbient)null, elementColor)
		{
			// Overrides the width of 1 set by the chained constructor, so resets return to the
			// width given here, for example 2.
			width = defaultWidth = defaultLineWidth;
		}

		internal Line(IAmbient ambient, ElementColor elementColor)
		{
			this.ambient = ambient;
			// A width of 1 is stored as both the current and the default width without marking the
			// slot as set.
			width = defaultWidth = 1;
			this.elementColor = elementColor;
		}

		IAmbient ambient;
		internal IAmbient Ambient {get {return ambient;}}

		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			SetAmbient(ambient);
		}
		/// <summary>
		/// Sets display ambient this element belongs to.
		/// </summary>
		/// <param name="ambient"></param>
		protected virtual void SetAmbient(IAmbient ambient)
		{
			this.ambient = ambient;
		}

		/// <summary>
		/// The setter is private. Outside this class the index is changed only by ResetSeriesIndex
		/// or by loading.
		/// </summary>
		[DefaultValue(-1)]
		int SeriesIndex
		{
			get {return seriesIndex;}
			set 
			{
				// Stores the value and marks the slot as set in one step; the field keeps the
				// returned value.
				seriesIndex = propertyManager.Set(value, PropertyIndices.SeriesIndexSlot);
			}
		}
		private bool ShouldSerializeSeriesIndex() {return propertyManager.IsSet(PropertyIndices.SeriesIndexSlot);}

		/// <summary>
		/// Resets the series index to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeriesIndex() {seriesIndex = propertyManager.Reset<int>(PropertyIndices.SeriesIndexSlot, -1); Changing();}

		/// <summary>
		/// Overridden to return informative string.
		/// </summary>
		/// <returns>Returns instructions to use debugger inspector, if available.</returns>
		public override string ToString()
		{
			return "Line attributes";
		}


		Color color;
		ElementColor elementColor;
		/// <summary>
		/// Gets or sets color used by line series.
		/// </summary>
		[XmlDocDescription("Line.Color")]
		[NotifyParentProperty(true)]
		public Color Color
		{
			get 
			{
				// Slot 1 is ColorSlot. Until Color is set, the getter falls back to a derived
				// colour: the element colour when no series index is set, otherwise the ambient
				// default colour for that series.
				return propertyManager.Get<Color>(color, 1, delegate {
					// A series index of -1 means the line was built from an ElementColor rather
					// than a series; that path casts Ambient to IDisplayAmbient.
					if (seriesIndex == -1)
						return ((IDisplayAmbient)Ambient).GetElementColor(elementColor);
					return Ambient.GetDefaultSeriesColor(seriesIndex);
				});
			}
			set {color = propertyManager.Set(value, 1); Changing();}
		}
		private bool ShouldSerializeColor() {return propertyManager.IsSet(PropertyIndices.ColorSlot);}

		/// <summary>
		/// Resets the line color to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColor() {color = propertyManager.Reset<Color>(PropertyIndices.ColorSlot, Color.Empty); Changing();}


		int width;

		/// <summary>
		/// Gets or sets line width in pixels.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Line.Width")]
		public int Width
		{
			get {return width;}
			set {width = propertyManager.Set(value, PropertyIndices.WidthSlot); Changing();}
		}

		/// <summary>
		/// Determines whether the line width was set.
		/// </summary>
		[HiddenAPIAttribute]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeWidth() {return propertyManager.IsSet(PropertyIndices.WidthSlot);}

		/// <summary>
		/// Resets the line width to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetWidth(){width = propertyManager.Reset<int>(PropertyIndices.WidthSlot, this.defaultWidth); Changing();}

		DashStyle style;
		/// <summary>
		/// Gets or sets dash style of line.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Line.Style")]
		public DashStyle Style
		{
			get {return style;}
			set {style = propertyManager.Set(value, PropertyIndices.StyleSlot); Changing();}
		}
		private bool ShouldSerializeStyle() {return propertyManager.IsSet(PropertyIndices.StyleSlot);}

		/// <summary>
		/// Resets the dash style to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStyle() {style = propertyManager.Reset<DashStyle>(PropertyIndices.StyleSlot, DefaultStyle); Changing();}

		LineCap lineStartCap, lineEndCap;
		/// <summary>
		/// Gets or sets style of how starting point of polyline is marked.
		/// </summary>
		[DefaultValue(LineCap.Flat)]
		[XmlDocDescription("Line.StartCap")]
		[NotifyParentProperty(true)]
		public LineCap StartCap
		{
			get {return lineStartCap;}
			set {lineStartCap = propertyManager.Set(value, PropertyIndices.StartCapSlot); Changing();}
		}
		private bool ShouldSerializeStartCap() {return propertyManager.IsSet(PropertyIndices.StartCapSlot);}

		/// <summary>
		/// Resets the start cap to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStartCap() {lineStartCap = propertyManager.Reset<LineCap>(PropertyIndices.StartCapSlot, LineCap.Flat); Changing();}

		/// <summary>
		/// Gets or sets style of how line ends
		/// </summary>
		[DefaultValue(LineCap.Flat)]
		[XmlDocDescription("Line.EndCap")]
		[NotifyParentProperty(true)]
		public LineCap EndCap
		{
			get {return lineEndCap;}
			set {lineEndCap = propertyManager.Set(value, PropertyIndices.EndCapSlot); Changing();}
		}
		private bool ShouldSerializeEndCap() {return propertyManager.IsSet(PropertyIndices.EndCapSlot);}

		/// <summary>
		/// Resets the end cap to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEndCap() {lineEndCap = propertyManager.Reset<LineCap>(PropertyIndices.EndCapSlot, LineCap.Flat); Changing();}

		/// <summary>
		/// Creates a pen object used to draw series lines.
		/// </summary>
		/// <param name="color"></param>
		/// <returns>Returns new pen object.</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never), HiddenAPIAttribute()]
		public Pen CreatePen(Color color)
		{
			Pen pen;
			// An empty colour argument means "use this line's colour", which may be the derived
			// series or element colour.
			if (color.IsEmpty) 
				color = this.Color;
			// The pen is new on every call, so the caller owns it and must dispose of it.
			pen = new Pen(color, this.width);
			// A Custom dash style is skipped, so the pen keeps its own default dash instead of a
			// custom one with no dash pattern.
			if (this.style != DashStyle.Custom) 
				pen.DashStyle = this.style;
			pen.StartCap = this.lineStartCap;
			pen.EndCap = this.lineEndCap;
			return pen;
		}

		/// <summary>
		/// Gets default line style.
		/// </summary>
		protected virtual DashStyle DefaultStyle {get {return DashStyle.Solid;}}


		

		#region IPersistable Members

		void IPersistable.Save(IPersistWriter writer) { Save(writer); }

		/// <summary>
		/// Stores property manager, if any are set, and all other values in the stream.
		/// </summary>
		/// <param name="writer"></param>
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer) {
			FileContents fileContents = (FileContents)writer.FileContents;
			// The property manager is written first, so Load can restore it before it asks which
			// slots to read.
			propertyManager.Save(writer);
			// Width, colour, style and caps are written only when the file carries colours and
			// styles; SeriesIndex is written regardless, since it drives the fallback colour.
			if ((fileContents & FileContents.ColorsAndStyles) != 0) {
				if (propertyManager.ShouldSerialize(writer, 0))
					writer.Write("Width", this.width);
				if (propertyManager.ShouldSerialize(writer, 1))
					writer.Write("Color", this.color);
				if (propertyManager.ShouldSerialize(writer, 2))
					writer.WriteEnum("Style", (ulong)this.style, typeof(DashStyle));
				if (propertyManager.ShouldSerialize(writer, 3))
					writer.WriteEnum("StartCap", (ulong)this.lineStartCap, typeof(LineCap));
				if (propertyManager.ShouldSerialize(writer, 4))
					writer.WriteEnum("EndCap", (ulong)this.lineEndCap, typeof(LineCap));
			}
			if (propertyManager.ShouldSerialize(writer, 5))
				writer.Write("SeriesIndex", this.seriesIndex);
		}
		void IPersistable.Load(IPersistReader reader) { Load(reader); }

		/// <summary>
		/// Loads property manager contained in the stream and restores property values from the stream.
		/// </summary>
		/// <param name="reader"></param>
		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader) {
			FileContents fileContents = (FileContents)reader.FileContents;
			DashStyle style;
			int width;
			bool found;
			Color color;
			// When bit 1 of the reader style is clear, every property the stream does not supply
			// is reset to its default, so a load replaces the whole line rather than merging into
			// the current values.
			bool checkColor = ((int)reader.Style & 1) == 0;
			LineCap startCap, endCap;
			int seriesIndex=0;
			// Restored before any slot is checked, because ShouldSerialize below decides from the
			// loaded manager state.
			propertyManager.Load(reader);
			if ((fileContents & FileContents.ColorsAndStyles) != 0) {
				found = false;
				if (propertyManager.ShouldSerialize(reader, 0)) {
					width = 0;
					// Width is read into a local, not the field, so a missing entry leaves the
					// current width untouched until the reset below runs.
					found = reader.Read("Width", ref width);
					if (found)
						this.width = propertyManager.Set(width, 0);
				}
				if (checkColor && !found)
					ResetWidth();
				found = false;
				if (propertyManager.ShouldSerialize(reader, 1)) {
					// A fresh empty Color keeps a failed read from leaving a stale value behind.
					color = new Color();
					found = reader.Read("Color", ref color);
					if (found)
						this.color = propertyManager.Set(color, 1);
				}
				if (checkColor && !found)
					ResetColor();
				found = false;
				if (propertyManager.ShouldSerialize(reader, 2)) {
					style = (DashStyle)reader.ReadEnum("Style", typeof(DashStyle), out found);
					if (found)
						this.style = propertyManager.Set(style, 2);
				}
				if (checkColor && !found)
					ResetStyle();
				found = false;
				if (propertyManager.ShouldSerialize(reader, 3)) {
					startCap = (LineCap)reader.ReadEnum("StartCap", typeof(LineCap), out found);
					if (found)
						this.lineStartCap = propertyManager.Set(startCap, 3);
				}
				if (checkColor && !found)
					ResetStartCap();
				found = false;
				if (propertyManager.ShouldSerialize(reader, 4)) {
					endCap = (LineCap)reader.ReadEnum("EndCap", typeof(LineCap), out found);
					if (found)
						this.lineEndCap = propertyManager.Set(endCap, 4);
				}
				if (checkColor && !found)
					ResetEndCap();
			}
			// SeriesIndex lies outside the colours-and-styles block, matching Save, so it is
			// restored even when styles are not in the file.
			found = false;
			if (propertyManager.ShouldSerialize(reader, 5)) {
				seriesIndex = 0;
				found = reader.Read("SeriesIndex", ref seriesIndex);
				if (found)
					this.seriesIndex = propertyManager.Set(seriesIndex, 5);
			}
			if (checkColor && !found)
				ResetSeriesIndex();
		}
		#endregion

		#region IPropertyManagerContainer Members
		void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// Writes only this manager's state; a Line holds no nested property containers.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			// Both flags come from this line's single manager, so a caller can tell whether
			// anything here was set or changed.
			isAnyPropertySet = propertyManager.IsAnySet;
			isAnyPropertyDirty = propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}
		protected virtual void ResetDirty() {
			propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}
		protected virtual void MakeSetDirty() {
			propertyManager.MakeSetDirty();
		}
		#endregion
		/// <summary>
		/// Every setter and reset calls this to repaint the chart. With no ambient, as after the
		/// parameterless constructor, changes are stored without a repaint.
		/// </summary>
		void Changing()
		{
			if (ambient != null)
				((IDisplayAmbient)ambient).Repaint();
		}
	}
}
