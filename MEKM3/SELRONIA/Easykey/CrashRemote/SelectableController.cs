/*
 * Selectable controller kinds; each member carries a Description attribute string that code can
 * read by reflection in place of the member name.
 */
using System.ComponentModel;

namespace SELRONIA.Easykey.CrashRemote
{
    public enum SelectableController
    {
        [Description("Hybrid")] Hybrid,
        [Description("MC-IO")] McIo,
        [Description("CS-III")] Cs3,
        [Description("wlan")] Wlan,
        [Description("MC-WLAN-S0")] McWlanS0,
        [Description("bluetooth")] Bluetooth,
        [Description("WLAN-S1")] WlanS1,
        // no controller selected
        [Description("none")] None
    }
}
