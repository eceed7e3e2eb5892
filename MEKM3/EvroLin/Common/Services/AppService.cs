/*
 * Translates between App transfer objects and AppEntity records kept by the injected repository,
 * keyed by IMEI. Create registers an unknown IMEI as unauthorized with no linked user. Update
 * overwrites the stored fields from the request, and Delete looks the record up first so that a
 * missing IMEI becomes an HTTP 404. Results pass through MapToDto, which turns the nullable Guid
 * into a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvroLin.Common.Models;
using EvroLin.Common.Repository;
using Nancy;
using ServiceStack.Logging;

namespace EvroLin.Common.Services
{
    public class AppService : IAppService
    {
        private readonly IAppRepository _appRepository;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AppService(IAppRepository appRepository)
        {
            _appRepository = appRepository;
        }

        public IEnumerable<App> GetAll()
        {
            Log.Info("AppConfig fragt Liste der Apps ab");
            var apps = _appRepository.FindAll().Select(MapToDto).ToList();
            Log.Debug($"AppConfig fragt Liste der Apps ab: {apps.Count} Apps");
            return apps;
        }

        public void Create(App app)
        {
            Log.Info($"App {app.Imei} meldet sich an als {app.UserName}");
            // Both checks run before the repository lookup, so a request lacking a username or
            // IMEI never reaches storage.
            Sharpility.Base.Preconditions.IsNotEmpty(app.UserName, "Username required");
            Sharpility.Base.Preconditions.IsNotEmpty(app.Imei, "IMEI required");

            if (_appRepository.FindByImei(app.Imei) != null)
            {
                // swallow... just to handle the client code in a generic way
                Log.Info("App mit dieser IMEI bereits bekannt");
                return;
            }

            // New registrations start unauthorized and unlinked; only Update can change these.
            var newApp = new AppEntity
            {
                Imei = app.Imei,
                UserName = app.UserName,
                IsAuthorized = false,
                MekmUserId = null
            };
            _appRepository.Create(newApp);
        }

        public object Update(string appImei, App app)
        {
            Log.Info($"AppConfig aktualisiert App {appImei}");
            // Absent fields are not merged with the stored record: a null IsAuthorized becomes
            // false and a null MekmUserId clears the link. A MekmUserId that is not a GUID string
            // makes Guid.Parse throw before the repository is called.
            var newApp = new AppEntity
            {
                Imei = appImei,
                UserName = app.UserName,
                IsAuthorized = app.IsAuthorized ?? false,
                MekmUserId = app.MekmUserId == null ? (Guid?)null : Guid.Parse(app.MekmUserId)
            };

            _appRepository.UpdateByImei(newApp);
            // The returned object mirrors the request, not a re-read of storage.
            return MapToDto(newApp);
        }

        public void Delete(string appImei)
        {
            Log.Info($"AppConfig löscht App {appImei}");
            var existingApp = _appRepository.FindByImei(appImei);
            if (existingApp == null) throw new HttpStatusException(HttpStatusCode.NotFound);
            _appRepository.Delete(existingApp);
        }

        private App MapToDto(AppEntity entity)
        {
            // A null entity maps to null rather than throwing.
            return entity == null ? null :
                App.Builder()
                    .Imei(entity.Imei)
                    .UserName(entity.UserName)
                    .IsAuthorized(entity.IsAuthorized)
                    .MekmUserId(entity.MekmUserId.HasValue ? entity.MekmUserId.ToString() : null)
                    .Build();
        }
    }
}
