/*
 * Builds command frames that read or write configuration byte 1 for the ModPlus and VDI feature
 * sets. Every builder goes through EasykeyProtocol.CreateCommand with length byte 6 and the target
 * module address. The write builders send the flags enum as a one-byte payload and the read
 * builders send none. The two enums give the bit meaning of that byte.
 */
using System;
using static SELRONIA.Easykey.Hybrid.CommandSets.MEKCommand;

namespace SELRONIA.Easykey.Hybrid
{
    public class MEKHybridProtocol : EasykeyProtocol
    {
        /// <summary>
        /// Writes configuration byte 1 bits 
        /// </summary>
        internal static byte[] BuildWriteModPlusConfigByte1Command(uint moduleAddress, 
          MEKHybridProtocol.ModPlusConfigByte1 configByte)
        {
            // The flags value is cast to its one underlying byte, so any combination of
            // ModPlusConfigByte1 bits fits in the single payload byte.
            var configBytes = new byte[] { (byte)configByte };
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.WriteModPlusConfigByte1, 6, moduleAddress, configBytes);
            return command;
        }

        /// <summary>
        /// Reads configuration byte 1 bits. Response is one byte with flags from ConfigByte1Bits.
        /// </summary>
        internal static byte[] BuildReadModPlusConfigByte1Command(uint moduleAddress)
        {
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.ReadModPlusConfigByte1, 6, moduleAddress);
            return command;
        }

        /// <summary>
        /// Writes configuration byte 1 bits 
        /// </summary>
        public static byte[] BuildWriteVdiConfigByte1Command(uint moduleAddress, MEKHybridProtocol.VdiConfigByte1Bits config)
        {
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.WriteVdiConfigByte1, 6, moduleAddress, new byte[] { (byte)config });
            return command;
        }

        public static byte[] BuildReadVdiConfigByte1Command(uint moduleAddress)
        {
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.ReadVdiConfigByte1, 6, moduleAddress);
            return command;
        }

        /// <summary>
        /// No member defines bit 7.
        /// </summary>
        [Flags]
        public enum ModPlusConfigByte1 : byte
        {
            ModPlus = 1, // 0000 0001
            DepartureControl = 2, // 0000 0010
            DepartureControlAfterPowerOn = 4, // 0000 0100
            DepartureControlAfterUserChange = 8, // 0000 1000
            DepartureControlAfterTimer10 = 16, // 0001 0000
            DepartureControlAfterRepair = 32, // 0010 0000
            DepartureControlAfterCrash = 64, // 0100 0000
            // 1000 0000 not used
        }

        [Flags]
        public enum VdiConfigByte1Bits : byte
        {
            /// <summary>
            /// Bits 1–3 and 6 have no member, and None clears every defined flag.
            /// </summary>
            None = 0x00,
            VdiActive = 0x01,
            PresenceDpVdi = 0x10,
            PresenceDpJhVdiPlus = 0x20,
            VdiLocked = 0x80,
        }
    }
}
