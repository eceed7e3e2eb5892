using System;
using System.Drawing;
using System.Windows.Forms;

using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// Asks how a firmware update is sent: over WLAN/Bluetooth (only offered where the modules
    /// allow it) and whether it runs at once or waits to be started by hand.
    /// </summary>
    public partial class frmModulCenterFirmwareUpdate : TransForm
    {
        public frmModulCenterFirmwareUpdate(bool WlanBtAllowed)
        {
            InitializeComponent();
            Translate();
            chkUseWLANBT.Enabled = WlanBtAllowed;
            chkUseWLANBT.Checked = false;
            chkImmediately.Checked = true;
        }

        /// <summary>The update goes over WLAN/Bluetooth only.</summary>
        public bool UseWLANBT
        {
            get { return chkUseWLANBT.Enabled && chkUseWLANBT.Checked; }
        }

        /// <summary>The update runs as soon as the module is reached.</summary>
        public bool Immediately
        {
            get { return chkImmediately.Checked; }
        }
    }
}
