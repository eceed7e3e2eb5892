using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MEKM3;
using MekmTranslator;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The online statistics' period tool bar, the scheduler's task list and the trace log, driven
    /// by their own code from rows in memory (no SQL server, and the charts need a licence).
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
        public void SchedulerListShowsRepetitionStateProgressAndErrors()
        {
            using (var form = new frmSheduler())
            {
                var tasks = Field<DataSetDs.DsTasksViewDataTable>(form, "dtTasks");
                var grid = Field<DataGridView>(form, "dgvSheduler");
                DateTime never = new DateTime(9999, 12, 31);
                tasks.AddDsTasksViewRow(Guid.NewGuid(), "Log lesen", 1, "", Guid.Empty, DateTime.Now, DateTime.Now, never,
                    (short)MekmDs.TriggerTypes.weekday, (long)(MekmDs.TriggerWeekDays.monday | MekmDs.TriggerWeekDays.friday), "", DateTime.Now, 30, -35, 0, "!Keine Verbindung", 0, "", "", "", "", "", new byte[8]);
                tasks.AddDsTasksViewRow(Guid.NewGuid(), "Export", 1001, "", Guid.Empty, DateTime.Now, DateTime.Now, new DateTime(2027, 1, 4, 6, 0, 0),
                    (short)MekmDs.TriggerTypes.days, 3, "", DateTime.Now, 600, 40, 2, "fertig\r\nohne Fehler", 0, "", "", "", "", "", new byte[8]);
                grid.DataSource = tasks;
                form.Show();
                // Next run, repetition, state, progress (below -10: greyed), failed tries, message ('!' marks an error).
                string[] columns = { "NextTrigger", "TriggerValue", "RunningState", "PercentDone", "TryCount", "Message" };
                Assert.Equal(new object[] { CommonTranslations.None, MekmDs.FormatTriggerType(MekmDs.TriggerTypes.weekday, 17), CommonTranslations.Running, "25 %", "", "Keine Verbindung" },
                    columns.Select(c => grid.Rows[0].Cells[c].FormattedValue));
                Assert.Equal(new object[] { "04.01.2027 06:00", MekmDs.FormatTriggerType(MekmDs.TriggerTypes.days, 3), CommonTranslations.Wait, "40 %", "2", "fertig ohne Fehler" },
                    columns.Select(c => grid.Rows[1].Cells[c].FormattedValue));
            }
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
                Assert.Equal(MekmDs.FormatTriggerType(MekmDs.TriggerTypes.weekday, 17), shown("DsTasks_TriggerInterval", "17|4"));
                Assert.Equal(CommonTranslations.None, shown("DsTasks_FirstTrigger", new DateTime(9999, 12, 31)));
                Assert.Equal("Alle Module", shown("DsTasks_ModulOrGroup", MekmGuids.GuidModulGroupIcon));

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
