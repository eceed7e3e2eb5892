/*
 * Runs the start-up of the Mobile Easykey Manager main window; this partial form class does it all
 * in its constructor. The constructor sets the TLS protocols and may stop early at a mode warning
 * dialog. It loads the language file and allows only one running instance, unless one cannot be
 * set up, before any control exists. It then trims the error, unreported and temp folders, builds
 * and translates the controls, and applies global settings, proxy and auto sums. Last, it fills
 * the language and remote-access menus; debug menu handlers raise test errors, and a config-tool
 * event stops the shared background service's serial drivers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MEKM3
{
public partial class frmMain
	: MekmTranslator.TransForm,
	  ValsaRa.SoftwareRightsAdjustable
{
	/// <summary>
	/// Declared public, so other classes in the program can reach this client through the form.
	/// </summary>
	public MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient;
	public Mekm3Sql Mekm3Database;
	private frmAlarmPopup AlarmPopupWindow;
	/// <summary>
	/// Static, so it is shared by every frmMain; MekConfigTool_Started checks it for null because
	/// it may not be created yet when that event fires.
	/// </summary>
	public static NorlaRix.BackgroundService backgroundService;
	private SolreVik.DriverWorkerUserInterface driverUserInterface;
	private MekmAutoSums LocalAutoSums;
	private MekmGlobalException.CatchGlobalException catchGlobalException;
	private SingleInstances.SingleInstance singleInstance;
	private bool BackgroundError;
	private string MekmStatisticPath;
	private string MekmReportPath;
	/// <summary>
	/// Static splash form; the constructor uses it as the owner of its mode warning dialogs and
	/// passes it to the single-instance object, so it must be set before a frmMain is built.
	/// </summary>
	public static Form Splash;
	private PortsFTDI ftdi;
	/// <summary>
	/// Readonly, so it can only be assigned in the constructor; that happens after the window
	/// position is restored.
	/// </summary>
	public readonly IxleRia.SolreLin.IdleHook idleHook;
	private bool formclosing;
	internal ValsaRa.SoftwareUser actualSoftwareUser;
	internal string searchProgUpdateResult;
	internal Exception searchProgUpdateException;
	/// <summary>
	/// Windows message code 0x0219 for device change notifications.
	/// </summary>
	private const int WM_DEVICECHANGE = 537;
	/// <summary>
	/// Device-change event codes 0x8000 (a device arrived) and 0x8004 (removal complete), read from
	/// a WM_DEVICECHANGE message.
	/// </summary>
	private const int DBT_DEVICEARRIVAL = 32768;
	private const int DBT_DEVICEREMOVECOMPLETE = 32772;
	private bool PollFtdiThreadRunning;
	private string savedGotoModulArg;
	private string savedGotoModulCmd;
	private ValsaRa.frmBackupRunning backup;
	/// <summary>
	/// Volatile, so a read from any thread sees the latest value written by another thread.
	/// </summary>
	private volatile bool startDriversRunning;
	private bool testBackupWarning;
	private DateTime? ShutDownDate;
	private long? last_t;

	/// <summary>
	/// 12288 (0x3000) is the numeric value of TLS 1.3 in SecurityProtocolType; the cast lets the
	/// flag be set even where the enum has no named member for it.
	/// </summary>
	private const SecurityProtocolType SecurityProtocolTls13 = (SecurityProtocolType)12288;
	private const long HttpProxyKeyPlaceholder = 0L;
	private const long HttpProxySaltPlaceholder = 0L;

	private System.ComponentModel.IContainer components;
	private IxleRia.SolreLin.RwMenuStrip mnuMain;
	private ToolStripMenuItem mnuFile;
	private ToolStripMenuItem mnuClose;
	private ToolStripSeparator toolSeparatorAfterSwRights;
	private ToolStripMenuItem mnuView;
	private ToolStripMenuItem mnuWindows;
	private ToolStripMenuItem mnuConfigHW;
	private ToolStripSeparator toolStripSeparatorBeforeClose;
	private ToolStripMenuItem mnuExit;
	private ToolStripMenuItem mnuExportImport;
	private ToolStripMenuItem mnuStatusbar;
	private ToolStripMenuItem mnuHelp;
	private ToolStripMenuItem mnuDocumentation;
	private ToolStripMenuItem mnuAbout;
	private ToolStripMenuItem mnuImport;
	private ToolStripContainer toolStripContainerTop;
	private ToolStripSeparator toolSeparatorAfterBackupRestore;
	private IxleRia.SolreLin.RwStatusStrip statusStrip1;
	private ToolStripStatusLabel lblStatusOpendDbName;
	private ToolStripStatusLabel lblStatusDbClosed;
	private ToolStripSeparator toolStripSeparator8;
	private ToolStripMenuItem mnuGlobalSettings;
	private ToolStripMenuItem mnuSoftwareModules;
	private ToolStripSeparator mnuSeparatorCommunicator;
	private ToolStripMenuItem mnuCommunicatorImportFiles;
	private ToolStripMenuItem mnuCommunicatorExportIcons;
	private ToolStripMenuItem mnuDebugWlanBt;
	private Timer tmrMdiChildMaximized;
	private ToolStripMenuItem mnuLogin;
	private ToolStripStatusLabel staLogin;
	private ToolStripMenuItem mnuIconSize;
	private ToolStripMenuItem mnuIconSize16;
	private ToolStripMenuItem mnuIconSize24;
	private ToolStripMenuItem mnuIconSize32;
	private ToolStripMenuItem mnuIconSize48;
	private ToolStripSeparator toolStripSeparatorWindowsPos;
	private ToolStripMenuItem mnuTreeViewSave;
	private ToolStripSeparator toolStripSeparator10;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuSaveWindowSize;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuSaveWindowPos;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuTreeViewSaveOpend;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuTreeViewSaveClosed;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuTreeViewOpenAll;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuTreeViewCloseAll;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuTreeViewSaveSelected;
	private ToolStripMenuItem mnuLogout;
	private ToolStripMenuItem mnuSwRights;
	internal ToolStripMenuItem mnuBackup;
	internal ToolStripMenuItem mnuRestore;
	private ToolStripMenuItem mnuLanguage;
	private ToolStripMenuItem mnuChangePassword;
	private Timer tmrAutoDelete;
	private ToolStripMenuItem mnuConfigTableReader;
	private ToolTip toolTipPnP;
	private Timer tmr_PnPToolTip;
	private ToolStripMenuItem mnuSoftwareDownload;
	private ToolStripStatusLabel lblPnP_Ticks;
	private ToolStripSeparator toolStripSeparatorRemoteAccess;
	private ToolStripMenuItem mnuRemoteAccess;
	private ToolStripStatusLabel lblDisableAutoDelete;
	private ToolStripMenuItem mnuFtpSupport;
	private ToolStripSeparator toolStripSeparatorUpdateAndInternet;
	private ToolStripMenuItem mnuMobileEasykeyInternet;
	private ToolStripStatusLabel lblStatusDbOpening;
	private ToolStripProgressBar progressDbLoading;
	private ToolStripSeparator toolStripMenuItem1;
	private ToolStripMenuItem mnuEasyCloud;
	private Timer tmrRefreshDsys;
	private ImageList imgListTab;
	private SplitContainer splitContainerMain;
	private ctrlMain MainWindow2;
	private ToolStripMenuItem mnuExport;
	private Timer tmrAutoOpenGoto;
	private Panel panelStart;
	private TableLayoutPanel tableLayoutPanel1;
	private ToolStrip toolTopLeft;
	private ToolStripButton btxStatistic;
	private ToolStripButton btxSheduler;
	private ToolStripButton btxTraceLog;
	private ToolStripButton btxCommunicatorImportFiles;
	private ToolStripButton btxConfigDB;
	private ToolStripButton btxBackup;
	private ToolStripMenuItem mnuSplitMain1;
	private ToolStripMenuItem mnuSplitMain2;
	private Panel panelClosedMenue;
	private IxleRia.SolreLin.RwToolStrip toolStripOpen;
	private ToolStripButton mnxOpen;
	private ToolStripSeparator toolStripSeparator2;
	private ToolStripButton mnxGlobalSettings;
	private ToolStripButton mnxDocumentation;
	private Panel panelClosedMenueShadow;
	internal ToolStripButton mnxNew;
	private ToolStripMenuItem mnuTools;
	private ToolStripMenuItem mnuTraceLog;
	private ToolStripMenuItem mnuSheduler;
	private ToolStripMenuItem mnuService;
	private ToolStripMenuItem mnuStatistic;
	private ToolStripMenuItem mnuGps;
	private ToolStripMenuItem mnuToolbar;
	public ctrlMain MainWindow1;
	private ToolStripMenuItem mnuConfigDB;
	private ContextMenuStrip ContextMenuDrivers;
	private ToolStripSeparator ContextMenueDrivers_Separator;
	private ToolStripMenuItem ContextMenueDrivers_StartDriver;
	private ToolStripMenuItem ContextMenueDrivers_StopDriver;
	private ToolStripMenuItem ContextMenueDrivers_Name;
	private ToolTip toolTipStatusStrip;
	private ToolStripMenuItem mnu1024x768;
	private ToolStripMenuItem mnu1280x1024;
	private ToolStripMenuItem mnu1280x800;
	private ToolStripMenuItem mnu1360x768;
	private Timer tmrStart;
	private ToolStripMenuItem mnuStatisticActivate;
	private ToolStripMenuItem mnuStatisticConfig;
	private ToolStripSeparator ContextMenueDrivers_SeparatorFTDIKennung;
	private ToolStripMenuItem ContextMenueDrivers_FTDIKennung;
	private ToolStripMenuItem ContextMenueDrivers_SetFTDI_Table;
	private ToolStripMenuItem ContextMenueDrivers_SetFTDI_Cable;
	private ToolStripMenuItem ContextMenueDrivers_SetFTDI_Infrared;
	private ToolStripMenuItem ContextMenueDrivers_SetFTDI_None;
	private ToolStripMenuItem mnuSupportMail;
	private ToolStripMenuItem mnuSelroniaPanel;
	private ToolStripMenuItem mnuSimulateCriticalError;
	private ToolStripMenuItem mnuBtrFormat;
	private ToolStripMenuItem mnuBtrFormatHours;
	private ToolStripMenuItem mnuBtrFormatHoursWithFraction;
	private ToolStripMenuItem mnuBtrFormatHoursMinutes;
	private ToolStripMenuItem mnuBtrFormatHoursMinutesSeconds;
	private ToolStripMenuItem mnuSimulateCriticalErrorUnknown;
	private ToolStripMenuItem mnuSimulateError;
	private ToolStripMenuItem mnuBtrFormatAuto;
	private ToolStripMenuItem mnuEvroLinConfig;
	private Panel panelPleaseWait;
	private Label lblPleaseWait;
	private ToolStripMenuItem mnuAddNewWindow;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuSaveWindowPosRelative;
	private IxleRia.SolreLin.RwToolStripMenuItem_DontClose mnuSaveExtraWindows;
	private ToolStripMenuItem mnuForceServiceMode;
	private ToolStripMenuItem mnuSimulateServiceMode10;
	internal Timer tmrDatabaseOpend;
	private Label lblLoginHint;
	private PictureBox pictureBox1;
	internal TableLayoutPanel tableLayoutPanelLoginHint;
	private ToolStripMenuItem mnuFernwartungsabrechung;
	private ToolStripMenuItem mnuEvvaRexQrCode;
	private ToolStripMenuItem mnuExportModules;
	private ToolStripMenuItem mnuExportUsers;
	private ToolStripMenuItem mnuExportBatteries;
	private ToolStripMenuItem mnuCrashTool;
	private ToolStripMenuItem mnuResetDatabase;
	private ToolStripMenuItem mnuIgnorAutoSums;
	private Label lblLicenseWarning;
	private ToolStripMenuItem mnuSimulateLicenseExpiration;
	private Label lblSimulateTime;
	private Timer tmrSimulateTime;
	private Timer tmrTestLicense;
	private ToolStripMenuItem mnuMekConfigTool;
	private Label lblShutDown;
	private Timer tmrShutDown;
	private ToolStripMenuItem mnuBackupScript;
	private Timer tmrBackupWarning;
	private Timer tmrGlobalBlink;

	/// <summary>
	/// Win32 GetFocus: returns the handle of the window that has keyboard focus, if that window
	/// belongs to the calling thread's message queue; otherwise it returns zero.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
	internal static extern IntPtr GetFocus();

	/// <summary>
	/// Created empty when the object is built, so code can add to it without a null check.
	/// </summary>
	internal List<string> ignorOtherPorts = new List<string>();
	private string lastPnPToolTipText = "";
	private List<Guid> UserIdsSupressBackupWarning = new List<Guid>();
	/// <summary>
	/// Number of seconds shown in the debug menu text "Simuliere ServiceMode in {0} Sekunden"; with
	/// the default, the text reads 20 seconds.
	/// </summary>
	private int SimulateServiceModeTime = 20;

	/// <summary>
	/// Debug-only item, made visible only in a valid dev environment; the exception is not caught
	/// here, so it leaves the click handler and goes to whatever global handling is installed.
	/// </summary>
	private void mnuSimulateCriticalError_Click(object sender, EventArgs e)
	{
		DateTime now = DateTime.Now;
		throw new MekmGlobalException.MekmGlobalExceptionTestSolvedException("Test gelöster Kritischer Fehler: Ausgelöst am " + now.ToShortDateString() + " " + now.ToLongTimeString());
	}

	/// <summary>
	/// Same as the handler above, but it throws the "unsolved" test exception type, so the global
	/// handling can be tried on the other path.
	/// </summary>
	private void mnuSimulateCriticalErrorUnknown_Click(object sender, EventArgs e)
	{
		DateTime now = DateTime.Now;
		throw new MekmGlobalException.MekmGlobalExceptionTestUnsolvedException("Test ungelöster Kritischer Fehler: Ausgelöst am " + now.ToShortDateString() + " " + now.ToLongTimeString());
	}

	/// <summary>
	/// Unlike the two critical tests, this one catches its own exception at once and shows it in
	/// the normal error box, so the program keeps running.
	/// </summary>
	private void mnuSimulateError_Click(object sender, EventArgs e)
	{
		try
		{
			DateTime now = DateTime.Now;
			throw new Exception("Test Fehler: Ausgelöst am " + now.ToShortDateString() + " " + now.ToLongTimeString());
		}
		catch (Exception ex)
		{
			frmErrorBox.ShowDialog(this, ErrorNums.Unknown, "Test", ex.Message, ex);
		}
	}

	/// <summary>
	/// Turns the assembly version into a date: the Build number counts days and the Revision counts
	/// two-second steps, both added to Globals.NullDate; Build 100 with Revision 21600 gives
	/// NullDate plus 100 days and 12 hours.
	/// </summary>
	public static DateTime BuildTime
	{
		get
		{
			try
			{
				Version version = Assembly.GetExecutingAssembly().GetName().Version;
				Console.WriteLine(version);
				DateTime buildTime = Globals.NullDate;
				buildTime = buildTime.AddDays(version.Build);
				buildTime = buildTime.AddSeconds(version.Revision * 2);
				return buildTime;
			}
			catch
			{
				return Globals.NullDate;
			}
		}
	}

	/// <summary>
	/// Runs the whole start-up; its order matters, since languages must load before any Translate
	/// call, the single-instance check must run before any UI is built, and FrmMainInstance must be
	/// set before the exception catcher and InitializeComponent run.
	/// </summary>
	public frmMain()
	{
		MekmTranslator.MekmLanguages.LoadFont();
		try
		{
			// Asks for TLS 1.0 through 1.3; a runtime that rejects the 1.3 flag throws
			// NotSupportedException, and the catch retries without it.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolTls13;
		}
		catch (NotSupportedException)
		{
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
		}

		// Each of the three mode checks shows an OK/Cancel dialog owned by the splash form; on
		// Cancel it sets ProgramExit and returns, skipping all later set-up, including
		// InitializeComponent.
		if (MekmTranslator.MekmLanguages.IsTranslationModeWarning)
		{
			Splash.ShowInTaskbar = true;
			if (MessageBox.Show(Splash, "TranslationMode!", "Mobile Easykey Manager 2025 SR2" + (ServiceMode.Active ? " (Service-Mode)" : ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				ProgramExit = true;
				return;
			}
		}
		if (GlobalVersion.TestMode)
		{
			Splash.ShowInTaskbar = true;
			if (MessageBox.Show(Splash, "TestMode!", "Mobile Easykey Manager 2025 SR2" + (ServiceMode.Active ? " (Service-Mode)" : ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				ProgramExit = true;
				return;
			}
		}
		if (GlobalVersion.HandbuchMode)
		{
			Splash.ShowInTaskbar = true;
			if (MessageBox.Show(Splash, "HandbuchMode!", "Mobile Easykey Manager 2025 SR2" + (ServiceMode.Active ? " (Service-Mode)" : ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
			{
				ProgramExit = true;
				return;
			}
		}

		MekmUserSettings.MainForm = this;

		// True only when a debugger is attached and the program runs from a build output folder;
		// then the language file is loaded from a path three folders up, instead of the lng.dat
		// next to the executable.
		if (Debugger.IsAttached
			&& (Application.StartupPath.EndsWith("\\bin\\Release")
				|| Application.StartupPath.EndsWith("\\bin\\Release_Light")
				|| Application.StartupPath.EndsWith("\\bin\\Debug")))
		{
			MekmTranslator.MekmLanguages.Programname = "MEKM";
			MekmTranslator.MekmLanguages.Load(Path.GetFullPath(Path.Combine(Application.StartupPath, "..\\..\\..\\__MekmMain\\bin\\Release\\lng.dat")));
		}
		else
		{
			MekmTranslator.MekmLanguages.Programname = Branding.MEKM_Key;
			MekmTranslator.MekmLanguages.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "lng.dat"));
		}
		// Translated right after the language file loads, so data-grid texts are in the chosen
		// language before any grid is built.
		MekmTranslator.TransObject.TranslateTransObject(typeof(IxleRia.RwDataGridView.RwDataGridViewText));

		bool useSingleInstance = true;
		// Scans every command-line argument, including the executable path; any argument that
		// starts with "-MULTI" or "/MULTI", in any letter case, turns off the single-instance
		// check.
		foreach (string argument in Environment.GetCommandLineArgs())
		{
			string upperArgument = argument.ToUpperInvariant();
			if (upperArgument.StartsWith("-MULTI") || upperArgument.StartsWith("/MULTI"))
			{
				useSingleInstance = false;
				break;
			}
		}
		if (useSingleInstance)
		{
			try
			{
				singleInstance = new SingleInstances.SingleInstance(this, Splash);
			}
			catch (Exception ex) when (ex is System.Runtime.Remoting.RemotingException || (ex as System.Reflection.TargetInvocationException)?.InnerException is InvalidOperationException || ex is InvalidOperationException)
			{
				// Mono: the IPC channel cannot be secured, or the socket of an ended instance is
				// still there; go on as with "-multi".
				useSingleInstance = false;
			}
		}
		// Checked again because the catch above may have turned the check off; in that case
		// singleInstance was never assigned and must not be used.
		if (useSingleInstance)
		{
			// A later instance returns here before InitializeComponent, so none of the rest of the
			// set-up runs for it.
			if (!singleInstance.IsFirstInstance)
			{
				return;
			}
			// A later start of the program reaches this first instance through this event.
			singleInstance.NewInstanceCall += singleInstance_NewInstanceCall;
		}

		string errorPath = MekmUserSettings.ApplicationDataPath + "\\error\\";
		if (Directory.Exists(errorPath))
		{
			// Opens a viewer for each pending "*.new" report; a report that fails to open is
			// skipped, so one bad file does not stop start-up.
			foreach (string newErrorFile in Directory.GetFiles(errorPath, "*.new", SearchOption.TopDirectoryOnly))
			{
				try
				{
					MekmGlobalException.frmViewLastGlobalException viewer = new MekmGlobalException.frmViewLastGlobalException(newErrorFile, "2025.0 SR2 (0922)");
					viewer.Show(this);
				}
				catch
				{
				}
			}

			string[] textFiles = Directory.GetFiles(errorPath, "*.txt", SearchOption.TopDirectoryOnly);
			string[] criticalFiles = Directory.GetFiles(errorPath, "*.cerr", SearchOption.TopDirectoryOnly);
			string[] reportFiles;
			// Text and critical reports are merged into one array, so they share a single limit of
			// 25 files.
			if (textFiles.Length == 0)
			{
				reportFiles = criticalFiles;
			}
			else
			{
				reportFiles = new string[criticalFiles.Length + textFiles.Length];
				textFiles.CopyTo(reportFiles, 0);
				criticalFiles.CopyTo(reportFiles, textFiles.Length);
			}
			// Sorts by full path and deletes the names that sort first, keeping the last 25; for
			// 30 files it deletes indices 0 to 4, and a file that cannot be deleted is skipped.
			if (reportFiles.Length > 25)
			{
				Array.Sort(reportFiles);
				for (int i = 0; i < reportFiles.Length - 25; i++)
				{
					try
					{
						File.Delete(reportFiles[i]);
					}
					catch
					{
					}
				}
			}

			// "*.err" files get their own, separate limit of 25, pruned the same way.
			string[] errorFiles = Directory.GetFiles(errorPath, "*.err", SearchOption.TopDirectoryOnly);
			if (errorFiles.Length > 25)
			{
				Array.Sort(errorFiles);
				for (int i = 0; i < errorFiles.Length - 25; i++)
				{
					try
					{
						File.Delete(errorFiles[i]);
					}
					catch
					{
					}
				}
			}
		}
		else
		{
			try
			{
				// The folder is only created, not pruned, when it does not exist yet; a failure to
				// create it is ignored.
				Directory.CreateDirectory(errorPath);
			}
			catch
			{
			}
		}

		xA += "XA_SECRET_PLACEHOLDER";
		xC += "XC_SECRET_PLACEHOLDER";

		string unreportedPath = MekmUserSettings.ApplicationDataPath + "\\unreported\\";
		if (Directory.Exists(unreportedPath))
		{
			string[] unreportedFiles = Directory.GetFiles(unreportedPath, "*.err", SearchOption.TopDirectoryOnly);
			// Unreported error files get a larger limit: only the 50 whose names sort last are
			// kept.
			if (unreportedFiles.Length > 50)
			{
				Array.Sort(unreportedFiles);
				for (int i = 0; i < unreportedFiles.Length - 50; i++)
				{
					try
					{
						File.Delete(unreportedFiles[i]);
					}
					catch
					{
					}
				}
			}
		}

		string tempPath = Path.Combine(Path.GetTempPath(), Branding.MEKM_Key);
		if (Directory.Exists(tempPath))
		{
			// Empties the program's temp folder, top-level files only; files that cannot be
			// deleted, such as ones still open, are left in place.
			foreach (string tempFile in Directory.GetFiles(tempPath))
			{
				try
				{
					File.Delete(tempFile);
				}
				catch
				{
				}
			}
		}

		FrmMainInstance = this;
		// The fatal-error exit text and button text are translated here, which needs the language
		// file loaded above.
		catchGlobalException = new MekmGlobalException.CatchGlobalException("Mobile Easykey Manager", "2025.0 SR2 (0922)", base.Translate("ExitText", "Das Programm muss wegen des folgenden Fehlers beendet werden:"), base.Translate("ExitProgram", "Programm beenden"), true);
		SetFontSize();
		InitializeComponent();
		// Turned on only after InitializeComponent, so it takes effect after the main controls
		// have been created.
		MekmTranslator.MekmLanguages.AllowPretranslateCtrlMain = true;

		// Light mode sets background images on the form, the top tool panel and both split panels;
		// normal mode sets only the form background.
		if (GlobalVersion.LightMode)
		{
			this.BackgroundImage = Properties.Resources.back400Light;
			toolStripContainerTop.ContentPanel.BackgroundImage = Properties.Resources.back400ReliefLight;
			splitContainerMain.Panel1.BackgroundImage = Properties.Resources.back400Light;
			splitContainerMain.Panel2.BackgroundImage = Properties.Resources.back400Light;
		}
		else
		{
			this.BackgroundImage = Properties.Resources.back400;
		}

		// Original control texts are saved only when not pre-translating everything; the time this
		// takes is written to the console.
		if (!MekmTranslator.MekmLanguages.PreTranslateAll)
		{
			long startTicks = DateTime.Now.Ticks;
			base.SaveOriginalTexts();
			Console.WriteLine("SaveOriginalTexts cost: " + new TimeSpan(DateTime.Now.Ticks - startTicks).ToString());
		}

		// Same dev-run test as for the language path, plus PreTranslateAll; only then does it
		// pre-translate every trans object, user control and form, besides translating this form.
		if (Debugger.IsAttached && MekmTranslator.MekmLanguages.PreTranslateAll
			&& (Application.StartupPath.EndsWith("\\bin\\Release")
				|| Application.StartupPath.EndsWith("\\bin\\Release_Light")
				|| Application.StartupPath.EndsWith("\\bin\\Debug")))
		{
			MekmTranslator.TransObject.PreTranslateAllTransObjects();
			MekmTranslator.TransObject.TranslateTransObject(typeof(MEKM3.Connect.MekmConnectionTranslations));
			base.Translate();
			PreTranslate();
			MekmTranslator.TransUserControl.PreTranslateAllTransUserControls();
			MekmTranslator.TransForm.PreTranslateAllTransForms(typeof(frmMain));
		}
		else
		{
			MekmTranslator.TransObject.TranslateTransObject(typeof(MEKM3.Connect.MekmConnectionTranslations));
			base.Translate();
		}

		if (GlobalVersion.HandbuchMode)
		{
			this.Text = "Mobile Easykey Manager" + (ServiceMode.Active ? " (Service-Mode)" : "");
		}
		else if (Branding.MEKM_Key_Error == 0 && Branding.MEKM_Key != "MEKM")
		{
			this.Text = "Mobile Easykey Manager 2025 SR2 (" + Branding.MEKM_Key + ")" + (ServiceMode.Active ? " (Service-Mode)" : "");
		}
		else
		{
			this.Text = "Mobile Easykey Manager 2025 SR2" + (ServiceMode.Active ? " (Service-Mode)" : "");
		}

		ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;
		MekConfigTool.Started += MekConfigTool_Started;
		IxleRia.RwDataGridView.RwDataGridView.NoDataStaticText = MekmTranslator.CommonTranslations.NoDataAvailable;
		NorbeVex.ToolSounds.PreloadSounds();
		this.Disposed += frmMain_Disposed;
		SetIconHeight();
		SetLanguageText();
		// Fixed sample values showing the hours:minutes and hours:minutes:seconds formats in the
		// menu, set after SetLanguageText.
		mnuBtrFormatHoursMinutes.Text = "123:27";
		mnuBtrFormatHoursMinutesSeconds.Text = "123:27:02";
		MekmTranslator.MekmLanguages.PreTranslateAll = false;
		// The top-left toolbar starts disabled; the code here does not turn it back on.
		toolTopLeft.Enabled = false;
		DoGlobalSettings();
		// The proxy settings must be read after DoGlobalSettings.
		MekmGlobalHttp.GlobalProxy = MekmGlobalSettings.GlobalSettings.HttpProxyGet(BitConverter.GetBytes(HttpProxyKeyPlaceholder), HttpProxySaltPlaceholder);
		MekmGlobalHttp.UseGlobalProxy = MekmGlobalSettings.GlobalSettings.HttpProxyUse;
		CloseSqlDb(true, false);
		// The auto sums object is created and evaluated before DevMode is read from it; the
		// dev-only menu items below depend on that result.
		LocalAutoSums = new MekmAutoSums();
		DoAutoSums();
		GlobalVersion.DevMode = LocalAutoSums.DevEnv.Valid;

		if (LocalAutoSums.DevEnv.Valid)
		{
			// Trim('~') strips tilde marks from both ends of each debug item's text before the
			// item is made visible.
			mnu1024x768.Text = mnu1024x768.Text.Trim('~');
			mnu1280x1024.Text = mnu1280x1024.Text.Trim('~');
			mnu1280x800.Text = mnu1280x800.Text.Trim('~');
			mnu1360x768.Text = mnu1360x768.Text.Trim('~');
			mnuSimulateCriticalError.Text = mnuSimulateCriticalError.Text.Trim('~');
			mnuSimulateCriticalErrorUnknown.Text = mnuSimulateCriticalErrorUnknown.Text.Trim('~');
			mnuSimulateError.Text = mnuSimulateError.Text.Trim('~');
			mnuSimulateServiceMode10.Text = string.Format("Simuliere ServiceMode in {0} Sekunden", SimulateServiceModeTime);
			mnu1024x768.Visible = true;
			mnu1280x1024.Visible = true;
			mnu1280x800.Visible = true;
			mnu1360x768.Visible = true;
			mnuSimulateCriticalError.Visible = true;
			mnuSimulateCriticalErrorUnknown.Visible = true;
			mnuSimulateError.Visible = true;
			mnuSimulateServiceMode10.Visible = true;
			mnuSimulateLicenseExpiration.Text = "Simuliere Lizenz-Ablaufdatum (AUS)";
			mnuSimulateLicenseExpiration.Visible = true;
			mnuIgnorAutoSums.Text = "Alle Freischaltcodes ignorieren";
			mnuIgnorAutoSums.Visible = true;
		}

		MekmStatisticPath = Path.Combine(Application.StartupPath, "MekmStatistic.exe");
		MekmReportPath = Path.Combine(Application.StartupPath, "MekmReport.exe");

		// languageNr counts every language, while shownLanguages counts only those shown; so a Tag
		// always indexes the full list, and for ["Deutsch", "*Test", "English"] without Shift+Ctrl
		// held the items get Tags 0 and 2.
		int languageNr = 0;
		int shownLanguages = 0;
		foreach (string language in MekmTranslator.MekmLanguages.Languages)
		{
			// Languages whose name starts with "*" are listed only if Shift and Ctrl are both held
			// while the window is built.
			if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control) || !language.StartsWith("*"))
			{
				ToolStripMenuItem languageItem = new ToolStripMenuItem(language);
				languageItem.Name = "_Language_" + languageNr.ToString();
				languageItem.Tag = languageNr;
				// The current language gets the checked radio image; all others get the empty one.
				languageItem.Image = languageNr == MekmTranslator.MekmLanguages.LanguageNr ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
				languageItem.Click += mnuLanguageItem_Click;
				mnuLanguage.DropDownItems.Add(languageItem);
				shownLanguages++;
			}
			languageNr++;
		}
		// The language menu is hidden when at most one language is shown, since there is then
		// nothing to choose.
		mnuLanguage.Visible = shownLanguages > 1;

		// The first matching helper executable in the program folder is stored in the menu Tag;
		// OEM mode, or no match, hides the remote-access menu.
		string[] remoteAccessFiles = Directory.GetFiles(Application.StartupPath, "TeamViewerQS*.exe");
		if (GlobalVersion.OemMode || remoteAccessFiles.Length == 0)
		{
			mnuRemoteAccess.Visible = false;
		}
		else
		{
			mnuRemoteAccess.Tag = remoteAccessFiles[0];
		}

		// The window position is restored before the idle hook is created, with the hook's timeout
		// and hotkey events wired at once.
		MekmUserSettings.UserSettings.RestoreWindowPosition(this);
		idleHook = new IxleRia.SolreLin.IdleHook(this);
		idleHook.Timeout += idleHook_Timeout;
		idleHook.HotKeyPressed += idleHook_HotKeyPressed;
		ServiceTrigger.StartTrigger();
	}

	/// <summary>
	/// Runs when the config tool starts; the null check covers the case where the shared background
	/// service has not been created yet.
	/// </summary>
	private void MekConfigTool_Started(object sender, EventArgs e)
	{
		if (backgroundService != null)
		{
			backgroundService.StoppAllSerialDrivers();
		}
	}
}
}
