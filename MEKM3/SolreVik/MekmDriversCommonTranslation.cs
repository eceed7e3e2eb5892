/*
 * Holds the German texts for messages, labels and option names about drivers, services, imports
 * and e-mail, as public static readonly string fields of a TransObject subclass. The field
 * initializers set these German defaults. The static constructor then passes this class's Type to
 * TranslateTransObject, and PreTranslate makes the same call on demand. C# runs static field
 * initializers before the static constructor body, so the fields already hold their German values
 * when TranslateTransObject is called. Many strings carry composite-format placeholders such as
 * {0}, so whoever formats them must supply an argument for every index used.
 */
using System;
using MekmTranslator;

namespace SolreVik
{
    //**************************************************************************
    public class MekmDriversCommonTranslation : TransObject
    {
        //######################################################################
        //## Mekm Drivers Common Text
        //######################################################################
        #region Globals
        //**********************************************************************
        public static readonly string AutoStart                                 = "Autostart";
        /// <summary>
        /// HardwareAddress is a generic address caption, while HardwareAddressIP names an IP
        /// address or host name as the expected value.
        /// </summary>
        public static readonly string HardwareAddress                           = "Hardware Adresse";
        public static readonly string HardwareAddressIP                         = "IP-Adresse/Hostname";
        /// <summary>
        /// AutoStartText is the longer wording beside the short AutoStart label: start
        /// automatically when the database is opened.
        /// </summary>
        public static readonly string AutoStartText                             = "Beim Öffnen der Datenbank automatisch starten";
        /// <summary>
        /// Start and Stop are German infinitive verbs, usable as command captions.
        /// </summary>
        public static readonly string Start                                     = "Starten";
        public static readonly string Stop                                      = "Stoppen";
        public static readonly string SearchHardwareAddress                     = "Automatische Erkennung...";
        public static readonly string Attention                                 = "Achtung";
        /// <summary>
        /// Despite its name, ConnectionClosed holds the single word for "off", so it reads as a
        /// state label rather than a sentence.
        /// </summary>
        public static readonly string ConnectionClosed                          = "Aus";
        /// <summary>
        /// Changed, Unchanged and New form a set of three status words: changed, unchanged and new.
        /// </summary>
        public static readonly string Changed                                   = "Geändert";
        public static readonly string Unchanged                                 = "Unverändert";
        public static readonly string New                                       = "Neu";
        /// <summary>
        /// MappingErrorCritical names the first-name and last-name columns. MappingError ends in a
        /// colon, so the unknown column names are expected to follow it.
        /// </summary>
        public static readonly string MappingErrorCritical                      = "Spalte Vorname und/oder Nachname nicht gefunden!";
        public static readonly string MappingError                              = "Es konnten nicht alle Spalten zugeordnet werden! Unbekannte Spalten:";
        /// <summary>
        /// Manual, Auto and Ask are three mode choices. Ask reads "ask beforehand".
        /// </summary>
        public static readonly string Manual                                    = "Manuell";
        public static readonly string Auto                                      = "Automatisch";
        public static readonly string Ask                                       = "Vorher nachfragen";
        /// <summary>
        /// Always and IfCondition read as a two-way choice between acting unconditionally and
        /// acting only when a condition holds.
        /// </summary>
        public static readonly string Always                                    = "Immer";
        public static readonly string IfCondition                               = "Wenn Bedingung";
        /// <summary>
        /// Invisible, Visible and Minimized are three display states, with Minimized as a third
        /// option besides shown and hidden.
        /// </summary>
        public static readonly string Invisible                                 = "Unsichtbar";
        public static readonly string Visible                                   = "Sichtbar";
        public static readonly string Minimized                                 = "Minimiert";
        /// <summary>
        /// AutoHostname keeps the uppercase AUTO with "Hostname" in parentheses. The text has no
        /// placeholder and is shown as it stands.
        /// </summary>
        public static readonly string AutoHostname                              = "AUTO (Hostname)";
        public static readonly string Stick                                     = "Stick";
        /// <summary>
        /// Active and Passive are also the two adjectives that DoOrderCondition_ActiveCrash and
        /// DoOrderCondition_PassiveCrash spell out as full clauses.
        /// </summary>
        public static readonly string Active                                    = "Aktiv";
        public static readonly string Passive                                   = "Passiv";
        /// <summary>
        /// The three Auto entries are address-family options: both IPv4 and IPv6, IPv4 only, or
        /// IPv6 only.
        /// </summary>
        public static readonly string AutoIPv4IPv6                              = "Automatisch (IPv4 und IPv6)";
        public static readonly string AutoIPv4                                  = "Automatisch (nur IPv4)";
        public static readonly string AutoIPv6                                  = "Automatisch (nur IPv6)";
        /// <summary>
        /// DeadlockAndRetry and PauseAndRetry embed their waiting times, about five and about two
        /// minutes, as literal text rather than placeholders, so a different figure means editing
        /// the string itself.
        /// </summary>
        public static readonly string DeadlockAndRetry                          = "Deadlock! Neuer Versuch in ca. 5 Minuten";
        public static readonly string PauseAndRetry                             = "Pause: Nächster Lauf in ca. 2 Minuten";
        /// <summary>
        /// IdentSerialNumberError reports that an order's initialization ID differs from the
        /// module's ID. IdentSerialNumberWriteError reports that the module ID could not be written
        /// to the database. Neither takes an argument.
        /// </summary>
        public static readonly string IdentSerialNumberError                    = "Die Initialisierungs-ID des Auftrag stimmt nicht mit der Modul-ID des Moduls überein!";
        public static readonly string IdentSerialNumberWriteError               = "Die Modul-ID konnte nicht in die Datenbank geschrieben werden!";
        /// <summary>
        /// The driver state messages from here to DriverRestartWarning have no placeholders and can
        /// be shown without formatting.
        /// </summary>
        public static readonly string DriverTypeUnknown                         = "Unbekannter Treiber-Typ";
        public static readonly string DriverNotFound                            = "Der Treiber wurde nicht gefunden";
        public static readonly string DriverAlreadyRunning                      = "Der Treiber ist bereits gestartet";
        public static readonly string DriverCannotStopp                         = "Der Treiber konnte nicht beendet werden";
        /// <summary>
        /// The embedded \n characters split this warning into three lines. The text says new driver
        /// settings only take effect after the driver is stopped and started again.
        /// </summary>
        public static readonly string DriverRestartWarning                      = "Wenn Sie die Treibereinstellungen ändern,\nmüssen Sie den Treiber 'Beenden' und neu 'Starten'\num die neuen Einstellungen zu aktivieren!";
        public static readonly string ShedulerUnknownAction                     = "Unbekannte Aktion!";
        /// <summary>
        /// Takes two arguments: {0} is the module address and {1} the database ID. For example,
        /// string.Format(ModulAddressDbIdNotFound, "7", 3) yields "...ModulAddresse 7 und der
        /// DatenbankID 3 wurde nicht gefunden!". Passing only one argument makes string.Format
        /// throw a FormatException.
        /// </summary>
        public static readonly string ModulAddressDbIdNotFound                  = "Das Modul mit der angegebenen ModulAddresse {0} und der DatenbankID {1} wurde nicht gefunden!";
        /// <summary>
        /// Each of the six DoOrderCondition_ texts describes one module state as an "if" clause.
        /// The states are: just powered on, active crash, passive crash, no user logged in, user
        /// logged in but not present, and user logged in and present.
        /// </summary>
        public static readonly string DoOrderCondition_PowerOn                  = "Wenn das Modul gerade neu bestromt wurde";
        public static readonly string DoOrderCondition_ActiveCrash              = "Wenn das Modul im aktiven Crash-Zustand ist";
        public static readonly string DoOrderCondition_PassiveCrash             = "Wenn das Modul im passiven Crash-Zustand ist";
        public static readonly string DoOrderCondition_RelaisOff                = "Wenn kein Benutzer eingeloggt ist";
        public static readonly string DoOrderCondition_RelaisOnNoSeat           = "Wenn ein Benutzer eingeloggt aber nicht anwesend ist";
        public static readonly string DoOrderCondition_RelaisOnAndSeat          = "Wenn ein Benutzer eingeloggt ist und anwesend ist";
        /// <summary>
        /// BackgroundServices through PlugAndPlayHardware are category headings, plural nouns
        /// without end punctuation.
        /// </summary>
        public static readonly string BackgroundServices                        = "Hintergrund-Dienste";
        public static readonly string Connections                               = "Verbindungen";
        public static readonly string Forwarders                                = "Weiterleitungen";
        public static readonly string FileDrivers                               = "Datei-Dienste";
        public static readonly string StdHardware                               = "Sonstige Hardware";
        public static readonly string PlugAndPlayHardware                       = "Plug & Play Hardware";
        /// <summary>
        /// ServiceDelayed ends in an ellipsis and ServiceStopped is a single word, so both are
        /// short status values. ServiceNotFound and ServiceNoDatabase are full sentences ending in
        /// "!".
        /// </summary>
        public static readonly string ServiceDelayed                            = "Verzögert...";
        public static readonly string ServiceStopped                            = "Beendet";
        public static readonly string ServiceNotFound                           = "Dienst nicht gefunden!";
        public static readonly string ServiceNoDatabase                         = "Dem Dienst wurde keine Datenbank zugewiesen!";
        /// <summary>
        /// In the database open and reopen errors, {0} is the database name.
        /// ServiceDatabaseReOpenError, like ServiceReStartError, speaks of "the following error",
        /// so its text reads as an introduction to error details shown after it.
        /// </summary>
        public static readonly string ServiceDatabaseOpenError                  = "Die Datenbank {0} konnte nicht geöffnet werden!";
        public static readonly string ServiceDatabaseReOpenError                = "Die Datenbank {0} konnte nach folgendem Fehler nicht wieder geöffnet werden!";
        public static readonly string ServiceStartError                         = "Fehler beim Starten des Dienstes!";
        public static readonly string ServiceReStartError                       = "Der Dienst konnte nach folgendem Fehler nicht erneut gestartet werden!";
        /// <summary>
        /// Takes three arguments over three lines: {0} the database, {1} its current version and
        /// {2} the minimum version needed. With ("Main", 5, 7) the output reads "Die Datenbank Main
        /// ist zu alt!", then "Die Datenbankversion ist 5", then "Mindestens benötigt wird jedoch
        /// Version 7.".
        /// </summary>
        public static readonly string ServiceOldDatabaseError                   = "Die Datenbank {0} ist zu alt!\nDie Datenbankversion ist {1}\nMindestens benötigt wird jedoch Version {2}.";
        /// <summary>
        /// Uses {1} twice, so three placeholders need only two arguments. {0} is the database and
        /// {1} the program, named both in the comparison and in the request to update it first.
        /// </summary>
        public static readonly string ServiceOldProgramError                    = "Die Datenbank {0} ist neuer als der {1}!\nBitte führen Sie zuerst ein Update des {1} durch.";
        public static readonly string ServiceConnectionLost                     = "Verbindung verloren!";
        public static readonly string ServiceNoConnection                       = "Keine Verbindung";
        public static readonly string ServiceGetVersionError                    = "Fehler beim Auslesen der Datenbankversion!";
        public static readonly string ServiceSetDatabaseSettingsError           = "Fehler beim Auslesen der Datenbankkonfiguration!";
        /// <summary>
        /// Opens with a "Hinweis:" line and breaks the rest over two more lines. {0} is the Windows
        /// service name, which the text says must run under an account with read and write rights
        /// on the database.
        /// </summary>
        public static readonly string ServiceUserAccountNeeded                  = "Hinweis:\nDer Windows Dienst {0} muss unter einem Benutzerkonto laufen,\nwelches Schreib- und Leserechte auf der Datenbank besitzt.";
        /// <summary>
        /// ServiceSqlGone and ServiceSqlGoneButRestored share {0} as the SQL database name. The
        /// second reports that the lost connection was restored.
        /// </summary>
        public static readonly string ServiceSqlGone                            = "Verbindung zur SQL Datenbank {0} verloren!";
        public static readonly string ServiceSqlGoneButRestored                 = "Verbindung zur SQL Datenbank {0} war unterbrochen, konnte jedoch wieder hergestellt werden!";
        /// <summary>
        /// {0} is the synchronisation service name, shown in quotes, and {1} the computer it runs
        /// on. CannotReStartMekmNotify takes the same two values in the same order.
        /// </summary>
        public static readonly string CannotStartMekmNotify                     = "Die Verbindung mit dem Datenbank Synchronisierungsdienst\n'{0}' auf Rechner {1}\nist fehlgeschlagen!";
        public static readonly string CannotReStartMekmNotify                   = "Die Verbindung mit dem Datenbank Synchronisierdienst '{0}'\nauf Rechner {1} konnte nach folgendem Fehler nicht mehr wiederhergestellt werden!";
        public static readonly string CannotStartDriver                         = "Der Treiber konnte nicht gestartet werden!";
        public static readonly string TryingRestartDriver                       = "Es wird weiterhin versucht, die Verbindung herzustellen.";
        public static readonly string DriverConfigError                         = "Fehler in der Treiberkonfiguration!";
        public static readonly string DatabaseDefragReorganizeError             = "Beim Reorganisieren der Datenbank Indizees ist ein Fehler aufgetreten";
        /// <summary>
        /// In both ExtraField messages, {0} is the master-data field name. The second says that
        /// field is not an ID field.
        /// </summary>
        public static readonly string ExtraFieldNotFound                        = "Das Stammdatendfeld {0} wurde in der Datnebank nicht gefunden";
        public static readonly string ExtraFieldNotAnIdField                    = "Das Stammdatendfeld {0} ist kein ID-Feld";
        public static readonly string StopUnexpectedDriver                      = "Der Treiber wurde unerwartet beendet!";
        /// <summary>
        /// OrderDeleteError and OrderImportError take the order file name as {0}.
        /// </summary>
        public static readonly string OrderDeleteError                          = "Fehler beim Löschen der Auftrags-Datei {0}";
        public static readonly string OrderImportError                          = "Fehler beim Importieren der Auftrags-Datei{0}";
        /// <summary>
        /// The three OrderImportIncomplete texts each name a different cause of a damaged order: a
        /// null state row, a missing "State" file, or a missing "Ident" file.
        /// </summary>
        public static readonly string OrderImportIncompleteError                = "Der Auftrag ist beschädigt. Status (daStateRow) ist NULL.";
        public static readonly string OrderImportIncomplete_StateMissing        = "Der Auftrag ist beschädigt. Die Datei 'State' ist nicht vorhanden.";
        public static readonly string OrderImportIncomplete_IdentMissing        = "Der Auftrag ist beschädigt. Die Datei 'Ident' ist nicht vorhanden.";
        public static readonly string OrderExecutingError                       = "Fehler beim Ausführen eines Auftrags";
        public static readonly string OrderNotExecuted                          = "Der Auftrag wurde nicht (oder nicht vollständig) ausgeführt";
        /// <summary>
        /// {0} is the access point, shown in parentheses. The second sentence says connection
        /// attempts continue, the same point TryingRestartDriver makes on its own.
        /// </summary>
        public static readonly string BluetoothAccessPointConnectTimeout        = "Timeout beim Verbinden mit dem Bluetooth-AccessPoint ({0}). Es wird weiterhin versucht, die Verbindung herzustellen.";
        public static readonly string CannotStartEmailSystem                    = "Das E-Mail-System konnte nicht gestartet werden!";
        /// <summary>
        /// CannotLockSmtp and CannotLockPop3 are short labels that pair the protocol with the word
        /// "Deadlock".
        /// </summary>
        public static readonly string CannotLockSmtp                            = "SMTP Deadlock";
        public static readonly string CannotLockPop3                            = "Pop3 Deadlock";
        public static readonly string SmtpSendError                             = "Fehler beim Senden der E-Mail!";
        /// <summary>
        /// SmtpTestMailReceived takes no argument. SmtpTestMailReceivedDate adds {0} after "vom",
        /// which reads naturally with a date or time.
        /// </summary>
        public static readonly string SmtpTestMailReceived                      = "Die Testmail wurde empfangen";
        public static readonly string SmtpTestMailReceivedDate                  = "Die Testmail vom {0} wurde empfangen";
        public static readonly string StopEmailSystemError                      = "Fehler beim Beenden des E-Mail-Systems";
        /// <summary>
        /// In both ServiceCall mail errors, {0} is the service call.
        /// </summary>
        public static readonly string SendStornoServiceCallMailError            = "Fehler beim Senden der Storno-E-Mail für ServiceCall {0}";
        public static readonly string Storno                                    = "STORNO";
        /// <summary>
        /// Takes two arguments: {0} the service call and {1} the module. The text ends with a blank
        /// line and "Grund:", so any reason would come after it. With ("SC-12", "M3") the lines are
        /// "Der Service Call SC-12", "Für Modul M3", "wurde storniert!", an empty line, then
        /// "Grund:".
        /// </summary>
        public static readonly string StornoText                                = "Der Service Call {0}\nFür Modul {1}\nwurde storniert!\n\nGrund:";
        public static readonly string SendServiceCallMailError                  = "Fehler beim Senden der E-Mail für ServiceCall {0}";
        /// <summary>
        /// The alarm mail texts (SendMailError, SendMailErrorDetail, SendMailRetry) are kept apart
        /// from the general e-mail texts (SendEmailError, SendEmailErrorDetail, SendEmailRetry).
        /// Both Detail variants put {0} in single quotes.
        /// </summary>
        public static readonly string SendMailError                             = "Fehler beim Senden einer Alarm E-Mail";
        public static readonly string SendEmailError                            = "Fehler beim Senden einer E-Mail";
        public static readonly string SendMailErrorDetail                       = "Fehler beim Senden der Alarm E-Mail '{0}'";
        public static readonly string SendEmailErrorDetail                      = "Fehler beim Senden der E-Mail '{0}'";
        /// <summary>
        /// The alarm retry window of 6 to 10 minutes is literal text. SendEmailRetry takes the
        /// number of hours as {0}, so 3 gives "Die E-Mail wird in 3 Stunden erneut gesendet.".
        /// </summary>
        public static readonly string SendMailRetry                             = "Der Alarm wird in 6-10 Minuten erneut gesendet.";
        public static readonly string SendEmailRetry                            = "Die E-Mail wird in {0} Stunden erneut gesendet.";
        /// <summary>
        /// In both address messages, {0} is the order. They differ only in "fehlt" (missing) versus
        /// "ungültig" (invalid).
        /// </summary>
        public static readonly string SendMailAddressMissing                    = "Auftrag {0}: Zieladresse fehlt!";
        public static readonly string SendMailAddressInvalid                    = "Auftrag {0}: Zieladresse ungültig!";
        public static readonly string ReadMailOpenMailBoxError                  = "Fehler beim Öffnen der Mailbox";
        public static readonly string ReadMailImportOrderError                  = "Fehler beim Importieren einer Auftrags-Mail";
        public static readonly string ReadMailError                             = "Fehler beim Lesen der E-Mails";
        public static readonly string ReadMailInvalid                           = "Die empfangene E-Mail ist keine gültige MEKM E-Mail";
        /// <summary>
        /// The three table reader messages take no placeholders.
        /// </summary>
        public static readonly string TableReaderCannotStart                    = "Der Tischleser konnte nicht gestartet werden!";
        public static readonly string TableReaderNoTransponder                  = "Kein Transponder in Reichweite";
        public static readonly string TableReaderStoppedUnexpected              = "Der Tischleser wurde unerwartet beendet!";
        public static readonly string ErrorSavingErrorMessage                   = "Fehler beim Speichern der Fehlermeldung!";
        /// <summary>
        /// {0} is the import directory path.
        /// </summary>
        public static readonly string ImportDirectoryNotFound                   = "Das Impotverzeichnis {0} existiert nicht!";
        /// <summary>
        /// The finance, user, statistics and operating-hours imports each have an import, a move
        /// and a delete error, each with the file name as {0}.
        /// </summary>
        public static readonly string FinanceImportError                        = "Fehler beim Importieren der Rechnungs-Datei {0}";
        public static readonly string FinanceImportDeleteError                  = "Fehler beim Löschen der Rechnungs-Datei {0}";
        public static readonly string FinanceImportMoveError                    = "Fehler beim Verschieben der Rechnungs-Datei {0}";
        /// <summary>
        /// Takes two arguments: {0} the invoice file and {1} the duplicate found in it.
        /// </summary>
        public static readonly string FinanceImportDuplicatesError              = "Rechnungs-Datei {0} enthielt Duplikat: {1}";
        public static readonly string UserImportError                           = "Fehler beim Importieren der Benutzerimport-Datei {0}";
        public static readonly string UserImportDeleteError                     = "Fehler beim Löschen der Benutzerimport-Datei {0}";
        public static readonly string UserImportMoveError                       = "Fehler beim Verschieben der Benutzerimport-Datei {0}";
        /// <summary>
        /// The three duplicate-user messages differ in what identifies the user. {0} is the name,
        /// or {0} is the PK number, or {0} is the name with {1} as the PK number.
        /// </summary>
        public static readonly string UserImportDuplicate                       = "Zuordnung nicht möglich! Der Benutzer '{0}' ist mehrfach vorhanden.";
        public static readonly string UserImportDuplicatePkNumber               = "Zuordnung nicht möglich! Der Benutzer mit der PK-Nummer '{0}' ist mehrfach vorhanden.";
        public static readonly string UserImportDuplicateNameAndPkNumber        = "Zuordnung nicht möglich! Der Benutzer '{0}' mit der PK-Nummer '{1}' ist mehrfach vorhanden.";
        /// <summary>
        /// UserImportToManyColumns and UserImportNoUsername have no placeholders.
        /// UserImportMaxLength takes the maximum character count as {0}, so 50 gives "Die Spalte
        /// darf höchstens 50 Zeichen lang sein!".
        /// </summary>
        public static readonly string UserImportToManyColumns                   = "Zu viele Spalten";
        public static readonly string UserImportNoUsername                      = "Benutzername (Vorname und/oder Nachname) ist nicht angegeben";
        public static readonly string UserImportMaxLength                       = "Die Spalte darf höchstens {0} Zeichen lang sein!";
        public static readonly string UserImportMappingWarning                  = "Ein oder mehrere Stammdaten- oder Ablaufdatum-Feldnamen sind nicht eindeutig!";
        /// <summary>
        /// {0} is the column, and {1} follows "bei" to give where the import of that column failed.
        /// </summary>
        public static readonly string UserImportColError                        = "Fehler beim Importieren der Spalte {0} bei {1}";
        /// <summary>
        /// Every StatImport text that names the statistics file puts it in {0}. Most then add a
        /// colon and the specific reason, such as no data or data from more than one day.
        /// </summary>
        public static readonly string StatImportError                           = "Fehler beim Importieren der Statistik-Datei {0}";
        public static readonly string StatImportNoDataError                     = "Fehler beim Importieren der Statistik-Datei {0}: Die Datei enthält keine Daten!";
        public static readonly string StatImportMultipleDaysError               = "Fehler beim Importieren der Statistik-Datei {0}: Die Datei darf nur Daten eines einzelnen Tages enthalten!";
        /// <summary>
        /// StatImportParseError has the same text as StatImportError. StatImportParseErrorRowCol
        /// carries the position as {0} for the row and {1} for the column.
        /// </summary>
        public static readonly string StatImportParseError                      = "Fehler beim Importieren der Statistik-Datei {0}";
        public static readonly string StatImportParseErrorRowCol                = "Fehler in Zeile {0}, Spalte {1}";
        /// <summary>
        /// Takes no argument beyond the file. The parenthesis lists the three file kinds the import
        /// tries to tell apart.
        /// </summary>
        public static readonly string StatImportUnknownFileFormatError          = "Fehler beim Importieren der Statistik-Datei {0}: Der Dateityp (Fahrzeugeinsatz/Verfügbarkeit/Crash) konnte nicht ermittelt werden.";
        /// <summary>
        /// {1} is the missing column name, in quotes. In StatImportModulNotFoundError, {1} is the
        /// module, also in quotes.
        /// </summary>
        public static readonly string StatImportParseColNotFoundError           = "Fehler beim Importieren der Statistik-Datei {0}: Spalte '{1}' nicht gefunden";
        public static readonly string StatImportModulNotFoundError              = "Fehler beim Importieren der Statistik-Datei {0}: Modul '{1}' nicht gefunden";
        /// <summary>
        /// Takes five arguments: {0} file, {1} row, {2} column, {3} the raw value and {4} the
        /// module. With ("a.csv", 4, 2, "x", "M1") it yields "...Statistik-Datei a.csv: Zeile 4,
        /// Spalte 2: Fehler beim Parsen des Wertes 'x' für Modul 'M1'".
        /// </summary>
        public static readonly string StatImportParseValueError                 = "Fehler beim Importieren der Statistik-Datei {0}: Zeile {1}, Spalte {2}: Fehler beim Parsen des Wertes '{3}' für Modul '{4}'";
        /// <summary>
        /// {1} is the module that does not have the module type "Offline".
        /// </summary>
        public static readonly string StatImportModulNotOfflineError            = "Fehler beim Importieren der Statistik-Datei {0}: Modul '{1}' hat nicht den Modultyp 'Offline'";
        public static readonly string StatImportMoveError                       = "Fehler beim Verschieben der Statistik-Datei {0}";
        public static readonly string StatImportDeleteError                     = "Fehler beim Löschen der Statistik-Datei {0}";
        public static readonly string BtrImportError                            = "Fehler beim Importieren der Betriebsstunden-Datei {0}";
        /// <summary>
        /// The operating-hours import errors put the file in {0}. The line-level ones add the line
        /// as {1}.
        /// </summary>
        public static readonly string BtrImportNoDataError                      = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Die Datei enthält keine Daten!";
        public static readonly string BtrImportParseColNotFoundError            = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Spalte '{1}' nicht gefunden";
        /// <summary>
        /// {2} is the column, unquoted, unlike the quoted column in BtrImportParseColNotFoundError.
        /// </summary>
        public static readonly string BtrImportParseLineColNotFoundError        = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1}: Spalte {2} nicht gefunden";
        /// <summary>
        /// {2} is the module ID that could not be identified, in quotes.
        /// </summary>
        public static readonly string BtrImportIdentificationError              = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1}: Das Modul mit der ID '{2}' konnte nicht identifiziert werden";
        /// <summary>
        /// Takes five arguments: {0} file, {1} line, {2} module, then {3} and {4} as the two
        /// acceptable module types.
        /// </summary>
        public static readonly string BtrImportWrongModulTypeError              = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1}: Das Modul '{2}' ist nicht vom Modultyp '{3}' oder '{4}'";
        /// <summary>
        /// BtrImportParseDateError and BtrImportParseBtrError share one argument order: {0} file,
        /// {1} line, {2} column, {3} raw value and {4} module. Only the kind of value differs, a
        /// date or an operating-hours value.
        /// </summary>
        public static readonly string BtrImportParseDateError                   = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1}, Spalte {2}: Fehler beim Parsen des Datums '{3}' für Modul '{4}'";
        public static readonly string BtrImportParseBtrError                    = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1}, Spalte {2}: Fehler beim Parsen des Betriebsstunden-Wertes '{3}' für Modul '{4}'";
        /// <summary>
        /// Both write errors take {0} file, {1} line and {2} module. BtrImportWrite2Error leaves
        /// out the wording about writing values.
        /// </summary>
        public static readonly string BtrImportWriteError                       = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1}: Fehler beim Schreiben der Betriebsstunden-Werte für das Modul '{2}'";
        public static readonly string BtrImportWrite2Error                      = "Fehler beim Importieren der Betriebsstunden-Datei {0}: Zeile {1} für das Modul '{2}'";
        public static readonly string BtrImportMoveError                        = "Fehler beim Verschieben der Betriebsstunden-Datei {0}";
        public static readonly string BtrImportDeleteError                      = "Fehler beim Löschen der Betriebsstunden-Datei {0}";
        /// <summary>
        /// The response checks separate an invalid address from a missing port and an invalid port.
        /// </summary>
        public static readonly string InvalidResponseAddress                    = "Ungültige Antwort-Adresse";
        public static readonly string NoResponsePort                            = "Kein Antwort-Port";
        public static readonly string InvalidResponsePort                       = "Ungültiger Antwort-Port";
        /// <summary>
        /// {0} is the COM port and forms the whole subject of the sentence, e.g. "COM3 nicht
        /// gefunden!".
        /// </summary>
        public static readonly string CommPortNotFound                          = "{0} nicht gefunden!";
        public static readonly string CommPortMustNotBeEmpty                    = "Com Port ist nicht angegeben!";
        /// <summary>
        /// DuplicatePorts takes no argument, so the text does not say which ports clash.
        /// </summary>
        public static readonly string DuplicatePorts                            = "Ports sind doppelt vergeben!";
        /// <summary>
        /// {0} is the certificate name and {1} the host name it does not match.
        /// </summary>
        public static readonly string CertificateNameError                      = "Zertifikatname '{0}' stimmt nicht mit Hostname '{1}' überein!";
        /// <summary>
        /// The port-change and firewall notices carry no port numbers.
        /// </summary>
        public static readonly string APIPortChanged                            = "REST API-Port wurde verändert!";
        public static readonly string LegacyAPIPortChnged                       = "Legacy API-Port wurde verändert!";
        public static readonly string FirewallConfigNeeded                      = "Firewall muss konfiguriert werden!";
        public static readonly string NoCertificate                             = "Kein Zertifikat gefunden!";
        public static readonly string NoValidSSLCertificate                     = "Kein gültiges SSL Zertifikat!";
        /// <summary>
        /// In both texts, {0} is a count. With 1 the plural "Module" still appears, since neither
        /// text has a singular form.
        /// </summary>
        public static readonly string ModulesConnected                          = "{0} Module verbunden";
        public static readonly string UnknownModulesFound                       = "{0} unbekannte Module";
        /// <summary>
        /// UnknownModule and NewModule are singular labels beside the counted forms above.
        /// </summary>
        public static readonly string UnknownModule                             = "Unbekanntes Modul";
        public static readonly string NewModule                                 = "Neues Modul";
        public static readonly string UpdatesTemporarelyNotAllowed              = "Update ist momentan nicht möglich";
        /// <summary>
        /// The \n puts the suspected cause, access from another PC or another driver, on its own
        /// line.
        /// </summary>
        public static readonly string ModulLockedError                          = "Das Modul ist derzeit gesperrt.\nVermutlich wird von einem anderen PC oder einem anderen Treiber aus darauf zugegriffen";
        public static readonly string CommunicationError                        = "Kommunikationsfehler!";
        /// <summary>
        /// These validation messages for missing or invalid connection settings take no argument.
        /// </summary>
        public static readonly string NoHardwareAddress                         = "Es ist keine Hardware Adresse angegeben!";
        public static readonly string InvalidIPHost                             = "Ungültige IP-Adresse/Hostname";
        public static readonly string NoIPHost                                  = "Keine IP-Adresse/Hostname";
        public static readonly string NoAccessPoint                             = "Keine AccessPoint";
        public static readonly string NoReturnAddress                           = "Keine Antwort-Adresse";
        /// <summary>
        /// WaitForConnections ends in an ellipsis like ServiceDelayed. NoOrders and Ready are short
        /// status values.
        /// </summary>
        public static readonly string WaitForConnections                        = "Warte auf Verbindung...";
        public static readonly string NoOrders                                  = "Keine Aufträge";
        public static readonly string Ready                                     = "Fertig";
        public static readonly string NoConnectionType                          = "Keine Verbindungsart angegeben";
        public static readonly string NoWlanNetwork                             = "Kein WLAN Netzwerk angegeben";
        public static readonly string Properties                                = "Eigenschaften";
        /// <summary>
        /// These are connection type names. G3 is shown as the German word for mobile network,
        /// while the others keep their technology or product wording unchanged.
        /// </summary>
        public static readonly string WLAN                                      = "WLAN";
        public static readonly string G3                                        = "Mobilfunk";
        public static readonly string EvroLin                                   = "EVROLIN";
        public static readonly string Bluetooth                                 = "Bluetooth";
        public static readonly string ModularPro                                = "modular pro";
        public static readonly string Conditions                                = "Bedingungen";
        public static readonly string Debug                                     = "Debug";
        public static readonly string ProgramCable                              = "Programmierkabel";
        public static readonly string InfraredCable                             = "Infrarotkabel";
        public static readonly string IndoorLocator                             = "Indoor Locator";
        /// <summary>
        /// The Bluetooth texts range from no adapter found, through adapter switched off, to a
        /// malfunctioning driver. NoBluetoothJustWlan adds that the driver then runs with WLAN
        /// only.
        /// </summary>
        public static readonly string NoBluetooth                               = "Kein Bluetooth gefunden";
        public static readonly string NoBluetoothJustWlan                       = "Kein Bluetooth gefunden! Der Treiber läuft nur mit WLAN.";
        public static readonly string BluetoothDisabled                         = "Bluetooth ist nicht eingeschaltet!";
        public static readonly string BluetoothError                            = "Der Bluetooth-Treiber funktioniert nicht korrekt";
        /// <summary>
        /// BluetoothWithoutMEK and BluetoothWithoutMEK_Hint go together. The hint says the modules
        /// look for a Bluetooth device whose name begins with "MEK-", and its {0} is the current
        /// device name, which does not.
        /// </summary>
        public static readonly string BluetoothWithoutMEK                       = "Der interne Bluetooth-Treiber muss in 'MEK-BT' umbenannt werden";
        public static readonly string BluetoothSenaError                        = "Der Bluetooth-Stick arbeiten nicht korrekt! Sie müssen den Rechner möglicherweise neu starten!";
        public static readonly string BluetoothWithoutMEK_SenaPresent           = "Bitte deaktivieren Sie das interne Bluetooth um mit dem Bluetooth-Stick arbeiten zu können";
        public static readonly string BluetoothWithoutMEK_Hint                  = "Die aktiven MEK-Module suchen nach einem Bluetooth-Gerät, dessen Name mit dem Text 'MEK-' beginnt. Ihr Bluetooth verwendet den Namen '{0}', daher können die MEK-Modle es nicht finden!";
        /// <summary>
        /// The connection-limit messages for Bluetooth and IP contain no limit value.
        /// </summary>
        public static readonly string BluetoothToManyConnections                = "Zu viele Bluetooth-Verbindungen gleichzeitig!";
        public static readonly string IpToManyConnections                       = "Zu viele IP-Verbindungen gleichzeitig!";
        public static readonly string ModularProDriverError                     = "Der modular pro Treiber funktioniert nicht korrekt";
        /// <summary>
        /// The action labels are noun-plus-infinitive phrases such as "Logbuch lesen".
        /// </summary>
        public static readonly string ReadLog                                   = "Logbuch lesen";
        public static readonly string ReadBtr                                   = "Betriebsstunden lesen";
        public static readonly string CreateUpdate                              = "Update erzeugen";
        public static readonly string ClearCrash                                = "Crash löschen";
        public static readonly string SetClock                                  = "Uhr stellen";
        public static readonly string SendMails                                 = "E-Mails senden";
        public static readonly string ReadMails                                 = "E-Mails lesen";
        public static readonly string ReadSettingsError                         = "Fehler beim Lesen der Hardwareeinstellungen!";
        /// <summary>
        /// SwModulNotInstalledError is the general "module not unlocked" message. The
        /// Driver...NeedsSoftwareModul texts below name the specific module whose unlock code is
        /// needed.
        /// </summary>
        public static readonly string SwModulNotInstalledError                  = "Softwaremodul ist nicht freigeschaltet!";
        public static readonly string DriverNotImplementedAsServiceError        = "Dieser Treiber ist nicht als Service verfügbar!";
        /// <summary>
        /// {0} is what was found running, and finding it is given as the reason the automatic start
        /// was prevented.
        /// </summary>
        public static readonly string DriverNoAutostartIfServiceRunning         = "Der automatische Start wurde verhindert, weil ein {0} gefunden wurde!";
        /// <summary>
        /// Seven module-specific unlock texts come first. DriverGetSoftwareModul follows with whom
        /// to contact, and DriverNeedsSoftwareModul is the generic form without a module name.
        /// </summary>
        public static readonly string DriverEmailNeedsSoftwareModul             = "Es wird der Freischaltcode für das Wartungsmodul benötigt.";
        public static readonly string DriverFinanceImportNeedsSoftwareModul     = "Es wird der Freischaltcode für das Finanzmodul benötigt.";
        public static readonly string DriverUserImportNeedsSoftwareModul        = "Es wird der Freischaltcode für das Benutzerimportmodul benötigt.";
        public static readonly string DriverStatImportNeedsSoftwareModul        = "Es wird der Freischaltcode für das Statistikimportmodul benötigt.";
        public static readonly string DriverBtrImportNeedsSoftwareModul         = "Es wird der Freischaltcode für das Betreibsstundenimportmodul benötigt.";
        public static readonly string DriverEvroLinNeedsSoftwareModul           = "Es wird der Freischaltcode für das EVROLIN Modul benötigt.";
        public static readonly string DriverMekmIndoorLocatorNeedsSoftwareModul = "Es wird der Freischaltcode für das Indoor Locator Modul benötigt.";
        public static readonly string DriverGetSoftwareModul                    = "Bitte wenden Sie sich an Ihren Mobile Obdario Händler.";
        public static readonly string DriverNeedsSoftwareModul                  = "Es wird ein Freischaltcode benötigt.";
        /// <summary>
        /// In both remoting errors, {0} is the service name. The first reports a failed connection,
        /// the second a connection that was lost.
        /// </summary>
        public static readonly string RemotingError_ServiceNotFound             = "Es konnte keine Verbindung mit dem Dienst '{0}' hergestellt werden!";
        public static readonly string RemotingError_ServiceLost                 = "Die Verbindung mit dem Dienst '{0}' wurde verloren!";
        /// <summary>
        /// The SMTP texts separate five cases: no authentication support, rejected user name,
        /// rejected user name or password, no response, and a combined authentication error. The
        /// POP3 pair covers only no response and authentication.
        /// </summary>
        public static readonly string SmtpNoAuth                                = "SMTP-Server akzeptiert keine Authentifizierung";
        public static readonly string SmtpWrongUsername                         = "SMTP-Server akzeptiert den Benutzernamen nicht";
        public static readonly string SmtpWrongPassword                         = "SMTP-Server akzeptiert Benutzername oder Passwort nicht";
        public static readonly string SmtpNoResponse                            = "SMTP-Server antwortet nicht";
        public static readonly string SmtpAuthError                             = "SMTP-Server akzeptiert Benutzername/Passwort nicht";
        public static readonly string Pop3NoResponse                            = "POP3-Server antwortet nicht";
        public static readonly string Pop3AuthError                             = "POP3-Server akzeptiert Benutzername/Passwort nicht";
        /// <summary>
        /// States that only the first error is shown and that any further errors are in the error
        /// log.
        /// </summary>
        public static readonly string FirstErrorOnly                            = "Es wird nur der erste Fehler angezeigt. Weitere Fehler befinden sich im Fehlerprotokoll";
        /// <summary>
        /// The two GPS discard warnings differ in count. The first reports one dropped packet and
        /// says the next warning comes after more than 100. The second reports 100 and says the
        /// next comes after another 100. These counts are literal text, so changing the threshold
        /// means editing both strings.
        /// </summary>
        public static readonly string GPSCoordinatesDiscarded1                  = "Es wurden schneller Pakete mit GPS-Koordinaten angeliefert als vom SQL-Server verarbeitet werden konnten. Ein Paket mit GPS-Koordinaten wurden daher verworfen. Die nächste Warnung wird erst ausgegeben, wenn mehr als 100 Pakete verworfen wurden.";
        public static readonly string GPSCoordinatesDiscarded100                = "Es wurden schneller Pakete mit GPS-Koordinaten angeliefert als vom SQL-Server verarbeitet werden konnten. 100 Pakete mit GPS-Koordinaten wurden daher verworfen. Die nächste Warnung wird erst ausgegeben, wenn weitere 100 Pakete verworfen wurden.";
        public static readonly string GPSCannotSaveCoordinatesError             = "Die GPS-Koordinaten konnten nicht gespeichert werden!";
        /// <summary>
        /// The ModularPro_ texts cover identification, JSON parsing, clock setting, initialization,
        /// polling and address errors.
        /// </summary>
        public static readonly string ModularPro_IdentError                     = "Fehler bei der Identifikation (ident)";
        public static readonly string ModularPro_JsonError                      = "Die json Datei konnte nicht interpretiert werden";
        /// <summary>
        /// Setting the clock is deferred: the text says the module's time is set only once the
        /// current user logs out.
        /// </summary>
        public static readonly string ModularPro_SetTimeDelayed                 = "Dir Uhrzeit wird im Modul erst gestellt, wenn sich der momentane Benutzer ausloggt";
        public static readonly string ModularPro_InitWhileLoggedIn              = "Eine Initialisierung des Moduls ist nicht erlaubt solange ein Benutzer eingeloggt ist!";
        /// <summary>
        /// Reports that orders cannot be created automatically because the module state is not
        /// stored in the database.
        /// </summary>
        public static readonly string ModularPro_PollingError_NoModulesState    = "Autrgäge können nicht automatisch erstellt werden, da der ModulStatus nicht in der Datenbank hinterlegt ist";
        public static readonly string ModularPro_QuickConnectError              = "Fehler beim Versuch eine sofortige Verbindung aufzubauen";
        /// <summary>
        /// Takes four arguments on one line: {0} the module and {1} to {3} three addresses,
        /// separated by two spaces. With ("M1", "a", "b", "c") it yields "Modul:M1  Adresse1:a
        /// Adresse2:b  Adresse3:c".
        /// </summary>
        public static readonly string ModularPro_QuickConnectErrorDetail        = "Modul:{0}  Adresse1:{1}  Adresse2:{2}  Adresse3:{3}";
        /// <summary>
        /// ModularPro_CannotParseAddress names the three address forms tried: Bluetooth, IPv4 and
        /// IPv6. The Detail variant quotes the rejected address as {0}.
        /// </summary>
        public static readonly string ModularPro_CannotParseAddress             = "Die Adresse konnte weder als Bluetooth noch als IPv4 oder IPv6 Adresse identifiziert werden!";
        public static readonly string ModularPro_CannotParseAddressDetail       = "Die Adresse '{0}' konnte nicht interpretiert werden.";
        #endregion
        //**********************************************************************
        #region MekmDriversCommonTranslation
        static MekmDriversCommonTranslation()
        {
            // Writes to standard output once, when the type is first initialized, so console
            // output shows when the class is first used. The field initializers have already run
            // at this point, so every field holds its German text.
            Console.WriteLine("MekmDriversCommonTranslation static Constructor");

            // Passes the Type rather than an instance, since all fields are static. C# allows
            // plain assignment to static readonly fields only in their initializers and in this
            // static constructor.
            TranslateTransObject(typeof(MekmDriversCommonTranslation));
        }
        //**********************************************************************
        public static void PreTranslate()
        {
            // If the type is not yet initialized, calling PreTranslate runs the static constructor
            // first. On that first call TranslateTransObject therefore runs twice for this type,
            // once in the constructor and once here; later calls run it once.
            TranslateTransObject(typeof(MekmDriversCommonTranslation));
        }
        #endregion
    }
}
