using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace SELRONIA.Easykey.NetManager.Driver.Bluetooth
{
    /// <summary>
    /// Which Bluetooth devices a driver connects to: each entry is a pattern on the MAC address
    /// written as twelve hex digits (e.g. "^341513" for 34:15:13:xx:xx:xx). A disabled filter lets
    /// every device through.
    /// </summary>
    public class MacFilter
    {
        public bool Enabled { get; set; }

        public List<string> Entries { get; set; } = new List<string>();

        public void Clear()
        {
            Entries = new List<string>();
        }

        public bool IsMatching(PhysicalAddress macAddress)
        {
            if (!Enabled)
            {
                return true;
            }
            string mac = macAddress?.ToString() ?? "";
            return Entries.Any(entry => Regex.IsMatch(mac, entry, RegexOptions.IgnoreCase));
        }
    }
}
