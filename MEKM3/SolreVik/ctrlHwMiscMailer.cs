using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// General properties of the mailer: whether it starts with the drivers, the legacy mailer
    /// (plain SMTP/POP3 without the SSL settings) and its logging; sending and reading have their
    /// own pages.
    /// </summary>
    public class ctrlHwMiscMailer : ctrlHwPropertyPage
    {
        public ctrlHwMiscMailer(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbStdHardwareManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddCheck("Legacy", "Alter Mailer (ohne SSL-Einstellungen)", "Legacy", true);
            AddNumber("DriverLogging", "Protokollierung", "DriverLogging", 0, 9, false);
            Name = "ctrlHwMiscMailer";
            Translate();
        }
    }
}
