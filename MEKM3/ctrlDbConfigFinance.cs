/*
 * Loads the finance settings and the cost-type table into an editing control, holds every edit in
 * memory, and writes them all back with trace entries when the caller asks. ShowData must run
 * first: it stores the database, builds the grids and fields once, and only then clears the
 * initializing flag so that the change handlers begin recording. Simple settings collect in
 * NewValues, keyed by parameter name. Cost-type edits go straight into one shared table that feeds
 * two filtered grids. ChangeCount adds up the pending edits. WriteData saves them, logs deletions,
 * additions and renames as separate steps, and then hands the running step counter to the
 * import-filter control.
 */
using ValsaRa;
using static MEKM3.MekmUserSettings;
using MekmTranslator;
using NorbeVex;
using MEKM3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ValsaRa.DataSetDsys;


namespace MEKM3
{
    public partial class ctrlDbConfigFinance : TransUserControl
    {
        /// <summary>
        /// Set by ShowData on every call. Every handler that reads or writes parameters depends on
        /// it, so nothing here works before the first ShowData.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Column fields are created in AddColumns. Their Index values are used to read the ID and
        /// name out of grid rows.
        /// </summary>
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colSortOrder;
        private DataGridViewTextBoxColumn colDummy;
        private DataGridViewTextBoxColumn colAutoID;
        private DataGridViewTextBoxColumn colAutoName;
        private DataGridViewTextBoxColumn colAutoSortOrder;
        private DataGridViewTextBoxColumn colAutoDummy;
        /// <summary>
        /// The editable cost-type table that both DataViews read. Its row states (Added, Modified,
        /// Deleted) are what ChangeCount counts and what WriteData saves.
        /// </summary>
        private FiCostTypesDataTable dtCostTypes;
        /// <summary>
        /// A second, separately loaded copy of the same table that is never edited. WriteData reads
        /// old names from it for rename and delete traces, and reloads it after each save.
        /// </summary>
        private FiCostTypesDataTable dtCostTypesOriginaleValues;
        private DataView viewCostTypes;
        private DataView viewAutoCostTypes;
        /// <summary>
        /// IDs deleted since loading. They are kept here because a deleted row's values can no
        /// longer be read from dtCostTypes.
        /// </summary>
        private List<int> DeletedCostTypes;
        /// <summary>
        /// Makes the one-time setup in ShowData run only on the first call. Later calls only store
        /// the database and refresh the import filters.
        /// </summary>
        bool shown = false;
        /// <summary>
        /// Pending parameter changes, keyed by the DsysConfig parameter name. WriteData writes them
        /// and then empties the dictionary.
        /// </summary>
        private Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();
        /// <summary>
        /// Stays true until ShowData has filled in every field, so the handlers do not record the
        /// values being loaded as user edits. The SelectionChanged handlers also set it for a
        /// moment to block re-entry.
        /// </summary>
        private bool initializing = true;

        public ctrlDbConfigFinance()
        {
            // Designer layout must exist before Translate can reach the controls.
            InitializeComponent();

            if (MekmLanguages.PreTranslateAll)
                Translate();

            // Docking is set here, at runtime, so both group boxes fill their rows in
            // tableLayoutPanel4.
            groupBoxSettings.Dock = DockStyle.Fill;
            groupSupply.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Registers every text key this control uses, with its German default, so the texts can be
        /// translated ahead of use. The ##CostType keys are the ones dgvCostTypes_CellFormatting
        /// looks up for stored cost-type names.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("CannotDeleteCostType", "Der Kostentyp kann nicht gelöscht werden!");
            Translate("CostTypeInUse", "Es existieren bereits Rechnungen mit diesem Kostentyp.");
            Translate("DeleteCostTypeHead", "Kostentyp löschen?");
            Translate("DeleteCostType", "Soll der Kostentyp '{0}'\njetzt gelöscht werden?");
            Translate("CannotDeleteLastCostType", "Der letzte Kostentyp kann nicht gelöscht werden!");
            Translate("IsLastCostType", "Es muss mindestens ein Kostentyp vorhanden sein.");

            MekmLanguages.Translate("##CostType.Energiekosten durch Einschaltstunden", "Energiekosten durch Einschaltstunden");
            MekmLanguages.Translate("##CostType.Energiekosten durch Nutzungsstunden", "Energiekosten durch Nutzungsstunden");
            MekmLanguages.Translate("##CostType.Sonstiges", "Sonstiges");
            MekmLanguages.Translate("##CostType.Erst-Anschaffung", "Erst-Anschaffung");
            MekmLanguages.Translate("##CostType.Zusatz-Anschaffung", "Zusatz-Anschaffung");
            MekmLanguages.Translate("##CostType.Batterie", "Batterie");
            MekmLanguages.Translate("##CostType.Wartungskosten", "Wartungskosten");
            MekmLanguages.Translate("##CostType.Reparaturkosten", "Reparaturkosten");
            MekmLanguages.Translate("##CostType.Gewaltschaden", "Gewaltschaden");

            Translate("CalcTimeHint", "Da zum 1. eines Monats noch nicht das Logbuch aller Module\r\n" +
                "ausgelesen ist und eventuell noch nicht alle Rechnungen\r\n" +
                "eingegeben sind, wird die Berechnung üblicherweise erst ein\r\n" +
                "paar Tage später durchgeführt.\r\n" +
                "\r\n" +
                "Wenn zu diesem Zeitpunkt noch immer nicht alle Daten zur\r\n" +
                "Verfügung stehen, wird ein vorläufiger Finanzstatus berechnet.\r\n" +
                "Sobald neue relevante Daten hinzukommen wird der Finanzstatus\r\n" +
                "automatisch neu berechnet.");

            Translate("CalcDelayHint", "Sobald neue Daten für einen bereits berechneten Zeitraum\r\n" +
                "hinzukommen wird der Finanzstatus automatisch entsprechend\r\n" +
                "neu berechnet.\r\n" +
                "\r\n" +
                "Diese Berechnung wird jedoch um ein einige Sekunden verzögert.\r\n" +
                "Kommen innerhalb dieser Verzögerung weitere neue Daten hinzu,\r\nwird die Verzögerung neu gestartet. Dadurch werden unnötige\r\n" +
                "Berechnungen bei der Eingabe mehrere Daten vermieden.\r\n" +
                "\r\n" +
                "Die Berechnung startet also erst, wenn über die angegebene\r\n" +
                "Zeit hinweg keine weiteren neuen Daten hinzukommen.");
        }

        /// <summary>
        /// Each of these read-only properties reflects the control as it is now, including edits
        /// not yet saved.
        /// </summary>
        public bool UseDiesel { get { return chkDiesel.Checked; } }

        public bool UseGas { get { return chkGas.Checked; } }

        public bool UseStrom { get { return chkStrom.Checked; } }

        public string SubCurrencySign { get { return txtSubCurrencySign.Text; } }

        /// <summary>
        /// With an empty grid the result is 1. Otherwise it is the ID in the first row of the
        /// invoice grid, which is the lowest Type=2 ID because the view is sorted by ID.
        /// </summary>
        public int GetFirstCostType()
        {
            if (dgvCostTypes.RowCount == 0)
                return 1;
            else
                return (int)dgvCostTypes.Rows[0].Cells[colID.Index].Value;
        }

        /// <summary>
        /// Reads the invoice grid in display order. It uses FormattedValue, so names stored as
        /// ##CostType keys come back already translated by the CellFormatting handler.
        /// </summary>
        public IEnumerable<CostType> GetCostTypes()
        {
            List<CostType> list = new List<CostType>();

            foreach (DataGridViewRow row in dgvCostTypes.Rows)
            {
                // The cast assumes every bound row carries an integer ID.
                int id = (int)row.Cells[colID.Index].Value;

                list.Add(new CostType(id, row.Cells[colName.Index].FormattedValue.ToString()));
            }
            return list;
        }

        /// <summary>
        /// One-time setup called from ShowData after Database has been set. The control stays
        /// hidden while it runs, and ResumeAllLayout in the finally block runs even if loading
        /// throws.
        /// </summary>
        private void Init()
        {
            Visible = false;
            Translate(true);

            try
            {
                // Each control's Tag holds the trace column name that is later passed to AddValue.
                // Its Name is the parameter key used both to read the stored value and to key
                // NewValues.
                txtCurrencySign.Tag = MekmDt.Columns.DbConfigStr_FinanceCurrencySign.ToString();
                txtCurrencySign.Name = "FinanceCurrencySign";
                txtSubCurrencySign.Tag = "DbConfigStr_FinanceSubCurrencySign";
                txtSubCurrencySign.Name = "FinancSubeCurrencySign";
                chkUseInvoiceDocuments.Tag = MekmDt.Columns.DbConfigStr_FinanceUseInvoiceDocuments.ToString();
                chkUseInvoiceDocuments.Name = "UseInvoiceDocuments";

                DeletedCostTypes = new List<int>();
                // GetData is called twice so that the snapshot and the edited table are separate
                // objects. Edits to dtCostTypes therefore never show up in the snapshot.
                dtCostTypesOriginaleValues = Database.DsysConfig.FinanceCostTypeTableAdapter.GetData();
                dtCostTypes = Database.DsysConfig.FinanceCostTypeTableAdapter.GetData();
                // Both views sit on one table. Type 2 rows are invoice cost types and Type 1 rows
                // are automatic ones, each ordered by ID (this version keeps no SortOrderNr).
                viewCostTypes = new DataView((DataTable)dtCostTypes, "Type=2", "ID", DataViewRowState.CurrentRows);
                // DataViewRowState.CurrentRows keeps deleted rows out of both grids, while they
                // stay in the table until Update.
                viewAutoCostTypes = new DataView((DataTable)dtCostTypes, "Type=1", "ID", DataViewRowState.CurrentRows);

                // Columns must exist before DataSource is set, because AutoGenerateColumns is
                // turned off inside AddColumns.
                AddColumns();
                dgvCostTypes.DataSource = viewCostTypes;
                dgvAutoCostTypes.DataSource = viewAutoCostTypes;

                List<string> cmbCalcDayList = new List<string>();
                // Thirty entries, so SelectedIndex 0 to 29 stands for whole days of delay. Entry
                // index i-1 is shown with the number i.
                for (int i = 1; i <= 30; i++)
                    cmbCalcDayList.Add(string.Format(CommonTranslations.OnDayOfMonth, i));
                cmbCalcDay.ItemsAddRange(cmbCalcDayList);

                lblSeconds.Text = CommonTranslations.Seconds;
                btnCalcDelayHint.Text = CommonTranslations.Help;
                btnCalcTimeHint.Text = CommonTranslations.Help;

                // Toolbar icons are replaced at runtime with the shared icon set, scaled to the
                // user's icon size.
                toolStrip1.ImageScalingSize = UserSettings.IconSize;
                toolStrip2.ImageScalingSize = UserSettings.IconSize;
                btnAdd.Image = ToolIcons.NewElement.ToBitmap();
                btnDelete.Image = ToolIcons.Delete.ToBitmap();
                btnEdit.Image = ToolIcons.Edit.ToBitmap();
                btnAutoEdit.Image = ToolIcons.Edit.ToBitmap();
                btnAutoAdd.Image = ToolIcons.NewElement.ToBitmap();
                btnAutoDelete.Image = ToolIcons.Delete.ToBitmap();

                Dock = DockStyle.Fill;
                Visible = true;
            }
            finally
            {
                // Called in finally so that layout is resumed even when an exception leaves the
                // try block early.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Builds both grids by hand. Each gets a visible name column sized to its content, hidden
        /// ID and SortOrderNr columns, and an unbound filler column that takes up the remaining
        /// width.
        /// </summary>
        private void AddColumns()
        {
            // With auto-generation off, only the columns added here appear, and their Index values
            // stay fixed for colID and colName lookups.
            dgvCostTypes.AutoGenerateColumns = false;
            dgvCostTypes.Columns.Clear();

            colName = new DataGridViewTextBoxColumn();
            colName.Name = "Name";
            colName.HeaderText = "Kostentyp";
            colName.ReadOnly = true;
            colName.DataPropertyName = "Name";
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvCostTypes.Columns.Add(colName);

            colID = new DataGridViewTextBoxColumn();
            colID.Name = "ID";
            colID.HeaderText = "";
            colID.ReadOnly = true;
            colID.Visible = false;
            colID.DataPropertyName = "ID";
            colID.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvCostTypes.Columns.Add(colID);

            colSortOrder = new DataGridViewTextBoxColumn();
            colSortOrder.Name = "SortOrderNr";
            colSortOrder.HeaderText = "";
            colSortOrder.ReadOnly = true;
            colSortOrder.Visible = false;
            colSortOrder.DataPropertyName = "SortOrderNr";
            colSortOrder.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvCostTypes.Columns.Add(colSortOrder);

            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.ReadOnly = true;
            // An empty DataPropertyName leaves this column unbound. Its cells stay empty and only
            // take up space.
            colDummy.DataPropertyName = "";
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCostTypes.Columns.Add(colDummy);

            dgvAutoCostTypes.AutoGenerateColumns = false;
            dgvAutoCostTypes.Columns.Clear();

            colAutoName = new DataGridViewTextBoxColumn();
            colAutoName.Name = "AutoName";
            colAutoName.HeaderText = "Kostentyp";
            colAutoName.ReadOnly = true;
            colAutoName.DataPropertyName = "Name";
            colAutoName.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAutoName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvAutoCostTypes.Columns.Add(colAutoName);

            colAutoID = new DataGridViewTextBoxColumn();
            colAutoID.Name = "AutoID";
            colAutoID.HeaderText = "";
            colAutoID.ReadOnly = true;
            colAutoID.Visible = false;
            colAutoID.DataPropertyName = "ID";
            colAutoID.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvAutoCostTypes.Columns.Add(colAutoID);

            colAutoSortOrder = new DataGridViewTextBoxColumn();
            colAutoSortOrder.Name = "AutoSortOrderNr";
            colAutoSortOrder.HeaderText = "";
            colAutoSortOrder.ReadOnly = true;
            colAutoSortOrder.Visible = false;
            colAutoSortOrder.DataPropertyName = "SortOrderNr";
            colAutoSortOrder.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvAutoCostTypes.Columns.Add(colAutoSortOrder);

            colAutoDummy = new DataGridViewTextBoxColumn();
            colAutoDummy.Name = "AutoDummy";
            colAutoDummy.HeaderText = "";
            colAutoDummy.ReadOnly = true;
            colAutoDummy.DataPropertyName = "";
            colAutoDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAutoDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvAutoCostTypes.Columns.Add(colAutoDummy);
        }

        /// <summary>
        /// Can be called repeatedly. Each call updates Database and, if the import-filter tab is
        /// open, reloads that tab. The rest runs only once.
        /// </summary>
        public void ShowData(Mekm3Sql Database)
        {
            this.Database = Database;

            if (tabControl1.SelectedTab == tabPageImportFilters)
                FinanceImportFilters.ShowData(Database, this);

            if (shown)
                return;

            // The layout is hidden and repainted while Init and the value loading run, and is
            // shown again at the end.
            tableLayoutPanel1.Visible = false;
            Refresh();
            Init();

            shown = true;

            // Defaults apply when the parameter is not stored: "€", "ct", and documents enabled.
            // These same defaults are used as old values in the EditEnd handlers.
            txtCurrencySign.Text = Database.DsysConfig.GetParamValueString(txtCurrencySign.Name, "€");
            txtSubCurrencySign.Text = Database.DsysConfig.GetParamValueString(txtSubCurrencySign.Name, "ct");
            chkUseInvoiceDocuments.Checked = Database.DsysConfig.GetParamValueBool(chkUseInvoiceDocuments.Name, true);

            // Refreshes the shared finance settings so that the delay values below, and the old
            // values read later by the handlers, match the database.
            MekmDatabaseSettings.UpdateFinanceData(Database.DsysConfig);
            int tempDelayMinutes = MekmDatabaseSettings.DatabaseSettins.Finance.CalcNextMonthDelayTimeMinutes;
            // Negative values are treated as zero, which gives day index 0 and time 00:00.
            if (tempDelayMinutes < 0)
                tempDelayMinutes = 0;
            // Splits the minutes into whole days and the rest of the day. For example, 4230 gives
            // 4230 % 1440 = 1350 (22:30) and (4230 - 1350) / 1440 = 2, so the third combo entry is
            // selected. CalcTimeChanged adds these back up to 4230.
            int tempTime = tempDelayMinutes % 1440;
            tempDelayMinutes -= tempTime;

            int tempDays = tempDelayMinutes / 1440;
            cmbCalcDay.SelectedIndex = tempDays;
            // Only the time part of this date is used, because CalcTimeChanged reads just Hour and
            // Minute.
            dtpCalcTime.Value = Globals.NullDate.AddMinutes(tempTime);

            // The setting is stored in milliseconds and shown in whole seconds. Integer division
            // drops any remainder, so 2500 ms shows as 2.
            numCalcDelay.SaveSetValueBetweenMinMax(MekmDatabaseSettings.DatabaseSettins.Finance.ReCalcDelayMiliseconds / 1000);

            // Setting Checked here also runs the CheckedChanged handlers, which enable the
            // matching price fields. Because initializing is still true, they record nothing.
            chkDiesel.Checked = Database.DsysConfig.GetParamValueBool("FinanceUseDiesel", false);
            chkGas.Checked = Database.DsysConfig.GetParamValueBool("FinanceUseGas", false);
            chkStrom.Checked = Database.DsysConfig.GetParamValueBool("FinanceUseElectricity", false);
            // Prices are stored as integer tenths. The default 999 is shown as 99.9, and the
            // numDiesel_EditEnd family multiplies by 10 to store them again.
            numDiesel.SaveSetValueBetweenMinMax(Database.DsysConfig.GetParamValueInt("FinancePriceDiesel", 999) / 10.0);
            numGas.SaveSetValueBetweenMinMax(Database.DsysConfig.GetParamValueInt("FinancePriceGas", 999) / 10.0);
            numStrom.SaveSetValueBetweenMinMax(Database.DsysConfig.GetParamValueInt("FinancePriceElectricity", 999) / 10.0);
            SetSupplyUnits();


            // From here on, edits are recorded. The direct call then sets the delete button state
            // for the current selection.
            initializing = false;
            dgvCostTypes_SelectionChanged(null, null);

            tableLayoutPanel1.Visible = true;
        }

        /// <summary>
        /// Unit labels combine the sub-currency sign with the unit, for example "ct / Liter". This
        /// is called after loading and after either currency sign is edited.
        /// </summary>
        private void SetSupplyUnits()
        {
            lblDiesel.Text = txtSubCurrencySign.Text.Trim() + " / " + MekmTranslator.CommonTranslations.Liter;
            lblGas.Text = txtSubCurrencySign.Text.Trim() + " / " + MekmTranslator.CommonTranslations.kg;
            lblStrom.Text = txtSubCurrencySign.Text.Trim() + " / " + MekmTranslator.CommonTranslations.kWh;
        }

        /// <summary>
        /// Counts changed cost-type rows, pending parameter edits and the import filters' own
        /// changes. While the table has not been loaded yet, only NewValues is counted.
        /// </summary>
        public int ChangeCount
        {
            get
            {
                if (dtCostTypes == null)
                    return NewValues.Count;

                // GetChanges returns null when nothing has changed, so the two branches only
                // differ in whether rows are added to the count.
                DataTable dt = dtCostTypes.GetChanges();
                if (dt == null)
                    return NewValues.Count + FinanceImportFilters.ChangeCount;
                else
                    return dt.Rows.Count + NewValues.Count + FinanceImportFilters.ChangeCount;
            }
        }

        /// <summary>
        /// Saves all pending changes and returns how many were written. Parameter edits come first,
        /// then the cost-type table with its trace steps, and last the import filters.
        /// </summary>
        public int WriteData(MekmDt.ManualStep Step)
        {
            int traceCount = 0;
            foreach (var v in NewValues)
            {
                // One trace per changed parameter. It records the first old value and the last new
                // value collected by AddValue.
                Step.AddManualTrace(v.Value.ColumnName, Guid.Empty, v.Value.OldValue, v.Value.NewValue);
                Database.DsysConfig.SetParamValue(v.Key, v.Value.NewValue, false);
                traceCount++;
            }
            // Emptying the dictionary keeps the next ChangeCount and WriteData calls from seeing
            // the same edits again.
            NewValues.Clear();

            // One timestamp and one running step number are shared by every step written in this
            // save, including those of the import filters, which receive both by ref.
            DateTime adt = DateTime.Now;
            short ist = 1;

            int retVal = 0;

            if (dtCostTypes != null)
            {
                // The changes are copied before Update. Update accepts the changes in dtCostTypes,
                // but the copy keeps its Added and Modified states for the trace loops below.
                DataTable dt = dtCostTypes.GetChanges();

                if (dt != null)
                {
                    retVal = dt.Rows.Count;
                    Database.DsysConfig.FinanceCostTypeTableAdapter.Update(dtCostTypes);

                    // Each of the three loops opens its own step the first time it has something
                    // to log. Deletions use step type 2, additions 1 and renames 3, and ist goes
                    // up once per step created.
                    Guid? parentID;

                    parentID = null;
                    int NrID = 0;
                    // The values of a deleted row can no longer be read, so the names for its
                    // trace come from the table loaded at start or after the last save, which is
                    // never edited.
                    foreach (int id in DeletedCostTypes)
                    {
                        FiCostTypesRow row = dtCostTypesOriginaleValues.FindByID(id);
                        // A row added and deleted before saving was never in the snapshot, so
                        // FindByID returns null and no trace is written for it.
                        if (row != null)
                        {
                            if (!parentID.HasValue)
                            {
                                parentID = Guid.NewGuid();
                                Database.Dt.InsertStep(parentID.Value, adt, ist++, MekmDt.ActualUser, 2, (int)MekmDt.ActionsIcons.Tab_Administration);
                            }

                            // Deletion traces carry the old name and an empty new value.
                            Database.Dt.taTraceLog.Insert(parentID.Value, NrID++,
                                new Guid?(Guid.Empty),
                                new Guid?(Guid.Empty),
                                new Guid?(Guid.Empty),
                                new int?(0),
                                "CostTypes",
                                row.Name,
                                "",
                                false, false);
                        }
                    }

                    parentID = null;
                    NrID = 0;
                    // Deleted rows are also in dt, but their RowState does not match here, so this
                    // loop only logs added rows.
                    foreach (FiCostTypesRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            if (!parentID.HasValue)
                            {
                                parentID = Guid.NewGuid();
                                Database.Dt.InsertStep(parentID.Value, adt, ist++, MekmDt.ActualUser, 1, (int)MekmDt.ActionsIcons.Tab_Administration);
                            }

                            // Addition traces carry an empty old value and the new name.
                            Database.Dt.taTraceLog.Insert(parentID.Value, NrID++,
                                new Guid?(Guid.Empty),
                                new Guid?(Guid.Empty),
                                new Guid?(Guid.Empty),
                                new int?(0),
                                "CostTypes",
                                "",
                                row.Name,
                                false, false);
                        }
                    }

                    parentID = null;
                    NrID = 0;
                    // Only changes to Name are logged. A row marked Modified whose name ends up
                    // the same as before gets no trace.
                    foreach (FiCostTypesRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Modified)
                        {
                            FiCostTypesRow oldRow = dtCostTypesOriginaleValues.FindByID(row.ID);
                            if (row.Name != oldRow.Name)
                            {
                                if (!parentID.HasValue)
                                {
                                    parentID = Guid.NewGuid();
                                    Database.Dt.InsertStep(parentID.Value, adt, ist++, MekmDt.ActualUser, 3, (int)MekmDt.ActionsIcons.Tab_Administration);
                                }

                                Database.Dt.taTraceLog.Insert(parentID.Value, NrID++,
                                    new Guid?(Guid.Empty),
                                    new Guid?(Guid.Empty),
                                    new Guid?(Guid.Empty),
                                    new int?(0),
                                    "CostTypes",
                                    oldRow.Name,
                                    row.Name,
                                    false, false);
                            }
                        }
                    }

                    // The snapshot is reloaded so that the next save compares against what was
                    // just written.
                    dtCostTypesOriginaleValues = Database.DsysConfig.FinanceCostTypeTableAdapter.GetData();
                }
            }

            // The import filters continue with the same adt and ist, so their steps follow the
            // ones written above.
            return FinanceImportFilters.WriteData(Step, ref adt, ref ist) + retVal + traceCount;
        }

        /// <summary>
        /// Merges repeated edits of one setting. For example, changing "€" to "$" and then to "CHF"
        /// leaves old "€" and new "CHF". Later calls replace only NewValue and keep the first old
        /// value and column name.
        /// </summary>
        private void AddValue(string id, object oldValue, object newValue, string columnName)
        {
            if (NewValues.ContainsKey(id))
                NewValues[id].NewValue = newValue;
            else
                NewValues.Add(id, new ChangedItem(oldValue, newValue, columnName));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets the shared table and type 2, the value the invoice view filters on.
            // After OK, the timer scrolls the grids once the new row has been bound.
            using (frmDbConfigAddCostType frm = new frmDbConfigAddCostType(dtCostTypes, 2))
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    tmrEnsureVisible.Start();
        }

        private void btnAutoAdd_Click(object sender, EventArgs e)
        {
            using (frmDbConfigAddCostType frm = new frmDbConfigAddCostType(dtCostTypes, 1))
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    tmrEnsureVisible.Start();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Works on the first selected cell. The SelectionChanged handler allows selection only
            // in the name column.
            if (dgvCostTypes.SelectedCells.Count > 0)
            {
                int row = dgvCostTypes.SelectedCells[0].RowIndex;
                int id = (int)dgvCostTypes.Rows[row].Cells[colID.Index].Value;
                ValsaRa.DataSetDsys.FiCostTypesRow modulRow = dtCostTypes.FindByID(id);

                using (frmDbConfigEditCostType frm = new frmDbConfigEditCostType(modulRow.Name))
                {
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Assigning Name marks the row Modified, so ChangeCount includes it and
                        // WriteData logs it as a rename.
                        modulRow.Name = frm.NewText;
                        tmrEnsureVisible.Start();
                    }
                }
            }
        }
        private void btnAutoEdit_Click(object sender, EventArgs e)
        {
            if (dgvAutoCostTypes.SelectedCells.Count > 0)
            {
                int row = dgvAutoCostTypes.SelectedCells[0].RowIndex;
                int id = (int)dgvAutoCostTypes.Rows[row].Cells[colID.Index].Value;
                ValsaRa.DataSetDsys.FiCostTypesRow modulRow = dtCostTypes.FindByID(id);

                using (frmDbConfigEditCostType frm = new frmDbConfigEditCostType(modulRow.Name))
                {
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        modulRow.Name = frm.NewText;
                        tmrEnsureVisible.Start();
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The check uses the grid's row count, so the last row of this type can never be
            // deleted, even when nothing is selected.
            if (dgvCostTypes.Rows.Count <= 1)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.CostTypes,
                    Translate("CannotDeleteLastCostType", "Der letzte Kostentyp kann nicht gelöscht werden!") + "\n" +
                    Translate("IsLastCostType", "Es muss mindestens ein Kostentyp vorhanden sein."),
                    frmInfoBox.InfoIcons.Error);

                return;
            }

            if (dgvCostTypes.SelectedCells.Count > 0)
            {
                int row = dgvCostTypes.SelectedCells[0].RowIndex;
                string Name = dgvCostTypes.Rows[row].Cells[colName.Index].FormattedValue.ToString();
                int id = (int)dgvCostTypes.Rows[row].Cells[colID.Index].Value;
                FiCostTypesRow toDeleteRow = dtCostTypes.FindByID(id);

                int? usedInInvoices;
                // Cost types already used in finance data cannot be deleted. A null count is not
                // greater than zero, so it does not block the delete.
                usedInInvoices = Database.Dfinance.taFinanceView.CountCostType(id);
                if (usedInInvoices > 0)
                {
                    frmInfoBox.ShowDialog(this, CommonTranslations.CostTypes,
                        Translate("CannotDeleteCostType", "Der Kostentyp kann nicht gelöscht werden!") + "\n" +
                        Translate("CostTypeInUse", "Es existieren bereits Rechnungen mit diesem Kostentyp."),
                        frmInfoBox.InfoIcons.Error);

                    return;
                }
                if (frmQuestionBox.ShowYesNoDialog(this, Translate("DeleteCostTypeHead", "Kostentyp löschen?"),
                    string.Format(Translate("DeleteCostType", "Soll der Kostentyp '{0}'\njetzt gelöscht werden?"), Name)) == DialogResult.Yes)
                {
                    // Delete marks a saved row as Deleted, and the view then hides it. A row added
                    // since loading is removed outright. In both cases the ID is remembered for
                    // the deletion trace.
                    toDeleteRow.Delete();
                    DeletedCostTypes.Add(id);
                }
            }
        }

        private void btnAutoDelete_Click(object sender, EventArgs e)
        {
            if (dgvAutoCostTypes.Rows.Count <= 1)
            {
                frmInfoBox.ShowDialog(this, CommonTranslations.CostTypes,
                    Translate("CannotDeleteLastCostType", "Der letzte Kostentyp kann nicht gelöscht werden!") + "\n" +
                    Translate("IsLastCostType", "Es muss mindestens ein Kostentyp vorhanden sein."),
                    frmInfoBox.InfoIcons.Error);

                return;
            }

            if (dgvAutoCostTypes.SelectedCells.Count > 0)
            {
                int row = dgvAutoCostTypes.SelectedCells[0].RowIndex;
                string Name = dgvAutoCostTypes.Rows[row].Cells[colAutoName.Index].FormattedValue.ToString();
                int id = (int)dgvAutoCostTypes.Rows[row].Cells[colAutoID.Index].Value;
                FiCostTypesRow toDeleteRow = dtCostTypes.FindByID(id);

                int? usedInInvoices;
                usedInInvoices = Database.Dfinance.taFinanceView.CountCostType(id);
                if (usedInInvoices > 0)
                {
                    frmInfoBox.ShowDialog(this, CommonTranslations.CostTypes,
                        Translate("CannotDeleteCostType", "Der Kostentyp kann nicht gelöscht werden!") + "\n" +
                        Translate("CostTypeInUse", "Es existieren bereits Rechnungen mit diesem Kostentyp."),
                        frmInfoBox.InfoIcons.Error);

                    return;
                }
                if (frmQuestionBox.ShowYesNoDialog(this, Translate("DeleteCostTypeHead", "Kostentyp löschen?"),
                    string.Format(Translate("DeleteCostType", "Soll der Kostentyp '{0}'\njetzt gelöscht werden?"), Name)) == DialogResult.Yes)
                {
                    toDeleteRow.Delete();
                    DeletedCostTypes.Add(id);
                }
            }
        }

        /// <summary>
        /// Enables the delete button only while a name cell is selected. ShowData also calls it
        /// directly with null arguments, which the method never reads.
        /// </summary>
        private void dgvCostTypes_SelectionChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

            // Clicking any cell other than the name clears the selection. That raises this event
            // again with no cells selected, which disables the delete button.
            if (dgvCostTypes.SelectedCells.Count > 0 && dgvCostTypes.SelectedCells[0].ColumnIndex != colName.Index)
            {
                dgvCostTypes.ClearSelection();
                return;
            }

            bool lastInitializing;
            lastInitializing = initializing;
            // Setting the flag for this moment keeps any SelectionChanged raised by the change
            // from running the handler again. The finally block restores the earlier value.
            initializing = true;
            try
            {
                btnDelete.Enabled = dgvCostTypes.SelectedCells.Count > 0;
            }
            finally
            {
                initializing = lastInitializing;
            }
        }
        private void dgvAutoCostTypes_SelectionChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

            if (dgvAutoCostTypes.SelectedCells.Count > 0 && dgvAutoCostTypes.SelectedCells[0].ColumnIndex != colAutoName.Index)
            {
                dgvAutoCostTypes.ClearSelection();
                return;
            }

            bool lastInitializing;
            lastInitializing = initializing;
            initializing = true;
            try
            {
                btnAutoDelete.Enabled = dgvAutoCostTypes.SelectedCells.Count > 0;
            }
            finally
            {
                initializing = lastInitializing;
            }
        }

        /// <summary>
        /// Runs once, 10 ms after an add or rename, when the grids have picked up the change. Both
        /// grids are scrolled so that their last rows are visible.
        /// </summary>
        private void tmrEnsureVisible_Tick(object sender, EventArgs e)
        {
            tmrEnsureVisible.Stop();
            if (dgvCostTypes.RowCount > 0)
            {
                // One less than the number of fully shown rows. With 20 rows and 8 shown, this
                // gives 7, so the first shown row becomes index 13 and rows 13 to 19 are visible.
                int DisplayedCount = dgvCostTypes.DisplayedRowCount(false) - 1;
                if (DisplayedCount > 0)
                    dgvCostTypes.FirstDisplayedScrollingRowIndex = dgvCostTypes.RowCount - DisplayedCount;
            }

            if (dgvAutoCostTypes.RowCount > 0)
            {
                int DisplayedCount = dgvAutoCostTypes.DisplayedRowCount(false) - 1;
                if (DisplayedCount > 0)
                    dgvAutoCostTypes.FirstDisplayedScrollingRowIndex = dgvAutoCostTypes.RowCount - DisplayedCount;
            }
        }

        /// <summary>
        /// Shared by both grids. Names stored as "##CostType.X" are shown through the translator,
        /// with X as the default text.
        /// </summary>
        private void dgvCostTypes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == null)
                return;

            string Text = e.Value.ToString();
            if (Text.StartsWith("##CostType."))
            {
                // 11 is the length of "##CostType.", so "##CostType.Batterie" falls back to
                // "Batterie" when no translation exists.
                e.Value = MekmLanguages.Translate(Text, Text.Substring(11));
                e.FormattingApplied = true;
            }
        }

        private void txtCurrencySign_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;

            TextBox txt = sender as TextBox;
            // The old value is what is stored in the database now, with the same "€" default as
            // ShowData. The new value is trimmed, and Tag supplies the trace column name.
            AddValue(txt.Name, Database.DsysConfig.GetParamValueString(txtCurrencySign.Name, "€"), txt.Text.Trim(), (string)txt.Tag);
            // The unit labels are rebuilt from the sub-currency box. Running this after either
            // sign changes keeps the labels current.
            SetSupplyUnits();
        }
        private void txtSubCurrencySign_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;

            TextBox txt = sender as TextBox;
            AddValue(txt.Name, Database.DsysConfig.GetParamValueString(txtSubCurrencySign.Name, "ct"), txt.Text.Trim(), (string)txt.Tag);
            SetSupplyUnits();
        }
        private void chkUseInvoiceDocuments_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

            CheckBox chk = sender as CheckBox;
            // The old value is the stored flag, which defaults to true when missing.
            AddValue(chk.Name, Database.DsysConfig.GetParamValueBool(chkUseInvoiceDocuments.Name, true), chkUseInvoiceDocuments.Checked, (string)chk.Tag);
        }

        private void CalcTimeChanged(object sender, EventArgs e)
        {
            if (initializing)
                return;

            // The reverse of the split in ShowData. Day index 2 and 22:30 give 2*1440 + 22*60 + 30
            // = 4230 minutes.
            int CalcNextMonthDelayTimeMinutes = cmbCalcDay.SelectedIndex * 1440 + dtpCalcTime.Value.Hour * 60 + dtpCalcTime.Value.Minute;
            AddValue("FinanceCalcNextMonthDelayTimeMinutes",
                MekmDatabaseSettings.DatabaseSettins.Finance.CalcNextMonthDelayTimeMinutes,
                CalcNextMonthDelayTimeMinutes, "DbConfigStr_FinanceCalcNextMonthDelayTimeMinutes");
        }

        private void numCalcDelay_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;

            // The number of seconds is stored in milliseconds, so 5 becomes 5000.
            AddValue("FinanceReCalcDelayMiliseconds",
                MekmDatabaseSettings.DatabaseSettins.Finance.ReCalcDelayMiliseconds,
                (int)numCalcDelay.Value * 1000, "DbConfigStr_FinanceReCalcDelayMiliseconds");
        }

        private void picCalcTimeHint_Click(object sender, EventArgs e)
        {
            frmInfoBox.ShowDialog(this, lblCalcTime.Text, Translate("CalcTimeHint", "Da zum 1. eines Monats noch nicht das Logbuch aller Module\r\n" +
                "ausgelesen ist und eventuell noch nicht alle Rechnungen\r\n" +
                "eingegeben sind, wird die Berechnung üblicherweise erst ein\r\n" +
                "paar Tage später durchgeführt.\r\n" +
                "\r\n" +
                "Wenn zu diesem Zeitpunkt noch immer nicht alle Daten zur\r\n" +
                "Verfügung stehen, wird ein vorläufiger Finanzstatus berechnet.\r\n" +
                "Sobald neue relevante Daten hinzukommen wird der Finanzstatus\r\n" +
                "automatisch neu berechnet."));
        }

        private void picCalcDelayHint_Click(object sender, EventArgs e)
        {
            frmInfoBox.ShowDialog(this, lblRecalcDelay.Text, Translate("CalcDelayHint", "Sobald neue Daten für einen bereits berechneten Zeitraum\r\n" +
                "hinzukommen wird der Finanzstatus automatisch entsprechend\r\n" +
                "neu berechnet.\r\n" +
                "\r\n" +
                "Diese Berechnung wird jedoch um ein einige Sekunden verzögert.\r\n" +
                "Kommen innerhalb dieser Verzögerung weitere neue Daten hinzu,\r\nwird die Verzögerung neu gestartet. Dadurch werden unnötige\r\n" +
                "Berechnungen bei der Eingabe mehrere Daten vermieden.\r\n" +
                "\r\n" +
                "Die Berechnung startet also erst, wenn über die angegebene\r\n" +
                "Zeit hinweg keine weiteren neuen Daten hinzukommen."));
        }


        private void numDiesel_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;

            // Converts back to integer tenths. 12.3 becomes 123, and any finer fraction is cut off
            // by the cast.
            AddValue("FinancePriceDiesel",
                MekmDatabaseSettings.DatabaseSettins.Finance.PriceDiesel,
                (int)((double)numDiesel.Value * 10.0), "DbConfigStr_FinancePriceDiesel");
        }

        private void numGas_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;

            AddValue("FinancePriceGas",
                MekmDatabaseSettings.DatabaseSettins.Finance.PriceGas,
                (int)((double)numGas.Value * 10.0), "DbConfigStr_FinancePriceGas");
        }

        private void numStrom_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (initializing)
                return;

            AddValue("FinancePriceElectricity",
                MekmDatabaseSettings.DatabaseSettins.Finance.PriceStrom,
                (int)((double)numStrom.Value * 10.0), "DbConfigStr_FinancePriceElectricity");
        }

        private void chkDiesel_CheckedChanged(object sender, EventArgs e)
        {
            // The price field and unit label follow the checkbox before the initializing check, so
            // values loaded in ShowData also enable the fields.
            numDiesel.Enabled = lblDiesel.Enabled = chkDiesel.Checked;
            if (initializing)
                return;

            AddValue("FinanceUseDiesel",
                MekmDatabaseSettings.DatabaseSettins.Finance.UseDiesel, chkDiesel.Checked, "DbConfigStr_FinanceUseDiesel");
        }

        private void chkGas_CheckedChanged(object sender, EventArgs e)
        {
            numGas.Enabled = lblGas.Enabled = chkGas.Checked;
            if (initializing)
                return;

            AddValue("FinanceUseGas",
                MekmDatabaseSettings.DatabaseSettins.Finance.UseGas, chkGas.Checked, "DbConfigStr_FinanceUseGas");
        }

        private void chkStrom_CheckedChanged(object sender, EventArgs e)
        {
            numStrom.Enabled = lblStrom.Enabled = chkStrom.Checked;
            if (initializing)
                return;

            AddValue("FinanceUseElectricity",
                MekmDatabaseSettings.DatabaseSettins.Finance.UseStrom, chkStrom.Checked, "DbConfigStr_FinanceUseElectricity");
        }

        /// <summary>
        /// The import-filter tab is loaded only when it is opened. ShowData covers the case where
        /// the tab is already open.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageImportFilters)
                FinanceImportFilters.ShowData(Database, this);
        }

        /// <summary>
        /// One pending parameter edit. Only NewValue is changed after construction, which AddValue
        /// does when an edit is repeated.
        /// </summary>
        private class ChangedItem
        {
            public object OldValue;
            public object NewValue;
            public string ColumnName;

            public ChangedItem(object oldValue, object newValue, string columnName)
            {
                OldValue = oldValue;
                NewValue = newValue;
                ColumnName = columnName;
            }
        }
    }
}
