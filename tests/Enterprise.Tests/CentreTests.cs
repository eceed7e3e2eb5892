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
        /// <summary>
        /// A module made in the module tree with a profile of the profile tree, its type and profile set as its properties page sets them
        /// (the page's save marks the programming state dirty as the module turns valid); the module window's pages.
        /// </summary>
        private static TabControl NewModule(frmMain main, string db, out Guid modul, ModulTypes type = ModulTypes.Basic)
        {
            Call(main.MainWindow1.GetMainTreeProfile, "btnNewHybrid_Click", null, EventArgs.Empty);
            Call(main.MainWindow1.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
            MainWindowTests.Pump(500);
            main.MainWindow1.MainTreeModule.SelectedModulRows.ModulType = (int)type;
            main.MainWindow1.MainTreeModule.SelectedModulRows.Profile = Mekm3Sql.Database.dsMekm3.Profiles.Single().ProfileID;
            var tabs = Field<TabControl>(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "tabModul");
            Call(tabs.TabPages["tabModulesProperties"].Controls[0], "SetChanged", true, false);
            modul = new Guid(SqlStandIn.Scalar(db, "SELECT ModulID FROM Modules WHERE Deleted = 0").ToString());
            return tabs;
        }

        /// <summary>A page of the module window shown from the modules tree; its grid.</summary>
        private static DataGridView Show(frmMain main, TabControl tabs, string page)
        {
            main.MainWindow1.Goto("tabModulesTree", page, "");
            MainWindowTests.Pump(3000);
            return Field<DataGridView>(tabs.SelectedTab.Controls[0], "dgvData");
        }

        [Fact]
        public void CentresListTheModulesAlarmsAndServiceCallsOfTheDatabase()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Centre", out string db);
                try
                {
                    // A module, an alarm and a service call of it as the drivers write them.
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    string name = SqlStandIn.Scalar(db, "SELECT Name FROM Modules WHERE Deleted = 0").ToString();
                    StatisticScreenTests.Insert(db, "DbAlarmLog", "OwnerID", modul, "AlarmGroup", ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.Crash, "AlarmLevel", (byte)3, "AlarmBeginTime", DateTime.UtcNow.AddHours(-1),
                        "AlarmTime", DateTime.UtcNow.AddHours(-1), "AlarmCount", 1, "EventState", 0L, "Popup", false);
                    StatisticScreenTests.Insert(db, "DxServiceCall", "ID", Guid.NewGuid(), "ModulID", modul, "ServiceCallType", (byte)1, "ServiceCallState", (byte)ServiceCallStatesEnum.Created,
                        "Priority", (byte)1, "Description", "Gabel prüfen", "DateCreated", DateTime.UtcNow.AddHours(-2), "HasPdf", false);

                    // The info centre lists the module; its export goes to Excel, which Mono cannot start: the program's message.
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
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
                    DataGridView alarms = Show(main, tabs, "tabModulesAlarmCenter");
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
                    DataGridView calls = Show(main, tabs, "tabModulesServiceCall");
                    Assert.Equal("calls 1", "calls " + calls.RowCount);
                    // Its hidden columns, shown from the column menu, read the call's values (no mail, work or cancelling of it yet).
                    string[] hidden = { "DateSent", "DateRead", "DateWorkStart", "DateWorkEnd", "CancelReason" };
                    foreach (string c in hidden) calls.Columns[c].Visible = true;
                    Assert.All(hidden, c => Assert.Equal(DBNull.Value, calls.Rows[0].Cells[c].Value));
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

        [Fact]
        public void ServiceCallsRefuseToCancelACompletedCallNamingItsState()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CentreCancel", out string db);
                ToolStripButton history = null;
                try
                {
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    StatisticScreenTests.Insert(db, "DxServiceCall", "ID", Guid.NewGuid(), "ModulID", modul, "ServiceCallType", (byte)1, "ServiceCallState", (byte)ServiceCallStatesEnum.Completed,
                        "Priority", (byte)1, "Description", "Gabel prüfen", "DateCreated", DateTime.UtcNow.AddHours(-2), "HasPdf", false);
                    DataGridView calls = Show(main, tabs, "tabModulesServiceCall");
                    // The history lists the completed call.
                    history = Field<ToolStripButton>(tabs.SelectedTab.Controls[0], "btnHistory");
                    history.Checked = true;
                    MainWindowTests.Pump(1000);
                    calls.Rows[0].Selected = true;
                    // The cancel button on the completed call: the message that it cannot be cancelled in its state, not "already cancelled".
                    Call(tabs.SelectedTab.Controls[0], "btnDelete_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Assert.Equal(new[] { "frmInfoBoxRtf" }, dialogs.Closed.Select(d => d.Split(':')[0]).Where(d => d.StartsWith("frmInfoBox")));
                    Assert.Equal(((byte)ServiceCallStatesEnum.Completed).ToString(), SqlStandIn.Scalar(db, "SELECT ServiceCallState FROM DxServiceCall").ToString());
                }
                finally
                {
                    if (history != null) history.Checked = false;
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void InfoCentreShowsTheUserCountersAndCo2OfTheDatabaseAndTheHardwareStateTooltip()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CentreValues", out string db);
                try
                {
                    // A module with 2.50 kg CO2 an hour, 10 h used as its reading stores them, its last counts with user counter 1 at 2 h.
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    SqlStandIn.Scalar(db, "UPDATE Modules SET CO2Factor = 250");
                    if (Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DxModulesState")) == 0)
                        StatisticScreenTests.Insert(db, "DxModulesState", "ModulID", modul);
                    SqlStandIn.Scalar(db, "UPDATE DxModulesState SET LastEffCounter = 36000");
                    StatisticScreenTests.Insert(db, "DxBtr", "ModulID", modul, "BtrTime", DateTime.UtcNow, "RuntimeCounter", 72000L, "EffectiveCounter", 36000L, "Btr1", 7200L, "Eff1", 3600L);
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
                    var row = Field<ValsaRa.DataSetDxCenterView.DxCenterInfoDataTable>(tabs.SelectedTab.Controls[0], "dtData").Single();
                    Assert.Equal(new object[] { 25.0, 7200L, 3600L }, new[] { row["LastCO2"], row["UserBtr1"], row["UserEff1"] });
                    // The hardware state's cell tells its flags when the grid asks for its tooltip.
                    var tip = (DataGridViewCellToolTipTextNeededEventArgs)Activator.CreateInstance(typeof(DataGridViewCellToolTipTextNeededEventArgs),
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { "", 0, info.Columns["ModulHwState"].Index }, null);
                    Call(info, "OnCellToolTipTextNeeded", tip);
                    Assert.NotEqual("", tip.ToolTipText);
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void InfoCentreDefaultViewShowsTheOperatingHourAlarmColumns()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "CentreDefaults", out string db);
                try
                {
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
                    // "Standardansicht" from the column menu: the first operating-hour alarm (active in a new database) and its "in" column show.
                    Call(tabs.SelectedTab.Controls[0], "mnuSetDefault_Click", null, EventArgs.Empty);
                    var alarm = info.Columns.Cast<DataGridViewColumn>().Where(c => c.DataPropertyName == "NextBtr1Alarm").ToArray();
                    Assert.Equal(new[] { true, true }, alarm.Select(c => c.Visible));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void InfoWindowOrderButtonsMakeTheirOrdersForTheSelectedModuleToTheChosenFolder()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "InfoOrders", out string db);
                try
                {
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
                    Control infoCentre = tabs.SelectedTab.Controls[0];
                    Call(infoCentre, "tmrRefreshData_Tick", null, EventArgs.Empty);
                    info.Rows[0].Selected = true;
                    // The module's details, connection "Datei" to a folder: each order button in turn, the log read from a date
                    // (at most 50 entries); then "BTR setzen" (shown: this version installs no service or maintenance unlock code,
                    // so the program counts them as let through): its counter dialog set to 1500:15 h, the window closes as after an update.
                    string folder = System.IO.Path.Combine(TestFolders.Root, "infoorders");
                    System.IO.Directory.CreateDirectory(folder);
                    DateTime from = new DateTime(2026, 3, 1);
                    int step = 0;
                    dialogs.Answer = f =>
                    {
                        if (f is frmModulCenterInfoWindow && f.Visible && step == 0 && ++step > 0)
                            f.BeginInvoke(new Action(() =>
                            {
                                Field<RadioButton>(f, "optConnectionFile").Checked = true;
                                Field<TextBox>(f, "txtDirectory").Text = folder;
                                foreach (string button in new[] { "btnReadState", "btnClearCrash", "btnSetClock", "btnGarageOn", "btnReadBtr", "btnTeachStart", "btnTeachStop" })
                                    Field<Button>(f, button).PerformClick();
                                Field<RadioButton>(f, "optReadLogAllFrom").Checked = true;
                                Field<DateTimePicker>(f, "dtpReadLogAllFrom").Value = from;
                                Field<CheckBox>(f, "chkReadLogMax").Checked = true;
                                Field<NumericUpDown>(f, "numReadLogMax").Value = 50;
                                Field<Button>(f, "btnReadLog").PerformClick();
                                Field<Button>(f, "btnSetBtr").PerformClick();
                            }));
                        else if (f is frmCreateSetBtr && f.Visible && step == 1 && ++step > 0)
                        {
                            Field<NumericUpDown>(f, "numBtrHours").Value = 1500;
                            Field<NumericUpDown>(f, "numBtrMinutes").Value = 15;
                            f.BeginInvoke(new Action(Field<Button>(f, "btnOK").PerformClick));
                        }
                        else
                            return step > 0 && (f is frmModulCenterInfoWindow || f is frmCreateSetBtr);
                        return true;
                    };
                    Call(infoCentre, "btnStart_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox") || d.StartsWith("frmInfoBox") || d.StartsWith("frmCatchGlobalException"));

                    // One order each for the module, to the folder; the log's range and limit, the counter's difference.
                    Func<string, string> order = where => SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DaOrders o WHERE ModulID = '" + modul + "' AND Destination = N'" + folder + "' AND " + where).ToString();
                    foreach (OrderTypes type in new[] { OrderTypes.GetStatus, OrderTypes.ClearCrash, OrderTypes.TimeSync, OrderTypes.SetRepairMode, OrderTypes.ReadBtr, OrderTypes.CSIIITeachStart, OrderTypes.CSIIITeachStop, OrderTypes.SetBtr })
                        Assert.Equal(type + " 1", type + " " + order("OrderType = " + (int)type));
                    Assert.Equal("1", order("OrderType = " + (int)(OrderTypes.ReadLog | OrderTypes.ReadBtr) +
                        " AND EXISTS (SELECT * FROM DaReadLog r WHERE r.OrderID = o.OrderID AND ReadMaxCount = 50 AND ReadFromTime = '2026-03-01')"));
                    Assert.Equal("1", order("EXISTS (SELECT * FROM DaSetBtr b WHERE b.OrderID = o.OrderID AND SetRuntimeCounter = " + (1500 * 3600 + 15 * 60) + ")"));
                    Assert.Equal("9", SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DaOrders").ToString());
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void InfoWindowLogoutHidesThePersonalDataAndCopyTakesThePosition()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "InfoLogout", out string db);
                try
                {
                    // The last user of a module hidden by data protection; the module's last user and position as the driver writes them.
                    StatisticScreenTests.Insert(db, "DsysConfig", "ID", "HideInfoLastUser", "ParamValue", "1");
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabUsersTree");
                    // The module tree may still report a refresh before the users tree is first activated.
                    Call(main.MainWindow1.GetMainTreeModule, "OnSelectionChanged");
                    MainWindowTests.Pump(1000);
                    Call(main.MainWindow1.GetMainTreeUser, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Guid user = (Guid)SqlStandIn.Scalar(db, "SELECT UserID FROM Users WHERE IsUser = 1");
                    StatisticScreenTests.Insert(db, "DxModulesState", "ModulID", modul, "LastUser", user, "LastPositionX", "P:Halle 3, Tor 2");
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
                    Control infoCentre = tabs.SelectedTab.Controls[0];
                    // The info centre (started with the database, before the setting was made) with the setting as it reads it at its start,
                    // and its log login (its token: nothing in this version sets the log passwords that would make it); the module's row refreshed.
                    SetField(infoCentre, "logProhibitions", Mekm3Sql.Database.DsysPassword.GetLogProhibitions());
                    SetField(infoCentre, "LogToken", Guid.NewGuid());
                    SetField(infoCentre, "ActualLogUserName", "Prüfer");
                    for (int i = 0; i < 20 && !(info.RowCount == 1 && info.Rows[0].Cells["LastUser"].Value is Guid); i++)
                    {
                        Call(infoCentre, "tmrRefreshData_Tick", null, EventArgs.Empty);
                        MainWindowTests.Pump(500);
                    }
                    info.Rows[0].Selected = true;

                    // The details show the user while logged in; the data-protection panel's "Abmelden" hides it as the centre does,
                    // and logs the centre out; "Kopieren" on the position puts its text on the clipboard.
                    string[] seen = null;
                    bool answered = false;
                    dialogs.Answer = f =>
                    {
                        if (f is frmModulCenterInfoWindow && f.Visible && !answered && (answered = true))
                            f.BeginInvoke(new Action(() =>
                            {
                                Label last = Field<Label>(f, "lblLastUserValue");
                                string before = last.Text.Trim();
                                Field<Button>(f, "btnLogout2").PerformClick();
                                Label position = Field<Label>(f, "lblLastPositionValue");
                                ContextMenuStrip menu = Field<ContextMenuStrip>(f, "contextMenuStrip1");
                                var message = Message.Create(position.Handle, 0x7B, IntPtr.Zero, new IntPtr(-1));
                                Call(position, "WndProc", message);
                                Field<ToolStripMenuItem>(f, "copyToolStripMenuItem").PerformClick();
                                menu.Close();
                                seen = new[] { before, last.Text.Trim(), Field<Control>(f, "flowLayoutPanelDataprotection").Visible.ToString(), Clipboard.GetText() };
                                f.Close();
                            }));
                        return f is frmModulCenterInfoWindow;
                    };
                    Call(infoCentre, "btnStart_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    string name = ((Mekm3DataSet)Mekm3Sql.Database).dsRenvatix.Users.FindByUserID(user).XName;
                    Assert.Equal(new[] { name, MekmTranslator.CommonTranslations.Dataprotection, "False", "Halle 3, Tor 2" }, seen);
                    Assert.Equal(Guid.Empty, Field<Guid>(infoCentre, "LogToken"));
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
        [Fact]
        public void InfoWindowAutoUpdateRecalculatesTheMemoryOfAModuleWhoseMemoryIsNotYetSet()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "InfoMemory", out string db);
                try
                {
                    // A module read once (a device with memory sizing, as the driver writes its state), its memory counts never written to it:
                    // the centre's background finds that it needs a full update.
                    TabControl tabs = NewModule(main, db, out Guid modul);
                    if (Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DxModulesState")) == 0)
                        StatisticScreenTests.Insert(db, "DxModulesState", "ModulID", modul);
                    SqlStandIn.Scalar(db, "UPDATE DxModulesState SET HybridID = 4711, HybridType = " + X.D + ", HybridVersion = 32");
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
                    Control infoCentre = tabs.SelectedTab.Controls[0];
                    for (int i = 0; i < 20 && Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT ISNULL(MAX(UpdateState), 0) FROM DxModulesStateProg")) != (int)UpdateStates.UpdateFull; i++)
                        MainWindowTests.Pump(500);
                    Call(infoCentre, "tmrRefreshData_Tick", null, EventArgs.Empty);
                    info.Rows[0].Selected = true;
                    // The details' automatic update: its memory recalculated, with the log and the counters written; no clock set.
                    OrderTypes orders = 0;
                    bool shown = false;
                    dialogs.Answer = f =>
                    {
                        if (f is frmModulCenterInfoWindow && f.Visible && !shown && (shown = true))
                            f.BeginInvoke(new Action(() => { Field<System.Collections.Generic.Dictionary<Guid, OrderTypes>>(f, "ModulesToUpdate").TryGetValue(modul, out orders); f.Close(); }));
                        return f is frmModulCenterInfoWindow;
                    };
                    Call(infoCentre, "btnStart_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    Assert.Equal(OrderTypes.ChangeLogSize | OrderTypes.ReadLog | OrderTypes.SetBtr, orders & (OrderTypes.ChangeLogSize | OrderTypes.ReadLog | OrderTypes.SetBtr | OrderTypes.TimeSync));
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox") || d.StartsWith("frmCatchGlobalException"));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        /// <summary>
        /// The details of a new module of <paramref name="type"/> (its state rows as <paramref name="state"/> writes them), opened by the info centre's "Details";
        /// <paramref name="look"/> runs on the shown window, which then closes; <paramref name="answer"/> answers the boxes it opens.
        /// </summary>
        private static void Details(string name, Action<string, Guid> state, Action<frmModulCenterInfoWindow> look, Func<Form, bool> answer = null, ModulTypes type = ModulTypes.Basic)
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, name, out string db);
                try
                {
                    TabControl tabs = NewModule(main, db, out Guid modul, type);
                    state?.Invoke(db, modul);
                    DataGridView info = Show(main, tabs, "tabModulesInformationCenter");
                    Control infoCentre = tabs.SelectedTab.Controls[0];
                    Call(infoCentre, "tmrRefreshData_Tick", null, EventArgs.Empty);
                    info.Rows[0].Selected = true;
                    bool shown = false;
                    dialogs.Answer = f =>
                    {
                        if (f is frmModulCenterInfoWindow window && f.Visible && !shown && (shown = true))
                            f.BeginInvoke(new Action(() => { MainWindowTests.Pump(500); look(window); f.Close(); }));
                        return f is frmModulCenterInfoWindow || answer != null && answer(f);
                    };
                    Call(infoCentre, "btnStart_Click", null, EventArgs.Empty);
                    dialogs.Answer = null;
                    Assert.True(shown, string.Join("|", dialogs.Closed));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }

        [Fact]
        public void InfoWindowScrollsToItsLowerControlsOnTheScreen()
        {
            // Below "BTR setzen": the user counters' button, the log's and the connection's, each scrolled into the window's view.
            var seen = new System.Collections.Generic.List<string>();
            Details("InfoLayout", null, window =>
            {
                Panel content = Field<Panel>(window, "panel5");
                foreach (string name in new[] { "btnSetUserBtr", "btnReadLog", "optConnectionFile", "txtDirectory" })
                {
                    Control control = Field<Control>(window, name);
                    // Its scroll bar moved down to the control, as the user drags it.
                    content.AutoScrollPosition = new System.Drawing.Point(0, content.RectangleToClient(control.RectangleToScreen(control.ClientRectangle)).Y - content.AutoScrollPosition.Y);
                    MainWindowTests.Pump(100);
                    bool inView = content.ClientRectangle.Contains(content.RectangleToClient(control.RectangleToScreen(control.ClientRectangle)));
                    seen.Add(name + " " + (inView && Screen.FromControl(window).WorkingArea.Contains(window.Bounds)));
                }
            });
            Assert.Equal(new[] { "btnSetUserBtr True", "btnReadLog True", "optConnectionFile True", "txtDirectory True" }, seen);
        }

        [Fact]
        public void InfoWindowOpensForAnOfflineModuleWithTheFieldsNotItsOwnEmpty()
        {
            // A module whose counters a BTR import driver reads: the info centre blanks the columns that are not its own.
            string[] seen = null;
            Details("InfoOffline", null, window => seen = new[] { Field<Label>(window, "lblModulTypeValue").Text, Field<Label>(window, "lblHybridIDValue").Text },
                type: ModulTypes.EasyKeyOffline);
            Assert.Equal(new[] { MekmTranslator.MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), "" }, seen);
        }

        [Fact]
        public void InfoWindowPositionClickGivesTheCentreThePositionAndTheModule()
        {
            // The module's last position as the driver writes it (GPS); a click on it in the details.
            string position = "G,4807.0380,N,01131.0000,E", module = null, clicked = null;
            Details("InfoPosition", (db, modul) =>
            {
                StatisticScreenTests.Insert(db, "DxModulesState", "ModulID", modul, "LastPositionX", position);
                module = SqlStandIn.Scalar(db, "SELECT Name FROM Modules WHERE Deleted = 0").ToString();
            }, window =>
            {
                window.ClickGoogleEarth += (s, e) => clicked = e.Pos + " " + e.Modulname;
                Call(Field<Label>(window, "lblLastPositionValue"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            });
            Assert.Equal(position + " " + module, clicked);
        }

        [Fact]
        public void InfoWindowScreenshotSavesAnImageOfTheWindow()
        {
            string file = System.IO.Path.Combine(TestFolders.Root, "modulinfo.png");
            System.Drawing.Size size = System.Drawing.Size.Empty;
            var answered = new System.Collections.Generic.HashSet<Form>();
            Details("InfoShot", null, window =>
            {
                size = Field<Control>(window, "tableLayoutPanel1").Size;
                Field<ToolStripButton>(window, "btnScreenshot2").PerformClick();
            }, f => answered.Contains(f) || ScreenTests.SaveAs(f, file) && answered.Add(f));
            using (var image = System.Drawing.Image.FromFile(file))
                Assert.Equal(size, image.Size);
        }
    }
}
