using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MEKM3;
using ValsaRa.DataSetDlLogViewTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The log of the modules (DxLog) as the log view shows it: filtered by time, modules, actions
    /// and consistency, loaded in pages and appended as new entries come in.
    /// </summary>
    public class MekmDlLogView : IDisposable
    {
        /// <summary>How an append load chooses its rows.</summary>
        public enum AppendTypes
        {
            /// <summary>The next page of older entries after the last one loaded.</summary>
            Preload,
            /// <summary>The entries written or changed since the timestamp (new ones and corrected ones).</summary>
            Both
        }

        private readonly SqlConnection Connection;
        public readonly DlLogViewTableAdapter taDlLogView = new DlLogViewTableAdapter();
        public readonly DxLogMinLogTimeTableAdapter taDxLogMinLogTime = new DxLogMinLogTimeTableAdapter();

        // The columns of DlLogView, read from DxLog with the module and its images.
        private const string SelectColumns = "SELECT l.ModulID, l.MemPos, l.LogTime, l.LogNr, l.OrderID, l.LogAction, l.LogSubAction, l.LogValue, l.Consistent, l.LastConsistent, l.CorrectionMode, l.Duration, l.DurationEff, l.EndTime, l.UserID, {0} AS RawData, l.Comment, l.Comment2, l.Position, l.CS3Sensor, l.CS3Mikro, l.CS3Value, l.CS3ValueQV, ISNULL(l.EndTime, l.LogTime) AS CS3Time, l.LogSubAction AS CrashMode, l.GarageMode AS LogRelais, COALESCE(l.BtrAlarmState, l.EffAlarmState, l.UvvAlarmState) AS AlarmState, CAST(CASE WHEN l.Consistent = 0 AND l.LastConsistent = 1 THEN 1 ELSE 0 END AS bit) AS InconsistentRemoved, i.ImageCount, m.ModulGroup, m.Profile, l.Timestamp";
        private const string FromTables = " FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID LEFT OUTER JOIN DxLogImages i ON i.ModulID = l.ModulID AND i.MemPos = l.MemPos AND i.LogTime = l.LogTime";

        // Correction modes: below 0x21 the entry was corrected without doubt, from 0x21 on the
        // correction may be wrong; 0x26 marks a power-off the correction inserted at a segment border.
        private const byte FirstUncorrectableMode = 0x21;
        private const byte SegmentBorderMode = (byte)LogCorrectionModes._CorrectedPowerOffMissing_PowerOffInserted;

        public MekmDlLogView(SqlConnection Connection)
        {
            this.Connection = Connection;
            taDlLogView.Connection = Connection;
            taDxLogMinLogTime.Connection = Connection;
            taDlLogView.ClearBeforeFill = false;
            taDxLogMinLogTime.ClearBeforeFill = false;
        }

        /// <summary>The WHERE conditions of the filter; the values go in as parameters.</summary>
        private static string Where(SqlCommand cmd, DateTime FilterStartUtc, DateTime FilterEndUtc, List<LogActions> ActionsNotIn, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            StringBuilder w = new StringBuilder(" WHERE (l.LogTime >= @FilterStart) AND (l.LogTime < @FilterEnd)");
            cmd.Parameters.Add("@FilterStart", SqlDbType.DateTime).Value = FilterStartUtc;
            cmd.Parameters.Add("@FilterEnd", SqlDbType.DateTime).Value = FilterEndUtc;
            if (ActionsNotIn != null && ActionsNotIn.Count > 0)
            {
                w.Append(" AND (l.LogAction NOT IN (");
                for (int i = 0; i < ActionsNotIn.Count; i++)
                {
                    w.Append(i == 0 ? "" : ", ").Append("@a" + i);
                    cmd.Parameters.Add("@a" + i, SqlDbType.Int).Value = (int)ActionsNotIn[i];
                }
                w.Append("))");
            }
            if (!ViewInconsistent)
                w.Append(" AND (l.Consistent = 1)");
            if (!ViewCorrectable)
                w.Append(" AND ((l.CorrectionMode = 0) OR (l.CorrectionMode >= @FirstUncorrectable))");
            if (!ViewUncorrectable)
                w.Append(" AND (l.CorrectionMode < @FirstUncorrectable)");
            if (!ViewCorrectable || !ViewUncorrectable)
                cmd.Parameters.Add("@FirstUncorrectable", SqlDbType.TinyInt).Value = FirstUncorrectableMode;
            if (!ViewSegmentBorders)
            {
                w.Append(" AND (l.CorrectionMode <> @SegmentBorder)");
                cmd.Parameters.Add("@SegmentBorder", SqlDbType.TinyInt).Value = SegmentBorderMode;
            }
            return w.ToString();
        }

        private int Fill(DataSetDlLogView.DlLogViewDataTable dt, SqlCommand cmd)
        {
            cmd.Connection = Connection;
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                return da.Fill(dt);
        }

        private SqlCommand NewSelect(int Top, bool AdminMode)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = (Top > 0 ? "SELECT TOP (@Top) " : "SELECT ") + string.Format(SelectColumns, AdminMode ? "l.RawData" : "CAST(NULL AS varbinary(max))").Substring(7) + FromTables;
            if (Top > 0)
                cmd.Parameters.Add("@Top", SqlDbType.Int).Value = Top;
            return cmd;
        }

        /// <summary>The first Top entries (newest first) of the one module of the session.</summary>
        public int FillByModul(DataSetDlLogView.DlLogViewDataTable dt, int Top, DateTime FilterStartUtc, DateTime FilterEndUtc, MekmSession.Session session, List<LogActions> ActionsNotIn, bool AdminMode, bool Sorted, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            using (SqlCommand cmd = NewSelect(Top, AdminMode))
            {
                cmd.CommandText += Where(cmd, FilterStartUtc, FilterEndUtc, ActionsNotIn, ViewInconsistent, ViewCorrectable, ViewUncorrectable, ViewSegmentBorders) + " AND (l.ModulID = @ModulID)";
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = session.IDs[0];
                if (Sorted)
                    cmd.CommandText += " ORDER BY l.LogNr DESC";
                dt.Clear();
                return Fill(dt, cmd);
            }
        }

        /// <summary>The first Top entries (newest first) of all modules of the session.</summary>
        public int FillBySession(DataSetDlLogView.DlLogViewDataTable dt, int Top, DateTime FilterStartUtc, DateTime FilterEndUtc, MekmSession.Session session, List<LogActions> ActionsNotIn, bool AdminMode, bool Sorted, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            using (SqlCommand cmd = NewSelect(Top, AdminMode))
            {
                cmd.CommandText += Where(cmd, FilterStartUtc, FilterEndUtc, ActionsNotIn, ViewInconsistent, ViewCorrectable, ViewUncorrectable, ViewSegmentBorders) + " AND l.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
                cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = session.SessionID;
                if (Sorted)
                    cmd.CommandText += " ORDER BY l.LogTime DESC, l.ModulID DESC, l.LogNr DESC";
                dt.Clear();
                return Fill(dt, cmd);
            }
        }

        /// <summary>
        /// Appends entries of the one module of the session: the next older page after LastLogNr
        /// (Preload) or those written or changed since Timestamp (Both). Gives back the rows read.
        /// </summary>
        public int AppendByModul(DataSetDlLogView.DlLogViewDataTable dt, int Top, byte[] Timestamp, DateTime FilterStartUtc, DateTime FilterEndUtc, long LastLogNr, MekmSession.Session session, List<LogActions> ActionsNotIn, AppendTypes AppendType, bool AdminMode, bool Sorted, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            using (SqlCommand cmd = NewSelect(Top, AdminMode))
            {
                cmd.CommandText += Where(cmd, FilterStartUtc, FilterEndUtc, ActionsNotIn, ViewInconsistent, ViewCorrectable, ViewUncorrectable, ViewSegmentBorders) + " AND (l.ModulID = @ModulID)";
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = session.IDs[0];
                if (AppendType == AppendTypes.Preload)
                {
                    cmd.CommandText += " AND (l.LogNr < @LastLogNr)";
                    cmd.Parameters.Add("@LastLogNr", SqlDbType.BigInt).Value = LastLogNr;
                }
                else
                {
                    cmd.CommandText += " AND (l.Timestamp > @Timestamp)";
                    cmd.Parameters.Add("@Timestamp", SqlDbType.Timestamp).Value = (object)Timestamp ?? new byte[8];
                }
                if (Sorted)
                    cmd.CommandText += " ORDER BY l.LogNr DESC";
                return Fill(dt, cmd);
            }
        }

        /// <summary>
        /// Appends entries of the modules of the session: the next older page before LastLogTime
        /// (Preload) or those written or changed since Timestamp (Both). Gives back the rows read.
        /// </summary>
        public int AppendBySession(DataSetDlLogView.DlLogViewDataTable dt, int Top, byte[] Timestamp, DateTime FilterStartUtc, DateTime FilterEndUtc, DateTime LastLogTime, MekmSession.Session session, List<LogActions> ActionsNotIn, AppendTypes AppendType, bool AdminMode, bool Sorted, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            using (SqlCommand cmd = NewSelect(Top, AdminMode))
            {
                cmd.CommandText += Where(cmd, FilterStartUtc, FilterEndUtc, ActionsNotIn, ViewInconsistent, ViewCorrectable, ViewUncorrectable, ViewSegmentBorders) + " AND l.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
                cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = session.SessionID;
                if (AppendType == AppendTypes.Preload)
                {
                    cmd.CommandText += " AND (l.LogTime <= @LastLogTime)";
                    cmd.Parameters.Add("@LastLogTime", SqlDbType.DateTime).Value = LastLogTime;
                }
                else
                {
                    cmd.CommandText += " AND (l.Timestamp > @Timestamp)";
                    cmd.Parameters.Add("@Timestamp", SqlDbType.Timestamp).Value = (object)Timestamp ?? new byte[8];
                }
                if (Sorted)
                    cmd.CommandText += " ORDER BY l.LogTime DESC, l.ModulID DESC, l.LogNr DESC";
                int before = dt.Count;
                Fill(dt, cmd);
                return dt.Count - before;
            }
        }

        private int Count(SqlCommand cmd)
        {
            cmd.Connection = Connection;
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                object o = cmd.ExecuteScalar();
                return (o == null || o is DBNull) ? 0 : (int)o;
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>The number of entries of the session's modules in the filter (local times).</summary>
        public int Count(DateTime FilterStart, DateTime FilterEnd, MekmSession.Session session, List<LogActions> ActionsNotIn, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM DxLog l"))
            {
                cmd.CommandText += Where(cmd, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), ActionsNotIn, ViewInconsistent, ViewCorrectable, ViewUncorrectable, ViewSegmentBorders) + " AND l.ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
                cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = session.SessionID;
                return Count(cmd);
            }
        }

        /// <summary>The number of entries of one module in the filter (UTC times).</summary>
        public int CountByModulID(DateTime FilterStartUtc, DateTime FilterEndUtc, Guid ModulID, List<LogActions> ActionsNotIn, bool ViewInconsistent, bool ViewCorrectable, bool ViewUncorrectable, bool ViewSegmentBorders)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM DxLog l"))
            {
                cmd.CommandText += Where(cmd, FilterStartUtc, FilterEndUtc, ActionsNotIn, ViewInconsistent, ViewCorrectable, ViewUncorrectable, ViewSegmentBorders) + " AND (l.ModulID = @ModulID)";
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                return Count(cmd);
            }
        }

        private DateTime GetTime(string Sql, Guid SessionID)
        {
            using (SqlCommand cmd = new SqlCommand(Sql, Connection))
            {
                cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = SessionID;
                ConnectionState old = Connection.State;
                if (old == ConnectionState.Closed)
                    Connection.Open();
                try
                {
                    object o = cmd.ExecuteScalar();
                    return (o == null || o is DBNull) ? Globals.NullDate : DateTime.SpecifyKind((DateTime)o, DateTimeKind.Utc);
                }
                finally
                {
                    if (old == ConnectionState.Closed)
                        Connection.Close();
                }
            }
        }

        /// <summary>The oldest log time (UTC) of the modules of the session; NullDate when there is none.</summary>
        public DateTime GetOldestLogTimeBySession(Guid SessionID)
        {
            return GetTime("SELECT MIN(t.MinLogTime) FROM DxLogMinLogTime t INNER JOIN DxNmSession s ON s.ModulID = t.ModulID WHERE (s.SessionID = @SessionID)", SessionID);
        }

        /// <summary>The oldest log time (UTC) of the modules (by number) of the session.</summary>
        public DateTime GetOldestLogTimeBySessionInt(Guid SessionID)
        {
            return GetTime("SELECT MIN(t.MinLogTime) FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID INNER JOIN DxNmSessionInt s ON s.Nr = m.ModulNr WHERE (s.SessionID = @SessionID)", SessionID);
        }

        /// <summary>The newest log time (UTC) of the modules (by number) of the session.</summary>
        public DateTime GetNewestLogTimeBySessionInt(Guid SessionID)
        {
            return GetTime("SELECT MAX(t.MaxLogTime) FROM DxLogMinLogTime t INNER JOIN Modules m ON m.ModulID = t.ModulID INNER JOIN DxNmSessionInt s ON s.Nr = m.ModulNr WHERE (s.SessionID = @SessionID)", SessionID);
        }

        public void Dispose()
        {
            taDlLogView.Dispose();
            taDxLogMinLogTime.Dispose();
        }
    }
}
