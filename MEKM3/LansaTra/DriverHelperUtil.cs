/*
 * Provides a static helper that returns a PhysicalAddress built from a six-byte buffer. If any
 * step throws, it returns null instead.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace LansaTra
{
    /// <summary>
    /// Verschiedene Hilfsmethoden für den MEKM-Treiber
    /// </summary>
    internal class DriverHelperUtil
    {
        public static PhysicalAddress GetMacAdress(IPAddress dst)
        {
            try
            {
                byte[] macAddr = new byte[6]; // hardware address
                int physicalAddrLen = macAddr.Length;
                // Throws if dst is null or yields fewer than four bytes. The catch turns that
                // exception into a null result.
                uint isNetbios = BitConverter.ToUInt32(dst.GetAddressBytes(), 0);

                // hardware address
                return new PhysicalAddress(macAddr);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
