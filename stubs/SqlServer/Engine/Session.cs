// Stand-in for Microsoft SQL Server: a session (one client connection) — its database, the batch
// interpreter (variables, control flow, EXEC, transactions, databases) and the statements it hands to the
// translator (SqliteWriter) and runs on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    public sealed partial class Session : ISqlSession, ITranslationContext, IColumnTypes, IInlineFunctions
    {
        /// <summary>A variable of a batch: its type and its value in storage form; Table: the SQLite table of a table variable.</summary>
        sealed class Variable
        {
            public string Name;
            public SqlTypeInfo Type;
            public object Value;
            public string Table;
        }

        /// <summary>The variables of one batch (an EXEC'd string or sp_executesql has its own).</summary>
        sealed class Scope
        {
            public readonly Dictionary<string, Variable> Variables = new Dictionary<string, Variable>(StringComparer.Ordinal);
            public readonly List<string> Tables = new List<string>();
        }

        enum Flow { Next, Break, Continue, Return }

        readonly SqlEngine engine;
        readonly string login;
        readonly int spid;
        SqliteDb db;
        string database;
        Scope scope = new Scope();
        int tranCount;
        long transactionId;
        readonly List<string> savepoints = new List<string>();
        long rowCount;
        object lastIdentity;
        bool noCount;
        bool fmtOnly;
        int tableCounter;
        SqlError currentError;
        bool disposed;

        internal Session(SqlEngine engine, string login, string database, int spid)
        {
            this.engine = engine;
            this.login = login;
            this.spid = spid;
            Connect(database);
        }

        public string Database { get { return database; } }

        public long TransactionId { get { return transactionId; } }

        void Connect(string name)
        {
            SqliteDb next = new SqliteDb(engine.FileOf(name));
            try
            {
                if (next.Path != null)
                    SqlEngine.Prepare(next);
                RegisterFunctions(next);
            }
            catch
            {
                next.Dispose();
                throw;
            }
            if (db != null)
                db.Dispose();
            db = next;
            database = name;
            catalogueMade.Clear();
        }

        // ---------------------------------------------------------------- batches

        public void Execute(string sql, IList<SqlParam> parameters, IResultSink sink)
        {
            if (disposed)
                throw new ObjectDisposedException("Session");
            Scope batch = new Scope();
            if (parameters != null)
                foreach (SqlParam p in parameters)
                {
                    SqlTypeInfo type = p.Type ?? SqlTypes.TypeOf(p.Value);
                    Declare(batch, p.Name, type).Value = SqlTypes.Coerce(SqlTypes.ToStorage(p.Value), type);
                }
            RunBatch(sql, batch, sink);
            if (parameters != null)
                foreach (SqlParam p in parameters.Where(x => x.IsOutput))
                {
                    Variable v = batch.Variables[Key(p.Name)];
                    p.Value = SqlTypes.FromStorage(v.Value, v.Type);
                }
        }

        /// <summary>Parses and runs a batch in its own scope of variables.</summary>
        void RunBatch(string sql, Scope batch, IResultSink sink)
        {
            TSqlScript script = Parse(sql);
            Scope outer = scope;
            scope = batch;
            try
            {
                foreach (TSqlBatch b in script.Batches)
                    if (Run(b.Statements, sink) == Flow.Return)
                        break;
            }
            finally
            {
                scope = outer;
                foreach (string t in batch.Tables)
                {
                    try { db.Exec("DROP TABLE IF EXISTS " + t); }
                    catch (SqliteFailure) { }
                }
            }
        }

        static TSqlScript Parse(string sql)
        {
            TSql160Parser parser = new TSql160Parser(true);
            IList<ParseError> errors;
            TSqlFragment fragment;
            using (StringReader r = new StringReader(sql ?? ""))
                fragment = parser.Parse(r, out errors);
            if (errors != null && errors.Count > 0)
                throw new SqlError(102, errors[0].Message, 15);
            return (TSqlScript)fragment;
        }

        Flow Run(IList<TSqlStatement> statements, IResultSink sink)
        {
            foreach (TSqlStatement s in statements)
            {
                Flow f = Run(s, sink);
                if (f != Flow.Next)
                    return f;
            }
            return Flow.Next;
        }

        Flow Run(TSqlStatement s, IResultSink sink)
        {
            try
            {
                return RunStatement(s, sink);
            }
            catch (SqliteFailure e)
            {
                throw ToSqlError(e);
            }
            catch (NotSupportedException e)
            {
                throw new SqlError(40517, "Keyword or statement option is not supported by the stand-in: " + e.Message);
            }
        }

        Flow RunStatement(TSqlStatement s, IResultSink sink)
        {
            if (s is BeginEndBlockStatement)
                return Run(((BeginEndBlockStatement)s).StatementList.Statements, sink);
            if (s is IfStatement)
            {
                IfStatement i = (IfStatement)s;
                if (Condition(i.Predicate))
                    return Run(i.ThenStatement, sink);
                return i.ElseStatement != null ? Run(i.ElseStatement, sink) : Flow.Next;
            }
            if (s is WhileStatement)
            {
                WhileStatement w = (WhileStatement)s;
                while (Condition(w.Predicate))
                {
                    Flow f = Run(w.Statement, sink);
                    if (f == Flow.Break)
                        break;
                    if (f == Flow.Return)
                        return f;
                }
                return Flow.Next;
            }
            if (s is BreakStatement)
                return Flow.Break;
            if (s is ContinueStatement)
                return Flow.Continue;
            if (s is ReturnStatement)
                return Flow.Return;
            if (s is TryCatchStatement)
            {
                TryCatchStatement t = (TryCatchStatement)s;
                try
                {
                    return Run(t.TryStatements.Statements, sink);
                }
                catch (SqlError e)
                {
                    SqlError outer = currentError;
                    currentError = e;
                    try
                    {
                        return Run(t.CatchStatements.Statements, sink);
                    }
                    finally
                    {
                        currentError = outer;
                    }
                }
            }
            if (s is DeclareVariableStatement)
            {
                foreach (DeclareVariableElement d in ((DeclareVariableStatement)s).Declarations)
                {
                    Variable v = Declare(scope, d.VariableName.Value, TypeOf(d.DataType));
                    if (d.Value != null)
                        v.Value = SqlTypes.Coerce(Eval(d.Value), v.Type);
                }
                return Flow.Next;
            }
            if (s is DeclareTableVariableStatement)
            {
                DeclareTableVariable(((DeclareTableVariableStatement)s).Body);
                return Flow.Next;
            }
            if (s is SetVariableStatement)
            {
                SetVariable((SetVariableStatement)s);
                rowCount = 1;
                return Flow.Next;
            }
            if (s is PredicateSetStatement)
            {
                PredicateSetStatement p = (PredicateSetStatement)s;
                if ((p.Options & SetOptions.NoCount) != 0)
                    noCount = p.IsOn;
                if ((p.Options & SetOptions.FmtOnly) != 0)
                    fmtOnly = p.IsOn;
                return Flow.Next;
            }
            if (s is PrintStatement)
            {
                object v = Eval(((PrintStatement)s).Expression);
                sink.Info(v == null ? "" : SqlTypes.ToText(v));
                return Flow.Next;
            }
            if (s is RaiseErrorStatement)
            {
                RaiseError((RaiseErrorStatement)s, sink);
                return Flow.Next;
            }
            if (s is ThrowStatement)
            {
                ThrowStatement t = (ThrowStatement)s;
                if (t.ErrorNumber == null)
                {
                    if (currentError == null)
                        throw new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.", 15);
                    throw currentError;
                }
                int number = Convert.ToInt32(SqlTypes.Coerce(Eval(t.ErrorNumber), new SqlTypeInfo(SqlTypeCode.Int)), CultureInfo.InvariantCulture);
                string message = SqlTypes.ToText(Eval(t.Message) ?? "");
                long state = (long)(SqlTypes.Coerce(Eval(t.State), new SqlTypeInfo(SqlTypeCode.Int)) ?? 1L);
                throw new SqlError(number, message, 16, (byte)state);
            }
            if (s is ExecuteStatement)
            {
                Exec((ExecuteStatement)s, sink);
                return Flow.Next;
            }
            if (s is BeginTransactionStatement)
            {
                BeginTransaction();
                return Flow.Next;
            }
            if (s is CommitTransactionStatement)
            {
                Commit();
                return Flow.Next;
            }
            if (s is RollbackTransactionStatement)
            {
                RollbackTransactionStatement r = (RollbackTransactionStatement)s;
                string name = r.Name == null ? null : r.Name.Identifier?.Value;
                if (name != null && savepoints.Contains(name))
                    db.Exec("ROLLBACK TO \"" + name.Replace("\"", "\"\"") + "\"");
                else
                    Rollback();
                return Flow.Next;
            }
            if (s is SaveTransactionStatement)
            {
                string name = ((SaveTransactionStatement)s).Name?.Identifier?.Value ?? "save";
                if (tranCount == 0)
                    throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                db.Exec("SAVEPOINT \"" + name.Replace("\"", "\"\"") + "\"");
                savepoints.Add(name);
                return Flow.Next;
            }
            if (s is UseStatement)
            {
                Use(((UseStatement)s).DatabaseName.Value);
                return Flow.Next;
            }
            if (s is CreateDatabaseStatement)
            {
                engine.CreateDatabase(((CreateDatabaseStatement)s).DatabaseName.Value);
                sink.Done(null, null);
                return Flow.Next;
            }
            if (s is DropDatabaseStatement)
            {
                DropDatabaseStatement d = (DropDatabaseStatement)s;
                foreach (Identifier name in d.Databases)
                {
                    if (name.Value.Equals(database, StringComparison.OrdinalIgnoreCase))
                        throw new SqlError(3702, "Cannot drop database \"" + name.Value + "\" because it is currently in use.");
                    engine.DropDatabase(name.Value, d.IsIfExists);
                }
                sink.Done(null, null);
                return Flow.Next;
            }
            if (s is BackupDatabaseStatement)
            {
                BackupDatabaseStatement b = (BackupDatabaseStatement)s;
                string name = NameOf(b.DatabaseName);
                foreach (DeviceInfo d in b.Devices)
                    engine.Backup(name, Device(d));
                sink.Info("BACKUP DATABASE successfully processed.");
                sink.Done(null, null);
                return Flow.Next;
            }
            if (s is RestoreStatement)
            {
                RestoreStatement r = (RestoreStatement)s;
                if (r.Kind != RestoreStatementKind.Database || r.Devices.Count == 0)
                    throw new NotSupportedException("RESTORE " + r.Kind);
                string name = NameOf(r.DatabaseName);
                if (name.Equals(database, StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(3102, "RESTORE cannot process database '" + name + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
                engine.Restore(name, Device(r.Devices[0]));
                sink.Info("RESTORE DATABASE successfully processed.");
                sink.Done(null, null);
                return Flow.Next;
            }
            if (s is FunctionStatementBody && ((FunctionStatementBody)s).ReturnType is SelectFunctionReturnType)
            {
                InlineFunction((FunctionStatementBody)s);
                sink.Done(null, null);
                return Flow.Next;
            }
            if (IsIgnored(s))
            {
                if (s is SetCommandStatement || s is SetTransactionIsolationLevelStatement || s is SetOnOffStatement)
                    return Flow.Next;
                sink.Done(null, null);
                return Flow.Next;
            }
            RunTranslated(new SqliteWriter(this).Write(s), sink);
            return Flow.Next;
        }

        /// <summary>
        /// CREATE/ALTER FUNCTION ... RETURNS TABLE AS RETURN (select): an inline table-valued function, kept as its
        /// T-SQL text in __functions; a FROM that names it gets its select (SqliteWriter, IInlineFunctions).
        /// </summary>
        void InlineFunction(FunctionStatementBody f)
        {
            string name = f.Name.BaseIdentifier.Value;
            db.Exec("CREATE TABLE IF NOT EXISTS \"__functions\" (name TEXT COLLATE NOCASE PRIMARY KEY, definition TEXT NOT NULL)");
            bool exists = db.Scalar("SELECT 1 FROM \"__functions\" WHERE name = @n", n => name) != null;
            if (f is AlterFunctionStatement && !exists)
                throw new SqlError(208, "Invalid object name '" + name + "'.", 16);
            if (f is CreateFunctionStatement && exists)
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.", 16);
            db.Run("INSERT OR REPLACE INTO \"__functions\" (name, definition) VALUES (@n, @d)", n => n == "@n" ? name : (object)FragmentText(f));
        }

        /// <summary>IInlineFunctions: the T-SQL text of an inline table-valued function, or null.</summary>
        public string InlineFunctionText(string name)
        {
            try { return db.Scalar("SELECT definition FROM \"__functions\" WHERE name = @n", n => name) as string; }
            catch (SqliteFailure) { return null; }
        }

        /// <summary>Statements the stand-in accepts and does nothing for: options, logins and rights, files and filegroups, DBCC.</summary>
        static bool IsIgnored(TSqlStatement s)
        {
            return s is SetOnOffStatement || s is SetCommandStatement || s is SetTransactionIsolationLevelStatement
                || s is SetRowCountStatement || s is SetTextSizeStatement || s is SetErrorLevelStatement
                || s is AlterDatabaseStatement || s is DbccStatement || s is CheckpointStatement
                || s is CreateUserStatement || s is AlterUserStatement || s is DropUserStatement
                || s is CreateLoginStatement || s is AlterLoginStatement || s is DropLoginStatement
                || s is AlterRoleStatement || s is CreateRoleStatement || s is SecurityStatement;
        }

        void Use(string name)
        {
            string found = engine.FindDatabase(name);
            if (found == null)
                throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (found == database)
                return;
            if (tranCount > 0)
                throw new SqlError(3906, "The stand-in cannot change the database inside a transaction.");
            Connect(found);
            rowCount = 0;
        }

        string NameOf(IdentifierOrValueExpression e)
        {
            if (e.Identifier != null)
                return e.Identifier.Value;
            return SqlTypes.ToText(Eval(e.ValueExpression));
        }

        string Device(DeviceInfo d)
        {
            if (d.PhysicalDevice != null)
                return SqlTypes.ToText(Eval(d.PhysicalDevice));
            if (d.LogicalDevice != null)
                return NameOf(d.LogicalDevice);
            throw new NotSupportedException("a backup device without a name");
        }

        // ---------------------------------------------------------------- variables

        /// <summary>The key of a variable: the SQLite parameter name the translation writes for it.</summary>
        static string Key(string variableName)
        {
            string n = variableName ?? "";
            string prefix = "@";
            if (n.StartsWith("@@"))
            {
                n = n.Substring(2);
                prefix = "@__";
            }
            else if (n.StartsWith("@"))
                n = n.Substring(1);
            StringBuilder b = new StringBuilder(prefix);
            foreach (char c in n)
            {
                if ((c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '_')
                    b.Append(c);
                else if (c >= 'A' && c <= 'Z')
                    b.Append(char.ToLowerInvariant(c));
                else if (char.IsLetter(c))
                    b.Append(char.ToLowerInvariant(c));
                else
                    b.Append("_" + ((int)c).ToString("x", CultureInfo.InvariantCulture) + "_");
            }
            return b.ToString();
        }

        static Variable Declare(Scope s, string name, SqlTypeInfo type)
        {
            string key = Key(name);
            if (s.Variables.ContainsKey(key))
                throw new SqlError(134, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.", 15);
            Variable v = new Variable { Name = name, Type = type };
            s.Variables.Add(key, v);
            return v;
        }

        Variable Find(string name)
        {
            Variable v;
            return scope.Variables.TryGetValue(Key(name), out v) ? v : null;
        }

        static SqlTypeInfo TypeOf(DataTypeReference t)
        {
            if (t == null)
                return null;
            string text = FragmentText(t);
            SqlTypeInfo type = SqlTypes.Parse(text);
            if (type == null)
                throw new SqlError(2715, "Column, parameter, or variable: Cannot find data type " + text + ".");
            return type;
        }

        static string FragmentText(TSqlFragment f)
        {
            StringBuilder b = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++)
                b.Append(f.ScriptTokenStream[i].Text);
            return b.ToString();
        }

        void SetVariable(SetVariableStatement s)
        {
            Variable v = Find(s.Variable.Name);
            if (v == null || v.Table != null)
                throw new SqlError(137, "Must declare the scalar variable \"" + s.Variable.Name + "\".", 15);
            if (s.Expression == null)
                throw new NotSupportedException("SET " + s.Variable.Name + " without an expression");
            ScalarExpression e = s.Expression;
            BinaryExpressionType? op = null;
            switch (s.AssignmentKind)
            {
                case AssignmentKind.AddEquals: op = BinaryExpressionType.Add; break;
                case AssignmentKind.SubtractEquals: op = BinaryExpressionType.Subtract; break;
                case AssignmentKind.MultiplyEquals: op = BinaryExpressionType.Multiply; break;
                case AssignmentKind.DivideEquals: op = BinaryExpressionType.Divide; break;
                case AssignmentKind.ModEquals: op = BinaryExpressionType.Modulo; break;
                case AssignmentKind.BitwiseAndEquals: op = BinaryExpressionType.BitwiseAnd; break;
                case AssignmentKind.BitwiseOrEquals: op = BinaryExpressionType.BitwiseOr; break;
                case AssignmentKind.BitwiseXorEquals: op = BinaryExpressionType.BitwiseXor; break;
            }
            if (op != null)
                e = new BinaryExpression { FirstExpression = s.Variable, SecondExpression = e, BinaryExpressionType = op.Value };
            v.Value = SqlTypes.Coerce(Eval(e), v.Type);
        }

        void DeclareTableVariable(DeclareTableVariableBody body)
        {
            string name = body.VariableName.Value;
            string table = "temp.\"" + name.Replace("\"", "\"\"") + "#" + (++tableCounter).ToString(CultureInfo.InvariantCulture) + "\"";
            Variable v = Declare(scope, name, null);
            List<string> cols = new List<string>();
            foreach (ColumnDefinition c in body.Definition.ColumnDefinitions)
            {
                string col = "\"" + c.ColumnIdentifier.Value.Replace("\"", "\"\"") + "\"";
                if (c.IdentityOptions != null)
                    col += " INTEGER PRIMARY KEY AUTOINCREMENT";
                else if (c.DataType != null)
                {
                    SqlTypeInfo t = TypeOf(c.DataType);
                    string text = FragmentText(c.DataType);
                    col += " " + (text.IndexOf("(max)", StringComparison.OrdinalIgnoreCase) >= 0 ? "\"" + text + "\"" : text);
                    if (SqlTypes.IsString(t.Code))
                        col += " COLLATE NOCASE";
                }
                cols.Add(col);
            }
            db.Exec("CREATE TABLE " + table + " (" + string.Join(", ", cols) + ")");
            v.Table = table;
            scope.Tables.Add(table);
        }

        /// <summary>The value of a variable or of a global variable (@@ROWCOUNT ...) in storage form.</summary>
        object ValueOf(string name)
        {
            if (name.StartsWith("@@"))
            {
                switch (name.ToUpperInvariant())
                {
                    case "@@ROWCOUNT": return rowCount;
                    case "@@IDENTITY": return lastIdentity;
                    case "@@TRANCOUNT": return (long)tranCount;
                    case "@@ERROR": return 0L;
                    case "@@SPID": return (long)spid;
                    case "@@VERSION": return SqlEngine.Version;
                    case "@@SERVERNAME": return Environment.MachineName;
                    case "@@SERVICENAME": return "MSSQLSERVER";
                    case "@@LANGUAGE": return "us_english";
                    case "@@DATEFIRST": return 7L;
                    case "@@FETCH_STATUS": return -1L;
                    case "@@NESTLEVEL": return 0L;
                    case "@@MAX_PRECISION": return 38L;
                    case "@@OPTIONS": return 5496L;
                    case "@@LOCK_TIMEOUT": return -1L;
                    case "@@TEXTSIZE": return 2147483647L;
                    case "@@PROCID": return 0L;
                }
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            }
            Variable v = Find(name);
            if (v == null || v.Table != null)
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            return v.Value;
        }

        // ---------------------------------------------------------------- ITranslationContext

        public string TableName(SchemaObjectName name)
        {
            if (name == null || name.BaseIdentifier == null)
                return null;
            string baseName = name.BaseIdentifier.Value;
            if (baseName.StartsWith("@"))
            {
                Variable v = Find(baseName);
                if (v == null || v.Table == null)
                    throw new SqlError(1087, "Must declare the table variable \"" + baseName + "\".", 15);
                return v.Table;
            }
            if (baseName.StartsWith("#"))
                return "temp.\"" + baseName.Replace("\"", "\"\"") + "\"";
            return CatalogueTable(name);
        }

        public string VariableParameter(string variableName)
        {
            return Key(variableName);
        }

        /// <summary>
        /// IColumnTypes: the declared type of a column of a table of the database (null: unknown), so that
        /// MIN, MAX, ISNULL ... of a column give its type as SQL Server does (MIN of a smallint is a smallint).
        /// </summary>
        public SqlTypeInfo ColumnType(string table, string column)
        {
            if (table == null || table.Length < 2 || table[0] != '"' || table[table.Length - 1] != '"')
                return null;
            try
            {
                List<object[]> rows = db.Run("SELECT type FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE",
                    n => n == "@t" ? table.Substring(1, table.Length - 2).Replace("\"\"", "\"") : (object)column).Rows;
                string decl = rows.Count == 0 ? null : rows[0][0] as string;
                return decl == null || decl.Trim().Equals("INTEGER", StringComparison.OrdinalIgnoreCase) ? null : SqlTypes.Parse(decl);
            }
            catch (SqliteFailure)
            {
                return null;
            }
        }

        public SqlTypeInfo VariableType(string variableName)
        {
            if (variableName == null)
                return null;
            if (variableName.StartsWith("@@"))
            {
                switch (variableName.ToUpperInvariant())
                {
                    case "@@VERSION": case "@@SERVERNAME": case "@@SERVICENAME": case "@@LANGUAGE":
                        return new SqlTypeInfo(SqlTypeCode.NVarChar, 256);
                    case "@@IDENTITY":
                        return new SqlTypeInfo(SqlTypeCode.Decimal, 17, 38, 0);
                    case "@@DATEFIRST":
                        return new SqlTypeInfo(SqlTypeCode.TinyInt, 1);
                    case "@@SPID": case "@@NESTLEVEL":
                        return new SqlTypeInfo(SqlTypeCode.SmallInt, 2);
                    default:
                        return new SqlTypeInfo(SqlTypeCode.Int, 4);
                }
            }
            Variable v = Find(variableName);
            return v == null ? null : v.Type;
        }

        // ---------------------------------------------------------------- expressions

        /// <summary>The value of a scalar expression in storage form.</summary>
        object Eval(ScalarExpression e)
        {
            if (e == null)
                return null;
            while (e is ParenthesisExpression)
                e = ((ParenthesisExpression)e).Expression;
            if (e is NullLiteral)
                return null;
            if (e is StringLiteral)
                return ((StringLiteral)e).Value;
            if (e is IntegerLiteral)
            {
                long l;
                if (long.TryParse(((IntegerLiteral)e).Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                    return l;
            }
            if (e is VariableReference)
                return ValueOf(((VariableReference)e).Name);
            if (e is GlobalVariableExpression)
                return ValueOf(((GlobalVariableExpression)e).Name);
            TranslatedSql t = new SqliteWriter(this).WriteExpression(e);
            SqliteRows rows = RunStatements(t);
            return rows.Rows.Count == 0 ? null : rows.Rows[0][0];
        }

        bool Condition(BooleanExpression e)
        {
            TranslatedSql t;
            try
            {
                t = new SqliteWriter(this).WriteCondition(e);
            }
            catch (NotSupportedException x)
            {
                throw new SqlError(40517, "Keyword or statement option is not supported by the stand-in: " + x.Message);
            }
            SqliteRows rows;
            try
            {
                rows = RunStatements(t);
            }
            catch (SqliteFailure x)
            {
                throw ToSqlError(x);
            }
            if (rows.Rows.Count == 0 || rows.Rows[0][0] == null)
                return false;
            object v = SqlTypes.Coerce(rows.Rows[0][0], new SqlTypeInfo(SqlTypeCode.BigInt));
            return v != null && (long)v != 0;
        }

        void RaiseError(RaiseErrorStatement r, IResultSink sink)
        {
            object first = Eval(r.FirstParameter);
            long severity = (long)(SqlTypes.Coerce(Eval(r.SecondParameter), new SqlTypeInfo(SqlTypeCode.Int)) ?? 16L);
            long state = (long)(SqlTypes.Coerce(Eval(r.ThirdParameter), new SqlTypeInfo(SqlTypeCode.Int)) ?? 1L);
            List<object> args = r.OptionalParameters.Select(Eval).ToList();
            int number = 50000;
            string message;
            if (first is long)
            {
                number = (int)(long)first;
                message = "Error " + number + ".";
            }
            else
                message = Format(SqlTypes.ToText(first ?? ""), args);
            if (severity <= 10)
            {
                sink.Info(message);
                return;
            }
            throw new SqlError(number, message, (byte)Math.Min(25, severity), (byte)Math.Max(0, Math.Min(255, state)));
        }

        /// <summary>RAISERROR's printf-style message: %s, %d, %i, %u, %x ... with the arguments in order.</summary>
        static string Format(string text, List<object> args)
        {
            StringBuilder b = new StringBuilder();
            int next = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c != '%' || i + 1 >= text.Length)
                {
                    b.Append(c);
                    continue;
                }
                if (text[i + 1] == '%')
                {
                    b.Append('%');
                    i++;
                    continue;
                }
                int j = i + 1;
                while (j < text.Length && "-+ #0123456789.*lhI".IndexOf(text[j]) >= 0)
                    j++;
                if (j >= text.Length || "sdiuoxX".IndexOf(text[j]) < 0)
                {
                    b.Append(c);
                    continue;
                }
                object a = next < args.Count ? args[next++] : null;
                b.Append(a == null ? "(null)" : SqlTypes.ToText(a));
                i = j;
            }
            return b.ToString();
        }

        // ---------------------------------------------------------------- EXEC

        void Exec(ExecuteStatement s, IResultSink sink)
        {
            ExecutableEntity entity = s.ExecuteSpecification.ExecutableEntity;
            if (entity is ExecutableStringList)
            {
                StringBuilder b = new StringBuilder();
                foreach (ValueExpression part in ((ExecutableStringList)entity).Strings)
                    b.Append(SqlTypes.ToText(Eval(part) ?? ""));
                RunBatch(b.ToString(), new Scope(), sink);
                return;
            }
            ExecutableProcedureReference proc = entity as ExecutableProcedureReference;
            SchemaObjectName name = proc?.ProcedureReference?.ProcedureReference?.Name;
            if (name == null)
                throw new NotSupportedException("EXEC of a procedure variable");
            string procName = name.BaseIdentifier.Value;
            if (procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                ExecuteSql(proc.Parameters, sink);
                return;
            }
            if (procName.Equals("sp_tablecollations_100", StringComparison.OrdinalIgnoreCase) && proc.Parameters.Count > 0)
            {
                // SqlBulkCopy asks for the collation of each column of its target table ("N'[schema].[table]'"): the server's (NULL).
                Scope inner = new Scope();
                Declare(inner, "@object", new SqlTypeInfo(SqlTypeCode.NVarChar, 4000)).Value = SqlTypes.ToText(Eval(proc.Parameters[0].ParameterValue) ?? "").TrimStart('.');
                RunBatch("SELECT column_id AS colid, name, CAST(NULL AS binary(5)) AS tds_collation_100, CAST(NULL AS nvarchar(128)) AS collation_100 FROM sys.columns WHERE object_id = OBJECT_ID(@object) ORDER BY column_id", inner, sink);
                return;
            }
            throw new SqlError(2812, "Could not find stored procedure '" + procName + "'.");
        }

        /// <summary>EXEC sp_executesql @stmt [, N'@a int, @b nvarchar(10) OUTPUT' [, @a = 1, @b = @x OUTPUT | values in order]].</summary>
        void ExecuteSql(IList<ExecuteParameter> parameters, IResultSink sink)
        {
            if (parameters.Count == 0)
                throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
            string sql = SqlTypes.ToText(Eval(parameters[0].ParameterValue) ?? "");
            Scope inner = new Scope();
            List<Variable> declared = new List<Variable>();
            if (parameters.Count > 1)
            {
                string defs = SqlTypes.ToText(Eval(parameters[1].ParameterValue) ?? "");
                foreach (string def in SplitTopLevel(defs))
                {
                    string d = def.Trim();
                    if (d.Length == 0)
                        continue;
                    int sp = d.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
                    if (sp < 0)
                        throw new SqlError(102, "Incorrect syntax near '" + d + "'.", 15);
                    string pname = d.Substring(0, sp);
                    string ptype = System.Text.RegularExpressions.Regex.Replace(d.Substring(sp), @"\s+(OUT|OUTPUT|READONLY)\s*$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    SqlTypeInfo type = SqlTypes.Parse(ptype.Trim());
                    if (type == null)
                        throw new SqlError(2715, "Column, parameter, or variable: Cannot find data type " + ptype.Trim() + ".");
                    declared.Add(Declare(inner, pname, type));
                }
            }
            List<KeyValuePair<Variable, VariableReference>> outputs = new List<KeyValuePair<Variable, VariableReference>>();
            for (int i = 2; i < parameters.Count; i++)
            {
                ExecuteParameter p = parameters[i];
                Variable target;
                if (p.Variable != null)
                {
                    if (!inner.Variables.TryGetValue(Key(p.Variable.Name), out target))
                        throw new SqlError(8145, p.Variable.Name + " is not a parameter for procedure sp_executesql.");
                }
                else
                {
                    if (i - 2 >= declared.Count)
                        throw new SqlError(8144, "Procedure or function sp_executesql has too many arguments specified.");
                    target = declared[i - 2];
                }
                target.Value = SqlTypes.Coerce(Eval(p.ParameterValue), target.Type);
                if (p.IsOutput && p.ParameterValue is VariableReference)
                    outputs.Add(new KeyValuePair<Variable, VariableReference>(target, (VariableReference)p.ParameterValue));
            }
            RunBatch(sql, inner, sink);
            foreach (var o in outputs)
            {
                Variable v = Find(o.Value.Name);
                if (v != null)
                    v.Value = SqlTypes.Coerce(o.Key.Value, v.Type);
            }
        }

        static IEnumerable<string> SplitTopLevel(string s)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (s[i] == ',' && depth == 0)
                {
                    yield return s.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return s.Substring(start);
        }

        // ---------------------------------------------------------------- transactions

        public void BeginTransaction()
        {
            if (tranCount == 0)
            {
                db.Exec("BEGIN IMMEDIATE");
                transactionId = engine.NextTransactionId();
                savepoints.Clear();
            }
            tranCount++;
        }

        public void Commit()
        {
            if (tranCount == 0)
                throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount--;
            if (tranCount == 0)
            {
                transactionId = 0;
                savepoints.Clear();
                if (db.InTransaction)
                    db.Exec("COMMIT");
            }
        }

        public void Rollback()
        {
            if (tranCount == 0)
                throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            transactionId = 0;
            savepoints.Clear();
            if (db.InTransaction)
                db.Exec("ROLLBACK");
        }

        // ---------------------------------------------------------------- running translated statements

        /// <summary>Runs the SQLite statements of a translation; the rows of its result statement (or of the last one).</summary>
        SqliteRows RunStatements(TranslatedSql t)
        {
            SqliteRows result = null;
            long changes = -1;
            bool atomic = t.Statements.Count > 1;
            if (atomic)
                db.Exec("SAVEPOINT \"__statement\"");
            try
            {
                for (int i = 0; i < t.Statements.Count; i++)
                {
                    SqliteRows r = db.Run(t.Statements[i], Bind);
                    if (r.Changes >= 0)
                        changes = r.Changes;
                    if (i == t.ResultStatement || (t.ResultStatement < 0 && i == t.Statements.Count - 1))
                        result = r;
                }
                if (atomic)
                    db.Exec("RELEASE \"__statement\"");
            }
            catch
            {
                if (atomic)
                {
                    try { db.Exec("ROLLBACK TO \"__statement\"; RELEASE \"__statement\""); }
                    catch (SqliteFailure) { }
                }
                throw;
            }
            result = result ?? new SqliteRows();
            if (changes >= 0)
                result.Changes = changes;
            return result;
        }

        object Bind(string parameterName)
        {
            Variable v;
            if (parameterName.StartsWith("@__"))
                return ValueOf("@@" + parameterName.Substring(3));
            if (scope.Variables.TryGetValue(parameterName, out v) && v.Table == null)
                return v.Value;
            throw new SqlError(137, "Must declare the scalar variable \"" + parameterName + "\".", 15);
        }

        void RunTranslated(TranslatedSql t, IResultSink sink)
        {
            SqliteRows rows = RunStatements(t);
            bool hasRows = t.ResultStatement >= 0;
            long count = hasRows ? rows.Rows.Count : Math.Max(0, rows.Changes);
            if (t.Command == "INSERT" && t.IdentityTable != null && rows.Changes > 0)
            {
                object identity = Identity(t.IdentityTable);
                if (identity != null)
                    lastIdentity = scopeIdentity = identity;
            }
            if (t.OutputInto != null)
            {
                InsertInto(t.OutputInto, rows.Rows);
                hasRows = false;
                count = rows.Rows.Count;
            }
            if (t.AssignTo != null)
            {
                if (rows.Rows.Count > 0)
                {
                    object[] last = rows.Rows[rows.Rows.Count - 1];
                    for (int i = 0; i < t.AssignTo.Count && i < last.Length; i++)
                    {
                        Variable v = Find(t.AssignTo[i]);
                        if (v == null || v.Table != null)
                            throw new SqlError(137, "Must declare the scalar variable \"" + t.AssignTo[i] + "\".", 15);
                        v.Value = SqlTypes.Coerce(last[i], v.Type);
                    }
                }
                rowCount = rows.Rows.Count;
                sink.Done("SELECT", noCount ? (long?)null : rows.Rows.Count);
                return;
            }
            if (hasRows && fmtOnly)
                rows.Rows.Clear(); // SET FMTONLY ON: the columns only
            if (hasRows)
                sink.Rows(ToResultSet(t, rows));
            rowCount = count;
            string command = t.Command ?? (hasRows ? "SELECT" : null);
            sink.Done(command, command == null || noCount ? (long?)null : count);
        }

        /// <summary>
        /// The identity value of the row the last INSERT added to a table (SCOPE_IDENTITY()); null when the table has
        /// no IDENTITY column (a row of __identity(tbl, col, ...) names it).
        /// </summary>
        object Identity(string table)
        {
            string bare = Unquote(table);
            object col;
            try
            {
                col = db.Scalar("SELECT col FROM \"__identity\" WHERE tbl = @t COLLATE NOCASE", n => bare);
            }
            catch (SqliteFailure)
            {
                return null;
            }
            if (col == null)
                return null;
            string quoted = table.IndexOf('"') >= 0 ? table : "\"" + table.Replace("\"", "\"\"") + "\"";
            return db.Scalar("SELECT \"" + SqlTypes.ToText(col).Replace("\"", "\"\"") + "\" FROM " + quoted + " WHERE rowid = last_insert_rowid()");
        }

        static string Unquote(string name)
        {
            string n = name;
            int dot = n.LastIndexOf("\".\"", StringComparison.Ordinal);
            if (dot >= 0)
                n = n.Substring(dot + 2);
            else if (!n.StartsWith("\"") && n.IndexOf('.') >= 0)
                n = n.Substring(n.LastIndexOf('.') + 1);
            if (n.StartsWith("\"") && n.EndsWith("\"") && n.Length >= 2)
                n = n.Substring(1, n.Length - 2).Replace("\"\"", "\"");
            return n;
        }

        void InsertInto(string table, List<object[]> rows)
        {
            if (rows.Count == 0)
                return;
            int width = rows[0].Length;
            string sql = "INSERT INTO " + table + " VALUES (" + string.Join(", ", Enumerable.Range(0, width).Select(i => "@p" + i)) + ")";
            foreach (object[] row in rows)
                db.Run(sql, n => row[int.Parse(n.Substring(2), CultureInfo.InvariantCulture)]);
        }

        /// <summary>The result set of a translation: names as written, types from the declared types, the hints or the values.</summary>
        ResultSet ToResultSet(TranslatedSql t, SqliteRows rows)
        {
            ResultSet rs = new ResultSet();
            int n = rows.Names.Count;
            SqlTypeInfo[] types = new SqlTypeInfo[n];
            for (int i = 0; i < n; i++)
            {
                SqlTypeInfo hint = i < t.ColumnTypes.Count ? t.ColumnTypes[i] : null;
                string decl = rows.DeclTypes[i];
                SqlTypeInfo type = decl != null && decl.Trim().Equals("INTEGER", StringComparison.OrdinalIgnoreCase) ? null : SqlTypes.Parse(decl);
                types[i] = type ?? hint ?? Infer(rows.Rows, i);
                rs.Columns.Add(new ResultColumn { Name = i < t.ColumnNames.Count && t.ColumnNames[i] != null ? t.ColumnNames[i] : rows.Names[i], Type = types[i] });
            }
            foreach (object[] row in rows.Rows)
            {
                object[] r = new object[n];
                for (int i = 0; i < n; i++)
                    r[i] = SqlTypes.FromStorage(row[i], types[i]);
                rs.Rows.Add(r);
            }
            return rs;
        }

        static readonly System.Text.RegularExpressions.Regex StoredDate =
            new System.Text.RegularExpressions.Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

        /// <summary>The type of a result column with no declared type and no hint, from its values' storage classes.</summary>
        static SqlTypeInfo Infer(List<object[]> rows, int i)
        {
            bool any = false, allLong = true, allNumber = true, allText = true, allBlob = true, allDates = true, fitsInt = true;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v == null)
                    continue;
                any = true;
                if (v is long)
                {
                    long l = (long)v;
                    if (l < int.MinValue || l > int.MaxValue)
                        fitsInt = false;
                }
                else
                    allLong = false;
                if (!(v is long) && !(v is double))
                    allNumber = false;
                if (!(v is string))
                    allText = allDates = false;
                else if (!StoredDate.IsMatch((string)v))
                    allDates = false;
                if (!(v is byte[]))
                    allBlob = false;
            }
            if (!any)
                return new SqlTypeInfo(SqlTypeCode.Int, 4);
            if (allLong)
                return fitsInt ? new SqlTypeInfo(SqlTypeCode.Int, 4) : new SqlTypeInfo(SqlTypeCode.BigInt, 8);
            if (allNumber)
                return new SqlTypeInfo(SqlTypeCode.Float, 8);
            if (allText && allDates)
                return new SqlTypeInfo(SqlTypeCode.DateTime, 8);
            if (allBlob)
                return new SqlTypeInfo(SqlTypeCode.VarBinary, -1);
            return new SqlTypeInfo(SqlTypeCode.NVarChar, -1);
        }

        /// <summary>An error of SQLite as the error SQL Server gives for it.</summary>
        static SqlError ToSqlError(SqliteFailure e)
        {
            string m = e.Message ?? "";
            int primary = e.Code & 0xff;
            if (primary == 19)
            {
                if (e.Code == 1555 || e.Code == 2067)
                    return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. (" + m + ")", 14);
                if (e.Code == 1299)
                    return new SqlError(515, "Cannot insert the value NULL into column '" + m.Substring(m.LastIndexOf('.') + 1) + "'; column does not allow nulls. INSERT fails. (" + m + ")");
                return new SqlError(547, "The statement conflicted with a constraint. (" + m + ")");
            }
            if (primary == 5 || primary == 6)
                return new SqlError(1222, "Lock request time out period exceeded. (" + m + ")");
            string detail = "";
            int inAt = m.IndexOf(" [in: ", StringComparison.Ordinal);
            if (inAt >= 0)
            {
                detail = m.Substring(inAt);
                m = m.Substring(0, inAt);
            }
            if (m.StartsWith("no such table: "))
                return new SqlError(208, "Invalid object name '" + m.Substring(15) + "'.");
            if (m.StartsWith("no such column: "))
                return new SqlError(207, "Invalid column name '" + m.Substring(16) + "'.");
            if (m.StartsWith("table ") && m.EndsWith(" already exists") && m.Length > 21)
                return new SqlError(2714, "There is already an object named '" + m.Substring(6, m.Length - 21).Trim('"') + "' in the database.");
            if (m.StartsWith("no such function: "))
                return new SqlError(195, "'" + m.Substring(18) + "' is not a recognized built-in function name." + detail, 15);
            return new SqlError(50000, "SQLite: " + m + detail);
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            try
            {
                if (db.InTransaction)
                    db.Exec("ROLLBACK");
            }
            catch (SqliteFailure)
            {
            }
            db.Dispose();
        }
    }
}
