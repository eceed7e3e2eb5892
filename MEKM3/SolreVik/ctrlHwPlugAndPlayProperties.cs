using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of a plug-and-play device: where it was found, whether its port is detected
    /// automatically, the last port it used and a note.
    /// </summary>
    public class ctrlHwPlugAndPlayProperties : ctrlHwPropertyPage
    {
        public ctrlHwPlugAndPlayProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbPlugAndPlayManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddText("HardwareAddress", "Gerät", "HardwareAddress", true).ReadOnly = true;
            AddCheck("AutoDetect", "Schnittstelle automatisch erkennen", "AutoDetect", true);
            AddText("LastComport", "Letzte Schnittstelle", "LastComport", false).ReadOnly = true;
            AddNumber("DriverLogging", "Protokollierung", "DriverLogging", 0, 9, false);
            AddText("Info", "Bemerkung", "Info", false);
            Name = "ctrlHwPlugAndPlayProperties";
            Translate();
        }

        protected override void OnRowChanged()
        {
            DriverConfigXml.SavePlugAndPlayXml((DataSetDriverConfig.DbPlugAndPlayManagerDataTable)row.Table);
        }
    }
}
