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

                    // The alarm centre lists the alarm (its history of all times); its export goes to Excel: the program's message.
                    DataGridView alarms = show("tabModulesAlarmCenter");
                    Control centre = tabs.SelectedTab.Controls[0];
                    Assert.Equal("alarms 1", "alarms " + alarms.RowCount);
                    dialogs.Answer = f =>
                    {
                        Button ok = f is frmCenterAlarmExportToExcel ? Field<Button>(f, "btnOK") : null;
                        if (ok == null || !ok.Enabled) return false;
                        f.BeginInvoke(new Action(ok.PerformClick));
                        return true;
                    };
                    Call(centre, "btnExportToExcel_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    Assert.Contains("frmErrorBox: Alarmzentrale Export nach Excel", dialogs.Closed);
                    dialogs.Closed.Clear();
                    // Without its history the centre lists the open alarms: the alarm until it ends (as the alarm layer resets it).
                    ToolStripButton history = Field<ToolStripButton>(centre, "btnHistory");
                    history.Checked = false;
                    MainWindowTests.Pump(500);
                    Assert.Equal("open alarms 1", "open alarms " + alarms.RowCount);
                    Mekm3Sql.Database.DbAlarm.taDbAlarmLog.ResetActive(DateTime.UtcNow, modul, ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.Crash);
                    history.Checked = true;
                    history.Checked = false;
                    MainWindowTests.Pump(500);
                    Assert.Equal("open alarms 0", "open alarms " + alarms.RowCount);

                    // The service calls list the call.
                    DataGridView calls = show("tabModulesServiceCall");
                    Assert.Equal("calls 1", "calls " + calls.RowCount);
                    // Completing the open call: asked once more, answered Yes; read back from the database.
                    calls.Rows[0].Selected = true;
                    dialogs.Answer = f => { if (!(f is frmQuestionBox)) return false; f.DialogResult = DialogResult.Yes; return true; };
                    Call(tabs.SelectedTab.Controls[0], "btnComplete_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    MainWindowTests.Pump(1000);
                    Assert.Equal(((byte)ServiceCallStatesEnum.Completed).ToString(), SqlStandIn.Scalar(db, "SELECT ServiceCallState FROM DxServiceCall").ToString());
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
