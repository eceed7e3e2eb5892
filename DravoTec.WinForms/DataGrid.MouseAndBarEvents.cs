/*
 * Handles mouse input, bar events, sizing, painting and hit testing for the DataGrid bar. A left
 * press on a scroll bar stores it in activeScrollBar, and mouse move, mouse up and cancel continue
 * or end that drag. When no drag is active and verticalScroll.Span is -1, mouse move, release,
 * enter and leave go to highlightAttributes instead. Bar events and the layout paths set or read
 * needsRefresh, so layout reruns before sizing or painting. HitTest stores highlightedPoint, which
 * HitType, Context and the command menu then read.
 */
using System;
using System.Drawing;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, 
		IRequiresAmbient, IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, 
		IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
		#region Overrides

		protected override void OnMouseDoubleClick(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			ambient.SetFocus();

			// Short-circuit order matters: HitTestCell runs only on a writable raw grid and writes
			// the hit cell into both Span fields, BeginEdit runs only on a hit, and the repaint
			// happens only when editing began.
			if (!readOnly && dataIsRaw 
				&& HitTestCell(e.Location, out verticalScroll.Span, out horizontalScroll.Span) && BeginEdit())
			{
				((IDisplayAmbient)ambient).Repaint(plotBounds);
			}
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button != System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			ambient.SetFocus();

			// The horizontal bar is tested first and returns on a hit, so the vertical bar is
			// never tested for the same press.
			if (horizontalScroll.scrollBar != null)
			{
				if (horizontalScroll.scrollBar.IsHit(e.X, e.Y))
				{
					activeScrollBar = horizontalScroll.scrollBar;
					activeScrollBar.BeginTrack(e.X, e.Y);
					((IDisplayAmbient)ambient).Repaint(plotBounds);
					return;
				}
			}
			if (verticalScroll.scrollBar != null)
			{
				if (verticalScroll.scrollBar.IsHit(e.X, e.Y))
				{
					activeScrollBar = verticalScroll.scrollBar;
					activeScrollBar.BeginTrack(e.X, e.Y);
					((IDisplayAmbient)ambient).Repaint(plotBounds);
				}
			}
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs mouseArgs)
		{
			// While a drag is active, every move goes to that bar and highlight handling gets
			// nothing.
			if (activeScrollBar != null)
			{
				activeScrollBar.Track(mouseArgs.X, mouseArgs.Y);
				((IDisplayAmbient)ambient).Repaint(plotBounds);
				return;
			}

			if (verticalScroll.Span == -1)
			{
				highlightAttributes.HandleMouseMove(mouseArgs, this);
			}
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs mouseArgs)
		{
			if (mouseArgs.Button != System.Windows.Forms.MouseButtons.Left)
			{
				return;
			}

			if (activeScrollBar != null)
			{
				// Clearing activeScrollBar lets later moves reach highlight handling again; the
				// click below is still forwarded after a drag ends.
				activeScrollBar.EndTrack();
				activeScrollBar = null;
				((IDisplayAmbient)ambient).Repaint(plotBounds);
			}

			if (verticalScroll.Span == -1)
			{
				highlightAttributes.HandleMouseClick(mouseArgs, this);
			}
		}

		protected override void OnMouseLeave()
		{
			// Leaving during a drag leaves the highlight state unchanged.
			if (activeScrollBar == null && verticalScroll.Span == -1)
			{
				highlightAttributes.HandleMouseLeave(this);
			}
		}

		protected override void OnMouseEnter()
		{
			if (verticalScroll.Span == -1)
			{
				highlightAttributes.HandleMouseEnter(this);
			}
		}

		protected override void OnCancel()
		{
			// Cancel ends a drag like mouse up but without a repaint.
			if (activeScrollBar != null)
			{
				activeScrollBar.EndTrack();
				activeScrollBar = null;
			}
		}

		protected override int OnBarEvent(BarEvent barEvent, object param)
		{
			switch (barEvent)
			{
				case BarEvent.Init:
				{
					RefreshLayout();
					break;
				}

				case BarEvent.ChangeDock:
				case BarEvent.SetDoubleBuffer:
				case BarEvent.ShowContextMenu:
				case BarEvent.ParentVisible:
				{
					break;
				}

				case BarEvent.ChangeClient:
				{
					// For ChangeClient, param is a bool; only true marks the layout stale.
					if ((bool)param)
					{
						needsRefresh = true;
					}
					break;
				}

				case BarEvent.SizeChanged:
				{
					needsRefresh = true;
					// For SizeChanged, param is an int; the layout is always marked stale, but the
					// bar is invalidated only when param is nonzero.
					if ((int)param != 0)
					{
						Invalidate();
					}
					break;
				}

				case BarEvent.PrepareGraphics:
				{
					if (ambient != null)
					{
						ambient.PrepareGraphics(param as IGraphicsEx);
					}
					break;
				}

				case BarEvent.VisibleChanged:
				{
					if (highlightAttributes != null)
					{
						highlightAttributes.SetVisibleState((bool)param);
					}
					RequestRepaint(RepaintFlags.CommandsOther);
					break;
				}

				case BarEvent.BestSize:
				{
					BarBestSize	bestSize = (BarBestSize)param;
					bool		horizontal = AdornmentUtils.IsHorizontal(bestSize.nDockPos);
					bool		vertical = AdornmentUtils.IsVertical(bestSize.nDockPos);
					int			avail_w = bestSize.rTotal.Width;
					int			avail_h = bestSize.rTotal.Height;
					Rectangle	r;

					// Multiply then divide in integers, e.g. 400x300 at 50 gives 200x150; a value
					// of 0 leaves the full size.
					if (maxSizePercentage != 0)
					{
						avail_w = avail_w * maxSizePercentage / 100;
						avail_h = avail_h * maxSizePercentage / 100;
					}

					// Docked horizontally, width comes from sizeAvail and only height is capped;
					// vertically the reverse; otherwise sizeAvail is used for both.
					if (horizontal)
					{
						r = new Rectangle(0, 0, bestSize.sizeAvail.Width, avail_h);
					}
					else if (vertical)
					{
						r = new Rectangle(0, 0, avail_w, bestSize.sizeAvail.Height);
					}
					else
					{
						r = new Rectangle(0, 0, bestSize.sizeAvail.Width, bestSize.sizeAvail.Height);
					}

					LayoutContent(bestSize.Graphics, ref r, bestSize.printing);
					bestSize.size = ComputeLayoutSize();

					// 8 is added per direction that has more rows or columns, matching
					// GetCompactDisplaySizeAndLayout.
					if (HasMoreRows())
					{
						bestSize.size.Height += 8;
					}

					if (HasMoreColumns())
					{
						bestSize.size.Width += 8;
					}

					// This layout used the best-size rectangle and printing flag, so the next
					// paint or compact sizing lays out again.
					needsRefresh = true;
					break;
				}
			}

			return 0;
		}

		protected override System.Drawing.Size GetCompactDisplaySizeAndLayout(SysaVo.WinForms.Internal.IGraphicsEx gx, System.Drawing.Rectangle r, out ContentLayout layout)
		{
			Size	result;

			// Layout reruns only when stale; the size and contentLayout otherwise reflect the last
			// layout.
			if (needsRefresh)
			{
				LayoutContent(gx, ref r, false);
			}

			result = ComputeLayoutSize();

			if (HasMoreColumns())
			{
				result.Width += 8;
			}

			if (HasMoreRows())
			{
				result.Height += 8;
			}

			layout = contentLayout;

			return result;
		}

		protected override bool PaintClient(PaintBar paint, ref PaintInfo paintInfo)
		{
			// delayed is true when either bit in mask 0x3000 is set, and it is passed to layout
			// and cell painting.
			bool			delayed = ((int)paint & 0x3000) != 0;
			SeriesPainter	painter = new SeriesPainter(ambient as Chart, paintInfo.gx, paintInfo.paintBar);

			painter.TryPrepareRendering(false);

			if (needsRefresh)
			{
				LayoutContentCore(paintInfo.gx, ref paintInfo.rClient, delayed, ref paintInfo.rMain);
			}

			PaintDataCell(painter, paintInfo.rClient, delayed);
			painter.FinishPaint();
			return true;
		}

		private Size ComputeLayoutSize()
		{
			// e.g. Anchor 40, hitRegionIndex 60, horizontal Visible 3 gives 40 + 180 + 1 = 221.
			int wid = verticalScroll.Anchor + hitRegionIndex * horizontalScroll.Visible + 1;
			
			int hei;
			// The header takes one extra row: cellHeight 20, 5 visible rows and a header give 120,
			// then 121 with the final +1.
			if (showHeader)
			{
				hei = cellHeight * (verticalScroll.Visible + 1);
			}
			else
			{
				hei = cellHeight * verticalScroll.Visible;
			}
			return new Size(wid, hei + 1);
		}

		#endregion

		#region Interface implementation

		HitType IHitTestElement.HitType
		{
			get 
			{
				// With no highlighted point, the hit reports the background.
				if (highlightedPoint == null)
				{
					return HitType.Background;
				}

				return HitType.DataGrid;
			}
		}

		object IHitTestElement.Context
		{
			get 
			{
				return highlightedPoint;
			}
		}

		IHitTestElement IHitTest.HitTest(Point pt)
		{
			int series;
			int point;

			int nSeries;
			int nPoint;
			
			// Both out values are passed to ResolveRange without checking whether a cell was hit.
			HitTestCell(pt, out series, out point);

			ResolveRange(series, point, out nSeries, out nPoint);

			highlightedPoint = new SeriesPointIndex(nSeries, nPoint);

			// A point whose series is missing or negative clears the highlight; this is still
			// returned, so callers read the result through HitType and Context.
			if (highlightedPoint.SeriesInternal == null || highlightedPoint.series < 0)
			{
				highlightedPoint = null;
			}

			return this;
		}

		int ICommandContext.GetCommandMenu(out string pTitle)
		{
			const int DockCommandBase = 29517;

			// A highlighted point gets the series menu; otherwise the dock command matching the
			// current Dock value is checked and menu 29600 is returned.
			if (highlightedPoint != null)
			{
				return BuildSeriesMenu(highlightedPoint.series, out pTitle);
			}

			pTitle = Chart.GetCoreString("MenuTitleDataGrid");

			CommandId dock = (CommandId)(DockCommandBase + (int)Dock);

			ambient.GetCommand(dock).Checked = true;
			return 29600;
		}

		internal int BuildSeriesMenu(int series, out string pTitle)
		{
			Command					series_root = (Command)ambient.GetCommand(CommandId.LegendBoxSeries);

			// Removing from the end keeps the remaining indexes valid while the list shrinks.
			for (int i = series_root.SubCommands.Count - 1; i >= 0; i--)
			{
				series_root.SubCommands.RemoveAt(i);
			}

			ICommand				seriesCommand = ambient.GetCommand(CommandId.Series);
			ICommand				edit = ambient.GetCommand(CommandId.LegendBoxEdit);

			edit.Text = Chart.GetCoreString("MenuTitleDataGrid");
			series_root.SubCommands.Add(29600);

			// Only pTitle is kept from this object's GetCommandMenu; its return value is
			// discarded.
			PointAttributesUIObject pauo = new PointAttributesUIObject((Chart)ambient, series, -1, false, false);
			((ICommandContext)pauo).GetCommandMenu(out pTitle);

			// The Series command's subcommands are appended after entry 29600, and series_root's
			// ID is returned as the menu.
			foreach (int ics in seriesCommand.SubCommands)
			{
				series_root.SubCommands.Add(ics);
			}

			return series_root.ID;
		}

		#endregion
	}
}
