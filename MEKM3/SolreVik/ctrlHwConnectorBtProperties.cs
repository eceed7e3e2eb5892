using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of a Bluetooth connection: the kind of adapter and connection (stick active or
    /// passive, adapter active or passive) and the address modules report back to.
    /// </summary>
    public class ctrlHwConnectorBtProperties : ctrlHwPropertyPage
    {
        public ctrlHwConnectorBtProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddChoice("Mode", "Verbindung", "HardwareConfig", new object[] { "stickactive", "stick", "active", "" },
                new[] { MekmDriversCommonTranslation.Active + " " + MekmDriversCommonTranslation.Stick, MekmDriversCommonTranslation.Passive + " " + MekmDriversCommonTranslation.Stick,
                        MekmDriversCommonTranslation.Active, MekmDriversCommonTranslation.Passive }, true);
            AddText("ReturnAddress", "Rückmeldeadresse", "ReturnAddress", true);
            Name = "ctrlHwConnectorBtProperties";
            Translate();
        }
    }
}
