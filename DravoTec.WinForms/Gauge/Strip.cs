/*
 * Strip is an abstract range band on a gauge scale whose look (thickness, border, alternate
 * colour, hatch pattern, fill type, gradient span) is held in fields tracked by a PropertyManager
 * under slots 0–5, in the order of propertyNames. Each setter stores its value through the manager
 * and calls UpdateGauge, and each ResetXxx restores a default and refreshes the same way. Save,
 * Load, ResolveNestedProperties and RestorePropertyManagers walk the same slots, handing the
 * Border slot to the nested BarBorder. For drawing, UpdateTreeNodes wraps the strip in a
 * StripValueProvider so the ScaleBarElement reads its values through IStripStyle.
 */
namespace DravoTec.WinForms.Gauge
{
	using DravoTec.WinForms.Gauge.Designer;
	using DravoTec.WinForms.Gauge.Primitives;
	using DravoTec.WinForms.Gauge.Tree;
	using SysaVo.WinForms.Internal;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.IO;

	[TypeConverter(typeof(StripPropertyFilter))]
	public abstract partial class Strip : DravoTec.WinForms.Gauge.Primitives.Range, DravoTec.WinForms.Gauge.Primitives.IRangeBar, DravoTec.WinForms.Gauge.Primitives.IColorable, DravoTec.WinForms.Gauge.Primitives.IScaleElement, DravoTec.WinForms.Gauge.Primitives.IViewable, IPropertyManagerContainer
	{
		/// <summary>
		/// Default span is 0 to 100 with Color.Empty, chained through the two-value constructor.
		/// </summary>
		internal Strip() : this(0.0, 100.0)
		{
		}

		internal Strip(double minValue, double maxValue) : this(minValue, maxValue, Color.Empty)
		{
		}

		/// <summary>
		/// Fields are assigned directly rather than through the manager, so a new strip starts with
		/// no slot marked set.
		/// </summary>
		internal Strip(double minValue, double maxValue, Color color) : base(minValue, maxValue, color)
		{
			// The array names slot 1, Border, which GetContainers registers as the strip's one
			// nested container.
			this.propertyManager = new PropertyManager(Strip.propertyNames, new int[] { 1 });
			this.thickness = DefaultThickness;
			this.alternateColor = Color.Empty;
			this.pattern = HatchStyle.BackwardDiagonal;
			this.fillType = StripFillType.Solid;
			this.useFullRangeForGradient = false;
			this.border = new BarBorder(this, DravoTec.WinForms.Gauge.Customization.PaletteKind.StripBorder);
		}

		/// <summary>
		/// Gives -1 when the strip has no scale; otherwise it is the strip's position in the
		/// scale's strip list, which IndexToKey turns into the palette key used by PaletteTarget.
		/// </summary>
		private int GetPaletteIndex() => 
			(this.RelatedScale == null) ? -1 : this.RelatedScale.GetStrips().IndexOfElement(this);

		internal override DravoTec.WinForms.Gauge.Customization.PaletteKind PaletteTarget =>
			DravoTec.WinForms.Gauge.Customization.ColorPalette.IndexToKey(this.GetPaletteIndex());

		/// <summary>
		/// Explicit interface setter and RelatedScale share the parentScale field, so whatever
		/// attaches the strip to a scale also decides its palette index.
		/// </summary>
		Scale DravoTec.WinForms.Gauge.Primitives.IScaleElement.ParentScale
		{
			get
			{
				return this.parentScale;
			}
			set
			{
				this.parentScale = value;
			}
		}

		/// <summary>
		/// Shared by every ResetXxx so a reset redraws the gauge just as a setter does.
		/// </summary>
		private void OnPropertyReset()
		{
			this.UpdateGauge();
		}

		/// <summary>
		/// Children are cleared first on every call, so a hidden strip ends up with no child node
		/// at all, and a visible one with exactly one.
		/// </summary>
		internal override void UpdateTreeNodes(object sender, RenderEventArgs e)
		{
			this.RootNode.Children.Clear();
			if (this.Visible)
			{
				StripValueProvider senderAsLayout = new StripValueProvider(this);
				this.RootNode.Children.Add(new ScaleBarElement(this, senderAsLayout, this.RelatedScale));
			}
		}

		[EldevexDescription("Strip.Thickness"), Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)), NotifyParentProperty(true), CategoryType(EldevexCategoryType.Layout), Percentage(0.1f, 1f)]
		public float Thickness
		{
			// While slot 0 is not marked set the getter ignores the stored field and returns
			// DefaultThickness.
			get => 
				!this.propertyManager.IsSet(0) ? this.DefaultThickness : this.thickness;
			set
			{
				// Accepts the half-open range (0, 1]: 0.5 and 1 pass, 0 or -0.2 throw before
				// anything is stored.
				if ((value <= 0f) || (value > 1f))
				{
					throw new InvalidOperationException("The tickness should be between 0 and 1.");
				}
				// Set returns the value to keep, which is mirrored into the field that Save
				// writes.
				this.thickness = 
					this.propertyManager.Set<float>(value, 0);
				this.UpdateGauge();
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		internal override Scale RelatedScale
		{
			get
			{
				return this.parentScale;
			}
		}

		internal override DravoTec.WinForms.Gauge.Primitives.IColorable Support
		{
			get
			{
				return this;
			}
		}

		internal override bool IsMinValueClose
		{
			get
			{
				return true;
			}
		}

		internal override bool IsMaxValueClose
		{
			get
			{
				return true;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), EldevexDescription("Strip.Border"), CategoryType(EldevexCategoryType.Appearance), NotifyParentProperty(true)]
		public BarBorder Border =>
			this.border;

		[NotifyParentProperty(true), EldevexDescription("Strip.AlternateColor"), CategoryType(EldevexCategoryType.Appearance), TypeConverter(typeof(ColorPropertyConverter))]
		public Color AlternateColor
		{
			get { return this.alternateColor; }
			set
			{
				this.alternateColor = 
					this.propertyManager.Set<Color>(value, 2);
				this.UpdateGauge();
			}
		}

		private bool IsPaletteAlternateColor =>
			true;

		[CategoryType(EldevexCategoryType.Appearance), NotifyParentProperty(true), EldevexDescription("Strip.Pattern"), DefaultValue(typeof(HatchStyle), "BackwardDiagonal")]
		public HatchStyle Pattern
		{
			get => 
				this.pattern;
			set
			{
				this.pattern = 
					this.propertyManager.Set<HatchStyle>(value, 3);
				this.UpdateGauge();
			}
		}

		[CategoryType(EldevexCategoryType.Appearance), RefreshProperties(RefreshProperties.All), NotifyParentProperty(true), DefaultValue(typeof(StripFillType), "Solid"), EldevexDescription("Strip.FillType")]
		public StripFillType FillType
		{
			get => 
				this.fillType;
			set
			{
				// Validation runs before the slot is set and the gauge is refreshed.
				EnumLabels.ValidateStripFillType(value);
				this.fillType = 
					this.propertyManager.Set<StripFillType>(value, 4);
				this.UpdateGauge();
			}
		}

		[EldevexDescription("Strip.UseFullRangeForGradient"), CategoryType(EldevexCategoryType.Appearance), NotifyParentProperty(true), DefaultValue(false)]
		public bool UseFullRangeForGradient
		{
			get => 
				this.useFullRangeForGradient;
			set
			{
				this.useFullRangeForGradient = 
					this.propertyManager.Set<bool>(value, 5);
				this.UpdateGauge();
			}
		}

		/// <summary>
		/// Built on each call, so a Border object replaced by Load is the one registered under slot
		/// 1.
		/// </summary>
		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add(this.border, 1);
			return containers;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager's state is saved first at the given level and index, then the base at
			// level+1 index 0 and the border at level+1 index 1; RestorePropertyManagers reads
			// them back in the same order.
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			this.GetContainers().ResolveNestedProperties(ref this.propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			this.GetContainers().RestorePropertyManagers(ref this.propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		/// <summary>
		/// Base first, then the border container, matching MakeSetDirty's order.
		/// </summary>
		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.GetContainers().ResetDirty(ref this.propertyManager);
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.GetContainers().MakeSetDirty(ref this.propertyManager);
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, 0))
			{
				writer.Write("Thickness", this.thickness);
			}
			// Border is written whatever the state of slot 1, unlike the other properties, which
			// are gated by ShouldSerialize.
			writer.WriteObject("Border", this.border, typeof(BarBorder));
			if (this.propertyManager.ShouldSerialize(writer, 2))
			{
				writer.Write("AlternateColor", this.alternateColor);
			}
			if (this.propertyManager.ShouldSerialize(writer, 3))
			{
				// Enums go through int to ulong, and Load casts them back the same way.
				writer.WriteEnum("Pattern", (ulong) (int) this.pattern, typeof(HatchStyle));
			}
			if (this.propertyManager.ShouldSerialize(writer, 4))
			{
				writer.WriteEnum("FillType", (ulong) (int) this.fillType, typeof(StripFillType));
			}
			if (this.propertyManager.ShouldSerialize(writer, 5))
			{
				writer.Write("UseFullRangeForGradient", this.useFullRangeForGradient);
			}
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			// When bit 0 of the reader style is clear, any property absent from the input is reset
			// to its default instead of keeping its current value.
			bool resetMissing = ((int) reader.Style & 1) == 0;
			bool found = false;
			if (this.propertyManager.ShouldSerialize(reader, 0))
			{
				float readThickness = 0f;
				found = reader.Read("Thickness", ref readThickness);
				if (found)
				{
					this.thickness = this.propertyManager.Set<float>(readThickness, 0);
				}
			}
			if (resetMissing && !found)
			{
				this.ResetThickness();
			}
			// found is cleared before each property so an earlier hit cannot count for the next
			// one; Border has no reset when missing and simply keeps its current object.
			found = false;
			if (this.propertyManager.ShouldSerialize(reader, 1))
			{
				// The current border is passed in as the existing object, and the field is
				// replaced only when the entry is found.
				BarBorder readBorder = (BarBorder) reader.ReadObject("Border", this.border, typeof(BarBorder), out found);
				if (found)
				{
					this.border = readBorder;
				}
			}
			found = false;
			if (this.propertyManager.ShouldSerialize(reader, 2))
			{
				Color color = default(Color);
				found = reader.Read("AlternateColor", ref color);
				if (found)
				{
					this.alternateColor = 
						this.propertyManager.Set<Color>(color, 2);
				}
			}
			if (resetMissing && !found)
			{
				this.ResetAlternateColor();
			}
			found = false;
			if (this.propertyManager.ShouldSerialize(reader, 3))
			{
				HatchStyle style = (HatchStyle) (int) reader.ReadEnum("Pattern", typeof(HatchStyle), out found);
				if (found)
				{
					this.pattern = this.propertyManager.Set<HatchStyle>(style, 3);
				}
			}
			if (resetMissing && !found)
			{
				this.ResetPattern();
			}
			found = false;
			if (this.propertyManager.ShouldSerialize(reader, 4))
			{
				StripFillType type = (StripFillType) (int) reader.ReadEnum("FillType", typeof(StripFillType), out found);
				if (found)
				{
					this.fillType = this.propertyManager.Set<StripFillType>(type, 4);
				}
			}
			if (resetMissing && !found)
			{
				this.ResetFillType();
			}
			found = false;
			if (this.propertyManager.ShouldSerialize(reader, 5))
			{
				bool fullRange = false;
				found = reader.Read("UseFullRangeForGradient", ref fullRange);
				if (found)
				{
					this.useFullRangeForGradient = this.propertyManager.Set<bool>(fullRange, 5);
				}
			}
			if (resetMissing && !found)
			{
				this.ResetUseFullRangeForGradient();
			}
		}

		/// <summary>
		/// These private ShouldSerializeXxx methods follow the designer naming convention and
		/// report whether the slot has been set.
		/// </summary>
		private bool ShouldSerializeThickness() => 
			this.propertyManager.IsSet(0);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetThickness()
		{
			// The stored field becomes 0, but the getter then falls back to DefaultThickness as
			// long as slot 0 is not marked set.
			this.thickness = this.propertyManager.Reset<float>(0, 0f);
			this.OnPropertyReset();
		}

		private bool ShouldSerializeAlternateColor() => 
			this.propertyManager.IsSet(2);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAlternateColor()
		{
			this.alternateColor = this.propertyManager.Reset<Color>(2, Color.Empty);
			this.OnPropertyReset();
		}

		private bool ShouldSerializePattern() => 
			this.propertyManager.IsSet(3);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPattern()
		{
			this.pattern = this.propertyManager.Reset<HatchStyle>(3, HatchStyle.BackwardDiagonal);
			this.OnPropertyReset();
		}

		private bool ShouldSerializeFillType() => 
			this.propertyManager.IsSet(4);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFillType()
		{
			this.fillType = this.propertyManager.Reset<StripFillType>(4, StripFillType.Solid);
			this.OnPropertyReset();
		}

		private bool ShouldSerializeUseFullRangeForGradient() => 
			this.propertyManager.IsSet(5);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseFullRangeForGradient()
		{
			this.useFullRangeForGradient = this.propertyManager.Reset<bool>(5, false);
			this.OnPropertyReset();
		}

		static Strip()
		{
			// The order of these names fixes the slot numbers used throughout: Thickness 0, Border
			// 1, AlternateColor 2, Pattern 3, FillType 4, UseFullRangeForGradient 5.
			Strip.propertyNames = new string[] { "Thickness", "Border", "AlternateColor", "Pattern", "FillType", "UseFullRangeForGradient" };
		}

		private partial class StripValueProvider : IStripStyle
		{
			/// <summary>
			/// Holds only the strip reference, so each IStripStyle member reads the strip's current
			/// value when accessed rather than a copy taken at construction.
			/// </summary>
			public StripValueProvider(Strip strip)
			{
				this.strip = strip;
			}

			float IStripStyle.Radius => 
				this.strip.GetStripRadius();

			double IStripStyle.StartValue => 
				this.strip.MinValue;

			double IStripStyle.EndValue => 
				this.strip.MaxValue;

			bool IStripStyle.IsGradient => 
				this.strip.UseFullRangeForGradient;

			BarBorder IStripStyle.BorderElement => 
				this.strip.Border;

			Color IStripStyle.AlternateColor2 => 
				this.strip.AlternateColor;

			/// <summary>
			/// Color comes from AppliedColorImpl rather than a field of this class, while the other
			/// members map one-to-one to Strip properties.
			/// </summary>
			Color IStripStyle.Color => 
				this.strip.AppliedColorImpl;

			HatchStyle IStripStyle.Hatch => 
				this.strip.Pattern;

			StripFillType IStripStyle.FillType2 => 
				this.strip.FillType;
		}
	}
}
