using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEKM3;
using RENVATIX;
using static MEKM3.Mekm_Enums;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The database configuration, the global settings, the size warning and the user import, each
    /// from MEKM3's main window on a database of the SQL Server stand-in.
    /// </summary>
    public class DatabaseConfigTests
    {
        /// <summary>
        /// Answers the windows a job opens: a colour dialog picks <paramref name="color"/>, a file dialog
        /// takes the next of <paramref name="files"/>, a question gets Yes (No after a file is saved: the
        /// question to open its folder), the export of the lists exports, a service partner is confirmed.
        /// </summary>
        private static Func<Form, bool> Answers(Color color, Queue<string> files)
        {
            var answered = new HashSet<Form>();
            bool saved = false;
            return f =>
            {
                object owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                if (!answered.Add(f))
                    return true;
                if (owner is FileDialog)
                {
                    saved = owner is SaveFileDialog;
                    ScreenTests.SaveAs(f, files.Dequeue());
                }
                else if (f is frmDbConfigExportDepartureControlLists)
                {
                    Button export = Field<Button>(f, "btnExport");
                    f.BeginInvoke((Action)(() => export.PerformClick()));
                }
                else if (owner is ColorDialog colors)
                {
                    colors.Color = color;
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is frmServicePartner)
                    f.DialogResult = DialogResult.OK;
                else if (f is frmQuestionBox)
                    f.DialogResult = saved ? DialogResult.No : DialogResult.Yes;
                else
                {
                    answered.Remove(f);
                    return false;
                }
                return true;
            };
        }

        private static frmDbConfig OpenConfig(frmMain main)
        {
            Field<ToolStripItem>(main, "mnuConfigDB").PerformClick();
            MainWindowTests.Pump(1500);
            return Application.OpenForms.OfType<frmDbConfig>().Single();
        }

        private static T Page<T>(frmDbConfig config) where T : Control =>
            Field<TabControl>(config, "tabConfig").TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<T>()).First();

        private static void EditEnd(Control page, string handler, Control sender) => Call(page, handler, sender, new CancelEventArgs());

        [Fact]
        public void ConfigurationPagesAreSavedAndReadBackAfterAReopen()
        {
            string texts = Path.Combine(TestFolders.Root, "dc-texts.csv"), nl = Environment.NewLine;
            File.WriteAllText(texts, "Name;Vital;Freigabe;Order;Text1;P1;N1;Text2;P2;N2;Text3;P3;N3;Text4;P4;N4" + nl +
                "\"Bremse; Hupe\";True;20;NP;\"Bremse" + nl + "ok?\";Ja;Nein;Brakes?;Yes;No;;;;;;" + nl);
            string textsOut = Path.Combine(TestFolders.Root, "dc-texts-out.csv"), lists = Path.Combine(TestFolders.Root, "dc-lists.csv");
            // The program's file dialogs start in the folder of the last import/export.
            MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory = TestFolders.Root;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Config", out string database);
                dialogs.Closed.Clear();
                dialogs.Answer = Answers(Color.FromArgb(255, 10, 20, 30), new Queue<string>(new[] { texts, textsOut, lists }));
                frmDbConfig config = OpenConfig(main);

                // Colours: a swatch clicked takes the colour picked; icons, counters, state alarm, auto delete, crash thresholds.
                var colors = Page<ctrlDbConfigColors>(config);
                Panel swatch = Field<TableLayoutPanel>(colors, "tableLayoutPanel3").Controls.OfType<Panel>().First(p => p.Tag is ValsaRa.MekmDt.Columns);
                Call(colors, "panel1_Click", swatch, EventArgs.Empty);
                Field<CheckBox>(Page<ctrlDbConfigIcons>(config), "chkKpiProfilesIndividualIcons").Checked = true;
                var counters = Page<ctrlDbConfigCounters>(config);
                Field<TextBox>(counters, "txtCounter2").Text = "Hubzähler";
                EditEnd(counters, "txt_EditEnd", Field<TextBox>(counters, "txtCounter2"));
                var alarm = Page<ctrlDbConfigStateAlarm>(config);
                Field<NumericUpDown>(alarm, "numYellowHours").Value = 30;
                EditEnd(alarm, "numYellow_EditEnd", null);
                var delete = Page<ctrlDbConfigAutoDelete>(config);
                Field<CheckBox>(delete, "chkMaintenanceReorganizeIndices").Checked = false;
                Field<NumericUpDown>(delete, "numTraceLogDeleteDays").Value = 120;
                EditEnd(delete, "num_EditEnd", Field<NumericUpDown>(delete, "numTraceLogDeleteDays"));
                Field<RadioButton>(Page<ctrlDbConfigCrashThresholds>(config), "optIndividual").Checked = true;
                // A module class and a service partner added; the first module field moved down.
                Call(Page<ctrlDbConfigModulClasses>(config), "btnAdd_Click", null, EventArgs.Empty);
                Call(Page<ctrlDbConfigServicePartners>(config), "btnAdd_Click", null, EventArgs.Empty);
                var fields = Field<List<ctrlDbConfigFieldsPage>>(Page<ctrlDbConfigFieldsOrder>(config), "Pages")[1];
                DataGridView fieldGrid = Field<DataGridView>(fields, "dgvExtraFields");
                string firstField = fieldGrid.Rows[0].Cells[0].Value.ToString();
                fieldGrid.Rows[0].Selected = true;
                Call(fields, "btnExtraDown_Click", null, EventArgs.Empty);

                // Departure control: a second language, the texts imported from a file (and exported again),
                // a list with the text, exported.
                var departure = Page<ctrlDbConfigDepartureControl>(config);
                var languages = Field<ctrlDbConfigDepartureControlLanguages>(departure, "Languages");
                Field<TextBox>(languages, "txtLng2").Text = "English";
                EditEnd(languages, "txtLng_EditEnd", Field<TextBox>(languages, "txtLng2"));
                var tabs = Field<TabControl>(departure, "rwTabControl1");
                tabs.SelectedTab = Field<TabPage>(departure, "tabPageTexts");
                Call(departure, "rwTabControl1_SelectedIndexChanged", tabs, EventArgs.Empty);
                var textPage = Field<ctrlDbConfigDepartureControlTexts>(departure, "Texts");
                Call(textPage, "btnImport_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                Call(textPage, "btnExport_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                Assert.Equal(File.ReadAllText(texts), File.ReadAllText(textsOut));
                tabs.SelectedTab = Field<TabPage>(departure, "tabPageLists");
                Call(departure, "rwTabControl1_SelectedIndexChanged", tabs, EventArgs.Empty);
                var listPage = Field<ctrlDbConfigDepartureControlLists>(departure, "Lists");
                Call(listPage, "btnAddList_Click", null, EventArgs.Empty);
                Field<DataGridView>(listPage, "dgvNotSelected").Rows[0].Selected = true;
                Call(listPage, "btnAddText_Click", null, EventArgs.Empty);
                Call(listPage, "btnExport_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal("List;Description;QuestionsPerDepartureControl;DM_T10;MEK_KonfigByte1;Name;Vital;Freigabe;Order;Text1;P1;N1;Text2;P2;N2", File.ReadAllLines(lists)[0]);
                Assert.EndsWith(";\"Bremse; Hupe\";True;20;NP;\"Bremse" + nl + "ok?\";Ja;Nein;Brakes?;Yes;No" + nl, File.ReadAllText(lists));

                Field<Button>(config, "btnOK").PerformClick();
                MainWindowTests.Pump(1500);
                Assert.Empty(dialogs.Closed);


                // Opened again, the pages show what was saved.
                config = OpenConfig(main);
                Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), Field<TableLayoutPanel>(Page<ctrlDbConfigColors>(config), "tableLayoutPanel3").Controls.OfType<Panel>().First(p => p.Tag is ValsaRa.MekmDt.Columns).BackColor.ToArgb());
                Assert.True(Field<CheckBox>(Page<ctrlDbConfigIcons>(config), "chkKpiProfilesIndividualIcons").Checked);
                Assert.Equal("Hubzähler", Field<TextBox>(Page<ctrlDbConfigCounters>(config), "txtCounter2").Text);
                Assert.Equal(30, Field<NumericUpDown>(Page<ctrlDbConfigStateAlarm>(config), "numYellowHours").Value);
                Assert.False(Field<CheckBox>(Page<ctrlDbConfigAutoDelete>(config), "chkMaintenanceReorganizeIndices").Checked);
                Assert.Equal(120, Field<NumericUpDown>(Page<ctrlDbConfigAutoDelete>(config), "numTraceLogDeleteDays").Value);
                Assert.True(Field<RadioButton>(Page<ctrlDbConfigCrashThresholds>(config), "optIndividual").Checked);
                Assert.Equal(1, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM ModulClasses"));
                Assert.Equal(1, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM DsysServicePartner"));
                fields = Field<List<ctrlDbConfigFieldsPage>>(Page<ctrlDbConfigFieldsOrder>(config), "Pages")[1];
                Assert.Equal(firstField, Field<DataGridView>(fields, "dgvExtraFields").Rows[1].Cells[0].Value);
                Assert.Equal("English", Field<TextBox>(Field<ctrlDbConfigDepartureControlLanguages>(Page<ctrlDbConfigDepartureControl>(config), "Languages"), "txtLng2").Text);
                Assert.Equal(1, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM DsysDepartureControlText WHERE Deleted = 0"));
                Assert.Equal(1, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM DsysDepartureControlNm"));
                config.Close();
                MainWindowTests.Pump(500);

                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        /// <summary>The finance page as the configuration window adds it once the finance unlock code lets it through.</summary>
        private static ctrlDbConfigFinance FinancePage(frmDbConfig config)
        {
            var page = new ctrlDbConfigFinance { Dock = DockStyle.Fill };
            var tab = new TabPage("Finanzen") { Name = "tabFinance" };
            tab.Controls.Add(page);
            TabControl tabs = Field<TabControl>(config, "tabConfig");
            tabs.TabPages.Insert(tabs.TabPages.Count - 1, tab);
            tabs.SelectedTab = tab;
            SetField(config, "pageFinance", page);
            page.ShowData(Mekm3Sql.Database);
            return page;
        }

        /// <summary>
        /// A departure-control list whose time is cut to minutes only (days and hours 0), then a new list of 10 hours:
        /// the editor shows the new list's hours.
        /// </summary>
        [Fact]
        public void DepartureControlListOfWholeHoursIsShownAfterAListOfMinutesOnly()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "DcTime", out _);
                frmDbConfig config = OpenConfig(main);
                var departure = Page<ctrlDbConfigDepartureControl>(config);
                var tabs = Field<TabControl>(departure, "rwTabControl1");
                tabs.SelectedTab = Field<TabPage>(departure, "tabPageLists");
                Call(departure, "rwTabControl1_SelectedIndexChanged", tabs, EventArgs.Empty);
                var listPage = Field<ctrlDbConfigDepartureControlLists>(departure, "Lists");
                Call(listPage, "btnAddList_Click", null, EventArgs.Empty);
                NumericUpDown days = Field<NumericUpDown>(listPage, "numT10Days"), hours = Field<NumericUpDown>(listPage, "numT10Hours"), minutes = Field<NumericUpDown>(listPage, "numT10Minutes");
                Assert.Equal(new[] { 0m, 10m, 0m }, new[] { days.Value, hours.Value, minutes.Value });
                hours.Value = 0;
                Assert.Equal(new[] { 0m, 0m, 1m }, new[] { days.Value, hours.Value, minutes.Value });
                Call(listPage, "btnAddList_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 0m, 10m, 0m }, new[] { days.Value, hours.Value, minutes.Value });
                config.Close();
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void ModuleClassAddedOnItsShownPageShowsTheUnitOfItsRelativeDateInsideThePage()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Classes", out _);
                frmDbConfig config = OpenConfig(main);
                var classes = Page<ctrlDbConfigModulClasses>(config);
                Field<TabControl>(config, "tabConfig").SelectedTab = (TabPage)classes.Parent;
                MainWindowTests.Pump(1000);
                Call(classes, "btnAdd_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);

                // A new class dates "Heute +" 1 year: its number and unit boxes show where their panel places them.
                foreach (Control box in new[] { Field<Control>(classes, "numValue"), Field<Control>(classes, "cmbUnit") })
                {
                    Assert.True(box.Visible);
                    Assert.True(box.Parent.RectangleToScreen(box.Bounds).Contains(box.PointToScreen(System.Drawing.Point.Empty)));
                }
                config.Close();
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void ConnectionsDrivingRightsAndFinancePagesAreShownSavedAndReadBack()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Config", out string database);
                dialogs.Closed.Clear();
                frmDbConfig config = OpenConfig(main);
                // Its pages and buttons lie inside the window.
                Assert.True(config.ClientRectangle.Contains(Field<Button>(config, "btnOK").Bounds));
                Assert.True(config.ClientRectangle.Contains(Field<TabControl>(config, "tabConfig").Bounds));

                // Connections: the programs logged in at the database; another program's login shows at the next
                // refresh and goes with its logout.
                var connections = Page<ctrlDbConfigConnections>(config);
                DataGridView running = Field<DataGridView>(connections, "dgvRunningApps");
                int logins = running.Rows.Count;
                Assert.Contains(running.Rows.Cast<DataGridViewRow>(), r => "Mobile Easykey Manager".Equals(r.Cells["ApplicationName"].Value));
                using (new ValsaRa.MekmDsysLogin(SqlStandIn.ConnectionString(database), "MekmStatistic"))
                {
                    Call(connections, "tmrRefresh_Tick", null, EventArgs.Empty);
                    Assert.Equal(logins + 1, running.Rows.Count);
                }
                Call(connections, "tmrRefresh_Tick", null, EventArgs.Empty);
                Assert.Equal(logins, running.Rows.Count);

                // Driving rights: single rights, the choice open to the database's owner (switched below).
                var rights = Page<ctrlDbConfigDrivingRightType>(config);
                Assert.True(Field<RadioButton>(rights, "optSingle").Checked);
                Assert.True(Field<GroupBox>(rights, "groupDrivingRightsType").Enabled);

                // Finance (behind its unlock code): currency, diesel price, a cost type (a new database holds none)
                // and an import filter added.
                var finance = FinancePage(config);
                TextBox currency = Field<TextBox>(finance, "txtCurrencySign");
                currency.Text = "CHF";
                EditEnd(finance, "txtCurrencySign_EditEnd", currency);
                Field<CheckBox>(finance, "chkDiesel").Checked = true;
                NumericUpDown diesel = Field<NumericUpDown>(finance, "numDiesel");
                diesel.Value = 150.5m;
                EditEnd(finance, "numDiesel_EditEnd", diesel);
                TabControl financeTabs = Field<TabControl>(finance, "tabControl1");
                financeTabs.SelectedTab = Field<TabPage>(finance, "tabPageImportFilters");
                Call(finance, "tabControl1_SelectedIndexChanged", financeTabs, EventArgs.Empty);
                var answered = new HashSet<Form>();
                dialogs.Answer = f =>
                {
                    if (!answered.Add(f))
                        return true;
                    if (f is frmDbConfigAddCostType)
                    {
                        Field<TextBox>(f, "txtName").Text = "Miete";
                        f.BeginInvoke((Action)(() => Field<Button>(f, "btnOK").PerformClick()));
                    }
                    else if (f is frmFinanceImportFilter)
                    {
                        Field<TextBox>(f, "txtName").Text = "Tankstelle";
                        f.BeginInvoke((Action)(() => Field<Button>(f, "btnOK").PerformClick()));
                    }
                    else if (f is frmQuestionBox)
                        f.DialogResult = DialogResult.OK;
                    else
                    {
                        answered.Remove(f);
                        return false;
                    }
                    return true;
                };
                Call(finance, "btnAdd_Click", null, EventArgs.Empty);
                Call(Field<ctrlDbConfigFinanceImportFilters>(finance, "FinanceImportFilters"), "btnAdd_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                dialogs.Answer = null;

                Field<Button>(config, "btnOK").PerformClick();
                MainWindowTests.Pump(1500);
                Assert.Empty(dialogs.Closed);

                config = OpenConfig(main);
                finance = FinancePage(config);
                Assert.Equal("CHF", Field<TextBox>(finance, "txtCurrencySign").Text);
                Assert.True(Field<CheckBox>(finance, "chkDiesel").Checked);
                Assert.Equal(150.5m, Field<NumericUpDown>(finance, "numDiesel").Value);
                Assert.Equal(1, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM FiCostTypes WHERE Name = 'Miete' AND Type = 2"));
                Assert.Equal(1, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM FiImportFilters WHERE Name = 'Tankstelle'"));

                // Driving rights switched to group rights and back (the switch alters the rights' view and function): a
                // user of a user group that holds a right for a module group drives a module of its subgroup, then not.
                Guid modul = Guid.NewGuid(), user = Guid.NewGuid(), group = Guid.NewGuid(), sub = Guid.NewGuid(), users = Guid.NewGuid(), none = Guid.Empty;
                SqlStandIn.Scalar(database, $"INSERT INTO ModulGroups (GroupID, Parent, IsScope, ParentScope) VALUES ('{group}', '{none}', 0, '{none}'), ('{sub}', '{group}', 0, '{none}'); " +
                    $"INSERT INTO ModulLinks (ModulLinkID, ModulID, ModulGroup, Deleted, ParentScope) VALUES (NEWID(), '{modul}', '{sub}', 0, '{none}'); " +
                    $"INSERT INTO UserGroups (GroupID, Parent, IsScope, IsBatteryGroup, IsUserGroup, ParentScope, IsSwUserGroup) VALUES ('{users}', '{none}', 0, 0, 1, '{none}', 0); " +
                    $"INSERT INTO UserLinks (UserLinkID, UserID, UserGroup, Deleted, ParentScope, IsBattery, IsUser, IsSwUser) VALUES (NEWID(), '{user}', '{users}', 0, '{none}', 0, 1, 0); " +
                    $"INSERT INTO nmModulgroupUsergroup (ModulGroupID, UserGroupID, ForUsers, ForBatteries) VALUES ('{group}', '{users}', 1, 0)");
                foreach (string type in new[] { "optGroup", "optSingle" })
                {
                    Field<RadioButton>(Page<ctrlDbConfigDrivingRightType>(config), type).Checked = true;
                    Field<Button>(config, "btnOK").PerformClick();
                    MainWindowTests.Pump(1500);
                    Assert.Empty(dialogs.Closed);
                    int byGroups = type == "optGroup" ? 1 : 0;
                    Assert.Equal(byGroups.ToString(), SqlStandIn.Scalar(database, "SELECT ParamValue FROM DsysConfig WHERE ID = 'DrivingRightsByGroups'"));
                    Assert.Equal(byGroups, SqlStandIn.Scalar(database, $"SELECT COUNT(*) FROM nmModulUserWithoutClassView WHERE ModulID = '{modul}' AND UserID = '{user}'"));
                    Assert.Equal(byGroups, SqlStandIn.Scalar(database, $"SELECT COUNT(*) FROM dbo.nmModulUserProg('{modul}') WHERE UserID = '{user}'"));
                    config = OpenConfig(main);
                    Assert.True(Field<RadioButton>(Page<ctrlDbConfigDrivingRightType>(config), type).Checked);
                }
                config.Close();
                MainWindowTests.Pump(500);

                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void UsersImportedFromACsvFileThroughTheMainMenu()
        {
            string csv = Path.Combine(TestFolders.Root, "import-users.csv");
            File.WriteAllText(csv, "Lastname,Firstname\r\nMeier,Anna\r\nSchulz,Bernd\r\n");
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Import", out string database);
                dialogs.Closed.Clear();
                Func<Form, bool> file = Answers(Color.Empty, new Queue<string>(new[] { csv }));
                var steps = new List<string>();
                dialogs.Answer = f =>
                {
                    if (!(f is frmImportCsv import))
                        return file(f);
                    string page = Field<TabControl>(import, "TabControlMain").SelectedTab.Name;
                    if (steps.LastOrDefault() == page)
                        return true;
                    steps.Add(page);
                    if (page == "tabPageColumns")
                    {
                        // Import as users: the file's columns given to last and first name.
                        var importAs = Field<IxleRia.RwImageCombos.RwImageCombo>(import, "cmbImportAs");
                        importAs.SelectedIndex = Enumerable.Range(0, importAs.Items.Count).First(i => importAs.Items[i].Value.ToString() == "U");
                        foreach (ComboBox column in Field<ComboBox[]>(import, "cmbColumnOrderUser").Where(c => c != null))
                            if ("Lastname".Equals(column.Tag)) column.SelectedIndex = 1;
                            else if ("Firstname".Equals(column.Tag)) column.SelectedIndex = 2;
                    }
                    Button next = Field<Button>(import, page == "tabPageSelect" ? "btnImport" : "btnNext");
                    import.BeginInvoke((Action)(() => next.PerformClick()));
                    return true;
                };
                Field<ToolStripItem>(main, "mnuImport").PerformClick();
                MainWindowTests.Pump(1000);
                dialogs.Answer = null;
                Assert.Equal(new[] { "tabPageFile", "tabPageFormat", "tabPageColumns", "tabPageSelect" }, steps.Take(4));
                Assert.Empty(dialogs.Closed);
                Assert.Equal(2, SqlStandIn.Scalar(database, "SELECT COUNT(*) FROM Users WHERE IsBattery = 0"));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void GlobalSettingsAreSavedAndReadBackAndTheSizeWarningAsksTheServer()
        {
            string globalXml = Path.Combine(TestFolders.Common, "Global.xml");
            string before = File.Exists(globalXml) ? File.ReadAllText(globalXml) : null;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Global", out string database);
                try
                {
                    // The size check at the open asked the server for its edition and the size of the files: no warning
                    // (the stand-in is no Express edition); asked again, it answers the same way.
                    frmDbSizeWarning.TestDbSizeWarning(main, Mekm3Sql.Database);
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmDbSizeWarning"));
                    Assert.True(Convert.ToDouble(SqlStandIn.Scalar(database, "SELECT SUM(CAST(size AS bigint)) * 8 / 1024.0 FROM sys.database_files WHERE type = 0")) > 0);

                    // Global settings: the SQL login of the README's start, a limit and a pop-up set and saved.
                    decimal shown = 0;
                    string user = null;
                    bool crash = !MekmGlobalSettings.GlobalSettings.ShowPopupCrash;
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmGlobalSettings) || !f.Visible) return false;
                        shown = Field<NumericUpDown>(f, "numLogbookViewLimit").Value;
                        user = Field<TextBox>(f, "txtSqlUserName").Text;
                        Field<IxleRia.SolreLin.RwGroupCheckBox>(f, "chkSqlAuthentification").Checked = true;
                        Field<RadioButton>(f, "optSqlAuthentificationFixed").Checked = true;
                        Field<TextBox>(f, "txtSqlUserName").Text = "sa";
                        Field<TextBox>(f, "txtSqlPassword").Text = "test";
                        Field<NumericUpDown>(f, "numLogbookViewLimit").Value = 4321;
                        Field<CheckBox>(f, "chkPopupCrash").Checked = crash;
                        Field<Button>(f, "btnOK").PerformClick();
                        return true;
                    };
                    Field<ToolStripItem>(main, "mnuGlobalSettings").PerformClick();
                    MainWindowTests.Pump(1000);
                    Assert.Equal(4321, MekmGlobalSettings.GlobalSettings.LogbookViewLimit);
                    Assert.Equal(crash, MekmGlobalSettings.GlobalSettings.ShowPopupCrash);
                    Assert.Equal("sa", MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationUser);
                    // Opened again, the dialog shows the saved value.
                    Field<ToolStripItem>(main, "mnuGlobalSettings").PerformClick();
                    MainWindowTests.Pump(1000);
                    Assert.Equal(4321, shown);
                    Assert.Equal("sa", user);
                    Assert.Equal(MekmSqlSettings.PasswordToBase64("test"), MekmGlobalSettings.GlobalSettings.FixedSqlAuthetificationPassword);
                    // (The dialog's own test of the internet access may end in its error first: no network here.)
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox") && d != "frmErrorBox: " + MekmTranslator.CommonTranslations.InternetAccess);
                }
                finally
                {
                    dialogs.Answer = null;
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                    if (before == null) File.Delete(globalXml); else File.WriteAllText(globalXml, before);
                    MekmGlobalSettings.ReloadGlobalSettings();
                }
            }
        }
    }
}
