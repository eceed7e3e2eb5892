using System.Linq;
using SELRONIA.Easykey.NetManager.Driver.Bluetooth;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// The filter a Bluetooth driver starts with: the address prefixes of the known modules.
    /// </summary>
    public class DefaultBluetoothMacFilter : MacFilter
    {
        public DefaultBluetoothMacFilter()
        {
            Entries = SolreVik.DriverGlobals.Bluetooth_DefaultMacFilter.Select(prefix => "^" + prefix).ToList();
            Enabled = true;
        }
    }
}
