/*
 * Sets up a Windows Forms dialog for importing a delimited text file, with the state used to read
 * it and to map its columns onto destination fields. The fields hold the read settings, with a
 * comma separator, a double-quote quote character and a header row in the first line as defaults.
 * They also hold a DataTable for the rows and, for each destination kind (user, battery, modules,
 * user transponder), an array of combo boxes plus lists of expiration alarm profiles. The
 * parameterless constructor builds the designer controls, translates the form and registers four
 * keyed default texts. Every other constructor forwards to a fuller eight-argument constructor,
 * filling in defaults for what it does not take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;

namespace MEKM3
{ 
    public partial class frmImportCsv : MekmTranslator.TransForm
    {
        private ctrlMain Main;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it cannot throw
        /// before a constructor assigns the real path.
        /// </summary>
        private string Filename = "";
        private Mekm3Sql Database;
        /// <summary>
        /// Guid.Empty means no target group is given; the shorter constructor overloads pass
        /// exactly this value.
        /// </summary>
        private Guid IntoGroupID = Guid.Empty;
        /// <summary>
        /// Guid.Empty means no target scope is given, as with IntoGroupID; the shorter overloads
        /// forward Guid.Empty here as well.
        /// </summary>
        private Guid IntoScopeID = Guid.Empty;
        private List<Guid> SelectedIDs;
        /// <summary>
        /// Kept as a string array rather than a single char, which is the shape String.Split's
        /// string-array overload takes; it defaults to one comma.
        /// </summary>
        private string[] separator = new string[] { "," };
        /// <summary>
        /// The quote character is held as a string and defaults to a double quote.
        /// </summary>
        private string Quote = "\"";
        /// <summary>
        /// Off by default, so double quotes are not ignored unless something sets this flag.
        /// </summary>
        private bool IgnorDoubleQuotes = false;
        private DataTable table;
        /// <summary>
        /// Combo boxes for the user destination fields, held as an array so they can be reached by
        /// index.
        /// </summary>
        private ComboBox[] cmbColumnOrderUser;
        /// <summary>
        /// Expiration alarm profiles for the user destination, kept next to the cmbExpirationAlarms
        /// array of combo boxes.
        /// </summary>
        private List<SimpleExpirationProfile> ExpirationAlarmProfiles;
        private ComboBox[] cmbExpirationAlarms;
        private ctrlDropDownAutoSize[] cmbColumnOrderUserAlarmDateFormatType;
        private ComboBox[] cmbColumnOrderBattery;
        /// <summary>
        /// Expiration alarm profiles for the battery destination, the counterpart of
        /// ExpirationAlarmProfiles, kept next to cmbBatExpirationAlarms.
        /// </summary>
        private List<SimpleExpirationProfile> BatExpirationAlarmProfiles;
        private ComboBox[] cmbBatExpirationAlarms;
        private ctrlDropDownAutoSize[] cmbColumnOrderBatteryAlarmDateFormatType;
        private ComboBox[] cmbColumnOrderModules;
        private ComboBox[] cmbColumnOrderUserTransponder;
        /// <summary>
        /// Starts false; it is a plain bool with no locking or volatile marking.
        /// </summary>
        private bool Abort = false;
        /// <summary>
        /// Set from the constructor argument; the overloads that take no import type pass
        /// ImportTypes.Any.
        /// </summary>
        private ImportTypes ImportType;
        /// <summary>
        /// Defaults to true, so the first line of the file is taken as column names unless this is
        /// changed.
        /// </summary>
        private bool columnNamesInFirstLine = true;
        /// <summary>
        /// Created empty at declaration, so the list exists before any constructor body runs and
        /// code can add to it without a null check.
        /// </summary>
        private List<string> DestinationColumns =new List<string>();
        private ValsaRa.SoftwareUser softwareUser;

        /// <summary>
        /// Standard designer container for non-control components, such as the tool tip and the
        /// timer, so they can be disposed together with the form.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnNext;
        private Button btnPrev;
        private Panel panel1;
        private TableLayoutPanel tableLayoutMain;
        private DataGridView dgvCsvFile;
        private RwGroupBox grpSeparator;
        private TableLayoutPanel tableLayoutPanel4;
        private RadioButton optComma;
        private RadioButton optSemicolon;
        private RadioButton optTab;
        private RadioButton optCustom;
        private RwGroupBox grpQuote;
        private TableLayoutPanel tableLayoutPanel5;
        private RadioButton oprDoubleQuote;
        private RadioButton optSingleQuote;
        private RadioButton optNoQuote;
        private RwGroupBox grmColumnnames;
        private CheckBox chkColumnNamesInFirstLine;
        private RwTextBox txtSeparator;
        private Panel page4;
        private RwGroupBox grpColumnOrderUser;
        private TableLayoutPanel tableLayoutColumnOrderUser;
        private Label lblUserTransponder;
        private Label lblUserFirstname;
        private Label lblUserLastname;
        private Label lblUserPkNumber;
        private Label lblUserDepartment;
        private Label lblUserCompany;
        private Label lblUserPhone;
        private Label lblUserMobilephone;
        private Label lblUserEmail;
        private Label lblUserDescription2;
        private Label lblUserDescription1;
        private Panel panelColumnNames;
        private Label lblColumnName;
        private Panel panelColumnFrom;
        private Label lblColumnFrom;
        private TableLayoutPanel page1;
        private RwGroupBox groupFile;
        private Panel panelFilename;
        private Label lblFilename;
        private RichTextBox richTextRaw;
        private RwGroupBox grpColumnOrderModules;
        private TableLayoutPanel tableLayoutColumnOrderModules;
        private Panel panelColumnNames2;
        private Label lblColumnName2;
        private Panel panelColumnFrom2;
        private Label lblColumnFrom2;
        private Label lblModulName;
        private Label lblModulAddress;
        private Label lblModulDescription2;
        private Label lblModulDescription;
        private Button btnImport;
        private Button btnCancel;
        private Button btnSelectAll;
        private Label lblSelectedCount;
        private Label lblImportAs;
        private TableLayoutPanel page6;
        private Label lblImportRunning;
        private ProgressBar progressBar1;
        private PictureBox picUserTransponder;
        private PictureBox picUserLastName;
        private PictureBox picUserFirstName;
        private PictureBox picUserPkNumber;
        private PictureBox picUserDepartment;
        private PictureBox picUserCompany;
        private PictureBox picUserPhone;
        private PictureBox picUserMobilePhone;
        private PictureBox picUserEmail;
        private PictureBox picUserDescription1;
        private PictureBox picUserDescription2;
        private PictureBox picModulDescription;
        private PictureBox picName;
        private PictureBox picAddress;
        private PictureBox picModulDescription1;
        private ctrlDropDownAutoSize cmbUserTransponderFormat;
        private Label lblUserLocked;
        private ComboBox cmbUserLocked;
        private TableLayoutPanel page2;
        private RwLabel lblSelectHint;
        private PictureBox picImportAs;
        private TableLayoutPanel page5;
        private RwGroupBox grpImportDestination;
        private RwImageCombo cmbImportAs;
        private ToolTip toolTip1;
        /// <summary>
        /// Written with its full namespace because System.Threading is also imported and declares
        /// its own Timer, which would make the bare name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer tmrResizePage4;
        private RwLabel lblNoRight;
        private RwGroupBox grpColumnOrderBattery;
        private TableLayoutPanel tableLayoutColumnOrderBattery;
        private PictureBox picBatLastName;
        private Label lblBatDescription2;
        private Label lblBatDescription1;
        private Label lblBatCompany;
        private Label lblBatDepartment;
        private Label lblBatPkNumber;
        private Label lblBatName;
        private Label lblBatTransponder;
        private Panel panel2;
        private Label lblColumnName3;
        private Panel panel3;
        private Label lblColumnFrom3;
        private PictureBox picBatTransponder;
        private PictureBox picBatPkNumber;
        private PictureBox picBatDepartment;
        private PictureBox picBatCompany;
        private PictureBox picBatDescription1;
        private PictureBox picBatDescription2;
        private ctrlDropDownAutoSize cmbBatTransponderFormat;
        private Label lblBatLocked;
        private ComboBox cmbBatLocked;
        private RwGroupBox grpColumnOrderTransponder;
        private TableLayoutPanel tableLayoutColumnOrderTransponder;
        private Label lblTransponderFirstname;
        private Label lblTransponder;
        private Panel panel4;
        private Label lblColumnName4;
        private Panel panel5;
        private Label lblColumnFrom4;
        private PictureBox picTransponder;
        private ctrlDropDownAutoSize cmbTransponderFormat;
        private PictureBox picTransponderFirstName;
        private PictureBox picTransponderLastName;
        private Label lblTransponderLastname;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Outer page container for the file, format, columns, select and running pages.
        /// </summary>
        private RwInvisibleTabControl TabControlMain;
        private TabPage tabPageFile;
        private TabPage tabPageFormat;
        private TabPage tabPageColumns;
        private TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Nested page container for the column-mapping pages: no-right, user, battery, modules and
        /// transponder.
        /// </summary>
        private RwInvisibleTabControl TabControlColumns;
        private TabPage tabPageNoRight;
        private TableLayoutPanel tableLayoutPanel8;
        private TabPage tabPageUser;
        private Panel panel6;
        private TabPage tabPageBatt;
        private Panel panel7;
        private TabPage tabPageMod;
        private Panel panel8;
        private TabPage tabPageTransp;
        private Panel panel9;
        private TabPage tabPageSelect;
        private TabPage tabPageRunning;
        private Label lblIntNumber;
        private Label lblSerialNumber;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox8;
        private Label lblManufacturer;
        private Label lblModel;
        private Label lblLiftPole;
        private Label lblForkRake;
        private Label lblAccessoryEquipment;
        private Label lblTireFront;
        private Label lblTireRear;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox9;
        private Label lblUserLanguage;
        private PictureBox picUserLanguage;
        private PictureBox pictureBox10;
        private Label lblSmartLockSnr;
        private PictureBox pictureBox11;
        private Label lblDriveType;
        private PictureBox pictureBox12;
        private Label lblModulType;
        private PictureBox pictureBox13;
        private Label lblLoadSensor;
        private PictureBox pictureBox14;
        private Label lblLoadSensorThreshold;
        private Label lblCO2Factor;
        private PictureBox pictureBox15;
        private Panel panel10;
        private RwGroupCheckBox grpOverwriteIdentify;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label1;
        private CheckBox chkIdentifyName;
        private CheckBox chkIdentifyIntNr;
        private CheckBox chkIdentifyFabrNr;
        private RwLabel lblHintOverwrite;
        private RwLabel lblHintAlwaysImport;
        private RwGroupBox grpImportAs;
        private TableLayoutPanel tableLayoutPanel6;
        private RwGroupBox grpSelectedCount;
        private TableLayoutPanel tableLayoutPanel9;

        /// <summary>
        /// InitializeComponent must run first, because Translate works on controls that only exist
        /// after it. Each Translate(key, text) call then registers a German default text under a
        /// key. SelectedCount and NoRight contain a {0} placeholder in composite-format style, so a
        /// count of 12 placed into SelectedCount gives "12 Datensätze".
        /// </summary>
        public frmImportCsv()
        {
            InitializeComponent();
            Translate();
            Translate("NotAssigned", "nicht zugeordnet");
            Translate("SelectedCount", "{0} Datensätze");
            Translate("Column", "Spalte");
            Translate("NoRight", "Sie haben nicht das benötigte Recht {0} an dieser Stelle hinzuzufügen");
        }
        #region Constructor
        /// <summary>
        /// Shortest overload: forwards to the full constructor with ImportTypes.Any, Guid.Empty for
        /// both the group and the scope, and null for the last argument.
        /// </summary>
        public frmImportCsv(ctrlMain Main, Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser,
            string Filename)
            : this(Main, Database, softwareUser, Filename, ImportTypes.Any, Guid.Empty, Guid.Empty, null)
        { }
        /// <summary>
        /// Same as the shortest overload, but passes the given import type on instead of
        /// ImportTypes.Any.
        /// </summary>
        public frmImportCsv(ctrlMain Main, Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser,
            string Filename, ImportTypes ImportType)
           : this(Main, Database, softwareUser, Filename, ImportType, Guid.Empty, Guid.Empty, null)
        { }
        /// <summary>
        /// Takes an explicit group and scope and still passes null as the final argument.
        /// Guid.Empty given here means the same as the shorter overloads' defaults.
        /// </summary>
        public frmImportCsv(ctrlMain Main, Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser,
            string Filename, ImportTypes ImportType, Guid IntoGroupID, Guid IntoScopeID)
            : this(Main, Database, softwareUser, Filename, ImportType, IntoGroupID, IntoScopeID, null)
        { }
        #endregion
    }
}
