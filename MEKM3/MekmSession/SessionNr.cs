using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace MekmSession
{
    /// <summary>
    /// A selection of numbered items (ModulNr, UserNr, battery numbers) stored under one SessionID
    /// in DxNmSessionInt, for the statistic queries that join by number ("...BySession").
    /// A session made for batteries (ForBatteries) takes the numbers of battery users when it is
    /// filled by scope.
    /// </summary>
    public class SessionNr : IDisposable
    {
        private const int RowsPerInsert = 500;

        private readonly SqlConnection connection;
        private readonly Guid sessionID;
        private readonly bool forBatteries;
        private readonly List<int> nrs = new List<int>();
        private readonly HashSet<int> known = new HashSet<int>();
        private bool registered;
        private bool disposed;

        public SessionNr(SqlConnection Connection) : this(Connection, Guid.NewGuid(), false)
        {
        }

        public SessionNr(SqlConnection Connection, bool ForBatteries) : this(Connection, Guid.NewGuid(), ForBatteries)
        {
        }

        public SessionNr(SqlConnection Connection, Guid SessionID) : this(Connection, SessionID, false)
        {
        }

        public SessionNr(SqlConnection Connection, IEnumerable<int> Nrs) : this(Connection, Guid.NewGuid(), false)
        {
            AddItemNrs(Nrs);
        }

        private SessionNr(SqlConnection Connection, Guid SessionID, bool ForBatteries)
        {
            connection = Connection;
            sessionID = SessionID;
            forBatteries = ForBatteries;
        }

        public Guid SessionID => sessionID;

        public bool RootSelected { get; set; }

        public List<int> Nrs => nrs;

        public int Count => nrs.Count;

        public bool Contains(int Nr) => known.Contains(Nr);

        public void AddItemNr(int Nr)
        {
            AddItemNrs(new[] { Nr });
        }

        public void AddItemNrs(IEnumerable<int> Nrs)
        {
            if (Nrs == null) return;
            List<int> add = new List<int>();
            foreach (int nr in Nrs)
            {
                if (known.Add(nr)) add.Add(nr);
            }
            if (add.Count == 0) return;
            SessionDb.Run(connection, cmd =>
            {
                Register(cmd);
                for (int start = 0; start < add.Count; start += RowsPerInsert)
                {
                    int end = Math.Min(start + RowsPerInsert, add.Count);
                    StringBuilder sql = new StringBuilder("INSERT INTO DxNmSessionInt (SessionID, Nr) VALUES ");
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                    for (int i = start; i < end; i++)
                    {
                        if (i > start) sql.Append(", ");
                        sql.Append("(@SessionID, @Nr").Append(i - start).Append(')');
                        cmd.Parameters.Add("@Nr" + (i - start), SqlDbType.Int).Value = add[i];
                    }
                    cmd.CommandText = sql.ToString();
                    cmd.ExecuteNonQuery();
                }
            });
            nrs.AddRange(add);
        }

        /// <summary>
        /// Adds the numbers of the users (or, for a battery session, of the batteries) whose
        /// parent scope is ScopeID.
        /// </summary>
        public void AddUsersFromThisScopeOnly(Guid ScopeID)
        {
            List<int> found = new List<int>();
            SessionDb.Run(connection, cmd =>
            {
                cmd.CommandText = "SELECT UserNr FROM Users WHERE ParentScope = @ScopeID AND IsBattery = @IsBattery";
                cmd.Parameters.Add("@ScopeID", SqlDbType.UniqueIdentifier).Value = ScopeID;
                cmd.Parameters.Add("@IsBattery", SqlDbType.Bit).Value = forBatteries;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read()) found.Add(reader.GetInt32(0));
                }
            });
            AddItemNrs(found);
        }

        /// <summary>
        /// Adds the numbers of the modules whose parent scope is ScopeID.
        /// </summary>
        public void AddModulsFromThisScopeOnly(Guid ScopeID)
        {
            List<int> found = new List<int>();
            SessionDb.Run(connection, cmd =>
            {
                cmd.CommandText = "SELECT ModulNr FROM Modules WHERE ParentScope = @ScopeID";
                cmd.Parameters.Add("@ScopeID", SqlDbType.UniqueIdentifier).Value = ScopeID;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read()) found.Add(reader.GetInt32(0));
                }
            });
            AddItemNrs(found);
        }

        public void ClearSession()
        {
            if (registered)
            {
                SessionDb.Run(connection, cmd =>
                {
                    cmd.CommandText = "DELETE FROM DxNmSessionInt WHERE SessionID = @SessionID";
                    cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                    cmd.ExecuteNonQuery();
                });
            }
            nrs.Clear();
            known.Clear();
        }

        private void Register(SqlCommand cmd)
        {
            if (registered) return;
            cmd.CommandText = "IF NOT EXISTS (SELECT 1 FROM DxSessions WHERE SessionID = @SessionID) " +
                              "INSERT INTO DxSessions (SessionID, Computer, Created) VALUES (@SessionID, @Computer, @Created)";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
            cmd.Parameters.Add("@Computer", SqlDbType.NVarChar, 500).Value = Environment.MachineName;
            cmd.Parameters.Add("@Created", SqlDbType.DateTime).Value = DateTime.UtcNow;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            registered = true;
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            if (registered)
            {
                try
                {
                    SessionDb.Run(connection, cmd =>
                    {
                        cmd.CommandText = "DELETE FROM DxNmSessionInt WHERE SessionID = @SessionID; DELETE FROM DxSessions WHERE SessionID = @SessionID";
                        cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                        cmd.ExecuteNonQuery();
                    });
                }
                catch (SqlException)
                {
                    // The server is gone; its rows are removed with the stale sessions of this computer.
                }
            }
            nrs.Clear();
            known.Clear();
            GC.SuppressFinalize(this);
        }
    }
}
