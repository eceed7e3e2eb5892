/*
 * Builds the raw byte frames sent to Easykey modules. Each static builder lays out a
 * command-specific payload and passes it to the inherited CreateCommand, together with a command
 * code, a length byte and the target module address, then returns the resulting frame. No state is
 * shared between calls other than the logger, so the builders can be called in any order.
 * Multi-byte numbers are written high byte first, either inline by dividing by 256 or through
 * SerializeInts and the MEKConverter helpers. Several builders check argument sizes or ranges and
 * throw before any frame is built.
 */
using System;
using System.Collections.Generic;
using SELRONIA.Easykey.Hybrid.CommandSets;
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.Hybrid
{
    public class HybridProtocol : EasykeyProtocol
    {
        /// <summary>
        /// Logger for the whole class; only the DM-times overload that takes the hybrid/smart-lock
        /// flag writes to it.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static byte[] BuildGetVersionCommand(uint moduleAddress)
        {
            return CreateCommand(MEKCommand.GetVersion, 7, moduleAddress, null);
        }

        public static byte[] BuildSpecialFunctionCommand(uint moduleAddress, SpecialFunctionRequest leds)
        {
            return CreateCommand(MEKCommand.SpecialFunction, 6, moduleAddress, new[] { (byte)leds });
        }

        public static byte[] BuildResetModuleCommand(uint moduleAddress)
        {
            return CreateCommand(MEKCommand.ModuleReset, 5, moduleAddress, null);
        }

        public static byte[] BuildGetModuleAddressCommand()
        {
            // Unlike every other query, the address request is sent to module address 0 rather
            // than to a caller-supplied address.
            return CreateCommand(MEKCommand.GetModuleAddress, 7, 0x0000, null);
        }

        public static byte[] BuildSetOfflineTimerCommand(uint moduleAddress, byte deadTime, byte pauseTime, byte relaisTime)
        {
            // pauseTime must lie in 1–50 and relaisTime in 1–250, but deadTime is passed through
            // unchecked. The payload order is dead, pause, relais.
            if (pauseTime < 1 || pauseTime > 50)
            {
                throw new ArgumentOutOfRangeException("pauseTime: " + pauseTime);
            }
            if (relaisTime < 1 || relaisTime > 250)
            {
                throw new ArgumentOutOfRangeException("relaisTime " + relaisTime);
            }

            return CreateCommand(MEKCommand.SetOfflineTimer, 8, moduleAddress, new[] { deadTime, pauseTime, relaisTime });
        }

        public static byte[] BuildGetStatusCommand(uint moduleAddress, byte lengthByte = 7)
        {
            return CreateCommand(MEKCommand.GetModuleStatus, lengthByte, moduleAddress, null);
        }

        public static byte[] BuildSetRelaisAndLedCommand(uint moduleAddress, ModuleStatus status, CrashAndLedStatus crashAndLedConfig)
        {
            var payload = new byte[2];
            payload[0] = (byte)status.RawStatus;
            payload[1] = (byte)crashAndLedConfig;
            // Most write builders here pass the payload length plus five as the length byte (2 → 7
            // here, 16 → 21 below). A few do not, for example the bootloader and erase-flash
            // builders.
            return CreateCommand(MEKCommand.SetRelaisAnsLed, 7, moduleAddress, payload);
        }

        public static byte[] BuildSetRelaisAndLedCommand(uint moduleAddress, ModuleStatus status, CrashAndLedStatus crashAndLedConfig, BatteryState batteryConfig, bool repairMode, CrashLevelConfig crashLevel1Config = CrashLevelConfig.None, CrashLevelConfig crashLevel2Config = CrashLevelConfig.None, CrashLevelConfig crashLevel3Config = CrashLevelConfig.None)
        {
            // Only indexes 0, 1, 2, 5 and 13–15 are set, so bytes 3, 4 and 6–12 go out as zero.
            // Repair mode is a single 0/1 flag at index 5.
            var payload = new byte[16];
            payload[0] = (byte)status.RawStatus;
            payload[1] = (byte)crashAndLedConfig;
            payload[2] = (byte)batteryConfig;
            payload[5] = repairMode ? (byte)1 : (byte)0;
            payload[13] = (byte)crashLevel1Config;
            payload[14] = (byte)crashLevel2Config;
            payload[15] = (byte)crashLevel3Config;
            return CreateCommand(MEKCommand.SetRelaisAnsLed, 21, moduleAddress, payload);
        }

        public static byte[] BuildActivateGalnetorBootloaderCommand(uint moduleAddress, byte[] payload)
        {
            // The bootloader payload must be exactly seven bytes and is forwarded without being
            // copied.
            if (payload.Length != 7)
            {
                throw new ArgumentOutOfRangeException("Payload must be 7 byte");
            }

            return CreateCommand(MEKCommand.ActivateBootloader, 14, moduleAddress, payload);
        }

        public static byte[] BuildWriteEEPromData7ByteCommand(uint moduleAddress, int cellNr, byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            else if (data.Length != 7)
            {
                throw new ArgumentOutOfRangeException();
            }
            // The cell number is split high byte then low byte, so cell 1000 becomes 3, 232. The
            // seven data bytes follow from index 2, filling all nine bytes.
            var payload = new byte[9];
            payload[0] = (byte)(cellNr / 256);
            payload[1] = (byte)(cellNr % 256);

            data.CopyTo(payload, 2);
            return CreateCommand(MEKCommand.WriteEEProm7Byte, 14, moduleAddress, payload);
        }

        public static byte[] BuildReadEEPromData7ByteCommand(uint moduleAddress, int cellNr)
        {
            // Uses the same two-byte cell index as the write builder but sends no data. The length
            // byte 14 is the same as in the write frame.
            var payload = new byte[2];
            payload[0] = (byte)(cellNr / 256);
            payload[1] = (byte)(cellNr % 256);
            var rawCommand = CreateCommand(MEKCommand.ReadEEProm7Byte, 14, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildSetClockCommand(uint moduleAddress, DateTime newTime)
        {
            // The encoded time returned by ConvertTimeToEKM is used directly as the whole payload.
            var payload = MEKConverter.ConvertTimeToEKM(newTime);
            var rawCommand = CreateCommand(MEKCommand.SetClock, 9, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildReadClockCommand(uint moduleAddress)
        {
            var rawCommand = CreateCommand(MEKCommand.ReadClock, 9, moduleAddress, null);
            return rawCommand;
        }

        public static byte[] BuildWriteEEPromData12ByteCommand(uint moduleAddress, int cellNr, byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            else if (data.Length != 12)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Same layout as the 7-byte write, with a two-byte cell index followed by twelve data
            // bytes, so the payload is 14 bytes and the length byte 19.
            var payload = new byte[14];
            payload[0] = (byte)(cellNr / 256);
            payload[1] = (byte)(cellNr % 256);

            data.CopyTo(payload, 2);
            return CreateCommand(MEKCommand.WriteEEProm12Byte, 19, moduleAddress, payload);
        }

        public static byte[] BuildWriteEEPromData12ByteCommand(uint moduleAddress, int cellNr, long transponderNr, bool redLed, bool relais, UserType userType, DateTime expirationDate)
        {
            // Builds the 12-byte cell record: transponder data from index 0, user type at index 7
            // and expiration time from index 8. It then delegates to the raw overload, which
            // checks the length.
            var transponderBytes = MEKConverter.ConvertTransponderToTrData(transponderNr, redLed, relais);
            var timeBytes = MEKConverter.ConvertTimeToEKM(expirationDate);
            byte[] data = new byte[12];
            transponderBytes.CopyTo(data, 0);
            data[7] = (byte)userType;
            timeBytes.CopyTo(data, 8);
            return BuildWriteEEPromData12ByteCommand(moduleAddress, cellNr, data);
        }

        public static byte[] BuildWriteEEPromMekmMasterCommand(uint moduleAddress, int cellNr, int dbId, int updateNr, DateTime? lastChange)
        {
            // Record layout is database id in bytes 0–3, update number in bytes 4–7 and the time
            // from byte 8. With no lastChange, the time bytes stay zero.
            byte[] data = new byte[12];
            MEKConverter.WriteIntBytes(dbId, data, 0);
            MEKConverter.WriteIntBytes(updateNr, data, 4);

            if (lastChange.HasValue)
            {
                MEKConverter.ConvertTimeToEKM(lastChange.Value, data, 8);
            }

            return BuildWriteEEPromData12ByteCommand(moduleAddress, cellNr, data);
        }

        public static byte[] BuildReadEEPromData12ByteCommand(uint moduleAddress, int cellNr)
        {
            var payload = new byte[2];
            payload[0] = (byte)(cellNr / 256);
            payload[1] = (byte)(cellNr % 256);
            var rawCommand = CreateCommand(MEKCommand.ReadEEProm12Byte, 19, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildWriteDmTimesCommand(uint moduleAddress, int delayCrashBlitz, int delayBlitzRelais, int masterUnlock,
                int userLoginRelais, int delaySeatLogoff)
        {
            // Five 16-bit timers, two bytes each, in parameter order (10 bytes, length byte 15).
            byte[] payload = new byte[2 * 5];
            SerializeInts(payload, delayCrashBlitz, delayBlitzRelais, masterUnlock, userLoginRelais, delaySeatLogoff);

            return CreateCommand(MEKCommand.WriteDmTime, 15, moduleAddress, payload);
        }

        public static byte[] BuildWriteDmTimesCommand(uint moduleAddress, int delayCrashBlitz, int delayBlitzRelais, int masterUnlock,
            int userLoginRelais, int delaySeatLogoff, int delayRebootLogin, bool isMekHybridOrSmartLock)
        {
            byte[] payload = new byte[2 * 6];
            SerializeInts(payload, delayCrashBlitz, delayBlitzRelais, masterUnlock, userLoginRelais, delaySeatLogoff, delayRebootLogin);

            // Modules flagged as hybrid or smart-lock get length 17. Any other module gets 18 and
            // a logged warning, although the payload is the same twelve bytes.
            byte lengthbyte = 17;

            if (!isMekHybridOrSmartLock)
            {
                Log.Warn("Workaround for FS-Hybrid: Write DM timer with length byte 0x12 although 0x11 would be correct");
                lengthbyte = 18;
            }

            return CreateCommand(MEKCommand.WriteDmTime, lengthbyte, moduleAddress, payload);
        }

        public static byte[] BuildWriteDmTimesCommand(uint moduleAddress, int delayCrashBlitz, int delayBlitzRelais, int t3Unused,
            int t4Unused, int delaySeatLogoff, int delayRebootLogin, int delayFlashCrashLevel1, int delayFlashCrashLevel2,
            int delayFlashCrashLevel3)
        {
            // The t3 and t4 slots are still serialized because SerializeInts places values by
            // position. This keeps the later timers at their offsets; nine values give 18 bytes.
            byte[] payload = new byte[2 * 9];
            SerializeInts(payload, delayCrashBlitz, delayBlitzRelais, t3Unused, t4Unused, delaySeatLogoff, delayRebootLogin,
                delayFlashCrashLevel1, delayFlashCrashLevel2, delayFlashCrashLevel3);

            return CreateCommand(MEKCommand.WriteDmTime, 23, moduleAddress, payload);
        }

        /// <summary>
        /// Setzt die Timer beim Start des Auftrages.
        /// </summary>
        /// <param name="departureControlMaxInterval">Departure control period in seconds </param>
        public static byte[] BuildWriteDmTimesCommand(uint moduleAddress, int delayCrashBlitz, int delayBlitzRelais, int t3Unused,
            int t4Unused, int delaySeatLogoff, int delayRebootLogin, int delayFlashCrashLevel1, int delayFlashCrashLevel2,
            int delayFlashCrashLevel3, int departureControlMaxInterval)
        {
            // Adds the departure-control interval as a tenth 16-bit value, giving 20 payload bytes
            // and length byte 25.
            byte[] payload = new byte[2 * 10];
            SerializeInts(payload, delayCrashBlitz, delayBlitzRelais, t3Unused, t4Unused, delaySeatLogoff, delayRebootLogin,
                delayFlashCrashLevel1, delayFlashCrashLevel2, delayFlashCrashLevel3, departureControlMaxInterval);

            return CreateCommand(MEKCommand.WriteDmTime, 25, moduleAddress, payload);
        }

        public static byte[] BuildReadBtrCountCommand(uint moduleAddress)
        {
            var rawCommand = CreateCommand(MEKCommand.ReadUsageTime, 10, moduleAddress, null);
            return rawCommand;
        }

        public static byte[] BuildSetBtrCommand(uint moduleAddress, long newValue)
        {
            // ConvertDurationToEKM fills all five payload bytes from offset 0. The read and write
            // usage-time frames share length 10, and the effective-time pair below follows the
            // same pattern.
            var payload = new byte[5];
            MEKConverter.ConvertDurationToEKM(newValue, payload, 0, 5);
            var rawCommand = CreateCommand(MEKCommand.WriteUsageTime, 10, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildReadEffBtrCountCommand(uint moduleAddress)
        {
            var rawCommand = CreateCommand(MEKCommand.ReadEffUsageTime, 10, moduleAddress, null);
            return rawCommand;
        }

        public static byte[] BuildSetEffectiveBtrCommand(uint moduleAddress, long newValue)
        {
            var payload = new byte[5];
            MEKConverter.ConvertDurationToEKM(newValue, payload, 0, 5);
            var rawCommand = CreateCommand(MEKCommand.WriteEffUsageTime, 10, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildClearCrashCommand(uint moduleAddress, byte[] deleteCrashTransponder)
        {
            // The caller's array is forwarded as the payload with no length or null check.
            var rawCommand = CreateCommand(MEKCommand.ClearCrash, 12, moduleAddress, deleteCrashTransponder);
            return rawCommand;
        }

        public static byte[] BuildSetStatusAddressCommand(uint moduleAddress, DataOutputFormat dof)
        {
            var outputFormatByte = (byte)dof;
            var rawCommand = CreateCommand(MEKCommand.SetStatusAddress, 6, moduleAddress, new[] { outputFormatByte });
            return rawCommand;
        }

        public static byte[] BuildBaudrate9600Command(uint moduleAddress)
        {
            // The four payload bytes are fixed per baud rate and sent verbatim; both rates use
            // length 9.
            var rawCommand = CreateCommand(MEKCommand.Baudrate, 9, moduleAddress, new byte[] { 3, 192, 252, 63 });
            return rawCommand;
        }

        public static byte[] BuildBaudrate115200Command(uint moduleAddress)
        {
            var rawCommand = CreateCommand(MEKCommand.Baudrate, 9, moduleAddress, new byte[] { 45, 0, 210, 255 });
            return rawCommand;
        }

        public static byte[] BuildWriteBeladungsSensorMacCommand(uint moduleAddress, byte[] macAddressBytes, uint thresholdInMm)
        {
            // The MAC must be exactly six bytes. The threshold follows it big-endian and only its
            // low 16 bits reach the frame, so 1500 mm becomes 5, 220.
            if (macAddressBytes.Length != 6)
            {
                throw new ArgumentOutOfRangeException("macAddressBytes");
            }
            var payload = new byte[8];
            Array.Copy(macAddressBytes, 0, payload, 0, 6);
            payload[6] = (byte)(thresholdInMm / 256);
            payload[7] = (byte)(thresholdInMm % 256);
            var rawCommand = CreateCommand(MEKCommand.WriteBeladungsSensorMac, 13, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildProgramModuleAddressCommand(uint newAddress)
        {
            // Each address byte is followed by its complement to 256, so address 4660 gives 18,
            // 52, 238, 204. A zero byte yields 0 because 256 wraps when cast. The frame goes to
            // address 0, not to the module's current address.
            var payload = new byte[4];
            payload[0] = (byte)(newAddress / 256);
            payload[1] = (byte)(newAddress % 256);
            payload[2] = (byte)(256 - payload[0]);
            payload[3] = (byte)(256 - payload[1]);
            var rawCommand = CreateCommand(MEKCommand.ProgramModuleAddress, 9, 0, payload);
            return rawCommand;
        }

        public static byte[] BuildWriteEventsTimerCommand(uint moduleAddress, EventsTimerConfiguration eventsTimerConfig)
        {
            if (eventsTimerConfig == null)
            {
                throw new ArgumentNullException("eventsTimerConfig");
            }

            // The configuration's own 12-byte array is used as the payload. Later property changes
            // on that object therefore alter the same array.
            byte[] payload = eventsTimerConfig.Payload;
            var rawCommand = CreateCommand(MEKCommand.WriteEventsTimer, 17, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildReadEventsTimerCommand(uint moduleAddress)
        {
            var rawCommand = CreateCommand(MEKCommand.ReadEventsTimer, 17, moduleAddress, null);
            return rawCommand;
        }

        public static byte[] BuildReadLogFromFlashCommand(uint moduleAddress, int blockAddress)
        {
            var payload = new byte[2];

            // The block address is split like an EEPROM cell number. The length byte 71 is far
            // larger than this two-byte payload.
            payload[0] = (byte)(blockAddress / 256);
            payload[1] = (byte)(blockAddress % 256);
            var rawCommand = CreateCommand(MEKCommand.ReadFlash, 71, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildEraseFlashCommand(uint moduleAddress, byte moduleType, byte moduleVersion)
        {
            byte[] payload = new byte[2];
            // Module type and version are sent as raw bytes without any check.
            payload[0] = moduleType;
            payload[1] = moduleVersion;
            var rawCommand = CreateCommand(MEKCommand.EraseFlash, 8, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildWriteMaintenanceTimerCommand(uint moduleAddress, MaintenanceTimerType timer, long warningDuration, long alarmDuration, long dueDuration)
        {
            // MaintenanceTimerType.Time is rejected here, while the DateTime overload accepts any
            // type. The three durations take five bytes each at offsets 1, 6 and 11, filling all
            // 16 bytes.
            if (timer == MaintenanceTimerType.Time)
            {
                throw new ArgumentOutOfRangeException("timer time must not be used with this function");
            }

            byte[] payload = new byte[16];
            payload[0] = (byte)timer;
            MEKConverter.ConvertDurationToEKM(warningDuration, payload, 1, 5);
            MEKConverter.ConvertDurationToEKM(alarmDuration, payload, 6, 5);
            MEKConverter.ConvertDurationToEKM(dueDuration, payload, 11, 5);

            var rawCommand = CreateCommand(MEKCommand.WriteMaintenanceTimer, 21, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildWriteMaintenanceTimerCommand(uint moduleAddress, MaintenanceTimerType timer, DateTime warningTime, DateTime alarmTime, DateTime dueTime)
        {
            // Times start at offsets 1, 5 and 9, four bytes apart, leaving bytes 13–15 zero.
            byte[] payload = new byte[16];
            payload[0] = (byte)timer;
            MEKConverter.ConvertTimeToEKM(warningTime, payload, 1);
            MEKConverter.ConvertTimeToEKM(alarmTime, payload, 5);
            MEKConverter.ConvertTimeToEKM(dueTime, payload, 9);

            var rawCommand = CreateCommand(MEKCommand.WriteMaintenanceTimer, 21, moduleAddress, payload);
            return rawCommand;
        }

        public static byte[] BuildReadMaintenanceTimerCommand(uint moduleAddress, MaintenanceTimerType timer)
        {
            // Only the timer type byte is sent; this read passes length 22.
            var payload = new byte[1];
            payload[0] = (byte)timer;

            var rawCommand = CreateCommand(MEKCommand.ReadMaintenanceTimer, 22, moduleAddress, payload);
            return rawCommand;
        }
        /// <summary>
        /// Writes one value big-endian at offset and offset+1, so 300 becomes 1, 44. Only the low
        /// 16 bits survive the byte casts.
        /// </summary>
        private static void SerializeInt(IList<byte> payload, int offset, int value)
        {
            payload[offset] = (byte)(value / 256);
            payload[offset + 1] = (byte)(value % 256);
        }

        /// <summary>
        /// Places the i-th value at bytes 2i and 2i+1, so the payload must hold two bytes per value
        /// or the indexer throws.
        /// </summary>
        private static void SerializeInts(IList<byte> payload, params int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                SerializeInt(payload, i * 2, values[i]);
            }
        }
    }
}
