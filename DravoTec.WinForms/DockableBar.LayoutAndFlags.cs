/*
 * Computes where a docked bar sits in the frame's layout rectangle and how thick it is.
 * RecalcLayoutCore sizes the bar across its docked edge, cuts that thickness from the remaining
 * rectangle in the layout args and adjusts the background rectangle. Bits in barOptions act as
 * pending work: Series asks the ChangeDock event for a thickness, Labels re-reads adornment
 * margins, Points updates margins and Titles runs a best-size pass. Series, Labels and Titles are
 * cleared once handled. UpdateBarState and RecalcFrameLayout set these bits, and RecalcFrameLayout
 * asks the frame to lay out again.
 */
namespace DravoTec.WinForms 
{
	using System;
	using System.Drawing;
	using DravoTec.WinForms;
	using SysaVo.WinForms;
	using DravoTec.WinForms.Adornments;
	using DravoTec.WinForms.Adornments.Internal;
	using DravoTec.WinForms.Internal;

	using IPropertyManagerContainer = SysaVo.WinForms.Internal.IPropertyManagerContainer;

	public abstract partial class DockableBar : DravoTec.WinForms.Internal.IDockableBarMouse, IPropertyManagerContainer, IDockableBar, IRequiresFrameAmbient, IFrameAmbient, IDisplayAmbient, SysaVo.WinForms.Internal.IStringAmbient, SysaVo.WinForms.Internal.IPersistable, IDisposable
	{
		/// <summary>
		/// calculates dimensions 
		/// </summary>
		private void ApplyAdornmentMargins(IAdornment ad) {
			// Clearing Labels marks the adornment margins as current, so later layouts skip this
			// work until the bit is set again.
			barOptions &= ~PartFlags.Labels;
			if (ad != null)
			{
				Rectangle ma = new Rectangle(0, 0, 0, 0);
				Rectangle im = ma;
				if (border != DockBorder.None)
				{
					// CompactPaint measures the Shadow item instead of Main. With no border, ma
					// and im stay zero.
					if ((barFlags & BarFlags.CompactPaint) != 0)
						 ad.RecalcLayout(AdornmentItem.Shadow, ref ma, ref im, unchecked((int)dock));
					else ad.RecalcLayout(AdornmentItem.Main,   ref ma, ref im, unchecked((int)dock));
				}
				// Bit value 8 of the adornment flags switches InternalLine, which changes how
				// RecalcLayoutCore adjusts the background rectangle.
				if(((int)ad.Flags & 8) != 0)
					 barFlags |= BarFlags.InternalLine;
				else barFlags &= ~BarFlags.InternalLine;
				barMargins.Left   =  ma.X;
				barMargins.Top    =  ma.Y;
				// Example: ma = (2, 3, -6, -7) gives Left 2, Top 3, Right 6 - 2 = 4 and Bottom 7 -
				// 3 = 4.
				barMargins.Right  = -ma.Width  - ma.X;
				barMargins.Bottom = -ma.Height - ma.Y;
				// The negated inner extent across the bar becomes backOffset. If the bar is
				// neither vertical nor horizontal, backOffset keeps its old value.
				if(IsVertical)
					backOffset = -im.Width;
				else if(IsHorizontal)
					backOffset = -im.Height;
			}
			else
			{
				barMargins		   = new AreaMargins(0, 0, 0, 0);
				barFlags &= ~BarFlags.InternalLine;
			}
		}
		internal void DeflateBounds(ref Rectangle r, bool bAdditional)
		{
			// Border margins are always removed. The adornment margins are removed first, and only
			// on request.
			if(bAdditional)
				barMargins.Deflate(ref r);
			borderMargins.Deflate(ref r);
		}
		/// <summary>
		///		Used to to setup class state flags
		///	</summary>
		private void UpdateBarState()
		{
			// CompactPaint is set only when the border is not Internal and Compact or PlotAreaOnly
			// is set.
			if(border != DockBorder.Internal && (barFlags & (BarFlags.Compact | BarFlags.PlotAreaOnly)) != 0)
				barFlags |= BarFlags.CompactPaint;
			else
				barFlags &= ~BarFlags.CompactPaint;
			barOptions |= PartFlags.Labels;
			if(autoSize)
				barOptions |= PartFlags.Titles;
		}

		/// <summary>
		///		Called to recalculate layout of the bar. 
		/// </summary>
		protected virtual bool RecalcLayoutCore(BarLayoutEventArgs args, Size size) 
		{
			bool bFixed = false;
			bool bOrient = IsHorizontal;
			bool bVert = IsVertical;
			bool bAutoFit = autoSize;
			int ch = 0;
			if((barOptions & PartFlags.Series) != 0)
			{
				barOptions &= ~PartFlags.Series;
				ch = OnBarEvent(BarEvent.ChangeDock, null);
			}
			// Without autoSize or an event thickness, a stored barHeight or barWidth fixes the
			// thickness, and zero falls back to auto fit.
			if(!autoSize && ch == 0)
			{
				if(bOrient)
				{
					if(barHeight != 0)
					     size.Height = barHeight;
					else bAutoFit = true;
				}
				else if(bVert)
				{
					if(barWidth != 0)
					     size.Width = barWidth;
					else bAutoFit = true;
				}
			}
			if(args.m_bCalcDraw && border != DockBorder.Internal)
				args.FixDraw();
			// These margins remove the margin part from a fixed thickness. They are read again
			// after the adornment and margin updates.
			Size margins = GetMarginsSize();
			if(bOrient)
			{
				// The bar always spans the whole remaining length along its docked edge.
				size.Width = args.m_rect.Width;
				if(ch != 0)
				     size.Height = ch;
				else if(!bAutoFit)
				     size.Height -= margins.Height;
			}
			else if(bVert)
			{
				size.Height = args.m_rect.Height;
				if(ch != 0)
				     size.Width = ch;
				else if(!bAutoFit)
				     size.Width -= margins.Width;
			}
			IAdornment adorn = args.m_adornment;
			if((args.m_flags & LayoutFlag.FullLayout) != 0)
				barOptions |= PartFlags.Labels;
			if(bAutoFit)
				barOptions |= PartFlags.Titles;
			if((barOptions & PartFlags.Labels) != 0)
			{
				// need to recalc adornment dimensions
				ApplyAdornmentMargins(adorn);
			}
			if((barOptions & PartFlags.Points) != 0)
				UpdateMargins(args.Graphics);
			margins = GetMarginsSize();
			if((barOptions & PartFlags.Titles) != 0)
			{
				barOptions &= ~PartFlags.Titles;
				// find the best size
				BarBestSize bs = new BarBestSize();
				bs.rTotal = args.m_rect;
				Size szl = new Size(0, 0);
				Size szr = new Size(0, 0);
				// PlotAreaOnly subtracts the frame's side margins from the length offered to the
				// best-size handler.
				if((barFlags & BarFlags.PlotAreaOnly) != 0 && frameAmbient != null)
					frameAmbient.GetMargins(args.Graphics, ref szl, ref szr);
				bs.nCurrDockPos = bs.nDockPos = dock;
				if(bOrient)
					bs.size = new Size(size.Width - szl.Width - szr.Width, size.Height);
				else if(bVert)
					bs.size = new Size(size.Width, size.Height - szl.Height - szr.Height);
				bs.size.Width  -= margins.Width;
				bs.size.Height -= margins.Height;
				bs.sizeAvail		   = bs.size;
				bs.Graphics			   = args.Graphics;
				bs.printing			   = (args.m_flags & LayoutFlag.Print) != 0;
				OnBarEvent(BarEvent.BestSize, bs);
				// This clamps the width to minWidth for every orientation.
				bs.size.Width = Math.Max(bs.size.Width, minWidth);
				// The external gap is converted to physical units and added to the negotiated
				// thickness.
				int nGap = ((IDisplayAmbient)frameAmbient).LogicalToPhysical(externalGapValue);
				if(bOrient)	 size.Height = bs.size.Height + margins.Height + nGap;
				else if(bVert) size.Width = bs.size.Width + margins.Width + nGap;
				// bFixed reports that the thickness was computed instead of being taken from a
				// stored or event value.
				bFixed = true;
			}
			else if(bAutoFit)
				bFixed = true;
			else if(bOrient)
				size.Height += margins.Height;
			else if(bVert)
				size.Width  += margins.Width;

			// return back the draw param
			Size sizeOrig = size;
			// The size is clamped to the remaining rectangle. sizeOrig keeps the unclamped size
			// for bordersRectangle.
			size.Width  = Math.Min(size.Width, args.m_rect.Width);
			size.Height = Math.Min(size.Height, args.m_rect.Height);
			args.m_rectLastBarClient.Size = size;
			int left = args.m_rect.X;
			int top = args.m_rect.Y;
			// Example: with Top dock, m_rect = (0,0,400,300) and nBar = 30, the bar sits at (0,0)
			// and m_rect becomes (0,30,400,270). With Bottom dock, top is 270 and m_rect's height
			// drops to 270.
			if(bOrient)
			{
				int nBar = size.Height;
				int nBack;
				if(dock == DockArea.Bottom)
				{
					top = args.m_rect.Bottom - nBar;
					nBack = args.m_rect.Y - args.m_rectBack.Y;
				}
				else
				{
					nBack = args.m_rectBack.Bottom;
					args.m_rect.Y += nBar;
					if(args.m_bCalcDraw)
					{
						// With InternalLine the background starts where the remaining rectangle
						// now starts. Otherwise it moves by nBar less backOffset.
						if((barFlags & BarFlags.InternalLine) != 0)
						     args.m_rectBack.Y = args.m_rect.Y;
						else args.m_rectBack.Y += nBar - backOffset;
					}
				}
				args.m_rect.Height -= nBar;
				if(args.m_bCalcDraw)
				{
					// nBack holds the old background bottom, or the gap above the remaining
					// rectangle, so the background height can be rebuilt.
					if((barFlags & BarFlags.InternalLine) == 0)
						args.m_rectBack.Height -= nBar - backOffset;
					else if(dock == DockArea.Top)
						args.m_rectBack.Height = nBack - args.m_rectBack.Y;
					else args.m_rectBack.Height = args.m_rect.Height + nBack;
				}
			}
			else if(bVert)
			{
				int nBar = size.Width;
				int nBack;
				if(dock == DockArea.Right)
				{
					left = args.m_rect.Right - nBar;
					nBack = args.m_rect.X - args.m_rectBack.X;
				}
				else
				{
					// This mirrors the horizontal case on the X axis, where Right docking places
					// the bar against the right edge.
					nBack = args.m_rectBack.Right;
					args.m_rect.X += nBar;
					if(args.m_bCalcDraw)
					{
						if((barFlags & BarFlags.InternalLine) != 0)
						     args.m_rectBack.X = args.m_rect.X;
						else args.m_rectBack.X += nBar - backOffset;
					}
				}
				args.m_rect.Width -= nBar;
				if(args.m_bCalcDraw)
				{
					if((barFlags & BarFlags.InternalLine) == 0)
						args.m_rectBack.Width -= nBar - backOffset;
					else if(dock == DockArea.Left)
						args.m_rectBack.Width = nBack - args.m_rectBack.X;
					else args.m_rectBack.Width = args.m_rect.Width + nBack;
				}
			}
			int clientLeft = left;
			int clientTop = top;
			// An Internal border draws the adornment inside the bar, so the client rectangle is
			// inset by barMargins.
			if(border == DockBorder.Internal)
			{
				args.m_rectLastBarClient.Height -= barMargins.Top + barMargins.Bottom;
				args.m_rectLastBarClient.Width  -= barMargins.Left + barMargins.Right;
				clientTop  += barMargins.Top;
				clientLeft += barMargins.Left;
			}

			args.m_rectLastBar.Location = new Point(left, top);
			args.m_rectLastBar.Size = size;
			args.m_rectLastBarClient.Location = new Point(clientLeft, clientTop);
			bordersRectangle.Location = args.m_rectLastBar.Location;

			bordersRectangle.Size = sizeOrig;
			// clientRect keeps the final client rectangle for later use by the bar.
			clientRect = args.m_rectLastBarClient;
			return bFixed;
		}

		protected internal void RecalcFrameLayout(bool bNeedAutoSize)
		{
			// Auto-sized bars request both margin and best-size recalculation on the next layout.
			if(bNeedAutoSize && autoSize)
			{
				barOptions |= PartFlags.Labels | PartFlags.Titles;
			}
			if(frameAmbient != null)
			{
				// A nonzero initDepth skips the frame relayout.
				if(initDepth == 0)
				{
					((IDisplayAmbient)frameAmbient).RecalcLayout();
				}
			}
		}
		/// <summary>
		/// gets the Flags. 
		/// </summary>
		protected internal BarFlags Flags
		{
			get
			{ 
			    return barFlags;
			}
			set
			{
			    barFlags = value;
			}
		}
		/// <summary>
		/// gets the State. 
		/// </summary>
		internal PartFlags State
		{
			get
			{ 
				return barOptions;
			}
			set
			{
				barOptions = value;
			}
		}
	}
}
