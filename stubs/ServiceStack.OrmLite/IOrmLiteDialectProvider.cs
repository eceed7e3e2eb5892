// Stand-in for ServiceStack.OrmLite: IOrmLiteDialectProvider, what a database dialect supplies
// (its ADO.NET connection, quoting, column types and the statements that differ by database).
using System;
using System.Data;

namespace ServiceStack.OrmLite
{
    public interface IOrmLiteDialectProvider
    {
        /// <summary>A new ADO.NET connection of this database, not yet open.</summary>
        IDbConnection CreateConnection(string connectionString);

        /// <summary>Prefix of parameter names, e.g. "@".</summary>
        string ParamString { get; }

        string GetQuotedName(string name);

        /// <summary>[schema].[table] or [table].</summary>
        string GetQuotedTableName(ModelDefinition modelDef);

        /// <summary>Column definition of CREATE TABLE, e.g. "[Key] VARCHAR(64) NULL".</summary>
        string GetColumnDefinition(FieldDefinition fieldDef);

        /// <summary>SQL that gives the identity value made by the INSERT before it.</summary>
        string SelectIdentitySql { get; }

        /// <summary>SQL with one row (count) when the table exists; takes @name and @schema.</summary>
        string TableExistsSql { get; }

        /// <summary>Value of a property as stored in its column (enum names, JSON text of complex values).</summary>
        object ToDbValue(object value, Type fieldType);

        /// <summary>Value of a column converted to the property type.</summary>
        object FromDbValue(object dbValue, Type fieldType);

        /// <summary>SELECT of the first row only: adds TOP 1 or LIMIT 1 to "SELECT cols FROM ...".</summary>
        string ToSelectFirstRow(string columns, string fromAndWhere);
    }
}
