/*
 * Holds flag-backed layout properties for a dockable bar and the routine that paints it. Paint
 * narrows a working rectangle in stages: bar margins, plot-area margins, border margins, compact
 * adjustment and the external gap. It stores the result as paintedArea, widens it again to paint
 * the border, paints any titles, then passes the remainder to PaintClient. Afterwards it restores
 * the clip and the caller's rectangle, then removes the bar's thickness from paintInfo.r.
 */
using System;
using System.Drawing;
using System.Collections.ObjectModel;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public abstract partial class DockableBar : IDockableBarMouse, IPropertyManagerContainer, IDockableBar
											  , IRequiresFrameAmbient, IFrameAmbient, IDisplayAmbient
											  , IStringAmbient, IPersistable, IDisposable
	{
		//#################################################
		// Protected properties and definitions

		protected int ExternalGap
		{
			// Reports zero unless the CompactPaint flag is set, while the stored value is kept
			// unchanged.
			get { return ((barFlags & BarFlags.CompactPaint) == 0) ? 0 : externalGapValue; }
			set { externalGapValue = value; }
		}

		protected Size InternalGap
		{
			get { return internalGapValue; }
			set { internalGapValue = value; }
		}

		protected bool Compact
		{
			get { return((barFlags & BarFlags.Compact) != 0); }
			set
			{
				if (value)
					barFlags |= BarFlags.Compact;
				else
					barFlags &= ~BarFlags.Compact;
				// The bar state is refreshed before the repaint request so that the repaint sees
				// the new flag.
				UpdateBarState();
				RequestRepaint();
			}
		}

		protected Collection<TitleDockable> Titles
		{
			get
			{
				// The collection is created lazily, and its frame ambient is set once when it is
				// created.
				if (titles == null)
				{
					titles = new TitleCollection();
					AmbientUtils.SetFrameAmbient(titles, this);
				}
				return titles;
			}
		}

		protected internal IDisplayAmbient Ambient
		{
			get { return frameAmbient; }
		}

		internal ActionBarPanel ActionBar
		{
			// This throws InvalidCastException if the frame ambient is not a Chart.
			get { return ((Chart) this.frameAmbient).ActionBar; }
		}

		protected bool PlotAreaOnly
		{
			get { return((barFlags & BarFlags.PlotAreaOnly) != 0); }
			set
			{
				if (value)
					barFlags |= BarFlags.PlotAreaOnly;
				else
					barFlags &= ~BarFlags.PlotAreaOnly;
				UpdateBarState();
				// Changing the plot-area mode changes the bar's extent, so this recalculates the
				// frame layout instead of only repainting.
				RecalcFrameLayout(true);
			}
		}

		//#################################################
		// Protected methods

		protected bool Paint(DravoTec.WinForms.Adornments.Internal.PaintBar	paintBar
						   , ref DravoTec.WinForms.Adornments.Internal.PaintInfo	paintInfo)
		{
			Rectangle					rSaved
									  , rBack
									  , rB;
			Rectangle[]					rtp;
			Size						sBorder1
									  , sBorder2;
			Rectangle					r;												// Outside rectangle (< inside margins)
			bool						paintOuter
									  , paintBackground
									  , separateBorder
									  , fillHost
									  , useFrameClip
									  , horizontal
									  , vertical
									  , result;
			IAdornment					ad;
			GraphicsRegion				gr1
									  , gr2;
			int							gap
									  , gapTotal
									  , tw
									  , th;
			Color						back;

			// Nothing is painted while the frame is serializing, and the method returns false.
			if (this.frameAmbient.IsSerializing)
				return false;

			// The caller's rectangle is saved because Borders mode replaces it with
			// bordersRectangle, and it is restored near the end.
			rSaved = paintInfo.r;
			gr1 = null;
			gr2 = null;
			if ((paintBar & PaintBar.Borders) != 0)
				paintInfo.r = bordersRectangle;

			if ((paintBar & PaintBar.Body) == 0)
				paintOuter = true;
			else
				paintOuter = (paintBar & PaintBar.Client) != 0;
			paintBackground = (paintBar & PaintBar.Background) != 0;
			separateBorder = border != DockBorder.External;

			// With an external border, the host shows through only when BackColor is translucent
			// (alpha below 255). Any other border type always needs the host fill.
			if (!paintBackground || (paintBar & PaintBar.Client) != 0)
				fillHost = false;
			else if (border != DockBorder.External)
				fillHost = true;
			else
			{
				back = BackColor;
				fillHost = back.A != 255;
			}

			if (paintOuter)
			{
				// Only non-vector frames are painted here. Vector borders are painted after the
				// background, through the clipping path below.
				if (border == DockBorder.External
						&& (paintBar & PaintBar.Frame) != 0
						&& !(frame.Border is VectorBorder))
				{
					rBack = paintInfo.r;
					PaintAdornment(paintBar, AdornmentItem.Frame, ref rBack, ref paintInfo, paintBackground);
				}
				// An outer-only pass ends here and returns true.
				if ((paintBar & PaintBar.Client) == 0)
					return true;
			}
			else if (fillHost)
				paintInfo.adornmentInfo.host.PaintBackground(ref paintInfo, ref paintInfo.r, border);

			// Paint bar background, and border if specified

			paintInfo.adornmentBack = null;
			// The whole rectangle is filled here only for an external border, because separate
			// borders paint their own area further down.
			if (paintBackground && !separateBorder)
			{
				useFrameClip = frame.Border is VectorBorder;
				if (useFrameClip)
					((IBorderAdornmentPainter) frame.Border).GetClippingPath(paintInfo.gx, AdornmentItem.InnerBorder
																		   , ref paintInfo, paintInfo.r);
				AdornmentUtils.PaintBackground(ref paintInfo, ref paintInfo.r, paintInfo.adornmentBack
											 , BackColor);
				if (useFrameClip)
					PaintAdornment(paintBar, AdornmentItem.InnerBorder, ref paintInfo.r, ref paintInfo, paintBackground);
				// The clipping path is cleared so that later adornments are not clipped to the
				// inner border.
				paintInfo.clippingPath = null;
			}

			horizontal = IsHorizontal;
			vertical = IsVertical;
			ad = paintInfo.adornment;
			if ((barOptions & PartFlags.Labels) != 0)
				ApplyAdornmentMargins(ad);
			if ((barOptions & PartFlags.Points) != 0)
				UpdateMargins(paintInfo.gx);

			sBorder1 = new Size(0, 0);
			sBorder2 = new Size(0, 0);
			r = paintInfo.r;
			// For an external border the bar margins shrink the rectangle. For other borders they
			// are added to the border sizes instead.
			if ((paintBar & PaintBar.Client) != 0 && border == DockBorder.External)
				barMargins.Deflate(ref r);

			// The bar is trimmed along its length to line up with the frame's plot margins. The
			// same axis rule is used again at 210.
			if ((barFlags & BarFlags.PlotAreaOnly) != 0 && frameAmbient != null)
			{
				frameAmbient.GetMargins(paintInfo.gx, ref sBorder1, ref sBorder2);
				if (horizontal)
				{
					r.X += sBorder1.Width;
					r.Width -= sBorder1.Width + sBorder2.Width;
				}
				else if (vertical)
				{
					r.Y += sBorder1.Height;
					r.Height -= sBorder1.Height + sBorder2.Height;
				}
			}

			sBorder1.Width = borderMargins.Left;
			sBorder1.Height = borderMargins.Top;
			sBorder2.Width = borderMargins.Right;
			sBorder2.Height = borderMargins.Bottom;
			if (separateBorder)
			{
				sBorder1.Width += barMargins.Left;
				sBorder1.Height += barMargins.Top;
				sBorder2.Width += barMargins.Right;
				sBorder2.Height += barMargins.Bottom;
			}
			if (horizontal)
			{
				r.X += sBorder1.Width;
				r.Width -= sBorder1.Width + sBorder2.Width;
			}
			else if (vertical)
			{
				r.Y += sBorder1.Height;
				r.Height -= sBorder1.Height + sBorder2.Height;
			}

			if ((barFlags & BarFlags.Compact) != 0)
				AdjustCompactRectangle(paintInfo.gx, dock, ref r);

			// For example, a gapTotal of 10 with a separate border shrinks the cross axis by 10
			// and shifts it by 10 only when docked Top or Left. With an external border it shifts
			// by 5, which centres the bar.
			if (externalGapValue != 0)
			{
				gapTotal = ((IDisplayAmbient) frameAmbient).LogicalToPhysical(externalGapValue);
				gap = separateBorder ? gapTotal : gapTotal / 2;
				if (horizontal)
				{
					r.Height -= gapTotal;
					if (!separateBorder || dock == DockArea.Top)
						r.Y += gap;
				}
				else if (vertical)
				{
					r.Width -= gapTotal;
					if (!separateBorder || dock == DockArea.Left)
						r.X += gap;
				}
			}

			// This records the area inside the border margins, then widens the rectangle back so
			// the border adornment covers the margin strips.
			paintedArea = r;
			if (horizontal)
			{
				r.X -= sBorder1.Width;
				r.Width += sBorder1.Width + sBorder2.Width;
			}
			else if (vertical)
			{
				r.Y -= sBorder1.Height;
				r.Height += sBorder1.Height + sBorder2.Height;
			}

			// Paint border area if specified

			if (separateBorder)
			{
				// DockBorder.None gets a plain background instead of a border adornment.
				// ExtraClass tags the graphics output and is cleared afterwards.
				if (paintBackground && border == DockBorder.None)
				{
					paintInfo.gx.ExtraClass = "Background";
					AdornmentUtils.PaintBackground(ref paintInfo, ref r, paintInfo.adornmentBack
												 , BackColor);
				}
				else
				{
					paintInfo.gx.ExtraClass = "Border";
					PaintAdornment(paintBar, AdornmentItem.Border, ref r, ref paintInfo, paintBackground);
				}
				paintInfo.gx.ExtraClass = null;
			}

			OnBarEvent(BarEvent.PrepareGraphics, paintInfo.gx);

			// Client painting is clipped to paintInfo.r, and gr1 keeps the previous clip so it can
			// be restored.
			if ((paintBar & PaintBar.Client) != 0)
			{
				gr1 = paintInfo.gx.Clip;
				gr2 = paintInfo.gx.CreateRegion(paintInfo.r);
				paintInfo.gx.Clip = gr2;
			}

			// Titles take the strips between r and r deflated by the border margins, and the
			// client receives only the inner rectangle.
			if (titles != null)
			{
				rB = r;
				this.borderMargins.Deflate(ref rB);
				rtp = RectangleLayout.SplitAroundRectangle(ref r, ref rB, 0);
				titles.PaintTitles(new SeriesPainter(paintInfo.gx), rtp);
				r = rB;
			}

			paintInfo.rClient = r;
			result = PaintClient(paintBar, ref paintInfo);

			// Put everything back
			if ((paintBar & PaintBar.Client) != 0)
			{
				// The previous clip is put back, and the temporary region is disposed after it.
				paintInfo.gx.Clip = gr1;
				if (gr1 != null)
					gr1.Dispose();
			}
			if (gr2 != null)
				gr2.Dispose();

			if ((paintBar & PaintBar.Borders) != 0)
				paintInfo.r = rSaved;

			// The bar's thickness is removed from the caller's rectangle, and the origin moves
			// only for Top or Left docking. For example, a bar 40 high docked Top moves Y from 0
			// to 40 and cuts Height from 300 to 260.
			if (IsHorizontal)
			{
				th = bordersRectangle.Height;
				if (dock == DockArea.Top)
					paintInfo.r.Y += th;
				paintInfo.r.Height -= th;
			}
			else if (IsVertical)
			{
				tw = bordersRectangle.Width;
				if (dock == DockArea.Left)
					paintInfo.r.X += tw;
				paintInfo.r.Width -= tw;
			}

			// The result comes from PaintClient.
			return result;
		}
	}
}
