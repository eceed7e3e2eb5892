/*
 * Keeps a local copy of the program's configuration tables in the typed data set dsRenvatix,
 * refreshes it from SQL Server on demand and writes local edits back. InitLannezo3DataSet builds
 * one refresh token per table and picks one of three strategies for it: incremental reads by
 * rowversion, incremental reads plus a server log of deleted keys, or a full reload whenever the
 * maximum rowversion or the row count changes. FillUITable maps a table name, including its second
 * names, to that token and lets the token decide whether and how to read. Update writes changes
 * through the table adapters, retries failed rows after merging them column by column with the
 * server's current row, and then sends one change notification through the notify client. The
 * class also holds validity checks for modules, locations and users, and works out shift time in
 * seconds from the shift tables.
 */
using System;
using System.Data;
using MEKM3.DataSetMekm3TableAdapters;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using MEKM3.Remote.Client;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using RENVATIX;

namespace MEKM3
{
	/// <summary>
	/// Zugriff auf das dataset
	/// </summary>
    public partial class Mekm3DataSet : TransObject, IDisposable
    {
        /// <summary>
        /// Base of the per-table refresh strategies. Each instance is bound to one canonical
        /// UITables value and is stored in tableTookens under that key. Both Fill overloads bring
        /// the bound DataTable up to date and report whether the caller should treat the table as
        /// changed. They differ only in what they compare against when the server shows no change:
        /// a point in time, or a rowversion kept by the caller.
        /// </summary>
        private abstract class TableTooken
        {
            public readonly UITables UITable;

            /// <summary>
            /// Implementations return true after a reload or an applied change, when Since is null,
            /// or when Since is at or before the time of the last applied change; otherwise they
            /// return false.
            /// </summary>
            public abstract bool Fill(DateTime? Since);
            /// <summary>
            /// The caller owns LastLocalTimestamp. Implementations compare the server's current
            /// maximum rowversion with it and then overwrite it with that maximum, so each caller
            /// can track what it has seen apart from the token's own shared state.
            /// </summary>
            public abstract bool Fill(ref Byte[] LastLocalTimestamp);

            public TableTooken(UITables UITable)
            {
                this.UITable = UITable;
            }
        }

#pragma warning disable S4136 // Method overloads should be grouped together
        /// <summary>
        /// Refresh strategy for tables whose rows carry a rowversion column named Timestamp. The
        /// first Fill reads the whole table; later ones read only rows whose rowversion is above
        /// the previous maximum. The optional DeletedColumn/DelTimeColumn pair lets the constructor
        /// purge server rows that were flagged as deleted more than a day ago.
        /// </summary>
        private class TableTookenWithDeletedColumn : TableTooken
        {
            private SqlCommand cmdGetMaxTimestamp;
            private SqlCommand cmdFillByTimestamp;
            private SqlCommand cmdFill;
            private SqlCommand cmdDelete;

            private SqlDataAdapter dataAdapter;
            private DataTable dt;
            /// <summary>
            /// LastTimestamp holds the maximum rowversion seen by the previous Fill, and
            /// ActualTimestamp holds the one read by the current Fill. Both stay null until the
            /// first Fill, and that is how the first call knows it must read the whole table.
            /// </summary>
            private Byte[] LastTimestamp;
            private Byte[] ActualTimestamp;
            /// <summary>
            /// Uses the enum name as the SQL table name. The six-argument form lets ModulNrs and
            /// UserNrs read the Modules and Users server tables into DataTables of their own.
            /// </summary>
            public TableTookenWithDeletedColumn(SqlConnection Connection, UITables UITable, DataTable dt, string DeletedColumn, string DelTimeColumn)
                : this(Connection, UITable, dt, DeletedColumn, DelTimeColumn, UITable.ToString())
            {
            }
            /// <summary>
            /// Time of the last read that brought rows in. It starts at DateTime.MaxValue, so
            /// before any such read the test Since &lt;= LastChange is true for every Since.
            /// </summary>
            private DateTime LastChange = DateTime.MaxValue;

            /// <summary>
            /// Bereitet die einzelnen Verwaltungsklassen vor.
            /// </summary>
            /// <param name="Connection">Die Datenbank-Connection.</param>
            /// <param name="dt">Der Table</param>
            /// <param name="DeletedColumn">Der Name der Flag-Spalte, die anzeigt, das ein Datensatz gelöscht ist.</param>
            /// <param name="DelTimeColumn">Der Name der Spalte, in der die Löschzeit auftraucht.<para>Leer heist, es wird kein Löschen des alten Datensatzes gemacht.</para></param>
            public TableTookenWithDeletedColumn(SqlConnection Connection, UITables UITable, DataTable dt, string DeletedColumn, string DelTimeColumn, string UITableName)
                : base(UITable)
            {
                // The table and column names become part of the SQL text; only the rowversion and
                // the deletion cut-off are passed as parameters.
                cmdGetMaxTimestamp = new SqlCommand("SELECT MAX(Timestamp) FROM " + UITableName, Connection);
                // The test is strictly greater than: rows whose rowversion equals the previous
                // maximum were already read by the last Fill.
                cmdFillByTimestamp = new SqlCommand("SELECT * FROM " + UITableName + " WHERE (Timestamp > @OldTimestamp)", Connection);
                // Declared as an 8-byte Timestamp parameter. It receives LastTimestamp right
                // before each incremental read.
                cmdFillByTimestamp.Parameters.Add(new SqlParameter("@OldTimestamp", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, 0, 0, "Timestamp", System.Data.DataRowVersion.Current, false, null, "", "", ""));
                cmdFill = new SqlCommand("SELECT * FROM " + UITableName, Connection);
                // A purge needs both names. Locations passes only DeletedColumn, so its flagged
                // rows stay on the server.
                if (DeletedColumn != "" && DelTimeColumn != "")
                {
                    // Comparing the bit flag with 'true' relies on SQL Server converting that
                    // string to 1. The cut-off value is fixed when the command is built: one day
                    // before construction.
                    cmdDelete = new SqlCommand("DELETE FROM " + UITableName + " WHERE (" + DeletedColumn + " = 'true') AND (" + DelTimeColumn + " < @DelTime)", Connection);
                    cmdDelete.Parameters.Add(new SqlParameter("@DelTime", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "DelTime", System.Data.DataRowVersion.Current, false, DateTime.Now.AddDays(-1), "", "", ""));
                    // This runs inside the constructor, so the connection must already be open;
                    // InitLannezo3DataSet opens it before it builds the tokens.
                    cmdDelete.ExecuteNonQuery();
                }
                dataAdapter = new SqlDataAdapter();
                this.dt = dt;
                // Clearing before the optional prefill means a repeated InitLannezo3DataSet starts
                // from an empty table instead of merging into old rows. The new token's timestamps
                // are null, so its first Fill reads everything.
                dt.Clear();
                // PreFillDataSet is static and is set by InitLannezo3DataSet before any token is
                // built. When it is false, the table stays empty until the first FillUITable,
                // which then does the full read because the timestamps are still null.
                if (PreFillDataSet)
                    Fill(Globals.NullDate);
            }

            /// <summary>
            /// Moves the previous maximum into LastTimestamp before reading the new one, so each
            /// call consumes the change it sees. A second call with no server change in between
            /// finds equal timestamps.
            /// </summary>
            public override bool Fill(DateTime? Since)
            {
                LastTimestamp = ActualTimestamp;
                ActualTimestamp = GetActualTimestamp();
                // Only true on the first Fill of this token, since GetActualTimestamp never
                // returns null.
                if (LastTimestamp == null)
                {
                    // One adapter serves both select commands, so SelectCommand is set right
                    // before every read.
                    dataAdapter.SelectCommand = cmdFill;
                    dataAdapter.Fill(dt);
                    LastChange = DateTime.Now;
                    return true;
                }
                // Only equality is tested, so the byte order BitConverter uses does not matter,
                // and any difference triggers the incremental read. Example: an empty table
                // reports eight zero bytes; a first insert raises the maximum; the read with
                // @OldTimestamp set to zeros then returns every row.
                if (BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastTimestamp, 0))
                {
                    dataAdapter.SelectCommand = cmdFillByTimestamp;
                    dataAdapter.SelectCommand.Parameters[0].Value = LastTimestamp;
                    // dt is not cleared here. When dt has a primary key, DataAdapter.Fill
                    // refreshes existing rows that have the same key and appends new ones, so a
                    // changed row replaces its older copy.
                    dataAdapter.Fill(dt);
                    LastChange = DateTime.Now;
                    return true;
                }
                // No server change was found; a null Since asks for an unconditional true.
                if (!Since.HasValue)
                    return true;
                // Example: the caller last looked at 10:00 and rows arrived at 10:05, so 10:00 <=
                // 10:05 gives true; a Since of 10:10 gives false.
                return Since.Value <= LastChange;
            }

            /// <summary>
            /// Uses the same reading logic and the same shared LastTimestamp/ActualTimestamp as the
            /// other overload, so a change consumed through either overload is not seen again by
            /// the other. When the server shows no change, the answer depends on the caller's own
            /// timestamp instead.
            /// </summary>
            public override bool Fill(ref byte[] LastLocalTimestamp)
            {
                LastTimestamp = ActualTimestamp;
                ActualTimestamp = GetActualTimestamp();
                try
                {
                    if (LastTimestamp == null)
                    {
                        dataAdapter.SelectCommand = cmdFill;
                        dataAdapter.Fill(dt);
                        LastChange = DateTime.Now;
                        return true;
                    }
                    if (BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastTimestamp, 0))
                    {
                        dataAdapter.SelectCommand = cmdFillByTimestamp;
                        dataAdapter.SelectCommand.Parameters[0].Value = LastTimestamp;
                        dataAdapter.Fill(dt);
                        LastChange = DateTime.Now;
                        return true;
                    }
                    // Example: another caller already consumed the change, but this caller's
                    // LastLocalTimestamp still holds the older maximum, so the values differ and
                    // the result is true. A null LastLocalTimestamp, as on the caller's first
                    // call, also gives true.
                    return (LastLocalTimestamp == null || BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastLocalTimestamp, 0));
                }
                finally
                {
                    // Runs on every return path, including the two early ones and a read that
                    // throws, so the caller leaves holding the maximum read in this call.
                    LastLocalTimestamp = ActualTimestamp;
                }
            }

            /// <summary>
            /// Reads SELECT MAX(Timestamp) and returns it as an 8-byte array. It returns eight zero
            /// bytes when the scalar is null, when it is DBNull (an empty table makes MAX yield
            /// NULL), or when it is shorter than eight bytes, so the ToUInt64 comparisons always
            /// have eight bytes to read.
            /// </summary>
            private Byte[] GetActualTimestamp()
            {
                var Con = cmdGetMaxTimestamp.Connection;
                ConnectionState oldState = Con.State;
                // Opens only when the Open flag is missing, and the finally closes only if the
                // state was Closed on entry. During InitLannezo3DataSet the connection is already
                // open and stays open for the next token.
                if ((Con.State & ConnectionState.Open) != (ConnectionState.Open))
                    Con.Open();
                object res;
                try
                {
                    res = cmdGetMaxTimestamp.ExecuteScalar();
                }
                finally
                {
                    if (oldState == ConnectionState.Closed)
                        Con.Close();
                }
                if (res == null)
                    return new byte[8];
                if (res.GetType() == typeof(System.DBNull))
                    return new byte[8];
                if (((Byte[])res).Length < 8)
                    return new byte[8];
                return (Byte[])res;
            }
        }

        /// <summary>
        /// Refresh strategy for tables whose deletions are logged in a separate table with an
        /// increasing bigint ID. Changed rows are found by rowversion as in
        /// TableTookenWithDeletedColumn, and keys that appear in the log after the last processed
        /// ID are removed locally. Rows are matched through Rows.Find on the key columns passed to
        /// the constructor, so dt needs a primary key in that column order.
        /// </summary>
        private class TableTookenWithDeletedTable : TableTooken
        {
            private SqlCommand cmdGetMaxTimestamp;
            private SqlCommand cmdFillByTimestamp;
            private SqlCommand cmdFill;

            private SqlDataAdapter dataAdapter;
            private DataTable dt;
            private DataTable dtTemp;
            private Byte[] LastTimestamp;
            private Byte[] ActualTimestamp;
            private string[] PrimaryKeys;
            /// <summary>
            /// One reused buffer for Rows.Find. It holds the key values of the row being looked up,
            /// in the order of PrimaryKeys.
            /// </summary>
            private object[] SearchKeys;

            private SqlCommand cmdGetMaxDelTimestamp;
            private SqlCommand cmdFillDelByTimestamp;
            private SqlCommand cmdFillDel;
            private SqlCommand cmdDelete;
            /// <summary>
            /// Holds the log rows of a single Fill only; it is cleared before and after each use.
            /// </summary>
            private DataTable dtDel;
            /// <summary>
            /// LastDelID is the highest log ID processed before this Fill, and ActualDelID is the
            /// one read now. A value of 0 means no ID has been seen yet or the log was empty.
            /// </summary>
            private Int64 LastDelID;
            private Int64 ActualDelID;

            private DateTime LastChange = DateTime.MaxValue;
            /// <summary>
            /// When false, a changed row whose key already exists locally is not read into dt
            /// again; only rows with unknown keys are imported through dtTemp. nmModulUser passes
            /// false and nmUserClass passes true.
            /// </summary>
            bool allowEdit = true;

            /// <summary>
            /// Bereitet die einzelnen Verwaltungsklassen vor.
            /// </summary>
            /// <param name="Connection">Die Datenbank-Connection.</param>
            /// <param name="DelUtcTimeColumn">Der Name der Spalte, in der die Löschzeit (UTC) auftaucht.</param>
            public TableTookenWithDeletedTable(SqlConnection Connection, UITables UITable, DataTable dt, DataTable dtTemp, string UITableName, DataTable dtDel, string DelTableName, string DelUtcTimeColumn, bool AllowEdit, params string[] PrimaryKeys)
                : base(UITable)
            {
                cmdGetMaxTimestamp = new SqlCommand("SELECT MAX(Timestamp) FROM " + UITableName, Connection);
                cmdGetMaxDelTimestamp = new SqlCommand("SELECT MAX(ID) FROM " + DelTableName, Connection);
                cmdFillByTimestamp = new SqlCommand("SELECT * FROM " + UITableName + " WHERE (Timestamp > @OldTimestamp)", Connection);
                cmdFillByTimestamp.Parameters.Add(new SqlParameter("@OldTimestamp", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, 0, 0, "Timestamp", System.Data.DataRowVersion.Current, false, null, "", "", ""));
                cmdFillDelByTimestamp = new SqlCommand("SELECT * FROM " + DelTableName + " WHERE (ID > @OldID)", Connection);
                cmdFillDelByTimestamp.Parameters.Add(new SqlParameter("@OldID", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "ID", System.Data.DataRowVersion.Current, false, null, "", "", ""));
                cmdFill = new SqlCommand("SELECT * FROM " + UITableName, Connection);
                cmdFillDel = new SqlCommand("SELECT * FROM " + DelTableName, Connection);
                // Server-side clean-up of the deletion log: it removes entries whose UTC deletion
                // time is more than one day old. ExecuteDelete runs it each time new log entries
                // have been processed.
                cmdDelete = new SqlCommand("DELETE FROM " + DelTableName + " WHERE (" + DelUtcTimeColumn + " < DATEADD(d,-1,GETUTCDATE()))", Connection);
                // The key names are copied into an array of the same length, and SearchKeys gets
                // that length too, so each Find receives one value per key column.
                this.PrimaryKeys = new string[PrimaryKeys.Length];
                SearchKeys = new object[PrimaryKeys.Length];
                for (int i = 0; i < PrimaryKeys.Length; i++)
                {
                    this.PrimaryKeys[i] = PrimaryKeys[i];
                }
                this.allowEdit = AllowEdit;
                dataAdapter = new SqlDataAdapter();
                this.dt = dt;
                dt.Clear();
                this.dtTemp = dtTemp;
                this.dtDel = dtDel;
                // dtDel is cleared here, while dtTemp is left as passed in; every use of dtTemp in
                // Fill clears it first.
                dtDel.Clear();
                if (PreFillDataSet)
                    Fill(Globals.NullDate);
            }

            /// <summary>
            /// Works in three stages. First, a full reload on the first call or whenever no log ID
            /// was seen. Second, removal of keys logged since LastDelID. Third, reading rows
            /// changed since LastTimestamp. flg records whether the local table actually changed,
            /// and LastChange moves only then.
            /// </summary>
            public override bool Fill(DateTime? Since)
            {
                LastTimestamp = ActualTimestamp;
                ActualTimestamp = GetActualTimestamp();
                LastDelID = ActualDelID;
                ActualDelID = GetMaxDelID();
                // LastDelID is 0 on the first call, because ActualDelID starts at 0. It is also 0
                // after any Fill that found the deletion log empty, since GetMaxDelID reports an
                // empty log as 0. Example: once every log row has been purged, the next call
                // stores 0 and the call after it reloads the whole table.
                if (LastTimestamp == null || LastDelID == 0)
                {
                    dataAdapter.SelectCommand = cmdFill;
                    // This reload clears dt first, so rows that are gone on the server disappear
                    // locally too.
                    dt.Clear();
                    dataAdapter.Fill(dt);
                    LastChange = DateTime.Now;
                    return true;
                }
                bool flg = false;
                // Deletions are handled before the changed rows are read. A key that was deleted
                // and inserted again since the last Fill is therefore first removed and then
                // imported afresh.
                if (ActualDelID != LastDelID)
                {
                    dataAdapter.SelectCommand = cmdFillDelByTimestamp;
                    // The log is read by ID, not by rowversion: every entry with an ID above the
                    // last processed one.
                    dataAdapter.SelectCommand.Parameters[0].Value = LastDelID;
                    dtDel.Clear();
                    dataAdapter.Fill(dtDel);
                    foreach (DataRow dr in dtDel.Rows)
                    {
                        for (int i = 0; i < PrimaryKeys.Length; i++)
                        {
                            SearchKeys[i] = dr[PrimaryKeys[i]];
                        }
                        DataRow d = dt.Rows.Find(SearchKeys);
                        if (d != null)
                        {
                            // Rows.Remove drops the row outright instead of marking it Deleted, so
                            // the removal leaves no pending change for Update to send back to the
                            // server.
                            dt.Rows.Remove(d);
                            flg = true;
                        }
                    }
                    dtDel.Clear();
                    // Old log entries are purged only after the new ones have been applied
                    // locally; the count of removed rows is not used.
                    ExecuteDelete();
                }
                if (BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastTimestamp, 0))
                {
                    dataAdapter.SelectCommand = cmdFillByTimestamp;
                    dataAdapter.SelectCommand.Parameters[0].Value = LastTimestamp;
                    // With allowEdit, Fill merges the whole change set into dt, and flg is raised
                    // when Fill reports at least one row.
                    if (allowEdit)
                    {
                        if (dataAdapter.Fill(dt) > 0)
                            flg = true;
                    }
                    else
                    {
                        // Without allowEdit, the changed rows go into dtTemp first, and only rows
                        // whose key is missing from dt are imported. Existing local rows,
                        // including rows with unsaved edits, keep their values.
                        dtTemp.Clear();
                        dataAdapter.Fill(dtTemp);
                        foreach (DataRow dr in dtTemp.Rows)
                        {
                            for (int i = 0; i < PrimaryKeys.Length; i++)
                            {
                                SearchKeys[i] = dr[PrimaryKeys[i]];
                            }
                            if (dt.Rows.Find(SearchKeys) == null)
                            {
                                // ImportRow keeps the row state, and rows read by Fill arrive
                                // Unchanged, so imported rows do not appear as local changes.
                                dt.ImportRow(dr);
                                flg = true;
                            }
                        }
                    }
                    if (flg)
                    {
                        LastChange = DateTime.Now;
                        return true;
                    }
                    // The server changed but nothing reached dt, for example because every changed
                    // key already existed and allowEdit is off. The answer then falls back to the
                    // Since rule.
                    if (!Since.HasValue)
                        return true;
                    return Since.Value <= LastChange;
                }
                else
                    if (flg)
                {
                    LastChange = DateTime.Now;
                    return true;
                }
                if (!Since.HasValue)
                    return true;
                return Since.Value <= LastChange;
            }

            /// <summary>
            /// Runs the same stages as Fill(DateTime?) on the shared state. The changed-row stage
            /// here always goes through dtTemp and imports only unknown keys, whatever allowEdit
            /// says. When dt did not change, the result compares the server maximum with the
            /// caller's LastLocalTimestamp.
            /// </summary>
            public override bool Fill(ref byte[] LastLocalTimestamp)
            {
                LastTimestamp = ActualTimestamp;
                ActualTimestamp = GetActualTimestamp();
                LastDelID = ActualDelID;
                ActualDelID = GetMaxDelID();
                try
                {
                    if (LastTimestamp == null || LastDelID == 0)
                    {
                        dataAdapter.SelectCommand = cmdFill;
                        dt.Clear();
                        dataAdapter.Fill(dt);
                        LastChange = DateTime.Now;
                        return true;
                    }
                    bool flg = false;
                    if (ActualDelID != LastDelID)
                    {
                        dataAdapter.SelectCommand = cmdFillDelByTimestamp;
                        dataAdapter.SelectCommand.Parameters[0].Value = LastDelID;
                        dtDel.Clear();
                        dataAdapter.Fill(dtDel);
                        foreach (DataRow dr in dtDel.Rows)
                        {
                            for (int i = 0; i < PrimaryKeys.Length; i++)
                            {
                                SearchKeys[i] = dr[PrimaryKeys[i]];
                            }
                            DataRow d = dt.Rows.Find(SearchKeys);
                            if (d != null)
                            {
                                dt.Rows.Remove(d);
                                flg = true;
                            }
                        }
                        dtDel.Clear();
                        ExecuteDelete();
                    }
                    if (BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastTimestamp, 0))
                    {
                        dataAdapter.SelectCommand = cmdFillByTimestamp;
                        dataAdapter.SelectCommand.Parameters[0].Value = LastTimestamp;
                        dtTemp.Clear();
                        dataAdapter.Fill(dtTemp);
                        foreach (DataRow dr in dtTemp.Rows)
                        {
                            for (int i = 0; i < PrimaryKeys.Length; i++)
                            {
                                SearchKeys[i] = dr[PrimaryKeys[i]];
                            }
                            if (dt.Rows.Find(SearchKeys) == null)
                            {
                                dt.ImportRow(dr);
                                flg = true;
                            }
                        }

                        if (flg)
                        {
                            LastChange = DateTime.Now;
                            return true;
                        }
                        // Example: another caller already consumed the change and no new key
                        // arrived, but this caller's stored maximum is older, so true is returned.
                        return (LastLocalTimestamp == null || BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastLocalTimestamp, 0));
                    }
                    if (flg)
                    {
                        LastChange = DateTime.Now;
                        return true;
                    }
                    return (LastLocalTimestamp == null || BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastLocalTimestamp, 0));
                }
                finally
                {
                    // Because the caller's copy is replaced on every path, its next call reports
                    // only server changes made after this one.
                    LastLocalTimestamp = ActualTimestamp;
                }
            }

            private Byte[] GetActualTimestamp()
            {
                var Con = cmdGetMaxTimestamp.Connection;
                ConnectionState oldState = Con.State;
                if ((Con.State & ConnectionState.Open) != (ConnectionState.Open))
                    Con.Open();
                object res;
                try
                {
                    res = cmdGetMaxTimestamp.ExecuteScalar();
                }
                finally
                {
                    if (oldState == ConnectionState.Closed)
                        Con.Close();
                }
                if (res == null)
                    return new byte[8];
                if (res.GetType() == typeof(System.DBNull))
                    return new byte[8];
                if (((Byte[])res).Length < 8)
                    return new byte[8];
                return (Byte[])res;
            }

            /// <summary>
            /// Returns MAX(ID) of the deletion log, or 0 when the scalar is null or is not an
            /// Int64; that includes the DBNull of an empty log. Fill treats that 0 as a request for
            /// a full reload on the following call.
            /// </summary>
            private Int64 GetMaxDelID()
            {
                var Con = cmdGetMaxDelTimestamp.Connection;
                ConnectionState oldState = Con.State;
                if ((Con.State & ConnectionState.Open) != (ConnectionState.Open))
                    Con.Open();
                object res;
                try
                {
                    res = cmdGetMaxDelTimestamp.ExecuteScalar();
                }
                finally
                {
                    if (oldState == ConnectionState.Closed)
                        Con.Close();
                }
                if (res == null)
                    return 0;
                if (res.GetType() != typeof(Int64))
                    return 0;
                return (Int64)res;
            }

            /// <summary>
            /// Opens the shared connection only if needed and restores a closed state afterwards,
            /// like the two scalar reads. Returns the number of log rows removed.
            /// </summary>
            private int ExecuteDelete()
            {
                var Con = cmdDelete.Connection;
                ConnectionState oldState = Con.State;
                if ((Con.State & ConnectionState.Open) != (ConnectionState.Open))
                    Con.Open();
                try
                {
                    return cmdDelete.ExecuteNonQuery();
                }
                finally
                {
                    if (oldState == ConnectionState.Closed)
                        Con.Close();
                }
            }
        }

        /// <summary>
        /// Refresh strategy that compares both the maximum rowversion and the row count with the
        /// previous Fill, and reloads the whole table on any difference. The count catches server
        /// deletions, which leave the maximum unchanged. Example: 12 rows become 11 after a delete
        /// while MAX(Timestamp) stays the same, so the counts differ and dt is cleared and read
        /// again.
        /// </summary>
        private class TableTookenWithoutDeletedColumn : TableTooken
        {
            private SqlCommand cmdFillMaxTimestampAndCount;
            private SqlCommand cmdFill;
            private SqlDataAdapter dataAdapter;
            private DataTable dt;
            private Byte[] LastTimestamp;
            private Byte[] ActualTimestamp;
            /// <summary>
            /// LastCount and ActualCount do for COUNT(*) what the timestamp pair does for
            /// MAX(Timestamp); the counts start at 0 and the timestamps at null.
            /// </summary>
            private int LastCount;
            private int ActualCount;
            private DateTime LastChange = DateTime.MaxValue;

            /// <summary>
            /// Bereitet die einzelnen Verwaltungsklassen vor.
            /// </summary>
            /// <param name="Connection">Die Datenbank-Connection.</param>
            /// <param name="UITable">UITable aus Mekm3DataSet.UITables.</param>
            /// <param name="dt">Der übergebene Table.</param>
            public TableTookenWithoutDeletedColumn(SqlConnection Connection, UITables UITable, DataTable dt)
                : base(UITable)
            {
                // One round trip returns both values in a single row. GetActualTimestampAndCount
                // reads them by position: the maximum first, the count second. Here the enum name
                // is the SQL table name.
                cmdFillMaxTimestampAndCount = new SqlCommand("SELECT MAX(Timestamp) AS Expr1, COUNT(*) AS Expr2 FROM " + UITable.ToString(), Connection);
                cmdFill = new SqlCommand("SELECT * FROM " + UITable.ToString(), Connection);
                dataAdapter = new SqlDataAdapter();
                this.dt = dt;
                // This constructor does not clear dt. The first Fill clears it before its full
                // read, whether that Fill runs here or later.
                if (PreFillDataSet)
                    Fill(Globals.NullDate);
            }

            public override bool Fill(DateTime? Since)
            {
                LastTimestamp = ActualTimestamp;
                LastCount = ActualCount;
                GetActualTimestampAndCount(ref ActualTimestamp, ref ActualCount);
                // First call: ActualTimestamp was still null when it was copied.
                if (LastTimestamp == null)
                {
                    dataAdapter.SelectCommand = cmdFill;
                    dt.Clear();
                    dataAdapter.Fill(dt);
                    LastChange = DateTime.Now;
                    return true;
                }
                // Both branches reload the whole table; this strategy never merges single rows.
                if ((ActualCount != LastCount) || (BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastTimestamp, 0)))
                {
                    dataAdapter.SelectCommand = cmdFill;
                    dt.Clear();
                    dataAdapter.Fill(dt);
                    LastChange = DateTime.Now;
                    return true;
                }
                if (!Since.HasValue)
                    return true;
                return Since.Value <= LastChange;
            }
            /// <summary>
            /// Shares the Last/Actual state with Fill(DateTime?) and differs only in the no-change
            /// answer, which compares against the caller's LastLocalTimestamp. A deletion that only
            /// lowers the count reports true once, to the caller that triggers the reload; a later
            /// caller whose stored value equals the unchanged maximum gets false.
            /// </summary>
            public override bool Fill(ref byte[] LastLocalTimestamp)
            {
                LastTimestamp = ActualTimestamp;
                LastCount = ActualCount;
                GetActualTimestampAndCount(ref ActualTimestamp, ref ActualCount);

                try
                {
                    if (LastTimestamp == null)
                    {
                        dataAdapter.SelectCommand = cmdFill;
                        dt.Clear();
                        dataAdapter.Fill(dt);
                        LastChange = DateTime.Now;
                        return true;
                    }

                    if ((ActualCount != LastCount) || (BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastTimestamp, 0)))
                    {
                        dataAdapter.SelectCommand = cmdFill;
                        dt.Clear();
                        dataAdapter.Fill(dt);
                        LastChange = DateTime.Now;
                        return true;
                    }
                    return (LastLocalTimestamp == null || BitConverter.ToUInt64(ActualTimestamp, 0) != BitConverter.ToUInt64(LastLocalTimestamp, 0));
                }
                finally
                {
                    LastLocalTimestamp = ActualTimestamp;
                }
            }

            /// <summary>
            /// Reads into a throw-away DataTable through the shared dataAdapter, which leaves
            /// SelectCommand set to the aggregate query; that is why each Fill sets SelectCommand
            /// again before reading rows. No rows gives eight zero bytes and 0. A NULL maximum
            /// (empty table) or a maximum shorter than eight bytes also becomes eight zero bytes.
            /// </summary>
            private void GetActualTimestampAndCount(ref Byte[] Timestamp, ref int Count)
            {
                DataTable tmp = new DataTable();
                dataAdapter.SelectCommand = cmdFillMaxTimestampAndCount;
                dataAdapter.Fill(tmp);
                if (tmp.Rows.Count == 0)
                {
                    Timestamp = new byte[8];
                    Count = 0;
                    return;
                }
                Timestamp = tmp.Rows[0].IsNull(0) || ((Byte[])tmp.Rows[0][0]).Length < 8 ? new byte[8] : (Byte[])tmp.Rows[0][0];
                // COUNT(*) arrives as a SQL int, so the cast to int matches the column type.
                Count = tmp.Rows[0].IsNull(1) ? 0 : (int)tmp.Rows[0][1];
            }
        }
#pragma warning restore S4136 // Method overloads should be grouped together

        /// <summary>
        /// Alle Tabellennamen, die im Index stimmen müssen. <para>
        /// Im der Var. <see cref="Mekm3DataSet.dsRenvatix"/> sind auch die Tablenamen anzupassen.</para>
        /// </summary>
        public enum UITables
        {
            /// <summary>
            /// The values up to 29 name tables of dsRenvatix; values from 100 are second names, and
            /// values from 200 are names whose data is not held here.
            /// </summary>
            LogEntries = 0,
            Modules = 1,
            ModulNrs = 2,
            ModulGroups = 3,
            ModulLinks = 4,
            nmModulUser = 5,
            nmModulgroupUsergroup = 6,
            Profiles = 7,
            KpiProfiles = 8,
            FiProfile = 9,
            UI_AlarmProfiles = 10,
            SmsActions = 11,
            UserGroups = 12,
            Users = 13,
            UserNrs = 14,
            UserLinks = 15,
            ProfileGroups = 16,
            FiProfileGroups = 17,
            UI_AlarmProfileGroups = 18,
            ShiftModels = 19,
            Shift = 20,
            HolidayList = 21,
            Holidays = 22,
            Scopes = 23,
            ModulClasses = 24,
            nmUserClass = 25,
            TrainingEvents = 26,
            Locations = 27,
            LocationGroups = 28,
            nmLocationMac = 29,

            // Other names the screens and the web API give the tables above; FillUITable and
            // Update use the table of the same meaning (see TableOf).
            ModulLinksDeleted = 100,
            vModulLinks = 101,
            vModules = 102,
            ModulAnsicht = 103,
            Alarmprofiles = 104,
            AlarmProfiles = 105,
            FiProfiles = 106,
            UI_CustomerGroups = 107,
            UI_CustomerScopes = 108,
            ScopeTable = 109,
            MAV = 110,
            Module = 111,
            vModulesWithoutDeleted = 112,
            User = 113,
            UsersView = 114,
            ModuleLinks = 115,
            ModuleGroups = 116,
            vnmModulUser = 117,
            nmModul = 118,
            vProfiles = 119,
            ProfilesView = 120,
            vKpiProfiles = 121,
            KpiProfilesView = 122,
            vFiProfiles = 123,
            FinanceProfilesView = 124,
            ShiftModel = 125,
            vShiftModels = 126,
            HolidayLists = 127,
            Scope = 128,
            ScopesReadonly = 129,
            Group = 130,
            Groups = 131,
            NmModulesGroups = 132,
            ZuordnungLetzte = 133,
            DriveNicht_geloescht = 134,
            DrivingRights = 135,
            Drivers = 136,
            ModulSouStat = 137,
            ModulGesperrt = 138,
            DbLocations = 139,
            DbLocationGroups = 140,
            DbLocationAccessPoints = 141,
            AllProfiles = 142,
            UserProfiles = 143,
            ProfileUITable = 144,
            KpiProfileUITable = 145,
            FiProfileUITable = 146,
            AllGroups = 147,
            ShiftModelUITable = 148,
            ShiftScopeGroupTypes = 149,
            ProgramShifts = 150,
            HolidayListAssignments = 151,
            ScopeUserGroups = 152,
            ScopeChange = 153,
            ScopeBinding = 154,
            NmChargersGroupsModules = 155,

            // Data that this data set does not hold: the sub-databases (Dt, Dg, Dstat, Dfinance,
            // Doc, Dsys, Icons...) read it from the database each time, so there is nothing to fill.
            Graph = 200,
            Statistic = 201,
            Dt = 202,
            Trace = 203,
            Dg = 204,
            SwUsers = 205,
            SwRights = 206,
            SwRightTemplates = 207,
            SoftwareRights = 208,
            SwWinLogon = 209,
            Session = 210,
            Tables = 211,
            DsysCard = 212,
            DsysConfigUI = 213,
            DocumentsCsv = 214,
            dxPushCrash = 215,
            Icons = 216,
            ModuleTypes = 217,
            ModulType2Icons = 218,
            LinkItemTypes = 219,
            ServiceLavels = 220,
            FiItemsView = 221,
            FiInvoiceView = 222,
        }

        /// <summary>True for the names of <see cref="UITables"/> whose data this data set does not hold.</summary>
        private static bool HeldElsewhere(UITables UITable)
        {
            // Example: Graph (200) and every later name give true; the second names 100–155 give
            // false and go through TableOf.
            return (int)UITable >= (int)UITables.Graph;
        }

        /// <summary>The table of the data set that a second name of <see cref="UITables"/> stands for.</summary>
        private static UITables TableOf(UITables UITable)
        {
            // Example: vModules, ModulAnsicht, Module, ModulSouStat and ModulGesperrt all resolve
            // to Modules, so they share one token and one Update path. Names without a case,
            // including the canonical values up to 29 and the names from 200, come back unchanged.
            switch (UITable)
            {
                case UITables.ModulLinksDeleted:
                case UITables.vModulLinks:
                case UITables.ModuleLinks:
                    return UITables.ModulLinks;
                case UITables.vModules:
                case UITables.ModulAnsicht:
                case UITables.Module:
                case UITables.vModulesWithoutDeleted:
                    return UITables.Modules;
                case UITables.ModuleGroups:
                case UITables.Group:
                case UITables.Groups:
                case UITables.NmModulesGroups:
                    return UITables.ModulGroups;
                case UITables.ZuordnungLetzte:
                case UITables.DriveNicht_geloescht:
                case UITables.DrivingRights:
                case UITables.Drivers:
                    return UITables.nmModulUser;
                case UITables.ModulSouStat:
                case UITables.ModulGesperrt:
                    return UITables.Modules;
                case UITables.DbLocations:
                    return UITables.Locations;
                case UITables.DbLocationGroups:
                    return UITables.LocationGroups;
                case UITables.DbLocationAccessPoints:
                    return UITables.nmLocationMac;
                case UITables.AllProfiles:
                case UITables.UserProfiles:
                case UITables.ProfileUITable:
                    return UITables.Profiles;
                case UITables.KpiProfileUITable:
                    return UITables.KpiProfiles;
                case UITables.FiProfileUITable:
                    return UITables.FiProfile;
                case UITables.AllGroups:
                    return UITables.FiProfileGroups;
                case UITables.ShiftModelUITable:
                case UITables.ShiftScopeGroupTypes:
                    return UITables.ShiftModels;
                case UITables.ProgramShifts:
                    return UITables.Shift;
                case UITables.HolidayListAssignments:
                    return UITables.HolidayList;
                case UITables.ScopeUserGroups:
                    return UITables.UserGroups;
                case UITables.ScopeChange:
                case UITables.ScopeBinding:
                    return UITables.Scopes;
                case UITables.NmChargersGroupsModules:
                    return UITables.nmModulgroupUsergroup;
                case UITables.User:
                case UITables.UsersView:
                    return UITables.Users;
                case UITables.vnmModulUser:
                case UITables.nmModul:
                    return UITables.nmModulUser;
                case UITables.vProfiles:
                case UITables.ProfilesView:
                    return UITables.Profiles;
                case UITables.vKpiProfiles:
                case UITables.KpiProfilesView:
                    return UITables.KpiProfiles;
                case UITables.vFiProfiles:
                case UITables.FinanceProfilesView:
                    return UITables.FiProfile;
                case UITables.ShiftModel:
                case UITables.vShiftModels:
                    return UITables.ShiftModels;
                case UITables.HolidayLists:
                    return UITables.HolidayList;
                case UITables.Scope:
                case UITables.ScopesReadonly:
                    return UITables.Scopes;
                case UITables.Alarmprofiles:
                case UITables.AlarmProfiles:
                    return UITables.UI_AlarmProfiles;
                case UITables.FiProfiles:
                    return UITables.FiProfile;
                case UITables.UI_CustomerGroups:
                    return UITables.UI_AlarmProfileGroups;
                case UITables.UI_CustomerScopes:
                case UITables.ScopeTable:
                    return UITables.Scopes;
                case UITables.MAV:
                    return UITables.nmModulUser;
                default:
                    return UITable;
            }
        }

        /// <summary>
        /// Baut die Verbindung zur Datenbank auf und stellt die Datenset-Implementierung zur Verfügung.
        /// </summary>
        public Mekm3DataSet(SqlConnection Connection, MekmTcpNotifyClient LannezoNotifyClient)
        {
            // The connection is shared by every table adapter and, through InitLannezo3DataSet, by
            // every refresh token.
            this.Connection = Connection;
            this.LannezoNotifyClient = LannezoNotifyClient;
            // Subscribed before anything else is built; Dispose removes the handler again.
            this.LannezoNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(LannezoNotifyClient_Notify);
            // The cursor current on entry is set back in finally, even when creating an adapter
            // throws.
            Cursor oldCur = Cursor.Current;
            try
            {
                // Die TableAdapter, von denen keine Instanz für eine Funktion benötigt wird.
                this.taNmModulUser = new nmModulUserTableAdapter();
                this.taNmModulUser.Connection = Connection;
                this.taNmModulUser.ContinueUpdateOnError = true;
                // Row by row: each command reads the row back (Timestamp, ID), which a batched
                // update refuses; with ContinueUpdateOnError, failed rows are marked with errors
                // instead of aborting the update.
                this.taNmModulUserDeleted = new nmModulUserDeletedTableAdapter();
                this.taNmModulUserDeleted.Connection = Connection;
                this.taNmModulUserDeleted.ContinueUpdateOnError = true;
                this.taNmUserClass = new nmUserClassTableAdapter();
                this.taNmUserClass.Connection = Connection;
                this.taNmUserClass.ContinueUpdateOnError = true;
                this.taNmUserClassDeleted = new nmUserClassDeletedTableAdapter();
                this.taNmUserClassDeleted.Connection = Connection;
                this.taNmUserClassDeleted.ContinueUpdateOnError = true;
                // OnLoadStep is a progress hook. The constructor calls it three times, and
                // InitLannezo3DataSet calls it once after each registered table.
                OnLoadStep();

                // All refresh tokens and all Update* methods work on the tables of this one data
                // set instance.
                this.dsRenvatix = new DataSetMekm3();
                OnLoadStep();

                this.taModulGroups = new ModulGroupsTableAdapter();
                this.taModulGroups.Connection = Connection;
                this.taModulGroups.ContinueUpdateOnError = true;
                this.taModules = new ModulesTableAdapter();
                this.taModules.Connection = Connection;
                this.taModules.ContinueUpdateOnError = true;
                this.taModulLinks = new ModulLinksTableAdapter();
                this.taModulLinks.Connection = Connection;
                this.taModulLinks.ContinueUpdateOnError = true;
                this.taUserGroups = new UserGroupsTableAdapter();
                this.taUserGroups.Connection = Connection;
                this.taUserGroups.ContinueUpdateOnError = true;
                this.taUsers = new UsersTableAdapter();
                this.taUsers.Connection = Connection;
                this.taUsers.ContinueUpdateOnError = true;
                this.taUserLinks = new UserLinksTableAdapter();
                this.taUserLinks.Connection = Connection;
                this.taUserLinks.ContinueUpdateOnError = true;
                this.taProfiles = new ProfilesTableAdapter();
                this.taProfiles.Connection = Connection;
                this.taProfiles.ContinueUpdateOnError = true;
                this.taProfileGroups = new ProfileGroupsTableAdapter();
                this.taProfileGroups.Connection = Connection;
                this.taProfileGroups.ContinueUpdateOnError = true;
                // The FiProfile, KpiProfiles, FiProfileGroups, Locations, LocationGroups and
                // nmLocationMac adapters get only their connection here; ContinueUpdateOnError is
                // not set for them.
                this.taFiProfile = new FiProfileTableAdapter();
                this.taFiProfile.Connection = Connection;
                this.taKpiProfiles = new KpiProfilesTableAdapter();
                this.taKpiProfiles.Connection = Connection;
                this.taFiProfileGroups = new FiProfileGroupsTableAdapter();
                this.taFiProfileGroups.Connection = Connection;
                this.taLocations = new LocationsTableAdapter();
                this.taLocations.Connection = Connection;
                this.taLocationGroups = new LocationGroupsTableAdapter();
                this.taLocationGroups.Connection = Connection;
                this.taUI_AlarmProfiles = new UI_AlarmProfilesTableAdapter();
                this.taUI_AlarmProfiles.Connection = Connection;
                this.taUI_AlarmProfiles.ContinueUpdateOnError = true;
                this.taUI_AlarmProfileGroups = new UI_AlarmProfileGroupsTableAdapter();
                this.taUI_AlarmProfileGroups.Connection = Connection;
                this.taUI_AlarmProfileGroups.ContinueUpdateOnError = true;
                this.taShiftModels = new ShiftModelsTableAdapter();
                this.taShiftModels.Connection = Connection;
                this.taShiftModels.ContinueUpdateOnError = true;
                this.taShift = new ShiftTableAdapter();
                this.taShift.Connection = Connection;
                this.taShift.ContinueUpdateOnError = true;
                this.taHolidayList = new HolidayListTableAdapter();
                this.taHolidayList.Connection = Connection;
                this.taHolidayList.ContinueUpdateOnError = true;
                this.taHolidays = new HolidaysTableAdapter();
                this.taHolidays.Connection = Connection;
                this.taHolidays.ContinueUpdateOnError = true;
                this.taLogEntries = new LogEntriesTableAdapter();
                this.taLogEntries.Connection = Connection;
                this.taLogEntries.ContinueUpdateOnError = true;
                this.taTrainingEvents = new TrainingEventsTableAdapter();
                this.taTrainingEvents.Connection = Connection;
                this.taTrainingEvents.ContinueUpdateOnError = true;
                this.taNmModugroupUsergroup = new nmModulgroupUsergroupTableAdapter();
                this.taNmModugroupUsergroup.Connection = Connection;
                this.taNmModugroupUsergroup.ContinueUpdateOnError = true;
                this.taSmsActions = new SmsActionsTableAdapter();
                this.taSmsActions.Connection = Connection;
                this.taSmsActions.ContinueUpdateOnError = true;
                this.taScopesReadonly = new ScopesReadonlyTableAdapter();
                this.taScopesReadonly.Connection = Connection;
                this.taScopesReadonly.ContinueUpdateOnError = true;
                this.taNmLocationMac = new nmLocationMacTableAdapter();
                this.taNmLocationMac.Connection = Connection;
                this.taDgSwAdminReadonly = new DgSwAdminReadonlyTableAdapter();
                this.taDgSwAdminReadonly.Connection = Connection;
                this.taDgSwAdminReadonly.ContinueUpdateOnError = true;
                OnLoadStep();
            }
            finally
            {
                Cursor.Current = oldCur;
            }
        }

        /// <summary>
        /// Releases the notify subscription, the table adapters created in the constructor and the
        /// data set; the instance must not be used afterwards.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposed)
        {
            try
            {
                // A new delegate instance still removes the handler, because delegates with the
                // same target and method compare equal.
                LannezoNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(LannezoNotifyClient_Notify);
            }
            catch
            {
                // Abmelden darf das Freigeben nicht verhindern.
            }
            taModulGroups.Dispose();
            taModules.Dispose();
            taModulLinks.Dispose();
            taUserGroups.Dispose();
            taUsers.Dispose();
            taUserLinks.Dispose();
            taProfiles.Dispose();
            taProfileGroups.Dispose();
            taFiProfile.Dispose();
            taKpiProfiles.Dispose();
            taFiProfileGroups.Dispose();
            taLocations.Dispose();
            taLocationGroups.Dispose();
            taUI_AlarmProfiles.Dispose();
            taUI_AlarmProfileGroups.Dispose();
            taLogEntries.Dispose();
            taTrainingEvents.Dispose();
            taNmModulUser.Dispose();
            taNmUserClass.Dispose();
            taNmModugroupUsergroup.Dispose();
            taSmsActions.Dispose();
            taHolidays.Dispose();
            taHolidayList.Dispose();
            taShiftModels.Dispose();
            taShift.Dispose();
            taScopesReadonly.Dispose();
            taNmLocationMac.Dispose();
            taDgSwAdminReadonly.Dispose();
            dsRenvatix.Dispose();
        }

        public static void PreTranslate()
        {
        }

        /// <summary>
        /// Static, so it is shared by every Mekm3DataSet instance. Token constructors read it,
        /// which is why InitLannezo3DataSet sets it before building any token.
        /// </summary>
        private static bool PreFillDataSet = true;

        /// <summary>
        /// Der Notify-Client, der im Konstruktor gesetzt wird.
        /// </summary>
        public readonly MekmTcpNotifyClient LannezoNotifyClient;
        /// <summary>
        /// Both Update overloads use Dt without a null check, so it must be assigned before
        /// anything is written.
        /// </summary>
        public ValsaRa.MekmDt Dt;

        /// <summary>
        /// The same connection is used by the adapters and by the tokens' own commands.
        /// </summary>
        public SqlConnection Connection;

        /// <summary>
        /// Keyed by canonical UITables values only. FillUITable maps second names through TableOf
        /// before the lookup.
        /// </summary>
        private Dictionary<UITables, TableTooken> tableTookens = new Dictionary<UITables, TableTooken>();


        public DataSetMekm3 dsRenvatix;
        /// <summary>The tree tables (the same set as <see cref="dsRenvatix"/>).</summary>
        public DataSetMekm3 dsMekm3 { get { return dsRenvatix; } }
        public MekmTcpNotifyClient MekmNotifyClient { get { return LannezoNotifyClient; } }
        /// <summary>
        /// Adapters declared public readonly are assigned only in the constructor and are open to
        /// callers; the protected ones are reached through the Update* methods and derived classes.
        /// </summary>
        protected ModulGroupsTableAdapter taModulGroups;
        public readonly ModulesTableAdapter taModules;
        public readonly ModulLinksTableAdapter taModulLinks;
        protected UserGroupsTableAdapter taUserGroups;
        public readonly UsersTableAdapter taUsers;
        public readonly UserLinksTableAdapter taUserLinks;
        protected ProfilesTableAdapter taProfiles;
        protected ProfileGroupsTableAdapter taProfileGroups;
        protected FiProfileTableAdapter taFiProfile;
        protected KpiProfilesTableAdapter taKpiProfiles;
        protected FiProfileGroupsTableAdapter taFiProfileGroups;
        public readonly LocationsTableAdapter taLocations;
        protected LocationGroupsTableAdapter taLocationGroups;
        protected UI_AlarmProfilesTableAdapter taUI_AlarmProfiles;
        protected UI_AlarmProfileGroupsTableAdapter taUI_AlarmProfileGroups;
        protected ShiftModelsTableAdapter taShiftModels;
        public readonly ShiftTableAdapter taShift;
        protected HolidayListTableAdapter taHolidayList;
        public readonly HolidaysTableAdapter taHolidays;
        protected ScopesReadonlyTableAdapter taScopesReadonly;
        public readonly TrainingEventsTableAdapter taTrainingEvents;
        protected DgSwAdminReadonlyTableAdapter taDgSwAdminReadonly;
        protected LogEntriesTableAdapter taLogEntries;
        public readonly nmModulUserTableAdapter taNmModulUser;
        public readonly nmModulUserDeletedTableAdapter taNmModulUserDeleted;
        public readonly nmModulgroupUsergroupTableAdapter taNmModugroupUsergroup;
        public readonly nmUserClassTableAdapter taNmUserClass;
        public readonly nmUserClassDeletedTableAdapter taNmUserClassDeleted;
        public readonly nmLocationMacTableAdapter taNmLocationMac;
        protected SmsActionsTableAdapter taSmsActions;

        /// <summary>
        /// Befüllt die Tables im DataSet. Der Verbindungsaufbau geschieht und wird wieder zurückgebaut innerhalb der Funktion. <para>
        /// Im der Enum 'Mekm3DataSet.UITables' sind auch die Tablenamen anzupassen.</para>
        /// </summary>
        public void InitLannezo3DataSet(bool fill)
        {
            // Set first, because each token constructor reads this static flag to decide whether
            // to read its table at once.
            PreFillDataSet = fill;

            // Old tokens are dropped, so a repeated call starts every table with null timestamps.
            // Without this, Dictionary.Add would throw on the first key already present.
            tableTookens.Clear();

            try
            {
                // Opened once for all token constructors. Their scalar reads find it open and
                // leave it open, and the finally below closes it even if a token throws.
                Connection.Open();

                tableTookens.Add(UITables.LogEntries, new TableTookenWithoutDeletedColumn(Connection, UITables.LogEntries, dsRenvatix.LogEntries));
                OnLoadStep();
                // Empty names: no server purge of flagged rows for this table.
                tableTookens.Add(UITables.Modules, new TableTookenWithDeletedColumn(Connection, UITables.Modules, dsRenvatix.Modules, "", ""));
                OnLoadStep();
                // ModulNrs reads the Modules server table into its own DataTable, with timestamps
                // kept apart from the Modules token.
                tableTookens.Add(UITables.ModulNrs, new TableTookenWithDeletedColumn(Connection, UITables.ModulNrs, dsRenvatix.ModulNrs, "", "", "Modules"));
                OnLoadStep();
                tableTookens.Add(UITables.ModulGroups, new TableTookenWithoutDeletedColumn(Connection, UITables.ModulGroups, dsRenvatix.ModulGroups));
                OnLoadStep();
                tableTookens.Add(UITables.ModulLinks, new TableTookenWithDeletedColumn(Connection, UITables.ModulLinks, dsRenvatix.ModulLinks, "Deleted", "DelTime"));
                OnLoadStep();
                // The threshold is reset and the RowChanged handler is attached only while this
                // token is built. Each Init therefore counts from scratch, and the handler reports
                // progress in steps of 10000 rows during the initial read of nmModulUser.
                nextnmcount = 10000;
                dsRenvatix.nmModulUser.RowChanged += new System.Data.DataRowChangeEventHandler(this.nmModulUser_RowChanged);
                // The keys ModulID and UserID locate rows taken from the deletion log and from the
                // changed-row reads. AllowEdit false means existing assignments are not read into
                // dt again.
                tableTookens.Add(UITables.nmModulUser, new TableTookenWithDeletedTable(Connection, UITables.nmModulUser, dsRenvatix.nmModulUser, new DataSetMekm3.nmModulUserDataTable(), "nmModulUser",
                                                                                                          new DataSetMekm3.nmModulUserDeletedDataTable(), "nmModulUserDeleted", "DelTime", false, new string[] { "ModulID", "UserID" }));
                dsRenvatix.nmModulUser.RowChanged -= new System.Data.DataRowChangeEventHandler(this.nmModulUser_RowChanged);
                OnLoadStep();
                // nmUserClass allows edits, so Fill merges its changed rows into dt.
                tableTookens.Add(UITables.nmUserClass, new TableTookenWithDeletedTable(Connection, UITables.nmUserClass, dsRenvatix.nmUserClass, new DataSetMekm3.nmUserClassDataTable(), "nmUserClass",
                                                                                                            new DataSetMekm3.nmUserClassDeletedDataTable(), "nmUserClassDeleted", "DelTime", true, new string[] { "UserID", "ModulClassID" }));
                OnLoadStep();
                tableTookens.Add(UITables.nmModulgroupUsergroup, new TableTookenWithoutDeletedColumn(Connection, UITables.nmModulgroupUsergroup, dsRenvatix.nmModulgroupUsergroup));
                OnLoadStep();
                tableTookens.Add(UITables.Profiles, new TableTookenWithoutDeletedColumn(Connection, UITables.Profiles, dsRenvatix.Profiles));
                OnLoadStep();
                tableTookens.Add(UITables.KpiProfiles, new TableTookenWithoutDeletedColumn(Connection, UITables.KpiProfiles, dsRenvatix.KpiProfiles));
                OnLoadStep();
                tableTookens.Add(UITables.FiProfile, new TableTookenWithoutDeletedColumn(Connection, UITables.FiProfile, dsRenvatix.FiProfile));
                OnLoadStep();
                // Only the flag column is given, so no server purge runs for Locations.
                tableTookens.Add(UITables.Locations, new TableTookenWithDeletedColumn(Connection, UITables.Locations, dsRenvatix.Locations, "Deleted", ""));
                OnLoadStep();
                tableTookens.Add(UITables.LocationGroups, new TableTookenWithDeletedColumn(Connection, UITables.LocationGroups, dsRenvatix.LocationGroups, "Deleted", "DelTime"));
                OnLoadStep();
                tableTookens.Add(UITables.nmLocationMac, new TableTookenWithDeletedColumn(Connection, UITables.nmLocationMac, dsRenvatix.nmLocationMac, "Deleted", "DelTime"));
                OnLoadStep();
                tableTookens.Add(UITables.UI_AlarmProfiles, new TableTookenWithoutDeletedColumn(Connection, UITables.UI_AlarmProfiles, dsRenvatix.UI_AlarmProfiles));
                OnLoadStep();
                tableTookens.Add(UITables.SmsActions, new TableTookenWithoutDeletedColumn(Connection, UITables.SmsActions, dsRenvatix.SmsActions));
                OnLoadStep();
                tableTookens.Add(UITables.UserGroups, new TableTookenWithoutDeletedColumn(Connection, UITables.UserGroups, dsRenvatix.UserGroups));
                OnLoadStep();
                tableTookens.Add(UITables.Users, new TableTookenWithDeletedColumn(Connection, UITables.Users, dsRenvatix.Users, "", ""));
                OnLoadStep();
                tableTookens.Add(UITables.UserNrs, new TableTookenWithDeletedColumn(Connection, UITables.UserNrs, dsRenvatix.UserNrs, "", "", "Users"));
                OnLoadStep();
                tableTookens.Add(UITables.UserLinks, new TableTookenWithDeletedColumn(Connection, UITables.UserLinks, dsRenvatix.UserLinks, "Deleted", "DelTime"));
                OnLoadStep();
                tableTookens.Add(UITables.ProfileGroups, new TableTookenWithoutDeletedColumn(Connection, UITables.ProfileGroups, dsRenvatix.ProfileGroups));
                OnLoadStep();
                tableTookens.Add(UITables.FiProfileGroups, new TableTookenWithoutDeletedColumn(Connection, UITables.FiProfileGroups, dsRenvatix.FiProfileGroups));
                OnLoadStep();
                tableTookens.Add(UITables.UI_AlarmProfileGroups, new TableTookenWithoutDeletedColumn(Connection, UITables.UI_AlarmProfileGroups, dsRenvatix.UI_AlarmProfileGroups));
                OnLoadStep();
                tableTookens.Add(UITables.ShiftModels, new TableTookenWithoutDeletedColumn(Connection, UITables.ShiftModels, dsRenvatix.ShiftModels));
                OnLoadStep();
                tableTookens.Add(UITables.Shift, new TableTookenWithoutDeletedColumn(Connection, UITables.Shift, dsRenvatix.Shift));
                OnLoadStep();
                tableTookens.Add(UITables.HolidayList, new TableTookenWithoutDeletedColumn(Connection, UITables.HolidayList, dsRenvatix.HolidayList));
                OnLoadStep();
                tableTookens.Add(UITables.Holidays, new TableTookenWithoutDeletedColumn(Connection, UITables.Holidays, dsRenvatix.Holidays));
                OnLoadStep();
                // The key Scopes is filled from the Scopes server table into the ScopesReadonly
                // DataTable.
                tableTookens.Add(UITables.Scopes, new TableTookenWithoutDeletedColumn(Connection, UITables.Scopes, dsRenvatix.ScopesReadonly));
                OnLoadStep();
                tableTookens.Add(UITables.TrainingEvents, new TableTookenWithDeletedColumn(Connection, UITables.TrainingEvents, dsRenvatix.TrainingEvents, "", ""));
                OnLoadStep();
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// Progress hook called after each loading step; it does nothing in this class and can be
        /// overridden.
        /// </summary>
        protected virtual void OnLoadStep()
        {

        }

        /// <summary>
        /// Die Funktion ermittelt, ob ein Tabellensatz ggf. aktualisiert werden muß als auch aktualisiert und liefert wahr, wenn aktualisiert wurde. <para>
        /// Im der Enum 'Mekm3DataSet.UITables' sind auch die Tablenamen anzupassen.</para>
        /// </summary>
        public virtual bool FillUITable(UITables UITable, DateTime? changedSince)
        {
            // Throws KeyNotFoundException for tables that InitLannezo3DataSet has not registered,
            // and for all of them before it has run.
            if (HeldElsewhere(UITable))
                return false;
            // Example: FillUITable(UITables.ModulAnsicht, t) uses the Modules token and returns
            // its answer. Graph, or any other name from 200 up, returns false without touching the
            // server.
            return tableTookens[TableOf(UITable)].Fill(changedSince);
        }

        /// <summary>Brings the table up to date with the rows changed since its last fill.</summary>
        public bool FillUITable(UITables UITable)
        {
            // A null Since makes every token return true in its no-change case, so for tables held
            // here this overload returns true whenever it does not throw.
            return FillUITable(UITable, (DateTime?)null);
        }

        public virtual bool FillUITable(UITables UITable, ref Byte[] LastLocalTimestamp)
        {
            if (HeldElsewhere(UITable))
                return false;
            // Names from 200 up return false and leave LastLocalTimestamp unchanged; for all other
            // names the token compares and overwrites it.
            return tableTookens[TableOf(UITable)].Fill(ref LastLocalTimestamp);
        }

        private void SetTableChanged(string tableName)
        {
        }

        /// <summary>
        /// Die Methode führt einzelne Updates aus
        /// </summary>
        /// <param name="UITable">Die Bezeichnung der Dateneinheit (als Primärschlüssel). </param>
        /// <param name="ForceForeignChange">Force notification for changes of dependent modules</param>
        public void Update(UITables UITable, bool ForceForeignChange = true)
        {
            // The collected flags are sent in one notification after the write, and only if at
            // least one table had changes.
            List<MekmTableChangeFlags> changedTables = new List<MekmTableChangeFlags>();
            try
            {
                // Tracing in Dt is off during the adapter writes and is turned back on in finally,
                // even when a write throws; NextTraceStep runs only after a write that did not
                // throw.
                Dt.DisableTrace = true;
                // Second names resolve to their canonical table first. Names without a case here
                // reach default and throw NotImplementedException: the names from 200, ModulNrs,
                // UserNrs, Scopes, ModulClasses, and any second name mapping to Scopes.
                switch (TableOf(UITable))
                {
                    case UITables.LogEntries:
                        if (UpdateLogEntries()) changedTables.Add(MekmTableChangeFlags.ChangedColE);
                        break;
                    case UITables.Modules:
                        if (UpdateModules()) changedTables.Add(MekmTableChangeFlags.ChangedModul);
                        break;
                    case UITables.ModulGroups:
                        if (UpdateModulGroups()) changedTables.Add(MekmTableChangeFlags.ChangedModulGroup);
                        break;
                    case UITables.ModulLinks:
                        if (UpdateModulLinks()) changedTables.Add(MekmTableChangeFlags.ChangedModulLink);
                        break;
                    case UITables.nmModulUser:
                        if (UpdateNmModulUser()) changedTables.Add(MekmTableChangeFlags.ChangedNmModulUser);
                        break;
                    case UITables.nmModulgroupUsergroup:
                        // Several tables share one flag: all the nm assignment tables report
                        // ChangedNmModulUser, and the three location tables report
                        // ChangedLocation.
                        if (UpdateNmModulgroupUsergroup()) changedTables.Add(MekmTableChangeFlags.ChangedNmModulUser);
                        break;
                    case UITables.Profiles:
                        if (UpdateProfiles()) changedTables.Add(MekmTableChangeFlags.ChangedProfile);
                        break;
                    case UITables.KpiProfiles:
                        if (UpdateKpiProfiles()) changedTables.Add(MekmTableChangeFlags.ChangedProfile);
                        break;
                    case UITables.FiProfile:
                        if (UpdateFiProfile()) changedTables.Add(MekmTableChangeFlags.ChangedFi);
                        break;
                    case UITables.Locations:
                        if (UpdateLocations()) changedTables.Add(MekmTableChangeFlags.ChangedLocation);
                        break;
                    case UITables.LocationGroups:
                        if (UpdateLocationGroups()) changedTables.Add(MekmTableChangeFlags.ChangedLocation);
                        break;
                    case UITables.nmLocationMac:
                        if (UpdateNmLocationMac()) changedTables.Add(MekmTableChangeFlags.ChangedLocation);
                        break;
                    case UITables.UI_AlarmProfiles:
                        if (UpdateUI_AlarmProfiles()) changedTables.Add(MekmTableChangeFlags.ChangedUIAlarmProfile);
                        break;
                    case UITables.SmsActions:
                        if (UpdateSmsActions()) changedTables.Add(MekmTableChangeFlags.ChangedSmsAction);
                        break;
                    case UITables.UserGroups:
                        if (UpdateUserGroups()) changedTables.Add(MekmTableChangeFlags.ChangedUserGroup);
                        break;
                    case UITables.Users:
                        if (UpdateUsers()) changedTables.Add(MekmTableChangeFlags.ChangedUser);
                        break;
                    case UITables.UserLinks:
                        if (UpdateUserLinks()) changedTables.Add(MekmTableChangeFlags.ChangedUserLink);
                        break;
                    case UITables.ProfileGroups:
                        if (UpdateProfileGroups()) changedTables.Add(MekmTableChangeFlags.ChangedProfile);
                        break;
                    case UITables.FiProfileGroups:
                        if (UpdateFiProfileGroups()) changedTables.Add(MekmTableChangeFlags.ChangedFi);
                        break;
                    case UITables.UI_AlarmProfileGroups:
                        if (UpdateUI_AlarmProfileGroups()) changedTables.Add(MekmTableChangeFlags.ChangedUIAlarmProfile);
                        break;
                    case UITables.ShiftModels:
                        if (UpdateShiftModels()) changedTables.Add(MekmTableChangeFlags.ChangedShift);
                        break;
                    case UITables.Shift:
                        if (UpdateShift()) changedTables.Add(MekmTableChangeFlags.ChangedShift);
                        break;
                    case UITables.HolidayList:
                        if (UpdateHolidayList()) changedTables.Add(MekmTableChangeFlags.ChangedHoliday);
                        break;
                    case UITables.Holidays:
                        if (UpdateHolidays()) changedTables.Add(MekmTableChangeFlags.ChangedHoliday);
                        break;
                    case UITables.nmUserClass:
                        if (UpdateNmUserClass()) changedTables.Add(MekmTableChangeFlags.ChangedNmModulUser);
                        break;
                    case UITables.TrainingEvents:
                        if (UpdateTrainingEvents()) changedTables.Add(MekmTableChangeFlags.ChangedTraining);
                        break;
                    default: throw new NotImplementedException("Update " + UITable.ToString() + " not implemented");
                }
            } finally
            {
                Dt.DisableTrace = false;
            }

            Dt.NextTraceStep();
            if (changedTables.Count > 0)
                LannezoNotifyClient.SetNotify(ForceForeignChange, changedTables);
        }

        /// <summary>
        /// Writes the changes of every table of the data set (groups before their members, links
        /// and assignments last) and tells the other programs once about all changed tables.
        /// </summary>
        public void Update()
        {
            List<MekmTableChangeFlags> changedTables = new List<MekmTableChangeFlags>();
            try
            {
                Dt.DisableTrace = true;
                // LogEntries is written first; the other tables follow in the order given in the
                // summary.
                if (UpdateLogEntries()) changedTables.Add(MekmTableChangeFlags.ChangedColE);
                if (UpdateModulGroups()) changedTables.Add(MekmTableChangeFlags.ChangedModulGroup);
                if (UpdateModules()) changedTables.Add(MekmTableChangeFlags.ChangedModul);
                if (UpdateModulLinks()) changedTables.Add(MekmTableChangeFlags.ChangedModulLink);
                if (UpdateUserGroups()) changedTables.Add(MekmTableChangeFlags.ChangedUserGroup);
                if (UpdateUsers()) changedTables.Add(MekmTableChangeFlags.ChangedUser);
                if (UpdateUserLinks()) changedTables.Add(MekmTableChangeFlags.ChangedUserLink);
                // bool |= does not short-circuit, so every Update* in a group runs even after an
                // earlier one reported changes, and the group then adds its flag once.
                bool profiles = UpdateProfileGroups();
                profiles |= UpdateProfiles();
                profiles |= UpdateKpiProfiles();
                if (profiles) changedTables.Add(MekmTableChangeFlags.ChangedProfile);
                bool fi = UpdateFiProfileGroups();
                fi |= UpdateFiProfile();
                if (fi) changedTables.Add(MekmTableChangeFlags.ChangedFi);
                bool location = UpdateLocationGroups();
                location |= UpdateLocations();
                location |= UpdateNmLocationMac();
                if (location) changedTables.Add(MekmTableChangeFlags.ChangedLocation);
                bool alarm = UpdateUI_AlarmProfileGroups();
                alarm |= UpdateUI_AlarmProfiles();
                if (alarm) changedTables.Add(MekmTableChangeFlags.ChangedUIAlarmProfile);
                if (UpdateSmsActions()) changedTables.Add(MekmTableChangeFlags.ChangedSmsAction);
                bool holiday = UpdateHolidayList();
                holiday |= UpdateHolidays();
                if (holiday) changedTables.Add(MekmTableChangeFlags.ChangedHoliday);
                bool shift = UpdateShiftModels();
                shift |= UpdateShift();
                if (shift) changedTables.Add(MekmTableChangeFlags.ChangedShift);
                if (UpdateTrainingEvents()) changedTables.Add(MekmTableChangeFlags.ChangedTraining);
                bool nm = UpdateNmModulgroupUsergroup();
                nm |= UpdateNmModulUser();
                nm |= UpdateNmUserClass();
                if (nm) changedTables.Add(MekmTableChangeFlags.ChangedNmModulUser);
            }
            finally
            {
                Dt.DisableTrace = false;
            }

            Dt.NextTraceStep();
            if (changedTables.Count > 0)
                LannezoNotifyClient.SetNotify(true, changedTables);
        }

        /// <summary>
        /// Row count of nmModulUser at which nmModulUser_RowChanged next reports progress.
        /// </summary>
        private int nextnmcount = 10000;
        private void nmModulUser_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Example: when the 10000th row arrives, the threshold is reached, OnLoadStep runs and
            // the next threshold becomes 20000. The handler is called for every row change but
            // does work only at these steps.
            if (dsRenvatix.nmModulUser.Count >= nextnmcount)
            {
                nextnmcount = dsRenvatix.nmModulUser.Count + 10000;
                OnLoadStep();
            }
        }

        /// <summary>
        /// A key value of a row that failed to update; a deleted row holds only its original values.
        /// </summary>
        private static T KeyOf<T>(DataRow row, string column)
        {
            // Example: for a row deleted locally, reading row["GroupID"] with the default version
            // would throw, so the Original version supplies the key used to read the server row.
            return (T)row[column, row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default];
        }

        /// <summary>
        /// Takes the server's current copy of a failed row, as returned by a key query, and turns
        /// it into the change set to write again. A local delete becomes a delete of the server
        /// row, and a local edit is copied column by column onto the server row. The failed local
        /// row is then cleared of errors and accepted, and the server table is returned for the
        /// caller's adapter Update.
        /// </summary>
        public static DataTable CollectChanges(DataTable Original, DataRow errorRow)
        {
            // The key query must return at most one row; more than one raises
            // DBConcurrencyException carrying those rows.
            if (Original.Rows.Count > 1)
            {
                DataRow[] rows = new DataRow[Original.Rows.Count];
                Original.Rows.CopyTo(rows, 0);
                throw new DBConcurrencyException("While trying to resolve a concurrency issue, GetDataByID returned more than one row!", null, rows);
            }

            // When the row is gone on the server, nothing is merged and the local edit is thrown
            // away by AcceptChanges below. A row deleted here deletes the server's row as it is now.
            if (Original.Rows.Count == 1 && errorRow.RowState == DataRowState.Deleted)
                Original.Rows[0].Delete();
            else if (Original.Rows.Count == 1)
            {
                foreach (DataColumn c in errorRow.Table.Columns)
                {
                    // Values are compared as strings, so columns the local client changed
                    // overwrite the fresh server values while untouched columns keep the server
                    // state (last writer wins per column). Comparing the original version needs a
                    // row that has one, which an added row has not.
                    if (errorRow[c, DataRowVersion.Original].ToString() != errorRow[c].ToString())
                    {
                        // Example: locally Name changed from A to B while another client changed
                        // Description. Only Name differs between the two versions, so the server
                        // row gets Name B and keeps its new Description.
                        Original.Rows[0][c.ColumnName] = errorRow[c.ColumnName];
                    }
                }
            }
            errorRow.ClearErrors();
            // Accepting makes the local row Unchanged, or removes it if it was deleted, so it
            // drops out of GetChanges and the next Update does not send it again.
            errorRow.AcceptChanges();
            return Original;
        }

        #region Update-Aufrufe
        /// <summary>
        /// Pattern shared by the Update* methods that retry. With no pending changes it returns
        /// false. Otherwise the adapter writes all changed rows, and with ContinueUpdateOnError the
        /// rows that fail stay marked with errors. Each such row is read again from the server by
        /// key, merged by CollectChanges and written a second time. The result is true whenever
        /// there were changes, even if some rows failed.
        /// </summary>
        protected bool UpdateModulGroups()
        {
            if (dsRenvatix.ModulGroups.GetChanges() == null)
                return false;
            taModulGroups.Update(dsRenvatix.ModulGroups);
            if (dsRenvatix.ModulGroups.HasErrors)
            {
                // GetErrors returns an array, so CollectChanges may accept or remove rows of the
                // table while this loop runs.
                foreach (DataSetMekm3.ModulGroupsRow row in dsRenvatix.ModulGroups.GetErrors())
                {
                    // Failures of this second write are not examined again.
                    taModulGroups.Update((DataSetMekm3.ModulGroupsDataTable)CollectChanges(taModulGroups.GetDataBy(KeyOf<Guid>(row, "GroupID")), row));
                }
            }
            SetTableChanged("ModulGroups");
            return true;
        }

        protected bool UpdateModules()
        {
            if (dsRenvatix.Modules.GetChanges() == null)
                return false;
            taModules.Update(dsRenvatix.Modules);
            if (dsRenvatix.Modules.HasErrors)
            {
                foreach (DataSetMekm3.ModulesRow row in dsRenvatix.Modules.GetErrors())
                {
                    // Modules are read again by ModulID through GetDataBy.
                    taModules.Update((DataSetMekm3.ModulesDataTable)CollectChanges(taModules.GetDataBy(KeyOf<Guid>(row, "ModulID")), row));
                }
            }
            SetTableChanged("Modules");
            return true;
        }

        protected bool UpdateModulLinks()
        {
            if (dsRenvatix.ModulLinks.GetChanges() == null)
                return false;
            taModulLinks.Update(dsRenvatix.ModulLinks);
            if (dsRenvatix.ModulLinks.HasErrors)
            {
                foreach (DataSetMekm3.ModulLinksRow row in dsRenvatix.ModulLinks.GetErrors())
                {
                    // ModulLinks, Users and UserLinks read their failed rows again through
                    // GetDataBy11, using their own ID column.
                    taModulLinks.Update((DataSetMekm3.ModulLinksDataTable)CollectChanges(taModulLinks.GetDataBy11(KeyOf<Guid>(row, "ModulLinkID")), row));
                }
            }
            SetTableChanged("ModulLinks");
            return true;
        }

        protected bool UpdateUserGroups()
        {
            if (dsRenvatix.UserGroups.GetChanges() == null)
                return false;
            taUserGroups.Update(dsRenvatix.UserGroups);
            if (dsRenvatix.UserGroups.HasErrors)
            {
                foreach (DataSetMekm3.UserGroupsRow row in dsRenvatix.UserGroups.GetErrors())
                {
                    taUserGroups.Update((DataSetMekm3.UserGroupsDataTable)CollectChanges(taUserGroups.GetDataBy(KeyOf<Guid>(row, "GroupID")), row));
                }
            }
            SetTableChanged("UserGroups");
            return true;
        }

        protected bool UpdateUsers()
        {
            if (dsRenvatix.Users.GetChanges() == null)
                return false;
            taUsers.Update(dsRenvatix.Users);
            if (dsRenvatix.Users.HasErrors)
            {
                foreach (DataSetMekm3.UsersRow row in dsRenvatix.Users.GetErrors())
                {
                    taUsers.Update((DataSetMekm3.UsersDataTable)CollectChanges(taUsers.GetDataBy11(KeyOf<Guid>(row, "UserID")), row));
                }
            }
            SetTableChanged("Users");
            return true;
        }

        protected bool UpdateUserLinks()
        {
            if (dsRenvatix.UserLinks.GetChanges() == null)
                return false;
            taUserLinks.Update(dsRenvatix.UserLinks);
            if (dsRenvatix.UserLinks.HasErrors)
            {
                foreach (DataSetMekm3.UserLinksRow row in dsRenvatix.UserLinks.GetErrors())
                {
                    taUserLinks.Update((DataSetMekm3.UserLinksDataTable)CollectChanges(taUserLinks.GetDataBy11(KeyOf<Guid>(row, "UserLinkID")), row));
                }
            }
            SetTableChanged("UserLinks");
            return true;
        }

        protected bool UpdateProfiles()
        {
            if (dsRenvatix.Profiles.GetChanges() == null)
                return false;
            taProfiles.Update(dsRenvatix.Profiles);
            if (dsRenvatix.Profiles.HasErrors)
            {
                foreach (DataSetMekm3.ProfilesRow row in dsRenvatix.Profiles.GetErrors())
                {
                    // Profiles and KpiProfiles both read their rows again by the ProfileID column,
                    // each through its own adapter.
                    taProfiles.Update((DataSetMekm3.ProfilesDataTable)CollectChanges(taProfiles.GetDataBy(KeyOf<Guid>(row, "ProfileID")), row));
                }
            }
            SetTableChanged("Profiles");
            return true;
        }

        protected bool UpdateKpiProfiles()
        {
            if (dsRenvatix.KpiProfiles.GetChanges() == null)
                return false;
            taKpiProfiles.Update(dsRenvatix.KpiProfiles);
            if (dsRenvatix.KpiProfiles.HasErrors)
            {
                foreach (DataSetMekm3.KpiProfilesRow row in dsRenvatix.KpiProfiles.GetErrors())
                {
                    taKpiProfiles.Update((DataSetMekm3.KpiProfilesDataTable)CollectChanges(taKpiProfiles.GetDataBy(KeyOf<Guid>(row, "ProfileID")), row));
                }
            }
            SetTableChanged("KpiProfiles");
            return true;
        }

        protected bool UpdateProfileGroups()
        {
            if (dsRenvatix.ProfileGroups.GetChanges() == null)
                return false;
            taProfileGroups.Update(dsRenvatix.ProfileGroups);
            if (dsRenvatix.ProfileGroups.HasErrors)
            {
                foreach (DataSetMekm3.ProfileGroupsRow row in dsRenvatix.ProfileGroups.GetErrors())
                {
                    taProfileGroups.Update((DataSetMekm3.ProfileGroupsDataTable)CollectChanges(taProfileGroups.GetDataBy(KeyOf<Guid>(row, "GroupID")), row));
                }
            }
            SetTableChanged("ProfileGroups");
            return true;
        }

        /// <summary>
        /// After the write there is no error loop. The FiProfile, FiProfileGroups, Locations,
        /// LocationGroups and nmLocationMac methods only write and report true.
        /// </summary>
        protected bool UpdateFiProfile()
        {
            if (dsRenvatix.FiProfile.GetChanges() == null)
                return false;
            taFiProfile.Update(dsRenvatix.FiProfile);
            SetTableChanged("FiProfile");
            return true;
        }

        protected bool UpdateFiProfileGroups()
        {
            if (dsRenvatix.FiProfileGroups.GetChanges() == null)
                return false;
            taFiProfileGroups.Update(dsRenvatix.FiProfileGroups);
            SetTableChanged("FiProfileGroups");
            return true;
        }

        protected bool UpdateLocations()
        {
            if (dsRenvatix.Locations.GetChanges() == null)
                return false;
            taLocations.Update(dsRenvatix.Locations);
            SetTableChanged("Locations");
            return true;
        }

        protected bool UpdateLocationGroups()
        {
            if (dsRenvatix.LocationGroups.GetChanges() == null)
                return false;
            taLocationGroups.Update(dsRenvatix.LocationGroups);
            SetTableChanged("LocationGroups");
            return true;
        }

        protected bool UpdateNmLocationMac()
        {
            if (dsRenvatix.nmLocationMac.GetChanges() == null)
                return false;
            taNmLocationMac.Update(dsRenvatix.nmLocationMac);
            SetTableChanged("nmLocationMac");
            return true;
        }

        protected bool UpdateUI_AlarmProfiles()
        {
            if (dsRenvatix.UI_AlarmProfiles.GetChanges() == null)
                return false;
            taUI_AlarmProfiles.Update(dsRenvatix.UI_AlarmProfiles);
            if (dsRenvatix.UI_AlarmProfiles.HasErrors)
            {
                foreach (DataSetMekm3.UI_AlarmProfilesRow row in dsRenvatix.UI_AlarmProfiles.GetErrors())
                {
                    taUI_AlarmProfiles.Update((DataSetMekm3.UI_AlarmProfilesDataTable)CollectChanges(taUI_AlarmProfiles.GetDataBy(KeyOf<Guid>(row, "AlarmProfileID")), row));
                }
            }
            SetTableChanged("UI_AlarmProfiles");
            return true;
        }

        protected bool UpdateUI_AlarmProfileGroups()
        {
            if (dsRenvatix.UI_AlarmProfileGroups.GetChanges() == null)
                return false;
            taUI_AlarmProfileGroups.Update(dsRenvatix.UI_AlarmProfileGroups);
            if (dsRenvatix.UI_AlarmProfileGroups.HasErrors)
            {
                foreach (DataSetMekm3.UI_AlarmProfileGroupsRow row in dsRenvatix.UI_AlarmProfileGroups.GetErrors())
                {
                    taUI_AlarmProfileGroups.Update((DataSetMekm3.UI_AlarmProfileGroupsDataTable)CollectChanges(taUI_AlarmProfileGroups.GetDataBy(KeyOf<Guid>(row, "GroupID")), row));
                }
            }
            SetTableChanged("UI_AlarmProfileGroups");
            return true;
        }

        protected bool UpdateShiftModels()
        {
            if (dsRenvatix.ShiftModels.GetChanges() == null)
                return false;
            taShiftModels.Update(dsRenvatix.ShiftModels);
            if (dsRenvatix.ShiftModels.HasErrors)
            {
                foreach (DataSetMekm3.ShiftModelsRow row in dsRenvatix.ShiftModels.GetErrors())
                {
                    // ShiftModels, HolidayList and SmsActions read their rows again by a column
                    // named ID.
                    taShiftModels.Update((DataSetMekm3.ShiftModelsDataTable)CollectChanges(taShiftModels.GetDataBy(KeyOf<Guid>(row, "ID")), row));
                }
            }
            SetTableChanged("ShiftModels");
            return true;
        }

        protected bool UpdateShift()
        {
            if (dsRenvatix.Shift.GetChanges() == null)
                return false;
            taShift.Update(dsRenvatix.Shift);
            if (dsRenvatix.Shift.HasErrors)
            {
                foreach (DataSetMekm3.ShiftRow row in dsRenvatix.Shift.GetErrors())
                {
                    // Shift rows are keyed by model and number, so the second read passes both key
                    // parts, each taken from the original version when the row was deleted.
                    taShift.Update((DataSetMekm3.ShiftDataTable)CollectChanges(taShift.GetDataBy1(KeyOf<Guid>(row, "ShiftModelID"), KeyOf<byte>(row, "Nr")), row));
                }
            }
            SetTableChanged("Shift");
            return true;
        }

        protected bool UpdateHolidayList()
        {
            if (dsRenvatix.HolidayList.GetChanges() == null)
                return false;
            taHolidayList.Update(dsRenvatix.HolidayList);
            if (dsRenvatix.HolidayList.HasErrors)
            {
                foreach (DataSetMekm3.HolidayListRow row in dsRenvatix.HolidayList.GetErrors())
                {
                    taHolidayList.Update((DataSetMekm3.HolidayListDataTable)CollectChanges(taHolidayList.GetDataBy(KeyOf<Guid>(row, "ID")), row));
                }
            }
            SetTableChanged("HolidayList");
            return true;
        }

        protected bool UpdateHolidays()
        {
            if (dsRenvatix.Holidays.GetChanges() == null)
                return false;
            taHolidays.Update(dsRenvatix.Holidays);
            if (dsRenvatix.Holidays.HasErrors)
            {
                foreach (DataSetMekm3.HolidaysRow row in dsRenvatix.Holidays.GetErrors())
                {
                    // Holidays are keyed by their list and the date, and both values feed the
                    // second read.
                    taHolidays.Update((DataSetMekm3.HolidaysDataTable)CollectChanges(taHolidays.GetDataBy1(KeyOf<Guid>(row, "HolidayListID"), KeyOf<DateTime>(row, "Date")), row));
                }
            }
            SetTableChanged("HolidayList");
            return true;
        }

        protected bool UpdateTrainingEvents()
        {
            if (dsRenvatix.TrainingEvents.GetChanges() == null)
                return false;
            taTrainingEvents.Update(dsRenvatix.TrainingEvents);
            if (dsRenvatix.TrainingEvents.HasErrors)
            {
                foreach (DataSetMekm3.TrainingEventsRow row in dsRenvatix.TrainingEvents.GetErrors())
                {
                    taTrainingEvents.Update((DataSetMekm3.TrainingEventsDataTable)CollectChanges(taTrainingEvents.GetDataBy(KeyOf<Guid>(row, "TrainingEventID")), row));
                }
            }
            SetTableChanged("TrainingEvents");
            return true;
        }

        protected bool UpdateLogEntries()
        {
            if (dsRenvatix.LogEntries.GetChanges() == null)
                return false;
            taLogEntries.Update(dsRenvatix.LogEntries);
            if (dsRenvatix.LogEntries.HasErrors)
            {
                foreach (DataSetMekm3.LogEntriesRow row in dsRenvatix.LogEntries.GetErrors())
                {
                    taLogEntries.Update((DataSetMekm3.LogEntriesDataTable)CollectChanges(taLogEntries.GetDataBy(KeyOf<Guid>(row, "LogEntryID")), row));
                }
            }
            SetTableChanged("LogEntries");
            return true;
        }

        /// <summary>
        /// Writes the assignment table and, separately, the local nmModulUserDeleted table; changes
        /// in either make the result true. Failed rows only get their errors cleared. They are not
        /// accepted, so they keep their pending state and are sent again by the next Update.
        /// </summary>
        protected bool UpdateNmModulUser()
        {
            bool result = false;
            if (dsRenvatix.nmModulUser.GetChanges() != null)
            {
                taNmModulUser.Update(dsRenvatix.nmModulUser);
                if (dsRenvatix.nmModulUser.HasErrors)
                {
                    foreach (DataRow dr in dsRenvatix.nmModulUser.GetErrors())
                        (dr as DataSetMekm3.nmModulUserRow).ClearErrors();
                }
                SetTableChanged("nmModulUser");
                result = true;
            }
            if (dsRenvatix.nmModulUserDeleted.GetChanges() != null)
            {
                taNmModulUserDeleted.Update(dsRenvatix.nmModulUserDeleted);
                if (dsRenvatix.nmModulUserDeleted.HasErrors)
                {
                    foreach (DataRow dr in dsRenvatix.nmModulUserDeleted.GetErrors())
                        (dr as DataSetMekm3.nmModulUserDeletedRow).ClearErrors();
                }
                // The local deletion table is emptied after the write, including rows that failed,
                // so each entry is sent at most once.
                dsRenvatix.nmModulUserDeleted.Clear();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Same two-part write as UpdateNmModulUser, for the user/class assignments and their local
        /// deletion table.
        /// </summary>
        protected bool UpdateNmUserClass()
        {
            bool result = false;
            if (dsRenvatix.nmUserClass.GetChanges() != null)
            {
                taNmUserClass.Update(dsRenvatix.nmUserClass);
                if (dsRenvatix.nmUserClass.HasErrors)
                {
                    foreach (DataRow dr in dsRenvatix.nmUserClass.GetErrors())
                        (dr as DataSetMekm3.nmUserClassRow).ClearErrors();
                }
                SetTableChanged("nmUserClass");
                result = true;
            }
            if (dsRenvatix.nmUserClassDeleted.GetChanges() != null)
            {
                taNmUserClassDeleted.Update(dsRenvatix.nmUserClassDeleted);
                if (dsRenvatix.nmUserClassDeleted.HasErrors)
                {
                    foreach (DataRow dr in dsRenvatix.nmUserClassDeleted.GetErrors())
                        (dr as DataSetMekm3.nmUserClassDeletedRow).ClearErrors();
                }
                dsRenvatix.nmUserClassDeleted.Clear();
                result = true;
            }
            return result;
        }

        protected bool UpdateNmModulgroupUsergroup()
        {
            if (dsRenvatix.nmModulgroupUsergroup.GetChanges() == null)
                return false;
            // Row by row: each command reads the row's new Timestamp back, which a batched update
            // refuses.
            taNmModugroupUsergroup.Update(dsRenvatix.nmModulgroupUsergroup);
            // As in UpdateNmModulUser, failed rows only lose their error marks and stay pending
            // for the next Update.
            if (dsRenvatix.nmModulgroupUsergroup.HasErrors)
            {
                foreach (DataRow dr in dsRenvatix.nmModulgroupUsergroup.GetErrors())
                    (dr as DataSetMekm3.nmModulgroupUsergroupRow).ClearErrors();
            }
            SetTableChanged("nmModulgroupUsergroup");
            return true;
        }

        protected bool UpdateSmsActions()
        {
            if (dsRenvatix.SmsActions.GetChanges() == null)
                return false;
            taSmsActions.Update(dsRenvatix.SmsActions);
            if (dsRenvatix.SmsActions.HasErrors)
            {
                foreach (DataSetMekm3.SmsActionsRow row in dsRenvatix.SmsActions.GetErrors())
                {
                    taSmsActions.Update((DataSetMekm3.SmsActionsDataTable)CollectChanges(taSmsActions.GetDataBy(KeyOf<Guid>(row, "ID")), row));
                }
            }
            SetTableChanged("SmsActions");
            return true;
        }
        #endregion

        #region Check-Funktionen
        /// <summary>
        /// A module is programmable when its type is known, a type that needs an address has one,
        /// and its profile ID is set and found in the local Profiles table. Locks, required fields,
        /// serials and the crash profile are not checked here, unlike in IsModulValid.
        /// </summary>
        public bool IsModulProgrammable(DataSetMekm3.ModulesRow row)
        {
            if (row == null)
                return false;
            var mtp = GlobalModulTypes.GetPossibleProperties(row.ModulType);
            if (mtp.IsValid == false)
                return false;
            if (mtp.HasAddress && row.Address.Length == 0)
                return false;
            if (row.ProfileGuid == Guid.Empty)
                return false;
            if (dsRenvatix.Profiles.FindByProfileID(row.ProfileGuid) == null)
                return false;
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and return false at the first failure: name, required extra
        /// fields, lock and disconnect flags, module type and address, then profile. Types without
        /// a profile are valid once the address check passes. Other types also need the serial
        /// checks, a valid profile row and, for types with a crash profile, a valid crash profile
        /// row.
        /// </summary>
        public bool IsModulValid(DataSetMekm3.ModulesRow row, bool CheckSmartLockSnr = false)
        {
            if (row == null)
                return false;
            if (row.Name.Length == 0)
                return false;
            // Each field listed as required in the database settings must be non-blank for this
            // row.
            foreach (var i in MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.RequiredList)
            {
                if (string.IsNullOrWhiteSpace(row.M(i).ToString()))
                    return false;
            }
            if (row.Locked)
                return false;
            if (row.Disconnected)
                return false;
            var mtp = GlobalModulTypes.GetPossibleProperties(row.ModulType);
            if (mtp.IsValid == false)
                return false;
            if (mtp.HasAddress && row.Address.Length == 0)
                return false;
            // Types without a profile end here, so the serial and profile checks do not apply to
            // them.
            if (mtp.HasProfile == false)
                return true;
            if (row.ProfileGuid == Guid.Empty)
                return false;
            // Types with an automatically set serial need a positive SmartLockV2Snr. The duplicate
            // search runs only when asked for, or when the row is currently marked invalid.
            if (mtp.HasAutoInitSnr)
            {
                if (row.IsSmartLockV2SnrNull())
                    return false;
                if (row.SmartLockV2Snr <= 0)
                    return false;
                if (CheckSmartLockSnr || row.IsValid == false)
                {
                    // The row itself matches when it is in Modules and not deleted, so more than
                    // one hit means another non-deleted module of the same type has this serial.
                    // Example: two modules of one type that both carry serial 5 give two hits, and
                    // each is judged invalid.
                    DataSetMekm3.ModulesRow[] Muls = dsRenvatix.Modules.Select("SmartLockV2Snr=" + row.SmartLockV2Snr.ToString() + " AND ModulType=" + ((int)row.ModulType).ToString() + " AND Deleted='false'") as DataSetMekm3.ModulesRow[];
                    if (Muls.Length > 1)
                        return false;
                }
            }
            else
            {
                if (CheckSmartLockSnr || row.IsValid == false)
                {
                    if (mtp.MayHaveAutoInitSnr)
                    {
                        if (!row.IsSmartLockV2SnrNull() && row.SmartLockV2Snr > 0)
                        {
                            // Devices whose type only may carry the serial are compared against
                            // the whole SmartLockV2 type family (smartlockV2, smartlockV3), not just their own type.
                            DataSetMekm3.ModulesRow[] Muls = dsRenvatix.Modules.Select($"SmartLockV2Snr={ row.SmartLockV2Snr.ToString() } AND Deleted='false' AND (ModulType={(int)ModulTypes.smartlockV2} OR ModulType={(int)ModulTypes.smartlockV3})") as DataSetMekm3.ModulesRow[];
                            if (Muls.Length > 1)
                                return false;
                        }
                    }
                }
            }
            // Reached both after the serial checks and for types without an automatic serial. The
            // profile must exist locally and be marked valid.
            DataSetMekm3.ProfilesRow perow = dsRenvatix.Profiles.FindByProfileID(row.ProfileGuid);
            if (perow == null)
                return false;
            if (!perow.IsValid)
                return false;
            // Only types with a crash profile need the second profile.
            if (!mtp.HasCrash)
                return true;
            if (row.CrashProfileGuid == Guid.Empty)
                return false;
            DataSetMekm3.ProfilesRow crashperow = dsRenvatix.Profiles.FindByProfileID(row.CrashProfileGuid);
            if (crashperow == null)
                return false;
            if (!crashperow.IsValid)
                return false;
            return true;
        }

        /// <summary>
        /// A location is valid with a non-empty name and at least one non-deleted MAC assignment in
        /// the table passed in, which need not be the one in dsRenvatix. The sort by Added does not
        /// affect the result.
        /// </summary>
        public bool IsLocationValid(DataSetMekm3.LocationsRow row, DataSetMekm3.nmLocationMacDataTable nmLocationMac)
        {
            if (row == null)
                return false;
            if (row.Name.Length == 0)
                return false;
            DataSetMekm3.nmLocationMacRow[] Macs = (DataSetMekm3.nmLocationMacRow[])nmLocationMac.Select("LocationID='" + row.LocationID.ToString() + "' AND (Deleted=0)", "Added DESC");
            if (Macs == null || Macs.Length == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Needs a first or last name and no lock. Rows flagged as user, garage or battery must
        /// also have an expiration date later than now; rows with none of these flags skip the date
        /// check. Example: such a user whose expiry was yesterday is invalid.
        /// </summary>
        public bool IsUserValid(DataSetMekm3.UsersRow row)
        {
            if (row == null)
                return false;
            if (row.Lastname.Length == 0 && row.Firstname.Length == 0)
                return false;
            if (row.Locked)
                return false;
            if (row.IsUser || row.IsGarage || row.IsBattery)
            {
                // This is not an admin user --> expiration date must be valid
                if (row.ExpirationDate < DateTime.Now)
                    return false;
            }
            return true;
        }
        #endregion

        #region Schichtberechnung
        /// <summary>
        /// Berechnet die Arbeitszeit einer Schicht und gibt ein Ergebnis in Sekunden zurück.
        /// </summary>
        public Int64 CalcTotalShiftTime(DataSetMekm3.ShiftRow shift, DateTime from, DateTime to)
        {
            // Takes one step per day from `from` up to but excluding `to`. For each step that
            // falls on an active weekday of the shift and is not in its holiday list, it adds the
            // shift length in seconds. Example: Monday 00:00 to Wednesday 00:00 gives two steps,
            // Monday and Tuesday.
            Int64 sec = 0;

            for (DateTime dt = from; dt < to; dt = dt.AddDays(1))
            {
                DateTime d;
                // ToLocalTime treats a value of kind Unspecified as UTC and leaves a Local value
                // unchanged, so the kind of `from` decides which local day each step falls on.
                DateTime ZeitPunkt = dt.ToLocalTime();
                // StartTimeQ counts quarter hours, so the step moves to the shift start, and the
                // weekday and holiday tests use the date at that moment. Example: a step at 22:00
                // with StartTimeQ 16 (04:00) lands at 02:00 on the next date.
                ZeitPunkt = ZeitPunkt.AddMinutes((shift.StartTimeQ * 15));
                d = ZeitPunkt.Date;
                switch (d.DayOfWeek)
                {
                    case DayOfWeek.Monday: if (shift.Monday == false) continue; break;
                    case DayOfWeek.Tuesday: if (shift.Tuesday == false) continue; break;
                    case DayOfWeek.Wednesday: if (shift.Wednesday == false) continue; break;
                    case DayOfWeek.Thursday: if (shift.Thursday == false) continue; break;
                    case DayOfWeek.Friday: if (shift.Friday == false) continue; break;
                    case DayOfWeek.Saturday: if (shift.Saturday == false) continue; break;
                    case DayOfWeek.Sunday: if (shift.Sunday == false) continue; break;
                    default: continue;
                }

                // Days listed in the shift's holiday list add nothing.
                if (dsRenvatix.Holidays.FindByHolidayListIDDate(shift.HolidayList, d) != null)
                    continue;
                // A quarter hour is 900 seconds. Example: StartTimeQ 24 and EndTimeQ 56 give 32
                // quarters, which is 28800 seconds or eight hours per counted day.
                sec += (shift.EndTimeQ - shift.StartTimeQ) * 900;
            }
            return sec;
        }

        /// <summary>
        /// Berechnet die Arbeitszeit für ein Schichtmodell.
        /// </summary>
        /// <param name="shiftModel">Es enthält die ID von der jeweiligen Schicht. Wenn keine Schicht übergeben wird, dann wird die Zeitspanne von from bis to berechnet.</param>
        /// <param name="from">Die Anfangszeit</param>
        /// <param name="to">Die Endzeit.</param>
        /// <returns>Ein Ergebnis in Sekunden.</returns>
        public Int64 CalcTotalShiftTime(Guid shiftModel, DateTime from, DateTime to)
        {
            // With no model the result is the plain span in seconds. Example: an empty Guid and a
            // one-day span give 86400.
            if (shiftModel == Guid.Empty)
                return (to.Ticks - from.Ticks) / TimeSpan.TicksPerSecond;

            // Every shift row of the model is counted on its own and the results are summed; a
            // model with no shift rows falls back to the plain span.
            DataSetMekm3.ShiftRow[] shifts = dsRenvatix.Shift.Select("ShiftModelID='" + shiftModel.ToString() + "'") as DataSetMekm3.ShiftRow[];
            if (shifts.Length == 0)
            {
                return (to.Ticks - from.Ticks) / TimeSpan.TicksPerSecond;
            }
            Int64 sum = 0;
            foreach (DataSetMekm3.ShiftRow dr in shifts)
            {
                sum += CalcTotalShiftTime(dr, from, to);
            }

            return sum;
        }
        #endregion
    }
}
