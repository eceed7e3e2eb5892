/*
 * Defines JSON payload types, each nested in one container class, that turn their public
 * properties into UTF-8 JSON bytes with System.Text.Json default options. Each concrete type
 * derives from the abstract JsonFile base, exposes a fixed lowercase Name and implements
 * ToJsonByteArray by serializing itself. A caller can therefore hold any payload as a JsonFile and
 * get both its name and its bytes without knowing the concrete type. The types share no state and
 * need no call order; they are settable property bags, with nested entry classes for collections.
 * Only Config and Transponder add a string form, and State adds one computed flag that is not
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SolreVik
{
    /// <summary>
    /// Serves only as a container with no members of its own, so the payloads are referred to as
    /// FileProtocolJson.Ident, FileProtocolJson.State and so on.
    /// </summary>
    public class FileProtocolJson
    {
        /// <summary>
        /// Pairs a Name string with the bytes to send or store. Because Name is a public readable
        /// property, the default serializer also writes it into each payload's JSON alongside the
        /// data properties.
        /// </summary>
        public abstract class JsonFile
        {
            public abstract string Name { get; }

            /// <summary>
            /// Implementations here pass this to SerializeToUtf8Bytes, where its static type is the
            /// concrete class, so the derived properties are written and not just those of
            /// JsonFile.
            /// </summary>
            public abstract byte[] ToJsonByteArray();
        }

        /// <summary>
        /// Unlike the other payloads it has no DefaultName constant, so its name string exists only
        /// inside the Name getter.
        /// </summary>
        public class Intern : JsonFile
        {
            public override string Name { get { return "intern"; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// One element of UserRuntime; its three counters are written as JSON numbers under
            /// their own property names, with no conversion applied here.
            /// </summary>
            public class Runtime
            {
                public long Login { get; set; }
                public long Used { get; set; }
                public long Load { get; set; }
            }

            /// <summary>
            /// Stays null unless assigned, and a null array is written as JSON null rather than as
            /// an empty array.
            /// </summary>
            public Runtime[] UserRuntime { get; set; }
        }

        public class Ident : JsonFile
        {
            /// <summary>
            /// The constant mirrors Name so code can compare or look up the name without an
            /// instance; constants are not serialized.
            /// </summary>
            public const string DefaultName = "ident";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            public int SerialNumber { get; set; }
            /// <summary>
            /// Guid values are written as their standard hyphenated string form.
            /// </summary>
            public Guid ManagerId { get; set; }
            public byte Type { get; set; }
            public byte Version { get; set; }
            public int SubVersion { get; set; }
            public string CustomIdent { get; set; }
            public int HasCrash { get; set; }
            public int HasGPS { get; set; }
            public int HasDepartureControl { get; set; }
            public string IPv4Address { get; set; }
            public string IPv6Address { get; set; }
            /// <summary>
            /// Nullable fields such as this one and the signal strengths write JSON null when
            /// unset, keeping unreported values apart from false or zero.
            /// </summary>
            public bool? DHCP { get; set; }
            public string IpHostname { get; set; }
            public string IpMacAddress { get; set; }
            public int? IpSignalStrength { get; set; }
            public string BtAddress { get; set; }
            public string BtName { get; set; }
            public int? BtSignalStrength { get; set; }
            public bool IsLogin { get; set; }
            public bool IsPresent { get; set; }
            public int? LastInternalTimeSync { get; set; }
            public int? LastLogId { get; set; }
            /// <summary>
            /// DateTime values are written in ISO 8601 form; a Utc Kind adds a trailing Z, while
            /// Unspecified gives no offset.
            /// </summary>
            public DateTime ModuleTime { get; set; }
            public DateTime PcTime { get; set; }

        }

        public class Init : JsonFile
        {
            public const string DefaultName = "init";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// All four properties, including the Password text, appear unchanged in the serialized
            /// JSON.
            /// </summary>
            public int UpdateNr { get; set; }
            public DateTime UpdateDate { get; set; }
            public Guid ManagerId { get; set; }
            public string Password { get; set; }
        }

        public class State : JsonFile
        {
            public const string DefaultName = "state";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// Computed on each read from the two power dates and kept out of the JSON by the
            /// attribute. A null LastPowerOffDate counts as DateTime.MinValue, so any later
            /// PowerOnDate yields true. For example, on at 08:00 and off at 09:00 gives false, and
            /// a new on at 10:00 gives true. Equal dates give false because the comparison is
            /// strict.
            /// </summary>
            [JsonIgnore]
            public bool IsPowerOn { get { return PowerOnDate > (LastPowerOffDate ?? DateTime.MinValue); } }

            public DateTime ModuleTime { get; set; }
            public DateTime? LastUpdateDate { get; set; }

            public bool IsActiveModule { get; set; }
            public string Position { get; set; }
            public string AccessPoint { get; set; }

            public long RuntimeLogin { get; set; }
            public long RuntimeUsed { get; set; }
            public long RuntimeLoad { get; set; }

            public DateTime? LastConnectDate { get; set; }
            public DateTime? LastConfigDate { get; set; }
            public DateTime? LastLogDate { get; set; }

            public int LastLogId { get; set; }
            public int LastCrashId { get; set; }
            public int LastCheckId { get; set; }
            public int LastUsedId { get; set; }

            public DateTime PowerOnDate { get; set; }
            public DateTime? LastPowerOffDate { get; set; }

            public string LastLoginTransponder { get; set; }
            public DateTime? LastLoginDate { get; set; }
            public DateTime? LastLogoutDate { get; set; }
            public bool IsLogin { get; set; }
            public bool IsPresent { get; set; }
            public bool IsUsed { get; set; }

            public DateTime? LastCrashDate { get; set; }
            public string LastCrashTransponder { get; set; }
            public string LastCrashPosition { get; set; }
            public int? LastCrashSpeed { get; set; }
            public DateTime? LastCrashResetDate { get; set; }
            public string LastCrashResetTransponder { get; set; }
            public bool IsCrash { get; set; }
            public bool IsFlash { get; set; }

            public DateTime? LastGarageDate { get; set; }
            public string LastGarageTransponder { get; set; }
            public DateTime? LastGarageOffDate { get; set; }
            public string LastGarageOffTransponder { get; set; }
            public bool IsGarage { get; set; }

            public bool UseLoadSensor { get; set; }
            public bool IsLoadSensorDefect { get; set; }
            public bool IsLoad { get; set; }
            public byte? LoadSensorBattery { get; set; }

            public bool UseBatteryELS { get; set; }
            public bool UseBatteryAuthorization { get; set; }
            public bool IsBatteryDefect { get; set; }
            public bool IsBatteryAuthorized { get; set; }
            public string BatteryMac { get; set; }

            public byte UvvAlarmState { get; set; }
            public byte RuntimeLoginAlarmState { get; set; }
            public byte RuntimeUsedAlarmState { get; set; }
            public byte RuntimeLoadAlarmState { get; set; }
        }

        public class SetTime : JsonFile
        {
            public const string DefaultName = "settime";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// A single long carried as-is; nothing in this class checks its range or applies it.
            /// </summary>
            public long Offset { get; set; }
        }

        public class SetRuntime : JsonFile
        {
            public const string DefaultName = "setruntime";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// Only a flag carried with the three runtime values; nothing in this class interprets
            /// it.
            /// </summary>
            public bool Relative { get; set; }
            public long RuntimeLogin { get; set; }
            public long RuntimeUsed { get; set; }
            public long RuntimeLoad { get; set; }
        }

        public class ClearCrash : JsonFile
        {
            public const string DefaultName = "clearcrash";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            public string Causer { get; set; }
        }

        public class SetGarage : JsonFile
        {
            public const string DefaultName = "setgarage";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// Inside SetGarage the name State resolves to this bool property, so the State payload
            /// class must be qualified if used here.
            /// </summary>
            public bool State { get; set; }
            public string Causer { get; set; }
        }

        public class Config : JsonFile
        {
            public const string DefaultName = "config";
            public override string Name { get { return DefaultName; } }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// Builds a string that ignores UpdateDate. The date is swapped to DateTime.MinValue
            /// for the serialization and put back afterwards, leaving the instance as it was. Two
            /// configs equal in every other property therefore yield identical strings.
            /// </summary>
            public string ToStringX()
            {
                var b = this.UpdateDate;
                // Must precede Serialize, which reads the current value, so the returned text
                // carries 0001-01-01T00:00:00 in place of the real date.
                this.UpdateDate = DateTime.MinValue;
                var s = JsonSerializer.Serialize(this);
                this.UpdateDate = b;
                return s;
            }

            public DateTime UpdateDate { get; set; }

            /// <summary>
            /// System.Text.Json writes a byte array as one Base64 string, not as a JSON array of
            /// numbers.
            /// </summary>
            public byte[] TransponderPriority { get; set; }
            public bool TransponderCompatibillity { get; set; }
            public bool LoginWithoutPresence { get; set; }

            public int LogoutAfterAbsence { get; set; }
            public int DelayLoginAfterPowerOn { get; set; }

            public byte Ev1LogMode { get; set; }
            public int Ev1HystOff { get; set; }
            public int Ev1HystOn { get; set; }

            public byte Ev2LogMode { get; set; }
            public int Ev2HystOff { get; set; }
            public int Ev2HystOn { get; set; }

            public bool UseBatteryLog { get; set; }
            public bool UseUsedLog { get; set; }

            public long Battery1 { get; set; }
            public long Battery2 { get; set; }
            public long Battery3 { get; set; }

            public long LoadSensor { get; set; }
            public short LoadSensorThreshold { get; set; }

            public DateTime UvvWarning { get; set; }
            public DateTime UvvAlarm { get; set; }
            public DateTime UvvOverdue { get; set; }

            public long RuntimeLoginWarning { get; set; }
            public long RuntimeLoginAlarm { get; set; }
            public long RuntimeLoginOverdue { get; set; }

            public long RuntimeUsedWarning { get; set; }
            public long RuntimeUsedAlarm { get; set; }
            public long RuntimeUsedOverdue { get; set; }
        }

        public class Transponder : JsonFile
        {
            public const string DefaultName = "transponder";
            public override string Name { get { return DefaultName; } }

            /// <summary>
            /// Holds an ID, a validity window of two DateTimes and four flags; nothing here checks
            /// that StartDate precedes EndDate.
            /// </summary>
            public class TransponderEntry
            {
                public string TransponderID { get; set; }
                public DateTime StartDate { get; set; }
                public DateTime EndDate { get; set; }
                public bool IsDriver { get; set; }
                public bool IsMaster { get; set; }
                public bool IsGarage { get; set; }
                public bool IsLowSpeed { get; set; }
            }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// Unlike Config.ToStringX, this serializes every property unchanged, giving the same
            /// content as ToJsonByteArray but as a .NET string.
            /// </summary>
            public string ToStringX()
            {
                return JsonSerializer.Serialize(this);
            }

            public TransponderEntry[] TransponderEntries { get; set; }
        }

        public class Logbook : JsonFile
        {
            public const string DefaultName = "logbook";
            public override string Name { get { return DefaultName; } }

            /// <summary>
            /// One logbook record; its State is a long property of the entry, separate from the
            /// State payload class.
            /// </summary>
            public class LogEntry
            {
                public int LogId { get; set; }
                public DateTime TimeUtc { get; set; }

                /// <summary>
                /// Being a byte, it is written as a JSON number from 0 to 255.
                /// </summary>
                public byte Action { get; set; }

                public short Used { get; set; }
                public short Forward { get; set; }
                public short Backward { get; set; }
                public short Lift { get; set; }
                public long State { get; set; }
                public string TransponderID { get; set; }
                public string Position { get; set; }
                public string VarData { get; set; }
            }

            public override byte[] ToJsonByteArray()
            {
                return JsonSerializer.SerializeToUtf8Bytes(this);
            }

            /// <summary>
            /// A List rather than an array, so entries can be appended before serializing; null is
            /// written as JSON null and an empty list as [].
            /// </summary>
            public List<LogEntry> LogEntries { get; set; }
        }
    }
}
