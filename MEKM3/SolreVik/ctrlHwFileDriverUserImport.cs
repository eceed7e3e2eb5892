using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of the user import driver: the import folder and the options the driver reads
    /// from Config1 (separator, quote, decimal transponders, date format, identification, move
    /// folders) and Config2 (protocol on, level).
    /// </summary>
    public class ctrlHwFileDriverUserImport : ctrlHwPropertyPage
    {
        public ctrlHwFileDriverUserImport(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbFileManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddCheck("AutoStart", "Automatisch starten", "AutoStart", true);
            AddFolder("ImportDir", "Import-Verzeichnis", "HardwareAddress", true);
            AddLineChoice("Separator", "Trennzeichen", "Config1", 0, 9, new[] { "0", "1", "2" }, new[] { ";", ",", "Tab" }, true);
            AddLineChoice("Quote", "Textbegrenzer", "Config1", 1, 9, new[] { "0", "1", "2" }, new[] { "\"", "'", "-" }, true);
            AddLineCheck("Decimal", "Transponder dezimal", "Config1", 2, 9, true);
            AddLineChoice("DateFormat", "Datumsformat", "Config1", 3, 9, new[] { "0", "1", "2" }, new[] { "TT.MM.JJJJ", "MM/TT/JJJJ", "Datum und Zeit" }, true);
            AddLineChoice("Identification", "Benutzer erkennen an", "Config1", 4, 9, new[] { "0", "1", "2" }, new[] { "Vorname Nachname", "Personalnummer", "Vorname Nachname Personalnummer" }, true);
            AddLineCheck("MoveNotImported", "Nicht importierte Dateien verschieben", "Config1", 5, 9, true);
            AddLineText("MoveNotImportedDir", "Unterverzeichnis", "Config1", 6, 9, true);
            AddLineCheck("MoveImported", "Importierte Dateien verschieben", "Config1", 7, 9, true);
            AddLineText("MoveImportedDir", "Unterverzeichnis", "Config1", 8, 9, true);
            AddLineCheck("Protocol", "Protokoll schreiben", "Config2", 0, 3, true);
            AddLineChoice("ProtocolLevel", "Protokoll-Umfang", "Config2", 1, 3, new[] { "0", "1", "2" }, new[] { "Nichts", "Neue und geänderte Benutzer", "Alle Benutzer" }, true);
            Name = "ctrlHwFileDriverUserImport";
            Translate();
        }
    }
}
