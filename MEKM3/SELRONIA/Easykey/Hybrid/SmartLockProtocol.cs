/*
 * Builds SmartLock command frames through EasykeyProtocol.CreateCommand: writing up to three
 * battery MAC addresses, reading and writing configuration byte 1, activating the bootloader, and
 * a debug command family. The serial-number and last-MAC commands go through
 * BuildInternalDebuggingTestCommand. That method prefixes its sub-payload with the ASCII marker
 * 'S','L' and a subcommand byte. Each builder passes its own fixed length byte and module address
 * to CreateCommand.
 */
using SELRONIA.Easykey.Hybrid.CommandSets;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using static SELRONIA.Easykey.Hybrid.CommandSets.MEKCommand;

namespace SELRONIA.Easykey.Hybrid
{
    public class SmartLockProtocol : EasykeyProtocol
    {
        /// <summary>
        /// Writes 3 slots of Virtual MAC Addresses
        /// </summary>
        public static byte[] BuildWriteElektrolytSensorBatteryMacCommand(uint moduleAddress, List<PhysicalAddress> macAddresses)
        {
            // A null list is treated like an empty one and yields a payload of eighteen 0xFF
            // bytes.
            if (macAddresses == null)
                macAddresses = new List<PhysicalAddress>();

            if (macAddresses.Count > 3)
                throw new ArgumentOutOfRangeException("macAddresses", "Max 3 MAC addresses supported");

            // There are three 6-byte slots, and slots with no address stay 0xFF; for example, two
            // addresses fill bytes 0–11 and leave bytes 12–17 as 0xFF.
            var payload = new byte[18];
            for (int i = 0; i < payload.Length; i++)
                payload[i] = 0xFF;

            for (int mac = 0; mac < macAddresses.Count; mac++)
            {
                var macBytes = macAddresses[mac];
                // Slot mac starts at byte 6 × mac, and exactly six bytes are copied from each
                // address.
                Array.Copy(macBytes.GetAddressBytes(), 0, payload, 6 * mac, 6);
            }

            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.WriteElektrolytSensorBatteryMac, 23, moduleAddress, payload);
            return command;
        }

        /// <summary>
        /// Writes configuration byte 1 bits 
        /// </summary>
        public static byte[] BuildWriteConfigByte1Command(uint moduleAddress, SmartLockProtocol.ConfigByte1Bits config)
        {
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.SmartLockWriteConfigByte1, 6, moduleAddress, new byte[] { (byte)config });
            return command;
        }

        public static byte[] BuildReadConfigByte1Command(uint moduleAddress)
        {
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.SmartLockReadConfigByte1, 6, moduleAddress);
            return command;
        }


        public static byte[] BuildActivateBootloaderCommand()
        {
            // Unlike the other builders, this one takes no module address and passes 0 instead.
            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.ActivateBootloader, 5, 0);
            return command;
        }

        public static byte[] BuildReadSerialNumberCommand(uint moduleAddress)
        {
            // Each debug builder supplies its own length byte; this one passes 10 with an empty
            // sub-payload.
            var command = BuildInternalDebuggingTestCommand(moduleAddress, 10, SmartLockDebugSubCommand.ReadSerialNumber, null);
            return command;
        }

        public static byte[] BuildWriteLastMekmMacCommand(uint moduleAddress, PhysicalAddress macAddress)
        {
            var command = BuildInternalDebuggingTestCommand(moduleAddress, 14, SmartLockDebugSubCommand.WriteLastMekmMac, macAddress.GetAddressBytes());
            return command;
        }

        public static byte[] BuildReadLastMekmMacCommand(uint moduleAddress)
        {
            var command = BuildInternalDebuggingTestCommand(moduleAddress, 14, SmartLockDebugSubCommand.ReadLastMekmMac, null);
            return command;
        }

        public static byte[] BuildInternalDebuggingTestCommand(uint moduleAddress, byte lengthByte, SmartLockDebugSubCommand subcommand, byte[] subcommandPayload)
        {
            if (subcommandPayload == null)
                subcommandPayload = new byte[0];

            // The payload is byte 0 'S', byte 1 'L', byte 2 the subcommand, then the sub-payload
            // from byte 3 on. A null sub-payload gives a 3-byte payload.
            var commandPayload = new byte[3 + subcommandPayload.Length];
            commandPayload[0] = (byte)'S';
            commandPayload[1] = (byte)'L';
            commandPayload[2] = (byte)subcommand;
            subcommandPayload.CopyTo(commandPayload, 3);

            var command = EasykeyProtocol.CreateCommand(CommandSets.MEKCommand.SmartLockInternalDebuggingTest, lengthByte, moduleAddress, commandPayload);
            return command;
        }

        /// <summary>
        /// Bits 1, 2 and 5–7 have no member.
        /// </summary>
        [Flags]
        public enum ConfigByte1Bits : byte
        {
            None = 0x00,
            SmartLockActive = 0x1,
            HasHyfra = 0x8,
            HasBattery = 0x10,
        }
    }
}
