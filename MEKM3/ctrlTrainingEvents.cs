/*
 * Shows the training events for the users and scopes selected in the host as a grid, limited to a
 * date range chosen in a combo box and moved with first, previous, next and last buttons. Init
 * builds the UI once a database is available. The public RefreshData works out the rights, fills a
 * user session and a scope session on the server and reads the date bounds. The private
 * RefreshData then either refills dtView completely or merges only the rows changed since a
 * timestamp watermark. Server notifications and the Retry button start a short timer, which runs
 * that reload later on the UI thread. Hidden tab pages switch between data, loading, no data, no
 * rights and error, and New and Edit open one frmTrainingEvent window per event, tracked in a
 * dictionary.
 */
#region Using-Direktiven
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MEKM3.Properties;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using ElviLix;
#endregion

namespace MEKM3
{
    public partial class ctrlTrainingEvents :
      InitTransUser
  {
        #region Designer Felder
        /// <summary>
        /// All designer fields stay null until InitializeComponent runs, which happens in Init, or
        /// in the constructor for design mode and pre-translation. The grid's columns are not
        /// created by the designer but in code by AddColumns.
        /// </summary>
        public RwDataGridView dgvData;
        private RwToolStrip tbMenue;
        private ToolStripDropDownButton btnColumn;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolLabelFilterRange;
        private ToolStripComboBox toolCmbHistTime;
        private RwGroupBox groupNoRight;
        private RwGroupBox groupNoData;
        private Label lblNoData;
        private ToolStripButton toolBtnFirst;
        private ToolStripButton toolBtnPrev;
        private ToolStripButton toolBtnNext;
        private ToolStripButton toolBtnLast;
        private ToolStripButton btnExportExcel;
        private ToolStripButton btnUserDefinedRange;
        private ToolStripProgressBar barLoadState;
        /// <summary>
        /// Server notifications and the Retry button start this timer. Its tick stops it and runs
        /// one reload, so several starts before the tick lead to a single load.
        /// </summary>
        private Timer tmrRefreshData;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblNoRight;
        private PictureBox pictureBox1;
        private Timer tmrInvalidate;
        /// <summary>
        /// The pages are switched only from code. tabState holds the grid, and the other pages show
        /// no data, no rights, loading or an error. Every switch runs EnableTools through
        /// SelectedIndexChanged.
        /// </summary>
        private RwInvisibleTabControl InvisibleTab;
        private TabPage tabNoData;
        private TabPage tabNoRights;
        private TabPage tabState;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tablePartlyRights;
        private Label lblOnlyPartlyRights;
        private PictureBox picNoRights2;
        private TabPage tabLoading;
        private TableLayoutPanel tableLayoutPanel1;
        private RwGroupBox groupBox1;
        private Label lblInvoiceLoading;
        private TabPage tabError;
        private TableLayoutPanel tableLayoutPanel5;
        private RwGroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel6;
        private Label lblErrorMessage;
        private PictureBox picError;
        private TableLayoutPanel tableLayoutPanel7;
        private Button btnCopyMessage;
        private Button btnDetail;
        private Button btnMail;
        private Button btnRetry;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnNew;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeselectAll;
        private ToolStripButton btnEditPdfForms;
        private ToolStripSeparator toolStripSeparator2;
        private Label lblOneUserOnly;
        private Panel panelOneUserOnly;
        #endregion Designer Felder


        #region Private Felder
        /// <summary>
        /// Holds one open window per training event, keyed by the event ID, so opening the same
        /// event again brings its window forward. Training_FormClosed removes the entry when the
        /// window closes.
        /// </summary>
        private Dictionary<Guid, frmTrainingEvent> runningTrainingEventWindows = new Dictionary<Guid, frmTrainingEvent>();

        #region Datafelder
        /// <summary>
        /// Local copy of the training events view for the current sessions and range, which the
        /// grid binds to. Its DefaultView holds both the sort and the single-user row filter. Rows
        /// are keyed by TrainingEventID, and every FindByTrainingEventID lookup in this class
        /// depends on that.
        /// </summary>
        private ValsaRa.DataSetTrainingEvents.TrainingEventsViewDataTable dtView = new ValsaRa.DataSetTrainingEvents.TrainingEventsViewDataTable();
    /// <summary>
    /// This is the highest row timestamp seen for the current scope session and marks where the
    /// next incremental load starts. If the query behind it returns null, the next round forces a
    /// full reload.
    /// </summary>
    private byte[] MaxTimestamp = new byte[8];

    protected bool autoPreloadAll;
    /// <summary>
    /// OldestDate and NewestDate bound the data available for the current scopes. FilterStart is
    /// inclusive and FilterEnd exclusive. The defaults cover the whole range.
    /// </summary>
    protected System.DateTime OldestDate = Globals.NullDate;
    protected System.DateTime NewestDate = Globals.MaxSqlSmallDate;
    /// <summary>
    /// The combo handler, the paging buttons and the range dialog move FilterStart, and CalcFilter
    /// then derives FilterEnd from it and the current block.
    /// </summary>
    protected System.DateTime FilterStart = Globals.NullDate;
    protected System.DateTime FilterEnd = Globals.MaxSqlSmallDate;

    /// <summary>
    /// These defaults, one block of type "a", match the "all" entry until the combo handler sets
    /// the real choice.
    /// </summary>
    protected int ActualFilterBlockCount = 1;
    protected string ActualFilterBlockType = "a";

        /// <summary>
        /// Server-side set of the selected users. Its SessionID is passed to both fill queries.
        /// Init creates it on the database connection and InitDispose disposes it.
        /// </summary>
        protected MekmSession.Session userSession;
        /// <summary>
        /// Server-side set of the scopes allowed for the current selection. Its SessionID limits
        /// the min/max date query, the watermark query and both fill queries.
        /// </summary>
        protected MekmSession.Session scopeSession;

        protected bool localAdminMode;
        /// <summary>
        /// Holds the last SqlException from a load. The Details and Copy buttons on the error page
        /// read it.
        /// </summary>
        private Exception lastEx;
        /// <summary>
        /// The user the rights were last computed for. Every right check in this class treats null
        /// as having all rights.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser;
        /// <summary>
        /// The public RefreshData sets this while the control is inactive and clears it when it
        /// next recomputes rights on an activated call.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// The private RefreshData reads and clears this. It sets it itself when a filter change
        /// arrives while inactive, and Retry sets it as well.
        /// </summary>
        private bool forceReloadAll;
        /// <summary>
        /// Not null only while the PDF forms dialog is shown modally, so that SetSoftwareRights can
        /// pass a user change on to it.
        /// </summary>
        private frmTrainingEventPdfForms actualTrainingEventPdfForms;
        #endregion Datafelder

        #region Rechtefelder
        /// <summary>
        /// The selected scopes the rights were last computed for. ActualScopesEqual compares the
        /// current selection against this list.
        /// </summary>
        List<Guid> actualScopes = new List<Guid>();
        /// <summary>
        /// Scopes the current user may view trainings in. This list is passed to every
        /// frmTrainingEvent, and it is replaced by a new list whenever the user changes.
        /// </summary>
        List<Guid> viewableScopes = new List<Guid>();
        /// <summary>
        /// The three flags start true and are recomputed in SetSoftwareRights. While mayViewPart is
        /// false, the private RefreshData loads nothing.
        /// </summary>
        bool mayViewAll = true;
        bool mayViewPart = true;
        bool mayAdd = true;
        #endregion Rechtefelder

        /// <summary>
        /// While true, the range combo handler computes the filter without pumping messages or
        /// reloading data.
        /// </summary>
        bool initializing = true;
        #endregion Private Felder


        #region Construcor
        public ctrlTrainingEvents()
    {
      // Outside design mode and pre-translation the constructor builds nothing. The UI is created
      // in Init once a database is available.
      if ((MekmLanguages.PreTranslateAll) || (IsDesignMode))
      {
        InitializeComponent();
        if (MekmLanguages.PreTranslateAll)
        {
          this.Translate();
          // The columns must exist before TranslateColumns, which works on their header texts.
          // With no database their image lists and lookup tables are left null.
          this.AddColumns(true);
          TranslateColumns(dgvData.Columns);
          this.SetToolStripIcons();
        }
      }
    }
        #endregion Constructor


        #region Properies
        public bool LocalAdminMode
        {
            get
            {
                return localAdminMode;
            }
        }
        #endregion Properies


        #region Translation
        protected override void PreTranslate()
    {

      // Registers the text keys with their German defaults. btnNew_Click and btnDelete_Click look
      // the texts up again with the same keys and defaults.
      this.Translate("MultipleScopesSelected", "Es sind mehrere Bereiche gleichzeitig ausgewählt!\n\nWählen Sie einen einzelnen Bereich um eine\nSchulung zu diesem Bereich hinzuzufügen.");
      // btnDelete_Click fills the {0} placeholder with the event name and passes the result to
      // frmQuestionBoxRtf.ShowYesNoDialog.
      this.Translate("DeleteTrainingsEvent", "Dei Schulung <i><b>{0}</b></i>\njetzt löschen?");
    }
        #endregion Translation


        #region Init und Dispose
        /// <summary>
        /// Releases what Init set up: it closes and disposes the open event windows, disposes both
        /// sessions, unhooks the notification handler and then calls the base.
        /// </summary>
        protected override void InitDispose()
        {
            // FormClosed is unhooked before Close. Otherwise Training_FormClosed would remove
            // entries from runningTrainingEventWindows while this loop enumerates its values,
            // which throws.
            foreach (var Item in runningTrainingEventWindows.Values)
            {
                try
                {
                    Item.FormClosed -= Training_FormClosed;
                    Item.Close();
                    Item.Dispose();

                }
                catch { }
            }
            // The dictionary is cleared only after the loop. Because the handlers were unhooked,
            // Training_FormClosed did not remove the entries itself.
            runningTrainingEventWindows.Clear();

            if (userSession != null)
            {
                // Setting the sessions to null makes a second call skip them.
                userSession.Dispose();
                userSession = null;
            }
            if (scopeSession != null)
            {
                scopeSession.Dispose();
                scopeSession = null;
            }
            if ((Database != null) && (Database.MekmNotifyClient != null))
            {
                // Without this the handler stays attached to the database's notify client after
                // the control is gone.
                Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            base.InitDispose();
        }



        /// <summary>
        /// Builds the UI in this order: components, translations, sessions, notification hook, grid
        /// columns with the saved layout, then the range combo. Only after that does it call the
        /// base Init, and layout is resumed in finally.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            // Um den Designer aktiv zu machen die Initialisation auslagern.
            InitializeComponent();

            this.Translate(true);

            try
            {
                toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
                toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;
                toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
                toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
                toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
                toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;
                // The range label stays empty until CalcFilter fills it through
                // SetFilterRangeText.
                toolLabelFilterRange.Text = "";
                this.lblNoRight.Text = CommonTranslations.NoViewRight;

                // Both sessions share the database connection. They must exist before any
                // RefreshData call, because every query takes their SessionIDs.
                userSession = new MekmSession.Session(Database.Connection);
                scopeSession = new MekmSession.Session(Database.Connection);
                #region History

                ((Mekm3DataSet)Database).MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                #endregion History

                #region DataGridView

                // Runs before the combo index is set further below. SelectedIndex indexes into the
                // items and the range arrays that this call creates.
                this.SetToolStripIcons();

                // Rows keep a fixed height while columns are added. Auto-sizing is then switched
                // to DisplayedCells, so only visible rows are measured.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                // Columns come only from AddColumns. With auto-generation, binding dtView would
                // add one more column for every table field.
                dgvData.AutoGenerateColumns = false;

                // Double-clicking a column divider sizes the column to the rows on screen only.
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                this.AddColumns(false);

                // Headers are translated before AddToolStripMenueItems copies them, so the column
                // menu shows the translated texts.
                TranslateColumns(dgvData.Columns);

                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

                // Saved column layout is restored only after all columns exist, and it is matched
                // by column name under the key "TrainingEventsView".
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "TrainingEventsView");

                // Newest events come first by default.
                dtView.DefaultView.Sort = "TrainingEventDate DESC";
                // The filler column is made unsortable again after the layout restore.
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Built after translation and restore, so every menu item carries the translated
                // header, and its check mark shows the restored visibility.
                AddToolStripMenueItems(dgvData.Columns);

                // The progress bar height follows the icon height. Heights 24, 32 and 48 map to
                // 16, 20 and 24, and any other height gets 12.
                switch (MekmUserSettings.UserSettings.IconHeight)
                {
                    case 24:
                        this.barLoadState.Height = 16;
                        break;
                    case 32:
                        this.barLoadState.Height = 20;
                        break;
                    case 48:
                        this.barLoadState.Height = 24;
                        break;
                    default:
                        this.barLoadState.Height = 12;
                        break;
                }
                #endregion DataGridView.

                #region History.2
                // A saved index of zero or more is applied directly. Setting it runs the change
                // handler, which only computes the filter here because initializing is still true.
                if (MekmUserSettings.UserSettings.TrainingEventsCmbHistTime >= 0)
                {
                    toolCmbHistTime.SelectedIndex = MekmUserSettings.UserSettings.TrainingEventsCmbHistTime;
                }
                else
                {
                    // With no saved choice the last entry is selected, which per the arrays in
                    // SetToolStripIcons is "f", the open-ended range from a start date. Setting
                    // SelectedIndex runs the change handler. Because initializing is still true,
                    // it only computes the filter and does not load.
                    toolCmbHistTime.SelectedIndex = FilterBlockType.Length - 1;
                }
                #endregion

                // Cleared before base.Init, so from here on range changes reload data.
                this.initializing = false;

                base.Init(Database, softwareUser);

            }
            finally
            {
                // Layout is resumed even if any step above throws.
                this.ResumeAllLayout();
            }
        }
        #endregion Init und Dispose


        #region Öffentliche Eventhandler
        #endregion Öffentliche Eventhandler


        #region Eventhandler für das DataGridView
        #region Private Methoden
        /// <summary>
        /// Handles closing for every event window this control opens. It disposes the window and
        /// removes its dictionary entry, and swallows any error in doing so.
        /// </summary>
        private void Training_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                var train = sender as frmTrainingEvent;
                try { train.Dispose(); } catch { }
                // The key is taken from the window's ID, so it must match the key the window was
                // added under in btnNew_Click or Edit.
                runningTrainingEventWindows.Remove(train.ID);
            }
            catch { }
        }

        /// <summary>
        /// Shortcut for a column without a background color.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string Headertext, string DataPropertyName, bool Visible, bool AlignRight)
        {
            return AddColumn(Headertext, DataPropertyName, Visible, AlignRight, null);
        }
        /// <summary>
        /// The column name equals the data property name. The column menu finds a column again
        /// through dgvData.Columns[item.Name], so the two must stay equal.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string Headertext, string DataPropertyName, bool Visible, bool AlignRight, Color? BackgroundColor)
        {
            // Create and initialize the column.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = DataPropertyName;
            column.HeaderText = Headertext;
            // Every column is read-only. The grid is only edited from code, and events are changed
            // in their own window.
            column.ReadOnly = true;
            column.Visible = Visible;
            column.DataPropertyName = DataPropertyName;

            if (AlignRight)
            {
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column.DefaultCellStyle.Padding = new Padding(0, 0, 5, 0);
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                column.HeaderCell.Style.Padding = new Padding(0, 0, -10, 0);
            }
            // SelectionBackColor is set as well, so a colored column keeps its color in the
            // selected row.
            if (BackgroundColor.HasValue)
            {
                column.DefaultCellStyle.BackColor = BackgroundColor.Value;
                column.DefaultCellStyle.SelectionBackColor = BackgroundColor.Value;
            }
            // Add the column to the bound DataGridView.
            dgvData.Columns.Add(column);
            return column;
        }


        /// <summary>
        /// The column fields are assigned in AddColumns. Before Init, outside pre-translation, they
        /// are null.
        /// </summary>
        internal DataGridViewTextBoxColumn colTrainingEventID;
        internal RwDataGridViewImageTextListColumn<Guid> colScope;
        internal DataGridViewTextBoxColumn colTrainingEventDate;
        internal RwDataGridViewImageTextListColumn<Guid> colTrainingEventName;
        internal DataGridViewTextBoxColumn colTrainingEventLocation;
        internal DataGridViewTextBoxColumn colTrainerName;
        internal DataGridViewTextBoxColumn colTrainerTitle;
        internal DataGridViewTextBoxColumn colTrainerPhone;
        internal DataGridViewTextBoxColumn colTrainerMail;
        internal RwDataGridViewImageTextListColumn<Guid> colExpirationType;
        internal DataGridViewTextBoxColumn colNewExpirationDate;
        internal DataGridViewTextBoxColumn colParticipantsTotal;
        internal DataGridViewTextBoxColumn colParticipantsTotalCheckedIn;
        internal DataGridViewTextBoxColumn colParticipantsTotalCheckedOut;
        internal DataGridViewTextBoxColumn colParticipantsSelected;
        internal DataGridViewTextBoxColumn colParticipantsSelectedCheckedIn;
        internal DataGridViewTextBoxColumn colParticipantsSelectedCheckedOut;
        protected DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Columns are added in display order. While pre-translating there is no database, so image
        /// lists and lookup tables stay null.
        /// </summary>
        private void AddColumns(bool pretranslating)
        {
            #region Scope
            // Create and initialize the column.
            colScope = new RwDataGridViewImageTextListColumn<Guid>();
            // The column name stays "Scope" while the data property is ParentScope. The column
            // menu and the restored layout both go by the name.
            colScope.Name = "Scope";
            colScope.HeaderText = "Bereich";
            colScope.ReadOnly = true;

            colScope.ImageList = Database == null ?
              null : Database.Icons.iListIcons;
            // With programmatic sorting, dgvData_ColumnHeaderMouseClick handles header clicks and
            // sorts the view on ScopeName instead of the bound GUID.
            colScope.SortMode = DataGridViewColumnSortMode.Programmatic;
            colScope.DataTableExternal = Database == null ?
              null : Database.dsMekm3.ScopesReadonly;
            colScope.DataTableExternal_PropertyName_Icon = "Icon";
            colScope.DataTableExternal_PropertyName_Text = "Name";
            // A ParentScope of Guid.Empty is shown as the user entry with the user group icon, not
            // looked up in ScopesReadonly.
            colScope.DataListInternalAdd(Guid.Empty, CommonTranslations.Users, MekmGuids.GuidUserGroupIcon.ToString());
            colScope.DefaultCellStyle.Padding = new Padding(0, 0, 10, 0);
            colScope.DataPropertyName = "ParentScope";

            // Add the column to the bound DataGridView.
            dgvData.Columns.Add(colScope);
            #endregion

            #region TrainingEventID
            // Hidden key column. Its empty header keeps it out of the column menu, but every
            // lookup by event ID reads its cells.
            colTrainingEventID = AddColumn("", "TrainingEventID", false, false);
            #endregion

            #region TrainingEventDate
            // The date column keeps the default automatic sort of text box columns and so sorts on
            // the bound DateTime value.
            colTrainingEventDate = AddColumn("Datum", "TrainingEventDate", true, false);
            #endregion

            #region TrainingEventName
            // Create and initialize the column.
            colTrainingEventName = new RwDataGridViewImageTextListColumn<Guid>();
            colTrainingEventName.Name = "TrainingEventName";
            colTrainingEventName.HeaderText = "Name";
            colTrainingEventName.ReadOnly = true;

            colTrainingEventName.ImageList = Database == null ?
              null : Database.Icons.iListIcons;
            colTrainingEventName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colTrainingEventName.DataTableExternal = Database == null ?
              null : Database.dsMekm3.TrainingEvents;
            colTrainingEventName.DataTableExternal_PropertyName_Icon = "Icon";
            colTrainingEventName.DataTableExternal_PropertyName_Text = "Name";
            colTrainingEventName.DefaultCellStyle.Padding = new Padding(0, 0, 10, 0);
            // The name column is bound to the event ID, and its icon and text are looked up in
            // TrainingEvents. Header clicks sort the view on its TrainingEventName column.
            colTrainingEventName.DataPropertyName = "TrainingEventID";

            // Add the column to the bound DataGridView.
            dgvData.Columns.Add(colTrainingEventName);
            #endregion

            #region colTrainingEventLocation
            // Location keeps automatic sorting on its bound value.
            colTrainingEventLocation = AddColumn("Ort", "TrainingEventLocation", true, false);
            #endregion

            #region colTrainerName
            // The trainer columns sort programmatically because their stored values are encrypted.
            // The header click handler sorts them through SortDummy instead.
            colTrainerName = AddColumn("Ausbilder", "TrainerName", true, false);
            colTrainerName.SortMode = DataGridViewColumnSortMode.Programmatic;
            #endregion

            #region colTrainerTitle
            colTrainerTitle = AddColumn("Ausbilder Titel", "TrainerTitle", true, false);
            colTrainerTitle.SortMode = DataGridViewColumnSortMode.Programmatic;
            #endregion

            #region colTrainerPhone
            colTrainerPhone = AddColumn("Ausbilder Telefon", "TrainerPhone", true, false);
            colTrainerPhone.SortMode = DataGridViewColumnSortMode.Programmatic;
            #endregion

            #region colTrainerMail
            colTrainerMail = AddColumn("Ausbilder E-Mail", "TrainerMail", true, false);
            colTrainerMail.SortMode = DataGridViewColumnSortMode.Programmatic;
            #endregion

            #region colExpirationType
            // Create and initialize the column.
            colExpirationType = new RwDataGridViewImageTextListColumn<Guid>();
            colExpirationType.Name = "ExpirationType";
            colExpirationType.HeaderText = "Ablaufdatum Typ";
            colExpirationType.ReadOnly = true;
            colExpirationType.Visible = true;

            colExpirationType.ImageList = Database == null ?
              null : Database.Icons.iListIcons;
            colExpirationType.DataTableExternal = Database == null ?
              null : Database.DsysConfig.ModulClasses;
            colExpirationType.DataTableExternal_PropertyName_Text = "Name";
            colExpirationType.DataTableExternal_PropertyName_Icon = "Icon";
            // The alarm arrays are read in parallel by index. Entries with a blank name are
            // skipped, so their GUID has no list item.
            if (ValsaRa.MekmDatabaseSettings.DatabaseSettins != null)
            {
                for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                    {
                        colExpirationType.DataListInternalAdd(
                            ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmGuid[i],
                            ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i],
                            ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate.IconID[i].ToString());
                    }
                }
            }
            // Values not found in either list show the unknown icon with empty text.
            colExpirationType.DataErrorText = "";
            colExpirationType.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colExpirationType.DataPropertyName = "ExpirationType";

            // Add the column to the bound DataGridView.
            dgvData.Columns.Add(colExpirationType);
            #endregion

            #region colNewExpirationDate
            // dgvData_CellFormatting shows a NullDate in this column as the translated "No".
            colNewExpirationDate = AddColumn("Neues Ablaufdatum", "NewExpirationDate", true, false);
            #endregion

            #region colParticipantsTotal
            colParticipantsTotal = AddColumn("Teilnehmer gesamt", "ParticipantsTotal", true, true);
            #endregion

            #region colParticipantsTotalCheckedIn
            colParticipantsTotalCheckedIn = AddColumn("Anzahl Check-In", "ParticipantsTotalCheckedIn", true, true);
            #endregion

            #region colParticipantsTotalCheckedOut
            colParticipantsTotalCheckedOut = AddColumn("Anzahl Check-Out", "ParticipantsTotalCheckedOut", true, true);
            #endregion

            #region colParticipantsSelected
            // ParticipantsSelected also feeds the single-user row filter in the private
            // RefreshData.
            colParticipantsSelected = AddColumn("Ausgewählte Teilnehmer", "ParticipantsSelected", true, true);
            #endregion

            #region colParticipantsSelectedCheckedIn
            colParticipantsSelectedCheckedIn = AddColumn("Ausgewählte Check-In", "ParticipantsSelectedCheckedIn", true, true);
            #endregion

            #region colParticipantsSelectedCheckedOut
            colParticipantsSelectedCheckedOut = AddColumn("Ausgewählte Check-Out", "ParticipantsSelectedCheckedOut", true, true);
            #endregion

            #region colDummies
            // This column fills the remaining width. Like the ID column it has an empty header, so
            // AddToolStripMenueItems leaves it out of the column menu.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
            #endregion
        }

        /// <summary>
        /// This field holds the direction the next header click applies, and all sortable columns
        /// share it. After an ascending sort it is Descending, so a second click on the same column
        /// sorts descending. A click on a different column always starts ascending.
        /// </summary>
        private ListSortDirection sortOrder;
        /// <summary>
        /// The trainer column last sorted through SortDummy. RefreshData reads it to rebuild
        /// SortDummy and the sort glyph after a reload. It is null until a trainer column is
        /// clicked for the first time.
        /// </summary>
        private DataGridViewColumn sortColumn;

        /// <summary>
        /// A click is tested against the scope, name and trainer columns in turn, and at most one
        /// matches. Example: the first click on Scope sorts ascending and sets sortOrder to
        /// Descending. A second click finds the sort starting with ScopeName and sortOrder
        /// Descending, so it sorts descending.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Scope
            if (e.ColumnIndex == colScope.Index)
            {
                // The sort is ascending when the shared direction says so, or when the view is
                // currently sorted on another field.
                if ((sortOrder == ListSortDirection.Ascending) || (!dtView.DefaultView.Sort.StartsWith("ScopeName")))
                {
                    dtView.DefaultView.Sort = "ScopeName ASC";
                    colScope.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = ListSortDirection.Descending;
                }
                else
                {
                    dtView.DefaultView.Sort = "ScopeName DESC";
                    colScope.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = ListSortDirection.Ascending;
                }
            }
            else
            {
                // A click on any other column clears the scope glyph.
                colScope.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            #endregion

            #region TrainingEventName
            if (e.ColumnIndex == colTrainingEventName.Index)
            {
                if ((sortOrder == ListSortDirection.Ascending) || (!dtView.DefaultView.Sort.StartsWith("TrainingEventName")))
                {
                    // The view is sorted on its TrainingEventName field, although the column
                    // itself is bound to the event ID.
                    dtView.DefaultView.Sort = "TrainingEventName ASC";
                    colTrainingEventName.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = ListSortDirection.Descending;
                }
                else
                {
                    dtView.DefaultView.Sort = "TrainingEventName DESC";
                    colTrainingEventName.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = ListSortDirection.Ascending;
                }
            }
            else
            {
                colTrainingEventName.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            #endregion

            #region Labels
            // Trainer fields are stored encrypted, so sorting the bound column would order
            // ciphertext. Each row's formatted, decrypted cell text is copied into SortDummy and
            // the view is sorted on that column instead. SortDummy is made writable first so the
            // rows can take the text.
            if ((e.ColumnIndex == this.colTrainerName.Index) ||
                (e.ColumnIndex == this.colTrainerTitle.Index) ||
                (e.ColumnIndex == this.colTrainerPhone.Index) ||
                (e.ColumnIndex == this.colTrainerMail.Index))
            {
                dtView.Columns["SortDummy"].ReadOnly = false;
                // Switching to another trainer column clears the old glyph and restarts at
                // ascending. Clicking the same column again toggles the direction through
                // sortOrder.
                if (sortColumn != dgvData.Columns[e.ColumnIndex])
                {
                    if (sortColumn != null)
                    {
                        sortColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                    }
                    sortColumn = dgvData.Columns[e.ColumnIndex];
                    sortOrder = ListSortDirection.Ascending;
                }

                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    // TrainingEventID is the key of dtView, so every grid row maps back to exactly
                    // one table row.
                    Guid RowGuid = (Guid)row.Cells[colTrainingEventID.Index].Value;
                    ValsaRa.DataSetTrainingEvents.TrainingEventsViewRow dtViewRow = dtView.FindByTrainingEventID(RowGuid);
                    DataGridViewCell cell = row.Cells[e.ColumnIndex];
                    // FormattedValue runs through dgvData_CellFormatting, so this is the decrypted
                    // text, or the placeholder when decryption is not available.
                    dtViewRow.SortDummy = cell.FormattedValue.ToString();

                }

                // Example: the first click on TrainerName sorts ascending and leaves sortOrder at
                // Descending, so a second click on the same column sorts descending.
                if (sortOrder == ListSortDirection.Ascending)
                {
                    dtView.DefaultView.Sort = "SortDummy ASC";
                    sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = ListSortDirection.Descending;
                }
                else
                {
                    dtView.DefaultView.Sort = "SortDummy DESC";
                    sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = ListSortDirection.Ascending;
                }
            }
            #endregion

        }

        /// <summary>
        /// Any column state change, such as hiding a column from the menu, saves the whole layout
        /// under the key that Init restores from.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "TrainingEventsView");
        }

        /// <summary>
        /// Width changes are saved at once under the same key.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "TrainingEventsView");
        }

        /// <summary>
        /// Only display values change here, never the bound data. The SortDummy code reads
        /// FormattedValue to get this text.
        /// </summary>
        internal void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Event dates show date and time. Other dates show only the date, and NullDate is
            // shown as the translated "No".
            if (e.Value != null)
            {
                // The type is compared exactly, so this branch formats only DateTime values.
                if (e.Value.GetType() == typeof(DateTime))
                {
                    DateTime value = (DateTime)e.Value;
                    if (e.ColumnIndex == colTrainingEventDate.Index)
                    {
                        // HH gives the hour in 24-hour form and mm the minutes after the short
                        // date.
                        e.Value = value.ToShortDateString() + " " + value.ToString("HH:mm");
                    }
                    else
                    {
                        if (value == Globals.NullDate)
                        {
                            e.Value = CommonTranslations.No;
                        }
                        else
                        {
                            e.Value = value.ToShortDateString();
                        }
                    }
                    e.FormattingApplied = true;
                }
                else if ((e.ColumnIndex == this.colTrainerName.Index) ||
                    (e.ColumnIndex == this.colTrainerTitle.Index) ||
                    (e.ColumnIndex == this.colTrainerPhone.Index) ||
                    (e.ColumnIndex == this.colTrainerMail.Index))
                {
                    // Trainer fields are shown as a placeholder when MekmCrypt.K is null or
                    // service mode is active, and decrypted otherwise. A new MekmCrypt instance is
                    // created for each formatted cell.
                    if (MekmCrypt.K == null)
                    {
                        e.Value = CommonTranslations.Crypted;
                    }
                    else if (ServiceMode.Active)
                    {
                        e.Value = CommonTranslations.ServiceMode;
                    }
                    else
                    {
                        using (var Crypt = new MekmCrypt(false))
                        {
                            e.Value = Crypt.Decrypt(e.Value.ToString(), false);
                        }
                    }
                    e.FormattingApplied = true;
                }
                else if ((e.ColumnIndex == this.colParticipantsTotal.Index) ||
                    (e.ColumnIndex == this.colParticipantsTotalCheckedIn.Index) ||
                    (e.ColumnIndex == this.colParticipantsTotalCheckedOut.Index) ||
                    (e.ColumnIndex == this.colParticipantsSelected.Index) ||
                    (e.ColumnIndex == this.colParticipantsSelectedCheckedIn.Index) ||
                    (e.ColumnIndex == this.colParticipantsSelectedCheckedOut.Index))
                {
                    // Missing participant counts are shown as "0" rather than as an empty cell.
                    if ((e.Value == null) || (e.Value.GetType() == typeof(DBNull)))
                    {
                        e.Value = "0";
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header and is ignored. Opening an event needs the view right on
            // the row's scope.
            if (e.RowIndex >= 0)
            {
                var SelectedRow = dgvData.Rows[e.RowIndex];
                // The scope column is bound to ParentScope, so its cell value is the scope GUID
                // that the right check takes.
                Guid Scope = (Guid)SelectedRow.Cells[colScope.Index].Value;
                if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, Scope))
                {
                    Edit(SelectedRow);

                }
            }
        }

        #endregion

        #region Tabpages
        /// <summary>
        /// The column and export buttons follow the page that is shown.
        /// </summary>
        private void InvisibleTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTools();
        }
        #endregion Tabpages
        #endregion Eventhandler für das DataGridView

        #region Daten neu laden
        /// <summary>
        /// Entry point from the host. While the control is not activated, a user change or forced
        /// reload is only remembered in SaveForceReload and applied on the next call made while
        /// activated.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated)
            {
                // The user is compared by reference.
                if ((softwareUser != actualSoftwareUser) || ForceReload)
                {
                    SaveForceReload = true;
                }
                return;
            }

            // The same user with nothing forced takes the incremental path without recomputing
            // rights or the date range.
            if ((softwareUser == actualSoftwareUser) && (!ForceReload) && (!SaveForceReload))
            {
                RefreshData(false);
                return;
            }

            // The pending flag is used up here, before the rights are recomputed.
            SaveForceReload = false;


            // SetSoftwareRights returns early when the user and the selected scopes are unchanged,
            // and the previous may flags then stay in force.
            SetSoftwareRights(softwareUser);

            // Without any view right the sessions, binding and table are cleared, the control is
            // disabled and the no-rights page is shown.
            if (!mayViewPart)
            {
                dgvData.ContextMenueStripEnabled = false;
                userSession.ClearSession();
                userSession.RootSelected = false;
                scopeSession.ClearSession();
                scopeSession.RootSelected = false;
                barLoadState.Visible = false;
                dgvData.DataSource = null;
                dtView.Clear();
                tablePartlyRights.Visible = false;
                this.Enabled = false;
                InvisibleTab.SelectedTab = tabNoRights;
                EnableTools();
                return;
            }
            // The partial-rights banner appears when some, but not all, of the involved scopes may
            // be viewed.
            tablePartlyRights.Visible = (mayViewAll == false);

            barLoadState.Visible = false;
            // Enables the control again after an earlier no-rights state.
            this.Enabled = true;



            userSession.ClearSession();
            // The user session is rebuilt from the current selection on every call that gets this
            // far.
            userSession.AddItemIDs(SelectedUserRows.UserIDs);
            userSession.RootSelected = RootSelected;

            scopeSession.ClearSession();
            // Only scopes the user may view trainings in go into the scope session, which limits
            // every later query.
            foreach (var ID in InvolvedScopes)
            {
                if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, ID))
                {
                    scopeSession.AddItemID(ID);
                }
            }
            // With exactly one user selected and no user group, that user's linked, non-deleted
            // scopes are added as well.
            if ((userSession.IDs.Count == 1) && (SelectedUserGroupRow == null))
            {
                var UserID = userSession.IDs[0];
                // The user's scope links are read from the local dataset, not from the server.
                foreach (DataSetMekm3.UserLinksRow UserRow in Database.dsMekm3.UserLinks.Select("UserID='" + UserID.ToString() + "' AND Deleted='false'"))
                {
                    scopeSession.AddItemID(UserRow.Scope);
                }
            }
            scopeSession.RootSelected = RootSelected;


            // Without data the bounds fall back to NullDate and MaxSqlSmallDate. Paging is then
            // enabled only if the current filter is narrower than those defaults.
            var Range = Database.DtrainingEvents.taMinMax.GetData(scopeSession.SessionID);
            // Only the first result row is read. If that row is missing or its value is null, the
            // defaults are used.
            OldestDate = (Range.Count > 0) && (!Range[0].IsMinDateNull()) ? Range[0].MinDate : Globals.NullDate;
            NewestDate = (Range.Count > 0) && (!Range[0].IsMaxDateNull()) ? Range[0].MaxDate : Globals.MaxSqlSmallDate;
            // These button states use the filter from before this reload. CalcFilter sets them
            // again on the next range change.
            if (OldestDate < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }

            if (NewestDate > FilterEnd)
            {
                toolBtnNext.Enabled = true;
                toolBtnLast.Enabled = true;
            }
            else
            {
                toolBtnNext.Enabled = false;
                toolBtnLast.Enabled = false;
            }

            try
            {
                // initializing is raised only around the page switch and reset in finally, even if
                // the switch throws.
                this.initializing = true;
                // An empty scope session shows the no-data page. Otherwise the loading page is
                // shown until RefreshData replaces it.
                if (scopeSession.IDs.Count == 0)
                {
                    this.InvisibleTab.SelectedTab = this.tabNoData;
                }
                else
                {
                    this.InvisibleTab.SelectedTab = this.tabLoading;
                }
            }
            finally
            {
                this.initializing = false;
            }


            // After rights or the selection changed, the reload is always a full one.
            RefreshData(true);
        }

        /// <summary>
        /// The timer has a 1 ms interval and is stopped on the first tick, so it runs exactly one
        /// deferred reload after the current handler returns.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Changed training events or users reload the list, once for several notifications,
            // on the UI thread.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables list filters nothing, so such a refresh notification always
            // leads to a reload.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedTraining)
                && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedUser))
                return;
            // BeginInvoke needs a window handle, and this check also keeps notifications away from
            // a disposed control.
            if (IsDisposed || !IsHandleCreated)
                return;
            // BeginInvoke queues the timer start and returns at once. The check is repeated inside
            // because the control can be disposed before the queued call runs.
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrRefreshData.Start();
            });
        }

        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so one tick runs exactly one reload.
            tmrRefreshData.Stop();
            RefreshData(false);
        }
        #endregion Daten neu laden


        #region Eventhandler
        #region RefreshData
        /// <summary>
        /// FilterChanged or a pending forced reload refills the whole range. Otherwise only rows
        /// changed since the last watermark are merged.
        /// </summary>
        private void RefreshData(bool FilterChanged)
        {
            // Without a view right nothing is queried, and only the tool states are updated.
            if (!mayViewPart)
            {
                EnableTools();
                return;
            }

            // While the control is inactive, a filter change is remembered as a forced full reload
            // for the next activated call.
            if (!Activated)
            {
                if (FilterChanged)
                {
                    // This is remembered as a forced reload, so the next activated call refills
                    // the whole range.
                    forceReloadAll = true;
                }
                return;
            }

            // The pending forced reload is consumed once here.
            bool ForceReload = forceReloadAll;
            forceReloadAll = false;

            // The previous cursor is restored in finally after success, after a SQL error and
            // after any other exception.
            Cursor SaveCursor = Cursor.Current;
            try
            {
                // The selected event is remembered by ID so it can be selected again after the
                // reload.
                Guid SelectedID = Guid.Empty;
                // The grid has MultiSelect off, so at most one row is selected.
                if (dgvData.SelectedRows.Count > 0)
                {
                    SelectedID = (Guid)dgvData.SelectedRows[0].Cells[colTrainingEventID.Index].Value;
                }
                Cursor.Current = Cursors.WaitCursor;

                var SaveMaxTimeStamp = MaxTimestamp;
                // The new watermark is read before any rows are loaded. A row changed while the
                // load runs is therefore fetched again on the next incremental round rather than
                // falling between two watermarks. The previous value, SaveMaxTimeStamp, is the
                // lower bound for this round.
                MaxTimestamp = (Byte[])Database.DtrainingEvents.taTrainingEventsView.GetMaxTimestampByScopeSession(scopeSession.SessionID);
                // A null watermark from the previous round means there is no usable lower bound,
                // so this round reloads the whole range.
                if (SaveMaxTimeStamp == null)
                {
                    ForceReload = true;
                }
                ((Mekm3DataSet)Database).FillUITable(Mekm3DataSet.UITables.TrainingEvents);

                if (ForceReload || FilterChanged)
                {
                    // The loading page stays visible while the table is refilled.
                    this.InvisibleTab.SelectedTab = this.tabLoading;
                    // The sort string is saved, and both the binding and the sort are removed
                    // before the table is cleared and refilled. The sort is reapplied only after
                    // the grid is bound again.
                    String SortString = dtView.DefaultView.Sort;
                    // Unbinding first keeps the grid from reacting to every single row change
                    // during Clear and Fill.
                    dgvData.DataSource = null;
                    dtView.DefaultView.Sort = "";
                    dtView.Clear();
                    // Fill takes both session IDs and the current range bounds.
                    Database.DtrainingEvents.taTrainingEventsView.Fill(dtView, scopeSession.SessionID, userSession.SessionID, FilterStart, FilterEnd);
                    dgvData.DataSource = dtView;
                    if (!String.IsNullOrWhiteSpace(SortString))
                    {
                        // Freshly loaded rows carry no SortDummy text. It is rebuilt from the
                        // formatted cells, which only exist once the grid is bound, and only then
                        // is the saved sort reapplied.
                        if (SortString.StartsWith("SortDummy"))
                        {
                            foreach (DataGridViewRow row in dgvData.Rows)
                            {
                                Guid RowGuid = (Guid)row.Cells[colTrainingEventID.Index].Value;
                                ValsaRa.DataSetTrainingEvents.TrainingEventsViewRow dtViewRow = dtView.FindByTrainingEventID(RowGuid);
                                DataGridViewCell cell = row.Cells[sortColumn.Index];
                                dtViewRow.SortDummy = cell.FormattedValue.ToString();
                            }
                        }
                        dtView.DefaultView.Sort = SortString;
                        if (SortString.StartsWith("SortDummy ASC"))
                        {
                            sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        }
                        else if (SortString.StartsWith("SortDummy DESC"))
                        {
                            sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        }
                        else if (SortString.StartsWith("ScopeName ASC"))
                        {
                            colScope.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        }
                        else if (SortString.StartsWith("ScopeName DESC"))
                        {
                            colScope.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        }
                    }
                }
                else
                {
                    // Incremental path: only rows changed since SaveMaxTimeStamp within the
                    // current filter range are fetched. Rows flagged Deleted are dropped from
                    // this batch and from the shown table, and Merge updates or adds the rest by
                    // primary key.
                    using (ValsaRa.DataSetTrainingEvents.TrainingEventsViewDataTable dtCorrections = new ValsaRa.DataSetTrainingEvents.TrainingEventsViewDataTable())
                    {
                        Database.DtrainingEvents.taTrainingEventsView.FillByTimestamp(dtCorrections, scopeSession.SessionID, userSession.SessionID, SaveMaxTimeStamp, FilterStart, FilterEnd);
                        foreach (var UpdateRow in dtCorrections.Select("Deleted='true'"))
                        {
                            var ShownRow = dtView.FindByTrainingEventID((Guid)UpdateRow["TrainingEventID"]);
                            if (ShownRow != null)
                            {
                                dtView.Rows.Remove(ShownRow);
                            }
                            // The deleted row is also removed from the batch, so Merge cannot add
                            // it back.
                            dtCorrections.Rows.Remove(UpdateRow);
                        }
                        dtView.Merge(dtCorrections);
                    }
                    // Merged rows may have new trainer text, so SortDummy is refreshed from the
                    // formatted cells to keep the custom sort correct.
                    if (dtView.DefaultView.Sort.StartsWith("SortDummy"))
                    {
                        foreach (DataGridViewRow row in dgvData.Rows)
                        {
                            Guid RowGuid = (Guid)row.Cells[colTrainingEventID.Index].Value;
                            ValsaRa.DataSetTrainingEvents.TrainingEventsViewRow dtViewRow = dtView.FindByTrainingEventID(RowGuid);
                            DataGridViewCell cell = row.Cells[sortColumn.Index];
                            dtViewRow.SortDummy = cell.FormattedValue.ToString();
                        }
                    }

                }

                // The data page is shown when rows exist and the no-data page when none do.
                if ((this.InvisibleTab.SelectedTab != this.tabState) && (dtView.Count > 0))
                {
                    // Example: a full reload that returns twelve rows switches from tabLoading to
                    // tabState, and one that returns none switches to tabNoData.
                    this.InvisibleTab.SelectedTab = this.tabState;
                }
                else if ((this.InvisibleTab.SelectedTab != tabNoData) && (dtView.Count == 0))
                {
                    this.InvisibleTab.SelectedTab = this.tabNoData;
                }

                // For a single selected user without a group, only events where that user has
                // selected participants are shown. The banner appears when this filter hides rows.
                if ((userSession.IDs.Count == 1) && (dtView.Count > 0) && (SelectedUserGroupRow == null))
                {
                    // RowFilter changes only the view. dtView.Count still counts every row, so the
                    // banner compares all rows with the rows shown. Example: with ten rows of
                    // which three have selected participants, three rows are shown and the banner
                    // appears.
                    dtView.DefaultView.RowFilter = "ParticipantsSelected > 0";
                    this.panelOneUserOnly.Visible = dtView.Count > dtView.DefaultView.Count;
                }
                else if (!String.IsNullOrWhiteSpace(dtView.DefaultView.RowFilter))
                {
                    // Any other selection removes a filter left over from a single-user view.
                    dtView.DefaultView.RowFilter = "";
                    this.panelOneUserOnly.Visible = false;
                }

                // The old selection is restored by ID if the reload moved or dropped it.
                if (SelectedID != Guid.Empty)
                {
                    // Example: if a resort moved the selected event, the loop selects it again. If
                    // the event is gone, no row matches and the selection stays as the reload left
                    // it.
                    if ((dgvData.SelectedRows.Count == 0) || (((Guid)dgvData.SelectedRows[0].Cells[colTrainingEventID.Index].Value) != SelectedID))
                    {
                        foreach (DataGridViewRow row in dgvData.Rows)
                        {
                            if (((Guid)row.Cells[this.colTrainingEventID.Index].Value) == SelectedID)
                            {
                                row.Selected = true;
                            }
                        }
                    }
                }

                return;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught. Its message goes to the error page and the full
                // exception is kept for the detail buttons, while any other exception passes to
                // the caller after finally.
                this.lblErrorMessage.Text = ex.Message;
                lastEx = ex;
                this.InvisibleTab.SelectedTab = this.tabError;
                return;
            }
            finally
            {
                EnableTools();
                Cursor.Current = SaveCursor;
            }

        }

        /// <summary>
        /// Edit needs the view right and Delete the delete right on the scope of the single
        /// selected row. Any other selection disables both.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count == 1)
            {
                Guid Scope = (Guid)dgvData.SelectedRows[0].Cells[colScope.Index].Value;
                this.btnEdit.Enabled = actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, Scope);
                this.btnDelete.Enabled = actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsDelete, Scope);
            }
            else
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        #endregion RefreshData

        #region Dragen & Ablegen
        #endregion Dragen & Ablegen
        #endregion Eventhandler


        #region Farben und Icons in Toollinks einsetzen
        /// <summary>
        /// Sets the toolbar's renderer, icons and texts, defines the range arrays and combo items,
        /// and sizes the combo to its widest item.
        /// </summary>
        protected void SetToolStripIcons()
        {
            tbMenue.Renderer = new MekmToolStripReender();
            // Toolbar images scale to the user's icon size.
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnSelectAll.Image = RessourceIcons.SelectAll.ToBitmap();
            btnDeselectAll.Image = RessourceIcons.SelectNothing.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnNew.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
            btnEdit.Image = NorbeVex.ToolIcons.Edit.ToBitmap();
            btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
            btnEditPdfForms.Image = NorbeVex.ToolIcons.PdfFormEdit.ToBitmap();
            btnNew.Text = btnNew.ToolTipText = CommonTranslations.NewTrainingEvent;
            btnEdit.Text = btnEdit.ToolTipText = CommonTranslations.EditTrainingEvent;
            btnDelete.Text = btnDelete.ToolTipText = CommonTranslations.DeleteTrainingEvent;
            btnEditPdfForms.Text = btnEditPdfForms.ToolTipText = CommonTranslations.TrainingEventManagePdfForms;

            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            btnUserDefinedRange.Visible = true;

            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

            // These two arrays and the combo items added below must stay index-parallel. Index 0
            // is one day, 1 one week, 2 to 4 are one, two and three months, 5 one year, 6 user
            // defined, 7 all and 8 from-date onward. Init reads FilterBlockType.Length, so this
            // method must run before Init uses it.
            FilterBlockCount = new int[] { 1, 1, 1, 2, 3, 1, 0, 1, 1 };
            // Example: index 3 pairs count 2 with type "m", a two-month block, and index 6 pairs
            // count 0 with "u".
            FilterBlockType = new string[] { "d", "w", "m", "m", "m", "y", "u", "a", "f" };
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByDay);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByWeek);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByMonth);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy2Month);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy3Month);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByYear);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataUserdefined);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataAll);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataFuture);
            int maxWidth = 0;
            using (var g = CreateGraphics())
            {
                foreach (string item in toolCmbHistTime.Items)
                {
                    // Each measured width is cut to whole pixels before the maximum is taken.
                    var Width = (int)g.MeasureString(item, toolCmbHistTime.Font).Width;
                    if (Width > maxWidth) maxWidth = Width;
                }
            }
            // The combo width is the widest item plus padding, both borders and the drop-down
            // scroll bar width.
            toolCmbHistTime.Size = new Size(maxWidth + toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight);

            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();

        }

        /// <summary>
        /// Only columns with a header get a menu item. Tag keeps the column for later sync, and
        /// Name must equal the column name for the lookup in toolStripMenuItem_CheckedChanged.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            // Old items are removed first, so a repeated call does not add the entries twice.
            btnColumn.DropDownItems.Clear();
            foreach (DataGridViewColumn Column in Columns)
            {
                if (Column.HeaderText != "")
                {
                    var item = new RwToolStripMenuItem_DontClose();
                    item.Checked = Column.Visible;
                    item.Name = Column.Name;
                    // Line breaks in headers become spaces in the menu text.
                    item.Text = Column.HeaderText.Replace("\n", " ");
                    item.CheckOnClick = true;
                    // Checked is set before the handler is hooked, so only later clicks raise
                    // CheckedChanged.
                    item.CheckedChanged += toolStripMenuItem_CheckedChanged;
                    this.btnColumn.DropDownItems.Add(item);
                    item.Tag = Column;
                }
            }
        }

        /// <summary>
        /// Column visibility can change after the items are built, so the check marks are synced
        /// each time the menu opens.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (var x in btnColumn.DropDownItems)
            {
                var menuItem = x as ToolStripMenuItem;
                if (menuItem != null)
                {
                    var column = menuItem.Tag as DataGridViewColumn;
                    if (column != null)
                    {
                        // Setting Checked raises CheckedChanged, which writes the same visibility
                        // back to the column.
                        menuItem.Checked = column.Visible;
                    }
                }
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Hiding or showing a column raises ColumnStateChanged, which saves the layout.
            dgvData.Columns[item.Name].Visible = item.Checked;
        }

        /// <summary>
        /// A new event needs exactly one scope. Null or GuidDifferentSettings shows a warning
        /// instead. The window is keyed by the freshly generated event ID.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if ((SelectedSingleScope ?? MekmGuids.GuidDifferentSettings) == MekmGuids.GuidDifferentSettings)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.NewTrainingEvent, Translate("MultipleScopesSelected", "Es sind mehrere Bereiche gleichzeitig ausgewählt!\n\nWählen Sie einen einzelnen Bereich um eine\nSchulung zu diesem Bereich hinzuzufügen."), frmInfoBox.InfoIcons.Warning);
                return;
            }
            else
            {
                Guid NewGuid = Guid.NewGuid();
                frmTrainingEvent train = new frmTrainingEvent(viewableScopes, Database, NewGuid, SelectedSingleScope.Value, actualSoftwareUser);
                // The close handler is hooked before the window is recorded and shown, so the
                // dictionary entry is removed once the window closes.
                train.FormClosed += new FormClosedEventHandler(Training_FormClosed);
                runningTrainingEventWindows.Add(NewGuid, train);
                // Show(this) opens the window modeless, with this control as its owner.
                train.Show(this);
            }
        }

        /// <summary>
        /// Deletes the single selected event after asking: the row of TrainingEvents is flagged
        /// Deleted (the table keeps deleted rows), an open window of the event is closed, and the
        /// list is read again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count != 1) return;
            Guid ID = (Guid)dgvData.SelectedRows[0].Cells[colTrainingEventID.Index].Value;
            try
            {
                // The UI table of training events is refreshed first, so the deleted flag and the
                // name are current. NullDate is passed as given.
                Database.FillUITable(Mekm3DataSet.UITables.TrainingEvents, Globals.NullDate);
                DataSetMekm3.TrainingEventsRow row = Database.dsMekm3.TrainingEvents.FindByTrainingEventID(ID);
                // A missing or already deleted row ends the click without a message.
                if (row == null || row.Deleted) return;

                if (frmQuestionBoxRtf.ShowYesNoDialog(this, CommonTranslations.DeleteTrainingEvent,
                    string.Format(Translate("DeleteTrainingsEvent", "Dei Schulung <i><b>{0}</b></i>\njetzt löschen?"), row.Name)) != DialogResult.Yes)
                    return;

                frmTrainingEvent train;
                // Closing the window raises FormClosed, so Training_FormClosed removes its entry.
                // The lookup finishes before that happens, not during an enumeration.
                if (runningTrainingEventWindows.TryGetValue(ID, out train))
                    train.Close();

                // The row is only flagged, not removed, and Update writes the flag back.
                row.Deleted = true;
                Database.Update(Mekm3DataSet.UITables.TrainingEvents);
                RefreshData(true);
            }
            catch (Exception ex)
            {
                // Any failure, including a failing update, is shown in the error box.
                frmErrorBox.ShowDialog(this, ErrorNums.ErrorDeleteObj, CommonTranslations.DeleteTrainingEvent, ex);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
        }
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            // Clearing the selection raises SelectionChanged, which disables Edit and Delete.
            dgvData.ClearSelection();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The Refresh button always does a full reload.
            RefreshData(true);
        }

        /// <summary>
        /// Column selection and export work only while the data page is shown.
        /// </summary>
        private void EnableTools()
        {
            if (this.InvisibleTab.SelectedTab == tabState)
            {
                btnColumn.Enabled = true;
                this.btnExportExcel.Enabled = true;
            }
            else if ((this.InvisibleTab.SelectedTab == tabNoData) ||
              (this.InvisibleTab.SelectedTab == tabLoading) ||
              (this.InvisibleTab.SelectedTab == tabError))
            {
                btnColumn.Enabled = false;
                this.btnExportExcel.Enabled = false;
            }
            else
            {
                btnColumn.Enabled = false;
                this.btnExportExcel.Enabled = false;
            }
        }

        /// <summary>
        /// An existing window for the event is reused and restored from minimized. Errors while
        /// opening are shown in the error box.
        /// </summary>
        private void Edit(DataGridViewRow row)
        {
            try
            {
                // The wait cursor is set on this control and reset to Default in finally, not to
                // the earlier cursor.
                this.Cursor = Cursors.WaitCursor;
                Guid ID = (Guid)row.Cells[colTrainingEventID.Index].Value;

                frmTrainingEvent train;
                if (!runningTrainingEventWindows.TryGetValue(ID, out train))
                {
                    // For an existing event the window takes no scope. It is keyed by the row's
                    // event ID.
                    train = new frmTrainingEvent(viewableScopes, Database, ID, actualSoftwareUser);
                    train.FormClosed += new FormClosedEventHandler(Training_FormClosed);
                    runningTrainingEventWindows.Add(ID, train);
                    train.Show(this);
                }
                else
                {
                    if (train.WindowState == FormWindowState.Minimized)
                    {
                        train.WindowState = FormWindowState.Normal;
                    }
                    train.BringToFront();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.GUI_FORM_OPEN, CommonTranslations.Error, ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // This uses the same right check as a double click, because Edit itself checks no
            // rights.
            if (dgvData.SelectedRows.Count != 1)
            {
                return;
            }
            var SelectedRow = dgvData.SelectedRows[0];
            Guid Scope = (Guid)SelectedRow.Cells[colScope.Index].Value;
            if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, Scope))
            {
                Edit(SelectedRow);

            }
        }


        /// <summary>
        /// The open PDF forms dialog is remembered so SetSoftwareRights can update it while it is
        /// shown.
        /// </summary>
        private void btnEditPdfForms_Click(object sender, EventArgs e)
        {
            // The form list is read from the database each time the dialog opens.
            using (var f = new frmTrainingEventPdfForms(actualSoftwareUser, Database, Database.DtrainingEvents.taTrainigEventPdfFormList.GetData()))
            {
                this.actualTrainingEventPdfForms = f;
                f.ShowDialog(this);
                // Reset after ShowDialog returns, so SetSoftwareRights no longer reaches the
                // closed dialog.
                this.actualTrainingEventPdfForms = null;
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            dgvData.ExportToExcel(false);
        }

        /// <summary>
        /// FilterEnd is exclusive, so the label uses OpenEnd, one second earlier, to name the last
        /// day that is included. Example: a two-month range from 1 Jan to 1 Mar ends at 28 or 29
        /// Feb 23:59:59, so the label reads January to February.
        /// </summary>
        private void SetFilterRangeText()
        {
            string Start = "";
            string End = "";
            DateTime OpenEnd = FilterEnd.AddSeconds(-1);

            switch (ActualFilterBlockType)
            {
                // "a" shows the translated "all" text and ignores the dates.
                case "a":
                    toolLabelFilterRange.Text = DialogTranslations.ViewDataAll;
                    break;
                // "d" shares its branch with default, which covers "u" and any type not matched by
                // another case.
                case "d":
                default:
                    Start = FilterStart.ToShortDateString();
                    End = OpenEnd.ToShortDateString();

                    // A range that reaches MaxSqlSmallDate is open-ended and shown as "start - end
                    // text" instead of a closing date.
                    if (FilterEnd >= Globals.MaxSqlSmallDate)
                    {
                        toolLabelFilterRange.Text = Start + " - " + DialogTranslations.ViewDataEnd;
                    }
                    else
                    {
                        if (ActualFilterBlockCount == 1)
                        {
                            toolLabelFilterRange.Text = Start;
                        }
                        else
                        {
                            // The user-defined type "u" has count 0 and ends up here, showing the
                            // start and the last included day.
                            toolLabelFilterRange.Text = Start + " - " + End;
                        }
                    }
                    break;
                case "w":
                    if (ActualFilterBlockCount == 1)
                    {

                        if (FilterEnd >= Globals.MaxSqlSmallDate)
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + "  (" + FilterStart.ToShortDateString() + " - " + DialogTranslations.ViewDataEnd + ")";
                        }
                        else
                        {
                            // A single week shows its week number and the span from its Monday to
                            // the Sunday six days later.
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + "  (" + FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";
                        }
                    }
                    else
                    {
                        if (FilterEnd >= Globals.MaxSqlSmallDate)
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + " - " + DialogTranslations.ViewDataEnd + "  (" + FilterStart.ToShortDateString() + " " + DialogTranslations.ViewDataEnd + ")";
                        }
                        else
                        {
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + " - " + CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterEnd) + "  (" + FilterStart.ToShortDateString() + " - " + FilterEnd.AddDays(6).ToShortDateString() + ")";
                        }
                    }
                    break;
                case "m":
                    // Example: a one-month block shows only its start month and year, and a
                    // three-month block shows the start month up to the month of OpenEnd.
                    Start = Month.GetMonthName(FilterStart) + " " + FilterStart.Year.ToString();
                    End = Month.GetMonthName(OpenEnd) + " " + OpenEnd.Year.ToString();
                    if (FilterEnd >= Globals.MaxSqlSmallDate)
                    {
                        toolLabelFilterRange.Text = Start + " - " + DialogTranslations.ViewDataEnd;
                    }
                    else
                    {
                        if (ActualFilterBlockCount == 1)
                        {
                            toolLabelFilterRange.Text = Start;
                        }
                        else
                        {
                            toolLabelFilterRange.Text = Start + " - " + End;
                        }
                    }
                    break;
                case "y":
                    // Years also use OpenEnd. A one-year block from the first of January ends at
                    // the next first of January, so OpenEnd falls in the start year.
                    Start = FilterStart.Year.ToString();
                    End = OpenEnd.Year.ToString();
                    if (FilterEnd >= Globals.MaxSqlSmallDate)
                    {
                        toolLabelFilterRange.Text = Start + " - " + DialogTranslations.ViewDataEnd;
                    }
                    else
                    {
                        if (ActualFilterBlockCount == 1)
                        {
                            toolLabelFilterRange.Text = Start;
                        }
                        else
                        {
                            toolLabelFilterRange.Text = Start + " - " + End;
                        }
                    }
                    break;
                // "f" is always open-ended, so only the start date is shown.
                case "f":
                    toolLabelFilterRange.Text = FilterStart.ToShortDateString() + " - " + DialogTranslations.ViewDataEnd;
                    break;
            }
        }

        /// <summary>
        /// Berechnet das Enddatum des Zeitintervalls abhängig von der eingestellten Zeit.
        /// </summary>
        protected void CalcFilter()
        {
            // FilterEnd is the exclusive end: FilterStart plus the block count in the block's
            // unit. Example: three months from 1 Apr ends at 1 Jul, and one week from Monday the
            // 6th ends at Monday the 13th.
            switch (ActualFilterBlockType)
            {
                case "d":
                    // Example: one day from midnight ends at the next midnight.
                    FilterEnd = FilterStart.AddDays(ActualFilterBlockCount);
                    break;
                case "w":
                    FilterEnd = FilterStart.AddDays(7 * ActualFilterBlockCount);
                    break;
                case "m":
                    // The combo handler aligns month blocks to the first of a month, so the end
                    // also lands on the first of a later month.
                    FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount);
                    break;
                case "y":
                    FilterEnd = FilterStart.AddYears(ActualFilterBlockCount);
                    break;
                // "f" and "a" are open-ended. "a" disables paging, and "f" pages relative to
                // FilterStart only.
                case "f":
                    FilterEnd = Globals.MaxSqlSmallDate;
                    // "f" has no end, so paging in both directions is measured against
                    // FilterStart.
                    toolBtnPrev.Enabled = OldestDate < FilterStart;
                    toolBtnFirst.Enabled = OldestDate < FilterStart;

                    toolBtnNext.Enabled = NewestDate > FilterStart;
                    toolBtnLast.Enabled = NewestDate > FilterStart;
                    SetFilterRangeText();
                    return;
                case "a":
                    FilterEnd = Globals.MaxSqlSmallDate;
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;

                    toolBtnNext.Enabled = false;
                    toolBtnLast.Enabled = false;
                    SetFilterRangeText();
                    return;
                // A user-defined range keeps its current FilterEnd and disables paging.
                case "u":
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;

                    toolBtnNext.Enabled = false;
                    toolBtnLast.Enabled = false;
                    SetFilterRangeText();
                    return;
            }
            // The computed end is clamped to MaxSqlSmallDate, the largest value the filter uses as
            // "no end".
            if (FilterEnd >= Globals.MaxSqlSmallDate)
            {
                FilterEnd = Globals.MaxSqlSmallDate;
            }
            // Paging is possible only while data exists before the start or after the end of the
            // current range.
            if (OldestDate < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }

            // Example: a NewestDate later than FilterEnd enables Next and Last.
            if (NewestDate > FilterEnd)
            {
                toolBtnNext.Enabled = true;
                toolBtnLast.Enabled = true;
            }
            else
            {
                toolBtnNext.Enabled = false;
                toolBtnLast.Enabled = false;
            }
            SetFilterRangeText();
        }

        /// <summary>
        /// Changing the range type recomputes the filter from FilterStart. Outside initialization
        /// it also reloads the data.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTools();

            if (!initializing)
            {
                Application.DoEvents();
            }
            // The previous type is kept to detect a switch away from "all".
            string SaveBlockType = ActualFilterBlockType;

            // These are the fallback if the index is out of range, for example -1 when nothing is
            // selected. The catch below then keeps one block of type "f".
            ActualFilterBlockCount = 1;
            ActualFilterBlockType = "f";

            try
            {
                ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
                ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
            }
            catch { }
            // Leaving "all" starts the new range today instead of at NullDate.
            if ((SaveBlockType == "a") && (ActualFilterBlockType != "a"))
            {
                // Example: switching from "all" to a monthly block sets FilterStart to today, and
                // the month branch below then moves it to the first of this month.
                FilterStart = DateTime.Now.Date;
            }

            try
            {
                switch (ActualFilterBlockType)
                {
                    case "d":
                    case "f":
                        if (FilterStart == Globals.NullDate)
                        {
                            FilterStart = DateTime.Now.Date;
                        }
                        break;
                    case "w":
                        if (FilterStart == Globals.NullDate)
                        {
                            FilterStart = DateTime.Now.Date;
                        }
                        // This walks back at most six days, so weekly ranges always start on a
                        // Monday.
                        while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                        {
                            // Example: a Thursday walks back three days to Monday.
                            FilterStart = FilterStart.AddDays(-1);
                        }
                        break;
                    case "m":
                        if (FilterStart == Globals.NullDate)
                        {
                            FilterStart = DateTime.Now.Date;
                        }
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                        break;
                    case "y":
                        if (FilterStart == Globals.NullDate)
                        {
                            FilterStart = DateTime.Now.Date;
                        }
                        FilterStart = new DateTime(FilterStart.Year, 1, 1);
                        break;
                    case "a":
                        // "all" resets FilterStart to NullDate, the lowest bound.
                        FilterStart = Globals.NullDate;
                        break;
                    default:
                        if (FilterStart == Globals.NullDate)
                        {
                            FilterStart = DateTime.Now.Date;
                        }
                        break;
                }

                // The index is saved only when the switch succeeds. Init reads it back the next
                // time the control is built.
                MekmUserSettings.UserSettings.TrainingEventsCmbHistTime = toolCmbHistTime.SelectedIndex;
            }
            catch
            {
                // On any failure the combo is moved to the last entry. That reruns this handler
                // with a valid index.
                if (toolCmbHistTime.SelectedIndex != FilterBlockType.Length - 1)
                {
                    toolCmbHistTime.SelectedIndex = FilterBlockType.Length - 1;
                }

                // This return skips CalcFilter. When the index was changed above, the nested
                // handler run has already computed the filter.
                return;
            }

            CalcFilter();
            if (!initializing)
            {
                // A range change always does a full reload, after which focus moves to the grid.
                RefreshData(true);
                dgvData.Focus();
            }
        }

        /// <summary>
        /// The oldest data date is aligned to the start of the current block type. "a" and "u"
        /// leave FilterStart unchanged.
        /// </summary>
        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                case "f":
                    FilterStart = OldestDate.Date;
                    break;
                case "w":
                    FilterStart = OldestDate.Date;
                    // The start is aligned to Monday, as in the combo handler.
                    while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                    {
                        FilterStart = FilterStart.AddDays(-1);
                    }
                    break;
                case "m":
                    FilterStart = new DateTime(OldestDate.Year, OldestDate.Month, 1);
                    break;
                case "y":
                    FilterStart = new DateTime(OldestDate.Year, 1, 1);
                    break;
            }
            CalcFilter();
            RefreshData(true);
            // Next and Last are enabled after the reload, whatever CalcFilter set.
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        private void toolBtnPrev_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    // Example: a one-week block starting on a Monday moves back to the Monday
                    // before.
                    FilterStart = FilterStart.AddDays(-1 * ActualFilterBlockCount);
                    break;
                case "w":
                    FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount);
                    break;
                case "m":
                    // Example: a two-month block starting on the first of a month moves back two
                    // months.
                    FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount);
                    break;
                case "y":
                    FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount);
                    break;
                // "f" steps to the first of the month: mid-month to the current month, otherwise
                // one month back, but never before OldestDate. Example: 15 Mar becomes 1 Mar, and
                // 1 Mar becomes 1 Feb.
                case "f":
                    if (FilterStart.Day == 1)
                    {
                        FilterStart = FilterStart.AddMonths(-1);
                    }
                    else
                    {
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                    }
                    if (FilterStart < OldestDate)
                    {
                        FilterStart = OldestDate;
                    }
                    break;
            }
            CalcFilter();
            RefreshData(true);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                // "f" moves to the first of the next month, capped at NewestDate. Example: 15 Mar
                // becomes 1 Apr.
                case "f":
                    if (FilterStart.Day != 1)
                    {
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                    }
                    FilterStart = FilterStart.AddMonths(1);
                    if (FilterStart > NewestDate)
                    {
                        FilterStart = NewestDate;
                    }
                    break;
                // "all" has no next block, so only the filter and the data are refreshed.
                case "a":
                    break;
                default:
                    // Fixed blocks continue at the previous exclusive end. An open end leaves the
                    // start unchanged.
                    if (FilterEnd < Globals.MaxSqlSmallDate)
                    {
                        // Example: a month block that ends at the first of the next month starts
                        // there, and CalcFilter adds one month again.
                        FilterStart = FilterEnd;
                    }
                    break;
            }
            CalcFilter();
            RefreshData(true);
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;
        }

        /// <summary>
        /// The newest data date is aligned to the start of the current block type.
        /// </summary>
        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = NewestDate.Date;
                    break;
                case "w":
                    FilterStart = NewestDate.Date;
                    while (FilterStart.DayOfWeek != System.DayOfWeek.Monday)
                    {
                        FilterStart = FilterStart.AddDays(-1);
                    }
                    break;
                case "m":
                    FilterStart = new DateTime(NewestDate.Year, NewestDate.Month, 1);
                    break;
                case "y":
                    FilterStart = new DateTime(NewestDate.Year, 1, 1);
                    break;
                case "f":
                    // "f" starts at the newest data date itself, not at the start of a block.
                    FilterStart = NewestDate.Date;
                    break;
            }
            CalcFilter();
            RefreshData(true);
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;
        }

        private void btnUserDefinedRange_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                case "f":
                case "m":
                case "w":
                case "y":
                    // The dialog gets the data bounds, the block type and the current start. On OK
                    // only FilterStart is taken, and CalcFilter derives the end from it.
                    using (frmViewRangeSelect Sel = new frmViewRangeSelect(OldestDate, NewestDate, ActualFilterBlockType, FilterStart))
                    {
                        if (Sel.ShowDialog(this) == DialogResult.OK)
                        {
                            FilterStart = Sel.Date;
                            CalcFilter();
                            RefreshData(true);
                        }
                    }
                    break;
                case "a":
                    break;
                // The "u" index is looked up once. If it is already selected, the handler is
                // called directly because setting the same index raises no change event.
                case "u":
                    if (!UserDefinedIndexValue.HasValue)
                    {
                        for (int i = 0; i < FilterBlockType.Length; i++)
                        {
                            if (FilterBlockType[i] == "u")
                            {
                                UserDefinedIndexValue = i;
                                break;
                            }
                        }
                    }
                    if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue.Value)
                    {
                        toolCmbHistTime.SelectedIndex = UserDefinedIndexValue.Value;
                    }
                    else
                    {
                        // The handler reads neither argument, so null sender and null args are
                        // acceptable.
                        toolCmbHistTime_SelectedIndexChanged(null, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Index des benutzerdefinierten Eintrags in der Bereichsauswahl.
        /// </summary>
        protected System.Nullable<int> UserDefinedIndexValue = null;

        /// <summary>
        /// Setzt die Anzahl der Einheiten je Zeitintervall fest.
        /// </summary>
        protected int[] FilterBlockCount;
        /// <summary>
        /// Setzt die Einheit des Zeitintervalls. d=Tag, w=Woche, m=Monat, y=Jahr, u=benutzerdefiniert, a=alles, f=ab Datum
        /// </summary>
        protected string[] FilterBlockType;

        #endregion


        #region Fenster
        /// <summary>
        /// Shows the message and full text of the last failed load, and does nothing before any
        /// failure.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (lastEx != null)
            {
                // The box shows a fixed label, the message, and lastEx.ToString(), which includes
                // the stack trace.
                MessageBox.Show(this, "2025.0 SR2 (0922)" + "\r\n" + "-------------" + "\r\n" + lastEx.Message + "\r\n" + "-------------" + "\r\n" + lastEx.ToString(), CommonTranslations.ErrorMessage);
            }
        }
        private void btnCopyMessage_Click(object sender, EventArgs e)
        {
            // Copies the same text that the Details button shows.
            Clipboard.SetText("2025.0 SR2 (0922)" + "\r\n" + "-------------" + "\r\n" + lastEx.Message + "\r\n" + "-------------" + "\r\n" + lastEx.ToString());
        }
        private void btnMail_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Retry forces a full reload, run by the timer after this click returns.
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {
            forceReloadAll = true;
            tmrRefreshData.Start();
        }

        #endregion

        #region Rechteverwaltung
        /// <summary>
        /// Compares the selected scopes with the ones rights were last computed for, as equal count
        /// plus containment.
        /// </summary>
        bool ActualScopesEqual(ValsaRa.SoftwareUser softwareUser)
        {
            // Example: the selections A,B and B,A both have two entries and each is contained in
            // the other list, so they count as equal.
            if (SelectedUserRows.Scopes.Count != actualScopes.Count)
            {
                return false;
            }
            foreach (var Guid in SelectedUserRows.Scopes)
            {
                if (!actualScopes.Contains(Guid))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rights are recomputed only when the user or the selected scopes changed. Viewable scopes
        /// and open windows are updated only on a user change.
        /// </summary>
        private void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            // An inactive control keeps its old rights.
            if (!Activated) { return; }

            if ((actualSoftwareUser == softwareUser) && ActualScopesEqual(softwareUser))
            {
                return;
            }

            if (actualSoftwareUser != softwareUser)
            {
                viewableScopes.Clear();
                if (softwareUser.IsAdmin)
                {
                    // Admins get every scope. Other users get only the scopes with the view right,
                    // looked up by their user ID.
                    viewableScopes = Database.Dg.GetAllScopeIDs();
                }
                else
                {
                    viewableScopes = Database.Dg.GetScopesWithRightFromSwUser(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, softwareUser.UserID);
                }
                // The windows are copied to an array before being updated. If a window closes in
                // response, Training_FormClosed can then change the dictionary without breaking
                // the loop.
                var ItemArray = new frmTrainingEvent[this.runningTrainingEventWindows.Count];
                this.runningTrainingEventWindows.Values.CopyTo(ItemArray, 0);
                foreach (var Item in ItemArray)
                {
                    Item.SetSoftwareRights(softwareUser);
                }
                // An open PDF forms dialog receives the new user as well.
                actualTrainingEventPdfForms?.SetSoftwareRights(softwareUser);
            }

            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            // The selection is copied, so ActualScopesEqual can detect a later change of the
            // selected scopes.
            actualScopes.AddRange(SelectedUserRows.Scopes);


            // No user or an admin gets all rights. Otherwise adding needs a single selected scope
            // with the manage right.
            if ((actualSoftwareUser == null) || (actualSoftwareUser.IsAdmin))
            {
                mayViewAll = true;
                mayViewPart = true;
                mayAdd = true;
            }
            else
            {
                // The view rights are checked against InvolvedScopes, not only the selected
                // scopes.
                mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, this.InvolvedScopes);
                if (mayViewAll)
                {
                    mayViewPart = true;
                }
                else
                {
                    mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsView, this.InvolvedScopes);
                }

                // Without a single selected scope, mayAdd is false even for a user who holds the
                // add right.
                mayAdd = SelectedSingleScope.HasValue && actualSoftwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.TrainingEventsAddEdit, SelectedSingleScope.Value);
            }
            // The whole toolbar follows the partial view right, and New follows the add right.
            this.tbMenue.Enabled = mayViewPart;
            // The whole toolbar follows mayViewPart, and the New button follows mayAdd.
            this.btnNew.Enabled = mayAdd;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer components are disposed here. The sessions, the windows and the
            // notification hook are released in InitDispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Ändern kann mit dem Windows Form-Designer erfolgen.  
        // Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrlTrainingEvents));
            tmrRefreshData = new Timer(components);
            tmrRefreshData.Interval = 1;
            tmrRefreshData.Tick += tmrRefreshData_Tick;
            tmrInvalidate = new Timer(components);
            tmrInvalidate.Interval = 1000;
            InvisibleTab = new RwInvisibleTabControl();
            tabNoData = new TabPage();
            tableLayoutPanel3 = new TableLayoutPanel();
            groupNoData = new RwGroupBox();
            lblNoData = new Label();
            tabNoRights = new TabPage();
            tableLayoutPanel4 = new TableLayoutPanel();
            groupNoRight = new RwGroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            lblNoRight = new Label();
            pictureBox1 = new PictureBox();
            tabLoading = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new RwGroupBox();
            lblInvoiceLoading = new Label();
            tabError = new TabPage();
            tableLayoutPanel5 = new TableLayoutPanel();
            groupBox2 = new RwGroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            btnRetry = new Button();
            picError = new PictureBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            btnCopyMessage = new Button();
            btnDetail = new Button();
            btnMail = new Button();
            lblErrorMessage = new Label();
            tabState = new TabPage();
            dgvData = new RwDataGridView();
            tablePartlyRights = new TableLayoutPanel();
            lblOnlyPartlyRights = new Label();
            picNoRights2 = new PictureBox();
            tbMenue = new RwToolStrip();
            btnColumn = new ToolStripDropDownButton();
            btnSelectAll = new ToolStripButton();
            btnDeselectAll = new ToolStripButton();
            btnRefresh = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            btnNew = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnEditPdfForms = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnExportExcel = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            toolCmbHistTime = new ToolStripComboBox();
            btnUserDefinedRange = new ToolStripButton();
            toolBtnFirst = new ToolStripButton();
            toolBtnPrev = new ToolStripButton();
            toolBtnNext = new ToolStripButton();
            toolBtnLast = new ToolStripButton();
            toolLabelFilterRange = new ToolStripLabel();
            barLoadState = new ToolStripProgressBar();
            lblOneUserOnly = new Label();
            panelOneUserOnly = new Panel();
            InvisibleTab.SuspendLayout();
            tabNoData.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupNoData.SuspendLayout();
            tabNoRights.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupNoRight.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            tabLoading.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tabError.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)picError).BeginInit();
            tableLayoutPanel7.SuspendLayout();
            tabState.SuspendLayout();
            ((ISupportInitialize)dgvData).BeginInit();
            tablePartlyRights.SuspendLayout();
            ((ISupportInitialize)picNoRights2).BeginInit();
            tbMenue.SuspendLayout();
            panelOneUserOnly.SuspendLayout();
            SuspendLayout();
            // 
            // InvisibleTab
            // 
            InvisibleTab.Controls.Add(tabNoData);
            InvisibleTab.Controls.Add(tabNoRights);
            InvisibleTab.Controls.Add(tabLoading);
            InvisibleTab.Controls.Add(tabError);
            InvisibleTab.Controls.Add(tabState);
            InvisibleTab.Dock = DockStyle.Fill;
            InvisibleTab.ItemSize = new Size(75, 15);
            InvisibleTab.Location = new Point(0, 77);
            InvisibleTab.Name = "InvisibleTab";
            InvisibleTab.SelectedIndex = 0;
            InvisibleTab.Size = new Size(753, 446);
            InvisibleTab.SizeMode = TabSizeMode.Fixed;
            InvisibleTab.SmartSwitch = false;
            InvisibleTab.TabIndex = 7;
            InvisibleTab.TabOutsideBackColor = Color.Empty;
            InvisibleTab.SelectedIndexChanged += InvisibleTab_SelectedIndexChanged;
            // 
            // tabNoData
            // 
            tabNoData.BackColor = SystemColors.Control;
            tabNoData.Controls.Add(tableLayoutPanel3);
            tabNoData.Location = new Point(0, 15);
            tabNoData.Margin = new Padding(0);
            tabNoData.Name = "tabNoData";
            tabNoData.Size = new Size(753, 431);
            tabNoData.TabIndex = 0;
            tabNoData.Text = "no data";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = Color.FromArgb(240, 240, 240);
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(groupNoData, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new Size(753, 431);
            tableLayoutPanel3.TabIndex = 3;
            // 
            // groupNoData
            // 
            groupNoData.Anchor = AnchorStyles.None;
            groupNoData.AutoSize = true;
            groupNoData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupNoData.BackColor = Color.FromArgb(250, 250, 250);
            groupNoData.BorderColor = Color.Empty;
            groupNoData.BorderVisible = false;
            groupNoData.BorderWidth = 1F;
            groupNoData.Controls.Add(lblNoData);
            groupNoData.Location = new Point(252, 151);
            groupNoData.Name = "groupNoData";
            groupNoData.Size = new Size(249, 128);
            groupNoData.TabIndex = 2;
            groupNoData.TabStop = false;
            // 
            // lblNoData
            // 
            lblNoData.AutoSize = true;
            lblNoData.Dock = DockStyle.Fill;
            lblNoData.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNoData.Location = new Point(3, 16);
            lblNoData.Name = "lblNoData";
            lblNoData.Padding = new Padding(40);
            lblNoData.Size = new Size(243, 109);
            lblNoData.TabIndex = 0;
            lblNoData.Text = "Keine Daten!";
            // 
            // tabNoRights
            // 
            tabNoRights.BackColor = SystemColors.Control;
            tabNoRights.Controls.Add(tableLayoutPanel4);
            tabNoRights.Location = new Point(0, 15);
            tabNoRights.Margin = new Padding(0);
            tabNoRights.Name = "tabNoRights";
            tabNoRights.Size = new Size(753, 431);
            tabNoRights.TabIndex = 1;
            tabNoRights.Text = "no rights";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = Color.FromArgb(240, 240, 240);
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(groupNoRight, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new Size(753, 431);
            tableLayoutPanel4.TabIndex = 4;
            // 
            // groupNoRight
            // 
            groupNoRight.Anchor = AnchorStyles.None;
            groupNoRight.AutoSize = true;
            groupNoRight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupNoRight.BackColor = Color.FromArgb(250, 250, 250);
            groupNoRight.BorderColor = Color.Empty;
            groupNoRight.BorderVisible = false;
            groupNoRight.BorderWidth = 1F;
            groupNoRight.Controls.Add(tableLayoutPanel2);
            groupNoRight.Location = new Point(143, 147);
            groupNoRight.Name = "groupNoRight";
            groupNoRight.Size = new Size(466, 136);
            groupNoRight.TabIndex = 3;
            groupNoRight.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(lblNoRight, 0, 2);
            tableLayoutPanel2.Controls.Add(pictureBox1, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel2.Size = new Size(460, 117);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // lblNoRight
            // 
            lblNoRight.Anchor = AnchorStyles.Top;
            lblNoRight.AutoSize = true;
            lblNoRight.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNoRight.Location = new Point(3, 79);
            lblNoRight.Name = "lblNoRight";
            lblNoRight.Padding = new Padding(12, 0, 12, 0);
            lblNoRight.Size = new Size(454, 13);
            lblNoRight.TabIndex = 0;
            lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            lblNoRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Bottom;
            pictureBox1.Image = Resources.SwLogin48;
            pictureBox1.Location = new Point(206, 28);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(48, 48);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // tabLoading
            // 
            tabLoading.BackColor = SystemColors.Control;
            tabLoading.Controls.Add(tableLayoutPanel1);
            tabLoading.Location = new Point(0, 15);
            tabLoading.Margin = new Padding(0);
            tabLoading.Name = "tabLoading";
            tabLoading.Size = new Size(753, 431);
            tabLoading.TabIndex = 4;
            tabLoading.Text = "loading";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.FromArgb(240, 240, 240);
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(753, 431);
            tableLayoutPanel1.TabIndex = 4;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.None;
            groupBox1.AutoSize = true;
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupBox1.BackColor = Color.FromArgb(250, 250, 250);
            groupBox1.BorderColor = Color.Empty;
            groupBox1.BorderVisible = false;
            groupBox1.BorderWidth = 1F;
            groupBox1.Controls.Add(lblInvoiceLoading);
            groupBox1.Location = new Point(184, 151);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(384, 128);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            // 
            // lblInvoiceLoading
            // 
            lblInvoiceLoading.AutoSize = true;
            lblInvoiceLoading.Dock = DockStyle.Fill;
            lblInvoiceLoading.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInvoiceLoading.Location = new Point(3, 16);
            lblInvoiceLoading.Name = "lblInvoiceLoading";
            lblInvoiceLoading.Padding = new Padding(40);
            lblInvoiceLoading.Size = new Size(378, 109);
            lblInvoiceLoading.TabIndex = 1;
            lblInvoiceLoading.Text = "Daten werden geladen...";
            // 
            // tabError
            // 
            tabError.BackColor = SystemColors.Control;
            tabError.Controls.Add(tableLayoutPanel5);
            tabError.Location = new Point(0, 15);
            tabError.Margin = new Padding(0);
            tabError.Name = "tabError";
            tabError.Size = new Size(753, 431);
            tabError.TabIndex = 5;
            tabError.Text = "error";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.FromArgb(240, 240, 240);
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(groupBox2, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new Size(753, 431);
            tableLayoutPanel5.TabIndex = 5;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.None;
            groupBox2.AutoSize = true;
            groupBox2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupBox2.BackColor = Color.FromArgb(250, 250, 250);
            groupBox2.BorderColor = Color.Empty;
            groupBox2.BorderVisible = false;
            groupBox2.BorderWidth = 1F;
            groupBox2.Controls.Add(tableLayoutPanel6);
            groupBox2.Location = new Point(195, 149);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(6);
            groupBox2.Size = new Size(363, 133);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount = 3;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.Controls.Add(btnRetry, 2, 1);
            tableLayoutPanel6.Controls.Add(picError, 0, 0);
            tableLayoutPanel6.Controls.Add(tableLayoutPanel7, 0, 1);
            tableLayoutPanel6.Controls.Add(lblErrorMessage, 1, 0);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(6, 19);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.Size = new Size(351, 108);
            tableLayoutPanel6.TabIndex = 3;
            // 
            // btnRetry
            // 
            btnRetry.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRetry.AutoSize = true;
            btnRetry.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnRetry.DialogResult = DialogResult.Retry;
            btnRetry.Location = new Point(267, 75);
            btnRetry.Margin = new Padding(3, 3, 3, 6);
            btnRetry.Name = "btnRetry";
            btnRetry.Padding = new Padding(2);
            btnRetry.Size = new Size(81, 27);
            btnRetry.TabIndex = 9;
            btnRetry.Text = "Wiederholen";
            btnRetry.UseVisualStyleBackColor = true;
            btnRetry.Click += btnRetry_Click;
            // 
            // picError
            // 
            picError.Anchor = AnchorStyles.Bottom;
            picError.Image = Resources.error;
            picError.Location = new Point(9, 9);
            picError.Margin = new Padding(9, 9, 3, 3);
            picError.Name = "picError";
            picError.Size = new Size(48, 48);
            picError.SizeMode = PictureBoxSizeMode.AutoSize;
            picError.TabIndex = 1;
            picError.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.AutoSize = true;
            tableLayoutPanel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel7.ColumnCount = 3;
            tableLayoutPanel6.SetColumnSpan(tableLayoutPanel7, 2);
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel7.Controls.Add(btnCopyMessage, 1, 0);
            tableLayoutPanel7.Controls.Add(btnDetail, 0, 0);
            tableLayoutPanel7.Controls.Add(btnMail, 2, 0);
            tableLayoutPanel7.Location = new Point(0, 72);
            tableLayoutPanel7.Margin = new Padding(0, 12, 3, 3);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.Size = new Size(261, 33);
            tableLayoutPanel7.TabIndex = 8;
            // 
            // btnCopyMessage
            // 
            btnCopyMessage.AutoSize = true;
            btnCopyMessage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCopyMessage.Dock = DockStyle.Fill;
            btnCopyMessage.Image = Resources.copy;
            btnCopyMessage.Location = new Point(90, 3);
            btnCopyMessage.Name = "btnCopyMessage";
            btnCopyMessage.Padding = new Padding(2);
            btnCopyMessage.Size = new Size(81, 27);
            btnCopyMessage.TabIndex = 6;
            btnCopyMessage.Text = "Kopieren";
            btnCopyMessage.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnCopyMessage.UseVisualStyleBackColor = true;
            btnCopyMessage.Click += btnCopyMessage_Click;
            // 
            // btnDetail
            // 
            btnDetail.AutoSize = true;
            btnDetail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnDetail.Dock = DockStyle.Fill;
            btnDetail.Image = Resources.ArrowDown16;
            btnDetail.Location = new Point(3, 3);
            btnDetail.Name = "btnDetail";
            btnDetail.Padding = new Padding(2);
            btnDetail.Size = new Size(81, 27);
            btnDetail.TabIndex = 3;
            btnDetail.Text = "Details";
            btnDetail.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            // 
            // btnMail
            // 
            btnMail.AutoSize = true;
            btnMail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnMail.Dock = DockStyle.Fill;
            btnMail.Image = Resources.Mailer16;
            btnMail.Location = new Point(177, 3);
            btnMail.Name = "btnMail";
            btnMail.Padding = new Padding(2);
            btnMail.Size = new Size(81, 27);
            btnMail.TabIndex = 7;
            btnMail.Text = "Melden...";
            btnMail.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnMail.UseVisualStyleBackColor = true;
            btnMail.Visible = false;
            btnMail.Click += btnMail_Click;
            // 
            // lblErrorMessage
            // 
            lblErrorMessage.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(lblErrorMessage, 2);
            lblErrorMessage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblErrorMessage.Location = new Point(63, 9);
            lblErrorMessage.Margin = new Padding(3, 9, 3, 0);
            lblErrorMessage.Name = "lblErrorMessage";
            lblErrorMessage.Padding = new Padding(0, 0, 9, 0);
            lblErrorMessage.Size = new Size(50, 13);
            lblErrorMessage.TabIndex = 0;
            lblErrorMessage.Text = "~error";
            lblErrorMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabState
            // 
            tabState.BackColor = SystemColors.Control;
            tabState.Controls.Add(dgvData);
            tabState.Location = new Point(0, 15);
            tabState.Margin = new Padding(0);
            tabState.Name = "tabState";
            tabState.Size = new Size(753, 431);
            tabState.TabIndex = 3;
            tabState.Text = "data";
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.AllowUserToResizeRows = false;
            DataGridViewCellStyle1.BackColor = Color.FromArgb(249, 249, 249);
            DataGridViewCellStyle1.ForeColor = Color.Black;
            DataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(215, 221, 228);
            dgvData.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
            dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvData.BackgroundColor = SystemColors.Window;
            dgvData.BorderStyle = BorderStyle.None;
            dgvData.CellBorderStyle = DataGridViewCellBorderStyle.Custom;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = SystemColors.Window;
            DataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvData.DefaultCellStyle = DataGridViewCellStyle2;
            dgvData.Dock = DockStyle.Fill;
            dgvData.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvData.Location = new Point(0, 0);
            dgvData.MainBackgroundColor = Color.White;
            dgvData.Margin = new Padding(2);
            dgvData.MultiSelect = false;
            dgvData.Name = "dgvData";
            dgvData.NoDataText = "keine Daten verfügbar";
            dgvData.NoDataVisible = false;
            dgvData.RowHeadersVisible = false;
            DataGridViewCellStyle3.BackColor = Color.White;
            DataGridViewCellStyle3.ForeColor = Color.Black;
            DataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 227, 234);
            DataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dgvData.RowsDefaultCellStyle = DataGridViewCellStyle3;
            dgvData.RowTemplate.Height = 24;
            dgvData.RwDisableDoubleBuffered = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new Size(753, 431);
            dgvData.TabIndex = 0;
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
            dgvData.CellFormatting += dgvData_CellFormatting;
            dgvData.ColumnHeaderMouseClick += dgvData_ColumnHeaderMouseClick;
            dgvData.ColumnStateChanged += dgvData_ColumnStateChanged;
            dgvData.ColumnWidthChanged += dgvData_ColumnWidthChanged;
            dgvData.SelectionChanged += dgvData_SelectionChanged;

            // 
            // tablePartlyRights
            // 
            tablePartlyRights.AutoSize = true;
            tablePartlyRights.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tablePartlyRights.ColumnCount = 2;
            tablePartlyRights.ColumnStyles.Add(new ColumnStyle());
            tablePartlyRights.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tablePartlyRights.Controls.Add(lblOnlyPartlyRights, 1, 0);
            tablePartlyRights.Controls.Add(picNoRights2, 0, 0);
            tablePartlyRights.Dock = DockStyle.Top;
            tablePartlyRights.Location = new Point(0, 26);
            tablePartlyRights.Name = "tablePartlyRights";
            tablePartlyRights.RowCount = 1;
            tablePartlyRights.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tablePartlyRights.Size = new Size(753, 34);
            tablePartlyRights.TabIndex = 9;
            // 
            // lblOnlyPartlyRights
            // 
            lblOnlyPartlyRights.Anchor = AnchorStyles.Left;
            lblOnlyPartlyRights.AutoSize = true;
            lblOnlyPartlyRights.Location = new Point(37, 10);
            lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            lblOnlyPartlyRights.Size = new Size(372, 13);
            lblOnlyPartlyRights.TabIndex = 1;
            lblOnlyPartlyRights.Text = "Sie haben nicht für alle beteiligten Bereiche das Recht Schulungen zu sehen!";
            lblOnlyPartlyRights.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            picNoRights2.Image = Resources.SwLogin;
            picNoRights2.Location = new Point(1, 1);
            picNoRights2.Margin = new Padding(1);
            picNoRights2.Name = "picNoRights2";
            picNoRights2.Size = new Size(32, 32);
            picNoRights2.SizeMode = PictureBoxSizeMode.AutoSize;
            picNoRights2.TabIndex = 0;
            picNoRights2.TabStop = false;
            // 
            // tbMenue
            // 
            tbMenue.BackColor = Color.FromArgb(240, 240, 240);
            tbMenue.GripStyle = ToolStripGripStyle.Hidden;
            tbMenue.Items.AddRange(new ToolStripItem[] { btnColumn, btnSelectAll, btnDeselectAll, btnRefresh, toolStripSeparator4, btnNew, btnEdit, btnDelete, toolStripSeparator2, btnEditPdfForms, toolStripSeparator1, btnExportExcel, toolStripSeparator5, toolCmbHistTime, btnUserDefinedRange, toolBtnFirst, toolBtnPrev, toolBtnNext, toolBtnLast, toolLabelFilterRange, barLoadState });
            tbMenue.Location = new Point(0, 0);
            tbMenue.Name = "tbMenue";
            tbMenue.RenderMode = ToolStripRenderMode.Professional;
            tbMenue.Size = new Size(753, 26);
            tbMenue.TabIndex = 1;
            tbMenue.Text = "toolStrip1";
            // 
            // btnColumn
            // 
            btnColumn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnColumn.Image = Resources.ShowColumns;
            btnColumn.ImageTransparentColor = Color.Magenta;
            btnColumn.Name = "btnColumn";
            btnColumn.Size = new Size(29, 23);
            btnColumn.Text = "toolStripButton1";
            btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            btnColumn.DropDownOpening += btnColumn_DropDownOpening;
            // 
            // btnSelectAll
            // 
            btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectAll.Enabled = false;
            btnSelectAll.Image = ((Image)resources.GetObject("btnSelectAll.Image"));
            btnSelectAll.ImageTransparentColor = Color.Magenta;
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new Size(23, 23);
            btnSelectAll.Text = "Alles auswählen";
            btnSelectAll.Click += btnSelectAll_Click;
            // 
            // btnDeselectAll
            // 
            btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDeselectAll.Image = ((Image)resources.GetObject("btnDeselectAll.Image"));
            btnDeselectAll.ImageTransparentColor = Color.Magenta;
            btnDeselectAll.Name = "btnDeselectAll";
            btnDeselectAll.Size = new Size(23, 23);
            btnDeselectAll.Text = "Nichts auswählen";
            btnDeselectAll.Click += btnDeselectAll_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = Resources.RefreshMan;
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(23, 23);
            btnRefresh.Text = "toolStripButton1";
            btnRefresh.ToolTipText = "Darstellung aktualisieren";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Margin = new Padding(0, 3, 0, 0);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(6, 23);
            // 
            // btnNew
            // 
            btnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNew.Image = ((Image)resources.GetObject("btnNew.Image"));
            btnNew.ImageTransparentColor = Color.Magenta;
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(23, 23);
            btnNew.Text = "~Neue Schulung hinzufügen";
            btnNew.Click += btnNew_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Enabled = false;
            btnEdit.Image = ((Image)resources.GetObject("btnEdit.Image"));
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(23, 23);
            btnEdit.Text = "~Schulung anzeigen/editieren";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Enabled = false;
            btnDelete.Image = ((Image)resources.GetObject("btnDelete.Image"));
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(23, 23);
            btnDelete.Text = "~Schulung löschen";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Margin = new Padding(0, 3, 0, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 23);
            // 
            // btnEditPdfForms
            // 
            btnEditPdfForms.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEditPdfForms.Image = ((Image)resources.GetObject("btnEditPdfForms.Image"));
            btnEditPdfForms.ImageTransparentColor = Color.Magenta;
            btnEditPdfForms.Name = "btnEditPdfForms";
            btnEditPdfForms.Size = new Size(23, 23);
            btnEditPdfForms.Text = "~Formulare verwalten";
            btnEditPdfForms.Click += btnEditPdfForms_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(0, 3, 0, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 23);
            // 
            // btnExportExcel
            // 
            btnExportExcel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportExcel.Image = Resources.ExportExcel;
            btnExportExcel.ImageTransparentColor = Color.Magenta;
            btnExportExcel.Name = "btnExportExcel";
            btnExportExcel.Size = new Size(23, 23);
            btnExportExcel.Text = "Nach Excel exportieren";
            btnExportExcel.Click += btnExportExcel_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Margin = new Padding(0, 3, 0, 0);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 23);
            // 
            // toolCmbHistTime
            // 
            toolCmbHistTime.AutoSize = false;
            toolCmbHistTime.DropDownHeight = 300;
            toolCmbHistTime.DropDownStyle = ComboBoxStyle.DropDownList;
            toolCmbHistTime.FlatStyle = FlatStyle.Standard;
            toolCmbHistTime.IntegralHeight = false;
            toolCmbHistTime.Margin = new Padding(5, 0, 1, 0);
            toolCmbHistTime.MaxDropDownItems = 15;
            toolCmbHistTime.Name = "toolCmbHistTime";
            toolCmbHistTime.Size = new Size(75, 23);
            toolCmbHistTime.ToolTipText = "~Bereichsgröße";
            toolCmbHistTime.SelectedIndexChanged += toolCmbHistTime_SelectedIndexChanged;
            // 
            // btnUserDefinedRange
            // 
            btnUserDefinedRange.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnUserDefinedRange.Image = Resources.UserDefinedRange;
            btnUserDefinedRange.ImageTransparentColor = Color.Magenta;
            btnUserDefinedRange.Margin = new Padding(3, 1, 0, 2);
            btnUserDefinedRange.Name = "btnUserDefinedRange";
            btnUserDefinedRange.Size = new Size(23, 23);
            btnUserDefinedRange.Text = "toolStripButton1";
            btnUserDefinedRange.ToolTipText = "Bereich eingeben";
            btnUserDefinedRange.Click += btnUserDefinedRange_Click;
            // 
            // toolBtnFirst
            // 
            toolBtnFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolBtnFirst.Image = Resources.ArchivFirst;
            toolBtnFirst.ImageTransparentColor = Color.Magenta;
            toolBtnFirst.Name = "toolBtnFirst";
            toolBtnFirst.Size = new Size(23, 23);
            toolBtnFirst.Text = "toolStripButton1";
            toolBtnFirst.ToolTipText = "~erster Bereich mit Daten";
            toolBtnFirst.Click += toolBtnFirst_Click;
            // 
            // toolBtnPrev
            // 
            toolBtnPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolBtnPrev.Image = Resources.ArchivPrev;
            toolBtnPrev.ImageTransparentColor = Color.Magenta;
            toolBtnPrev.Name = "toolBtnPrev";
            toolBtnPrev.Size = new Size(23, 23);
            toolBtnPrev.Text = "toolStripButton1";
            toolBtnPrev.ToolTipText = "~vorheriger Bereich";
            toolBtnPrev.Click += toolBtnPrev_Click;
            // 
            // toolBtnNext
            // 
            toolBtnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolBtnNext.Image = Resources.ArchivNext;
            toolBtnNext.ImageTransparentColor = Color.Magenta;
            toolBtnNext.Name = "toolBtnNext";
            toolBtnNext.Size = new Size(23, 23);
            toolBtnNext.Text = "toolStripButton1";
            toolBtnNext.ToolTipText = "~nächster Bereich";
            toolBtnNext.Click += toolBtnNext_Click;
            // 
            // toolBtnLast
            // 
            toolBtnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolBtnLast.Image = Resources.ArchivLast;
            toolBtnLast.ImageTransparentColor = Color.Magenta;
            toolBtnLast.Name = "toolBtnLast";
            toolBtnLast.Size = new Size(23, 23);
            toolBtnLast.Text = "toolStripButton1";
            toolBtnLast.ToolTipText = "~aktueller Bereich";
            toolBtnLast.Click += toolBtnLast_Click;
            // 
            // toolLabelFilterRange
            // 
            toolLabelFilterRange.Margin = new Padding(2, 1, 2, 2);
            toolLabelFilterRange.Name = "toolLabelFilterRange";
            toolLabelFilterRange.Size = new Size(74, 23);
            toolLabelFilterRange.Text = "~FilterRange";
            toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
            // 
            // barLoadState
            // 
            barLoadState.Alignment = ToolStripItemAlignment.Right;
            barLoadState.AutoSize = false;
            barLoadState.Margin = new Padding(1, 1, 5, 1);
            barLoadState.Name = "barLoadState";
            barLoadState.Size = new Size(100, 16);
            // 
            // lblOneUserOnly
            // 
            lblOneUserOnly.AutoSize = true;
            lblOneUserOnly.Dock = DockStyle.Fill;
            lblOneUserOnly.Location = new Point(2, 2);
            lblOneUserOnly.Name = "lblOneUserOnly";
            lblOneUserOnly.Size = new Size(381, 13);
            lblOneUserOnly.TabIndex = 10;
            lblOneUserOnly.Text = "Es werden nur Schulungen angezeigt, bei denen dieser Benutzer Teilnehmer ist";
            // 
            // panelOneUserOnly
            // 
            panelOneUserOnly.AutoSize = true;
            panelOneUserOnly.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelOneUserOnly.BackColor = Color.FromArgb(255, 192, 192);
            panelOneUserOnly.Controls.Add(lblOneUserOnly);
            panelOneUserOnly.Dock = DockStyle.Top;
            panelOneUserOnly.Location = new Point(0, 60);
            panelOneUserOnly.Name = "panelOneUserOnly";
            panelOneUserOnly.Padding = new Padding(2);
            panelOneUserOnly.Size = new Size(753, 17);
            panelOneUserOnly.TabIndex = 11;
            panelOneUserOnly.Visible = false;
            // 
            // ctrlTrainingEvents
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.back400Relief;
            BackgroundImageLayout = ImageLayout.Center;
            Controls.Add(InvisibleTab);
            Controls.Add(panelOneUserOnly);
            Controls.Add(tablePartlyRights);
            Controls.Add(tbMenue);
            DoubleBuffered = true;
            Name = "ctrlTrainingEvents";
            Size = new Size(753, 523);
            InvisibleTab.ResumeLayout(false);
            tabNoData.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupNoData.ResumeLayout(false);
            groupNoData.PerformLayout();
            tabNoRights.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupNoRight.ResumeLayout(false);
            groupNoRight.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            tabLoading.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabError.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)picError).EndInit();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tabState.ResumeLayout(false);
            ((ISupportInitialize)dgvData).EndInit();
            tablePartlyRights.ResumeLayout(false);
            tablePartlyRights.PerformLayout();
            ((ISupportInitialize)picNoRights2).EndInit();
            tbMenue.ResumeLayout(false);
            tbMenue.PerformLayout();
            panelOneUserOnly.ResumeLayout(false);
            panelOneUserOnly.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
