/*
 * A WinForms user control that lists, per location, eight crash-count columns (CrashActiveCount,
 * CrashActive1–3Count and the four matching passive columns) for the session-scoped statistic
 * table, and shows them twice: in a grid and in a stacked horizontal bar chart, both bound to the
 * same DataTable dtStatLog24Count. Init builds the grid columns, the chart data fields and the
 * series once, while Activate and Deactivating attach and detach the shared statistic toolbar's
 * events. Every load goes through RefreshData(bool): toolbar range, shift and refresh events ask
 * for a full reload, while server notifications are merged through tmrRefresh into an incremental
 * check of the maximum row timestamps. While the control is not activated, requests only set
 * SaveForceReload, so the next RefreshData(user, force) does a full reload. Splitter position,
 * grid layout and chart settings are saved and restored under the key
 * "StatLogAccessPoint24CrashCount".
 */
namespace MEKM3 {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using SysaVo.WinForms.Data;
    using DravoTec.WinForms;
    using MekmTranslator;
    using ValsaRa;
    using IxleRia.RwDataGridView;
    using MEKM3.Remote;
    using MEKM3.Remote.Client;
    using MekmSession;
    using MEKM3;

    public partial class ctrlOnlineLocationStatisticCrashCountVergleich: InitTransLocation, IStatisticInterface {

        #region fields
        //---------------------------
        private byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// MaxTimestamp holds the latest row timestamp of the whole session, and
        /// MaxTimestampWithDate holds the latest one inside the toolbar's date range.
        /// RefreshData(false) compares both with their previous values to decide whether the table
        /// must be filled again.
        /// </summary>
        private byte[] MaxTimestampWithDate = new byte[8];
        /// <summary>
        /// True while Init wires up the control, and while it is true RefreshData returns at once.
        /// Events raised by setting DataSource, sorting or adding columns therefore cannot start a
        /// query before the session and the toolbar are ready.
        /// </summary>
        private bool Updating;
        /// <summary>
        /// Set at the end of Init and cleared by the first dgvData_VisibleChanged. While it is set,
        /// column width and state changes are not saved, so the one-time auto-resize does not
        /// overwrite the stored layout.
        /// </summary>
        private bool AutoResizeColumns;
        /// <summary>
        /// Remembers that a full reload was requested while the control was not activated.
        /// RefreshData(user, force) checks the flag and clears it on the next activated call.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// The MekmSession session that is created in Init on Database.Connection and filled with
        /// the user's location scope. Its SessionID scopes every statistic query of this control,
        /// and InitDispose disposes it.
        /// </summary>
        private Session LocationSession = null;
        //---------------------------
        private RwDataGridViewImageTextBoxColumn colLocation;
        private DataGridViewTextBoxColumn colLocationNr;
        private DataGridViewTextBoxColumn colLocationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashActiveCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashActive1Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashActive2Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashActive3Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashPassiveCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashPassive1Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashPassive2Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCrashPassive3Count;
        private DataGridViewTextBoxColumn colDummy;
        //---------------------------
        private StringDataField dfLocation;
        private StringDataField dfLocationName;
        private NumericDataField dfCrashActiveCount;
        private NumericDataField dfCrashActive1Count;
        private NumericDataField dfCrashActive2Count;
        private NumericDataField dfCrashActive3Count;
        private NumericDataField dfCrashPassiveCount;
        private NumericDataField dfCrashPassive1Count;
        private NumericDataField dfCrashPassive2Count;
        private NumericDataField dfCrashPassive3Count;
        private SeriesAttributes serieCrashActiveCount;
        private SeriesAttributes serieCrashActive1Count;
        private SeriesAttributes serieCrashActive2Count;
        private SeriesAttributes serieCrashActive3Count;
        private SeriesAttributes serieCrashPassiveCount;
        private SeriesAttributes serieCrashPassive1Count;
        private SeriesAttributes serieCrashPassive2Count;
        private SeriesAttributes serieCrashPassive3Count;
        /// <summary>
        /// Maps each chart series index to the data column it shows. Init fills it from index 7
        /// down to 0 in the same order the series fields are assigned.
        /// </summary>
        private string[] SeriesDataPath;
        //---------------------------
        private ValsaRa.SoftwareUser actualSoftwareUser;
        //---------------------------
        private DateTime? FirstDate;
        private DateTime? LastDate;
        //---------------------------
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
        //---------------------------
        private ctrlOnlineStatisticToolBar statToolBar;
        //---------------------------
        private DataSetDstatView.StatLogAccessPoint24CountDataTable dtStatLog24Count = new DataSetDstatView.StatLogAccessPoint24CountDataTable();

        /// <summary>
        /// Toolbar auf der <see cref="ctrlOnlineStatisticAll"/> und <see cref="ctrlOnlinePlantStatisticAll"/> liegt
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar {
            // Must be set before Init runs, because Init subscribes to this toolbar and configures
            // it without a null check.
            get {
                return this.statToolBar;
            }
            set {
                this.statToolBar = value;
            }
        }
        //---------------------------
        private SortOrder sortOrder = SortOrder.Ascending;
        #endregion

        #region constructor
        /// <summary>
        /// In the designer, or when MekmLanguages.PreTranslateAll is set, the components are built
        /// at once and their texts and columns are translated, with AddColumns(true) leaving out
        /// the dummy column. At run time InitializeComponent is left to Init, and only double
        /// buffering is switched on here.
        /// </summary>
        public ctrlOnlineLocationStatisticCrashCountVergleich(): base() {
            // This call is required by the Windows.Forms Designer.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || (IsDesignMode)) {
                this.InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll) {
                    this.Translate();
                    this.AddColumns(true);
                    base.TranslateColumns(this.dgvData.Columns);
                } // END IF
            } // END IF
            else {
                this.DoubleBuffered = true;
            } // END ELSE
        }
        #endregion

        #region properties
        /// <summary>
        /// Hides the inherited member and forwards to the static
        /// ctrlOnlineStatistic.LocalAdminMode. The attributes keep the designer from showing or
        /// serializing it.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public new bool LocalAdminMode {
            get {
                return ctrlOnlineStatistic.LocalAdminMode;
            }
        }
        #endregion

        #region methods
        //---------------------------
        protected override void PreTranslate() {
            // Registers the title key used later in RefreshData and the count label, each with its
            // German default text.
            base.Translate("StatLogAccessPoint24CrashCount_Title", "Crash-Anzahl");
            base.Translate("CountCrashes", "Anzahl Crashes");
        }

        /// <summary>
        /// The unsubscriptions and the session disposal run only when Initialized is set, which
        /// mirrors the subscriptions made in Init. The notify handler is removed only if the
        /// database and its notify client still exist, because the control may be disposed after
        /// the connection is gone.
        /// </summary>
        protected override void InitDispose() {
            if (this.Initialized) {
                this.statToolBar.RangeChanged -= new System.EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(this.statToolBar_RangeChanged);
                this.statToolBar.ToggleData -= new System.EventHandler(this.statToolBar_ToggleData);
                this.statToolBar.RefreshData -= new System.EventHandler(this.statToolBar_RefreshData);
                this.statToolBar.SelectedShiftChanged -= new System.EventHandler(this.statToolBar_SelectedShiftChanged);
                this.dgvData.CellFormatting -= new DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
                this.dgvData.ColumnWidthChanged -= new DataGridViewColumnEventHandler(this.dgvData_ColumnWidthChanged);
                this.dgvData.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(this.dgvData_ColumnStateChanged);
                if (this.LocationSession != null) {
                    this.LocationSession.Dispose();
                    this.LocationSession = null;
                }
                if ((this.Database != null) && (this.Database.MekmNotifyClient != null)) {
                    this.Database.MekmNotifyClient.Notify -= this.MekmNotifyClient_Notify;
                }
            } // END IF
            base.InitDispose();
        }

        /// <summary>
        /// The order matters: the grid is bound and its columns are built before the toolbar menu
        /// items are added from the grid, and the chart series are bound before the saved splitter
        /// state decides which buttons and toolbar items are enabled. base.Init runs only after all
        /// of this, and chart settings are loaded after it. The whole body is wrapped so that
        /// ResumeAllLayout runs even if a step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser) {
            InitializeComponent();
            Translate(true);
            try {
                this.Updating = true;
                // The session is created before any query can run, because RefreshData, GetMinDate
                // and GetMaxDate all read LocationSession.SessionID.
                LocationSession = new MekmSession.Session(Database.Connection);

                // The server's notify client raises this event from its own thread, and
                // MekmNotifyClient_Notify moves the work onto the UI thread.
                base.Database.MekmNotifyClient.Notify += this.MekmNotifyClient_Notify;

                this.dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
                // Rows get the configured icon height plus 4 pixels of padding. Switching
                // AutoSizeRowsMode to None overrides the designer's AllCells, so the template
                // height is kept for every row.
                this.dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                this.dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // With generation off, the grid shows only the columns built in AddColumns, even
                // though the DataTable has further columns such as Icon and LocationInvalid.
                this.dgvData.AutoGenerateColumns = false;
                this.dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                // The DataSource is set before the columns are added, so each column binds by its
                // DataPropertyName when AddColumns adds it.
                this.dgvData.DataSource = this.dtStatLog24Count;
                AddColumns(false);
                base.TranslateColumns(this.dgvData.Columns);

                // Every column, including the hidden LocationNr and LocationID columns, gets
                // automatic sorting. The filler column is taken out again in the next step.
                foreach (DataGridViewColumn column in this.dgvData.Columns) {
                    column.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // The location column stays fixed on the left when the count columns scroll
                // horizontally. The initial ascending sort matches the default value of sortOrder.
                this.colLocation.Frozen = true;
                this.dgvData.Sort(this.colLocation, ListSortDirection.Ascending);

                // The toolbar builds its column menu from the grid, so this call must come after
                // AddColumns.
                statToolBar.AddToolStripMenueItems(this.dgvData);
                this.statToolBar.RangeChanged += new System.EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(this.statToolBar_RangeChanged);
                this.statToolBar.ToggleData += new System.EventHandler(this.statToolBar_ToggleData);
                this.statToolBar.RefreshData += new System.EventHandler(this.statToolBar_RefreshData);
                this.statToolBar.SelectedShiftChanged += new System.EventHandler(this.statToolBar_SelectedShiftChanged);
                this.dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvData_ColumnWidthChanged);
                this.dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(this.dgvData_ColumnStateChanged);
                // From here on, RefreshData may run, although the method still returns early until
                // the control is activated.
                this.Updating = false;
                // The chart part runs only when the zoom bar has created its chart. Every later
                // chart access in this class repeats the same null check, except in chart_GetTip
                // and AdjustAxisY.
                if (this.ZoomChart.chart != null) {
                    this.ZoomChart.chart.DataSource = this.dtStatLog24Count;
                    // dfLocation reads the raw "Name" column and is used only as the source for
                    // dfLocationName.
                    dfLocation = new StringDataField { DataPath = "Name", ID = "Name", DisplayName = CommonTranslations.Location };
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfLocation);
                    // NameX has no DataPath, so its value comes from the delegate: the location
                    // name with two leading spaces, which are used as the X-axis label. If reading
                    // the name throws, the label is null.
                    dfLocationName = new StringDataField { ID = "NameX", DisplayName = CommonTranslations.Location };
                    dfLocationName.GetValueDelegate = delegate (object item) {
                        try {
                            return "  " + dfLocation.GetValue(item).ToString();
                        } catch { return null; }
                    };
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfLocationName);

                    // The eight numeric fields read the int columns of the same names from
                    // dtStatLog24Count. Their DisplayName is what chart_GetTip shows as the crash
                    // type.
                    dfCrashActiveCount = new NumericDataField(typeof(int)) { DataPath = "CrashActiveCount", ID = "CrashActiveCount", DisplayName = CommonTranslations.CrashActive };
                    dfCrashActive3Count = new NumericDataField(typeof(int)) { DataPath = "CrashActive3Count", ID = "CrashActive3Count", DisplayName = CommonTranslations.CrashActiveIII };
                    dfCrashActive2Count = new NumericDataField(typeof(int)) { DataPath = "CrashActive2Count", ID = "CrashActive2Count", DisplayName = CommonTranslations.CrashActiveII };
                    dfCrashActive1Count = new NumericDataField(typeof(int)) { DataPath = "CrashActive1Count", ID = "CrashActive1Count", DisplayName = CommonTranslations.CrashActiveI };
                    dfCrashPassiveCount = new NumericDataField(typeof(int)) { DataPath = "CrashPassiveCount", ID = "CrashPassiveCount", DisplayName = CommonTranslations.CrashPassive };
                    dfCrashPassive3Count = new NumericDataField(typeof(int)) { DataPath = "CrashPassive3Count", ID = "CrashPassive3Count", DisplayName = CommonTranslations.CrashPassiveIII };
                    dfCrashPassive2Count = new NumericDataField(typeof(int)) { DataPath = "CrashPassive2Count", ID = "CrashPassive2Count", DisplayName = CommonTranslations.CrashPassiveII };
                    dfCrashPassive1Count = new NumericDataField(typeof(int)) { DataPath = "CrashPassive1Count", ID = "CrashPassive1Count", DisplayName = CommonTranslations.CrashPassiveI };

                    // The fields are registered passive first and active last, in the same order
                    // in which the series are filled below.
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashPassive1Count);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashPassive2Count);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashPassive3Count);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashPassiveCount);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashActive1Count);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashActive2Count);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashActive3Count);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(this.dfCrashActiveCount);

                    // The chart is set to exactly eight series, one per numeric field. Any added
                    // field needs a larger array, a larger series count and a further assignment
                    // block.
                    this.SeriesDataPath = new String[8];
                    this.ZoomChart.chart.Data.Series = 8;
                    // Filling runs from the highest index down. With 8 series, CrashPassive1Count
                    // gets index 7, CrashPassive2Count 6, CrashPassive3Count 5, CrashPassiveCount
                    // 4, CrashActive1Count 3, CrashActive2Count 2, CrashActive3Count 1 and
                    // CrashActiveCount 0, after which seriesIndex ends at -1.
                    int seriesIndex = this.ZoomChart.chart.Data.Series - 1;
                        SeriesDataPath[seriesIndex] = "CrashPassive1Count";
                    this.serieCrashPassive1Count = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashPassive2Count";
                    this.serieCrashPassive2Count = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashPassive3Count";
                    this.serieCrashPassive3Count = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashPassiveCount";
                    this.serieCrashPassiveCount = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashActive1Count";
                    this.serieCrashActive1Count = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashActive2Count";
                    this.serieCrashActive2Count = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashActive3Count";
                    this.serieCrashActive3Count = this.ZoomChart.chart.Series[seriesIndex--];

                        SeriesDataPath[seriesIndex] = "CrashActiveCount";
                    this.serieCrashActiveCount = this.ZoomChart.chart.Series[seriesIndex--];

                    // Binding each series' Y value to its field is what lets ReadData take the bar
                    // lengths from the DataTable columns.
                    this.serieCrashPassive1Count.Bindings.Y = this.dfCrashPassive1Count;
                    this.serieCrashPassive2Count.Bindings.Y = this.dfCrashPassive2Count;
                    this.serieCrashPassive3Count.Bindings.Y = this.dfCrashPassive3Count;
                    this.serieCrashPassiveCount.Bindings.Y = this.dfCrashPassiveCount;
                    this.serieCrashActive1Count.Bindings.Y = this.dfCrashActive1Count;
                    this.serieCrashActive2Count.Bindings.Y = this.dfCrashActive2Count;
                    this.serieCrashActive3Count.Bindings.Y = this.dfCrashActive3Count;
                    this.serieCrashActiveCount.Bindings.Y = this.dfCrashActiveCount;

                    // Each bar group is labelled with the padded location name from
                    // dfLocationName.
                    this.ZoomChart.chart.AxisX.Bindings.Label = this.dfLocationName;

                    // "*" is a placeholder. RefreshData replaces it with the translated title and
                    // date range on the first refresh, because it tests for exactly this text.
                    this.ZoomChart.chart.Titles.Add(new TitleDockable("*"));
                    // Horizontal bars with Stacked.Normal stack the eight series end to end within
                    // each location row.
                    this.ZoomChart.chart.Gallery = DravoTec.WinForms.Gallery.Bar;
                    this.ZoomChart.chart.AllSeries.Horizontal = true;
                    this.ZoomChart.chart.AllSeries.Stacked = DravoTec.WinForms.Stacked.Normal;
                    this.ZoomChart.chart.AxisX.Step = 1.0d;
                    // The totals use the base colors MekmColors.CrashPassive and
                    // MekmColors.CrashActive. The numbered series use ControlPaint.Light of the
                    // same color, with 1.5 for level 1, 1.0 for level 2 and 0.5 for level 3, so
                    // level 1 is drawn lightest.
                    this.serieCrashPassiveCount.Color = MekmColors.CrashPassive;
                    this.serieCrashPassive1Count.Color = ControlPaint.Light(MekmColors.CrashPassive, +1.5f);
                    this.serieCrashPassive2Count.Color = ControlPaint.Light(MekmColors.CrashPassive, +1.0f);
                    this.serieCrashPassive3Count.Color = ControlPaint.Light(MekmColors.CrashPassive, +0.5f);
                    this.serieCrashActiveCount.Color = MekmColors.CrashActive;
                    this.serieCrashActive1Count.Color = ControlPaint.Light(MekmColors.CrashActive, +1.5f);
                    this.serieCrashActive2Count.Color = ControlPaint.Light(MekmColors.CrashActive, +1.0f);
                    this.serieCrashActive3Count.Color = ControlPaint.Light(MekmColors.CrashActive, +0.5f);
                    // With AxisX inverted, the first row of the sorted view is drawn at the top of
                    // the horizontal chart, so the chart order matches the grid.
                    this.ZoomChart.chart.AxisX.Inverted = true;
                    this.ZoomChart.chart.AxisX.AutoScroll = true;
                    this.ZoomChart.chart.AxisX.Step = 1.0;
                    // The Y-axis labels start rotated by 90°. AdjustAxisY later sets the angle
                    // from the axis maximum.
                    this.ZoomChart.chart.AxisY.LabelAngle = 90;
                    this.ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    this.ZoomChart.chart.AxisY.LabelsFormat.Decimals = 0;
                    this.ZoomChart.chart.AxisY.Notify = true;
                    this.ZoomChart.chart.ActionBars.Enabled = false;
                    this.ZoomChart.chart.ContextMenus = false;
                    this.ZoomChart.chart.Highlight.Enabled = false;
                }
                // The "show table" button sits in the chart's lower right corner, anchored so that
                // it follows resizing. It is created here in code, not in the designer.
                this.picShowData = new PictureBox();
                this.picShowData.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                this.picShowData.BackColor = Color.Transparent;
                this.picShowData.Image = MEKM3.Properties.Resources.ButtonData;
                // The position is computed from the chart's size at this moment, and the anchor
                // keeps the button in place afterwards.
                this.picShowData.Location = new Point(this.ZoomChart.Width - 24, this.ZoomChart.Height - 24);
                this.picShowData.Name = "picShowData";
                this.picShowData.Size = new Size(24, 24);
                this.picShowData.TabIndex = 2;
                this.picShowData.TabStop = false;
                this.picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picShowData.Click += new System.EventHandler(this.picShowData_Click);
                this.toolTip1.SetToolTip(this.picShowData, CommonTranslations.ShowTable);
                this.picHideChart = new System.Windows.Forms.PictureBox();
                this.picHideChart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.picHideChart.BackColor = Color.Transparent;
                this.picHideChart.Image = MEKM3.Properties.Resources.ButtonRedX;
                // The "hide chart" button sits in the chart's upper right corner.
                this.picHideChart.Location = new Point(this.ZoomChart.Width - 24, 0);
                this.picHideChart.Name = "picHideChart";
                this.picHideChart.Size = new Size(24, 24);
                this.picHideChart.TabIndex = 1;
                this.picHideChart.TabStop = false;
                this.picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picHideChart.Click += new System.EventHandler(this.picHideChart_Click);
                toolTip1.SetToolTip(this.picHideChart, CommonTranslations.HideChart);
                //
                // ZoomChart
                //
                this.ZoomChart.Controls.Add(this.picShowData);
                // Both buttons are added as children of the zoom chart and brought to the front,
                // so the chart surface does not cover them.
                this.ZoomChart.Controls.Add(this.picHideChart);
                //
                // picShowData
                //
                picShowData.BringToFront();
                //
                // picHideChart
                //
                picHideChart.BringToFront();
                //
                // picHideData
                //
                this.picHideData = new PictureBox();
                this.picHideData.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.picHideData.BackColor = Color.Transparent;
                this.picHideData.Image = MEKM3.Properties.Resources.ButtonRedX;
                // The "hide table" button is shifted left by the width of the vertical scrollbar
                // if one is visible. dgvData_ScrollBarVisibleChanged repeats this calculation when
                // the scrollbar appears or disappears.
                this.picHideData.Location = new Point(this.dgvData.Width - 24 - (this.dgvData.VerticalScrollbarVisible ? this.dgvData.VerticalScrollbarWidth : 0), 0);
                this.picHideData.Name = "picHideData";
                this.picHideData.Size = new Size(24, 24);
                this.picHideData.TabIndex = 1;
                this.picHideData.TabStop = false;
                this.picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picHideData.Click += new System.EventHandler(this.picHideData_Click);
                toolTip1.SetToolTip(this.picHideData, CommonTranslations.HideTable);
                //
                // picShowChart
                //
                this.picShowChart = new PictureBox();
                this.picShowChart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.picShowChart.BackColor = Color.Transparent;
                this.picShowChart.Image = MEKM3.Properties.Resources.ButtonBars;
                // The "show chart" button is placed at the grid's top right edge without a
                // scrollbar offset.
                this.picShowChart.Location = new Point(this.dgvData.Width - 24, 0);
                this.picShowChart.Name = "picShowChart";
                this.picShowChart.Size = new Size(24, 24);
                this.picShowChart.TabIndex = 2;
                this.picShowChart.TabStop = false;
                this.picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picShowChart.Click += new System.EventHandler(this.picShowChart_Click);
                toolTip1.SetToolTip(this.picShowChart, CommonTranslations.ShowChart);
                //
                // dgvData
                //
                this.dgvData.Controls.Add(this.picHideData);
                this.dgvData.Controls.Add(this.picShowChart);

                //
                // Settings speichern/laden
                //
                MekmUserSettings.UserSettings.RestoreSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount");
                // Panel1 holds the chart and Panel2 holds the grid. If the restored splitter has
                // either panel collapsed, the "show" buttons replace the "hide" buttons and the
                // toggle item is enabled. Image export and zoom are enabled only while the chart
                // panel is open.
                if (this.splitContainer1.Panel1Collapsed || this.splitContainer1.Panel2Collapsed) {
                    this.picHideChart.Visible = this.picHideData.Visible = false;
                    this.picShowChart.Visible = this.picShowData.Visible = true;
                    this.statToolBar.ToolItemToggleDataEnabled = true;
                    this.statToolBar.ToolItemExportImageEnabled = !this.splitContainer1.Panel1Collapsed;
                    this.statToolBar.ToolItemZoomEnabled = !this.splitContainer1.Panel1Collapsed;
                } else {
                    this.picHideChart.Visible = this.picHideData.Visible = true;
                    this.picShowChart.Visible = this.picShowData.Visible = false;
                    this.statToolBar.ToolItemToggleDataEnabled = false;
                    this.statToolBar.ToolItemExportImageEnabled = true;
                    this.statToolBar.ToolItemZoomEnabled = true;
                }
                // base.Init runs after the local setup, so the base class finds the grid, the
                // chart and the toolbar already wired.
                base.Init(Database, softwareUser);
                if (this.ZoomChart.chart != null) {
                    // The saved chart settings are applied only after the series and fields exist,
                    // so they refer to real series.
                    this.ZoomChart.LoadSettings("StatLogAccessPoint24CrashCount");
                }
                // Arms the one-time column auto-size and layout restore in dgvData_VisibleChanged.
                this.AutoResizeColumns = true;
                this.statToolBar.SetActiveChart(ZoomChart, this, false);
                // Called directly with null arguments to align the chart's zoom bar with the
                // toolbar's current zoom state.
                statToolBar_Zoom(null, null);
                this.ZoomChart.LoadBarSettings();
                if (this.ZoomChart.chart != null) {
                    // Reads the DataTable into the chart. At this point it still holds whatever
                    // the table contains, usually no rows before the first refresh.
                    this.ZoomChart.chart.DataSourceSettings.ReadData();
                }
            } finally { this.ResumeAllLayout(); }
        }

        /// <summary>
        /// The grid raises this event when its scrollbar appears or disappears. The "hide table"
        /// button is moved so it is not hidden under the scrollbar, and both grid buttons are
        /// brought to the front again because the scrollbar can be drawn over them.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e) {
            if (this.picHideData != null && this.dgvData != null) {
                this.picHideData.Location = new Point(this.dgvData.Width - 24 - (this.dgvData.VerticalScrollbarVisible ? this.dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (this.picHideData != null && this.picHideData.Visible) {
                this.picHideData.BringToFront();
            }
            if (this.picShowChart != null && this.picShowChart.Visible) {
                this.picShowChart.BringToFront();
            }
        }

        /// <summary>
        /// Each time the splitter is moved, the new position is saved under the statistic's key.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount", true);
        }

        /// <summary>
        /// Wired to the chart's GetAxisLabel event in InitializeComponent. The body leaves the
        /// event arguments unchanged.
        /// </summary>
        private void chart_GetAxisLabel(object sender, DravoTec.WinForms.AxisLabelEventArgs e) {
        }

        /// <summary>
        /// The tip of a bar names the row and the series with its value (a count, or crashes per 100
        /// hours in the relative view). Outside a bar there is no tip.
        /// </summary>
        private void chart_GetTip(object sender, DravoTec.WinForms.GetTipEventArgs e)
        {
            // e.Point is used as an index into DefaultView, so it refers to the row in the current
            // sort order, which matches the order the chart read. The value is formatted with
            // "0.##": for example 3 prints "3" and 2.5 prints "2.5".
            if (e.Series >= 0 && e.Point >= 0 && e.Point < this.dtStatLog24Count.DefaultView.Count)
            {
                string Name = this.dtStatLog24Count.DefaultView[e.Point].Row["Name"].ToString();
                string CrashType = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                double Value = ZoomChart.chart.Data[e.Series, e.Point];
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", Name, CrashType, Value.ToString("0.##"));
            }
            else e.Text = "";
        }

        /// <summary>
        /// Wired to the chart's GetPointLabel event. The body leaves the event arguments unchanged.
        /// </summary>
        private void chart_GetPointLabel(object sender, DravoTec.WinForms.PointLabelEventArgs e) {
        }

        /// <summary>
        /// Weighted sum of the squared color channels, with weights that add up to 1.0, so a result
        /// of 130 * 130 = 16900 stands for a brightness of about 130. For example, white gives
        /// 65025 and pure red (255,0,0) gives 65025 * .241 = 15671.
        /// </summary>
        private int Brightness2(Color c) {
            return (int)(
               c.R * c.R * .241 +
               c.G * c.G * .691 +
               c.B * c.B * .068);
        }
        /// <summary>
        /// A click on a bar or a series toggles the point labels of that series only. A click on a
        /// point label hides the labels of all series.
        /// </summary>
        private void chart_MouseClick(object sender, DravoTec.WinForms.HitTestEventArgs e) {
            switch (e.HitType) {
                case DravoTec.WinForms.HitType.Data:
                case DravoTec.WinForms.HitType.Series:
                    if (e.Series >= 0) {
                        this.ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                        if (this.ZoomChart.chart.AllSeries.Horizontal) {
                            // In horizontal mode the label sits at the near end, centered
                            // vertically and lifted by 5 pixels. In vertical mode it is centered
                            // horizontally at the far end.
                            this.ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Center;
                            this.ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Near;
                            this.ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                        } else {
                            this.ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Far;
                            this.ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                            this.ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(1, 5);
                        }
                        this.ZoomChart.chart.Series[e.Series].PointLabels.BackColor = this.ZoomChart.chart.Series[e.Series].Color;
                        // The label uses the series color as its background. The text is black
                        // when Brightness2 is above 16900 and white otherwise, so white bars get
                        // black text and pure red bars get white text (15671 < 16900).
                        this.ZoomChart.chart.Series[e.Series].PointLabels.TextColor = (Brightness2(this.ZoomChart.chart.Series[e.Series].Color) > 130 * 130) ? Color.Black : Color.White;
                        this.ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, this.ZoomChart.chart.Series[e.Series].Color);
                        this.ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        // The other properties are set again on every click, and only Visible
                        // flips. A second click on the same series hides its labels again.
                        this.ZoomChart.chart.Series[e.Series].PointLabels.Visible = !this.ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
                case DravoTec.WinForms.HitType.PointLabel:
                    this.ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Sets up the shared toolbar for this statistic: every item is hidden first, and then only
        /// the items this view uses are shown. The six handlers subscribed at the end are removed
        /// again in Deactivating, so each Activate needs a matching Deactivating, or the handlers
        /// would be attached twice.
        /// </summary>
        public override void Activate(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser) {
            this.StatToolBar.ToolItemSuspendLayout();
            this.StatToolBar.ToolItemInvisibleAll();
            this.StatToolBar.AddToolStripMenueItems(this.dgvData);
            this.StatToolBar.ToolItemSelectColumnsEnabled = true;
            this.StatToolBar.ToolItemSelectColumnsVisible = true;
            this.StatToolBar.ToolItemSelectSeriesVisible = true;
            this.StatToolBar.ToolItemRefreshVisible = true;
            this.StatToolBar.ToolItemToggleDataVisible = true;
            this.StatToolBar.ToolItemRot90Visible = true;
            this.StatToolBar.ToolItemSetShiftNrs(null, false, false, false);
            this.StatToolBar.ToolItemRefreshEnabled = true;
            this.StatToolBar.ToolItemExportExcelVisible = true;
            this.StatToolBar.ToolItemZoomVisible = true;
            // Aligns the chart's zoom bar with the toolbar's zoom state before the toolbar's Zoom
            // event is subscribed further below.
            this.statToolBar_Zoom(null, null);
            this.StatToolBar.ToolItemRecalcVisible = false;
            this.StatToolBar.ToolItemDeleteVisible = false;
            this.StatToolBar.ToolItemFilterVisible = false;
            this.StatToolBar.ToolItemPercentVisible = false;
            this.StatToolBar.ToolItemSelectRangeVisible = true;
            this.StatToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            this.StatToolBar.ToolItemExportExcelEnabled = true;
            this.statToolBar.SetActiveChart(ZoomChart, this, false);
            this.StatToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            this.StatToolBar.ToolItemResumeLayout();
            // Image export and zoom only make sense while the chart panel (Panel1) is open.
            if (this.splitContainer1 != null) {
                this.statToolBar.ToolItemExportImageEnabled = !this.splitContainer1.Panel1Collapsed;
                this.statToolBar.ToolItemZoomEnabled = !this.splitContainer1.Panel1Collapsed;
            }
            // This subscription is in addition to statToolBar_RefreshData, which Init attaches to
            // the same toolbar event. Both call RefreshData(true) only while the control is
            // activated.
            this.StatToolBar.RefreshData += new EventHandler(this.StatToolBar_Refresh);
            this.StatToolBar.ExportExcel += new EventHandler(this.StatToolBar_ExportExcel);
            this.statToolBar.GetMinDate += new System.EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(this.statToolBar_GetMinDate);
            this.statToolBar.GetMaxDate += new System.EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(this.statToolBar_GetMaxDate);
            this.statToolBar.Zoom += new System.EventHandler(this.statToolBar_Zoom);
            this.statToolBar.SeriesVisibleChanged += new System.EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(this.statToolBar_SeriesVisibleChanged);
            base.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Removes exactly the six handlers added in Activate. The handlers subscribed in Init stay
        /// attached until InitDispose.
        /// </summary>
        public override void Deactivating() {
            this.StatToolBar.RefreshData -= new EventHandler(this.StatToolBar_Refresh);
            this.StatToolBar.ExportExcel -= new EventHandler(this.StatToolBar_ExportExcel);
            this.statToolBar.GetMinDate -= new System.EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(this.statToolBar_GetMinDate);
            this.statToolBar.GetMaxDate -= new System.EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(this.statToolBar_GetMaxDate);
            this.statToolBar.Zoom -= new System.EventHandler(this.statToolBar_Zoom);
            this.statToolBar.SeriesVisibleChanged -= new System.EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(this.statToolBar_SeriesVisibleChanged);
            base.Deactivating();
        }

        /// <summary>
        /// When the toolbar changes which series are visible, the chart reads its data again.
        /// Without activation the event is ignored.
        /// </summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e) {
            if (!this.Activated) {
                return;
            }
            if (this.ZoomChart.chart != null) {
                this.ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }

        /// <summary>
        /// The first time the control is visible after Init, the columns are auto-sized and then
        /// the saved layout is applied over them, so stored widths win. Clearing AutoResizeColumns
        /// afterwards allows width and state changes to be saved from then on.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e) {
            if (this.Visible && this.AutoResizeColumns) {
                this.dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(this.dgvData, "StatLogAccessPoint24CrashCount");
                this.AutoResizeColumns = false;
            }
        }

        /// <summary>
        /// The column Name equals the data column name, so a column can be found by either. All
        /// columns built here are read-only and right-aligned for numbers.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string DataPropertyName, string HeaderText, bool Visible) {
            var col = new DataGridViewTextBoxColumn();
            col.Name = DataPropertyName;
            col.HeaderText = HeaderText;
            col.ReadOnly = true;
            col.DataPropertyName = DataPropertyName;
            col.Visible = Visible;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Called twice: with pretranslate true from the constructor, only so that column headers
        /// can be translated, and with false from Init, where the filler column is also added.
        /// </summary>
        private void AddColumns(bool pretranslate) {

            this.colLocation = new IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn();
            this.colLocation.Name = "Ort";
            this.colLocation.HeaderText = "Ort";
            this.colLocation.MinImageSize = MekmUserSettings.UserSettings.IconSize;
            this.colLocation.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
            this.colLocation.ReadOnly = true;
            // Without a database, as in the designer, the location column gets no image list. The
            // icon key comes from each row's "Icon" column, together with the prefix settings
            // given to the column.
            this.colLocation.ImageList = (this.Database != null) ? this.Database.Icons.iListIcons : null;
            this.colLocation.DataPropertyName = "Name";
            this.colLocation.ReportIconKeyPropertyName = "Icon";
            this.colLocation.ReportIconKeyPrefix = "X";
            this.colLocation.ReportIconKeyPrefixPropertyName = "LocationInvalid";
            dgvData.Columns.Add(this.colLocation);

            // LocationNr and LocationID are hidden and have empty headers. dgvData_CellDoubleClick
            // reads the location ID from the LocationID column.
            this.colLocationNr = AddTextColumn("LocationNr", "", false);
            this.colLocationID = AddTextColumn("LocationID", "", false);
            this.colCrashActiveCount = AddTextColumn("CrashActiveCount", CommonTranslations.CrashActive, true);
            this.colCrashActive3Count = AddTextColumn("CrashActive3Count", CommonTranslations.CrashActiveIII, true);
            this.colCrashActive2Count = AddTextColumn("CrashActive2Count", CommonTranslations.CrashActiveII, true);
            this.colCrashActive1Count = AddTextColumn("CrashActive1Count", CommonTranslations.CrashActiveI, true);
            this.colCrashPassiveCount = AddTextColumn("CrashPassiveCount", CommonTranslations.CrashPassive, true);
            this.colCrashPassive3Count = AddTextColumn("CrashPassive3Count", CommonTranslations.CrashPassiveIII, true);
            this.colCrashPassive2Count = AddTextColumn("CrashPassive2Count", CommonTranslations.CrashPassiveII, true);
            this.colCrashPassive1Count = AddTextColumn("CrashPassive1Count", CommonTranslations.CrashPassiveI, true);

            // The pretranslate path stops here, so the constructor's columns have no filler
            // column.
            if (pretranslate) {
                return;
            }

            // A last, unsortable column that fills the remaining width and is at least 24 pixels
            // wide.
            this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDummy.Name = "Dummy";
            this.colDummy.HeaderText = "";
            this.colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDummy.MinimumWidth = 24;
            this.colDummy.ReadOnly = true;
            this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(this.colDummy);
        }

        /// <summary>
        /// The grid layout is saved only after the initial auto-resize and only while the grid has
        /// rows, so an empty grid or the auto-size step never overwrites the stored layout.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e) {
            if (!this.AutoResizeColumns) {
                if (this.dgvData.RowCount > 0) {
                    MekmUserSettings.UserSettings.SaveDataGridView(this.dgvData, "StatLogAccessPoint24CrashCount");
                }
            }
        }

        /// <summary>
        /// The same save rule as for column state changes: nothing is written during the initial
        /// auto-resize or while the grid is empty.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            if (!this.AutoResizeColumns) {
                if (this.dgvData.RowCount > 0) {
                    MekmUserSettings.UserSettings.SaveDataGridView(this.dgvData, "StatLogAccessPoint24CrashCount");
                }
            }
        }

        /// <summary>
        /// Subscribed in Init and removed in InitDispose. The body does no formatting.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {

        }

        /// <summary>
        /// Entry point used by the statistic host. While not activated, a user change or
        /// ForceReload is only remembered in SaveForceReload. Once activated with the same user, no
        /// force and nothing pending, the call turns into an incremental RefreshData(false).
        /// Otherwise the session is filled again for the user's location scope and a full reload
        /// follows.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload) {
            if (!this.Activated) {
                // The `|` evaluates both sides, and the flag is set when the user differs or
                // ForceReload is true.
                if (!(softwareUser == this.actualSoftwareUser) | ForceReload) {
                    this.SaveForceReload = true;
                }
                return;
            } // END IF
            if ((softwareUser == this.actualSoftwareUser) && (ForceReload == false) && (!this.SaveForceReload)) {
                this.RefreshData(false);
                return;
            } // END IF
            this.SaveForceReload = false;
            // Stores softwareUser in actualSoftwareUser, because this point is reached only while
            // activated. FillSession below reads that field.
            this.SetSoftwareRights(softwareUser);
            if (this.Updating) {
                return;
            } // END IF
            FillSession(LocationSession, actualSoftwareUser, new SoftwareUser.ScopeRightNames?(SoftwareUser.ScopeRightNames.StatisticForLocations), false);
            this.RefreshData(true);
        }
        /// <summary>
        /// A layout change of the zoom chart checks the axis label angles again.
        /// </summary>
        private void zoomchart_LayoutChanged(object sender, EventArgs e) {
            AdjustAxisY();
        }
        /// <summary>
        /// Counts the AdjustAxisY calls currently running. Above 0, a further call is postponed
        /// through tmrAxis instead of running nested.
        /// </summary>
        int recursionAdjustAxisY = 0;
        /// <summary>
        /// Fires 200 ms after the last postponed AdjustAxisY request. It stops itself first, so
        /// each postponement leads to one retry.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e) {
            this.tmrAxis.Stop();
            AdjustAxisY();
        }
        /// <summary>
        /// Changing a label angle can raise LayoutChanged again while this method is still running.
        /// The counter turns such a nested call into a timer restart, so the angle is set once and
        /// later checked again. Errors are written to the console and not passed on.
        /// </summary>
        private void AdjustAxisY() {
            if (this.recursionAdjustAxisY > 0) {
                this.tmrAxis.Stop();
                this.tmrAxis.Start();
                return;
            }
            try {
                recursionAdjustAxisY++;
                if (this.ZoomChart.Horizontal) {
                    // In horizontal mode the Y labels are rotated by 90° only when the axis
                    // maximum is above 999. For example, a maximum of 1200 gives 90° and a maximum
                    // of 800 gives 0°. The angle is set only when it differs, to avoid an extra
                    // layout pass.
                    short label_angle = (this.ZoomChart.chart.AxisY.Max > 999) ? (short)90 : (short)0;
                    if (this.ZoomChart.chart.AxisY.LabelAngle != label_angle) {
                        this.ZoomChart.chart.AxisY.LabelAngle = label_angle;
                    }
                } else {
                    // In vertical mode the location labels sit on the X axis and are always
                    // rotated by 90°.
                    if (this.ZoomChart.chart.AxisX.LabelAngle != 90) {
                        this.ZoomChart.chart.AxisX.LabelAngle = 90;
                    }
                }
            }
            catch (System.Exception e) {
                Console.WriteLine(e.ToString());
            }
            finally {
                // The counter is decreased in finally, so an exception cannot leave it raised and
                // block every later adjustment.
                if (this.recursionAdjustAxisY > 0) {
                    this.recursionAdjustAxisY--;
                }
            }
        }

        /// <summary>
        /// A change of the data the statistic shows (DxLog, Log, ChangedModul, ChangedUser,
        /// ChangedShift) starts tmrRefresh on the UI thread; the notify client calls from its own
        /// thread. Several notifications give one refresh, and RefreshData(false) reloads only what
        /// changed.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // If ChangedTables is null, this filter lets the notification through. Otherwise it
            // must name at least one of the five listed tables.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so the method returns while there is none.
            // IsDisposed is checked again inside the delegate, because the control can be disposed
            // between posting and running it.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stopping the 1 ms timer first makes one tick handle all notifications collected so far.
        /// An ObjectDisposedException from a disposed control or connection ends the tick quietly.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e) {
            try {
                this.tmrRefresh.Stop();
                this.RefreshData(false);
            } catch (ObjectDisposedException) {
                return;
            }
        }

        /// <summary>
        /// Reports a change unless both arrays are non-null, equally long, non-empty and equal byte
        /// for byte. For example, {1,2} and {1,3} give true, {1,2} and {1,2} give false, and any
        /// null or length-0 array gives true.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2) {
            if (t1 == null || t2 == null) {
                return true;
            }
            if (t1.Length != t2.Length) {
                return true;
            }
            if (t1.Length == 0) {
                return true;
            }
            for (int i = 0; i < t1.Length; i++) {
                if (t1[i]!= t2[i]) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// While activated, a new date range forces a full reload. Otherwise the reload is only
        /// remembered for the next RefreshData(user, force).
        /// </summary>
        private void statToolBar_RangeChanged(object sender, EventArgs e) {
            if (this.Activated) {
                this.RefreshData(true);
            } else {
                this.SaveForceReload = true;
            }
        }

        /// <summary>
        /// A shift change follows the same rule as a range change: full reload while activated,
        /// otherwise only remembered.
        /// </summary>
        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e) {
            if (this.Activated) {
                this.RefreshData(true);
            } else {
                this.SaveForceReload = true;
            }
        }
        
        /// <summary>
        /// The toolbar's refresh button follows the same rule: full reload while activated,
        /// otherwise only remembered.
        /// </summary>
        private void statToolBar_RefreshData(object sender, EventArgs e) {
            if (this.Activated) {
                this.RefreshData(true);
            } else {
                this.SaveForceReload = true;
            }
        }
        
        /// <summary>
        /// Opens both panels again and resets the buttons and toolbar items to the "both visible"
        /// state, then saves the splitter.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e) {
            this.splitContainer1.Panel2Collapsed = false;
            this.splitContainer1.Panel1Collapsed = false;
            this.picHideChart.Visible = this.picHideData.Visible = true;
            this.picShowChart.Visible = this.picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount", true);
            this.statToolBar.ToolItemToggleDataEnabled = false;
            this.statToolBar.ToolItemExportImageEnabled = true;
            this.statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Hiding the chart also disables image export and zoom, because both act on the chart.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e) {
            this.splitContainer1.Panel1Collapsed = true;
            this.picHideChart.Visible = this.picHideData.Visible = false;
            this.picShowChart.Visible = this.picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount", true);
            this.statToolBar.ToolItemToggleDataEnabled = true;
            this.statToolBar.ToolItemExportImageEnabled = false;
            this.statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Hiding only the table leaves image export and zoom as they are, because the chart stays
        /// visible.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e) {
            this.splitContainer1.Panel2Collapsed = true;
            this.picHideChart.Visible = this.picHideData.Visible = false;
            this.picShowChart.Visible = this.picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount", true);
            this.statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Shows both panels again. The image export and zoom items keep their current state.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e) {
            this.splitContainer1.Panel1Collapsed = false;
            this.splitContainer1.Panel2Collapsed = false;
            this.picHideChart.Visible = this.picHideData.Visible = true;
            this.picShowChart.Visible = this.picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount", true);
            this.statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// Shows both panels again and enables image export and zoom, because the chart is back.
        /// </summary>
        private void picShowChart_Click(object sender, EventArgs e) {
            this.splitContainer1.Panel1Collapsed = false;
            this.splitContainer1.Panel2Collapsed = false;
            this.picHideChart.Visible = this.picHideData.Visible = true;
            this.picShowChart.Visible = this.picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLogAccessPoint24CrashCount", true);
            this.statToolBar.ToolItemToggleDataEnabled = false;
            this.statToolBar.ToolItemExportImageEnabled = true;
            this.statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// The incremental path (ReloadAll false) first reads the session's maximum timestamp. Only
        /// if that changed is the range-limited maximum read as well, and only a change in the
        /// range-limited value fills the table again. So an unchanged session maximum means no
        /// reload at all, and a change outside the current range re-reads only the second
        /// timestamp. A full reload clears and fills the table, re-applies the location sort,
        /// resets the cached first and last dates and sets the chart title.
        /// </summary>
        private void RefreshData(bool ReloadAll) {
            if (this.Updating) {
                return;
            } // END IF
            if (!this.Activated) {
                return;
            } // END IF
            if (ReloadAll) {
                // The rights state is recomputed only on full reloads. If the toolbar reports
                // MaxViewNothing, the table is emptied and no query runs.
                this.NoRights = (this.statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing) ? NoRightTypes.NoRights : NoRightTypes.OK;
            } // END IF
            if (this.statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing) {
                this.dtStatLog24Count.Clear();
                return;
            } // END IF

            var OldCursor = Cursor.Current;
            try {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                byte[] oldMaxTimestamp = this.MaxTimestamp;
                byte[] oldMaxTimestampWithDate = this.MaxTimestampWithDate;
                try {
                    // If a query throws an SqlException, the timestamps are left partly updated
                    // and the refresh becomes a full reload.
                    this.MaxTimestamp = Database.DstatView.taStatLogAccessPoint24Count.GetMaxTimestampBySession(this.LocationSession.SessionID) as byte[];
                    if (TimestampChanged(oldMaxTimestamp, this.MaxTimestamp)) {
                        this.MaxTimestampWithDate = (byte[])Database.DstatView.taStatLogAccessPoint24Count.GetMaxTimestampBySessionAndDate(
                            LocationSession.SessionID,
                            this.statToolBar.RangeFromDays(0), this.statToolBar.RangeToDays(0)
                        );
                    }
                } catch (System.Data.SqlClient.SqlException) {
                    ReloadAll = true;
                }
                if (ReloadAll || TimestampChanged(oldMaxTimestampWithDate, this.MaxTimestampWithDate)) {
                    this.dgvData.NoDataVisible = false;
                    this.FirstDate = null;
                    this.LastDate = null;
                    try {
                        this.dtStatLog24Count.Clear();
                        // CalcRange runs before Fill, so Fill uses the freshly computed day range.
                        // The range-limited timestamp query above reads RangeFromDays and
                        // RangeToDays before this call.
                        statToolBar.CalcRange();
                        Database.DstatView.taStatLogAccessPoint24Count.Fill(this.dtStatLog24Count, LocationSession.SessionID, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0));
                        // Fill does not keep the view order, so the remembered location sort is
                        // applied again. With SortOrder.None, after a click on another column
                        // header, the view's Sort string is left unchanged.
                        switch (this.sortOrder) {
                            case SortOrder.Ascending:
                                this.dtStatLog24Count.DefaultView.Sort = "Name ASC";
                                this.colLocation.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                this.dtStatLog24Count.DefaultView.Sort = "Name DESC";
                                this.colLocation.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                        }
                        // The grid's "no data" text is shown only after a successful fill that
                        // returned no rows.
                        this.dgvData.NoDataVisible = (this.dtStatLog24Count.Count == 0);
                        this.errorcount = 0;
                    } catch (System.Exception e) {
                        frmErrorBox.ShowDialog(this, ErrorNums.ErrorWhileQueryingDataFromDB, "Mobile Easykey Manager", e);
                        // A failed fill shows the error dialog and retries with a full reload
                        // while errorcount is below 2. With three failures in a row, errorcount
                        // goes 0 → 1 → 2 → 3, so there are two retries and three dialogs. Only a
                        // successful fill sets errorcount back to 0.
                        if (errorcount++ < 2) {
                            this.RefreshData(true);
                        }
                    }
                } // END IF

                if (this.ZoomChart.chart != null && this.ZoomChart.chart.Titles.Count > 0) {
                    // The title is rebuilt on every full reload, and on an incremental one only
                    // while it still holds the "*" placeholder from Init.
                    if (ReloadAll || this.ZoomChart.chart.Titles[0].Text == "*") {
                        this.ZoomChart.chart.Titles[0].Text = base.Translate("StatLogAccessPoint24CrashCount_Title", "Crash-Anzahl") + " (" + this.StatToolBar.RangeFromTo + ")";
                    }
                } // END IF
            } finally {
                Cursor.Current = OldCursor;
            }
        }

        /// <summary>
        /// Counts failed fills in a row for the retry limit in RefreshData. It is reset only after
        /// a successful fill.
        /// </summary>
        private int errorcount;

        /// <summary>
        /// Mirrors the toolbar's zoom state onto the chart's zoom bar, and writes only when the two
        /// differ.
        /// </summary>
        private void statToolBar_Zoom(Object sender, EventArgs e) {
            if (this.ZoomChart != null) {
                if (this.ZoomChart.ZoomVisible != statToolBar.IsZoom) {
                    this.ZoomChart.ZoomVisible = statToolBar.IsZoom;
                }
            }
        }

        /// <summary>
        /// Full reload requested by the toolbar's refresh event while activated.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e) {
            if (!this.Activated) {
                return;
            }
            this.RefreshData(true);
        }

        /// <summary>
        /// Exports the grid, not the chart, to Excel. The argument passed is false.
        /// </summary>
        private void StatToolBar_ExportExcel(object sender, EventArgs e) {
            if (!this.Activated) {
                return;
            }
            this.dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// Supplies the last day with data to the toolbar. The value is looked up once and cached
        /// in LastDate until the next full reload. The stored value is a day count from
        /// Globals.NullDate: for example, 3 gives NullDate + 3 days. If the query returns null, e
        /// keeps its previous MinMaxDate.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e) {
            if (!this.Activated) {
                return;
            }
            if (!this.LastDate.HasValue) {
                short? Days = Database.DstatView.taStatLogAccessPoint24Count.GetMaxDate(this.LocationSession.SessionID);
                if (Days != null) {
                    this.LastDate = Globals.NullDate.AddDays(Days.Value);
                }
            }
            if (this.LastDate != null) {
                e.MinMaxDate = this.LastDate.Value;
            }
        }

        /// <summary>
        /// The counterpart of statToolBar_GetMaxDate for the first day with data, cached in
        /// FirstDate and with the same day-count conversion and null behavior.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e) {
            if (!this.Activated) {
                return;
            }
            if (!this.FirstDate.HasValue) {
                short? Days = Database.DstatView.taStatLogAccessPoint24Count.GetMinDate(this.LocationSession.SessionID);
                if (Days != null) {
                    this.FirstDate = Globals.NullDate.AddDays(Days.Value);
                }
            }
            if (this.FirstDate != null) {
                e.MinMaxDate = this.FirstDate.Value;
            }
        }

        #region Events
        //---------------------------
        // Events an den DataGridView
        //---------------------------
        private void dgvData_SelectionChanged(object sender, EventArgs e) {
            
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // The location ID is read from the hidden LocationID column.
            GotoStatisticOfRow(e, colLocation, colLocationID, ctrlMain.MainTrees.Locations, ErrorNums.DataGridViewDoubleClick);
        }

        /// <summary>
        /// Clicking the location header toggles between ascending and descending order on the
        /// DataTable view by "Name" and remembers the choice for the next full reload. Clicking any
        /// other header sets sortOrder to None, so RefreshData no longer forces a location sort.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex == this.colLocation.Index) {
                if (this.sortOrder != SortOrder.Ascending) {
                    this.dtStatLog24Count.DefaultView.Sort = "Name ASC";
                    this.colLocation.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    this.sortOrder = SortOrder.Ascending;
                } else {
                    this.dtStatLog24Count.DefaultView.Sort = "Name DESC";
                    this.colLocation.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    this.sortOrder = SortOrder.Descending;
                }
            } else {
                this.sortOrder = SortOrder.None;
            }
        }
        #endregion Events

        /// <summary>
        /// Records the user only while activated. RefreshData(user, force) relies on this field to
        /// detect a user change and to fill the session.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser) {
            if (!this.Activated) {
                return;
            }
            this.actualSoftwareUser = softwareUser;
        }
        #endregion
        private IContainer components;
        public RwDataGridView dgvData;
        /// <summary>
        /// The designer sets its interval to 1 ms, so it only delays the refresh to the next
        /// message loop pass and merges bursts of notifications into one RefreshData(false).
        /// </summary>
        private Timer tmrRefresh;
        private SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        private ToolTip toolTip1;
        private TableLayoutPanel tablePartlyRights;
        private Label lblOnlyPartlyRights;
        private PictureBox picNoRights2;
        private Label label1;
        /// <summary>
        /// The designer sets its interval to 200 ms. It is the retry delay for AdjustAxisY calls
        /// that arrive while one is already running.
        /// </summary>
        private Timer tmrAxis;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components owns tmrRefresh, tmrAxis and toolTip1, which InitializeComponent creates
            // with it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ZoomChart = new MEKM3.ctrlOnlineStatisticZoomBar();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrAxis = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 42);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ZoomChart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvData);
            this.splitContainer1.Size = new System.Drawing.Size(693, 510);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // ZoomChart
            // 
            this.ZoomChart.AllowAutoScroll = false;
            this.ZoomChart.AllowZoom = true;
            this.ZoomChart.AutoSize = true;
            this.ZoomChart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZoomChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoomChart.Horizontal = false;
            this.ZoomChart.Location = new System.Drawing.Point(0, 0);
            this.ZoomChart.Name = "ZoomChart";
            this.ZoomChart.Size = new System.Drawing.Size(693, 255);
            this.ZoomChart.StatisticName = "StatLog24ModulUserWorkingTime";
            this.ZoomChart.TabIndex = 2;
            this.ZoomChart.ViewPercent = false;
            this.ZoomChart.GetAxisLabel += new System.EventHandler<DravoTec.WinForms.AxisLabelEventArgs>(this.chart_GetAxisLabel);
            this.ZoomChart.GetPointLabel += new System.EventHandler<DravoTec.WinForms.PointLabelEventArgs>(this.chart_GetPointLabel);
            this.ZoomChart.GetTip += new System.EventHandler<DravoTec.WinForms.GetTipEventArgs>(this.chart_GetTip);
            this.ZoomChart.MouseClick += new System.EventHandler<DravoTec.WinForms.HitTestEventArgs>(this.chart_MouseClick);
            this.ZoomChart.LayoutChanged += new System.EventHandler(this.zoomchart_LayoutChanged);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 251);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // tablePartlyRights
            // 
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Controls.Add(this.label1, 1, 1);
            this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 0);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 2;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(693, 42);
            this.tablePartlyRights.TabIndex = 10;
            this.tablePartlyRights.Visible = false;
            // 
            // lblOnlyPartlyRights
            // 
            this.lblOnlyPartlyRights.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOnlyPartlyRights.AutoSize = true;
            this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 8);
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Size = new System.Drawing.Size(297, 13);
            this.lblOnlyPartlyRights.TabIndex = 1;
            this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle beteiligten Benutzer zu sehen!";
            this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            this.picNoRights2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picNoRights2.Location = new System.Drawing.Point(1, 5);
            this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
            this.picNoRights2.Name = "picNoRights2";
            this.tablePartlyRights.SetRowSpan(this.picNoRights2, 2);
            this.picNoRights2.Size = new System.Drawing.Size(32, 32);
            this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights2.TabIndex = 0;
            this.picNoRights2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Benutzer, für die das Recht \'Statistiken über Benutzer\' nicht gegeben ist, werden n" +
    "icht mit angezeigt.";
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // ctrlOnlineLocationStatisticCrashCountVergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tablePartlyRights);
            this.Name = "ctrlOnlineLocationStatisticCrashCountVergleich";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
