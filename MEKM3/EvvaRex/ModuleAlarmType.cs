/*
 * Immutable alarm description holding an id, a name and a kind among time, two operating-hours
 * variants or other; the parameterless constructor leaves id and name null and the kind set to
 * time.
 */
using MEKM3;

namespace EvvaRex
{
    public class ModuleAlarmType
    {
        public readonly string id;
        public readonly AlarmTypeEnum alarmType;
        public readonly string name;

        public enum AlarmTypeEnum
        {
            time = 0,
            operatingHoursLogin = 1,
            operatingHoursUsed = 2,
            other = 3
        }

        public ModuleAlarmType()
        {
        }

        public ModuleAlarmType(string id, AlarmTypeEnum alarmType, string name)
        {
            this.id = id;
            this.alarmType = alarmType;
            this.name = name;
        }
    }
}
