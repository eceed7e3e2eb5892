using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using System.Drawing;
using ElviLix;
using ValsaRa;
using AlroLor;
using MekmTranslator;
using MEKM3;
using MEKM3;
using MEKM3;
using static ValsaRa.MekmDg;
using MEKM3.Remote.Client;
using static ValsaRa.MekmDsys;
using MekmSession;
using MekmHybrid;
using System.Data.SqlTypes;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;
using SynoTix;
using DravoTec.WinForms;
using MekmModulTreeView;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticBenutzerEinsatzzeiten : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// Last maximum row timestamp the server reported for the current range and module session.
        /// RefreshData compares each new value with it through TimestampChanged and refills the
        /// table only when they differ. A NullReferenceException during that query clears it back
        /// to eight zero bytes.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// Holds the numbers of the selected modules the user may see. Its SessionID is passed to
        /// every fill, timestamp and min/max date query, so it must be rebuilt before
        /// RefreshData(true) runs.
        /// </summary>
        private SessionNr ModulSession;
        /// <summary>
        /// Filled only for users who lack the user statistic right in all scopes, with the users of
        /// those scopes where they do have it. RefreshData deletes loaded rows whose UserNr this
        /// session does not contain.
        /// </summary>
        private SessionNr UserSession;        
        /// <summary>
        /// True during the first part of Init, so both RefreshData overloads return at once instead
        /// of querying sessions and columns that are not yet set up.
        /// </summary>
        private bool Updating;
        private DataGridViewTextBoxColumn colUserNr;
        private DataGridViewTextBoxColumn colTimeCorrection;
        private DataGridViewTextBoxColumn colTimeError;
        private DataGridViewTextBoxColumn colGarageTime;
        private DataGridViewTextBoxColumn colCrashRelaisTime;
        private DataGridViewTextBoxColumn colLoginTime;
        private DataGridViewTextBoxColumn colUsedTime;
        private DataGridViewTextBoxColumn colDummy;
        
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colUserID;

        private SysaVo.WinForms.Data.StringDataField dfUser;
        private SysaVo.WinForms.Data.NumericDataField dfTimeCorrection;
        private SysaVo.WinForms.Data.NumericDataField dfGarage;
        private SysaVo.WinForms.Data.NumericDataField dfCrash;
        private SysaVo.WinForms.Data.NumericDataField dfLogin;
        private SysaVo.WinForms.Data.NumericDataField dfUsed;
        private SysaVo.WinForms.Data.NumericDataField dfTimeError;
        
        private DravoTec.WinForms.SeriesAttributes serieGarage;
        private DravoTec.WinForms.SeriesAttributes serieCrash;
        private DravoTec.WinForms.SeriesAttributes serieLogin;
        private DravoTec.WinForms.SeriesAttributes serieUsed;
        private DravoTec.WinForms.SeriesAttributes serieTimeCorrection;
        private DravoTec.WinForms.SeriesAttributes serieTimeError;
        /// <summary>
        /// Maps a chart series index to the DataTable column it shows. Point labels and tips use it
        /// to read the raw duration, even for series bound to computed Start and End fields.
        /// </summary>
        private String[] SeriesDataPath;

        /// <summary>
        /// User the sessions were last built for. RefreshData compares the incoming user with it to
        /// choose between an incremental check and a full rebuild.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Single table shared by grid and chart. The grid binds to it, the chart uses it as its
        /// data source, and the label and tip handlers index its DefaultView, so sorting the view
        /// changes which row a point index refers to.
        /// </summary>
        private DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable dtStatLog24Modul_UserWorkingTime = new DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable();

        /// <summary>
        /// Outside design mode and pre-translation, InitializeComponent is not run here and the
        /// child controls do not exist until Init builds them. The pre-translation path builds them
        /// now and adds the columns without the filler column, so that their texts can be
        /// translated.
        /// </summary>
        public ctrlOnlineModulStatisticBenutzerEinsatzzeiten()
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    base.TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Reads the shared LocalAdminMode of ctrlOnlineStatistic on every access. It decides
        /// whether the TimeError series is shown and how the selection colour is drawn. The
        /// attributes keep it out of the designer and the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool LocalAdminMode
        {
            get { return ctrlOnlineStatistic.LocalAdminMode; }
        }

        /// <summary>
        /// The toolbar this view takes its ranges, rights and commands from. It must be assigned
        /// before Init, which calls it and subscribes to its events without a null check.
        /// </summary>
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>
        /// Uses the same key and default text as the chart title that RefreshData builds.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("StatLog24ModulUserWorkingTime_TitleA", "Einsatzzeiten");
        }

        /// <summary>
        /// Undoes the subscriptions made in Init and releases both sessions. The grid, toolbar and
        /// notify handlers are removed only when Initialized is set, since Init is where they were
        /// attached, while the ServiceMode handler is removed in either case. The handlers attached
        /// in Activate are removed in Deactivating instead.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.RefreshData -= statToolBar_RefreshData;
                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;
                if (ModulSession != null)
                {
                    ModulSession.Dispose();
                    ModulSession = null;
                }
                if (UserSession != null)
                {
                    UserSession.Dispose();
                    UserSession = null;
                }
                if (Database != null && Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            base.InitDispose();
        }

        /// <summary>
        /// Builds the view in a fixed order: components and translation, sessions and the notify
        /// subscription, grid columns, toolbar events, chart fields and series, overlay buttons,
        /// splitter state, then base.Init, saved chart settings and the first chart read. Layout is
        /// resumed in the finally block even when a step throws, while ServiceMode is subscribed
        /// only after the try block has completed.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            base.Translate(true);

            try
            {
                // Keeps RefreshData from querying while the sessions, columns and toolbar handlers
                // are being attached. It is reset further down, once the grid part is complete.
                Updating = true;
                ModulSession = new SessionNr(Database.Connection);
                UserSession = new SessionNr(Database.Connection, true);
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                dgvData.CellFormatting += dgvData_CellFormatting;
                // Rows get a fixed height of the user's icon height plus four pixels. Automatic
                // row sizing is switched off on the next line, so that height is kept.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                // Columns come only from AddColumns. With auto generation left on, binding the
                // DataTable a few lines below would add a column for every table column.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                dgvData.DataSource = dtStatLog24Modul_UserWorkingTime;
                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                // Makes every column sortable by the grid, including colUserID, whose Programmatic
                // mode from AddColumns is overwritten here. Only the filler column stays
                // unsortable.
                foreach (DataGridViewColumn c in dgvData.Columns)
                {
                    c.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                //Testen was für Zähler der Benutzer eingestellt hat und Spalten entsprechend ausblenden / einblenden
                if(Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.LoginTime)
                {
                    // The hidden column also loses its header text. colLoginTime is treated the
                    // same way for the other counter type, and any other type leaves both columns
                    // shown.
                    colUsedTime.HeaderText = "";
                    colUsedTime.Visible = false;
                }
                else if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.UsedTime)
                {
                    colLoginTime.HeaderText = "";
                    colLoginTime.Visible = false;
                }

                colUserID.Frozen = true;
                // Initial sort on the user column. Later clicks on its header sort the view on
                // Name instead, see dgvData_ColumnHeaderMouseClick.
                dgvData.Sort(colUserID, ListSortDirection.Ascending);

                // Hands the grid to the toolbar before the toolbar events are subscribed. Activate
                // repeats this call every time the view is shown.
                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.RefreshData += statToolBar_RefreshData;

                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;
                // Data loads are allowed again from here on. The chart setup below does not depend
                // on this flag.
                Updating = false;

                //ChartXY
                if (ZoomChart.chart != null)
                {
                    // The chart reads the same DataTable as the grid. Each data field below picks
                    // its column through DataPath.
                    ZoomChart.chart.DataSource = dtStatLog24Modul_UserWorkingTime;
                    dfUser = new SysaVo.WinForms.Data.StringDataField
                    {
                        DataPath = "Name",
                        ID = "ID",
                        DisplayName = CommonTranslations.User
                    };
                    dfTimeCorrection = new SysaVo.WinForms.Data.NumericDataField(typeof(int))
                    {
                        DataPath = "TimeCorrection",
                        ID = "TimeCorrection",
                        DisplayName = "!",
                        Visible = false
                    };
                    dfGarage = new SysaVo.WinForms.Data.NumericDataField(typeof(int))
                    {
                        DataPath = "GarageTime",
                        ID = "GarageTime",
                        DisplayName = "!",
                        Visible = false
                    };
                    dfLogin = new SysaVo.WinForms.Data.NumericDataField(typeof(int))
                    {
                        DataPath = "LoginTime",
                        ID = "LoginTime",
                        DisplayName = CommonTranslations.LoggedIn
                    };
                    dfUsed = new SysaVo.WinForms.Data.NumericDataField(typeof(int))
                    {
                        DataPath = "UsedTime",
                        ID = "UsedTime",
                        DisplayName = CommonTranslations.Utilisation
                    };
                    dfCrash = new SysaVo.WinForms.Data.NumericDataField(typeof(int))
                    {
                        DataPath = "CrashRelaisTime",
                        ID = "CrashRelaisTime",
                        DisplayName = CommonTranslations.CrashRelais,
                    };
                    dfTimeError = new SysaVo.WinForms.Data.NumericDataField(typeof(int))
                    {
                        DataPath = "TimeError",
                        ID = "TimeError",
                        DisplayName = CommonTranslations.TimeError
                    };
                    // Computed start of the Garage bar: the LoginTime value when the login series
                    // is visible, otherwise the UsedTime value when that series is, else 0. With
                    // LoginTime 3600 and GarageTime 600 the bar spans 3600 to 4200. Series
                    // visibility is read at each call through the fields, which are assigned
                    // further down, so the delegate must not run before the series exist. A failed
                    // int cast returns null.
                    var dfGarageStart = new SysaVo.WinForms.Data.NumericDataField()
                    {
                        ID = "GarageStart",
                        DisplayName = "!",
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                int value = 0;
                                if (serieLogin.Visible)
                                {
                                    value += (int)dfLogin.GetValue(item);
                                }
                                else if(serieUsed.Visible)
                                {
                                    value += (int)dfUsed.GetValue(item);
                                }
                                return value;
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };
                    // End of the Garage bar: the computed start plus GarageTime. A failure in
                    // either part gives null, so that row gets no bar end.
                    var dfGarageEnd = new SysaVo.WinForms.Data.NumericDataField()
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
                    // Start of the TimeCorrection bar: GarageTime when visible, plus LoginTime or
                    // else UsedTime when visible, raised to CrashRelaisTime when the crash series
                    // is visible and its value is larger. Example: Garage 600, Login 3600 and
                    // Crash 5000 give 4200, which is raised to 5000. Unlike the Garage fields,
                    // null values count as 0 here through GetValueOrDefault.
                    var dfTimeCorrectionStart = new SysaVo.WinForms.Data.NumericDataField()
                    {
                        ID = "TimeCorrectionStart",
                        DisplayName = "!",
                        GetValueDelegate  = delegate( object item )
                        {
                            try
                            {
                                int value = 0;

                                if(serieGarage.Visible)
                                {
                                    value += ((int?)dfGarage.GetValue(item)).GetValueOrDefault();
                                }

                                if (serieLogin.Visible)
                                {
                                    value += ((int?)dfLogin.GetValue(item)).GetValueOrDefault();
                                } 
                                else if (serieUsed.Visible)
                                {
                                    value += ((int?)dfUsed.GetValue(item)).GetValueOrDefault();
                                }

                                if(serieCrash.Visible)
                                {
                                    int crashvalue = ((int?)dfCrash.GetValue(item)).GetValueOrDefault();
                                    if(crashvalue > value)
                                    {
                                        value = crashvalue;
                                    }
                                }

                                return value;
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };
                    // End of the TimeCorrection bar: start plus TimeCorrection. With
                    // TimeCorrection 120, the example above ends at 5120. A null TimeCorrection
                    // makes the int unboxing throw, and the catch returns null.
                    var dfTimeCorrectionEnd = new SysaVo.WinForms.Data.NumericDataField()
                    {
                        ID = "TimeCorrectionEnd",
                        DisplayName = CommonTranslations.TimeCorrection,
                        GetValueDelegate = delegate( object item )
                        {
                            try
                            {
                                return ((int)dfTimeCorrectionStart.GetValue(item) + (int)dfTimeCorrection.GetValue(item));
                            }
                            catch
                            {
                                return null;
                            }
                        }
                    };

                    // The computed Start and End fields are registered together with the column
                    // fields, so the series below can bind to them.
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfUser);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrection);                    
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarage);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfCrash);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrectionStart);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarageStart);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeCorrectionEnd);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfGarageEnd);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfLogin);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfUsed);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add(dfTimeError);

                    // Six series, with indexes 5 down to 0: Garage, Login, Used, CrashRelais,
                    // TimeCorrection and TimeError. SeriesDataPath receives the matching column
                    // names at the same indexes, so its size must stay equal to the number of
                    // series.
                    SeriesDataPath = new String[6];
                    ZoomChart.chart.Data.Series = 6;
                    var i = ZoomChart.chart.Data.Series - 1;
                    SeriesDataPath[i] = "GarageTime"; serieGarage = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "LoginTime"; serieLogin = ZoomChart.chart.Series[i--];                    
                    SeriesDataPath[i] = "UsedTime"; serieUsed = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "CrashRelaisTime"; serieCrash = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "TimeCorrection"; serieTimeCorrection = ZoomChart.chart.Series[i--];
                    SeriesDataPath[i] = "TimeError"; serieTimeError = ZoomChart.chart.Series[i--];


                    // The Garage and TimeCorrection bars run from a computed start to a computed
                    // end, which places them after the login or usage bar. The other series are
                    // bound with Y only.
                    serieGarage.Bindings.YFrom = dfGarageStart;
                    serieGarage.Bindings.Y = dfGarageEnd;
                    serieLogin.Bindings.Y = dfLogin;
                    serieUsed.Bindings.Y = dfUsed;
                    serieCrash.Bindings.Y = dfCrash;
                    serieTimeCorrection.Bindings.YFrom = dfTimeCorrectionStart;
                    serieTimeCorrection.Bindings.Y = dfTimeCorrectionEnd;
                    serieTimeError.Bindings.Y = dfTimeError;
                    // X-axis labels are the user names in the Name column, which DeCrypt fills.
                    ZoomChart.chart.AxisX.Bindings.Label = dfUser;

                    // The title starts as "*". RefreshData replaces it with the real text on a
                    // full reload, or on any pass that still finds this placeholder.
                    ZoomChart.chart.Titles.Add(new TitleDockable("*"));
                    ZoomChart.chart.Gallery = Gallery.Gantt;

                    // Horizontal bars. chart_MouseClick and AdjustAxisY both branch on this flag,
                    // and AdjustAxisY then measures the pane width instead of its height.
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    ZoomChart.chart.AxisX.Step = 1;

                    ((DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes).Overlap = true;
                    // These are the volumes AdjustVolume gives when login and usage are both
                    // visible. The AdjustVolume call further down overwrites them once the counter
                    // type has hidden a series.
                    serieGarage.Volume = 85;
                    serieLogin.Volume = 85;
                    serieUsed.Volume = 65;
                    serieCrash.Volume = 45;
                    serieTimeCorrection.Volume = 35;
                    serieTimeError.Volume = 25;
                    serieGarage.Color = MekmColors.Garage;
                    serieCrash.Color = MekmColors.CrashRelais;
                    serieLogin.Color = MekmColors.LogOn;
                    serieUsed.Color = MekmColors.Effective;
                    serieTimeCorrection.Color = Color.White;
                    serieTimeCorrection.FillMode = FillMode.Pattern;
                    serieTimeCorrection.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    serieTimeCorrection.Border.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    serieTimeCorrection.Border.Color = Color.Gray;
                    serieTimeCorrection.Border.Visible = true;
                    serieTimeError.Color = Color.Red;
                    serieTimeError.FillMode = FillMode.Pattern;
                    serieTimeError.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;

                    // The TimeError series is visible only in local admin mode. RefreshData
                    // re-checks this on each call and rebuilds the series menu when the mode has
                    // changed. The Tag is "!" whenever a series is hidden this way, and the Used
                    // and Login series below follow the same pairing.
                    serieTimeError.Visible = LocalAdminMode;
                    serieTimeError.Tag = LocalAdminMode ? null : "!";

                    // Mirrors the column hiding above: one of the two counter series is hidden
                    // according to the configured counter type, and neither is hidden for any
                    // other type.
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.LoginTime)
                    {
                        serieUsed.Visible = false;
                        serieUsed.Tag = "!";
                    }

                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.UsedTime)
                    {
                        serieLogin.Visible = false;
                        serieLogin.Tag = "!";
                    }

                    // Volumes depend on which series are visible, so they are set only after
                    // visibility is settled.
                    this.AdjustVolume();

                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisX.Step = 1;
                    ZoomChart.chart.AxisY.LabelAngle = 90;
                    // This number format only produces the raw text that chart_GetAxisLabel parses
                    // and then replaces with a duration.
                    ZoomChart.chart.AxisY.LabelsFormat.Format = AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 2;

                    ZoomChart.chart.AxisY.Notify = true;

                    // Built-in action bars, context menus and highlighting are switched off.
                    // Clicks are handled by chart_MouseClick.
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // Overlay buttons: picShowData and picHideChart sit on the chart, picHideData and
                // picShowChart sit on the grid. Only the pair that matches the current splitter
                // state is visible, and each click handler swaps the pairs.
                picShowData = new PictureBox();
                picShowData.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                picShowData.BackColor = Color.Transparent;
                picShowData.Image = MEKM3.Properties.Resources.ButtonData;
                // Placed at the bottom-right corner of the chart, inset by its own 24-pixel size.
                // The anchor keeps it there when the chart is resized.
                picShowData.Location = new Point( ZoomChart.Width - 24, ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new Size(24, 24);
                picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += picShowData_Click;
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                picHideChart.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                picHideChart.BackColor = Color.Transparent;
                picHideChart.Image = MEKM3.Properties.Resources.ButtonRedX;
                picHideChart.Location = new Point( ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new Size(24, 24);
                picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += picHideChart_Click;
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);

                ZoomChart.Controls.Add(this.picShowData);
                ZoomChart.Controls.Add(this.picHideChart);   
                // BringToFront keeps both buttons above the chart surface they were added to.
                picShowData.BringToFront();
                picHideChart.BringToFront();

                //PictureBox for grid
                picHideData = new PictureBox();
                picHideData.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                picHideData.BackColor = Color.Transparent;
                picHideData.Image = MEKM3.Properties.Resources.ButtonRedX;
                // Shifted left by the vertical scrollbar width while the scrollbar shows.
                // dgvData_ScrollBarVisibleChanged repeats this calculation, and picShowChart is
                // not shifted.
                picHideData.Location = new Point( dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new Size(24, 24);
                picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += picHideData_Click;
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                picShowChart = new PictureBox();
                picShowChart.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                picShowChart.BackColor = Color.Transparent;
                picShowChart.Image = MEKM3.Properties.Resources.ButtonBars;
                picShowChart.Location = new Point( dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new Size(24, 24);
                picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += picShowChart_Click;
                toolTip1.SetToolTip(picShowChart, CommonTranslations.ShowChart);

                dgvData.Controls.Add(this.picHideData);
                dgvData.Controls.Add(this.picShowChart);    

                //get splitter-setting
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime");
                // After the saved splitter is restored: with either panel collapsed, the show
                // buttons appear and ToggleData is enabled. Export image and zoom stay enabled
                // only while the chart panel, Panel1, is open.
                if (splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed)
                {
                    picHideChart.Visible = false;
                    picHideData.Visible = false;
                    picShowChart.Visible = true;
                    picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;
                    statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                    statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
                }
                else
                {
                    picHideChart.Visible = true;
                    picHideData.Visible = true;
                    picShowChart.Visible = false;
                    picShowData.Visible = false;
                    statToolBar.ToolItemToggleDataEnabled = false;
                    statToolBar.ToolItemExportImageEnabled = true;
                    statToolBar.ToolItemZoomEnabled = true;
                }

                // base.Init runs only after all columns, series and handlers exist.
                base.Init(Database, softwareUser);

                if (ZoomChart.chart != null)
                {
                    // Saved chart settings are loaded only when a chart exists. Setting
                    // AutoResizeColumns next makes the first VisibleChanged autosize the columns
                    // and restore their saved layout.
                    ZoomChart.LoadSettings("StatLog24ModulUserWorkingTime");
                }
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(ZoomChart, this, true);
                statToolBar_Zoom(null, null);
                // When LoadBarSettings returns true, volumes are recomputed from the series that
                // are visible afterwards.
                if (ZoomChart.LoadBarSettings())
                {
                    AdjustVolume();
                }
                if (ZoomChart.chart != null)
                {
                    ZoomChart.chart.DataSourceSettings.ReadData();
                }
                
            }
            finally
            {
                // Runs even when a step above throws.
                base.ResumeAllLayout();
            }

            // Subscribed only after the try block has completed without an exception. InitDispose
            // removes this handler unconditionally.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Reapplies the name and column rules when service mode changes, without reloading.
        /// DeCrypt rewrites Name in the loaded rows. The colUserID rule is chosen as in AddColumns
        /// and RefreshData: service mode first, otherwise the toolbar's login right, where Allowed,
        /// Partly and anything else map to all, ID only and nothing. InvalidateColumn then repaints
        /// the user column.
        /// </summary>
        void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            if (dtStatLog24Modul_UserWorkingTime != null)
            {
                //decrypt with new admin-mode
                DeCrypt(dtStatLog24Modul_UserWorkingTime);
            }

            if (ServiceMode.Active)
            {
                colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                switch (statToolBar.GetLoginRight)
                {
                    case LogProhibitionTypes.Allowed:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                        break;

                    case LogProhibitionTypes.Partly:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                        break;

                    default:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                        break;
                }
            }
            dgvData.InvalidateColumn(colUserID.Index);
        }

        /// <summary>
        /// Keeps picHideData clear of the vertical scrollbar and keeps the visible buttons above
        /// the grid. The null checks cover calls made before Init has created the buttons.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && dgvData != null)
            {
                picHideData.Location = new Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (picHideData != null && picHideData.Visible)
            {
                picHideData.BringToFront();
            }
            if (picShowChart != null && picShowChart.Visible)
            {
                picShowChart.BringToFront();
            }
        }

        /// <summary>
        /// Saves the splitter position under the same key that Init restores from.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
        }

        /// <summary>
        /// Turns Y-axis labels into durations. When AdjustAxisY has set AxisYFixedFormat, the value
        /// is divided by 3600 and shown with the hours unit, so "5400" with "0.0" becomes "1.5"
        /// plus the unit. Otherwise the value is truncated to an int and passed to FormatBtr. Parse
        /// failures are written to the console and leave the text unchanged.
        /// </summary>
        private void chart_GetAxisLabel(object sender, AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    if(AxisYFixedFormat != null)
                    {
                        e.Text = ((double.Parse(e.Text) / 3600).ToString(AxisYFixedFormat)) + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        e.Text = UserSettings.FormatBtr((long)(int)double.Parse(e.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows the raw duration of the clicked series instead of a computed Start or End value.
        /// SeriesDataPath gives the column, and e.Point indexes the table's DefaultView, so chart
        /// points are taken in view order. A DBNull value gives an empty label.
        /// </summary>
        private void chart_GetPointLabel(object sender, PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    var path = SeriesDataPath[e.Series];
                    if (dtStatLog24Modul_UserWorkingTime.DefaultView[e.Point].Row.IsNull(path))
                    {
                        e.Text = "";
                    }
                    else
                    {
                        e.Text = UserSettings.FormatBtr((long)(int)dtStatLog24Modul_UserWorkingTime.DefaultView[e.Point].Row[path]);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Tip text is the user name, the series name and the formatted duration, with the duration
        /// left empty for DBNull. For Garage and TimeCorrection the series name is the DisplayName
        /// of the End field bound as Y.
        /// </summary>
        private void chart_GetTip(object sender, GetTipEventArgs e)
        {
            if (e.HitType == HitType.Point)
            {
                var SeriesName = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                var UserName = dtStatLog24Modul_UserWorkingTime.DefaultView[e.Point].Row["Name"].ToString();
                var path = SeriesDataPath[e.Series];
                String btrString = "";
                if (!dtStatLog24Modul_UserWorkingTime.DefaultView[e.Point].Row.IsNull(path))
                {
                    btrString = UserSettings.FormatBtr((long)(int)dtStatLog24Modul_UserWorkingTime.DefaultView[e.Point].Row[path]);
                }
                e.Text = String.Format("{0}<br/><b>{1}: {2}</b>", UserName, SeriesName, btrString);
            }
            else
            {
                e.Text = "";
            }
            

        }

        /// <summary>
        /// Weighted sum of the squared channels, which grows with perceived brightness on a squared
        /// scale. White gives 255² × (0.241 + 0.691 + 0.068) = 65025, and pure blue (0,0,255) gives
        /// about 4421.
        /// </summary>
        private int Brightness2(Color c)
        {
            return ((int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068));
        }

        /// <summary>
        /// Clicking the background hides all point labels, and clicking a bar or line toggles the
        /// labels of that series only. The label box takes the series colour with a border at alpha
        /// 128. Its text is black when Brightness2 exceeds 0x4204, which is 16900, and white
        /// otherwise: white bars get black text, pure blue bars (4421) get white text.
        /// </summary>
        private void chart_MouseClick(object sender, HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case HitType.Background:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case HitType.Point:
                case HitType.Line:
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
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = (Brightness2(ZoomChart.chart.Series[e.Series].Color) > 0X4204 ? System.Drawing.Color.Black : System.Drawing.Color.White);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
            }
        }        

        /// <summary>
        /// Configures the shared toolbar between ToolItemSuspendLayout and ToolItemResumeLayout,
        /// then attaches five handlers. These must match the ones removed in Deactivating one for
        /// one, since a handler attached twice would run twice. Export image and zoom follow
        /// whether the chart panel is open.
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
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;

            statToolBar.SetActiveChart(ZoomChart, this, true);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;

            statToolBar.ToolItemResumeLayout();

            if (splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
            }

            StatToolBar.RefreshData += StatToolBar_Refresh;
            StatToolBar.ExportExcel += StatToolBar_ExportExcel;
            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.Zoom += statToolBar_Zoom;

            statToolBar.SeriesVisibleChanged += statToolBar_SeriesVisibleChanged;

            base.Activate(Database, softwareUser);
        }
        
        /// <summary>
        /// Detaches the five handlers that Activate attached. The toolbar handlers added in Init
        /// stay, and while the view is inactive they only set SaveForceReload.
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
        /// Chooses each series' Volume from which of login, garage and usage are visible, with
        /// values never rising from Garage through TimeError. Example: login visible and usage
        /// hidden give Garage 85, Login 85, Crash 65, TimeCorrection 55 and TimeError 45. A series
        /// that a branch does not assign keeps its last value.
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
            else if (serieGarage.Visible)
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
            else if(serieUsed.Visible)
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

        /// <summary>
        /// Volumes are adjusted even while the view is inactive. The chart is re-read only while it
        /// is active, which is needed because the computed Start and End fields read series
        /// visibility at each call.
        /// </summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            AdjustVolume();
            if (!Activated) return;
            if (ZoomChart.chart != null)
            {
                ZoomChart.chart.DataSourceSettings.ReadData();
            }
        }

        /// <summary>
        /// The first time the control becomes visible after Init, the columns are autosized and the
        /// saved layout is then restored over them. Clearing AutoResizeColumns afterwards allows
        /// width and state changes to be saved from then on. The check uses the control's own
        /// Visible, not the grid's.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                if (AutoResizeColumns)
                {
                    dgvData.AutoResizeColumns();
                    MekmUserSettings.UserSettings.RestoreDataGridView(this.dgvData, "StatLog24Modul_UserWorkingTime");
                    AutoResizeColumns = false;
                }
            }
        }

        private DataGridViewTextBoxColumn AddTextColumn(String Name, String HeaderText, String DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }

        /// <summary>
        /// Every text column is read-only and right-aligned, and Format is set only when one is
        /// given. Duration text comes from dgvData_CellFormatting, not from this format.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(String Name, String HeaderText, String DataPropertyName, bool Visible, String Format)
        {
            DataGridViewTextBoxColumn textEventColumn = new DataGridViewTextBoxColumn();
            textEventColumn.Name = Name;
            textEventColumn.HeaderText = HeaderText;
            textEventColumn.ReadOnly = true;
            if(Format != null)
            {
                textEventColumn.DefaultCellStyle.Format = Format;
            }
            textEventColumn.DataPropertyName = DataPropertyName;
            textEventColumn.Visible = Visible;
            textEventColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(textEventColumn);
            return textEventColumn;
        }

        /// <summary>
        /// Builds the grid columns in display order: user, hidden UserNr, the four time columns,
        /// hidden TimeCorrection and TimeError, and, unless pretranslate is set, a filler column
        /// that takes the remaining width. On the pre-translation path Database can still be null,
        /// in which case the user column gets no image list and no user table.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            colUserID = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colUserID.Name = "UserID";
            colUserID.HeaderText = "Benutzer";
            colUserID.ReadOnly = true;
            colUserID.ImageList = (Database == null ? null : Database.Icons.iListIcons);
            colUserID.DataListInternalAdd(Guid.Empty, "", "");
            colUserID.DataTableExternal = (Database == null ? null : Database.dsMekm3.Users);
            colUserID.DataTableExternal_PropertyName_Icon = "XIcon";
            colUserID.DataTableExternal_PropertyName_Text = "XName";
            colUserID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colUserID.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                // statToolBar may not be set yet here, and a missing toolbar counts as Prohibited,
                // which gives AllowNothing. The same mapping is repeated in
                // ServiceMode_ActiveChanged and RefreshData, so a change must go into all three.
                switch(statToolBar?.GetLoginRight ?? LogProhibitionTypes.Prohibited)
                {
                    case LogProhibitionTypes.Allowed:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                        break;
                    case LogProhibitionTypes.Partly:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                        break;
                    default:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                        break;
                }
            }
            colUserID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colUserID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colUserID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colUserID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colUserID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colUserID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colUserID.DataPropertyName = "UserID";
            colUserID.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvData.Columns.Add(colUserID);

            colUserNr = AddTextColumn("UserNr", "", "UserNr", false);            

            colLoginTime = AddTextColumn("LoginTime", "Eingeloggt", "LoginTime", true);
            colUsedTime = AddTextColumn("UsedTime", "Nutzung", "UsedTime", true);
            colCrashRelaisTime = AddTextColumn("CrashRelaisTime", "CrashRelais", "CrashRelaisTime", true);
            colGarageTime = AddTextColumn("GarageTime", "Werkstatt", "GarageTime", true);
            colTimeCorrection = AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);
            colTimeError = AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);

            // Pre-translation stops before the filler column. Init calls with false and relies on
            // colDummy existing afterwards.
            if(pretranslate)
            {
                return;
            }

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
        /// Saves the column layout only after the first autosize-and-restore pass, and only when
        /// rows exist, so the start-up sizing of an empty grid does not overwrite the saved
        /// settings.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (!AutoResizeColumns)
            {
                if (dgvData.RowCount > 0)
                {
                    MekmUserSettings.UserSettings.SaveDataGridView(this.dgvData, "StatLog24Modul_UserWorkingTime");
                }
            }
        }

        /// <summary>
        /// Same rule as dgvData_ColumnStateChanged, applied to width changes.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!AutoResizeColumns)
            {
                if (dgvData.RowCount > 0)
                {
                    MekmUserSettings.UserSettings.SaveDataGridView(this.dgvData, "StatLog24Modul_UserWorkingTime");
                }
            }
        }

        /// <summary>
        /// Renders int durations with FormatBtr in every column except the user and UserNr columns.
        /// Negative values get a "- " prefix on the formatted absolute value, so -90 becomes "- "
        /// plus FormatBtr(90). The value is widened to long before negation, so int.MinValue does
        /// not overflow. Any formatting error leaves the raw value shown.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != colUserID.Index && e.ColumnIndex != colUserNr.Index && e.Value != null)
            {
                if (e.Value.GetType() == typeof(int))
                {
                    try
                    {
                        long value;
                        value = Convert.ToInt64(e.Value);
                        if (value < 0)
                        {
                            e.Value = "- " + UserSettings.FormatBtr(value * -1);
                        }
                        else
                        {
                            e.Value = UserSettings.FormatBtr(value);
                        }
                        e.FormattingApplied = true;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// While inactive, only records the need for a full reload in SaveForceReload, and the next
        /// activated call carries it out. For the same user with no reload requested or pending,
        /// only RefreshData(false) runs, which reloads only if the server timestamp has changed.
        /// Otherwise the selection colour, the user, both sessions and then the whole table are
        /// rebuilt.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, Boolean ForceReload)
        {
            if (!Activated)
            {
                if (softwareUser != actualSoftwareUser || ForceReload)
                {
                    SaveForceReload = true;
                }
                return;
            }
            // Keeps the TimeError series in step with LocalAdminMode on every call and rebuilds
            // the toolbar's series menu when it had to change. The Series.Count check skips this
            // when no chart series were created.
            if(ZoomChart != null && ZoomChart.chart != null && ZoomChart.chart.Series.Count > 0 && serieTimeError.Visible != LocalAdminMode)
            {
                serieTimeError.Visible = LocalAdminMode;
                serieTimeError.Tag = LocalAdminMode ? null : "!";
                this.StatToolBar.AddChartSeriesToolStripMenueItems();
            }
            if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;
            // In local admin mode the selection is 32 darker per channel than the window colour,
            // clamped at 0, so white (255,255,255) becomes (223,223,223). With a black window it
            // is 32 lighter, clamped at 255. Outside admin mode the selection equals the back
            // colour, so selected rows look unselected.
            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                const int sub = 32;
                if (SystemColors.Window != Color.Black)
                {
                    dgvData.DefaultCellStyle.SelectionBackColor =
                        Color.FromArgb(
                            (SystemColors.Window.R - sub > 0 ? SystemColors.Window.R - sub : 0),
                            (SystemColors.Window.G - sub > 0 ? SystemColors.Window.G - sub : 0),
                            (SystemColors.Window.B - sub > 0 ? SystemColors.Window.B - sub : 0)
                        );
                }
                else
                {
                    dgvData.DefaultCellStyle.SelectionBackColor =
                        Color.FromArgb(
                            (SystemColors.Window.R + sub < 255 ? SystemColors.Window.R + sub : 255),
                            (SystemColors.Window.G + sub < 255 ? SystemColors.Window.G + sub : 255),
                            (SystemColors.Window.B + sub < 255 ? SystemColors.Window.B + sub : 255)
                        );
                }
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }

            SetSoftwareRights(softwareUser);
            // While Init is still wiring up, the sessions are left alone.
            if (Updating) return;
            // Rebuilds the module session from the selected modules. A module is kept when the
            // toolbar allows viewing everything or the user has the module statistic right for it.
            ModulSession.ClearSession();
            foreach (DataSetMekm3.ModulesRow m in SelectedModulRows)
            {
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewAll || 
                    actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, m.ModulID))
                {
                    ModulSession.AddItemNr(m.ModulNr);
                }
            }
            // The user session stays empty for administrators and for users with the user
            // statistic right in all scopes. Other users get the users of each scope where they
            // hold that right, and rows of anyone else are deleted after loading.
            UserSession.ClearSession();
            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForUsers))
            {
                var allScopeIDs = Database.Dg.GetAllScopeIDs();
                foreach (var scopeID in allScopeIDs)
                {
                    if (actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForUsers, scopeID))
                    {
                        UserSession.AddUsersFromThisScopeOnly(scopeID);
                    }                    
                }
            }
            RefreshData(true);
        }

        /// <summary>
        /// Any layout change of the zoom chart re-spaces the Y-axis labels.
        /// </summary>
        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            AdjustAxisY();
        }

        /// <summary>
        /// A changed duration format forces Step back to 0 on the next AdjustAxisY. While the view
        /// is inactive, only the flag is set, and a later AdjustAxisY call applies it.
        /// </summary>
        void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
            forceAdjustAxis = true;
            if (!Activated) return;
            AdjustAxisY();
        }

        /// <summary>
        /// True from the end of Init until the first visible autosize. While it is true, column
        /// layout changes are not saved.
        /// </summary>
        private bool AutoResizeColumns;
        /// <summary>
        /// Set when a reload was requested while the view was inactive. The next activated
        /// RefreshData(SoftwareUser, bool) turns it into a full reload and clears it.
        /// </summary>
        private bool SaveForceReload;

        /// <summary>
        /// Set by a duration format change. It makes AdjustAxisY reset Step to 0 before computing a
        /// new one.
        /// </summary>
        private bool forceAdjustAxis;
        /// <summary>
        /// Null while labels use FormatBtr; otherwise the number format for decimal hour labels,
        /// chosen by AdjustAxisY from the step.
        /// </summary>
        private string AxisYFixedFormat = null;
        /// <summary>
        /// Nesting depth of AdjustAxisY. Above 0, a nested call defers itself to tmrAxis.
        /// </summary>
        private int recursionAdjustAxisY;
        /// <summary>
        /// Counts consecutive failed reloads. RefreshData retries while it is below 2 and resets it
        /// after a successful fill.
        /// </summary>
        private int errorcount;

        /// <summary>
        /// Deferred AdjustAxisY, 200 ms after the last nested request. The timer is stopped first
        /// so it fires only once.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
            AdjustAxisY();
        }

        /// <summary>
        /// Picks a Y-axis Step so that labels as tall as "12:34:56" plus one pixel do not crowd.
        /// ypixels is how many such labels fit along the value axis at the current zoom percentage.
        /// unitDiff is the axis range per label plus 1, and the first list entry larger than it
        /// becomes the Step. Example: range 36000, pane width 600 at zoom 100 and label height 14
        /// fit 42 labels, so unitDiff is 858 and Step becomes 900, or 1800 with format "0.0" for
        /// decimal formats.
        /// </summary>
        private void AdjustAxisY()
        {
            // A nested call only restarts tmrAxis, so a burst of requests ends in one call 200 ms
            // after the last one. The counter is decremented in the finally block.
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
                long AxisRangeDiff = ((long)ZoomChart.chart.AxisY.MainScale.To) - ((long)ZoomChart.chart.AxisY.MainScale.From);
                long height = TextRenderer.MeasureText("12:34:56", ZoomChart.chart.AxisY.Font).Height;
                height += 1;
                long ypixels;
                if (ZoomChart.chart.AllSeries.Horizontal)
                {
                    ypixels = ((ZoomChart.chart.MainPane.BoundingRectangle.Width * ZoomChart.HorizontalZoomValue) / 100) / height;
                }
                else
                {
                    ypixels = ((ZoomChart.chart.MainPane.BoundingRectangle.Height * ZoomChart.VerticalZoomValue) / 100) / height;
                }

                // When not even one label fits, or the range has no more units than the number of
                // labels that fit, Step is reset to 0.
                if (ypixels <= 0 || AxisRangeDiff <= ypixels)
                {
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;
                    }
                    return;
                }

                long unitDiff = AxisRangeDiff / ypixels;
                unitDiff += 1;
                int[] axisUnitDiffs;
                // The HoursMinutesSeconds and HoursMinutes formats use this list and label through
                // FormatBtr. Any other format uses the second list and labels in decimal hours,
                // with decimals chosen from the step.
                if(MekmUserSettings.UserSettings.btrFormat == BtrFormats.HoursMinutesSeconds || MekmUserSettings.UserSettings.btrFormat == BtrFormats.HoursMinutes)
                {
                    axisUnitDiffs = new int[] { 2, 5, 10, 15, 20, 30, 60, 120, 300, 600, 900, 1200, 1800, 3600, 7200, 18000, 36000, 
                        72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                }
                else
                {
                    axisUnitDiffs = new int[] { 36, 72, 180, 360, 720, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                }

                foreach (int unitDiffValue in axisUnitDiffs)
                {
                    if (unitDiff < unitDiffValue)
                    {
                        if (ZoomChart.chart.AxisY.Step != unitDiffValue)
                        {
                            ZoomChart.chart.AxisY.Step = unitDiffValue;
                        }
                        if (MekmUserSettings.UserSettings.btrFormat == BtrFormats.HoursMinutesSeconds || MekmUserSettings.UserSettings.btrFormat == BtrFormats.HoursMinutes)
                        {
                            AxisYFixedFormat = null;
                        }
                        else
                        {
                            // Since the label is divided by 3600, steps up to 180 get two
                            // decimals, steps up to 1800 get one, and larger steps get none. A
                            // step of 36 therefore reads as steps of 0.01.
                            if (unitDiffValue <= 180)
                            {
                                AxisYFixedFormat = "0.00";
                            }
                            else if (unitDiffValue <= 1800)
                            {
                                AxisYFixedFormat = "0.0";
                            }
                            else
                            {
                                AxisYFixedFormat = "0";
                            }
                        }
                        
                        return;
                    }
                }
                // No list entry is larger than unitDiff, so Step falls back to 0.
                if (ZoomChart.chart.AxisY.Step != 0)
                {
                    ZoomChart.chart.AxisY.Step = 0;
                }
            }
            catch (Exception e)
            {
                // Errors go to the console only. The finally block always decrements the counter,
                // so later calls are not deferred forever.
                Console.WriteLine(e.ToString());
            }
            finally
            {
                if (recursionAdjustAxisY > 0)
                {
                    recursionAdjustAxisY--;
                }
            }
        }

        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        /// <summary>
        /// Interval of 1 ms, set in InitializeComponent. It is started by notifications on the UI
        /// thread and stopped in its own tick.
        /// </summary>
        private Timer tmrRefresh;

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
            // A null ChangedTables passes this filter, so only a list that contains none of the
            // five flags is ignored.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications that arrive before the handle
            // exists or after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // IsDisposed is checked again on the UI thread, because the control can be
                // disposed between queuing and running the delegate.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stops the 1 ms timer before refreshing so it does not fire again during the reload. An
        /// ObjectDisposedException from a late tick is swallowed.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Missing, differently sized or empty arrays count as changed; otherwise the arrays are
        /// compared byte by byte. {0,0,0,1} against {0,0,0,2} is a change, while two equal
        /// non-empty arrays are not.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if (t1 == null || t2 == null)
            {
                return (true);
            }
            if (t1.Length != t2.Length)
            {
                return (true);
            }
            if (t1.Length == 0)
            {
                return (true);
            }
            for (int i = 0; i < t1.Length; i++)
            {
                if (t1[i] != t2[i])
                {
                    return (true);
                }
            }
            return (false);
        }

        //RangeChanged
        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            // A range change reloads everything while active. Otherwise SaveForceReload makes the
            // next activated RefreshData(SoftwareUser, bool) do the full reload.
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }
        //RefreshData
        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            // Same pattern as statToolBar_RangeChanged, applied to the toolbar's refresh event.
            if (Activated)
            {
                RefreshData(true);
            }
            else
            {
                SaveForceReload = true;
            }
        }
        //ToggleData
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            // Opens both panels and switches to the hide buttons. The state is saved, and export
            // image and zoom are enabled because the chart is shown again.
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = true;
            picHideData.Visible = true;
            picShowChart.Visible = false;
            picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Collapses the chart panel, so the show buttons take over, with picShowChart on the grid
        /// being the visible one. Export image and zoom are disabled while the chart is hidden.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = false;
            picHideData.Visible = false;
            picShowChart.Visible = true;
            picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Collapses the grid panel. Export image and zoom are left as they are because the chart
        /// stays visible.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = false;
            picHideData.Visible = false;
            picShowChart.Visible = true;
            picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Reopens the grid from the chart side. Export image and zoom are not touched, since the
        /// chart was already visible when picShowData could be clicked.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = true;
            picHideData.Visible = true;
            picShowChart.Visible = false;
            picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// Reopens the chart from the grid side, so export image and zoom are enabled again.
        /// </summary>
        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = true;
            picHideData.Visible = true;
            picShowChart.Visible = false;
            picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Fills Name for each row that is not deleted; the chart uses it as axis label and the
        /// sorts run on it. Service mode or a Partly login right shows the transponder as ten
        /// uppercase hex digits in brackets, so 255 gives "[00000000FF]". Prohibited shows the data
        /// protection text. Otherwise names are decrypted with the row's key1. Deleted rows are
        /// skipped because reading their fields would throw.
        /// </summary>
        private void DeCrypt(DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable dtStatLog24Modul_UserWorkingTime)
        {
            if (ServiceMode.Active || statToolBar.GetLoginRight == LogProhibitionTypes.Partly)
            {
                foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow row in dtStatLog24Modul_UserWorkingTime)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    row.Name = "[" + row.Transponder.ToString("X10") + "]";
                }
            }
            else if (statToolBar.GetLoginRight == LogProhibitionTypes.Prohibited)
            {
                foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow row in dtStatLog24Modul_UserWorkingTime)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    row.Name = CommonTranslations.Dataprotection;
                }
            }
            else
            {
                //Anzeige des Namens
                foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow row in dtStatLog24Modul_UserWorkingTime)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    try
                    {
                        // Without MekmCrypt.K, no decryption is tried and the row shows the user
                        // text plus UserNr. An empty or whitespace first name leaves only the last
                        // name. Any exception turns the name into the crypted text for that row
                        // only.
                        if (MekmCrypt.K == null)
                        {
                            row.Name = CommonTranslations.User + " " + row.UserNr;
                        }
                        else
                        {
                            using (MekmCrypt crypt_u = new MekmCrypt(row.key1))
                            {
                                String firstname = crypt_u.Decrypt(row.Firstname, false);
                                if (String.IsNullOrWhiteSpace(firstname))
                                {
                                    row.Name = crypt_u.Decrypt(row.Lastname, false);
                                }
                                else
                                {
                                    row.Name = firstname + " " + crypt_u.Decrypt(row.Lastname, false);
                                }
                            }
                        }
                    }
                    catch
                    {
                        row.Name = CommonTranslations.Crypted;
                    }
                }
            }
        }

        /// <summary>
        /// With ReloadAll set, rights are checked first, and a view without rights clears the table
        /// and sets NoRights. Then the server's maximum timestamp for the range and module session
        /// decides. A forced reload, a query failure or a changed timestamp refills the table,
        /// resets the cached dates, rewrites names, applies the user column rule, deletes rows
        /// outside UserSession and reapplies the Name sort. The wait cursor is always restored.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (Updating) return;
            if (!Activated) return;
            if (ReloadAll)
            {
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    NoRights = InitTrans.NoRightTypes.NoRights;
                    dtStatLog24Modul_UserWorkingTime.Clear();
                    return;
                }

                if (statToolBar.GetLoginRight == LogProhibitionTypes.Prohibited)
                {
                    NoRights = InitTrans.NoRightTypes.Dataprotection;
                    dtStatLog24Modul_UserWorkingTime.Clear();
                    return;
                }

                NoRights = InitTrans.NoRightTypes.OK;
            }
            Cursor LastCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // LastTimestamp keeps the previous array while MaxTimestamp takes the query
                // result. A result that is not a byte array becomes null, which TimestampChanged
                // treats as changed.
                byte[] LastTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp =
                        Database.DstatView.taStatLog24StatLog24Modul_UserWorkingTimeTable.GetMaxTimestampBySession(
                            statToolBar.RangeFromDays(0), 
                            statToolBar.RangeToDays(0),
                            ModulSession.SessionID) as byte[];
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    // A SQL error forces a full refill instead of the incremental check.
                    ReloadAll = true;
                }
                catch (NullReferenceException)
                {
                    Array.Clear(MaxTimestamp, 0, 8);
                    ReloadAll = true;
                }
                if (ReloadAll || TimestampChanged(LastTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;
                    // Clearing the cached dates makes statToolBar_GetMinDate and
                    // statToolBar_GetMaxDate query them again for the new data.
                    FirstDate = null;
                    LastDate = null;
                    try
                    {
                        dtStatLog24Modul_UserWorkingTime.Clear();
                        // The range is recalculated between clearing and filling, and the fill
                        // uses the toolbar's current day range.
                        statToolBar.CalcRange();

                        Database.DstatView.taStatLog24StatLog24Modul_UserWorkingTimeTable.FillBySession(dtStatLog24Modul_UserWorkingTime, ModulSession.SessionID, statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0));
                        DeCrypt(dtStatLog24Modul_UserWorkingTime);

                        if (ServiceMode.Active)
                        {
                            colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
                        }
                        else
                        {
                            switch (statToolBar.GetLoginRight)
                            {
                                case LogProhibitionTypes.Allowed:
                                    colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                                    break;
                                case LogProhibitionTypes.Partly:
                                    colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                                    break;
                                default:
                                    colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                                    break;
                            }
                        }

                        int removed = 0;

                        // Rows of users outside UserSession are deleted. removed counts them and
                        // shows the banner saying that some users are left out.
                        if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForUsers))
                        {
                            foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow row in dtStatLog24Modul_UserWorkingTime.Rows)
                            {
                                if (!UserSession.Contains(row.UserNr))
                                {
                                    removed++;
                                    row.Delete();
                                }                                
                            }
                        }                                               

                        tablePartlyRights.Visible = removed > 0;

                        // The stored header-click order is reapplied after the refill. With None,
                        // set by a click on another column, the view's sort is left as it is.
                        switch (sortOrder)
                        {
                            case SortOrder.Ascending:
                                dtStatLog24Modul_UserWorkingTime.DefaultView.Sort = "Name ASC";
                                colUserID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                dtStatLog24Modul_UserWorkingTime.DefaultView.Sort = "Name DESC";
                                colUserID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                        }

                        dgvData.NoDataVisible = (dtStatLog24Modul_UserWorkingTime.Count == 0);
                        errorcount = 0;
                    }
                    catch (Exception e)
                    {
                        // A failed fill shows the error dialog and retries a full reload.
                        // errorcount allows at most two retries in a row, and no further retries
                        // happen until a successful fill resets it.
                        frmErrorBox.ShowDialog(this, ErrorNums.UnhandledException, "Mobile Easykey Manager", e);
                        if (errorcount++ < 2)
                        {
                            RefreshData(true);
                        }
                    }
                }
                if (ZoomChart.chart != null && ZoomChart.chart.Titles.Count > 0)
                {
                    // The title is rebuilt on full reloads, or while it still holds the "*"
                    // placeholder from Init. It combines the translated title, a phrase built from
                    // the module count and the current range text.
                    if (ReloadAll || ZoomChart.chart.Titles[0].Text == "*")
                    {
                        ZoomChart.chart.Titles[0].Text = Translate("StatLog24ModulUserWorkingTime_TitleA", "Einsatzzeiten") + " " + IndirectSelectedXFromY(ModulSession.Count) + " (" + StatToolBar.RangeFromTo + ")";
                    }
                }
            }
            finally
            {
                Cursor.Current = LastCursor;
            }
        }

        /// <summary>
        /// Shows or hides the zoom bar to match the toolbar's zoom toggle, and writes only when the
        /// value differs.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if (ZoomChart != null && ZoomChart.ZoomVisible != statToolBar.IsZoom)
            {
                ZoomChart.ZoomVisible = statToolBar.IsZoom;
            }
        }

        //RefreshData
        private void StatToolBar_Refresh(Object sender, EventArgs e)
        {
            // Handler attached only by Activate. It forces a full reload on the toolbar's refresh
            // event.
            if (!Activated) return;
            RefreshData(true);
        }
        //ExportToExcel
        private void StatToolBar_ExportExcel(Object sender, EventArgs e)
        {
            // Exports the grid, not the chart, and only while the view is active.
            if (!Activated) return;
            dgvData.ExportToExcel(false);
        }
        //MaximumDate
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            // The latest date is queried once per loaded data set and cached in LastDate. The day
            // number is an offset from Globals.NullDate plus one, so 10 gives NullDate plus 11
            // days. Without a result, e.MinMaxDate is left untouched.
            if (!Activated) return;
            if (!LastDate.HasValue)
            {
                short? days = (short?)Database.DstatView.taStatLog24StatLog24Modul_UserWorkingTimeTable.GetMaxDate(ModulSession.SessionID);
                if (days.HasValue)
                {
                    LastDate = Globals.NullDate.AddDays(days.Value + 1);
                }
            }
            if (LastDate.HasValue)
            {
                e.MinMaxDate = LastDate.Value;
            }
        }
        //MinimumDate
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            // The earliest date uses the same caching without the extra day, so 10 gives NullDate
            // plus 10 days.
            if (!Activated) return;
            if (!FirstDate.HasValue)
            {
                short? days = (short?)Database.DstatView.taStatLog24StatLog24Modul_UserWorkingTimeTable.GetMinDate(ModulSession.SessionID);
                if (days.HasValue)
                {
                    FirstDate = Globals.NullDate.AddDays(days.Value);
                }
            }
            if (FirstDate.HasValue)
            {
                e.MinMaxDate = FirstDate.Value;
            }
        }

        /// <summary>
        /// Cached range edges for the toolbar, cleared at every refill.
        /// </summary>
        private DateTime? FirstDate = null;
        private DateTime? LastDate = null;

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-click goes to the statistic of the clicked row's user, with the user column
        /// passed in both column arguments.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GotoStatisticOfRow(e, colUserID, colUserID, ctrlMain.MainTrees.Users, ErrorNums.Goto_DoesNotExists);
        }

        /// <summary>
        /// Direction of the Name sort that RefreshData reapplies after a reload. It is None after a
        /// click on any other column.
        /// </summary>
        private SortOrder sortOrder = SortOrder.Ascending;

        /// <summary>
        /// Clicking the user header sorts the view on Name rather than UserID. It alternates, going
        /// to ascending from any state other than ascending. Other headers leave sorting to the
        /// grid and only set sortOrder to None.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colUserID.Index)
            {
                if (sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24Modul_UserWorkingTime.DefaultView.Sort = "Name ASC";
                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24Modul_UserWorkingTime.DefaultView.Sort = "Name DESC";
                    colUserID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
            }
            else
            {
                sortOrder = SortOrder.None;
            }
        }

        /// <summary>
        /// Stores the user only while the view is active, so a call made while inactive never
        /// replaces actualSoftwareUser.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;
            actualSoftwareUser = softwareUser;
        }


        /// <summary>
        /// Disposes the designer container, which owns both timers and the tooltip.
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
        /// Created in InitializeComponent, so on the deferred path it stays null until Init runs,
        /// which the null check in Dispose covers.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Designer layout: the split container holds the chart in Panel1 and the grid in Panel2,
        /// with the partial-rights banner docked on top and hidden until RefreshData deletes rows.
        /// tmrRefresh has an interval of 1 ms and tmrAxis one of 200 ms.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            tmrRefresh = new Timer(components);
            splitContainer1 = new SplitContainer();
            ZoomChart = new ctrlOnlineStatisticZoomBar();
            dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            toolTip1 = new ToolTip(components);
            tablePartlyRights = new TableLayoutPanel();
            lblOnlyPartlyRights = new Label();
            picNoRights2 = new PictureBox();
            label1 = new Label();
            tmrAxis = new Timer(components);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
            tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picNoRights2).BeginInit();
            SuspendLayout();
            // 
            // tmrRefresh
            // 
            tmrRefresh.Interval = 1;
            tmrRefresh.Tick += tmrRefresh_Tick;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 42);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(ZoomChart);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(dgvData);
            splitContainer1.Size = new System.Drawing.Size(693, 510);
            splitContainer1.SplitterDistance = 255;
            splitContainer1.TabIndex = 1;
            splitContainer1.SplitterMoved += splitContainer1_SplitterMoved;
            // 
            // ZoomChart
            // 
            ZoomChart.AllowAutoScroll = false;
            ZoomChart.AllowZoom = true;
            ZoomChart.AutoSize = true;
            ZoomChart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ZoomChart.Dock = DockStyle.Fill;
            ZoomChart.Horizontal = false;
            ZoomChart.Location = new System.Drawing.Point(0, 0);
            ZoomChart.Name = "ZoomChart";
            ZoomChart.Size = new System.Drawing.Size(693, 255);
            ZoomChart.StatisticName = "StatLog24ModulUserWorkingTime";
            ZoomChart.TabIndex = 2;
            ZoomChart.ViewPercent = false;
            ZoomChart.GetAxisLabel += chart_GetAxisLabel;
            ZoomChart.GetPointLabel += chart_GetPointLabel;
            ZoomChart.GetTip += chart_GetTip;
            ZoomChart.MouseClick += chart_MouseClick;
            ZoomChart.LayoutChanged += zoomchart_LayoutChanged;
            ZoomChart.BtrFormatChanged += ZoomChart_BtrFormatChanged;
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(216, 222, 229);
            dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;

            dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvData.BackgroundColor = SystemColors.Window;
            dgvData.BorderStyle = BorderStyle.None;
            dgvData.CellBorderStyle = DataGridViewCellBorderStyle.Custom;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvData.DefaultCellStyle = dataGridViewCellStyle2;

            dgvData.Dock = DockStyle.Fill;
            dgvData.Location = new System.Drawing.Point(0, 0);
            dgvData.Margin = new Padding(2);
            dgvData.MultiSelect = false;
            dgvData.Name = "dgvData";
            dgvData.NoDataText = "keine Daten verfügbar";
            dgvData.NoDataVisible = false;
            dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 227, 234);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;

            dgvData.RowTemplate.Height = 24;
            dgvData.RwDisableDoubleBuffered = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new System.Drawing.Size(693, 251);
            dgvData.TabIndex = 0;
            dgvData.ScrollBarVisibleChanged += dgvData_ScrollBarVisibleChanged;
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
            dgvData.ColumnHeaderMouseClick += dgvData_ColumnHeaderMouseClick;
            dgvData.SelectionChanged += dgvData_SelectionChanged;
            dgvData.VisibleChanged += dgvData_VisibleChanged;
            // 
            // tablePartlyRights
            // 
            tablePartlyRights.AutoSize = true;
            tablePartlyRights.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tablePartlyRights.ColumnCount = 2;
            tablePartlyRights.ColumnStyles.Add(new ColumnStyle());
            tablePartlyRights.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tablePartlyRights.Controls.Add(lblOnlyPartlyRights, 1, 0);
            tablePartlyRights.Controls.Add(picNoRights2, 0, 0);
            tablePartlyRights.Controls.Add(label1, 1, 1);
            tablePartlyRights.Dock = DockStyle.Top;
            tablePartlyRights.Location = new System.Drawing.Point(0, 0);
            tablePartlyRights.Name = "tablePartlyRights";
            tablePartlyRights.RowCount = 2;
            tablePartlyRights.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tablePartlyRights.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tablePartlyRights.Size = new System.Drawing.Size(693, 42);
            tablePartlyRights.TabIndex = 10;
            tablePartlyRights.Visible = false;
            // 
            // lblOnlyPartlyRights
            // 
            lblOnlyPartlyRights.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblOnlyPartlyRights.AutoSize = true;
            lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 8);
            lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            lblOnlyPartlyRights.Size = new System.Drawing.Size(297, 13);
            lblOnlyPartlyRights.TabIndex = 1;
            lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle beteiligten Benutzer zu sehen!";
            lblOnlyPartlyRights.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            picNoRights2.Anchor = AnchorStyles.Left;
            picNoRights2.Image = MEKM3.Properties.Resources.SwLogin;
            picNoRights2.Location = new System.Drawing.Point(1, 5);
            picNoRights2.Margin = new Padding(1);
            picNoRights2.Name = "picNoRights2";
            tablePartlyRights.SetRowSpan(picNoRights2, 2);
            picNoRights2.Size = new System.Drawing.Size(32, 32);
            picNoRights2.SizeMode = PictureBoxSizeMode.AutoSize;
            picNoRights2.TabIndex = 0;
            picNoRights2.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(37, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(480, 13);
            label1.TabIndex = 2;
            label1.Text = "Benutzer, für die das Recht 'Statistiken über Benutzer' nicht gegeben ist, werden nicht mit angezeigt.";
            // 
            // tmrAxis
            // 
            tmrAxis.Interval = 200;
            tmrAxis.Tick += tmrAxis_Tick;
            // 
            // ctrlOnlineModulStatisticBenutzerEinsatzzeiten
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Controls.Add(tablePartlyRights);
            Name = "ctrlOnlineModulStatisticBenutzerEinsatzzeiten";
            Size = new System.Drawing.Size(693, 552);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
            tablePartlyRights.ResumeLayout(false);
            tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picNoRights2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Created in InitializeComponent, except the four overlay buttons, which Init creates, and
        /// statToolBar, which is assigned through StatToolBar.
        /// </summary>
        private SplitContainer splitContainer1;
        private ctrlOnlineStatisticZoomBar ZoomChart;
        private ToolTip toolTip1;
        private TableLayoutPanel tablePartlyRights;
        private Label lblOnlyPartlyRights;
        private PictureBox picNoRights2;
        private Label label1;
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;  
        private ctrlOnlineStatisticToolBar statToolBar;
        private Timer tmrAxis;
    }
}
