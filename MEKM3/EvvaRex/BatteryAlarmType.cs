/*
 * Base type that holds an alarm's id and name; both can be set only through the constructor.
 */
using Nancy.Json;

namespace EvvaRex
{
  public class BatteryAlarmType
  {
    public readonly string id;
    public readonly string name;

    public BatteryAlarmType() { }

    public BatteryAlarmType(string id, string name)
    {
      this.id = id;
      this.name = name;
    }
  }
}
