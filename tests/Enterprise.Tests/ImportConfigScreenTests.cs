using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The import of modules and users from CSV/XML files and the departure-control pages of the
    /// database configuration, driven from files and rows in memory; the icon export for the
    /// Communicator on a database of the SQL Server stand-in.
    /// </summary>
    public class ImportConfigScreenTests
    {
        [Fact]
        public void CsvImportSplitsTheFileByTheChosenSeparatorAndQuote()
        {
            string file = Path.Combine(TestFolders.Root, "import.csv");
            File.WriteAllText(file, "Name;Adresse;Name\r\n\"Stapler; links\";00A1;x\r\nHubwagen;00A2\r\n'B';00A3;y;Rest\r\n");
            using (var form = new frmImportCsv())
            {
                // What the separator option (semicolon) and the double quote set before ReLoadTable reads the file.
                SetField(form, "separator", new[] { ";" });
                var table = (DataTable)Call(form, "Csv2DataTable", file);
                // A repeated header gets its position, a longer row a numbered column.
                Assert.Equal(new[] { "Name", "Adresse", "Name (Spalte 3)", "Spalte 4" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "Stapler; links", "00A1", "x", DBNull.Value }, table.Rows[0].ItemArray);
                Assert.Equal(new object[] { "Hubwagen", "00A2", DBNull.Value, DBNull.Value }, table.Rows[1].ItemArray);
                Assert.Equal("'B'", table.Rows[2][0]);

                // Single quotes and no header line: the columns are numbered, the header becomes a row.
                SetField(form, "Quote", "'");
                SetField(form, "columnNamesInFirstLine", false);
                table = (DataTable)Call(form, "Csv2DataTable", file);
                Assert.Equal(4, table.Rows.Count);
                Assert.Equal("Spalte 1", table.Columns[0].ColumnName);
                Assert.Equal(new object[] { "\"Stapler", " links\"", "00A1", "x" }, table.Rows[1].ItemArray);
                Assert.Equal("B", table.Rows[3][0]);
            }
        }

        [Fact]
        public void CsvImportConvertsTheTextsOfTheFileIntoFieldValues()
        {
            using (var form = new frmImportCsv())
            using (var order = new IxleRia.SolreLin.ctrlDropDownAutoSize())
            {
                // Numbers are clamped to the column's range, text that is none gives 0.
                Assert.Equal(255L, Call(form, "number", "300", 0L, 255L));
                Assert.Equal(0L, Call(form, "number", "zwölf", 1L, 9L));
                Assert.Equal(0x1FL, Call(form, "hex_long", "1f"));
                Assert.Equal(new[] { true, true, false }, new[] { " Ja", "TRUE", "nein" }.Select(v => (bool)Call(form, "boolValue", v)));
                // The CO2 factor is kept in hundredths: "1,15 kg" is 115.
                Assert.Equal(115, Call(form, "co2Factor", "1,15 kg"));
                Assert.Equal(125, Call(form, "co2Factor", "1.257"));
                Assert.Null(Call(form, "co2Factor", "0"));

                // Expiration dates in the order chosen for their column; two-digit years are 20xx.
                order.Items.AddRange(new object[] { "T-M-J", "M-T-J", "J-M-T" });
                order.SelectedIndex = 0;
                Assert.Equal(new DateTime(2027, 4, 7), Call(form, "ParseDate", "7.4.27", order));
                order.SelectedIndex = 1;
                Assert.Equal(new DateTime(2027, 4, 7), Call(form, "ParseDate", "04/07/2027 10:30", order));
                order.SelectedIndex = 2;
                Assert.Equal(new DateTime(2027, 4, 7), Call(form, "ParseDate", "2027-04-07", order));
                Assert.Equal(Globals.DisabledDate, Call(form, "ParseDate", "2027-13-07", order));
            }
        }

        [Fact]
        public void XmlImportShowsTheModulesOfTheExportFileWithoutTheirReferences()
        {
            string file = Path.Combine(TestFolders.Root, "modules.xml");
            using (var export = new DataSetExportMekm3Modules())
            {
                // As the module export writes it: modules, their identifiers, the configuration.
                foreach (string name in new[] { "Stapler 1", "Stapler 2" })
                {
                    var row = export.Modules.NewModulesRow();
                    FillRequired(row);
                    row.ModulID = Guid.NewGuid();
                    row.Name = name;
                    row.Type = "Linde";
                    row.ModulGroup = Guid.NewGuid();
                    row.Profile = Guid.NewGuid();
                    export.Modules.AddModulesRow(row);
                    var state = export.DxModulesState.NewDxModulesStateRow();
                    FillRequired(state);
                    state["ModulID"] = row.ModulID;
                    export.DxModulesState.AddDxModulesStateRow(state);
                }
                export.WriteXml(file);
                export.DxModulesState.Clear();
                export.WriteXml(file + ".noid");
                export.Modules.Clear();
                export.WriteXml(file + ".empty");
            }
            File.WriteAllText(file + ".broken", "<DataSetExportMekm3Modules><Modules>");

            using (var guard = new DialogGuard())
            {
                using (var form = new frmImportXml(null, null, file))
                {
                    form.Show();
                    Assert.Empty(guard.Closed);
                    var grid = Field<DataGridView>(form, "dgvXmlFile");
                    Assert.Equal(new[] { "Stapler 1", "Stapler 2" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
                    Assert.Equal(new[] { "Name", "ModulID", "Type", "Description", "" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                    // No group, profile or scope of the other database comes along.
                    var modules = Field<DataSetExportMekm3Modules>(form, "dsModules").Modules;
                    Assert.All(modules, m => { Assert.Equal(Guid.Empty, m.ModulGroup); Assert.Equal(Guid.Empty, m.Profile); });
                    // Without extra fields in the file the wizard starts on the selection page.
                    Assert.True(Field<Button>(form, "btnImport").Visible);
                    Assert.False(Field<Button>(form, "btnNext").Visible);
                    Assert.False((bool)Field<object>(form, "Abort"));
                }
                // Modules without identifiers load with a hint; an empty or broken file is refused.
                using (var form = new frmImportXml(null, null, file + ".noid"))
                    Assert.False((bool)Field<object>(form, "Abort"));
                Assert.Single(guard.Closed);
                using (var form = new frmImportXml(null, null, file + ".empty"))
                    Assert.True((bool)Field<object>(form, "Abort"));
                using (var form = new frmImportXml(null, null, file + ".broken"))
                    Assert.True((bool)Field<object>(form, "Abort"));
                Assert.Equal(3, guard.Closed.Count);
            }
        }

        [Fact]
        public void XmlImportDropsTheAlarmProfilesOfTheExportFile()
        {
            string file = Path.Combine(TestFolders.Root, "modules-alarms.xml");
            using (var export = new DataSetExportMekm3Modules())
            {
                var row = export.Modules.NewModulesRow();
                FillRequired(row);
                row.ModulID = Guid.NewGuid();
                row.Name = "Stapler 3";
                row.AlarmProfileCrash = Guid.NewGuid();
                row.AlarmProfileRelCrashCountI = Guid.NewGuid();
                export.Modules.AddModulesRow(row);
                var state = export.DxModulesState.NewDxModulesStateRow();
                FillRequired(state);
                state["ModulID"] = row.ModulID;
                export.DxModulesState.AddDxModulesStateRow(state);
                export.WriteXml(file);
            }
            using (var guard = new DialogGuard())
            using (var form = new frmImportXml(null, null, file))
            {
                Assert.Empty(guard.Closed);
                // No alarm profile of the other database comes along.
                var modules = Field<DataSetExportMekm3Modules>(form, "dsModules").Modules;
                Assert.Equal("Stapler 3", Assert.Single(modules).Name);
                Assert.Equal(Guid.Empty, modules[0].AlarmProfileCrash);
                Assert.Equal(Guid.Empty, modules[0].AlarmProfileRelCrashCountI);
            }
        }

        [Fact]
        public void DepartureControlListAsksAtMostItsQuestionsAndSavesOnlyWhatChanged()
        {
            // A list as the lists page reads it: 4 questions wanted, three texts assigned, triggers on.
            var ds = new ValsaRa.DataSetDsys();
            Guid id = Guid.NewGuid();
            var row = ds.DsysDepartureControlList.AddDsysDepartureControlListRow(id, "Halle", Guid.Empty, "", 3, "", 600, 0x67, 4, new byte[8]);
            var nm = Enumerable.Range(0, 3).Select(i => ds.DsysDepartureControlNm.AddDsysDepartureControlNmRow(id, Guid.NewGuid())).ToArray();
            var list = new ctrlDbConfigDepartureControlLists.DepartureControlList(row, nm);
            Assert.Equal(3, list.QuestionsPerDepartureControl);
            Assert.False(list.IsListChanged());
            Assert.False(list.IsNmChanged());

            // Enough texts: the wanted number; no trigger (only enabled bits): no check at all.
            list.Texts.Add(Guid.NewGuid(), Guid.Empty);
            Assert.True(list.CalcQuestionsPerDepartureControl());
            Assert.Equal(4, list.QuestionsPerDepartureControl);
            Assert.True(list.IsNmChanged());
            list.MEK_KonfigByte1 = 0x03;
            Assert.False(list.CalcQuestionsPerDepartureControl());
            Assert.Equal(0, list.QuestionsPerDepartureControl);
            Assert.True(list.IsListChanged());

            // Same number of texts, one exchanged: the assignment changed.
            list.Texts.Remove(nm[0].TextID);
            list.Texts.Remove(list.Texts.Keys.Last());
            list.Texts.Add(Guid.NewGuid(), Guid.Empty);
            Assert.Equal(3, list.Texts.Count);
            Assert.True(list.IsNmChanged());
        }

        [Fact]
        public void IconsExportWritesTheModuleIconsForTheCommunicator()
        {
            string picture = Path.Combine(TestFolders.Root, "stapler.png"), export = Path.Combine(TestFolders.Root, "icons.xml");
            using (var bitmap = new System.Drawing.Bitmap(16, 16))
            {
                bitmap.SetPixel(3, 3, System.Drawing.Color.Red);
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            Guid icon;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Icons", out string db);
                try
                {
                    // A new module gets the user's picture as its icon on its properties page ("+").
                    ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                    tv.SelectSingleNode(tv.Nodes[0].Nodes[0], true);
                    Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                    MainWindowTests.Pump(300);
                    var page = Field<TabControl>(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "tabModul")
                        .TabPages["tabModulesProperties"].Controls.OfType<ctrlModulProperties>().Single();
                    dialogs.Answer = f => ScreenTests.SaveAs(f, picture);
                    Call(page, "btnAddIcon_Click", null, EventArgs.Empty);
                    icon = Field<IxleRia.JaltaTec.AlvaNo>(page, "icmbIcons").SelectedValue;
                    Assert.Equal(icon, Guid.Parse(SqlStandIn.Scalar(db, "SELECT Icon FROM Modules").ToString()));

                    // "Icons exportieren" saves them to the file chosen in its dialog.
                    dialogs.Answer = f => ScreenTests.SaveAs(f, export);
                    Field<ToolStripItem>(main, "mnuCommunicatorExportIcons").PerformClick();
                    dialogs.Answer = null;
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox"));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
            // The Communicator's icons (no database) read the file: the module's icon is among them.
            using (var form = new Form())
            {
                var communicator = new MEKM3.DbIcons.MekmIcons(form, 16, MEKM3.DbIcons.MekmIcons.IconTypes.Modules);
                Assert.False(communicator.iListIcons.Images.ContainsKey(icon.ToString()));
                communicator.AddMekmIconsXml(export);
                Assert.True(communicator.iListIcons.Images.ContainsKey(icon.ToString()));
            }
        }

        /// <summary>Sets the columns a database row always has to the empty values of their types.</summary>
        private static void FillRequired(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.AllowDBNull || !row.IsNull(c)) continue;
                if (c.DataType == typeof(string)) row[c] = "";
                else if (c.DataType == typeof(Guid)) row[c] = Guid.Empty;
                else if (c.DataType == typeof(DateTime)) row[c] = new DateTime(2000, 1, 1);
                else if (c.DataType == typeof(byte[])) row[c] = new byte[8];
                else row[c] = Convert.ChangeType(0, c.DataType);
            }
        }

    }
}
