/*
 * Turns UserAlarm objects into dictionaries for Nancy's JavaScriptSerializer, while
 * deserialization is left unsupported and yields null.
 */
using Nancy.Json;
using System;
using System.Collections.Generic;

namespace EvvaRex {
    public class UserAlarmSerializer : JavaScriptConverter {
        public override IEnumerable<Type> SupportedTypes {
            get { yield return typeof(UserAlarm); }
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer) {
            // Both branches give null, so a UserAlarm is never read back from JSON.
            return type == typeof(UserAlarm) ? null : null;
        }
        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer) {
            try {
                if (obj is UserAlarm alarm) {
                    Dictionary<string, object> result = new Dictionary<string, object>(); ;
                    result["id"] = alarm.id;
                    result["name"] = alarm.name;
                    result["alarmProfile"] = alarm.alarmProfile;
                    result["alarmState"] = alarm.alarmState;
                    result["enabled"] = alarm.enabled;
                    // Warning and overdue times are written only when set, while the other keys
                    // are always present, possibly with null values.
                    if (alarm.timeWarningThreshold.HasValue)
                        result["timeWarningThreshold"] = alarm.timeWarningThreshold;
                    result["timeAlarmThreshold"] = alarm.timeAlarmThreshold;
                    if (alarm.timeOverdueThreshold.HasValue)
                        result["timeOverdueThreshold"] = alarm.timeOverdueThreshold;
                    return result;
                }
            }
            catch (Exception e) {
                // The exception is printed to the console and then rethrown unchanged to the
                // caller.
                Console.WriteLine(e.ToString());
                throw;
            }

            // Reached only when the object is not a UserAlarm.
            return null;
        }
    }
}
