using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using SingleInstances;
using MEKM3;
using ValsaRa;
using MEKM3;
using MEKM3;
using MekmTranslator;
using QRCoder;
using IxleRia.SolreLin;
using IxleRia.RwTools;
using IxleRia.RwTreeViews;
using RwForms = IxleRia.SolreLin;

namespace SolreVik
{
	/// <summary>
	/// Treiberkonfiguration
	/// </summary>
	public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable
	{

		#region InterProgrammCommunication

		/// <summary>
		/// Eigener Programmname
		/// </summary>
		public readonly string ProgramName;

		/// <summary>
		/// Der Service zu dem verbunden werden soll
		/// </summary>
		public readonly string ServiceName = "";

		private RemoteDriver remoteDriver;

		/// <summary>
		/// Verweis auf die Treiber
		/// </summary>
		private IDriversInterface drivers;

		/// <summary>
		/// Vergleichstree Sorting
		/// </summary>
		private NodeSorter MyNodeSorter = new NodeSorter();

		/// <summary>
		/// FTDI-Geräte suchen
		/// </summary>
		internal IMekmPlugAndPlay portsFTDIPlugAndPlay;

		/// <summary>
		/// Zählen der Auftragsimporter
		/// </summary>
		private int OrderImportTaskCount = 1;

		/// <summary>
		/// Zählen der Schedulertasks
		/// </summary>
		private int ShedulerTaskCount = 1;

		/// <summary>
		/// Zählen der StatLog Tasks
		/// </summary>
		private int StatLogTaskCount = 1;

		/// <summary>
		/// Zählen der CompressGps Tasks
		/// </summary>
		private int CompressGpsTaskCount = 1;

		/// <summary>
		/// Single instance management
		/// </summary>
		SingleInstance singleInstance;

		#endregion

		#region FleetUploadApi

		/// <summary>
		/// Client channel
		/// </summary>
		private IpcChannel chnl;

		/// <summary>
		/// Server channel for callbacks
		/// </summary>
		private IpcChannel chnlCallback;

		/// <summary>
		/// The callback primitive
		/// </summary>
		private ObjRef marshalledCallback;

		#endregion

		#region UvvCallback

		/// <summary>
		/// IdNumber der Callbackschnittstelle
		/// </summary>
		private Guid CallBackGuid = Guid.NewGuid();

		/// <summary>
		/// Callback des Dienstes
		/// </summary>
		private RemoteServiceCallback remoteServiceCallback;

		#endregion

		#region UserManagement

		/// <summary>
		/// Equals true if the current user has software admin rights, else false
		/// </summary>
		static bool adminMode;

		/// <summary>
		/// May use the modify dialog
		/// </summary>
		bool mayEdit = true;

		/// <summary>
		/// May start a service
		/// </summary>
		bool mayStart = true;

		/// <summary>
		/// May stop a service
		/// </summary>
		bool mayStop = true;

		/// <summary>
		/// Gibt es den Elternknoten für lokale Hardware
		/// </summary>
		TreeNode localRoot = null;

		/// <summary>
		/// Gibt es den Elternknoten für das Netzwerk
		/// </summary>
		TreeNode networkNode = null;

		/// <summary>
		/// Gibt es den Elternknoten für die Datenbank
		/// </summary>
		TreeNode databaseRoot = null;

		/// <summary>
		/// Gibt es den Elternknoten für die Connectoren
		/// </summary>
		TreeNode connectorsRoot = null;

		/// <summary>
		/// Gibt es den Elternknoten für die Forwarder
		/// </summary>
		TreeNode forwardersRoot = null;

		/// <summary>
		/// Gibt es den Elternknoten für die fileDrivers
		/// </summary>
		TreeNode fileDriversRoot = null;

		/// <summary>
		/// Gibt es den Elternknoten für die Hardwares
		/// </summary>
		TreeNode stdhardwareRoot = null;

		/// <summary>
		/// Gibt es den Elternknoten für Plug and Play
		/// </summary>
		TreeNode plugandplayRoot = null;

		/// <summary>
		/// Validatierungsschrift
		/// </summary>
		Font ValidNodeFont = null;

		/// <summary>
		/// Validatierungsschrift
		/// </summary>
		Font InvalidNodeFont = null;

		/// <summary>
		/// Localroot
		/// </summary>
		private const string localID = "0_local";

		/// <summary>
		/// Networkroot
		/// </summary>
		private const string networkID = "1_network";

		/// <summary>
		/// Datenbankonfiguration
		/// </summary>
		private const string databaseID = "A_database";

		/// <summary>
		/// Verbindungstreiber
		/// </summary>
		private const string connectorsID = "B_connectors";

		/// <summary>
		/// Weiterleitungstreiber
		/// </summary>
		private const string forwardersID = "C_forwarders";

		/// <summary>
		/// Fernabfragetreiber
		/// </summary>
		private const string stdHardwaresID = "D_stdhardwares";

		/// <summary>
		/// Plug and Play
		/// </summary>
		private const string plugandplayID = "E_plugandplay";

		/// <summary>
		/// Datei driven connectoren
		/// </summary>
		private const string fileDriversID = "C_filedrivers";

		#endregion

		#region Property pages

		/// <summary>
		/// Aktuell angezeigte Eigenschaftsseite
		/// </summary>
		private TabControl ActualTabControl;

		/// <summary>
		/// Datenbankeinstellungen des Dienstes
		/// </summary>
		private ctrlDbSettings ServiceDatabaseSettings;

		/// <summary>
		/// Übersicht der Verbindungstreiber
		/// </summary>
		private ctrlHwConnectorSummary ConnectorSummary;

		/// <summary>
		/// Globales Debugging der Verbindungstreiber
		/// </summary>
		private ctrlHwConnectorGlobalDebug ConnectorGlobalDebug;

		/// <summary>
		/// Übersicht der Weiterleitungstreiber
		/// </summary>
		private ctrlHwForwarderSummary ForwarderSummary;

		/// <summary>
		/// Übersicht der Datei-Dienste
		/// </summary>
		private ctrlHwFileDriverSummary FileDriverSummary;

		/// <summary>
		/// Übersicht der Fernabfragetreiber
		/// </summary>
		private ctrlHwMiscSummary HwMiscSummary;

		/// <summary>
		/// Übersicht der Plug and Play Treiber
		/// </summary>
		private ctrlHwPnPSummary PlugAndPlaySummary;

		#endregion

		#region Access to Driver managers

		/// <summary>
		/// Verweis auf alle Auftrags-Manager des Dienstes
		/// </summary>
		public DataSetDriverConfig.DbOrderManagerDataTable dtOrderManagers = null;

		/// <summary>
		/// Verweis auf alle Weiterleitungs-Manager des Dienstes
		/// </summary>
		public DataSetDriverConfig.DbForwardManagerDataTable dtForwardManagers = null;

		/// <summary>
		/// Verweis auf alle Neuersatzausgabe-Manager des Dienstes
		/// </summary>
		public DataSetDriverConfig.DbFileManagerDataTable dtFileManagers = null;

		/// <summary>
		/// Verweis auf alle Zentralen-Manager des Dienstes
		/// </summary>
		public DataSetDriverConfig.DbStdHardwareManagerDataTable dtStdHardwareManagers = null;

		/// <summary>
		/// Verweis auf alle PlugAndPlay-Manager des Dienstes
		/// </summary>
		public DataSetDriverConfig.DbPlugAndPlayManagerDataTable dtPlugAndPlayManagers = null;

		#endregion

		#region NetworkManagement

		/// <summary>
		/// Die Konfiguration die per Netzwerk abgerufen wurde
		/// </summary>
		ValsaRa.DataSetDd.DdDriverConfigDataTable dtDriverConfigFromNetwork = null;

		/// <summary>
		/// Zeitpunkt des letzten erfolgreichen Netzwerkabrufs
		/// </summary>
		DateTime networkDriversViewTime = new DateTime(2000, 1, 1);

		#endregion

		#region Projekt swith on/off

		/// <summary>
		/// Ist der Tischlesermodus aktiv?
		/// </summary>
		bool tableReaderMode;

		/// <summary>
		/// Ist der Servicemodus aktiv?
		/// </summary>
		bool serviceMode;

		/// <summary>
		/// Ist der Treibermodus aktiv?
		/// </summary>
		bool communicatorMode;

		#endregion

		#region Database

		/// <summary>
		/// Datenbankkommunikator
		/// </summary>
		public MekmDd Dd = null;

		/// <summary>
		/// System-Datenbankkommunikator
		/// </summary>
		MekmDsysService dSysService = null;

		/// <summary>
		/// Datenbankgestützte automatisch durchscheinende Vorgabewerte
		/// </summary>
		MekmAutoSums AutoSums = null;

		#endregion

		#region Dispose

		/// <summary>
		/// Gibt es bereits ein Dispose?
		/// </summary>
		private bool isDisposed = false;

		#endregion

		#region Designer controls

		/// <summary>
		/// These fields are assigned in InitializeComponent. Until that call has run they are null,
		/// so nothing in the constructor may use them before it.
		/// </summary>
		private SplitContainer splitContainer1;
		private TabControl tabProperties;
		private TabPage tabProtocolPage;
		private RwToolStrip toolStrip1;
		private ToolStripButton btnDelete;
		private RwTreeViewEx tvConnections;
		private ToolStripSeparator toolStripSeparatorDelete;
		private TabPage tabForwarderPage;
		private TabPage tabHardwarePage;
		private TabPage tabForwarderPropertyPage;
		private TabPage tabHardwarePropertyPage;
		private TabPage tabConnectorPage;
		private TabPage tabDummy;
		private ctrlHwHeadline WorkersHead;
		private Panel panelWorkers;
		/// <summary>
		/// The tmrSave…Xml timers below are designer components. They start and stop with the form
		/// through the components container.
		/// </summary>
		private System.Windows.Forms.Timer tmrReconnectDrivers;
		private System.Windows.Forms.Timer tmrDisconnectRefresh;
		private TabPage tabDatabasePage;
		private System.Windows.Forms.Timer tmrTestConnection;
		private TabPage tabBackgroundPage;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblBacktTaskHint;
		private System.Windows.Forms.Timer tmrRefresh;
		private TabPage tabConnectorGlobalDebugPage;
		private ToolStripDropDownButton btnAdd;
		private ToolStripMenuItem btnConnDirectNew;
		private ToolStripMenuItem btnConnSerialPollNew;
		private ToolStripMenuItem btnConnBluetoothNew;
		private ToolStripMenuItem btnConnWlanNew;
		private ToolStripMenuItem btnConnGsmNew;
		private ToolStripSeparator toolStripSeparatorFileDrivers;
		private ToolStripMenuItem btnConnActiveSyncNew;
		private ToolStripSeparator toolStripSeparatorStdHardware;
		private ToolStripMenuItem btnTransponderReaderNew;
		private ToolStripMenuItem btnMailerNew;
		private TabPage tabPlugAndPlayPage;
		private TabPage tabPlugAndPlayPropertyPage;
		private TabPage tabNetworkNode;
		private TableLayoutPanel tableLayoutPanel2;
		private RwGroupCheckBox chkgroupFilterNetworkDrivers;
		private RwNumericUpDown numFilterNetworkDrivers;
		private Label lblDays;
		private Button btnRefreshNetwork;
		private ToolStripDropDownButton mnuInfo;
		private ToolStripSeparator toolStripSeparatorMnuInfo;
		private ToolStripMenuItem mnuMobileEasykeyInternet;
		private ToolStripMenuItem mnuAbout;
		private ToolStripSeparator toolStripSeparatorRemoteAccess;
		private ToolStripMenuItem mnuRemoteAccess;
		private ToolStripMenuItem btnAddFleet;
		private ToolStripSeparator toolStripSeparatorInternalWorkers;
		private ToolStripMenuItem btnAddOrderImportTask;
		private ToolStripMenuItem btnAddShedulerTask;
		private ToolStripMenuItem btnConn3GNew;
		private ToolStripMenuItem btnConnInfraredNew;
		private ToolStripMenuItem btnAddStatLogTask;
		private ToolStripMenuItem btnFiImportNew;
		private TabPage tabFileDriverPage;
		private TabPage tabFileDriverPropertyPage;
		private System.Windows.Forms.Timer tmrSaveFileManagerXml;
		private System.Windows.Forms.Timer tmrSaveForwardManagerXml;
		private System.Windows.Forms.Timer tmrSaveOrderManagerXml;
		private System.Windows.Forms.Timer tmrSaveStdHardwareManagerXml;
		private ToolStripMenuItem btnUserImportNew;
		private ToolStripMenuItem btnConnEvroLinNew;
		private ToolStripMenuItem btnConnMekmIndoorLocatorNew;
		private ToolStripMenuItem mnuFernwartungsabrechung;
		private ToolStripMenuItem btnStatImportNew;
		private ToolStripMenuItem btnBtrImportNew;
		private ToolStripMenuItem btnConnBluetooth2New;

		#endregion

		#region Constructor

		/// <summary>
		/// Initalisierung der Eigenschaften der Componenten
		/// </summary>
		public frmDriverSettings()
		{
			// The designer fields must be created before any translation or refresh touches them,
			// so this call must come first.
			InitializeComponent();

			// Control texts are translated first. PreTranslate then registers the extra texts that
			// are looked up by key at run time rather than bound to a control.
			this.Translate();
			this.PreTranslate();

			// Sets the flag that the dispose logic reads to tell whether this form has already
			// been disposed.
			this.isDisposed = false;
		}

		/// <summary>
		/// Übersetzungen, die außerhalb vom Translator-Objekt stehen
		/// </summary>
		private void PreTranslate()
		{
			Translate("NothingSelected", "Es ist kein Treiber ausgewählt!");
			// The {0} placeholder takes the driver name when the text is formatted. A translated
			// text must keep the placeholder, or the name is lost from the question.
			Translate("ReallyDelete", "Den Treiber {0} wirklich löschen?");
			Translate("Delete", "Treiber löschen");
			Translate("TableReaderConfig", "Tischleser Konfiguration");
			// The line breaks are part of the text and shape the hint label. A translation should
			// break its lines in a similar way.
			Translate("OrderImporterHint", "Dieser Hintergrundtreiber ist dafür zuständig,\ndie Daten vollständig ausgeführte Aufträge\nin der Datenbank zu speichern.");
			Translate("ShedulerHint", "Dieser Hintergrundtreiber ist dafür zuständig,\nAufträge aus den 'Automatischen Aktionen' auszuführen");
			Translate("UvvShedulerHint", "Dieser Hintergrundtreiber ist dafür zuständig,\ndie mit dem 'Wartungsmodul' eingerichteten\nZeit-Alarme (UVV-Alarme) zu überwachen und\ndie entsprechenden Alarme auszulösen");
			Translate("StatLogHint", "Dieser Hintergrundtreiber ist dafür zuständig,\naus den Logbuchdaten statistische Daten zu berechnen\nund ältere Statistikdaten sowie Logbuchdaten zu löschen.");
			Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
			Translate("SelroniaWorkerHint", "Dieser Hintergrundtreiber stellt\nHilfsfunktionen für die Kommunikation\nmit den Modulen zur Verfügung");
			Translate("OughtRunning2", "Dieser Treiber sollte laufen, wenn\nwenigstens ein Verbindungstreiber läuft.");
			Translate("FinanceCalcWorkerHint", "Dieser Hintergrundtreiber berechnet\nden Finanzstatus aller Module");
			Translate("SelroniaAppWorkerHint", "Dieser Hintergrundtreiber stellt\nFunktionen für das Crash-Management\nund Active Call zur Verfügung");
			Translate("CannotRemoveRunningDrivers", "Treiber können nur gelöscht werden, wenn sie beendet sind!");
			Translate("StoppDriverFirst", "Beenden Sie den Treiber zuerst und versuchen Sie dann erneut ihn zu löschen.");
			Translate("CannotRemoveDriver", "Treiber konnte nicht gelöscht werden!");
			Translate("NoValidSoftwaremodul", "Kein gültiges Softwaremodul gefunden!");
			Translate("AddNewDriver", "Neuen Treiber hinzufügen");
			Translate("DriverConfigAlreadyDeleted", "Treiber ist bereits gelöscht!");
			// The 24-hour rule is enforced wherever this message is used. This line only registers
			// the text.
			Translate("DriverConfigCannotRemove24", "Die Treiberanzeige kann erst gelöscht werden, wenn der Treiber mindestens 24 Stunden nicht gelaufen ist!");
			Translate("DriverConfigReallyDelete", "Die Treiberanzeige für {0} wirklich löschen?");
			Translate("DriverConfigRemoveError", "Fehler beim löschen der Treiberanzeige");
			// The {0} placeholder takes the file name of the file whose signature failed the
			// check.
			Translate("NotSigned", "Die Datei {0} ist nicht gültig signiert");
		}

		#region Driver & Dd Properties

		/// <summary>
		/// Wird gefeuert, wenn die Über-Info-Funktion aufgerufen wird.
		/// </summary>
		public event EventHandler About;

		/// <summary>
		/// Wird gefeuert, wenn ein Treiber zur Datenbank hinzugefügt wurde.
		/// </summary>
		public event EventHandler<DriverAddEventArgs> DriverChanged;

		/// <summary>
		/// Wird bei entfernen eines Treibers gefeuert
		/// </summary>
		public event EventHandler<DriverRemoveEventArgs> DriverRemoved;

		/// <summary>
		/// Verweis auf a) die Treiber, sofern DSys Property gesetzt ist
		/// </summary>
		public IDriversInterface Drivers
		{
			// Each non-null assignment attaches the worker handlers to the new drivers object. The
			// same value is then passed to every summary page that already exists, so a null
			// assignment clears their reference too.
			set {
				drivers = value;
				
				// Handlers are attached only to a non-null value. Assigning null still reaches the
				// summaries and the refresh calls below, which must therefore cope with drivers
				// being null.
				if (drivers != null) {
					drivers.WorkerInfoChanged += new EventHandler(Drivers_WorkerInfoChanged);
					drivers.WorkerStateChanged += new EventHandler(Drivers_WorkerStateChanged);
				}

				// The summary pages may not have been created yet, so each one is checked for
				// null. A page created later has to pick up the current drivers value on its own.
				if (ConnectorSummary != null) {
					ConnectorSummary.Drivers = drivers;
				}

				if (ForwarderSummary != null) {
					ForwarderSummary.Drivers = drivers;
				}

				if (HwMiscSummary != null) {
					HwMiscSummary.Drivers = drivers;
				}

				if (PlugAndPlaySummary != null) {
					PlugAndPlaySummary.Drivers = drivers;
				}

				if (FileDriverSummary != null) {
					FileDriverSummary.Drivers = drivers;
				}

				// The refresh runs after all summaries hold the new reference, so the tree and the
				// visible tab are rebuilt against the same drivers object.
				RefreshAllNodes();
				RefreshActualTab();
			}
			get { return drivers; }
		}

		/// <summary>
		/// Is set to true if database is open and ready, else false
		/// </summary>
		public bool IsDatabaseOpen
		{
			get
			{
				// The database counts as open only when a drivers object is present and it reports
				// a non-empty full database name. An empty name means not open, even if the
				// drivers object exists.
				if (drivers == null) return false;
				if (drivers.FullDatabaseName == "") return false;
				return true;
			}
		}

		/// <summary>
		/// BrokerConfig-Verwaltungsklasse
		/// </summary>
		public MekmDsysService DSysService
		{
			set
			{
				// The field is stored before refreshing, so the node and tab refresh already see
				// the new service object. Null is accepted and is passed on to the refresh like
				// any other value.
				dSysService = value;
				RefreshAllNodes();
				RefreshActualTab();
			}
			get
			{
				return dSysService;
			}
		}

		#endregion

		#endregion
	}
}
