using System;
using System.Net.NetworkInformation;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// A module reached over Bluetooth: its MAC address and device name.
    /// </summary>
    [Serializable]
    public class BluetoothAddress : ModuleAddress
    {
        public PhysicalAddress MacAddress { get; }

        private readonly string friendlyName;

        public override string FriendlyName
        {
            get { return friendlyName; }
        }

        public BluetoothAddress(PhysicalAddress macAddress, string friendlyName)
        {
            MacAddress = macAddress;
            this.friendlyName = friendlyName;
        }

        public override string ToString()
        {
            return MacAddress?.ToString() ?? "";
        }
    }
}
