/*
 * A WinForms control that lists alarm log rows in a data grid, with a toolbar, filter buttons, a
 * data-protection login strip and several timers. The constructor builds the designer controls
 * only in pre-translate or design mode. Four groups of private properties route each persisted
 * setting (sort order, history flag, history index, filter start and end) to a separate
 * UserSettings slot chosen by TreeType. This gives the modules, users, battery and software-user
 * trees independent values. InitDispose tears the control down: it records a logout trace, clears
 * the login identity, unhooks grid and notification handlers, disposes the session and log view,
 * and then calls the base class.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using MEKM3.DbIcons;
using ValsaRa;
using static ValsaRa.MekmDt;
using SynoTix;
using MEKM3;
using MEKM3;
using MEKM3;
using MEKM3;
using BriteRio;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKM3
{
	public partial class ctrlModulCenterAlarm : InitTransMulti
	{
		/// <summary>
		/// Controls are built only when every translation runs up front or the designer is open; in
		/// any other case this constructor does nothing.
		/// </summary>
		public ctrlModulCenterAlarm()
		{
			if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
			{
				InitializeComponent();

				if (MekmTranslator.MekmLanguages.PreTranslateAll)
				{
				    Translate();

                    // Columns are added before they are translated, because TranslateColumns walks
                    // the dgvData.Columns collection and would find nothing to translate without
                    // them.
                    AddColumns(true);
                    TranslateColumns(((DataGridView)dgvData).Columns, 0);
                }  
			}
		}
		/// <summary>
		/// Reads and writes one of four UserSettings flags picked by TreeType, so each tree keeps
		/// its own sort choice; for a TreeType outside these four a read yields false and a write
		/// is dropped.
		/// </summary>
		private bool ctrlCenterAlarm_OrderByMekmTime
		{
			get
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: return UserSettings.ctrlCenterAlarm_OrderByMekmTime;
				case TreeTypes.UsersTree: return UserSettings.ctrlCenterAlarmUsers_OrderByMekmTime;
				case TreeTypes.BatteryTree: return UserSettings.ctrlCenterAlarmBat_OrderByMekmTime;
				case TreeTypes.SwUsersTree: return UserSettings.ctrlCenterAlarmSwUser_OrderByMekmTime;
				}
				return false;
			}
			set
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: UserSettings.ctrlCenterAlarm_OrderByMekmTime = value; break;
				case TreeTypes.UsersTree: UserSettings.ctrlCenterAlarmUsers_OrderByMekmTime = value; break;
				case TreeTypes.BatteryTree: UserSettings.ctrlCenterAlarmBat_OrderByMekmTime = value; break;
				case TreeTypes.SwUsersTree: UserSettings.ctrlCenterAlarmSwUser_OrderByMekmTime = value; break;
				}
			}
		}
		/// <summary>
		/// Same TreeType routing as the sort flag, for the history switch; an unlisted tree type
		/// reads false and ignores writes.
		/// </summary>
		private bool ctrlCenterAlarm_HistEnabled
		{
			get
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: return UserSettings.ctrlCenterAlarm_HistEnabled;
				case TreeTypes.UsersTree: return UserSettings.ctrlCenterAlarmUsers_HistEnabled;
				case TreeTypes.BatteryTree: return UserSettings.ctrlCenterAlarmBat_HistEnabled;
				case TreeTypes.SwUsersTree: return UserSettings.ctrlCenterAlarmSwUser_HistEnabled;
				}
				return false;
			}
			set
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: UserSettings.ctrlCenterAlarm_HistEnabled = value; break;
				case TreeTypes.UsersTree: UserSettings.ctrlCenterAlarmUsers_HistEnabled = value; break;
				case TreeTypes.BatteryTree: UserSettings.ctrlCenterAlarmBat_HistEnabled = value; break;
				case TreeTypes.SwUsersTree: UserSettings.ctrlCenterAlarmSwUser_HistEnabled = value; break;
				}
			}
		}
		/// <summary>
		/// Per-tree stored history index; an unlisted tree type reads -1 rather than 0, so it never
		/// matches a zero-based list position, and its writes are ignored.
		/// </summary>
		private int ctrlCenterAlarm_HistIndex
		{
			get
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: return UserSettings.ctrlCenterAlarm_HistIndex;
				case TreeTypes.UsersTree: return UserSettings.ctrlCenterAlarmUsers_HistIndex;
				case TreeTypes.BatteryTree: return UserSettings.ctrlCenterAlarmBat_HistIndex;
				case TreeTypes.SwUsersTree: return UserSettings.ctrlCenterAlarmSwUser_HistIndex;
				}
				return -1;
			}
			set
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: UserSettings.ctrlCenterAlarm_HistIndex = value; break;
				case TreeTypes.UsersTree: UserSettings.ctrlCenterAlarmUsers_HistIndex = value; break;
				case TreeTypes.BatteryTree: UserSettings.ctrlCenterAlarmBat_HistIndex = value; break;
				case TreeTypes.SwUsersTree: UserSettings.ctrlCenterAlarmSwUser_HistIndex = value; break;
				}
			}
		}


		#region Member

		/// <summary>
		/// Starts true at construction.
		/// </summary>
		private bool initializing = true;
		/// <summary>
		/// Eight-byte buffer, zero-filled at construction; it is a separate field from MaxTimestamp
		/// below, whose name differs only in case.
		/// </summary>
		protected byte[] MaxTimeStamp = new byte[8];
		protected DateTime OldestEntry = Globals.NullDate;
		/// <summary>
		/// Default sort column name, matching the data behind colAlarmBeginTime.
		/// </summary>
		protected string OrderBy = "AlarmBeginTime";

		protected bool autoPreloadAll;
		/// <summary>
		/// All six view rights start as granted.
		/// </summary>
		private bool mayViewAll = true;
		private bool mayViewPart = true;
		private bool mayViewCauserAll = true;
		private bool mayViewCauserPart = true;
		private bool mayViewResetterAll = true;
		private bool mayViewResetterPart = true;
		/// <summary>
		/// Guid.Empty in both fields means no user is logged in; InitDispose resets them to this
		/// state.
		/// </summary>
		protected Guid LogToken = Guid.Empty;
		protected Guid ActualLogUser = Guid.Empty;
		protected MekmSession.Session session;
		protected int FirstColIndex;

		/// <summary>
		/// Level and group filters start empty.
		/// </summary>
		protected List<byte> alarmLevelsFilter = new List<byte>();
		protected List<Guid> alarmGroupsFilter = new List<Guid>();
		protected DataSetDbAlarmLogView.DbAlarmLogViewDataTable dtAlarmsView = new DataSetDbAlarmLogView.DbAlarmLogViewDataTable();

		protected ValsaRaAlarmLogView DbAlarmLogView;

		internal SoftwareUser actualSoftwareUser;

		protected LogProhibitions logProhibitions;

		protected DataSetDg.ModulScopesDataTable dtModulScopes;

		protected DataSetDg.UserScopesDataTable dtUserScopes;

		protected ImageList iListEmailState = new ImageList();

		protected Font FontNormal;
		protected Font FontBold;

		/// <summary>
		/// The default range runs from NullDate to MaxDate, so nothing is excluded by date until
		/// these are set.
		/// </summary>
		protected DateTime FilterStart = Globals.NullDate;
		protected DateTime FilterEnd = Globals.MaxDate;

		protected int ShownHistoryMinutes = 0;

		protected int[] FilterBlockCount;
		protected string[] FilterBlockType;
		/// <summary>
		/// Default block of 1 with type "d"; FilterBlockCount and FilterBlockType are left null
		/// here.
		/// </summary>
		protected int ActualFilterBlockCount = 1;
		protected string ActualFilterBlockType = "d";

		protected bool bNothingSelected = true;

		protected int UserDefinedIndexValue = 0;

		/// <summary>
		/// True at start; SwAdmins begins as an empty table.
		/// </summary>
		private bool refreshAdmins = true;
		private DataSetDg.DgSwAdminDataTable SwAdmins = new DataSetDg.DgSwAdminDataTable();

		bool toolCmbHistTimeVisible = false;

		public bool LocalAdminMode = false;

		bool closing = false;

		bool SaveForceReload=false;

		byte[] MaxTimestamp = new byte[8];
		/// <summary>
		/// Counter that starts at zero.
		/// </summary>
		int refreshTryCount = 0;

		/// <summary>
		/// -1 at construction.
		/// </summary>
		private int prelaodTo = -1;

		private bool supressFilterRefresh;

		#endregion

		#region InitDispose-Methoden
		/// <summary>
		/// The ServiceMode handler is removed first. The user is captured before the identity
		/// fields are cleared, so the logout trace still names who logged out. The trace is wrapped
		/// in a catch-all so that a failing database call cannot stop the rest of the teardown. The
		/// base cleanup runs only after this control's own cleanup.
		/// </summary>
		protected override void InitDispose()
		{
			ServiceMode.ActiveChanged -= new EventHandler(ServiceMode_ActiveChanged);

			// Copied here because ActualLogUser is reset to Guid.Empty a few steps later.
			Guid user = ActualLogUser;
			try
			{
                if (Database != null)
                {
                    // The manual step is disposed by the using block right after its single trace
                    // entry is added.
                    using (MekmDt.ManualStep step = ((Mekm3DataSet)Database).Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.ChangeProperties, MekmDt.Tables.Users))
                        step.AddManualTrace(
                            MekmDt.Columns.UserLogInOut,
                            user,
                            MekmTranslator.CommonTranslations.Logout, "");
                }
			}
			catch { }

			// Clearing both Guids leaves the control in its logged-out state even when the trace
			// above failed.
			LogToken = Guid.Empty;
			ActualLogUser = Guid.Empty;

			// Removing with a new delegate instance works because C# delegate equality compares
			// target and method, not the instance.
			dtAlarmsView.DefaultView.ListChanged -= new ListChangedEventHandler(DefaultView_ListChanged);

			dgvData.CellFormatting -= new DataGridViewCellFormattingEventHandler(dgvData_CellFormatting);
			dgvData.CellValueNeeded -= new DataGridViewCellValueEventHandler(dgvData_CellValueNeeded);
			dgvData.ColumnWidthChanged -= new DataGridViewColumnEventHandler(dgvData_ColumnWidthChanged);
			dgvData.ColumnStateChanged -= new DataGridViewColumnStateChangedEventHandler(dgvData_ColumnStateChanged);

			// Disposing and then nulling the field makes a second InitDispose call skip this
			// block.
			if (session != null)
			{
				session.Dispose();
				session = null;
			}

			if (DbAlarmLogView != null)
			{
				DbAlarmLogView.Dispose();
				DbAlarmLogView = null;
			}

			// Both the database and its notify client are null-checked, since either can be
			// missing.
			if (Database != null && ((Mekm3DataSet)Database).MekmNotifyClient != null)
			{
				((Mekm3DataSet)Database).MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
			}

			base.InitDispose();
		}

		#endregion

		#region Filter-Steuerung

		/// <summary>
		/// Per-tree persisted filter start; unlisted tree types read NullDate and ignore writes.
		/// </summary>
		private DateTime ctrlCenterAlarm_FilterStart
		{
			get
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: return UserSettings.ctrlCenterAlarm_FilterStart;
				case TreeTypes.UsersTree: return UserSettings.ctrlCenterAlarmUsers_FilterStart;
				case TreeTypes.BatteryTree: return UserSettings.ctrlCenterAlarmBat_FilterStart;
				case TreeTypes.SwUsersTree: return UserSettings.ctrlCenterAlarmSwUser_FilterStart;
				}
				return Globals.NullDate;
			}
			set
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: UserSettings.ctrlCenterAlarm_FilterStart = value; break;
				case TreeTypes.UsersTree: UserSettings.ctrlCenterAlarmUsers_FilterStart = value; break;
				case TreeTypes.BatteryTree: UserSettings.ctrlCenterAlarmBat_FilterStart = value; break;
				case TreeTypes.SwUsersTree: UserSettings.ctrlCenterAlarmSwUser_FilterStart = value; break;
				}
			}
		}

		/// <summary>
		/// Per-tree persisted filter end; the fallback is DateTime.Today, evaluated on each read,
		/// unlike the FilterEnd field, which defaults to MaxDate.
		/// </summary>
		private DateTime ctrlCenterAlarm_FilterEnd
		{
			get
			{
				switch (TreeType)
				{
				case TreeTypes.ModulesTree: return UserSettings.ctrlCenterAlarm_FilterEnd;
				case TreeTypes.UsersTree: return UserSettings.ctrlCenterAlarmUsers_FilterEnd;
				case TreeTypes.BatteryTree: return UserSettings.ctrlCenterAlarmBat_FilterEnd;
				case TreeTypes.SwUsersTree: return UserSettings.ctrlCenterAlarmSwUser_FilterEnd;
				}
				return DateTime.Today;
			}
			set
			{
				switch (TreeType)
				{
                case TreeTypes.ModulesTree: UserSettings.ctrlCenterAlarm_FilterEnd = value; break;
                    
				case TreeTypes.UsersTree: UserSettings.ctrlCenterAlarmUsers_FilterEnd = value; break;
				case TreeTypes.BatteryTree: UserSettings.ctrlCenterAlarmBat_FilterEnd = value; break;
				case TreeTypes.SwUsersTree: UserSettings.ctrlCenterAlarmSwUser_FilterEnd = value; break;
				}
			}
		}

		/// <summary>
		/// State of the row under the context menu: the data row, its grid index, and a nullable
		/// location where null means no point was recorded.
		/// </summary>
		DataSetDbAlarmLogView.DbAlarmLogViewRow contextMenueRow;
		int contextMenueRowIndex;
		Point? contextMenueLocation;

		#endregion

		/// <summary>
		/// The blink flag and two cell lists share one state; RemoveBlinkCells is a separate list
		/// from BlinkCells.
		/// </summary>
		bool BlinkState;

		List<DataGridViewCell> BlinkCells = new List<DataGridViewCell>();
		List<DataGridViewCell> RemoveBlinkCells = new List<DataGridViewCell>();

		/// <summary>
		/// Guid scope list that starts empty.
		/// </summary>
		List<Guid> actualScopes = new List<Guid>();

		/// <summary>
		/// Builds the e-mail state image list: index 0 is an invisible image, followed by 16
		/// repeats of the four mail icons, 65 images in all. For an index k ≥ 1 the icon is (k-1) %
		/// 4 → Email, Sent, Read, Error; for example, k = 6 gives (5 % 4) = 1, EmailSent. Clearing
		/// first lets a repeated call rebuild rather than append.
		/// </summary>
		private void InitImageLists()
		{
			iListEmailState.Images.Clear();
			// Depth, transparency and size are set before any image is added, so every image is
			// stored in this format; IconSize comes from the user settings.
			iListEmailState.ColorDepth = ColorDepth.Depth32Bit;
			iListEmailState.TransparentColor = Color.Transparent;
			iListEmailState.ImageSize = UserSettings.IconSize;

			iListEmailState.Images.Add(MekmManagerIcons.Invisible);
			for (int t = 0; t < 16; t++)
			{
                iListEmailState.Images.Add(MekmManagerIcons.Email);
                iListEmailState.Images.Add(MekmManagerIcons.EmailSent);
                iListEmailState.Images.Add(MekmManagerIcons.EmailRead);
                iListEmailState.Images.Add(MekmManagerIcons.EmailError);
            }
		}

		/// <summary>
		/// Stateless object created once per control, usable only as a lock identity.
		/// </summary>
		private object SyncBlink = new object();

		#region Designer

		/// <summary>
		/// Grid columns assigned by the designer; three list columns are generic over Guid and one
		/// over int.
		/// </summary>
		internal DataGridViewTextBoxColumn colAlarmBeginTime;
		internal DataGridViewTextBoxColumn colAlarmTime;
		internal DataGridViewTextBoxColumn colAlarmID;
		internal DataGridViewTextBoxColumn colState;
		internal RwDataGridViewImageTextListColumn<Guid> colOwnerID;
		internal RwDataGridViewImageTextListColumn<Guid> colAlarmProfileID;
		internal RwDataGridViewImageTextListColumn<int> colAlarmLevel;
		internal RwDataGridViewImageTextBoxColumn colAlarmGroup;
		internal DataGridViewTextBoxColumn colAlarmText;
		internal RwDataGridViewImageTextListColumn<Guid> colCauser;
		internal DataGridViewTextBoxColumn colTrigger;
		internal DataGridViewTextBoxColumn colLimit;
		internal RwDataGridViewImageFieldColumn colEmailState;
		internal DataGridViewTextBoxColumn colEmailAdresses;
		internal DataGridViewTextBoxColumn colAlarmResetTime;
		internal DataGridViewTextBoxColumn colDummy;

		/// <summary>
		/// Container for designer components such as the timers below.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Public, so code outside the control can reach the grid directly.
		/// </summary>
		public IxleRia.RwDataGridView.RwDataGridView dgvData;
		private IxleRia.SolreLin.RwToolStrip tbMenue;
		private ToolStripDropDownButton btnColumn;
		private ToolStripButton btnSelectAll;
		private ToolStripButton btnDeselectAll;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnDelete;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnHistory;
		private ToolStripLabel toolLabelFilterRange;
		private ToolStripComboBox toolCmbHistTime;
		/// <summary>
		/// One of several independent WinForms timers; each raises its Tick on the UI thread.
		/// </summary>
		private System.Windows.Forms.Timer tmrRefresh;
		private ToolStripProgressBar barLoadState;
		private System.Windows.Forms.Timer tmrReload;
		private ToolStripButton btnUserDefinedRange;
		private ToolStripButton toolBtnFirst;
		private ToolStripButton toolBtnPrev;
		private ToolStripButton toolBtnNext;
		private ToolStripButton toolBtnLast;
		private System.Windows.Forms.Timer tmrInvalidate;
		private System.Windows.Forms.Timer tmrRefreshWithFilter;
		private System.Windows.Forms.Timer tmrRefreshWithoutFilter;
		private System.Windows.Forms.Timer tmrBlink;
		private System.Windows.Forms.Timer tmrRefreshColAlarmLevelBlink;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnSetFilter;
		private IxleRia.SolreLin.RwToolStrip tbFilter;
		private ToolStripButton btnFilterWarning;
		private ToolStripButton btnFilterAlarm;
		private ToolStripButton btnFilterOverdue;
		private ToolStripButton btnFilterReset;
		private ToolStripButton btnFilterChangeLimit;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton btnFilterCrash;
		private ToolStripButton btnFilterEvent1;
		private ToolStripButton btnFilterEvent2;
		private ToolStripButton btnFilterRelBtr;
		private ToolStripButton btnFilterRelEff;
		private ToolStripButton btnFilterBtr1;
		private ToolStripButton btnFilterBtr2;
		private ToolStripButton btnFilterHwClock;
		private ToolStripButton btnFilterUvv1;
		private ToolStripButton btnFilterUvv2;
		private ToolStripButton btnFilterUvv3;
		private ToolStripButton btnFilterUvv4;
		private ToolStripButton btnFilterUvv5;
		private ToolStripButton btnFilterUvv6;
		private ToolStripButton btnFilterUvv7;
		private ToolStripButton btnFilterUvv8;
		private ToolStripButton btnFilterUvv9;
		private ToolStripButton btnFilterUvv10;
		private ToolStripButton btnFilterExpiration1;
		private ToolStripButton btnFilterAllLevel;
		private ToolStripButton btnFilterAllGroup;
		private ToolStripButton btnFilterExpiration2;
		private ToolStripButton btnFilterExpiration3;
		private ToolStripButton btnFilterExpiration4;
		private ToolStripButton btnFilterExpiration5;
		private ToolStripButton btnExportToExcel;
		private System.Windows.Forms.Timer tmrRefreshOwners;
		private ToolStripButton btnFilterBatExpiration1;
		private ToolStripButton btnFilterBatExpiration2;
		private ToolStripButton btnFilterBatExpiration3;
		private ToolStripButton btnFilterBatExpiration4;
		private ToolStripButton btnFilterBatExpiration5;
		private TableLayoutPanel tablePartlyRights;
		private Label lblOnlyPartlyRights;
		private PictureBox picNoRights2;
		private IxleRia.SolreLin.RwInvisibleTabControl tabControlHelper;
		private TabPage tabData;
		private TabPage tabAlarmNoRights;
		private GroupBox groupNoRight;
		private TableLayoutPanel tableLayoutPanel2;
		private Label lblNoRight;
		private PictureBox pictureBox1;
		private TableLayoutPanel tableLayoutPanel1;
		private ToolStripButton btnFilterBtr3;
		private ToolStripButton btnFilterBtr4;
		private ToolStripButton btnFilterBtr5;
		private ToolStripButton btnFilterBtr6;
		private ToolStripButton btnFilterBtr7;
		private ToolStripButton btnFilterBtr8;
		private ToolStripButton btnFilterBtr9;
		private ToolStripButton btnFilterBtr10;
		private ToolStripDropDownButton btnLogin;
		private ToolStripButton btnLoginSingle;
		private ToolStrip tbDataprotection;
		private ToolStripLabel lblLogUser;
		private ToolStripLabel lblLogUserName;
		private ToolStripButton btnLogout;
		/// <summary>
		/// Context menu whose only item here is mnuViewDepartureControl.
		/// </summary>
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem mnuViewDepartureControl;
		private Panel panel1;
		private ToolStripButton btnFilterDepartureControl;
		private ToolStripButton btnFilterElektrolyt;
		private ToolStripButton btnFilterHybridBat;
		private ToolStripButton btnFilterBatElektrolyt;
		private ToolStripButton btnFilterGarage;
		private ToolStripButton btnFilterState;
		private ToolStripButton btnFilterBatLoad;
		private ToolStripButton btnFilterBatChange;
		private ToolStripButton btnFilterLongPower;
		private ToolStripButton btnFilterLoadSensorBatteryCapacity;
		private ToolStripButton btnFilterWorkloadPower;
		private ToolStripButton btnFilterWorkloadLogin;
		private ToolStripButton btnFilterWorkloadEff;
		private ToolStripButton btnFilterGPS;
		private ToolStripButton btnFilterFinancyAlarms;
		private ToolStripButton btnFilterUvv11;
		private ToolStripButton btnFilterUvv12;
		private ToolStripButton btnFilterUvv13;
		private ToolStripButton btnFilterUvv14;
		private ToolStripButton btnFilterUvv15;
		private ToolStripButton btnFilterUvv16;
		private ToolStripButton btnFilterUvv17;
		private ToolStripButton btnFilterUvv18;
		private ToolStripButton btnFilterUvv19;
		private ToolStripButton btnFilterUvv20;
		private ToolStripButton btnFilterKpiPower;
		private ToolStripButton btnFilterKpiLogin;
		private ToolStripButton btnFilterKpiBls;
		private ToolStripButton btnFilterKpiUsed;
		private ToolStripButton btnFilterKpiTotal;
		private ToolStripButton btnFilterLongLogin;
		private ToolStripButton btnFilterCrashCountI;
		private ToolStripButton btnFilterCrashCountII;
		private ToolStripButton btnFilterCrashCountIII;
		private ToolStripButton btnFilterRelCrashCountI;
		private ToolStripButton btnFilterRelCrashCountII;
		private ToolStripButton btnFilterRelCrashCountIII;
		/// <summary>
		/// Last designer timer field.
		/// </summary>
		private System.Windows.Forms.Timer tmrRefreshMenueBar;

		#endregion
	}
}
