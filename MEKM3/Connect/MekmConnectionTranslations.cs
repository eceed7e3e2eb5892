using MekmTranslator;

namespace MEKM3.Connect
{
    /// <summary>
    /// Texts of the module connection (MekmProtocol, MekmTR): the German source text of each
    /// field sits in its Translation attribute; frmMain translates the class at start.
    /// </summary>
    public class MekmConnectionTranslations : TransObject
    {
        [Translation("Verbindung zurückgesetzt")]
        public static readonly string ResetConnection;
        [Translation("kein Echo")]
        public static readonly string NoEcho;
        [Translation("falsches Echo")]
        public static readonly string WrongEcho;
        [Translation("Echo unvollständig")]
        public static readonly string EchoIncomplete;
        [Translation("Antwort fehlt")]
        public static readonly string ResponseMissing;
        [Translation("Antwort unvollständig")]
        public static readonly string ResponseIncomplete;
        [Translation("Antwort zu lang")]
        public static readonly string ResponseToLarge;
        [Translation("Prüfsummenfehler")]
        public static readonly string ChecksumError;
        [Translation("unbekannter Fehler")]
        public static readonly string UnknownError;
        [Translation("Zeitstempel außerhalb des gültigen Bereichs")]
        public static readonly string TimestampOutOfRange;
        [Translation("Die Moduladresse ist 0")]
        public static readonly string ModulAddressIs0;
        [Translation("Die Schnittstelle ist nicht geöffnet")]
        public static readonly string PortNotOpend;
        [Translation("Fehler beim Lesen von der Schnittstelle")]
        public static readonly string ReadError;

        /// <summary>
        /// Called for every TransObject on a language change (PreTranslateAllTransObjects shows a
        /// message box where it is missing).
        /// </summary>
        public static void PreTranslate()
        {
            TranslateTransObject(typeof(MekmConnectionTranslations));
        }
    }
}
