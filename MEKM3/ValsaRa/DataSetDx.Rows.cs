using System;

namespace ValsaRa
{
    /// <summary>The numbered columns of the module state rows by index (0 = column 1).</summary>
    public partial class DataSetDx
    {
        public partial class DxModulesStateUvvRow
        {
            public DateTime GetNextUvvAlarm(int index) { return (DateTime)this["NextUvv" + (index + 1) + "Alarm"]; }
            public byte GetUvvAlarmState(int index) { return (byte)this["Uvv" + (index + 1) + "AlarmState"]; }
        }

        public partial class DxModulesStateBtrRow
        {
            public long GetNextBtrAlarm(int index) { return (long)this["NextBtr" + (index + 1) + "Alarm"]; }
            public byte GetBtrAlarmState(int index) { return (byte)this["Btr" + (index + 1) + "AlarmState"]; }
        }

        /// <summary>The readings stored per user counter slot; null when the slot holds none.</summary>
        public partial class DxModulRtcRow
        {
            public long? GetUserBtr(int index) { object v = this["Btr" + (index + 1)]; return v is DBNull ? (long?)null : (long)v; }
            public long? GetUserEff(int index) { object v = this["Eff" + (index + 1)]; return v is DBNull ? (long?)null : (long)v; }
        }
    }
}
