/*
 * Shows the BTR counter readings of the modules selected elsewhere in the main window, in three
 * modes picked by the range combo box. The first letter of ActualFilterBlockType chooses the mode.
 * "xx" binds the latest values per module (dtBtrMax). An "r" type binds per-module min/max rows
 * for one time block (dtBtrMinMaxView) and adds an average row in dgvSum. An "l" type lists raw
 * entries through a virtual-mode grid fed from dtBtrView, filled in blocks by tmrReload. Init
 * builds the columns and sets Updating so nothing loads early; RefreshData(user, force) checks
 * rights and writes the permitted module IDs into a server session that every later query reads
 * through SessionID. RefreshData(bool) then fills the tables for FilterStart..FilterEnd, which the
 * toolbar moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using ValsaRa;
using System.Reflection;

namespace MEKM3
{
    /// <summary>Zeigt alle Betriebsstunden an oder gibt sie zum Löschen frei</summary>
    public partial class ctrlModulBtr : InitTransModul
    {

        //alle benötigten Rechte werden beim ersten Aufruf ermittelt und gemerkt
        protected MekmSession.Session session;

        //Verhindert die Ausführung von Methoden bevor das Form vollständig initialisiert ist
        private Boolean Updating = false;

        //Datentpabellen
        private Byte[] BtrMaxTimestamp = new Byte[8];
        /// <summary>
        /// Time of the oldest entry in the current session's modules, read in RefreshData and again
        /// after a range delete; it stays Globals.NullDate when the query throws or returns no
        /// DateTime, and comparing it with FilterStart decides whether Prev and First are enabled.
        /// </summary>
        private DateTime OldestBtrEntry = Globals.NullDate;
        /// <summary>
        /// One more than the configured limit, because the extra row is the red "..." marker drawn
        /// by CellFormatting; with a limit of 1,000,000 the virtual grid is capped at 1,000,001
        /// rows and row index 1,000,000 becomes the marker.
        /// </summary>
        private readonly int MaxLoadValue = MekmGlobalSettings.GlobalSettings.BtrViewLimit + 1;
        /// <summary>
        /// Copied from the database config in Init; Both shows both counter families, BtrOnly hides
        /// every column whose name contains "EffValue", EffectiveOnly hides every column whose name
        /// contains "BtrValue".
        /// </summary>
        private MekmDsysConfig.ViewCounterTypes LocalViewCounterType = MekmDsysConfig.ViewCounterTypes.Both;

        /// <summary>
        /// Raw entries for the "l" modes; it grows block by block through Preload, its DefaultView
        /// sort is set in SwitchViewMode, and CellValueNeeded reads it by row index, so DefaultView
        /// order is the row order of the grid.
        /// </summary>
        private DataSetDl.DlBtrViewDataTable dtBtrView = new DataSetDl.DlBtrViewDataTable();
        /// <summary>
        /// Latest value per module for the "xx" mode, bound directly as DataSource of dgvData.
        /// </summary>
        private DataSetDl.DlBtrMaxDataTable dtBtrMax = new DataSetDl.DlBtrMaxDataTable();
        /// <summary>
        /// Per-module min/max rows for the "r" modes, bound directly as DataSource of dgvData.
        /// </summary>
        private DataSetDl.DlBtrMinMaxViewDataTable dtBtrMinMaxView = new DataSetDl.DlBtrMinMaxViewDataTable();
        /// <summary>
        /// Same schema as dtBtrMinMaxView but holds only the average row from FillByAvg; it is the
        /// DataSource of dgvSum, whose columns line up index by index with dgvData.
        /// </summary>
        private DataSetDl.DlBtrMinMaxViewDataTable dtBtrMinMaxAvgView = new DataSetDl.DlBtrMinMaxViewDataTable();

        //Spaltendefinitionen
        private RwDataGridViewImageTextListColumn<Guid> colModulID;
        /// <summary>
        /// Hidden column carrying the module type number; CellFormatting reads it per row to blank
        /// the effective-counter columns of modules whose type has no effective counter.
        /// </summary>
        private DataGridViewTextBoxColumn colModulType;
        private DataGridViewTextBoxColumn colOrderID;
        private DataGridViewTextBoxColumn colStat;
        private DataGridViewTextBoxColumn colBtrTime;
        private DataGridViewTextBoxColumn colMinBtrTime;
        private DataGridViewTextBoxColumn colMaxBtrTime;
        private DataGridViewTextBoxColumn colTimeSpan;
        private DataGridViewTextBoxColumn colBtrValue;
        private DataGridViewTextBoxColumn colEffBtrValue;
        private DataGridViewTextBoxColumn colBtrValuePerDay;
        private DataGridViewTextBoxColumn colBtrValuePerWeek;
        private DataGridViewTextBoxColumn colBtrValuePerMonth;
        private DataGridViewTextBoxColumn colBtrValuePer3Month;
        private DataGridViewTextBoxColumn colBtrValuePerYear;
        private DataGridViewTextBoxColumn colEffBtrValuePerDay;
        private DataGridViewTextBoxColumn colEffBtrValuePerWeek;
        private DataGridViewTextBoxColumn colEffBtrValuePerMonth;
        private DataGridViewTextBoxColumn colEffBtrValuePerYear;
        private DataGridViewTextBoxColumn colEffBtrValuePer3Month;
        /// <summary>
        /// Each of these three arrays holds five columns and exists only when
        /// AutoSums.UserBtr.Valid; CellFormatting does arithmetic on their column indices, so their
        /// add order in AddColumns must not change.
        /// </summary>
        private DataGridViewTextBoxColumn[] colUserBtrStat;
        private DataGridViewTextBoxColumn[] colUserBtrValue;
        private DataGridViewTextBoxColumn[] colEffUserBtrValue;
        /// <summary>
        /// Last column with Fill sizing; it takes up leftover width and CellValueNeeded returns an
        /// empty string for it.
        /// </summary>
        private DataGridViewTextBoxColumn colDummy;
        /// <summary>
        /// Sort column and direction applied by ApplySort after each filter change; Init sets
        /// module ascending, and a change of mode letter switches between module ascending and time
        /// descending.
        /// </summary>
        private DataGridViewColumn SortColumn = null;
        private System.Windows.Forms.SortOrder SortColumnOrder = System.Windows.Forms.SortOrder.None;

        /// <summary>
        /// Parallel arrays indexed by the combo box SelectedIndex: FilterBlockCount gives the block
        /// count and FilterBlockType the two-letter type; both are filled in SetToolStripIcons.
        /// </summary>
        private int[] FilterBlockCount = null;
        private String[] FilterBlockType = null;
        /// <summary>
        /// Combo index of the user-defined range entry ("lu"), used by btnUserDefinedRange_Click to
        /// reselect it.
        /// </summary>
        private int UserDefinedIndexValue = 0;
        private Font boldFont;

        /// <summary>
        /// Local-time filter bounds, converted with ToUniversalTime for every query; FilterEnd is
        /// an exclusive end (the label shows one second before it) and Globals.MaxDate means
        /// open-ended up to now.
        /// </summary>
        private DateTime FilterStart = Globals.NullDate;
        private DateTime FilterEnd = Globals.MaxDate;
        /// <summary>
        /// First letter picks the mode ('x', 'r' or 'l'), second letter the unit (d, w, m, y), "lu"
        /// a typed range and "la" everything; the "xx" start value matches combo index 0.
        /// </summary>
        private int ActualFilterBlockCount = 1;
        private String ActualFilterBlockType = "xx";

        private Dictionary<Guid, String> SpecialEvents1 = new Dictionary<Guid, string>();
        private Dictionary<Guid, String> SpecialEvents2 = new Dictionary<Guid, string>();

        /// <summary>
        /// Background colors of the switch-on hour and effective hour column families in both
        /// grids.
        /// </summary>
        private Color BackColorBtr = Color.AliceBlue;
        private Color BackColorEff = Color.PapayaWhip;
        /// <summary>
        /// Rights cache filled by SetSoftwareRights; mayViewPart false shows the no-rights page,
        /// mayViewAll false restricts the session to modules with the view scope right and shows
        /// the partial-rights banner.
        /// </summary>
        SoftwareUser actualSoftwareUser = null;
        bool mayViewAll = true;
        bool mayViewPart = true;
        /// <summary>
        /// Admin mode shows the OrderID and Stat columns, keeps row selections and is passed to the
        /// delete dialog.
        /// </summary>
        private Boolean localAdminMode = false;
        /// <summary>
        /// Set when a new user or a forced reload arrives while the control is not activated, so
        /// the next activated call does the full reload instead of the light one.
        /// </summary>
        private Boolean SaveForceReload = false;
        /// <summary>
        /// True only during btnExportToExcel_Click; CellFormatting then writes full dates and
        /// LocalFormatBtr drops the hour unit.
        /// </summary>
        private Boolean ExcelExportRunning = false;
        /// <summary>
        /// Key under which the dgvData layout is saved and restored; Init gives each view counter
        /// type its own key so their column sets do not overwrite each other.
        /// </summary>
        private String CenterName = "BtrView";
        /// <summary>
        /// Scopes seen at the last rights check; ActualScopesEqual compares them with the current
        /// selection to skip a recheck.
        /// </summary>
        private List<Guid> actualScopes = new List<Guid>();

        /// <summary>
        /// Highest row index the virtual grid has asked for; tmrReload keeps calling Preload until
        /// dtBtrView holds more rows than this.
        /// </summary>
        internal int prelaodTo = -1;
        private Boolean autoPreloadAll;
        /// <summary>
        /// True while the list row count is capped at MaxLoadValue, which makes the last row the
        /// "..." marker.
        /// </summary>
        private Boolean MaxLoad = false;

        /// <summary>
        /// Takes admin mode from the global settings.
        /// </summary>
        public ctrlModulBtr() : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
        {
        }

        /// <summary>
        /// Outside design mode and pretranslation the UI is not built here; InitializeComponent and
        /// the column setup run later in Init.
        /// </summary>
        public ctrlModulBtr(bool AdminMode)
        {
            // Damit dieser Teil des Hauptfensters in Designer dargestellt wird
            // muss der Aufruf der InitializeComponent() immer ausgeführt werden
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                //
                // This call is required by the Windows.Forms Designer.
                //
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    // Pretranslation builds the columns with pretranslate true, which returns
                    // before the user counter columns so no database is touched.
                    Translate();
                    localAdminMode = AdminMode;
                    boldFont = new Font(dgvData.Font, FontStyle.Bold);
                    AddColumns(dgvData, true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                // Only the flag is stored; AddColumns and SwitchViewMode read it later.
                localAdminMode = AdminMode;
                // Dieser Teil wird im Hauptfenster beim Laden gebraucht
            }
        }
        public Boolean LocalAdminMode
        {
            // Read-only; set once in the constructor.
            get { return localAdminMode; }
        }

        /// <summary>
        /// Registers each message key with its German default; later Translate(key, default) calls
        /// in the delete and load paths fetch the text under the same key.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("DeleteBtr", "Betriebsstunden löschen");
            Translate("NoModulesSelected", "Es sind keine Module ausgewählt!\nWählen Sie zuerst ein Modul in der Baumansicht aus.");
            Translate("NoRightForThisModul", "Sie haben nicht das notwendige Bedienrecht\num Betriebsstunden-Einträge dieses Moduls zu löschen!");
            Translate("NoRightForAllModules", "Sie haben nicht das notwendige Bedienrecht\num Betriebsstunden-Einträge aller ausgewählter Module zu löschen!");
            Translate("DeleteOlderBtrQuestion", "Alle Betriebsstunden-Daten der angezeigten\nModule löschen, die älter sind als:");
            Translate("DeleteSingleBtr", "Einzelnen Betriebsstundeneintrag löschen");
            Translate("DeleteBtrAt", "Ausgewählten Betriebsstundeneintrag vom {0} löschen?");
            Translate("DeleteBtrError", "Fehler beim Löschen des Eintrags!");
            Translate("NoDataFound", "Im angegebenen Bereich sind\nkeine Daten zum Löschen vorhanden.");
            Translate("DeleteBtrQuestion", "{0} Zähler-Stände\naus {1} Modulen löschen?");
            Translate("Average", "Durchschnitt:");
            Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus");
            Translate("ManualBtr", "Manuelle Betriebsstundeneingabe");
            Translate("BtrTimeExists", "Zum angegebenen Zeitpunkt existiert bereits ein Betriebsstundenwert.");
            Translate("OverwriteBtr", "Soll dieser Wert jetzt überschrieben werden?");

        }

        protected override void InitDispose()
        {
            // The grid and notify handlers are attached in Init, so they are removed only when
            // Init has run; removing the Notify handler stops the notify client from calling into
            // this control after disposal.
            if (Initialized)
            {
                dgvData.CellFormatting -= new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
                dgvData.ColumnWidthChanged -= new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                if (Database != null && Database.MekmNotifyClient != null)
                    Database.MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }

            // The session is created in Init and owned by this control, so it is disposed here and
            // the field nulled, which tmrReload_Tick checks.
            if (session != null)
            {
                session.Dispose();
                session = null;
            }
            base.InitDispose();
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // The UI is built here rather than in the constructor; everything below depends on the
            // designer fields existing.
            InitializeComponent();
            Translate(true);

            try
            {
                // Fills the {0} placeholder with the limit using the "0,0" pattern, so 1000000
                // prints with group separators of the current culture.
                lblViewOnlyOneMillion.Text = String.Format(lblViewOnlyOneMillion.Text, MekmGlobalSettings.GlobalSettings.BtrViewLimit.ToString("0,0"));
                // Only BtrOnly and EffectiveOnly rename the grids and CenterName; Both keeps the
                // designer names and the "BtrView" key.
                switch(Database.DsysConfig.ViewCounterType)
                {
                    case MekmDsysConfig.ViewCounterTypes.BtrOnly:
                        dgvData.Name = "dgvDataBtrOnly";
                        dgvSum.Name = "dgvSumBtrOnly";
                        CenterName = "BtrViewBtrOnly";
                        break;
                    case MekmDsysConfig.ViewCounterTypes.EffectiveOnly:
                        dgvData.Name = "dgvDataEffOnly";
                        dgvSum.Name = "dgvSumEffOnly";
                        CenterName = "BtrViewEffOnly";
                        break;
                }
                // Blocks RefreshData while the combo index and columns are set up below, because
                // those steps raise events that would otherwise start queries before the session
                // and columns are ready.
                Updating = true;
                toolCmbHistTime.ToolTipText = MekmTranslator.DialogTranslations.ViewHistRangeSize;
                toolLabelFilterRange.ToolTipText = MekmTranslator.DialogTranslations.ViewHistRange;
                toolBtnFirst.ToolTipText = MekmTranslator.DialogTranslations.ViewHistFirst;
                toolBtnPrev.ToolTipText = MekmTranslator.DialogTranslations.ViewHistPrev;
                toolBtnNext.ToolTipText = MekmTranslator.DialogTranslations.ViewHistNext;
                toolBtnLast.ToolTipText = MekmTranslator.DialogTranslations.ViewHistLast;
                lblNoRight.Text = MekmTranslator.CommonTranslations.NoViewRight;

                // The session lives on the database connection; its SessionID is passed to every
                // fill, count and delete query below.
                session = new MekmSession.Session(Database.Connection);
                // Server notifications arrive here and end in a refresh through tmrRefresh.
                Database.MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
                //Icons hinzufügen
                SetToolStripIcons();
                // Bold variant of the grid font, used by CellFormatting for SetBtr rows and signed
                // values.
                boldFont = new Font(dgvData.Font, FontStyle.Bold);

                // Row height follows the icon height plus 4 pixels; row auto-sizing stays off
                // during setup and is switched to DisplayedCells further down.
                dgvSum.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvSum.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvSum.AutoGenerateColumns = false;
                dgvSum.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                // dgvSum gets the same column set as dgvData via AddColumns, so column i means the
                // same field in both grids; RefreshData copies visibility and width by index and
                // the change handlers look columns up by name.
                dgvSum.DataSource = dtBtrMinMaxAvgView;
                AddColumns(dgvSum, false);
                // Both grids share one formatting handler, which branches on the sender.
                dgvSum.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);

                // Extra trailing column as wide as a vertical scroll bar, shown only while dgvData
                // is scrolled horizontally (see dgvData_Scroll and dgvSum_SizeChanged).
                DataGridViewTextBoxColumn colDummy2 = new DataGridViewTextBoxColumn();
                colDummy2.Name = "Dummy2";
                colDummy2.HeaderText = "";
                colDummy2.Width = SystemInformation.VerticalScrollBarWidth;
                colDummy2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                colDummy2.Visible = false;
                dgvSum.Columns.Add(colDummy2);

                // Must be set before the loops below, which hide columns by counter type.
                LocalViewCounterType = Database.DsysConfig.ViewCounterType;
                // kleine Anpassung und alles löschbar machen, insbesondere Sortierung löschen
                foreach (DataGridViewColumn c in dgvSum.Columns)
                {
                    // Sum columns cannot be resized by the user; their widths are copied from
                    // dgvData.
                    if (c.Name != "Dummy") c.Resizable = DataGridViewTriState.False;
                    if (c.Name != "ModulID") c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // A blank header also keeps the column out of the column menu, because
                    // AddToolStripMenueItems skips columns with an empty HeaderText.
                    if (c.Name.Contains("BtrValue") && LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.EffectiveOnly)
                    {
                        c.HeaderText = "";
                        c.Visible = false;
                    }
                    if (c.Name.Contains("EffValue") && LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.BtrOnly)
                    {
                        c.HeaderText = "";
                        c.Visible = false;
                    }
                    // The sum row is a single line, so none of its columns sort.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dgvData.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                // Combo index 0 is the "xx" mode, so the latest-values table is bound first.
                dgvData.DataSource = dtBtrMax;
                AddColumns(dgvData, false);
                // kleine Anpassung und alles löschbar machen, insbesondere Sortierung löschen
                foreach (DataGridViewColumn c in dgvData.Columns)
                {
                    // ModulID and Stat stay left-aligned; all other columns are right-aligned
                    // numbers or times.
                    if (c.Name != "ModulID" && c.Name != "Stat") c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (c.Name.Contains("BtrValue") && LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.EffectiveOnly)
                    {
                        c.HeaderText = "";
                        c.Visible = false;
                    }
                    if (c.Name.Contains("EffValue") && LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.BtrOnly)
                    {
                        c.HeaderText = "";
                        c.Visible = false;
                    }
                    // Programmatic sorting means a header click never sorts by itself; order comes
                    // only from ApplySort and the DataView sort.
                    c.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Row auto-sizing is switched on only after all columns exist.
                dgvSum.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

                // Applies headers, saved layout and counter-type hiding before the column menu is
                // built from the headers.
                SwitchViewMode(dgvData);
                AddToolStripMenueItems(dgvData.Columns);

                // Attached after the layout is restored, so the setup steps above do not trigger a
                // save of the layout.
                dgvData.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
                dgvData.ColumnStateChanged += new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

                // Initial sort for the "xx" mode that index 0 selects.
                SortColumn = colModulID;
                SortColumnOrder = System.Windows.Forms.SortOrder.Ascending;

                // Raises toolCmbHistTime_SelectedIndexChanged, which sets the "xx" type and
                // filter; its RefreshData call returns at once because Updating is still true.
                toolCmbHistTime.SelectedIndex = 0;
                CalcDefaultFilter();
                SetFilterRangeText();
                Updating = false;
                //Ist wichtig, dass es erst hier passiert
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even if a step above throws.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Adds every column to the given grid in a fixed order; that order sets the column indices
        /// which CellFormatting, TranslateColumns(0..colEffBtrValuePerYear.Index) and the dgvSum
        /// index copy rely on.
        /// </summary>
        private void AddColumns(RwDataGridView dgv, Boolean pretranslate)
        {
            // This local shadows the colModulID field, so the field keeps pointing to the dgvData
            // column; in the sum grid the column shows the Name field of the average row and
            // starts hidden.
            if (dgv == dgvSum)
            {
                DataGridViewTextBoxColumn colModulID = new DataGridViewTextBoxColumn();
                colModulID.Name = "ModulID";
                colModulID.HeaderText = "Modul";
                colModulID.ReadOnly = true;
                colModulID.DataPropertyName = "Name";
                colModulID.Visible = false;
                colModulID.DefaultCellStyle.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Bold);
                dgv.Columns.Add(colModulID);
                colModulID.Frozen = true;

            }
            else
            {
                // For dgvData the module column stores the module Guid and looks up name and icon
                // in the Modules table; without a database both lookups are null.
                colModulID = new RwDataGridViewImageTextListColumn<Guid>();
                colModulID.Name = "ModulID";
                colModulID.HeaderText = "Modul";
                colModulID.ReadOnly = true;

                // ImageList zum lookup in den DB-Icons
                colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;

                // Einstellung für ItemText und Item Icon Value Lookup
                colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
                // Names the Modules columns that supply the display text and the icon key.
                colModulID.DataTableExternal_PropertyName_Text = "Name";
                colModulID.DataTableExternal_PropertyName_Icon = "Icon";
                colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X"; //Dim prefix icon if IsValid equals this value
                colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid"; //Item property for test feature

                // Unknown module IDs show no error text, only the unknown-module icon.
                colModulID.DataErrorText = "";
                colModulID.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

                colModulID.DataPropertyName = "ModulID";
                dgv.Columns.Add(colModulID);
                // Setting Frozen freezes this column and all columns left of it in display order.
                colModulID.Frozen = true;
            }

            // Hidden helper column; CellFormatting reads it per row.
            colModulType = new DataGridViewTextBoxColumn();
            colModulType.Name = "ModulType";
            colModulType.HeaderText = "";
            colModulType.ReadOnly = true;
            colModulType.DataPropertyName = "ModulType";
            colModulType.Visible = false;
            dgv.Columns.Add(colModulType);


            // Outside admin mode the header is blank and the column hidden, which also keeps it
            // out of the column menu.
            colOrderID = new DataGridViewTextBoxColumn();
            colOrderID.Name = "OrderID";
            colOrderID.HeaderText = (localAdminMode ? "OrderID" : "");
            colOrderID.ReadOnly = true;
            colOrderID.DataPropertyName = "OrderID";
            colOrderID.Visible = localAdminMode;
            dgv.Columns.Add(colOrderID);

            // Holds the entry state; CellFormatting turns its value into short labels such as
            // "BTR" or "OFF" and uses it to pick bold or signed output.
            colStat = new DataGridViewTextBoxColumn();
            colStat.Name = "Stat";
            colStat.HeaderText = (localAdminMode ? "Type" : "");
            colStat.ReadOnly = true;
            colStat.DataPropertyName = "Stat";
            colStat.Visible = localAdminMode;
            dgv.Columns.Add(colStat);

            // Entry time; in the list view it is the leading key of the DefaultView sort.
            colBtrTime = new DataGridViewTextBoxColumn();
            colBtrTime.Name = "BtrTime";
            colBtrTime.HeaderText = "Zeitpunkt";
            colBtrTime.ReadOnly = true;
            colBtrTime.DataPropertyName = "BtrTime";
            colBtrTime.DefaultCellStyle.Format = "dd.MM.yyyy HH.mm.ss";
            dgv.Columns.Add(colBtrTime);
            // Freezing the time column also freezes ModulType, OrderID and Stat, which lie to its
            // left.
            colBtrTime.Frozen = true;

            // In the sum grid this column is bound to the OrderID field of the average row and is
            // formatted by CellFormatting as a module count, for example 3 becomes "3 " plus the
            // translated plural for modules.
            if (dgv == dgvSum)
            {
                colMinBtrTime = new DataGridViewTextBoxColumn();
                colMinBtrTime.Name = "MinBtrTime";
                colMinBtrTime.HeaderText = "von";
                colMinBtrTime.ReadOnly = true;
                colMinBtrTime.DataPropertyName = "OrderID";
                dgv.Columns.Add(colMinBtrTime);
            }
            else
            {
                // In dgvData it shows the first time of the block and starts hidden; only the "r"
                // mode gives it a header.
                colMinBtrTime = new DataGridViewTextBoxColumn();
                colMinBtrTime.Name = "MinBtrTime";
                colMinBtrTime.HeaderText = "von";
                colMinBtrTime.Visible = false;
                colMinBtrTime.ReadOnly = true;
                colMinBtrTime.DataPropertyName = "MinBtrTime";
                colMinBtrTime.DefaultCellStyle.Format = "dd.MM.yyyy HH.mm.ss";
                dgv.Columns.Add(colMinBtrTime);
            }

            // Last time of the block; like the other min/max columns it gets a blank header
            // outside the "r" mode.
            colMaxBtrTime = new DataGridViewTextBoxColumn();
            colMaxBtrTime.Name = "MaxBtrTime";
            colMaxBtrTime.HeaderText = "bis";
            colMaxBtrTime.Visible = false;
            colMaxBtrTime.ReadOnly = true;
            colMaxBtrTime.DataPropertyName = "MaxBtrTime";
            colMaxBtrTime.DefaultCellStyle.Format = "dd.MM.yyyy HH.mm.ss";
            dgv.Columns.Add(colMaxBtrTime);

            // Length of the data range in days, shown with two decimals and the translated day
            // unit.
            colTimeSpan = new DataGridViewTextBoxColumn();
            colTimeSpan.Name = "TimeSpan";
            colTimeSpan.HeaderText = "Daten über";
            colTimeSpan.Visible = false;
            colTimeSpan.ReadOnly = true;
            colTimeSpan.DataPropertyName = "TimespanInDays";
            colTimeSpan.DefaultCellStyle.Format = "0.00 " + MekmTranslator.CommonTranslations.Days;
            colTimeSpan.DefaultCellStyle.BackColor = Color.MistyRose;
            dgv.Columns.Add(colTimeSpan);

            // Switch-on counter value; long values are turned into text by LocalFormatBtr in
            // CellFormatting.
            colBtrValue = new DataGridViewTextBoxColumn();
            colBtrValue.Name = "BtrValue";
            colBtrValue.HeaderText = "Einschalt-\nstunden";
            colBtrValue.ReadOnly = true;
            colBtrValue.DataPropertyName = "RuntimeCounter";
            colBtrValue.DefaultCellStyle.BackColor = BackColorBtr;
            dgv.Columns.Add(colBtrValue);

            // Effective counter value; CellFormatting blanks it for module types without an
            // effective counter.
            colEffBtrValue = new DataGridViewTextBoxColumn();
            colEffBtrValue.Name = "EffValue";
            colEffBtrValue.HeaderText = "Nutzungs-\nstunden";
            colEffBtrValue.ReadOnly = true;
            colEffBtrValue.DataPropertyName = "EffectiveCounter";
            colEffBtrValue.DefaultCellStyle.BackColor = BackColorEff;
            dgv.Columns.Add(colEffBtrValue);

            // Per-day rate; CellFormatting prints it as is, truncated to whole seconds.
            colBtrValuePerDay = new DataGridViewTextBoxColumn();
            colBtrValuePerDay.Name = "BtrValuePerDay";
            colBtrValuePerDay.HeaderText = "Einschalt pro Tag";
            colBtrValuePerDay.Visible = false;
            colBtrValuePerDay.ReadOnly = true;
            colBtrValuePerDay.DataPropertyName = "RuntimePerDay";
            colBtrValuePerDay.DefaultCellStyle.BackColor = BackColorBtr;
            dgv.Columns.Add(colBtrValuePerDay);

            colEffBtrValuePerDay = new DataGridViewTextBoxColumn();
            colEffBtrValuePerDay.Name = "EffValuePerDay";
            colEffBtrValuePerDay.HeaderText = "Nutzung pro Tag";
            colEffBtrValuePerDay.Visible = false;
            colEffBtrValuePerDay.ReadOnly = true;
            colEffBtrValuePerDay.DataPropertyName = "EffectivePerDay";
            colEffBtrValuePerDay.DefaultCellStyle.BackColor = BackColorEff;
            dgv.Columns.Add(colEffBtrValuePerDay);

            // The week, month, quarter and year columns all bind the same per-day field and are
            // scaled in CellFormatting by 7, 30.4375, 91.3125 and 365.25 days.
            colBtrValuePerWeek = new DataGridViewTextBoxColumn();
            colBtrValuePerWeek.Name = "BtrValuePerWeek";
            colBtrValuePerWeek.HeaderText = "Einschalt pro Woche";
            colBtrValuePerWeek.Visible = false;
            colBtrValuePerWeek.ReadOnly = true;
            colBtrValuePerWeek.DataPropertyName = "RuntimePerDay";
            colBtrValuePerWeek.DefaultCellStyle.BackColor = BackColorBtr;
            dgv.Columns.Add(colBtrValuePerWeek);

            colEffBtrValuePerWeek = new DataGridViewTextBoxColumn();
            colEffBtrValuePerWeek.Name = "EffValuePerWeek";
            colEffBtrValuePerWeek.HeaderText = "Nutzung pro Woche";
            colEffBtrValuePerWeek.Visible = false;
            colEffBtrValuePerWeek.ReadOnly = true;
            colEffBtrValuePerWeek.DataPropertyName = "EffectivePerDay";
            colEffBtrValuePerWeek.DefaultCellStyle.BackColor = BackColorEff;
            dgv.Columns.Add(colEffBtrValuePerWeek);

            colBtrValuePerMonth = new DataGridViewTextBoxColumn();
            colBtrValuePerMonth.Name = "BtrValuePerMonth";
            colBtrValuePerMonth.HeaderText = "Einschalt pro Monat";
            colBtrValuePerMonth.Visible = false;
            colBtrValuePerMonth.ReadOnly = true;
            colBtrValuePerMonth.DataPropertyName = "RuntimePerDay";
            colBtrValuePerMonth.DefaultCellStyle.BackColor = BackColorBtr;
            dgv.Columns.Add(colBtrValuePerMonth);

            colEffBtrValuePerMonth = new DataGridViewTextBoxColumn();
            colEffBtrValuePerMonth.Name = "EffValuePerMonth";
            colEffBtrValuePerMonth.HeaderText = "Nutzung pro Monat";
            colEffBtrValuePerMonth.Visible = false;
            colEffBtrValuePerMonth.ReadOnly = true;
            colEffBtrValuePerMonth.DataPropertyName = "EffectivePerDay";
            colEffBtrValuePerMonth.DefaultCellStyle.BackColor = BackColorEff;
            dgv.Columns.Add(colEffBtrValuePerMonth);

            colBtrValuePer3Month = new DataGridViewTextBoxColumn();
            colBtrValuePer3Month.Name = "BtrValuePer3Month";
            colBtrValuePer3Month.HeaderText = "Einschalt pro Quartal";
            colBtrValuePer3Month.Visible = false;
            colBtrValuePer3Month.ReadOnly = true;
            colBtrValuePer3Month.DataPropertyName = "RuntimePerDay";
            colBtrValuePer3Month.DefaultCellStyle.BackColor = BackColorBtr;
            dgv.Columns.Add(colBtrValuePer3Month);

            colEffBtrValuePer3Month = new DataGridViewTextBoxColumn();
            colEffBtrValuePer3Month.Name = "EffValuePer3Month";
            colEffBtrValuePer3Month.HeaderText = "Nutzung pro Quartal";
            colEffBtrValuePer3Month.Visible = false;
            colEffBtrValuePer3Month.ReadOnly = true;
            colEffBtrValuePer3Month.DataPropertyName = "EffectivePerDay";
            colEffBtrValuePer3Month.DefaultCellStyle.BackColor = BackColorEff;
            dgv.Columns.Add(colEffBtrValuePer3Month);

            colBtrValuePerYear = new DataGridViewTextBoxColumn();
            colBtrValuePerYear.Name = "BtrValuePerYear";
            colBtrValuePerYear.HeaderText = "Einschalt pro Jahr";
            colBtrValuePerYear.Visible = false;
            colBtrValuePerYear.ReadOnly = true;
            colBtrValuePerYear.DataPropertyName = "RuntimePerDay";
            colBtrValuePerYear.DefaultCellStyle.BackColor = BackColorBtr;
            dgv.Columns.Add(colBtrValuePerYear);

            colEffBtrValuePerYear = new DataGridViewTextBoxColumn();
            colEffBtrValuePerYear.Name = "EffValuePerYear";
            colEffBtrValuePerYear.HeaderText = "Nutzung pro Jahr";
            colEffBtrValuePerYear.Visible = false;
            colEffBtrValuePerYear.ReadOnly = true;
            colEffBtrValuePerYear.DataPropertyName = "EffectivePerDay";
            colEffBtrValuePerYear.DefaultCellStyle.BackColor = BackColorEff;
            dgv.Columns.Add(colEffBtrValuePerYear);

            // Für die Defineszeit auf einen DB Connect verzichten um Zeit zu sparen
            if (pretranslate) return;

            // User counter columns exist only when the UserBtr auto-sum is valid; all later code
            // that touches colUserBtrValue and colEffUserBtrValue checks the same flag.
            if (Database == null | pretranslate || Database.AutoSums.UserBtr.Valid)
            {
                // Five counters, each with a switch-on column, an effective column and a state
                // column.
                colUserBtrStat = new DataGridViewTextBoxColumn[5] { new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn() };
                colUserBtrValue = new DataGridViewTextBoxColumn[5] { new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn() };
                colEffUserBtrValue = new DataGridViewTextBoxColumn[5] { new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn() };
                // Adds switch-on and effective columns alternately, Btr1, Eff1, Btr2 … Eff5, so
                // one counter's pair spans two indices; CellFormatting divides the offset by 2 to
                // get the counter number.
                for (int i = 0; i < 5; i++)
                {
                    colUserBtrValue[i].Name = "UserBtrValue" + (i + 1).ToString();
                    // A counter without a configured name gets a blank header and stays hidden, so
                    // it never appears in the column menu.
                    if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] != "")
                    {
                        colUserBtrValue[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] + " " + MekmTranslator.CommonTranslations.Einschaltstunden;
                    }
                    else
                    {
                        colUserBtrValue[i].HeaderText = "";
                        colUserBtrValue[i].Visible = false;
                    }
                    // Keeps the header text in Tag.
                    colUserBtrValue[i].Tag = colUserBtrValue[i].HeaderText;
                    colUserBtrValue[i].ReadOnly = true;
                    colUserBtrValue[i].DataPropertyName = "Btr" + (i + 1).ToString();
                    dgv.Columns.Add(colUserBtrValue[i]);
                    colEffUserBtrValue[i].Name = "UserEffValue" + (i + 1).ToString();
                    if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] != "")
                    {
                        colEffUserBtrValue[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] + " " + MekmTranslator.CommonTranslations.Nutzungsstunden;
                    }
                    else
                    {
                        colEffUserBtrValue[i].HeaderText = "";
                        colEffUserBtrValue[i].Visible = false;
                    }
                    colEffUserBtrValue[i].Tag = colEffUserBtrValue[i].HeaderText;
                    colEffUserBtrValue[i].ReadOnly = true;
                    colEffUserBtrValue[i].DataPropertyName = "Eff" + (i + 1).ToString();
                    colEffUserBtrValue[i].DefaultCellStyle.BackColor = BackColorEff;
                    dgv.Columns.Add(colEffUserBtrValue[i]);
                }
                // State columns come after all ten value columns, in counter order; they stay
                // hidden and only color the value cells.
                for (int i = 0; i < 5; i++)
                {
                    colUserBtrStat[i].Name = "UserBtrStat" + (i + 1).ToString();
                    colUserBtrStat[i].HeaderText = "";
                    colUserBtrStat[i].ReadOnly = true;
                    colUserBtrStat[i].DataPropertyName = "Btr" + (i + 1).ToString() + "Stat";
                    colUserBtrStat[i].Visible = false;
                    dgv.Columns.Add(colUserBtrStat[i]);
                }
            }


            // Added last so it always sits at the right edge and fills spare width.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns.Add(colDummy);
        }

        /// <summary>
        /// Saves the dgvData layout on every visibility change and copies the new state to the sum
        /// column of the same name while dgvSum is shown.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
            if (dgvSum.Visible)
            {
                dgvSum.Columns[e.Column.Name].Visible = e.Column.Visible;
                dgvSum.Columns[e.Column.Name].Width = e.Column.Width;
            }
        }

        /// <summary>
        /// Saves the layout on each width change and keeps the sum column of the same name at the
        /// same width.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
            if (dgvSum.Visible)
            {
                dgvSum.Columns[e.Column.Name].Width = e.Column.Width;
            }
        }

        /// <summary>
        /// Turns raw cell values into display text for both grids; the checks run in order, and
        /// several branches return early once a value is final.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            //MaxLoad-Zeile ist unabhängig von der gesetzten View
            if (MaxLoad && e.RowIndex == MaxLoadValue - 1)
            {
                // Marker row that stands for all entries beyond the display limit.
                e.Value = "...";
                e.CellStyle.BackColor = Color.Red;
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                e.FormattingApplied = true;
                return;
            }

            RwDataGridView dgv = (RwDataGridView)sender;
            // State column of dgvData: each known state value becomes a short label, other values
            // print as their number.
            if (e.Value != null && e.Value.GetType() != typeof(DBNull) && (dgv == dgvData) && e.ColumnIndex == colStat.Index)
            {
                switch ((BtrStateTypes)e.Value)
                {
                    case BtrStateTypes.BtrNewValue: e.Value = "BTR"; break;         // normaler Betriebsstunden-Eintrag 
                    case BtrStateTypes.BtrNewValue3: e.Value = "BTR"; break;
                    case BtrStateTypes.BtrValueSetRel: e.Value = "Set UserBTR"; break;
                    case BtrStateTypes.SetBtr: e.Value = "SET"; break;
                    case BtrStateTypes.BtrValuePowerOff: e.Value = "OFF"; break;
                    case BtrStateTypes.BtrValuePowerOn: e.Value = "ON"; break;
                    case BtrStateTypes.BtrValueCyclic: e.Value = "Cyclic"; break;
                    case BtrStateTypes.BtrOldValue: e.Value = "BTR-X"; break;      // unbekannter Stand
                    case BtrStateTypes.BtrValuePowerOffBeforeMidnight: e.Value = "OFF-0"; break;
                    case BtrStateTypes.BtrValueManualPowerOff: e.Value = "OFF-X"; break;
                    case BtrStateTypes.BtrValueManualPowerOn: e.Value = "ON-X"; break;
                    case BtrStateTypes.BtrValueCyclicMidnight: e.Value = "Cyclic-0"; break;
                    case BtrStateTypes.FirstRelative: e.Value = "Relativ"; break;
                    default: e.Value = e.Value.ToString(); break;
                }
                e.FormattingApplied = true;
                return;
            }
            // Effective columns of dgvData are blank for modules whose type reports no effective
            // counter; a missing or non-int type falls back to PossiblePropertiesNone.
            if ((dgv == dgvData) && (dgv.Columns[e.ColumnIndex].Name.StartsWith("Eff")))
            {
                PossibleModulProperties ProMod;
                Object objModType = dgv.Rows[e.RowIndex].Cells[colModulType.Index].Value;
                if (objModType != null && objModType.GetType() == typeof(int))
                {
                    ProMod = GlobalModulTypes.GetPossibleProperties((int)objModType);
                }
                else
                {
                    ProMod = GlobalModulTypes.PossiblePropertiesNone;
                }
                if (!ProMod.HasEffectiveBtr)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                    return;
                }
            }
            // Sum row module count: 0 or less is blank, 1 uses the singular, larger values the
            // plural.
            if (dgv == dgvSum && colMinBtrTime.Visible && e.ColumnIndex == colMinBtrTime.Index && e.Value != null && e.Value.GetType() == typeof(int))
            {
                if ((int)e.Value <= 0) e.Value = "";
                else if ((int)e.Value == 1) e.Value = e.Value.ToString() + " " + MekmTranslator.CommonTranslations.Modul;
                else e.Value = e.Value.ToString() + " " + MekmTranslator.CommonTranslations.Modules;
                e.FormattingApplied = true;
            }
            // Dates equal to Globals.NullDate are blank; other dates are treated as UTC and shown
            // in local time.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                if ((DateTime)e.Value == Globals.NullDate)
                {
                    e.Value = "";
                }
                else
                {
                    DateTime lDateTime = ((DateTime)e.Value).ToLocalTime();
                    // In the time column a reading from today shows only the time of day, but
                    // never during Excel export, so exported cells always carry the date.
                    if (e.ColumnIndex == colBtrTime.Index && !ExcelExportRunning)
                    {
                        if (lDateTime.Date == DateTime.Today)
                        {
                            e.Value = lDateTime.ToLongTimeString();
                        }
                        else
                        {
                            e.Value = lDateTime.ToShortDateString() + " " + lDateTime.ToLongTimeString();
                        }
                    }
                    else
                    {
                        e.Value = lDateTime.ToShortDateString() + " " + lDateTime.ToLongTimeString();
                    }
                }
                e.FormattingApplied = true;
            }
            // Colors user counter cells from their state column: value 1 light blue, value 2
            // yellow.
            if (Database.AutoSums.UserBtr.Valid && e.ColumnIndex >= colUserBtrValue[0].Index && e.ColumnIndex <= colEffUserBtrValue[4].Index)
            {
                // Example: UserBtrValue1 at index 20 puts Eff2 at 23 and UserBtrStat1 at 30; (23 −
                // 20) / 2 = 1, plus 30 gives 31, the state column of counter 2.
                Int32 StatIndex = e.ColumnIndex - colUserBtrValue[0].Index; // attach ist Effektivstunden
                StatIndex /= 2; // entweder Btr oder Eff Spalte
                StatIndex += colUserBtrStat[0].Index; // nun der Statindex für den aktuellen Counter

                Object objStatWert = dgv.Rows[e.RowIndex].Cells[StatIndex].Value;
                if (objStatWert != null && objStatWert.GetType() == typeof(Byte))
                {
                    if ((Byte)objStatWert == 1)
                    {
                        e.CellStyle.BackColor = Color.LightBlue;
                        e.CellStyle.SelectionBackColor = Color.LightBlue;
                    }
                    else if ((Byte)objStatWert == 2)
                    {
                        e.CellStyle.BackColor = Color.Yellow;
                        e.CellStyle.SelectionBackColor = Color.Yellow;
                    }
                }
            }

            // Long values are counter seconds passed to LocalFormatBtr.
            if (e.Value != null && e.Value.GetType() == typeof(long))
            {
                if ((dgv == dgvData) && e.RowIndex >= 0)
                {
                    // In dgvData the entry state decides the style: SetBtr values are bold, and
                    // states of 30 or more get a sign prefix.
                    BtrStateTypes BtrType = (BtrStateTypes)dgv.Rows[e.RowIndex].Cells[colStat.Index].Value;
                    if (BtrType == BtrStateTypes.SetBtr)
                    {
                        e.CellStyle.Font = boldFont;
                    }
                    else if ((Int32)BtrType >= 30)
                    {
                        // Example: −3600 becomes "- " plus the text for 3600 seconds, in bold; 0
                        // becomes "± " plus the text for zero, in gray text.
                        if ((long)e.Value < 0)
                        {
                            e.Value = "- " + LocalFormatBtr((long)e.Value * -1);
                            e.CellStyle.Font = boldFont;
                        }
                        else if ((long)e.Value == 0)
                        {
                            e.Value = "± " + LocalFormatBtr(0);
                            e.CellStyle.ForeColor = SystemColors.GrayText;
                        }
                        else
                        {
                            e.Value = "+ " + LocalFormatBtr((long)e.Value);
                            e.CellStyle.Font = boldFont;
                        }
                        e.FormattingApplied = true;
                        return;
                    }
                }
                // Outside those states a negative counter is blank.
                if ((long)e.Value < 0)
                {
                    e.Value = "";
                }
                else
                {
                    e.Value = LocalFormatBtr((long)e.Value);
                }
                e.FormattingApplied = true;
            }

            // Per-day columns print the rate truncated to whole seconds; negative rates are blank.
            if (e.Value != null && e.Value.GetType() == typeof(double))
            {
                if ((colBtrValuePerDay.Visible && e.ColumnIndex == colBtrValuePerDay.Index) ||
                    (colEffBtrValuePerDay.Visible && e.ColumnIndex == colEffBtrValuePerDay.Index))
                {
                    if ((double)e.Value < 0) e.Value = "";
                    else e.Value = LocalFormatBtr((long)(double)e.Value);
                    e.FormattingApplied = true;
                }
            }

            // The per-day value is truncated before multiplying by 7, so 3599.9 gives 3599 × 7 =
            // 25193 seconds.
            if (e.Value != null && e.Value.GetType() == typeof(double))
            {
                if ((colBtrValuePerWeek.Visible && e.ColumnIndex == colBtrValuePerWeek.Index) ||
                    (colEffBtrValuePerWeek.Visible && e.ColumnIndex == colEffBtrValuePerWeek.Index))
                {
                    if ((double)e.Value < 0) e.Value = "";
                    else e.Value = LocalFormatBtr((long)(double)e.Value * 7);
                    e.FormattingApplied = true;
                }
            }

            // 30.4375 is 365.25 / 12 days; the product is truncated after multiplying, so 100.0
            // gives 3043 seconds.
            if (e.Value != null && e.Value.GetType() == typeof(double))
            {
                if ((colBtrValuePerMonth.Visible && e.ColumnIndex == colBtrValuePerMonth.Index) ||
                    (colEffBtrValuePerMonth.Visible && e.ColumnIndex == colEffBtrValuePerMonth.Index))
                {
                    if ((double)e.Value < 0) e.Value = "";
                    else e.Value = LocalFormatBtr((long)((double)e.Value * 30.4375));
                    e.FormattingApplied = true;
                }
            }

            // 91.3125 is 365.25 / 4 days per quarter.
            if (e.Value != null && e.Value.GetType() == typeof(double))
            {
                if ((colBtrValuePer3Month.Visible && e.ColumnIndex == colBtrValuePer3Month.Index) ||
                    (colEffBtrValuePer3Month.Visible && e.ColumnIndex == colEffBtrValuePer3Month.Index))
                {
                    if ((double)e.Value < 0) e.Value = "";
                    else e.Value = LocalFormatBtr((long)((double)e.Value * 91.3125));
                    e.FormattingApplied = true;
                }
            }

            // Per-year value uses 365.25 days.
            if (e.Value != null && e.Value.GetType() == typeof(double))
            {
                if ((colBtrValuePerYear.Visible && e.ColumnIndex == colBtrValuePerYear.Index) ||
                    (colEffBtrValuePerYear.Visible && e.ColumnIndex == colEffBtrValuePerYear.Index))
                {
                    if ((double)e.Value < 0) e.Value = "";
                    else e.Value = LocalFormatBtr((long)((double)e.Value * 365.25));
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Formats seconds with the user's counter format; during Excel export a trailing hour unit
        /// is removed and trailing spaces trimmed.
        /// </summary>
        private String LocalFormatBtr(long seconds)
        {
            String result = MekmUserSettings.UserSettings.FormatBtr(seconds);
            if (ExcelExportRunning && result.EndsWith(MekmTranslator.CommonTranslations.BtrHoursUnit))
            {
                result = result.Substring(0, result.Length - MekmTranslator.CommonTranslations.BtrHoursUnit.Length).TrimEnd();
            }

            return result;
        }

        /// <summary>
        /// Public refresh entry. While inactive it only records that a full reload is pending; when
        /// activated with the same user and no pending force it runs the light refresh; otherwise
        /// it rechecks rights, rebuilds the session and reloads.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {


            if (!Activated)
            {
                // A different user or a forced reload while hidden is kept in SaveForceReload for
                // the next activated call.
                if (!(softwareUser == actualSoftwareUser) | ForceReload) SaveForceReload = true;
                return;
            }
            else
            {
                if ((softwareUser == actualSoftwareUser) && !ForceReload && !SaveForceReload)
                {
                    // Light path: same user and nothing forced, so only the incremental fetch
                    // runs.
                    RefreshData(false);
                    return;
                }
                else SaveForceReload = false;

            }

            // Rights must be known before the session is filled; Updating still returns here when
            // called before Init ends.
            SetSoftwareRights(softwareUser);
            if (Updating == true) return;

            // Without any view right the session and tables are emptied, deleting is off, the
            // whole control is disabled and the no-rights page is shown.
            if (!mayViewPart)
            {
                // Session-Auswahl löschen
                session.ClearSession();
                session.RootSelected = false;
                // dtView löschen
                dtBtrView.Clear();
                // dtMax löschen
                dtBtrMax.Clear();
                // Daten-Aktionen deaktivieren
                btnDelete.Enabled = false;
                this.Enabled = false;
                // Nur-Lese - Meldung aktivieren
                tablePartlyRights.Visible = false;
                if (InvisibleTab.SelectedTab != tabPageNoRights)
                {
                    InvisibleTab.SelectedTab = tabPageNoRights;
                }
            }
            else
            {
                // Partial rights show the banner above the grid but keep the control enabled.
                tablePartlyRights.Visible = !mayViewAll;
                this.Enabled = true;
                // alle Module aus der Session entfernen
                session.ClearSession();

                // With full rights the whole selection goes into the session, including the
                // RootSelected flag.
                if (mayViewAll)
                {
                    // aktuelle Module für Abfrage in die Session schreiben
                    session.AddItemIDs(SelectedModulRows.ModulIDs);
                    session.RootSelected = RootSelected;
                    session.HideModulType_NoEasyKey = true;
                }
                else
                {
                    // Nur Module mit Leserecht
                    foreach (DataSetMekm3.ModulesRow pModul in SelectedModulRows)
                    {
                        // Modules with ModulType 255 are skipped; every other module is added only
                        // if the user holds the view scope right for it.
                        if (pModul.ModulType != 255)
                        {
                            if (mayViewAll || actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.BtrView, pModul.ModulID)) session.AddItemID(pModul.ModulID);
                        }
                    }
                    session.HideModulType_NoEasyKey = true;
                }

                // Prüfen ob ältere Werte für das ausgewählte Scope existieren
                OldestBtrEntry = Globals.NullDate;
                // Errors of this lookup are swallowed; OldestBtrEntry then stays Globals.NullDate.
                try
                {
                    Object objOldestBtrTime = Database.Dl.taDlBtrView.GetOldestBtrTimeFromSession(session.SessionID);
                    if (objOldestBtrTime != null && objOldestBtrTime.GetType() == typeof(DateTime))
                    {
                        OldestBtrEntry = (DateTime)objOldestBtrTime;
                    }
                }
                catch
                {
                }
                // Prev and First make sense only when older data exists before the current block.
                if (OldestBtrEntry < FilterStart)
                {
                    toolBtnPrev.Enabled = true;
                    toolBtnFirst.Enabled = true;
                }
                else
                {
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                }

                // Prüfen gewählte Module vorhanden sind und evtl noDataGroup anzeigen
                if (!mayViewPart)
                    InvisibleTab.SelectedTab = tabPageNoRights;
                else if (session.IDs.Count == 0)
                    InvisibleTab.SelectedTab = tabPageNoData;
                else
                    InvisibleTab.SelectedTab = tabPageData;

                // Full reload; afterwards the delete button follows the count of all entries in
                // the session before Globals.MaxDate, overriding what RefreshData(true) set.
                RefreshData(true);
                long BtrEntryCount = Database.Dl.taDlBtrView.CountFromSession(session.SessionID, Globals.MaxDate).GetValueOrDefault();
                this.btnDelete.Enabled = BtrEntryCount > 0;
            }
        }

        /// <summary>
        /// The control can be disposed before the 1 ms timer ticks, hence the catch.
        /// </summary>
        /// <summary>
        /// A change of the shown data (DxLog, Log, ChangedModul) starts tmrRefresh on the UI thread; the notify
        /// client calls from its own thread. Several notifications give one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Only plain refresh notifications count.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables list is treated as a change to everything.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul))
                return;
            // BeginInvoke needs a window handle, so notifications before handle creation or after
            // disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// Stopping first makes each start give one refresh; RefreshData(false) runs the
        /// incremental path.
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
                return;
            }
        }

        /// <summary>
        /// Reloads the tables for the current mode and filter. FilterChanged true clears and
        /// refills from scratch; false keeps position and fetches newer data. Both end by picking
        /// the data or no-data page from the result.
        /// </summary>
        private void RefreshData(bool FilterChanged)
        {
            // Skipped while Init sets up, while the control is not activated and without view
            // rights.
            if (Updating == true ) return;
            // bei nicht sichtbarem Objekt wird RefreshData von tMod_Tick aufgerufen, nicht ausführen, nicht durch RefreshData() - Aufruf ersetzen
            if (!Activated) return;

            if (!mayViewPart) return;
            Boolean ResultFound = false;
            // The wait cursor is reset in the finally block even when a fill throws.
            System.Windows.Forms.Cursor OldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The marker from the previous refresh is kept in OldTimestamp and passed to the
                // incremental list fetch; the new one is stored for the next call.
                byte[] OldTimestamp = BtrMaxTimestamp;
                BtrMaxTimestamp = Database.Dx.taDxBtr.GetMaxTimestamp();
                if (FilterChanged)
                {
                    // dtDefinition lokal leeren
                    if (dgvData.VirtualMode)
                    {
                        // In virtual mode the row count drops to 0 before the table is cleared, so
                        // the grid does not ask CellValueNeeded for rows that no longer exist.
                        dgvData.RowCount = 0;
                        dtBtrMax.Clear();
                        dtBtrView.Clear();
                        dgvData.Refresh();
                    }
                    else
                    {
                        dtBtrMax.Clear();
                        dtBtrView.Clear();
                    }

                    // Latest values per module; the sum row is not used in this mode.
                    if (ActualFilterBlockType == "xx")
                    {//Max
                        dgvSum.Visible = false;
                        // Timing of the fill and the binding is written to the console.
                        long x = System.DateTime.Now.Ticks;
                        Console.WriteLine("start taDlBtrMax.FillBySessionAndMaxValues");
                        Database.Dl.taDlBtrMax.FillBySessionAndMaxValues(dtBtrMax, session.SessionID, Globals.MaxDate, 30);
                        Console.WriteLine("end " + new TimeSpan(System.DateTime.Now.Ticks - x).ToString());
                        dgvData.DataSource = dtBtrMax;
                        Console.WriteLine("DataSource = dtBtrMax " + new TimeSpan(System.DateTime.Now.Ticks - x).ToString());
                        // Die View mit den markierten DataGridView-Spalten der Min-Max-Ansicht anpassen
                        ResultFound = SwitchViewMode(dgvData);

                    }
                    else if (ActualFilterBlockType.StartsWith("r"))
                    {// Min Max
                        // Min/max per module over FilterStart..FilterEnd in UTC.
                        Database.Dl.taDlBtrMinMaxView.FillBySessionAndFilterMinMax(dtBtrMinMaxView, session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);
                        dgvData.DataSource = dtBtrMinMaxView;
                        // Die View mit den markierten DataGridView-Spalten der Min-Max-Ansicht anpassen
                        ResultFound = SwitchViewMode(dgvData);

                        // The average row is filled only when min/max rows exist; its columns then
                        // take dgvData's visibility and width index by index, and its height
                        // matches one displayed data row.
                        if (dtBtrMinMaxView.Rows.Count > 0)
                        {
                            Database.Dl.taDlBtrMinMaxView.FillByAvg(dtBtrMinMaxAvgView, session.SessionID, Translate("Average", "Durchschnitt:"), FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);
                            foreach (DataGridViewColumn c in dgvData.Columns)
                            {
                                dgvSum.Columns[c.Index].Visible = c.Visible;
                                dgvSum.Columns[c.Index].Width = c.Width;
                            }
                            dgvSum.Visible = true;
                            dgvSum.Height = dgvData.GetRowDisplayRectangle(dgvData.FirstDisplayedScrollingRowIndex, false).Height;
                        }
                        else
                        {
                            dgvSum.Visible = false;
                        }
                    }
                    else
                    {//unlimited und 1-Spalte und groups
                        // List mode: the grid is unbound and fed by CellValueNeeded; the first 100
                        // newest entries load now and Preload adds the rest.
                        dgvSum.Visible = false;
                        // Die View mit den Spalten der unlimited-Ansicht anpassen
                        dgvData.DataSource = null;
                        // A single selected module uses the module-ID query variant.
                        if (session.IDs.Count == 1)
                        {
                            Database.Dl.taDlBtrView.FillByModulIDAndFilterTop(dtBtrView, 100, session.SessionID, session.IDs[0], FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime());
                        }
                        else
                        {
                            Database.Dl.taDlBtrView.FillBySessionAndFilterTop(dtBtrView, 100, session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime());
                        }

                        ResultFound = SwitchViewMode(dgvData);
                    }

                    // The label and sort are reapplied after every full reload.
                    SetFilterRangeText();
                    ApplySort();
                }
                else
                {//Keine Filteränderung  eventuell neuer Datensatz
                    // Incremental "xx": refills everything but keeps the top visible row; setting
                    // an index that no longer exists throws and is ignored.
                    if (ActualFilterBlockType == "xx")
                    {//Max
                        Int32 CurrentFirstIndex = dgvData.FirstDisplayedScrollingRowIndex;
                        dtBtrMax.Clear();
                        long x = System.DateTime.Now.Ticks;
                        Console.WriteLine("start taDlBtrMax.FillBySessionAndMaxValues");
                        Database.Dl.taDlBtrMax.FillBySessionAndMaxValues(dtBtrMax, session.SessionID, Globals.MaxDate, 30);
                        Console.WriteLine("end " + new TimeSpan(System.DateTime.Now.Ticks - x).ToString());
                        dgvData.DataSource = dtBtrMax;
                        Console.WriteLine("DataSource = dtBtrMax " + new TimeSpan(System.DateTime.Now.Ticks - x).ToString());
                        try
                        {
                            dgvData.FirstDisplayedScrollingRowIndex = CurrentFirstIndex;
                        }
                        catch
                        {
                        }
                        ResultFound = SwitchViewMode(dgvData);
                    }
                    else if (ActualFilterBlockType.StartsWith("r"))
                    {
                        // Incremental "r": refills the min/max rows and the average row but leaves
                        // dgvSum visibility as it was.
                        Database.Dl.taDlBtrMinMaxView.FillBySessionAndFilterMinMax(dtBtrMinMaxView, session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);
                        dgvData.DataSource = dtBtrMinMaxView;
                        ResultFound = SwitchViewMode(dgvData);
                        // Eventuell neue Sumzeile darüber
                        Database.Dl.taDlBtrMinMaxView.FillByAvg(dtBtrMinMaxAvgView, session.SessionID, Translate("Average", "Durchschnitt:"), FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), 30, 10, 11);
                    }
                    else
                    {
                        // Incremental list: the first visible and the selected row are saved as
                        // key arrays in the DefaultView sort order (time, module, OrderID, state),
                        // because DataView.Find takes values in sort-key order.
                        dgvData.DataSource = null;
                        //Aktuelle Position und Selektion als ersatz Id merken
                        Object[] CurrentFirstRow = null;
                        Object[] CurrentSelectedRow = null;
                        // Index 0 is not saved; a grid at the top simply stays at the top.
                        if (dgvData.FirstDisplayedScrollingRowIndex > 0)
                        {
                            DataGridViewRow xRow = dgvData.Rows[dgvData.FirstDisplayedScrollingRowIndex];
                            CurrentFirstRow = new object[] { xRow.Cells[colBtrTime.Name].Value, xRow.Cells[colModulID.Name].Value, xRow.Cells[colOrderID.Name].Value, xRow.Cells[colStat.Name].Value };
                        }
                        // Only admin mode keeps selections, so only then is there one to restore.
                        if (localAdminMode && dgvData.SelectedRows.Count > 0)
                        {
                            DataGridViewRow xRow = dgvData.SelectedRows[0];
                            CurrentSelectedRow = new object[] { xRow.Cells[colBtrTime.Name].Value, xRow.Cells[colModulID.Name].Value, xRow.Cells[colOrderID.Name].Value, xRow.Cells[colStat.Name].Value };
                        }

                        // neue Daten abholen
                        if (dtBtrView.Rows.Count >= dgvData.RowCount)
                        {
                            Database.Dl.taDlBtrView.FillBySessionAndFilterAndTimestamp(dtBtrView, session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), OldTimestamp);
                        }
                        else
                        {
                            Database.Dl.taDlBtrView.FillBySessionAndFilterAndTimestamp(dtBtrView, session.SessionID, FilterStart.ToUniversalTime(), GetLastBtrTimeFromDtBtrView(), OldTimestamp);
                        }

                        if (CurrentFirstRow != null)
                        {
                            try
                            {
                                // Restores the saved top row, clamped so the last page stays full:
                                // 500 rows, 20 visible and a found index of 490 gives 490 + 20 ≥
                                // 500, so the top becomes 480.
                                int RowIndex = dtBtrView.DefaultView.Find(CurrentFirstRow);
                                if (RowIndex >= 0)
                                {
                                    if (RowIndex + dgvData.DisplayedRowCount(false) < dgvData.Rows.Count)
                                        dgvData.FirstDisplayedScrollingRowIndex = RowIndex;
                                    else
                                        dgvData.FirstDisplayedScrollingRowIndex = dgvData.Rows.Count - dgvData.DisplayedRowCount(false);
                                }

                            }
                            catch (Exception e)
                            {
                                // A failed restore is only logged as info; the refresh continues.
                                Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Info, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.frmMekm3_RefreshView, e);
                            }
                        }
                        if (CurrentSelectedRow != null)
                        {
                            try
                            {
                                // Reselects the saved row, or the last row when the found index
                                // lies past the grid.
                                int RowIndex = dtBtrView.DefaultView.Find(CurrentSelectedRow);
                                if (RowIndex >= 0)
                                {
                                    if (RowIndex < dgvData.Rows.Count)
                                        dgvData.Rows[RowIndex].Selected = true;
                                    else
                                        dgvData.Rows[dgvData.Rows.Count - 1].Selected = true;
                                }
                            }
                            catch (Exception e)
                            {
                                Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Info, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.frmMekm3_RefreshView, e);
                            }
                        }
                        // Virtual mode caches nothing, so a repaint pulls the new values through
                        // CellValueNeeded.
                        dgvData.Invalidate();
                        ResultFound = SwitchViewMode(dgvData);
                    }
                }

                // The delete button and page follow whether the current mode's table has rows.
                if (ResultFound)
                {
                    btnDelete.Enabled = true;
                    if (InvisibleTab.SelectedTab != tabPageData) { InvisibleTab.SelectedTab = tabPageData; };
                }
                else
                {
                    btnDelete.Enabled = false;
                    if (InvisibleTab.SelectedTab != tabPageNoData) { InvisibleTab.SelectedTab = tabPageNoData; };
                }

            }
            finally
            {
                Cursor.Current = OldCursor;
            }

        }

        /// <summary>
        /// DefaultView is sorted by time descending, so its last row holds the oldest loaded time;
        /// Preload and the incremental fetch use it as the upper bound. An empty table gives
        /// Globals.NullDate.
        /// </summary>
        private DateTime GetLastBtrTimeFromDtBtrView()
        {
            if (dtBtrView.Rows.Count > 0)
            {
                return (DateTime)dtBtrView.DefaultView[dtBtrView.Rows.Count - 1][colBtrTime.DataPropertyName];
            }
            else
            {
                return Globals.NullDate;
            }
        }

        /// <summary>
        /// Sets headers, restores the saved layout, reapplies counter-type hiding, rebuilds the
        /// column menu and switches virtual mode for the current type. Returns whether the current
        /// table has rows; in list mode this is only the part loaded so far.
        /// </summary>
        private Boolean SwitchViewMode(RwDataGridView dgv)
        {
            // Min/max mode: all fixed headers are translated, then the single-entry time and the
            // user counters get blank headers, so the column menu omits them.
            if (ActualFilterBlockType[0] == 'r')
            {
                TranslateColumns(dgv.Columns, 0, colEffBtrValuePerYear.Index, true);
                if (!localAdminMode) { colOrderID.HeaderText = ""; colStat.HeaderText = ""; }
                colBtrTime.HeaderText = "";
                if (Database.AutoSums.UserBtr.Valid)
                    for (int i = 0; i < 5; i++)
                    {
                        colUserBtrValue[i].HeaderText = "";
                        colEffUserBtrValue[i].HeaderText = "";
                    }
                // The saved layout is restored after the headers are set and before counter-type
                // hiding, so a saved layout cannot show hidden counter columns again.
                MekmUserSettings.UserSettings.RestoreDataGridView(dgv, CenterName, true, false);
                if (LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.EffectiveOnly)
                {
                    foreach (DataGridViewColumn c in dgv.Columns)
                    {
                        if (c.Name.Contains("BtrValue"))
                        {
                            c.HeaderText = "";
                            c.Visible = false;
                        }
                    }
                }
                else if (LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.BtrOnly)
                {
                    foreach (DataGridViewColumn c in dgv.Columns)
                    {
                        if (c.Name.Contains("EffValue"))
                        {
                            c.HeaderText = "";
                            c.Visible = false;
                        }
                    }
                }

                AddToolStripMenueItems(dgv.Columns);
                // Min/max rows are bound normally, so virtual mode, the limit label and the marker
                // row are all off.
                dgvData.VirtualMode = false;
                dgvData.ContextMenueStripEnabled = true;
                lblViewOnlyOneMillion.Visible = false;
                MaxLoad = false;
                return dtBtrMinMaxView.Rows.Count > 0;
            }
            else
            {
                // "xx" and list modes: the min/max, span and rate columns get blank headers and
                // drop out of the column menu.
                TranslateColumns(dgv.Columns, 0, colEffBtrValuePerYear.Index, true);
                if (!localAdminMode) { colOrderID.HeaderText = ""; colStat.HeaderText = ""; }
                colMinBtrTime.HeaderText = "";
                colMaxBtrTime.HeaderText = "";
                colTimeSpan.HeaderText = "";
                colBtrValuePerDay.HeaderText = "";
                colEffBtrValuePerDay.HeaderText = "";
                colBtrValuePerWeek.HeaderText = "";
                colEffBtrValuePerWeek.HeaderText = "";
                colBtrValuePerMonth.HeaderText = "";
                colEffBtrValuePerMonth.HeaderText = "";
                colBtrValuePer3Month.HeaderText = "";
                colEffBtrValuePer3Month.HeaderText = "";
                colBtrValuePerYear.HeaderText = "";
                colEffBtrValuePerYear.HeaderText = "";
                // User Counter Columns
                if (Database.AutoSums.UserBtr.Valid)
                {
                    // Named user counters get their two headers back after the min/max mode
                    // blanked them.
                    for (int i = 0; i < 5; i++)
                    {
                        // Bug: bei hasdirectcolumnUserBtr kann die Spalte durch Autosum noch verschwinden
                        if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] != "" && Database.AutoSums.UserBtr.Valid)
                        {
                            colUserBtrValue[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] + " " + MekmTranslator.CommonTranslations.Einschaltstunden;
                            colEffUserBtrValue[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] + " " + MekmTranslator.CommonTranslations.Nutzungsstunden;
                        }
                    }
                }
                MekmUserSettings.UserSettings.RestoreDataGridView(dgv, CenterName, true, false);
                if (LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.EffectiveOnly)
                {
                    foreach (DataGridViewColumn c in dgv.Columns)
                    {
                        if (c.Name.Contains("BtrValue"))
                        {
                            c.HeaderText = "";
                            c.Visible = false;
                        }
                    }
                }
                else if (LocalViewCounterType == MekmDsysConfig.ViewCounterTypes.BtrOnly)
                {
                    foreach (DataGridViewColumn c in dgv.Columns)
                    {
                        if (c.Name.Contains("EffValue"))
                        {
                            c.HeaderText = "";
                            c.Visible = false;
                        }
                    }
                }
                // The column menu always belongs to dgvData.
                if (dgv == dgvData)
                    AddToolStripMenueItems(dgv.Columns);
            }


            // Latest-values mode is bound normally, like the min/max mode.
            if (ActualFilterBlockType == "xx")
            {
                dgvData.VirtualMode = false;
                dgvData.ContextMenueStripEnabled = true;
                lblViewOnlyOneMillion.Visible = false;
                MaxLoad = false;

                return dtBtrMax.Rows.Count > 0;
            }
            else
            {
                //VirtualMode
                dgvData.VirtualMode = true;
                dgvData.ContextMenueStripEnabled = false;
                // Sort keys match the key arrays built in RefreshData, so DefaultView.Find can
                // locate saved rows.
                dtBtrView.DefaultView.Sort = colBtrTime.DataPropertyName + " DESC, " + colModulID.DataPropertyName + ", " + colOrderID.DataPropertyName + ", " + colStat.DataPropertyName;
                // The full row count for the filter is known before loading, so the scroll bar
                // covers all rows from the start.
                Int32 rowCount = Database.Dl.taDlBtrView.CountBySessionAndFilter(session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime()).GetValueOrDefault();
                // Above the limit the count is capped, the red note appears and the last row
                // becomes the "..." marker.
                if (rowCount > MaxLoadValue)
                {
                    lblViewOnlyOneMillion.Visible = true;
                    rowCount = MaxLoadValue;
                    MaxLoad = true;
                }
                else
                {
                    lblViewOnlyOneMillion.Visible = false;
                    MaxLoad = false;
                }
                //Bei FilterÄnderung min 0, sonst entsteht ein IndexOutofRange Exception 
                if (dgvData.RowCount > rowCount) dgvData.RowCount = 0;
                //Bei weniger Ergebnissen nachschieben
                if (dgvData.RowCount < rowCount) dgvData.RowCount = rowCount;
                // After a full reload only the first 100 entries are present; any row means data
                // exists.
                return dtBtrView.Rows.Count > 0;
            }
        }
        /// <summary>
        /// Sets icons, fills the range combo and its parallel arrays, and sizes the combo to its
        /// widest entry; Init calls it once.
        /// </summary>
        protected void SetToolStripIcons()
        {
            // Toolbar icons follow the user's icon size.
            tbMenue.Renderer = new MekmToolStripReender();
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnExportToExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnDelete.Image = RessourceIcons.Delete.ToBitmap();
            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            btnUserDefinedRange.Visible = true;
            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();
            // Example: index 8 gives count 2 and type "lm", blocks of two months; index 11 is "lu"
            // (typed range) and index 12 "la" with count int.MaxValue.
            FilterBlockCount = new int[] { 0, 1, 1, 3, 1, 1, 1, 1, 2, 3, 1, 0, int.MaxValue };
            //           Max.     wRel.  mRel ym    yRel. last.  lw.   lm    l2m   l3m   ly.   la           xx
            FilterBlockType = new string[] { "xx", "rw", "rm", "rm", "ry", "ld", "lw", "lm", "lm", "lm", "ly", "lu", "la" };
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataMax);          //1
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelWeek);      //2
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelMonth);     //3
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelQuart);     //4
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataRelYear);      //5
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByDay);        //6
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByWeek);       //7
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByMonth);      //8
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataBy2Month);     //9
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataBy3Month);     //10
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByYear);       //11
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataUserdefined);  //12
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataAll);          //13
            //Datum eingeben ist der Wert 12 (UserDefined)
            UserDefinedIndexValue = 11;

            // Measures each entry with the combo font and keeps the widest pixel width.
            int MaxWitdth = 0;
            using (Graphics gr = this.CreateGraphics())
            {
                foreach (String s in toolCmbHistTime.Items)
                {
                    int ItemWidth = (int)gr.MeasureString(s, toolCmbHistTime.Font).Width;
                    if (ItemWidth > MaxWitdth) MaxWitdth = ItemWidth;
                }
            }
            // The combo gets room for padding, two borders and a scroll bar, and the icon height.
            toolCmbHistTime.Size = new System.Drawing.Size(MaxWitdth + toolCmbHistTime.Padding.Horizontal
                + (SystemInformation.BorderSize.Width * 2) + SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight);
            // Partial-rights banner icon.
            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
        }

        /// <summary>
        /// Sets FilterEnd to FilterStart plus the block length, for example "lm" with count 2 from
        /// 1 March gives 1 May. "la" and "xx" are open-ended, "lu" keeps its end, and an end at or
        /// past now becomes open-ended.
        /// </summary>
        protected void CalcEndFilter()
        {
            switch (ActualFilterBlockType)
            {
                case "ld":
                    FilterEnd = FilterStart.AddDays(ActualFilterBlockCount);
                    break;
                case "lw":
                case "rw":
                    FilterEnd = FilterStart.AddDays(ActualFilterBlockCount * 7);
                    break;
                case "lm":
                case "rm":
                    FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount);
                    break;
                case "ly":
                case "ry":
                    FilterEnd = FilterStart.AddYears(ActualFilterBlockCount);
                    break;
                case "la":
                case "xx":
                    FilterEnd = Globals.MaxDate;
                    return;
            }

            // The block reaching now stays open so new entries appear.
            if (FilterEnd >= System.DateTime.Now) FilterEnd = Globals.MaxDate;

            // Prev and First follow whether older data exists.
            if (OldestBtrEntry < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the filter to the newest block containing today with an open end; Next and Last
        /// are off because nothing newer exists.
        /// </summary>
        protected void CalcDefaultFilter()
        {
            FilterEnd = Globals.MaxDate;
            toolBtnLast.Enabled = false;
            toolBtnNext.Enabled = false;
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;
            // "la" and "xx" have no blocks, so paging and range entry are hidden.
            if (ActualFilterBlockType == "la" || ActualFilterBlockType == "xx")
            {
                toolBtnLast.Visible = false;
                toolBtnNext.Visible = false;
                toolBtnPrev.Visible = false;
                toolBtnFirst.Visible = false;
                btnUserDefinedRange.Visible = false;
            }
            else
            {
                toolBtnLast.Visible = true;
                toolBtnNext.Visible = true;
                toolBtnPrev.Visible = true;
                toolBtnFirst.Visible = true;
                btnUserDefinedRange.Visible = true;
            }

            // A failure while computing the start falls back to combo index 0.
            try
            {
                switch (ActualFilterBlockType)
                {
                    case "ld":
                        FilterStart = System.DateTime.Now.Date;
                        break;
                    case "lw":
                    case "rw":
                        FilterStart = System.DateTime.Now.Date;
                        // Weeks start on Monday: a Thursday goes back three days.
                        while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                        {
                            FilterStart = FilterStart.AddDays(-1);
                        }
                        break;
                    case "lm":
                    case "rm":
                        FilterStart = System.DateTime.Now.Date;
                        // Months start on the first of the month, years on 1 January.
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                        break;
                    case "ly":
                    case "ry":
                        FilterStart = new DateTime(System.DateTime.Now.Year, 1, 1);
                        break;
                    case "la":
                    case "xx":
                        // Full-range modes start at Globals.NullDate and cannot page back.
                        FilterStart = Globals.NullDate;
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                        break;
                }
            }
            catch
            {
                if (toolCmbHistTime.SelectedIndex != 0) toolCmbHistTime.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the column menu from the grid columns; columns with a blank header are left
        /// out, and each item keeps its column in Tag.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            btnColumn.DropDownItems.Clear();
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.HeaderText != "")
                {
                    ToolStripMenuItem i = new RwToolStripMenuItem_DontClose();
                    i.Checked = c.Visible;
                    i.Name = c.Name;
                    // Line breaks in two-line headers become spaces in the menu text.
                    i.Text = c.HeaderText.Replace("\r\n", " ").Replace('\n', ' ');
                    i.CheckOnClick = true;
                    i.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(i);
                    i.Tag = c;
                }
            }
        }  

        /// <summary>
        /// Check marks are refreshed on opening because layout restores and counter-type hiding
        /// change visibility without going through the menu.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem i in btnColumn.DropDownItems)
            {
                DataGridViewColumn c = i.Tag as DataGridViewColumn;
                if (c != null) i.Checked = c.Visible; 
            }
        }

        /// <summary>
        /// The item name is the column name; toggling visibility raises ColumnStateChanged, which
        /// saves the layout and mirrors the sum grid.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            dgvData.Columns[item.Name].Visible = item.Checked;
        }

        /// <summary>
        /// Runs the order-finish update with the shown arguments and then a full reload.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Database.Da.taDaOrders.SetOrderFinishTimeByNotRunningOrderStates(134217728, 0);
            RefreshData(true);
        }

        /// <summary>
        /// Deletes either the one selected list entry or all session entries older than a chosen
        /// time, after a right check, a confirmation and a trace record.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedModulRows.Count == 0)
            {
                frmInfoBox.ShowDialog(FindForm(), Translate("DeleteBtr", "Betriebsstunden löschen"), Translate("NoModulesSelected", "Es sind keine Module ausgewählt!\nWählen Sie zuerst ein Modul in der Baumansicht aus."));
                return;
            }
            Boolean allSelectedScopeWithRightforDeletBtr = true;
            // Without a user or for admins the delete right is granted; otherwise every selected
            // scope needs the delete scope right.
            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BtrDelete, SelectedModulRows.Scopes))
            {
                allSelectedScopeWithRightforDeletBtr = false;
            }

            if (!allSelectedScopeWithRightforDeletBtr)
            {
                if (SelectedModulRows.Count == 1)
                {
                    frmInfoBox.ShowDialog(FindForm(), Translate("DeleteBtr", "Betriebsstunden löschen"), Translate("NoRightForThisModul", "Sie haben nicht das notwendige Bedienrecht\num Betriebsstunden-Einträge dieses Moduls zu löschen!"), frmInfoBox.InfoIcons.Stop);
                    return;
                }
                else
                {
                    frmInfoBox.ShowDialog(FindForm(), Translate("DeleteBtr", "Betriebsstunden löschen"), Translate("NoRightForAllModules", "Sie haben nicht das notwendige Bedienrecht\num Betriebsstunden-Einträge aller ausgewählter Module zu löschen!"), frmInfoBox.InfoIcons.Stop);
                    return;
                }
            }

            // The selected-row count is passed only in list modes ('l'); in other modes the dialog
            // receives 0.
            using (frmLogDeleteRange f = new frmLogDeleteRange(Translate("DeleteBtr", "Betriebsstunden löschen"), Translate("DeleteOlderBtrQuestion", "Alle Betriebsstunden-Daten der angezeigten\nModule löschen, die älter sind als:"), localAdminMode, (ActualFilterBlockType[0] == 'l' ? dgvData.SelectedRows.Count : 0)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.SelectedEntryOnly)
                    {
                        // The entry is keyed by module, OrderID, state and time, all read from the
                        // first selected row.
                        Guid ModulID = (Guid)dgvData.SelectedRows[0].Cells[colModulID.Index].Value;
                        int OrderID = (int)dgvData.SelectedRows[0].Cells[colOrderID.Index].Value;
                        byte Stat = (byte)dgvData.SelectedRows[0].Cells[colStat.Index].Value;
                        DateTime BtrTime = (DateTime)dgvData.SelectedRows[0].Cells[colBtrTime.Index].Value;

                        if (frmQuestionBox.ShowYesNoDialog(Translate("DeleteSingleBtr", "Einzelnen Betriebsstundeneintrag löschen"), String.Format(Translate("DeleteBtrAt", "Ausgewählten Betriebsstundeneintrag vom {0} löschen?"), BtrTime.ToLocalTime().ToString())) == DialogResult.Yes)
                        {
                            // A trace step is written before the delete, with the module, the time
                            // and the computer and user name.
                            using (var dtmanuel1 = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.DlBtrView))
                            {
                                // PrimaryKey
                                dtmanuel1.AddManualTrace(MekmDt.Columns.BtrTime, ModulID, "", BtrTime);
                                dtmanuel1.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                            }

                            try
                            {
                                // No affected row counts as failure; an exception shows an error
                                // box.
                                if (Database.Dl.taDlBtrView.DeleteSingleEntry(ModulID, OrderID, Stat, BtrTime) == 0)
                                {
                                    frmInfoBox.ShowDialog(Translate("DeleteBtr", "Betriebsstunden löschen"), Translate("DeleteBtrError", "Fehler beim Löschen des Eintrags!"));
                                }
                            }
                            catch (Exception ex)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.SqlDelete, "Mobile Easykey Manager", Translate("DeleteBtrError", "Fehler beim Löschen des Eintrags!") + "\n" + ex.Message, ex);
                            }
                            // The list is reloaded after either outcome.
                            RefreshData(true);
                        }
                    }
                    else
                    {
                        // Counts entries before the chosen time; with none there is nothing to
                        // delete and the method returns.
                        long x = Database.Dl.taDlBtrView.CountFromSession(session.SessionID, f.DeleteTime).GetValueOrDefault();
                        if (x == 0)
                        {
                            frmInfoBox.ShowDialog(Translate("DeleteBtr", "Betriebsstunden löschen"), Translate("NoDataFound", "Im angegebenen Bereich sind\nkeine Daten zum Löschen vorhanden."));
                            return;
                        }

                        // x and y fill the confirmation, for example "120 readings from 3
                        // modules".
                        Int32 y = Database.Dl.taDlBtrView.CountModulesInSessionWithBtrEntriesBefore(session.SessionID, f.DeleteTime).GetValueOrDefault();
                        if (frmQuestionBox.ShowYesNoDialog(Translate("DeleteBtr", "Betriebsstunden löschen"), String.Format(Translate("DeleteBtrQuestion", "{0} Zähler-Stände\naus {1} Modulen löschen?"), x, y)) == DialogResult.Yes)
                        {
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                DateTime deleteTime = f.DeleteTime;
                                DateTime deleteTimeUTC = deleteTime.ToUniversalTime();

                                using (var dtmanuel2 = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Delete, MekmDt.Tables.DlBtrView))
                                {
                                    foreach (var mid in SelectedModulRows.ModulIDs)
                                    {
                                        // Each selected module is traced with the UTC delete time.
                                        dtmanuel2.AddManualTrace(MekmDt.Columns.ModulID, mid, "", deleteTimeUTC);
                                    }
                                    dtmanuel2.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                                }
                                Database.Dl.taDlBtrView.DeleteFromSession(session.SessionID, f.DeleteTime);

                                // Deleting old entries moves the oldest entry, so it is read again
                                // to update Prev and First.
                                OldestBtrEntry = Globals.NullDate;
                                try
                                {
                                    Object objOldestBtrTime = Database.Dl.taDlBtrView.GetOldestBtrTimeFromSession(session.SessionID);
                                    if (objOldestBtrTime != null && objOldestBtrTime.GetType() == typeof(DateTime))
                                    {
                                        OldestBtrEntry = (DateTime)objOldestBtrTime;
                                    }
                                }
                                catch
                                {
                                }
                                if (OldestBtrEntry < FilterStart)
                                {
                                    toolBtnPrev.Enabled = true;
                                    toolBtnFirst.Enabled = true;
                                }
                                else
                                {
                                    toolBtnPrev.Enabled = false;
                                    toolBtnFirst.Enabled = false;
                                }
                                RefreshData(true);
                            }
                            finally
                            {
                                // The cursor is reset even when the delete throws.
                                Cursor = Cursors.Default;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the visible range into the toolbar label in the unit of the current block type.
        /// </summary>
        private void SetFilterRangeText()
        {
            String sStart = "";
            String sEnd = "";
            // FilterEnd is exclusive, so the label uses one second before it: a March block with
            // end 1 April shows March, not April.
            DateTime filterEnd = FilterEnd.AddSeconds(-1);
            switch (ActualFilterBlockType)
            {
                case "ld":
                    sStart = FilterStart.ToShortDateString();
                    sEnd = filterEnd.ToShortDateString();
                    break;
                case "lw":
                case "rw":
                    // Week types print the calendar week number and the dates; open-ended ranges
                    // end with the translated end word.
                    if (ActualFilterBlockCount == 1)
                    {
                        if (FilterEnd >= Globals.MaxDate)
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " "
                                + Week.GetWeekNum(FilterStart) + "  ("
                                + FilterStart.ToShortDateString() + " - "
                                + MekmTranslator.DialogTranslations.ViewDataEnd + ")";
                        }
                        else
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " "
                                + Week.GetWeekNum(FilterStart) + "  ("
                                + FilterStart.ToShortDateString() + " - "
                                + FilterStart.AddDays(6).ToShortDateString() + ")";
                        }
                    }
                    else
                    {
                        if (FilterEnd >= Globals.MaxDate)
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " "
                                + Week.GetWeekNum(FilterStart) + " - "
                                + MekmTranslator.DialogTranslations.ViewDataEnd + "  ("
                                + FilterStart.ToShortDateString() + " "
                                + MekmTranslator.DialogTranslations.ViewDataEnd + ")";
                        }
                        else
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " "
                                + Week.GetWeekNum(FilterStart) + " - "
                                + MekmTranslator.CommonTranslations.CalendarWeekShort + " "
                                + Week.GetWeekNum(filterEnd) + "  ("
                                + FilterStart.ToShortDateString() + " - "
                                + filterEnd.AddDays(6).ToShortDateString() + ")";
                        }
                    }
                    return;
                case "lm":
                case "rm":
                    sStart = MekmTranslator.CommonTranslations.GetMonthName(FilterStart.Month) + " " + FilterStart.Year.ToString();
                    sEnd = MekmTranslator.CommonTranslations.GetMonthName(filterEnd.Month) + " " + filterEnd.Year.ToString();
                    break;
                case "ly":
                case "ry":
                    sStart = FilterStart.Year.ToString();
                    sEnd = filterEnd.Year.ToString();
                    break;
                case "la":
                    toolLabelFilterRange.Text = MekmTranslator.DialogTranslations.ViewDataAll;
                    return;
                case "xx":
                    toolLabelFilterRange.Text = MekmTranslator.DialogTranslations.ViewDataMax;
                    return;
                default:
                    sStart = FilterStart.ToShortDateString();
                    sEnd = filterEnd.ToShortDateString();
                    break;
            }

            // Open-ended ranges show "start - end word"; a single closed block shows only its
            // start.
            if (FilterEnd >= Globals.MaxDate)
            {
                toolLabelFilterRange.Text = sStart + " - " + MekmTranslator.DialogTranslations.ViewDataEnd;
            }
            else
            {
                if (ActualFilterBlockCount == 1)
                {
                    toolLabelFilterRange.Text = sStart;
                }
                else
                {
                    toolLabelFilterRange.Text = sStart + " - " + sEnd;
                }
            }

        }

        /// <summary>
        /// Runs on index change and on visibility change. Reads block count and type, resets the
        /// filter, asks for dates in "lu" mode, resets sorting when the mode letter changes and
        /// reloads.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("timerstop");
            // Stops block loading for the old filter before the new one is set.
            tmrReload.Stop();
            System.Windows.Forms.Application.DoEvents();

            String OldFilterType = ActualFilterBlockType;
            ActualFilterBlockCount = 1;
            // Defaults used when the index is out of range, for example −1, where the array access
            // throws and is ignored.
            ActualFilterBlockType = "ld";

            try
            {
                ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
                ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
            }
            catch
            {
            }
            CalcDefaultFilter();

            // Typed range: the dialog supplies the dates and one day is added to the end so the
            // last chosen day is included.
            if (ActualFilterBlockType == "lu")
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
                using (frmLogDateRangeFilter f = new frmLogDateRangeFilter(FilterStart, FilterEnd))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        FilterStart = f.StartTime;
                        FilterEnd = f.EndTime.AddDays(1);
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                    }
                    else
                    {
                        // Cancelling returns to index 0, which re-enters this handler and switches
                        // to "xx"; the outer call then goes on with the fields set there. When the
                        // previous type was already "lu" the mode stays.
                        if (OldFilterType != "lu") toolCmbHistTime.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // Other types enable Prev and First only when older data exists.
                if (OldestBtrEntry < FilterStart)
                {
                    toolBtnPrev.Enabled = true;
                    toolBtnFirst.Enabled = true;
                }
                else
                {
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                }
            }
            // List modes sort by time descending, the other modes by module ascending.
            if (OldFilterType[0] != ActualFilterBlockType[0])
            {
                if (ActualFilterBlockType[0] == 'l')
                {
                    SortColumn = colBtrTime;
                    SortColumnOrder = System.Windows.Forms.SortOrder.Descending;

                }
                else
                {
                    SortColumn = colModulID;
                    SortColumnOrder = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            RefreshData(true);
            dgvData.Focus();
        }


        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Sorts the bound DataView in the "r" and "xx" modes and sets the sort glyphs; the module
        /// column sorts by Name, since the Guid order means nothing to a reader.
        /// </summary>
        private void ApplySort()
        {
            if (SortColumn != null)
            {
                String SortString;
                if (SortColumnOrder == System.Windows.Forms.SortOrder.Descending)
                {
                    SortString = " DESC";
                }
                else
                {
                    SortString = " ASC";
                }

                if (ActualFilterBlockType[0] == 'r')
                {
                    if (SortColumn.DataPropertyName == colModulID.DataPropertyName)
                    {
                        dtBtrMinMaxView.DefaultView.Sort = "Name" + SortString;
                    }
                    else
                    {
                        dtBtrMinMaxView.DefaultView.Sort = SortColumn.DataPropertyName + SortString;
                    }
                    foreach (DataGridViewColumn c in dgvData.Columns)
                    {
                        c.SortMode = DataGridViewColumnSortMode.Programmatic;
                        if (c.Index == SortColumn.Index)
                        {
                            c.HeaderCell.SortGlyphDirection = SortColumnOrder;
                        }
                        else
                        {
                            c.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                        }
                    }
                }
                else if (ActualFilterBlockType == "xx")
                {
                    if (SortColumn.DataPropertyName == colModulID.DataPropertyName)
                    {
                        dtBtrMax.DefaultView.Sort = "Name" + SortString;
                    }
                    else
                    {
                        dtBtrMax.DefaultView.Sort = SortColumn.DataPropertyName + SortString;
                    }
                    foreach (DataGridViewColumn c in dgvData.Columns)
                    {
                        c.SortMode = DataGridViewColumnSortMode.Programmatic;
                        if (c.Index == SortColumn.Index)
                        {
                            c.HeaderCell.SortGlyphDirection = SortColumnOrder;
                        }
                        else
                        {
                            c.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                        }
                    }
                }
                else // not dgvDataMinMaxView or dgvDataMaxView
                {
                    // hack für Bug im Framework FW_2.0_BUGDatagridFlickerWhenRefresh
                    foreach (DataGridViewColumn c in dgvData.Columns)
                    {
                        // List mode takes its order from the DefaultView sort set in
                        // SwitchViewMode, so no column sorts here.
                        c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the block to the one holding the oldest entry, aligned like CalcDefaultFilter;
        /// "la", "xx" and "lu" leave FilterStart as it is.
        /// </summary>
        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "ld":
                    FilterStart = OldestBtrEntry.Date;
                    break;
                case "lw":
                case "rw":
                    FilterStart = OldestBtrEntry.Date;
                    while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                    {
                        FilterStart = FilterStart.AddDays(-1);
                    }
                    break;
                case "lm":
                case "rm":
                    FilterStart = new DateTime(OldestBtrEntry.Year, OldestBtrEntry.Month, 1);
                    break;
                case "ly":
                case "ry":
                    FilterStart = new DateTime(OldestBtrEntry.Year, 1, 1);
                    break;
            }
            CalcEndFilter();
            RefreshData(true);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        /// <summary>
        /// Steps back by the block count, for example "lm" with count 2 from 1 May gives 1 March.
        /// </summary>
        private void toolBtnPrev_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "ld":
                    FilterStart = FilterStart.AddDays(-1 * ActualFilterBlockCount);
                    break;
                case "lw":
                case "rw":
                    FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
                    break;
                case "lm":
                case "rm":
                    FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount);
                    break;
                case "ly":
                case "ry":
                    FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount);
                    break;
            }
            CalcEndFilter();
            RefreshData(true);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        /// <summary>
        /// The next block starts where the current one ends; an open-ended block is already the
        /// newest, so nothing happens.
        /// </summary>
        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            if (FilterEnd < Globals.MaxDate)
            {
                FilterStart = FilterEnd;
                CalcEndFilter();
                RefreshData(true);
            }
        }

        /// <summary>
        /// Returns to the newest block and updates Prev and First.
        /// </summary>
        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            CalcDefaultFilter();
            if (OldestBtrEntry < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
            RefreshData(true);
        }

        /// <summary>
        /// Opens the range entry for the current block type; "la" and "xx" have none.
        /// </summary>
        private void btnUserDefinedRange_Click(object sender, EventArgs e)
        {
            if (ActualFilterBlockType == "la" || ActualFilterBlockType == "xx") return;

            if (ActualFilterBlockType == "lu")
            {
                // Setting an index it already has raises no SelectedIndexChanged, so the handler
                // is then called directly to show the dialog again.
                if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue)
                {
                    toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
                }
                else
                {
                    toolCmbHistTime_SelectedIndexChanged(null, null);
                }
                return;
            }

            if (SelectFilterStart(this, OldestBtrEntry, ActualFilterBlockType, ref FilterStart))
            {
                CalcEndFilter();
                RefreshData(true);
            }
        }

        /// <summary>
        /// The range entry of the BTR pages (modules and batteries): the start of a block of the
        /// filter's unit between the oldest entry and now; true when one was chosen.
        /// </summary>
        internal static bool SelectFilterStart(IWin32Window owner, DateTime oldestBtrEntry, string filterBlockType, ref DateTime filterStart)
        {
            // Only the unit letter goes to the dialog, for example "rm" becomes "m"; the range
            // runs from the oldest entry to now.
            using (frmViewRangeSelect f = new frmViewRangeSelect(oldestBtrEntry, System.DateTime.Now, filterBlockType.Substring(1), filterStart))
            {
                if (f.ShowDialog(owner) != DialogResult.OK)
                    return false;
                filterStart = f.Date;
                return true;
            }
        }

        /// <summary>
        /// Order-insensitive compare of the current selection's scopes with the cached ones.
        /// </summary>
        bool ActualScopesEqual()
        {
            if (SelectedModulRows.Scopes.Count != actualScopes.Count)
            {
                return false;
            }
            foreach (var s in SelectedModulRows.Scopes)
            {
                if (!actualScopes.Contains(s))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Recomputes the rights only when the user or the selected scopes changed; nothing happens
        /// while inactive.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;
            if (actualSoftwareUser == softwareUser && ActualScopesEqual()) return;
            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            actualScopes.AddRange(SelectedModulRows.Scopes);
            // No user or an admin may view everything.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                this.mayViewAll = true;
                this.mayViewPart = true;
            }
            else
            {
                // A user with the right for only some scopes may still see those modules.
                this.mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.BtrView, SelectedModulScopes);
                if (this.mayViewAll)
                {
                    this.mayViewPart = true;
                }
                else
                {
                    this.mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.BtrView, SelectedModulScopes);
                }
            }
        }

        /// <summary>
        /// Keeps the sum row aligned with dgvData when scrolling horizontally; errors from either
        /// assignment are ignored.
        /// </summary>
        private void dgvData_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                try
                {
                    dgvSum.HorizontalScrollingOffset = dgvData.HorizontalScrollingOffset;
                }
                catch
                {
                }

                try
                {
                    //ausschalten wenn es keinen Scrollbalken gibt, sonst anschalten.
                    dgvSum.Columns["Dummy2"].Visible = (dgvSum.HorizontalScrollingOffset > 0);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// After a resize the Dummy2 visibility and offset are matched to dgvData again.
        /// </summary>
        private void dgvSum_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSum.Columns["Dummy2"] != null)
                {
                    if (dgvSum.Columns["Dummy2"].Visible != (dgvData.HorizontalScrollingOffset > 0))
                    {
                        dgvSum.Columns["Dummy2"].Visible = (dgvData.HorizontalScrollingOffset > 0);
                    }
                    dgvSum.HorizontalScrollingOffset = dgvData.HorizontalScrollingOffset;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Traces each session module, then exports with drawing suspended; ExcelExportRunning
        /// switches CellFormatting to full dates and unitless values and is reset in finally.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dtmanuel1 = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Exported, MekmDt.Tables.DlBtrView))
                {
                    foreach (var SessionId in session.IDs)
                    {
                        dtmanuel1.AddManualTrace("Export", SessionId, null, null);
                    }

                    dtmanuel1.AddManualTrace(MekmDt.Columns.ComputerName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                }

                SuspendDrawing();
                ExcelExportRunning = true;
                dgvData.ExportToExcel(false);
            }
            finally
            {
                ExcelExportRunning = false;
                ResumeDrawing();
                dgvData.Invalidate();
            }
        }

        /// <summary>
        /// Supplies list values from dtBtrView. Rows not yet loaded stay empty, raise prelaodTo and
        /// start tmrReload; the next repaint then fetches the values.
        /// </summary>
        private void dgvData_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // After a jump back, a target more than 100 rows past the visible end is pulled back
            // to the loaded count: 2000 loaded, target 50000, view at row 100 with 30 rows makes
            // 50000 > 230, so the target becomes 1999.
            if (!autoPreloadAll && prelaodTo > e.RowIndex + dgvData.DisplayedRowCount(true) + 100)
            {
                prelaodTo = dtBtrView.Rows.Count - 1;
            }

            // Check
            if (e.RowIndex >= dtBtrView.Rows.Count) // Zeile und / oder Spalte noch nicht geladen
            {
                if (prelaodTo < e.RowIndex) prelaodTo = e.RowIndex;
                Console.WriteLine("dgvData_CellValueNeeded");
                tmrReload.Start();

                return;
            }

            // The filler column has no field.
            if (e.ColumnIndex == colDummy.Index)
            {
                e.Value = "";
                return;
            }

            // !! Hack !! 
            e.Value = dtBtrView.DefaultView[e.RowIndex][dgvData.Columns[e.ColumnIndex].DataPropertyName];
        }

        /// <summary>
        /// A double-click on a loaded row shows the module's log at the time of that entry.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks carry row index -1; rows not loaded yet have no values.
            if (e.RowIndex < 0 || e.RowIndex >= dtBtrView.DefaultView.Count)
                return;

            // Reads from the list table, which is only filled in "l" modes; in the other modes it
            // is empty and the index check above already returned.
            object modulID = dtBtrView.DefaultView[e.RowIndex][colModulID.DataPropertyName];
            object btrTime = dtBtrView.DefaultView[e.RowIndex][colBtrTime.DataPropertyName];
            if (modulID is Guid && btrTime is DateTime)
                Main.GotoLog((Guid)modulID, (DateTime)btrTime);
        }

        /// <summary>
        /// Loads one block of 1000 rows per tick at 50 ms intervals until the requested row exists,
        /// then hides the progress bar.
        /// </summary>
        private void tmrReload_Tick(object sender, EventArgs e)
        {
            tmrReload.Stop();
            // Nothing to load after disposal or outside list mode.
            if (session == null || dgvData.VirtualMode == false) return;

            if (prelaodTo >= dtBtrView.Rows.Count)
            {
                int load = Preload();
                // Repaints only when the visible rows reach into the newly loaded part: with 3000
                // rows, 1000 new and the view at 2010 showing 30, 2040 > 2000 triggers a repaint.
                if (dgvData.FirstDisplayedScrollingRowIndex < dtBtrView.Rows.Count && dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) > dtBtrView.Rows.Count - load) dgvData.Invalidate();
            }

            if (prelaodTo >= dtBtrView.Rows.Count)
            {
                tmrReload.Start();
            }
            else
            {
                barLoadState.Visible = false;
                // The context menu comes back once every grid row is loaded.
                if (dtBtrView.Rows.Count >= dgvData.RowCount) dgvData.ContextMenueStripEnabled = true;
            }
        }

        /// <summary>
        /// Appends up to 1000 older entries below the last loaded time and returns how many came
        /// in.
        /// </summary>
        private int Preload()
        {
            try
            {

                int load = 0;
                if (session.IDs.Count == 1)
                {
                    load = Database.Dl.taDlBtrView.FillByModulIDAndFilterTop(dtBtrView, 1000, session.SessionID, session.IDs[0], FilterStart.ToUniversalTime(), GetLastBtrTimeFromDtBtrView());

                }
                else
                {
                    load = Database.Dl.taDlBtrView.FillBySessionAndFilterTop(dtBtrView, 1000, session.SessionID, FilterStart.ToUniversalTime(), GetLastBtrTimeFromDtBtrView());
                }
                // An empty block marks the end: the target is set to the last row and the grid
                // shrinks to the real count.
                if (load == 0) // keine Daten mehr, bedeutet vollkommen geladen
                {
                    prelaodTo = dtBtrView.Rows.Count - 1;
                    dgvData.RowCount = dtBtrView.DefaultView.Count;
                }
                // A ProgressBar throws when Value falls outside Minimum..Maximum, so Maximum is
                // raised before Value when it grows and lowered after it when it shrinks.
                int maxValue = Math.Max(prelaodTo + 1, dtBtrView.Rows.Count);
                if (maxValue > barLoadState.Maximum)
                {
                    barLoadState.Maximum = maxValue;
                    barLoadState.Value = dtBtrView.Rows.Count;
                }
                else
                {
                    barLoadState.Value = dtBtrView.Rows.Count;
                    barLoadState.Maximum = maxValue;
                }
                barLoadState.Visible = dtBtrView.Rows.Count - 1 < prelaodTo;

                return load;

            }
            catch (SqlException ex)
            {
                System.Console.WriteLine(System.DateTime.Now.ToString() + ":  " + ex.Message);
                System.Console.WriteLine(ex.ToString());
                // SQL error number −2 is the client timeout, shown with the hint to pick fewer
                // modules or a shorter range.
                if (ex.Number == -2)
                {
                    frmErrorBox.ShowDialog(FindForm(), ErrorNums.SqlTimeout, "Mobile Easykey Manager", ex.Message + "\n\n" + Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus"), ex);
                }
                else
                {
                    frmErrorBox.ShowDialog(FindForm(), ErrorNums.SqlExec, "Mobile Easykey Manager", ex.Message, ex);
                }
            }
            // After an error 0 is returned and prelaodTo is left as it was.
            return 0;
        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // Outside admin mode rows cannot stay selected; admin mode keeps them for single
            // delete and restoring the position.
            if (!localAdminMode && dgvData.SelectedRows.Count > 0)
            {
                dgvData.ClearSelection();
            }
        }

        private void dgvSum_SelectionChanged(object sender, EventArgs e)
        {
            // The sum row is never shown as selected.
            if (dgvSum.SelectedRows.Count > 0)
            {
                dgvSum.ClearSelection();
            }
        }


    }
}
