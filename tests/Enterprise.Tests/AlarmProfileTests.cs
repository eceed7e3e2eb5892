using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// Alarm profiles: made in the main window's alarm-profile tree on a database of the SQL Server stand-in,
    /// edited on the page of their kind and read back after a reopen; given to a module on its alarm-profile pages.
    /// </summary>
    public class AlarmProfileTests
    {
        [Fact]
        public void AlarmProfilesAreEditedOnTheirIntervalAndCountPagesAndSaved()
        {
            string db;
            var ids = new Guid[5];
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Alarm", out db);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabAlarmProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeAlarmProfiles tree = main.MainWindow1.GetMainTreeAlarmProfile;
                var pages = Field<Dictionary<AlarmProfileSort, InitTransAlarmProfile>>(Field<ctrlMainAlarmProfilesProp>(main.MainWindow1, "MainAlarmProfilesProp"), "pages");
                Func<string, AlarmProfileSort, Control> add = (button, sort) =>
                {
                    // "Neu" → kind: the new profile is selected and the page of its kind shows it.
                    Call(tree, button, null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Assert.Equal(sort, tree.SelectedAlarmProfileSort);
                    Assert.True(pages[sort].Visible);
                    return pages[sort];
                };
                Action<Control, string, int, string> edit = (page, box, value, handler) =>
                {
                    Field<NumericUpDown>(page, box).Value = value;
                    Call(page, handler, null, new CancelEventArgs());
                };

                // Interval pages: operating hours (interval 2 on, at 750 hours), inspection (UVV) and user expiration.
                Control btrPage = add("btnNewBtrAlarm_Click", AlarmProfileSort.Btr);
                ids[0] = tree.SelectedAlarmProfileRow.AlarmProfileID;
                Field<CheckBox>(btrPage, "chkIntervall2").Checked = true;
                edit(btrPage, "numBtr2", 750, "numBtr_EditEnd");
                edit(add("btnNewUvvAlarm_Click", AlarmProfileSort.Uvv), "num2", 15, "num_EditEnd");
                ids[1] = tree.SelectedAlarmProfileRow.AlarmProfileID;
                edit(add("btnNewExpirationAlarm_Click", AlarmProfileSort.Expiration), "num2", 24, "num_EditEnd");
                ids[2] = tree.SelectedAlarmProfileRow.AlarmProfileID;

                // Count pages: 4 crashes in 10 days; 150 % of the relative crash count.
                Control countPage = add("btnNewCrashCountAlarm_Click", AlarmProfileSort.CrashCount);
                ids[3] = tree.SelectedAlarmProfileRow.AlarmProfileID;
                edit(countPage, "numDays", 10, "numBtrDays_EditEnd");
                edit(countPage, "numCrashes", 4, "numBtrRuntimeHours_EditEnd");
                edit(add("btnNewRelCrashCountAlarm_Click", AlarmProfileSort.RelCrashCount), "numCrashesPercent", 150, "numCrashesPercent_EditEnd");
                ids[4] = tree.SelectedAlarmProfileRow.AlarmProfileID;
                Assert.Empty(dialogs.Closed.FindAll(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
            // Opened again, the program's data layer reads what each page wrote.
            using (Form owner = new Form())
            using (Mekm3Sql again = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db)))
            {
                again.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles);
                Func<int, DataSetMekm3.UI_AlarmProfilesRow> row = i => again.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(ids[i]);
                Assert.Equal(new object[] { true, 750, 15, 24 }, new object[] { row(0).Intervall2Use, row(0).Intervall2, row(1).Intervall2, row(2).Intervall2 });
                Assert.Equal(new[] { 10, 10, 4, 150 }, new[] { row(3).AlarmParam1, row(3).WarningParam1, row(3).AlarmParam2, row(4).AlarmParam2 });
            }
        }

        /// <summary>
        /// GPS, hybrid battery and KPI profiles offer their own icon type; the hybrid battery page stores its warning box;
        /// a profile copied twice gets two different names.
        /// </summary>
        [Fact]
        public void AlarmProfilesGetTheirIconTypeWarningAndFreeCopyNames()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "AlarmIcons", out _);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabAlarmProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeAlarmProfiles tree = main.MainWindow1.GetMainTreeAlarmProfile;
                var types = new List<string>();
                foreach (Func<Guid, Guid, Guid> add in new Func<Guid, Guid, Guid>[] { tree.NewGPSAlarm, tree.NewKpiAlarm, tree.NewHybridBatAlarm })
                {
                    add(Guid.Empty, Guid.Empty);
                    MainWindowTests.Pump(1000);
                    types.Add(tree.SelectedIconType.ToString());
                }
                Assert.Equal(new[] { "AlarmProfileGPS", "AlarmProfilesKpi", "AlarmProfileHybridBat" }, types);

                // The hybrid battery profile's warning box switched: the profile keeps the new state.
                var page = Field<Dictionary<AlarmProfileSort, InitTransAlarmProfile>>(Field<ctrlMainAlarmProfilesProp>(main.MainWindow1, "MainAlarmProfilesProp"), "pages")[AlarmProfileSort.HybridBat];
                Guid source = tree.SelectedAlarmProfileRow.AlarmProfileID;
                var warning = Field<IxleRia.SolreLin.RwGroupCheckBox>(page, "groupWarning");
                bool use = !warning.Checked;
                warning.Checked = use;
                Assert.Equal(use, tree.SelectedAlarmProfileRow.WarningUse);

                // "Kopieren" twice on the same profile.
                int before = Mekm3Sql.Database.dsMekm3.UI_AlarmProfiles.Count;
                for (int i = 0; i < 2; i++)
                {
                    var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvAlarmProfiles");
                    tv.SelectSingleNode(tv.Nodes.Find("X:" + source, true).Single(), true);
                    MainWindowTests.Pump(500);
                    Call(tree, "btnCopySettings_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                }
                var names = Mekm3Sql.Database.dsMekm3.UI_AlarmProfiles.Select(r => r.Name).ToList();
                Assert.Equal(before + 2, names.Count);
                Assert.Equal(names.Count, names.Distinct().Count());
                Assert.Empty(dialogs.Closed.FindAll(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void ModuleAlarmProfilePagesGiveTheModuleAProfileOfEachKindAndSaveIt()
        {
            string db;
            Guid modul;
            var chosen = new Dictionary<string, Guid>();
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModAlarm", out db);
                ctrlMain window = main.MainWindow1;
                ctrlMainTreeAlarmProfiles profiles = window.GetMainTreeAlarmProfile;
                var made = new Dictionary<string, Guid> { { "AlarmProfileState", profiles.NewStateAlarm(Guid.Empty, Guid.Empty) },
                    { "AlarmProfileCrash", profiles.NewCrashAlarm(Guid.Empty, Guid.Empty) }, { "AlarmProfileKpiPower", profiles.NewKpiAlarm(Guid.Empty, Guid.Empty) },
                    { "AlarmProfileFinanceMonth", profiles.NewFinanceAlarm(Guid.Empty, Guid.Empty) }, { "AlarmProfileUvv1", profiles.NewUvvAlarm(Guid.Empty, Guid.Empty) } };
                // A new crash remote module (its type set as its properties page sets it).
                ctrlMainTreeModules tree = window.MainTreeModule;
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                modul = tree.SelectedModulRow.ModulID;
                tree.SelectedModulRows.ModulType = (int)ModulTypes.modularPlusCrash;
                window.Goto(ctrlMain.MainTrees.Modules, modul, ctrlMain.SubTabs.Properties);
                MainWindowTests.Pump(1000);
                var modulWindow = Field<ctrlMainModul>(window, "MainModulWindow1");
                modulWindow.Goto("tabModulesAlarmProfiles", null);
                MainWindowTests.Pump(1000);
                var page = Field<TabControl>(modulWindow, "tabModul").SelectedTab.Controls.OfType<ctrlModulAlarmProfiles>().Single();
                // KPI and finance pages behind their unlock codes (online statistics, finance): kept as Init keeps them once the codes let them.
                var tabs = Field<TabControl>(page, "tabAlarmPages");
                Assert.Equal(2, tabs.TabPages.Count);
                tabs.TabPages.Add(Field<TabPage>(page, "tabPageKPI"));
                tabs.TabPages.Add(Field<TabPage>(page, "tabPageFinance"));
                foreach (TabPage tab in tabs.TabPages.Cast<TabPage>().ToList())
                {
                    tabs.SelectedTab = tab;
                    MainWindowTests.Pump(500);
                    var lines = tab.Controls.OfType<ctrlModulAlarmProfilePage>().Single().Controls.Find("tableLayoutPanel1", true).Single();
                    // On each page a profile of the line's kind is chosen from its drop-down tree, as a click on it chooses it.
                    foreach (var line in made.Where(p => lines.Controls.ContainsKey("tcmb" + p.Key)))
                    {
                        var combo = (ctrlTreeCombo)lines.Controls["tcmb" + line.Key];
                        Assert.True(combo.Enabled, line.Key);
                        var drop = Field<frmTreeComboChild>(combo, "frmTree");
                        Call(drop, "Choose", Call(drop, "FindNode", drop.treeView.Nodes, line.Value));
                        chosen[line.Key] = line.Value;
                    }
                }
                Assert.Equal(made.Keys.OrderBy(k => k), chosen.Keys.OrderBy(k => k));
                // The alarm page shows the inspection (UVV) alarm of the profile given with the module's state row, as its reading writes it.
                SqlStandIn.Scalar(db, "INSERT INTO DxModulesStateUvv (ModulID" + string.Concat(Enumerable.Range(1, 20).Select(i => ", NextUvv" + i + "Alarm, Uvv" + i + "AlarmState"))
                    + ") VALUES ('" + modul + "'" + string.Concat(Enumerable.Range(1, 20).Select(i => ", '" + (i == 1 ? DateTime.Today.AddDays(20) : new DateTime(2000, 1, 1)).ToString("yyyy-MM-dd") + "', 0")) + ")");
                modulWindow.Goto("tabModulesAlarms", null);
                MainWindowTests.Pump(1000);
                var alarms = Field<TabControl>(modulWindow, "tabModul").SelectedTab.Controls.OfType<ctrlModulAlarms>().Single();
                Assert.Equal(DateTime.Today.AddDays(20).ToShortDateString() + " 00:00", alarms.Controls.Find("lblAlarmValue" + ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.Uvv[0], true).Single().Text);
                modulWindow.Goto("tabModulesAlarmProfiles", null);
                MainWindowTests.Pump(1000);
                // "Neues Alarmprofil" of the last finance line: a new finance profile, given to the module and shown in the alarm-profile tree.
                var newLine = Field<frmTreeComboChild>(tabs.SelectedTab.Controls.Find("tcmbAlarmProfileFinanceTotal", true).Single(), "frmTree");
                Call(newLine, "Choose", newLine.treeView.Nodes[1]);
                MainWindowTests.Pump(500);
                chosen["AlarmProfileFinanceTotal"] = profiles.SelectedAlarmProfileRow.AlarmProfileID;
                Assert.Equal(AlarmProfileSort.Finance, profiles.SelectedAlarmProfileSort);
                Assert.DoesNotContain(chosen["AlarmProfileFinanceTotal"], made.Values);
                // "..." of the line before it shows its profile in the tree.
                Call(tabs.SelectedTab.Controls.Find("btnAlarmProfileFinanceMonth", true).Single(), "OnClick", EventArgs.Empty);
                Assert.Equal(made["AlarmProfileFinanceMonth"], profiles.SelectedAlarmProfileRow.AlarmProfileID);
                Assert.Empty(dialogs.Closed.FindAll(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
            // Opened again: the module's columns of each line hold the profiles chosen.
            foreach (var line in chosen)
                Assert.Equal(line.Value.ToString(), SqlStandIn.Scalar(db, "SELECT " + line.Key + " FROM Modules WHERE ModulID = '" + modul + "'")?.ToString(), StringComparer.OrdinalIgnoreCase);
        }
    }
}
