// Stand-in for ServiceStack.OrmLite: the write extensions of IDbConnection (Save, Update,
// Delete), as parameterised INSERT, UPDATE and DELETE statements.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteWriteApi
    {
        /// <summary>
        /// Inserts the row when its primary key is unset or not yet in the table (an AutoIncrement
        /// key then gets the new identity), else updates that row. True when a row was inserted.
        /// references: child references are not saved by this stand-in.
        /// </summary>
        public static bool Save<T>(this IDbConnection dbConn, T obj, bool references = false)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var pk = modelDef.PrimaryKey;
            var id = pk.GetValue(obj);
            var idIsSet = id != null && !id.Equals(pk.FieldType.IsValueType ? Activator.CreateInstance(pk.FieldType) : null);

            if (idIsSet)
            {
                var p = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@id", dialect.ToDbValue(id, pk.FieldType)) };
                var count = Convert.ToInt32(OrmLiteCommands.Scalar(dbConn,
                    "SELECT COUNT(*) FROM " + dialect.GetQuotedTableName(modelDef) + " WHERE " + dialect.GetQuotedName(pk.FieldName) + " = @id", p));
                if (count > 0)
                {
                    UpdateRows(dbConn, dialect, modelDef, obj, dialect.GetQuotedName(pk.FieldName) + " = @id", p);
                    return false;
                }
            }

            Insert(dbConn, dialect, modelDef, obj);
            return true;
        }

        /// <summary>Sets every column but the primary key from the item in the rows the predicate selects.</summary>
        public static int Update<T>(this IDbConnection dbConn, T item, Expression<Func<T, bool>> where)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var expression = new SqlExpression(modelDef, dialect);
            var whereSql = expression.ToWhere(where);
            return UpdateRows(dbConn, dialect, modelDef, item, whereSql, expression.Params);
        }

        /// <summary>Deletes the row of the entity (by its primary key).</summary>
        public static int Delete<T>(this IDbConnection dbConn, T allFieldsFilter)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var pk = modelDef.PrimaryKey;
            var p = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@id", dialect.ToDbValue(pk.GetValue(allFieldsFilter), pk.FieldType)) };
            return OrmLiteCommands.Execute(dbConn,
                "DELETE FROM " + dialect.GetQuotedTableName(modelDef) + " WHERE " + dialect.GetQuotedName(pk.FieldName) + " = @id", p);
        }

        private static void Insert(IDbConnection dbConn, IOrmLiteDialectProvider dialect, ModelDefinition modelDef, object obj)
        {
            var fields = modelDef.FieldDefinitions.Where(f => !f.AutoIncrement).ToList();
            var p = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < fields.Count; i++)
                p.Add(new KeyValuePair<string, object>(dialect.ParamString + "p" + i, dialect.ToDbValue(fields[i].GetValue(obj), fields[i].FieldType)));

            var sql = "INSERT INTO " + dialect.GetQuotedTableName(modelDef)
                      + " (" + string.Join(", ", fields.Select(f => dialect.GetQuotedName(f.FieldName))) + ")"
                      + " VALUES (" + string.Join(", ", p.Select(x => x.Key)) + ")";

            var autoIncrement = modelDef.FieldDefinitions.FirstOrDefault(f => f.AutoIncrement);
            if (autoIncrement == null)
            {
                OrmLiteCommands.Execute(dbConn, sql, p);
                return;
            }
            var newId = OrmLiteCommands.Scalar(dbConn, sql + "; " + dialect.SelectIdentitySql, p);
            if (newId != null && !(newId is DBNull))
                autoIncrement.SetValue(obj, dialect.FromDbValue(newId, autoIncrement.FieldType));
        }

        private static int UpdateRows(IDbConnection dbConn, IOrmLiteDialectProvider dialect, ModelDefinition modelDef, object obj,
            string whereSql, List<KeyValuePair<string, object>> whereParams)
        {
            var p = new List<KeyValuePair<string, object>>(whereParams);
            var sets = new List<string>();
            foreach (var field in modelDef.FieldDefinitions.Where(f => !f.IsPrimaryKey))
            {
                var name = dialect.ParamString + "u" + sets.Count;
                p.Add(new KeyValuePair<string, object>(name, dialect.ToDbValue(field.GetValue(obj), field.FieldType)));
                sets.Add(dialect.GetQuotedName(field.FieldName) + " = " + name);
            }
            var sql = "UPDATE " + dialect.GetQuotedTableName(modelDef) + " SET " + string.Join(", ", sets) + " WHERE " + whereSql;
            return OrmLiteCommands.Execute(dbConn, sql, p);
        }
    }
}
