using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ValsaRa
{
    /// <summary>
    /// The steps of the trace (DtTraceSteps) as the trace log shows them for one tree: the steps
    /// about the tables of the tree, of the elements selected in the session (DxNmSession; all
    /// when the root is selected), narrowed by the column filter, the search (a text in the
    /// values or an element ID) and to the steps about deleted elements. Newest first.
    /// </summary>
    public class MekmDtStepsView : IDisposable
    {
        /// <summary>A column the trace names ("Table.Column") with the name shown for it.</summary>
        public class DtColumnName : IComparable<DtColumnName>
        {
            public readonly string Key;
            public string Name;

            public DtColumnName(string Key)
            {
                this.Key = Key;
                this.Name = Key;
            }

            public int CompareTo(DtColumnName other)
            {
                return string.Compare(Name, other?.Name, StringComparison.CurrentCultureIgnoreCase);
            }
        }

        private readonly SqlConnection Connection;

        /// <summary>Only steps with an entry whose value contains this text (or, with <see cref="SearchIsGuid"/>, about this element); empty: all.</summary>
        public string Search = "";
        public bool SearchIsGuid;
        /// <summary>Only steps with an entry of one of these columns ("Table.Column"); null: all.</summary>
        public List<string> Filter;
        /// <summary>Only steps about elements that are deleted.</summary>
        public bool ViewDeletedOnly;

        private static readonly MekmDt.Tables[] ModulTables = { MekmDt.Tables.Modules, MekmDt.Tables.ModulGroups, MekmDt.Tables.ModulLinks, MekmDt.Tables.DbModuls, MekmDt.Tables.DbModulState, MekmDt.Tables.nmModulUser, MekmDt.Tables.nmModulgroupUsergroup, MekmDt.Tables.ModulClassConfig };
        private static readonly MekmDt.Tables[] UserTables = { MekmDt.Tables.Users, MekmDt.Tables.UserGroups, MekmDt.Tables.UserLinks, MekmDt.Tables.DbUsers, MekmDt.Tables.nmModulUser, MekmDt.Tables.nmUserClass, MekmDt.Tables.Transponders, MekmDt.Tables.nmUserTrainingEvent };
        private static readonly MekmDt.Tables[] LocationTables = { MekmDt.Tables.Locations, MekmDt.Tables.LocationGroups, MekmDt.Tables.nmLocationMac };
        private static readonly MekmDt.Tables[] BatteryTables = { MekmDt.Tables.Batteries, MekmDt.Tables.BatteryGroups, MekmDt.Tables.BatteryLinks, MekmDt.Tables.Users, MekmDt.Tables.UserGroups, MekmDt.Tables.UserLinks, MekmDt.Tables.nmModulgroupUsergroupBatteries };
        private static readonly MekmDt.Tables[] ProfileTables = { MekmDt.Tables.Profiles, MekmDt.Tables.ProfileGroups, MekmDt.Tables.UiProfiles, MekmDt.Tables.nmSmsAction };
        private static readonly MekmDt.Tables[] KpiProfileTables = { MekmDt.Tables.KpiProfiles };
        private static readonly MekmDt.Tables[] FinanceProfileTables = { MekmDt.Tables.FiProfile, MekmDt.Tables.FiProfileGroups };
        private static readonly MekmDt.Tables[] ShiftTables = { MekmDt.Tables.ShiftModels, MekmDt.Tables.Shift, MekmDt.Tables.Shifts, MekmDt.Tables.HolidayList, MekmDt.Tables.Holidays };
        private static readonly MekmDt.Tables[] AlarmProfileTables = { MekmDt.Tables.UI_AlarmProfiles, MekmDt.Tables.UI_AlarmProfileGroups };
        private static readonly MekmDt.Tables[] SwSettingsTables = { MekmDt.Tables.SwRootSettings, MekmDt.Tables.SwBranchSettings, MekmDt.Tables.SwPasswordSettings, MekmDt.Tables.SoftwareModules, MekmDt.Tables.UiLocalSettings };
        private static readonly MekmDt.Tables[] SwAdminTables = { MekmDt.Tables.SwAdmin, MekmDt.Tables.DgSwAdmin };
        private static readonly MekmDt.Tables[] SwUserTables = { MekmDt.Tables.SwUsers, MekmDt.Tables.SwUsersGroups, MekmDt.Tables.SwUsersLinks, MekmDt.Tables.DgSwUsers, MekmDt.Tables.SoftwareUser, MekmDt.Tables.Users, MekmDt.Tables.UserGroups, MekmDt.Tables.UserLinks };
        private static readonly MekmDt.Tables[] ScopeTables = { MekmDt.Tables.Scopes, MekmDt.Tables.DgScope };
        private static readonly MekmDt.Tables[] SwRightGlobalTables = { MekmDt.Tables.DgRightsGlobal, MekmDt.Tables.tblDgRightsGlobal, MekmDt.Tables.nmSwRights };
        private static readonly MekmDt.Tables[] SwRightScopeTables = { MekmDt.Tables.DgRightsScope, MekmDt.Tables.DgNmScope, MekmDt.Tables.nmRights };
        private static readonly MekmDt.Tables[] DbSettingsTables = { MekmDt.Tables.DbConfig, MekmDt.Tables.DbConfigBtr, MekmDt.Tables.DsysHardware, MekmDt.Tables.DsysModulClass, MekmDt.Tables.DsysServicePartner, MekmDt.Tables.FiImportFilters, MekmDt.Tables.Shift, MekmDt.Tables.ShiftModels, MekmDt.Tables.Shifts, MekmDt.Tables.HolidayList, MekmDt.Tables.Holidays };
        private static readonly MekmDt.Tables[] ShedulerTables = { MekmDt.Tables.ShedulerTasks, MekmDt.Tables.DsTasks };
        private static readonly MekmDt.Tables[] ConfidentialTables = { MekmDt.Tables.DgSwConfidentialAlarm, MekmDt.Tables.DgSwConfidentialLog, MekmDt.Tables.DgSwConfidentialStatistic, MekmDt.Tables.dsysLogPasswordUser, MekmDt.Tables.T_Log_Password_Prohibition };
        private static readonly MekmDt.Tables[] TrainingEventPdfFormTables = { MekmDt.Tables.TrainingEventPdfForms, MekmDt.Tables.TrainingEventPdfFormFields, MekmDt.Tables.trainingEventPdfForms };
        private static readonly MekmDt.TraceActions[] LoginActions = { MekmDt.TraceActions.LogIn, MekmDt.TraceActions.LogOut, MekmDt.TraceActions.Login, MekmDt.TraceActions.Logout, MekmDt.TraceActions.DatabaseConnect };
        private static readonly MekmDt.TraceActions[] BackupExportActions = { MekmDt.TraceActions.Export, MekmDt.TraceActions.Exported, MekmDt.TraceActions.ListExport };

        public MekmDtStepsView(SqlConnection Connection)
        {
            this.Connection = Connection;
        }

        public int FillByModulSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, ModulTables, null, null); }
        public int FillByUserSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, UserTables, null, null); }
        public int FillByLocationSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, LocationTables, null, null); }
        public int FillByBatterySession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, BatteryTables, null, null); }
        public int FillByAlarmProfileSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, AlarmProfileTables, null, null); }
        public int FillByShiftSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, ShiftTables, null, null); }
        public int FillBySwAdminSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, SwAdminTables, null, null); }
        public int FillBySwUserSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, SwUserTables, null, null); }
        public int FillByScopeSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, ScopeTables, null, null); }
        public int FillBySwRightGlobalSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, SwRightGlobalTables, null, null); }
        public int FillBySwRightScopeSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session) { return FillSteps(dt, session, SwRightScopeTables, null, null); }
        public int FillBySwSettings(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, SwSettingsTables, null, null); }
        public int FillByDbSettings(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, DbSettingsTables, null, null); }
        public int FillBySheduler(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, ShedulerTables, null, null); }
        public int FillByLogin(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, null, LoginActions, null); }
        public int FillByConfidentialData(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, ConfidentialTables, null, null); }
        public int FillByBackupExport(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, null, BackupExportActions, null); }
        public int FillByTrainingEventPdfForms(DataSetDt.DtTraceStepsDataTable dt) { return FillSteps(dt, null, TrainingEventPdfFormTables, null, null); }

        /// <summary>The steps about one element (of any table).</summary>
        public int FillBySingleElement(DataSetDt.DtTraceStepsDataTable dt, Guid ElementID) { return FillSteps(dt, null, null, null, ElementID); }

        /// <summary>
        /// The steps of the profiles of the session: device profiles when the user may see them,
        /// KPI and finance profiles when he may run them.
        /// </summary>
        public int FillByProfileSession(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session, bool WithKpiProfiles, bool WithFinanceProfiles, bool WithProfiles)
        {
            List<MekmDt.Tables> tables = new List<MekmDt.Tables>();
            if (WithProfiles)
                tables.AddRange(ProfileTables);
            if (WithKpiProfiles)
                tables.AddRange(KpiProfileTables);
            if (WithFinanceProfiles)
                tables.AddRange(FinanceProfileTables);
            if (tables.Count == 0)
            {
                dt.Clear();
                return 0;
            }
            return FillSteps(dt, session, tables.ToArray(), null, null);
        }

        /// <summary>The columns that the trace names, for the column filter.</summary>
        public List<DtColumnName> GetColumnNames()
        {
            List<DtColumnName> result = new List<DtColumnName>();
            foreach (string key in ReadColumnKeys())
                result.Add(new DtColumnName(key));
            return result;
        }

        /// <summary>The columns of the trace as the battery tree names them (the batteries are users: "Users.X" is "Batteries.X", "UserX" is "BatteryX").</summary>
        public List<DtColumnName> GetBatteryColumnNames()
        {
            List<DtColumnName> result = new List<DtColumnName>();
            foreach (string key in ReadColumnKeys())
            {
                string k = key;
                if (k.StartsWith("Users"))
                    k = "Batteries" + k.Substring("Users".Length);
                else if (k.StartsWith("User"))
                    k = "Battery" + k.Substring("User".Length);
                result.Add(new DtColumnName(k));
            }
            return result;
        }

        private List<string> ReadColumnKeys()
        {
            List<string> keys = new List<string>();
            Execute(() =>
            {
                using (SqlCommand cmd = new SqlCommand("SELECT DISTINCT ColumnName FROM DtTraceLog WHERE (ColumnName <> N'') ORDER BY ColumnName", Connection))
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        keys.Add(r.GetString(0));
                }
                return 0;
            });
            return keys;
        }

        private int FillSteps(DataSetDt.DtTraceStepsDataTable dt, MekmSession.Session session, MekmDt.Tables[] Tables, MekmDt.TraceActions[] Actions, Guid? ElementID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Connection;
                StringBuilder sql = new StringBuilder("SELECT s.ID, s.[TimeStamp], s.SubTime, s.ActualUser, s.Action, s.TableNr, s.ActualPC FROM DtTraceSteps s WHERE (1 = 1)");
                if (Tables != null)
                    sql.Append(" AND (s.TableNr IN (").Append(InList(cmd, "@T", Tables, t => (short)t, SqlDbType.SmallInt)).Append("))");
                if (Actions != null)
                    sql.Append(" AND (s.Action IN (").Append(InList(cmd, "@A", Actions, a => (short)a, SqlDbType.SmallInt)).Append("))");
                if (session != null && !session.RootSelected)
                {
                    sql.Append(" AND EXISTS (SELECT * FROM DtTraceLog l INNER JOIN DxNmSession n ON (n.ModulID = l.RowID OR n.ModulID = l.RowID2) WHERE (l.ID = s.ID) AND (n.SessionID = @SessionID))");
                    cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = session.SessionID;
                }
                if (ElementID.HasValue)
                {
                    sql.Append(" AND EXISTS (SELECT * FROM DtTraceLog l WHERE (l.ID = s.ID) AND ((l.RowID = @ElementID) OR (l.RowID2 = @ElementID) OR (l.RowID3 = @ElementID)))");
                    cmd.Parameters.Add("@ElementID", SqlDbType.UniqueIdentifier).Value = ElementID.Value;
                }
                string entryCondition = EntryCondition(cmd, Filter, Search, SearchIsGuid, ViewDeletedOnly);
                if (entryCondition.Length > 0)
                    sql.Append(" AND EXISTS (SELECT * FROM DtTraceLog l WHERE (l.ID = s.ID)").Append(entryCondition).Append(")");
                sql.Append(" ORDER BY s.[TimeStamp] DESC, s.SubTime DESC");
                cmd.CommandText = sql.ToString();
                dt.Clear();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    return Execute(() => da.Fill(dt));
            }
        }

        /// <summary>
        /// The conditions on the entries (alias l) for the column filter, the search and the
        /// deleted elements, each beginning with " AND"; "" when there are none.
        /// </summary>
        internal static string EntryCondition(SqlCommand cmd, List<string> Filter, string Search, bool SearchIsGuid, bool ViewDeletedOnly)
        {
            StringBuilder sql = new StringBuilder();
            if (Filter != null && Filter.Count > 0)
                sql.Append(" AND (l.ColumnName IN (").Append(InList(cmd, "@F", Filter, f => f, SqlDbType.NVarChar)).Append("))");
            if (!string.IsNullOrEmpty(Search))
            {
                Guid id;
                if (SearchIsGuid && Guid.TryParse(Search, out id))
                {
                    sql.Append(" AND ((l.RowID = @SearchID) OR (l.RowID2 = @SearchID) OR (l.RowID3 = @SearchID))");
                    cmd.Parameters.Add("@SearchID", SqlDbType.UniqueIdentifier).Value = id;
                }
                else
                {
                    sql.Append(" AND ((CAST(l.OldValue AS nvarchar(4000)) LIKE @Search ESCAPE '\\') OR (CAST(l.NewValue AS nvarchar(4000)) LIKE @Search ESCAPE '\\'))");
                    cmd.Parameters.Add("@Search", SqlDbType.NVarChar, 4000).Value = "%" + Search.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_").Replace("[", "\\[") + "%";
                }
            }
            if (ViewDeletedOnly)
                sql.Append(" AND EXISTS (SELECT * FROM DtDeletedElements d WHERE (d.ID = l.RowID) OR (d.ID = l.RowID2))");
            return sql.ToString();
        }

        private static string InList<T>(SqlCommand cmd, string Prefix, IEnumerable<T> Values, Func<T, object> Value, SqlDbType Type)
        {
            StringBuilder names = new StringBuilder();
            int i = 0;
            foreach (T v in Values)
            {
                string name = Prefix + i++;
                names.Append(names.Length == 0 ? "" : ", ").Append(name);
                cmd.Parameters.Add(name, Type).Value = Value(v);
            }
            return names.ToString();
        }

        private T Execute<T>(Func<T> f)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return f();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The entries (DtTraceLog) of one trace step as the trace log shows them; the column filter,
    /// the search and the deleted elements narrow them when <see cref="UseFilter"/> or
    /// <see cref="UseSearch"/> is set. Hidden entries are not shown.
    /// </summary>
    public class MekmDtLogView : IDisposable
    {
        private readonly SqlConnection Connection;

        public string Search = "";
        public bool SearchIsGuid;
        public List<string> Filter;
        public bool ViewDeletedOnly;
        /// <summary>The column filter also narrows the entries (not only the steps).</summary>
        public bool UseFilter;
        /// <summary>The search and the deleted elements also narrow the entries.</summary>
        public bool UseSearch;

        public MekmDtLogView(SqlConnection Connection)
        {
            this.Connection = Connection;
        }

        public int Fill(DataSetDt.DtTraceLogDataTable dt, Guid StepID)
        {
            return FillLog(dt, StepID, null);
        }

        /// <summary>The entries of the step about the elements selected in the session.</summary>
        public int FillBySessionID(DataSetDt.DtTraceLogDataTable dt, Guid StepID, Guid SessionID)
        {
            return FillLog(dt, StepID, SessionID);
        }

        private int FillLog(DataSetDt.DtTraceLogDataTable dt, Guid StepID, Guid? SessionID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Connection;
                StringBuilder sql = new StringBuilder("SELECT l.ID, l.Step, l.RowID, l.RowID2, l.RowID3, l.ColumnNr, l.ColumnName, l.OldValue, l.NewValue, l.Hidden, l.Confidential, " +
                    "CAST(CASE WHEN EXISTS (SELECT * FROM ModulLinks k WHERE k.ModulLinkID = l.RowID) OR EXISTS (SELECT * FROM UserLinks u WHERE u.UserLinkID = l.RowID) THEN 1 ELSE 0 END AS bit) AS Row1IsLink FROM DtTraceLog l WHERE (l.ID = @StepID) AND (l.Hidden = 0)");
                cmd.Parameters.Add("@StepID", SqlDbType.UniqueIdentifier).Value = StepID;
                if (SessionID.HasValue)
                {
                    sql.Append(" AND EXISTS (SELECT * FROM DxNmSession n WHERE (n.SessionID = @SessionID) AND ((n.ModulID = l.RowID) OR (n.ModulID = l.RowID2)))");
                    cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = SessionID.Value;
                }
                sql.Append(MekmDtStepsView.EntryCondition(cmd, UseFilter ? Filter : null, UseSearch ? Search : null, SearchIsGuid, UseSearch && ViewDeletedOnly));
                sql.Append(" ORDER BY l.Step");
                cmd.CommandText = sql.ToString();
                dt.Clear();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    ConnectionState old = Connection.State;
                    if (old == ConnectionState.Closed)
                        Connection.Open();
                    try
                    {
                        return da.Fill(dt);
                    }
                    finally
                    {
                        if (old == ConnectionState.Closed)
                            Connection.Close();
                    }
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
