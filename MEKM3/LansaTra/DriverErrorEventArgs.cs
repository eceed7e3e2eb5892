/*
 * Describes one error reported by the MEKM driver: a severity level, an error type, a parameter
 * array and an optional exception. GetMessage turns an error type into a German display text
 * without reading any instance data. Some texts contain composite-format placeholders such as {0},
 * and filling them is left to the caller. Param gives the natural source for those arguments.
 */
using System;

namespace LansaTra
{
    /// <summary>
    /// Beschreibung von Fehleraufgetretenen im MEKM-Treiber.
    /// </summary>
    [Serializable]
    public class DriverErrorEventArgs:EventArgs
    {

        /// <summary>
        /// Schweregrad des Fehlers
        /// </summary>
        public enum DriverErrorLevel : byte { MESSAGE, WARNING, ERROR, FAILURE }

        /// <summary>
        /// Fehlertyp
        /// </summary>
        public enum DriverErrorType
        {
            /// <summary>
            /// Every member has an explicit number, so a cast to or from int keeps the same meaning
            /// even if members are reordered.
            /// </summary>
            Unknown = 0,
            BindingFailed = 16,
            ConnectFailed = 17,
            SoftwareTimeout = 32,  // Sender wartet nicht mehr auf Antwort
            BufferOverflow = 33,
            NotRegisteredToPanelSoftware=34,
            AccessPointConfigurationChanged=36,
            Internal = 47,
            /// <summary>
            /// 0x30 is 48, which places this member between Internal (47) and NoAccResponse (49).
            /// </summary>
            HybridDataCorrupted=0x30,
            NoAccResponse =49,  // Keine Antwort vom ACC
            HybridEepromStructureWrongWithRelais = 50,
            HybridEepromStructureWrongWithoutRelais = 51,
            InsufficientHardwareCapabilities = 52,
            Cs3Timeout = 53, // CS3 reagiert nicht mehr
            ConnectionLostDuringOrder=54, // WLAN Verbindung während Auftrag verloren
            CellsOrderObsolete=55, // Update-Auftrag der Hybride kommt zu spät bei der Hybride an
            HybridTypeNotSupported=56, // Hybrid kann nicht verarbeitet werden
            /// <summary>
            /// 0x50 is 80. GetMessage has no case for this member or for the two
            /// HybridEepromStructureWrong members, so all three fall through to the default text.
            /// </summary>
            ConnectionClosedBeforeGoodbyeAcc = 0x50,
        }

        /// <summary>
        /// Alarmlevel (Schwweregrad) des Fehlers
        /// </summary>
        public DriverErrorLevel ErrorLevel {get;private set;}

        /// <summary>
        /// Fehlertyp
        /// </summary>
        public DriverErrorType ErrorType {get;private set;}

        /// <summary>
        /// Zusatzparameter (für Logs)
        /// </summary>
        public object[] Param {get;private set;}

        /// <summary>
        /// Unlike the other properties, this one is not set by the constructor. It stays null
        /// unless driver code assigns it afterwards through the internal setter.
        /// </summary>
        public Exception Exception { get; internal set; }


        /// <summary>
        /// Only code inside the assembly can create these arguments. Subscribers can read them but
        /// cannot build or change them.
        /// </summary>
        internal DriverErrorEventArgs(DriverErrorLevel errorLevel, DriverErrorType type, object[] param)
        {
            ErrorLevel=errorLevel;
            ErrorType=type;
            Param=param;
            // Because Param has a private setter and is never reassigned afterwards, this step
            // guarantees it is never null. A null argument becomes an empty array.
            if (Param==null)
                Param= new object[0];
        }

        /// <summary>
        /// The method depends only on the type passed in, so it can be called without an event
        /// instance.
        /// </summary>
        public static string GetMessage(DriverErrorType type)
        {
            switch (type)
            {
                case DriverErrorType.Unknown:
                    return "Unbekannter Fehler";
                case DriverErrorType.BindingFailed:
                    return "Binden an Socket fehlgeschlagen";
                case DriverErrorType.ConnectFailed:
                    return "Verbindung fehlgeschlagen";
                case DriverErrorType.SoftwareTimeout:
                    // The two literals are joined into a single sentence pair. No placeholder is
                    // used here.
                    return "Die Auftragsbearbeitung dauerte zu lange. " 
                          +"Das Modul wurde vorzeitig freigegeben.";
                case DriverErrorType.BufferOverflow:
                    return "Pufferüberlauf";
                case DriverErrorType.NotRegisteredToPanelSoftware:
                    return "Treiber konnte nicht für Listener Software registriert werden";
                case DriverErrorType.AccessPointConfigurationChanged:
                    return "Konfiguration des Access Point wurde überschrieben. " 
                         + "Läuft noch ein weiterer Treiber mit dem Access Point?";
                case DriverErrorType.Internal:
                    return "Interner Fehler: {0}";
                case DriverErrorType.HybridDataCorrupted:
                    return "Hybrid liefert korrupte Daten";
                case DriverErrorType.NoAccResponse:
                    return "ACC reagiert nicht";
                case DriverErrorType.Cs3Timeout:
                    return "CS-III reagiert nicht";
                case DriverErrorType.ConnectionLostDuringOrder:
                    return "Verbindung während einem Auftrag abgebrochen";
                case DriverErrorType.CellsOrderObsolete:
                    // Expects three format arguments in this order: the update number received,
                    // the number needed and the module number.
                    return "Update-Auftrag obsolet: Update #{0}, benötigt #{1}, in Modul #{2}.";
                case DriverErrorType.HybridTypeNotSupported:
                    return "Erkannter Hybrid-Typ {0} wird vom Treiber nicht unterstützt.";
                case DriverErrorType.InsufficientHardwareCapabilities:
                    return "Hardware unterstützt Funktion nicht: {0}";
                // Reached for any value without its own case, including numbers that are not
                // members of the enum.
                default:
                    return "Fehler ohne Beschreibung: {0}";
            }
        }


    }



}
