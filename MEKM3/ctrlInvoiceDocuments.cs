/*
 * Shows, in a grid, the documents attached to one invoice element, and lets the user add, delete,
 * edit, copy and open them. Changes are buffered in dtDocumentsList, with the compressed bytes of
 * new files kept in UnsavedDocuments, and nothing reaches the database until a caller invokes
 * Save. The constructor builds the grid columns. Show then binds the table, restores the saved
 * layout and loads the rows through MekmDoc. SetRights can switch between the grid page and the
 * no-rights page, and loads the rows if Show did not. CellFormatting tags deleted rows, and
 * SelectionChanged, ServiceMode_ActiveChanged and contextMenu_Opening use those tags, the rights
 * flags, service mode and MekmCrypt.K to enable the buttons and menu items.
 */
using ElviLix;
using ValsaRa;
using MekmDocuments;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using NorbeVex;

namespace MEKM3
{
    public partial class ctrlInvoiceDocuments : TransUserControl
    {
        /// <summary>
        /// Display name handed to the document dialog; the constructor sets it to the translated
        /// invoice caption.
        /// </summary>
        public string ElementName;
        

        /// <summary>
        /// Set by Show; the column builders check it for null, and in the constructor it is still
        /// null.
        /// </summary>
        Mekm3Sql Database;
        /// <summary>
        /// MekmDoc created in Show over Database.Connection and disposed in the Disposed handler;
        /// it loads, fetches and lists document types for this control.
        /// </summary>
        MekmDoc Doc;
        /// <summary>
        /// Set once the rows have been loaded, so that Show and SetRights never fill
        /// dtDocumentsList twice.
        /// </summary>
        bool DocLoaded;
        DataSetDg.DgSwAdminDataTable SwAdmins;
        /// <summary>
        /// Set in the constructor only outside pretranslate mode. It decides whether deleted
        /// documents are loaded and shown with the extra deleted columns.
        /// </summary>
        bool localAdminMode;
        Guid ElementID;

        /// <summary>
        /// The column references are used by index to read cell values; colOwner and colDelUser
        /// stay null when the software-rights condition in AddColumns or AddDeletedColumns fails,
        /// and the deleted columns stay null outside admin mode.
        /// </summary>
        DataGridViewTextBoxColumn colDocumentID;
        RwDataGridViewImageTextListColumn<Guid> colOwner;
        DataGridViewTextBoxColumn colDate;
        DataGridViewTextBoxColumn colType;
        RwDataGridViewFileColumn colDocument;
        DataGridViewTextBoxColumn colFileSize;
        DataGridViewTextBoxColumn colFileSizeCompressed;
        DataGridViewTextBoxColumn colDescription;
        DataGridViewTextBoxColumn colDeleted;
        DataGridViewTextBoxColumn colDelTime;
        RwDataGridViewImageTextListColumn<Guid> colDelUser;
        DataGridViewTextBoxColumn colDummy;



        /// <summary>
        /// Bound to dgvDocuments in Show; its DataRowState values are what Changed reports and Save
        /// writes back.
        /// </summary>
        DataSetDocuments.DocumentsListDataTable dtDocumentsList = new DataSetDocuments.DocumentsListDataTable();
        DateTime LastUpdate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Compressed bytes of documents added since the last load, keyed by DocumentID. Open, copy
        /// and edit read from here before asking the database, and delete drops the entry.
        /// </summary>
        Dictionary<Guid, byte[]> UnsavedDocuments = new Dictionary<Guid, byte[]>();

        /// <summary>
        /// Rights default to true until SetRights narrows them; Show and the handlers all read
        /// these flags.
        /// </summary>
        bool mayView = true;
        bool mayOpen = true;
        bool mayAddEdit = true;
        bool mayDelete = true;
        /// <summary>
        /// Index of the row whose deleted styling was last checked in CellFormatting; -1 forces the
        /// next formatted row to be checked again, which is why add, delete and edit reset it.
        /// </summary>
        int lastFormattedRowIndex = -1;

        /// <summary>
        /// Builds the grid columns before any data exists, so the checks on Database and SwAdmins
        /// inside the column builders see null here.
        /// </summary>
        public ctrlInvoiceDocuments()
        {
            InitializeComponent();
            Translate();

            // In pretranslate mode every column, including the deleted-document ones, is built so
            // that all headers pass through TranslateColumns; localAdminMode then stays false.
            if (MekmLanguages.PreTranslateAll)
            {
                AddColumns(true);
                AddDeletedColumns(true);
            }
            else
            {
                AddColumns(false);

                // Outside pretranslate mode the deleted columns exist only in admin mode, and
                // every later check on colDeleted relies on that.
                localAdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();
                if (localAdminMode)
                {
                    AddDeletedColumns(false);
                }
            }
            // Runs after all columns are added so that every header text is translated, including
            // the German defaults set in AddColumns.
            TranslateColumns(dgvDocuments.Columns);

            ElementName = CommonTranslations.Invoice;
        }

        /// <summary>
        /// Binds the control to one element and must run before the document actions, since Doc and
        /// Database are only set here. It styles the toolbar, binds and lays out the grid, chooses
        /// the visible page from mayView and, when viewing is allowed, loads the documents.
        /// </summary>
        public void Show(Mekm3Sql Database, DataSetDg.DgSwAdminDataTable SwAdmins, Guid ElementID)
        {
            // Both report icon classes take the user's icon height, the same height used below for
            // the grid row template.
            MEKMReport2.ReportIcons.IconHeight = MekmUserSettings.UserSettings.IconHeight;
            MEKMReport2.ResourceIcons.IconHeight = MekmUserSettings.UserSettings.IconHeight;
            Size iconSize = MekmUserSettings.UserSettings.IconSize;

            lblNoRight.Text = CommonTranslations.NoViewRight;

            this.ElementID = ElementID;
            this.Database = Database;
            // The MekmDoc is created per Show call and released in ctrlInvoiceDocuments_Disposed.
            Doc = new MekmDoc(Database.Connection);
            Disposed += ctrlInvoiceDocuments_Disposed;
            this.SwAdmins = SwAdmins;
            this.Text = CommonTranslations.Documents;

            toolStrip.Renderer = new MekmToolStripReender();
            toolStrip.ImageScalingSize = iconSize;
            btnAdd.Image = (Bitmap)NorbeVex.ToolIcons.NewElement.ToBitmap();
            // Each toolbar button reuses the text of its context-menu twin as tooltip, so both
            // read alike after translation.
            btnAdd.ToolTipText = mnuAdd.Text;
            btnCopy.Image = (Bitmap)NorbeVex.ToolIcons.Copy.ToBitmap();
            btnCopy.ToolTipText = mnuCopy.Text;
            btnDelete.Image = (Bitmap)NorbeVex.ToolIcons.Delete.ToBitmap();
            btnDelete.ToolTipText = mnuDelete.Text;
            btnOpen.Image = (Bitmap)NorbeVex.ToolIcons.Open.ToBitmap();
            btnOpen.ToolTipText = mnuOpen.Text;
            btnEdit.Image = (Bitmap)NorbeVex.ToolIcons.ButtonEdit.ToBitmap();
            btnEdit.ToolTipText = mnuEdit.Text;
            btnColumn.Image = (Bitmap)RessourceIcons.ShowColumns.ToBitmap();

            // Items 0 and 1 are fixed: "all" and "no document type". ddFilter_SelectedIndexChanged
            // relies on those two positions, and ddFilter_DropDownOpend appends real type names
            // after them.
            ddFilter.Items.Add(CommonTranslations.All);
            ddFilter.Items.Add(CommonTranslations.NoDocumentType);
            // Selecting index 0 raises SelectedIndexChanged, which clears the row filter.
            ddFilter.SelectedIndex = 0;
            ddFilter.AutoSize = false;
            AutoSizeFilter();
            lblFilter.Image = (Bitmap)RessourceIcons.Filter.ToBitmap();
            // Centres the filter box vertically against the icon height. For example, with a
            // 32-pixel icon and a 23-pixel box the top margin is (32 - 23 - 1) / 2 + 2 = 6.
            if (ddFilter.Height < iconSize.Height)
            {
                ddFilter.Margin = new Padding(0, (iconSize.Height - ddFilter.Height - 1) / 2 + 2, 0, 0);
            }
            else
            {
                ddFilter.Margin = new Padding(0, 0, 0, 0);
            }


            contextMenu.ImageScalingSize = iconSize;
            mnuAdd.Image = btnAdd.Image;
            mnuDelete.Image = btnDelete.Image;
            mnuCopy.Image = btnCopy.Image;
            mnuOpen.Image = btnOpen.Image;
            mnuEdit.Image = btnEdit.Image;

            // Rows get a fixed height of icon height plus 4, and auto-sizing is turned off so the
            // designer's AllCells mode does not override it.
            dgvDocuments.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
            dgvDocuments.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Columns come only from AddColumns and AddDeletedColumns, matched to table fields
            // through DataPropertyName.
            dgvDocuments.AutoGenerateColumns = false;
            // The width handler is detached while AutoResizeColumns and RestoreDataGridView change
            // widths, so these programmatic changes are not saved straight back as user settings
            // under "InvoiceDocuments".
            dgvDocuments.ColumnWidthChanged -= dgvDocuments_ColumnWidthChanged;
            dgvDocuments.DataSource = dtDocumentsList;
            dgvDocuments.AutoResizeColumns();
            MekmUserSettings.UserSettings.RestoreDataGridView(dgvDocuments, "InvoiceDocuments");
            dgvDocuments.ColumnWidthChanged += dgvDocuments_ColumnWidthChanged;

            // A fill column added after the layout is restored takes up the remaining width. Its
            // empty header keeps it out of the column chooser built below.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvDocuments.Columns.Add(colDummy);

            // Newest documents first; the sort follows the Date column.
            dgvDocuments.Sort(colDate, ListSortDirection.Descending);
            // The chooser menu is built once here, after every column exists, and lists only the
            // columns whose header is not empty.
            AddToolStripMenueItems(dgvDocuments.Columns);


            // Same page switch as in SetRights: without view rights the no-rights page is shown
            // and nothing is loaded.
            if (!mayView)
            {
                if (tabHelperControl.SelectedTab != tabNoRights)
                {
                    tabHelperControl.SelectedTab = tabNoRights;
                }
            }
            else
            {
                if (tabHelperControl.SelectedTab != tabOK)
                {
                    tabHelperControl.SelectedTab = tabOK;
                }

                // The wait cursor is restored to whatever cursor was current before the load, even
                // if loading throws.
                Cursor CurrentCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Loads the element's invoice documents; the admin flag controls whether
                    // deleted ones are included.
                    Doc.FillDocumentsByParentID(dtDocumentsList, ElementID, localAdminMode, DocumentTypes.Invoice);
                    DocLoaded = true;
                }
                finally
                {
                    Cursor.Current = CurrentCursor;
                }
            }


            // Unsubscribed in ctrlInvoiceDocuments_Disposed, so the static event does not keep
            // this control alive.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// Runs when service mode is turned on or off. It re-runs UnCryptDocumentsList over the
        /// loaded rows, switches the owner and deleted-by columns between service-mode and
        /// allow-all display, and repaints those columns. It then recomputes the copy and open
        /// buttons with the same rule as dgvDocuments_SelectionChanged.
        /// </summary>
        void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            if (dtDocumentsList!=null) Doc.UnCryptDocumentsList(dtDocumentsList);
            if (colDelUser != null)
            {
                colDelUser.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                dgvDocuments.InvalidateColumn(colDelUser.Index);
            }
            if (colOwner != null)
            {
                colOwner.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                dgvDocuments.InvalidateColumn(colOwner.Index);
            }

            // A selection counts as usable when at least one selected row is not tagged as
            // deleted. CellFormatting sets Tag to true only on deleted rows, so untagged rows
            // pass.
            bool SelectionOk = false;
            foreach (DataGridViewRow row in dgvDocuments.SelectedRows)
            {
                if (row.Tag == null || (bool)row.Tag == false) {SelectionOk = true;break;}
            }
            btnCopy.Enabled = SelectionOk && mayOpen && !ServiceMode.Active && MekmCrypt.K != null;
            btnOpen.Enabled = SelectionOk && mayOpen && !ServiceMode.Active && MekmCrypt.K != null;


        }

        /// <summary>
        /// Undoes what Show set up: the static event subscription, the MekmDoc instance and this
        /// handler itself.
        /// </summary>
        void ctrlInvoiceDocuments_Disposed(object sender, EventArgs e)
        {
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            if (Doc != null) { Doc.Dispose(); Doc = null; }
            Disposed -= ctrlInvoiceDocuments_Disposed;
        }
     
        public bool LocalAdminMode
        {
            get { return localAdminMode; }
        }

        protected override void PreTranslate()
        {
            Translate("DeleteDocumentQuestion", "Wollen Sie das Dokument '{0}' wirklich löschen?");
            Translate("DeleteDocumentsQuestion", "Wollen Sie diese {0} Dokumente wirklich löschen?");
            Translate("UncompressError", "Fehler beim Entpacken der Datei!");
            Translate("CopyToFolder", "Geben Sie den Ordner an, in dem die {0} Dateien gespeichert werden sollen");
            Translate("ReallyOpenXFiles", "Wollen Sie wirklich {0} Dokumente öffnen?");
            Translate("NoAddRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente hinzuzufügen");
            Translate("NoDeleteRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu löschen");
            Translate("NoCopyRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumente zu öffnen oder zu kopieren");
            Translate("NoOpenRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu öffnen");
            Translate("NoEditRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumentenbeschreibungen zu ändern");
            Translate("NotFound", "Nicht gefunden");
        }

        /// <summary>
        /// Counts every row in the table, including rows added but not yet saved and rows marked
        /// deleted but not yet saved.
        /// </summary>
        public int CountDocuments
        {
            get { return dtDocumentsList.Count; }
        }

        /// <summary>
        /// Selects every grid row and deletes with ForceDelete, which skips the delete-right check
        /// and both confirmation questions. The rows are only marked here; Save performs the
        /// database deletes.
        /// </summary>
        public bool DeleteAllDocuments()
        {
            dgvDocuments.SelectAll();
            return DeleteDocument(true);
        }

        /// <summary>
        /// True as soon as any row is Added, Deleted or Modified. Unchanged rows are skipped, and
        /// an empty table reports false.
        /// </summary>
        public bool Changed
        {
            get
            {
                foreach (DataSetDocuments.DocumentsListRow row in dtDocumentsList.Rows)
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added: return true;
                        case DataRowState.Deleted: return true;
                        case DataRowState.Modified: return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Writes the buffered changes through the given MekmDoc and then calls AcceptChanges,
        /// which makes Changed false and drops deleted rows from the table. Rows that were added
        /// and then deleted before saving were already removed by DataRow.Delete, so Save never
        /// sees them.
        /// </summary>
        public void Save(MekmDoc Doc)
        {
            foreach (DataSetDocuments.DocumentsListRow row in dtDocumentsList.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        // New documents take their bytes from UnsavedDocuments, which holds an
                        // entry for every row added through AddDocument.
                        Doc.AddDocument(DocumentTypes.Invoice, row.DocumentID, row.ParentID, row.Name, row.Type, row.Description, UnsavedDocuments[row.DocumentID], row.FileSize, row.FileSizeCompressed, ValsaRa.MekmDt.ActualUser);
                        break;
                    case DataRowState.Deleted:
                        // Field values of a deleted row can only be read through the Original
                        // version; reading them the normal way would throw.
                        Guid DocumentID = (Guid)row[dtDocumentsList.DocumentIDColumn, DataRowVersion.Original];
                        Guid ParentID = (Guid)row[dtDocumentsList.ParentIDColumn, DataRowVersion.Original];
                        Doc.DeleteDocument(DocumentID, ParentID, ValsaRa.MekmDt.ActualUser);
                        break;
                    case DataRowState.Modified:
                        // Guid.Empty is passed in the same position where EditDocument supplies
                        // Folder.
                        Doc.EditDocument(row.DocumentID, row.ParentID, row.Name, Guid.Empty, row.Type, row.Description, ValsaRa.MekmDt.ActualUser);
                        break;
                }
            }

            dtDocumentsList.AcceptChanges();
        }

        /// <summary>
        /// Widens the filter drop-down to fit its longest item. The measured text width of each
        /// item is compared with the current width minus Padding.Vertical, the largest wins, and
        /// Padding.Vertical is added back.
        /// </summary>
        private void AutoSizeFilter()
        {
            int MaxWidth = ddFilter.Width - ddFilter.Padding.Vertical;
            foreach(object ct in ddFilter.Items) 
            {
                int w = TextRenderer.MeasureText(ct.ToString(), ddFilter.Font).Width;
                if (w > MaxWidth) MaxWidth = w;
            }
            ddFilter.Width = MaxWidth + ddFilter.Padding.Vertical;
        }



        #region DataGridview column selector
        /// <summary>
        /// Any column state change, such as visibility from the chooser, is saved under the same
        /// "InvoiceDocuments" key that Show restores from.
        /// </summary>
        private void dgvDocuments_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvDocuments, "InvoiceDocuments");
        }

        /// <summary>
        /// Saves the layout after user resizing; Show detaches this handler while it sets widths
        /// itself.
        /// </summary>
        private void dgvDocuments_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvDocuments, "InvoiceDocuments");
        }

        /// <summary>
        /// Builds one check item per column with a header; hidden helper columns such as
        /// DocumentID, Deleted and the fill column have empty headers and are left out. Line breaks
        /// in headers become spaces, and the column is stored in Tag for btnColumn_DropDownOpening.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.HeaderText != "")
                {
                    // This item type keeps the drop-down open after a click, so several columns
                    // can be toggled in one go.
                    ToolStripMenuItem tsmi = new RwToolStripMenuItem_DontClose();

                    tsmi.Checked = column.Visible;
                    tsmi.Name = column.Name;
                    tsmi.Text = column.HeaderText.Replace("\n", " ");
                    tsmi.CheckOnClick = true;
                    tsmi.CheckedChanged += toolStripMenuItem_CheckedChanged;

                    btnColumn.DropDownItems.Add(tsmi);
                    tsmi.Tag = column;
                }
            }
        }

        /// <summary>
        /// Re-syncs each check mark with its column's current visibility before the menu shows,
        /// since the restored layout can change visibility after the items were built.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem tsmi in btnColumn.DropDownItems)
            {
                DataGridViewColumn column = tsmi.Tag as DataGridViewColumn;
                if (column != null)
                {
                    tsmi.Checked = column.Visible;
                }
            }
        }

        /// <summary>
        /// Finds the column by the item's Name, which AddToolStripMenueItems copied from the column
        /// Name.
        /// </summary>
        void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            dgvDocuments.Columns[tsmi.Name].Visible = tsmi.Checked;
        }
        #endregion





        /// <summary>
        /// Adds the regular columns and binds them to DocumentsList fields through
        /// DataPropertyName. Headers are German defaults that TranslateColumns replaces later. The
        /// size columns start hidden, and DocumentID is hidden with an empty header; its index is
        /// used to read each row's ID.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {

            colDate = new DataGridViewTextBoxColumn();
            colDate.Name = "Date";
            colDate.HeaderText = "Hinzugefügt am";
            colDate.ReadOnly = true;
            colDate.DataPropertyName = "Date";
            dgvDocuments.Columns.Add(colDate);

            colType = new DataGridViewTextBoxColumn();
            colType.Name = "Type";
            colType.HeaderText = "Dokumententyp";
            colType.ReadOnly = true;
            colType.DataPropertyName = "Type";
            dgvDocuments.Columns.Add(colType);

            // The file column shows the Name field together with an icon; its image list is only
            // set when Database is known.
            colDocument = new RwDataGridViewFileColumn();
            colDocument.Name = "Document";
            colDocument.HeaderText = "Dokument";
            colDocument.ImageSize = MekmUserSettings.UserSettings.IconSize;
            colDocument.ReadOnly = true;
            colDocument.ImageList = Database == null ? null : Database.Icons.iListIcons;
            colDocument.DataPropertyName = "Name";
            colDocument.DataSource = null;
            colDocument.ReportIconKeyPropertyName = "Iconxxx";
            dgvDocuments.Columns.Add(colDocument);


            colFileSize = new DataGridViewTextBoxColumn();
            colFileSize.Name = "Size";
            colFileSize.HeaderText = "Dateigröße";
            colFileSize.ReadOnly = true;
            colFileSize.DataPropertyName = "FileSize";
            colFileSize.Visible = false;
            dgvDocuments.Columns.Add(colFileSize);

            colFileSizeCompressed = new DataGridViewTextBoxColumn();
            colFileSizeCompressed.Name = "CompSize";
            colFileSizeCompressed.HeaderText = "Komprimiert";
            colFileSizeCompressed.ReadOnly = true;
            colFileSizeCompressed.DataPropertyName = "FileSizeCompressed";
            colFileSizeCompressed.Visible = false;
            dgvDocuments.Columns.Add(colFileSizeCompressed);

            colDescription = new DataGridViewTextBoxColumn();
            colDescription.Name = "Description";
            colDescription.HeaderText = "Beschreibung";
            colDescription.ReadOnly = true;
            colDescription.DataPropertyName = "Description";
            dgvDocuments.Columns.Add(colDescription);

            colDocumentID = new DataGridViewTextBoxColumn();
            colDocumentID.Name = "DocumentID";
            colDocumentID.HeaderText = "";
            colDocumentID.ReadOnly = true;
            colDocumentID.DataPropertyName = "DocumentID";
            colDocumentID.Visible = false;
            dgvDocuments.Columns.Add(colDocumentID);

            // The owner column exists only when software rights are valid and active, or in
            // pretranslate mode so its header gets translated. Otherwise colOwner is null, and
            // ServiceMode_ActiveChanged checks for that.
            if ((Database!=null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive)
                || pretranslate)
            {
                colOwner = new RwDataGridViewImageTextListColumn<Guid>();
                colOwner.Name = "Owner";
                colOwner.HeaderText = "Ersteller";
                colOwner.ReadOnly = true;
                colOwner.ImageList = Database == null ? null : Database.Icons.iListIcons;
                colOwner.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
                colOwner.DataTableExternal_PropertyName_Icon = "XIcon";
                colOwner.DataTableExternal_PropertyName_Text = "XName";
                colOwner.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colOwner.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                colOwner.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                colOwner.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colOwner.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colOwner.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colOwner.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colOwner.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colOwner.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                // Guid.Empty resolves to a not-logged-in entry with the locked icon. Each SwAdmins
                // row adds its ID, name and icon to the same internal list, and other user IDs are
                // looked up in Database.dsMekm3.Users.
                colOwner.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
                if (SwAdmins != null)
                {
                    foreach (DataSetDg.DgSwAdminRow r in SwAdmins.Rows)
                    {
                        colOwner.DataListInternalAdd(r.SwAdminID, r.XName, r.XIcon.ToString());
                    }
                }
                colOwner.DataPropertyName = "Owner";
                dgvDocuments.Columns.Add(colOwner);
            }
            else
            {
                colOwner = null;
            }
        }
        /// <summary>
        /// Adds the columns for deleted documents: a hidden Deleted flag, the deletion time and,
        /// under the same rights condition as the owner column, the deleting user. colDeleted's
        /// existence is what every deleted-row check in this class tests.
        /// </summary>
        private void AddDeletedColumns(bool pretranslate)
        {
            colDeleted = new DataGridViewTextBoxColumn();
            colDeleted.Name = "Deleted";
            colDeleted.HeaderText = "";
            colDeleted.ReadOnly = true;
            colDeleted.Visible = false;
            colDeleted.DataPropertyName = "Deleted";
            dgvDocuments.Columns.Add(colDeleted);

            colDelTime = new DataGridViewTextBoxColumn();
            colDelTime.Name = "DelTime";
            colDelTime.HeaderText = "gelöscht am";
            colDelTime.ReadOnly = true;
            colDelTime.DataPropertyName = "DelTime";
            dgvDocuments.Columns.Add(colDelTime);

            if ((Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive)
                || pretranslate)
            {
                colDelUser = new RwDataGridViewImageTextListColumn<Guid>();
                colDelUser.Name = "DelUser";
                colDelUser.HeaderText = "gelöscht von";
                colDelUser.ReadOnly = true;
                colDelUser.ImageList = Database == null ? null : Database.Icons.iListIcons;
                colDelUser.DataTableExternal = Database == null ? null : Database.dsMekm3.Users;
                colDelUser.DataTableExternal_PropertyName_Icon = "XIcon";
                colDelUser.DataTableExternal_PropertyName_Text = "XName";
                colDelUser.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colDelUser.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                colDelUser.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                colDelUser.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colDelUser.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colDelUser.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colDelUser.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colDelUser.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colDelUser.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                colDelUser.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
                if (SwAdmins != null)
                {
                    foreach (DataSetDg.DgSwAdminRow r in SwAdmins.Rows)
                    {
                        colDelUser.DataListInternalAdd(r.SwAdminID, r.XName, r.XIcon.ToString());
                    }
                }
                colDelUser.DataPropertyName = "DelUser";
                dgvDocuments.Columns.Add(colDelUser);
            }
            else
            {
                colDelUser = null;
            }
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddDocument();
        }

        /// <summary>
        /// Shows the document dialog and, on OK, buffers the compressed file under a new DocumentID
        /// and appends an Added row for this element. Nothing is written to the database until
        /// Save.
        /// </summary>
        private void AddDocument()
        {
            if (!mayAddEdit)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Documents, Translate("NoAddRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente hinzuzufügen"), frmInfoBox.InfoIcons.Warning);
                return;
            }

            using (frmDocument frmNew = new frmDocument(Database, Doc.GetDocumentTypes(), null, ElementName, null))
            {
                if (frmNew.ShowDialog(this) == DialogResult.OK)
                {
                    Guid DocumentID = Guid.NewGuid();
                    UnsavedDocuments.Add(DocumentID, frmNew.CompressedDocument);
                    // A new row shifts the row indices, so the cached formatting index is cleared.
                    lastFormattedRowIndex = -1;

                    // The Date argument is DateTime.UtcNow, which CellFormatting turns into local
                    // time. The deletion fields get NullDate and Guid.Empty as placeholders here
                    // and are then set to DBNull.
                    DataSetDocuments.DocumentsListRow NewRow =
                        dtDocumentsList.AddDocumentsListRow(
                      DocumentID,
                      null,
                      frmNew.DocumentName,
                      ElementID,
                      (byte)DocumentTypes.Invoice,
                      ValsaRa.MekmDt.ActualUser,
                      Guid.Empty,
                      frmNew.DocumentType,
                      frmNew.FileSize,
                      frmNew.FileSizeCompressed,
                      frmNew.Description,
                      false,
                      Globals.NullDate,
                      Guid.Empty,
                      DateTime.UtcNow, "", "",
                      false,
                      true,
                      null);
                    NewRow.SetDelTimeNull();
                    NewRow.SetDelUserNull();
                }
            }
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteDocument(false);
        }

        /// <summary>
        /// Marks the selected rows as deleted in the table. It returns true when nothing is
        /// selected, when the user answers no, or when all deletes succeed, and false when rights
        /// are missing or an error was shown. ForceDelete skips the rights check and the question.
        /// </summary>
        private bool DeleteDocument(bool ForceDelete)
        {
            if (dgvDocuments.SelectedRows.Count == 0) return true;

            if (!mayDelete && !ForceDelete)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Documents, Translate("NoDeleteRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu löschen"), frmInfoBox.InfoIcons.Warning);
                return false;
            }

            lastFormattedRowIndex = -1;

            // In admin mode already-deleted rows are not counted, and SelectedRow becomes the last
            // non-deleted selected row. For example, three selected rows of which two are deleted
            // give a count of 1 and take the single-document path.
            DataGridViewRow SelectedRow = dgvDocuments.SelectedRows[0];
            int SelectedRows = dgvDocuments.SelectedRows.Count;
            if (localAdminMode && colDeleted != null)
            {
                SelectedRows = 0;
                foreach (DataGridViewRow row in dgvDocuments.SelectedRows)
                {
                    if ((bool)row.Cells[colDeleted.Index].Value == false)
                    {
                        SelectedRows++;
                        SelectedRow = row;
                    }
                }
            }

            if (SelectedRows == 1)
            {
                Guid DocumentID = (Guid)SelectedRow.Cells[colDocumentID.Index].Value;
                string Filename = (string)SelectedRow.Cells[colDocument.Index].Value.ToString();

                if ((ForceDelete ||
                    frmQuestionBox.ShowYesNoDialog(
                        this,
                        CommonTranslations.Documents,
                        string.Format(Translate("DeleteDocumentQuestion", "Wollen Sie das Dokument '{0}' wirklich löschen?"), Filename)
                    )
                    == DialogResult.Yes)
                 )
                {
                    try
                    {
                        // The row is looked up by ID in the table, not taken from the grid row, so
                        // the typed DataRow is deleted. For an Added row, Delete removes it
                        // outright, and its buffered bytes are dropped too.
                        DataSetDocuments.DocumentsListRow drow = dtDocumentsList.FindByDocumentID(DocumentID);
                        if (drow != null)
                        {
                            drow.Delete();
                        }
                        if (UnsavedDocuments.ContainsKey(DocumentID))
                            UnsavedDocuments.Remove(DocumentID);

                    }
                    catch (Exception ex)
                    {
                        frmErrorBox.ShowDialog(this, ErrorNums.DataBaseRequestFailed, CommonTranslations.Documents, ex);
                        return false;
                    }
                }
            }
            else if (SelectedRows > 1)
            {
                if ((ForceDelete ||
                    frmQuestionBox.ShowYesNoDialog(
                        this,
                        CommonTranslations.Documents,
                        string.Format(Translate("DeleteDocumentsQuestion", "Wollen Sie diese {0} Dokumente wirklich löschen?"), SelectedRows.ToString())
                    )
                    == DialogResult.Yes)
                 )
                {
                    bool ErrorOccured = false;
                    // IDs are gathered first and deleted afterwards, because a deleted DataRow
                    // leaves the bound view and its grid row, which would change SelectedRows
                    // while it is being enumerated. A duplicate key would throw from Add and is
                    // reported like any other error.
                    Dictionary<Guid, Guid> DocumentsToMark = new Dictionary<Guid, Guid>();
                    foreach (DataGridViewRow row in dgvDocuments.SelectedRows)
                    {
                        if (colDeleted == null || (bool)row.Cells[colDeleted.Index].Value == false)
                        {
                            try
                            {
                                Guid DocumentID = (Guid)row.Cells[colDocumentID.Index].Value;
                                DocumentsToMark.Add(DocumentID, ElementID);
                            }
                            catch (Exception ex)
                            {
                                // Only the first error in a batch is shown, so a failing batch
                                // raises a single dialog.
                                if (!ErrorOccured)
                                {
                                    ErrorOccured = true;
                                    frmErrorBox.ShowDialog(this, ErrorNums.DataBaseRequestFailed, CommonTranslations.Documents, ex);
                                }
                            }
                        }
                    }
                    foreach (KeyValuePair<Guid, Guid> kvp in DocumentsToMark)
                    {
                        try
                        {
                            DataSetDocuments.DocumentsListRow drow = dtDocumentsList.FindByDocumentID(kvp.Key);
                            if (drow != null)
                            {
                                drow.Delete();
                            }
                            if (UnsavedDocuments.ContainsKey(kvp.Key))
                                UnsavedDocuments.Remove(kvp.Key);
                        }
                        catch (Exception ex)
                        {
                            if (!ErrorOccured)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.DataBaseRequestFailed, CommonTranslations.Documents, ex);
                                ErrorOccured = true;
                            }
                        }
                    }
                    return !ErrorOccured;
                }
            }
            return true;
        }


        private void btnCopy_Click(object sender, EventArgs e)
        {
            CopyDocument();
        }

        /// <summary>
        /// Extracts the selected documents to disk. One row goes through a save dialog; several go
        /// into a chosen folder under their own names, with deleted rows skipped in admin mode.
        /// Bytes come from UnsavedDocuments or from the database, and if at least one copy
        /// succeeded the target folder is opened in the shell.
        /// </summary>
        private void CopyDocument()
        {
            if (!mayOpen)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Documents, Translate("NoCopyRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumente zu öffnen oder zu kopieren"), frmInfoBox.InfoIcons.Warning);
                return;
            }

            int NumberOfCopies = 0;
            if (dgvDocuments.SelectedRows.Count == 1)
            {
                DataGridViewRow SelectedRow = dgvDocuments.SelectedRows[0];
                // A single deleted row is skipped without any message.
                if (localAdminMode && colDeleted != null && (bool)SelectedRow.Cells[colDeleted.Index].Value == true) return;

                Guid DocumentID = (Guid)SelectedRow.Cells[colDocumentID.Index].Value;
                string Filename = (string)SelectedRow.Cells[colDocument.Index].Value.ToString();

                dlgSave.InitialDirectory = MekmUserSettings.UserSettings.LastDocumentCopyPath;
                dlgSave.FileName = Filename;
                if (dlgSave.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen folder is remembered and later passed to Process.Start, so the
                    // folder, not the file, is opened.
                    MekmUserSettings.UserSettings.LastDocumentCopyPath = Path.GetDirectoryName(dlgSave.FileName);
                    if (UnsavedDocuments.ContainsKey(DocumentID))
                    {
                        string fn = Database.ZipDocuments.UnZipArray(this, UnsavedDocuments[DocumentID], dlgSave.FileName, true, false);
                        if ((!string.IsNullOrEmpty(fn))) NumberOfCopies++;
                    }
                    else
                    {
                        string fn = Database.ZipDocuments.UnZipArray(this, Doc.GetDocument(DocumentID), dlgSave.FileName, true, false);
                        if (!string.IsNullOrEmpty(fn)) NumberOfCopies++;
                    }
                }
            }
            else if (dgvDocuments.SelectedRows.Count > 1)
            {
                dlgFolder.SelectedPath = MekmUserSettings.UserSettings.LastDocumentCopyPath;
                dlgFolder.ShowNewFolderButton = true;
                dlgFolder.Description = string.Format(Translate("CopyToFolder", "Geben Sie den Ordner an, in dem die {0} Dateien gespeichert werden sollen"), dgvDocuments.SelectedRows.Count.ToString());
                if (dlgFolder.ShowDialog(this) == DialogResult.OK)
                {
                    bool ErrorOccured = false;
                    MekmUserSettings.UserSettings.LastDocumentCopyPath = dlgFolder.SelectedPath;
                    foreach (DataGridViewRow SelectedRow in dgvDocuments.SelectedRows)
                    {
                        if (!localAdminMode || colDeleted == null || (bool)SelectedRow.Cells[colDeleted.Index].Value == false)
                        {
                            try
                            {
                                Guid DocumentID = (Guid)SelectedRow.Cells[colDocumentID.Index].Value;
                                string Filename = (string)SelectedRow.Cells[colDocument.Index].Value.ToString();
                                if (UnsavedDocuments.ContainsKey(DocumentID))
                                {
                                    // In the folder case the fourth UnZipArray argument is false,
                                    // while the single-file case passes true.
                                    string fn = Database.ZipDocuments.UnZipArray(this, UnsavedDocuments[DocumentID], Path.Combine(dlgFolder.SelectedPath, Filename), false, false);
                                    if ((!string.IsNullOrEmpty(fn))) NumberOfCopies++;
                                }
                                else
                                {
                                    string fn = Database.ZipDocuments.UnZipArray(this, Doc.GetDocument(DocumentID), Path.Combine(dlgFolder.SelectedPath, Filename), false, false);
                                    if (!string.IsNullOrEmpty(fn)) NumberOfCopies++;
                                }
                            }
                            catch (Exception ex)
                            {
                                if (!ErrorOccured)
                                {
                                    ErrorOccured = true;
                                    frmErrorBox.ShowDialog(this, ErrorNums.Documents_opening, CommonTranslations.Documents, ex);
                                }
                            }
                        }
                    }
                }
            }

            // Counts only extractions that returned a non-empty path; with zero copies no folder
            // is opened.
            if (NumberOfCopies > 0)
            {
                Process.Start(MekmUserSettings.UserSettings.LastDocumentCopyPath);
            }
            
        }

        /// <summary>
        /// Opens every selected document and asks for confirmation above five. OpenedFileNames
        /// holds names already extracted in this batch, so a later document with the same file name
        /// is extracted without overwriting the earlier one.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> OpenedFileNames = new Dictionary<string, string>();
            if (dgvDocuments.SelectedRows.Count > 5)
            {
                if (frmQuestionBox.ShowYesNoDialog(
                        this,
                        CommonTranslations.Documents,
                        string.Format(Translate("ReallyOpenXFiles", "Wollen Sie wirklich {0} Dokumente öffnen?"), dgvDocuments.SelectedRows.Count.ToString())
                     ) != DialogResult.Yes
                   )
                   return;
            }
            foreach (DataGridViewRow SelectedRow in dgvDocuments.SelectedRows)
            {
                string Filename = (string)SelectedRow.Cells[colDocument.Index].Value.ToString();
                if (OpenDocument(SelectedRow, !OpenedFileNames.ContainsKey(Filename)))
                {
                    try
                    {
                        // Add throws ArgumentException when the name is already present, which is
                        // ignored because the name only needs to be recorded once.
                        OpenedFileNames.Add(Filename, Filename);
                    }
                    catch (ArgumentException) { }
                }
            }
        }

        /// <summary>
        /// Extracts one document and starts it with the shell. Bytes come from UnsavedDocuments
        /// when the document is unsaved, otherwise from the database. Deleted rows in admin mode
        /// return true without doing anything; missing rights, an extraction error or an exception
        /// return false.
        /// </summary>
        internal bool OpenDocument(DataGridViewRow row, bool Overwrite)
        {
            if (localAdminMode && colDeleted != null && (bool)row.Cells[colDeleted.Index].Value == true) return true;

            if (!mayOpen)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Documents, Translate("NoOpenRight", "Sie haben nicht das erforderliche\nBedienrecht um Dokumente zu öffnen"), frmInfoBox.InfoIcons.Warning);
                return false;
            }


            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Guid DocumentID = (Guid)row.Cells[colDocumentID.Index].Value;
                string Filename = (string)row.Cells[colDocument.Index].Value.ToString();

                string dn;
                if (UnsavedDocuments.ContainsKey(DocumentID))
                {
                    dn = Database.ZipDocuments.UnZipArray(this, UnsavedDocuments[DocumentID], Filename, Overwrite, true);
                }
                else
                {
                    dn = Database.ZipDocuments.UnZipArray(this, Doc.GetDocument(DocumentID), Filename, Overwrite, true);
                }

                // A non-empty path is opened. A null result shows the uncompress error, while an
                // empty string returns false without any message.
                if (!string.IsNullOrEmpty(dn))
                {
                    Process.Start(dn); 
                    return true;
                }
                else if (dn != "")
                {
                    frmErrorBox.ShowDialog(this, ErrorNums.Documents_opening, CommonTranslations.Documents, Translate("UncompressError", "Fehler beim Entpacken der Datei!"));
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Documents_opening, CommonTranslations.Documents, ex);
            }
            finally
            {
                // The cursor is set back to Default, not to the cursor current before the call.
                Cursor.Current = Cursors.Default;
            }
            return false;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvDocuments.SelectedRows.Count == 1)
            {
                EditDocument(dgvDocuments.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Shows the document dialog with the row's current values and writes back only the fields
        /// that differ. Retry reopens the dialog with the values just entered, and any other result
        /// ends the loop without changes. Edits change only the table row, so Save sends them as a
        /// Modified row.
        /// </summary>
        private void EditDocument(DataGridViewRow row)
        {
            if (!mayAddEdit)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Documents, Translate("NoEditRight", "Sie haben nicht das erforderliche Bedienrecht\num Dokumentenbeschreibungen zu ändern"), frmInfoBox.InfoIcons.Warning);
                return;
            }

            // The DataRow is looked up by ID before the dialog opens, so an ID no longer in the
            // table stops with a not-found message.
            Guid DocumentID = (Guid)row.Cells[colDocumentID.Index].Value;
            DataSetDocuments.DocumentsListRow drow = dtDocumentsList.FindByDocumentID(DocumentID);
            if (drow == null)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.Documents, Translate("NotFound", "Nicht gefunden"), frmInfoBox.InfoIcons.Error);
                return;
            }

            string Filename = row.Cells[colDocument.Index].Value.ToString();
            Guid Folder = Guid.Empty;
            string doctype = row.Cells[colType.Index].Value.ToString();
            // The file size cells are unboxed straight to int, so these table fields must hold int
            // values.
            int FileSize = (int)row.Cells[colFileSize.Index].Value;
            int FileSizeCompressed = (int)row.Cells[colFileSizeCompressed.Index].Value;
            string Description = row.Cells[colDescription.Index].Value.ToString();


            while (true)
            {
                // The second argument lets the dialog open the file only under the same rule as
                // the Open button: open right, no service mode and a non-null MekmCrypt.K. Folder
                // is always Guid.Empty.
                using (frmDocument frmedit = new frmDocument(DocumentID, mayOpen && !ServiceMode.Active && MekmCrypt.K != null, Database, Doc.GetDocumentTypes(), null, ElementName, Filename, Folder, doctype, FileSize, FileSizeCompressed, Description, true))
                {
                    // Unsaved documents hand their buffered bytes to the dialog, since the
                    // database has no copy yet.
                    if (UnsavedDocuments.ContainsKey(DocumentID))
                    {
                        frmedit.CompressedDocument = UnsavedDocuments[DocumentID];
                    }
                    switch (frmedit.ShowDialog(this))
                    {
                        case DialogResult.OK:
                            lastFormattedRowIndex = -1;

                            if (drow.Name != frmedit.DocumentName) drow.Name = frmedit.DocumentName;
                            if (drow.Type != frmedit.DocumentType) drow.Type = frmedit.DocumentType;
                            if (drow.Description != frmedit.Description) drow.Description = frmedit.Description;

                            return;
                        case DialogResult.Retry:
                            Filename = frmedit.DocumentName;
                            doctype = frmedit.DocumentType;
                            Description = frmedit.Description;
                            continue;
                    }
                }
                break;
            }
        }



        /// <summary>
        /// Recomputes the toolbar state from the selection. Edit needs the add/edit right and
        /// MekmCrypt.K; copy and open also need service mode off; delete needs only its right. With
        /// no usable rows selected, all four are disabled. SetRights calls this with null
        /// arguments.
        /// </summary>
        private void dgvDocuments_SelectionChanged(object sender, EventArgs e)
        {
            bool SelectionOk = false;
            foreach (DataGridViewRow row in dgvDocuments.SelectedRows)
            {
                if (row.Tag == null || (bool)row.Tag == false) {SelectionOk = true;break;}
            }
            btnEdit.Enabled = SelectionOk && mayAddEdit && MekmCrypt.K != null;
            btnCopy.Enabled = SelectionOk && mayOpen && !ServiceMode.Active && MekmCrypt.K != null;
            btnDelete.Enabled = SelectionOk && mayDelete;
            btnOpen.Enabled = SelectionOk && mayOpen && !ServiceMode.Active && MekmCrypt.K != null;
        }

        /// <summary>
        /// The context menu copies the enabled state of the matching buttons each time it opens;
        /// add and edit keep their own state.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            mnuDelete.Enabled = btnDelete.Enabled;
            mnuCopy.Enabled = btnCopy.Enabled;
            mnuOpen.Enabled = btnOpen.Enabled;
        }

        /// <summary>
        /// Adds every distinct, non-blank document type from the Documents table to the filter each
        /// time it opens; names already listed are skipped. The connection is opened if needed and
        /// closed again only if it was closed before, so a connection opened elsewhere stays open.
        /// </summary>
        private void ddFilter_DropDownOpend(object sender, EventArgs e)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT Type FROM Documents WHERE (Deleted = 'false') GROUP BY Type ORDER BY Type", Database.Connection))
            {
                ConnectionState cs = Database.Connection.State;
                // State is a flag enum, so the Open bit is tested rather than compared for
                // equality.
                if ((Database.Connection.State & ConnectionState.Open) != ConnectionState.Open)
                {
                    Database.Connection.Open();
                }
                try
                {
                    bool TypesAdded = false;
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string Type = rdr.GetSqlString(0).ToString();
                            if (Type.Trim() != "" && !ddFilter.Items.Contains(Type))
                            {
                                ddFilter.Items.Add(Type);
                                TypesAdded = true;
                            }
                        }
                    }
                    // The width is only measured again when new names were added.
                    if (TypesAdded) AutoSizeFilter();
                }
                finally
                {
                    if (cs == ConnectionState.Closed)
                    {
                        Database.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Filters the bound view by type: index 0 (or none) shows all rows, index 1 shows rows
        /// with an empty Type, and later indexes match the selected name. Single quotes are doubled
        /// for the filter expression, so O'Brien becomes Type='O''Brien'.
        /// </summary>
        private void ddFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddFilter.SelectedIndex <= 0)
            {
                dtDocumentsList.DefaultView.RowFilter = "";
            }
            else if (ddFilter.SelectedIndex == 1)
            {
                dtDocumentsList.DefaultView.RowFilter = "Type=''";
            }
            else
            {
                dtDocumentsList.DefaultView.RowFilter = "Type='" + ddFilter.SelectedItem.ToString().Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Header clicks come with index -1 and are ignored, as are deleted rows in admin mode. On
        /// the document column, opening is preferred and editing is the fallback. On any other
        /// column, editing is preferred and opening is used only when editing is not allowed.
        /// </summary>
        private void dgvDocuments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataGridViewRow row = dgvDocuments.Rows[e.RowIndex];
            if (localAdminMode && colDeleted != null && (bool)row.Cells[colDeleted.Index].Value==true) return;

            if (e.ColumnIndex == colDocument.Index)
            {
                if (mayOpen && !ServiceMode.Active && MekmCrypt.K != null)
                {
                    OpenDocument(row, true);
                }
                else if (mayAddEdit)
                {
                    EditDocument(row);
                }
            }
            else
            {
                if (!mayAddEdit && mayOpen && !ServiceMode.Active && MekmCrypt.K != null)
                {
                    OpenDocument(row, true);
                }
                else if (mayAddEdit)
                {
                    EditDocument(row);
                }
            }
        }

        /// <summary>
        /// Styles deleted rows and formats the Date column. Because this runs once per cell,
        /// lastFormattedRowIndex limits the deleted check to the first cell of each new row. A
        /// deleted row gets a red background and Tag = true, which the selection logic reads.
        /// </summary>
        private void dgvDocuments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (localAdminMode && colDeleted != null && e.RowIndex != lastFormattedRowIndex)
            {
                lastFormattedRowIndex = e.RowIndex;
                DataGridViewRow row = dgvDocuments.Rows[e.RowIndex];
                if ((bool)row.Cells[colDeleted.Index].Value==true)
                {
                    row.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    row.DefaultCellStyle.SelectionBackColor = Color.DarkRed;
                    row.Tag = true;
                }
            }
            if (this.colDate != null && e.ColumnIndex == colDate.Index)
            {
                // Non-DateTime values and NullDate show as empty. Other dates are stored as UTC
                // and shown in local time as short date plus long time.
                if (e.Value == null || e.Value.GetType() != typeof(DateTime))
                {
                    e.Value = "";
                }
                else
                {
                    DateTime dt = (DateTime)e.Value;
                    if (dt == Globals.NullDate)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        dt = dt.ToLocalTime();
                        e.Value = dt.ToShortDateString() + " " + dt.ToLongTimeString();
                    }
                }
                // Marks the value as final, so the grid does not apply its own format to the
                // string set above.
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Stores the four rights, refreshes the toolbar through the selection handler and switches
        /// the page like Show does. When viewing is now allowed and no rows were loaded yet, it
        /// loads them, which needs Doc from an earlier Show.
        /// </summary>
        public void SetRights(bool mayView, bool mayOpen, bool mayAddEdit, bool mayDelete)
        {
            this.mayView = mayView;
            this.mayOpen = mayOpen;
            this.mayAddEdit = mayAddEdit;
            this.mayDelete = mayDelete;

            dgvDocuments_SelectionChanged(null, null);

            if (!mayView)
            {
                if (tabHelperControl.SelectedTab != tabNoRights)
                {
                    tabHelperControl.SelectedTab = tabNoRights;
                }
            }
            else
            {
                if (tabHelperControl.SelectedTab != tabOK)
                {
                    tabHelperControl.SelectedTab = tabOK;
                }
                if (!DocLoaded)
                {
                    Cursor CurrentCursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Doc.FillDocumentsByParentID(dtDocumentsList, ElementID, localAdminMode, DocumentTypes.Invoice);
                        DocLoaded = true;
                    }
                    finally
                    {
                        Cursor.Current = CurrentCursor;
                    }
                }
            }
        }
    }
}
