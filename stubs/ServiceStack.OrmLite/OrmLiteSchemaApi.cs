// Stand-in for ServiceStack.OrmLite: CreateTableIfNotExists, the table of an entity with its
// columns, primary key and indexes (Index, CompositeIndex).
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteSchemaApi
    {
        /// <summary>Creates the table of T and its indexes when it does not exist; true when it was created.</summary>
        public static bool CreateTableIfNotExists<T>(this IDbConnection dbConn)
        {
            var dialect = dbConn.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));

            var p = new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("@name", modelDef.ModelName),
                new KeyValuePair<string, object>("@schema", (object)modelDef.Schema),
            };
            if (System.Convert.ToInt32(OrmLiteCommands.Scalar(dbConn, dialect.TableExistsSql, p)) > 0)
                return false;

            var table = dialect.GetQuotedTableName(modelDef);
            OrmLiteCommands.Execute(dbConn,
                "CREATE TABLE " + table + " (" + string.Join(", ", modelDef.FieldDefinitions.Select(dialect.GetColumnDefinition)) + ")", null);

            var tableName = modelDef.ModelName.ToLowerInvariant();
            foreach (var field in modelDef.FieldDefinitions.Where(f => f.IsIndexed && !f.IsPrimaryKey))
            {
                var indexName = (field.IsUniqueIndex ? "uidx_" : "idx_") + tableName + "_" + field.FieldName.ToLowerInvariant();
                OrmLiteCommands.Execute(dbConn,
                    "CREATE " + (field.IsUniqueIndex ? "UNIQUE " : "") + "INDEX " + dialect.GetQuotedName(indexName)
                    + " ON " + table + " (" + dialect.GetQuotedName(field.FieldName) + " ASC)", null);
            }
            foreach (var index in modelDef.CompositeIndexes)
            {
                var columns = index.FieldNames.Select(n => modelDef.GetFieldDefinition(n)?.FieldName ?? n).ToList();
                var indexName = index.Name ?? (index.Unique ? "uidx_" : "idx_") + tableName + "_" + string.Join("_", columns.Select(c => c.ToLowerInvariant()));
                OrmLiteCommands.Execute(dbConn,
                    "CREATE " + (index.Unique ? "UNIQUE " : "") + "INDEX " + dialect.GetQuotedName(indexName)
                    + " ON " + table + " (" + string.Join(", ", columns.Select(c => dialect.GetQuotedName(c) + " ASC")) + ")", null);
            }
            return true;
        }
    }
}
