/*
 * RadialBorder keeps the predefined style of a radial gauge's border in a property manager, where
 * slot 0 is the "BorderStyle" entry. Setting BorderStyle records the value in that slot, raises
 * the style-changed notification and invalidates the gauge. During arrangement, the style's
 * metadata sets how far the inner items are scaled, and when building the border path, the node's
 * masks decide which path is used. Save and Load handle the base state first, then the manager,
 * then the style value. The nested-state methods write or read this manager at the given level,
 * then hand off to the base at level + 1 and index 0.
 */
namespace DravoTec.WinForms.Gauge
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using SysaVo.WinForms.Internal;
	using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;
	using Designer;
	using Customization;
	using Tree;
	/// <summary>
	/// Represents the border of a RadialGauge.
	/// </summary>
	[Serializable]
	public sealed partial class RadialBorder : Border, IPropertyManagerContainer
	{
		/// <summary>
		/// Initializes a new instance of the Border class with a default style CircularBorder21.
		/// </summary>
		/// <param name="gauge">The gauge associated to this instance.</param>
		[Browsable(false)]
		public RadialBorder(RadialGauge gauge) : base(gauge)
		{
			// Sized from managedPropertyNames, which the static constructor fills with exactly one
			// name, so index 0 in Set and ShouldSerialize refers to BorderStyle.
			this.pm = new PropertyManager(managedPropertyNames, new int[1]);
			style = defaultStyle;
		}
		internal override void ArrangeBorder(object o, RenderEventArgs rc)
		{
			base.ArrangeBorder (o, rc);
			// A hidden border resets the inner items to a scale of 1, so a previous style's radius
			// does not keep shrinking them.
			if (!Visible)
			{
				this.InsideItemsNode.SetScaleFactor(1f);
				return;
			}
			// The scale factor comes from the current style's MaxScaleRadius, so changing
			// BorderStyle changes how much room the inner items get on the next arrange.
			MetaDataRadialBorder mdrb = ResourceLibrary.Current.GetMetaData (this.BorderStyle);
			this.InsideItemsNode.SetScaleFactor(mdrb.MaxScaleRadius);
		}
		/// <summary>
		/// A RadialBorderStyle enumeration value that represents the predefined style of a border.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This property can be modified by code or at design time. To open a dialog in the designer, select this property
		/// in the designer's Properties window and then click the button with the ellipsis (...).
		/// </para>
		/// </remarks>
		[NotifyParentProperty (true)]
		[Editor("DravoTec.Designer.Gauge.StyleEditor,DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[CategoryType(EldevexCategoryType.Appearance)]
		[EldevexDescription("RadialBorder.Style")]
		[StyleEditor (3, 3, 1f, "Glare, InsideEffects", "Border")]
		public RadialBorderStyle BorderStyle
		{
			get
			{
				return style;
			}
			set
			{
				// The stored field takes the value returned by the manager for slot 0, which also
				// lets the manager mark the property as set or dirty for later saving.
				style = this.pm.Set<RadialBorderStyle>(value, 0);
				OnStyleChanged(EventArgs.Empty);
				this.InvalidateGauge();
			}
		}

		/// <summary>
		/// Obsolete. Use BorderStyle instead.
		/// </summary>
		[Obsolete ("Property Style is obsolete. Use BorderStyle instead.")]
		[Browsable(false)]
		public RadialBorderStyle Style
		{
			get
			{
				return this.BorderStyle;
			}
			set 
			{
				this.BorderStyle = value;
			}
		}

		/// <summary>
		/// Determines whether the property Style should be serialized.
		/// </summary>
		/// <returns>whether the property Style should be serialized or not.</returns>
		private bool ShouldSerializeStyle()
		{
			// Always false, so only BorderStyle is written and the same value is not persisted
			// twice under two names.
			return false;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.Design", "CA1007:UseGenericsWhereAppropriate")]
		[HiddenAPI]
		public bool ShouldSerializeBorderStyle()
		{
			// Only a style different from CircularBorder21 is serialized; ResetBorderStyle goes
			// through the setter, so it also raises the change event and invalidates.
			return this.BorderStyle != defaultStyle;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.Design", "CA1007:UseGenericsWhereAppropriate")]
		[HiddenAPI]
		public void ResetBorderStyle()
		{
			this.BorderStyle = defaultStyle;
		}
		internal override IMetaDataBorder GetMetaData()
		{
			return ResourceLibrary.Current.GetMetaData (this.BorderStyle);
		}

		internal override GraphicsPath CreateBorderPath(VectorialEngine.IMaskSwitch maskable, RenderEventArgs rc)
		{
			Tree.VectorGaugeNode node = (Tree.VectorGaugeNode)maskable;

			GraphicsPath[] gp;
			// InsideColor is chosen when IsNotSet returns 1 for it and 0 for BorderClipping;
			// otherwise AlternateInsideColor is tested under the same condition, and
			// BorderClipping is the fallback.
			if (node.Masks.IsNotSet(VectorialEngine.MaskTypes.InsideColor) == 1 && node.Masks.IsNotSet(VectorialEngine.MaskTypes.BorderClipping) == 0)
				gp = node.GetPathsForMask(VectorialEngine.MaskTypes.InsideColor);
			else if (node.Masks.IsNotSet(VectorialEngine.MaskTypes.AlternateInsideColor) == 1 && node.Masks.IsNotSet(VectorialEngine.MaskTypes.BorderClipping) == 0)
				gp = node.GetPathsForMask(VectorialEngine.MaskTypes.AlternateInsideColor);
			else
				gp = node.GetPathsForMask(VectorialEngine.MaskTypes.BorderClipping);

			// Only the first path of the chosen mask is used as the border outline.
			return gp[0];
		}

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetInML() {
			return null;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.pm.SaveState(savedPropertyManagers, level, index);
			
			// The base level is one deeper than this manager's, matching the level + 1 used in
			// RestorePropertyManagers, so both sides read and write the same positions.
			base.ResolveNestedProperties (savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags from the base are combined with this manager's, so any set or dirty
			// property at either level is reported.
			isAnyPropertySet |= this.pm.IsAnySet;
			isAnyPropertyDirty |= this.pm.IsAnyDirty;
		}
		
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.pm.RestoreFromState(savedPropertyManagers, level, index);
			
			base.RestorePropertyManagers (savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.pm.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.pm.MakeSetDirty();
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save (writer);
			this.pm.Save(writer);
			writer.WriteObject("BorderStyle", this.style, typeof(RadialBorderStyle));
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load (reader);
			this.pm.Load(reader);
			// When the reader does not keep old values, a missing BorderStyle entry is not left as
			// it was.
			bool dontChangeShouldSerialize = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (this.pm.ShouldSerialize(reader, 0))
			{
				RadialBorderStyle loaded_BorderStyle = (RadialBorderStyle)reader.ReadObject("BorderStyle", this.style, typeof(RadialBorderStyle), out found);
				if (found) this.style = loaded_BorderStyle;
			}
			// The fallback is default(RadialBorderStyle), the enum's zero value, which may differ
			// from defaultStyle, CircularBorder21.
			if (dontChangeShouldSerialize && !found) this.style = default(RadialBorderStyle);
		}

		static RadialBorder()
		{
			// Both fields are set before any instance exists, so the constructor's use of
			// defaultStyle and managedPropertyNames always sees them filled.
			defaultStyle = RadialBorderStyle.CircularBorder21;
			managedPropertyNames = new string[1] {"BorderStyle"};
		}
	}
}
