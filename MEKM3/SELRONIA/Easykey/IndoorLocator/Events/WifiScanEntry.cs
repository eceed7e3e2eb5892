/*
 * One Wi-Fi scan result: the access point MAC address, the signal strength in dB and the SSID.
 */
namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class WifiScanEntry
    {
        public string AccessPointMacAddress { get; set; }
        public int SignalStrengthInDb { get; set; }
        public string Ssid { get; set; }
    }
}
