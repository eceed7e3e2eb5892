// Stand-in for Microsoft SQL Server: the seam between the executor (Engine) and the translator of
// T-SQL statements into SQLite SQL (SqliteWriter).
using System.Collections.Generic;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    /// <summary>What the translator asks the executor (implemented by the engine's session).</summary>
    public interface ITranslationContext
    {
        /// <summary>The quoted SQLite name of a table/view/#temp/@table variable/system view; null: unknown (the plain name is written).</summary>
        string TableName(SchemaObjectName name);

        /// <summary>"@x" → the SQLite parameter name to write for it, e.g. "@x".</summary>
        string VariableParameter(string variableName);

        /// <summary>The declared type of a variable (null if unknown).</summary>
        SqlTypeInfo VariableType(string variableName);
    }

    /// <summary>
    /// Optional, implemented by a context that can tell the declared type of a column (e.g. from PRAGMA table_info
    /// and SqlTypes.Parse): the translator then knows the types of column expressions (result hints of MAX(col),
    /// ISNULL(col, ..), applied columns; + as string concatenation or addition).
    /// </summary>
    public interface IColumnTypes
    {
        /// <summary>The type of a column of a table or view, the table named as TableName returned it (or its quoted name); null if unknown.</summary>
        SqlTypeInfo ColumnType(string table, string column);
    }

    /// <summary>Optional: the inline table-valued functions of the database (CREATE FUNCTION ... RETURNS TABLE AS RETURN).</summary>
    public interface IInlineFunctions
    {
        /// <summary>The T-SQL text of the function's CREATE/ALTER statement; null if there is none of that name.</summary>
        string InlineFunctionText(string name);
    }

    /// <summary>A T-SQL statement translated to SQLite.</summary>
    public sealed class TranslatedSql
    {
        /// <summary>SQLite statements to run in order (usually one).</summary>
        public List<string> Statements = new List<string>();
        /// <summary>Index of the statement whose rows are the result set (a SELECT, or DML with RETURNING from OUTPUT); -1: none.</summary>
        public int ResultStatement = -1;
        /// <summary>Hints for the result columns (null where unknown); empty when the select list has a *.</summary>
        public List<SqlTypeInfo> ColumnTypes = new List<SqlTypeInfo>();
        /// <summary>The T-SQL result column names ("" for an expression without alias); empty when the select list has a *
        /// (the SQLite column names are then the T-SQL ones: every named column is written with its alias).</summary>
        public List<string> ColumnNames = new List<string>();
        /// <summary>The variables used ("@x").</summary>
        public List<string> Variables = new List<string>();
        /// <summary>"SELECT", "INSERT", "UPDATE", "DELETE", or null (DDL).</summary>
        public string Command;
        /// <summary>OUTPUT ... INTO target: the SQLite name of the table the RETURNING rows go into, else null.</summary>
        public string OutputInto;
        /// <summary>SELECT @a = x, @b = y: the variables the columns assign (from the last row), else null.</summary>
        public List<string> AssignTo;
        /// <summary>INSERT into a table: its SQLite name (as written in the SQL). It has an IDENTITY column when table
        /// __identity (tbl, col, seed, step, last) has a row for it (tbl: the unquoted name without schema); the new
        /// value is then SELECT "col" FROM table WHERE rowid = last_insert_rowid().</summary>
        public string IdentityTable;
    }
}
