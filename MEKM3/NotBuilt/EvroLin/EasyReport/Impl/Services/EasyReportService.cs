/*
 * Keeps the list of vehicle crashes and lets client apps act on them. ReportCrash and
 * UpdatePosition create and fill in crash entities from module data. Every client-facing method
 * first loads the crash through FindCrashById, which rejects unknown keys with 404 and checks the
 * caller's access to the vehicle with 403. Data is stored through the two repositories and
 * returned as DTOs by the MapToDto overloads. Deleting a crash first sends its report and images
 * to the LANNEZO log service, while unlock and maintenance talk to the module itself through
 * ModuleCommunication.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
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
using ServiceStack.OrmLite;

namespace EvroLin.EasyReport.Impl.Services
{
    public class EasyReportService : IEasyReportService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ICrashRepository _crashRepository;
        private readonly ICaptionedImageRepository _captionedImageRepository;
        private readonly ILannezoModuleService _lannezoModuleService;
        private readonly ILannezoLogService _lannezoLogService;


        public EasyReportService(ICrashRepository crashRepository, ICaptionedImageRepository captionedImageRepository, ILannezoModuleService lannezoModuleService, ILannezoLogService lannezoLogService)
        {
            _crashRepository = crashRepository;
            _captionedImageRepository = captionedImageRepository;
            _lannezoModuleService = lannezoModuleService;
            _lannezoLogService = lannezoLogService;
        }
        

        public IEnumerable<Crash> GetAllCrashes()
        {
            // Map binds the method group to the CrashEntity overload of MapToDto, so each
            // non-deleted crash becomes one Crash DTO.
            return _crashRepository.FindByStatusIsNotDeleted().Map(MapToDto);
        }

        public IEnumerable<Crash> GetCrashesForSoftwareUser(Guid lannezoUserId)
        {
            // The lookup is keyed by module id and used only as a set, so a crash is allowed when
            // any of the user's modules has its vehicle id, and duplicate ids do no harm.
            var allowedVehicleIds = _lannezoModuleService.GetModulesBySoftwareUser(lannezoUserId).ToLookup(module => module.Id);
            // All non-deleted crashes are loaded and filtered in memory.
            return _crashRepository.FindByStatusIsNotDeleted().Where(c => allowedVehicleIds.Contains(c.LannezoVehicleId)).Map(MapToDto);
        }

        public Crash FindCrashByIdForClient(string crashId, IUserIdentity userIdentity)
        {
            Log.Info($"App {userIdentity} Crash #{crashId} Load Details");

            // The lookup throws 404 or 403 before anything is mapped.
            var crash = FindCrashById(crashId, userIdentity);

            return MapToDto(crash);
        }

        public void SetCrashProcessor(string crashId, string processor)
        {
            // This public overload accepts only a null processor and answers 400 to anything else,
            // so it can only release a crash back to New.
            if (processor != null)
                throw new HttpStatusException(HttpStatusCode.BadRequest);

            SetCrashProcessor(crashId, (AppEntity)null);
        }

        public void AssignCrashToApp(string crashId, AppUserIdentity appUserIdentity)
        {
            var crashEntity = FindCrashById(crashId, appUserIdentity);
            // Only a crash that is still New can be taken by an app, so a crash already InProgress
            // gives 409 Conflict.
            if (crashEntity.Status != Crash.StatusEnum.New)
            {
                throw new HttpStatusException(HttpStatusCode.Conflict);
            }

            // The private overload reloads the crash by key, stores the app as processor, sets the
            // processing time to now in UTC and sets the status to InProgress.
            SetCrashProcessor(crashId, appUserIdentity.App);
        }

        public void SetReportForClient(string crashId, IUserIdentity userIdentity, CrashReport report)
        {
            Log.Info($"App {userIdentity} Crash #{crashId} Save report: {report.Description}");

            var crash = FindCrashById(crashId, userIdentity);
            // Only the description of the report is stored, and it overwrites any earlier report.
            crash.Report = report.Description;
            _crashRepository.Update(crash);
        }

        public void AddImageToCrashForClient(string crashId, IUserIdentity userIdentity, Stream imageStream, string caption)
        {
            // This call runs only for its 404 and 403 checks, and its result is not used.
            FindCrashById(crashId, userIdentity);

            // The stream is turned into a bitmap here and stored under the crash key, so
            // FindByCrashId can return it later for DeleteCrashForClient.
            var captionedImage = new CaptionedImageEntity
            {
                CrashId = crashId,
                Image = imageStream.ToBitmap(),
                Caption = caption
            };

            _captionedImageRepository.Create(captionedImage);
        }

        public void EnableMaintenanceModeForClient(string crashId, IUserIdentity userIdentity)
        {
            Log.Info($" App {userIdentity} Crash #{crashId} Unlock");

            var crash = FindCrashById(crashId, userIdentity);

            // A crash reported without a hostname or IP cannot be reached, so this fails before
            // any connection is tried.
            if (crash.HostnameOrIp == null)
                throw new Exception("No hostname or IP known");

            // A new ModuleCommunication opens its own TCP connection to the module on each call.
            var communication = new ModuleCommunication();
            communication.ActivateRepairMode(crash.HostnameOrIp);
        }

        public void UnlockCrashForClient(string crashId, IUserIdentity userIdentity)
        {
            Log.Info($"App {userIdentity} Crash #{crashId} Unlock");

            var crash = FindCrashById(crashId, userIdentity);

            if (crash.HostnameOrIp == null)
                throw new Exception("No hostname or IP known");

            var communication = new ModuleCommunication();
            communication.ClearCrash(crash.HostnameOrIp);
        }

        /// <summary>
        /// Mark crash as deleted.
        /// </summary>
        /// <param name="crashId">Crash ID</param>
        /// <param name="userIdentity"></param>
        public void DeleteCrashForClient(string crashId, IUserIdentity userIdentity)
        {
            var crash = FindCrashById(crashId, userIdentity);
            // The images are loaded first because their count decides whether anything is sent to
            // LANNEZO.
            var images = _captionedImageRepository.FindByCrashId(crashId).Select(entity => new EvroLin.Models.CaptionedImage { Image = entity.Image, Caption = entity.Caption }).ToArray();

            // A crash with no report and no images is marked deleted without contacting LANNEZO.
            if (crash.Report != null || images.Length != 0)
            {
                try
                {
                    Log.Info($"AddLogExtension for Crash #{crashId} with {images.Length} images");
                    // The text sent is the report, prefixed with the processor's name when there
                    // is one; for user name "tech1" and report "dent" it is "tech1: dent". With a
                    // processor but no report it is "tech1: ".
                    _lannezoLogService.AddLogExtention(crash.LannezoVehicleId, crash.CrashLogTime, crash.CrashLogPosition, 
                        (crash.Processor != null ? crash.Processor.UserName + ": " : "") + crash.Report, images);
                }
                catch (Exception e)
                {
                    Log.Error("Could not send report to LANNEZO", e);
                    // Rethrowing skips the status change below, so a failed send leaves the crash
                    // not deleted and the delete can be tried again.
                    throw;
                }
            }
            
            // This is a soft delete: the record stays but FindByStatusIsNotDeleted no longer
            // returns it.
            crash.Status = Crash.StatusEnum.Deleted;

            _crashRepository.Update(crash);
        }

        [Obsolete]
        public void AddTestData()
        {
        }

        public void ReportCrash(Guid lannezoModuleId, DateTime crashLogTime, int crashLogPosition, 
            bool isActiveCrash, string driverName, string vehicleName, string hostnameOrIp)
        {
            // The key joins the module id with the log position as uppercase hex padded to at
            // least four digits, e.g. position 255 gives "<guid>-00FF" and 70000 gives
            // "<guid>-11170".
            string key = string.Format("{0}-{1:X4}", lannezoModuleId, crashLogPosition);
            // A crash already reported under the same key is skipped quietly.
            if (_crashRepository.FindByKey(key) != null)
            {
                Log.Info("This crash has already been reported");
                return;
            }

            Log.Info($"New crash has been reported. Module {lannezoModuleId} ({vehicleName}), Crash Time {crashLogTime}, Log Position {crashLogPosition}");

            // An active crash becomes StandardCrash and any other becomes LongCrash. A new crash
            // starts as New, with no processor, location or processing time, until UpdatePosition
            // or an assignment fills these in.
            var crash = new CrashEntity
            {
                Key = key,
                LannezoVehicleId = lannezoModuleId,
                VehicleName = vehicleName,
                HostnameOrIp = hostnameOrIp,
                LocationName = null,
                DriverName = driverName,
                CrashType = isActiveCrash ? Crash.CrashTypeEnum.StandardCrash : Crash.CrashTypeEnum.LongCrash,
                Status = Crash.StatusEnum.New,
                Processor = null,
                CrashLogTime = crashLogTime,
                CrashLogPosition = crashLogPosition,
                ProcessingTime = null,
            };

             _crashRepository.Create(crash);
        }

        public void UpdatePosition(Guid lannezoModuleId, string locationName)
        {
            // Only crashes created in the last minute before this call get the location, so an
            // older crash without a location keeps it empty.
            foreach (var crash in _crashRepository.FindNewWithoutLocation(lannezoModuleId, DateTime.UtcNow.AddMinutes(-1)))
            {
                Log.Info($"Updating position of crash {crash.Key}");
                crash.LocationName = locationName;
                _crashRepository.Update(crash);
            }
        }

        private Crash MapToDto(CrashEntity entity)
        {
            // Times are converted to server local time and formatted without an offset. A null
            // ProcessingTime stays null through the ?. chain.
            return Crash.Builder()
                .Id(entity.Key)
                .VehicleName(entity.VehicleName)
                .Location(entity.LocationName)
                .DriverName(entity.DriverName)
                .CrashType(entity.CrashType)
                .Status(entity.Status)
                .Processor(MapToDto(entity.Processor))
                .CrashTime(entity.CrashLogTime.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss"))
                .ProcessingTime(entity.ProcessingTime?.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss"))
                .Build();
        }

        /// <summary>
        /// A crash with no processor maps to a null App.
        /// </summary>
        private App MapToDto(AppEntity entity)
        {
            if (entity == null)
                return null;

            // A LannezoUserId without a value is sent as null, not as an empty string.
            return App.Builder()
                .Imei(entity.Imei)
                .UserName(entity.UserName)
                .IsAuthorized(entity.IsAuthorized)
                .LannezoUserId(entity.LannezoUserId.HasValue ? entity.LannezoUserId.ToString() : null)
                .Build();
        }

        /// <summary>
        /// The 404 check runs before the permission check, so a missing crash never reaches
        /// EnsureCrashPermission.
        /// </summary>
        private CrashEntity FindCrashById(string crashId, IUserIdentity userIdentity)
        {
            var crash = _crashRepository.FindByKey(crashId);

            if (crash == null)
                throw new HttpStatusException(HttpStatusCode.NotFound);

            EnsureCrashPermission(userIdentity, crash);

            return crash;
        }
        
        /// <summary>
        /// A non-null processor moves the crash to InProgress with the current UTC time. Null
        /// clears the processor and the time and sets the crash back to New.
        /// </summary>
        private void SetCrashProcessor(string crashId, AppEntity processor)
        {
            var crash = _crashRepository.FindByKey(crashId);
            crash.Processor = processor;

            if (processor != null)
            {
                crash.ProcessingTime = DateTime.UtcNow;
                crash.Status = Crash.StatusEnum.InProgress;
            }
            else
            {
                crash.ProcessingTime = null;
                crash.Status = Crash.StatusEnum.New;
            }
            _crashRepository.Update(crash);
        }

        private void EnsureCrashPermission(IUserIdentity userIdentity, CrashEntity crash)
        {
            // A config identity may access every crash.
            if (userIdentity is AppConfigUserIdentity)
            {
                return;
            }
            if (userIdentity is AppUserIdentity)
            {
                // An app without a LANNEZO user id asks with Guid.Empty.
                var lannezoUserId = ((AppUserIdentity)userIdentity).App.LannezoUserId.GetValueOrDefault();
                var allowedVehicleIds = _lannezoModuleService.GetModulesBySoftwareUser(lannezoUserId).ToLookup(module => module.Id);
                if (!allowedVehicleIds.Contains(crash.LannezoVehicleId))
                {
                    throw new HttpStatusException(HttpStatusCode.Forbidden);
                }
                return;
            }
            // Any other identity type is refused.
            throw new HttpStatusException(HttpStatusCode.Forbidden);
        }
    }


    
}
