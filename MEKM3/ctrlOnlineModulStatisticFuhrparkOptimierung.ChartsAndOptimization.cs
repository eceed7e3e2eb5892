namespace MEKM3
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using DravoTec.WinForms;
    using IxleRia.RwDataGridView;
    using IxleRia.SolreLin;
    using MekmTranslator;
    using ValsaRa;

    /// <summary>
    /// Fleet optimisation: one chart row per selected module with its states in time steps of the
    /// tool bar's range (a quarter-hour up to a day, so a row keeps about 400 steps). In the
    /// login or usage view (cmbParam) Start searches the modules whose logins (usage) never
    /// meet those of another module, not even within the chosen distance (cmbDist): such
    /// modules can share one vehicle. The fewest vehicles that carry all work are found by
    /// colouring the graph of the modules that meet (greedy first, then a search bounded by
    /// numMaxCalcDuration); the difference to the modules looked at can be saved.
    /// </summary>
    public partial class ctrlOnlineModulStatisticFuhrparkOptimierung
    {
        private enum OptimazionViewModes
        {
            All,
            Login,
            Used
        }

        private struct ShortModul
        {
            public Guid ModulID;
            public int ModulNr;
            public string ModulName;
            public string ModulType;
            public bool IsValid;

            public ShortModul(Guid ModulID, int ModulNr, string ModulName, string ModulType, bool IsValid)
            {
                this.ModulID = ModulID;
                this.ModulNr = ModulNr;
                this.ModulName = ModulName;
                this.ModulType = ModulType;
                this.IsValid = IsValid;
            }
        }

        /// <summary>The seconds of one module per state and time step, and its chart.</summary>
        private class ChartList
        {
            public const int NoData = 0, Garage = 1, Overdue = 2, PowerOff = 3, Power = 4, Login = 5, Used = 6, BLSUsed = 7,
                TimeCorrection = 8, TimeError = 9, Data = 10, Count = 11;

            public readonly ShortModul Modul;
            public readonly int[][] Values;
            public DravoTec.WinForms.Chart Chart;
            /// <summary>Modules whose work this one takes over after the optimisation.</summary>
            public readonly List<ChartList> Merged = new List<ChartList>();
            /// <summary>The module this one's work goes to; null if it keeps its vehicle.</summary>
            public ChartList MergedInto;

            public ChartList(ShortModul Modul, int Steps)
            {
                this.Modul = Modul;
                Values = new int[Count][];
                for (int i = 0; i < Count; i++) Values[i] = new int[Steps];
            }

            public int Steps { get { return Values[0].Length; } }

            public long Sum(int Kind)
            {
                long s = 0;
                foreach (int v in Values[Kind]) s += v;
                return s;
            }

            public int BusySteps(int Kind)
            {
                int n = 0;
                foreach (int v in Values[Kind]) if (v > 0) n++;
                return n;
            }
        }

        private Label[] ModulNameLabels = new Label[0];
        private DataTable dtModules;

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrLoadCharts = new System.Windows.Forms.Timer(this.components);
            this.tmrAdjustLegend = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flowLayoutPanelSettings = new FlowLayoutPanel();
            this.cmbParam = new ctrlDropDownStringKeyValueAutoSize();
            this.cmbModuleType = new ctrlDropDownStringKeyValueAutoSize();
            this.lblDist = new Label();
            this.cmbDist = new ctrlDropDownAutoSize();
            this.lblMaxCalcDuration = new Label();
            this.numMaxCalcDuration = new NumericUpDown();
            this.lblMinutes = new Label();
            this.btnStart = new Button();
            this.tableLayoutPanelOptimization = new TableLayoutPanel();
            this.progressBarOptimization = new RwProgressBar();
            this.lblOptimizationOutput = new Label();
            this.lblOptimizes = new Label();
            this.lblIncompleteData = new Label();
            this.lblNoData = new Label();
            this.lblChartName = new Label();
            this.panelCanvas = new Panel();
            this.panelCharts = new Panel();
            this.panelModulNames = new RwDoubleBufferedPanel();
            this.vScrollBar1 = new VScrollBar();
            this.panelLegend = new Panel();
            this.chartLegend = new DravoTec.WinForms.Chart();
            this.dgvData = new RwDataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new EventHandler(this.tmrRefresh_Tick);
            this.tmrLoadCharts.Interval = 20;
            this.tmrLoadCharts.Tick += new EventHandler(this.tmrLoadCharts_Tick);
            this.tmrAdjustLegend.Interval = 10;
            this.tmrAdjustLegend.Tick += new EventHandler(this.tmrAdjustLegend_Tick);
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new EventHandler(this.tmrRefreshNeededBlink_Tick);

            // Settings of the optimisation.
            this.flowLayoutPanelSettings.AutoSize = true;
            this.flowLayoutPanelSettings.Dock = DockStyle.Fill;
            this.flowLayoutPanelSettings.WrapContents = true;
            this.cmbParam.SelectedIndexChanged += new EventHandler(this.cmbParam_SelectedIndexChanged);
            this.cmbModuleType.SelectedIndexChanged += new EventHandler(this.cmbModuleType_SelectedIndexChanged);
            this.lblDist.AutoSize = true;
            this.lblDist.Text = "Abstand";
            this.lblDist.Anchor = AnchorStyles.Left;
            this.cmbDist.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lblMaxCalcDuration.AutoSize = true;
            this.lblMaxCalcDuration.Text = "max. Rechenzeit";
            this.lblMaxCalcDuration.Anchor = AnchorStyles.Left;
            this.numMaxCalcDuration.Minimum = 1;
            this.numMaxCalcDuration.Maximum = 60;
            this.numMaxCalcDuration.Value = 1;
            this.numMaxCalcDuration.Width = 45;
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Text = "Minuten";
            this.lblMinutes.Anchor = AnchorStyles.Left;
            this.btnStart.AutoSize = true;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.flowLayoutPanelSettings.Controls.AddRange(new Control[] { this.cmbParam, this.cmbModuleType, this.lblDist, this.cmbDist, this.lblMaxCalcDuration, this.numMaxCalcDuration, this.lblMinutes, this.btnStart });

            // Result of the optimisation.
            this.tableLayoutPanelOptimization.AutoSize = true;
            this.tableLayoutPanelOptimization.ColumnCount = 2;
            this.tableLayoutPanelOptimization.RowCount = 1;
            this.tableLayoutPanelOptimization.Dock = DockStyle.Fill;
            this.progressBarOptimization.Width = 150;
            this.progressBarOptimization.Visible = false;
            this.lblOptimizationOutput.AutoSize = true;
            this.lblOptimizationOutput.Anchor = AnchorStyles.Left;
            this.tableLayoutPanelOptimization.Controls.Add(this.progressBarOptimization, 0, 0);
            this.tableLayoutPanelOptimization.Controls.Add(this.lblOptimizationOutput, 1, 0);
            this.lblOptimizes.AutoSize = true;
            this.lblIncompleteData.AutoSize = true;
            this.lblIncompleteData.ForeColor = Color.DarkRed;
            this.lblNoData.AutoSize = true;
            this.lblNoData.ForeColor = Color.DarkRed;
            this.lblChartName.AutoSize = true;
            this.lblChartName.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.lblChartName.Anchor = AnchorStyles.Top;

            // The module rows: names on the left, charts in the middle, legend on the right.
            this.panelCanvas.Dock = DockStyle.Fill;
            this.panelCanvas.Margin = new Padding(0);
            this.panelCharts.Location = new Point(0, 0);
            this.panelModulNames.Dock = DockStyle.Left;
            this.panelModulNames.Width = 150;
            this.vScrollBar1.Dock = DockStyle.Right;
            this.vScrollBar1.Scroll += new ScrollEventHandler(this.vScrollBar1_Scroll);
            this.panelCanvas.Controls.Add(this.panelCharts);
            this.panelCanvas.Controls.Add(this.vScrollBar1);
            this.panelCanvas.Controls.Add(this.panelModulNames);
            this.panelCanvas.SizeChanged += new EventHandler(this.panelCanvas_SizeChanged);
            this.panelLegend.Dock = DockStyle.Fill;
            this.panelLegend.Controls.Add(this.chartLegend);
            this.chartLegend.Dock = DockStyle.Fill;
            this.chartLegend.PlotAreaColor = Color.Transparent;
            this.panelLegend.SizeChanged += new EventHandler(this.panelLegend_SizeChanged);

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblChartName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelSettings, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelOptimization, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIncompleteData, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNoData, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelCanvas, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panelLegend, 1, 5);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;

            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.AutoGenerateColumns = false;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.SplitterMoved += new SplitterEventHandler(this.splitContainer1_SplitterMoved);

            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineModulStatisticFuhrparkOptimierung";
            this.Size = new Size(787, 552);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

            // The legend series; their visibility decides what the module charts show. The
            // last one is the optimised work of a module.
            this.chartLegend.Data.Series = 15;
            this.chartLegend.Data.Points = 0;
            this.chartLegendSerieTotal = this.chartLegend.Series[0];
            this.chartLegendSerieNoData = this.chartLegend.Series[1];
            this.chartLegendSerieGarage = this.chartLegend.Series[2];
            this.chartLegendSerieOverdue = this.chartLegend.Series[3];
            this.chartLegendSeriePowerOff = this.chartLegend.Series[4];
            this.chartLegendSeriePower = this.chartLegend.Series[5];
            this.chartLegendSerieLogin = this.chartLegend.Series[6];
            this.chartLegendSerieUsed = this.chartLegend.Series[7];
            this.chartLegendSerieBLSUsed = this.chartLegend.Series[8];
            this.chartLegendSerieM2Login = this.chartLegend.Series[9];
            this.chartLegendSerieM2Used = this.chartLegend.Series[10];
            this.chartLegendSerieM2BLSUsed = this.chartLegend.Series[11];
            this.chartLegendSerieTimeCorrection = this.chartLegend.Series[12];
            this.chartLegendSerieTimeError = this.chartLegend.Series[13];
        }

        #endregion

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
                OnlineStatisticSettings = MekmUserSettings.UserSettings.GetOnlineStatisticSettings("ModulStatLogOptimization")?.Clone() ?? new MekmUserSettings.OnlineStatisticSettingsType();

                lblChartName.Text = Translate("StatLog15Optimization_Title", "Fuhrpark-Optimierung");
                SetLegendSerie(chartLegendSerieTotal, Translate("TotalTime", "Gesamtzeit"), Color.FromArgb(128, 64, 64));
                chartLegendSerieTotal.Tag = "!";
                chartLegendSerieTotal.Visible = false;
                SetLegendSerie(chartLegendSerieNoData, Translate("NoData", "keine Daten"), MekmColors.NoData);
                SetLegendSerie(chartLegendSerieGarage, Translate("GarageTime", "Werkstatt"), MekmColors.Garage);
                SetLegendSerie(chartLegendSerieOverdue, Translate("OverdueTime", "Alarmabschaltung"), MekmColors.AlarmShutDown);
                SetLegendSerie(chartLegendSeriePowerOff, Translate("PowerOffTime", "Nicht Bestromt"), MekmColors.PowerOff);
                SetLegendSerie(chartLegendSeriePower, Translate("PowerTime", "Bestromt"), MekmColors.PowerOn);
                SetLegendSerie(chartLegendSerieLogin, Translate("LoginTime", "Eingeloggt"), MekmColors.LogOn);
                SetLegendSerie(chartLegendSerieUsed, Translate("UsedTime", "Nutzung"), MekmColors.Effective);
                SetLegendSerie(chartLegendSerieBLSUsed, CommonTranslations.BLSUtilisation, MekmColors.BLSEffective);
                SetLegendSerie(chartLegendSerieM2Login, Translate("Optimized", "Optimiert") + " " + Translate("LoginTime", "Eingeloggt"), Color.Orange);
                SetLegendSerie(chartLegendSerieM2Used, Translate("Optimized", "Optimiert") + " " + Translate("UsedTime", "Nutzung"), Color.DarkOrange);
                SetLegendSerie(chartLegendSerieM2BLSUsed, Translate("Optimized", "Optimiert") + " " + CommonTranslations.BLSUtilisation, Color.OrangeRed);
                SetLegendSerie(chartLegendSerieTimeCorrection, Translate("TimeCorrection", "Uhr stellen"), Color.Gray);
                SetLegendSerie(chartLegendSerieTimeError, Translate("TimeError", "Zeitfehler"), Color.Red);
                SetLegendSerie(chartLegend.Series[14], Translate("Optimized", "Optimiert"), Color.FromArgb(120, Color.Black));
                chartLegend.AxisX.Visible = false;
                chartLegend.AxisY.Visible = false;
                chartLegend.ActionBars.Enabled = false;
                chartLegend.ContextMenus = false;

                cmbParam.ItemsAdd(new KeyValue<string, string>(OptimazionViewModes.All.ToString(), CommonTranslations.PowerOn),
                    new KeyValue<string, string>(OptimazionViewModes.Login.ToString(), Translate("LoginTime", "Eingeloggt")),
                    new KeyValue<string, string>(OptimazionViewModes.Used.ToString(), Translate("UsedTime", "Nutzung")));
                for (int q = 0; q <= 8; q++) cmbDist.Items.Add((q * 15).ToString() + " min");
                cmbDist.SelectedIndex = 0;

                AddColumns(false);
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "ModulStatLogOptimization");

                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged += statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData += statToolBar_RefreshData;
                if (Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                }

                // Sets the series of the first view and loads the stored visibility.
                cmbParam.SelectedIndex = 0;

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

        private static void SetLegendSerie(SeriesAttributes Serie, string Text, Color Color)
        {
            Serie.Text = Text;
            Serie.Color = Color;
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
            statToolBar.ToolItemToggleDataVisible = true;
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemSelectSeriesVisible = true;
            statToolBar.ToolItemSelectSeriesEnabled = true;
            statToolBar.ToolItemSetShiftNrs(ShiftModel, false, false, false);
            statToolBar.SetActiveChart(null, this, false);
            statToolBar.AddChartSeriesToolStripMenueItems(chartLegend);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;
            statToolBar.ExportExcel += statToolBar_ExportExcel;
            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            base.Activate(Database, softwareUser);
        }

        public override void Deactivating()
        {
            killOptimazion = true;
            statToolBar.SeriesVisibleChanged -= statToolBar_SeriesVisibleChanged;
            statToolBar.ExportExcel -= statToolBar_ExportExcel;
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            base.Deactivating();
        }

        #endregion

        #region Grid

        /// <summary>The columns of the module sums; Time columns hold seconds.</summary>
        private void AddColumns(bool PreTranslateOnly)
        {
            dgvData.Columns.Clear();
            colModul = new RwDataGridViewImageTextBoxColumn();
            colModul.Name = "Modul";
            colModul.HeaderText = CommonTranslations.Modul;
            colModul.DataPropertyName = "Name";
            colModul.ReadOnly = true;
            if (!PreTranslateOnly) colModul.ImageList = Database?.Icons?.iListIcons;
            dgvData.Columns.Add(colModul);
            colModulNr = AddColumn("ModulNr", "ModulNr", false, false);
            colMerged = AddColumn(Translate("Optimized", "Optimiert"), "Merged", false, true);
            colTotalTime = AddColumn(Translate("TotalTime", "Gesamtzeit"), "TotalTime", true, true);
            colDataTime = AddColumn(Translate("DataTime", "Daten verfügbar"), "DataTime", true, true);
            colNoData = AddColumn(Translate("NoData", "keine Daten"), "NoData", true, true);
            colGarageTime = AddColumn(Translate("GarageTime", "Werkstatt"), "GarageTime", true, true);
            colOverdueTime = AddColumn(Translate("OverdueTime", "Alarmabschaltung"), "OverdueTime", true, true);
            colPowerOffTime = AddColumn(Translate("PowerOffTime", "Nicht Bestromt"), "PowerOffTime", true, true);
            colPowerTime = AddColumn(Translate("PowerTime", "Bestromt"), "PowerTime", true, true);
            colLoginTime = AddColumn(Translate("LoginTime", "Eingeloggt"), "LoginTime", true, true);
            colUsedTime = AddColumn(Translate("UsedTime", "Nutzung"), "UsedTime", true, true);
            colBLSUsedTime = AddColumn(CommonTranslations.BLSUtilisation, "BLSUsedTime", true, true);
            colSumLoginBars = AddColumn(Translate("LoginTime", "Eingeloggt") + " #", "SumLoginBars", false, true);
            colSumUsedBars = AddColumn(Translate("UsedTime", "Nutzung") + " #", "SumUsedBars", false, true);
            colTimeCorrection = AddColumn(Translate("TimeCorrection", "Uhr stellen"), "TimeCorrection", true, true);
            colTimeError = AddColumn(Translate("TimeError", "Zeitfehler"), "TimeError", true, LocalAdminMode);
            colKpi = AddColumn("KPI %", "Kpi", false, true);
            colKpi.DefaultCellStyle.Format = "0.0";
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.ReadOnly = true;
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        private DataGridViewTextBoxColumn AddColumn(string HeaderText, string DataPropertyName, bool IsTime, bool Visible)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = DataPropertyName;
            c.HeaderText = HeaderText;
            c.DataPropertyName = DataPropertyName;
            c.ReadOnly = true;
            c.Visible = Visible;
            c.Tag = IsTime;
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(c);
            return c;
        }

        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(dgvData.Columns[e.ColumnIndex].Tag is bool) || !(bool)dgvData.Columns[e.ColumnIndex].Tag) return;
            if (e.Value == null || e.Value is DBNull) return;
            long seconds = Convert.ToInt64(e.Value);
            e.Value = (seconds / 3600).ToString() + ":" + ((seconds / 60) % 60).ToString("00");
            e.FormattingApplied = true;
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "ModulStatLogOptimization");
        }

        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "ModulStatLogOptimization");
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "ModulStatLogOptimization", true);
        }

        #endregion

        #region Data

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            actualSoftwareUser = softwareUser;
            if (ForceReload || SaveForceReload || first)
            {
                SaveForceReload = false;
                first = false;
                RefreshData();
            }
            else
            {
                LayoutCharts();
            }
        }

        /// <summary>Takes the selection, reads the quarter-hours of the range and queues the charts.</summary>
        private void RefreshData()
        {
            if (!Initialized || Database == null || Updating) return;
            killOptimazion = true;
            refreshBlinkEnabled = false;
            ModulNrs.Clear();
            ShiftModelID = null;
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach (DataSetMekm3.ModulesRow r in SelectedModulRows)
            {
                if (r.ModulType == (int)ModulTypes.NoEasyKey) continue;
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewPart && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, r.ModulID)) continue;
                ModulNrs.Add(new ShortModul(r.ModulID, r.ModulNr, r.Name, r.IsNull("Type") ? "" : r.Type, r.IsValid));
                Database.Dx.taDxNmSessionInt.Insert(Session, r.ModulNr);
                if (!ShiftModelID.HasValue) ShiftModelID = r.ShiftModel;
                else if (ShiftModelID.Value != r.ShiftModel) ShiftModelID = MekmGuids.GuidDifferentSettings;
            }
            ShiftModel = (!ShiftModelID.HasValue || ShiftModelID.Value == MekmGuids.GuidDifferentSettings) ? null : Database.GetShiftModel(ShiftModelID.Value);
            FirstDate = null;
            LastDate = null;
            FillModuleTypes();

            dqStart = statToolBar.RangeFrom_dq;
            dqEnd = statToolBar.RangeTo_dq;
            if (dqEnd <= dqStart) dqEnd = dqStart + 1;
            totalDays = (dqEnd - dqStart + 95) / 96;
            // The coarsest step that keeps about 400 points per row.
            int stepDq = pointStepSizesDq[pointStepSizesDq.Length - 1];
            foreach (int s in pointStepSizesDq)
            {
                if ((dqEnd - dqStart) / s <= 400) { stepDq = s; break; }
            }
            xStep = stepDq * 900;
            expectedPointCount = (dqEnd - dqStart + stepDq - 1) / stepDq;

            foreach (ChartList c in ActualCharts.Values) ReleaseChart(c);
            ActualCharts.Clear();
            AddChartList.Clear();
            for (int i = 0; i < ModulNrs.Count; i++)
            {
                ChartList c = new ChartList(ModulNrs[i], expectedPointCount);
                ActualCharts[ModulNrs[i].ModulNr] = c;
                AddChartList.Add(c);
            }
            lblOptimizationOutput.Text = "";
            lblIncompleteData.Text = "";
            lblNoData.Text = "";
            FillGrid();
            BuildRows();
            tmrLoadCharts.Start();
        }

        private void FillModuleTypes()
        {
            supressCmbModuleTypeSelectedIndexChanged = true;
            string old = cmbModuleType.SelectedIndex >= 0 ? cmbModuleType.SelectedKey : null;
            cmbModuleType.ItemsClear();
            cmbModuleType.ItemsAdd(new KeyValue<string, string>("*", Translate("AllModels", "Alle Typen")));
            List<string> types = new List<string>();
            foreach (ShortModul m in ModulNrs) if (!types.Contains(m.ModulType)) types.Add(m.ModulType);
            types.Sort();
            foreach (string t in types) cmbModuleType.ItemsAdd(new KeyValue<string, string>(t, t == "" ? Translate("NoType", "keine Type") : t));
            cmbModuleType.SelectedIndex = 0;
            for (int i = 0; i < cmbModuleType.Items.Count; i++)
            {
                if (cmbModuleType[i].Key == old) cmbModuleType.SelectedIndex = i;
            }
            supressCmbModuleTypeSelectedIndexChanged = false;
        }

        /// <summary>Reads the quarter-hours of one module into its steps.</summary>
        private void LoadModule(ChartList c)
        {
            int stepDq = xStep / 900;
            using (DataSetDstat.StatLog15DataTable dt = Database.Dstat.taStatLog15.GetDataByModulNrFromTo(c.Modul.ModulNr, (short)(dqStart / 96), (short)((dqEnd - 1) / 96)))
            {
                foreach (DataSetDstat.StatLog15Row r in dt)
                {
                    int dq = r.Date * 96 + r.Time15;
                    if (dq < dqStart || dq >= dqEnd || !InSelectedShift(r.Time15)) continue;
                    int p = (dq - dqStart) / stepDq;
                    c.Values[ChartList.Data][p] += r.DataTime;
                    c.Values[ChartList.Garage][p] += r.GarageTime;
                    c.Values[ChartList.Overdue][p] += r.OverdueTime;
                    c.Values[ChartList.Power][p] += r.PowerTime;
                    c.Values[ChartList.Login][p] += r.LoginTime;
                    c.Values[ChartList.Used][p] += r.UsedTime;
                    c.Values[ChartList.BLSUsed][p] += r.BlsUsedTime;
                    c.Values[ChartList.TimeCorrection][p] += r.TimeCorrection;
                    c.Values[ChartList.TimeError][p] += r.TimeError;
                }
            }
            for (int p = 0; p < c.Steps; p++)
            {
                int stepSeconds = StepSeconds(p);
                c.Values[ChartList.NoData][p] = Math.Max(0, stepSeconds - c.Values[ChartList.Data][p]);
                c.Values[ChartList.PowerOff][p] = Math.Max(0, c.Values[ChartList.Data][p] - c.Values[ChartList.Power][p] - c.Values[ChartList.Garage][p] - c.Values[ChartList.Overdue][p]);
            }
        }

        /// <summary>The seconds of a step that belong to the selected shift.</summary>
        private int StepSeconds(int Step)
        {
            int stepDq = xStep / 900;
            int n = 0;
            for (int dq = dqStart + Step * stepDq; dq < Math.Min(dqEnd, dqStart + (Step + 1) * stepDq); dq++)
            {
                if (InSelectedShift(dq % 96)) n += 900;
            }
            return n;
        }

        private bool InSelectedShift(int Time15)
        {
            int shiftNr = statToolBar.ToolItemSelectedShift;
            if (shiftNr <= 0 || ShiftModel == null) return true;
            foreach (DataSetMekm3.ShiftRow s in ShiftModel)
            {
                if (s.Nr != shiftNr) continue;
                if (s.StartTimeQ <= s.EndTimeQ) return Time15 >= s.StartTimeQ && Time15 < s.EndTimeQ;
                return Time15 >= s.StartTimeQ || Time15 < s.EndTimeQ;
            }
            return true;
        }

        /// <summary>The sums per module for the grid.</summary>
        private void FillGrid()
        {
            dtModules = new DataTable("Modules");
            dtModules.Columns.Add("ModulNr", typeof(int));
            dtModules.Columns.Add("Name", typeof(string));
            dtModules.Columns.Add("Merged", typeof(string));
            foreach (string col in new[] { "TotalTime", "DataTime", "NoData", "GarageTime", "OverdueTime", "PowerOffTime", "PowerTime", "LoginTime", "UsedTime", "BLSUsedTime", "TimeCorrection", "TimeError" })
                dtModules.Columns.Add(col, typeof(long));
            dtModules.Columns.Add("SumLoginBars", typeof(int));
            dtModules.Columns.Add("SumUsedBars", typeof(int));
            dtModules.Columns.Add("Kpi", typeof(double));
            foreach (ChartList c in ActualCharts.Values)
            {
                long total = 0;
                for (int p = 0; p < c.Steps; p++) total += StepSeconds(p);
                DataRow r = dtModules.NewRow();
                r["ModulNr"] = c.Modul.ModulNr;
                r["Name"] = c.Modul.ModulName;
                r["Merged"] = c.MergedInto == null ? "" : c.MergedInto.Modul.ModulName;
                r["TotalTime"] = total;
                r["DataTime"] = c.Sum(ChartList.Data);
                r["NoData"] = c.Sum(ChartList.NoData);
                r["GarageTime"] = c.Sum(ChartList.Garage);
                r["OverdueTime"] = c.Sum(ChartList.Overdue);
                r["PowerOffTime"] = c.Sum(ChartList.PowerOff);
                r["PowerTime"] = c.Sum(ChartList.Power);
                r["LoginTime"] = c.Sum(ChartList.Login);
                r["UsedTime"] = c.Sum(ChartList.Used);
                r["BLSUsedTime"] = c.Sum(ChartList.BLSUsed);
                r["TimeCorrection"] = c.Sum(ChartList.TimeCorrection);
                r["TimeError"] = c.Sum(ChartList.TimeError);
                r["SumLoginBars"] = c.BusySteps(ChartList.Login);
                r["SumUsedBars"] = c.BusySteps(ChartList.Used);
                r["Kpi"] = total > 0 ? 100.0 * c.Sum(ChartList.Used) / total : 0.0;
                dtModules.Rows.Add(r);
            }
            dtModules.DefaultView.Sort = "Name ASC";
            dgvData.DataSource = dtModules;
            if (AutoResizeColumns && dtModules.Rows.Count > 0)
            {
                dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "ModulStatLogOptimization");
                AutoResizeColumns = false;
            }
        }

        #endregion

        #region Charts

        /// <summary>One name label and one chart per module, in the order of the names.</summary>
        private void BuildRows()
        {
            foreach (Label l in ModulNameLabels) { panelModulNames.Controls.Remove(l); l.Dispose(); }
            List<ChartList> rows = new List<ChartList>(ActualCharts.Values);
            rows.Sort((a, b) => string.Compare(a.Modul.ModulName, b.Modul.ModulName, StringComparison.CurrentCultureIgnoreCase));
            ModulNameLabels = new Label[rows.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                ChartList c = rows[i];
                c.Chart = ChartChache.Count > 0 ? ChartChache.Pop() : NewChart();
                c.Chart.Tag = c.Modul.ModulNr;
                c.Chart.Data.Series = chartLegend.Series.Count;
                c.Chart.Visible = false;
                panelCharts.Controls.Add(c.Chart);
                Label l = new Label();
                l.Text = c.Modul.ModulName;
                l.AutoEllipsis = true;
                l.TextAlign = ContentAlignment.MiddleLeft;
                if (!c.Modul.IsValid) l.ForeColor = Color.Gray;
                panelModulNames.Controls.Add(l);
                ModulNameLabels[i] = l;
            }
            LayoutCharts();
        }

        private DravoTec.WinForms.Chart NewChart()
        {
            DravoTec.WinForms.Chart chart = new DravoTec.WinForms.Chart();
            chart.Gallery = Gallery.Bar;
            ((DravoTec.WinForms.Galleries.Bar)chart.GalleryAttributes).Overlap = true;
            chart.LegendBox.Visible = false;
            chart.AxisX.Visible = false;
            chart.AxisY.Visible = false;
            chart.ActionBars.Enabled = false;
            chart.ContextMenus = false;
            chart.Highlight.Enabled = false;
            return chart;
        }

        private void ReleaseChart(ChartList c)
        {
            if (c.Chart == null) return;
            panelCharts.Controls.Remove(c.Chart);
            c.Chart.Data.Clear();
            ChartChache.Push(c.Chart);
            c.Chart = null;
        }

        /// <summary>Rows of equal height in the visible area (at least 30 pixels, then it scrolls).</summary>
        private void LayoutCharts()
        {
            if (panelCanvas == null) return;
            List<ChartList> rows = new List<ChartList>(ActualCharts.Values);
            rows.Sort((a, b) => string.Compare(a.Modul.ModulName, b.Modul.ModulName, StringComparison.CurrentCultureIgnoreCase));
            int count = Math.Max(rows.Count, 1);
            int width = panelCanvas.ClientSize.Width - panelModulNames.Width - vScrollBar1.Width;
            actualChartHeight = Math.Max(30, panelCanvas.ClientSize.Height / count);
            int height = actualChartHeight * rows.Count;
            vScrollBar1.Visible = height > panelCanvas.ClientSize.Height;
            vScrollBar1.Maximum = Math.Max(0, height);
            vScrollBar1.LargeChange = Math.Max(1, panelCanvas.ClientSize.Height);
            vScrollBar1.SmallChange = actualChartHeight;
            panelCharts.Bounds = new Rectangle(panelModulNames.Width, vScrollBar1.Visible ? -vScrollBar1.Value : 0, Math.Max(width, 1), Math.Max(height, 1));
            chartSize = new Size(Math.Max(width, 1), actualChartHeight);
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].Chart != null)
                {
                    rows[i].Chart.Bounds = new Rectangle(0, i * actualChartHeight, chartSize.Width, chartSize.Height);
                }
                if (i < ModulNameLabels.Length)
                {
                    ModulNameLabels[i].Bounds = new Rectangle(0, panelCharts.Top + i * actualChartHeight, panelModulNames.Width, actualChartHeight);
                }
            }
        }

        /// <summary>Fills the chart of a module from its steps (minutes per step), the optimised work included.</summary>
        private void DrawChart(ChartList c)
        {
            if (c.Chart == null) return;
            DravoTec.WinForms.Chart chart = c.Chart;
            int series = chartLegend.Series.Count;
            chart.Data.Clear();
            chart.Data.Series = series;
            chart.Data.Points = c.Steps;
            int[] kinds = { -1, ChartList.NoData, ChartList.Garage, ChartList.Overdue, ChartList.PowerOff, ChartList.Power, ChartList.Login, ChartList.Used, ChartList.BLSUsed, -2, -3, -4, ChartList.TimeCorrection, ChartList.TimeError, -5 };
            for (int s = 0; s < series; s++)
            {
                chart.Series[s].Color = chartLegend.Series[s].Color;
                chart.Series[s].Visible = s == series - 1 ? viewMode != OptimazionViewModes.All : chartLegend.Series[s].Visible;
            }
            for (int p = 0; p < c.Steps; p++)
            {
                for (int s = 0; s < series && s < kinds.Length; s++)
                {
                    double v;
                    switch (kinds[s])
                    {
                        case -1: v = StepSeconds(p); break;
                        case -2: v = MergedSum(c, ChartList.Login, p); break;
                        case -3: v = MergedSum(c, ChartList.Used, p); break;
                        case -4: v = MergedSum(c, ChartList.BLSUsed, p); break;
                        case -5: v = c.MergedInto != null ? 0 : Math.Max(c.Values[ParamKind()][p], 0) + MergedSum(c, ParamKind(), p); break;
                        default: v = c.Values[kinds[s]][p]; break;
                    }
                    chart.Data[s, p] = v / 60.0;
                }
            }
            chart.AxisY.Min = 0;
            chart.AxisY.Max = Math.Max(1, xStep / 60.0);
            chart.Visible = true;
        }

        private static double MergedSum(ChartList c, int Kind, int Step)
        {
            double v = 0;
            foreach (ChartList m in c.Merged) v += m.Values[Kind][Step];
            return v;
        }

        private int ParamKind()
        {
            return viewMode == OptimazionViewModes.Used ? ChartList.Used : ChartList.Login;
        }

        /// <summary>Loads and draws one module per tick.</summary>
        private void tmrLoadCharts_Tick(object sender, EventArgs e)
        {
            if (tmrLoadChartsReentrance) return;
            tmrLoadChartsReentrance = true;
            try
            {
                if (AddChartList.Count == 0)
                {
                    tmrLoadCharts.Stop();
                    FillGrid();
                    ShowDismissed();
                    return;
                }
                ChartList c = AddChartList[0];
                AddChartList.RemoveAt(0);
                try
                {
                    LoadModule(c);
                    errorcount = 0;
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    // The module stays empty (shown as no data); after several failures the rest
                    // is left for the next refresh.
                    if (++errorcount > 3) { AddChartList.Clear(); refreshBlinkEnabled = true; tmrRefreshNeededBlink.Start(); }
                }
                catch (OutOfMemoryException)
                {
                    outOfMemoryCount++;
                    AddChartList.Clear();
                }
                DrawChart(c);
            }
            finally
            {
                tmrLoadChartsReentrance = false;
            }
        }

        private void RedrawAll()
        {
            foreach (ChartList c in ActualCharts.Values) DrawChart(c);
        }

        /// <summary>Modules left out of the optimisation are named above the charts.</summary>
        private void ShowDismissed()
        {
            int incomplete = 0, noUse = 0;
            foreach (ChartList c in ActualCharts.Values)
            {
                if (IsIncomplete(c)) incomplete++;
                else if (c.BusySteps(ParamKind()) == 0) noUse++;
            }
            lblIncompleteData.Text = incomplete > 0 ? string.Format(Translate("DismissIncompleteData", "{0} Module werden nicht beachtet, da diese keine oder nur teilweise Daten haben."), incomplete) : "";
            lblNoData.Text = noUse > 0 && viewMode != OptimazionViewModes.All
                ? string.Format(viewMode == OptimazionViewModes.Used ? Translate("DismissedNoDataUsed", "{0} Module wurden nicht beachtet, weil bei diesen Modulen keine einzige Nutzung stattfand.") : Translate("DismissedNoDataLogin", "{0} Module wurden nicht beachtet, weil bei diesen Modulen kein einziger Login stattfand."), noUse)
                : "";
        }

        /// <summary>A module with data for less than nine tenths of the range.</summary>
        private bool IsIncomplete(ChartList c)
        {
            long total = 0;
            for (int p = 0; p < c.Steps; p++) total += StepSeconds(p);
            return c.Sum(ChartList.Data) * 10 < total * 9;
        }

        #endregion

        #region Optimisation

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (optimazionRunning)
            {
                killOptimazion = true;
                return;
            }
            if (viewMode == OptimazionViewModes.All || AddChartList.Count > 0) return;
            StartOptimization();
        }

        /// <summary>
        /// The modules of the chosen type with complete data and some work take part; two of
        /// them meet when in any step both work, or one works within the distance of the other.
        /// </summary>
        private void StartOptimization()
        {
            foreach (ChartList c in ActualCharts.Values) { c.Merged.Clear(); c.MergedInto = null; }
            string type = cmbModuleType.SelectedIndex > 0 ? cmbModuleType.SelectedKey : null;
            List<ChartList> nodes = new List<ChartList>();
            foreach (ChartList c in ActualCharts.Values)
            {
                if (type != null && c.Modul.ModulType != type) continue;
                if (IsIncomplete(c) || c.BusySteps(ParamKind()) == 0) continue;
                nodes.Add(c);
            }
            int kind = ParamKind();
            int distSteps = (cmbDist.SelectedIndex * 900 + xStep - 1) / xStep;
            int n = nodes.Count;
            bool[][] busy = new bool[n][];
            for (int i = 0; i < n; i++)
            {
                busy[i] = new bool[nodes[i].Steps];
                for (int p = 0; p < nodes[i].Steps; p++)
                {
                    if (nodes[i].Values[kind][p] <= 0) continue;
                    for (int q = Math.Max(0, p - distSteps); q <= Math.Min(nodes[i].Steps - 1, p + distSteps); q++) busy[i][q] = true;
                }
            }
            bool[,] conflict = new bool[n, n];
            int combinations = 0;
            for (int i = 0; i < n; i++)
                for (int j = i + 1; j < n; j++)
                {
                    bool meet = false;
                    for (int p = 0; p < busy[i].Length && !meet; p++) meet = busy[i][p] && nodes[j].Values[kind][p] > 0 || busy[j][p] && nodes[i].Values[kind][p] > 0;
                    conflict[i, j] = conflict[j, i] = meet;
                    if (!meet) combinations++;
                }

            killOptimazion = false;
            optimazionRunning = true;
            btnStart.Text = CommonTranslations.Cancel;
            progressBarOptimization.Style = ProgressBarStyle.Marquee;
            progressBarOptimization.Visible = true;
            lblOptimizationOutput.Text = string.Format(Translate("Combinations", "{0} mögliche Kombinationen gefunden"), combinations) + " - " + Translate("SearchOptimum", "Suche Optimum...");
            DateTime deadline = DateTime.UtcNow.AddMinutes((double)numMaxCalcDuration.Value);
            Thread worker = new Thread(() =>
            {
                int[] colours = Colour(conflict, n, deadline);
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke((MethodInvoker)delegate { OptimizationDone(nodes, colours, combinations); });
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Fewest colours (vehicles) so that modules that meet never share one: a greedy
        /// colouring by degree first, then a search for one colour less until the time is up,
        /// the search is cancelled or no better colouring exists.
        /// </summary>
        private int[] Colour(bool[,] conflict, int n, DateTime deadline)
        {
            int[] order = new int[n];
            int[] degree = new int[n];
            for (int i = 0; i < n; i++) { order[i] = i; for (int j = 0; j < n; j++) if (conflict[i, j]) degree[i]++; }
            Array.Sort(order, (a, b) => degree[b].CompareTo(degree[a]));
            int[] best = new int[n];
            for (int i = 0; i < n; i++) best[i] = -1;
            int bestCount = 0;
            foreach (int v in order)
            {
                bool[] taken = new bool[n + 1];
                for (int u = 0; u < n; u++) if (conflict[v, u] && best[u] >= 0) taken[best[u]] = true;
                int c = 0;
                while (taken[c]) c++;
                best[v] = c;
                bestCount = Math.Max(bestCount, c + 1);
            }
            optimazionTickThreshold = 0;
            while (bestCount > 1 && !killOptimazion && DateTime.UtcNow < deadline)
            {
                int[] trial = new int[n];
                for (int i = 0; i < n; i++) trial[i] = -1;
                optimazionMaxTick = 0;
                bool? found = TryColour(conflict, order, 0, bestCount - 1, trial, deadline);
                if (found != true) break;
                best = trial;
                bestCount--;
            }
            return best;
        }

        /// <summary>Backtracking: true found, false none exists, null stopped (time or cancel).</summary>
        private bool? TryColour(bool[,] conflict, int[] order, int index, int colours, int[] trial, DateTime deadline)
        {
            if (index == order.Length) return true;
            if ((++optimazionMaxTick & 0x3FF) == 0 && (killOptimazion || DateTime.UtcNow >= deadline)) return null;
            int v = order[index];
            // A new colour is only tried once (the colours are interchangeable).
            int maxUsed = -1;
            for (int i = 0; i < index; i++) maxUsed = Math.Max(maxUsed, trial[order[i]]);
            for (int c = 0; c < colours && c <= maxUsed + 1; c++)
            {
                bool ok = true;
                for (int i = 0; i < index && ok; i++) ok = !(trial[order[i]] == c && conflict[v, order[i]]);
                if (!ok) continue;
                trial[v] = c;
                bool? r = TryColour(conflict, order, index + 1, colours, trial, deadline);
                if (r != false) return r;
                trial[v] = -1;
            }
            return false;
        }

        /// <summary>The first module of each colour keeps its vehicle and takes over the others' work.</summary>
        private void OptimizationDone(List<ChartList> nodes, int[] colours, int combinations)
        {
            optimazionRunning = false;
            progressBarOptimization.Visible = false;
            btnStart.Text = "Start";
            Dictionary<int, ChartList> keeper = new Dictionary<int, ChartList>();
            for (int i = 0; i < nodes.Count; i++)
            {
                if (keeper.TryGetValue(colours[i], out ChartList k))
                {
                    nodes[i].MergedInto = k;
                    k.Merged.Add(nodes[i]);
                }
                else
                {
                    keeper[colours[i]] = nodes[i];
                }
            }
            int saved = nodes.Count - keeper.Count;
            string result = saved <= 0 ? Translate("NoOptimization", "Keine Optimierung gefunden")
                : saved == 1 ? Translate("OptimizationFound1", "Ein Modul kann eingespart werden")
                : string.Format(Translate("OptimizationFound", "{0} Module können eingespart werden"), saved);
            lblOptimizationOutput.Text = string.Format(Translate("Combinations", "{0} mögliche Kombinationen gefunden"), combinations) + " - " + result;
            FillGrid();
            RedrawAll();
        }

        #endregion

        #region Handlers

        private void cmbParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            OptimazionViewModes mode;
            if (!Enum.TryParse(cmbParam.SelectedKey, out mode)) mode = OptimazionViewModes.All;
            foreach (ChartList c in ActualCharts.Values) { c.Merged.Clear(); c.MergedInto = null; }
            lblOptimizationOutput.Text = "";
            btnStart.Enabled = mode != OptimazionViewModes.All;
            ViewMode = mode;
            if (ActualCharts.Count > 0 && AddChartList.Count == 0) { FillGrid(); ShowDismissed(); }
        }

        private void cmbModuleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (supressCmbModuleTypeSelectedIndexChanged) return;
            foreach (ChartList c in ActualCharts.Values) { c.Merged.Clear(); c.MergedInto = null; }
            lblOptimizationOutput.Text = "";
            RedrawAll();
        }

        /// <summary>Shows the stored visibility of the legend series ("!" series stay as the view mode set them).</summary>
        private void LoadBarSettings()
        {
            if (OnlineStatisticSettings == null || chartLegend == null) return;
            foreach (SeriesAttributes serie in chartLegend.Series)
            {
                if (serie.Tag?.ToString() == "!") continue;
                MekmUserSettings.OnlineStatisticBarType setting = OnlineStatisticSettings.GetSerieSetting(serie);
                if (setting != null) serie.Visible = setting.Visible;
            }
        }

        /// <summary>A series switched in the tool bar menu is stored and the charts follow (null: only redraw).</summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            if (e != null && e.Serie != null && OnlineStatisticSettings != null)
            {
                MekmUserSettings.OnlineStatisticBarType setting = OnlineStatisticSettings.GetSerieSetting(e.Serie) ?? OnlineStatisticSettings.GetNewSetting();
                setting.Visible = e.Serie.Visible;
                OnlineStatisticSettings.SaveSerieSetting(e.Serie, setting);
                OnlineStatisticSettings.changed = true;
            }
            if (Initialized && AddChartList != null && AddChartList.Count == 0) RedrawAll();
        }

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            tmrRefresh.Start();
        }

        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            tmrRefresh.Start();
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            tmrRefresh.Start();
        }

        /// <summary>Shows or hides the grid below the charts.</summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            if (!Activated) return;
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
        }

        private void statToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated) return;
            dgvData.ExportToExcel(false);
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

        /// <summary>New statistic data of the server: the refresh button blinks (the notify client calls from its own thread).</summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh) return;
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log)) return;
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (IsDisposed || !Activated) return;
                refreshBlinkEnabled = true;
                tmrRefreshNeededBlink.Start();
            });
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            tmrRefresh.Stop();
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData();
        }

        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            if (!refreshBlinkEnabled)
            {
                tmrRefreshNeededBlink.Stop();
                lblChartName.ForeColor = SystemColors.ControlText;
                return;
            }
            refreshBlinkColor = !refreshBlinkColor;
            lblChartName.ForeColor = refreshBlinkColor ? Color.Red : SystemColors.ControlText;
        }

        private void tmrAdjustLegend_Tick(object sender, EventArgs e)
        {
            tmrAdjustLegend.Stop();
            LayoutCharts();
        }

        private void panelLegend_SizeChanged(object sender, EventArgs e)
        {
            tmrAdjustLegend.Stop();
            tmrAdjustLegend.Start();
        }

        private void panelCanvas_SizeChanged(object sender, EventArgs e)
        {
            tmrAdjustLegend.Stop();
            tmrAdjustLegend.Start();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            LayoutCharts();
        }

        #endregion
    }
}
