/*
 * Turns a ModuleAlarm into a key-value dictionary for Nancy's JavaScriptSerializer, which uses
 * this converter for the types listed in SupportedTypes once it is registered. Reading back is not
 * supported: Deserialize returns null for every input.
 */
using System;
using System.Collections.Generic;
using ValsaRa;
using Nancy.Json;

namespace EvvaRex
{
	public class ModuleAlarmSerializer : JavaScriptConverter
	{
		public override IEnumerable<Type> SupportedTypes
		{
			get
			{
				yield return typeof(ModuleAlarm);
			}
		}

		public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
		{
			// The type check has an empty body, so even a ModuleAlarm request falls through to
			// null.
			if (type == typeof(ModuleAlarm))
			{
			}
			return null;
		}

		/// <summary>
		/// Writes only the threshold fields that fit the alarm type, and leaves out warning and
		/// overdue when unset. Other types get no enabled or threshold keys.
		/// </summary>
		public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
		{
			try
			{
				ModuleAlarm moduleAlarm = obj as ModuleAlarm;
				// Any obj that is not a ModuleAlarm skips this block and gets null at the end, not
				// an exception.
				if (moduleAlarm != null)
				{
					Dictionary<string, object> dictionary = new Dictionary<string, object>
					{
						["id"] = moduleAlarm.id,
						["alarmType"] = moduleAlarm.alarmType,
						["name"] = moduleAlarm.name,
						["alarmProfile"] = moduleAlarm.alarmProfile,
						["alarmState"] = moduleAlarm.alarmState
					};
					switch (moduleAlarm.alarmType)
					{
					case ModuleAlarmType.AlarmTypeEnum.time:
						dictionary["enabled"] = moduleAlarm.enabled;
						if (moduleAlarm.timeWarningThreshold.HasValue)
						{
							dictionary["timeWarningThreshold"] = moduleAlarm.timeWarningThreshold;
						}
						// Unlike warning and overdue, this key is written even when null, as for a
						// disabled time alarm, so every time alarm carries it.
						dictionary["timeAlarmThreshold"] = moduleAlarm.timeAlarmThreshold;
						if (moduleAlarm.timeOverdueThreshold.HasValue)
						{
							dictionary["timeOverdueThreshold"] = moduleAlarm.timeOverdueThreshold;
						}
						break;
					// Both operating-hours types share the btr fields.
					case ModuleAlarmType.AlarmTypeEnum.operatingHoursLogin:
					case ModuleAlarmType.AlarmTypeEnum.operatingHoursUsed:
						dictionary["enabled"] = moduleAlarm.enabled;
						if (moduleAlarm.btrWarningThreshold.HasValue)
						{
							dictionary["btrWarningThreshold"] = moduleAlarm.btrWarningThreshold;
						}
						// This key is likewise written even when null, as happens when the alarm
						// is disabled.
						dictionary["btrAlarmThreshold"] = moduleAlarm.btrAlarmThreshold;
						if (moduleAlarm.btrOverdueThreshold.HasValue)
						{
							dictionary["btrOverdueThreshold"] = moduleAlarm.btrOverdueThreshold;
						}
						break;
					}
					return dictionary;
				}
			}
			catch (Exception e)
			{
				// The exception is logged to the console and rethrown unchanged.
				Console.WriteLine(e.ToString());
				throw;
			}
			return null;
		}
	}
}
