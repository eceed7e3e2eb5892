/*
 * Maps HTTP routes for reading and patching two kinds of module alarm onto the alarm service.
 * Every handler first checks for the Authorized claim. The patch handlers then read the caller's
 * user id from the current identity and bind the request body to an alarm model. They pass both,
 * with the route ids, to the service and answer 202.
 */
using System;
using EvroLin.Common.Security;
using EvroLin.EvroLin.Models;
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class LannezoAlarmApiModule : NancyModule
    {
        private readonly ILannezoAlarmService _lannezoAlarmService;

        public LannezoAlarmApiModule(ILannezoAlarmService lannezoAlarmService)
        {
            _lannezoAlarmService = lannezoAlarmService;
            // Route values arrive as dynamic. moduleId is converted to a Guid when it is passed to
            // the handler, while alarmId stays a string.
            Get["/module/{moduleId}/operatinghoursalarm"] = parameters => GetOperatingHoursAlarmsByModuleId(
                parameters.moduleId);
            Patch["/module/{moduleId}/operatinghoursalarm/{alarmId}"] = parameters => PatchOperatingHoursAlarm(
                parameters.moduleId,
                parameters.alarmId);
            Get["/module/{moduleId}/timealarm"] = parameters => GetTimeAlarmsByModuleId(parameters.moduleId);
            Patch["/module/{moduleId}/timealarm/{alarmId}"] = parameters => PatchTimeAlarm(
                parameters.moduleId,
                parameters.alarmId);
        }

        private object GetOperatingHoursAlarmsByModuleId(Guid moduleId)
        {
            // The claim check runs inside the handler, so a caller without the Authorized claim is
            // stopped before the service is reached.
            this.RequiresClaims("Authorized");
            return _lannezoAlarmService.GetOperatingHoursAlarmsByModuleId(moduleId);
        }

        private object PatchOperatingHoursAlarm(Guid moduleId, string alarmId)
        {
            this.RequiresClaims("Authorized");
            // Once the claim check has passed, a user is present. The cast reads the id that the
            // service records against this change.
            var softwareUserId = ((AppUserIdentity)(object)Context.CurrentUser).LannezoUserId;
            var operatingHoursAlarm = this.Bind<OperatingHoursAlarm>();
            _lannezoAlarmService.PatchOperatingHoursAlarm(softwareUserId, moduleId, alarmId, operatingHoursAlarm);
            // Returns 202 with no body as soon as the service call returns. The patched alarm is
            // not sent back.
            return HttpStatusCode.Accepted;
        }

        private object GetTimeAlarmsByModuleId(Guid moduleId)
        {
            this.RequiresClaims("Authorized");
            return _lannezoAlarmService.GetTimeAlarmsByModuleId(moduleId);
        }

        private object PatchTimeAlarm(Guid moduleId, string alarmId)
        {
            this.RequiresClaims("Authorized");
            // Same flow as the operating-hours patch, but the body is bound to a time alarm.
            var softwareUserId = ((AppUserIdentity)(object)Context.CurrentUser).LannezoUserId;
            var timeAlarm = this.Bind<TimeAlarm>();
            _lannezoAlarmService.PatchTimeAlarm(softwareUserId, moduleId, alarmId, timeAlarm);
            return HttpStatusCode.Accepted;
        }
    }
}
