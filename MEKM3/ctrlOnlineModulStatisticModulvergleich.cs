/*
 * This control compares modules over a chosen date range. It shows one table,
 * dtStatLog24ModulCompare, both as horizontal Gantt bars in zoomchart and as rows in dgvData. Init
 * builds the drop-down, a database session, the columns, twenty chart series with their stacking,
 * and the picture boxes that collapse either splitter panel. Activate and Deactivating attach and
 * detach the toolbar handlers. RefreshData(user, force) stores the selected modules under Session
 * and resolves a common shift model. RefreshData(bool) computes TotalTime, TotalShiftTime and
 * TotalSelectedTime, picks one of three fill queries and applies the row filter. Those three
 * totals also drive the relative views in the series, cell formatting, point labels and tooltips.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.DataSetDstatView;
using MEKM3;
using MekmTranslator;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using SysaVo.WinForms.Data;
using static MEKM3.MekmColors;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticModulvergleich : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// While true, RefreshData(bool) and cmbViewType_SelectedIndexChanged return at once and
        /// RefreshData(user, force) stops before loading. Init holds it true while the drop-down
        /// and columns are set up.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Key of this control's rows in the session tables: the session entry, the module numbers
        /// in taDxNmSessionInt and the per-model temp times. It is created in Init, and its rows
        /// are removed in InitDispose.
        /// </summary>
        private Guid Session = Guid.Empty;
        /// <summary>
        /// Last value returned by GetMaxTimestampBySession; RefreshData(false) reloads the table
        /// only when TimestampChanged reports a difference from it.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];
        /// <summary>
        /// Shift rows of the shift model shared by all selected modules; null when no module was
        /// selected or the modules use different models.
        /// </summary>
        private DataSetMekm3.ShiftRow[] ShiftModel = null;
        /// <summary>
        /// Null before the first module is seen, then that module's model. It becomes
        /// GuidDifferentSettings as soon as a later module has another one and stays so.
        /// </summary>
        private Guid? ShiftModelID = null;
        /// <summary>
        /// Numbers of the modules written to the session; only its count is read, for the chart
        /// title.
        /// </summary>
        private List<int> ModulNrs = new List<int>();
        /// <summary>
        /// Single data source shared by the grid and the chart. Clearing it empties both, and the
        /// DefaultView sort and row filter decide the row order and point indexes used by the label
        /// and tip handlers.
        /// </summary>
        private StatLog24ModulCompareDataTable dtStatLog24ModulCompare = new StatLog24ModulCompareDataTable();
        /// <summary>
        /// Distinct shift model IDs of the selected modules. More than one makes CalcTotalShiftData
        /// write per-model times to a temp table instead of using one TotalShiftTime.
        /// </summary>
        private List<Guid> ShiftModelIDs = new List<Guid>();
        /// <summary>
        /// In seconds: the length of the range without a shift filter, or the sum of the selected
        /// shifts' spans with one.
        /// </summary>
        private int TotalTime = 3600 * 24; // Gesamtzeit
        private int TotalShiftTime = 3600 * 24; // Gesamtzeit - Pausen, wenn in Folge keine Stunden mehr dann 0
        private int TotalSelectedTime = 3600 * 24; // Zeit gemäß derm ausgewähltem Bereich
        /// <summary>
        /// Twenty wrappers, where Series[i] wraps zoomchart.chart.Series[i]. The label and tip
        /// handlers index it with the event's series number. It stays null when zoomchart.chart is
        /// null.
        /// </summary>
        private SerieType[] Series;
        /// <summary>
        /// Set only by SetSoftwareRights, which runs only while activated; RefreshData compares it
        /// with the incoming user to decide between an incremental and a full reload.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        /// <summary>
        /// True from the end of Init until the grid first becomes visible. During that time the
        /// column width and state handlers do not save the layout, so the initial auto-size is not
        /// stored.
        /// </summary>
        private bool AutoResizeColumns;
        /// <summary>
        /// Records that a reload was requested while the control was inactive. The next activated
        /// RefreshData(user, force) then performs a full reload even if force is false.
        /// </summary>
        private bool SaveForceReload;

        /// <summary>
        /// The designer and the pre-translation run build the UI right away. Pre-translation also
        /// registers all column headers (AddColumns(true) leaves out colDummy). At run time only
        /// DoubleBuffered is set, and InitializeComponent waits until Init.
        /// </summary>
        public ctrlOnlineModulStatisticModulvergleich()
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

        /// <summary>
        /// Mirrors the static flag of ctrlOnlineStatistic. It decides whether TimeError columns
        /// exist and whether the TimeError series is shown.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode { get { return ctrlOnlineStatistic.LocalAdminMode; } }

        /// <summary>
        /// Must be assigned before Init: Init, InitDispose, Activate and most handlers dereference
        /// it without a null check.
        /// </summary>
        ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>
        /// Registers the keys that Init and RefreshData later look up with Translate(key, default).
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("StatLog24ModulCompare_Title", "Modulvergleich");
            Translate("NoData", "keine Daten");
            Translate("OverdueTime", "Alarmabschaltung");
            Translate("TotalShiftTime", "Arbeitszeit (=100%)");
        }

        /// <summary>
        /// The handler removal and session cleanup run only when Initialized. Session is reset to
        /// Guid.Empty in every case before the base cleanup.
        /// </summary>
        protected override void InitDispose()
        {
            if (Initialized)
            {
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged -= statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData -= statToolBar_RefreshData;
                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged; ;
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;
                if (Database != null)
                {
                    // Removes the session's module numbers first and then the session row that
                    // Init inserted.
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }
                if (Database?.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            Session = Guid.Empty;
            base.InitDispose();
        }

        /// <summary>
        /// Init works in a fixed order. It fills the drop-down while Updating is set, opens the
        /// session and builds the columns, then builds and stacks the chart series and creates the
        /// toggle buttons. Next it restores the splitter and calls the base Init, and only then
        /// applies the view and reads the chart data. ResumeAllLayout runs in the finally even if a
        /// step throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                // Setting SelectedIndex below raises SelectedIndexChanged. The handler needs the
                // columns and Series, which do not exist yet, and Updating makes it return
                // immediately.
                Updating = true;
                cmbViewType.ItemsAdd(new object[] {
                    new ViewType(ViewType.RelTypes.Absolut, CommonTranslations.Absolute),
                    new ViewType(ViewType.RelTypes.Percent, CommonTranslations.PercentWorkload),
                    new ViewType(ViewType.RelTypes.Day, CommonTranslations.RelativePerDay),
                    new ViewType(ViewType.RelTypes.Week, CommonTranslations.RelativePerWeek),
                    new ViewType(ViewType.RelTypes.Month, CommonTranslations.RelativePerMonth),
                    new ViewType(ViewType.RelTypes.Quart,CommonTranslations.RelativePerQuart),
                    new ViewType(ViewType.RelTypes.Year, CommonTranslations.RelativePerYear),
                    new ViewType(ViewType.RelTypes.Selected, CommonTranslations.RelativePerSelected)
                });
                cmbViewType.SelectedIndex = 0;

                // A new session per control instance, labelled with computer and user name. Every
                // later query and temp-table write is filtered by it.
                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                dgvData.CellFormatting += dgvData_CellFormatting;
                // Row height follows the icon size plus 4 px. AutoSizeRowsMode None overrides the
                // AllCells set in InitializeComponent, so that height is kept.
                dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Columns come only from AddColumns; without this the grid would add one column
                // per table field when DataSource is set.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                dgvData.DataSource = dtStatLog24ModulCompare;
                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                // Every column starts sortable by the grid; colDummy is then excluded. Relative
                // views later switch most columns to Programmatic.
                foreach (DataGridViewColumn col in dgvData.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                // The counter type hides the columns that do not apply: Login hides the Used and
                // BLSUsed pairs, and Used hides the Login pair. Other types keep all of them. The
                // series visibility further down follows the same rule.
                if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login)
                {
                    colUsedTime.HeaderText = "";
                    colUsedTime.Visible = false;
                    colUsedTimeP.HeaderText = "";
                    colUsedTimeP.Visible = false;
                    colBLSUsedTime.HeaderText = "";
                    colBLSUsedTime.Visible = false;
                    colBLSUsedTimeP.HeaderText = "";
                    colBLSUsedTimeP.Visible = false;
                }
                else if (Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Used)
                {
                    colLoginTime.HeaderText = "";
                    colLoginTime.Visible = false;
                    colLoginTimeP.HeaderText = "";
                    colLoginTimeP.Visible = false;
                }
                // The module column stays in place during horizontal scrolling, and the initial
                // order is by module name ascending.
                colModul.Frozen = true;
                dgvData.Sort(colModul, System.ComponentModel.ListSortDirection.Ascending);

                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged += statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData += statToolBar_RefreshData;
                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                Updating = false;
                // Without a chart object the whole series setup is skipped and Series stays null.
                // The drop-down handler and label handlers rely on Series, so they assume a chart.
                if (zoomchart.chart != null)
                {
                    zoomchart.chart.DataSource = dtStatLog24ModulCompare;
                    // dfModul reads the module name. dfXModul, used as the X-axis label, prefixes
                    // two spaces and gives null when the name cannot be read.
                    var dfModul = new StringDataField
                    {
                        DataPath = "ModulName",
                        ID = "ModulName",
                        DisplayName = CommonTranslations.Modul
                    };
                    zoomchart.chart.DataSourceSettings.DataFields.Add(dfModul);
                    var dfXModul = new StringDataField
                    {
                        ID = "ModulNameX",
                        DisplayName = CommonTranslations.Modul,
                        GetValueDelegate =
                            delegate (object item)
                            {
                                try
                                {
                                    return "  " + dfModul.GetValue(item).ToString();
                                }
                                catch
                                {
                                    return null;
                                }
                            }
                    };
                    zoomchart.chart.DataSourceSettings.DataFields.Add(dfXModul);

                    // ser starts at 20 and is pre-decremented, so the first wrapper lands at index
                    // 19 and the last at 0. Example: serieTotalShiftTime2 is chart series 19,
                    // serieTimeError is series 0.
                    Series = new SerieType[20];
                    zoomchart.chart.Data.Series = 20;
                    int ser = zoomchart.chart.Data.Series;

                    // serieTotalShiftTime2 reads the same TotalShiftTime column as
                    // serieTotalShiftTime, and serieEvent1Total the same as serieEvent1. The
                    // distinct IDs keep their data fields apart.
                    Series[--ser] = serieTotalShiftTime2 = new SerieType("TotalShiftTime2", "TotalShiftTime",
                        Translate("TotalShiftTimeBack", "Hintergrund (=100%)"), zoomchart.chart.Series[ser]);

                    Series[--ser] = serieNoData = new SerieType("NoData", "NoData",
                        Translate("NoData", "keine Daten"), zoomchart.chart.Series[ser]);

                    Series[--ser] = serieGarage = new SerieType("Garage", "GarageTime",
                        CommonTranslations.Garage, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieOverdue = new SerieType("Overdue", "OverdueTime",
                        Translate("OverdueTime", "Alarmabschaltung"), zoomchart.chart.Series[ser]);

                    Series[--ser] = seriePowerOff = new SerieType("PowerOff", "PowerOffTime",
                        CommonTranslations.PowerOff, zoomchart.chart.Series[ser]);

                    Series[--ser] = seriePower = new SerieType("Power", "PowerTime",
                        CommonTranslations.PowerOn, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieLogin = new SerieType("Login", "LoginTime",
                        CommonTranslations.LoggedIn, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieUsed = new SerieType("Used", "UsedTime",
                        CommonTranslations.Utilisation, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieBLSUsed = new SerieType("BLSUsed", "BLSUsedTime",
                        CommonTranslations.BLSUtilisation, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieCrash = new SerieType("Crash", "CrashRelaisTime",
                        CommonTranslations.CrashRelais, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieEvent1Total = new SerieType("Event1Total", "Event1Time",
                        CommonTranslations.Event + " 1",  zoomchart.chart.Series[ser]);

                    Series[--ser] = serieEvent2Total = new SerieType("Event2Total", "Event2Time",
                        CommonTranslations.Event + " 2", zoomchart.chart.Series[ser]);

                    Series[--ser] = serieEvent1Used = new SerieType("Event1Used", "Event1UsedTime",
                        CommonTranslations.Event + " 1 " + CommonTranslations.UtilisationOnly, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieEvent2Used = new SerieType("Event2Used", "Event2UsedTime",
                        CommonTranslations.Event + " 2 " + CommonTranslations.UtilisationOnly, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieEvent1 = new SerieType("Event1", "Event1Time", 
                        CommonTranslations.Event + " 1", zoomchart.chart.Series[ser]);

                    Series[--ser] = serieEvent2 = new SerieType("Event2", "Event2Time",
                        CommonTranslations.Event + " 2", zoomchart.chart.Series[ser]);

                    Series[--ser] = serieELSPower = new SerieType("ELSPower", "ElektrolytLowPowerTime",
                        CommonTranslations.ELSPower, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieTotalShiftTime = new SerieType("TotalShiftTime", "TotalShiftTime",
                        Translate("TotalShiftTime", "Arbeitszeit (=100%)"), zoomchart.chart.Series[ser]);

                    Series[--ser] = serieTimeCorrection = new SerieType("TimeCorrection", "TimeCorrection",
                        CommonTranslations.TimeCorrection, zoomchart.chart.Series[ser]);

                    Series[--ser] = serieTimeError = new SerieType("TimeError", "TimeError",
                        CommonTranslations.TimeError, zoomchart.chart.Series[ser]);

                    // Row's DataTime column, the denominator for every series scaled with
                    // RelBy(dfDataFrom). It is added to the chart's fields once, after the series'
                    // own fields.
                    var dfDataFrom = new NumericDataField(typeof(int))
                    {
                        DataPath = "DataTime",
                        ID = "RelFromDataTime",
                        DisplayName = ""
                    };

                    // The two TotalShiftTime series and NoData are scaled against the overall
                    // time; all others against each module's DataTime. The label, tooltip and cell
                    // formatting code uses the same split.
                    serieTotalShiftTime2.RelBy();

                    serieNoData.RelBy();
                    serieGarage.RelBy(dfDataFrom);
                    serieOverdue.RelBy(dfDataFrom);
                    seriePowerOff.RelBy(dfDataFrom);
                    seriePower.RelBy(dfDataFrom);
                    serieLogin.RelBy(dfDataFrom);
                    serieUsed.RelBy(dfDataFrom);
                    serieBLSUsed.RelBy(dfDataFrom);
                    serieCrash.RelBy(dfDataFrom);
                    serieEvent1.RelBy(dfDataFrom);
                    serieEvent2.RelBy(dfDataFrom);
                    serieEvent1Used.RelBy(dfDataFrom);
                    serieEvent2Used.RelBy(dfDataFrom);
                    serieEvent1Total.RelBy(dfDataFrom);
                    serieEvent2Total.RelBy(dfDataFrom);
                    serieELSPower.RelBy(dfDataFrom);

                    serieTotalShiftTime.RelBy();
                    serieTimeCorrection.RelBy(dfDataFrom);
                    serieTimeError.RelBy(dfDataFrom);

                    // Stacking chain: Event1/Event2 start at Used minus their Used part. PowerOff
                    // sits on Power, Overdue on both, Garage on those three and NoData on those
                    // four. TimeCorrection sits on all five but is raised to the highest of Login,
                    // Used and Crash.
                    serieEvent1.AddStacked(null, new SerieType[] { serieEvent1Used }, new SerieType[] { serieUsed });
                    serieEvent2.AddStacked(null, new SerieType[] { serieEvent2Used }, new SerieType[] { serieUsed });
                    seriePowerOff.AddStacked(new SerieType[] { seriePower });
                    serieOverdue.AddStacked(new SerieType[] { seriePower, seriePowerOff });
                    serieGarage.AddStacked(new SerieType[] { seriePower, seriePowerOff, serieOverdue });
                    serieNoData.AddStacked(new SerieType[] { seriePower, seriePowerOff, serieOverdue, serieGarage });
                    serieTimeCorrection.AddStacked(new SerieType[] { serieLogin, serieUsed, serieCrash }, null, new SerieType[] { seriePower, seriePowerOff, serieOverdue, serieGarage, serieNoData });

                    // Runs after all RelBy and AddStacked calls, so the relative and start/end
                    // fields exist when they are registered.
                    foreach (var serie in Series)
                    {
                        serie.AddDataFields(zoomchart.chart.DataSourceSettings.DataFields);
                    }
                    zoomchart.chart.DataSourceSettings.DataFields.Add(dfDataFrom);

                    zoomchart.chart.AxisX.Bindings.Label = dfXModul;
                    // Legend entries are listed inverted.
                    zoomchart.chart.LegendBox.ItemAttributes[zoomchart.chart.Series] = new DravoTec.WinForms.LegendItemAttributes() { Inverted=true };
                    // The placeholder "*" makes RefreshData build the real title on its first
                    // pass, even when that pass is not a full reload.
                    zoomchart.chart.Titles.Add(new DravoTec.WinForms.TitleDockable("*"));

                    // Bars are drawn horizontally from YFrom to Y and overlap. AdjustBarWidths
                    // gives the later groups smaller Volume values, so narrower bars lie inside
                    // wider ones.
                    zoomchart.chart.Gallery = DravoTec.WinForms.Gallery.Gantt;
                    zoomchart.chart.AllSeries.Horizontal = true;
                    ((DravoTec.WinForms.Galleries.Bar)zoomchart.chart.GalleryAttributes).Overlap = true;
                    AdjustBarWidths();

                    // Both TotalShiftTime series use the full Volume of 100, wider than the 80
                    // that AdjustBarWidths starts from.
                    serieTotalShiftTime.Serie.Volume = 100;

                    // The event series start hidden and carry Tag "!". The same marker is set
                    // wherever configuration hides Login, Used, BLSUsed or TimeError below.
                    serieEvent1.Serie.Tag = "!";
                    serieEvent2.Serie.Tag = "!";
                    serieEvent1Used.Serie.Tag = "!";
                    serieEvent2Used.Serie.Tag = "!";
                    serieEvent1Total.Serie.Tag = "!";
                    serieEvent2Total.Serie.Tag = "!";
                    serieEvent1.Serie.Visible = false;
                    serieEvent2.Serie.Visible = false;
                    serieEvent1Used.Serie.Visible = false;
                    serieEvent2Used.Serie.Visible = false;
                    serieEvent1Total.Serie.Visible = false;
                    serieEvent2Total.Serie.Visible = false;

                    serieTotalShiftTime2.Serie.Volume = 100;
                    // Alpha 63 makes the background bar translucent so the bars drawn over it
                    // remain readable.
                    serieTotalShiftTime2.Serie.Color = Color.FromArgb(63, 128, 64, 64);
                    serieTotalShiftTime2.Serie.Border.Visible = false;

                    serieTotalShiftTime.Serie.Color = Color.FromArgb(128, 64, 64);
                    serieTotalShiftTime.Serie.Border.Color = Color.FromArgb(128, 64, 64);
                    serieTotalShiftTime.Serie.Border.Visible = true;
                    serieTotalShiftTime.Serie.Border.Width = 2;
                    
                    serieNoData.Serie.Color = MekmColors.NoData;
                    serieNoData.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieNoData.Serie.Pattern = HatchStyle.BackwardDiagonal;

                    serieGarage.Serie.Color = MekmColors.Garage;
                    serieOverdue.Serie.Color = MekmColors.AlarmShutDown;
                    serieOverdue.Serie.Visible = false;
                    seriePowerOff.Serie.Color = MekmColors.PowerOff;
                    seriePower.Serie.Color = MekmColors.PowerOn;

                    // The series follow the same counter-type rule as the columns. Hidden ones
                    // also get Tag "!", and the visible ones get null.
                    serieLogin.Serie.Tag = Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Used ? "!" : null;
                    serieLogin.Serie.Visible = !(Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Used);
                    serieLogin.Serie.Color = MekmColors.LogOn;
                    serieUsed.Serie.Tag = Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login ? "!" : null;
                    serieUsed.Serie.Visible = !(Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login);
                    serieUsed.Serie.Color = MekmColors.Effective;
                    serieBLSUsed.Serie.Tag = Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login ? "!" : null;
                    serieBLSUsed.Serie.Visible = !(Database.DsysConfig.ViewCounterType == MekmDsysConfig.ViewCounterTypes.Login);
                    serieBLSUsed.Serie.Color = MekmColors.BLSEffective;

                    serieCrash.Serie.Color = MekmColors.CrashRelais;
                    serieEvent1.Serie.Color = MekmColors.Event1;
                    serieEvent2.Serie.Color = MekmColors.Event2;
                    serieEvent1Used.Serie.Color = MekmColors.Event1Used;
                    serieEvent2Used.Serie.Color = MekmColors.Event2Used;
                    serieEvent1Total.Serie.Color = MekmColors.Event1;
                    serieEvent2Total.Serie.Color = MekmColors.Event2;
                    serieELSPower.Serie.Color = MekmColors.ELSPower;
                    serieTimeCorrection.Serie.Color = Color.White;
                    serieTimeCorrection.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeCorrection.Serie.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    serieTimeCorrection.Serie.Border.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    serieTimeCorrection.Serie.Border.Color = Color.Gray;
                    serieTimeCorrection.Serie.Border.Visible = true;
                    serieTimeError.Serie.Color = Color.Red;
                    serieTimeError.Serie.FillMode = DravoTec.WinForms.FillMode.Pattern;
                    serieTimeError.Serie.Pattern = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    // RefreshData(user, force) re-checks this flag and updates the series and the
                    // toolbar's series menu if the admin mode changes later.
                    serieTimeError.Serie.Visible = LocalAdminMode;
                    serieTimeError.Serie.Tag = LocalAdminMode ? null : "!";

                    // Modules run down the inverted X axis one label per step, and the Y labels
                    // are turned 90 degrees. AdjustAxisY uses that turn when it measures label
                    // height.
                    zoomchart.chart.AxisX.Inverted = true;
                    zoomchart.chart.AxisX.AutoScroll = true;
                    zoomchart.chart.AxisX.Step = 1;
                    zoomchart.chart.AxisY.LabelAngle = 90;
                    zoomchart.chart.AxisY.LabelsFormat.Format = DravoTec.WinForms.AxisFormat.Number;
                    zoomchart.chart.AxisY.LabelsFormat.Decimals = 1;

                    // At this point index 0 (Absolut) is selected, so the else branch runs; the
                    // view restored afterwards is applied by the handler call at the end of Init.
                    if (SelectedRelType == ViewType.RelTypes.Percent)
                    {
                        zoomchart.chart.AxisY.Step = 0;
                    }
                    else
                    {
                        zoomchart.chart.AxisY.LabelsFormat.Format = DravoTec.WinForms.AxisFormat.Number;
                    }
                    zoomchart.chart.AxisY.Notify = true;

                    // Switches off the chart's own action bars, context menus and highlighting.
                    zoomchart.chart.ActionBars.Enabled = false;
                    zoomchart.chart.ContextMenus = false;
                    zoomchart.chart.Highlight.Enabled = false;
                }
                // Overlay buttons: picShowData sits at the bottom right of the chart and
                // picHideChart at its top right. picHideData and picShowChart sit at the top right
                // of the grid. Only one pair is visible at a time, depending on whether a panel is
                // collapsed.
                picShowData = new PictureBox
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Bottom,
                    BackColor = Color.Transparent,
                    Image = Properties.Resources.ButtonData,
                    Location = new Point(zoomchart.Width - 24, zoomchart.Height - 24),
                    Name = "picShowData",
                    Size = new Size(24, 24),
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    TabIndex = 2,
                    TabStop = false,
                };
                picShowData.Click += new System.EventHandler(picShowData_Click);
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                picHideChart = new PictureBox
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Top,
                    BackColor = Color.Transparent,
                    Image = Properties.Resources.ButtonRedX,
                    Location = new Point(zoomchart.Width - 24, 0),
                    Name = "picHideChart",
                    Size = new Size(24, 24),
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    TabIndex = 1,
                    TabStop = false,
                };
                picHideChart.Click += new System.EventHandler(picHideChart_Click);
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);

                zoomchart.Controls.Add(picShowData);
                zoomchart.Controls.Add(picHideChart);
                picShowData.BringToFront();
                picHideChart.BringToFront();

                // The hide button is shifted left by the scrollbar width when the vertical
                // scrollbar shows; dgvData_ScrollBarVisibleChanged repeats this calculation later.
                picHideData = new PictureBox
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Top,
                    BackColor = Color.Transparent,
                    Image = Properties.Resources.ButtonRedX,
                    Location = new Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0),
                    Name = "picHideData",
                    Size = new Size(24, 24),
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    TabIndex = 1,
                    TabStop = false,
                };
                picHideData.Click += new System.EventHandler(picHideData_Click);
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                picShowChart = new PictureBox
                {
                    Anchor = AnchorStyles.Right | AnchorStyles.Top,
                    BackColor = Color.Transparent,
                    Image = Properties.Resources.ButtonBars,
                    Location = new Point(dgvData.Width - 24, 0),
                    Name = "picShowChart",
                    Size = new Size(24, 24),
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    TabIndex = 2,
                    TabStop = false,
                };
                picShowChart.Click += new System.EventHandler(picShowChart_Click);
                toolTip1.SetToolTip(picShowChart, CommonTranslations.ShowChart);

                dgvData.Controls.Add(picHideData);
                dgvData.Controls.Add(picShowChart);
                // After restoring the saved splitter, the "show" buttons appear if either panel is
                // collapsed. Image export and zoom are enabled only while the chart panel is open.
                UserSettings.RestoreSplitter(splitContainer1, "StatLog24ModuleCompare");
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
                // The base Init runs after the UI is complete. The following calls then apply
                // saved chart settings and the selected view; the handler gets a null sender, so
                // it does not trigger a reload.
                base.Init(Database, softwareUser);
                if (zoomchart.chart != null)
                {
                    zoomchart.LoadSettings("StatLog24ModuleCompare");
                    cmbViewType_SelectedIndexChanged(null, null);
                }
                // Makes the first VisibleChanged auto-size and restore the columns once.
                AutoResizeColumns = true;
                statToolBar.SetActiveChart(zoomchart, this);
                statToolBar_Zoom(null, null);
                zoomchart.LoadBarSettings();
                if (zoomchart.chart != null)
                {
                   // Bar widths are recomputed after LoadBarSettings, which may change series
                   // visibility, and the chart then reads its data.
                   AdjustBarWidths();
                    zoomchart.chart.DataSourceSettings.ReadData();
                }
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Keeps the hide button left of the vertical scrollbar whenever the scrollbar appears or
        /// disappears, and brings the visible overlay buttons in front of the grid.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, System.EventArgs e)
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
        /// Every splitter move is stored under the same key that Init restores from.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCompare");
        }

        /// <summary>
        /// Formats Y-axis labels, whose text arrives as a number of seconds or a percent. Percent
        /// labels become whole percents. With a fixed format from AdjustAxisY the seconds become
        /// decimal hours: "5400" with "0.0" gives "1.5" plus the hours unit. Otherwise FormatBtr is
        /// used. Parse errors go to the console and leave the label unchanged.
        /// </summary>
        private void chart_GetAxisLabel(object sender, DravoTec.WinForms.AxisLabelEventArgs e)
        {
            try
            {
                if (e.Axis == zoomchart.chart.AxisY)
                {
                    if (isPercent)
                    {
                        e.Text = ((int)((Double)double.Parse(e.Text))).ToString() + " %";
                    }
                    else if (AxisYFixedFormat != null)
                    {
                        e.Text = (double.Parse(e.Text) / 3600.0).ToString(AxisYFixedFormat) + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        e.Text = MekmUserSettings.UserSettings.FormatBtr((long)(int)((Double)double.Parse(e.Text)));
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Text for a clicked bar's label, read from the row at e.Point in the DefaultView. One
        /// trailing P and then one trailing X are cut from the series' DataPath to get the base
        /// column. Absolut shows the raw seconds and Percent the P column with that grid column's
        /// format. The relative views recompute the value in the same way as the series delegates.
        /// </summary>
        private void chart_GetPointLabel(object sender, DravoTec.WinForms.PointLabelEventArgs e)
        {
            try
            {
                if (e.Axis == zoomchart.chart.AxisY)
                {
                    string DataPath = Series[e.Series].DataPath;
                    if (DataPath.EndsWith("P"))
                    {
                        DataPath = DataPath.Substring(0, DataPath.Length - 1);
                    }
                    if (DataPath.EndsWith("X"))
                    {
                        DataPath = DataPath.Substring(0, DataPath.Length - 1);
                    }
                    switch (SelectedRelType)
                    {
                        case ViewType.RelTypes.Absolut:
                            int value = (int)dtStatLog24ModulCompare.DefaultView[e.Point].Row[DataPath];
                            e.Text = MekmUserSettings.UserSettings.FormatBtr((long)value);
                            break;
                        case ViewType.RelTypes.Percent:
                            double percent = Convert.ToDouble(dtStatLog24ModulCompare.DefaultView[e.Point].Row[DataPath + "P"]);
                            string format = dgvData.Columns[DataPath + "P"].DefaultCellStyle.Format;
                            e.Text = percent.ToString(format) + " %";
                            break;
                        default:
                            int t = (int)dtStatLog24ModulCompare.DefaultView[e.Point].Row[DataPath];
                            int u;
                            // Example for the relative branch: PowerTime 36000 with DataTime
                            // 172800 in the Day view gives 36000 × 86400 / 172800 = 18000 s.
                            // TotalShiftTime and NoData divide by TotalTime instead.
                            if ((DataPath == "TotalShiftTime") || (DataPath == "NoData"))
                            {
                                u = TotalTime;
                            }
                            else
                            {
                                u = (int)dtStatLog24ModulCompare.DefaultView[e.Point].Row["DataTime"];
                            }
                            int relativeTime = (int)((long)t * (long)SelectedViewType.GetRelTime(TotalTime, TotalSelectedTime) / (long)u);
                            e.Text = MekmUserSettings.UserSettings.FormatBtr((long)relativeTime);
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Builds an HTML-styled tooltip for a bar: the module name, the selected shift names if a
        /// shift filter is on, and a separator line. A table follows with the series name, the
        /// absolute value and the workload percent. The primary value comes first, and relative
        /// views add a row for the scaled value under the view's name.
        /// </summary>
        private void chart_GetTip(object sender, DravoTec.WinForms.GetTipEventArgs e)
        {
            if (e.HitType == DravoTec.WinForms.HitType.Point)
            {
                string ySeriesName = zoomchart.chart.Series[e.Series].Bindings.Y.DisplayName;
                string xLabel = dtStatLog24ModulCompare.DefaultView[e.Point].Row["ModulName"].ToString();
                string DataPath = Series[e.Series].DataPath;
                if (DataPath.EndsWith("P"))
                {
                    DataPath = DataPath.Substring(0, DataPath.Length - 1);
                }
                if (DataPath.EndsWith("X"))
                {
                    DataPath = DataPath.Substring(0, DataPath.Length - 1);
                }
                string value = MekmUserSettings.UserSettings.FormatBtr((long)(int)dtStatLog24ModulCompare.DefaultView[e.Point].Row[DataPath]);
                string percent;
                try
                {
                    // TotalShiftTime is the 100 % reference, so its percent is fixed. For other
                    // series any failure while reading the P column or its grid column shows "N.A.
                    // %".
                    if (DataPath == "TotalShiftTime")
                    {
                        percent = "100 %";
                    }
                    else
                    {
                        percent = Convert.ToDouble(dtStatLog24ModulCompare.DefaultView[e.Point].Row[DataPath + "P"]).ToString(
                          dgvData.Columns[DataPath + "P"].DefaultCellStyle.Format) + " %";
                    }
                }
                catch
                {
                    percent = "N.A. %";
                }

                string flags = "";
                if (statToolBar.ToolItemShiftSelectedFlags > 0)
                {
                    flags = "<br/>" + statToolBar.GetToolItemShiftSelectedFlagsNames(ShiftModel);
                }
                switch (SelectedRelType)
                {
                    case ViewType.RelTypes.Absolut:
                        e.Text = string.Format("<b>{0}</b>{1}<br/>{2}<br/><table><tr><td></td><td><b>{3}</b></td></tr>" +
                          "<tr><td>{4}:</td><td><b>{5}</b></td></tr>" +
                          "<tr><td>{6}:</td><td><b>{7}</b></td></tr></table>",
                          xLabel, flags, "--------------------------------------", ySeriesName, CommonTranslations.Absolute, value, CommonTranslations.PercentWorkload, percent);
                        break;
                    case ViewType.RelTypes.Percent:
                        e.Text = string.Format("<b>{0}</b>{1}<br/>{2}<br/><table><tr><td></td><td><b>{3}</b></td></tr>" +
                          "<tr><td>{4}:</td><td><b>{5}</b></td></tr>" +
                          "<tr><td>{6}:</td><td><b>{7}</b></td></tr></table>",
                          xLabel, flags, "--------------------------------------", ySeriesName, CommonTranslations.PercentWorkload, percent, CommonTranslations.Absolute, value);
                        break;
                    default:
                        int u = (int)dtStatLog24ModulCompare.DefaultView[e.Point].Row[DataPath];
                        int v;
                        if ((DataPath == "TotalShiftTime") || (DataPath == "NoData"))
                        {
                            v = TotalTime;
                        }
                        else
                        {
                            v = (int)dtStatLog24ModulCompare.DefaultView[e.Point].Row["DataTime"];
                        }
                        int relValue = (int)((long)u * (long)SelectedViewType.GetRelTime(TotalTime, TotalSelectedTime) / (long)v);
                        e.Text = string.Format("<b>{0}</b>{1}<br/>{2}<br/><table><tr><td></td><td><b>{3}</b></td></tr>" +
                          "<tr><td>{4}:</td><td><b>{5}</b></td></tr>" +
                          "<tr><td>{6}:</td><td><b>{7}</b></td></tr>" +
                          "<tr><td>{8}:</td><td><b>{9}</b></td></tr></table>",
                          xLabel, flags, "--------------------------------------", ySeriesName, SelectedViewType.Name, MekmUserSettings.UserSettings.FormatBtr(relValue), CommonTranslations.Absolute, value, CommonTranslations.PercentWorkload, percent);
                        break;
                }
            }
            else
            {
                e.Text = "";
            }
        }

        /// <summary>
        /// Weighted sum of the squared colour channels; the click handler compares it with 16900,
        /// which is 130 squared.
        /// </summary>
        int Brightness2(Color c)
        {
            return (int)(c.R * c.R * .241 + c.G * c.G * .691 + c.B * c.B * .068);
        }

        /// <summary>
        /// A click on the empty plot area hides every point label. A click on a bar enables the
        /// label organiser and toggles that series' labels, which take the series colour as
        /// background. Series 0–5 (TimeError, TimeCorrection, TotalShiftTime, ELSPower, Event2,
        /// Event1, as Init assigns them) are placed on the opposite side from the others.
        /// </summary>
        private void chart_MouseClick(object sender, DravoTec.WinForms.HitTestEventArgs e)
        {
            switch (e.HitType)
            {
                case DravoTec.WinForms.HitType.Area:
                    zoomchart.chart.AllSeries.PointLabels.Visible = false;
                    break;
                case DravoTec.WinForms.HitType.Point:
                case DravoTec.WinForms.HitType.Span:
                    if (e.Series >= 0)
                    {
                        zoomchart.chart.AllSeries.PointLabelOrganizer.Enabled = true;
                        if (zoomchart.chart.AllSeries.Horizontal)
                        {
                            zoomchart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Center;
                            if (e.Series >= 6)
                            {
                                zoomchart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Far;
                                zoomchart.chart.Series[e.Series].PointLabels.Offset = new Point(0, 5);
                            }
                            else
                            {
                                zoomchart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Near;
                                zoomchart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                            }
                        }
                        else
                        {
                            zoomchart.chart.Series[e.Series].PointLabels.Alignment = StringAlignment.Center;
                            if (e.Series >= 6)
                            {
                                zoomchart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Near;
                                zoomchart.chart.Series[e.Series].PointLabels.Offset = new Point(0, -5);
                            }
                            else
                            {
                                zoomchart.chart.Series[e.Series].PointLabels.LineAlignment = StringAlignment.Far;
                                zoomchart.chart.Series[e.Series].PointLabels.Offset = new Point(1, 5);
                            }
                        }
                        zoomchart.chart.Series[e.Series].PointLabels.BackColor = zoomchart.chart.Series[e.Series].Color;
                        // Black text on colours brighter than the threshold, white otherwise; for
                        // pure yellow (255, 255, 0) the sum is about 60,600, so the text is black.
                        zoomchart.chart.Series[e.Series].PointLabels.TextColor = (Brightness2(zoomchart.chart.Series[e.Series].Color) > 16900) ? Color.Black : Color.White;
                        zoomchart.chart.Series[e.Series].PointLabels.BorderColor = Color.FromArgb(128, zoomchart.chart.Series[e.Series].Color);
                        zoomchart.chart.Series[e.Series].PointLabels.BorderWidth = 3;
                        zoomchart.chart.Series[e.Series].PointLabels.Visible = !zoomchart.chart.Series[e.Series].PointLabels.Visible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Prepares the shared toolbar for this control each time it becomes the active statistic.
        /// It hides every tool item, then shows and enables the ones this view uses, all inside a
        /// suspended layout. It then adds the handlers that Deactivating removes, so the two calls
        /// must stay paired or handlers pile up.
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
            try
            {
                // The cached shift rows may have left their table. In that case the model is
                // fetched again by ShiftModelID, or dropped when the modules differ, and the call
                // is repeated once.
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, false, false);
            }
            catch (System.Data.RowNotInTableException)
            {
                if ((ShiftModelID == null) || (ShiftModelID.Value == MekmGuids.GuidDifferentSettings))
                {
                    ShiftModel = null;
                }
                else
                {
                    ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
                }
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, false, false);
            }
            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemZoomVisible = true;
            statToolBar_Zoom(null, null);
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.SetActiveChart(zoomchart, this);
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();
            // Image export and zoom depend on the chart panel being open, like in the picture-box
            // handlers.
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
        /// Series visibility decides both the bar widths and the stacked start values, so both are
        /// recalculated and the chart re-reads its data. Nothing happens while inactive.
        /// </summary>
        private void statToolBar_SeriesVisibleChanged(object sender, ctrlOnlineStatisticToolBar.SeriesVisibleChangedEventArgs e)
        {
            if (!Activated) { return; }

            if (zoomchart.chart != null)
            {
                AdjustBarWidths();
                zoomchart.chart.DataSourceSettings.ReadData();
            }
        }

        /// <summary>
        /// Nested widths from outside in: each visible group shrinks the next by 10. Example with
        /// the power group, Login and TimeCorrection visible and all others hidden: the power group
        /// gets 80, Login 70, and Used, BLSUsed, Crash/events, ELSPower and TimeCorrection 60;
        /// TimeError gets 50.
        /// </summary>
        void AdjustBarWidths()
        {
            short barWidth = 80;
            serieNoData.Serie.Volume = barWidth;
            serieGarage.Serie.Volume = barWidth;
            serieOverdue.Serie.Volume = barWidth;
            seriePowerOff.Serie.Volume = barWidth;
            seriePower.Serie.Volume = barWidth;
            if (serieNoData.Serie.Visible || serieGarage.Serie.Visible || serieOverdue.Serie.Visible || 
                seriePowerOff.Serie.Visible || seriePower.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieLogin.Serie.Volume = barWidth;
            if (serieLogin.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieUsed.Serie.Volume = barWidth;
            if (serieUsed.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieBLSUsed.Serie.Volume = barWidth;
            if (serieBLSUsed.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieCrash.Serie.Volume = barWidth;
            serieEvent1.Serie.Volume = barWidth;
            serieEvent2.Serie.Volume = barWidth;
            serieEvent1Used.Serie.Volume = barWidth;
            serieEvent2Used.Serie.Volume = barWidth;
            serieEvent1Total.Serie.Volume = barWidth;
            serieEvent2Total.Serie.Volume = barWidth;
            if (serieCrash.Serie.Visible || serieEvent1.Serie.Visible || serieEvent2.Serie.Visible ||
                serieEvent1Used.Serie.Visible || serieEvent2Used.Serie.Visible || serieEvent1Total.Serie.Visible || serieEvent2Total.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieELSPower.Serie.Volume = barWidth;
            if (serieELSPower.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieTimeCorrection.Serie.Volume = barWidth;
            if (serieTimeCorrection.Serie.Visible)
            {
                barWidth -= 10;
            }
            serieTimeError.Serie.Volume = barWidth;
        }

        /// <summary>
        /// Key under which the grid layout is saved and restored. All relative views share one key,
        /// and Absolut and Percent have their own.
        /// </summary>
        private string ModulCompareDataGridViewName
        {
            get
            {
                switch (SelectedRelType)
                {
                    case ViewType.RelTypes.Absolut:
                        return "ModulCompareAbsolute";
                    case ViewType.RelTypes.Percent:
                        return "ModulComparePercent";
                    default:
                        return "ModulCompareRelative";
                }
            }
        }

        /// <summary>
        /// On the first visibility after Init the columns are auto-sized and the saved layout is
        /// then applied over that. The flag is cleared so that later user changes are saved.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();
                UserSettings.RestoreDataGridView(dgvData, ModulCompareDataGridViewName);
                AutoResizeColumns = false;
            }
        }

        /// <summary>
        /// Adds a read-only signal-light column that shows only an image. The image reflects the
        /// row's Warning, Alarm and Overdue fields, with darker colours for selected cells and
        /// AlarmIfLower set. Columns are appended, so the call order in AddColumns is the grid's
        /// column order.
        /// </summary>
        private RwDataGridViewImageSignalLightColumn AddSignalLightColumn(string Name, string HeaderText, string DataPropertyName, string ValuePropertyName,
            string WarningPropertyName, string AlarmPropertyName, string OverduePropertyName, bool Visible, string Format = null)
        {
            var col = new RwDataGridViewImageSignalLightColumn
            {
                Name = Name,
                HeaderText = HeaderText,
                ImageSize = UserSettings.IconSize,
                ReadOnly = true,
            };
            if (Format != null)
            {
                col.DefaultCellStyle.Format = Format;
            }
            col.Visible = Visible;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.ImageList = null;
            col.DisplayStyle = RwDataGridViewImageSignalLightColumn.DisplayStyleTypes.ImageOnly;
            col.DataPropertyName = DataPropertyName;
            col.ValuePropertyName = ValuePropertyName;
            col.WarningPropertyName = WarningPropertyName;
            col.AlarmPropertyName = AlarmPropertyName;
            col.OverduePropertyName = OverduePropertyName;

            col.BackColorOK = AlarmOkGreen;
            col.BackColorWarning = AlarmWarning;
            col.BackColorAlarm = AlarmDue;
            col.BackColorOverdue = AlarmOverdue;
            col.BackColorOverdueBlink = AlarmOverdueBlink;
            col.BackColorSelectedOK = DarkerColor(AlarmOkGreen);
            col.BackColorSelectedWarning = DarkerColor(AlarmWarning);
            col.BackColorSelectedAlarm = DarkerColor(AlarmDue);
            col.BackColorSelectedOverdue = DarkerColor(AlarmOverdue);
            col.BackColorSelectedOverdueBlink = DarkerColor(AlarmOverdueBlink);
            col.AlarmIfLower = true;

            dgvData.Columns.Add(col);
            return col;
        }

        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible)
        {
            return AddTextColumn(Name, HeaderText, DataPropertyName, Visible, null);
        }

        /// <summary>
        /// A short percent header keeps to one line. Example: "Bestromt %" has no space before "
        /// %", so wrapping is turned off; "Nicht Bestromt %" keeps the default wrapping.
        /// cmbViewType_SelectedIndexChanged repeats this rule after headers change.
        /// </summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText, string DataPropertyName, bool Visible, string Format)
        {
            var col = new DataGridViewTextBoxColumn
            {
                Name = Name,
                HeaderText = HeaderText,
            };
            if (HeaderText.EndsWith("%") && !HeaderText.Substring(0, HeaderText.Length - 2).Contains(" "))
            {
                col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            }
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
        /// Creates every grid column in display order; the handlers compare cells by these fields'
        /// indexes. The absolute columns start visible when the view is not Percent, and the
        /// percent columns only when it is. The TimeError pair exists only in local admin mode, so
        /// elsewhere the fields stay null and are checked before use.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            colModul = new RwDataGridViewImageTextBoxColumn();
            colModul.Name = "Modul";
            colModul.HeaderText = "Modul";
            colModul.MinImageSize = UserSettings.IconSize;
            colModul.MaxImageSize = UserSettings.IconSize;
            colModul.ReadOnly = true;
            colModul.ImageList = Database?.Icons.iListIcons;
            colModul.DataPropertyName = "ModulName";
            colModul.ReportIconKeyPropertyName = "ModulIcon";
            colModul.ReportIconKeyPrefix = "X";
            colModul.ReportIconKeyPrefixPropertyName = "ModulInvalid";
            dgvData.Columns.Add(colModul);
            colModulNr = AddTextColumn("ModulNr", "", "ModulNr", false);
            colModulID = AddTextColumn("ModulID", "", "ModulID", false);
            colShift = AddTextColumn("ShiftNr", "Schicht", "ShiftNr", false);

            colTotalTimeDays = AddTextColumn("TotalTimeDays", "Gesamtzeit (Tage)", "TotalTime", true);
            colDataTimeDays = AddTextColumn("DataTimeDays", "Daten über (Tage)", "DataTime", true);
            colTotalShiftTime = AddTextColumn("TotalShiftTime", "Arbeitszeit (=100%)", "TotalShiftTime", true);
            colPowerOffTime = AddTextColumn("PowerOffTime", "Nicht Bestromt", "PowerOffTime", !isPercent);
            colPowerTime = AddSignalLightColumn("PowerTime", "Bestromt", "PowerTime", "PowerTimeP", "PowerWarning", "PowerAlarm", "PowerOverdue", !isPercent);
            colLoginTime = AddSignalLightColumn("LoginTime", "Eingeloggt", "LoginTime", "LoginTimeP", "PowerWarning", "PowerAlarm", "PowerOverdue", !isPercent);
            colUsedTime = AddSignalLightColumn("UsedTime", "Nutzung", "UsedTime", "UsedTimeP", "PowerWarning", "PowerAlarm", "PowerOverdue", !isPercent);
            colBLSUsedTime = AddTextColumn("BLSUsedTime", CommonTranslations.BLSUtilisation, "BLSUsedTime", !isPercent);
            colCrashRelaisTime = AddTextColumn("CrashRelaisTime", "CrashRelais", "CrashRelaisTime", !isPercent);
            colELSPowerTime = AddTextColumn("ELSPowerTime", CommonTranslations.ELSPower, "ElektrolytLowPowerTime", !isPercent);
            colOverdueTime = AddTextColumn("OverdueTime", "Überfällig", "OverdueTime", false);
            colGarageTime = AddTextColumn("GarageTime", "Werkstatt", "GarageTime", !isPercent);
            colNoData = AddTextColumn("NoData", "Keine Daten", "NoData", false);
            colTotalTime = AddTextColumn("TotalTime", "Gesamtzeit", "TotalTime", false);
            colDataTime = AddTextColumn("DataTime", "Daten über", "DataTime", false);
            colTimeCorrection = AddTextColumn("TimeCorrection", "Uhr Stellen", "TimeCorrection", false);

            // Format strings set the decimals per column, e.g. "0.0000" for rare events such as
            // crash relay time; label and tip handlers reuse these formats via the column name.
            colPowerOffTimeP = AddTextColumn("PowerOffTimeP", "Nicht Bestromt %", "PowerOffTimeP", isPercent, "0.0");
            colPowerTimeP = AddSignalLightColumn("PowerTimeP", "Bestromt %", "PowerTimeP", "", "PowerWarning", "PowerAlarm", "PowerOverdue", isPercent, "0.0");
            colLoginTimeP = AddSignalLightColumn("LoginTimeP", "Eingeloggt %", "LoginTimeP", "", "PowerWarning", "PowerAlarm", "PowerOverdue", isPercent, "0.00");
            colUsedTimeP = AddSignalLightColumn("UsedTimeP", "Nutzung %", "UsedTimeP", "", "PowerWarning", "PowerAlarm", "PowerOverdue", isPercent, "0.00");
            colBLSUsedTimeP = AddTextColumn("BLSUsedTimeP", CommonTranslations.BLSUtilisation + " %", "BLSUsedTimeP", isPercent, "0.00");
            colCrashRelaisTimeP = AddTextColumn("CrashRelaisTimeP", "CrashRelais %", "CrashRelaisTimeP", isPercent, "0.0000");
            colELSPowerTimeP = AddTextColumn("ESPowerTimeP", CommonTranslations.ELSPower + " %", "ElektrolytLowPowerTimeP", isPercent, "0.0000");
            colOverdueTimeP = AddTextColumn("OverdueTimeP", "Überfällig %", "OverdueTimeP", false, "0.000");
            colGarageTimeP = AddTextColumn("GarageTimeP", "Werkstatt %", "GarageTimeP", isPercent, "0.000");
            colNoDataP = AddTextColumn("NoDataP", "Keine Daten %", "NoDataP", false, "0.0000");
            colDataTimeP = AddTextColumn("DataTimeP", "Daten über % Gesamtzeit", "DataTimeP", false, "0.0");
            colTimeCorrectionP = AddTextColumn("TimeCorrectionP", "Uhr Stellen %", "TimeCorrectionP", false, "0.0000");

            if (LocalAdminMode)
            {
                colTimeError = AddTextColumn("TimeError", "Zeit-Fehler", "TimeError", false);
                colTimeErrorP = AddTextColumn("TimeErrorP", "Zeit-Fehler %", "TimeErrorP", false, "0.0000");
            }
            // The fill column takes the remaining width and must be the last column. The view
            // handler translates headers up to colDummy.Index - 1.
            if (!pretranslate)
            {
                colDummy = new DataGridViewTextBoxColumn();
                colDummy.Name = "Dummy";
                colDummy.HeaderText = "";
                colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colDummy.MinimumWidth = 24;
                colDummy.ReadOnly = true;
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvData.Columns.Add(colDummy);
            }
        }

        /// <summary>
        /// The layout is saved only outside a view switch, after the initial auto-size, and when
        /// rows exist. The same rule is repeated for width changes below.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            if (changingCmbViewType) { return; }
            if (!AutoResizeColumns && (dgvData.RowCount > 0))
            {
                UserSettings.SaveDataGridView(dgvData, ModulCompareDataGridViewName);
            }
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (changingCmbViewType) { return; }
            if (!AutoResizeColumns && (dgvData.RowCount > 0))
            {
                UserSettings.SaveDataGridView(dgvData, ModulCompareDataGridViewName);
            }
        }

        /// <summary>
        /// Column whose glyph was set last, so its arrow can be cleared when another programmatic
        /// column is sorted.
        /// </summary>
        private DataGridViewColumn lastSortCol = null;
        /// <summary>
        /// Only columns switched to Programmatic (the relative views) are handled here. They sort
        /// the table by a companion column: the data property with trailing P letters removed plus
        /// "SortRel", e.g. "PowerTimeP" becomes "PowerTimeSortRel". A second click on an ascending
        /// column sorts descending; any other click sorts ascending.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = dgvData.Columns[e.ColumnIndex];
            if (col.SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                string sort = col.DataPropertyName.TrimEnd('P') + "SortRel";
                if ((dtStatLog24ModulCompare.DefaultView.Sort == sort + " ASC") &&
                  (col.HeaderCell.SortGlyphDirection == SortOrder.Ascending))
                {
                    dtStatLog24ModulCompare.DefaultView.Sort = sort + " DESC";
                    if ((lastSortCol != null) && (lastSortCol.HeaderCell.SortGlyphDirection != SortOrder.None))
                    {
                        lastSortCol.HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                    col.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    lastSortCol = col;
                }
                else
                {
                    dtStatLog24ModulCompare.DefaultView.Sort = sort + " ASC";
                    if ((lastSortCol != null) && (lastSortCol.HeaderCell.SortGlyphDirection != SortOrder.None))
                    {
                        lastSortCol.HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                    col.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    lastSortCol = col;
                }
            }
        }

        /// <summary>
        /// Cache of the DataTime of the row formatted last, so the relative branch reads the row
        /// once per row rather than once per cell. It is reset to null whenever the table is
        /// cleared.
        /// </summary>
        private int? lastRowNum = null;
        private long lastDataTime = 0;
        /// <summary>
        /// Formats every cell except module, ID, number and the fill column. The shift column gets
        /// names, DataTimeP a percent, TotalTime and DataTime durations, and the day columns days.
        /// All remaining cells depend on the view. A failing cast or calculation is swallowed and
        /// the grid's default formatting stays.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.Value != null) && (e.ColumnIndex != colModul.Index) && (e.ColumnIndex != colModulID.Index) && 
              (e.ColumnIndex != colModulNr.Index) && (e.ColumnIndex != colDummy.Index))
            {
                if (e.ColumnIndex == colShift.Index)
                {
                    try
                    {
                        // Each bit stands for one shift: 1, 2, 4 and 8 for shifts 1 to 4. Example:
                        // 6 = 2 + 4 shows "2+3". Values above 15 show "?", and a value that is not
                        // a boxed byte fails the cast.
                        switch ((byte)e.Value)
                        {
                            case 0:
                                e.Value = "0";
                                break;
                            case 1:
                                e.Value = "1";
                                break;
                            case 2:
                                e.Value = "2";
                                break;
                            case 3:
                                e.Value = "1+2"; // 3
                                break;
                            case 4:
                                e.Value = "3";
                                break;
                            case 5:
                                e.Value = "1+3"; // 5
                                break;
                            case 6:
                                e.Value = "2+3"; // 6
                                break;
                            case 7:
                                e.Value = "1+2+3"; // 7
                                break;
                            case 8:
                                e.Value = "4";
                                break;
                            case 9:
                                e.Value = "1+4"; // 9
                                break;
                            case 10:
                                e.Value = "2+4"; // 10
                                break;
                            case 11:
                                e.Value = "1+2+4"; // 11
                                break;
                            case 12:
                                e.Value = "3+4"; // 12
                                break;
                            case 13:
                                e.Value = "1+3+4"; // 13
                                break;
                            case 14:
                                e.Value = "2+3+4"; // 14
                                break;
                            case 15:
                                e.Value = "1+2+3+4"; // 15
                                break;
                            default:
                                e.Value = "?";
                                break;
                        }
                        e.FormattingApplied = true;
                    }
                    catch
                    {
                    }
                }
                else if (e.ColumnIndex == colDataTimeP.Index)
                {
                    if (e.Value.GetType() == typeof(double))
                    {
                        try
                        {
                            double value = (double)e.Value;
                            e.Value = value.ToString(e.CellStyle.Format) + " %";
                            e.FormattingApplied = true;
                        }
                        catch
                        {
                        }
                    }
                }
                else if ((e.ColumnIndex == colTotalTime.Index) || (e.ColumnIndex == colDataTime.Index))
                {
                    if (e.Value.GetType() == typeof(int))
                    {
                        try
                        {
                            var value = Convert.ToInt64(e.Value);
                            // Negative durations are shown as "- " plus the formatted absolute
                            // value.
                            if (value < 0)
                            {
                                e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(value * -1);
                            }
                            else
                            {
                                e.Value = MekmUserSettings.UserSettings.FormatBtr(value);
                            }
                            e.FormattingApplied = true;
                        }
                        catch
                        {
                        }
                    }
                }
                else if ((e.ColumnIndex == colTotalTimeDays.Index) || (e.ColumnIndex == colDataTimeDays.Index))
                {
                    if (e.Value.GetType() == typeof(int))
                    {
                        try
                        {
                            // Seconds to days with two decimals: 172800 shows "2.00" plus the days
                            // unit.
                            var value = Convert.ToInt64(e.Value) / 86400.0;
                            e.Value = value.ToString("0.00") + " " + CommonTranslations.Days;
                            e.FormattingApplied = true;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Absolut and Percent show the stored values: doubles as percent with the
                    // column format, ints as durations with a sign.
                    switch (SelectedRelType)
                    {
                        case ViewType.RelTypes.Absolut:
                        case ViewType.RelTypes.Percent:
                            if (e.Value.GetType() == typeof(double))
                            {
                                try
                                {
                                    double value = (double)e.Value;
                                    e.Value = value.ToString(e.CellStyle.Format) + " %";
                                    e.FormattingApplied = true;
                                }
                                catch
                                {
                                }
                            }
                            else if (e.Value.GetType() == typeof(int))
                            {
                                try
                                {
                                    var value = Convert.ToInt64(e.Value);
                                    if (value < 0)
                                    {
                                        e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(value * -1);
                                    }
                                    else
                                    {
                                        e.Value = MekmUserSettings.UserSettings.FormatBtr(value);
                                    }
                                    e.FormattingApplied = true;
                                }
                                catch
                                {
                                }
                            }
                            break;
                        default:
                            // TRP, Relativ:
                            if (e.Value.GetType() == typeof(double))
                            {
                                try
                                {
                                    double value = (double)e.Value;
                                    // The row cache is keyed by the grid row index, which must
                                    // match the DefaultView index used to read DataTime.
                                    if (lastRowNum != e.RowIndex)
                                    {
                                        lastDataTime = ((StatLog24ModulCompareRow)dtStatLog24ModulCompare.DefaultView[e.RowIndex].Row).DataTime;
                                        lastRowNum = e.RowIndex;
                                    }
                                    // Stored percents are rescaled for the relative views: NoDataP
                                    // by TotalShiftTime / TotalTime, all others by TotalTime /
                                    // DataTime. Example: 25.0 with TotalTime 604800 and DataTime
                                    // 302400 shows 50.0 %. A DataTime of 0 gives an infinite
                                    // double rather than an exception.
                                    if (e.ColumnIndex == colNoDataP.Index)
                                    {
                                        value = value * (double)TotalShiftTime / (double)TotalTime;
                                    }
                                    else
                                    {
                                        value = value * (double)TotalTime / (double)lastDataTime;
                                    }
                                    e.Value = value.ToString(e.CellStyle.Format) + " %";
                                    e.FormattingApplied = true;
                                }
                                catch
                                {
                                }
                            }
                            else if (e.Value.GetType() == typeof(int))
                            {
                                try
                                {
                                    var value = Convert.ToInt64(e.Value);
                                    // Relative durations: TotalShiftTime and NoData are divided by TotalTime,
                                    // all other columns by the row's DataTime, then multiplied by
                                    // the unit length. Example: 1296000 s over a 30-day TotalTime
                                    // in the Day view gives 43200 (12 h per day). A DataTime of 0
                                    // throws and is caught, leaving default formatting.
                                    if (e.ColumnIndex == colTotalShiftTime.Index || e.ColumnIndex == colNoData.Index)
                                    {
                                        value = value * SelectedViewType.GetRelTime(TotalTime, TotalSelectedTime) / (long)TotalTime;
                                    }
                                    else
                                    {
                                        if (lastRowNum != e.RowIndex)
                                        {
                                            lastDataTime = ((StatLog24ModulCompareRow)dtStatLog24ModulCompare.DefaultView[e.RowIndex].Row).DataTime;
                                            lastRowNum = e.RowIndex;
                                        }
                                        value = value * SelectedViewType.GetRelTime(TotalTime, TotalSelectedTime) / lastDataTime;
                                    }
                                    if (value < 0)
                                    {
                                        e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(value * -1);
                                    }
                                    else
                                    {
                                        e.Value = MekmUserSettings.UserSettings.FormatBtr(value);
                                    }
                                    e.FormattingApplied = true;
                                }
                                catch
                                {
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Entry point from the host. While inactive it only notes that a reload is due. When
        /// active it first syncs the TimeError series with the admin mode. The same user without
        /// force or pending reload gets an incremental refresh. Otherwise it sets the selection
        /// colour and rights, then rewrites the session's module list and resolves a common shift
        /// model before a full reload.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                if ((softwareUser != actualSoftwareUser) || ForceReload)
                {
                    SaveForceReload = true;
                }
                return;
            }
            if ((zoomchart != null) && (zoomchart.chart != null) && (zoomchart.chart.Series.Count > 0) &&
                (serieTimeError.Serie.Visible != LocalAdminMode))
            {
                serieTimeError.Serie.Visible = LocalAdminMode;
                serieTimeError.Serie.Tag = LocalAdminMode ? null : "!";
                StatToolBar.AddChartSeriesToolStripMenueItems();
            }

            if ((softwareUser == actualSoftwareUser) && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;

            // In admin mode selected rows get the window colour shifted by 32 per channel, darker
            // unless the window colour is black. Example: white 255 gives 223. Otherwise selection
            // uses the normal back colour and is not visible.
            if (ctrlOnlineStatistic.LocalAdminMode)
            {
                int offset = 32;
                if (SystemColors.Window != Color.Black)
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R - offset > 0 ? SystemColors.Window.R - offset : 0,
                      SystemColors.Window.G - offset > 0 ? SystemColors.Window.G - offset : 0,
                      SystemColors.Window.B - offset > 0 ? SystemColors.Window.B - offset : 0);
                }
                else
                {
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R + offset < 255 ? SystemColors.Window.R + offset : 255,
                      SystemColors.Window.G + offset < 255 ? SystemColors.Window.G + offset : 255,
                      SystemColors.Window.B + offset < 255 ? SystemColors.Window.B + offset : 255);
                }
                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;
            }
            SetSoftwareRights(softwareUser);
            // Updating is checked after the rights are stored, so a call during Init still records
            // the user.
            if (Updating)
            {
                return;
            }

            // The module list, the session rows and the model IDs are rebuilt from scratch on
            // every full reload.
            ShiftModelID = null;
            ModulNrs.Clear();
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            ShiftModelIDs.Clear();

            // NoEasyKey modules are skipped. The rest are added when MayView is 0 or the user has
            // the statistic scope right for that module. Example: modules on models A, A and B end
            // with ShiftModelID = GuidDifferentSettings and ShiftModelIDs {A, B}.
            foreach (var modul in SelectedModulRows)
            {
                if (modul.ModulType != (int)ModulTypes.NoEasyKey)
                {
                    if ((statToolBar.MayView == 0) || actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, modul.ModulID))
                    {
                        ModulNrs.Add(modul.ModulNr);
                        Database.Dx.taDxNmSessionInt.Insert(Session, modul.ModulNr);
                        if (ShiftModelID == null)
                        {
                            ShiftModelID = modul.ShiftModel;
                        }
                        else
                        {
                            if ((ShiftModelID.Value != modul.ShiftModel) && (ShiftModelID.Value != MekmGuids.GuidDifferentSettings))
                            {
                                ShiftModelID = MekmGuids.GuidDifferentSettings;
                            }
                        }
                        if (!ShiftModelIDs.Contains(modul.ShiftModel))
                        {
                            ShiftModelIDs.Add(modul.ShiftModel);
                        }
                    }
                }
            }

            // Shift rows are only loaded when all included modules share one model; otherwise the
            // toolbar gets a null model.
            if ((ShiftModelID == null) || (ShiftModelID.Value == MekmGuids.GuidDifferentSettings))
            {
                ShiftModel = null;
            }
            else
            {
                ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
            }
            StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, false, false);

            RefreshData(true);
        }

        /// <summary>
        /// Counts working seconds over the range for one shift model; with no model the plain
        /// TotalTime is returned. Each day, every shift that is not on a holiday and runs on that
        /// weekday adds end minus begin, minus its pause. Times are quarter hours: StartTimeQ 24 to
        /// EndTimeQ 56 with a 30-minute pause is 6:00–14:00, i.e. 28800 − 1800 = 27000 s.
        /// </summary>
        private int GetTotalShiftCount(DataSetMekm3.ShiftRow[] ShiftModel, int TotalTime)
        {
            if ((ShiftModel == null) || (ShiftModel.Length == 0))
            {
                return TotalTime;
            }
            else
            {
                int TotalShiftTime = 0;
                Dictionary<DateTime, byte>[] Holidays = new Dictionary<DateTime, byte>[ShiftModel.Length];
                try
                {
                    for (int i = 0; i < ShiftModel.Length; i++)
                    {
                        Holidays[i] = Database.GetHolidays(ShiftModel[i].HolidayList);
                    }
                }
                catch (System.Data.RowNotInTableException)
                {
                    // Detached shift rows are fetched again through the field ShiftModelID and
                    // assigned to the parameter, then the holidays are read once more.
                    if ((ShiftModelID == null) || (ShiftModelID.Value == MekmGuids.GuidDifferentSettings))
                    {
                        ShiftModel = null;
                    }
                    else
                    {
                        ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
                    }
                    for (int i = 0; i < ShiftModel.Length; i++)
                    {
                        Holidays[i] = Database.GetHolidays(ShiftModel[i].HolidayList);
                    }
                }
                for (DateTime start = statToolBar.RangeFrom; start < statToolBar.RangeTo; start = start.AddDays(1))
                {
                    DateTime startLocal = start.ToLocalTime();
                    byte? beforeEnd = null;
                    for (int shift = 0; shift < ShiftModel.Length; shift++)
                    {
                        var sm = ShiftModel[shift];
                        if (!Holidays[shift].ContainsKey(startLocal.Date))
                        {
                            switch (startLocal.DayOfWeek)
                            {
                                case DayOfWeek.Monday:
                                    if (!sm.Monday) continue;
                                    break;
                                case DayOfWeek.Tuesday:
                                    if (!sm.Tuesday) continue;
                                    break;
                                case DayOfWeek.Wednesday:
                                    if (!sm.Wednesday) continue;
                                    break;
                                case DayOfWeek.Thursday:
                                    if (!sm.Thursday) continue;
                                    break;
                                case DayOfWeek.Friday:
                                    if (!sm.Friday) continue;
                                    break;
                                case DayOfWeek.Saturday:
                                    if (!sm.Saturday) continue;
                                    break;
                                case DayOfWeek.Sunday:
                                    if (!sm.Sunday) continue;
                                    break;
                                default:
                                    continue;
                            }
                            DateTime end = start.AddMinutes(15 * sm.EndTimeQ).ToLocalTime();
                            DateTime beg;
                            // If the previous counted shift of the same day ended after this one's
                            // start, the begin moves to that end so overlaps count once. Example:
                            // shift 1 ends at quarter 56 and shift 2 starts at 52, so shift 2 is
                            // counted from 56.
                            if (beforeEnd.HasValue && (beforeEnd.Value > sm.StartTimeQ))
                            {
                                beg = start.AddMinutes(15 * beforeEnd.Value).ToLocalTime();
                            }
                            else
                            {
                                beg = start.AddMinutes(15 * sm.StartTimeQ).ToLocalTime();
                            }
                            TotalShiftTime += (int)((end.Ticks - beg.Ticks) / (long)10000000);
                            TotalShiftTime -= (sm.PauseTime * 60);
                            beforeEnd = (byte)sm.EndTimeQ;
                        }
                    }
                }
                return TotalShiftTime;
            }
        }

        /// <summary>
        /// Sets the three totals for the current range and shift filter; returns true only when
        /// per-model temp times were written. Without a filter TotalTime equals the range. With a
        /// filter TotalTime sums the selected shifts' spans on every day, while TotalShiftTime
        /// counts only working days minus pauses. Example: 7 days with an 8 h Monday–Friday shift
        /// and a 30-minute pause give TotalTime 201600 and TotalShiftTime 135000.
        /// </summary>
        private bool CalcTotalShiftData()
        {
            if (statToolBar.ToolItemShiftSelectedFlags == 0)
            {
                TotalTime = TotalSelectedTime = (int)((statToolBar.RangeTo.Ticks - statToolBar.RangeFrom.Ticks) / 10000000);
                // With several models each one gets its own TotalShiftTime and one-percent value
                // in the temp table under Session. The field TotalShiftTime keeps the value of the
                // last model written.
                if (ShiftModelIDs.Count > 1)
                {
                    Database.DstatView.taShiftModelTempTimes.DeleteBySession(Session);
                    foreach (var smID in ShiftModelIDs)
                    {
                        var sm = Database.GetShiftModel(smID);
                        TotalShiftTime = GetTotalShiftCount(sm, TotalTime);
                        Database.DstatView.taShiftModelTempTimes.Insert(Session, smID, TotalTime, TotalShiftTime, (double)TotalShiftTime / 100);
                    }
                    return true;
                }
                else
                {
                    TotalShiftTime = GetTotalShiftCount(ShiftModel, TotalTime);
                }
            }
            else
            {
                TotalSelectedTime = (int)((statToolBar.RangeTo.Ticks - statToolBar.RangeFrom.Ticks) / 10000000);
                TotalTime = 0;
                TotalShiftTime = 0;

                // The shift number indexes ShiftModel at shift − 1, so a selected shift needs a
                // loaded model with that many rows.
                for (int shift = 1; shift <= 4; shift++)
                {
                    if (
                      ((shift == 1) && statToolBar.ToolItemShift1Selected) ||
                      ((shift == 2) && statToolBar.ToolItemShift2Selected) ||
                      ((shift == 3) && statToolBar.ToolItemShift3Selected) ||
                      ((shift == 4) && statToolBar.ToolItemShift4Selected))
                    {
                        Dictionary<DateTime, byte> holidays = Database.GetHolidays(ShiftModel[shift - 1].HolidayList);
                        for (DateTime start = statToolBar.RangeFrom; start < statToolBar.RangeTo; start = start.AddDays(1))
                        {
                            DateTime startLocal = start.ToLocalTime();
                            DataSetMekm3.ShiftRow sm = ShiftModel[shift - 1];
                            DateTime end = startLocal.AddMinutes(15 * sm.EndTimeQ).ToUniversalTime();
                            DateTime beg = startLocal.AddMinutes(15 * sm.StartTimeQ).ToUniversalTime();
                            // The span is added before the holiday and weekday check, so TotalTime
                            // includes days on which the shift does not run.
                            TotalTime += (int)((end.Ticks - beg.Ticks) / (long)10000000);
                            if (!holidays.ContainsKey(startLocal.Date))
                            {
                                switch (startLocal.DayOfWeek)
                                {
                                    case DayOfWeek.Monday:
                                        if (!sm.Monday) continue;
                                        break;
                                    case DayOfWeek.Tuesday:
                                        if (!sm.Tuesday) continue;
                                        break;
                                    case DayOfWeek.Wednesday:
                                        if (!sm.Wednesday) continue;
                                        break;
                                    case DayOfWeek.Thursday:
                                        if (!sm.Thursday) continue;
                                        break;
                                    case DayOfWeek.Friday:
                                        if (!sm.Friday) continue;
                                        break;
                                    case DayOfWeek.Saturday:
                                        if (!sm.Saturday) continue;
                                        break;
                                    case DayOfWeek.Sunday:
                                        if (!sm.Sunday) continue;
                                        break;
                                    default:
                                        continue;
                                }
                                TotalShiftTime += (int)((end.Ticks - beg.Ticks) / (long)10000000);
                                TotalShiftTime -= (sm.PauseTime * 60);
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Layout changes change the pixels available per label, so the step is recomputed outside
        /// the percent view.
        /// </summary>
        private void zoomchart_LayoutChanged(object sender, EventArgs e)
        {
            if (!isPercent)
            {
                AdjustAxisY();
            }
        }

        private void ZoomChart_BtrFormatChanged(object sender, EventArgs e)
        {
            if (!isPercent)
            {
                // The flag is set even while inactive, so the next AdjustAxisY resets the step
                // before choosing a new one.
                forceAdjustAxis = true;
                if (!Activated) { return; }
                AdjustAxisY();
            }
        }

        /// <summary>
        /// Makes AdjustAxisY reset the step to 0 before its calculation; it is cleared on each
        /// non-percent pass.
        /// </summary>
        private bool forceAdjustAxis = false;
        /// <summary>
        /// Number format for hour labels chosen by AdjustAxisY; it stays null for the hour-minute
        /// formats, and chart_GetAxisLabel then uses FormatBtr.
        /// </summary>
        string AxisYFixedFormat = null;

        /// <summary>
        /// tmrAxis is a one-shot retry: it stops itself and runs the adjustment again.
        /// </summary>
        private void tmrAxis_Tick(object sender, EventArgs e)
        {
            tmrAxis.Stop();
            if (!isPercent)
            {
                AdjustAxisY();
            }
        }

        /// <summary>
        /// Depth counter: a call that arrives while another is running restarts tmrAxis instead of
        /// nesting, so the adjustment runs again after the timer interval.
        /// </summary>
        int recursionAdjustAxisY = 0;
        /// <summary>
        /// Picks a Y step from a fixed scale list so the labels do not overlap. The number of
        /// labels that fit is the pane length times the zoom percent, divided by the label height
        /// (labels are turned 90°). Example: range 360000 s, 500 px pane, 100 % zoom and 14 px
        /// labels allow 35 labels, so the step is 360000 / 35 + 1 = 10286. The hour-minute list
        /// then picks 18000 (5 h). With the other format the label format is "0".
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
                if (isPercent)
                {
                    if (zoomchart.chart.AxisY.Step != 0)
                    {
                        zoomchart.chart.AxisY.Step = 0;
                    }
                }
                else // relative / absolut
                {
                    if (forceAdjustAxis && (zoomchart.chart.AxisY.Step != 0))
                    {
                        zoomchart.chart.AxisY.Step = 0;
                    }
                    forceAdjustAxis = false;
                    long range = (long)(double)zoomchart.chart.AxisY.MainScale.To - (long)(double)zoomchart.chart.AxisY.MainScale.From;
                    int textWidth = TextRenderer.MeasureText("12:34:56", zoomchart.chart.AxisY.Font).Height;
                    textWidth += 1;
                    long maxText;
                    if (zoomchart.Horizontal)
                    {
                        maxText = zoomchart.chart.MainPane.BoundingRectangle.Width * (long)zoomchart.HorizontalZoomValue / 100 / textWidth;
                    }
                    else
                    {
                        maxText = zoomchart.chart.MainPane.BoundingRectangle.Height * (long)zoomchart.VerticalZoomValue / 100 / textWidth;
                    }
                    // When the labels fit, or no scale value exceeds the step, Step is set to 0.
                    if (maxText > 0 && range > maxText)
                    {
                        long step = range / maxText;
                        step += 1;
                        int[] skalen;
                        if (MekmUserSettings.UserSettings.btrFormat == BtrFormats.HoursMinutesSeconds || MekmUserSettings.UserSettings.btrFormat == BtrFormats.HoursMinutes)
                        {
                            // Sekunden, 10Sekunden, 15 Sekunden, 20 Sekunden, 30 Sekunden 
                            // Minute, 2 Minuten, 5 Minuten, 10 Minutendl, 15 Minuten, 20 Minuten, 30 Minuten,
                            // Stunde, 2 Stunden, 5 Stunden, 10 Stunden, 20 Stunden, 50 Stunden, 100 Stunden, 200 Stunden, 500 Stunden,
                            // 1000 Stunden, 2000 Stunden, 5000 Stunden, 10000 Stunden, 20000 Stunden, 50000 Stunde, 100000 Stunden, 200000 Stunden
                            skalen = new int[] {
                                2, 5, 10, 15, 20, 30,
                                60, 120, 300, 600, 900, 1200, 1800,
                                3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000,
                                3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000
                            };
                        }
                        else
                        {
                            // Scale list used for the decimal-hour formats; the s ≤ 180 and s ≤
                            // 1800 thresholds below pick two or one decimals for small steps.
                            skalen = new int[] { 36, 72, 180, 360, 720, 1800, 3600, 7200, 18000, 36000, 72000, 180000, 360000, 720000, 1800000, 3600000, 7200000, 18000000, 36000000, 72000000, 180000000, 360000000 };
                        }
                        foreach (int s in skalen)
                        {
                            if (step < s)
                            {
                                if (zoomchart.chart.AxisY.Step != s)
                                {
                                    zoomchart.chart.AxisY.Step = s;
                                }
                                if (MekmUserSettings.UserSettings.btrFormat == MekmUserSettings.BtrFormats.HoursMinutesSeconds || MekmUserSettings.UserSettings.btrFormat == MekmUserSettings.BtrFormats.HoursMinutes)
                                {
                                    AxisYFixedFormat = null;
                                }
                                else
                                {
                                    if (s <= 180)
                                    {
                                        AxisYFixedFormat = "0.00";
                                    }
                                    else if (s <= 1800)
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
                        if (zoomchart.chart.AxisY.Step != 0)
                        {
                            zoomchart.chart.AxisY.Step = 0;
                        }
                        return;
                    }
                    else
                    {
                        if (zoomchart.chart.AxisY.Step != 0)
                        {
                            zoomchart.chart.AxisY.Step = 0;
                        }
                    }
                }
            }
            catch (Exception e)
            {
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

        /// <summary>
        /// A change of the data the statistic shows (DxLog, Log, ChangedModul, ChangedUser,
        /// ChangedShift) starts tmrRefresh on the UI thread; the notify client calls from its own
        /// thread. Several notifications give one refresh, and RefreshData(false) reloads only what
        /// changed.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Only refresh notifications are considered. A null ChangedTables list counts as
            // relevant, and lists without any of the five flags are ignored.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle, so notifications before handle creation or after
            // disposal are dropped. Disposal is checked again on the UI thread before the timer
            // starts.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stopping first makes each Start produce one tick. The incremental refresh reloads only
        /// when the timestamp moved. A control disposed in between is ignored.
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
        /// Any null, differing length or empty array counts as changed; otherwise the arrays are
        /// compared byte by byte. Example: {1,2} against {1,3} is a change, while {1,2} against
        /// {1,2} is not.
        /// </summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            if ((t1 == null) || (t2 == null))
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
        /// The three toolbar handlers below share one rule: reload at once when active, otherwise
        /// mark the reload as pending for the next activated RefreshData(user, force).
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
        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e)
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
        /// Opens both panels, shows the hide buttons, saves the splitter and re-enables image
        /// export and zoom, which need the chart.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCompare");
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Collapsing the chart panel also turns off image export and zoom until the chart is shown
        /// again.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCompare");
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
            statToolBar.ToolItemZoomEnabled = false;
        }

        /// <summary>
        /// Only the table is collapsed, so image export and zoom keep their state.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCompare");
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// picShowData sits on the chart, so the chart panel is already open when it can be clicked
        /// and export and zoom need no change.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCompare");
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        /// <summary>
        /// picShowChart sits on the grid and may be clicked while the chart is collapsed, so it
        /// re-enables export and zoom.
        /// </summary>
        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24ModuleCompare");
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
            statToolBar.ToolItemZoomEnabled = true;
        }

        /// <summary>
        /// Returns the start quarter of shift ShiftNr (1–4) in the common model. It gives 0 for
        /// shift 0, no model or an out-of-range number. Detached rows make it reload the model once
        /// and apply the same checks again.
        /// </summary>
        private int GetShiftStartQ(int ShiftNr)
        {
            if (ShiftNr == 0)
            {
                return 0;
            }
            else
            {
                try
                {
                    if (ShiftModel == null)
                    {
                        return 0;
                    }
                    else if ((ShiftNr > ShiftModel.Length) || (ShiftNr < 0))
                    {
                        return 0;
                    }
                    else
                    {
                        return ShiftModel[ShiftNr - 1].StartTimeQ;
                    }
                }
                catch (System.Data.RowNotInTableException)
                {
                    if ((ShiftModelID == null) || (ShiftModelID.Value == MekmGuids.GuidDifferentSettings))
                    {
                        ShiftModel = null;
                    }
                    else
                    {
                        ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
                    }
                    if (ShiftModel == null)
                    {
                        return 0;
                    }
                    else if ((ShiftNr > ShiftModel.Length) || (ShiftNr < 0))
                    {
                        return 0;
                    }
                    else
                    {
                        return ShiftModel[ShiftNr - 1].StartTimeQ;
                    }
                }
            }
        }

        /// <summary>
        /// Consecutive failed loads. Up to two retries follow an error dialog, so a lasting failure
        /// shows three dialogs; a successful load resets it to 0.
        /// </summary>
        int errorcount = 0;
        /// <summary>
        /// Loads the table when ReloadAll is set, the timestamp query fails or the stored timestamp
        /// changed, and then updates the chart title. Without view rights the table is emptied.
        /// Both the rights check and the loading need an activated, non-updating control.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            if (Updating) return;
            if (!Activated) return;
            if (ReloadAll)
            {
                // The rights overlay is reassessed only on full reloads.
                NoRights = (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing) ? NoRightTypes.NoRights : NoRightTypes.OK;
            }
            if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
            {
                dtStatLog24ModulCompare.Clear();
                lastRowNum = null;
                return;
            }
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Reference quarter hour for the day boundaries: the start of the first selected
                // shift in the order 1 to 4, or 0 when no shift is selected.
                int refHour = GetShiftStartQ(0);
                if (statToolBar.ToolItemShift1Selected)
                {
                    refHour = GetShiftStartQ(1);
                }
                else if (statToolBar.ToolItemShift2Selected)
                {
                    refHour = GetShiftStartQ(2);
                }
                else if (statToolBar.ToolItemShift3Selected)
                {
                    refHour = GetShiftStartQ(3);
                }
                else if (statToolBar.ToolItemShift4Selected)
                {
                    refHour = GetShiftStartQ(4);
                }
                byte[] OldTimestamp = MaxTimestamp;
                try
                {
                    // A failure of the timestamp query forces a full reload instead of aborting.
                    MaxTimestamp = Database.DstatView.taStatLog24ModulCompare.GetMaxTimestampBySession(statToolBar.RangeFromDays(refHour), statToolBar.RangeToDays(refHour), Session);
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    ReloadAll = true;
                }
                if (ReloadAll || TimestampChanged(OldTimestamp, MaxTimestamp))
                {
                    // Neu lesen, da Daten neuer sind als die in der angezeigten Tabelle
                    dgvData.NoDataVisible = false;
                    // The toolbar's first and last dates are queried again after a reload.
                    FirstDate = null;
                    LastDate = null;
                    try
                    {
                        dtStatLog24ModulCompare.Clear();
                        lastRowNum = null;
                        // CalcRange runs first; CalcTotalShiftData then reads RangeFrom and
                        // RangeTo.
                        statToolBar.CalcRange();
                        bool tempTimes = CalcTotalShiftData();
                        // Relative views take the totals just computed, so bars use the same
                        // divisors as cells and labels.
                        if (Series != null && SelectedRelType != ViewType.RelTypes.Absolut && SelectedRelType != ViewType.RelTypes.Percent)
                            foreach (var serie in Series) serie.SetRel(TotalTime, SelectedViewType.GetRelTime(TotalTime, TotalSelectedTime));
                        // Three fill queries: per-model temp times (deleted right after filling),
                        // a PercentNull variant when TotalShiftTime is 0, and the normal one. The
                        // normal one receives one percent in seconds, e.g. 135000 / 100.0 = 1350.
                        // Unselected shifts are passed as 255, and without a filter the first
                        // shift argument is 0.
                        if (tempTimes)
                        {
                            if (statToolBar.ToolItemShiftSelectedFlags == 0)
                            {
                                Database.DstatView.taStatLog24ModulCompare.FillBySessionAndShiftModelTempTimes(dtStatLog24ModulCompare,
                                  statToolBar.ToolItemShiftSelectedFlags,
                                  Session, 0, (int)statToolBar.RangeFromDays(refHour), (int)statToolBar.RangeToDays(refHour), 255, 255, 255);
                            }
                            else
                            {
                                Database.DstatView.taStatLog24ModulCompare.FillBySessionAndShiftModelTempTimes(dtStatLog24ModulCompare,
                                  statToolBar.ToolItemShiftSelectedFlags,
                                  Session, StatToolBar.ToolItemShift1Selected ? 1 : 255, (int)statToolBar.RangeFromDays(refHour), (int)statToolBar.RangeToDays(refHour), StatToolBar.ToolItemShift2Selected ? 2 : 255, StatToolBar.ToolItemShift3Selected ? 3 : 255, StatToolBar.ToolItemShift4Selected ? 4 : 255);
                            }
                            Database.DstatView.taShiftModelTempTimes.DeleteBySession(Session);
                        }
                        else if (TotalShiftTime == 0)
                        {
                            if (statToolBar.ToolItemShiftSelectedFlags == 0)
                            {
                                Database.DstatView.taStatLog24ModulCompare.FillBySessionPercentNull(
                                  dtStatLog24ModulCompare, statToolBar.ToolItemShiftSelectedFlags,
                                  TotalTime, TotalShiftTime,
                                  Session, 0, (int)statToolBar.RangeFromDays(refHour), (int)statToolBar.RangeToDays(refHour), 255, 255, 255);
                            }
                            else
                            {
                                Database.DstatView.taStatLog24ModulCompare.FillBySessionPercentNull(
                                  dtStatLog24ModulCompare, statToolBar.ToolItemShiftSelectedFlags,
                                  TotalTime, TotalShiftTime,
                                  Session, StatToolBar.ToolItemShift1Selected ? 1 : 255, (int)statToolBar.RangeFromDays(refHour), (int)statToolBar.RangeToDays(refHour), StatToolBar.ToolItemShift2Selected ? 2 : 255, StatToolBar.ToolItemShift3Selected ? 3 : 255, StatToolBar.ToolItemShift4Selected ? 4 : 255);
                            }
                        }
                        else
                        {
                            if (statToolBar.ToolItemShiftSelectedFlags == 0)
                            {
                                Database.DstatView.taStatLog24ModulCompare.FillBySession(dtStatLog24ModulCompare,
                                  statToolBar.ToolItemShiftSelectedFlags, TotalTime, TotalShiftTime, TotalShiftTime / 100.0,
                                  Session, 0, (int)statToolBar.RangeFromDays(refHour), (int)statToolBar.RangeToDays(refHour), 255, 255, 255);
                            }
                            else
                            {
                                Database.DstatView.taStatLog24ModulCompare.FillBySession(dtStatLog24ModulCompare,
                                  statToolBar.ToolItemShiftSelectedFlags, TotalTime, TotalShiftTime, TotalShiftTime / 100.0,
                                  Session, StatToolBar.ToolItemShift1Selected ? 1 : 255, (int)statToolBar.RangeFromDays(refHour), (int)statToolBar.RangeToDays(refHour), StatToolBar.ToolItemShift2Selected ? 2 : 255, StatToolBar.ToolItemShift3Selected ? 3 : 255, StatToolBar.ToolItemShift4Selected ? 4 : 255);
                            }
                        }
                        // "100 % data" keeps rows whose DataTimeP lies strictly between 99.98 and
                        // 100.02 and whose TimeCorrectionP lies between −0.02 and 0.02. The login
                        // filter adds LoginTime > 0, and both can combine.
                        if (chk100PercentData.Checked && chkFilterLogin0.Checked)
                        {
                            dtStatLog24ModulCompare.DefaultView.RowFilter =
                              "(LoginTime > 0) AND (DataTimeP > 99.98) AND (DataTimeP < 100.02) AND (TimeCorrectionP > -0.02) AND (TimeCorrectionP < 0.02)";
                        }
                        else if (chk100PercentData.Checked)
                        {
                            dtStatLog24ModulCompare.DefaultView.RowFilter =
                              "(DataTimeP > 99.98) AND (DataTimeP < 100.02) AND (TimeCorrectionP > -0.02) AND (TimeCorrectionP < 0.02)";
                        }
                        else if (chkFilterLogin0.Checked)
                        {
                            dtStatLog24ModulCompare.DefaultView.RowFilter = "LoginTime > 0";
                        }
                        else
                        {
                            dtStatLog24ModulCompare.DefaultView.RowFilter = "";
                        }
                        // The grid shows its no-data text when the filtered view is empty.
                        dgvData.NoDataVisible = dtStatLog24ModulCompare.DefaultView.Count == 0;
                        errorcount = 0;
                    }
                    catch (Exception ex)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.DBAccessFailed, "Mobile Easykey Manager", ex);
                        if (errorcount++ < 2)
                        {
                            RefreshData(true);
                        }
                    }
                }
                if (zoomchart.chart != null)
                {
                    if (zoomchart.chart.Titles.Count > 0)
                    {
                        // The title is rebuilt on full reloads or while the placeholder is still
                        // set. Shift names are added only with a loaded model and no 24 h
                        // selection, and the view name only for relative views.
                        if (ReloadAll || (zoomchart.chart.Titles[0].Text == "*"))
                        {
                            string title;
                            if ((ShiftModel == null) || (ShiftModel.Length == 0) || statToolBar.ToolItemShift24Selected)
                            {
                                title = Translate("StatLog24ModulCompare_Title", "Modulvergleich")
                                  + IndirectSelectedXFromY(ModulNrs.Count) + " (" + statToolBar.RangeFromTo + ")";
                            }
                            else
                            {
                                title = Translate("StatLog24ModulCompare_Title", "Modulvergleich")
                                  + IndirectSelectedXFromY(ModulNrs.Count) + " (" + statToolBar.RangeFromTo + ") " + statToolBar.GetToolItemShiftSelectedFlagsNames(ShiftModel);
                            }
                            switch (SelectedRelType)
                            {
                                case ViewType.RelTypes.Absolut:
                                case ViewType.RelTypes.Percent:
                                    break;
                                default:
                                    title += ' ' + SelectedViewType.Name;
                                    break;
                            }
                            zoomchart.chart.Titles[0].Text = title;
                            if (zoomchart.chart.AxisX.AutoScroll)
                            {
                                zoomchart.chart.AxisX.AutoScroll = false;//sonst funktioniert Autoscroll nicht
                                zoomchart.chart.AxisX.AutoScroll = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }
        /// <summary>
        /// Shows or hides the zoom bar to match the toolbar, only when they differ.
        /// </summary>
        private void statToolBar_Zoom(object sender, EventArgs e)
        {
            if ((zoomchart != null) && (zoomchart.ZoomVisible != statToolBar.IsZoom))
            {
                zoomchart.ZoomVisible = statToolBar.IsZoom;
            }
        }

        /// <summary>
        /// Per-activation refresh handler added in Activate: a forced full reload, ignored while
        /// inactive.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated) { return; }
            RefreshData(true);
        }

        /// <summary>
        /// Exports the grid as it is displayed, only while active.
        /// </summary>
        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated) { return; }
            dgvData.ExportToExcel();
        }

        /// <summary>
        /// SelectedViewType is null when nothing is selected; SelectedRelType then falls back to
        /// Absolut.
        /// </summary>
        ViewType SelectedViewType { get { return (ViewType)cmbViewType?.SelectedItem; } }
        ViewType.RelTypes SelectedRelType { get { return SelectedViewType?.RelType ?? ViewType.RelTypes.Absolut; } }
        /// <summary>
        /// True only while the view handler flips column visibility, so those changes are not saved
        /// as a user layout.
        /// </summary>
        private bool changingCmbViewType = false;
        /// <summary>
        /// Applies the selected view. It sets which absolute or percent columns are visible,
        /// restores the layout saved for that view and translates the headers again. It then
        /// rebinds every series and sets the sort mode. In relative views the view name is appended
        /// to the headers and sorting goes through the SortRel columns. Only a real user selection
        /// (non-null sender) reloads the data.
        /// </summary>
        private void cmbViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating) { return; }
            changingCmbViewType = true;
            colModul.Visible = true;
            colShift.Visible = false;
            colTotalTime.Visible = false;
            colDataTime.Visible = false;
            colDataTimeP.Visible = false;
            colTotalShiftTime.Visible = true;
            colTimeCorrection.Visible = !isPercent;
            colTimeCorrectionP.Visible = isPercent;
            if (colTimeError != null) colTimeError.Visible = !isPercent;
            if (colTimeErrorP != null) colTimeErrorP.Visible = isPercent;
            colNoData.Visible = !isPercent;
            colNoDataP.Visible = isPercent;
            colGarageTime.Visible = !isPercent;
            colGarageTimeP.Visible = isPercent;
            colOverdueTime.Visible = !isPercent;
            colOverdueTimeP.Visible = isPercent;
            colPowerOffTime.Visible = !isPercent;
            colPowerOffTimeP.Visible = isPercent;
            colPowerTime.Visible = !isPercent;
            colPowerTimeP.Visible = isPercent;
            colLoginTime.Visible = !isPercent;
            colLoginTimeP.Visible = isPercent;
            colUsedTime.Visible = !isPercent;
            colUsedTimeP.Visible = isPercent;
            colBLSUsedTime.Visible = !isPercent;
            colBLSUsedTimeP.Visible = isPercent;
            colCrashRelaisTime.Visible = !isPercent;
            colCrashRelaisTimeP.Visible = isPercent;
            colELSPowerTime.Visible = !isPercent;
            colELSPowerTimeP.Visible = isPercent;
            changingCmbViewType = false;

            UserSettings.RestoreDataGridView(dgvData, ModulCompareDataGridViewName);

            // Headers from colTotalShiftTime to the column before colDummy are translated again
            // before the relative branch appends its suffixes.
            TranslateColumns(dgvData.Columns, colTotalShiftTime.Index, colDummy.Index - 1);
            switch (SelectedRelType)
            {
                case ViewType.RelTypes.Absolut:
                    foreach (DataGridViewColumn col in dgvData.Columns)
                    {
                        if (col.SortMode == DataGridViewColumnSortMode.Programmatic)
                        {
                            col.SortMode = DataGridViewColumnSortMode.Automatic;
                        }
                    }
                    foreach (var serie in Series)
                    {
                        serie.SetNotPercent();
                    }
                    break;
                case ViewType.RelTypes.Percent:
                    foreach (DataGridViewColumn col in dgvData.Columns)
                    {
                        if (col.SortMode == DataGridViewColumnSortMode.Programmatic)
                        {
                            col.SortMode = DataGridViewColumnSortMode.Automatic;
                        }
                    }
                    foreach (var serie in Series)
                    {
                        serie.SetIsPercent();
                    }
                    if (zoomchart.chart.AxisY.Step != 0)
                    {
                        zoomchart.chart.AxisY.Step = 0;
                    }
                    break;
                // Relative views append the view name to each value header, except NoDataP, which
                // gets the total time header because it is scaled against TotalTime. Those columns
                // switch to Programmatic sorting, handled in dgvData_ColumnHeaderMouseClick.
                default: // rel TRP
                    foreach (var serie in Series)
                    {
                        serie.SetRel(TotalTime, SelectedViewType.GetRelTime(TotalTime, TotalSelectedTime));
                    }

                    foreach (DataGridViewColumn col in dgvData.Columns)
                    {
                        if ((col != colModul) && (col != colModulID) && (col != colModulNr) && (col != colShift) &&
                          (col != colTotalTime) && (col != colTotalTimeDays) &&
                          (col != colDataTime) && (col != colDataTimeDays) && (col != colDataTimeP) && (col != colDummy))
                        {
                            if (col == colNoDataP)
                            {
                                col.HeaderText = col.HeaderText + ' ' + colTotalTime.HeaderText;
                            }
                            else
                            {
                                col.HeaderText = col.HeaderText + ' ' + SelectedViewType.Name;
                                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                            }
                        }
                    }
                    break;
            }

            // Headers changed above, so the one-line rule for short percent headers is applied
            // again and cleared for the rest.
            foreach (DataGridViewColumn col in dgvData.Columns)
            {
                if (col.HeaderText.EndsWith("%") && !col.HeaderText.Substring(0, col.HeaderText.Length - 2).Contains(" "))
                {
                    col.HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                }
                else
                {
                    col.HeaderCell.Style.WrapMode = DataGridViewTriState.NotSet;
                }
            }
            if (sender != null)
            {
                RefreshData(true);
            }
        }

        /// <summary>
        /// Cached last data date for the toolbar; it is queried on first use and reset to null by
        /// every full reload.
        /// </summary>
        private DateTime? LastDate = null;
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) { return; }

            if (LastDate == null)
            {
                LastDate = Database.DstatView.GetLastDate(Session);
            }
            if (LastDate.HasValue)
            {
                e.MinMaxDate = LastDate.Value;
            }
        }

        /// <summary>
        /// Cached first data date, with the same caching and reset as LastDate.
        /// </summary>
        private DateTime? FirstDate = null;
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) { return; }

            if (FirstDate == null)
            {
                FirstDate = Database.DstatView.GetFirstDate(Session);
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
        /// Jumping to a module's own statistic is offered only when the comparison holds more than
        /// one module.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedModulRows.Count > 1) GotoStatisticOfRow(e, colModul, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.Goto_DoesNotExists);
        }

        /// <summary>
        /// The user is stored only while active, so RefreshData's user comparison reflects the last
        /// activated refresh.
        /// </summary>
        void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;

            actualSoftwareUser = softwareUser;
        }

        /// <summary>
        /// The login filter is applied in the full-reload path of RefreshData(bool), so toggling it
        /// forces a reload.
        /// </summary>
        private void chkFilterLogin0_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Ctrl+Shift+click on the panel shows or hides the login filter. Hiding also unchecks it,
        /// which raises CheckedChanged and reloads without the filter.
        /// </summary>
        private void flowLayoutPanel1_Click(object sender, EventArgs e)
        {
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                if (chkFilterLogin0.Visible)
                {
                    chkFilterLogin0.Visible = false;
                    chkFilterLogin0.Checked = false;
                }
                else
                {
                    chkFilterLogin0.Visible = true;
                }
            }
        }

        /// <summary>
        /// Forwards the click, so Ctrl+Shift+click on the checkbox itself hides it again.
        /// </summary>
        private void chkFilterLogin0_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1_Click(sender, e);
        }

        /// <summary>
        /// The 100 % data filter is applied only during a full reload, hence the forced reload.
        /// </summary>
        private void chk100PercentData_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData(true);
        }
    }
}
