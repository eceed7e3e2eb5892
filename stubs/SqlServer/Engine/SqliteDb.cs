// Stand-in for Microsoft SQL Server: one SQLite connection of a session (a database file, or memory for
// the system databases), run through the SQLite API directly so that declared types of result columns
// (with their lengths), storage classes of values and counts of changed rows are at hand.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    /// <summary>The rows a SQLite statement returned, with the names and declared types of its columns.</summary>
    internal sealed class SqliteRows
    {
        public readonly List<string> Names = new List<string>();
        public readonly List<string> DeclTypes = new List<string>();
        public readonly List<object[]> Rows = new List<object[]>();
        /// <summary>Rows changed by the statement (INSERT/UPDATE/DELETE), else -1.</summary>
        public long Changes = -1;
    }

    /// <summary>An error of SQLite: its (extended) result code and message.</summary>
    internal sealed class SqliteFailure : Exception
    {
        public readonly int Code;

        public SqliteFailure(int code, string message) : base(message)
        {
            Code = code;
        }
    }

    internal sealed class SqliteDb : IDisposable
    {
        public readonly SqliteConnection Connection;
        public readonly string Path;

        static readonly object InitLock = new object();
        static bool initialized;

        public static void Init()
        {
            lock (InitLock)
            {
                if (!initialized)
                {
                    Batteries_V2.Init();
                    initialized = true;
                }
            }
        }

        /// <summary>Opens a database file (created when missing), or a database in memory when path is null.</summary>
        public SqliteDb(string path)
        {
            Init();
            Path = path;
            Connection = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = path ?? ":memory:",
                Pooling = false,
                Mode = SqliteOpenMode.ReadWriteCreate
            }.ToString());
            Connection.Open();
            raw.sqlite3_extended_result_codes(Handle, 1);
            // A "name" that is no column is an error, as in SQL Server, not a string (SQLITE_DBCONFIG_DQS_DML, _DDL).
            raw.sqlite3_db_config(Handle, 1013, 0, out int _);
            raw.sqlite3_db_config(Handle, 1014, 0, out int _);
            Exec("PRAGMA busy_timeout=10000");
            if (path != null)
                Exec("PRAGMA journal_mode=WAL");
            Exec("PRAGMA foreign_keys=OFF; PRAGMA recursive_triggers=OFF");
        }

        public sqlite3 Handle { get { return Connection.Handle; } }

        public bool InTransaction { get { return raw.sqlite3_get_autocommit(Handle) == 0; } }

        /// <summary>Runs statements without parameters and results.</summary>
        public void Exec(string sql)
        {
            Run(sql, null);
        }

        /// <summary>Runs the first value of the first row of a statement (null when none).</summary>
        public object Scalar(string sql, Func<string, object> parameter = null)
        {
            SqliteRows r = Run(sql, parameter);
            return r.Rows.Count == 0 || r.Rows[0].Length == 0 ? null : r.Rows[0][0];
        }

        /// <summary>
        /// Runs the statements of sql in order; the parameters of each are bound through parameter (by their
        /// name with its prefix, e.g. "@x"). Returns the rows of the last statement that has result columns
        /// (or, if none has, an empty result) and the changes of the last INSERT/UPDATE/DELETE.
        /// </summary>
        public SqliteRows Run(string sql, Func<string, object> parameter)
        {
            SqliteRows result = new SqliteRows();
            string rest = sql;
            while (!string.IsNullOrWhiteSpace(rest))
            {
                sqlite3_stmt stmt;
                string tail;
                int rc = raw.sqlite3_prepare_v2(Handle, rest, out stmt, out tail);
                if (rc != raw.SQLITE_OK)
                {
                    SqliteFailure f = Failure(rc);
                    throw new SqliteFailure(f.Code, f.Message + " [in: " + rest.Trim() + "]");
                }
                rest = tail;
                if (stmt == null || stmt.IsInvalid)
                    continue;
                using (stmt)
                {
                    int pc = raw.sqlite3_bind_parameter_count(stmt);
                    for (int i = 1; i <= pc; i++)
                    {
                        string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                        object v = name == null || parameter == null ? null : parameter(name);
                        Bind(stmt, i, v);
                    }
                    int cols = raw.sqlite3_column_count(stmt);
                    SqliteRows rows = cols > 0 ? new SqliteRows() : null;
                    if (rows != null)
                    {
                        for (int i = 0; i < cols; i++)
                        {
                            rows.Names.Add(raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "");
                            rows.DeclTypes.Add(raw.sqlite3_column_decltype(stmt, i).utf8_to_string());
                        }
                    }
                    bool readOnly = raw.sqlite3_stmt_readonly(stmt) != 0;
                    while (true)
                    {
                        rc = raw.sqlite3_step(stmt);
                        if (rc == raw.SQLITE_ROW)
                        {
                            if (rows == null)
                                continue;
                            object[] row = new object[cols];
                            for (int i = 0; i < cols; i++)
                                row[i] = Column(stmt, i);
                            rows.Rows.Add(row);
                        }
                        else if (rc == raw.SQLITE_DONE)
                            break;
                        else
                            throw Failure(rc);
                    }
                    long changes = -1;
                    if (!readOnly && IsDml(raw.sqlite3_sql(stmt).utf8_to_string()))
                        changes = raw.sqlite3_changes(Handle);
                    if (rows != null)
                    {
                        result = rows;
                        if (changes >= 0)
                            result.Changes = changes;
                    }
                    else if (changes >= 0)
                        result.Changes = changes;
                }
            }
            return result;
        }

        /// <summary>Compiles the statements of sql without running them (a check of a translation).</summary>
        public void Prepare(string sql)
        {
            string rest = sql;
            while (!string.IsNullOrWhiteSpace(rest))
            {
                sqlite3_stmt stmt;
                string tail;
                int rc = raw.sqlite3_prepare_v2(Handle, rest, out stmt, out tail);
                if (rc != raw.SQLITE_OK)
                    throw Failure(rc);
                rest = tail;
                if (stmt != null)
                    stmt.Dispose();
            }
        }

        static bool IsDml(string sql)
        {
            if (sql == null)
                return false;
            string s = sql.TrimStart(' ', '\t', '\r', '\n', '(');
            return s.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase) || s.StartsWith("UPDATE", StringComparison.OrdinalIgnoreCase)
                || s.StartsWith("DELETE", StringComparison.OrdinalIgnoreCase) || s.StartsWith("REPLACE", StringComparison.OrdinalIgnoreCase)
                || s.StartsWith("WITH", StringComparison.OrdinalIgnoreCase);
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            if (v == null || v is DBNull)
                raw.sqlite3_bind_null(stmt, i);
            else if (v is long)
                raw.sqlite3_bind_int64(stmt, i, (long)v);
            else if (v is double)
                raw.sqlite3_bind_double(stmt, i, (double)v);
            else if (v is byte[])
            {
                byte[] b = (byte[])v;
                if (b.Length == 0)
                    raw.sqlite3_bind_zeroblob(stmt, i, 0);
                else
                    raw.sqlite3_bind_blob(stmt, i, b);
            }
            else if (v is string)
                raw.sqlite3_bind_text(stmt, i, (string)v);
            else
                Bind(stmt, i, SqlTypes.ToStorage(v));
        }

        static object Column(sqlite3_stmt stmt, int i)
        {
            switch (raw.sqlite3_column_type(stmt, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, i);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(stmt, i).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(stmt, i).ToArray();
                default: return null;
            }
        }

        SqliteFailure Failure(int rc)
        {
            int code = raw.sqlite3_extended_errcode(Handle);
            return new SqliteFailure(code != 0 ? code : rc, raw.sqlite3_errmsg(Handle).utf8_to_string());
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
