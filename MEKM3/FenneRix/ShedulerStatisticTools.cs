/*
 * Enlarges a DravoTec chart by a factor so it can be exported as a bigger image. InflateChart
 * first records the plot area, the border around it, and each axis's step, first label and scroll
 * view. It then scales the font and left margin, sets the top margin from the title, and refreshes
 * the chart. Next it grows each side of the plot area, scales the border and widens line and step
 * series. Finally it resizes the chart, writes the recorded axis settings back and sets the export
 * size to the new size.
 */
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;

namespace FenneRix
{
	public static class ShedulerStatisticTools
	{
		public static void InflateChart(Chart chart, float Factor)
		{
			// A factor of exactly 1 only sets the export size to the current chart size and
			// changes nothing else.
			if (Factor == 1)
			{
				chart.ExportImageSize = chart.Size;
				return;
			}
			Rectangle plotArea = ((IContainerX)chart).PlotArea;
			int PlotAreaWidth = plotArea.Width;
			int PlotAreaHeight = plotArea.Height;
			// left and top hold all the space outside the plot area (axes, labels and margins).
			// That space is scaled by Factor and added back near the end.
			int left = chart.Width - PlotAreaWidth;
			int top = chart.Height - PlotAreaHeight;
			// Step and FirstLabel are saved here and written back after the resize, so the resize
			// and font change do not leave them altered.
			DataUnit xStep = chart.AxisX.Step;
			int xFirstLabel = chart.AxisX.FirstLabel;
			DataUnit yStep = chart.AxisY.Step;
			int yFirstLabel = chart.AxisY.FirstLabel;
			DataUnit xScrollMin, xScrollMax, yScrollMin, yScrollMax;
			chart.AxisX.GetScrollView(out xScrollMin, out xScrollMax);
			chart.AxisY.GetScrollView(out yScrollMin, out yScrollMax);
			chart.Font = new Font(chart.Font.FontFamily, chart.Font.Size * Factor);
			chart.PlotAreaMargin.Left = (int)(chart.PlotAreaMargin.Left * Factor);
			int titleHeight = ((chart.Titles.Count > 0) ? TextRenderer.MeasureText(chart.Titles[0].Text, chart.Titles[0].Font).Height : 0);
			// The top margin becomes 1.5 times the first title's measured height, so a 20 px title
			// gives 30. With no titles it is 0.
			chart.PlotAreaMargin.Top = titleHeight + titleHeight / 2;
			chart.Refresh();
			// scrollRange is the visible X span. When it is zero, hidden or infinite, the axis is
			// treated as unscrolled and the plot side grows by Factor alone. For horizontal series
			// that side is the height, otherwise the width.
			DataUnit scrollRange = (DataUnit)((double)xScrollMax - (double)xScrollMin);
			if (scrollRange == (DataUnit)0d || scrollRange.IsHidden || double.IsInfinity((double)scrollRange))
			{
				if (chart.AllSeries.Horizontal)
				{
					PlotAreaHeight = (int)(PlotAreaHeight * Factor);
				}
				else
				{
					PlotAreaWidth = (int)(PlotAreaWidth * Factor);
				}
			}
			else
			{
				if ((double)scrollRange < 0d)
				{
					scrollRange = (DataUnit)((double)scrollRange * -1d);
				}
				DataUnit xScaleRange = (DataUnit)((double)chart.AxisX.Scale.To - (double)chart.AxisX.Scale.From);
				if (xScaleRange == (DataUnit)0d || double.IsInfinity((double)xScaleRange))
				{
					if (chart.AllSeries.Horizontal)
					{
						PlotAreaHeight = (int)(PlotAreaHeight * Factor);
					}
					else
					{
						PlotAreaWidth = (int)(PlotAreaWidth * Factor);
					}
				}
				else if (chart.AllSeries.Horizontal)
				{
					// A scrolled axis grows so the whole scale fits. For example, a 400 px side
					// with scale 0..100, view 0..25 and Factor 2 gives 400*100*2/25 = 3200.
					PlotAreaHeight = (int)(PlotAreaHeight * (double)xScaleRange * Factor / (double)scrollRange);
				}
				else
				{
					PlotAreaWidth = (int)(PlotAreaWidth * (double)xScaleRange * Factor / (double)scrollRange);
				}
			}
			// The Y axis repeats the same steps with its first scale, driving the width for
			// horizontal series and the height otherwise.
			scrollRange = (DataUnit)((double)yScrollMax - (double)yScrollMin);
			if (scrollRange == (DataUnit)0d || scrollRange.IsHidden || double.IsInfinity((double)scrollRange))
			{
				if (chart.AllSeries.Horizontal)
				{
					PlotAreaWidth = (int)(PlotAreaWidth * Factor);
				}
				else
				{
					PlotAreaHeight = (int)(PlotAreaHeight * Factor);
				}
			}
			else
			{
				if ((double)scrollRange < 0d)
				{
					scrollRange = (DataUnit)((double)scrollRange * -1d);
				}
				DataUnit yScaleRange = (DataUnit)((double)chart.AxisY.Scales[0].To - (double)chart.AxisY.Scales[0].From);
				if (yScaleRange == (DataUnit)0d || double.IsInfinity((double)yScaleRange))
				{
					if (chart.AllSeries.Horizontal)
					{
						PlotAreaWidth = (int)(PlotAreaWidth * Factor);
					}
					else
					{
						PlotAreaHeight = (int)(PlotAreaHeight * Factor);
					}
				}
				else if (chart.AllSeries.Horizontal)
				{
					PlotAreaWidth = (int)(PlotAreaWidth * (double)yScaleRange * Factor / (double)scrollRange);
				}
				else
				{
					PlotAreaHeight = (int)(PlotAreaHeight * (double)yScaleRange * Factor / (double)scrollRange);
				}
			}
			// Adds back the scaled outer border; a left border of 60 at Factor 2 adds 120.
			PlotAreaWidth += (int)(Factor * left);
			PlotAreaHeight += (int)(Factor * top);
			foreach (SeriesAttributes series in chart.Series)
			{
				if (series.Gallery == Gallery.Step || series.Gallery == Gallery.Lines)
				{
					series.Line.Width = (short)(series.Line.Width * Factor);
					// At factor 2 or more, an even scaled width above 2 loses one pixel, so a
					// width of 3 doubled to 6 becomes 5.
					if (Factor >= 2f && series.Line.Width > 2 && series.Line.Width % 2 == 0)
					{
						series.Line.Width--;
					}
				}
			}
			chart.Size = new Size(PlotAreaWidth, PlotAreaHeight);
			chart.AxisX.Step = xStep;
			chart.AxisX.FirstLabel = xFirstLabel;
			chart.AxisY.Step = yStep;
			chart.AxisY.FirstLabel = yFirstLabel;
			chart.ExportImageSize = new Size(PlotAreaWidth, PlotAreaHeight);
		}
	}
}
