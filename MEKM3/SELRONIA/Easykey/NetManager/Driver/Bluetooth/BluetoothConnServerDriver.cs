/*
 * Reads the 64-byte DTINFO record that a Bluetooth module sends when it connects to the connection
 * server, and turns it into a BluetoothAddress built from a six-byte physical address and a name.
 * Every connection gets the driver's own DriverNdc as its access point instead of a looked-up one.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

using log4net;

using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver.Impl;

namespace SELRONIA.Easykey.NetManager.Driver.Bluetooth
{
    /// <summary>
    /// Bluetooth driver for connection server
    /// </summary>
    public class BluetoothConnServerDriver : ConnServerDriver
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public BluetoothConnServerDriver(string mekmName, Guid guid, IPEndPoint localEp)
            : base(mekmName, guid, localEp)
        {
        }

        /// <summary>
        /// Always returns DriverNdc, so each connecting module is placed on this driver's own
        /// access point rather than on one found by lookup.
        /// </summary>
        protected override string DetermineAccessPoint()
        {
            // virtual IDs are deleted from areas always when they disconnect, so always assign new AP
            return DriverNdc;
        }

        /// <summary>
        /// Blocks until all 64 bytes arrive. Bytes 0–11 hold six two-character hex pairs, byte 12
        /// must be a comma, and bytes 13–63 hold a NUL-terminated name. For example, the bytes
        /// '1','A' become the string "1A" and then the value 0x1A (26). A pair of two zero bytes
        /// gives 0. Non-hex characters raise FormatException, which is rethrown as IOException.
        /// </summary>
        protected override ModuleAddress DetermineModuleAddress(IStreamConnection stream, IPAddress ipAddress)
        {
            Log.DebugFormat("Reading DTINFO");
            var buffer = new byte[64];
            stream.ReadExact(buffer, 0, 64);

            if (buffer[12] != ',')
            {
                throw new IOException("Invalid DTINFO without separator");
            }

            var addressBytes = new byte[6];
            try
            {
                for (int i = 0; i < 6; i++)
                {
                    // not specified as such
                    if (buffer[i * 2] == 0 && buffer[i * 2 + 1] == 0)
                    {
                        addressBytes[i] = 0;
                    }
                    else
                    {
                        var s = string.Format("{0}{1}", (char)(buffer[i * 2]), (char)(buffer[i * 2 + 1]));
                        addressBytes[i] = byte.Parse(s, System.Globalization.NumberStyles.HexNumber);
                    }
                }
            }
            catch (FormatException)
            {
                throw new IOException("Bad format in DTINFO");
            }

            var physicalAddress = new PhysicalAddress(addressBytes);

            // Each byte is turned into one char until the first zero byte or the end of the
            // buffer. If byte 13 is zero, the name is empty.
            string name = "";
            for (int i = 13; i < 64; i++)
            {
                if (buffer[i] == 0)
                {
                    break;
                }

                name += ((char)buffer[i]).ToString();
            }

            Log.DebugFormat("DTINFO ok");
            return new BluetoothAddress(physicalAddress, name);
        }
    }
}
