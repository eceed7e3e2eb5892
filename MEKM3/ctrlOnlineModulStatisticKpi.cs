/*
 * Shows KPI figures for the selected modules (SelectedModulRows): one grid row per module, an
 * average row on top, and five gauges fed from those averages. Init opens a database session,
 * wires the toolbar and the notify client, and reads default thresholds. Activate and Deactivating
 * attach and detach the toolbar handlers that are needed only while the tab is active.
 * RefreshData(SoftwareUser, bool) filters the modules by rights, stores their numbers under the
 * session key and settles on one common shift model. It then calls RefreshData(bool), which
 * reloads the StatLog24Kpi rows when a reload is forced or when their maximum timestamp has moved.
 * A request that arrives while the control is inactive or still updating is kept in
 * SaveForceReload or ForceReloadAll and carried out by the next refresh.
 */
using ValsaRa;
using FenneRix;
using MekmTranslator;
using IxleRia.RwDataGridView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticKpi : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// Key of this control's database session. Init creates it and inserts it into
        /// taDxSessions. The module numbers in taDxNmSessionInt and every StatLog24Kpi and
        /// DstatView query are tied to this key. InitDispose clears both tables for it and sets it
        /// back to Empty.
        /// </summary>
        private Guid Session = Guid.Empty;

        /// <summary>
        /// Set during Init. While it is set, RefreshData(bool) only records ForceReloadAll, and
        /// RefreshData(SoftwareUser, bool) returns before it rebuilds the module list.
        /// </summary>
        private bool Updating; //Sperrt ein übermäßiges Neuladen beim Aktivieren bzw. zwischendurch

        // Ermittelte Daten (Session) timestamp für Log24KPI Dateneinträge
        private byte[] MaxTimestamp = new byte[8];

        // NEWFIELD: Ändern Log24KPI: einfügen DatenTabelle für Kpi
        private DataSetDstatView.StatLog24KpiDataTable dtStatLogKpi = new DataSetDstatView.StatLog24KpiDataTable();

        /// <summary>
        /// Number of loaded rows with DataTime &gt; 0 in the last reload. When it is above zero,
        /// the average row and the gauges are shown; at zero, lblNoShift is shown instead.
        /// </summary>
        private int ModulesWithKpi = 0;
        /// <summary>
        /// Among the rows counted in ModulesWithKpi, those that have a non-null PowerTime and
        /// BlsTime &gt; 0. This count decides whether gaugeLast is enabled and what
        /// lblBlsModulCount shows.
        /// </summary>
        private int ModulesWithBlsKpi = 0;
        /// <summary>
        /// Null when no module passed the filter. Holds the shared shift model of the selected
        /// modules, or MekmGuids.GuidDifferentSettings as soon as two of them differ.
        /// </summary>
        private Nullable<Guid> ShiftModelID = null;
        /// <summary>
        /// Rows of the common shift model. Index 0 to 3 belong to toolbar shifts 1 to 4. It is null
        /// when there is no single common model.
        /// </summary>
        private DataSetMekm3.ShiftRow[] ShiftModel = null;
        /// <summary>
        /// Length of ShiftModel at the last toolbar update. A new length is compared with it to
        /// tell ToolItemSetShiftNrs that the shift buttons changed; it starts as null, so the first
        /// comparison counts as a change.
        /// </summary>
        private Nullable<int> ShiftCount = null;

        // DataGridView
        RwDataGridViewImageTextBoxColumn colModul;
        /// <summary>
        /// Grid columns created by AddColumns. The values passed to Rows.Add fill them in creation
        /// order: Modul, Data, KPI, Power, Login, Used, BLS.
        /// </summary>
        DataGridViewTextBoxColumn colData;
        DataGridViewTextBoxColumn colKpi;
        DataGridViewTextBoxColumn colPowerKpi;
        DataGridViewTextBoxColumn colLoginKpi;
        DataGridViewTextBoxColumn colUsedKpi;
        DataGridViewTextBoxColumn colBLSUsedKpi;
        /// <summary>
        /// Hidden column that holds each module row's ModulID. dgvData_CellDoubleClick passes it to
        /// GotoStatisticOfRow.
        /// </summary>
        DataGridViewTextBoxColumn colModulID;
        /// <summary>
        /// Only created when AddColumns is not in pretranslate mode, so it is null in a
        /// pretranslate-only instance.
        /// </summary>
        DataGridViewTextBoxColumn colDummy;

        // Berechnung des ausgewählten im Auswertezeitraum
        List<int> ModulNrs = new List<int>();

        /// <summary>Aktiver MEKM-Softwarebenutzer</summary>
        private SoftwareUser actualSoftwareUser;

        /// <summary>
        /// Cached first and last data date of the session, served to the toolbar's GetMinDate and
        /// GetMaxDate. Every full reload sets both back to null so that the next request queries
        /// the database again.
        /// </summary>
        private Nullable<DateTime> FirstDate = null;
        private Nullable<DateTime> LastDate = null;

        /// <summary>
        /// Overlay buttons built in Init. The chart buttons sit on splitContainer1.Panel1 and the
        /// data buttons on dgvData; they collapse or restore the two split panels.
        /// </summary>
        private PictureBox picHideChart;
        private PictureBox picShowData;
        private PictureBox picHideData;
        private PictureBox picShowChart;
        /// <summary>
        /// Dereferenced without a null check in Init, Activate and InitDispose, so StatToolBar has
        /// to be assigned before the control is initialised.
        /// </summary>
        private ctrlOnlineStatisticToolBar statToolBar;
        /// <summary>
        /// True from the end of Init until the first VisibleChanged while the control is visible.
        /// As long as it is true, dgvData_ColumnStateChanged does not save the grid layout, so the
        /// initial auto-resize does not overwrite the saved column widths.
        /// </summary>
        private bool AutoResizeColumns;
        /// <summary>
        /// Set when a reload is requested while the tab is inactive. The next
        /// RefreshData(SoftwareUser, bool) with the tab active consumes it and does the full
        /// rebuild even for the same user.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// Records that a full reload was requested while RefreshData(bool) could not run. The
        /// timer tick passes it on, and RefreshData(bool) honours it and then clears it.
        /// </summary>
        private bool ForceReloadAll;
        /// <summary>
        /// Number of failed reloads in a row. The catch block retries while it stays below 3, and
        /// only a successful reload resets it to 0.
        /// </summary>
        private int errorcount;

        /// <summary>Default für Grenzwerte</summary>
        private double[] dDefaultPowerThresholds = new double[4];

        /// <summary>
        /// Filled in Init, four values per KPI, either from the configuration strings or from the
        /// ctrlDbConfigKpi defaults. They are used for rows whose KPI profile is missing.
        /// </summary>
        private double[] dDefaultLoginThresholds = new double[4];
        private double[] dDefaultUsedThresholds = new double[4];
        private double[] dDefaultBlsThresholds = new double[4];
        private double[] dDefaultTotalThresholds = new double[4];

        /// <summary>Kumulative gewichtete Grenzwerte</summary>
        private double[] dSumPowerThresholds = new double[4];

        /// <summary>
        /// Summed as threshold * DataTime over the rows, then divided by CountAll. This gives
        /// weighted average thresholds for the average row and the gauges.
        /// </summary>
        private double[] dSumLoginThresholds = new double[4];
        private double[] dSumUsedThresholds = new double[4];
        private double[] dSumBlsThresholds = new double[4];
        private double[] dSumTotalThresholds = new double[4];

        #region Konstruktor, Init, Akivate & Protokoll

        /// <summary>
        /// Takes the admin mode from the global settings and passes it to the other constructor.
        /// </summary>
        public ctrlOnlineModulStatisticKpi()
            : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
        {
        }

        /// <summary>
        /// Outside design mode and pretranslation, only double buffering is switched on here;
        /// InitializeComponent runs later in Init. In pretranslate mode the columns are built
        /// without the dummy column so that TranslateColumns can collect their headers.
        /// </summary>
        public ctrlOnlineModulStatisticKpi(bool AdminMode)
        {
            // Design mode needs the designer-built controls as well, but it neither translates nor
            // adds columns.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                    return;
                }
            }
            else
            {
                DoubleBuffered = true;
            }
        }

        /// <summary>Lokaler Administratormodus der Statistik</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LocalAdminMode => ctrlOnlineStatistic.LocalAdminMode;

        /// <summary>Datenmodulstatistiktoolleiste</summary>
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>
        /// Registers the translation keys with their German defaults. RefreshData(bool) uses the
        /// same keys with the same defaults when it builds the warning, the BLS label and the
        /// headline.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("DataWarning", "Achtung: Für die Berechnung standen nur {0} Daten zur Verfügung!");
            Translate("StatLog24KPI_Title", "KPI");
            Translate("over1Bls", "über 1 Modul");
            Translate("overXBls", "über {0} Module");
        }

        /// <summary>
        /// Everything here only ran if Init completed, so detaching happens only when Initialized
        /// is set. Session is reset either way.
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
                dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;

                // Removes the session's module numbers first and then the session row itself.
                if (Database != null)
                {
                    Database.Dx.taDxNmSessionInt.ClearSession(Session);
                    Database.Dx.taDxSessions.DeleteSession(Session);
                }

                // Detaching the notify handler stops further refresh requests from reaching a
                // disposed control.
                if (Database != null)
                {
                    if (Database.MekmNotifyClient != null)
                    {
                        Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
                    }
                }
            }
            Session = Guid.Empty;
            base.InitDispose();
        }

        /// <summary>Initialisierung und Übersetzung</summary>
        /// <param name="Database">Datenbankverbindung.</param>
        /// <param name="softwareUser">Aktiver MEKM-Benutzer.</param>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // InitializeComponent runs here rather than in the constructor for normal use, so
            // every designer control exists only from this point on.
            InitializeComponent();
            Translate(true);

            try
            {
                // Blocks refreshes triggered by the events wired below until the setup is
                // complete; it is set back to false after the toolbar events are attached.
                Updating = true;

                Session = Guid.NewGuid();
                Database.Dx.taDxSessions.Insert(Session, SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                // Database change notifications start the refresh timer through
                // MekmNotifyClient_Notify.
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                dgvData.CellFormatting += dgvData_CellFormatting;
                // Rows are at least 4 pixels taller than the user's icon height, so the module
                // icons fit.
                dgvData.RowTemplate.MinimumHeight = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);

                // Every column sorts automatically except the filler column. dgvData_Sorted moves
                // the average row back to the top after each sort.
                foreach (DataGridViewColumn col in dgvData.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Each setting is split at '-' and must have at least four parts, for example
                // "10-30-70-100". The parts are parsed as decimal numbers in the current culture.
                string[] PowerThresholds = ValsaRa.MekmDsysConfig.sPowerThresholds.Split('-');
                string[] LoginThresholds = ValsaRa.MekmDsysConfig.sLoginThresholds.Split('-');
                string[] UsedThresholds = ValsaRa.MekmDsysConfig.sUsedThresholds.Split('-');
                string[] BlsThresholds = ValsaRa.MekmDsysConfig.sBlsThresholds.Split('-');
                string[] TotalThresholds = ValsaRa.MekmDsysConfig.sTotalThresholds.Split('-');
                // If any parse fails or any string has fewer than four parts, the catch block
                // replaces all five sets with the ctrlDbConfigKpi defaults, including the sets
                // that parsed without error.
                try
                {
                    dDefaultPowerThresholds[0] = (double)decimal.Parse(PowerThresholds[0]);
                    dDefaultPowerThresholds[1] = (double)decimal.Parse(PowerThresholds[1]);
                    dDefaultPowerThresholds[2] = (double)decimal.Parse(PowerThresholds[2]);
                    dDefaultPowerThresholds[3] = (double)decimal.Parse(PowerThresholds[3]);
                    dDefaultLoginThresholds[0] = (double)decimal.Parse(LoginThresholds[0]);
                    dDefaultLoginThresholds[1] = (double)decimal.Parse(LoginThresholds[1]);
                    dDefaultLoginThresholds[2] = (double)decimal.Parse(LoginThresholds[2]);
                    dDefaultLoginThresholds[3] = (double)decimal.Parse(LoginThresholds[3]);
                    dDefaultUsedThresholds[0] = (double)decimal.Parse(UsedThresholds[0]);
                    dDefaultUsedThresholds[1] = (double)decimal.Parse(UsedThresholds[1]);
                    dDefaultUsedThresholds[2] = (double)decimal.Parse(UsedThresholds[2]);
                    dDefaultUsedThresholds[3] = (double)decimal.Parse(UsedThresholds[3]);
                    dDefaultBlsThresholds[0] = (double)decimal.Parse(BlsThresholds[0]);
                    dDefaultBlsThresholds[1] = (double)decimal.Parse(BlsThresholds[1]);
                    dDefaultBlsThresholds[2] = (double)decimal.Parse(BlsThresholds[2]);
                    dDefaultBlsThresholds[3] = (double)decimal.Parse(BlsThresholds[3]);
                    dDefaultTotalThresholds[0] = (double)decimal.Parse(TotalThresholds[0]);
                    dDefaultTotalThresholds[1] = (double)decimal.Parse(TotalThresholds[1]);
                    dDefaultTotalThresholds[2] = (double)decimal.Parse(TotalThresholds[2]);
                    dDefaultTotalThresholds[3] = (double)decimal.Parse(TotalThresholds[3]);
                }
                catch
                {
                    dDefaultPowerThresholds[0] = (double)ctrlDbConfigKpi.PowerDefault[0];
                    dDefaultPowerThresholds[1] = (double)ctrlDbConfigKpi.PowerDefault[1];
                    dDefaultPowerThresholds[2] = (double)ctrlDbConfigKpi.PowerDefault[2];
                    dDefaultPowerThresholds[3] = (double)ctrlDbConfigKpi.PowerDefault[3];
                    dDefaultLoginThresholds[0] = (double)ctrlDbConfigKpi.LoginDefault[0];
                    dDefaultLoginThresholds[1] = (double)ctrlDbConfigKpi.LoginDefault[1];
                    dDefaultLoginThresholds[2] = (double)ctrlDbConfigKpi.LoginDefault[2];
                    dDefaultLoginThresholds[3] = (double)ctrlDbConfigKpi.LoginDefault[3];
                    dDefaultUsedThresholds[0] = (double)ctrlDbConfigKpi.UsedDefault[0];
                    dDefaultUsedThresholds[1] = (double)ctrlDbConfigKpi.UsedDefault[1];
                    dDefaultUsedThresholds[2] = (double)ctrlDbConfigKpi.UsedDefault[2];
                    dDefaultUsedThresholds[3] = (double)ctrlDbConfigKpi.UsedDefault[3];
                    dDefaultBlsThresholds[0] = (double)ctrlDbConfigKpi.BlsDefault[0];
                    dDefaultBlsThresholds[1] = (double)ctrlDbConfigKpi.BlsDefault[1];
                    dDefaultBlsThresholds[2] = (double)ctrlDbConfigKpi.BlsDefault[2];
                    dDefaultBlsThresholds[3] = (double)ctrlDbConfigKpi.BlsDefault[3];
                    dDefaultTotalThresholds[0] = (double)ctrlDbConfigKpi.TotalDefault[0];
                    dDefaultTotalThresholds[1] = (double)ctrlDbConfigKpi.TotalDefault[1];
                    dDefaultTotalThresholds[2] = (double)ctrlDbConfigKpi.TotalDefault[2];
                    dDefaultTotalThresholds[3] = (double)ctrlDbConfigKpi.TotalDefault[3];
                }

                // Adds the grid-related menu items, then subscribes to the toolbar events.
                // InitDispose removes all four of these handlers.
                statToolBar.AddToolStripMenueItems(dgvData);
                statToolBar.RangeChanged += statToolBar_RangeChanged;
                statToolBar.ToggleData += statToolBar_ToggleData;
                statToolBar.SelectedShiftChanged += statToolBar_SelectedShiftChanged;
                statToolBar.RefreshData += statToolBar_RefreshData;

                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;
                Updating = false;

                // Button in the bottom-right corner of the chart panel. It is shown only while one
                // of the panels is collapsed and brings both panels back.
                picShowData = new PictureBox();
                picShowData.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
                picShowData.BackColor = Color.Transparent;
                picShowData.Image = Properties.Resources.ButtonData;
                picShowData.Location = new Point(splitContainer1.Panel1.Width - 24, splitContainer1.Panel1.Height - 24);
                picShowData.Name = "picShowData";
                picShowData.Size = new Size(24, 24);
                picShowData.SizeMode = PictureBoxSizeMode.AutoSize;
                picShowData.TabIndex = 2;
                picShowData.TabStop = false;
                picShowData.Click += picShowData_Click;
                toolTip1.SetToolTip(picShowData, CommonTranslations.ShowTable);

                // Button in the top-right corner of the chart panel that collapses the chart.
                picHideChart = new PictureBox();
                picHideChart.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                picHideChart.BackColor = Color.Transparent;
                picHideChart.Image = Properties.Resources.ButtonRedX;
                picHideChart.Location = new Point(splitContainer1.Panel1.Width - 24, 0);
                picHideChart.Name = "picHideChart";
                picHideChart.Size = new Size(24, 24);
                picHideChart.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideChart.TabIndex = 1;
                picHideChart.TabStop = false;
                picHideChart.Click += picHideChart_Click;
                toolTip1.SetToolTip(picHideChart, CommonTranslations.HideChart);

                // BringToFront keeps both buttons above tableLayoutPanel1, which fills the panel
                // and was added earlier.
                splitContainer1.Panel1.Controls.Add(picShowData);
                splitContainer1.Panel1.Controls.Add(picHideChart);
                picShowData.BringToFront();
                picHideChart.BringToFront();

                // Placed left of the vertical scrollbar when the scrollbar is shown;
                // dgvData_ScrollBarVisibleChanged keeps this position up to date.
                picHideData = new PictureBox();
                picHideData.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                picHideData.BackColor = Color.Transparent;
                picHideData.Image = Properties.Resources.ButtonRedX;
                picHideData.Location = new Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
                picHideData.Name = "picHideData";
                picHideData.Size = new Size(24, 24);
                picHideData.SizeMode = PictureBoxSizeMode.AutoSize;
                picHideData.TabIndex = 1;
                picHideData.TabStop = false;
                picHideData.Click += picHideData_Click;
                toolTip1.SetToolTip(picHideData, CommonTranslations.HideTable);

                // Occupies the same top-right spot as picHideData. Only one of the two is visible
                // at a time.
                picShowChart = new PictureBox();
                picShowChart.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                picShowChart.BackColor = Color.Transparent;
                picShowChart.Image = Properties.Resources.ButtonBars;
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

                // Restores the split state saved under "StatLog24KPI", which can collapse either
                // panel.
                MekmUserSettings.UserSettings.RestoreSplitter(splitContainer1, "StatLog24KPI");

                // With one panel collapsed, the "show" buttons and the toolbar toggle become
                // active. Image export is allowed only while the chart panel is visible.
                if (splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed)
                {
                    picHideChart.Visible = picHideData.Visible = false;
                    picShowChart.Visible = picShowData.Visible = true;
                    statToolBar.ToolItemToggleDataEnabled = true;
                    statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;
                }
                else
                {
                    picHideChart.Visible = picHideData.Visible = true;
                    picShowChart.Visible = picShowData.Visible = false;
                    statToolBar.ToolItemToggleDataEnabled = false;
                    statToolBar.ToolItemExportImageEnabled = true;
                }

                // The first time the control becomes visible, dgvData_VisibleChanged auto-sizes
                // and then restores the columns.
                AutoResizeColumns = true;
                // The base initialisation runs after all wiring. The grid layout is restored only
                // afterwards, once the base class has finished.
                base.Init(Database, softwareUser);

                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLog24KPI");

                statToolBar.SetActiveChart(null, this, false);
                statToolBar.ToolItemExportImageVisible = true;

            }
            finally
            {
                // Runs even when a step above throws, so layout is resumed in every case.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Moves picHideData left by the scrollbar width while a vertical scrollbar is shown, and
        /// raises the visible buttons above the grid again.
        /// </summary>
        private void dgvData_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
            if (picHideData != null && dgvData != null)
            {
                picHideData.Location = new Point(dgvData.Width - 24 - (dgvData.VerticalScrollbarVisible ? dgvData.VerticalScrollbarWidth : 0), 0);
            }
            if (picHideData != null && picHideData.Visible) picHideData.BringToFront();
            if (picShowChart != null && picShowChart.Visible) picShowChart.BringToFront();
        }

        /// <summary>
        /// Each splitter move is saved under the same key that Init restores from.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24KPI", true);
        }

        /// <summary>Wird aufgerufen, wenn der Reiter aktiviert wird.</summary>
        /// <param name="Database">Datenbankverbindung.</param>
        /// <param name="softwareUser">Aktiver MEKM-Benutzer.</param>
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Rebuilds the shared toolbar for this tab between ToolItemSuspendLayout and
            // ToolItemResumeLayout: all items are hidden first and then only the ones this
            // statistic uses are shown.
            statToolBar.ToolItemSuspendLayout();
            statToolBar.ToolItemInvisibleAll();
            statToolBar.AddToolStripMenueItems(dgvData);
            statToolBar.ToolItemSelectColumnsVisible = true;
            statToolBar.ToolItemSelectColumnsEnabled = true;
            statToolBar.ToolItemRefreshVisible = true;

            StatToolBar.ToolItemToggleDataVisible = true;
            // ToolItemSetShiftNrs gets true as its third argument when the number of shifts
            // differs from the last one applied.
            Nullable<int> OldShiftCount = ShiftCount;
            try
            {
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, (ShiftModel?.Length ?? 0) != OldShiftCount, false);
                ShiftCount = ShiftModel?.Length ?? 0;
            }
            catch (RowNotInTableException)
            {
                if (!ShiftModelID.HasValue || ShiftModelID.Value == MekmGuids.GuidDifferentSettings)
                {
                    ShiftModel = null;
                    ShiftCount = 0;
                }
                else
                {
                    ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
                    ShiftCount = ShiftModel.Length;
                }
                StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, (ShiftCount != OldShiftCount), false);
            }

            statToolBar.ToolItemRefreshEnabled = true;
            statToolBar.ToolItemExportExcelVisible = true;
            statToolBar.ToolItemExportExcelEnabled = true;
            statToolBar.ToolItemZoomVisible = false;
            statToolBar.ToolItemZoomEnabled = false;
            statToolBar.IsZoom = false;
            statToolBar.ToolItemSelectRangeVisible = true;
            statToolBar.ToolItemSelectRasterVisible = ctrlOnlineStatisticToolBar.ToolItemSelectRasterVisibillity.invisible;
            statToolBar.SetActiveChart(null, this, false);
            statToolBar.ToolItemExportImageVisible = true;
            statToolBar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
            statToolBar.ToolItemResumeLayout();

            // Image export is only possible while the chart panel is expanded.
            if (splitContainer1 != null) statToolBar.ToolItemExportImageEnabled = !splitContainer1.Panel1Collapsed;

            // These five handlers exist only while the tab is active; Deactivating removes exactly
            // these. While the tab is active, the toolbar's RefreshData event also carries
            // statToolBar_RefreshData from Init.
            statToolBar.RefreshData += StatToolBar_Refresh;
            statToolBar.ExportExcel += StatToolBar_ExportExcel;
            statToolBar.GetMinDate += statToolBar_GetMinDate;
            statToolBar.GetMaxDate += statToolBar_GetMaxDate;
            statToolBar.ExportImage += StatToolBar_ExportImage;

            base.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Renders tableLayoutPanel1 (headline, warning and gauges) into a 32-bit ARGB bitmap the
        /// size of its client area. The file extension chooses PNG, JPEG or BMP; any other name is
        /// saved with Bitmap.Save's default format.
        /// </summary>
        private void StatToolBar_ExportImage(object sender, ctrlOnlineStatisticToolBar.ExportImageEventArgs e)
        {
            using (Bitmap bmp = new Bitmap(tableLayoutPanel1.ClientRectangle.Width, tableLayoutPanel1.ClientRectangle.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                tableLayoutPanel1.DrawToBitmap(bmp, tableLayoutPanel1.ClientRectangle);

                string file = e.Filename.ToLower();
                if (file.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                {
                    bmp.Save(e.Filename, System.Drawing.Imaging.ImageFormat.Png);
                }
                else if (file.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                {
                    bmp.Save(e.Filename, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (file.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                {
                    bmp.Save(e.Filename, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                else
                {
                    bmp.Save(e.Filename);
                }
            }
        }

        /// <summary>Wird aufgerufen, wenn ein anderer Reiter aktiviert wird.</summary>
        public override void Deactivating()
        {
            // Mirrors the subscriptions made in Activate so that the shared toolbar stops calling
            // this tab.
            StatToolBar.RefreshData -= StatToolBar_Refresh;
            StatToolBar.ExportExcel -= StatToolBar_ExportExcel;
            statToolBar.GetMinDate -= statToolBar_GetMinDate;
            statToolBar.GetMaxDate -= statToolBar_GetMaxDate;
            statToolBar.ExportImage -= StatToolBar_ExportImage;
            base.Deactivating();
        }
        #endregion Konstruktor, Init, Activate & Protokoll

        #region dgvData

        /// <summary>
        /// Visible here belongs to the control itself. On the first visible change after Init,
        /// columns are auto-sized, then the saved layout is laid over them. Clearing the flag
        /// afterwards allows layout saving from then on.
        /// </summary>
        private void dgvData_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && AutoResizeColumns)
            {
                dgvData.AutoResizeColumns();
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "StatLog24KPI");
                AutoResizeColumns = false;
            }
        }

        /// <summary>Berechnete Spalte</summary>
        private DataGridViewTextBoxColumn AddTextColumn(string Name, string HeaderText)
        {
            // Read-only, right-aligned column with format "0.0%". Cells hold fractions, so 0.8734
            // is shown as "87.3%".
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = Name;
            col.HeaderText = HeaderText;
            col.ReadOnly = true;
            col.Visible = true;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Format = @"0.0%";
            dgvData.Columns.Add(col);
            return col;
        }

        // 1. Spalte
        private void AddColumns(bool pretranslate)
        {
            // Database is null during pretranslation, so the icon list may be null then.
            colModul = new RwDataGridViewImageTextBoxColumn();
            colModul.Name = "Modul";
            colModul.HeaderText = CommonTranslations.Modul;
            colModul.ReadOnly = true;
            colModul.Visible = true;
            colModul.ImageList = Database?.Icons?.iListIcons;
            dgvData.Columns.Add(colModul);

            // 2. Spalte
            colData = AddTextColumn("Data", "Daten verfügbar");
            colKpi = AddTextColumn("KPI", "KPI");
            colPowerKpi = AddTextColumn("Power", "KPI Bestromt");
            colLoginKpi = AddTextColumn("Login", "KPI Einschaltstunden");
            colUsedKpi = AddTextColumn("Used", "KPI Nutzungsstunden");
            colBLSUsedKpi = AddTextColumn("BLS", "KPI Last");
            // Hidden ID column of the module rows, read by the double-click navigation.
            colModulID = AddTextColumn("ModulID", "");
            // Values are set per row in RefreshData(bool), but the column stays hidden.
            colModulID.Visible = false;

            // 7. Spalte: Dummy, für rechts
            if (pretranslate) return;

            // Filler column that takes the remaining width. It keeps room for the overlay buttons
            // and is never sorted.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.MinimumWidth = 24; //Für Slider
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        /// <summary>Gitteranordnung geändert</summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Saves the column layout only after the initial resize, and only when the grid has
            // rows.
            if (!AutoResizeColumns && dgvData.RowCount > 0)
                MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "StatLog24KPI");
        }

        /// <summary>Format für Anzeige ändern.</summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion dgvData

        #region RefreshData

        /// <summary>
        /// Entry point for refreshes from outside. It applies rights, then rebuilds the session's
        /// module list and shift model, and finally does a full reload.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // While the tab is inactive, a user change or a forced reload is only remembered in
            // SaveForceReload.
            if (!Activated)
            {
                if (softwareUser != actualSoftwareUser || ForceReload)
                    SaveForceReload = true;
                return;
            }

            // Same user, nothing forced and nothing remembered: an incremental refresh that
            // reloads only when the data timestamp moved.
            if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;

            // In local admin mode the selection colour is the window colour shifted by 0x20 and
            // clamped to 0..255. It is darker for any window colour other than black: white
            // (255,255,255) becomes (223,223,223).
            if (LocalAdminMode)
            {
                int diff = 0x20;
                if (SystemColors.Window != Color.Black)
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R - diff > 0 ? SystemColors.Window.R - diff : 0,
                                                                                 SystemColors.Window.G - diff > 0 ? SystemColors.Window.G - diff : 0,
                                                                                 SystemColors.Window.B - diff > 0 ? SystemColors.Window.B - diff : 0);
                else
                    dgvData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(SystemColors.Window.R + diff < 255 ? SystemColors.Window.R + diff : 255,
                                                                                 SystemColors.Window.G + diff < 255 ? SystemColors.Window.G + diff : 255,
                                                                                 SystemColors.Window.B + diff < 255 ? SystemColors.Window.B + diff : 255);

                statToolBar.ToolItemDeleteVisible = false;
            }
            else
            {
                // For other users the selection colour equals the background, so a selected row
                // looks unselected.
                dgvData.DefaultCellStyle.SelectionBackColor = dgvData.DefaultCellStyle.BackColor;
                statToolBar.ToolItemDeleteVisible = false;  // Benutzer editiert grundsätzlich eigene Zähler
            }

            // Sets actualSoftwareUser, which the scope-right check below needs.
            SetSoftwareRights(softwareUser);

            if (Updating) return;

            // Rebuilds ModulNrs and the session's module table from scratch. Modules of type 255
            // are skipped, and the others are kept only with MayViewAll or the user's statistic
            // scope right for that module.
            ShiftModelID = null;
            ModulNrs.Clear();
            Database.Dx.taDxNmSessionInt.ClearSession(Session);
            foreach (DataSetMekm3.ModulesRow r in SelectedModulRows)
            {
                if (r.ModulType != 255 &&
                    (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MayViewAll ||
                     actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.StatisticForModules, r.ModulID)))
                {
                    ModulNrs.Add(r.ModulNr);
                    Database.Dx.taDxNmSessionInt.Insert(Session, r.ModulNr);
                    // The first kept module sets the shift model. Any later module with a
                    // different one switches it to GuidDifferentSettings, and the value stays
                    // there.
                    if (!ShiftModelID.HasValue)
                    {
                        ShiftModelID = r.ShiftModel;
                    }
                    else if (ShiftModelID.Value != r.ShiftModel && ShiftModelID.Value != MekmGuids.GuidDifferentSettings)
                    {
                        ShiftModelID = MekmGuids.GuidDifferentSettings;
                    }
                }
            }

            Nullable<int> OldShiftCount = ShiftCount;
            // No kept module or mixed models means there is no shift model: ShiftCount is 0 and
            // the toolbar offers no shift choice.
            if (!ShiftModelID.HasValue || ShiftModelID.Value == MekmGuids.GuidDifferentSettings)
            {
                ShiftModel = null;
                ShiftCount = 0;
            }
            else
            {
                ShiftModel = Database.GetShiftModel(ShiftModelID.Value);
                ShiftCount = ShiftModel.Length;
            }

            StatToolBar.ToolItemSetShiftNrs(ShiftModel, true, ShiftCount != OldShiftCount, false);
            RefreshData(true);
        }

        /// <summary>
        /// Sums the shift time of each selected shift over the toolbar range. Shift flags 1 to 4
        /// read ShiftModel[0] to ShiftModel[3], so each selected flag needs a matching entry.
        /// </summary>
        private long CalcTotalShiftTime()
        {
            long t = 0;

            if (statToolBar.ToolItemShift1Selected)
                t += Database.CalcTotalShiftTime(ShiftModel[0], statToolBar.RangeFrom, statToolBar.RangeTo);
            if (statToolBar.ToolItemShift2Selected)
                t += Database.CalcTotalShiftTime(ShiftModel[1], statToolBar.RangeFrom, statToolBar.RangeTo);
            if (statToolBar.ToolItemShift3Selected)
                t += Database.CalcTotalShiftTime(ShiftModel[2], statToolBar.RangeFrom, statToolBar.RangeTo);
            if (statToolBar.ToolItemShift4Selected)
                t += Database.CalcTotalShiftTime(ShiftModel[3], statToolBar.RangeFrom, statToolBar.RangeTo);
            return t;
        }

        /// <summary>
        /// A change of the data the statistic shows (DxLog, Log, ChangedModul, ChangedUser,
        /// ChangedShift) starts tmrRefresh on the UI thread; the notify client calls from its own
        /// thread. Several notifications give one refresh, and RefreshData(false) reloads only what
        /// changed.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Only Refresh notifications count.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables list is treated as "anything changed". Otherwise at least one
            // of the five listed tables must be included.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedShift))
                return;
            // BeginInvoke needs a window handle; without one, or once disposed, the notification
            // is dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again because the queued delegate can run after the control was
                // disposed.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stops the timer before refreshing, so a notification that arrives during the refresh
        /// starts a new tick. A pending full reload is passed on through ForceReloadAll.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrRefresh.Stop();
                RefreshData(ForceReloadAll);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>Vergleich Timestamps</summary>
        public bool TimestampChanged(byte[] t1, byte[] t2)
        {
            // Null on either side, different lengths or empty arrays all count as changed.
            // Otherwise the arrays are compared byte by byte: {0,1} against {0,2} differs at index
            // 1 and returns true.
            if (t1 == null || t2 == null) return true;
            if (t1.Length != t2.Length) return true;
            if (t1.Length == 0) return true;

            for (int l = 0; l < t1.Length; l++)
                if (t1[l] != t2[l]) return true;
            return false;
        }

        /// <summary>
        /// Range, refresh and shift changes from the toolbar all force a full reload, or set
        /// SaveForceReload while the tab is inactive.
        /// </summary>
        private void statToolBar_RangeChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(true);
        }

        private void statToolBar_RefreshData(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(true);
        }

        private void statToolBar_SelectedShiftChanged(object sender, EventArgs e)
        {
            if (!Activated) { SaveForceReload = true; return; }
            RefreshData(true);
        }

        /// <summary>
        /// Shows both panels and swaps the overlay buttons to their "hide" state. The split state
        /// is saved so that Init restores it next time.
        /// </summary>
        private void statToolBar_ToggleData(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.Panel1Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24KPI", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
        }

        /// <summary>
        /// With the chart collapsed there is nothing to export as an image, so image export is
        /// disabled.
        /// </summary>
        private void picHideChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24KPI", true);
            statToolBar.ToolItemToggleDataEnabled = true;
            statToolBar.ToolItemExportImageEnabled = false;
        }

        /// <summary>
        /// Collapses only the table. Image export stays as it was, because the chart remains
        /// visible.
        /// </summary>
        private void picHideData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            picHideChart.Visible = picHideData.Visible = false;
            picShowChart.Visible = picShowData.Visible = true;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24KPI", true);
            statToolBar.ToolItemToggleDataEnabled = true;
        }

        /// <summary>
        /// Both "show" buttons restore both panels. This one leaves image export unchanged, while
        /// picShowChart_Click enables it.
        /// </summary>
        private void picShowData_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24KPI", true);
            statToolBar.ToolItemToggleDataEnabled = false;
        }

        private void picShowChart_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = false;
            picHideChart.Visible = picHideData.Visible = true;
            picShowChart.Visible = picShowData.Visible = false;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainer1, "StatLog24KPI", true);
            statToolBar.ToolItemToggleDataEnabled = false;
            statToolBar.ToolItemExportImageEnabled = true;
        }

        /// <summary>
        /// StartTimeQ of the first shift, or 0 with 24h selected or no common model. RangeFromDays
        /// and RangeToDays use it to shift the day limits of the queries.
        /// </summary>
        private int GetShiftStartQ()
        {
            if (StatToolBar.ToolItemShift24Selected)
                return 0;

            if (ShiftModel == null || ShiftModel.Length == 0)
                return 0;
            else
                return ShiftModel[0].StartTimeQ;
        }

        /// <summary>
        /// Loads the StatLog24Kpi rows, computes each module's ratios and the weighted averages,
        /// fills the grid and sets the gauges. With ReloadAll false it reloads only when the
        /// session's maximum timestamp changed.
        /// </summary>
        private void RefreshData(bool ReloadAll)
        {
            // Called while updating or inactive: the request is OR-ed into ForceReloadAll, so a
            // full reload asked for earlier is not lost.
            if (Updating || !Activated)
            {
                ForceReloadAll |= ReloadAll;
                return;
            }
            if (ForceReloadAll) ReloadAll = true; // Merkflag gesetzt
            ForceReloadAll = false;

            // NoRights is only recalculated on a full reload.
            if (ReloadAll)
                NoRights = statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing ? InitTrans.NoRightTypes.NoRights : InitTrans.NoRightTypes.OK;

            // Without any view right the loaded data is cleared and nothing is computed.
            if (statToolBar.MayView == ctrlOnlineStatisticToolBar.ViewTypes.MaxViewNothing)
            {
                dtStatLogKpi.Clear();
                return;
            }

            Cursor cursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int ShiftStartQ = GetShiftStartQ();
                // The old timestamp is kept to decide whether a reload is needed. An SqlException
                // while reading the new one forces a full reload instead.
                byte[] OldTimestamp = MaxTimestamp;
                try
                {
                    MaxTimestamp = Database.DstatView.taStatLog24Kpi.GetMaxTimestampBySession(
                            statToolBar.RangeFromDays(ShiftStartQ),
                            statToolBar.RangeToDays(ShiftStartQ), Session);
                }
                catch (System.Data.SqlClient.SqlException)
                {
                    ReloadAll = true;
                }

                // Everything below runs only when data must be reloaded; otherwise the grid and
                // gauges keep their last state.
                if (ReloadAll || TimestampChanged(OldTimestamp, MaxTimestamp))
                {
                    dgvData.NoDataVisible = false;

                    // The cached first and last dates are cleared so that the toolbar queries them
                    // again for the new data.
                    FirstDate = null;
                    LastDate = null;

                    try
                    {
                        // !!! Daten aktualisieren
                        dgvData.Rows.Clear();
                        dtStatLogKpi.Clear();

                        // Recomputes RangeFrom and RangeTo before they are used for TotalTime and
                        // the queries.
                        statToolBar.CalcRange();

                        long TotalTime;
                        // There are three ways to get TotalTime and the data. With no common shift
                        // model, the mean of the modules' own shift times is used and all shifts are loaded.
                        // With 24h selected, the whole range in seconds is used, for example 7
                        // days = 604800. Otherwise only the selected shifts are used, and each
                        // unselected shift slot is passed as 99 instead of its number.
                        if ((ShiftModel?.Length ?? 0) == 0)
                        {
                            // Sum of all modules' shift times divided by the module count, with
                            // Math.Max keeping the divisor at least 1. Three modules with 90000 s
                            // in total give 30000 s.
                            TotalTime = SelectedModulRows.GetTotalShiftTime(statToolBar.RangeFrom, statToolBar.RangeTo) / Math.Max(1, SelectedModulRows.Count);
                            Database.DstatView.taStatLog24Kpi.FillWithModul_AllShifts(dtStatLogKpi, Session, statToolBar.RangeFromDays(ShiftStartQ), statToolBar.RangeToDays(ShiftStartQ));
                        }
                        else
                        {
                            if (StatToolBar.ToolItemShift24Selected)
                            {
                                TotalTime = (statToolBar.RangeTo.Ticks - statToolBar.RangeFrom.Ticks) / TimeSpan.TicksPerSecond;
                                Database.DstatView.taStatLog24Kpi.FillWithModul(dtStatLogKpi, Session,
                                                                       0,
                                                                       99,
                                                                       99,
                                                                       99,
                                                                       statToolBar.RangeFromDays(ShiftStartQ),
                                                                       statToolBar.RangeToDays(ShiftStartQ));
                            }
                            else
                            {
                                TotalTime = CalcTotalShiftTime();
                                Database.DstatView.taStatLog24Kpi.FillWithModul(dtStatLogKpi, Session,
                                                                                StatToolBar.ToolItemShift1Selected ? 1 : 99,
                                                                                StatToolBar.ToolItemShift2Selected ? 2 : 99,
                                                                                StatToolBar.ToolItemShift3Selected ? 3 : 99,
                                                                                StatToolBar.ToolItemShift4Selected ? 4 : 99,
                                                                                statToolBar.RangeFromDays(ShiftStartQ),
                                                                                statToolBar.RangeToDays(ShiftStartQ));
                            }
                        }

                        // Berechnung für Gesamtberechnung von mehreren Modulen
                        long MaximumTime = TotalTime * ModulNrs.Count;

                        // Gesamtkalkulationszahler initialisieren
                        ModulesWithKpi = 0;
                        // ModulesWithKpi and ModulesWithBlsKpi are reset together with the Count*
                        // totals, which add up the per-row c* values across all rows.
                        ModulesWithBlsKpi = 0;
                        long CountAll = 0;
                        long CountUsed = 0;
                        long CountPower = 0;
                        long CountLogin = 0;
                        long CountBls = 0;
                        long CountBlsUsed = 0;
                        long CountDeno = 0;
                        // The weighted threshold sums start again at zero for this load.
                        for (int i = 0; i < 4; i++)
                        {
                            dSumPowerThresholds[i] = 0;
                            dSumLoginThresholds[i] = 0;
                            dSumUsedThresholds[i] = 0;
                            dSumBlsThresholds[i] = 0;
                            dSumTotalThresholds[i] = 0;
                        }

                        // Lookup by module number. Each module that gets a data row is removed, so
                        // the modules left over get placeholder rows. If two rows share a ModulNr,
                        // the later one replaces the earlier.
                        Dictionary<int, DataSetMekm3.ModulesRow> Modules = new Dictionary<int, DataSetMekm3.ModulesRow>();
                        foreach (DataSetMekm3.ModulesRow r in SelectedModulRows)
                            Modules[r.ModulNr] = r;

                        // Kalkulieren der gesamten Daten für Kpi
                        foreach (DataSetDstatView.StatLog24KpiRow largedtRow in dtStatLogKpi)
                        {
                            // Per-row thresholds. They stay zero for a row that has no DataTime or
                            // no PowerTime.
                            double[] DataPowerThresholds = new double[4];
                            double[] DataLoginThresholds = new double[4];
                            double[] DataUsedThresholds = new double[4];
                            double[] DataBlsThresholds = new double[4];
                            double[] DataTotalThresholds = new double[4];

                            long cAll = 0;                                      // Teiler
                            long cUsed = 0;                                     // Zähler
                            long cPower = 0;
                            long cLogin = 0;
                            long cBls = 0;
                            long cBlsUsed = 0;
                            long cDeno = 0;

                            // A row with null or zero DataTime adds nothing to any total, but it
                            // still gets a grid row with zero values.
                            if (!largedtRow.IsDataTimeNull() && largedtRow.DataTime > 0)
                            {
                                ModulesWithKpi++;
                                // Only rows with a PowerTime add times and weighted thresholds; a
                                // row without PowerTime is still counted in ModulesWithKpi.
                                if (!largedtRow.IsPowerTimeNull())
                                {
                                    // Thresholds come from the row's KPI profile. When the profile
                                    // id is null or not found, the defaults from Init are used.
                                    MEKM3.DataSetMekm3.KpiProfilesRow kpiProfile = largedtRow.IsKpiProfileNull() ? null : Database.dsMekm3.KpiProfiles.FindByProfileID(largedtRow.KpiProfile);
                                    if (kpiProfile == null)
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            DataPowerThresholds[i] = dDefaultPowerThresholds[i];
                                            DataLoginThresholds[i] = dDefaultLoginThresholds[i];
                                            DataUsedThresholds[i] = dDefaultUsedThresholds[i];
                                            DataBlsThresholds[i] = dDefaultBlsThresholds[i];
                                            DataTotalThresholds[i] = dDefaultTotalThresholds[i];
                                            dSumPowerThresholds[i] += dDefaultPowerThresholds[i] * largedtRow.DataTime;
                                            dSumLoginThresholds[i] += dDefaultLoginThresholds[i] * largedtRow.DataTime;
                                            dSumUsedThresholds[i] += dDefaultUsedThresholds[i] * largedtRow.DataTime;
                                            dSumBlsThresholds[i] += dDefaultBlsThresholds[i] * largedtRow.DataTime;
                                            dSumTotalThresholds[i] += dDefaultTotalThresholds[i] * largedtRow.DataTime;
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < 4; i++)
                                        {
                                            DataPowerThresholds[i] = kpiProfile.Powers[i];
                                            DataLoginThresholds[i] = kpiProfile.Logins[i];
                                            DataUsedThresholds[i] = kpiProfile.Useds[i];
                                            DataBlsThresholds[i] = kpiProfile.Blss[i];
                                            DataTotalThresholds[i] = kpiProfile.Totals[i];
                                            dSumPowerThresholds[i] += kpiProfile.Powers[i] * largedtRow.DataTime;
                                            dSumLoginThresholds[i] += kpiProfile.Logins[i] * largedtRow.DataTime;
                                            dSumUsedThresholds[i] += kpiProfile.Useds[i] * largedtRow.DataTime;
                                            dSumBlsThresholds[i] += kpiProfile.Blss[i] * largedtRow.DataTime;
                                            dSumTotalThresholds[i] += kpiProfile.Totals[i] * largedtRow.DataTime;
                                        }
                                    }

                                    // A null Y counts as 100. Up to 100 the times are taken
                                    // unchanged. Above 100, login, used and BLS times are scaled
                                    // by Y/100, while DataTime and PowerTime are not: Y = 150
                                    // turns a LoginTime of 1000 into 1500.
                                    long percenty = largedtRow.IsYNull() ? 100 : largedtRow.Y;
                                    if (percenty <= 100)
                                    {
                                        CountAll += cAll = largedtRow.DataTime;
                                        CountPower += cPower = largedtRow.PowerTime;
                                        CountLogin += cLogin = largedtRow.LoginTime;
                                        CountUsed += cUsed = largedtRow.UsedTime;
                                        CountBlsUsed += cBlsUsed = largedtRow.BlsUsedTime;
                                        // With BLS time, cBls takes UsedTime and cDeno takes
                                        // BlsUsedTime * Z, with Z = 2 when Z is null: BlsUsedTime
                                        // 300 gives 600. Without BLS time, cDeno equals UsedTime,
                                        // so the factor applied below is 1.
                                        if (largedtRow.BlsTime > 0)
                                        {
                                            ModulesWithBlsKpi++;
                                            CountBls += cBls = largedtRow.UsedTime;
                                            double z0 = largedtRow.IsZNull() ? 2 : largedtRow.Z;
                                            CountDeno += cDeno = (long)(largedtRow.BlsUsedTime * z0);
                                        }
                                        else
                                        {
                                            CountDeno += cDeno = largedtRow.UsedTime;
                                        }
                                    }
                                    else
                                    {
                                        CountAll += cAll = largedtRow.DataTime;
                                        CountPower += cPower = largedtRow.PowerTime;
                                        CountLogin += cLogin = (largedtRow.LoginTime * percenty) / 100;
                                        CountUsed += cUsed = (largedtRow.UsedTime * percenty) / 100;
                                        CountBlsUsed += cBlsUsed = (largedtRow.BlsUsedTime * percenty) / 100;
                                        if (largedtRow.BlsTime > 0)
                                        {
                                            ModulesWithBlsKpi++;
                                            // The same split as in the unscaled branch, with the
                                            // used and BLS values scaled by Y/100. The BLS
                                            // denominator is computed in floating point before it
                                            // is cut to long.
                                            CountBls += cBls = (largedtRow.UsedTime * percenty) / 100;
                                            double z0 = largedtRow.IsZNull() ? 2 : largedtRow.Z;
                                            CountDeno += cDeno = (long)((largedtRow.BlsUsedTime * z0 * percenty) / 100.0);
                                        }
                                        else
                                        {
                                            CountDeno += cDeno = (largedtRow.UsedTime * percenty) / 100;
                                        }
                                    }
                                }
                            }

                            // Each ratio is 0 when its divisor is 0. PercentUsed becomes
                            // cUsed/cAll times cDeno/cUsed, which is cDeno/cAll: cAll 1000, cUsed
                            // 400 and cDeno 600 give 0.4 * 1.5 = 0.6.
                            double PercentAll = TotalTime == 0 ? 0 : (double)cAll / TotalTime;
                            double PercentUsed = cAll == 0 ? 0 : cUsed / (double)cAll;
                            double PercentPower = cAll == 0 ? 0 : cPower / (double)cAll;
                            double PercentLogin = cPower == 0 ? 0 : (double)cLogin / cPower;
                            double PercentBls = cLogin == 0 ? 0 : (double)cUsed / cLogin;
                            double PercentBlsUsed = cBls == 0 ? 0 : (double)cBlsUsed / cBls;
                            double PercentDeno = cUsed == 0 ? 0 : (double)cDeno / cUsed;
                            PercentUsed *= PercentDeno;

                            // Zeile einfügen
                            if (Modules.TryGetValue(largedtRow.ModulNr, out DataSetMekm3.ModulesRow ModulRow))
                            {
                                // In column order, the values are name, Data = share of TotalTime
                                // with data, KPI, Power, Login, Used and BLS. All are fractions
                                // that the "0.0%" format shows as percent.
                                int rowNr = dgvData.Rows.Add(ModulRow.Name, PercentAll, PercentUsed, PercentPower, PercentLogin, PercentBls, PercentBlsUsed);
                                DataGridViewRow row = dgvData.Rows[rowNr];
                                row.Cells[colModulID.Index].Value = ModulRow.ModulID;
                                RwDataGridViewImageTextBoxCell cell = (RwDataGridViewImageTextBoxCell)row.Cells[colModul.Index];
                                // The icon key selects the module's image from the column's image
                                // list.
                                cell.ReportIconKey = ModulRow.Icon.ToString();

                                // Thresholds are in percent, so each value is multiplied by 100
                                // before FormatKpiCell compares it.
                                FormatKpiCell(row.Cells[colKpi.Index],      PercentUsed * 100, DataTotalThresholds);
                                FormatKpiCell(row.Cells[colPowerKpi.Index], PercentPower * 100, DataPowerThresholds);
                                FormatKpiCell(row.Cells[colLoginKpi.Index], PercentLogin * 100, DataLoginThresholds);
                                FormatKpiCell(row.Cells[colUsedKpi.Index],  PercentBls * 100, DataUsedThresholds);

                                // Modules without BLS time get a grey BLS cell instead of a
                                // threshold colour.
                                if (largedtRow.BlsTime > 0)
                                {
                                    FormatKpiCell(row.Cells[colBLSUsedKpi.Index], PercentBlsUsed * 100, DataBlsThresholds);
                                }
                                else
                                {
                                    row.Cells[colBLSUsedKpi.Index].Style.BackColor = Color.LightGray;
                                }
                                Modules.Remove(largedtRow.ModulNr);
                            }
                            else
                            {
                                // A row for a module that is not among the selected ones shows
                                // only its number. It gets no ID, no icon and no colour.
                                dgvData.Rows.Add(largedtRow.ModulNr.ToString(), PercentAll, PercentUsed, PercentPower, PercentLogin, PercentBls, PercentBlsUsed);
                            }
                        }
                        // Selected modules without any data row get a Data value of 0 and empty
                        // KPI cells.
                        foreach (DataSetMekm3.ModulesRow ModulRow in Modules.Values)
                        {
                            int rowNr = dgvData.Rows.Add(ModulRow.Name, 0.0, null, null, null, null, null);
                            dgvData.Rows[rowNr].Cells[colModulID.Index].Value = ModulRow.ModulID;
                            RwDataGridViewImageTextBoxCell cell = (RwDataGridViewImageTextBoxCell)dgvData.Rows[rowNr].Cells[colModul.Index];
                            cell.ReportIconKey = ModulRow.Icon.ToString();
                        }
                        Modules.Clear();

                        // The average row and the gauges need at least one module with data.
                        if (ModulesWithKpi > 0)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                // Turns the sums into averages weighted by DataTime. Thresholds 50
                                // at DataTime 100 and 70 at DataTime 300 give (5000 + 21000) / 400
                                // = 65.
                                dSumPowerThresholds[i] /= CountAll;
                                dSumLoginThresholds[i] /= CountAll;
                                dSumUsedThresholds[i] /= CountAll;
                                dSumBlsThresholds[i] /= CountAll;
                                dSumTotalThresholds[i] /= CountAll;
                            }
                            // The four percentage gauges take fractions: a rounded threshold of 65
                            // becomes 0.65. SetThresholds applies the new limits.
                            gaugePower.X1 = Math.Round(dSumPowerThresholds[0]) / 100;
                            gaugePower.X2 = Math.Round(dSumPowerThresholds[1]) / 100;
                            gaugePower.X3 = Math.Round(dSumPowerThresholds[2]) / 100;
                            gaugePower.X4 = Math.Round(dSumPowerThresholds[3]) / 100;
                            gaugePower.SetThresholds();

                            gaugeLogin.X1 = Math.Round(dSumLoginThresholds[0]) / 100;
                            gaugeLogin.X2 = Math.Round(dSumLoginThresholds[1]) / 100;
                            gaugeLogin.X3 = Math.Round(dSumLoginThresholds[2]) / 100;
                            gaugeLogin.X4 = Math.Round(dSumLoginThresholds[3]) / 100;
                            gaugeLogin.SetThresholds();

                            gaugeUsed.X1 = Math.Round(dSumUsedThresholds[0]) / 100;
                            gaugeUsed.X2 = Math.Round(dSumUsedThresholds[1]) / 100;
                            gaugeUsed.X3 = Math.Round(dSumUsedThresholds[2]) / 100;
                            gaugeUsed.X4 = Math.Round(dSumUsedThresholds[3]) / 100;
                            gaugeUsed.SetThresholds();

                            gaugeLast.X1 = Math.Round(dSumBlsThresholds[0]) / 100;
                            gaugeLast.X2 = Math.Round(dSumBlsThresholds[1]) / 100;
                            gaugeLast.X3 = Math.Round(dSumBlsThresholds[2]) / 100;
                            gaugeLast.X4 = Math.Round(dSumBlsThresholds[3]) / 100;
                            gaugeLast.SetThresholds();

                            // gaugeKPI keeps its limits in percent units, without dividing by 100,
                            // matching its Value below, which is multiplied by 100.
                            gaugeKPI.X1 = Math.Round(dSumTotalThresholds[0]);
                            gaugeKPI.X2 = Math.Round(dSumTotalThresholds[1]);
                            gaugeKPI.X3 = Math.Round(dSumTotalThresholds[2]);
                            gaugeKPI.X4 = Math.Round(dSumTotalThresholds[3]);
                            gaugeKPI.SetThresholds();

                            // Berechnung Prozente (Zusammentreffen)
                            double TotalPercentAll = MaximumTime == 0 ? 0 : (double)CountAll / MaximumTime;
                            double TotalPercentUsed = (double)CountUsed / CountAll;
                            double TotalPercentPower = (double)CountPower / CountAll;
                            double TotalPercentLogin = CountPower == 0 ? 0 : (double)CountLogin / CountPower;
                            double TotalPercentBls = CountLogin == 0 ? 0 : (double)CountUsed / CountLogin;
                            double TotalPercentBlsUsed = CountBls == 0 ? 0 : (double)CountBlsUsed / CountBls;
                            double TotalPercentDeno = CountUsed == 0 ? 0 : (double)CountDeno / CountUsed;
                            TotalPercentUsed *= TotalPercentDeno;
                            // Inserted at index 0 and marked with the GuidAverage icon key, which
                            // dgvData_Sorted uses to move it back to the top after each sort.
                            dgvData.Rows.Insert(0, CommonTranslations.Average, TotalPercentAll, TotalPercentUsed, TotalPercentPower, TotalPercentLogin, TotalPercentBls, TotalPercentBlsUsed);
                            DataGridViewRow row = dgvData.Rows[0];
                            ((RwDataGridViewImageTextBoxCell)row.Cells[colModul.Index]).ReportIconKey = MekmGuids.GuidAverage.ToString();
                            FormatKpiCell(row.Cells[colKpi.Index], TotalPercentUsed * 100, dSumTotalThresholds);
                            FormatKpiCell(row.Cells[colPowerKpi.Index], TotalPercentPower * 100, dSumPowerThresholds);
                            FormatKpiCell(row.Cells[colLoginKpi.Index], TotalPercentLogin * 100, dSumLoginThresholds);
                            FormatKpiCell(row.Cells[colUsedKpi.Index], TotalPercentBls * 100, dSumUsedThresholds);
                            if (ModulesWithBlsKpi > 0)
                            {
                                FormatKpiCell(row.Cells[colBLSUsedKpi.Index], TotalPercentBlsUsed * 100, dSumBlsThresholds);
                            }
                            else
                            {
                                row.Cells[colBLSUsedKpi.Index].Style.BackColor = Color.LightGray;
                            }


                            // gaugeKPI gets a percent value, while the other gauges get fractions.
                            gaugeKPI.Value = TotalPercentUsed * 100;
                            gaugePower.Value = TotalPercentPower;
                            gaugeLogin.Value = TotalPercentLogin;
                            gaugeUsed.Value = TotalPercentBls;
                            gaugeLast.Value = TotalPercentBlsUsed;

                            // Below 1% the share is formatted with a decimal place. From 1% to
                            // below 95% it is shown as a whole percent (0.42 gives "42%"). From
                            // 95% up, no warning is shown.
                            if (TotalPercentAll < 0.01)
                            {
                                lblDataWarning.Text = string.Format(Translate("DataWarning", "Achtung: Für die Berechnung standen nur {0} Daten zur Verfügung!"), (TotalPercentAll).ToString(@"#.#0.0%"));
                                lblDataWarning.Visible = true;
                            }
                            else if (TotalPercentAll < 0.95)
                            {
                                lblDataWarning.Text = string.Format(Translate("DataWarning", "Achtung: Für die Berechnung standen nur {0} Daten zur Verfügung!"), (TotalPercentAll).ToString(@"#0%"));
                                lblDataWarning.Visible = true;
                            }
                            else
                            {
                                lblDataWarning.Visible = false;
                            }

                            // With no BLS module at all, gaugeLast is disabled and its border type
                            // is changed.
                            if (ModulesWithBlsKpi == 0)
                            {
                                lblBlsModulCount.Visible = false;
                                gaugeLast.SetBordertype(20);

                                // Keine BLS-Zeit
                                gaugeLast.Enabled = false;
                            }
                            else
                            {
                                // The label shows up only when some modules with data have no BLS
                                // time, to say how many modules the load gauge covers.
                                lblBlsModulCount.Visible = ModulesWithKpi > ModulesWithBlsKpi;
                                gaugeLast.SetBordertype(1);
                                gaugeLast.Enabled = true;
                                if (ModulesWithBlsKpi == 1)
                                {
                                    lblBlsModulCount.Text = Translate("over1Bls", "über 1 Modul");
                                }
                                else
                                {
                                    lblBlsModulCount.Text = string.Format(Translate("overXBls", "über {0} Module"), ModulesWithBlsKpi.ToString());
                                }
                            }

                            flowLayoutPanelGauges.Visible = true;
                            lblNoShift.Visible = false;
                        }
                        else
                        {
                            // Without data, lblNoShift is centred in Panel1 in place of the
                            // gauges. With a panel width of 455 and a label width of 130, its left
                            // edge is at 162.
                            lblDataWarning.Visible = false;
                            lblNoShift.Left = (splitContainer1.Panel1.Width - lblNoShift.Width) / 2;
                            lblNoShift.Top = (splitContainer1.Panel1.Height - lblNoShift.Height) / 2;
                            lblNoShift.Visible = true;
                            flowLayoutPanelGauges.Visible = false;
                        }
                        // The grid's "no data" text appears exactly when no module had data.
                        dgvData.NoDataVisible = ModulesWithKpi == 0;

                        errorcount = 0;
                    }
                    catch (Exception ex)
                    {
                        // The error is shown, then the reload is retried. Because errorcount is
                        // only reset by a success, a chain of errors makes three attempts in all,
                        // and once the count reaches 3 it stops any further retry until a reload
                        // succeeds.
                        frmErrorBox.ShowDialog(this, ErrorNums.serious_error, "Mobile Easykey Manager", ex);
                        if (++errorcount < 3) RefreshData(true);
                    }
                }

                // The headline is rebuilt only on a full reload. It combines title, module count
                // text, range and, unless 24h is selected, the selected shift names.
                if (ReloadAll)
                {
                    if (statToolBar.ToolItemShift24Selected)
                        lblHeadline.Text = Translate("StatLog24KPI_Title", "KPI") + " " + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + ")";
                    else
                    { 
                        // Each selected shift name is added as "+Name", and Substring(1) removes
                        // the first "+": "A+B". A flag without a matching ShiftModel entry ends
                        // the loop through the catch, and the names found so far are kept.
                        var schichten = new System.Text.StringBuilder();
                        try
                        {
                            if (statToolBar.ToolItemShift1Selected) schichten.Append(@"+" + ShiftModel[0].Name);
                            if (statToolBar.ToolItemShift2Selected) schichten.Append(@"+" + ShiftModel[1].Name);
                            if (statToolBar.ToolItemShift3Selected) schichten.Append(@"+" + ShiftModel[2].Name);
                            if (statToolBar.ToolItemShift4Selected) schichten.Append(@"+" + ShiftModel[3].Name);
                        }
                        catch
                        {
                            // Old flags doesn't fit! No problem. Old flags will correct himself automatically.
                        }

                        if (schichten.Length > 0)
                            lblHeadline.Text = Translate("StatLog24KPI_Title", "KPI") + " " + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + ") " + schichten.ToString().Substring(1);
                        else
                            lblHeadline.Text = Translate("StatLog24KPI_Title", "KPI") + " " + IndirectSelectedXFromY(ModulNrs.Count) + " (" + StatToolBar.RangeFromTo + ")";
                    }
                }
            }
            finally
            {
                // Restores the previous cursor even when loading failed.
                Cursor.Current = cursor;
            }
        }

        /// <summary>
        /// Only the thresholds at index 1 and 2 are used. Below index 1 the cell gets the due
        /// colour, below index 2 the warning colour, and otherwise green. With {0, 30, 70, 100} a
        /// value of 50 gets the warning colour.
        /// </summary>
        private void FormatKpiCell(DataGridViewCell cell, double value, double[] Thresholds)
        {
            if (value < Thresholds[1])
            {
                cell.Style.BackColor = MekmColors.AlarmDue;
            }
            else if (value < Thresholds[2])
            {
                cell.Style.BackColor = MekmColors.AlarmWarning;
            }
            else
            {
                cell.Style.BackColor = MekmColors.AlarmOkGreen;
            }
        }

        /// <summary>
        /// Attached only while the tab is active, as is the Excel export below.
        /// </summary>
        private void StatToolBar_Refresh(object sender, EventArgs e)
        {
            if (!Activated) return;
            RefreshData(true);
        }

        private void StatToolBar_ExportExcel(object sender, EventArgs e)
        {
            if (!Activated) return;
            dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// The last date is read from the database once and then cached until the next full reload.
        /// If the query returns no value, the event argument is left unchanged and the query runs
        /// again on the next request.
        /// </summary>
        private void statToolBar_GetMaxDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!LastDate.HasValue)
                LastDate = Database.DstatView.GetLastDate(Session);
            if (LastDate.HasValue)
                e.MinMaxDate = LastDate.Value;
        }

        /// <summary>
        /// Same caching as the maximum date, for the first date.
        /// </summary>
        private void statToolBar_GetMinDate(object sender, ctrlOnlineStatisticToolBar.GetMinMaxEventArgs e)
        {
            if (!Activated) return;
            if (!FirstDate.HasValue)
                FirstDate = Database.DstatView.GetFirstDate(Session);
            if (FirstDate.HasValue)
                e.MinMaxDate = FirstDate.Value;
        }


        #endregion RefreshData

        #region Sonstiges

        /// <summary>DataGridView SelectionChanged</summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Navigation to a module's own statistic is offered only when more than one module is
        /// selected.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedModulRows.Count > 1) GotoStatisticOfRow(e, colModul, colModulID, ctrlMain.MainTrees.Modules, ErrorNums.Goto_DoesNotExists);
        }

        /// <summary>Setzt die Zugriffsrechte entsprechend dem übergebenen softwareUser.</summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Ignored while the tab is inactive, so actualSoftwareUser keeps its previous value
            // then.
            if (!Activated) return;
            actualSoftwareUser = softwareUser;
        }
        #endregion Sonstiges

        #region Layout

        /// <summary>
        /// Keeps both gauge blocks square and centred inside the padded area. Side by side when the
        /// width allows, otherwise stacked, where the flow layout wraps the second block. Width 425
        /// and height 150 fit side by side, and the left margin 425/2 - 150 = 62 centres the
        /// 300-pixel pair.
        /// </summary>
        private void flowLayoutPanelGauges_SizeChanged(object sender, EventArgs e)
        {
            if (!Initialized) return;

            int width = flowLayoutPanelGauges.Width - flowLayoutPanelGauges.Padding.Horizontal;
            int height = flowLayoutPanelGauges.ClientSize.Height - flowLayoutPanelGauges.Padding.Vertical;

            if (width >= 2 * height)
            {
                gaugeKPI.Size = new Size(height, height);
                tableLayoutPanelGauges.Size = new Size(height, height);
                gaugeKPI.Margin = new Padding(width / 2 - height, 0, 0, 0);
                tableLayoutPanelGauges.Margin = new Padding(0);
            }
            else if (width >= height)
            {
                gaugeKPI.Size = new Size(width / 2, width / 2);
                tableLayoutPanelGauges.Size = new Size(width / 2, width / 2);
                gaugeKPI.Margin = new Padding(0, (height - width / 2) / 2, 0, 0);
                tableLayoutPanelGauges.Margin = new Padding(0, (height - width / 2) / 2, 0, 0);
            }
            else if (height >= 2 * width)
            {
                gaugeKPI.Size = new Size(width, width);
                tableLayoutPanelGauges.Size = new Size(width, width);
                gaugeKPI.Margin = new Padding(0, height / 2 - width, 0, 0);
                tableLayoutPanelGauges.Margin = new Padding(0);
            }
            else
            {
                gaugeKPI.Size = new Size(height / 2, height / 2);
                tableLayoutPanelGauges.Size = new Size(height / 2, height / 2);
                gaugeKPI.Margin = new Padding((width - height / 2) / 2, 0, 0, 0);
                tableLayoutPanelGauges.Margin = new Padding((width - height / 2) / 2, 0, 0, 0);
            }

            // The "no data" label is centred again after the size change.
            if (lblNoShift.Visible)
            {
                lblNoShift.Left = (splitContainer1.Panel1.Width - lblNoShift.Width) / 2;
                lblNoShift.Top = (splitContainer1.Panel1.Height - lblNoShift.Height) / 2;
            }
        }

        /// <summary>
        /// Finds the row carrying the GuidAverage icon key after sorting and moves it back to index
        /// 0.
        /// </summary>
        private void dgvData_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (((RwDataGridViewImageTextBoxCell)dgvData.Rows[i].Cells[colModul.Index]).ReportIconKey == MekmGuids.GuidAverage.ToString())
                {
                    DataGridViewRow row = dgvData.Rows[i];
                    dgvData.Rows.RemoveAt(i);
                    dgvData.Rows.Insert(0, row);
                    break;
                }
            }
        }

        #endregion Layout
    }
}
