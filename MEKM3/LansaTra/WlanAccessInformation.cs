/*
 * Identifies a module reached over WLAN by either an IP address or a host name, resolving the
 * other lazily through DNS and caching the result. ToString and GetHashCode use whichever value
 * was given at construction. Equality compares by IP when one is known, and otherwise by host
 * name. Getters may block on DNS, and a comparison can trigger lookups on the other instance.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;

namespace LansaTra
{
    public class WlanAccessInformation : ModuleAccessInformation, IEquatable<WlanAccessInformation>
    {
        public string AddressType = "Wlan";
        private readonly bool _constructedByHostname;
        private string _hostName;
        private IPAddress _ipAddress;
        private PhysicalAddress _macAddress;

        public WlanAccessInformation(IPAddress ipAddress)
        {
            if (ipAddress == null)
                throw new ArgumentNullException();
            _ipAddress = ipAddress;
            _hostName = null;
            _constructedByHostname = false;
        }

        public WlanAccessInformation(string hostName)
        {
            if (hostName == null)
                throw new ArgumentNullException();
            _hostName = hostName;
            _ipAddress = null;
            _constructedByHostname = true;
        }

        /// <summary>
        /// The reverse lookup runs only on first access. On SocketException the IP text is cached
        /// instead, so a failed lookup is not retried.
        /// </summary>
        public string HostName
        {
            get
            {
                if (_hostName == null)
                {
                    try
                    {
                        Debug.WriteLine("GetHostEntry BEGIN");
                        _hostName = Dns.GetHostEntry(_ipAddress).HostName;
                    }
                    catch (SocketException s)
                    {
                        Debug.WriteLine("GetHostEntry failed, using IP. Reason: " + s.GetType());
                        _hostName = _ipAddress.ToString();
                    }
                    Debug.WriteLine("GetHostEntry END");
                }
                return _hostName;
            }
        }

        public IPAddress IpAddress
        {
            get
            {
                if (_ipAddress == null)
                {
                    try
                    {
                        Debug.WriteLine("GetHostAddresses BEGIN");
                        // The first address returned is used. On SocketException nothing is cached
                        // and the field stays null, so the next access tries again.
                        _ipAddress = Dns.GetHostAddresses(HostName)[0];
                    }
                    catch (SocketException)
                    {
                    }
                    Debug.WriteLine("GetHostAddresses END");
                }
                return _ipAddress;
            }
        }

        public PhysicalAddress MacAddress
        {
            get
            {
                if (_macAddress == null)
                {
                    try
                    {
                        Debug.WriteLine("GetMACAdress BEGIN");
                    }
                    catch (Exception s)
                    {
                        Debug.WriteLine("GetMACAddress failed. Reason: " + s.GetType());
                    }
                    Debug.WriteLine("GetMACAdress END");
                }
                return _macAddress;
            }
        }

        /// <summary>
        /// Returns the constructor's input, never a resolved value, so it does not trigger DNS.
        /// </summary>
        public override string ToString() => _constructedByHostname ? _hostName : _ipAddress.ToString();

        public override bool Equals(object obj)
        {
            // An exact type match is required, so subclasses never compare equal here.
            if (obj != null && obj.GetType() == typeof(WlanAccessInformation))
            {
                return Equals((WlanAccessInformation)obj);
            }

            return false;
        }

        public bool Equals(WlanAccessInformation other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            // The branch depends on which cache is filled, so a host-name instance whose IpAddress
            // was already resolved compares by IP. Reading other.IpAddress or other.HostName may
            // run a DNS lookup on the other instance.
            if (_ipAddress != null)
            {
                return _ipAddress.Equals(other.IpAddress);
            }
            else if (_hostName != null)
            {
                // A host name also matches when it has the same text as the other's IP address, as
                // when an IP string was passed to the host-name constructor.
                return _hostName.Equals(other.HostName) || ((other.IpAddress != null) && _hostName.Equals(other._ipAddress.ToString()));
            }
            return other._hostName == null && other._ipAddress == null;
        }

        public override int GetHashCode()
        {
            // The hash follows the construction value, so it stays the same as the caches fill.
            if (_constructedByHostname)
                return _hostName.GetHashCode();
            return _ipAddress.GetHashCode();
        }
    }
}
