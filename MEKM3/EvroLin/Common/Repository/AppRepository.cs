/*
 * Stores AppEntity records, looked up by IMEI, in the database reached through the injected
 * connection factory. Each method opens its own connection and disposes it before returning.
 * RequireAuthorized builds on FindByImei to reject apps that are unknown or have no MekmUserId.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security;
using EvroLin.Common.Models;
using ServiceStack.Data;
using ServiceStack.Logging;
using ServiceStack.OrmLite;

namespace EvroLin.Common.Repository
{
    public class AppRepository : IAppRepository
    {
        private readonly IDbConnectionFactory _connFactory;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AppRepository(IDbConnectionFactory connFactory)
        {
            _connFactory = connFactory;
            // The table of the apps is created with the repository, as the indoor locator's
            // repositories create theirs, so the routes can run against a new database.
            using (var conn = _connFactory.Open())
                conn.CreateTableIfNotExists<AppEntity>();
        }

        public void Create(AppEntity app)
        {
            Log.Debug($"Create {app}");
            // Save inserts the row, or updates it when its primary key already exists.
            using (var conn = _connFactory.Open())
                conn.Save(app);
        }

        public void UpdateByImei(AppEntity updatedApp)
        {
            Log.Info($"Debug {updatedApp}");
            // Every row whose Imei equals the given entity's Imei is overwritten with that
            // entity's values.
            using (var conn = _connFactory.Open())
                conn.Update(updatedApp, where: p => p.Imei == updatedApp.Imei);
        }

        public void Delete(AppEntity existingApp)
        {
            using (var conn = _connFactory.Open())
                conn.Delete(existingApp);
        }

        public IEnumerable<AppEntity> FindAll()
        {
            // Select returns a filled list, so the result stays usable after the connection is
            // disposed.
            using (var conn = _connFactory.Open())
                return conn.Select<AppEntity>();
        }

        public AppEntity FindByImei(string imei)
        {
            // Single returns the first match, or null when no app has this IMEI.
            using (var conn = _connFactory.Open())
                return conn.Single<AppEntity>(p => p.Imei == imei);
        }

        /// <summary>
        /// An app counts as authorized only once it is registered and has a MekmUserId; otherwise a
        /// SecurityException is thrown and the reason is logged at info level.
        /// </summary>
        public void RequireAuthorized(string imei)
        {
            var app = FindByImei(imei);
            if (app == null)
            {
                Log.Info($"App {imei} not registered");
                throw new SecurityException("App not registered");
            }

            if (app.MekmUserId == null)
            {
                Log.Info($"App {imei} not authorized");
                throw new SecurityException("App not authorized");
            }
        }
    }
}
