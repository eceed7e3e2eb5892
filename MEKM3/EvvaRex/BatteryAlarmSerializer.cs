/*
 * Serializes a BatteryAlarm into a dictionary for Nancy's JavaScriptSerializer. Deserialization
 * always returns null.
 */
using Nancy.Json;
using System;
using System.Collections.Generic;

namespace EvvaRex
{
  public class BatteryAlarmSerializer : JavaScriptConverter
  {
    public override IEnumerable<Type> SupportedTypes
    {
      get
      {
        yield return typeof(BatteryAlarm);
      }
    }

    public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
    {
      if (type == typeof(BatteryAlarm))
      {
        return null;
      }

      return null;
    }

    public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
    {
      try
      {
        BatteryAlarm c = obj as BatteryAlarm;
        if (c != null)
        {
          var result = new Dictionary<string, object>();
          result["id"] = c.id;
          result["name"] = c.name;
          result["alarmProfile"] = c.alarmProfile;
          result["alarmState"] = c.alarmState;
          result["enabled"] = c.enabled;
          // Warning and overdue times are left out of the output when they are unset.
          // timeAlarmThreshold is always written, even as null.
          if (c.timeWarningThreshold.HasValue)
            result["timeWarningThreshold"] = c.timeWarningThreshold;
          result["timeAlarmThreshold"] = c.timeAlarmThreshold;
          if (c.timeOverdueThreshold.HasValue)
            result["timeOverdueThreshold"] = c.timeOverdueThreshold;
          return result;
        }
      }
      catch (Exception ex)
      {
        // Logs the exception to the console and rethrows it unchanged.
        Console.WriteLine(ex.ToString());
        throw;
      }
      // Reached for any object that is not a BatteryAlarm.
      return null;
    }
  }
}
