/*
 * Shows, for the selected modules and a chosen date range, one row per battery with its working
 * times, both as a grid and as a chart of horizontal, overlapping bars. Init builds the grid
 * columns, the chart data fields and series, and the show/hide buttons once. Activate and
 * Deactivating attach and detach this control's handlers on the shared statistics toolbar. The
 * public RefreshData rebuilds the module and battery sessions from the user's rights. The private
 * RefreshData(bool) refills the shared data table only when a reload is forced or the server's max
 * timestamp changed, then deletes rows outside the battery session and re-sorts. Change
 * notifications come in on another thread and reach the UI through tmrRefresh, and AdjustAxisY
 * picks a Y-axis step that leaves room for the labels.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MEKM3.Remote.Client;
using ValsaRa;
using MEKM3;
using SysaVo.WinForms.Data;
using SortOrder = System.Windows.Forms.SortOrder;


namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticBatterieEinsatzzeiten : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// Child controls are built here only when all texts are pre-translated or the designer is
        /// running; in that case the columns are added in pretranslate mode, without the filler
        /// column, and translated. At run time InitializeComponent is deferred to Init, so no child
        /// control exists until Init runs.
        /// </summary>
        public ctrlOnlineModulStatisticBatterieEinsatzzeiten()
        {
            if ((MekmTranslator.MekmLanguages.PreTranslateAll) || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else {
                DoubleBuffered = true;
            }   
        }


        /// <summary>
        /// Reads the static local-admin flag of the statistics host on each call. It decides
        /// whether the time-error series is shown (in Init and RefreshData) and how the grid
        /// selection is shaded.
        /// </summary>
        [Browsable(false),        
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode {
            get
            {
                return ctrlOnlineStatistic.LocalAdminMode;
            }
        }

        /// <summary>
        /// The shared statistics toolbar. It must be assigned before Init, because Init, Activate
        /// and the click handlers use statToolBar without a null check; only AddColumns tolerates
        /// null.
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
        /// Session of module numbers that the data queries filter by. It is refilled in the public
        /// RefreshData and disposed in InitDispose.
        /// </summary>
        MekmSession.SessionNr ModulSession = null;
        /// <summary>
        /// Second session, filled with users from the permitted scopes only when the user lacks the
        /// all-scope statistics right for users. RefreshData(bool) then deletes each row whose
        /// BatteryNr it does not contain.
        /// </summary>
        MekmSession.SessionNr BatterySession = null;

        /// <summary>
        /// True while Init attaches handlers. Both RefreshData methods return early while it is
        /// set, so events raised during setup load nothing.
        /// </summary>
        bool Updating = false;

        /// <summary>
        /// Highest row timestamp seen at the last load. RefreshData(bool) compares a fresh value
        /// against it and refills the table only when the bytes differ.
        /// </summary>
        byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// One table serves as DataSource for both the grid and the chart. The point-label and
        /// tooltip handlers index into its DefaultView.
        /// </summary>
        DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable dtStatLog24Modul_BatteryWorkingTime = new DataSetDstatView.StatLog24Modul_BatteryWorkingTimeDataTable();



        /// <summary>
        /// Battery column that shows an icon and text looked up in the Users table. Its
        /// LogProhibition is reset from the service mode and the login right in several places.
        /// </summary>
        IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colBatteryID = null;
        DataGridViewTextBoxColumn colBatteryNr = null;
        DataGridViewTextBoxColumn colTimeCorrection = null;
        DataGridViewTextBoxColumn colTimeError = null;
        DataGridViewTextBoxColumn colGarageTime = null;
        DataGridViewTextBoxColumn colCrashRelaisTime = null;
        DataGridViewTextBoxColumn colLoginTime = null;
        DataGridViewTextBoxColumn colUsedTime = null;

        /// <summary>
        /// Filler column after the data columns that takes the spare width. It is created only when
        /// AddColumns runs without pretranslate.
        /// </summary>
        DataGridViewTextBoxColumn colDummy = null;

        /// <summary>
        /// Chart data fields, created in Init only when ZoomChart.chart exists. The start and end
        /// helper fields built next to them read these fields through GetValue.
        /// </summary>
        StringDataField dfUser;
        NumericDataField dfTimeCorrection;
        NumericDataField dfGarage;
        NumericDataField dfCrash;
        NumericDataField dfLogin;
        NumericDataField dfUsed;
        NumericDataField dfTimeError;

        /// <summary>
        /// Series handles taken from the chart by index in Init. AdjustVolume and the helper fields
        /// read their Visible flags.
        /// </summary>
        DravoTec.WinForms.SeriesAttributes serieGarage;
        DravoTec.WinForms.SeriesAttributes serieCrash;
        DravoTec.WinForms.SeriesAttributes serieLogin;
        DravoTec.WinForms.SeriesAttributes serieUsed;
        DravoTec.WinForms.SeriesAttributes serieTimeCorrection;
        DravoTec.WinForms.SeriesAttributes serieTimeError;

        /// <summary>
        /// Maps a series index to the data-table column it shows, so the label and tooltip handlers
        /// can read the raw value of the hit row.
        /// </summary>
        string[] SeriesDataPath;

        /// <summary>
        /// User the sessions were built for. It is set in SetSoftwareRights and compared in the
        /// public RefreshData to decide whether the sessions must be rebuilt.
        /// </summary>
        ValsaRa.SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Supplies the title text for translation under the same key and default that
        /// RefreshData(bool) uses for the chart title.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("StatLog24ModulUserWorkingTime_TitleA", "Einsatzzeiten");
        }
        #region Common Routines

        /// <summary>
        /// Undoes what Init attached. The toolbar and grid handlers and the sessions exist only
        /// after Init, hence the Initialized check. The service-mode handler is removed in any
        /// case, since removing a handler that was never attached does nothing.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            if (this.Initialized)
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

                if (BatterySession != null)
                {
                    BatterySession.Dispose();
                    BatterySession = null;
                }

                // Database or its notify client may be null here, so the unsubscription is
                // guarded.
                if ((Database != null) && (Database.MekmNotifyClient != null))
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            base.InitDispose();
        }


        /// <summary>
        /// Builds the control once: designer controls, grid columns, chart fields and series,
        /// overlay buttons, then the saved splitter and chart settings and a first chart read.
        /// Order matters here: Updating stays true while handlers are attached, so nothing loads
        /// early; base.Init runs only after the columns and chart exist; and ResumeAllLayout in
        /// finally runs even if setup throws. The service-mode handler is added last, outside the
        /// try.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                Updating = true;
                // Both sessions are created on the database connection. They must exist before any
                // RefreshData, which calls ClearSession on them.
                ModulSession = new MekmSession.SessionNr(Database.Connection);
                BatterySession = new MekmSession.SessionNr(Database.Connection, true);

                

                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                dgvData.CellFormatting += dgvData_CellFormatting;
                // Rows get a fixed height of the icon height plus 4 pixels. Automatic row sizing
                // is switched off so the designer's AllCells mode does not override that height.
                dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.DataSource = dtStatLog24Modul_BatteryWorkingTime;
                // AutoGenerateColumns is off, so the columns come from AddColumns. The false
                // argument makes it add the filler column too, which the next lines rely on.
                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                foreach (DataGridViewColumn column in dgvData.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                
                // The counter type hides one of the two time columns: ServiceTime hides UsedTime
                // and WorkingTime hides LoginTime. The chart series get the same choice further
                // down.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.ServiceTime)
                {
                    colUsedTime.HeaderText = "";
                    colUsedTime.Visible = false;
                }
                else if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.WorkingTime)
                {
                    colLoginTime.HeaderText = "";
                    colLoginTime.Visible = false;
                }
                // Freezing keeps the battery column in place during horizontal scrolling. The
                // first sort is by this column ascending, matching the default of the sortOrder
                // field.
                colBatteryID.Frozen = true;
                dgvData.Sort(colBatteryID, ListSortDirection.Ascending);



              

                // These toolbar handlers are attached once here and removed in InitDispose. The
                // ones attached in Activate are a separate set.
                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.RefreshData += statToolBar_RefreshData;

                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                // Loading is allowed again from here on; the chart block below only configures the
                // chart and loads nothing.
                Updating = false;

                // All chart configuration is skipped when the zoom bar holds no chart.
                if (ZoomChart.chart != null)
                {
                    ZoomChart.chart.DataSource = dtStatLog24Modul_BatteryWorkingTime;

                    // dfUser labels the X axis with the Name column. The numeric fields read the
                    // time columns directly, and those whose DisplayName is "!" start hidden.
                    dfUser = new StringDataField
                    {
                        DataPath = "Name",
                        ID = "ID",
                        DisplayName = MekmTranslator.CommonTranslations.User,
                    };

                    dfTimeCorrection = new NumericDataField(typeof(int))
                    {
                        DataPath = "TimeCorrection",
                        ID = "TimeCorrection",
                        DisplayName = "!",
                        Visible = false
                    };

                    dfGarage = new NumericDataField(typeof(int))
                    {
                        DataPath = "GarageTime",
                        ID = "GarageTime",
                        DisplayName = "!",
                        Visible = false
                    };

                    dfLogin = new NumericDataField(typeof(int))
                    {
                        DataPath = "LoginTime",
                        ID = "LoginTime",
                        DisplayName = MekmTranslator.CommonTranslations.LoggedIn
                    };

                    dfUsed = new NumericDataField(typeof(int))
                    {
                        DataPath = "UsedTime",
                        ID = "UsedTime",
                        DisplayName = MekmTranslator.CommonTranslations.Utilisation
                    };

                    dfCrash = new NumericDataField(typeof(int))
                    {
                        DataPath = "CrashRelaisTime",
                        ID = "CrashRelaisTime",
                        DisplayName = MekmTranslator.CommonTranslations.CrashRelais,
                    };

                    dfTimeError = new NumericDataField(typeof(int))
                    {
                        DataPath = "TimeError",
                        ID = "TimeError",
                        DisplayName = MekmTranslator.CommonTranslations.TimeError
                    };


                    // Start of the floating garage bar: the login time if that series is visible,
                    // else the used time if that is visible, else 0. A failed cast, for example on
                    // a null value, makes the field return null for that row.
                    NumericDataField dfGarageStart = new NumericDataField
                    {
                        ID = "GarageStart",
                        DisplayName = "!",
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                int n = 0;
                                if (serieLogin.Visible)
                                {
                                    n += (int)dfLogin.GetValue(item);
                                }
                                else if (serieUsed.Visible)
                                {
                                    n += (int)dfUsed.GetValue(item);
                                }
                                return n;
                            }
                            catch { return null;  }
                        }
                    }; 




                    // End of the garage bar, computed as start plus garage time. Example: a
                    // visible login time of 3600 and a garage time of 600 give a bar from 3600 to
                    // 4200. A null start or garage time gives null.
                    NumericDataField dfGarageEnd = new NumericDataField
                    {
                        ID = "GarageEnd",
                        DisplayName = MekmTranslator.CommonTranslations.Garage,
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


                    // Start of the time-correction bar. It adds the garage time and the login (or
                    // else used) time, each only when its series is visible, with missing values
                    // counted as 0. A visible crash-relay time larger than that sum replaces it,
                    // so the bar starts beyond both stacks. Example: garage 600 and login 3600 sum
                    // to 4200, and a crash-relay time of 5000 raises the start to 5000.
                    NumericDataField dfTimeCorrectionStart = new NumericDataField
                    {
                        ID = "TimeCorrectionStart",
                        DisplayName = "!",
                        GetValueDelegate = delegate (object item)
                        {
                            try
                            {
                                int n = 0;
                                if (serieGarage.Visible)
                                {
                                    n += (int)(dfGarage.GetValue(item) ?? 0);
                                }
                                if (serieLogin.Visible)
                                {
                                    n += (int)(dfLogin.GetValue(item) ?? 0);
                                }
                                else if (serieUsed.Visible)
                                {
                                    n += (int)(dfUsed.GetValue(item) ?? 0);
                                }
                                if (serieCrash.Visible)
                                {
                                    int crash = (int)(dfCrash.GetValue(item) ?? 0);
                                    if (crash > n)
                                    {
                                        n = crash;
                                    }
                                }
                                return n;
                            }
                            catch
                            {
                                return null;  
                            }
                        }
                    };


                    // End of the time-correction bar. Continuing the example, a correction of 120
                    // gives a bar from 5000 to 5120.
                    NumericDataField dfTimeCorrectionEnd = new NumericDataField
                    {
                        ID = "TimeCorrectionEnd",
                        DisplayName = MekmTranslator.CommonTranslations.TimeCorrection,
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


                    // Every field, helpers included, is registered with the data source before the
                    // series below are bound to them.
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfUser);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfTimeCorrection);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfGarage);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfCrash);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfTimeCorrectionStart);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfGarageStart);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfTimeCorrectionEnd);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfGarageEnd);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfLogin);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfUsed);
                    ZoomChart.chart.DataSourceSettings.DataFields.Add( dfTimeError);

                    // The six series are assigned from the last index down: 5 garage, 4 login, 3
                    // used, 2 crash relay, 1 time correction, 0 time error. SeriesDataPath gets
                    // the matching column at the same index.
                    SeriesDataPath = new string[6];

                    ZoomChart.chart.Data.Series = 6;

                    int pos = ZoomChart.chart.Data.Series - 1;
                    SeriesDataPath[pos] = "GarageTime";
                    serieGarage = ZoomChart.chart.Series[pos--];
                    SeriesDataPath[pos] = "LoginTime";
                    serieLogin = ZoomChart.chart.Series[pos--];
                    SeriesDataPath[pos] = "UsedTime";
                    serieUsed = ZoomChart.chart.Series[pos--];
                    SeriesDataPath[pos] = "CrashRelaisTime";
                    serieCrash = ZoomChart.chart.Series[pos--];
                    SeriesDataPath[pos] = "TimeCorrection";
                    serieTimeCorrection = ZoomChart.chart.Series[pos--];
                    SeriesDataPath[pos] = "TimeError";
                    serieTimeError = ZoomChart.chart.Series[pos--];



                    // Garage and time correction are bound with both YFrom and Y, so each is drawn
                    // from a start value to an end value instead of from zero. The other series
                    // use Y only.
                    serieGarage.Bindings.YFrom = dfGarageStart;
                    serieGarage.Bindings.Y = dfGarageEnd;

                    serieLogin.Bindings.Y = dfLogin;
                    serieUsed.Bindings.Y = dfUsed;
                    serieCrash.Bindings.Y = dfCrash;
                    serieTimeCorrection.Bindings.YFrom = dfTimeCorrectionStart;
                    serieTimeCorrection.Bindings.Y = dfTimeCorrectionEnd;
                    serieTimeError.Bindings.Y = dfTimeError;


                    ZoomChart.chart.AxisX.Bindings.Label = dfUser;

                    // The title starts as "*". RefreshData(bool) checks for that text and replaces
                    // it on its first load.
                    ZoomChart.chart.Titles.Add(new DravoTec.WinForms.TitleDockable("*"));
                    // Horizontal, overlapping bars put every series of a row at the same place, so
                    // the Volume values decide which bars stay visible in front.
                    ZoomChart.chart.Gallery = DravoTec.WinForms.Gallery.Bar;
                    ZoomChart.chart.AllSeries.Horizontal = true;
                    ZoomChart.chart.AxisX.Step = 1;                    
                    ((DravoTec.WinForms.Galleries.Bar)ZoomChart.chart.GalleryAttributes).Overlap = true;

                    //Farbe: kleinste Volume in den Vordergrund, grösste im Hintergrund:

                    serieGarage.Volume = 85;
                    serieLogin.Volume = 85;
                    serieUsed.Volume = 65;
                    serieCrash.Volume = 45;
                    serieTimeCorrection.Volume = 35;
                    serieTimeError.Volume = 25;

                    // Colors come from the application palette. Time correction and time error use
                    // hatched fills so they stand out over the solid bars.
                    serieGarage.Color = MekmColors.Garage;  
                    serieCrash.Color = MekmColors.CrashRelais;
                    serieLogin.Color = MekmColors.LogOn;
                    serieUsed.Color = MekmColors.Effective;
                    serieTimeCorrection.Color = Color.White;
                    serieTimeCorrection.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeCorrection.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    serieTimeCorrection.Border.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    serieTimeCorrection.Border.Color = Color.Gray;
                    serieTimeCorrection.Border.Visible = true;
                    serieTimeError.Color = Color.Red;
                    serieTimeError.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeError.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;

                    // The time-error series is shown only in local admin mode. When hidden it gets
                    // the "!" tag, as do the suppressed used and login series below.
                    serieTimeError.Visible = LocalAdminMode;
                    serieTimeError.Tag = LocalAdminMode ? null : "!";
                    
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.ServiceTime)
                    {
                        serieUsed.Visible = false;
                        serieUsed.Tag = "!";   //Gewerbe: "Nutzung" unterdrücken
                    }
                    if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.WorkingTime)
                    {
                        serieLogin.Visible = false;
                        serieLogin.Tag = "!";  //Privat: "Eingeloggt" unterdrücken
                    }

                    // Volumes depend on which series are visible, so they are recomputed after the
                    // counter-type choice.
                    AdjustVolume();

                    // The X axis is inverted and scrolls automatically, with a label for every row
                    // because of Step 1.
                    ZoomChart.chart.AxisX.Inverted = true;
                    ZoomChart.chart.AxisX.AutoScroll = true;
                    ZoomChart.chart.AxisX.Step = 1;

                    // Y labels are rotated 90 degrees and set to numbers with two decimals;
                    // chart_GetAxisLabel rewrites their text.
                    ZoomChart.chart.AxisY.LabelAngle = 90;

                    ZoomChart.chart.AxisY.LabelsFormat.Format = DravoTec.WinForms.AxisFormat.Number;
                    ZoomChart.chart.AxisY.LabelsFormat.Decimals = 2;
                    
                        
                    ZoomChart.chart.AxisY.Notify = true;
                
                    //diverse gewünschte Sonderbehandlungen:
                    ZoomChart.chart.ActionBars.Enabled = false;
                    ZoomChart.chart.ContextMenus = false;
                    ZoomChart.chart.Highlight.Enabled = false;
                }

                // Overlay buttons on the chart, each 24 by 24 pixels and anchored so they follow
                // resizing: picShowData sits at the bottom right and picHideChart at the top
                // right. Only one pair of show or hide buttons is visible at a time.
                picShowData = new PictureBox();
                picShowData.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                picShowData.BackColor = Color.Transparent;
                picShowData.Image = MEKM3.Properties.Resources.ButtonData;
                picShowData.Location = new System.Drawing.Point(ZoomChart.Width - 24, ZoomChart.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new Size(24, 24);
                picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += new EventHandler(picShowData_Click);

                toolTip1.SetToolTip(this.picShowData, MekmTranslator.CommonTranslations.ShowTable);

                picHideChart = new PictureBox();
                picHideChart.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                picHideChart.BackColor = Color.Transparent;
                picHideChart.Image = MEKM3.Properties.Resources.ButtonRedX;
                picHideChart.Location = new System.Drawing.Point(ZoomChart.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new Size(24, 24);
                picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += new EventHandler(picHideChart_Click);

                toolTip1.SetToolTip(this.picHideChart, MekmTranslator.CommonTranslations.HideChart);

                ZoomChart.Controls.Add(picShowData);
                ZoomChart.Controls.Add(picHideChart);

                picShowData.BringToFront();
                picHideChart.BringToFront();

                picHideData = new PictureBox();
                picHideData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picHideData.BackColor = Color.Transparent;
                picHideData.Image = MEKM3.Properties.Resources.ButtonRedX;
                // picHideData sits left of the grid's vertical scrollbar when that scrollbar is
                // shown. dgvData_ScrollBarVisibleChanged keeps this position up to date.
                picHideData.Location = new System.Drawing.Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new Size(24, 24);
                picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += new EventHandler(picHideData_Click);

                toolTip1.SetToolTip(this.picHideData, MekmTranslator.CommonTranslations.HideTable);

                picShowChart = new PictureBox();
                picShowChart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                picShowChart.BackColor = Color.Transparent;
                picShowChart.Image = MEKM3.Properties.Resources.ButtonBars;
                picShowChart.Location = new System.Drawing.Point(dgvData.Width - 24, 0);
                picShowChart.Name = "picShowChart";
                picShowChart.Size = new Size(24, 24);
                picShowChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowChart.TabIndex = 2;
                picShowChart.TabStop = false;
                picShowChart.Click += new EventHandler(picShowChart_Click);

                toolTip1.SetToolTip(picShowChart, MekmTranslator.CommonTranslations.ShowChart);

                dgvData.Controls.Add(picHideData);
                dgvData.Controls.Add(picShowChart);
                // The saved splitter state is restored before the buttons are chosen. With either
                // panel collapsed, only the show buttons appear and the toolbar's toggle item is
                // enabled. Image export and zoom are enabled only while the chart panel (Panel1)
                // is open.
                UserSettings.RestoreSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime");
                if (splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed)
                {
                    picHideChart.Visible = picHideData.Visible = false;
                    picShowChart.Visible = picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;  //sonst weder visible noch enabled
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

                // base.Init runs after the columns and chart exist. The saved chart settings, the
                // active chart and the zoom state are applied after it.
                base.Init(Database, softwareUser);

                if (ZoomChart.chart != null)
                {
                    ZoomChart.LoadSettings("StatLog24ModulUserWorkingTime");
                }
                // With this flag set, dgvData_VisibleChanged auto-sizes the columns and restores
                // the saved layout the first time the grid becomes visible. Until then, column
                // events save nothing.
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(ZoomChart, this, true);
                statToolBar_Zoom(null, null);
                // LoadBarSettings may change series visibility, so the volumes are recomputed when
                // it returns true, before the chart reads its data.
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
                this.ResumeAllLayout();
            }
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Maps the service mode and the login right to what the battery column may show. Service
        /// mode has its own view type, Visible allows everything, PartlyVisible the ID only, and
        /// any other right nothing. The column is then invalidated so its cells are redrawn under
        /// the new rule.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            if (ServiceMode.Active)
            {
                colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                switch (statToolBar.GetLoginRight)
                {
                    case LogProhibitionTypes.Visible:
                        colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                        break;
                    case LogProhibitionTypes.PartlyVisible:
                        colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                        break;
                    default:
                        colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                        break;
                }

            }
            dgvData.InvalidateColumn(colBatteryID.Index);
        }



        /// <summary>
        /// Keeps the hide button clear of the vertical scrollbar and brings the visible buttons in
        /// front of the grid's other child controls.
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
        /// Saves the splitter position under the same key that Init restores from.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
        }


        /// <summary>
        /// Null means Y labels are formatted as durations. Otherwise it holds the number format for
        /// decimal hours chosen by AdjustAxisY.
        /// </summary>
        string AxisYFixedFormat = null;

        /// <summary>
        /// Rewrites the Y-axis labels. With a fixed format, the value in seconds is divided by 3600
        /// and gets the hours unit: 5400 with "0.0" gives "1.5". Without one, the value is cut to
        /// an integer and formatted as a duration. Parse errors are swallowed, so the label keeps
        /// its text.
        /// </summary>
        private void chart_GetAxisLabel(object sender, DravoTec.WinForms.AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    if (AxisYFixedFormat != null)
                    {
                        e.Text = ((double.Parse(e.Text) / 3600)).ToString(AxisYFixedFormat) + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        e.Text = MekmUserSettings.UserSettings.FormatBtr((long)(int)double.Parse(e.Text));
                    }
                }
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);//bei Scrollbar tauchen manchmal komische Werte auf
            }
        }


        /// <summary>
        /// Point labels show the raw column value of the row, formatted as a duration. The point
        /// index is used as a position in DefaultView, SeriesDataPath picks the column, and a null
        /// value gives an empty label.
        /// </summary>
        private void chart_GetPointLabel(object sender, DravoTec.WinForms.PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == ZoomChart.chart.AxisY)
                {
                    string fieldname = SeriesDataPath[e.Series];
                    if (dtStatLog24Modul_BatteryWorkingTime.DefaultView[e.Point].Row.IsNull(fieldname))
                    {
                        e.Text = "";
                    }
                    else
                    {
                        e.Text = UserSettings.FormatBtr((long)(int)dtStatLog24Modul_BatteryWorkingTime.DefaultView[e.Point].Row[fieldname]);
                    }
                }
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);//bei Scrollbar tauchen manchmal komische Werte auf
            }
        }

        /// <summary>
        /// Tooltips on data points show the row's Name and, in bold, the series display name with a
        /// formatted value; any other hit gets empty text. For garage and time correction,
        /// Bindings.Y is the end field, so the name is that field's, while the value is the raw
        /// duration from SeriesDataPath, not the bar end.
        /// </summary>
        private void chart_GetTip(object sender, DravoTec.WinForms.GetTipEventArgs e)
        {
            if (e.HitType == DravoTec.WinForms.HitType.DataPoint)
            {
                string typ = ZoomChart.chart.Series[e.Series].Bindings.Y.DisplayName;
                string Name = dtStatLog24Modul_BatteryWorkingTime.DefaultView[e.Point].Row["Name"].ToString();
                string fieldname = SeriesDataPath[e.Series];
                string value = "";

                if (!dtStatLog24Modul_BatteryWorkingTime.DefaultView[e.Point].Row.IsNull(fieldname))
                {
                    value = UserSettings.FormatBtr((long)(int)dtStatLog24Modul_BatteryWorkingTime.DefaultView[e.Point].Row[fieldname]);
                }

                e.Text = $"{Name}<br/><b>{typ}: {value}</b>";
            }
            else {
                e.Text = "";
            }

        }

        /// <summary>
        /// Weighted sum of the squared color channels; the weights add up to 1. White gives 65025,
        /// pure red 255 squared times .241, about 15671. In chart_MouseClick, white therefore gets
        /// black label text and red gets white.
        /// </summary>
        int Brightness2(Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }

        /// <summary>
        /// A click on the legend hides the point labels of every series. A click on a bar toggles
        /// the labels of that series only. They are placed beside the bar when horizontal and above
        /// it otherwise, with the series color as background and a half-transparent border (alpha
        /// 128).
        /// </summary>
        private void chart_MouseClick(object sender, DravoTec.WinForms.HitTestEventArgs e)
        {

            switch (e.HitType)
            {
                case DravoTec.WinForms.HitType.Legend:
                    ZoomChart.chart.AllSeries.PointLabels.Visible = false;
                    break;

                case DravoTec.WinForms.HitType.DataPoint:
                case DravoTec.WinForms.HitType.DataSeries:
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
                        // Text is black when Brightness2 is above 16900 and white otherwise.
                        ZoomChart.chart.Series[e.Series].PointLabels.TextColor = Brightness2(ZoomChart.chart.Series[e.Series].Color) > 16900 ? System.Drawing.Color.Black : System.Drawing.Color.White;
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderColor = System.Drawing.Color.FromArgb(128, ZoomChart.chart.Series[e.Series].Color);
                        ZoomChart.chart.Series[e.Series].PointLabels.BorderWidth = 3;

                        ZoomChart.chart.Series[e.Series].PointLabels.Visible = !ZoomChart.chart.Series[e.Series].PointLabels.Visible;

                    }
                    break;
            }
        }
        /// <summary>
        /// Sets up the shared toolbar for this statistic each time it becomes active: all items are
        /// hidden, then the relevant ones are shown and enabled. The six handlers attached at the
        /// end are removed in Deactivating, so each Activate must be followed by a Deactivating
        /// before the next one, or they would be attached twice.
        /// </summary>
        public override void Activate(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {

            statToolBar.ToolItemSuspendLayout();

            statToolBar.ToolItemInvisibleAll();
            statToolBar.AddToolStripMenueItems(dgvData);

            statToolBar.ToolItemSelectColumnsEnabled = true;
            statToolBar.ToolItemSelectColumnsVisible = true;
            statToolBar.ToolItemSelectSeriesVisible = true;

            //******Statistikleiste konfigurieren******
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

            // Image export and zoom need the chart panel open, the same rule as in Init and the
            // button handlers.
            if (splitContainer1 != null)
            {
                statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                statToolBar.ToolItemZoomEnabled = !splitContainer1.Panel1Collapsed;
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
        /// Removes exactly the handlers Activate attached, so a toolbar shared with other
        /// statistics does not call into this control while it is inactive.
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
        /// Sets bar thickness so narrower series stay in front of wider ones, depending on which of
        /// login, garage and used are visible. Example: login visible and used hidden gives 85 for
        /// garage and login, then 65 crash, 55 correction and 45 error. With none of the three
        /// visible, crash gets 85. Series a branch doesn't touch keep their earlier volume.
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
            else if (serieUsed.Visible)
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
        /// A visibility change alters the volumes and the helper starts, which read the Visible
        /// flags. The chart therefore rereads its data, but only while active.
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
        /// On the first visibility after Init, the columns are auto-sized, the saved layout is
        /// applied on top, and the flag is cleared so later column changes are saved again.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                if (AutoResizeColumns)
                {
                    dgvData.AutoResizeColumns();
                    MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLog24Modul_UserWorkingTime");
                    AutoResizeColumns = false;
                }
            }

        }

        /// <summary>
        /// Same as the overload below, without a cell format.
        /// </summary>
        DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }

        /// <summary>
        /// Adds a read-only, right-aligned column bound through DataPropertyName and appends it to
        /// the grid, so the call order sets the column order.
        /// </summary>
        DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible, string Format)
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
        /// Builds the columns in display order: battery, hidden BatteryNr, login, used, crash
        /// relay, garage, hidden time correction and time error, then the filler. In pretranslate
        /// mode it stops before the filler. Without Database or statToolBar it falls back to no
        /// image list, no lookup table and no rights.
        /// </summary>
        void AddColumns(bool pretranslate)
        {
            colBatteryID = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            colBatteryID.Name = "BatteryID";
            colBatteryID.HeaderText = "Batterie";
            colBatteryID.ReadOnly = true;
            colBatteryID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colBatteryID.DataListInternalAdd(Guid.Empty, "", "");
            colBatteryID.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
            colBatteryID.DataTableExternal_PropertyName_Icon = "XIcon";
            colBatteryID.DataTableExternal_PropertyName_Text = "XName";
            colBatteryID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colBatteryID.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;

            if (ServiceMode.Active)
            {
                colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                // Without a toolbar, as at construction in pretranslate mode, the right counts as
                // fully prohibited, which maps to AllowNothing.
                switch (statToolBar?.GetLoginRight ?? LogProhibitionTypes.FullProhibited)
                {
                    case LogProhibitionTypes.Visible:
                        colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                        break;
                    case LogProhibitionTypes.PartlyVisible:
                        colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                        break;
                    default:
                        colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                        break;
                }

            }

            colBatteryID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colBatteryID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colBatteryID.DataPropertyName = "BatteryID";
            colBatteryID.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvData.Columns.Add(colBatteryID);

            // BatteryNr is kept as a hidden column. CellFormatting leaves it out of duration
            // formatting.
            colBatteryNr = AddTextColumn("BatteryNr", "", "BatteryNr", false);

            colLoginTime = AddTextColumn("LoginTime", "Eingeloggt", "LoginTime", true);
            colUsedTime = AddTextColumn("UsedTime", "Nutzung", "UsedTime", true);
            colCrashRelaisTime = AddTextColumn("CrashRelaisTime", "CrashRelais", "CrashRelaisTime", true);
            colGarageTime = AddTextColumn("GarageTime", "Werkstatt", "GarageTime", true);
            colTimeCorrection = AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);
            colTimeError = AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);



            if (pretranslate) { return; }


            // Fill mode lets this column take the remaining width. It is also set to not sortable
            // in Init, because Init first sets every column to automatic sorting.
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
        /// The column layout is saved only after the first auto-size has cleared the flag, and only
        /// while rows exist, so an initial or empty layout does not overwrite the saved one.
        /// </summary>
        void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (!AutoResizeColumns)
            {
                if (dgvData.RowCount > 0)
                {
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24Modul_UserWorkingTime");
                }
            }
        }

        /// <summary>
        /// Same saving rule as for column state changes.
        /// </summary>
        void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!AutoResizeColumns)
            {
                if (dgvData.RowCount > 0)
                {
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24Modul_UserWorkingTime");
                }
            }
        }

        void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The battery and BatteryNr columns keep their own display; the int values of all
            // other columns are durations.
            if ((e.ColumnIndex != colBatteryID.Index) && (e.ColumnIndex != colBatteryNr.Index))
            {
                if (e.Value != null)
                {
                    // Only int values are formatted as durations. Negative values get "- "
                    // before the formatted magnitude, so -90 becomes "- " + FormatBtr(90). If
                    // conversion fails, the cell keeps its default formatting.
                    if (e.Value.GetType() == typeof(int))
                    {
                        try
                        {
                            Int64 v = Convert.ToInt64(e.Value);

                            if (v < 0)
                            {
                                e.Value = "- " + UserSettings.FormatBtr(v * -1);
                            }
                            else
                            {
                                e.Value = UserSettings.FormatBtr(v);
                            }
                            e.FormattingApplied = true;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for refreshes driven by the user or the host. While inactive, it only
        /// remembers that a rebuild is due if the user changed or a reload was forced. While
        /// active, it first matches the time-error series to admin mode. If nothing forces a
        /// rebuild it takes the cheap path, which reloads only on a timestamp change. Otherwise it
        /// sets the selection colors and the user, rebuilds both sessions and reloads everything.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                // The non-short-circuit | evaluates both sides; the result equals that of ||.
                if (!(softwareUser == actualSoftwareUser) | ForceReload)
                {
                    SaveForceReload = true;
                }
                return;
            }
            //TimeError-Serie in den Diagrammen (und die entsprechende Menü-Option) bei Statistik-Neustart ein- bzw. ausschalten, je nachdem ob es sich um einen Admin bzw. lokalen Admin-Account handelt:
            if ((ZoomChart != null) && (ZoomChart.chart != null) && (ZoomChart.chart.Series.Count > 0) && (serieTimeError.Visible != LocalAdminMode))
            {
                // The series count check covers the case where Init skipped the chart setup. The
                // toolbar's chart-series menu items are added again to reflect the new visibility.
                serieTimeError.Visible = LocalAdminMode;
                serieTimeError.Tag = LocalAdminMode ? null : "!";
                StatToolBar.AddChartSeriesToolStripMenueItems();
            }

            if ((softwareUser == actualSoftwareUser) && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            // The pending flag is used up here, so a later call with the same user takes the cheap
            // path again.
            SaveForceReload = false;

            // In local admin mode the selection is shaded 32 steps away from the window color,
            // darker unless the window is black, with each channel clamped to 0 or 255. Example: a
            // window color of 255,255,255 gives 223,223,223. Otherwise the selection color equals
            // the cell background, so selected rows look like the others.
            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                var o = 32;
                if (System.Drawing.SystemColors.Window != System.Drawing.Color.Black)
                {
                    this.dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(
                    ((SystemColors.Window.R - o) > 0) ? (SystemColors.Window.R - o) : 0,
                    ((SystemColors.Window.G - o) > 0) ? (SystemColors.Window.G - o) : 0,
                    ((SystemColors.Window.B - o) > 0) ? (SystemColors.Window.B - o) : 0);
                }
                else
                {
                    this.dgvData.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(
                        ((SystemColors.Window.R + o) < 255) ? (SystemColors.Window.R + o) : 255,
                        ((SystemColors.Window.G + o) < 255) ? (SystemColors.Window.G + o) : 255,
                        ((SystemColors.Window.B + o) < 255) ? (SystemColors.Window.B + o) : 255);
                }
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                this.dgvData.DefaultCellStyle.SelectionBackColor = this.dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }

            // Must run before the module loop, which reads actualSoftwareUser.
            SetSoftwareRights(softwareUser);


            if (Updating)
            {
                return;
            }
            // The module session gets every selected module the user may view: all of them with
            // MayViewAll, else each module for which the module statistics scope right holds.
            ModulSession.ClearSession();
            foreach (DataSetMekm3.ModulesRow mr in SelectedModulRows)
            {
                if ((statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewAll) || (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, mr.ModulID)))
                {
                    ModulSession.AddItemNr(mr.ModulNr);
                }
            }

            // Without admin status or the all-scope right for user statistics, the battery session
            // is limited to users of each scope where that right holds. Otherwise it stays empty,
            // and RefreshData(bool) filters no rows.
            BatterySession.ClearSession();
            if ((actualSoftwareUser != null) && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForUsers))
            {
                foreach (Guid scopeid in Database.Dg.GetAllScopeIDs())
                {
                    if (actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForUsers, scopeid))
                    {
                        BatterySession.AddUsersFromThisScopeOnly(scopeid);
                    }
                }
            }
            RefreshData(true);
        }


        #region chart

        /// <summary>
        /// Layout changes can change the pane size or the visible range, so the Y step is
        /// recomputed.
        /// </summary>
        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            AdjustAxisY();
        }
       
        
        /// <summary>
        /// A change of duration format forces the next AdjustAxisY to reset the step to automatic
        /// first. While inactive, only the flag is set, and the next AdjustAxisY from a layout
        /// change applies it.
        /// </summary>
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
        /// forceAdjustAxis makes the next AdjustAxisY reset the step first. recursionAdjustAxisY
        /// counts running AdjustAxisY calls to stop re-entry.
        /// </summary>
        bool forceAdjustAxis = false;
        int recursionAdjustAxisY = 0;
        /// <summary>
        /// Retries an adjustment that was skipped because another one was running; tmrAxis waits
        /// 200 ms.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
            AdjustAxisY();
        }


        /// <summary>
        /// Picks a Y step so labels don't overlap. It divides the visible range by the number of
        /// labels that fit, then takes the next larger round step. Example: a range of 36000 s,
        /// labels 14 pixels with spacing, and a 700-pixel width at 100 % zoom fit 50 labels, giving
        /// 720 s per label and 721 after the increment. That selects step 900 with time formats, or
        /// 1800 with format "0.0" otherwise.
        /// </summary>
        private void AdjustAxisY() //durch ZoomChart-"LayoutChanged" und "BtrFormatChanged" ausgelöst
        {
            // Changing Step can raise layout changes that call back in here. A nested call
            // restarts the 200 ms timer instead of adjusting, then returns.
            if (recursionAdjustAxisY > 0)
            {
                tmrAxis.Stop();
                tmrAxis.Start();
                return;
            }
            try
            {

                recursionAdjustAxisY++;
                if (forceAdjustAxis)
                {
                    forceAdjustAxis = false;
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;//Autom.)
                    }
                }

                // The visible Y span, in the axis units the labels treat as seconds.
                long range = (long)(double)ZoomChart.chart.AxisY.MainScale.To - (long)(double)ZoomChart.chart.AxisY.MainScale.From;
                // Height of one sample label plus one pixel of spacing. The labels are rotated 90
                // degrees, so their height lies along the axis.
                long avLabelHeightspace = TextRenderer.MeasureText("12:34:56", ZoomChart.chart.AxisY.Font).Height;
                avLabelHeightspace += 1;

                long maxDisplayLabelsDaughterAxis;

                if (ZoomChart.chart.AllSeries.Horizontal)
                {
                    // With horizontal bars the value axis runs across the pane width, scaled by
                    // the zoom percentage; otherwise the height is used.
                    maxDisplayLabelsDaughterAxis = ZoomChart.chart.MainPane.BoundingRectangle.Width * (long)ZoomChart.HorizontalZoomValue / 100 / avLabelHeightspace;
                }
                else
                {
                    maxDisplayLabelsDaughterAxis = ZoomChart.chart.MainPane.BoundingRectangle.Height * (long)ZoomChart.VerticalZoomValue / 100 / avLabelHeightspace;
                }

                // With no room at all, for example before the pane is laid out, or a range that
                // fits at most one label per unit, the step goes back to automatic.
                if ((maxDisplayLabelsDaughterAxis <= 0) || (range <= maxDisplayLabelsDaughterAxis))
                {
                    if (ZoomChart.chart.AxisY.Step != 0)
                    {
                        ZoomChart.chart.AxisY.Step = 0;//Autom.
                    }
                    return;
                }

                // Seconds per label needed to fit; the increment covers the truncation of the
                // integer division.
                long raster = range / maxDisplayLabelsDaughterAxis;   //Darstellengs-Raster Ist-Wert

                raster++; //Rundungsfehler, sonst vielleicht schon ok

                // With time formats the steps are round seconds, minutes and hours. Otherwise they
                // are hour fractions given in seconds, and the comments give them in hours.
                bool timeFormat = (UserSettings.btrFormat == BtrFormats.HoursMinutesSeconds) || (UserSettings.btrFormat == BtrFormats.HoursMinutes);
                int[] steps;
                if (timeFormat)
                {
                    steps = new int[] { 2, 5, 10, 15, 20, 30, //Sekunden
                        60, 120, 300, 600, 900, 1200, 1800, //Minuten
                        3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000,
                        3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                }
                else
                {
                    steps = new int[] { 36,  //0,01 begrenzen, min 1h in 100 Zeilen
                       72,   //0,02
                       180,  //0,05
                       360, //0,1
                       720, //0,2
                       1800,  //0,5
                       3600, //1
                       7200,  //2
                       18000,  //5
                       36000,  //10
                       72000, //20
                       180000,  //50
                       360000,  //100
                       720000, //200
                       1800000,  //500   
                       3600000,   //1000
                       7200000,    //2000
                       18000000,   //5000
                       36000000,  //10000
                       72000000,   //20000
                       180000000,  //50000        ...darf max. gleich MaxRange aus Zeitraum-Selektion sein (=52 Wochen)!
                       360000000,   //100000
                    };
                }

                // The first step larger than raster wins and also sets the number format: up to
                // 180 s (0.05 h) two decimals, up to 1800 s (0.5 h) one, larger steps none. If
                // raster exceeds every step, the axis goes back to automatic.
                foreach (int n in steps)
                {
                    if (raster < n)
                    {
                        if (ZoomChart.chart.AxisY.Step != n)
                        {
                            ZoomChart.chart.AxisY.Step = n;
                        }

                        if (timeFormat)
                        {
                            AxisYFixedFormat = null;
                        }
                        else if (n <= 180)
                        {
                            AxisYFixedFormat = "0.00";
                        }
                        else if (n <= 1800)
                        {
                            AxisYFixedFormat = "0.0";
                        }
                        else
                        {
                            AxisYFixedFormat = "0";
                        }
                        return;
                    }
                }

                if (ZoomChart.chart.AxisY.Step != 0)
                {
                    ZoomChart.chart.AxisY.Step = 0;//Autom.
                }
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.ToString());
            }
            finally
            {
                // The counter is lowered in finally, so an exception inside never leaves the guard
                // set.
                if (recursionAdjustAxisY > 0)
                {
                    recursionAdjustAxisY--;
                }
            }
        }

        #endregion chart

        /// <summary>
        /// Set when a full reload was requested while inactive; the next call of the public
        /// RefreshData honors it.
        /// </summary>
        bool SaveForceReload = false;
        /// <summary>
        /// Counts failed full reloads in a row; it is reset on success and limits the automatic
        /// retries.
        /// </summary>
        int errorcount = 0;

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
            // A null table list counts as a change of anything. Otherwise only the five listed
            // tables trigger a refresh.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle; without one, or after disposal, the notification
            // is dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            // IsDisposed is checked again on the UI thread, since the control may be disposed
            // between the post and its run.
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// The timer is stopped first so each start gives one refresh. An ObjectDisposedException
        /// during the refresh is ignored.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrRefresh.Stop();
                RefreshData(false);
            }
            catch (ObjectDisposedException)
            {
            }
        }
        /// <summary>
        /// Compares byte by byte. Null on either side, different lengths or empty arrays all count
        /// as changed, so a missing timestamp always leads to a reload.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if ((t1 == null) || (t2 == null)) return true;
            if (t1.Length != t2.Length) return true;
            if (t1.Length == 0) return true;
            for (int i = 0; i < t1.Length; i++)
            {
                if (t1[i] != t2[i]) return true;
            }

            return false;
        }

        /// <summary>
        /// A new date range needs a full reload. While inactive, SaveForceReload remembers it.
        /// </summary>
        void statToolBar_RangeChanged(object sender, EventArgs e)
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
        /// Same rule as for range changes: reload fully now, or remember it while inactive.
        /// </summary>
        void statToolBar_RefreshData(object sender, EventArgs e)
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
        /// Opens both panels, sets the buttons and toolbar items to the state for both panels
        /// visible, and saves the splitter.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;

            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;

            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Collapses the chart panel. Image export and zoom are disabled, as no chart is shown.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = true;

            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Collapses the grid panel. The chart stays, so export and zoom are left as they are.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Reopens both panels from the chart's show-data button. The chart panel was already open,
        /// so export and zoom stay as they are.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;

            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// Reopens both panels from the grid's show-chart button. The chart panel was collapsed, so
        /// export and zoom are enabled again.
        /// </summary>
        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;

            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            UserSettings.SaveSplitter(splitContainer1, "StatLog24Modul_UserWorkingTime", true);
            statToolBar.ToolItemToggleDataEnabled = false;

            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }



        void DeCrypt(DataSetDstatView.StatLog24Modul_UserWorkingTimeDataTable dtStatLog24Modul_UserWorkingTime)
        {
            if (ServiceMode.Active || (statToolBar.GetLoginRight == LogProhibitionTypes.PartlyVisible))
            {
                foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow ss in dtStatLog24Modul_UserWorkingTime)
                {
                    ss.Name = "[" + ss.Transponder.ToString("X10") + "]";
                }
            }
            else if (statToolBar.GetLoginRight == LogProhibitionTypes.FullProhibited)
            {

                foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow ss in dtStatLog24Modul_UserWorkingTime)
                {
                    ss.Name = MekmTranslator.CommonTranslations.Dataprotection;
                }

            }
            else
            {
                foreach (DataSetDstatView.StatLog24Modul_UserWorkingTimeRow ss in dtStatLog24Modul_UserWorkingTime)
                {
                    try
                    {
                        if (ElviLix.MekmCrypt.K == null)
                        {
                            ss.Name = MekmTranslator.CommonTranslations.User + " " + ss.UserNr.ToString();
                        }
                        else
                        {
                            using (ElviLix.MekmCrypt mc = new ElviLix.MekmCrypt(ss.key1))
                            {
                                var firstname = mc.Decrypt(ss.Firstname, false);
                                if (string.IsNullOrWhiteSpace(firstname))
                                {
                                    ss.Name = mc.Decrypt(ss.Lastname, false);
                                }
                                else
                                {
                                    ss.Name = firstname + " " + mc.Decrypt(ss.Lastname, false);
                                }
                            }
                        }
                    }
                    catch
                    {
                        ss.Name = MekmTranslator.CommonTranslations.Crypted;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the table for the module session and date range. A full reload first checks the
        /// rights and may stop with a no-rights state. Any call then compares the server's max
        /// timestamp with the stored one, and only a forced reload or a changed timestamp clears
        /// and refills the table. After the fill, rows outside the battery session are deleted, the
        /// Name sort is reapplied, and the chart title is updated.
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
                // Without view rights, or with login data fully prohibited, the table is emptied
                // and the base shows the matching no-rights state instead of loading.
                if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
                {
                    base.NoRights = InitTrans.NoRightTypes.NoRights;
                    dtStatLog24Modul_BatteryWorkingTime.Clear();
                    return;
                }
                else
                {
                    if (statToolBar.GetLoginRight == LogProhibitionTypes.FullProhibited)
                    {
                        base.NoRights = InitTrans.NoRightTypes.Dataprotection;
                        dtStatLog24Modul_BatteryWorkingTime.Clear();
                        return;
                    }
                }
                base.NoRights = InitTrans.NoRightTypes.OK;
            }

            // The wait cursor is shown during the load, and the old cursor is restored in finally.
            System.Windows.Forms.Cursor OldCursor = System.Windows.Forms.Cursor.Current;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The timestamp query is the cheap check; only a forced reload or a different
                // value leads to clearing and refilling the table.
                var oldMaxTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24StatLog24Modul_BatteryWorkingTimeTable.GetMaxTimestampBySession(statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0), ModulSession.SessionID);
                }
                catch (SqlException)
                {
                    // SQL errors in the timestamp query force a full reload instead of ending the
                    // refresh.
                    ReloadAll = true;
                }
                catch (NullReferenceException)
                {
                    // MaxTimestamp still refers to the previous array here, so the old value is
                    // zeroed as well; the full reload is forced either way.
                    Array.Clear(MaxTimestamp, 0, 8); ReloadAll = true;
                }

                if (ReloadAll || TimestampChanged(oldMaxTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;

                    // Cached first and last dates are dropped so the toolbar queries them again.
                    FirstDate = null;
                    LastDate = null;


                    try
                    {
                        dtStatLog24Modul_BatteryWorkingTime.Clear();

                        // The range is recalculated before it is read for the fill.
                        statToolBar.CalcRange();

                        Database.DstatView.taStatLog24StatLog24Modul_BatteryWorkingTimeTable.FillBySession(dtStatLog24Modul_BatteryWorkingTime, ModulSession.SessionID, statToolBar.RangeFromDays(0), statToolBar.RangeToDays(0));

                        // Same mapping of service mode and login right as in
                        // ServiceMode_ActiveChanged, applied after each fill.
                        if (ServiceMode.Active)
                        {
                            colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
                        }
                        else
                        {
                            switch (statToolBar.GetLoginRight)
                            {
                                case LogProhibitionTypes.Visible:
                                    colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                                    break;
                                case LogProhibitionTypes.PartlyVisible:
                                    colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                                    break;
                                default:
                                    colBatteryID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                                    break;
                            }

                        }

                        // Deleted rows drop out of DefaultView, so the grid and the chart no
                        // longer show them. Any removal shows the partial-rights banner.
                        int RemoveCount = 0;
                        if ((actualSoftwareUser != null) && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.StatisticForUsers))
                        {
                            foreach (DataSetDstatView.StatLog24Modul_BatteryWorkingTimeRow row in dtStatLog24Modul_BatteryWorkingTime.Rows)
                            {
                                if (!BatterySession.Contains(row.BatteryNr))
                                {
                                    RemoveCount++;
                                    row.Delete();
                                }
                            }
                        }

                        tablePartlyRights.Visible = RemoveCount > 0;


                        // Reapplies the Name sort from the last header click. SortOrder.None, set
                        // by a click on another column, leaves the view without a Name sort.
                        switch (sortOrder)
                        {
                            case SortOrder.Ascending:
                                dtStatLog24Modul_BatteryWorkingTime.DefaultView.Sort = "Name ASC";
                                colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                                break;
                            case SortOrder.Descending:
                                dtStatLog24Modul_BatteryWorkingTime.DefaultView.Sort = "Name DESC";
                                colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                                break;
                        }

                        // The grid shows its no-data text when the view has no rows; deleted rows
                        // are not counted.
                        dgvData.NoDataVisible = dtStatLog24Modul_BatteryWorkingTime.Count == 0;

                        errorcount = 0;

                    }
                    catch (Exception e1)
                    {
                        // Shows the error, then retries with a full reload. errorcount goes 0 to 1
                        // on the first failure and 1 to 2 on the second, both below 2, so both
                        // retry; a third failure stops. A success resets the counter.
                        frmErrorBox.ShowDialog(this, ErrorNums.SqlConnection, "Mobile Easykey Manager", e1);
                        if (errorcount++ < 2)
                        {
                            RefreshData(true);
                        }
                    }

                }

                // The title is rewritten on full reloads and while it still holds the "*"
                // placeholder. It is built from the translated title, the module count and the
                // range text.
                if (ZoomChart.chart != null)
                {
                    if ((ZoomChart.chart.Titles.Count > 0) && (ReloadAll || (ZoomChart.chart.Titles[0].Text == "*")))
                    {
                        ZoomChart.chart.Titles[0].Text = Translate("StatLog24ModulUserWorkingTime_TitleA", "Einsatzzeiten") + " " + IndirectSelectedXFromY(ModulSession.Count) + " (" + StatToolBar.RangeFromTo + ")";
                    }
                }

            }
            finally
            {
                System.Windows.Forms.Cursor.Current = OldCursor;
            }
        }
        /// <summary>
        /// Keeps the chart's zoom bar in step with the toolbar's zoom switch, writing only on a
        /// change.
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
        /// Toolbar refresh while active always reloads fully.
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
        /// Excel export works on the grid, so it contains the grid's rows and columns.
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
        /// First and last day with data, cached between loads and cleared by every table reload.
        /// </summary>
        DateTime? FirstDate = null;
        DateTime? LastDate = null;
        

        /// <summary>
        /// The returned day number counts from Globals.NullDate. One day is added, so the maximum
        /// is the start of the day after the last day with data: day 10 gives NullDate plus 11
        /// days. Nothing is set while inactive or when there is no data.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
            {
                return;
            }
            if (LastDate == null)
            {
                short? DayRange = Database.DstatView.taStatLog24StatLog24Modul_BatteryWorkingTimeTable.GetMaxDate(ModulSession.SessionID);
                if (DayRange != null)
                {
                    LastDate = Globals.NullDate.AddDays(DayRange.Value + 1);
                }
            }
            if (LastDate != null)
            {
                e.MinMaxDate = LastDate.Value;
            }
        }

        /// <summary>
        /// Like the maximum, but without the extra day, so the minimum is the start of the first
        /// day with data.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated)
            {
                return;
            }
            if (FirstDate == null)
            {
                short? DayRange = Database.DstatView.taStatLog24StatLog24Modul_BatteryWorkingTimeTable.GetMinDate(ModulSession.SessionID);
                if (DayRange != null)
                {
                    FirstDate = Globals.NullDate.AddDays(DayRange.Value);
                }
            }
            if (FirstDate != null)
            {
                e.MinMaxDate = FirstDate.Value;
            }
        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GotoStatisticOfRow(e, colBatteryID, colBatteryID, ctrlMain.MainTrees.Batteries, ErrorNums.Goto_DoesNotExists);
        }
        /// <summary>
        /// Current Name sort. Ascending matches the first sort in Init, and it is reapplied after
        /// each reload.
        /// </summary>
        SortOrder sortOrder = SortOrder.Ascending;
        /// <summary>
        /// A click on the battery column header toggles between Name ascending and descending,
        /// starting with ascending unless the current order is already ascending. A click on any
        /// other column sets None, so later reloads don't force the Name sort back.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colBatteryID.Index)
            {
                if (sortOrder != SortOrder.Ascending)
                {
                    dtStatLog24Modul_BatteryWorkingTime.DefaultView.Sort = "Name ASC";
                    colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = SortOrder.Ascending;
                }
                else
                {
                    dtStatLog24Modul_BatteryWorkingTime.DefaultView.Sort = "Name DESC";
                    colBatteryID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = SortOrder.Descending;
                }
            }
            else
            {
                sortOrder = SortOrder.None;
            }
        }

        #region SoftwareRights

        /// <summary>
        /// The user changes only while active; the public RefreshData calls this after its own
        /// Activated check.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            if (!Activated)
            {
                return;
            }
            actualSoftwareUser = softwareUser;
        }
        #endregion SoftwareRights

        #endregion Common Routines

        /// <summary>
        /// components holds the two timers and the tooltip created in InitializeComponent.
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
        /// Designer layout: the chart above the grid in a horizontal split filling the control, and
        /// the partial-rights banner docked on top, hidden at first. It also sets tmrRefresh to 1
        /// ms and tmrAxis to 200 ms and wires the chart and grid events. It runs from the
        /// constructor in pretranslate or design mode, otherwise from Init.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.label1.Text = "Benutzer, für die das Recht \'Statistiken über Benutzer\' nicht gegeben ist, werden " +
    "nicht mit angezeigt.";
            // 
            // tmrAxis
            // 
            this.tmrAxis.Interval = 200;
            this.tmrAxis.Tick += new System.EventHandler(this.tmrAxis_Tick);
            // 
            // ctrlOnlineModulStatisticBatterieEinsatzzeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tablePartlyRights);
            this.Name = "ctrlOnlineModulStatisticBatterieEinsatzzeiten";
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

        /// <summary>
        /// The grid is public, while the other child controls are private.
        /// </summary>
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        ctrlOnlineStatisticZoomBar ZoomChart;
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.TableLayoutPanel tablePartlyRights;
        System.Windows.Forms.Label lblOnlyPartlyRights;
        System.Windows.Forms.PictureBox picNoRights2;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.PictureBox picHideChart;
        System.Windows.Forms.PictureBox picShowData;        
        System.Windows.Forms.PictureBox picHideData;
        System.Windows.Forms.PictureBox picShowChart;
        /// <summary>
        /// Backing field of StatToolBar; AddColumns is the only member that checks it for null.
        /// </summary>
        ctrlOnlineStatisticToolBar statToolBar;
        /// <summary>
        /// True from Init until the grid first becomes visible. While true, column width and state
        /// changes are not saved.
        /// </summary>
        bool AutoResizeColumns = false;
        private System.Windows.Forms.Timer tmrAxis;
    }
}
