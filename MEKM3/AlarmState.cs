using System;

namespace MEKM3
{
    /// <summary>
    /// Alarm state bits of a log entry (column AlarmState) and of the module's alarm state bytes:
    /// the same bits the module reports for its operating-hours, effective-hours and UVV alarms
    /// (1 warning, 2 alarm due, 4 overdue), plus the out-of-service (garage) bit. Several bits may
    /// be set; the log shows the highest one.
    /// </summary>
    [Flags]
    public enum AlarmState : byte
    {
        None = 0x00,
        Warning = 0x01,
        Alarm = 0x02,
        Overdue = 0x04,
        OOService = 0x08,
    }
}
