/*
 * Paints the grid's legend row and its series value cells, decides whether the scroll-bar strips
 * are painted, and applies per-cell and highlight styling. DrawLegend and DrawSeries both walk
 * columns from horizontalScroll.Position up to Position + Visible, capped at Total. Each cell's
 * right or bottom edge comes from ColorTools.a, and the next cell starts at the previous Right or
 * Bottom. GetVisibleIndex and IsSeriesShown turn scroll positions into data indices that skip
 * hidden series. When hasLegend is set, each series takes two positions. PaintGrid paints an
 * 8-pixel scroll strip beside gridBounds, or clears the scroll bar reference when everything fits.
 */
namespace DravoTec.WinForms
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using SysaVo.WinForms;
	using SysaVo.WinForms.Internal;
	
	using DravoTec.WinForms.Internal;
	using DravoTec.WinForms.Internal.Highlight;

	/// <summary>
	/// Represents the data portion of the control.
	/// </summary>
	public sealed partial class DataGrid : DockableBar, 
		IPropertyManagerContainer,
		IRequiresAmbient,
		IHitTestElement,
		IHotSpot,
		IScrollBarContainer,
		ICommandRouter,
		ICommandContext,
		IHighlightSource,
		IHighlightListener, 
		IHitTest,
		IDockableBarMouse
	{
		private void DrawLegend(SeriesPainter painter, ref CellPainter cellPainter)
		{
			// With both a legend and header editing, each legend item spans two columns.
			bool doubleWidth = hasLegend && editingHeader;
			int lastColumn = horizontalScroll.Position + horizontalScroll.Visible;
			lastColumn = System.Math.Min(lastColumn, horizontalScroll.Total);
			int firstIndex = GetVisibleIndex(horizontalScroll.Position, false);
			if (doubleWidth)
			{
				// Converts a column index to an item index, rounding up. For example, visible
				// index 3 becomes item 2, and any item below that is skipped.
				firstIndex = (firstIndex + 1) / 2;
			}

			IEnumerable<ILegendItem> items = horizontalScroll.legendItemList;
			int column = horizontalScroll.Position;
			HighlightType highlightType = editingHeader ? HighlightType.None : HighlightType.Point;

			cellPainter.SetFontAndColor(highlightType, TextColorHeader, System.Drawing.Color.Empty, StringAlignment.Center);
			Rectangle bounds = new Rectangle(gridBounds.X, plotBounds.Y, barWidth, cellHeight);

			foreach (ILegendItem item in items)
			{
				if (column >= lastColumn)
				{
					// Painting stops at the last visible column, or at the first item that yields
					// no attributes.
					return;
				}

				if (item.Index < firstIndex)
				{
					continue;
				}

				// The width is measured from the current X, so adjacent cells share edges with no
				// gaps or overlaps.
				bounds.Width = gridBounds.X + ColorTools.a(column - horizontalScroll.Position + 1, gridBounds.Width, horizontalScroll.Visible) - bounds.X;
				AttributesBase attributes = item.GetAttributes(painter);
				if (attributes == null)
				{
					return;
				}

				// Label text replaces legend text only outside header editing.
				string text = (hasLabelText && !editingHeader) ? item.KeyText : item.LegendText;
				painter.m_gx.ReleaseObject();
				cellPainter.PaintItem(true, item.Index, item.Index, -1, column, ref bounds, text, ref horizontalScroll, false, item.ShouldDrawLine(attributes), attributes);
				painter.m_gx.ReleaseObject();

				if (doubleWidth)
				{
					// Consumes the second column of a double-width item, so the cell painted just
					// before it is widened into both columns.
					column++;
					bounds.X = bounds.Right;
					bounds.Width = gridBounds.X + ColorTools.a(column - horizontalScroll.Position + 1, gridBounds.Width, horizontalScroll.Visible) - bounds.X;
				}

				column++;
				bounds.X = bounds.Right;
			}
		}

		private void DrawSeries(SeriesPainter painter, ref CellPainter cellPainter)
		{
			int width = gridBounds.Width;
			int height = gridBounds.Height;
			int lastColumn = horizontalScroll.Position + horizontalScroll.Visible;
			lastColumn = System.Math.Min(lastColumn, horizontalScroll.Total);
			int firstColumnIndex = GetVisibleIndex(horizontalScroll.Position, false);
			int lastRow = verticalScroll.Position + verticalScroll.Visible;
			lastRow = System.Math.Min(lastRow, verticalScroll.Total);
			int firstRowIndex = GetVisibleIndex(verticalScroll.Position, true);

			Color alternateColor = interlacing != Interlaced.None ? TextColorDataAlternate : Color.Empty;
			cellPainter.SetFontAndColor(HighlightType.SeriesPoint, TextColorData, alternateColor, StringAlignment.Far);

			int rowIndex = firstRowIndex;
			Rectangle bounds = gridBounds;
			// Each row's Y comes from the previous row's Bottom. Rows entirely above plotBounds
			// are skipped, and the loop ends once a row starts below plotBounds.
			for (int row = verticalScroll.Position; row < lastRow; row++, rowIndex++, bounds.Y = bounds.Bottom)
			{
				bounds.Height = gridBounds.Y + ColorTools.a(row - verticalScroll.Position + 1, height, verticalScroll.Visible) - bounds.Y;
				if (bounds.Bottom < plotBounds.Y)
				{
					continue;
				}

				if (bounds.Y > plotBounds.Bottom)
				{
					return;
				}

				// Outside header editing, rows map to series, so rowIndex is advanced past hidden
				// series. The series number is rowIndex divided by the step (2 with a legend).
				if (!editingHeader && HasHiddenSeries)
				{
					int rowStep = hasLegend ? 2 : 1;
					while (!IsSeriesShown(rowIndex / rowStep))
					{
						rowIndex += rowStep;
					}
				}

				int columnIndex = firstColumnIndex;
				bounds.X = gridBounds.X;
				for (int column = horizontalScroll.Position; column < lastColumn; column++, columnIndex++, bounds.X = bounds.Right)
				{
					bounds.Width = gridBounds.X + ColorTools.a(column - horizontalScroll.Position + 1, width, horizontalScroll.Visible) - bounds.X;
					if (bounds.Right < plotBounds.X)
					{
						continue;
					}

					if (bounds.X > plotBounds.Right)
					{
						break;
					}

					// In header-editing mode, columns rather than rows map to series, so hidden
					// ones are skipped here instead.
					if (editingHeader && HasHiddenSeries)
					{
						int columnStep = hasLegend ? 2 : 1;
						while (!IsSeriesShown(columnIndex / columnStep))
						{
							columnIndex += columnStep;
						}
					}

					Axis axis;
					int series;
					int point;
					double value = ResolveSeriesValue(rowIndex, columnIndex, out axis, out series, out point, false);
					string text;
					// Hidden values get null text; release is only called for cells that had text.
					if (!DataUnit.IsValueHidden(value))
					{
						text = axis.GetActiveFormat().FormatNumber(value / axis.FindScaleAtValue(value).ScaleUnit);
					}
					else
					{
						text = null;
					}

					bool alternate;
					// Horizontal interlacing alternates on the absolute row number and vertical
					// interlacing on the absolute column, not on the series-adjusted indices.
					if (interlacing == Interlaced.Horizontal && row % 2 != 0)
					{
						alternate = true;
					}
					else if (interlacing == Interlaced.Vertical)
					{
						alternate = column % 2 != 0;
					}
					else
					{
						alternate = false;
					}

					cellPainter.PaintItem(false, series, point, row, column, ref bounds, text, ref horizontalScroll, alternate, false, null);
					if (text != null)
					{
						painter.m_gx.ReleaseObject();
					}
				}
			}
		}

		private bool HasHiddenSeries
		{
			get
			{
				if (!showHiddenSeries)
				{
					// Reports hidden series only when hidden series are not being shown and the
					// visible count differs from the total.
					return ambient.ScaleInfo.m_seriesCount != ambient.ScaleInfo.m_visibleSeriesCount;
				}

				return false;
			}
		}

		private int GetVisibleIndex(int index, bool vertical)
		{
			// Only the axis that maps to series needs remapping: rows outside header editing,
			// columns inside it.
			if (vertical == editingHeader)
			{
				return index;
			}

			if (!HasHiddenSeries)
			{
				return index;
			}

			// Counts shown series until their positions pass index, then keeps index's offset
			// within a two-position legend pair. For example, with a legend, series 1 hidden and
			// index 3: series 0 gives position 2, series 1 adds nothing, series 2 gives position
			// 4. The result is 2*2 + 3%2 = 5.
			int position = 0;
			int series = -1;
			int step = hasLegend ? 2 : 1;
			while (position <= index)
			{
				series++;
				if (IsSeriesShown(series))
				{
					position += step;
				}
			}

			return series * step + index % step;
		}

		private void PaintGrid(SysaVo.WinForms.Internal.IGraphicsEx graphics)
		{
			if (this.HasMoreRows())
			{
				PaintHorizontalGrid(graphics);
			}
			else
			{
				// Clearing the reference when all columns fit means no strip is painted for them.
				horizontalScroll.scrollBar = null;
			}

			if (this.HasMoreColumns())
			{
				PaintVerticalGrid(graphics);
			}
			else
			{
				verticalScroll.scrollBar = null;
			}
		}

		private bool HasMoreRows()
		{
			// A strip is needed only when not every position fits. In header editing it is always
			// shown; otherwise it is suppressed while a paint is pending.
			if (horizontalScroll.Visible >= horizontalScroll.Total)
			{
				return false;
			}

			if (editingHeader)
			{
				return true;
			}

			return !isPaintPending;
		}

		private bool HasMoreColumns()
		{
			if (verticalScroll.Visible >= verticalScroll.Total)
			{
				return false;
			}

			// Mirror of HasMoreRows, with the editingHeader condition inverted.
			if (!editingHeader)
			{
				return true;
			}

			return !isPaintPending;
		}

		private void PaintHorizontalGrid(SysaVo.WinForms.Internal.IGraphicsEx graphics)
		{
			Rectangle rectangle = new Rectangle(gridBounds.X, gridBounds.Bottom, gridBounds.Width, 8);
			horizontalScroll.scrollBar.Paint(graphics, BackColorData, HorizontalGridColor, ref rectangle);
		}

		private void PaintVerticalGrid(SysaVo.WinForms.Internal.IGraphicsEx graphics)
		{
			Rectangle rectangle = new Rectangle(gridBounds.Right, gridBounds.Y, 8, gridBounds.Height);
			verticalScroll.scrollBar.Paint(graphics, BackColorData, VerticalGridColor, ref rectangle);
		}

		private bool ApplyCellStyle(SysaVo.WinForms.Internal.IGraphicsEx graphics, int row, int column, Rectangle bounds, ref Font font, ref Color textColor)
		{
			// Defaults (1-pixel border in the horizontal grid color) are set before the provider
			// may overwrite them, so an untouched border still uses the grid color.
			CellAttributes attributes = new CellAttributes();
			attributes.BorderWidth = 1;
			attributes.BorderColor = HorizontalGridColor;
			if (this.cellAttributes == null)
			{
				return false;
			}

			if (!this.cellAttributes.a(attributes, row, column))
			{
				return false;
			}

			Pen pen = null;
			Brush brush = null;
			// A pen is created only for a non-empty color or non-default width. The brush and pen
			// are disposed right after DrawBorder, which may receive null for either.
			if (!attributes.BorderColor.IsEmpty || attributes.BorderWidth != 1)
			{
				pen = new Pen(attributes.BorderColor, (float)attributes.BorderWidth);
			}

			if (!attributes.BackColor.IsEmpty)
			{
				brush = new SolidBrush(attributes.BackColor);
			}

			DrawBorder(graphics, bounds, brush, pen);
			if (brush != null)
			{
				brush.Dispose();
			}

			if (pen != null)
			{
				pen.Dispose();
			}

			if (!attributes.TextColor.IsEmpty)
			{
				textColor = attributes.TextColor;
			}

			if (attributes.FontStyle != FontStyle.Regular)
			{
				// A new Font is handed back through ref only for non-regular styles; otherwise the
				// caller's font is left unchanged.
				font = new Font(font, attributes.FontStyle);
			}

			return true;
		}

		private static void PaintBackHighlight(SysaVo.WinForms.Internal.IGraphicsEx graphics, Rectangle bounds, ref Font font, ref Color textColor, CellStyleInfo style)
		{
			font = style.c;
			textColor = style.d;
			string extraClass = " DataGrid_BackHighlighted";
			// The marker class is appended only for the duration of DrawBorder, then removed again
			// with Replace.
			graphics.ExtraClass += extraClass;
			DrawBorder(graphics, bounds, style.bcc, style.b);
			graphics.ExtraClass = graphics.ExtraClass.Replace(extraClass, string.Empty);
		}
	}
}
