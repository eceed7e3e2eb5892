using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// What the events timer records (first payload byte).
    /// </summary>
    [Flags]
    public enum EventsTimerMode : byte
    {
        RecordUsageOn = 0x01,
        RecordUsageOff = 0x02,
        RecordEvent1On = 0x04,
        RecordEvent1Off = 0x08,
        RecordEvent2On = 0x10,
        RecordEvent2Off = 0x20,
        Future3 = 0x40,
        Future4 = 0x80,
        AndEvents = RecordUsageOn | RecordUsageOff | RecordEvent1On | RecordEvent1Off | RecordEvent2On | RecordEvent2Off
    }
}
