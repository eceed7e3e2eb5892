using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of an EvroLin connection: the server address and the password of its socket.
    /// </summary>
    public class ctrlHwConnectorEvroLinProperties : ctrlHwPropertyPage
    {
        public ctrlHwConnectorEvroLinProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddText("Address", "Server", "HardwareAddress", true);
            AddPassword("SocketPassword", "Passwort", "SocketPassword", true);
            Name = "ctrlHwConnectorEvroLinProperties";
            Translate();
        }
    }
}
