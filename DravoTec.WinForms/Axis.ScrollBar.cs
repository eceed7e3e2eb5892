/*
 * Lays out, hit-tests and scrolls a chart axis, and manages its embedded scroll bar. DrawAxis
 * measures labels, lays them out and, when NeedsScrollBar allows, creates or reinitializes the
 * scroll bar through InitScrollBar. DrawEmbeddedScrollBar later paints that bar into the fifth
 * margin rectangle. UpdateScrollOffsets keeps the negative margin fields in step with the
 * requested margins. HitTestAt turns a pixel into an axis value, snapped to a tick where possible,
 * and stores it in CurrentValue, which LastHitValue exposes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Represents the axis on the graph.
    /// </summary>
    public abstract partial class Axis : AxisSectionBase, IRequiresIndex, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer
    {
        #region Axis logic helpers

        /// <summary>
        /// Returns true when either margin field changed. Margins are stored negated, and a field
        /// that currently holds a positive value is left untouched.
        /// </summary>
        internal bool UpdateScrollOffsets(ScaleInfoBase scaleInfo, int minMargin, int maxMargin, bool adjustToData)
        {
            bool marginsChanged = false;
            if (adjustToData)
            {
                // Space already free between the origin and the first data point, and between the
                // last data point and the end, is taken off the requested margins. For example,
                // minMargin 10 with a leadingSlack of 4 becomes 6, which is then stored as -6.
                // Both results are clamped at zero.
                int leadingSlack = Math.Max(FirstScale.ToIndex(dataMinimum) - FirstScale.ToIndex(Origin2), 0);
                int trailingSlack = Math.Max(LastScale.ToIndex(Increment) - LastScale.ToIndex(dataMaximum), 0);
                minMargin = Math.Max(minMargin - leadingSlack, 0);
                maxMargin = Math.Max(maxMargin - trailingSlack, 0);
            }
            if (marginFromMinValue <= 0 && -marginFromMinValue != minMargin)
            {
                marginFromMinValue = -minMargin;
                marginsChanged = true;
            }
            if (marginFromMaxValue <= 0 && -marginFromMaxValue != maxMargin)
            {
                marginFromMaxValue = -maxMargin;
                marginsChanged = true;
            }
            return marginsChanged;
        }

        /// <summary>
        /// The Conditional attribute drops every call to this method from builds where SERVER is
        /// not defined.
        /// </summary>
        [Conditional("SERVER")]
        private void PaintSections(SeriesPainter painter, Rectangle[] bounds, AxisLayoutState layout)
        {
            if (sections != null)
            {
                foreach (AxisSection current in sections)
                {
                    current.Paint(painter);
                }
            }
            // The scroll bar area is painted only for a selected axis, and only when scrolling is
            // not forced.
            if (layout.isSelected && !ForceScroll)
            {
                LayoutAxis(painter, bounds[4], layout);
            }
        }

        /// <summary>
        /// With useDecorator set, hit testing goes wholly to Layout2 and returns null when there is
        /// none. Otherwise, IsTracking is reset and set again only when the Collapsed area is hit.
        /// </summary>
        internal IHitTestElement HitTestAt(SeriesPainter painter, int x, int y, Rectangle[] bounds, ref RepaintFlags repaintFlags, bool useDecorator)
        {
            IsTracking = false;
            if (useDecorator)
            {
                if (Layout2 == null)
                {
                    return null;
                }
                return Layout2.HitTest(painter, this, false);
            }
            AxisSection axisSection;
            AxisScale axisScale;
            DockFlags area = HitTestAxis(painter, bounds, ref repaintFlags, DockFlags.Left | DockFlags.Right | DockFlags.Top | DockFlags.Bottom | DockFlags.Center | DockFlags.Floating, out axisSection, out axisScale);
            // The area flags are tested in the order Locked, Pinned, Collapsed, so the first
            // matching flag decides the result.
            if ((area & DockFlags.Locked) != 0)
            {
                // An inverted axis runs horizontally, so it reads the x coordinate; otherwise it
                // reads y.
                int pixel = IsInvertedAxis(painter.m_scaleInfo) ? x : y;
                AxisScale hitScale;
                double value = PixelToValue2(Ambient.ScaleInfo, pixel, out hitScale);
                // Categorical axes are shifted back by half a unit before snapping.
                if (IsCategorical(painter.m_scaleInfo.m_useXData))
                {
                    value -= 0.5;
                }
                // The value is snapped down to the nearest step from Origin2. For example, with an
                // origin of 0, a step of 0.5 and a value of 1.7, (int)3.4 gives 3, so the snapped
                // value is 1.5. The int cast truncates toward zero, so negative offsets snap
                // toward the origin.
                double step = hitScale.IsAutoMinorStep ? hitScale.CurrentStep : hitScale.CurrentMinorStep;
                double snapped = (int)((value - Origin2) / step);
                snapped *= step;
                snapped += Origin2;
                // The snapped value is kept only if it maps back to exactly the same pixel.
                // Otherwise the raw value is used.
                if (ComputeScaledOffset(painter.m_scaleInfo, hitScale, snapped) == pixel)
                {
                    value = snapped;
                }
                CurrentValue = value;
                // The section is preferred over the scale when both were found.
                if (axisSection == null)
                {
                    return axisScale;
                }
                return axisSection;
            }
            if ((area & DockFlags.Pinned) != 0)
            {
                return AxisTitle;
            }
            if ((area & DockFlags.Collapsed) != 0)
            {
                IsTracking = true;
                return this;
            }
            return null;
        }

        internal double LastHitValue
        {
            get
            {
                return CurrentValue;
            }
        }

        /// <summary>
        /// Exchanges the axis label collections with the caller's. On return, the ref arguments
        /// hold the previous Labels and KeyLabels.
        /// </summary>
        internal void SwapLabelCollections(ref LabelCollection newLabels, ref LabelCollection newKeyLabels)
        {
            LabelCollection labelCollection = newLabels;
            LabelCollection keyLabelCollection = newKeyLabels;
            newLabels = (Labels as LabelCollection);
            newKeyLabels = (KeyLabels as LabelCollection);
            labels = labelCollection;
            Labels2 = keyLabelCollection;
        }

        internal void ClearSections()
        {
            if (sections == null)
            {
                return;
            }
            ((IDisposable)sections).Dispose();
            sections = null;
        }

        internal void ClearDecorator()
        {
            if (Layout2 == null)
            {
                return;
            }
            ((IDisposable)Layout2).Dispose();
            Layout2 = null;
        }

        /// <summary>
        /// Clears and drops both label collections. The main X axis also requests legend box,
        /// layout and command repaints, because its labels affect those areas.
        /// </summary>
        internal void ResetLabels()
        {
            RepaintFlags repaintFlags = RepaintFlags.None;
            if (labels != null)
            {
                labels.Clear();
                labels = null;
            }
            if (Labels2 != null)
            {
                Labels2.Clear();
                Labels2 = null;
            }
            repaintFlags = RepaintFlags.Invalidate;
            if (IsMainXAxis)
            {
                repaintFlags |= RepaintFlags.LegendBox | RepaintFlags.RecalcLayout | RepaintFlags.CommandsOther;
            }
            Repaint(repaintFlags);
        }

        internal int GetFirstValue(int first, int second)
        {
            return first;
        }

        internal AttributesBase FindAttributes(AttributesBase attributes)
        {
            return null;
        }

        /// <summary>
        /// The checks run in order: printing, then the ScrollBars style, then HasScroll. Non-main
        /// axes get a bar only under IndependentScrollBars.
        /// </summary>
        private bool NeedsScrollBar(ScaleInfoBase scaleInfo)
        {
            if (scaleInfo.IsPrinting)
            {
                return false;
            }
            if (!scaleInfo.IsStyle(ChartStyles.ScrollBars))
            {
                return false;
            }
            if (!HasScroll)
            {
                return false;
            }
            if (IsMainAxis)
            {
                return true;
            }
            return scaleInfo.IsStyle(ChartStyles.IndependentScrollBars);
        }

        internal void DrawAxis(ScaleInfoBase scaleInfo, IGraphicsEx gx, int size, int sizeWithScrollBar)
        {
            // The longer length is used when the axis has a scroll bar.
            int length = HasScrollBar ? sizeWithScrollBar : size;
            Rectangle[] margins = scaleInfo.GetMarginsArray();
            AllocateAxisArea(margins, BuildGeometry(scaleInfo, gx, scaleInfo.IsFlag(AttributesFlags.Show3D), margins));
            Size labelSize;
            ILabelCollection labelCollection = MeasureLabels(gx, false, out labelSize);
            // The label extent across the axis is the width for a horizontal (inverted) axis and
            // the height otherwise.
            int extent = IsInvertedAxis(scaleInfo) ? labelSize.Width : labelSize.Height;
            IAxisHost(scaleInfo, length, extent);
            // Areas and the host are updated even for a hidden axis. Only label layout and scroll
            // bar setup are skipped.
            if (!Visible)
            {
                return;
            }
            LayoutLabels(scaleInfo, gx, length, labelCollection, labelSize);
            if (NeedsScrollBar(scaleInfo))
            {
                InitScrollBar(scaleInfo, length, this);
            }
        }

        internal void SetHitPoint(int x, int y)
        {
            hitPoint = new Point(x, y);
        }

        /// <summary>
        /// Does nothing until InitScrollBar has created the bar. The geometry is rebuilt here so
        /// that painting uses the current margins.
        /// </summary>
        internal void DrawEmbeddedScrollBar(ScaleInfoBase scaleInfo, IGraphicsEx gx, Rectangle[] margins)
        {
            if (scrollBar == null)
            {
                return;
            }
            AxisLayoutState layout = BuildGeometry(scaleInfo, gx, scaleInfo.IsFlag(AttributesFlags.Show3D), margins);
            PaintScrollBarArea(margins[4], layout, scaleInfo, gx);
        }

        private void InitScrollBar(ScaleInfoBase scaleInfo, int size, IScrollBarContainer container)
        {
            DravoTec.WinForms.Internal.EmbeddedScrollBar.Flags flags;
            // The bar is created once. Its owner is fixed at creation, so a later change of
            // IndependentScrollBars does not change the owner.
            if (scrollBar == null)
            {
                IScrollBarContainer owner;
                if (scaleInfo.IsStyle(ChartStyles.IndependentScrollBars))
                {
                    owner = this;
                }
                else
                {
                    owner = container;
                }
                scrollBar = new DravoTec.WinForms.Internal.EmbeddedScrollBar(owner);
            }
            // The flags are rebuilt on every call from the current orientation and inversion, and
            // they always include DrawBox.
            flags = DravoTec.WinForms.Internal.EmbeddedScrollBar.Flags.DrawBox;
            if (IsInvertedAxis(scaleInfo))
            {
                flags |= DravoTec.WinForms.Internal.EmbeddedScrollBar.Flags.Horz;
            }
            if (Inverted)
            {
                flags |= DravoTec.WinForms.Internal.EmbeddedScrollBar.Flags.Inverted;
            }
            // The position is set before Initialize applies the size, page size, step and flags.
            scrollBar.Position = ScrollPositionPercentage;
            scrollBar.Initialize(size, ScrollPageSize, ScrollStep, flags);
        }

        private void LayoutAxis(SeriesPainter painter, Rectangle bounds, AxisLayoutState layout)
        {
            ScaleInfoBase m_scaleInfo = painter.m_scaleInfo;
            IGraphicsEx m_gx = painter.m_gx;
            bounds = PaintScrollBarArea(bounds, layout, m_scaleInfo, m_gx);
        }

        #endregion
    }
}
