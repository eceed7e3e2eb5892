using System;
using System.Drawing;

using System.Security.Permissions;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms {
    internal sealed partial class SeriesPainter : PaintMarkBase {
        /// <summary>
        /// Sums one data point across every series that GetSeriesAttributes places on the given
        /// axis, after passing each value through DataUnit.ZeroIfHidden. Positive values go to
        /// positiveTotal and all others to negativeTotal, so zeros land there but change nothing.
        /// For example, values 3, -2 and 5 give 8 and -2.
        /// </summary>
        private void ComputeStackedTotals(int point, AxisY axis, IData data, out double positiveTotal, out double negativeTotal) {
            positiveTotal = (negativeTotal = 0.0);
            for (int i = 0; i < data.Series; i++) {
                if (this.GetSeriesAttributes(i).axisY == axis) {
                    double value = DataUnit.ZeroIfHidden(data.Y[i, point]);
                    if (value > 0.0) {
                        positiveTotal += value;
                    } else {
                        negativeTotal += value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the pixel band that one scale of an axis covers inside a pane. bounds is the
        /// clipped band, and plotBounds is the same band with a negative width or height wherever
        /// an axis runs in the negative direction.
        /// </summary>
        private void CalculateScaleBounds(int pane, Axis axis, AxisScale scale, Axis otherAxis, out Rectangle bounds, out Rectangle plotBounds) {
            bounds = m_scaleInfo.m_paneInfo[pane].bounds;
            if (m_scaleInfo.m_horizontalChart) {
                ValueSwapper.a(ref bounds);
            }
            // Neighbouring scales each get half the separation as padding on their inner side
            // only. With ScaleSeparation 10, a middle scale gets 5 at both ends, while the first
            // scale gets none at its start and the last none at its end.
            int halfSeparation = axis.ScaleSeparation / 2;
            int scaleIndex = axis.Scales.IndexOf(scale);
            int endPadding = (scaleIndex == axis.Scales.Count - 1) ? 0 : halfSeparation;
            int startPadding = (scaleIndex == 0) ? 0 : halfSeparation;
            int start;
            if (axis.GetSign(m_scaleInfo) < 0) {
                ValueSwapper.a(ref endPadding, ref startPadding);
                // With a negative sign the scale is measured up from the bottom edge. For example,
                // Bottom 400, Offset 0, Size 100 and no scroll give start 300 and end 401.
                start = bounds.Bottom - (scale.Offset + scale.Size - axis.ScrollPositionPixel);
            } else {
                start = bounds.Top + (scale.Offset - axis.ScrollPositionPixel);
            }
            // The +1 includes the scale's last pixel row in the band.
            int end = start + scale.Size + 1;
            end += endPadding;
            start -= startPadding;
            // A scale scrolled wholly out of the pane yields empty rectangles for both outputs.
            if (end < bounds.Y || start > bounds.Bottom) {
                Rectangle empty;
                bounds = (empty = Rectangle.Empty);
                plotBounds = empty;
                return;
            }
            // Clamps the padded band to the pane so a partly scrolled scale is cut at the pane
            // edge.
            int bottom = Math.Min(bounds.Bottom, end);
            bounds.Y = Math.Max(start, bounds.Y);
            bounds.Height = bottom - bounds.Y;
            plotBounds = bounds;
            // A negative width marks that points run from the right edge. Code reading plotBounds
            // can recover the direction from the sign of its width.
            if (otherAxis.GetSign(m_scaleInfo) != m_pointSign) {
                int width = plotBounds.Width;
                plotBounds.X = plotBounds.Right;
                plotBounds.Width = -width;
            }
            if (axis.GetSign(m_scaleInfo) < 0) {
                int height = plotBounds.Height;
                plotBounds.Y = plotBounds.Bottom;
                plotBounds.Height = -height;
            }
            if (m_scaleInfo.m_horizontalChart) {
                ValueSwapper.a(ref bounds);
            }
            // Only bounds grows by the 3D projection margin, and it is moved up by the same
            // amount. plotBounds keeps the unextended area.
            if (IsFlag(AttributesFlags.Show3D) && !m_scaleInfo.m_rotatedView) {
                bounds.Width += m_scaleInfo.m_3DProyectionWaste;
                bounds.Height += m_scaleInfo.m_3DProyectionWaste;
                bounds.Y -= m_scaleInfo.m_3DProyectionWaste;
            }
        }

        /// <summary>
        /// Tests one item against bounds, whose negative width or height reverses the comparisons.
        /// Items that fall outside get clipping flags, and their pixel values are pulled to the
        /// edge or handed to ClipLineSegments. When reportClipping is set, it only reports whether
        /// the item lies outside and never changes pixel values. replacePrevious tells the caller
        /// that the previous item lies wholly past the same edge.
        /// </summary>
        private bool ClipLogicalItem(bool connected, ref Rectangle bounds, int index, LogicalItem[] items, bool reportClipping, bool clipFromValues, bool stepped, out bool replacePrevious) {
            int xSign = (bounds.Width > 0) ? 1 : -1;
            int ySign = (bounds.Height > 0) ? 1 : -1;
            replacePrevious = false;
            int leadingWidth;
            int trailingWidth;
            if (reportClipping) {
                leadingWidth = items[index].slotWidth;
                trailingWidth = 0;
            } else {
                leadingWidth = 0;
                trailingWidth = items[index].slotWidth;
            }
            // The slot width belongs on the side the item extends toward, so it moves when the x
            // direction differs from the chart's.
            if (m_scaleInfo.m_xSign != xSign) {
                ValueSwapper.a(ref leadingWidth, ref trailingWidth);
            }
            ClippingZones xZones = ClippingZones.None;
            int x;
            // For stepped items the left test uses the far end of the slot.
            if (stepped) {
                x = items[index].xValuePixel + items[index].slotWidth;
            } else {
                x = items[index].xValuePixel;
            }
            if (xSign * (x + leadingWidth) < xSign * bounds.Left) {
                xZones |= ClippingZones.Left;
                // An unconnected item left of the area is dropped here, before any flags are set.
                if (!connected) {
                    replacePrevious = true;
                    return false;
                }
                // If both this item and the previous one are left of the area, the previous one is
                // redundant and is replaced at the end.
                if (index > 0 && xSign * items[index - 1].xValuePixel < xSign * bounds.Left) {
                    replacePrevious = true;
                }
            }
            if (stepped) {
                x = items[index].xValuePixel;
            } else {
                x = items[index].xValuePixel + trailingWidth;
            }
            if (xSign * x > xSign * bounds.Right) {
                xZones |= ClippingZones.Right;
                // Past the right edge, an unconnected item, or one whose predecessor is also past
                // it, ends the visible run.
                if (!connected || (index > 0 && xSign * items[index - 1].xValuePixel > xSign * bounds.Right)) {
                    replacePrevious = true;
                    return false;
                }
            }
            // The y zone sets start from the x zones, so an item clipped horizontally also counts
            // as clipped in both y sets.
            ClippingZones yZones = xZones;
            ClippingZones yFromZones = xZones;
            if (ySign * items[index].yValuePixel > ySign * bounds.Bottom) {
                yZones |= ClippingZones.Bottom;
            }
            if (ySign * items[index].yValuePixel < ySign * bounds.Top) {
                yZones |= ClippingZones.Top;
            }
            if (yZones != ClippingZones.None) {
                items[index].flags |= LogicalItemFlags.YValueClipped;
            }
            if (xZones != ClippingZones.None) {
                items[index].flags |= LogicalItemFlags.XValueClipped;
            }
            if (ySign * items[index].yFromValuePixel > ySign * bounds.Bottom) {
                yFromZones |= ClippingZones.Bottom;
            }
            if (ySign * items[index].yFromValuePixel < ySign * bounds.Top) {
                yFromZones |= ClippingZones.Top;
            }
            if (yFromZones != ClippingZones.None) {
                items[index].flags |= LogicalItemFlags.YFromValueClipped;
            }
            // Report mode returns true for any zone hit. Beyond that, connected items never
            // report, and unconnected ones report when their slot crosses the right or left edge.
            if (reportClipping) {
                if ((yZones | yFromZones) != ClippingZones.None) {
                    return true;
                }
                if (connected) {
                    return false;
                }
                if (xSign * (items[index].xValuePixel + leadingWidth) > xSign * bounds.Right) {
                    return true;
                }
                return xSign * items[index].xValuePixel + trailingWidth < xSign * bounds.Left;
            }
            // Index 0 holds the value zones and index 1 the from-value zones.
            if ((yZones | yFromZones) != ClippingZones.None) {
                ClippingInfo valueInfo = new ClippingInfo
                {
                    zones = yZones
                };
                ClippingInfo fromValueInfo = new ClippingInfo
                {
                    zones = yFromZones
                };
                items[index].clippingInfo = new ClippingInfo[]
                {
                    valueInfo,
                    fromValueInfo
                };
            }
            if (connected) {
                ClippingInfo previousInfo = null;
                ClippingInfo previousFromInfo = null;
                ClippingZones previousZones = ClippingZones.None;
                ClippingZones previousFromZones = ClippingZones.None;
                // A forced break or the first item has no previous segment, so the previous zones
                // stay None.
                if (!items[index].ForceBreak && index > 0) {
                    previousInfo = items[index - 1].GetClippingInfo(ClippingMember.YValues);
                    previousFromInfo = items[index - 1].GetClippingInfo(ClippingMember.YFromValues);
                    previousZones = previousInfo.zones;
                    previousFromZones = previousFromInfo.zones;
                }
                // The segment is clipped when either of its ends lies outside. The accessor
                // delegate chooses which pixel field ClipLineSegments adjusts.
                if ((yZones | yFromZones) != ClippingZones.None || (previousZones | previousFromZones) != ClippingZones.None) {
                    ClippingInfo currentInfo = new ClippingInfo
                    {
                        zones = yZones
                    };
                    ClippingInfo currentFromInfo = new ClippingInfo
                    {
                        zones = yFromZones
                    };
                    items[index].clippingInfo = new ClippingInfo[]
                    {
                        currentInfo,
                        currentFromInfo
                    };
                    ClipLineSegments(items, index, ref bounds, previousInfo, currentInfo, LogicalItem.GetYValuePixelDelegate);
                    if (clipFromValues) {
                        ClipLineSegments(items, index, ref bounds, previousFromInfo, currentFromInfo, LogicalItem.GetYFromValuePixelDelegate);
                    } else if ((yFromZones & (ClippingZones.Top | ClippingZones.Bottom)) != ClippingZones.None) {
                        items[index].yFromValuePixel = GetVerticalEdge(ref bounds, yFromZones);
                        items[index].GetClippingInfo(ClippingMember.YFromValues).zones = yFromZones;
                    }
                }
            } else {
                // An unconnected item has no segment to cut, so each outlying y value is moved to
                // the edge it crossed.
                if (yZones != ClippingZones.None) {
                    items[index].yValuePixel = GetVerticalEdge(ref bounds, yZones);
                }
                if (yFromZones != ClippingZones.None) {
                    items[index].yFromValuePixel = GetVerticalEdge(ref bounds, yFromZones);
                }
            }
            // Stores the current item in the previous slot, so the run keeps one item beyond the
            // left edge as the segment's start.
            if (replacePrevious) {
                items[index - 1] = items[index];
            }
            return false;
        }

        /// <summary>
        /// Top wins when both vertical zones are set. Any other zones, including None, give Bottom.
        /// </summary>
        private static int GetVerticalEdge(ref Rectangle bounds, ClippingZones zones) {
            if ((zones & ClippingZones.Top) != ClippingZones.None) {
                return bounds.Top;
            }
            return bounds.Bottom;
        }

        /// <summary>
        /// Left wins when both horizontal zones are set. Otherwise the right edge is returned.
        /// </summary>
        private static int GetHorizontalEdge(ref Rectangle bounds, ClippingZones zones) {
            if ((zones & ClippingZones.Left) != ClippingZones.None) {
                return bounds.Left;
            }
            return bounds.Right;
        }
    }
}
