/*
 * Shows, for each module returned for the selected batteries and date range, how its time splits
 * into categories (no data or power off, garage, power on, use, BLS use, low electrolyte, clock
 * setting and time error), both as a horizontal stacked Gantt chart and as a sortable grid bound
 * to the same DataTable. Init registers a database session, builds the grid columns, the nine
 * chart series with their stacking rules and the overlay buttons that collapse either half of the
 * split container. The public RefreshData stores the permitted user numbers in that session, and
 * the private RefreshData(bool) refills the table only when forced or when the server's max
 * timestamp for the range has changed. Toolbar events, notify-client messages and two timers drive
 * refreshes and Y-axis step recalculation, and Activate and Deactivating attach and detach the
 * per-activation toolbar handlers.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SortOrder = System.Windows.Forms.SortOrder;
using DravoTec.WinForms;
using DravoTec.WinForms.Galleries;
using SysaVo.WinForms.Data;
using MekmTranslator;
using MEKM3;
using ValsaRa;
using IxleRia.RwDataGridView;
using MekmDriversDataSet;

namespace MEKM3
{
    public partial class ctrlOnlineBatteryStatisticBatterieEinsatzzeiten : InitTransUser, IStatisticInterface
    {
        /// <summary>
        /// Set to true while Init wires up the grid, toolbar and events, so both RefreshData
        /// overloads return early instead of querying a half-built control.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Rebuilt in the public RefreshData: cleared, then filled with the UserNr of each selected
        /// user row that passes the rights check, the same numbers written to the session table.
        /// </summary>
        private List<int> BatteryNrs = new List<int>();

        /// <summary>
        /// Grid columns created in AddColumns; colDummy exists only when AddColumns ran without
        /// pretranslate, and colUsedTime is hidden in Init for the GLS counter type.
        /// </summary>
        private DataGridViewTextBoxColumn colModulNr;
        private RwDataGridViewImageTextListColumn<Guid> colModulID;
        private DataGridViewTextBoxColumn colNoDataPowerOffTime;
        private DataGridViewTextBoxColumn colGarageTime;
        private DataGridViewTextBoxColumn colPowerTime;
        private DataGridViewTextBoxColumn colUsedTime;
        private DataGridViewTextBoxColumn colELSTime;
        private DataGridViewTextBoxColumn colELSPowerTime;
        private DataGridViewTextBoxColumn colTotalTime;
        private DataGridViewTextBoxColumn colTimeCorrection;
        private DataGridViewTextBoxColumn colTimeError;
        private DataGridViewTextBoxColumn colDummy;
        /// <summary>
        /// The one table behind both views: it is the grid's DataSource and the chart's DataSource,
        /// and the chart label and tip callbacks index its DefaultView with the chart's point
        /// number, so chart points follow the view's current sort order.
        /// </summary>
        private DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable dtStatLog24BatteryWorkingTime = new DataSetDstatView.StatLog24Battery_ModulWorkingTimeDataTable();
        /// <summary>
        /// Wrappers around the chart series, created in Init only when ZoomChart.chart exists;
        /// AdjustVolume and the public RefreshData dereference them without null checks.
        /// </summary>
        private SerieType serieNoDataPowerOff;
        private SerieType serieGarage;
        private SerieType seriePowerOn;
        private SerieType serieUsed;
        private SerieType serieBLSUsed;
        private SerieType serieELS;
        private SerieType serieELSPower;
        private SerieType serieTimeCorrection;
        private SerieType serieTimeError;
        /// <summary>
        /// Filled from index 8 down to 0 in Init so that Series[i] wraps ZoomChart.chart.Series[i];
        /// the label and tip callbacks rely on this to map e.Series to a DataPath.
        /// </summary>
        private SerieType[] Series = null;
        /// <summary>
        /// Set by SetSoftwareRights and compared by reference in the public RefreshData: a
        /// different object forces a full reload and a rebuild of the session list.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser = null;
        /// <summary>
        /// Cached earliest and latest data dates for the toolbar's range limits; both are reset to
        /// null on every full reload and re-queried lazily by statToolBar_GetMinDate and
        /// statToolBar_GetMaxDate.
        /// </summary>
        private DateTime? FirstDate;
        private DateTime? LastDate;
        /// <summary>
        /// Key of this control's rows in the Dx session tables; the battery numbers are stored
        /// under it and every statistic query passes it, so results are limited to the chosen
        /// batteries. It is created in Init and its rows are deleted in InitDispose.
        /// </summary>
        private Guid Session = Guid.Empty;
        /// <summary>
        /// Last max timestamp returned by GetMaxTimestampBySession; RefreshData(bool) compares the
        /// new value byte by byte with it through TimestampChanged to decide whether the table must
        /// be refilled.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];

        /// <summary>
        /// Overlay buttons created in code in Init: picHideChart and picShowData sit on the chart,
        /// picHideData and picShowChart on the grid, and each pair is shown or hidden together
        /// depending on whether a panel is collapsed.
        /// </summary>
        private System.Windows.Forms.PictureBox picHideChart;
        private System.Windows.Forms.PictureBox picShowData;
        private System.Windows.Forms.PictureBox picHideData;
        private System.Windows.Forms.PictureBox picShowChart;

        // ToolBar muss von außen gesetzt werden (1 ToolBar pro Gruppe von Statistiken)
        private ctrlOnlineStatisticToolBar statToolBar = null;
        
        /// <summary>
        /// In pretranslate mode the control is built and its columns added only so that their texts
        /// are registered for translation; AddColumns(true) stops before the filler column. In
        /// designer mode only the designer layout is built. At normal run time InitializeComponent
        /// is deferred to Init, and only double buffering is set here.
        /// </summary>
        public ctrlOnlineBatteryStatisticBatterieEinsatzzeiten()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                this.DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Forwards the static flag of ctrlOnlineStatistic and is hidden from the designer; it
        /// decides whether the time-error series is shown.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode
        {
            get
            {
                return ctrlOnlineStatistic.LocalAdminMode;
            }
        }

        /// <summary>
        /// Must be assigned before Init and Activate run, because both dereference statToolBar
        /// without a null check.
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get
            {
                return statToolBar;
            }
            set
            {
                statToolBar = value;
            }
        }

        /// <summary>
        /// True from the end of Init until the grid first becomes visible; while it is set, column
        /// state and width changes are not written to user settings, so the automatic resize and
        /// the layout restore in dgvData_VisibleChanged do not overwrite the saved layout.
        /// </summary>
        bool AutoResizeColumns = false;
        /// <summary>
        /// Remembers a reload request (user change, forced refresh, range change) that arrived
        /// while the control was not activated; the next public RefreshData call consumes it and
        /// does a full reload.
        /// </summary>
        bool SaveForceReload = false;

        /// <summary>
        /// Registers the title key and default text so it appears among the pretranslated texts;
        /// RefreshData(bool) builds the chart title from the same key.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("StatLog24BatteryWorkload_Title", "Batterie-Einsatzzeiten");
        }
        /// <summary>
        /// Detaches the handlers attached in Init and removes this control's session rows; the
        /// ServiceMode handler is removed unconditionally because removing a handler that was never
        /// added is harmless for a C# event.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);
            // The toolbar, grid and notify handlers, and the session, exist only after Init ran,
            // so they are torn down only when Initialized is set.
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
                        // The session's integer entries are cleared before the session row itself
                        // is deleted.
                        Database.Dx.taDxNmSessionInt.ClearSession(Session);
                        Database.Dx.taDxSessions.DeleteSession(Session);
                    }
                if (Database != null && Database.MekmNotifyClient != null)
                    {
                        Database.MekmNotifyClient.Notify -= new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                    }
            }
            // Resetting the key after the rows are gone means a later call uses a fresh session
            // only after Init creates one.
            Session = Guid.Empty;
            base.InitDispose();
        }
        /// <summary>
        /// Builds the whole live control; the order matters: session first, then grid and columns,
        /// then toolbar hooks, then the chart series, the overlay buttons, the restored splitter,
        /// base.Init and finally the chart's first data read. Layout is resumed in the finally
        /// block even if a step throws.
        /// </summary>
        protected override void Init(MEKM3.Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                // Blocks any refresh that events fired during setup would trigger, until the
                // handlers and columns are in place.
                Updating = true;
                // A new Guid per control instance, registered with machine and user name, so
                // concurrent viewers keep separate battery lists in the session tables.
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);

                Database.MekmNotifyClient.Notify += new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);

                // Rows get a fixed height of the icon height plus 4 pixels; automatic row sizing
                // is switched off so this height holds for every row.
                dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                // Bound before AddColumns; with AutoGenerateColumns off, only the columns added in
                // AddColumns appear, each mapped by DataPropertyName.
                dgvData.DataSource=dtStatLog24BatteryWorkingTime;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);

                // Every column is first made automatically sortable, which also overrides the
                // Programmatic mode AddColumns gave colModulID; the filler column is then excluded
                // again.
                foreach (DataGridViewColumn col in dgvData.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // With the GLS counter type the usage column is emptied and hidden; the chart
                // hides its usage series for the same case further down.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.GLS)
                {
                    colUsedTime.HeaderText = "";
                    colUsedTime.Visible = false;
                }

                // The module column stays in place while the time columns scroll, and the grid
                // starts sorted ascending on it.
                colModulID.Frozen = true;
                dgvData.Sort(colModulID, ListSortDirection.Ascending);

                statToolBar.AddToolStripMenueItems(dgvData);

                statToolBar.RangeChanged += new EventHandler<ctrlOnlineStatisticToolBar.RangeChangedEventArgs>(statToolBar_RangeChanged);
                statToolBar.ToggleData += new EventHandler(statToolBar_ToggleData);
                statToolBar.RefreshData += new EventHandler(statToolBar_RefreshData);
                dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                // Updating is cleared before the chart setup, because the chart part makes no
                // refresh calls of its own.
                Updating = false;

                //Diagramm
                if (ZoomChart.chart != null)
                {
                    // The chart reads the same table as the grid; the Name column becomes the
                    // string field used as the X-axis label for each module.
                    ZoomChart.chart.DataSource = dtStatLog24BatteryWorkingTime;
                    StringDataField dfName;
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfName = new StringDataField() { DataPath = "Name", ID = "ID", DisplayName = CommonTranslations.Modul });

                    // SerieCnt starts at 9 and each --SerieCnt yields 8, 7, ... 0, so no-data is
                    // series 8 and time error is series 0, and every wrapper lands at the same
                    // index in Series as its chart series.
                    Series = new SerieType[9];
                    int SerieCnt;

                    SerieCnt = ZoomChart.chart.Data.Series = 9;
                    Series[--SerieCnt] = serieNoDataPowerOff = new SerieType("NoData", "NoData", CommonTranslations.NoDataPowerOff, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieGarage         = new SerieType("Garage", "GarageTime", CommonTranslations.Garage, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = seriePowerOn        = new SerieType("PowerOn", "PowerTime", CommonTranslations.PowerOn, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieUsed           = new SerieType("Used", "UsedTime", MekmTranslator.CommonTranslations.Utilisation, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieBLSUsed        = new SerieType("BLSUsed", "BLSUsedTime", CommonTranslations.BLSUtilisation, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieELS            = new SerieType("ELS", "ElektrolytLowTime", CommonTranslations.ELS, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieELSPower       = new SerieType("ELSPower", "ElektrolytLowPowerTime", CommonTranslations.ELSPower, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieTimeCorrection = new SerieType("TimeCorrection", "TimeCorrection", CommonTranslations.TimeCorrection, ZoomChart.chart.Series[SerieCnt]);
                    Series[--SerieCnt] = serieTimeError      = new SerieType("TimeError", "TimeError", CommonTranslations.TimeError, ZoomChart.chart.Series[SerieCnt]);
                    // Garage is drawn starting at the end of power-on, and no-data starts at
                    // power-on plus garage. Clock setting starts at the sum of power-on, garage
                    // and no-data, raised to the largest visible usage or low-electrolyte value:
                    // with 3600, 1800 and 600 seconds it starts at 6000, or at 7000 if visible use
                    // is 7000. Series without AddStacked start at zero.
                    serieGarage.AddStacked(seriePowerOn);
                    serieNoDataPowerOff.AddStacked(seriePowerOn, serieGarage);
                    serieTimeCorrection.AddStacked(new SerieType[] { serieUsed, serieBLSUsed, serieELS, serieELSPower }, null, seriePowerOn, serieGarage, serieNoDataPowerOff);

                    // Must run after the AddStacked calls, because AddDataFields adds the start
                    // and end fields only to series that have a stack list.
                    foreach (SerieType st in Series)
                    {
                        st.AddDataFields(ZoomChart.chart.DataSourceSettings.DataFields);
                    }
                    // Module names label the X axis; AddBindings then binds each series either to
                    // its plain value or to its start and end fields.
                    ZoomChart.chart.AxisX.Bindings.Label = dfName;

                    foreach (SerieType st in Series)
                    {
                        st.AddBindings();
                    }

                    //Style eintellen
                    ZoomChart.chart.Titles.Add(new TitleDockable("*"));
                    // Gantt gallery with horizontal series gives one horizontal bar row per
                    // module; Step 1 labels every module.
                    ZoomChart.chart.Gallery = DravoTec.WinForms.Gallery.Gantt;
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    ZoomChart.chart.AxisX.Step = 1;

                    ((Bar)ZoomChart.chart.GalleryAttributes).Overlap = true;
                    // Called here and again after the visibility settings below, so the final
                    // volumes reflect which series end up visible; with Overlap on, series sharing
                    // a module row are drawn over each other.
                    AdjustVolume();

                    // No-data and clock-setting bars use hatch patterns, so they stay
                    // distinguishable where they overlap solid bars.
                    serieNoDataPowerOff.Serie.Color = MekmColors.PowerOff;
                    serieNoDataPowerOff.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieNoDataPowerOff.Serie.Pattern = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;

                    serieGarage.Serie.Color = MekmColors.Garage;

                    seriePowerOn.Serie.Color = MekmColors.PowerOn;

                    serieUsed.Serie.Color = MekmColors.Effective;

                    serieBLSUsed.Serie.Color = MekmColors.BLSEffective;

                    serieELS.Serie.Color = MekmColors.ELS;

                    serieELSPower.Serie.Color = MekmColors.ELSPower;

                    serieTimeCorrection.Serie.Color = System.Drawing.Color.White;
                    serieTimeCorrection.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeCorrection.Serie.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    serieTimeCorrection.Serie.Border.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    serieTimeCorrection.Serie.Border.Color = Color.Gray;
                    serieTimeCorrection.Serie.Border.Visible = true;

                    serieTimeError.Serie.Color = Color.Red;
                    serieTimeError.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeError.Serie.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    // The time-error series is visible only in local admin mode, and its Tag is
                    // set to "!" otherwise; the public RefreshData keeps both in step when the
                    // mode changes.
                    serieTimeError.Serie.Visible = LocalAdminMode;
                    serieTimeError.Serie.Tag =LocalAdminMode ? null : "!";

                    // Matches the hidden usage grid column for the GLS counter type: both usage
                    // series are hidden and tagged "!" like the time-error series.
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.GLS)
                    {
                        serieUsed.Serie.Visible = false;
                        serieUsed.Serie.Tag = "!";
                        serieBLSUsed.Serie.Visible = false;
                        serieBLSUsed.Serie.Tag = "!";
                    }
                    AdjustVolume();

                    // Reverses the order of the module labels along the X axis and lets that axis
                    // scroll when there are more modules than fit.
                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;

                    // Y values are seconds; the number format set here is replaced label by label
                    // in chart_GetAxisLabel.
                    ZoomChart.chart.AxisY.LabelAngle = 90;
                    ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 1;
                    ZoomChart.chart.AxisY.Notify = true;

                    // Turns off the chart's built-in action bars, context menus and highlighting;
                    // chart_MouseClick does its own point-label toggling instead.
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // Each overlay button is 24 by 24 pixels, anchored to a corner of its host, and
                // placed from the host size at creation time.
                picShowData = new PictureBox();
                picShowData.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
                picShowData.BackColor = System.Drawing.Color.Transparent;
                picShowData.Image = global::MEKM3.Properties.Resources.ButtonData;
                picShowData.Location = new System.Drawing.Point(ZoomChart.Width - 24, ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new System.Drawing.Size(24, 24);
                picShowData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += new System.EventHandler(picShowData_Click);
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                picHideChart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                picHideChart.BackColor = System.Drawing.Color.Transparent;
                picHideChart.Image = global::MEKM3.Properties.Resources.ButtonRedX;
                picHideChart.Location = new System.Drawing.Point(ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new System.Drawing.Size(24, 24);
                picHideChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += new System.EventHandler(picHideChart_Click);
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);

                ZoomChart.Controls.Add(this.picShowData);
                ZoomChart.Controls.Add(this.picHideChart);

                picShowData.BringToFront();
                picHideChart.BringToFront();

                picHideData = new PictureBox();
                picHideData.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                picHideData.BackColor = System.Drawing.Color.Transparent;
                picHideData.Image = global::MEKM3.Properties.Resources.ButtonRedX;
                // The hide-table button is shifted left by the vertical scrollbar's width when the
                // scrollbar shows, so it is not covered; dgvData_ScrollBarVisibleChanged repeats
                // this when the scrollbar appears or disappears.
                picHideData.Location = new System.Drawing.Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new System.Drawing.Size(24, 24);
                picHideData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += new System.EventHandler(picHideData_Click);
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                picShowChart = new PictureBox();
                picShowChart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                picShowChart.BackColor = System.Drawing.Color.Transparent;
                picShowChart.Image = global::MEKM3.Properties.Resources.ButtonBars;
                picShowChart.Location = new System.Drawing.Point(dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new System.Drawing.Size(24, 24);
                picShowChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += new System.EventHandler(picShowChart_Click);
                toolTip1.SetToolTip(picShowChart, CommonTranslations.ShowChart);

                dgvData.Controls.Add(this.picHideData);
                dgvData.Controls.Add(this.picShowChart);

                // The saved splitter state may collapse either panel, so the overlay buttons and
                // toolbar items are set from it next.
                UserSettings.RestoreSplitter(splitContainer1, "StatLog24BatteryWorkload");

                // If either panel is collapsed, the hide buttons vanish and the show buttons
                // appear; image export and zoom stay enabled only while Panel1, the chart, is
                // shown.
                if ((splitContainer1.Panel1Collapsed) || (splitContainer1.Panel2Collapsed))
                {
                    picHideChart.Visible = picHideData.Visible= false;
                    picShowChart.Visible =  picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;
                    statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                    statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
                }
                else
                {
                    picHideChart.Visible = picHideData.Visible = true;
                    picShowChart.Visible = picShowData.Visible = false;
                    statToolBar.ToolItemToggleDataEnabled = false;
                    statToolBar.ToolItemExportImageEnabled = true;
                    statToolBar.ToolItemZoomEnabled = true;
                }

                // Registers this chart with the shared toolbar before the toolbar-driven settings
                // below are read.
                statToolBar.SetActiveChart(ZoomChart, this, true);

                // After base.Init, the chart's saved settings are loaded only when a chart exists.
                base.Init(Database, softwareUser);
                if (ZoomChart.chart != null)
                {
                    ZoomChart.LoadSettings("StatLog24BatteryWorkload");
                }

                // Arms the one-time column autosize and layout restore in dgvData_VisibleChanged,
                // then syncs the zoom bar with the toolbar's zoom state.
                AutoResizeColumns = true;
                statToolBar_Zoom(null, null);

                // Loaded bar settings can change series visibility, so the volumes are recomputed
                // when anything was loaded.
                if (ZoomChart.LoadBarSettings())
                {
                    AdjustVolume();
                }

                if (ZoomChart.chart != null)
                {
                    // Makes the chart read its data fields, including the computed stack start and
                    // end fields, from the bound table.
                    ZoomChart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                // Runs even if setup throws, so the control does not stay with suspended layout.
                ResumeAllLayout();
            }

            // Attached outside the try, so a failed Init leaves no service-mode handler behind;
            // any service-mode change forces a full reload.
            ServiceMode.ActiveChanged += new EventHandler(ServiceMode_ActiveChanged);
        }

        /// <summary>
        /// A change of service mode reloads the whole table, not only changed data.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Keeps the hide-table button left of the vertical scrollbar and brings the visible grid
        /// buttons above the grid's own painting.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if ((picHideData != null) && (dgvData != null))
            {
                picHideData.Location = new System.Drawing.Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
            }

            if ((picHideData != null) && picHideData.Visible)
            {
                picHideData.BringToFront();
            }

            if ((picShowChart != null) && picShowChart.Visible)
            {
                picShowChart.BringToFront();
            }
        }

        /// <summary>
        /// Every splitter drag is stored under the same key that Init restores from.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            UserSettings.SaveSplitter(splitContainer1, "StatLog24BatteryWorkload", true);
        }

        /// <summary>
        /// Axis values are seconds. With a fixed format they become hours: "5400" with "0.0" gives
        /// "1.5" plus the hours unit. Otherwise the value is truncated to Int32 and formatted by
        /// FormatBtr. Text that does not parse is only logged, and the label keeps its text.
        /// </summary>
        private void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    if (AxisYFixedFormat != null)
                    {
                        e.Text = (double.Parse(e.Text) / 3600d).ToString(AxisYFixedFormat) + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        e.Text = UserSettings.FormatBtr((Int64)(Int32)double.Parse(e.Text));
                    }
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
        }

        /// <summary>
        /// e.Point indexes the DefaultView, so the label follows the grid's sort order; a null cell
        /// in the series' column gives an empty label, otherwise the Int32 seconds go through
        /// FormatBtr.
        /// </summary>
        private void chart_GetPointLabel(object sender, PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    string DataPath = Series[e.Series].DataPath;
                    if (dtStatLog24BatteryWorkingTime.DefaultView[e.Point].Row.IsNull(DataPath))
                    {
                        e.Text = "";
                    }
                    else
                    {
                        e.Text = UserSettings.FormatBtr((Int64)(Int32)dtStatLog24BatteryWorkingTime.DefaultView[e.Point].Row[DataPath]);
                    }
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
        }

        /// <summary>
        /// Tooltips exist only for points: the module name, then in bold the series display name
        /// and its formatted value, which stays empty for a null cell.
        /// </summary>
        private void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.HitType == DravoTec.WinForms.HitType.Point)
            {
                string serie = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                string modulName = dtStatLog24BatteryWorkingTime.DefaultView[e.Point].Row["Name"].ToString();
                string dataPath = Series[e.Series].DataPath;
                string wert = "";
                if (!dtStatLog24BatteryWorkingTime.DefaultView[e.Point].Row.IsNull(dataPath))
                {
                    wert = UserSettings.FormatBtr((Int64)(Int32)dtStatLog24BatteryWorkingTime.DefaultView[e.Point].Row[dataPath]);
                }
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", modulName, serie, wert);
            }
            else
            {
                e.Text = "";
            }
        }

        /// <summary>
        /// Weighted sum of the squared channels; the weights add up to 1, so the range is 0 to
        /// 65025. chart_MouseClick compares it with 16900, which is 130 squared: pure red gives
        /// 15671 and gets white text, pure green gives 44932 and gets black text.
        /// </summary>
        private int Brightness2(System.Drawing.Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }

        /// <summary>
        /// A click on an axis hides the point labels of all series; a click on a point or legend
        /// entry toggles the labels of that one series, restyled in the series colour each time.
        /// </summary>
        private void chart_MouseClick(object sender, HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case DravoTec.WinForms.HitType.Axis:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case DravoTec.WinForms.HitType.Point:
                case DravoTec.WinForms.HitType.LegendBox:
                    if (e.Series >= 0)
                    {
                        ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                        // Label placement depends on bar direction: beside the bar end, raised by
                        // 5 pixels, for horizontal bars, and above the bar for vertical ones.
                        if (ZoomChart.chart.AllSeries.Horizontal)
                        {
                            ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Near;
                            ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                        }
                        else
                        {
                            ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Far;
                            ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                            ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(1, 5);
                        }

                        ZoomChart.chart.Series[e.Series].PointLabels.BackColor = ZoomChart.chart.Series[e.Series].Color;
                        // Text colour is black on bright series colours and white on dark ones,
                        // based on Brightness2; the border uses the series colour at half alpha.
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = (Brightness2(ZoomChart.chart.Series[e.Series].Color) > 16900) ? Color.Black : Color.White;
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
            }
        }

        /// <summary>
        /// The toolbar is shared by a group of statistics, so on every activation all its items are
        /// hidden and then only the ones this statistic uses are shown and enabled. Layout is
        /// suspended while items change, and the six handlers attached below are detached again in
        /// Deactivating.
        /// </summary>
        public override void Activate(MEKM3.Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            statToolBar.ToolItemSuspendLayout();
            statToolBar.ToolItemInvisibleAll();
            statToolBar.AddToolStripMenueItems(dgvData);
            statToolBar.ToolItemSelectColumnsEnabled = true;
            statToolBar.ToolItemSelectColumnsVisible = true;
            statToolBar.ToolItemSelectSeriesVisible = true;
            statToolBar.ToolItemRefreshVisible = true;
            StatToolBar.ToolItemToggleDataVisible = true;
            statToolBar.ToolItemRot90Visible = true;
            // No shift numbers apply to this statistic, so the shift selection is cleared and
            // turned off.
            StatToolBar.ToolItemSetShiftNrs(null, false, false, false);
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);
            StatToolBar.ToolItemPercentVisible = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.SetActiveChart(ZoomChart, this, true);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            // Image export and zoom need the chart panel, so they follow whether Panel1 is
            // collapsed.
            if (splitContainer1 != null) {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }

            // These six handlers live only while the control is active, unlike the range, toggle
            // and refresh handlers attached once in Init.
            statToolBar.RefreshData += new EventHandler(StatToolBar_Refresh);
            statToolBar.ExportExcel += new EventHandler(StatToolBar_ExportExcel);
            statToolBar.GetMinDate += new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMinDate);
            statToolBar.GetMaxDate += new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMaxDate);
            statToolBar.Zoom += new EventHandler(statToolBar_Zoom);
            statToolBar.SeriesVisibleChanged += new EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(statToolBar_SeriesVisibleChanged);

            base.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Detaches exactly the six handlers Activate attached, so repeated activations do not
        /// stack them.
        /// </summary>
        public override void Deactivating()
        {
            StatToolBar.RefreshData -= new EventHandler(StatToolBar_Refresh);
            StatToolBar.ExportExcel -= new EventHandler(StatToolBar_ExportExcel);
            statToolBar.GetMinDate -= new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMinDate);
            statToolBar.GetMaxDate -= new EventHandler<ctrlOnlineStatisticToolBar.GetMinMaxEventArgs>(statToolBar_GetMaxDate);
            statToolBar.Zoom -= new EventHandler(statToolBar_Zoom);
            statToolBar.SeriesVisibleChanged -= new EventHandler<ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs>(statToolBar_SeriesVisibleChanged);

            base.Deactivating();
        }

        /// <summary>
        /// Volumes start at 80 and drop by 10 after each group that has a visible series, so later
        /// groups get smaller volumes than earlier visible ones. With all visible: power-on, garage
        /// and no-data 80, use 70, low electrolyte 60, clock setting 50, time error 40; with both
        /// use series hidden, low electrolyte gets 70.
        /// </summary>
        private void AdjustVolume()
        {
            short vol = 80;
            serieNoDataPowerOff.Serie.Volume = vol;
            serieGarage.Serie.Volume = vol;
            seriePowerOn.Serie.Volume = vol;
            if (serieNoDataPowerOff.Serie.Visible || serieGarage.Serie.Visible || seriePowerOn.Serie.Visible)
            {
                vol -= 10;
            }
            serieUsed.Serie.Volume = vol;
            serieBLSUsed.Serie.Volume = vol;
            if (serieUsed.Serie.Visible || serieBLSUsed.Serie.Visible)
            {
                vol -= 10;
            }
            serieELS.Serie.Volume = vol;
            serieELSPower.Serie.Volume = vol;
            if (serieELS.Serie.Visible || serieELSPower.Serie.Visible)
            {
                vol -= 10;
            }
            serieTimeCorrection.Serie.Volume = vol;
            if (serieTimeCorrection.Serie.Visible)
            {
                vol -= 10;
            }
            serieTimeError.Serie.Volume = vol;
        }

        /// <summary>
        /// Volumes always follow the new visibility; the data is re-read only when active, because
        /// the stack start values depend on which series are visible.
        /// </summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            AdjustVolume();
            if (!Activated)
            {
                return;
            }

            if (ZoomChart.chart != null)
            {
                ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }

        /// <summary>
        /// Runs its body once, on the first visibility after Init: autosize, then restore the saved
        /// layout over it, then disarm so later layout changes get saved.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();
                UserSettings.RestoreDataGridView(dgvData, "StatLog24BatteryWorkload");
                AutoResizeColumns = false;
            }
        }

        /// <summary>
        /// Shorthand without a cell format.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }

        /// <summary>
        /// Every time column is read-only and right-aligned, bound by DataPropertyName, and
        /// appended to the grid in call order; Format is set only when given.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible, string Format)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = Name;
            col.HeaderText = HeaderText;
            col.ReadOnly = true;
            if (Format != null)
            {
                col.DefaultCellStyle.Format = Format;
            }
            col.DataPropertyName = DataPropertyName;
            col.Visible = Visible;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Column order is module, hidden module number, the time categories, hidden total,
        /// clock-setting and time-error columns, then the filler. For pretranslation the method
        /// stops before the filler, and Database may be null, so the module column then gets no
        /// icon list or module table.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;
            // The module column shows icon and name looked up in the Modules table by the row's
            // ModulID; the IsValid value picks the icon prefix, with "X" as the prefix for a false
            // value.
            colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
            colModulID.LogProhibition = default(IxleRia.RwDataGridView.XViewTypes);
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colModulID.DataPropertyName = "ModulID";
            colModulID.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvData.Columns.Add(colModulID);

            // Module number stays in the data but is hidden and has no header text.
            colModulNr = AddTextColumn("ModulNr", "", "ModulNr", false);

            colNoDataPowerOffTime = AddTextColumn("NoData", CommonTranslations.NoDataPowerOff, "NoData", true);

            colGarageTime = AddTextColumn("GarageTime", "Werkstatt", "GarageTime", true);

            colPowerTime = AddTextColumn("PowerTime", "PowerOn", "PowerTime", true);

            colUsedTime = AddTextColumn("UsedTime", "Nutzung", "UsedTime", true);
            colELSTime = AddTextColumn("ElektrolytLowTime", "Elektrolyt zu gering", "ElektrolytLowTime", true);
            colELSPowerTime = AddTextColumn("ElektrolytLowPowerTime", "Elektrolyt zu gering nach Neubestromen", "ElektrolytLowPowerTime", true);

            colTotalTime = AddTextColumn("TotalTime", "Gesamtzeit", "TotalTime", false);

            colTimeCorrection = AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);
            colTimeError = AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);

            if (pretranslate)
            {
                return;
            }
            
            // The filler column takes the remaining width with a 24 pixel minimum, so the data
            // columns keep their own widths; it has no data and cannot be sorted.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.MinimumWidth = 24;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        /// <summary>
        /// The layout is saved only after the initial autosize and only when the grid has rows.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (!AutoResizeColumns && dgvData.RowCount > 0)
            {
                UserSettings.SaveDataGridView(dgvData, "StatLog24BatteryWorkload");
            }
        }

        /// <summary>
        /// Same rule as for column state changes.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!AutoResizeColumns && dgvData.RowCount > 0)
            {
                UserSettings.SaveDataGridView(dgvData, "StatLog24BatteryWorkload");
            }
        }

        /// <summary>
        /// Only Int32 values outside the module columns are formatted as times; a negative value is
        /// shown as "- " plus its magnitude, so -90 becomes "- " plus FormatBtr(90). The value is
        /// widened to Int64 first, so negating Int32.MinValue cannot overflow. A formatting
        /// exception is swallowed and leaves default formatting.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex != colModulID.Index) &&
                (e.ColumnIndex != colModulNr.Index) &&
                (e.Value != null) &&
                (e.Value.GetType() == typeof(Int32)))
            {
                try
                {
                    Int64 val = Convert.ToInt64(e.Value);
                    if (val < 0)
                        e.Value = "- " + UserSettings.FormatBtr(val * -1);
                    else
                        e.Value = UserSettings.FormatBtr(val);
                    e.FormattingApplied = true;
                }
                catch { };
            }
        }

        /// <summary>
        /// Public entry point when the user or the battery selection may have changed. Inactive
        /// controls only remember that a full reload is due. Active ones sync the time-error series
        /// with admin mode, do an incremental refresh for the same user with no pending force, or
        /// else rebuild the session list and reload everything.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                if (!object.ReferenceEquals(softwareUser, actualSoftwareUser) || ForceReload)
                {
                    SaveForceReload = true;
                }
                return;
            }

            if ((ZoomChart != null) && (ZoomChart.chart != null) && (ZoomChart.chart.Series.Count > 0))
            {
                // Visibility and Tag of the time-error series follow the admin mode, and the
                // toolbar's series menu is rebuilt so the option appears or disappears.
                if (serieTimeError.Serie.Visible != LocalAdminMode)
                {
                    serieTimeError.Serie.Visible = LocalAdminMode;
                    serieTimeError.Serie.Tag = LocalAdminMode ? null : "!";
                    StatToolBar.AddChartSeriesToolStripMenueItems(); //zwecks Sichtbarkeit Optionsmenu
                }
            }
            
            // Same user object, no force and nothing pending: only changed data is reloaded,
            // decided by the timestamp check in RefreshData(bool).
            if (object.ReferenceEquals(softwareUser, actualSoftwareUser) && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;

            // In admin mode the selected row shows 32 darker per channel than the window colour,
            // clamped at 0, so white 255,255,255 gives 223,223,223; on a black window it is 32
            // lighter, clamped at 255.
            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                int col = 32;
                if (SystemColors.Window != Color.Black)
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb((SystemColors.Window.R - col) > 0 ? SystemColors.Window.R - col : 0, (SystemColors.Window.G - col) > 0 ? SystemColors.Window.G - col : 0, (SystemColors.Window.B - col) > 0 ? SystemColors.Window.B - col : 0);
                }
                else
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb((SystemColors.Window.R + col) < 255 ? SystemColors.Window.R + col : 255, (SystemColors.Window.G + col) < 255 ? SystemColors.Window.G + col : 255, (SystemColors.Window.B + col) < 255 ? SystemColors.Window.B + col : 255);
                }
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                // Outside admin mode the selection colour equals the normal background, so a
                // selected row looks unselected.
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }

            SetSoftwareRights(softwareUser);
            if (Updating)
            {
                return;
            }
            
            // The session list is cleared and refilled with each selected user row that is allowed
            // either because MayView is 0 or because the current user has the battery statistic
            // scope right for it; FillBySession then returns data only for these numbers.
            BatteryNrs.Clear();
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach (DataSetMekm3.UsersRow row in SelectedUserRows)
            {
                if ((int)statToolBar.MayView == 0 || actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.StatisticForBatteries, row.UserID))
                {
                    BatteryNrs.Add(row.UserNr);
                    Database.Dx.taDxNmSessionInt.Insert(Session, row.UserNr);
                }
            }
            // A full reload always follows a rebuilt session list.
            RefreshData(true);
        }

        /// <summary>
        /// The label count depends on the plot area, so layout changes recompute the Y step.
        /// </summary>
        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            AdjustAxisY();
        }

        /// <summary>
        /// Set when the time format changes, so the next AdjustAxisY resets the axis step to 0
        /// before computing a new one; inactive controls keep the flag until then.
        /// </summary>
        bool forceAdjustAxis = false;
        private void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
            forceAdjustAxis = true;
            if (!Activated)
            {
                return;
            }
            AdjustAxisY();
        }


        /// <summary>
        /// Runs a postponed AdjustAxisY once, 200 ms after a re-entrant call was deferred.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
            AdjustAxisY();
        }

        /// <summary>
        /// Null means chart_GetAxisLabel formats axis values with FormatBtr; otherwise it is the
        /// numeric format for the values shown in hours.
        /// </summary>
        string AxisYFixedFormat = null;
        /// <summary>
        /// Depth counter that stops AdjustAxisY from running inside itself; a nested call restarts
        /// tmrAxis instead, so the work happens once after things settle.
        /// </summary>
        int recursionAdjustAxisY = 0;
        /// <summary>
        /// Chooses a Y step so labels do not overlap. The axis range in seconds is divided by how
        /// many labels fit: the pane width or height, scaled by the zoom percentage, divided by the
        /// height of "12:34:56" plus 1. With range 36000, width 600, zoom 100 and label height 14,
        /// 42 labels fit, so step = 857 + 1 = 858; the hour-minute table then gives 900 and the
        /// other table 1800 with format "0.0".
        /// </summary>
        private void AdjustAxisY()
        {
            if (recursionAdjustAxisY > 0)
            {
                tmrAxis.Stop();
                tmrAxis.Start();
                return;
            }
            try
            {
                recursionAdjustAxisY++;
                if (forceAdjustAxis && ZoomChart.chart.AxisY.Step != 0)
                {
                    ZoomChart.chart.AxisY.Step = 0;
                }
                forceAdjustAxis = false;
                Int64 rangeAxisY = (Int64)ZoomChart.chart.AxisY.MainScale.To - (Int64)ZoomChart.chart.AxisY.MainScale.From;
                Int64 labelHeight = System.Windows.Forms.TextRenderer.MeasureText("12:34:56", ZoomChart.chart.AxisY.Font).Height;
                labelHeight += 1;
                Int64 labelCount;
                if (ZoomChart.Horizontal)
                {
                    labelCount = ((Int64)ZoomChart.chart.MainPane.BoundingRectangle.Width) * ZoomChart.HorizontalZoomValue / 100 / labelHeight;
                }
                else
                {
                    labelCount = ((Int64)ZoomChart.chart.MainPane.BoundingRectangle.Height) * ZoomChart.VerticalZoomValue / 100 / labelHeight;
                }
                // With no room for labels, or a range smaller than the label count, the step is
                // reset to 0.
                if (labelCount <= 0 || rangeAxisY <= labelCount)
                {
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;
                    }
                    return;
                }
                Int64 step = rangeAxisY / labelCount;
                step++;
                // Step candidates in seconds, tried in ascending order. The other table starts at
                // 36 s, which is 0.01 h, and holds steps that read as round hour values such as
                // 0.05, 0.1, 0.5 and 1 h.
                int[] RadzitText;
                switch (UserSettings.btrFormat)
                {
                    case BtrFormats.HoursMinutes:
                    case BtrFormats.HoursMinutesSeconds:  // BtrSchichtzeit
                        RadzitText = new int[] { 2, 5, 10, 15, 20, 30, 60, 120, 300, 600, 900, 1200, 1800, 3600,
                                                 7200, 18000, 36000, 72000, 180000, 360000, 720000,
                                                 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000, 
                                               };
                        break;
                    default:
                        RadzitText = new int[] { 36, 72, 180, 360, 720, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000,
                                                 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000, 
                                               };
                        break;
                }
                foreach (int singleRadzitText in RadzitText)
                {
                    // The first candidate larger than the needed step wins; Step is assigned only
                    // when it differs, since the assignment can trigger layout changes.
                    if (step < singleRadzitText)
                    {
                        if (ZoomChart.chart.AxisY.Step != singleRadzitText)
                        {
                            ZoomChart.chart.AxisY.Step = singleRadzitText;
                        }
                        switch (UserSettings.btrFormat)
                        {
                            case BtrFormats.HoursMinutes:
                            case BtrFormats.HoursMinutesSeconds:  // BtrSchichtzeit
                                AxisYFixedFormat = null;
                                break;
                            default:
                                // For hour values the decimals follow the step: up to 180 s (0.05
                                // h) two decimals, up to 1800 s (0.5 h) one, above that none.
                                if (singleRadzitText <= 180)
                                {
                                    AxisYFixedFormat = "0.00";
                                }
                                else if (singleRadzitText <= 1800)
                                {
                                    AxisYFixedFormat = "0.0";
                                }
                                else
                                {
                                    AxisYFixedFormat = "0";
                                }
                                break;
                        }
                        return;
                    }
                }
                // A needed step beyond the largest candidate resets Step to 0.
                if (ZoomChart.chart.AxisY.Step != 0)
                {
                    ZoomChart.chart.AxisY.Step = 0;
                }
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return;
            }
            finally
            {
                // The counter is decremented on every exit, including the early returns and the
                // exception path.
                if (recursionAdjustAxisY > 0)
                {
                    recursionAdjustAxisY--;
                }
            }
        }

        /// <summary>
        /// Counts consecutive failed loads in RefreshData(bool): the first two failures each retry
        /// once, the third does not, and a successful load resets it to 0.
        /// </summary>
        private int errorcount;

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
            // A null ChangedTables list counts as a change to every table; otherwise at least one
            // of the five listed tables must be among the changes.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications before the handle exists or
            // after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again on the UI thread, because the control can be disposed between
                // queuing and running the delegate.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stopped first so each start gives exactly one incremental refresh; a disposal during the
        /// refresh ends it quietly.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                this.tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
        }

        /// <summary>
        /// Reports true if either array is null, the lengths differ, the arrays are empty, or any
        /// byte differs; only two equal non-empty arrays of the same length report no change, so a
        /// failed first query still leads to a reload.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if (t1 == null || t2 == null)
            {
                return true;
            }
            if (t1.Length != t2.Length)
            {
                return true;
            }
            if (t1.Length == 0)
            {
                return true;
            }

            for (int i = 0; i < t1.Length; i++)
            {
                if (t1[i] != t2[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Range changes reload fully when active; otherwise the reload is remembered for the next
        /// public RefreshData.
        /// </summary>
        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }

        /// <summary>
        /// Same handling as a range change.
        /// </summary>
        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }

        /// <summary>
        /// Shows both panels again, swaps the overlay buttons back, saves the splitter and
        /// re-enables the chart-related toolbar items.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24BatteryWorkload", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Collapses Panel1, the chart, so image export and zoom are disabled until the chart comes
        /// back.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24BatteryWorkload", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Collapses Panel2, the grid; the chart stays, so image export and zoom keep their state.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24BatteryWorkload", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Restores both panels; like picHideData_Click, only the toggle item changes on the
        /// toolbar.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24BatteryWorkload", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// Restores both panels and re-enables the chart-related toolbar items.
        /// </summary>
        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24BatteryWorkload", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Core loader. When ReloadAll is set, it first checks view rights. It then asks the server
        /// for the max timestamp of the session's data in the toolbar range and refills the table
        /// when ReloadAll is set or the timestamp changed. The chart title is rewritten on full
        /// reloads. The cursor shows busy throughout and is always restored.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (Updating)
            {
                return;
            }
            if (!Activated)
            {
                return;
            }
            if (ReloadAll)
            {
                // Without any view right the table is emptied and the control is marked as lacking
                // rights; this is checked only on full reloads.
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    NoRights = NoRightTypes.NoRights;
                    dtStatLog24BatteryWorkingTime.Clear();
                    return;
                }
                NoRights = NoRightTypes.OK;
            }

            Cursor currentCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                // If the timestamp query throws a SqlException, MaxTimestamp keeps its old value
                // and a full reload is forced instead.
                byte[] oldMaxTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24Battery_ModulWorkingTime.GetMaxTimestampBySession(statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0), Session);
                }
                catch (SqlException)
                {
                    ReloadAll = true;
                }
                if (ReloadAll || TimestampChanged(oldMaxTimestamp, MaxTimestamp))
                {
                    #region Data

                    dgvData.NoDataVisible = false;
                    // Clearing the cached dates makes the toolbar's min and max lookups query the
                    // database again.
                    FirstDate = LastDate = null;
                    try
                    {
                        dtStatLog24BatteryWorkingTime.Clear();

                        statToolBar.CalcRange();
                        // The first argument is the range length in whole seconds, ticks divided
                        // by TicksPerSecond, so a one-day range passes 86400.
                        int days = (int)((statToolBar.RangeTo.Ticks - statToolBar.RangeFrom.Ticks) / TimeSpan.TicksPerSecond);

                        Database.DstatView.taStatLog24Battery_ModulWorkingTime.FillBySession(dtStatLog24BatteryWorkingTime, days, Session, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0));

                        // The grid shows its no-data text when the refill returned no rows.
                        dgvData.NoDataVisible = dtStatLog24BatteryWorkingTime.Count == 0;
                        // The module sort chosen by header clicks is re-applied to the view by
                        // Name; after a click on another column sortOrder is None and the view is
                        // left as it is.
                        switch (sortOrder)
                        {
                            case SortOrder.Ascending:
                                dtStatLog24BatteryWorkingTime.DefaultView.Sort = "Name ASC";
                                colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                dtStatLog24BatteryWorkingTime.DefaultView.Sort = "Name DESC";
                                colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                            default:
                                break;
                        }
                        errorcount = 0;
                    }
                    catch (Exception ex)
                    {
                        // Each failure shows the error dialog and, per errorcount, retries a full
                        // reload at most twice in a row.
                        frmErrorBox.ShowDialog(this, ErrorNums.IO005, "Mobile Easykey Manager", ex);
                        if (errorcount++ < 2)
                        {
                            RefreshData(true);
                        }
                    }

                    #endregion

                }
                if (ZoomChart.chart != null)
                {
                    #region Cheart Name

                    // The title is rebuilt on full reloads, or while it still holds the "*"
                    // placeholder from Init, as the translated title plus the toolbar's range
                    // text; AutoScroll, when on, is switched off and on again afterwards.
                    if ((ZoomChart.chart.Titles.Count > 0) && (ReloadAll || ZoomChart.chart.Titles[0].Text == "*"))
                    {
                        ZoomChart.chart.Titles[0].Text = Translate("StatLog24BatteryWorkload_Title", "Batterie-Einsatzzeiten") + " (" + StatToolBar.RangeFromTo + ")";
                        if (ZoomChart.chart.AxisX.AutoScroll)
                        {
                            ZoomChart.chart.AxisX.AutoScroll = false;
                            ZoomChart.chart.AxisX.AutoScroll = true;
                        }
                    }

                    #endregion
                }
            }
            finally {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// Shows or hides the zoom bar to match the toolbar, assigning only when the state differs.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (ZoomChart != null)
            {
                if (ZoomChart.ZoomVisible != statToolBar.IsZoom)
                {
                    ZoomChart.ZoomVisible = statToolBar.IsZoom;
                }
            }
        }

        /// <summary>
        /// Toolbar refresh while active: always a full reload.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated)
            {
                return;
            }
            RefreshData(true);
        }

        /// <summary>
        /// Exports the grid as shown, with its columns and sort, only while active.
        /// </summary>
        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated)
            {
                return;
            }

            dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// The database stores dates as a short day count from Globals.NullDate, so 10 means
        /// NullDate plus 10 days. The value is cached until the next full reload; with no data the
        /// event argument is left unchanged.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
            {
                return;
            }
            if (!LastDate.HasValue)
            {
                short? t = Database.DstatView.taStatLog24Battery_ModulWorkingTime.GetMaxDate(Session);
                if (t.HasValue)
                {
                    LastDate = Globals.NullDate.AddDays(t.Value);
                }
            }
            if (LastDate.HasValue)
            {
                e.MinMaxDate = LastDate.Value;
            }
        }

        /// <summary>
        /// Mirror of statToolBar_GetMaxDate for the earliest date, cached in FirstDate.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
            {
                return;
            }
            if (!FirstDate.HasValue)
            {
                short? t = Database.DstatView.taStatLog24Battery_ModulWorkingTime.GetMinDate(Session);
                if (t.HasValue)
                {
                    FirstDate = Globals.NullDate.AddDays(t.Value);
                }
            }
            if (FirstDate.HasValue)
            {
                e.MinMaxDate = FirstDate.Value;
            }
        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click opens the statistic of the row's module in the module tree, or shows the
        /// not-found error.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GotoStatisticOfRow(e, colModulID, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.Goto_DoesNotExists);
        }


        /// <summary>
        /// Tracks only the module sort; the underlying view is sorted by Name so the order matches
        /// the displayed module names, and RefreshData(bool) re-applies it after each refill.
        /// </summary>
        SortOrder sortOrder = SortOrder.Ascending;
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks on the module column alternate between ascending and descending Name
            // order; any other column sets None, leaving that column's automatic grid sort to
            // RefreshData(bool).
            if (e.ColumnIndex == colModulID.Index)
            {
                if (sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24BatteryWorkingTime.DefaultView.Sort = "Name ASC";
                    colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24BatteryWorkingTime.DefaultView.Sort = "Name DESC";
                    colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
            }
            else
            {
                sortOrder = SortOrder.None;
            }
        }

        /// <summary>
        /// The stored user changes only while active, so the reference comparison in the public
        /// RefreshData keeps pointing to the last user seen while active.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated)
            {
                return;
            }

            actualSoftwareUser = softwareUser;
        }

        /// <summary>
        /// Designer-created parts: the grid, the chart zoom bar, the split container, the tooltip
        /// and the two timers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrAxis;

        /// <summary>
        /// components owns the timers and the tooltip, so disposing it stops them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a horizontal split with the chart in Panel1 on top and the grid in
        /// Panel2 below. The refresh timer ticks after 1 ms and the axis timer after 200 ms. The
        /// chart label, tip, click, layout and format events are wired here, as are the grid's
        /// scrollbar, double-click, header-click, selection and visibility events.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ZoomChart = new ctrlOnlineStatisticZoomBar();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolTip1 = new ToolTip(components);
            this.tmrAxis = new System.Windows.Forms.Timer(components);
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
            this.ZoomChart.GetAxisLabel += new EventHandler<AxisLabelEventArgs>(chart_GetAxisLabel);
            this.ZoomChart.GetPointLabel += new EventHandler<PointLabelEventArgs>(chart_GetPointLabel);
            this.ZoomChart.GetTip += new EventHandler<GetTipEventArgs>(chart_GetTip);
            this.ZoomChart.MouseClick += new EventHandler<HitTestEventArgs>(chart_MouseClick);
            this.ZoomChart.LayoutChanged += new System.EventHandler(this.zoomchart_LayoutChanged);
            this.ZoomChart.BtrFormatChanged += new EventHandler(this.ZoomChart_BtrFormatChanged);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(216, 222, 229);
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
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
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 272);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new System.EventHandler(this.dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // ctrlOnlineBatteryStatisticBatterieEinsatzzeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineBatteryStatisticBatterieEinsatzzeiten";
            this.Size = new System.Drawing.Size(693, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Couples one chart series with the data field holding its Int32 seconds, plus optional
        /// start and end fields computed per row, so the series can be drawn as a bar segment
        /// stacked on other series.
        /// </summary>
        private class SerieType
        {
            string id;
            string dataPath;
            string displayName;
            /// <summary>
            /// Stacking inputs: maxFrom values can raise the start, stackedFrom values add to it,
            /// stackedMinusFrom values subtract from it.
            /// </summary>
            SerieType[] maxFrom;
            SerieType[] stackedFrom;
            SerieType[] stackedMinusFrom;
            SeriesAttributes serie;
            NumericDataField dfData;
            NumericDataField dfDataStart;
            NumericDataField dfDataEnd;

            /// <summary>
            /// dfData reads the Int32 column named by DataPath and carries the series ID and
            /// display name.
            /// </summary>
            public SerieType(string ID, string DataPath, string DisplayName, SeriesAttributes Serie)
            {
                id = ID;
                dataPath = DataPath;
                displayName = DisplayName;
                serie = Serie;
                dfData = new NumericDataField(typeof(Int32)) { DataPath = dataPath, ID = id, DisplayName = displayName };
            }

            public string DataPath { get { return dataPath; } }
            public SeriesAttributes Serie { get { return serie; } }
            /// <summary>
            /// Plain stacking: the bar starts where the sum of the given series ends.
            /// </summary>
            public void AddStacked(params SerieType[] StackedFrom)
            {
                AddStacked(null, null, StackedFrom);
            }

            /// <summary>
            /// Copies the given arrays and builds the start and end fields; another call replaces
            /// the earlier setup. The start field is labelled "!" and the end field gets the
            /// series' display name.
            /// </summary>
            public void AddStacked(SerieType[] MaxFrom, SerieType[] StackedMinusFrom, params SerieType[] StackedFrom)
            {
                if (MaxFrom != null)
                {
                    maxFrom = new SerieType[MaxFrom.Length];
                    for (int i = 0; i < MaxFrom.Length; i++)
                    {
                        maxFrom[i] = MaxFrom[i];
                    }
                }

                if (StackedMinusFrom != null)
                {
                    stackedMinusFrom = new SerieType[StackedMinusFrom.Length];
                    for (int i = 0; i < StackedMinusFrom.Length; i++)
                    {
                        stackedMinusFrom[i] = StackedMinusFrom[i];
                    }
                }

                if (StackedFrom != null)
                {
                    stackedFrom = new SerieType[StackedFrom.Length];
                    for (int i = 0; i < StackedFrom.Length; i++)
                    {
                        stackedFrom[i] = StackedFrom[i];
                    }
                }
                dfDataStart = new NumericDataField() { ID = id + "Start", DisplayName = "!", GetValueDelegate = delegate(object item)
                {
                    try
                    {
                        // Only visible stacked series add their value. If any of them is hidden,
                        // the subtractions are skipped. A visible maxFrom value larger than the
                        // sum replaces it. If reading or unboxing a value throws, for example on a
                        // null cell, the start is null for that row.
                        bool visible = true;
                        Int32 start = 0;

                        if (stackedFrom != null)
                        {
                            foreach (SerieType st in stackedFrom)
                            {
                                if(st.serie.Visible){
                                  start += (Int32)st.dfData.GetValue(item);
                                }
                                else{
                                  visible = false;
                                }
                            }
                        }
                        if (visible && stackedMinusFrom != null)
                        {
                            foreach (SerieType st in stackedMinusFrom)
                            {
                                start -= (Int32)st.dfData.GetValue(item);
                            }
                        }
                        if (maxFrom != null)
                        {
                            foreach (SerieType st in maxFrom)
                            {
                                if (st.serie.Visible)
                                {
                                    Int32 val = (Int32)st.dfData.GetValue(item);
                                    if (val > start)
                                    {
                                        start = val;
                                    }
                                }
                            }
                        }
                        return start;
                    }
                    catch
                    {
                        return null;
                    }
                }
                };

                // End = start + own value, so start 6000 and own 300 give a bar from 6000 to 6300;
                // if either part fails, the end is null.
                dfDataEnd = new NumericDataField() { ID = id + "End", DisplayName = displayName, GetValueDelegate = delegate(object item)
                {
                    try
                    {
                        return ((Int32)dfDataStart.GetValue(item) + (Int32)dfData.GetValue(item));
                    }
                    catch
                    {
                        return null;
                    }
                }
                };
            }

            /// <summary>
            /// Stacked series add their start and end fields as well, so the chart can read them;
            /// must be called after AddStacked.
            /// </summary>
            public void AddDataFields(DataFieldCollection DataFields)
            {
                DataFields.Add(dfData);
                if (stackedFrom != null)
                {
                    DataFields.Add(dfDataStart);
                    DataFields.Add(dfDataEnd);
                }
            }

            /// <summary>
            /// Unstacked series bind only Y, so their bar starts at zero; stacked series bind YFrom
            /// to the start and Y to the end, so the bar covers just their own segment.
            /// </summary>
            public void AddBindings()
            {
                if (dfDataStart == null || dfDataEnd == null) {
                    serie.Bindings.Y = dfData;
                }
                else {
                    serie.Bindings.YFrom = dfDataStart;
                    serie.Bindings.Y = dfDataEnd;
                }
            }
        }
    }
}
