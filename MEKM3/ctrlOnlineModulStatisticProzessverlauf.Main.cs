using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Process history: one row per selected module (in the week-daily view one row per day of
    /// the module) with a picture of its states over the tool bar's range, drawn by ChartList
    /// from the module log; the summed times per module below in dgvData. The pictures are
    /// drawn one by one by tmrLoadCharts, so the screen stays usable while a long range loads.
    /// </summary>
    public partial class ctrlOnlineModulStatisticProzessverlauf : InitTransModul, IStatisticInterface
    {
        /// <summary>Zoom factor per mouse-wheel notch.</summary>
        private const double wheelZoom = 1.15;

        private ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>DxSessions row whose DxNmSessionInt rows hold the numbers of the modules shown.</summary>
        private Guid Session = Guid.Empty;
        private SoftwareUser actualSoftwareUser = null;
        private Guid? ShiftModelID = null;
        private DataSetMekm3.ShiftRow[] ShiftModel = null;
        private int? ShiftCount = null;

        private DataSetDstatView.StatLogSingleModuleSumDataTable dtStatLogSum = new DataSetDstatView.StatLogSingleModuleSumDataTable();
        private readonly List<ShortModul> ModulNrs = new List<ShortModul>();
        /// <summary>Per row key (ModulNr, or the day 0..6 in the week-daily view).</summary>
        private readonly Dictionary<int, RwXScrollPicture> Charts = new Dictionary<int, RwXScrollPicture>();
        private readonly Dictionary<int, Label> Labels = new Dictionary<int, Label>();
        private readonly Dictionary<int, Label> KPIs = new Dictionary<int, Label>();
        private readonly Dictionary<int, ChartList> ChartLists = new Dictionary<int, ChartList>();
        /// <summary>Charts still to be drawn by tmrLoadCharts, in row order.</summary>
        private readonly Queue<ChartList> LoadQueue = new Queue<ChartList>();

        private DataGridViewTextBoxColumn colModul;
        private DataGridViewTextBoxColumn colModulID;

        // Range shown, in quarter-hours after Globals.NullDate and as UTC times.
        private int dqStart;
        private int dqEnd;
        private int lastDqStart;
        private int lastDqEnd;
        private DateTime utcStart;
        private DateTime utcEnd;
        private long xDuration;
        private long xSeconds;
        private pointSizes pointSize = pointSizes.quarter;
        private pointSizes lastPointSize = pointSizes.quarter;

        // Layout state of Zoom / SortCharts / GetLableX.
        private int ScrollX;
        private int ZoomX = 100;
        private int lastX = -1;
        private Bitmap labelX;
        private int maxXLabelHeight;
        private Font LabelFont;
        private Brush LabelBrush = Brushes.Black;
        private int maxModulNameLabelWidth;
        private int maxModulNameLabelHeight;
        private int maxWeekdayNameLabelWidth;
        private int actualChartHeight = 20;
        private Size chartSize;
        private Size chartLastSize = new Size(0, 0);
        private Size panelCanvasLastSize = new Size(0, 0);
        private int LastPanelChartsControlsCount = -1;
        private bool zoomRunning;
        private bool reZoom;
        private bool suspendZoom = true;
        private int testspace = 2;
        /// <summary>One point per quarter-hour of a day.</summary>
        private int expectedPointCount = 96;

        private DateTime? FirstDate;
        private DateTime? LastDate;
        private DateTime? NewestLogTime;
        private bool SaveForceReload;
        private bool AutoResizeColumns = true;
        private bool allowAutoRefreshTableMerge;
        private bool refreshBlinkEnabled;
        private bool refreshBlinkColor;
        private ReloadTypes pendingReload = ReloadTypes.RefreshOnly;

        // Series of chartLegend; their visibility decides what the pictures show.
        private const int LegendNoData = 0, LegendGarage = 1, LegendOverdue = 2, LegendPowerOff = 3, LegendPowerOn = 4,
            LegendLogin = 5, LegendUsed = 6, LegendBLS = 7, LegendBLSUsed = 8, LegendCount = 9;

        public ctrlOnlineModulStatisticProzessverlauf()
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
            Translate("ChartName", "Prozessverlauf");
            Translate("NoData", "keine Daten");
            Translate("GarageTime", "Werkstatt");
            Translate("OverdueTime", "Alarmabschaltung");
            Translate("PowerOffTime", "Nicht Bestromt");
            Translate("PowerTime", "Bestromt");
            Translate("LoginTime", "Eingeloggt");
            Translate("UsedTime", "Nutzung");
            Translate("BLSTime", "Beladung");
            Translate("BLSUsedTime", "Nutzung mit Beladung");
            Translate("TotalTime", "Gesamtzeit");
            Translate("DataTime", "Daten verfügbar");
            Translate("CrashRelaisTime", "Crashrelais");
            Translate("KPI", "Nutzung %");
            base.PreTranslate();
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                actualSoftwareUser = softwareUser;
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);

                lblChartName.Text = Translate("ChartName", "Prozessverlauf");
                lblKPI.Text = Translate("KPI", "Nutzung %");
                LabelFont = Font;
                using (Graphics g = CreateGraphics())
                {
                    maxXLabelHeight = (int)Math.Ceiling(g.MeasureString("1234567890:./", LabelFont).Height);
                    maxModulNameLabelHeight = maxXLabelHeight;
                    foreach (DayOfWeek d in Enum.GetValues(typeof(DayOfWeek)))
                    {
                        maxWeekdayNameLabelWidth = Math.Max(maxWeekdayNameLabelWidth, (int)Math.Ceiling(g.MeasureString(CommonTranslations.GetDayOfWeekShortName(d) + ". 00.00.0000", LabelFont).Width) + 6);
                    }
                }

                // The legend chart only shows the colours; its series' visibility (tool bar
                // series menu) decides what the pictures draw.
                chartLegend.Data.Series = LegendCount;
                chartLegend.Data.Points = 0;
                SetLegendSerie(LegendNoData, Translate("NoData", "keine Daten"), MekmColors.NoData);
                SetLegendSerie(LegendGarage, Translate("GarageTime", "Werkstatt"), MekmColors.Garage);
                SetLegendSerie(LegendOverdue, Translate("OverdueTime", "Alarmabschaltung"), MekmColors.AlarmOverdue);
                SetLegendSerie(LegendPowerOff, Translate("PowerOffTime", "Nicht Bestromt"), MekmColors.PowerOff);
                SetLegendSerie(LegendPowerOn, Translate("PowerTime", "Bestromt"), MekmColors.PowerOn);
                SetLegendSerie(LegendLogin, Translate("LoginTime", "Eingeloggt"), MekmColors.LogOn);
                SetLegendSerie(LegendUsed, Translate("UsedTime", "Nutzung"), MekmColors.Effective);
                SetLegendSerie(LegendBLS, Translate("BLSTime", "Beladung"), MekmColors.BLS);
                SetLegendSerie(LegendBLSUsed, Translate("BLSUsedTime", "Nutzung mit Beladung"), MekmColors.BLSEffective);
                // The configured counter type hides what it does not count.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Used)
                {
                    chartLegend.Series[LegendLogin].Visible = false;
                    chartLegend.Series[LegendLogin].Tag = "!";
                }
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login)
                {
                    chartLegend.Series[LegendUsed].Visible = false;
                    chartLegend.Series[LegendUsed].Tag = "!";
                    chartLegend.Series[LegendBLSUsed].Visible = false;
                    chartLegend.Series[LegendBLSUsed].Tag = "!";
                }
                chartLegend.LegendBox.Visible = true;
                chartLegend.AxisX.Visible = false;
                chartLegend.AxisY.Visible = false;
                chartLegend.ActionBars.Enabled = false;
                chartLegend.ContextMenus = false;

                // The summary grid: the module name and the summed times.
                dtStatLogSum.Columns.Add("Name", typeof(string));
                dtStatLogSum.Columns.Add("HasData", typeof(bool));
                dtStatLogSum.Columns.Add("Kpi", typeof(double));
                dtStatLogSum.Columns.Add("ModulID", typeof(Guid));
                dgvData.AutoGenerateColumns = false;
                colModul = AddColumn(CommonTranslations.Modul, "Name", false);
                colModul.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Hidden ID column of the module rows, read by the double-click navigation.
                colModulID = AddColumn("", "ModulID", false);
                colModulID.Visible = false;
                AddColumn(Translate("TotalTime", "Gesamtzeit"), "TotalTime", true);
                AddColumn(Translate("DataTime", "Daten verfügbar"), "DataTime", true);
                AddColumn(Translate("NoData", "keine Daten"), "NoData", true);
                AddColumn(Translate("GarageTime", "Werkstatt"), "GarageTime", true);
                AddColumn(Translate("OverdueTime", "Alarmabschaltung"), "OverdueTime", true);
                AddColumn(Translate("PowerTime", "Bestromt"), "PowerTime", true);
                AddColumn(Translate("LoginTime", "Eingeloggt"), "LoginTime", true).Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Used;
                AddColumn(Translate("UsedTime", "Nutzung"), "UsedTime", true).Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Login;
                AddColumn(Translate("BLSUsedTime", "Nutzung mit Beladung"), "BlsUsedTime", true).Visible = Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.Login;
                AddColumn(Translate("CrashRelaisTime", "Crashrelais"), "CrashRelaisTime", true);
                DataGridViewTextBoxColumn kpi = AddColumn(Translate("KPI", "Nutzung %"), "Kpi", false);
                kpi.DefaultCellStyle.Format = "0.0";
                dgvData.CellFormatting += dgvData_CellFormatting;
                dtStatLogSum.DefaultView.Sort = "[Name] ASC";
                dgvData.DataSource = dtStatLogSum;

                SetZoomToolStripIcons();
                numPixelVertical.SaveSetValueBetweenMinMax(MekmUserSettings.UserSettings.StatistikProzessverlaufVerticalHeight);
                chkVerticalAuto.Checked = MekmUserSettings.UserSettings.OnlinestatisticProzessverlaufChkVerticalAutoScroll;
                chkVerticalAuto_CheckedChanged(null, null);
                tbZoom.Visible = statToolBar.IsZoom;
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLogProzessverlauf");
                panelCanvas.MouseWheel += PanelCanvas_MouseWheel;

                // Added once here, removed in InitDispose.
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.SelectedShiftChanged += statToolBar_SelectedShiftChanged;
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

        private void SetLegendSerie(int Serie, string Text, Color Color)
        {
            chartLegend.Series[Serie].Text = Text;
            chartLegend.Series[Serie].Color = Color;
        }

        /// <summary>Times are in seconds and shown as hours:minutes; Kpi is a percentage.</summary>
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

        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgvData.Columns[e.ColumnIndex].Tag is bool) || !(bool)dgvData.Columns[e.ColumnIndex].Tag) return;
            if (e.Value == null || e.Value is DBNull) return;
            long seconds = Convert.ToInt64(e.Value);
            e.Value = (seconds / 3600).ToString() + ":" + ((seconds / 60) % 60).ToString("00");
            e.FormattingApplied = true;
        }

        protected override void InitDispose()
        {
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.SelectedShiftChanged -= statToolBar_SelectedShiftChanged;
                statToolBar.Zoom -= statToolBar_Zoom;
                tmrLoadCharts.Stop();
                tmrRefreshCharts.Stop();
                ClearCharts();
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
            statToolBar.ToolItemSetShiftNrs(ShiftModel, false, (ShiftModel?.Length ?? 0) != ShiftCount, false);
            ShiftCount = ShiftModel?.Length ?? 0;
            statToolBar.SetActiveChart(null, this, false);
            statToolBar.AddChartSeriesToolStripMenueItems(chartLegend);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            if (tbZoom != null) tbZoom.Visible = statToolBar.IsZoom;

            statToolBar.RefreshData += StatToolBar_Refresh;
            statToolBar.ExportExcel += StatToolBar_ExportExcel;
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
            statToolBar.RefreshData -= StatToolBar_Refresh;
            statToolBar.ExportExcel -= StatToolBar_ExportExcel;
            statToolBar.ExportImage -= statToolBar_ExportImage;
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.SeriesVisibleChanged -= statToolBar_SeriesVisibleChanged;
            base.Deactivating();
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            SetSoftwareRights(softwareUser);
            actualSoftwareUser = softwareUser;
            if (ForceReload || SaveForceReload || Charts.Count == 0)
            {
                SaveForceReload = false;
                RefreshData(ReloadTypes.ReloadAll);
            }
            else
            {
                Zoom(true);
            }
        }

        /// <summary>
        /// RefreshOnly redraws the pictures of the modules shown, NewRange also reads the sums of
        /// the new range, ReloadAll takes the module selection anew.
        /// </summary>
        private void RefreshData(ReloadTypes ReloadType)
        {
            if (!Initialized || Database == null) return;
            if (ReloadType == ReloadTypes.ReloadAll)
            {
                TakeSelection();
            }
            SetRange();
            if (ReloadType != ReloadTypes.RefreshOnly || dtStatLogSum.Count == 0)
            {
                FillStatLogSum();
                CompleteStatLogSum();
                refreshBlinkEnabled = false;
                NewestLogTime = null;
            }
            if (ReloadType == ReloadTypes.ReloadAll || Charts.Count != RowKeys().Count)
            {
                BuildRows();
            }
            QueueAllCharts();
            suspendZoom = false;
            Zoom(true);
        }

        /// <summary>The selected modules the user may see statistics of, and their shift model.</summary>
        private void TakeSelection()
        {
            ModulNrs.Clear();
            ShiftModelID = null;
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach (DataSetMekm3.ModulesRow r in SelectedModulRows)
            {
                if (r.ModulType == (int)ModulTypes.NoEasyKey) continue;
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, r.ModulID)) continue;
                ModulNrs.Add(new ShortModul(r.ModulID, r.ModulNr, r.Name, r.Icon, r.IsValid));
                Database.Dx.taDxNmSessionInt.Insert(Session, r.ModulNr);
                if (!ShiftModelID.HasValue)
                    ShiftModelID = r.ShiftModel;
                else if (ShiftModelID.Value != r.ShiftModel)
                    ShiftModelID = MekmGuids.GuidDifferentSettings;
            }
            ShiftModel = (!ShiftModelID.HasValue || ShiftModelID.Value == MekmGuids.GuidDifferentSettings) ? null : Database.GetShiftModel(ShiftModelID.Value);
            statToolBar.ToolItemSetShiftNrs(ShiftModel, false, (ShiftModel?.Length ?? 0) != ShiftCount, false);
            ShiftCount = ShiftModel?.Length ?? 0;
            FirstDate = null;
            LastDate = null;
        }

        /// <summary>
        /// The range of the tool bar cut to the selected shift: dqStart/dqEnd in quarter-hours,
        /// utcStart/utcEnd as times.
        /// </summary>
        private void SetRange()
        {
            int shift = statToolBar.ToolItemSelectedShift;
            dqStart = statToolBar.RangeFrom_dq + GetShiftStartQ(shift);
            dqEnd = statToolBar.RangeTo_dq + GetShiftEndQ(shift) - 96;
            if (dqEnd <= dqStart) dqEnd = dqStart + 1;
            utcStart = Globals.NullDate.AddMinutes(15.0 * dqStart);
            utcEnd = Globals.NullDate.AddMinutes(15.0 * dqEnd);
            long quarters = dqEnd - dqStart;
            pointSize = quarters <= 96 * 2 ? pointSizes.quarter : quarters <= 96 * 31 ? pointSizes.hour : pointSizes.day;
        }

        /// <summary>Start of a shift in quarter-hours after midnight; 0 (all shifts) is midnight.</summary>
        private int GetShiftStartQ(int ShiftNr)
        {
            DataSetMekm3.ShiftRow shift = FindShift(ShiftNr);
            return shift == null ? 0 : shift.StartTimeQ;
        }

        /// <summary>End of a shift in quarter-hours after midnight; 0 (all shifts) is the next midnight.</summary>
        private int GetShiftEndQ(int ShiftNr)
        {
            DataSetMekm3.ShiftRow shift = FindShift(ShiftNr);
            if (shift == null) return 96;
            // A shift over midnight ends on the next day.
            return shift.EndTimeQ <= shift.StartTimeQ ? shift.EndTimeQ + 96 : shift.EndTimeQ;
        }

        private DataSetMekm3.ShiftRow FindShift(int ShiftNr)
        {
            if (ShiftNr <= 0 || ShiftModel == null) return null;
            foreach (DataSetMekm3.ShiftRow r in ShiftModel)
            {
                if (r.Nr == ShiftNr) return r;
            }
            return null;
        }

        /// <summary>Name, ModulID, HasData and Kpi of the summed rows.</summary>
        private void CompleteStatLogSum()
        {
            bool weekDaily = statToolBar.SelectedTimeType == TimeTypes.WeekDaily;
            DateTime localStart = statToolBar.RangeFrom.ToLocalTime();
            foreach (DataSetDstatView.StatLogSingleModuleSumRow r in dtStatLogSum)
            {
                if (weekDaily)
                {
                    DateTime day = localStart.AddDays(r.ModulNr);
                    r["Name"] = CommonTranslations.GetDayOfWeekShortName(day.DayOfWeek) + ". " + day.ToShortDateString();
                }
                else
                {
                    string name = r.ModulNr.ToString();
                    foreach (ShortModul m in ModulNrs)
                    {
                        if (m.ModulNr == r.ModulNr)
                        {
                            name = m.ModulName;
                            r["ModulID"] = m.ModulID;
                        }
                    }
                    r["Name"] = name;
                }
                r["HasData"] = r.DataTime > 0;
                r["Kpi"] = r.TotalTime > 0 ? 100.0 * r.UsedTime / r.TotalTime : 0.0;
            }
            dtStatLogSum.AcceptChanges();
            if (AutoResizeColumns && dgvData.Visible)
            {
                dgvData_VisibleChanged(null, null);
            }
        }

        /// <summary>The keys of the rows shown: the modules, or in the week-daily view the days.</summary>
        private List<int> RowKeys()
        {
            List<int> keys = new List<int>();
            if (statToolBar.SelectedTimeType == TimeTypes.WeekDaily)
            {
                if (ModulNrs.Count > 0)
                    for (int i = 0; i < 7; i++) keys.Add(i);
            }
            else
            {
                foreach (ShortModul m in ModulNrs) keys.Add(m.ModulNr);
            }
            return keys;
        }

        /// <summary>Makes picture, name label and KPI label of every row; the sums decide the order (SortCharts).</summary>
        private void BuildRows()
        {
            ClearCharts();
            bool weekDaily = statToolBar.SelectedTimeType == TimeTypes.WeekDaily;
            // The week-daily view shows the days of the first module.
            ShortModul first = ModulNrs.Count > 0 ? ModulNrs[0] : default(ShortModul);
            int id = 0;
            foreach (int key in RowKeys())
            {
                ShortModul m = first;
                if (!weekDaily)
                {
                    foreach (ShortModul s in ModulNrs) if (s.ModulNr == key) m = s;
                }
                RwXScrollPicture picture = new RwXScrollPicture();
                picture.Visible = false;
                picture.MouseMove += panelCharts_MouseMove;
                picture.MouseLeave += chartPictureBox_MouseLeave;
                picture.MouseClick += Chart_MouseClick;
                panelCharts.Controls.Add(picture);
                Charts[key] = picture;

                Label name = new Label();
                name.AutoEllipsis = true;
                name.TextAlign = ContentAlignment.MiddleLeft;
                name.Visible = false;
                if (weekDaily)
                {
                    DateTime day = statToolBar.RangeFrom.ToLocalTime().AddDays(key);
                    name.Text = CommonTranslations.GetDayOfWeekShortName(day.DayOfWeek) + ". " + day.ToShortDateString();
                }
                else
                {
                    name.Text = m.ModulName;
                }
                if (!m.IsValid) name.ForeColor = Color.Gray;
                panelModulNames.Controls.Add(name);
                Labels[key] = name;
                maxModulNameLabelWidth = Math.Max(maxModulNameLabelWidth, TextRenderer.MeasureText(name.Text, name.Font).Width + 6);

                Label kpi = new Label();
                kpi.TextAlign = ContentAlignment.MiddleRight;
                kpi.Visible = false;
                panelKPI.Controls.Add(kpi);
                KPIs[key] = kpi;

                ChartLists[key] = new ChartList(Database.Dx, id++, m.ModulID, m.ModulNr, key, m.ModulName, m.ModulIcon, m.IsValid);
            }
            panelModulNames.Width = weekDaily ? maxWeekdayNameLabelWidth : maxModulNameLabelWidth;
            panelAxisY.Width = panelModulNames.Width + 3;
            panelKPI.Width = lblKPI.Width;
            panelAxisY2.Width = panelKPI.Width;
            // Forces the layout to be made anew.
            chartLastSize = new Size(0, 0);
        }

        private void ClearCharts()
        {
            LoadQueue.Clear();
            foreach (RwXScrollPicture p in Charts.Values) { panelCharts.Controls.Remove(p); p.Dispose(); }
            foreach (Label l in Labels.Values) { panelModulNames.Controls.Remove(l); l.Dispose(); }
            foreach (Label l in KPIs.Values) { panelKPI.Controls.Remove(l); l.Dispose(); }
            foreach (ChartList c in ChartLists.Values) c.Dispose();
            Charts.Clear();
            Labels.Clear();
            KPIs.Clear();
            ChartLists.Clear();
            maxModulNameLabelWidth = 0;
        }

        private void QueueAllCharts()
        {
            LoadQueue.Clear();
            foreach (DataRowView v in dtStatLogSum.DefaultView)
            {
                int key = (int)v.Row["ModulNr"];
                if (ChartLists.TryGetValue(key, out ChartList c)) LoadQueue.Enqueue(c);
            }
            // Rows without sums (no data at all) are drawn last.
            foreach (ChartList c in ChartLists.Values)
            {
                if (!LoadQueue.Contains(c)) LoadQueue.Enqueue(c);
            }
            foreach (KeyValuePair<int, Label> k in KPIs)
            {
                DataRow[] rows = dtStatLogSum.Select("ModulNr = " + k.Key);
                k.Value.Text = rows.Length > 0 ? ((double)rows[0]["Kpi"]).ToString("0.0") + " %" : "";
            }
            tmrLoadCharts.Start();
        }

        /// <summary>Draws the picture of one row for the range shown (one day of it in the week-daily view).</summary>
        private void DrawChart(ChartList c)
        {
            if (!Charts.TryGetValue(c.RowNr, out RwXScrollPicture picture)) return;
            DateTime from = utcStart;
            DateTime to = utcEnd;
            if (statToolBar.SelectedTimeType == TimeTypes.WeekDaily)
            {
                int shift = statToolBar.ToolItemSelectedShift;
                from = Globals.NullDate.AddMinutes(15.0 * statToolBar.RangeFrom_dq_Daily(c.RowNr, GetShiftStartQ(shift)));
                to = Globals.NullDate.AddMinutes(15.0 * statToolBar.RangeFrom_dq_Daily(c.RowNr, GetShiftEndQ(shift)));
            }
            // A clock change in the range: -1 when an hour is left out (spring), +1 when one is repeated.
            int daylightsaving = -(int)(to.ToLocalTime() - to - (from.ToLocalTime() - from)).TotalHours;
            int shiftNr = statToolBar.ToolItemSelectedShift;
            // The other shifts are dimmed only where one shift of several days is shown.
            int startQ = shiftNr == 0 ? 0 : GetShiftStartQ(shiftNr);
            int endQ = shiftNr == 0 ? 0 : GetShiftEndQ(shiftNr);
            c.LoadLogAndDraw(picture, Math.Max(chartSize.Height, 1), from, to, daylightsaving, startQ, endQ,
                chartLegend.Series[LegendNoData].Visible, chartLegend.Series[LegendGarage].Visible, chartLegend.Series[LegendOverdue].Visible,
                chartLegend.Series[LegendPowerOff].Visible, chartLegend.Series[LegendPowerOn].Visible, chartLegend.Series[LegendLogin].Visible,
                chartLegend.Series[LegendUsed].Visible, chartLegend.Series[LegendBLS].Visible, chartLegend.Series[LegendBLSUsed].Visible);
            picture.X = ScrollX;
            picture.Zoom = ZoomX;
        }

        /// <summary>Makes the layout anew (Force) or only where the sizes changed.</summary>
        private void Zoom(bool Force)
        {
            if (Force)
            {
                panelCanvasLastSize = new Size(0, 0);
                chartLastSize = new Size(0, 0);
            }
            Zoom();
            chartLastSize = chartSize;
        }

        private static void SaveSetScrollBarValue(ScrollBar ScrollBar, int Value)
        {
            if (Value > ScrollBar.Maximum) Value = ScrollBar.Maximum;
            if (Value < ScrollBar.Minimum) Value = ScrollBar.Minimum;
            ScrollBar.Value = Value;
        }

        #region Timer

        /// <summary>A refresh asked for while another ran (pendingReload) is done here.</summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            tmrRefresh.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(pendingReload);
            pendingReload = ReloadTypes.RefreshOnly;
        }

        private void tmrZoom_Tick(object sender, EventArgs e)
        {
            tmrZoom.Stop();
            suspendZoom = false;
            Zoom();
        }

        /// <summary>
        /// While the range reaches up to now, the pictures are drawn anew when new log entries
        /// came in; the sums are marked as outdated (blinking refresh button).
        /// </summary>
        private void tmrRefreshCharts_Tick(object sender, EventArgs e)
        {
            if (!Activated || !Initialized || ModulNrs.Count == 0 || LoadQueue.Count > 0) return;
            if (utcEnd < DateTime.UtcNow.AddMinutes(-15)) return;
            DateTime newest;
            try
            {
                newest = Database.DlLogView.GetNewestLogTimeBySessionInt(Session);
            }
            catch (SqlException)
            {
                return;
            }
            if (NewestLogTime.HasValue && newest > NewestLogTime.Value)
            {
                QueueAllCharts();
                allowAutoRefreshTableMerge = true;
                AutoRefreshTableMerge();
                refreshBlinkEnabled = true;
                tmrRefreshNeededBlink.Start();
            }
            NewestLogTime = newest;
        }

        /// <summary>Draws the next picture of the queue.</summary>
        private void tmrLoadCharts_Tick(object sender, EventArgs e)
        {
            if (LoadQueue.Count == 0)
            {
                tmrLoadCharts.Stop();
                return;
            }
            ChartList c = LoadQueue.Peek();
            try
            {
                DrawChart(c);
                LoadQueue.Dequeue();
            }
            catch (SqlException ex) when (ex.Number == -2)
            {
                // The server did not answer in time: loading goes on later with this picture.
                tmrLoadCharts.Stop();
                tmrResumeAfterTimeout.Start();
            }
        }

        /// <summary>The first load after Init.</summary>
        private void tmrInitReload_Tick(object sender, EventArgs e)
        {
            tmrInitReload.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(ReloadTypes.NewRange);
        }

        private void tmrReloadAll_Tick(object sender, EventArgs e)
        {
            tmrReloadAll.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(ReloadTypes.ReloadAll);
        }

        private void tmrResumeAfterTimeout_Tick(object sender, EventArgs e)
        {
            tmrResumeAfterTimeout.Stop();
            if (LoadQueue.Count > 0) tmrLoadCharts.Start();
        }

        #endregion

        #region StatToolBar and grid

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            // A change between the week-daily and another view changes the rows.
            pendingReload = ReloadTypes.ReloadAll;
            tmrRefresh.Start();
        }

        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            if (pendingReload == ReloadTypes.RefreshOnly) pendingReload = ReloadTypes.NewRange;
            tmrRefresh.Start();
        }

        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            if (!Activated) return;
            QueueAllCharts();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLogProzessverlauf", true);
        }

        /// <summary>A double click on the time axis shows the whole range again.</summary>
        private void panelAxisX_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnZoomHorizontal100_Click(sender, e);
        }

        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            picRefreshDtAll.BringToFront();
        }

        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLogProzessverlauf");
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLogProzessverlauf");
        }

        /// <summary>The first time the grid is shown its columns fit their content, then the saved layout applies.</summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvData.Visible && AutoResizeColumns && dtStatLogSum.Count > 0)
            {
                dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLogProzessverlauf");
                AutoResizeColumns = false;
            }
        }

        #endregion
    }
}
