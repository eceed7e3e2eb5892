/*
 * Event data for driver errors: a severity, an error type and optional format arguments, plus an
 * optional exception. GetMessage maps each type to a German message text. Several of these texts
 * are composite format strings whose {0}, {1} and {2} placeholders take arguments such as those
 * carried in Param.
 */
using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    [Serializable]
    public class DriverErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Byte-backed and numbered 0 to 3 in declaration order.
        /// </summary>
        public enum DriverErrorLevel : byte
        {
            MESSAGE = 0,
            WARNING,
            ERROR,
            FAILURE
        }

        /// <summary>
        /// Explicit values start each block, and members without a value continue from the previous
        /// one. So ConnectFailed is 0x11, NoAccResponse 0x31 and HybridTypeNotSupported 0x38, and
        /// inserting a member inside a block shifts every later value in it.
        /// </summary>
        public enum DriverErrorType
        {
            Unknown = 0,
            BindingFailed = 0x10,
            ConnectFailed,
            SoftwareTimeout = 0x20,
            BufferOverflow,
            NotRegisteredToPanelSoftware,
            AccessPointConfigurationChanged = 0x24,
            Internal = 0x2F,
            HybridDataCorrupted = 0x30, 
            NoAccResponse,
            HybridEepromStructureWrongWithRelais,
            HybridEepromStructureWrongWithoutRelais,
            InsufficientHardwareCapabilities,
            Cs3Timeout,
            ConnectionLostDuringOrder,

            CellsOrderObsolete,

            HybridTypeNotSupported,

            ConnectionClosedBeforeGoodbyeAcc = 0x50,
        }

        public DriverErrorLevel ErrorLevel { get; private set; }
        public DriverErrorType ErrorType { get; private set; }
        /// <summary>
        /// Never null: the constructor replaces a null array with an empty one.
        /// </summary>
        public object[] Param { get; private set; }

        /// <summary>
        /// Not set by the constructor; only code in this assembly can assign it afterwards.
        /// </summary>
        public Exception Exception { get; internal set; }

        /// <summary>
        /// Because of params, passing no arguments yields an empty array, while an explicit null
        /// yields null, which is then replaced.
        /// </summary>
        internal DriverErrorEventArgs(DriverErrorLevel errorLevel, DriverErrorType type, params object[] param)
        {
            ErrorLevel = errorLevel;
            ErrorType = type;
            Param = param;
            if (Param == null)
                Param = new object[0];
        }

        /// <summary>
        /// Returns the raw text for a type and does not fill placeholders. For example,
        /// InsufficientHardwareCapabilities with Param {"GetTeachState"} only becomes a complete
        /// message after string.Format.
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
                    return "Die Auftragsbearbeitung dauerte zu lange. Das Modul wurde vorzeitig freigegeben.";
                case DriverErrorType.BufferOverflow:
                    return "Pufferüberlauf";
                case DriverErrorType.NotRegisteredToPanelSoftware:
                    return "Treiber konnte nicht für Listener Software registriert werden";
                case DriverErrorType.AccessPointConfigurationChanged:
                    return
                        "Konfiguration des Access Point wurde überschrieben. Läuft noch ein weiterer Treiber mit dem Access Point?";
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
                    return "Update-Auftrag obsolet: Update #{0}, benötigt #{1}, in Modul #{2}.";
                case DriverErrorType.HybridTypeNotSupported:
                    return "Erkannter Hybrid-Typ {0} wird vom Treiber nicht unterstützt.";
                case DriverErrorType.InsufficientHardwareCapabilities:
                    return "Hardware unterstützt Funktion nicht: {0}";

                // Types without a case, such as both HybridEepromStructureWrong values and
                // ConnectionClosedBeforeGoodbyeAcc, get this generic text with one placeholder.
                default:
                    return "Fehler ohne Beschreibung: {0}";
            }
        }
    }
}
