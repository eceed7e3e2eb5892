using System;
using System.Drawing;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Layout of the data grid: the series side lists the series legend (rows, or columns while
	/// the header is edited), the point side the X axis labels; the cells show the values of the
	/// chart's data formatted as their axis does.
	/// </summary>
	public sealed partial class DataGrid
	{
		/// <summary>Gap between the grid and its scroll bars, in pixels.</summary>
		private const int ScrollBarSize = 8;

		/// <summary>
		/// Measures the grid for the rectangle <paramref name="r"/>: cell height and width, the
		/// width of the label column and how many rows and columns fit. A printed grid shows
		/// every row and column the rectangle can hold and no scroll bars.
		/// </summary>
		private void LayoutContent(IGraphicsEx gx, ref Rectangle r, bool printing)
		{
			if (ambient == null || ambient.ScaleInfo == null || ambient.ScaleInfo.m_data == null)
				return;
			ScaleInfoBase scaleInfo = ambient.ScaleInfo;
			Font textFont = Font;
			dataSource = scaleInfo.m_dataRaw;
			dataIsRaw = useRawData || scaleInfo.m_data == scaleInfo.m_dataRaw;

			// Series on one side, points on the other; SwapStates turns them when the header is
			// edited (the grid docked vertically).
			verticalScroll.legendItems = GetLegendItems(true);
			horizontalScroll.legendItems = GetLegendItems(false);
			verticalScroll.legendItemList = verticalScroll.legendItems != null ? verticalScroll.legendItems.GetItems(false, false, false) : new ILegendItem[0];
			horizontalScroll.legendItemList = horizontalScroll.legendItems != null ? horizontalScroll.legendItems.GetItems(true, false, false) : new ILegendItem[0];

			int shownSeries = showHiddenSeries ? scaleInfo.m_seriesCount : scaleInfo.m_visibleSeriesCount;
			verticalScroll.Total = hasLegend ? shownSeries * 2 : shownSeries;
			horizontalScroll.Total = scaleInfo.m_pointCount;

			int largeGap = scaleInfo.LogicalToPhysical(2);
			int smallGap = scaleInfo.LogicalToPhysical(1);
			cellHeight = textFont.Height + 2 * largeGap + 1;
			verticalScroll.Step = showMarkers ? cellHeight : 0;
			horizontalScroll.Step = 0;

			// The label column is as wide as the widest series text plus its marker.
			bool fresh;
			Size seriesKey = Size.Empty;
			Size pointKey = Size.Empty;
			Size seriesText = verticalScroll.legendItems != null ? verticalScroll.legendItems.GetTextExtent(gx, textFont, out fresh, out seriesKey) : Size.Empty;
			Size pointText = horizontalScroll.legendItems != null ? horizontalScroll.legendItems.GetTextExtent(gx, textFont, out fresh, out pointKey) : Size.Empty;
			// Key texts (short labels) exist when a legend side reports a key extent.
			hasLabelText = seriesKey.Width > 0 || pointKey.Width > 0;
			int valueWidth = MeasureValues(gx, textFont);

			if (editingHeader)
			{
				SwapStates();
				verticalScroll.Anchor = pointText.Width + 2 * smallGap + 2;
				barWidth = Math.Max(Math.Max(seriesText.Width + horizontalScroll.Step, valueWidth), cellHeight) + 2 * smallGap + 2;
			}
			else
			{
				verticalScroll.Anchor = seriesText.Width + verticalScroll.Step + 2 * smallGap + 2;
				barWidth = Math.Max(Math.Max(pointText.Width, valueWidth), cellHeight) + 2 * smallGap + 2;
			}
			hitRegionIndex = barWidth;

			// How many cells fit; a side that does not fit gets a scroll bar, which takes room from
			// the other side.
			int headerHeight = showHeader ? cellHeight : 0;
			int width = r.Width - verticalScroll.Anchor - 1;
			int height = r.Height - headerHeight - 1;
			int columns = Math.Max(width / barWidth, 1);
			int rows = Math.Max(height / cellHeight, 1);
			if (!printing)
			{
				if (columns < horizontalScroll.Total)
					rows = Math.Max((height - ScrollBarSize) / cellHeight, 1);
				if (rows < verticalScroll.Total)
					columns = Math.Max((width - ScrollBarSize) / barWidth, 1);
			}
			horizontalScroll.Visible = Math.Min(columns, horizontalScroll.Total);
			verticalScroll.Visible = Math.Min(rows, verticalScroll.Total);
			horizontalScroll.Position = Math.Max(Math.Min(horizontalScroll.Position, horizontalScroll.Total - horizontalScroll.Visible), 0);
			verticalScroll.Position = Math.Max(Math.Min(verticalScroll.Position, verticalScroll.Total - verticalScroll.Visible), 0);

			// A spread grid shares the spare width among its columns.
			cachedWidth = 0;
			if (contentLayout == ContentLayout.Spread && horizontalScroll.Visible > 0)
			{
				int used = verticalScroll.Anchor + barWidth * horizontalScroll.Visible + 1;
				if (HasMoreColumns())
					used += ScrollBarSize;
				cachedWidth = Math.Max(r.Width - used, 0);
			}

			isPaintPending = printing;
			if (!printing)
			{
				if (horizontalScroll.Visible > 0 && horizontalScroll.Visible < horizontalScroll.Total)
					horizontalScroll.Initialize(this, barWidth * horizontalScroll.Visible + cachedWidth, EmbeddedScrollBar.Flags.Horz);
				else
					horizontalScroll.scrollBar = null;
				if (verticalScroll.Visible > 0 && verticalScroll.Visible < verticalScroll.Total)
					verticalScroll.Initialize(this, cellHeight * verticalScroll.Visible, EmbeddedScrollBar.Flags.None);
				else
					verticalScroll.scrollBar = null;
			}
			needsRefresh = false;
		}

		/// <summary>
		/// Lays the grid out for painting in the client rectangle; the grid is placed in it and
		/// the main rectangle keeps the bar's area.
		/// </summary>
		private void LayoutContentCore(IGraphicsEx gx, ref Rectangle client, bool printing, ref Rectangle main)
		{
			LayoutContent(gx, ref client, printing);
			SetContentArea(client);
		}

		/// <summary>
		/// Places the grid in <paramref name="r"/>: the label column at the left, the header row
		/// at the top and the cells in the rest.
		/// </summary>
		private void SetContentArea(Rectangle r)
		{
			plotBounds = r;
			int headerHeight = showHeader ? cellHeight : 0;
			gridBounds = new Rectangle(r.X + verticalScroll.Anchor, r.Y + headerHeight,
				barWidth * horizontalScroll.Visible + cachedWidth, cellHeight * verticalScroll.Visible);
		}

		/// <summary>Width of the widest value text of the data, formatted as its axis does.</summary>
		private int MeasureValues(IGraphicsEx gx, Font textFont)
		{
			IData data = ValueData;
			if (data == null)
				return 0;
			string widest = null;
			int seriesCount = Math.Min(data.Series, ambient.ScaleInfo.m_seriesCount);
			int pointCount = Math.Min(data.Points, ambient.ScaleInfo.m_pointCount);
			for (int series = 0; series < seriesCount; series++)
			{
				AxisX axisX;
				AxisY axisY;
				ambient.GetSeriesAxes(series, out axisX, out axisY);
				if (axisY == null)
					continue;
				for (int point = 0; point < pointCount; point++)
				{
					double value = data.Y[series, point];
					if (DataUnit.IsValueHidden(value))
						continue;
					string text = axisY.GetActiveFormat().FormatNumber(value / axisY.FindScaleAtValue(value).ScaleUnit);
					if (widest == null || text.Length > widest.Length)
						widest = text;
				}
			}
			if (widest == null)
				return 0;
			return (int)Math.Ceiling(gx.MeasureString(widest, textFont, 0, false).Width);
		}

		/// <summary>The data the cells show: the raw data when asked for, else the data as charted.</summary>
		private IData ValueData
		{
			get
			{
				if (ambient == null || ambient.ScaleInfo == null)
					return null;
				return useRawData ? (IData)ambient.ScaleInfo.m_dataRaw : ambient.ScaleInfo.m_data;
			}
		}

		/// <summary>
		/// Value of a cell, with the series, point and axis it belongs to. The row and column are
		/// counted among the shown rows and columns when <paramref name="visibleIndex"/> is set,
		/// else they are already indexes of the data.
		/// </summary>
		private double ResolveSeriesValue(int row, int column, out Axis axis, out int series, out int point, bool visibleIndex)
		{
			if (visibleIndex)
			{
				row = GetVisibleIndex(row, true);
				column = GetVisibleIndex(column, false);
			}
			series = row;
			point = column;
			if (editingHeader)
			{
				ColorTools.a(ref point, ref series);
			}
			if (hasLegend && series > 0)
			{
				series /= 2;
			}
			AxisX axisX;
			AxisY axisY;
			ambient.GetSeriesAxes(series, out axisX, out axisY);
			axis = axisY;
			IData data = ValueData;
			if (data == null || series < 0 || point < 0 || series >= data.Series || point >= data.Points)
				return DataUnit.Hidden;
			return data.Y[series, point];
		}

		/// <summary>Value of a cell and its axis (see <see cref="ResolveSeriesValue"/>).</summary>
		private double GetScaledValue(int row, int column, out Axis axis, bool visibleIndex)
		{
			int series;
			int point;
			return ResolveSeriesValue(row, column, out axis, out series, out point, visibleIndex);
		}

		/// <summary>Fills a cell and draws its border; either may be null.</summary>
		private static void DrawBorder(IGraphicsEx graphics, Rectangle bounds, Brush brush, Pen pen)
		{
			if (brush == null && pen == null)
				return;
			graphics.PaintRectangle(brush, pen, bounds);
		}

		/// <summary>
		/// Draws the legend marker of a row or column at the left of its cell: a square in the
		/// item's colour, with a line through it for galleries drawn with lines.
		/// </summary>
		private void DrawMarker(SeriesPainter painter, AttributesBase attributes, Rectangle cell, int gap, bool line)
		{
			if (attributes == null)
				return;
			int size = Math.Max(cell.Height - 6 * gap, 3);
			int x = cell.X + 2 * gap;
			int y = cell.Y + (cell.Height - size) / 2;
			using (Brush fill = new SolidBrush(attributes.color))
			{
				painter.m_gx.PaintRectangle(fill, Pens.Gray, new Rectangle(x, y, size, size));
			}
			if (line)
			{
				using (Pen pen = new Pen(attributes.color, Math.Max(attributes.line.width, (short)1)))
					painter.m_gx.DrawLine(pen, x - gap, y + size / 2, x + size + gap, y + size / 2);
			}
		}
	}
}
