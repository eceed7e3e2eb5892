using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of the table reader (transponder reader): whether it starts with the drivers and
    /// the serial port it reads.
    /// </summary>
    public class ctrlHwMiscTableReader : ctrlHwPropertyPage
    {
        public ctrlHwMiscTableReader(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbStdHardwareManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddPort("Port", "Schnittstelle", "HardwareAddress", true);
            AddNumber("DriverLogging", "Protokollierung", "DriverLogging", 0, 9, false);
            Name = "ctrlHwMiscTableReader";
            Translate();
        }
    }
}
