using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ValsaRa.DataSetDbAlarmLogViewTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// Reads the alarm log (view DbAlarmLogView) of the owners selected in a session, for the alarm
    /// centre: counts, first page and the pages or changes appended later. The filters name the
    /// alarm groups and levels to leave out; the order column is AlarmBeginTime or AlarmTime, newest
    /// first. Times of the range are local and stored in UTC; without a range (Start and End null)
    /// only the open alarms (State below Resetted) are read, as the centre shows them without its history.
    /// </summary>
    public class ValsaRaAlarmLogView : IDisposable
    {
        public enum AppendTypes
        {
            /// <summary>The next older alarms after the last loaded order value.</summary>
            Latest,
            /// <summary>As Latest, for the export: the next batch of alarms not yet in the table.</summary>
            WhereNew,
            /// <summary>The alarms changed since the given timestamp, from the last loaded order value on.</summary>
            Auto
        }

        private const string Columns = "v.AlarmID, v.OwnerID, v.AlarmGroup, v.AlarmLevel, v.Icon, v.AlarmBeginTime, v.AlarmTime, v.AlarmResetTime, v.AlarmCount, v.AlarmTrigger, v.AlarmLimit, v.Causer, v.AlarmProfileID, v.AlarmText, v.EventState, v.Popup, v.AlarmEmailText, v.BinData, v.State, v.EmailAdresses, v.Timestamp";

        private readonly SqlConnection connection;

        public DbAlarmLogViewTableAdapter taAlarmView;

        public ValsaRaAlarmLogView(SqlConnection Connection)
        {
            connection = Connection;
            taAlarmView = new DbAlarmLogViewTableAdapter();
            taAlarmView.Connection = Connection;
        }

        /// <summary>The number of alarms of the session in the range (the open ones when Start/End are null).</summary>
        public int Count(MekmSession.Session Session, DateTime? Start, DateTime? End, List<Guid> AlarmGroupsFilter, List<byte> AlarmLevelsFilter, string OrderBy)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                StringBuilder where = Where(cmd, Session, Start, End, AlarmGroupsFilter, AlarmLevelsFilter, OrderColumn(OrderBy));
                cmd.CommandText = "SELECT COUNT(*) FROM DbAlarmLogView v INNER JOIN DxNmSession s ON s.ModulID = v.OwnerID" + where;
                return Convert.ToInt32(Run(cmd, c => c.ExecuteScalar()));
            }
        }

        /// <summary>Fills the table with the newest Top alarms of the session in the range (all when Top is 0).</summary>
        public int FillBySession(DataSetDbAlarmLogView.DbAlarmLogViewDataTable Table, int Top, MekmSession.Session Session, DateTime? Start, DateTime? End, List<Guid> AlarmGroupsFilter, List<byte> AlarmLevelsFilter, string OrderBy)
        {
            Table.Clear();
            string order = OrderColumn(OrderBy);
            using (SqlCommand cmd = connection.CreateCommand())
            {
                StringBuilder where = Where(cmd, Session, Start, End, AlarmGroupsFilter, AlarmLevelsFilter, order);
                cmd.CommandText = Select(Top, cmd) + where + " ORDER BY v." + order + " DESC, v.AlarmID DESC";
                return Fill(cmd, Table);
            }
        }

        /// <summary>
        /// Adds alarms to the table: with Latest or WhereNew the next Top alarms at or before LastTime, with Auto
        /// those at or after LastTime; with a Timestamp only the alarms changed since then. Rows
        /// already loaded are replaced. Returns the number of rows that were new to the table.
        /// </summary>
        public int AppendBySession(DataSetDbAlarmLogView.DbAlarmLogViewDataTable Table, int Top, byte[] Timestamp, MekmSession.Session Session, DateTime? Start, DateTime? End, List<Guid> AlarmGroupsFilter, List<byte> AlarmLevelsFilter, DateTime LastTime, AppendTypes AppendType, string OrderBy)
        {
            string order = OrderColumn(OrderBy);
            using (SqlCommand cmd = connection.CreateCommand())
            {
                StringBuilder where = Where(cmd, Session, Start, End, AlarmGroupsFilter, AlarmLevelsFilter, order);
                if (Timestamp != null)
                {
                    where.Append(" AND (v.Timestamp > @Timestamp)");
                    cmd.Parameters.Add("@Timestamp", SqlDbType.Timestamp).Value = Timestamp;
                }
                if (LastTime > MEKM3.Globals.NullDate)
                {
                    bool older = AppendType != AppendTypes.Auto;
                    where.Append(older ? " AND (v." + order + " <= @LastTime)" : " AND (v." + order + " >= @LastTime)");
                    cmd.Parameters.Add("@LastTime", SqlDbType.DateTime).Value = LastTime;
                    if (older)
                    {
                        // rows of the same time that are loaded already are not counted again
                        int loaded = 0;
                        foreach (DataSetDbAlarmLogView.DbAlarmLogViewRow row in Table.Rows)
                        {
                            if ((DateTime)row[order] == LastTime) loaded++;
                        }
                        Top = Top > 0 ? Top + loaded : 0;
                    }
                }
                cmd.CommandText = Select(Top, cmd) + where + " ORDER BY v." + order + " DESC, v.AlarmID DESC";
                int before = Table.Rows.Count;
                Fill(cmd, Table);
                return Table.Rows.Count - before;
            }
        }

        private static string OrderColumn(string OrderBy)
        {
            return OrderBy == "AlarmTime" ? "AlarmTime" : "AlarmBeginTime";
        }

        private static string Select(int Top, SqlCommand cmd)
        {
            if (Top <= 0)
                return "SELECT " + Columns + " FROM DbAlarmLogView v INNER JOIN DxNmSession s ON s.ModulID = v.OwnerID";
            cmd.Parameters.Add("@Top", SqlDbType.Int).Value = Top;
            return "SELECT TOP (@Top) " + Columns + " FROM DbAlarmLogView v INNER JOIN DxNmSession s ON s.ModulID = v.OwnerID";
        }

        private static StringBuilder Where(SqlCommand cmd, MekmSession.Session Session, DateTime? Start, DateTime? End, List<Guid> AlarmGroupsFilter, List<byte> AlarmLevelsFilter, string Order)
        {
            StringBuilder where = new StringBuilder(" WHERE (s.SessionID = @SessionID)");
            cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = Session.SessionID;
            if (Start.HasValue)
            {
                where.Append(" AND (v." + Order + " >= @Start)");
                cmd.Parameters.Add("@Start", SqlDbType.DateTime).Value = Utc(Start.Value);
            }
            if (End.HasValue)
            {
                where.Append(" AND (v." + Order + " < @End)");
                cmd.Parameters.Add("@End", SqlDbType.DateTime).Value = Utc(End.Value);
            }
            if (!Start.HasValue && !End.HasValue)
                where.Append(" AND (v.State < 4)");
            if (AlarmGroupsFilter != null && AlarmGroupsFilter.Count > 0)
            {
                where.Append(" AND (v.AlarmGroup NOT IN (");
                for (int i = 0; i < AlarmGroupsFilter.Count; i++)
                {
                    if (i > 0) where.Append(", ");
                    where.Append("@G" + i);
                    cmd.Parameters.Add("@G" + i, SqlDbType.UniqueIdentifier).Value = AlarmGroupsFilter[i];
                }
                where.Append("))");
            }
            if (AlarmLevelsFilter != null && AlarmLevelsFilter.Count > 0)
            {
                where.Append(" AND (v.AlarmLevel NOT IN (");
                for (int i = 0; i < AlarmLevelsFilter.Count; i++)
                {
                    if (i > 0) where.Append(", ");
                    where.Append("@L" + i);
                    cmd.Parameters.Add("@L" + i, SqlDbType.TinyInt).Value = AlarmLevelsFilter[i];
                }
                where.Append("))");
            }
            return where;
        }

        private static DateTime Utc(DateTime Value)
        {
            if (Value <= MEKM3.Globals.NullDate || Value >= MEKM3.Globals.MaxDate || Value.Kind == DateTimeKind.Utc)
                return Value;
            return Value.ToUniversalTime();
        }

        private int Fill(SqlCommand cmd, DataSetDbAlarmLogView.DbAlarmLogViewDataTable Table)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                return (int)Run(cmd, c => adapter.Fill(Table));
            }
        }

        private object Run(SqlCommand cmd, Func<SqlCommand, object> action)
        {
            bool open = connection.State != ConnectionState.Open;
            if (open) connection.Open();
            try
            {
                return action(cmd);
            }
            finally
            {
                if (open) connection.Close();
            }
        }

        public void Dispose()
        {
            if (taAlarmView != null)
            {
                taAlarmView.Dispose();
                taAlarmView = null;
            }
        }
    }
}
