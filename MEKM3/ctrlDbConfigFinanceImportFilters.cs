/*
 * Edits the finance import filters in a grid backed by an in-memory table and writes the edits
 * back, together with a change trace. ShowData must run first: it stores the database and parent
 * page, and through Init it loads two copies of the filter table, one to edit and one kept
 * untouched for later comparison. The Add, Edit and Delete buttons change only the in-memory
 * table, with deleted IDs collected on the side. WriteData then saves the table and logs deleted,
 * added and changed filters as separate steps. The initializing flag stops the selection handler
 * from running while setup or re-sorting changes the selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValsaRa;
using static ValsaRa.DataSetDsys;
using ValsaRa.DataSetDsysTableAdapters;
using MEKM3.DbIcons;
using IxleRia.RwDataGridView;
using MekmTranslator;

namespace MEKM3
{
    public partial class ctrlDbConfigFinanceImportFilters : TransUserControl
    {
        /// <summary>
        /// Starts true so grid selection events raised while Init binds data are ignored; also used
        /// as a re-entry guard by the selection handlers.
        /// </summary>
        private bool initializing = true;

        /// <summary>
        /// Set by ShowData; every load, save and dialog in this control goes through it, so nothing
        /// works before ShowData.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Parent page, passed on to the filter dialog and asked for the default cost type of new
        /// filters.
        /// </summary>
        private ctrlDbConfigFinance DbConfigFinance;
        private RwDataGridViewImageTextListColumn<Guid> colImportFilterID;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colValid;
        private FiImportFiltersDataTable dtImportFilters;
        /// <summary>
        /// Second copy loaded at the same time as dtImportFilters and never edited; WriteData reads
        /// deleted rows and old field values from it.
        /// </summary>
        private FiImportFiltersDataTable dtImportFiltersOriginalValues;
        private MekmIcons Icons;

        /// <summary>
        /// IDs confirmed for deletion since loading, kept so WriteData can log them after the rows
        /// have left the edited table.
        /// </summary>
        private List<Guid> DeletedImportFilters;
        /// <summary>
        /// Makes ShowData run its setup once; later calls return at once.
        /// </summary>
        private bool shown;

        public ctrlDbConfigFinanceImportFilters()
        {
            InitializeComponent();

            // With global pre-translation on, the texts registered in PreTranslate are collected
            // right at construction.
            if (MekmLanguages.PreTranslateAll) Translate();
        }

        protected override void PreTranslate()
        {
            // Same keys and fallback texts as the delete confirmation in btnDelete_Click.
            Translate("DeleteImportFilterHead", "Import-Filter löschen?");
            Translate("DeleteImportFilter", "Soll der Import-Filter {0}\njetzt gelöscht werden?");
        }

        private void Init()
        {
            // Hidden while columns, data and icons are set up, and shown again at the end of the
            // try block.
            Visible = false;
            Translate(true);

            try
            {
                Icons = new MekmIcons(this, MekmUserSettings.UserSettings.IconHeight, Database.Connection, MekmIcons.IconTypes.FinanceImportFilter);
                DeletedImportFilters = new List<Guid>();

                // Loaded before the editable copy; if this load fails, Init stops and the editable
                // table stays null, so ChangeCount and WriteData report 0.
                dtImportFiltersOriginalValues = Database.DsysConfig.FinanceImportFiltersTableAdapter.GetData();

                dtImportFilters = Database.DsysConfig.FinanceImportFiltersTableAdapter.GetData();
                // The column header click handler toggles on this exact string, so its first click
                // on the filter column gives a descending sort.
                dtImportFilters.DefaultView.Sort = "Name";

                AddColumns();

                // AddColumns must run before binding: it turns off column auto-generation, so only
                // the three defined columns appear.
                dgvImportFilters.DataSource = dtImportFilters;
                colImportFilterID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;

                tbMenue.Renderer = new MekmToolStripReender();
                tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

                btnAdd.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
                btnEdit.Image = NorbeVex.ToolIcons.Edit.ToBitmap();
                btnDelete.Image = NorbeVex.ToolIcons.Delete.ToBitmap();

                Dock = DockStyle.Fill;
                Visible = true;
            }
            finally
            {
                // In finally, so it still runs if loading or icon creation throws.
                ResumeAllLayout();
            }
        }

        private void AddColumns()
        {
            // Cleared and rebuilt, so the column order is fixed: the ID column is index 0, which
            // btnEdit, btnDelete and the header click handler read as Cells[0].
            dgvImportFilters.AutoGenerateColumns = false;
            dgvImportFilters.Columns.Clear();

            // Import-Filter
            colImportFilterID = new RwDataGridViewImageTextListColumn<Guid>();
            colImportFilterID.Name = "ImportFilter";
            colImportFilterID.HeaderText = "Import-Filter";
            colImportFilterID.ReadOnly = true;
            colImportFilterID.ImageList = Icons.iListIcons;
            // Gets the edited table together with the column names Name and Icon, so the cell
            // bound to ID is given the filter's name and icon.
            colImportFilterID.DataTableExternal = dtImportFilters == null ? null : (dtImportFilters as DataTable);
            colImportFilterID.DataTableExternal_PropertyName_Text = "Name";
            colImportFilterID.DataTableExternal_PropertyName_Icon = "Icon";
            colImportFilterID.DataErrorText = "";
            colImportFilterID.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colImportFilterID.DataPropertyName = "ID";
            // Programmatic sort mode means header clicks do not sort by themselves;
            // dgvImportFilters_ColumnHeaderMouseClick changes the view's sort instead.
            colImportFilterID.SortMode = DataGridViewColumnSortMode.Programmatic;
            colImportFilterID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvImportFilters.Columns.Add(colImportFilterID);

            // Beschreibung
            colDescription = new DataGridViewTextBoxColumn();
            colDescription.Name = "Description";
            colDescription.HeaderText = "Beschreibung";
            colDescription.ReadOnly = true;
            colDescription.DataPropertyName = "Description";
            colDescription.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvImportFilters.Columns.Add(colDescription);

            // identische spalte zur dt Spalte, weil sonst nachfragen die spalte auch anzuzeigen, wenn sie schon existiert.
            colValid = new DataGridViewTextBoxColumn();
            colValid.Name = "IsValid";
            colValid.HeaderText = "";
            colValid.ReadOnly = true;
            colValid.Visible = false;
            // Hidden but bound, so dgvImportFilters_CellFormatting can read each row's validity
            // from the grid.
            colValid.DataPropertyName = "IsValid";
            dgvImportFilters.Columns.Add(colValid);
        }

        public void ShowData(Mekm3Sql Database, ctrlDbConfigFinance DbConfigFinance)
        {
            if (shown) return;

            this.Database = Database;
            this.DbConfigFinance = DbConfigFinance;

            // The layout panel stays hidden until Init has run and the button states have been
            // set.
            tableLayoutPanel1.Visible = false;
            Refresh();

            Init();

            shown = true;

            // Cleared only after Init, then the selection handler is called once by hand to enable
            // or disable Edit and Delete for the current selection.
            initializing = false;

            dgvImportFilters_SelectionChanged(null, null);

            tableLayoutPanel1.Visible = true;
        }

        public int ChangeCount
        {
            get
            {
                if (dtImportFilters == null) return 0;

                // GetChanges covers added, modified and deleted rows; without any changes it gives
                // null, counted as 0.
                DataTable dtChanges = dtImportFilters.GetChanges();
                if (dtChanges == null) return 0;

                return dtChanges.Rows.Count;
            }
        }

        public int WriteData(MekmDt.ManualStep Step, ref DateTime TimeStamp, ref short SubTime)
        {
            // Icons added through the dialogs are saved before the change check, so they are
            // stored even when no filter row changed.
            if (Icons != null) Icons.SaveAddedIconsToDatabase();

            if (dtImportFilters == null) return 0;

            // Copy of the pending changes taken before Update, so the trace loops below read the
            // added and modified states from this copy and not from the table just saved.
            DataTable dtChanges = dtImportFilters.GetChanges();
            if (dtChanges == null) return 0;

            // daten speichern
            Database.DsysConfig.FinanceImportFiltersTableAdapter.Update(dtImportFilters);

            // aktualisierughsprotookll schreiben
            Guid? Pkey = null;

            // löschen
            int rI = 0;
            // A filter added and deleted before saving is not in the original snapshot, so
            // FindByID returns null and nothing is logged for it.
            foreach (Guid WGID in DeletedImportFilters)
            {
                FiImportFiltersRow DelRow = dtImportFiltersOriginalValues.FindByID(WGID);

                if (DelRow != null)
                {
                    Database.Dt.taDeletedElements.Insert(DelRow.ID, DelRow.Name, DelRow.Icon, (short)MekmDt.Tables.FiImportFilters, Guid.Empty);

                    if (Pkey == null)
                    {
                        // One step key per category, created only when the first row of that
                        // category is found; SubTime goes up per step and is passed by ref, so the
                        // caller goes on from the next number.
                        Pkey = Guid.NewGuid();
                        // Step action codes as the other configuration pages write them: 1 added, 2 deleted, 3 changed.
                        Database.Dt.InsertStep(Pkey.Value, TimeStamp, SubTime++, MekmDt.ActualUser, 2, (short)MekmDt.Tables.FiImportFilters);
                    }

                    // rI numbers the entries within one step and is reset to 0 for each category.
                    Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, DelRow.ID, Guid.Empty, Guid.Empty, 0, "ID", "", "", false, false);
                }
            }

            // neue zeilen
            Pkey = null;
            // Added rows get an ID entry and a Name entry, plus a Description entry only when the
            // description is not empty.
            rI = 0;
            foreach (FiImportFiltersRow NewRow in dtChanges.Rows)
            {
                if (NewRow.RowState == DataRowState.Added)
                {
                    if (Pkey == null)
                    {
                        Pkey = Guid.NewGuid();
                        Database.Dt.InsertStep(Pkey.Value, TimeStamp, SubTime++, MekmDt.ActualUser, 1, (short)MekmDt.Tables.FiImportFilters);
                    }

                    Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, NewRow.ID, Guid.Empty, Guid.Empty, 0, "ID", "", "", false, false);
                    // Field index here is the plain column ordinal, while the changed-row entries
                    // below add MekmDt.TrOffset.Content to it.
                    Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, NewRow.ID, Guid.Empty, Guid.Empty, dtImportFilters.Columns["Name"].Ordinal, "FiImportFilters.Name", "", NewRow.Name, false, false);

                    // icon speichern wird von ausßen erledigt.

                    if (NewRow.Description != "")
                    {
                        Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, NewRow.ID, Guid.Empty, Guid.Empty, dtImportFilters.Columns["Description"].Ordinal, "FiImportFilters.Description", "", NewRow.Description, false, false);
                    }
                }
            }

            // geänderte zeilen
            Pkey = null;
            rI = 0;
            foreach (FiImportFiltersRow UpdRow in dtChanges.Rows)
            {
                if (UpdRow.RowState == DataRowState.Modified)
                {
                    // Old values come from the snapshot loaded in Init, not from the row's own
                    // original version.
                    FiImportFiltersRow OrgRow = dtImportFiltersOriginalValues.FindByID(UpdRow.ID);

                    // Only Icon, Name and Description are compared; a modified row whose three
                    // fields equal the snapshot writes no step and no entries.
                    if (UpdRow.Icon != OrgRow.Icon || UpdRow.Name != OrgRow.Name || UpdRow.Description != OrgRow.Description)
                    {
                        if (Pkey == null)
                        {
                            Pkey = Guid.NewGuid();
                            Database.Dt.InsertStep(Pkey.Value, TimeStamp, SubTime++, MekmDt.ActualUser, 3, (short)MekmDt.Tables.FiImportFilters);
                        }

                        // Each differing field gets its own entry with old and new value, so one
                        // row may add one to three entries.
                        if (UpdRow.Icon != OrgRow.Icon) Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, UpdRow.ID, Guid.Empty, Guid.Empty, (int)MekmDt.TrOffset.Content + dtImportFilters.Columns["Icon"].Ordinal, "FiImportFilters.Icon", OrgRow.Icon, UpdRow.Icon, false, false);
                        if (UpdRow.Name != OrgRow.Name) Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, UpdRow.ID, Guid.Empty, Guid.Empty, (int)MekmDt.TrOffset.Content + dtImportFilters.Columns["Name"].Ordinal, "FiImportFilters.Name", OrgRow.Name, UpdRow.Name, false, false);
                        if (UpdRow.Description != OrgRow.Description) Database.Dt.taTraceLog.Insert(Pkey.Value, rI++, UpdRow.ID, Guid.Empty, Guid.Empty, (int)MekmDt.TrOffset.Content + dtImportFilters.Columns["Description"].Ordinal, "FiImportFilters.Description", OrgRow.Description, UpdRow.Description, false, false);
                    }
                }
            }

            // Counts deleted, added and modified rows alike, including modified rows that wrote no
            // trace.
            return dtChanges.Rows.Count;
        }

        /// <summary>
        /// Finds the lowest free number: with names prefix+" 1" and prefix+" 3" in the table, 1 is
        /// taken, 2 is free, so it returns prefix+" 2".
        /// </summary>
        private string GetNewImportFilterName()
        {
            int ImportFilterCount = 0;
            string NewImportFilter;

            do
            {
                ImportFilterCount++; // kein dt.rows.count, weil das dirty ist
                NewImportFilter = MekmTranslator.CommonTranslations.ImportFilter + " " + ImportFilterCount.ToString();
            }
            while (dtImportFilters.Select("Name = '" + NewImportFilter.Replace("'", "''") + "'").Length > 0);

            return NewImportFilter;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlMain.SuspendDrawing(this);

                string DecimalSeparator = ",";
                // "." is used only when the UI culture's decimal separator is exactly "."; any
                // other separator gives ",".
                if (System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ".") DecimalSeparator = ".";

                Guid NewID = Guid.NewGuid();

                // The row is added to the table before the dialog opens, so the dialog edits the
                // live row and the grid shows it; FixedCostType needs DbConfigFinance, so ShowData
                // must have run.
                FiImportFiltersRow NewImportFilter = dtImportFilters.AddFiImportFiltersRow(ID: NewID, Name: GetNewImportFilterName(), Icon: MekmGuids.GuidFiImportFilterIcon, Description: "", IsValid: true,
                    AllowManualRange: Guid.Empty, AllowManualRangesAll: true, AllowManualImport: true, AllowAutoImport: true, ActualRead: DateTime.Now, Separator: ";", Quotes: "\"", DecimalSeparator: DecimalSeparator,
                    UseColumnNames: true, ColumnsList: "", CodePage: System.Text.Encoding.UTF8.CodePage, Precompiler: "", FileFilter: "*.*", IdCaseSensitive: true, MekmIdField: "Name", ImportIdField: "",
                    UnknownIdUseFixedScope: false, UnknownIdFixedScope: Guid.Empty, UnknownIdImportField: "", InvoiceDateFormat: 0, ImportInvoiceNameField: "", FixedInvoiceName: "", ImportInvoiceNrField: "",
                    ImportInvoiceDateField: "", ImportAmountFiled: "", ImportFactorField: "", FixedFactor: 10, ImportSupplyAmountField: "", ImportSupplyTypeField: "", FixedSupplyType: 0, SupplyMapping: "",
                    ImportCostTypeField: "", FixedCostType: DbConfigFinance.GetFirstCostType(), CostTypeMapping: "", ImportDescriptionField: "", FixedDescription: "", ImportCompanyField: "", FixedCompany: "",
                    ImportPersonNameField: "", FixedPersonName: "", ImportDoNotInvoiceField: "", FixedDoNotInvoice: false, DoNotInvoiceMapping: "", Timestamp: null);
                // Replaces the ActualRead value passed above with null, so a new filter starts
                // with no read time.
                NewImportFilter.SetActualReadNull();

                using (frmFinanceImportFilter frm = new frmFinanceImportFilter(Database, Icons, DbConfigFinance, NewImportFilter, true))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        foreach (DataGridViewRow Row in dgvImportFilters.Rows)
                        {
                            // The grid is sorted through the view, so the new row is found by its
                            // ID and not by its position.
                            if ((Guid)Row.Cells[colImportFilterID.Index].Value == NewImportFilter.ID)
                            {
                                Row.Selected = true;
                                // Scrolling is put off to the timer tick, after the grid has laid
                                // out the new row.
                                tmrEnsureVisible.Start();
                                break;
                            }
                        }

                        dgvImportFilters.AutoResizeColumns();
                    }
                    else
                    {
                        // On cancel the row is removed again, so a cancelled add leaves no change
                        // behind.
                        dtImportFilters.RemoveFiImportFiltersRow(NewImportFilter);
                    }
                }
            }
            finally
            {
                ctrlMain.ResumeDrawing(this);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected row; MultiSelect is off, so this is the normal case.
            if (dgvImportFilters.SelectedRows.Count == 1)
            {
                Guid ImportFilterID = (Guid)(dgvImportFilters.SelectedRows[0].Cells[0].Value);
                FiImportFiltersRow EditRow = dtImportFilters.FindByID(ImportFilterID);

                // For a row without pending edits, RejectChanges after a cancelled dialog restores
                // the loaded values.
                if (EditRow.RowState == DataRowState.Unchanged)
                {
                    using (frmFinanceImportFilter frm = new frmFinanceImportFilter(Database, Icons, DbConfigFinance, EditRow, false))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK) dgvImportFilters.AutoResizeColumns();
                        else EditRow.RejectChanges();
                    }
                }
                else
                {
                    // An added or already edited row would lose its earlier unsaved edits to
                    // RejectChanges, so its values are copied first and written back after a
                    // cancel.
                    object[] Original = new object[EditRow.ItemArray.Length];
                    EditRow.ItemArray.CopyTo(Original, 0);

                    using (frmFinanceImportFilter frm = new frmFinanceImportFilter(Database, Icons, DbConfigFinance, EditRow, false))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK) dgvImportFilters.AutoResizeColumns();
                        else
                        {
                            // Read-only columns are skipped, as writing to them would throw.
                            for (int i = 0; i < Original.Length; i++)
                                if (!dtImportFilters.Columns[i].ReadOnly && EditRow[i] != Original[i]) EditRow[i] = Original[i];

                            // The values are written back after the dialog has closed, so the grid
                            // is redrawn to show them.
                            dgvImportFilters.Refresh();
                        }
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvImportFilters.SelectedRows.Count > 0)
            {
                // With MultiSelect off, the first selected row is the only one.
                Guid ICID = (Guid)(dgvImportFilters.SelectedRows[0].Cells[0].Value);

                FiImportFiltersRow DeleteRow = dtImportFilters.FindByID(ICID);

                DialogResult dr = frmQuestionBox.ShowYesNoDialog(this, Translate("DeleteImportFilterHead", "Import-Filter löschen?"), string.Format(Translate("DeleteImportFilter", "Soll der Import-Filter {0}\njetzt gelöscht werden?"), DeleteRow.Name));
                if (dr == DialogResult.Yes)
                {
                    // Deleting a row that was added and never saved removes it from the table at
                    // once; a loaded row stays marked deleted until WriteData saves it.
                    DeleteRow.Delete();
                    // Recorded after Delete so WriteData can log the deletion from the snapshot.
                    DeletedImportFilters.Add(ICID);
                }
            }
        }

        private void dgvImportFilters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell works on the current selection, the same as the Edit button.
            btnEdit_Click(null, null);
        }

        private void dgvImportFilters_SelectionChanged(object sender, EventArgs e)
        {
            // Skips while another handler has set initializing, and sets it itself so changes made
            // here cannot call it again.
            if (initializing) return;

            initializing = true;
            try
            {
                btnDelete.Enabled = dgvImportFilters.SelectedRows.Count > 0;
                btnEdit.Enabled = dgvImportFilters.SelectedRows.Count > 0;
            }
            finally
            {
                initializing = false;
            }
        }

        private void dgvImportFilters_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Set only when the earlier selected row was found again after sorting.
            bool GotSelected = false;

            try
            {
                initializing = true;
                Guid rowGuid = Guid.Empty;

                // The selected row's ID is kept because re-sorting moves rows and the selection
                // must follow the same filter.
                if (dgvImportFilters.SelectedRows.Count > 0) rowGuid = (Guid)dgvImportFilters.SelectedRows[0].Cells[colImportFilterID.Index].Value;

                if (e.ColumnIndex == colImportFilterID.Index)
                {
                    // Toggles only on the exact ascending text: a click while sorted by Name
                    // ascending gives descending, any other sort gives Name ascending.
                    if (dtImportFilters.DefaultView.Sort == "Name")
                    {
                        dtImportFilters.DefaultView.Sort = "Name DESC";
                        colImportFilterID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        dtImportFilters.DefaultView.Sort = "Name";
                        colImportFilterID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                }
                else if (e.ColumnIndex == colDescription.Index)
                {
                    if (dtImportFilters.DefaultView.Sort == "Description")
                    {
                        dtImportFilters.DefaultView.Sort = "Description DESC";
                        colDescription.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        dtImportFilters.DefaultView.Sort = "Description";
                        colDescription.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                }

                // Guid.Empty means nothing was selected, so no row is searched for.
                if (rowGuid != Guid.Empty)
                {
                    for (int i = 0; i < dgvImportFilters.Rows.Count; i++)
                        if ((Guid)dgvImportFilters.Rows[i].Cells[0].Value == rowGuid)
                        {
                            GotSelected = true;
                            dgvImportFilters.Rows[i].Selected = true;
                            // Scrolls through the timer after the grid has redrawn in the new
                            // order.
                            tmrEnsureVisible.Start();
                            break;
                        }
                }
            }
            finally
            {
                initializing = false;
            }

            // Called once after the guard is cleared, so the buttons are updated for the selection
            // found again.
            if (GotSelected) dgvImportFilters_SelectionChanged(null, null);
        }

        private void dgvImportFilters_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have index -1 and are skipped; the IsValid cell is cast straight to
            // bool.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                if (!(bool)dgvImportFilters.Rows[e.RowIndex].Cells[colValid.Index].Value)
                {
                    // Invalid filters get red text and a firebrick selection background.
                    dgvImportFilters.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    dgvImportFilters.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.White;
                    dgvImportFilters.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Firebrick;
                }
                else
                {
                    // The style is set on the row and stays, so a row that became valid must be
                    // reset to the grid defaults.
                    dgvImportFilters.Rows[e.RowIndex].DefaultCellStyle.ForeColor = dgvImportFilters.DefaultCellStyle.ForeColor;
                    dgvImportFilters.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = dgvImportFilters.DefaultCellStyle.SelectionForeColor;
                    dgvImportFilters.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = dgvImportFilters.DefaultCellStyle.SelectionBackColor;
                }
        }

        private void tmrEnsureVisible_Tick(object sender, EventArgs e)
        {
            // One-shot: stopped at the first tick, so each Start gives a single scroll check.
            tmrEnsureVisible.Stop();

            if (dgvImportFilters.SelectedRows.Count > 0)
            {
                DataGridViewRow SelectedRow = dgvImportFilters.SelectedRows[0];

                // A selected row above the visible area becomes the first displayed row, e.g.
                // index 5 with first displayed row 10 sets it to 5.
                if (SelectedRow.Index < dgvImportFilters.FirstDisplayedScrollingRowIndex) dgvImportFilters.FirstDisplayedScrollingRowIndex = SelectedRow.Index;
                else
                {
                    // Only fully visible rows are counted; with 8 of them, DisplayedRows is 7.
                    int DisplayedRows = dgvImportFilters.DisplayedRowCount(false) - 1;
                    // With first displayed row 10 and 8 rows shown, a selected index 20 is at
                    // least 17, so the first row becomes 13 and row 20 is the last one shown.
                    if (DisplayedRows > 0 && SelectedRow.Index >= dgvImportFilters.FirstDisplayedScrollingRowIndex + DisplayedRows)
                        dgvImportFilters.FirstDisplayedScrollingRowIndex = SelectedRow.Index - DisplayedRows;
                }
            }
        }
    }
}
