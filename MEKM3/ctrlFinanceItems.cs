/*
 * Shows the invoice items of the selected modules in a grid and keeps them current, limited by the
 * user's rights and by a time range. RefreshData(SoftwareUser, bool) recomputes rights and refills
 * the shared session with module IDs, then RefreshData(bool) either starts a background
 * FiFinanceTask that fills dtItemsView or fetches only the rows changed since the stored
 * timestamp. An invisible tab control switches among pages for no rights, no data, loading, error
 * and the grid, and EnableTools follows the chosen page. The range lives in FilterStart and
 * FilterEnd, chosen through the combo and the FilterBlockCount/FilterBlockType arrays and moved by
 * the first, previous, next and last buttons. Init must run before any refresh: it builds the
 * columns, restores the layout and selects the combo entry while initializing is set, so that
 * selection computes a range without loading. Server notifications only start tmrRefreshData, so
 * the reload they cause runs on the UI thread.
 */
using MekmTranslator;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using ValsaRa;
using MekmSession;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlFinanceItems : InitTransModul
    {
        // ################################################################################
        // PROTECTED MEMBER
        // ################################################################################

        protected bool autoPreloadAll = false; // Soll der gesamte Datenbestand vorgeladen werden?

        /// <summary>
        /// Cleared and refilled with the module IDs the user may see on each rights-relevant
        /// refresh; its SessionID scopes the min-month, max-timestamp and incremental fill queries
        /// and is handed to each FiFinanceTask. Disposed in InitDispose.
        /// </summary>
        protected MekmSession.Session session = null;                 // Sessionobjekt um Daten für den Task-Loader zu filtern
        /// <summary>
        /// At most one task is kept: a full reload disposes the previous one before creating a new
        /// one, and load completion, a background error or lost view rights dispose it and set the
        /// field back to null.
        /// </summary>
        protected FiFinanceTask fiFinanceTask = null;    // Task-Loader für Rechnungen

        protected RwDataGridViewImageTextListColumn<Guid> colModulID;  // Column für ModulName
        protected DataGridViewTextBoxColumn colMonth;                       // Column für Monat
        protected DataGridViewTextBoxColumn colCostType;               // Column für CostType
        /// <summary>
        /// Hidden column bound to CostTypeType with an empty header, so the column menu leaves it
        /// out; RowFormatting reads it to colour automatic bookings.
        /// </summary>
        protected DataGridViewTextBoxColumn colCostTypeType;               // Column für CostType
        protected DataGridViewTextBoxColumn colAmount;                      // Column für Amount (für Rechnungspositionen)
        /// <summary>
        /// Hidden by default but still read by RowFormatting, which gives ignored invoices their
        /// own row colour.
        /// </summary>
        protected DataGridViewTextBoxColumn colDoNotInvoice;                // Column für DoNotInvoice (für Rechnungspositionen)
        protected DataGridViewTextBoxColumn colInvoiceName;                 // Column für InoiceName (für Rechnungspositionen)
        /// <summary>
        /// RowFormatting and CellFormatting treat a negative value as a credit note and zero as not
        /// split.
        /// </summary>
        protected DataGridViewTextBoxColumn colSplitNr;                     // Column für SplittNr (für Rechnungspositionen)
        protected DataGridViewTextBoxColumn colInvoiceDate;    // Column für Datum der Rechnung (für Rechnungspositionen) - steht bei der Belegung
        protected DataGridViewTextBoxColumn colInvoiceNumber;              // Column für Rechnungsnummer (für Rechnungspositionen) - steht bei der Belegung
        protected DataGridViewTextBoxColumn colTotalAmount;                 // Column für TotalAmount (für Rechnungspositionen)
        protected DataGridViewTextBoxColumn colPeriod;                      // Column für Period der Rechnung (für Rechnungspositionen)
        protected DataGridViewTextBoxColumn colInvoicePerson;               // Column für Person an die Rechnung geht (für Rechnungspositionen)
        protected DataGridViewTextBoxColumn colInvoiceCompany;              // Column für Firma an die Rechnung geht (für Rechnungspositionen)
        /// <summary>
        /// Has no data property and takes up the remaining grid width.
        /// </summary>
        protected DataGridViewTextBoxColumn colDummy;                       // Column für Dummy (Puffer-Column am Ende)

        /// <summary>
        /// Holds the highest item timestamp returned by the last RefreshData(bool); the previous
        /// value becomes the lower bound of the incremental fill, and a null previous value forces
        /// a full reload.
        /// </summary>
        protected byte[] InvoiceItemTimestamp = new byte[8];                // Timestamp der alten Daten von der Rechnungsposition
        /// <summary>
        /// Set from the smallest item month of the session, or to today when there is none; Prev
        /// and First are enabled only while it lies before FilterStart, First jumps to its block,
        /// and the range dialog uses it as lower bound.
        /// </summary>
        protected DateTime OldestInvoiceDate = Globals.NullDate;            // wird in den Einstellung gesetzt editierten Session neu gesetzt

        /// <summary>
        /// Loaded on the first New click and handed to the edit dialog; loaded again there whenever
        /// it is null or refreshAdmins is set.
        /// </summary>
        protected ValsaRa.DataSetDg.DgSwAdminDataTable SwAdmins = null;
        protected bool refreshAdmins = false;

        /// <summary>
        /// The full load through FiFinanceTask and the incremental fill both write into this one
        /// table; its DefaultView carries the sort set by header clicks and the row filter of the
        /// ignored-invoices button, and it is bound to the grid once a full load completes.
        /// </summary>
        protected ValsaRa.DataSetDfinance.FiItemsViewDataTable dtItemsView = new ValsaRa.DataSetDfinance.FiItemsViewDataTable(); // wird mit den Daten für den Omax gefüllt 

        /// <summary>
        /// Start of the shown range, inclusive; together with FilterEnd at MaxSqlSmallDate this
        /// pair counts in Init as no stored range.
        /// </summary>
        protected DateTime FilterStart = Globals.NullDate;
        /// <summary>
        /// End of the shown range, treated as exclusive: the label shows it minus one second and
        /// Next uses it as the new start. It is capped at MaxSqlSmallDate, which also stands for an
        /// open end.
        /// </summary>
        protected DateTime FilterEnd = Globals.MaxSqlSmallDate;
        /// <summary>
        /// Parallel arrays indexed by the combo's SelectedIndex and filled in SetToolStripIcons;
        /// each index gives the block length and its unit.
        /// </summary>
        protected int[] FilterBlockCount = null;
        protected string[] FilterBlockType = null;
        /// <summary>
        /// Block size and unit of the current range; "d", "w", "m" and "y" add days, weeks, months
        /// or years, "a" and "x" cover all data, and "u" takes both ends from a date dialog.
        /// </summary>
        protected int ActualFilterBlockCount = 1;
        protected string ActualFilterBlockType = "d";
        /// <summary>
        /// Combo index of the user-defined entry, set to 4 in SetToolStripIcons and used by the
        /// range button to select that entry.
        /// </summary>
        protected int UserDefinedIndexValue = 0;

        /// <summary>
        /// Copied from the parent finance module in the constructor when a parent is found.
        /// </summary>
        protected bool localAdminMode = false;
        public bool LocalAdminMode
        {
            get { return localAdminMode; }
        }

        /// <summary>
        /// User the current rights were computed for; RefreshData compares it with the passed user
        /// to decide whether rights, session and data must be rebuilt.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser = null;
        /// <summary>
        /// Last load error, shown by the error page's detail and copy buttons.
        /// </summary>
        private Exception lastEx = null;

        /// <summary>
        /// Cached result of the parent search below; it stays null while no ctrlModulFinance
        /// ancestor exists, so the search repeats on the next access.
        /// </summary>
        private ctrlModulFinance parentModulFinance = null;
        // Parent für Modul-Tab ermitteln.
        private ctrlModulFinance ParentModulFinance
        {
            get
            {
                if (parentModulFinance == null)
                {
                    // Walks up the Parent chain until a ctrlModulFinance or the top is reached;
                    // casting a null tmp yields null.
                    Control tmp = this.Parent;
                    while (tmp != null && !(tmp is ctrlModulFinance))
                        tmp = tmp.Parent;

                    parentModulFinance = (ctrlModulFinance)tmp;
                }
                return parentModulFinance;
            }
        }

        // SpaltenSortierung
        private System.ComponentModel.ListSortDirection sortOrder = System.ComponentModel.ListSortDirection.Ascending;
        /// <summary>
        /// CellFormatting fires once per cell, so RowFormatting compares against this row and
        /// colours a row once while its cells are formatted one after another; RefreshData(bool)
        /// resets it so reloaded rows are coloured again.
        /// </summary>
        private DataGridViewRow lastFormattedRow = null;        // Konto für RowFormatting

        // Liste aller selektierten Modul Root-ID
        private List<Guid> actualScopes = new List<Guid>();

        /// <summary>
        /// True during Init and while RefreshData(SoftwareUser, bool) switches the page; the combo
        /// handler then neither pumps messages nor reloads.
        /// </summary>
        private bool initializing = true;
        /// <summary>
        /// Remembers that a user change or a forced reload arrived while the control was not
        /// activated, so the next activated call rebuilds rights and session.
        /// </summary>
        private bool SaveForceReload = false;
        /// <summary>
        /// Set by Retry or by a filter change while inactive; RefreshData(bool) copies and clears
        /// it, so each forced reload happens once.
        /// </summary>
        private bool forceReloadAll = false; // Soll die Rechnung neu im Hauptfenster angezeigt werden?

        /// <summary>
        /// All three start as true and are recomputed by SetSoftwareRights: view all selected
        /// scopes, view at least one, add or edit invoices in at least one.
        /// </summary>
        private bool mayViewAll = true;
        private bool mayViewPart = true;
        private bool mayAdd = true;

        /// <summary>
        /// Combo index handed over through SetCmbHistTime before Init, stored with the parent's
        /// offset of 2; Init subtracts the offset again.
        /// </summary>
        private int? CmbHistTimeSelectedIndex = null;
        /// <summary>
        /// Set while SetCmbHistTime changes the combo, so the SelectedIndexChanged handler neither
        /// recomputes the range nor reloads.
        /// </summary>
        private bool manualSettingCmbHistTime = false;

        private string CurrencyDecimalSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator;

        private void InitImageLists()
        {
        }

        /// <summary>
        /// Outside pretranslation and design mode the designer setup is left to Init, so the child
        /// controls do not exist yet after construction.
        /// </summary>
        public ctrlFinanceItems()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                {
                    // Pretranslation builds the columns without a database, where AddColumns
                    // leaves the module images and lookup tables null, so only their captions are
                    // translated.
                    Translate();
                    AddColumns(true);
                    TranslateColumns(dgvData.Columns);
                    SetToolStripIcons();
                }
            }
            // If the control has no ctrlModulFinance ancestor yet, ParentModulFinance returns null
            // and admin mode stays false.
            if (ParentModulFinance != null)
            {
                localAdminMode = ParentModulFinance.LocalAdminMode;
            }
        }

        protected override void PreTranslate()
        {

        }


        /// <summary>
        /// Releases what Init and the loads created: the running task, the session and the notify
        /// subscription, then the base cleanup.
        /// </summary>
        protected override void InitDispose()
        {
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
                // A new delegate for the same instance and method compares equal, so this removes
                // the handler added in Init and the client no longer calls into this control.
                Database.MekmNotifyClient.Notify -= new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }
            base.InitDispose();
        }

        /// <summary>
        /// Sets up the control in a fixed order: designer controls and translations, session and
        /// notify subscription, toolbar, columns and saved layout, then the range combo while
        /// initializing is still true, and last the range itself.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            base.Translate(true);

            try
            {
                // Übersetzungen für die ToolTips des Tollbars
                this.toolCmbHistTime.ToolTipText = DialogTranslations.ViewHistRangeSize;
                this.toolLabelFilterRange.ToolTipText = DialogTranslations.ViewHistRange;
                this.toolBtnFirst.ToolTipText = DialogTranslations.ViewHistFirst;
                this.toolBtnPrev.ToolTipText = DialogTranslations.ViewHistPrev;
                this.toolBtnNext.ToolTipText = DialogTranslations.ViewHistNext;
                this.toolBtnLast.ToolTipText = DialogTranslations.ViewHistLast;
                lblNoRight.Text = CommonTranslations.NoViewRight; ;

                // Opened on the database connection; RefreshData fills it with module IDs later.
                session = new Session(Database.Connection);

                // Bindings Translations Notify     
                Database.MekmNotifyClient.Notify += new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);

                InitImageLists();
                SetToolStripIcons();
                // Built before rights are known, with actualSoftwareUser still null, so every
                // valid manual import filter is listed; SetSoftwareRights rebuilds the menu later.
                LoadImportButtons();

                // Rows are four pixels taller than the icon size, e.g. 24 gives 28.
                dgvData.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;

                // vor autogeneratecolumn muss AutosizeRowmode auf None gesetzt werden sonst verändern sich die Spalten
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                // Only the columns added by AddColumns are shown when a table is bound.
                dgvData.AutoGenerateColumns = false;
                dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

                AddColumns(false);
                TranslateColumns(dgvData.Columns);

                // Reset back to default, else autoSize is disabled after scrooling - needed for customization height
                dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                // Restored after the columns exist and under the same key the column handlers save
                // to, so widths and visibility carry over between sessions.
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvData, "FiItemsView");

                // Die Globale konfigurierbare ModulIDSpalte als Frozen setzen
                colModulID.Frozen = true;

                // Default order with the newest month first; a second click on the month header
                // sets the same order.
                dtItemsView.DefaultView.Sort = "Month DESC, ID DESC";
                // Calling the handler directly applies the row filter for the button's current
                // state, which hides ignored invoices until the button is checked.
                btnShowDoNotInvoice_CheckedChanged(null, null);

                colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                // Built after the layout restore, so each menu item starts with the restored
                // column visibility.
                AddToolStripMenueItems(dgvData.Columns);

                // Progress bar height follows the icon size: 24 gives 16, 32 gives 20, 48 gives
                // 24, any other size 12.
                switch (MekmUserSettings.UserSettings.IconHeight)
                {
                    case 24:
                        barLoadState.Height = 16; break;
                    case 32:
                        barLoadState.Height = 20; break;
                    case 48:
                        barLoadState.Height = 24; break;
                    default:
                        barLoadState.Height = 12; break;
                }

                // Selecting a combo entry below runs CalcDefaultFilter, which overwrites
                // FilterStart and FilterEnd; keeping a copy preserves a range handed over by
                // SetCmbHistTime before Init.
                DateTime storedStart = FilterStart;
                DateTime storedEnd = FilterEnd;
                // The stored index carries the parent's offset of 2 and is clamped to the last
                // entry, e.g. 5 selects entry 3 and 9 the last one; a missing index or one below 2
                // selects the first entry.
                if (CmbHistTimeSelectedIndex != null && CmbHistTimeSelectedIndex.Value >= 2)
                    toolCmbHistTime.SelectedIndex = Math.Min(CmbHistTimeSelectedIndex.Value - 2, toolCmbHistTime.Items.Count - 1);
                else
                    toolCmbHistTime.SelectedIndex = 0;

                // Cleared only after the combo selection, so that selection computed a range
                // without starting a load.
                initializing = false;
                base.Init(Database, softwareUser);
                // Without a handed-over index, or when the stored pair is the full range, the
                // default range of the chosen block applies; otherwise the stored start is kept
                // and the end recomputed from the block, except for "u", where CalcEndFilter keeps
                // the stored end.
                if (CmbHistTimeSelectedIndex == null || (storedStart == Globals.NullDate && storedEnd == Globals.MaxSqlSmallDate))
                    CalcDefaultFilter();
                else
                {
                    FilterStart = storedStart;
                    FilterEnd = storedEnd;
                    CalcEndFilter();
                }
                // Writes the range label and passes the range back to the parent.
                SetFilterRangeText();
            }
            finally
            {
                // In finally so layout resumes even when a step above throws.
                ResumeAllLayout();
            }
        }


        // Anlegen zusätzlicher Columns
        private DataGridViewTextBoxColumn AddColumn(string Headertext, string DataPropertyName, bool Visible)
        {
            // Name and DataPropertyName are the same field name, so the column menu can find the
            // column through its name; every column created here is read-only.
            DataGridViewTextBoxColumn newCol = new DataGridViewTextBoxColumn();
            newCol.Name = DataPropertyName;
            newCol.HeaderText = Headertext;
            newCol.ReadOnly = true;
            newCol.Visible = Visible;
            newCol.DataPropertyName = DataPropertyName;
            dgvData.Columns.Add(newCol);

            return newCol;
        }

        // Anlegen zusätzlicher Columns
        private void AddColumns(bool pretranslating)
        {
            // ModulName Columns anlegen
            colModulID = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>();
            // The module column shows icon and text looked up by module GUID in the Modules table,
            // with ScopesReadonly as a second source; without a database these sources stay null.
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;
            colModulID.ImageList = Database == null ? null : Database.Icons.iListIcons;
            // Programmatic sorting: the header click handler sets the view's sort on ModulName
            // instead of the GUID.
            colModulID.SortMode = DataGridViewColumnSortMode.Programmatic;
            colModulID.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";

            colModulID.DataTableExternal2 = Database == null ? null : Database.dsMekm3.ScopesReadonly;
            colModulID.DataTableExternal2_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal2_PropertyName_Text = "Name";

            // An internal entry for Guid.Empty shows the translated modules caption with the
            // module group icon.
            colModulID.DataListInternalAdd(Guid.Empty, CommonTranslations.Modules, MekmGuids.GuidModulGroupIcon.ToString());

            colModulID.DefaultCellStyle.Padding = new Padding(0, 0, 10, 0);
            colModulID.DataPropertyName = "ModulID";
            dgvData.Columns.Add(colModulID);


            // Holds a short month number that CellFormatting turns into month text; right aligned
            // with five pixels of right padding.
            colMonth = AddColumn("Monat", "Month", true);
            colMonth.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colMonth.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);

            colCostType = AddColumn("Kostenart", "CostTypeName", true);
            // The empty header keeps this hidden column out of the column menu.
            colCostTypeType = AddColumn("", "CostTypeType", false);
            // Amount and total amount hold integer cents that CellFormatting turns into currency
            // text.
            colAmount = AddColumn("Betrag", "Amount", true);
            colAmount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colAmount.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            colDoNotInvoice = AddColumn("Ignorieren", "DoNotInvoice", false);
            colInvoiceNumber = AddColumn("Rechnungsnummer", "InvoiceNumber", true);
            colInvoiceName = AddColumn("Rechnungsname", "InvoiceName", true);
            colSplitNr = AddColumn("Teilrechnung", "SplittNr", false);
            colInvoiceDate = AddColumn("Rechnungsdatum", "InvoiceDate", false);
            // "d" shows the short date pattern of the current culture.
            colInvoiceDate.DefaultCellStyle.Format = "d";
            colTotalAmount = AddColumn("Gesamtbetrag", "Totalamount", false);
            colTotalAmount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colTotalAmount.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            colPeriod = AddColumn("Berechnung", "Period", false);
            colInvoiceCompany = AddColumn("Firma", "InvoicingCompany", true);
            colInvoicePerson = AddColumn("Person", "InvoicingPerson", false);

            // Filler column: it takes the remaining width, carries no data and no header, so it is
            // not sortable and not listed in the column menu.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        // Sortierung
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the module, month and cost-type headers are handled here; one shared toggle
            // decides the direction, so after Month ascending a click on Cost type sorts it
            // descending. Each sort adds Month and ID as tie-breakers.
            if (e.ColumnIndex == colModulID.Index)
            {
                if (sortOrder == System.ComponentModel.ListSortDirection.Ascending)
                {
                    // Ascending module names keep the newest months first within each module.
                    dtItemsView.DefaultView.Sort = "ModulName ASC, Month DESC, ID DESC";
                    colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = System.ComponentModel.ListSortDirection.Descending;
                }
                else
                {
                    dtItemsView.DefaultView.Sort = "ModulName DESC, Month ASC, ID ASC";
                    colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = System.ComponentModel.ListSortDirection.Ascending;
                }
            }
            else if (e.ColumnIndex == colMonth.Index)
            {
                if (sortOrder == System.ComponentModel.ListSortDirection.Ascending)
                {
                    dtItemsView.DefaultView.Sort = "Month ASC, ID ASC";
                    colMonth.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = System.ComponentModel.ListSortDirection.Descending;
                }
                else
                {
                    dtItemsView.DefaultView.Sort = "Month DESC, ID DESC";
                    colMonth.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = System.ComponentModel.ListSortDirection.Ascending;
                }
            }
            else if (e.ColumnIndex == colCostType.Index)
            {
                if (sortOrder == System.ComponentModel.ListSortDirection.Ascending)
                {
                    dtItemsView.DefaultView.Sort = "CostTypeName ASC, Month DESC, ID DESC";
                    colCostType.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    sortOrder = System.ComponentModel.ListSortDirection.Descending;
                }
                else
                {
                    dtItemsView.DefaultView.Sort = "CostTypeName DESC, Month ASC, ID ASC";
                    colCostType.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    sortOrder = System.ComponentModel.ListSortDirection.Ascending;
                }
            }
            else
            {
                // Any other header clears the module glyph and resets the toggle, so the next
                // handled click sorts ascending.
                colModulID.HeaderCell.SortGlyphDirection = SortOrder.None;
                sortOrder = System.ComponentModel.ListSortDirection.Ascending;
            }
        }

        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            // Saved on every visibility or order change under the key Init restores from.
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "FiItemsView");
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Width changes are stored under the same key.
            MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "FiItemsView");
        }


        /// <summary>
        /// Colours the whole row from hidden cell values: ignored invoices win and end the method,
        /// otherwise a negative split number gives the credit colour, and an automatic booking then
        /// overrides that. Normal and selection back colour are both set so the colour stays
        /// visible on the selected row.
        /// </summary>
        private void RowFormatting(int RowIndex)
        {
            DataGridViewRow row = dgvData.Rows[RowIndex];

            if (lastFormattedRow != row)
            {
                lastFormattedRow = row;

                try
                {
                    // setze row-Backcolor für Ignorierrechnungen
                    object oDoNotInvoice = row.Cells[colDoNotInvoice.Index].Value;
                    // The exact type check skips DBNull and other types, so an empty cell leaves
                    // the row uncoloured.
                    if (oDoNotInvoice != null && oDoNotInvoice.GetType() == typeof(bool) && (bool)oDoNotInvoice)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorDoNotInvoice;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorDoNotInvoice;
                        return;
                    }
                    else
                    {
                        // setze row-Backcolor für Gutschriften
                        object oSplittNr = row.Cells[colSplitNr.Index].Value;
                        if (oSplittNr != null && oSplittNr.GetType() == typeof(int) && (int)oSplittNr < 0)
                        {
                            row.DefaultCellStyle.BackColor = MekmColors.FinanceColorCredit;
                            row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorCredit;
                        }
                    }

                    // setze row-Backcolor für automatische Buchungen
                    object oCostTypeType = row.Cells[colCostTypeType.Index].Value;
                    // The cost type type arrives as a byte; only value 1 marks an automatic
                    // booking.
                    if (oCostTypeType != null && oCostTypeType.GetType() == typeof(Byte) && (Byte)oCostTypeType == 1)
                    {
                        row.DefaultCellStyle.BackColor = MekmColors.FinanceColorAutoBtr;
                        row.DefaultCellStyle.SelectionBackColor = MekmColors.FinanceColorAutoBtr;
                    }
                }
                catch
                {

                }
            }

        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == colModulID.Index)
            {
                // The module cell holds a GUID; the double click opens that module's finance tab
                // in the main module tree.
                Guid ModuleID = (Guid)dgvData.Rows[e.RowIndex].Cells[colModulID.Index].Value;
                Main.Goto(ctrlMain.MainTrees.Modules, ModuleID, ctrlMain.SubTabs.Finance);
            }
        }

        // Formatierung von Zahleninhalten
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row colours are applied first; the branches below change only the displayed text,
            // the stored values stay raw.
            RowFormatting(e.RowIndex);

            // Switch über Value-Datentype?
            if (e.Value != null)
            {
                if (e.Value.GetType() == typeof(Int32))
                {
                    Int32 iValue = (Int32)e.Value;

                    // Amount
                    if (e.ColumnIndex == colAmount.Index || e.ColumnIndex == colTotalAmount.Index)
                    {
                        // Cents to currency: 12345 becomes 123.45 in the N2 format of the current
                        // culture, followed by the currency sign.
                        e.Value = (iValue / 100.0d).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign;
                        e.FormattingApplied = true;
                    }
                    // Splitt-Nr., wenn Minus, dann entsprechender Text
                    if (e.ColumnIndex == colSplitNr.Index)
                    {
                        // Negative means credit, 0 shows No, any other n shows the split text
                        // followed by n, e.g. 2 gives the split text and 2.
                        if (iValue < 0)
                            e.Value = CommonTranslations.InvoiceCredit;
                        else if (iValue == 0)
                            e.Value = CommonTranslations.No;
                        else
                            e.Value = CommonTranslations.InvoiceSplit + " " + iValue.ToString();

                        e.FormattingApplied = true;
                    }
                    // Periodische Zahl in Text auflösen, 3 = 3Monate, 12 = 1Jahr  24 = 2Jahre usw.
                    else if (e.ColumnIndex == colPeriod.Index)
                    {
                        // 0 is rent and 1 directly; 36 is a multiple of 12 and shows 3 years,
                        // while 18 is not and shows 18 months.
                        if (iValue == 0)
                            e.Value = CommonTranslations.Rent;
                        else if (iValue == 1)
                            e.Value = CommonTranslations.Directly;
                        else
                        {
                            if (iValue % 12 == 0)
                            {
                                Int32 iYearValue = iValue / 12;
                                if (iYearValue == 1)
                                    e.Value = "1 " + CommonTranslations.Year;
                                else
                                    e.Value = iYearValue.ToString() + " " + CommonTranslations.Years;
                            }
                            else
                                e.Value = iValue.ToString() + " " + CommonTranslations.Months;
                        }

                        e.FormattingApplied = true;
                    }
                }
                // erkenne Month
                else if (e.Value.GetType() == typeof(short))
                {
                    short iValue = (short)e.Value;

                    if (e.ColumnIndex == colMonth.Index)
                    {
                        // Month numbers count from NullDate, month 1 being NullDate's own month,
                        // and "y" formats the result with the culture's year-month pattern.
                        DateTime dVal = Globals.NullDate.AddMonths(iValue - 1); // Nullmonat ist -1
                        e.Value = dVal.ToString("y");
                        e.FormattingApplied = true;
                    }
                }
                // erkenne ##Costtype
                else if (e.Value.GetType() == typeof(string))
                {
                    string sValue = (string)e.Value;
                    // Keys with the "##CostType." prefix are translated; the fallback is the text
                    // after the 11 prefix characters.
                    if (e.ColumnIndex == colCostType.Index && sValue.StartsWith("##CostType."))
                    {
                        e.Value = MekmTranslator.MekmLanguages.Translate(sValue, sValue.Substring(11));
                        e.FormattingApplied = true;
                    }
                }
                // Bool wenn "do not invoice", dann Ja/Nein ansonsten Leerstring.
                else if (e.Value.GetType() == typeof(bool))
                {
                    bool bValue = (bool)e.Value;
                    if (e.ColumnIndex == colDoNotInvoice.Index)
                    {
                        // Only the DoNotInvoice column maps its flag to Yes or No.
                        e.Value = bValue ? CommonTranslations.Yes : CommonTranslations.No;
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// The page change decides which toolbar buttons are usable.
        /// </summary>
        private void InvisibleTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTools();
        }

        // Algorithmus der auch am Anfang genutzt werden muß.
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // nachladen wenn nich geadtwed und nich schon zum Nachladen vorgesehen.
            if (!Activated)
            {
                // While inactive nothing loads; a changed user or a forced reload is remembered in
                // SaveForceReload for the next activated call.
                if (!(softwareUser == actualSoftwareUser) || ForceReload)
                    SaveForceReload = true;
                return;
            }
            // Same user with no forced or pending reload needs only an incremental refresh;
            // otherwise rights, session and data are rebuilt below.
            if ((softwareUser == actualSoftwareUser) && !ForceReload && !SaveForceReload)
            {
                RefreshData(false);
                return;
            }
            else
                SaveForceReload = false;

            // SetSoftwareRights returns early when user and selected scopes are unchanged.
            SetSoftwareRights(softwareUser);

            // Berechtigung prüfen
            if (!mayViewPart)
            {
                // No view right at all: session, task and data are emptied so nothing of the
                // previous selection stays in memory or on screen, the control is disabled and the
                // no-rights page shown.
                dgvData.ContextMenueStripEnabled = false;
                session.ClearSession();
                session.RootSelected = false;
                barLoadState.Visible = false;
                dgvData.DataSource = null; // reduzieren der Items im DGV, falls es in der Session auch mit erhalten bleibt
                if (fiFinanceTask != null)
                {
                    fiFinanceTask.Dispose();
                    fiFinanceTask = null;
                }
                dtItemsView.Clear(); // leeren der Items, falls es in der Session auch mit erhalten bleibt
                tablePartlyRights.Visible = false;
                this.Enabled = false;
                InvisibleTab.SelectedTab = tabNoRights;
                EnableTools();
                return;
            }
            else
            {
                // Partial rights show the banner above the grid.
                tablePartlyRights.Visible = !mayViewAll;
                barLoadState.Visible = false;
                toolLabelFilterRange.Text = "";
                this.Enabled = true;
            }

            // aktualisiere Modulgruppenselektionierung
            session.ClearSession();
            // With full rights the session gets every selected module; with partial rights only
            // the modules for which the user holds the invoice view right.
            if (mayViewAll)
            {
                session.AddItemIDs(SelectedModulRows.ModulIDs);
                session.RootSelected = RootSelected;
            }
            else
            {
                foreach (DataSetMekm3.ModulesRow ModulRoot in SelectedModulRows)
                    if (actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InvoiceView, ModulRoot.ModulID))
                        session.AddItemID(ModulRoot.ModulID);
            }

            // Get old invoicedate for toolstrip button
            short? minMonth = Database.Dfinance.taItemsView.GetMinMonthBySession(session.SessionID);
            // Without any items the oldest date becomes today, so Prev and First stay off unless
            // the range starts after today.
            if (minMonth.HasValue)
                OldestInvoiceDate = Globals.NullDate.AddMonths(minMonth.Value - 1);/* -1, weil MinMonth ist -bezogen*/
            else
                OldestInvoiceDate = DateTime.Today;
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

            // Datenanzeige wechseln
            try
            {
                // The page is switched with initializing set; an empty session shows the no-data
                // page, otherwise the loading page until the task finishes.
                initializing = true;
                if (!mayViewPart)
                    InvisibleTab.SelectedTab = tabNoRights;
                else
                {
                    if (session.IDs.Count == 0)
                        InvisibleTab.SelectedTab = tabNoData;
                    else
                        InvisibleTab.SelectedTab = tabLoading;
                }
            }
            finally { initializing = false; }

            // nachladen
            RefreshData(true);
        }

        /// <summary>
        /// A change of the shown data (ChangedFi) starts tmrRefreshData on the UI thread; the notify
        /// client calls from its own thread. Several notifications give one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Only refresh notices for finance tables count; a null table list is taken as any
            // change.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedFi))
                return;
            // BeginInvoke needs a window handle, so notices before the handle exists or after
            // disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again because the control may be disposed between posting and running
                // the delegate.
                if (!IsDisposed) tmrRefreshData.Start();
            });
        }

        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            // Stopped first so each start gives a single tick; the incremental refresh turns into
            // a full reload when forceReloadAll is set, as after Retry.
            this.tmrRefreshData.Stop();
            RefreshData(false);
        }

        // Anzeigen der Items zu einer Selektion der Module. 
        internal void RefreshData(bool FilterChanged)
        {
            // Without view rights any running task is stopped and nothing loads.
            if (!mayViewPart)
            {
                if (fiFinanceTask != null)
                {
                    fiFinanceTask.Dispose();
                    fiFinanceTask = null;
                }
                EnableTools();
                return;
            }

            if (!Activated)
            {
                // An inactive control remembers a filter change in forceReloadAll so the next
                // activated call reloads fully.
                if (FilterChanged)
                    forceReloadAll = true;
                return;
            }

            bool internalForceReload = forceReloadAll; // forceReloadAll könnte durch frmEdit geändert werden, daher zur Sicherheit an der Stelle schon Kopie anlegen
            forceReloadAll = false;

            // Zeile für RowFormatting zurücksetzen
            lastFormattedRow = null;

            // The wait cursor is restored in finally, also after a SQL error.
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // zur Prüfung für Neuladen
                byte[] OldInvoiceItemTimestamp = InvoiceItemTimestamp;
                // The previous value stays in OldInvoiceItemTimestamp as the lower bound of the
                // incremental fill; a null previous value means no earlier load and forces the
                // full path.
                InvoiceItemTimestamp = Database.Dfinance.taItemsView.GetMaxTimestampBySession(session.SessionID);
                if (OldInvoiceItemTimestamp == null)
                    internalForceReload = true;

                // suche welche Invoice-Timestamp größer als InvoiceItemTimestamp sind.
                // Die InvoiceItemDaten werden in das DataTable geladen.
                Database.FillUITable(Mekm3DataSet.UITables.FiItemsView, null);

                // Entweder alles neu laden, wenn es der erste Ladevorgang ist oder gezwungenermaßen aus einem anderen Grund oder der Filter sich geändert hat.
                if (internalForceReload || FilterChanged)
                {
                    // Full reload: the grid is unbound while the task fills dtItemsView and is
                    // rebound in fiFinanceTask_LoadComplete; the loading page shows meanwhile.
                    InvisibleTab.SelectedTab = tabLoading;
                    dgvData.DataSource = null; // reduzieren der Items im DGV, falls es in der Session auch mit erhalten bleibt
                    if (fiFinanceTask != null)
                        fiFinanceTask.Dispose();
                    // The task gets the connection string, the session and the current range; its
                    // three events drive progress, completion and error display.
                    fiFinanceTask = new FiFinanceTask(this, Database.SqlConnectionString, session, FilterStart, FilterEnd);
                    fiFinanceTask.Progress += new EventHandler<FiFinanceTaskProgressEventArgs>(fiFinanceTask_Progress);
                    fiFinanceTask.LoadComplete += new EventHandler(fiFinanceTask_LoadComplete);
                    fiFinanceTask.BackgroundException += new EventHandler<FiFinanceTaskExceptionEventArgs>(fiFinanceTask_BackgroundException);
                    fiFinanceTask.Start(dtItemsView);
                }
                else
                {
                    // nur geänderte Datensätze im Filterbereich nachladen
                    short iStartMonth = (short)Math.Min((FilterStart.Year - 2000) * 12 + FilterStart.Month, Int16.MaxValue);
                    // Months count from year 2000 as (year − 2000) × 12 + month, clamped to
                    // Int16.MaxValue; a start in the third month of the year after 2000 gives 1 ×
                    // 12 + 3 = 15.
                    short iEndMonth = (short)Math.Min((FilterEnd.Year - 2000) * 12 + FilterEnd.Month, Int16.MaxValue);

                    // Only rows newer than the old timestamp within the month range are fetched
                    // and merged into the table.
                    Database.Dfinance.taItemsView.FillBySessionAndTimestamp(dtItemsView, session.SessionID, OldInvoiceItemTimestamp, iStartMonth, iEndMonth);

                    // An incremental fill that finds rows switches from the no-data or loading
                    // page to the grid.
                    if (InvisibleTab.SelectedTab != tabItems && dtItemsView.Count > 0)
                        InvisibleTab.SelectedTab = tabItems;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A failed full load shows the error page and keeps the exception for the detail
                // buttons; a failed incremental refresh keeps the current list and only logs.
                // Other exception types are not caught here.
                if (internalForceReload || FilterChanged)
                {
                    // Oberfläche sauber halten.
                    lblErrorMessage.Text = ex.Message;
                    lastEx = ex;
                    InvisibleTab.SelectedTab = tabError;
                }
                else // ansonsten Meldung im Log anfügen.
                {
                    Database.Derror.AddAutoActionLog(ValsaRa.MekmDx.ErrorLogTypes.Error, Guid.Empty, Guid.Empty, ValsaRa.MekmDerror.ErrorLogSources.Finance_All_AllModules, ex);
                }
            }
            finally
            {
                // Toolbar state follows whatever page was chosen above.
                EnableTools();
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Background error: unbind, release the task, hide the progress bar and show the message
        /// on the error page, as for a failed full load in RefreshData(bool).
        /// </summary>
        private void fiFinanceTask_BackgroundException(object sender, FiFinanceTaskExceptionEventArgs e)
        {
            dgvData.DataSource = null; // reduzieren der Items im DGV, falls es in der Session auch mit erhalten bleibt
            if (fiFinanceTask != null)
            {
                fiFinanceTask.Dispose();
                fiFinanceTask = null;
            }
            barLoadState.Visible = false;
            // Oberfläche sauber halten.
            lblErrorMessage.Text = e.ex.Message;
            lastEx = e.ex;
            InvisibleTab.SelectedTab = tabError;
        }

        // Ladeprozess ist fertig
        private void fiFinanceTask_LoadComplete(object sender, EventArgs e)
        {
            // Binding only now keeps the grid from showing a half-filled table; the finished task
            // is released.
            dgvData.DataSource = dtItemsView;
            if (fiFinanceTask != null)
            {
                fiFinanceTask.Dispose();
                fiFinanceTask = null;
            }

            barLoadState.Visible = false;
            // The table's row count decides between the no-data and the grid page.
            if (dtItemsView.Count == 0)
                InvisibleTab.SelectedTab = tabNoData;
            else
                InvisibleTab.SelectedTab = tabItems;
        }

        // Darstellung des Fortschritts
        private void fiFinanceTask_Progress(object sender, ValsaRa.FiFinanceTaskProgressEventArgs e)
        {
            barLoadState.Visible = true;
            // A ProgressBar rejects a Value above Maximum, so the order depends on the direction:
            // shrinking (value 80, total 50, done 10) sets Value first, growing (value 10, total
            // 200, done 150) raises Maximum first.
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

        private void btnShowDoNotInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows every row; unchecked keeps only rows whose DoNotInvoice is false.
            this.dtItemsView.DefaultView.RowFilter = btnShowDoNotInvoice.Checked ? "" : "(DoNotInvoice='false')";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The refresh button always reloads completely.
            RefreshData(true);
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            // This and the next two handlers ask the parent finance module to show another of its
            // views; without a parent they do nothing.
            if (ParentModulFinance != null)
                ParentModulFinance.SelectInvoice();
        }

        /// <summary>
        /// Wired to the finance-state toolbar button.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            if (ParentModulFinance != null)
                ParentModulFinance.SelectFinanceState();
        }

        private void btnDocuments_Click(object sender, EventArgs e)
        {
            if (ParentModulFinance != null)
                ParentModulFinance.SelectFinanceDocuments();
        }

        // Buttton-Images generieren
        private void SetButtonImages(RwToolStripButtonCheckedImage b, Color c)
        {
            // Two square bitmaps of the icon height: Img, used when checked, shows a bar in the
            // given colour; ImgRed, used when unchecked, shows the same bar crossed by a red
            // diagonal.
            Image Img = new Bitmap(MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Image ImgRed = new Bitmap(MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            using (Brush brush = new SolidBrush(c))
            {
                using (Graphics gra = Graphics.FromImage(Img))
                {
                    // For height 24 the bar starts at x 1, y 1 + 24 / 5 = 5, and is 22 wide and 24
                    // × 3 / 5 = 14 high.
                    gra.FillRectangle(brush, 1, 1 + MekmUserSettings.UserSettings.IconHeight / 5, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight * 3 / 5);
                }
                // Pen width is an eighth of the icon height, 3 for 24.
                using (Pen p = new Pen(Color.Red, MekmUserSettings.UserSettings.IconHeight / 8))
                {
                    using (Graphics gra = Graphics.FromImage(ImgRed))
                    {
                        gra.FillRectangle(brush, 1, 1 + MekmUserSettings.UserSettings.IconHeight / 5, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight * 3 / 5);
                        // Line from the lower left to the upper right corner, two pixels in from
                        // the edges.
                        gra.DrawLine(p, 2, MekmUserSettings.UserSettings.IconHeight - 2, MekmUserSettings.UserSettings.IconHeight - 2, 2);
                    }
                }
            }

            b.Image = ImgRed;
            b.ImageChecked = Img;
        }

        // Setze in die einzelnen Buttons die Bilder aus dem Restore
        protected void SetToolStripIcons()
        {
            // The designer icons are replaced at runtime with bitmaps in the user's icon size.
            tbMenue.Renderer = new MekmToolStripReender();
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnImport.Image = RessourceIcons.FinanceImport.ToBitmap();
            btnNew.Image = ToolIcons.NewElement.ToBitmap();
            btnEdit.Image = ToolIcons.Edit.ToBitmap();
            btnNew.Text = btnNew.ToolTipText = CommonTranslations.NewInvoice;
            btnEdit.Text = btnEdit.ToolTipText = CommonTranslations.EditInvoice;

            SetButtonImages(btnShowSplitOriginal, MekmColors.FinanceColorIsSplitted);
            SetButtonImages(btnShowDoNotInvoice, MekmColors.FinanceColorDoNotInvoice);
            SetButtonImages(btnShowDeleted, MekmColors.FinanceColorDeleted);

            btnInvoice.Image = ToolIcons.FiInvoice.ToBitmap();
            btnItems.Image = ToolIcons.FiItems.ToBitmap();
            btnFinanceState.Image = ToolIcons.FiMax.ToBitmap();
            btnDocuments.Image = ToolIcons.Documents.ToBitmap();

            // Bereich eingeben
            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            btnUserDefinedRange.Visible = true;

            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();

            // toolCmbHistTime    
            FilterBlockCount = new int[] { 1, 2, 3, 1, 0, Int32.MaxValue, Int32.MaxValue };
            // Index i of both arrays belongs to combo entry i: one, two and three months, one
            // year, user-defined with count 0, and all. The seventh pair "x" has no combo entry;
            // SetCmbHistTime and SetFilterRangeText use it for a handed-over index beyond the
            // list.
            FilterBlockType = new string[] { "m", "m", "m", "y", "u", "a", "x" };
            // The order of these entries must match the arrays above.
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByMonth);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy2Month);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy3Month);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByYear);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataUserdefined);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataAll);
            // Must stay the index of the user-defined entry added above.
            UserDefinedIndexValue = 4;

            // ComboBox Breite ermitteln wird mit max. Wert skaliert.
            int maxWidth = 0;
            // Measures each entry in the combo font to find the widest.
            using (Graphics gra = CreateGraphics())
            {
                foreach (string s in toolCmbHistTime.Items)
                {
                    int val = (int)gra.MeasureString(s, toolCmbHistTime.Font).Width;
                    if (val > maxWidth)
                        maxWidth = val;
                }
            }
            // Widest text plus padding, two borders and a scroll bar width, so no entry is cut
            // off; the height is the icon height.
            toolCmbHistTime.Size = new Size(maxWidth + toolCmbHistTime.Padding.Horizontal + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth, MekmUserSettings.UserSettings.IconHeight);

            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();

        }

        // für den Filter 1 Bereich = 1 Block + 1 Filtertyp aus dem aktuellen Combo Eintrag
        protected void CalcEndFilter()
        {
            // erzeuge End Datum
            switch (ActualFilterBlockType)
            {
                // End is start plus one block; "m" with count 3 from the first of a month gives
                // the first of the month three months later.
                case "d": FilterEnd = FilterStart.AddDays(ActualFilterBlockCount); break;
                case "w": FilterEnd = FilterStart.AddDays(7 * ActualFilterBlockCount); break;
                case "m": FilterEnd = FilterStart.AddMonths(ActualFilterBlockCount); break;
                case "y": FilterEnd = FilterStart.AddYears(ActualFilterBlockCount); break;
                case "a":
                // "a" and "x" keep an open end and leave the buttons as they are.
                case "x": FilterEnd = Globals.MaxSqlSmallDate; return;
                // For "u" the dialog set both ends, so nothing is recalculated and Prev and First
                // stay off.
                case "u":
                    toolBtnPrev.Enabled = false;
                    toolBtnFirst.Enabled = false;
                    return;
            }

            // Adding a block near the largest date is capped to MaxSqlSmallDate, which also means
            // open end.
            if (FilterEnd >= Globals.MaxSqlSmallDate)
                FilterEnd = Globals.MaxSqlSmallDate;

            // Prev and First make sense only while older items exist before the start.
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

        // der Default-Datum hängt von der eingestellten Combobox und Anzahl und vom Main-Filter im Internen DataTable ab.
        protected void CalcDefaultFilter()
        {
            // The old end is kept for the user-defined dialog at the bottom; for every other type
            // the current range runs open-ended to MaxSqlSmallDate.
            DateTime oldFilterEnd = FilterEnd;
            FilterEnd = Globals.MaxSqlSmallDate;

            // The default range is the newest one, so Next and Last are off; Prev and First are
            // switched on here and corrected by the callers against OldestInvoiceDate.
            toolBtnLast.Enabled = false;
            toolBtnNext.Enabled = false;
            toolBtnPrev.Enabled = true;
            toolBtnFirst.Enabled = true;

            // For all data the navigation buttons, the range button and the label are hidden.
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
                    // Day blocks start today.
                    case "d": FilterStart = DateTime.Now.Date; return;
                    case "w":
                        FilterStart = DateTime.Now.Date;
                        // Steps back to the Monday on or before today.
                        while (FilterStart.DayOfWeek != DayOfWeek.Monday)
                            FilterStart = FilterStart.AddDays(-1); return;
                    case "m":
                        FilterStart = DateTime.Now.Date;
                        FilterStart = new DateTime(FilterStart.Year, FilterStart.Month, 1);
                        // Multi-month ranges end with the current month: with count 3 the start is
                        // the first of the month two months back.
                        if (ActualFilterBlockCount == 2)
                            FilterStart = FilterStart.AddMonths(-1);
                        else if (ActualFilterBlockCount == 3)
                            FilterStart = FilterStart.AddMonths(-2);
                        return;
                    // Year blocks start on the first of January of the current year.
                    case "y": FilterStart = new DateTime(DateTime.Now.Year, 1, 1); return;
                    case "x":
                    case "a":
                        FilterStart = Globals.NullDate;
                        toolBtnPrev.Enabled = false;
                        toolBtnFirst.Enabled = false;
                        return;
                }
            }
            catch
            {
                // Any failure selects the first entry when it is not selected already, which
                // reruns the combo handler with the one-month range.
                if (toolCmbHistTime.SelectedIndex != 0)
                    toolCmbHistTime.SelectedIndex = 0;
                return;
            }

            // Only "u" gets here: the dialog opens with the previous range.
            FilterEnd = oldFilterEnd;
           // An end in year 2063 or later with a start not after today is shown as ending today.
           if (FilterEnd.Year >= 2063 && FilterStart <= DateTime.Today)
                FilterEnd = DateTime.Today;
            frmLogDateRangeFilter frmFilterDate = new frmLogDateRangeFilter(FilterStart, FilterEnd);
            // Cancel selects the first entry, which reruns the combo handler with the one-month
            // range.
            if (frmFilterDate.ShowDialog() == DialogResult.OK)
            {
                FilterStart = frmFilterDate.StartTime;
                // The dialog's end day is inclusive; adding one day makes it the exclusive end,
                // capped as elsewhere.
                FilterEnd = frmFilterDate.EndTime.AddDays(1);
                if (FilterEnd >= Globals.MaxSqlSmallDate)
                    FilterEnd = Globals.MaxSqlSmallDate;
                toolBtnPrev.Enabled = false;
                toolBtnFirst.Enabled = false;
            }
            else
                toolCmbHistTime.SelectedIndex = 0;

            // Created without using, so it is disposed here.
            frmFilterDate.Dispose();
        }


        /// <summary>
        /// Menüeintäge zum Filter hinzufügen.
        /// Zurücksetzen von Filter durch den Benutzer vorher nötig.
        /// </summary>
        protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {
            // One check item per column with a header; Name links the item to the column and Tag
            // holds the column for DropDownOpening.
            btnColumn.DropDownItems.Clear();
            foreach (DataGridViewColumn Col in Columns)
            {
                // Column.Name nutzen und vorher als Menüpunkt setzen.
                if (Col.HeaderText != "")
                {
                    ToolStripMenuItem item = new RwToolStripMenuItem_DontClose();
                    // Checked is set before the handler is attached, so building the menu does not
                    // change column visibility.
                    item.Checked = Col.Visible;
                    item.Name = Col.Name;
                    item.Text = Col.HeaderText;
                    item.CheckOnClick = true;
                    item.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
                    btnColumn.DropDownItems.Add(item);
                    item.Tag = Col;
                }
            }
        }

        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            // Visibility may change outside the menu, e.g. by the layout restore, so the checks
            // are resynced each time it opens.
            foreach (ToolStripMenuItem t in btnColumn.DropDownItems)
            {
                DataGridViewColumn col = t.Tag as DataGridViewColumn;
                if (col != null)
                    t.Checked = col.Visible;
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Looks the column up by the item's name, which equals the column name; the visibility
            // change raises ColumnStateChanged and is saved there.
            dgvData.Columns[item.Name].Visible = item.Checked;
        }

        // Import Buttons für alle Import Funktionen mit externen Datenquellen hinzufügen.
        // Hier werden die Buttons zusätzlich nach Aktualität angezeigt.
        private void LoadImportButtons()
        {
            // The import button becomes visible when any valid filter allows manual import, even
            // if the user may use none of them; it then shows but stays disabled.
            btnImport.DropDownItems.Clear();
            ((ToolStripDropDownMenu)btnImport.DropDown).ShowCheckMargin = false;
            btnImport.Visible = false;

            foreach (ValsaRa.DataSetDsys.FiImportFiltersRow FilterRow in Database.DsysConfig.FinanceImportFiltersTableAdapter.GetData())
            {
                // Nur Aktuelle erlauben. Zusätzlich prüfen ob der Benutzer die Berechtigung für den speziellen Scope hat.
                if (FilterRow.AllowManualImport && FilterRow.IsValid)
                {
                    btnImport.Visible = true;

                    // A filter is listed when it allows all ranges, when no user is known yet, or
                    // when the user holds the add/edit right for the filter's range scope.
                    if (FilterRow.AllowManualRangesAll || actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceAddEdit, FilterRow.AllowManualRange))
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(FilterRow.Name,
                            Database.Icons.iListIcons.Images[FilterRow.Icon.ToString()],
                            btnImport_Click);
                        item.Tag = FilterRow;
                        btnImport.DropDownItems.Add(item);
                    }
                }
            }
            // Enabled only with the add right and at least one entry.
            btnImport.Enabled = mayAdd && btnImport.DropDownItems.Count > 0;
        }

        // Import-Click: the chosen file is imported with the filter of the menu entry; afterwards the view reloads.
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Tag carries the filter row stored in LoadImportButtons.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;

            ValsaRa.DataSetDsys.FiImportFiltersRow FilterRow = item.Tag as ValsaRa.DataSetDsys.FiImportFiltersRow;
            if (FilterRow == null)
                return;

            ImportFinanceFile(this, Database, FilterRow);
            // The view reloads fully after the import, also when the file dialog was cancelled.
            RefreshData(true);
        }

        /// <summary>
        /// Asks for a file matching the filter's file filter and imports its invoices; the result
        /// (imported, duplicates, not imported) or the error is shown. Shared by the finance views.
        /// </summary>
        internal static void ImportFinanceFile(Control owner, Mekm3Sql database, ValsaRa.DataSetDsys.FiImportFiltersRow filterRow)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = filterRow.Name;
                // Filter text is "Name (pattern)|pattern", e.g. name CSV and pattern *.csv give
                // "CSV (*.csv)|*.csv".
                dlg.Filter = filterRow.Name + " (" + filterRow.FileFilter + ")|" + filterRow.FileFilter;
                if (dlg.ShowDialog(owner) != DialogResult.OK)
                    return;

                // The owner's cursor is restored in finally, also after a failed import.
                Cursor cursor = owner.Cursor;
                owner.Cursor = Cursors.WaitCursor;
                try
                {
                    // The three result counts fill the placeholders of the translated text; any
                    // exception shows the error box instead of leaving the method.
                    Mekm3Sql.FinanceImportResult result = database.ImportFinanceFile(filterRow, dlg.FileName);
                    frmInfoBox.ShowDialog(owner, filterRow.Name,
                        string.Format(MekmTranslator.MekmLanguages.Translate("ctrlFinanceItems.ImportResult", "Importiert: {0}\nDoppelt: {1}\nNicht importiert: {2}"), result.Imported, result.Duplicates, result.NotImported),
                        frmInfoBox.InfoIcons.Information);
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(owner, ErrorNums.FinanceImportFileReadError, filterRow.Name, ex);
                }
                finally
                {
                    owner.Cursor = cursor;
                }
            }
        }


        #region Button-Funktions für next, prev usw.

        // neue Rechnung innerhalb des angezeigte Modules .
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Without a selected module the dialog gets NoModul.
            Guid? ModulID = null;

            if (SelectedModulRow != null)
            {
                ModulID = SelectedModulRow.ModulID;
            }

            // The admin table is fetched on first use and reused afterwards unless refreshAdmins
            // is set.
            if (SwAdmins == null ||refreshAdmins)
                SwAdmins = Database.Dg.GetSwAdminDataTable(true);

            // The dialog runs modally and is disposed after it closes.
            using (frmModulFinance frmEdit = new frmModulFinance(Database, SwAdmins, Guid.Empty, ModulID ?? ValsaRa.MekmDfinance.NoModul, SelectedModulGroupIDs, actualSoftwareUser))
                frmEdit.ShowDialog(this);
        }

        #endregion

        // Einstellen des Datums an dem gefiltert wird.
        private void SetFilterRangeText()
        {
            ((ctrlModulFinance)Parent.Parent.Parent).CmbHistTimeFilterStart = FilterStart;
            ((ctrlModulFinance)Parent.Parent.Parent).CmbHistTimeFilterEnd = FilterEnd;
            ((ctrlModulFinance)Parent.Parent.Parent).CmbHistTimeSelectedIndex = (ActualFilterBlockType == "x" ? toolCmbHistTime.SelectedIndex + 1 : toolCmbHistTime.SelectedIndex) + 2;
            // The parent is reached as Parent.Parent.Parent, so this control must sit exactly
            // three levels below a ctrlModulFinance; the index goes back with offset 2, plus 1 for
            // "x": combo index 5 with "x" gives 8, which SetCmbHistTime maps to 6, beyond the
            // list, and so restores "x".
            string newFilterText1 = "";
            string newFilterText2 = "";
            // One second before the exclusive end is the last moment inside the range, so a
            // one-month range names only its own month.
            DateTime tmpEndFilter = FilterEnd.AddSeconds(-1);

            switch (ActualFilterBlockType)
            {
                case "a":
                case "x":
                    // All data needs no dates in the label.
                    toolLabelFilterRange.Text = DialogTranslations.ViewDataAll;
                    return;
                case "w":
                    // Weeks show calendar week numbers plus dates; an open end shows the end text
                    // instead of a last week.
                    if (ActualFilterBlockCount == 1)
                    {
                        if (FilterEnd >= Globals.MaxSqlSmallDate)
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + DialogTranslations.ViewDataEnd + ")";
                        else
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + FilterStart.AddDays(6).ToShortDateString() + ")";
                    }
                    else
                    {
                        if (FilterEnd >= Globals.MaxSqlSmallDate)
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - " + DialogTranslations.ViewDataEnd + "  (" + FilterStart.ToShortDateString() + " " + DialogTranslations.ViewDataEnd + ")";
                        else
                            toolLabelFilterRange.Text = CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterStart).ToString() + " - " + CommonTranslations.CalendarWeekShort + " " + Week.GetWeekNum(FilterEnd).ToString() + "  (" + FilterStart.ToShortDateString() + " - " + FilterEnd.AddDays(6).ToShortDateString() + ")";
                    }
                    return;
                case "m":
                    // Months show month name and year for the first and the last month inside the
                    // range.
                    newFilterText1 = Month.GetMonthName(FilterStart) + " " + FilterStart.Year.ToString();
                    newFilterText2 = Month.GetMonthName(tmpEndFilter) + " " + tmpEndFilter.Year.ToString();
                    break;
                case "y":
                    newFilterText1 = FilterStart.Year.ToString();
                    newFilterText2 = tmpEndFilter.Year.ToString();
                    break;
                default:
                    newFilterText1 = FilterStart.ToShortDateString();
                    newFilterText2 = tmpEndFilter.ToShortDateString();
                    break;
            }

            // Open end gives start and the end text, a single block only the start, anything else
            // start and end, e.g. a three-month range names its first and third month. "u" has
            // block count 0 and shows both dates unless the end is open.
            if (FilterEnd >= Globals.MaxSqlSmallDate)
                toolLabelFilterRange.Text = newFilterText1 + " - " + DialogTranslations.ViewDataEnd;
            else if (ActualFilterBlockCount == 1)
                toolLabelFilterRange.Text = newFilterText1;
            else
                toolLabelFilterRange.Text = newFilterText1 + " - " + newFilterText2;
        }

        // aktiviert bzw. deaktiviert ToolStripButton um den Export nach Excel möglich zu machen.
        private void EnableTools()
        {
            // Column chooser and Excel export need the grid page; every other page turns them off.
            if (InvisibleTab.SelectedTab == tabItems)
            {
                btnColumn.Enabled = true;
                btnExportExcel.Enabled = true;
            }
            else if (InvisibleTab.SelectedTab == tabNoData || InvisibleTab.SelectedTab == tabLoading || InvisibleTab.SelectedTab == tabError)
            {
                btnColumn.Enabled = false;
                btnExportExcel.Enabled = false;
            }
            else
            {
                btnColumn.Enabled = false;
                btnExportExcel.Enabled = false;
            }
        }

        // Stellt den Filter für momentanen Zeitbereich ein. ohne neu Laden
        internal void SetCmbHistTime(int index, DateTime start, DateTime end)
        {
            // Before Init the values are only stored and picked up by Init.
            if (this.Initialized)
            {
                manualSettingCmbHistTime = true;
                try
                {
                    // The parent's index carries an offset of 2; values below 2 map to the first
                    // entry.
                    int nindex = index;
                    if (nindex >= 2)
                        nindex -= 2;
                    else
                        nindex = 0;

                    // Nothing changed, so it returns; finally still clears the flag.
                    if (toolCmbHistTime.SelectedIndex == nindex && FilterStart == start && FilterEnd == end)
                        return;
                    // An index past the list means the "x" range: the last entry is shown with an
                    // open range.
                    if (nindex >= toolCmbHistTime.Items.Count)
                    {
                        toolCmbHistTime.SelectedIndex = toolCmbHistTime.Items.Count - 1; // wähle letzten Eintrag aus
                        ActualFilterBlockCount = Int16.MaxValue;
                        ActualFilterBlockType = "x";//Showall
                    }
                    else
                    {
                        toolCmbHistTime.SelectedIndex = nindex;
                        ActualFilterBlockCount = 1;
                        ActualFilterBlockType = "m";
                        try
                        {
                            // The arrays give the block; an index outside them keeps the one-month
                            // default.
                            ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
                            ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
                        }
                        catch { }
                    }

                    // The handed-over start is kept and the end recomputed from the block,
                    // unchanged for "u"; nothing is reloaded.
                    FilterStart = start;
                    FilterEnd = end;
                    CalcEndFilter();
                    SetFilterRangeText();
                }
                finally
                {
                    manualSettingCmbHistTime = false;
                }
            }
            else
            {
                CmbHistTimeSelectedIndex = index;
                FilterStart = start;
                FilterEnd = end;
            }
        }

        // Umschalten des Combo-Filter
        private void toolCmbHistTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Programmatic changes from SetCmbHistTime are ignored.
            if (manualSettingCmbHistTime)
                return;

            EnableTools();
            // Outside Init, pending window messages run before the range is recomputed and the
            // data reloaded.
            if (!initializing)
                Application.DoEvents();

            // One month is the fallback when the index has no array entry, e.g. -1 with nothing
            // selected.
            ActualFilterBlockCount = 1;
            ActualFilterBlockType = "m";
            try
            {
                ActualFilterBlockCount = FilterBlockCount[toolCmbHistTime.SelectedIndex];
                ActualFilterBlockType = FilterBlockType[toolCmbHistTime.SelectedIndex];
            }
            catch { }

            // For "u" this opens the date dialog.
            CalcDefaultFilter();

            // Overrides the Prev/First state CalcDefaultFilter left, comparing the oldest item
            // with the new start.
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

            // During Init the selection only sets the range; afterwards it reloads and returns
            // focus to the grid.
            if (!initializing)
            {
                RefreshData(true);
                dgvData.Focus();
            }
        }

        private void toolBtnFirst_Click(object sender, EventArgs e)
        {
            // Start of the block holding the oldest item: its day, the Monday on or before it, the
            // first of its month or the first of its year; other types keep the start.
            switch (ActualFilterBlockType)
            {
                case "d": FilterStart = OldestInvoiceDate.Date; break;
                case "w":
                    FilterStart = OldestInvoiceDate.Date;
                    while (FilterStart.DayOfWeek != DayOfWeek.Monday)
                        FilterStart = FilterStart.AddDays(-1); break;
                case "m":
                    FilterStart = new DateTime(OldestInvoiceDate.Year, OldestInvoiceDate.Month, 1);
                    break;
                case "y": FilterStart = new DateTime(OldestInvoiceDate.Year, 1, 1); break;
            }
            CalcEndFilter();
            SetFilterRangeText();
            RefreshData(true);
            // Moving back leaves newer ranges ahead, so Next and Last are enabled.
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        private void toolBtnPrev_Click(object sender, EventArgs e)
        {
            switch (ActualFilterBlockType)
            {
                // One block back, e.g. a three-month block moves the start back three months;
                // CalcEndFilter moves the end with it.
                case "d": FilterStart = FilterStart.AddDays(-1 * ActualFilterBlockCount); break;
                case "w": FilterStart = FilterStart.AddDays(-7 * ActualFilterBlockCount); break;
                case "m": FilterStart = FilterStart.AddMonths(-1 * ActualFilterBlockCount); break;
                case "y": FilterStart = FilterStart.AddYears(-1 * ActualFilterBlockCount); break;
            }
            CalcEndFilter();
            SetFilterRangeText();
            RefreshData(true);
            toolBtnNext.Enabled = true;
            toolBtnLast.Enabled = true;
        }

        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            // Only a closed range can move forward; the old exclusive end becomes the new start,
            // so consecutive ranges neither overlap nor leave gaps.
            if (FilterEnd < Globals.MaxSqlSmallDate)
            {
                FilterStart = FilterEnd;
                CalcEndFilter();
                SetFilterRangeText();
                RefreshData(true);
            }
        }

        private void toolBtnLast_Click(object sender, EventArgs e)
        {
            // Returns to the default newest range and recomputes Prev and First against the oldest
            // item.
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
            RefreshData(true);
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            dgvData.ExportToExcel(false);
        }

        // Nutzerdefinierter Zeitbereich
        private void btnUserDefinedRange_Click(object sender, EventArgs e)
        {
            // All-data types do nothing; block types pick a start in a dialog bounded by the
            // oldest item and now; "u" selects the user-defined entry, or reruns the handler when
            // it is already selected so the date dialog opens again.
            switch (ActualFilterBlockType)
            {
                case "a":
                case "v":
                case "x":
                    break;
                case "d":
                case "m":
                case "w":
                case "y":
                    {
                        using (frmViewRangeSelect frmMonthSelection = new frmViewRangeSelect(OldestInvoiceDate, DateTime.Now, ActualFilterBlockType, FilterStart))
                        {
                            if (frmMonthSelection.ShowDialog(this) == DialogResult.OK)
                            {
                                // Only the start comes from the dialog; CalcEndFilter adds one
                                // block.
                                FilterStart = frmMonthSelection.Date;

                                CalcEndFilter();
                                SetFilterRangeText();
                                RefreshData(true);
                            }
                        }
                        break;
                    }
                case "u":
                    {
                        if (toolCmbHistTime.SelectedIndex != UserDefinedIndexValue)
                            toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
                        else
                            toolCmbHistTime_SelectedIndexChanged(null, null);
                        break;
                    }
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Shows a fixed label, the message and the full exception text, which includes the
            // stack trace.
            if (lastEx != null)
                MessageBox.Show(this, "2025.0 SR2 (0922)" + "\r\n-------------\r\n" + lastEx.Message + "\r\n-------------\r\n" + lastEx.ToString(), MekmTranslator.CommonTranslations.ErrorMessage);
        }

        private void btnCopyMessage_Click(object sender, EventArgs e)
        {
            // Puts the same text as the detail box on the clipboard.
            Clipboard.SetText("2025.0 SR2 (0922)" + "\r\n-------------\r\n" + lastEx.Message + "\r\n-------------\r\n" + lastEx.ToString());
        }

        private void btnMail_Click(object sender, EventArgs e)
        {

        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            // The flag turns the timer's RefreshData(false) into a full reload, which runs from
            // the message loop after the click.
            forceReloadAll = true;
            tmrRefreshData.Start();
        }

        private bool ActualScopesEqual()
        {
            // Order-free comparison: equal counts and each selected scope already stored, so {A,
            // B} against {B, A} counts as equal.
            if (SelectedModulRows.Scopes.Count != actualScopes.Count)
                return false;
            foreach (Guid ScopeID in SelectedModulRows.Scopes)
                if (!actualScopes.Contains(ScopeID))
                    return false;
            return true;
        }

        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Software-User und ScopeID der selektierten Module hat sich noch nicht geändert.
            if (!Activated || (actualSoftwareUser == softwareUser && ActualScopesEqual()))
                return;
            // Stores the user and the selected scopes that the next call compares against; with no
            // module selection the list holds Guid.Empty.
            actualSoftwareUser = softwareUser;
            actualScopes.Clear();
            if (SelectedModulRows == null)
                actualScopes.Add(Guid.Empty);
            else
                actualScopes.AddRange(SelectedModulRows.Scopes);

            // No user or an admin gets every right.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewAll = true;
                mayViewPart = true;
                mayAdd = true;
            }
            else
            {
                // Full view needs the invoice view right in every selected scope, partial view in
                // at least one; adding needs the add/edit right in at least one.
                mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InvoiceView, SelectedModulScopes);
                if (mayViewAll)
                    mayViewPart = true;
                else
                    mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceView, SelectedModulScopes);
                mayAdd = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InvoiceAddEdit, SelectedModulScopes);
            }
            // The toolbar works only with some view right; the New button and the rebuilt import
            // menu follow the add right and the new user.
            tbMenue.Enabled = (mayViewPart);
            btnNew.Enabled = mayAdd;
            LoadImportButtons();
        }
    }
}
