/*
 * Plain data holder for one visible wireless network: hardware address, signal strength in dB and
 * SSID.
 */
using System.Net.NetworkInformation;

namespace SELRONIA.Easykey.CrashRemote.V6
{
    public class VisibleNetworkEntry
    {
        public PhysicalAddress MacAddress { get; set; }
        public int SignalStrengthInDb { get; set; }
        public string Ssid { get; set; }
    }
}
