/*
 * Hit-tests and paints one axis in a single pass whose behaviour depends on whether the painter is
 * hit testing. HitTestAxis builds the layout geometry first. Under hit testing it checks, in
 * order, the scroll bar, the sections and the label/title area, and returns early on a match.
 * Otherwise it draws the axis line, the labels of each visible scale and the highlighted value,
 * then the title, the scroll bar and the grid lines between adjacent scales. The returned
 * DockFlags classify the hit. The scroll properties turn the ratio of visible to total pixel size
 * into the page and step sizes of the scroll bar.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms
{
	using Internal;
	using Internal.Highlight;
	using SysaVo.WinForms.Internal;

	/// <summary>
	/// Base axis object.
	/// </summary>
	public abstract partial class Axis : AxisSectionBase, 
		IRequiresIndex, IDisposable, IPersistable, DravoTec.WinForms.Internal.ILegendItemCollection, ILegendBoxItemCollection, 
		DravoTec.WinForms.Internal.IVisualHitTestElement, 
		IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement,
		IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
	{
		internal bool HasScroll
		{
			get
			{
				// When all content fits in the visible extent, only ForceScroll can turn scrolling
				// on.
				if (totalSizeInPixels <= VisibleExtent) {
					return ForceScroll;
				}
				return true;
			}
		}

		internal double ScrollPageSize
		{
			get
			{
				// With visible extent 200 and total size 800, the ratio is 0.25, so the page size
				// is 0.25 / 0.75 ≈ 0.333.
				double ratio = (double)VisibleExtent / (double)totalSizeInPixels;
				return ratio / (1d - ratio);
			}
		}

		internal double ScrollStep
		{
			get
			{
				// With zero or several scales there is no single step to use, so each step is one
				// twentieth of a page.
				if (scales.Count != 1) {
					return ScrollPageSize / 20d;
				}
				// Converts one scale step into a fraction of the scale range and then into page
				// units. With step 10 on range 0..100 and page 0.333, the result is 0.0333.
				double step = FirstScale.IsAutoMinorStep ? FirstScale.CurrentStep : FirstScale.CurrentMinorStep;
				return step / (ScaleMax - ScaleMin) * ScrollPageSize;
			}
		}

		/// <summary>
		/// Returns None when the point is outside the axis bounds, Pinned when it is on the title,
		/// and Locked anywhere else inside the bounds.
		/// </summary>
		private DockFlags HitTestArea(SeriesPainter painter, AxisLayoutState layout)
		{
			if (!Bounds2.Contains(painter.m_hitTestPoint)) {
				return DockFlags.None;
			}
			if (AxisTitle == null) {
				return DockFlags.Locked;
			}
			Rectangle projected = GetTitleBounds(painter, Bounds2, layout);
			if (!projected.Contains(painter.m_hitTestPoint)) {
				return DockFlags.Locked;
			}
			return DockFlags.Pinned;
		}

		private AxisSection FindHitSection(SeriesPainter painter)
		{
			if (sections == null) {
				return null;
			}
			// Walks the list from the end, so later sections are tested first and win where
			// sections overlap.
			for (int index = sections.Count - 1; index >= 0; index--)
			{
				AxisSection axisSection = sections[index];
				// Widens the filled range by DragMarkerValue on both sides, so the drag margin
				// around a section also counts as a hit.
				painter.FillAxisRange(painter.m_hitTestBrush, painter.m_attributesGlobal.color, axisSection.FromNumeric - axisSection.DragMarkerValue, axisSection.ToNumeric + axisSection.DragMarkerValue, this);
				axisSection.HitTest(painter, true);
				if (painter.HitTestCheck()) {
					return axisSection;
				}
			}
			return null;
		}

		internal DockFlags HitTestAxis(SeriesPainter painter, Rectangle[] rects, ref RepaintFlags flags, DockFlags mask, out AxisSection section, out AxisScale scale)
		{
			section = null;
			scale = null;
			ResetLayoutIndex();
			// For an invalid range the method returns before any geometry is built, with section
			// and scale left null.
			if (!IsRangeValid()) {
				return DockFlags.None;
			}

			NeedsRepaint = false;
			ScaleInfoBase scaleInfo = painter.m_scaleInfo;
			IGraphicsEx gx = painter.m_gx;
			bool show3D = painter.IsFlag(AttributesFlags.Show3D);
			AxisLayoutState layout = BuildGeometry(scaleInfo, gx, show3D, rects);

			if (layout.isSelected) {
				if (painter.m_hitTesting) {
					// A scroll bar hit takes precedence over sections and labels.
					if (scrollBar.IsHit(painter.m_hitTestPoint.X, painter.m_hitTestPoint.Y)) {
						return DockFlags.Collapsed;
					}
				} else {
					LayoutAxis(painter, rects[4], layout);
				}
			} else {
				// Clears the scroll bar when the layout is not selected.
				scrollBar = null;
			}

			HighlightState highlight = HighlightState.Normal;
			bool detectArea = false;
			if (painter.m_hitTesting) {
				if (sections != null) {
					section = FindHitSection(painter);
					if (section != null) {
						section.DetectedInAxis = false;
						return DockFlags.Locked;
					}
				}
				// Area detection replaces the whole label painting block below, because detectArea
				// then stays true.
				if (!scaleInfo.m_rotatedView && (styles & AxisStyles.DetectArea) != 0) {
					detectArea = true;
					layout.labelGroup = HitTestArea(painter, layout);
					if (layout.labelGroup != 0) {
						// An inverted axis runs along X, so the X coordinate is converted to a
						// value instead of Y.
						int position = IsInvertedAxis(scaleInfo) ? painter.m_hitTestPoint.X : painter.m_hitTestPoint.Y;
						PixelToValue2(scaleInfo, position, out scale);
					}
				}
			}

			if (!detectArea) {
				AllocateAxisArea(rects, layout);
				painter.m_gx.CurrentObject = this;
				painter.m_gx.CurrentObject = null;

				if ((mask & (DockFlags.Right | DockFlags.Top)) != 0) {
					if (!layout.isSelected && !layout.isLabelVisible) {
						DrawAxisLine(painter, rects, layout);
					}

					// originalColor keeps the unhighlighted colour so it can be restored before
					// the highlighted value is painted.
					Color textColor = painter.IsStyle(ChartStyles.Monochrome) ? Color.Black : TextColor;
					Color originalColor = textColor;
					Color interlacedColor = Grids.InterlacedColor;
					highlight = GetHighlightColors(painter, ref textColor, ref interlacedColor);
					layout.highlight = highlight;
					// Only the layout copy is downgraded to Normal; the local highlight still goes
					// unchanged to PaintTitle.
					if (layout.highlight == HighlightState.Highlighted) {
						layout.highlight = HighlightState.Normal;
					}

					DrawTextStyles textStyles;
					int lines = GetLabelRotation(painter, rects, layout, out textStyles);
					// SingleLine wins over WordBreak; labels without ticks are also drawn
					// unclipped.
					if ((styles & AxisStyles.SingleLine) != 0 || (layout.isReversed && layout.isStaggered)) {
						textStyles |= DrawTextStyles.SingleLine;
					} else if (layout.showTicks) {
						textStyles |= DrawTextStyles.WordBreak;
					}
					if (!layout.showTicks) {
						textStyles |= DrawTextStyles.NoClipping;
					}
					if (layout.isReversed && (styles & AxisStyles.FixRightAligned) != 0) {
						textStyles |= DrawTextStyles.RightAlignBug;
					}

					// The Floating bit of the mask marks a hover pass, and with GridFront it adds
					// Right and Hidden to the result.
					layout.isHovered = (mask & DockFlags.Floating) != 0;
					if (layout.isHovered && (styles & AxisStyles.GridFront) != 0) {
						layout.labelGroup |= DockFlags.Right | DockFlags.Hidden;
					}

					AxisPaintTarget target = new AxisPaintTarget();
					target.Text = new DrawText(textColor, layout.horizontalAlignment, layout.verticalAlignment, textStyles, lines);
					target.Text.Trimming = labelTrimming;
					target.Font = Font;
					target.InterlacedColor = interlacedColor;
					target.Interlaced = Grids.Interlaced;

					foreach (AxisScale axisScale in scales)
					{
						// Only scales overlapping [ScaleMin, ScaleMax] are painted. During a hit
						// test, the first such scale found after a label hit is reported.
						if ((double)axisScale.To >= ScaleMin && (double)axisScale.From <= ScaleMax) {
							PaintAxis(painter, layout, axisScale, rects, flags, mask, target);
							if (painter.m_hitTesting && layout.labelGroup != 0) {
								scale = axisScale;
								break;
							}
						}
					}

					if (sections != null) {
						foreach (AxisSection axisSection in sections)
						{
							axisSection.HitTest(painter, true);
						}
					}

					section = layout.section;
					target.Text.Color = originalColor;
					PaintHighlightedValue(painter, layout, target);
					target.Text.Dispose();
				}
			}

			// A Locked hit ends the pass before the title, scroll bar and grid lines are painted.
			if (painter.m_hitTesting && (layout.labelGroup & DockFlags.Locked) != 0) {
				return layout.labelGroup;
			}

			flags |= repaintFlags;
			if ((mask & DockFlags.Bottom) != 0) {
				PaintTitle(painter, Bounds2, layout, highlight);
			}
			if (gx != null) {
				gx.CurrentObject = null;
			}
			PaintScrollBar(painter, mask, layout);
			painter.m_gx.ReleaseObject();
			PaintScales(painter, mask, layout, rects);
			return layout.labelGroup;
		}

		/// <summary>
		/// Draws grid lines between each scale and the one before it, so three scales give the
		/// pairs (1,0) and (2,1). It draws nothing in 3D or with fewer than two scales.
		/// </summary>
		private void PaintScales(SeriesPainter painter, DockFlags mask, AxisLayoutState layout, Rectangle[] rects)
		{
			if (painter.IsFlag(AttributesFlags.Show3D)) {
				return;
			}
			// Without the Hidden mask bit, the label group is marked Fill and Hidden instead of
			// drawing.
			if ((mask & DockFlags.Hidden) == 0) {
				layout.labelGroup |= DockFlags.Fill | DockFlags.Hidden;
				return;
			}
			if (scales == null || scales.Count == 1) {
				return;
			}
			for (int index = 1; index < scales.Count; index++)
			{
				PaintGridLines(scales[index], scales[index - 1], layout.hasKeyLabels, painter, layout, rects);
			}
		}
	}
}
