/*
 * Shows the service calls of the modules selected in the tree in a virtual-mode grid and loads
 * them block by block through a database session that holds the permitted module IDs.
 * RefreshData(SoftwareUser, bool) works out the user's view rights and rebuilds the session.
 * RefreshData(bool) then either clears and loads the first block, or merges rows changed since the
 * stored timestamps. CellValueNeeded reads from the DataTable's sorted DefaultView; for rows not
 * yet loaded it arms tmrReload, so Preload appends further blocks of up to 1000 rows. Toolbar
 * handlers move the history date window, cancel or complete calls and open detail dialogs.
 * Per-module right checks are cached in dictionaries that are cleared when the user object
 * changes.
 */
using ValsaRa;
using MEKM3;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using static MEKM3.Globals;
using static MEKM3.MekmGlobalSettings;

namespace MEKM3
{
    public partial class ctrlModulCenterServiceCall : InitTransModul
    {
        /// <summary>
        /// Stays true until Init has built the grid and applied the saved history settings.
        /// toolCmbHistTime_SelectedIndexChanged checks it so that the calls it receives during Init
        /// do not start a full reload before base.Init has run.
        /// </summary>
        public bool initializing = true;

        /// <summary>
        /// Highest service-call row timestamp seen at the last successful count. The next
        /// incremental refresh passes the previous value to FillByTimestamp so that only rows
        /// changed since then are fetched. It starts as an eight-byte array and is replaced on
        /// every refresh that finds rows.
        /// </summary>
        protected byte[] MaxServiceCallTimeStamp = new byte[8];
        /// <summary>
        /// Companion timestamp for the modules table. It is passed next to MaxServiceCallTimeStamp
        /// so that changes to module data, such as names or positions, also bring the affected
        /// service-call rows back in an incremental refresh.
        /// </summary>
        protected byte[] MaxModulesTimeStamp = new byte[8];
        /// <summary>
        /// Earliest creation date of any service call in the current session. It stays NullDate
        /// when the query fails or returns no DateTime. It is compared with FilterStart to enable
        /// Prev/First, and it is the lower bound that toolBtnFirst and the range dialog start from.
        /// </summary>
        protected DateTime OldestLogEntry = Globals.NullDate;

        /// <summary>
        /// Set only in SetSoftwareRights. mayViewAll means the view right holds for every selected
        /// scope, and mayViewPart means it holds for at least one. With part false, RefreshData
        /// shows the no-rights tab. With all false but part true, it shows the partial-rights
        /// banner and puts only permitted modules into the session.
        /// </summary>
        private bool mayViewAll = true;
        private bool mayViewPart = true;

        /// <summary>
        /// Lazy caches keyed by module ID, filled in dgvData_CellFormatting from
        /// HasScopeRightForModul for a non-admin user. Each dictionary covers one user column:
        /// creator, work start, work end, completion and cancellation. All five are cleared in
        /// SetSoftwareRights when a different user object arrives, so an answer is never reused
        /// across users.
        /// </summary>
        private Dictionary<Guid, bool> MayViewCreateUser = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> MayViewWorkStartUser = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> MayViewWorkEndUser = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> MayViewCompleteUser = new Dictionary<Guid, bool>();
        private Dictionary<Guid, bool> MayViewStornoUser = new Dictionary<Guid, bool>();

        /// <summary>
        /// Block size passed to every AppendBySession/AppendBySessionWithHist call, both for the
        /// first block after a filter change and for each later Preload step.
        /// </summary>
        private const int Top1000 = 1000;
        /// <summary>
        /// When true, a filter reload sets prelaodTo to the last server row, so tmrReload keeps
        /// appending blocks until everything is loaded. CellValueNeeded also skips trimming the
        /// pending range while it is set.
        /// </summary>
        protected bool autoPreloadAll = false;

        /// <summary>
        /// Server-side selection of module IDs that every count, append and fill query filters by,
        /// through its SessionID. It is created in Init, cleared and refilled in
        /// RefreshData(SoftwareUser, bool), and disposed in InitDispose.
        /// </summary>
        protected MekmSession.Session session;
        /// <summary>
        /// Local cache of loaded rows. Its DefaultView is sorted "Nr DESC", and grid row i is
        /// DefaultView row i. Only DefaultView.Count rows are actually present, while
        /// dgvData.RowCount is the server-side total.
        /// </summary>
        protected DataSetDxServiceCall.DxServiceCallViewDataTable dtServiceCallView = new DataSetDxServiceCall.DxServiceCallViewDataTable();
        /// <summary>
        /// History window used by the *WithHist queries. FilterEnd is the first moment outside the
        /// window, because CalcEndFilter adds a whole block to FilterStart. FilterEnd equal to
        /// Globals.MaxDate marks a window that runs up to now, which enables no Next/Last step.
        /// </summary>
        protected DateTime FilterStart = Globals.NullDate;
        protected DateTime FilterEnd = Globals.MaxDate;

        /// <summary>
        /// Order-type exclusion list that the filter toolbar handlers rebuild from the Tag values
        /// of the checked filter buttons. It is emptied whenever the filter toolbar is hidden.
        /// </summary>
        protected List<OrderGroupTypes> FilterOrderTypesNotIn = new List<OrderGroupTypes>();

        /// <summary>
        /// Size of the current history block: a count plus a type letter. The letters are "d", "w",
        /// "m", "y", "u" (user-defined range) and "a" (all), as handled by CalcDefaultFilter,
        /// CalcEndFilter and the navigation buttons. Default is one day.
        /// </summary>
        protected int ActualFilterBlockCount = 1;
        protected string ActualFilterBlockType = "d";
        protected int ShownHistoryMinutes;
        protected bool refreshAdmins;
        /// <summary>
        /// Parallel arrays indexed by the toolCmbHistTime entry, filled in SetToolStripIcons. For
        /// example, index 4 yields count 3 and type "m", a three-month window. Index 7 yields
        /// int.MaxValue and "a".
        /// </summary>
        protected int[] FilterBlockCount;
        protected string[] FilterBlockType;
        /// <summary>
        /// Combo index of the user-defined entry, set to 6 in SetToolStripIcons.
        /// btnUserDefinedRange_Click uses it to reselect that entry and reopen the date dialog.
        /// </summary>
        protected int UserDefinedIndexValue = 0;

        /// <summary>
        /// User the current rights and caches were computed for. Several checks treat null like an
        /// administrator and allow everything.
        /// </summary>
        protected SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Highest DefaultView index the grid has asked for; -1 means no load is pending. tmrReload
        /// keeps calling Preload while this index is at or beyond DefaultView.Count. Preload and
        /// tmrInvalidate_Tick pull it back when fewer rows exist.
        /// </summary>
        internal int prelaodTo = -1;

        /// <summary>
        /// Grid row whose PDF cell is under the mouse, or -1. CellFormatting draws the hover icon
        /// for this row only.
        /// </summary>
        private int hoverRow = -1;

        /// <summary>
        /// Copy of SelectedModulRows.Scopes taken at the last rights calculation. ActualScopesEqual
        /// compares against it to decide whether rights must be recomputed.
        /// </summary>
        private List<Guid> actualScopes = new List<Guid>();

        /// <summary>
        /// Detail dialog currently shown modally from this control, or null. While it is set, every
        /// refresh passes it the reloaded row or the new user.
        /// </summary>
        private frmModulCenterServiceCallWindow frmServiceCallWindow = null;

        /// <summary>
        /// Mirrors the history button. True selects the *WithHist queries bounded by
        /// FilterStart/FilterEnd. False selects the plain queries that receive
        /// ServiceCallStatesEnum.Completed as state argument.
        /// </summary>
        private bool toolCmbHistTimeVisible = false;

        /// <summary>
        /// Copied from the constructor argument; Init turns on multi-row selection when it is set.
        /// </summary>
        public bool localAdminMode = false;

        /// <summary>
        /// Set by Closing. RefreshData, tmrReload_Tick and tmrRefresh_Tick then return without
        /// touching the database.
        /// </summary>
        private bool closing = false;

        /// <summary>
        /// Row that FormatRow was last applied to. CellFormatting restyles a row only when it
        /// differs from this one, and DefaultView_ListChanged resets it so changed rows get their
        /// colours again.
        /// </summary>
        private DataGridViewRow lastFormattedRow = null;

        /// <summary>
        /// Records that a reload was requested, or that the user changed, while the control was not
        /// activated. The next activated call then does a full rebuild instead of an incremental
        /// refresh.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// Counts consecutive SQL failures of background refreshes. It is reset on success and
        /// limits retries to three.
        /// </summary>
        private int refreshTryCount;

        /// <summary>
        /// Column references created in AddColumns. The formatting, click and button handlers
        /// identify cells by comparing e.ColumnIndex with these columns' Index, so they must exist
        /// before any grid event fires.
        /// </summary>
        internal RwDataGridViewImageTextListColumn<Guid> colModulID;
        internal DataGridViewTextBoxColumn colNr;
        internal DataGridViewTextBoxColumn colID;
        internal DataGridViewImageColumn colHasPdf;
        internal DataGridViewTextBoxColumn colDateCreated;
        internal RwDataGridViewImageTextListColumn<Guid> colSwUser;
        internal DataGridViewTextBoxColumn colActualStateDate;
        internal ImageList iListServiceCallState;
        internal RwDataGridViewImageTextListColumn<byte> colServiceCallState;
        internal RwDataGridViewImageTextListColumn<byte> colServiceCallType;
        internal RwDataGridViewImageTextListColumn<Guid> colServicePartner;
        internal DataGridViewTextBoxColumn colServiceCallDescription;
        internal RwDataGridViewImageTextListColumn<Guid> colBaujahr;
        internal DataGridViewTextBoxColumn colModulManufacturer;
        internal DataGridViewTextBoxColumn colModulSerialNumber;
        internal DataGridViewTextBoxColumn colEffBtr;
        internal DataGridViewTextBoxColumn colEffBtrDate;
        internal DataGridViewTextBoxColumn colLocation;
        internal DataGridViewTextBoxColumn colLocationDate;
        internal DataGridViewTextBoxColumn colDateSent;
        internal DataGridViewTextBoxColumn colDateRead;
        internal DataGridViewTextBoxColumn colDateWorkStart;
        internal RwDataGridViewImageTextListColumn<Guid> colWorkStartBy;
        internal DataGridViewTextBoxColumn colDateWorkEnd;
        internal RwDataGridViewImageTextListColumn<Guid> colWorkEndBy;
        internal DataGridViewTextBoxColumn colDateCompleted;
        internal RwDataGridViewImageTextListColumn<Guid> colCompletedBy;
        internal DataGridViewTextBoxColumn colDateCanceled;
        internal RwDataGridViewImageTextListColumn<Guid> colCanceledBy;
        internal DataGridViewTextBoxColumn colCancelReason;
        internal DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Takes the admin mode from the global settings.
        /// </summary>
        public ctrlModulCenterServiceCall() : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
        {
        }
        /// <summary>
        /// At normal runtime only the admin flag is stored here; InitializeComponent and the
        /// columns come later in Init. In pre-translation or design mode the UI is built at once,
        /// and with pre-translation the texts and column headers are translated, so the strings can
        /// be collected without a database.
        /// </summary>
        public ctrlModulCenterServiceCall(bool AdminMode)
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    this.localAdminMode = AdminMode;
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                }
            }
            else
            {
                this.localAdminMode = AdminMode;
            }
        }

        /// <summary>
        /// Read-only view of the admin flag given to the constructor.
        /// </summary>
        public bool LocalAdminMode
        {
            get { return this.localAdminMode; }
        }

        /// <summary>
        /// Registers every message key with its default German text. The {0} and {1} placeholders
        /// are filled by string.Format in the button handlers, with the call number and the
        /// rich-text state or right name.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("AlreadyCanceled", "Der Service-Call Auftrag {0} ist bereits storniert.");
            base.Translate("CannotCancle", "Der Service-Call Auftrag {0} ist bereits im Status {1} und kann nicht mehr storniert werden!");
            base.Translate("CannotComplete1", "Der Service-Call Auftrag ist bereits abgeschlossen oder wurde storniert!");
            base.Translate("CannotComplete2", "Alle ausgewählten Service-Call Aufträge sind bereits abgeschlossen oder wurden storniert!");
            base.Translate("CannotStartMulti", "Die Details der Service-Call Aufträge können nur einzeln angezeigt werden.\nBitte wählen Sie zuerst Sie einen einzelnen Service-Call aus.");
            base.Translate("CloseOpenServiceCall", "Wollen Sie den <b>offenen</b> Service-Call Auftrag jetzt trotzdem abschließen?");
            base.Translate("CloseOpenServiceCalls", "Wollen Sie auch <b>offene</b> Service-Call Aufträge abschließen?");
            base.Translate("CloseServiceCalls", "Wollen Sie die {0} Service-Call Aufträge jetzt abschließen?");
            base.Translate("CompleteServiceCall", "Service-Call Auftrag {0} jetzt abschließen?");
            base.Translate("Hint1", "Klicken Sie auf '<i><b>Nein</b></i>' um nur bereits beendete Service-Call Aufträge abzuschließen.");
            base.Translate("NoOpenRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu öffnen");
            base.Translate("NoSeviceCalls", "Es sind keine weiteren Service-Call Aufträge ausgewählt");
            base.Translate("NotAllRightsContinue", "Für mindestens einen der ausgewählten Service-Call Aufträge fehlt das Bedienrecht {1}!\n\nWollen Sie mit den übrigen Service-Call Aufträgen fortfahren?");
            base.Translate("OpenServiceCall", "Der ausgewählten Service-Call Auftrag {0} befindet sich nicht im Status {1}!");
            base.Translate("OpenServiceCalls", "Mindestens einer der ausgewählten Service-Call Aufträge befindet sich nicht im Status {0}");
            base.Translate("RightMissing", "Sie haben nicht das erforderliche Bedienrecht {0}");
            base.Translate("ServiceCallNotFount", "ServiceCall nicht gefunden");
            base.Translate("UncompressError", "Fehler beim Entpacken der Datei!");
        }

        /// <summary>
        /// Detaches the handlers Init attached to objects that can outlive this control: the static
        /// ServiceMode event, the DataTable view and the notify client. It also detaches the grid
        /// events and disposes the server session before the base cleanup runs.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            dtServiceCallView.DefaultView.ListChanged -= DefaultView_ListChanged;
            dgvData.CellFormatting -= dgvData_CellFormatting;
            dgvData.CellValueNeeded -= dgvData_CellValueNeeded;
            dgvData.CellValuePushed -= dgvData_CellValuePushed;
            dgvData.ColumnWidthChanged -= dgvData_ColumnWidthChanged;
            dgvData.ColumnStateChanged -= dgvData_ColumnStateChanged;
            dgvData.CellToolTipTextNeeded -= dgvData_CellToolTipTextNeeded;
            if (session != null) { session.Dispose(); session = null; }
            if (Database != null && Database.MekmNotifyClient != null) Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            base.InitDispose();
        }


        /// <summary>
        /// Builds the whole UI in a fixed order. Columns are added and translated before
        /// RestoreDataGridView so that saved widths, order and visibility apply to them. The filler
        /// column comes after the restore. The column menu is built once all columns exist, and the
        /// width/state handlers are attached only after the restore, so restoring does not trigger
        /// a save.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            base.Translate(true);
            try
            {
                // Only admin mode allows selecting several rows; the multi-row path of
                // btnComplete_Click depends on it.
                if (localAdminMode) dgvData.MultiSelect = true;

                toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
                toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;
                toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
                toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
                toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
                toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;
                lblNoRight.Text = CommonTranslations.NoViewRight;

                // Session tied to the database connection. It is filled with module IDs only in
                // RefreshData(SoftwareUser, bool).
                this.session = new MekmSession.Session(Database.Connection);


                SetToolStripIcons();

                // With VirtualMode on, the grid holds no data of its own. Cells ask
                // CellValueNeeded, which reads dtServiceCallView.DefaultView by row index.
                dtServiceCallView.DefaultView.ListChanged += DefaultView_ListChanged;
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.CellValueNeeded += dgvData_CellValueNeeded;
                dgvData.CellValuePushed += dgvData_CellValuePushed;

                dgvData.CellToolTipTextNeeded += dgvData_CellToolTipTextNeeded;

                // Row height is the user's icon height plus 4 pixels. Auto-sizing is off while the
                // columns are added and is switched to DisplayedCells afterwards.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvData.AutoGenerateColumns = false;
                dgvData.VirtualMode = true;
                dgvData.ContextMenueStripEnabled = false;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                dgvData.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "ServiceCallCenter");

                // Empty-header filler column that takes the remaining width.
                // AddToolStripMenueItems skips it because its header is empty, and the value
                // handlers return "" for it.
                colDummy = new DataGridViewTextBoxColumn();
                colDummy.Name = "Dummy";
                colDummy.HeaderText = "";
                colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colDummy.ReadOnly = true;
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvData.Columns.Add(colDummy);

                // The module column stays visible when scrolling horizontally.
                colModulID.Frozen = true;

                AddToolStripMenueItems(dgvData.Columns);

                dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
                dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;

                this.Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                // Header sorting is disabled for all columns, because row order must match the
                // DefaultView sort "Nr DESC". A grid-side sort would break the index mapping that
                // CellValueNeeded relies on.
                foreach (DataGridViewColumn c in dgvData.Columns)
                {
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Changing Checked raises btnHistory_CheckedChanged, which selects the saved combo
                // entry and calls the combo handler while initializing is still true, so no reload
                // happens. If the saved entry is the user-defined one, CalcDefaultFilter opens the
                // date-range dialog here.
                btnHistory.Checked = MekmUserSettings.UserSettings.ctrlCenterComm_HistEnabled;
                CalcDefaultFilter();
                SetFilterRangeText();
                // Explicit call so that the navigation buttons and the label match the history
                // state even when Checked did not change.
                toolCmbHistTime_SelectedIndexChanged(null, null);
                // From here on, combo and history changes reload data.
                initializing = false;

                base.Init(Database, softwareUser);
            }
            finally
            {
                // Layout is resumed even when setup throws part way.
                ResumeAllLayout();
            }
            // Attached last, so the handler only runs once the columns it changes exist.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Switches the LogProhibition of the six user and partner lookup columns between
        /// ServiceMode and AllowAll, then repaints only those columns so the new display rule shows
        /// at once.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            if (ServiceMode.Active)
            {
                colServicePartner.LogProhibition = XViewTypes.ServiceMode;
                colSwUser.LogProhibition = XViewTypes.ServiceMode;
                colWorkStartBy.LogProhibition = XViewTypes.ServiceMode;
                colWorkEndBy.LogProhibition = XViewTypes.ServiceMode;
                colCompletedBy.LogProhibition = XViewTypes.ServiceMode;
                colCanceledBy.LogProhibition = XViewTypes.ServiceMode;
            }
            else
            {
                colServicePartner.LogProhibition = XViewTypes.AllowAll;
                colSwUser.LogProhibition = XViewTypes.AllowAll;
                colWorkStartBy.LogProhibition = XViewTypes.AllowAll;
                colWorkEndBy.LogProhibition = XViewTypes.AllowAll;
                colCompletedBy.LogProhibition = XViewTypes.AllowAll;
                colCanceledBy.LogProhibition = XViewTypes.AllowAll;
            }

            dgvData.InvalidateColumn(colServicePartner.Index);
            dgvData.InvalidateColumn(colSwUser.Index);
            dgvData.InvalidateColumn(colWorkStartBy.Index);
            dgvData.InvalidateColumn(colWorkEndBy.Index);
            dgvData.InvalidateColumn(colCompletedBy.Index);
            dgvData.InvalidateColumn(colCanceledBy.Index);
        }

        /// <summary>
        /// Repaints only rows inside the visible range plus one row below. With the first displayed
        /// row at 40 and 20 rows displayed, indexes 40 to 61 qualify. When a row moved, both its
        /// old and new index are repainted, each checked against RowCount first.
        /// </summary>
        private void DefaultView_ListChanged(object sender, ListChangedEventArgs e)
        {

            if (Math.Min(e.OldIndex, e.NewIndex) >= dgvData.FirstDisplayedScrollingRowIndex &&
                Math.Max(e.OldIndex, e.NewIndex) <= dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) + 1)
            {
                if (e.NewIndex >= 0 && e.NewIndex < dgvData.RowCount) dgvData.InvalidateRow(e.NewIndex);
                if (e.OldIndex != e.NewIndex)
                {
                    if (e.OldIndex >= 0 && e.OldIndex < dgvData.RowCount) dgvData.InvalidateRow(e.OldIndex);
                }
            }
            // Cleared on every list change so the next CellFormatting reapplies FormatRow, since
            // the change may have altered the state that decides the row colours.
            lastFormattedRow = null;
        }
        /// <summary>
        /// Stops all five timers before shutdown so that no pending tick starts a database call;
        /// the closing flag covers ticks already queued.
        /// </summary>
        public override void Closing()
        {
            closing = true;
            tmrRefresh.Stop();
            tmrReload.Stop();
            tmrInvalidate.Stop();
            tmrRefreshWithFilter.Stop();
            tmrRefreshWithoutFilter.Stop();
        }

        /// <summary>
        /// Creates a read-only text column whose Name and DataPropertyName are the same string.
        /// CellValueNeeded later uses that DataPropertyName as the DefaultView column to read.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string datapropertyname, string headertext, bool visible = true)
        {
            DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
            newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = datapropertyname;
            newColumn.HeaderText = headertext;
            newColumn.ReadOnly = true;
            newColumn.DataPropertyName = datapropertyname;
            newColumn.Visible = visible;
            dgvData.Columns.Add(newColumn);
            return newColumn;
        }

        /// <summary>
        /// Adds the columns in their default display order. In the pre-translate path Database is
        /// null, so every lookup table and image list is left null and only names and headers
        /// matter.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {

            colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;
            // Module IDs are shown by lookup in the Modules table: Name as text, Icon as image,
            // with the "X" icon prefix applied when IsValid is false.
            colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colModulID.DataPropertyName = "ModulID";
            dgvData.Columns.Add(colModulID);

            colNr = new DataGridViewTextBoxColumn();
            colNr.Name = "Nr";
            colNr.HeaderText = "ServiceCall-ID";
            colNr.ReadOnly = true;
            colNr.DataPropertyName = DataSetDxServiceCall.cNr;
            dgvData.Columns.Add(colNr);

            colID = new DataGridViewTextBoxColumn();
            colID.Name = "ID";
            colID.HeaderText = "";
            colID.ReadOnly = true;
            colID.Visible = false;
            colID.DataPropertyName = DataSetDxServiceCall.cID;
            dgvData.Columns.Add(colID);

            colHasPdf = new DataGridViewImageColumn();
            colHasPdf.Name = "Document";
            colHasPdf.HeaderText = "Dokument";
            colHasPdf.Width = MekmUserSettings.UserSettings.IconHeight;
            colHasPdf.ReadOnly = true;
            colHasPdf.ValuesAreIcons = false;
            colHasPdf.DataPropertyName = DataSetDxServiceCall.cHasPdf;
            dgvData.Columns.Add(colHasPdf);


            // Creation date, visible by default and formatted by the DateTime branch of
            // CellFormatting.
            colDateCreated = AddColumn("DateCreated", "Erstellt", true);


            // User columns resolve a Guid against the Users table. The two internal entries give
            // the locked and data-protection Guids their own text and icon, so CellFormatting can
            // substitute GuidLockedIcon for users the viewer may not see.
            colSwUser = new RwDataGridViewImageTextListColumn<Guid>();
            colSwUser.Name = "Initiator";
            colSwUser.HeaderText = "Erstellt von";
            colSwUser.ReadOnly = true;
            colSwUser.ImageList = Database?.Icons?.iListIcons;
            colSwUser.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colSwUser.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            colSwUser.DataTableExternal = Database?.dsMekm3?.Users;
            colSwUser.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            if (ServiceMode.Active)
                colSwUser.LogProhibition = XViewTypes.ServiceMode;
            else
                colSwUser.LogProhibition = XViewTypes.AllowAll;
            colSwUser.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colSwUser.DataTableExternal_PropertyName_Icon = "XIcon";
            colSwUser.DataTableExternal_PropertyName_Text = "XName";
            colSwUser.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colSwUser.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colSwUser.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colSwUser.DataPropertyName = DataSetDxServiceCall.cSwUserID;
            dgvData.Columns.Add(colSwUser);

            // No DataPropertyName: CellValueNeeded returns "" for it, and CellFormatting derives
            // the text from the date column that matches the row's current state.
            colActualStateDate = new DataGridViewTextBoxColumn();
            colActualStateDate.Name = "ActualStateDate";
            colActualStateDate.HeaderText = "Status Zeitpunkt";
            colActualStateDate.ReadOnly = true;
            colActualStateDate.DataPropertyName = "";
            colActualStateDate.Visible = true;
            dgvData.Columns.Add(colActualStateDate);


            colServiceCallState = new RwDataGridViewImageTextListColumn<byte>();
            colServiceCallState.Name = "ServiceCallState";
            colServiceCallState.HeaderText = "Status";
            colServiceCallState.ReadOnly = true;
            // Image list keyed by the state's byte value as a string. The key also used in
            // DataListInternalAdd below links each state to its icon; the two automatic cancel
            // states share one icon.
            iListServiceCallState = new ImageList();
            iListServiceCallState.ColorDepth = ColorDepth.Depth32Bit;
            iListServiceCallState.TransparentColor = System.Drawing.Color.Transparent;
            iListServiceCallState.ImageSize = MekmUserSettings.UserSettings.IconSize;
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.Created).ToString(), ToolIcons.ServiceCallState1Created);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.Sent).ToString(), ToolIcons.ServiceCallState2Sent);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.Read).ToString(), ToolIcons.ServiceCallState3Read);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.Working).ToString(), ToolIcons.ServiceCallState4Working);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.Finished).ToString(), ToolIcons.ServiceCallState5Finished);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.Completed).ToString(), ToolIcons.ServiceCallState6Completed);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.CancelManual).ToString(), ToolIcons.ServiceCallStateCanceled);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.CancelModulDeleted).ToString(), ToolIcons.ServiceCallStateCanceled2);
            iListServiceCallState.Images.Add(((byte)ServiceCallStatesEnum.CancelAutoWithoutAnswer).ToString(), ToolIcons.ServiceCallStateCanceled2);
            colServiceCallState.ImageList = iListServiceCallState;

            // One internal entry per enum value: byte key, translated text, and the image key
            // matching the list above.
            foreach (ServiceCallStatesEnum s in Enum.GetValues(typeof(ServiceCallStatesEnum)))
            {
                colServiceCallState.DataListInternalAdd((byte)s, TranslateEnum(s), ((byte)s).ToString());
            }
            colServiceCallState.DataErrorText = "?";
            colServiceCallState.DataPropertyName = DataSetDxServiceCall.cServiceCallState;
            colServiceCallState.Visible = false;
            dgvData.Columns.Add(colServiceCallState);

            colServiceCallType = new RwDataGridViewImageTextListColumn<byte>();
            colServiceCallType.Name = "ServiceCallType";
            colServiceCallType.HeaderText = "Type";
            colServiceCallType.ReadOnly = true;
            colServiceCallType.ImageList = null;
            foreach (ServiceCallTypeEnums s in Enum.GetValues(typeof(ServiceCallTypeEnums)))
            {
                colServiceCallType.DataListInternalAdd((byte)s, TranslateEnum(s), ((byte)s).ToString());
            }
            colServiceCallType.DataErrorText = "?";
            colServiceCallType.DataPropertyName = DataSetDxServiceCall.cServiceCallType;
            colServiceCallType.Visible = false;
            dgvData.Columns.Add(colServiceCallType);

            colServicePartner = new RwDataGridViewImageTextListColumn<Guid>();
            colServicePartner.Name = "ServicePartner";
            colServicePartner.HeaderText = "Service Partner";
            colServicePartner.ReadOnly = true;
            colServicePartner.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colServicePartner.DataTableExternal = Database?.DsysConfig?.ServicePartners;
            colServicePartner.DataTableExternal_XIconDefault = MekmGuids.GuidServicePartner.ToString();
            colServicePartner.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
                colServicePartner.LogProhibition = XViewTypes.ServiceMode;
            else
                colServicePartner.LogProhibition = XViewTypes.AllowAll;
            colServicePartner.DataTableExternal_PropertyName_Text = "XName";
            colServicePartner.DataTableExternal_PropertyName_Icon = "XIcon";
            // Calls without a partner (Guid.Empty) show no text and the unknown icon instead of a
            // failed lookup.
            colServicePartner.DataListInternalAdd(Guid.Empty, "", MekmGuids.GuidUnknownIcon.ToString());
            colServicePartner.DataPropertyName = DataSetDxServiceCall.cServicePartnerID;
            colServicePartner.Visible = false;
            dgvData.Columns.Add(colServicePartner);

            colServiceCallDescription = new DataGridViewTextBoxColumn();
            colServiceCallDescription.Name = "Description";
            colServiceCallDescription.HeaderText = "Beschreibung";
            colServiceCallDescription.ReadOnly = true;
            colServiceCallDescription.DataPropertyName = DataSetDxServiceCall.cDescription;
            colServiceCallDescription.Visible = false;
            dgvData.Columns.Add(colServiceCallDescription);

            // Looks up a configurable field of the module row through ModulID. When the
            // "ModulFieldBaujahr" parameter is blank, the column gets no DataPropertyName and
            // stays empty.
            colBaujahr = new RwDataGridViewImageTextListColumn<Guid>();
            colBaujahr.Name = "Baujahr";
            colBaujahr.HeaderText = "Baujahr";
            colBaujahr.ReadOnly = true;
            colBaujahr.ImageList = null;
            colBaujahr.DataTableExternal = Database?.dsMekm3?.Modules;
            string fldname = Database?.DsysConfig?.GetParamValueString("ModulFieldBaujahr", "");
            if (!String.IsNullOrWhiteSpace(fldname))
            {
                colBaujahr.DataTableExternal_PropertyName_Text = fldname;
                colBaujahr.DataPropertyName = "ModulID";
            }
            dgvData.Columns.Add(colBaujahr);

            colModulManufacturer = new DataGridViewTextBoxColumn();
            colModulManufacturer.Name = "ModulManufacturer";
            colModulManufacturer.HeaderText = "Hersteller";
            colModulManufacturer.ReadOnly = true;
            colModulManufacturer.DataPropertyName = DataSetDxServiceCall.cManufacturer;
            colModulManufacturer.Visible = false;
            dgvData.Columns.Add(colModulManufacturer);

            colModulSerialNumber = new DataGridViewTextBoxColumn();
            colModulSerialNumber.Name = "ModulSerialNumber";
            colModulSerialNumber.HeaderText = "Fabrik Nummer";
            colModulSerialNumber.ReadOnly = true;
            colModulSerialNumber.DataPropertyName = DataSetDxServiceCall.cSerialNumber;
            colModulSerialNumber.Visible = false;
            dgvData.Columns.Add(colModulSerialNumber);

            // Usage hours and position with their timestamps. EffBtr and Location get special
            // formatting in CellFormatting.
            colEffBtr = AddColumn("EffBtr", "Nutzungsstunden", true);
            colEffBtrDate = AddColumn("EffBtrDate", "Nutzungsstunden Zeitpunkt", true);
            colLocation = AddColumn("Location", "Position", true);
            colLocationDate = AddColumn("LocationDate", "Position Zeitpunkt", true);

            // The lifecycle date and user columns below start hidden and can be turned on from the
            // column menu.
            colDateSent = AddColumn("DateSent", "E-Mail gesendet", false);
            colDateRead = AddColumn("DateRead", "E-Mail Lesebestätigung", false);

            colDateWorkStart = AddColumn("DateWorkStart", "Arbeit begonnen", false);
            colWorkStartBy = new RwDataGridViewImageTextListColumn<Guid>();
            colWorkStartBy.Name = "WorkStartBy";
            colWorkStartBy.HeaderText = "Arbeit begonnen von";
            colWorkStartBy.ReadOnly = true;
            colWorkStartBy.ImageList = Database?.Icons?.iListIcons;
            colWorkStartBy.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colWorkStartBy.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            colWorkStartBy.DataTableExternal = Database?.dsMekm3?.Users;
            colWorkStartBy.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            if (ServiceMode.Active)
                colWorkStartBy.LogProhibition = XViewTypes.ServiceMode;
            else
                colWorkStartBy.LogProhibition = XViewTypes.AllowAll;
            colWorkStartBy.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colWorkStartBy.DataTableExternal_PropertyName_Icon = "XIcon";
            colWorkStartBy.DataTableExternal_PropertyName_Text = "XName";
            colWorkStartBy.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colWorkStartBy.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colWorkStartBy.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colWorkStartBy.DataPropertyName = DataSetDxServiceCall.cWorkStartBy;
            dgvData.Columns.Add(colWorkStartBy);

            colDateWorkEnd = AddColumn("DateWorkEnd", "Arbeit beendet", false);
            colWorkEndBy = new RwDataGridViewImageTextListColumn<Guid>();
            colWorkEndBy.Name = "WorkEndBy";
            colWorkEndBy.HeaderText = "Arbeit beendet von";
            colWorkEndBy.ReadOnly = true;
            colWorkEndBy.ImageList = Database?.Icons?.iListIcons;
            colWorkEndBy.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colWorkEndBy.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            colWorkEndBy.DataTableExternal = Database?.dsMekm3?.Users;
            colWorkEndBy.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            if (ServiceMode.Active)
                colWorkEndBy.LogProhibition = XViewTypes.ServiceMode;
            else
                colWorkEndBy.LogProhibition = XViewTypes.AllowAll;
            colWorkEndBy.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colWorkEndBy.DataTableExternal_PropertyName_Icon = "XIcon";
            colWorkEndBy.DataTableExternal_PropertyName_Text = "XName";
            colWorkEndBy.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colWorkEndBy.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colWorkEndBy.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colWorkEndBy.DataPropertyName = DataSetDxServiceCall.cWorkEndBy;
            dgvData.Columns.Add(colWorkEndBy);

            colDateCompleted = AddColumn("DateCompleted", "Arbeit abgeschlossen", false);
            colCompletedBy = new RwDataGridViewImageTextListColumn<Guid>();
            colCompletedBy.Name = "CompletedBy";
            colCompletedBy.HeaderText = "Arbeit abgeschlossen von";
            colCompletedBy.ReadOnly = true;
            colCompletedBy.ImageList = Database?.Icons?.iListIcons;
            colCompletedBy.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colCompletedBy.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            colCompletedBy.DataTableExternal = Database?.dsMekm3?.Users;
            colCompletedBy.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            if (ServiceMode.Active)
                colCompletedBy.LogProhibition = XViewTypes.ServiceMode;
            else
                colCompletedBy.LogProhibition = XViewTypes.AllowAll;
            colCompletedBy.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colCompletedBy.DataTableExternal_PropertyName_Icon = "XIcon";
            colCompletedBy.DataTableExternal_PropertyName_Text = "XName";
            colCompletedBy.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colCompletedBy.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colCompletedBy.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colCompletedBy.DataPropertyName = DataSetDxServiceCall.cCompletedBy;
            dgvData.Columns.Add(colCompletedBy);

            colDateCanceled = AddColumn("DateCanceled", "Storniert", false);
            colCanceledBy = new RwDataGridViewImageTextListColumn<Guid>();
            colCanceledBy.Name = "CanceledBy";
            colCanceledBy.HeaderText = "Storniert von";
            colCanceledBy.ReadOnly = true;
            colCanceledBy.ImageList = Database?.Icons?.iListIcons;
            colCanceledBy.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colCanceledBy.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            colCanceledBy.DataTableExternal = Database?.dsMekm3?.Users;
            colCanceledBy.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            if (ServiceMode.Active)
                colCanceledBy.LogProhibition = XViewTypes.ServiceMode;
            else
                colCanceledBy.LogProhibition = XViewTypes.AllowAll;
            colCanceledBy.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            colCanceledBy.DataTableExternal_PropertyName_Icon = "XIcon";
            colCanceledBy.DataTableExternal_PropertyName_Text = "XName";
            colCanceledBy.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colCanceledBy.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colCanceledBy.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colCanceledBy.DataPropertyName = DataSetDxServiceCall.cCanceledBy;
            dgvData.Columns.Add(colCanceledBy);

            colCancelReason = AddColumn("CancelReason", "Storno-Grund", false);

        }

        /// <summary>
        /// Attached in Init and detached in InitDispose but sets no tooltip text.
        /// </summary>
        private void dgvData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        /// <summary>
        /// One-shot tick: stops itself, redraws the grid and pulls prelaodTo back if it points past
        /// the loaded rows.
        /// </summary>
        private void tmrInvalidate_Tick(object sender, EventArgs e)
        {
            tmrInvalidate.Stop();
            dgvData.Refresh();
            if (prelaodTo > dtServiceCallView.DefaultView.Count - 1) prelaodTo = dtServiceCallView.DefaultView.Count - 1;
        }
        /// <summary>
        /// Writes an edited cell back into the DefaultView row, using the column's DataPropertyName
        /// as the field. Rows not yet loaded and the filler column are ignored.
        /// </summary>
        private void dgvData_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= dtServiceCallView.DefaultView.Count)
            {
                Console.WriteLine("dgvData_CellValuePushed outside of dtServiceCallView");
                return;
            }
            if (e.ColumnIndex != colDummy.Index)
                dtServiceCallView.DefaultView[e.RowIndex][dgvData.Columns[e.ColumnIndex].DataPropertyName] = e.Value;
        }
        /// <summary>
        /// Cancels far-ahead loading. If the pending target lies more than the visible row count
        /// plus 100 beyond the requested row, it is reset to the last loaded index. With 30 rows
        /// displayed and row 10 requested, a target of 500 exceeds 140 and is dropped, as when the
        /// user jumped to the end and came back.
        /// </summary>
        private void dgvData_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!autoPreloadAll && prelaodTo > e.RowIndex + dgvData.DisplayedRowCount(true) + 100) prelaodTo = dtServiceCallView.DefaultView.Count - 1;

            // dgvData.RowCount is the server total, so the grid can ask for rows not yet fetched.
            // The highest wanted index is recorded, and the 50 ms tmrReload is started so that a
            // burst of requests leads to one Preload.
            if (e.RowIndex >= dtServiceCallView.DefaultView.Count)
            {
                // evtl den bereich laden
                if (prelaodTo < e.RowIndex) prelaodTo = e.RowIndex;
                tmrReload.Start();
                return;
            }
            // The filler column has no data field.
            if (e.ColumnIndex == colDummy.Index)
            {
                e.Value = "";
                return;
            }
            string prop = dgvData.Columns[e.ColumnIndex].DataPropertyName;
            if (string.IsNullOrWhiteSpace(prop))
            {
                e.Value = "";
                return;
            }
            // Rows below DefaultView.Count are loaded, so the value is read directly by field
            // name.
            e.Value = this.dtServiceCallView.DefaultView[e.RowIndex][prop];
        }

        /// <summary>
        /// One-shot loop. Each tick loads one block, repaints when the new rows reach into the
        /// visible area, and restarts itself while the target is still beyond the loaded rows. When
        /// loading is done the progress bar hides, and the context menu is enabled once every
        /// server row is local.
        /// </summary>
        private void tmrReload_Tick(object sender, EventArgs e)
        {
            tmrReload.Stop();
            if (closing) return;
            if (prelaodTo >= dtServiceCallView.DefaultView.Count)
            {
                int count = Preload();
                // Example: 1000 rows loaded and Preload added another 1000, so Count is 2000. With
                // the first displayed row at 1500 and 20 rows displayed, 1500 < 2000 and 1520 >
                // 1000, so the grid is repainted.
                if (dgvData.FirstDisplayedScrollingRowIndex < dtServiceCallView.DefaultView.Count &&
                   dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) > dtServiceCallView.DefaultView.Count - count) dgvData.Invalidate();
            }
            if (prelaodTo >= dtServiceCallView.DefaultView.Count)
            {
                tmrReload.Start();
                return;
            }
            else
            {
                barLoadState.Visible = false;
                // Only with every row loaded is the grid's context menu enabled.
                if (this.dtServiceCallView.Rows.Count >= dgvData.RowCount)
                    dgvData.ContextMenueStripEnabled = true;
            }
        }

        /// <summary>
        /// Appends the next block of up to 1000 rows, passing the Nr of the last row in the
        /// descending view as the point to continue from. The query depends on the history mode.
        /// The progress bar is updated and the count of appended rows returned.
        /// </summary>
        private int Preload()
        {
            int count = 0;
            if (toolCmbHistTimeVisible)
                count = Database.DxServiceCall.taDxServiceCallView.AppendBySessionWithHist(this.dtServiceCallView, Top1000, session.SessionID, FilterStart, FilterEnd, this.GetLastNrFromDtServiceCallView());
            else
                count = Database.DxServiceCall.taDxServiceCallView.AppendBySession(this.dtServiceCallView, Top1000, session.SessionID, (byte)ServiceCallStatesEnum.Completed, this.GetLastNrFromDtServiceCallView());
            // An empty block means the server has no more rows for this view. The target is
            // lowered and the grid shrunk to the loaded count, which stops the reload loop even if
            // the earlier total was higher.
            if (count == 0)
            {
                prelaodTo = dtServiceCallView.DefaultView.Count - 1;
                dgvData.RowCount = dtServiceCallView.DefaultView.Count;
            }
            // Value and Maximum are assigned in the order that keeps Value within Maximum at every
            // step, since a progress bar throws when Value exceeds Maximum. A growing maximum is
            // set first; a shrinking one after Value is lowered.
            int maximum = Math.Max(prelaodTo + 1, dtServiceCallView.DefaultView.Count);
            if (maximum > barLoadState.Maximum)
            {
                barLoadState.Maximum = maximum;
                barLoadState.Value = dtServiceCallView.DefaultView.Count;
            }
            else
            {
                barLoadState.Value = dtServiceCallView.DefaultView.Count;
                barLoadState.Maximum = maximum;
            }
            // The bar stays visible only while rows up to the target are still missing.
            barLoadState.Visible = (dtServiceCallView.DefaultView.Count - 1 < prelaodTo);
            return count;
        }

        /// <summary>
        /// Both layout handlers save under the same key that Init restores from, so column
        /// visibility and width survive a restart.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "ServiceCallCenter");
        }
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "ServiceCallCenter");
        }


        /// <summary>
        /// Tracks the hovered PDF cell and repaints only when the row changes, not on every mouse
        /// move, so CellFormatting can switch between the normal and hover icon.
        /// </summary>
        private void dgvData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colHasPdf.Index)
            {
                if (hoverRow != e.RowIndex)
                {
                    hoverRow = e.RowIndex;
                    dgvData.InvalidateCell(e.ColumnIndex, e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Clears the hover state when the mouse leaves a PDF cell and repaints it with the normal
        /// icon.
        /// </summary>
        private void dgvData_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colHasPdf.Index)
            {
                if (hoverRow != -1)
                {
                    hoverRow = -1;
                    dgvData.InvalidateCell(e.ColumnIndex, e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Row colours are applied once per row through FormatRow, then the value is formatted by
        /// column. Any exception in a branch, such as a failed cast, puts its message into the cell
        /// instead of leaving the paint handler.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                DataGridViewRow row = dgvData.Rows[e.RowIndex];
                if (row != lastFormattedRow)  // last Row for bugfix because on every row this methode were called 4 times. Now only one time
                {
                    FormatRow(row);
                    lastFormattedRow = row;
                }
                // Rows past the loaded data show blank until Preload fills them.
                if (e.RowIndex >= dtServiceCallView.Count)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                    return;
                }
                // For any DateTime cell, NullDate shows blank. A value from today shows only its
                // time, for example "14:05:09". Any other day shows short date plus time.
                if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                {
                    if ((DateTime)e.Value == Globals.NullDate)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        if ((DateTime)e.Value >= System.DateTime.Today && (DateTime)e.Value < System.DateTime.Today.AddDays(1))
                        {
                            e.Value = ((DateTime)e.Value).ToLongTimeString();
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = ((DateTime)e.Value).ToShortDateString() + " " + ((DateTime)e.Value).ToLongTimeString();
                            e.FormattingApplied = true;
                        }
                    }
                }
                // Call numbers are padded to six digits, so 42 shows as "000042". Values that are
                // not an int, such as DBNull, are left as they are.
                if (e.ColumnIndex == colNr.Index)
                {
                    try
                    {
                        e.Value = ((int)e.Value).ToString("000000");
                        e.FormattingApplied = true;
                    }
                    catch
                    {
                    }
                }
                else if (e.ColumnIndex == colHasPdf.Index)
                {
                    // The PDF flag is an int; null, a non-int or 0 gives the "no PDF" icon.
                    // Otherwise the hover icon is shown for the row under the mouse and the normal
                    // icon elsewhere.
                    if (e.Value == null || e.Value.GetType() != typeof(int) || (int)e.Value == 0)
                    {
                        e.Value = ToolIcons.Pdf_no.ToBitmap();
                    }
                    else if (this.hoverRow == e.RowIndex)
                    {
                        e.Value = ToolIcons.Pdf_hover.ToBitmap();
                    }
                    else
                    {
                        e.Value = ToolIcons.Pdf.ToBitmap();
                    }
                    e.FormattingApplied = true;
                }
                else if (e.ColumnIndex == colServiceCallState.Index)
                {
                    // Created and unanswered auto-cancelled calls get grey text; the cell value is
                    // not changed.
                    ServiceCallStatesEnum scs = (ServiceCallStatesEnum)e.Value;
                    if (scs == ServiceCallStatesEnum.Created || scs == ServiceCallStatesEnum.CancelAutoWithoutAnswer)
                    {
                        e.CellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                        e.FormattingApplied = true;
                        return;
                    }
                }
                else if (e.ColumnIndex == colActualStateDate.Index)
                {
                    // Takes the date that belongs to the row's state, read through the row's cells
                    // so hidden date columns still supply a value. For example, Working uses
                    // DateWorkStart and every cancel state uses DateCanceled. Any other state
                    // shows "?".
                    ServiceCallStatesEnum scs = (ServiceCallStatesEnum)(byte)row.Cells[colServiceCallState.Index].Value;
                    DateTime Value;
                    switch (scs)
                    {
                        case ServiceCallStatesEnum.Created:
                            Value = (DateTime)row.Cells[this.colDateCreated.Index].Value;
                            break;
                        case ServiceCallStatesEnum.Sent:
                            Value = (DateTime)row.Cells[this.colDateSent.Index].Value;
                            break;
                        case ServiceCallStatesEnum.Read:
                            Value = (DateTime)row.Cells[this.colDateRead.Index].Value;
                            break;
                        case ServiceCallStatesEnum.Working:
                            Value = (DateTime)row.Cells[this.colDateWorkStart.Index].Value;
                            break;
                        case ServiceCallStatesEnum.Finished:
                            Value = (DateTime)row.Cells[this.colDateWorkEnd.Index].Value;
                            break;
                        case ServiceCallStatesEnum.Completed:
                            Value = (DateTime)row.Cells[this.colDateCompleted.Index].Value;
                            break;
                        case ServiceCallStatesEnum.CancelManual:
                            Value = (DateTime)row.Cells[this.colDateCanceled.Index].Value;
                            break;
                        case ServiceCallStatesEnum.CancelModulDeleted:
                            Value = (DateTime)row.Cells[this.colDateCanceled.Index].Value;
                            break;
                        case ServiceCallStatesEnum.CancelAutoWithoutAnswer:
                            Value = (DateTime)row.Cells[this.colDateCanceled.Index].Value;
                            break;
                        default:
                            e.Value = "?";
                            e.FormattingApplied = true;
                            return;
                    }

                    // Same today/other-day rule as the general DateTime branch: only time for
                    // today, date plus time otherwise.
                    if (Value.Date == System.DateTime.Today)
                    {
                        e.Value = Value.ToLongTimeString();
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = Value.ToShortDateString() + " " + Value.ToLongTimeString();
                        e.FormattingApplied = true;
                    }
                }
                else if (e.ColumnIndex == colEffBtr.Index)
                {
                    // Usage hours arrive as long and are formatted by the user setting.
                    e.Value = MekmUserSettings.UserSettings.FormatBtr((long)e.Value);
                    e.FormattingApplied = true;
                }
                else if (e.ColumnIndex == colLocation.Index)
                {
                    // Position strings carry a type prefix. "P:", "T:" and "?:" are cut off, so
                    // "T:Hall 3" shows "Hall 3". "G," is formatted as GPS. "M," is parsed as a
                    // hexadecimal access-point ID, so "M,1A" looks up 26. When formatting fails,
                    // the raw value remains.
                    if (e.Value != null && e.Value.GetType() == typeof(string))
                    {
                        string value = e.Value.ToString();
                        if (value.StartsWith("P:") || value.StartsWith("T:") || value.StartsWith("?:"))
                        {
                            e.Value = value.Substring(2);
                        }
                        else if (value.StartsWith("G,"))
                        {
                            try
                            {
                                e.Value = ViewGPS.FormatG(value);
                            }
                            catch { }
                        }
                        else if (value.StartsWith("M,"))
                        {
                            try 
                            {
                                long AccessPointGuid = long.Parse(value.Substring(2), System.Globalization.NumberStyles.HexNumber);
                                e.Value = Database.DsysAccessPoints.GetAccessPointName(AccessPointGuid);
                            } 
                            catch
                            {
                            }
                        }
                        e.FormattingApplied = true;
                    }
                }
                else if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin)
                {
                    if (e.ColumnIndex == colSwUser.Index)
                    {
                        if (e.Value != null && e.Value.GetType() == typeof(Guid))
                        {
                            Guid ModulGuid = (Guid)row.Cells[colModulID.Index].Value;
                            if (!MayViewCreateUser.TryGetValue(ModulGuid, out bool usedFilter))
                            {
                                usedFilter = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterCreateUserView, ModulGuid);
                                MayViewCreateUser[ModulGuid] = usedFilter;
                            }
                            if (!usedFilter)
                            {
                                // Replacing the Guid with GuidLockedIcon makes the lookup column
                                // show the internal "locked" entry added in AddColumns instead of
                                // the user's name.
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.FormattingApplied = true;
                            }
                        }
                    }
                    else if (e.ColumnIndex == colWorkStartBy.Index)
                    {
                        if (e.Value != null && e.Value.GetType() == typeof(Guid))
                        {
                            Guid ModulGuid = (Guid)row.Cells[colModulID.Index].Value;
                            if (!MayViewWorkStartUser.TryGetValue(ModulGuid, out bool usedFilter))
                            {
                                usedFilter = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterWorkStartUserView, ModulGuid);
                                MayViewWorkStartUser[ModulGuid] = usedFilter;
                            }
                            if (!usedFilter)
                            {
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.FormattingApplied = true;
                            }
                        }
                    }
                    else if (e.ColumnIndex == colWorkEndBy.Index)
                    {
                        if (e.Value != null && e.Value.GetType() == typeof(Guid))
                        {
                            Guid ModulGuid = (Guid)row.Cells[colModulID.Index].Value;
                            if (!MayViewWorkEndUser.TryGetValue(ModulGuid, out bool usedFilter))
                            {
                                usedFilter = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterWorkEndUserView, ModulGuid);
                                MayViewWorkEndUser[ModulGuid] = usedFilter;
                            }
                            if (!usedFilter)
                            {
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.FormattingApplied = true;
                            }
                        }
                    }
                    else if (e.ColumnIndex == colCompletedBy.Index)
                    {
                        if (e.Value != null && e.Value.GetType() == typeof(Guid))
                        {
                            Guid ModulGuid = (Guid)row.Cells[colModulID.Index].Value;
                            if (!MayViewCompleteUser.TryGetValue(ModulGuid, out bool usedFilter))
                            {
                                usedFilter = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterCompleteUserView, ModulGuid);
                                MayViewCompleteUser[ModulGuid] = usedFilter;
                            }
                            if (!usedFilter)
                            {
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.FormattingApplied = true;
                            }
                        }
                    }
                    else if (e.ColumnIndex == colCanceledBy.Index)
                    {
                        if (e.Value != null && e.Value.GetType() == typeof(Guid))
                        {
                            Guid ModulGuid = (Guid)row.Cells[colModulID.Index].Value;
                            if (!MayViewStornoUser.TryGetValue(ModulGuid, out bool usedFilter))
                            {
                                usedFilter = actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterStornoUserView, ModulGuid);
                                MayViewStornoUser[ModulGuid] = usedFilter;
                            }
                            if (!usedFilter)
                            {
                                e.Value = MekmGuids.GuidLockedIcon;
                                e.FormattingApplied = true;
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                e.Value = x.Message;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Colours a row by state. Rows with no module value (not yet loaded) or no state get the
        /// grey control colours. Cancelled calls get a light red background with dark red
        /// selection, open states the window colours, and Completed grey. An unlisted state leaves
        /// the previous style.
        /// </summary>
        private void FormatRow(DataGridViewRow row)
        {
            if (row.Cells[colModulID.Index].Value == null)
            {
                row.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                row.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
                row.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                return;
            }

            object colValue = row.Cells[colServiceCallState.Index].Value;
            if (colValue == null || colValue.GetType() == typeof(DBNull))
            {
                row.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                row.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
                row.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                return;
            }
            ServiceCallStatesEnum scs = (ServiceCallStatesEnum)(byte)colValue;

            switch (scs)
            {
                case ServiceCallStatesEnum.CancelManual:
                case ServiceCallStatesEnum.CancelModulDeleted:
                case ServiceCallStatesEnum.CancelAutoWithoutAnswer:
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
                    row.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkRed;
                    row.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                    return;
                case ServiceCallStatesEnum.Created:
                case ServiceCallStatesEnum.Sent:
                case ServiceCallStatesEnum.Read:
                case ServiceCallStatesEnum.Working:
                case ServiceCallStatesEnum.Finished:
                    row.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                    row.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    row.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                    return;
                case ServiceCallStatesEnum.Completed:
                    row.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                    row.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
                    row.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                    return;
            }
        }

        /// <summary>
        /// Public entry point from the main form. While inactive it only records that a rebuild is
        /// due. Same user with no forced reload gives an incremental refresh. Otherwise rights are
        /// recalculated, the session is filled with the permitted modules, the oldest entry and
        /// navigation buttons are updated, and a full reload runs.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                // A user change or forced reload while inactive is kept in SaveForceReload so it
                // is not lost when the control becomes active.
                if (softwareUser != actualSoftwareUser || ForceReload) SaveForceReload = true;
                return;
            }
            else if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            SaveForceReload = false;

            SetSoftwareRights(softwareUser);

            // With no view right for any selected scope, all data and the session are cleared, the
            // no-rights tab is shown, the filter toolbar is hidden and the menu disabled, so no
            // rows stay on screen.
            if (!mayViewPart)
            {
                this.prelaodTo = -1;
                this.barLoadState.Visible = false;
                this.dgvData.RowCount = 0;
                this.dtServiceCallView.Clear();
                this.dgvData.Refresh();
                SetFilterRangeText();
                this.session.ClearSession();
                this.tablePartlyRights.Visible = false;
                this.tabControlHelper.SelectedTab = this.tabCommNoRights;
                this.tbFilter.Visible = false;
                this.tbMenue.Enabled = false;
                return;
            }

            // Switches back from the no-rights tab, shows the partial-rights banner if needed and
            // re-enables the menu.
            if (this.tabControlHelper.SelectedTab != this.tabData) this.tabControlHelper.SelectedTab = this.tabData;

            this.tablePartlyRights.Visible = !mayViewAll;
            this.tbMenue.Enabled = true;

            System.Windows.Forms.Cursor oldCursor = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.session.ClearSession();
                // Each selected module goes into the session only if the user has the view right
                // for it, unless full rights were found.
                foreach (DataSetMekm3.ModulesRow row in SelectedModulRows)
                {
                    if (mayViewAll || actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterView, row.ModulID)) session.AddItemID(row.ModulID);
                }

                // The root flag is passed only with full rights, so a partially permitted user
                // cannot widen the query by selecting the root.
                this.session.RootSelected = RootSelected && mayViewAll;
                this.session.HideModulType_NoEasyKey = true;
                OldestLogEntry = Globals.NullDate;
                try
                {
                    // A failed or non-DateTime result leaves OldestLogEntry at NullDate.
                    object result = Database.DxServiceCall.taDxServiceCallView.GetOldestCreateDateBySession(this.session.SessionID);
                    if (result != null && result.GetType() == typeof(DateTime)) OldestLogEntry = (DateTime)result;
                }
                catch
                {
                }
                if (OldestLogEntry < FilterStart)
                {
                    this.toolBtnPrev.Enabled = true;
                    this.toolBtnFirst.Enabled = true;
                }
                else
                {
                    this.toolBtnPrev.Enabled = false;
                    this.toolBtnFirst.Enabled = false;
                }
                RefreshData(true);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Returns the Nr of the last, lowest-numbered row in the descending view as the
        /// continuation point. For an empty view it returns int.MaxValue, the same value the full
        /// reloads pass to start from the top.
        /// </summary>
        private int GetLastNrFromDtServiceCallView()
        {
            if (dtServiceCallView.DefaultView.Count > 0)
            {
                return (Int32)dtServiceCallView.DefaultView[dtServiceCallView.DefaultView.Count - 1][DataSetDxServiceCall.cNr];
            }
            return int.MaxValue;
        }

        /// <summary>
        /// Retry ticks for a failed refresh: each stops itself and repeats the refresh with the
        /// same mode.
        /// </summary>
        private void tmrRefreshWithFilter_Tick(object sender, EventArgs e)
        {
            tmrRefreshWithFilter.Stop();
            RefreshData(true);
        }
        private void tmrRefreshWithoutFilter_Tick(object sender, EventArgs e)
        {
            tmrRefreshWithoutFilter.Stop();
            RefreshData(false);
        }
        /// <summary>
        /// Filter change: clears everything, counts on the server, loads the first block and sets
        /// RowCount to the full count. Otherwise it refreshes in place: rows changed since the
        /// stored timestamps are merged, or the view is rebuilt when rows have dropped out, then
        /// the previous scroll position and selection are restored by call number.
        /// </summary>
        private void RefreshData(bool FilterChanged)
        {
            if (closing) return;
            int ResultCount = 0;
            try
            {
                if (FilterChanged)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    prelaodTo = -1;
                    barLoadState.Visible = false;
                    dgvData.RowCount = 0;
                    dtServiceCallView.Clear();
                    dgvData.Refresh();
                    SetFilterRangeText();
                }


                // The count runs only when the session holds modules. Without any, ResultCount
                // stays 0 and the view is emptied below.
                if (session?.IDs?.Count > 0)
                {
                    if (toolCmbHistTimeVisible)
                        ResultCount = Database.DxServiceCall.taDxServiceCallView.CountWithHist(session.SessionID, FilterStart, FilterEnd).GetValueOrDefault();
                    else
                        ResultCount = Database.DxServiceCall.taDxServiceCallView.Count(session.SessionID, (byte)ServiceCallStatesEnum.Completed).GetValueOrDefault();
                }
                // The sort must be set before rows are loaded. Index order then matches the
                // server's descending order, and DefaultView.Find searches by Nr when restoring
                // the position.
                if (dtServiceCallView.DefaultView.Sort != "Nr DESC")
                    dtServiceCallView.DefaultView.Sort = "Nr DESC";
                // Nothing matches: the cache and grid are cleared and Delete disabled before
                // returning.
                if (ResultCount == 0)
                {
                    barLoadState.Visible = false;
                    prelaodTo = -1;
                    dgvData.RowCount = 0;
                    dtServiceCallView.Clear();
                    btnDelete.Enabled = false;
                    return;
                }
                // The new maximum timestamps are read before the changes are fetched with the old
                // ones. A row changed during the fetch then has a stamp above the new maximum and
                // is picked up by the next refresh instead of being missed.
                byte[] OldServiceCallTimeStamp = MaxServiceCallTimeStamp;
                byte[] OldModulsTimeStamp = MaxModulesTimeStamp;
                MaxServiceCallTimeStamp = Database.DxServiceCall.taDxServiceCallView.GetMaxServiceCallTimestamp();
                MaxModulesTimeStamp = Database.DxServiceCall.taDxServiceCallView.GetMaxModulesTimestamp();
                if (FilterChanged)
                {
                    if (toolCmbHistTimeVisible)
                        Database.DxServiceCall.taDxServiceCallView.AppendBySessionWithHist(this.dtServiceCallView, Top1000, session.SessionID, FilterStart, FilterEnd, int.MaxValue);
                    else
                        Database.DxServiceCall.taDxServiceCallView.AppendBySession(this.dtServiceCallView, Top1000, session.SessionID, (byte)ServiceCallStatesEnum.Completed, int.MaxValue);
                    // An open detail dialog is given the reloaded row. FindByID can return null
                    // when the call is no longer in the view.
                    if (frmServiceCallWindow != null)
                        frmServiceCallWindow.RefreshData(dtServiceCallView.FindByID(frmServiceCallWindow.ID));
                    // RowCount is set to the server total although only the first block is local;
                    // the rest is fetched on demand through CellValueNeeded and tmrReload.
                    dgvData.RowCount = ResultCount;
                    btnDelete.Enabled = true;
                    if (autoPreloadAll) prelaodTo = ResultCount - 1;
                    // Clears the selection after a filter change.
                    btnDeselectAll_Click(null, null);
                }
                else
                {
                    // upgrade display
                    // save last firstdisplayedrow and selection
                    object savedNr = null;
                    object savedSelection = null;

                    // The first visible row is saved only when the grid is scrolled, and the
                    // selection by its first selected row, both as call numbers, because row
                    // indexes shift when rows are merged.
                    if (dgvData.FirstDisplayedScrollingRowIndex > 0)
                    {
                        savedNr = dgvData.Rows[dgvData.FirstDisplayedScrollingRowIndex].Cells[DataSetDxServiceCall.cNr].Value;
                    }
                    if (dgvData.SelectedRows.Count > 0)
                    {
                        savedSelection = dgvData.SelectedRows[0].Cells[DataSetDxServiceCall.cNr].Value;
                    }

                    // reload data
                    if (dgvData.RowCount > ResultCount && !toolCmbHistTimeVisible)
                    {
                        // delete displayed rows
                        dgvData.RowCount = 0;
                        dtServiceCallView.Clear();
                        // load first block
                        if (toolCmbHistTimeVisible)
                            Database.DxServiceCall.taDxServiceCallView.AppendBySessionWithHist(this.dtServiceCallView, Top1000, session.SessionID, FilterStart, FilterEnd, int.MaxValue);
                        else
                            Database.DxServiceCall.taDxServiceCallView.AppendBySession(this.dtServiceCallView, Top1000, session.SessionID, (byte)ServiceCallStatesEnum.Completed, int.MaxValue);
                    }
                    else
                    {
                        // only upgrade 
                        if (toolCmbHistTimeVisible)
                            Database.DxServiceCall.taDxServiceCallView.FillByTimestampWithHist(this.dtServiceCallView, session.SessionID, FilterStart, FilterEnd, OldServiceCallTimeStamp, OldModulsTimeStamp);
                        else
                            Database.DxServiceCall.taDxServiceCallView.FillByTimestamp(this.dtServiceCallView, session.SessionID, (byte)ServiceCallStatesEnum.Completed, OldServiceCallTimeStamp, OldModulsTimeStamp);
                    }
                    if (frmServiceCallWindow != null)
                        frmServiceCallWindow.RefreshData(dtServiceCallView.FindByID(frmServiceCallWindow.ID));
                    // update rowcount
                    if (dgvData.RowCount > ResultCount)
                    {
                        dgvData.RowCount = 0; // scrolleffekt
                    }
                    if (dgvData.RowCount < ResultCount)
                    {
                        dgvData.RowCount = ResultCount;
                    }

                    // selection restoring
                    if (savedNr != null)
                    {
                        // Find locates the saved call number in the Nr-sorted view. The grid
                        // scrolls so that row is first unless that would run past the end. With
                        // 500 rows, 20 displayed and the row at 490, 490 + 20 is not below 500, so
                        // the first row becomes 480.
                        int FirstVisibleRow = dtServiceCallView.DefaultView.Find(savedNr);
                        if (FirstVisibleRow >= 0)
                        {
                            if (FirstVisibleRow + dgvData.DisplayedRowCount(false) < dgvData.Rows.Count)
                            {
                                dgvData.FirstDisplayedScrollingRowIndex = FirstVisibleRow;
                            }
                            else
                            {
                                dgvData.FirstDisplayedScrollingRowIndex = dgvData.Rows.Count - dgvData.DisplayedRowCount(false);
                            }
                        }
                    }
                    if (savedSelection != null)
                    {
                        // Reselects the saved call, or the last grid row when its index lies
                        // beyond the grid.
                        int SelectedRow = dtServiceCallView.DefaultView.Find(savedSelection);
                        if (SelectedRow >= 0)
                        {
                            if (SelectedRow < dgvData.Rows.Count)
                            {
                                dgvData.Rows[SelectedRow].Selected = true;
                            }
                            else
                            {
                                dgvData.Rows[dgvData.Rows.Count - 1].Selected = true;
                            }
                        }
                    }
                }
                // A successful refresh resets the retry counter for background failures.
                this.refreshTryCount = 0;
                return;
            }
            catch (SqlException sqlex)
            {
                Console.WriteLine(System.DateTime.Now.ToString() + ":  " + sqlex.Message);
                Console.WriteLine(sqlex.ToString());
                if (FilterChanged)
                {
                    if (sqlex.Number == -2)
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.notEnoughServicecalllogDiskspace, "Mobile Easykey Manager", sqlex.Message + "\n\nVermutlich ist die Datenmenge zu hoch!\nWählen sie weniger Module oder eine kürzere Zeitspanne aus", sqlex);
                    }
                    else
                    {
                        frmErrorBox.ShowDialog(this.FindForm(), ErrorNums.sqlServerError, "Mobile Easykey Manager", sqlex.Message, sqlex);
                    }
                }
                else
                {
                    if (this.refreshTryCount++ < 3)
                    {
                        if (FilterChanged) tmrRefreshWithFilter.Start();
                        else tmrRefreshWithoutFilter.Start();
                    }
                    else Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.Warning, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.ctrlModulCenterServiceCall, sqlex);
                }
            }
            catch (Exception ex)
            {
                // Errors other than SQL errors are only logged.
                Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.Warning, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.ctrlModulCenterServiceCall, ex);
            }
            finally
            {
                // Resets the wait cursor set for filter reloads, whatever the outcome.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Any refresh notice starts tmrRefresh on the UI thread (the service calls have no change flag of their own). The notify client calls from its own thread;
        /// several notifications give one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // BeginInvoke needs a window handle, so notifications that arrive before the handle
            // exists or after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again on the UI thread, because the control may be disposed between
                // posting and running.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        /// <summary>
        /// One-shot tick with a 1 ms interval that turns a notification into an incremental
        /// refresh. A disposed-object error during teardown is swallowed.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                tmrRefresh.Stop();
                if (closing) return;
                RefreshData(false);
            }
            catch (ObjectDisposedException)
            {
                // ist ok
            }
        }

        /// <summary>
        /// Enables Cancel and Complete from the user's rights over SelectedModulScopes, not over
        /// the selected rows; the per-row checks happen in the click handlers. Null or admin users
        /// get both. An error is logged and disables Cancel.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ServiceCallCenterStorno, this.SelectedModulScopes))
                    {
                        this.btnDelete.Enabled = true;
                    }
                    else
                    {
                        this.btnDelete.Enabled = false;
                    }
                    if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, this.SelectedModulScopes) ||
                                                                                    actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, this.SelectedModulScopes))
                    {
                        this.btnComplete.Enabled = true;
                    }
                    else
                    {
                        this.btnComplete.Enabled = false;
                    }
                }
                else
                {
                    this.btnDelete.Enabled = false;
                    this.btnComplete.Enabled = false;
                }
            }
            catch (Exception x)
            {
                Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.Error, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.ctrlModulCenterServiceCall, x);
                this.btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// A double click on the module cell jumps to that module's ServiceCall tab. Elsewhere it
        /// opens the detail dialog for the row, passing false as last argument where the cancel
        /// path passes true. The field is set during the modal dialog so refreshes can update it.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.ColumnIndex == colModulID.Index)
            {
                try
                {
                    Guid OrderGuid = (Guid)dgvData.Rows[e.RowIndex].Cells[colModulID.Index].Value;
                    this.Main.Goto(ctrlMain.MainTrees.Modules, OrderGuid, ctrlMain.SubTabs.ServiceCall);
                }
                catch
                {
                }
                return;
            }
            DataSetDxServiceCall.DxServiceCallViewRow row = null;
            try
            {
                Guid OrderGuid = (Guid)dgvData.Rows[e.RowIndex].Cells[colID.Index].Value;
                row = this.dtServiceCallView.FindByID(OrderGuid);
            }
            catch
            {
                return;
            }
            if (row == null) return;
            using (frmModulCenterServiceCallWindow frmServiceCallWindow = new frmModulCenterServiceCallWindow(Database, row, actualSoftwareUser, false))
            {
                this.frmServiceCallWindow = frmServiceCallWindow;
                frmServiceCallWindow.ShowDialog(this);
                this.frmServiceCallWindow = null;
            }
        }

        /// <summary>
        /// Assigns the toolbar icons scaled to the user's icon size. It also fills the history
        /// combo together with the block arrays, so index i of the arrays must stay the meaning of
        /// combo entry i. The combo width is the longest entry text plus padding, two borders and a
        /// scrollbar.
        /// </summary>
        protected void SetToolStripIcons()
        {
            this.tbMenue.Renderer = new MekmToolStripReender();
            this.tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnSelectAll.Image = RessourceIcons.SelectAll.ToBitmap();
            btnDeselectAll.Image = RessourceIcons.SelectNothing.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnExportToExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnDelete.Image = ToolIcons.ServiceCallStateCanceled2.ToBitmap();
            btnComplete.Image = ToolIcons.ServiceCallState6Completed.ToBitmap();
            btnStart.Image = ToolIcons.ServiceCallWindow.ToBitmap();
            btnSetFilter.Image = RessourceIcons.Filter.ToBitmap();
            btnHistory.Image = RessourceIcons.TraceLog.ToBitmap();
            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

            // filtertoolstrip
            this.tbFilter.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            this.tbFilter.Renderer = new CenterServiceCallToolStripReender();
            this.tbFilter.Visible = false;

            // Entries in combo order: 1 day, 1 week, 1 month, 2 months, 3 months, 1 year,
            // user-defined (0, "u") and all (int.MaxValue, "a").
            FilterBlockCount = new int[] { 1, 1, 1, 2, 3, 1, 0, int.MaxValue };
            FilterBlockType = new string[] { "d", "w", "m", "m", "m", "y", "u", "a" };
            toolCmbHistTime.Items.Add(CommonTranslations.Days);
            toolCmbHistTime.Items.Add(CommonTranslations.Weeks);
            toolCmbHistTime.Items.Add(CommonTranslations.Months);
            toolCmbHistTime.Items.Add("2 " + CommonTranslations.Months);
            toolCmbHistTime.Items.Add("3 " + CommonTranslations.Months);
            toolCmbHistTime.Items.Add(CommonTranslations.Years);
            toolCmbHistTime.Items.Add(CommonTranslations.Userdefined);
            toolCmbHistTime.Items.Add(CommonTranslations.All);
            UserDefinedIndexValue = 6;

            int maxsize = 0;
            using (Graphics g = this.CreateGraphics())
            {
                foreach (string s in toolCmbHistTime.Items)
                {
                    int i = (int)g.MeasureString(s, toolCmbHistTime.Font).Width;
                    if (i > maxsize) maxsize = i;
                }
            }
            toolCmbHistTime.Size = new Size(maxsize + (toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth), MekmUserSettings.UserSettings.IconHeight);

            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
        }

        /// <summary>
        /// Sets FilterEnd to FilterStart plus one block, then opens the end when it reaches now. A
        /// one-month block from 1 March ends 1 April, or becomes MaxDate if now is past 1 April.
        /// "u" keeps the existing end, and "a" returns before the Prev/First update.
        /// </summary>
        protected void CalcEndFilter()
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterEnd = FilterStart.AddDays(ActualFilterBlockCount);
                    break;
                case "w":
                    FilterEnd = FilterStart.AddDays(7 * ActualFilterBlockCount);
                    break;
                case "m":
                    FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount);
                    break;
                case "y":
                    FilterEnd = FilterStart.AddYears(ActualFilterBlockCount);
                    break;
                case "a":
                    FilterEnd = Globals.MaxDate;
                    return;
                default: // "u"
                    break;
            }
            // is last date - take max
            if (FilterEnd >= DateTime.Now) FilterEnd = Globals.MaxDate;

            if (OldestLogEntry < FilterStart)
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
        /// Moves the window to the block that contains today and marks it open-ended, so Next and
        /// Last are disabled. Day starts today; week goes back to Monday, so a Wednesday steps back
        /// two days. Month starts on the 1st, one or two months earlier for the 2- and 3-month
        /// entries. Year starts 1 January, and all starts at NullDate.
        /// </summary>
        protected void CalcDefaultFilter()
        {
            // calc start and end date
            FilterEnd = Globals.MaxDate;
            toolBtnLast.Enabled = false;
            toolBtnNext.Enabled = false;
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;
            if (ActualFilterBlockType == "a")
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
            try
            {
                switch (ActualFilterBlockType)
                {
                    case "d":
                        FilterStart = System.DateTime.Now.Date;
                        break;
                    case "w":
                        FilterStart = System.DateTime.Now.Date;
                        while (FilterStart.DayOfWeek != System.DayOfWeek.Monday) FilterStart = FilterStart.AddDays(-1);
                        break;
                    case "m":
                        FilterStart = System.DateTime.Now.Date;
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                        if (ActualFilterBlockCount == 2) FilterStart = FilterStart.AddMonths(-1);
                        else if (ActualFilterBlockCount == 3) FilterStart = FilterStart.AddMonths(-2);
                        break;
                    case "y":
                        FilterStart = new DateTime(System.DateTime.Now.Year, 1, 1);
                        break;
                    case "a":
                        FilterStart = Globals.NullDate;
                        this.toolBtnPrev.Enabled = false;
                        this.toolBtnFirst.Enabled = false;
                        break;
                    default:    // user defined
                        // For the user-defined entry a date dialog is shown. One day is added to
                        // the chosen end date so that date itself is inside the window. Cancelling
                        // reselects entry 0, which raises SelectedIndexChanged and recomputes a
                        // one-day window.
                        frmLogDateRangeFilter frm = new frmLogDateRangeFilter(FilterStart, FilterEnd);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            FilterStart = frm.StartTime;
                            FilterEnd = frm.EndTime.AddDays(1);
                            this.toolBtnPrev.Enabled = false;
                            this.toolBtnFirst.Enabled = false;
                        }
                        else
                        {
                            toolCmbHistTime.SelectedIndex = 0;
                        }
                        frm.Dispose();
                        break;
                }
            }
            catch
            {
                // Any failure falls back to the first combo entry.
                if (toolCmbHistTime.SelectedIndex != 0) toolCmbHistTime.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Adds one checkable, non-closing menu item per column with a header. The item's Name is
        /// the column name, which toolStripMenuItem_CheckedChanged uses to find the column, and
        /// line breaks in headers become spaces.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.HeaderText != "")
                {
                    RwToolStripMenuItem_DontClose item = new RwToolStripMenuItem_DontClose();
                    item.Checked = column.Visible;
                    item.Name = column.Name;
                    item.Text = column.HeaderText.Replace("\r\n", "\n").Replace("\n", " ");
                    item.CheckOnClick = true;
                    item.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(item);
                    item.Tag = column;
                }
            }
        }

        /// <summary>
        /// Syncs the check marks with column visibility each time the menu opens, since the
        /// restored layout can change visibility after the items were built.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in btnColumn.DropDownItems)
            {
                if (item.Tag is DataGridViewColumn)
                {
                    item.Checked = ((DataGridViewColumn)item.Tag).Visible;
                }
            }
        }

        /// <summary>
        /// Shows or hides the column whose Name equals the item's Name.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            dgvData.Columns[item.Name].Visible = item.Checked;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgvData.SelectAll();
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            dgvData.ClearSelection();
        }

        /// <summary>
        /// Calls an orders table-adapter method with two fixed arguments, then does a full reload
        /// with a cleared cache.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Database.Da.taDaOrders.SetOrderFinishTimeByNotRunningOrderStates(134217728, 0);
            RefreshData(true);
        }

        private void dgvData_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Cancels one call at a time. Already cancelled calls get a message, and completed ones
        /// get a "cannot cancel" message with the translated state. Open states require the cancel
        /// right for the row's module and then open the detail dialog with true as last argument;
        /// the message shows the call number padded to five digits.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0) return;
            if (dgvData.SelectedRows.Count > 1)
            {
                frmInfoBox.ShowDialog(this, btnDelete.ToolTipText, base.Translate("CannotCancleMulti", "Service-Call Aufträge können nur einzeln storniert werden.\nBitte wählen Sie zuerst Sie einen einzelnen Service-Call aus."));
                return;
            }
            Guid OrderGuid = (Guid)dgvData.SelectedRows[0].Cells[colID.Index].Value;
            DataSetDxServiceCall.DxServiceCallViewRow row = this.dtServiceCallView.FindByID(OrderGuid);
            if (row == null)
            {
                frmInfoBox.ShowDialog(this, btnDelete.ToolTipText, base.Translate("ServiceCallNotFount", "ServiceCall nicht gefunden"), frmInfoBox.InfoIcons.Error);
                return;
            }

            switch ((ServiceCallStatesEnum)row.ServiceCallState)
            {
                case ServiceCallStatesEnum.CancelManual:
                case ServiceCallStatesEnum.CancelModulDeleted:
                case ServiceCallStatesEnum.CancelAutoWithoutAnswer:
                    frmInfoBox.ShowDialog(this, btnDelete.ToolTipText, string.Format(base.Translate("AlreadyCanceled", "Der Service-Call Auftrag {0} ist bereits storniert."), row.Nr.ToString("00000")));
                    break;
                case ServiceCallStatesEnum.Created:
                case ServiceCallStatesEnum.Sent:
                case ServiceCallStatesEnum.Read:
                case ServiceCallStatesEnum.Working:
                case ServiceCallStatesEnum.Finished:
                    if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterStorno, row.ModulID))
                    {
                        frmInfoBoxRtf.ShowDialog(this, btnComplete.ToolTipText, string.Format(base.Translate("RightMissing", "Sie haben nicht das erforderliche Bedienrecht {0}"), "'<i><b>" + TranslateEnum(SoftwareUser.ScopeRightNames.ServiceCallCenterStorno) + "</b></i>'"));
                        return;
                    }
                    using (frmModulCenterServiceCallWindow frmServiceCallWindow = new frmModulCenterServiceCallWindow(Database, row, actualSoftwareUser, true))
                    {
                        this.frmServiceCallWindow = frmServiceCallWindow;
                        frmServiceCallWindow.ShowDialog(this);
                        this.frmServiceCallWindow = null;
                    }
                    break;
                default:
                    frmInfoBoxRtf.ShowDialog(this, btnComplete.ToolTipText, string.Format(base.Translate("CannotCancle", "Der Service-Call Auftrag {0} ist bereits im Status {1} und kann nicht mehr storniert werden!"), row.Nr.ToString("00000"), "'<i><b>" + TranslateEnum((ServiceCallStatesEnum)row.ServiceCallState) + "</b></i>'"));
                    break;
            }
        }

        /// <summary>
        /// One row: open states ask for confirmation with a warning, Finished asks plainly, other
        /// states get a message. Several rows: a first pass counts open (odCount) and Finished
        /// (opCount) calls with rights, then the user confirms missing rights, whether to include
        /// open calls, and the final count. A second pass completes with the same rules.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0) return;
            if (dgvData.SelectedRows.Count == 1)
            {
                DataGridViewRow selectedRow = dgvData.SelectedRows[0];
                Guid OrderGuid = (Guid)selectedRow.Cells[colID.Index].Value;
                int Nr = (int)selectedRow.Cells[colNr.Index].Value;
                Guid ModulID = (Guid)selectedRow.Cells[colModulID.Index].Value;
                switch ((ServiceCallStatesEnum)selectedRow.Cells[colServiceCallState.Index].Value)
                {
                    case ServiceCallStatesEnum.Created:
                    case ServiceCallStatesEnum.Sent:
                    case ServiceCallStatesEnum.Read:
                    case ServiceCallStatesEnum.Working:
                        if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID))
                        {
                            frmInfoBoxRtf.ShowDialog(this, btnComplete.ToolTipText, string.Format(base.Translate("RightMissing", "Sie haben nicht das erforderliche Bedienrecht {0}"), "'<i><b>" + TranslateEnum(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete) + "</b></i>'"));
                            return;
                        }
                        if (frmQuestionBoxRtf.ShowYesCancelDialog(this, btnComplete.ToolTipText, string.Format(base.Translate("OpenServiceCall", "Der ausgewählten Service-Call Auftrag {0} befindet sich nicht im Status {1}!"), Nr.ToString("00000"),  "'<i><b>" + TranslateEnum(ServiceCallStatesEnum.Finished) + "</b></i>'") + "\n\n" + base.Translate("CloseOpenServiceCall", "Wollen Sie den <b>offenen</b> Service-Call Auftrag jetzt trotzdem abschließen?"), frmQuestionBoxRtf.QuestionPictures.Error) == DialogResult.Yes)
                            CompleteServiceCall(OrderGuid);
                        break;
                    case ServiceCallStatesEnum.Finished:
                        if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID))
                        {
                            frmInfoBoxRtf.ShowDialog(this, btnComplete.ToolTipText, string.Format(base.Translate("RightMissing", "Sie haben nicht das erforderliche Bedienrecht {0}"), "'<i><b>" + TranslateEnum(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete) + "</b></i>'"));
                            return;
                        }
                        if (frmQuestionBox.ShowYesCancelDialog(this, btnComplete.ToolTipText, string.Format(base.Translate("CompleteServiceCall", "Service-Call Auftrag {0} jetzt abschließen?"), Nr.ToString("00000"))) == DialogResult.Yes)
                            CompleteServiceCall(OrderGuid);
                        break;
                    default:
                        frmInfoBox.ShowDialog(this, btnComplete.ToolTipText, base.Translate("CannotComplete1", "Der Service-Call Auftrag ist bereits abgeschlossen oder wurde storniert!"));
                        break;
                }
            }
            else
            {
                // Example: two Working, two Finished and one Completed row, with full rights.
                // odCount is 2 and opCount 2. Answering No to the open-calls question sets odCount
                // to 0, the confirmation asks about 2 calls, and the second pass skips the Working
                // rows and completes the two Finished ones.
                int odCount = 0;
                int opCount = 0;
                int RightMissingUser = 0;
                int RightMissingCust = 0;
                foreach (DataGridViewRow selectedRow in dgvData.SelectedRows)
                {
                    Guid ModulID = (Guid)selectedRow.Cells[colModulID.Index].Value;
                    switch ((ServiceCallStatesEnum)selectedRow.Cells[colServiceCallState.Index].Value)
                    {
                        case ServiceCallStatesEnum.Created:
                        case ServiceCallStatesEnum.Sent:
                        case ServiceCallStatesEnum.Read:
                        case ServiceCallStatesEnum.Working:
                            // schließen wie gefordert: user
                            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID))
                            {
                                RightMissingUser++;
                            }
                            else odCount++;
                            break;
                        case ServiceCallStatesEnum.Finished:
                            // schließen wie gefordert cust
                            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID) &&
                                                                                            !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID))
                            {
                                RightMissingCust++;
                            }
                            else opCount++;
                            break;
                        default:
                            break;
                    }
                }
                string Question;
                if (RightMissingUser > 0)
                {
                    Question = string.Format(base.Translate("NotAllRightsContinue", "Für mindestens einen der ausgewählten Service-Call Aufträge fehlt das Bedienrecht {1}!\n\nWollen Sie mit den übrigen Service-Call Aufträgen fortfahren?"), RightMissingUser, "'<i><b>" + TranslateEnum(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete) + "</b></i>'");
                    if (frmQuestionBoxRtf.ShowYesCancelDialog(this, btnComplete.ToolTipText, Question) != DialogResult.Yes) return;
                }
                if (RightMissingCust > 0)
                {
                    Question = string.Format(base.Translate("NotAllRightsContinue", "Für mindestens einen der ausgewählten Service-Call Aufträge fehlt das Bedienrecht {1}!\n\nWollen Sie mit den übrigen Service-Call Aufträgen fortfahren?"), RightMissingCust, "'<i><b>" + TranslateEnum(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete) + "</b></i>'");
                    if (frmQuestionBoxRtf.ShowYesCancelDialog(this, btnComplete.ToolTipText, Question) != DialogResult.Yes) return;
                }
                if (odCount + opCount == 0)
                {
                    frmInfoBox.ShowDialog(this, btnComplete.ToolTipText, base.Translate("CannotComplete2", "Alle ausgewählten Service-Call Aufträge sind bereits abgeschlossen oder wurden storniert!"));
                    return;
                }
                if (odCount > 0)
                {
                    Question = string.Format(
                            base.Translate("OpenServiceCalls", "Mindestens einer der ausgewählten Service-Call Aufträge befindet sich nicht im Status {0}"), 
                            "'<i><b>" + TranslateEnum(ServiceCallStatesEnum.Finished) + "</b></i>'"
                            ) + "\n\n"
                              + base.Translate("CloseOpenServiceCalls", "Wollen Sie auch <b>offene</b> Service-Call Aufträge abschließen?") + "\n"
                              + base.Translate("Hint1", "Klicken Sie auf '<i><b>Nein</b></i>' um nur bereits beendete Service-Call Aufträge abzuschließen.");
                    if (frmQuestionBoxRtf.ShowYesNoDialog(this, btnComplete.ToolTipText, Question, frmQuestionBoxRtf.QuestionPictures.Error) != DialogResult.Yes) odCount = 0;
                }
                // Reached when the user declined the open calls and no Finished calls remain.
                if (odCount + opCount == 0)
                {
                    if (opCount == 0) frmInfoBox.ShowDialog(this, btnComplete.ToolTipText, base.Translate("NoSeviceCalls",
                        "Es sind keine weiteren Service-Call Aufträge ausgewählt")
                        );
                    return;
                }
                Question = string.Format(base.Translate("CloseServiceCalls", "Wollen Sie die {0} Service-Call Aufträge jetzt abschließen?"), odCount + opCount);
                if (frmQuestionBox.ShowYesCancelDialog(this, btnComplete.ToolTipText, Question) != DialogResult.Yes) return;
                // Re-applies the first pass's rules row by row. Rows without the right, open rows
                // when odCount was set to 0, and every other state are skipped with continue.
                foreach (DataGridViewRow selectedRow in dgvData.SelectedRows)
                {
                    Guid OrderGuid = (Guid)selectedRow.Cells[colID.Index].Value;
                    Guid ModulID = (Guid)selectedRow.Cells[colModulID.Index].Value;
                    switch ((ServiceCallStatesEnum)selectedRow.Cells[colServiceCallState.Index].Value)
                    {
                        case ServiceCallStatesEnum.Created:
                        case ServiceCallStatesEnum.Sent:
                        case ServiceCallStatesEnum.Read:
                        case ServiceCallStatesEnum.Working:
                            // schließen wie gefordert: user
                            if ((actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID)) || odCount <= 0)
                            {
                                continue;
                            }
                            break;
                        case ServiceCallStatesEnum.Finished:
                            // schließen wie gefordert cust
                            if (actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID) &&
                                                                                            !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ServiceCallCenterComplete, ModulID))
                            {
                                continue;
                            }
                            break;
                        default:
                            continue;
                    }
                    CompleteServiceCall(OrderGuid);
                }
            }
        }

        /// <summary>
        /// Opens the detail dialog for exactly one selected row, with false as last argument, and
        /// refuses multiple selections with a message.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 0) return;
            if (dgvData.SelectedRows.Count > 1)
            {
                frmInfoBox.ShowDialog(this, btnStart.ToolTipText, base.Translate("CannotStartMulti", "Die Details der Service-Call Aufträge können nur einzeln angezeigt werden.\nBitte wählen Sie zuerst Sie einen einzelnen Service-Call aus."));
                return;
            }
            Guid OrderGuid = (Guid)dgvData.SelectedRows[0].Cells[colID.Index].Value;
            DataSetDxServiceCall.DxServiceCallViewRow row = this.dtServiceCallView.FindByID(OrderGuid);
            if (row == null) return;
            using (frmModulCenterServiceCallWindow frmServiceCallWindow = new frmModulCenterServiceCallWindow(Database, row, actualSoftwareUser, false))
            {
                this.frmServiceCallWindow = frmServiceCallWindow;
                frmServiceCallWindow.ShowDialog(this);
                this.frmServiceCallWindow = null;
            }
        }

        /// <summary>
        /// Turns history mode on or off, saves the flag in the user settings and restores the saved
        /// combo index, falling back to 0 when it is out of range. Setting SelectedIndex raises the
        /// combo handler only when the index changes, so the explicit call ensures one run in
        /// either case and the handler can run more than once.
        /// </summary>
        private void btnHistory_CheckedChanged(object sender, EventArgs e)
        {
            if (btnHistory.Checked)
            {
                toolCmbHistTimeVisible = true;
                toolCmbHistTime.Visible = true;
                if (MekmUserSettings.UserSettings.ctrlCenterComm_HistIndex < toolCmbHistTime.Items.Count)
                {
                    toolCmbHistTime.SelectedIndex = MekmUserSettings.UserSettings.ctrlCenterComm_HistIndex;
                }
                else
                {
                    toolCmbHistTime.SelectedIndex = 0;
                }
            }
            else
            {
                toolCmbHistTime.Visible = false;
                toolCmbHistTimeVisible = false;
            }
            MekmUserSettings.UserSettings.ctrlCenterComm_HistEnabled = toolCmbHistTimeVisible;
            toolCmbHistTime_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Builds the range label. tmpEnd is one second before the exclusive end, so a window from
        /// 1 March to 1 April shows March as its last month. Weeks show the calendar week number.
        /// An open end shows "heute" or "Ende", "a" shows "Alles", and a block count of 1 shows
        /// only the start.
        /// </summary>
        private void SetFilterRangeText()
        {
            string startStr = "";
            string endStr = "";

            DateTime tmpEnd = FilterEnd.AddSeconds(-1);
            switch (ActualFilterBlockType)
            {
                case "w":
                    if (ActualFilterBlockCount == 1)
                    {
                        if (FilterEnd >= Globals.MaxDate)
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - heute)";
                        }
                        else
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";
                        }
                    }
                    else
                    {
                        if (FilterEnd >= Globals.MaxDate)
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - heute  (" + FilterStart.ToShortDateString() + " - heute)";
                        }
                        else
                        {
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - " + MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterEnd).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + FilterEnd.AddDays(6).ToShortDateString() + ")";
                        }
                    }
                    return;
                case "m":
                    startStr = Month.GetMonthName(FilterStart) + " " + FilterStart.Year.ToString();
                    endStr = Month.GetMonthName(tmpEnd) + " " + tmpEnd.Year.ToString();
                    break;
                case "y":
                    startStr = FilterStart.Year.ToString();
                    endStr = tmpEnd.Year.ToString();
                    break;
                case "a":
                    toolLabelFilterRange.Text = "Alles";
                    return;
                default:
                    startStr = FilterStart.ToShortDateString();
                    endStr = tmpEnd.ToShortDateString();
                    break;
            }
            if (FilterEnd >= Globals.MaxDate)
            {
                toolLabelFilterRange.Text = startStr + " - Ende";
            }
            else if (ActualFilterBlockCount == 1)
            {
                toolLabelFilterRange.Text = startStr;
            }
            else
            {
                toolLabelFilterRange.Text = startStr + " - " + endStr;
            }
        }

        /// <summary>
        /// With history on, it saves the index, maps it to block count and type (one day if the
        /// index is negative or out of range), recomputes the default window, updates Prev/First
        /// and reloads unless initializing. With history off it reloads and hides every navigation
        /// button and the label.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolCmbHistTimeVisible)
            {
                if (toolCmbHistTime.SelectedIndex >= 0)
                    MekmUserSettings.UserSettings.ctrlCenterComm_HistIndex = toolCmbHistTime.SelectedIndex;

                ActualFilterBlockCount = 1;
                ActualFilterBlockType = "d";
                if (toolCmbHistTime.SelectedIndex >= 0)
                {
                    try
                    {
                        ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
                        ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
                    }
                    catch
                    {
                    }
                }
                CalcDefaultFilter();

                if (OldestLogEntry < FilterStart)
                {
                    toolBtnPrev.Enabled = true;
                    toolBtnFirst.Enabled = true;
                }
                else
                {
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                }

                if (!initializing) RefreshData(true);

                dgvData.Focus();
                toolLabelFilterRange.Visible = true;
            }
            else
            {
                if (!initializing) RefreshData(true);

                btnUserDefinedRange.Visible = false;
                toolBtnFirst.Visible = false;
                toolBtnPrev.Visible = false;
                toolBtnNext.Visible = false;
                toolBtnLast.Visible = false;
                toolLabelFilterRange.Visible = false;
            }
        }

        /// <summary>
        /// Also attached to the range label's Click. It shows the date-range dialog, stores the
        /// chosen range in the user settings and reloads with it; on cancel the label keeps the
        /// dialog's range text.
        /// </summary>
        private void btnSetFilter_Click(object sender, EventArgs e)
        {
            frmDateRangeFilter rangeSelect = new frmDateRangeFilter(FilterStart, FilterEnd);
            toolLabelFilterRange.Text = rangeSelect.RangeString;
            if (rangeSelect.ShowDialog() == DialogResult.OK)
            {
                FilterStart = rangeSelect.StartTime;
                FilterEnd = rangeSelect.EndTime;
                MekmUserSettings.UserSettings.ctrlCenterComm_FilterStart = FilterStart;
                MekmUserSettings.UserSettings.ctrlCenterComm_FilterEnd = FilterEnd;
                toolLabelFilterRange.Text = rangeSelect.RangeString;
                RefreshData(true);
            }
            rangeSelect.Dispose();
        }

        /// <summary>
        /// Selects the clicked row. For a PDF cell, after yielding once so the click finishes
        /// first, it loads the stored document, decrypts it, unzips the entry named by the
        /// six-digit call number and saves it through the document store. The saved file is opened
        /// with the shell; if no file name results, an unpack error is shown.
        /// </summary>
        private async void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            dgvData.Rows[e.RowIndex].Selected = true;

            if (e.ColumnIndex == colHasPdf.Index)
            {
                try
                {
                    await System.Threading.Tasks.Task.Delay(1);
                    DataGridViewRow selectedRow = dgvData.Rows[e.RowIndex];
                    Guid guid = (Guid)selectedRow.Cells[colID.Index].Value;
                    int nr = (int)selectedRow.Cells[colNr.Index].Value;
                    DataSetDxServiceCall.DxServiceCallDataRow row = Database.DxServiceCall.GetData(guid);
                    if (row != null && !row.IsPdfNull())
                    {
                        byte[] bytes = row.Pdf;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt(false)) bytes = crypt.Decrypt(bytes);
                        string FileName = nr.ToString("000000") + ".pdf";
                        byte[] bytesunzip = MekmDocuments.MekmZipDocuments.UnZipArray(bytes, FileName);
                        bytes = null;
                        string fname = Database.ZipDocuments.Save(bytesunzip, FileName, true, true);
                        bytesunzip = null;
                        if (fname != null)
                            Process.Start(fname);
                        else
                            frmErrorBox.ShowDialog(this, ErrorNums.Documents_opening, CommonTranslations.Documents, base.Translate("UncompressError", "Fehler beim Entpacken der Datei!"));
                    }
                    // Rows without a PDF simply return, and the finally block resets the cursor.
                    return;
                }
                catch (Exception x)
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.Documents_opening, CommonTranslations.Documents, x);
                    return;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Moves to the block containing OldestLogEntry, the Monday before it for weeks or the
        /// first of its month or year. For "u" and "a" FilterStart is kept. After reloading, Next
        /// and Last are enabled.
        /// </summary>
        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = OldestLogEntry.Date;
                    break;
                case "w":
                    FilterStart = OldestLogEntry.Date;
                    while (FilterStart.DayOfWeek != System.DayOfWeek.Monday) FilterStart = FilterStart.AddDays(-1);
                    break;
                case "m":
                    FilterStart = new DateTime(OldestLogEntry.Year, OldestLogEntry.Month, 1);
                    break;
                case "y":
                    FilterStart = new DateTime(OldestLogEntry.Year, 1, 1);
                    break;
            }
            CalcEndFilter();
            RefreshData(true);
            this.toolBtnNext.Enabled = true;
            this.toolBtnLast.Enabled = true;
        }
        /// <summary>
        /// Steps back one whole block. A three-month window starting 1 January moves to 1 October
        /// of the year before, and CalcEndFilter then sets its end.
        /// </summary>
        private void toolBtnPrev_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = FilterStart.AddDays(-1 * ActualFilterBlockCount);
                    break;
                case "w":
                    FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
                    break;
                case "m":
                    FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount);
                    break;
                case "y":
                    FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount);
                    break;
            }
            CalcEndFilter();
            RefreshData(true);
            this.toolBtnNext.Enabled = true;
            this.toolBtnLast.Enabled = true;
        }
        /// <summary>
        /// Only a window with a fixed end can step forward. The new start is the old end, and
        /// CalcEndFilter reopens the window when it reaches now.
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
        /// Returns to the block containing today and reloads.
        /// </summary>
        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            CalcDefaultFilter();
            if (OldestLogEntry < FilterStart)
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
        /// Lets the user pick a block start between OldestLogEntry and now for the fixed block
        /// types. "u" reselects the user-defined entry, or reruns the combo handler when it is
        /// already selected, so the date dialog opens again. "a" does nothing.
        /// </summary>
        private void btnUserDefinedRange_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                case "w":
                case "m":
                case "y":
                    using (frmViewRangeSelect frmViewRangeSelect = new frmViewRangeSelect(OldestLogEntry, DateTime.Now, ActualFilterBlockType, FilterStart))
                    {
                        if (frmViewRangeSelect.ShowDialog(this) == DialogResult.OK)
                        {
                            FilterStart = frmViewRangeSelect.Date;
                            CalcEndFilter();
                            RefreshData(true);
                        }
                    }
                    break;
                case "u":
                    if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue) toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
                    else toolCmbHistTime_SelectedIndexChanged(null, null);
                    break;
                case "a":
                    break;
            }
        }

        /// <summary>
        /// Showing the filter toolbar rebuilds the exclusion list from the checked buttons; hiding
        /// it empties the list. A full reload follows in both cases.
        /// </summary>
        private void btnSetFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.tbFilter.Visible = btnSetFilter.Checked;
            if (tbFilter.Visible)
                FilterOrderTypesAddButtons(false, null);
            else
                FilterOrderTypesNotIn.Clear();
            RefreshData(true);
        }

        /// <summary>
        /// With an empty exclusion list every type button is checked and excluded. Otherwise the
        /// list is emptied and every button unchecked, then a reload follows.
        /// </summary>
        private void btnFilterAll_Click(object sender, EventArgs e)
        {
            if (this.tbFilter.Visible)
            {
                if (FilterOrderTypesNotIn.Count == 0)
                    FilterOrderTypesAddButtons(true, null);
                else
                {
                    FilterOrderTypesNotIn.Clear();
                    ClearOrderTypesCheckedStates();
                }
                RefreshData(true);
            }
        }

        /// <summary>
        /// Any filter button toggle rebuilds the list from the checked buttons and reloads.
        /// </summary>
        private void btnFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (tbFilter.Visible)
                FilterOrderTypesAddButtons(false, null);
            else
                FilterOrderTypesNotIn.Clear();
            RefreshData(true);
        }

        /// <summary>
        /// A right click checks every type button except the clicked one, which is unchecked, then
        /// reloads.
        /// </summary>
        private void btnFilter_MouseUp(object sender, MouseEventArgs e)
        {
            if (tbFilter.Visible) if (e.Button == MouseButtons.Right)
                {
                    ToolStripButton button = sender as ToolStripButton;
                    FilterOrderTypesAddButtons(true, button);
                    RefreshData(true);
                }
        }

        /// <summary>
        /// Rebuilds the exclusion list from every type button that is checked, or from all of them
        /// when AddAll is set. A button's Tag holds one OrderGroupTypes or an array of them.
        /// Changing Checked here raises CheckedChanged, which runs btnFilter_CheckedChanged.
        /// </summary>
        private void FilterOrderTypesAddButtons(bool AddAll, ToolStripButton ExceptButton)
        {
            FilterOrderTypesNotIn.Clear();
            foreach (var obj in this.tbFilter.Items)
            {
                ToolStripButton button = obj as ToolStripButton;
                if (button != null && button != btnFilterAll && (button.Checked | AddAll))
                {
                    if (ExceptButton != null && ExceptButton == button) button.Checked = false;
                    else
                    {
                        if (button.Tag.GetType() == typeof(OrderGroupTypes[]))
                            FilterOrderTypesNotIn.AddRange((OrderGroupTypes[])button.Tag);
                        else
                            FilterOrderTypesNotIn.Add((OrderGroupTypes)button.Tag);
                        if (AddAll) button.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks every type button except the "all" button.
        /// </summary>
        private void ClearOrderTypesCheckedStates()
        {
            foreach (var obj in this.tbFilter.Items)
            {
                ToolStripButton button = obj as ToolStripButton;
                if (button != null && button != btnFilterAll) button.Checked = false;
            }
        }

        /// <summary>
        /// True when the selected scopes have the same count as the stored copy and each of them is
        /// in it.
        /// </summary>
        private bool ActualScopesEqual()
        {
            if (this.SelectedModulRows.Scopes.Count != actualScopes.Count) return false;
            foreach (Guid g in this.SelectedModulRows.Scopes)
            {
                if (!actualScopes.Contains(g)) return false;
            }
            return true;

        }

        /// <summary>
        /// Recomputes rights only when the control is active and the user or the selected scopes
        /// changed. The module-keyed caches are cleared only on a user change, since their answers
        /// depend on user and module, not on the selection. Null or admin users see all; otherwise
        /// the view right is tested over the selected scopes. An open detail dialog gets the new
        /// user.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated) return;

            if (this.actualSoftwareUser == softwareUser && ActualScopesEqual()) return;
            if (this.actualSoftwareUser != softwareUser)
            {
                MayViewCreateUser.Clear();
                MayViewWorkStartUser.Clear();
                MayViewWorkEndUser.Clear();
                MayViewCompleteUser.Clear();
                MayViewStornoUser.Clear();
            }
            this.actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            actualScopes.AddRange(this.SelectedModulRows.Scopes);

            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                this.mayViewAll = true;
                this.mayViewPart = true;
            }
            else
            {
                this.mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ServiceCallCenterView, this.SelectedModulScopes);
                if (this.mayViewAll) this.mayViewPart = true;
                else this.mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ServiceCallCenterView, this.SelectedModulScopes);
            }

            if (frmServiceCallWindow != null)
                frmServiceCallWindow.RefreshData(actualSoftwareUser);
        }

        /// <summary>
        /// Opens the export dialog modally with the session, the history mode, the admin flag, the
        /// current window and the grid.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            using (frmCenterServiceCallExportToExcel frm = new frmCenterServiceCallExportToExcel(Database, session, !toolCmbHistTimeVisible, this.localAdminMode, this.FilterStart, this.FilterEnd, this, this.dgvData))
            {
                frm.ShowDialog();
            }
        }
    }
}
