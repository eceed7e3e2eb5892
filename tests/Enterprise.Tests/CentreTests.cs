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
                    // A module made in the module tree with a profile of the profile tree, an alarm and a service call of it as the drivers write them.
                    Call(main.MainWindow1.GetMainTreeProfile, "btnNewHybrid_Click", null, EventArgs.Empty);
                    Call(main.MainWindow1.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    // Its type and profile set as its properties page sets them (the page's save marks the programming state dirty as the module turns valid).
                    main.MainWindow1.MainTreeModule.SelectedModulRows.ModulType = (int)ModulTypes.Basic;
                    main.MainWindow1.MainTreeModule.SelectedModulRows.Profile = Mekm3Sql.Database.dsMekm3.Profiles.Single().ProfileID;
                    var tabs = Field<TabControl>(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "tabModul");
                    Call(tabs.TabPages["tabModulesProperties"].Controls[0], "SetChanged", true, false);
                    Guid modul = new Guid(SqlStandIn.Scalar(db, "SELECT ModulID FROM Modules WHERE Deleted = 0").ToString());
                    string name = SqlStandIn.Scalar(db, "SELECT Name FROM Modules WHERE Deleted = 0").ToString();
                    StatisticScreenTests.Insert(db, "DbAlarmLog", "OwnerID", modul, "AlarmGroup", ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.Crash, "AlarmLevel", (byte)3, "AlarmBeginTime", DateTime.UtcNow.AddHours(-1),
                        "AlarmTime", DateTime.UtcNow.AddHours(-1), "AlarmCount", 1, "EventState", 0L, "Popup", false);
                    StatisticScreenTests.Insert(db, "DxServiceCall", "ID", Guid.NewGuid(), "ModulID", modul, "ServiceCallType", (byte)1, "ServiceCallState", (byte)ServiceCallStatesEnum.Created,
                        "Priority", (byte)1, "Description", "Gabel prüfen", "DateCreated", DateTime.UtcNow.AddHours(-2), "HasPdf", false);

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

                    // The module's init from its info window (its programming state worked out by the centre's background, no state read yet):
                    // the update to the order folder asks the counters to set (1234:30 h), the orders are made and read back.
                    Control infoCentre = tabs.SelectedTab.Controls[0];
                    for (int i = 0; i < 20 && Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT ISNULL(MAX(UpdateState), 0) FROM DxModulesStateProg")) != (int)UpdateStates.UpdateInit; i++)
                        MainWindowTests.Pump(500);
                    Call(infoCentre, "tmrRefreshData_Tick", null, EventArgs.Empty);
                    info.Rows[0].Selected = true;
                    string folder = System.IO.Path.Combine(TestFolders.Root, "orders");
                    System.IO.Directory.CreateDirectory(folder);
                    int step = 0;
                    dialogs.Answer = f =>
                    {
                        if (f is frmModulCenterInfoWindow && f.Visible && step == 0 && Field<Button>(f, "btnUpdate").Enabled && ++step > 0)
                        {
                            Field<RadioButton>(f, "optConnectionFile").Checked = true;
                            Field<TextBox>(f, "txtDirectory").Text = folder;
                            f.BeginInvoke(new Action(Field<Button>(f, "btnUpdate").PerformClick));
                        }
                        else if (f is frmCreateSetBtr && f.Visible && step == 1 && ++step > 0)
                        {
                            Field<NumericUpDown>(f, "numBtrHours").Value = 1234;
                            Field<NumericUpDown>(f, "numBtrMinutes").Value = 30;
                            f.BeginInvoke(new Action(Field<Button>(f, "btnOK").PerformClick));
                        }
                        else if (f is frmCreateUpdate && Field<Button>(f, "btnOK").Enabled)
                            Field<Button>(f, "btnOK").PerformClick();
                        else
                            return step > 0 && (f is frmModulCenterInfoWindow || f is frmCreateSetBtr || f is frmCreateUpdate);
                        return true;
                    };
                    Call(infoCentre, "btnStart_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    Assert.Equal("1234:30", SqlStandIn.Scalar(db, "SELECT SetRuntimeCounter FROM DaSetBtr") is long set ? set / 3600 + ":" + set % 3600 / 60 : string.Join("|", dialogs.Closed));
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox") || d.StartsWith("frmCatchGlobalException"));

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
