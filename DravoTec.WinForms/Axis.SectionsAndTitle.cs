/*
 * Lays out an axis band inside the chart's margins and paints its sections, a highlighted-value
 * box, the axis line, the scroll bar and the title. PaintMargins gets an AxisLayoutState from
 * BuildGeometry, and AllocateAxisArea then carves the axis band out of one slot of the shared
 * margins array, writing the shrunken slot back so that later callers see the space that is left.
 * The painting helpers share that state object: they read its orientation flags and positions and
 * OR DockFlags bits into its labelGroup. Several helpers return early during measure-only or
 * hit-testing passes.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms
{
    public abstract partial class Axis : AxisSectionBase, DravoTec.WinForms.Internal.IRequiresIndex, System.IDisposable, SysaVo.WinForms.Internal.IPersistable, DravoTec.WinForms.Internal.ILegendItemCollection, ILegendBoxItemCollection, DravoTec.WinForms.Internal.IVisualHitTestElement, DravoTec.WinForms.Internal.IScrollBarContainer, DravoTec.WinForms.Internal.Highlight.IHighlightObject, ICommandRouter, DravoTec.WinForms.Internal.IUIObjPaint, DravoTec.WinForms.Internal.ITrackableHitTestElement, DravoTec.WinForms.Internal.IHitTestElement, SysaVo.WinForms.Internal.IHotSpot, SysaVo.WinForms.Internal.ICommandContext, SysaVo.WinForms.Internal.IPropertyManagerContainer
    {
        #region Methods

        internal void PaintMargins(ChartScaleLayout layout, SysaVo.WinForms.Internal.IGraphicsEx gx, bool measureOnly)
        {
            // The array is changed in place by AllocateAxisArea, and BuildGeometry runs first
            // because its state picks the slot and the band depth.
            Rectangle[] margins = layout.GetMarginsArray();
            AllocateAxisArea(margins, BuildGeometry(layout, gx, measureOnly, margins));
        }

        internal void PaintSections(SeriesPainter painter)
        {
            // A measure-only pass draws nothing here, custom grid lines included.
            if (painter.m_measureOnly)
                return;

            // A null sections list skips only the loop; Layout2 is still painted afterwards.
            if (sections != null)
            foreach (AxisSection section in sections)
            {
                HighlightState lineState;
                HighlightState textState;
                // The first call returns line and text highlight states through out parameters,
                // and the line state is passed to the second call.
                section.a(painter, out lineState, out textState);
                section.a(painter, this, lineState);
            }

            // Custom grid lines are drawn over the sections.
            if (Layout2 != null)
                Layout2.Paint(painter);
        }

        #endregion Methods

        #region Paint axis

        /// <summary>
        /// Draws an extra tick mark at the highlighted axis value, and unless the axis is hovered,
        /// a boxed label with the formatted value next to it.
        /// </summary>
        private void PaintHighlightedValue(SeriesPainter painter, AxisLayoutState state, AxisPaintTarget target)
        {
            if ((painter.m_modeHighlight & DravoTec.WinForms.Internal.Highlight.HighlightModes.On) == 0)
                return;

            SysaVo.WinForms.Internal.IGraphicsEx gx = painter.m_gx;
            DravoTec.WinForms.Internal.Highlight.AxisValue axisValue = new DravoTec.WinForms.Internal.Highlight.AxisValue(this);
            bool showValue = false;
            // The value is shown only when the axis state is Highlighted and the manager reports
            // the AxisValue type as anything other than No.
            if (painter.m_highlightManager.GetState(DravoTec.WinForms.Internal.Highlight.HighlightType.Axis, axisValue) == HighlightState.Highlighted)
                showValue = painter.m_highlightManager.CanHighlight(DravoTec.WinForms.Internal.Highlight.HighlightType.AxisValue, axisValue) != DravoTec.WinForms.Internal.Highlight.Highlightable.No;

            if (!showValue)
                return;

            target.a(painter, Grids.Major, Grids.Major.TickMark, true, HighlightState.Always);
            double value = axisValue.Value;
            // The tick position uses value plus scaleFactor, while the label text below uses value
            // plus anchorY and offset.
            int position = ComputeValuePosition(painter.m_scaleInfo, value + state.scaleFactor);
            // When target.i is set, smoothing is turned off for the tick mark and the saved
            // setting is restored afterwards.
            SysaVo.WinForms.Internal.SmoothFlags smooth = gx.Smooth;
            if (target.i)
                gx.Smooth = 0;

            if (state.hasKeyLabels)
                DrawTickMarkRotated(painter, state, target, position, state.stepCount);
            else
                DrawTickMark(painter, state, target, position, state.stepCount);

            if (target.i)
                gx.Smooth = smooth;

            // When hovered, no label box is drawn, and the Enabled and Hidden bits are recorded in
            // labelGroup instead.
            if (state.isHovered)
            {
                state.labelGroup |= DockFlags.Enabled | DockFlags.Hidden;
                return;
            }

            double labelValue = value + state.anchorY + state.offset;
            string text = Layout.FormatValue(labelValue, GetActiveFormat());
            SizeF textSize = state.graphics.MeasureString(text, Font, 0, false);
            Size size = textSize.ToSize();
            Point location = Point.Empty;

            // Placement example: position 100, text 40x14, labelWidth 200. With key labels,
            // vertical gives (54, 206) and horizontal gives (106, 180). Without key labels,
            // vertical gives X 154 and horizontal gives X 206, with Y 104 in both cases.
            if (state.hasKeyLabels)
            {
                location.Y = state.labelWidth;
                location.X = position;
                if (state.isVertical)
                {
                    location.X -= size.Width + 6;
                    location.Y += 6;
                }
                else
                {
                    location.X += 6;
                    location.Y -= size.Height + 6;
                }
            }
            else
            {
                location.X = state.labelWidth;
                location.Y = position;
                if (state.isVertical)
                    location.X -= size.Width + 6;
                else
                    location.X += 6;
                location.Y += 4;
            }

            Rectangle bounds = new Rectangle(location, size);
            // The box is grown by 2x1 pixels to pad the background, then shrunk back so the text
            // starts at the computed location.
            bounds.Inflate(2, 1);
            state.graphics.PaintRectangle(SystemBrushes.Info, Pens.Black, bounds);
            bounds.Inflate(-2, -1);
            state.graphics.DrawString(text, Font, Brushes.Black, bounds.X, bounds.Y, StringFormat.GenericDefault);
        }

        private void AllocateAxisArea(Rectangle[] margins, AxisLayoutState state)
        {
            // state.offsetX selects which margin slot this axis takes its band from.
            Rectangle area = margins[state.offsetX];
            // A selected axis reserves an 8 pixel gap next to its band.
            int gap = state.isSelected ? 8 : 0;

            if (state.hasKeyLabels)
            {
                // Example: order 30 on a selected axis gives a 22 pixel band in a 50 pixel slot,
                // and the slot keeps 50 - 30 = 20 pixels.
                int height = Math.Min(state.order - gap, area.Height);
                if (state.isVertical)
                {
                    // Here the band sits at the slot bottom, so the slot keeps its top and only
                    // its height shrinks.
                    Bounds2 = new Rectangle(area.Left, area.Bottom - height - gap, area.Width, height);
                }
                else
                {
                    Bounds2 = new Rectangle(area.Left, area.Top + gap, area.Width, height);
                    area.Y += height + gap;
                }
                area.Height -= height + gap;
                // The band is then trimmed at its ends by LeadingMargin and TrailingMargin so it stays between the
                // neighbouring margins.
                Bounds2.X += LeadingMargin;
                Bounds2.Width -= LeadingMargin + TrailingMargin;
            }
            else
            {
                int width = Math.Min(state.order - gap, area.Width);
                if (state.isVertical)
                {
                    Bounds2 = new Rectangle(area.Left + gap, area.Top, width, area.Height);
                    // The band takes the slot's left side, so the remaining slot starts after the
                    // band and the gap.
                    area.X += width + gap;
                }
                else
                {
                    Bounds2 = new Rectangle(area.Right - width - gap, area.Top, width, area.Height);
                }
                area.Width -= width + gap;
                // The top moves by TrailingMargin, and the height loses both margins, so the
                // bottom is trimmed by LeadingMargin.
                Bounds2.Y += TrailingMargin;
                Bounds2.Height -= LeadingMargin + TrailingMargin;
            }

            // The reduced slot is written back so the next allocation from this slot starts after
            // this band.
            margins[state.offsetX] = area;
        }

        /// <summary>
        /// Returns Never and leaves the colors untouched when highlighting is off. It returns
        /// Normal when the axis cannot be highlighted, and otherwise the manager's state. A Dimmed
        /// state dims both ref colors in place.
        /// </summary>
        private HighlightState GetHighlightColors(SeriesPainter painter, ref Color lineColor, ref Color textColor)
        {
            HighlightState state = HighlightState.Never;
            if (painter.m_modeHighlight == 0)
                return state;

            bool dimLine = false;
            bool dimText = false;
            DravoTec.WinForms.Internal.Highlight.AxisValue axisValue = new DravoTec.WinForms.Internal.Highlight.AxisValue(this);
            if (painter.m_highlightManager.CanHighlight(DravoTec.WinForms.Internal.Highlight.HighlightType.Axis, axisValue) == DravoTec.WinForms.Internal.Highlight.Highlightable.No)
            {
                state = HighlightState.Normal;
            }
            else
            {
                axisValue.Axis = this;
                state = painter.m_highlightManager.GetState(DravoTec.WinForms.Internal.Highlight.HighlightType.Axis, axisValue);
                if (state == HighlightState.Dimmed)
                    dimText = dimLine = true;
            }

            if (dimText)
                textColor = DimColorEffect.GetDimmedColor(textColor);
            if (dimLine)
                lineColor = DimColorEffect.GetDimmedColor(lineColor);

            return state;
        }

        /// <summary>
        /// Marks drawing with the AxisLine extra class while the line is drawn, then clears it. The
        /// pen is disposed by the using block.
        /// </summary>
        private void DrawAxisLine(SeriesPainter painter, Rectangle[] margins, AxisLayoutState state)
        {
            state.graphics.ExtraClass = "AxisLine";
            using (Pen pen = axisLine.CreatePen(Color.Empty))
            {
                if (state.hasKeyLabels)
                {
                    // The line runs along the margin slot between its LeadingMargin and TrailingMargin trims, at the
                    // label depth in 3D space.
                    painter.m_engine3D.DrawLine(painter.m_gx, pen,
                        margins[state.offsetX].Left + LeadingMargin, state.labelWidth - state.precision, state.labelHeight,
                        margins[state.offsetX].Right - TrailingMargin - 1, state.labelWidth - state.precision, state.labelHeight);
                }
                else
                {
                    // A vertical line sits at labelWidth plus precision, while the key-label case
                    // subtracts precision. Its ends are trimmed by TrailingMargin + 1 at the top
                    // and LeadingMargin at the bottom.
                    painter.m_engine3D.DrawLine(painter.m_gx, pen,
                        state.labelWidth + state.precision, margins[state.offsetX].Top + TrailingMargin + 1, state.labelHeight,
                        state.labelWidth + state.precision, margins[state.offsetX].Bottom - LeadingMargin, state.labelHeight);
                }
            }
            state.graphics.ExtraClass = string.Empty;
        }

        private void PaintScrollBar(SeriesPainter painter, DockFlags flags, AxisLayoutState state)
        {
            // Nothing is painted during hit testing or when there is no scroll bar.
            if (painter.m_hitTesting || scrollBar == null)
                return;

            if ((flags & DockFlags.Center) == 0)
                return;

            // The Floating bit of flags is passed on as a bool, and Center and Hidden are then
            // recorded in labelGroup.
            scrollBar.b(painter, this, (flags & DockFlags.Floating) != 0);
            state.labelGroup |= DockFlags.Center | DockFlags.Hidden;
        }

        private void PaintTitle(SeriesPainter painter, Rectangle bounds, AxisLayoutState state, HighlightState highlight)
        {
            if (AxisTitle == null)
                return;

            // Outside hit testing the title is painted normally. During hit testing its bounds are
            // filled black, and a positive HitTestCheck sets Pinned.
            Rectangle titleBounds = GetTitleBounds(painter, bounds, state);
            if (!painter.m_hitTesting)
            {
                AxisTitle.Paint(painter, null, ref titleBounds, false, highlight);
                return;
            }

            painter.m_gx.PaintRectangle(Brushes.Black, null, titleBounds);
            if (!painter.HitTestCheck())
                return;

            state.labelGroup |= DockFlags.Pinned;
            // With the DetectArea style, the 8192 bit is cleared again after Pinned is set.
            if ((styles & AxisStyles.DetectArea) != 0)
                state.labelGroup &= ~(DockFlags)8192;
        }

        private static Rectangle GetTitleBounds(SeriesPainter painter, Rectangle bounds, AxisLayoutState state)
        {
            DravoTec.WinForms.Internal.ScaleInfoBase scaleInfo = painter.m_scaleInfo;
            // On vertical axes the rectangle shifts right and up by the 3D projection waste.
            if (state.isVertical)
                bounds.Offset(scaleInfo.m_3DProyectionWaste, -scaleInfo.m_3DProyectionWaste);

            // With key labels the title is a strip offsetY high, placed below or above the labels
            // depending on orientation.
            if (state.hasKeyLabels)
            {
                if (state.isVertical)
                    bounds.Y += state.maxWidth;
                else
                    bounds.Y = bounds.Bottom - state.offsetY - state.maxWidth + 1;
                bounds.Height = state.offsetY;
                return bounds;
            }

            // In 3D, the top and bottom of the strip are projected through the 3D engine so its Y
            // and height follow the projected axis.
            if (painter.IsFlag(DravoTec.WinForms.Internal.AttributesFlags.Show3D))
            {
                int width = bounds.Width;
                bounds.Width = state.offsetY;
                if (state.isVertical)
                {
                    bounds.X = state.labelWidth;
                    DravoTec.WinForms.Internal.Point3D top = new DravoTec.WinForms.Internal.Point3D(bounds.X, bounds.Y, state.labelHeight);
                    DravoTec.WinForms.Internal.Point3D bottom = new DravoTec.WinForms.Internal.Point3D(bounds.X, bounds.Bottom, state.labelHeight);
                    Point projectedTop = painter.m_engine3D.Project(ref top);
                    Point projectedBottom = painter.m_engine3D.Project(ref bottom);
                    bounds.X = projectedTop.X + width - bounds.Width;
                    bounds.Y = projectedTop.Y;
                    bounds.Height = projectedBottom.Y - projectedTop.Y;
                }
                else
                {
                    bounds.X = state.labelWidth - width;
                    DravoTec.WinForms.Internal.Point3D top = new DravoTec.WinForms.Internal.Point3D(bounds.X + width, bounds.Y, state.labelHeight);
                    DravoTec.WinForms.Internal.Point3D bottom = new DravoTec.WinForms.Internal.Point3D(bounds.X + width, bounds.Bottom, state.labelHeight);
                    Point projectedTop = painter.m_engine3D.Project(ref top);
                    Point projectedBottom = painter.m_engine3D.Project(ref bottom);
                    bounds.X = projectedTop.X - width;
                    bounds.Y = projectedTop.Y;
                    bounds.Height = projectedBottom.Y - projectedTop.Y;
                }
            }

            // Example without 3D on a vertical axis: right edge 300, offsetY 20 and maxWidth 40
            // give X = 300 - 20 - 40 + 1 = 241.
            if (state.isVertical)
                bounds.X = bounds.Right - state.offsetY - state.maxWidth + 1;
            else
                bounds.X += state.maxWidth;
            bounds.Width = state.offsetY;
            return bounds;
        }

        /// <summary>
        /// Sets the title's dock side. A near axis docks Left, or Bottom when inverted, and a far
        /// axis docks Right, or Top when inverted.
        /// </summary>
        private void DockTitle(DravoTec.WinForms.Internal.ScaleInfoBase scaleInfo)
        {
            if (AxisTitle == null)
                return;

            // The 8 flag is cleared before the dock changes, and Enabled is set afterwards.
            AxisTitle.Flags &= ~(ChartPartFlags)8;
            if (!IsOnFarSide(scaleInfo))
                AxisTitle.Dock = IsInvertedAxis(scaleInfo) ? DockArea.Bottom : DockArea.Left;
            else
                AxisTitle.Dock = IsInvertedAxis(scaleInfo) ? DockArea.Top : DockArea.Right;
            AxisTitle.Flags |= ChartPartFlags.Enabled;
        }

        #endregion Paint axis
    }
}
