/*
 * Declares crash-report operations: listing crashes overall or per software user, and per-crash
 * actions that take a crash id string. Methods ending in ForClient also receive the caller's
 * IUserIdentity, while ReportCrash and UpdatePosition address a module Guid instead of a crash id.
 */
using EvroLin.Common.Security;
using EvroLin.EasyReport.Api.Models;
using Nancy.Security;
using System;
using System.Collections.Generic;
using System.IO;

namespace EvroLin.EasyReport.Api.Services
{
    public interface IEasyReportService
    {
        IEnumerable<Crash> GetAllCrashes();

        IEnumerable<Crash> GetCrashesForSoftwareUser(Guid mekmUserId);

        Crash FindCrashByIdForClient(String crashId, IUserIdentity userIdentity);

        void SetCrashProcessor(String crashId
                              , String processor);

        /// <summary>
        /// AssignCrashToApp takes an AppUserIdentity rather than the IUserIdentity used by the
        /// ForClient methods.
        /// </summary>
        void AssignCrashToApp(String crashId,
                              AppUserIdentity appUserIdentity);

        void SetReportForClient(String crashId
                              , IUserIdentity userIdentity
                              , CrashReport report);

        /// <summary>
        /// The picture arrives as a Stream paired with a caption string.
        /// </summary>
        void AddImageToCrashForClient(String crashId
                                    , IUserIdentity contextCurrentUser
                                    , Stream picture
                                    , String caption);

        void EnableMaintenanceModeForClient(String crashId
                                          , IUserIdentity contextCurrentUser);

        void UnlockCrashForClient(String crashId, IUserIdentity contextCurrentUser);

        void DeleteCrashForClient(string crashId, IUserIdentity userIdentity);

        void AddTestData();

        /// <summary>
        /// ReportCrash carries the crash log time and position, whether the crash is active, and
        /// the driver, vehicle and host names as plain strings.
        /// </summary>
        void ReportCrash(Guid mekmModuleId
                        , DateTime crashLogTime
                        , int crashLogPosition
                        , bool isActiveCrash
                        , String driverName
                        , String vehicleName
                        , String hostnameOrIp);

        void UpdatePosition(Guid mekmModuleId, string locationName);
    }
}
