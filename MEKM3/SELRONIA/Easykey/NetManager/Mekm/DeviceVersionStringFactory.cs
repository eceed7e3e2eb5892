using System.Collections.Generic;

namespace SELRONIA.Easykey.NetManager.Mekm
{
    /// <summary>
    /// Builds the short device version text the program stores (DaState.DeviceVersion): the
    /// versions of the module's communication devices as "key:version", separated by ";". A
    /// version is filed under the default device key of the driver that reached the module.
    /// </summary>
    public class DeviceVersionStringFactory
    {
        /// <summary>ACC over Bluetooth.</summary>
        public const string DevicekeyAccBt = "BT";

        /// <summary>ACC over WLAN.</summary>
        public const string DevicekeyAccWl = "WL";

        private readonly List<string> _entries = new List<string>();

        private string _defaultDeviceKey;

        public void SetDefaultDeviceKey(string deviceKey)
        {
            _defaultDeviceKey = deviceKey;
        }

        public void AddDeviceVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return;
            }
            _entries.Add(string.IsNullOrEmpty(_defaultDeviceKey) ? version : _defaultDeviceKey + ":" + version);
        }

        public string BuildString()
        {
            return string.Join(";", _entries);
        }
    }
}
