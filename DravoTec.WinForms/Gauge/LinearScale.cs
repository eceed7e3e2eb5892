/*
 * Implements a straight gauge scale that maps values to positions along AppliedSize, lays out its
 * labels and ticks, and persists its own properties. UpdateScaleLayout first runs the base layout.
 * When labels are not fixed, LayoutLabels then LayoutTicks adjust label size and end offsets. When
 * positioning, ResolveBorderCollisions then SetPosition hide out-of-bounds sections and anchor the
 * scale. Each property setter, Reset method, and Save/Load step addresses xr by an index into the
 * static name array i, and the setters and Reset methods then call ax().
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;

using SysaVo;
using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;

using SJ = System.Math;
using SWF = System.Windows.Forms;
using VE = DravoTec.WinForms.Gauge.VectorialEngine;
using ELDEVEX = SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// The <b>LinearScale</b> object represents a linear gauge scale, with labels and ticks.
	/// </summary>
	/// <example>
	///		The following example creates a default LinearScale instance.
	///		<para>
	///		[Visual Basic]
	///		<code>
	///		Dim scale As New LinearScale
	///		</code>
	///		</para>
	///		<para>
	///		[C#]
	///		<code>
	///		LinearScale scale = new LinearScale();
	///		</code>
	///		</para>
	/// </example>
	public sealed partial class LinearScale : Scale, IHasLayout, IElement, IGaugeServiceProviderContainer, ISizeable, IInvertable, ELDEVEX.IPropertyManagerContainer
	{
		/// <summary>
		/// Creates a new instance of the <b>LinearScale</b> class.
		/// </summary>
		public LinearScale()
			: this(0, 100)
		{
		}

		/// <summary>
		/// Creates a new instance of the <b>LinearScale</b> class using the provided minimum and maximum values.
		/// </summary>
		/// <param name="min">The minimum value of the scale range.</param>
		/// <param name="max">The maximum value of the scale range.</param>
		public LinearScale(double min, double max)
			: base(min, max)
		{
			// In i, indices 2 and 4 are Stripes and Layout, the two members saved with
			// WriteCollection and WriteObject rather than by value.
			xr = new ELDEVEX.PropertyManager(i, new int[] { 2, 4 });

			// These defaults match the DefaultValue attributes and the Reset methods, but they are
			// assigned directly rather than through xr.Set.
			h = false;

			xp = 0.8f;
			xq = 1f;

			// The strip collection is created with this scale as its owner, and its root node
			// receives an id before the collection node is attached to the tree.
			xn = new LinearStripCollection(this);
			xn.RootNode.AssignRecommendedId();

			// The strip collection node is inserted at child index 0 of the root node and
			// registered with the graphical base layer.
			RootNode.Children.Insert(0, (GaugeItem)xn.CollectionNode);
			GraphicalBaseLayer.AddChild(xn.CollectionNode);
		}

		/// <exclude/>
		internal override void UpdateTreeNodes(object sender, RenderEventArgs args)
		{
			// Only the AnchorPoint target is handled here, by anchoring TranslatedBounds with no
			// offset; other targets are anchored by SetPosition, which returns early for
			// AnchorPoint.
			base.UpdateTreeNodes(sender, args);

			if (Layout.Target != LayoutTarget.AnchorPoint)
				return;

			RectangleF scaleBounds = TranslatedBounds;
			LabelLayout scaleLayout = new LabelLayout(this, scaleBounds.Size, PointF.Empty);

			((GaugeItem)RootNode).Add(scaleLayout.ComputeAnchorPosition());
		}

		/// <summary>
		/// The rectangle takes its location from GetScaleLocation and its size from the layout
		/// bounds; LayoutTicks, ResolveBorderCollisions and LayoutLabels all measure against it.
		/// </summary>
		private RectangleF GetScaleRectangle(Scale.LayoutContext parameters)
		{
			PointF scaleLocation = GetScaleLocation(parameters);
			SizeF scaleSize = parameters.Bounds.Size;
			return new RectangleF(scaleLocation, scaleSize);
		}

		private PointF GetScaleLocation(LayoutContext parameters)
		{
			RectangleF targetBounds = parameters.Bounds;

			// With an anchor point, the layout bounds are used as they are.
			if (Layout.Target == LayoutTarget.AnchorPoint)
				return new PointF(targetBounds.X, targetBounds.Y);

			ContentAlignment myLabelAlignment = m();

			RectangleF labelBounds = parameters.LabelSegments.GetBounds();
			RectangleF engineBounds = parameters.EngineSegments.GetBounds();
			RectangleF scaleBounds = TranslatedBounds;

			float x = 0;
			float y = 0;

			switch (myLabelAlignment)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:

					// Left alignment puts the target's left edge on the engine's left edge.
					x = engineBounds.X;
					break;

				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:

					// Centering splits the spare width evenly: scale X 0, width 0.8 and target
					// width 1 give x = -0.1, leaving 0.1 on each side.
					x = scaleBounds.X - (targetBounds.Width - scaleBounds.Width) / 2f;
					break;

				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:

					// Right alignment lines up the right edges: engine X 0, width 0.8 and target
					// width 1 give x = -0.2, so the target ends at 0.8.
					x = engineBounds.X - (targetBounds.Width - engineBounds.Width);
					break;
			}

			switch (myLabelAlignment)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopCenter:
				case ContentAlignment.TopRight:

					// Vertical placement follows the same pattern, using the label bounds for top
					// and bottom and the scale bounds for middle.
					y = labelBounds.Y;
					break;

				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:

					y = scaleBounds.Y - (targetBounds.Height - scaleBounds.Height) / 2f;
					break;

				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:

					y = labelBounds.Y - (targetBounds.Height - labelBounds.Height);
					break;
			}

			// For an alignment outside the nine listed values, x and y both stay 0.
			return new PointF(x, y);
		}

		private void SetPosition(LayoutContext parameters)
		{
			if (Layout.Target == LayoutTarget.AnchorPoint)
				return;

			RectangleF scaleBounds = TranslatedBounds;
			ContentAlignment myLabelAlignment = m();
			LabelLayout scaleLayout;

			switch (myLabelAlignment)
			{
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:

					// Middle alignments anchor the bare scale rectangle with no offset.
					scaleLayout = new LabelLayout(this, scaleBounds.Size, PointF.Empty);
					break;

				default:

					RectangleF labelBounds = parameters.LabelSegments.GetBounds();
					float x = labelBounds.X;

					switch (myLabelAlignment)
					{
						case ContentAlignment.TopRight:
						case ContentAlignment.BottomRight:
						case ContentAlignment.TopCenter:
						case ContentAlignment.BottomCenter:

							// For right and center alignments, the label X is mirrored.
							x *= -1;
							break;
					}

					// The vertical offset is the negated bottom of the labels: Y -0.3 with height
					// 0.1 gives y = 0.2.
					float y = -(labelBounds.Y + labelBounds.Height);
					scaleLayout = new LabelLayout(this, labelBounds.Size, new PointF(x, y));
					break;
			}

			((GaugeItem)RootNode).Add(scaleLayout.ComputeAnchorPosition());
		}

		private void LayoutTicks(LayoutContext parameters)
		{
			TreeNodeList segments = parameters.Segments;

			// Only the first segment (Near) and the last segment (Far) can get an end offset.
			LayoutTicks(StringAlignment.Near, segments.First, parameters);
			LayoutTicks(StringAlignment.Far, segments.Last, parameters);
		}

		private void LayoutTicks(StringAlignment tickAlignment, StripSegment tick, LayoutContext parameters)
		{
			if (tick == null)
				return;

			LabelHitZoneTarget tickTarget = (LabelHitZoneTarget)tick.GetTarget();

			// A label that already has an offset keeps it.
			if (parameters.Labels.HasOffset(tickTarget.Value))
				return;

			RectangleF scaleBounds = GetScaleRectangle(parameters);

			// Only a tick that straddles the border is shifted; one fully inside or fully outside
			// is left alone.
			if (tick.IsInside(scaleBounds) || !tick.Overlaps(scaleBounds))
				return;

			RectangleF tickBounds = tick.GetOverhang(scaleBounds, LayerFlags.Dirty);
			// The offset is the overhang as a fraction of the tick width, and it is made negative
			// for the Far end. For example, width 0.1 and overhang 0.03 give 0.3 at the near end
			// and -0.3 at the far end.
			float offset = tickBounds.Width / tick.Bounds.Width;

			if (tickAlignment == StringAlignment.Far)
				offset *= -1;

			double roundedOffset = Math.Round(offset, 4);

			// The check uses the value rounded to four places, but the unrounded offset is what
			// gets stored. An overhang of more than half the width, such as 0.6, sets no offset.
			if (Math.Abs(roundedOffset) <= .5)
				parameters.Labels.SetOffset(tickTarget.Value, offset);
		}

		private void ResolveBorderCollisions(LayoutContext parameters)
		{
			// The first pass collects the section of every valid segment lying outside the bounds
			// by more than the configured tolerance. The second pass hides every valid segment of
			// those sections, so a section's labels disappear together.
			RectangleF scaleBounds = GetScaleRectangle(parameters);
			TreeNodeList segments = parameters.Segments;
			ArrayList collidingSections = new ArrayList();

			foreach (StripSegment segment in segments)
			{
				if (!segment.IsValid())
					continue;

				if (segment.IsInside(scaleBounds, GaugeSettings.GetInstance().GetToleranceWithBorderCollidingInPercent()))
					continue;

				LabelHitZoneTarget target = (LabelHitZoneTarget)segment.GetTarget();
				// A section can be added more than once; the inner loop below stops at its first
				// match.
				collidingSections.Add(target.LabeledObject.RelatedBaseSection);
			}

			// If nothing collides, no segment is hidden.
			if (collidingSections.Count <= 0)
				return;

			foreach (StripSegment segment in segments)
			{
				// Like the first pass, this one skips a segment that fails IsValid().
				if (!segment.IsValid())
					continue;

				LabelHitZoneTarget target = (LabelHitZoneTarget)segment.GetTarget();

				foreach (BaseSection section in collidingSections)
				{
					if (target.LabeledObject.RelatedBaseSection == section)
					{
						segment.Hide();
						break;
					}
				}
			}
		}

		private void LayoutLabels(LayoutContext parameters)
		{
			// Computes one size factor for all labels: the smallest positive ratio among
			// overhanging segments, starting from 1 so labels are never enlarged.
			RectangleF scaleBounds = GetScaleRectangle(parameters);
			TreeNodeList segments = parameters.Segments;
			LabelCollection labels = parameters.Labels;

			float offsetFactor = 1;

			foreach (StripSegment segment in segments)
			{
				if (!segment.IsValid())
					continue;

				// Segments wholly inside the scale rectangle add no ratio.
				if (scaleBounds.Contains(segment.Bounds))
					continue;

				LayerFlags flags = LayerFlags.None;

				// End segments use only the cached ratio, and only when OverhangsVertically reports it applies.
				// Inner segments combine both ratios.
				if (segment == segments.First || segment == segments.Last)
				{
					// The horizontal overhang of end segments is handled instead by the offsets
					// that LayoutTicks sets.
					if (segment.OverhangsVertically(scaleBounds))
						flags = LayerFlags.Cached;
				}
				else
				{
					flags = LayerFlags.DirtyCached;
				}

				if (flags == LayerFlags.None)
					continue;

				RectangleF segmentBounds = segment.GetOverhang(scaleBounds, flags);
				float factor = 1f;
				float cachedRatio = segment.GetVerticalRatio(segmentBounds);
				float dirtyRatio = segment.GetHorizontalRatio(segmentBounds);

				switch (flags)
				{
					case LayerFlags.Dirty:

						factor = dirtyRatio;
						break;

					case LayerFlags.Cached:

						factor = cachedRatio;
						break;

					case LayerFlags.DirtyCached:

						// A zero ratio gives way to the other ratio; otherwise the smaller one
						// wins, so 0.7 and 0.9 give 0.7.
						if (dirtyRatio == 0f)
							factor = cachedRatio;
						else if (cachedRatio == 0f)
							factor = dirtyRatio;
						else
							factor = SJ.Min(dirtyRatio, cachedRatio);
						break;
				}

				// Non-positive factors are ignored. For example, segment factors of 0.9 and 0.75
				// leave offsetFactor at 0.75.
				if (factor > 0f)
					offsetFactor = SJ.Min(offsetFactor, factor);
			}

			// This is applied even when it stays at 1, that is, when nothing overhangs.
			labels.SetSizeFactor(offsetFactor);
		}

		/// <exclude/>
		internal override void UpdateScaleLayout(LayoutContext parameters)
		{
			base.UpdateScaleLayout(parameters);

			if (!parameters.HasFixedLabels)
			{
				// Label size is set before tick offsets are computed, and collisions are hidden
				// before the scale is positioned.
				LayoutLabels(parameters);
				LayoutTicks(parameters);
			}

			if (parameters.IsPositioning)
			{
				ResolveBorderCollisions(parameters);
				SetPosition(parameters);
			}
		}

		/// <exclude/>
		internal override float RoundToPrecision(float location)
		{
			// Rounds to five decimal places, so 0.1234567 becomes 0.12346.
			return (float)SJ.Round(location, 5);
		}

		/// <exclude/>
		protected override float DefaultThickness { get { return 0.15f; } }

		/// <summary>
		/// Gets or sets a value that indicates whether the scale is displayed in a normal way (the minimum value is displayed on the left),
		/// or if it is inverted.
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		[EldevexDescription("LinearScale.Inverted")]
		[CategoryType(EldevexCategoryType.Layout)]
		public bool Inverted { get { return h; } set { h = xr.Set<bool>(value, 0); ax(); } }

		/// <exclude/>
		private void RegisterFillerSizeChange()
		{
			// Lets the three Reset methods trigger the same ax() call that the property setters
			// make.
			ax();
		}

		/// <summary>
		/// Gets or sets the size of the filler.
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(1f)]
		[Percentage(0.1f, 1, 2)]
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[EldevexDescription("LinearScale.FillerVolume")]
		[CategoryType(EldevexCategoryType.Layout)]
		public float FillerVolume
		{
			get { return xq; }
			set
			{
				// Both ends of the range are allowed, so 0 and 1 are valid; anything outside
				// throws. The value is stored at index 1.
				if (value > 1 || value < 0)
					throw new ArgumentException("The margin should be between zero and one.");

				xq = xr.Set<float>(value, 1);
				ax();
			}
		}

		/// <summary>
		/// Gets the collection of the stripes associated with the scale.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EldevexDescription("LinearScale.Stripes")]
		[CategoryType(EldevexCategoryType.Behavior)]
		public LinearStripCollection Stripes { get { return xn; } }

		/// <exclude/>
		[ELDEVEX.HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeStripes()
		{
			return Stripes.Count != 0;
		}

		/// <summary>
		/// Gets or sets the size of the scale along its direction.
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(0.8f)]
		[Percentage(0.1f, 1, 1)]
		[Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(System.Drawing.Design.UITypeEditor))]
		[EldevexDescription("LinearScale.Size")]
		[CategoryType(EldevexCategoryType.Layout)]
		public float Size
		{
			get { return xp; }

			set
			{
				// The setter accepts any positive value; zero or negative throws. The value is
				// stored at index 3.
				if (value <= 0)
					throw new ArgumentException("The lenght should be greater than zero.");

				xp = xr.Set<float>(value, 3);
				ax();
			}
		}

		/// <summary>
		/// Gets or sets the layout associated with the scale.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EldevexDescription("LinearScale.Layout")]
		[CategoryType(EldevexCategoryType.Layout)]
		public LayoutAttributes Layout
		{
			get
			{
				// Created on first access. The private setter is used only when Load replaces the
				// instance.
				if (xo == null)
					xo = new LayoutAttributes(this, false);

				return xo;
			}
			private set { xo = value; }
		}

		private RectangleF TranslatedBounds
		{
			// The rectangle sits above the origin with its bottom edge on y = 0. AppliedSize 0.8
			// and AppliedThickness 0.15 give (0, -0.15, 0.8, 0.15).
			get { return new RectangleF(new PointF(0, -AppliedThickness), new SizeF(AppliedSize, AppliedThickness)); }
		}

		internal override StripCollection GetStrips()
		{
			return Stripes;
		}

		internal override float PositionFromValue(double value)
		{
			// A zero-width range returns 0 rather than dividing by zero.
			if (Min == Max)
				return 0;

			value = AdjustToOverlaps(value);
			// Maps value to position linearly over AppliedSize. Example: Min 0, Max 100,
			// AppliedSize 0.8, value 25 gives 0.2; when Inverted it gives 0.8 - 0.2 = 0.6.
			// The value is brought into the scale's range before the mapping.
			double position = AppliedSize / (Max - Min) * (value - Min);

			if (Inverted)
				position = AppliedSize - position;

			return (float)position;
		}

		internal override double ValueFromPosition(float point)
		{
			// This is the inverse of PositionFromValue. With Min 0, Max 100 and AppliedSize 0.8, a
			// point of 0.2 gives 25, or 75 when Inverted. The result is then clamped to MinValue
			// and MaxValue.
			if (Inverted)
				point = AppliedSize - point;

			double value = point * (Max - Min) / AppliedSize + Min;
			value = SJ.Max(MinValue, value);
			value = SJ.Min(MaxValue, value);

			VE.VectorUtils.Placeholder(point, PositionFromValue(value), 3);

			return value;
		}

		internal override double GetValueAtPoint(System.Drawing.PointF point, IndicatorSubHitTests subEmblem)
		{
			// Only the X coordinate matters for a linear scale; subEmblem is not used.
			return ValueFromPosition(point.X);
		}

		internal override ILabelMetrics CreateLabelProvider()
		{
			return new LabelOffsetProvider(this);
		}

		private ELDEVEX.PropertyManager.ContainerCollection GetComponentPropertyManagers()
		{
			// Registers Layout under index 4, matching "Layout" in i, so its nested property state
			// is saved and restored with this scale.
			ELDEVEX.PropertyManager.ContainerCollection containers = new ELDEVEX.PropertyManager.ContainerCollection(1);
			containers.Add(Layout, 4);
			return containers;
		}

		/// <exclude/>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Saves its own state at the given level and index, then the base class at level + 1
			// index 0, then the components at level + 1 index 1. RestorePropertyManagers must
			// follow the same order.
			xr.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			GetComponentPropertyManagers().ResolveNestedProperties(ref xr, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <exclude/>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// This mirrors the order used in ResolveNestedProperties so each saved block is read
			// back into the same manager.
			xr.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			GetComponentPropertyManagers().RestorePropertyManagers(ref xr, savedPropertyManagers, level + 1, 1, reverseOperations);
		}

		/// <exclude/>
		protected override void ResetDirty()
		{
			// The base class is reset first, then the nested Layout manager.
			base.ResetDirty();
			GetComponentPropertyManagers().ResetDirty(ref xr);
		}

		/// <exclude/>
		protected override void MakeSetDirty()
		{
			// The base class is updated first, then the nested Layout manager, matching
			// ResetDirty.
			base.MakeSetDirty();
			GetComponentPropertyManagers().MakeSetDirty(ref xr);
		}

		/// <exclude/>
		[CLSCompliant(false)]
		protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
		{
			base.Save(writer);

			xr.Save(writer);

			// Scalar properties are written only when xr allows their index, while Stripes and
			// Layout are always written.
			if (xr.ShouldSerialize(writer, 0))
				writer.Write("Inverted", h);

			if (xr.ShouldSerialize(writer, 1))
				writer.Write("FillerVolume", xq);

			writer.WriteCollection("Stripes", xn, typeof(LinearStripCollection), null);

			if (xr.ShouldSerialize(writer, 3))
				writer.Write("Size", xp);

			writer.WriteObject("Layout", Layout, typeof(LayoutAttributes));
		}

		/// <exclude/>
		[CLSCompliant(false)]
		protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
		{
			base.Load(reader);

			xr.Load(reader);
			// When bit 0 of the reader style is clear, any scalar property missing from the input
			// is reset to its default.
			bool resetMissing = ((int)reader.Style & 1) == 0;

			// The flag is cleared before each property, so one property's read result cannot carry
			// over to the next.
			bool read = false;

			if (xr.ShouldSerialize(reader, 0))
			{
				bool readInverted = false;
				read = reader.Read("Inverted", ref readInverted);

				if (read)
					h = xr.Set<bool>(readInverted, 0);
			}

			if (resetMissing && !read)
				ResetInverted();

			read = false;

			if (xr.ShouldSerialize(reader, 1))
			{
				float readMargin = 0;
				read = reader.Read("FillerVolume", ref readMargin);

				if (read)
					xq = xr.Set<float>(readMargin, 1);
			}

			if (resetMissing && !read)
				ResetFillerVolume();

			read = false;

			if (xr.ShouldSerialize(reader, 2))
			{
				LinearStripCollection readStrips = (LinearStripCollection)reader.ReadCollection("Stripes", xn, typeof(LinearStripCollection), null, out read);

				if (read)
					xn = readStrips;
			}

			// A missing stripe collection empties the strips in this mode.
			if (resetMissing && !read)
				xn.Clear();

			read = false;

			if (xr.ShouldSerialize(reader, 3))
			{
				float readSize = 0;
				read = reader.Read("Size", ref readSize);

				if (read)
					xp = xr.Set<float>(readSize, 3);
			}

			if (resetMissing && !read)
				ResetSize();

			read = false;

			if (xr.ShouldSerialize(reader, 4))
			{
				// Layout has no reset branch; if it is missing, the current instance stays.
				LayoutAttributes readLayout = (LayoutAttributes)reader.ReadObject("Layout", Layout, typeof(LayoutAttributes), out read);

				if (read)
					Layout = readLayout;
			}
		}

		private bool ShouldSerializeInverted()
		{
			// Reports whether index 0, Inverted, has been explicitly set in xr.
			return xr.IsSet(0);
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInverted()
		{
			// Restores false at index 0 and, like the setter, calls ax().
			h = xr.Reset<bool>(0, false);
			RegisterFillerSizeChange();
		}

		private bool ShouldSerializeFillerVolume()
		{
			// Reports whether index 1, FillerVolume, has been explicitly set in xr.
			return xr.IsSet(1);
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetFillerVolume()
		{
			// Restores 1 at index 1, the same value as the DefaultValue attribute.
			xq = xr.Reset<float>(1, 1f);
			RegisterFillerSizeChange();
		}

		private bool ShouldSerializeSize()
		{
			// Reports whether index 3, Size, has been explicitly set in xr.
			return xr.IsSet(3);
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSize()
		{
			// Restores 0.8 at index 3, the same value as the DefaultValue attribute and the
			// constructor.
			xp = xr.Reset<float>(3, 0.8f);
			RegisterFillerSizeChange();
		}

		/// <exclude/>
		static LinearScale()
		{
			// The position of each name is the index used with xr throughout this class: 0
			// Inverted, 1 FillerVolume, 2 Stripes, 3 Size, 4 Layout.
			i = new string[] { "Inverted", "FillerVolume", "Stripes", "Size", "Layout" };
		}

		private sealed partial class LabelOffsetProvider : ILabelMetrics
		{
			public LabelOffsetProvider(LinearScale scale)
			{
				// Keeps the owning scale in xt.
				xt = scale;
			}

			public float Leading
			{
				// A fixed 0.2, which Descent also returns through the explicit interface member.
				get { return .2f; }
			}

			float ILabelMetrics.Descent
			{
				get { return Leading; }
			}
		}
	}
}
