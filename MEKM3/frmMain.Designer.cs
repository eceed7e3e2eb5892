using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

using static MEKM3.Mekm_Enums;

using MEKM3;

using MEKM3.DbIcons;

using IxleRia.SolreLin;
using MekmTranslator;
using System.ComponentModel;

namespace MEKM3
{
  public partial class frmMain : TransForm, ValsaRa.SoftwareRightsAdjustable
  {
    /// <summary>
    /// Most items point to mnuClick_Click, which relies on tags assigned by name in clsMain.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      this.mnuMain = new IxleRia.SolreLin.RwMenuStrip();
      this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBackup = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBackupScript = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEasyCloud = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuResetDatabase = new System.Windows.Forms.ToolStripMenuItem();
      this.toolSeparatorAfterBackupRestore = new System.Windows.Forms.ToolStripSeparator();
      this.mnuSwRights = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLogin = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLogout = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuChangePassword = new System.Windows.Forms.ToolStripMenuItem();
      this.toolSeparatorAfterSwRights = new System.Windows.Forms.ToolStripSeparator();
      this.mnuConfigTableReader = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuConfigHW = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDebugWlanBt = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuGlobalSettings = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuConfigDB = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSoftwareModules = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparatorBeforeClose = new System.Windows.Forms.ToolStripSeparator();
      this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuExportImport = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuExportModules = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuExportUsers = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuExportBatteries = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSeparatorCommunicator = new System.Windows.Forms.ToolStripSeparator();
      this.mnuCommunicatorImportFiles = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCommunicatorExportIcons = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTraceLog = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSheduler = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuService = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuStatistic = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGps = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSelroniaPanel = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEvroLinConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuEvvaRexQrCode = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuStatisticActivate = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuStatisticConfig = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCrashTool = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuMekConfigTool = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuToolbar = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuStatusbar = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBtrFormat = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBtrFormatAuto = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBtrFormatHours = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBtrFormatHoursWithFraction = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBtrFormatHoursMinutes = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuBtrFormatHoursMinutesSeconds = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuIconSize = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuIconSize16 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuIconSize24 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuIconSize32 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuIconSize48 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuWindows = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSplitMain1 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSplitMain2 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAddNewWindow = new System.Windows.Forms.ToolStripMenuItem();
      this.mnu1024x768 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnu1280x1024 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnu1280x800 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnu1360x768 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparatorWindowsPos = new System.Windows.Forms.ToolStripSeparator();
      this.mnuSaveExtraWindows = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuSaveWindowSize = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuSaveWindowPos = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuSaveWindowPosRelative = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuTreeViewSave = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuTreeViewSaveOpend = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuTreeViewSaveClosed = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuTreeViewOpenAll = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuTreeViewCloseAll = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuTreeViewSaveSelected = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDocumentation = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparatorUpdateAndInternet = new System.Windows.Forms.ToolStripSeparator();
      this.mnuSupportMail = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuMobileEasykeyInternet = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSoftwareDownload = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSimulateCriticalError = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSimulateCriticalErrorUnknown = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSimulateError = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparatorRemoteAccess = new System.Windows.Forms.ToolStripSeparator();
      this.mnuSimulateLicenseExpiration = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuIgnorAutoSums = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuSimulateServiceMode10 = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuForceServiceMode = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuRemoteAccess = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFtpSupport = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFernwartungsabrechung = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripContainerTop = new System.Windows.Forms.ToolStripContainer();
      this.statusStrip1 = new IxleRia.SolreLin.RwStatusStrip();
      this.lblDisableAutoDelete = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblStatusOpendDbName = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblStatusDbOpening = new System.Windows.Forms.ToolStripStatusLabel();
      this.progressDbLoading = new System.Windows.Forms.ToolStripProgressBar();
      this.lblStatusDbClosed = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblPnP_Ticks = new System.Windows.Forms.ToolStripStatusLabel();
      this.staLogin = new System.Windows.Forms.ToolStripStatusLabel();
      this.panelPleaseWait = new System.Windows.Forms.Panel();
      this.lblPleaseWait = new System.Windows.Forms.Label();
      this.panelClosedMenue = new System.Windows.Forms.Panel();
      this.toolStripOpen = new IxleRia.SolreLin.RwToolStrip();
      this.mnxOpen = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.mnxNew = new System.Windows.Forms.ToolStripButton();
      this.mnxGlobalSettings = new System.Windows.Forms.ToolStripButton();
      this.mnxDocumentation = new System.Windows.Forms.ToolStripButton();
      this.panelClosedMenueShadow = new System.Windows.Forms.Panel();
      this.panelStart = new System.Windows.Forms.Panel();
      this.splitContainerMain = new System.Windows.Forms.SplitContainer();
      this.MainWindow2 = new ctrlMain();
      this.tableLayoutPanelLoginHint = new System.Windows.Forms.TableLayoutPanel();
      this.lblLoginHint = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.MainWindow1 = new ctrlMain();
      this.imgListTab = new System.Windows.Forms.ImageList(this.components);
      this.tmrMdiChildMaximized = new System.Windows.Forms.Timer(this.components);
      this.tmrAutoDelete = new System.Windows.Forms.Timer(this.components);
      this.toolTipPnP = new System.Windows.Forms.ToolTip(this.components);
      this.tmr_PnPToolTip = new System.Windows.Forms.Timer(this.components);
      this.tmrRefreshDsys = new System.Windows.Forms.Timer(this.components);
      this.tmrAutoOpenGoto = new System.Windows.Forms.Timer(this.components);
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.toolTopLeft = new System.Windows.Forms.ToolStrip();
      this.btxStatistic = new System.Windows.Forms.ToolStripButton();
      this.btxSheduler = new System.Windows.Forms.ToolStripButton();
      this.btxTraceLog = new System.Windows.Forms.ToolStripButton();
      this.btxCommunicatorImportFiles = new System.Windows.Forms.ToolStripButton();
      this.btxConfigDB = new System.Windows.Forms.ToolStripButton();
      this.btxBackup = new System.Windows.Forms.ToolStripButton();
      this.lblLicenseWarning = new System.Windows.Forms.Label();
      this.lblSimulateTime = new System.Windows.Forms.Label();
      this.lblShutDown = new System.Windows.Forms.Label();
      this.ContextMenuDrivers = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ContextMenueDrivers_Name = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_SeparatorFTDIKennung = new System.Windows.Forms.ToolStripSeparator();
      this.ContextMenueDrivers_FTDIKennung = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_SetFTDI_Table = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_SetFTDI_Cable = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_SetFTDI_Infrared = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_SetFTDI_None = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_Separator = new System.Windows.Forms.ToolStripSeparator();
      this.ContextMenueDrivers_StartDriver = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenueDrivers_StopDriver = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTipStatusStrip = new System.Windows.Forms.ToolTip(this.components);
      this.tmrStart = new System.Windows.Forms.Timer(this.components);
      this.tmrDatabaseOpend = new System.Windows.Forms.Timer(this.components);
      this.tmrSimulateTime = new System.Windows.Forms.Timer(this.components);
      this.tmrTestLicense = new System.Windows.Forms.Timer(this.components);
      this.tmrShutDown = new System.Windows.Forms.Timer(this.components);
      this.tmrBackupWarning = new System.Windows.Forms.Timer(this.components);
      this.tmrGlobalBlink = new System.Windows.Forms.Timer(this.components);
      this.mnuMain.SuspendLayout();
      this.toolStripContainerTop.BottomToolStripPanel.SuspendLayout();
      this.toolStripContainerTop.ContentPanel.SuspendLayout();
      this.toolStripContainerTop.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.panelPleaseWait.SuspendLayout();
      this.panelClosedMenue.SuspendLayout();
      this.toolStripOpen.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
      this.splitContainerMain.Panel1.SuspendLayout();
      this.splitContainerMain.Panel2.SuspendLayout();
      this.splitContainerMain.SuspendLayout();
      this.tableLayoutPanelLoginHint.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.toolTopLeft.SuspendLayout();
      this.ContextMenuDrivers.SuspendLayout();
      this.SuspendLayout();
      // 
      // mnuMain
      // 
      this.mnuMain.BackColor = System.Drawing.Color.Transparent;
      this.mnuMain.Dock = System.Windows.Forms.DockStyle.None;
      this.mnuMain.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuExportImport,
            this.mnuTools,
            this.mnuView,
            this.mnuWindows,
            this.mnuHelp});
      this.mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.mnuMain.Location = new System.Drawing.Point(0, 43);
      this.mnuMain.MdiWindowListItem = this.mnuWindows;
      this.mnuMain.Name = "mnuMain";
      this.mnuMain.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.mnuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.mnuMain.Size = new System.Drawing.Size(339, 29);
      this.mnuMain.Stretch = false;
      this.mnuMain.TabIndex = 0;
      this.mnuMain.Text = "menuStrip1";
      //
      // mnuFile
      // 
      this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBackup,
            this.mnuBackupScript,
            this.mnuEasyCloud,
            this.mnuRestore,
            this.mnuResetDatabase,
            this.toolSeparatorAfterBackupRestore,
            this.mnuSwRights,
            this.mnuLogin,
            this.mnuLogout,
            this.mnuChangePassword,
            this.toolSeparatorAfterSwRights,
            this.mnuConfigTableReader,
            this.mnuConfigHW,
            this.mnuDebugWlanBt,
            this.toolStripSeparator8,
            this.mnuGlobalSettings,
            this.mnuConfigDB,
            this.mnuSoftwareModules,
            this.toolStripSeparatorBeforeClose,
            this.mnuClose,
            this.mnuExit});
      this.mnuFile.Margin = new System.Windows.Forms.Padding(3, 1, 0, 0);
      this.mnuFile.Name = "mnuFile";
      this.mnuFile.Padding = new System.Windows.Forms.Padding(4, 2, 4, 3);
      this.mnuFile.Size = new System.Drawing.Size(46, 24);
      this.mnuFile.Text = "Datei";
      this.mnuFile.DropDownOpening += new System.EventHandler(this.mnuFile_DropDownOpening);
      // 
      // mnuBackup
      // 
      this.mnuBackup.Image = global::MEKM3.Properties.Resources.ExportDB;
      this.mnuBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuBackup.Name = "mnuBackup";
      this.mnuBackup.Size = new System.Drawing.Size(250, 22);
      this.mnuBackup.Text = "Datensicherung";
      this.mnuBackup.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuBackupScript
      // 
      this.mnuBackupScript.Image = global::MEKM3.Properties.Resources.Export;
      this.mnuBackupScript.Name = "mnuBackupScript";
      this.mnuBackupScript.Size = new System.Drawing.Size(250, 22);
      this.mnuBackupScript.Text = "Datensicherung über Script";
      this.mnuBackupScript.Visible = false;
      this.mnuBackupScript.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuEasyCloud
      // 
      this.mnuEasyCloud.Image = global::MEKM3.Properties.Resources.EasyCloud;
      this.mnuEasyCloud.Name = "mnuEasyCloud";
      this.mnuEasyCloud.Size = new System.Drawing.Size(250, 22);
      this.mnuEasyCloud.Text = "~EasyCloud";
      this.mnuEasyCloud.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuRestore
      // 
      this.mnuRestore.Image = global::MEKM3.Properties.Resources.ImportDB;
      this.mnuRestore.Name = "mnuRestore";
      this.mnuRestore.Size = new System.Drawing.Size(250, 22);
      this.mnuRestore.Text = "Sicherung wiederherstellen";
      this.mnuRestore.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuResetDatabase
      // 
      this.mnuResetDatabase.Name = "mnuResetDatabase";
      this.mnuResetDatabase.Size = new System.Drawing.Size(250, 22);
      this.mnuResetDatabase.Text = "Database neu starten";
      this.mnuResetDatabase.Visible = false;
      this.mnuResetDatabase.Click += new System.EventHandler(this.mnuResetDatabase_Click);
      // 
      // toolSeparatorAfterBackupRestore
      // 
      this.toolSeparatorAfterBackupRestore.Name = "toolSeparatorAfterBackupRestore";
      this.toolSeparatorAfterBackupRestore.Size = new System.Drawing.Size(247, 6);
      // 
      // mnuSwRights
      // 
      this.mnuSwRights.Image = global::MEKM3.Properties.Resources.SwRights;
      this.mnuSwRights.Name = "mnuSwRights";
      this.mnuSwRights.Size = new System.Drawing.Size(250, 22);
      this.mnuSwRights.Text = "Software-Bedienrechte einrichten";
      this.mnuSwRights.Visible = false;
      this.mnuSwRights.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuLogin
      // 
      this.mnuLogin.Image = global::MEKM3.Properties.Resources.SwLogin;
      this.mnuLogin.Name = "mnuLogin";
      this.mnuLogin.Size = new System.Drawing.Size(250, 22);
      this.mnuLogin.Text = "Einloggen";
      this.mnuLogin.Visible = false;
      this.mnuLogin.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuLogout
      // 
      this.mnuLogout.Name = "mnuLogout";
      this.mnuLogout.Size = new System.Drawing.Size(250, 22);
      this.mnuLogout.Text = "Ausloggen";
      this.mnuLogout.Visible = false;
      this.mnuLogout.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuChangePassword
      // 
      this.mnuChangePassword.Name = "mnuChangePassword";
      this.mnuChangePassword.Size = new System.Drawing.Size(250, 22);
      this.mnuChangePassword.Text = "Passwort ändern";
      this.mnuChangePassword.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // toolSeparatorAfterSwRights
      // 
      this.toolSeparatorAfterSwRights.Name = "toolSeparatorAfterSwRights";
      this.toolSeparatorAfterSwRights.Size = new System.Drawing.Size(247, 6);
      // 
      // mnuConfigTableReader
      // 
      this.mnuConfigTableReader.Name = "mnuConfigTableReader";
      this.mnuConfigTableReader.Size = new System.Drawing.Size(250, 22);
      this.mnuConfigTableReader.Text = "Tischleser konfigurieren";
      this.mnuConfigTableReader.Visible = false;
      this.mnuConfigTableReader.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuConfigHW
      // 
      this.mnuConfigHW.Image = global::MEKM3.Properties.Resources.ConfigHW;
      this.mnuConfigHW.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuConfigHW.Name = "mnuConfigHW";
      this.mnuConfigHW.Size = new System.Drawing.Size(250, 22);
      this.mnuConfigHW.Text = "Hardware konfigurieren";
      this.mnuConfigHW.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      //mnuDebugWlanBt
      // 
      this.mnuDebugWlanBt.Image = global::MEKM3.Properties.Resources.SelroniaActionPing;
      this.mnuDebugWlanBt.Name = "mnuDebugWlanBt";
      this.mnuDebugWlanBt.Size = new System.Drawing.Size(250, 22);
      this.mnuDebugWlanBt.Text = "Treiberüberwachung";
      this.mnuDebugWlanBt.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(247, 6);
      // 
      // mnuGlobalSettings
      // 
      this.mnuGlobalSettings.Image = global::MEKM3.Properties.Resources.GlobalSettings;
      this.mnuGlobalSettings.Name = "mnuGlobalSettings";
      this.mnuGlobalSettings.Size = new System.Drawing.Size(250, 22);
      this.mnuGlobalSettings.Text = "Globale Einstellungen";
      this.mnuGlobalSettings.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuConfigDB
      // 
      this.mnuConfigDB.Image = global::MEKM3.Properties.Resources.ConfigDB;
      this.mnuConfigDB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuConfigDB.Name = "mnuConfigDB";
      this.mnuConfigDB.Size = new System.Drawing.Size(250, 22);
      this.mnuConfigDB.Text = "Datenbank konfigurieren";
      this.mnuConfigDB.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuSoftwareModules
      // 
      this.mnuSoftwareModules.Image = global::MEKM3.Properties.Resources.SWModul;
      this.mnuSoftwareModules.Name = "mnuSoftwareModules";
      this.mnuSoftwareModules.Size = new System.Drawing.Size(250, 22);
      this.mnuSoftwareModules.Text = "Softwaremodule";
      this.mnuSoftwareModules.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // toolStripSeparatorBeforeClose
      // 
      this.toolStripSeparatorBeforeClose.Name = "toolStripSeparatorBeforeClose";
      this.toolStripSeparatorBeforeClose.Size = new System.Drawing.Size(247, 6);
      // 
      // mnuClose
      // 
      this.mnuClose.Image = global::MEKM3.Properties.Resources.CloseDB;
      this.mnuClose.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuClose.Name = "mnuClose";
      this.mnuClose.Size = new System.Drawing.Size(250, 22);
      this.mnuClose.Text = "Datenbank schließen";
      this.mnuClose.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuExit
      // 
      this.mnuExit.Image = global::MEKM3.Properties.Resources.Exit;
      this.mnuExit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuExit.Name = "mnuExit";
      this.mnuExit.Size = new System.Drawing.Size(250, 22);
      this.mnuExit.Text = "Beenden";
      this.mnuExit.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuExportImport
      // 
      this.mnuExportImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImport,
            this.mnuExport,
            this.mnuSeparatorCommunicator,
            this.mnuCommunicatorImportFiles,
            this.mnuCommunicatorExportIcons});
      this.mnuExportImport.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.mnuExportImport.Name = "mnuExportImport";
      this.mnuExportImport.Padding = new System.Windows.Forms.Padding(4, 2, 4, 3);
      this.mnuExportImport.Size = new System.Drawing.Size(94, 24);
      this.mnuExportImport.Text = "Export/Import";
      // 
      // mnuImport
      // 
      this.mnuImport.Image = global::MEKM3.Properties.Resources.ImportCsv;
      this.mnuImport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuImport.Name = "mnuImport";
      this.mnuImport.Size = new System.Drawing.Size(185, 22);
      this.mnuImport.Text = "Importieren";
      this.mnuImport.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuExport
      // 
      this.mnuExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportModules,
            this.mnuExportUsers,
            this.mnuExportBatteries});
      this.mnuExport.Image = global::MEKM3.Properties.Resources.Export;
      this.mnuExport.Name = "mnuExport";
      this.mnuExport.Size = new System.Drawing.Size(185, 22);
      this.mnuExport.Text = "Exportieren";
      this.mnuExport.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuExportModules
      // 
      this.mnuExportModules.Name = "mnuExportModules";
      this.mnuExportModules.Size = new System.Drawing.Size(121, 22);
      this.mnuExportModules.Text = "Module";
      this.mnuExportModules.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuExportUsers
      // 
      this.mnuExportUsers.Name = "mnuExportUsers";
      this.mnuExportUsers.Size = new System.Drawing.Size(121, 22);
      this.mnuExportUsers.Text = "Benutzer";
      this.mnuExportUsers.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuExportBatteries
      // 
      this.mnuExportBatteries.Name = "mnuExportBatteries";
      this.mnuExportBatteries.Size = new System.Drawing.Size(121, 22);
      this.mnuExportBatteries.Text = "Batterien";
      this.mnuExportBatteries.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuSeparatorCommunicator
      // 
      this.mnuSeparatorCommunicator.Name = "mnuSeparatorCommunicator";
      this.mnuSeparatorCommunicator.Size = new System.Drawing.Size(182, 6);
      // 
      // mnuCommunicatorImportFiles
      // 
      this.mnuCommunicatorImportFiles.Image = global::MEKM3.Properties.Resources.Mekm3OrderFile;
      this.mnuCommunicatorImportFiles.Name = "mnuCommunicatorImportFiles";
      this.mnuCommunicatorImportFiles.Size = new System.Drawing.Size(185, 22);
      this.mnuCommunicatorImportFiles.Text = "Aufträge importieren";
      this.mnuCommunicatorImportFiles.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuCommunicatorExportIcons
      // 
      this.mnuCommunicatorExportIcons.Image = global::MEKM3.Properties.Resources.ExportIcons;
      this.mnuCommunicatorExportIcons.Name = "mnuCommunicatorExportIcons";
      this.mnuCommunicatorExportIcons.Size = new System.Drawing.Size(185, 22);
      this.mnuCommunicatorExportIcons.Text = "Icons exportieren";
      this.mnuCommunicatorExportIcons.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuTools
      // 
      this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTraceLog,
            this.mnuSheduler,
            this.mnuService,
            this.mnuStatistic,
            this.mnuGps,
            this.mnuSelroniaPanel,
            this.mnuEvroLinConfig,
            this.mnuEvvaRexQrCode,
            this.mnuStatisticActivate,
            this.mnuStatisticConfig,
            this.mnuCrashTool,
            this.mnuMekConfigTool});
      this.mnuTools.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.mnuTools.Name = "mnuTools";
      this.mnuTools.Padding = new System.Windows.Forms.Padding(4, 2, 4, 3);
      this.mnuTools.Size = new System.Drawing.Size(46, 24);
      this.mnuTools.Text = "Tools";
      this.mnuTools.DropDownOpening += new System.EventHandler(this.mnuTools_DropDownOpening);
      // 
      // mnuTraceLog
      // 
      this.mnuTraceLog.Image = global::MEKM3.Properties.Resources.TraceLog;
      this.mnuTraceLog.Name = "mnuTraceLog";
      this.mnuTraceLog.Size = new System.Drawing.Size(239, 22);
      this.mnuTraceLog.Text = "Änderungsprotokoll";
      this.mnuTraceLog.Visible = false;
      this.mnuTraceLog.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuSheduler
      // 
      this.mnuSheduler.Image = global::MEKM3.Properties.Resources.Sheduler;
      this.mnuSheduler.Name = "mnuSheduler";
      this.mnuSheduler.Size = new System.Drawing.Size(239, 22);
      this.mnuSheduler.Text = "Geplante Aktionen";
      this.mnuSheduler.Visible = false;
      this.mnuSheduler.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuService
      // 
      this.mnuService.Image = global::MEKM3.Properties.Resources.ModService;
      this.mnuService.Name = "mnuService";
      this.mnuService.Size = new System.Drawing.Size(239, 22);
      this.mnuService.Text = "Servicemodul";
      this.mnuService.Visible = false;
      this.mnuService.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuStatistic
      // 
      this.mnuStatistic.Image = global::MEKM3.Properties.Resources.StatisticExcel;
      this.mnuStatistic.Name = "mnuStatistic";
      this.mnuStatistic.Size = new System.Drawing.Size(239, 22);
      this.mnuStatistic.Text = "Statistik erstellen";
      this.mnuStatistic.Visible = false;
      this.mnuStatistic.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuGps
      // 
      this.mnuGps.Image = global::MEKM3.Properties.Resources.GPS;
      this.mnuGps.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuGps.Name = "mnuGps";
      this.mnuGps.Size = new System.Drawing.Size(239, 22);
      this.mnuGps.Text = "GPS-Anzeige";
      this.mnuGps.Visible = false;
      this.mnuGps.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuSelroniaPanel
      // 
      this.mnuSelroniaPanel.Image = global::MEKM3.Properties.Resources.SelroniaPanel;
      this.mnuSelroniaPanel.Name = "mnuSelroniaPanel";
      this.mnuSelroniaPanel.Size = new System.Drawing.Size(239, 22);
      this.mnuSelroniaPanel.Text = "Indoor Locator";
      this.mnuSelroniaPanel.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuEvroLinConfig
      // 
      this.mnuEvroLinConfig.Image = global::MEKM3.Properties.Resources.EvroLin;
      this.mnuEvroLinConfig.Name = "mnuEvroLinConfig";
      this.mnuEvroLinConfig.Size = new System.Drawing.Size(239, 22);
      this.mnuEvroLinConfig.Text = "EVROLIN konfigurieren";
      this.mnuEvroLinConfig.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuEvvaRexQrCode
      // 
      this.mnuEvvaRexQrCode.Image = global::MEKM3.Properties.Resources.ViewQR;
      this.mnuEvvaRexQrCode.Name = "mnuEvvaRexQrCode";
      this.mnuEvvaRexQrCode.Size = new System.Drawing.Size(239, 22);
      this.mnuEvvaRexQrCode.Text = "MEKM APP: QR-Code anzeigen";
      this.mnuEvvaRexQrCode.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuStatisticActivate
      // 
      this.mnuStatisticActivate.Image = global::MEKM3.Properties.Resources.StatisticConfig;
      this.mnuStatisticActivate.Name = "mnuStatisticActivate";
      this.mnuStatisticActivate.Size = new System.Drawing.Size(239, 22);
      this.mnuStatisticActivate.Text = "Statistikmodul aktivieren";
      this.mnuStatisticActivate.Visible = false;
      this.mnuStatisticActivate.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuStatisticConfig
      // 
      this.mnuStatisticConfig.Image = global::MEKM3.Properties.Resources.StatisticConfig;
      this.mnuStatisticConfig.Name = "mnuStatisticConfig";
      this.mnuStatisticConfig.Size = new System.Drawing.Size(239, 22);
      this.mnuStatisticConfig.Text = "Statistikmodul konfigurieren";
      this.mnuStatisticConfig.Visible = false;
      this.mnuStatisticConfig.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuCrashTool
      //
      this.mnuCrashTool.Image = global::MEKM3.Properties.Resources.AlarmCrashActive;
      this.mnuCrashTool.Name = "mnuCrashTool";
      this.mnuCrashTool.Size = new System.Drawing.Size(239, 22);
      this.mnuCrashTool.Text = "Crashwertfindung";
      this.mnuCrashTool.Visible = false;
      this.mnuCrashTool.Click += new System.EventHandler(this.mnuCrashTool_Click);
      //
      // mnuMekConfigTool 
      //
      this.mnuMekConfigTool.Image = global::MEKM3.Properties.Resources.mekconfigtool;
      this.mnuMekConfigTool.Name = "mnuMekConfigTool";
      this.mnuMekConfigTool.Size = new System.Drawing.Size(239, 22);
      this.mnuMekConfigTool.Text = "MEK Config Tool";
      this.mnuMekConfigTool.Click += new System.EventHandler(this.mnuMekConfigTool_Click);
      // 
      // mnuView
      // 
      this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolbar,
            this.mnuStatusbar,
            this.mnuBtrFormat,
            this.mnuIconSize,
            this.mnuLanguage});
      this.mnuView.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.mnuView.Name = "mnuView";
      this.mnuView.Padding = new System.Windows.Forms.Padding(4, 2, 4, 3);
      this.mnuView.Size = new System.Drawing.Size(59, 24);
      this.mnuView.Text = "Ansicht";
      this.mnuView.DropDownOpening += new System.EventHandler(this.mnuView_DropDownOpening);
      // 
      // mnuToolbar
      // 
      this.mnuToolbar.Checked = true;
      this.mnuToolbar.CheckOnClick = true;
      this.mnuToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
      this.mnuToolbar.Image = global::MEKM3.Properties.Resources.RwToolStrip;
      this.mnuToolbar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuToolbar.Name = "mnuToolbar";
      this.mnuToolbar.Size = new System.Drawing.Size(199, 22);
      this.mnuToolbar.Text = "Symbolleiste";
      this.mnuToolbar.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuStatusbar
      // 
      this.mnuStatusbar.Checked = true;
      this.mnuStatusbar.CheckOnClick = true;
      this.mnuStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
      this.mnuStatusbar.Image = global::MEKM3.Properties.Resources.StatusBar;
      this.mnuStatusbar.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuStatusbar.Name = "mnuStatusbar";
      this.mnuStatusbar.Size = new System.Drawing.Size(199, 22);
      this.mnuStatusbar.Text = "Statusleiste";
      this.mnuStatusbar.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      //mnuBtrFormat
      // 
      this.mnuBtrFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBtrFormatAuto,
            this.mnuBtrFormatHours,
            this.mnuBtrFormatHoursWithFraction,
            this.mnuBtrFormatHoursMinutes,
            this.mnuBtrFormatHoursMinutesSeconds});
      this.mnuBtrFormat.Image = global::MEKM3.Properties.Resources.RuntimeCounter;
      this.mnuBtrFormat.Name = "mnuBtrFormat";
      this.mnuBtrFormat.Size = new System.Drawing.Size(199, 22);
      this.mnuBtrFormat.Text = "Betriebsstundenanzeige";
      //
      // mnuBtrFormatAuto
      // 
      this.mnuBtrFormatAuto.Name = "mnuBtrFormatAuto";
      this.mnuBtrFormatAuto.Size = new System.Drawing.Size(219, 22);
      this.mnuBtrFormatAuto.Text = "Auto (123 h | 12,3 h | 1,23 h)";
      this.mnuBtrFormatAuto.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuBtrFormatHours
      // 
      this.mnuBtrFormatHours.Name = "mnuBtrFormatHours";
      this.mnuBtrFormatHours.Size = new System.Drawing.Size(219, 22);
      this.mnuBtrFormatHours.Text = "123 h";
      this.mnuBtrFormatHours.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuBtrFormatHoursWithFraction
      // 
      this.mnuBtrFormatHoursWithFraction.Name = "mnuBtrFormatHoursWithFraction";
      this.mnuBtrFormatHoursWithFraction.Size = new System.Drawing.Size(219, 22);
      this.mnuBtrFormatHoursWithFraction.Text = "123,45 h";
      this.mnuBtrFormatHoursWithFraction.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuBtrFormatHoursMinutes
      // 
      this.mnuBtrFormatHoursMinutes.Name = "mnuBtrFormatHoursMinutes";
      this.mnuBtrFormatHoursMinutes.Size = new System.Drawing.Size(219, 22);
      this.mnuBtrFormatHoursMinutes.Text = "~123:27";
      this.mnuBtrFormatHoursMinutes.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuBtrFormatHoursMinutesSeconds
      // 
      this.mnuBtrFormatHoursMinutesSeconds.Name = "mnuBtrFormatHoursMinutesSeconds";
      this.mnuBtrFormatHoursMinutesSeconds.Size = new System.Drawing.Size(219, 22);
      this.mnuBtrFormatHoursMinutesSeconds.Text = "~123:27:02";
      this.mnuBtrFormatHoursMinutesSeconds.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuIconSize
      // 
      this.mnuIconSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIconSize16,
            this.mnuIconSize24,
            this.mnuIconSize32,
            this.mnuIconSize48});
      this.mnuIconSize.Image = global::MEKM3.Properties.Resources.IconSize;
      this.mnuIconSize.Name = "mnuIconSize";
      this.mnuIconSize.Size = new System.Drawing.Size(199, 22);
      this.mnuIconSize.Text = "Icon-Größe";
      // 
      // mnuIconSize16
      // 
      this.mnuIconSize16.Image = global::MEKM3.Properties.Resources.Icon16Gray;
      this.mnuIconSize16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuIconSize16.Name = "mnuIconSize16";
      this.mnuIconSize16.Size = new System.Drawing.Size(198, 54);
      this.mnuIconSize16.Text = "Klein (16x16)";
      this.mnuIconSize16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.mnuIconSize16.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuIconSize24
      // 
      this.mnuIconSize24.Image = global::MEKM3.Properties.Resources.Icon24Gray;
      this.mnuIconSize24.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuIconSize24.Name = "mnuIconSize24";
      this.mnuIconSize24.Size = new System.Drawing.Size(198, 54);
      this.mnuIconSize24.Text = "Normal (24x24)";
      this.mnuIconSize24.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.mnuIconSize24.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuIconSize32
      // 
      this.mnuIconSize32.Image = global::MEKM3.Properties.Resources.Icon32Gray;
      this.mnuIconSize32.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuIconSize32.Name = "mnuIconSize32";
      this.mnuIconSize32.Size = new System.Drawing.Size(198, 54);
      this.mnuIconSize32.Text = "Groß (32x32)";
      this.mnuIconSize32.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.mnuIconSize32.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuIconSize48
      // 
      this.mnuIconSize48.Image = global::MEKM3.Properties.Resources.Icon48Gray;
      this.mnuIconSize48.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.mnuIconSize48.Name = "mnuIconSize48";
      this.mnuIconSize48.Size = new System.Drawing.Size(198, 54);
      this.mnuIconSize48.Text = "Sehr groß (48x48)";
      this.mnuIconSize48.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuLanguage
      // 
      this.mnuLanguage.Image = global::MEKM3.Properties.Resources.Language;
      this.mnuLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuLanguage.Name = "mnuLanguage";
      this.mnuLanguage.Size = new System.Drawing.Size(199, 22);
      this.mnuLanguage.Text = "Sprache";
      this.mnuLanguage.DropDownOpening += new System.EventHandler(this.mnuLanguage_DropDownOpening);
      // 
      // mnuWindows
      // 
      this.mnuWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSplitMain1,
            this.mnuSplitMain2,
            this.mnuAddNewWindow,
            this.mnu1024x768,
            this.mnu1280x1024,
            this.mnu1280x800,
            this.mnu1360x768,
            this.toolStripSeparatorWindowsPos,
            this.mnuSaveExtraWindows,
            this.mnuSaveWindowSize,
            this.mnuSaveWindowPos,
            this.mnuSaveWindowPosRelative,
            this.mnuTreeViewSave});
      this.mnuWindows.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.mnuWindows.Name = "mnuWindows";
      this.mnuWindows.Padding = new System.Windows.Forms.Padding(4, 2, 4, 3);
      this.mnuWindows.Size = new System.Drawing.Size(57, 24);
      this.mnuWindows.Text = "Fenster";
      // 
      // mnuSplitMain1
      // 
      this.mnuSplitMain1.Image = global::MEKM3.Properties.Resources.WindowOne;
      this.mnuSplitMain1.Name = "mnuSplitMain1";
      this.mnuSplitMain1.Size = new System.Drawing.Size(211, 22);
      this.mnuSplitMain1.Text = "Ein Fenster";
      this.mnuSplitMain1.Click += new System.EventHandler(this.mnuSplitMain1_Click);
      // 
      // mnuSplitMain2
      // 
      this.mnuSplitMain2.Image = global::MEKM3.Properties.Resources.WindowTwo;
      this.mnuSplitMain2.Name = "mnuSplitMain2";
      this.mnuSplitMain2.Size = new System.Drawing.Size(211, 22);
      this.mnuSplitMain2.Text = "Zwei Fenster";
      this.mnuSplitMain2.Click += new System.EventHandler(this.mnuSplitMain2_Click);
      // 
      // mnuAddNewWindow
      // 
      this.mnuAddNewWindow.Image = global::MEKM3.Properties.Resources.WindowNew;
      this.mnuAddNewWindow.Name = "mnuAddNewWindow";
      this.mnuAddNewWindow.Size = new System.Drawing.Size(211, 22);
      this.mnuAddNewWindow.Text = "neues Extra-Fenster";
      this.mnuAddNewWindow.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnu1024x768
      // 
      this.mnu1024x768.Name = "mnu1024x768";
      this.mnu1024x768.Size = new System.Drawing.Size(211, 22);
      this.mnu1024x768.Text = "~1024x768";
      this.mnu1024x768.Visible = false;
      this.mnu1024x768.Click += new System.EventHandler(this.mnu1024x768_Click);
      // 
      // mnu1280x1024
      // 
      this.mnu1280x1024.Name = "mnu1280x1024";
      this.mnu1280x1024.Size = new System.Drawing.Size(211, 22);
      this.mnu1280x1024.Text = "~1280x1024";
      this.mnu1280x1024.Visible = false;
      this.mnu1280x1024.Click += new System.EventHandler(this.mnu1280x1024_Click);
      // 
      // mnu1280x800
      // 
      this.mnu1280x800.Name = "mnu1280x800";
      this.mnu1280x800.Size = new System.Drawing.Size(211, 22);
      this.mnu1280x800.Text = "~1280x800";
      this.mnu1280x800.Visible = false;
      this.mnu1280x800.Click += new System.EventHandler(this.mnu1280x800_Click);
      // 
      // mnu1360x768
      // 
      this.mnu1360x768.Name = "mnu1360x768";
      this.mnu1360x768.Size = new System.Drawing.Size(211, 22);
      this.mnu1360x768.Text = "~1366x768";
      this.mnu1360x768.Visible = false;
      this.mnu1360x768.Click += new System.EventHandler(this.mnu1360x768_Click);
      // 
      // toolStripSeparatorWindowsPos
      // 
      this.toolStripSeparatorWindowsPos.Name = "toolStripSeparatorWindowsPos";
      this.toolStripSeparatorWindowsPos.Size = new System.Drawing.Size(208, 6);
      // 
      // mnuSaveExtraWindows
      // 
      this.mnuSaveExtraWindows.CheckOnClick = false;
      this.mnuSaveExtraWindows.DisableWithUncheckedParent = true;
      this.mnuSaveExtraWindows.DontClose = true;
      this.mnuSaveExtraWindows.Name = "mnuSaveExtraWindows";
      this.mnuSaveExtraWindows.Size = new System.Drawing.Size(211, 22);
      this.mnuSaveExtraWindows.Text = "Extra-Fenster merken";
      this.mnuSaveExtraWindows.Click += new System.EventHandler(mnuSaveExtraWindow_Click);
      // 
      // mnuSaveWindowSize
      // 
      this.mnuSaveWindowSize.CheckOnClick = false;
      this.mnuSaveWindowSize.DisableWithUncheckedParent = true;
      this.mnuSaveWindowSize.DontClose = true;
      this.mnuSaveWindowSize.Name = "mnuSaveWindowSize";
      this.mnuSaveWindowSize.Size = new System.Drawing.Size(211, 22);
      this.mnuSaveWindowSize.Text = "Fenstergrößen merken";
      this.mnuSaveWindowSize.Click += new System.EventHandler(mnuSaveWindowSize_Click);
      // 
      // mnuSaveWindowPos
      // 
      this.mnuSaveWindowPos.CheckOnClick = false;
      this.mnuSaveWindowPos.DisableWithUncheckedParent = true;
      this.mnuSaveWindowPos.DontClose = true;
      this.mnuSaveWindowPos.Name = "mnuSaveWindowPos";
      this.mnuSaveWindowPos.Size = new System.Drawing.Size(211, 22);
      this.mnuSaveWindowPos.Text = "Fensterpositionen merken";
      this.mnuSaveWindowPos.Click += new System.EventHandler(mnuSaveWindowPos_Click);
      //
      // mnuSaveWindowPosRelative
      // 
      this.mnuSaveWindowPosRelative.CheckOnClick = false;
      this.mnuSaveWindowPosRelative.DisableWithUncheckedParent = true;
      this.mnuSaveWindowPosRelative.DontClose = true;
      this.mnuSaveWindowPosRelative.Name = "mnuSaveWindowPosRelative";
      this.mnuSaveWindowPosRelative.Size = new System.Drawing.Size(211, 22);
      this.mnuSaveWindowPosRelative.Text = "Fensterpositionen relativ";
      this.mnuSaveWindowPosRelative.Click += new System.EventHandler(mnuSaveWindowPosRelative_Click);
      //
      // mnuTreeViewSave
      //
      this.mnuTreeViewSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTreeViewSaveOpend,
            this.mnuTreeViewSaveClosed,
            this.mnuTreeViewOpenAll,
            this.mnuTreeViewCloseAll,
            this.toolStripSeparator10,
            this.mnuTreeViewSaveSelected});
      this.mnuTreeViewSave.Name = "mnuTreeViewSave";
      this.mnuTreeViewSave.Size = new System.Drawing.Size(211, 22);
      this.mnuTreeViewSave.Text = "Baumstruktur";
      // 
      // mnuTreeViewSaveOpend
      // 
      this.mnuTreeViewSaveOpend.CheckOnClick = false;
      this.mnuTreeViewSaveOpend.DisableWithUncheckedParent = true;
      this.mnuTreeViewSaveOpend.DontClose = true;
      this.mnuTreeViewSaveOpend.Name = "mnuTreeViewSaveOpend";
      this.mnuTreeViewSaveOpend.Size = new System.Drawing.Size(413, 22);
      this.mnuTreeViewSaveOpend.Text = "Geöffnete Zweige merken (neue/unbekannte Zweige schließen)";
      this.mnuTreeViewSaveOpend.Click += new System.EventHandler(mnuTreeViewSaveOptions_Click);
      // 
      // mnuTreeViewSaveClosed
      // 
      this.mnuTreeViewSaveClosed.CheckOnClick = false;
      this.mnuTreeViewSaveClosed.DisableWithUncheckedParent = true;
      this.mnuTreeViewSaveClosed.DontClose = true;
      this.mnuTreeViewSaveClosed.Name = "mnuTreeViewSaveClosed";
      this.mnuTreeViewSaveClosed.Size = new System.Drawing.Size(413, 22);
      this.mnuTreeViewSaveClosed.Text = "Geschlossene Zweige merken (neue/unbekannte Zweige öffnen)";
      this.mnuTreeViewSaveClosed.Click += new System.EventHandler(mnuTreeViewSaveOptions_Click);
      // 
      // mnuTreeViewOpenAll
      // 
      this.mnuTreeViewOpenAll.CheckOnClick = false;
      this.mnuTreeViewOpenAll.DisableWithUncheckedParent = true;
      this.mnuTreeViewOpenAll.DontClose = true;
      this.mnuTreeViewOpenAll.Name = "mnuTreeViewOpenAll";
      this.mnuTreeViewOpenAll.Size = new System.Drawing.Size(413, 22);
      this.mnuTreeViewOpenAll.Text = "Alle Zweige öffnen";
      this.mnuTreeViewOpenAll.Click += new System.EventHandler(mnuTreeViewSaveOptions_Click);
      // 
      // mnuTreeViewCloseAll
      // 
      this.mnuTreeViewCloseAll.CheckOnClick = false;
      this.mnuTreeViewCloseAll.DisableWithUncheckedParent = true;
      this.mnuTreeViewCloseAll.DontClose = true;
      this.mnuTreeViewCloseAll.Name = "mnuTreeViewCloseAll";
      this.mnuTreeViewCloseAll.Size = new System.Drawing.Size(413, 22);
      this.mnuTreeViewCloseAll.Text = "Alle Zweige schließen";
      this.mnuTreeViewCloseAll.Click += new System.EventHandler(mnuTreeViewSaveOptions_Click);
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new System.Drawing.Size(410, 6);
      // 
      // mnuTreeViewSaveSelected
      // 
      this.mnuTreeViewSaveSelected.CheckOnClick = false;
      this.mnuTreeViewSaveSelected.DisableWithUncheckedParent = true;
      this.mnuTreeViewSaveSelected.DontClose = true;
      this.mnuTreeViewSaveSelected.Name = "mnuTreeViewSaveSelected";
      this.mnuTreeViewSaveSelected.Size = new System.Drawing.Size(413, 22);
      this.mnuTreeViewSaveSelected.Text = "Ausgewählte Elemente merken";
      this.mnuTreeViewSaveSelected.Click += new System.EventHandler(mnuTreeViewSaveSelected_Click);
      // 
      // mnuHelp
      // 
      this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDocumentation,
            this.toolStripSeparatorUpdateAndInternet,
            this.mnuSupportMail,
            this.mnuMobileEasykeyInternet,
            this.mnuSoftwareDownload,
            this.mnuSimulateCriticalError,
            this.mnuSimulateCriticalErrorUnknown,
            this.mnuSimulateError,
            this.toolStripSeparatorRemoteAccess,
            this.mnuSimulateLicenseExpiration,
            this.mnuIgnorAutoSums,
            this.mnuSimulateServiceMode10,
            this.mnuForceServiceMode,
            this.mnuRemoteAccess,
            this.mnuFtpSupport,
            this.mnuFernwartungsabrechung,
            this.toolStripMenuItem1,
            this.mnuAbout});
      this.mnuHelp.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
      this.mnuHelp.Name = "mnuHelp";
      this.mnuHelp.Padding = new System.Windows.Forms.Padding(8, 2, 8, 3);
      this.mnuHelp.Size = new System.Drawing.Size(32, 24);
      this.mnuHelp.Text = "?";
      this.mnuHelp.DropDownOpening += new System.EventHandler(this.mnuHelp_DropDownOpening);
      // 
      // mnuDocumentation
      // 
      this.mnuDocumentation.Image = global::MEKM3.Properties.Resources.Doku;
      this.mnuDocumentation.Name = "mnuDocumentation";
      this.mnuDocumentation.Size = new System.Drawing.Size(300, 22);
      this.mnuDocumentation.Text = "Dokumentation";
      this.mnuDocumentation.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // toolStripSeparatorUpdateAndInternet
      // 
      this.toolStripSeparatorUpdateAndInternet.Name = "toolStripSeparatorUpdateAndInternet";
      this.toolStripSeparatorUpdateAndInternet.Size = new System.Drawing.Size(297, 6);
      // 
      // mnuSupportMail
      // 
      this.mnuSupportMail.Image = global::MEKM3.Properties.Resources.MailerNew;
      this.mnuSupportMail.Name = "mnuSupportMail";
      this.mnuSupportMail.Size = new System.Drawing.Size(300, 22);
      this.mnuSupportMail.Text = "Support und Hilfe";
      this.mnuSupportMail.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuMobileEasykeyInternet
      // 
      this.mnuMobileEasykeyInternet.Image = global::MEKM3.Properties.Resources.Internet;
      this.mnuMobileEasykeyInternet.Name = "mnuMobileEasykeyInternet";
      this.mnuMobileEasykeyInternet.Size = new System.Drawing.Size(300, 22);
      this.mnuMobileEasykeyInternet.Text = "Mobile Easykey im Internet";
      this.mnuMobileEasykeyInternet.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuSoftwareDownload
      // 
      this.mnuSoftwareDownload.Image = global::MEKM3.Properties.Resources.SoftwareUpdate;
      this.mnuSoftwareDownload.Name = "mnuSoftwareDownload";
      this.mnuSoftwareDownload.Size = new System.Drawing.Size(300, 22);
      this.mnuSoftwareDownload.Text = "Programmdownloads && Updates";
      this.mnuSoftwareDownload.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuSimulateCriticalError
      // 
      this.mnuSimulateCriticalError.Name = "mnuSimulateCriticalError";
      this.mnuSimulateCriticalError.Size = new System.Drawing.Size(300, 22);
      this.mnuSimulateCriticalError.Text = "~Bekannten 'Kritischen Fehler' erzeugen";
      this.mnuSimulateCriticalError.Visible = false;
      this.mnuSimulateCriticalError.Click += new System.EventHandler(this.mnuSimulateCriticalError_Click);
      // 
      // mnuSimulateCriticalErrorUnknown
      // 
      this.mnuSimulateCriticalErrorUnknown.Name = "mnuSimulateCriticalErrorUnknown";
      this.mnuSimulateCriticalErrorUnknown.Size = new System.Drawing.Size(300, 22);
      this.mnuSimulateCriticalErrorUnknown.Text = "~Unbekannten 'Kritischen Fehler' erzeugen";
      this.mnuSimulateCriticalErrorUnknown.Visible = false;
      this.mnuSimulateCriticalErrorUnknown.Click += new System.EventHandler(this.mnuSimulateCriticalErrorUnknown_Click);
      // 
      // mnuSimulateError
      // 
      this.mnuSimulateError.Name = "mnuSimulateError";
      this.mnuSimulateError.Size = new System.Drawing.Size(300, 22);
      this.mnuSimulateError.Text = "~Einfachen Fehler erzeugen";
      this.mnuSimulateError.Visible = false;
      this.mnuSimulateError.Click += new System.EventHandler(this.mnuSimulateError_Click);
      // 
      // toolStripSeparatorRemoteAccess
      // 
      this.toolStripSeparatorRemoteAccess.Name = "toolStripSeparatorRemoteAccess";
      this.toolStripSeparatorRemoteAccess.Size = new System.Drawing.Size(297, 6);
      // 
      // mnuSimulateLicenseExpiration
      // 
      this.mnuSimulateLicenseExpiration.Name = "mnuSimulateLicenseExpiration";
      this.mnuSimulateLicenseExpiration.Size = new System.Drawing.Size(300, 22);
      this.mnuSimulateLicenseExpiration.Text = "~Simuliere Lizenz-Ablaufdatum";
      this.mnuSimulateLicenseExpiration.Visible = false;
      this.mnuSimulateLicenseExpiration.Click += new System.EventHandler(this.mnuSimulateLicenseExpiration_Click);
      // 
      // mnuIgnorAutoSums
      // 
      this.mnuIgnorAutoSums.Name = "mnuIgnorAutoSums";
      this.mnuIgnorAutoSums.Size = new System.Drawing.Size(300, 22);
      this.mnuIgnorAutoSums.Text = "~Alle Freischaltcodes ignorieren";
      this.mnuIgnorAutoSums.Visible = false;
      this.mnuIgnorAutoSums.Click += new System.EventHandler(this.mnuIgnorAutoSums_Click);
      // 
      // mnuSimulateServiceMode10
      // 
      this.mnuSimulateServiceMode10.Name = "mnuSimulateServiceMode10";
      this.mnuSimulateServiceMode10.Size = new System.Drawing.Size(300, 22);
      this.mnuSimulateServiceMode10.Text = "~Simuliere ServiceMode in 10 Sekunden";
      this.mnuSimulateServiceMode10.Visible = false;
      this.mnuSimulateServiceMode10.Click += new System.EventHandler(this.mnuSimulateServiceMode10_Click);
      // 
      // mnuForceServiceMode
      // 
      this.mnuForceServiceMode.Image = global::MEKM3.Properties.Resources.ForceServiceModeOff;
      this.mnuForceServiceMode.Name = "mnuForceServiceMode";
      this.mnuForceServiceMode.Size = new System.Drawing.Size(300, 22);
      this.mnuForceServiceMode.Text = "Erzwinge ServiceMode";
      this.mnuForceServiceMode.Click += new System.EventHandler(this.mnuForceServiceMode_Click);
      // 
      // mnuRemoteAccess
      // 
      this.mnuRemoteAccess.Image = global::MEKM3.Properties.Resources.TeamViewerQS;
      this.mnuRemoteAccess.Name = "mnuRemoteAccess";
      this.mnuRemoteAccess.Size = new System.Drawing.Size(300, 22);
      this.mnuRemoteAccess.Text = "Fernwartung";
      this.mnuRemoteAccess.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuFtpSupport
      // 
      this.mnuFtpSupport.Image = global::MEKM3.Properties.Resources.ArrowUp;
      this.mnuFtpSupport.Name = "mnuFtpSupport";
      this.mnuFtpSupport.Size = new System.Drawing.Size(300, 22);
      this.mnuFtpSupport.Text = "Upload für Support";
      this.mnuFtpSupport.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // mnuFernwartungsabrechung
      // 
      this.mnuFernwartungsabrechung.Image = global::MEKM3.Properties.Resources.support;
      this.mnuFernwartungsabrechung.Name = "mnuFernwartungsabrechung";
      this.mnuFernwartungsabrechung.Size = new System.Drawing.Size(300, 22);
      this.mnuFernwartungsabrechung.Text = "Fernwartungsabrechnung";
      this.mnuFernwartungsabrechung.Click += new System.EventHandler(this.mnuFernwartungsabrechung_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(297, 6);
      // 
      // mnuAbout
      // 
      this.mnuAbout.Image = global::MEKM3.Properties.Resources.About;
      this.mnuAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnuAbout.Name = "mnuAbout";
      this.mnuAbout.Size = new System.Drawing.Size(300, 22);
      this.mnuAbout.Text = "Info";
      this.mnuAbout.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // toolStripContainerTop
      // 
      // 
      // toolStripContainerTop.BottomToolStripPanel
      // 
      this.toolStripContainerTop.BottomToolStripPanel.Controls.Add(this.statusStrip1);
      // 
      // toolStripContainerTop.ContentPanel
      // 
      this.toolStripContainerTop.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
      this.toolStripContainerTop.ContentPanel.BackgroundImage = global::MEKM3.Properties.Resources.back400Relief;
      this.toolStripContainerTop.ContentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.toolStripContainerTop.ContentPanel.Controls.Add(this.panelPleaseWait);
      this.toolStripContainerTop.ContentPanel.Controls.Add(this.panelClosedMenue);
      this.toolStripContainerTop.ContentPanel.Controls.Add(this.panelClosedMenueShadow);
      this.toolStripContainerTop.ContentPanel.Controls.Add(this.panelStart);
      this.toolStripContainerTop.ContentPanel.Controls.Add(this.splitContainerMain);
      this.toolStripContainerTop.ContentPanel.Size = new System.Drawing.Size(1150, 554);
      this.toolStripContainerTop.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStripContainerTop.Location = new System.Drawing.Point(0, 74);
      this.toolStripContainerTop.Name = "toolStripContainerTop";
      this.toolStripContainerTop.Size = new System.Drawing.Size(1150, 601);
      this.toolStripContainerTop.TabIndex = 3;
      this.toolStripContainerTop.Text = "~toolStripContainer1";
      //
      // statusStrip1
      // 
      this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDisableAutoDelete,
            this.lblStatusOpendDbName,
            this.lblStatusDbOpening,
            this.progressDbLoading,
            this.lblStatusDbClosed,
            this.lblPnP_Ticks,
            this.staLogin});
      this.statusStrip1.Location = new System.Drawing.Point(0, 0);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.statusStrip1.Size = new System.Drawing.Size(1150, 22);
      this.statusStrip1.TabIndex = 5;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // lblDisableAutoDelete
      // 
      this.lblDisableAutoDelete.Image = global::MEKM3.Properties.Resources.DisableAutoDelete;
      this.lblDisableAutoDelete.Name = "lblDisableAutoDelete";
      this.lblDisableAutoDelete.Size = new System.Drawing.Size(16, 17);
      this.lblDisableAutoDelete.ToolTipText = "Auto-Löschen Funktionen sind abgeschaltet";
      this.lblDisableAutoDelete.Visible = false;
      this.lblDisableAutoDelete.MouseLeave += new System.EventHandler(this.StatusBarPnP_MouseLeave);
      this.lblDisableAutoDelete.MouseHover += new System.EventHandler(this.StatusBarPnP_MouseHover);
      // 
      // lblStatusOpendDbName
      //
      this.lblStatusOpendDbName.Image = global::MEKM3.Properties.Resources.DB;
      this.lblStatusOpendDbName.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.lblStatusOpendDbName.Margin = new System.Windows.Forms.Padding(4, 3, 0, 2);
      this.lblStatusOpendDbName.Name = "lblStatusOpendDbName";
      this.lblStatusOpendDbName.Size = new System.Drawing.Size(70, 17);
      this.lblStatusOpendDbName.Text = "DbName";
      this.lblStatusOpendDbName.Visible = false;
      this.lblStatusOpendDbName.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // lblStatusDbOpening
      // 
      this.lblStatusDbOpening.Image = global::MEKM3.Properties.Resources.DBClosed;
      this.lblStatusDbOpening.Name = "lblStatusDbOpening";
      this.lblStatusDbOpening.Size = new System.Drawing.Size(91, 17);
      this.lblStatusDbOpening.Text = "wird geladen";
      this.lblStatusDbOpening.Visible = false;
      // 
      // progressDbLoading
      // 
      this.progressDbLoading.AutoSize = false;
      this.progressDbLoading.Name = "progressDbLoading";
      this.progressDbLoading.Size = new System.Drawing.Size(100, 16);
      this.progressDbLoading.Step = 1;
      this.progressDbLoading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.progressDbLoading.Visible = false;
      // 
      // lblStatusDbClosed
      // 
      this.lblStatusDbClosed.Image = global::MEKM3.Properties.Resources.DBClosed;
      this.lblStatusDbClosed.Margin = new System.Windows.Forms.Padding(4, 3, 0, 2);
      this.lblStatusDbClosed.Name = "lblStatusDbClosed";
      this.lblStatusDbClosed.Size = new System.Drawing.Size(87, 17);
      this.lblStatusDbClosed.Text = "geschlossen";
      // 
      // lblPnP_Ticks
      // 
      this.lblPnP_Ticks.ForeColor = System.Drawing.SystemColors.GrayText;
      this.lblPnP_Ticks.Margin = new System.Windows.Forms.Padding(18, 3, 0, 2);
      this.lblPnP_Ticks.Name = "lblPnP_Ticks";
      this.lblPnP_Ticks.Size = new System.Drawing.Size(10, 17);
      this.lblPnP_Ticks.Text = ".";
      this.lblPnP_Ticks.Visible = false;
      // 
      // staLogin
      // 
      this.staLogin.Image = global::MEKM3.Properties.Resources.SwLogin;
      this.staLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.staLogin.Name = "staLogin";
      this.staLogin.Size = new System.Drawing.Size(1044, 17);
      this.staLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.staLogin.Spring = true;
      this.staLogin.Click += new System.EventHandler(this.mnuClick_Click);
      this.staLogin.DoubleClick += new System.EventHandler(this.staLogin_DoubleClick);
      // 
      // panelPleaseWait
      // 
      this.panelPleaseWait.AutoSize = true;
      this.panelPleaseWait.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelPleaseWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.panelPleaseWait.Controls.Add(this.lblPleaseWait);
      this.panelPleaseWait.Location = new System.Drawing.Point(13, 190);
      this.panelPleaseWait.Name = "panelPleaseWait";
      this.panelPleaseWait.Padding = new System.Windows.Forms.Padding(6);
      this.panelPleaseWait.Size = new System.Drawing.Size(246, 99);
      this.panelPleaseWait.TabIndex = 5;
      this.panelPleaseWait.Visible = false;
      // 
      // lblPleaseWait
      // 
      this.lblPleaseWait.AutoSize = true;
      this.lblPleaseWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.lblPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblPleaseWait.Location = new System.Drawing.Point(6, 6);
      this.lblPleaseWait.Margin = new System.Windows.Forms.Padding(0);
      this.lblPleaseWait.Name = "lblPleaseWait";
      this.lblPleaseWait.Padding = new System.Windows.Forms.Padding(36, 24, 36, 24);
      this.lblPleaseWait.Size = new System.Drawing.Size(234, 87);
      this.lblPleaseWait.TabIndex = 0;
      this.lblPleaseWait.Text = "Treiber werden heruntergefahren\r\n\r\nBitte Warten...";
      this.lblPleaseWait.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // panelClosedMenue
      // 
      this.panelClosedMenue.AutoSize = true;
      this.panelClosedMenue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panelClosedMenue.BackColor = System.Drawing.SystemColors.Control;
      this.panelClosedMenue.Controls.Add(this.toolStripOpen);
      this.panelClosedMenue.Location = new System.Drawing.Point(12, 12);
      this.panelClosedMenue.Name = "panelClosedMenue";
      this.panelClosedMenue.Padding = new System.Windows.Forms.Padding(9, 6, 6, 6);
      this.panelClosedMenue.Size = new System.Drawing.Size(146, 155);
      this.panelClosedMenue.TabIndex = 3;
      this.panelClosedMenue.Visible = false;
      this.panelClosedMenue.SizeChanged += new System.EventHandler(this.panelClosedMenue_SizeChanged);
      // 
      // toolStripOpen
      // 
      this.toolStripOpen.BackColor = System.Drawing.Color.Transparent;
      this.toolStripOpen.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStripOpen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStripOpen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnxOpen,
            this.toolStripSeparator2,
            this.mnxNew,
            this.mnxGlobalSettings,
            this.mnxDocumentation});
      this.toolStripOpen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
      this.toolStripOpen.Location = new System.Drawing.Point(9, 6);
      this.toolStripOpen.Name = "toolStripOpen";
      this.toolStripOpen.Size = new System.Drawing.Size(131, 143);
      this.toolStripOpen.TabIndex = 5;
      this.toolStripOpen.Text = "toolStrip1";
      // 
      // mnxOpen
      // 
      this.mnxOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnxOpen.Image")));
      this.mnxOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnxOpen.Name = "mnxOpen";
      this.mnxOpen.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
      this.mnxOpen.Size = new System.Drawing.Size(129, 32);
      this.mnxOpen.Text = "Datenbank öffnen";
      this.mnxOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxOpen.Click += new System.EventHandler(this.mnuClosed_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(129, 6);
      // 
      // mnxNew
      // 
      this.mnxNew.Image = ((System.Drawing.Image)(resources.GetObject("mnxNew.Image")));
      this.mnxNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnxNew.Name = "mnxNew";
      this.mnxNew.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
      this.mnxNew.Size = new System.Drawing.Size(129, 24);
      this.mnxNew.Text = "Neue Datenbank";
      this.mnxNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxNew.Click += new System.EventHandler(this.mnuClosed_Click);
      // 
      // mnxGlobalSettings
      // 
      this.mnxGlobalSettings.Image = ((System.Drawing.Image)(resources.GetObject("mnxGlobalSettings.Image")));
      this.mnxGlobalSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxGlobalSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnxGlobalSettings.Name = "mnxGlobalSettings";
      this.mnxGlobalSettings.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
      this.mnxGlobalSettings.Size = new System.Drawing.Size(129, 24);
      this.mnxGlobalSettings.Text = "~GlobalSettings";
      this.mnxGlobalSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxGlobalSettings.Click += new System.EventHandler(this.mnuClosed_Click);
      // 
      // mnxDocumentation
      // 
      this.mnxDocumentation.Image = ((System.Drawing.Image)(resources.GetObject("mnxDocumentation.Image")));
      this.mnxDocumentation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxDocumentation.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mnxDocumentation.Name = "mnxDocumentation";
      this.mnxDocumentation.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
      this.mnxDocumentation.Size = new System.Drawing.Size(129, 24);
      this.mnxDocumentation.Text = "~Documentation";
      this.mnxDocumentation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mnxDocumentation.Click += new System.EventHandler(this.mnuClosed_Click);
      // 
      // panelClosedMenueShadow
      // 
      this.panelClosedMenueShadow.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.panelClosedMenueShadow.Location = new System.Drawing.Point(17, 17);
      this.panelClosedMenueShadow.Name = "panelClosedMenueShadow";
      this.panelClosedMenueShadow.Size = new System.Drawing.Size(159, 167);
      this.panelClosedMenueShadow.TabIndex = 4;
      this.panelClosedMenueShadow.Visible = false;
      // 
      // panelStart
      // 
      this.panelStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
      this.panelStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.panelStart.Cursor = System.Windows.Forms.Cursors.WaitCursor;
      this.panelStart.Location = new System.Drawing.Point(50, 325);
      this.panelStart.Name = "panelStart";
      this.panelStart.Size = new System.Drawing.Size(200, 100);
      this.panelStart.TabIndex = 1;
      this.panelStart.Visible = false;
      // 
      // splitContainerMain
      // 
      this.splitContainerMain.BackColor = System.Drawing.SystemColors.ControlLight;
      this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
      this.splitContainerMain.Name = "splitContainerMain";
      this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainerMain.Panel1
      // 
      this.splitContainerMain.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
      this.splitContainerMain.Panel1.BackgroundImage = global::MEKM3.Properties.Resources.back400;
      this.splitContainerMain.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.splitContainerMain.Panel1.Controls.Add(this.MainWindow2);
      this.splitContainerMain.Panel1Collapsed = true;
      // 
      // splitContainerMain.Panel2
      // 
      this.splitContainerMain.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
      this.splitContainerMain.Panel2.BackgroundImage = global::MEKM3.Properties.Resources.back400;
      this.splitContainerMain.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.splitContainerMain.Panel2.Controls.Add(this.tableLayoutPanelLoginHint);
      this.splitContainerMain.Panel2.Controls.Add(this.MainWindow1);
      this.splitContainerMain.Size = new System.Drawing.Size(1150, 554);
      this.splitContainerMain.SplitterDistance = 290;
      this.splitContainerMain.TabIndex = 0;
      this.splitContainerMain.Visible = false;
      this.splitContainerMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerMain_SplitterMoved);
      // 
      // MainWindow2
      // 
      this.MainWindow2.BackColor = System.Drawing.Color.Gray;
      this.MainWindow2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainWindow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MainWindow2.Location = new System.Drawing.Point(0, 0);
      this.MainWindow2.Name = "MainWindow2";
      this.MainWindow2.Padding = new System.Windows.Forms.Padding(9);
      this.MainWindow2.Size = new System.Drawing.Size(150, 290);
      this.MainWindow2.SuspendDrawingWhileDeactivated = true;
      this.MainWindow2.TabIndex = 0;
      this.MainWindow2.Visible = false;
      // 
      // tableLayoutPanelLoginHint
      //
      this.tableLayoutPanelLoginHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanelLoginHint.AutoSize = true;
      this.tableLayoutPanelLoginHint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanelLoginHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.tableLayoutPanelLoginHint.ColumnCount = 2;
      this.tableLayoutPanelLoginHint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanelLoginHint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanelLoginHint.Controls.Add(this.lblLoginHint, 0, 0);
      this.tableLayoutPanelLoginHint.Controls.Add(this.pictureBox1, 1, 1);
      this.tableLayoutPanelLoginHint.Location = new System.Drawing.Point(791, 424);
      this.tableLayoutPanelLoginHint.Name = "tableLayoutPanelLoginHint";
      this.tableLayoutPanelLoginHint.RowCount = 2;
      this.tableLayoutPanelLoginHint.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanelLoginHint.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanelLoginHint.Size = new System.Drawing.Size(327, 126);
      this.tableLayoutPanelLoginHint.TabIndex = 2;
      this.tableLayoutPanelLoginHint.Visible = false;
      //
      // lblLoginHint
      // 
      this.lblLoginHint.AutoSize = true;
      this.lblLoginHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(222)))));
      this.lblLoginHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLoginHint.Location = new System.Drawing.Point(12, 12);
      this.lblLoginHint.Margin = new System.Windows.Forms.Padding(12, 12, 0, 0);
      this.lblLoginHint.Name = "lblLoginHint";
      this.lblLoginHint.Padding = new System.Windows.Forms.Padding(24);
      this.lblLoginHint.Size = new System.Drawing.Size(240, 64);
      this.lblLoginHint.TabIndex = 0;
      this.lblLoginHint.Text = "Zum Anmelden hier klicken";
      //
      // pictureBox1
      // 
      this.pictureBox1.Image = global::MEKM3.Properties.Resources.LoginHintArrow;
      this.pictureBox1.Location = new System.Drawing.Point(252, 76);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(75, 50);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 1;
      this.pictureBox1.TabStop = false;
      //
      // MainWindow1
      // 
      this.MainWindow1.BackColor = System.Drawing.Color.Gray;
      this.MainWindow1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainWindow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MainWindow1.Location = new System.Drawing.Point(0, 0);
      this.MainWindow1.Name = "MainWindow1";
      this.MainWindow1.Padding = new System.Windows.Forms.Padding(9);
      this.MainWindow1.Size = new System.Drawing.Size(1150, 554);
      this.MainWindow1.SuspendDrawingWhileDeactivated = true;
      this.MainWindow1.TabIndex = 0;
      this.MainWindow1.Visible = false;
      // 
      // imgListTab
      // 
      this.imgListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTab.ImageStream")));
      this.imgListTab.TransparentColor = System.Drawing.Color.Transparent;
      this.imgListTab.Images.SetKeyName(0, "SwRights");
      this.imgListTab.Images.SetKeyName(1, "ConfigHW");
      this.imgListTab.Images.SetKeyName(2, "Profiles");
      this.imgListTab.Images.SetKeyName(3, "AlarmProfiles");
      this.imgListTab.Images.SetKeyName(4, "Modules");
      this.imgListTab.Images.SetKeyName(5, "Batteries");
      this.imgListTab.Images.SetKeyName(6, "Users");
      this.imgListTab.Images.SetKeyName(7, "User");
      this.imgListTab.Images.SetKeyName(8, "Archive");
      this.imgListTab.Images.SetKeyName(9, "RuntimeCounter");
      this.imgListTab.Images.SetKeyName(10, "ReportNew");
      this.imgListTab.Images.SetKeyName(11, "Statistic");
      this.imgListTab.Images.SetKeyName(12, "ProgramCenter.ico");
      this.imgListTab.Images.SetKeyName(13, "InformationCenter.ico");
      this.imgListTab.Images.SetKeyName(14, "KommunicationCenter.ico");
      this.imgListTab.Images.SetKeyName(15, "AlarmCenter");
      //
      // tmrMdiChildMaximized
      // 
      this.tmrMdiChildMaximized.Interval = 10;
      this.tmrMdiChildMaximized.Tick += new System.EventHandler(this.tmrMdiChildMaximized_Tick);
      // 
      // tmrAutoDelete
      // 
      this.tmrAutoDelete.Interval = 3600000;
      this.tmrAutoDelete.Tick += new System.EventHandler(this.tmrAutoDelete_Tick);
      // 
      // tmr_PnPToolTip
      // 
      this.tmr_PnPToolTip.Interval = 1;
      this.tmr_PnPToolTip.Tick += new System.EventHandler(this.tmr_PnPToolTip_Tick);
      // 
      // tmrRefreshDsys
      // 
      this.tmrRefreshDsys.Interval = 1;
      this.tmrRefreshDsys.Tick += new System.EventHandler(this.tmrRefreshDsys_Tick);
      // 
      // tmrAutoOpenGoto
      // 
      this.tmrAutoOpenGoto.Interval = 1;
      this.tmrAutoOpenGoto.Tick += new System.EventHandler(this.tmrAutoOpenGoto_Tick);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.mnuMain, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.toolTopLeft, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblLicenseWarning, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblSimulateTime, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblShutDown, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(1150, 74);
      this.tableLayoutPanel1.TabIndex = 5;
      // 
      // toolTopLeft
      // 
      this.toolTopLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.toolTopLeft.BackColor = System.Drawing.Color.Transparent;
      this.toolTopLeft.CanOverflow = false;
      this.toolTopLeft.Dock = System.Windows.Forms.DockStyle.None;
      this.toolTopLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolTopLeft.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolTopLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btxStatistic,
            this.btxSheduler,
            this.btxTraceLog,
            this.btxCommunicatorImportFiles,
            this.btxConfigDB,
            this.btxBackup});
      this.toolTopLeft.Location = new System.Drawing.Point(979, 43);
      this.toolTopLeft.Name = "toolTopLeft";
      this.toolTopLeft.Size = new System.Drawing.Size(171, 31);
      this.toolTopLeft.TabIndex = 3;
      // 
      // btxStatistic
      // 
      this.btxStatistic.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btxStatistic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btxStatistic.Image = global::MEKM3.Properties.Resources.StatisticExcel24;
      this.btxStatistic.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btxStatistic.Name = "btxStatistic";
      this.btxStatistic.Size = new System.Drawing.Size(28, 28);
      this.btxStatistic.Text = "~Statistic";
      this.btxStatistic.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // btxSheduler
      // 
      this.btxSheduler.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btxSheduler.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btxSheduler.Image = global::MEKM3.Properties.Resources.Sheduler24;
      this.btxSheduler.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btxSheduler.Name = "btxSheduler";
      this.btxSheduler.Size = new System.Drawing.Size(28, 28);
      this.btxSheduler.Text = "~Sheduler";
      this.btxSheduler.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // btxTraceLog
      // 
      this.btxTraceLog.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btxTraceLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btxTraceLog.Image = global::MEKM3.Properties.Resources.TraceLog24;
      this.btxTraceLog.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btxTraceLog.Name = "btxTraceLog";
      this.btxTraceLog.Size = new System.Drawing.Size(28, 28);
      this.btxTraceLog.Text = "~TraceLog";
      this.btxTraceLog.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // btxCommunicatorImportFiles
      // 
      this.btxCommunicatorImportFiles.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btxCommunicatorImportFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btxCommunicatorImportFiles.Image = global::MEKM3.Properties.Resources.ImportCommunicatorFiles24;
      this.btxCommunicatorImportFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btxCommunicatorImportFiles.Name = "btxCommunicatorImportFiles";
      this.btxCommunicatorImportFiles.Size = new System.Drawing.Size(28, 28);
      this.btxCommunicatorImportFiles.Text = "~ImportCommunicatorFiles";
      this.btxCommunicatorImportFiles.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // btxConfigDB
      // 
      this.btxConfigDB.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btxConfigDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btxConfigDB.Image = global::MEKM3.Properties.Resources.ConfigDB24;
      this.btxConfigDB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btxConfigDB.Name = "btxConfigDB";
      this.btxConfigDB.Size = new System.Drawing.Size(28, 28);
      this.btxConfigDB.Text = "~DBConfig";
      this.btxConfigDB.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // btxBackup
      // 
      this.btxBackup.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btxBackup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btxBackup.Image = global::MEKM3.Properties.Resources.Backup24;
      this.btxBackup.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btxBackup.Name = "btxBackup";
      this.btxBackup.Size = new System.Drawing.Size(28, 28);
      this.btxBackup.Text = "~Backup";
      this.btxBackup.Click += new System.EventHandler(this.mnuClick_Click);
      // 
      // lblLicenseWarning
      // 
      this.lblLicenseWarning.AutoSize = true;
      this.lblLicenseWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.lblLicenseWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tableLayoutPanel1.SetColumnSpan(this.lblLicenseWarning, 3);
      this.lblLicenseWarning.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblLicenseWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLicenseWarning.Location = new System.Drawing.Point(0, 22);
      this.lblLicenseWarning.Margin = new System.Windows.Forms.Padding(0);
      this.lblLicenseWarning.Name = "lblLicenseWarning";
      this.lblLicenseWarning.Padding = new System.Windows.Forms.Padding(3);
      this.lblLicenseWarning.Size = new System.Drawing.Size(1150, 21);
      this.lblLicenseWarning.TabIndex = 4;
      this.lblLicenseWarning.Text = "~Achtung! Diese Lizenz ist nur noch x Tage gültig!";
      this.lblLicenseWarning.Visible = false;
      // 
      // lblSimulateTime
      // 
      this.lblSimulateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSimulateTime.AutoSize = true;
      this.lblSimulateTime.Location = new System.Drawing.Point(893, 43);
      this.lblSimulateTime.Name = "lblSimulateTime";
      this.lblSimulateTime.Size = new System.Drawing.Size(83, 13);
      this.lblSimulateTime.TabIndex = 5;
      this.lblSimulateTime.Text = "~SimulatedTime";
      this.lblSimulateTime.Visible = false;
      this.lblSimulateTime.DoubleClick += new System.EventHandler(this.mnuSimulateLicenseExpiration_Click);
      // 
      // lblShutDown
      // 
      this.lblShutDown.AutoSize = true;
      this.lblShutDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.tableLayoutPanel1.SetColumnSpan(this.lblShutDown, 3);
      this.lblShutDown.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblShutDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblShutDown.Location = new System.Drawing.Point(3, 0);
      this.lblShutDown.Name = "lblShutDown";
      this.lblShutDown.Padding = new System.Windows.Forms.Padding(3);
      this.lblShutDown.Size = new System.Drawing.Size(1144, 22);
      this.lblShutDown.TabIndex = 6;
      this.lblShutDown.Text = "~Achtung! Der Manager wird aufgrund von Wartungsarbeiten in x Sekunden geschlossen" +
    "!";
      this.lblShutDown.Visible = false;
      // 
      // ContextMenuDrivers
      // 
      this.ContextMenuDrivers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenueDrivers_Name,
            this.ContextMenueDrivers_SeparatorFTDIKennung,
            this.ContextMenueDrivers_FTDIKennung,
            this.ContextMenueDrivers_Separator,
            this.ContextMenueDrivers_StartDriver,
            this.ContextMenueDrivers_StopDriver});
      this.ContextMenuDrivers.Name = "contextMenuDrivers";
      this.ContextMenuDrivers.Size = new System.Drawing.Size(185, 104);
      this.ContextMenuDrivers.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ContextMenuDrivers_Closed);
      this.ContextMenuDrivers.Opened += new System.EventHandler(this.ContextMenuDrivers_Opened);
      // 
      // ContextMenueDrivers_Name
      // 
      this.ContextMenueDrivers_Name.Name = "ContextMenueDrivers_Name";
      this.ContextMenueDrivers_Name.Size = new System.Drawing.Size(184, 22);
      this.ContextMenueDrivers_Name.Text = "~Treibername";
      this.ContextMenueDrivers_Name.Click += new System.EventHandler(this.ContextMenueDrivers_HardwareKonfiguration_Click);
      // 
      // ContextMenueDrivers_SeparatorFTDIKennung
      // 
      this.ContextMenueDrivers_SeparatorFTDIKennung.Name = "ContextMenueDrivers_SeparatorFTDIKennung";
      this.ContextMenueDrivers_SeparatorFTDIKennung.Size = new System.Drawing.Size(181, 6);
      this.ContextMenueDrivers_SeparatorFTDIKennung.Visible = false;
      // 
      // ContextMenueDrivers_FTDIKennung
      // 
      this.ContextMenueDrivers_FTDIKennung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenueDrivers_SetFTDI_Table,
            this.ContextMenueDrivers_SetFTDI_Cable,
            this.ContextMenueDrivers_SetFTDI_Infrared,
            this.ContextMenueDrivers_SetFTDI_None});
      this.ContextMenueDrivers_FTDIKennung.Name = "ContextMenueDrivers_FTDIKennung";
      this.ContextMenueDrivers_FTDIKennung.Size = new System.Drawing.Size(184, 22);
      this.ContextMenueDrivers_FTDIKennung.Text = "FTDI Kennung setzen";
      // 
      // ContextMenueDrivers_SetFTDI_Table
      // 
      this.ContextMenueDrivers_SetFTDI_Table.Name = "ContextMenueDrivers_SetFTDI_Table";
      this.ContextMenueDrivers_SetFTDI_Table.Size = new System.Drawing.Size(125, 22);
      this.ContextMenueDrivers_SetFTDI_Table.Text = "Tischleser";
      this.ContextMenueDrivers_SetFTDI_Table.Click += new System.EventHandler(this.ContextMenueDrivers_SetFTDI_Click);
      // 
      // ContextMenueDrivers_SetFTDI_Cable
      // 
      this.ContextMenueDrivers_SetFTDI_Cable.Name = "ContextMenueDrivers_SetFTDI_Cable";
      this.ContextMenueDrivers_SetFTDI_Cable.Size = new System.Drawing.Size(125, 22);
      this.ContextMenueDrivers_SetFTDI_Cable.Text = "Kabel";
      this.ContextMenueDrivers_SetFTDI_Cable.Click += new System.EventHandler(this.ContextMenueDrivers_SetFTDI_Click);
      // 
      // ContextMenueDrivers_SetFTDI_Infrared
      // 
      this.ContextMenueDrivers_SetFTDI_Infrared.Name = "ContextMenueDrivers_SetFTDI_Infrared";
      this.ContextMenueDrivers_SetFTDI_Infrared.Size = new System.Drawing.Size(125, 22);
      this.ContextMenueDrivers_SetFTDI_Infrared.Text = "Infrarot";
      this.ContextMenueDrivers_SetFTDI_Infrared.Click += new System.EventHandler(this.ContextMenueDrivers_SetFTDI_Click);
      // 
      // ContextMenueDrivers_SetFTDI_None
      // 
      this.ContextMenueDrivers_SetFTDI_None.Name = "ContextMenueDrivers_SetFTDI_None";
      this.ContextMenueDrivers_SetFTDI_None.Size = new System.Drawing.Size(125, 22);
      this.ContextMenueDrivers_SetFTDI_None.Text = "Keine";
      this.ContextMenueDrivers_SetFTDI_None.Click += new System.EventHandler(this.ContextMenueDrivers_SetFTDI_Click);
      // 
      // ContextMenueDrivers_Separator
      // 
      this.ContextMenueDrivers_Separator.Name = "ContextMenueDrivers_Separator";
      this.ContextMenueDrivers_Separator.Size = new System.Drawing.Size(181, 6);
      // 
      // ContextMenueDrivers_StartDriver
      // 
      this.ContextMenueDrivers_StartDriver.Name = "ContextMenueDrivers_StartDriver";
      this.ContextMenueDrivers_StartDriver.Size = new System.Drawing.Size(184, 22);
      this.ContextMenueDrivers_StartDriver.Text = "~Treiber starten";
      this.ContextMenueDrivers_StartDriver.Click += new System.EventHandler(this.ContextMenueDrivers_StartDriver_Click);
      // 
      // ContextMenueDrivers_StopDriver
      // 
      this.ContextMenueDrivers_StopDriver.Name = "ContextMenueDrivers_StopDriver";
      this.ContextMenueDrivers_StopDriver.Size = new System.Drawing.Size(184, 22);
      this.ContextMenueDrivers_StopDriver.Text = "~Treiber beenden";
      this.ContextMenueDrivers_StopDriver.Click += new System.EventHandler(this.ContextMenueDrivers_StopDriver_Click);
      // 
      // tmrStart
      // 
      this.tmrStart.Interval = 10;
      this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
      // 
      // tmrDatabaseOpend
      // 
      this.tmrDatabaseOpend.Interval = 10;
      this.tmrDatabaseOpend.Tick += new System.EventHandler(this.tmrDatabaseOpend_Tick);
      // 
      // tmrSimulateTime
      // 
      this.tmrSimulateTime.Interval = 1000;
      this.tmrSimulateTime.Tick += new System.EventHandler(this.tmrSimulateTime_Tick);
      // 
      // tmrTestLicense
      // 
      this.tmrTestLicense.Interval = 300000;
      this.tmrTestLicense.Tick += new System.EventHandler(this.tmrTestLicense_Tick);
      // 
      // tmrShutDown
      // 
      this.tmrShutDown.Interval = 250;
      this.tmrShutDown.Tick += new System.EventHandler(this.tmrShutDown_Tick);
      // 
      // tmrBackupWarning
      // 
      this.tmrBackupWarning.Interval = 60000;
      this.tmrBackupWarning.Tick += new System.EventHandler(this.tmrBackupWarning_Tick);
      // 
      // tmrGlobalBlink
      // 
      this.tmrGlobalBlink.Enabled = true;
      this.tmrGlobalBlink.Interval = 500;
      this.tmrGlobalBlink.Tick += new System.EventHandler(this.tmrGlobalBlink_Tick);
      // 
      // frmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ClientSize = new System.Drawing.Size(1150, 675);
      this.Controls.Add(this.toolStripContainerTop);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MainMenuStrip = this.mnuMain;
      this.Name = "frmMain";
      this.Text = "~Mobile Easykey Manager 3";
      this.Activated += new System.EventHandler(this.frmMain_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.Shown += new System.EventHandler(this.frmMain_Shown);
      this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
      this.CursorChanged += new System.EventHandler(this.frmMain_CursorChanged);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
      this.mnuMain.ResumeLayout(false);
      this.mnuMain.PerformLayout();
      this.toolStripContainerTop.BottomToolStripPanel.ResumeLayout(false);
      this.toolStripContainerTop.BottomToolStripPanel.PerformLayout();
      this.toolStripContainerTop.ContentPanel.ResumeLayout(false);
      this.toolStripContainerTop.ContentPanel.PerformLayout();
      this.toolStripContainerTop.ResumeLayout(false);
      this.toolStripContainerTop.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.panelPleaseWait.ResumeLayout(false);
      this.panelPleaseWait.PerformLayout();
      this.panelClosedMenue.ResumeLayout(false);
      this.panelClosedMenue.PerformLayout();
      this.toolStripOpen.ResumeLayout(false);
      this.toolStripOpen.PerformLayout();
      this.splitContainerMain.Panel1.ResumeLayout(false);
      this.splitContainerMain.Panel2.ResumeLayout(false);
      this.splitContainerMain.Panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
      this.splitContainerMain.ResumeLayout(false);
      this.tableLayoutPanelLoginHint.ResumeLayout(false);
      this.tableLayoutPanelLoginHint.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.toolTopLeft.ResumeLayout(false);
      this.toolTopLeft.PerformLayout();
      this.ContextMenuDrivers.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
