/*
 * Holds the state and part of the behaviour of a WinForms statistics control that shows per-module
 * time figures in a data grid and in a panel of charts sharing one legend, with settings for an
 * optimization run. The constructors build the designer components only when pre-translating or in
 * design mode. The ViewMode setter is the central switch: it sets which legend series are shown,
 * reloads bar settings, passes the legend to the toolbar and toggles the last series on every
 * chart. InitDispose undoes the initialization by detaching event handlers, saving user settings
 * and ending the database session before base disposal.
 */
namespace MEKM3
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ctrlOnlineModulStatisticFuhrparkOptimierung : InitTransModul, IStatisticInterface
    {
        private long nextRefresh;
        private bool Updating;
        /// <summary>
        /// Nullable, so the absence of a shift model ID can be told apart from Guid.Empty.
        /// </summary>
        private Guid? ShiftModelID;
        private DataSetMekm3.ShiftRow[] ShiftModel;
        private IxleRia.RwDataGridView.RwDataGridViewImageTextBoxColumn colModul;
        private DataGridViewTextBoxColumn colTime15;
        private DataGridViewTextBoxColumn colModulName;
        private DataGridViewTextBoxColumn colModulNr;
        private DataGridViewTextBoxColumn colMerged;
        private DataGridViewTextBoxColumn colTotalTime;
        private DataGridViewTextBoxColumn colDataTime;
        private DataGridViewTextBoxColumn colSumLoginBars;
        private DataGridViewTextBoxColumn colSumUsedBars;
        private DataGridViewTextBoxColumn colTimeCorrection;
        private DataGridViewTextBoxColumn colTimeError;
        private DataGridViewTextBoxColumn colNoData;
        private DataGridViewTextBoxColumn colKpi;
        private DataGridViewTextBoxColumn colGarageTime;
        private DataGridViewTextBoxColumn colOverdueTime;
        private DataGridViewTextBoxColumn colPowerOffTime;
        private DataGridViewTextBoxColumn colPowerTime;
        private DataGridViewTextBoxColumn colLoginTime;
        private DataGridViewTextBoxColumn colUsedTime;
        private DataGridViewTextBoxColumn colBLSUsedTime;
        private DataGridViewTextBoxColumn colDummy;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieTotal;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieNoData;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieGarage;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieOverdue;
        private DravoTec.WinForms.SeriesAttributes chartLegendSeriePowerOff;
        private DravoTec.WinForms.SeriesAttributes chartLegendSeriePower;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieLogin;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieUsed;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieBLSUsed;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieM2Login;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieM2Used;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieM2BLSUsed;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieTimeCorrection;
        private DravoTec.WinForms.SeriesAttributes chartLegendSerieTimeError;
        private SysaVo.WinForms.Data.NumericDataField dfTotal;
        private SysaVo.WinForms.Data.NumericDataField dfNoData;
        private SysaVo.WinForms.Data.NumericDataField dfGarage;
        private SysaVo.WinForms.Data.NumericDataField dfOverdue;
        private SysaVo.WinForms.Data.NumericDataField dfPowerOff;
        private SysaVo.WinForms.Data.NumericDataField dfNoDataStart;
        private SysaVo.WinForms.Data.NumericDataField dfGarageStart;
        private SysaVo.WinForms.Data.NumericDataField dfOverdueStart;
        private SysaVo.WinForms.Data.NumericDataField dfPowerOffStart;
        private SysaVo.WinForms.Data.NumericDataField dfNoDataEnd;
        private SysaVo.WinForms.Data.NumericDataField dfGarageEnd;
        private SysaVo.WinForms.Data.NumericDataField dfOverdueEnd;
        private SysaVo.WinForms.Data.NumericDataField dfPowerOffEnd;
        private SysaVo.WinForms.Data.NumericDataField dfPower;
        private SysaVo.WinForms.Data.NumericDataField dfLogin;
        private SysaVo.WinForms.Data.NumericDataField dfM2Login;
        private SysaVo.WinForms.Data.NumericDataField dfUsed;
        private SysaVo.WinForms.Data.NumericDataField dfM2Used;
        private SysaVo.WinForms.Data.NumericDataField dfBLSUsed;
        private SysaVo.WinForms.Data.NumericDataField dfM2BLSUsed;
        private SysaVo.WinForms.Data.NumericDataField dfTimeError;
        private SysaVo.WinForms.Data.NumericDataField dfTimeCorrection;
        private SysaVo.WinForms.Data.NumericDataField dfTimeCorrectionStart;
        private SysaVo.WinForms.Data.NumericDataField dfTimeCorrectionEnd;
        /// <summary>
        /// dqStart and dqEnd are plain integers with no default, so both start at zero until code
        /// assigns them.
        /// </summary>
        private int dqStart;
        private int dqEnd;
        private int totalDays;
        private Bitmap labelX;
        private int maxXLabelHeight;
        private int maxXLabelOffset;
        private Font LabelFont;
        private Color LabelColor;
        private Brush LabelBrush;
        private int maxModulNameLabelWidth;
        private int maxModulNameLabelHeight;
        private int maxWeekdayNameLabelWidth;
        private int maxWeekdayNameLabelHeight;
        private bool maxModulNameLabelHeightInitialized;
        /// <summary>
        /// Backing field for ViewMode; assign through the property so the legend and chart series
        /// visibility stay in step with it.
        /// </summary>
        private OptimazionViewModes viewMode;
        /// <summary>
        /// Internal rather than private, so other types in the same assembly can read and set it
        /// directly.
        /// </summary>
        internal bool OptimazionOfflineMode;
        private ValsaRa.SoftwareUser actualSoftwareUser;
        private DateTime? FirstDate;
        private DateTime? LastDate;
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
        private ctrlOnlineStatisticToolBar statToolBar;
        private bool supressCmbModuleTypeSelectedIndexChanged;
        private MekmUserSettings.OnlineStatisticSettingsType OnlineStatisticSettings;
        private int FirstVisibleSerie;
        private bool SaveForceReload;
        private bool RefreshKpi;
        private int outOfMemoryCount;
        private int errorcount;
        private bool RefreshAfterLoad;
        private bool tmrLoadChartsReentrance;
        private bool zoomRunning;
        private bool reZoom;
        private Size chartSize;
        private int actualChartHeight;
        private int? mouseWheelReentranceDelta;
        private bool mouseWheelReentrance;
        /// <summary>
        /// A compile-time constant, fixed at 1.15 and never changed at run time.
        /// </summary>
        private const double wheelZoom = 1.15;
        private bool supressToolCmbSelectModulSelectedIndexChanged;
        private bool allowAutoRefreshTableMerge;
        private bool refreshBlinkEnabled;
        private bool refreshBlinkColor;
        private bool useCalcTime;
        /// <summary>
        /// Internal, so code elsewhere in the assembly can set this flag while the control keeps
        /// running.
        /// </summary>
        internal bool killOptimazion;
        private bool optimazionRunning;
        private long optimazionMaxTick;
        private long optimazionTickThreshold;

        /// <summary>
        /// Starts as Guid.Empty; InitDispose passes it to ClearSession and DeleteSession and then
        /// sets it back to Guid.Empty, even when the control was never initialized.
        /// </summary>
        private Guid Session = Guid.Empty;
        /// <summary>
        /// Allocated at eight bytes up front, so the field is never null before any code writes to
        /// it.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];
        private int autoRefreshInterval = 5000;
        /// <summary>
        /// The list and dictionary fields below are created with the control, so code can add to
        /// them without a null check.
        /// </summary>
        private List<ShortModul> ModulNrs = new List<ShortModul>();
        private List<ChartList> AddChartList = new List<ChartList>();
        /// <summary>
        /// These three dictionaries map an int key to a ChartList, so each key can appear at most
        /// once in each of them.
        /// </summary>
        private Dictionary<int, ChartList> RefreshChartList = new Dictionary<int, ChartList>();
        private Dictionary<int, ChartList> TimeoutChartList = new Dictionary<int, ChartList>();
        private Dictionary<int, ChartList> ActualCharts = new Dictionary<int, ChartList>();
        /// <summary>
        /// A stack, so the chart pushed most recently is the first one popped.
        /// </summary>
        private Stack<DravoTec.WinForms.Chart> ChartChache = new Stack<DravoTec.WinForms.Chart>();
        private ValsaRa.DataSetDstatView.StatLogSingleModuleSumDataTable dtStatLogSum = new ValsaRa.DataSetDstatView.StatLogSingleModuleSumDataTable();
        private int expectedPointCount = 96;
        private int xStep = 900;
        /// <summary>
        /// Defaults to true; the ViewKpi property writes through to this field.
        /// </summary>
        private bool viewKpi = true;
        private bool AutoResizeColumns = true;
        private bool first = true;
        private bool suspendZoom = true;
        private int testspace = 2;
        /// <summary>
        /// Both sizes start at 0 by 0, so any later comparison with a real nonzero size sees a
        /// difference.
        /// </summary>
        private Size panelCanvasLastSize = new Size(0, 0);
        private Size chartLastSize = new Size(0, 0);
        /// <summary>
        /// Starts at -1, a value no real control count or module count can take, so the first
        /// comparison with an actual count never matches.
        /// </summary>
        private int LastPanelChartsControlsCount = -1;
        private int LastModulCount = -1;
        /// <summary>
        /// The entries rise in order and each one divides 96, the default of expectedPointCount,
        /// with no remainder; for example 96 / 12 = 8 and 96 / 32 = 3.
        /// </summary>
        private int[] pointStepSizesDq = new int[] { 1, 2, 4, 8, 12, 16, 24, 32, 48, 96 };
        private Random rnd = new Random();
        /// <summary>
        /// Starts at 10 and is not readonly, so other code in the class may change it.
        /// </summary>
        private int optimazionMaxDepth = 10;

        private IContainer components;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private Timer tmrRefresh;
        private ImageList imageListStatus;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelCharts;
        private IxleRia.SolreLin.RwToolStrip tbZoom;
        private ToolStripButton btnZoomVertical;
        private IxleRia.SolreLin.RwToolStripCheckBox chkVerticalAuto;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numPixelVertical;
        private ToolStripLabel lblPixelPerUnitVertical;
        private ToolStripSeparator toolStripSeparatorVertical;
        private ToolStripButton btnZoomVertical100;
        private ToolStripButton btnZoomVerticalIn;
        private ToolStripButton btnZoomVerticalOut;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numZoomVertical;
        private ToolStripLabel lblPercentV;
        private ToolStripButton btnZoomHorizontal;
        private IxleRia.SolreLin.RwToolStripCheckBox chkHorizontalAuto;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numPixelHorizontal;
        private ToolStripLabel lblPixelPerUnitHorizontal;
        private ToolStripSeparator toolStripSeparatorHorizontal;
        private ToolStripButton btnZoomHorizontal100;
        private ToolStripButton btnZoomHorizontalIn;
        private ToolStripButton btnZoomHorizontalOut;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numZoomHorizontal;
        private ToolStripLabel lblPercentH;
        private Label lblChartName;
        private DravoTec.WinForms.Chart chartLegend;
        private Timer tmrAdjustLegend;
        private Panel panelLegend;
        private IxleRia.SolreLin.RwDoubleBufferedPanel panelModulNames;
        private Panel panelAxisY;
        private Timer tmrZoom;
        private Panel panelCanvas;
        private VScrollBar vScrollBar1;
        private Timer tmrZoomNum;
        private Panel panelHScrollBar1;
        private HScrollBar hScrollBar1;
        private Panel panelAxisX;
        private PictureBox picLabelX;
        private Timer tmrRefreshCharts;
        private ToolTip toolTip1;
        private Timer tmrLoadCharts;
        private Timer tmrInitReload;
        private Timer tmrReloadAll;
        private Timer tmrResumeAfterTimeout;
        private Timer tmrRefreshNeededBlink;
        private TableLayoutPanel tableLayoutPanel2;
        private Label toolLblSelectModul;
        private IxleRia.SolreLin.ctrlDropDownAutoSize toolCmbSelectModul;
        private PictureBox picRefreshDtAll;
        private IxleRia.SolreLin.RwToolTip toolTipTotal;
        private Label lblKPI;
        private Panel panelAxisY2;
        private Panel panelKPI;
        private FlowLayoutPanel flowLayoutPanelSettings;
        private IxleRia.SolreLin.ctrlDropDownStringKeyValueAutoSize cmbParam;
        private Button btnStart;
        private IxleRia.SolreLin.ctrlDropDownAutoSize cmbDist;
        private Label lblDist;
        private Label lblIncompleteData;
        private Label lblNoData;
        private Label lblOptimizes;
        private TableLayoutPanel tableLayoutPanelOptimization;
        private IxleRia.SolreLin.RwProgressBar progressBarOptimization;
        private Panel panel1;
        private Label lblOptimizationOutput;
        private TableLayoutPanel tableLayoutPanel3;
        private ProgressBar progressBarLoadOptimizer;
        private IxleRia.SolreLin.ctrlDropDownStringKeyValueAutoSize cmbModuleType;
        private Label lblMaxCalcDuration;
        private NumericUpDown numMaxCalcDuration;
        private Label lblMinutes;
        private IxleRia.SolreLin.RwDoubleBufferedPanel doubleBufferedPanel;
        private Timer tmrMouseWheeleReentranceTimer;

        /// <summary>
        /// Delegates to the bool constructor and passes the admin flag read from the global
        /// settings at the moment of construction.
        /// </summary>
        public ctrlOnlineModulStatisticFuhrparkOptimierung()
            : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
        {
        }

        /// <summary>
        /// When neither pre-translation nor design mode is active, InitializeComponent is not
        /// called here, so the designer-created fields stay null until code elsewhere builds them.
        /// </summary>
        public ctrlOnlineModulStatisticFuhrparkOptimierung(bool AdminMode)
        {
            this.DoubleBuffered = true;
            // Design mode also builds the components, so the designer can show the control without
            // the translation steps.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    // In pre-translation mode the control is built, translated and given its grid
                    // columns, and then the constructor returns early.
                    Translate();
                    // The columns must exist before TranslateColumns runs, because that call works
                    // on whatever dgvData.Columns holds at that point.
                    AddColumns(true);
                    base.TranslateColumns(dgvData.Columns);
                    return;
                }
            }
            else
            {
                this.DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Reading returns the stored flag. Writing also shows or hides the KPI label, but only if
        /// that label has already been created.
        /// </summary>
        public bool ViewKpi
        {
            get
            {
                return viewKpi;
            }
            set
            {
                viewKpi = value;
                // lblKPI is null when the components have not been built, for example on the
                // constructor path that skips InitializeComponent.
                if (lblKPI != null)
                {
                    lblKPI.Visible = value;
                }
            }
        }

        /// <summary>
        /// Setting this property rewrites the Tag and Visible values of the legend series for the
        /// chosen mode, then reloads bar settings, and then applies the result to the toolbar and
        /// to every chart in panelCharts.
        /// </summary>
        private OptimazionViewModes ViewMode
        {
            get
            {
                return viewMode;
            }
            set
            {
                viewMode = value;
                // A Tag of "!" is always set together with Visible = false, and a Tag of null with
                // a visible series, so the Tag marks series that are switched off on purpose for
                // this mode.
                switch (viewMode)
                {
                    // Login mode hides the state series (no data, garage, overdue, power off,
                    // power, time correction, time error). The Login, Used and BLSUsed legend
                    // series are not touched in this case.
                    case OptimazionViewModes.Login:
                        chartLegendSerieNoData.Tag = "!";
                        chartLegendSerieNoData.Visible = false;
                        chartLegendSerieGarage.Tag = "!";
                        chartLegendSerieGarage.Visible = false;
                        chartLegendSerieOverdue.Tag = "!";
                        chartLegendSerieOverdue.Visible = false;
                        chartLegendSeriePowerOff.Tag = "!";
                        chartLegendSeriePowerOff.Visible = false;
                        chartLegendSeriePower.Tag = "!";
                        chartLegendSeriePower.Visible = false;
                        chartLegendSerieTimeCorrection.Tag = "!";
                        chartLegendSerieTimeCorrection.Visible = false;
                        chartLegendSerieTimeError.Tag = "!";
                        chartLegendSerieTimeError.Visible = false;
                        // The M2 series depend on the configured counter type. With type Login,
                        // M2Login stays visible while M2Used and M2BLSUsed are hidden. With type
                        // Used, M2Login is hidden and the other two are shown.
                        chartLegendSerieM2Login.Tag = Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.Used ? "!" : null;
                        chartLegendSerieM2Login.Visible = Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.Used;
                        chartLegendSerieM2Used.Tag = Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.Login ? "!" : null;
                        chartLegendSerieM2Used.Visible = Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.Login;
                        chartLegendSerieM2BLSUsed.Tag = Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.Login ? "!" : null;
                        chartLegendSerieM2BLSUsed.Visible = Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.Login;
                        break;
                    // Used mode hides the same state series as Login mode plus the Login and
                    // M2Login series, and keeps M2Used and M2BLSUsed unless the counter type is
                    // Login.
                    case OptimazionViewModes.Used:
                        chartLegendSerieNoData.Tag = "!";
                        chartLegendSerieNoData.Visible = false;
                        chartLegendSerieGarage.Tag = "!";
                        chartLegendSerieGarage.Visible = false;
                        chartLegendSerieOverdue.Tag = "!";
                        chartLegendSerieOverdue.Visible = false;
                        chartLegendSeriePowerOff.Tag = "!";
                        chartLegendSeriePowerOff.Visible = false;
                        chartLegendSeriePower.Tag = "!";
                        chartLegendSeriePower.Visible = false;
                        chartLegendSerieLogin.Tag = "!";
                        chartLegendSerieLogin.Visible = false;
                        chartLegendSerieTimeCorrection.Tag = "!";
                        chartLegendSerieTimeCorrection.Visible = false;
                        chartLegendSerieTimeError.Tag = "!";
                        chartLegendSerieTimeError.Visible = false;
                        chartLegendSerieM2Login.Tag = "!";
                        chartLegendSerieM2Login.Visible = false;
                        chartLegendSerieM2Used.Tag = Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.Login ? "!" : null;
                        chartLegendSerieM2Used.Visible = Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.Login;
                        chartLegendSerieM2BLSUsed.Tag = Database.DsysConfig.ViewCounterType == ValsaRa.MekmDsysConfig.ViewCounterTypes.Login ? "!" : null;
                        chartLegendSerieM2BLSUsed.Visible = Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.Login;
                        break;
                    // Every other mode shows the state series and hides all three M2 series.
                    // TimeError is shown only in local admin mode.
                    default:
                        chartLegendSerieNoData.Tag = null;
                        chartLegendSerieNoData.Visible = true;
                        chartLegendSerieGarage.Tag = null;
                        chartLegendSerieGarage.Visible = true;
                        chartLegendSerieOverdue.Tag = null;
                        chartLegendSerieOverdue.Visible = true;
                        chartLegendSeriePowerOff.Tag = null;
                        chartLegendSeriePowerOff.Visible = true;
                        chartLegendSeriePower.Tag = null;
                        chartLegendSeriePower.Visible = true;
                        chartLegendSerieTimeCorrection.Tag = null;
                        chartLegendSerieTimeCorrection.Visible = true;
                        chartLegendSerieTimeError.Tag = LocalAdminMode ? null : "!";
                        chartLegendSerieTimeError.Visible = LocalAdminMode;
                        chartLegendSerieM2Login.Tag = "!";
                        chartLegendSerieM2Login.Visible = false;
                        chartLegendSerieM2Used.Tag = "!";
                        chartLegendSerieM2Used.Visible = false;
                        chartLegendSerieM2BLSUsed.Tag = "!";
                        chartLegendSerieM2BLSUsed.Visible = false;
                        break;
                }

                // LoadBarSettings runs between the two switches. Anything set after it, in the
                // switch below, therefore takes precedence over the state it leaves.
                LoadBarSettings();

                // Forces the main series of the mode and its M2 partner to visible, even when the
                // first switch or the counter type hid them. Only Visible is changed, so their Tag
                // stays as set above.
                switch (viewMode)
                {
                    case OptimazionViewModes.Login:
                        chartLegendSerieLogin.Visible = true;
                        chartLegendSerieM2Login.Visible = true;
                        break;
                    case OptimazionViewModes.Used:
                        chartLegendSerieUsed.Visible = true;
                        chartLegendSerieM2Used.Visible = true;
                        break;
                }

                // The legend is handed to the toolbar only if it exists, so a control without
                // built components does not pass null.
                if (chartLegend != null)
                {
                    statToolBar.AddChartSeriesToolStripMenueItems(chartLegend);
                }
                // Runs the toolbar's series-visibility handler directly, with null sender and
                // arguments, so the new legend state is handled as if the toolbar had reported a
                // change.
                statToolBar_SeriesVisibleChanged(null, null);

                // The last series index of each chart is taken from the legend's count. For
                // example, a legend holding 15 series makes index 14 the toggled one, which is
                // shown only in Login or Used mode.
                bool showOptimizedSerie = viewMode == OptimazionViewModes.Login || viewMode == OptimazionViewModes.Used;
                foreach (Control control in panelCharts.Controls)
                {
                    // Controls in panelCharts that are not charts yield null from the as cast and
                    // are skipped.
                    DravoTec.WinForms.Chart chart = control as DravoTec.WinForms.Chart;
                    if (chart != null)
                    {
                        chart.Series[chartLegend.Series.Count - 1].Visible = showOptimizedSerie;
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, because the value is read
        /// at run time and has no setter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode
        {
            get
            {
                // Read through the ctrlOnlineStatistic type name, so every instance of this
                // control sees the same value.
                return ctrlOnlineStatistic.LocalAdminMode;
            }
        }

        /// <summary>
        /// A plain field accessor. InitDispose removes its handlers from whichever toolbar is
        /// stored here at the time it runs.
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
        /// Registers each text key with its German default text. Texts that contain {0} take a
        /// value at format time, such as a module count. OptimizationFound1 covers the case of
        /// exactly one module and OptimizationFound covers a count.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("StatLog15Optimization_Title", "Fuhrpark-Optimierung");
            base.Translate("OverXModules", "über {0} Module");
            base.Translate("NoData", "keine Daten");
            base.Translate("GarageTime", "Werkstatt");
            base.Translate("OverdueTime", "Alarmabschaltung");
            base.Translate("PowerOffTime", "Nicht Bestromt");
            base.Translate("PowerTime", "Bestromt");
            base.Translate("LoginTime", "Eingeloggt");
            base.Translate("UsedTime", "Nutzung");
            base.Translate("CrashRelaisTime", "Crashrelais");
            base.Translate("TimeError", "Zeitfehler");
            base.Translate("TimeCorrection", "Uhr stellen");
            base.Translate("NamedEvent", "{0} zusätzlich anzeigen");
            base.Translate("DismissIncompleteData", "{0} Module werden nicht beachtet, da diese keine oder nur teilweise Daten haben.");
            base.Translate("DismissedIncompleteData", "{0} Module wurden nicht beachtet, da diese keine oder nur teilweise Daten haben.");
            base.Translate("DismissedNoDataUsed", "{0} Module wurden nicht beachtet, weil bei diesen Modulen keine einzige Nutzung stattfand.");
            base.Translate("DismissedNoDataLogin", "{0} Module wurden nicht beachtet, weil bei diesen Modulen kein einziger Login stattfand.");
            base.Translate("NoOptimization", "Keine Optimierung gefunden");
            base.Translate("OptimizationFound1", "Ein Modul kann eingespart werden");
            base.Translate("OptimizationFound", "{0} Module können eingespart werden");
            base.Translate("Combinations", "{0} mögliche Kombinationen gefunden");
            base.Translate("SearchOptimum", "Suche Optimum...");
            base.Translate("AllModels", "Alle Typen");
            base.Translate("NoType", "keine Type");
            base.Translate("Optimized", "Optimiert");
        }

        /// <summary>
        /// Cleanup runs only for an initialized control. Resetting Session and calling the base
        /// cleanup happen in every case.
        /// </summary>
        protected override void InitDispose()
        {
            if (Initialized)
            {
                // Detaches the same toolbar and grid handlers by name, so no events from the
                // toolbar or the grid reach this control after disposal.
                statToolBar.RangeChanged -= statToolBar_RangeChanged;
                statToolBar.ToggleData -= statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged -= statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData -= statToolBar_RefreshData;
                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;
                // Settings are saved under the fixed key "ModulStatLogOptimization", and the
                // changed flag is then cleared so the same state is not reported as unsaved again.
                MekmUserSettings.UserSettings.SaveOnlineStatisticSettings("ModulStatLogOptimization", OnlineStatisticSettings);
                OnlineStatisticSettings.changed = false;
                if (Database != null)
                {
                    // The session's entries are cleared first and the session record is deleted
                    // after that, both with the Session value that is still set at this point.
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }
                // Checked on its own line because a database can exist without a notify client,
                // and unsubscribing must then be skipped.
                if (Database != null && Database.MekmNotifyClient != null)
                {
                    Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                }
            }
            // Cleared after the database calls above, which still need the old value.
            Session = Guid.Empty;
            base.InitDispose();
        }
    }
}
