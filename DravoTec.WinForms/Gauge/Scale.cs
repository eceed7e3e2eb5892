using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the scales of a gauge (radial and linear). A scale maps values between its Min and
	/// Max to positions (angles or lengths), and holds the indicators, sections, tickmarks and
	/// custom labels drawn along it.
	/// </summary>
	public abstract class Scale : BaseSection, IMainObject, IPropertyManagerContainer
	{
		private static readonly string[] propertyNames = new string[] { "Main", "FontSizeFactor", "Indicators", "Sections", "CustomLabels", "Bar" };

		private static class PropertyIndex
		{
			public const int Main = 0;
			public const int FontSizeFactor = 1;
			public const int Indicators = 2;
			public const int Sections = 3;
			public const int CustomLabels = 4;
			public const int Bar = 5;
		}

		private const float DefaultFontSizeFactor = 1f;

		private PropertyManager propertyManager;

		private bool main;

		private float fontSizeFactor;

		private readonly IndicatorCollection indicators;

		private readonly SectionCollection sections;

		private readonly CustomLabelHash customLabels;

		private readonly ScaleBar bar;

		private readonly GaugeLayerNode graphicalScaleLayer;

		protected Scale(double min, double max)
			: base(min, max, Color.Empty)
		{
			this.propertyManager = new PropertyManager(propertyNames, new int[] { PropertyIndex.Indicators, PropertyIndex.Sections, PropertyIndex.CustomLabels, PropertyIndex.Bar });
			this.fontSizeFactor = DefaultFontSizeFactor;
			this.bar = new ScaleBar(this);
			this.customLabels = new CustomLabelHash(this);
			this.sections = new SectionCollection(this);
			this.indicators = new IndicatorCollection(this);
			// The bar, the sections and the strips are drawn in the scale layer; the indicators
			// get layers of their own, above the tickmarks.
			this.graphicalScaleLayer = new GaugeLayerNode(GaugeLayerType.ScaleTickmarkTitle);
			this.graphicalScaleLayer.AddChild(this.BarNode);
			this.graphicalScaleLayer.AddChild(this.sections.CollectionNode);
			this.RootNode.Children.Add(this.sections.CollectionNode);
			this.RootNode.Children.Add(this.indicators.CollectionNode);
		}

		#region Elements

		internal override Scale RelatedScale
		{
			get { return this; }
		}

		internal override IColorable Support
		{
			get { return this.bar; }
		}

		[EldevexDescription("Scale.Indicators")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public IndicatorCollection Indicators
		{
			get { return this.indicators; }
		}

		[EldevexDescription("Scale.Sections")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SectionCollection Sections
		{
			get { return this.sections; }
		}

		/// <summary>
		/// The bar drawn along the whole scale.
		/// </summary>
		[EldevexDescription("Scale.Bar")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ScaleBar Bar
		{
			get { return this.bar; }
		}

		/// <summary>
		/// Texts shown instead of the value at given values of the scale.
		/// </summary>
		[EldevexDescription("Scale.CustomLabels")]
		[CategoryType(EldevexCategoryType.Tickmarks)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CustomLabelHash CustomLabels
		{
			get { return this.customLabels; }
		}

		/// <summary>
		/// The layer of the scale in the z-order of the gauge: its bar, sections and strips.
		/// </summary>
		internal GaugeLayerNode GraphicalScaleLayer
		{
			get { return this.graphicalScaleLayer; }
		}

		/// <summary>
		/// The layer the bar-like parts of the scale (strips) are drawn in.
		/// </summary>
		internal GaugeLayerNode GraphicalBaseLayer
		{
			get { return this.graphicalScaleLayer; }
		}

		/// <summary>
		/// The strips of the scale.
		/// </summary>
		internal abstract StripCollection GetStrips();

		/// <summary>
		/// The number of indicators of the given type on this scale.
		/// </summary>
		internal int GetIndicatorCount(Type indicatorType)
		{
			int count = 0;
			foreach (Indicator indicator in this.indicators)
			{
				if (indicatorType.IsInstanceOfType(indicator))
					count++;
			}
			return count;
		}

		/// <summary>
		/// The place of the indicator among the indicators of its own type (fillers side by side).
		/// </summary>
		internal int GetIndicatorIndex(Indicator indicator)
		{
			int index = 0;
			foreach (Indicator other in this.indicators)
			{
				if (ReferenceEquals(other, indicator))
					return index;
				if (other.GetType() == indicator.GetType())
					index++;
			}
			return -1;
		}

		#endregion

		#region Values and positions

		/// <summary>
		/// True when the scale runs from Min to Max (Min not above Max).
		/// </summary>
		internal bool IsFromMinToMax
		{
			get { return this.Min <= this.Max; }
		}

		/// <summary>
		/// True while Min has not been set, so the tickmarks may round it.
		/// </summary>
		internal bool IsAutoMin()
		{
			return !this.IsMinSet();
		}

		internal bool IsAutoMax()
		{
			return !this.IsMaxSet();
		}

		/// <summary>
		/// The position (an angle for a radial scale, a length for a linear one) of the value.
		/// </summary>
		internal abstract float PositionFromValue(double value);

		/// <summary>
		/// The value at the position.
		/// </summary>
		internal abstract double ValueFromPosition(float position);

		/// <summary>
		/// The value under a point of the scale, used while an indicator is dragged.
		/// </summary>
		internal abstract double GetValueAtPoint(PointF point, IndicatorSubHitTests subHitTest);

		/// <summary>
		/// Rounds a position so that nearly equal positions compare equal.
		/// </summary>
		internal virtual float RoundToPrecision(float position)
		{
			return (float)Math.Round(position, 5);
		}

		/// <summary>
		/// Brings a value into the range of the scale.
		/// </summary>
		internal double AdjustToOverlaps(double value)
		{
			double low = Math.Min(this.MinValue, this.MaxValue);
			double high = Math.Max(this.MinValue, this.MaxValue);
			if (value < low)
				return low;
			if (value > high)
				return high;
			return value;
		}

		#endregion

		#region Layout

		/// <summary>
		/// The size of the labels of this scale relative to the gauge font.
		/// </summary>
		[DefaultValue(DefaultFontSizeFactor)]
		[EldevexDescription("Scale.FontSizeFactor")]
		[CategoryType(EldevexCategoryType.Appearance)]
		[NotifyParentProperty(true)]
		public float FontSizeFactor
		{
			get { return this.fontSizeFactor; }
			set
			{
				if (value < 0f)
					throw new ArgumentOutOfRangeException("value", "The font size factor cannot be negative.");
				this.fontSizeFactor = this.propertyManager.Set(value, PropertyIndex.FontSizeFactor);
				this.Invalidate();
			}
		}

		/// <summary>
		/// The thickness of the scale bar when none is set, as a fraction of the scale.
		/// </summary>
		protected virtual float DefaultThickness
		{
			get { return 0.1f; }
		}

		/// <summary>
		/// The thickness the scale bar is drawn with.
		/// </summary>
		internal float AppliedThickness
		{
			get { return this.DefaultThickness; }
		}

		/// <summary>
		/// The label metrics the automatic tickmark steps are worked out from.
		/// </summary>
		internal ILabelMetrics AutoStepConfiguration
		{
			get { return this.CreateLabelProvider(); }
		}

		internal abstract ILabelMetrics CreateLabelProvider();

		/// <summary>
		/// Lays the scale out in the space the layout gives it; the base does nothing.
		/// </summary>
		internal virtual void UpdateScaleLayout(LayoutContext context)
		{
		}

		/// <summary>
		/// Called when the frame (border) of the gauge changed.
		/// </summary>
		protected virtual void OnFrameChanged(object sender, EventArgs e)
		{
		}

		internal void NotifyFrameChanged()
		{
			this.OnFrameChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// The custom labels changed: the labels are laid out again.
		/// </summary>
		internal void UpdateLabels()
		{
			this.Invalidate();
		}

		/// <summary>
		/// Gives a range about to be added to the scale its bounds: from the end of the highest
		/// existing range to the scale's maximum, or the whole scale when nothing is left above.
		/// </summary>
		internal void AdjustNewRange(Range range, IEnumerable existing)
		{
			double min = this.MinValue;
			foreach (Range other in existing)
			{
				if (other.MaxValue > min)
					min = other.MaxValue;
			}
			if (min >= this.MaxValue)
				min = this.MinValue;
			range.Min = min;
			range.Max = this.MaxValue;
		}

		/// <summary>
		/// Draws the gauge again.
		/// </summary>
		internal void Invalidate()
		{
			this.UpdateGauge();
		}

		/// <summary>
		/// What the layout of a scale works with: the space given to the scale and the segments
		/// (labels and tickmarks) placed in it.
		/// </summary>
		internal class LayoutContext
		{
			private readonly RectangleF bounds;

			private readonly TreeNodeList segments;

			public LayoutContext(RectangleF bounds, TreeNodeList segments)
			{
				this.bounds = bounds;
				this.segments = segments != null ? segments : new TreeNodeList();
			}

			/// <summary>
			/// The space given to the scale.
			/// </summary>
			public RectangleF Bounds
			{
				get { return this.bounds; }
			}

			/// <summary>
			/// The placed labels and tickmarks of the scale.
			/// </summary>
			public TreeNodeList Segments
			{
				get { return this.segments; }
			}

			private readonly TreeNodeList labelSegments = new TreeNodeList();

			private readonly TreeNodeList engineSegments = new TreeNodeList();

			private readonly LabelCollection labels = new LabelCollection();

			private bool hasFixedLabels;

			private bool isPositioning = true;

			/// <summary>
			/// The placed labels of the scale.
			/// </summary>
			public TreeNodeList LabelSegments
			{
				get { return this.labelSegments; }
			}

			/// <summary>
			/// The placed parts of the scale itself (its band and tickmarks).
			/// </summary>
			public TreeNodeList EngineSegments
			{
				get { return this.engineSegments; }
			}

			/// <summary>
			/// The labels of the scale with the shifts and the shrink factor the layout gives them.
			/// </summary>
			public LabelCollection Labels
			{
				get { return this.labels; }
			}

			/// <summary>
			/// True when the labels keep their size and place (no shrinking, no shifting).
			/// </summary>
			public bool HasFixedLabels
			{
				get { return this.hasFixedLabels; }
				set { this.hasFixedLabels = value; }
			}

			/// <summary>
			/// True when the scale is also positioned in this pass.
			/// </summary>
			public bool IsPositioning
			{
				get { return this.isPositioning; }
				set { this.isPositioning = value; }
			}
		}

		#endregion

		#region Main

		/// <summary>
		/// The main scale of a gauge holds the gauge's main indicator; one scale is the main one.
		/// </summary>
		[DefaultValue(false)]
		[EldevexDescription("Scale.Main")]
		[CategoryType(EldevexCategoryType.Behavior)]
		[NotifyParentProperty(true)]
		[RefreshProperties(RefreshProperties.All)]
		public bool Main
		{
			get { return this.main; }
			set
			{
				this.main = this.propertyManager.Set(value, PropertyIndex.Main);
				IElementItem item = this;
				if (value && item.Collection != null)
				{
					foreach (object other in item.Collection)
					{
						Scale scale = other as Scale;
						if (scale != null && !ReferenceEquals(scale, this))
							scale.main = false;
					}
				}
				this.Invalidate();
			}
		}

		/// <summary>
		/// Makes this the main scale when its collection has none yet.
		/// </summary>
		public void UpdateMainStatus()
		{
			IElementItem item = this;
			if (item.Collection == null)
				return;
			foreach (object other in item.Collection)
			{
				Scale scale = other as Scale;
				if (scale != null && scale.main)
					return;
			}
			this.main = true;
		}

		#endregion

		#region Persistence

		private PropertyManager.ContainerCollection GetContainers()
		{
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(2);
			containers.Add(this.customLabels, PropertyIndex.CustomLabels);
			containers.Add(this.bar, PropertyIndex.Bar);
			return containers;
		}

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			this.propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			this.GetContainers().ResolveNestedProperties(ref this.propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
			isAnyPropertySet |= this.propertyManager.IsAnySet;
			isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			this.GetContainers().RestorePropertyManagers(ref this.propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			this.propertyManager.ResetDirty();
			this.GetContainers().ResetDirty(ref this.propertyManager);
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			this.propertyManager.MakeSetDirty();
			this.GetContainers().MakeSetDirty(ref this.propertyManager);
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			this.propertyManager.Save(writer);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.Main))
				writer.Write("Main", this.main);
			if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.FontSizeFactor))
				writer.Write("FontSizeFactor", this.fontSizeFactor);
			writer.WriteCollection("Indicators", this.indicators, typeof(IndicatorCollection), typeof(Indicator));
			writer.WriteCollection("Sections", this.sections, typeof(SectionCollection), typeof(Section));
			writer.WriteObject("CustomLabels", this.customLabels, typeof(CustomLabelHash));
			writer.WriteObject("Bar", this.bar, typeof(ScaleBar));
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			this.propertyManager.Load(reader);
			bool isFullLoad = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.Merge) == 0;
			bool mainRead = false;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.Main))
			{
				bool value = false;
				mainRead = reader.Read("Main", ref value);
				if (mainRead)
					this.main = this.propertyManager.Set(value, PropertyIndex.Main);
			}
			if (isFullLoad && !mainRead)
				this.main = this.propertyManager.Reset(PropertyIndex.Main, false);
			bool factorRead = false;
			if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.FontSizeFactor))
			{
				float value = DefaultFontSizeFactor;
				factorRead = reader.Read("FontSizeFactor", ref value);
				if (factorRead)
					this.fontSizeFactor = this.propertyManager.Set(value, PropertyIndex.FontSizeFactor);
			}
			if (isFullLoad && !factorRead)
				this.fontSizeFactor = this.propertyManager.Reset(PropertyIndex.FontSizeFactor, DefaultFontSizeFactor);
			bool found;
			reader.ReadCollection("Indicators", this.indicators, typeof(IndicatorCollection), typeof(Indicator), out found);
			reader.ReadCollection("Sections", this.sections, typeof(SectionCollection), typeof(Section), out found);
			reader.ReadObject("CustomLabels", this.customLabels, typeof(CustomLabelHash), out found);
			reader.ReadObject("Bar", this.bar, typeof(ScaleBar), out found);
		}

		#endregion
	}
}
