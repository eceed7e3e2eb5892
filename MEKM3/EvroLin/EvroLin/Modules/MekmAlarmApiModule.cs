/*
 * REST endpoints to read and update a module's operating-hours alarms and time alarms. Each
 * handler first checks for the "Authorized" claim and then hands the work to the injected alarm
 * service. Patch handlers also pass on the caller's user id and an alarm bound from the request.
 * They answer 202 Accepted with no body.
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
    public class MekmAlarmApiModule : NancyModule
    {
        private readonly IMekmAlarmService _mekmAlarmService;

        public MekmAlarmApiModule(IMekmAlarmService mekmAlarmService)
        {
            _mekmAlarmService = mekmAlarmService;

            // Nancy converts the moduleId route value to Guid when it calls the handler.
            Get["/module/{moduleId}/operatinghoursalarm"] = parameters => GetOperatingHoursAlarmsByModuleId(parameters.moduleId);
            // alarmId is passed as a plain string and is not parsed as a Guid.
            Patch["/module/{moduleId}/operatinghoursalarm/{alarmId}"] = parameters => PatchOperatingHoursAlarm(parameters.moduleId, parameters.alarmId);

            Get["/module/{moduleId}/timealarm"] = parameters => GetTimeAlarmsByModuleId(parameters.moduleId);
            Patch["/module/{moduleId}/timealarm/{alarmId}"] = parameters => PatchTimeAlarm(parameters.moduleId, parameters.alarmId);
        }

        private object GetOperatingHoursAlarmsByModuleId(Guid moduleId)
        {
            this.RequiresClaims(new[] { "Authorized" });

            return _mekmAlarmService.GetOperatingHoursAlarmsByModuleId(moduleId);
        }

        private object PatchOperatingHoursAlarm(Guid moduleId, string alarmId)
        {
            this.RequiresClaims(new[] { "Authorized" });

            // The cast runs after the claim check, so the current user must be an AppUserIdentity
            // here.
            var userId = ((AppUserIdentity) Context.CurrentUser).MekmUserId;

            // Bind fills an OperatingHoursAlarm from the request body and parameters.
            var alarm = this.Bind<OperatingHoursAlarm>();

            _mekmAlarmService.PatchOperatingHoursAlarm(userId, moduleId, alarmId, alarm);

            // The reply is always 202 Accepted. Nothing the service returns or does is reported to
            // the caller.
            return HttpStatusCode.Accepted;
        }

        private object GetTimeAlarmsByModuleId(Guid moduleId)
        {
            this.RequiresClaims(new[] { "Authorized" });

            return _mekmAlarmService.GetTimeAlarmsByModuleId(moduleId);
        }

        private object PatchTimeAlarm(Guid moduleId, string alarmId)
        {
            this.RequiresClaims(new[] { "Authorized" });

            var userId = ((AppUserIdentity) Context.CurrentUser).MekmUserId;

            // The same pattern as the operating-hours patch, but the body is bound as a TimeAlarm.
            var alarm = this.Bind<TimeAlarm>();

            _mekmAlarmService.PatchTimeAlarm(userId, moduleId, alarmId, alarm);

            return HttpStatusCode.Accepted;
        }
    }
}
