// Stand-in for ServiceStack.OrmLite.SqlServer: the T-SQL dialect of OrmLite over
// System.Data.SqlClient (bracket quoting, SQL Server column types, IDENTITY, TOP 1).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using ServiceStack.Text;

namespace ServiceStack.OrmLite.SqlServer
{
    public class SqlServerOrmLiteDialectProvider : IOrmLiteDialectProvider
    {
        public static SqlServerOrmLiteDialectProvider Instance = new SqlServerOrmLiteDialectProvider();

        public IDbConnection CreateConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        public string ParamString => "@";

        public string GetQuotedName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        public string GetQuotedTableName(ModelDefinition modelDef)
        {
            return modelDef.Schema != null
                ? GetQuotedName(modelDef.Schema) + "." + GetQuotedName(modelDef.ModelName)
                : GetQuotedName(modelDef.ModelName);
        }

        public string GetColumnDefinition(FieldDefinition fieldDef)
        {
            var sql = GetQuotedName(fieldDef.FieldName) + " " + GetColumnType(fieldDef);
            if (fieldDef.IsPrimaryKey)
            {
                sql += " PRIMARY KEY";
                if (fieldDef.AutoIncrement)
                    sql += " IDENTITY(1,1)";
                return sql;
            }
            return sql + (fieldDef.IsNullable ? " NULL" : " NOT NULL");
        }

        private static string GetStringType(int? length)
        {
            if (length == null)
                return "VARCHAR(8000)";
            return length.Value > 8000 ? "VARCHAR(MAX)" : "VARCHAR(" + length.Value + ")";
        }

        protected virtual string GetColumnType(FieldDefinition fieldDef)
        {
            var type = Nullable.GetUnderlyingType(fieldDef.FieldType) ?? fieldDef.FieldType;
            if (type == typeof(string) || type == typeof(char))
                return GetStringType(fieldDef.FieldLength);
            if (type.IsEnum)
                return type.IsDefined(typeof(FlagsAttribute), false) ? "INTEGER" : "VARCHAR(255)";
            if (type == typeof(int) || type == typeof(ushort))
                return "INTEGER";
            if (type == typeof(long) || type == typeof(uint) || type == typeof(ulong) || type == typeof(TimeSpan))
                return "BIGINT";
            if (type == typeof(short) || type == typeof(sbyte))
                return "SMALLINT";
            if (type == typeof(byte))
                return "TINYINT";
            if (type == typeof(bool))
                return "BIT";
            if (type == typeof(Guid))
                return "UNIQUEIDENTIFIER";
            if (type == typeof(DateTime))
                return "DATETIME";
            if (type == typeof(DateTimeOffset))
                return "DATETIMEOFFSET";
            if (type == typeof(decimal))
                return "DECIMAL(38,6)";
            if (type == typeof(double))
                return "FLOAT";
            if (type == typeof(float))
                return "REAL";
            if (type == typeof(byte[]))
                return "VARBINARY(MAX)";
            // Any other type is kept as its JSON text.
            return GetStringType(fieldDef.FieldLength);
        }

        public string SelectIdentitySql => "SELECT CAST(SCOPE_IDENTITY() AS BIGINT)";

        public string TableExistsSql =>
            "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @name AND TABLE_SCHEMA = ISNULL(@schema, SCHEMA_NAME())";

        public string ToSelectFirstRow(string columns, string fromAndWhere)
        {
            return "SELECT TOP 1 " + columns + " " + fromAndWhere;
        }

        public object ToDbValue(object value, Type fieldType)
        {
            if (value == null)
                return DBNull.Value;
            var type = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
            if (type.IsEnum)
            {
                if (value.GetType() != type)
                    value = Enum.ToObject(type, value);
                return type.IsDefined(typeof(FlagsAttribute), false)
                    ? (object)Convert.ToInt64(value, CultureInfo.InvariantCulture)
                    : value.ToString();
            }
            if (type == typeof(string) || type == typeof(int) || type == typeof(long) || type == typeof(short) ||
                type == typeof(byte) || type == typeof(bool) || type == typeof(Guid) || type == typeof(DateTime) ||
                type == typeof(DateTimeOffset) || type == typeof(decimal) || type == typeof(double) ||
                type == typeof(float) || type == typeof(byte[]))
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture) ?? DBNull.Value;
            if (type == typeof(char))
                return value.ToString();
            if (type == typeof(uint) || type == typeof(ulong) || type == typeof(ushort) || type == typeof(sbyte))
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (type == typeof(TimeSpan))
                return ((TimeSpan)value).Ticks;
            return JsonSerializer.SerializeToString(value);
        }

        public object FromDbValue(object dbValue, Type fieldType)
        {
            if (dbValue == null || dbValue is DBNull)
                return null;
            var type = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
            if (type.IsInstanceOfType(dbValue))
                return dbValue;
            if (type.IsEnum)
            {
                return dbValue is string name
                    ? Enum.Parse(type, name, true)
                    : Enum.ToObject(type, Convert.ToInt64(dbValue, CultureInfo.InvariantCulture));
            }
            if (type == typeof(Guid))
                return new Guid(dbValue.ToString());
            if (type == typeof(TimeSpan))
                return TimeSpan.FromTicks(Convert.ToInt64(dbValue, CultureInfo.InvariantCulture));
            if (type == typeof(char))
                return dbValue.ToString()[0];
            if (type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime))
                return Convert.ChangeType(dbValue, type, CultureInfo.InvariantCulture);
            return JsonSerializer.DeserializeFromString(dbValue.ToString(), type);
        }
    }
}
