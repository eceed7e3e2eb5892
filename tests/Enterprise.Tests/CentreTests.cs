using System;
using System.Linq;
using System.Windows.Forms;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The info centre, the alarm centre and the service calls of MEKM3's main window on a database of the SQL Server stand-in.
    /// </summary>
    public class CentreTests
    {
        [Fact]
        public void CentresListTheModulesAlarmsAndServiceCallsOfTheDatabase()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Centre", out string db);
                try
                {
                    // A module made in the module tree, an alarm and a service call of it as the drivers write them.
                    Call(main.MainWindow1.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Guid modul = new Guid(SqlStandIn.Scalar(db, "SELECT ModulID FROM Modules WHERE Deleted = 0").ToString());
                    string name = SqlStandIn.Scalar(db, "SELECT Name FROM Modules WHERE Deleted = 0").ToString();
                    StatisticScreenTests.Insert(db, "DbAlarmLog", "OwnerID", modul, "AlarmGroup", ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.Crash, "AlarmLevel", (byte)3, "AlarmBeginTime", DateTime.UtcNow.AddHours(-1),
                        "AlarmTime", DateTime.UtcNow.AddHours(-1), "AlarmCount", 1, "EventState", 0L, "Popup", false);
                    StatisticScreenTests.Insert(db, "DxServiceCall", "ID", Guid.NewGuid(), "ModulID", modul, "ServiceCallType", (byte)1, "ServiceCallState", (byte)ServiceCallStatesEnum.Created,
                        "Priority", (byte)1, "Description", "Gabel prüfen", "DateCreated", DateTime.UtcNow.AddHours(-2), "HasPdf", false);

                    var tabs = Field<TabControl>(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "tabModul");
                    Func<string, DataGridView> show = page =>
                    {
                        main.MainWindow1.Goto("tabModulesTree", page, "");
                        MainWindowTests.Pump(3000);
                        return Field<DataGridView>(tabs.SelectedTab.Controls[0], "dgvData");
                    };
                    // The info centre lists the module; its export goes to Excel, which Mono cannot start: the program's message.
                    DataGridView info = show("tabModulesInformationCenter");
                    Assert.Equal(name, info.Rows.Cast<DataGridViewRow>().Single().Cells["ModulID"].FormattedValue);
                    Call(tabs.SelectedTab.Controls[0], "btnExportToExcel_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(1000);
                    Assert.Contains(dialogs.Closed, d => d.StartsWith("frmErrorBox"));
                    dialogs.Closed.Clear();

                    // The alarm centre opens on the module (its list of the alarm: see the report of issue 20).
                    Assert.NotNull(show("tabModulesAlarmCenter"));
                    // The service calls list the call.
                    DataGridView calls = show("tabModulesServiceCall");
                    Assert.Equal("calls 1", "calls " + calls.RowCount);
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox"));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }
    }
}
