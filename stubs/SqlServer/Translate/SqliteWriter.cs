// Stand-in for Microsoft SQL Server: writes a T-SQL statement (ScriptDom AST) as SQLite SQL, keeping
// the storage convention of the engine (GUIDs and dates as text, rowversion as an 8-byte blob).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    public sealed class SqliteWriter
    {
        const string Now = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";
        const string UtcNow = "strftime('%Y-%m-%d %H:%M:%f', 'now')";

        /// <summary>An APPLY of a subquery with at most one row, written as scalar subqueries where its columns are used.</summary>
        sealed class Applied
        {
            public QuerySpecification Query;
            public bool Cross, OneRowAlways;
        }

        /// <summary>One query level: its applied subqueries and the column types of its derived tables.</summary>
        sealed class Scope
        {
            public readonly Dictionary<string, Applied> Applies = new Dictionary<string, Applied>(StringComparer.OrdinalIgnoreCase);
            public readonly Dictionary<string, Dictionary<string, SqlTypeInfo>> Derived = new Dictionary<string, Dictionary<string, SqlTypeInfo>>(StringComparer.OrdinalIgnoreCase);
            public readonly Dictionary<string, string> Tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);   // alias → SQLite table
        }

        sealed class QueryText
        {
            public string Sql;
            public List<string> Names = new List<string>();
            public List<SqlTypeInfo> Types = new List<SqlTypeInfo>();
            public bool Star;
            public List<string> AssignTo;
        }

        readonly ITranslationContext ctx;
        TranslatedSql result;
        readonly List<Scope> scopes = new List<Scope>();
        readonly Dictionary<string, Dictionary<string, SqlTypeInfo>> ctes = new Dictionary<string, Dictionary<string, SqlTypeInfo>>(StringComparer.OrdinalIgnoreCase);
        string renameFrom, renameTo;   // UPDATE ... FROM: the target's alias inside the FROM clause
        bool output;                    // writing an OUTPUT clause: inserted.x / deleted.x → x
        Dictionary<string, string> inlineArgs;   // writing an inline table-valued function: its parameters → the arguments

        public SqliteWriter(ITranslationContext context)
        {
            ctx = context;
        }

        void Reset()
        {
            result = new TranslatedSql();
            scopes.Clear();
            ctes.Clear();
            renameFrom = renameTo = null;
            output = false;
            inlineArgs = null;
        }

        public TranslatedSql WriteExpression(ScalarExpression e)
        {
            Reset();
            result.Statements.Add("SELECT " + Expr(e));
            result.ResultStatement = 0;
            result.Command = "SELECT";
            result.ColumnNames.Add("");
            result.ColumnTypes.Add(TypeOf(e));
            return result;
        }

        public TranslatedSql WriteCondition(BooleanExpression e)
        {
            Reset();
            result.Statements.Add("SELECT CASE WHEN " + Cond(e) + " THEN 1 ELSE 0 END");
            result.ResultStatement = 0;
            result.Command = "SELECT";
            result.ColumnNames.Add("");
            result.ColumnTypes.Add(new SqlTypeInfo(SqlTypeCode.Int));
            return result;
        }

        public TranslatedSql Write(TSqlStatement statement)
        {
            Reset();
            switch (statement)
            {
                case SelectStatement s: WriteSelect(s); break;
                case InsertStatement s: WriteInsert(s.InsertSpecification, s.WithCtesAndXmlNamespaces); break;
                case UpdateStatement s: WriteUpdate(s.UpdateSpecification, s.WithCtesAndXmlNamespaces); break;
                case DeleteStatement s: WriteDelete(s.DeleteSpecification, s.WithCtesAndXmlNamespaces); break;
                case CreateTableStatement s: CreateTable(s.SchemaObjectName, s.Definition); break;
                case AlterTableAddTableElementStatement s: AlterTableAdd(s); break;
                case AlterTableDropTableElementStatement s: AlterTableDrop(s); break;
                case CreateViewStatement s: CreateView(s.SchemaObjectName, s.Columns, s.SelectStatement, false); break;
                case AlterViewStatement s: Add("DROP VIEW " + Table(s.SchemaObjectName)); CreateView(s.SchemaObjectName, s.Columns, s.SelectStatement, false); break;
                case CreateOrAlterViewStatement s: CreateView(s.SchemaObjectName, s.Columns, s.SelectStatement, true); break;
                case CreateIndexStatement s: CreateIndex(s); break;
                case DropTableStatement s:
                    EnsureMeta();
                    foreach (var o in s.Objects)
                    {
                        Add("DROP TABLE " + (s.IsIfExists ? "IF EXISTS " : "") + Table(o));
                        Add("DELETE FROM __identity WHERE tbl = " + Str(Bare(Table(o))));
                    }
                    break;
                case DropViewStatement s:
                    foreach (var o in s.Objects) Add("DROP VIEW " + (s.IsIfExists ? "IF EXISTS " : "") + Table(o));
                    break;
                case DropIndexStatement s:
                    foreach (var c in s.DropIndexClauses)
                    {
                        if (c is DropIndexClause d) Add("DROP INDEX " + (s.IsIfExists ? "IF EXISTS " : "") + IndexName(d.Object, d.Index.Value));
                        else if (c is BackwardsCompatibleDropIndexClause b) Add("DROP INDEX " + (s.IsIfExists ? "IF EXISTS " : "") + IndexName(b.Index, b.Index.BaseIdentifier.Value, true));
                        else throw new NotSupportedException(c.GetType().Name);
                    }
                    break;
                case TruncateTableStatement s:
                    EnsureMeta();
                    Add("DELETE FROM " + Table(s.TableName));
                    Add("UPDATE __identity SET last = seed - step WHERE tbl = " + Str(Bare(Table(s.TableName))));
                    break;
                default:
                    throw new NotSupportedException(statement.GetType().Name);
            }
            return result;
        }

        void Add(string sql) => result.Statements.Add(sql);

        // ---------------------------------------------------------------- SELECT

        void WriteSelect(SelectStatement s)
        {
            if (s.ComputeClauses.Count > 0) throw new NotSupportedException("COMPUTE");
            var with = With(s.WithCtesAndXmlNamespaces);
            var q = Query(s.QueryExpression);
            if (s.Into != null)
            {
                var name = Table(s.Into);
                var temp = s.Into.BaseIdentifier.Value.StartsWith("#");
                Add("CREATE " + (temp && !name.StartsWith("temp.", StringComparison.OrdinalIgnoreCase) ? "TEMP " : "") + "TABLE " + name + " AS " + with + q.Sql);
                result.Command = "SELECT";
                return;
            }
            Add(with + q.Sql);
            result.ResultStatement = 0;
            result.Command = "SELECT";
            result.AssignTo = q.AssignTo;
            if (!q.Star)
            {
                result.ColumnNames = q.Names;
                result.ColumnTypes = q.Types;
            }
        }

        string With(WithCtesAndXmlNamespaces w)
        {
            if (w == null) return "";
            var parts = new List<string>();
            foreach (var c in w.CommonTableExpressions)
            {
                var name = c.ExpressionName.Value;
                ctes[name] = null;   // visible to itself (recursive CTE)
                var q = Query(c.QueryExpression);
                var cols = c.Columns.Count > 0 ? "(" + string.Join(", ", c.Columns.Select(x => Q(x.Value))) + ")" : "";
                ctes[name] = Hints(c.Columns.Count > 0 ? c.Columns.Select(x => x.Value).ToList() : q.Names, q.Types);
                parts.Add(Q(name) + cols + " AS (" + q.Sql + ")");
            }
            var recursive = w.CommonTableExpressions.Any(c => ReferencesName(c.QueryExpression, c.ExpressionName.Value));
            return "WITH " + (recursive ? "RECURSIVE " : "") + string.Join(", ", parts) + " ";
        }

        static bool ReferencesName(TSqlFragment f, string name)
        {
            var v = new NameFinder { Name = name };
            f.Accept(v);
            return v.Found;
        }

        sealed class NameFinder : TSqlFragmentVisitor
        {
            public string Name;
            public bool Found;
            public override void Visit(NamedTableReference node)
            {
                if (node.SchemaObject.SchemaIdentifier == null && string.Equals(node.SchemaObject.BaseIdentifier.Value, Name, StringComparison.OrdinalIgnoreCase)) Found = true;
            }
        }

        static Dictionary<string, SqlTypeInfo> Hints(List<string> names, List<SqlTypeInfo> types)
        {
            var d = new Dictionary<string, SqlTypeInfo>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < names.Count && i < types.Count; i++)
                if (names[i] != "" && !d.ContainsKey(names[i])) d[names[i]] = types[i];
            return d;
        }

        QueryText Query(QueryExpression q)
        {
            switch (q)
            {
                case QuerySpecification s: return Spec(s);
                case QueryParenthesisExpression p:
                    if (p.OrderByClause != null || p.OffsetClause != null) throw new NotSupportedException("ORDER BY on a parenthesized query");
                    return Query(p.QueryExpression);
                case BinaryQueryExpression b:
                    {
                        var first = CompoundPart(b.FirstQueryExpression, false);
                        var second = CompoundPart(b.SecondQueryExpression, true);
                        string op;
                        switch (b.BinaryQueryExpressionType)
                        {
                            case BinaryQueryExpressionType.Union: op = b.All ? "UNION ALL" : "UNION"; break;
                            case BinaryQueryExpressionType.Except: op = "EXCEPT"; break;
                            case BinaryQueryExpressionType.Intersect: op = "INTERSECT"; break;
                            default: throw new NotSupportedException(b.BinaryQueryExpressionType.ToString());
                        }
                        if (b.All && op != "UNION ALL") throw new NotSupportedException(op + " ALL");
                        var sql = first.Sql + " " + op + " " + second.Sql;
                        if (b.OrderByClause != null)
                            sql += " ORDER BY " + string.Join(", ", b.OrderByClause.OrderByElements.Select(o =>
                                (o.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? Q(c.MultiPartIdentifier.Identifiers.Last().Value) : Expr(o.Expression)) + Sort(o)));
                        sql += Offset(b.OffsetClause, null);
                        for (int i = 0; i < first.Types.Count && i < second.Types.Count; i++)
                            if (first.Types[i] == null) first.Types[i] = second.Types[i];
                        first.Sql = sql;
                        return first;
                    }
                default: throw new NotSupportedException(q.GetType().Name);
            }
        }

        QueryText CompoundPart(QueryExpression q, bool second)
        {
            var inner = q;
            while (inner is QueryParenthesisExpression p && p.OrderByClause == null && p.OffsetClause == null) inner = p.QueryExpression;
            var t = Query(inner);
            var wrap = inner.OrderByClause != null || inner.OffsetClause != null || (inner is QuerySpecification s && s.TopRowFilter != null) || (second && inner is BinaryQueryExpression);
            if (wrap) t.Sql = "SELECT * FROM (" + t.Sql + ")";
            return t;
        }

        QueryText Spec(QuerySpecification q)
        {
            var scope = new Scope();
            scopes.Add(scope);
            try
            {
                var text = new QueryText();
                if (q.ForClause != null) throw new NotSupportedException("FOR " + q.ForClause.GetType().Name);
                var where = new List<string>();
                string from = null;
                if (q.FromClause != null)
                {
                    foreach (var r in q.FromClause.TableReferences) FindApplies(r, scope);
                    from = string.Join(", ", q.FromClause.TableReferences.Select(r => From(r)).Where(x => x != null));
                    where.AddRange(ApplyFilters(scope));
                }
                var cols = new List<string>();
                foreach (var el in q.SelectElements)
                {
                    switch (el)
                    {
                        case SelectStarExpression star:
                            text.Star = true;
                            if (star.Qualifier == null) cols.Add("*");
                            else
                            {
                                var qual = star.Qualifier.Identifiers.Last().Value;
                                if (FindApplied(qual) != null) throw new NotSupportedException("* of an APPLY");
                                cols.Add(Q(Rename(qual)) + ".*");
                            }
                            break;
                        case SelectScalarExpression se:
                            {
                                var name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers.Last().Value : "");
                                cols.Add(Expr(se.Expression) + (name != "" ? " AS " + Q(name) : ""));
                                text.Names.Add(name);
                                text.Types.Add(TypeOf(se.Expression));
                                break;
                            }
                        case SelectSetVariable sv:
                            {
                                var value = sv.AssignmentKind == AssignmentKind.Equals ? sv.Expression
                                    : new BinaryExpression { FirstExpression = sv.Variable, SecondExpression = sv.Expression, BinaryExpressionType = CompoundOp(sv.AssignmentKind) };
                                cols.Add(Expr(value));
                                text.Names.Add("");
                                text.Types.Add(TypeOf(value));
                                (text.AssignTo = text.AssignTo ?? new List<string>()).Add(sv.Variable.Name);
                                break;
                            }
                        default: throw new NotSupportedException(el.GetType().Name);
                    }
                }
                var sb = new StringBuilder("SELECT ");
                if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
                sb.Append(string.Join(", ", cols));
                if (!string.IsNullOrEmpty(from)) sb.Append(" FROM ").Append(from);
                if (q.WhereClause != null) where.Insert(0, Where(q.WhereClause));
                if (where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", where));
                if (q.GroupByClause != null)
                {
                    if (q.GroupByClause.GroupByOption != GroupByOption.None || q.GroupByClause.All) throw new NotSupportedException("GROUP BY " + q.GroupByClause.GroupByOption);
                    sb.Append(" GROUP BY ").Append(string.Join(", ", q.GroupByClause.GroupingSpecifications.Select(g =>
                        g is ExpressionGroupingSpecification eg ? Expr(eg.Expression) : throw new NotSupportedException(g.GetType().Name))));
                }
                if (q.HavingClause != null) sb.Append(" HAVING ").Append(Cond(q.HavingClause.SearchCondition));
                if (q.OrderByClause != null) sb.Append(OrderBy(q.OrderByClause));
                sb.Append(Offset(q.OffsetClause, q.TopRowFilter));
                text.Sql = sb.ToString();
                return text;
            }
            finally
            {
                scopes.RemoveAt(scopes.Count - 1);
            }
        }

        string OrderBy(OrderByClause o) => " ORDER BY " + string.Join(", ", o.OrderByElements.Select(e => Expr(e.Expression) + Sort(e)));

        static string Sort(ExpressionWithSortOrder e) => e.SortOrder == SortOrder.Descending ? " DESC" : "";

        string Offset(OffsetClause o, TopRowFilter top)
        {
            string limit = null;
            if (top != null)
            {
                if (top.Percent) throw new NotSupportedException("TOP PERCENT");
                if (top.WithTies) throw new NotSupportedException("TOP WITH TIES");
                limit = Expr(top.Expression);
            }
            if (o == null) return limit != null ? " LIMIT " + limit : "";
            return " LIMIT " + (o.FetchExpression != null ? Expr(o.FetchExpression) : "-1") + " OFFSET " + Expr(o.OffsetExpression);
        }

        string Where(WhereClause w)
        {
            if (w.Cursor != null) throw new NotSupportedException("WHERE CURRENT OF");
            return Cond(w.SearchCondition);
        }

        // ---------------------------------------------------------------- FROM and APPLY

        string From(TableReference r)
        {
            switch (r)
            {
                case NamedTableReference n:
                    {
                        if (n.TableSampleClause != null) throw new NotSupportedException("TABLESAMPLE");
                        var name = n.SchemaObject.BaseIdentifier.Value;
                        if (n.SchemaObject.SchemaIdentifier == null && ctes.TryGetValue(name, out var cteHints))
                        {
                            if (cteHints != null) Current.Derived[n.Alias?.Value ?? name] = cteHints;
                            return Q(name) + (n.Alias != null ? " AS " + Q(Rename(n.Alias.Value)) : "");
                        }
                        var t = Table(n.SchemaObject);
                        var alias = n.Alias?.Value;
                        Current.Tables[alias ?? name] = t;
                        if (alias == null && t != Q(name)) alias = name;
                        if (alias != null && renameFrom != null && string.Equals(alias, renameFrom, StringComparison.OrdinalIgnoreCase))
                            return "(SELECT rowid AS __rid, * FROM " + t + ") AS " + Q(renameTo);
                        return t + (alias != null ? " AS " + Q(alias) : "");
                    }
                case VariableTableReference v:
                    {
                        var t = VariableTable(v.Variable.Name);
                        var alias = v.Alias?.Value ?? v.Variable.Name;
                        Current.Tables[alias] = t;
                        return t + " AS " + Q(Rename(alias));
                    }
                case QueryDerivedTable d:
                    {
                        if (d.Columns.Count > 0) throw new NotSupportedException("derived table column list");
                        if (Current.Applies.ContainsKey(d.Alias.Value)) return null;
                        var q = Query(d.QueryExpression);
                        Current.Derived[d.Alias.Value] = Hints(q.Names, q.Types);
                        return "(" + q.Sql + ") AS " + Q(Rename(d.Alias.Value));
                    }
                case SchemaObjectFunctionTableReference f:
                    {
                        var text = (ctx as IInlineFunctions)?.InlineFunctionText(f.SchemaObject.BaseIdentifier.Value);
                        if (text == null) throw new NotSupportedException("table-valued function " + f.SchemaObject.BaseIdentifier.Value);
                        IList<ParseError> errors;
                        var body = (FunctionStatementBody)((TSqlScript)new TSql160Parser(true).Parse(new System.IO.StringReader(text), out errors)).Batches[0].Statements[0];
                        var select = ((SelectFunctionReturnType)body.ReturnType).SelectStatement;
                        if (select.WithCtesAndXmlNamespaces != null || f.Columns.Count > 0) throw new NotSupportedException("table-valued function with a CTE or column list");
                        var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < body.Parameters.Count; i++)
                            args[body.Parameters[i].VariableName.Value] = i < f.Parameters.Count ? "(" + Expr(f.Parameters[i]) + ")" : "NULL";
                        var outer = inlineArgs;
                        inlineArgs = args;
                        QueryText q;
                        try { q = Query(select.QueryExpression); }
                        finally { inlineArgs = outer; }
                        var alias = f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value;
                        Current.Derived[alias] = Hints(q.Names, q.Types);
                        return "(" + q.Sql + ") AS " + Q(Rename(alias));
                    }
                case JoinParenthesisTableReference p:
                    {
                        var inner = From(p.Join);
                        return inner == null ? null : "(" + inner + ")";
                    }
                case QualifiedJoin j:
                    {
                        var first = From(j.FirstTableReference);
                        var second = From(j.SecondTableReference);
                        if (j.JoinHint != JoinHint.None) throw new NotSupportedException("join hint");
                        var on = Cond(j.SearchCondition);
                        switch (j.QualifiedJoinType)
                        {
                            case QualifiedJoinType.Inner: return first + " INNER JOIN " + second + " ON " + on;
                            case QualifiedJoinType.LeftOuter: return first + " LEFT JOIN " + second + " ON " + on;
                            case QualifiedJoinType.RightOuter:
                                if (j.FirstTableReference is QualifiedJoin || j.FirstTableReference is UnqualifiedJoin)
                                    throw new NotSupportedException("RIGHT JOIN after another join");
                                return second + " LEFT JOIN " + first + " ON " + on;
                            default: throw new NotSupportedException(j.QualifiedJoinType + " JOIN");
                        }
                    }
                case UnqualifiedJoin u:
                    {
                        var first = From(u.FirstTableReference);
                        if (u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin) return first + " CROSS JOIN " + From(u.SecondTableReference);
                        var second = From(u.SecondTableReference);   // an applied subquery: null
                        if (second != null) throw new NotSupportedException("APPLY of " + u.SecondTableReference.GetType().Name);
                        return first;
                    }
                default: throw new NotSupportedException(r.GetType().Name);
            }
        }

        Scope Current => scopes[scopes.Count - 1];

        string Rename(string alias) => renameFrom != null && string.Equals(alias, renameFrom, StringComparison.OrdinalIgnoreCase) ? renameTo : alias;

        /// <summary>Registers the APPLY subqueries of a FROM tree (before anything of the query is written).</summary>
        void FindApplies(TableReference r, Scope scope)
        {
            switch (r)
            {
                case JoinParenthesisTableReference p: FindApplies(p.Join, scope); break;
                case QualifiedJoin j: FindApplies(j.FirstTableReference, scope); FindApplies(j.SecondTableReference, scope); break;
                case UnqualifiedJoin u:
                    FindApplies(u.FirstTableReference, scope);
                    if (u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin) { FindApplies(u.SecondTableReference, scope); break; }
                    if (!(u.SecondTableReference is QueryDerivedTable d) || !(d.QueryExpression is QuerySpecification q))
                        throw new NotSupportedException("APPLY of " + u.SecondTableReference.GetType().Name);
                    if (d.Columns.Count > 0) throw new NotSupportedException("APPLY with a column list");
                    var a = new Applied { Query = q, Cross = u.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply };
                    if (q.FromClause == null) a.OneRowAlways = true;
                    else if (q.GroupByClause == null && q.SelectElements.OfType<SelectScalarExpression>().Any(e => HasAggregate(e.Expression))) a.OneRowAlways = true;
                    else if (!(q.TopRowFilter != null && !q.TopRowFilter.Percent && Unparen(q.TopRowFilter.Expression) is IntegerLiteral one && one.Value == "1"))
                        throw new NotSupportedException("APPLY of a subquery that may have more than one row");
                    scope.Applies[d.Alias.Value] = a;
                    break;
            }
        }

        static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "COUNT", "COUNT_BIG", "SUM", "MIN", "MAX", "AVG", "STDEV", "VAR" };

        static bool HasAggregate(ScalarExpression e)
        {
            var v = new AggregateFinder();
            e.Accept(v);
            return v.Found;
        }

        sealed class AggregateFinder : TSqlFragmentVisitor
        {
            public bool Found;
            public override void ExplicitVisit(ScalarSubquery node) { }
            public override void Visit(FunctionCall node)
            {
                if (node.OverClause == null && Aggregates.Contains(node.FunctionName.Value)) Found = true;
            }
        }

        Applied FindApplied(string alias)
        {
            for (int i = scopes.Count - 1; i >= 0; i--)
                if (scopes[i].Applies.TryGetValue(alias, out var a)) return a;
            return null;
        }

        /// <summary>CROSS APPLY of a TOP 1 subquery drops the rows where it has none: EXISTS (...).</summary>
        IEnumerable<string> ApplyFilters(Scope scope)
        {
            foreach (var a in scope.Applies.Values.Where(x => x.Cross && !x.OneRowAlways).ToList())
                yield return "EXISTS (" + AppliedSql(a.Query, "1", false) + ")";
        }

        string AppliedColumn(Applied a, string column)
        {
            var q = a.Query;
            ScalarExpression found = null;
            foreach (var el in q.SelectElements)
            {
                if (el is SelectScalarExpression se)
                {
                    var name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers.Last().Value : null);
                    if (string.Equals(name, column, StringComparison.OrdinalIgnoreCase)) { found = se.Expression; break; }
                }
                else throw new NotSupportedException("APPLY subquery with " + el.GetType().Name);
            }
            if (found == null) throw new NotSupportedException("APPLY column " + column + " not found");
            if (q.FromClause == null && q.WhereClause == null) return "(" + Expr(found) + ")";
            return "(" + AppliedSql(q, null, true, found) + ")";
        }

        string AppliedSql(QuerySpecification q, string select, bool limit, ScalarExpression column = null)
        {
            var scope = new Scope();
            scopes.Add(scope);
            try
            {
                var sb = new StringBuilder("SELECT ");
                string from = null;
                if (q.FromClause != null)
                {
                    foreach (var r in q.FromClause.TableReferences) FindApplies(r, scope);
                    from = string.Join(", ", q.FromClause.TableReferences.Select(r => From(r)).Where(x => x != null));
                }
                sb.Append(select ?? Expr(column));
                if (from != null) sb.Append(" FROM ").Append(from);
                var where = new List<string>();
                if (q.WhereClause != null) where.Add(Where(q.WhereClause));
                where.AddRange(ApplyFilters(scope));
                if (where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", where));
                if (q.GroupByClause != null || q.HavingClause != null) throw new NotSupportedException("APPLY subquery with GROUP BY");
                if (limit)
                {
                    if (q.OrderByClause != null) sb.Append(OrderBy(q.OrderByClause));
                    if (q.TopRowFilter != null) sb.Append(" LIMIT 1");
                }
                return sb.ToString();
            }
            finally
            {
                scopes.RemoveAt(scopes.Count - 1);
            }
        }

        // ---------------------------------------------------------------- INSERT, UPDATE, DELETE

        string Target(TableReference t, out string bare)
        {
            switch (t)
            {
                case NamedTableReference n:
                    bare = n.SchemaObject.BaseIdentifier.Value;
                    return Table(n.SchemaObject);
                case VariableTableReference v:
                    bare = v.Variable.Name;
                    return VariableTable(v.Variable.Name);
                default: throw new NotSupportedException("target " + t.GetType().Name);
            }
        }

        void WriteInsert(InsertSpecification s, WithCtesAndXmlNamespaces w)
        {
            scopes.Add(new Scope());
            var with = With(w);
            var t = Target(s.Target, out var bare);
            if (s.TopRowFilter != null) throw new NotSupportedException("INSERT TOP");
            if (s.InsertOption == InsertOption.Over) throw new NotSupportedException("INSERT OVER");
            var sb = new StringBuilder(with + "INSERT INTO " + t);
            if (s.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", s.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers.Last().Value)))).Append(")");
            switch (s.InsertSource)
            {
                case ValuesInsertSource v when v.IsDefaultValues: sb.Append(" DEFAULT VALUES"); break;
                case ValuesInsertSource v:
                    sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select((c, i) =>
                        c is DefaultLiteral ? throw new NotSupportedException("DEFAULT in VALUES") : Stored(c, () => i < s.Columns.Count ? (ctx as IColumnTypes)?.ColumnType(t, s.Columns[i].MultiPartIdentifier.Identifiers.Last().Value) : null))) + ")")));
                    break;
                case SelectInsertSource q: sb.Append(" ").Append(Query(q.Select).Sql); break;
                default: throw new NotSupportedException("INSERT from " + s.InsertSource.GetType().Name);
            }
            Output(sb, s.OutputClause, s.OutputIntoClause, false);
            Add(sb.ToString());
            result.Command = "INSERT";
            if (s.Target is NamedTableReference) result.IdentityTable = t;
        }

        void Output(StringBuilder sb, OutputClause o, OutputIntoClause into, bool update)
        {
            var cols = o?.SelectColumns ?? into?.SelectColumns;
            if (cols == null) return;
            output = true;
            var names = new List<string>();
            var list = new List<string>();
            foreach (var el in cols)
            {
                if (!(el is SelectScalarExpression se)) throw new NotSupportedException("OUTPUT " + el.GetType().Name);
                if (update && se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier?.Identifiers.Count == 2 && string.Equals(c.MultiPartIdentifier.Identifiers[0].Value, "deleted", StringComparison.OrdinalIgnoreCase))
                    throw new NotSupportedException("OUTPUT deleted.x of an UPDATE");
                var name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                list.Add(Expr(se.Expression) + (name != "" ? " AS " + Q(name) : ""));
                names.Add(name);
            }
            output = false;
            sb.Append(" RETURNING ").Append(string.Join(", ", list));
            result.ResultStatement = 0;
            if (into != null)
            {
                if (into.IntoTableColumns.Count > 0) throw new NotSupportedException("OUTPUT INTO with a column list");
                result.OutputInto = Target(into.IntoTable, out _);
            }
            else
            {
                result.ColumnNames = names;
                result.ColumnTypes = names.Select(x => (SqlTypeInfo)null).ToList();
            }
        }

        /// <summary>The FROM reference that an UPDATE/DELETE target names (its alias, or its table name without alias).</summary>
        static NamedTableReference FindTarget(TableReference r, string name)
        {
            switch (r)
            {
                case NamedTableReference n:
                    var alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
                    return string.Equals(alias, name, StringComparison.OrdinalIgnoreCase) ? n : null;
                case JoinParenthesisTableReference p: return FindTarget(p.Join, name);
                case JoinTableReference j: return FindTarget(j.FirstTableReference, name) ?? FindTarget(j.SecondTableReference, name);
                default: return null;
            }
        }

        static bool OnlyTarget(TableReference r, NamedTableReference target)
        {
            if (r == target) return true;
            if (r is UnqualifiedJoin u && u.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) return OnlyTarget(u.FirstTableReference, target);
            if (r is JoinParenthesisTableReference p) return OnlyTarget(p.Join, target);
            return false;
        }

        void WriteUpdate(UpdateSpecification s, WithCtesAndXmlNamespaces w)
        {
            var scope = new Scope();
            scopes.Add(scope);
            var with = With(w);
            string t, alias = null, from = null;
            var where = new List<string>();
            NamedTableReference target = null;
            if (s.FromClause != null && s.Target is NamedTableReference tn && tn.SchemaObject.SchemaIdentifier == null)
                foreach (var r in s.FromClause.TableReferences)
                    target = target ?? FindTarget(r, tn.SchemaObject.BaseIdentifier.Value);
            if (target != null)
            {
                t = Table(target.SchemaObject);
                alias = target.Alias?.Value ?? target.SchemaObject.BaseIdentifier.Value;
                scope.Tables[alias] = t;
                foreach (var r in s.FromClause.TableReferences) FindApplies(r, scope);
                if (s.FromClause.TableReferences.Count == 1 && OnlyTarget(s.FromClause.TableReferences[0], target)) { }
                else
                {
                    renameFrom = alias;
                    renameTo = "__t";
                    from = string.Join(", ", s.FromClause.TableReferences.Select(r => From(r)).Where(x => x != null));
                    renameFrom = renameTo = null;
                    where.Add(Q(alias) + ".rowid = \"__t\".__rid");
                }
                where.AddRange(ApplyFilters(scope));
            }
            else
            {
                t = Target(s.Target, out var bare);
                if (s.Target is NamedTableReference n && n.Alias != null) alias = n.Alias.Value;
                scope.Tables[alias ?? bare] = t;
                if (s.FromClause != null)
                {
                    foreach (var r in s.FromClause.TableReferences) FindApplies(r, scope);
                    from = string.Join(", ", s.FromClause.TableReferences.Select(r => From(r)).Where(x => x != null));
                    where.AddRange(ApplyFilters(scope));
                }
            }
            var sets = new List<string>();
            foreach (var c in s.SetClauses)
            {
                if (!(c is AssignmentSetClause a) || a.Variable != null || a.Column == null) throw new NotSupportedException("SET " + c.GetType().Name + " with a variable");
                ScalarExpression value = a.NewValue;
                if (a.AssignmentKind != AssignmentKind.Equals)
                    value = new BinaryExpression { FirstExpression = a.Column, SecondExpression = a.NewValue, BinaryExpressionType = CompoundOp(a.AssignmentKind) };
                sets.Add(Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value) + " = " + Stored(value, () => TypeOf(a.Column)));
            }
            if (s.WhereClause != null) where.Insert(0, Where(s.WhereClause));
            var sb = new StringBuilder(with + "UPDATE " + t + (alias != null ? " AS " + Q(alias) : "") + " SET " + string.Join(", ", sets));
            if (from != null) sb.Append(" FROM ").Append(from);
            if (s.TopRowFilter != null)
            {
                var inner = "SELECT " + Q(alias ?? "__u") + ".rowid" + " FROM " + t + " AS " + Q(alias ?? "__u") + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + Offset(null, s.TopRowFilter);
                if (from != null) throw new NotSupportedException("UPDATE TOP with FROM");
                where = new List<string> { "rowid IN (" + inner + ")" };
            }
            if (where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", where));
            Output(sb, s.OutputClause, s.OutputIntoClause, true);
            Add(sb.ToString());
            result.Command = "UPDATE";
        }

        void WriteDelete(DeleteSpecification s, WithCtesAndXmlNamespaces w)
        {
            var scope = new Scope();
            scopes.Add(scope);
            var with = With(w);
            string t;
            var where = new List<string>();
            NamedTableReference target = null;
            if (s.FromClause != null && s.Target is NamedTableReference tn && tn.SchemaObject.SchemaIdentifier == null)
                foreach (var r in s.FromClause.TableReferences)
                    target = target ?? FindTarget(r, tn.SchemaObject.BaseIdentifier.Value);
            if (s.FromClause != null)
            {
                foreach (var r in s.FromClause.TableReferences) FindApplies(r, scope);
                var from = string.Join(", ", s.FromClause.TableReferences.Select(r => From(r)).Where(x => x != null));
                var inner = new List<string>();
                if (s.WhereClause != null) inner.Add(Where(s.WhereClause));
                inner.AddRange(ApplyFilters(scope));
                var innerWhere = inner.Count > 0 ? " WHERE " + string.Join(" AND ", inner) : "";
                if (target != null)
                {
                    t = Table(target.SchemaObject);
                    var alias = target.Alias?.Value ?? target.SchemaObject.BaseIdentifier.Value;
                    where.Add("rowid IN (SELECT " + Q(alias) + ".rowid FROM " + from + innerWhere + Offset(null, s.TopRowFilter) + ")");
                }
                else
                {
                    if (s.TopRowFilter != null) throw new NotSupportedException("DELETE TOP with FROM");
                    t = Target(s.Target, out _);
                    where.Add("EXISTS (SELECT 1 FROM " + from + innerWhere + ")");
                }
            }
            else
            {
                t = Target(s.Target, out var bare);
                var alias = (s.Target as NamedTableReference)?.Alias?.Value;
                scope.Tables[alias ?? bare] = t;
                if (alias != null) t += " AS " + Q(alias);
                if (s.WhereClause != null) where.Add(Where(s.WhereClause));
                if (s.TopRowFilter != null)
                    where = new List<string> { "rowid IN (SELECT rowid FROM " + t + (where.Count > 0 ? " WHERE " + where[0] : "") + Offset(null, s.TopRowFilter) + ")" };
            }
            var sb = new StringBuilder(with + "DELETE FROM " + t);
            if (where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", where));
            Output(sb, s.OutputClause, s.OutputIntoClause, false);
            Add(sb.ToString());
            result.Command = "DELETE";
        }

        static BinaryExpressionType CompoundOp(AssignmentKind k)
        {
            switch (k)
            {
                case AssignmentKind.AddEquals: return BinaryExpressionType.Add;
                case AssignmentKind.SubtractEquals: return BinaryExpressionType.Subtract;
                case AssignmentKind.MultiplyEquals: return BinaryExpressionType.Multiply;
                case AssignmentKind.DivideEquals: return BinaryExpressionType.Divide;
                case AssignmentKind.ModEquals: return BinaryExpressionType.Modulo;
                case AssignmentKind.BitwiseAndEquals: return BinaryExpressionType.BitwiseAnd;
                case AssignmentKind.BitwiseOrEquals: return BinaryExpressionType.BitwiseOr;
                case AssignmentKind.BitwiseXorEquals: return BinaryExpressionType.BitwiseXor;
                default: throw new NotSupportedException(k.ToString());
            }
        }

        // ---------------------------------------------------------------- DDL

        /// <summary>The tables of the row version counter and of the IDENTITY columns.</summary>
        void EnsureMeta()
        {
            Add("CREATE TABLE IF NOT EXISTS __rowversion (v INTEGER NOT NULL)");
            Add("INSERT INTO __rowversion (v) SELECT 0 WHERE NOT EXISTS (SELECT 1 FROM __rowversion)");
            Add("CREATE TABLE IF NOT EXISTS __identity (tbl TEXT COLLATE NOCASE PRIMARY KEY, col TEXT, seed INTEGER, step INTEGER, last INTEGER)");
        }

        /// <summary>The unquoted name of a SQLite table without its schema: the key of __identity.</summary>
        static string Bare(string table)
        {
            var t = SplitSchema(table, out _);
            return t.StartsWith("\"") ? t.Substring(1, t.Length - 2).Replace("\"\"", "\"") : t;
        }

        static string SplitSchema(string table, out string schema)
        {
            schema = null;
            var i = table.StartsWith("\"") ? table.IndexOf("\".", 1, StringComparison.Ordinal) + 1 : table.IndexOf('.');
            if (i <= 0) return table;
            schema = table.Substring(0, i);
            return table.Substring(i + 1);
        }

        void CreateTable(SchemaObjectName name, TableDefinition def)
        {
            var t = Table(name);
            var bare = Bare(t);
            var lines = new List<string>();
            var rowversion = new List<string>();
            var defaults = new List<Tuple<string, string>>();
            string identity = null;
            IdentityOptions idOptions = null;
            foreach (var c in def.ColumnDefinitions)
                lines.Add(ColumnDef(c, false, rowversion, defaults, ref identity, ref idOptions));
            foreach (var k in def.TableConstraints)
            {
                switch (k)
                {
                    case UniqueConstraintDefinition u:
                        lines.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                        break;
                    case CheckConstraintDefinition ch: lines.Add("CHECK (" + Cond(ch.CheckCondition) + ")"); break;
                    case ForeignKeyConstraintDefinition _: break;
                    case DefaultConstraintDefinition d: throw new NotSupportedException("DEFAULT constraint in CREATE TABLE");
                    default: throw new NotSupportedException(k.GetType().Name);
                }
            }
            EnsureMeta();
            Add("CREATE TABLE " + t + " (\n    " + string.Join(",\n    ", lines) + "\n)");
            foreach (var ix in def.Indexes)
                Add("CREATE " + (ix.Unique ? "UNIQUE " : "") + "INDEX " + IndexName(name, ix.Name.Value) + " ON " + SplitSchema(t, out _) + " (" +
                    string.Join(", ", ix.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value) + (x.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")");
            Triggers(t, bare, rowversion, identity, idOptions, defaults, false);
        }

        /// <summary>A column definition; rowversion/identity columns and non-constant defaults (when adding a column) are noted for triggers.</summary>
        string ColumnDef(ColumnDefinition c, bool adding, List<string> rowversion, List<Tuple<string, string>> defaults, ref string identity, ref IdentityOptions idOptions)
        {
            var col = c.ColumnIdentifier.Value;
            if (c.ComputedColumnExpression != null)
            {
                if (adding) throw new NotSupportedException("ALTER TABLE ADD computed column");
                return Q(col) + " GENERATED ALWAYS AS (" + Expr(c.ComputedColumnExpression) + ") VIRTUAL";
            }
            var type = TypeInfo(c.DataType);
            var text = TypeText(c.DataType);
            var sb = new StringBuilder(Q(col) + " " + (text.Contains("(max)") ? Q(text) : text));   // SQLite's type names take numbers only
            if (IsString(type) || type.Code == SqlTypeCode.UniqueIdentifier) sb.Append(" COLLATE NOCASE");
            var rv = type.Code == SqlTypeCode.Timestamp;
            if (rv) rowversion.Add(col);
            if (c.IdentityOptions != null)
            {
                identity = col;
                idOptions = c.IdentityOptions;
            }
            string dflt = null;
            if (c.DefaultConstraint != null)
            {
                var e = Unparen(c.DefaultConstraint.Expression);
                var constant = e is Literal || e is UnaryExpression u && Unparen(u.Expression) is Literal;
                dflt = Expr(c.DefaultConstraint.Expression);
                if (adding && !constant) { defaults.Add(Tuple.Create(col, dflt)); dflt = null; }
            }
            foreach (var k in c.Constraints)
            {
                switch (k)
                {
                    case NullableConstraintDefinition n:
                        if (!n.Nullable && !rv && c.IdentityOptions == null && !(adding && dflt == null)) sb.Append(" NOT NULL");
                        break;
                    case UniqueConstraintDefinition u: sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE"); break;
                    case CheckConstraintDefinition ch: sb.Append(" CHECK (" + Cond(ch.CheckCondition) + ")"); break;
                    case ForeignKeyConstraintDefinition _: break;
                    default: throw new NotSupportedException(k.GetType().Name);
                }
            }
            if (dflt != null) sb.Append(" DEFAULT (" + dflt + ")");
            return sb.ToString();
        }

        void Triggers(string t, string bare, List<string> rowversion, string identity, IdentityOptions idOptions, List<Tuple<string, string>> defaults, bool adding)
        {
            var on = SplitSchema(t, out var schema);
            var create = schema != null && schema.Trim('"').Equals("temp", StringComparison.OrdinalIgnoreCase) ? "CREATE TEMP TRIGGER " : "CREATE TRIGGER ";
            foreach (var d in defaults)
                Add(create + Q(bare + "__df_" + d.Item1) + " AFTER INSERT ON " + on + " WHEN NEW." + Q(d.Item1) + " IS NULL BEGIN UPDATE " + on +
                    " SET " + Q(d.Item1) + " = " + d.Item2 + " WHERE rowid = NEW.rowid; END");
            if (identity != null)
            {
                var seed = idOptions.IdentitySeed != null ? Expr(idOptions.IdentitySeed) : "1";
                var step = idOptions.IdentityIncrement != null ? Expr(idOptions.IdentityIncrement) : "1";
                var key = Str(bare);
                Add("INSERT OR REPLACE INTO __identity (tbl, col, seed, step, last) VALUES (" + key + ", " + Str(identity) + ", " + seed + ", " + step + ", " + seed + " - " + step + ")");
                Add(create + Q(bare + "__id") + " AFTER INSERT ON " + on + " WHEN NEW." + Q(identity) + " IS NULL BEGIN UPDATE __identity SET last = last + step WHERE tbl = " + key +
                    "; UPDATE " + on + " SET " + Q(identity) + " = (SELECT last FROM __identity WHERE tbl = " + key + ") WHERE rowid = NEW.rowid; END");
                Add(create + Q(bare + "__id_set") + " AFTER INSERT ON " + on + " WHEN NEW." + Q(identity) + " IS NOT NULL BEGIN UPDATE __identity SET last = NEW." + Q(identity) +
                    " WHERE tbl = " + key + " AND (step > 0 AND NEW." + Q(identity) + " > last OR step < 0 AND NEW." + Q(identity) + " < last); END");
            }
            foreach (var rv in rowversion)
            {
                var body = " BEGIN UPDATE __rowversion SET v = v + 1; UPDATE " + on + " SET " + Q(rv) + " = tsql_rv8((SELECT v FROM __rowversion)) WHERE rowid = NEW.rowid; END";
                Add(create + Q(bare + "__rv_i") + " AFTER INSERT ON " + on + body);
                Add(create + Q(bare + "__rv_u") + " AFTER UPDATE ON " + on + " WHEN OLD." + Q(rv) + " IS NEW." + Q(rv) + body);
                if (adding) Add("UPDATE " + t + " SET " + Q(rv) + " = NULL");
            }
        }

        void AlterTableAdd(AlterTableAddTableElementStatement s)
        {
            var t = Table(s.SchemaObjectName);
            var bare = Bare(t);
            var def = s.Definition;
            var rowversion = new List<string>();
            var defaults = new List<Tuple<string, string>>();
            string identity = null;
            IdentityOptions idOptions = null;
            EnsureMeta();
            foreach (var c in def.ColumnDefinitions)
                Add("ALTER TABLE " + t + " ADD COLUMN " + ColumnDef(c, true, rowversion, defaults, ref identity, ref idOptions));
            foreach (var k in def.TableConstraints)
            {
                var kname = k.ConstraintIdentifier?.Value ?? bare + "_" + Guid.NewGuid().ToString("N");
                switch (k)
                {
                    case UniqueConstraintDefinition u:
                        Add("CREATE UNIQUE INDEX " + IndexName(s.SchemaObjectName, kname) + " ON " + SplitSchema(t, out _) + " (" + string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                        break;
                    case DefaultConstraintDefinition d:
                        defaults.Add(Tuple.Create(d.Column.Value, Expr(d.Expression)));
                        break;
                    case CheckConstraintDefinition _:
                    case ForeignKeyConstraintDefinition _:
                        break;   // SQLite adds no constraint to a table; a check only rejects rows
                    default: throw new NotSupportedException(k.GetType().Name);
                }
            }
            if (identity != null) throw new NotSupportedException("ALTER TABLE ADD IDENTITY column");
            Triggers(t, bare, rowversion, null, null, defaults, true);
            if (result.Statements.Count == 3) throw new NotSupportedException("ALTER TABLE ADD of nothing");
        }

        void AlterTableDrop(AlterTableDropTableElementStatement s)
        {
            var t = Table(s.SchemaObjectName);
            foreach (var e in s.AlterTableDropTableElements)
            {
                switch (e.TableElementType)
                {
                    case TableElementType.Column: Add("ALTER TABLE " + t + " DROP COLUMN " + Q(e.Name.Value)); break;
                    case TableElementType.Constraint:
                    case TableElementType.Index:
                        Add("DROP INDEX IF EXISTS " + IndexName(s.SchemaObjectName, e.Name.Value)); break;
                    default: throw new NotSupportedException("DROP " + e.TableElementType);
                }
            }
        }

        void CreateView(SchemaObjectName name, IList<Identifier> columns, SelectStatement select, bool replace)
        {
            var t = Table(name);
            if (replace) Add("DROP VIEW IF EXISTS " + t);
            var with = With(select.WithCtesAndXmlNamespaces);
            var q = Query(select.QueryExpression);
            Add("CREATE VIEW " + t + (columns.Count > 0 ? " (" + string.Join(", ", columns.Select(c => Q(c.Value))) + ")" : "") + " AS " + with + q.Sql);
        }

        void CreateIndex(CreateIndexStatement s)
        {
            var t = Table(s.OnName);
            var sb = new StringBuilder("CREATE " + (s.Unique ? "UNIQUE " : "") + "INDEX " + IndexName(s.OnName, s.Name.Value) + " ON " + SplitSchema(t, out _) + " (");
            sb.Append(string.Join(", ", s.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value) + (x.SortOrder == SortOrder.Descending ? " DESC" : ""))));
            sb.Append(")");
            if (s.FilterPredicate != null) sb.Append(" WHERE ").Append(Cond(s.FilterPredicate));
            Add(sb.ToString());
        }

        /// <summary>Index names are per table in SQL Server, per database in SQLite: "table.index" (in the table's schema).</summary>
        string IndexName(SchemaObjectName table, string index, bool tableIsIndex = false)
        {
            string tableName;
            if (tableIsIndex)
            {
                var ids = table.Identifiers;
                if (ids.Count < 2) throw new NotSupportedException("DROP INDEX without table");
                tableName = ids[ids.Count - 2].Value;
                var son = new SchemaObjectName();
                son.Identifiers.Add(ids[ids.Count - 2]);
                table = son;
            }
            else tableName = table.BaseIdentifier.Value;
            SplitSchema(Table(table), out var schema);
            return (schema != null ? schema + "." : "") + Q(tableName + "." + index);
        }

        // ---------------------------------------------------------------- conditions

        string Cond(BooleanExpression b)
        {
            switch (b)
            {
                case BooleanBinaryExpression x:
                    return "(" + Cond(x.FirstExpression) + (x.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Cond(x.SecondExpression) + ")";
                case BooleanNotExpression x: return "NOT (" + Cond(x.Expression) + ")";
                case BooleanParenthesisExpression x: return "(" + Cond(x.Expression) + ")";
                case BooleanComparisonExpression x: return Compare(x.FirstExpression, x.ComparisonType, x.SecondExpression);
                case BooleanIsNullExpression x: return Expr(x.Expression) + (x.IsNot ? " IS NOT NULL" : " IS NULL");
                case InPredicate x:
                    {
                        var left = Expr(x.Expression);
                        var list = x.Subquery != null ? Query(x.Subquery.QueryExpression).Sql : string.Join(", ", x.Values.Select(v => Operand(v, x.Expression)));
                        return left + (x.NotDefined ? " NOT IN (" : " IN (") + list + ")";
                    }
                case LikePredicate x:
                    if (x.OdbcEscape) throw new NotSupportedException("LIKE with ODBC escape");
                    return Expr(x.FirstExpression) + (x.NotDefined ? " NOT LIKE " : " LIKE ") + Expr(x.SecondExpression) + (x.EscapeExpression != null ? " ESCAPE " + Expr(x.EscapeExpression) : "");
                case ExistsPredicate x: return "EXISTS (" + Query(x.Subquery.QueryExpression).Sql + ")";
                case BooleanTernaryExpression x:
                    return Expr(x.FirstExpression) + (x.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") +
                        Operand(x.SecondExpression, x.FirstExpression) + " AND " + Operand(x.ThirdExpression, x.FirstExpression);
                default: throw new NotSupportedException(b.GetType().Name);
            }
        }

        string Compare(ScalarExpression a, BooleanComparisonType type, ScalarExpression b)
        {
            string op;
            switch (type)
            {
                case BooleanComparisonType.Equals: op = " = "; break;
                case BooleanComparisonType.NotEqualToBrackets:
                case BooleanComparisonType.NotEqualToExclamation: op = " <> "; break;
                case BooleanComparisonType.GreaterThan: op = " > "; break;
                case BooleanComparisonType.LessThan: op = " < "; break;
                case BooleanComparisonType.GreaterThanOrEqualTo:
                case BooleanComparisonType.NotLessThan: op = " >= "; break;
                case BooleanComparisonType.LessThanOrEqualTo:
                case BooleanComparisonType.NotGreaterThan: op = " <= "; break;
                default: throw new NotSupportedException("comparison " + type);
            }
            var left = Operand(a, b);
            var right = Operand(b, a);
            // Text compares case-insensitively: columns are declared COLLATE NOCASE; other operands get it here.
            if (!(Unparen(a) is ColumnReferenceExpression) && !(Unparen(b) is ColumnReferenceExpression) && !IsNonString(TypeOf(a)) && !IsNonString(TypeOf(b)))
                right += " COLLATE NOCASE";
            return left + op + right;
        }

        /// <summary>An operand compared with another: a string literal 'true'/'false' against a column is a bit,
        /// a date string literal against a non-literal is written in the storage form of dates.</summary>
        string Operand(ScalarExpression e, ScalarExpression other)
        {
            if (Unparen(e) is StringLiteral s && !(Unparen(other) is StringLiteral))
            {
                var v = s.Value.Trim();
                var t = TypeOf(other);
                if (Unparen(other) is ColumnReferenceExpression && (t == null || t.Code == SqlTypeCode.Bit) && (v.Equals("true", StringComparison.OrdinalIgnoreCase) || v.Equals("false", StringComparison.OrdinalIgnoreCase)))
                    return v.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
                if (t == null || IsDate(t)) return Stored(e, () => t ?? new SqlTypeInfo(SqlTypeCode.DateTime2));
            }
            return Expr(e);
        }

        /// <summary>A value stored into (or compared with) a column of the type: a date string literal for a date column is
        /// converted as SQL Server converts it (date: the day; datetime: to 1/300 s) and written in the storage form of dates.</summary>
        string Stored(ScalarExpression e, Func<SqlTypeInfo> type)
        {
            if (!(Unparen(e) is StringLiteral s) || !(type() is SqlTypeInfo t) || !IsDate(t) || !TsqlFunctions.TryParseDateLiteral(s.Value.Trim(), out var d)) return Expr(e);
            return Str(TsqlFunctions.FormatDate(t.Code == SqlTypeCode.Date ? d.Date : t.Code == SqlTypeCode.DateTime ? new System.Data.SqlTypes.SqlDateTime(d).Value : d));
        }

        // ---------------------------------------------------------------- expressions

        string Expr(ScalarExpression e)
        {
            switch (e)
            {
                case ColumnReferenceExpression c: return Column(c);
                case IntegerLiteral l: return l.Value;
                case NumericLiteral l: return l.Value;
                case RealLiteral l: return l.Value;
                case MoneyLiteral l: return l.Value;
                case StringLiteral l: return Str(l.Value);
                case BinaryLiteral l:
                    {
                        var hex = l.Value.Substring(2);
                        if (hex.Length % 2 == 1) hex = "0" + hex;
                        return "X'" + hex + "'";
                    }
                case NullLiteral _: return "NULL";
                case VariableReference v: return Var(v.Name);
                case GlobalVariableExpression g: return "tsql_" + g.Name.TrimStart('@').ToLowerInvariant() + "()";
                case ParenthesisExpression p: return "(" + Expr(p.Expression) + ")";
                case UnaryExpression u:
                    switch (u.UnaryExpressionType)
                    {
                        case UnaryExpressionType.Negative: return "-" + Expr(u.Expression);
                        case UnaryExpressionType.Positive: return Expr(u.Expression);
                        default: return "~" + Expr(u.Expression);
                    }
                case BinaryExpression b: return Binary(b);
                case FunctionCall f: return Function(f);
                case LeftFunctionCall f: return "substr(" + Expr(f.Parameters[0]) + ", 1, " + Expr(f.Parameters[1]) + ")";
                case RightFunctionCall f: return "tsql_right(" + Expr(f.Parameters[0]) + ", " + Expr(f.Parameters[1]) + ")";
                case CastCall c: return Cast(c.DataType, c.Parameter, null, false);
                case ConvertCall c: return Cast(c.DataType, c.Parameter, c.Style, false);
                case TryCastCall c: return Cast(c.DataType, c.Parameter, null, true);
                case TryConvertCall c: return Cast(c.DataType, c.Parameter, c.Style, true);
                case SearchedCaseExpression c:
                    return "CASE" + string.Concat(c.WhenClauses.Select(w => " WHEN " + Cond(w.WhenExpression) + " THEN " + Expr(w.ThenExpression))) +
                        (c.ElseExpression != null ? " ELSE " + Expr(c.ElseExpression) : "") + " END";
                case SimpleCaseExpression c:
                    return "CASE " + Expr(c.InputExpression) + string.Concat(c.WhenClauses.Select(w => " WHEN " + Operand(w.WhenExpression, c.InputExpression) + " THEN " + Expr(w.ThenExpression))) +
                        (c.ElseExpression != null ? " ELSE " + Expr(c.ElseExpression) : "") + " END";
                case CoalesceExpression c: return "coalesce(" + string.Join(", ", c.Expressions.Select(Expr)) + ")";
                case NullIfExpression n: return "nullif(" + Expr(n.FirstExpression) + ", " + Expr(n.SecondExpression) + ")";
                case IIfCall i: return "CASE WHEN " + Cond(i.Predicate) + " THEN " + Expr(i.ThenExpression) + " ELSE " + Expr(i.ElseExpression) + " END";
                case ScalarSubquery s: return "(" + Query(s.QueryExpression).Sql + ")";
                case ParameterlessCall p:
                    if (p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) return Now;
                    return "tsql_" + p.ParameterlessCallType.ToString().ToLowerInvariant() + "()";
                default: throw new NotSupportedException(e.GetType().Name);
            }
        }

        string Column(ColumnReferenceExpression c)
        {
            if (c.ColumnType == ColumnType.Wildcard) return "*";
            if (c.MultiPartIdentifier == null) throw new NotSupportedException("column " + c.ColumnType);
            var ids = c.MultiPartIdentifier.Identifiers;
            var col = ids[ids.Count - 1].Value;
            if (ids.Count == 1) return Q(col);
            var qual = ids[ids.Count - 2].Value;
            if (output && ids.Count == 2 && (qual.Equals("inserted", StringComparison.OrdinalIgnoreCase) || qual.Equals("deleted", StringComparison.OrdinalIgnoreCase)))
                return Q(col);
            var a = FindApplied(qual);
            if (a != null) return AppliedColumn(a, col);
            return Q(Rename(qual)) + "." + Q(col);
        }

        string Var(string name)
        {
            if (inlineArgs != null && inlineArgs.TryGetValue(name, out var arg)) return arg;
            if (!result.Variables.Contains(name, StringComparer.OrdinalIgnoreCase)) result.Variables.Add(name);
            return ctx.VariableParameter(name);
        }

        string VariableTable(string name)
        {
            var son = new SchemaObjectName();
            son.Identifiers.Add(new Identifier { Value = name });
            return ctx.TableName(son) ?? throw new NotSupportedException("table variable " + name + " unknown");
        }

        string Binary(BinaryExpression b)
        {
            var l = Expr(b.FirstExpression);
            var r = Expr(b.SecondExpression);
            switch (b.BinaryExpressionType)
            {
                case BinaryExpressionType.Add:
                    {
                        var lt = TypeOf(b.FirstExpression);
                        var rt = TypeOf(b.SecondExpression);
                        if (IsString(lt) || IsString(rt)) return "(" + l + " || " + r + ")";
                        if (IsNumber(lt) && IsNumber(rt)) return "(" + l + " + " + r + ")";
                        return "tsql_add(" + l + ", " + r + ")";
                    }
                case BinaryExpressionType.Subtract: return "(" + l + " - " + r + ")";
                case BinaryExpressionType.Multiply: return "(" + l + " * " + r + ")";
                case BinaryExpressionType.Divide: return "(" + l + " / " + r + ")";
                case BinaryExpressionType.Modulo: return "(" + l + " % " + r + ")";
                case BinaryExpressionType.BitwiseAnd: return "(" + l + " & " + r + ")";
                case BinaryExpressionType.BitwiseOr: return "(" + l + " | " + r + ")";
                case BinaryExpressionType.BitwiseXor: return "((" + l + " | " + r + ") - (" + l + " & " + r + "))";
                default: throw new NotSupportedException("operator " + b.BinaryExpressionType);
            }
        }

        static readonly Dictionary<string, string> Parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "year" }, { "yy", "year" }, { "yyyy", "year" }, { "quarter", "quarter" }, { "qq", "quarter" }, { "q", "quarter" },
            { "month", "month" }, { "mm", "month" }, { "m", "month" }, { "dayofyear", "dayofyear" }, { "dy", "dayofyear" }, { "y", "dayofyear" },
            { "day", "day" }, { "dd", "day" }, { "d", "day" }, { "week", "week" }, { "wk", "week" }, { "ww", "week" },
            { "weekday", "weekday" }, { "dw", "weekday" }, { "w", "weekday" }, { "hour", "hour" }, { "hh", "hour" },
            { "minute", "minute" }, { "mi", "minute" }, { "n", "minute" }, { "second", "second" }, { "ss", "second" }, { "s", "second" },
            { "millisecond", "millisecond" }, { "ms", "millisecond" }, { "iso_week", "iso_week" }, { "isowk", "iso_week" }, { "isoww", "iso_week" },
        };

        static string Part(ScalarExpression e)
        {
            string name = null;
            if (e is ColumnReferenceExpression c && c.MultiPartIdentifier?.Identifiers.Count == 1) name = c.MultiPartIdentifier.Identifiers[0].Value;
            else if (e is Literal s) name = s.Value;   // 'day' or an IdentifierLiteral
            if (name == null || !Parts.TryGetValue(name, out var part)) throw new NotSupportedException("date part " + (name ?? e.GetType().Name));
            return Str(part);
        }

        string Function(FunctionCall f)
        {
            if (f.CallTarget != null) throw new NotSupportedException("method call " + f.FunctionName.Value);
            var name = f.FunctionName.Value.ToUpperInvariant();
            var p = f.Parameters;
            string Arg(int i) => Expr(p[i]);
            string Args() => string.Join(", ", p.Select(Expr));
            var distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            string sql;
            switch (name)
            {
                case "COUNT":
                case "COUNT_BIG": sql = "count(" + distinct + Args() + ")"; break;
                case "SUM":
                case "MIN":
                case "MAX":
                case "AVG": sql = name.ToLowerInvariant() + "(" + distinct + Args() + ")"; break;
                case "ROW_NUMBER":
                case "RANK":
                case "DENSE_RANK":
                case "NTILE":
                case "LAG":
                case "LEAD":
                case "FIRST_VALUE":
                case "LAST_VALUE": sql = name.ToLowerInvariant() + "(" + Args() + ")"; break;
                case "ISNULL": sql = "ifnull(" + Args() + ")"; break;
                case "GETDATE":
                case "SYSDATETIME": sql = Now; break;
                case "GETUTCDATE":
                case "SYSUTCDATETIME": sql = UtcNow; break;
                case "LEN": sql = "length(rtrim(" + Arg(0) + ", ' '))"; break;
                case "SUBSTRING": sql = "substr(" + Args() + ")"; break;
                case "LTRIM": sql = p.Count == 1 ? "ltrim(" + Arg(0) + ", ' ')" : "ltrim(" + Args() + ")"; break;
                case "RTRIM": sql = p.Count == 1 ? "rtrim(" + Arg(0) + ", ' ')" : "rtrim(" + Args() + ")"; break;
                case "TRIM": sql = "trim(" + Arg(0) + ", ' ')"; break;
                case "ABS": sql = "abs(" + Arg(0) + ")"; break;
                case "CONCAT": sql = "(" + string.Join(" || ", p.Select(x => "ifnull(" + Expr(x) + ", '')")) + ")"; break;
                case "DATEADD": sql = "tsql_dateadd(" + Part(p[0]) + ", " + Arg(1) + ", " + Arg(2) + ")"; break;
                case "DATEDIFF":
                case "DATEDIFF_BIG": sql = "tsql_datediff(" + Part(p[0]) + ", " + Arg(1) + ", " + Arg(2) + ")"; break;
                case "DATEPART": sql = "tsql_datepart(" + Part(p[0]) + ", " + Arg(1) + ")"; break;
                case "DATENAME": sql = "tsql_datename(" + Part(p[0]) + ", " + Arg(1) + ")"; break;
                case "YEAR":
                case "MONTH":
                case "DAY": sql = "tsql_datepart(" + Str(name.ToLowerInvariant()) + ", " + Arg(0) + ")"; break;
                default: sql = "tsql_" + name.ToLowerInvariant() + "(" + Args() + ")"; break;
            }
            if (f.OverClause != null) sql += " OVER (" + Over(f.OverClause) + ")";
            else if (f.WithinGroupClause != null) throw new NotSupportedException("WITHIN GROUP");
            return sql;
        }

        string Over(OverClause o)
        {
            if (o.WindowFrameClause != null) throw new NotSupportedException("window frame");
            var parts = new List<string>();
            if (o.Partitions.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", o.Partitions.Select(Expr)));
            if (o.OrderByClause != null) parts.Add(OrderBy(o.OrderByClause).Trim());
            return string.Join(" ", parts);
        }

        string Cast(DataTypeReference type, ScalarExpression value, ScalarExpression style, bool tryCast)
        {
            var t = TypeInfo(type);
            var v = Unparen(value);
            if (v is NullLiteral) return "NULL";
            if (style == null && !tryCast)
            {
                if (v is IntegerLiteral i && long.TryParse(i.Value, out var n))
                {
                    if (t.Code == SqlTypeCode.Bit) return n != 0 ? "1" : "0";
                    if (t.Code >= SqlTypeCode.TinyInt && t.Code <= SqlTypeCode.BigInt) return i.Value;
                    if (IsNumber(t)) return i.Value + ".0";
                }
                if (v is StringLiteral s)
                {
                    if (t.Code == SqlTypeCode.UniqueIdentifier && Guid.TryParse(s.Value, out var g)) return Str(g.ToString("D").ToUpperInvariant());
                    if (IsString(t) && (t.Length < 0 || s.Value.Length <= t.Length)) return Str(s.Value);
                }
            }
            return "tsql_cast(" + Expr(value) + ", " + Str(TypeText(type).Replace(" ", "")) + (style != null ? ", " + Expr(style) : tryCast ? ", NULL" : "") + (tryCast ? ", 1" : "") + ")";
        }

        // ---------------------------------------------------------------- types

        static ScalarExpression Unparen(ScalarExpression e)
        {
            while (e is ParenthesisExpression p) e = p.Expression;
            return e;
        }

        static bool IsString(SqlTypeInfo t) => t != null && (t.Code == SqlTypeCode.NVarChar || t.Code == SqlTypeCode.VarChar || t.Code == SqlTypeCode.NChar ||
            t.Code == SqlTypeCode.Char || t.Code == SqlTypeCode.NText || t.Code == SqlTypeCode.Text || t.Code == SqlTypeCode.Xml);

        static bool IsNumber(SqlTypeInfo t) => t != null && t.Code >= SqlTypeCode.Bit && t.Code <= SqlTypeCode.Money;

        static bool IsDate(SqlTypeInfo t) => t != null && (t.Code == SqlTypeCode.DateTime || t.Code == SqlTypeCode.Date || t.Code == SqlTypeCode.DateTime2);

        static bool IsNonString(SqlTypeInfo t) => t != null && !IsString(t) && t.Code != SqlTypeCode.UniqueIdentifier;

        /// <summary>The type of an expression where it can be told without the tables' columns; null: unknown.</summary>
        SqlTypeInfo TypeOf(ScalarExpression e)
        {
            switch (e)
            {
                case StringLiteral s: return new SqlTypeInfo(s.IsNational ? SqlTypeCode.NVarChar : SqlTypeCode.VarChar, Math.Max(1, s.Value.Length));
                case IntegerLiteral i: return new SqlTypeInfo(long.TryParse(i.Value, out var big) && (big > int.MaxValue || big < int.MinValue) ? SqlTypeCode.BigInt : SqlTypeCode.Int);
                case NumericLiteral _: return new SqlTypeInfo(SqlTypeCode.Decimal, 0, 38, 6);
                case RealLiteral _: return new SqlTypeInfo(SqlTypeCode.Float);
                case MoneyLiteral _: return new SqlTypeInfo(SqlTypeCode.Money);
                case BinaryLiteral _: return new SqlTypeInfo(SqlTypeCode.VarBinary, -1);
                case CastCall c: return TypeInfo(c.DataType);
                case ConvertCall c: return TypeInfo(c.DataType);
                case TryCastCall c: return TypeInfo(c.DataType);
                case TryConvertCall c: return TypeInfo(c.DataType);
                case VariableReference v: return ctx.VariableType(v.Name);
                case ParenthesisExpression p: return TypeOf(p.Expression);
                case UnaryExpression u: return TypeOf(u.Expression);
                case GlobalVariableExpression g:
                    switch (g.Name.ToUpperInvariant())
                    {
                        case "@@VERSION":
                        case "@@SERVERNAME": return new SqlTypeInfo(SqlTypeCode.NVarChar, 128);
                        case "@@IDENTITY": return new SqlTypeInfo(SqlTypeCode.Decimal, 0, 38, 0);
                        case "@@SPID": return new SqlTypeInfo(SqlTypeCode.SmallInt);
                        case "@@DBTS": return new SqlTypeInfo(SqlTypeCode.VarBinary, 8);
                        default: return new SqlTypeInfo(SqlTypeCode.Int);
                    }
                case LeftFunctionCall f: return TypeOf(f.Parameters[0]) ?? new SqlTypeInfo(SqlTypeCode.NVarChar, -1);
                case RightFunctionCall f: return TypeOf(f.Parameters[0]) ?? new SqlTypeInfo(SqlTypeCode.NVarChar, -1);
                case CoalesceExpression c: return c.Expressions.Select(TypeOf).FirstOrDefault(x => x != null);
                case NullIfExpression n: return TypeOf(n.FirstExpression);
                case IIfCall i: return TypeOf(i.ThenExpression) ?? TypeOf(i.ElseExpression);
                case SearchedCaseExpression c: return c.WhenClauses.Select(w => TypeOf(w.ThenExpression)).Concat(new[] { c.ElseExpression == null ? null : TypeOf(c.ElseExpression) }).FirstOrDefault(x => x != null);
                case SimpleCaseExpression c: return c.WhenClauses.Select(w => TypeOf(w.ThenExpression)).Concat(new[] { c.ElseExpression == null ? null : TypeOf(c.ElseExpression) }).FirstOrDefault(x => x != null);
                case ScalarSubquery s:
                    {
                        var q = s.QueryExpression;
                        while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
                        while (q is BinaryQueryExpression bq) q = bq.FirstQueryExpression;
                        return q is QuerySpecification qs && qs.SelectElements.Count == 1 && qs.SelectElements[0] is SelectScalarExpression se && !(se.Expression is ColumnReferenceExpression)
                            ? AppliedType(qs, se.Expression) : null;
                    }
                case ColumnReferenceExpression c:
                    {
                        if (c.MultiPartIdentifier == null) return null;
                        var ids = c.MultiPartIdentifier.Identifiers;
                        var col = ids[ids.Count - 1].Value;
                        for (int i = scopes.Count - 1; i >= 0; i--)
                        {
                            if (ids.Count >= 2)
                            {
                                var qual = ids[ids.Count - 2].Value;
                                if (scopes[i].Applies.TryGetValue(qual, out var a))
                                {
                                    var el = a.Query.SelectElements.OfType<SelectScalarExpression>().FirstOrDefault(x =>
                                        string.Equals(x.ColumnName?.Value ?? (x.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value, col, StringComparison.OrdinalIgnoreCase));
                                    return el == null ? null : AppliedType(a.Query, el.Expression);
                                }
                                if (scopes[i].Derived.TryGetValue(qual, out var h)) return h.TryGetValue(col, out var t) ? t : null;
                                if (scopes[i].Tables.TryGetValue(qual, out var table)) return (ctx as IColumnTypes)?.ColumnType(table, col);
                            }
                            else
                            {
                                foreach (var h in scopes[i].Derived.Values)
                                    if (h.TryGetValue(col, out var t)) return t;
                                if (ctx is IColumnTypes ct)
                                    foreach (var table in scopes[i].Tables.Values)
                                        if (ct.ColumnType(table, col) is SqlTypeInfo t) return t;
                            }
                        }
                        return null;
                    }
                case BinaryExpression b:
                    {
                        var l = TypeOf(b.FirstExpression);
                        var r = TypeOf(b.SecondExpression);
                        if (b.BinaryExpressionType == BinaryExpressionType.Add && (IsString(l) || IsString(r))) return new SqlTypeInfo(SqlTypeCode.NVarChar, -1);
                        if (IsDate(l) || IsDate(r)) return new SqlTypeInfo(SqlTypeCode.DateTime);
                        if (l == null || r == null) return null;
                        if (!IsNumber(l) || !IsNumber(r)) return null;
                        var code = NumberRank[Math.Max(Array.IndexOf(NumberRank, l.Code), Array.IndexOf(NumberRank, r.Code))];
                        return code == SqlTypeCode.Decimal ? new SqlTypeInfo(code, 0, 38, Math.Max(l.Scale, r.Scale)) : new SqlTypeInfo(code == SqlTypeCode.Bit || code == SqlTypeCode.TinyInt || code == SqlTypeCode.SmallInt ? SqlTypeCode.Int : code);
                    }
                case FunctionCall f:
                    {
                        var p = f.Parameters;
                        switch (f.FunctionName.Value.ToUpperInvariant())
                        {
                            case "COUNT": return new SqlTypeInfo(SqlTypeCode.Int);
                            case "COUNT_BIG":
                            case "ROW_NUMBER":
                            case "RANK":
                            case "DENSE_RANK":
                            case "DATEDIFF_BIG": return new SqlTypeInfo(SqlTypeCode.BigInt);
                            case "SUM":
                                {
                                    var t = TypeOf(p[0]);
                                    if (t == null) return null;
                                    if (t.Code == SqlTypeCode.TinyInt || t.Code == SqlTypeCode.SmallInt || t.Code == SqlTypeCode.Int) return new SqlTypeInfo(SqlTypeCode.Int);
                                    if (t.Code == SqlTypeCode.Real) return new SqlTypeInfo(SqlTypeCode.Float);
                                    if (t.Code == SqlTypeCode.Decimal) return new SqlTypeInfo(SqlTypeCode.Decimal, 0, 38, t.Scale);
                                    return t;
                                }
                            case "AVG":
                            case "MIN":
                            case "MAX":
                            case "ABS":
                            case "FLOOR":
                            case "CEILING":
                            case "ROUND": return p.Count > 0 ? TypeOf(p[0]) : null;
                            case "ISNULL": return TypeOf(p[0]) ?? TypeOf(p[1]);
                            case "GETDATE":
                            case "GETUTCDATE":
                            case "SYSDATETIME":
                            case "SYSUTCDATETIME": return new SqlTypeInfo(SqlTypeCode.DateTime);
                            case "DATEADD": return TypeOf(p[2]) is SqlTypeInfo dt && IsDate(dt) ? dt : new SqlTypeInfo(SqlTypeCode.DateTime);
                            case "EOMONTH":
                            case "DATEFROMPARTS": return new SqlTypeInfo(SqlTypeCode.Date);
                            case "DATEDIFF":
                            case "DATEPART":
                            case "YEAR":
                            case "MONTH":
                            case "DAY":
                            case "LEN":
                            case "CHARINDEX":
                            case "DATALENGTH":
                            case "SIGN": return new SqlTypeInfo(SqlTypeCode.Int);
                            case "NEWID": return new SqlTypeInfo(SqlTypeCode.UniqueIdentifier);
                            case "SCOPE_IDENTITY": return new SqlTypeInfo(SqlTypeCode.Decimal, 0, 38, 0);
                            case "POWER":
                            case "SQRT": return new SqlTypeInfo(SqlTypeCode.Float);
                            case "DATENAME":
                            case "CONCAT":
                            case "QUOTENAME":
                            case "UPPER":
                            case "LOWER":
                            case "LTRIM":
                            case "RTRIM":
                            case "TRIM":
                            case "SUBSTRING":
                            case "REPLACE":
                            case "STR": return p.Count > 0 && IsString(TypeOf(p[0])) ? TypeOf(p[0]) : new SqlTypeInfo(SqlTypeCode.NVarChar, -1);
                            default: return null;
                        }
                    }
                default: return null;
            }
        }

        /// <summary>The type of an expression of an applied subquery, its tables in scope.</summary>
        SqlTypeInfo AppliedType(QuerySpecification q, ScalarExpression e)
        {
            var scope = new Scope();
            void Register(TableReference r)
            {
                if (r is NamedTableReference n) scope.Tables[n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value] = Table(n.SchemaObject);
                else if (r is JoinTableReference j) { Register(j.FirstTableReference); Register(j.SecondTableReference); }
                else if (r is JoinParenthesisTableReference p) Register(p.Join);
            }
            if (q.FromClause != null) foreach (var r in q.FromClause.TableReferences) Register(r);
            scopes.Add(scope);
            try { return TypeOf(e); }
            finally { scopes.RemoveAt(scopes.Count - 1); }
        }

        static readonly SqlTypeCode[] NumberRank = { SqlTypeCode.Bit, SqlTypeCode.TinyInt, SqlTypeCode.SmallInt, SqlTypeCode.Int, SqlTypeCode.BigInt, SqlTypeCode.Money, SqlTypeCode.Decimal, SqlTypeCode.Real, SqlTypeCode.Float };

        static string TypeText(DataTypeReference t)
        {
            switch (t)
            {
                case SqlDataTypeReference s:
                    return s.SqlDataTypeOption.ToString().ToLowerInvariant() + (s.Parameters.Count > 0 ? "(" + string.Join(", ", s.Parameters.Select(x => x.Value.ToLowerInvariant())) + ")" : "");
                case XmlDataTypeReference _: return "xml";
                case UserDataTypeReference u:
                    var n = u.Name.BaseIdentifier.Value.ToLowerInvariant();
                    if (n == "sysname") return "nvarchar(128)";
                    return n + (u.Parameters.Count > 0 ? "(" + string.Join(", ", u.Parameters.Select(x => x.Value.ToLowerInvariant())) + ")" : "");
                default: throw new NotSupportedException("type " + t.GetType().Name);
            }
        }

        /// <summary>The SqlTypeInfo of a T-SQL type (its declaration in a CREATE TABLE or a CAST).</summary>
        internal static SqlTypeInfo TypeInfo(DataTypeReference t)
        {
            var text = TypeText(t);
            var info = TsqlFunctions.ParseType(text);
            if (info == null) throw new NotSupportedException("type " + text);
            return info;
        }

        // ---------------------------------------------------------------- names and literals

        string Table(SchemaObjectName n)
        {
            if (n.ServerIdentifier != null) throw new NotSupportedException("linked server " + n.ServerIdentifier.Value);
            var name = n.BaseIdentifier.Value;
            if (n.SchemaIdentifier == null && ctes.ContainsKey(name)) return Q(name);
            return ctx.TableName(n) ?? Q(name);
        }

        internal static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

        internal static string Str(string s) => "'" + s.Replace("'", "''") + "'";
    }
}
