using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MEKM3;

namespace MEKMStatistic.DsStatTableAdapters
{
    /// <summary>
    /// What every table adapter of DsStat shares: the connection (opened for a query when it is
    /// closed and closed again afterwards, as the generated adapters do) and the command timeout
    /// in seconds. Fill clears the table first. All times are UTC, as the log stores them.
    /// </summary>
    public abstract class DsStatTableAdapterBase : Component
    {
        private int timeout = 30;

        public SqlConnection Connection { get; set; }

        /// <summary>Command timeout in seconds.</summary>
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        protected static SqlParameter P(string Name, object Value)
        {
            return new SqlParameter(Name, Value ?? DBNull.Value);
        }

        /// <summary>"@a0, @a1, ..." for the given log actions, with their parameters added to the list.</summary>
        protected static string InList(System.Collections.Generic.List<SqlParameter> Parameters, LogActions[] Actions)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Actions.Length; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append("@a" + i.ToString());
                Parameters.Add(P("@a" + i.ToString(), (byte)Actions[i]));
            }
            if (Actions.Length == 0) sb.Append("NULL");
            return sb.ToString();
        }

        private SqlCommand Command(string Sql, SqlParameter[] Parameters)
        {
            SqlCommand cmd = new SqlCommand(Sql, Connection);
            cmd.CommandTimeout = timeout;
            cmd.Parameters.AddRange(Parameters);
            return cmd;
        }

        private T Run<T>(Func<T> Job)
        {
            bool close = Connection.State == ConnectionState.Closed;
            if (close) Connection.Open();
            try
            {
                return Job();
            }
            finally
            {
                if (close) Connection.Close();
            }
        }

        protected int FillTable(DataTable Table, string Sql, params SqlParameter[] Parameters)
        {
            Table.Clear();
            using (SqlCommand cmd = Command(Sql, Parameters))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                return da.Fill(Table);
            }
        }

        protected T GetTable<T>(string Sql, params SqlParameter[] Parameters) where T : DataTable, new()
        {
            T table = new T();
            FillTable(table, Sql, Parameters);
            return table;
        }

        /// <summary>The first column of the first row, null when there is none or it is NULL.</summary>
        protected object Scalar(string Sql, params SqlParameter[] Parameters)
        {
            return Run(() =>
            {
                using (SqlCommand cmd = Command(Sql, Parameters))
                {
                    object value = cmd.ExecuteScalar();
                    return value is DBNull ? null : value;
                }
            });
        }

        protected int Execute(string Sql, params SqlParameter[] Parameters)
        {
            return Run(() =>
            {
                using (SqlCommand cmd = Command(Sql, Parameters))
                {
                    return cmd.ExecuteNonQuery();
                }
            });
        }
    }

    /// <summary>The shifts (table DuShifts).</summary>
    public class DuShiftsTableAdapter : DsStatTableAdapterBase
    {
        public int Fill(DsStat.DuShiftsDataTable dataTable)
        {
            return FillTable(dataTable,
                "SELECT ShiftID, ShiftGroup, ShiftName, ShiftStart, ShiftEnd FROM DuShifts ORDER BY ShiftStart, ShiftName");
        }

        public int Insert(Guid ShiftID, Guid ShiftGroup, string ShiftName, DateTime ShiftStart, DateTime ShiftEnd)
        {
            return Execute("INSERT INTO DuShifts (ShiftID, ShiftGroup, ShiftName, ShiftStart, ShiftEnd) VALUES (@ShiftID, @ShiftGroup, @ShiftName, @ShiftStart, @ShiftEnd)",
                P("@ShiftID", ShiftID), P("@ShiftGroup", ShiftGroup), P("@ShiftName", ShiftName), P("@ShiftStart", ShiftStart), P("@ShiftEnd", ShiftEnd));
        }

        public int UpdateByShiftID(Guid ShiftGroup, string ShiftName, DateTime ShiftStart, DateTime ShiftEnd, Guid ShiftID)
        {
            return Execute("UPDATE DuShifts SET ShiftGroup = @ShiftGroup, ShiftName = @ShiftName, ShiftStart = @ShiftStart, ShiftEnd = @ShiftEnd WHERE ShiftID = @ShiftID",
                P("@ShiftGroup", ShiftGroup), P("@ShiftName", ShiftName), P("@ShiftStart", ShiftStart), P("@ShiftEnd", ShiftEnd), P("@ShiftID", ShiftID));
        }

        public int DeleteByShiftID(Guid ShiftID)
        {
            return Execute("DELETE FROM DuShifts WHERE ShiftID = @ShiftID", P("@ShiftID", ShiftID));
        }
    }

    /// <summary>
    /// The chains of a module's log (LogCheck): a chain starts at an entry not consistent with the
    /// one before it (DxLog.Consistent 0) or at the module's first entry, and ends at an entry
    /// marked as a chain's end (DxLog.LastConsistent 1) or at the module's last entry. A start
    /// comes as Consistent false, an end as Consistent true: the data lies from a start to its end.
    /// An entry written before the module had a valid clock (before 2000) comes without its time,
    /// which GetLogTime then looks up.
    /// </summary>
    public class DstatDataConsistentTableAdapter : DsStatTableAdapterBase
    {
        private static readonly DateTime ValidFrom = new DateTime(2000, 1, 1);

        private const string Chains = "FROM DxLog l INNER JOIN (SELECT ModulID, MIN(LogNr) AS FirstNr, MAX(LogNr) AS LastNr FROM DxLog GROUP BY ModulID) m ON m.ModulID = l.ModulID WHERE ";

        public int FillWithoutLogTime(DsStat.DstatDataConsistentDataTable dataTable)
        {
            return FillTable(dataTable,
                "SELECT x.ModulID, x.LogNr, CASE WHEN x.LogTime < @ValidFrom THEN NULL ELSE x.LogTime END AS LogTime, x.Consistent FROM (" +
                "SELECT l.ModulID, l.LogNr, l.LogTime, CAST(0 AS bit) AS Consistent " + Chains + "l.Consistent = 0 OR l.LogNr = m.FirstNr " +
                "UNION ALL SELECT l.ModulID, l.LogNr, l.LogTime, CAST(1 AS bit) AS Consistent " + Chains + "l.LastConsistent = 1 OR l.LogNr = m.LastNr) x " +
                "ORDER BY x.ModulID, x.LogNr, x.Consistent",
                P("@ValidFrom", ValidFrom));
        }

        /// <summary>The first valid time at or after the log number, null when there is none.</summary>
        public object GetLogTime(Guid ModulID, long LogNr)
        {
            return Scalar("SELECT TOP 1 LogTime FROM DxLog WHERE ModulID = @ModulID AND LogNr >= @LogNr AND LogTime >= @ValidFrom ORDER BY LogNr, LogTime",
                P("@ModulID", ModulID), P("@LogNr", LogNr), P("@ValidFrom", ValidFrom));
        }

        /// <summary>The log entry before the log number.</summary>
        public DsStat.DstatDataConsistentDataTable GetDataByPrevLogNr(Guid ModulID, long LogNr)
        {
            return GetTable<DsStat.DstatDataConsistentDataTable>(
                "SELECT TOP 1 ModulID, LogNr, LogTime, Consistent FROM DxLog WHERE ModulID = @ModulID AND LogNr < @LogNr ORDER BY LogNr DESC, LogTime DESC",
                P("@ModulID", ModulID), P("@LogNr", LogNr));
        }
    }

    /// <summary>
    /// The readings of the operating hours (DxBtr) of the modules of a session around a range.
    /// Per module (GetDataByList): ExactDataCount, the readings from MaxDays before to MaxDays
    /// after the range when there is one on each side of it (the range can be computed exactly),
    /// else 0; CalcDataCount, the readings within the range. Over the session (GetData): the
    /// count of modules (TotalCount), of those with exact data, of those with readings within
    /// the range only and of those without any (NoDataCount).
    /// </summary>
    public class DxBtrGetMinMaxDataAvailableCountTableAdapter : DsStatTableAdapterBase
    {
        private const string PerModule =
            "SELECT s.ModulID, " +
            "CASE WHEN EXISTS (SELECT 1 FROM DxBtr b WHERE b.ModulID = s.ModulID AND b.BtrTime <= @From AND b.BtrTime >= DATEADD(day, -@MaxDays, @From)) " +
            "AND EXISTS (SELECT 1 FROM DxBtr b WHERE b.ModulID = s.ModulID AND b.BtrTime >= @To AND b.BtrTime <= DATEADD(day, @MaxDays, @To)) " +
            "THEN (SELECT COUNT(*) FROM DxBtr b WHERE b.ModulID = s.ModulID AND b.BtrTime >= DATEADD(day, -@MaxDays, @From) AND b.BtrTime <= DATEADD(day, @MaxDays, @To)) " +
            "ELSE 0 END AS ExactDataCount, " +
            "(SELECT COUNT(*) FROM DxBtr b WHERE b.ModulID = s.ModulID AND b.BtrTime >= @From AND b.BtrTime <= @To) AS CalcDataCount " +
            "FROM DxNmSession s WHERE s.SessionID = @SessionID";

        public DsStat.DxBtrGetMinMaxDataAvailableCountDataTable GetData(Guid SessionID, DateTime From, DateTime To, int MaxDays)
        {
            return GetTable<DsStat.DxBtrGetMinMaxDataAvailableCountDataTable>(
                "SELECT COUNT(*) AS TotalCount, " +
                "SUM(CASE WHEN x.ExactDataCount > 0 THEN 1 ELSE 0 END) AS ExactDataCount, " +
                "SUM(CASE WHEN x.ExactDataCount = 0 AND x.CalcDataCount > 0 THEN 1 ELSE 0 END) AS CalcDataCount, " +
                "SUM(CASE WHEN x.ExactDataCount = 0 AND x.CalcDataCount = 0 THEN 1 ELSE 0 END) AS NoDataCount " +
                "FROM (" + PerModule + ") x",
                P("@SessionID", SessionID), P("@From", From), P("@To", To), P("@MaxDays", MaxDays));
        }

        public DsStat.DxBtrGetMinMaxDataAvailableCountDataTable GetDataByList(Guid SessionID, DateTime From, DateTime To, int MaxDays)
        {
            return GetTable<DsStat.DxBtrGetMinMaxDataAvailableCountDataTable>(PerModule,
                P("@SessionID", SessionID), P("@From", From), P("@To", To), P("@MaxDays", MaxDays));
        }
    }

    /// <summary>
    /// Per module of a session the first and last reading of the operating hours (DxBtr) within
    /// the range, the last one before and the first one after it (at most MaxDays away), the
    /// counters at the first and last reading, the counters extrapolated to the whole range, the
    /// seconds between first and last reading (Timespan) and which part of the range in per mille
    /// they cover (accuracy).
    /// </summary>
    public class DxBtrGetMinMaxStatisticTableAdapter : DsStatTableAdapterBase
    {
        public int Fill(DsStat.DxBtrGetMinMaxStatisticDataTable dataTable, Guid SessionID, DateTime From, DateTime To, int MaxDays)
        {
            return FillTable(dataTable,
                "SELECT x.ModulID, m.Name, x.MinBtrTime, x.MaxBtrTime, x.PrevBtrTime, x.NextBtrTime, " +
                "bmin.RuntimeCounter AS RuntimeCounterMin, bmax.RuntimeCounter AS RuntimeCounterMax, " +
                "CAST((bmax.RuntimeCounter - bmin.RuntimeCounter) * CAST(DATEDIFF(second, @From, @To) AS float) / NULLIF(DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime), 0) AS bigint) AS RuntimeCounterExt, " +
                "bmin.EffectiveCounter AS EffectiveCounterMin, bmax.EffectiveCounter AS EffectiveCounterMax, " +
                "CAST((bmax.EffectiveCounter - bmin.EffectiveCounter) * CAST(DATEDIFF(second, @From, @To) AS float) / NULLIF(DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime), 0) AS bigint) AS EffectiveCounterExt, " +
                "DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) AS Timespan, " +
                "CAST(1000.0 * DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) / NULLIF(DATEDIFF(second, @From, @To), 0) AS int) AS RuntimeAccuracy, " +
                "CAST(1000.0 * DATEDIFF(second, x.MinBtrTime, x.MaxBtrTime) / NULLIF(DATEDIFF(second, @From, @To), 0) AS int) AS EffectiveAccuracy " +
                "FROM (SELECT s.ModulID, " +
                "(SELECT MIN(BtrTime) FROM DxBtr WHERE ModulID = s.ModulID AND BtrTime >= @From AND BtrTime <= @To) AS MinBtrTime, " +
                "(SELECT MAX(BtrTime) FROM DxBtr WHERE ModulID = s.ModulID AND BtrTime >= @From AND BtrTime <= @To) AS MaxBtrTime, " +
                "(SELECT MAX(BtrTime) FROM DxBtr WHERE ModulID = s.ModulID AND BtrTime < @From AND BtrTime >= DATEADD(day, -@MaxDays, @From)) AS PrevBtrTime, " +
                "(SELECT MIN(BtrTime) FROM DxBtr WHERE ModulID = s.ModulID AND BtrTime > @To AND BtrTime <= DATEADD(day, @MaxDays, @To)) AS NextBtrTime " +
                "FROM DxNmSession s WHERE s.SessionID = @SessionID) x " +
                "INNER JOIN Modules m ON m.ModulID = x.ModulID " +
                "LEFT JOIN DxBtr bmin ON bmin.ModulID = x.ModulID AND bmin.BtrTime = x.MinBtrTime " +
                "LEFT JOIN DxBtr bmax ON bmax.ModulID = x.ModulID AND bmax.BtrTime = x.MaxBtrTime " +
                "ORDER BY m.Name",
                P("@SessionID", SessionID), P("@From", From), P("@To", To), P("@MaxDays", MaxDays));
        }
    }

    /// <summary>The modules of a session with name and group.</summary>
    public class DxNmModulSessionTableAdapter : DsStatTableAdapterBase
    {
        public int Fill(DsStat.DxNmModulSessionDataTable dataTable, Guid SessionID)
        {
            return FillTable(dataTable,
                "SELECT m.ModulID, m.Name, g.Name AS GroupName FROM DxNmSession s " +
                "INNER JOIN Modules m ON m.ModulID = s.ModulID LEFT JOIN ModulGroups g ON g.GroupID = m.ModulGroup " +
                "WHERE s.SessionID = @SessionID ORDER BY m.Name",
                P("@SessionID", SessionID));
        }
    }

    /// <summary>The users (or batteries) of a session with their personal data and group.</summary>
    public class DxNmUserSessionTableAdapter : DsStatTableAdapterBase
    {
        public int Fill(DsStat.DxNmUserSessionDataTable dataTable, Guid SessionID)
        {
            return FillTable(dataTable,
                "SELECT u.UserID, u.Lastname, u.Firstname, ISNULL(u.PkNumber, '') AS PkNumber, ISNULL(u.Company, '') AS Company, " +
                "ISNULL(u.Department, '') AS Department, u.IsUser, u.IsGarage, u.IsBattery, u.IsMaster, g.Name AS GroupName, u.key1, u.key2 " +
                "FROM DxNmSession s INNER JOIN Users u ON u.UserID = s.ModulID LEFT JOIN UserGroups g ON g.GroupID = u.UserGroup " +
                "WHERE s.SessionID = @SessionID ORDER BY u.Lastname, u.Firstname",
                P("@SessionID", SessionID));
        }
    }

    /// <summary>Per module the names of its events 1 and 2, from its profile.</summary>
    public class EventNamesTableAdapter : DsStatTableAdapterBase
    {
        public DsStat.EventNamesDataTable GetData()
        {
            return GetTable<DsStat.EventNamesDataTable>(
                "SELECT m.ModulID, ISNULL(p.Ev1Name, '') AS Event1Name, ISNULL(p.Ev2Name, '') AS Event2Name " +
                "FROM Modules m LEFT JOIN Profiles p ON p.ProfileID = m.Profile");
        }
    }

    /// <summary>The modules with name and icon.</summary>
    public class ModulesTableAdapter : DsStatTableAdapterBase
    {
        public DsStat.ModulesDataTable GetData()
        {
            return GetTable<DsStat.ModulesDataTable>("SELECT ModulID, Name, Icon FROM Modules ORDER BY Name");
        }
    }

    /// <summary>Counts of log actions of modules.</summary>
    public class RuntimeModulesCountTableAdapter : DsStatTableAdapterBase
    {
        private const string MinutesOfDay = "(DATEPART(hour, LogTime) * 60 + DATEPART(minute, LogTime))";

        /// <summary>Per module of the session the count of the action in [Start, End).</summary>
        public int FillBySession(DsStat.RuntimeModulesCountDataTable dataTable, byte Action, DateTime Start, DateTime End, Guid SessionID)
        {
            return FillTable(dataTable,
                "SELECT l.ModulID, COUNT(*) AS ActionCount FROM DxLog l INNER JOIN DxNmSession s ON s.ModulID = l.ModulID AND s.SessionID = @SessionID " +
                "WHERE l.LogAction = @Action AND l.LogTime >= @Start AND l.LogTime < @End GROUP BY l.ModulID",
                P("@Action", Action), P("@Start", Start), P("@End", End), P("@SessionID", SessionID));
        }

        /// <summary>Per module of the session the count of both actions together in [Start, End).</summary>
        public int FillBySession2(DsStat.RuntimeModulesCountDataTable dataTable, byte Action1, byte Action2, DateTime Start, DateTime End, Guid SessionID)
        {
            return FillTable(dataTable,
                "SELECT l.ModulID, COUNT(*) AS ActionCount FROM DxLog l INNER JOIN DxNmSession s ON s.ModulID = l.ModulID AND s.SessionID = @SessionID " +
                "WHERE l.LogAction IN (@Action1, @Action2) AND l.LogTime >= @Start AND l.LogTime < @End GROUP BY l.ModulID",
                P("@Action1", Action1), P("@Action2", Action2), P("@Start", Start), P("@End", End), P("@SessionID", SessionID));
        }

        /// <summary>The count of the action in [Start, End) at a time of day within the shift (minutes since midnight).</summary>
        public int? GetActionCountInShiftNormal(Guid ModulID, byte Action, DateTime Start, DateTime End, int ShiftStartMinutes, int ShiftEndMinutes)
        {
            return (int?)Scalar(
                "SELECT COUNT(*) FROM DxLog WHERE ModulID = @ModulID AND LogAction = @Action AND LogTime >= @Start AND LogTime < @End " +
                "AND " + MinutesOfDay + " >= @ShiftStart AND " + MinutesOfDay + " < @ShiftEnd",
                P("@ModulID", ModulID), P("@Action", Action), P("@Start", Start), P("@End", End), P("@ShiftStart", ShiftStartMinutes), P("@ShiftEnd", ShiftEndMinutes));
        }

        /// <summary>As GetActionCountInShiftNormal for a shift over midnight (from its start to midnight and from midnight to its end).</summary>
        public int? GetActionCountInShiftOverMidnight(Guid ModulID, byte Action, DateTime Start, DateTime End, int ShiftStartMinutes, int ShiftEndMinutes)
        {
            return (int?)Scalar(
                "SELECT COUNT(*) FROM DxLog WHERE ModulID = @ModulID AND LogAction = @Action AND LogTime >= @Start AND LogTime < @End " +
                "AND (" + MinutesOfDay + " >= @ShiftStart OR " + MinutesOfDay + " < @ShiftEnd)",
                P("@ModulID", ModulID), P("@Action", Action), P("@Start", Start), P("@End", End), P("@ShiftStart", ShiftStartMinutes), P("@ShiftEnd", ShiftEndMinutes));
        }

        /// <summary>The count of inconsistent log entries of the module from Start to End.</summary>
        public object GetInconsistentCount(Guid ModulID, DateTime Start, DateTime End)
        {
            return Scalar("SELECT COUNT(*) FROM DxLog WHERE ModulID = @ModulID AND Consistent = 0 AND LogTime >= @Start AND LogTime <= @End",
                P("@ModulID", ModulID), P("@Start", Start), P("@End", End));
        }
    }

    /// <summary>
    /// Log entries of an action with their duration (seconds) and end (OffTime = LogTime +
    /// Duration), and the times around them that close a state.
    /// </summary>
    public class RuntimeModulesSplitsTableAdapter : DsStatTableAdapterBase
    {
        private const string Select =
            "SELECT l.ModulID, l.LogNr, l.LogTime, l.Duration, DATEADD(second, l.Duration, l.LogTime) AS OffTime FROM DxLog l ";
        private const string OffTime = "DATEADD(second, ISNULL(l.Duration, 0), l.LogTime)";

        /// <summary>The entries of the module that start in [Start, End) and end after End.</summary>
        public int FillModul(DsStat.RuntimeModulesSplitsDataTable dataTable, Guid ModulID, byte Action, DateTime Start, DateTime End)
        {
            return FillTable(dataTable,
                Select + "WHERE l.ModulID = @ModulID AND l.LogAction = @Action AND l.LogTime >= @Start AND l.LogTime < @End AND " + OffTime + " > @End ORDER BY l.LogTime",
                P("@ModulID", ModulID), P("@Action", Action), P("@Start", Start), P("@End", End));
        }

        /// <summary>The entries of the module that start before Start and end after it.</summary>
        public int FillByModulIDLogBeforeStartTime(DsStat.RuntimeModulesSplitsDataTable dataTable, byte Action, DateTime Start, Guid ModulID)
        {
            return FillTable(dataTable,
                Select + "WHERE l.ModulID = @ModulID AND l.LogAction = @Action AND l.LogTime < @Start AND " + OffTime + " > @Start ORDER BY l.LogTime",
                P("@Action", Action), P("@Start", Start), P("@ModulID", ModulID));
        }

        /// <summary>The entries of the session's modules before End whose duration is still open.</summary>
        public int FillBySessionAndDurationIsNull(DsStat.RuntimeModulesSplitsDataTable dataTable, byte Action, DateTime End, Guid SessionID)
        {
            return FillTable(dataTable,
                Select + "INNER JOIN DxNmSession s ON s.ModulID = l.ModulID AND s.SessionID = @SessionID " +
                "WHERE l.LogAction = @Action AND l.Duration IS NULL AND l.LogTime < @End ORDER BY l.ModulID, l.LogTime",
                P("@Action", Action), P("@End", End), P("@SessionID", SessionID));
        }

        /// <summary>The inconsistent entries of the three actions of the session's modules before End.</summary>
        public int FillBySessionAndConsistentIsFalse(DsStat.RuntimeModulesSplitsDataTable dataTable, byte Action1, byte Action2, byte Action3, DateTime End, Guid SessionID)
        {
            return FillTable(dataTable,
                Select + "INNER JOIN DxNmSession s ON s.ModulID = l.ModulID AND s.SessionID = @SessionID " +
                "WHERE l.LogAction IN (@Action1, @Action2, @Action3) AND l.Consistent = 0 AND l.LogTime < @End ORDER BY l.ModulID, l.LogTime",
                P("@Action1", Action1), P("@Action2", Action2), P("@Action3", Action3), P("@End", End), P("@SessionID", SessionID));
        }

        /// <summary>
        /// The time that closes the state begun at LogTime: the next entry with one of the actions,
        /// or, when the log becomes inconsistent before it, the last consistent entry before that
        /// gap. Null when there is neither.
        /// </summary>
        public object GetLastConsistentLogTimeX(Guid ModulID, DateTime LogTime, params LogActions[] TillAction)
        {
            var parameters = new System.Collections.Generic.List<SqlParameter> { P("@ModulID", ModulID), P("@LogTime", LogTime) };
            string actions = InList(parameters, TillAction);
            return Scalar(
                "DECLARE @next datetime = (SELECT MIN(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime > @LogTime AND LogAction IN (" + actions + ")); " +
                "DECLARE @gap datetime = (SELECT MIN(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime > @LogTime AND Consistent = 0); " +
                "IF @gap IS NOT NULL AND (@next IS NULL OR @gap < @next) " +
                "SELECT MAX(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime > @LogTime AND LogTime < @gap " +
                "ELSE SELECT @next",
                parameters.ToArray());
        }

        /// <summary>As GetLastConsistentLogTimeX, following the log numbers after LogNr.</summary>
        public object GetLastConsistentLogTimeXByLogNr(Guid ModulID, long LogNr, DateTime LogTime, params LogActions[] TillAction)
        {
            var parameters = new System.Collections.Generic.List<SqlParameter> { P("@ModulID", ModulID), P("@LogNr", LogNr), P("@LogTime", LogTime) };
            string actions = InList(parameters, TillAction);
            return Scalar(
                "DECLARE @next bigint = (SELECT MIN(LogNr) FROM DxLog WHERE ModulID = @ModulID AND LogNr > @LogNr AND LogAction IN (" + actions + ")); " +
                "DECLARE @gap bigint = (SELECT MIN(LogNr) FROM DxLog WHERE ModulID = @ModulID AND LogNr > @LogNr AND Consistent = 0); " +
                "IF @gap IS NOT NULL AND (@next IS NULL OR @gap < @next) " +
                "SELECT TOP 1 LogTime FROM DxLog WHERE ModulID = @ModulID AND LogNr > @LogNr AND LogNr < @gap AND LogTime >= @LogTime ORDER BY LogNr DESC " +
                "ELSE SELECT TOP 1 LogTime FROM DxLog WHERE ModulID = @ModulID AND LogNr = @next",
                parameters.ToArray());
        }

        /// <summary>The time of the module's last log entry after LogTime.</summary>
        public object GetLastLogTime(Guid ModulID, DateTime LogTime)
        {
            return Scalar("SELECT MAX(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime > @LogTime",
                P("@ModulID", ModulID), P("@LogTime", LogTime));
        }

        /// <summary>The time of the module's last log entry at or before Time.</summary>
        public object GetPrevLogTime(Guid ModulID, DateTime Time)
        {
            return Scalar("SELECT MAX(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime <= @Time",
                P("@ModulID", ModulID), P("@Time", Time));
        }

        /// <summary>The time of the module's first log entry at or after Time.</summary>
        public object GetNextLogTime(Guid ModulID, DateTime Time)
        {
            return Scalar("SELECT MIN(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime >= @Time",
                P("@ModulID", ModulID), P("@Time", Time));
        }
    }

    /// <summary>Summed durations of an action of a module.</summary>
    public class RuntimeModulesSumTableAdapter : DsStatTableAdapterBase
    {
        /// <summary>The entries that start and end in [Start, End] (those crossing End come from RuntimeModulesSplits.FillModul).</summary>
        public int FillCounterSumModulWithSplit(DsStat.RuntimeModulesSumDataTable dataTable, Guid ModulID, byte Action, DateTime Start, DateTime End)
        {
            return FillTable(dataTable,
                "SELECT ModulID, SUM(Duration) AS DurationSum FROM DxLog WHERE ModulID = @ModulID AND LogAction = @Action " +
                "AND LogTime >= @Start AND DATEADD(second, ISNULL(Duration, 0), LogTime) <= @End GROUP BY ModulID",
                P("@ModulID", ModulID), P("@Action", Action), P("@Start", Start), P("@End", End));
        }

        /// <summary>The entries that start in [Start, End), with their whole duration.</summary>
        public int FillCounterSumModulWithoutSplit(DsStat.RuntimeModulesSumDataTable dataTable, Guid ModulID, byte Action, DateTime Start, DateTime End)
        {
            return FillTable(dataTable,
                "SELECT ModulID, SUM(Duration) AS DurationSum FROM DxLog WHERE ModulID = @ModulID AND LogAction = @Action " +
                "AND LogTime >= @Start AND LogTime < @End GROUP BY ModulID",
                P("@ModulID", ModulID), P("@Action", Action), P("@Start", Start), P("@End", End));
        }
    }

    /// <summary>
    /// The log of a module for the workload statistic: the entries of the chosen actions and the
    /// times before a range that tell which states were open at its start.
    /// </summary>
    public class WorkloadFleetTableAdapter : DsStatTableAdapterBase
    {
        private const string Select = "SELECT ModulID, LogNr, LogTime, LogAction, Duration, Consistent FROM DxLog ";

        /// <summary>The module's entries of the nine actions in [Start, End), in log order.</summary>
        public int Fill(DsStat.WorkloadFleetDataTable dataTable, Guid ModulID, DateTime Start, DateTime End,
            byte Action1, byte Action2, byte Action3, byte Action4, byte Action5, byte Action6, byte Action7, byte Action8, byte Action9)
        {
            return FillTable(dataTable,
                Select + "WHERE ModulID = @ModulID AND LogTime >= @Start AND LogTime < @End " +
                "AND LogAction IN (@A1, @A2, @A3, @A4, @A5, @A6, @A7, @A8, @A9) ORDER BY LogTime, LogNr",
                P("@ModulID", ModulID), P("@Start", Start), P("@End", End),
                P("@A1", Action1), P("@A2", Action2), P("@A3", Action3), P("@A4", Action4), P("@A5", Action5),
                P("@A6", Action6), P("@A7", Action7), P("@A8", Action8), P("@A9", Action9));
        }

        /// <summary>The count of entries of the actions of the session's modules in [Start, End) (the work to do).</summary>
        public int GetSessionCountX(Guid SessionID, DateTime Start, DateTime End, params LogActions[] Actions)
        {
            var parameters = new System.Collections.Generic.List<SqlParameter> { P("@SessionID", SessionID), P("@Start", Start), P("@End", End) };
            string actions = InList(parameters, Actions);
            object count = Scalar(
                "SELECT COUNT(*) FROM DxLog l INNER JOIN DxNmSession s ON s.ModulID = l.ModulID AND s.SessionID = @SessionID " +
                "WHERE l.LogTime >= @Start AND l.LogTime < @End AND l.LogAction IN (" + actions + ")",
                parameters.ToArray());
            return count == null ? 0 : (int)count;
        }

        /// <summary>The time of the module's last entry of the three actions before Time.</summary>
        public object GetPrevLogTime(Guid ModulID, DateTime Time, byte Action1, byte Action2, byte Action3)
        {
            return Scalar("SELECT MAX(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime < @Time AND LogAction IN (@A1, @A2, @A3)",
                P("@ModulID", ModulID), P("@Time", Time), P("@A1", Action1), P("@A2", Action2), P("@A3", Action3));
        }

        /// <summary>The time of the module's last entry of the action before Time.</summary>
        public DateTime? GetPrevLogTimeByAction(Guid ModulID, DateTime Time, byte Action)
        {
            return (DateTime?)Scalar("SELECT MAX(LogTime) FROM DxLog WHERE ModulID = @ModulID AND LogTime < @Time AND LogAction = @Action",
                P("@ModulID", ModulID), P("@Time", Time), P("@Action", Action));
        }

        /// <summary>The module's last consistent entry of the three actions before the log number.</summary>
        public DsStat.WorkloadFleetDataTable GetFirstConsistentRowBeforeLogNr(Guid ModulID, long LogNr, byte Action1, byte Action2, byte Action3)
        {
            return GetTable<DsStat.WorkloadFleetDataTable>(
                "SELECT TOP 1 ModulID, LogNr, LogTime, LogAction, Duration, Consistent FROM DxLog " +
                "WHERE ModulID = @ModulID AND LogNr < @LogNr AND Consistent = 1 AND LogAction IN (@A1, @A2, @A3) ORDER BY LogNr DESC",
                P("@ModulID", ModulID), P("@LogNr", LogNr), P("@A1", Action1), P("@A2", Action2), P("@A3", Action3));
        }
    }

    /// <summary>
    /// Per user (the UserID of the log entry: a driver, or a battery) of a user session, on the
    /// modules of a module session: summed durations of an action.
    /// </summary>
    public class RuntimeUsersSumTableAdapter : DsStatTableAdapterBase
    {
        private int Fill(DsStat.RuntimeUsersSumDataTable dataTable, string DurationColumn, bool Split, byte Action, DateTime Start, DateTime? End, Guid UserSessionID, Guid ModulSessionID)
        {
            string range = Split
                ? "l.LogTime >= @Start AND DATEADD(second, ISNULL(l.Duration, 0), l.LogTime) <= @End"
                : "l.LogTime >= @Start AND l.LogTime < @End";
            return FillTable(dataTable,
                "SELECT l.UserID, SUM(l." + DurationColumn + ") AS DurationSum, COUNT(*) AS ActionCount FROM DxLog l " +
                "INNER JOIN DxNmSession sm ON sm.ModulID = l.ModulID AND sm.SessionID = @ModulSessionID " +
                "INNER JOIN DxNmSession su ON su.ModulID = l.UserID AND su.SessionID = @UserSessionID " +
                "WHERE l.LogAction = @Action AND " + range + " GROUP BY l.UserID",
                P("@Action", Action), P("@Start", Start), P("@End", End), P("@UserSessionID", UserSessionID), P("@ModulSessionID", ModulSessionID));
        }

        /// <summary>The entries that start and end in [Start, End] (those crossing End come from RuntimeUsersSplits.FillBySession).</summary>
        public int FillWithSplit(DsStat.RuntimeUsersSumDataTable dataTable, byte Action, DateTime Start, DateTime? End, Guid UserSessionID, Guid ModulSessionID)
        {
            return Fill(dataTable, "Duration", true, Action, Start, End, UserSessionID, ModulSessionID);
        }

        /// <summary>The entries that start in [Start, End), with their whole duration.</summary>
        public int FillWithoutSplit(DsStat.RuntimeUsersSumDataTable dataTable, byte Action, DateTime Start, DateTime? End, Guid UserSessionID, Guid ModulSessionID)
        {
            return Fill(dataTable, "Duration", false, Action, Start, End, UserSessionID, ModulSessionID);
        }

        /// <summary>As FillWithSplit with the effective durations.</summary>
        public int FillEffWithSplit(DsStat.RuntimeUsersSumDataTable dataTable, byte Action, DateTime Start, DateTime? End, Guid UserSessionID, Guid ModulSessionID)
        {
            return Fill(dataTable, "DurationEff", true, Action, Start, End, UserSessionID, ModulSessionID);
        }

        /// <summary>As FillWithoutSplit with the effective durations.</summary>
        public int FillEffWithoutSplit(DsStat.RuntimeUsersSumDataTable dataTable, byte Action, DateTime Start, DateTime? End, Guid UserSessionID, Guid ModulSessionID)
        {
            return Fill(dataTable, "DurationEff", false, Action, Start, End, UserSessionID, ModulSessionID);
        }
    }

    /// <summary>Log entries of an action per user with duration, effective duration and end.</summary>
    public class RuntimeUsersSplitsTableAdapter : DsStatTableAdapterBase
    {
        private const string Select =
            "SELECT l.UserID, l.LogTime, ISNULL(l.Duration, 0) AS Duration, ISNULL(l.DurationEff, 0) AS DurationEff, " +
            "DATEADD(second, ISNULL(l.Duration, 0), l.LogTime) AS OffTime FROM DxLog l " +
            "INNER JOIN DxNmSession sm ON sm.ModulID = l.ModulID AND sm.SessionID = @ModulSessionID ";
        private const string InUserSession = "INNER JOIN DxNmSession su ON su.ModulID = l.UserID AND su.SessionID = @UserSessionID ";
        private const string OffTime = "DATEADD(second, ISNULL(l.Duration, 0), l.LogTime)";

        /// <summary>The entries that start in [Start, End) and end after End.</summary>
        public int FillBySession(DsStat.RuntimeUsersSplitsDataTable dataTable, byte Action, DateTime Start, DateTime? End, Guid ModulSessionID, Guid UserSessionID)
        {
            return FillTable(dataTable,
                Select + InUserSession + "WHERE l.LogAction = @Action AND l.LogTime >= @Start AND l.LogTime < @End AND " + OffTime + " > @End ORDER BY l.LogTime",
                P("@Action", Action), P("@Start", Start), P("@End", End), P("@ModulSessionID", ModulSessionID), P("@UserSessionID", UserSessionID));
        }

        /// <summary>The entries that start before Start and end after it.</summary>
        public int FillBySessionLogBeforeStartTime(DsStat.RuntimeUsersSplitsDataTable dataTable, byte Action, DateTime Start, Guid ModulSessionID, Guid UserSessionID)
        {
            return FillTable(dataTable,
                Select + InUserSession + "WHERE l.LogAction = @Action AND l.LogTime < @Start AND " + OffTime + " > @Start ORDER BY l.LogTime",
                P("@Action", Action), P("@Start", Start), P("@ModulSessionID", ModulSessionID), P("@UserSessionID", UserSessionID));
        }

        /// <summary>The entries of one user on the session's modules that start in [Start, End).</summary>
        public int FillByUserIDBetweenStartAndEnd(DsStat.RuntimeUsersSplitsDataTable dataTable, byte Action, DateTime Start, DateTime End, Guid ModulSessionID, Guid UserID)
        {
            return FillTable(dataTable,
                Select + "WHERE l.UserID = @UserID AND l.LogAction = @Action AND l.LogTime >= @Start AND l.LogTime < @End ORDER BY l.LogTime",
                P("@Action", Action), P("@Start", Start), P("@End", End), P("@ModulSessionID", ModulSessionID), P("@UserID", UserID));
        }
    }

    /// <summary>Per user of a user session, on the modules of a module session, the count of an action.</summary>
    public class RuntimeUsersCountTableAdapter : DsStatTableAdapterBase
    {
        public int FillBySession(DsStat.RuntimeUsersCountDataTable dataTable, byte Action, DateTime Start, DateTime End, Guid ModulSessionID, Guid UserSessionID)
        {
            return FillTable(dataTable,
                "SELECT l.UserID, COUNT(*) AS ActionCount FROM DxLog l " +
                "INNER JOIN DxNmSession sm ON sm.ModulID = l.ModulID AND sm.SessionID = @ModulSessionID " +
                "INNER JOIN DxNmSession su ON su.ModulID = l.UserID AND su.SessionID = @UserSessionID " +
                "WHERE l.LogAction = @Action AND l.LogTime >= @Start AND l.LogTime < @End GROUP BY l.UserID",
                P("@Action", Action), P("@Start", Start), P("@End", End), P("@ModulSessionID", ModulSessionID), P("@UserSessionID", UserSessionID));
        }
    }
}
