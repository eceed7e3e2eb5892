/*
 * Holds the state of a partial WinForms window derived from TransForm and builds it in its
 * constructor. The constructor creates the controls through InitializeComponent, then calls
 * Translate with no arguments, then calls it once per key with a German default text for messages,
 * help texts and tooltips. Most fields are flags, lists and dictionaries keyed by module Guid that
 * start with set values. The remaining fields hold designer-style control references that have no
 * value until the constructor's first call assigns them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using NorlaRix;
using ValsaRa;
using SolreVik;
using MEKM3;
using MekmHybrid;
using FenneRix;
using MekmTranslator;
using MEKM3;

using IxleRia.SolreLin;
using MekmModulTreeView;

namespace MEKM3
{
    public partial class frmModulCenterInfoWindow : TransForm
    {
        private ValsaRa.SoftwareUser actualSoftwareUser;
        private Mekm3Sql Database;

        private ctrlModulCenterInfo info;
        private DataGridViewRow row;
        /// <summary>
        /// A compile-time constant, so every test of it is fixed to false when the code is built;
        /// no runtime setting can change it, and a branch guarded by it can never run.
        /// </summary>
        private const bool AllowLogout = false;
        protected List<string> LogUsers;
        protected LogProhibitions logProhibitions;

        private ValsaRa.DataSetDxCenterView.DxCenterInfoDataTable dtData;

        /// <summary>
        /// An int counter starting at 0 rather than a bool, so more than one change can be tallied;
        /// callers can still test it against zero.
        /// </summary>
        private int CriticalConfigChanged = 0;

        /// <summary>
        /// SetInitBtr and SetBtr share the type frmCreateSetBtr, so two separate instances of the
        /// same dialog can be held side by side, next to one frmCreateSetUserBtr.
        /// </summary>
        private frmCreateSetBtr SetInitBtr;
        private frmCreateSetBtr SetBtr;
        private frmCreateSetUserBtr SetUserBtr;
        /// <summary>Makes the orders of the state, counter and log buttons; made at the first of them.</summary>
        private MekmOrderCreatorInteractive InteractiveOrderCreator;

        /// <summary>
        /// Protected, unlike most fields here, so derived forms can read and replace the token and
        /// the user Guid directly; both start as Guid.Empty.
        /// </summary>
        protected Guid LogToken = Guid.Empty;
        protected Guid ActualLogUser = Guid.Empty;

        /// <summary>
        /// Four independent display modes, one per shown person field (last user, crash causer,
        /// crash resetter, garage user); each starts at ID_Only, and changing one leaves the other
        /// three as they are.
        /// </summary>
        private ViewModes ViewLastUser = ViewModes.ID_Only;
        private ViewModes ViewLastCrashCauser = ViewModes.ID_Only;
        private ViewModes ViewLastCrashResetter = ViewModes.ID_Only;
        private ViewModes ViewLastGarageUser = ViewModes.ID_Only;

        /// <summary>
        /// Has no initializer, so it stays null until assigned; any read before that throws a
        /// NullReferenceException, unlike the collections below.
        /// </summary>
        private List<Guid> Scopes;
        /// <summary>
        /// Created at once, so code can add to it or enumerate it without a null check, even when
        /// no module has been chosen.
        /// </summary>
        private List<Guid> ModulIDs = new List<Guid>();
        /// <summary>
        /// Keyed by module Guid with one OrderTypes per module. Adding an existing key through Add
        /// throws, while writing it through the indexer replaces the earlier order type, so a
        /// module can never carry two entries in one dictionary.
        /// </summary>
        private Dictionary<Guid, OrderTypes> ModulesToUpdate = new Dictionary<Guid, OrderTypes>();
        private Dictionary<Guid, OrderTypes> ModulesToInit = new Dictionary<Guid, OrderTypes>();
        /// <summary>
        /// Modules are listed here by Guid; unlike the two dictionaries above, a List accepts the
        /// same Guid twice, so duplicates are not rejected on insert.
        /// </summary>
        private List<Guid> ModulesInvalid = new List<Guid>();
        /// <summary>
        /// Starts at 0; the SkippedModules text below asks for three numbers, and its wording fits
        /// this value as the first of them.
        /// </summary>
        private int skippedModules = 0;
        private string Space16 = "";

        /// <summary>
        /// Four arrays of five slots each, matching the five numbered lblUserBtr, lblUserEff and
        /// value label fields declared below. The elements are null until assigned, and the valid
        /// indexes are 0 to 4, so index 5 throws an IndexOutOfRangeException.
        /// </summary>
        private Label[] lblUserBtr = new Label[5];
        private Label[] lblUserEff = new Label[5];
        private Label[] lblUserBtrValue = new Label[5];
        private Label[] lblUserEffValue = new Label[5];

        /// <summary>
        /// Two program-order switches kept apart from the nine action switches that follow; both
        /// start true.
        /// </summary>
        private bool allowProgramOrder = true;
        private bool allowModultausch = true;

        /// <summary>
        /// Nine per-action switches, one for each of read state, clear crash, set clock, set and
        /// user set, garage, teach, read and read log; all start true, so nothing is blocked until
        /// a flag is cleared.
        /// </summary>
        private bool allowReadState = true;
        private bool allowClearCrash = true;
        private bool allowSetClock = true;
        private bool allowBtrSet = true;
        private bool allowUserBtrSet = true;
        private bool allowGarage = true;
        private bool allowTeach = true;
        private bool allowBtrRead = true;
        private bool allowReadLog = true;

        /// <summary>
        /// The label list starts empty and BlinkState starts false; both are protected, so derived
        /// forms can add labels and read the current phase.
        /// </summary>
        protected List<Label> BlinkLabels = new List<Label>();
        protected bool BlinkState;

        /// <summary>
        /// The control fields from here down have no initializers, so each stays null until
        /// assigned; the constructor leaves that to InitializeComponent before doing anything else.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableUpdate;
        private Label lblLastUpdate;
        private Label lblLastUpdateValue;
        private Label lblUpdateState;
        private Label lblUpdateStatusValue;
        private Button btnUpdate;
        private Label lblOpenProgOrders;
        private Label lblOpenProgOrdersValue;
        private Label lblLastIPAddress;
        private Label lblLastPosition;
        private Label lblModulVersion;
        private Label lblHardwareVersion;
        private Label lblHybridID;
        private Label lblMemTotal;
        private Label lblLastIPAddressValue;
        private Label lblLastPositionValue;
        private Label lblModulVersionValue;
        private Label lblHardwareVersionValue;
        private Label lblHybridIDValue;
        private Label lblMemTotalValue;
        private Label lblMemLogValue;
        private Label lblMemTransponderValueF;
        private Label lblMemMasterValue;
        private Label lblCountTotalValue;
        private Label lblCountGarageMasterValue;
        private Label lblCountGarageOnlyValue;
        private Label lblCountMasterUserValue;
        private Label lblCountMasterOnlyValue;
        private Label lblCountUserOnlyValue;
        private RwGroupBox groupUpdate;
        private RadioButton optUpdateAuto;
        private RadioButton optUpdateFull;
        private TableLayoutPanel tableProgButtons;
        private RadioButton optUpdateMem;
        private RadioButton optUpdateModultausch;
        private Panel panelLineUpdate;
        private RwGroupBox groupState;
        private TableLayoutPanel tableState;
        private Label lblModulState;
        private Label lblOpenInfoOrdersValue;
        private Label lblOpenInfoOrders;
        private Label lblStateTimeValue;
        private Label lblStateTime;
        private Label lblModulStateValue;
        private Label lblHwClockDiffValue;
        private Label lblHwClockDiff;
        private Button btnReadState;
        private RwGroupBox groupBTR;
        private TableLayoutPanel tableBtr;
        private Label lblRuntimeDateValue;
        private Label lblRuntimeDate;
        private Label lblBtr;
        private Label lblEff;
        private Label lblRelBtr;
        private Label lblUserBtr1;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panelLineBtr;
        private Label lblUserBtr1Value;
        private Label lblRelBtrValue;
        private Label lblEffValue;
        private Label lblBtrValue;
        private TableLayoutPanel tableBtrButtons;
        private Button btnReadBtr;
        private Button btnSetUserBtr;
        private Button btnSetBtr;
        private TableLayoutPanel tableStateButtons;
        private Button btnClearCrash;
        private Button btnSetClock;
        private Button btnTeachStop;
        private Button btnTeachStart;
        private Button btnGarageOff;
        private Button btnGarageOn;
        private TableLayoutPanel tableLayoutPanel8;
        private Panel panelLineState;
        private RwGroupBox groupLog;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panelLineLog;
        private TableLayoutPanel tableLog;
        private Label lblLogEntryDateValue;
        private Label lblLogReadDateValue;
        private Label lblLogReadDate;
        private Label lblLogEntryDate;
        private Label lblLogCount;
        private TableLayoutPanel tableLogButtons;
        private Button btnReadLog;
        private RadioButton optLogReadNew;
        private RadioButton optReadLogAll;
        private RwGroupBox groupTransponder;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblUsed;
        private Label lblGarageMaster;
        private Label lblGarageOnly;
        private Label lblUserOnly;
        private Label lblMasterUser;
        private Label lblMasterOnly;
        private Label lblAvailable;
        private Label lblTotal;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblModulTypeValue;
        private Label lblModulType;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox chkReadLogMax;
        private FlowLayoutPanel flowLayoutPanel2;
        private RadioButton optReadLogAllFrom;
        private NumericUpDown numReadLogMax;
        private Label lblReadLogMaxUnit;
        private ctrlDateTimePickerAutoSize dtpReadLogAllFrom;
        private ToolTip toolTipReadLogGaps;
        private ToolTip toolTipProgAuto;
        private ToolTip toolTipProgFull;
        private ToolTip toolTipProgMem;
        private ToolTip toolTipProgModultausch;
        private ImageList iListConnection;
        private Label lblNoValidModules;
        private Label lblDirectory;
        private Button btnSelectDirectory;
        private TextBox txtDirectory;
        private FolderBrowserDialog folderBrowserDialog1;
        private RadioButton optUpdateFirmwareD;
        private PictureBox picUpdateLocked;
        private PictureBox picUpdateModultauschLocked;
        private PictureBox picReadStateLocked;
        private PictureBox picClearCrashLocked;
        private PictureBox picSetClockLocked;
        private PictureBox picGarageOnLocked;
        private PictureBox picGarageOffLocked;
        private PictureBox picTeachStartLocked;
        private PictureBox picTeachStopLocked;
        private PictureBox picSetUserBtrLocked;
        private PictureBox picReadBtrLocked;
        private PictureBox picSetBtrLocked;
        private PictureBox picReadLogLocked;
        private Label lblUserEff1;
        private Label lblUserBtr2;
        private Label lblUserEff2;
        private Label lblUserBtr3;
        private Label lblUserEff3;
        private Label lblUserBtr4;
        private Label lblUserEff4;
        private Label lblUserBtr5;
        private Label lblUserEff5;
        private Label lblUserEff1Value;
        private Label lblUserBtr2Value;
        private Label lblUserEff2Value;
        private Label lblUserBtr3Value;
        private Label lblUserEff3Value;
        private Label lblUserBtr4Value;
        private Label lblUserEff4Value;
        private Label lblUserBtr5Value;
        private Label lblUserEff5Value;
        private Label lblRelEff;
        private Label lblRelEffValue;
        private Label lblLastPositionTimeValue;
        private Label lblLastPositionTime;
        private RadioButton optUpdateFirmwareF;
        private ToolTip toolTipFirmware;
        private RwGroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblLastPowerOffDuration;
        private Label lblLastPowerOn;
        private Label lblLastBattery;
        private Label lblLastUser;
        private Label lblLastUserLogInTime;
        private Label lblLastCrashTime;
        private Label lblCrashCauser;
        private Label lblCrashPosition;
        private Label lblCrashStrengthAndLevel;
        private Label lblCrashDuration;
        private Label lblCrashMicStrengthAndLevel;
        private Label lblCrashResetTime;
        private Label lblCrashResetCauser;
        private Label lblLastPowerOffDurationValue;
        private Label lblLastPowerOnValue;
        private Label lblLastBatteryValue;
        private Label lblLastUserValue;
        private Label lblLastUserLogInTimeValue;
        private Label lblLastCrashTimeValue;
        private Label lblCrashCauserValue;
        private Label lblCrashPositionValue;
        private Label lblCrashDurationValue;
        private Label lblCrashStrengthAndLevelValue;
        private Label lblCrashMicStrengthAndLevelValue;
        private Label lblCrashResetTimeValue;
        private Label lblCrashResetCauserValue;
        private Label lblLastGarageOffCauserValue;
        private Label lblLastGarageOffValue;
        private Label lblLastGarageOnCauserValue;
        private Label lblLastGarageOnValue;
        private Label lblLastGarageOn;
        private Label lblLastGarageOnCauser;
        private Label lblLastGarageOff;
        private Label lblLastGarageOffCauser;
        private Label lblLastUserLogOffTimeValue;
        private Label lblLastUserLogOffTime;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label lblLastBatteryOffDurationValue;
        private Label lblLastBatteryOffDuration;
        private Label lblWorkloadEffValue;
        private Label lblWorkloadLoginValue;
        private Label lblWorkloadPowerValue;
        private Label lblWorkloadEff;
        private Label lblWorkloadLogin;
        private Label lblWorkloadPower;
        private Panel panel4;
        private TableLayoutPanel tableLayoutPanel6;
        private Label lblAvailableF;
        private PictureBox picHybridUpdateNotPossible;
        private ToolTip toolTipHybridUpdateNotPossible;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        /// <summary>
        /// Fully qualified because System.Threading and System.Timers also define a Timer type.
        /// This Windows Forms timer raises Tick on the UI thread, so its handlers may touch
        /// controls without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer tmrBlink;
        private FlowLayoutPanel flowLayoutPanelDataprotection;
        private Label lblLogUser;
        private PictureBox pictureBox1;
        private Label lblLogUserName2;
        private Button btnLogout2;
        private RwToolStrip tbMenue;
        private ToolStripLabel lblModulIconName;
        private ToolStripButton btnClose;
        private ToolStripButton btnScreenshot2;
        private ToolStripButton btnLoginSingle;
        private ToolStripDropDownButton btnLogin;
        private Panel panel5;
        private ToolStripLabel lblLogUserName;
        private ToolStripButton btnLogout;
        private Button btnDetectHardwareVersion;
        private Button btnDiagnostics;
        private PictureBox picDiagnosticsLocked;
        private PictureBox picDetectHardwareVersionLocked;
        private Label lblSmartLockV2SnrValue;
        private Label lblSmartLockV2Snr;
        private Label lblMemTransponderValue;
        private Label lblLastMacAddressValue;
        private Label lblLastFriendlynameValue;
        private Label lblLastFriendlyname;
        private Label lblLastMacAddress;
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can reach the alarms
        /// control, while every other control here stays private.
        /// </summary>
        internal ctrlModulCenterInfoWindowAlarms ModulAlarms;
        private Label lblTotalF;
        private Label lblCountTotalValueF;
        private RwGroupBox groupConnection;
        private TableLayoutPanel tableLayoutPanel4;
        private ctrlPictureRadioButton optConnectionAuto;
        private ctrlPictureRadioButton optConnectionFile;
        private Panel panel6;
        private RwGroupBox groupConnection2;
        private TableLayoutPanel tableLayoutPanel7;
        private ctrlPictureRadioButton optConnectionAuto2;
        private Label lblDirectory2;
        private Button btnSelectDirectory2;
        private ctrlPictureRadioButton optConnectionFile2;
        private TextBox txtDirectory2;
        private Panel panel7;
        private ctrlPictureCheckBox chkQuickConnect;
        private Label lblHardwareSnrValue;
        private Label lblHardwareSnr;

        /// <summary>
        /// As a field-like event it is null while no handler is subscribed, so raising it needs a
        /// null check or the ?.Invoke form to avoid a NullReferenceException.
        /// </summary>
        public event EventHandler<ClickGoogleEarthEventArgs> ClickGoogleEarth;

        public frmModulCenterInfoWindow()
        {
            // Runs first, so that the control fields hold instances before any later line of the
            // constructor can reach them.
            InitializeComponent();
            // The parameterless overload comes before the keyed calls below; the two overloads are
            // always called in this order.
            Translate();
            // Each keyed call pairs a lookup key with a German default text; the key is the first
            // argument and the text the second.
            Translate("MayProduceGaps", "Mit dieser Einstellung können Lücken im Logbuch entstehen!");
            Translate("InvalidEmail", "Die angegebene E-Mail Adresse ist ungültig!");
            // The single {0} placeholder takes a module count, so a caller formatting it with 3
            // gets "3 Module ausgewält".
            Translate("XModulesSelected", "{0} Module ausgewält");
            // This group of help texts uses \n for line breaks, so each text spans several lines
            // wherever it is shown as a whole.
            Translate("UpdateAutoHelp", "Ein Update wird nur erzeugt, wenn es notwendig ist.\nSofern möglich wird dann ein Quickupdate erzeugt, welches nur die zwischenzeitlich veränderten Daten enthält. Ein Quickupdate kann daher von vorhergehenden Voll- und Speicherupdates abhängig sein.\nWenn nötig wird auch ein Voll- oder Speicherupdate erzeugt.");
            Translate("UpdateFullHelp", "Das Modul wird komplett neu programmiert.\nEin Vollupdate enthält alle Master- und Benutzerdaten, sowie die Modulkonfiguration und ersetzt damit alle noch nicht ausgeführten Quickupdates.\nHat sich die Speicheraufteilung seit dem letzten ausgeführten Update verändert, wird automatisch ein Speicherupdate erzeugt.");
            Translate("UpdateMemsizeHelp", "Das Speicherupdate ist ein Vollupdate, bei dem die Speicheraufteilung auch dann neu programmiert wird, wenn sie nicht verändert wurde!\nDieses Update ersetzt wie das Vollupdate alle noch nicht ausgeführten Quickupdates.\n\nACHTUNG!\nBeim Programmieren der Speicheraufteilung\nwird das Logbuch komplett gelöscht!");
            Translate("UpdateModulXchange", "Verwenden Sie diesen Update-Typ, wenn das Modul ausgetauscht wurde und das Originalmodul nicht mehr zur Verfügung steht, oder Sie aus dem Originalmodul keine Daten mehr auslesen möchten.\nMit diesem Update wird ein Speicherupdate erzeugt, das nur auf ein neues, unbenutztes Modul anwendbar ist. Das bisherige Modul gilt nach dem Erstellen dieses Updates als unbenutzt!\n\nACHTUNG!\nDas Originalmodul ist nach dem Erzeugen dieses Updates für normale Aufträge wie Vollupdate oder Logbuch lesen nicht mehr ansprechbar!");
            Translate("UpdateFirmware", "Bringt die Firmware im Modul auf den neuesten Stand\n\nACHTUNG!\nMit dem Firmwareupdate wird u.U. das Logbuch gelöscht!\nDaher wird das Logbuch vor dem Firmwareupdate ausgelesen.");

            // Registered alone between the update help texts and the battery texts; like every
            // other key here, it is set only once.
            Translate("ResetCrashBySoftware", "Freischalten über MEKM");

            // Short status texts with no placeholders, so they can be shown as they are, without
            // String.Format.
            Translate("BatReaderError", "Batterieleser defekt!");
            Translate("BatMissing", "keine Batterie");
            Translate("ViewLocked", "Anzeige gesperrt");
            Translate("DirektAndIR", "Kabel- oder Infrarot-Verbindungstreiber");

            // The title key has no placeholder, while its partner key on the next line has one, so
            // only the longer text needs formatting.
            Translate("HybridUpdateNotPossible", "Automatisches Firmwareupdate nicht möglich");
            // {0} takes the hardware version and appears inside square brackets in the text, so a
            // version string shows as, for example, [X1].
            Translate("HybridUpdateNotPossibleText", "Die vorliegende Hardware Version [{0}]\nlässt ein automatisches Modul-Update nicht zu!\nDas Update muss manuell durchgeführt werden.\nBitte wenden Sie sich an den Support.");

            // Three placeholders in one sentence: by its wording they read as skipped, selected
            // and remaining modules. A caller that fills them consistently with 2 and 5 passes 3
            // as the last value, since 5 minus 2 leaves 3.
            Translate("SkippedModules", "Für {0} der {1} ausgewählten Module kann kein Firmwareupdate erzeugt werden!\nSoll das Firmwareupdate jetzt für die restlichen {2} Module erstellt werden?");
            // Both of these closing texts ask for modules of a single type, and neither has a
            // placeholder, so they can be shown without formatting.
            Translate("DifferentModulTypes", "Es sind verschiedene Modultypen ausgewählt!\nBitte wählen Sie nur Module eines Typs aus,\nwenn Sie Firmwareupdates erstellen wollen.");
            Translate("FwUpdateMultipleModulVersionNotPossible", "Um ein Firmwareupdate zu erstellen, dürfen nur\nModule eines einzigen Modultyps ausgewählt sein");
        }
    }
}
