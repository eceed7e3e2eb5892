using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of the finance import driver: the import folder and the options the driver reads
    /// from Config1 (hide folders while stopped; subfolders for files not imported, duplicates and
    /// imported files) and Config2 (protocol on, level, monthly).
    /// </summary>
    public class ctrlHwFileDriverFinanceImport : ctrlHwPropertyPage
    {
        public ctrlHwFileDriverFinanceImport(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbFileManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddFolder("ImportDir", "Import-Verzeichnis", "HardwareAddress", true);
            AddLineCheck("HideDirs", "Verzeichnisse ausblenden, wenn beendet", "Config1", 0, 7, true);
            AddLineCheck("MoveNotImported", "Nicht importierte Dateien verschieben", "Config1", 1, 7, true);
            AddLineText("MoveNotImportedDir", "Unterverzeichnis", "Config1", 2, 7, true);
            AddLineCheck("MoveDuplicates", "Doppelte Dateien verschieben", "Config1", 3, 7, true);
            AddLineText("MoveDuplicatesDir", "Unterverzeichnis", "Config1", 4, 7, true);
            AddLineCheck("MoveImported", "Importierte Dateien verschieben", "Config1", 5, 7, true);
            AddLineText("MoveImportedDir", "Unterverzeichnis", "Config1", 6, 7, true);
            AddLineCheck("Protocol", "Protokoll schreiben", "Config2", 0, 3, true);
            AddLineChoice("ProtocolLevel", "Protokoll-Umfang", "Config2", 1, 3, new[] { "0", "1", "2" }, new[] { "Fehler", "Fehler und Doppelte", "Alle" }, true);
            AddLineCheck("ProtocolMonthly", "Monatliches Protokoll", "Config2", 2, 3, true);
            Name = "ctrlHwFileDriverFinanceImport";
            Translate();
        }
    }
}
