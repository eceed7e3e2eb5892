/*
 * Turns axis data values into pixel positions and works out where each axis label is drawn.
 * ComputeValuePosition picks the scale segment whose value range holds the value, then
 * ComputeScaledOffset converts the value to a pixel offset. A scale-break result is returned as it
 * is; any other result is clamped, shifted by the margins and made absolute. CalculateLabelBounds
 * uses those offsets for the edges of a label slot, builds the label rectangle and its anchor
 * point, and flips any negative width or height. ComputeRotatedSize adjusts a label size for a
 * rotation angle.
 */
namespace DravoTec.WinForms
{
	using System;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Data;
	using System.Drawing;

	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, SysaVo.WinForms.Internal.IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, DravoTec.WinForms.Internal.IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, SysaVo.WinForms.Internal.IHotSpot, SysaVo.WinForms.Internal.ICommandContext, SysaVo.WinForms.Internal.IPropertyManagerContainer
	{
		#region InternalMethods

		internal int ComputeScaledOffset(ScaleInfoBase scaleInfo, AxisScale scale, double v)
		{
			int offset = 0;

			// When ScaleBreakOffset handles the value, its offset is returned directly, skipping
			// the clamping, margins and OffsetToAbsolute below.
			if (ScaleBreakOffset(scaleInfo, scale, v, ref offset))
				return offset;

			offset = scale.ToIndex(v) + scale.Offset;

			// if out of range
			if (offset > 1073741823)
				offset = 1073741823;
			else if (offset < -1073741824)
				offset = -1073741824;

			int margin = Inverted ? TrailingMargin : LeadingMargin;

			offset += margin + this.MarginFromMin - this.marginCorrection;
			return this.OffsetToAbsolute(scaleInfo, offset);
		}

		internal int ComputeValuePosition(ScaleInfoBase scaleInfo, double val)
		{
			return this.ComputeScaledOffset(scaleInfo, FindScaleAtValue(val), val);
		}
		
		/// <summary>
		/// With several scales, the first scale whose span Offset..Offset+Size+1 holds the offset
		/// wins, and the offset is made relative to it: Offset 100 and offset 120 give 20. With one
		/// scale, or when none matches, scales[0] is returned and the offset is left unchanged.
		/// </summary>
		private AxisScale FindScaleAtOffset(ScaleInfoBase scaleInfo, ref int offset)
		{
			if (scales.Count > 1)
			{
				foreach (AxisScale am in scales)
				{
					if ((offset >= am.Offset) && (offset <= am.Offset + am.Size + 1))
					{
						offset = offset - am.Offset;
						return am;
					}
				}
			}

			return scales[0];
		}

		/// <summary>
		/// Picks the first scale whose From..To range holds the value, so a value shared by two
		/// adjacent scales goes to the earlier one. Needs at least one scale, since scales[0] is
		/// the fallback.
		/// </summary>
		internal AxisScale FindScaleAtValue(double val)
		{
			if (scales.Count <= 1) 
			{
				return this.scales[0];
			}
			foreach (AxisScale am in scales)
			{
				if ((val >= (double)am.From) && (val <= (double)am.To))
				{
					return am;
				}
			}

			return scales[0];
		}

		private void CalculateLabelBounds(
				ScaleInfoBase scaleInfo, AxisScale scale, AxisLayoutState info, double begin, double end,
				double scaleStackHeight, bool isCategorized, bool isTicks, bool isSection,
					out Rectangle displayRectangle, out Point labelPos)
		{
			int x0, mid, segWidth;
			double	point1, point2;

			x0 = 0;
			segWidth = 0; mid = 0;

			if (isCategorized)
			{
				if (IsCategorical(scaleInfo.m_useXData))
				{
					// Categorical data moves begin, and end for ticks, by half a category so the
					// slot lines up with the category rather than its edge.
					begin += 0.5d;
					if (isTicks)
						end += 0.5d;
				}

				x0 = ComputeScaledOffset(scaleInfo, scale, begin - end);
				if (isSection)
					point1 = begin - 0.5d;
				else
					point1 = begin;
				segWidth = ComputeScaledOffset(scaleInfo, scale, point1) - x0;
				mid = (x0 + x0 + segWidth) / 2;
			}
			else
			{
				if (isTicks)
					end += scaleStackHeight;

				if (isTicks && info.showTicks && (labelAngleValue != 0))
					point2 = scaleStackHeight;
				else
					point2 = end;

				// The three offsets are the pixel positions before, at and after begin, in the
				// direction GetSign gives.
				int			sign = GetSign(scaleInfo);
				int			signPixelOffsetBegin = ComputeScaledOffset(scaleInfo, scale, begin - sign * point2);
				int			signPixelOffsetMid = ComputeScaledOffset(scaleInfo, scale, begin);
				int			signPixelOffsetEnd = ComputeScaledOffset(scaleInfo, scale, begin + sign * scaleStackHeight);

				int		halfWidth;
				StringAlignment alignment = info.hasKeyLabels ? info.horizontalAlignment : info.verticalAlignment;

				// Near spans mid to end, Far spans begin to mid. Center uses the smaller of the
				// two half spans: begin 100, mid 140, end 200 give x0 120, halfWidth
				// min(20,60)=20, x0 130, width 20.
				switch (alignment)
				{
					case StringAlignment.Near:
						x0 = signPixelOffsetMid;
						segWidth = signPixelOffsetEnd - x0;
						mid = x0;
						break;
					case StringAlignment.Center:
						x0 = (signPixelOffsetMid + signPixelOffsetBegin) / 2;
						halfWidth = Math.Min(Math.Abs(signPixelOffsetMid - x0), Math.Abs(signPixelOffsetEnd - signPixelOffsetMid));
						x0 = signPixelOffsetMid - halfWidth / 2;
						segWidth = halfWidth;
						mid = signPixelOffsetMid;
						break;
					case StringAlignment.Far:
						x0 = signPixelOffsetBegin;
						segWidth = signPixelOffsetMid - x0;
						mid = x0 + segWidth;
						break;
				}
			}

			// Key labels lay the slot along x; other labels lay it along y, with the slot width
			// used as the height.
			if (info.hasKeyLabels)
			{
				int top = info.labelWidth + info.minLabelSpacing;

				displayRectangle = new Rectangle(x0, top, segWidth, info.labelSize.Height);
				labelPos = new Point(mid, displayRectangle.Y);
			}
			else
			{
				int left = info.labelWidth - info.minLabelSpacing;

				// An unclipped label moves left by its own width. A clipped vertical label with
				// negative m_zSig moves left by twice its width.
				if (!info.isClipped)
					left -= info.labelSize.Width;
				else if (info.isVertical && (scaleInfo.m_zSig < 0))
					left -= info.labelSize.Width * 2;

				displayRectangle = new Rectangle(left, x0, info.labelSize.Width, segWidth);
				labelPos = new Point(info.horizontalAlignment == StringAlignment.Near ? displayRectangle.Left : displayRectangle.Right, mid);
			}

			// An inverted axis can give negative sizes. The edge is moved back and the size made
			// positive: x 50 with width -20 becomes x 30, width 20. The anchor then uses Right
			// regardless of alignment.
			if ((displayRectangle.Width < 0) || (displayRectangle.Height < 0))
			{
				int x = displayRectangle.X;
				int y = displayRectangle.Y;
				int w = displayRectangle.Width;
				int h = displayRectangle.Height;

				if (w < 0)
				{
					x = displayRectangle.X + displayRectangle.Width;
					w *= -1;
				}
				if (h < 0)
				{
					y = displayRectangle.Y + displayRectangle.Height;
					h *= -1;
				}

				displayRectangle = new Rectangle(x, y, w, h);

				labelPos = new Point(info.hasKeyLabels ? mid : displayRectangle.Right, info.hasKeyLabels ? displayRectangle.Y : mid);
			}
		}

		/// <summary>
		/// Gives the bounding box of the rotated label, with one side capped so it stays inside the
		/// slot. With |sin| 0.6, |cos| 0.8 and size 100x20, a non-inverted label gets width
		/// 80+12=92 and height min(60+16, 20/0.8)=25. Inverted swaps the roles, capping width by
		/// Height/|sin|. The 1e-13 checks skip the cap where dividing would blow up.
		/// </summary>
		private static void ComputeRotatedSize(bool inverted, ref Size s, int degrees)
		{
			int w, h;

			if (degrees == 0)
				return;

			double angle, sinAngNrm, cosAngNrm;
			angle = AngleConverter.b(degrees);
			sinAngNrm = Math.Abs(Math.Sin(angle));
			cosAngNrm = Math.Abs(Math.Cos(angle));

			if (inverted)
			{
				w = (int)(s.Width * cosAngNrm + s.Height * sinAngNrm);
				if (sinAngNrm > 1e-13)
				{
					h = (int)(s.Height / sinAngNrm);
					if (h < w)
						w = h;
				}

				s.Height = (int)(s.Width * sinAngNrm + s.Height * cosAngNrm);
				s.Width = w;
				return;
			}

			h = (int)(s.Width * sinAngNrm + s.Height * cosAngNrm);
			if (cosAngNrm > 1e-13)
			{
				w = (int)(s.Height / cosAngNrm);
				if (w < h)
					h = w;
			}

			s.Width = (int)(s.Width * cosAngNrm + s.Height * sinAngNrm);
			s.Height = h;
		}
		#endregion
	}
}
