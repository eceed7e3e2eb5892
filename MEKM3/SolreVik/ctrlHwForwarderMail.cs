using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of the mail forwarder: whether it starts with the drivers, its logging and a
    /// note. The mails go out through the mailer driver.
    /// </summary>
    public class ctrlHwForwarderMail : ctrlHwPropertyPage
    {
        public ctrlHwForwarderMail(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbForwardManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddNumber("DriverLogging", "Protokollierung", "DriverLogging", 0, 9, false);
            AddText("Info", "Bemerkung", "Info", false);
            Name = "ctrlHwForwarderMail";
            Translate();
        }
    }
}
