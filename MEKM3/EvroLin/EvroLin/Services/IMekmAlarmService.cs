/*
 * Declares reading and patching of two alarm kinds, operating-hours alarms and time alarms, per
 * module Guid. Each read takes only the module Guid; each patch also names the acting user's Guid,
 * a string alarm id and the alarm object to apply.
 */
using EvroLin.EvroLin.Models;
using Nancy.Security;
using System;
using System.Collections.Generic;

namespace EvroLin.EvroLin.Services
{
    public interface IMekmAlarmService
    {
        IEnumerable<OperatingHoursAlarm> GetOperatingHoursAlarmsByModuleId(Guid moduleId);

        void PatchOperatingHoursAlarm(Guid currentMekmUserId
                                    , Guid moduleId
                                    , String alarmId
                                    , OperatingHoursAlarm operatingHoursAlarm);

        IEnumerable<TimeAlarm> GetTimeAlarmsByModuleId(Guid moduleId);

        void PatchTimeAlarm(Guid currentMekmUserId
                          , Guid moduleId
                          , String alarmId
                          , TimeAlarm timeAlarm);
    }
}
