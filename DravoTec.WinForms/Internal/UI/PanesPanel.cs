/*
 * Draws a small layout diagram of a chart's panes: one child panel per pane, sized by its
 * proportion, holding a 15-pixel strip for each Y axis and a labelled plot area between them.
 * Nothing is built until both OwnerChart and SeriesSettings are set, and setting either one
 * rebuilds the whole layout. Clicking a plot area or an axis strip moves the selected series to
 * that pane and axis. If the series' old pane is left with no series, that pane is removed and the
 * layout is rebuilt. Axis strips are painted to show the selected series' axis and each pane's own
 * AxisY.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DravoTec.WinForms.Internal.UI
{
	internal class PanesPanel : Panel
	{
		public PanesPanel()
		{
			base.BorderStyle = BorderStyle.FixedSingle;
		}

		internal Chart OwnerChart
		{
			get
			{
				return this.ownerChart;
			}
			set
			{
				this.ownerChart = value;
				// Rebuilding here discards every child panel and event hook made for the previous
				// chart.
				this.RebuildLayout();
			}
		}

		internal SeriesAttributes SeriesSettings
		{
			get
			{
				return this.seriesSettings;
			}
			set
			{
				this.seriesSettings = value;
				this.RebuildLayout();
			}
		}

		private void RebuildLayout()
		{
			// Children are cleared before the null checks, so a null chart or series leaves the
			// panel empty.
			base.Controls.Clear();
			if (this.ownerChart == null)
			{
				return;
			}
			if (this.seriesSettings == null)
			{
				return;
			}
			double totalProportion = 0.0;
			int maxNearAxes = 0;
			int maxFarAxes = 0;
			foreach (Pane pane in this.ownerChart.Panes)
			{
				totalProportion += pane.Proportion;
				int nearAxes = 0;
				int farAxes = 0;
				// Any position other than Near counts as far, so the widest pane on each side
				// decides the strip columns for every pane and keeps plot areas aligned.
				foreach (AxisY axisY in pane.Axes)
				{
					if (axisY.Position == AxisPosition.Near)
					{
						nearAxes++;
					}
					else
					{
						farAxes++;
					}
				}
				maxNearAxes = Math.Max(nearAxes, maxNearAxes);
				maxFarAxes = Math.Max(farAxes, maxFarAxes);
			}
			// There is one 4-pixel gap above each pane plus one at the bottom. For example, Height
			// 200 with two panes of proportion 1 and 3 gives 188, so the panes get 47 and 141
			// pixels.
			int availableHeight = base.Height - 4 * (this.ownerChart.Panes.Count + 1);
			int top = 2;
			foreach (Pane pane in this.ownerChart.Panes)
			{
				Panel panel = new Panel();
				panel.Width = base.Width;
				panel.Location = new Point(0, top);
				panel.Height = (int)((double)availableHeight * (pane.Proportion / totalProportion));
				top += panel.Height + 4;
				this.AddPaneControls(panel, pane, maxNearAxes, maxFarAxes);
				base.Controls.Add(panel);
			}
		}

		private string GetText(string text)
		{
			return text;
		}

		private void AddPaneControls(Panel container, Pane pane, int leftAxisCount, int rightAxisCount)
		{
			PanesPanel.PaneHandlers paneHandlers = new PanesPanel.PaneHandlers();
			paneHandlers.PaneContainer = container;
			paneHandlers.PaneModel = pane;
			paneHandlers.LayoutHost = this;
			paneHandlers.PaneIndex = paneHandlers.PaneModel.Index;
			paneHandlers.InvalidateTarget = this;
			// Each strip takes 19 pixels: 15 of width plus a 4-pixel gap. Far strips fill left to
			// right from the right edge; near strips start at the column closest to the plot and
			// step left. With two near axes they sit at x=23 and x=4.
			int farAxisX = base.Width - 19 * rightAxisCount - 2;
			int nearAxisX = 19 * leftAxisCount - 15;
			foreach (AxisY axisY in paneHandlers.PaneModel.Axes)
			{
				PanesPanel.AxisHandlers axisHandlers = new PanesPanel.AxisHandlers();
				axisHandlers.PaneHandler = paneHandlers;
				Panel panel = new Panel();
				panel.Width = 15;
				panel.Height = paneHandlers.PaneContainer.Height;
				// The single-int Point constructor takes x from the low 16 bits and y from the
				// high bits, so y is 0 for these offsets.
				panel.Location = new Point((axisY.Position != AxisPosition.Near) ? farAxisX : nearAxisX);
				if (axisY.Position != AxisPosition.Near)
				{
					farAxisX += 19;
				}
				else
				{
					nearAxisX -= 19;
				}
				paneHandlers.PaneContainer.Controls.Add(panel);
				axisHandlers.AxisModel = axisY;
				axisHandlers.OwnerPane = paneHandlers.PaneModel;
				panel.Paint += new PaintEventHandler(axisHandlers.DrawAxisFill);
				axisHandlers.AxisIndex = axisY.Index;
				panel.Click += new EventHandler(axisHandlers.HandleAxisClick);
			}
			Panel plotPanel = new Panel();
			// The plot area sits 4 pixels past the last near column and leaves room for the far
			// strips plus a margin.
			plotPanel.Width = paneHandlers.PaneContainer.Width - (leftAxisCount + rightAxisCount) * 19 - 10;
			plotPanel.Height = paneHandlers.PaneContainer.Height;
			plotPanel.Location = new Point(19 * leftAxisCount + 4, 0);
			plotPanel.Paint += new PaintEventHandler(paneHandlers.DrawFrame);
			plotPanel.Click += new EventHandler(paneHandlers.HandleClick);
			paneHandlers.PaneContainer.Controls.Add(plotPanel);
		}

		/// <summary>
		/// Moves the series to the given pane and axis, then removes its former pane if no series
		/// in the chart still uses it. Returns true only when a pane was removed. Clicking the
		/// series' current pane therefore returns false.
		/// </summary>
		internal static bool TryDetachSeries(Chart chart, SeriesAttributes series, int paneIndex, int axisIndex)
		{
			Pane pane = series.Pane;
			series.MoveToPane(chart.PaneCollection[paneIndex]);
			series.MoveToAxis(series.Pane.Axes[axisIndex]);
			foreach (SeriesAttributes seriesAttributes in chart.Series)
			{
				if (seriesAttributes.Pane == pane)
				{
					return false;
				}
			}
			chart.Panes.Remove(pane);
			return true;
		}

		private Chart ownerChart;

		private SeriesAttributes seriesSettings;

		private const int PaneSpacing = 4;

		private const int AxisWidth = 15;

		private sealed class PaneHandlers
		{
			public int PaneIndex;

			public Panel InvalidateTarget;

			public PanesPanel LayoutHost;

			public Panel PaneContainer;

			public Pane PaneModel;

			public void DrawFrame(object sender, PaintEventArgs e)
			{
				// The frame and the centred label follow the clip rectangle. Shrinking it by one
				// pixel keeps the right and bottom edges inside it.
				Rectangle rectangle = e.ClipRectangle;
				rectangle.Width -= 1;
				rectangle.Height -= 1;
				e.Graphics.DrawRectangle(SystemPens.ControlDark, rectangle);
				SizeF sizeF = e.Graphics.MeasureString(string.Format(this.LayoutHost.GetText("PANEL {0}"), this.PaneModel.Index), this.LayoutHost.Font);
				Rectangle textBounds = new Rectangle(rectangle.Width / 2 - (int)(sizeF.Width / 2f), rectangle.Height / 2 - (int)(sizeF.Height / 2f), (int)sizeF.Width, (int)sizeF.Height);
				e.Graphics.DrawString(string.Format(this.LayoutHost.GetText("PANEL {0}"), this.PaneModel.Index), this.LayoutHost.Font, SystemBrushes.ControlDarkDark, (PointF)textBounds.Location);
			}

			public void HandleClick(object sender, EventArgs e)
			{
				// A click on the plot area always targets axis 0 of this pane.
				if (PanesPanel.TryDetachSeries(this.LayoutHost.ownerChart, this.LayoutHost.seriesSettings, this.PaneIndex, 0))
				{
					this.LayoutHost.RebuildLayout();
				}
				this.InvalidateTarget.Invalidate(true);
			}
		}

		private sealed class AxisHandlers
		{
			public PanesPanel.PaneHandlers PaneHandler;

			public AxisY AxisModel;

			public Pane OwnerPane;

			public int AxisIndex;

			public void DrawAxisFill(object sender, PaintEventArgs e)
			{
				Brush brush;
				SeriesAttributes series = this.PaneHandler.LayoutHost.seriesSettings;
				// The selected series' own axis is highlighted first. Otherwise the pane's AxisY
				// is hatched, and all other axes take the plain background.
				if (series != null && series.Pane == this.OwnerPane && series.AxisY == this.AxisModel)
				{
					brush = new SolidBrush(SystemColors.Highlight);
				}
				else if (this.PaneHandler.PaneModel.AxisY == this.AxisModel)
				{
					brush = new HatchBrush(HatchStyle.BackwardDiagonal, ControlPaint.Dark(this.PaneHandler.PaneContainer.BackColor), this.PaneHandler.PaneContainer.BackColor);
				}
				else
				{
					brush = new SolidBrush(this.PaneHandler.PaneContainer.BackColor);
				}
				e.Graphics.FillRectangle(brush, e.ClipRectangle);
				Rectangle rectangle = e.ClipRectangle;
				rectangle.Width -= 1;
				rectangle.Height -= 1;
				e.Graphics.DrawRectangle(SystemPens.ControlDark, rectangle);
				brush.Dispose();
			}

			public void HandleAxisClick(object sender, EventArgs e)
			{
				if (PanesPanel.TryDetachSeries(this.PaneHandler.LayoutHost.ownerChart, this.PaneHandler.LayoutHost.seriesSettings, this.PaneHandler.PaneIndex, this.AxisIndex))
				{
					this.PaneHandler.LayoutHost.RebuildLayout();
				}
				this.PaneHandler.InvalidateTarget.Invalidate(true);
			}
		}
	}
}
