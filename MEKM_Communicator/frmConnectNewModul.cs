using System;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// An unknown module (not in any order file) was connected: lists the open initialisation
    /// orders that fit its type and lets the user pick the one that makes it this module. Closes
    /// with Cancel when the module is lost or a driver stops.
    /// </summary>
    public class frmConnectNewModul : frmConnectBootloader
    {
        private readonly DirectDriver CableDriver;
        private readonly BTStickDriver BluetoothDriver;
        private readonly Timer tmrDriverCheck = new Timer { Interval = 1000 };

        public frmConnectNewModul(DirectDriver CableDriver, BTStickDriver BluetoothDriver, SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, ImageList MekmIconsImageList, DataSetDc.DcOrdersRow[] DcOrderRows)
            : base(Proxy, MekmIconsImageList, DcOrderRows, "frmConnectNewModul",
                  CommonTranslations.UnknownModul, "Ein unbekanntes Modul ist verbunden. Mit welchem Initialisierungsauftrag soll es eingerichtet werden?")
        {
            this.CableDriver = CableDriver;
            this.BluetoothDriver = BluetoothDriver;
            // The driver objects may be null; a null driver counts as not stopping.
            tmrDriverCheck.Tick += (s, e) =>
            {
                if ((this.CableDriver?.Stopping ?? false) || (this.BluetoothDriver?.Stopping ?? false))
                {
                    tmrDriverCheck.Stop();
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            };
            Shown += (s, e) => tmrDriverCheck.Start();
            FormClosed += (s, e) => tmrDriverCheck.Dispose();
        }
    }
}
