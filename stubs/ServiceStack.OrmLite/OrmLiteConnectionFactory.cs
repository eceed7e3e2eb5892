// Stand-in for ServiceStack.OrmLite: OrmLiteConnectionFactory and the connection it hands out,
// an ADO.NET connection of the dialect wrapped with that dialect.
using System;
using System.Data;
using ServiceStack.Data;

namespace ServiceStack.OrmLite
{
    public class OrmLiteConnectionFactory : IDbConnectionFactory
    {
        public string ConnectionString { get; set; }
        public IOrmLiteDialectProvider DialectProvider { get; set; }

        public OrmLiteConnectionFactory(string connectionString, IOrmLiteDialectProvider dialectProvider)
        {
            ConnectionString = connectionString;
            DialectProvider = dialectProvider ?? throw new ArgumentNullException(nameof(dialectProvider));
            OrmLiteConfig.DialectProvider = dialectProvider;
        }

        public virtual IDbConnection CreateDbConnection()
        {
            return new OrmLiteConnection(DialectProvider.CreateConnection(ConnectionString), DialectProvider);
        }

        public virtual IDbConnection OpenDbConnection()
        {
            var connection = CreateDbConnection();
            connection.Open();
            return connection;
        }
    }

    public static class OrmLiteConnectionFactoryExtensions
    {
        /// <summary>A new open connection of the factory.</summary>
        public static IDbConnection Open(this IDbConnectionFactory connectionFactory)
        {
            return connectionFactory.OpenDbConnection();
        }
    }

    /// <summary>An ADO.NET connection together with the dialect its SQL is written in.</summary>
    public class OrmLiteConnection : IDbConnection
    {
        public IDbConnection DbConnection { get; }
        public IOrmLiteDialectProvider DialectProvider { get; }

        public OrmLiteConnection(IDbConnection dbConnection, IOrmLiteDialectProvider dialectProvider)
        {
            DbConnection = dbConnection;
            DialectProvider = dialectProvider;
        }

        public string ConnectionString
        {
            get { return DbConnection.ConnectionString; }
            set { DbConnection.ConnectionString = value; }
        }

        public int ConnectionTimeout => DbConnection.ConnectionTimeout;
        public string Database => DbConnection.Database;
        public ConnectionState State => DbConnection.State;

        public IDbTransaction BeginTransaction() => DbConnection.BeginTransaction();
        public IDbTransaction BeginTransaction(IsolationLevel il) => DbConnection.BeginTransaction(il);
        public void ChangeDatabase(string databaseName) => DbConnection.ChangeDatabase(databaseName);
        public void Close() => DbConnection.Close();
        public IDbCommand CreateCommand() => DbConnection.CreateCommand();
        public void Open() => DbConnection.Open();
        public void Dispose() => DbConnection.Dispose();
    }
}
