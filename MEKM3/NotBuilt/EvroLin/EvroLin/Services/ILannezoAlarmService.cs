/*
 * Contract for reading and updating a module's operating-hours and time alarms; the patch methods
 * also take the acting user's id and pick the alarm by its string id.
 */
using System;
using System.Collections.Generic;
using EvroLin.EvroLin.Models;

namespace EvroLin.EvroLin.Services
{
	public interface ILannezoAlarmService
	{
		IEnumerable<OperatingHoursAlarm> GetOperatingHoursAlarmsByModuleId(Guid moduleId);

		void PatchOperatingHoursAlarm(Guid currentLannezoUserId, Guid moduleId, string alarmId, OperatingHoursAlarm operatingHoursAlarm);

		IEnumerable<TimeAlarm> GetTimeAlarmsByModuleId(Guid moduleId);

		void PatchTimeAlarm(Guid currentLannezoUserId, Guid moduleId, string alarmId, TimeAlarm timeAlarm);
	}
}
