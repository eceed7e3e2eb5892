/*
 * Drives an interactive process-timeline view that pairs a summary grid with per-module charts.
 * Wheel zoom and the scroll bars move the charts, module names, KPI panel and X-axis image
 * together through the shared ScrollX, the chart X values and the panel Top values. Summary rows
 * come from a table adapter, either once for the whole range or as seven per-day queries in week
 * view. Header clicks toggle the grid sort and reorder the charts. Mouse moves map pixels to time
 * for a floating label and vertical line, and a one-shot timer hides or shows that line.
 */
using DravoTec.WinForms;
using ValsaRa;
using MekmSession;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MEKM3 {
	public partial class ctrlOnlineModulStatisticProzessverlauf : InitTransModul {
		private void PanelCanvas_MouseWheel(object sender, MouseEventArgs e) {
			// One notch (Delta 120) scales by wheelZoom; two notches in one event scale by its
			// square. The result is capped at 4.
			double scale = Math.Pow(wheelZoom, Math.Abs(e.Delta) / 120.0);
			if (scale > 4) {
				scale = 4;
			}

			if (e.Delta > 0) {
				if (numZoomHorizontal.Value >= numZoomHorizontal.Maximum) {
					return;
				}
				
				// If zooming in would pass the maximum, scale becomes the ratio actually applied.
				// Example: value 300, maximum 400 and scale 1.5 give 450, so scale becomes 400/300
				// ≈ 1.333.
				if (((double)numZoomHorizontal.Value * scale) > (double)numZoomHorizontal.Maximum) {
					scale = ((double)numZoomHorizontal.Maximum) / (double)numZoomHorizontal.Value;
					numZoomHorizontal.Value = numZoomHorizontal.Maximum;
				} else {
					numZoomHorizontal.SaveSetValueBetweenMinMax((int)((double)numZoomHorizontal.Value * scale));
				}

				// Shifts the scroll position toward the cursor. Example: X=200 and scale 2 give an
				// offset of 100.
				int off = (int)(e.Location.X * (scale - 1.0) / scale);
				hScrollBar1.Value += off;

				Zoom(true);
			} else if (e.Delta < 0) {
				if (numZoomHorizontal.Value <= numZoomHorizontal.Minimum) {
					return;
				}

				numZoomHorizontal.SaveSetValueBetweenMinMax((int)((double)numZoomHorizontal.Value / scale));

				// Zooming out scrolls back by X*(scale-1), for example 200 for X=200 and scale 2,
				// and clamps at 0.
				int off = (int)(e.Location.X * (scale - 1.0));
				if (hScrollBar1.Value > off) {
					hScrollBar1.Value -= off;
				} else {
					hScrollBar1.Value = 0;
				}

				Zoom(true);
			}
		}

		/// <summary>
		/// Restarting the timer on every size change means the tick runs only after resizing pauses
		/// for one timer interval.
		/// </summary>
		private void panelLegend_SizeChanged(object sender, EventArgs e) {
			tmrAdjustLegend.Stop();
			chartLegend.Width = Width / 2;
			tmrAdjustLegend.Start();
		}

		private void tmrAdjustLegend_Tick(object sender, EventArgs e) {
			// Stops itself so each restart gives one tick. It copies the legend box width into
			// column 3, then sets suspendZoom before starting tmrZoom.
			tmrAdjustLegend.Stop();
			tableLayoutPanel1.ColumnStyles[3].Width = chartLegend.LegendBox.Width;
			suspendZoom = true;
			tmrZoom.Start();
		}

		private void vScrollBar1_Scroll(object sender, ScrollEventArgs e) {
			// All three panels shift by the same negative offset so chart rows, names and KPIs
			// stay aligned.
			if (vScrollBar1.Visible) {
				panelCharts.Top = -vScrollBar1.Value;
				panelModulNames.Top = -vScrollBar1.Value;
				panelKPI.Top = -vScrollBar1.Value;
			} else {
				panelCharts.Top = 0;
				panelModulNames.Top = 0;
				panelKPI.Top = 0;
			}
		}

		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e) {
			// Scrolls by changing each chart's X rather than moving panelCharts.
			// SuspendDrawing/ResumeDrawing bracket the loop so the charts repaint together, and
			// the axis is invalidated because its paint handler offsets by ScrollX.
			if (hScrollBar1.Visible) {
				SuspendDrawing();
				ScrollX = hScrollBar1.Value;
				foreach (var chart in Charts.Values) {
					chart.X = hScrollBar1.Value;
				}
				ResumeDrawing();
				panelAxisX.Invalidate();
			} else {
				panelCharts.Left = 0;
				panelAxisX.Invalidate();
			}
		}

		#region Extra Button-Events
		private void btnExtra_Clicked(object sender, EventArgs e) {
		}

		private void btnExtraCrashRelais_CheckedChanged(object sender, EventArgs e) {
			btnExtraCrashRelais.Image = btnExtraCrashRelais.Checked
				? ToolIcons.LogActionCrashRelaisOn.ToBitmap()
				: ToolIcons.LogActionCrashRelaisOff.ToBitmap();
		}

		private void btnExtraEvent1_CheckedChanged(object sender, EventArgs e) {
			btnExtraEvent1.Image = btnExtraEvent1.Checked
				? ToolIcons.LogAction1On.ToBitmap()
				: ToolIcons.LogAction1Off.ToBitmap();
		}

		private void btnExtraEvent2_CheckedChanged(object sender, EventArgs e) {
			btnExtraEvent2.Image = btnExtraEvent2.Checked
				? ToolIcons.LogAction2On.ToBitmap()
				: ToolIcons.LogAction2Off.ToBitmap();
		}
		#endregion

		private void toolCmbSelectModul_SelectedIndexChanged(object sender, EventArgs e) {
		}

		private void FillStatLogSum() {
			// Week view runs one query per day, from day i to day i+1. Day bounds are taken at
			// local midnight and converted to UTC. Only the first row of each result is imported,
			// with ModulNr replaced by the day index 0–6, and days with no rows are skipped.
			if (StatToolBar.SelectedTimeType == TimeTypes.WeekDaily) {
				// Cleared here because rows are added one at a time with ImportRow.
				dtStatLogSum.Clear();
				using (var dt = new DataSetDstatView.StatLogSingleModuleSumDataTable()) {
					for (int i = 0; i < 7; i++) {
						// Shift 0 takes the unfiltered Fill; any other value filters by that shift
						// number.
						if (StatToolBar.ToolItemSelectedShift == 0) {
							Database.DstatView.taStatLogSingleModuleSum.Fill(dt, (dqEnd - dqStart) * 900, Session,
								statToolBar.RangeFromDays(0) + i, statToolBar.RangeFromDays(0) + i + 1,
								statToolBar.RangeFrom.ToLocalTime().AddDays(i).ToUniversalTime(), statToolBar.RangeFrom.ToLocalTime().AddDays(i + 1).ToUniversalTime());
						} else {
							Database.DstatView.taStatLogSingleModuleSum.FillByShiftNr(dt, Session,
								statToolBar.RangeFromDays(0) + i, statToolBar.RangeFromDays(0) + i + 1, StatToolBar.ToolItemSelectedShift,
								statToolBar.RangeFrom.ToLocalTime().AddDays(i).ToUniversalTime(), statToolBar.RangeFrom.ToLocalTime().AddDays(i + 1).ToUniversalTime());
						}
						if (dt.Count > 0) {
							dt[0].ModulNr = i;
							dtStatLogSum.ImportRow(dt[0]);
						}
					}
				}
			} else {
				Database.DstatView.taStatLogSingleModuleSum.Fill(dtStatLogSum, (dqEnd - dqStart) * 900, Session,
					(int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0), 
					statToolBar.RangeFrom, statToolBar.RangeTo);
			}
		}

		private void picRefreshDtAll_Click(object sender, EventArgs e) {
			// Reloads the summary first so SortCharts orders the charts by fresh data.
			FillStatLogSum();
			SortCharts();
		}

		private void AutoRefreshTableMerge() {
			if (allowAutoRefreshTableMerge) {
				// The flag is cleared before the call, so this runs once until something sets it
				// again.
				allowAutoRefreshTableMerge = false;
				if (toolCmbSelectModul.SelectedIndex > 0) {
					toolCmbSelectModul_SelectedIndexChanged(null, null);
				}
			}
		}

		private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e) {
			// When blinking is turned off, this tick still swaps the image once before the timer
			// stops.
			if (!refreshBlinkEnabled) {
				tmrRefreshNeededBlink.Stop();
			}

			if (refreshBlinkColor) {
				picRefreshDtAll.Image = RessourceIcons.RefreshMan.ToBitmap();
				refreshBlinkColor = false;
			} else {
				picRefreshDtAll.Image = RessourceIcons.RefreshNeeded.ToBitmap();
				refreshBlinkColor = true;
			}
		}

		private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			var dt = (DataTable)dgvData.DataSource;

			string oldSortString = dt.DefaultView.Sort;
			string newSortString;
			if (e.ColumnIndex == colModul.Index) {
				newSortString = "[Name]";
			} else {
				newSortString = "[" + dgvData.Columns[e.ColumnIndex].DataPropertyName + "]";
			}

			// Detection is a substring match on the bracketed column name, so a multi-key sort
			// also matches. Example: "[HasData] DESC, [Runtime] ASC" clicked on Runtime becomes
			// "[HasData] DESC, [Runtime] DESC".
			if (oldSortString.Contains(newSortString)) {
				if (oldSortString.EndsWith("ASC")) {
					dt.DefaultView.Sort = oldSortString.Substring(0, oldSortString.Length - 3) + "DESC";
					dgvData.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
				} else if (oldSortString.EndsWith("DESC")) {
					dt.DefaultView.Sort = oldSortString.Substring(0, oldSortString.Length - 4) + "ASC";
					dgvData.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				} else {
					dt.DefaultView.Sort = oldSortString + " ASC";
					dgvData.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				}
			} else {
				if (e.ColumnIndex == colModul.Index) {
					dt.DefaultView.Sort = "[Name] ASC";
				} else {
					if (dt == dtStatLogSum) {
						// In the summary table, rows with data always sort ahead of empty ones
						// before the clicked column.
						dt.DefaultView.Sort = "[HasData] DESC, [" + dgvData.Columns[e.ColumnIndex].DataPropertyName + "] ASC";
					} else {
						dt.DefaultView.Sort = "[" + dgvData.Columns[e.ColumnIndex].DataPropertyName + "] ASC";
					}
				}
				dgvData.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
			}

			// Charts are reordered only when the grid shows the summary table.
			if (dt == dtStatLogSum) {
				SortCharts();
			}
		}

		private void panelCharts_MouseMove(object sender, MouseEventArgs e) {
			if (!(sender is Control))
				return;

			Control c = (Control)sender;

			// Ignores moves that change only Y.
			if (e.X != lastX) {
				lastX = e.X;

				long xAbsolute = e.X + ScrollX;
				// Multiplying before dividing keeps precision in integer math. Example: xSeconds
				// 3600, absolute X 500, width 1000 and ZoomX 100 give 1800 seconds.
				long seconds = (xSeconds * xAbsolute * 100) / panelCharts.Width / ZoomX;
				DateTime dt = utcStart.AddSeconds(seconds);
				lblTime.Text = FormatXLabel(dt, true);

				// The sender may be a chart or a panel, so the point is mapped through screen
				// coordinates into panelCanvas space.
				Point canvasPos = c.PointToScreen(new Point(e.X, 0));
				canvasPos = panelCanvas.PointToClient(canvasPos);

				// Centres the label on the cursor and clamps it inside panelActualTime.
				lblTime.Left = canvasPos.X - lblTime.Width / 2;
				if (lblTime.Left < 0) {
					lblTime.Left = 0;
				} else if (lblTime.Left + lblTime.Width > panelActualTime.Width) {
					lblTime.Left = panelActualTime.Width - lblTime.Width;
				}

				panelVerticalLine.Left = canvasPos.X;
				// The line stays hidden while the mouse moves, and the cursor timer decides
				// whether to show it again.
				panelVerticalLine.Visible = false;
				tmrVerticalCursor.Start();
			}
		}

		private void chartPictureBox_MouseLeave(object sender, EventArgs e) {
			tmrVerticalCursor.Start();
		}

		private void panelCharts_MouseLeave(object sender, EventArgs e) {
			tmrVerticalCursor.Start();
		}

		private void panelCanvas_MouseLeave(object sender, EventArgs e) {
			tmrVerticalCursor.Start();
		}

		private void tmrVerticalCursor_Tick(object sender, EventArgs e) {
			tmrVerticalCursor.Stop();

			// Compares the cursor's screen position with the canvas's screen rectangle, so leaving
			// over a child control still counts as inside.
			if (!panelCanvas.RectangleToScreen(panelCanvas.ClientRectangle).Contains(Cursor.Position)) {
				lblTime.Text = " ";
				panelVerticalLine.Visible = false;
			} else {
				panelVerticalLine.Visible = true;
			}

			foreach (var chart in Charts.Values) {
				chart.Invalidate();
			}
		}

		private void Chart_MouseClick(object sender, MouseEventArgs e) {
		}

		private void panelAxisX_Paint(object sender, PaintEventArgs e) {
			if (labelX != null) {
				// Draws the axis image shifted left by ScrollX so the labels follow the horizontal
				// scroll.
				e.Graphics.DrawImage(labelX, -ScrollX, 0);
			}
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
