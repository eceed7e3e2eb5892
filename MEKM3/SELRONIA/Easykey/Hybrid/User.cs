/*
 * Decodes and holds module replies and settings. Reply parsers read fixed byte offsets and combine
 * pairs high byte first. ModuleStatus supplies the raw status byte that HybridProtocol's
 * relais/LED builders send. EventsTimerConfiguration wraps the 12-byte array sent by
 * BuildWriteEventsTimerCommand. EasykeyResponse wraps a raw reply of at least seven bytes and
 * reads its command code.
 */
using System;
using SELRONIA.Easykey.Hybrid.CommandSets;

namespace SELRONIA.Easykey.Hybrid
{
    public struct GetVersionResponse
    {
        public byte ModuleType { get; set; }
        public byte ModuleVersion { get; set; }

        public string ReadableModuleTypeVersion
        {
            get
            {
                string moduleTypeString;
                // Type bytes 0x31 and 0x32 get names, and any other type byte is shown as the
                // character with that code. The version is printed as two hex digits, so type 0x31
                // with version 5 reads "SL-05".
                switch (ModuleType)
                {
                    case 0x31:
                        moduleTypeString = "SL";
                        break;
                    case 0x32:
                        moduleTypeString = "SL2";
                        break;
                    default:
                        moduleTypeString = ((char)ModuleType).ToString();
                        break;
                }
                return string.Format("{0}-{1:X2}", moduleTypeString, ModuleVersion);
            }
        }

        /// <summary>
        ///Gibt den Versionscode der MEKM, z. B. 4006 oder 6503, zurück
        /// </summary>
        public int MekmTypeVersion
        {
            get
            {
                // Type is the high byte and version the low byte, so type 0x31 (49) with version 5
                // gives 49 * 256 + 5 = 12549.
                return ModuleType * 256 + ModuleVersion;
            }
        }
    }

    public class ModuleStatus
    {
        public ModuleStatus(byte hardwareStatus)
        {
            // Stores the hardware byte as flags without validation. RawStatus can later be
            // replaced through its public setter.
            RawStatus = (StatusBits)hardwareStatus;
        }

        public StatusBits RawStatus { get; set; }

        public bool IsCrash
        {
            get
            {
                // The crash flag is inverted: a crash is reported when the NotCrash bit is clear.
                // IsSeated follows the same rule with NotSeat.
                return (RawStatus & StatusBits.NotCrash) == 0;
            }
        }

        public bool IsLoggedOn
        {
            get
            {
                // Logon and power are tested against raw bit values 4 and 2 of the status byte,
                // and a set bit means true.
                return (((byte)RawStatus) & 4) > 0;
            }
        }

        public bool IsSeated
        {
            get
            {
                return (RawStatus & StatusBits.NotSeat) == 0;
            }
        }

        public bool IsPowerOn
        {
            get
            {
                return (((byte)RawStatus) & 2) > 0;
            }
        }

        public override string ToString()
        {
            // Renders the raw byte as two hex digits followed by the four decoded states,
            // comma-separated.
            return string.Format(
                "{0:X2}: {1}",
                (byte)RawStatus,
                string.Join(", ", new[]
                                        {
                                            IsCrash ? "Crash" : "No crash",
                                            IsLoggedOn ? "Logged on" : "Logged off",
                                            IsSeated ? "Seated" : "Not seated",
                                            IsPowerOn ? "Power on" : "Power off"
                                        }));
        }
    }

    public class GetExtendedModuleStatusResponse
    {
        /// <summary>
        /// Leaves everything at defaults, including a null RawData and ModuleStatus.
        /// </summary>
        public GetExtendedModuleStatusResponse()
        {

        }

        public GetExtendedModuleStatusResponse(byte[] response)
        {
            // Drops a six-byte header and the final byte, so RawData holds Length - 7 bytes.
            // Reading the status and address needs a reply of at least nine bytes.
            RawData = new byte[response.Length - 6 - 1];
            Array.Copy(response, 6, RawData, 0, response.Length - 6 - 1);

            this.ModuleStatus = new ModuleStatus(RawData[0]);
            StatusAddress = RawData[1];
            // The crash/LED byte is read only when a third data byte exists; otherwise it keeps
            // its default.
            if (RawData.Length > 2)
            {
                CrashAndLedStatus = (CrashAndLedStatus)RawData[2];
            }

            // The remaining fields are filled only when exactly 16 data bytes arrive, that is a
            // 23-byte reply; otherwise the nullable ones stay null. RepairMode uses only bit 0 of
            // its byte.
            if (RawData.Length == 16)
            {
                ModuleType = RawData[3];
                ModuleVersion = RawData[4];
                RepairMode = (RawData[5] & 0x01) > 0;
                D6Data = RawData[6];
                D7Data = RawData[7];
                Battery = (BatteryState)RawData[8];
                MaintenanceTimerBhz = (MaintenanceTimerState)RawData[9];
                MaintenanceTimerEffBhz = (MaintenanceTimerState)RawData[10];
                MaintenanceTimerDue = (MaintenanceTimerState)RawData[11];
                CurrentTime = MEKConverter.ParseEKMTime(RawData, 12);
            }
        }

        public byte[] RawData { get; private set; }

        public virtual ModuleStatus ModuleStatus { get; private set; }

        public byte StatusAddress { get; private set; }

        public CrashAndLedStatus CrashAndLedStatus { get; private set; }

        public override string ToString()
        {
            return string.Format("Status: {0}, Address: 0x{1:X2}", ModuleStatus, StatusAddress);
        }

        public byte? ModuleType { get; private set; }

        public byte? ModuleVersion { get; private set; }

        public bool RepairMode { get; private set; }

        public byte D6Data { get; private set; }

        public byte D7Data { get; private set; }

        public BatteryState? Battery { get; private set; }

        public MaintenanceTimerState? MaintenanceTimerBhz { get; private set; }

        public MaintenanceTimerState? MaintenanceTimerEffBhz { get; private set; }

        public MaintenanceTimerState? MaintenanceTimerDue { get; private set; }

        public DateTime? CurrentTime { get; private set; }
    }

    /// <summary>
    /// Holds the same three values that BuildWriteEEPromMekmMasterCommand takes: an id, an update
    /// number and an optional timestamp.
    /// </summary>
    public struct MekmMasterEntry
    {
        public readonly int ValsaRaId;
        public readonly int UpdateNr;
        public readonly DateTime? UpdateTimestamp;

        public MekmMasterEntry(int valsaRaId, int updateNr, DateTime? updateTimestamp)
        {
            ValsaRaId = valsaRaId;
            UpdateNr = updateNr;
            UpdateTimestamp = updateTimestamp;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is MekmMasterEntry)) return false;
            var other = (MekmMasterEntry)obj;
            // Equal only when id, update number and timestamp all match; two null timestamps
            // compare equal.
            return other.ValsaRaId == ValsaRaId && other.UpdateNr == UpdateNr && other.UpdateTimestamp.Equals(UpdateTimestamp);
        }

        public override int GetHashCode()
        {
            // Each part is weighted by a different constant. A null timestamp adds nothing, which
            // keeps the hash consistent with Equals for null values.
            return (ValsaRaId.GetHashCode() * 13) + (UpdateNr.GetHashCode() * 61) + (UpdateTimestamp.HasValue ? UpdateTimestamp.GetHashCode() * 171 : 0);
        }

        public override string ToString()
        {
            return string.Format("[DbId: {0}, Last Update:{1} @ {2}]", ValsaRaId, UpdateNr, UpdateTimestamp);
        }
    }

    public struct ConfigBlock0
    {
        public int ConfigBlock1Address;
        public byte NumberOfConfigBlocks;
        public int LastMemoryPosForLog;

        public static ConfigBlock0 FromBytes(byte[] response)
        {
            // Reads bytes 8–12 of the raw reply, taking the two addresses as big-endian pairs
            // (bytes 1, 0 give 256). The array needs at least 13 bytes.
            var settings = new ConfigBlock0
            {
                ConfigBlock1Address = response[8] * 256 + response[9],
                NumberOfConfigBlocks = response[10],
                LastMemoryPosForLog = response[11] * 256 + response[12]
            };

            return settings;
        }
    }

    public struct ConfigBlock1
    {
        public byte WaitEmergencyTime;
        public byte WaiteBeforeRelais;
        public byte RelaisOnTime;
        public byte V4050Prefix;
        public byte MasterCount;
        public byte Reserved1;
        public byte Reserved2;

        public static ConfigBlock1 FromBytes(byte[] response)
        {
            // Copies seven single bytes from offsets 8–14, so the reply needs at least 15 bytes.
            var result = new ConfigBlock1()
            {
                WaitEmergencyTime = response[8],
                WaiteBeforeRelais = response[9],
                RelaisOnTime = response[10],
                V4050Prefix = response[11],
                MasterCount = response[12],
                Reserved1 = response[13],
                Reserved2 = response[14]
            };
            return result;
        }
    }

    public struct ConfigBlock2
    {
        public int HighestTransponderEntry;
        public int LogbookLength;
        public int LogbookPointer;
        public byte EasyIdentConfig;

        public static ConfigBlock2 FromBytes(byte[] response)
        {
            // Three big-endian 16-bit values from bytes 8–13 and a flag byte at 14.
            var result = new ConfigBlock2()
            {
                HighestTransponderEntry = response[8] * 256 + response[9],
                LogbookLength = response[10] * 256 + response[11],
                LogbookPointer = response[12] * 256 + response[13],
                EasyIdentConfig = response[14]
            };
            return result;
        }
    }

    public struct ReadDmTimesResponse
    {
        public uint T1 { get; set; }

        public uint T2 { get; set; }

        public uint T3 { get; set; }

        public uint T4 { get; set; }

        public uint T5 { get; set; }

        public uint? T6 { get; set; }
    }

    public class EventsTimerConfiguration
    {
        public EventsTimerConfiguration()
        {
            // A new configuration starts as twelve zero bytes.
            Payload = new byte[12];
        }

        public EventsTimerConfiguration(byte[] payload)
        {
            if (payload == null)
            {
                throw new ArgumentNullException("payload");
            }
            else if (payload.Length != 12)
            {
                throw new ArgumentOutOfRangeException("payload");
            }

            // Keeps the caller's array itself, not a copy, so later edits through the properties
            // change the caller's array too.
            Payload = payload;
        }

        public byte[] Payload { get; private set; }

        /// <summary>
        /// Properties read and write bytes 0–5 of Payload in place; bytes 6–11 are reachable only
        /// through Payload.
        /// </summary>
        public EventsTimerMode EventMode { get { return (EventsTimerMode)Payload[0]; } set { Payload[0] = (byte)value; } }

        public byte Event1HystOn { get { return Payload[1]; } set { Payload[1] = value; } }

        public byte Event1HystOff { get { return Payload[2]; } set { Payload[2] = value; } }

        public byte Event2HystOn { get { return Payload[3]; } set { Payload[3] = value; } }

        public byte Event2HystOff { get { return Payload[4]; } set { Payload[4] = value; } }

        public ExtendedEventConfig ExtendedEventConfig { get { return (ExtendedEventConfig)Payload[5]; } set { Payload[5] = (byte)(value); } }

        public override string ToString()
        {
            // Hysteresis values are printed with a seconds suffix. ExtendedEventConfig is left out
            // of the text.
            return string.Format("LogMode {0}, Ev1 On {1}s Off {2}s, Ev2 On {3}s Off {4}s",
                EventMode, Event1HystOn, Event1HystOff, Event2HystOn, Event2HystOff);
        }
    }

    /// <summary>
    /// Duration form of a maintenance timer, with the same three values the long-based write
    /// overload takes, plus the reported state.
    /// </summary>
    public struct MaintenanceTimerDurationConfig
    {
        public long WarningDuration { get; set; }

        public long AlarmDuration { get; set; }

        public long DueDuration { get; set; }

        public MaintenanceTimerState State { get; set; }

        public override string ToString()
        {
            return string.Format("Warning: {0}, Alarm: {1}, Due: {2}, State: {3}",
                WarningDuration, AlarmDuration, DueDuration, State);
        }
    }

    /// <summary>
    /// Point-in-time form of a maintenance timer; each time may be absent.
    /// </summary>
    public struct MaintenanceTimerTimeConfig
    {
        public DateTime? WarningTime { get; set; }

        public DateTime? AlarmTime { get; set; }

        public DateTime? DueTime { get; set; }

        public MaintenanceTimerState State { get; set; }
    }

    public struct EasykeyResponse
    {
        public byte[] RawData;

        public EasykeyResponse(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // Rejects replies shorter than seven bytes, so for instances built here the command
            // byte at index 4 is always present. A default instance has a null RawData.
            if (data.Length < 7)
            {
                throw new ArgumentOutOfRangeException();
            }

            RawData = data;
        }

        public MEKCommand Command { get { return (MEKCommand)RawData[4]; } }

        public override string ToString()
        {
            // Only GetModuleAddress replies get an address suffix, built from bytes 6 and 7 as
            // four hex digits.
            var addr = Command == MEKCommand.GetModuleAddress ? string.Format("Address: {0:X2}{1:X2}", RawData[6], RawData[7]) : null;
            return Command.ToString() + (addr != null ? ": " + addr : string.Empty);
        }
    }
}
