/*
 * Shows, for the users selected elsewhere in the program, how many crashes each had over a day
 * range chosen in a statistic toolbar: a horizontal stacked bar chart in the upper split pane and
 * a grid in the lower one, both bound to one data table. Init builds the layout, opens a database
 * session and hooks events. RefreshData(user, force) writes the permitted user numbers into that
 * session. RefreshData(bool) then checks rights, compares the newest data timestamp and refills
 * and decrypts the table only when something changed or a full reload is asked for. Server
 * notifications, toolbar events and the pane buttons all lead back into these two methods.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing; 
using System.Runtime.InteropServices;
using DravoTec.WinForms; 
using SysaVo.WinForms.Data;
using ValsaRa;
using ElviLix;
using MekmTranslator;
using MEKM3;
using MEKM3;
using IxleRia.RwDataGridView;
using MEKM3.Remote.Client;
using MekmDriversDataSet;

namespace MEKM3
{
    public partial class ctrlOnlineUserStatisticCrashCountVergleich : InitTransUser, IStatisticInterface
    {
        /// <summary>
        /// While true, both RefreshData overloads return before querying. Init holds it while it
        /// binds the grid and wires the toolbar, so events raised by that setup cannot start a load
        /// on a half-built control.
        /// </summary>
        private bool Updating =false;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        /// <summary>
        /// Single source for both views: the grid's DataSource and the chart's DataSource. Its
        /// DefaultView order is the grid order, and chart_GetTip also uses it to find the row
        /// behind a bar index.
        /// </summary>
        private DataSetDstatView.StatLog24UserCrashCountCompareDataTable dtStatLog24UserCrashCountCompare = new DataSetDstatView.StatLog24UserCrashCountCompareDataTable();
        /// <summary>
        /// Both image-text columns are bound to UserID and resolve it against the Users table.
        /// colUserID shows icon and name, colPkNumber only the PK-number text.
        /// </summary>
        private RwDataGridViewImageTextListColumn<Guid>      colUserID; 
        private DataGridViewTextBoxColumn                    colUserNr; 
        private RwDataGridViewImageTextListColumn<Guid>      colPkNumber; 
        private DataGridViewTextBoxColumn                    colCrashActiveCount; 
        private DataGridViewTextBoxColumn                    colCrashActive1Count; 
        private DataGridViewTextBoxColumn                    colCrashActive2Count; 
        private DataGridViewTextBoxColumn                    colCrashActive3Count; 
        private DataGridViewTextBoxColumn                    colCrashResetCount; 
        private DataGridViewTextBoxColumn                    colDummy;
        /// <summary>
        /// Chart data fields, each mapping one table column to the chart. They are created in Init
        /// only when ZoomChart.chart exists.
        /// </summary>
        private StringDataField  dfUser;
        private NumericDataField dfCrashActiveCount;
        private NumericDataField dfCrashActive1Count;
        private NumericDataField dfCrashActive2Count;
        private NumericDataField dfCrashActive3Count;
        private NumericDataField dfCrashResetCount;

        /// <summary>
        /// One series per count column. Init fills them from the last chart series index down to 0.
        /// </summary>
        private SeriesAttributes serieCrashActiveCount;
        private SeriesAttributes serieCrashActive1Count;
        private SeriesAttributes serieCrashActive2Count;
        private SeriesAttributes serieCrashActive3Count;
        private SeriesAttributes serieCrashResetCount;

        /// <summary>
        /// Parallel to the chart series: SeriesDataPath[n] is the table column bound to series n.
        /// </summary>
        private String[] SeriesDataPath = null;
        
        /// <summary>
        /// User numbers written into the session table by the last full reload, after the rights
        /// filter.
        /// </summary>
        private List<Int32> UserNrs = new List<Int32>();
        /// <summary>
        /// Key for this control's rows in taDxSessions and taDxNmSessionInt. Every statistic query
        /// filters by it. Created in Init and reset to Guid.Empty in InitDispose.
        /// </summary>
        private Guid Session = Guid.Empty;
        /// <summary>
        /// Largest row timestamp seen by the last load for the current range and session.
        /// RefreshData compares it with a fresh query result to decide whether the table must be
        /// refilled.
        /// </summary>
        private Byte[] MaxTimestamp = new Byte[8];
        private ValsaRa.SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Cached bounds of the available data, filled lazily by statToolBar_GetMinDate/GetMaxDate.
        /// A table reload resets both to null so they are queried again.
        /// </summary>
        private DateTime? FirstDate = null;
        private DateTime? LastDate = null;
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
        private ctrlOnlineStatisticToolBar statToolBar;
        /// <summary>
        /// True from Init until the grid first becomes visible. While true, column width and state
        /// changes are not written to the user settings, so the first auto-size pass cannot
        /// overwrite the stored layout.
        /// </summary>
        private Boolean AutoResizeColumns;
        /// <summary>
        /// Remembers that a full reload was requested while the control was not activated. The next
        /// RefreshData(user, force) call made while activated consumes it and reloads everything.
        /// </summary>
        private Boolean SaveForceReload;
        private Timer tmrRefresh;
        private SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        /// <summary>
        /// Re-entrancy depth of AdjustAxisY. A nested call sees a value above 0 and is postponed
        /// through tmrAxis.
        /// </summary>
        private Int32 recursionAdjustAxisY = 0;
        /// <summary>
        /// Consecutive failed table loads. A failure retries only while the count is below 3, so
        /// one refresh shows at most three error dialogs. A successful load sets it back to 0.
        /// </summary>
        private Int32 errorcount = 0;
        /// <summary>
        /// Column whose sort RefreshData reapplies after each refill. colUserID sorts by Name, any
        /// other value by PkNumber.
        /// </summary>
        private DataGridViewColumn sortCol = null;
        private SortOrder sortOrder = SortOrder.Ascending;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private Timer tmrAxis;

        /// <summary>
        /// With PreTranslateAll or in the designer, the layout is built at once so translatable
        /// texts and column headers can be collected. At normal run time only double buffering is
        /// set here, and InitializeComponent runs later in Init.
        /// </summary>
        public ctrlOnlineUserStatisticCrashCountVergleich()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    // The pretranslate variant stops before the filler column. Database is not yet
                    // available here, so the user columns get no icons or lookup table.
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                DoubleBuffered = true;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean LocalAdminMode {
            // Reads the static flag of ctrlOnlineStatistic, so every instance reports the same
            // value.
            get { return ctrlOnlineStatistic.LocalAdminMode; }
        }

        /// <summary>
        /// Must be assigned before Init: Init and Activate dereference the toolbar without a null
        /// check.
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        protected override void PreTranslate()
        {
            // Registers the chart title and the axis text with their German defaults. RefreshData
            // asks again for the same title key when it builds the chart heading.
            Translate("StatLog24UserCrashCountCompare_Title", "Crash-Anzahl");
            Translate("CountCrashes", "Anzahl Crashes");
        }
        /// <summary>
        /// Undoes Init: unhooks grid and toolbar handlers and removes this session's database rows.
        /// The ServiceMode handler is removed unconditionally because Init adds it after its try
        /// block. Session is cleared even when the control was never initialized.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);
            if (Initialized)
            {
                statToolBar.RangeChanged -= new EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(statToolBar_RangeChanged);
                statToolBar.ToggleData -= new EventHandler(statToolBar_ToggleData);
                statToolBar.RefreshData -= new EventHandler(statToolBar_RefreshData);
                dgvData.CellFormatting -= new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
                dgvData.ColumnWidthChanged -= new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                if (Database != null)
                {
                    // First removes the user numbers stored under this session, then the session
                    // entry itself.
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }
                if (Database != null && Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                }
            }
            Session = Guid.Empty;
            base.InitDispose();
        }

        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // Called here because the run-time constructor skips InitializeComponent, so every
            // control used below only exists from this point on.
            InitializeComponent();
            Translate(true);

            try
            {
                Updating = true;

                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + "\\" + SystemInformation.UserName);

                // Server change notifications arrive on the notify client's thread.
                // MekmNotifyClient_Notify marshals them to the UI thread.
                Database.MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);

                dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
                // Fixed row height of the icon height plus 4 pixels, e.g. 20 pixels for 16-pixel
                // icons. AutoSizeRowsMode None stops the designer's AllCells setting from resizing
                // rows again.
                dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Only the columns created in AddColumns are shown. The table's other columns,
                // such as Firstname, Lastname and the key columns, never appear in the grid.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.DataSource = dtStatLog24UserCrashCountCompare;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                // Every column, including the two user columns that AddColumns set to
                // Programmatic, becomes automatically sortable. The filler column is set back on
                // the next line.
                foreach (DataGridViewColumn  col in dgvData.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                colUserID.Frozen = true;

                // Starts with the user column ascending, matching the default sortCol and
                // sortOrder fields.
                dgvData.Sort(colUserID, ListSortDirection.Ascending);

                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += new EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(statToolBar_RangeChanged);
                statToolBar.ToggleData += new EventHandler(statToolBar_ToggleData);
                statToolBar.RefreshData += new EventHandler(statToolBar_RefreshData);
                dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                // Cleared before the chart setup, so the later ReadData and toolbar calls run with
                // loading allowed.
                Updating = false;

                if (ZoomChart.chart != null)
                {
                    ZoomChart.chart.DataSource = dtStatLog24UserCrashCountCompare;
                    // Name gives the bar labels on the X axis. The five numeric fields give the
                    // stacked segments.
                    dfUser = new StringDataField { DataPath = "Name", ID = "ID", DisplayName = CommonTranslations.User };
                    dfCrashActiveCount = new NumericDataField(typeof(System.Int32)) { DataPath = "CrashCount", ID = "CrashCount", DisplayName = CommonTranslations.CrashActive };
                    dfCrashActive3Count = new NumericDataField(typeof(System.Int32)) { DataPath = "Crash3Count", ID = "Crash3Count", DisplayName = CommonTranslations.CrashActiveIII };
                    dfCrashActive2Count = new NumericDataField(typeof(System.Int32)) { DataPath = "Crash2Count", ID = "Crash2Count", DisplayName = CommonTranslations.CrashActiveII };
                    dfCrashActive1Count = new NumericDataField( typeof(System.Int32)) { DataPath = "Crash1Count" , ID = "Crash1Count" , DisplayName = CommonTranslations.CrashActiveI };
                    dfCrashResetCount = new NumericDataField(typeof(System.Int32)) { DataPath = "CrashResetCount", ID = "CrashResetCount", DisplayName = CommonTranslations.CrashReset };

                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfUser);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashResetCount);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive1Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive2Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActive3Count);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrashActiveCount);

                    SeriesDataPath = new string[5];
                    Int32 i;
		            // Worked order: with 5 series, i starts at 4. CrashResetCount gets series 4,
		            // Crash1Count 3, Crash2Count 2, Crash3Count 1 and CrashCount series 0. Each
		            // line stores the path and the series at the same index before decrementing.
		            this.ZoomChart.chart.Data.Series = 5;
	                i = this.ZoomChart.chart.Data.Series - 1;
	                SeriesDataPath[i] = "CrashResetCount"; serieCrashResetCount = this.ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "Crash1Count"; serieCrashActive1Count = this.ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "Crash2Count"; serieCrashActive2Count = this.ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "Crash3Count"; serieCrashActive3Count = this.ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashCount"; serieCrashActiveCount = this.ZoomChart.chart.Series[i--];
                    
                    serieCrashResetCount.Bindings.Y = dfCrashResetCount;
                    serieCrashActive1Count.Bindings.Y = dfCrashActive1Count;
                    serieCrashActive2Count.Bindings.Y = dfCrashActive2Count;
                    serieCrashActive3Count.Bindings.Y = dfCrashActive3Count;
                    serieCrashActiveCount.Bindings.Y = dfCrashActiveCount;
	                this.ZoomChart.chart.AxisX.Bindings.Label = dfUser;

                    // "*" marks a title not yet filled. RefreshData replaces it with the
                    // translated heading and range on the first load even when that load is not a
                    // full reload.
                    ZoomChart.chart.Titles.Add(new TitleDockable("*"));

                    // Bars lie horizontally, one per table row, with the five series stacked
                    // inside each bar.
                    ZoomChart.chart.Gallery = Gallery.Gantt;
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    ZoomChart.chart.AllSeries.Stacked = Stacked.Normal;
                    ZoomChart.chart.AxisX.Step = 1;
                    serieCrashActiveCount.Color = MekmColors.CrashActive;
                    serieCrashResetCount.Color = MekmColors.AlarmOkGreen;
                    // The three crash levels get shades of the same crash color, derived with
                    // factors 1.5, 1.0 and 0.5 for levels I, II and III.
                    serieCrashActive1Count.Color = ControlPaint.Light(MekmColors.CrashActive, 1.5f);
                    serieCrashActive2Count.Color = ControlPaint.Light(MekmColors.CrashActive, 1.0f);
                    serieCrashActive3Count.Color = ControlPaint.Light(MekmColors.CrashActive, 0.5f);
                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisY.LabelAngle = 90;
                    ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 0;
                    ZoomChart.chart.AxisY.Notify = true;
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // Overlay buttons for showing and hiding the panes. They are added as child
                // controls of the chart and the grid and anchored to their right edge.
                picShowData = new PictureBox();
                this.picShowData.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
                this.picShowData.BackColor = System.Drawing.Color.Transparent;
                this.picShowData.Image = MEKM3.Properties.Resources.ButtonData;
                // 24 pixels in from the bottom right, e.g. (669, 252) at the designer chart size
                // of 693×276. The anchor keeps it there when the chart resizes.
                this.picShowData.Location = new System.Drawing.Point(this.ZoomChart.Width - 24, this.ZoomChart.Height - 24);
                this.picShowData.Name = "picShowData";
                this.picShowData.Size = new System.Drawing.Size(24, 24);
                this.picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picShowData.TabIndex = 2;
                this.picShowData.TabStop = false;
                this.picShowData.Click += new EventHandler(picShowData_Click);
                this.toolTip1.SetToolTip(this.picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                this.picHideChart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.picHideChart.BackColor = System.Drawing.Color.Transparent;
                this.picHideChart.Image = MEKM3.Properties.Resources.ButtonRedX;
                this.picHideChart.Location = new System.Drawing.Point(this.ZoomChart.Width - 24, 0);
                this.picHideChart.Size = new System.Drawing.Size(24, 24);
                this.picHideChart.Name = "picHideChart";
                this.picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picHideChart.TabIndex = 1;
                this.picHideChart.TabStop = false;
                this.picHideChart.Click += new EventHandler(picHideChart_Click);
                this.toolTip1.SetToolTip(this.picHideChart, CommonTranslations.HideChart);
                
                this.ZoomChart.Controls.Add(this.picShowData);
                this.ZoomChart.Controls.Add(this.picHideChart);
                picShowData.BringToFront();
                picHideChart.BringToFront();

                picHideData = new PictureBox();
                this.picHideData.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.picHideData.BackColor = System.Drawing.Color.Transparent;
                this.picHideData.Image = MEKM3.Properties.Resources.ButtonRedX;
                // Moved left by the scrollbar width while a vertical scrollbar shows, so the close
                // button does not cover it. dgvData_ScrollBarVisibleChanged repeats this
                // calculation later.
                this.picHideData.Location = new System.Drawing.Point(this.dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                this.picHideData.Name = "picHideData";
                this.picHideData.Size = new System.Drawing.Size(24, 24);
                this.picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picHideData.TabIndex = 1;
                this.picHideData.TabStop = false;
                this.picHideData.Click += new EventHandler(picHideData_Click);
                this.toolTip1.SetToolTip(this.picHideData, CommonTranslations.HideTable);
                
                picShowChart = new PictureBox();
                this.picShowChart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                this.picShowChart.BackColor = System.Drawing.Color.Transparent;
                this.picShowChart.Image = MEKM3.Properties.Resources.ButtonBars;
                this.picShowChart.Location = new System.Drawing.Point(dgvData.Width - 24, 0);
                this.picShowChart.Name = "picShowChart";
                this.picShowChart.Size = new System.Drawing.Size(24, 24);
                this.picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picShowChart.TabIndex = 2;
                this.picShowChart.TabStop = false;
                this.picShowChart.Click += new System.EventHandler(picShowChart_Click);
                this.toolTip1.SetToolTip(this.picShowChart, CommonTranslations.ShowChart);

                this.dgvData.Controls.Add(this.picHideData);
                this.dgvData.Controls.Add(this.picShowChart);

                // The splitter state saved under this statistic's key decides which buttons start
                // visible. With one pane collapsed only the "show" buttons appear and the toolbar
                // toggle is enabled. Image export and zoom stay enabled only while the chart pane
                // (Panel1) is shown.
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLog24UserCrashCountCompare");
                if (splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed) {
                    picHideChart.Visible = picHideData.Visible = false;
                    picShowChart.Visible = picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;
                    statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                    statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
                } else {
                    picHideChart.Visible = picHideData.Visible = true;
                    picShowChart.Visible = picShowData.Visible = false;
                    statToolBar.ToolItemToggleDataEnabled = false;
                    statToolBar.ToolItemExportImageEnabled = true;
                    statToolBar.ToolItemZoomEnabled = true;
                }

                // The base initialization runs after the panes and buttons exist, because the
                // visibility handling above already uses them.
                base.Init(Database, softwareUser);

                if (ZoomChart.chart != null)
                {
                    ZoomChart.LoadSettings("StatLog24UserCrashCountCompare");
                }

                // Lets the first dgvData_VisibleChanged auto-size the columns before restoring the
                // saved widths.
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(ZoomChart, this, true);
                // Brings the zoom bar into line with the toolbar's current zoom state.
                this.statToolBar_Zoom(null, null);
                ZoomChart.LoadBarSettings();

                // Pushes the current table content into the chart series.
                if (ZoomChart.chart != null) ZoomChart.chart.DataSourceSettings.ReadData();
            }
            finally
            {
                // Runs even when setup throws, so the layout is resumed in either case.
                ResumeAllLayout();
            }
            // A change of service mode forces a full reload. In service mode that reload empties
            // the table and reports NoRightTypes.ServiceMode.
            ServiceMode.ActiveChanged += new EventHandler(ServiceMode_ActiveChanged);
        }

        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Keeps the grid's close button just left of the vertical scrollbar, e.g. x = 693 − 24 −
        /// 17 = 652 with a 17-pixel scrollbar. It then lifts the visible buttons above the grid's
        /// own child controls.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (this.picHideData != null && this.dgvData != null)
            {
                this.picHideData.Location = new System.Drawing.Point(this.dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (this.picHideData != null && this.picHideData.Visible) this.picHideData.BringToFront();
            if (this.picShowChart != null && this.picShowChart.Visible) this.picShowChart.BringToFront();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Stores the new splitter position under this statistic's key. Init restores it.
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UserCrashCountCompare", true);
        }

        private void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
        }

        /// <summary>
        /// The tip of a bar names the row and the series with its value (a count, or crashes per 100
        /// hours in the relative view). Outside a bar there is no tip.
        /// </summary>
        private void chart_GetTip(object sender, DravoTec.WinForms.GetTipEventArgs e)
        {
            // e.Point indexes the sorted DefaultView, so the tip names the row the bar was drawn
            // from. An index past the last row falls to the empty tip.
            if (e.Series >= 0 && e.Point >= 0 && e.Point < dtStatLog24UserCrashCountCompare.DefaultView.Count)
            {
                string Name = dtStatLog24UserCrashCountCompare.DefaultView[e.Point].Row["Name"].ToString();
                string CrashType = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                // The value comes from the chart data rather than the table and keeps at most two
                // decimals, e.g. 3 gives "3" and 2.5 gives "2.5".
                double Value = ZoomChart.chart.Data[e.Series, e.Point];
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", Name, CrashType, Value.ToString("0.##"));
            }
            else e.Text = "";
        }

        private void chart_GetPointLabel(object sender, PointLabelEventArgs e)
        {
        }

        /// <summary>
        /// Perceived brightness squared: a weighted sum of squared channels, from 0 for black to
        /// 65025 for white. Pure red (255, 0, 0) gives 255² × 0.241 ≈ 15671.
        /// </summary>
        private int Brightness2(Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }

        /// <summary>
        /// A click on the background hides the point labels of every series. A click on a bar or
        /// its label toggles the labels of that one series.
        /// </summary>
        private void chart_MouseClick(object sender, DravoTec.WinForms.HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case HitType.Background:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case HitType.PointValue:
                case HitType.PointLabel:
                    if (e.Series >= 0)      // wenn nicht im Hintergrund
                    {
                        // Label alignment and offset depend on the bar direction: offset (1, 1)
                        // for horizontal bars, (-5, 1) for vertical ones.
                        ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                        if (ZoomChart.chart.AllSeries.Horizontal)
                        {
                            ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = System.Drawing.StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Alignment = System.Drawing.StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(1,1);
                        }
                        else
                        {
                            ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = System.Drawing.StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Alignment = System.Drawing.StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(-5,1);
                        }
                        // The label takes the series color as background. The text turns black
                        // above 16900, which is 130 squared, and white otherwise; pure red
                        // (≈15671) therefore gets white text.
                        ZoomChart.chart.Series[e.Series].PointLabels.BackColor = ZoomChart.chart.Series[e.Series].Color;
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = Brightness2(ZoomChart.chart.Series[e.Series].Color) > 16900 ? Color.Black : Color.White;
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        // Flips the current state, so a second click on the same series hides its
                        // labels again.
                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reconfigures the statistic toolbar for this view. It first hides all items, then shows
        /// the ones this statistic uses and hooks the handlers that Deactivating removes. There is
        /// no shift selection and no raster, and the range uses the regular time type.
        /// </summary>
        public override void Activate(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            statToolBar.ToolItemSuspendLayout();
            statToolBar.ToolItemInvisibleAll();
            statToolBar.AddToolStripMenueItems(dgvData);
            statToolBar.ToolItemSelectColumnsEnabled = true;
            statToolBar.ToolItemSelectColumnsVisible = true;
            statToolBar.ToolItemSelectSeriesVisible = true;
            statToolBar.ToolItemRefreshVisible = true;
            statToolBar.ToolItemToggleDataVisible = true;
            statToolBar.ToolItemRot90Visible = true;
            statToolBar.ToolItemSetShiftNrs(null, false, false, false);
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);
            statToolBar.ToolItemPercentVisible = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;

            statToolBar.SetActiveChart(ZoomChart, this, true);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();

            if (splitContainer1 != null)
            {
                // Image export and zoom only make sense while the chart pane (Panel1) is shown.
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }

            // These six subscriptions are matched one for one by the removals in Deactivating, so
            // repeated activations do not stack handlers.
            statToolBar.RefreshData += new EventHandler(StatToolBar_Refresh);
            statToolBar.ExportExcel += new EventHandler(StatToolBar_ExportExcel);
            statToolBar.GetMinDate += new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMinDate);
            statToolBar.GetMaxDate += new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMaxDate);
            statToolBar.Zoom += new EventHandler(statToolBar_Zoom);
            statToolBar.SeriesVisibleChanged += new EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(statToolBar_SeriesVisibleChanged);

            base.Activate(Database, softwareUser);
        }

        public override void Deactivating()
        {
            // Removes exactly the handlers Activate added. The range, toggle and refresh handlers
            // hooked in Init stay until InitDispose.
            StatToolBar.RefreshData -= new EventHandler(StatToolBar_Refresh);
            StatToolBar.ExportExcel -= new EventHandler(StatToolBar_ExportExcel);
            statToolBar.GetMinDate -= new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMinDate);
            statToolBar.GetMaxDate -= new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMaxDate);
            statToolBar.Zoom -= new EventHandler(statToolBar_Zoom);
            statToolBar.SeriesVisibleChanged -= new EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(statToolBar_SeriesVisibleChanged);

            base.Deactivating();
        }

        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            // Rereads the table into the chart so the series selection takes effect. Nothing
            // happens while the control is inactive.
            if (!Activated) return;
            if (ZoomChart.chart != null)
            {
                ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }

        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            // Runs once, on the first visible pass after Init. The columns are sized to their
            // content first and the saved layout is restored afterwards, so stored widths win.
            // Clearing the flag then allows layout saving.
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLog24UserCrashCountCompare");
                AutoResizeColumns = false;
            }
        }

        /// <summary>
        /// Creates a read-only, right-aligned text column whose Name equals its DataPropertyName
        /// and appends it to the grid. The order of calls gives the column order.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(String DataPropertyName, String HeaderText, Boolean Visible)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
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
        /// Grid column order: user, hidden UserNr, PK number, total active crashes, levels III, II
        /// and I, resets, then a filler column. With pretranslate true the method returns before
        /// the filler, which also leaves colDummy unset.
        /// </summary>
        private void AddColumns(Boolean pretranslate)
        {
            //dgvData start columns
            colUserID = new RwDataGridViewImageTextListColumn<Guid>();
            colUserID.Name = "UserID";
            colUserID.HeaderText = "Benutzer";
            colUserID.ReadOnly = true;
            // Database is null when called from the constructor for pretranslation, so image list
            // and lookup table stay null then.
            colUserID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colUserID.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colUserID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colUserID.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colUserID.LogProhibition = XViewTypes.AllowAll;
            colUserID.DataTableExternal_PropertyName_Icon = "XIcon";
            colUserID.DataTableExternal_PropertyName_Text = "XName";
            colUserID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colUserID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colUserID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colUserID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colUserID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colUserID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colUserID.DataPropertyName = "UserID";
            colUserID.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvData.Columns.Add(colUserID);
            // Default sort column. RefreshData and the header click handler read it.
            sortCol = colUserID;
            
            colUserNr = AddTextColumn("UserNr", "", false);

            // Bound to the same UserID as colUserID but showing the XPkNumber text of the Users
            // row, with no icon.
            colPkNumber = new RwDataGridViewImageTextListColumn<Guid>();
            colPkNumber.Name = "PkNumber";
            colPkNumber.HeaderText = "PK-Nummer";
            colPkNumber.ReadOnly = true;
            colPkNumber.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colPkNumber.DataTableExternal_XIconDefault = null;
            colPkNumber.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colPkNumber.LogProhibition = XViewTypes.AllowAll;
            colPkNumber.DataTableExternal_PropertyName_Text = "XPkNumber";
            colPkNumber.DataPropertyName = "UserID";
            colPkNumber.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvData.Columns.Add(colPkNumber);

            colCrashActiveCount = AddTextColumn("CrashCount", CommonTranslations.CrashActive, true);
            colCrashActive3Count = AddTextColumn("Crash3Count", CommonTranslations.CrashActiveIII, true);
            colCrashActive2Count = AddTextColumn("Crash2Count", CommonTranslations.CrashActiveII, true);
            colCrashActive1Count = AddTextColumn("Crash1Count", CommonTranslations.CrashActiveI, true);
            colCrashResetCount = AddTextColumn("CrashResetCount", CommonTranslations.CrashReset, true);

            if (pretranslate) return;

            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            // Takes up the remaining width and never sorts. Its minimum of 24 pixels leaves room
            // for the overlay buttons at the right edge.
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.MinimumWidth = 24;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
            //dgvData end columns
        }

        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Saves only after the first auto-size pass and when rows exist, so neither the
            // start-up sizing nor an empty grid overwrites the stored layout.
            if (!AutoResizeColumns && dgvData.RowCount > 0) MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24UserCrashCountCompare");
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!AutoResizeColumns && dgvData.RowCount > 0) MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24UserCrashCountCompare");
        }

        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Public entry for a user or selection change. While inactive it only notes that a full
        /// reload is due. An unchanged user without force or pending reload leads to the cheaper
        /// timestamp check. Otherwise the session's user list is rebuilt and everything is
        /// reloaded.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, Boolean ForceReload)
        {
            if (!Activated)
            {
                if (softwareUser != actualSoftwareUser || ForceReload) SaveForceReload = true;
                return;
            }
            if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            // The pending flag is consumed here, before any further early return.
            SaveForceReload = false;

            SetSoftwareRights(softwareUser);
            // SetSoftwareRights has already stored the user, so a later call made after Updating
            // clears sees the new user.
            if (Updating) return;

            UserNrs.Clear();
            // The session's old user numbers go first, so the session ends up holding exactly the
            // users inserted below.
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach (DataSetMekm3.UsersRow userRow in SelectedUserRows)
            {
                // With MaxViewNothing the rights check is skipped and all selected users are
                // stored. RefreshData(true) then empties the table for that view type anyway.
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing || actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.StatisticForUsers, userRow.UserID))
                {
                    UserNrs.Add(userRow.UserNr);
                    Database.Dx.taDxNmSessionInt.Insert(Session, userRow.UserNr);
                }
            }
            RefreshData(true);
        }

        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            AdjustAxisY();
        }

        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer only serves to run a postponed AdjustAxisY once, 200 ms after
            // the nested call.
            this.tmrAxis.Stop();
            AdjustAxisY();
        }

        private void AdjustAxisY()
        {
            // A call that arrives while an adjustment is running is not executed inside it.
            // Restarting tmrAxis moves it 200 ms after the last such call.
            if (recursionAdjustAxisY > 0)
            {
                tmrAxis.Stop();
                tmrAxis.Start();
                return;
            }

            try
            {
                recursionAdjustAxisY++;
                if (ZoomChart.Horizontal)
                {
                    // Horizontal bars put the counts on the Y axis. Labels turn vertical once the
                    // maximum exceeds 999, e.g. a maximum of 1200 gives 90° and 500 gives 0°. The
                    // angle is only written when it differs.
                    short newLabelAngle = 0;
                    if (ZoomChart.chart.AxisY.Max > 999) newLabelAngle = 90;
                    if (ZoomChart.chart.AxisY.LabelAngle != newLabelAngle)
                    {
                        ZoomChart.chart.AxisY.LabelAngle = newLabelAngle;
                    }
                }
                else
                {
                    // With vertical bars the user names lie on the X axis and are always drawn at
                    // 90°.
                    if (ZoomChart.chart.AxisX.LabelAngle != 90)
                    {
                        ZoomChart.chart.AxisX.LabelAngle = 90;
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors from the axis adjustment are only written to the console, so a layout
                // event cannot break the control.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                if (recursionAdjustAxisY > 0) recursionAdjustAxisY--;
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
            // A null list counts as "anything may have changed". A list without any of the five
            // table flags is ignored.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications before handle creation or after
            // disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again because the control may be disposed between posting and running
                // the delegate.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped before refreshing, so a burst of notifications within the 1 ms interval
                // yields one tick. A control disposed during the refresh ends quietly through the
                // empty catch.
                tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Null arrays, differing lengths and empty arrays all count as changed. Otherwise the
        /// arrays are compared byte by byte, e.g. …05 against …06 reports true at the last byte.
        /// </summary>
        public Boolean TimestampChanged(Byte[] t1, Byte[] t2)
        {
            if (t1 == null || t2 == null) return true;
            if (t1.Length != t2.Length) return true;
            if (t1.Length == 0) return true;
            for (int I = 0; I < t1.Length; I++) if (t1[I] != t2[I]) return true;
            return false;
        }

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            // A range change while inactive only sets the flag. RefreshData(user, force) later
            // turns it into a full reload.
            if (Activated) RefreshData(true);
            else SaveForceReload = true;
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (Activated) RefreshData(true);
            else SaveForceReload = true;
        }

        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            // Shows both panes again and switches back to the "hide" buttons. The toggle item is
            // then disabled because nothing is collapsed.
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UserCrashCountCompare", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        private void picHideChart_Click(object sender, EventArgs e)
        {
            // Collapses the chart pane. Image export and zoom are disabled while no chart is
            // shown.
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UserCrashCountCompare", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        private void picHideData_Click(object sender, EventArgs e)
        {
            // Collapses the grid pane. The chart stays visible, so export and zoom keep their
            // state.
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UserCrashCountCompare", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UserCrashCountCompare", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UserCrashCountCompare", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        private void RefreshData(Boolean ReloadAll)
        {
            // With ReloadAll the rights are checked in a fixed order: no view right, then service
            // mode, then data-protection prohibition. The first that applies empties the table,
            // sets NoRights and stops. The timestamp-only path skips these checks and leaves
            // NoRights as it is.
            if (Updating) return;
            if (!Activated) return;

            if (ReloadAll)
            {
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    NoRights = NoRightTypes.NoRights;
                    dtStatLog24UserCrashCountCompare.Clear();
                    return;
                }
                if (ServiceMode.Active)
                {
                    NoRights = NoRightTypes.ServiceMode;
                    dtStatLog24UserCrashCountCompare.Clear();
                    return;
                }
                if (statToolBar.GetLoginRight == LogProhibitionTypes.Prohibited)
                {
                    NoRights = NoRightTypes.Dataprotection;
                    dtStatLog24UserCrashCountCompare.Clear();
                    return;
                }
                NoRights = NoRightTypes.OK;
            }
            var hand = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // newTimestamp keeps the previous value, and MaxTimestamp receives the current
                // one. A database error during this query forces a full reload instead.
                Byte[] newTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24UserCrashCountCompare.GetMaxTimestampBySession(statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0), Session) as Byte[];
                }
                catch (System.Data.SqlClient.SqlException) { ReloadAll = true; }

                // Refills when forced or when the newest timestamp in the range moved. E.g. a new
                // log row with a higher timestamp changes the last byte and triggers a refill,
                // while an identical value leaves the table alone.
                if (ReloadAll || TimestampChanged(newTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;
                    // Reset so the toolbar's next min/max date query reads the bounds from the
                    // database again.
                    FirstDate = null;
                    LastDate = null;

                    try
                    {
                        dtStatLog24UserCrashCountCompare.Clear();

                        // The range is recalculated before RangeFromDays/RangeToDays are read for
                        // the query.
                        statToolBar.CalcRange();

                        Database.DstatView.taStatLog24UserCrashCountCompare.FillBySession(dtStatLog24UserCrashCountCompare, Session, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0));
                        foreach (DataSetDstatView.StatLog24UserCrashCountCompareRow sr in dtStatLog24UserCrashCountCompare)
                        {
                            // Without a crypto key the name becomes the translated "User" plus the
                            // number, e.g. "User 12". With a key, first and last name are
                            // decrypted with key1. A blank first name leaves only the last name,
                            // otherwise "first last". The PK number is decrypted in place with
                            // key2.
                            if (MekmCrypt.K == null)
                            {
                                sr.Name = MekmTranslator.CommonTranslations.User + " " + sr.UserNr;
                            }
                            else
                            {
                                using (MekmCrypt crypt2 = new MekmCrypt(sr.key1))
                                {
                                    String fn = crypt2.Decrypt(sr.Firstname);
                                    if (String.IsNullOrWhiteSpace(fn))
                                    {
                                        sr.Name = crypt2.Decrypt(sr.Lastname);
                                    }
                                    else
                                    {
                                        sr.Name = fn + " " + crypt2.Decrypt(sr.Lastname);
                                    }
                                }
                                using (MekmCrypt pknCrypt = new MekmCrypt(sr.key2))
                                {
                                    sr.PkNumber = pknCrypt.Decrypt(sr.PkNumber);
                                }
                            }
                        }
                        // Shows the grid's "no data" text when the refill returned no rows.
                        dgvData.NoDataVisible = dtStatLog24UserCrashCountCompare.Count == 0;
                        // The sort is set again after each refill: Name for the user column,
                        // PkNumber otherwise. With sortOrder None, set by a click on another
                        // header, neither case matches and the view's sort is left unchanged.
                        if (sortCol == colUserID)
                        {
                            switch (sortOrder)
                            {
                                case SortOrder.Ascending:
                                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "Name ASC";
                                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                    break;
                                case SortOrder.Descending:
                                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "Name DESC";
                                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                    break;
                            }
                        }
                        else
                        {
                            switch (sortOrder)
                            {
                                case SortOrder.Ascending:
                                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "PkNumber ASC";
                                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                    break;
                                case SortOrder.Descending:
                                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "PkNumber DESC";
                                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                    break;
                            }
                        }

                        // Reached only after a complete refill, so the retry counter counts only
                        // consecutive failures.
                        errorcount = 0;
                    }
                    catch (Exception ex)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.sqlErrorload, "Mobile Easykey Manager", ex);
                        errorcount++;
                        // Worked count: the first failure sets 1 and retries, the second sets 2
                        // and retries, the third sets 3 and stops. Each failure shows the error
                        // dialog.
                        if (errorcount < 3) RefreshData(true);
                    }
                }

                if (ZoomChart.chart != null && ZoomChart.chart.Titles.Count > 0)
                {
                    // The heading is rebuilt on a full reload, or on the first load while the
                    // placeholder "*" is still set. It reads as the translated title plus the
                    // toolbar's range in parentheses.
                    if (ReloadAll || ZoomChart.chart.Titles[0].Text == "*")
                    {
                        ZoomChart.chart.Titles[0].Text = Translate("StatLog24UserCrashCountCompare_Title", "Crash-Anzahl") + " (" + StatToolBar.RangeFromTo + ")";
                        if (ZoomChart.chart.AxisX.AutoScroll)
                        {
                            ZoomChart.chart.AxisX.AutoScroll = false;
                            ZoomChart.chart.AxisX.AutoScroll = true;
                        }
                    }
                }
            }
            finally
            {
                // Restores the cursor that was current before the wait cursor, on every exit path.
                Cursor.Current = hand;
            }
        }
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            // Copies the toolbar's zoom state to the zoom bar, writing only when the two differ.
            if (ZoomChart != null && ZoomChart.ZoomVisible != statToolBar.IsZoom)
            {
                ZoomChart.ZoomVisible = statToolBar.IsZoom;
            }
        }

        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated) return;
            RefreshData(true);
        }

        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated) return;
            // Exports the grid rather than the chart. Only the active statistic reacts.
            dgvData.ExportToExcel(false);
        }

        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!LastDate.HasValue)
            {
                // The query returns a day number counted from Globals.NullDate, e.g. 30 gives
                // NullDate plus 30 days. If it returns nothing, the event argument is left
                // unchanged and the next request queries again.
                Int16? i = Database.DstatView.taStatLog24UserCompare.GetMaxDate(Session) as Int16?;
                if (i.HasValue) LastDate = Globals.NullDate.AddDays(i.Value);
            }
            if (LastDate.HasValue) e.MinMaxDate = LastDate.Value;
        }

        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!FirstDate.HasValue)
            {
                // Same lazy lookup as GetMaxDate, for the earliest day. The value is cached until
                // the next table refill.
                Int16? i = Database.DstatView.taStatLog24UserCompare.GetMinDate(Session) as Int16?;
                if (i.HasValue) FirstDate = Globals.NullDate.AddDays(i.Value);
            }
            if (FirstDate.HasValue) e.MinMaxDate = FirstDate.Value;
        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Navigates only when more than one user is selected, passing the user column and the
            // Users tree to GotoStatisticOfRow.
            if (SelectedUserRows.Count > 1) GotoStatisticOfRow(e, colUserID, colUserID, ctrlMain.MainTrees.Users, ErrorNums.Goto_DoesNotExists);
        }

        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // First click on a user column, or a click on the other user column, sorts ascending.
            // A click on a column already ascending turns it descending, and the next click
            // ascending again. Headers of the count columns set sortOrder to None and keep
            // sortCol.
            if (e.ColumnIndex == colUserID.Index)
            {
                if (sortCol != colUserID || sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "Name ASC";
                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "Name DESC";
                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
                sortCol = colUserID;
            }
            else if (e.ColumnIndex == colPkNumber.Index)
            {
                if (sortCol != colPkNumber || sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "PkNumber ASC";
                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24UserCrashCountCompare.DefaultView.Sort = "PkNumber DESC";
                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
                sortCol = colPkNumber;
            }
            else
            {
                sortOrder = SortOrder.None;
            }
        }

        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            // The user is only taken over while activated. Inactive calls leave actualSoftwareUser
            // unchanged.
            if (!Activated) return;
            actualSoftwareUser = softwareUser;
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the two timers and the tooltip, which are disposed with the
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ZoomChart = new MEKM3.ctrlOnlineStatisticZoomBar();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrAxis = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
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
            this.splitContainer1.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.SplitterDistance = 276;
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
            this.ZoomChart.Size = new System.Drawing.Size(693, 276);
            this.ZoomChart.StatisticName = "";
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 222, 229);
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 272);
            this.dgvData.TabIndex = 0;
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // ctrlOnlineUserStatisticCrashCountVergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineUserStatisticCrashCountVergleich";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
