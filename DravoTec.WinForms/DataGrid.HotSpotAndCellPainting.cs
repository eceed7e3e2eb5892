/*
 * Paints the data grid's cell area and handles its hot-spot identity and command routing.
 * PaintDataCell runs the painting in a fixed order: backgrounds, horizontal then vertical grid
 * lines, legend-item rows, an optional header legend, then series. Text smoothing is turned off
 * for these passes and restored before the CellPainter is released. The grid-line and legend
 * passes share the scroll state (Position, Visible, Total, Anchor) and the bounds fields, and each
 * splits gridBounds into rows or columns with MulDiv so their edges line up. Commands other than
 * docking go to a point-attributes object for the currently highlighted point.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	#region class DataGrid
	/// <summary>
	/// Represents the Data grid.
	/// </summary>
	public sealed partial class DataGrid: DockableBar, IPropertyManagerContainer, IRequiresAmbient, IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
		#region IHotSpot:
		/// <summary>
		/// The hot-spot ID comes from GetId; this grid offers no title or link, so both of those
		/// return null.
		/// </summary>
		string IHotSpot.ID
		{
			get
			{
				return this.GetId();
			}
		}

		string IHotSpot.Title
		{
			get
			{
				return null;
			}
		}

		ILink IHotSpot.Link
		{
			get
			{
				return null;
			}
		}
		#endregion

		/// <summary>
		/// ToolLeft re-docks the grid, taking the target DockArea from the command's second ID. Any
		/// other command goes to a PointAttributesUIObject built for the highlighted series point.
		/// With nothing highlighted, bContinue is set so the command passes on unhandled.
		/// </summary>
		void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool bBlockDefault)
		{
			switch ((CommandId)e.nID)
			{
				case CommandId.ToolLeft:
					Dock = (DockArea)e.nID2;
					break;

					// point attributes
				default:
					
					if (highlightedPoint != null)
					{
						SeriesPointIndex index = highlightedPoint;
						PointAttributesUIObject uiobject = new PointAttributesUIObject(((Chart)this.Ambient), index.series, index.point, false, false);
						((ICommandContext)uiobject).OnCommandEvent (sender, e, ref bBlockDefault);
					}
					else
						e.bContinue = true;
					break;
			}
		}

		/// <summary>
		/// Draws the whole data cell into r. Backgrounds must come first because the later passes
		/// paint over them. When forExport is true, the grid is flagged for refresh and PaintGrid
		/// is skipped.
		/// </summary>
		private void PaintDataCell (SeriesPainter pe, Rectangle r, bool forExport)
		{
			this.SetContentArea(r);

			IGraphicsEx gx = pe.m_gx;
			pe.m_flags |= PaintMarkFlags.NoHighlightAttr;

			this.PaintBackgrounds(pe);
			CellPainter pdgp = new CellPainter(this, pe, gx);
			SmoothFlags smooth = gx.Smooth;
			// Only the text-smoothing bit is cleared, for every pass below, and the saved value is
			// put back after DrawSeries; other smoothing flags stay as they were.
			gx.Smooth = smooth & ~SmoothFlags.SmoothText;

			pe.m_gx.ExtraClass = "DataGrid_GridLine";
			this.PaintHorizontalGridLines(pe.m_gx, ref pdgp);
			this.PaintVerticalGridLines(pe.m_gx, ref pdgp);
			pe.m_gx.ExtraClass = string.Empty;

			this.PaintLegendItems (pe, ref pdgp);

			if (this.showHeader)
				this.DrawLegend(pe, ref pdgp);

			this.DrawSeries(pe, ref pdgp);
			gx.Smooth = smooth;
			pdgp.Release ();

			if (forExport)
			{
				this.needsRefresh = true;
				return;
			}

			this.PaintGrid(gx);
		}

		/// <summary>
		/// In monochrome style nothing is filled: only a black line along the top of the header row
		/// is drawn. Otherwise the header band (one cellHeight tall, when shown) and the data
		/// background are filled. The data background is widened by verticalScroll.Anchor so it
		/// also covers the strip starting at plotBounds.X.
		/// </summary>
		private void PaintBackgrounds(SeriesPainter pme)
		{
			if (pme.IsStyle(ChartStyles.Monochrome))
			{
				pme.m_gx.ExtraClass = "DataGrid_Back";
				pme.m_gx.DrawLine(Pens.Black, gridBounds.X, plotBounds.Y, gridBounds.Right, plotBounds.Y);
				pme.m_gx.ExtraClass = null;
				return;
			}

			if (this.showHeader)
			{
				Brush headerBrush = new SolidBrush(BackColorHeader);
				Rectangle rect = new Rectangle(gridBounds.X, plotBounds.Y, gridBounds.Width, 
					cellHeight);
				pme.m_gx.ExtraClass = "DataGrid_HeaderBack";
				pme.m_gx.PaintRectangle(headerBrush, null, rect);
				pme.m_gx.ExtraClass = string.Empty;
				headerBrush.Dispose();
			}

			Brush backDataBrush = new SolidBrush(BackColorData);

			pme.m_gx.ExtraClass = "DataGrid_Back";
			pme.m_gx.PaintRectangle (backDataBrush, null, plotBounds.X, gridBounds.Y,
				gridBounds.Width + verticalScroll.Anchor, gridBounds.Height);
			pme.m_gx.ExtraClass = string.Empty;
			backDataBrush.Dispose ();
		}

		/// <summary>
		/// Draws one 1-pixel horizontal line at the top of each visible row, from plotBounds.X to
		/// gridBounds.Right, plus a closing line at gridBounds.Bottom. With Visible at 0 the loop
		/// does nothing and only that closing line is drawn.
		/// </summary>
		private void PaintHorizontalGridLines (IGraphicsEx gx, ref CellPainter pdgp)
		{
			Color lineColor = pdgp.IsMonochrome ? Color.Black : HorizontalGridColor;
			Brush lineBrush = new SolidBrush(lineColor);
			Brush interlacedBrush = null;

			if (this.interlacing == Interlaced.Horizontal)
			{
				Color interlacedColor = pdgp.IsMonochrome ? Color.LightGray : BackColorDataAlternate;
				interlacedBrush = new SolidBrush(interlacedColor);
			}

			// The width makes the line end at gridBounds.Right: with plotBounds.X 10, gridBounds.X
			// 60 and width 200 it is 200 + 50 = 250, ending at 260.
			Rectangle line = new Rectangle(plotBounds.X, 0, gridBounds.Width + (gridBounds.X - plotBounds.X), 1);
			Rectangle row = new Rectangle(plotBounds.X, gridBounds.Y, verticalScroll.Anchor, cellHeight);

			if (this.showHeader)
			{
				gx.ExtraClass = "DataGrid_Back";
				gx.PaintRectangle(lineBrush, null, gridBounds.X, plotBounds.Y, gridBounds.Width, 1);
				gx.ExtraClass = null;
			}

			for (int i = 0; i < verticalScroll.Visible; i++)
			{
				// Each row's bottom is computed from the total height, not by adding fixed steps,
				// so the last row always ends exactly at gridBounds.Y + gridBounds.Height. For example, a height
				// of 100 split into 3 rows puts the bottoms at about 33, 66 and 100, and rounding
				// never accumulates.
				row.Height = gridBounds.Y + ColorTools.MulDiv(i + 1, gridBounds.Height, verticalScroll.Visible) - row.Y;
				line.Y = row.Y;

				// Parity uses the absolute row (i plus scroll position), so a row keeps its stripe
				// while scrolling; with Position 3, i = 0 is row 3 and is striped.
				bool stripe = (this.interlacing == Interlaced.Horizontal) && ((i + verticalScroll.Position) % 2 == 1);
				if (stripe)
				{
					gx.ExtraClass = "DataGrid_BackInterlaced";
					// The stripe starts one pixel right of and below the line's corner, so the
					// grid line itself is not painted over.
					gx.PaintRectangle(interlacedBrush, null, line.X + 1, line.Y + 1, line.Width - 1, cellHeight);
					gx.ExtraClass = null;
				}

				gx.ExtraClass = "DataGrid_GridLine";
				gx.PaintRectangle(lineBrush, null, line);
				gx.ExtraClass = null;
				row.Y = row.Bottom;
			}

			line.Y = gridBounds.Bottom;
			gx.ExtraClass = "DataGrid_GridLine";
			gx.PaintRectangle(lineBrush, null, line);
			gx.ExtraClass = null;
			lineBrush.Dispose();

			if (interlacedBrush != null)
				interlacedBrush.Dispose();
		}

		/// <summary>
		/// Paints the label cells of the visible legend rows, from Position up to Position +
		/// Visible capped at Total. In compact mode each legend item takes two rows, so the first
		/// item index is halved: a visible index of 3 gives (3 + 1) / 2 = 2.
		/// </summary>
		private void PaintLegendItems (
			SeriesPainter pe,
			ref CellPainter pdgp)
		{
			bool compact = hasLegend && !editingHeader;
			int rowEnd = verticalScroll.Position + verticalScroll.Visible;
			rowEnd = Math.Min(rowEnd, verticalScroll.Total);
			int firstIndex = this.GetVisibleIndex(verticalScroll.Position, true);

			if (compact)
				firstIndex = (firstIndex + 1) / 2;

			IEnumerable<ILegendItem> items = verticalScroll.legendItemList;
			// Right-to-left cultures align labels to the far side.
			bool rtl = ((IStringAmbient)this.ambient).Culture.TextInfo.IsRightToLeft;
			StringAlignment alignment = rtl ? StringAlignment.Far : StringAlignment.Near;
			// An alternate text color is supplied only when rows are horizontally interlaced;
			// otherwise Color.Empty is passed.
			Color textColor = this.interlacing == Interlaced.Horizontal ? TextColorDataAlternate : Color.Empty;

			pdgp.SetFontAndColor (
				editingHeader ? HighlightType.Header : HighlightType.NoHighlight, 
				TextColorData, textColor, alignment);

			int i = verticalScroll.Position;
			Rectangle rect = new Rectangle (plotBounds.X, gridBounds.Y, verticalScroll.Anchor, cellHeight);

			// In compact mode an odd starting position is the second row of an item, so painting
			// starts one row lower.
			if (compact && (verticalScroll.Position % 2 > 0))
			{
				i++;
				rect.Y = rect.Bottom;
			}

			foreach (ILegendItem legendItem in items)
			{
				// Hidden series are skipped without using up a row. Painting ends once the row
				// counter reaches rowEnd or an item returns no attributes.
				if (!this.IsSeriesShown(legendItem.Index))
					continue;

				if (i >= rowEnd)
					break;

				if (legendItem.Index < firstIndex)
					continue;

				rect.Height = gridBounds.Y + ColorTools.MulDiv(i - verticalScroll.Position + 1, gridBounds.Height, verticalScroll.Visible) - rect.Y;

				AttributesBase attributes = legendItem.GetAttributes(pe);
				if (attributes == null)
					break;

				attributes.ResetAttribute (AttributeCode.Border_Style);
				attributes.ResetAttribute (AttributeCode.Border_Width);

				// Key text is shown only while the header is being edited and label text is
				// enabled; otherwise the legend text is used.
				string text = (hasLabelText && editingHeader) ? legendItem.KeyText : legendItem.LegendText;
				bool stripe = (this.interlacing == Interlaced.Horizontal) && ((i % 2) == 1);

				pe.m_gx.ReleaseObject ();
				pdgp.PaintItem (true, legendItem.Index, legendItem.Index,
					i, -1, ref rect, text, ref verticalScroll, stripe, legendItem.ShouldDrawLine(attributes),
					attributes);
				pe.m_gx.ReleaseObject ();

				// In compact mode the item's second row is stepped over here, with its height
				// recomputed as at the top of the loop, before the shared advance below.
				if (compact)
				{
					i++;
					rect.Y = rect.Bottom;
					rect.Height = gridBounds.Y + ColorTools.MulDiv(i - verticalScroll.Position + 1, gridBounds.Height, verticalScroll.Visible) - rect.Y;
				}

				i++;
				rect.Y = rect.Bottom;
			}
		}

		/// <summary>
		/// Draws the left border at plotBounds.X, then one vertical line per visible column from
		/// the header top down to the grid bottom. It ends with a right border at gridBounds.Right
		/// that is one pixel taller.
		/// </summary>
		private void PaintVerticalGridLines (IGraphicsEx gx, ref CellPainter pdgp)
		{
			Color lineColor = pdgp.IsMonochrome ? Color.Black : VerticalGridColor;
			Brush lineBrush = new SolidBrush(lineColor);
			Brush interlacedBrush = null;

			if (this.interlacing == Interlaced.Vertical)
			{
				Color interlacedColor = pdgp.IsMonochrome ? Color.LightGray : BackColorDataAlternate;
				interlacedBrush = new SolidBrush(interlacedColor);
			}

			Rectangle line = new Rectangle(plotBounds.X, gridBounds.Y, 1, gridBounds.Height + 1);
			gx.ExtraClass = "DataGrid_GridLine";
			gx.PaintRectangle(lineBrush, null, line);
			gx.ExtraClass = null;

			line.Y = plotBounds.Y;
			line.Height = gridBounds.Height + (gridBounds.Y - plotBounds.Y);
			Rectangle column = new Rectangle(gridBounds.X, plotBounds.Y, barWidth, cellHeight);

			for (int i = 0; i < horizontalScroll.Visible; i++)
			{
				// Column edges come from MulDiv, as rows do, so the last column ends exactly at
				// gridBounds.Right.
				column.Width = gridBounds.X + ColorTools.MulDiv(i + 1, gridBounds.Width, horizontalScroll.Visible) - column.X;
				line.X = column.X;

				// Vertical stripes fall on even absolute columns, whereas horizontal stripes fall
				// on odd rows.
				if ((this.interlacing == Interlaced.Vertical) && ((i + horizontalScroll.Position) % 2 == 0))
				{
					gx.ExtraClass = "DataGrid_BackInterlaced";
					gx.PaintRectangle(interlacedBrush, null, line.X + 1, gridBounds.Y + 1, barWidth, gridBounds.Height - 1);
					gx.ExtraClass = null;
				}

				gx.ExtraClass = "DataGrid_GridLine";
				gx.PaintRectangle(lineBrush, null, line);
				gx.ExtraClass = null;
				column.X = column.Right;
			}

			// Drawn only when the scroll window reaches past the last column.
			if (horizontalScroll.Position + horizontalScroll.Visible > horizontalScroll.Total)
			{
				line.X = column.X;
				gx.ExtraClass = "DataGrid_GridLine";
				gx.PaintRectangle(lineBrush, null, line);
				gx.ExtraClass = null;
			}

			line.X = gridBounds.Right;
			line.Height += 1;
			gx.ExtraClass = "DataGrid_GridLine";
			gx.PaintRectangle(lineBrush, null, line);
			gx.ExtraClass = null;
			lineBrush.Dispose();

			if (interlacedBrush != null)
				interlacedBrush.Dispose();
		}
    }
    #endregion class DataGrid
}
