using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of the file forwarder: whether it starts with the drivers, its logging and a
    /// note. The forwarder takes the rest from the orders it forwards.
    /// </summary>
    public class ctrlHwForwarderFile : ctrlHwPropertyPage
    {
        public ctrlHwForwarderFile(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbForwardManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddNumber("DriverLogging", "Protokollierung", "DriverLogging", 0, 9, false);
            AddText("Info", "Bemerkung", "Info", false);
            Name = "ctrlHwForwarderFile";
            Translate();
        }
    }
}
