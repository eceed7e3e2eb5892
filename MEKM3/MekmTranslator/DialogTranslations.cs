/*
 * Holds the German default texts for backup, restore, search, tree and data-view dialogs as public
 * static string fields, and swaps each one for its translation as soon as the type is first
 * touched. The static constructor first assigns every default and only then calls
 * TransObject.TranslateTransObject. That call reads those values through reflection, records them
 * as originals and writes the looked-up translation back into each field. The empty PreTranslate
 * method gives the pretranslation scan a static member to invoke, which runs that constructor.
 */
using System;

namespace MekmTranslator
{
    /// <summary>
    /// Deriving from TransObject is what puts this type on the list that
    /// TransObject.PreTranslateAllTransObjects collects and whose static PreTranslate it calls.
    /// </summary>
    public class DialogTranslations:TransObject
    {
        /// <summary>
        /// Backup and restore messages. Being readonly only blocks ordinary assignment outside the
        /// static constructor; TranslateTransObject still writes the values through
        /// FieldInfo.SetValue, under the key "MekmTranslator.DialogTranslations." plus the field
        /// name.
        /// </summary>
        public static readonly string BackupFailed;
        public static readonly string BackupCopyTempFailed;
        public static readonly string BackupDeleteTempFailed;
        public static readonly string BackupInvalidCredentialException;
        public static readonly string BackupSocketError;
        public static readonly string BackupUserFtpError;
        public static readonly string BackupUserFtpUsernamePasswordError;
        public static readonly string BackupCloudFtpError;
        public static readonly string BackupCloudUsernamePasswordError;
        public static readonly string RestoreCreateDatabaseError;

        /// <summary>
        /// Captions for the search dialog of each kind of list. The field name, not the text, forms
        /// the translation key, so renaming a field changes the key it is looked up under.
        /// </summary>
        public static readonly string SearchLocation;
        public static readonly string SearchModul;
        public static readonly string SearchUser;
        public static readonly string SearchSwUser;
        public static readonly string SearchBattery;
        public static readonly string SearchModulUser;
        public static readonly string SearchTraceLog;
        public static readonly string SearchTrainingEvent;
        public static readonly string SearchModulClass;
        public static readonly string SearchDocument;

        /// <summary>
        /// Commands and answers of the stepwise search, including the wrap-around questions asked
        /// when the search hits the end or the start.
        /// </summary>
        public static readonly string Search;
        public static readonly string SearchNext;
        public static readonly string SearchPrev;
        public static readonly string SearchExit;
        public static readonly string SearchEndReached;
        public static readonly string SearchBeginReached;
        public static readonly string SearchNotFound;
        public static readonly string SearchFinished;

        /// <summary>
        /// Menu texts for showing deleted items, swapping name order and showing or hiding the two
        /// tree panes.
        /// </summary>
        public static readonly string ShowDeleted;
        public static readonly string ToggleFirstLastName;
        public static readonly string SelectNothing;
        public static readonly string ModulTreeView;
        public static readonly string UserTreeView;
        public static readonly string ModulTreeHide;
        public static readonly string UserTreeHide;

        /// <summary>
        /// Labels for filtering and for choosing how data is grouped over time, from newest values
        /// only through relative, per-period and user-defined ranges.
        /// </summary>
        public static readonly string FilterExtraFields;
        public static readonly string Filtered;
        public static readonly string ViewDataMax;
        public static readonly string ViewDataRelWeek;
        public static readonly string ViewDataRelMonth;
        public static readonly string ViewDataRelQuart;
        public static readonly string ViewDataRelYear;
        public static readonly string ViewDataRelAll;
        public static readonly string ViewDataByDay;
        public static readonly string ViewDataByWeek;
        public static readonly string ViewDataByMonth;
        public static readonly string ViewDataBy2Month;
        public static readonly string ViewDataBy3Month;
        public static readonly string ViewDataByYear;
        public static readonly string ViewDataUserdefined;
        public static readonly string ViewDataAll;
        public static readonly string ViewDataEnd;
        public static readonly string ViewDataSummary;
        public static readonly string ViewDataUnassigned;
        public static readonly string ViewDataFuture;

        /// <summary>
        /// Labels for paging a history view range by range.
        /// </summary>
        public static readonly string ViewHistRangeSize;
        public static readonly string ViewHistRange;
        public static readonly string ViewHistNext;
        public static readonly string ViewHistPrev;
        public static readonly string ViewHistLast;
        public static readonly string ViewHistFirst;

        /// <summary>
        /// Runs once, before the first access to any static member of this type, so the defaults
        /// below exist before anything reads them.
        /// </summary>
        static DialogTranslations()
        {
            BackupFailed = "Fehler beim Erstellen des Backups!";      
            // Composite-format placeholders such as {0} and {1} are part of the default text
            // passed to the translation lookup, so a translated text has to keep the same
            // placeholder numbers.
            BackupCopyTempFailed = "Fehler beim Kopieren des Backups\nvon {0}\nnach {1}";
            BackupDeleteTempFailed = "Fehler beim Löschen der temporären Datei\n{0}";
            BackupInvalidCredentialException = "Der Windows Benutzer '{0}' konnte auf dem Server '{1}' nicht Authentifiziert werden.";
            // {0} appears twice here, naming the same target in the heading and in the first
            // cause, while {1} and {2} are used for the port and the network target.
            BackupSocketError = "Fehler beim Zugriff auf den {0}\nMögliche Ursachen:\n  ● Der {0} läuft nicht\n  ● Eine Firewall blockiert den Port {1}\n  ● Keine Netzwerkverbindung zu {2}";
            BackupUserFtpError = "Fehler beim Zugriff auf den FTP-Server {0}\nMögliche Ursachen:\n" +
                "  ● Die Adresse {0} ist falsch\n  ● Benutzername oder Passwort ist falsch\n  ● Eine Firewall blockiert den Zugriff auf den FTP-Server\n  ● Der FTP-Server ist (vorübergehend) nicht erreichbar";
            BackupUserFtpUsernamePasswordError = "Fehler beim Zugriff auf den FTP-Server {0}\nBenutzername oder Passwort ist falsch";
            BackupCloudFtpError = "Fehler beim Zugriff auf die EasyCloude\nMögliche Ursachen:\n  ● Benutzername oder Passwort ist falsch" +
                "\n  ● Eine Firewall blockiert den Zugriff auf die Cloud\n  ● Die Cloud ist vorübergehend nicht erreichbar";
            BackupCloudUsernamePasswordError = "Fehler beim Zugriff auf die EasyCloude\nBenutzername oder Passwort ist falsch\n";

            RestoreCreateDatabaseError = "Fehler beim Erstellen der Datenbank";

            SearchLocation = "Suche Ort";
            SearchModul = "Suche Modul";
            SearchUser = "Suche Benutzer";
            SearchSwUser = "Suche Softwarebediener";
            SearchBattery = "Suche Batterie";
            // Unlike its neighbours this caption names no object type.
            SearchModulUser = "Suche";
            SearchTraceLog = "Suche Änderung";
            SearchTrainingEvent = "Suche Schulung";
            SearchModulClass = "Suche Modulklasse";
            SearchDocument = "Suche Dokument";

            Search = "Suchen...";
            SearchNext = "Weitersuchen...";
            SearchPrev = "Rückwärts suchen...";
            SearchExit = "Suche beenden";
            // The \n splits each message into a statement and a question about continuing from the
            // other end.
            SearchEndReached = "Das Ende wurde erreicht!\nSuche am Anfang fortsetzen?";
            SearchBeginReached = "Der Anfang wurde erreicht!\nSuche am Ende fortsetzen?";
            SearchNotFound = "Der Suchbegriff wurde nicht gefunden!";
            SearchFinished = "Keine weitere Vorkommen dieses Suchbegriffs!";

            ShowDeleted = "Gelöschte Elemente anzeigen";
            ToggleFirstLastName = "Vorname und Nachname vertauschen";
            SelectNothing = "Nichts auswählen";
            ModulTreeView = "Modul-Baum anzeigen";
            UserTreeView = "Benutzer-Baum anzeigen";
            ModulTreeHide = "Modul-Baum ausblenden";
            UserTreeHide = "Benutzer-Baum ausblenden";

            FilterExtraFields = "Ansicht filtern...";
            Filtered = "Ansicht ist gefiltert";
            ViewDataMax = "Nur neueste Werte";
            ViewDataRelWeek = "Relativ pro Woche";
            ViewDataRelMonth = "Relativ pro Monat";
            ViewDataRelQuart = "Relativ pro Quartal";
            ViewDataRelYear = "Relativ pro Jahr";
            ViewDataRelAll = "Relativ über Alles";
            ViewDataByDay = "Tageweise";
            ViewDataByWeek = "Wochenweise";
            ViewDataByMonth = "Monatsweise";
            ViewDataBy2Month = "2 Monate";
            ViewDataBy3Month = "3 Monate";
            ViewDataByYear = "Jahresweise";
            ViewDataUserdefined = "Benutzerdefiniert";
            ViewDataAll = "Alles";
            ViewDataEnd = "Ende";
            ViewDataSummary = "Übersicht";
            ViewDataUnassigned = "Nicht zugeordnete";
            ViewDataFuture = "Zukünftiges";  
          
            ViewHistRangeSize = "Bereichsgröße";
            ViewHistRange = "Angezeigter Bereich";
            ViewHistNext = "Nächster Bereich";
            ViewHistPrev = "Vorheriger Bereich";
            ViewHistLast = "Aktueller Bereich";
            ViewHistFirst = "Erster Bereich mit Daten";

            // Console trace showing when the static constructor actually runs.
            Console.WriteLine("DialogTranslations static Constructor");
            // Must stay last. TranslateTransObject takes each field's current value as its default
            // unless a TranslationAttribute supplies one, so a field assigned after this call
            // would stay untranslated, and a field still null here would make the ToString inside
            // it throw.
            TranslateTransObject(typeof(DialogTranslations));
        }

        /// <summary>
        /// Has no body. Invoking any static member runs the static constructor first, so calling
        /// this is enough to get all texts above looked up.
        /// </summary>
        public static void PreTranslate()
        {
        }
    }
}
