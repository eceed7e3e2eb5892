/*
 * Lays out a stacked, zoomable timeline view with one chart row per module, and draws a time axis
 * underneath it. Zoom turns the canvas size and the zoom controls into chart sizes and scrollbar
 * ranges. It then calls SortCharts to place each chart, name label and KPI label, and GetLableX to
 * render the rotated axis-label bitmap. Resize events and numeric edits are debounced through
 * tmrZoom and tmrZoomNum, and the zoomRunning, reZoom and suspendZoom flags keep layout passes
 * from overlapping. The toolbar handlers export the module's log as semicolon text or the view as
 * an image, and they supply the first and last log dates.
 */
using MEKM3.DbIcons;
using static MEKM3.MekmUserSettings;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using MEKM3;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticProzessverlauf : InitTransModul
    {
        private void Zoom()
        {
            try
            {
                // Zoom does nothing until the control is initialized and activated, or while
                // suspendZoom is set. panelCanvas_SizeChanged and the reZoom path set that flag
                // before starting tmrZoom, which moves the work onto the timer.
                if (!Initialized)
                    return;
                if (!Activated)
                    return;
                if (suspendZoom)
                    return;

                // With no modules there is nothing to lay out, so both scrollbars are hidden and
                // no sizes are recorded.
                if (ModulNrs.Count <= 0)
                {
                    hScrollBar1.Visible = false;
                    vScrollBar1.Visible = false;
                    return;
                }

                // A full relayout runs only when the canvas changed by more than one pixel in
                // either direction or the number of chart controls changed. The one-pixel
                // tolerance absorbs small jitter; otherwise the else branch only refreshes the
                // axis labels.
                if (Math.Abs(panelCanvasLastSize.Width - panelCanvas.Width) > 1 || Math.Abs(panelCanvasLastSize.Height - panelCanvas.Height) > 1
                    || LastPanelChartsControlsCount != panelCharts.Controls.Count)
                {
                    // This guards against re-entry. A call that arrives during a running pass only
                    // sets reZoom, and the finally block below then schedules one more pass
                    // through tmrZoom.
                    if (zoomRunning == true)
                    {
                        reZoom = true; // Wenn zoom läuft soll nach erstem Durchlauf noch mal zoom laufen
                        return;
                    }

                    try
                    {
                        zoomRunning = true;

                        // The size and count are recorded before the work, so a later call with
                        // the same values takes the light branch even if this pass returns early.
                        panelCanvasLastSize = panelCanvas.Size;
                        LastPanelChartsControlsCount = panelCharts.Controls.Count;

                        int max_Hwidth = panelCanvas.Width;
                        // The height of the last tableLayoutPanel1 row is added back because this
                        // pass later sets that row to the leftover remainder pixels. The available
                        // height is therefore measured as if that filler row were empty, minus
                        // testspace.
                        int max_Hheight = panelCanvas.Height + (int)tableLayoutPanel1.RowStyles[tableLayoutPanel1.RowStyles.Count - 1].Height - testspace;

                        int hScrollBarMax;
                        int panelChartsHeight;

                        // At 100 percent or less there is no horizontal scrolling, and every chart
                        // gets offset 0 and zoom 100. Above 100 the virtual width scales with the
                        // percentage: a width of 801 at 250 percent gives a maximum of 800*250/100
                        // = 2000, and the scrollbar's height is taken from the available height.
                        if (numZoomHorizontal.Value <= 100)
                        {
                            hScrollBar1.Visible = false;
                            hScrollBarMax = max_Hwidth - 1;

                            foreach (RwXScrollPicture pb in Charts.Values)
                            {
                                // The chained assignment sets each chart and also the shared
                                // ScrollX/ZoomX fields, which end up with the value given to every
                                // chart.
                                ScrollX = pb.X = 0;
                                ZoomX = pb.Zoom = 100;
                            }
                        }
                        else
                        {
                            hScrollBar1.Visible = true;
                            max_Hheight -= hScrollBar1.Height;
                            hScrollBarMax = (max_Hwidth - 1) * (int)numZoomHorizontal.Value / 100;

                            foreach (RwXScrollPicture pb in Charts.Values)
                            {
                                ScrollX = pb.X = hScrollBar1.Value;
                                ZoomX = pb.Zoom = (int)numZoomHorizontal.Value;
                            }
                        }

                        // In auto mode each row is the pixel value plus twice a margin: 1 up to 4
                        // px, 2 up to 8 px, 3 above that. For example, 10 px with 3 modules gives
                        // 3*(10+3+3) = 48. If that exceeds the available height, rows keep that
                        // fixed height and scroll. Otherwise rows are stretched to fill the space
                        // and the pixel field turns red, because the shown height differs from the
                        // entered one.
                        if (chkVerticalAuto.Checked)
                        {
                            int margin = 3;
                            if ((int)numPixelVertical.Value <= 4)
                                margin = 1;
                            else if ((int)numPixelVertical.Value <= 8)
                                margin = 2;
                            panelChartsHeight = ModulNrs.Count * ((int)numPixelVertical.Value + margin + margin);
                            if (panelChartsHeight > max_Hheight)
                            {
                                vScrollBar1.Visible = true;
                                max_Hwidth -= vScrollBar1.Width;
                                actualChartHeight = (int)numPixelVertical.Value + margin + margin;
                                numPixelVertical.ForeColor = SystemColors.WindowText;
                            }
                            else
                            {
                                vScrollBar1.Visible = false;
                                panelChartsHeight = max_Hheight;
                                if (StatToolBar.SelectedTimeType == TimeTypes.WeekDaily)
                                {
                                    // The WeekDaily view always splits into 7 rows, whatever
                                    // ModulNrs.Count is, after taking 2 px off: 702 px gives 100
                                    // per row.
                                    actualChartHeight = (panelChartsHeight - 2) / 7;
                                }
                                else
                                {
                                    actualChartHeight = (panelChartsHeight - 2) / ModulNrs.Count;
                                }
                                numPixelVertical.ForeColor = Color.Red;
                            }
                        }
                        else
                        {
                            // In manual mode, 100 percent or less fills the available height
                            // exactly. Above 100 the height scales, so 400 px at 150 percent
                            // becomes 600 px with a vertical scrollbar.
                            if (numZoomVertical.Value <= 100)
                            {
                                vScrollBar1.Visible = false;
                                panelChartsHeight = max_Hheight;
                            }
                            else
                            {
                                vScrollBar1.Visible = true;
                                max_Hwidth -= vScrollBar1.Width;
                                panelChartsHeight = max_Hheight * (int)numZoomVertical.Value / 100;
                            }
                            if (StatToolBar.SelectedTimeType == TimeTypes.WeekDaily)
                            {
                                actualChartHeight = (panelChartsHeight - 2) / 7;
                            }
                            else
                            {
                                actualChartHeight = (panelChartsHeight - 2) / ModulNrs.Count;
                            }
                            // Rows never get smaller than 4 px. When that clamp applies, the
                            // vertical scrollbar is forced on, its width is taken from the chart
                            // width, and the percent field turns red.
                            if (actualChartHeight < 4)
                            {
                                actualChartHeight = 4;
                                vScrollBar1.Visible = true;
                                max_Hwidth -= vScrollBar1.Width;
                                numZoomVertical.ForeColor = Color.Red;
                            }
                            else
                            {
                                numZoomVertical.ForeColor = SystemColors.WindowText;
                            }
                            // Whenever the vertical scrollbar shows in manual mode, the chart
                            // panel height is recomputed as rows times row height, so it matches
                            // the stacked rows exactly.
                            if (vScrollBar1.Visible)
                                panelChartsHeight = ModulNrs.Count * actualChartHeight;
                        }

                        // Clamping happens after the scrollbar sizes have been subtracted, so a
                        // very small canvas cannot produce negative sizes below.
                        if (max_Hheight < 0)
                            max_Hheight = 0;
                        if (max_Hwidth < 0)
                            max_Hwidth = 0;

                        panelCharts.Height = panelChartsHeight;
                        panelCharts.Width = max_Hwidth - 1; // Damit es nicht immer 1 high wird bei 100%

                        //vScrollBar
                        double vFaktor = (double)panelChartsHeight / (double)vScrollBar1.Maximum;
                        vScrollBar1.Maximum = panelChartsHeight;
                        vScrollBar1.LargeChange = max_Hheight;
                        vScrollBar1.SmallChange = actualChartHeight;
                        int vScrollBarValue = (int)(vScrollBar1.Value * vFaktor);
                        if (vScrollBarValue > (vScrollBar1.Maximum - vScrollBar1.LargeChange + 1))
                            vScrollBarValue = vScrollBar1.Maximum - vScrollBar1.LargeChange + 1;

                        SaveSetScrollBarValue(vScrollBar1, vScrollBarValue);
                        // The horizontal scrollbar's panel is indented by the vertical scrollbar's
                        // width whenever that bar is showing.
                        panelHScrollBar1.Padding = new Padding(vScrollBar1.Visible ? vScrollBar1.Width : 0, 0, 0, 0);

                        //hScrollBar
                        double hFaktor = (double)hScrollBarMax / (double)hScrollBar1.Maximum;
                        hScrollBar1.Maximum = hScrollBarMax;
                        hScrollBar1.LargeChange = max_Hwidth;
                        hScrollBar1.SmallChange = 1;
                        int hScrollBarValue = (int)(hScrollBar1.Value * hFaktor);
                        if (hScrollBarValue > (hScrollBar1.Maximum - hScrollBar1.LargeChange + 1))
                            hScrollBarValue = hScrollBar1.Maximum - hScrollBar1.LargeChange + 1;

                        SaveSetScrollBarValue(hScrollBar1, hScrollBarValue);

                        // The Y axis is shortened by the horizontal scrollbar's height so its rows
                        // stay beside the visible chart rows.
                        panelAxisY.Margin = new Padding(0, 0, 0, hScrollBar1.Visible ? hScrollBar1.Height : 0);
                        // Both sides of the axis strip are offset by half of maxXLabelHeight,
                        // because the rotated labels extend that far across their tick positions.
                        panelAxisX.Margin = new Padding((panelAxisY.Width) - (maxXLabelHeight / 2), 3, panelKPI.Width - (maxXLabelHeight / 2), 3);
                        panelCanvas.Margin = new Padding(0);

                        // GetLableX receives the full virtual width, so the label bitmap covers
                        // the whole zoomed range and not just the visible part.
                        GetLableX(hScrollBarMax);

                        // The inner margin of each row is 1 below 12 px, 2 below 18 px and 3
                        // otherwise. A 16 px row therefore gives a chart height of 16-2-2-1 = 11.
                        int margin2 = 3;
                        if (actualChartHeight < 12)
                            margin2 = 1;
                        else if (actualChartHeight < 18)
                            margin2 = 2;
                        chartSize = new Size(max_Hwidth - 1, actualChartHeight - margin2 - margin2 - 1);
                        // If the chart size is unchanged, the method returns here. That skips
                        // SortCharts, the filler-row update and the two scroll-handler calls after
                        // the try block, while both finally blocks still run.
                        if (chartSize.Width == chartLastSize.Width && chartSize.Height == chartLastSize.Height)
                            return;

                        SortCharts();
                        // The filler row takes the remainder of the chart height divided by the
                        // module count. For example, 605 px with 6 modules gives 5 px.
                        tableLayoutPanel1.RowStyles[tableLayoutPanel1.RowStyles.Count - 1].Height = (float)(panelChartsHeight % ModulNrs.Count);
                        tableLayoutPanel1.PerformLayout();
                    }
                    finally
                    {
                        // zoomRunning is cleared even when the pass throws. A request that arrived
                        // in the meantime is replayed through tmrZoom with suspendZoom set, rather
                        // than by calling Zoom recursively.
                        zoomRunning = false;
                        if (reZoom)
                        {
                            reZoom = false;
                            suspendZoom = true;
                            tmrZoom.Start();
                        }
                    }

                    // The scroll handlers are invoked with null arguments so the freshly computed
                    // scrollbar values are applied to the charts.
                    vScrollBar1_Scroll(null, null);
                    hScrollBar1_Scroll(null, null);
                }
                else
                {
                    // When the size and controls are unchanged, only the axis is refreshed, using
                    // the first chart's width. GetLableX itself skips the redraw if the width and
                    // time range are also unchanged.
                    if (panelCharts.Controls.Count > 0)
                    {
                        int zoom = panelCharts.Controls[0].Width;
                        double maxX = (zoom - (vScrollBar1.Visible ? vScrollBar1.Width : 0)) / expectedPointCount;

                        panelAxisX.Margin = new Padding((panelAxisY.Width) - (maxXLabelHeight / 2), 3,
                            panelKPI.Width - (maxXLabelHeight / 2), 3);

                        panelCanvas.Margin = new Padding(0);
                        GetLableX(zoom);
                    }
                }
            }
            finally
            {
                // The cursor is reset on every exit path, including the early returns above.
                panelCharts.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Places the charts top to bottom in the order of dtStatLogSum's DefaultView, so that
        /// view's sorting decides the row order. Rows whose ModulNr has no chart or no label are
        /// skipped and take no space. Charts start at y = 3 and labels at y = 1, and both advance
        /// by actualChartHeight per row, with each label at least as tall as the row.
        /// </summary>
        private void SortCharts()
        {
            int labelY = 1;
            Size labelSize;

            if (StatToolBar.SelectedTimeType == TimeTypes.WeekDaily)
            {
                labelSize = new Size(maxWeekdayNameLabelWidth, Math.Max(actualChartHeight, maxModulNameLabelHeight));
            }
            else
            {
                labelSize = new Size(maxModulNameLabelWidth, Math.Max(actualChartHeight, maxModulNameLabelHeight));
            }

            // KPILabel (OEE)
            Size kpiLabelSize = new Size(lblKPI.Width, Math.Max(actualChartHeight, lblKPI.Height));
            int panelY_ = 3;
            foreach (DataRowView dataRowView in ((DataTable)dtStatLogSum).DefaultView)
            {
                int modulNr = (int)((DataRowView)dataRowView).Row["ModulNr"];

                if (Charts.TryGetValue(modulNr, out RwXScrollPicture chart) && Labels.TryGetValue(modulNr, out Label label))
                {
                    chart.Size = chartSize;
                    chart.Location = new Point(0, panelY_);

                    // A chart's Tag holds a bool: a hidden chart whose Tag is true stays hidden.
                    // Its slot is still reserved because panelY_ advances anyway.
                    bool fullscreen = false;
                    if (chart.Tag != null)
                    {
                        fullscreen = (bool)chart.Tag;
                    }

                    if (chart.Visible == false && fullscreen == false)
                    {
                        chart.Visible = true;
                    }

                    panelY_ += actualChartHeight;

                    label.Size = labelSize;
                    label.Location = new Point(3, labelY);
                    if (label.Visible == false)
                    {
                        label.Visible = true;
                    }

                    // KPILabel (OEE)
                    if (KPIs.TryGetValue(modulNr, out Label lbl))
                    {
                        lbl.Size = kpiLabelSize;
                        lbl.Location = new System.Drawing.Point(0, labelY);
                        if (lbl.Visible == false)
                            lbl.Visible = true;
                    }

                    labelY += actualChartHeight;
                }
            }
        }

        /// <param name="chartWidth">Breite vom Chart</param>
        private void GetLableX(int chartWidth)
        {
            // The width is kept positive so the bitmap sizes and the label count derived from it
            // stay valid.
            if (chartWidth <= 0)
                chartWidth = 1;

            int dq1, dq2;
            DateTime start, ende;

            // Start and end are counted in quarter hours from Globals.NullDate: start = NullDate +
            // 15 min * dq, so dq 4 is one hour later. In WeekDaily mode, a range that starts in
            // daylight-saving time and ends outside it takes the shift bounds with first argument
            // 6. If those bounds then fall on the same side of the switch, it falls back to
            // argument 5. All other WeekDaily ranges use argument 0.
            if (StatToolBar.SelectedTimeType == TimeTypes.WeekDaily)
            {
                DateTime util = StatToolBar.RangeFrom.ToLocalTime();
                if (util.IsDaylightSavingTime() && !StatToolBar.RangeTo.ToLocalTime().IsDaylightSavingTime())
                {
                    dq1 = StatToolBar.RangeFrom_dq_Daily(6, GetShiftStartQ(StatToolBar.ToolItemSelectedShift));
                    dq2 = StatToolBar.RangeFrom_dq_Daily(6, GetShiftEndQ(StatToolBar.ToolItemSelectedShift));

                    start = Globals.NullDate.AddMinutes(15 * dq1);
                    ende = Globals.NullDate.AddMinutes(15 * dq2);

                    if (start.ToLocalTime().IsDaylightSavingTime() == ende.ToLocalTime().IsDaylightSavingTime())
                    {
                        dq1 = StatToolBar.RangeFrom_dq_Daily(5, GetShiftStartQ(StatToolBar.ToolItemSelectedShift));
                        dq2 = StatToolBar.RangeFrom_dq_Daily(5, GetShiftEndQ(StatToolBar.ToolItemSelectedShift));
                        start = Globals.NullDate.AddMinutes(15 * dq1);
                        ende = Globals.NullDate.AddMinutes(15 * dq2);
                    }
                }
                else
                {
                    dq1 = StatToolBar.RangeFrom_dq_Daily(0, GetShiftStartQ(StatToolBar.ToolItemSelectedShift));
                    dq2 = StatToolBar.RangeFrom_dq_Daily(0, GetShiftEndQ(StatToolBar.ToolItemSelectedShift));

                    start = Globals.NullDate.AddMinutes(15 * dq1);
                    ende = Globals.NullDate.AddMinutes(15 * dq2);
                }
            }
            else if (StatToolBar.SelectedTimeType == TimeTypes.OneDay && StatToolBar.ToolItemSelectedShift != 0)
            {
                dq1 = StatToolBar.RangeFrom_dq_Daily(0, GetShiftStartQ(StatToolBar.ToolItemSelectedShift));
                dq2 = StatToolBar.RangeFrom_dq_Daily(0, GetShiftEndQ(StatToolBar.ToolItemSelectedShift));

                start = Globals.NullDate.AddMinutes(15 * dq1);
                ende = Globals.NullDate.AddMinutes(15 * dq2);
            }
            else
            {
                // For multi-day ranges the end is shifted back by 96 quarter hours, which is one
                // day of 15-minute steps, and the shift start and end quarters are added on.
                dq1 = statToolBar.RangeFrom_dq + GetShiftStartQ(StatToolBar.ToolItemSelectedShift);
                dq2 = statToolBar.RangeTo_dq + GetShiftEndQ(StatToolBar.ToolItemSelectedShift) - 96;

                start = Globals.NullDate.AddMinutes(15 * dq1);
                ende = Globals.NullDate.AddMinutes(15 * dq2);
            }

            // The labels are rebuilt only when there is no bitmap yet, the width changed, or the
            // start or duration changed. xDuration is kept in ticks and xSeconds in whole seconds,
            // at 10,000,000 ticks per second.
            if (labelX == null || labelX.Width != chartWidth || start != utcStart || ende.Ticks - start.Ticks != xDuration)
            {
                utcStart = start;
                xDuration = ende.Ticks - start.Ticks;
                xSeconds = xDuration / 10000000L;

                List<int> labelPoints = new List<int>();
                List<string> labelStrings = new List<string>();
                int maxLabelWidth = 0;

                // Achsen Label ermitteln
                if (labelX == null)
                {
                    // This small bitmap exists only to obtain a Graphics object for measuring
                    // text; it is replaced below.
                    labelX = new Bitmap(10, 10, PixelFormat.Format32bppArgb);
                }

                float fontHeight;
                using (Graphics g = Graphics.FromImage(labelX))
                {
                    // The labels are drawn rotated, so each one takes its font height along the x
                    // axis. A 1200 px width with a 15 px font therefore allows 80 labels.
                    fontHeight = g.MeasureString("1234567890:./", LabelFont).Height;

                    int expectedLabelCount = chartWidth / (int)Math.Ceiling(fontHeight);
                    if (expectedLabelCount <= 0)
                        expectedLabelCount = 1;

                    // 1; 2; 3; 4; 5; 10; 15: 20; 30; 1min; 2min; 3min; 5min; 10min; 15min; 20min; 30min; 1h; 2h; 3h; 4h; 6h; 8h; 12h; 24 h
                    long[] toUse = new long[]
                    { 1, 2, 3, 4, 5, 10, 15, 20, 30, 60, 120, 180, 5 * 60, 10 * 60, 15 * 60, 20 * 60, 30 * 60, 60 * 60, 2 * 60 * 60, 3 * 60 * 60, 4 * 60 * 60, 6 * 60 * 60, 8 * 60 * 60, 12 * 60 * 60, 24 * 60 * 60 };
                    // The needed step is xSeconds / label count + 1, rounded up to the first entry
                    // of toUse. An 8-hour range (28800 s) with 80 labels needs 361 s, which
                    // becomes 600 s, i.e. 10 minutes. Steps beyond a day round up to whole days:
                    // 100000 s becomes 2 days.
                    long expectdSecondsPerLabel = (xSeconds / expectedLabelCount) + 1;
                    long secondsPerLabel = toUse[0];

                    if (expectdSecondsPerLabel > 24 * 60 * 60)
                    {
                        secondsPerLabel = 24 * 60 * 60 * ((expectdSecondsPerLabel / (24 * 60 * 60)) + 1);
                    }
                    else
                        foreach (long possibilities in toUse)
                        {
                            if (expectdSecondsPerLabel <= possibilities)
                            {
                                secondsPerLabel = possibilities;
                                break;
                            }
                        }
                    // Seconds appear in the labels only when the step is shorter than a minute.
                    bool useSeconds = secondsPerLabel < 60;

                    long utcStartTicks = start.Ticks;
                    DateTime utcEnde = ende;
                    DateTime utcT = utcStart;

                    // The loop emits at least one label and then steps until the time passes the
                    // end, which is included. Each label's pixel position is its elapsed seconds
                    // times the width divided by xSeconds.
                    do
                    {
                        string labelString = FormatXLabel(utcT, useSeconds);
                        int point = (int)(((utcT.Ticks - utcStartTicks) / 10000000L) * chartWidth / xSeconds);
                        labelPoints.Add(point);
                        labelStrings.Add(labelString);

                        // Test für zeitänderungen Sonmmer und Winterzeit
                        System.DateTime bef = utcT;
                        utcT = utcT.AddSeconds(secondsPerLabel);
                        // For steps longer than an hour, crossing a daylight-saving switch in
                        // local time is corrected by one hour, so the labels keep the same local
                        // clock time.
                        if (secondsPerLabel > 60 * 60)
                        {
                            if (bef.ToLocalTime().IsDaylightSavingTime() && !utcT.ToLocalTime().IsDaylightSavingTime())
                                utcT = utcT.AddHours(-1);
                            else if (!bef.ToLocalTime().IsDaylightSavingTime() && utcT.ToLocalTime().IsDaylightSavingTime())
                                utcT = utcT.AddHours(1);
                        }

                    } while (utcT <= utcEnde);

                    // The widest label sets the width of the final bitmap, which becomes the axis
                    // strip's height after rotation.
                    foreach (string xLabel in labelStrings)
                    {
                        int labelWidth = (int)Math.Ceiling(g.MeasureString(xLabel, LabelFont).Width);
                        if (labelWidth > maxLabelWidth)
                            maxLabelWidth = labelWidth;
                    }
                }

                // XAchse Labels
                if (labelX != null)
                    labelX.Dispose();
                // The bitmap is drawn sideways: one right-aligned text row per label at its pixel
                // position, then rotated 270 degrees so positions run along x and the text reads
                // bottom to top. Its height covers the chart width plus maxXLabelHeight, so the
                // last label is not cut off.
                labelX = new Bitmap(Math.Max(maxLabelWidth, 1), Math.Max(chartWidth + maxXLabelHeight + 1, 1), PixelFormat.Format32bppArgb);
                // Each label row gets 10 px more than the font height so the text is not clipped.
                int fontHeightRounded = (int)fontHeight + 10;

                using (StringFormat format = new StringFormat())
                using (Graphics g = Graphics.FromImage(labelX))
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Near;

                    for (int i = 0; i < labelStrings.Count; i++)
                        g.DrawString(labelStrings[i], LabelFont, LabelBrush,
                            new Rectangle(0, labelPoints[i], maxLabelWidth, fontHeightRounded), format);
                }

                labelX.RotateFlip(RotateFlipType.Rotate270FlipNone);

                // After the rotation, the bitmap's height equals the widest label, and the axis
                // panel takes that height.
                panelAxisX.Height = labelX.Height;

                lastDqStart = dqStart;
                lastDqEnd = dqEnd;
                lastPointSize = pointSize;
                panelAxisX.Invalidate();
            }
        }

        /// <summary>
        /// Labels use local time. Ranges longer than 25 hours get a weekday prefix, and ranges
        /// longer than 7 days plus 1 hour use the short date instead. The extra hour in both limits
        /// allows for a day lengthened by a daylight-saving switch.
        /// </summary>
        private string FormatXLabel(DateTime utcDate, bool useSeconds = true)
        {
            string utcFormat = useSeconds ? "HH:mm:ss" : "HH:mm";
            DateTime date = utcDate.ToLocalTime();
            if (xDuration > 25 * 60 * 60 * 10000000L)
            {
                if (xDuration <= (7 * 24 + 1) * 60 * 60 * 10000000L)
                    return CommonTranslations.GetDayOfWeekShortName(date.DayOfWeek) + ". " + date.ToString(utcFormat);
                else
                    return date.ToShortDateString() + " " + date.ToString(utcFormat);
            }
            else
                return date.ToString(utcFormat);
        }

        /// <summary>
        /// Resizes are not laid out at once: suspendZoom makes Zoom ignore calls, and tmrZoom
        /// performs the deferred pass.
        /// </summary>
        private void panelCanvas_SizeChanged(object sender, EventArgs e)
        {
            suspendZoom = true;
            tmrZoom.Start();
        }

        #region Zoom
        /// <summary>
        /// Assigns the zoom toolbar's renderer, icon size and button images, converting a new
        /// bitmap from each icon.
        /// </summary>
        protected void SetZoomToolStripIcons()
        {
            tbZoom.Renderer = new MekmToolStripReender();
            tbZoom.ImageScalingSize = UserSettings.IconSize;
            btnZoomHorizontal.Image = RessourceIcons.ZoomHorizontal.ToBitmap();
            btnZoomHorizontal100.Image = RessourceIcons.Zoom100.ToBitmap();
            btnZoomHorizontalIn.Image = RessourceIcons.Zoom_in.ToBitmap();
            btnZoomHorizontalOut.Image = RessourceIcons.Zoom_out.ToBitmap();

            btnZoomVertical.Image = RessourceIcons.ZoomVertical.ToBitmap();
            btnZoomVertical100.Image = RessourceIcons.Zoom100.ToBitmap();
            btnZoomVerticalIn.Image = RessourceIcons.Zoom_in.ToBitmap();
            btnZoomVerticalOut.Image = RessourceIcons.Zoom_out.ToBitmap();
        }

        /// <summary>
        /// The zoom toolbar is shown only while the statistic toolbar reports zoom mode.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (tbZoom != null)
                tbZoom.Visible = statToolBar.IsZoom;
        }
        #endregion

        #region StatToolBar

        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated)
                return;
            RefreshData(ctrlOnlineModulStatisticProzessverlauf.ReloadTypes.ReloadAll);
        }

        /// <summary>
        /// Writes the selected module's production log for the toolbar's range as lines of local
        /// time in sortable "s" format, a semicolon and a state code. The codes are 0 for
        /// processing or waiting, 1 for stopped, disabled or software inactive, 2 for nice or
        /// timeout, 3 for the next listed action, and 6 and 7 for the disabled and enabled alarms;
        /// other actions are skipped. Nothing happens without a selected module or when the dialog
        /// is cancelled. The log is queried before the dialog opens, and an existing file is
        /// overwritten.
        /// </summary>
        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated)
                return;
            if (SelectedModulRow != null)
            {

                using (DataSetDx.DxLogLiteDataTable dxLogTable = Database.Dx.taDxLogLite.GetData(SelectedModulRow.ModulID, StatToolBar.RangeFrom, (byte)LogActions.ModulProductionData, StatToolBar.RangeTo))
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(dialog.FileName, false))
                        {
                            foreach (DataSetDx.DxLogLiteRow row in dxLogTable)
                            {
                                switch ((LogActions)row.LogAction)
                                {
                                    case LogActions.ModulProductionProcessing:
                                    case LogActions.ModulProductionWaiting: // = 4
                                        streamWriter.WriteLine(row.LogTime.ToLocalTime().ToString("s") + ";0");
                                        break;

                                    case LogActions.ModulProductionStopped:
                                    case LogActions.ModulProductionDisabled:
                                    case LogActions.ModulProductionSoftwareInactive:// = 144
                                        streamWriter.WriteLine(row.LogTime.ToLocalTime().ToString("s") + ";1");
                                        break;

                                    case LogActions.ModulProductionNice:
                                    case LogActions.ModulProductionTimeout:
                                        streamWriter.WriteLine(row.LogTime.ToLocalTime().ToString("s") + ";2");
                                        break;

                                    case LogActions.ModulProductionSiemensAS300BW:
                                        streamWriter.WriteLine(row.LogTime.ToLocalTime().ToString("s") + ";3");
                                        break;

                                    case LogActions.ModulProductionModulDisabledAlarm:
                                        streamWriter.WriteLine(row.LogTime.ToLocalTime().ToString("s") + ";6");
                                        break;

                                    case LogActions.ModulProductionModulEnabledAlarm:
                                        streamWriter.WriteLine(row.LogTime.ToLocalTime().ToString("s") + ";7");
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Composes the title, module names, charts, KPI header and column, legend and X axis into
        /// one bitmap. The width is the sum of the four panels, and the height is the taller of
        /// charts plus axis or legend, plus the title. Any existing file is deleted first, and the
        /// format follows the extension, with Save's default used for anything other than png, jpg
        /// or bmp.
        /// </summary>
        private void statToolBar_ExportImage(object sender, ctrlOnlineStatisticToolBar.ExportImageEventArgs e)
        {
            int width = panelModulNames.Width + panelCharts.Width + panelKPI.Width + panelLegend.Width;
            int offsetTop = lblChartName.Height + lblChartName.Margin.Vertical;
            int height = Math.Max(panelCharts.Height + panelAxisX.Height, panelLegend.Height) + offsetTop;

            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                // Wichtige Daten zeichnen
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // The quality settings here affect only the background fill and the title; the
                    // panels are rendered by their own DrawToBitmap calls below.
                    g.FillRectangle(Brushes.Gainsboro, 0, 0, width, height);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    using (StringFormat stringFormat = new StringFormat())
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                        g.DrawString(lblChartName.Text, lblChartName.Font, Brushes.Black,
                            new Rectangle(0, lblChartName.Margin.Top, width, lblChartName.Height + lblChartName.Margin.Bottom), stringFormat);
                    }
                }

                panelModulNames.DrawToBitmap(bitmap, new Rectangle(0, offsetTop, panelModulNames.Width, panelModulNames.Height));
                panelCharts.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width, offsetTop, panelCharts.Width, panelCharts.Height));
                // The KPI header is placed above the top offset, in the band taken by the title,
                // aligned with the KPI column.
                lblKPI.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width + panelCharts.Width, offsetTop - lblKPI.Height - lblKPI.Margin.Bottom, lblKPI.Width, lblKPI.Height));
                panelKPI.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width + panelCharts.Width, offsetTop, panelKPI.Width, panelKPI.Height));
                panelLegend.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width + panelKPI.Width + panelCharts.Width, offsetTop, panelLegend.Width, panelLegend.Height));

                int offsetLeft = panelAxisX.Margin.Left;
                panelAxisX.DrawToBitmap(bitmap, new Rectangle(offsetLeft, offsetTop + panelCharts.Height, width - offsetLeft, panelAxisX.Height));

                if (File.Exists(e.Filename))
                    File.Delete(e.Filename);

                string extention = e.Filename.ToLower();

                // Exportieren
                if (extention.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                    bitmap.Save(e.Filename, ImageFormat.Png);
                else if (extention.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                    bitmap.Save(e.Filename, ImageFormat.Jpeg);
                else if (extention.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                    bitmap.Save(e.Filename, ImageFormat.Bmp);
                else
                    bitmap.Save(e.Filename);
            }
        }

        /// <summary>
        /// The newest log time is queried once per session, converted to local time, cached in
        /// LastDate and reused on later calls. The oldest time is handled the same way through
        /// FirstDate in the next handler.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
                return;
            if (!LastDate.HasValue)
                LastDate = Database.DlLogView.GetNewestLogTimeBySessionInt(Session).ToLocalTime();
            if (LastDate.HasValue)
                e.MinMaxDate = LastDate.Value;
        }

        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
                return;
            if (!FirstDate.HasValue)
                FirstDate = Database.DlLogView.GetOldestLogTimeBySessionInt(Session).ToLocalTime();
            if (FirstDate.HasValue)
                e.MinMaxDate = FirstDate.Value;
        }
        #endregion

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click navigates only when more than one module row is selected.
            if (SelectedModulRows.Count > 1) GotoStatisticOfRow(e, colModul, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.Goto_DoesNotExists);
        }
        #region Software
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated)
                return;
            actualSoftwareUser = softwareUser;
        }
        #endregion

        #region Zoom
        /// <summary>
        /// Auto mode shows the pixel-per-row field, and manual mode shows the percent controls.
        /// Toolbar layout is suspended during the switch so it relayouts once. The layout is then
        /// recomputed and the choice stored in the user settings.
        /// </summary>
        private void chkVerticalAuto_CheckedChanged(object sender, EventArgs e)
        {
            tbZoom.SuspendLayout();
            if (chkVerticalAuto.Checked)
            {
                toolStripSeparatorVertical.Visible = btnZoomVertical100.Visible = btnZoomVerticalIn.Visible
                     = btnZoomVerticalOut.Visible = numZoomVertical.Visible = lblPercentV.Visible = false;
                numPixelVertical.Visible = lblPixelPerUnitVertical.Visible = true;
            }
            else
            {
                numPixelVertical.Visible = lblPixelPerUnitVertical.Visible = false;
                toolStripSeparatorVertical.Visible = btnZoomVertical100.Visible = btnZoomVerticalIn.Visible
                    = btnZoomVerticalOut.Visible = numZoomVertical.Visible = lblPercentV.Visible = true;
            }
            tbZoom.ResumeLayout(true);

            Zoom(true);
            UserSettings.OnlinestatisticProzessverlaufChkVerticalAutoScroll = chkVerticalAuto.Checked;
        }

        /// <summary>
        /// The debounce timer is stopped so a pending tick does not apply the same edit again. Only
        /// the pixel value is stored in the settings, whichever field was edited.
        /// </summary>
        private void Zoom_EditEnd(object sender, CancelEventArgs e)
        {
            tmrZoomNum.Stop();
            UserSettings.StatistikProzessverlaufVerticalHeight = (int)numPixelVertical.Value;
            Zoom(true);
        }

        /// <summary>
        /// Every change restarts tmrZoomNum, so only the last change within the timer interval
        /// reaches the tick handler.
        /// </summary>
        private void ZoomNum_ValueChanged(object sender, EventArgs e)
        {
            tmrZoomNum.Stop();
            tmrZoomNum.Start();
        }

        /// <summary>
        /// On a tick, any field still being edited has its input committed, followed by a beep and
        /// a relayout. If no field was editing, the tick does nothing.
        /// </summary>
        private void tmrZoomNum_Tick(object sender, EventArgs e)
        {
            tmrZoomNum.Stop();
            bool editEnd = false;
            if (numPixelVertical.IsEdit)
            {
                numPixelVertical.AcceptEdit();
                editEnd = true;
            }
            if (numZoomHorizontal.IsEdit)
            {
                numZoomHorizontal.AcceptEdit();
                editEnd = true;
            }
            if (numZoomVertical.IsEdit)
            {
                numZoomVertical.AcceptEdit();
                editEnd = true;
            }

            if (editEnd)
            {
                SystemSounds.Beep.Play();
                Zoom_EditEnd(null, null);
            }
        }

        private void btnZoomVertical100_Click(object sender, EventArgs e)
        {
            numZoomVertical.SaveSetValueBetweenMinMax(100);
            Zoom(true);
        }

        /// <summary>
        /// Zooming in doubles and zooming out halves the percentage using integer math, so 150
        /// becomes 300 and 75. The result passes through SaveSetValueBetweenMinMax.
        /// </summary>
        private void btnZoomVerticalIn_Click(object sender, EventArgs e)
        {
            numZoomVertical.SaveSetValueBetweenMinMax((int)numZoomVertical.Value * 2);
            Zoom(true);
        }

        private void btnZoomVerticalOut_Click(object sender, EventArgs e)
        {
            numZoomVertical.SaveSetValueBetweenMinMax((int)numZoomVertical.Value / 2);
            Zoom(true);
        }

        private void btnZoomHorizontal100_Click(object sender, EventArgs e)
        {
            numZoomHorizontal.SaveSetValueBetweenMinMax(100);
            Zoom(true);
        }

        private void btnZoomHorizontalIn_Click(object sender, EventArgs e)
        {
            numZoomHorizontal.SaveSetValueBetweenMinMax((int)numZoomHorizontal.Value * 2);
            // The horizontal bar advances by a quarter of the visible width before Zoom rescales
            // it by the new-to-old maximum ratio, which shifts the view toward the right as it
            // zooms in.
            hScrollBar1.Value += hScrollBar1.LargeChange / 4;
            Zoom(true);
        }

        private void btnZoomHorizontalOut_Click(object sender, EventArgs e)
        {
            numZoomHorizontal.SaveSetValueBetweenMinMax((int)numZoomHorizontal.Value / 2);
            // When zooming out, the bar moves back by half the visible width, or to 0 when it is
            // closer than that to the start.
            if (hScrollBar1.Value > hScrollBar1.LargeChange / 2)
                hScrollBar1.Value -= hScrollBar1.LargeChange / 2;
            else
                hScrollBar1.Value = 0;
            Zoom(true);
        }
        #endregion
    }
}
