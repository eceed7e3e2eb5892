using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MEKM3;
using MEKMStatistic;
using MekmTranslator;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The statistics: the online statistics' period tool bar, the statistic engine and the
    /// overview, the statistic program (MekmStatistic) and the scheduler on databases of the SQL
    /// Server stand-in, the trace log of the scheduler's tasks. The charts need a licence: where it
    /// refuses them, the data behind them is checked.
    /// </summary>
    public class StatisticScreenTests
    {
        [Fact]
        public void StatisticToolBarStepsWholePeriodsWithinTheData()
        {
            Assert.NotNull(TestFolders.Root);
            using (var bar = new ctrlOnlineStatisticToolBar())
            {
                // The statistic gives its first and last data (UTC), as the pages do from their tables.
                bar.GetMinDate += (s, e) => e.MinMaxDate = new DateTime(2026, 1, 12, 12, 0, 0, DateTimeKind.Utc);
                bar.GetMaxDate += (s, e) => e.MinMaxDate = new DateTime(2026, 3, 18, 12, 0, 0, DateTimeKind.Utc);
                bar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
                var time = Field<ctrlOnlineStatisticToolBarHistTimeDropDown>(bar, "toolCmbHistTime");
                var prev = Field<ToolStripButton>(bar, "toolBtnPrev");
                var next = Field<ToolStripButton>(bar, "toolBtnNext");

                // One month: the month of the last data; back to the month of the first data, no further.
                time.SelectedValue = TimeTypes.OneMonth;
                Assert.Equal(new[] { new DateTime(2026, 3, 1), new DateTime(2026, 4, 1) }, Range(bar));
                Assert.False(next.Enabled);
                prev.PerformClick();
                prev.PerformClick();
                Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 2, 1) }, Range(bar));
                Assert.False(prev.Enabled);
                Assert.True(next.Enabled);
                // A week runs Monday to Monday: the one that holds the last day before the end.
                time.SelectedValue = TimeTypes.OneWeek;
                Assert.Equal(new[] { new DateTime(2026, 1, 26), new DateTime(2026, 2, 2) }, Range(bar));

                // x days: the count typed in is kept and given to the scheduler with the period.
                time.SelectedValue = TimeTypes.XDays;
                var num = Field<IxleRia.SolreLin.RwToolStripNumericUpDown>(bar, "toolHistNum");
                num.Value = 10;
                typeof(ctrlOnlineStatisticToolBar).GetMethod("toolHistNum_EditEnd", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(bar, new object[] { num, new System.ComponentModel.CancelEventArgs() });
                Assert.Equal(new[] { new DateTime(2026, 1, 23), new DateTime(2026, 2, 2) }, Range(bar));
                Assert.Equal(10, MekmUserSettings.UserSettings.StatRangeNum_Days);
                Assert.True(Field<ToolStripButton>(bar, "btnAddToSheduler").Enabled);
                Assert.Equal(FenneRix.ShedulerStatisticIntervalTypes.Day, bar.IntervalType);
                Assert.Equal(10, bar.IntervalCount);
                Field<ToolStripButton>(bar, "toolBtnLast").PerformClick();
                Assert.Equal(new[] { new DateTime(2026, 3, 9), new DateTime(2026, 3, 19) }, Range(bar));

                // A click into the chart zooms in: from days to the day, from a year to the month.
                bar.ZoomInDate(new DateTime(2026, 3, 12, 15, 0, 0));
                Assert.Equal(TimeTypes.OneDay, time.SelectedValue);
                Assert.Equal(new[] { new DateTime(2026, 3, 12), new DateTime(2026, 3, 13) }, Range(bar));
                time.SelectedValue = TimeTypes.OneYear;
                Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2027, 1, 1) }, Range(bar));
                bar.ZoomInDate(new DateTime(2026, 2, 14));
                Assert.Equal(TimeTypes.OneMonth, time.SelectedValue);
                Assert.Equal(new[] { new DateTime(2026, 2, 1), new DateTime(2026, 3, 1) }, Range(bar));
            }
        }

        private static DateTime[] Range(ctrlOnlineStatisticToolBar bar)
        {
            return new[] { bar.RangeFrom.ToLocalTime(), bar.RangeTo.ToLocalTime() };
        }

        [Fact]
        public void StatisticToolBarSelectsTheShiftsOfTheShiftModel()
        {
            Assert.NotNull(TestFolders.Root);
            var ds = new DataSetMekm3();
            Guid model = Guid.NewGuid();
            foreach (var shift in new[] { new { Nr = 1, Name = "Früh", From = 24 }, new { Nr = 2, Name = "Spät", From = 56 }, new { Nr = 3, Name = "Nacht", From = 88 } })
                ds.Shift.AddShiftRow(model, (byte)shift.Nr, (short)shift.From, (short)((shift.From + 32) % 96), true, true, true, true, true, false, false, Guid.Empty, new byte[8], Guid.NewGuid(), shift.Name, 30, Guid.Empty);
            DataSetMekm3.ShiftRow[] rows = ds.Shift.OrderBy(r => r.Nr).ToArray();
            using (var bar = new ctrlOnlineStatisticToolBar())
            {
                int changed = 0;
                bar.SelectedShiftChanged += (s, e) => changed++;
                // Several shifts at once, all chosen at first.
                bar.ToolItemSetShiftNrs(rows, true, true);
                Assert.Equal(7, bar.ToolItemShiftSelectedFlags);
                Assert.Equal("Früh+Spät+Nacht", bar.GetToolItemShiftSelectedFlagsNames(rows));
                Field<ToolStripButton>(bar, "btnSelectShift2").PerformClick();
                Assert.Equal(5, bar.ToolItemShiftSelectedFlags);
                Assert.Equal("Früh+Nacht", bar.GetToolItemShiftSelectedFlagsNames(rows));
                Assert.Equal(new[] { 2, 1, 3 }, new[] { bar.SelectedShiftCount, bar.FistSelectedShift, bar.LastSelectedShift });
                // Taking off the last shift leaves the whole day.
                Field<ToolStripButton>(bar, "btnSelectShift1").PerformClick();
                Field<ToolStripButton>(bar, "btnSelectShift3").PerformClick();
                Assert.True(bar.ToolItemShift24Selected);
                Assert.Equal(3, changed);

                // One shift at a time: a shift the next model does not have falls back to the whole day.
                bar.ToolItemSetShiftNrs(rows);
                Field<ToolStripButton>(bar, "btnShift3").PerformClick();
                Assert.Equal(3, bar.ToolItemSelectedShift);
                bar.ToolItemSetShiftNrs(rows.Take(2).ToArray());
                Assert.Equal(0, bar.ToolItemSelectedShift);
            }
        }

        [Fact]
        public void StatisticToolBarShowsTheButtonsOfTheChosenPeriodAndShiftMode()
        {
            Assert.NotNull(TestFolders.Root);
            var ds = new DataSetMekm3();
            Guid model = Guid.NewGuid();
            for (int nr = 1; nr <= 4; nr++)
                ds.Shift.AddShiftRow(model, (byte)nr, (short)(nr * 24 - 24), (short)(nr * 24 % 96), true, true, true, true, true, false, false, Guid.Empty, new byte[8], Guid.NewGuid(), "Schicht " + nr, 30, Guid.Empty);
            DataSetMekm3.ShiftRow[] rows = ds.Shift.OrderBy(r => r.Nr).ToArray();
            using (var bar = new ctrlOnlineStatisticToolBar())
            {
                bar.GetMinDate += (s, e) => e.MinMaxDate = new DateTime(2020, 1, 12, 12, 0, 0, DateTimeKind.Utc);
                bar.GetMaxDate += (s, e) => e.MinMaxDate = new DateTime(2026, 3, 18, 12, 0, 0, DateTimeKind.Utc);
                bar.TimeTypeMode = ctrlOnlineStatisticToolBarHistTimeDropDown.TimeTypeModes._Regular;
                // "x years" steps like every period before "from - to": a page's Activate keeps its step buttons.
                Field<ctrlOnlineStatisticToolBarHistTimeDropDown>(bar, "toolCmbHistTime").SelectedValue = TimeTypes.XYears;
                bar.ToolItemSelectRangeVisible = true;
                Assert.True(Field<ToolStripButton>(bar, "toolBtnPrev").Available);

                // Four shifts: several at once shows only the toggle buttons, one at a time only the single choices.
                string[] single = { "btnShift1", "btnShift2", "btnShift3", "btnShift4" };
                bar.ToolItemSetShiftNrs(rows, true, true);
                Assert.Equal(new[] { false, false, false, false, true }, single.Concat(new[] { "btnSelectShift4" }).Select(b => Field<ToolStripButton>(bar, b).Available));
                bar.ToolItemSetShiftNrs(rows);
                Assert.Equal(new[] { true, true, true, true, false }, single.Concat(new[] { "btnSelectShift4" }).Select(b => Field<ToolStripButton>(bar, b).Available));
            }
        }

        [Fact]
        public void StatisticEngineCountsTheLogAndTheOverviewReadsItBehindItsChart()
        {
            string db = SqlStandIn.NewDatabase("Stat");
            Guid modul = Guid.NewGuid(), user = Guid.NewGuid();
            Insert(db, "Modules", "ModulID", modul, "Name", "Stapler 1");
            Insert(db, "Users", "UserID", user, "Lastname", "Berg");
            // One day (local time): power 6:00 to 10:00, logged in 6:15 to 9:15, 2 h of it used.
            DateTime day = new DateTime(2026, 3, 2);
            Log(db, modul, 1, day.AddHours(6), LogActions.PowerOn);
            Log(db, modul, 2, day.AddHours(6.25), LogActions.LogOn, user);
            Log(db, modul, 3, day.AddHours(9.25), LogActions.LogOff, user, durationEff: 7200);
            Log(db, modul, 4, day.AddHours(10), LogActions.PowerOff);
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(db)))
            using (var stat = new TaldaTia(con))
            {
                // As the statistic worker runs it: each module, until no new entries are left.
                for (int run = 0; run < 2; run++)
                    foreach (DataSetDstat.ModulesRow m in stat.GetModulesWithNewData())
                        Assert.False(new TaldaTiaModul(stat, m, null).Run());
            }
            Assert.Equal("14400 10800 7200 1 1", SqlStandIn.Scalar(db, "SELECT CONCAT(PowerTime, ' ', LoginTime, ' ', UsedTime, ' ', PowerCount, ' ', LoginCount) FROM StatLog24 WHERE ShiftNr = 0"));
            Assert.Equal("10800 7200", SqlStandIn.Scalar(db, "SELECT CONCAT(LoginTime, ' ', UsedTime) FROM StatLogUser24"));
            Assert.Equal(4L, Convert.ToInt64(SqlStandIn.Scalar(db, "SELECT LogNr FROM StatLogLast")));

            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            {
                var database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db));
                using (var bar = new ctrlOnlineStatisticToolBar())
                using (var overview = new ctrlOnlineModulStatisticUebersicht { StatToolBar = bar })
                {
                    // The chart has no licence: the overview is refused with the program's message.
                    overview.Activate(database, null);
                    Assert.Equal(new[] { "frmErrorBox: " + CommonTranslations.InitError }, dialogs.Closed);
                }
                // The data behind it, read as the overview reads it: the quarter hours of the selected modules.
                Guid session = Guid.NewGuid();
                database.Dx.taDxNmSessionInt.Insert(session, database.GetModulNr(modul));
                var quarters = new DataSetDstatView.StatLog15Overview24DataTable();
                int first = (int)((day.AddHours(6).ToUniversalTime() - Globals.NullDate).Ticks / TimeSpan.TicksPerMinute / 15);
                database.DstatView.taStatLog15Overview24.Fill(quarters, session, first - 4, first + 20);
                Assert.Equal(16 * 900L, quarters.Sum(q => (long)q.PowerTime));
                Assert.Equal(12 * 900L, quarters.Sum(q => (long)q.LoginTime));
                // A day row counts from the local day's start (in UTC).
                DateTime first24 = day.ToUniversalTime().Date;
                Assert.Equal(first24, database.DstatView.GetFirstDate(session));
                // The module comparison's data: the module's times over the day.
                var compare = new DataSetDstatView.StatLog24ModulCompareDataTable();
                int date = (int)(first24 - Globals.NullDate).TotalDays;
                database.DstatView.taStatLog24ModulCompare.FillBySession(compare, 0, 86400, 86400, 100, session, 0, date, date, 0, 0, 0);
                Assert.Equal(new[] { 14400, 10800, 7200 }, new[] { compare.Single().PowerTime, compare.Single().LoginTime, compare.Single().UsedTime });
            }
        }

        [Fact]
        public void FleetUsageListAndModuleComparisonReadTheTimesTheirColumnsName()
        {
            string db = SqlStandIn.NewDatabase("Stat");
            Guid modul = Guid.NewGuid();
            Insert(db, "Modules", "ModulID", modul, "Name", "Stapler 1", "Icon", MekmGuids.GuidModulIcon, "IsValid", true);
            DateTime day = new DateTime(2026, 3, 2);
            Log(db, modul, 1, day.AddHours(6), LogActions.PowerOn);
            Log(db, modul, 2, day.AddHours(7), LogActions.PowerOff);
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(db)))
            using (var stat = new TaldaTia(con))
                foreach (DataSetDstat.ModulesRow m in stat.GetModulesWithNewData())
                    new TaldaTiaModul(stat, m, null).Run();
            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            {
                var database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db));
                Guid session = Guid.NewGuid();
                database.Dx.taDxNmSessionInt.Insert(session, database.GetModulNr(modul));
                // The fleet usage's module list of a quarter hour (as a click on the overview's chart opens it): each of its filters.
                int quarter = (int)((day.AddHours(6).ToUniversalTime() - Globals.NullDate).Ticks / TimeSpan.TicksPerMinute / 15);
                using (var list = new frmOnlineStatistikFuhrparkauslastungModulList(database, session, quarter, "IsPowerTime"))
                {
                    list.Show();
                    MainWindowTests.Pump(300);
                    var grid = Field<DataGridView>(list, "dgvData");
                    var filter = Field<ComboBox>(list, "cmbFilter");
                    var shown = new List<string>();
                    for (int i = 0; i < filter.Items.Count; i++)
                    {
                        filter.SelectedIndex = i;
                        shown.Add(Field<string>(filter.Items[i], "DataProperty") + " " + grid.RowCount);
                    }
                    Assert.Contains("PowerTime 1", shown);
                    Assert.Contains("DataTime 1", shown);
                    Assert.Contains("CrashTime 0", shown);
                    Assert.Contains("BLSUsedTime 0", shown);
                }
                // The module comparison's rows: the module's icon, the range, the shifts, and the order of its relative views.
                var compare = new DataSetDstatView.StatLog24ModulCompareDataTable();
                int date = (int)(day.ToUniversalTime().Date - Globals.NullDate).TotalDays;
                database.DstatView.taStatLog24ModulCompare.FillBySession(compare, 0, 86400, 86400, 100, session, 0, date, date, 0, 0, 0);
                System.Data.DataRow row = compare.Single();
                Assert.Equal(new object[] { MekmGuids.GuidModulIcon, false, (byte)0, 86400 }, new[] { row["ModulIcon"], row["ModulInvalid"], row["ShiftNr"], row["TotalTime"] });
                compare.DefaultView.Sort = "PowerTimeSortRel DESC";
                Assert.Equal(3600.0 / compare.Single().DataTime, (double)compare.DefaultView[0]["PowerTimeSortRel"], 6);
                // The crash count and CO2 comparisons: the module's icon and the shifts of their fills.
                var crashes = new DataSetDstatView.StatLog24CountDataTable();
                database.DstatView.taStatLog24Count.FillBySession(crashes, 0, session, 0, date, date, 0xFF, 0xFF, 0xFF);
                var co2 = new DataSetDstatView.StatLog24ModulCO2DataTable();
                database.DstatView.taStatLog24ModulCO2.FillBySession(co2, session, 0, date, date);
                Assert.Equal(new object[] { MekmGuids.GuidModulIcon, (byte)0, MekmGuids.GuidModulIcon, (byte)0 }, new[] { crashes.Single()["ModulIcon"], crashes.Single()["ShiftNr"], co2.Single()["ModulIcon"], co2.Single()["ShiftNr"] });
                // The battery comparison's and the locations' crash count's reads (no battery or location here).
                database.DstatView.taStatLog24BatteryCompare.FillBySession(new DataSetDstatView.StatLog24BatteryCompareDataTable(), 86400, session, date, date);
                database.DstatView.taStatLogAccessPoint24Count.Fill(new DataSetDstatView.StatLogAccessPoint24CountDataTable(), session, date, date);
                Assert.Empty(dialogs.Closed);
            }
        }

        [Fact]
        public void StatisticProgramFindsTheLogChainsAndItsReportEndsWithoutExcel()
        {
            string db = SqlStandIn.NewDatabase("Stat");
            Guid modul = Guid.NewGuid();
            Insert(db, "Modules", "ModulID", modul, "Name", "Stapler 1");
            // A chain of entries from 6:00 to 10:00 (its end marked), entries lost, a chain from 6:00 the next day on.
            DateTime day = new DateTime(2026, 3, 2);
            Log(db, modul, 1, day.AddHours(6), LogActions.LogOn, duration: 3 * 3600, consistent: false);
            Log(db, modul, 2, day.AddHours(10), LogActions.PowerOff, lastConsistent: true);
            Log(db, modul, 3, day.AddHours(30), LogActions.LogOn, duration: 2 * 3600, consistent: false);
            Log(db, modul, 4, day.AddHours(33), LogActions.LogOff);
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(db)))
            {
                // The module page's available data: where a chain starts (false) and ends (true).
                var chains = new DsStat.DstatDataConsistentDataTable();
                new MEKMStatistic.DsStatTableAdapters.DstatDataConsistentTableAdapter { Connection = con }.FillWithoutLogTime(chains);
                Assert.Equal(new[] { "1 False", "2 True", "3 False", "4 True" }, chains.Select(r => r.LogNr + " " + r.Consistent));

                var modules = new MekmSession.Session(con);
                modules.AddItemID(modul);
                using (var dialogs = new DialogGuard { Answer = f => f is frmRuntimeModules })
                using (var report = new frmRuntimeModules("Laufzeiten", con, IntervalTypes.Day, day, day.AddDays(1), modules, 0, "Betriebszeit", false))
                {
                    // The running times go to Excel, which is not there: the report ends with the program's message ...
                    report.ShowDialog();
                    Assert.Equal(new[] { "frmErrorBox: Mobile Easykey Manager" }, dialogs.Closed);
                    // ... and its data is calculated behind it (up to the export to the missing Excel; closing the report stopped it).
                    SetField(report, "abort", false);
                    Assert.IsType<NullReferenceException>(Assert.Throws<TargetInvocationException>(() => Call(report, "CreateStatistic")).InnerException);
                    Assert.Equal(new[] { 10800, 7200 }, Field<Dictionary<Guid, int[]>>(report, "ModulCounters")[modul]);
                }
            }
        }

        /// <summary>
        /// The batteries' running times of a range of days: the runs of each day, a run still going on at the
        /// end of the last day counted up to that end.
        /// </summary>
        [Fact]
        public void BatteryRuntimesCountTheRunsOfEachDay()
        {
            string db = SqlStandIn.NewDatabase("Stat");
            Guid modul = Guid.NewGuid(), battery = Guid.NewGuid();
            Insert(db, "Modules", "ModulID", modul, "Name", "Stapler 1");
            Insert(db, "Users", "UserID", battery, "Lastname", "Batterie 7", "IsBattery", true);
            DateTime day = new DateTime(2026, 3, 2);
            Log(db, modul, 1, day.AddHours(8), (LogActions)127, battery, duration: 3600);
            Log(db, modul, 2, day.AddHours(47), (LogActions)127, battery, duration: 2 * 3600);
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(db)))
            {
                var modules = new MekmSession.Session(con);
                modules.AddItemID(modul);
                var batteries = new MekmSession.Session(con);
                batteries.AddItemID(battery);
                using (var report = new frmRuntimeBatteries("Batterielaufzeiten", con, IntervalTypes.Day, day, day.AddDays(1), modules, batteries, false, false))
                {
                    // The times go to Excel, which is not there: they are calculated up to the export.
                    Assert.IsType<NullReferenceException>(Assert.Throws<TargetInvocationException>(() => Call(report, "CreateStatistic")).InnerException);
                    Assert.Equal(new double[] { 3600, 3600 }, Field<Dictionary<Guid, double[]>>(report, "UserCounters")[battery]);
                }
            }
        }

        [Fact]
        public void OnlineStatisticSchedulerAndStatisticProgramStartFromTheMainWindow()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "StatMain", out string db);
                try
                {
                    Call(main.MainWindow1.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    dialogs.Closed.Clear();
                    // The online statistics need their licence: their page as the module window adds it once the licence lets it;
                    // the fleet utilisation's chart is refused without the chart's licence (its data: StatisticEngineCounts...).
                    var statistic = new ctrlOnlineStatistic { TreeType = TreeTypes.ModulesTree };
                    Call(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "AddPage", "tabModulesStatistic", "Statistik", statistic, ctrlMain.SubTabs.StatisticOnline);
                    main.MainWindow1.Goto("tabModulesTree", "tabModulesStatistic", "");
                    MainWindowTests.Pump(3000);
                    Assert.Equal("tabOverview", statistic.SelectedTabName);
                    Assert.Contains("frmErrorBox: " + CommonTranslations.InitError, dialogs.Closed);

                    // The scheduler from the main menu; the fleet utilisation of 7 days as the tool bar's "add to scheduler" hands it over.
                    Call(main, "DoMainMenu", Mekm_Enums.eMainMenuTags.Sheduler, null);
                    MainWindowTests.Pump(2000);
                    frmSheduler sheduler = Application.OpenForms.OfType<frmSheduler>().Single();
                    var param = new FenneRix.ShedulerStatistisParams { ShedulerStatisticType = FenneRix.ShedulerStatisticTypes.Fuhrparkauslastung, Width = 640, Height = 480,
                        Columns = new List<FenneRix.ShedulerStatisticsColumn>(), IntervalType = FenneRix.ShedulerStatisticIntervalTypes.Day, IntervalCount = 7, LanguageSuffix = MekmLanguages.LanguageID };
                    var pages = new List<string>();
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmShedulerTask task) || !f.Visible) return false;
                        string page = Field<TabControl>(task, "tabPages").SelectedTab.Name;
                        if (!pages.Contains(page)) pages.Add(page);
                        Button next = Field<Button>(task, "btnNext"), ok = Field<Button>(task, "btnOK");
                        if (page == "Page1b_Modul" && !next.Enabled)
                        {
                            TreeView modules = Field<TreeView>(task, "ModulTreeView");
                            modules.SelectedNode = modules.Nodes[0];
                            next.Enabled = true;
                        }
                        if (page == "Page2f_Statistic" && !ok.Enabled)
                        {
                            // The chart as PNG, sent by e-mail.
                            Field<ComboBox>(task, "cmbImageType").SelectedIndex = 1;
                            object mail = Field<object>(task, "chkStatisticSendMail");
                            mail.GetType().GetProperty("Checked").SetValue(mail, true);
                            Field<TextBox>(task, "txtStatisticEmailAddresses").Text = "lager@example.com";
                            Call(task, "Page2FEnableNext");
                        }
                        if (ok.Visible && ok.Enabled)
                            ok.PerformClick();
                        else if (next.Visible && next.Enabled)
                            next.PerformClick();
                        else
                            f.Close();
                        return true;
                    };
                    frmSheduler.AddStatisticTask(sheduler, Field<ValsaRa.SoftwareUser>(main, "actualSoftwareUser"), Mekm3Sql.Database, System.Text.Json.JsonSerializer.Serialize(param), FenneRix.ShedulerStatisticTypes.Fuhrparkauslastung);
                    Assert.Equal(new[] { "Page1b_Modul", "Page3_Time", "Page2f_Statistic" }, pages);
                    Assert.Contains("\"IntervalCount\":7", SqlStandIn.Scalar(db, "SELECT ParamsJson FROM DsTasks").ToString());
                    // Read back: the scheduler lists it.
                    Call(sheduler, "UpdateTasks");
                    MainWindowTests.Pump(500);
                    Assert.Equal(1, Field<DataGridView>(sheduler, "dgvSheduler").RowCount);
                    dialogs.Answer = null;
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox") && d != "frmErrorBox: " + CommonTranslations.InitError);

                    // MekmStatistic from the menu (here from the test's folder), given the database and its connection string.
                    SetField(main, "MekmStatisticPath", Path.Combine(Path.GetDirectoryName(typeof(StatisticScreenTests).Assembly.Location), "MekmStatistic.exe"));
                    Call(main, "DoMainMenu", Mekm_Enums.eMainMenuTags.StatisticExport, null);
                    MainWindowTests.Pump(3000);
                    var started = Directory.GetDirectories("/proc").Select(d => { try { return new { Id = Path.GetFileName(d), Cmd = File.ReadAllText(Path.Combine(d, "cmdline")) }; } catch (IOException) { return null; } })
                        .Where(p => p != null && p.Cmd.Contains("MekmStatistic.exe") && p.Cmd.Contains(db)).ToList();
                    foreach (var p in started)
                        System.Diagnostics.Process.GetProcessById(int.Parse(p.Id)).Kill();
                    Assert.Single(started);
                    Assert.Contains(Mekm3Sql.Database.SqlConnectionString, started[0].Cmd);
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
        public void SchedulerTaskIsSavedAndShownFromTheDatabase()
        {
            string db = SqlStandIn.NewDatabase("Plan");
            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            {
                var database = new Mekm3Sql(owner, SqlStandIn.ConnectionString(db));
                using (var sheduler = new frmSheduler(database))
                {
                    sheduler.Show();
                    // Copying the still empty list from its menu copies nothing and fails not.
                    var list = Field<DataGridView>(sheduler, "dgvSheduler");
                    Call(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    list.ContextMenuStrip.Items["mnuCopyToClipboard"].PerformClick();
                    // A new task as the user makes it: the time sync of all modules, every 3 days from 4 January 6:00.
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmShedulerTask task)) return false;
                        foreach (DataGridViewRow row in Field<DataGridView>(task, "dgvActionList").Rows)
                            row.Selected = (MekmDs.ActionTypes)row.Cells["colActionType"].Value == MekmDs.ActionTypes.DoTimesync;
                        while (Field<Button>(task, "btnNext").Visible)
                            Field<Button>(task, "btnNext").PerformClick();
                        Field<DateTimePicker>(task, "dtpFirstExecuteDate").Value = new DateTime(2027, 1, 4);
                        Field<DateTimePicker>(task, "dtpFirstExecuteTime").Value = new DateTime(2027, 1, 4, 6, 0, 0);
                        Field<RadioButton>(task, "optRepeatDays").Checked = true;
                        Field<NumericUpDown>(task, "numRepeatDays").Value = 3;
                        Field<Button>(task, "btnOK").PerformClick();
                        return true;
                    };
                    Field<ToolStripButton>(sheduler, "btnShedulerNew").PerformClick();
                    MainWindowTests.Pump(500);
                    Assert.Empty(dialogs.Closed);
                    // Saved in the database and read back from it into the list.
                    Assert.Equal("5 3 3", SqlStandIn.Scalar(db, "SELECT CONCAT(ActionType, ' ', TriggerType, ' ', TriggerValue) FROM DsTasks"));
                    DataGridViewRow shown = Field<DataGridView>(sheduler, "dgvSheduler").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal(new object[] { "04.01.2027 06:00", MekmDs.FormatTriggerType(MekmDs.TriggerTypes.days, 3) },
                        new[] { "NextTrigger", "TriggerValue" }.Select(c => shown.Cells[c].FormattedValue));
                    // The scheduler's trace log lists the new task with its settings.
                    Field<TabControl>(sheduler, "rwImageTabControl1").SelectedTab = Field<TabPage>(sheduler, "tabPage2");
                    MainWindowTests.Pump(1500);
                    var trace = Field<ctrlTraceLog>(sheduler, "TraceLog");
                    DataGridView steps = Field<DataGridView>(trace, "dgvTraceSteps"), details = Field<DataGridView>(trace, "dgvTraceLog");
                    Assert.Equal(1, steps.RowCount);
                    steps.CurrentCell = steps.Rows[0].Cells["Table"];
                    MainWindowTests.Pump(1000);
                    Assert.Equal(new[] { "DsTasks_FirstTrigger", "DsTasks_TriggerValue", "DsTasks_ModulID", "DsTasks_ID" },
                        details.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column"].FormattedValue));
                    Assert.All(details.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoTimesync), r.Cells["ID1"].FormattedValue));
                    // Its dates and IDs come back from the sql_variant values with their types and show formatted.
                    Assert.Equal(new object[] { new DateTime(2027, 1, 4, 6, 0, 0).ToShortDateString() + " " + new DateTime(2027, 1, 4, 6, 0, 0).ToShortTimeString(),
                        MekmDs.FormatTriggerType(MekmDs.TriggerTypes.days, 3), "Alle Module" }, details.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.Cells["NewValue"].FormattedValue));
                    Assert.Empty(dialogs.Closed);
                }
            }
        }

        /// <summary>The report action's "Weiter" shows the report choice; a new database holds no report, so "Weiter" waits there.</summary>
        [Fact]
        public void SchedulerWizardGoesOnFromTheReportActionToTheReportChoice()
        {
            string db = SqlStandIn.NewDatabase("PlanRep");
            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            using (var sheduler = new frmSheduler(new Mekm3Sql(owner, SqlStandIn.ConnectionString(db))))
            {
                sheduler.Show();
                string shown = null;
                dialogs.Answer = f =>
                {
                    if (!(f is frmShedulerTask task)) return false;
                    foreach (DataGridViewRow row in Field<DataGridView>(task, "dgvActionList").Rows)
                        row.Selected = (MekmDs.ActionTypes)row.Cells["colActionType"].Value == MekmDs.ActionTypes.DoReport;
                    Field<Button>(task, "btnNext").PerformClick();
                    shown = Field<TabControl>(task, "tabPages").SelectedTab.Name + " " + Field<Button>(task, "btnNext").Enabled;
                    task.Close();
                    return true;
                };
                Field<ToolStripButton>(sheduler, "btnShedulerNew").PerformClick();
                MainWindowTests.Pump(500);
                Assert.Equal("Page1a_Type False", shown);
                Assert.Empty(dialogs.Closed);
            }
        }

        /// <summary>
        /// Actions of the wizard as the scheduler window opens it ("Neu"): "Weiter" leads through each
        /// action's pages (a report's as its data need) to the last; the task is saved under the number
        /// of the list's icon, with its settings (the chosen report) and scope (a backup: the database).
        /// </summary>
        [Fact]
        public void SchedulerWizardActionsReachTheirPagesAndAreSavedWithTheirSettings()
        {
            string db = SqlStandIn.NewDatabase("PlanActs");
            Guid report = Guid.NewGuid();
            Insert(db, "DrReports", "ReportID", report, "Name", "Monatsbericht", "ReportType", (int)MEKMReport2.ReportTypes.IndividualModulReport);
            var expected = new Dictionary<MekmDs.ActionTypes, string[]>
            {
                { MekmDs.ActionTypes.DoLogBtr, new[] { "Page0", "Page1b_Modul", "Page2a_Log", "Page3_Time" } },
                { MekmDs.ActionTypes.DoExportDb, new[] { "Page0", "Page2c_Export", "Page3_Time" } },
                { MekmDs.ActionTypes.DoReport, new[] { "Page0", "Page1a_Type", "Page1b_Modul", "Page1p_TimePeriod", "Page2d_Report", "Page3_Time" } },
            };
            using (var dialogs = new DialogGuard())
            using (var owner = new Form())
            using (var sheduler = new frmSheduler(new Mekm3Sql(owner, SqlStandIn.ConnectionString(db))))
            {
                sheduler.Show();
                foreach (var action in expected)
                {
                    var pages = new List<string>();
                    dialogs.Answer = f =>
                    {
                        if (!(f is frmShedulerTask task)) return false;
                        foreach (DataGridViewRow row in Field<DataGridView>(task, "dgvActionList").Rows)
                            row.Selected = (MekmDs.ActionTypes)row.Cells["colActionType"].Value == action.Key;
                        for (int i = 0; i < 6 && Field<Button>(task, "btnNext").Visible; i++)
                        {
                            pages.Add(Field<TabControl>(task, "tabPages").SelectedTab.Name);
                            if (pages.Last() == "Page1a_Type")
                                Field<MekmReportTreeView.ReportTreeView>(task, "ReportTreeView").SelectedReportID = report;
                            if (pages.Last() == "Page2d_Report")
                            {
                                object mail = Field<object>(task, "chkReportSendMail");
                                mail.GetType().GetProperty("Checked").SetValue(mail, true);
                                object save = Field<object>(task, "chkReportSave");
                                save.GetType().GetProperty("Checked").SetValue(save, false);
                                Field<TextBox>(task, "txtReportFilename").Text = "Monatsbericht";
                                Field<TextBox>(task, "txtReportEmailAddresses").Text = "lager@example.com";
                                Call(task, "Page2DEnableNext");
                            }
                            if (pages.Last() == "Page2c_Export")
                            {
                                Field<RadioButton>(task, "optBackupFile").Checked = true;
                                Field<ctrlShedulerTaskDirectory>(task, "ExportDirectory").ExportPath = TestFolders.Root;
                            }
                            Field<Button>(task, "btnNext").PerformClick();
                        }
                        pages.Add(Field<TabControl>(task, "tabPages").SelectedTab.Name);
                        Field<Button>(task, "btnOK").PerformClick();
                        return true;
                    };
                    Field<ToolStripButton>(sheduler, "btnShedulerNew").PerformClick();
                    MainWindowTests.Pump(500);
                    Assert.Equal(action.Value, pages);
                    Assert.True(Field<ImageList>(sheduler, "iListActions2").Images.ContainsKey(((int)action.Key).ToString()));
                    Assert.Equal(1, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DsTasks WHERE ActionType = " + (int)action.Key));
                }
                Assert.Equal(MekmGuids.GuidDatabaseIcon, SqlStandIn.Scalar(db, "SELECT ModulOrGroupID FROM DsTasks WHERE ActionType = " + (int)MekmDs.ActionTypes.DoExportDb));
                var reportTask = MEKMReport2.ShedulerConfigType.ReadFromXml((string)SqlStandIn.Scalar(db, "SELECT ActionParam FROM DsTasks WHERE ActionType = " + (int)MekmDs.ActionTypes.DoReport));
                Assert.Equal(new object[] { report, "Monatsbericht", true }, new object[] { reportTask.ReportID, reportTask.FileName, reportTask.SendMail });
                dialogs.Answer = null;
                Assert.Empty(dialogs.Closed);
            }
        }

        /// <summary>
        /// A row of a table on a database of the stand-in: the given columns, and for the other NOT NULL
        /// ones 0, "" or an empty id (identity and rowversion columns are the server's).
        /// </summary>
        internal static void Insert(string db, string table, params object[] values)
        {
            var row = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(db)))
            using (var cmd = new SqlCommand("SELECT COLUMN_NAME, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @t AND IS_NULLABLE = 'NO' " +
                "AND DATA_TYPE NOT IN ('timestamp', 'rowversion') AND COLUMN_NAME NOT IN (SELECT name FROM sys.columns WHERE object_id = OBJECT_ID(@t) AND is_identity = 1)", con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("@t", table);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        if (!row.ContainsKey(r.GetString(0)))
                            row[r.GetString(0)] = r.GetString(1) == "uniqueidentifier" ? Guid.Empty : r.GetString(1).EndsWith("char") ? "" : r.GetString(1) == "datetime" ? (object)new DateTime(2026, 1, 1) : 0;
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", row.Keys) + ") VALUES (@" + string.Join(", @", row.Keys) + ")";
                foreach (var v in row)
                    cmd.Parameters.AddWithValue("@" + v.Key, v.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A log entry of a module as the drivers store it (time given in local time).</summary>
        private static void Log(string db, Guid modul, long nr, DateTime local, LogActions action, Guid? user = null, int? duration = null, int? durationEff = null,
            bool consistent = true, bool lastConsistent = false)
        {
            Insert(db, "DxLog", "ModulID", modul, "MemPos", (int)nr, "LogNr", nr, "LogTime", local.ToUniversalTime(), "LogAction", (short)action,
                "UserID", (object)user ?? DBNull.Value, "Duration", (object)duration ?? DBNull.Value, "DurationEff", (object)durationEff ?? DBNull.Value,
                "Consistent", consistent, "LastConsistent", lastConsistent);
        }

        [Fact]
        public void TraceLogShowsTheChangesOfSchedulerTasksReadably()
        {
            string file = Path.Combine(TestFolders.Root, "tracelog.lng");
            string key = typeof(ctrlTraceLog).ToString() + "\\@";
            File.WriteAllText(file, "x;Deutsch;English\nx;de;en\n" +
                key + "InclusiveYesterday;bis einschließlich Gestern;up to yesterday\n" +
                key + "InclusiveXDays;bis vor {0} Tagen;up to {0} days ago\n", Encoding.UTF8);
            MethodInfo format = typeof(ctrlTraceLog).GetMethod("FormatDsTasks", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var dialogs = new DialogGuard())
            using (var log = new ctrlTraceLog())
            {
                // As the log grid's CellFormatting hands over an old or new value of the tasks table.
                Func<string, object, object> shown = (column, value) =>
                {
                    var e = new DataGridViewCellFormattingEventArgs(0, 0, value, typeof(string), new DataGridViewCellStyle());
                    format.Invoke(log, new object[] { column, e });
                    return e.Value;
                };
                Assert.Equal(CommonTranslations.None, shown("DsTasks_FirstTrigger", new DateTime(9999, 12, 31)));

                // The report's last day, in the user's language.
                MekmLanguages.UseLanguageNrWithoutSaving = -1;
                MekmLanguages.Load(file, "en");
                try
                {
                    Assert.Equal("up to yesterday", shown("DsTasks.Report_TillDayY", 1));
                    Assert.Equal("up to 3 days ago", shown("DsTasks.Report_TillDayY", 3));
                }
                finally
                {
                    MekmLanguages.UseLanguageNrWithoutSaving = 0;
                    MekmLanguages.ReLoad();
                }
                Assert.Empty(dialogs.Closed);
            }
        }

        [Fact]
        public void FleetOptimisationLetsModulesThatNeverMeetShareAVehicle()
        {
            // Modules 0, 2, 4 work in the day, 1, 3, 5 at night; each day module meets two night ones.
            var conflict = new bool[6, 6];
            foreach (int[] pair in new[] { new[] { 0, 3 }, new[] { 0, 5 }, new[] { 2, 1 }, new[] { 2, 5 }, new[] { 4, 1 }, new[] { 4, 3 } })
                conflict[pair[0], pair[1]] = conflict[pair[1], pair[0]] = true;
            using (var fleet = new ctrlOnlineModulStatisticFuhrparkOptimierung(false))
            {
                MethodInfo colour = typeof(ctrlOnlineModulStatisticFuhrparkOptimierung).GetMethod("Colour", BindingFlags.Instance | BindingFlags.NonPublic);
                // With time to search, two vehicles are enough, and modules that meet never share one.
                int[] vehicles = (int[])colour.Invoke(fleet, new object[] { conflict, 6, DateTime.UtcNow.AddMinutes(1) });
                Assert.Equal(2, vehicles.Distinct().Count());
                for (int i = 0; i < 6; i++)
                    for (int j = 0; j < 6; j++)
                        Assert.False(conflict[i, j] && vehicles[i] == vehicles[j]);
                // Without time left the first assignment stands.
                vehicles = (int[])colour.Invoke(fleet, new object[] { conflict, 6, DateTime.UtcNow.AddMinutes(-1) });
                Assert.Equal(3, vehicles.Distinct().Count());
            }
        }

    }
}
