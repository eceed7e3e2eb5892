/*
 * Supplies the German default texts for this control's translation keys, and declares the grid
 * columns, image lists, designer controls, data tables and view state used by the module info
 * grid. The fields are only declared and given starting values here; other code fills and uses
 * them. The constructors decide how much is built at construction. In pre-translate or design mode
 * the designer controls are created. In pre-translate mode the control is also translated and its
 * columns are added. Otherwise only the admin-mode flag is recorded, so controls and columns are
 * still unset when construction returns.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using IxleRia.SolreLin;
using IxleRia.RwDataGridView;

using ValsaRa;


using MekmTranslator;

using MEKM3;
using MekmSession;

#endregion usings

namespace MEKM3
{
	public partial class ctrlModulCenterInfo : InitTransMulti
    {
        #region Localization

		/// <summary>
		/// Pairs each key with its German default text. Code that looks texts up by key depends on
		/// these exact key strings, so renaming a key breaks those lookups. The embedded \n
		/// sequences are real line breaks inside the message text.
		/// </summary>
		protected override void PreTranslate()
		{
            Translate("ModulUnknown", "Modul ist noch unbekannt.\nFühren Sie zuerst mindestens ein Update durch.");
            // OpenInfoOrders and OpenStateOrders contain a {0} placeholder, so whoever formats
            // them must pass exactly one argument, the count that is shown.
            Translate("OpenInfoOrders", "{0} offene Informationsaufträge");
            Translate("OpenStateOrders", "{0} offene Statusaufträge");
            Translate("LogsizeError", "Logbuch-Speichergröße ist nicht korrekt eingestellt!\nEditieren Sie das Profil.");
            Translate("InvalidLogMemsize", "Die Speicheraufteilung im Profil ergibt\nfür dieses Modul eine ungültige Größe für\nden Logbuch-Speicher!");
            Translate("CreateUpdateFirst", "Erzeugen Sie zuerst ein Update für dieses Modul.");
            Translate("ModulStateUnknown", "Der Modulstatus ist noch unbekannt!");
            Translate("StillLoading", "Daten sind noch nicht vollständig geladen");
            Translate("SetAlarm", "Alarm setzen");
            Translate("SetAlarmNoRight", "Sie haben nicht das erforderliche Bedienrecht\num diesen Alarm zu setzen!");

            Translate("ErrorViewGPS", "GPS Anzeige");
            Translate("StatistikNotActivated", "Statistikmodul nicht aktiviert");
            Translate("WorkloadInsufficientData", "zu wenig Daten");
            Translate("WorkloadNoData", "keine Daten");

            Translate("SelroniaPanelNotFound", "Indoor Locator Programmdatei nicht gefunden!");
            Translate("NoGpsData", "Keine GPS-Daten gefunden");
            Translate("RefreshError", "Fehler beim Refreshen der Anzeige");
            Translate("ResetTimeErrors", "Zeitfehler zurücksetzen");
            // ResetTimeErrors1 and ResetTimeErrors2 form one two-part question. The {0} in the
            // first takes the number of modules currently selected, and All and ThisOnly are the
            // two scope texts that match its wording.
            Translate("ResetTimeErrors1", "Sie können Anzahl und letztes Auftreten der Zeitfehler für dieses Modul\noder für alle {0} derzeit ausgewählten Module löschen.");
            Translate("ResetTimeErrors2", "Wollen Sie die Zeitfehler-Anzeige jetzt löschen?");
            Translate("All", "Alle");
            Translate("ThisOnly", "Nur für dieses Modul");
            Translate("NoIndoorLocatorViewRight", "Sie haben nicht das nötige Bedienrecht um den IndoorLocator aufzurufen!");
            Translate("NoRunningIndorLocatorDriver", "Es wurde kein laufender IndoorLocator-Treiber gefunden!");
            Translate("StartIndoorLocatorAnyway", "Den Indoor Locator trotzdem starten?");
            Translate("SetHybridBatAge", "Hybrid-Batterie-Alter setzen");
            Translate("SetHybridBatAgeNoRight", "Sie haben nicht das erforderliche Bedienrecht\num das Hybrid-Batterie-Alter zu setzen!");

            // Both page-deletion texts take the page name as their single {0} argument.
            Translate("DeleteQuestionName", "Seite '{0}' löschen?");
            Translate("DeletePageQuestion", "Die Seite '{0}' jetzt komplett löschen?");
		}

		#endregion

        #region Props
        /// <summary>
        /// Starts null, so any code that reaches the info window must handle the case where none
        /// has been assigned yet.
        /// </summary>
        private frmModulCenterInfoWindow info = null;

        #endregion

        #region Designer addon
        /// <summary>
        /// Two interval values, 1000 and 20. Nothing in this part reads them, and their unit is not
        /// stated here.
        /// </summary>
        private int LongRefreshIntervall = 1000;
        private int NormalRefreshIntervall = 20;

        /// <summary>
        /// Field initializers create these image lists before any constructor body runs. They
        /// therefore exist even on the constructor path that skips InitializeComponent, although
        /// they start empty.
        /// </summary>
        public System.Windows.Forms.ImageList iListUpdateState = new System.Windows.Forms.ImageList();
		public System.Windows.Forms.ImageList iListHwState = new System.Windows.Forms.ImageList();

		protected System.Windows.Forms.ImageList iListButton = new System.Windows.Forms.ImageList();
		protected System.Windows.Forms.ImageList iListButtonHoover = new System.Windows.Forms.ImageList();

		protected System.Windows.Forms.ImageList iListPower = new System.Windows.Forms.ImageList();
        protected System.Windows.Forms.ImageList iListCrash = new System.Windows.Forms.ImageList();
        protected System.Windows.Forms.ImageList iListTendency = new System.Windows.Forms.ImageList();

		/// <summary>
		/// Each column's type argument fixes the value type it holds: Guid, Int32 or byte. Values
		/// stored in a column must use that type.
		/// </summary>
		public RwDataGridViewImageTextListColumn<Guid>	colModulID;
		public RwDataGridViewImageTextListColumn<Int32> colModulType;
		public RwDataGridViewImageTextListColumn<Guid>	colProfile;
		public RwDataGridViewImageTextListColumn<Guid>	colCrashprofile;
		public RwDataGridViewImageTextListColumn<Guid>	colDepartureControlList;
		public RwDataGridViewImageTextListColumn<byte>	colDriveType;
		public RwDataGridViewImageTextListColumn<Guid>	colShiftModel;
		public RwDataGridViewImageTextListColumn<Guid>	colModulClass;
		public RwDataGridViewImageTextListColumn<Guid>	colKpiProfile;
		public RwDataGridViewImageTextListColumn<Guid>	colKpiLoginType;
		public RwDataGridViewImageTextListColumn<Guid>	colKpiLoadType;

        /// <summary>
        /// Starts as an empty list, so its length is 0 until columns are added to it.
        /// </summary>
        public System.Collections.Generic.List<DataGridViewTextBoxColumn> colStammdaten = new System.Collections.Generic.List<DataGridViewTextBoxColumn>();

		public System.Windows.Forms.DataGridViewTextBoxColumn colDescription1;
		public System.Windows.Forms.DataGridViewTextBoxColumn colDescription2;

		public System.Windows.Forms.DataGridViewTextBoxColumn colLastUpdateOrderTime;
		public RwDataGridViewImageTextListColumn<byte>	colUpdateState;
		public System.Windows.Forms.DataGridViewTextBoxColumn colDiffUpdateCellCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colNeedUpdateOrder;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastInfoOrderTime;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastStateTime;
		public RwDataGridViewImageFieldColumn colModulHwState;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRunningProgCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRunningInfoCount;

		public System.Windows.Forms.DataGridViewTextBoxColumn colSmartLockV2Snr;

		public System.Windows.Forms.DataGridViewTextBoxColumn colHwSerialNumber;

		public System.Windows.Forms.DataGridViewTextBoxColumn	colHybridID;
		public System.Windows.Forms.DataGridViewTextBoxColumn	colHybridTypeVersionSub;
		public RwDataGridViewImageTextBoxColumn					colHybridBatteryAge;

		public System.Windows.Forms.DataGridViewTextBoxColumn colDateErrorCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastDateErrorCount;

		public System.Windows.Forms.DataGridViewTextBoxColumn colDate2010Count;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastDate2010Count;

		public System.Windows.Forms.DataGridViewTextBoxColumn colFutureDateCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastFutureCount;

		public System.Windows.Forms.DataGridViewTextBoxColumn colPastTimeWorpCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastPastTimeWorpCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colHwTimeDiff;

		public System.Windows.Forms.DataGridViewTextBoxColumn colLastBtrTime;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastBtrValue;
		/// <summary>
		/// Fixed at five slots each. The elements are null until columns are assigned, so loops
		/// over these arrays must skip null entries.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn[] colLastUserBtrValue = new DataGridViewTextBoxColumn[5];
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastEffValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn[] colLastUserEffValue = new DataGridViewTextBoxColumn[5];

		public System.Windows.Forms.DataGridViewTextBoxColumn	colCO2Factor;
        public System.Windows.Forms.DataGridViewTextBoxColumn	colLastCO2Value;
		public System.Windows.Forms.DataGridViewTextBoxColumn	colLastRelCO2Value;

		public System.Windows.Forms.DataGridViewTextBoxColumn	colCO2MonthBeforeLastQuality;
		public System.Windows.Forms.DataGridViewTextBoxColumn	colCO2MonthBeforeLast;
		public RwDataGridViewTendencyImageTextBoxColumn			colCO2Trend;
		public System.Windows.Forms.DataGridViewTextBoxColumn	colCO2LastMonthQuality;
		public System.Windows.Forms.DataGridViewTextBoxColumn	colCO2LastMonth;

		public System.Windows.Forms.DataGridViewTextBoxColumn colTotalMemCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLogMemCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colTransponderMemCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colTransponderCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colGarageCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colUserCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colPositionTime;
		public System.Windows.Forms.DataGridViewTextBoxColumn colPosition;
		public RwDataGridViewImageTextBoxColumn				colLastPowerOn;
		public RwDataGridViewImageTextListColumn<Guid>		colBatteryID;
		public RwDataGridViewImageTextBoxColumn				colLastPowerOffTime;
		public RwDataGridViewImageTextBoxColumn				colLastBatLoad;
		public RwDataGridViewImageTextListColumn<Guid>		colLastUserID;
		public RwDataGridViewImageTextBoxColumn				colLastCrashTime;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastCrashPositionX;
		public RwDataGridViewImageTextListColumn<Guid>		colLastCrashCauser;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashRelaisCountToday;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastAddress;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastAddressFriendlyName;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastMacAddress;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastSignalStrength;
		public System.Windows.Forms.DataGridViewTextBoxColumn colDeviceVersion;
		public System.Windows.Forms.DataGridViewTextBoxColumn colDeviceVersionLong;
		public System.Windows.Forms.DataGridViewTextBoxColumn colExternalReader;
		public System.Windows.Forms.DataGridViewTextBoxColumn colHwTimeDiffLimit;
		public System.Windows.Forms.DataGridViewTextBoxColumn colMasterMemCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colBatteryCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colGarageMasterCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colGarageOnlyCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colMasterUserCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colMasterOnlyCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colUserOnlyCount;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiDate;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiDataAvailable;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiPower;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiLogin;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiUsed;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiBls;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiTotal;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiLoadValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiFactorY;
		public System.Windows.Forms.DataGridViewTextBoxColumn colKpiFactorZ;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastRelBtrValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastRelEffValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelBtrLimit;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelEffLimit;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelBtrLimit2;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelEffLimit2;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastWorkloadPowerValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastWorkloadLoginValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colLastWorkloadEffValue;

		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountLastFullDay;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountIIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountIIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountIIIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colCrashCountIIIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIIPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIIIPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIIIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountIIIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIIPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIIDays;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIIIPercent;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIIIValue;
		public System.Windows.Forms.DataGridViewTextBoxColumn colRelCrashCountRefIIIDays;

		public System.Windows.Forms.DataGridViewTextBoxColumn	colDummy;

		/// <summary>
		/// The lengths 10, 10 and 20 match BtrValid, UvvValid and the names NextBtrAlarm0..9,
		/// NextBtrAlarm0In..9In and NextUvvAlarm0..19 in the default column lists. Changing one
		/// length without the others breaks that index-for-index match.
		/// </summary>
		public RwDataGridViewImageTextBoxColumn[] colNextBtrAlarm   = new RwDataGridViewImageTextBoxColumn[10];
	    public RwDataGridViewImageTextBoxColumn[] colNextBtrAlarmIn = new RwDataGridViewImageTextBoxColumn[10];
		public RwDataGridViewImageTextBoxColumn[] colNextUvvAlarm   = new RwDataGridViewImageTextBoxColumn[20];

        #endregion

        #region Designer controls

        /// <summary>
        /// Designer-created controls, all null until InitializeComponent runs. The normal
        /// constructor path does not call it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripButton btnStart;
        private System.Windows.Forms.ToolStripProgressBar barLoadState;
        private RwInvisibleTabControl tabControlHelper;
        private System.Windows.Forms.TabPage tabInfoNoRights;
        private System.Windows.Forms.TabPage tabData;
        public IxleRia.RwDataGridView.RwDataGridView dgvData;
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.Timer tmrRefreshData;
        private System.Windows.Forms.GroupBox groupNoRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNoRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tablePartlyRights;
        private System.Windows.Forms.Label lblOnlyPartlyRights;
        private System.Windows.Forms.PictureBox picNoRights2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton btnImportOrders;
        private System.Windows.Forms.Timer tmrDateTimer;
        private System.Windows.Forms.ToolStripButton btnGPS;
        private System.Windows.Forms.ToolStripDropDownButton btnLogin;
        private System.Windows.Forms.ToolStripButton btnLoginSingle;
        private System.Windows.Forms.ToolStrip tbDataprotection;
        private System.Windows.Forms.ToolStripLabel lblLogUserName;
        private System.Windows.Forms.ToolStripLabel lblLogUser;
        private System.Windows.Forms.ToolStripButton btnLogout;
        private System.Windows.Forms.Timer tmrRefreshIcons;
        private System.Windows.Forms.Panel panelToolBar;
        private System.Windows.Forms.Timer tmrAutoSizeModulHWState;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPages;
        private System.Windows.Forms.ContextMenuStrip pageContextMenueStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuDeletePage;
        private System.Windows.Forms.ToolStripTextBox mnuPageNameTextBox;
        /// <summary>
        /// Nine page tab buttons plus one add button. Page numbering starts at 1, as pagecount and
        /// actualPageNr do.
        /// </summary>
        private RwToolStripTabButton mnuPage1;
        private RwToolStripTabButton mnuPage2;
        private RwToolStripTabButton mnuPage3;
        private RwToolStripTabButton mnuPage4;
        private RwToolStripTabButton mnuPage5;
        private RwToolStripTabButton mnuPage6;
        private RwToolStripTabButton mnuPage7;
        private RwToolStripTabButton mnuPage8;
        private RwToolStripTabButton mnuPage9;
        private RwToolStripTabButton mnuAddPage;

        #endregion

        #region DataSets

        /// <summary>
        /// Two separate instances of the same table type, so rows added to one never appear in the
        /// other.
        /// </summary>
        private DataSetDxCenterView.DxCenterInfoDataTable dtData  = new DataSetDxCenterView.DxCenterInfoDataTable();
		private DataSetDxCenterView.DxCenterInfoDataTable dtDummy = new DataSetDxCenterView.DxCenterInfoDataTable();

        #endregion DataSets

		#region Properties

		/// <summary>
		/// These start null and are only assigned outside the constructors, so reads before
		/// assignment see null.
		/// </summary>
		protected ValsaRa.LogProhibitions logProhibitions = null;
		private Session session = null;
		private SoftwareUser actualSoftwareUser = null;
		private DataSetDxCenterView.DxCenterTimestampsDataTable dtTimestamps = null;

		/// <summary>
		/// Read-only view of localAdminMode, which in this part is set only by the constructor from
		/// its AdminMode argument.
		/// </summary>
		public bool LocalAdminMode
		{
			get{return localAdminMode;}
		}
		
		/// <summary>
		/// The log user starts as an empty name with Guid.Empty for both the token and the user ID,
		/// so Guid.Empty here means no log user is set.
		/// </summary>
		protected string ActualLogUserName = "";
		protected System.Guid LogToken = System.Guid.Empty;
		protected System.Guid ActualLogUser = System.Guid.Empty;
		protected bool localAdminMode = false;
		/// <summary>
		/// Kept separately from localAdminMode and starts false, so being in admin mode and having
		/// activated it are two different states.
		/// </summary>
		protected bool localAdminModeActivated = false;
		private bool Updating = false;
        private ctrlModulCenterInfoBack Background = null;
 
		/// <summary>
		/// Null until one of the default column lists below, or another list, is assigned. Code
		/// reading it must handle null.
		/// </summary>
		private List<string> Defaults = null;

		/// <summary>
		/// Full default column set: 6 general names, 3 counter names, 5 KPI names, 20 NextBtrAlarm
		/// names (ten alarms, each with an In variant) and 20 NextUvvAlarm names, 54 in all.
		/// </summary>
		private List<string> DefaultsAllList     = new List<string>(new[]{"ModulID", "UpdateState", "LastStateTime", "ModulHwState", "PositionTime", "Position",
																		  "LastBtrTime", "LastBtrValue", "LastEffValue",
																		  "KpiPower", "KpiLogin", "KpiUsed", "KpiBls", "KpiTotal",
                                                                          "NextBtrAlarm0", "NextBtrAlarm0In", "NextBtrAlarm1", "NextBtrAlarm1In", "NextBtrAlarm2", "NextBtrAlarm2In", "NextBtrAlarm3", "NextBtrAlarm3In", "NextBtrAlarm4", "NextBtrAlarm4In",
                                                                          "NextBtrAlarm5", "NextBtrAlarm5In", "NextBtrAlarm6", "NextBtrAlarm6In", "NextBtrAlarm7", "NextBtrAlarm7In", "NextBtrAlarm8", "NextBtrAlarm8In", "NextBtrAlarm9", "NextBtrAlarm9In",
                                                                          "NextUvvAlarm0", "NextUvvAlarm1", "NextUvvAlarm2", "NextUvvAlarm3", "NextUvvAlarm4", "NextUvvAlarm5", "NextUvvAlarm6", "NextUvvAlarm7", "NextUvvAlarm8", "NextUvvAlarm9",
                                                                          "NextUvvAlarm10", "NextUvvAlarm11", "NextUvvAlarm12", "NextUvvAlarm13", "NextUvvAlarm14", "NextUvvAlarm15", "NextUvvAlarm16", "NextUvvAlarm17", "NextUvvAlarm18", "NextUvvAlarm19"});

		/// <summary>
		/// Same as DefaultsAllList except that LastEffValue and KpiUsed are left out, giving 52
		/// names.
		/// </summary>
		private List<string> DefaultsAllEinschalt = new List<string>(new[]{"ModulID", "UpdateState", "LastStateTime", "ModulHwState", "PositionTime", "Position",
																		   "LastBtrTime", "LastBtrValue",
																		   "KpiPower", "KpiLogin", "KpiBls", "KpiTotal",
                                                                           "NextBtrAlarm0", "NextBtrAlarm0In", "NextBtrAlarm1", "NextBtrAlarm1In", "NextBtrAlarm2", "NextBtrAlarm2In", "NextBtrAlarm3", "NextBtrAlarm3In", "NextBtrAlarm4", "NextBtrAlarm4In",
                                                                           "NextBtrAlarm5", "NextBtrAlarm5In", "NextBtrAlarm6", "NextBtrAlarm6In", "NextBtrAlarm7", "NextBtrAlarm7In", "NextBtrAlarm8", "NextBtrAlarm8In", "NextBtrAlarm9", "NextBtrAlarm9In",
                                                                           "NextUvvAlarm0", "NextUvvAlarm1", "NextUvvAlarm2", "NextUvvAlarm3", "NextUvvAlarm4", "NextUvvAlarm5", "NextUvvAlarm6", "NextUvvAlarm7", "NextUvvAlarm8", "NextUvvAlarm9",
                                                                           "NextUvvAlarm10", "NextUvvAlarm11", "NextUvvAlarm12", "NextUvvAlarm13", "NextUvvAlarm14", "NextUvvAlarm15", "NextUvvAlarm16", "NextUvvAlarm17", "NextUvvAlarm18", "NextUvvAlarm19"});

		/// <summary>
		/// Same as DefaultsAllList except that LastBtrValue and KpiLogin are left out, giving 52
		/// names. Between them, the Einschalt and Nutzung lists split the two value and KPI pairs.
		/// </summary>
		private List<string> DefaultsAllNutzung = new List<string>(new[]{"ModulID", "UpdateState", "LastStateTime", "ModulHwState", "PositionTime", "Position",
																		  "LastBtrTime", "LastEffValue",
																		  "KpiPower", "KpiUsed", "KpiBls", "KpiTotal",
                                                                          "NextBtrAlarm0", "NextBtrAlarm0In", "NextBtrAlarm1", "NextBtrAlarm1In", "NextBtrAlarm2", "NextBtrAlarm2In", "NextBtrAlarm3", "NextBtrAlarm3In", "NextBtrAlarm4", "NextBtrAlarm4In",
                                                                          "NextBtrAlarm5", "NextBtrAlarm5In", "NextBtrAlarm6", "NextBtrAlarm6In", "NextBtrAlarm7", "NextBtrAlarm7In", "NextBtrAlarm8", "NextBtrAlarm8In", "NextBtrAlarm9", "NextBtrAlarm9In",
                                                                          "NextUvvAlarm0", "NextUvvAlarm1", "NextUvvAlarm2", "NextUvvAlarm3", "NextUvvAlarm4", "NextUvvAlarm5", "NextUvvAlarm6", "NextUvvAlarm7", "NextUvvAlarm8", "NextUvvAlarm9",
                                                                          "NextUvvAlarm10", "NextUvvAlarm11", "NextUvvAlarm12", "NextUvvAlarm13", "NextUvvAlarm14", "NextUvvAlarm15", "NextUvvAlarm16", "NextUvvAlarm17", "NextUvvAlarm18", "NextUvvAlarm19"});

		private string CenterName = "InfoCenter";

		/// <summary>
		/// Captures today's date once, when the field is initialised, with the time part stripped.
		/// For example, a control created at 14:35 stores midnight of that day.
		/// </summary>
		private System.DateTime lastDate = System.DateTime.Now.Date;
		private short lastDateNrToday  = 0;

		/// <summary>
		/// Eight bytes, all zero from array creation.
		/// </summary>
		private byte[] NullTimestamp = new byte[8];
		private Guid infoWindowAlarmVisible = Guid.Empty;
        
		private bool SaveForceReload = false;

		/// <summary>
		/// Starts at 0. Nothing in this part changes it.
		/// </summary>
		private int tmrRefreshDataErrorCount = 0;



        /// <summary>
        /// Lengths 10 and 20 match colNextBtrAlarm and colNextUvvAlarm, so one index refers to the
        /// same alarm slot in both the flag array and the column array. All entries start false.
        /// </summary>
        private bool[] BtrValid = new bool[10];
        private bool[] UvvValid = new bool[20];

        /// <summary>
        /// A compile-time constant of false, so any branch that tests it is fixed when the code is
        /// compiled.
        /// </summary>
        private const bool hideIcons = false;

		/// <summary>
		/// Starts empty and is keyed by an int tag. A missing key has to be checked with
		/// ContainsKey or TryGetValue, because the indexer throws KeyNotFoundException.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, IxleRia.RwDataGridView.RwSubMenues> ColTagModul_Stammdaten_Submenues = new System.Collections.Generic.Dictionary<int, IxleRia.RwDataGridView.RwSubMenues>();

		
		private IxleRia.RwDataGridView.RwSubMenues ColTagModul;


		/// <summary>
		/// BlinkState starts false and BlinkCells starts as an empty list, so there is nothing to
		/// toggle until cells are added.
		/// </summary>
		protected bool BlinkState = false;
		protected List<DataGridViewCell> BlinkCells = new List<DataGridViewCell>();
		/// <summary>
		/// Both view rights default to true, so they allow viewing until something clears them.
		/// </summary>
		private bool mayViewAll = true;
		private bool mayViewIndoorLocator = true;
		private Dictionary<int, int> columnsNoEasykey = new Dictionary<int, int>();
		private Dictionary<int, int> columnsOffline   = new Dictionary<int, int>();

		/// <summary>
		/// Defaults to ListSortDirection.Ascending, the enum's zero value. kpiSortedColumn has no
		/// access modifier, which makes it private, and it starts null.
		/// </summary>
		private ListSortDirection kpiSortDirection;
		DataGridViewColumn kpiSortedColumn;

		private List<Guid> actualScopes = new List<Guid>();

		/// <summary>
		/// Starts at Globals.NullDate rather than the current time, so no change time is recorded
		/// yet.
		/// </summary>
		private DateTime LastChange = Globals.NullDate;
		/// <summary>
		/// RGB (230, 230, 230) is a light gray, and Color.Gray is the darker shade beside it.
		/// </summary>
		private Color ColorCalcGray = Color.FromArgb(230, 230, 230);
		private Color ColorCalcDarkGray = Color.Gray;

		/// <summary>
		/// Page state starts with one page, page 1 active and no switch in progress. The pages
		/// array is null until it is assigned.
		/// </summary>
		private bool pageswitching = false;
		private int pagecount = 1;
		private int actualPageNr = 1;
		private ToolStripButton[] pages = null;

		/// <summary>
		/// Starts at the origin (0, 0).
		/// </summary>
		private Point lastContectMenueLocation = new Point(0, 0);


        #endregion Properties

        #region Constructors

        /// <summary>
        /// Takes the admin mode from the global settings and hands it to the main constructor, so
        /// both constructors end up on the same code path.
        /// </summary>
        public ctrlModulCenterInfo()
            : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
        {
        }

		/// <summary>
		/// Runs after all field initializers, so the image lists, the fixed-size arrays and the
		/// default lists already exist here.
		/// </summary>
		public ctrlModulCenterInfo(bool AdminMode)
		{
			// The full build happens only in pre-translate or design mode. In design mode
			// InitializeComponent runs but Translate and AddColumns are skipped, and
			// localAdminMode is not assigned on that path either. In normal runtime mode only
			// localAdminMode is set, and the designer controls and columns are left unset.
			if (MekmLanguages.PreTranslateAll || IsDesignMode )
			{
				InitializeComponent();

				if (MekmLanguages.PreTranslateAll)
				{
					// Runs after InitializeComponent, so any control fields it touches already
					// exist.
					Translate();
					localAdminMode = AdminMode;
					// localAdminMode is assigned on the line before this one, so AddColumns sees
					// the admin mode passed in. Swapping the two lines would make it see the
					// default false.
					AddColumns(true);
				}
			}
			else
				localAdminMode = AdminMode;
		}

        #endregion Constructors


 
    }
}
