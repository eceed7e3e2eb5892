using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using MEKM3;
using FenneRix;
using VelvaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// Shift models and holiday lists edited from the main window on a database of the SQL Server stand-in;
    /// the screens' own computations, driven from typed DataSet rows or stored parameters in memory.
    /// </summary>
    public class ScreenTests
    {
        [Fact]
        public void ScheduledStatisticCoversThePeriodBeforeTheTrigger()
        {
            // The parameters as the scheduler task stores them (frmShedulerTask reads them the same way).
            ShedulerStatistisParams months = ShedulerStatistics.GetParamsFromJson(
                "{\"ShedulerStatisticType\":1,\"Width\":640,\"Height\":480,\"IntervalType\":2,\"IntervalCount\":2," +
                "\"LanguageSuffix\":\"de\",\"ShortDatePattern\":\"dd.MM.yyyy\",\"ShortTimePattern\":\"HH:mm\"," +
                "\"Columns\":[{\"HeaderText\":\"Modul\",\"DataPropertyName\":\"Name\",\"VirtualDataPropertyName\":\"colName\"}]}");
            Assert.Equal(ShedulerStatisticIntervalTypes.Month, months.IntervalType);
            Assert.Equal("colName", months.Columns.Single().VirtualDataPropertyName);

            DateTime from, to;
            // Run on 5 March, one period back, two months: January and February.
            months.CalcFromTo(new DateTime(2024, 3, 5, 6, 0, 0), 1, out from, out to);
            Assert.Equal(new DateTime(2024, 1, 1), from);
            Assert.Equal(new DateTime(2024, 2, 29), to);

            // Weeks end on Sunday: run on Wednesday 16 Dec 2026, the previous week is Mon 7 - Sun 13.
            ShedulerStatistisParams week = ShedulerStatistics.GetParamsFromJson("{\"IntervalType\":1,\"IntervalCount\":1,\"LanguageSuffix\":\"de\"}");
            week.CalcFromTo(new DateTime(2026, 12, 16, 8, 30, 0), 1, out from, out to);
            Assert.Equal(new DateTime(2026, 12, 7), from);
            Assert.Equal(new DateTime(2026, 12, 13), to);

            // Days: three days up to the day before the trigger.
            ShedulerStatistisParams days = ShedulerStatistics.GetParamsFromJson("{\"IntervalType\":0,\"IntervalCount\":3,\"LanguageSuffix\":\"de\"}");
            days.CalcFromTo(new DateTime(2026, 12, 10, 23, 0, 0), 1, out from, out to);
            Assert.Equal(new DateTime(2026, 12, 7), from);
            Assert.Equal(new DateTime(2026, 12, 9), to);

            // Years: the running year and the one before; the caption names both years.
            ShedulerStatistisParams years = ShedulerStatistics.GetParamsFromJson("{\"IntervalType\":3,\"IntervalCount\":2,\"LanguageSuffix\":\"de\"}");
            years.CalcFromTo(new DateTime(2026, 6, 1), 0, out from, out to);
            Assert.Equal(new DateTime(2025, 1, 1), from);
            Assert.Equal(new DateTime(2026, 12, 31), to);
            Assert.Equal("2025 - 2026", years.FormatDate(from, to));
        }

        /// <summary>
        /// Answers the next file dialog with <paramref name="file"/>, as the user opens its folder ("Look in"), types it and clicks Save.
        /// Mono's dialog opens in the folder it was last closed in (~/.mono/mwf_config), or in the desktop folder where that is gone
        /// (the temporary folder of an earlier test class); while the folder it shows is missing (a new machine has no desktop folder), it takes no name.
        /// </summary>
        internal static bool SaveAs(Form f, string file)
        {
            if (!(f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) is FileDialog dialog))
                return false;
            Call(Field<ListView>(dialog, "mwfFileView"), "ChangeDirectory", null, System.IO.Path.GetDirectoryName(file));
            Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
            Button save = Field<Button>(dialog, "openSaveButton");
            f.BeginInvoke((Action)(() => save.PerformClick()));
            return true;
        }

        /// <summary>Shows a page of the profiles' property tabs as the user clicks its tab.</summary>
        internal static void ShowPage(ctrlMainProfilesProp prop, string page)
        {
            TabControl tabs = Field<TabControl>(prop, "ProfileTabs");
            tabs.SelectedTab = tabs.TabPages[page];
            MainWindowTests.Pump(500);
        }

        [Fact]
        public void ShiftModelAndHolidayListAreEditedSavedAndExported()
        {
            string export = System.IO.Path.Combine(TestFolders.Root, "feiertage.txt"), db;
            Guid model, list;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Shifts", out db);
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabProfilesTree");
                MainWindowTests.Pump(1000);
                ctrlMainTreeProfiles tree = main.MainWindow1.GetMainTreeProfile;
                var prop = Field<ctrlMainProfilesProp>(main.MainWindow1, "MainProfilesProp");

                // A new shift model (one shift): a second shift, and the first from 06:00 to 14:00 without Sunday.
                Call(tree, "btnNewShiftModelProfile_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                ShowPage(prop, "tabShiftModel");
                var settings = Field<ctrlShiftModelSettings>(prop, "ctrlShiftModelSettings1");
                model = settings.SelectedShiftModelRow.ID;
                Field<ComboBox>(settings, "icmbShiftCount").SelectedIndex = 1;
                // The first shift's start and holiday boxes lie in the page where its table places them.
                foreach (Control box in new[] { Field<Control>(settings, "lstStart1"), Field<Control>(settings, "tvcmbHolidays1") })
                    Assert.Equal(box.Parent.PointToScreen(box.Location), box.PointToScreen(System.Drawing.Point.Empty));
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(settings, "lstStart1").SelectedIndex = 24;
                Field<IxleRia.SolreLin.ctrlDropDownAutoSize>(settings, "lstEnd1").SelectedIndex = 56;
                Field<CheckBox>(settings, "chkSunday1").Checked = false;

                // A new holiday list: two holidays pasted into "add", then exported for all years.
                Call(tree, "btnNewHolidayListProfile_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                // The user clicks the new list in the tree.
                list = Mekm3Sql.Database.dsMekm3.HolidayList.Single().ID;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvProfiles");
                tv.SelectSingleNode(tv.Nodes.Find("X:" + list, true).Single(), true);
                MainWindowTests.Pump(1000);
                ShowPage(prop, "tabHolidayList");
                var holidays = Field<ctrlHolidayListSettings>(prop, "ctrlHolidayListSettings1");
                Assert.Equal(list, holidays.SelectedHolidayListRow.ID);
                var answered = new System.Collections.Generic.HashSet<Form>();
                dialogs.Answer = f =>
                {
                    if (!answered.Add(f))
                        return true;
                    if (!(f is frmHollidaysAdd add))
                        return false;
                    Field<ComboBox>(add, "cmbFormat").SelectedIndex = 0;
                    Field<TextBox>(add, "txtHolidays").Text = "01.01.2027 Neujahr\r\n25.12.2027 1. Weihnachtstag";
                    add.BeginInvoke((Action)(() => Field<Button>(add, "btnOK").PerformClick()));
                    return true;
                };
                Call(holidays, "btnAdd_Click", null, EventArgs.Empty);
                dialogs.Answer = f =>
                {
                    if (!answered.Add(f))
                        return true;
                    if (f is frmHolidaysExport ex)
                    {
                        Field<RadioButton>(ex, "optAll").Checked = true;
                        Field<RadioButton>(ex, "optDDMMYYYY").Checked = true;
                        Field<RadioButton>(ex, "optSemicolon").Checked = true;
                        ex.BeginInvoke((Action)(() => Field<Button>(ex, "btnOK").PerformClick()));
                        return true;
                    }
                    return SaveAs(f, export);
                };
                Call(holidays, "btnExport_Click", null, EventArgs.Empty);
                dialogs.Answer = null;
                Assert.Equal(new[] { "01.01.2027;Neujahr", "25.12.2027;1. Weihnachtstag" }, System.IO.File.ReadAllLines(export));
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
            // Read back from the database.
            Assert.Equal(2, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Shift WHERE ShiftModelID = '" + model + "'")));
            Assert.Equal("24 56 0", SqlStandIn.Scalar(db, "SELECT CAST(StartTimeQ AS varchar) + ' ' + CAST(EndTimeQ AS varchar) + ' ' + CAST(Sunday AS varchar) FROM Shift WHERE ShiftModelID = '" + model + "' AND ID = '" + MekmGuids.GuidShiftNr1 + "'"));
            // The added second shift keeps its whole day, 00:00 to 24:00.
            Assert.Equal("0 96", SqlStandIn.Scalar(db, "SELECT CAST(StartTimeQ AS varchar) + ' ' + CAST(EndTimeQ AS varchar) FROM Shift WHERE ShiftModelID = '" + model + "' AND ID = '" + MekmGuids.GuidShiftNr2 + "'"));
            Assert.Equal(2, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Holidays WHERE HolidayListID = '" + list + "'")));
        }

        [Fact]
        public void HolidayImportOfAnICalFileThatEndsInsideAnEventKeepsTheEventsBefore()
        {
            string ics = System.IO.Path.Combine(TestFolders.Root, "feiertage_offen.ics");
            System.IO.File.WriteAllLines(ics, new[] { "BEGIN:VCALENDAR", "BEGIN:VEVENT", "DTSTART;VALUE=DATE:20271225", "DTEND;VALUE=DATE:20271227",
                "SUMMARY:Weihnachten", "END:VEVENT", "BEGIN:VEVENT", "DTSTART;VALUE=DATE:20271231", "SUMMARY:Silvester" });
            using (new DialogGuard())
            using (var add = new frmHollidaysAdd())
            {
                Field<ComboBox>(add, "cmbFormat").SelectedIndex = 0;
                // As "Import" does once the file is chosen.
                SetField(add, "ImportFilename", ics);
                Call(add, "Import");
                Assert.Equal(new[] { "25.12.2027 Weihnachten", "26.12.2027 Weihnachten" },
                    Field<TextBox>(add, "txtHolidays").Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public void ShiftModelsViewOpenedFirstShowsThePageOfTheNodeSelectedInItsOwnTree()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ShiftsView", out string db);
                // The user clicks the sidebar's "Schichtmodelle" before any other profile view.
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabShiftsTree");
                MainWindowTests.Pump(1500);
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                var tree = Field<ctrlMainTreeShifts>(main.MainWindow1, "MainTreeShifts");
                var prop = Field<ctrlMainShiftsProp>(main.MainWindow1, "MainShiftsProp");
                var tabs = Field<TabControl>(prop, "ShiftTabs");
                var heading = Field<Label>(main.MainWindow1, "lblActualSelectionName");

                // Its context menu adds a holiday list and a shift model; each shows its own page.
                Call(tree, "btnNewHolidayList_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal("tabHolidayList", tabs.SelectedTab.Name);
                Call(tree, "btnNewShiftModel_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal("tabShiftModel", tabs.SelectedTab.Name);
                var list = Mekm3Sql.Database.dsMekm3.HolidayList.Select(r => new { r.ID, r.Name }).Single();
                var model = Mekm3Sql.Database.dsMekm3.ShiftModels.Select(r => new { r.ID, r.Name }).Single();

                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvShiftModels");
                tv.SelectSingleNode(tv.Nodes.Find("H:" + list.ID, true).Single(), true);
                MainWindowTests.Pump(1000);
                Assert.Equal("tabHolidayList", tabs.SelectedTab.Name);
                Assert.Equal(list.Name, Field<TextBox>(Field<ctrlHolidayListProperties>(prop, "HolidayListProperties"), "txtName").Text);
                Assert.Equal(list.Name, heading.Text);

                tv.SelectSingleNode(tv.Nodes.Find("X:" + model.ID, true).Single(), true);
                MainWindowTests.Pump(1000);
                Assert.Equal("tabShiftModel", tabs.SelectedTab.Name);
                var properties = Field<ctrlShiftModelProperties>(prop, "ShiftModelProperties");
                Assert.Equal(model.Name, Field<TextBox>(properties, "txtName").Text);
                Assert.Equal(model.Name, heading.Text);
                // Its shift rows show below its name: the first shift's start box lies inside the settings.
                var settings = Field<ctrlShiftModelSettings>(prop, "ShiftModelSettings");
                var start = Field<Control>(settings, "lstStart1");
                Assert.True(settings.RectangleToScreen(settings.ClientRectangle).Contains(start.RectangleToScreen(start.ClientRectangle)));
                // A name typed there renames the selected model, in the tree too.
                Field<TextBox>(properties, "txtName").Text = "Frühdienst";
                Call(properties, "txtName_EditEnd", null, new System.ComponentModel.CancelEventArgs());
                MainWindowTests.Pump(500);
                Assert.Equal("Frühdienst", tv.SelNode.Text);
                // Its "Änderungsprotokoll" lists the model's own steps, its creation and its renaming (not the holiday list's).
                tabs.SelectedTab = tabs.TabPages["tabTraceLog"];
                MainWindowTests.Pump(1000);
                var steps = Field<DataGridView>(Field<ctrlTraceLog>(prop, "TraceLog"), "dgvTraceSteps").Rows.Cast<DataGridViewRow>();
                Assert.Equal(new[] { RENVATIX.LannezoDi.History_ChangeData, RENVATIX.LannezoDi.History_AddRow }.OrderBy(v => v), steps.Select(r => r.Cells["Action"].FormattedValue).OrderBy(v => v));
                Assert.Empty(dialogs.Closed.Where(d => d.StartsWith("frmErrorBox")));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
                Assert.Equal("Frühdienst", SqlStandIn.Scalar(db, "SELECT Name FROM ShiftModels WHERE ID = '" + model.ID + "'"));
            }
        }

        /// <summary>
        /// A shift model of two shifts whose module has shift statistics, lowered to one shift on its page and the
        /// removal of the surplus shift declined: both shifts and the statistics stay.
        /// </summary>
        [Fact]
        public void ShiftCountLoweredAndRemovalDeclinedKeepsTheShiftStatistics()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ShiftDecline", out string db);
                ctrlMainTreeModules modules = main.MainWindow1.MainTreeModule;
                Call(modules, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Guid modul = modules.SelectedModulRow.ModulID;
                Field<TabControl>(main.MainWindow1, "tabTrees").SelectedTab = Field<TabPage>(main.MainWindow1, "tabShiftsTree");
                MainWindowTests.Pump(1500);
                Call(Field<ctrlMainTreeShifts>(main.MainWindow1, "MainTreeShifts"), "btnNewShiftModel_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                var properties = Field<ctrlShiftModelProperties>(Field<ctrlMainShiftsProp>(main.MainWindow1, "MainShiftsProp"), "ShiftModelProperties");
                Guid model = properties.SelectedShiftModelRow.ID;
                modules.SelectedModulRows.ShiftModel = model;
                ComboBox count = Field<ComboBox>(properties, "icmbShiftCount");
                count.SelectedIndex = 1;
                MainWindowTests.Pump(500);

                // A day of the module's log, counted by the statistic worker.
                DateTime day = new DateTime(2026, 3, 2);
                StatisticScreenTests.Insert(db, "DxLog", "ModulID", modul, "MemPos", 1, "LogNr", 1L, "LogTime", day.AddHours(6).ToUniversalTime(), "LogAction", (short)LogActions.PowerOn, "Consistent", true);
                StatisticScreenTests.Insert(db, "DxLog", "ModulID", modul, "MemPos", 2, "LogNr", 2L, "LogTime", day.AddHours(10).ToUniversalTime(), "LogAction", (short)LogActions.PowerOff, "Consistent", true);
                using (var con = new System.Data.SqlClient.SqlConnection(SqlStandIn.ConnectionString(db)))
                using (var stat = new ValsaRa.TaldaTia(con))
                    foreach (ValsaRa.DataSetDstat.ModulesRow m in stat.GetModulesWithNewData())
                        new ValsaRa.TaldaTiaModul(stat, m, null).Run();
                Func<object> shiftRows = () => SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM StatLog24 WHERE ShiftNr > 0");
                object counted = shiftRows();
                Assert.NotEqual(0, Convert.ToInt32(counted));

                // One shift: the statistics question would be answered Yes, the removal question is closed without Yes.
                dialogs.Answer = f => f is frmQuestionBox && (f.DialogResult = DialogResult.Yes) == DialogResult.Yes;
                count.SelectedIndex = 0;
                MainWindowTests.Pump(500);
                dialogs.Answer = null;
                Assert.Equal(1, count.SelectedIndex);
                Assert.Equal(2, Mekm3Sql.Database.dsMekm3.Shift.Count(r => r.ShiftModelID == model));
                Assert.Equal(counted, shiftRows());
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }

        [Fact]
        public void DrivingRightsOfGroupsResolveToModuleUserPairs()
        {
            Guid mg1 = Guid.NewGuid(), mg1a = Guid.NewGuid(), mg2 = Guid.NewGuid(), ug1 = Guid.NewGuid(), ug1a = Guid.NewGuid();
            Guid m1 = Guid.NewGuid(), m2 = Guid.NewGuid(), m3 = Guid.NewGuid(), mGone = Guid.NewGuid();
            Guid u1 = Guid.NewGuid(), u2 = Guid.NewGuid(), b1 = Guid.NewGuid();
            var ds = new DataSetMekm3();
            ds.ModulGroups.AddModulGroupsRow(mg1, Guid.Empty, "Halle", "", Guid.Empty, new byte[8], false, Guid.Empty);
            ds.ModulGroups.AddModulGroupsRow(mg1a, Guid.Empty, "Halle Süd", "", mg1, new byte[8], false, Guid.Empty);
            ds.ModulGroups.AddModulGroupsRow(mg2, Guid.Empty, "Hof", "", Guid.Empty, new byte[8], false, Guid.Empty);
            ds.UserGroups.AddUserGroupsRow(ug1, Guid.Empty, "Fahrer", "", Guid.Empty, new byte[8], false, false, true, Guid.Empty, false);
            ds.UserGroups.AddUserGroupsRow(ug1a, Guid.Empty, "Nachtfahrer", "", ug1, new byte[8], false, true, true, Guid.Empty, false);
            ds.ModulLinks.AddModulLinksRow(Guid.NewGuid(), m1, mg1, false, DateTime.MinValue, new byte[8], Guid.Empty);
            ds.ModulLinks.AddModulLinksRow(Guid.NewGuid(), m2, mg1a, false, DateTime.MinValue, new byte[8], Guid.Empty);
            ds.ModulLinks.AddModulLinksRow(Guid.NewGuid(), m3, mg2, false, DateTime.MinValue, new byte[8], Guid.Empty);
            ds.ModulLinks.AddModulLinksRow(Guid.NewGuid(), mGone, mg1a, true, DateTime.Now, new byte[8], Guid.Empty);
            ds.UserLinks.AddUserLinksRow(Guid.NewGuid(), u1, ug1, false, DateTime.MinValue, new byte[8], Guid.Empty, false, true, false);
            ds.UserLinks.AddUserLinksRow(Guid.NewGuid(), u2, ug1a, false, DateTime.MinValue, new byte[8], Guid.Empty, false, true, false);
            ds.UserLinks.AddUserLinksRow(Guid.NewGuid(), b1, ug1a, false, DateTime.MinValue, new byte[8], Guid.Empty, true, false, false);
            // Drivers of the hall (with its sub-group) for users only; the south hall also for batteries.
            ds.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow(mg1, ug1, new byte[8], true, false);
            ds.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow(mg1a, ug1a, new byte[8], true, true);
            var removed = ds.nmModulgroupUsergroup.AddnmModulgroupUsergroupRow(mg2, ug1, new byte[8], true, true);
            ds.AcceptChanges();
            removed.Delete();

            int steps = 0;
            var pairs = frmDbConfigDrivingRightType_CalcNmGroupResolve.ResolveGroupRights(ds, () => { steps++; return false; });
            Assert.Equal(3, steps);
            var expected = new[]
            {
                new KeyValuePair<Guid, Guid>(m1, u1), new KeyValuePair<Guid, Guid>(m1, u2),
                new KeyValuePair<Guid, Guid>(m2, u1), new KeyValuePair<Guid, Guid>(m2, u2),
                new KeyValuePair<Guid, Guid>(m2, b1),
            };
            Assert.Equal(expected.OrderBy(p => p.Key).ThenBy(p => p.Value), pairs.OrderBy(p => p.Key).ThenBy(p => p.Value));

            // The progress window's abort stops the work without a result.
            Assert.Null(frmDbConfigDrivingRightType_CalcNmGroupResolve.ResolveGroupRights(ds, () => true));
        }

        [Fact]
        public void SmsActionEditorKeepsOnlyTheOptionsOfTheEventAndGivesTheDeviceEventNumber()
        {
            var ds = new DataSetMekm3();
            var row = ds.SmsActions.AddSmsActionsRow(Guid.NewGuid(), "Kanal 4", new byte[8], Guid.Empty, (short)SmsActionTypes.SmsChannel4, 5, false, false, true,
                new DateTime(2000, 1, 1, 6, 0, 0), new DateTime(2000, 1, 1, 22, 0, 0), "", "", "", false, 0);

            // As the profile's SMS action list opens the editor for a row.
            using (var dialog = new frmProfileSmsActionEdit(null, null, Guid.Empty, row.EventNumber, row.FallingEdge, row.Delay, row.CombinedWithSms6, row.Latched, row.StartTime, row.EndTime))
            {
                dialog.icmbAction.SelectedValue = row.EventNumber;
                Assert.True(dialog.FallingEdge);
                Assert.Equal(5, dialog.Delay);
                Assert.Equal(new DateTime(2000, 1, 1, 22, 0, 0), dialog.ToTime);
                Assert.True(Field<Button>(dialog, "btnOK").Enabled);
                Assert.Equal(47, GlobalSmsActionTypes.GetSmsActionEventNumber(row)); // channel 4, delayed, falling edge

                // A crash event has neither edge nor delay: the set values no longer count.
                dialog.icmbAction.SelectedValue = (short)SmsActionTypes.CrashActive;
                Assert.False(dialog.FallingEdge);
                Assert.Equal(0, dialog.Delay);
                row.EventNumber = (short)dialog.icmbAction.SelectedValue;
                row.FallingEdge = dialog.FallingEdge;
                row.Delay = dialog.Delay;
                Assert.Equal(3, GlobalSmsActionTypes.GetSmsActionEventNumber(row));
            }

            // Latched channel 1 without delay, and a crash with a delay the device cannot do.
            row.EventNumber = (short)SmsActionTypes.SmsChannel1;
            row.Latched = true;
            Assert.Equal(58, GlobalSmsActionTypes.GetSmsActionEventNumber(row));
            row.FallingEdge = true;
            Assert.Equal(-1, GlobalSmsActionTypes.GetSmsActionEventNumber(row));
            row.EventNumber = (short)SmsActionTypes.CrashPassive;
            row.FallingEdge = false;
            row.Latched = false;
            row.Delay = 10;
            Assert.Equal(-1, GlobalSmsActionTypes.GetSmsActionEventNumber(row));

            // The device's number read back.
            SmsActionTypes type; bool falling, sms6, latched; int delay;
            GlobalSmsActionTypes.GetSmsActionConfigFromEventNr(47, out type, out falling, out delay, out sms6, out latched);
            Assert.Equal(SmsActionTypes.SmsChannel4, type);
            Assert.True(falling);
            Assert.Equal(5, delay);
            Assert.False(sms6);
            Assert.False(latched);
        }

        [Fact]
        public void AlarmProfileTreeOrdersProfilesByAlarmKindThenName()
        {
            Guid plant = Guid.NewGuid(), uvvGroup = Guid.NewGuid();
            Guid btrZ = Guid.NewGuid(), btrM = Guid.NewGuid(), uvvA = Guid.NewGuid(), inGroup = Guid.NewGuid(), inPlant = Guid.NewGuid();
            var ds = new RenveTix.DataSetProfiles();
            // The group comes before its scope: it is moved under the scope afterwards.
            ds.UI_AlarmProfileGroups.AddUI_AlarmProfileGroupsRow(uvvGroup, "Prüfungen", Guid.Empty, plant, plant, false);
            ds.UI_AlarmProfileGroups.AddUI_AlarmProfileGroupsRow(plant, "Werk", Guid.Empty, Guid.Empty, Guid.Empty, true);
            ds.UI_AlarmProfiles.AddUI_AlarmProfilesRow(uvvA, "A Prüfung", Guid.Empty, 3, Guid.Empty, Guid.Empty);
            ds.UI_AlarmProfiles.AddUI_AlarmProfilesRow(btrZ, "Z Wartung", Guid.Empty, 1, Guid.Empty, Guid.Empty);
            ds.UI_AlarmProfiles.AddUI_AlarmProfilesRow(btrM, "M Wartung", Guid.Empty, 1, Guid.Empty, Guid.Empty);
            ds.UI_AlarmProfiles.AddUI_AlarmProfilesRow(inGroup, "Jährlich", Guid.Empty, 3, uvvGroup, Guid.Empty);
            ds.UI_AlarmProfiles.AddUI_AlarmProfilesRow(inPlant, "Halbjährlich", Guid.Empty, 3, plant, Guid.Empty);

            using (var tree = new RenveTix.AlarmProfileTreeView())
            {
                // What LoadTreeView does with the two tables it reads.
                int count = (int)typeof(RenveTix.AlarmProfileTreeView).GetMethod("LoadAlarmProfiles", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { ds.UI_AlarmProfileGroups, ds.UI_AlarmProfiles });
                tree.tv.Sort();
                Assert.Equal(5, count);

                var root = tree.tv.Nodes[0];
                // Scope first, then the operating-hours profiles (kind 1) by name, then the inspection profile (kind 3).
                Assert.Equal(new[] { "R:" + plant, "X:" + btrM, "X:" + btrZ, "X:" + uvvA }, root.Nodes.Cast<TreeNode>().Select(n => n.Name));
                var plantNode = root.Nodes[0];
                Assert.Equal(new[] { "G:" + uvvGroup, "X:" + inPlant }, plantNode.Nodes.Cast<TreeNode>().Select(n => n.Name));
                // A profile in a group belongs to the group's scope.
                Assert.Equal(plant, ((RenveTix.TreeNodeEx)plantNode.Nodes[0].Nodes[0].Tag).Scope);

                // Selecting the scope selects the profiles below it.
                tree.SelectNodes(new[] { "R:" + plant });
                Assert.Equal(new[] { inGroup, inPlant }.OrderBy(g => g), tree.GetSelectedProfiles().OrderBy(g => g));
                Assert.False(tree.IsAllProfilesSelected());
            }
        }

        [Fact]
        public void ShiftTreeSortsShiftModelsAndHolidayListsUnderTheirScopes()
        {
            Guid plant = Guid.NewGuid(), hall = Guid.NewGuid();
            Guid early = Guid.NewGuid(), late = Guid.NewGuid(), night = Guid.NewGuid(), holidays = Guid.NewGuid();
            var ds = new DataSetShift();
            // The sub-scope comes before its parent: the tree moves it under the parent afterwards.
            ds.Scopes.AddScopesRow(hall, "Halle 2", Guid.Empty, plant, plant);
            ds.Scopes.AddScopesRow(plant, "Werk", Guid.Empty, Guid.Empty, Guid.Empty);
            ds.ShiftModels.AddShiftModelsRow(late, "Spätschicht", Guid.Empty, Guid.Empty, hall, true);
            ds.ShiftModels.AddShiftModelsRow(early, "Frühschicht", Guid.Empty, Guid.Empty, hall, true);
            ds.ShiftModels.AddShiftModelsRow(night, "Nachtschicht", Guid.Empty, Guid.Empty, Guid.Empty, true);
            ds.HolidayList.AddHolidayListRow(holidays, "Feiertage", Guid.Empty, Guid.Empty, plant, true);

            using (var tree = new ShiftTreeView())
            {
                // What LoadTreeView does after reading the three tables.
                int count = (int)typeof(ShiftTreeView).GetMethod("LoadItems", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { ds.Scopes, ds.ShiftModels, ds.HolidayList });
                Assert.Equal(4, count);

                // Selecting the hall selects its two shift models, not the others.
                tree.SelectNodes(new[] { "R:" + hall });
                Assert.Equal(new[] { early, late }.OrderBy(g => g), tree.GetSelectedElements().OrderBy(g => g));
                Assert.False(tree.IsAllElementsSelected());
                Assert.Equal(new[] { "R:" + hall }, tree.GetSelectedIDs());

                // The plant holds the hall (scopes first) and then its holiday list; the hall its models by name.
                var tv = (System.Windows.Forms.TreeView)typeof(ShiftTreeView).GetField("tvItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                var root = tv.Nodes[0];
                Assert.Equal(new[] { "R:" + plant, "X:" + night }, root.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Name));
                var plantNode = root.Nodes[0];
                Assert.Equal(new[] { "R:" + hall, "H:" + holidays }, plantNode.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Name));
                Assert.Equal(new[] { "Frühschicht", "Spätschicht" }, plantNode.Nodes[0].Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));

                // The whole tree selects every shift model and holiday list.
                tree.SelectRootNode();
                Assert.True(tree.IsAllElementsSelected());
                Assert.Equal(4, tree.GetSelectedCount());
            }
        }

        [Fact]
        public void ProfileTreeLoadedAgainWithAnAllowedProfileSelectedStillGreysTheScopeWithoutRights()
        {
            Guid plant = Guid.NewGuid(), hall = Guid.NewGuid(), profile = Guid.NewGuid(), right = Guid.NewGuid(), userID = Guid.NewGuid();
            using (Form owner = new Form())
            using (Mekm3Sql db = new Mekm3Sql(owner, SqlStandIn.ConnectionString(SqlStandIn.NewDatabase("TreeRights"))))
            {
                // The hall lies in the plant; the software user may view profiles in the hall only.
                db.Dg.AddScope(plant, Guid.Empty, "Werk", Guid.Empty);
                db.Dg.AddScope(hall, plant, "Halle", Guid.Empty);
                db.Dg.AddScopeRight(right, "Halle");
                db.Dg.UpdateScopeRight(right, "ProfilesView", "1");
                db.Dg.AddNmScope(userID, right, hall);
                ValsaRa.SoftwareUser user = ValsaRa.SoftwareUser.GetSoftwareUser(db.Dg, "Meier", "", null, userID, Guid.Empty, true);
                var ds = new RenveTix.DataSetProfiles();
                ds.Groups.AddGroupsRow(plant, "Werk", Guid.Empty, Guid.Empty, Guid.Empty, true);
                ds.Groups.AddGroupsRow(hall, "Halle", Guid.Empty, plant, plant, true);
                ds.Elements.AddElementsRow(Guid.Empty, profile, Guid.Empty, Guid.Empty, Guid.Empty, "Profil", Guid.Empty, hall, hall, true);
                try
                {
                    using (var tree = new RenveTix.UniversalTreeView { UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.Profile })
                    {
                        tree.LoadTreeView("tvProfiles", null, db.Icons, ds.Groups, ds.Elements, user);
                        Assert.Equal(System.Drawing.SystemColors.GrayText, tree.tv.Nodes.Find("R:" + plant, true).Single().ForeColor);
                        // The hall's profile selected, the tree is loaded again: the plant stays without rights.
                        tree.SelectNodes(new[] { "X:" + profile });
                        tree.LoadTreeView("tvProfiles", null, db.Icons, ds.Groups, ds.Elements, user);
                        Assert.Equal(System.Drawing.SystemColors.GrayText, tree.tv.Nodes.Find("R:" + plant, true).Single().ForeColor);
                        Assert.NotEqual(System.Drawing.SystemColors.GrayText, tree.tv.Nodes.Find("R:" + hall, true).Single().ForeColor);
                    }
                }
                finally
                {
                    ValsaRa.SoftwareUser.ClearActualSoftwareUser();
                }
            }
        }

        [Fact]
        public void ModuleLockedByAnotherProgramIsNotDeletedAndKeepsItsDocuments()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModLocked", out string db);
                ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                // A new module in the root, with a document.
                tv.SelectSingleNode(tv.Nodes[0], true);
                Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(500);
                TreeNode node = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Name.StartsWith("L:"));
                Guid modul = ((MEKM3.TreeNodeEx)node.Tag).Guid;
                Mekm3Sql.Database.Doc.AddDocument(TreeTypes.ModulesTree, modul, "Plan.txt", "txt", "Plan", new byte[] { 1 }, 1, 1, Guid.Empty);
                // A driver holds the module's lock while it runs an order on it.
                Assert.True(Mekm3Sql.Database.Da.LockModul(modul));

                // "Modul komplett löschen": the module stays, told as locked, and so does its document.
                tv.SelectSingleNode(node, true);
                Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty);
                dialogs.Answer = ModuleTreeTests.Answers(f => f is frmModulesDelete);
                Call(tree, "mnuDeleteWholeModul_Click", null, EventArgs.Empty);
                MainWindowTests.Pump(1000);
                Assert.Equal(0, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM Modules WHERE Deleted = 1 AND ModulID = '" + modul + "'")));
                Assert.Single(dialogs.Closed, c => c.StartsWith("MessageBoxForm"));
                Assert.Equal(1, Mekm3Sql.Database.Doc.CountDocuments(modul, TreeTypes.ModulesTree));
                main.Close();
                MainWindowTests.Pump(1000);
                main.Dispose();
            }
        }
    }
}
