using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security;
using EvroLin.Common.Models;
using ServiceStack.Data;
using ServiceStack.Logging;
using ServiceStack.OrmLite;

namespace EvroLin.Common.Repository
{
    /// <summary>
    /// Repository zugriff App-Tabelle.
    /// </summary>
    public class AppRepository : IAppRepository
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IDbConnectionFactory _connFactory;

        public AppRepository(IDbConnectionFactory connFactory)
        {
            _connFactory = connFactory;
        }

        public void Create(AppEntity app)
        {
            Log.Debug($"Create {app}");
            using (var db = _connFactory.Open())
            {
                db.Save(app);
            }
        }

        public void UpdateByImei(AppEntity updatedApp)
        {
            Log.Info($"Debug {updatedApp}");
            using (var db = _connFactory.Open())
            {
                db.Update(updatedApp, (a => a.Imei == updatedApp.Imei));
            }
        }

        public void Delete(AppEntity existingApp)
        {
            using (var db = _connFactory.Open())
            {
                db.Delete(existingApp);
            }
        }

        public IEnumerable<AppEntity> FindAll()
        {
            using (var db = _connFactory.Open())
            {
                return db.Select<AppEntity>();
            }
        }

        public AppEntity FindByImei(string imei)
        {
            using (var db = _connFactory.Open())
            {
                return db.Single<AppEntity>(a => a.Imei == imei);
            }
        }

        public void RequireAuthorized(string imei)
        {
            var app = FindByImei(imei);
            if (app == null)
            {
                Log.Info($"App {imei} not registered");
                throw new SecurityException("App not registered");
            }
            if (app.LannezoUserId == null)
            {
                Log.Info($"App {imei} not authorized");
                throw new SecurityException("App not authorized");
            }
        }
    }
}
