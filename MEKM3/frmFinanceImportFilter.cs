/*
 * Backs a dialog for editing one finance import filter, kept as a typed FiImportFilters row in the
 * row field, alongside a database handle and an icon set. The constructor first builds the
 * controls and runs the form's own translation. It then registers German default texts under fixed
 * keys for the help tips, hints and fixed choices the dialog shows. The controls sit on eight tab
 * pages of one tab control: file, format, ID, columns, properties and three value mappings, with
 * Previous, Next, OK and Cancel buttons. Field initializers set default delimited-text parsing
 * settings and a list of selectable text encodings identified by code page number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MEKM3.DbIcons;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using MEKM3;
using IxleRia.SolreLin;
using IxleRia.JaltaTec;

namespace MEKM3
{
    /// <summary>
    /// Import-Filter bearbeiten u.s.w.
    /// </summary>
    public partial class frmFinanceImportFilter : TransForm
    {
        private Mekm3Sql Database;
        private DbIcons.MekmIcons icons;
        /// <summary>
        /// Typed row of the FiImportFilters table for the filter being edited; neither an
        /// initializer nor the constructor assigns it, so it is null right after construction.
        /// </summary>
        private DataSetDsys.FiImportFiltersRow row;
        /// <summary>
        /// Two readonly colours built from RGB components, 222,0,0 and 255,128,0, fixed once per
        /// instance.
        /// </summary>
        private readonly Color Red = Color.FromArgb(222, 0, 0);
        private bool initializing;
        private readonly Color Orange = Color.FromArgb(255, 128, 0);
        private bool loading;
        /// <summary>
        /// Display strings for fixed choices; the constructor registers translation keys
        /// NotAssigned, ConstValue and TodayValue with the same names, but these fields stay null
        /// until they are assigned.
        /// </summary>
        private String NotAssigned;
        private string ConstValue;
        private string TodayValue;
        // Characters not allowed in a file name (the filter name is also a folder name); built
        // once by the first dialog.
        private static System.Collections.Generic.List<char> InvalidPathFileChars;
        /// <summary>
        /// Static like the character list above, so a single pattern object is shared by every
        /// instance of this dialog and outlives any one of them.
        /// </summary>
        private static System.Text.RegularExpressions.Regex InvalidPathCharRegex;
        /// <summary>The printable ones of those characters, spaced, for the help text.</summary>
        private static string InvalidPathFileCharsExampleString => string.Join(" ", InvalidPathFileChars.FindAll(c => c >= ' '));
        bool IgnorDoubleQuotes;
        System.Data.DataTable table;
        string[] DestinationColumnsArray;
        private string text;
        private bool txtNameCtrlVPressed;
        /// <summary>
        /// One flag per mapping tab page (supply, cost type, do-not-invoice); all three start false
        /// on each new dialog.
        /// </summary>
        private bool tabSupplyInitialized;
        private bool tabCostTypeInitialized;
        private bool tabDoNotInvoiceInitialized;
        /// <summary>
        /// Container for non-control components such as the timers and the tooltip; in the usual
        /// WinForms pattern it is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnNext;
        private Button btnPrev;
        private Panel panel1;
        private DataGridView dgvCsvFile;
        private GroupBox grpSeparator;
        private TableLayoutPanel tableLayoutPanel4;
        private RadioButton optComma;
        private RadioButton optSemicolon;
        private RadioButton optTab;
        private RadioButton optCustom;
        private GroupBox grpQuote;
        private TableLayoutPanel tableLayoutPanel5;
        private RadioButton optDoubleQuote;
        private RadioButton optSingleQuote;
        private RadioButton optNoQuote;
        private GroupBox grmColumnnames;
        private CheckBox chkColumnNamesInFirstLine;
        private RwTextBox txtSeparator;
        private GroupBox grpColumnOrderUser;
        private TableLayoutPanel tableLayoutColumnOrder;
        private Label lblInvoiceNumber;
        private Label lblInvoiceDate;
        private Label lblInvoiceDescription;
        private Label lblAltAmountType;
        private Label lblAltAmount;
        private Label lblAmount;
        private Label lblAltAmountFactor;
        private Label lblCostType;
        private Label lblDoNotInvoice;
        private Label lblInvoicingCompany;
        private Label lblInvoicingPerson;
        private Panel panelColumnNames;
        private Label lblColumnName;
        private Panel panelColumnFrom;
        private Label lblColumnFrom;
        private TableLayoutPanel page1;
        private GroupBox groupFile;
        private Panel panelFilename;
        private Label lblFilename;
        private Button btnOK;
        private Button btnCancel;
        private TableLayoutPanel page2;
        private ToolTip toolTip1;
        /// <summary>
        /// WinForms timer, so its Tick event runs on the UI thread and its handler may touch
        /// controls directly without marshalling.
        /// </summary>
        private Timer tmrResizePage4;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Holds the eight TabPage fields declared in this class: file, format, columns,
        /// properties, ID and the supply, cost-type and do-not-invoice mappings.
        /// </summary>
        private RwInvisibleTabControl TabControlMain;
        private TabPage tabPageFile;
        private TabPage tabPageFormat;
        private TabPage tabPageColumns;
        private TableLayoutPanel tableLayoutPanel7;
        private Panel panel6;
        private Label lblSelectDemoFile;
        private Button btnSelectFile;
        private TabPage tabPageProperties;
        private GroupBox groupProperties;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblDescription;
        private Label lblName;
        private Label lblIcon;
        private FlowLayoutPanel flowLayoutPanel1;
        private AlvaNo icmbIcons;
        private Button btnAddIcon;
        private TableLayoutPanel tableLayoutPanel8;
        private TextBox txtName;
        private TextBox txtDescription;
        private TextBox txtRaw;
        private ctrlDropDownAutoSize cmbEncoding;
        private RwTextBox txtCodePage;
        private Label lblExample;
        private Label lblPrecompiler;
        private Label lblEncoding;
        private PictureBox picSelectDemoFile;
        private Timer tmrBlink;
        private PictureBox picHelpDemoFile;
        private PictureBox picHelpPrecompiler;
        private PictureBox picHelpCodePage;
        private TabPage tabPageID;
        private TableLayoutPanel tableLayoutPanel9;
        private GroupBox groupID1;
        private TableLayoutPanel tableLayoutPanel11;
        private RwLabel lblIDHint1;
        private Label lblImportIDColumn;
        private Label lblMekmIDColumn;
        private PictureBox picHelpFileNameFilter;
        private TextBox txtFileNameFilter;
        private Label lblFileNameFilter;
        private ComboBox cmbMekmIDColumn;
        private CheckBox chkIDCaseSensitive;
        private PictureBox picHelpImportIDColumn;
        private PictureBox picHelpMekmIDColumn;
        private PictureBox picHelpID;
        private Panel panel2;
        private Label lblManualImport;
        private CheckBox chkManualImport;
        private Label lblEqualsHint;
        private ctrlDropDownAutoSize cmbInvoicingCompany;
        private ctrlDropDownAutoSize cmbInvoicingPerson;
        private ctrlDropDownAutoSize cmbInvoiceNumber;
        private ctrlDropDownAutoSize cmbInvoiceDate;
        private ctrlDropDownAutoSize cmbInvoiceDescription;
        private ctrlDropDownAutoSize cmbAltAmountType;
        private ctrlDropDownAutoSize cmbAltAmount;
        private ctrlDropDownAutoSize cmbAmount;
        private ctrlDropDownAutoSize cmbAltAmountFactor;
        private ctrlDropDownAutoSize cmbCostType;
        private ctrlDropDownAutoSize cmbDoNotInvoice;
        private TextBox txtInvoicingCompany;
        private TextBox txtInvoicingPerson;
        /// <summary>
        /// Order of day, month and year for dates read from the file; the HelpInvoiceDate text says
        /// any non-digit separates the parts and that, without separators, day and month take two
        /// digits and the year two or four.
        /// </summary>
        private ctrlDropDownAutoSize cmbMonthDayYearOrder;
        private ctrlDropDownAutoSize cmbSupplyType;
        private ctrlDropDownAutoSize cmbFixedCostTypes;
        private FlowLayoutPanel flowAltAmountFactor;
        private RwNumericUpDown numAltAmountFactor;
        private Label lblAltAmountFactorUnit;
        private ctrlDropDownAutoSize cmbImportIDColumn;
        private ctrlDropDownAutoSize cmbDoNotInvoiceYesNo;
        private Label lblOr;
        private PictureBox picHelpInvoicingCompany;
        private PictureBox picHelpInvoiceNumber;
        private PictureBox picHelpSupply;
        private TabPage tabPageSupplyMapping;
        private TabPage tabPageCostTypeMapping;
        private TabPage tabPageDoNotInvoiceMapping;
        /// <summary>
        /// Same mapping control type used three times, for supply types, cost types and
        /// do-not-invoice values, each on its own tab page.
        /// </summary>
        private ctrlFinanceImportFilterMapping SupplyMapping;
        /// <summary>
        /// Holds eight labels, one named after each of the eight tab pages.
        /// </summary>
        private FlowLayoutPanel flowTabPages;
        private Label lblTabProperties;
        private Label lblTabFile;
        private Label lblTabFormat;
        private Label lblTabID;
        private Label lblTabColumns;
        private Label lblTabCostTypes;
        private Label lblTabSupply;
        private Label lblTabDoNotInvoice;
        private ctrlFinanceImportFilterMapping CostTypeMapping;
        private ctrlFinanceImportFilterMapping DoNotInvoiceMapping;
        private TableLayoutPanel tableLayoutPanel12;
        private GroupBox groupSupplyMapping;
        private TableLayoutPanel tableLayoutPanel13;
        private GroupBox groupCostTypesMapping;
        private TableLayoutPanel tableLayoutPanel14;
        private GroupBox groupDoNotInvoiceMapping;
        private GroupBox groupID2;
        private TableLayoutPanel tableLayoutPanel18;
        private RwLabel lblIDHint2;
        private ctrlDropDownAutoSize cmbImportScope;
        private RadioButton optFixedRange;
        private RadioButton optDontImportScope;
        private ctrlTreeCombo cmbTreeFixedRange;
        private RadioButton optManualImportRangeAll;
        private RadioButton optManualImportRangeThis;
        private ctrlTreeCombo cmbTreeManualImportRange;
        private ctrlDropDownAutoSize cmbInvoiceName;
        private Label lblInvoiceName;
        private ctrlDropDownAutoSize cmbPrecompiler;
        private TextBox txtInvoiceName;
        private TextBox txtInvoiceDescription;
        private TableLayoutPanel tableLayoutPanelFilename;
        private TableLayoutPanel tableLayoutPanel20;
        private PictureBox picHelpInvoiceDate;
        private PictureBox picHelpInvoiceName;
        private PictureBox picHelpQuoting;
        private PictureBox picHelpScope;
        private PictureBox picHelpName;
        private Label lblVarScope;
        private RwLabel lblIDHint3;
        private PictureBox picHelpVarScope;
        private RwLabel lblFormatNeedExampleFileHint;
        private PictureBox picFormatNeedExampleFileHint;
        private GroupBox grpDecimalSeparator;
        private TableLayoutPanel tableLayoutPanel6;
        private PictureBox picHelpDecimalSeparator;
        private RadioButton optDecimalSeparatorAuto;
        private RadioButton optDecimalSeparatorDot;
        private RadioButton optDecimalSeparatorComma;
        /// <summary>
        /// C# runs the field initializers declared further down (separator, quote, header flag,
        /// column list, encoding list) before this body, despite their position, so those defaults
        /// already exist when the controls are built.
        /// </summary>
        public frmFinanceImportFilter()
        {
            // Must come first so the controls exist before Translate runs and before any text is
            // applied to them.
            InitializeComponent();
            Translate();
            // Each call registers the German default text under its key; the handlers ask for the
            // same keys when they show the texts.
            Translate("AndAssignDoNotInvoice", "Geben Sie dann zu jedem Werten an, ob Rechnungen mit diesem Wert bei der Finanz-Berechnung ignoriert werden sollen (Ja) oder in die Finanz-Berechnung eingehen sollen (Nein).");
            Translate("AndAssignSupplyType", "Weisen Sie den Werten dann den jeweiligen Betriebsstoff zu.");
            // AutoValue, ConstValue, FromDBConfig, NotAssigned and TodayValue give the fixed
            // choices that the help texts below name as settings (Automatisch, Konstanter Wert,
            // Aus Datenbankkonfiguration, nicht zugeordnet, Heute).
            Translate("AutoValue", "Automatisch");
            Translate("Column", "Spalte");
            Translate("ConstValue", "Konstanter Wert");
            Translate("FilterNotComplete", "Die Einstellungen sind nicht vollständig!");
            Translate("FinanceImportPrecompilerError", "Fehler im Precompiler");
            Translate("FinanceImportPrecompilerNotFound", "Precompiler wurde nicht gefunden!");
            Translate("FromDBConfig", "Aus Datenbankkonfiguration");
            // Line breaks here are bare \n, while most texts registered here use \r\n.
            Translate("HelpDemoFile", "Mit Hilfe dieser Datei kann die Struktur der zu importie-\nrenden Dateien teilweise automatisch erfasst werden.\n\nDiese Datei wird nicht importiert! Sie dient nur der Anzeige\nund der bequemeren Eingabe des Filters.");
            Translate("Identity", "Rechnungszuordnung");
            Translate("InvalidCharsExample", "Ungültige Zeichen sind z.B.:");
            // {0} is a composite-format placeholder; the wording "in der Spalte {0}" expects a
            // column to be filled in when the text is formatted.
            Translate("MappingHint", "Listen Sie hier alle möglichen Werte aus den zu importierenden Dateien auf, die in der Spalte {0} vorkommen können.");
            Translate("NoPrecompiler", "<< keinen Precompiler verwenden >>");
            Translate("NotAssigned", "nicht zugeordnet");
            Translate("SupplyAmount", "Menge");
            Translate("TodayValue", "Heute");
            // Like several texts below, this one carries <b> and <i> tags and \r\n breaks as part
            // of the string, so the component showing it has to handle that markup.
            Translate("FilterNotValid", "Die Einstellungen werden gespeichert, der Import-Filter\r\nist jedoch <b>nicht gültig</b> und kann erst verwendet werden,\r\nwenn die Einstellungen vervollständigt wurden.");
            // The {0} inside the bold italic tags is filled in when the text is formatted; the
            // text asks the user to pick that entry and type a 3- to 5-digit code page directly.
            Translate("HelpCodePage", "Über die Codierung wird das Format festgelegt in dem z.B. Umlaute in einer Datei gespeichert werden. Ist die falsche Codierung eingestellt, werden einige Zeichen eventuell nicht korrekt dargestellt bzw. importiert!\r\nSie können eine der vorgegebenen Codierungen aus der Auswahl-Liste verwenden oder Sie wählen <b><i>{0}</i></b> aus und geben die gewünschte CodePage direkt als 3 bis 5-stellige Nummer ein.\r\nEine Liste möglicher CodePages finden Sie z.B. unter");
            Translate("HelpFileNameFilter", "Über den Dateinamen kann vorgegeben werden, welche Dateien mit diesem Filter importiert werden können.\r\nSie können das Symbol * als Platzhalter für beliebige Zeichen verwenden. Wenn Sie beispielsweise <i>Rechnung*.txt</i> eingeben, können nur Dateien die mit <i>Rechnung</i> beginnen und mit <i>.txt</i> enden, importiert werden. Also z.B. <i>Rechnung1.txt</i> oder <i>Rechnung Firma xy.txt</i> nicht jedoch <i>Firma xy Rechnung.txt</i>.\r\nDer Platzhalter *.* steht dabei für alle Dateien.\r\n<b>Dateien, die nicht diesem Schema entsprechen, können nicht importiert werden!</b>");
            Translate("HelpIdentity", "Jede Rechnung muss eindeutig einem Modul (oder bei Verwendung von Bedienrechten einem Bereich) zugeordnet werden.\r\nKann die importierte Rechnung nicht eindeutig einem Modul zugeordnet werden (oder ist <i><< nicht zugeordnet >></i> ausgewählt), wird sie statt dessen einem Bereich zugeordnet.");
            Translate("HelpImportIDColumn", "Wählen Sie hier das Feld aus der zu importierenden Datei aus,\r\nwelches eine Identifikation des Moduls ermöglicht.");
            Translate("HelpInvoiceDate", "Wird das Rechnungsdatum aus der Import-Datei übernommen, muss zusätzlich angegeben werden, in welcher Reihenfolge die Datums-Teile Tag, Monat und Jahr vorliegen.\r\nJedes nicht numerische Zeichen (z.B. Bindestrich, Schrägstrich, Punkt, Kommma, Doppelpunkt oder auch ein Leerzeichen) wird als Trennzeichen interpretiert.\r\nWird kein Trennzeichen verwendet, müssen Tag und Monat 2-stellig und das Jahr entweder zwei oder 4-stellig sein.\r\nMit der Einstellung <i>Heute</i> wird das Datum zum Zeitpunkt des Imports als Rechnungsdatum verwendet.");
            Translate("HelpInvoiceDate", "Wird das Rechnungsdatum aus der Import-Datei übernommen, muss zusätzlich angegeben werden, in welcher Reihenfolge die Datums-Teile Tag, Monat und Jahr vorliegen.\r\nJedes nicht numerische Zeichen (z.B. Bindestrich, Schrägstrich, Punkt, Kommma, Doppelpunkt oder auch ein Leerzeichen) wird als Trennzeichen interpretiert.\r\nWird kein Trennzeichen verwendet, müssen Tag und Monat 2-stellig und das Jahr entweder zwei oder 4-stellig sein.\r\nMit der Einstellung <i>Heute</i> wird das Datum zum Zeitpunkt des Imports als Rechnungsdatum verwendet.");
            Translate("HelpInvoiceName", "Der Rechnungs-Name kann entweder ein konstanter Wert oder ein importiertes Feld sein.\r\nAlternativ kann der Rechnungsname mit der Einstellung <i>Automatisch</i> aus dem 'Rechnungssteller (Firma)' + 'Rechnungs-Nummer' gebildet werden.");
            Translate("HelpInvoiceNumber", "Mit Hilfe der Rechnungsnummer kann ein versehentlicher doppelter Import einer Rechnung verhindert werden.\r\nWenn Firmenname (Rechnungssteller Firma) und Rechnungsnummer mit einer bereits existierenden Rechnung übereinstimmen, wird diese Rechnung <b>nicht</b> importiert!\r\nWird keine Rechnungsnummer angegeben (Einstellung <i>Automatisch</i>), wird automatisch eine interne Rechnungsnummer vergeben. <b>Eine Überprüfung auf Duplizität ist damit jedoch nicht möglich.</b>");
            Translate("HelpInvoicingCompany", "Die Angabe eines Firmennamens ist zwingend erforderlich.\r\nDer Firmenname kann aus der Import-Datei übernommen werden (z.B. wenn die Import-Datei Rechnungen unterschiedlicher Firmen enthält) oder als <i>Konstanter Wert</i> eingetragen werden.\r\nDer Import-Filter ist nur gültig, wenn entweder ein Feld aus der Import-Datei oder ein konstanter Wert eingegeben ist.");
            Translate("HelpMekmIDColumn", "Wählen Sie hier das Feld aus der MEKM Datenbank aus,\r\nwelches dem Identifikationsfeld aus der zu importierenden\r\nDatei entspricht.");
            // Explains why the filter name is restricted: it doubles as a folder name, the reason
            // behind the invalid-character list and pattern fields.
            Translate("HelpName", "Der Name des Import-Filters wird beim automatischen Import (über einen Rechnungs-Import-Treiber) auch als Verzeichnisname verwendet. Der Name darf daher einige Zeichen nicht enthalten.\r\nZeichen die nicht verwendet weden dürfen können nicht eingegeben werden.");
            // {0} is the placeholder for the precompiler subfolder shown inside the text.
            Translate("HelpPrecompiler", "Wenn die zu importierenden Dateien nicht in einem reinen tabellarischen Format vorliegen, können die Dateien mit einem <i>Precompiler</i> genannten Programm vor-formatiert werden.\r\n<b>Für bereits in reiner tabellarischer Form vorliegende Dateien ist ein <i>Precompiler</i> in der Regel nicht erforderlich.</b>\r\nDieser <i>Precompiler</i> wird individuell für das gewünschte Format programmiert.\r\nDem <i>Precompiler</i> (in der Regel ein Konsolenprogramm) wird die zu importierende Datei als Kommandozeilenparameter übergeben. Hier können nun beliebige individuelle Formatierungen durchgeführt werden. Die endgültigen, tabellarischen Daten werden dann vom <i>Precompiler</i> über die Standard-Ausgabe ausgegeben.\r\nDie Programmdateien der <i>Precompiler</i> müssen dazu im Programmverzeichnis des <i>Mobile Obdario Manager</i> oder <i> Mobile Obdario Service</i> im Unterordner 'Precompiler' ({0}) liegen.\r\nFür weitere Informationen oder ein Angebot für eine individuelle Programmierung wenden Sie sich bitte an den HelpDesk: <b>mailto:helpdesk@support.example</b>.");
            Translate("HelpQuoting", "Ein <i>Texterkennungszeichen</i>  ist erforderlich, wenn das <i>Trennzeichen</i> auch innerhalb eines Wertes vorkommen kann.\r\nKommt z.B. der Wert <i>27,13 EUR</i>  in einer Datei vor, die mit einem Komma als Trennzeichen arbeitet, dann muss dieser Wert von <i>Texterkennungszeichen</i>  eingefasst sein (z.B. in der Form <i>'27,13 EUR'</i> ), damit das Komma in diesem Wert nicht fälschlicherweise als <i>Trennzeichen</i>  interpretiert wird.");
            Translate("HelpScope", "Dieser Import-Filter kann nur dann für einen manuellen Rechnungsimport verwendet werden, wenn der aktuelle Softwarebenutzer das Recht <i>Rechnungen hinzufügen/ändern</i> für den hier angegebenen Bereich hat.\r\nDiese Einstellung ist nur von Bedeutung, wenn die Bedienrechte aktiviert sind.");
            // Describes the rule that invoice amount and conversion factor must not both be
            // assigned; this text only describes the rule and contains no check of it.
            Translate("HelpSupply", "Bei der Verwendung von Betriebsstoffen wird die Eingabe bzw. der Import einer Betriebsstoff-Menge (z.B. Liter Diesel) erwartet.\r\nZusätzlich werden jedoch auch die Kosten erfasst.\r\nJe nach den in der Import-Datei vorhandenen Daten kann entweder der Gesamtbetrag <b>oder</b> ein Umrechnungsfaktor verwendet werden.\r\nDer Umrechnungsfaktor kann aus der Datei importiert, fest vorgegeben (<i>Konstanter Wert</i>) oder aus der Datenbankkonfiguration übernommen werden (<i>Aus Datenbankkonfiguration</i>).\r\n<b>Rechnungsbetrag und Umrechnungsfaktor dürfen nicht gleichzeitig verwendet werden. Einer der beiden Werte muss auf <i>nicht zugeordnet</i> stehen!</b>");
            Translate("HelpVarScope", "Enthält die zu importierende Datei den Namen eines Bereichs, können Rechnungen (die keinem Modul zugewiesen werden konnten) statt dessen diesem Bereich zugeordnet werden.\r\nKann der Bereich aus der importierten Datei jedoch keinem Bereich in der Datenbank zugeordnet werden (oder ist <i><< nicht zugeordnet >></i> ausgewählt), wird die Rechnung entweder dem unten stehenden festen Bereich zugeordnet oder es wird eine Fehlermeldung generiert und diese Rechnung wird nicht importiert.");
        }

        /// <summary>
        /// Stored as a string array, the form string.Split(string[], StringSplitOptions) takes, so
        /// a separator of more than one character can be held; the default is a single comma.
        /// </summary>
        private string[] separator = new[] { "," };
        /// <summary>
        /// Default text qualifier is one double-quote character, so a value such as "27,13 EUR"
        /// keeps its comma instead of being split.
        /// </summary>
        private string Quote = "\"";
        /// <summary>
        /// Defaults to true, so the first line of a file is read as column names rather than data.
        /// </summary>
        private bool columnNamesInFirstLine = true;
        /// <summary>
        /// Starts as an empty, non-null list, so code can add to it or count it without a null
        /// check.
        /// </summary>
        private List<String> DestinationColumns = new List<String>();
        /// <summary>
        /// Each entry pairs a display name with a Windows code page number as accepted by
        /// Encoding.GetEncoding(int): 65001 UTF-8, 1200 UTF-16 little-endian, 12000 UTF-32
        /// little-endian, 1252 and 1250 Windows ANSI, 28591 and 28592 ISO 8859-1 and 8859-2. The
        /// last entry pairs the translated enter-code-page text with 0.
        /// </summary>
        EncodingType[] EncodingList = new[]
        {
                    new EncodingType("UTF-8", 65001),
                    new EncodingType("UTF-16", 1200),
                    new EncodingType("UTF-32", 12000 ),
                    new EncodingType("ANSI Latin 1; Western European", 1252),
                    new EncodingType("ANSI Central European", 1250),
                    new EncodingType("ISO 8859-1 Latin 1; Western European", 28591),
                    new EncodingType("ISO 8859-2; Central European", 28592),
                    new EncodingType(CommonTranslations.EnterCodePage, 0 ),
                };
    }
}
