/*
 * Holds the program's shared interface texts as public static readonly string fields. Each field
 * carries a Translation attribute whose argument is the German default wording. The static
 * constructor passes the whole type to TranslateTransObject from the base class, so the fields get
 * their values the first time any static member is touched; PreTranslate exists only to choose
 * that moment. Helper methods map DayOfWeek values, 0-based weekday numbers and 1-based month
 * numbers onto the weekday and month fields. The nested ResourceManager finds a field by name
 * through reflection. Many texts are composite format strings with {n} items, and the alarm
 * default texts carry %-tokens that this class never replaces.
 */
using System;

namespace MekmTranslator
{
    /// <summary>
    /// Derives from TransObject and calls its TranslateTransObject from the static constructor.
    /// Every member shown is static, so all readers see one shared set of values. A readonly static
    /// field can only be assigned by an initializer or the static constructor, so ordinary code
    /// cannot change a text after type initialization.
    /// </summary>
    public class CommonTranslations : TransObject
    {
        /// <summary>
        /// Licence banner texts. The short form is a label, and the long form warns that the
        /// licence is not valid for end customers or productive use. Neither takes a format
        /// argument, so they can be shown without string.Format.
        /// </summary>
        [Translation("Händler-Lizenz")]
        public static readonly string ResellerLicense;
        [Translation("Händler-Lizenz! Nicht gültig für Endkunden oder für den produktiven Einsatz!")]
        public static readonly string ResellerLicenseNoCustomer;

        /// <summary>
        /// Report column messages each take exactly one argument, the column name, which lands
        /// inside the bold and italic tags. The tags and the \n breaks are part of the text;
        /// nothing in this class strips them.
        /// </summary>
        [Translation("Sortierbedingung kann nicht angewendet werden!\n\nDie Spalte <b><i>{0}</i></b>\nexistiert in dieser Version nicht mehr.")]
        public static readonly string ReportModulColumnObsoleteSort;
        /// <summary>
        /// Same shape as the sort message with 'Filterbedingung' in place of 'Sortierbedingung'.
        /// Formatting with one argument fills {0}; a wording that referred to {1} would make
        /// string.Format throw FormatException when only one argument is passed.
        /// </summary>
        [Translation("Filterbedingung kann nicht angewendet werden!\n\nDie Spalte <b><i>{0}</i></b>\nexistiert in dieser Version nicht mehr.")]
        public static readonly string ReportModulColumnObsoleteFilter;
        /// <summary>
        /// Warning variant of the two messages above: the column is left out of the report rather
        /// than a condition being refused. It takes the same single column-name argument.
        /// </summary>
        [Translation("Die Spalte <b><i>{0}</i></b>\nexistiert in dieser Version nicht mehr und\nwird daher im Bericht nicht mit ausgegeben.")]
        public static readonly string ReportModulColumnObsoleteWarning;
        /// <summary>
        /// Reads 'kein {0} angegeben', that is 'no {0} specified'. The argument is the word for
        /// what is missing, and it is inserted unquoted.
        /// </summary>
        [Translation("kein {0} angegeben")]
        public static readonly string ReportModulWrittenAssignmentNoManufacturerOrModel;

        /// <summary>
        /// DatabaseError takes no argument, while DatabaseVersionError below adds {0} after the
        /// database name. Calling string.Format on the first with extra arguments leaves it
        /// unchanged, because unused arguments are ignored.
        /// </summary>
        [Translation("Der verwendete Mobile Easykey Database ist veraltet!\nBitte verwenden Sie mindestens die Version Mobile Easykey Database VI")]
        public static readonly string DatabaseError;
        /// <summary>
        /// Needs one format argument placed right after the database name. The minimum version
        /// named in the second sentence is fixed text, not a format item.
        /// </summary>
        [Translation("Der verwendete Mobile Easykey Database {0} ist veraltet!\nBitte verwenden Sie mindestens die Version Mobile Easykey Database VI")]
        public static readonly string DatabaseVersionError;

        /// <summary>
        /// Event configuration labels: orange LED for electrolyte level, event 2 triggering the
        /// garage mode, and the plain 'normal' setting. None takes arguments.
        /// </summary>
        [Translation("Orange LED für Elektrolytstand")]
        public static readonly string EventConfig_ELSOrangeLED;
        [Translation("Ereignis-2 löst Werkstattmodus aus")]
        public static readonly string EventConfig_Event2Garage;
        [Translation("normal")]
        public static readonly string EventConfig_Regular;


        /// <summary>
        /// Route fragments. OverOneModule quotes one module name. OverXModules takes a count.
        /// OverXFromYModules takes the part first and the whole second, so 3 and 10 give 'über 3
        /// von 10 Modulen'.
        /// </summary>
        [Translation("über Modul '{0}'")]
        public static readonly string OverOneModule;
        [Translation("über {0} Module")]
        public static readonly string OverXModules;
        [Translation("über {0} von {1} Modulen")]
        public static readonly string OverXFromYModules;
        /// <summary>
        /// Quotes a group name in single quotes, like OverOneModule, so the two fragments read
        /// alike when shown side by side.
        /// </summary>
        [Translation("aus Gruppe '{0}'")]
        public static readonly string FromGroup;

        /// <summary>
        /// Complete sentence telling the reader that more data is in the attachment. It has no
        /// format item.
        /// </summary>
        [Translation("Weitere Daten befinden sich im Anhang")]
        public static readonly string DataInAttachmentHint;


        /// <summary>
        /// NewProfile takes one argument placed before 'Profil', so formatting it with 'KPI' gives
        /// 'neues KPI Profil erstellen'. NewAlarmProfile below takes the whole object word as {0}.
        /// The other creation captions in this group are complete as they stand.
        /// </summary>
        [Translation("neues {0} Profil erstellen")]
        public static readonly string NewProfile;
        [Translation("neues Finanzprofil erstellen")]
        public static readonly string NewFiProfile;
        [Translation("neues Schichtmodell erstellen")]
        public static readonly string NewShiftModel;
        [Translation("neue Feiertagsliste erstellen")]
        public static readonly string NewHollidayList;
        /// <summary>
        /// The only text here is 'neues {0} erstellen', so the argument must already carry the
        /// noun, for example a profile kind. Without string.Format the braces appear literally.
        /// </summary>
        [Translation("neues {0} erstellen")]
        public static readonly string NewAlarmProfile;
        [Translation("neues Fahrzeugklassen-Ablaufdatum-Alarmprofil erstellen")]
        public static readonly string NewClassExpirationProfile;
        /// <summary>
        /// The three profile captions each take one name and wrap it in single quotes. They differ
        /// only in the alarm kind named: expiration date, operating-hours alarm and time alarm.
        /// </summary>
        [Translation("Profil für Ablaufdatum '{0}'")]
        public static readonly string ProfileForExpirationDate;
        [Translation("Profil für Betriebsstunden-Alarm '{0}'")]
        public static readonly string ProfileForBtrAlarm;
        [Translation("Profil für Zeit-Alarm '{0}'")]
        public static readonly string ProfileForUvvAlarm;
        /// <summary>
        /// BtrAlarmValueX and UvvAlarmValueX share one default text, as do BtrAlarmStateX and
        /// UvvAlarmStateX below. They remain separate fields, so editing one default does not
        /// change its twin. Each takes one quoted argument.
        /// </summary>
        [Translation("Alarm-Wert '{0}'")]
        public static readonly string BtrAlarmValueX;
        [Translation("Alarm-Status '{0}'")]
        public static readonly string BtrAlarmStateX;
        [Translation("Alarm-Wert '{0}'")]
        public static readonly string UvvAlarmValueX;
        [Translation("Alarm-Status '{0}'")]
        public static readonly string UvvAlarmStateX;



        /// <summary>
        /// Short caption for the duplicate-address case. MacAlreadyExistsText below is the matching
        /// body, with the address as {0}, unquoted.
        /// </summary>
        [Translation("MAC-Adresse existiert bereits")]
        public static readonly string MacAlreadyExists;
        /// <summary>
        /// Takes one argument, the MAC address. It is inserted as given, so the caller's formatting
        /// of the address is what the user sees.
        /// </summary>
        [Translation("Ein AccessPoint mit der MAC-Adresse {0} wurde bereits hinzugefügt")]
        public static readonly string MacAlreadyExistsText;




        /// <summary>
        /// Password strength labels, listed from weakest ('sehr unsicher') to strongest ('sehr
        /// sicher'). Nothing in this class ties them to numeric scores; the order in the source is
        /// the only ranking shown.
        /// </summary>
        [Translation("sehr unsicher")]
        public static readonly string PasswordStrength_veryweak;
        [Translation("unsicher")]
        public static readonly string PasswordStrength_weak;
        [Translation("halbwegs sicher")]
        public static readonly string PasswordStrength_passably;
        [Translation("sicher")]
        public static readonly string PasswordStrength_secure;
        [Translation("sehr sicher")]
        public static readonly string PasswordStrength_verysecure;
        /// <summary>
        /// Reads 'unterschiedlich' (different). It is kept next to the strength labels but takes no
        /// argument.
        /// </summary>
        [Translation("unterschiedlich")]
        public static readonly string Password_different;



        /// <summary>
        /// Time column labels: alarm moment, program moment, 'Stand' (as of) and 'Zeitscheibe'
        /// (time slice). AlarmTime further down reads 'Alarm Zeitpunkt' without the hyphen, so the
        /// two labels are not equal strings.
        /// </summary>
        [Translation("Alarm-Zeitpunkt")]
        public static readonly string RealAlarmTime;
        [Translation("MEKM-Zeitpunkt")]
        public static readonly string MEKMTime;
        [Translation("Stand")]
        public static readonly string AsOf;
        [Translation("Zeitscheibe")]
        public static readonly string TimeSlice;



        /// <summary>
        /// Administrator captions, the first with the full service name and the second without it.
        /// Neither takes an argument.
        /// </summary>
        [Translation("Mobile Easykey Service Administrator")]
        public static readonly string MainServiceAdmin;
        [Translation("Service Administrator")]
        public static readonly string ServiceAdmin;


        /// <summary>
        /// Markers in double angle brackets; the brackets are part of each text. CryptError and
        /// ServiceMode default to English words, while Crypted and KeyDeleted are German.
        /// DataprotectionServiceMode further down reads '&lt;&lt;Service-Mode&gt;&gt;' with
        /// capitals, so an ordinal comparison with ServiceMode is false.
        /// </summary>
        [Translation("<<crypt error>>")]
        public static readonly string CryptError;
        [Translation("<<verschlüsselt>>")]
        public static readonly string Crypted;
        [Translation("<<service-mode>>")]
        public static readonly string ServiceMode;
        [Translation("<<gelöscht>>")]
        public static readonly string KeyDeleted;


        /// <summary>
        /// Labels for the log password and the works-council ('Betriebsrat') password. LogUser
        /// further down also uses the word Betriebsrat.
        /// </summary>
        [Translation("Log-Passwort")]
        public static readonly string LogPassword;
        [Translation("Betriebsrat-Passwort")]
        public static readonly string BetriebsratPassword;

        /// <summary>
        /// General single-word captions from here on. Show and ViewButton both read 'Anzeigen' but
        /// are separate fields.
        /// </summary>
        [Translation("Bitte Warten...")]
        public static readonly string PleaseWait;
        [Translation("Version")]
        public static readonly string Version;
        [Translation("Hilfe")]
        public static readonly string Help;
        [Translation("Anzeigen")]
        public static readonly string Show;
        /// <summary>
        /// Reads 'Pause (Wartung)', pause for maintenance. The parenthesised part is fixed text,
        /// not a format item.
        /// </summary>
        [Translation("Pause (Wartung)")]
        public static readonly string PauseMaintenance;
        /// <summary>
        /// Licence status texts. InsufficientModulLicenses, NoLicense and LicenseInvalid end in an
        /// exclamation mark; LicenseExpired and LicenseValid do not. None takes arguments.
        /// </summary>
        [Translation("Modul-Lizenzen")]
        public static readonly string ModulLicenses;
        [Translation("Freilizenzen")]
        public static readonly string FreeLicenses;
        [Translation("Zu wenig Modul-Lizenzen!")]
        public static readonly string InsufficientModulLicenses;
        [Translation("Keine Lizenz!")]
        public static readonly string NoLicense;
        [Translation("Lizenz abgelaufen")]
        public static readonly string LicenseExpired;
        [Translation("Lizenz gültig")]
        public static readonly string LicenseValid;
        [Translation("Lizenz ungültig!")]
        public static readonly string LicenseInvalid;
        [Translation("Lizenz")]
        public static readonly string License;
        /// <summary>
        /// Percent, PerModul and Total are short qualifiers. Total and Overall both read 'gesamt'
        /// but are distinct fields, so a translation may give them different words.
        /// </summary>
        [Translation("Prozent")]
        public static readonly string Percent;
        [Translation("pro Modul")]
        public static readonly string PerModul;
        [Translation("gesamt")]
        public static readonly string Total;
        [Translation("gesamt")]
        public static readonly string Overall;

        /// <summary>
        /// Move verb caption, 'Verschieben'. It takes no argument.
        /// </summary>
        [Translation("Verschieben")]
        public static readonly string Move;

        /// <summary>
        /// Backup and order captions. DoOrder reads 'Auftrag ausführen' (execute order);
        /// MultipleSelections reads 'Mehrere Elemente' (several items).
        /// </summary>
        [Translation("Backup")]
        public static readonly string Backup;
        [Translation("Mehrere Elemente")]
        public static readonly string MultipleSelections;
        [Translation("Firmwareupdate erstellen")]
        public static readonly string CreateFirmwareupdate;
        [Translation("Auftrag ausführen")]
        public static readonly string DoOrder;

        /// <summary>
        /// Firmware captions. FirmwareToOld reads 'Hardware ist zu alt' (hardware is too old) even
        /// though its name mentions firmware.
        /// </summary>
        [Translation("Firmwareupdate")]
        public static readonly string Firmwareupdate;
        [Translation("Firmware-Warnung")]
        public static readonly string FirmwareWarning;
        [Translation("Firmware-Update benötigt")]
        public static readonly string FirmwareUpdateNeeded;
        [Translation("Hardware ist zu alt")]
        public static readonly string FirmwareToOld;

        /// <summary>
        /// Upload and anonymise captions. Anonymize is the verb and Anonymized the past participle.
        /// </summary>
        [Translation("Hochladen")]
        public static readonly string Upload;
        [Translation("Anonymisieren")]
        public static readonly string Anonymize;
        [Translation("Anonymisiert")]
        public static readonly string Anonymized;
        /// <summary>
        /// Failure messages for download and extraction. The first blames an unexpected file size,
        /// the second an incomplete unpacking. Both are complete sentences without format items.
        /// </summary>
        [Translation("Download unvollständig! Die heruntergeladene Datei hat nicht die erwartete Größe!")]
        public static readonly string DownloadIncomplete;
        [Translation("Entpacken unvollständig! Die heruntergeladene Datei konnte nicht vollständig entpackt werden!")]
        public static readonly string UnZipIncomplete;
        /// <summary>
        /// Backup lookup results and the restore caption. NoValidBackupFound is a sentence;
        /// NoBackup is a short label.
        /// </summary>
        [Translation("Kein gültiges Backup gefunden")]
        public static readonly string NoValidBackupFound;
        [Translation("Kein Backup")]
        public static readonly string NoBackup;
        [Translation("Wiederherstellung")]
        public static readonly string Restore;


        /// <summary>
        /// 'Achtung' (attention) and 'komprimiert' (compressed). Neither takes an argument.
        /// </summary>
        [Translation("Achtung")]
        public static readonly string Attention;
        [Translation("komprimiert")]
        public static readonly string Compressed;

        /// <summary>
        /// Error captions. SyntaxError's default is English, the others are German.
        /// </summary>
        [Translation("Fehler")]
        public static readonly string Error;
        [Translation("Syntax Error")]
        public static readonly string SyntaxError;
        [Translation("Initialisierungsfehler")]
        public static readonly string InitError;
        [Translation("Keine Detailinformation verfügbar")]
        public static readonly string NoDetails;
        [Translation("Fehlermeldung")]
        public static readonly string ErrorMessage;
        [Translation("Kritischer Fehler")]
        public static readonly string CriticalError;
        /// <summary>
        /// SendErrorMailOK confirms the error report went out, and ErrorApiError reports that
        /// sending it failed. The caller picks one of the two by outcome.
        /// </summary>
        [Translation("Fehlerbericht gesendet.")]
        public static readonly string SendErrorMailOK;
        [Translation("Fehler beim Senden des Fehlerberichts")]
        public static readonly string ErrorApiError;
        /// <summary>
        /// Ends with a colon, so it leads into an error description that is not part of the field.
        /// GlobalExceptionExitButton and ExitButton further down share the text 'Programm beenden'.
        /// </summary>
        [Translation("Das Programm muss wegen des folgenden Fehlers beendet werden:")]
        public static readonly string GlobalExceptionExitString;
        [Translation("Programm beenden")]
        public static readonly string GlobalExceptionExitButton;

        /// <summary>
        /// Takes two arguments in order: {0}, the program name, and {1}, the missing file or
        /// component, both in single quotes. The \n\n leaves an empty line before the request to
        /// reinstall.
        /// </summary>
        [Translation("Der '{0}' ist nicht vollständig installiert!\nDie Datei oder Komponente '{1}' wurde nicht gefunden.\n\nBitte installieren sie das Programm neu.")]
        public static readonly string ProgramInstallError;
        /// <summary>
        /// Report launcher messages. Report2ExeNotFound and Report32ExeNotFound name different
        /// executable files inside their texts; Report2UnknownFileExt reads 'Unbekanntes
        /// Exportformat' (unknown export format).
        /// </summary>
        [Translation("Die temporäre Berichtsdatei wurde nicht gefunden!")]
        public static readonly string Report2CmdlineFileNotFoundError;
        [Translation("Das Berichtsmodul (MEKMReport2.exe) wurde nicht gefunden!")]
        public static readonly string Report2ExeNotFound;
        [Translation("Unbekanntes Exportformat")]
        public static readonly string Report2UnknownFileExt;
        [Translation("Das Berichtsmodul (MEKMReport32.exe) wurde nicht gefunden!")]
        public static readonly string Report32ExeNotFound;


        /// <summary>
        /// Remaining-time texts. The number goes in as {0}, so formatting MinutesLeft with 5 gives
        /// 'Noch ca. 5 Minuten'. SecondsLeft works the same way. Numbers are formatted with the
        /// current culture.
        /// </summary>
        [Translation("Noch ca. {0} Minuten")]
        public static readonly string MinutesLeft;
        [Translation("Noch ca. {0} Sekunden")]
        public static readonly string SecondsLeft;
        /// <summary>
        /// Status captions for a scheduled run: last successful execution and 'Nicht vollständig
        /// ausgeführt' (not completely executed).
        /// </summary>
        [Translation("Letzte erfolgreiche Ausführung")]
        public static readonly string LastSuccessfulExecution;
        [Translation("Nicht vollständig ausgeführt")]
        public static readonly string NotCompletelyExecuted;


        /// <summary>
        /// Connection texts. Free takes one argument placed before 'frei', so '2 GB' gives '2 GB
        /// frei'.
        /// </summary>
        [Translation("Proxy Authentifizierung erforderlich")]
        public static readonly string ProxyAuthentificationRequired;
        [Translation("Internet")]
        public static readonly string InternetAccess;
        [Translation("Es konnte keine Verbindung zum Internet hergestellt werden")]
        public static readonly string NoInternetAccessException;
        [Translation("{0} frei")]
        public static readonly string Free;


        /// <summary>
        /// FTP failure texts. FtpLoginError names user name or password in its parenthesis;
        /// OpenDestination asks whether to open the target folder.
        /// </summary>
        [Translation("FTP Server nicht erreichbar")]
        public static readonly string FtpError;
        [Translation("Fehler beim FTP Server Login (Username oder Password ist falsch)")]
        public static readonly string FtpLoginError;
        [Translation("Zielverzeichnis öffnen?")]
        public static readonly string OpenDestination;


        /// <summary>
        /// Caption 'Support kontaktieren' (contact support). It takes no argument.
        /// </summary>
        [Translation("Support kontaktieren")]
        public static readonly string GetSupport;


        /// <summary>
        /// Reads 'andere' (other), lower case. It is used as a catch-all choice label.
        /// </summary>
        [Translation("andere")]
        public static readonly string Other;

        /// <summary>
        /// DepartureControlYes and DepartureControlNo repeat the texts of Yes and No further down
        /// but are separate fields. The two default names take one argument each, so 2 gives 'Text
        /// 2' and 'Liste 2'.
        /// </summary>
        [Translation("Ja")]
        public static readonly string DepartureControlYes;
        [Translation("Nein")]
        public static readonly string DepartureControlNo;
        [Translation("Text {0}")]
        public static readonly string DepartureControlDefaultTextName;
        [Translation("Liste {0}")]
        public static readonly string DepartureControlDefaultListName;

        /// <summary>
        /// Reads 'Originalsprache' (original language). It takes no argument.
        /// </summary>
        [Translation("Originalsprache")]
        public static readonly string OriginalLanguage;


        /// <summary>
        /// Access messages take one argument, the target. Formatting NoReadAccess with 'Logs' gives
        /// 'Kein Lesezugriff auf Logs'. The target is not quoted.
        /// </summary>
        [Translation("Kein Lesezugriff auf {0}")]
        public static readonly string NoReadAccess;
        [Translation("Kein Schreibzugriff auf {0}")]
        public static readonly string NoWriteAccess;

        /// <summary>
        /// Sentence saying the program is just exiting or restarting. It has no format item.
        /// </summary>
        [Translation("Das Programm wird gerade beendet oder neu gestartet!")]
        public static readonly string JustExiting;


        /// <summary>
        /// Value display modes: total value, percent of working time, relative per day, week,
        /// month, quarter, year or per selected range. Then come absolute crash count and crashes
        /// per 100 usage hours. RelativePer100UsedHours is the bare suffix without 'Anzahl
        /// Crashes'.
        /// </summary>
        [Translation("Gesamtwert")]
        public static readonly string Absolute;
        [Translation("In Prozent Arbeitszeit")]
        public static readonly string PercentWorkload;
        [Translation("Relativ pro Tag")]
        public static readonly string RelativePerDay;
        [Translation("Relativ pro Woche")]
        public static readonly string RelativePerWeek;
        [Translation("Relativ pro Monat")]
        public static readonly string RelativePerMonth;
        [Translation("Relativ pro Quartal")]
        public static readonly string RelativePerQuart;
        [Translation("Relativ pro Jahr")]
        public static readonly string RelativePerYear;
        [Translation("Relativ zum ausgewählten Zeitbereich")]
        public static readonly string RelativePerSelected;
        [Translation("Anzahl Crashes")]
        public static readonly string AbsoluteCrashCount;
        [Translation("Anzahl Crashes pro 100 Nutzungsstunden")]
        public static readonly string RelativeCrashCountPer100UsedHours;
        [Translation("pro 100 Nutzungsstunden")]
        public static readonly string RelativePer100UsedHours;
        [Translation("Trend")]
        public static readonly string Trend;

        /// <summary>
        /// Single captions: 'Bilder' (pictures), 'Dateiname' (file name), 'Originalzeile' (original
        /// line) and 'Precompiler'.
        /// </summary>
        [Translation("Bilder")]
        public static readonly string Pictures;

        [Translation("Dateiname")]
        public static readonly string Filename;
        [Translation("Originalzeile")]
        public static readonly string OriginalLine;
        [Translation("Precompiler")]
        public static readonly string Precompiler;

        /// <summary>
        /// Cost and supply labels. CostTypes and SupplyTypes are plurals of InvoiceCostType and
        /// SupplyType. The financing kinds that follow (FullService, MBV, Leasing, Rent, Directly,
        /// Amortization) take no arguments.
        /// </summary>
        [Translation("Kostenarten")]
        public static readonly string CostTypes;
        [Translation("Kostenart")]
        public static readonly string InvoiceCostType;
        [Translation("Kosten Betriebsstoffe")]
        public static readonly string CostSupplyTypes;
        [Translation("Betriebsstoff")]
        public static readonly string SupplyType;
        [Translation("Betriebsstoffe")]
        public static readonly string SupplyTypes;
        [Translation("Full Service")]
        public static readonly string FullService;
        [Translation("MBV")]
        public static readonly string MBV;
        [Translation("Leasing")]
        public static readonly string Leasing;
        [Translation("Miete")]
        public static readonly string Rent;
        [Translation("Sofort")]
        public static readonly string Directly;
        [Translation("Abschreibung")]
        public static readonly string Amortization;

        /// <summary>
        /// Invoice labels. Invoice reads 'Rechnung' (invoice) and InvoicePeriod reads 'Berechnung'
        /// (calculation), which differ by two letters. Choose by field name, not by a text match.
        /// </summary>
        [Translation("Rechnung")]
        public static readonly string Invoice;
        [Translation("Berechnung")]
        public static readonly string InvoicePeriod;
        [Translation("Rechnungs-Nr.")]
        public static readonly string InvoiceNr;
        [Translation("Rechnungs-Name")]
        public static readonly string InvoiceName;
        [Translation("Rechnungs-Datum")]
        public static readonly string InvoiceDate;
        [Translation("Rechnungsbetrag")]
        public static readonly string InvoiceAmount;
        [Translation("Effektive Monatsrate")]
        public static readonly string EffectiveMonthlyRate;
        [Translation("Rechnungs-Split")]
        public static readonly string InvoiceSplitting;
        [Translation("Teilrechnung")]
        public static readonly string InvoiceSplit;
        [Translation("Gutschrift")]
        public static readonly string InvoiceCredit;
        /// <summary>
        /// Ends with 'für' (for), so the credited item is not part of the text. InvoiceCredit
        /// without the suffix is the plain label.
        /// </summary>
        [Translation("Gutschrift für")]
        public static readonly string InvoiceCreditTo;
        [Translation("Rechnungssteller (Firma)")]
        public static readonly string InvoiceCompany;
        [Translation("Rechnungssteller (Name)")]
        public static readonly string InvoicePerson;
        [Translation("Gutschrift-Nr.")]
        public static readonly string InvoiceCreditNr;
        [Translation("Gutschrift-Datum")]
        public static readonly string InvoiceCreditDate;
        [Translation("Gutschrift-Betrag")]
        public static readonly string InvoiceCreditAmount;
        [Translation("Originalrechnung")]
        public static readonly string InvoiceOriginal;
        /// <summary>
        /// Reads 'manuelle Eingabe' (manual entry), lower case, so it reads as a value rather than
        /// a heading.
        /// </summary>
        [Translation("manuelle Eingabe")]
        public static readonly string InvoiceChannelManual;
        [Translation("Neue Rechnung hinzufügen")]
        public static readonly string NewInvoice;
        [Translation("Rechnung editieren")]
        public static readonly string EditInvoice;
        /// <summary>
        /// Prompt 'CodePage eingeben' (enter code page). The code page texts UTF8, Latin1252 and
        /// Latin1250 further down are the related choices.
        /// </summary>
        [Translation("CodePage eingeben")]
        public static readonly string EnterCodePage;

        /// <summary>
        /// Takes two arguments, quantity first and unit second, so 'Kosten' and 'Stunde' give
        /// 'Kosten pro Stunde'.
        /// </summary>
        [Translation("{0} pro {1}")]
        public static readonly string X_per_Y;
        /// <summary>
        /// TotalCost and Cost differ only by the prefix 'Gesamt' (total).
        /// </summary>
        [Translation("Gesamtkosten")]
        public static readonly string TotalCost;
        [Translation("Kosten")]
        public static readonly string Cost;
        /// <summary>
        /// 'Nicht berechnet' (not charged) and 'Nicht berechnen' (do not charge) differ by one
        /// letter. FiImportLineUnknownDoNotInvoiceException further down refers to the option as
        /// 'Nicht Berechnen'.
        /// </summary>
        [Translation("Nicht berechnet")]
        public static readonly string DoNotInvoiceAmount;
        [Translation("Nicht berechnen")]
        public static readonly string DoNotInvoicingAmount;

        /// <summary>
        /// Training captions. The Pdf names on the form captions are not reflected in the texts,
        /// which only say 'Formular' (form).
        /// </summary>
        [Translation("Neue Schulung hinzufügen")]
        public static readonly string NewTrainingEvent;
        [Translation("Schulung anzeigen/editieren")]
        public static readonly string EditTrainingEvent;
        [Translation("Schulung löschen")]
        public static readonly string DeleteTrainingEvent;
        [Translation("Schulung")]
        public static readonly string TrainingEvent;
        [Translation("Schulungen")]
        public static readonly string TrainingEvents;
        [Translation("Formulare verwalten")]
        public static readonly string TrainingEventManagePdfForms;
        [Translation("Formular hinzufügen")]
        public static readonly string TrainingEventAddPdfForm;
        [Translation("Formular löschen")]
        public static readonly string TrainingEventDeletePdfForm;
        /// <summary>
        /// Check-in and check-out keep the English words in the German default.
        /// </summary>
        [Translation("Check-in")]
        public static readonly string CheckIn;
        [Translation("Check-out")]
        public static readonly string CheckOut;
        /// <summary>
        /// Ends with 'ab dem' (from the), so the date that follows is not part of the text.
        /// </summary>
        [Translation("nur Schulungen ab dem")]
        public static readonly string TrainingEventSince;
        /// <summary>
        /// Two-paragraph message separated by \n\n: no expiration-date type is assigned, and the
        /// training must get one first. It takes no argument.
        /// </summary>
        [Translation("Kein Ablaufdatum-Typ zugewiesen!\n\nDer Schulung muss zuerst ein Ablaufdatum-Typ zugewiesen werden.")]
        public static readonly string TrainingEventNoExpirationDateType;
        [Translation("Schulungen aller Ablaufdatum-Typen anzeigen")]
        public static readonly string TrainingEventViewAllExpirationTypes;
        [Translation("Formularfeld")]
        public static readonly string FormField;

        /// <summary>
        /// Fork length options, 'Standard Gabel' and 'Lange Gabel'. Neither takes an argument.
        /// </summary>
        [Translation("Standard Gabel")]
        public static readonly string BLS_Standard;
        [Translation("Lange Gabel")]
        public static readonly string BLS_Long;

        /// <summary>
        /// Show/hide pairs for table and chart. Each pair shares its noun and differs only in the
        /// verb.
        /// </summary>
        [Translation("Tabelle anzeigen")]
        public static readonly string ShowTable;
        [Translation("Tabelle ausblenden")]
        public static readonly string HideTable;
        [Translation("Grafik anzeigen")]
        public static readonly string ShowChart;
        [Translation("Grafik ausbelnden")]
        public static readonly string HideChart;

        /// <summary>
        /// Counter view choices: power-on hours only, usage hours only, or both.
        /// </summary>
        [Translation("Nur Einschaltstunden")]
        public static readonly string ViewCounterBtr;
        [Translation("Nur Nutzungsstunden")]
        public static readonly string ViewCounterEff;
        [Translation("Einschalt- und Nutzungsstunden")]
        public static readonly string ViewCounterBoth;

        /// <summary>
        /// User field types: plain text, ID compared case-sensitively, and ID compared
        /// case-insensitively. The case rule is stated only in the wording.
        /// </summary>
        [Translation("Text")]
        public static readonly string UserField_Text;
        [Translation("ID-Feld (Groß-/Kleinschreibung beachten)")]
        public static readonly string UserField_ID_CaseSensitive;
        [Translation("ID-Feld (Groß-/Kleinschreibung nicht beachten)")]
        public static readonly string UserField_ID_CaseInSensitive;

        /// <summary>
        /// Ends with a colon: the backup succeeded, and only the following shrink step failed. The
        /// error text itself is supplied separately.
        /// </summary>
        [Translation("Das Backup war erfolgreich!\n\nJedoch trat beim anschließenden Verkleinern (komprimieren) der Datenbank folgender Fehler auf:")]
        public static readonly string BackupShrinkError;


        /// <summary>
        /// Message that a version number could not be read. It takes no argument.
        /// </summary>
        [Translation("FTDI-Version kann nicht ausgelesen werden.")]
        public static readonly string FTDI_CannotReadVersion;

        /// <summary>
        /// Two-line message that not all errors could be corrected and the log check for this
        /// module should be repeated.
        /// </summary>
        [Translation("Es konnten nicht alle Fehler behoben werden!\nVersuchen Sie die Logbuch-Überprüfung für dieses Modul nach einmal.")]
        public static readonly string LogCheckNotAllErrorsCorrected;


        /// <summary>
        /// Heading ending with a colon, followed by descriptions of message parameters: module
        /// name, serial number, internal number, module description, battery name and battery ID.
        /// The token each description belongs to is not stored here.
        /// </summary>
        [Translation("Folgende Platzhalter stehen zur Verfügung:")]
        public static readonly string AlarmConfigMessageParamHint;
        [Translation("der Name des auslösenden Moduls")]
        public static readonly string AlarmConfigMessageParamModulname;
        [Translation("die Fabr. Nummer des auslösenden Moduls")]
        public static readonly string AlarmConfigMessageParamSerialNumber;
        [Translation("die Int. Nummer des auslösenden Moduls")]
        public static readonly string AlarmConfigMessageParamInternalNumber;
        [Translation("die Beschreibung des auslösenden Moduls")]
        public static readonly string AlarmConfigMessageParamModuldescription;
        [Translation("der Name der Batterie")]
        public static readonly string AlarmConfigMessageParamBatteryName;
        [Translation("die ID der Batterie")]
        public static readonly string AlarmConfigMessageParamBatteryID;

        /// <summary>
        /// Hint that several e-mail addresses are separated by a comma. Two addresses are written
        /// as 'a@x,b@x', with the comma and no other separator.
        /// </summary>
        [Translation("Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)")]
        public static readonly string AlarmConfigKommaSeparatedEmailAddresses;
        /// <summary>
        /// Note that the e-mail program used must support read receipts. It takes no argument.
        /// </summary>
        [Translation("Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen")]
        public static readonly string AlarmConfigEmailReturnReceiptSupport;

        /// <summary>
        /// Takes one argument, the condition under which the new alarm threshold applies, placed
        /// inside the parenthesis after 'nur bei' (only with).
        /// </summary>
        [Translation("der neue Alarm-Grenzwert (nur bei {0})")]
        public static readonly string AlarmConfigNewAlarmTrigger;

        /// <summary>
        /// Parameter descriptions whose names end in V and D. The V texts describe a duration in
        /// hours:minutes, and the D texts a date plus time.
        /// </summary>
        [Translation("Bisherige Bestromt-Zeit (Dauer in Stunden:Minuten)")]
        public static readonly string AlarmConfigLongPowerV;
        [Translation("Bestromt seit (Datum+Uhrzeit)")]
        public static readonly string AlarmConfigLongPowerD;

        [Translation("Bisherige Eingeloggt-Zeit (Dauer in Stunden:Minuten)")]
        public static readonly string AlarmConfigLongLoginV;
        [Translation("Eingeloggt seit (Datum+Uhrzeit)")]
        public static readonly string AlarmConfigLongLoginD;
        /// <summary>
        /// Describes the name of the user logging in or out. Its field name ends in X, like the two
        /// above end in V and D.
        /// </summary>
        [Translation("Name des eingeloggten bzw. ausloggenden Benutzers")]
        public static readonly string AlarmConfigLongLoginX;

        /// <summary>
        /// Crash parameter descriptions. The level texts list the stages I, II or III; the others
        /// name strength, microphone level and duration. MicrophoneLevel's text has two spaces
        /// before the parenthesis.
        /// </summary>
        [Translation("Crash-Stufe der Erschütterung (I, II oder III)")]
        public static readonly string AlarmConfigMessageParamRXL;
        [Translation("Crash-Stärke")]
        public static readonly string AlarmConfigMessageParamRX;
        [Translation("Mikrofon-Stufe  (I, II oder III)")]
        public static readonly string AlarmConfigMessageParamRML;
        [Translation("Mikrofon-Pegel")]
        public static readonly string AlarmConfigMessageParamRM;
        [Translation("Dauer der Erschütterung")]
        public static readonly string AlarmConfigMessageParamRV;

        /// <summary>
        /// Descriptions for time since last contact, in hours:minutes, and the date plus time of
        /// that contact.
        /// </summary>
        [Translation("Anzahl Stunden:Minuten seit dem letzten Kontakt")]
        public static readonly string AlarmConfigStateMessageParamV;
        [Translation("Datum+Uhrzeit des letzten Kontakts")]
        public static readonly string AlarmConfigStateMessageParamD;

        /// <summary>
        /// Describes the current cost per operating hour. It takes no argument.
        /// </summary>
        [Translation("Aktuelle Kosten pro Betriebsstunde")]
        public static readonly string AlarmConfigMessageFinanceParamV;

        /// <summary>
        /// Option captions allowing any interval and allowing deactivation. Both are labels without
        /// format items.
        /// </summary>
        [Translation("Beliebige Intervalle zulassen")]
        public static readonly string AllowIndividualInterval;
        [Translation("Deaktivieren zulassen")]
        public static readonly string AllowDeactivate;

        /// <summary>
        /// Caption with the English words 'CrashSensor Remote'. ProfileConfigCS further down reads
        /// 'Crash-Sensor Remote' with a hyphen, so the two are different strings.
        /// </summary>
        [Translation("CrashSensor Remote")]
        public static readonly string CrashRemote;

        /// <summary>
        /// 'lokal' (local) and 'Netzwerk' (network), the two location choices.
        /// </summary>
        [Translation("lokal")]
        public static readonly string Local;
        [Translation("Netzwerk")]
        public static readonly string Network;

        /// <summary>
        /// Spreadsheet automation failures: the program is not installed, could not be started, or
        /// could not create a worksheet. All are complete sentences.
        /// </summary>
        [Translation("Microsoft Excel ist nicht installiert!")]
        public static readonly string ExcelNotInstalled;
        [Translation("Microsoft Excel konnte nicht gestartet werden!")]
        public static readonly string CannotStartExcel;
        [Translation("Microsoft Excel Tabellenblatt konnte nicht erstellt werden!")]
        public static readonly string CannotCreateExcelSheet;

        /// <summary>
        /// Short status words and units. MB here and MegaByteShort further down both read 'MB' but
        /// are separate fields.
        /// </summary>
        [Translation("nicht anzeigen")]
        public static readonly string DontShow;
        [Translation("jetzt")]
        public static readonly string Now;
        [Translation("warten")]
        public static readonly string Wait;
        [Translation("läuft")]
        public static readonly string Running;
        [Translation("nie")]
        public static readonly string Never;
        [Translation("MBit/s")]
        public static readonly string MBitPerSec;
        [Translation("MB")]
        public static readonly string MB;
        [Translation("GB")]
        public static readonly string GB;
        [Translation("keine")]
        public static readonly string None;
        [Translation("ungültig")]
        public static readonly string Invalid;
        [Translation("km")]
        public static readonly string km;
        [Translation("km/h")]
        public static readonly string kmh;
        /// <summary>
        /// Reads 'Installiere' (installing) and is capitalised even though the field name is lower
        /// case.
        /// </summary>
        [Translation("Installiere")]
        public static readonly string install;
        /// <summary>
        /// Supply units and fuel kinds: litre, kWh, kg, then diesel, electricity ('Strom') and gas.
        /// </summary>
        [Translation("Liter")]
        public static readonly string Liter;
        [Translation("kWh")]
        public static readonly string kWh;
        [Translation("kg")]
        public static readonly string kg;
        [Translation("Diesel")]
        public static readonly string Diesel;
        [Translation("Strom")]
        public static readonly string Electric;
        [Translation("Gas")]
        public static readonly string Gas;

        /// <summary>
        /// Message 'ungültige Bilddaten!' (invalid image data). It takes no argument.
        /// </summary>
        [Translation("ungültige Bilddaten!")]
        public static readonly string InvalidPic;


        /// <summary>
        /// Alarm delivery options: popup window, send e-mail, e-mail read receipt, text or subject,
        /// and e-mail addresses.
        /// </summary>
        [Translation("Popup-Fenster")]
        public static readonly string UsePopup;
        [Translation("Email senden")]
        public static readonly string UseEmail;
        [Translation("Email Lesebestätigung")]
        public static readonly string UseEmailReadConfirmation;
        [Translation("Text/Betreff")]
        public static readonly string AlarmText;
        [Translation("Email Adresse(n)")]
        public static readonly string AlarmEmail;

        /// <summary>
        /// Separator and quote names. Semikolon reads 'Strichpunkt' (semicolon) and Kolon reads
        /// 'Komma' (comma). NoQuote reads 'keines', the neuter form of 'none'.
        /// </summary>
        [Translation("Tabulator")]
        public static readonly string Tab;
        [Translation("Strichpunkt")]
        public static readonly string Semikolon;
        [Translation("Komma")]
        public static readonly string Kolon;
        [Translation("Anführungszeichen")]
        public static readonly string DoubleQuote;
        [Translation("Einfaches Anführungszeichen")]
        public static readonly string SingleQuote;
        [Translation("keines")]
        public static readonly string NoQuote;

        /// <summary>
        /// Two feature captions. ActiveCall's text differs from its field name, and
        /// ConnectionEvroLin further down carries the same text.
        /// </summary>
        [Translation("Indoor Locator")]
        public static readonly string IndoorLocator;
        [Translation("EVROLIN")]
        public static readonly string ActiveCall;

        /// <summary>
        /// E-mail states in order of progress: outbox, sent, read. EmailError is the upper-case
        /// failure word.
        /// </summary>
        [Translation("Postausgang")]
        public static readonly string EmailInOutbox;
        [Translation("Gesendet")]
        public static readonly string EmailSent;
        [Translation("Gelesen")]
        public static readonly string EmailReturnReceipt;
        [Translation("FEHLER!")]
        public static readonly string EmailError;

        /// <summary>
        /// Rights messages. The three longer ones break after 'Berechtigung' with \n, so each shows
        /// on two lines. NoDatabaseAdmin and NoAdmin distinguish database-server rights from
        /// program rights.
        /// </summary>
        [Translation("Keine ausreichende Berechtigung!")]
        public static readonly string NoRight;
        [Translation("Sie haben keine ausreichende Berechtigung\num diese Daten zu exportieren!")]
        public static readonly string NoExportRight;
        [Translation("Sie haben keine ausreichende Berechtigung\num diese Daten anzuzeigen!")]
        public static readonly string NoViewRight;
        [Translation("Sie haben keine ausreichende Berechtigung\num diese Daten anzuzeigen oder zu exportieren!")]
        public static readonly string NoViewExportRight;
        [Translation("Diese Funktion erfordert Administratorrechte auf dem Datenbank-Server!")]
        public static readonly string NoDatabaseAdmin;
        [Translation("Dieses Programm erfordert Administratorrechte!")]
        public static readonly string NoAdmin;
        /// <summary>
        /// Reads 'Fortfahren' (continue), the button caption next to the elevation messages.
        /// </summary>
        [Translation("Fortfahren")]
        public static readonly string ContinueUAC;

        /// <summary>
        /// Table state texts. SortingTemporarelyDisabledHead is the short heading and
        /// SortingTemporarelyDisabled the body, which says sorting works only once the table is
        /// fully loaded.
        /// </summary>
        [Translation("Vertrauliche Daten")]
        public static readonly string ConfidentialData;
        [Translation("Kein Eintrag ausgewählt")]
        public static readonly string NothingSelected;
        [Translation("Ladevorgang läuft noch")]
        public static readonly string SortingTemporarelyDisabledHead;
        [Translation("Die Sortierung steht erst zur Verfügung,\nwenn die Tabelle komplett geladen wurde!")]
        public static readonly string SortingTemporarelyDisabled;
        [Translation("Filter aufheben")]
        public static readonly string FilterExit;
        /// <summary>
        /// Complexity levels none, low, medium and high. ComplexityMed and CrashTypeII both read
        /// 'Mittel'.
        /// </summary>
        [Translation("Keine")]
        public static readonly string ComplexityNo;
        [Translation("Niedrig")]
        public static readonly string ComplexityLow;
        [Translation("Mittel")]
        public static readonly string ComplexityMed;
        [Translation("Hoch")]
        public static readonly string ComplexityHigh;

        /// <summary>
        /// Settings seal captions, then messages for a wrong seal password and for user settings
        /// that could not be read. UsingDefaultSettings is the follow-up sentence for the read
        /// failure.
        /// </summary>
        [Translation("Einstellungen versiegeln!")]
        public static readonly string SealSettings;
        [Translation("Versiegelung öffnen")]
        public static readonly string UnsealSettings;
        [Translation("Ungültiges Siegel-Passwort")]
        public static readonly string WrongSealPassword;
        [Translation("nicht gesperrt")]
        public static readonly string NotLocked;
        [Translation("Fehler beim Lesen der Benutzereinstellungen")]
        public static readonly string ReadUserSettingsError;
        [Translation("Verwende Standard Einstellungen.")]
        public static readonly string UsingDefaultSettings;
        [Translation("Fehler beim Erstellen des Applikations-Verzeichnisses")]
        public static readonly string CreateAppDirectoryError;

        /// <summary>
        /// Four-line hint on date element order. It states the separator rule: any character that
        /// is neither a digit nor a letter, such as dot, comma or slash.
        /// </summary>
        [Translation("Gibt die Reihenfolge der Elemente im Datum an.\nAls Trennzeichen wird jedes Zeichen verwendet,\ndas keine Zahl und kein Buchstabe ist,\nalso z.B. Punkt, Komma, Schrägstrich etc.")]
        public static readonly string DateFormatOrderHint;
        /// <summary>
        /// Two-line hint that when no import column is assigned, the alarm's standard date is used.
        /// </summary>
        [Translation("Ist keine Import-Spalte zugewiesen,\nso wird das jeweilige Standard-Datum des Alarms verwendet.")]
        public static readonly string NotAssignedDatesWillDefault;

        /// <summary>
        /// Reads 'KW' (Kalenderwoche, calendar week). It takes no argument.
        /// </summary>
        [Translation("KW")]
        public static readonly string CalendarWeekShort;

        /// <summary>
        /// Size unit abbreviations. The Bytes text is spelled out, while the other two are
        /// abbreviations.
        /// </summary>
        [Translation("MB")]
        public static readonly string MegaByteShort;
        [Translation("KB")]
        public static readonly string KiloByteShort;
        [Translation("Bytes")]
        public static readonly string Bytes;

        /// <summary>
        /// Number base names, short and long. The short forms 'hex' and 'dez' are lower case, the
        /// long forms spelled out.
        /// </summary>
        [Translation("hex")]
        public static readonly string hex;
        [Translation("dez")]
        public static readonly string dez;
        [Translation("hexadezimal")]
        public static readonly string Hexadecimal;
        [Translation("dezimal")]
        public static readonly string Decimal;

        /// <summary>
        /// Single labels: used space, average, per annum, maximum and 'z.B.' (for example).
        /// PerAnnumShort and eg keep their dots.
        /// </summary>
        [Translation("Benutzt")]
        public static readonly string UsedSpace;

        [Translation("Durchschnitt")]
        public static readonly string Average;

        [Translation("p.a.")]
        public static readonly string PerAnnumShort;
        [Translation("max.")]
        public static readonly string Max;

        [Translation("z.B.")]
        public static readonly string eg;

        /// <summary>
        /// CSV variants named by separator. CSV_Semicolor's text reads 'Strichpunkt' (semicolon).
        /// </summary>
        [Translation("CSV (Komma)")]
        public static readonly string CSV_Comma;
        [Translation("CSV (Strichpunkt)")]
        public static readonly string CSV_Semicolor;
        [Translation("CSV (Tabulator)")]
        public static readonly string CSV_Tab;

        /// <summary>
        /// Takes one argument, the text that failed to parse, in single quotes.
        /// FiImportLineUnknownDateException further down has the same sentence plus a final period.
        /// </summary>
        [Translation("Der Text '{0}' konnte nicht als Datum interpretiert werden")]
        public static readonly string CannotParsDate;

        /// <summary>
        /// Encoding choices. The Latin texts list language codes in parentheses (de, en, fr, nl,
        /// es, and cz) as display text only.
        /// </summary>
        [Translation("UTF8/Unicode")]
        public static readonly string UTF8;
        [Translation("Latin 1252 (de,en,fr,nl,es)")]
        public static readonly string Latin1252;
        [Translation("Latin 1250 (cz)")]
        public static readonly string Latin1250;


        /// <summary>
        /// The date letters T, M and J are the ones used in DDMMYYYY_Name and DDMMYY_Name further
        /// down ('TT.MM.JJJJ'). A change here needs the same change there for the labels to stay
        /// consistent.
        /// </summary>
        [Translation("T")]
        public static readonly string DateLetterDay;
        [Translation("M")]
        public static readonly string DateLetterMonth;
        [Translation("J")]
        public static readonly string DateLetterYear;

        /// <summary>
        /// 'Till' reads 'bis vor' (until before). The others pair 'bis' with current or previous
        /// day, week, month and year, each as a whole phrase.
        /// </summary>
        [Translation("bis vor")]
        public static readonly string Till;
        [Translation("bis aktuellen Tag")]
        public static readonly string TillThisDay;
        [Translation("bis vorherigen Tag")]
        public static readonly string TillLastDay;
        [Translation("bis aktuelle Woche")]
        public static readonly string TillThisWeek;
        [Translation("bis vorherige Woche")]
        public static readonly string TillLastWeek;
        [Translation("bis aktuellen Monat")]
        public static readonly string TillThisMonth;
        [Translation("bis vorherigen Monat")]
        public static readonly string TillLastMonth;
        [Translation("bis aktuelles Jahr")]
        public static readonly string TillThisYear;
        [Translation("bis vorheriges Jahr")]
        public static readonly string TillLastYear;

        /// <summary>
        /// Reads 'Meter' (metres). It takes no argument.
        /// </summary>
        [Translation("Meter")]
        public static readonly string Meters;


        /// <summary>
        /// TimeAM and TimePM both read 'Uhr', so a German display shows no AM/PM difference. Their
        /// defaults are separate fields.
        /// </summary>
        [Translation("Heute")]
        public static readonly string Today;
        [Translation("24")]
        public static readonly string TimeFormat;
        [Translation("Uhr")]
        public static readonly string TimeAM;
        [Translation("Uhr")]
        public static readonly string TimePM;
        /// <summary>
        /// Time unit words. InSeconds and InHours further down add 'in' before the unit.
        /// </summary>
        [Translation("Sekunden")]
        public static readonly string Seconds;
        [Translation("in Sekunden")]
        public static readonly string InSeconds;
        [Translation("Min")]
        public static readonly string MinutesShort;
        [Translation("Minuten")]
        public static readonly string Minutes;
        [Translation("Minute")]
        public static readonly string Minute;

        /// <summary>
        /// Single-letter unit suffixes h, m and s, plus ms. BtrHoursUnit below also reads 'h' but
        /// is a separate field.
        /// </summary>
        [Translation("h")]
        public static readonly string SingleLetterHour_h;
        [Translation("m")]
        public static readonly string SingleLetterMinute_m;
        [Translation("s")]
        public static readonly string SingleLetterSecond_s;
        [Translation("ms")]
        public static readonly string SingleLetterMillisecond_ms;

        [Translation("h")]
        public static readonly string BtrHoursUnit;
        /// <summary>
        /// Time unit words in German grammatical forms. The fields ending in n (Daysn, Monthsn,
        /// Yearsn) hold the dative plural used after words such as 'in' or 'seit': Tagen, Monaten,
        /// Jahren. Days, Months and Years hold the nominative plural Tage, Monate, Jahre. Weeks has
        /// one field because 'Wochen' serves both cases.
        /// </summary>
        [Translation("Stündlich")]
        public static readonly string Hourly;
        [Translation("Stunde")]
        public static readonly string Hour;
        [Translation("Stunden")]
        public static readonly string Hours;
        [Translation("in Stunden")]
        public static readonly string InHours;
        [Translation("Tagen")]
        public static readonly string Daysn;
        [Translation("Tage")]
        public static readonly string Days;
        [Translation("Tag")]
        public static readonly string Day;
        /// <summary>
        /// Takes one argument, a time of day, so '06:00' gives 'Täglich um 06:00'.
        /// </summary>
        [Translation("Täglich um {0}")]
        public static readonly string DailyAt;
        [Translation("Woche")]
        public static readonly string Week;
        [Translation("Wochen")]
        public static readonly string Weeks;
        [Translation("Monate")]
        public static readonly string Months;
        [Translation("Monaten")]
        public static readonly string Monthsn;
        [Translation("Monat")]
        public static readonly string Month;
        [Translation("Jahre")]
        public static readonly string Years;
        [Translation("Jahren")]
        public static readonly string Yearsn;
        [Translation("Jahr")]
        public static readonly string Year;
        /// <summary>
        /// Range mode labels: 'von bis' (from to), user defined, and single day, week, month or
        /// year. WeekDaily reads 'Woche (tageweise)', a week shown day by day.
        /// </summary>
        [Translation("von bis")]
        public static readonly string FromTo;
        [Translation("Benutzerdefiniert")]
        public static readonly string Userdefined;
        [Translation("einzelner Tag")]
        public static readonly string SingleDay;
        [Translation("einzelne Woche")]
        public static readonly string SingleWeek;
        [Translation("einzelner Monat")]
        public static readonly string SingleMonth;
        [Translation("Woche (tageweise)")]
        public static readonly string WeekDaily;
        [Translation("einzelnes Jahr")]
        public static readonly string SingleYear;

        /// <summary>
        /// Range bounds: 'Alles' (all), 'Anfang' (beginning) and 'Ende' (end).
        /// </summary>
        [Translation("Alles")]
        public static readonly string All;
        [Translation("Anfang")]
        public static readonly string Beginning;
        [Translation("Ende")]
        public static readonly string End;

        /// <summary>
        /// Fixed span captions with the digit 1 written into the text. They take no arguments.
        /// </summary>
        [Translation("1 Tag")]
        public static readonly string OneDay;
        [Translation("1 Woche")]
        public static readonly string OneWeek;
        [Translation("1 Monat")]
        public static readonly string OneMonth;
        [Translation("1 Jahr")]
        public static readonly string OneYear;

        /// <summary>
        /// Single-step navigation texts. The {0} forms below are German plurals, so a step of one
        /// uses these fields instead.
        /// </summary>
        [Translation("ein Tag weiter")]
        public static readonly string NextDay;
        [Translation("ein Tag zurück")]
        public static readonly string PrevDay;
        [Translation("eine Woche weiter")]
        public static readonly string NextWeek;
        [Translation("eine Woche zurück")]
        public static readonly string PrevWeek;
        [Translation("ein Monat weiter")]
        public static readonly string NextMonth;
        [Translation("ein Monat zurück")]
        public static readonly string PrevMonth;
        [Translation("ein Jahr weiter")]
        public static readonly string NextYear;
        [Translation("ein Jahr zurück")]
        public static readonly string PrevYear;

        /// <summary>
        /// Multi-step navigation; each takes one count. Formatting NextXDays with 3 gives '3 Tage
        /// weiter', and PrevXMonths with 2 gives '2 Monate zurück'.
        /// </summary>
        [Translation("{0} Tage weiter")]
        public static readonly string NextXDays;
        [Translation("{0} Tage zurück")]
        public static readonly string PrevXDays;
        [Translation("{0} Wochen weiter")]
        public static readonly string NextXWeeks;
        [Translation("{0} Wochen zurück")]
        public static readonly string PrevXWeeks;
        [Translation("{0} Monate weiter")]
        public static readonly string NextXMonths;
        [Translation("{0} Monate zurück")]
        public static readonly string PrevXMonths;
        [Translation("{0} Jahre weiter")]
        public static readonly string NextXYears;
        [Translation("{0} Jahre zurück")]
        public static readonly string PrevXYears;

        /// <summary>
        /// OnDayOfMonth writes the ordinal dot after {0}, so 15 gives 'am 15. des Monats'.
        /// AtTimeOfDay with '08:00' gives 'um 08:00 Uhr'.
        /// </summary>
        [Translation("am {0}. des Monats")]
        public static readonly string OnDayOfMonth;
        [Translation("um {0} Uhr")]
        public static readonly string AtTimeOfDay;

        /// <summary>
        /// Weekday_All is the 'Alle' (all) choice. The seven short names after it run Monday to
        /// Sunday, the same order GetDayOfWeekShortName(int) uses for 0 to 6.
        /// </summary>
        [Translation("Alle")]
        public static readonly string Weekday_All;
        [Translation("Mo")]
        public static readonly string Weekday_Mo;
        [Translation("Di")]
        public static readonly string Weekday_Tu;
        [Translation("Mi")]
        public static readonly string Weekday_We;
        [Translation("Do")]
        public static readonly string Weekday_Th;
        [Translation("Fr")]
        public static readonly string Weekday_Fr;
        [Translation("Sa")]
        public static readonly string Weekday_Sa;
        [Translation("So")]
        public static readonly string Weekday_Su;
        /// <summary>
        /// Full weekday names, Monday to Sunday, returned by GetDayOfWeekName.
        /// </summary>
        [Translation("Montag")]
        public static readonly string Weekday_Monday;
        [Translation("Dienstag")]
        public static readonly string Weekday_Tuesday;
        [Translation("Mittwoch")]
        public static readonly string Weekday_Wednesday;
        [Translation("Donnerstag")]
        public static readonly string Weekday_Thursday;
        [Translation("Freitag")]
        public static readonly string Weekday_Friday;
        [Translation("Samstag")]
        public static readonly string Weekday_Saturday;
        [Translation("Sonntag")]
        public static readonly string Weekday_Sunday;

        /// <summary>
        /// Full month names in calendar order, returned by GetMonthName for 1 to 12. Month_May_long
        /// and Month_May_short both read 'Mai' but are separate fields so the short form can
        /// differ.
        /// </summary>
        [Translation("Januar")]
        public static readonly string Month_January;
        [Translation("Februar")]
        public static readonly string Month_February;
        [Translation("März")]
        public static readonly string Month_March;
        [Translation("April")]
        public static readonly string Month_April;
        [Translation("Mai")]
        public static readonly string Month_May_long;
        [Translation("Juni")]
        public static readonly string Month_June;
        [Translation("Juli")]
        public static readonly string Month_July;
        [Translation("August")]
        public static readonly string Month_August;
        [Translation("September")]
        public static readonly string Month_September;
        [Translation("Oktober")]
        public static readonly string Month_October;
        [Translation("November")]
        public static readonly string Month_November;
        [Translation("Dezember")]
        public static readonly string Month_December;

        /// <summary>
        /// Month abbreviations in calendar order, returned by GetMonthShortName for 1 to 12.
        /// Month_Mar keeps the umlaut.
        /// </summary>
        [Translation("Jan")]
        public static readonly string Month_Jan;
        [Translation("Feb")]
        public static readonly string Month_Feb;
        [Translation("Mär")]
        public static readonly string Month_Mar;
        [Translation("Apr")]
        public static readonly string Month_Apr;
        [Translation("Mai")]
        public static readonly string Month_May_short;
        [Translation("Jun")]
        public static readonly string Month_Jun;
        [Translation("Jul")]
        public static readonly string Month_Jul;
        [Translation("Aug")]
        public static readonly string Month_Aug;
        [Translation("Sep")]
        public static readonly string Month_Sep;
        [Translation("Okt")]
        public static readonly string Month_Oct;
        [Translation("Nov")]
        public static readonly string Month_Nov;
        [Translation("Dez")]
        public static readonly string Month_Dec;

        /// <summary>
        /// The _Name fields are human-readable patterns built from DateLetterDay, DateLetterMonth
        /// and DateLetterYear. The _Format fields are the matching .NET custom date and time
        /// patterns, so each pair should change together.
        /// </summary>
        [Translation("TT.MM.JJJJ")]
        public static readonly string DDMMYYYY_Name;
        [Translation("TT.MM.JJ")]
        public static readonly string DDMMYY_Name;
        [Translation("hh:mm")]
        public static readonly string hhmm_Name;
        /// <summary>
        /// In .NET patterns, dd is the two-digit day, MM the two-digit month and yyyy the
        /// four-digit year; the dots are copied literally. Day 5 of month 3 formats as '05.03.'
        /// followed by the year.
        /// </summary>
        [Translation("dd.MM.yyyy")]
        public static readonly string DDMMYYYY_Format;
        [Translation("dd.MM.yy")]
        public static readonly string DDMMYY_Format;
        /// <summary>
        /// HH is the 24-hour hour, so a time of 14:05 formats as '14:05'. The ':' is the .NET
        /// time-separator specifier and is replaced by the current culture's time separator, not
        /// copied literally.
        /// </summary>
        [Translation("HH:mm")]
        public static readonly string hhmm_Format;

        /// <summary>
        /// Format and duplicate-date errors, then 'nach Aktivierung' (after activation).
        /// FormatError is also a good label for parse failures.
        /// </summary>
        [Translation("Formatfehler")]
        public static readonly string FormatError;
        [Translation("Dieses Datum ist doppelt")]
        public static readonly string DuplicateDateError;
        [Translation("nach Aktivierung")]
        public static readonly string AfterActivation;
        /// <summary>
        /// Firewall check results. WinFirewallServiceNotRunning and WinFirewallOff begin with 'OK'
        /// and give the reason in parentheses. The remaining three report that no firewall or
        /// profile was found, two of them naming the exception type.
        /// </summary>
        [Translation("OK (Firewall-Dienst wurde nicht gestartet)")]
        public static readonly string WinFirewallServiceNotRunning;
        [Translation("Keine Firewall gefunden")]
        public static readonly string WinFirewallNull;
        [Translation("Kein Firewall-Profil gefunden")]
        public static readonly string WinFirewallProfileNull;
        [Translation("Keine Firewall gefunden (COMException)")]
        public static readonly string WinFirewallCOMException;
        [Translation("Keine Firewall gefunden (InvalidCOMException)")]
        public static readonly string WinFirewallInvalidCOMException;
        [Translation("OK (Windows Firewall ist deaktiviert)")]
        public static readonly string WinFirewallOff;


        /// <summary>
        /// Order and identity labels. IDNumber reads 'ID-Nummer' and IDField reads just 'ID'.
        /// </summary>
        [Translation("Auftrag")]
        public static readonly string Order;
        [Translation("Aufträge")]
        public static readonly string Orders;
        [Translation("Name")]
        public static readonly string Name;
        [Translation("ID-Nummer")]
        public static readonly string IDNumber;
        [Translation("ID")]
        public static readonly string IDField;
        [Translation("Vorname")]
        public static readonly string FirstName;
        [Translation("Nachname")]
        public static readonly string LastName;
        /// <summary>
        /// Software operating right labels. SoftwareRight and SoftwareRights further down carry the
        /// same two texts as SoftwareOperatingRight and SoftwareOperatingRights.
        /// </summary>
        [Translation("Software Bedienrecht")]
        public static readonly string SoftwareOperatingRight;
        [Translation("Software Bedienrechte")]
        public static readonly string SoftwareOperatingRights;
        [Translation("Globale Bedienrechte")]
        public static readonly string GlobalOperatingRights;
        [Translation("Bedienrecht")]
        public static readonly string SoftwareOperatingRightShort;

        /// <summary>
        /// Reads 'MAC-Adresse' with a hyphen. It takes no argument.
        /// </summary>
        [Translation("MAC-Adresse")]
        public static readonly string MacAddress;

        /// <summary>
        /// Transponder captions. TransponderIdOnly reads 'nur Transponder ID' (transponder ID
        /// only).
        /// </summary>
        [Translation("Transponder")]
        public static readonly string Transponder;
        [Translation("nur Transponder ID")]
        public static readonly string TransponderIdOnly;

        /// <summary>
        /// Reads 'Datenbank' (database). It takes no argument.
        /// </summary>
        [Translation("Datenbank")]
        public static readonly string Database;

        /// <summary>
        /// Reads 'Benutzerdefinierte Betriebsstundenzähler' (user-defined operating-hour counters).
        /// </summary>
        [Translation("Benutzerdefinierte Betriebsstundenzähler")]
        public static readonly string UserdefinedBtr;

        /// <summary>
        /// Master data captions for modules, users and batteries, each with a 'Gruppierung'
        /// (grouping) variant.
        /// </summary>
        [Translation("Modul Stammdaten")]
        public static readonly string Moduldata;
        [Translation("Modul Stammdaten Gruppierung")]
        public static readonly string ModuldataGroups;
        [Translation("Benutzer Stammdaten")]
        public static readonly string Userdata;
        [Translation("Benutzer Stammdaten Gruppierung")]
        public static readonly string UserdataGroups;
        [Translation("Batterie Stammdaten")]
        public static readonly string Batterydata;
        [Translation("Batterie Stammdaten Gruppierung")]
        public static readonly string BatterydataGroups;

        /// <summary>
        /// Option text: the battery is invalid when an alarm is raised.
        /// </summary>
        [Translation("Batterie ungültig wenn Alarm")]
        public static readonly string BatteryInvalidIfAlarm;

        /// <summary>
        /// Generic labels for unit, value and position entries.
        /// </summary>
        [Translation("Einheit")]
        public static readonly string Unit;
        [Translation("Wert")]
        public static readonly string Value;
        [Translation("Positions-Einträge")]
        public static readonly string PositionEntries;

        /// <summary>
        /// Extra field settings. ExtraFieldValueType and Model further down both read 'Type', spelt
        /// the English way.
        /// </summary>
        [Translation("Anzeige-Position")]
        public static readonly string ViewPosition;
        [Translation("Werteliste")]
        public static readonly string ExtraFieldValueList;
        [Translation("Type")]
        public static readonly string ExtraFieldValueType;
        [Translation("Pflichtfeld")]
        public static readonly string ExtraFieldRequired;

        /// <summary>
        /// Main page captions. ViewOnMainPage is the checkbox wording 'auf Hauptseite anzeigen'.
        /// </summary>
        [Translation("Hauptseite")]
        public static readonly string MainPage;
        [Translation("auf Hauptseite anzeigen")]
        public static readonly string ViewOnMainPage;

        /// <summary>
        /// Profile configuration section captions. OnAfterPowerOn_None reads 'keine', the same as
        /// None and LogModeNone but in a separate field.
        /// </summary>
        [Translation("Speicheraufteilung")]
        public static readonly string ProfileConfigMem;
        [Translation("Einlogverhalten")]
        public static readonly string ProfileConfigLogin;
        [Translation("keine")]
        public static readonly string OnAfterPowerOn_None;
        [Translation("Ereignisse")]
        public static readonly string ProfileConfigEvents;
        [Translation("Crashverhalten - modular crash + duo oder < F-50")]
        public static readonly string ProfileConfigR2;
        [Translation("Crashverhalten - modular crash ab F-50")]
        public static readonly string ProfileConfigR3;
        /// <summary>
        /// FlashForXSeconds and its short form each take one number, so 10 gives 'für 10 Sekunden'
        /// and '10 s'.
        /// </summary>
        [Translation("für {0} Sekunden")]
        public static readonly string FlashForXSeconds;
        [Translation("{0} s")]
        public static readonly string FlashForXSecondsShort;
        /// <summary>
        /// Crash level captions. The Roman numerals are part of the text.
        /// </summary>
        [Translation("Crashstufe-I")]
        public static readonly string CrashCV1;
        [Translation("Crashstufe-II")]
        public static readonly string CrashCV2;
        [Translation("Crashstufe-III")]
        public static readonly string CrashCV3;
        [Translation("Crash-Sensor Remote")]
        public static readonly string ProfileConfigCS;


        /// <summary>
        /// Profile type labels. ProfileTypeIcon adds 'Icon' to the plain label.
        /// </summary>
        [Translation("Profiltyp")]
        public static readonly string ProfileType;
        [Translation("Profiltyp Icon")]
        public static readonly string ProfileTypeIcon;
        [Translation("Profil")]
        public static readonly string Profile;
        [Translation("Modulprofil")]
        public static readonly string ModulProfile;
        [Translation("Crashprofil")]
        public static readonly string CrashProfile;

        /// <summary>
        /// KPI profile captions. The load types carry their ratio in the text: 'Überwiegend
        /// ausgeglichen 50/50' (mostly balanced), 'Überwiegend mit Last 70/30' (mostly under load)
        /// and 'Überwiegend ohne Last 30/70' (mostly without load).
        /// </summary>
        [Translation("kein KPI Profil zuweisen")]
        public static readonly string NoKpiProfile;
        [Translation("KPI Profil")]
        public static readonly string KpiProfile;
        [Translation("Überwiegend ausgeglichen 50/50")]
        public static readonly string KpiLoadTypeRegular50;
        [Translation("Überwiegend mit Last 70/30")]
        public static readonly string KpiLoadTypeHigh70;
        [Translation("Überwiegend ohne Last 30/70")]
        public static readonly string KpiLoadTypeLow30;
        [Translation("Last-Art")]
        public static readonly string KpiLoadType;
        [Translation("Einlog-Art")]
        public static readonly string KpiLoginType;
        [Translation("Crash-Anzahl")]
        public static readonly string CrashCount;


        /// <summary>
        /// CO₂ labels. They use the single Unicode subscript-two character, so an ordinal search
        /// for 'CO2' with an ASCII digit does not find them.
        /// </summary>
        [Translation("CO₂ Verbrauch")]
        public static readonly string CO2Usage;
        [Translation("CO₂")]
        public static readonly string CO2;
        [Translation("CO₂ Daten verfügbar")]
        public static readonly string CO2Quality;
        [Translation("CO₂ pro Nutzungsstunde")]
        public static readonly string CO2PerUsedTime;


        /// <summary>
        /// Vehicle master data labels. Model reads 'Type'. InternalNumber and SerialNumber keep the
        /// abbreviations 'Int.' and 'Fabr.'.
        /// </summary>
        [Translation("Hersteller")]
        public static readonly string Manufacturer;
        [Translation("Type")]
        public static readonly string Model;
        [Translation("Int. Nummer")]
        public static readonly string InternalNumber;
        [Translation("Fabr. Nummer")]
        public static readonly string SerialNumber;
        [Translation("Hubmast")]
        public static readonly string LiftPole;
        [Translation("Gabelzinken")]
        public static readonly string ForkRake;
        [Translation("Anbaugerät")]
        public static readonly string Accessory;
        [Translation("Reifen vorne")]
        public static readonly string TireFront;
        [Translation("Reifen hinten")]
        public static readonly string TireRear;

        /// <summary>
        /// Vehicle class labels, singular and plural.
        /// </summary>
        [Translation("Fahrzeugklasse")]
        public static readonly string ModulClass;
        [Translation("Fahrzeugklassen")]
        public static readonly string ModulClasses;

        /// <summary>
        /// Service partner caption and its not-found message.
        /// </summary>
        [Translation("Service Partner")]
        public static readonly string ServicePartner;
        [Translation("Service Partner nicht gefunden")]
        public static readonly string ServicePartnerNotFound;


        /// <summary>
        /// Electrolyte and reader state texts. ElektrolytToLow reads 'zu gering' (too low) and is a
        /// suffix rather than a sentence.
        /// </summary>
        [Translation("Elektrolyt/Batterie-Lesefehler")]
        public static readonly string ElektrolytReaderFailure;
        [Translation("Elektrolyt/Batterie-Leser OK")]
        public static readonly string ElektrolytReaderFailureOK;
        [Translation("Elektrolytstand")]
        public static readonly string Elektrolyt;
        [Translation("zu gering")]
        public static readonly string ElektrolytToLow;

        /// <summary>
        /// Hybrid battery caption and its empty state, 'Batterie leer'.
        /// </summary>
        [Translation("Hybrid-Batterie")]
        public static readonly string HybridBat;
        [Translation("Batterie leer")]
        public static readonly string HybridBatEmpty;

        /// <summary>
        /// LoadSensor and LoadSensorThreshold share the text 'Beladungssensor' but are separate
        /// fields.
        /// </summary>
        [Translation("Beladungssensor")]
        public static readonly string LoadSensor;
        [Translation("Beladungssensor")]
        public static readonly string LoadSensorThreshold;

        /// <summary>
        /// Departure control texts. DepartureControlStartetBy ends with 'wegen' (because of), so
        /// the reason is not part of the text. DepartureControlVital2 breaks the word after its
        /// hyphen onto a second line with \n.
        /// </summary>
        [Translation("Abfahrtskontrolle gestartet wegen")]
        public static readonly string DepartureControlStartetBy;
        [Translation("Abfahrtskontrolle")]
        public static readonly string DepartureControl;
        [Translation("Frage Nr.")]
        public static readonly string DepartureControlQuestionNr;
        [Translation("Sicherheitsrelevant")]
        public static readonly string DepartureControlVital;
        [Translation("Sicherheits-\nrelevant")]
        public static readonly string DepartureControlVital2;
        [Translation("Antwort OK")]
        public static readonly string DepartureControlAnswerOK;
        [Translation("Frage")]
        public static readonly string DepartureControlQuestion;
        [Translation("Antwort")]
        public static readonly string DepartureControlAnswer;
        /// <summary>
        /// Answer orientation choices: random, positive left and negative right, or the reverse.
        /// </summary>
        [Translation("zufällig")]
        public static readonly string DepartureControlAnswerOrientationRandom;
        [Translation("positiv links, negativ rechts")]
        public static readonly string DepartureControlAnswerOrientationPositivLeft;
        [Translation("negativ links, positiv rechts")]
        public static readonly string DepartureControlAnswerOrientationNegativLeft;
        /// <summary>
        /// Takes one argument, the question identifier. It is inserted unquoted after 'Unbekannte
        /// Frage'.
        /// </summary>
        [Translation("Unbekannte Frage {0}")]
        public static readonly string DepartureControlUnknownQuestion;


        /// <summary>
        /// Import filter and finance alarm captions. Neither takes an argument.
        /// </summary>
        [Translation("Import-Filter")]
        public static readonly string ImportFilter;
        [Translation("Finanzalarme")]
        public static readonly string FinanceAlarms;

        /// <summary>
        /// Element and module labels, plus the module-not-found message.
        /// </summary>
        [Translation("Element")]
        public static readonly string Element;
        [Translation("Modul")]
        public static readonly string Modul;
        [Translation("Modul nicht gefunden")]
        public static readonly string ModulNotFound;

        /// <summary>
        /// Scope labels, singular and plural.
        /// </summary>
        [Translation("Bereich")]
        public static readonly string Scope;
        [Translation("Bereiche")]
        public static readonly string Scopes;

        /// <summary>
        /// Rights labels in three kinds: global, scope-related and default, each singular and
        /// plural.
        /// </summary>
        [Translation("Globale Rechte")]
        public static readonly string GlobalRights;
        [Translation("Bereichs-Rechte")]
        public static readonly string ScopeRights;
        [Translation("Globales Recht")]
        public static readonly string GlobalRight;
        [Translation("Bereichsbezogenes Recht")]
        public static readonly string ScopeRight;
        [Translation("Default Recht")]
        public static readonly string DefaultRight;
        [Translation("Default Rechte")]
        public static readonly string DefaultRights;

        /// <summary>
        /// Role and battery labels. Softwareuser and Softwareusers share the text
        /// 'Softwarebediener', the same word in German singular and plural.
        /// </summary>
        [Translation("Administrator")]
        public static readonly string Administrator;
        [Translation("Administratoren")]
        public static readonly string Administrators;
        [Translation("Softwarebediener")]
        public static readonly string Softwareuser;
        [Translation("Softwarebediener")]
        public static readonly string Softwareusers;
        [Translation("Batterie")]
        public static readonly string Battery;
        [Translation("Batterien")]
        public static readonly string Batteries;


        /// <summary>
        /// Transponder roles. Master and Masters share 'Master', and User and Users share
        /// 'Benutzer'. LowSpeed keeps the English word.
        /// </summary>
        [Translation("Werkstatt")]
        public static readonly string Garage;
        [Translation("LowSpeed")]
        public static readonly string LowSpeed;
        [Translation("Master")]
        public static readonly string Master;
        [Translation("Benutzer")]
        public static readonly string User;
        [Translation("Kanal")]
        public static readonly string Channel;
        /// <summary>
        /// ChannelText and ClassText describe a value in words ('der Name des Alarmkanals', the
        /// name of the alarm channel). Channel and Class are the bare labels.
        /// </summary>
        [Translation("der Name des Alarmkanals")]
        public static readonly string ChannelText;
        [Translation("Klasse")]
        public static readonly string Class;
        [Translation("der Name der Fahrzeugklasse")]
        public static readonly string ClassText;

        /// <summary>
        /// Checkbox captions for the transponder roles. Master and user add the permission in
        /// parentheses; IsLowSpeedX is just 'LowSpeed'.
        /// </summary>
        [Translation("Ist Werkstatt")]
        public static readonly string IsGarageX;
        [Translation("Ist Master (darf freischalten)")]
        public static readonly string IsMasterX;
        [Translation("Ist Benutzer (darf fahren)")]
        public static readonly string IsUserX;
        [Translation("LowSpeed")]
        public static readonly string IsLowSpeedX;

        /// <summary>
        /// Reads 'Antriebsart' (drive type). It takes no argument.
        /// </summary>
        [Translation("Antriebsart")]
        public static readonly string DriveType;

        /// <summary>
        /// Box-and-whisker chart labels. BoxWhisker_UpperQuartil reads 'Oberers Quartil' with that
        /// spelling.
        /// </summary>
        [Translation("Oberer Whisker")]
        public static readonly string BoxWhisker_UpperWhisker;
        [Translation("Unterer Whisker")]
        public static readonly string BoxWhisker_LowerWhisker;
        [Translation("Median")]
        public static readonly string BoxWhisker_Median;
        [Translation("Oberers Quartil")]
        public static readonly string BoxWhisker_UpperQuartil;
        [Translation("Unteres Quartil")]
        public static readonly string BoxWhisker_LowerQuartil;

        /// <summary>
        /// Shift statistics texts. ShiftDataExist1 takes the module name. ShiftDataExistX takes the
        /// affected count then the selected count, so 2 and 5 give 'Für 2 der ausgewählten 5 Module
        /// …'. ShiftDataExistY takes the same two counts with a \n break.
        /// </summary>
        [Translation("Schichtbezogene Statistik Daten")]
        public static readonly string ShiftDataTitle;
        [Translation("Für das Modul {0} existieren bereits schichtbezogene Statistik-Daten!")]
        public static readonly string ShiftDataExist1;
        [Translation("Für {0} der ausgewählten {1} Module existieren bereits schichtbezogene Statistik-Daten!")]
        public static readonly string ShiftDataExistX;
        [Translation("Für {0} der {1} Module, welche dieses Schichtmodell verwenden,\nexistieren bereits schichtbezogene Statistik-Daten!")]
        public static readonly string ShiftDataExistY;
        /// <summary>
        /// Follow-up sentence that changing the shift model requires deleting these data. It takes
        /// no argument.
        /// </summary>
        [Translation("Wenn das Schichtmodell geändert wird, müssen diese Daten gelöscht werden!")]
        public static readonly string ShiftDataChanged;
        [Translation("Schichtbezogene Statistik-Daten dieses Moduls jetzt löschen?")]
        public static readonly string ShiftDataDelete;
        /// <summary>
        /// Takes one count, the number of affected modules. ShiftDataDelete above is the
        /// single-module question without a count.
        /// </summary>
        [Translation("Schichtbezogene Statistik-Daten der betroffenen {0} Module jetzt löschen?")]
        public static readonly string ShiftDataDeleteMulti;
        /// <summary>
        /// Message that statistics data could not be deleted because the module is locked.
        /// ShiftDataDeleteRetryLater is the follow-up advice to try again in a few minutes.
        /// </summary>
        [Translation("Statistik-Daten konnten nicht gelöscht werden (Modul gesperrt)")]
        public static readonly string ShiftDataCannotDeleteShiftStat;
        [Translation("Versuchen Sie es in ein paar Minuten erneut")]
        public static readonly string ShiftDataDeleteRetryLater;
        [Translation("Im Reiter Statistik-Berechnung können Sie die Statistik (für noch vorhandene Logbuchdaten) anschließend neu berechnen lassen")]
        public static readonly string ShiftDataRecalcHint;

        /// <summary>
        /// Shift model labels. ShiftModel1 to ShiftModel4 name one- to four-shift operation, and
        /// the digit in each field name matches its shift count.
        /// </summary>
        [Translation("Schichtmodelle")]
        public static readonly string ShiftModels;
        [Translation("Schichtmodell")]
        public static readonly string ShiftModel;
        [Translation("Einschicht-Betrieb")]
        public static readonly string ShiftModel1;
        [Translation("Zweischicht-Betrieb")]
        public static readonly string ShiftModel2;
        [Translation("Dreischicht-Betrieb")]
        public static readonly string ShiftModel3;
        [Translation("Vierschicht-Betrieb")]
        public static readonly string ShiftModel4;
        [Translation("kein Schichtmodell zuweisen")]
        public static readonly string NoShiftModel;
        [Translation("Schicht")]
        public static readonly string ShiftName;

        /// <summary>
        /// Holiday list labels. NoHolidayList is the 'do not assign' choice.
        /// </summary>
        [Translation("Feiertagsliste")]
        public static readonly string HolidayList;
        [Translation("Feiertag")]
        public static readonly string Holiday;
        [Translation("keine Feiertagsliste zuweisen")]
        public static readonly string NoHolidayList;

        /// <summary>
        /// Profile group captions. Profiles reads 'Profile', the German plural.
        /// </summary>
        [Translation("Profile")]
        public static readonly string Profiles;
        [Translation("Finanzprofile")]
        public static readonly string FinanceProfiles;

        [Translation("Finanzprofil")]
        public static readonly string FinanceProfile;
        [Translation("kein Finanzprofil zuweisen")]
        public static readonly string NoFinanceProfile;

        /// <summary>
        /// Location labels. LocationGroup reads just 'Gruppe' and AccessPoint keeps the English
        /// word.
        /// </summary>
        [Translation("Orte")]
        public static readonly string Locations;
        [Translation("Ort")]
        public static readonly string Location;
        [Translation("Gruppe")]
        public static readonly string LocationGroup;
        [Translation("AccessPoint")]
        public static readonly string AccessPoint;
        [Translation("Berechnung läuft")]
        public static readonly string CalcRunning;

        /// <summary>
        /// Report and document labels. NoDocumentType reads 'kein Dokumententyp zugewiesen' (no
        /// document type assigned).
        /// </summary>
        [Translation("Berichte")]
        public static readonly string Reports;
        [Translation("Berichtsvorlagen")]
        public static readonly string ReportTemplates;
        [Translation("kein Dokumententyp zugewiesen")]
        public static readonly string NoDocumentType;

        [Translation("Dokument")]
        public static readonly string Document;
        [Translation("Dokumente")]
        public static readonly string Documents;

        /// <summary>
        /// Alarm date and alarm profile labels, singular and plural.
        /// </summary>
        [Translation("Alarm-Datum")]
        public static readonly string AlarmDate;
        [Translation("Alarm-Profil")]
        public static readonly string AlarmProfile;
        [Translation("Alarm-Profile")]
        public static readonly string AlarmProfiles;

        /// <summary>
        /// Plural labels. Masters and Users also repeat the texts of Master and User above.
        /// </summary>
        [Translation("Module")]
        public static readonly string Modules;
        [Translation("Master")]
        public static readonly string Masters;
        [Translation("Benutzer")]
        public static readonly string Users;

        /// <summary>
        /// Group labels for modules, users, software users and batteries.
        /// </summary>
        [Translation("Modulgruppe")]
        public static readonly string ModulGroup;
        [Translation("Modulgruppen")]
        public static readonly string ModulGroups;
        [Translation("Modulname")]
        public static readonly string ModulName;
        [Translation("Benutzergruppe")]
        public static readonly string UserGroup;
        [Translation("Benutzergruppen")]
        public static readonly string UserGroups;
        [Translation("Softwarebediener-Gruppe")]
        public static readonly string SwUserGroup;
        [Translation("Batteriegruppe")]
        public static readonly string BatteryGroup;

        /// <summary>
        /// 'Unbekannt' labels for module, module group, user group and transponder, each in the
        /// grammatical gender of its noun.
        /// </summary>
        [Translation("Unbekanntes Modul")]
        public static readonly string UnknownModul;
        [Translation("Unbekannte Modulgruppe")]
        public static readonly string UnknownModulGroup;
        [Translation("Unbekannte Benutzergruppe")]
        public static readonly string UnknownUserGroup;
        [Translation("Unbekannter Transponder")]
        public static readonly string UnknownTransponder;

        /// <summary>
        /// Interval labels, plural then singular.
        /// </summary>
        [Translation("Intervalle")]
        public static readonly string Intervals;
        [Translation("Intervall")]
        public static readonly string Interval;

        /// <summary>
        /// State words. On and Off are upper case 'EIN' and 'AUS', matching the wording of the
        /// relay and flash-lamp texts below.
        /// </summary>
        [Translation("kein Profil")]
        public static readonly string NoProfile;
        [Translation("Inaktiv")]
        public static readonly string Inactive;
        [Translation("Aktiv")]
        public static readonly string Active;
        [Translation("Ereignis")]
        public static readonly string Event;
        [Translation("Ereignis Nutzung")]
        public static readonly string EventUtilisation;
        [Translation("Werkstattmodus aktivieren")]
        public static readonly string ActivateGarage;
        [Translation("EIN")]
        public static readonly string On;
        [Translation("Nur Ereignis EIN")]
        public static readonly string OnlyOnEvent;
        [Translation("Nur Ereignis AUS")]
        public static readonly string OnlyOffEvent;
        [Translation("AUS")]
        public static readonly string Off;
        [Translation("Dauer")]
        public static readonly string Duration;
        [Translation("Anzahl")]
        public static readonly string Quantity;

        /// <summary>
        /// 'Daten über' (data over) and 'Überlauf' (overflow).
        /// </summary>
        [Translation("Daten über")]
        public static readonly string DataTime;
        [Translation("Überlauf")]
        public static readonly string Overflow;

        /// <summary>
        /// Data availability and reset texts. ResetCrashBySoftware and ResetCrashByEventDokuApp
        /// further down are the two ways of unlocking after a crash.
        /// </summary>
        [Translation("keine Daten verfügbar")]
        public static readonly string NoDataAvailable;
        [Translation("Daten verfügbar")]
        public static readonly string DataAvailable;
        [Translation("kein Alarm/Reset")]
        public static readonly string ResetNoAlarm;
        [Translation("Zurücksetzen")]
        public static readonly string ResetAlarm;
        [Translation("Freischalten über MEKM")]
        public static readonly string ResetCrashBySoftware;

        /// <summary>
        /// Alarm severity words: overdue, critical, due, alarm, alarms and warning. The long texts
        /// further down spell out what each level allows.
        /// </summary>
        [Translation("Überfällig")]
        public static readonly string Overdue;
        [Translation("Kritisch")]
        public static readonly string Critical;
        [Translation("Fällig")]
        public static readonly string Due;
        [Translation("Alarm")]
        public static readonly string Alarm;
        [Translation("Alarme")]
        public static readonly string Alarms;
        [Translation("Warnung")]
        public static readonly string Warning;

        /// <summary>
        /// Crash types light, medium and severe. Only CrashTypeIII ends in an exclamation mark.
        /// </summary>
        [Translation("Leicht")]
        public static readonly string CrashTypeI;
        [Translation("Mittel")]
        public static readonly string CrashTypeII;
        [Translation("Schwer!")]
        public static readonly string CrashTypeIII;

        /// <summary>
        /// Relay and flash-lamp state captions, each with 'EIN' or 'AUS' appended to the device
        /// name.
        /// </summary>
        [Translation("Einlog-Relais EIN")]
        public static readonly string LogRelaisOn;
        [Translation("Einlog-Relais AUS")]
        public static readonly string LogRelaisOff;
        [Translation("Blitzlampe")]
        public static readonly string FlashLamp;
        [Translation("Blitzlampe EIN")]
        public static readonly string FlashLampOn;
        [Translation("Blitzlampe AUS")]
        public static readonly string FlashLampOff;
        [Translation("Crash-Abschaltung")]
        public static readonly string CrashDeactivation;
        [Translation("Crash-Relais")]
        public static readonly string CrashRelais;
        [Translation("Crash-Relais EIN")]
        public static readonly string CrashRelaisOn;
        [Translation("Crash-Relais AUS")]
        public static readonly string CrashRelaisOff;

        /// <summary>
        /// Default teach profile: CrashModularDefaultTeachProfile is its name and the Description
        /// field explains it. Crashes are only recorded; the flash lamp never lights and modules
        /// are not switched off.
        /// </summary>
        [Translation("Lernfahrt ohne Abschaltung")]
        public static readonly string CrashModularDefaultTeachProfile;
        [Translation("Crashes werden nur aufgezeichnet. Die Blitzlampe geht nie an und die Module werden nicht abgeschaltet")]
        public static readonly string CrashModularDefaultTeachProfileDescription;

        /// <summary>
        /// Status texts. GarageOn writes 'AKTIV' in capitals.
        /// </summary>
        [Translation("Werkstatt-Modus AKTIV")]
        public static readonly string GarageOn;
        [Translation("Status OK")]
        public static readonly string StateOK;
        [Translation("Alarmstatus OK")]
        public static readonly string AlarmStateOK;

        /// <summary>
        /// Error dialog captions. ErrorInError and ErrorInErrorOriginal label the failure of
        /// showing or sending an error, and the error that was not shown or sent.
        /// </summary>
        [Translation("Unbekannt")]
        public static readonly string Unknown;
        [Translation("Unbekannter Fehler")]
        public static readonly string UnknownError;
        [Translation("Fehler beim Anzeige/Senden eines Fehlers")]
        public static readonly string ErrorInError;
        [Translation("Nicht angezeigter/gesendeter Fehler")]
        public static readonly string ErrorInErrorOriginal;
        /// <summary>
        /// Yes variants and dialog buttons. YesButReadonly and YesDontAsk put the qualifier in
        /// parentheses after 'Ja'.
        /// </summary>
        [Translation("Ja (Schreibgeschützt)")]
        public static readonly string YesButReadonly;
        [Translation("Ja (nicht mehr fragen)")]
        public static readonly string YesDontAsk;
        [Translation("Ja")]
        public static readonly string Yes;
        [Translation("Nein")]
        public static readonly string No;
        [Translation("OK")]
        public static readonly string OK;
        [Translation("DEMO")]
        public static readonly string DEMO;
        [Translation("Nicht OK")]
        public static readonly string NotOK;
        [Translation("Kopieren")]
        public static readonly string Copy;
        [Translation("Wiederholen")]
        public static readonly string Retry;
        [Translation("Abbrechen")]
        public static readonly string Cancel;
        [Translation("Schließen")]
        public static readonly string Close;
        /// <summary>
        /// Solution texts for error help. NoSolution is short and NoSolutionKnown is the full
        /// sentence.
        /// </summary>
        [Translation("Gelöst")]
        public static readonly string Solved;
        [Translation("Details")]
        public static readonly string ErrorDetail;
        [Translation("Lösung anzeigen")]
        public static readonly string ShowSollution;
        [Translation("Noch keine Lösung bekannt")]
        public static readonly string NoSolution;
        [Translation("Für diesen Fehler ist leider noch keine Lösung bekannt")]
        public static readonly string NoSolutionKnown;

        /// <summary>
        /// Filter choices. SinceX reads 'Innerhalb von {0}' (within {0}) and takes one argument.
        /// BetweenXandY takes two, so 5 and 10 give 'Zwischen 5 und 10'.
        /// </summary>
        [Translation("Ja, mit Lesebestätigung")]
        public static readonly string YesWithReadReceipt;
        [Translation("Egal")]
        public static readonly string DontCare;
        [Translation("Innerhalb von {0}")]
        public static readonly string SinceX;
        [Translation("Zwischen {0} und {1}")]
        public static readonly string BetweenXandY;
        /// <summary>
        /// Wizard buttons: next, back, start, open and 'Fertig' (finished).
        /// </summary>
        [Translation("Weiter")]
        public static readonly string Next;
        [Translation("Zurück")]
        public static readonly string Prev;
        [Translation("Start")]
        public static readonly string Start;
        [Translation("Öffnen")]
        public static readonly string Open;
        [Translation("Fertig")]
        public static readonly string Ready;

        /// <summary>
        /// Same text as GlobalExceptionExitButton, 'Programm beenden'.
        /// </summary>
        [Translation("Programm beenden")]
        public static readonly string ExitButton;

        /// <summary>
        /// Expiration labels. ExpirationDateX quotes one name. ValidUntilX takes one date unquoted,
        /// so a formatted date string d gives 'gültig bis d'.
        /// </summary>
        [Translation("Ablaufdatum '{0}'")]
        public static readonly string ExpirationDateX;
        [Translation("Ablaufdatum")]
        public static readonly string ExpirationDate;
        [Translation("G 25 Untersuchung")]
        public static readonly string ExpirationG25;
        [Translation("Ablaufdatum-Alarm")]
        public static readonly string ExpirationDateAlarm;
        /// <summary>
        /// Lead-ins ending in 'bis' (until); the date is not part of the text.
        /// </summary>
        [Translation("darf fahren bis")]
        public static readonly string MayDriveUntil;
        [Translation("ist gültig bis")]
        public static readonly string IsValidUntil;
        [Translation("gültig bis {0}")]
        public static readonly string ValidUntilX;
        [Translation("immer gültig")]
        public static readonly string AlwaysValid;
        /// <summary>
        /// Alarm scope captions. AlarmValidFor ends without an object, while the two before it name
        /// users and masters.
        /// </summary>
        [Translation("Darf bei Alarm nicht fahren")]
        public static readonly string SuspendDrivingLicence;
        [Translation("Alarm gilt für Benutzer")]
        public static readonly string AlarmValidForUsers;
        [Translation("Alarm gilt für Master")]
        public static readonly string AlarmValidForMasters;
        [Translation("Alarm gilt für")]
        public static readonly string AlarmValidFor;
        /// <summary>
        /// Record labels, then 'bis' (to) and the backup caption.
        /// </summary>
        [Translation("Abteilung")]
        public static readonly string Department;
        [Translation("Adresse")]
        public static readonly string Address;
        [Translation("Alles Auswählen")]
        public static readonly string SelectAll;
        [Translation("Erzeugt am")]
        public static readonly string CreationTime;
        [Translation("Änderungsdatum")]
        public static readonly string LastChangeDate;
        [Translation("bis")]
        public static readonly string To;
        [Translation("Datensicherung erstellen")]
        public static readonly string CreateBackup;
        /// <summary>
        /// Takes one argument inside single quotes, so 'Status' gives ''Status' anzeigen / nicht
        /// anzeigen'.
        /// </summary>
        [Translation("'{0}' anzeigen / nicht anzeigen")]
        public static readonly string ToggleView;
        /// <summary>
        /// Copy prefixes ending in 'von' (of), so the copied item's name is not part of them.
        /// CopyXOf takes a number, so 2 gives 'Kopie (2) von'.
        /// </summary>
        [Translation("Kopie von")]
        public static readonly string CopyOf;
        [Translation("Kopie ({0}) von")]
        public static readonly string CopyXOf;
        /// <summary>
        /// Driving-rights labels. The hint texts show the pairing with a colon: 'Benutzer:Modul'
        /// for single rights and 'Benutzergruppe:Modulgruppe' for group rights.
        /// </summary>
        [Translation("Einzel-Berechtigungen")]
        public static readonly string SingleDrivingRights;
        [Translation("Gruppen-Berechtigungen")]
        public static readonly string GroupDrivingRights;
        [Translation("Benutzer:Modul")]
        public static readonly string SingleDrivingRightsHint;
        [Translation("Benutzergruppe:Modulgruppe")]
        public static readonly string GroupDrivingRightsHint;
        /// <summary>
        /// Redundancy states, then buttons. SaveButton and OrderMessage_WaitForSave further down
        /// share 'Speichern'.
        /// </summary>
        [Translation("redundant")]
        public static readonly string Redundant;
        [Translation("nicht redundant")]
        public static readonly string NotRedundant;
        [Translation("Speichern")]
        public static readonly string SaveButton;
        [Translation("Anzeigen")]
        public static readonly string ViewButton;
        /// <summary>
        /// Log mode choices: none, on only, off only, on and off.
        /// </summary>
        [Translation("keine")]
        public static readonly string LogModeNone;
        [Translation("nur EIN")]
        public static readonly string LogModeOnOnly;
        [Translation("nur AUS")]
        public static readonly string LogModeOffOnly;
        [Translation("EIN und AUS")]
        public static readonly string LogModeBoth;
        /// <summary>
        /// Comment labels. The second adds the digit 2.
        /// </summary>
        [Translation("Bemerkung")]
        public static readonly string LogComment;
        [Translation("Bemerkung 2")]
        public static readonly string LogComment2;

        /// <summary>
        /// 'mit' (with) and 'keiner' (none, masculine). The second is used in the transponder
        /// context its name gives.
        /// </summary>
        [Translation("mit")]
        public static readonly string With;
        [Translation("keiner")]
        public static readonly string NoneTransponder;

        /// <summary>
        /// Filter operators. AND and OR are upper case; the string conditions read equals,
        /// contains, starts with and ends with.
        /// </summary>
        [Translation("UND")]
        public static readonly string AND;
        [Translation("ODER")]
        public static readonly string OR;
        [Translation("ist gleich")]
        public static readonly string IsEqual;
        [Translation("enthält")]
        public static readonly string Contains;
        [Translation("beginnt mit")]
        public static readonly string StartsWith;
        [Translation("endet mit")]
        public static readonly string EndsWith;

        /// <summary>
        /// Miscellaneous captions. Auto and ConnectionAuto both read 'Auto'. Pin and UnPin read
        /// 'always show' and 'hide automatically'.
        /// </summary>
        [Translation("Änderungsprotokoll")]
        public static readonly string TraceLog;
        [Translation("Automatisch")]
        public static readonly string Automatically;
        [Translation("Auto")]
        public static readonly string Auto;
        [Translation("Geplante Aktionen")]
        public static readonly string Sheduler;
        [Translation("Kabel")]
        public static readonly string Cable;
        [Translation("Infrarot")]
        public static readonly string Infrared;
        [Translation("Baumstruktur Ein-/Ausblenden")]
        public static readonly string ToggleTreeView;
        [Translation("Immer anzeigen")]
        public static readonly string Pin;
        [Translation("Automatisch ausblenden")]
        public static readonly string UnPin;
        [Translation("Beides")]
        public static readonly string Both;
        [Translation("Beschreibung")]
        public static readonly string Description;

        /// <summary>
        /// Module type and icon labels. The VDISeat_0 to VDISeat_2 texts list the three input
        /// modes: conventional analogue input and two DP variants.
        /// </summary>
        [Translation("Modultyp")]
        public static readonly string ModulType;
        [Translation("Modultyp Icon")]
        public static readonly string ModulTypeIcon;
        [Translation("Modulicon")]
        public static readonly string ModulIcon;
        [Translation("Benutzericon")]
        public static readonly string UserIcon;
        [Translation("VDI-Mode")]
        public static readonly string VDIMode;
        [Translation("konventioneller, analoger Eingang")]
        public static readonly string VDISeat_0;
        [Translation("DP (VDI)")]
        public static readonly string VDISeat_1;
        [Translation("DP (JH/VDI+)")]
        public static readonly string VDISeat_2;
        /// <summary>
        /// Optional connector labels. The icon variant adds 'Icon'.
        /// </summary>
        [Translation("Zusatzmodul")]
        public static readonly string OptionalConnector;
        [Translation("Zusatzmodul Icon")]
        public static readonly string OptionalConnectorIcon;

        /// <summary>
        /// Power state texts. NoDataPowerOff joins 'Keine Daten' and 'Nicht Bestromt' with a slash.
        /// </summary>
        [Translation("Bestromt")]
        public static readonly string PowerOn;
        [Translation("Nicht Bestromt")]
        public static readonly string PowerOff;
        [Translation("Keine Daten / Nicht Bestromt")]
        public static readonly string NoDataPowerOff;
        /// <summary>
        /// KPI labels. KpiDataAvailable and DataAvailable share 'Daten verfügbar'.
        /// </summary>
        [Translation("Daten verfügbar")]
        public static readonly string KpiDataAvailable;
        [Translation("KPI")]
        public static readonly string Kpi;
        [Translation("KPI gesamt")]
        public static readonly string KpiTotal;
        [Translation("KPI Bestromt")]
        public static readonly string KpiPower;
        [Translation("KPI Eingeloggt")]
        public static readonly string KpiLogin;
        [Translation("KPI Nutzung")]
        public static readonly string KpiUsed;
        [Translation("KPI Beladung")]
        public static readonly string KpiBls;
        /// <summary>
        /// Operating-hour labels. 'Einschalt' forms count power-on hours and 'Nutzung' forms count
        /// usage hours. The fields Einschaltstunden, Nutzungsstunden, Einschaltstunde and
        /// Nutzungsstunde further down repeat these texts.
        /// </summary>
        [Translation("Einschaltstunde")]
        public static readonly string OperatingHour;
        [Translation("Nutzungsstunde")]
        public static readonly string OperatingHourEffective;
        [Translation("Einschaltstunden")]
        public static readonly string OperatingHours;
        [Translation("Betriebsstundenzähler")]
        public static readonly string OperatingHoursCounter;
        [Translation("Nutzungsstunden")]
        public static readonly string OperatingHoursEffective;
        [Translation("Relative Einschaltstunden")]
        public static readonly string OperatingRelativeHours;
        [Translation("Relative Nutzungsstunden")]
        public static readonly string OperatingRelativeHoursEffective;
        [Translation("Betriebsstunden")]
        public static readonly string BtrHours;
        /// <summary>
        /// Measurement and alarm labels. AlarmNext reads 'Grenzwert' (limit) and AlarmNextIn reads
        /// 'Erreicht in Tagen' (reached in days).
        /// </summary>
        [Translation("Minimum")]
        public static readonly string Minimum;
        [Translation("Maximum")]
        public static readonly string Maximum;
        [Translation("Genauigkeit")]
        public static readonly string Accuracy;
        [Translation("Hardware-Uhr")]
        public static readonly string HwClock;
        [Translation("Alarm Zeitpunkt")]
        public static readonly string AlarmTime;
        [Translation("Alarm-Status")]
        public static readonly string AlarmState;
        [Translation("Alarm Status Icon")]
        public static readonly string AlarmStateIcon;
        [Translation("Grenzwert")]
        public static readonly string AlarmNext;
        [Translation("Erreicht in Tagen")]
        public static readonly string AlarmNextIn;
        [Translation("Alarm Grenzwert")]
        public static readonly string AlarmLimit;
        /// <summary>
        /// Limit change labels and 'bis zum Ende' (until the end).
        /// </summary>
        [Translation("Alter Grenzwert")]
        public static readonly string OldLimit;
        [Translation("Neuer Grenzwert")]
        public static readonly string NewLimit;
        [Translation("bis zum Ende")]
        public static readonly string TillEnd;

        /// <summary>
        /// Connection kind captions. The Connection fields further down repeat several of these
        /// texts (WLAN, EasyPoint, Bluetooth, modular pro, and 'Mobilfunk' as in G3) as separate
        /// fields.
        /// </summary>
        [Translation("Bistabil")]
        public static readonly string Bistable;
        [Translation("WLAN")]
        public static readonly string WLAN;
        [Translation("Mobilfunk")]
        public static readonly string G3;
        [Translation("EasyPoint")]
        public static readonly string EasyPoint;
        [Translation("Bluetooth")]
        public static readonly string Bluetooth;
        [Translation("modular pro")]
        public static readonly string ModularPro;

        /// <summary>
        /// Garage mode and 'Verursacher' (causer).
        /// </summary>
        [Translation("Werkstatt-Modus")]
        public static readonly string GarageMode;
        [Translation("Verursacher")]
        public static readonly string Causer;

        /// <summary>
        /// Crash count alarm texts. CrashCountAlarmReference and CrashCountAlarmAutoThreshold take
        /// a day count, so 30 gives 'Referenz über 30 Tage'. CrashCountAlarmFixedThreshold takes
        /// the threshold number; the Ø sign in the text means average.
        /// </summary>
        [Translation("Referenz über {0} Tage")]
        public static readonly string CrashCountAlarmReference;
        [Translation("Grenzwert automatisch")]
        public static readonly string CrashCountAlarmAuto;
        [Translation("Grenzwert automatisch = Ø der letzten {0} Tage")]
        public static readonly string CrashCountAlarmAutoThreshold;
        [Translation("Grenzwert = {0} Crashes pro 100 Nutzungstunden")]
        public static readonly string CrashCountAlarmFixedThreshold;
        /// <summary>
        /// Crash kind filters, 'nur aktiv' (active only) and 'aktiv+passiv'.
        /// </summary>
        [Translation("nur aktiv")]
        public static readonly string ActiveCrashesOnly;
        [Translation("aktiv+passiv")]
        public static readonly string ActiveAndPassiveCrashes;
        [Translation("Crashes")]
        public static readonly string Crashes;
        [Translation("Crash")]
        public static readonly string Crash;
        [Translation("Aktiver Crash")]
        public static readonly string CrashActive;
        [Translation("Aktiver Crash I")]
        public static readonly string CrashActiveI;
        [Translation("Aktiver Crash II")]
        public static readonly string CrashActiveII;
        [Translation("Aktiver Crash III")]
        public static readonly string CrashActiveIII;
        [Translation("Passiver Crash")]
        public static readonly string CrashPassive;
        [Translation("Passiver Crash I")]
        public static readonly string CrashPassiveI;
        [Translation("Passiver Crash II")]
        public static readonly string CrashPassiveII;
        [Translation("Passiver Crash III")]
        public static readonly string CrashPassiveIII;
        [Translation("Crash löschen")]
        public static readonly string CrashReset;
        [Translation("Crash-Sensor defekt")]
        public static readonly string CrashSensorFailure;
        /// <summary>
        /// Minimum level filters 'ab Stufe' (from level) I, II or III.
        /// </summary>
        [Translation("ab Stufe I")]
        public static readonly string FromCrashLevelI;
        [Translation("ab Stufe II")]
        public static readonly string FromCrashLevelII;
        [Translation("ab Stufe III")]
        public static readonly string FromCrashLevelIII;
        /// <summary>
        /// Chart axis labels and the refresh caption.
        /// </summary>
        [Translation("Y Achse")]
        public static readonly string YAxis;
        [Translation("X Achse")]
        public static readonly string XAxis;
        [Translation("Darstellung aktualisieren")]
        public static readonly string Refresh;

        /// <summary>
        /// File labels. FileNotFound takes one argument in single quotes.
        /// </summary>
        [Translation("Datei")]
        public static readonly string File;
        [Translation("Datei '{0}' nicht gefunden!")]
        public static readonly string FileNotFound;
        [Translation("Eigenschaften")]
        public static readonly string Properties;

        /// <summary>
        /// Battery state texts: valid, invalid, missing and reader defective.
        /// </summary>
        [Translation("Batterie gültig")]
        public static readonly string BattValid;
        [Translation("ungültige Batterie")]
        public static readonly string BattError;
        [Translation("keine Batterie")]
        public static readonly string BattMissing;
        [Translation("Batterieleser defekt")]
        public static readonly string BattReaderError;

        /// <summary>
        /// Load sensor states. The 'Batteriewarnung' variants add a battery warning in parentheses
        /// to the loaded and unloaded states.
        /// </summary>
        [Translation("Ladesensor Fehler")]
        public static readonly string LoadSensorError;
        [Translation("Mit Beladung")]
        public static readonly string LoadSensorLoad;
        [Translation("Ohne Beladung")]
        public static readonly string LoadSensorNoLoad;
        [Translation("Mit Beladung (Batteriewarnung)")]
        public static readonly string LoadSensorLoadBat;
        [Translation("Ohne Beladung (Batteriewarnung)")]
        public static readonly string LoadSensorNoLoadBat;

        /// <summary>
        /// Long alarm texts. Each level's consequence for logging in is written in parentheses:
        /// only garage transponders when overdue, harder login when due, login possible at warning.
        /// </summary>
        [Translation("Alarm überfällig (Einloggen nur mit Werkstatt-Transpondern!)")]
        public static readonly string AlarmOverdueLongText;
        [Translation("Alarm fällig (Erschwertes Einloggen)")]
        public static readonly string AlarmDueLongText;
        [Translation("Alarm Warnung (Einloggen möglich)")]
        public static readonly string AlarmWarningLongText;

        /// <summary>
        /// Short alarm state texts in three families: Uvv (time alarm), Btr (power-on hours) and
        /// Eff (usage hours). Each family has overdue, due and warning.
        /// </summary>
        [Translation("Zeitalarm überfällig")]
        public static readonly string UvvOverdue;
        [Translation("Zeitalarm fällig")]
        public static readonly string UvvAlarm;
        [Translation("Zeitalarm Warnung")]
        public static readonly string UvvWarning;

        [Translation("Einschaltstunden-Alarm überfällig")]
        public static readonly string BtrOverdue;
        [Translation("Einschaltstunden-Alarm fällig")]
        public static readonly string BtrAlarm;
        [Translation("Einschaltstunden-Alarm Warnung")]
        public static readonly string BtrWarning;

        [Translation("Nutzungsstunden-Alarm überfällig")]
        public static readonly string EffOverdue;
        [Translation("Nutzungsstunden-Alarm fällig")]
        public static readonly string EffAlarm;
        [Translation("Nutzungsstunden-Alarm Warnung")]
        public static readonly string EffWarning;

        /// <summary>
        /// Login and seat-contact states, including the combined 'eingeloggt und anwesend' (logged
        /// in and present).
        /// </summary>
        [Translation("Eingeloggt")]
        public static readonly string LoggedIn;
        [Translation("nicht eingeloggt")]
        public static readonly string NotLoggedIn;
        [Translation("anwesend")]
        public static readonly string SeatContact;
        [Translation("nicht anwesend")]
        public static readonly string NotSeatContact;
        [Translation("eingeloggt und anwesend")]
        public static readonly string LoggedInAndSeatContact;
        /// <summary>
        /// Login actions and states. TeachRunning reads 'Testfahrt läuft' (test drive running).
        /// </summary>
        [Translation("Einloggen")]
        public static readonly string Login;
        [Translation("Ausloggen")]
        public static readonly string Logout;
        [Translation("Ausgeloggt")]
        public static readonly string IsLoggedOut;
        [Translation("Temporärer Login")]
        public static readonly string TempLogin;
        [Translation("Testfahrt läuft")]
        public static readonly string TeachRunning;

        /// <summary>
        /// Contact labels. ReadEmails and SendEmails are the two mailbox actions.
        /// </summary>
        [Translation("Telefonnummer")]
        public static readonly string Phone;
        [Translation("Handynummer")]
        public static readonly string MobilePhone;
        [Translation("E-Mail")]
        public static readonly string Email;
        [Translation("E-Mail-Adresse")]
        public static readonly string EmailAddress;
        [Translation("E-Mails lesen")]
        public static readonly string ReadEmails;
        [Translation("E-Mails senden")]
        public static readonly string SendEmails;

        /// <summary>
        /// Takes one argument, the sender address, inserted unquoted.
        /// </summary>
        [Translation("Absender-Adresse {0} ist ungültig!")]
        public static readonly string InvalidReturnAddress;

        /// <summary>
        /// Reads 'Ungültiges Datum' (invalid date). It takes no argument.
        /// </summary>
        [Translation("Ungültiges Datum")]
        public static readonly string InvalidDate;

        /// <summary>
        /// Person and state labels. NoUser reads 'kein Benutzer' (no user).
        /// </summary>
        [Translation("Sprache")]
        public static readonly string Language;
        [Translation("Firma")]
        public static readonly string Company;
        [Translation("Gesperrt")]
        public static readonly string Locked;
        [Translation("kein Benutzer")]
        public static readonly string NoUser;

        /// <summary>
        /// Display markers in double angle brackets: display locked, data protection, and service
        /// mode spelled '&lt;&lt;Service-Mode&gt;&gt;'.
        /// </summary>
        [Translation("<<Anzeige gesperrt>>")]
        public static readonly string DisplayLocked;
        [Translation("<<Datenschutz>>")]
        public static readonly string Dataprotection;
        [Translation("<<Service-Mode>>")]
        public static readonly string DataprotectionServiceMode;

        /// <summary>
        /// Check column labels for locked and valid.
        /// </summary>
        [Translation("Ist Gesperrt")]
        public static readonly string IsLocked;
        [Translation("Gültig")]
        public static readonly string IsValid;

        /// <summary>
        /// Menu captions for groups, icons, export and import, info centres, configuration and log
        /// actions.
        /// </summary>
        [Translation("Gruppe")]
        public static readonly string Group;
        [Translation("Icon")]
        public static readonly string IconText;
        [Translation("Icons exportieren")]
        public static readonly string ExportIcons;
        [Translation("Logbuch exportieren")]
        public static readonly string ExportLog;
        [Translation("Exportieren")]
        public static readonly string Export;
        [Translation("Importieren")]
        public static readonly string Import;
        [Translation("Automatischer Benutzerimport")]
        public static readonly string AutoUserImport;
        [Translation("Info")]
        public static readonly string Info;
        [Translation("Informationsauftrag")]
        public static readonly string InfoOrder;
        [Translation("Informationszentrale")]
        public static readonly string InfoCenter;
        [Translation("Kommunikationszentrale")]
        public static readonly string CommCenter;
        [Translation("Konfiguration")]
        public static readonly string Config;
        [Translation("Logbuch")]
        public static readonly string Log;
        [Translation("Logbuch lesen")]
        public static readonly string ReadLog;
        [Translation("Logbuchdaten löschen")]
        public static readonly string DelLog;
        [Translation("Logbucheinträge lesen")]
        public static readonly string ReadLogEntries;
        /// <summary>
        /// Delete, added and module change captions. ModulChange and OrderMessage_DifferentModul
        /// share 'Modultausch'.
        /// </summary>
        [Translation("Löschen")]
        public static readonly string Delete;
        [Translation("Gelöscht")]
        public static readonly string Deleted;
        [Translation("Hinzugefügt")]
        public static readonly string Added;
        [Translation("Modultausch")]
        public static readonly string ModulChange;
        [Translation("Modul-Update")]
        public static readonly string ModulUpdate;

        /// <summary>
        /// Windows account labels, password captions and server names. PasswordWrong and
        /// Password2Wrong differ only by the digit 2.
        /// </summary>
        [Translation("Windows Benutzername")]
        public static readonly string WinUserName;
        [Translation("Rechner/Domänenname")]
        public static readonly string WinDomain;
        [Translation("nur mit Passwort anzeigen")]
        public static readonly string ViewWithPasswordOnly;
        [Translation("Passwort")]
        public static readonly string Password;
        [Translation("Falsches Passwort")]
        public static readonly string PasswordWrong;
        [Translation("Falsches Passwort 2")]
        public static readonly string Password2Wrong;
        [Translation("PK")]
        public static readonly string PK;
        [Translation("PK-Nummer")]
        public static readonly string PkNumber;
        [Translation("Pop3-Server")]
        public static readonly string Pop3Server;
        [Translation("Programmierzentrale")]
        public static readonly string ProgramCenter;
        /// <summary>
        /// Update states. The 'nötig!' texts name the update kind needed; QuickUpdate, FullUpdate
        /// and DiffUpdate are the bare kind names.
        /// </summary>
        [Translation("OK (gesperrt)")]
        public static readonly string OKButLocked;
        [Translation("OK (Update läuft)")]
        public static readonly string UpdateRunning;
        [Translation("Alarm-Update nötig!")]
        public static readonly string ConfigAlarmUpdateNeeded;
        [Translation("Konfig-Update nötig!")]
        public static readonly string ConfigUpdateNeeded;
        [Translation("Speicher-Update nötig!")]
        public static readonly string MemUpdateNeeded;
        [Translation("Quick-Update nötig!")]
        public static readonly string QuickUpdateNeeded;
        [Translation("Voll-Update nötig!")]
        public static readonly string FullUpdateNeeded;
        [Translation("Quick-Update")]
        public static readonly string QuickUpdate;
        [Translation("Voll-Update")]
        public static readonly string FullUpdate;
        [Translation("Diff-Update")]
        public static readonly string DiffUpdate;
        /// <summary>
        /// Limit messages. ToManyMasters and ToManyUsers end in an exclamation mark, as does
        /// NoUpdatePossible.
        /// </summary>
        [Translation("zu viele Master!")]
        public static readonly string ToManyMasters;
        [Translation("zu viele Benutzer!")]
        public static readonly string ToManyUsers;
        [Translation("kein Update möglich!")]
        public static readonly string NoUpdatePossible;
        [Translation("Smtp-Server")]
        public static readonly string SmtpServer;

        /// <summary>
        /// Same two texts as SoftwareOperatingRight and SoftwareOperatingRights above, held in
        /// separate fields. ToggleColumnView reads 'Spalten Ein-/Ausblenden' (show/hide columns).
        /// </summary>
        [Translation("Software Bedienrecht")]
        public static readonly string SoftwareRight;
        [Translation("Software Bedienrechte")]
        public static readonly string SoftwareRights;
        [Translation("Spalten Ein-/Ausblenden")]
        public static readonly string ToggleColumnView;


        /// <summary>
        /// SQL Server labels. SqlServerVersionMismatch reads only 'SQL-Server Version', without the
        /// word mismatch.
        /// </summary>
        [Translation("SQL-Server")]
        public static readonly string SqlServer;
        [Translation("SQL-Server Version")]
        public static readonly string SqlServerVersionMismatch;

        /// <summary>
        /// Statistics and state captions. HardwareData reads just 'Hardware'.
        /// </summary>
        [Translation("Statistik erstellen")]
        public static readonly string CreateStatistic;
        [Translation("Statistik")]
        public static readonly string Statistic;
        [Translation("Status")]
        public static readonly string State;
        [Translation("Statuszentrale")]
        public static readonly string StateCenter;
        [Translation("Aktuelle Daten")]
        public static readonly string ActualData;
        [Translation("Hardware")]
        public static readonly string HardwareData;
        [Translation("Summe")]
        public static readonly string Sum;
        [Translation("Typ")]
        public static readonly string Type;

        /// <summary>
        /// Membership labels: unauthorised, authorised, and 'Vorher nachfragen' (ask first).
        /// </summary>
        [Translation("Unberechtigt")]
        public static readonly string NotMembers;
        [Translation("Berechtigt")]
        public static readonly string Members;
        [Translation("Vorher nachfragen")]
        public static readonly string Ask;

        /// <summary>
        /// Reads 'Seite' (page). It takes no argument.
        /// </summary>
        [Translation("Seite")]
        public static readonly string Page;

        /// <summary>
        /// Time labels. AfterTime reads 'Ablauf Zeit' (expiry time) and UserChange reads
        /// 'Benutzerwechsel' (user change).
        /// </summary>
        [Translation("Zeitstempel")]
        public static readonly string Timestamp;
        [Translation("Zeitpunkt")]
        public static readonly string Time;
        [Translation("Ablauf Zeit")]
        public static readonly string AfterTime;
        [Translation("Benutzerwechsel")]
        public static readonly string UserChange;

        /// <summary>
        /// Example names. UvvExample reads 'UVV' and ApplicationCounterExample reads 'Reifenzähler'
        /// (tyre counter).
        /// </summary>
        [Translation("UVV")]
        public static readonly string UvvExample;

        [Translation("Reifenzähler")]
        public static readonly string ApplicationCounterExample;

        /// <summary>
        /// Extra field example texts. ExtraFieldSelectionExample starts with \n, so splitting it on
        /// '\n' gives four parts: an empty first part, then 'Auswahl 1', 'Auswahl 2' and 'Auswahl
        /// 3'.
        /// </summary>
        [Translation("Stammdaten")]
        public static readonly string ExtraField;
        [Translation("Stammdatenfeld")]
        public static readonly string ExtraFieldField;
        [Translation("Zusatzfeld Beispiel")]
        public static readonly string ExtraFieldExample;
        [Translation("\nAuswahl 1\nAuswahl 2\nAuswahl 3")]
        public static readonly string ExtraFieldSelectionExample;

        /// <summary>
        /// Single named texts. UnknownBattery reads 'unbekannte Batterie'.
        /// </summary>
        [Translation("MEKM Monteur")]
        public static readonly string MekmMonteur0815;
        [Translation("rote Taste")]
        public static readonly string Transponder115;
        [Translation("unbekannte Batterie")]
        public static readonly string UnknownBattery;

        /// <summary>
        /// Crash unlock text naming the app route. ResetCrashBySoftware above is the unlock through
        /// the program.
        /// </summary>
        [Translation("Freischalten über Easy Report")]
        public static readonly string ResetCrashByEventDokuApp;


        /// <summary>
        /// Feature caption; the same words appear inside ResetCrashByEventDokuApp.
        /// </summary>
        [Translation("Easy Report")]
        public static readonly string EasyReport;

        /// <summary>
        /// Not-found suffix and the name-not-found message.
        /// </summary>
        [Translation("nicht gefunden")]
        public static readonly string NotFound;
        [Translation("Name nicht gefunden")]
        public static readonly string NameNotFound;


        /// <summary>
        /// Forecast lead-ins ending in 'bei' (at) and 'in'. The value follows separately.
        /// NextBtrBtrAlarmIn further down repeats the second text.
        /// </summary>
        [Translation("Nächster Btr-Alarm bei")]
        public static readonly string NextBtrAlarmBei;
        [Translation("Nächster Btr-Alarm in")]
        public static readonly string NextBtrAlarmIn;

        /// <summary>
        /// Works-council user, its option to hide personal data, and 'Pseudonym'.
        /// </summary>
        [Translation("Betriebsrat User")]
        public static readonly string LogUser;
        [Translation("Personenbezogene Daten verbergen")]
        public static readonly string LogUserHidePersonalData;
        [Translation("Pseudonym")]
        public static readonly string Pseudonym;

        /// <summary>
        /// Connection kind names. Most repeat the texts of the shorter fields above, such as Cable
        /// and Infrared, as separate fields. ConnectionFinanceImport reads 'Rechnungsimport'
        /// (invoice import).
        /// </summary>
        [Translation("Keine")]
        public static readonly string ConnectionNone;
        [Translation("Auto")]
        public static readonly string ConnectionAuto;
        [Translation("EasyPoint")]
        public static readonly string ConnectionEasyPoint;
        [Translation("Bluetooth")]
        public static readonly string ConnectionBluetooth;
        [Translation("modular pro")]
        public static readonly string ConnectionModularPro;
        [Translation("Kabel")]
        public static readonly string ConnectionCable;
        [Translation("Infrarot")]
        public static readonly string ConnectionInfrared;
        [Translation("WLAN")]
        public static readonly string ConnectionWLAN;
        [Translation("EVROLIN")]
        public static readonly string ConnectionEvroLin;
        [Translation("Mobilfunk")]
        public static readonly string Connection3G;
        [Translation("Datei")]
        public static readonly string ConnectionFile;
        [Translation("E-Mail")]
        public static readonly string ConnectionMail;
        [Translation("ActiveSync")]
        public static readonly string ConnectionActiveSync;
        [Translation("Rechnungsimport")]
        public static readonly string ConnectionFinanceImport;

        /// <summary>
        /// Order result messages. OrderMessage_WaitForSave reads only 'Speichern'. The longer ones
        /// are full sentences, most ending in an exclamation mark.
        /// </summary>
        [Translation("Auftrag ausgeführt")]
        public static readonly string OrderMessage_Done;
        [Translation("Modultausch")]
        public static readonly string OrderMessage_DifferentModul;
        [Translation("Andere Verbindung")]
        public static readonly string OrderMessage_DifferentConnection;
        [Translation("Auftrag nicht gefunden!")]
        public static readonly string OrderMessage_NotFound;
        [Translation("Speichern")]
        public static readonly string OrderMessage_WaitForSave;
        [Translation("Bedingung zur Ausführung des Auftrags ist nicht aktiv!")]
        public static readonly string OrderMessage_ConditionNotActive;
        [Translation("Ausführung während der Fahrt nicht erlaubt!")]
        public static readonly string OrderMessage_NotAllowedWhileRelaisIsOn;
        [Translation("Der Auftrag ist hinfällig!")]
        public static readonly string OrderMessage_Obsolete;
        [Translation("Ausführung nicht möglich! Abhängig von älterem Auftrag!")]
        public static readonly string OrderMessage_DependsOnOtherOrder;
        [Translation("Der Auftrag ist nicht ausführbar bzw. wird oder wurde bereits ausgeführt")]
        public static readonly string OrderMessage_NotExecutableOrStillRunning;
        /// <summary>
        /// Reads 'Übersprungen' (skipped). It takes no argument.
        /// </summary>
        [Translation("Übersprungen")]
        public static readonly string OrderMessage_Skiped;

        /// <summary>
        /// Settings captions. DifferentSettingsWithCr has a \n in place of the space of
        /// DifferentSettings, so it shows on two lines.
        /// </summary>
        [Translation("Einstellungen")]
        public static readonly string Settings;
        [Translation("Unterschiedliche Einstellungen!")]
        public static readonly string DifferentSettings;
        [Translation("Unterschiedliche\nEinstellungen!")]
        public static readonly string DifferentSettingsWithCr;

        /// <summary>
        /// Choice texts: 'Leertext zuweisen' (assign empty text), copy from an extra field ending
        /// in an ellipsis, and add element.
        /// </summary>
        [Translation("Leertext zuweisen")]
        public static readonly string SelectNothing;

        [Translation("Datenübernahme von Stammdatenfeld...")]
        public static readonly string CopyFromExtraField;
        [Translation("Element hinzufügen")]
        public static readonly string AddElement;

        /// <summary>
        /// Alarm profile choices. The two 'dürfen' texts say that without an expiration alarm
        /// profile users may always drive, or may never drive.
        /// </summary>
        [Translation("kein Alarm-Profil zuweisen")]
        public static readonly string NoAlarmProfile;
        [Translation("dürfen immer fahren")]
        public static readonly string NoExpirationAlarmProfileMayDrive;
        [Translation("dürfen nie fahren")]
        public static readonly string NoExpirationAlarmProfileMayNotDrive;

        /// <summary>
        /// Delete captions, one per object kind: holiday list, shift model, profile, report, group
        /// and location.
        /// </summary>
        [Translation("Feiertagsliste löschen")]
        public static readonly string DeleteHolidayList;
        [Translation("Schichtmodell löschen")]
        public static readonly string DeleteShiftModel;
        [Translation("Profil löschen")]
        public static readonly string DeleteProfile;
        [Translation("Bericht löschen")]
        public static readonly string DeleteReport;
        [Translation("Gruppe löschen")]
        public static readonly string DeleteGroup;
        [Translation("Ort löschen")]
        public static readonly string DeleteLocation;

        /// <summary>
        /// File type descriptions, each with its wildcard pattern in parentheses. They contain no
        /// '|'; a Windows Forms file dialog filter needs 'description|pattern' pairs, so the
        /// pattern must still be appended after a '|'.
        /// </summary>
        [Translation("ZIP-Dateien (*.zip)")]
        public static readonly string ZipFiles;
        [Translation("Alle Dateien (*.*)")]
        public static readonly string AllFiles;
        [Translation("Bilder (*.bmp)")]
        public static readonly string BmpFiles;
        [Translation("Csv-Dateien (*.csv)")]
        public static readonly string CsvFiles;
        [Translation("Xml-Dateien (*.xml)")]
        public static readonly string XmlFiles;
        [Translation("Textdateien (*.txt)")]
        public static readonly string TxtFiles;
        [Translation("MEKM2 Datenbanken (*.ekm)")]
        public static readonly string EkmFiles;
        [Translation("MEKM Datenbanken (*.valsara)")]
        public static readonly string ValsaraFiles;

        /// <summary>
        /// Short sensor labels. Microphone is the long form of Mic.
        /// </summary>
        [Translation("Mic")]
        public static readonly string Mic;
        [Translation("Mikrofon")]
        public static readonly string Microphone;
        [Translation("Vib")]
        public static readonly string Vib;

        /// <summary>
        /// Sort order words, ascending and descending.
        /// </summary>
        [Translation("Aufsteigend")]
        public static readonly string Ascending;
        [Translation("Absteigend")]
        public static readonly string Descending;

        /// <summary>
        /// Manual errors: not found, and failure to open it.
        /// </summary>
        [Translation("Bedienungsanleitung nicht gefunden!")]
        public static readonly string NoDocFile;
        [Translation("Fehler beim Öffnen der Bedienungsanleitung!")]
        public static readonly string DocFileError;

        /// <summary>
        /// Backward time jump texts. BackwardTime takes the size of the jump. BackwardTimeDetail
        /// takes the earlier time then the later one, so a and b give 'Sprung von a nach b'.
        /// </summary>
        [Translation("Rückwärts Zeitsprung")]
        public static readonly string BackwardError;
        [Translation("Rückwärts Zeitsprung um {0}")]
        public static readonly string BackwardTime;
        [Translation("Sprung von {0} nach {1}")]
        public static readonly string BackwardTimeDetail;



        /// <summary>
        /// Import row texts. FiImportLineNr takes the line number, so 12 gives 'Zeile 12'. The
        /// exception texts below are sentences ending with a period.
        /// </summary>
        [Translation("Nicht importieren [Fehler]")]
        public static readonly string DoNotImportError;
        [Translation("Zeile {0}")]
        public static readonly string FiImportLineNr;
        [Translation("Dem Rechnungsbetrag wurde kein Feld zugewiesen.")]
        public static readonly string FiImportLineMissingAmountException;
        /// <summary>
        /// Each of these takes one argument, the offending imported text, in single quotes.
        /// </summary>
        [Translation("Der Text '{0}' konnte nicht als Betrag interpretiert werden.")]
        public static readonly string FiImportLineUnknownAmountException;
        [Translation("Die Spalte '{0}' wurde in der importierten Datei nicht gefunden.")]
        public static readonly string FiImportLineUnknownColumnNameException;
        [Translation("Der Text '{0}' konnte keiner der im Import-Filter definierten Kostenarten zugeordnet werden.")]
        public static readonly string FiImportLineUnknownCostTypeException;
        [Translation("Der Text '{0}' konnte nicht als Datum interpretiert werden.")]
        public static readonly string FiImportLineUnknownDateException;
        [Translation("Der Text '{0}' konnte keinem der für die Option 'Nicht Berechnen' definierten Texte zugeordnet werden.")]
        public static readonly string FiImportLineUnknownDoNotInvoiceException;
        /// <summary>
        /// Empty-field errors for invoice number and invoicing company. They take no arguments.
        /// </summary>
        [Translation("Der importierte Text für die Rechnungsnummer ist leer.")]
        public static readonly string FiImportLineEmptyInvoiceNumberException;
        [Translation("Der importierte Text für den Rechnungssteller (Firma) ist leer.")]
        public static readonly string FiImportLineEmptyInvoiceCompanyException;
        /// <summary>
        /// Takes two arguments in parentheses, the module identifier then the scope identifier. The
        /// two texts below take one each.
        /// </summary>
        [Translation("Weder das Modul ({0}) noch der Bereich ({1}) konnte zugeordnet werden.")]
        public static readonly string FiImportLineIDErrorExceptionModulScope;
        [Translation("Das Modul ({0}) konnte nicht zugeordnet werden.")]
        public static readonly string FiImportLineIDErrorExceptionModul;
        [Translation("Der Bereich ({0}) konnte nicht zugeordnet werden.")]
        public static readonly string FiImportLineIDErrorExceptionScope;
        /// <summary>
        /// Conversion factor errors. The missing-field text takes no argument; the next takes the
        /// factor text in quotes.
        /// </summary>
        [Translation("Für den Umrechnungsfaktor wurde kein Feld zugewiesen.")]
        public static readonly string FiImportLineMissingSupplyAmountFactorException;
        [Translation("Der Umrechnungsfaktor '{0}' konnte nicht als Zahl interpretiert werden.")]
        public static readonly string FiImportLineUnknownSupplyAmountFactorException;
        [Translation("Der Text '{0}' konnte nicht als Betriebsstoff-Menge interpretiert werden.")]
        public static readonly string FiImportLineUnknownSupplyAmountException;
        [Translation("Der Text '{0}' konnte keiner der im Import-Filter definierten Betriebsstoff-Arten zugeordnet werden.")]
        public static readonly string FiImportLineUnknownSupplyTypeException;
        /// <summary>
        /// Configuration error that quotes the text that could not be read as a number. It takes
        /// one argument.
        /// </summary>
        [Translation("Interner Fehler in der Import-Filter Konfiguration! Der Text '{0}' konnte nicht als Zahl interpretiert werden.")]
        public static readonly string FiImportLineInternalNumberException;
        /// <summary>
        /// Takes two arguments, the invoice number then the invoicing company, both unquoted.
        /// 'R-17' and 'Acme' read 'Die Rechnungsnummer R-17 von Rechnungssteller Acme existiert
        /// bereits'.
        /// </summary>
        [Translation("Duplikat! Die Rechnungsnummer {0} von Rechnungssteller {1} existiert bereits")]
        public static readonly string FiImportLineDuplicate;

        /// <summary>
        /// Takes one argument, the precompiler name, in single quotes.
        /// </summary>
        [Translation("Der Precompiler '{0}' konnte nicht gefunden werden.")]
        public static readonly string FiImportReaderPrecompilerNotFound;


        /// <summary>
        /// Forecast lead-ins for the two counter kinds, Btr and Eff. The value follows separately.
        /// </summary>
        [Translation("Nächster Btr-Alarm in")]
        public static readonly string NextBtrBtrAlarmIn;
        [Translation("Nächster Eff-Alarm in")]
        public static readonly string NextEffBtrAlarmIn;

        /// <summary>
        /// Column labels. Einschaltstunden, Nutzungsstunden, Einschaltstunde and Nutzungsstunde
        /// repeat the OperatingHour texts above in separate fields.
        /// </summary>
        [Translation("Datum")]
        public static readonly string Date;
        [Translation("Btr")]
        public static readonly string Btr;
        [Translation("Einschaltstunden")]
        public static readonly string Einschaltstunden;
        [Translation("Nutzungsstunden")]
        public static readonly string Nutzungsstunden;
        [Translation("Einschaltstunde")]
        public static readonly string Einschaltstunde;
        [Translation("Nutzungsstunde")]
        public static readonly string Nutzungsstunde;
        [Translation("Betriebsstunden Zeitpunkt")]
        public static readonly string BtrTime;
        /// <summary>
        /// Takes one day count, so 12 gives 'ca. 12 Tage'.
        /// </summary>
        [Translation("ca. {0} Tage")]
        public static readonly string Forecast;
        /// <summary>
        /// Load and utilisation labels. ELS reads 'Elektrolyt zu gering' (electrolyte too low), and
        /// the three parenthesised texts select usage only, total only, or both.
        /// </summary>
        [Translation("Nutzung mit Beladung")]
        public static readonly string BLSUtilisation;
        [Translation("Beladung")]
        public static readonly string BLS;
        [Translation("Elektrolyt zu gering")]
        public static readonly string ELS;
        [Translation("ELS nach Neubestromen")]
        public static readonly string ELSPower;
        [Translation("Nutzung")]
        public static readonly string Utilisation;
        [Translation("(nur Nutzung)")]
        public static readonly string UtilisationOnly;
        [Translation("(nur Gesamt)")]
        public static readonly string TotalOnly;
        [Translation("(Gesamt und Nutzung)")]
        public static readonly string TotalAndUtilisation;
        /// <summary>
        /// Time and data state texts: time error, set clock, no data, no usage hours, alarm
        /// shutdown and profile error.
        /// </summary>
        [Translation("Zeitfehler")]
        public static readonly string TimeError;
        [Translation("Uhr stellen")]
        public static readonly string TimeCorrection;
        [Translation("keine Daten")]
        public static readonly string NoData;
        [Translation("keine Nutzungsstunden")]
        public static readonly string NoUsedHours;
        [Translation("Alarmabschaltung")]
        public static readonly string OverdueAlarmShutdown;
        [Translation("Profilfehler!")]
        public static readonly string ProfileError;

        /// <summary>
        /// Time alarm column labels. UvvAlarmState reads just 'Status', the same as State.
        /// </summary>
        [Translation("Status vom")]
        public static readonly string UvvAlarmTime;
        [Translation("Status")]
        public static readonly string UvvAlarmState;
        [Translation("Alarm ab")]
        public static readonly string UvvAlarmNextValue;
        [Translation("Alarmprofil Icon")]
        public static readonly string UvvAlarmProfileIcon;
        [Translation("Alarmprofil")]
        public static readonly string UvvAlarmProfileName;
        [Translation("Alarmprofil Beschreibung")]
        public static readonly string UvvAlarmProfileDescription;
        /// <summary>
        /// User counter columns. UserBtrTime reads 'Zurückgesetzt am' (reset on).
        /// </summary>
        [Translation("Zurückgesetzt am")]
        public static readonly string UserBtrTime;
        [Translation("Einschaltstunden")]
        public static readonly string UserBtrBtrCounter;
        [Translation("Nutzungsstunden")]
        public static readonly string UserBtrEffCounter;
        /// <summary>
        /// Alarm kind names. AlarmRelativeBtr and AlarmRelativeEff share their texts with
        /// OperatingRelativeHours and OperatingRelativeHoursEffective above.
        /// </summary>
        [Translation("Alarm zurückgesetzt")]
        public static readonly string AlarmReset;
        [Translation("Grenzwert geändert")]
        public static readonly string AlarmLimitChange;
        [Translation("Relative Einschaltstunden")]
        public static readonly string AlarmRelativeBtr;
        [Translation("Relative Nutzungsstunden")]
        public static readonly string AlarmRelativeEff;
        [Translation("Einschaltstunden-Alarm")]
        public static readonly string AlarmEinschaltstunden;
        [Translation("Nutzungsstunden-Alarm")]
        public static readonly string AlarmNutzungsstunden;
        [Translation("Zeitalarm")]
        public static readonly string AlarmUvv;
        [Translation("BTR-Alarm")]
        public static readonly string AlarmBtr;
        [Translation("Uhr Gangenauigkeit")]
        public static readonly string AlarmHwClock;
        [Translation("Ablaufdatum")]
        public static readonly string AlarmExpiration;
        /// <summary>
        /// Takes one argument, the expiration date name, in single quotes. AlarmUvvChange and
        /// AlarmBtrChange below follow the same pattern.
        /// </summary>
        [Translation("Ablaufdatum '{0}' ändern")]
        public static readonly string AlarmExpirationChange;
        [Translation("Batteriedatum")]
        public static readonly string AlarmBatExpiration;
        [Translation("Elektro-Lade-Alarm")]
        public static readonly string AlarmBatLoad;
        [Translation("Elektro-Wechsel-Alarm")]
        public static readonly string AlarmBatChange;
        /// <summary>
        /// Target workload and KPI alarm names. AlarmKpiLogin reads 'KPI Eigeloggt' and does not
        /// equal KpiLogin's 'KPI Eingeloggt'.
        /// </summary>
        [Translation("Zielauslastung Bestromt")]
        public static readonly string AlarmWorkloadPower;
        [Translation("Zielauslastung Einschalt")]
        public static readonly string AlarmWorkloadLogin;
        [Translation("Zielauslastung Nutzung")]
        public static readonly string AlarmWorkloadEff;
        [Translation("KPI Bestromt")]
        public static readonly string AlarmKpiPower;
        [Translation("KPI Eigeloggt")]
        public static readonly string AlarmKpiLogin;
        [Translation("KPI Nutzung")]
        public static readonly string AlarmKpiUsed;
        [Translation("KPI Last")]
        public static readonly string AlarmKpiBls;
        [Translation("KPI Gesamt")]
        public static readonly string AlarmKpiTotal;
        [Translation("Crash I Anzahl")]
        public static readonly string AlarmCrashCountI;
        [Translation("Crash II Anzahl")]
        public static readonly string AlarmCrashCountII;
        [Translation("Crash III Anzahl")]
        public static readonly string AlarmCrashCountIII;
        [Translation("Relative Crash I Anzahl")]
        public static readonly string AlarmRelCrashCountI;
        [Translation("Relative Crash II Anzahl")]
        public static readonly string AlarmRelCrashCountII;
        [Translation("Relative Crash III Anzahl")]
        public static readonly string AlarmRelCrashCountIII;
        [Translation("Zeitalarm '{0}' ändern")]
        public static readonly string AlarmUvvChange;
        [Translation("BTR-Alarm '{0}' ändern")]
        public static readonly string AlarmBtrChange;
        /// <summary>
        /// The changed and status texts take two arguments: {0} and then {1} in parentheses after
        /// the alarm word.
        /// </summary>
        [Translation("Zeitalarm {0} ({1}) geändert")]
        public static readonly string AlarmUvvValueChanged;
        [Translation("BTR-Alarm {0} ({1}) geändert")]
        public static readonly string AlarmBtrValueChanged;
        [Translation("Zeitalarm {0} ({1}) Status")]
        public static readonly string AlarmUvvStateChanged;
        [Translation("BTR-Alarm {0} ({1}) Status")]
        public static readonly string AlarmBtrStateChanged;
        /// <summary>
        /// Each takes one argument after 'Betriebsstunden-Alarm'; Type and Icon add a word after
        /// it.
        /// </summary>
        [Translation("Betriebsstunden-Alarm {0} Typ")]
        public static readonly string AlarmBtrType;
        [Translation("Betriebsstunden-Alarm {0} Icon")]
        public static readonly string AlarmBtrIcon;
        [Translation("Betriebsstunden-Alarm {0}")]
        public static readonly string AlarmBtrName;
        /// <summary>
        /// Alarm kind names for GPS, state, garage mode, load sensor battery, long power and long
        /// login.
        /// </summary>
        [Translation("GPS-Alarm")]
        public static readonly string AlarmGPS;
        [Translation("Status-Alarm")]
        public static readonly string AlarmNoState;
        [Translation("Werkstattmodus-Alarm")]
        public static readonly string AlarmGarage;
        [Translation("Beladungssensor Batteriekapazität")]
        public static readonly string AlarmLoadSensorBatteryCapacity;
        [Translation("Dauerbestromt")]
        public static readonly string AlarmLongPower;
        [Translation("Dauer-Eingeloggt")]
        public static readonly string AlarmLongLogin;
        /// <summary>
        /// Finance alarm names built from amount, per power-on or usage hour, and last month or
        /// total.
        /// </summary>
        [Translation("Finanzalarm Betrag pro Einschaltstunde letzter Monat")]
        public static readonly string AlarmFinanceMonthBtr;
        [Translation("Finanzalarm Gesamtbetrag pro Einschaltstunde")]
        public static readonly string AlarmFinanceAvgBtr;
        [Translation("Finanzalarm Betrag pro Nutzungsstunde letzer Monat")]
        public static readonly string AlarmFinanceMonthEff;
        [Translation("Finanzalarm Gesamtbetrag pro Nutzungsstunde")]
        public static readonly string AlarmFinanceAvgEff;
        [Translation("Finanzalarm Betrag letzter Monat")]
        public static readonly string AlarmFinanceMonth;
        [Translation("Finanzalarm Gesamtbetrag")]
        public static readonly string AlarmFinanceTotal;
        [Translation("Finanzalarm Ø pro Monat")]
        public static readonly string AlarmFinanceAvg;
        [Translation("Abfahrtskontroll-Alarm")]
        public static readonly string AlarmDepartureControl;
        [Translation("Elektrolyt-Alarm")]
        public static readonly string AlarmElektrolyt;
        /// <summary>
        /// Two halves of the workload threshold text. TextA takes the working-day count, so 20
        /// gives 'Auslastung in den letzten 20 Arbeitstagen'. TextB takes the percent, so 30 gives
        /// 'kleiner als 30 %'.
        /// </summary>
        [Translation("Auslastung in den letzten {0} Arbeitstagen")]
        public static readonly string Alarm_WorkloadTresholdTextA;
        [Translation("kleiner als {0} %")]
        public static readonly string Alarm_WorkloadTresholdTextB;
        /// <summary>
        /// Finance period fragments, 'im letzten Monat' (in the last month) and 'pro Monat' (per
        /// month).
        /// </summary>
        [Translation("im letzten Monat")]
        public static readonly string AlarmFinanceInLastMonth;
        [Translation("pro Monat")]
        public static readonly string AlarmFinancePerMonth;
        /// <summary>
        /// Reads 'GPS'. It takes no argument.
        /// </summary>
        [Translation("GPS")]
        public static readonly string GPS;
        /// <summary>
        /// Short finance texts, each taking one argument, the amount, before the suffix. '12,50 €'
        /// gives '12,50 €/Einschalt letzter Monat'.
        /// </summary>
        [Translation("{0}/Einschalt letzter Monat")]
        public static readonly string AlarmFinanceMonthBtrShort;
        [Translation("{0}/Einschalt gesamt")]
        public static readonly string AlarmFinanceAvgBtrShort;
        [Translation("{0}/Nutzung letzer Monat")]
        public static readonly string AlarmFinanceMonthEffShort;
        [Translation("{0}/Nutzung gesamt")]
        public static readonly string AlarmFinanceAvgEffShort;
        [Translation("{0} letzter Monat")]
        public static readonly string AlarmFinanceMonthShort;
        [Translation("{0} gesamt")]
        public static readonly string AlarmFinanceTotalShort;
        [Translation("{0} pro Monat")]
        public static readonly string AlarmFinanceAvgShort;


        /// <summary>
        /// Default profile names, given to standard UVV and expiration profiles.
        /// </summary>
        [Translation("Standard UVV Profil")]
        public static readonly string AlarmUvvDefaultProfileName;

        [Translation("Standard Ablaufdatum Profil")]
        public static readonly string AlarmExpirationDefaultProfileName;

        /// <summary>
        /// Default alarm texts with %-tokens (%M, %D, %E, %X and others below). They are plain
        /// characters here and are not format items, so string.Format leaves them as they are.
        /// </summary>
        [Translation("%M: %D %E EIN (%X)")]
        public static readonly string Alarm_EventAlarmOnDefaultText;
        [Translation("%M: %D %E AUS (%X)")]
        public static readonly string Alarm_EventAlarmOffDefaultText;
        /// <summary>
        /// The electrolyte texts use %BAT, which begins with the characters of %B used in the
        /// expiration texts further down. A plain substring replacement of %B done before %BAT
        /// would also change %BAT.
        /// </summary>
        [Translation("%M / %BAT: %D Elektrolytstand zu gering")]
        public static readonly string Alarm_ElektrolytWarningDefaultText;
        [Translation("%M / %BAT: %D Elektrolytstand nach Neubestromen zu gering")]
        public static readonly string Alarm_ElektrolytAlarmDefaultText;
        [Translation("%M: %D Elektrolytsensor Lesefehler/Defekt")]
        public static readonly string Alarm_ElektrolytOverdueDefaultText;
        [Translation("%M / %BAT: %D Elektrolytstand OK")]
        public static readonly string Alarm_ElektrolytOkDefaultText;
        /// <summary>
        /// Reader failure on and off texts. They use %M and %D without %BAT.
        /// </summary>
        [Translation("%M: %D Elektrolyt/Batterie-Lesefehler")]
        public static readonly string Alarm_ElektrolytReaderFailureAlarmOnDefaultText;
        [Translation("%M: %D Elektrolyt/Batterie-Leser OK")]
        public static readonly string Alarm_ElektrolytReaderFailureAlarmOffDefaultText;
        /// <summary>
        /// Departure control alarm and warning texts: negative result versus warning.
        /// </summary>
        [Translation("%M: %D Abfahrtskontrolle negativ")]
        public static readonly string Alarm_DepartureControlAlarmDefaultText;
        [Translation("%M: %D Abfahrtskontrolle Warnung")]
        public static readonly string Alarm_DepartureControlWarningDefaultText;
        /// <summary>
        /// Garage mode on and off texts. The token in parentheses sits after the activation verb.
        /// </summary>
        [Translation("%M: %D Werkstattmodus wurde aktiviert (%X)")]
        public static readonly string Alarm_GarageAlarmOnDefaultText;
        [Translation("%M: %D Werkstattmodus wurde deaktiviert (%X)")]
        public static readonly string Alarm_GarageAlarmOffDefaultText;

        /// <summary>
        /// Crash texts. Active crash and crash reset carry %X in parentheses; passive crash has no
        /// %X.
        /// </summary>
        [Translation("%M: %D Aktiver Crash (%X)")]
        public static readonly string Alarm_ActiveCrashDefaultText;
        [Translation("%M: %D Crash Freischalten (%X)")]
        public static readonly string Alarm_CrashResetDefaultText;
        [Translation("%M: %D Passiver Crash")]
        public static readonly string Alarm_PassiveCrashDefaultText;

        /// <summary>
        /// Operating-hour texts. The warning and overdue forms embed %T before 'Tagen'. The reset
        /// and change forms use %N, and the change form also uses %A.
        /// </summary>
        [Translation("%M: Wartung ist fällig")]
        public static readonly string Alarm_BtrAlarmDefaultText;
        [Translation("%M: Wartung ist in ca. %T Tagen fällig")]
        public static readonly string Alarm_BtrWarningDefaultText;
        [Translation("%M: Wartung ist seit %T Tagen überfällig")]
        public static readonly string Alarm_BtrOverdueDefaultText;
        [Translation("%M: Alarm zurückgesetzt! Neuer Alarmwert: %N")]
        public static readonly string Alarm_BtrResetDefaultText;
        [Translation("%M: Alarmwert von %A auf %N gesetzt")]
        public static readonly string Alarm_BtrChangeLimitDefaultText;

        /// <summary>
        /// Relative operating-hour texts: unusually high, unusually low, and normal.
        /// </summary>
        [Translation("%M: ungewöhnlich hohe Betriebsleistung")]
        public static readonly string Alarm_RelBtrAlarmDefaultText;
        [Translation("%M: ungewöhnlich niedrige Betriebsleistung")]
        public static readonly string Alarm_RelBtrWarningDefaultText;
        [Translation("%M: normale Betriebsleistung")]
        public static readonly string Alarm_RelBtrResetDefaultText;

        /// <summary>
        /// Time alarm texts. They put %E after %M, so the alarm name precedes the verb. The warning
        /// uses %A as the due date.
        /// </summary>
        [Translation("%M: %E ist fällig")]
        public static readonly string Alarm_UvvAlarmDefaultText;
        [Translation("%M: %E ist am %A fällig")]
        public static readonly string Alarm_UvvWarningDefaultText;
        [Translation("%M: %E ist seit %T Tagen überfällig")]
        public static readonly string Alarm_UvvOverdueDefaultText;
        [Translation("%M: %E zurückgesetzt! Neues Alarmdatum: %N")]
        public static readonly string Alarm_UvvResetDefaultText;
        [Translation("%M: %E Alarmdatum wurde von %A auf %N geändert")]
        public static readonly string Alarm_UvvChangeLimitDefaultText;

        /// <summary>
        /// Clock accuracy texts. Both use %D, for the deviation and for the current deviation after
        /// setting.
        /// </summary>
        [Translation("%M: Die Uhr geht um %D falsch")]
        public static readonly string Alarm_HwClockAccuracyAlarmDefaultText;
        [Translation("%M: Die Uhr wurde gestellt. Aktuelle Abweichung: %D")]
        public static readonly string Alarm_HwClockAccuracyAlarmResetDefaultText;

        /// <summary>
        /// Crash count and relative crash count texts, each in warning, alarm and reset forms.
        /// </summary>
        [Translation("%M: Crash Anzahl erhöht")]
        public static readonly string Alarm_CrashCountWarningDefaultText;
        [Translation("%M: Crash Anzahl überschritten")]
        public static readonly string Alarm_CrashCountAlarmDefaultText;
        [Translation("%M: Crash Anzahl wieder normal")]
        public static readonly string Alarm_CrashCountResetDefaultText;
        [Translation("%M: relative Crash Anzahl ungewöhnlich niedrig")]
        public static readonly string Alarm_RelCrashCountWarningDefaultText;
        [Translation("%M: relative Crash Anzahl ungewöhnlich hoch")]
        public static readonly string Alarm_RelCrashCountAlarmDefaultText;
        [Translation("%M: relative Crash Anzahl wieder normal")]
        public static readonly string Alarm_RelCrashCountResetDefaultText;

        /// <summary>
        /// Hybrid battery texts, whose fixed wording names the 4-year age and the one-hour clock
        /// deviation. They take only %M.
        /// </summary>
        [Translation("%M: Die Hybrid-Batterie ist älter als 4 Jahre")]
        public static readonly string Alarm_HybridBatWarningDefaultText;
        [Translation("%M: Die Hybrid-Uhr ging um mehr als eine Stunde falsch")]
        public static readonly string Alarm_HybridBatAlarmDefaultText;
        [Translation("%M: Die Hybrid-Batterie ist vermutlich leer!")]
        public static readonly string Alarm_HybridBatOverdueDefaultText;
        [Translation("%M: Die Hybrid-Batterie wurde erneuert")]
        public static readonly string Alarm_HybridBatOkDefaultText;
        /// <summary>
        /// Battery charge texts. The alarm, warning and overdue forms share one wording, so they
        /// are told apart only by field.
        /// </summary>
        [Translation("%M: %D Batterieladung zu kurz")]
        public static readonly string Alarm_BatLoadAlarmDefaultText;
        [Translation("%M: %D Batterieladung zu kurz")]
        public static readonly string Alarm_BatLoadWarningDefaultText;
        [Translation("%M: %D Batterieladung zu kurz")]
        public static readonly string Alarm_BatLoadOverdueDefaultText;
        /// <summary>
        /// Battery change texts in alarm, warning and overdue forms. All use %M and %D.
        /// </summary>
        [Translation("%M: %D Batteriewechsel zu lang")]
        public static readonly string Alarm_BatChangeAlarmDefaultText;
        [Translation("%M: %D Batterieladung zu lang")]
        public static readonly string Alarm_BatChangeWarningDefaultText;
        [Translation("%M: %D Batterieladung zu lang")]
        public static readonly string Alarm_BatChangeOverdueDefaultText;

        /// <summary>
        /// Workload and KPI texts. Alarm, warning and overdue share wording; the KPI limit change
        /// uses %A and %N like the operating-hour change text.
        /// </summary>
        [Translation("%M: Zielauslastung zu gering")]
        public static readonly string Alarm_WorkloadAlarmDefaultText;
        [Translation("%M: Zielauslastung zu gering")]
        public static readonly string Alarm_WorkloadWarningDefaultText;
        [Translation("%M: Zielauslastung zu gering")]
        public static readonly string Alarm_WorkloadOverdueDefaultText;
        [Translation("%M: Zielauslastung OK")]
        public static readonly string Alarm_WorkloadResetDefaultText;

        [Translation("%M: KPI zu gering")]
        public static readonly string Alarm_KpiAlarmDefaultText;
        [Translation("%M: KPI zu gering")]
        public static readonly string Alarm_KpiWarningDefaultText;
        [Translation("%M: KPI OK")]
        public static readonly string Alarm_KpiResetDefaultText;
        [Translation("%M: KPI Grenzwerte von %A auf %N geändert")]
        public static readonly string Alarm_KpiChangeLimitDefaultText;

        /// <summary>
        /// GPS texts. Each appends 'km' after %V, so the token's value is written without its unit.
        /// </summary>
        [Translation("%M: GPS-Alarm: Entfernung: %V km")]
        public static readonly string Alarm_GPSAlarmDefaultText;
        [Translation("%M: GPS-Warnung: Entfernung: %V km")]
        public static readonly string Alarm_GPSWarningDefaultText;
        [Translation("%M: GPS-OK: Entfernung: %V km")]
        public static readonly string Alarm_GPSAlarmResetDefaultText;

        /// <summary>
        /// State texts. The alarm form puts %V before 'Stunden' (hours).
        /// </summary>
        [Translation("%M: Kein Kontakt seit %V Stunden")]
        public static readonly string Alarm_StateDefaultText;
        [Translation("%M: Modul wurde kontaktiert")]
        public static readonly string Alarm_StateAlarmResetDefaultText;

        /// <summary>
        /// Load sensor battery texts: warning, read failure or defect, and OK.
        /// </summary>
        [Translation("%M: Beladungssensor Batteriewarnung")]
        public static readonly string Alarm_LoadSensorBatteryCapacityAlarmOnDefaultText;
        [Translation("%M: Beladungssensor Lesefehler/Defekt")]
        public static readonly string Alarm_LoadSensorBatteryCapacityOverdueDefaultText;
        [Translation("%M: Beladungssensor Batterie OK")]
        public static readonly string Alarm_LoadSensorBatteryCapacityAlarmOffDefaultText;

        /// <summary>
        /// Long power and long login texts. The login forms use %X for the user and %V for hours.
        /// </summary>
        [Translation("%M: Dauerbestromt seit mehr als %V Stunden")]
        public static readonly string Alarm_LongPowerDefaultText;
        [Translation("%M: Modul wurde neu Bestromt")]
        public static readonly string Alarm_LongPowerAlarmResetDefaultText;
        [Translation("%M: Benutzer %X Dauer-Eingeloggt seit mehr als %V Stunden")]
        public static readonly string Alarm_LongLoginDefaultText;
        [Translation("%M: Ausgeloggt (%X) War %V Stunden eingeloggt!")]
        public static readonly string Alarm_LongLoginAlarmResetDefaultText;

        /// <summary>
        /// Finance alarm and reset texts are only '%M: %V', so the whole message content comes from
        /// the two token values.
        /// </summary>
        [Translation("%M: %V")]
        public static readonly string Alarm_FinanceDefaultText;
        [Translation("%M: %V")]
        public static readonly string Alarm_FinanceAlarmResetDefaultText;

        /// <summary>
        /// Expiration texts start with %B, not %M, and name the item with %K. %A and %N carry the
        /// old and new dates in the change form.
        /// </summary>
        [Translation("%B: %K abgelaufen")]
        public static readonly string Alarm_ExpirationAlarmDefaultText;
        [Translation("%B: %K läuft am %A ab")]
        public static readonly string Alarm_ExpirationWarningDefaultText;
        [Translation("%B: %K ist seit %T Tagen abgelaufen")]
        public static readonly string Alarm_ExpirationOverdueDefaultText;
        [Translation("%B: %K Alarm zurückgesetzt! Neues Ablaufdatum: %N")]
        public static readonly string Alarm_ExpirationResetDefaultText;
        [Translation("%B: %K Ablaufdatum wurde von %A auf %N gesetzt")]
        public static readonly string Alarm_ExpirationChangeLimitDefaultText;
        /// <summary>
        /// Takes two arguments, the percent then the working-day count, so 45 and 20 give '45% in
        /// den letzten 20 Arbeitstagen'.
        /// </summary>
        [Translation("{0}% in den letzten {1} Arbeitstagen")]
        public static readonly string WorkloadValue;
        [Translation("{0}% in {1} Arbeitstagen")]
        public static readonly string WorkloadValueShort;
        /// <summary>
        /// Takes two arguments, crash count then day count, so 4 and 30 give '4 Crashes in den
        /// letzten 30 Tagen'.
        /// </summary>
        [Translation("{0} Crashes in den letzten {1} Tagen")]
        public static readonly string CrashCountAlarmValue;
        /// <summary>
        /// Uses {2} first, then {0} and {1}, so it needs three arguments. Formatting with 1.5, 30
        /// and 'X' gives 'X =&gt; 1.5 Crashes pro 100 Nutzungsstunden in den letzten 30 Tagen';
        /// under a German culture the rate prints as 1,5.
        /// </summary>
        [Translation("{2} => {0} Crashes pro 100 Nutzungsstunden in den letzten {1} Tagen")]
        public static readonly string RelCrashCountAlarmValue;
        /// <summary>
        /// Needs four arguments: rate, days, lower percent and upper percent. Formatting with 2,
        /// 30, 20 and 50 gives '2 Crashes pro 100 Nutzungsstunden (-20% bis +50%) in den letzten 30
        /// Tagen'. With fewer than four, string.Format throws FormatException.
        /// </summary>
        [Translation("{0} Crashes pro 100 Nutzungsstunden (-{2}% bis +{3}%) in den letzten {1} Tagen")]
        public static readonly string RelCrashCountAlarmLimit;
        /// <summary>
        /// Short form of CrashCountAlarmValue with the same argument order, crash count then days.
        /// </summary>
        [Translation("{0} Crashes in {1} Tagen")]
        public static readonly string CrashCountAlarmValueShort;
        /// <summary>
        /// Takes three arguments, rate, days and a third value shown in parentheses at the end.
        /// </summary>
        [Translation("{0} Crashes/100h in {1} Tagen ({2})")]
        public static readonly string RelCrashCountAlarmValuePercentShort;
        /// <summary>
        /// Short form of RelCrashCountAlarmLimit with the same four-argument order. Its minus is
        /// the Unicode minus sign, not the ASCII hyphen used in the long form, so the two do not
        /// match in an ordinal text search.
        /// </summary>
        [Translation("{0} Crashes/100h (−{2}% bis +{3}%) in {1} Tagen")]
        public static readonly string RelCrashCountAlarmLimitShort;
        /// <summary>
        /// Takes two percentages, lower then upper, so 20 and 50 give '−20% bis +50%' with the
        /// Unicode minus.
        /// </summary>
        [Translation("−{0}% bis +{1}%")]
        public static readonly string RelCrashCountAlarmPercentFromTo;

#region helper

        /// <summary>
        /// Runs once, before the first access to any static member of this class. If
        /// TranslateTransObject throws, the type stays uninitialised, and every later access to any
        /// member throws TypeInitializationException.
        /// </summary>
        static CommonTranslations()
        {
            // Each field takes the text of its Translation attribute, in the current language.
            TranslateTransObject(typeof(CommonTranslations));
        }

        /// <summary>
        /// Has no body. Calling it still counts as a static member access, so it runs the static
        /// constructor if that has not happened yet. Calling it at startup moves the translation
        /// work, and any TypeInitializationException, to that call.
        /// </summary>
        public static void PreTranslate()
        {
        }

        /// <summary>
        /// Maps a DayOfWeek value to its full weekday name. The case order does not matter because
        /// each case returns.
        /// </summary>
        public static string GetDayOfWeekName(DayOfWeek dow)
        {
            // DayOfWeek numbers Sunday as 0 and Saturday as 6. The switch matches named members,
            // not numbers, so that numbering has no effect here.
            switch (dow)
            {
                case DayOfWeek.Friday: return Weekday_Friday;
                case DayOfWeek.Monday: return Weekday_Monday;
                case DayOfWeek.Saturday: return Weekday_Saturday;
                case DayOfWeek.Sunday: return Weekday_Sunday;
                case DayOfWeek.Thursday: return Weekday_Thursday;
                case DayOfWeek.Tuesday: return Weekday_Tuesday;
                case DayOfWeek.Wednesday: return Weekday_Wednesday;
            }
            // Reached only for values outside the seven named members. (DayOfWeek)9 returns '9',
            // the enum's numeric string.
            return dow.ToString();
        }


        /// <summary>
        /// Same mapping as GetDayOfWeekName but to the two-letter short names.
        /// </summary>
        public static string GetDayOfWeekShortName(DayOfWeek dow)
        {
            switch (dow)
            {
                case DayOfWeek.Friday: return Weekday_Fr;
                case DayOfWeek.Monday: return Weekday_Mo;
                case DayOfWeek.Saturday: return Weekday_Sa;
                case DayOfWeek.Sunday: return Weekday_Su;
                case DayOfWeek.Thursday: return Weekday_Th;
                case DayOfWeek.Tuesday: return Weekday_Tu;
                case DayOfWeek.Wednesday: return Weekday_We;
            }
            // Same fallback as the full-name method: an undefined value is returned as its number.
            return dow.ToString();
        }

        /// <summary>
        /// Takes a plain int where 0 is Monday and 6 is Sunday, unlike DayOfWeek. Passing
        /// (int)DayOfWeek.Monday, which is 1, returns Weekday_Tu.
        /// </summary>
        public static string GetDayOfWeekShortName(int dow)
        {
            switch (dow)
            {
                case 0: return Weekday_Mo;
                case 1: return Weekday_Tu;
                case 2: return Weekday_We;
                case 3: return Weekday_Th;
                case 4: return Weekday_Fr;
                case 5: return Weekday_Sa;
                case 6: return Weekday_Su;
            }
            // Any number outside 0 to 6 comes back as its decimal text in the current culture, so
            // 7 gives '7' and -1 gives '-1'.
            return dow.ToString();
        }
        /// <summary>
        /// Returns the same short names as GetDayOfWeekShortName(DayOfWeek). It differs only for
        /// values outside the seven members.
        /// </summary>
        public static string GetWeekDayName(DayOfWeek weekday)
        {
            switch (weekday)
            {
                case DayOfWeek.Friday: return Weekday_Fr;
                case DayOfWeek.Monday: return Weekday_Mo;
                case DayOfWeek.Saturday: return Weekday_Sa;
                case DayOfWeek.Sunday: return Weekday_Su;
                case DayOfWeek.Thursday: return Weekday_Th;
                case DayOfWeek.Tuesday: return Weekday_Tu;
                case DayOfWeek.Wednesday: return Weekday_We;
            }
            // Undefined DayOfWeek values give an empty string here, not their number as in the two
            // methods above.
            return "";
        }

    

        /// <summary>
        /// Expects a 1-based month, so DateTime.Month, which is always 1 to 12, can be passed
        /// directly.
        /// </summary>
        public static string GetMonthName(int month)
        {
            switch (month)
            {
                case 1: return Month_January;
                case 2: return Month_February;
                case 3: return Month_March;
                case 4: return Month_April;
                case 5: return Month_May_long;
                case 6: return Month_June;
                case 7: return Month_July;
                case 8: return Month_August;
                case 9: return Month_September;
                case 10: return Month_October;
                case 11: return Month_November;
                case 12: return Month_December;
            }
            // Any other value, such as 0 or 13, throws ArgumentException with parameter name
            // 'month'. Callers holding a 0-based index must add 1 first.
            throw new ArgumentException("Unknown Month", "month");
        }

        /// <summary>
        /// Same 1-based mapping and range rule as GetMonthName, returning abbreviations.
        /// </summary>
        public static string GetMonthShortName(int month)
        {
            switch (month)
            {
                case 1: return Month_Jan;
                case 2: return Month_Feb;
                case 3: return Month_Mar;
                case 4: return Month_Apr;
                case 5: return Month_May_short;
                case 6: return Month_Jun;
                case 7: return Month_Jul;
                case 8: return Month_Aug;
                case 9: return Month_Sep;
                case 10: return Month_Oct;
                case 11: return Month_Nov;
                case 12: return Month_Dec;
            }
            // Same exception as GetMonthName for values outside 1 to 12.
            throw new ArgumentException("Unknown Month", "month");
        }
        #endregion

        /// <summary>
        /// Looks up a text of this table by its field name (the web API translates stored names
        /// this way); a name that is no text of the table is given back as it is.
        /// </summary>
        public static class ResourceManager
        {
            /// <summary>
            /// Resolves a field name to that field's current text. 'Yes' gives the value of the Yes
            /// field, 'Ja' by default.
            /// </summary>
            public static string GetValue(string name)
            {
                // Null and empty input both return an empty string without any reflection.
                if (string.IsNullOrEmpty(name))
                    return name ?? "";
                // The lookup is case-sensitive and covers public static fields declared on this
                // class only. 'yes' finds nothing, and without BindingFlags.FlattenHierarchy
                // public static fields of TransObject are not found either. The nested
                // ResourceManager is a type, not a field, so its name is returned unchanged.
                System.Reflection.FieldInfo fi = typeof(CommonTranslations).GetField(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                // Every field in the table is a string, so the type check passes for any field
                // found. The value read is the field's content at the time of the call.
                return fi != null && fi.FieldType == typeof(string) ? (string)fi.GetValue(null) : name;
            }
        }
    }
}
