/*
 * Paints parts of an axis: section background bands, label text, tick marks and grid lines, either
 * flat or through the 3D engine. PaintLabelBrush fills a span with the back color of the section
 * or sections it resolves. DrawAxisText positions one label, drops it when it would crowd the
 * previously kept label, and draws it. DrawTickLabel skips ticks that fall on the bounds edges. It
 * then sends x positions to DrawTickMarkRotated and y positions to DrawTickMark; each of these
 * hands off to a wall helper in 3D. Colors, pen and font travel in AxisPaintTarget, and layout
 * values travel in AxisLayoutState.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public abstract partial class Axis : AxisSectionBase, IDisposable, IRequiresIndex
	{
		void PaintLabelBrush(AxisLayoutState state, SeriesPainter painter, bool highlight, double length, double position, bool applyScale, ref AxisPaintTarget target)
		{
			// Only the section lookup uses the scaleFactor-shifted start and stop; every fill uses
			// the unshifted position and end.
			double end = position + length;
			double start = position;
			double stop = end;
			if (applyScale)
			{
				start += state.scaleFactor;
				stop += state.scaleFactor;
			}
			Brush brush;
			if (sections != null)
			{
				// A non-NaN result is treated as a boundary inside the span. For position 10,
				// length 20 and split 18, the range 10..18 gets the section at start and 18..30
				// gets the section at stop.
				double split = sections.GetSectionSpan(start, stop);
				if (!double.IsNaN(split))
				{
					// ResolveSection rewrites target by ref, so hasBackColor is checked again
					// after each call.
					state.section = sections.ResolveSection(painter, this, highlight, (int)start, ref target);
					if (target.hasBackColor)
					{
						brush = new SolidBrush(target.backColor);
						try
						{
							painter.FillAxisRange(brush, target.backColor, position, split, this);
						}
						finally
						{
							if (brush != null)
							{
								((IDisposable)brush).Dispose();
							}
						}
					}
					state.section = sections.ResolveSection(painter, this, highlight, (int)stop, ref target);
					if (target.hasBackColor)
					{
						brush = new SolidBrush(target.backColor);
						try
						{
							painter.FillAxisRange(brush, target.backColor, split, end, this);
						}
						finally
						{
							if (brush != null)
							{
								((IDisposable)brush).Dispose();
							}
						}
					}
					// Returning here skips the single full-span fill below.
					return;
				}
				state.section = sections.ResolveSection(painter, this, highlight, (int)start, ref target);
			}
			// When sections is null, the target passed in alone decides whether anything is
			// filled.
			if (target.hasBackColor)
			{
				brush = new SolidBrush(target.backColor);
				try
				{
					painter.FillAxisRange(brush, target.backColor, position, end, this);
				}
				finally
				{
					if (brush != null)
					{
						((IDisposable)brush).Dispose();
					}
				}
			}
		}
		void DrawAxisText(SeriesPainter painter, string text, ref Rectangle bounds, ref Point location, AxisLayoutState state, AxisPaintTarget target, long index, int position, ref int lastPosition, ref int lastAlternatePosition, bool checkOverlap, bool isEdge)
		{
			// A highlighted label is projected at depth labelHeight. On the wall depth, it is
			// pushed further by zSig times firstLabelIndex.
			if (state.isHighlighted)
			{
				Point3D point = default(Point3D);
				point.x = location.X;
				point.y = location.Y;
				point.z = state.labelHeight;
				ScaleInfoBase scaleInfo = painter.m_scaleInfo;
				if (state.labelHeight == scaleInfo.m_zWall)
				{
					point.z += scaleInfo.m_zSig * state.firstLabelIndex;
				}
				location = painter.m_engine3D.Project(ref point);
			}
			bool alternate;
			if (state.isStaggered)
			{
				// Staggered labels alternate by parity. With anchorY 0, indices 0, 2, 4 go to the
				// shifted row.
				alternate = ((index & 1) == (state.anchorY & 1));
			}
			else
			{
				alternate = false;
			}
			if (alternate)
			{
				if (state.hasKeyLabels)
				{
					location.Y += state.precision * state.labelSize.Height;
				}
				else
				{
					location.X -= state.precision * state.labelSize.Width;
				}
			}
			// Each row keeps its own last kept position, so staggered rows do not crowd each other
			// out.
			if ((isEdge && (!state.showTicks || labelAngleValue == 0)) || checkOverlap)
			{
				int previous = alternate ? lastAlternatePosition : lastPosition;
				int space = Math.Abs(position - previous);
				SizeF sizeF = state.graphics.MeasureString(text, target.font, 0, false);
				Size size = sizeF.ToSize();
				if (labelAngleValue != 0)
				{
					ComputeRotatedSize(state.hasKeyLabels, ref size, labelAngleValue);
				}
				// Key labels compare rotated width with the gap, other labels compare height. For
				// position 100, previous 70 and width 35, the label is blanked. The last position
				// stays 70 for the next comparison.
				if (state.hasKeyLabels ? size.Width > space : size.Height > space)
				{
					text = string.Empty;
				}
				else if (alternate)
				{
					lastAlternatePosition = position;
				}
				else
				{
					lastPosition = position;
				}
			}
			// A measure-only pass just paints the bounds rectangle and returns before the label
			// event.
			if (painter.m_measureOnly)
			{
				state.graphics.PaintRectangle(Brushes.Black, null, bounds);
				return;
			}
			// The event may replace the text. A null or empty result, including a blanked overlap,
			// draws nothing.
			text = painter.GetAxisLabelFromEvent(this, text);
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			state.graphics.ExtraClass = "AxisText";
			// Drawing into bounds is used only when ticks are shown and property 15 is set.
			// Wrapping text gets its height forced to state.order, and the caller sees that height
			// through the ref parameter.
			if (state.showTicks && propertyManager.IsSet(15))
			{
				if ((target.textFormat.FormatFlags & StringFormatFlags.NoWrap) == 0)
				{
					bounds.Height = state.order;
				}
				target.textFormat.DrawString(state.graphics, target.font, text, ref bounds);
			}
			else
			{
				target.textFormat.DrawString(state.graphics, target.font, text, location);
			}
			state.graphics.ExtraClass = string.Empty;
		}
		void DrawTickLabel(SeriesPainter painter, AxisLayoutState state, AxisPaintTarget target, Rectangle[] bounds, bool includeStart, bool includeEnd, int length, int position)
		{
			if (target.tickMark == TickMark.None && !target.gridLines)
			{
				return;
			}
			if (state.hasKeyLabels)
			{
				// Unless the caller includes them, positions within a pixel of the Right or Left
				// edge are skipped. The vertical case below also allows for the margins.
				if (!includeEnd && position >= bounds[state.offsetX].Right - 1)
				{
					return;
				}
				if (!includeStart && position <= bounds[state.offsetX].Left + 1)
				{
					return;
				}
				DrawTickMarkRotated(painter, state, target, position, length);
			}
			else
			{
				if (!includeEnd && position <= bounds[state.offsetX].Top + TrailingMargin + 1)
				{
					return;
				}
				if (!includeStart && position >= bounds[state.offsetX].Bottom - LeadingMargin - 1)
				{
					return;
				}
				DrawTickMark(painter, state, target, position, length);
			}
		}
		static void DrawTickMark(SeriesPainter painter, AxisLayoutState state, AxisPaintTarget target, int position, int length)
		{
			if (painter.IsFlag(AttributesFlags.Show3D))
			{
				DrawAxisWall(painter, target.tickPen, position, target.gridLines, state, length);
				return;
			}
			if (target.tickMark != TickMark.None)
			{
				// With labelWidth 50, length 5 and precision 0, an Outside tick spans x 45..50 and
				// an Inside tick 50..55. Any other mark spans 45..55.
				painter.m_gx.DrawLine(target.tickPen, (target.tickMark != TickMark.Inside) ? (state.labelWidth - length + state.precision) : (state.labelWidth + state.precision), position, (target.tickMark != TickMark.Outside) ? (state.labelWidth + length + state.precision) : state.labelWidth, position);
			}
			if (target.gridLines)
			{
				painter.DrawHorizontalLines(target.tickPen, position, true);
			}
		}
		static void DrawTickMarkRotated(SeriesPainter painter, AxisLayoutState state, AxisPaintTarget target, int position, int length)
		{
			if (painter.IsFlag(AttributesFlags.Show3D))
			{
				DrawGridWall(painter, target.tickPen, position, target.gridLines, state, length);
				return;
			}
			if (target.tickMark != TickMark.None)
			{
				if (target.textFormat.Angle != 0f && target.textFormat.Angle != 90f && state.isEnabled)
				{
					// For label angles other than 0 and 90, the start x moves by length divided by
					// tan(angle), so the tick leans with the text. At 45 degrees with length 5, it
					// moves by 5.
					painter.m_gx.DrawLine(target.tickPen, position + (int)(length / Math.Tan(AngleConverter.ToRadians(target.textFormat.Angle))), (target.tickMark != TickMark.Inside) ? (state.labelWidth + length - state.precision) : (state.labelWidth - state.precision), position, (target.tickMark != TickMark.Outside) ? (state.labelWidth - length - state.precision) : state.labelWidth);
				}
				else
				{
					painter.m_gx.DrawLine(target.tickPen, position, (target.tickMark != TickMark.Inside) ? (state.labelWidth + length - state.precision) : (state.labelWidth - state.precision), position, (target.tickMark != TickMark.Outside) ? (state.labelWidth - length - state.precision) : state.labelWidth);
				}
			}
			if (target.gridLines)
			{
				painter.DrawVerticalLines(target.tickPen, position, true);
			}
		}
		static void DrawAxisWall(SeriesPainter painter, Pen pen, int position, bool gridLines, AxisLayoutState state, int length)
		{
			if (gridLines)
			{
				painter.DrawHorizontalLines(pen, position, state.isHovered);
			}
			ScaleInfoBase scaleInfo = painter.m_scaleInfo;
			// A nonzero firstLabelIndex replaces length. On the wall depth, the tick runs along z
			// from m_zWall. Otherwise it runs along x at depth labelHeight.
			if (state.firstLabelIndex != 0)
			{
				length = state.firstLabelIndex;
			}
			if (state.labelHeight == scaleInfo.m_zWall && state.firstLabelIndex != 0)
			{
				painter.m_engine3D.DrawLine(painter.m_gx, pen, state.labelWidth - 1, position, scaleInfo.m_zWall, state.labelWidth - 1, position, scaleInfo.m_zWall + scaleInfo.m_zSig * length);
				return;
			}
			painter.m_engine3D.DrawLine(painter.m_gx, pen, state.labelWidth, position, state.labelHeight, state.labelWidth + scaleInfo.m_x3DSig * (length - 1), position, state.labelHeight);
		}
		static void DrawGridWall(SeriesPainter painter, Pen pen, int position, bool gridLines, AxisLayoutState state, int length)
		{
			ScaleInfoBase scaleInfo = painter.m_scaleInfo;
			if (state.firstLabelIndex != 0)
			{
				length = state.firstLabelIndex;
			}
			// Without a floor, only a grid line from the plot bottom to its top at wall depth is
			// drawn, and no tick.
			if (!scaleInfo.HasFloor)
			{
				if (gridLines)
				{
					painter.m_engine3D.DrawLine(painter.m_gx, pen, position, scaleInfo.m_plotAreaBounds.Bottom, scaleInfo.m_zWall, position, scaleInfo.m_plotAreaBounds.Top - 1, scaleInfo.m_zWall);
				}
				return;
			}
			if (gridLines)
			{
				painter.DrawVerticalLines(pen, position, state.isHovered);
			}
			// This mirrors DrawAxisWall: on the wall depth the tick extends along z, otherwise it
			// extends down the y axis from labelWidth.
			if (state.labelHeight == scaleInfo.m_zWall && state.firstLabelIndex != 0)
			{
				painter.m_engine3D.DrawLine(painter.m_gx, pen, position, state.labelWidth + 1, scaleInfo.m_zWall, position, state.labelWidth + 1, scaleInfo.m_zWall + scaleInfo.m_zSig * length);
				return;
			}
			painter.m_engine3D.DrawLine(painter.m_gx, pen, position, state.labelWidth, state.labelHeight, position, state.labelWidth + length - 1, state.labelHeight);
		}
	}
}
