/*
 * Lets the grid act as a highlight source and listener. HitTestCell turns a pointer position into
 * an absolute row and column, and ResolveRange turns that cell into a series and point index for a
 * SeriesPointResolver. When a highlight arrives, MapPointToIndex goes the other way and
 * ComputeCellPosition works out how far each scroll bar must move to bring that cell into view.
 * GetCellBounds and GetLabelText give the rectangle of a cell and the text for the cell at the
 * scroll bars' Span indices.
 */
using System.Drawing;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public sealed partial class DataGrid : DockableBar, IPropertyManagerContainer, IRequiresAmbient, IHitTestElement, IHotSpot, IScrollBarContainer, ICommandRouter, ICommandContext, IHighlightSource, IHighlightListener, IHitTest, IDockableBarMouse
	{
		bool IHighlightSource.IsHighlight(Chart chart, Point position, HighlightEventArgs args)
		{
			// A pointer over an active scroll bar never starts a highlight.
			if (activeScrollBar != null)
			{
				return false;
			}
			if (!HitTestCell(position, out var row, out var column))
			{
				return false;
			}
			ResolveRange(row, column, out var series, out var point);
			// The DataCells style is applied only when both indices resolved; if either is -1,
			// these checks are skipped.
			if (series != -1 && point != -1)
			{
				if ((args.Mode & HighlightModes.Immediate) != 0)
				{
					return false;
				}
				switch (highlightAttributes.DataCells)
				{
					case DataGridHighlightStyle.None:
						return false;
					case DataGridHighlightStyle.Auto:
						// Auto widens a data-cell highlight to the whole series unless the gallery
						// type carries OneSeries.
						if ((ambient.ScaleInfo.m_dwTypeProp & GalleryProp.OneSeries) == GalleryProp.None)
						{
							point = -1;
						}
						break;
					case DataGridHighlightStyle.Series:
						point = -1;
						break;
				}
			}
			if (highlightAttributes.Immediate)
			{
				args.Mode |= HighlightModes.Immediate;
			}
			// The Connected flag comes from the series' own type when a series is known, otherwise
			// from the global attributes.
			GalleryProp typeProp;
			if (series >= 0)
			{
				typeProp = chart.Series[series].TypeProp;
			}
			else
			{
				typeProp = ambient.GlobalAttributes.typeProp;
			}
			bool connected = ((typeProp & GalleryProp.Connected) != GalleryProp.None);
			args.Resolver = new SeriesPointResolver(chart, series, point, null, false, connected);
			return true;
		}

		void IHighlightListener.OnHighlight(object sender, HighlightEventArgs e)
		{
			HighlightModes mode = e.Mode;
			// A global change only stores the new mode flags and returns before scrolling or
			// repainting.
			if ((mode & HighlightModes.GlobalChange) != 0)
			{
				highlightAttributes.SetModeFlags(mode);
				return;
			}
			IHighlightResolver resolver = highlightAttributes.HighlightManager.Resolver;
			// During a transition the incoming resolver is queried instead of the manager's
			// current one.
			if ((e.Mode & HighlightModes.Transition) != 0)
			{
				resolver = e.Resolver;
			}
			SeriesPointInfo info = new SeriesPointInfo();
			info.Series = -1;
			info.Point = -1;
			info.ForcePoint = true;
			// Info starts at -1/-1 with ForcePoint set, and its Series and Point are read after
			// these queries to find the cell to scroll to.
			Highlightable highlightable = resolver.CanHighlight(HighlightType.SeriesPoint, info);
			bool flag;
			// If SeriesPoint is refused, scrolling still happens when either the Series or the
			// Point query lacks the Unknown flag.
			if (highlightable == Highlightable.No)
			{
				flag = ((resolver.CanHighlight(HighlightType.Series, info) & Highlightable.Unknown) == 0);
				if ((resolver.CanHighlight(HighlightType.Point, info) & Highlightable.Unknown) == 0)
				{
					flag = true;
				}
			}
			else
			{
				flag = ((highlightable & Highlightable.Unknown) == 0);
			}
			if (flag)
			{
				MapPointToIndex(info.Series, info.Point, out var row, out var column);
				if (info.Series != -1 || info.Point != -1)
				{
					int columnDelta = 0;
					// Column 0 is the fixed header column, and row 0 is fixed only while the
					// header is shown, so neither needs scrolling.
					if (column != 0)
					{
						columnDelta = ComputeCellPosition(horizontalScroll.Position, horizontalScroll.Visible, horizontalScroll.Total, column);
					}
					int rowDelta = 0;
					if (row != 0 || !showHeader)
					{
						rowDelta = ComputeCellPosition(verticalScroll.Position, verticalScroll.Visible, verticalScroll.Total, row);
					}
					if (columnDelta != 0 || rowDelta != 0)
					{
						horizontalScroll.Position += columnDelta;
						horizontalScroll.Refresh();
						verticalScroll.Position += rowDelta;
						verticalScroll.Refresh();
					}
				}
			}
			// Every path except a global change ends with a repaint.
			Invalidate();
		}

		/// <summary>
		/// Returns 0 when the index is already visible; otherwise it returns a delta that roughly
		/// centres the index, clamped to the scroll range. Example: with first=10, visible=5,
		/// total=40 and index=30, last is 15, the delta is 30-15+2=17, and the new first of 27
		/// shows index 30.
		/// </summary>
		private static int ComputeCellPosition(int first, int visible, int total, int index)
		{
			int last = first + visible;
			if ((index > first || first <= 0) && index <= last)
			{
				return 0;
			}
			int delta;
			if (index <= first)
			{
				delta = index - first - 1;
			}
			else
			{
				delta = index - last;
			}
			if (index <= last)
			{
				delta -= visible / 2;
				if (delta + first < 0)
				{
					delta = -first;
				}
			}
			else
			{
				delta += visible / 2;
				if (delta + first + visible > total)
				{
					delta = total - first - visible;
				}
			}
			return delta;
		}

		/// <summary>
		/// The -1 widths and +1 offsets leave a one-pixel grid line; column 0 spans up to the
		/// vertical scroll bar's Anchor, and row 0 is never shifted by scrolling.
		/// </summary>
		private Rectangle GetCellBounds(int row, int column)
		{
			Rectangle result = plotBounds;
			if (column == 0)
			{
				result.Width = verticalScroll.Anchor - 1;
			}
			else
			{
				result.X += verticalScroll.Anchor + (column - 1 - horizontalScroll.Position) * barWidth + 1;
				result.Width = barWidth - 1;
			}
			if (row != 0)
			{
				result.Y += (row - verticalScroll.Position) * cellHeight + 1;
			}
			result.Height = cellHeight - 1;
			return result;
		}

		private bool HitTestCell(Point position, out int row, out int column)
		{
			position.X -= plotBounds.X;
			position.Y -= plotBounds.Y;
			if (position.X < verticalScroll.Anchor)
			{
				column = 0;
			}
			else
			{
				// Example: with Anchor 60 and barWidth 40, a relative X of 150 gives (150-60)/40+1
				// = column 3.
				column = (position.X - verticalScroll.Anchor) / barWidth + 1;
			}
			row = position.Y / cellHeight;
			// On an empty grid, row and column are still set, but the hit fails.
			if (verticalScroll.Total == 0 || horizontalScroll.Total == 0)
			{
				return false;
			}
			int rowCount = showHeader ? (verticalScroll.Visible + 1) : verticalScroll.Visible;
			// An out-of-range position yields -1/-1 and false, except the top-left header corner.
			if (column > horizontalScroll.Visible || row >= rowCount)
			{
				if (column + row > 0 || !showHeader)
				{
					column = row = -1;
					return false;
				}
			}
			if (!showHeader || row > 0)
			{
				row += verticalScroll.Position;
			}
			if (column > 0)
			{
				column += horizontalScroll.Position;
			}
			// The top-left corner cell is never a hit.
			if (row == 0 && column == 0 && showHeader)
			{
				return false;
			}
			return true;
		}

		private void MapPointToIndex(int series, int point, out int row, out int column)
		{
			// Hidden series before this one are subtracted, so the row counts only shown series.
			if (HasHiddenSeries)
			{
				int count = series;
				for (int i = 0; i < count; i++)
				{
					if (!IsSeriesShown(i))
					{
						series--;
					}
				}
			}
			if (hasLegend)
			{
				// Example: series 3 with series 1 hidden becomes 2, is doubled to 4 with a legend,
				// and becomes row 5 with the header; point 7 becomes column 8.
				series *= 2;
			}
			if (editingHeader)
			{
				ColorTools.a(ref point, ref series);
			}
			column = point + 1;
			if (showHeader)
			{
				row = series + 1;
			}
			else
			{
				row = series;
			}
		}

		private void ResolveRange(int row, int column, out int series, out int point)
		{
			series = GetVisibleIndex(showHeader ? (row - 1) : row, true);
			point = GetVisibleIndex(column - 1, false);
			if (editingHeader)
			{
				ColorTools.a(ref point, ref series);
			}
			// Halving undoes the legend doubling in MapPointToIndex; 0 and -1 are left unchanged.
			if (hasLegend && series > 0)
			{
				series /= 2;
			}
		}

		private string GetLabelText(out Axis axis)
		{
			string text = null;
			axis = null;
			// Span 0 on the horizontal bar means the header column, so a label is returned instead
			// of a value.
			if (horizontalScroll.Span == 0)
			{
				int divisor = (hasLegend && !editingHeader) ? 2 : 1;
				ILabelCollection labelCollection = GetLabelCollection(!editingHeader);
				text = labelCollection[GetVisibleIndex(showHeader ? (verticalScroll.Span - 1) : verticalScroll.Span, true) / divisor];
			}
			else if (verticalScroll.Span == 0 && showHeader)
			{
				int divisor = (hasLegend && editingHeader) ? 2 : 1;
				ILabelCollection labelCollection = GetLabelCollection(editingHeader);
				text = labelCollection[GetVisibleIndex(horizontalScroll.Span - 1, false) / divisor];
			}
			else
			{
				// A data cell's value is divided by the scale unit of the axis scale at that value
				// before formatting; hidden values give no text.
				double value = GetScaledValue(showHeader ? (verticalScroll.Span - 1) : verticalScroll.Span, horizontalScroll.Span - 1, out axis, true);
				if (!DataUnit.IsValueHidden(value))
				{
					text = axis.GetActiveFormat().FormatNumber(value / axis.FindScaleAtValue(value).ScaleUnit);
				}
			}
			// Missing text becomes an empty string, so callers never receive null.
			if (text != null)
			{
				return text;
			}
			return string.Empty;
		}
	}
}
