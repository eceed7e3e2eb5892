using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using DravoTec.WinForms;
using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;
using static MEKM3.MekmUserSettings;

namespace MEKM3
{
    /// <summary>
    /// Single comparison: one chart row per selected module with the minutes of each state per
    /// time step of the tool bar's range (a quarter-hour up to a day, so a row keeps about 400
    /// steps), read from StatLog15; names on the left, the usage share on the right, the time
    /// axis below and the summed times in dgvData. The rows are loaded one per tick of
    /// tmrLoadCharts; tbZoom stretches them horizontally and vertically.
    /// </summary>
    public partial class ctrlOnlineModulStatisticEinzelvergleich : InitTransModul, IStatisticInterface
    {
        private const double wheelZoom = 1.15;
        private const int MaxPointsPerRow = 400;

        // Kinds of values per step; the legend has one series per kind in this order.
        private const int NoData = 0, Garage = 1, Overdue = 2, PowerOff = 3, Power = 4, Login = 5, Used = 6, BLSUsed = 7,
            CrashRelais = 8, Event1 = 9, Event2 = 10, Data = 11, KindCount = 12, LegendCount = 11;

        private class Row
        {
            public int ModulNr;
            public string Name;
            public bool IsValid;
            public int[][] Values;
            public Chart Chart;
            public Label NameLabel;
            public Label KpiLabel;
            public bool Loaded;
        }

        private ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        private Guid Session = Guid.Empty;
        private SoftwareUser actualSoftwareUser;
        private readonly List<Row> Rows = new List<Row>();
        private readonly Queue<Row> LoadQueue = new Queue<Row>();
        private DataSetDstatView.StatLogSingleModuleSumDataTable dtStatLogSum = new DataSetDstatView.StatLogSingleModuleSumDataTable();
        private int dqStart;
        private int dqEnd;
        private int stepDq = 1;
        private int steps;
        private int rowHeight = 20;
        private int wheelDelta;
        private bool SaveForceReload;
        private bool AutoResizeColumns = true;
        private bool refreshBlinkEnabled;
        private bool refreshBlinkColor;
        private DateTime? FirstDate;
        private DateTime? LastDate;
        private DateTime? NewestLogTime;

        public ctrlOnlineModulStatisticEinzelvergleich()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll) Translate();
            }
            else
            {
                DoubleBuffered = true;
            }
        }

        protected override void PreTranslate()
        {
            Translate("ChartName", "Einzelvergleich");
            Translate("NoData", "keine Daten");
            Translate("GarageTime", "Werkstatt");
            Translate("OverdueTime", "Alarmabschaltung");
            Translate("PowerOffTime", "Nicht Bestromt");
            Translate("PowerTime", "Bestromt");
            Translate("LoginTime", "Eingeloggt");
            Translate("UsedTime", "Nutzung");
            Translate("TotalTime", "Gesamtzeit");
            Translate("DataTime", "Daten verfügbar");
            Translate("KPI", "Nutzung %");
            base.PreTranslate();
        }

        #region Init, Activate

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                actualSoftwareUser = softwareUser;
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                lblChartName.Text = Translate("ChartName", "Einzelvergleich");
                lblKPI.Text = Translate("KPI", "Nutzung %");

                chartLegend.Data.Series = LegendCount;
                chartLegend.Data.Points = 0;
                string[] texts = { Translate("NoData", "keine Daten"), Translate("GarageTime", "Werkstatt"), Translate("OverdueTime", "Alarmabschaltung"), Translate("PowerOffTime", "Nicht Bestromt"), Translate("PowerTime", "Bestromt"), Translate("LoginTime", "Eingeloggt"), Translate("UsedTime", "Nutzung"), CommonTranslations.BLSUtilisation, CommonTranslations.CrashRelais, CommonTranslations.Event + " 1", CommonTranslations.Event + " 2" };
                Color[] colors = { MekmColors.NoData, MekmColors.Garage, MekmColors.AlarmShutDown, MekmColors.PowerOff, MekmColors.PowerOn, MekmColors.LogOn, MekmColors.Effective, MekmColors.BLSEffective, MekmColors.CrashRelais, MekmColors.Event1, MekmColors.Event2 };
                for (int s = 0; s < LegendCount; s++)
                {
                    chartLegend.Series[s].Text = texts[s];
                    chartLegend.Series[s].Color = colors[s];
                }
                // The extra series are switched by the extra buttons.
                chartLegend.Series[CrashRelais].Visible = btnExtraCrashRelais.Checked;
                chartLegend.Series[Event1].Visible = btnExtraEvent1.Checked;
                chartLegend.Series[Event2].Visible = btnExtraEvent2.Checked;
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Used)
                {
                    chartLegend.Series[Login].Visible = false;
                    chartLegend.Series[Login].Tag = "!";
                }
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login)
                {
                    chartLegend.Series[Used].Visible = false;
                    chartLegend.Series[Used].Tag = "!";
                    chartLegend.Series[BLSUsed].Visible = false;
                    chartLegend.Series[BLSUsed].Tag = "!";
                }
                chartLegend.AxisX.Visible = false;
                chartLegend.AxisY.Visible = false;
                chartLegend.ActionBars.Enabled = false;
                chartLegend.ContextMenus = false;

                dtStatLogSum.Columns.Add("Name", typeof(string));
                dtStatLogSum.Columns.Add("HasData", typeof(bool));
                dtStatLogSum.Columns.Add("Kpi", typeof(double));
                dgvData.AutoGenerateColumns = false;
                AddColumn(CommonTranslations.Modul, "Name", false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                AddColumn(Translate("TotalTime", "Gesamtzeit"), "TotalTime", true);
                AddColumn(Translate("DataTime", "Daten verfügbar"), "DataTime", true);
                AddColumn(Translate("NoData", "keine Daten"), "NoData", true);
                AddColumn(Translate("GarageTime", "Werkstatt"), "GarageTime", true);
                AddColumn(Translate("OverdueTime", "Alarmabschaltung"), "OverdueTime", true);
                AddColumn(Translate("PowerTime", "Bestromt"), "PowerTime", true);
                AddColumn(Translate("LoginTime", "Eingeloggt"), "LoginTime", true).Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Used;
                AddColumn(Translate("UsedTime", "Nutzung"), "UsedTime", true).Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Login;
                AddColumn(CommonTranslations.BLSUtilisation, "BlsUsedTime", true).Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Login;
                AddColumn(CommonTranslations.CrashRelais, "CrashRelaisTime", true);
                AddColumn(CommonTranslations.Event + " 1", "Event1Time", true);
                AddColumn(CommonTranslations.Event + " 2", "Event2Time", true);
                AddColumn(Translate("KPI", "Nutzung %"), "Kpi", false).DefaultCellStyle.Format = "0.0";
                dgvData.CellFormatting += dgvData_CellFormatting;
                dtStatLogSum.DefaultView.Sort = "[Name] ASC";
                dgvData.DataSource = dtStatLogSum;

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
                btnExtraCrashRelais_CheckedChanged(null, null);
                btnExtraEvent1_CheckedChanged(null, null);
                btnExtraEvent2_CheckedChanged(null, null);
                chkVerticalAuto_CheckedChanged(null, null);
                chkHorizontalAuto_CheckedChanged(null, null);
                tbZoom.Visible = statToolBar.IsZoom;
                UserSettings.RestoreSplitter(splitContainer1, "StatLogEinzelvergleich");
                panelCanvas.MouseWheel += panelCanvas_MouseWheel;

                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.SelectedShiftChanged += statToolBar_RangeChanged;
                statToolBar.Zoom += statToolBar_Zoom;

                // The first activation ran before the grid and legend existed.
                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.AddChartSeriesToolStripMenueItems(chartLegend);

                base.Init(Database, softwareUser);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        private DataGridViewTextBoxColumn AddColumn(string HeaderText, string DataPropertyName, bool IsTime)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = "col" + DataPropertyName;
            column.HeaderText = HeaderText;
            column.DataPropertyName = DataPropertyName;
            column.ReadOnly = true;
            column.Tag = IsTime;
            column.SortMode = DataGridViewColumnSortMode.Programmatic;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(column);
            return column;
        }

        protected override void InitDispose()
        {
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.SelectedShiftChanged -= statToolBar_RangeChanged;
                statToolBar.Zoom -= statToolBar_Zoom;
                tmrLoadCharts.Stop();
                tmrRefreshCharts.Stop();
                if (Database != null)
                {
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }
            }
            Session = Guid.Empty;
            base.InitDispose();
        }

        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            statToolBar.ToolItemSuspendLayout();
            statToolBar.ToolItemInvisibleAll();
            statToolBar.AddToolStripMenueItems(dgvData);
            statToolBar.ToolItemSelectColumnsVisible = true;
            statToolBar.ToolItemSelectColumnsEnabled = true;
            statToolBar.ToolItemRefreshVisible = true;
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.ToolItemExportImageVisible = true;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar.ToolItemZoomEnabled = true;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemSelectSeriesVisible = true;
            statToolBar.ToolItemSelectSeriesEnabled = true;
            statToolBar.SetActiveChart(null, this, false);
            statToolBar.AddChartSeriesToolStripMenueItems(chartLegend);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            if (tbZoom != null) tbZoom.Visible = statToolBar.IsZoom;

            statToolBar.RefreshData += statToolBar_RefreshData;
            statToolBar.ExportExcel += statToolBar_ExportExcel;
            statToolBar.ExportImage += statToolBar_ExportImage;
            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;
            base.Activate(Database, softwareUser);
            tmrRefreshCharts.Start();
        }

        public override void Deactivating()
        {
            tmrRefreshCharts.Stop();
            statToolBar.RefreshData -= statToolBar_RefreshData;
            statToolBar.ExportExcel -= statToolBar_ExportExcel;
            statToolBar.ExportImage -= statToolBar_ExportImage;
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.SeriesVisibleChanged -= statToolBar_SeriesVisibleChanged;
            base.Deactivating();
        }

        #endregion

        #region Data

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            actualSoftwareUser = softwareUser;
            if (ForceReload || SaveForceReload || Rows.Count == 0)
            {
                SaveForceReload = false;
                ReloadAll();
            }
            else
            {
                LayoutRows();
            }
        }

        /// <summary>Takes the selection and the range anew, reads the sums and queues the rows.</summary>
        private void ReloadAll()
        {
            if (!Initialized || Database == null) return;
            tmrLoadCharts.Stop();
            LoadQueue.Clear();
            foreach (Row r in Rows)
            {
                panelCharts.Controls.Remove(r.Chart); r.Chart.Dispose();
                panelModulNames.Controls.Remove(r.NameLabel); r.NameLabel.Dispose();
                panelKPI.Controls.Remove(r.KpiLabel); r.KpiLabel.Dispose();
            }
            Rows.Clear();
            Database.Dx.taDxNmSessionInt.ClearSession(Session);

            dqStart = statToolBar.RangeFrom_dq;
            dqEnd = Math.Max(statToolBar.RangeTo_dq, dqStart + 1);
            stepDq = 96;
            foreach (int s in new[] { 1, 2, 4, 8, 12, 16, 24, 32, 48, 96 })
            {
                if ((dqEnd - dqStart) / s <= MaxPointsPerRow) { stepDq = s; break; }
            }
            steps = (dqEnd - dqStart + stepDq - 1) / stepDq;

            List<DataSetMekm3.ModulesRow> modules = new List<DataSetMekm3.ModulesRow>();
            foreach (DataSetMekm3.ModulesRow m in SelectedModulRows)
            {
                if (m.ModulType == (int)ModulTypes.NoEasyKey) continue;
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, m.ModulID)) continue;
                modules.Add(m);
            }
            modules.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
            foreach (DataSetMekm3.ModulesRow m in modules)
            {
                Database.Dx.taDxNmSessionInt.Insert(Session, m.ModulNr);
                Row r = new Row { ModulNr = m.ModulNr, Name = m.Name, IsValid = m.IsValid, Values = new int[KindCount][] };
                for (int k = 0; k < KindCount; k++) r.Values[k] = new int[steps];
                r.Chart = NewChart();
                r.Chart.MouseMove += chart_MouseMove;
                panelCharts.Controls.Add(r.Chart);
                r.NameLabel = new Label { Text = m.Name, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, ForeColor = m.IsValid ? SystemColors.ControlText : Color.Gray };
                panelModulNames.Controls.Add(r.NameLabel);
                r.KpiLabel = new Label { TextAlign = ContentAlignment.MiddleRight };
                panelKPI.Controls.Add(r.KpiLabel);
                Rows.Add(r);
                LoadQueue.Enqueue(r);
            }
            FirstDate = null;
            LastDate = null;
            NewestLogTime = null;
            refreshBlinkEnabled = false;
            FillStatLogSum();
            LayoutRows();
            tmrLoadCharts.Start();
        }

        private void FillStatLogSum()
        {
            DateTime from = Globals.NullDate.AddMinutes(15.0 * dqStart);
            DateTime to = Globals.NullDate.AddMinutes(15.0 * dqEnd);
            Database.DstatView.taStatLogSingleModuleSum.Fill(dtStatLogSum, (dqEnd - dqStart) * 900, Session, dqStart / 96, (dqEnd + 95) / 96, from, to);
            foreach (DataSetDstatView.StatLogSingleModuleSumRow s in dtStatLogSum)
            {
                Row r = Rows.Find(x => x.ModulNr == s.ModulNr);
                s["Name"] = r != null ? r.Name : s.ModulNr.ToString();
                s["HasData"] = s.DataTime > 0;
                s["Kpi"] = s.TotalTime > 0 ? 100.0 * s.UsedTime / s.TotalTime : 0.0;
                if (r != null) r.KpiLabel.Text = ((double)s["Kpi"]).ToString("0.0") + " %";
            }
            dtStatLogSum.AcceptChanges();
            dgvData_VisibleChanged(null, null);
        }

        /// <summary>Reads the quarter-hours of one module into its steps.</summary>
        private void LoadRow(Row r)
        {
            for (int k = 0; k < KindCount; k++) Array.Clear(r.Values[k], 0, steps);
            using (DataSetDstat.StatLog15DataTable dt = Database.Dstat.taStatLog15.GetDataByModulNrFromTo(r.ModulNr, (short)(dqStart / 96), (short)((dqEnd - 1) / 96)))
            {
                foreach (DataSetDstat.StatLog15Row l in dt)
                {
                    int dq = l.Date * 96 + l.Time15;
                    if (dq < dqStart || dq >= dqEnd) continue;
                    int p = (dq - dqStart) / stepDq;
                    r.Values[Data][p] += l.DataTime;
                    r.Values[Garage][p] += l.GarageTime;
                    r.Values[Overdue][p] += l.OverdueTime;
                    r.Values[Power][p] += l.PowerTime;
                    r.Values[Login][p] += l.LoginTime;
                    r.Values[Used][p] += l.UsedTime;
                    r.Values[BLSUsed][p] += l.BlsUsedTime;
                    r.Values[CrashRelais][p] += l.CrashRelaisTime;
                    r.Values[Event1][p] += l.Event1Time;
                    r.Values[Event2][p] += l.Event2Time;
                }
            }
            for (int p = 0; p < steps; p++)
            {
                int stepSeconds = Math.Min(stepDq, dqEnd - dqStart - p * stepDq) * 900;
                r.Values[NoData][p] = Math.Max(0, stepSeconds - r.Values[Data][p]);
                r.Values[PowerOff][p] = Math.Max(0, r.Values[Data][p] - r.Values[Power][p] - r.Values[Garage][p] - r.Values[Overdue][p]);
            }
            r.Loaded = true;
        }

        private Chart NewChart()
        {
            Chart chart = new Chart();
            chart.Gallery = Gallery.Bar;
            ((DravoTec.WinForms.Galleries.Bar)chart.GalleryAttributes).Overlap = true;
            chart.LegendBox.Visible = false;
            chart.AxisX.Visible = false;
            chart.AxisY.Visible = false;
            chart.ActionBars.Enabled = false;
            chart.ContextMenus = false;
            chart.Highlight.Enabled = false;
            chart.Data.Series = LegendCount;
            return chart;
        }

        /// <summary>Minutes per step and state; the legend decides what is shown.</summary>
        private void DrawRow(Row r)
        {
            Chart chart = r.Chart;
            chart.Data.Clear();
            chart.Data.Series = LegendCount;
            chart.Data.Points = steps;
            for (int s = 0; s < LegendCount; s++)
            {
                chart.Series[s].Color = chartLegend.Series[s].Color;
                chart.Series[s].Visible = chartLegend.Series[s].Visible;
            }
            for (int p = 0; p < steps; p++)
                for (int s = 0; s < LegendCount; s++)
                    chart.Data[s, p] = r.Values[s][p] / 60.0;
            chart.AxisY.Min = 0;
            chart.AxisY.Max = stepDq * 15;
        }

        #endregion

        #region Layout and zoom

        /// <summary>Places names, charts and usage labels row by row and sizes the scrolled area.</summary>
        private void LayoutRows()
        {
            if (!Initialized || panelCanvas == null) return;
            int count = Math.Max(Rows.Count, 1);
            int viewWidth = Math.Max(1, panelCanvas.ClientSize.Width - (vScrollBar1.Visible ? vScrollBar1.Width : 0));
            int viewHeight = Math.Max(1, panelCanvas.ClientSize.Height - (panelHScrollBar1.Visible ? panelHScrollBar1.Height : 0));

            int width = chkHorizontalAuto.Checked ? Math.Max(viewWidth, steps * (int)numPixelHorizontal.Value) : viewWidth * (int)numZoomHorizontal.Value / 100;
            rowHeight = chkVerticalAuto.Checked ? (int)numPixelVertical.Value : Math.Max(4, viewHeight * (int)numZoomVertical.Value / 100 / count);
            if (chkVerticalAuto.Checked && rowHeight * count < viewHeight) rowHeight = viewHeight / count;
            int height = rowHeight * Rows.Count;

            hScrollBar1.Maximum = Math.Max(0, width);
            hScrollBar1.LargeChange = viewWidth;
            panelHScrollBar1.Visible = width > viewWidth;
            vScrollBar1.Maximum = Math.Max(0, height);
            vScrollBar1.LargeChange = viewHeight;
            vScrollBar1.SmallChange = Math.Max(1, rowHeight);
            vScrollBar1.Visible = height > viewHeight;
            if (!panelHScrollBar1.Visible) hScrollBar1.Value = 0;
            if (!vScrollBar1.Visible) vScrollBar1.Value = 0;

            panelCharts.Bounds = new Rectangle(-hScrollBar1.Value, -vScrollBar1.Value, Math.Max(width, 1), Math.Max(height, 1));
            panelModulNames.Top = -vScrollBar1.Value;
            panelModulNames.Height = Math.Max(height, 1);
            panelKPI.Top = -vScrollBar1.Value;
            panelKPI.Height = Math.Max(height, 1);
            for (int i = 0; i < Rows.Count; i++)
            {
                Rows[i].Chart.Bounds = new Rectangle(0, i * rowHeight, width, rowHeight);
                Rows[i].NameLabel.Bounds = new Rectangle(0, i * rowHeight, panelModulNames.Width, rowHeight);
                Rows[i].KpiLabel.Bounds = new Rectangle(0, i * rowHeight, panelKPI.Width, rowHeight);
            }
            DrawAxisX(width);
        }

        /// <summary>Time labels under the visible part of the rows.</summary>
        private void DrawAxisX(int width)
        {
            int viewWidth = Math.Max(1, picLabelX.Width);
            Bitmap bmp = new Bitmap(viewWidth, Math.Max(1, picLabelX.Height), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                long totalMinutes = (dqEnd - dqStart) * 15L;
                if (totalMinutes > 0 && width > 0)
                {
                    SizeF one = g.MeasureString("00.00. 00:00", Font);
                    long[] choices = { 15, 30, 60, 120, 180, 240, 360, 720, 1440, 2880, 10080, 20160, 43200 };
                    long minutesPerLabel = choices[choices.Length - 1];
                    foreach (long c in choices)
                    {
                        if (c * width / totalMinutes >= one.Width + 8) { minutesPerLabel = c; break; }
                    }
                    DateTime start = Globals.NullDate.AddMinutes(15.0 * dqStart);
                    for (long m = 0; m <= totalMinutes; m += minutesPerLabel)
                    {
                        int x = (int)(m * width / totalMinutes) - hScrollBar1.Value;
                        if (x < -one.Width || x > viewWidth) continue;
                        DateTime t = start.AddMinutes(m).ToLocalTime();
                        string text = totalMinutes > 1440 ? t.ToString("dd.MM. HH:mm") : t.ToString("HH:mm");
                        g.DrawLine(Pens.Gray, x, 0, x, 3);
                        g.DrawString(text, Font, Brushes.Black, x, 4);
                    }
                }
            }
            Image old = picLabelX.Image;
            picLabelX.Image = bmp;
            old?.Dispose();
        }

        private void ZoomChanged()
        {
            LayoutRows();
        }

        private void chkVerticalAuto_CheckedChanged(object sender, EventArgs e)
        {
            numPixelVertical.Visible = lblPixelPerUnitVertical.Visible = chkVerticalAuto.Checked;
            toolStripSeparatorVertical.Visible = btnZoomVertical100.Visible = btnZoomVerticalIn.Visible = btnZoomVerticalOut.Visible = numZoomVertical.Visible = lblPercentV.Visible = !chkVerticalAuto.Checked;
            ZoomChanged();
        }

        private void chkHorizontalAuto_CheckedChanged(object sender, EventArgs e)
        {
            numPixelHorizontal.Visible = lblPixelPerUnitHorizontal.Visible = chkHorizontalAuto.Checked;
            toolStripSeparatorHorizontal.Visible = btnZoomHorizontal100.Visible = btnZoomHorizontalIn.Visible = btnZoomHorizontalOut.Visible = numZoomHorizontal.Visible = lblPercentH.Visible = !chkHorizontalAuto.Checked;
            ZoomChanged();
        }

        private void Zoom_EditEnd(object sender, CancelEventArgs e)
        {
            tmrZoomNum.Stop();
            ZoomChanged();
        }

        private void ZoomNum_ValueChanged(object sender, EventArgs e)
        {
            tmrZoomNum.Stop();
            tmrZoomNum.Start();
        }

        /// <summary>An edit left unfinished in a zoom field is taken after a pause.</summary>
        private void tmrZoomNum_Tick(object sender, EventArgs e)
        {
            tmrZoomNum.Stop();
            bool editEnd = false;
            foreach (RwToolStripNumericUpDown num in new[] { numPixelVertical, numZoomVertical, numPixelHorizontal, numZoomHorizontal })
            {
                if (num.IsEdit) { num.AcceptEdit(); editEnd = true; }
            }
            if (editEnd) SystemSounds.Beep.Play();
            ZoomChanged();
        }

        private void tmrZoom_Tick(object sender, EventArgs e)
        {
            tmrZoom.Stop();
            ZoomChanged();
        }

        private void btnZoomVertical100_Click(object sender, EventArgs e) { numZoomVertical.SaveSetValueBetweenMinMax(100); ZoomChanged(); }
        private void btnZoomVerticalIn_Click(object sender, EventArgs e) { numZoomVertical.SaveSetValueBetweenMinMax((int)numZoomVertical.Value * 2); ZoomChanged(); }
        private void btnZoomVerticalOut_Click(object sender, EventArgs e) { numZoomVertical.SaveSetValueBetweenMinMax((int)numZoomVertical.Value / 2); ZoomChanged(); }
        private void btnZoomHorizontal100_Click(object sender, EventArgs e) { numZoomHorizontal.SaveSetValueBetweenMinMax(100); ZoomChanged(); }
        private void btnZoomHorizontalIn_Click(object sender, EventArgs e) { numZoomHorizontal.SaveSetValueBetweenMinMax((int)numZoomHorizontal.Value * 2); ZoomChanged(); }
        private void btnZoomHorizontalOut_Click(object sender, EventArgs e) { numZoomHorizontal.SaveSetValueBetweenMinMax((int)numZoomHorizontal.Value / 2); ZoomChanged(); }

        /// <summary>A double click on the time axis shows the whole range again.</summary>
        private void picLabelX_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            chkHorizontalAuto.Checked = false;
            btnZoomHorizontal100_Click(sender, e);
        }

        /// <summary>Wheel notches are gathered and applied together by tmrMouseWheeleReentrance.</summary>
        private void panelCanvas_MouseWheel(object sender, MouseEventArgs e)
        {
            wheelDelta += e.Delta;
            tmrMouseWheeleReentrance.Stop();
            tmrMouseWheeleReentrance.Start();
        }

        private void tmrMouseWheeleReentrance_Tick(object sender, EventArgs e)
        {
            tmrMouseWheeleReentrance.Stop();
            if (wheelDelta == 0) return;
            double scale = Math.Min(4, Math.Pow(wheelZoom, Math.Abs(wheelDelta) / 120.0));
            int value = wheelDelta > 0 ? (int)((double)numZoomHorizontal.Value * scale) : (int)((double)numZoomHorizontal.Value / scale);
            wheelDelta = 0;
            chkHorizontalAuto.Checked = false;
            numZoomHorizontal.SaveSetValueBetweenMinMax(value);
            ZoomChanged();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            panelCharts.Top = -vScrollBar1.Value;
            panelModulNames.Top = -vScrollBar1.Value;
            panelKPI.Top = -vScrollBar1.Value;
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            panelCharts.Left = -hScrollBar1.Value;
            DrawAxisX(panelCharts.Width);
        }

        private void panelCanvas_SizeChanged(object sender, EventArgs e)
        {
            tmrZoom.Stop();
            tmrZoom.Start();
        }

        private void panelLegend_SizeChanged(object sender, EventArgs e)
        {
            tmrAdjustLegend.Stop();
            tmrAdjustLegend.Start();
        }

        private void tmrAdjustLegend_Tick(object sender, EventArgs e)
        {
            tmrAdjustLegend.Stop();
            ZoomChanged();
        }

        /// <summary>Shows the time under the mouse on the axis label.</summary>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelCharts.Width <= 0) return;
            long minute = (long)(e.X) * (dqEnd - dqStart) * 15L / panelCharts.Width;
            toolTip1.SetToolTip((Control)sender, Globals.NullDate.AddMinutes(15.0 * dqStart + minute).ToLocalTime().ToString("g"));
        }

        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (tbZoom != null) tbZoom.Visible = statToolBar.IsZoom;
        }

        #endregion

        #region Extra series

        private void btnExtra_Clicked(object sender, EventArgs e)
        {
            ((ToolStripButton)sender).Checked = !((ToolStripButton)sender).Checked;
        }

        private void btnExtraCrashRelais_CheckedChanged(object sender, EventArgs e)
        {
            btnExtraCrashRelais.Image = btnExtraCrashRelais.Checked ? NorbeVex.ToolIcons.LogActionCrashRelaisOn.ToBitmap() : NorbeVex.ToolIcons.LogActionCrashRelaisOff.ToBitmap();
            ExtraChanged(CrashRelais, btnExtraCrashRelais.Checked);
        }

        private void btnExtraEvent1_CheckedChanged(object sender, EventArgs e)
        {
            btnExtraEvent1.Image = btnExtraEvent1.Checked ? NorbeVex.ToolIcons.LogAction1On.ToBitmap() : NorbeVex.ToolIcons.LogAction1Off.ToBitmap();
            ExtraChanged(Event1, btnExtraEvent1.Checked);
        }

        private void btnExtraEvent2_CheckedChanged(object sender, EventArgs e)
        {
            btnExtraEvent2.Image = btnExtraEvent2.Checked ? NorbeVex.ToolIcons.LogAction2On.ToBitmap() : NorbeVex.ToolIcons.LogAction2Off.ToBitmap();
            ExtraChanged(Event2, btnExtraEvent2.Checked);
        }

        private void ExtraChanged(int Serie, bool Visible)
        {
            if (chartLegend.Data.Series <= Serie) return;
            chartLegend.Series[Serie].Visible = Visible;
            RedrawLoaded();
        }

        private void RedrawLoaded()
        {
            foreach (Row r in Rows) if (r.Loaded) DrawRow(r);
        }

        #endregion

        #region Timers

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            tmrRefresh.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            ReloadAll();
        }

        private void tmrLoadCharts_Tick(object sender, EventArgs e)
        {
            if (LoadQueue.Count == 0) { tmrLoadCharts.Stop(); return; }
            Row r = LoadQueue.Peek();
            try
            {
                LoadRow(r);
                LoadQueue.Dequeue();
                DrawRow(r);
            }
            catch (System.Data.SqlClient.SqlException ex) when (ex.Number == -2)
            {
                // The server did not answer in time: loading goes on later with this row.
                tmrLoadCharts.Stop();
                tmrResumeAfterTimeout.Start();
            }
        }

        private void tmrResumeAfterTimeout_Tick(object sender, EventArgs e)
        {
            tmrResumeAfterTimeout.Stop();
            if (LoadQueue.Count > 0) tmrLoadCharts.Start();
        }

        private void tmrInitReload_Tick(object sender, EventArgs e)
        {
            tmrInitReload.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            ReloadAll();
        }

        private void tmrReloadAll_Tick(object sender, EventArgs e)
        {
            tmrReloadAll.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            ReloadAll();
        }

        /// <summary>While the range reaches up to now, new log entries reload the rows; the sums then blink as outdated.</summary>
        private void tmrRefreshCharts_Tick(object sender, EventArgs e)
        {
            if (!Activated || !Initialized || Rows.Count == 0 || LoadQueue.Count > 0) return;
            if (Globals.NullDate.AddMinutes(15.0 * dqEnd) < DateTime.UtcNow.AddMinutes(-15)) return;
            DateTime newest;
            try
            {
                newest = Database.DlLogView.GetNewestLogTimeBySessionInt(Session);
            }
            catch (System.Data.SqlClient.SqlException)
            {
                return;
            }
            if (NewestLogTime.HasValue && newest > NewestLogTime.Value)
            {
                foreach (Row r in Rows) LoadQueue.Enqueue(r);
                tmrLoadCharts.Start();
                refreshBlinkEnabled = true;
                tmrRefreshNeededBlink.Start();
            }
            NewestLogTime = newest;
        }

        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            if (!refreshBlinkEnabled) tmrRefreshNeededBlink.Stop();
            picRefreshDtAll.Image = refreshBlinkColor || !refreshBlinkEnabled ? RessourceIcons.RefreshMan.ToBitmap() : RessourceIcons.RefreshNeeded.ToBitmap();
            refreshBlinkColor = !refreshBlinkColor;
        }

        #endregion

        #region Grid and tool bar

        private void picRefreshDtAll_Click(object sender, EventArgs e)
        {
            refreshBlinkEnabled = false;
            FillStatLogSum();
        }

        private void toolCmbSelectModul_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgvData.Columns[e.ColumnIndex].Tag is bool) || !(bool)dgvData.Columns[e.ColumnIndex].Tag) return;
            if (e.Value == null || e.Value is DBNull) return;
            long seconds = Convert.ToInt64(e.Value);
            e.Value = (seconds / 3600).ToString() + ":" + ((seconds / 60) % 60).ToString("00");
            e.FormattingApplied = true;
        }

        /// <summary>Sorting by a column keeps the modules with data above those without.</summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string column = "[" + dgvData.Columns[e.ColumnIndex].DataPropertyName + "]";
            string old = dtStatLogSum.DefaultView.Sort ?? "";
            bool ascending = !(old.Contains(column) && old.EndsWith("ASC"));
            dtStatLogSum.DefaultView.Sort = (column == "[Name]" ? "" : "[HasData] DESC, ") + column + (ascending ? " ASC" : " DESC");
            foreach (DataGridViewColumn c in dgvData.Columns) c.HeaderCell.SortGlyphDirection = SortOrder.None;
            dgvData.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>The module selected in the grid is brought into view in the rows.</summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvData.CurrentRow == null || !(dgvData.CurrentRow.DataBoundItem is DataRowView v)) return;
            int i = Rows.FindIndex(r => r.ModulNr == (int)v.Row["ModulNr"]);
            if (i < 0 || !vScrollBar1.Visible) return;
            int value = Math.Min(Math.Max(0, i * rowHeight), Math.Max(0, vScrollBar1.Maximum - vScrollBar1.LargeChange + 1));
            vScrollBar1.Value = value;
            vScrollBar1_Scroll(null, null);
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvData_SelectionChanged(sender, e);
        }

        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            picRefreshDtAll.BringToFront();
        }

        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            UserSettings.SaveDataGridView(dgvData, "StatLogEinzelvergleich");
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UserSettings.SaveDataGridView(dgvData, "StatLogEinzelvergleich");
        }

        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvData.Visible && AutoResizeColumns && dtStatLogSum.Count > 0)
            {
                dgvData.AutoResizeColumns();
                UserSettings.RestoreDataGridView(dgvData, "StatLogEinzelvergleich");
                AutoResizeColumns = false;
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            UserSettings.SaveSplitter(splitContainer1, "StatLogEinzelvergleich", true);
        }

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            tmrRefresh.Start();
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            tmrRefresh.Start();
        }

        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            if (!Activated) return;
            btnExtraCrashRelais.Checked = chartLegend.Series[CrashRelais].Visible;
            btnExtraEvent1.Checked = chartLegend.Series[Event1].Visible;
            btnExtraEvent2.Checked = chartLegend.Series[Event2].Visible;
            RedrawLoaded();
        }

        private void statToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated) return;
            dgvData.ExportToExcel(false);
        }

        /// <summary>Title, names, rows and usage side by side; the axis below.</summary>
        private void statToolBar_ExportImage(object sender, ctrlOnlineStatisticToolBar.ExportImageEventArgs e)
        {
            if (!Activated) return;
            int top = lblChartName.Height + lblChartName.Margin.Vertical;
            int width = panelModulNames.Width + panelCharts.Width + panelKPI.Width;
            int height = top + panelCharts.Height + picLabelX.Height;
            using (Bitmap bitmap = new Bitmap(Math.Max(width, 1), Math.Max(height, 1), PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(Brushes.Gainsboro, 0, 0, bitmap.Width, bitmap.Height);
                    g.DrawString(lblChartName.Text, lblChartName.Font, Brushes.Black, panelModulNames.Width, lblChartName.Margin.Top);
                }
                panelModulNames.DrawToBitmap(bitmap, new Rectangle(0, top, panelModulNames.Width, panelModulNames.Height));
                panelCharts.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width, top, panelCharts.Width, panelCharts.Height));
                panelKPI.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width + panelCharts.Width, top, panelKPI.Width, panelKPI.Height));
                picLabelX.DrawToBitmap(bitmap, new Rectangle(panelModulNames.Width, top + panelCharts.Height, picLabelX.Width, picLabelX.Height));
                string file = e.Filename;
                if (file.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase)) bitmap.Save(file, ImageFormat.Png);
                else if (file.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase)) bitmap.Save(file, ImageFormat.Jpeg);
                else if (file.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase)) bitmap.Save(file, ImageFormat.Bmp);
                else bitmap.Save(file);
            }
        }

        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!LastDate.HasValue) LastDate = Database.DstatView.GetLastDate(Session);
            if (LastDate.HasValue) e.MinMaxDate = LastDate.Value;
        }

        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!FirstDate.HasValue) FirstDate = Database.DstatView.GetFirstDate(Session);
            if (FirstDate.HasValue) e.MinMaxDate = FirstDate.Value;
        }

        #endregion
    }
}
