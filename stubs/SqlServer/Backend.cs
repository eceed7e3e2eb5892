// Stand-in for Microsoft SQL Server: the seam between the TDS endpoint (TdsServer) and the
// engine that runs T-SQL on SQLite (SqlEngine). Values cross it as .NET values of the SQL type.
using System;
using System.Collections.Generic;

namespace SqlServer
{
    /// <summary>The SQL Server types that cross the wire.</summary>
    public enum SqlTypeCode
    {
        Bit, TinyInt, SmallInt, Int, BigInt, Real, Float, Decimal, Money, DateTime, Date, DateTime2, Time,
        UniqueIdentifier, NVarChar, VarChar, NChar, Char, NText, Text, VarBinary, Binary, Image, Timestamp, Xml, SqlVariant
    }

    /// <summary>A SQL Server type: code, length in characters/bytes (-1: max), precision and scale.</summary>
    public sealed class SqlTypeInfo
    {
        public SqlTypeCode Code;
        public int Length;
        public byte Precision;
        public byte Scale;

        public SqlTypeInfo(SqlTypeCode code, int length = 0, byte precision = 0, byte scale = 0)
        {
            Code = code;
            Length = length;
            Precision = precision;
            Scale = scale;
        }

        public override string ToString()
        {
            return Code + (Length != 0 ? "(" + (Length < 0 ? "max" : Length.ToString()) + ")" : "");
        }
    }

    /// <summary>A column of a result set.</summary>
    public sealed class ResultColumn
    {
        public string Name;
        public SqlTypeInfo Type;
        public bool Nullable = true;
    }

    /// <summary>
    /// A result set. Row values are DBNull.Value for NULL, else the .NET value of the column's type:
    /// bool, byte, short, int, long, float, double, decimal, DateTime, Guid, string, byte[].
    /// </summary>
    public sealed class ResultSet
    {
        public readonly List<ResultColumn> Columns = new List<ResultColumn>();
        public readonly List<object[]> Rows = new List<object[]>();
    }

    /// <summary>A parameter of an RPC (sp_executesql): name with its '@', type and value (DBNull.Value for NULL).</summary>
    public sealed class SqlParam
    {
        public string Name;
        public SqlTypeInfo Type;
        public object Value;
        public bool IsOutput;
    }

    /// <summary>An error raised to the client as an ERROR token (a SqlException there).</summary>
    public class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        public readonly byte State;

        public SqlError(int number, string message, byte errorClass = 16, byte state = 1) : base(message)
        {
            Number = number;
            Class = errorClass;
            State = state;
        }
    }

    /// <summary>What a batch produces, in order.</summary>
    public interface IResultSink
    {
        /// <summary>A result set of a SELECT (or an OUTPUT clause).</summary>
        void Rows(ResultSet resultSet);

        /// <summary>
        /// The end of one statement: command is "SELECT", "INSERT", "UPDATE", "DELETE" or null for any
        /// other; rowCount is the rows it selected or changed, or null when it counts none.
        /// </summary>
        void Done(string command, long? rowCount);

        /// <summary>An informational message (PRINT, a warning).</summary>
        void Info(string message);
    }

    /// <summary>The server: its databases and logins.</summary>
    public interface ISqlBackend
    {
        /// <summary>
        /// A session for a login; database null or empty: master. Throws SqlError 4060 when the
        /// database does not exist, 18456 when the login fails.
        /// </summary>
        ISqlSession Open(string login, string password, string database);
    }

    /// <summary>One connection's session: its current database, variables of a batch and transaction.</summary>
    public interface ISqlSession : IDisposable
    {
        /// <summary>The current database (changes with USE).</summary>
        string Database { get; }

        /// <summary>
        /// Runs a batch: a SQL batch with no parameters, or the statement of an sp_executesql RPC
        /// with its parameters. Results go to the sink as they come; an error ends the batch with a
        /// SqlError (what came before it has been sent).
        /// </summary>
        void Execute(string sql, IList<SqlParam> parameters, IResultSink sink);

        /// <summary>The transaction manager requests of the client (BeginTransaction, Commit, Rollback).</summary>
        void BeginTransaction();
        void Commit();
        void Rollback();

        /// <summary>The open transaction's id (0: none); sent to the client in ENVCHANGE 8/9/10.</summary>
        long TransactionId { get; }
    }
}
