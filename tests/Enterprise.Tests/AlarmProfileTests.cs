using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// Alarm profiles: made in the main window's alarm-profile tree on a database of the SQL Server stand-in,
    /// edited on the page of their kind and read back after a reopen.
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
    }
}
