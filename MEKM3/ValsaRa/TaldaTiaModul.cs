using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MEKM3;

namespace ValsaRa
{
    /// <summary>
    /// The statistics of one module: reads the module's new log entries (DxLog after the position
    /// stored in StatLogLast) in LogNr order and adds the seconds between the on and off entries
    /// (power, login, use, garage, event 1 and 2) to the statistic tables: StatLog24 per local day
    /// (ShiftNr 0) and per shift of the module's shift model, StatLog15 per UTC quarter hour,
    /// StatLogUser24 per user and day, one StatLogPower row per power cycle and one StatLogGarage
    /// row per garage stay. The rows and the new position are written in one transaction while the
    /// module is locked; an interval still open at the end stays in StatLogLast (LastPowerOn,
    /// LastLogin, ...) for the next run.
    /// </summary>
    public class TaldaTiaModul
    {
        /// <summary>The log entries read in one run; a full block means more are waiting.</summary>
        private const int BlockSize = 2000;

        private readonly TaldaTia Dstat;
        private readonly DataSetDstat.ModulesRow Modul;
        private readonly DataSetDstat.HolidaysDataTable Holidays;
        private volatile bool stop;

        private SqlTransaction Trans;
        private DataSetDstat.ShiftDataTable Shifts;
        private readonly Dictionary<Guid, int> UserNrs = new Dictionary<Guid, int>();
        private readonly Dictionary<string, DataTable> Loaded = new Dictionary<string, DataTable>();
        private DataRow CurrentPower;
        private DataRow CurrentGarage;

        /// <summary>Raised for a log entry that cannot be counted (it lies before the entry before it).</summary>
        public event EventHandler<TaldaTiaModulWarningEventArgs> Warning;

        public TaldaTiaModul(TaldaTia Dstat, DataSetDstat.ModulesRow Modul, DataSetDstat.HolidaysDataTable Holidays)
        {
            this.Dstat = Dstat;
            this.Modul = Modul;
            this.Holidays = Holidays;
        }

        /// <summary>The days since the first day of the week (Monday 0 ... Sunday 6).</summary>
        public static int DayOfTheWeekInt(DayOfWeek DayOfWeek)
        {
            return ((int)DayOfWeek + 6) % 7;
        }

        public Guid ModulID
        {
            get { return Modul.ModulID; }
        }

        /// <summary>Ends a running calculation; its transaction is rolled back, nothing is written.</summary>
        public void Stop()
        {
            stop = true;
        }

        private class LogEntry
        {
            public int MemPos;
            public DateTime LogTime;
            public long LogNr;
            public int LogAction;
            public Guid? UserID;
            public int? DurationEff;
        }

        /// <summary>
        /// Calculates the new log entries of the module. Returns true when a full block was read,
        /// so more entries are waiting; false when the module is done, locked by another
        /// calculation or the run was stopped.
        /// </summary>
        public bool Run()
        {
            if (stop) return false;
            if (!Dstat.LockModul(Modul.ModulID)) return false;
            bool more = false;
            try
            {
                Dstat.Connection.Open();
                try
                {
                    using (SqlTransaction trans = Dstat.Connection.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            Trans = trans;
                            Dstat.Transaction = trans;

                            DataSetDstat.StatLogLastRow LastLog = Dstat.GetLastLog(Modul.ModulID);
                            bool IsNewLastLog = LastLog.RowState == DataRowState.Detached;
                            if (IsNewLastLog) LastLog.ModulID = Modul.ModulID;
                            int MemPos = LastLog.MemPos;
                            DateTime LogTime = LastLog.LogTime;
                            long LogNr = LastLog.LogNr;

                            List<LogEntry> entries = ReadNewLog(LastLog.LogNr);
                            if (entries.Count == 0)
                            {
                                trans.Commit();
                                return false;
                            }
                            more = entries.Count >= BlockSize;

                            using (DataSetDstat.UsersDataTable users = Dstat.taUsers.GetData())
                            {
                                foreach (DataSetDstat.UsersRow user in users) UserNrs[user.UserID] = user.UserNr;
                            }
                            Shifts = Modul.ShiftModel != Guid.Empty ? Dstat.GetShifts(Modul.ShiftModel) : null;
                            if (!LastLog.IsLastPowerOnNull()) CurrentPower = GetPowerRow(LastLog.LastPowerOn);
                            if (!LastLog.IsLastGarageOnNull()) CurrentGarage = GetGarageRow(LastLog.LastGarageOn, null);

                            foreach (LogEntry entry in entries)
                            {
                                if (stop) break;
                                Calc(LastLog, entry);
                                LastLog.MemPos = entry.MemPos;
                                LastLog.LogNr = entry.LogNr;
                                if (entry.LogTime >= LastLog.LogTime) LastLog.LogTime = entry.LogTime;
                            }
                            if (stop)
                            {
                                trans.Rollback();
                                return false;
                            }

                            WriteRows();
                            Dstat.UpdateLastLog(LastLog, ref MemPos, ref LogTime, ref LogNr, ref IsNewLastLog);
                            trans.Commit();
                        }
                        catch
                        {
                            try { trans.Rollback(); } catch { }
                            throw;
                        }
                        finally
                        {
                            Dstat.Transaction = null;
                            Trans = null;
                        }
                    }
                }
                finally
                {
                    Dstat.Connection.Close();
                }
            }
            finally
            {
                Dstat.UnlockModul(Modul.ModulID);
            }
            return more;
        }

        private List<LogEntry> ReadNewLog(long FromLogNr)
        {
            List<LogEntry> entries = new List<LogEntry>();
            using (SqlCommand cmd = new SqlCommand("SELECT TOP (@Count) MemPos, LogTime, LogNr, LogAction, UserID, DurationEff FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr > @LogNr) ORDER BY LogNr", Dstat.Connection, Trans))
            {
                cmd.CommandTimeout = 120;
                cmd.Parameters.Add("@Count", SqlDbType.Int).Value = BlockSize;
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = Modul.ModulID;
                cmd.Parameters.Add("@LogNr", SqlDbType.BigInt).Value = FromLogNr;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        entries.Add(new LogEntry
                        {
                            MemPos = reader.IsDBNull(0) ? 0 : Convert.ToInt32(reader.GetValue(0)),
                            LogTime = reader.GetDateTime(1),
                            LogNr = Convert.ToInt64(reader.GetValue(2)),
                            LogAction = Convert.ToInt32(reader.GetValue(3)),
                            UserID = reader.IsDBNull(4) ? (Guid?)null : reader.GetGuid(4),
                            DurationEff = reader.IsDBNull(5) ? (int?)null : Convert.ToInt32(reader.GetValue(5)),
                        });
                    }
                }
            }
            return entries;
        }

        /// <summary>Counts one log entry into the rows: closes or opens the intervals it switches.</summary>
        private void Calc(DataSetDstat.StatLogLastRow LastLog, LogEntry entry)
        {
            DateTime t = entry.LogTime;
            DateTime prev = LastLog.LogTime;
            if (prev > Globals.NullDate && t < prev)
            {
                Warning?.Invoke(this, new TaldaTiaModulWarningEventArgs(Trans, Modul.ModulID, "StatLog: log entry " + entry.LogNr + " lies before the entry before it",
                    Modul.Name + ": " + t.ToString("u") + " < " + prev.ToString("u")));
                return;
            }
            int? user = LastLog.IsLastLoginUserNull() ? (int?)null : LastLog.LastLoginUser;
            if (prev > Globals.NullDate) AddTime(prev, t, "DataTime", null);

            switch ((MEKM3.LogActions)entry.LogAction)
            {
                case MEKM3.LogActions.PowerOn:
                case MEKM3.LogActions.PowerOnRestart:
                case MEKM3.LogActions.PowerOnRestartWatchdog:
                    // A power on without the off before it: the cycle before ends here.
                    if (!LastLog.IsLastPowerOnNull())
                    {
                        CloseLogin(LastLog, t, null);
                        ClosePower(LastLog, t);
                        AddCount(t, "PowerErrorCount", null);
                    }
                    LastLog.LastPowerOn = t;
                    LastLog.SetLastPowerOffNull();
                    CurrentPower = GetPowerRow(t);
                    Set(CurrentPower, "PowerOnInGarage", LastLog.IsLastGarageOnNull() ? 0 : 1);
                    AddCount(t, "PowerCount", null);
                    break;
                case MEKM3.LogActions.PowerOff:
                case MEKM3.LogActions.PowerOffFailure:
                    CloseLogin(LastLog, t, null);
                    ClosePower(LastLog, t);
                    LastLog.LastPowerOff = t;
                    if (entry.LogAction == (int)MEKM3.LogActions.PowerOffFailure) AddCount(t, "PowerErrorCount", null);
                    break;
                case MEKM3.LogActions.PowerFluctuation:
                    AddCount(t, "PowerFluctuationCount", null);
                    break;
                case MEKM3.LogActions.LogOn:
                case MEKM3.LogActions.LogOnUser:
                case MEKM3.LogActions.Login:
                    CloseLogin(LastLog, t, null);
                    LastLog.LastLogin = t;
                    int nr;
                    if (entry.UserID.HasValue && UserNrs.TryGetValue(entry.UserID.Value, out nr)) LastLog.LastLoginUser = nr;
                    else LastLog.SetLastLoginUserNull();
                    AddCount(t, "LoginCount", LastLog.IsLastLoginUserNull() ? (int?)null : LastLog.LastLoginUser);
                    break;
                case MEKM3.LogActions.LogOff:
                case MEKM3.LogActions.LogOffSeat:
                case MEKM3.LogActions.BatELS_LOGOFF:
                    CloseLogin(LastLog, t, entry.DurationEff);
                    break;
                case MEKM3.LogActions.Event1On:
                case MEKM3.LogActions.EvalSwitchOn:
                    if (LastLog.IsLastEvent1OnNull()) LastLog.LastEvent1On = t;
                    AddCount(t, "Event1Count", user);
                    break;
                case MEKM3.LogActions.Event1Off:
                case MEKM3.LogActions.EvalSwitchOff:
                    if (!LastLog.IsLastEvent1OnNull()) AddTime(LastLog.LastEvent1On, t, "Event1Time", user);
                    LastLog.SetLastEvent1OnNull();
                    break;
                case MEKM3.LogActions.Event2On:
                case MEKM3.LogActions.EvalConverterOn:
                    if (LastLog.IsLastEvent2OnNull()) LastLog.LastEvent2On = t;
                    AddCount(t, "Event2Count", user);
                    break;
                case MEKM3.LogActions.Event2Off:
                case MEKM3.LogActions.EvalConverterOff:
                    if (!LastLog.IsLastEvent2OnNull()) AddTime(LastLog.LastEvent2On, t, "Event2Time", user);
                    LastLog.SetLastEvent2OnNull();
                    break;
                case MEKM3.LogActions.GarageModeOn:
                case MEKM3.LogActions.GarageOn:
                case MEKM3.LogActions.SetToGarage:
                    if (LastLog.IsLastGarageOnNull())
                    {
                        LastLog.LastGarageOn = t;
                        CurrentGarage = GetGarageRow(t, user);
                        AddCount(t, "GarageCount", null);
                        AddCount(t, "GarageOnCount", user);
                    }
                    break;
                case MEKM3.LogActions.GarageModeOff:
                case MEKM3.LogActions.GarageOff:
                case MEKM3.LogActions.LeaveGarage:
                    if (!LastLog.IsLastGarageOnNull())
                    {
                        AddTime(LastLog.LastGarageOn, t, "GarageTime", user);
                        if (CurrentGarage != null)
                        {
                            Set(CurrentGarage, "GarageOff", TaldaTia.DateToInt(t));
                            if (user.HasValue) Set(CurrentGarage, "GarageOffUser", user.Value);
                        }
                        AddCount(t, "GarageOffCount", user);
                    }
                    LastLog.SetLastGarageOnNull();
                    CurrentGarage = null;
                    break;
                case MEKM3.LogActions.ClockSetStart:
                case MEKM3.LogActions.TimeChange:
                    LastLog.LastSetTime = t;
                    AddCount(t, "TimeCorrectionCount", user);
                    break;
                case MEKM3.LogActions.EEPromError:
                    AddCount(t, "EEPromErrorCount", null);
                    break;
            }
        }

        /// <summary>Ends the power cycle: power seconds into the day, quarter and shift rows, the cycle into StatLogPower.</summary>
        private void ClosePower(DataSetDstat.StatLogLastRow LastLog, DateTime t)
        {
            if (LastLog.IsLastPowerOnNull()) return;
            DateTime on = LastLog.LastPowerOn;
            AddTime(on, t, "PowerTime", null);
            if (CurrentPower != null && t >= on)
            {
                Set(CurrentPower, "PowerOff", TaldaTia.DateToInt(t));
                Set(CurrentPower, "PowerOnTime", (long)(t - on).TotalSeconds);
                Set(CurrentPower, "PowerOffInGarage", LastLog.IsLastGarageOnNull() ? 0 : 1);
            }
            LastLog.SetLastPowerOnNull();
            CurrentPower = null;
        }

        /// <summary>
        /// Ends the login: login seconds into the rows (and the user's rows); the used seconds the
        /// logoff entry carries (DurationEff) count as used time at the end of the login.
        /// </summary>
        private void CloseLogin(DataSetDstat.StatLogLastRow LastLog, DateTime t, int? DurationEff)
        {
            if (LastLog.IsLastLoginNull()) return;
            DateTime from = LastLog.LastLogin;
            int? user = LastLog.IsLastLoginUserNull() ? (int?)null : LastLog.LastLoginUser;
            AddTime(from, t, "LoginTime", user);
            if (DurationEff.HasValue && DurationEff.Value > 0 && t > from)
            {
                double used = Math.Min(DurationEff.Value, (t - from).TotalSeconds);
                AddTime(t.AddSeconds(-used), t, "UsedTime", user);
            }
            LastLog.SetLastLoginNull();
            LastLog.SetLastLoginUserNull();
        }

        /// <summary>
        /// Adds the seconds from..to to the column of every row they fall in: cut at the UTC
        /// quarter hours into StatLog15, the local day and the shifts into StatLog24, the user's
        /// day into StatLogUser24, and the running power cycle. Columns a table lacks are skipped.
        /// </summary>
        private void AddTime(DateTime from, DateTime to, string column, int? user)
        {
            DateTime a = from;
            while (a < to)
            {
                DateTime quarter = new DateTime(a.Year, a.Month, a.Day, a.Hour, a.Minute / 15 * 15, 0);
                DateTime b = quarter.AddMinutes(15);
                if (b > to) b = to;
                long seconds = (long)Math.Round((b - a).TotalSeconds);
                if (seconds > 0)
                {
                    foreach (DataRow row in RowsAt(a, user)) Add(row, column, seconds);
                }
                a = b;
            }
            if (CurrentPower != null && to > from) Add(CurrentPower, column, (long)Math.Round((to - from).TotalSeconds));
        }

        private void AddCount(DateTime t, string column, int? user)
        {
            foreach (DataRow row in RowsAt(t, user)) Add(row, column, 1);
            if (CurrentPower != null) Add(CurrentPower, column, 1);
        }

        /// <summary>The quarter-hour row, the day row, the rows of the shifts and the user's day row at the time.</summary>
        private IEnumerable<DataRow> RowsAt(DateTime t, int? user)
        {
            short date15 = (short)((t.Date.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
            byte time15 = (byte)(t.Hour * 4 + t.Minute / 15);
            yield return GetRow("15|" + date15, () => Dstat.taStatLog15.GetDataByModulNrFromTo(Modul.ModulNr, date15, date15),
                r => Convert.ToInt32(r["Time15"]) == time15 && Convert.ToInt32(r["PowerOn"]) == 0,
                r =>
                {
                    Set(r, "ModulNr", Modul.ModulNr);
                    Set(r, "Date", date15);
                    Set(r, "Time15", time15);
                    Set(r, "Time60", t.Hour);
                    Set(r, "PowerOn", 0);
                    Set(r, "Valid", 1);
                });

            DateTime local = t.ToLocalTime();
            DateTime dayStart = local.Date.ToUniversalTime();
            DateTime dayEnd = local.Date.AddDays(1).ToUniversalTime();
            bool holiday = false;
            if (Holidays != null)
            {
                foreach (DataSetDstat.HolidaysRow h in Holidays)
                {
                    if (h.Date.Date == local.Date) { holiday = true; break; }
                }
            }
            DataRow day = GetRow24(0, dayStart, dayEnd, local.Date, 0, holiday);
            yield return day;

            if (user.HasValue)
            {
                short date = Convert.ToInt16(day["Date"]);
                byte shiftStart = Convert.ToByte(day["ShiftStart"]);
                int userNr = user.Value;
                yield return GetRow("U|" + date, () => Dstat.taStatLogUser24.GetDataByModulNrFromTo(date, date, Modul.ModulNr),
                    r => Convert.ToInt32(r["UserNr"]) == userNr && Convert.ToInt32(r["ShiftNr"]) == 0,
                    r =>
                    {
                        Set(r, "ModulNr", Modul.ModulNr);
                        Set(r, "UserNr", userNr);
                        Set(r, "Date", date);
                        Set(r, "ShiftNr", 0);
                        Set(r, "ShiftStart", shiftStart);
                        Set(r, "Valid", 1);
                    });
            }

            if (Shifts != null)
            {
                foreach (DataSetDstat.ShiftRow shift in Shifts)
                {
                    // The shift may have begun on the local day before (a night shift).
                    for (int d = -1; d <= 0; d++)
                    {
                        DateTime shiftDay = local.Date.AddDays(d);
                        DateTime start = shiftDay.AddMinutes(shift.StartTimeQ * 15);
                        DateTime end = shiftDay.AddMinutes(shift.EndTimeQ * 15);
                        if (end <= start) end = end.AddDays(1);
                        if (local < start || local >= end || !WorksOn(shift, shiftDay.DayOfWeek)) continue;
                        bool shiftHoliday = false;
                        if (Holidays != null)
                        {
                            foreach (DataSetDstat.HolidaysRow h in Holidays)
                            {
                                if (h.HolidayListID == shift.HolidayList && h.Date.Date == shiftDay) { shiftHoliday = true; break; }
                            }
                        }
                        yield return GetRow24(shift.Nr, start.ToUniversalTime(), end.ToUniversalTime(), shiftDay, shift.PauseTime, shiftHoliday);
                    }
                }
            }
        }

        private static bool WorksOn(DataSetDstat.ShiftRow shift, DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday: return shift.Monday;
                case DayOfWeek.Tuesday: return shift.Tuesday;
                case DayOfWeek.Wednesday: return shift.Wednesday;
                case DayOfWeek.Thursday: return shift.Thursday;
                case DayOfWeek.Friday: return shift.Friday;
                case DayOfWeek.Saturday: return shift.Saturday;
                default: return shift.Sunday;
            }
        }

        /// <summary>The StatLog24 row of the day (ShiftNr 0) or shift that runs from start to end (UTC).</summary>
        private DataRow GetRow24(byte shiftNr, DateTime start, DateTime end, DateTime localDay, short pause, bool holiday)
        {
            short date = (short)((start.Date.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
            return GetRow("24|" + shiftNr + "|" + date, () => Dstat.taStatLog24.GetDataBy11(Modul.ModulNr, shiftNr, date, 0),
                r => true,
                r =>
                {
                    short dateOfDay = (short)((localDay.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
                    Set(r, "ModulNr", Modul.ModulNr);
                    Set(r, "ShiftNr", shiftNr);
                    Set(r, "Date", date);
                    Set(r, "PowerOn", 0);
                    Set(r, "Valid", 1);
                    Set(r, "DateWeek", date - DayOfTheWeekInt(localDay.DayOfWeek));
                    Set(r, "DateMonth", date - localDay.Day + 1);
                    Set(r, "ShiftStart", start.Hour * 4 + start.Minute / 15);
                    Set(r, "ShiftEnd", end.Hour * 4 + end.Minute / 15);
                    Set(r, "ShiftTime", (long)(end - start).TotalSeconds);
                    Set(r, "ShiftPause", pause);
                    Set(r, "IsHoliday", holiday ? 1 : 0);
                    Set(r, "HasShiftModel", Shifts != null && Shifts.Count > 0 ? 1 : 0);
                });
        }

        private DataRow GetPowerRow(DateTime on)
        {
            int time = TaldaTia.DateToInt(on);
            return GetRow("P|" + time, () => Dstat.taStatLogPower.GetDataByModulNrFromTo(Modul.ModulNr, time, time),
                r => Convert.ToInt32(r["PowerOn"]) == time,
                r =>
                {
                    Set(r, "ModulNr", Modul.ModulNr);
                    Set(r, "PowerOn", time);
                    Set(r, "Valid", 1);
                });
        }

        private DataRow GetGarageRow(DateTime on, int? user)
        {
            int time = TaldaTia.DateToInt(on);
            return GetRow("G|" + time, () => Dstat.taStatLogGarage.GetDataByModulNrFromTo(Modul.ModulNr, time, time),
                r => Convert.ToInt32(r["GarageOn"]) == time,
                r =>
                {
                    Set(r, "ModulNr", Modul.ModulNr);
                    Set(r, "GarageOn", time);
                    if (user.HasValue) Set(r, "GarageOnUser", user.Value);
                    Set(r, "Valid", 1);
                });
        }

        /// <summary>
        /// The row that matches in the table loaded once per key; a new row (its not-null number
        /// columns 0) when none does.
        /// </summary>
        private DataRow GetRow(string loadKey, Func<DataTable> load, Func<DataRow, bool> match, Action<DataRow> init)
        {
            DataTable dt;
            if (!Loaded.TryGetValue(loadKey, out dt))
            {
                dt = load();
                Loaded[loadKey] = dt;
            }
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState != DataRowState.Deleted && match(r))
                {
                    // A row made invalid (TaldaTia.SetStatLogInvalid) is calculated anew from
                    // the reset position: its times and counts start from 0 again.
                    if (dt.Columns.Contains("Valid") && !r.IsNull("Valid") && Convert.ToInt32(r["Valid"]) == 0)
                    {
                        foreach (DataColumn c in dt.Columns)
                        {
                            if (c.ReadOnly || c.ColumnName == "ShiftTime" || !(c.ColumnName.EndsWith("Time") || c.ColumnName.EndsWith("Count"))) continue;
                            if (c.DataType == typeof(DateTime)) continue;
                            r[c] = Convert.ChangeType(0, c.DataType);
                        }
                        Set(r, "Valid", 1);
                    }
                    return r;
                }
            }
            DataRow row = dt.NewRow();
            foreach (DataColumn c in dt.Columns)
            {
                if (c.ReadOnly || c.AllowDBNull || c.DataType == typeof(byte[]) || c.DataType == typeof(string) || c.DataType == typeof(Guid) || c.DataType == typeof(DateTime)) continue;
                row[c] = Convert.ChangeType(0, c.DataType);
            }
            init(row);
            dt.Rows.Add(row);
            return row;
        }

        private static void Set(DataRow row, string column, long value)
        {
            if (!row.Table.Columns.Contains(column)) return;
            DataColumn c = row.Table.Columns[column];
            row[c] = Convert.ChangeType(value, c.DataType);
        }

        private static void Add(DataRow row, string column, long value)
        {
            if (!row.Table.Columns.Contains(column)) return;
            DataColumn c = row.Table.Columns[column];
            long old = row.IsNull(c) ? 0 : Convert.ToInt64(row[c]);
            row[c] = Convert.ChangeType(old + value, c.DataType);
        }

        /// <summary>Writes the changed rows of every loaded table through TaldaTia's adapters.</summary>
        private void WriteRows()
        {
            foreach (DataTable dt in Loaded.Values)
            {
                if (dt.GetChanges() == null) continue;
                if (dt is DataSetDstat.StatLog15DataTable t15) Dstat.taStatLog15.Update(t15);
                else if (dt is DataSetDstat.StatLog24DataTable t24) Dstat.taStatLog24.Update(t24);
                else if (dt is DataSetDstat.StatLogUser24DataTable tu) Dstat.taStatLogUser24.Update(tu);
                else if (dt is DataSetDstat.StatLogPowerDataTable tp) Dstat.taStatLogPower.Update(tp);
                else if (dt is DataSetDstat.StatLogGarageDataTable tg) Dstat.taStatLogGarage.Update(tg);
            }
        }
    }
}
