/*
 * Shows the documents attached to the items selected in one of the program's trees (modules,
 * users, software users, batteries or invoices) in a grid. The user can add, open, copy, edit,
 * delete, filter and search them. Init builds the toolbar and the tree-specific grid columns.
 * RefreshData checks the scope rights, fills the session and reloads the shared dtDocumentsList
 * through Doc, and FillDocuments then restores the scroll position and selection. Each selection
 * change recomputes the per-row rights that enable the buttons, and the toolbar search walks the
 * grid rows with wrap-around, yielding to the UI every hundred or so steps.
 */
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElviLix;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using ValsaRa;
using IxleRia.RwDataGridView;
using MEKMReport2;

namespace MEKM3
{
    public partial class ctrlDocuments : InitTransMulti
    {
        #region Events publizieren
        
        /// <summary>
        /// Carries the ParentID of the double-clicked row to Goto handlers. A handler sets Done to
        /// true to stop dgvDocuments_CellDoubleClick from running its own Main.Goto navigation
        /// afterwards.
        /// </summary>
        public class GotoEventArgs : EventArgs
        {
            public readonly Guid Goto;
            public bool Done;

            public GotoEventArgs(Guid ID)
            {
                Goto = ID;
            }
        }
        
        /// <summary>
        /// Raised when a cell of the element column is double-clicked, before the built-in
        /// navigation runs. See GotoEventArgs.Done.
        /// </summary>
        public event EventHandler<GotoEventArgs> Goto;

        /// <summary>
        /// Raised at the end of every dgvDocuments_SelectionChanged, after the button rights have
        /// been recomputed, so listeners can read SelectedParentID or SelectedDocumentID in their
        /// current state.
        /// </summary>
        public event EventHandler SelectionChanged;
        
        #endregion //Events publizieren
        #region Eigenschaften

        /// <summary>
        /// Takes the local admin mode from the global settings and hands it to the main
        /// constructor.
        /// </summary>
        public ctrlDocuments():this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
        {
            
        }

        /// <summary>
        /// Document access object taken from Database in Init. Every fill, add, edit, delete and
        /// content fetch of documents goes through it.
        /// </summary>
        private ValsaRa.MekmDoc Doc;

        /// <summary>
        /// The grid's data source. Doc's fill methods load into this same table, so the grid rows,
        /// the count in the tab text and the header sorting all work on it.
        /// </summary>
        private MekmDocuments.DataSetDocuments.DocumentsListDataTable
            dtDocumentsList =
                new MekmDocuments.DataSetDocuments.DocumentsListDataTable();

        /// <summary>
        /// User last passed to SetSoftwareRights through RefreshData. Both SetSoftwareRights
        /// overloads treat null like an admin.
        /// </summary>
        private SoftwareUser actualSoftwareUser;

        /// <summary>
        /// Name of the users-table property shown as text in the owner and deleted-by columns, and
        /// in the element column for the user trees. It starts as XName, and
        /// btnToggleFirstnameLastname_Click switches it between two name orders.
        /// </summary>
        private string UserSortMode = "XName";

        /// <summary>
        /// Software-admin timestamp seen by the last LoadAdmins. A different length or any
        /// differing byte makes LoadAdmins rebuild the admin lists.
        /// </summary>
        private byte[] MaxTimestamp = new byte[8];

        /// <summary>
        /// Set in the constructor. When true, the Deleted, DelTime and DelUser columns are created,
        /// deleted rows are coloured and skipped by the actions, and the tab count leaves them out.
        /// </summary>
        private bool localAdminMode;

        /// <summary>
        /// Date range passed to FillInvoiceDocuments for the Invoice tree. It is changed by
        /// SetInvoiceDateFilter and read only by the next FillDocuments.
        /// </summary>
        private DateTime invoice_StartDate = Globals.NullDate;
        private DateTime invoice_EndDate = Globals.MaxSqlSmallDate;

        private bool active = true;
        private DateTime LastUpdate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Makes the first LoadAdmins call build the admin lists. LoadAdmins clears it on entry, so
        /// further calls get past its check only with forceReload or after the flag is set again.
        /// </summary>
        private bool refreshAdmins = true;

        /// <summary>
        /// Nearest TabPage ancestor, found in Init. FillDocuments writes the document count into
        /// its Text.
        /// </summary>
        private TabPage parentTabPage;
        /// <summary>
        /// Session whose SessionID is passed to Doc's fill methods. RefreshData fills it through
        /// FillSession, or clears it when the user may view nothing. It is created in Init and
        /// disposed in InitDispose.
        /// </summary>
        private MekmSession.Session docSession;

        /// <summary>
        /// Lookup column that shows the row's parent item with its icon, or for invoices the
        /// invoice name. It is created by AddColumns and used for header sorting, navigation and
        /// deletes.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colElementID;
        private DataGridViewTextBoxColumn colParentID;
        private DataGridViewTextBoxColumn colDocumentID;
        /// <summary>
        /// Owner column. It is null when software rights are not valid and active, so every use
        /// checks for null.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colOwner;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colType;
        private IxleRia.RwDataGridView.RwDataGridViewFileColumn colDocument;
        private DataGridViewTextBoxColumn colFileSize;
        private DataGridViewTextBoxColumn colFileSizeCompressed;
        private DataGridViewTextBoxColumn colDescription;
        /// <summary>
        /// Hidden bool column read by CellFormatting, delete, copy and open to treat deleted rows
        /// specially. It is null outside local admin mode.
        /// </summary>
        private DataGridViewTextBoxColumn colDeleted;
        private DataGridViewTextBoxColumn colDelTime;
        /// <summary>
        /// Deleted-by column. It is null outside local admin mode and also when software rights are
        /// not active.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid> colDelUser;
        /// <summary>
        /// Empty fill column added last in Init so that the remaining width goes to it rather than
        /// stretching a data column.
        /// </summary>
        private DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Right names for the current TreeType. Init picks them, and SetSoftwareRights checks them
        /// against the selected scopes.
        /// </summary>
        private SoftwareUser.ScopeRightNames SwRightView;
        private SoftwareUser.ScopeRightNames SwRightOpen;
        private SoftwareUser.ScopeRightNames SwRightAddEdit;
        private SoftwareUser.ScopeRightNames SwRightDelete;

        /// <summary>
        /// Which of the two refresh images the blink timer showed last. RefreshData(bool) resets it
        /// to false.
        /// </summary>
        private bool refresnNeededBlink;
        private Image RefreshImage;
        private Image RefreshNeededImage;
        /// <summary>
        /// Guard in RefreshData(bool) against re-entry while a reload is still running.
        /// </summary>
        private bool refreshing;
        private bool searchRunning;

        /// <summary>
        /// Row index whose deleted flag CellFormatting checked last. Setting it to -1 forces a
        /// fresh check after every reload.
        /// </summary>
        private int lastFormattedRowIndex = -1;

        /// <summary>
        /// Rights flags, all true until the first SetSoftwareRights call. mayViewPart and
        /// mayViewAll decide which tab is shown and whether the partial-rights warning appears. The
        /// others gate add, open/copy, edit and delete.
        /// </summary>
        private bool mayViewPart = true;
        private bool mayViewAll = true;
        private bool mayOpen = true;
        private bool mayAdd = true;
        private bool mayEdit = true;
        private bool mayDelete = true;

        /// <summary>
        /// Field name used to sort by the element column on a header click. AddColumns switches it
        /// to ElementName for the Invoice tree.
        /// </summary>
        private string IDColumnName = "ParentName";

        /// <summary>
        /// Builds the controls at construction only for pre-translation or design mode; otherwise
        /// InitializeComponent is left to Init. For pre-translation, AddColumns(true) creates every
        /// optional column so that all headers can be passed to TranslateColumns. In design mode
        /// without pre-translation, localAdminMode keeps its default false.
        /// </summary>
        public ctrlDocuments(bool AdminMode)
        {
            if (MekmTranslator.MekmLanguages.PreTranslateAll || this.IsDesignMode) {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    this.Translate();
                    localAdminMode = AdminMode;
                    AddColumns(true);
                    this.TranslateColumns(dgvDocuments.Columns);
                }
            }
            else {
                localAdminMode = AdminMode;
            }
        }

        public bool LocalAdminMode
        {
            get { return localAdminMode; }
        }

        /// <summary>
        /// Null unless exactly one row is selected, so a multi-row selection also yields null.
        /// EditDocument relies on this for the parent lookup.
        /// </summary>
        public Guid? SelectedParentID
        {
            get
            {
                if (dgvDocuments.SelectedRows.Count == 1) {
                    return (Guid)dgvDocuments.SelectedRows[0].Cells[colParentID.Index].Value;
                }
                return null;
            }
        }

        /// <summary>
        /// Like SelectedParentID, but returns the hidden DocumentID of the single selected row.
        /// </summary>
        public Guid? SelectedDocumentID
        {
            get
            {
                if (dgvDocuments.SelectedRows.Count == 1) {
                    return (Guid)dgvDocuments.SelectedRows[0].Cells[colDocumentID.Index].Value;
                }
                return null;
            }
        }


        #endregion //Eigenschaften


        #region Init

        /// <summary>
        /// Registers each translatable message key with its default German text. The same keys and
        /// defaults are passed to Translate where the messages are shown.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("DeleteDocumentQuestion", "Wollen Sie das Dokument '{0}' wirklich löschen?");
            Translate("DeleteDocumentsQuestion", "Wollen Sie diese {0} Dokumente wirklich löschen?");
            Translate("AddOnlySingleModulOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau ein einziges Modul oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst das Modul oder die Gruppe aus.");
            Translate("AddOnlySingleUserOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau ein einziger Benutzer oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst den Benutzer oder die Gruppe aus.");
            Translate("AddOnlySingleBatteryOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau eine einzige Batterie oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst die Batterie oder Gruppe aus.");
            Translate("UncompressError", "Fehler beim Entpacken der Datei!");
            Translate("CopyToFolder", "Geben Sie den Ordner an, in dem die {0} Dateien gespeichert werden sollen");
            Translate("ReallyOpenXFiles", "Wollen Sie wirklich {0} Dokumente öffnen?");
            Translate("NoAddRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente hinzuzufügen");
            Translate("NoDeleteRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu löschen");
            Translate("NoCopyRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumente zu öffnen oder zu kopieren");
            Translate("NoOpenRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu öffnen");
            Translate("NoEditRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumentenbeschreibungen zu ändern");
            Translate("AddOnlySingleSwUserOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau ein einziger Softwarebediener oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst den Softwarebediener oder die Gruppe aus.");
            Translate("ModulOrGroup", "Modul/Gruppe");
            Translate("UserOrGroup", "Benutzer/Gruppe");
            Translate("BatteryOrGroup", "Batterie/Gruppe");
            Translate("SwUserOrGroup", "Softwarebediener/Gruppe");
        }


        /// <summary>
        /// Builds the controls for the current TreeType and wires up the grid. The work runs inside
        /// a try, so base.ResumeAllLayout still runs when an unsupported TreeType throws. The
        /// ServiceMode subscription after the finally is skipped in that case.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            ReportIcons.IconHeight = MekmUserSettings.UserSettings.IconHeight;
            ResourceIcons.IconHeight = MekmUserSettings.UserSettings.IconHeight;
            Size ToolbarLargeIconSize = MekmUserSettings.UserSettings.IconSize;

            this.InitializeComponent();
            this.Translate(true);
            try {
                this.lblNoRight.Text = CommonTranslations.NoViewRight;

                // Picks the four right names for the tree. The Invoice tree also hides the add
                // button and its separator. Any other TreeType shows a coding-error box outside
                // design mode and then throws.
                switch (this.TreeType) {
                    case TreeTypes.ModulesTree:
                        SwRightView = SoftwareUser.ScopeRightNames.ModulesDocumentsView;
                        SwRightOpen = SoftwareUser.ScopeRightNames.ModulesDocumentsOpen;
                        SwRightAddEdit = SoftwareUser.ScopeRightNames.ModulesDocumentsAddEdit;
                        SwRightDelete = SoftwareUser.ScopeRightNames.ModulesDocumentsDelete;
                        break;

                    case TreeTypes.Invoice:
                        SwRightView = SoftwareUser.ScopeRightNames.InvoiceDocumentsView;
                        SwRightOpen = SoftwareUser.ScopeRightNames.InvoiceDocumentsOpen;
                        SwRightAddEdit = SoftwareUser.ScopeRightNames.InvoiceDocumentsAddEdit;
                        SwRightDelete = SoftwareUser.ScopeRightNames.InvoiceDocumentsDelete;
                        this.btnAdd.Visible = false;
                        this.toolStripSeparatorNew.Visible = false;
                        break;

                    case TreeTypes.UsersTree:
                    case TreeTypes.SwUsersTree:
                        SwRightView = SoftwareUser.ScopeRightNames.UsersDocumentsView;
                        SwRightOpen = SoftwareUser.ScopeRightNames.UsersDocumentsOpen;
                        SwRightAddEdit = SoftwareUser.ScopeRightNames.UsersDocumentsAddEdit;
                        SwRightDelete = SoftwareUser.ScopeRightNames.UsersDocumentsDelete;
                        break;

                    case TreeTypes.BatteryTree:
                        SwRightView = SoftwareUser.ScopeRightNames.BatteryDocumentsView;
                        SwRightOpen = SoftwareUser.ScopeRightNames.BatteryDocumentsOpen;
                        SwRightAddEdit = SoftwareUser.ScopeRightNames.BatteryDocumentsAddEdit;
                        SwRightDelete = SoftwareUser.ScopeRightNames.BatteryDocumentsDelete;
                        break;

                    default:
                        if (!this.DesignMode) {
                            frmErrorBox.Show(this,ErrorNums.ProgramCodingError,"unsupported TreeType","unsupported TreeType");
                        }
                        throw new Exception("unsupported TreeType");
                }

                {
                    // Walks up the parent chain to the first TabPage. If there is none,
                    // parentTabPage stays unset.
                    Control c = this.Parent;
                    while (c != null && c.GetType() != typeof(TabPage)) {
                        c = c.Parent;
                    }
                     if (c != null) {
                        this.parentTabPage = c as TabPage;
                    }
               }

                docSession = new MekmSession.Session(Database.Connection);
                this.Doc = Database.Doc;

                this.Text = CommonTranslations.Documents;
                this.toolStrip.Renderer = new MekmToolStripReender();
                this.toolStrip.ImageScalingSize = ToolbarLargeIconSize;
                // Toolbar images are replaced by the application's icon sets, and each tooltip
                // reuses the translated text of the matching context menu item.
                this.btnAdd.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
                this.btnAdd.ToolTipText = this.mnuAdd.Text;
                this.btnCopy.Image = NorbeVex.ToolIcons.Copy.ToBitmap();
                this.btnCopy.ToolTipText = this.mnuCopy.Text;
                this.btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                this.btnDelete.ToolTipText = this.mnuDelete.Text;
                this.btnOpen.Image = NorbeVex.ToolIcons.Open.ToBitmap();
                this.btnOpen.ToolTipText = this.mnuOpen.Text;
                this.btnEdit.Image = NorbeVex.ToolIcons.ButtonEdit.ToBitmap();
                this.btnEdit.ToolTipText = this.mnuEdit.Text;
                this.btnRefresh.Image = this.RefreshImage = ReportIcons.RefreshMan.ToBitmap();
                this.btnRefresh.ToolTipText = CommonTranslations.Refresh;
                this.RefreshNeededImage = ReportIcons.RefreshAuto.ToBitmap();
                this.btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
                this.btnToggleFirstnameLastname.Image = RessourceIcons.ToggleFirstLastName.ToBitmap();
                this.btnSearch.Image = RessourceIcons.Search.ToBitmap();
                this.btnSearchPrev.Image = RessourceIcons.SearchPrev.ToBitmap();
                this.btnSearchNext.Image = RessourceIcons.SearchNext.ToBitmap();
                this.btnSearchExit.Image = RessourceIcons.SearchExit.ToBitmap();
                this.btnSearch.ToolTipText = DialogTranslations.Search;
                this.btnSearchNext.ToolTipText = DialogTranslations.SearchNext;
                this.btnSearchPrev.ToolTipText = DialogTranslations.SearchPrev;
                this.btnSearchExit.ToolTipText = DialogTranslations.SearchExit;

                // The filter list always starts with All at index 0 and NoDocumentType at index 1.
                // FillDocuments maps these to a null and an empty type filter, and
                // ddFilter_DropDownOpend appends real type names after them. Setting index 0 here
                // does not reload, because ddFilter_SelectedIndexChanged waits for Initialized.
                this.ddFilter.Items.Add(CommonTranslations.All);
                this.ddFilter.Items.Add(CommonTranslations.NoDocumentType);
                this.ddFilter.SelectedIndex = 0;
                this.ddFilter.AutoSize = false;
                this.AutoSizeFilter();
                this.lblFilter.Image = RessourceIcons.Filter.ToBitmap();

                // Centres the drop-down vertically when the icons are taller than it. For example,
                // with a 32 pixel icon and a 23 pixel box, the top margin is (32 - 23 - 1) / 2 + 2
                // = 6.
                if (this.ddFilter.Height < ToolbarLargeIconSize.Height) {
                    this.ddFilter.Margin = new Padding {Left = 0, Top = (ToolbarLargeIconSize.Height - this.ddFilter.Height - 1) / 2 + 2, Right = 0, Bottom = 0};
                } else {
                    this.ddFilter.Margin = new Padding {Left = 0, Top = 0, Right = 0, Bottom = 0};
                }

                this.contextMenu.ImageScalingSize = ToolbarLargeIconSize;
                this.mnuAdd.Image = this.btnAdd.Image;
                this.mnuDelete.Image = this.btnDelete.Image;
                this.mnuCopy.Image = this.btnCopy.Image;
                this.mnuOpen.Image = this.btnOpen.Image;
                this.mnuEdit.Image = this.btnEdit.Image;

                // Rows are fixed at four pixels taller than the user's icon height, and auto row
                // sizing is turned off so this height sticks.
                this.dgvDocuments.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
                this.dgvDocuments.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                this.dgvDocuments.AutoGenerateColumns = false;
                // Width changes are unhooked while columns are created, auto-sized and restored,
                // so these steps do not save an intermediate layout over the stored one. The
                // handler is hooked up again right after RestoreDataGridView.
                this.dgvDocuments.ColumnWidthChanged -= dgvDocuments_ColumnWidthChanged;
                this.dgvDocuments.DataSource = this.dtDocumentsList;
                this.AddColumns(false);
                this.TranslateColumns(dgvDocuments.Columns);

                // Replaces the header set in AddColumns with the translated tree-specific text.
                switch (this.TreeType) {
                    case TreeTypes.ModulesTree:
                        this.colElementID.HeaderText = base.Translate("ModulOrGroup", "Modul/Gruppe");
                        break;

                    case TreeTypes.UsersTree:
                        this.colElementID.HeaderText = base.Translate("UserOrGroup", "Benutzer/Gruppe");
                        break;

                    case TreeTypes.BatteryTree:
                        this.colElementID.HeaderText = base.Translate("BatteryOrGroup", "Batterie/Gruppe");
                        break;

                    case TreeTypes.SwUsersTree:
                        this.colElementID.HeaderText = base.Translate("SwUserOrGroup", "Softwarebediener/Gruppe");
                        break;

                    case TreeTypes.Invoice:
                        this.colElementID.HeaderText = CommonTranslations.Invoice;
                        break;
                }


                this.dgvDocuments.AutoResizeColumns();
                // Restores the layout saved under the tree type name plus Documents, for example
                // ModulesTreeDocuments. This is the same key the column event handlers save to.
                MekmUserSettings.UserSettings.RestoreDataGridView(this.dgvDocuments,this.TreeType.ToString() + "Documents");
                this.dgvDocuments.ColumnWidthChanged += dgvDocuments_ColumnWidthChanged;

                // The dummy column is added after restoring, and its empty header keeps it out of
                // the column menu built below. The list initially shows the newest Date first.
                this.colDummy = new DataGridViewTextBoxColumn {Name = "Dummy", HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable};
                this.dgvDocuments.Columns.Add(this.colDummy);
                this.dgvDocuments.Sort(this.colDate, ListSortDirection.Descending);
                this.AddToolStripMenueItems(this.dgvDocuments.Columns);
                // Subscribes to server notifications through the database's notify client.
                // base.Init runs last, after all columns exist.
                Database.MekmNotifyClient.Notify+=new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(this.MekmNotifyClient_Notify);

                base.Init(Database, softwareUser);
            } finally {
                base.ResumeAllLayout();
            }
            ServiceMode.ActiveChanged +=new EventHandler(this.ServiceMode_ActiveChanged);
        }

        /// <summary>
        /// Reacts to service mode being switched. It force-reloads the admin lists, runs
        /// UnCryptDocumentsList over the loaded rows, sets the name columns' LogProhibition to
        /// ServiceMode or AllowAll, and repaints those columns so the change shows at once.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            this.LoadAdmins(true);
            if(this.dtDocumentsList != null)
                this.Doc.UnCryptDocumentsList(this.dtDocumentsList);
            this.colElementID.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
            if(this.colOwner != null)
                this.colOwner.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
            if (this.colDelUser != null) {
                this.colDelUser.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
            }

            this.dgvDocuments.InvalidateColumn(this.colElementID.Index);
            if (this.colOwner != null) {
                this.dgvDocuments.InvalidateColumn(this.colOwner.Index);
            }
            if (this.colDelUser != null) {
                this.dgvDocuments.InvalidateColumn(this.colDelUser.Index);
            }
        }

        /// <summary>
        /// Leaves search mode before the control is deactivated, so the search buttons are reset
        /// and any running search loop stops at its next check.
        /// </summary>
        public override void Deactivating()
        {
            btnSearchExit_Click(null,null);
            base.Deactivating();
        }
        /// <summary>
        /// Widens the filter box to fit its widest item and never shrinks it. For example, width 50
        /// with vertical padding 4 gives w = 46; an 80 pixel item raises w to 80 and the box to 84.
        /// </summary>
        private void AutoSizeFilter()
        {
            int w = this.ddFilter.Width - this.ddFilter.Padding.Vertical;
            foreach (object o in this.ddFilter.Items) {
                int test = System.Windows.Forms.TextRenderer.MeasureText(o.ToString(), this.ddFilter.Font).Width;
                if (test > w) {
                    w = test;
                }
            }
            this.ddFilter.Width = w + this.ddFilter.Padding.Vertical;
        }


        /// <summary>
        /// Saves the whole grid layout under the tree-specific key whenever a column's state, such
        /// as its visibility, changes.
        /// </summary>
        private void dgvDocuments_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(this.dgvDocuments,this.TreeType.ToString() + "Documents");
        }


        /// <summary>
        /// Saves the layout after a width change. This handler is detached during Init's column
        /// setup so that setup does not overwrite the stored widths.
        /// </summary>
        private void dgvDocuments_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(this.dgvDocuments, this.TreeType.ToString() + "Documents");
        }
        

        /// <summary>
        /// Undoes Init: it unsubscribes from service mode changes and disposes the session before
        /// the base cleanup.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= new EventHandler(this.ServiceMode_ActiveChanged);
            if (this.docSession != null) {
                this.docSession.Dispose();
                this.docSession = (MekmSession.Session)null;
            }
            base.InitDispose();
        }

        /// <summary>
        /// Adds one checkable menu item per column with a non-empty header, so the hidden ID,
        /// Deleted and Dummy columns get none. The item's Name is the column name, which
        /// toolStripMenuItem_CheckedChanged uses to find the column. Tag holds the column itself
        /// for btnColumn_DropDownOpening. Line breaks in headers become spaces.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.HeaderText != "")
                {
                    ToolStripMenuItem m = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
                    m.Checked = c.Visible;
                    m.Name = c.Name;
                    m.Text = c.HeaderText.Replace("\n", " ");
                    m.CheckOnClick = true;
                    m.CheckedChanged += new EventHandler(this.toolStripMenuItem_CheckedChanged);
                    this.btnColumn.DropDownItems.Add(m);
                    m.Tag = c;
                }
            }
        }

        /// <summary>
        /// Syncs the check marks with the current column visibility before the menu shows, since
        /// visibility can change elsewhere, for example through restored settings. Setting Checked
        /// raises CheckedChanged, which writes the same visibility back.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem m in this.btnColumn.DropDownItems)
            {
                 if (m.Tag is DataGridViewColumn c) {
                    m.Checked = c.Visible;
                }
            }
        }

        /// <summary>
        /// Shows or hides the column named like the clicked item. The visibility change raises
        /// ColumnStateChanged, which saves the layout.
        /// </summary>
        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            this.dgvDocuments.Columns[m.Name].Visible = m.Checked;
        }

        #endregion //Init
        #region Metoden

        /// <summary>
        /// Rebuilds the lookup lists of the owner and deleted-by columns from the software admins.
        /// It runs on the first call or with forceReload, and only while software rights are valid
        /// and active. It then reads the current max timestamp and refills when forced, when the
        /// owner list is empty, or when the timestamp differs from the stored one.
        /// </summary>
        private void LoadAdmins(bool forceReload = false)
        {
            #region check ob softwarebediener geladen werden müssen
            if ((this.refreshAdmins || forceReload)) {
                this.refreshAdmins = false;
                if (this.Database.AutoSums.SoftwareRights.Valid & this.Database != null && this.Database.Dg.SoftwareRightsActive) {
                    byte[] oldtimestamp = this.MaxTimestamp;
                    this.MaxTimestamp = this.Database.Dg.GetSwAdminMaxTimestamp();
                    // Lengths are compared first, so the byte loop below only runs when both
                    // arrays have the same length.
                    bool fill = forceReload | (this.colOwner.DataListInternal.Count == 0) | (!(oldtimestamp.Length == this.MaxTimestamp.Length));
                    if ((!(fill))) {
                        for (int i = 0; i <= oldtimestamp.Length - 1; i++) {
                            if ((oldtimestamp[i] != this.MaxTimestamp[i])) {
                                fill = true;
                                break;
                            }
                        }
                    }
                    if (fill) {
                        // Fixed entries come first. In the owner list, Guid.Empty shows the
                        // not-logged-in text and GuidMekm shows MEKM; the deleted-by list gets
                        // only the Guid.Empty entry. Each admin row then adds its ID, name and
                        // icon to both lists.
                        this.colOwner.DataListInternal.Clear();
                        this.colOwner.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
                        this.colOwner.DataListInternalAdd(MekmGuids.GuidMekm, "MEKM", MekmGuids.GuidMekm.ToString());
                        if(this.colDelUser != null)
                        {
                            this.colDelUser.DataListInternal.Clear();
                            this.colDelUser.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn,MekmGuids.GuidLockedIcon.ToString());
                        }
                        foreach (ValsaRa.DataSetDg.DgSwAdminRow o in this.Database.Dg.GetSwAdminDataTable(true).Rows)
                        {
                            this.colOwner.DataListInternalAdd(o.SwAdminID, o.XName, o.XIcon.ToString());
                            if (this.colDelUser != null)
                            {
                                this.colDelUser.DataListInternalAdd(o.SwAdminID, o.XName, o.XIcon.ToString());
                            }
                        }

                        // Repaints the columns so the cells show the new names. A column not yet
                        // added to a grid has Index -1.
                        if(this.colOwner.Index >= 0)
                            this.dgvDocuments.InvalidateColumn(this.colOwner.Index);
                        if (this.colDelUser != null && this.colDelUser.Index > 0)
                            this.dgvDocuments.InvalidateColumn(this.colDelUser.Index);
                    }
                }
            }
            #endregion //check ob softwarebediener geladen werden müssen
        }

        /// <summary>
        /// Creates the grid columns in display order and stores them in the fields. With
        /// pretranslate true, it skips the TreeType switch and creates the owner and deleted
        /// columns regardless of rights or admin mode, so every header exists for translation.
        /// Otherwise the optional columns depend on software rights and local admin mode, and
        /// columns left out are set to null.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            #region Dokumenten Eigentümer
            this.colElementID = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            this.colElementID.Name = "ElementID";
            this.colElementID.ReadOnly = true;
            #region Icon-Liste gleich für alle (außer TreeType.Invoice)
            // The ImageList is null when there is no database, as during pre-translation. The
            // group-table properties Name and Icon are set here for every tree and are overridden
            // nowhere below.
            this.colElementID.ImageList = this.Database == null ? null : this.Database.Icons.iListIcons;
            this.colElementID.DataTableExternal2_PropertyName_Text = "Name";
            this.colElementID.DataTableExternal2_PropertyName_Icon = "Icon";
            this.colElementID.DataPropertyName = "ParentID";
            this.colElementID.SortMode = DataGridViewColumnSortMode.Programmatic;
            #endregion //Icon-Liste gleich für alle (außer )TreeType.Invoice

            
            if (pretranslate) {
                this.colElementID.HeaderText = "";
            }
            else {
            // Each tree binds its item table and group table and adds a Guid.Empty entry showing
            // the tree's root group label. The user trees read their text through UserSortMode and
            // use the Dataprotection text and anonymous icon as XDefault values, with
            // LogProhibition following ServiceMode.
            switch (this.TreeType) {
                case TreeTypes.ModulesTree:
                    this.colElementID.HeaderText = CommonTranslations.Modul + "/" + CommonTranslations.Group;
                    this.colElementID.DataTableExternal = this.Database == null ? null : this.Database.dsMekm3.Modules;
                    this.colElementID.DataTableExternal_PropertyName_Text = "Name";
                    this.colElementID.DataTableExternal_PropertyName_Icon = "Icon";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                    this.colElementID.DataTableExternal2 = this.Database == null ? null : this.Database.dsMekm3.ModulGroups;
                    this.colElementID.DataListInternalAdd(Guid.Empty, CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString());
                    break;

                case TreeTypes.UsersTree:
                    this.colElementID.HeaderText = CommonTranslations.User + "/" + CommonTranslations.Group;
                    this.colElementID.DataTableExternal = this.Database == null ? null : this.Database.dsMekm3.Users;
                    this.colElementID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                    this.colElementID.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                    this.colElementID.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
                    this.colElementID.DataTableExternal_PropertyName_Text = UserSortMode;
                    this.colElementID.DataTableExternal_PropertyName_Icon = "XIcon";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                    this.colElementID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                    this.colElementID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                    this.colElementID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                    this.colElementID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                    this.colElementID.DataTableExternal2 = this.Database == null ? null : this.Database.dsMekm3.UserGroups;
                    this.colElementID.DataListInternalAdd(Guid.Empty, CommonTranslations.Users, MekmGuids.GuidUserGroupIcon.ToString());
                    break;

                case TreeTypes.SwUsersTree:
                    this.colElementID.HeaderText = CommonTranslations.Softwareusers + "/" + CommonTranslations.Group;
                    this.colElementID.DataTableExternal = this.Database == null ? null : this.Database.dsMekm3.Users;
                    this.colElementID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                    this.colElementID.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                    this.colElementID.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
                    this.colElementID.DataTableExternal_PropertyName_Text = UserSortMode;
                    this.colElementID.DataTableExternal_PropertyName_Icon = "XIcon";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                    this.colElementID.DataTableExternal2 = this.Database == null ? null : this.Database.dsMekm3.UserGroups;
                    this.colElementID.DataListInternalAdd(Guid.Empty, CommonTranslations.Softwareusers, MekmGuids.GuidSwUsersGroupIcon.ToString());
                    break;

                case TreeTypes.BatteryTree:
                    this.colElementID.HeaderText = CommonTranslations.Battery + "/" + CommonTranslations.Group;
                    this.colElementID.DataTableExternal = this.Database == null ? null : this.Database.dsMekm3.Users;
                    this.colElementID.DataTableExternal_PropertyName_Text = "Lastname";
                    this.colElementID.DataTableExternal_PropertyName_Icon = "Icon";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                    this.colElementID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                    this.colElementID.DataTableExternal2 = this.Database == null ? null : this.Database.dsMekm3.UserGroups;
                    this.colElementID.DataListInternalAdd(Guid.Empty, CommonTranslations.Batteries, MekmGuids.GuidBatteryGroupIcon.ToString());
                    break;

                // Invoice rows carry their own ElementName, so the column binds to DocumentID and
                // reads its text from dtDocumentsList itself, without icons. The header sort then
                // uses ElementName.
                case TreeTypes.Invoice:
                    this.colElementID.HeaderText = CommonTranslations.Invoice;
                    this.colElementID.ImageList = null;
                    this.colElementID.DataTableExternal = this.Database == null ? null : this.dtDocumentsList;
                    this.colElementID.DataTableExternal_PropertyName_Text = "ElementName";
                    this.colElementID.DataPropertyName = "DocumentID";
                    this.IDColumnName = "ElementName";
                    break;
                // TreeType None or any unknown value stops column setup with an exception.
                case TreeTypes.None:
                    throw new ArgumentException("TreeType not set");
                default:
                    throw new ArgumentException("Unknown TreeType");
            }
            }
            #endregion //Dokumenten Eigentümer

            this.dgvDocuments.Columns.Add(this.colElementID);
            #region Main_ID
           // Hidden key columns. ParentID feeds navigation, per-row rights scopes and
           // SelectedParentID; DocumentID identifies the row for open, copy, edit, delete and
           // reselection.
           this.colParentID = new DataGridViewTextBoxColumn();
            this.colParentID.Name = "ParentID";
            this.colParentID.HeaderText = "";
            this.colParentID.ReadOnly = true;
            this.colParentID.DataPropertyName = "ParentID";
            this.colParentID.Visible = false;
            this.dgvDocuments.Columns.Add(this.colParentID);
            #endregion //Main_ID

            #region Document_ID
            this.colDocumentID = new DataGridViewTextBoxColumn();
            this.colDocumentID.Name = "DocumentID";
            this.colDocumentID.HeaderText = "";
            this.colDocumentID.ReadOnly = true;
            this.colDocumentID.DataPropertyName = "DocumentID";
            this.colDocumentID.Visible = false;
            this.dgvDocuments.Columns.Add(this.colDocumentID);
            #endregion //Document_ID

            #region DocumentOwner
            // The owner column exists only when software rights are valid and active, or for
            // pre-translation. Its second external table is the training-events table, read
            // through TrainingEventName and TrainingEventIcon.
            if ((this.Database != null && this.Database.AutoSums.SoftwareRights.Valid && this.Database.Dg.SoftwareRightsActive) | pretranslate) {
                this.colOwner = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
                this.colOwner.Name = "Owner";
                this.colOwner.HeaderText = "Ersteller";
                this.colOwner.ReadOnly = true;
                this.colOwner.ImageList = this.Database == null ? null : this.Database.Icons.iListIcons;
                this.colOwner.DataTableExternal = this.Database == null ? null : this.Database.dsMekm3.Users;
                this.colOwner.DataTableExternal_PropertyName_Icon = "XIcon";
                this.colOwner.DataTableExternal_PropertyName_Text = UserSortMode;
                this.colOwner.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                this.colOwner.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                this.colOwner.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
                this.colOwner.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                this.colOwner.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                this.colOwner.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                this.colOwner.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                this.colOwner.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                this.colOwner.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                this.colOwner.DataTableExternal2 = this.Database?.dsMekm3?.TrainingEvents;
                this.colOwner.DataTableExternal2_PropertyName_Icon = "TrainingEventIcon";
                this.colOwner.DataTableExternal2_PropertyName_Text = "TrainingEventName";
                // Programmatic sort mode means the grid does not sort this column by itself;
                // dgvDocuments_ColumnHeaderMouseClick sorts the view by OwnerName instead.
                this.colOwner.SortMode = DataGridViewColumnSortMode.Programmatic;
                this.colOwner.DataPropertyName = "Owner";

                this.dgvDocuments.Columns.Add(this.colOwner);
            }
            else
            {
                this.colOwner = null;
            }
            #endregion //DocumentOwner

            #region Date
            this.colDate = new DataGridViewTextBoxColumn();
            this.colDate.Name = "Date";
            this.colDate.HeaderText = "Hinzugefügt am";
            this.colDate.ReadOnly = true;
            this.colDate.DataPropertyName = "Date";
            this.dgvDocuments.Columns.Add(this.colDate);
            #endregion //Date

            #region DocumentType
            this.colType = new DataGridViewTextBoxColumn();
            this.colType.Name = "Type";
            this.colType.HeaderText = "Dokumententyp";
            this.colType.ReadOnly = true;
            this.colType.DataPropertyName = "Type";
            this.dgvDocuments.Columns.Add(this.colType);
            #endregion //DocumentType

            #region Document_Filename
            // Shows the file name from the Name field with a file icon at the user's icon size.
            this.colDocument = new IxleRia.RwDataGridView.RwDataGridViewFileColumn();
            this.colDocument.Name = "Document";
            this.colDocument.HeaderText = "Dokument";
            this.colDocument.ImageSize = MekmUserSettings.UserSettings.IconSize;
            this.colDocument.ReadOnly = true;
            this.colDocument.ImageList = this.Database == null ? null : this.Database.Icons.iListIcons;
            this.colDocument.DataPropertyName = "Name";
            this.colDocument.DataSource = null;
            this.colDocument.ReportIconKeyPropertyName = "";
            this.dgvDocuments.Columns.Add(this.colDocument);
            #endregion //Document_Filename

            #region Document_Filesize
            // Both size columns start hidden. EditDocument casts their cells to int, so the
            // FileSize and FileSizeCompressed fields must hold int values.
            this.colFileSize = new DataGridViewTextBoxColumn();
            this.colFileSize.Name = "Size";
            this.colFileSize.HeaderText = "Dateigröße";
            this.colFileSize.ReadOnly = true;
            this.colFileSize.DataPropertyName = "FileSize";
            this.colFileSize.Visible = false;
            this.dgvDocuments.Columns.Add(this.colFileSize);
            #endregion //Document_Filesize

            #region Document_CompFilesize
            this.colFileSizeCompressed = new DataGridViewTextBoxColumn();
            this.colFileSizeCompressed.Name = "CompSize";
            this.colFileSizeCompressed.HeaderText = "Komprimiert";
            this.colFileSizeCompressed.ReadOnly = true;
            this.colFileSizeCompressed.DataPropertyName = "FileSizeCompressed";
            this.colFileSizeCompressed.Visible = false;
            this.dgvDocuments.Columns.Add(this.colFileSizeCompressed);
            #endregion //Document_CompFilesize

            #region Document_Description
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colDescription.Name = "Description";
            this.colDescription.HeaderText = "Beschreibung";
            this.colDescription.ReadOnly = true;
            this.colDescription.DataPropertyName = "Description";
            this.dgvDocuments.Columns.Add(this.colDescription);
            #endregion //Document_Description

            #region LocalAdminMode
            // The deleted-document columns exist only in local admin mode or for pre-translation;
            // otherwise all three fields are null.
            if (this.localAdminMode | pretranslate) {
                #region Document_Deleted
                this.colDeleted = new DataGridViewTextBoxColumn();
                this.colDeleted.Name = "Deleted";
                this.colDeleted.HeaderText = "";
                this.colDeleted.ReadOnly = true;
                this.colDeleted.Visible = false;
                this.colDeleted.DataPropertyName = "Deleted";
                this.dgvDocuments.Columns.Add(this.colDeleted);
                #endregion //Document_Deleted

                #region Document_DelTime
                this.colDelTime = new DataGridViewTextBoxColumn();
                this.colDelTime.Name = "DelTime";
                this.colDelTime.HeaderText = "Gelöscht am";
                this.colDelTime.ReadOnly = true;
                this.colDelTime.DataPropertyName = "DelTime";
                this.dgvDocuments.Columns.Add(this.colDelTime);
                #endregion //Document_DelTime

                #region Document_DelUser
                if ((this.Database != null && this.Database.AutoSums.SoftwareRights.Valid && this.Database.Dg.SoftwareRightsActive) | pretranslate)
                {
                    this.colDelUser = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
                    this.colDelUser.Name = "DelUser";
                    this.colDelUser.HeaderText = "gelöscht von";
                    this.colDelUser.ReadOnly = true;
                    this.colDelUser.ImageList = this.Database == null ? null : this.Database.Icons.iListIcons;
                    this.colDelUser.DataTableExternal = this.Database == null ? null : this.Database.dsMekm3.Users;
                    this.colDelUser.DataTableExternal_PropertyName_Icon = "XIcon";
                    this.colDelUser.DataTableExternal_PropertyName_Text = UserSortMode;
                    this.colDelUser.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                    this.colDelUser.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                    this.colDelUser.LogProhibition = (ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll);
                    this.colDelUser.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                    this.colDelUser.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                    this.colDelUser.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                    this.colDelUser.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                    this.colDelUser.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                    this.colDelUser.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                    this.colDelUser.DataPropertyName = "DelUser";
                    this.dgvDocuments.Columns.Add(this.colDelUser);
                }
                else
                {
                    this.colDelUser = null;
                }
                #endregion //Document_DelUser
            }
            else
            {
                this.colDeleted = null;
                this.colDelTime = null;
                this.colDelUser = null;
            }
            #endregion //LocalAdminMode
            
            // Fills the owner lists as soon as the columns exist, under the same rights condition
            // that created the owner column.
            if((this.Database != null && this.Database.AutoSums.SoftwareRights.Valid && this.Database.Dg.SoftwareRightsActive))
            {
                this.LoadAdmins(false);
            }
        }


        /// <summary>
        /// Entry point for reloading after the tree selection or user changes. It does nothing
        /// while the control is not activated. Otherwise it updates the rights and then either
        /// switches to the no-rights page with an emptied list and session, or shows the grid page,
        /// fills the session with the view scopes and reloads.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            #region Activrights?
           if (!this.Activated) {                return;            }
           #endregion //Activrights?

            SetSoftwareRights(softwareUser);

            #region SoftwareRights?
            if (!mayViewPart)
            {
                this.dtDocumentsList.Clear();
                docSession.ClearSession();
                picPartlyRights.Visible = lblPartlyRights.Visible = false;
                this.tabHelperControl.SelectedTab = this.tabNoRights;
                return;
            }
            #endregion // SoftwareRights?

            if (this.tabHelperControl.SelectedTab != this.tabOK) {
                this.tabHelperControl.SelectedTab = this.tabOK;
            }
            // The partial-rights picture and text are shown when the user may view some, but not
            // all, of the selected scopes.
            this.picPartlyRights.Visible = this.lblPartlyRights.Visible = !mayViewAll;
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;

                // The session must be filled before RefreshData(true), because FillDocuments
                // selects documents by this session's ID.
                this.FillSession(this.docSession, this.actualSoftwareUser, this.SwRightView, true);

                this.RefreshData(true);
            }
            finally {
                Cursor.Current = oldCursor;
            }
        }

        #region RefreshButton
        /// <summary>
        /// Manual reload, which drops the selection and the scroll position.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(true);
        }

        /// <summary>
        /// Alternates the refresh button between RefreshNeededImage and RefreshImage on each tick
        /// of the 500 ms timer. RefreshData(bool) stops the timer and puts back the normal image.
        /// </summary>
        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            this.refresnNeededBlink = !this.refresnNeededBlink;
                this.btnRefresh.Image = this.refresnNeededBlink ? this.RefreshNeededImage : this.RefreshImage;
        }

        /// <summary>
        /// Reloads the list. With forceRepaint true, the selection and scroll position are dropped;
        /// with false, the first selected document is reselected and the scroll position kept. It
        /// leaves search mode first and ignores calls while a reload is running.
        /// </summary>
        public void RefreshData(bool forceRepaint)
        {
            btnSearchExit_Click(null,null);

            if ((this.refreshing)) {
                return;
            }
            this.refreshing = true;
            Cursor oldCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;

                this.tmrRefreshNeededBlink.Stop();
                this.refresnNeededBlink = false;
                this.btnRefresh.Image = this.RefreshImage;

                // Reset so that CellFormatting re-checks the deleted flag on the new rows.
                this.lastFormattedRowIndex = -1;

                this.LoadAdmins();

                Guid? SelectedID = null;
                // Only the first selected row is remembered, so a multi-row selection comes back
                // as a single row.
                if (this.dgvDocuments.SelectedRows.Count > 0) {
                    SelectedID = (Guid)this.dgvDocuments.SelectedRows[0].Cells[this.colDocumentID.Index].Value;
                }

                this.FillDocuments(forceRepaint ? null : SelectedID,!forceRepaint);
            }
            finally {
                Cursor.Current = oldCursor;
                this.refreshing = false;
            }
        }



        /// <summary>
        /// Only stores the range. The next FillDocuments for the Invoice tree uses it, so callers
        /// refresh afterwards to see the effect.
        /// </summary>
        public void SetInvoiceDateFilter(DateTime startDate, DateTime endDate)
        {
             this.invoice_StartDate = startDate;
             this.invoice_EndDate = endDate;
        }

        /// <summary>
        /// Loads dtDocumentsList for the current session and filter, writes the count into the
        /// parent tab text, then restores scrolling and selection. Filter index 0 or -1 passes null
        /// (all types), index 1 passes an empty string (no document type), and any higher index
        /// passes the selected type name.
        /// </summary>
        private void FillDocuments(Guid? SelectedID, bool scroll = true)
        {
            int actualScrollingRowIndex = -1;

            if (scroll) {
                actualScrollingRowIndex = this.dgvDocuments.FirstDisplayedScrollingRowIndex;
            }

            if (TreeType == TreeTypes.Invoice) {
                if(this.ddFilter.SelectedIndex <= 0)
                {
                    this.Doc.FillInvoiceDocuments(this.dtDocumentsList, this.docSession.SessionID, null, this.invoice_StartDate, this.invoice_EndDate);
                }
                else if (this.ddFilter.SelectedIndex == 1)
                {
                    this.Doc.FillInvoiceDocuments(this.dtDocumentsList, this.docSession.SessionID, "", this.invoice_StartDate, this.invoice_EndDate);
                }
                else
                {
                    this.Doc.FillInvoiceDocuments(
                        this.dtDocumentsList,
                        this.docSession.SessionID,
                        this.ddFilter.SelectedItem.ToString(),
                        this.invoice_StartDate,
                        this.invoice_EndDate);
                }
                this.parentTabPage.Text = CommonTranslations.Documents + "  ( " + this.dtDocumentsList.Count.ToString() + " ) ";
            }
            else {
                if(this.ddFilter.SelectedIndex <= 0)
                {
                    this.Doc.FillDocuments(
                        this.dtDocumentsList,
                        this.docSession.SessionID,
                        this.localAdminMode,
                        null,
                        this.TreeType);
                }
                else if (this.ddFilter.SelectedIndex == 1)
                {
                    this.Doc.FillDocuments(
                        this.dtDocumentsList,
                        this.docSession.SessionID,
                        this.localAdminMode,
                        "",
                        this.TreeType);
                }
                else
                {
                    this.Doc.FillDocuments(
                        this.dtDocumentsList,
                        this.docSession.SessionID,
                        this.localAdminMode,
                        this.ddFilter.SelectedItem.ToString(),
                        this.TreeType);
                }
            // In local admin mode the count leaves out rows marked deleted; for example, 12 loaded
            // rows with 3 deleted show ( 9 ).
            if (this.localAdminMode) {
                    int infile = this.dtDocumentsList.Select("Deleted='false'").Length;
                    this.parentTabPage.Text = CommonTranslations.Documents + "  ( " + infile.ToString() + " ) ";
            }
            else {
                    this.parentTabPage.Text = CommonTranslations.Documents + "  ( " + this.dtDocumentsList.Count.ToString() + " ) ";
            }
            }

            #region keep scrolling pos
            // Restores the previous top row within bounds. Example with 20 rows displayed: with 15
            // rows in total, all fit and the top becomes 0. With 100 rows and a previous top of
            // 30, 100 > 50 holds, so 30 is kept. With a previous top of 90, 100 > 110 fails, so
            // the top becomes 100 - 20 = 80.
            if ((actualScrollingRowIndex >= 0 && this.dgvDocuments.Rows.Count > 0))
            {
                if (this.dgvDocuments.Rows.Count <= this.dgvDocuments.DisplayedRowCount(false))
                {
                    this.dgvDocuments.FirstDisplayedScrollingRowIndex = 0;
                }
                else if (this.dgvDocuments.Rows.Count > actualScrollingRowIndex + this.dgvDocuments.DisplayedRowCount(false))
                {
                    this.dgvDocuments.FirstDisplayedScrollingRowIndex = actualScrollingRowIndex;
                }
                else
                {
                    this.dgvDocuments.FirstDisplayedScrollingRowIndex = this.dgvDocuments.Rows.Count - this.dgvDocuments.DisplayedRowCount(false);
                }
            }
            #endregion // keep scrolling pos

            // Clears any default selection, then reselects the row whose DocumentID equals
            // SelectedID. If that document is no longer loaded, nothing stays selected.
            this.dgvDocuments.ClearSelection();

            #region SelectedID markieren
            if (SelectedID.HasValue)
            {
                foreach (DataGridViewRow row in this.dgvDocuments.Rows)
                {
                    if ((Guid)row.Cells[this.colDocumentID.Index].Value == SelectedID.Value)
                    {
                        row.Selected = true;
                        break;
                    }
                }
            }
            #endregion // SelectedID markieren

        }
        #endregion //RefreshButton

        #region AddButton
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddDocument();
        }

        /// <summary>
        /// Adds a file to the item selected in the tree. It needs the add right and a selected node
        /// with text and a non-empty ID; Guid.Empty, which the element column shows as the root
        /// group, is rejected with a tree-specific hint. After the dialog confirms, Doc.AddDocument
        /// stores the compressed content for the current user. The list then reloads with the new
        /// document selected and scrolled into view.
        /// </summary>
        private void AddDocument()
        {
            if(!mayAdd)
            {
                frmInfoBox.ShowDialog(this,
                    CommonTranslations.Documents,
                    base.Translate("NoAddRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente hinzuzufügen"),
                    frmInfoBox.InfoIcons.Hand);
                return;
            }

            string parentText = this.SelectedNodeText;
            Guid? parentID = this.SelectedNodeID;
            Image parentImage = this.SelectedNodeIcon;

            #region parentID == null
            if (parentText == null || !parentID.HasValue || parentID.Value == Guid.Empty) {
                switch (this.TreeType) {
                    case TreeTypes.ModulesTree:
                        frmInfoBox.ShowDialog(this,
                            CommonTranslations.Documents,
                            base.Translate("AddOnlySingleModulOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau ein einziges Modul oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst das Modul oder die Gruppe aus."),
                            frmInfoBox.InfoIcons.Warning);
                        break;

                    case TreeTypes.UsersTree:
                        frmInfoBox.ShowDialog(this, CommonTranslations.Documents,
                            base.Translate("AddOnlySingleUserOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau ein einziger Benutzer oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst den Benutzer oder die Gruppe aus."),
                            frmInfoBox.InfoIcons.Warning);
                        break;

                    case TreeTypes.SwUsersTree:
                        frmInfoBox.ShowDialog(this,
                            CommonTranslations.Documents,
                            base.Translate("AddOnlySingleSwUserOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau ein einziger Softwarebediener oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst den Softwarebediener oder die Gruppe aus."),
                            frmInfoBox.InfoIcons.Warning);
                        break;

                    case TreeTypes.BatteryTree:
                        frmInfoBox.ShowDialog(this,
                            CommonTranslations.Documents,
                            base.Translate("AddOnlySingleBatteryOrGroup", "Das Hinzufügen von Dokumenten ist nur möglich,\nwenn genau eine einzige Batterie oder eine einzige Gruppe ausgewählt ist.\n\nWählen Sie im Baumdiagramm links zuerst die Batterie oder Gruppe aus."),
                            frmInfoBox.InfoIcons.Warning);
                        break;

                    case TreeTypes.Invoice:
                        frmInfoBox.ShowDialog(this,
                            CommonTranslations.Documents,
                            "Not Supported",
                            frmInfoBox.InfoIcons.Warning);
                        break;
                    default:
                        throw new NotSupportedException("TreeType not supported");
                }
            }
            #endregion //parentID == null
            else {
                        // The dialog gets the known document types and the parent's icon and text;
                        // a null file name opens it for a new document.
                        using (frmDocument frm = new frmDocument(this.Database, this.Doc.GetDocumentTypes(), parentImage, parentText, (string)null)) {
                            if (frm.ShowDialog(this) == DialogResult.OK) {
                                Guid newDocumentID = this.Doc.AddDocument(
                                    this.TreeType,
                                    (Guid)parentID,
                                    frm.DocumentName,
                                    frm.DocumentType,
                                    frm.Description,
                                    frm.CompressedDocument,
                                    frm.FileSize,
                                    frm.FileSizeCompressed,
                                    MekmDt.ActualUser
                                    );

                            this.lastFormattedRowIndex = -1;
                            this.LoadAdmins();
                            this.FillDocuments(newDocumentID);
                            if (this.dgvDocuments.SelectedRows.Count > 0) {
                                this.EnsureVisibleRow(this.dgvDocuments.SelectedRows[0].Index);
                            }
                        }
                    }
            }
        }

        #endregion //AddButton

        #region DeleteButton
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteDocument();
        }

        /// <summary>
        /// Deletes the selected documents after confirmation. In local admin mode, rows already
        /// marked deleted are not counted, and row ends up on the last undeleted one; a count of 0
        /// does nothing. One document is confirmed by name, several by count. Each delete passes
        /// the row's element column value with its DocumentID.
        /// </summary>
        private void DeleteDocument()
        {
            if(!mayDelete)
            {
                frmInfoBox.ShowDialog(this,
                    CommonTranslations.Documents,
                    base.Translate("NoDeleteRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu löschen"),
                    frmInfoBox.InfoIcons.Hand);
                return;
            }

            DataGridViewRow row = this.dgvDocuments.SelectedRows[0];

            int count = this.dgvDocuments.SelectedRows.Count, deleted = 0;
            if (this.localAdminMode && this.colDeleted != null) {
                count = 0;
                foreach (DataGridViewRow r in this.dgvDocuments.SelectedRows)
                {
                    if (!(bool)r.Cells[this.colDeleted.Index].Value) {
                        count += 1;
                        row = r;
                    }
                }
            }
            deleted = 0;

            if (count == 1)
            {
                Guid ID = (Guid)row.Cells[this.colElementID.Index].Value;
                Guid docID = (Guid)row.Cells[this.colDocumentID.Index].Value;

                string name = row.Cells[this.colDocument.Index].Value.ToString();
                if (frmQuestionBox.ShowYesNoDialog(this,CommonTranslations.Documents,string.Format(base.Translate("DeleteDocumentQuestion", "Wollen Sie das Dokument '{0}' wirklich löschen?"),name)) == DialogResult.Yes) {
                    try {
                        this.Doc.DeleteDocument(docID, ID, MekmDt.ActualUser);
                        deleted += 1;
                    } catch (Exception ex) {
                        frmErrorBox.ShowDialog(this, ErrorNums.DatabaseItemCouldNotBeDeleted, CommonTranslations.Documents, ex);
                    }
                }
            } else if (count > 1) {
                 if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.Documents, string.Format(base.Translate("DeleteDocumentsQuestion", "Wollen Sie diese {0} Dokumente wirklich löschen?"),count.ToString())) == DialogResult.Yes) {
                    bool showexception = false;
                    // Reads every ID into the dictionary before the first delete call. A
                    // DocumentID seen twice throws on Add and is reported like a failed delete.
                    // Only the first error of the whole run is shown.
                    Dictionary<Guid, Guid> DocDictionary = new Dictionary<Guid, Guid>();
                    foreach (DataGridViewRow selectedRow in this.dgvDocuments.SelectedRows) {
                        if ((this.colDeleted == null || !(bool)selectedRow.Cells[this.colDeleted.Index].Value)) {
                            try {
                                Guid ID = (Guid)selectedRow.Cells[this.colElementID.Index].Value;
                                Guid docID = (Guid)selectedRow.Cells[this.colDocumentID.Index].Value;
                                DocDictionary.Add(docID, ID);
                            } catch (Exception ex) {
                                if (!showexception) {
                                    frmErrorBox.ShowDialog(this, ErrorNums.DatabaseItemCouldNotBeDeleted, CommonTranslations.Documents, ex);
                                    showexception = true;
                                }
                            }
                        }
                    }

                    foreach (KeyValuePair<Guid, Guid> i in DocDictionary) {
                        try {
                            this.Doc.DeleteDocument(i.Key, i.Value, MekmDt.ActualUser);
                            deleted += 1;
                        } catch (Exception ex) {
                            if(!showexception) {
                                frmErrorBox.ShowDialog(this, ErrorNums.DatabaseItemCouldNotBeDeleted, CommonTranslations.Documents, ex);
                                showexception = true;
                            }
                        }
                    }
                }
            }

            // The list reloads, without keeping the selection, only when at least one delete
            // succeeded.
            if (deleted > 0) {
                this.lastFormattedRowIndex = -1;
                this.LoadAdmins();
                this.FillDocuments(null);
            }
        }

        #endregion //DeleteButton

        #region CopyButton
        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.CopyDocument();
        }

        /// <summary>
        /// Saves decompressed copies of the selected documents to disk and needs the open right. A
        /// single row is saved through a save dialog and may overwrite an existing file. Several
        /// rows go into a chosen folder under their own names without overwriting. Deleted rows in
        /// local admin mode are skipped. The chosen location becomes LastDocumentCopyPath.
        /// </summary>
        private void CopyDocument()
        {
            if(!this.mayOpen)
            {
                frmInfoBox.ShowDialog(this,
                    CommonTranslations.Documents,
                    base.Translate("NoCopyRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumente zu öffnen oder zu kopieren"),
                    frmInfoBox.InfoIcons.Hand);
                return;
            }

            int infile = 0;
            if (this.dgvDocuments.SelectedRows.Count == 1)
            {
                DataGridViewRow row = this.dgvDocuments.SelectedRows[0];
                if(localAdminMode && this.colDeleted != null && (bool)row.Cells[this.colDeleted.Index].Value)
                {
                    return;
                }

                Guid docID = (Guid)row.Cells[this.colDocumentID.Index].Value;

                string name = row.Cells[this.colDocument.Index].Value.ToString();
                this.dlgSave.InitialDirectory = MekmUserSettings.UserSettings.LastDocumentCopyPath;
                this.dlgSave.FileName = name;

                if (this.dlgSave.ShowDialog(this) == DialogResult.OK)
                {
                    MekmUserSettings.UserSettings.LastDocumentCopyPath = Path.GetDirectoryName(this.dlgSave.FileName);
                    // A non-blank result from UnZipArray counts as a copied file; only counted
                    // files make the folder open at the end.
                    if (!String.IsNullOrWhiteSpace(this.Database.ZipDocuments.UnZipArray(this, Doc.GetDocument(docID), this.dlgSave.FileName, true, false)))
                    {
                        infile += 1;
                    }
                }
            }
            else if (this.dgvDocuments.SelectedRows.Count > 1)
            {
                this.dlgFolder.SelectedPath = MekmUserSettings.UserSettings.LastDocumentCopyPath;
                this.dlgFolder.ShowNewFolderButton = true;
                this.dlgFolder.Description = string.Format(
                    base.Translate("CopyToFolder", "Geben Sie den Ordner an, in dem die {0} Dateien gespeichert werden sollen"),
                    this.dgvDocuments.SelectedRows.Count.ToString()
                    );
                if (this.dlgFolder.ShowDialog(this) == DialogResult.OK)
                {
                    bool showexception = false;
                    MekmUserSettings.UserSettings.LastDocumentCopyPath = this.dlgFolder.SelectedPath;
                    foreach (DataGridViewRow selectedRow in this.dgvDocuments.SelectedRows)
                    {
                        if ((!this.localAdminMode || this.colDeleted == null || !(bool)selectedRow.Cells[this.colDeleted.Index].Value))
                        {
                            try
                            {
                                Guid docID = (Guid)selectedRow.Cells[this.colDocumentID.Index].Value;

                                string name = selectedRow.Cells[this.colDocument.Index].Value.ToString();
                                    if (!String.IsNullOrWhiteSpace(this.Database.ZipDocuments.UnZipArray(this, Doc.GetDocument(docID), Path.Combine(this.dlgFolder.SelectedPath, name), false, false)))
                                    {
                                        infile += 1;
                                    }
                            }
                            catch (Exception ex)
                            {
                                 if (!showexception) {
                                    frmErrorBox.ShowDialog(this, ErrorNums.CreateFileFailed, CommonTranslations.Documents, ex);
                                    showexception = true;
                                }
                            }
                        }
                    }
                }
            }
            // Process.Start on a folder path opens that folder through the shell after at least
            // one file was written.
            if (infile > 0) {
                Process.Start(MekmUserSettings.UserSettings.LastDocumentCopyPath);
            }
        }

        #endregion //CopyButton

        #region OpenButton
        /// <summary>
        /// Opens every selected document, asking first when more than five are selected.
        /// allreadyOpened records the names extracted in this run, so a second document with the
        /// same file name is extracted with Overwrite false. Adding its name again then throws
        /// ArgumentException, which is ignored.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            Dictionary<string,string> allreadyOpened = new Dictionary<string, string>();
            if (this.dgvDocuments.SelectedRows.Count > 5)
            {
                 if (frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.Documents, string.Format(base.Translate("ReallyOpenXFiles", "Wollen Sie wirklich {0} Dokumente öffnen?"),this.dgvDocuments.SelectedRows.Count.ToString())) != DialogResult.Yes) {
                    return;
                 }
            }

            foreach (DataGridViewRow row in this.dgvDocuments.SelectedRows)
            {
                string name = row.Cells[this.colDocument.Index].Value.ToString();
                if (this.OpenDocument(row, !allreadyOpened.ContainsKey(name)))
                {
                    try
                    {
                        allreadyOpened.Add(name, name);
                    } catch(ArgumentException) {
                        
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the document into a file named after it and starts that file through the shell.
        /// It returns true when the row was handled; a deleted row in local admin mode counts as
        /// handled without opening. A missing open right shows a message and returns false. A null
        /// result from UnZipArray shows the uncompress error, while an empty result returns false
        /// silently. The cursor ends as Default.
        /// </summary>
        internal bool OpenDocument(DataGridViewRow row, bool Overwrite)
        {
            if (this.localAdminMode && this.colDeleted != null && (bool)row.Cells[this.colDeleted.Index].Value) {
                return true;
            }

            if (!this.mayOpen)
            {
                frmInfoBox.ShowDialog(this,
                    CommonTranslations.Documents,
                    base.Translate("NoOpenRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu öffnen"),
                    frmInfoBox.InfoIcons.Hand);
                return false;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Guid docID = (Guid)row.Cells[this.colDocumentID.Index].Value;

                string name = row.Cells[this.colDocument.Index].Value.ToString();
                string filepath = this.Database.ZipDocuments.UnZipArray(this, Doc.GetDocument(docID), name, Overwrite, true);
                if (!string.IsNullOrEmpty(filepath))
                {
                    Process.Start(filepath);
                    return true;
                }
                else
                {
                    if(filepath != "")
                        frmErrorBox.ShowDialog(this, ErrorNums.CreateFileFailed, CommonTranslations.Documents, base.Translate("UncompressError", "Fehler beim Entpacken der Datei!"));
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.CreateFileFailed, CommonTranslations.Documents, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return false;
        }
        /// <summary>
        /// Edits only when exactly one row is selected; SetSoftwareRights keeps the button disabled
        /// in every other case.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvDocuments.SelectedRows.Count == 1)
            {
                this.EditDocument(this.dgvDocuments.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Opens the document dialog for one row and saves its name, type and description. The
        /// parent ID comes from SelectedParentID, so it is Guid.Empty unless exactly one row is
        /// selected. The parent's name and icon are looked up on every loop pass; a failed lookup
        /// is swallowed and leaves them empty. A Retry result reopens the dialog with the values
        /// the user entered. OK saves and reloads with this document selected.
        /// </summary>
        private void EditDocument(DataGridViewRow row)
        {
            if (!this.mayEdit)
            {
                frmInfoBox.ShowDialog(this,
                    CommonTranslations.Documents,
                    base.Translate("NoEditRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumentenbeschreibungen zu ändern"),
                    frmInfoBox.InfoIcons.Hand);
                return;
            }

            Guid docID = (Guid)row.Cells[this.colDocumentID.Index].Value;
            string name = row.Cells[this.colDocument.Index].Value.ToString();
            Guid guidPath = Guid.Empty;
            string type = row.Cells[this.colType.Index].Value.ToString();
            // The hidden size cells must hold int values, or these casts throw.
            int filesize = (int)row.Cells[this.colFileSize.Index].Value;
            int compressedSize = (int)row.Cells[this.colFileSizeCompressed.Index].Value;
            string description = row.Cells[this.colDescription.Index].Value.ToString();

            Guid elementID = SelectedParentID ?? Guid.Empty;

            bool retry;
            do {
            retry = false;
            string parentName = "";
            Guid parentGuid = Guid.Empty;
            bool ok2Open = this.mayOpen;


            switch (this.TreeType) {
                case TreeTypes.ModulesTree:
                    try {
                        DataSetMekm3.ModulesRow mr = this.Database.dsMekm3.Modules.FindByModulID(elementID);
                        parentGuid = mr.Icon;
                        parentName = mr.Name;
                    } catch { }
                    break;

        
                case TreeTypes.UsersTree:
                    try {
                        DataSetMekm3.UsersRow ur = this.Database.dsMekm3.Users.FindByUserID(elementID);
                        parentGuid = ur.XIcon;
                        parentName = ur.XName;
                        // For the user trees, opening from the dialog also needs service mode to
                        // be off and MekmCrypt.K to be set. This is the same rule
                        // SetSoftwareRights applies to the open button.
                        ok2Open = this.mayOpen && !ServiceMode.Active && ElviLix.MekmCrypt.K != null;
                    } catch { }
                    break;

                case TreeTypes.SwUsersTree:
                    try
                    {
                        DataSetMekm3.UsersRow ur = this.Database.dsMekm3.Users.FindByUserID(elementID);
                        parentGuid = ur.XIcon;
                        parentName = ur.XName;
                        ok2Open = this.mayOpen && !ServiceMode.Active && ElviLix.MekmCrypt.K != null;
                    } catch { }
                    break;

                case TreeTypes.BatteryTree:
                    try {
                        DataSetMekm3.UsersRow ur = this.Database.dsMekm3.Users.FindByUserID(elementID);
                        parentGuid = ur.Icon;
                        parentName = ur.Lastname;
                    } catch { }
                    break;
                case TreeTypes.Invoice:
                    // Invoices have no parent row to look up, so the formatted text of the element
                    // cell is used, with no icon.
                    parentName = row.Cells[this.colElementID.Index].FormattedValue?.ToString() ?? "";
                    break;

                default:
                    throw new Exception("unsupported TreeType");
            }
            using (frmDocument frm = new frmDocument(docID, ok2Open, this.Database, this.Doc.GetDocumentTypes(),this.Database.Icons.GetIconFromListOrDB(parentGuid), parentName, name, guidPath, type, filesize, compressedSize, description, this.TreeType == TreeTypes.UsersTree || this.TreeType == TreeTypes.SwUsersTree)) {
                switch (frm.ShowDialog(this)) {
                    case DialogResult.OK:
                        this.Doc.EditDocument(docID, elementID, frm.DocumentName, Guid.Empty, frm.DocumentType, frm.Description, MekmDt.ActualUser);
                        this.lastFormattedRowIndex = -1;
                        this.LoadAdmins();
                        this.FillDocuments(docID);
                        break;

                    case DialogResult.Retry:
                        name = frm.DocumentName;
                        type = frm.DocumentType;
                        description = frm.Description;
                        retry = true;
                        break;
                }
            }
            } while (retry);
        }

        /// <summary>
        /// A selection made by the user stops a running search and makes the newly selected row the
        /// search start. The search sets supressSearchReset while it selects its own hits, so those
        /// keep the search state. The per-row rights are recomputed afterwards.
        /// </summary>
        private void dgvDocuments_SelectionChanged(object sender, EventArgs e)
        {
            #region Lupenrest löschen
         if (!this.supressSearchReset) {
               this.searchRunning = false;
                    this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = true;
                if ((this.dgvDocuments.SelectedRows.Count > 0)) {
                     this.start = this.dgvDocuments.SelectedRows[0].Index;
                }

               this.hits = false;
               this.first = true;
               Console.WriteLine("start=" + this.start.ToString());
           }
           #endregion //Lupenrest löschen

            SetSoftwareRights();
            #region Pub
            // In local admin mode, if every selected row has Tag true (set by CellFormatting on
            // deleted rows), copy, delete and open are disabled. One undeleted row leaves them as
            // SetSoftwareRights set them. Only rows formatted at least once carry the Tag.
            if (this.localAdminMode) {
                bool ok = false;
                foreach (DataGridViewRow r in this.dgvDocuments.SelectedRows) {
                    if (r.Tag == null || !(bool)r.Tag) {
                        ok = true;
                        break;
                    }
                }
                if ((!ok)) {
                    this.btnCopy.Enabled = this.btnDelete.Enabled = this.btnOpen.Enabled = false;
            }
            }
           #endregion

            SelectionChanged?.Invoke(this,EventArgs.Empty);
        }

        #endregion //OpenButton

        #region ContextMenu
        /// <summary>
        /// Copies the enabled state of the delete, copy and open buttons onto their menu items each
        /// time the menu opens.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.mnuDelete.Enabled = this.btnDelete.Enabled;
            this.mnuCopy.Enabled = this.btnCopy.Enabled;
            this.mnuOpen.Enabled = this.btnOpen.Enabled;
        }

        #endregion //ContextMenu

        #region Filter

        /// <summary>
        /// Appends each distinct, non-blank type of undeleted documents that is not yet listed;
        /// entries are never removed. The connection is opened only if it was not open, and closed
        /// afterwards only if it was Closed before, so a connection that was already open stays
        /// open.
        /// </summary>
        private void ddFilter_DropDownOpend(object sender, EventArgs e)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT Type FROM Documents WHERE (Deleted = 'false') GROUP BY Type ORDER BY Type", this.Database.Connection)) {
                System.Data.ConnectionState oldState = this.Database.Connection.State;
                if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) {
                    this.Database.Connection.Open();
                }

                try {
                    bool Changed = false;
                    using (SqlDataReader dr = cmd.ExecuteReader()) {
                        while ((dr.Read())) {
                            string newFilter = dr.GetSqlString(0).ToString();
                            if ((newFilter.Trim() != "" && (!this.ddFilter.Items.Contains(newFilter)))) {
                                this.ddFilter.Items.Add(newFilter);
                                Changed = true;
                            }
                        }
                    }

                    if (Changed) {
                        this.AutoSizeFilter();
                    }
                } finally {
                    if (oldState == System.Data.ConnectionState.Closed) {
                            this.Database.Connection.Close();
                        }
                }
            }
        }

        /// <summary>
        /// Reloads on a filter change, but not during Init, where Initialized is still false when
        /// index 0 is set.
        /// </summary>
        private void ddFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.Initialized)) {
                 this.RefreshData(true);
             }
        }

        #endregion //Filter

        #region Doppelklick auf Zelle
        /// <summary>
        /// Header and row-header clicks have negative indices and are ignored. On the element
        /// column, it raises Goto and, unless a handler set Done, moves the main view to the
        /// parent's properties; invoices go to the module tree's Invoice tab.
        /// </summary>
        private void dgvDocuments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex < 0 || 0 > e.RowIndex)) {
                return;
            }
            if ((e.ColumnIndex == this.colElementID.Index)) {
                Guid ID = (Guid)this.dgvDocuments.Rows[e.RowIndex].Cells[this.colParentID.Index].Value;

                var args = new GotoEventArgs(ID);

                Goto?.Invoke(this, args);
                if (!args.Done) {
                    switch (this.TreeType) {
                        case TreeTypes.ModulesTree:
                            Main.Goto(ctrlMain.MainTrees.Modules,ID,ctrlMain.SubTabs.Properties);
                            break;

                        case TreeTypes.UsersTree:
                            Main.Goto(ctrlMain.MainTrees.Users, ID, ctrlMain.SubTabs.Properties);
                            break;

                        case TreeTypes.SwUsersTree:
                            Main.Goto(ctrlMain.MainTrees.SwRights, ID, ctrlMain.SubTabs.Properties);
                            break;


                        case TreeTypes.BatteryTree:
                            Main.Goto(ctrlMain.MainTrees.Batteries,ID,ctrlMain.SubTabs.Properties);
                            break;
                        case TreeTypes.Invoice:
                            Main.Goto(ctrlMain.MainTrees.Modules, ID, ctrlMain.SubTabs.Invoice);
                            break;
                    }
                }
            } else if ((e.ColumnIndex == this.colDocument.Index)) {
                // On the file column, opening wins over editing. The user trees also need service
                // mode off and MekmCrypt.K set before they open a document.
                switch (this.TreeType) {
                    case TreeTypes.UsersTree:
                    case TreeTypes.SwUsersTree:
                        if (this.mayOpen && !ServiceMode.Active && ElviLix.MekmCrypt.K != null) {
                            this.OpenDocument(this.dgvDocuments.Rows[e.RowIndex],true);
                        } else {
                            if (this.mayEdit) {
                                this.EditDocument(this.dgvDocuments.Rows[e.RowIndex]);
                            }
                        }
                        break;

                    default:
                        if (this.mayOpen) {
                            this.OpenDocument(this.dgvDocuments.Rows[e.RowIndex],true);
                        } else {
                            if (this.mayEdit) {
                                this.EditDocument(this.dgvDocuments.Rows[e.RowIndex]);
                            }
                        }
                        break;
                }
            } else {
                // On all other columns, editing wins; a document is opened only when the user may
                // not edit but may open.
                switch (this.TreeType) {
                    case TreeTypes.UsersTree:
                    case TreeTypes.SwUsersTree:
                        if (!this.mayEdit && this.mayOpen && !ServiceMode.Active && ElviLix.MekmCrypt.K != null) {
                            this.OpenDocument(this.dgvDocuments.Rows[e.RowIndex],true);
                        } else {
                            if (this.mayEdit) {
                                this.EditDocument(this.dgvDocuments.Rows[e.RowIndex]);
                            }
                        }
                        break;

                    default:
                        if (!this.mayEdit && this.mayOpen) {
                            this.OpenDocument(this.dgvDocuments.Rows[e.RowIndex],true);
                        } else {
                            if (this.mayEdit) {
                                this.EditDocument(this.dgvDocuments.Rows[e.RowIndex]);
                            }
                        }
                        break;
                }
            }
        }
        #endregion //Doppelklick auf Zelle

        #region CellFormatting
        /// <summary>
        /// Colours deleted rows and formats the Date column. The deleted check runs once per row
        /// change rather than once per cell, so the cells of one row formatted in sequence skip the
        /// repeated lookup. A deleted row gets a light red background, a dark red selection and Tag
        /// true for dgvDocuments_SelectionChanged.
        /// </summary>
        private void dgvDocuments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.localAdminMode && this.colDeleted!= null) {
                if (this.lastFormattedRowIndex != e.RowIndex) {
                    this.lastFormattedRowIndex = e.RowIndex;
                    DataGridViewRow row = this.dgvDocuments.Rows[e.RowIndex];
                    if ((bool)row.Cells[colDeleted.Index].Value) {
                        row.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                        row.DefaultCellStyle.SelectionBackColor = Color.DarkRed;
                        row.Tag = true;
                    }
                }
            }
            if (this.colDate != null) {
                if (e.ColumnIndex == this.colDate.Index) {
                    // Date cells without a DateTime, or holding Globals.NullDate, show empty.
                    // Other dates go through ToLocalTime, which treats a value of unspecified kind
                    // as UTC, and are shown as short date plus long time.
                    if ((e.Value == null || e.Value.GetType() != typeof(DateTime))) {
                        e.Value = "";
                    }
                    else {
                        DateTime dt = (DateTime)e.Value;
                        if (dt == Globals.NullDate) {
                            e.Value = "";
                        }
                        else
                        {
                            dt = dt.ToLocalTime();
                            e.Value = dt.ToShortDateString() + " " + dt.ToLongTimeString();
                        }
                    }
                    e.FormattingApplied = true;
                }
            }
        }
        #endregion //CellFormatting



        #region SoftwareRight
        /// <summary>
        /// Recomputes the view and add rights for the tree selection, then the per-row rights. A
        /// null user or an admin may view and add everything. Otherwise mayViewAll needs the view
        /// right in all SelectedScopes and mayViewPart in at least one, while mayAdd needs the
        /// add/edit right in all of them. The user trees also need MekmCrypt.K set to enable
        /// adding.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if ((this.actualSoftwareUser != softwareUser))            {
                this.actualSoftwareUser = softwareUser;
            }
            if ((this.actualSoftwareUser == null || this.actualSoftwareUser.IsAdmin))
            {
                this.mayViewAll = true;
                this.mayViewPart = true;
                this.mayAdd = true;
            }
            else {
                this.mayViewAll = this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightView, this.SelectedScopes);
                this.mayViewPart = this.mayViewAll || this.actualSoftwareUser.HasScopeRightForOneScope(this.SwRightView, this.SelectedScopes);
                this.mayAdd = this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightAddEdit, this.SelectedScopes);
            }

            switch (this.TreeType) {
                case TreeTypes.UsersTree:
                case TreeTypes.SwUsersTree:
                    this.btnAdd.Enabled = this.mayAdd && (ElviLix.MekmCrypt.K != null);
                    break;
                default:
                    this.btnAdd.Enabled = this.mayAdd;
                    break;
            }

            this.SetSoftwareRights();
        }

        /// <summary>
        /// Recomputes open, edit and delete from the selected rows and enables the buttons to
        /// match. Edit always needs exactly one row, and no selection allows nothing. For a
        /// non-admin with one selected scope, that scope is checked. With several, the scopes
        /// linked to each selected row's parent are collected from ModulLinks or UserLinks,
        /// undeleted links only, and the right is needed in all of them.
        /// </summary>
        private void SetSoftwareRights()
        {
            if (this.actualSoftwareUser == null || this.actualSoftwareUser.IsAdmin)
            {
                this.mayOpen = this.dgvDocuments.SelectedRows.Count > 0;
                this.mayEdit = this.dgvDocuments.SelectedRows.Count == 1;
                this.mayDelete = this.dgvDocuments.SelectedRows.Count > 0;
            }
            else
            {
                if (this.dgvDocuments.SelectedRows.Count == 0)
                {
                    this.mayOpen = false;
                    this.mayEdit = false;
                    this.mayDelete = false;
                } else if (this.SelectedScopes.Count == 1) {
                    this.mayOpen = this.dgvDocuments.SelectedRows.Count > 0 &&
                        this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightOpen, this.SelectedScopes);
                    this.mayEdit = this.dgvDocuments.SelectedRows.Count == 1 &&
                        this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightAddEdit, this.SelectedScopes);
                    this.mayDelete = this.dgvDocuments.SelectedRows.Count > 0 &&
                        this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightDelete, this.SelectedScopes);
                }
                else
                {
                    // Example: two selected rows whose parents link to scopes A and B, and to A
                    // again, give scopes [A, B], so the user needs the right in both.
                    List<Guid> scopes = new List<Guid>();
                    foreach (DataGridViewRow r in this.dgvDocuments.SelectedRows) {
                        Guid parentID = (Guid)r.Cells[this.colParentID.Index].Value;
                        switch (this.TreeType) {
                            case TreeTypes.ModulesTree:
                            case TreeTypes.Invoice:

                                foreach (System.Data.DataRow dr in this.Database.dsMekm3.ModulLinks.Select("ModulID='" + parentID.ToString() + "' AND Deleted='false'")) {
                                    DataSetMekm3.ModulLinksRow ul = (DataSetMekm3.ModulLinksRow)dr;
                                    if (!scopes.Contains(ul.Scope)) {
                                        scopes.Add(ul.Scope);
                                    }
                                }
                                break;

                            case TreeTypes.UsersTree:
                            case TreeTypes.BatteryTree:
                            case TreeTypes.SwUsersTree:
                                foreach (DataSetMekm3.UserLinksRow ul in this.Database.dsMekm3.UserLinks.Select("UserID='" + parentID.ToString() + "' AND Deleted='false'")) {
                                    if ((!scopes.Contains(ul.Scope))) {
                                        scopes.Add(ul.Scope);
                                    }
                                }
                                break;

                            default:
                                throw new Exception("unsoported TreeType");
                        }
                    }

                    this.mayOpen = this.dgvDocuments.SelectedRows.Count > 0 &&
                        this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightOpen, scopes);
                    this.mayEdit = this.dgvDocuments.SelectedRows.Count == 1 &&
                        this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightAddEdit, scopes);
                    this.mayDelete = this.dgvDocuments.SelectedRows.Count > 0 &&
                        this.actualSoftwareUser.HasScopeRightForAllScopes(this.SwRightDelete, scopes);
                }
            }

            this.btnEdit.Enabled = this.mayEdit;
            // The user trees also need service mode off and MekmCrypt.K set to enable open and
            // copy.
            switch (this.TreeType) {
                case TreeTypes.UsersTree:
                case TreeTypes.SwUsersTree:
                    this.btnOpen.Enabled = this.mayOpen && !ServiceMode.Active && ElviLix.MekmCrypt.K != null;
                    this.btnCopy.Enabled = this.mayOpen && !ServiceMode.Active && ElviLix.MekmCrypt.K != null;
                    break;
                default:
                    this.btnOpen.Enabled = this.mayOpen;
                    this.btnCopy.Enabled = this.mayOpen;
                    break;
            }
            this.btnDelete.Enabled = this.mayDelete;
        }

        #endregion // SoftwareRight

        #region ColumnHeadersSort

        /// <summary>
        /// Sorts the data view for the two lookup columns, which use Programmatic sort mode, by a
        /// name field instead of the stored Guid. If the sort already starts with the key, every
        /// ASC in the sort string becomes DESC, or the reverse. An empty sort becomes key ASC. Any
        /// other sort keeps its first field as a secondary key, ascending. Example: Date DESC
        /// becomes ParentName ASC, Date ASC, and the next click gives ParentName DESC, Date DESC.
        /// </summary>
        private void dgvDocuments_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex == this.colElementID.Index))
            {
                if (this.dtDocumentsList.DefaultView.Sort.StartsWith(this.IDColumnName))
                {
                    if (this.dtDocumentsList.DefaultView.Sort.StartsWith(this.IDColumnName + " ASC"))
                    {
                        this.dtDocumentsList.DefaultView.Sort = this.dtDocumentsList.DefaultView.Sort.Replace("ASC", "DESC");
                    }
                    else
                    {
                        this.dtDocumentsList.DefaultView.Sort = this.dtDocumentsList.DefaultView.Sort.Replace("DESC", "ASC");
                    }
                }
                else if (this.dtDocumentsList.DefaultView.Sort == "")
                {
                    this.dtDocumentsList.DefaultView.Sort = this.IDColumnName + " ASC";
                }
                else
                {
                    string temp = this.dtDocumentsList.DefaultView.Sort.Split(' ')[0];
                    this.dtDocumentsList.DefaultView.Sort = this.IDColumnName + " ASC, " + temp + " ASC";
                }
                // The glyph follows the last direction in the sort string, which after the
                // replacement above matches the key's direction.
                if (this.dtDocumentsList.DefaultView.Sort.EndsWith(" ASC"))
                {
                    this.colElementID.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                }
                else
                {
                    this.colElementID.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                }
            }
            else if (this.colOwner != null && (e.ColumnIndex == this.colOwner.Index))
            {
                if (this.dtDocumentsList.DefaultView.Sort.StartsWith("OwnerName"))
                {
                    if (this.dtDocumentsList.DefaultView.Sort.StartsWith("OwnerName ASC"))
                    {
                        this.dtDocumentsList.DefaultView.Sort = this.dtDocumentsList.DefaultView.Sort.Replace("ASC", "DESC");
                    }
                    else
                    {
                        this.dtDocumentsList.DefaultView.Sort = this.dtDocumentsList.DefaultView.Sort.Replace("DESC", "ASC");
                    }
                }
                else if (this.dtDocumentsList.DefaultView.Sort == "")
                {
                    this.dtDocumentsList.DefaultView.Sort = "OwnerName ASC";
                }
                else
                {
                    string temp = this.dtDocumentsList.DefaultView.Sort.Split(' ')[0];
                    this.dtDocumentsList.DefaultView.Sort = "OwnerName ASC, " + temp + " ASC";
                }
                if (this.dtDocumentsList.DefaultView.Sort.EndsWith(" ASC"))
                {
                    this.colOwner.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                }
                else
                {
                    this.colOwner.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                }
            }
        }

        #endregion // ColumnHeadersSort

        #region Anrede Toggle
        /// <summary>
        /// Switches UserSortMode between XFirstNameLastName and XLastNameFirstName. From the
        /// initial XName, it picks XFirstNameLastName when the frmUsers_LastnameFirstname setting
        /// is true, otherwise XLastNameFirstName. The owner column always follows the new mode; the
        /// element column follows only for the user trees, whose text comes from the users table.
        /// Both are repainted.
        /// </summary>
        private void btnToggleFirstnameLastname_Click(object sender, EventArgs e)
        {
            bool clearSortOrder = false;

            switch (this.TreeType)
            {
                case TreeTypes.UsersTree:
                case TreeTypes.SwUsersTree:
                    clearSortOrder = true;
                    break;
                default:
                    break;
            }



            switch (this.UserSortMode)
            {
                case "XFirstNameLastName":
                    this.UserSortMode = "XLastNameFirstName";
                    if (clearSortOrder)
                    {
                        this.colElementID.DataTableExternal_PropertyName_Text = this.UserSortMode = "XLastNameFirstName";
                    }
                    break;

                case "XLastNameFirstName":
                    this.UserSortMode = "XFirstNameLastName";
                    if (clearSortOrder)
                    {
                        this.colElementID.DataTableExternal_PropertyName_Text = this.UserSortMode = "XFirstNameLastName";
                    }
                    break;

                default:
                    if (MekmUserSettings.UserSettings.frmUsers_LastnameFirstname)
                    {
                        this.UserSortMode = "XFirstNameLastName";
                        if (clearSortOrder)
                        {
                            this.colElementID.DataTableExternal_PropertyName_Text = this.UserSortMode = "XFirstNameLastName";
                        }
                    }
                    else
                    {
                        this.UserSortMode = "XLastNameFirstName";
                        if (clearSortOrder)
                        {
                            this.colElementID.DataTableExternal_PropertyName_Text = this.UserSortMode = "XLastNameFirstName";
                        }
                    }
                    break;
            }
            if (this.colOwner != null)
            {
                this.colOwner.DataTableExternal_PropertyName_Text = this.UserSortMode;
                this.dgvDocuments.InvalidateColumn(this.colOwner.Index);
            }
            if (clearSortOrder)
            {
                this.dgvDocuments.InvalidateColumn(this.colElementID.Index);
            }
        }



        #endregion //Anrede Toggle

        #region Search
        /// <summary>
        /// Search state: the lower-cased text and match type from the last dialog. first stays true
        /// until the first step of a run has passed without ending it.
        /// </summary>
        private string searchString = "";
        private string searchValue = "";
        private frmGetSearchValue.SearchTypes  searchType = frmGetSearchValue.SearchTypes.StartsWith;
        private bool first = true;
        /// <summary>
        /// Asks for a new search, prefilled with the last text, and searches forward from the
        /// selected row, or from row 0. hits and first are reset so the run counts as new.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            if ((this.dgvDocuments.Rows.Count == 0))
            {
                return;
            }
            using (frmGetSearchValue Search = new frmGetSearchValue(DialogTranslations.SearchDocument, this.searchString,frmGetSearchValue.SearchOrigins.Documents)) {
                if (Search.ShowDialog(this as IWin32Window) == DialogResult.OK) {
                    this.searchString = Search.SearchString.ToLower();
                    this.searchType = Search.SearchType;
                    this.searchValue = Search.SearchValue;
                    this.first = true;
                    if ((this.dgvDocuments.SelectedRows.Count > 0)) {
                        this.start = this.dgvDocuments.SelectedRows[0].Index;
                    } else {
                        this.start = 0;
                    }
                    Console.WriteLine("start=" + this.start.ToString());
                    this.hits = false;
                    await SearchNext();
                }
            }
        }

        /// <summary>
        /// Tests one row's file name and description, both lower-cased, against the lower-cased
        /// search text; a match in either is enough. Example: Contains with text inv matches a file
        /// named Invoice.pdf.
        /// </summary>
        private bool Compare(int index)
        {
            DataGridViewRow r = this.dgvDocuments.Rows[index];
            string fn = r.Cells[this.colDocument.Index].Value.ToString().ToLower();
            string desc = r.Cells[this.colDescription.Index].Value.ToString().ToLower();

            switch (this.searchType)
            {
                case frmGetSearchValue.SearchTypes.StartsWith:
                    return fn.StartsWith(this.searchString) || desc.StartsWith(this.searchString);
                case frmGetSearchValue.SearchTypes.EndsWith:
                    return fn.EndsWith(this.searchString)|| desc.EndsWith(this.searchString);
                case frmGetSearchValue.SearchTypes.Contains:
                    return fn.Contains(this.searchString) || desc.Contains(this.searchString);
                case frmGetSearchValue.SearchTypes.Match:
                    return fn.Equals(this.searchString) || desc.Equals(this.searchString);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Scrolls only as far as needed and ignores out-of-range indexes. Example: top row 10, 15
        /// rows shown and row 30 wanted gives 30 &gt;= 25, so the top becomes 30 - 15 + 1 = 16 and
        /// row 30 is the last row displayed.
        /// </summary>
        private void EnsureVisibleRow(int rowToShow)
        {
            if ((0 <= rowToShow && rowToShow < this.dgvDocuments.RowCount))
            {
                int countVisible = this.dgvDocuments.DisplayedRowCount(false);
                int firstVisible = this.dgvDocuments.FirstDisplayedScrollingRowIndex;
                if ((rowToShow < firstVisible))
                {
                    this.dgvDocuments.FirstDisplayedScrollingRowIndex = rowToShow;
                }
                else if ((rowToShow >= firstVisible + countVisible))
                {
                    this.dgvDocuments.FirstDisplayedScrollingRowIndex = rowToShow - countVisible + 1;
                }
            }
        }
        /// <summary>
        /// start is the row where the current search run began, and hits tells whether the run
        /// found anything. supressSearchReset stops dgvDocuments_SelectionChanged from resetting
        /// them while the search selects a hit.
        /// </summary>
        private int start;
        private bool hits;
        private bool supressSearchReset;
        private async void btnSearchPrev_Click(object sender, EventArgs e)
        {
            await SearchPrev();
        }

        /// <summary>
        /// Steps backward from the selected row, wrapping from row 0 to the last row; with no
        /// selection it begins at the last row. A match is selected unless it is the start row
        /// after an earlier hit. Reaching start again after the first step ends the run with a
        /// finished or not-found message and resets hits and first.
        /// </summary>
        private async Task SearchPrev()
        {
            this.searchRunning = true;
            this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = false;

            Cursor.Current = Cursors.WaitCursor;

            int pos = this.dgvDocuments.Rows.Count;
            if ((this.dgvDocuments.SelectedRows.Count > 0))
            {
                pos = this.dgvDocuments.SelectedRows[0].Index;
            }

            int count = 0;
            do
            {
                pos -= 1;
                if ((pos < 0))
                    pos = this.dgvDocuments.Rows.Count - 1;

                // Both operands of | are evaluated. A match on the start row is accepted only
                // while no hit has been found in this run.
                if (Compare(pos) && (pos != this.start | !this.hits))
                {
                    this.hits = true;
                    this.supressSearchReset = true;
                    this.dgvDocuments.ClearSelection();
                    this.dgvDocuments.Rows[pos].Selected = true;
                    this.EnsureVisibleRow(pos);
                    this.supressSearchReset = false;

                    this.btnSearchPrev.Visible = this.btnSearchNext.Visible = this.btnSearchExit.Visible = true;
                    this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = true;
                    this.searchRunning = false;
                    Cursor.Current = Cursors.Default;
                    break;
                }
                else if ((!this.first && pos == this.start))
                {
                    this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = true;
                    this.searchRunning = false;
                     if (this.hits) {
                        frmInfoBox.ShowDialog(this,"Mobile Easykey Manager",DialogTranslations.SearchFinished);
                        if ((this.dgvDocuments.SelectedRows.Count > 0)) {
                            // After a finished run, the next run starts from the row selected
                            // last.
                            this.start = this.dgvDocuments.SelectedRows[0].Index;
                        }

                        Console.WriteLine("start=" + this.start.ToString());
                    }
                    else {
                        frmInfoBox.ShowDialog(this,"Mobile Easykey Manager",DialogTranslations.SearchNotFound);
                    }

                    this.hits = false;
                    this.first = true;
                    break;
                }
                else
                {
                    this.first = false;
                }

                count += 1;
                if ((count > 100))
                {
                    count = 0;
                    // Yields to the message loop so clicks such as the exit button can arrive
                    // mid-search. The await resumes on the UI thread through the WinForms
                    // synchronization context, and the wait cursor is set again.
                    await Task.Delay(1);
                    Cursor.Current = Cursors.WaitCursor;
                }
            } while (this.searchRunning);
        }

        private async void btnSearchNext_Click(object sender, EventArgs e)
        {
            await SearchNext();
        }

        /// <summary>
        /// Same walk as SearchPrev, but forward and wrapping from the last row to 0; with no
        /// selection it begins at row 0. Example on 5 rows with start 2 and a match only at row 4:
        /// the first run selects row 4. The next run steps 0, 1, 2 and stops at start with the
        /// finished message.
        /// </summary>
        private async Task SearchNext()
        {
            this.searchRunning = true;
            this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            int pos = -1;
            if ((this.dgvDocuments.SelectedRows.Count > 0))
            {
                pos = this.dgvDocuments.SelectedRows[0].Index;
            }

            int count = 0;
            do
            {
                pos += 1;
                 if (pos >= this.dgvDocuments.Rows.Count) {
                        pos = 0;
                 }

                if (Compare(pos))
                {
                    if (pos != this.start | !this.hits)
                    {
                        this.hits = true;
                        this.supressSearchReset = true;
                        this.dgvDocuments.ClearSelection();
                        this.dgvDocuments.Rows[pos].Selected = true;
                        this.EnsureVisibleRow(pos);
                        this.supressSearchReset = false;

                        this.btnSearchPrev.Visible = this.btnSearchNext.Visible = this.btnSearchExit.Visible = true;
                        this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = true;
                        this.searchRunning = false;
                        Cursor.Current = Cursors.Default;
                        break;
                    }
                }
              
                // The first step is exempt from this end check. In a one-row grid, the first step
                // lands on start again and is still compared before the run ends.
                if ((!this.first && pos == this.start))
                {
                    this.btnSearchPrev.Enabled = this.btnSearchNext.Enabled = this.btnSearch.Enabled = true;
                    this.searchRunning = false;
                     if (this.hits) {
                        frmInfoBox.ShowDialog(this,"Mobile Easykey Manager",DialogTranslations.SearchFinished);
                        if ((this.dgvDocuments.SelectedRows.Count > 0)) {
                            this.start = this.dgvDocuments.SelectedRows[0].Index;
                        }

                        Console.WriteLine("start=" + this.start.ToString());
                    }
                    else {
                        frmInfoBox.ShowDialog(this,"Mobile Easykey Manager",DialogTranslations.SearchNotFound);
                    }

                    this.hits = false;
                    this.first = true;
                    break;
                }
                else
                {
                    this.first = false;
                }
                count += 1;
                if ((count > 100))
                {
                    count = 0;
                    await Task.Delay(1);
                    Cursor.Current = Cursors.WaitCursor;
                }
            } while (this.searchRunning);
        }

        /// <summary>
        /// Ends search mode. Clearing searchRunning stops a running loop at its next check; the
        /// navigation buttons are hidden and the search button is re-enabled. RefreshData and
        /// Deactivating call it with null arguments.
        /// </summary>
        private void btnSearchExit_Click(object sender, EventArgs e)
        {
            this.searchRunning = false;
            this.btnSearchPrev.Visible = this.btnSearchNext.Visible = this.btnSearchExit.Visible = false;
            this.btnSearch.Enabled = true;
        }

        #endregion //Search

        #endregion //Metoden

    }
}
