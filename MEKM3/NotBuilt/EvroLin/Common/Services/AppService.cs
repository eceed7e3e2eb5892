using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Nancy;
using Sharpility.Base;
using ServiceStack.Logging;
using EvroLin.Common.Models;
using EvroLin.Common.Repository;

namespace EvroLin.Common.Services
{
    public class AppService : IAppService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IAppRepository _appRepository;

        public AppService(IAppRepository appRepository)
        {
            _appRepository = appRepository;
        }

        public IEnumerable<App> GetAll()
        {
            Log.Info("AppConfig fragt Liste der Apps ab");
            var ao = _appRepository.FindAll()
                .Select(MapToDto)
                .ToList();
            Log.Debug($"AppConfig fragt Liste der Apps ab: {ao.Count} Apps");
            return ao;
        }

        public void Create(App app)
        {
            Log.Info($"App {app.Imei} meldet sich an als {app.UserName}");
            Preconditions.IsNotEmpty(app.UserName, "Username required");
            Preconditions.IsNotEmpty(app.Imei, "IMEI required");

            var existingAppo = _appRepository.FindByImei(app.Imei);
            if (existingAppo != null)
            {
                Log.Info("App mit dieser IMEI bereits bekannt");
                return;
            }

            var appEntity = new AppEntity
            {
                Imei = app.Imei,
                UserName = app.UserName,
                IsAuthorized = false,
                LannezoUserId = null
            };

            _appRepository.Create(appEntity);
        }

        public object Update(string appImei, App app)
        {
            Log.Info($"AppConfig aktualisiert App {appImei}");

            var appEntity = new AppEntity
            {
                Imei = appImei,
                UserName = app.UserName,
                IsAuthorized = app.IsAuthorized ?? false,
                LannezoUserId = app.LannezoUserId != null ? (Guid?)Guid.Parse(app.LannezoUserId) : null
            };

            _appRepository.UpdateByImei(appEntity);

            return MapToDto(appEntity);
        }

        public void Delete(string appImei)
        {
            Log.Info($"AppConfig löscht App {appImei}");

            var bo = _appRepository.FindByImei(appImei);
            if (bo == null)
            {
                throw new HttpStatusException(HttpStatusCode.NotFound);
            }

            _appRepository.Delete(bo);
        }

        private App MapToDto(AppEntity entity)
        {
            return entity != null ? App.Builder()
                .Imei(entity.Imei)
                .UserName(entity.UserName)
                .IsAuthorized(entity.IsAuthorized)
                .LannezoUserId(entity.LannezoUserId.HasValue ? entity.LannezoUserId.ToString() : null)
                .Build() : null;
        }
    }
}
