/*
 * Compares time totals per user (login, used, crash relay, garage, time correction and time error)
 * over a range picked on a shared toolbar. The totals are shown as a horizontal bar chart above a
 * grid, and both are bound to one StatLog24UserCompare table. Init creates a database session row,
 * wires the grid, chart fields, series and overlay buttons, and registers handlers that
 * InitDispose removes again. The public RefreshData writes the numbers of permitted users into the
 * session table and then calls the private RefreshData(bool), which fills the table for that
 * session; without a forced reload it refills only when the server's max timestamp has changed.
 * Activate and Deactivating attach and detach the toolbar handlers used while the view is in
 * front, and notify-client events reach tmrRefresh through BeginInvoke.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using IxleRia.RwDataGridView;
using SysaVo.WinForms.Data;
using MekmTranslator;
using ElviLix;
using MEKM3.Remote.Client;
using System.Drawing;
using MEKM3.Properties;
using MEKM3;
using static ValsaRa.SoftwareUser.ScopeRightNames;

namespace MEKM3
{
    public partial class ctrlOnlineUserStatisticBenutzervergleich : InitTransUser, IStatisticInterface
    {
        /// <summary>
        /// Set to true while Init wires the control. Both RefreshData overloads return at once
        /// while it is set, so events raised during setup load no data.
        /// </summary>
        private Boolean Updating;
        /// <summary>
        /// Shows the user from Database.dsMekm3.Users, keyed by the UserID Guid. Its Index is
        /// excluded from time formatting, and it is the initial sort column.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colUserID;
        private DataGridViewTextBoxColumn colUserNr;
        /// <summary>
        /// Bound to the same UserID property as colUserID, but it shows the XPkNumber text of the
        /// matching Users row.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colPkNumber;
        private DataGridViewTextBoxColumn colTimeCorrection;
        private DataGridViewTextBoxColumn colTimeError;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGarageTime;
        private DataGridViewTextBoxColumn colCrashRelaisTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsedTime;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        /// <summary>
        /// A fill column added last. It takes the spare width and can never be sorted.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
        /// <summary>
        /// Identifies this control's rows in the DxSessions and DxNmSessionInt tables. It is
        /// Guid.Empty until Init creates it, and InitDispose sets it back to Empty.
        /// </summary>
        private Guid Session = Guid.Empty;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A designer timer with a 1 ms interval. Any number of notifications that start it before
        /// it ticks end in one RefreshData(false).
        /// </summary>
        private System.Windows.Forms.Timer tmrRefresh;
        /// <summary>
        /// A 200 ms timer that defers an AdjustAxisY call which arrived while another call was
        /// still running.
        /// </summary>
        private System.Windows.Forms.Timer tmrAxis;

        /// <summary>
        /// Holds the last value returned by GetMaxTimestampBySession. RefreshData compares the new
        /// value with it through TimestampChanged to decide whether the table must be refilled.
        /// </summary>
        byte[] MaxTimestamp = new byte[8];

        /// <summary>
        /// The single data source for both the grid and the chart. Chart callbacks address rows
        /// through its DefaultView, so e.Point follows the current sort order.
        /// </summary>
        ValsaRa.DataSetDstatView.StatLog24UserCompareDataTable dtStatLog24UserCompare = new ValsaRa.DataSetDstatView.StatLog24UserCompareDataTable();

        /// <summary>
        /// Rebuilt on each full refresh with the UserNr of every user that was written to the
        /// session table.
        /// </summary>
        System.Collections.Generic.List<Int32> UserNrs = new System.Collections.Generic.List<Int32>();
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Assigned in Init only when ZoomChart.chart exists. AdjustVolume and the start/end field
        /// delegates read their Visible flags.
        /// </summary>
        DravoTec.WinForms.SeriesAttributes serieGarage;
        DravoTec.WinForms.SeriesAttributes serieLogin;
        DravoTec.WinForms.SeriesAttributes serieUsed;
        DravoTec.WinForms.SeriesAttributes serieCrash;
        DravoTec.WinForms.SeriesAttributes serieTimeCorrection;
        DravoTec.WinForms.SeriesAttributes serieTimeError;
        /// <summary>
        /// Maps a series index to the table column that holds its raw value. Index 5 is GarageTime
        /// and index 0 is TimeError, matching the count-down assignment in Init.
        /// </summary>
        string[] SeriesDataPath;


        /// <summary>
        /// Mirrors the static ctrlOnlineStatistic.LocalAdminMode. The TimeError series is visible
        /// only while it is true.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean LocalAdminMode { get { return ctrlOnlineStatistic.LocalAdminMode; } }

        /// <summary>
        /// Set by SetSoftwareRights only while Activated. RefreshData compares the incoming user
        /// against it to decide between a full and an incremental reload.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser;

        /// <summary>
        /// Cached bounds for the toolbar's date picker. A full reload clears them, so the next
        /// GetMinDate or GetMaxDate queries the database again.
        /// </summary>
        private DateTime? FirstDate;
        private DateTime? LastDate;

        /// <summary>
        /// These four buttons are created in Init, not in InitializeComponent, and are overlaid on
        /// the chart and the grid.
        /// </summary>
        private System.Windows.Forms.PictureBox picHideChart;
        private System.Windows.Forms.PictureBox picShowData;
        private ctrlOnlineStatisticToolBar statToolBar;
        private System.Windows.Forms.PictureBox picHideData;
        private System.Windows.Forms.PictureBox picShowChart;
        /// <summary>
        /// True from the end of Init until the grid first becomes visible. While it is true, width
        /// and state changes are not saved, so automatic sizing cannot overwrite the stored layout.
        /// </summary>
        Boolean AutoResizeColumns;
        /// <summary>
        /// Records that a reload was requested while the view was not Activated. The next public
        /// RefreshData then takes the full-reload path.
        /// </summary>
        Boolean SaveForceReload;

        public ctrlOnlineStatisticToolBar StatToolBar { get { return statToolBar; } set { statToolBar = value; } }

        /// <summary>
        /// Registers the title key with its default text. RefreshData builds the chart title from
        /// the same key.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("StatLog24UserCompare_Title", "Benutzervergleich");
        }

        /// <summary>
        /// In pretranslate or design mode the UI is built here. AddColumns(true) stops before
        /// colDummy so that only translatable columns are collected. In normal runs only double
        /// buffering is set, and InitializeComponent runs later in Init.
        /// </summary>
        public ctrlOnlineUserStatisticBenutzervergleich()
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
                DoubleBuffered = true;
            }
        }

        protected override void InitDispose()
        {
            // Unsubscribed unconditionally, because Init adds this handler after its try block and
            // it may be present even when other wiring is not.
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            // The remaining handlers and the session exist only after Init, so they are removed
            // only when Initialized.
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.RefreshData -= statToolBar_RefreshData;

                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;

                if (Database != null)
                {
                    // The session's user rows are cleared before the session row itself is
                    // deleted.
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }

                if (Database != null && Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            Session = Guid.Empty;
            base.InitDispose();
        }

        /// <summary>
        /// Builds the whole view inside one try block: the components and translation, a new
        /// session row, the grid and its columns, the chart data fields and series, the overlay
        /// buttons, the restored splitter and chart settings, and base.Init. ResumeAllLayout runs
        /// in finally even when a step throws. The ServiceMode handler is attached only after the
        /// block completes. Updating is true until the grid and toolbar handlers are wired, so
        /// refreshes triggered by that wiring do nothing.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);

            try
            {
                Updating = true;
                Session = Guid.NewGuid();
                // The session row's second argument is the computer name and the Windows user name
                // joined by a backslash.
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + "\\" + SystemInformation.UserName);

                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                dgvData.CellFormatting += dgvData_CellFormatting;

                // Row height follows the user's icon height plus 4 pixels. AutoSizeRowsMode None
                // replaces the designer's AllCells, so that fixed height is kept.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                // Columns are not generated automatically, so only the columns created by
                // AddColumns appear even though the table has more fields.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                dgvData.DataSource = dtStatLog24UserCompare;
                AddColumns(false);

                TranslateColumns(dgvData.Columns);

                // The loop also replaces the Programmatic sort mode that AddColumns set on
                // colUserID and colPkNumber; colDummy is then made unsortable again.
                foreach (DataGridViewColumn Col in dgvData.Columns)
                {
                    Col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;


                // With LoginTime counting only the login column stays visible, and with UsedTime
                // only the used column. Any other ViewCounterType leaves both columns shown.
                if (Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.LoginTime)
                {
                    colUsedTime.HeaderText = "";
                    colUsedTime.Visible = false;
                }
                else if (Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.UsedTime)
                {
                    colLoginTime.HeaderText = "";
                    colLoginTime.Visible = false;
                }


                // The user column stays in place during horizontal scrolling, and the grid starts
                // sorted by it in ascending order.
                colUserID.Frozen = true;
                dgvData.Sort(colUserID, ListSortDirection.Ascending);


                statToolBar.AddToolStripMenueItems(dgvData);


                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.RefreshData += statToolBar_RefreshData;
                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                Updating = false;

                // The chart part is skipped when ZoomChart has no chart, so the series fields stay
                // null in that case.
                if (ZoomChart.chart != null)
                {
                    ZoomChart.chart.DataSource = dtStatLog24UserCompare;
                    // df_Name provides the X-axis label for each row. The numeric fields read the
                    // table columns named by their DataPath as Int32.
                    StringDataField df_Name = new StringDataField { DataPath = "Name", ID = "ID", DisplayName = CommonTranslations.User };
                    // TimeCorrection and GarageTime are hidden raw fields marked "!". The series
                    // use them only through the start and end fields built below.
                    NumericDataField dfTimeCorrection = new NumericDataField(typeof(Int32)) { DataPath = "TimeCorrection", ID = "TimeCorrection", DisplayName = "!", Visible = false };
                    NumericDataField dfGarage = new NumericDataField(typeof(Int32)) { DataPath = "GarageTime", ID = "GarageTime", DisplayName = "!", Visible = false };
                    NumericDataField dfLogin = new NumericDataField(typeof(Int32)) { DataPath = "LoginTime", ID = "LoginTime", DisplayName = CommonTranslations.LoggedIn };
                    NumericDataField dfWork = new NumericDataField(typeof(Int32)) { DataPath = "UsedTime", ID = "UsedTime", DisplayName = CommonTranslations.Utilisation };
                    NumericDataField dfCrash = new NumericDataField(typeof(Int32)) { DataPath = "CrashRelaisTime", ID = "CrashRelaisTime", DisplayName = CommonTranslations.CrashRelais };
                    NumericDataField dfTimeError = new NumericDataField(typeof(Int32)) { DataPath = "TimeError", ID = "TimeError", DisplayName = CommonTranslations.TimeError };

                    // Start of the garage bar: the login total, or the used total when the login
                    // series is hidden. Example: login 3600 and garage 600 give a garage bar from
                    // 3600 to 4200. A null value fails the cast, and the catch returns null.
                    NumericDataField dfGarageStart = new NumericDataField { ID = "GarageStart", DisplayName = "!" };
                    dfGarageStart.GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            Int32 retVal = 0;
                            if (serieLogin.Visible) retVal += (Int32)dfLogin.GetValue(item);
                            else if (serieUsed.Visible) retVal += (Int32)dfWork.GetValue(item);
                            return retVal;
                        }
                        catch
                        {
                            return null;
                        }

                    };

                    // End of the garage bar, which is its start plus GarageTime. A null GarageTime
                    // fails the Int32 cast and yields null.
                    NumericDataField dfGarageEnd = new NumericDataField { ID = "GarageEnd", DisplayName = CommonTranslations.Garage };
                    dfGarageEnd.GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            return (Int32)dfGarageStart.GetValue(item) + (Int32)dfGarage.GetValue(item);
                        }
                        catch
                        {
                            return null;
                        }

                    };

                    // Start of the time-correction bar: visible garage plus login (or used), with
                    // nulls counted as 0, raised to the crash total if that is larger. Example:
                    // garage 600, login 3600 and crash 5000 give max(4200, 5000) = 5000.
                    NumericDataField dfTimeCorrectionStart = new NumericDataField { ID = "TimeCorrectionStart", DisplayName = "!" };
                    dfTimeCorrectionStart.GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            Int32 retVal = 0;
                            if (serieGarage.Visible) retVal += (Int32?)dfGarage.GetValue(item) ?? 0;
                            if (serieLogin.Visible) retVal += (Int32?)dfLogin.GetValue(item) ?? 0;
                            else if (serieUsed.Visible) retVal += (Int32?)dfWork.GetValue(item) ?? 0;
                            if (serieCrash.Visible)
                            {
                                Int32 crash = (Int32?)dfCrash.GetValue(item) ?? 0;
                                if (crash > retVal) retVal = crash;
                            }
                            return retVal;
                        }
                        catch
                        {
                            return null;
                        }

                    };

                    // End of the time-correction bar, which is its start plus TimeCorrection. A
                    // null TimeCorrection yields null through the failed cast.
                    NumericDataField dfTimeCorrectionEnd = new NumericDataField { ID = "TimeCorrectionEnd", DisplayName = CommonTranslations.TimeCorrection };
                    dfTimeCorrectionEnd.GetValueDelegate = delegate (object item)
                    {
                        try
                        {
                            return (Int32)dfTimeCorrectionStart.GetValue(item) + (Int32)dfTimeCorrection.GetValue(item);
                        }
                        catch
                        {
                            return null;
                        }

                    };


                    // Every field, including the hidden raw ones, is registered before the series
                    // bindings refer to them.
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(df_Name);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrection);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarage);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfLogin);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfWork);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrash);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeError);

                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarageStart);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarageEnd);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrectionStart);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrectionEnd);


                    // p counts down from 5. Series[5] is garage, then login, used, crash and time
                    // correction, and Series[0] is time error. SeriesDataPath receives the
                    // matching column name at each index.
                    SeriesDataPath = new string[6];
                    ZoomChart.chart.Data.Series = 6;
                    Int32 p = ZoomChart.chart.Data.Series - 1;
                    SeriesDataPath[p] = "GarageTime"; serieGarage = ZoomChart.chart.Series[p--];
                    SeriesDataPath[p] = "LoginTime"; serieLogin = ZoomChart.chart.Series[p--];
                    SeriesDataPath[p] = "UsedTime"; serieUsed = ZoomChart.chart.Series[p--];
                    SeriesDataPath[p] = "CrashRelaisTime"; serieCrash = ZoomChart.chart.Series[p--];
                    SeriesDataPath[p] = "TimeCorrection"; serieTimeCorrection = ZoomChart.chart.Series[p--];
                    SeriesDataPath[p] = "TimeError"; serieTimeError = ZoomChart.chart.Series[p--];


                    // Garage and time-correction bars float from YFrom to Y. The other series run
                    // from the axis to their value.
                    serieGarage.Bindings.YFrom = dfGarageStart;
                    serieGarage.Bindings.Y = dfGarageEnd;

                    serieLogin.Bindings.Y = dfLogin;
                    serieUsed.Bindings.Y = dfWork;
                    serieCrash.Bindings.Y = dfCrash;

                    serieTimeCorrection.Bindings.YFrom = dfTimeCorrectionStart;
                    serieTimeCorrection.Bindings.Y = dfTimeCorrectionEnd;

                    serieTimeError.Bindings.Y = dfTimeError;

                    ZoomChart.chart.AxisX.Bindings.Label = df_Name;
                    // "*" marks a title that has not been set yet. RefreshData replaces it with
                    // the translated title and the range.
                    ZoomChart.chart.Titles.Add(new DravoTec.WinForms.TitleDockable("*"));

                    // Horizontal bars with Overlap drawn in one slot per user. The Volume values
                    // below then set each bar's thickness, so thinner series stay visible on top
                    // of thicker ones.
                    ZoomChart.chart.Gallery = DravoTec.WinForms.Gallery.Bar;
                    ZoomChart.chart.AllSeries.Horizontal = true;

                    ZoomChart.chart.AxisX.Step = 1;
                    ((DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes).Overlap = true;

                    // Initial thicknesses. AdjustVolume recomputes them from which series are
                    // visible.
                    serieGarage.Volume = 85;
                    serieLogin.Volume = 85;
                    serieUsed.Volume = 65;
                    serieCrash.Volume = 45;
                    serieTimeCorrection.Volume = 35;
                    serieTimeError.Volume = 25;


                    serieGarage.Color = MekmColors.Garage;
                    serieLogin.Color = MekmColors.LogOn;
                    serieUsed.Color = MekmColors.Effective;
                    serieCrash.Color = MekmColors.CrashRelais;

                    // Time correction is drawn as a gray-bordered white diagonal-cross hatch, so
                    // the bars beneath it stay distinguishable.
                    serieTimeCorrection.Color = Color.White;
                    serieTimeCorrection.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeCorrection.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    serieTimeCorrection.Border.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    serieTimeCorrection.Border.Color = Color.Gray;
                    serieTimeCorrection.Border.Visible = true;

                    serieTimeError.Color = Color.Red;
                    serieTimeError.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeError.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    // Time error is shown only in LocalAdminMode and is otherwise tagged "!".
                    // RefreshData keeps both values in step with the mode later.
                    serieTimeError.Visible = LocalAdminMode;
                    serieTimeError.Tag = LocalAdminMode ? null : "!";

                    // The hidden series match the column hidden in the grid for the same
                    // ViewCounterType, and they are tagged "!".
                    if (Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.LoginTime)
                    {
                        serieUsed.Visible = false;
                        serieUsed.Tag = "!";
                    }

                    if (Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.UsedTime)
                    {
                        serieLogin.Visible = false;
                        serieLogin.Tag = "!";
                    }
                    AdjustVolume();

                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisY.LabelAngle = 90;
                    ZoomChart.chart.AxisY.LabelsFormat.Format = DravoTec.WinForms.AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 1;
                    ZoomChart.chart.AxisY.Notify = true;
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // picShowData sits in the chart's bottom-right corner and picHideChart in its
                // top-right corner. BringToFront keeps both above the chart drawing.
                picShowData = new PictureBox();
                picShowData.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
                picShowData.BackColor = Color.Transparent;
                picShowData.Image = Resources.ButtonData;
                picShowData.Location = new Point(ZoomChart.Width - 24, ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new Size(24, 24);
                picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += picShowData_Click;
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                picHideChart.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
                picHideChart.BackColor = Color.Transparent;
                picHideChart.Image = Resources.ButtonRedX;
                picHideChart.Location = new Point(ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new Size(24, 24);
                picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += picHideChart_Click;
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);

                ZoomChart.Controls.Add(picShowData);
                ZoomChart.Controls.Add(picHideChart);
                picShowData.BringToFront();
                picHideChart.BringToFront();


                // Moved left by the scroll bar width while the vertical scroll bar is shown.
                // dgvData_ScrollBarVisibleChanged repeats this calculation whenever the bar
                // appears or disappears.
                picHideData = new PictureBox();
                picHideData.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
                picHideData.BackColor = Color.Transparent;
                picHideData.Image = Resources.ButtonRedX;
                picHideData.Location = new Point((dgvData.Width - 24) - ((dgvData.VerticalScrollbarVisible) ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new Size(24, 24);
                picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += picHideData_Click;
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                // Placed at the grid's right edge without the scroll-bar offset. It is shown only
                // while a panel is collapsed.
                picShowChart = new PictureBox();
                picShowChart.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
                picShowChart.BackColor = Color.Transparent;
                picShowChart.Image = Resources.ButtonBars;
                picShowChart.Location = new Point(dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new Size(24, 24);
                picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += picShowChart_Click;
                toolTip1.SetToolTip(picShowChart, CommonTranslations.ShowChart);

                dgvData.Controls.Add(picHideData);
                dgvData.Controls.Add(picShowChart);


                // The same "StatLog24UsereCompare" key is used for the splitter, the grid layout
                // and the chart settings.
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLog24UsereCompare");


                // If either panel was restored collapsed, the show buttons and the toggle item are
                // offered. Image export and zoom stay enabled only while the chart panel, Panel1,
                // is visible.
                if (splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed)
                {
                    picHideChart.Visible = picHideData.Visible = false;
                    picShowChart.Visible = picShowData.Visible = true;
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

                // The base class is initialised only after all controls and bindings exist.
                base.Init(Database, softwareUser);

                // Setting AutoResizeColumns lets the first dgvData_VisibleChanged size the columns
                // and then apply the saved layout.
                if (ZoomChart.chart != null) ZoomChart.LoadSettings("StatLog24UsereCompare");
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(ZoomChart, this, true);

                // Syncs the zoom bar with the toolbar. Bar settings loaded from storage may change
                // series visibility, so the thicknesses are recomputed when LoadBarSettings
                // returns true.
                statToolBar_Zoom(null, null);
                if (ZoomChart.LoadBarSettings()) AdjustVolume();

                if (ZoomChart.chart != null)
                {

                    // Makes the chart read the bound table with all fields and bindings in place.
                    ZoomChart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                ResumeAllLayout();
            }
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;

        }

        /// <summary>
        /// A service-mode change forces a full reload. That reload either clears the table with
        /// NoRights set to ServiceMode or loads the data again.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Keeps picHideData clear of the vertical scroll bar and above the grid's other child
        /// controls.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && dgvData != null)
            {
                picHideData.Location = new Point((dgvData.Width - 24) - ((dgvData.VerticalScrollbarVisible) ? dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (picHideData != null && picHideData.Visible) picHideData.BringToFront();
            if (picShowChart != null && picShowChart.Visible) picShowChart.BringToFront();
        }

        /// <summary>
        /// Stores every splitter move at once under the view's settings key.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UsereCompare", true);
        }

        /// <summary>
        /// Null means axis labels use FormatBtr. Otherwise it is a numeric format for hours, set by
        /// AdjustAxisY according to the chosen step.
        /// </summary>
        string AxisYFixedFormat = null;
        /// <summary>
        /// Rewrites Y-axis labels from raw seconds. With a fixed format the value is divided by
        /// 3600 and the hours unit is appended, so 5400 with "0.0" becomes "1.5" plus the unit. A
        /// parse failure is written to the console and leaves the label unchanged.
        /// </summary>
        private void chart_GetAxisLabel(object sender, DravoTec.WinForms.AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    if (AxisYFixedFormat != null) e.Text = ((double.Parse(e.Text) / 3600)).ToString(AxisYFixedFormat) + " " + CommonTranslations.BtrHoursUnit;
                    else e.Text = MekmUserSettings.UserSettings.FormatBtr((Int32)double.Parse(e.Text));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows the raw column value of the clicked series, read through SeriesDataPath, rather
        /// than the stacked end value, so a floating garage bar is labelled with its own duration.
        /// A null value gives an empty label.
        /// </summary>
        private void chart_GetPointLabel(object sender, DravoTec.WinForms.PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    string key = SeriesDataPath[e.Series];
                    if (dtStatLog24UserCompare.DefaultView[e.Point].Row.IsNull(key)) e.Text = "";
                    else e.Text = MekmUserSettings.UserSettings.FormatBtr((Int32)dtStatLog24UserCompare.DefaultView[e.Point].Row[key]);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The tooltip takes the series' Y-binding display name, such as Garage for dfGarageEnd,
        /// together with the user name and the formatted raw value. The text is formatted as the
        /// user followed by "&lt;br/&gt;" and a bold "type: time".
        /// </summary>
        private void chart_GetTip(object sender, DravoTec.WinForms.GetTipEventArgs e)
        {
            if (e.HitType == DravoTec.WinForms.HitType.Point)
            {
                string BtrType = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                string User = dtStatLog24UserCompare.DefaultView[e.Point].Row["Name"].ToString();
                string key = SeriesDataPath[e.Series];
                string BtrTime = "";
                if (!dtStatLog24UserCompare.DefaultView[e.Point].Row.IsNull(key)) BtrTime = MekmUserSettings.UserSettings.FormatBtr((Int32)dtStatLog24UserCompare.DefaultView[e.Point].Row[key]);
                e.Text = string.Format("{0}<br/><b>{1}: {2}</b>", User, BtrType, BtrTime);
            }
            else e.Text = "";
        }

        /// <summary>
        /// Weighted sum of the squared RGB components; the weights add to 1, so the result ranges
        /// from 0 to 65025. Pure red gives 255 × 255 × 0.241 ≈ 15671, which is below the threshold
        /// of 16900 (130 squared) used by chart_MouseClick, so red gets white text.
        /// </summary>
        int Brightness2(Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }
        /// <summary>
        /// Clicking an axis label hides the point labels of every series. Clicking a bar or series
        /// toggles that series' labels, styled in the series colour with a half-transparent border
        /// and placed according to the bar orientation.
        /// </summary>
        private void chart_MouseClick(object sender, DravoTec.WinForms.HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case DravoTec.WinForms.HitType.AxisLabel:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case DravoTec.WinForms.HitType.Point:
                case DravoTec.WinForms.HitType.Series:
                    if (e.Series >= 0)
                    {
                        ZoomChart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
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
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = Brightness2(ZoomChart.chart.Series[e.Series].Color) > 16900 ? Color.Black : Color.White;
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the shared toolbar for this view between suspend and resume, then attaches the
        /// handlers that Deactivating detaches. The two must stay paired, because the toolbar is
        /// shared and leftover handlers would keep firing into this control.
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
            StatToolBar.ToolItemToggleDataVisible = true;
            statToolBar.ToolItemRot90Visible = true;
            // Passes null with all flags false, so this view offers no shift selection.
            StatToolBar.ToolItemSetShiftNrs(null, false, false, false);
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);
            StatToolBar.ToolItemPercentVisible = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            // Hides the raster selector for this view.
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.SetActiveChart(ZoomChart, this, true);


            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            // Image export and zoom require the chart panel, Panel1, to be expanded.
            if (splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }

            // This handler comes in addition to statToolBar_RefreshData, which Init attached. The
            // Init handler records a request made while inactive, and this one ignores it.
            statToolBar.RefreshData += StatToolBar_Refresh;
            statToolBar.ExportExcel += StatToolBar_ExportExcel;

            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;


            statToolBar.Zoom += statToolBar_Zoom;
            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;
            base.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Removes only the handlers that Activate added. The handlers attached in Init stay until
        /// InitDispose.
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
        /// Sets the bar thickness of every series, hidden ones included, from the visibility of
        /// login, garage and used. The widest visible base bar gets 85 and the overlays shrink in
        /// steps. Example: with login hidden, garage hidden and used visible, used gets 85, crash
        /// 55, time correction 45 and time error 35.
        /// </summary>
        private void AdjustVolume()
        {
            if (serieLogin.Visible)
            {
                serieGarage.Volume = 85;
                serieLogin.Volume = 85;
                if (serieUsed.Visible)
                {
                    serieUsed.Volume = 65;
                    serieCrash.Volume = 45;
                    serieTimeCorrection.Volume = 35;
                    serieTimeError.Volume = 25;
                }
                else
                {
                    serieCrash.Volume = 65;
                    serieTimeCorrection.Volume = 55;
                    serieTimeError.Volume = 45;
                }
            }
            else
            if (serieGarage.Visible)
            {
                serieGarage.Volume = 85;
                serieLogin.Volume = 85;
                if (serieUsed.Visible)
                {
                    serieUsed.Volume = 85;
                    serieCrash.Volume = 55;
                    serieTimeCorrection.Volume = 45;
                    serieTimeError.Volume = 35;
                }
                else
                {
                    serieCrash.Volume = 65;
                    serieTimeCorrection.Volume = 45;
                    serieTimeError.Volume = 35;
                }
            }
            else
            {
                if (serieUsed.Visible)
                {
                    serieUsed.Volume = 85;
                    serieCrash.Volume = 55;
                    serieTimeCorrection.Volume = 45;
                    serieTimeError.Volume = 35;
                }
                else
                {
                    serieCrash.Volume = 85;
                    serieTimeCorrection.Volume = 65;
                    serieTimeError.Volume = 45;
                }
            }
        }

        /// <summary>
        /// The start and end delegates read series visibility, so the chart re-reads its data to
        /// move the floating bars. This happens only while Activated.
        /// </summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            AdjustVolume();
            if (!Activated) return;
            if (ZoomChart.chart != null) ZoomChart.chart.DataSourceSettings.ReadData();
        }

        /// <summary>
        /// Runs once after Init: automatic sizing first, then the saved layout applied over it,
        /// then the flag is cleared so later width changes are saved.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLog24UsereCompare");
                AutoResizeColumns = false;
            }
        }
        /// <summary>
        /// The same as the five-argument overload, but it keeps the default cell format.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, Boolean Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }

        /// <summary>
        /// Creates a read-only, right-aligned column bound by DataPropertyName and appends it to
        /// dgvData. The column order in the grid is therefore the order of the calls.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, Boolean Visible, string Format)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = Name;
            c.HeaderText = HeaderText;
            c.ReadOnly = true;
            if (Format != null) c.DefaultCellStyle.Format = Format;
            c.DataPropertyName = DataPropertyName;
            c.Visible = Visible;
            c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(c);
            return c;
        }

        /// <summary>
        /// Appends the columns in a fixed order. With pretranslate, Database can be null, so the
        /// user-table references become null, and the method returns before colDummy.
        /// </summary>
        private void AddColumns(Boolean pretranslate)
        {
            //
            // colUserID
            //
            colUserID = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colUserID.Name = "UserID";
            colUserID.HeaderText = "Benutzer";
            colUserID.ReadOnly = true;
            colUserID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colUserID.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colUserID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colUserID.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;
            colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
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
            // Making colUserID the initial sortCol makes the first reload sort DefaultView by
            // Name.
            sortCol = colUserID;
            dgvData.Columns.Add(colUserID);


            //
            // colUserNr
            //
            colUserNr = AddTextColumn("UserNr", "", "UserNr", false);



            //
            // colPkNumber
            //
            colPkNumber = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colPkNumber.Name = "PkNumber";
            colPkNumber.HeaderText = "PK-Nummer";
            colPkNumber.ReadOnly = true;
            colPkNumber.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colPkNumber.DataTableExternal_XIconDefault = null;
            colPkNumber.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;
            colPkNumber.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            colPkNumber.DataTableExternal_PropertyName_Text = "XPkNumber";
            // Both user columns share UserID as their bound property and differ only in the text
            // column they read from the Users table.
            colPkNumber.DataPropertyName = "UserID";
            colPkNumber.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvData.Columns.Add(colPkNumber);



            //Eingeloggt,Nutzung,CrashRelais,Werkstatt,Uhr Stellen,Zeit-Fehler,

            //
            // colLoginTime
            //
            colLoginTime = AddTextColumn("LoginTime", "Eingeloggt", "LoginTime", true);

            //
            // colUsedTime
            //
            colUsedTime = AddTextColumn("UsedTime", "Nutzung", "UsedTime", true);

            //
            // colCrashRelaisTime
            //
            colCrashRelaisTime = AddTextColumn("CrashRelaisTime", "CrashRelais", "CrashRelaisTime", true);

            //
            // colGarageTime
            //
            colGarageTime = AddTextColumn("GarageTime", "Werkstatt", "GarageTime", true);

            //
            // colTimeCorrection
            //
            colTimeCorrection = AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);

            //
            // colTimeError
            //
            colTimeError = AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);

            // The pretranslate pass needs only the translatable columns, so it returns here.
            if (pretranslate) return;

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
        /// Saving is skipped while the initial layout is being restored and while the grid has no
        /// rows.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (!AutoResizeColumns && dgvData.RowCount > 0)
                MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24UsereCompare");
        }

        /// <summary>
        /// The same guard as for state changes, so widths are saved only after the layout has been
        /// restored.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!AutoResizeColumns && dgvData.RowCount > 0)
                MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24UsereCompare");
        }

        /// <summary>
        /// Integer cells outside the two user columns are shown as durations through FormatBtr. A
        /// negative value gets a "- " prefix and its absolute value, so -90 becomes "- " plus
        /// FormatBtr(90). Exceptions are swallowed, leaving the cell's default text.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != colUserID.Index && e.ColumnIndex != colUserNr.Index && e.Value != null && e.Value.GetType() == typeof(Int32))
            {
                try
                {
                    Int64 time = Convert.ToInt64(e.Value);
                    if (time < 0)
                    {
                        e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(time * -1);
                    }
                    else
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(time);
                    }
                    e.FormattingApplied = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// While inactive, it only records that a full reload is needed because the user changed or
        /// ForceReload was set. While active, it syncs the time-error series with the mode and
        /// reloads incrementally when nothing forces a full reload. Otherwise it rebuilds the
        /// session's user list under the current rights and reloads everything.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                if (!(softwareUser == actualSoftwareUser) || ForceReload) SaveForceReload = true;
                return;
            }

            // The series fields exist only when the chart was built, so the check on the series
            // count guards access to serieTimeError.
            if (ZoomChart != null && ZoomChart.chart != null && ZoomChart.chart.Series.Count > 0)
            {
                if (serieTimeError.Visible != LocalAdminMode)
                {
                    serieTimeError.Visible = LocalAdminMode;
                    serieTimeError.Tag = LocalAdminMode ? null : "!";
                    // The toolbar's series menu is rebuilt, so its entries reflect the changed
                    // visibility of the time-error series.
                    StatToolBar.AddChartSeriesToolStripMenueItems();
                }
            }

            if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                this.RefreshData(false);
                return;
            }
            // The pending request is consumed here, because a full reload is now under way.
            SaveForceReload = false;

            //We cant delete historical data!
            int hilfeint;
            // In LocalAdminMode the selection colour is the window colour shifted by 32 per
            // channel: darker unless the window colour is black, in which case it is lighter,
            // clamped to 0–255. A white window gives (223, 223, 223). Otherwise the selection
            // colour equals the background colour.
            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                hilfeint = 32;
                if (SystemColors.Window != Color.Black)
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(
                        SystemColors.Window.R - hilfeint > 0 ? SystemColors.Window.R - hilfeint : 0,
                        SystemColors.Window.G - hilfeint > 0 ? SystemColors.Window.G - hilfeint : 0,
                        SystemColors.Window.B - hilfeint > 0 ? SystemColors.Window.B - hilfeint : 0);
                else
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(
                        SystemColors.Window.R + hilfeint < 255 ? SystemColors.Window.R + hilfeint : 255,
                        SystemColors.Window.G + hilfeint < 255 ? SystemColors.Window.G + hilfeint : 255,
                        SystemColors.Window.B + hilfeint < 255 ? SystemColors.Window.B + hilfeint : 255);
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false; ;
            }

            // Only stores the user, since this code path already runs while Activated.
            SetSoftwareRights(softwareUser);

            if (Updating) return;
            // The session table is emptied and refilled with the UserNr of each selected user that
            // the toolbar allows without restriction or that actualSoftwareUser may see through
            // the StatisticForUsers scope right. Users that fail the check get no statistics rows.
            UserNrs.Clear();
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach (DataSetMekm3.UsersRow ur in SelectedUserRows)
            {
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewAll ||
                    actualSoftwareUser.HasScopeRightForUser(ValsaRa.SoftwareUser.ScopeRightNames.StatisticForUsers, ur.UserID)
                    )
                {
                    UserNrs.Add(ur.UserNr);
                    Database.Dx.taDxNmSessionInt.Insert(Session, ur.UserNr);
                }
            }

            // A full reload reads only the users that were just written to the session table.
            RefreshData(true);
        }

        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            AdjustAxisY();
        }

        /// <summary>
        /// Set when the duration format changes. The next AdjustAxisY then resets Step to 0 before
        /// computing a new value.
        /// </summary>
        Boolean forceAdjustAxis;

        private void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
            forceAdjustAxis = true;
            if (!Activated) return;
            AdjustAxisY();
        }

        /// <summary>
        /// Counts AdjustAxisY calls that are running. Any value above 0 makes a new call restart
        /// tmrAxis instead of running at once.
        /// </summary>
        private Int32 recursionAdjustAxisY;
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
            AdjustAxisY();
        }
        /// <summary>
        /// Picks a Y step so that labels do not overlap. Labels that fit = pane length × zoom% /
        /// 100 ÷ (height of "12:34:56" + 1), and the step becomes the first table value above range
        /// ÷ labels + 1. Example: range 36000, pane 500, zoom 100 and height 14 give 35 labels and
        /// a = 1029, so the step is 1200; in hours format it is 1800 with "0.0".
        /// </summary>
        private void AdjustAxisY()
        {
            if (recursionAdjustAxisY > 0)
            {
                tmrAxis.Stop();
                tmrAxis.Start();
                return;
            };
            try
            {
                recursionAdjustAxisY++;
                if (forceAdjustAxis)
                {
                    if (ZoomChart.chart.AxisY.Step != 0d) ZoomChart.chart.AxisY.Step = 0;
                }
                forceAdjustAxis = false;
                Int64 diff = (Int64)(double)ZoomChart.chart.AxisY.MainScale.To - (Int64)(double)ZoomChart.chart.AxisY.MainScale.From;
                Int64 letterheight = TextRenderer.MeasureText("12:34:56", ZoomChart.chart.AxisY.Font).Height;
                letterheight++;
                Int64 textCount;
                if (ZoomChart.Horizontal)
                {
                    textCount = (ZoomChart.chart.MainPane.BoundingRectangle.Width * (Int64)ZoomChart.HorizontalZoomValue / 100L) / letterheight;
                }
                else
                {
                    textCount = (ZoomChart.chart.MainPane.BoundingRectangle.Height * (Int64)ZoomChart.VerticalZoomValue / 100L) / letterheight;
                }
                // When no label fits or the range is no larger than the label count, Step 0 leaves
                // the spacing to the chart. Step 0 is also used when a exceeds every table entry.
                if (textCount <= 0 || diff <= textCount)
                {
                    if (ZoomChart.chart.AxisY.Step != 0d) ZoomChart.chart.AxisY.Step = 0;
                }
                else
                {
                    Int64 a = diff / textCount;
                    a++;

                    // The hours:minutes(:seconds) formats may use small steps down to 2 seconds.
                    // The hour formats start at 36 seconds, that is 0.01 hours.
                    foreach (Int32 step in (MekmUserSettings.UserSettings.btrFormat == MekmUserSettings.BtrFormats.HoursMinutesSeconds || MekmUserSettings.UserSettings.btrFormat == MekmUserSettings.BtrFormats.HoursMinutes)
                            ? new[] { 2, 5, 10, 15, 20, 30, 60, 120, 300, 600, 900, 1200, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 }
                            : new[] { 36, 72, 180, 360, 720, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 })
                        if (a < step)
                        {
                            if (ZoomChart.chart.AxisY.Step != (double)step) ZoomChart.chart.AxisY.Step = (double)step;

                            // A finer step needs more decimals in the hour labels: steps up to 180
                            // use "0.00", up to 1800 use "0.0", and larger steps use "0".
                            if ((MekmUserSettings.UserSettings.btrFormat == MekmUserSettings.BtrFormats.HoursMinutesSeconds || MekmUserSettings.UserSettings.btrFormat == MekmUserSettings.BtrFormats.HoursMinutes)) AxisYFixedFormat = null;
                            else if (step <= 180) AxisYFixedFormat = "0.00";
                            else if (step <= 1800) AxisYFixedFormat = "0.0";
                            else AxisYFixedFormat = "0";
                            return;
                        }
                    if (ZoomChart.chart.AxisY.Step != 0d) ZoomChart.chart.AxisY.Step = 0;

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                // The finally block always releases the re-entry counter, even after an exception,
                // so later calls are not deferred forever.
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
            // Only Refresh-mode notifications can lead to a reload.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables is treated as "anything changed". Otherwise one of the five
            // listed tables must be named.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so the notification is dropped before the handle
            // exists or after disposal.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // The control may be disposed between BeginInvoke and the moment the delegate
                // runs, so the check is repeated here.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first, so each burst of notifications gives one tick. A
                // disposed control during the refresh is ignored.
                tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Reports a change whenever either array is null, the lengths differ or the arrays are
        /// empty; otherwise it compares byte by byte. For example, arrays that differ only in the
        /// last byte count as changed.
        /// </summary>
        public Boolean TimestampChanged(Byte[] t1, Byte[] t2)
        {
            if (t1 == null || t2 == null) return true;
            if (t1.Length != t2.Length) return true;
            if (t1.Length == 0) return true;
            for (Int32 x = 0; x < t1.Length; x++)
                if (t1[x] != t2[x]) return true;
            return false;
        }

        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            // Out of view, the request is only remembered for the next public RefreshData.
            if (Activated) RefreshData(true); else SaveForceReload = true;
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (Activated) RefreshData(true); else SaveForceReload = true;
        }

        /// <summary>
        /// Shows both panels and the hide buttons, saves the splitter, and re-enables export and
        /// zoom because the chart is visible again.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UsereCompare", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Collapsing the chart panel also disables image export and zoom, which both need the
        /// chart.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UsereCompare", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// The chart stays visible, so export and zoom keep their current state and only the toggle
        /// item is enabled.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UsereCompare", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Restores both panels. Export and zoom are not changed here.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UsereCompare", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24UsereCompare", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// With ReloadAll, the view rights are checked first. No view rights, service mode or a
        /// login right of NoLogShowNothing each set NoRights, clear the table and return. The table
        /// is then refilled when ReloadAll is set or the server's max timestamp for the range and
        /// session differs from the stored one.
        /// </summary>
        private void RefreshData(Boolean ReloadAll)
        {
            if (Updating) return;
            if (!Activated) return;

            if (ReloadAll)
            {
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    NoRights = InitTrans.NoRightTypes.NoRights;
                    dtStatLog24UserCompare.Clear();
                    return;
                }
                else if (ServiceMode.Active)
                {
                    NoRights = InitTrans.NoRightTypes.ServiceMode;
                    dtStatLog24UserCompare.Clear();
                    return;
                }
                else if (statToolBar.GetLoginRight == ValsaRa.LogProhibitionTypes.NoLogShowNothing)
                {
                    NoRights = InitTrans.NoRightTypes.Dataprotection;
                    dtStatLog24UserCompare.Clear();
                    return;
                }
                else
                {
                    NoRights = InitTrans.NoRightTypes.OK;
                }
            }

            // The previous cursor is restored in finally, even when loading fails.
            Cursor curs = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A SqlException while reading the timestamp forces a full reload instead of
                // aborting the refresh.
                Byte[] oldMaxTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp =
                        Database.DstatView.taStatLog24UserCompare.GetMaxTimestampBySession(
                                statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0), Session) as Byte[];
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    ReloadAll = true;
                }

                if (ReloadAll || TimestampChanged(oldMaxTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;
                    // Clearing the cached date bounds makes the next date-picker query read them
                    // for the new data.
                    FirstDate = null;
                    LastDate = null;
                    try
                    {
                        dtStatLog24UserCompare.Clear();
                        // CalcRange runs before the range days are passed to FillBySession.
                        statToolBar.CalcRange();

                        Database.DstatView.taStatLog24UserCompare.FillBySession(
                            dtStatLog24UserCompare, Session, (Int32)statToolBar.RangeFromDays(0), (Int32)statToolBar.RangeToDays(0));

                        foreach (ValsaRa.DataSetDstatView.StatLog24UserCompareRow r in dtStatLog24UserCompare)
                        {
                            // Without MekmCrypt.K, rows show the translated User word with the
                            // UserNr and a Crypted marker. With it, the name fields go through a
                            // MekmCrypt built from key1 and the PkNumber through one built from
                            // key2. A blank first name leaves only the last name.
                            if (MekmCrypt.K == null)
                            {
                                r.Name = MekmTranslator.CommonTranslations.User + " " + r.UserNr;
                                r.PkNumber = MekmTranslator.CommonTranslations.Crypted;
                            }
                            else
                            {
                                using (MekmCrypt dec1 = new MekmCrypt(r.key1))
                                {
                                    String firstname = dec1.Decrypt(r.Firstname, false);
                                    if (String.IsNullOrWhiteSpace(firstname))
                                    {
                                        r.Name = dec1.Decrypt(r.Lastname, false);
                                    }
                                    else
                                    {
                                        r.Name = firstname + " " + dec1.Decrypt(r.Lastname, false);
                                    }
                                }
                                using (MekmCrypt dec2 = new MekmCrypt(r.key2))
                                {
                                    r.PkNumber = dec2.Decrypt(r.PkNumber, false);
                                }
                            }
                        }


                        // The grid's no-data text appears when the session and range give no rows.
                        dgvData.NoDataVisible = dtStatLog24UserCompare.Count == 0;
                        // The stored sort is applied again after the refill: Name when the user
                        // column is the sort column, otherwise PkNumber. SortOrder.None changes
                        // nothing here.
                        if (sortCol == colUserID)
                        {
                            switch (sortOrder)
                            {
                                case SortOrder.Ascending:
                                    dtStatLog24UserCompare.DefaultView.Sort = "Name ASC";
                                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                    break;
                                case SortOrder.Descending:
                                    dtStatLog24UserCompare.DefaultView.Sort = "Name DESC";
                                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                    break;
                            }
                        }
                        else
                        {
                            switch (sortOrder)
                            {
                                case SortOrder.Ascending:
                                    dtStatLog24UserCompare.DefaultView.Sort = "PkNumber ASC";
                                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                    break;
                                case SortOrder.Descending:
                                    dtStatLog24UserCompare.DefaultView.Sort = "PkNumber DESC";
                                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                    break;
                            }
                        }
                        // A successful load resets the failure count. Each failure shows an error
                        // dialog and retries a full reload while the count is at most 2, so three
                        // failures in a row stop the retries.
                        errorcount = 0;
                    }
                    catch (Exception CheckException)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.SocketException, "Mobile Easykey Manager", CheckException);
                        errorcount = errorcount + 1;
                        if (errorcount <= 2) RefreshData(true);
                    }
                }


                if (ZoomChart.chart != null && ZoomChart.chart.Titles.Count > 0)
                {
                    // The title is rebuilt after every full reload, or while it still shows the
                    // "*" placeholder, and then includes the toolbar's range text.
                    if (ReloadAll || ZoomChart.chart.Titles[0].Text == "*")
                    {
                        ZoomChart.chart.Titles[0].Text = Translate("StatLog24UserCompare_Title", "Benutzervergleich") + " (" + StatToolBar.RangeFromTo + ")";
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
                Cursor.Current = curs;
            }
        }

        /// <summary>
        /// Syncs the zoom bar's visibility with the toolbar and sets it only when the two differ.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (ZoomChart != null && ZoomChart.ZoomVisible != StatToolBar.IsZoom)
            {
                ZoomChart.ZoomVisible = StatToolBar.IsZoom;
            }
        }

        /// <summary>
        /// Active-only refresh. It was attached in Activate and forces a full reload.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated) return;
            RefreshData(true);
        }

        /// <summary>
        /// Exports the grid contents to Excel, only while the view is active.
        /// </summary>
        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated) return;
            dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// The result is cached until the next full reload. GetMaxDate returns a day count that is
        /// added to Globals.NullDate, so 100 gives NullDate plus 100 days. A result that is not an
        /// Int16 leaves e.MinMaxDate unset.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!LastDate.HasValue)
            {
                Int16? DaysSinceZero =
                    Database.DstatView.taStatLog24UserCompare.GetMaxDate(Session) as Int16?;
                if (DaysSinceZero.HasValue)
                    LastDate = Globals.NullDate.AddDays(DaysSinceZero.Value);
            }
            if (LastDate.HasValue)
                e.MinMaxDate = LastDate.Value;
        }

        /// <summary>
        /// The lower bound is computed the same way as in GetMaxDate: the cached FirstDate is used,
        /// or GetMinDate's day count is added to Globals.NullDate.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!FirstDate.HasValue)
            {
                Int16? DaysSinceZero =
                    Database.DstatView.taStatLog24UserCompare.GetMinDate(Session) as Int16?;
                if (DaysSinceZero.HasValue)
                    FirstDate = Globals.NullDate.AddDays(DaysSinceZero.Value);
            }
            if (FirstDate.HasValue)
                e.MinMaxDate = FirstDate.Value;

        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click opens the row user's statistic through GotoStatisticOfRow, but only while
        /// SelectedUserRows holds more than one user.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedUserRows.Count > 1) GotoStatisticOfRow(e, colUserID, colUserID, ctrlMain.MainTrees.Users, ErrorNums.Goto_DoesNotExists);
        }

        /// <summary>
        /// Consecutive load failures. It limits the retries in RefreshData and is reset by a
        /// successful load.
        /// </summary>
        private Int32 errorcount;
        /// <summary>
        /// Remembers the sort that RefreshData applies again after each refill. Only colUserID and
        /// colPkNumber are ever assigned to sortCol.
        /// </summary>
        DataGridViewColumn sortCol;
        SortOrder sortOrder = SortOrder.Ascending;
        /// <summary>
        /// The user column sorts by Name and the PkNumber column by PkNumber. The first click on a
        /// column, or any click when it is not already ascending, sorts ascending, and a repeat
        /// click sorts descending. A click on any other header sets sortOrder to None and leaves
        /// sortCol unchanged.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colUserID.Index)
            {
                if ((sortCol != colUserID || sortOrder != SortOrder.Ascending))
                {
                    dtStatLog24UserCompare.DefaultView.Sort = "Name ASC";
                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24UserCompare.DefaultView.Sort = "Name DESC";
                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
                sortCol = colUserID;
            }
            else if (e.ColumnIndex == colPkNumber.Index)
            {
                if ((sortCol != colPkNumber || sortOrder != SortOrder.Ascending))
                {
                    dtStatLog24UserCompare.DefaultView.Sort = "PkNumber ASC";
                    colPkNumber.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24UserCompare.DefaultView.Sort = "PkNumber DESC";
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

        /// <summary>
        /// The user is stored only while Activated. RefreshData compares against it to detect a
        /// change of user.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated) return;
            actualSoftwareUser = softwareUser;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the two timers and the tooltip, so disposing it stops and releases
            // them.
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            this.ZoomChart.BtrFormatChanged += new System.EventHandler(this.ZoomChart_BtrFormatChanged);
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
            this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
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
            // ctrlOnlineUserStatisticBenutzervergleich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ctrlOnlineUserStatisticBenutzervergleich";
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
