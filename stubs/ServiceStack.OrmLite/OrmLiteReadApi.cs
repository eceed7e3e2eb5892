// Stand-in for ServiceStack.OrmLite: the read extensions of IDbConnection (Select, Single).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteReadApi
    {
        /// <summary>Every row of the table of T.</summary>
        public static List<T> Select<T>(this IDbConnection dbConn)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var sql = "SELECT " + OrmLiteCommands.ColumnList(modelDef, dialect) + " FROM " + dialect.GetQuotedTableName(modelDef);
            return OrmLiteCommands.Query<T>(dbConn, sql, null);
        }

        /// <summary>The rows for which the predicate holds, e.g. Select&lt;T&gt;(x =&gt; x.Name == name).</summary>
        public static List<T> Select<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var expression = new SqlExpression(modelDef, dialect);
            var where = expression.ToWhere(predicate);
            var sql = "SELECT " + OrmLiteCommands.ColumnList(modelDef, dialect) + " FROM " + dialect.GetQuotedTableName(modelDef) + " WHERE " + where;
            return OrmLiteCommands.Query<T>(dbConn, sql, expression.Params);
        }

        /// <summary>The first row for which the predicate holds, or null.</summary>
        public static T Single<T>(this IDbConnection dbConn, Expression<Func<T, bool>> predicate)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var expression = new SqlExpression(modelDef, dialect);
            var where = expression.ToWhere(predicate);
            var sql = dialect.ToSelectFirstRow(OrmLiteCommands.ColumnList(modelDef, dialect), "FROM " + dialect.GetQuotedTableName(modelDef) + " WHERE " + where);
            var rows = OrmLiteCommands.Query<T>(dbConn, sql, expression.Params);
            return rows.Count > 0 ? rows[0] : default(T);
        }
    }
}
