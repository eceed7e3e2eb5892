using System;

namespace SolreVik
{
    /// <summary>The numbered alarm columns of the module state rows by index (0 = column 1); the states are alarm levels.</summary>
    public partial class DataSetEvroLin
    {
        public partial class DxModulesStateBtrRow
        {
            public Guid GetAlarmProfileBtr(int index)
            {
                object o = this["AlarmProfileBtr" + (index + 1)];
                return o is Guid ? (Guid)o : Guid.Empty;
            }

            public long GetNextBtrAlarm(int index) { return (long)this["NextBtr" + (index + 1) + "Alarm"]; }
            public ValsaRa.DbAlarmLevel GetBtrAlarmState(int index) { return (ValsaRa.DbAlarmLevel)(byte)this["Btr" + (index + 1) + "AlarmState"]; }
        }

        public partial class DxModulesStateUvvRow
        {
            public Guid GetAlarmProfileUvv(int index)
            {
                object o = this["AlarmProfileUvv" + (index + 1)];
                return o is Guid ? (Guid)o : Guid.Empty;
            }

            public DateTime GetNextUvvAlarm(int index) { return (DateTime)this["NextUvv" + (index + 1) + "Alarm"]; }
            public ValsaRa.DbAlarmLevel GetUvvAlarmState(int index) { return (ValsaRa.DbAlarmLevel)(byte)this["Uvv" + (index + 1) + "AlarmState"]; }
        }
    }
}
