using System.Collections.Generic;
using System.Text.Json.Serialization;
using System;

namespace LansaTra
{
    /// <summary>
    /// Wire formats exchanged with the module as JSON; the JsonPropertyName values are the keys on
    /// the wire and must match the module exactly.
    /// </summary>
    public class JsonDefines
    {
        /// <summary>
        /// Maske für bspw. erlaubte Ticket Klassen
        /// </summary>
        [Flags]
        public enum TransponderType
        {
            /// <summary>
            /// Single bits, so several types combine with |, e.g. User | Master = 3.
            /// </summary>
            User = 1,
            Master = 2,
            Werkstatt = 4,
            Batterie = 8,
            LowSpeed = 16
        }

        /// <summary>
        /// enthält Daten als JSON im WLAN
        /// </summary>
        public class Request
        {

            /// <summary>
            /// Abzurufende Information als Question
            /// </summary>
            public string Question { get; set; }

            /// <summary>
            /// Daten für die Question
            /// </summary>
            public Object Data { get; set; }


            /// <param name="question"> 
            ///     Abzurufende Informationen
            /// </param>
            /// <param name="data"> 
            ///     Daten der Question
            /// </param>
            public Request(string question, Object data)
            {
                // Data stays an object, so System.Text.Json writes its runtime type's properties
                // only when serializing with the declared type of object.
                Question = question;
                Data = data;
            }
        }

        /// <summary>
        /// JSON response bei erfolgreich ausgeführter Operation
        /// </summary>
        public class StandardResponse
        {
            /// <summary>
            /// Abfrage bzw. Aktion, mit der der Response korrespondiert
            /// </summary>
            [JsonPropertyName("Question")]
            public string Question { get; set; }

            /// <summary>
            /// Zeigt an, ob eine Ausführung erfolgreich stattfand
            /// </summary>
            [JsonPropertyName("EX")]
            public bool Executed { get; set; }
        }

        /// <summary>
        /// JSON response bei fehlgeschlagener Operation
        /// </summary>
        public class ErrorResponse
        {
            /// <summary>
            /// Abfrage bzw. Aktion, mit der der Response korrespondiert
            /// </summary>
            [JsonPropertyName("Question")]
            public string Question { get; set; }

            /// <summary>
            /// Zeigt an, ob eine Ausführung erfolgreich stattfand
            /// </summary>
            [JsonPropertyName("EX")]
            public bool Executed { get; set; }

            /// <summary>
            /// Fehlertext
            /// </summary>
            [JsonPropertyName("Errortext")]
            public string Error { get; set; }

            /// <summary>
            /// JsonIgnore keeps this out of the wire format; it is never read from or written to
            /// JSON.
            /// </summary>
            [JsonIgnore]
            public string response { get; set; }
        }

        // Hybride Hardware/Versionsinformationen
        public class MEKMModulVersion
        {
            /// <summary>
            /// Values are bytes, so the module must send 0 to 255 or deserialization fails.
            /// </summary>
            [JsonPropertyName("Type")]
            public byte HardwareType { get; set; }
            [JsonPropertyName("Version")]
            public byte HardwareVersion { get; set; }

            /// <summary>
            /// Maschinenlesbare Seriennummer.  
            /// Die Seriennummer ist blockiert, oder unbekannt, oder beschädigt, wenn der Wert 0 ist
            /// </summary>
            [JsonPropertyName("SN")]
            public int PseudoSerialNumber { get; set; }
            
            /// <summary>
            /// Maschinenlesbare Hybridennummer.  
            /// Die Hybridennummer ist blockiert, oder unbekannt, oder beschädigt, wenn der Wert 0 ist
            /// </summary>
            [JsonPropertyName("HID")]
            // Seriennr. beginnt mit 1! -1 wenn noch unbekannt
            public int PseudoHybridId { get; set; }

            /// <summary>
            /// Maschinenlesbare Datenbankennummer.  
            /// Die Datenbankennummer ist blockiert, oder unbekannt, oder beschädigt, wenn der Wert 0 ist
            /// </summary>

            [JsonPropertyName("DID")]
            public int PseudoDatabaseId { get; set; }

            /// <summary>
            /// Like the other values here, this is a plain int; the meaning of 0 documented for SN,
            /// HID and DID is not enforced.
            /// </summary>
            [JsonPropertyName("UNR")]
            public int PseudoUpdateNr { get; set; }

            [JsonPropertyName("CLI")]
            public int CurrentLogIndex { get; set; }

            [JsonPropertyName("MST")]
            public int ModulState { get; set; } = 0;

            /// <summary>
            /// Nullable, so a JSON null or a missing key leaves it null rather than failing.
            /// </summary>
            [JsonPropertyName("UTime")]
            public DateTime? PseudoLastUpdateTime { get; set; }

            [JsonPropertyName("HST")]
            public int HybridState { get; set; } = 0;

        }

        // Diverse Hybrid-Infos - QR-Code, SSID-Präfix ... (PC-Treiber) auslesen
        public class MEKMConnectionInfo
        {
            [JsonPropertyName("GPS")]
            public bool SupportsGps { get; set; }



            /// <summary>
            /// Nullable so a missing signal strength stays distinct from 0.
            /// </summary>
            [JsonPropertyName("SS")]
            public int? CurrentSignalStrength { get; set; }

            [JsonPropertyName("AP")]
            public string AccessPointMacAddress { get; set; }

            [JsonPropertyName("NW")]
            public string NetworkAdress { get; set; }

            [JsonPropertyName("NWFN")]
            public string NetworkAdressFriendlyName { get; set; }

        }


        // Hybrid Reset-Information
        public class MEKMReset
        {
            /// <summary>
            /// Null options are left out of the JSON, so only the reset steps that were set are
            /// sent to the module.
            /// </summary>
            [JsonPropertyName("CTR")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public bool? ClearTransponders { get; set; } = null;


            [JsonPropertyName("CLB")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public bool? ClearLogbook { get; set; } = null;


            [JsonPropertyName("FD")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public bool? FactoryDefault { get; set; } = null;
        }

        // Aktueller BSZ-Timer
        public class MEKMBSZTimer
        {
            /// <summary>
            /// long, so counter values beyond int range are kept.
            /// </summary>
            [JsonPropertyName("BSZ")]
            public long currentBSZ { get; set; }

            [JsonPropertyName("EFFBSZ")]
            public long effectiveBSZ { get; set; }

        }


        // BSZ-Settings für Transponder - alle Transponder haben den gleichen Wert
        public class MEKMBSZData
        {
            /// <summary>
            /// All fields here are nullable and omitted when null, so a SET request carries only
            /// the limits to be changed.
            /// </summary>
            [JsonPropertyName("UVV")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? uvv { get; set; } = null;

            [JsonPropertyName("OBSZ")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? overdue_BSZ { get; set; } = null;

            [JsonPropertyName("ABSZ")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? alarm_BSZ { get; set; } = null;

            [JsonPropertyName("WBSZ")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? warning_BSZ { get; set; } = null;

            [JsonPropertyName("OEFFBSZ")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? overdue_eff_BSZ { get; set; } = null;

            [JsonPropertyName("AEFFBSZ")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? alarm_eff_BSZ { get; set; } = null;

            [JsonPropertyName("WEFFBSZ")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? warning_eff_BSZ { get; set; } = null;

            [JsonPropertyName("OUVV")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? overdue_UVV { get; set; } = null;

            [JsonPropertyName("AUVV")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? alarm_UVV { get; set; } = null;

            [JsonPropertyName("WUVV")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public long? warning_UVV { get; set; } = null;

            /// <summary>
            /// Wenn GET angefragt wird, so enthält es die invertierten (umgerechneten) getdatenen BSZ
            /// </summary>
            [JsonPropertyName("OUVVDT")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public DateTime? overdue_UVV_Date { get; set; } = null;

            /// <summary>
            /// Wenn GET angefragt wird, so enthält es die invertierten (umgerechneten) getdatenen BSZ
            /// </summary>
            [JsonPropertyName("AUVVDT")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public DateTime? alarm_UVV_Date { get; set; } = null;

            /// <summary>
            /// Wenn GET angefragt wird, so enthält es die invertierten (umgerechneten) getdatenen BSZ
            /// </summary>
            [JsonPropertyName("WUVVDT")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public DateTime? warning_UVV_Date { get; set; } = null;

        }

        // Hybrid-Spezifische Konfiguration: logInWithoutSeat
        public class MEKMHybridConfig
        {
            /// <summary>
            /// Omitted when null, so one request can change a single setting without resending the
            /// others.
            /// </summary>
            [JsonPropertyName("LOGINWSEAT")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public bool? LoginWithoutSeat { get; set; }

            [JsonPropertyName("OFFSETCRB")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? OffsetCrashBlitz { get; set; }

            [JsonPropertyName("OFFSETBCRR")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? OffsetBlitzCrashRelais { get; set; }

            [JsonPropertyName("OFFSETFNM")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? OffsetFreischaltenNachMaster { get; set; }

            [JsonPropertyName("SWITCHDELAY")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? SwitchOnDelay { get; set; }

            [JsonPropertyName("LOGOUTAFTERSEAT")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? LogoutAfterSeat { get; set; }

            [JsonPropertyName("DELAYAFTERSTART")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? LoginAfterRestart { get; set; }

            [JsonPropertyName("SEATTYPE")]
            [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
            public int? SeatType { get; set; }
        }

        /// <summary>
        /// Sent and received as key REPAIR.
        /// </summary>
        public class MEKMHybridState
        {
            [JsonPropertyName("REPAIR")]
            public bool repairMode { get; set; }
        }

        /// <summary>
        /// The timestamp as sent by the module, under key Time.
        /// </summary>
        public class MEKMTime
        {
            [JsonPropertyName("Time")]
            public DateTime hybridTime { get; set; }
        }

        public class MEKMLogEntry
        {
            [JsonPropertyName("index")]
            public int index { get; set; }

            /// <summary>
            /// List&lt;byte&gt; is written by System.Text.Json as a JSON array of numbers, not as a
            /// Base64 string like byte[] would be.
            /// </summary>
            [JsonPropertyName("raw")]
            public List<byte> rawData { get; set; }

            [JsonPropertyName("time")]
            public DateTime logDate { get; set; }
        }

        public class MEKMLogbook
        {
            [JsonPropertyName("entries")]
            public List<MEKMLogEntry> logEntries { get; set; }
        }

        /// <summary>
        /// Index range of the logbook entries to fetch, sent as start and end.
        /// </summary>
        public class MEKMLogEntryRequest
        {
            [JsonPropertyName("start")]
            public int startIndex { get; set; }

            [JsonPropertyName("end")]
            public int endIndex { get; set; }
        }

        /// <summary>
        /// Eintrag der Liste von Transpondern an der Hybride.
        /// </summary>
        public class MEKMTransponder
        {
            /// <summary>
            /// A line number within the module's transponder list.
            /// </summary>
            [JsonPropertyName("line")]
            public int lineNumber { get; set; }

            /// <summary>
            /// ulong, so IDs above long.MaxValue are kept; values must not be negative in the JSON.
            /// </summary>
            [JsonPropertyName("id")]
            public ulong transponderId { get; set; }

            [JsonPropertyName("exDate")]
            public DateTime expiryDate { get; set; }

            /// <summary>
            /// Compared with the TransponderType flags, its values fit within a byte.
            /// </summary>
            [JsonPropertyName("type")]
            public byte transponderType { get; set; }

            [JsonPropertyName("length")]
            public int idLength { get; set; }

            [JsonPropertyName("lang")]
            public int language { get; set; }

        }

        /// <summary>
        /// Eine Liste von Transpondern, die an der PC-Schnittstelle zurückgeliefert wird.
        /// </summary>
        public class MEKMTransponderData
        {
            /// <summary>
            /// Sent by the module alongside the list; nothing here checks that it matches
            /// transponders.Count.
            /// </summary>
            [JsonPropertyName("count")]
            public int numOfTransponders { get; set; }

            /// <summary>
            /// Enthält Daten eines Transponders ("Leben")
            /// </summary>
            [JsonPropertyName("data")]
            public List<MEKMTransponder> transponders { get; set; }
        }
    }
}
