/*
 * Shows the invoices of the selected modules and scopes in a grid, limited to a date range picked
 * from a toolbar combo box and paged with first, previous, next and last buttons.
 * RefreshData(SoftwareUser, bool) works out the view and add rights and fills two sessions: one
 * with scopes and modules, one with scopes only. It then calls RefreshData(bool), which either
 * starts a background FiFinanceTask for a full load or merges only rows newer than the stored
 * timestamp into dtInvoiceView. The InvisibleTab pages switch between loading, no data, no rights,
 * error and the grid, and EnableTools follows the page. Change notifications start a short timer
 * that checks the database and only raises refreshNeeded, which the blink timer shows on the
 * refresh button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ValsaRa;

using MEKM3;
using MEKM3.Properties;
using MekmSession;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MekmTranslator;
using MEKM3;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKM3
{
    public partial class ctrlFinance : InitTransModul
    {
        /// <summary>
        /// Raised from the grid's SelectionChanged handler with this control as sender, so an owner
        /// can follow the selected invoice.
        /// </summary>
        public event EventHandler SelectionChanged;

        protected bool autoPreloadAll;

        /// <summary>
        /// Set by tmrTryRefreshNeeded_Tick when the database reports newer invoice data and cleared
        /// at the start of each RefreshData(bool) load; tmrRefreshBlink_Tick reads it to swap the
        /// refresh icon.
        /// </summary>
        protected bool refreshNeeded;
        /// <summary>
        /// True while the refresh button shows the refresh-needed icon, so that successive blink
        /// ticks alternate between the two icons.
        /// </summary>
        protected bool refreshBlink;

        /// <summary>
        /// Highest invoice timestamp read at the last load. FillBySessionAndTimestamp uses it to
        /// fetch only newer rows, and IsChangedBySessionAndTimeout uses it to detect changes.
        /// </summary>
        protected byte[] InvoiceTimestamp = new byte[8];

        /// <summary>
        /// Admin timestamp from the last LoadAdmins call, compared byte by byte with the current
        /// one to decide whether the user lookup lists must be rebuilt.
        /// </summary>
        private byte[] MaxAdminTimestamp = new byte[8];

        /// <summary>
        /// Earliest invoice date in the current session, or today when the session has none. It
        /// decides whether first and previous are enabled and is where toolBtnFirst and the range
        /// selector start.
        /// </summary>
        protected DateTime OldestInvoiceDate = Globals.NullDate;

        /// <summary>
        /// session holds every scope and module ID the user may see; scopesession holds only scope
        /// IDs and is used when the block type is "x".
        /// </summary>
        protected Session session;
        protected Session scopesession;

        /// <summary>
        /// The background load that is currently running, if any. Starting a new load disposes the
        /// old task, and the completion and error handlers dispose the task and set this field to
        /// null.
        /// </summary>
        protected FiFinanceTask fiFinanceTask;

        /// <summary>
        /// Filled by LoadAdmins and passed to the invoice editor dialog; refreshAdmins is cleared
        /// by LoadAdmins and, when set, makes tmrRefreshData_Tick reload the admins first.
        /// </summary>
        protected DataSetDg.DgSwAdminDataTable SwAdmins;
        protected bool refreshAdmins;

        /// <summary>
        /// Column references created by AddColumns; colCreator and colLastChanger stay null when
        /// software rights are not active, so code that uses them checks for null first.
        /// </summary>
        protected RwDataGridViewImageTextListColumn<Guid> colModulID;
        protected DataGridViewTextBoxColumn colUnassigned;
        protected DataGridViewTextBoxColumn colInvoiceID;
        protected DataGridViewTextBoxColumn colIsDeleted;
        protected DataGridViewTextBoxColumn colCreationTime; 
        protected RwDataGridViewImageTextListColumn<Guid> colCreator; 
        protected DataGridViewTextBoxColumn colLastChangeTime;
        protected RwDataGridViewImageTextListColumn<Guid> colLastChanger; 
        protected DataGridViewTextBoxColumn colInvoiceDate; 
        protected DataGridViewTextBoxColumn colInvoiceNumber;
        protected DataGridViewTextBoxColumn colInvoiceDescription;
        protected DataGridViewTextBoxColumn colPeriod;
        protected DataGridViewTextBoxColumn colTotalAmount;
        protected DataGridViewTextBoxColumn colMonthlyRate;
        protected DataGridViewTextBoxColumn colInvoiceName;
        protected DataGridViewTextBoxColumn colInvoicePerson;
        protected DataGridViewTextBoxColumn colInvoiceCompany;
        protected DataGridViewTextBoxColumn colSplitNr;
        protected DataGridViewTextBoxColumn colIsSplitted;
        protected DataGridViewTextBoxColumn colDoNotInvoice;
        protected DataGridViewTextBoxColumn colSplittedFrom;
        protected RwDataGridViewImageTextListColumn<int> colCostType;

        /// <summary>
        /// The grid's data source. Its DefaultView carries the sort set by header clicks and the
        /// RowFilter set by the three show toggles, and both the full and the incremental load fill
        /// this same table.
        /// </summary>
        protected DataSetDfinance.FiInvoiceViewDataTable dtInvoiceView = new DataSetDfinance.FiInvoiceViewDataTable();

        /// <summary>
        /// Added last in Init with Fill auto-size so that it takes up the width the other columns
        /// leave free; its empty header keeps it out of the column menu.
        /// </summary>
        protected DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Half-open range: FilterEnd is exclusive, which is why SetFilterRangeText displays
        /// FilterEnd minus one second. NullDate and MaxSqlSmallDate mean no lower and no upper
        /// bound.
        /// </summary>
        protected DateTime FilterStart = Globals.NullDate;
        protected DateTime FilterEnd = Globals.MaxSqlSmallDate;

        /// <summary>
        /// Parallel arrays indexed by toolCmbHistTime.SelectedIndex and filled in
        /// SetToolStripIcons; for example index 3 gives count 2 and type "m", a two-month block.
        /// </summary>
        protected int[] FilterBlockCount;
        protected string[] FilterBlockType;
        /// <summary>
        /// Copies of the array entries for the selected combo index; 1 and "d" are the fallback
        /// when the index lookup fails.
        /// </summary>
        protected int ActualFilterBlockCount = 1;
        protected string ActualFilterBlockType = "d";

        /// <summary>
        /// Combo index of the user-defined range entry, set to 6 in SetToolStripIcons and used by
        /// btnUserDefinedRange_Click.
        /// </summary>
        protected int UserDefinedIndexValue = 0;
        protected bool localAdminMode = false;

        /// <summary>
        /// Computed by SetSoftwareRights. They start true, which matches what SetSoftwareRights
        /// gives a null user or an admin.
        /// </summary>
        bool mayViewAll = true;
        bool mayViewPart = true;
        bool mayAdd = true;

        /// <summary>
        /// While true, toolCmbHistTime_SelectedIndexChanged neither pumps messages nor reloads
        /// data. Init clears it once setup is done, and RefreshData sets it again around its page
        /// switch.
        /// </summary>
        bool initializing = true;

        string CurrencyDecimalSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator;

        /// <summary>
        /// Scopes the current rights were computed for; ActualScopesEqual compares this list with
        /// the current selection so that SetSoftwareRights can skip the work when nothing changed.
        /// </summary>
        private List<Guid> actualScopes = new List<Guid>();
        private SoftwareUser actualSoftwareUser;

        /// <summary>
        /// Last load exception shown on the error page, kept so the details and copy buttons can
        /// output its full text.
        /// </summary>
        private Exception lastEx;
        private bool readOnly = false;
        /// <summary>
        /// Cache for ParentModulFinance.
        /// </summary>
        private ctrlModulFinance parentModulFinance;
        /// <summary>
        /// Direction the next click on the module or invoice number header will apply. It flips
        /// after each such click and is reset to ascending by a click on any other header.
        /// </summary>
        private ListSortDirection sortOrder = ListSortDirection.Ascending;
        /// <summary>
        /// Row whose colors were set last, so DataInvoice_RowFormatting does its work once per row
        /// instead of once per cell; RefreshData(bool) clears it so rows are colored again after a
        /// reload.
        /// </summary>
        private DataGridViewRow lastFormattedRow;

        /// <summary>
        /// Remembers a forced reload, or a change of user, requested while the control was not
        /// activated; the next activated call to RefreshData(SoftwareUser, bool) honors it.
        /// </summary>
        private bool SaveForceReload;
        /// <summary>
        /// Set when a filter change arrives while inactive, or by the retry button; it makes the
        /// next RefreshData(bool) do a full background load and report SQL errors on the error
        /// page.
        /// </summary>
        private bool forceReloadAll;

        /// <summary>
        /// Combo index handed over by SetCmbHistTime before Init runs; when it is null, Init
        /// selects index 2 (one month) and computes the default range.
        /// </summary>
        private int? CmbHistTimeSelectedIndex;

        private void InitImageLists()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ctrlFinance()
            : base()
        {
            // In normal use the designer controls are created in Init; they are built here only
            // for pretranslation or the designer. With PreTranslateAll set, the columns are
            // created with pretranslating true, so the rights-dependent user columns also exist
            // and get translated.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvDataInvoice.Columns);
                    SetToolStripIcons();
                }
            }

            // ParentModulFinance walks up the parent chain; if no ctrlModulFinance is found,
            // localAdminMode keeps its false default.
            if (ParentModulFinance != null) localAdminMode = ParentModulFinance.LocalAdminMode;
        }

        /// <summary>
        /// Before Init the value is only stored. Init applies it through SetReadOnlyStates and also
        /// uses it to pick a separate saved grid layout key ending in "ReadOnly".
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (Initialized)
                    SetReadOnlyStates();
            }
        }


        /// <summary>
        /// Hides the add, edit, export and finance view buttons and their separators in read-only
        /// mode; double-click editing is blocked separately in dgvDataInvoice_CellDoubleClick.
        /// </summary>
        private void SetReadOnlyStates()
        {
            btnNew.Visible = !readOnly;
            btnEdit.Visible = !readOnly;
            toolStripSeparator2.Visible = !readOnly;
            btnExportExcel.Visible = !readOnly;
            toolStripSeparator4.Visible = !readOnly;
            toolStripSeparator5.Visible = !readOnly;
            btnFinanceState.Visible = !readOnly;
            btnInvoice.Visible = !readOnly;
            btnItems.Visible = !readOnly;
        }


        /// <summary>
        /// With exactly one selected row, returns that row's invoice name, its invoice ID and the
        /// fixed invoice icon GUID, then true; otherwise it returns an empty name, empty GUIDs and
        /// false.
        /// </summary>
        public bool GetSingleSelectedElement(out string Name, out Guid ID, out Guid Icon)
        {
            if (dgvDataInvoice.SelectedRows.Count == 1)
            {
                Name = dgvDataInvoice.SelectedRows[0].Cells[colInvoiceName.Index].Value.ToString();
                ID = (Guid)dgvDataInvoice.SelectedRows[0].Cells[colInvoiceID.Index].Value;
                Icon = MekmGuids.GuidInvoiceIcon;
                return true;
            }
            else
            {
                Name = "";
                ID = Guid.Empty;
                Icon = Guid.Empty;
                return false;
            }
        }

        public bool LocalAdminMode { get { return localAdminMode; } }

        /// <summary>
        /// Walks up Parent until it finds a ctrlModulFinance and caches it. A null result is not
        /// cached, so the walk repeats on later calls until the control sits under such a parent.
        /// </summary>
        private ctrlModulFinance ParentModulFinance
        {
            get
            {
                if (parentModulFinance == null)
                {
                    Control p = Parent;
                    while ((p != null) && !(p is ctrlModulFinance))
                        p = p.Parent;
                    parentModulFinance = (ctrlModulFinance)p;
                }
                return parentModulFinance;
            }
        }

        protected override void PreTranslate()
        {
        }

        /// <summary>
        /// Detaches the service mode and notify handlers, then disposes the background task and the
        /// main session.
        /// </summary>
        protected override void InitDispose()
        {
            ServiceMode.ActiveChanged -= new System.EventHandler(this.ServiceMode_ActiveChanged);

            if (fiFinanceTask != null)
            {
                fiFinanceTask.Dispose();
                fiFinanceTask = null;
            }

            if (session != null)
            {
                session.Dispose();
                session = null;
            }
            if (Database != null && Database.MekmNotifyClient != null)
            {
                Database.MekmNotifyClient.Notify -= this.MekmNotifyClient_Notify;
            }
            base.InitDispose();
        }

        /// <summary>
        /// Setup order matters: the designer controls come first, then the toolbar icons and filter
        /// arrays, then the columns, then the restored layout, then the dummy fill column, and only
        /// at the end the combo index and the filter range.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            // Applies a ReadOnly value set before Init, because the property setter only applies
            // it once the control is initialized.
            SetReadOnlyStates();

            Translate(true);
            try
            {
                toolCmbHistTime.ToolTipText = MekmTranslator.DialogTranslations.ViewHistRangeSize;
                toolLabelFilterRange.ToolTipText = MekmTranslator.DialogTranslations.ViewHistRange;
                toolBtnFirst.ToolTipText = MekmTranslator.DialogTranslations.ViewHistFirst;
                toolBtnPrev.ToolTipText = MekmTranslator.DialogTranslations.ViewHistPrev;
                toolBtnNext.ToolTipText = MekmTranslator.DialogTranslations.ViewHistNext;
                toolBtnLast.ToolTipText = MekmTranslator.DialogTranslations.ViewHistLast;

                lblNoRight.Text = MekmTranslator.CommonTranslations.NoViewRight;

                // Both sessions share the database connection; RefreshData(SoftwareUser, bool)
                // fills them with the IDs the user may see.
                session = new Session(Database.Connection);
                scopesession = new Session(Database.Connection);

                // The notify client raises this event on its own thread, so
                // MekmNotifyClient_Notify posts the work to the UI thread.
                Database.MekmNotifyClient.Notify += this.MekmNotifyClient_Notify;

                InitImageLists();

                SetToolStripIcons();
                LoadImportButtons();

                // Rows get 4 pixels above the icon height; for example, 24-pixel icons give
                // 28-pixel rows.
                dgvDataInvoice.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;

                // Row auto-sizing is off while the columns are created and is set to
                // DisplayedCells once they exist.
                dgvDataInvoice.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvDataInvoice.AutoGenerateColumns = false;
                dgvDataInvoice.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                AddColumns(false);

                TranslateColumns(dgvDataInvoice.Columns);

                dgvDataInvoice.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

                // The same key, with a "ReadOnly" suffix in read-only mode, is used by the save
                // handlers, so the read-only and editable views keep separate column layouts.
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvDataInvoice, "FinanceItemsView" + (readOnly ? "ReadOnly" : ""));

                colDummy = new DataGridViewTextBoxColumn();
                colDummy.Name = "Dummy";
                colDummy.HeaderText = "";
                colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colDummy.ReadOnly = true;
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDataInvoice.Columns.Add(colDummy);

                // A frozen module column stays in place when the grid scrolls horizontally.
                colModulID.Frozen = true;

                // Default order is invoice date ascending and, within a date, the highest invoice
                // number and split part first.
                dtInvoiceView.DefaultView.Sort = "InvoiceDate ASC, InvoiceNumber DESC, SplittNr DESC";

                // Called once with null arguments to set the starting RowFilter. The three toggles
                // start unchecked, so split originals, ignored invoices and deleted invoices are
                // hidden.
                btnFilterButtons_CheckedChanged(null, null);
                // Built after every column exists; columns with an empty header, such as the flag
                // columns and the dummy, are left out of the menu.
                AddToolStripMenueItems(dgvDataInvoice.Columns);

                // Progress bar height follows the icon size, for example 20 pixels for 32-pixel
                // icons; any unlisted size gets 12.
                switch (MekmUserSettings.UserSettings.IconHeight)
                {
                    case 24: barLoadState.Height = 16; break;
                    case 32: barLoadState.Height = 20; break;
                    case 48: barLoadState.Height = 24; break;
                    default: barLoadState.Height = 12; break;
                }

                // A range preset through SetCmbHistTime is saved here, because setting
                // SelectedIndex runs the change handler, whose CalcDefaultFilter call overwrites
                // FilterStart and FilterEnd.
                DateTime storedStart = FilterStart;
                DateTime storedEnd = FilterEnd;
                toolCmbHistTime.SelectedIndex = CmbHistTimeSelectedIndex ?? 2;
                // Cleared before base.Init so that later combo changes reload data.
                initializing = false;
                base.Init(Database, softwareUser);

                // The preset range is used only when an index was preset and the range is not the
                // unbounded default. CalcEndFilter then recomputes the end from the block type,
                // except for "u", where the stored end is kept.
                if (CmbHistTimeSelectedIndex == null || (storedStart == Globals.NullDate && storedEnd == Globals.MaxSqlSmallDate))
                    CalcDefaultFilter();
                else
                {
                    FilterStart = storedStart;
                    FilterEnd = storedEnd;
                    CalcEndFilter();
                }
                SetFilterRangeText();
            }
            finally
            {
                // Runs even when setup throws.
                ResumeAllLayout();
            }

            // Subscribed only after setup has finished; InitDispose removes it.
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
        }

        /// <summary>
        /// When service mode toggles, the user lists are rebuilt, and each user column switches
        /// LogProhibition between ServiceMode and AllowAll and is repainted.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            if (colCreator != null || colLastChanger != null)
            {
                LoadAdmins(true);
            }
            if (colCreator != null)
            {
                colCreator.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                dgvDataInvoice.InvalidateColumn(colCreator.Index);
            }
            if (colLastChanger != null)
            {
                colLastChanger.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                dgvDataInvoice.InvalidateColumn(colLastChanger.Index);
            }
        }

        /// <summary>
        /// Overload for a left-aligned column.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string Headertext, string DataPropertyName, bool Visible)
        {
            return AddColumn(Headertext, DataPropertyName, Visible, false);
        }

        /// <summary>
        /// DataPropertyName is also used as the column Name, which is how
        /// toolStripMenuItem_CheckedChanged finds the column again. Right-aligned columns get 5
        /// pixels of right padding in cells and -10 in the header.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string Headertext, string DataPropertyName, bool Visible, bool AlignRight)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = DataPropertyName;
            col.HeaderText = Headertext;
            col.ReadOnly = true;
            col.Visible = Visible;
            col.DataPropertyName = DataPropertyName;
            if (AlignRight)
            {
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.DefaultCellStyle.Padding = new Padding(0, 0, 5, 0);
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Padding = new Padding(0, 0, -10, 0);
            }
            dgvDataInvoice.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// The order of creation here is the grid's initial column order before the saved layout is
        /// restored. When Database is null (pretranslation), the lookup tables and image lists are
        /// left null.
        /// </summary>
        private void AddColumns(bool pretranslating)
        {
            colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;

            colModulID.ImageList = Database != null ? Database.Icons.iListIcons : null;
            colModulID.SortMode = DataGridViewColumnSortMode.Programmatic;
            colModulID.DataTableExternal = (Database != null ? Database.dsMekm3.Modules : null);
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";

            colModulID.DataTableExternal2 = (Database != null ? Database.dsMekm3.ScopesReadonly : null);
            colModulID.DataTableExternal2_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal2_PropertyName_Text = "Name";

            // Guid.Empty module IDs show the translated "Modules" text with the module group icon.
            colModulID.DataListInternalAdd(Guid.Empty, MekmTranslator.CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString());
            colModulID.DefaultCellStyle.Padding = new Padding(0, 0, 10, 0);
            colModulID.DataPropertyName = "ModulID";
            this.dgvDataInvoice.Columns.Add(colModulID);

            // Hidden columns with an empty header hold the flags that row coloring reads; the
            // empty header keeps them out of the column menu.
            colIsDeleted = AddColumn("", "IsDeleted", false);
            colUnassigned = AddColumn("", "IsUnassigned", false);
            colInvoiceID = AddColumn("", "ID", false);
            colInvoiceName = AddColumn("Rechnungsname", "InvoiceName", false);
            colInvoiceDate = AddColumn("Rechnungsdatum", "InvoiceDate", true);
            colInvoiceCompany = AddColumn("Firma", "InvoicingCompany", true);
            colInvoiceNumber = AddColumn("Rechnungsnummer", "InvoiceNumber", true);
            colInvoiceDescription = AddColumn("Beschreibung", "InvoiceDescription", false);
            colSplitNr = AddColumn("Teilrechnung", "SplittNr", true);
            colInvoicePerson = AddColumn("Person", "InvoicingPerson", false);
            colTotalAmount = AddColumn("Betrag", "Amount", true, true);

            colCostType = new RwDataGridViewImageTextListColumn<int>();
            colCostType.Name = "CostType";
            colCostType.HeaderText = "Kostenart";
            colCostType.ReadOnly = true;

            colCostType.ImageList = null;
            colCostType.SortMode = DataGridViewColumnSortMode.Automatic;
            // Only cost types of Type 2 are listed. Names beginning with "##CostType." are treated
            // as translation keys, with the text after that 11-character prefix as the fallback;
            // "##CostType.Fuel" falls back to "Fuel".
            if (Database != null && Database.DsysConfig.FinanceCostTypes != null)
            {
                foreach (DataSetDsys.FiCostTypesRow row in Database.DsysConfig.FinanceCostTypes.Rows)
                {
                    if (row.Type == 2)
                    {
                        if (row.Name.StartsWith("##CostType."))
                            colCostType.DataListInternalAdd(row.ID, MekmLanguages.Translate(row.Name, row.Name.Substring(11)), "");
                        else
                            colCostType.DataListInternalAdd(row.ID, row.Name, "");
                    }
                }
            }
            colCostType.DataPropertyName = "CostType";
            this.dgvDataInvoice.Columns.Add(colCostType);

            colPeriod = AddColumn("Berechnung", "Period", true);
            colMonthlyRate = AddColumn("Rate", "MonthlyRate", true, true);
            colIsSplitted = AddColumn("", "IsSplitted", false);
            colDoNotInvoice = AddColumn("", "DoNotInvoice", false);
            colSplittedFrom = AddColumn("", "SplittedFrom", false);

            // The creator and changer columns exist only when software rights are valid and
            // active, or when pretranslating; otherwise the fields are set to null.
            if ((Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive) | pretranslating)
            {
                colCreator = new RwDataGridViewImageTextListColumn<Guid>();
                colCreator.Name = "Initiator";
                colCreator.HeaderText = "Erstellt von";
                colCreator.ReadOnly = true;
                colCreator.Visible = true;
                colCreator.ImageList = Database != null ? Database.Icons.iListIcons : null;

                colCreator.DataTableExternal = (Database != null ? Database.dsMekm3.Users : null);
                // The anonymous user icon and the data protection text are the column's defaults.
                // LogProhibition starts from the current service mode and is updated later by
                // ServiceMode_ActiveChanged.
                colCreator.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colCreator.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                colCreator.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                colCreator.DataTableExternal_PropertyName_Icon = "XIcon";
                colCreator.DataTableExternal_PropertyName_Text = "XName";
                colCreator.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colCreator.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colCreator.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colCreator.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colCreator.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colCreator.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                colCreator.DataPropertyName = "Creator";
                this.dgvDataInvoice.Columns.Add(colCreator);
            }
            else
            {
                colCreator = null;
            }

            colCreationTime = AddColumn("Erstellungsdatum", "CreationTime", false);

            if ((Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive) | pretranslating)
            {
                colLastChanger = new RwDataGridViewImageTextListColumn<Guid>();
                colLastChanger.Name = "Changer";
                colLastChanger.HeaderText = "Geändert von";
                colLastChanger.ReadOnly = true;
                // Unlike the creator column, the changer column starts hidden.
                colLastChanger.Visible = false;
                colLastChanger.ImageList = Database != null ? Database.Icons.iListIcons : null;

                colLastChanger.DataTableExternal = (Database != null ? Database.dsMekm3.Users : null);
                colLastChanger.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colLastChanger.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                colLastChanger.LogProhibition = ServiceMode.Active ? XViewTypes.ServiceMode : XViewTypes.AllowAll;
                colLastChanger.DataTableExternal_PropertyName_Icon = "XIcon";
                colLastChanger.DataTableExternal_PropertyName_Text = "XName";
                colLastChanger.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colLastChanger.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colLastChanger.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colLastChanger.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colLastChanger.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colLastChanger.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                colLastChanger.DataPropertyName = "LastChanger";
                this.dgvDataInvoice.Columns.Add(colLastChanger);
            }
            else
            {
                colLastChanger = null;
            }
            colLastChangeTime = AddColumn("Änderungsdatum", "LastChangeTime", false);
            // Fills the creator and changer lookup lists; skipped during pretranslation, when
            // there is no database.
            if (Database != null)
                LoadAdmins(false);
        }

        /// <summary>
        /// Double-click does nothing in read-only mode or on the header row (row index -1). On the
        /// module cell it jumps to that module's finance tab; anywhere else it opens the invoice
        /// editor.
        /// </summary>
        private void dgvDataInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (readOnly)
                return;

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == colModulID.Index)
            {
                Guid modulID = (Guid)dgvDataInvoice.Rows[e.RowIndex].Cells[colModulID.Index].Value;

                Main.Goto(ctrlMain.MainTrees.Modules, modulID, ctrlMain.SubTabs.Finance);
                return;
            }

            DataGridViewRow row = dgvDataInvoice.Rows[e.RowIndex];

            Edit(row);
        }

        /// <summary>
        /// The module and invoice number columns sort programmatically through the DataView and
        /// share one toggle. Starting ascending, clicking module sorts ascending, and a following
        /// click on invoice number sorts descending. Any other header leaves sorting to the grid,
        /// clears only the module glyph and resets the toggle.
        /// </summary>
        private void dgvDataInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == colModulID.Index)
            {
                if (sortOrder == ListSortDirection.Ascending)
                {
                    dtInvoiceView.DefaultView.Sort = "Name ASC, InvoiceNumber DESC, SplittNr DESC";
                    colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = ListSortDirection.Descending;
                }
                else
                {
                    dtInvoiceView.DefaultView.Sort = "Name DESC, InvoiceNumber DESC, SplittNr DESC";
                    colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = ListSortDirection.Ascending;
                }
            }
            else if (e.ColumnIndex == colInvoiceNumber.Index)
            {
                if (sortOrder == ListSortDirection.Ascending)
                {
                    dtInvoiceView.DefaultView.Sort = "InvoiceNumber ASC, SplittNr ASC";
                    colInvoiceNumber.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = ListSortDirection.Descending;
                }
                else
                {
                    dtInvoiceView.DefaultView.Sort = "InvoiceNumber DESC, SplittNr DESC";
                    colInvoiceNumber.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = ListSortDirection.Ascending;
                }
            }
            else
            {
                colModulID.HeaderCell.SortGlyphDirection = SortOrder.None;
                sortOrder = ListSortDirection.Ascending;
            }
        }

        /// <summary>
        /// Forwards the grid's selection change to subscribers of this control's SelectionChanged.
        /// </summary>
        private void dgvDataInvoice_SelectionChanged(object sender, System.EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        /// <summary>
        /// Saves the layout on every column state change under the key Init restores from.
        /// </summary>
        private void dgvDataInvoice_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvDataInvoice, "FinanceItemsView" + (readOnly ? "ReadOnly" : ""));
        }

        /// <summary>
        /// Same save on width changes, so dragged widths survive a restart.
        /// </summary>
        private void dgvDataInvoive_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvDataInvoice, "FinanceItemsView" + (readOnly ? "ReadOnly" : ""));
        }

        /// <summary>
        /// Colors the whole row once: the first match wins, in the order deleted, split original,
        /// split part (ignored or not), unassigned, ignored, then credit (negative split number). A
        /// deleted split original therefore shows the deleted color. Any exception from the casts,
        /// such as on a null cell, is swallowed and that row stays uncolored.
        /// </summary>
        private void DataInvoice_RowFormatting(int RowIndex)
        {
            DataGridViewRow row = this.dgvDataInvoice.Rows[RowIndex];
            // The object cast forces a reference comparison with the last colored row.
            if ((object)lastFormattedRow != row)
            {
                lastFormattedRow = row;
                try
                {
                    if ((bool)row.Cells[colIsDeleted.Index].Value)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorDeleted;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorDeletedelectedBack;
                    }
                    else if ((bool)row.Cells[colIsSplitted.Index].Value)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorIsSplitted;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorIsSplittedSelectedBack;
                    }
                    else if ((int)row.Cells[colSplitNr.Index].Value > 0)
                    {
                        if ((bool)row.Cells[colDoNotInvoice.Index].Value)
                        {
                            row.DefaultCellStyle.BackColor = MekmColors.FinanceColorDoNotInvoice;
                            row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorDoNotInvoiceSelectedBack;
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = MekmColors.FinanceColorIsSplit;
                            row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorIsSplitSelectedBack;
                        }
                    }
                    else if ((bool)row.Cells[colUnassigned.Index].Value)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorUnassigned;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorUnassignedSelectedBack;
                    }
                    else if ((bool)row.Cells[colDoNotInvoice.Index].Value)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorDoNotInvoice;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorDoNotInvoiceSelectedBack;
                    }
                    else if ((int)row.Cells[colSplitNr.Index].Value < 0)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorCredit;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorCreditSelectedBack;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs for every painted cell. Row coloring comes first; after that, date and int values
        /// get display text and FormattingApplied is set so the grid does not format them again.
        /// </summary>
        private void dgvDataInvoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataInvoice_RowFormatting(e.RowIndex);
            if ((e.Value != null) && (e.Value.GetType() == typeof(DateTime)))
            {
                DateTime thisDate = (DateTime)e.Value;
                // The invoice date is shown as a date only. The other date columns (creation and
                // change time) are converted with ToLocalTime, which treats an unspecified kind as
                // UTC, and are shown with the time.
                if (e.ColumnIndex == colInvoiceDate.Index)
                {
                    e.Value = thisDate.ToShortDateString();
                }
                else
                {
                    thisDate = thisDate.ToLocalTime();
                    e.Value = thisDate.ToShortDateString() + " " + thisDate.ToLongTimeString();
                }
                e.FormattingApplied = true;
            }
            if ((e.Value != null) && (e.Value.GetType() == typeof(int)))
            {
                int col_id = (int)e.Value;
                // Split number: negative shows the credit text, 0 shows "No", and a positive
                // number shows the split text plus the number, for example "InvoiceSplit 2".
                if (e.ColumnIndex == colSplitNr.Index)
                {
                    if(col_id<0)
                        e.Value = CommonTranslations.InvoiceCredit;
                    else if (col_id == 0)
                        e.Value = CommonTranslations.No;
                    else
                        e.Value = CommonTranslations.InvoiceSplit + " " + col_id;

                    e.FormattingApplied = true;
                }
                else if (e.ColumnIndex == colPeriod.Index)
                {
                    // Period is a month count unless it is 0 (rent, a monthly flat rate) or 1
                    // (directly), as the invoice editor stores them. Whole years are shown as
                    // years: 12 gives 1 year, 36 gives 3 years, and 18 stays 18 months.
                    switch (col_id)
                    {
                        case 0:
                            e.Value = CommonTranslations.Rent; break;
                        case 1:
                            e.Value = CommonTranslations.Directly; break;
                        default:
                            if (col_id % 12 == 0)
                            {
                                int years = col_id / 12;
                                if (years == 1)
                                {
                                    e.Value = "1 " + CommonTranslations.Year;
                                }
                                else
                                {
                                    e.Value = years.ToString() + " " + CommonTranslations.Years;
                                }
                            }
                            else
                            {
                                e.Value = col_id.ToString() + " " + CommonTranslations.Months;
                            }
                            break;
                    }
                    e.FormattingApplied = true;
                }
                else if ((e.ColumnIndex == colTotalAmount.Index) || (e.ColumnIndex == colMonthlyRate.Index))
                {
                    // Amounts are stored in hundredths: 123456 is shown as 1,234.56 in
                    // current-culture N2 format, followed by the configured currency sign.
                    e.Value = (col_id / 100d).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign;

                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the creator and changer lookup lists only when forced, when a list is empty, or
        /// when the admin table's max timestamp differs from the last one read.
        /// </summary>
        private void LoadAdmins(bool forceReload = false)
        {
            refreshAdmins = false;
            if ((Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive))
            {
                if (colCreator != null || colLastChanger != null)
                {
                    byte[] oldTimestamp = MaxAdminTimestamp;
                    MaxAdminTimestamp = Database.Dg.GetSwAdminMaxTimestamp();
                    // Timestamps of different lengths count as changed without comparing bytes;
                    // otherwise the loop below stops at the first differing byte.
                    bool changed = forceReload || colCreator.DataListInternal.Count == 0 || colLastChanger.DataListInternal.Count == 0 || (oldTimestamp.Length != MaxAdminTimestamp.Length);
                    if (!changed)
                    {
                        for (int i = 0; i < oldTimestamp.Length; i++)
                        {
                            if (oldTimestamp[i] != MaxAdminTimestamp[i])
                            {
                                changed = true;
                                break;
                            }
                        }
                    }
                    if (changed)
                    {
                        colCreator.DataListInternal.Clear();
                        colLastChanger.DataListInternal.Clear();

                        // Guid.Empty stands for an action taken without a login and is shown with
                        // the locked icon; one entry per software admin follows.
                        colCreator.DataListInternalAdd(Guid.Empty, MekmTranslator.CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
                        colLastChanger.DataListInternalAdd(Guid.Empty, MekmTranslator.CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());

                        this.SwAdmins = Database.Dg.GetSwAdminDataTable(true);
                        foreach (DataSetDg.DgSwAdminRow AdminRow in SwAdmins.Rows)
                        {
                            colCreator.DataListInternalAdd(AdminRow.SwAdminID, AdminRow.XName, AdminRow.XIcon.ToString());
                            colLastChanger.DataListInternalAdd(AdminRow.SwAdminID, AdminRow.XName, AdminRow.XIcon.ToString());
                        }
                        // Index is negative while a column is not in the grid, so repainting is
                        // skipped in that case.
                        if (colCreator.Index >= 0)
                            dgvDataInvoice.InvalidateColumn(colCreator.Index);
                        if (colLastChanger.Index >= 0)
                            dgvDataInvoice.InvalidateColumn(colLastChanger.Index);
                    }
                }
            }
        }

        /// <summary>
        /// One-shot poll: the timer stops itself and only sets refreshNeeded, which the blink timer
        /// shows on the refresh button. No data is reloaded here. The "x" view checks the
        /// scope-only session.
        /// </summary>
        /// <summary>
        /// A change of the shown data (ChangedFi) starts tmrTryRefreshNeeded on the UI thread; the notify
        /// client calls from its own thread. Several notifications give one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables is treated as a possible finance change; only a list that lacks
            // ChangedFi is ignored.
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedFi))
                return;
            // BeginInvoke needs a window handle, and a disposed control must not be touched.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Disposal is checked again because the control can be disposed between posting
                // and running.
                if (!IsDisposed) tmrTryRefreshNeeded.Start();
            });
        }

        private void tmrTryRefreshNeeded_Tick(object sender, EventArgs e)
        {
            tmrTryRefreshNeeded.Stop();
            // A non-null result from IsChangedBySessionAndTimeout counts as a change in the
            // current session and range; the filter bounds are passed as UTC.
            if (Database.Dfinance.taFinanceView.IsChangedBySessionAndTimeout(InvoiceTimestamp, ActualFilterBlockType == "x" ? scopesession.SessionID : session.SessionID, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime()) != null)
                refreshNeeded = true;
        }

        /// <summary>
        /// Toolbar tools follow the visible page.
        /// </summary>
        private void InvisibleTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTools();
        }

        /// <summary>
        /// Entry point from outside. While inactive it only records that a reload is owed. For the
        /// same user with no forced reload it does a quick incremental refresh; otherwise it
        /// recomputes rights, rebuilds both sessions, reads the oldest date, picks a page and
        /// starts a full load.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (!Activated) // reload if called later
            {
                if (softwareUser != actualSoftwareUser || ForceReload)
                    SaveForceReload = true;

                return;
            }

            if (softwareUser == actualSoftwareUser && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }

            SaveForceReload = false;
            SetSoftwareRights(softwareUser);

            // Without any view right both sessions are emptied, the binding, data and task are
            // dropped, the whole control is disabled and the no-rights page is shown.
            if (!mayViewPart)
            {
                session.ClearSession();
                session.RootSelected = false;
                scopesession.ClearSession();
                scopesession.RootSelected = false;
                barLoadState.Visible = false;

                dgvDataInvoice.DataSource = null;
                if (fiFinanceTask != null)
                {
                    fiFinanceTask.Dispose();
                    fiFinanceTask = null;
                }
                dtInvoiceView.Clear();

                tablePartlyRights.Visible = false;
                Enabled = false;
                InvisibleTab.SelectedTab = tabNoRights;
                EnableTools();
                return;
            }
            // The partial-rights banner appears when the user may see some but not all of the
            // selected scopes.
            tablePartlyRights.Visible = !mayViewAll;

            barLoadState.Visible = false;
            toolLabelFilterRange.Text = "";
            Enabled = true;
            session.ClearSession();
            scopesession.ClearSession();

            // If Modul Sichtbarkeit eingeschränkt, und man darf die Scopes nicht sehen, dann die Session leer lassen (session.AddItemIDs()).

            if (mayViewAll)
            {
                scopesession.AddItemIDs(SelectedScopes);
                scopesession.RootSelected = RootSelected;
                session.AddItemIDs(SelectedScopes);
                session.AddItemIDs(SelectedModulRows.ModulIDs);
                session.RootSelected = RootSelected;
            }
            else
            {
                // Restricted users get only the scopes and modules they hold the InvoiceView right
                // for; modules are added to the full session only, never to scopesession.
                foreach (Guid scope in SelectedScopes)
                {
                    if (actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceView, scope))
                    {
                        scopesession.AddItemID(scope);
                        session.AddItemID(scope);
                    }
                }
                foreach (DataSetMekm3.ModulesRow modul in SelectedModulRows)
                {
                    if (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceView, modul.ModulID))
                    {
                        session.AddItemID(modul.ModulID);
                    }
                }
            }

            // The minimum is taken over the full session, so the scope-only view pages over the
            // same date span.
            OldestInvoiceDate = Database.Dfinance.taFinanceView.GetMinInvoiceDateBySession(session.SessionID) ?? DateTime.Today;

            // First and previous are enabled only when invoices exist before the current start.
            if (OldestInvoiceDate < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }

            try
            {
                initializing = true;
                if (!mayViewPart)
                {
                    InvisibleTab.SelectedTab = tabNoRights;
                }
                else if (session.IDs.Count == 0)
                {
                    InvisibleTab.SelectedTab = tabNoData;
                }
                else
                {
                    InvisibleTab.SelectedTab = tabLoading;
                }

            }
            finally
            {
                initializing = false;
            }

            EnableTools();

            // Always ends with a filter-changed reload, which starts a full background load.
            RefreshData(true);
        }

        /// <summary>
        /// One-shot timer started by the retry button, so the reload runs from the message loop
        /// after the click handler has returned; admins are reloaded first if flagged.
        /// </summary>
        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            tmrRefreshData.Stop();
            if (refreshAdmins)
                LoadAdmins();
            RefreshData(false);
        }

        /// <summary>
        /// Lädt die Verkaufsdaten in das Grid
        /// </summary>
        internal void RefreshData(bool FilterChanged)
        {
            // Without view rights any running load is dropped and nothing is fetched. While
            // inactive, a filter change is remembered in forceReloadAll and applied on the next
            // activated call.
            if (!mayViewPart)
            {
                if (fiFinanceTask != null)
                {
                    fiFinanceTask.Dispose();
                    fiFinanceTask = null;
                }
                return;
            }
            if (!Activated) // reload if called later
            {
                if (FilterChanged)
                    forceReloadAll = true;
                return;
            }

            // Clearing lastFormattedRow lets the first formatted cell of each row color it again
            // after the reload.
            refreshNeeded = false;
            bool RetryIfFail = forceReloadAll;
            forceReloadAll = false;
            lastFormattedRow = null;

            Cursor BackupCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The new max timestamp is read before loading, so rows changed during the load
                // carry a later timestamp and are picked up by the next incremental fetch.
                byte[] OldInvoiceTimestamp = InvoiceTimestamp;
                InvoiceTimestamp = Database.Dfinance.taFinanceView.GetMaxTimestamp();
                Database.FillUITable(Mekm3DataSet.UITables.FiInvoiceView);

                // A full background load runs on retry, on a filter change, or when no previous
                // timestamp exists. Otherwise only rows newer than the old timestamp are merged
                // into dtInvoiceView and the grid stays bound.
                if (RetryIfFail || FilterChanged || OldInvoiceTimestamp == null)
                {
                    InvisibleTab.SelectedTab = tabLoading;

                    // The grid is unbound while the task fills the table, and any previous task is
                    // disposed before the new one starts.
                    dgvDataInvoice.DataSource = null;
                    if (fiFinanceTask != null)
                        fiFinanceTask.Dispose();
                    // Block type "x" loads through the scope-only session; every other type uses
                    // the full session.
                    fiFinanceTask = new FiFinanceTask(this, Database.SqlConnectionString, ActualFilterBlockType == "x" ? scopesession : session, FilterStart, FilterEnd);
                    fiFinanceTask.Progress += fiFinanceTask_Progress;
                    fiFinanceTask.LoadComplete += fiFinanceTask_LoadComplete;
                    fiFinanceTask.BackgroundException += fiFinanceTask_BackgroundException;
                    fiFinanceTask.Start(dtInvoiceView);
                }
                else
                {
                    Database.Dfinance.taFinanceView.FillBySessionAndTimestamp(dtInvoiceView, OldInvoiceTimestamp, ActualFilterBlockType == "x" ? scopesession.SessionID : session.SessionID, FilterStart, FilterEnd);
                    // The incremental path switches to the grid only when the table has rows;
                    // otherwise the current page stays.
                    if (this.InvisibleTab.SelectedTab != tabInvoice && dtInvoiceView.Count > 0)
                        InvisibleTab.SelectedTab = tabInvoice;
                }
                return;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors on a full load show the error page with the message; on an
                // incremental load they go to the error log with a popup and the current page
                // stays.
                if (RetryIfFail || FilterChanged)
                {
                    lblErrorMessage.Text = ex.Message;
                    lastEx = ex;
                    InvisibleTab.SelectedTab = tabError;
                }
                else
                {
                    Database.Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.WithPopup, Guid.Empty, Guid.Empty, MekmDerror.ErrorLogSources.FinanceMainExc, ex);
                }
            }
            finally
            {
                // Restores the cursor on every path, including the early return.
                Cursor.Current = BackupCursor;
            }
        }

        /// <summary>
        /// Drops the binding and the task, hides the progress bar and shows the error page. lastEx
        /// is kept for the details and copy buttons.
        /// </summary>
        private void fiFinanceTask_BackgroundException(object sender, FiFinanceTaskExceptionEventArgs e)
        {
            {
                dgvDataInvoice.DataSource = null;
                if (fiFinanceTask != null)
                {
                    fiFinanceTask.Dispose();
                    fiFinanceTask = null;
                }
                barLoadState.Visible = false;

                lblErrorMessage.Text = e.ex.Message;
                lastEx = e.ex;
                InvisibleTab.SelectedTab = tabError;
            }
        }

        /// <summary>
        /// Binds the filled table, disposes the task, and picks the no-data page or the grid by row
        /// count. Count is the table's row count, taken before the RowFilter is applied.
        /// </summary>
        private void fiFinanceTask_LoadComplete(object sender, EventArgs e)
        {
            dgvDataInvoice.DataSource = dtInvoiceView;
            if (fiFinanceTask != null)
            {
                fiFinanceTask.Dispose();
                fiFinanceTask = null;
            }
            barLoadState.Visible = false;
            if (dtInvoiceView.Count == 0)
            {
                InvisibleTab.SelectedTab = tabNoData;
            }
            else
            {
                InvisibleTab.SelectedTab = tabInvoice;
            }
        }

        /// <summary>
        /// Value must never exceed Maximum, so the order of the two assignments depends on
        /// direction. With value 80 and a new total of 50 at 10 done, Value becomes 10 before
        /// Maximum drops to 50; when the total grows, Maximum is raised first.
        /// </summary>
        private void fiFinanceTask_Progress(object sender, FiFinanceTaskProgressEventArgs e)
        {
            barLoadState.Visible = true;
            if (barLoadState.Value > e.total)
            {
                barLoadState.Value = e.done;
                barLoadState.Maximum = e.total;
            }
            else
            {
                barLoadState.Maximum = e.total;
                barLoadState.Value = e.done;
            }
        }

        /// <summary>
        /// These three buttons switch the parent to another finance view and do nothing when the
        /// control has no ctrlModulFinance parent.
        /// </summary>
        private void btnItems_Click(object sender, EventArgs e)
        {
            if (ParentModulFinance != null)
                ParentModulFinance.SelectItems();
        }

        private void btnFinanceState_Click(object sender, EventArgs e)
        {
            if (ParentModulFinance != null)
                ParentModulFinance.SelectFinanceState();
        }

        private void btnDocuments_Click(object sender, EventArgs e)
        {
            if (ParentModulFinance != null)
                ParentModulFinance.SelectFinanceDocuments();
        }

        /// <summary>
        /// Draws two icon-sized images: a band of color c across the middle three fifths, and for
        /// the unchecked image the same band with a red diagonal stroke from bottom left to top
        /// right. For 24-pixel icons the band starts at y 5, is 14 high and 22 wide, and the pen is
        /// 3 wide.
        /// </summary>
        private void SetButtonImages(RwToolStripButtonCheckedImage b, Color c)
        {
            int iconSize = MekmUserSettings.UserSettings.IconHeight;

            Bitmap checkedImage = new Bitmap(iconSize, iconSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Bitmap uncheckedImage = new Bitmap(iconSize, iconSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            using (Brush Brush = new SolidBrush(c))
            {
                using (Graphics g = Graphics.FromImage(checkedImage))
                {
                    g.FillRectangle(Brush, 1, 1 + iconSize / 5, iconSize - 2, iconSize * 3 / 5);
                }
                using (Pen pen = new Pen(Color.Red, (float)(iconSize / 8)))
                {
                    using (Graphics g = Graphics.FromImage(uncheckedImage))
                    {
                        g.FillRectangle(Brush, 1, 1 + iconSize / 5, iconSize - 2, iconSize * 3 / 5);
                        g.DrawLine(pen, 2, iconSize - 2, iconSize - 2, 2);
                    }
                }
            }
            b.Image = uncheckedImage;
            b.ImageChecked = checkedImage;
        }

        /// <summary>
        /// Besides the icons, this defines the filter block arrays and fills the range combo, so it
        /// must run before Init sets the combo index.
        /// </summary>
        protected void SetToolStripIcons()
        {
            tbMenue.Renderer = new MekmToolStripReender();
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnImport.Image = RessourceIcons.FinanceImport.ToBitmap();

            btnNew.Image = ToolIcons.NewElement.ToBitmap();
            btnEdit.Image = ToolIcons.Edit.ToBitmap();
            btnNew.Text = btnNew.ToolTipText = MekmTranslator.CommonTranslations.NewInvoice;
            btnEdit.Text = btnEdit.ToolTipText = MekmTranslator.CommonTranslations.EditInvoice;

            SetButtonImages(btnShowSplitOriginal, MekmColors.FinanceColorIsSplitted);
            SetButtonImages(btnShowDoNotInvoice, MekmColors.FinanceColorDoNotInvoice);
            SetButtonImages(btnShowDeleted, MekmColors.FinanceColorDeleted);

            btnInvoice.Image = ToolIcons.FiInvoice.ToBitmap();
            btnItems.Image = ToolIcons.FiItems.ToBitmap();
            btnFinanceState.Image = ToolIcons.FiMax.ToBitmap();
            btnDocuments.Image = ToolIcons.Documents.ToBitmap();

            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            btnUserDefinedRange.Visible = true;

            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

            // Index to block: 0 day, 1 week, 2 month, 3 two months, 4 three months, 5 year, 6
            // user-defined "u" with count 0, 7 all "a", 8 "x" next to the ViewDataUnassigned item.
            // The combo items below must stay in this order.
            this.FilterBlockCount = new int[] { 1, 1, 1, 2, 3, 1, 0, int.MaxValue, int.MaxValue };
            this.FilterBlockType = new string[] { "d", "w", "m", "m", "m", "y", "u", "a", "x" };

            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByDay);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByWeek);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByMonth);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataBy2Month);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataBy3Month);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataByYear);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataUserdefined);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataAll);
            toolCmbHistTime.Items.Add(MekmTranslator.DialogTranslations.ViewDataUnassigned);
            UserDefinedIndexValue = 6;

            // The combo is made as wide as its longest item text plus padding, two borders and a
            // scroll bar, and as high as an icon.
            int longestCmbHistTimeWidth = 0;
            using (var g = CreateGraphics())
                foreach (string cmbItem in toolCmbHistTime.Items)
                {
                    var stringSize = g.MeasureString(cmbItem, toolCmbHistTime.Font);
                    if (stringSize.Width > longestCmbHistTimeWidth)
                        longestCmbHistTimeWidth = (int)stringSize.Width;
                }

            toolCmbHistTime.Size = new Size(longestCmbHistTimeWidth + toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth,
                    MekmUserSettings.UserSettings.IconHeight);

            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
        }

        /// <summary>
        /// Computes the exclusive end from FilterStart: "d" adds count days, "w" adds 7 times count
        /// days, "m" adds months, "y" adds years. For example "m" with count 3 from 1 March ends at
        /// 1 June. "a" and "x" get an open end; "u" keeps its end and disables back navigation.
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
                case "x":
                    FilterEnd = Globals.MaxSqlSmallDate;
                    return;
                case "u":
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                    return;
            }

            // Clamps to the largest storable date, then enables first and previous only when older
            // invoices exist.
            if (FilterEnd >= Globals.MaxSqlSmallDate)
                FilterEnd = Globals.MaxSqlSmallDate;

            if (OldestInvoiceDate < FilterStart)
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
        /// Moves the range to the block containing today: the day, the week from Monday, the month
        /// start (one or two months earlier for the two- and three-month blocks), or the year
        /// start; "a" and "x" get no start. These cases return with FilterEnd still open, so the
        /// current block reads as "from … - end". Only "u" falls through to the date dialog.
        /// </summary>
        protected void CalcDefaultFilter()
        {
            // The previous end is kept as the starting end for the user-defined dialog.
            DateTime EndFilter = FilterEnd;
            FilterEnd = Globals.MaxSqlSmallDate;
            toolBtnLast.Enabled = false;
            toolBtnNext.Enabled = false;
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;

            if (ActualFilterBlockType == "a" || ActualFilterBlockType == "x")
            {
                toolBtnLast.Visible = false;
                toolBtnNext.Visible = false;
                toolBtnPrev.Visible = false;
                toolBtnFirst.Visible = false;
                btnUserDefinedRange.Visible = false;
                toolLabelFilterRange.Visible = false;
            }
            else
            {
                toolBtnLast.Visible = true;
                toolBtnNext.Visible = true;
                toolBtnPrev.Visible = true;
                toolBtnFirst.Visible = true;
                btnUserDefinedRange.Visible = true;
                toolLabelFilterRange.Visible = true;
            }

            try
            {
                switch (ActualFilterBlockType)
                {
                    case "d":
                        FilterStart = DateTime.Now.Date;
                        return;
                    case "a":
                    case "x":
                        FilterStart = Globals.NullDate;
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                        return;
                    case "w":
                        FilterStart = DateTime.Now.Date;
                        // Steps back day by day to Monday; a Thursday goes back three days.
                        while (FilterStart.DayOfWeek != DayOfWeek.Monday)
                            FilterStart = FilterStart.AddDays(-1);
                        return;

                    case "m":
                        FilterStart = DateTime.Now.Date;
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                        if (ActualFilterBlockCount == 2) FilterStart = FilterStart.AddMonths(-1);
                        else if (ActualFilterBlockCount == 3) FilterStart = FilterStart.AddMonths(-2);
                        return;
                    case "y":
                        FilterStart = new DateTime(DateTime.Now.Year, 1, 1);
                        return;
                }
            }
            catch
            {
                // A failing date calculation falls back to the month entry; setting the index
                // re-enters the change handler.
                if (toolCmbHistTime.SelectedIndex != 2)
                    toolCmbHistTime.SelectedIndex = 2;
                return;
            }

            FilterEnd = EndFilter;
            // An end year of 2063 or later with a start not after today is replaced by today as
            // the dialog's initial end.
            if (FilterEnd.Year >= 2063 && FilterStart <= DateTime.Today)
                FilterEnd = DateTime.Today;

            frmLogDateRangeFilter frmLogDateRange = new frmLogDateRangeFilter(FilterStart, FilterEnd);
            if (frmLogDateRange.ShowDialog() == DialogResult.OK)
            {
                FilterStart = frmLogDateRange.StartTime;
                // The dialog's end day is inclusive while FilterEnd is exclusive, so an end of 31
                // January is stored as 1 February.
                FilterEnd = frmLogDateRange.EndTime.AddDays(1);
                if (FilterEnd >= Globals.MaxSqlSmallDate)
                    FilterEnd = Globals.MaxSqlSmallDate;

                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
            else
            {
                // Cancel falls back to the month entry, which re-enters the change handler and
                // computes the current month.
                toolCmbHistTime.SelectedIndex = 2;
            }
            frmLogDateRange.Dispose();
        }

        /// <summary>
        /// Adds one checkable item per column with a header; the item's Name and Tag lead back to
        /// the column. Checked is set before CheckedChanged is attached, so building the menu
        /// changes no column.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            btnColumn.DropDownItems.Clear();
            foreach (DataGridViewColumn thisCol in Columns)
            {
                if (thisCol.HeaderText != "")
                {
                    ToolStripMenuItem MenueItem = new RwToolStripMenuItem_DontClose();
                    MenueItem.Checked = thisCol.Visible;
                    MenueItem.Name = thisCol.Name;
                    MenueItem.Text = thisCol.HeaderText;
                    MenueItem.CheckOnClick = true;
                    MenueItem.CheckedChanged += new System.EventHandler(toolStripMenuItem_CheckedChanged);
                    this.btnColumn.DropDownItems.Add(MenueItem);
                    MenueItem.Tag = thisCol;
                }
            }
        }

        /// <summary>
        /// Re-syncs the checks with the real column visibility each time the menu opens; setting
        /// Checked raises CheckedChanged, which writes the same visibility back.
        /// </summary>
        private void btnColumn_DropDownOpening(object sender, System.EventArgs e)
        {
            foreach (ToolStripMenuItem RunMenueItem in btnColumn.DropDownItems)
            {
                DataGridViewColumn thisCol = RunMenueItem.Tag as DataGridViewColumn;
                if (thisCol != null)
                    RunMenueItem.Checked = thisCol.Visible;
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
        {
            ToolStripMenuItem thisMenuItem = (ToolStripMenuItem)sender;
            // Looks the column up by the item's Name, which AddToolStripMenueItems copied from the
            // column Name.
            dgvDataInvoice.Columns[thisMenuItem.Name].Visible = thisMenuItem.Checked;
        }

        /// <summary>
        /// Each 500 ms tick either restores the normal icon or, when a refresh is needed, shows the
        /// alert icon, so the button blinks as long as refreshNeeded stays set.
        /// </summary>
        private void tmrRefreshBlink_Tick(object sender, EventArgs e)
        {
            if (refreshBlink)
            {
                refreshBlink = false;
                btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            }
            else
            {
                if (refreshNeeded)
                {
                    refreshBlink = true;
                    btnRefresh.Image = RessourceIcons.RefreshNeeded.ToBitmap();
                }
            }
        }

        /// <summary>
        /// The import button shows when any valid filter allows manual import. Entries are added
        /// only for filters open to all ranges, when no user is set yet, or when the user has the
        /// add/edit right for the filter's range. The button is enabled only with the add right and
        /// at least one entry; SetSoftwareRights calls this again for each new user.
        /// </summary>
        private void LoadImportButtons()
        {
            btnImport.DropDownItems.Clear();
            ((ToolStripDropDownMenu)btnImport.DropDown).ShowCheckMargin = false;
            btnImport.Visible = false;
            foreach (DataSetDsys.FiImportFiltersRow importFilter in Database.DsysConfig.FinanceImportFiltersTableAdapter.GetData())
            {
                if (importFilter.AllowManualImport && importFilter.IsValid)
                {
                    btnImport.Visible = true;
                    if (importFilter.AllowManualRangesAll || actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceAddEdit, importFilter.AllowManualRange))
                    {
                        ToolStripMenuItem adminOption = new ToolStripMenuItem(importFilter.Name, Database.Icons.iListIcons.Images[importFilter.Icon.ToString()], new EventHandler(btnImport_Click));
                        adminOption.Tag = importFilter;
                        btnImport.DropDownItems.Add(adminOption);
                    }
                }
            }

            btnImport.Enabled = mayAdd && btnImport.DropDownItems.Count > 0;
        }

        /// <summary>
        /// Manual import: a file of the clicked filter's name pattern is imported with that filter
        /// (Mekm3Sql.ImportFinanceFile); the result is shown and the list read again.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ValsaRa.DataSetDsys.FiImportFiltersRow filter = (sender as ToolStripItem)?.Tag as ValsaRa.DataSetDsys.FiImportFiltersRow;
            if (filter == null) return;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // Only files matching the filter's name pattern may be imported with it.
                string mask = string.IsNullOrWhiteSpace(filter.FileFilter) ? "*.*" : filter.FileFilter;
                ofd.Filter = filter.Name + " (" + mask + ")|" + mask;
                ofd.Title = filter.Name;
                if (ofd.ShowDialog(this) != DialogResult.OK) return;
                Cursor cur = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                Mekm3Sql.FinanceImportResult result;
                try
                {
                    result = Database.ImportFinanceFile(filter, ofd.FileName);
                }
                catch (Exception ex)
                {
                    Cursor.Current = cur;
                    frmErrorBox.ShowDialog(this, ErrorNums.FinanceImportFileReadError, filter.Name, ex);
                    return;
                }
                Cursor.Current = cur;
                frmInfoBox.ShowDialog(this, filter.Name, string.Format(Translate("FinanceImportResult", "{0} Rechnungen importiert\n{1} bereits vorhanden\n{2} nicht importiert"), result.Imported, result.Duplicates, result.NotImported));
                RefreshData(true);
            }
        }

        /// <summary>
        /// A manual refresh forces a full background load.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(true);
        }

        /// <summary>
        /// Preselects the selected module, or NoModul when none is selected, and reloads
        /// incrementally only when the dialog returns OK.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            Guid? modulID = null;
            if (SelectedModulRow != null)
                modulID = SelectedModulRow.ModulID;

            frmModulFinance frmMain = new frmModulFinance(Database, SwAdmins, Guid.Empty, modulID ?? MekmDfinance.NoModul, SelectedModulGroupIDs, actualSoftwareUser);
            if (frmMain.ShowDialog(this) == DialogResult.OK)
                RefreshData(false);
            frmMain.Dispose();
        }

        /// <summary>
        /// A row whose ID or split number cannot be read cancels silently. After the editor closes,
        /// a full reload runs whatever the dialog result.
        /// </summary>
        private void Edit(DataGridViewRow row)
        {
            Guid invoiceID = Guid.Empty;
            int splitNr = 0;
            try
            {
                invoiceID = (Guid)row.Cells[colInvoiceID.Index].Value;
                splitNr = (int)row.Cells[colSplitNr.Index].Value;
            }
            catch (Exception)
            {
                return;
            }
            frmModulFinance frmMain = new frmModulFinance(Database, SwAdmins, invoiceID, null, SelectedModulGroupIDs, actualSoftwareUser);
            frmMain.ShowDialog(this);
            RefreshData(true);
            frmMain.Dispose();
        }

        /// <summary>
        /// Edits the first selected row; nothing happens without a selection.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvDataInvoice.SelectedRows.Count > 0)
                Edit(dgvDataInvoice.SelectedRows[0]);
        }

        /// <summary>
        /// Builds the RowFilter from the three toggles, covering all eight combinations. With split
        /// originals shown but ignored invoices hidden, "(DoNotInvoice='false') OR
        /// (IsSplitted='true')" still lets an ignored split original through.
        /// </summary>
        private void btnFilterButtons_CheckedChanged(object sender, EventArgs e)
        {
            if (btnShowSplitOriginal.Checked && btnShowDoNotInvoice.Checked)
            {
                if (btnShowDeleted.Checked)
                {
                    dtInvoiceView.DefaultView.RowFilter = "";
                }
                else
                {
                    dtInvoiceView.DefaultView.RowFilter = "IsDeleted='false'";
                }
            }
            else if (btnShowSplitOriginal.Checked && !btnShowDoNotInvoice.Checked)
            {
                if (btnShowDeleted.Checked)
                {
                    dtInvoiceView.DefaultView.RowFilter = "(DoNotInvoice='false') OR (IsSplitted='true')";
                }
                else
                {
                    dtInvoiceView.DefaultView.RowFilter = "((DoNotInvoice='false') OR (IsSplitted='true')) AND (IsDeleted='false')";
                }
            }
            else if (!btnShowSplitOriginal.Checked && btnShowDoNotInvoice.Checked)
            {
                if (btnShowDeleted.Checked)
                {
                    dtInvoiceView.DefaultView.RowFilter = "(IsSplitted='false')";
                }
                else
                {
                    dtInvoiceView.DefaultView.RowFilter = "(IsSplitted='false') AND (IsDeleted='false')";
                }
            }
            else if (!btnShowSplitOriginal.Checked && !btnShowDoNotInvoice.Checked)
            {
                if (btnShowDeleted.Checked)
                {
                    dtInvoiceView.DefaultView.RowFilter = "(DoNotInvoice='false') AND (IsSplitted='false')";
                }
                else
                {
                    dtInvoiceView.DefaultView.RowFilter = "(DoNotInvoice='false') AND (IsSplitted='false') AND (IsDeleted='false')";
                }
            }
        }

        /// <summary>
        /// Pushes the range and combo index to the ctrlModulFinance three parents up, then writes
        /// the range label.
        /// </summary>
        private void SetFilterRangeText()
        {
            ((ctrlModulFinance)Parent.Parent.Parent).CmbHistTimeFilterStart = FilterStart;
            ((ctrlModulFinance)Parent.Parent.Parent).CmbHistTimeFilterEnd = FilterEnd;
            ((ctrlModulFinance)Parent.Parent.Parent).CmbHistTimeSelectedIndex = toolCmbHistTime.SelectedIndex;

            string DateFrom = "";
            string DateTo = "";
            // FilterEnd is exclusive, so one second earlier lands in the last shown day; a month
            // block from 1 March to 1 April shows as March.
            DateTime tmpDate = FilterEnd.AddSeconds(-1);
            switch (ActualFilterBlockType)
            {
                case "a":
                case "x":
                    toolLabelFilterRange.Text = MekmTranslator.DialogTranslations.ViewDataAll;
                    return;
                case "w":
                    if (ActualFilterBlockCount == 1)
                    {
                        // A single week shows its calendar week number and the start plus six
                        // days, or "end" when the range is open.
                        if (FilterEnd >= Globals.MaxSqlSmallDate)
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + "  (" +
                                FilterStart.ToShortDateString() + " - " + MekmTranslator.DialogTranslations.ViewDataEnd + ")";
                        else
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + "  (" +
                                FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";
                    }
                    else
                    {
                        if (FilterEnd >= Globals.MaxSqlSmallDate)
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + " - " +
                                MekmTranslator.DialogTranslations.ViewDataEnd + "  (" + FilterStart.ToShortDateString() + " " + MekmTranslator.DialogTranslations.ViewDataEnd + ")";
                        else
                            toolLabelFilterRange.Text = MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart) + " - " +
                                MekmTranslator.CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterEnd) + "  (" +
                                FilterStart.ToShortDateString() + " - " + FilterEnd.AddDays(6).ToShortDateString() + ")";
                    }
                    return;
                case "m":
                    DateFrom = Month.GetMonthName(FilterStart) + " " + FilterStart.Year;
                    DateTo = Month.GetMonthName(tmpDate) + " " + tmpDate.Year;
                    break;
                case "y":
                    DateFrom = FilterStart.Year.ToString();
                    DateTo = tmpDate.Year.ToString();
                    break;
                default:
                    DateFrom = FilterStart.ToShortDateString();
                    DateTo = tmpDate.ToShortDateString();
                    break;
            }

            // An open end shows "from - end", a single bounded block shows only its start label,
            // and a wider bounded range shows "from - to".
            if (FilterEnd >= Globals.MaxSqlSmallDate)
                toolLabelFilterRange.Text = DateFrom + " - " + MekmTranslator.DialogTranslations.ViewDataEnd;
            else if (ActualFilterBlockCount == 1)
                toolLabelFilterRange.Text = DateFrom;
            else
                toolLabelFilterRange.Text = DateFrom + " - " + DateTo;
        }

        /// <summary>
        /// Grid tools (columns, export, edit) are enabled only while the invoice page is shown.
        /// </summary>
        private void EnableTools()
        {
            if (InvisibleTab.SelectedTab == tabInvoice)
            {
                btnColumn.Enabled = true;
                btnExportExcel.Enabled = true;
                btnEdit.Enabled = true;
            }
            else if ((InvisibleTab.SelectedTab == tabNoData) || (InvisibleTab.SelectedTab == tabLoading) || (InvisibleTab.SelectedTab == tabError))
            {
                btnColumn.Enabled = false;
                btnExportExcel.Enabled = false;
                btnEdit.Enabled = false;
            }
            else
            {
                btnColumn.Enabled = false;
                btnExportExcel.Enabled = false;
                btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Called by the parent to restore a saved range. Before Init the values are only stored
        /// for Init to apply; afterwards an identical setting is ignored. Otherwise setting the
        /// index runs the change handler, after which the given start and end are set again and the
        /// end is recomputed for the block type.
        /// </summary>
        internal void SetCmbHistTime(int index, DateTime start, DateTime end)
        {
            if (Initialized)
            {
                if (toolCmbHistTime.SelectedIndex == index && FilterStart == start && FilterEnd == end)
                    return;
                toolCmbHistTime.SelectedIndex = index;
                ActualFilterBlockCount = 1;
                ActualFilterBlockType = "d";
                try
                {
                    ActualFilterBlockCount = this.FilterBlockCount[toolCmbHistTime.SelectedIndex];
                    ActualFilterBlockType = this.FilterBlockType[toolCmbHistTime.SelectedIndex];
                }
                catch
                { }

                this.FilterStart = start;
                FilterEnd = end;
                CalcEndFilter();
                this.SetFilterRangeText();
            }
            else
            {
                this.CmbHistTimeSelectedIndex = index;
                this.FilterStart = start;
                this.FilterEnd = end;
            }
        }

        /// <summary>
        /// Pumps pending messages before the lookups, maps the index to its block (falling back to
        /// one day when the lookup fails, for example at index -1), computes the default range and
        /// label, and reloads outside initialization.
        /// </summary>
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTools();

            if (!initializing)
                System.Windows.Forms.Application.DoEvents();

            ActualFilterBlockCount = 1;
            ActualFilterBlockType = "d";
            try
            {
                ActualFilterBlockCount = this.FilterBlockCount[toolCmbHistTime.SelectedIndex];
                ActualFilterBlockType = this.FilterBlockType[toolCmbHistTime.SelectedIndex];
            }
            catch
            { }

            CalcDefaultFilter();
            if (OldestInvoiceDate < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
            SetFilterRangeText();
            if (!initializing)
            {
                this.RefreshData(true);
                this.dgvDataInvoice.Focus();
            }
        }

        /// <summary>
        /// Jumps to the block that contains the oldest invoice; month blocks of any length start at
        /// that invoice's month. For "u", "a" and "x" the start is unchanged. Next and last are
        /// enabled afterwards.
        /// </summary>
        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "d":
                    FilterStart = OldestInvoiceDate.Date;
                    break;
                case "w":
                    FilterStart = OldestInvoiceDate.Date;
                    while (FilterStart.DayOfWeek != DayOfWeek.Monday)
                        FilterStart = FilterStart.AddDays(-1);
                    break;
                case "m":
                    FilterStart = new DateTime(OldestInvoiceDate.Year, OldestInvoiceDate.Month, 1);
                    break;
                case "y":
                    FilterStart = new DateTime(OldestInvoiceDate.Year, 1, 1);
                    break;
            }
            CalcEndFilter();
            SetFilterRangeText();
            this.RefreshData(true);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        /// <summary>
        /// Moves back one whole block; a two-month block starting 1 May moves to 1 March.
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
            SetFilterRangeText();
            this.RefreshData(true);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        /// <summary>
        /// Only a bounded range can move on; the new block starts where the old one ended.
        /// </summary>
        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            if (FilterEnd < Globals.MaxSqlSmallDate)
            {
                FilterStart = FilterEnd;
                CalcEndFilter();
                this.SetFilterRangeText();
                this.RefreshData(true);
            }
        }

        /// <summary>
        /// Returns to the block containing today, which has an open end.
        /// </summary>
        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            CalcDefaultFilter();
            if (OldestInvoiceDate < FilterStart)
            {
                toolBtnPrev.Enabled = true;
                toolBtnFirst.Enabled = true;
            }
            else
            {
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
            SetFilterRangeText();
            this.RefreshData(true);
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            dgvDataInvoice.ExportToExcel(false);
        }

        /// <summary>
        /// "a", "x" and "v" have no range to choose. "u" reopens the date dialog through the combo;
        /// the other block types open a block selector bounded by the oldest invoice date and now.
        /// </summary>
        private void btnUserDefinedRange_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                case "a":
                case "x":
                case "v":
                    return;
                case "u":
                    if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue)
                        toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
                    else
                        toolCmbHistTime_SelectedIndexChanged(null, null);
                    break;
                case "d":
                case "w":
                case "m":
                case "y":
                    frmViewRangeSelect Selector = new frmViewRangeSelect(OldestInvoiceDate, DateTime.Now, ActualFilterBlockType, FilterStart);
                    if (Selector.ShowDialog(this) == DialogResult.OK)
                    {
                        this.FilterStart = Selector.Date;
                        CalcEndFilter();
                        SetFilterRangeText();
                        this.RefreshData(true);
                    }
                    Selector.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Shows a fixed header line, the message and the full exception text of the last load
        /// error.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (lastEx != null)
                MessageBox.Show(this, "2025.0 SR2 (0922)" + "\r\n-------------\r\n" + lastEx.Message + "\r\n-------------\r\n" + lastEx.ToString(), MekmTranslator.CommonTranslations.ErrorMessage);
        }

        private void btnCopyMessage_Click(object sender, EventArgs e)
        {
            // Copies the same text the details box shows.
            Clipboard.SetText("2025.0 SR2 (0922)" + "\r\n-------------\r\n" + lastEx.Message + "\r\n-------------\r\n" + lastEx.ToString());
        }

        private void btnMail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// forceReloadAll makes the deferred RefreshData(bool) do a full background load and report
        /// a SQL error on the error page again.
        /// </summary>
        private void btnRetry_Click(object sender, EventArgs e)
        {
            forceReloadAll = true;
            tmrRefreshData.Start();
        }

        /// <summary>
        /// Compares the current selection's scopes with the stored ones by count and membership, so
        /// order does not matter: {A, B} equals {B, A}.
        /// </summary>
        private bool ActualScopesEqual()
        {
            if (SelectedModulRows.Scopes.Count != actualScopes.Count)
                return false;
            foreach (Guid scope in SelectedModulRows.Scopes)
            {
                if (!actualScopes.Contains(scope))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Recomputes rights only when activated and when the user or the selected scopes changed.
        /// A null user or an admin gets every right. Otherwise the view-all right needs InvoiceView
        /// in every selected scope, the partial right needs it in at least one, and the add right
        /// needs InvoiceAddEdit in at least one.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (!Activated)
                return;

            if (actualSoftwareUser == softwareUser && ActualScopesEqual())
                return;

            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            if (SelectedModulRows == null)
            {
                // With no module rows selected, the stored scope list holds only Guid.Empty.
                actualScopes.Add(Guid.Empty);
            }
            else
            {
                actualScopes.AddRange(SelectedModulRows.Scopes);
            }

            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewAll = true;
                mayViewPart = true;
                mayAdd = true;
            }
            else
            {
                mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceView, SelectedModulScopes);
                if (mayViewAll)
                    mayViewPart = true;
                else
                    mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceView, SelectedModulScopes);
                mayAdd = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceAddEdit, SelectedModulScopes);
            }
            // Without any view right the whole toolbar is disabled; the import menu is rebuilt for
            // the new user.
            tbMenue.Enabled = mayViewPart;
            btnNew.Enabled = mayAdd;

            LoadImportButtons();
        }
    }
}
