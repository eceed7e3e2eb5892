/*
 * Shows each module's login, usage, garage, crash relay, time correction and time error durations
 * for the selected users, as a horizontal Gantt chart above a grid. Both views are bound to one
 * data table. Init builds the grid columns, the chart data fields and the series, then restores
 * the saved layout. Activate and Deactivating attach and detach the shared toolbar handlers while
 * the view is shown. RefreshData(softwareUser, ForceReload) refills the user and module sessions,
 * and RefreshData(bool) loads rows by session and day range, skips a refill when the maximum
 * timestamp is unchanged and deletes modules the user may not see; AdjustAxisY picks a readable
 * Y-axis step.
 */
using DravoTec.WinForms;
using DravoTec.WinForms.Galleries;
using MEKM3.Properties;
using ValsaRa;
using ValsaRa.DataSetDstatViewTableAdapters;
using MekmSession;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using SysaVo.WinForms.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SortOrder = System.Windows.Forms.SortOrder;

namespace MEKM3
{
    public partial class ctrlOnlineUserStatisticModulEinsatzzeiten : InitTransUser, IStatisticInterface
    {
        /// <summary>
        /// Holds the UserNr of each user whose data is queried; its SessionID goes to every table
        /// adapter query, and its Count goes into the chart title.
        /// </summary>
        private SessionNr UserSession;
        /// <summary>
        /// Filled only for restricted users, with the modules of the scopes they may see;
        /// RefreshData(bool) deletes rows whose ModulNr this session does not contain.
        /// </summary>
        private SessionNr ModulSession;
        /// <summary>
        /// True while Init wires up the control; both RefreshData overloads return early while it
        /// is set.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Frozen first column with module icon and name, looked up through the ModulID Guid;
        /// sorting by it is done on DefaultView by Name in dgvData_ColumnHeaderMouseClick.
        /// </summary>
        private RwDataGridViewImageTextListColumn<Guid> colModulID;
        private DataGridViewTextBoxColumn colModulNr;
        private DataGridViewTextBoxColumn colTimeCorrection;
        private DataGridViewTextBoxColumn colTimeError;
        private DataGridViewTextBoxColumn colGarageTime;
        private DataGridViewTextBoxColumn colCrashRelaisTime;
        private DataGridViewTextBoxColumn colLoginTime;
        private DataGridViewTextBoxColumn colUsedTime;
        private DataGridViewTextBoxColumn colDummy;
        /// <summary>
        /// The one table behind both the grid and the chart; it is cleared and refilled on each
        /// full load, so both views show the same rows.
        /// </summary>
        private DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable dtStatLog24User_ModulWorkingTime = new DataSetDstatView.StatLog24User_ModulWorkingTimeDataTable();
        /// <summary>
        /// Highest row timestamp returned by the last query; RefreshData(bool) compares it through
        /// TimestampChanged to decide whether to refill.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];
        private DravoTec.WinForms.SeriesAttributes serieGarage;
        private DravoTec.WinForms.SeriesAttributes serieCrash;
        private DravoTec.WinForms.SeriesAttributes serieLogin;
        private DravoTec.WinForms.SeriesAttributes serieUsed;
        private DravoTec.WinForms.SeriesAttributes serieTimeCorrection;
        private DravoTec.WinForms.SeriesAttributes serieTimeError;
        /// <summary>
        /// Column name of the raw value behind each chart series, indexed by series number, so
        /// point labels and tips show the duration itself and not the computed bar ends.
        /// </summary>
        private string[] SeriesDataPath;
        /// <summary>
        /// Direction of the Name sort on DefaultView; it becomes None when another column header is
        /// clicked, and RefreshData(bool) then leaves the view's sort untouched.
        /// </summary>
        private SortOrder sortOrder = SortOrder.Ascending;
        /// <summary>
        /// User the current rights apply to; set by SetSoftwareRights only while activated and
        /// compared in RefreshData(softwareUser, ...) to detect a user change.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Cached first and last day with data for the user session, handed to the toolbar's
        /// min/max date requests; reset to null on each refill so they are queried again.
        /// </summary>
        private DateTime? FirstDate;
        private DateTime? LastDate;
        /// <summary>
        /// Overlay buttons created in Init: picHideChart and picShowData sit on the chart,
        /// picHideData and picShowChart on the grid; the hide pair shows while both panels are
        /// open, the show pair while one is collapsed.
        /// </summary>
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
        private ctrlOnlineStatisticToolBar statToolBar;
        /// <summary>
        /// True until the grid first becomes visible; while set, column width and state changes are
        /// not saved, so the first auto-size cannot overwrite the stored layout.
        /// </summary>
        private bool AutoResizeColumns;
        /// <summary>
        /// Records a reload request that came while the view was not activated; the next
        /// RefreshData(softwareUser, ...) then reloads fully instead of incrementally.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// Set when the duration format changes; makes the next AdjustAxisY reset the axis step to
        /// 0 before computing a new one.
        /// </summary>
        private bool forceAdjustAxis;

        /// <summary>
        /// At run time only double buffering is set here and InitializeComponent is left to Init.
        /// In the designer, or when all texts are pre-translated, the components are built at once.
        /// Pre-translation also creates and translates the columns, without the filler column.
        /// </summary>
        public ctrlOnlineUserStatisticModulEinsatzzeiten()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                this.InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Passes through the static ctrlOnlineStatistic.LocalAdminMode, hidden from the designer;
        /// it decides whether the time-error series is shown and how the selection is coloured.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode
        {
            get
            {
                return MEKM3.ctrlOnlineStatistic.LocalAdminMode;
            }
        }

        /// <summary>
        /// Shared toolbar; Init subscribes to it and configures it without a null check, so it has
        /// to be assigned before Init runs.
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>
        /// Registers the title text and its default under the key that RefreshData(bool) later
        /// formats with the user count.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("StatLog24UserModulWorkingTime_Title", "Einsatzzeiten über {0} Benutzer");
        }

        /// <summary>
        /// Undoes what Init subscribed. The ServiceMode handler is removed in every case, the rest
        /// only once Initialized is set. Both sessions are then disposed and the notify handler
        /// detached before the base class cleans up.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.RefreshData -= statToolBar_RefreshData;
                this.dgvData.CellFormatting -= dgvData_CellFormatting;
                this.dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
                this.dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;

                if (!(UserSession == null))
                {
                    UserSession.Dispose();
                    UserSession = null;
                }
                if (!(ModulSession == null))
                {
                    ModulSession.Dispose();
                    ModulSession = null;
                }
                if (!(Database == null) && Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            base.InitDispose();
        }

        /// <summary>
        /// Builds the components, grid and chart, then restores the saved layout and loads the
        /// chart. ResumeAllLayout runs in finally even if a step throws, and the ServiceMode
        /// handler is attached only after the whole setup has passed.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            this.InitializeComponent();
            base.Translate(true);

            try
            {
                // Keeps both RefreshData overloads idle until the grid and toolbar wiring below is
                // complete; it is cleared again before chart setup.
                Updating = true;

                // Both sessions are created once per control on the database connection and
                // disposed in InitDispose.
                UserSession = new SessionNr(Database.Connection);
                ModulSession = new SessionNr(Database.Connection, true);

                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                this.dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
                // Row height follows the user's icon size plus 4 pixels, for example 20 for
                // 16-pixel icons; fixed heights replace the designer's AllCells auto-sizing.
                this.dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                this.dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Columns come only from AddColumns; with auto-generation off, the table's other
                // fields stay out of the grid.
                this.dgvData.AutoGenerateColumns = false;
                this.dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                this.dgvData.DataSource = dtStatLog24User_ModulWorkingTime;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);

                // Every column becomes automatically sortable, including the module column that
                // AddColumns set to Programmatic; only the filler column is excluded again.
                foreach (DataGridViewColumn col in dgvData.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // The counter configuration hides one of the two duration columns: Left hides
                // usage, Right hides login time. The chart series follow the same rule further
                // down.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Left)
                {
                    this.colUsedTime.HeaderText = "";
                    this.colUsedTime.Visible = false;
                }
                else if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Right)
                {
                    this.colLoginTime.HeaderText = "";
                    this.colLoginTime.Visible = false;
                }

                this.colModulID.Frozen = true;

                // Initial sort on the module column; later module sorts go through DefaultView in
                // dgvData_ColumnHeaderMouseClick.
                this.dgvData.Sort(colModulID, ListSortDirection.Ascending);

                // These toolbar subscriptions stay until InitDispose, unlike those in Activate,
                // which are removed in Deactivating.
                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.RefreshData += statToolBar_RefreshData;

                this.dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                this.dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                // Cleared before chart setup and base.Init, so later refresh calls are no longer
                // blocked.
                Updating = false;

                // Chart setup only runs when the zoom bar holds a chart; otherwise the series
                // fields stay null.
                if (this.ZoomChart.chart != null)
                {

                    this.ZoomChart.chart.DataSource = this.dtStatLog24User_ModulWorkingTime;

                    // Data fields read the table's columns by name; fields with DisplayName "!"
                    // and Visible false are helpers feeding bar start and end values.
                    StringDataField dfName = new StringDataField
                    {
                        DataPath = "Name",
                        ID = "ID",
                        DisplayName = CommonTranslations.Modul
                    };

                    NumericDataField dfTimeCorrection = new NumericDataField(typeof(int))
                    {
                        DataPath = "TimeCorrection",
                        ID = "TimeCorrection",
                        DisplayName = "!",
                        Visible = false

                    };

                    NumericDataField dfGarage = new NumericDataField(typeof(int))
                    {
                        DataPath = "GarageTime",
                        ID = "GarageTime",
                        DisplayName = "!",
                        Visible = false
                    };

                    NumericDataField dfLogin = new NumericDataField(typeof(int))
                    {
                        DataPath = "LoginTime",
                        ID = "LoginTime",
                        DisplayName = CommonTranslations.LoggedIn
                    };
                    NumericDataField dfUsed = new NumericDataField(typeof(int))
                    {
                        DataPath = "UsedTime",
                        ID = "UsedTime",
                        DisplayName = CommonTranslations.Utilisation
                    };
                    NumericDataField dfCrash = new NumericDataField(typeof(int))
                    {
                        DataPath = "CrashRelaisTime",
                        ID = "CrashRelaisTime",
                        DisplayName = CommonTranslations.CrashRelais
                    };
                    NumericDataField dfTimeError = new NumericDataField(typeof(int))
                    {
                        DataPath = "TimeError",
                        ID = "TimeError",
                        DisplayName = CommonTranslations.TimeError
                    };

                    // Start of the garage bar: the login time, or the usage time when login is
                    // hidden, so garage is drawn after it. Example: login 3600 and garage 600 give
                    // a garage bar from 3600 to 4200 through dfGarageEnd. A failed cast returns
                    // null, leaving that item without a bar.
                    NumericDataField dfGarageStart = new NumericDataField
                    {
                        ID = "GarageStart",
                        DisplayName = "!",
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                int i = 0;
                                // Only one of login or usage counts; with neither visible the
                                // garage bar starts at 0.
                                if (this.serieLogin.Visible)
                                {
                                    i += (int)dfLogin.GetValue(item);
                                }
                                else if (this.serieUsed.Visible)
                                {
                                    i += (int)dfUsed.GetValue(item);
                                }
                                return i;
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };

                    // End of the garage bar is its start plus the garage duration; if either cast
                    // fails, the item gets null.
                    NumericDataField dfGarageEnd = new NumericDataField
                    {
                        ID = "GarageEnd",
                        DisplayName = CommonTranslations.Garage,
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                return (int)dfGarageStart.GetValue(item) + (int)dfGarage.GetValue(item);
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };

                    // Start of the time-correction bar: visible garage plus login or usage time,
                    // raised to the crash relay time if that is larger. Example: garage 600, login
                    // 3600 and crash 5000 give 4200, then 5000.
                    NumericDataField dfTimeCorrectionStart = new NumericDataField
                    {
                        ID = "TimeCorrectionStart",
                        DisplayName = "!",
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                int i = 0;
                                if (this.serieGarage.Visible)
                                {
                                    // Here null values count as 0, unlike dfGarageStart, so a
                                    // missing value shortens the start instead of dropping the
                                    // point.
                                    i += (int?)dfGarage.GetValue(item) ?? 0;
                                }
                                if (this.serieLogin.Visible)
                                {
                                    i += (int?)dfLogin.GetValue(item) ?? 0;
                                }
                                else if (this.serieUsed.Visible)
                                {
                                    i += (int?)dfUsed.GetValue(item) ?? 0;
                                }
                                if (this.serieCrash.Visible)
                                {
                                    int j = (int?)dfCrash.GetValue(item) ?? 0;
                                    if (j > i)
                                    {
                                        i = j;
                                    }
                                }
                                return i;
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };

                    // End of the time-correction bar: its start plus the correction duration; a
                    // start of 5000 and a correction of 120 end at 5120.
                    NumericDataField dfTimeCorrectionEnd = new NumericDataField
                    {
                        ID = "TimeCorrectionEnd",
                        DisplayName = CommonTranslations.TimeCorrection,
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                return (int)dfTimeCorrectionStart.GetValue(item) + (int)dfTimeCorrection.GetValue(item);
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };


                    // All eleven fields are registered, the helpers included, so reading the data
                    // computes their values for each item.
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfName);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrection);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarage);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrash);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrectionStart);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarageStart);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrectionEnd);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarageEnd);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfLogin);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfUsed);
                    this.ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeError);

                    // Six series, with indexes assigned from 5 down to 0: Garage 5, Login 4, Used
                    // 3, Crash 2, TimeCorrection 1, TimeError 0. SeriesDataPath uses the same
                    // index, and the label and tip handlers rely on that.
                    this.SeriesDataPath = new string[6];

                    this.ZoomChart.chart.Data.Series = 6;
                    int n = this.ZoomChart.chart.Data.Series - 1;
                    SeriesDataPath[n] = "GarageTime";
                    this.serieGarage = this.ZoomChart.chart.Series[n--];
                    SeriesDataPath[n] = "LoginTime";
                    this.serieLogin = this.ZoomChart.chart.Series[n--];
                    SeriesDataPath[n] = "UsedTime";
                    this.serieUsed = this.ZoomChart.chart.Series[n--];
                    SeriesDataPath[n] = "CrashRelaisTime";
                    this.serieCrash = this.ZoomChart.chart.Series[n--];
                    SeriesDataPath[n] = "TimeCorrection";
                    this.serieTimeCorrection = this.ZoomChart.chart.Series[n--];
                    SeriesDataPath[n] = "TimeError";
                    this.serieTimeError = this.ZoomChart.chart.Series[n--];

                    // Garage and time correction are floating bars between their computed start
                    // and end; the other series are bound only to their raw value.
                    this.serieGarage.Bindings.YFrom = dfGarageStart;
                    this.serieGarage.Bindings.Y = dfGarageEnd;
                    this.serieLogin.Bindings.Y = dfLogin;
                    this.serieUsed.Bindings.Y = dfUsed;
                    this.serieCrash.Bindings.Y = dfCrash;
                    this.serieTimeCorrection.Bindings.YFrom = dfTimeCorrectionStart;
                    this.serieTimeCorrection.Bindings.Y = dfTimeCorrectionEnd;
                    this.serieTimeError.Bindings.Y = dfTimeError;

                    this.ZoomChart.chart.AxisX.Bindings.Label = dfName;

                    // Placeholder title; RefreshData(bool) replaces the text while it is still
                    // "*".
                    this.ZoomChart.chart.Titles.Add(new TitleDockable("*"));

                    // Gantt gallery with horizontal series and overlapping bars draws all series
                    // of a module in one row, with one X step per module.
                    this.ZoomChart.chart.Gallery = Gallery.Gantt;
                    this.ZoomChart.chart.AllSeries.Horizontal = true;
                    this.ZoomChart.chart.AxisX.Step = 1;
                    ((Bar)this.ZoomChart.chart.GalleryAttributes).Overlap = true;

                    // Initial thicknesses, equal to AdjustVolume's case with login and usage both
                    // visible; AdjustVolume recomputes them once visibility is set below.
                    this.serieGarage.Volume = 85;
                    this.serieLogin.Volume = 85;
                    this.serieUsed.Volume = 65;
                    this.serieCrash.Volume = 45;
                    this.serieTimeCorrection.Volume = 35;
                    this.serieTimeError.Volume = 25;

                    this.serieGarage.Color = MekmColors.Garage;
                    this.serieCrash.Color = MekmColors.CrashRelais;
                    this.serieLogin.Color = MekmColors.LogOn;
                    this.serieUsed.Color = MekmColors.Effective;
                    this.serieTimeCorrection.Color = Color.White;
                    this.serieTimeCorrection.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    this.serieTimeCorrection.Pattern = HatchStyle.DiagonalCross;
                    this.serieTimeCorrection.Border.Style = DashStyle.Solid;
                    this.serieTimeCorrection.Border.Color = Color.Gray;
                    this.serieTimeCorrection.Border.Visible = true;
                    this.serieTimeError.Color = Color.Red;
                    this.serieTimeError.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    this.serieTimeError.Pattern = HatchStyle.DiagonalCross;

                    // The time-error series shows only in local admin mode;
                    // RefreshData(softwareUser, ...) keeps it in step when the mode changes.
                    this.serieTimeError.Visible = this.LocalAdminMode;
                    this.serieTimeError.Tag = (this.LocalAdminMode ? null : "!");

                    // Same counter rule as for the grid columns; a hidden series gets the Tag "!",
                    // the marker also used for the time-error series.
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Left)
                    {
                        this.serieUsed.Visible = false;
                        this.serieUsed.Tag = "!";
                    }
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Right)
                    {
                        this.serieLogin.Visible = false;
                        this.serieLogin.Tag = "!";
                    }

                    this.AdjustVolume();

                    this.ZoomChart.chart.AxisX.Inverted = true;
                    this.ZoomChart.chart.AxisX.AutoScroll = true;
                    this.ZoomChart.chart.AxisY.LabelAngle = 90;
                    // Y values are durations carried as plain numbers; chart_GetAxisLabel turns
                    // each label into the user's duration format or into hours.
                    this.ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    this.ZoomChart.chart.AxisY.LabelsFormat.Decimals = 1;
                    this.ZoomChart.chart.AxisY.Notify = true;

                    // Built-in action bars, context menus and hover highlighting are switched off;
                    // clicks are handled in chart_MouseClick.
                    this.ZoomChart.chart.ActionBars.Enabled = false;
                    this.ZoomChart.chart.ContextMenus = false;
                    this.ZoomChart.chart.Highlight.Enabled = false;

                }

                // Overlay buttons are built in code and placed 24 pixels from the edges they are
                // anchored to, so they stay in those corners when the panels resize.
                picShowData = new PictureBox();
                this.picShowData.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
                this.picShowData.BackColor = Color.Transparent;
                this.picShowData.Image = Resources.ButtonData;
                this.picShowData.Location = new Point(this.ZoomChart.Width - 24, this.ZoomChart.Height - 24);
                this.picShowData.Name = "picShowData";
                this.picShowData.Size = new Size(24, 24);
                this.picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picShowData.TabIndex = 2;
                this.picShowData.TabStop = false;
                this.picShowData.Click += new EventHandler(picShowData_Click);
                this.toolTip1.SetToolTip(this.picShowData, CommonTranslations.ShowTable);


                picHideChart = new PictureBox();
                this.picHideChart.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                this.picHideChart.BackColor = Color.Transparent;
                this.picHideChart.Image = Resources.ButtonRedX;
                this.picHideChart.Location = new Point(this.ZoomChart.Width - 24, 0);
                this.picHideChart.Name = "picHideChart";
                this.picHideChart.Size = new Size(24, 24);
                this.picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picHideChart.TabIndex = 1;
                this.picHideChart.TabStop = false;
                this.picHideChart.Click += new EventHandler(picHideChart_Click);
                this.toolTip1.SetToolTip(this.picHideChart, CommonTranslations.HideChart);

                // BringToFront keeps both buttons above the chart drawing.
                this.ZoomChart.Controls.Add(this.picShowData);
                this.ZoomChart.Controls.Add(this.picHideChart);
                this.picShowData.BringToFront();
                this.picHideChart.BringToFront();


                picHideData = new PictureBox();
                this.picHideData.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                this.picHideData.BackColor = Color.Transparent;
                this.picHideData.Image = Resources.ButtonRedX;
                // The hide button is moved left by the scroll bar width when the vertical scroll
                // bar shows; dgvData_ScrollBarVisibleChanged repeats this when the scroll bar
                // appears or disappears.
                this.picHideData.Location = new Point(this.dgvData.Width - 24 - (this.dgvData.VerticalScrollbarVisible ? this.dgvData.VerticalScrollbarWidth : 0), 0);
                this.picHideData.Name = "picHideData";
                this.picHideData.Size = new Size(24, 24);
                this.picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picHideData.TabIndex = 1;
                this.picHideData.TabStop = false;
                this.picHideData.Click += new EventHandler(picHideData_Click);
                this.toolTip1.SetToolTip(this.picHideData, CommonTranslations.HideTable);


                picShowChart = new PictureBox();
                this.picShowChart.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                this.picShowChart.BackColor = Color.Transparent;
                this.picShowChart.Image = Resources.ButtonBars;
                this.picShowChart.Location = new Point(this.dgvData.Width - 24, 0);
                this.picShowChart.Name = "picShowChart";
                this.picShowChart.Size = new Size(24, 24);
                this.picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                this.picShowChart.TabIndex = 2;
                this.picShowChart.TabStop = false;
                this.picShowChart.Click += new EventHandler(picShowChart_Click);
                this.toolTip1.SetToolTip(this.picShowChart, CommonTranslations.ShowChart);

                this.dgvData.Controls.Add(this.picHideData);
                this.dgvData.Controls.Add(this.picShowChart);


                // Restores the saved splitter under the same key used when saving; the button
                // pairs and toolbar items are then set to match any collapsed panel.
                MekmUserSettings.UserSettings.RestoreSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime");

                // With one panel collapsed the show buttons appear and the toggle item is enabled;
                // image export and zoom are enabled only while the chart panel is open.
                if (this.splitContainer1.Panel1Collapsed || this.splitContainer1.Panel2Collapsed)
                {
                    this.picHideChart.Visible =
                    this.picHideData.Visible = false;
                    this.picShowChart.Visible =
                    this.picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;
                    statToolBar.ToolItemExportImageEnabled = !this.splitContainer1.Panel1Collapsed;
                    statToolBar.ToolItemZoomEnabled = !this.splitContainer1.Panel1Collapsed;
                }
                else
                {
                    this.picHideChart.Visible =
                    this.picHideData.Visible = true;
                    this.picShowChart.Visible =
                    this.picShowData.Visible = false;
                    statToolBar.ToolItemToggleDataEnabled = false;
                    statToolBar.ToolItemExportImageEnabled = true;
                    statToolBar.ToolItemZoomEnabled = true;
                }

                // base.Init runs only after the grid and chart exist; the saved chart settings are
                // applied on top afterwards.
                base.Init(Database, softwareUser);

                if (this.ZoomChart.chart != null)
                {
                    ZoomChart.LoadSettings("StatLog24User_ModulWorkingTime");
                }
                // Lets the first dgvData_VisibleChanged auto-size the columns and restore the
                // saved grid layout before width changes are saved again.
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(this.ZoomChart, this, true);

                statToolBar_Zoom(null, null);

                // When bar settings were loaded, AdjustVolume recomputes the thicknesses for the
                // current series visibility.
                if (ZoomChart.LoadBarSettings())
                {
                    AdjustVolume();
                }

                if (this.ZoomChart.chart != null)
                {
                    // Reads the table contents into the chart once all fields and series are in
                    // place.
                    this.ZoomChart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                base.ResumeAllLayout();
            }
            ServiceMode.ActiveChanged += this.ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Entering or leaving service mode requests a full reload; while service mode is active,
        /// RefreshData(bool) clears the table instead of loading.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Example: a grid 693 pixels wide with a 17-pixel scroll bar puts the hide button at x =
        /// 693 - 24 - 17 = 652. Visible buttons are then brought back above the grid.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && this.dgvData != null)
            {
                this.picHideData.Location = new Point(this.dgvData.Width - 24 - (this.dgvData.VerticalScrollbarVisible ? this.dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (this.picHideData != null && this.picHideData.Visible)
            {
                this.picHideData.BringToFront();
            }
            if (this.picShowChart != null && this.picShowChart.Visible)
            {
                this.picShowChart.BringToFront();
            }
        }

        /// <summary>
        /// Each splitter move is saved under this statistic's settings key.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime", true);
        }


        #region DravoTec

        /// <summary>
        /// Y labels arrive as numbers of seconds. With a fixed format from AdjustAxisY they are
        /// shown as hours, for example "5400" with "0.0" gives 1.5 and the hours unit; otherwise
        /// FormatBtr formats the whole seconds. A parse failure only logs to the console and leaves
        /// the text unchanged.
        /// </summary>
        void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    if (this.AxisYFixedFormat != null)
                    {
                        e.Text = (double.Parse(e.Text) / 3600).ToString(this.AxisYFixedFormat) + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        e.Text = MekmUserSettings.UserSettings.FormatBtr((long)(int)(double.Parse(e.Text)));
                    }
                }
            }
            catch (System.Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }
        /// <summary>
        /// Point labels show the raw column value of the clicked series, not the computed bar end,
        /// and a null column gives an empty label. The point index is used as a row index into
        /// DefaultView, so chart point order and view order have to match.
        /// </summary>
        void chart_GetPointLabel(object sender, PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    string DataPath = this.SeriesDataPath[e.Series];
                    if (this.dtStatLog24User_ModulWorkingTime.DefaultView[e.Point].Row.IsNull(DataPath))
                    {
                        e.Text = "";
                    }
                    else
                    {
                        e.Text = MekmUserSettings.UserSettings.FormatBtr((long)(int)this.dtStatLog24User_ModulWorkingTime.DefaultView[e.Point].Row[DataPath]);
                    }
                }
            }
            catch (System.Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }

        /// <summary>
        /// Tooltip for a point: the module name, then the series name and formatted value in bold;
        /// any other hit clears the tip. The name comes from the Y binding, which is why
        /// dfGarageEnd and dfTimeCorrectionEnd carry the readable names.
        /// </summary>
        void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.HitType == HitType.Point)
            {
                string SeriesName = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                string ObjectName = this.dtStatLog24User_ModulWorkingTime.DefaultView[e.Point].Row["Name"].ToString();
                string DataPath = this.SeriesDataPath[e.Series];
                string ObjectValue = "";
                if (!this.dtStatLog24User_ModulWorkingTime.DefaultView[e.Point].Row.IsNull(DataPath))
                {
                    ObjectValue = MekmUserSettings.UserSettings.FormatBtr((long)(int)this.dtStatLog24User_ModulWorkingTime.DefaultView[e.Point].Row[DataPath]);
                }
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", ObjectName, SeriesName, ObjectValue);
                return;
            }
            e.Text = "";
        }

        /// <summary>
        /// Weighted squared brightness with weights summing to 1, so white gives 65025.
        /// chart_MouseClick compares it with 16900: pure red gives 255*255*0.241 = 15671, below
        /// 16900, so its labels get white text.
        /// </summary>
        int Brightness2(Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }

        /// <summary>
        /// A background click hides all point labels. A click on a point or series toggles the
        /// labels of that series alone, coloured like the series, with placement depending on
        /// whether the series are horizontal.
        /// </summary>
        void chart_MouseClick(object sender, HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case HitType.Background:
                    this.ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case HitType.Point:
                case HitType.Series:
                    {
                        if (e.Series >= 0)
                        {
                            ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                            if (this.ZoomChart.chart.AllSeries.Horizontal)
                            {
                                this.ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Center;
                                this.ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Near;
                                this.ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                            }
                            else
                            {
                                this.ZoomChart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Far;
                                this.ZoomChart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                                this.ZoomChart.chart.Series[e.Series].PointLabels.Offset = new Point(1, 5);
                            }
                            this.ZoomChart.chart.Series[e.Series].PointLabels.BackColor = this.ZoomChart.chart.Series[e.Series].Color;
                            this.ZoomChart.chart.Series[e.Series].PointLabels.TextColor = Brightness2(this.ZoomChart.chart.Series[e.Series].Color) > 16900 ? Color.Black : Color.White;
                            this.ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, this.ZoomChart.chart.Series[e.Series].Color);
                            this.ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                            // XOR with true toggles, so a second click on the same series hides
                            // its labels again.
                            this.ZoomChart.chart.Series[e.Series].PointLabels.Visible ^= true;
                        }
                        break;
                    }
            }
        }

        #endregion

        /// <summary>
        /// Prepares the shared toolbar for this view inside a suspended layout: all items are
        /// hidden, then the ones this statistic uses are shown. Six handlers are subscribed here,
        /// and Deactivating removes them again.
        /// </summary>
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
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
            StatToolBar.ToolItemSetShiftNrs(null, false, false, false);
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);
            StatToolBar.ToolItemPercentVisible = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            // Raster selection is hidden and the time type set to regular for this view.
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.SetActiveChart(ZoomChart, this, true);

            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;

            statToolBar.ToolItemResumeLayout();

            // Image export and zoom follow the chart panel and stay disabled while it is
            // collapsed.
            if (this.splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !this.splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !this.splitContainer1.Panel1Collapsed;
            }

            statToolBar.RefreshData += StatToolBar_Refresh;
            statToolBar.ExportExcel += StatToolBar_ExportExcel;
            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.Zoom += statToolBar_Zoom;
            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;

            base.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Removes the six handlers attached in Activate; the subscriptions made in Init remain
        /// until InitDispose.
        /// </summary>
        public override void Deactivating()
        {
            StatToolBar.RefreshData -= StatToolBar_Refresh;
            StatToolBar.ExportExcel -= StatToolBar_ExportExcel;
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.Zoom -= statToolBar_Zoom;
            statToolBar.SeriesVisibleChanged -= statToolBar_SeriesVisibleChanged;
            base.Deactivating();
        }

        /// <summary>
        /// Sets bar thicknesses from which series are visible. Login and usage visible: garage and
        /// login 85, usage 65, then 45, 35, 25; without usage, crash moves up to 65. With login
        /// hidden and garage shown, usage also gets 85. With neither, usage or else crash gets 85
        /// and the rest step down.
        /// </summary>
        private void AdjustVolume()
        {
            if (this.serieLogin.Visible)
            {
                if (this.serieUsed.Visible)
                {
                    this.serieGarage.Volume = 85;
                    this.serieLogin.Volume = 85;
                    this.serieUsed.Volume = 65;
                    this.serieCrash.Volume = 45;
                    this.serieTimeCorrection.Volume = 35;
                    this.serieTimeError.Volume = 25;
                }
                else
                {
                    this.serieGarage.Volume = 85;
                    this.serieLogin.Volume = 85;
                    this.serieCrash.Volume = 65;
                    this.serieTimeCorrection.Volume = 55;
                    this.serieTimeError.Volume = 45;
                }
            }
            else
            {
                if (this.serieGarage.Visible)
                {
                    if (this.serieUsed.Visible)
                    {
                        this.serieGarage.Volume = 85;
                        this.serieLogin.Volume = 85;
                        this.serieUsed.Volume = 85;
                        this.serieCrash.Volume = 55;
                        this.serieTimeCorrection.Volume = 45;
                        this.serieTimeError.Volume = 35;
                    }
                    else
                    {
                        this.serieGarage.Volume = 85;
                        this.serieLogin.Volume = 85;
                        this.serieCrash.Volume = 65;
                        this.serieTimeCorrection.Volume = 45;
                        this.serieTimeError.Volume = 35;
                    }
                }
                else
                {
                    if (this.serieUsed.Visible)
                    {
                        this.serieUsed.Volume = 85;
                        this.serieCrash.Volume = 55;
                        this.serieTimeCorrection.Volume = 45;
                        this.serieTimeError.Volume = 35;
                    }
                    else
                    {
                        this.serieCrash.Volume = 85;
                        this.serieTimeCorrection.Volume = 65;
                        this.serieTimeError.Volume = 45;
                    }
                }
            }
        }

        /// <summary>
        /// Volumes are recalculated even while inactive, but the chart data is read again only when
        /// activated; that reread lets the helper start and end fields pick up the new visibility.
        /// </summary>
        void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            AdjustVolume();

            if (!Activated)
            {
                return;
            }
            if (this.ZoomChart.chart != null)
            {
                this.ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }



        /// <summary>
        /// Works only once: the first time the control is visible, the columns are auto-sized, the
        /// stored layout then overrides them, and clearing AutoResizeColumns enables saving.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                this.dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(this.dgvData, "StatLog24User_ModulWorkingTime");
                AutoResizeColumns = false;
            }
        }


        #region Contructor DataGridView

        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }

        /// <summary>
        /// Every text column is read-only and right-aligned; a Format is applied only when given,
        /// and durations are formatted in dgvData_CellFormatting instead.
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
            this.dgvData.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Creates the grid columns in display order. Without a database the module column has no
        /// icons and no lookup table. In pre-translation mode the method stops before the filler
        /// column, so colDummy stays null there.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            this.colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            this.colModulID.Name = "ModulID";
            this.colModulID.HeaderText = "Modul";
            this.colModulID.ReadOnly = true;
            this.colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            this.colModulID.DataListInternalAdd(Guid.Empty, "", "");
            this.colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
            this.colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            this.colModulID.DataTableExternal_PropertyName_Text = "Name";
            this.colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            this.colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            this.colModulID.DataPropertyName = "ModulID";
            this.colModulID.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dgvData.Columns.Add(this.colModulID);

            // ModulNr is bound but hidden, and the time correction and time error columns start
            // hidden.
            this.colModulNr = this.AddTextColumn("ModulNr", "", "ModulNr", false);
            this.colLoginTime = this.AddTextColumn("LoginTime", "Eingeloggt", "LoginTime", true);
            this.colUsedTime = this.AddTextColumn("UsedTime", "Nutzung", "UsedTime", true);
            this.colCrashRelaisTime = this.AddTextColumn("CrashRelaisTime", "CrashRelais", "CrashRelaisTime", true);
            this.colGarageTime = this.AddTextColumn("GarageTime", "Werkstatt", "GarageTime", true);
            this.colTimeCorrection = this.AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);
            this.colTimeError = this.AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);

            if (pretranslate)
            {
                return;
            }

            // The filler column takes the remaining width, so the data columns keep their own
            // widths, and it is at least 24 pixels wide, the size of the overlay buttons.
            this.colDummy = new DataGridViewTextBoxColumn();
            this.colDummy.Name = "Dummy";
            this.colDummy.HeaderText = "";
            this.colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDummy.MinimumWidth = 24;
            this.colDummy.ReadOnly = true;
            this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvData.Columns.Add(this.colDummy);
        }

        /// <summary>
        /// Layout is saved only after the first auto-size has run and while rows exist, so an empty
        /// or still-initialising grid does not overwrite the stored layout.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (!AutoResizeColumns && this.dgvData.RowCount > 0)
            {
                MekmUserSettings.UserSettings.SaveDataGridView(this.dgvData, "StatLog24User_ModulWorkingTime");
            }
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!AutoResizeColumns && this.dgvData.RowCount > 0)
            {
                MekmUserSettings.UserSettings.SaveDataGridView(this.dgvData, "StatLog24User_ModulWorkingTime");
            }
        }

        /// <summary>
        /// Each int cell outside the module ID and number columns is shown through FormatBtr. A
        /// negative value gets a leading "- " before its absolute value, so -90 shows as "- " plus
        /// FormatBtr(90). A formatting error leaves the raw value.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != this.colModulID.Index && e.ColumnIndex != this.colModulNr.Index && e.Value != null && e.Value.GetType() == typeof(int))
            {
                try
                {
                    long l = Convert.ToInt64(e.Value);
                    if (l < 0)
                    {
                        e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(l * -1);
                    }
                    else
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(l);
                    }
                    e.FormattingApplied = true;
                }
                catch { }
            }
        }

        #endregion

        /// <summary>
        /// While inactive, it only notes a pending full reload for a new user or a forced reload.
        /// While active, it syncs the time-error series with LocalAdminMode and refreshes
        /// incrementally if nothing forces a reload. Otherwise it sets the selection colour and the
        /// rights, refills both sessions and reloads everything.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                if (softwareUser != this.actualSoftwareUser || ForceReload)
                {
                    this.SaveForceReload = true;
                }
                return;
            }

            // The series is toggled and the toolbar's series menu items are added again only when
            // the mode actually differs.
            if (this.ZoomChart != null && this.ZoomChart.chart != null && ZoomChart.chart.Series.Count > 0 && this.serieTimeError.Visible != LocalAdminMode)
            {
                this.serieTimeError.Visible = LocalAdminMode;
                this.serieTimeError.Tag = (this.LocalAdminMode ? null : "!");
                StatToolBar.AddChartSeriesToolStripMenueItems();
            }


            // This compares against the user stored by the previous call, before SetSoftwareRights
            // replaces it below.
            if (softwareUser == this.actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                this.RefreshData(false);
                return;
            }

            this.SaveForceReload = false;

            // In local admin mode the selection colour is the window colour shifted by 32 per
            // channel: darker unless the window is black, then lighter. White (255,255,255)
            // becomes (223,223,223) and black becomes (32,32,32). Otherwise the selection looks
            // like the cell background.
            if (MEKM3.ctrlOnlineStatistic.LocalAdminMode)
            {
                int correct = 32;
                if (SystemColors.Window != Color.Black)
                {
                    this.dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R - correct > 0 ? SystemColors.Window.R - correct : 0, SystemColors.Window.G - correct > 0 ? SystemColors.Window.G - correct : 0, SystemColors.Window.B - correct > 0 ? SystemColors.Window.B - correct : 0);
                }
                else
                {
                    this.dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R + correct < 255 ? SystemColors.Window.R + correct : 255, SystemColors.Window.G + correct < 255 ? SystemColors.Window.G + correct : 255, SystemColors.Window.B + correct < 255 ? SystemColors.Window.B + correct : 255);
                }
                statToolBar.ToolItemDeleteVisible = false;

            }
            else
            {
                this.dgvData.DefaultCellStyle.SelectionBackColor = this.dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }

            this.SetSoftwareRights(softwareUser);

            // The sessions are left as they are while Init still holds the Updating flag.
            if (this.Updating)
            {
                return;
            }

            this.UserSession.ClearSession();
            foreach (DataSetMekm3.UsersRow u in this.SelectedUserRows)
            {
                // A user is skipped only when MayView is not MaxViewNothing and the current user
                // lacks the StatisticForUsers right for that user.
                if (statToolBar.MayView != ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing && !actualSoftwareUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.StatisticForUsers, u.UserID))
                {
                    continue;
                }
                UserSession.AddItemNr(u.UserNr);
            }

            this.ModulSession.ClearSession();
            // For a non-admin without the module statistic right over all scopes, the module
            // session collects the modules of each scope where that right is held. For anyone else
            // it stays empty, and RefreshData(bool) skips the module filter.
            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin &&
                    !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForModules))
            {
                foreach (Guid scopeID in this.Database.Dg.GetAllScopeIDs())
                {
                    if (actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForModules, scopeID))
                    {
                        this.ModulSession.AddModulsFromThisScopeOnly(scopeID);
                    }
                }
            }

            this.RefreshData(true);
        }


        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            this.AdjustAxisY();
        }

        /// <summary>
        /// A format change flags a step reset; while inactive, the reset waits for the next
        /// AdjustAxisY call, such as one from a layout change.
        /// </summary>
        private void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
            this.forceAdjustAxis = true;
            if (!Activated)
            {
                return;
            }

            this.AdjustAxisY();
        }

        /// <summary>
        /// Deferred call scheduled by AdjustAxisY; stopping first makes it run once.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            this.tmrAxis.Stop();
            this.AdjustAxisY();
        }

        /// <summary>
        /// Chooses a Y step so axis labels do not crowd. It estimates how many labels fit, from
        /// pane size times zoom percent over label height. If the range needs more, it takes the
        /// first table step larger than range divided by that count, plus one. Step 0 leaves the
        /// spacing to the chart.
        /// </summary>
        private void AdjustAxisY()
        {
            // A call arriving while another runs only restarts tmrAxis, so the adjustment runs
            // again 200 ms after the last deferred call.
            if (recursionAdjustAxisY > 0)
            {
                this.tmrAxis.Stop();
                this.tmrAxis.Start();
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
                // min holds the axis range in seconds; max, computed below, holds how many labels
                // fit.
                long min = (long)((double)ZoomChart.chart.AxisY.MainScale.To) - (long)((double)ZoomChart.chart.AxisY.MainScale.From);
                // The height of a sample time label plus one pixel is the space one label needs.
                long fontHeight = TextRenderer.MeasureText("12:34:56", ZoomChart.chart.AxisY.Font).Height;
                fontHeight += 1;
                long max;
                // A horizontal zoom bar uses the pane width and horizontal zoom, otherwise height
                // and vertical zoom, both in percent. Example: height 400, zoom 100 and label
                // height 14 give 400*100/100/14 = 28 labels.
                if (this.ZoomChart.Horizontal)
                {
                    max = ZoomChart.chart.MainPane.BoundingRectangle.Width * (long)this.ZoomChart.HorizontalZoomValue / 100 / fontHeight;
                }
                else
                {
                    max = ZoomChart.chart.MainPane.BoundingRectangle.Height * (long)this.ZoomChart.VerticalZoomValue / 100 / fontHeight;
                }
                // If no label fits, or the range is at most the label count, the chart picks its
                // own step.
                if (max <= 0 || min <= max)
                {
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;
                    }
                    return;
                }
                // Example: a range of 36000 with 28 labels gives 36000/28 = 1285, plus 1 is 1286;
                // the first larger entry is 1800 in either table.
                long s = min / max;
                s++;
                int[] steps;
                // Hour-minute formats use a table starting at 2; the other formats start at 36 and
                // also choose the decimals of the hour labels.
                switch (MekmUserSettings.UserSettings.btrFormat)
                {
                    case MekmUserSettings.BtrFormats.HoursMinutesSeconds:
                    case MekmUserSettings.BtrFormats.HoursMinutes:
                        steps = new int[] { 2, 5, 10, 15, 20, 30, 60, 120, 300, 600, 900, 1200, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                        break;
                    default:
                        steps = new int[] { 36, 72, 180, 360, 720, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                        break;
                }
                foreach (int step in steps)
                {
                    if (s < step)
                    {
                        if (ZoomChart.chart.AxisY.Step != step)
                        {
                            ZoomChart.chart.AxisY.Step = step;
                        }

                        switch (MekmUserSettings.UserSettings.btrFormat)
                        {
                            case MekmUserSettings.BtrFormats.HoursMinutesSeconds:
                            case MekmUserSettings.BtrFormats.HoursMinutes:
                                this.AxisYFixedFormat = null;
                                break;
                            default:
                                // Smaller steps need more decimals in hours: up to 180 two
                                // decimals, up to 1800 one, above that none, so 1800 gives "0.0".
                                // Hour-minute formats clear the format so FormatBtr is used.
                                if (step <= 180)
                                {
                                    this.AxisYFixedFormat = "0.00";
                                }
                                else if (step <= 1800)
                                {
                                    this.AxisYFixedFormat = "0.0";
                                }
                                else
                                {
                                    this.AxisYFixedFormat = "0";
                                }
                                break;
                        }
                        return;
                    }
                }
                // A range too large for every table entry falls back to step 0.
                if (ZoomChart.chart.AxisY.Step != 0)
                {
                    ZoomChart.chart.AxisY.Step = 0;
                }
                return;
            }
            catch (Exception x)
            {
                Console.WriteLine(x.ToString());
            }
            finally
            {
                // Decremented in finally, also after an early return or an exception, so a failure
                // cannot leave the guard set.
                if (recursionAdjustAxisY > 0) recursionAdjustAxisY--;
            }
        }

        /// <summary>
        /// Number format for hour labels on the Y axis, or null to format them with FormatBtr;
        /// written by AdjustAxisY and read by chart_GetAxisLabel.
        /// </summary>
        private string AxisYFixedFormat;
        /// <summary>
        /// Depth counter for the reentry guard in AdjustAxisY.
        /// </summary>
        private int recursionAdjustAxisY = 0;

        #region dataChanged
        /// <summary>
        /// Counts consecutive failed loads in RefreshData(bool); reset after a successful load and
        /// used to cap automatic retries.
        /// </summary>
        int errorcount;
        #endregion

        /// <summary>
        /// A change of the data the statistic shows (DxLog, Log, ChangedModul, ChangedUser,
        /// ChangedShift) starts tmrRefresh on the UI thread; the notify client calls from its own
        /// thread. Several notifications give one refresh, and RefreshData(false) reloads only what
        /// changed.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Only plain refresh notifications are handled.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null list of changed tables counts as relevant, so the refresh goes ahead.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications that come before the handle
            // exists or after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // The control can be disposed between queueing and running, hence the second
                // check.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first turns the 1 ms timer into one delayed call; RefreshData(false)
                // refills only if the timestamp moved.
                this.tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException)
            {
                // ich kann Timer nicht entladen, deshalb kann es zu Exceptions kommen, die Abgefangen werden müssen
            }
        }

        /// <summary>
        /// Returns true when either array is null, the lengths differ, both are empty, or any byte
        /// differs; false only for equal non-empty arrays. Example: {1,2} and {1,3} differ at index
        /// 1 and give true.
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
        /// A range change reloads fully while active; otherwise SaveForceReload makes the next
        /// RefreshData(softwareUser, ...) reload fully.
        /// </summary>
        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                this.SaveForceReload = true;
            }
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                this.SaveForceReload = true;
            }
        }

        /// <summary>
        /// Reopens both panels, switches the overlay buttons and toolbar items to the two-panel
        /// state and saves the splitter.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            this.splitContainer1.Panel2Collapsed = false;
            this.splitContainer1.Panel1Collapsed = false;
            this.picHideChart.Visible =
            this.picHideData.Visible = true;
            this.picShowChart.Visible =
            this.picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Collapses the chart panel; image export and zoom are disabled while it is hidden.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = true;
            this.picHideChart.Visible =
            this.picHideData.Visible = false;
            this.picShowChart.Visible =
            this.picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Collapses the grid panel; image export and zoom keep their state since the chart stays
        /// shown.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel2Collapsed = true;
            this.picHideChart.Visible =
            this.picHideData.Visible = false;
            this.picShowChart.Visible =
            this.picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Shown on the chart while the grid is collapsed; reopens the grid and leaves image export
        /// and zoom as they are.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = false;
            this.splitContainer1.Panel2Collapsed = false;
            this.picHideChart.Visible =
            this.picHideData.Visible = true;
            this.picShowChart.Visible =
            this.picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// Shown on the grid while the chart is collapsed; reopens the chart and enables image
        /// export and zoom again.
        /// </summary>
        private void picShowChart_Click(object sender, EventArgs e)
        {
            this.splitContainer1.Panel1Collapsed = false;
            this.splitContainer1.Panel2Collapsed = false;
            this.picHideChart.Visible =
            this.picHideData.Visible = true;
            this.picShowChart.Visible =
            this.picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(this.splitContainer1, "StatLog24User_ModulWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Loads the table. A full reload first checks rights: no view right, service mode or data
        /// protection sets NoRights and clears the table, otherwise NoRights is OK. The session's
        /// maximum timestamp is read next, and the table is refilled on a full reload or when the
        /// timestamp changed.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (this.Updating)
            {
                return;
            }

            if (!Activated)
            {
                return;
            }

            if (ReloadAll)
            {
                if (this.statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    base.NoRights = InitTrans.NoRightTypes.NoRights;
                    this.dtStatLog24User_ModulWorkingTime.Clear();
                    return;
                }
                if (ServiceMode.Active)
                {
                    base.NoRights = InitTrans.NoRightTypes.ServiceMode;
                    this.dtStatLog24User_ModulWorkingTime.Clear();
                    return;
                }
                if (this.statToolBar.GetLoginRight == ValsaRa.LogProhibitionTypes.Prohibited)
                {
                    base.NoRights = InitTrans.NoRightTypes.Dataprotection;
                    this.dtStatLog24User_ModulWorkingTime.Clear();
                    return;
                }
                base.NoRights = InitTrans.NoRightTypes.OK;
            }
            Cursor _holdCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Keeps the previous timestamp for comparison with the one read now.
                byte[] lastTimestamp = this.MaxTimestamp;

                try
                {
                    this.MaxTimestamp = (Database.DstatView.taStatLog24User_ModulWorkingTime.GetMaxTimestampBySession(this.statToolBar.RangeFromDays(0), this.statToolBar.RangeToDays(0), this.UserSession.SessionID)) as byte[];
                }
                catch (SqlException)
                {
                    // A failed timestamp query forces a full refill instead of skipping it.
                    ReloadAll = true;
                }

                if (ReloadAll || this.TimestampChanged(lastTimestamp, this.MaxTimestamp))
                {
                    this.dgvData.NoDataVisible = false;
                    // Cached first and last dates are dropped so the toolbar's next min/max
                    // request queries them for the new data.
                    this.FirstDate = null;
                    this.LastDate = null;
                    try
                    {
                        this.dtStatLog24User_ModulWorkingTime.Clear();
                        // The range is recalculated before its day numbers are passed to
                        // FillBySession.
                        this.statToolBar.CalcRange();
                        this.Database.DstatView.taStatLog24User_ModulWorkingTime.FillBySession(this.dtStatLog24User_ModulWorkingTime, this.UserSession.SessionID, (int)statToolBar.RangeFromDays(0), (int)statToolBar.RangeToDays(0));

                        int count = 0;
                        if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin &&
                                !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForModules))
                        {
                            // Rows of modules outside the module session are deleted and counted;
                            // a non-zero count shows the partial-rights banner above the split
                            // view.
                            foreach (DataSetDstatView.StatLog24User_ModulWorkingTimeRow r in dtStatLog24User_ModulWorkingTime.Rows)
                            {
                                if (!this.ModulSession.Contains(r.ModulNr))
                                {
                                    count++;
                                    r.Delete();
                                }
                            }
                        }
                        this.tablePartlyRights.Visible = count > 0;

                        // Reapplies the remembered Name sort; with SortOrder.None the view keeps
                        // the sort the grid set.
                        switch (sortOrder)
                        {
                            case SortOrder.Ascending:
                                dtStatLog24User_ModulWorkingTime.DefaultView.Sort = "Name ASC";
                                colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                dtStatLog24User_ModulWorkingTime.DefaultView.Sort = "Name DESC";
                                colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                        }

                        this.dgvData.NoDataVisible = this.dtStatLog24User_ModulWorkingTime.Count == 0;
                        errorcount = 0;
                    }
                    catch (Exception x)
                    {
                        // Each failure shows an error dialog. With errorcount starting at 0, the
                        // first two failures each start another full reload, and the third stops
                        // there because 2 < 2 is false.
                        frmErrorBox.ShowDialog(this, ErrorNums.Err_Exception, "Mobile Easykey Manager", x);
                        if (errorcount++ < 2)
                        {
                            RefreshData(true);
                        }
                    }
                }

                if (this.ZoomChart.chart != null && this.ZoomChart.chart.Titles.Count > 0)
                {

                    // The title is rebuilt on a full reload or while it still holds the "*"
                    // placeholder, from the user count and the toolbar range. AutoScroll is
                    // switched off and on only when it was on, so a chart without auto scroll is
                    // left alone.
                    if (ReloadAll || ZoomChart.chart.Titles[0].Text == "*")
                    {
                        ZoomChart.chart.Titles[0].Text = string.Format(Translate("StatLog24UserModulWorkingTime_Title", "Einsatzzeiten über {0} Benutzer"), this.UserSession.Count) + " (" + this.StatToolBar.RangeFromTo + ")";
                        if (this.ZoomChart.chart.AxisX.AutoScroll)
                        {
                            this.ZoomChart.chart.AxisX.AutoScroll = false;
                            this.ZoomChart.chart.AxisX.AutoScroll = true;
                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = _holdCursor;
            }

        }

        #region Toolbar Functions

        /// <summary>
        /// Matches the zoom bar's visibility to the toolbar's zoom state, assigning only when they
        /// differ.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (this.ZoomChart != null)
            {
                if (this.ZoomChart.ZoomVisible != this.statToolBar.IsZoom)
                {
                    this.ZoomChart.ZoomVisible = this.statToolBar.IsZoom;
                }
            }
        }

        /// <summary>
        /// Attached only while active, yet it also checks Activated; it reloads fully.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated)
            {
                return;
            }

            RefreshData(true);
        }

        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated)
            {
                return;
            }

            this.dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// Gives the toolbar the last day with data for the user session, stored as a day count
        /// from Globals.NullDate, so 10 means NullDate plus 10 days. The value stays cached until
        /// the next refill; without a value the event args are left unchanged.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
            {
                return;
            }


            if (!this.LastDate.HasValue)
            {
                short? LastDate = Database.DstatView.taStatLog24User_ModulWorkingTime.GetMaxDate(this.UserSession.SessionID) as short?;
                if (LastDate.HasValue)
                {
                    this.LastDate = Globals.NullDate.AddDays((double)LastDate.Value);
                }
            }
            if (this.LastDate.HasValue)
            {
                e.MinMaxDate = this.LastDate.Value;
            }
        }

        /// <summary>
        /// Same as statToolBar_GetMaxDate, for the first day with data.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
            {
                return;
            }


            if (!this.FirstDate.HasValue)
            {
                short? FirstDate = Database.DstatView.taStatLog24User_ModulWorkingTime.GetMinDate(this.UserSession.SessionID) as short?;
                if (FirstDate.HasValue)
                {
                    this.FirstDate = Globals.NullDate.AddDays((double)FirstDate.Value);
                }
            }
            if (this.FirstDate.HasValue)
            {
                e.MinMaxDate = this.FirstDate.Value;
            }
        }
        #endregion

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the clicked row to GotoStatisticOfRow, with the module column as both column
        /// arguments, the Modules tree, and the error number for a missing target.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GotoStatisticOfRow(e, colModulID, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.Goto_DoesNotExists);
        }

        /// <summary>
        /// Clicking the module header flips the DefaultView sort by Name between ascending and
        /// descending and draws the matching glyph. Any other header sets sortOrder to None, so
        /// later reloads keep the grid's own sort.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == this.colModulID.Index)
            {
                switch (sortOrder)
                {
                    case SortOrder.Ascending:
                        dtStatLog24User_ModulWorkingTime.DefaultView.Sort = "Name DESC";
                        colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        sortOrder = SortOrder.Descending;
                        break;
                    default:
                        dtStatLog24User_ModulWorkingTime.DefaultView.Sort = "Name ASC";
                        colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        sortOrder = SortOrder.Ascending;
                        break;
                }
                return;
            }

            sortOrder = SortOrder.None;
        }

        /// <summary>
        /// Stores the user only while activated; RefreshData(softwareUser, ...) then uses
        /// actualSoftwareUser for the user and module filters.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated)
            {
                return;
            }
            this.actualSoftwareUser = softwareUser;
        }
    }
}
