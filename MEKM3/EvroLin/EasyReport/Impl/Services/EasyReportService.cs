using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using EvroLin.Common;
using EvroLin.Common.Models;
using EvroLin.Common.Security;
using EvroLin.EasyReport.Api.Models;
using EvroLin.EasyReport.Api.Services;
using EvroLin.EasyReport.Impl.Model;
using EvroLin.EasyReport.Impl.Repository;
using EvroLin.EasyReport.Impl.Util;
using EvroLin.EvroLin.Models;
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;
using ServiceStack;
using log4net;
using CaptionedImage = EvroLin.EvroLin.Models.CaptionedImage;

namespace EvroLin.EasyReport.Impl.Services
{
    public class EasyReportService : IEasyReportService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ICrashRepository _crashRepository;
        private readonly ICaptionedImageRepository _captionedImageRepository;
        private readonly IMekmModuleService _mekmModuleService;
        private readonly IMekmLogService _mekmLogService;

        public EasyReportService(ICrashRepository crashRepository, ICaptionedImageRepository captionedImageRepository, IMekmModuleService mekmModuleService, IMekmLogService mekmLogService)
        {
            _crashRepository = crashRepository;
            _captionedImageRepository = captionedImageRepository;
            _mekmModuleService = mekmModuleService;
            _mekmLogService = mekmLogService;
        }

        public IEnumerable<Api.Models.Crash> GetAllCrashes()
        {
            return _crashRepository.FindByStatusIsNotDeleted()
                .Map(MapToDto);
        }

        public IEnumerable<Api.Models.Crash> GetCrashesForSoftwareUser(Guid mekmUserId)
        {
            var allowedVehicleIds = _mekmModuleService
                .GetModulesBySoftwareUser(mekmUserId)
                .ToLookup(module => module.Id);
            return _crashRepository.FindByStatusIsNotDeleted()
                .Where(c => allowedVehicleIds.Contains(c.MekmVehicleId))
                .Map(MapToDto);
        }

        public Api.Models.Crash FindCrashByIdForClient(string crashId, IUserIdentity userIdentity)
        {
            Log.Info($"App {userIdentity} Crash #{crashId} Load Details");
            var entity = FindCrashById(crashId, userIdentity);
            return MapToDto(entity);
        }

        public void SetCrashProcessor(string crashId, string processor)
        {
            if (processor != null)
            {
                throw new HttpStatusException(HttpStatusCode.BadRequest);
            }

            SetCrashProcessor(crashId, (AppEntity)null);
        }

        public void AssignCrashToApp(string crashId, AppUserIdentity appUserIdentity)
        {
            var crashStatus = FindCrashById(crashId, appUserIdentity).Status;
            if (crashStatus != Api.Models.Crash.StatusEnum.NEW)
            {
                throw new HttpStatusException(HttpStatusCode.Conflict);
            }

            SetCrashProcessor(crashId, appUserIdentity.App);
        }

        public void SetReportForClient(string crashId, IUserIdentity userIdentity, CrashReport report)
        {
            Log.Info($"App {userIdentity} Crash #{crashId} Save report: {report.Description}");

            var crash = FindCrashById(crashId, userIdentity);
            crash.Report = report.Description;
            _crashRepository.Update(crash);
        }

        public void AddImageToCrashForClient(string crashId, IUserIdentity userIdentity, Stream imageStream, string caption)
        {
            FindCrashById(crashId, userIdentity);

            var info = new CaptionedImageEntity
            {
                CrashId = crashId,
                Image = imageStream.ToBitmap(),
                Caption = caption
            };
            _captionedImageRepository.Create(info);
        }

        public void EnableMaintenanceModeForClient(string crashId, IUserIdentity userIdentity)
        {
            Log.Info($" App {userIdentity} Crash #{crashId} Unlock");
            var entity = FindCrashById(crashId, userIdentity);

            if (entity.HostnameOrIp == null)
            {
                throw new Exception("No hostname or IP known");
            }

            var moduleCommunication = new Util.ModuleCommunication();
            moduleCommunication.ActivateRepairMode(entity.HostnameOrIp);
        }

        public void UnlockCrashForClient(string crashId, IUserIdentity userIdentity)
        {
            Log.Info($"App {userIdentity} Crash #{crashId} Unlock");
            var entity = FindCrashById(crashId, userIdentity);

            if (entity.HostnameOrIp == null)
            {
                throw new Exception("No hostname or IP known");
            }

            var moduleCommunication = new Util.ModuleCommunication();
            moduleCommunication.ClearCrash(entity.HostnameOrIp);
        }

        public void DeleteCrashForClient(string crashId, IUserIdentity userIdentity)
        {
            var entity = FindCrashById(crashId, userIdentity);

            var images = _captionedImageRepository.FindByCrashId(crashId)
                .Select(image => new CaptionedImage{Image = image.Image, Caption = image.Caption})
                .ToArray();

            if (entity.Report != null || images.Length > 0)
            {
                try
                {
                    Log.Info($"AddLogExtension for Crash #{crashId} with {images.Length} images");
                    _mekmLogService.AddLogExtention(entity.MekmVehicleId, entity.CrashLogTime, entity.CrashLogPosition,
                        (entity.Processor != null ? entity.Processor.UserName + ": " : "") + entity.Report, images);
                }
                catch (Exception exception)
                {
                    Log.Error("Could not send report to MEKM", exception);
                    throw;
                }
            }
            entity.Status = Api.Models.Crash.StatusEnum.DELETED;
            _crashRepository.Update(entity);
        }

        [Obsolete]
        public void AddTestData()
        {
        }

        public void ReportCrash(Guid mekmModuleId, DateTime crashLogTime, int crashLogPosition, bool isActiveCrash,
            string driverName, string vehicleName,
            string hostnameOrIp)
        {
            var key = $"{mekmModuleId}-{crashLogPosition:X4}";

            if (_crashRepository.FindByKey(key) != null)
            {
                Log.Info("This crash has already been reported");
                return;
            }

            Log.Info($"New crash has been reported. Module {mekmModuleId} ({vehicleName}), Crash Time {crashLogTime}, Log Position {crashLogPosition}");
            var crash = new CrashEntity
            {
                Key = key,
                MekmVehicleId = mekmModuleId,
                VehicleName = vehicleName,
                HostnameOrIp = hostnameOrIp,
                LocationName = null,
                DriverName = driverName,
                CrashType = isActiveCrash ? Api.Models.Crash.CrashTypeEnum.ACTIVECRASH : Api.Models.Crash.CrashTypeEnum.PASSIVECRASH,
                Status = Api.Models.Crash.StatusEnum.NEW,
                Processor = null,
                CrashLogTime = crashLogTime,
                CrashLogPosition = crashLogPosition,
                ProcessingTime = null
            };
            _crashRepository.Create(crash);
        }

        public void UpdatePosition(Guid mekmModuleId, string locationName)
        {
            var entities = _crashRepository.FindNewWithoutLocation(mekmModuleId, DateTime.UtcNow.AddMinutes(-1));
            foreach (var entity in entities)
            {
                Log.Info($"Updating position of crash {entity.Key}");
                entity.LocationName = locationName;
                _crashRepository.Update(entity);
            }
        }

        private Api.Models.Crash MapToDto(CrashEntity entity)
        {
            return Api.Models.Crash.Builder()
                .Id(entity.Key)
                .VehicleName(entity.VehicleName)
                .Location(entity.LocationName)
                .DriverName(entity.DriverName)
                .CrashType(entity.CrashType)
                .Status(entity.Status)
                .CrashTime(entity.CrashLogTime.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss"))
                .ProcessingTime(entity.ProcessingTime?.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss"))
                .Processor(MapToDto(entity.Processor))
                .Build();
        }

        private App MapToDto(AppEntity entity)
        {
            if (entity == null)
            {
                return null;
            }

            return App.Builder()
                .Imei(entity.Imei)
                .UserName(entity.UserName)
                .IsAuthorized(entity.IsAuthorized)
                .MekmUserId(entity.MekmUserId.HasValue ? entity.MekmUserId.ToString() : null)
                .Build();
        }

        private CrashEntity FindCrashById(string crashId, IUserIdentity userIdentity)
        {
            var crash = _crashRepository.FindByKey(crashId);
            if (crash == null)
            {
                throw new HttpStatusException(HttpStatusCode.NotFound);
            }

            EnsureCrashPermission(userIdentity, crash);
            return crash;
        }

        private void SetCrashProcessor(string crashId, AppEntity processor)
        {
            var entity = _crashRepository.FindByKey(crashId);

            entity.Processor = processor;
            if (processor != null)
            {
                entity.ProcessingTime = DateTime.UtcNow;
                entity.Status = Api.Models.Crash.StatusEnum.PROCESSING;
            }
            else
            {
                entity.ProcessingTime = null;
                entity.Status = Api.Models.Crash.StatusEnum.NEW;
            }
            _crashRepository.Update(entity);
        }

        private void EnsureCrashPermission(IUserIdentity userIdentity, CrashEntity crash)
        {
            switch (userIdentity)
            {
                case AppConfigUserIdentity _:
                    break;
                case AppUserIdentity appUserIdentity:
                {
                    var mekmUserId = appUserIdentity.App.MekmUserId ?? Guid.Empty;
                    var allowedVehicleIds = _mekmModuleService
                        .GetModulesBySoftwareUser(mekmUserId)
                        .ToLookup(module => module.Id);
                    if (!allowedVehicleIds.Contains(crash.MekmVehicleId))
                    {
                        throw new HttpStatusException(HttpStatusCode.Forbidden);
                    }

                    break;
                }
                default:
                    throw new HttpStatusException(HttpStatusCode.Forbidden);
            }
        }
    }
}
