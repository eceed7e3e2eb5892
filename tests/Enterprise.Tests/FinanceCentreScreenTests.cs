using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// Finance screens (invoice split and deactivation, import filters, cost types): the cost types on a
    /// database of the SQL Server stand-in, the others driven from their typed rows in memory.
    /// </summary>
    public class FinanceCentreScreenTests
    {
        private static DataSetDfinance.FiInvoiceRow Invoice(DataSetDfinance.FiInvoiceDataTable dt, int amount, int period)
        {
            var row = dt.AddFiInvoiceRow(Guid.NewGuid(), null, false, Guid.NewGuid(), DateTime.UtcNow, Guid.Empty, DateTime.UtcNow, Guid.Empty, 0,
                new DateTime(2026, 3, 10), "Wartung", "", "", "Firma", "R-1", 0, false, Guid.Empty, Guid.Empty, 2, false, period, amount, amount / period,
                new DateTime(2026, 4, 1), Globals.NullDate, Globals.NullDate, amount, 0, null, null, false);
            row.SetSplittedFromNull();
            row.SetCreditFromNull();
            row.SetCalculatedTillNull();
            row.SetDeactivatedFromNull();
            return row;
        }

        [Fact]
        public void InvoiceSplitSharesTheAmountAndThePartsKeepTheRest()
        {
            Assert.NotNull(TestFolders.Root);
            using (new DialogGuard())
            using (var form = new frmModulFinance())
            {
                var dt = Field<DataSetDfinance.FiInvoiceDataTable>(form, "dtFiInvoice");
                var original = Invoice(dt, 100000, 12);
                SetField(form, "financeRow", original);
                SetField(form, "editRow", original);

                // "in 3 parts" on the original: it is no longer invoiced itself, the first part keeps the remainder.
                Call(form, "Split", 3);
                Assert.True(original.IsSplitted);
                Assert.True(original.DoNotInvoice);
                var parts = dt.Where(r => r.SplittNr > 0).OrderBy(r => r.SplittNr).ToList();
                Assert.Equal(new[] { 1, 2, 3 }, parts.Select(r => r.SplittNr));
                Assert.Equal(new[] { 33334, 33333, 33333 }, parts.Select(r => r.Amount));
                Assert.All(parts, r => Assert.Equal(original.ID, r.SplittedFrom));
                Assert.Equal(4, Field<DataGridView>(form, "dgvInvoices").RowCount);
                // What a part may still take: the original less the other parts.
                Assert.Equal(33334, form.GetFitSplitAmount(parts[0]));

                // A part split again in two keeps the larger half; the new part is numbered after the others.
                SetField(form, "editRow", parts[2]);
                Call(form, "Split", 2);
                var added = dt.Single(r => r.SplittNr == 4);
                Assert.Equal(16667, parts[2].Amount);
                Assert.Equal(16666, added.Amount);
                Assert.Equal(original.ID, added.SplittedFrom);
                Assert.Equal(100000, dt.Where(r => r.SplittNr > 0).Sum(r => r.Amount));
            }
        }

        [Fact]
        public void InvoiceCreditCoversWhatIsStillOpen()
        {
            Assert.NotNull(TestFolders.Root);
            using (var guard = new DialogGuard())
            using (var form = new frmModulFinance())
            {
                var dt = Field<DataSetDfinance.FiInvoiceDataTable>(form, "dtFiInvoice");
                var invoice = Invoice(dt, 120000, 12);
                // The period lists as the invoice window's constructor fills them.
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbPeriod").ItemsAdd("Full service", "MBV", "Leasing", "Miete", "Direkt", "Abschreibung");
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbPeriodUnit").ItemsAdd("Monat", "Jahr");
                SetField(form, "financeRow", invoice);
                SetField(form, "editRow", invoice);

                // The first credit negates the whole invoice; the invoice's monthly rate falls to nothing.
                Call(form, "AddCredit", invoice);
                var first = dt.Single(r => !r.IsCreditFromNull());
                Assert.Equal(-120000, first.Amount);
                Assert.Equal(invoice.ID, first.SplittedFrom);
                Assert.Equal(0, invoice.MonthlyRate);

                // Reduced to 300.00, the next credit takes the 900.00 still open.
                first.Amount = first.AltAmount = -30000;
                Call(form, "AddCredit", invoice);
                var second = dt.Single(r => r.SplittNr == -2);
                Assert.Equal(-90000, second.Amount);
                Assert.Equal(30000, form.GetFitCreditAmount(first)); // what the first credit may still be raised to
                // The new credit stands right below the invoice it credits.
                Assert.Equal(new[] { invoice.ID, second.ID, first.ID }, Field<DataGridView>(form, "dgvInvoices").Rows.Cast<DataGridViewRow>().Select(r => (Guid)r.Cells[3].Value));
                Assert.Empty(guard.Closed);

                // Raised beyond the invoice, the first credit is told so and takes only what the others leave.
                SetField(form, "editRow", first);
                Assert.False((bool)Call(form, "SetAmount", 50000));
                Assert.Single(guard.Closed);
                Assert.Equal(-30000, first.Amount);
            }
        }

        [Fact]
        public void InvoiceCreditAfterADeletedCreditCoversTheWholeInvoice()
        {
            Assert.NotNull(TestFolders.Root);
            using (var guard = new DialogGuard())
            using (var form = new frmModulFinance())
            {
                var dt = Field<DataSetDfinance.FiInvoiceDataTable>(form, "dtFiInvoice");
                var invoice = Invoice(dt, 120000, 12);
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbPeriod").ItemsAdd("Full service", "MBV", "Leasing", "Miete", "Direkt", "Abschreibung");
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbPeriodUnit").ItemsAdd("Monat", "Jahr");
                SetField(form, "financeRow", invoice);
                SetField(form, "editRow", invoice);
                Call(form, "AddCredit", invoice);
                var first = dt.Single(r => !r.IsCreditFromNull());
                // Saved (as OK leaves it), then deleted: the stored credit stays in the table, marked deleted.
                Field<System.Collections.Generic.List<Guid>>(form, "NewRows").Clear();
                SetField(form, "editRow", first);
                guard.Answer = f => { if (!(f is frmQuestionBox)) return false; f.DialogResult = DialogResult.Yes; return true; };
                Call(form, "btnDelete_Click", null, EventArgs.Empty);
                guard.Answer = null;
                Assert.True(first.IsDeleted);

                // The next credit takes the whole invoice again.
                Call(form, "AddCredit", invoice);
                var second = dt.Single(r => !r.IsCreditFromNull() && !r.IsDeleted);
                Assert.Equal(-120000, second.Amount);
                Assert.Equal(-120000, second.AltAmount);
                Assert.Empty(guard.Closed);
            }
        }

        [Fact]
        public void DeactivationMonthStaysWithinTheBookedPeriod()
        {
            // As the invoice's "deactivate" button sets it up: invoice of 10 March, 12 months booked.
            using (var dialog = new frmModulFinanceDeactivate())
            {
                Assert.Null(dialog.DeactivateDate); // running
                dialog.DeactivateDate = new DateTime(2026, 1, 20);
                dialog.FirstDate = new DateTime(2026, 4, 1);
                dialog.LastDate = dialog.FirstDate.AddMonths(12);
                Assert.Equal(new DateTime(2026, 4, 1), dialog.DeactivateDate);

                dialog.DeactivateDate = new DateTime(2026, 9, 17);
                Assert.Equal(new DateTime(2026, 9, 1), dialog.DeactivateDate);
                dialog.DeactivateDate = new DateTime(2028, 5, 1);
                Assert.Equal(new DateTime(2027, 4, 1), dialog.DeactivateDate);

                dialog.DeactivateDate = null;
                Assert.Null(dialog.DeactivateDate);
            }
        }

        [Fact]
        public void ImportFilterReadsTheColumnsOfTheExampleFile()
        {
            string file = Path.Combine(TestFolders.Root, "rechnungen.csv");
            File.WriteAllText(file, "Firma;Betrag;Betrag;Text\r\nA;10,50;1;\"Öl; Filter\"\r\nB;7;2;x;Rest\r\n");
            var ds = new DataSetDsys();
            var row = ds.FiImportFilters.NewFiImportFiltersRow();
            row.ColumnsList = "";
            using (new DialogGuard())
            using (var form = new frmFinanceImportFilter())
            {
                SetField(form, "row", row);
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbEncoding").ItemsAdd(Field<object[]>(form, "EncodingList"));
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbEncoding").SelectedIndex = 0;
                SetField(form, "separator", new[] { ";" });
                Field<Label>(form, "lblFilename").Text = file;

                var table = (DataTable)Call(form, "Csv2DataTable");
                // The header names the columns (a repeated name gets its position); a longer line adds a column.
                Assert.Equal(new[] { "Firma", "Betrag", "Betrag (Spalte 3)", "Text", "Spalte 5" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("Öl; Filter", table.Rows[0]["Text"]);
                Assert.Equal("Rest", table.Rows[1]["Spalte 5"]);
                // The column list is kept in the filter for when the example file is gone.
                Assert.Equal("Firma\tBetrag\tBetrag (Spalte 3)\tText\tSpalte 5", row.ColumnsList);
                Field<Label>(form, "lblFilename").Text = "";
                Assert.Equal(5, ((DataTable)Call(form, "Csv2DataTable")).Columns.Count);
            }
        }

        [Fact]
        public void ImportFilterLoadsItsStoredFormatForTheExampleFile()
        {
            // A stored filter without column names in the first line and with its own separator.
            string file = Path.Combine(TestFolders.Root, "rechnungen-pipe.csv");
            File.WriteAllText(file, "A|10|x\r\nB|7|y\r\n");
            var ds = new DataSetDsys();
            var row = ds.FiImportFilters.NewFiImportFiltersRow();
            row.ColumnsList = "";
            row.UseColumnNames = false;
            row.Separator = "|";
            row.Quotes = "";
            row.IsValid = true;
            using (new DialogGuard())
            using (var form = new frmFinanceImportFilter())
            {
                SetField(form, "row", row);
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbEncoding").ItemsAdd(Field<object[]>(form, "EncodingList"));
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(form, "cmbEncoding").SelectedIndex = 0;
                Field<Label>(form, "lblFilename").Text = file;

                Call(form, "TabFormatInit");
                var table = Field<DataTable>(form, "table");
                // Three columns (and the grid's filler), both lines as data.
                Assert.Equal(4, table.Columns.Count);
                Assert.Equal(new[] { "A", "B" }, table.Rows.Cast<DataRow>().Select(r => (string)r[0]));
                Assert.Equal("y", table.Rows[1][2]);
            }
        }

        [Fact]
        public void CostTypeAndImportFilterWithItsMappingAddedBehindTheFinanceUnlockAreSaved()
        {
            string db, mapping = null, csv = Path.Combine(TestFolders.Root, "tankrechnung.csv");
            File.WriteAllText(csv, "Firma;Betrag;Kostenart\r\nA;10;Miete\r\nB;7;Wartung\r\nC;3;Öl\r\n");
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Finance", out db);
                // Without the finance unlock code the finance tree and the configuration's finance page stay hidden.
                Assert.False(Mekm3Sql.Database.AutoSums.Finance.Valid);
                Assert.DoesNotContain(Field<TabPage>(main.MainWindow1, "tabFinanceProfilesTree"), Field<TabControl>(main.MainWindow1, "tabTrees").TabPages.Cast<TabPage>());

                // The page as the database configuration adds it once the code lets it through: a cost type added, then OK.
                using (var config = new Form())
                {
                    var page = new ctrlDbConfigFinance { Dock = DockStyle.Fill };
                    config.Controls.Add(page);
                    config.Show();
                    page.ShowData(Mekm3Sql.Database);
                    var answered = new System.Collections.Generic.HashSet<Form>();
                    dialogs.Answer = f =>
                    {
                        if (!answered.Add(f))
                            return true;
                        if (!(f is frmDbConfigAddCostType add))
                            return false;
                        Field<TextBox>(add, "txtName").Text = " Miete ";
                        add.BeginInvoke((Action)(() => Field<Button>(add, "btnOK").PerformClick()));
                        return true;
                    };
                    Call(page, "btnAdd_Click", null, EventArgs.Empty);

                    // An import filter (its page's "Neu"): the wizard's pages in turn with an example file; the cost type
                    // taken from its column and mapped: the file's values added, "Miete" set to the new cost type, a row
                    // deleted and restored with Ctrl+Z; saved although incomplete (its question answered OK).
                    TabControl financeTabs = Field<TabControl>(page, "tabControl1");
                    financeTabs.SelectedTab = Field<TabPage>(page, "tabPageImportFilters");
                    Call(page, "tabControl1_SelectedIndexChanged", financeTabs, EventArgs.Empty);
                    var filters = Field<ctrlDbConfigFinanceImportFilters>(page, "FinanceImportFilters");
                    string miete = page.GetCostTypes().Single(c => c.Name == "Miete").ID.ToString();
                    dialogs.Answer = f =>
                    {
                        if (!answered.Add(f))
                            return true;
                        if (f is frmFinanceImportFilter filter)
                            filter.BeginInvoke((Action)(() =>
                            {
                                var costTypes = Field<ctrlFinanceImportFilterMapping>(filter, "CostTypeMapping");
                                if (mapping != null)
                                {
                                    // Opened again: its pages in turn up to the mapping, read back from the database.
                                    mapping = null;
                                    for (int i = 0; i < 5 && Field<TabControl>(filter, "TabControlMain").SelectedTab.Name != "tabPageCostTypeMapping"; i++)
                                        Field<Button>(filter, "btnNext").PerformClick();
                                    mapping = costTypes.MappingList;
                                    Field<Button>(filter, "btnCancel").PerformClick();
                                    return;
                                }
                                Field<TextBox>(filter, "txtName").Text = "Tankstelle";
                                Button next = Field<Button>(filter, "btnNext");
                                next.PerformClick();
                                Call(filter, "btnSelectFile_Click", null, EventArgs.Empty);
                                next.PerformClick();
                                next.PerformClick();
                                next.PerformClick();
                                ComboBox column = Field<ComboBox>(filter, "cmbCostType");
                                column.SelectedIndex = column.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("Kostenart");
                                next.PerformClick();
                                Call(costTypes, "btnAdd_Click", null, EventArgs.Empty);
                                DataGridView grid = Field<DataGridView>(costTypes, "dgvData");
                                grid.Rows[0].Cells[1].Value = miete;
                                grid.ClearSelection();
                                grid.Rows[1].Selected = true;
                                Call(costTypes, "btnDelete_Click", null, EventArgs.Empty);
                                Call(costTypes, "dgvData_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.Z));
                                mapping = costTypes.MappingList;
                                Field<Button>(filter, "btnOK").PerformClick();
                            }));
                        else if (f is frmFinanceImportFilterAddMappingValues values)
                            values.BeginInvoke((Action)(() => Field<Button>(values, "btnOK").PerformClick()));
                        else if (f is frmQuestionBox)
                            f.DialogResult = DialogResult.OK;
                        else
                            return ScreenTests.SaveAs(f, csv);
                        return true;
                    };
                    Call(filters, "btnAdd_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Assert.Equal("\t-1\nMiete\t" + miete + "\nWartung\t-1\nÖl\t-1", mapping);
                    using (MekmDt.ManualStep step = Mekm3Sql.Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.DbConfig))
                        Assert.True(page.WriteData(step) > 0);
                    Mekm3Sql.Database.Update();
                    Assert.Equal(mapping, SqlStandIn.Scalar(db, "SELECT CostTypeMapping FROM FiImportFilters WHERE Name = 'Tankstelle' AND ImportCostTypeField = 'Kostenart'"));

                    // Read back as the filter opens again from the list.
                    string saved = mapping;
                    page.ShowData(Mekm3Sql.Database);
                    Call(page, "tabControl1_SelectedIndexChanged", financeTabs, EventArgs.Empty);
                    Field<DataGridView>(filters, "dgvImportFilters").Rows[0].Selected = true;
                    Call(filters, "btnEdit_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    dialogs.Answer = null;
                    Assert.Equal(saved, mapping);
                }
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
            // Read back through the configuration's table adapter of a second opening.
            using (Form owner = new Form())
            using (Mekm3Sql again = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                var costTypes = new DataSetDsys().FiCostTypes;
                again.DsysConfig.FinanceCostTypeTableAdapter.Fill(costTypes);
                var added = costTypes.Single(r => r.Name == "Miete");
                Assert.Equal(2, added.Type);
                Assert.Equal(costTypes.Where(r => r != added).Select(r => r.ID).DefaultIfEmpty(0).Max() + 1, added.ID);
            }
        }

        [Fact]
        public void FinanceCalculationCountsEveryMonthOfAFixedPeriod()
        {
            // 1000.00 over 12 months from 1 April; the finance worker's monthly items of the invoice.
            var invoice = Invoice(new DataSetDfinance.FiInvoiceDataTable(), 100000, 12);
            var items = typeof(SolreVik.MekmInternalWorkerFinanceCalc).GetMethod("InvoiceItems", BindingFlags.Static | BindingFlags.NonPublic);
            Func<long[]> amounts = () => ((System.Collections.IEnumerable)items.Invoke(null, new object[] { invoice, (short)400 })).Cast<object>()
                .Select(i => (long)i.GetType().GetField("Amount").GetValue(i)).ToArray();

            // "Deactivated from" as the invoice window sets it, the last paid month: it carries the rest.
            invoice.DeactivatedFrom = invoice.ValueDate.AddMonths(11);
            Assert.Equal(12, amounts().Length);
            Assert.Equal(8337, amounts()[11]);
            Assert.Equal(100000, amounts().Sum());
            // Stopped early with "deactivate from 1 September": April to August only.
            invoice.DeactivatedFrom = new DateTime(2026, 9, 1);
            Assert.Equal(5, amounts().Length);
        }
    }
}
