using System;

namespace ValsaRa
{
    /// <summary>The numbered columns of the alarm rows by index (0 = column 1).</summary>
    public partial class DataSetDbAlarm
    {
        public partial class DxModulesStateBtrRow
        {
            public long GetNextBtrAlarm(int index) { return (long)this["NextBtr" + (index + 1) + "Alarm"]; }
            public byte GetBtrAlarmState(int index) { return (byte)this["Btr" + (index + 1) + "AlarmState"]; }
        }

        public partial class DxModulesStateUvvRow
        {
            public DateTime GetNextUvvAlarm(int index) { return (DateTime)this["NextUvv" + (index + 1) + "Alarm"]; }
            public byte GetUvvAlarmState(int index) { return (byte)this["Uvv" + (index + 1) + "AlarmState"]; }
        }

        public partial class UvvViewRow
        {
            public Guid GetAlarmProfileUvv(int index)
            {
                object o = this["AlarmProfileUvv" + (index + 1)];
                return o is Guid ? (Guid)o : Guid.Empty;
            }

            public DateTime GetNextUvvAlarm(int index) { return (DateTime)this["NextUvv" + (index + 1) + "Alarm"]; }
            public byte GetUvvAlarmState(int index) { return (byte)this["Uvv" + (index + 1) + "AlarmState"]; }
        }

        public partial class UserExpirationViewRow
        {
            public DateTime GetExpirationDate(int index) { return (DateTime)this["ExpirationDate" + (index + 1)]; }

            public Guid GetAlarmProfileExpiration(int index)
            {
                object o = this["AlarmProfileExpiration" + (index + 1)];
                return o is Guid ? (Guid)o : Guid.Empty;
            }

            public byte GetExpirationParam2(int index) { return (byte)this["ExpirationParam2_" + (index + 1)]; }
            public byte? GetExpirationAlarmState(int index) { object o = this["Expiration" + (index + 1) + "AlarmState"]; return o is byte ? (byte?)o : null; }

            /// <summary>The name of the user (stored encrypted with key1).</summary>
            public string XName
            {
                get
                {
                    byte[] key = Iskey1Null() ? null : key1;
                    return (MekmRowCrypt.Decrypt(key, Lastname) + " " + MekmRowCrypt.Decrypt(key, Firstname)).Trim();
                }
            }
        }

        public partial class UserClassExpirationViewRow
        {
            /// <summary>The name of the user (stored encrypted with key1).</summary>
            public string XName
            {
                get
                {
                    byte[] key = Iskey1Null() ? null : key1;
                    return (MekmRowCrypt.Decrypt(key, Lastname) + " " + MekmRowCrypt.Decrypt(key, Firstname)).Trim();
                }
            }
        }
    }
}
