using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of a 3G connection: active (the driver connects to the modules) or passive (the
    /// modules connect to it), and the password of the modules' socket.
    /// </summary>
    public class ctrlHwConnector3GProperties : ctrlHwPropertyPage
    {
        public ctrlHwConnector3GProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddChoice("Mode", "Verbindung", "HardwareConfig", new object[] { "active", "" }, new[] { MekmDriversCommonTranslation.Active, MekmDriversCommonTranslation.Passive }, true);
            AddPassword("SocketPassword", "Passwort", "SocketPassword", true);
            Name = "ctrlHwConnector3GProperties";
            Translate();
        }
    }
}
