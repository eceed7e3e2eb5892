/*
 * An OrmLite connection factory for SQL Server whose connection string is read once from
 * IDatabaseService when the factory is built.
 */
using EvroLin.Common.Services;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;

namespace EvroLin.Common
{
    public class ValsaRaConnectionFactory : OrmLiteConnectionFactory
    {
        public ValsaRaConnectionFactory(IDatabaseService databaseService)
            : base(databaseService.GetDatabaseConnectionString(), new SqlServerOrmLiteDialectProvider())
        {
        }
    }
}
