using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using EvroLin.Common.Services;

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
