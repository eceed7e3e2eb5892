/*
 * Paints an axis scale break: a zigzag band drawn across the plot between two adjacent axis
 * scales. PaintGridLines finds the break position midway between the two scales, clips drawing to
 * the axis and plot rectangles, and builds the zigzag with BuildZigzagPoints. It then has
 * PaintBackgroundPolygon fill the band with the chart background and strokes up to seven zigzag
 * lines on top. Both painting methods save the graphics clip and restore it before returning.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
    {
        /// <summary>
        /// Draws the break between scale2, which ends at its validated max, and scale1, which
        /// starts at its validated min. If the start point falls outside area, nothing is drawn.
        /// </summary>
        private void PaintGridLines(AxisScale scale1, AxisScale scale2, bool vertical, SeriesPainter painter, AxisLayoutState layout, Rectangle[] sections)
        {
            // Each zigzag tooth is 8 pixels long and 3 pixels deep.
            int zigzagStep = 8;
            int zigzagDepth = 3;
            int left = Math.Min(Bounds2.Left, painter.m_plotAreaBounds.Left);
            int right = Math.Max(Bounds2.Right, painter.m_plotAreaBounds.Right);
            int top = Math.Min(Bounds2.Top, painter.m_plotAreaBounds.Top);
            int bottom = Math.Max(Bounds2.Bottom, painter.m_plotAreaBounds.Bottom);
            Rectangle area = new Rectangle(left, top, right, bottom);
            IGraphicsEx gx = painter.m_gx;
            // Monochrome charts force black instead of the axis text color.
            Color color = (painter.IsStyle(ChartStyles.Monochrome) ? Color.Black : TextColor);
            // One color per pixel offset across the band, from offset 0 to 6: translucent white at
            // both edges, half-alpha axis color next to them, faint black shading inside, and a
            // transparent entry that leaves a gap.
            Color[] breakColors = new Color[7]
            {
            Color.FromArgb(102, Color.White),
            Color.FromArgb(128, color),
            Color.FromArgb(38, Color.Black),
            Color.FromArgb(12, Color.Black),
            Color.Transparent,
            Color.FromArgb(128, color),
            Color.FromArgb(102, Color.White)
            };
            // Midpoint between the pixel offset of scale2's max and scale1's min. With offsets 100
            // and 140 this gives 100 + 40/2 = 120.
            int breakPosition = ComputeScaledOffset(painter.m_scaleInfo, scale2, scale2.ValidatedMax) + (ComputeScaledOffset(painter.m_scaleInfo, scale1, scale1.ValidatedMin) - ComputeScaledOffset(painter.m_scaleInfo, scale2, scale2.ValidatedMax)) / 2;
            // Moves the start back 6 pixels so the seven lines at offsets 0 to 6 end at the
            // midpoint. In the example the lines run from 114 to 120.
            breakPosition -= breakColors.Length - 1;
            Point location = (vertical ? new Point(breakPosition, area.Top) : new Point(area.Left, breakPosition));
            if (!area.Contains(location))
            {
                return;
            }
            Color interlacedColor = Grids.InterlacedColor;
            for (int i = 0; i < breakColors.Length; i++)
            {
                // Each break color is passed by reference, so GetHighlightColors may replace it
                // before drawing.
                GetHighlightColors(painter, ref breakColors[i], ref interlacedColor);
            }
            // Saved so the clip can be restored at the end of the method.
            GraphicsRegion clip = gx.Clip;
            GraphicsPath graphicsPath = new GraphicsPath();
            Rectangle axisBounds = Bounds2;
            Rectangle plotBounds = painter.m_plotAreaBounds;
            AxesStyle axesStyle = painter.m_axesStyle;
            // Only these frame styles give a nonzero lineHalfWidth below, so only they trim the
            // rectangles by half the Y axis line width.
            bool framed = axesStyle == AxesStyle.YAxisOnly || axesStyle == AxesStyle.Math || axesStyle == AxesStyle.FlatFrame;
            Pane paneIfPossible = GetPaneIfPossible();
            bool hasFarAxis = false;
            if (paneIfPossible != null)
            {
                foreach (Axis axis in paneIfPossible.Axes)
                {
                    // True if at least one axis in the pane sits at the Far position.
                    hasFarAxis |= axis.Position == AxisPosition.Far;
                }
            }
            int lineHalfWidth = 0;
            if (paneIfPossible != null && framed)
            {
                lineHalfWidth = paneIfPossible.AxisY.Line.Width / 2;
            }
            // Half the widest label, used to shift the axis rectangle so the break stays clear of
            // the labels.
            int labelHalfWidth = layout.maxWidth / 2;
            if (layout.hasKeyLabels)
            {
                if (layout.isVertical)
                {
                    plotBounds.Height -= lineHalfWidth;
                    axisBounds.Y += labelHalfWidth + 1;
                }
                else
                {
                    if (axesStyle == AxesStyle.FlatFrame)
                    {
                        plotBounds.Y += lineHalfWidth;
                        plotBounds.Height -= lineHalfWidth + 1;
                    }
                    else
                    {
                        plotBounds.Y -= 1;
                        plotBounds.Height += 1;
                    }
                    axisBounds.Y -= labelHalfWidth;
                }
                plotBounds.Y += 1;
                plotBounds.Height -= 1;
            }
            else if (layout.isVertical)
            {
                axisBounds.X -= labelHalfWidth;
                plotBounds.X += lineHalfWidth + 1;
                plotBounds.Width -= lineHalfWidth + 1;
            }
            else
            {
                axisBounds.X += labelHalfWidth + 1;
                if ((paneIfPossible.Axes.Count > 1 && hasFarAxis) || (axesStyle != AxesStyle.Math && axesStyle != AxesStyle.YAxisOnly))
                {
                    plotBounds.Width -= lineHalfWidth;
                }
            }
            // If the adjusted axis and plot rectangles do not overlap, both go into the clip path
            // separately. Otherwise their union becomes a single clip rectangle.
            Rectangle overlap = Rectangle.Intersect(axisBounds, plotBounds);
            if (overlap.IsEmpty)
            {
                graphicsPath.AddRectangle(axisBounds);
                // With a framed style, the plot rectangle is trimmed once more by half the line
                // width so the break does not paint over the axis line.
                if (lineHalfWidth > 0)
                {
                    if (layout.hasKeyLabels)
                    {
                        if (!layout.isVertical)
                        {
                            plotBounds.Height -= lineHalfWidth;
                        }
                        else if (axesStyle == AxesStyle.FlatFrame)
                        {
                            plotBounds.Y += lineHalfWidth;
                            plotBounds.Height -= lineHalfWidth;
                        }
                    }
                    else if (layout.isVertical)
                    {
                        plotBounds.Width -= lineHalfWidth;
                    }
                    else
                    {
                        plotBounds.X += lineHalfWidth + 1;
                        plotBounds.Width -= lineHalfWidth + 1;
                    }
                }
                graphicsPath.AddRectangle(plotBounds);
            }
            else
            {
                axisBounds = Rectangle.Union(axisBounds, plotBounds);
                graphicsPath.AddRectangle(axisBounds);
            }
            List<Point> zigzagPoints = new List<Point>();
            // Number of teeth needed to cross the area. Because the loop runs while i < count, a
            // fractional count adds one more tooth: a width of 100 gives 12.5, so 13 teeth are
            // drawn.
            double relation = (vertical ? ((double)Math.Abs(area.Height) / (double)zigzagStep) : ((double)Math.Abs(area.Width) / (double)zigzagStep));
            BuildZigzagPoints(vertical, zigzagStep, zigzagDepth, location, relation, zigzagPoints);
            // The clip is set only after the path is built; everything painted from here until the
            // restore stays inside the axis and plot rectangles.
            gx.Clip = gx.CreateRegion(graphicsPath);
            // Offset 6 equals the spread of the line offsets, so the filled band covers exactly
            // the width the lines will occupy.
            PaintBackgroundPolygon(painter, zigzagPoints, vertical, breakColors.Length - 1);
            for (int j = 0; j < breakColors.Length; j++)
            {
                // The transparent entry is skipped unless GetHighlightColors replaced it, so the
                // fifth offset normally draws nothing.
                if (breakColors[j] == Color.Transparent)
                {
                    continue;
                }
                List<Point> shiftedPoints = new List<Point>();
                for (int k = 0; k < zigzagPoints.Count; k++)
                {
                    Point point = zigzagPoints[k];
                    // Shifts each zigzag point j pixels across the break direction: x for a
                    // vertical break, y for a horizontal one.
                    shiftedPoints.Add(new Point(vertical ? (point.X + j) : point.X, vertical ? point.Y : (point.Y + j)));
                }
                using (Pen pen = new Pen(breakColors[j]))
                {
                    gx.DrawPolyLine(pen, shiftedPoints.ToArray());
                }
            }
            gx.Clip = clip;
        }

        /// <summary>
        /// Fills the band between the zigzag points and a copy shifted by offset pixels, so the
        /// chart background hides whatever lies under the break.
        /// </summary>
        private void PaintBackgroundPolygon(SeriesPainter painter, List<Point> points, bool vertical, int offset)
        {
            IGraphicsEx gx = painter.m_gx;
            GraphicsRegion clip = gx.Clip;
            List<Point> polygon = new List<Point>(points);
            // Appends the shifted points in reverse order, so the list traces the zigzag out and
            // back into one closed outline.
            for (int i = polygon.Count - 1; i >= 0; i--)
            {
                Point point = polygon[i];
                polygon.Add(new Point(vertical ? (point.X + offset) : point.X, vertical ? point.Y : (point.Y + offset)));
            }
            IBackgroundAdornmentPainter backgroundPainter = ((Chart)Ambient).Background as IBackgroundAdornmentPainter;
            // When the chart background can build a brush, the brush spans the chart area
            // rectangle so the fill lines up with the surrounding background. The brush is
            // disposed after use.
            if (backgroundPainter != null)
            {
                IAdornment adornment = (IAdornment)backgroundPainter;
                AdornmentInfo adornmentInfo = default(AdornmentInfo);
                adornmentInfo.clrExternal = Color.White;
                adornmentInfo.host = adornment.Host;
                PaintInfo paintInfo = default(PaintInfo);
                paintInfo.paintBar = paintInfo.paintBar | PaintBar.Brush;
                paintInfo.adornment = adornment;
                paintInfo.adornmentInfo = adornmentInfo;
                Brush brush;
                brush = backgroundPainter.BuildBrush(((Chart)Ambient).ChartAreaRectangle, ref adornmentInfo, ref paintInfo, out brush);
                gx.PaintPolygon(brush, null, polygon.ToArray());
                brush.Dispose();
            }
            else
            {
                // Otherwise the code clips to the polygon and repaints the frame background over
                // its whole outside rectangle, so only the band area changes.
                GraphicsPath graphicsPath = new GraphicsPath();
                graphicsPath.AddPolygon(polygon.ToArray());
                gx.Clip = gx.CreateRegion(graphicsPath);
                Chart chart = Ambient as Chart;
                Rectangle outsideRectangle = chart.Frame.OutsideRectangle;
                chart.Frame.Paint(gx, ref outsideRectangle, PaintBar.Background, Rectangle.Empty);
            }
            // Restored in both branches, although only the second branch changes the clip.
            gx.Clip = clip;
        }

        /// <summary>
        /// Adds three points per tooth: the start on the baseline, an apex half a step along and
        /// depth pixels out, and the end on the baseline. The end of one tooth repeats as the start
        /// of the next. With step 8 and depth 3, a horizontal break starting at (10,50) gives
        /// (10,50), (14,53), (18,50), (18,50), (22,53), (26,50), and so on.
        /// </summary>
        private static void BuildZigzagPoints(bool vertical, int step, int depth, Point start, double count, List<Point> points)
        {
            int x = start.X;
            int y = start.Y;
            for (int i = 0; (double)i < count; i++)
            {
                if (!vertical)
                {
                    points.Add(new Point(x + i * step, y));
                    points.Add(new Point(x + i * step + step / 2, y + depth));
                    points.Add(new Point(x + (i + 1) * step, y));
                }
                else
                {
                    points.Add(new Point(x, y + i * step));
                    points.Add(new Point(x + depth, y + i * step + step / 2));
                    points.Add(new Point(x, y + (i + 1) * step));
                }
            }
        }

        /// <summary>
        /// A plain get/set over scaleSeparation, with no validation and no side effects.
        /// </summary>
        internal int ScaleSeparation
        {
            get
            {
                return scaleSeparation;
            }
            set
            {
                scaleSeparation = value;
            }
        }
    }
}
