using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// A module reached over the network: host name or IP address; the MAC address once known.
    /// </summary>
    [Serializable]
    public class WlanAddress : ModuleAddress
    {
        public string HostName { get; }

        /// <summary>
        /// The MAC address of the module, where the driver has learned it; else null.
        /// </summary>
        public PhysicalAddress MacAddress { get; set; }

        public override string FriendlyName
        {
            get { return HostName; }
        }

        public WlanAddress(string hostOrIp)
        {
            HostName = hostOrIp;
        }

        public WlanAddress(IPAddress ipAddress)
            : this(ipAddress.ToString())
        {
        }

        /// <summary>
        /// The IP address; a host name is resolved (its first IPv4 address).
        /// </summary>
        public IPAddress IpAddress
        {
            get
            {
                IPAddress address;
                if (IPAddress.TryParse(HostName, out address))
                {
                    return address;
                }
                IPAddress[] addresses = Dns.GetHostAddresses(HostName);
                return addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.First();
            }
        }

        public override string ToString()
        {
            return HostName ?? "";
        }
    }
}
