using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of the BTR import driver: the import folder, its settings (Config1) and the
    /// protocol of Config2 (line 0 protocol on, line 1 protocol folder below the import folder).
    /// </summary>
    public class ctrlHwFileDriverBtrImport : ctrlHwPropertyPage
    {
        public ctrlHwFileDriverBtrImport(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbFileManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddFolder("ImportDir", "Import-Verzeichnis", "HardwareAddress", true);
            AddText("Settings", "Einstellungen", "Config1", true);
            AddLineCheck("Protocol", "Protokoll schreiben", "Config2", 0, 2, true);
            AddLineText("ProtocolDir", "Protokoll-Unterverzeichnis", "Config2", 1, 2, true);
            Name = "ctrlHwFileDriverBtrImport";
            Translate();
        }
    }
}
