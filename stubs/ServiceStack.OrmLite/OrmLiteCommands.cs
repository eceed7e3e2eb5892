// Stand-in for ServiceStack.OrmLite: running the generated SQL through the ADO.NET connection
// (parameters, reading rows into entities).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ServiceStack.OrmLite
{
    internal static class OrmLiteCommands
    {
        internal static IOrmLiteDialectProvider GetDialectProvider(this IDbConnection connection)
        {
            return (connection as OrmLiteConnection)?.DialectProvider
                   ?? OrmLiteConfig.DialectProvider
                   ?? throw new InvalidOperationException("No OrmLite dialect provider: open the connection through an OrmLiteConnectionFactory");
        }

        internal static IDbCommand CreateCommand(IDbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            if (parameters != null)
            {
                foreach (var p in parameters)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = p.Key;
                    parameter.Value = p.Value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        internal static int Execute(IDbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            using (var command = CreateCommand(connection, sql, parameters))
                return command.ExecuteNonQuery();
        }

        internal static object Scalar(IDbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            using (var command = CreateCommand(connection, sql, parameters))
                return command.ExecuteScalar();
        }

        internal static string ColumnList(ModelDefinition modelDef, IOrmLiteDialectProvider dialect)
        {
            return string.Join(", ", modelDef.FieldDefinitions.Select(f => dialect.GetQuotedName(f.FieldName)));
        }

        internal static List<T> Query<T>(IDbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            var dialect = connection.GetDialectProvider();
            var modelDef = ModelDefinition.For(typeof(T));
            var list = new List<T>();
            using (var command = CreateCommand(connection, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = (T)Activator.CreateInstance(typeof(T));
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var field = modelDef.FieldDefinitions.FirstOrDefault(f => string.Equals(f.FieldName, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                        if (field == null)
                            continue;
                        try
                        {
                            var value = dialect.FromDbValue(reader.GetValue(i), field.FieldType);
                            if (value != null)
                                field.SetValue(row, value);
                        }
                        catch (Exception)
                        {
                            if (OrmLiteConfig.ThrowOnError)
                                throw;
                        }
                    }
                    list.Add(row);
                }
            }
            return list;
        }
    }
}
