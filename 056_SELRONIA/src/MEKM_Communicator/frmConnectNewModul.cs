using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// An unknown module (not in any order file) was connected: lists the open initialisation
    /// orders that fit its type and lets the user pick the one that makes it this module. Closes
    /// with Cancel when the module is lost.
    /// </summary>
    public class frmConnectNewModul : frmConnectBootloader
    {
        private readonly DirectDriver CableDriver;
        private readonly BTStickDriver BluetoothDriver;

        public frmConnectNewModul(DirectDriver CableDriver, BTStickDriver BluetoothDriver, SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, ImageList MekmIconsImageList, DataSetDc.DcOrdersRow[] DcOrderRows)
            : base(Proxy, MekmIconsImageList, DcOrderRows, "frmConnectNewModul",
                  CommonTranslations.UnknownModul, "Ein unbekanntes Modul ist verbunden. Mit welchem Initialisierungsauftrag soll es eingerichtet werden?")
        {
            this.CableDriver = CableDriver;
            this.BluetoothDriver = BluetoothDriver;
        }
    }
}
