using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace MekmSession
{
    /// <summary>
    /// A selection of items (modules, users, locations, ...) stored under one SessionID in the
    /// database table DxNmSession, so that the views and queries can join the selection
    /// ("INNER JOIN DxNmSession s ON s.ModulID = ... WHERE s.SessionID = @SessionID").
    /// The session is registered in DxSessions with its computer on the first write and removed
    /// again by Dispose.
    /// </summary>
    public class Session : IDisposable
    {
        private const int RowsPerInsert = 500;

        protected readonly SqlConnection connection;
        private readonly Guid sessionID;
        private readonly List<Guid> ids = new List<Guid>();
        private bool registered;
        private bool disposed;
        private bool hideModulTypeNoEasyKey;

        public Session(SqlConnection Connection) : this(Connection, Guid.NewGuid())
        {
        }

        public Session(SqlConnection Connection, Guid SessionID)
        {
            connection = Connection;
            sessionID = SessionID;
        }

        /// <summary>The key of the selection in DxNmSession.</summary>
        public Guid SessionID => sessionID;

        /// <summary>Set by the trees when the root node (all items) is selected.</summary>
        public bool RootSelected { get; set; }

        /// <summary>The items of the session in the order they were added.</summary>
        public List<Guid> IDs => ids;

        public int Count => ids.Count;

        /// <summary>
        /// Set, the modules without EasyKey (ModulTypes.NoEasyKey) are taken out of the session
        /// and left out of later additions, for the views that only EasyKey modules fill.
        /// </summary>
        public bool HideModulType_NoEasyKey
        {
            get { return hideModulTypeNoEasyKey; }
            set
            {
                hideModulTypeNoEasyKey = value;
                if (value) RemoveModulTypeNoEasyKey();
            }
        }

        public bool Contains(Guid ID) => ids.Contains(ID);

        public void AddItemID(Guid ID)
        {
            AddItemIDs(new[] { ID });
        }

        public void AddItemIDs(IEnumerable<Guid> IDs)
        {
            if (IDs == null) return;
            List<Guid> add = new List<Guid>();
            HashSet<Guid> known = new HashSet<Guid>(ids);
            foreach (Guid id in IDs)
            {
                if (known.Add(id)) add.Add(id);
            }
            if (add.Count == 0) return;
            SessionDb.Run(connection, cmd =>
            {
                Register(cmd);
                for (int start = 0; start < add.Count; start += RowsPerInsert)
                {
                    int end = Math.Min(start + RowsPerInsert, add.Count);
                    StringBuilder sql = new StringBuilder("INSERT INTO DxNmSession (SessionID, ModulID) VALUES ");
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                    for (int i = start; i < end; i++)
                    {
                        if (i > start) sql.Append(", ");
                        sql.Append("(@SessionID, @ID").Append(i - start).Append(')');
                        cmd.Parameters.Add("@ID" + (i - start), SqlDbType.UniqueIdentifier).Value = add[i];
                    }
                    cmd.CommandText = sql.ToString();
                    cmd.ExecuteNonQuery();
                }
            });
            ids.AddRange(add);
            if (hideModulTypeNoEasyKey) RemoveModulTypeNoEasyKey();
        }

        /// <summary>Deletes the session rows of modules without EasyKey, here and in the database.</summary>
        private void RemoveModulTypeNoEasyKey()
        {
            if (!registered || ids.Count == 0) return;
            List<Guid> removed = new List<Guid>();
            SessionDb.Run(connection, cmd =>
            {
                cmd.CommandText = "DELETE s OUTPUT deleted.ModulID FROM DxNmSession s INNER JOIN Modules m ON m.ModulID = s.ModulID " +
                                  "WHERE s.SessionID = @SessionID AND m.ModulType = @NoEasyKey";
                cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                cmd.Parameters.Add("@NoEasyKey", SqlDbType.Int).Value = (int)MEKM3.ModulTypes.NoEasyKey;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read()) removed.Add(reader.GetGuid(0));
                }
            });
            foreach (Guid id in removed) ids.Remove(id);
        }

        /// <summary>Empties the selection (database rows and the local list).</summary>
        public void ClearSession()
        {
            if (registered)
            {
                SessionDb.Run(connection, cmd =>
                {
                    cmd.CommandText = "DELETE FROM DxNmSession WHERE SessionID = @SessionID";
                    cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                    cmd.ExecuteNonQuery();
                });
            }
            ids.Clear();
        }

        /// <summary>Writes the DxSessions row of the session once, before its first item.</summary>
        internal void Register(SqlCommand cmd)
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
                        cmd.CommandText = "DELETE FROM DxNmSession WHERE SessionID = @SessionID; DELETE FROM DxSessions WHERE SessionID = @SessionID";
                        cmd.Parameters.Add("@SessionID", SqlDbType.UniqueIdentifier).Value = sessionID;
                        cmd.ExecuteNonQuery();
                    });
                }
                catch (SqlException)
                {
                    // The server is gone; its rows are removed with the stale sessions of this computer.
                }
            }
            ids.Clear();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>Runs a command on the session's connection, opening and closing it if it was closed.</summary>
    internal static class SessionDb
    {
        internal static void Run(SqlConnection connection, Action<SqlCommand> action)
        {
            bool open = connection.State != ConnectionState.Open;
            if (open) connection.Open();
            try
            {
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    action(cmd);
                }
            }
            finally
            {
                if (open) connection.Close();
            }
        }
    }
}
