/*
 * Keeps the configuration in the first row of its table through OrmLite, and creates that table
 * when the repository is constructed.
 */
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System.Linq;
using SELRONIA.Easykey.IndoorLocator.Impl.Model;

namespace SELRONIA.Easykey.IndoorLocator.Impl.Repository
{
    public class IndoorLocatorConfigRepository : IIndoorLocatorConfigRepository
    {
        // constructor
        public IndoorLocatorConfigRepository(IDbConnectionFactory connFactory)
        {
            _connFactory = connFactory;
            using (var connection = _connFactory.Open())
            {
                connection.CreateTableIfNotExists<IndoorLocatorConfigEntity>();
            }
                     
        }

        private readonly IDbConnectionFactory _connFactory;

        public string Load()
        {
            using (var db = _connFactory.Open())
            {
                var loadedConfigEntity = db.Select<IndoorLocatorConfigEntity>().FirstOrDefault();
                // Returns null when the table has no row, which the service treats as a signal to
                // use defaults.
                return loadedConfigEntity?.Config;
            }
        }

        public void Save(string config)
        {
            using (var db = _connFactory.Open())
            {
                // Overwrites the first row, or inserts one when the table is empty, so while only
                // this class writes, the table holds at most one configuration.
                var entityToSave = db.Select<IndoorLocatorConfigEntity>().FirstOrDefault();
                entityToSave = entityToSave ?? new IndoorLocatorConfigEntity();
                entityToSave.Config = config;
                db.Save(entityToSave);
            } 
        }
    }
}
