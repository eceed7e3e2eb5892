using System;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmGlobalSettings : MekmTranslator.TransForm, ValsaRa.SoftwareRightsAdjustable
	{
	#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGlobalSettings));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabOpenDatabase = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
			this.groupServer = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSearchServer = new System.Windows.Forms.Button();
			this.iCmbServers = new IxleRia.RwImageCombos.RwImageCombo();
			this.chkThisOnly = new System.Windows.Forms.CheckBox();
			this.groupDatabaseMenue = new System.Windows.Forms.GroupBox();
			this.panelAutoScrollDatabaseMenue = new System.Windows.Forms.Panel();
			this.tableDatabaseMenue = new System.Windows.Forms.TableLayoutPanel();
			this.chkHideCreateDBMenueEntries = new System.Windows.Forms.CheckBox();
			this.chkAutoOpenHideOpenClose = new System.Windows.Forms.CheckBox();
			this.chkHideBackupMenue = new System.Windows.Forms.CheckBox();
			this.groupDatabase = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.optAutoOpenDatabaseLast = new System.Windows.Forms.RadioButton();
			this.optAutoOpenDatabase = new System.Windows.Forms.RadioButton();
			this.optAutoOpenDatabaseNone = new System.Windows.Forms.RadioButton();
			this.txtAutoOpenDatabase = new System.Windows.Forms.TextBox();
			this.btnAutoOpenDatabase = new System.Windows.Forms.Button();
			this.optAutoOpenDatabaseAuto = new System.Windows.Forms.RadioButton();
			this.groupTabs = new System.Windows.Forms.GroupBox();
			this.optAutoOpenGotoInfoCenter = new System.Windows.Forms.RadioButton();
			this.optAutoOpenRestoreTabs = new System.Windows.Forms.RadioButton();
			this.chkSqlAuthentification = new IxleRia.SolreLin.RwGroupCheckBox();
			this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
			this.optSqlAuthAuto = new System.Windows.Forms.RadioButton();
			this.optSqlAuthentificationFixed = new System.Windows.Forms.RadioButton();
			this.lblSqlName = new System.Windows.Forms.Label();
			this.txtSqlUserName = new System.Windows.Forms.TextBox();
			this.lblSqlPassword = new System.Windows.Forms.Label();
			this.txtSqlPassword = new System.Windows.Forms.TextBox();
			this.tabCable = new System.Windows.Forms.TabPage();
			this.groupFTDI = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
			this.btnInstFTDI = new System.Windows.Forms.Button();
			this.lblInstalledVersion = new System.Windows.Forms.Label();
			this.lblFTDIVersion = new System.Windows.Forms.Label();
			this.chkCheckFTDI = new System.Windows.Forms.CheckBox();
			this.groupPlugAndPlay = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
			this.chkPlugAndPlayAutostartInfrared = new System.Windows.Forms.CheckBox();
			this.chkPlugAndPlayAutostartCable = new System.Windows.Forms.CheckBox();
			this.chkPlugAndPlayAutostartTable = new System.Windows.Forms.CheckBox();
			this.chkPlugAndPlayCheckForeignPorts = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			this.picInfraredConnection = new System.Windows.Forms.PictureBox();
			this.picCableConnection = new System.Windows.Forms.PictureBox();
			this.chkCableAutoProgram = new System.Windows.Forms.CheckBox();
			this.chkCableAutoReadLogNew = new System.Windows.Forms.CheckBox();
			this.chkCableAutoReadBtr = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.chkCableAutoSyncClock = new System.Windows.Forms.CheckBox();
			this.lblCableAutoSyncClockDiffText = new System.Windows.Forms.Label();
			this.dtpCableAutoSyncClockDiff = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
			this.chkFirmwareupdate = new System.Windows.Forms.CheckBox();
			this.chkFirmwareupdateDtoF = new System.Windows.Forms.CheckBox();
			this.lblCableAndInfraredConnection = new System.Windows.Forms.Label();
			this.tabAlarm = new System.Windows.Forms.TabPage();
			this.lblHint2 = new IxleRia.SolreLin.RwLabel();
			this.lblAttention = new System.Windows.Forms.Label();
			this.lblPopupHint1 = new IxleRia.SolreLin.RwLabel();
			this.groupBoxAlarmPopups = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupPopup = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			this.chkPopupWarning = new System.Windows.Forms.CheckBox();
			this.chkPopupAlarm = new System.Windows.Forms.CheckBox();
			this.chkPopupOverdue = new System.Windows.Forms.CheckBox();
			this.chkPopupAlarmReset = new System.Windows.Forms.CheckBox();
			this.chkPopupLimitChanges = new System.Windows.Forms.CheckBox();
			this.chkPopupCrash = new System.Windows.Forms.CheckBox();
			this.groupPopupType = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.optPopupOnTopAll = new System.Windows.Forms.RadioButton();
			this.optPopupOnTopMekm = new System.Windows.Forms.RadioButton();
			this.optPopupOnTopNo = new System.Windows.Forms.RadioButton();
			this.tabCenters = new System.Windows.Forms.TabPage();
			this.groupWindowBattery = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.chkViewDeleteBatTransponderButton = new System.Windows.Forms.CheckBox();
			this.chkUserProperties_ViewBatPicture = new System.Windows.Forms.CheckBox();
			this.chkUserProperties_ViewBatgroupPicture = new System.Windows.Forms.CheckBox();
			this.groupWindowUsers = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
			this.chkViewDeleteTransponderButton = new System.Windows.Forms.CheckBox();
			this.chkUserProperties_ViewUserPicture = new System.Windows.Forms.CheckBox();
			this.chkUserProperties_ViewUsergroupPicture = new System.Windows.Forms.CheckBox();
			this.groupWindowModules = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			this.chkModulRights_ReadOnly = new System.Windows.Forms.CheckBox();
			this.chkModulGroupRights_ReadOnly = new System.Windows.Forms.CheckBox();
			this.chkModulProperties_ViewModulPicture = new System.Windows.Forms.CheckBox();
			this.chkModulProperties_ViewModulgroupPicture = new System.Windows.Forms.CheckBox();
			this.tabModulUpdate = new System.Windows.Forms.TabPage();
			this.groupCriticalUpdates = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
			this.lblCriticalUpdateHint = new IxleRia.SolreLin.RwLabel();
			this.optReadLogWithCriticalUpdate_Always = new System.Windows.Forms.RadioButton();
			this.optReadLogWithCriticalUpdate_Ask = new System.Windows.Forms.RadioButton();
			this.tabSavedErrors = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSaveErrors = new System.Windows.Forms.Button();
			this.lblSaveErrorHint = new IxleRia.SolreLin.RwLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
			this.lblPersonalDataWarning = new IxleRia.SolreLin.RwLabel();
			this.rwLabel1 = new IxleRia.SolreLin.RwLabel();
			this.groupAutoSendErrors = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
			this.optSendErrorAnonym = new System.Windows.Forms.RadioButton();
			this.lblSendErrorName = new System.Windows.Forms.Label();
			this.lblSendErrorEmail = new System.Windows.Forms.Label();
			this.txtSendErrorName = new IxleRia.SolreLin.RwTextBox();
			this.txtSendErrorEmail = new IxleRia.SolreLin.RwTextBox();
			this.lblSendErrorDefault = new System.Windows.Forms.Label();
			this.optSendErrorNo = new System.Windows.Forms.RadioButton();
			this.optSendErrorYes = new System.Windows.Forms.RadioButton();
			this.lblSendErrorEmptyEmail = new System.Windows.Forms.Label();
			this.lblSendError = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.optSendErrorDefault = new System.Windows.Forms.RadioButton();
			this.optSendErrorAuto = new System.Windows.Forms.RadioButton();
			this.lblErrorReportHint = new IxleRia.SolreLin.RwLabel();
			this.tableErrorApiTest = new System.Windows.Forms.TableLayoutPanel();
			this.lblErrorApiTestResponse = new System.Windows.Forms.Label();
			this.picErrorApiError = new System.Windows.Forms.PictureBox();
			this.picErrorApiOK = new System.Windows.Forms.PictureBox();
			this.btnTestErrorApi = new System.Windows.Forms.Button();
			this.btnErrorApiErrorDetails = new System.Windows.Forms.Button();
			this.tabProgUpdates = new System.Windows.Forms.TabPage();
			this.groupProgUpdates = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			this.chkSerachProgUpdateEveryStart = new System.Windows.Forms.CheckBox();
			this.chkProgUpdateOnceAWeek = new System.Windows.Forms.CheckBox();
			this.lblProgUpdateHint = new IxleRia.SolreLin.RwLabel();
			this.chkSearchProgUpdateManually = new System.Windows.Forms.CheckBox();
			this.tabProxy = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
			this.chkUseProxy = new IxleRia.SolreLin.RwGroupCheckBox();
			this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
			this.panelProxy = new System.Windows.Forms.Panel();
			this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
			this.btnProxyDelete = new System.Windows.Forms.Button();
			this.lblProxyUserName = new System.Windows.Forms.Label();
			this.lblProxyPassword = new System.Windows.Forms.Label();
			this.txtProxyUser = new System.Windows.Forms.TextBox();
			this.txtProxyPassword = new System.Windows.Forms.TextBox();
			this.lblProxyAddress = new System.Windows.Forms.Label();
			this.txtProxyAddress = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnProxyAddressSeach = new System.Windows.Forms.Button();
			this.chkUseFtpProxy = new IxleRia.SolreLin.RwGroupCheckBox();
			this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
			this.panelFtpProxy = new System.Windows.Forms.Panel();
			this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
			this.btnFtpProxyDelete = new System.Windows.Forms.Button();
			this.lblFtpProxyUserName = new System.Windows.Forms.Label();
			this.lblFtpProxyPassword = new System.Windows.Forms.Label();
			this.txtFtpProxyUser = new System.Windows.Forms.TextBox();
			this.txtFtpProxyPassword = new System.Windows.Forms.TextBox();
			this.lblFtpProxyAddress = new System.Windows.Forms.Label();
			this.txtFtpProxyAddress = new System.Windows.Forms.TextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnFtpProxyAddressSeach = new System.Windows.Forms.Button();
			this.lblProxyType = new System.Windows.Forms.Label();
			this.lblFtpProxyPort = new System.Windows.Forms.Label();
			this.numFtpProxyPort = new IxleRia.RwHexBoxes.RwNumBox();
			this.cmpFtpProxyType = new IxleRia.SolreLin.FenneLia();
			this.tabAdmin = new System.Windows.Forms.TabPage();
			this.groupAdmin = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.numGpsViewLimit = new System.Windows.Forms.NumericUpDown();
			this.chkAdminMode = new System.Windows.Forms.CheckBox();
			this.chkDoNotAutoDelete = new System.Windows.Forms.CheckBox();
			this.lblLogViewLimit = new System.Windows.Forms.Label();
			this.numLogbookViewLimit = new System.Windows.Forms.NumericUpDown();
			this.chkSupportMode = new System.Windows.Forms.CheckBox();
			this.lblSupportMode = new System.Windows.Forms.Label();
			this.chkMekmColors = new System.Windows.Forms.CheckBox();
			this.lblMekmColors = new System.Windows.Forms.Label();
			this.lblGpsViewLimit = new System.Windows.Forms.Label();
			this.chkIgnorCryptError = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tmrSendErrorBlink = new System.Windows.Forms.Timer(this.components);
			this.tmrSendErrorApiAnimation = new System.Windows.Forms.Timer(this.components);
			this.tmrTryProxy = new System.Windows.Forms.Timer(this.components);
			this.panelTestInternetAccess = new System.Windows.Forms.Panel();
			this.lbltestInternetAccess = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabOpenDatabase.SuspendLayout();
			this.tableLayoutPanel18.SuspendLayout();
			this.groupServer.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.groupDatabaseMenue.SuspendLayout();
			this.panelAutoScrollDatabaseMenue.SuspendLayout();
			this.tableDatabaseMenue.SuspendLayout();
			this.groupDatabase.SuspendLayout();
			this.tableLayoutPanel8.SuspendLayout();
			this.groupTabs.SuspendLayout();
			this.chkSqlAuthentification.SuspendLayout();
			this.tableLayoutPanel19.SuspendLayout();
			this.tabCable.SuspendLayout();
			this.groupFTDI.SuspendLayout();
			this.tableLayoutPanel17.SuspendLayout();
			this.groupPlugAndPlay.SuspendLayout();
			this.tableLayoutPanel15.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tableLayoutPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picInfraredConnection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCableConnection)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.tabAlarm.SuspendLayout();
			this.groupBoxAlarmPopups.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupPopup.SuspendLayout();
			this.tableLayoutPanel13.SuspendLayout();
			this.groupPopupType.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tabCenters.SuspendLayout();
			this.groupWindowBattery.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.groupWindowUsers.SuspendLayout();
			this.tableLayoutPanel14.SuspendLayout();
			this.groupWindowModules.SuspendLayout();
			this.tableLayoutPanel12.SuspendLayout();
			this.tabModulUpdate.SuspendLayout();
			this.groupCriticalUpdates.SuspendLayout();
			this.tableLayoutPanel16.SuspendLayout();
			this.tabSavedErrors.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel20.SuspendLayout();
			this.groupAutoSendErrors.SuspendLayout();
			this.tableLayoutPanel21.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableErrorApiTest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picErrorApiError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picErrorApiOK)).BeginInit();
			this.tabProgUpdates.SuspendLayout();
			this.groupProgUpdates.SuspendLayout();
			this.tableLayoutPanel11.SuspendLayout();
			this.tabProxy.SuspendLayout();
			this.tableLayoutPanel22.SuspendLayout();
			this.chkUseProxy.SuspendLayout();
			this.tableLayoutPanel23.SuspendLayout();
			this.panelProxy.SuspendLayout();
			this.tableLayoutPanel24.SuspendLayout();
			this.chkUseFtpProxy.SuspendLayout();
			this.tableLayoutPanel25.SuspendLayout();
			this.panelFtpProxy.SuspendLayout();
			this.tableLayoutPanel26.SuspendLayout();
			this.tabAdmin.SuspendLayout();
			this.groupAdmin.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGpsViewLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLogbookViewLimit)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.panelTestInternetAccess.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabOpenDatabase);
			this.tabControl1.Controls.Add(this.tabCable);
			this.tabControl1.Controls.Add(this.tabAlarm);
			this.tabControl1.Controls.Add(this.tabCenters);
			this.tabControl1.Controls.Add(this.tabModulUpdate);
			this.tabControl1.Controls.Add(this.tabSavedErrors);
			this.tabControl1.Controls.Add(this.tabProgUpdates);
			this.tabControl1.Controls.Add(this.tabProxy);
			this.tabControl1.Controls.Add(this.tabAdmin);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(786, 470);
			this.tabControl1.TabIndex = 0;
			// 
			// tabOpenDatabase
			// 
			this.tabOpenDatabase.AutoScroll = true;
			this.tabOpenDatabase.BackColor = System.Drawing.Color.White;
			this.tabOpenDatabase.Controls.Add(this.tableLayoutPanel18);
			this.tabOpenDatabase.Location = new System.Drawing.Point(4, 22);
			this.tabOpenDatabase.Name = "tabOpenDatabase";
			this.tabOpenDatabase.Padding = new System.Windows.Forms.Padding(6);
			this.tabOpenDatabase.Size = new System.Drawing.Size(778, 444);
			this.tabOpenDatabase.TabIndex = 0;
			this.tabOpenDatabase.Text = "Datenbank";
			// 
			// tableLayoutPanel18
			// 
			this.tableLayoutPanel18.AutoSize = true;
			this.tableLayoutPanel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel18.ColumnCount = 1;
			this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel18.Controls.Add(this.groupServer, 0, 0);
			this.tableLayoutPanel18.Controls.Add(this.groupDatabaseMenue, 0, 4);
			this.tableLayoutPanel18.Controls.Add(this.groupDatabase, 0, 2);
			this.tableLayoutPanel18.Controls.Add(this.groupTabs, 0, 3);
			this.tableLayoutPanel18.Controls.Add(this.chkSqlAuthentification, 0, 1);
			this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel18.Location = new System.Drawing.Point(6, 6);
			this.tableLayoutPanel18.Name = "tableLayoutPanel18";
			this.tableLayoutPanel18.RowCount = 5;
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel18.Size = new System.Drawing.Size(766, 379);
			this.tableLayoutPanel18.TabIndex = 7;
			// 
			// groupServer
			// 
			this.groupServer.AutoSize = true;
			this.groupServer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupServer.Controls.Add(this.tableLayoutPanel2);
			this.groupServer.Controls.Add(this.chkThisOnly);
			this.groupServer.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupServer.Location = new System.Drawing.Point(3, 3);
			this.groupServer.Name = "groupServer";
			this.groupServer.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
			this.groupServer.Size = new System.Drawing.Size(760, 51);
			this.groupServer.TabIndex = 0;
			this.groupServer.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.btnSearchServer, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.iCmbServers, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(742, 32);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// btnSearchServer
			// 
			this.btnSearchServer.AutoSize = true;
			this.btnSearchServer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSearchServer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearchServer.Location = new System.Drawing.Point(644, 3);
			this.btnSearchServer.Name = "btnSearchServer";
			this.btnSearchServer.Size = new System.Drawing.Size(95, 26);
			this.btnSearchServer.TabIndex = 5;
			this.btnSearchServer.Text = "Server suchen...";
			this.btnSearchServer.UseVisualStyleBackColor = true;
			this.btnSearchServer.Click += new System.EventHandler(this.btnSearchServer_Click);
			// 
			// iCmbServers
			// 
			this.iCmbServers.AutoFitImages = false;
			this.iCmbServers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.iCmbServers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.iCmbServers.DropDownHeight = 500;
			this.iCmbServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.iCmbServers.FormattingEnabled = true;
			this.iCmbServers.ImageIndexMember = "";
			this.iCmbServers.ImageList = null;
			this.iCmbServers.ImagePadding = 1;
			this.iCmbServers.IndexMode = false;
			this.iCmbServers.IntegralHeight = false;
			this.iCmbServers.ItemHeight = 18;
			this.iCmbServers.KeyPrefix = "";
			this.iCmbServers.KeyPrefixMember = "";
			this.iCmbServers.KeyPrefixNot = "";
			this.iCmbServers.KeySuffix = "";
			this.iCmbServers.KeySuffixMember = "";
			this.iCmbServers.KeySuffixNot = "";
			this.iCmbServers.Location = new System.Drawing.Point(3, 5);
			this.iCmbServers.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.iCmbServers.Name = "iCmbServers";
			this.iCmbServers.RowMargin = 1;
			this.iCmbServers.Size = new System.Drawing.Size(635, 24);
			this.iCmbServers.TabIndex = 4;
			this.iCmbServers.TextMargin = 1;
			this.iCmbServers.DropDown += new System.EventHandler(this.iCmbServers_DropDown);
			this.iCmbServers.SelectedIndexChanged += new System.EventHandler(this.iCmbServers_SelectedIndexChanged);
			// 
			// chkThisOnly
			// 
			this.chkThisOnly.AutoSize = true;
			this.chkThisOnly.BackColor = System.Drawing.Color.Transparent;
			this.chkThisOnly.Location = new System.Drawing.Point(9, 0);
			this.chkThisOnly.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.chkThisOnly.Name = "chkThisOnly";
			this.chkThisOnly.Size = new System.Drawing.Size(304, 17);
			this.chkThisOnly.TabIndex = 0;
			this.chkThisOnly.Text = "Nur den folgenden Database oder SQL-Server verwenden:";
			this.chkThisOnly.UseVisualStyleBackColor = false;
			this.chkThisOnly.CheckedChanged += new System.EventHandler(this.chkThisServerOnly_CheckedChanged);
			// 
			// groupDatabaseMenue
			// 
			this.groupDatabaseMenue.AutoSize = true;
			this.groupDatabaseMenue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupDatabaseMenue.Controls.Add(this.panelAutoScrollDatabaseMenue);
			this.groupDatabaseMenue.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupDatabaseMenue.Location = new System.Drawing.Point(3, 303);
			this.groupDatabaseMenue.Name = "groupDatabaseMenue";
			this.groupDatabaseMenue.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
			this.groupDatabaseMenue.Size = new System.Drawing.Size(760, 73);
			this.groupDatabaseMenue.TabIndex = 3;
			this.groupDatabaseMenue.TabStop = false;
			this.groupDatabaseMenue.Text = "Datenbank Menübefehle:";
			// 
			// panelAutoScrollDatabaseMenue
			// 
			this.panelAutoScrollDatabaseMenue.AutoScroll = true;
			this.panelAutoScrollDatabaseMenue.AutoSize = true;
			this.panelAutoScrollDatabaseMenue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelAutoScrollDatabaseMenue.Controls.Add(this.tableDatabaseMenue);
			this.panelAutoScrollDatabaseMenue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAutoScrollDatabaseMenue.Location = new System.Drawing.Point(9, 16);
			this.panelAutoScrollDatabaseMenue.Name = "panelAutoScrollDatabaseMenue";
			this.panelAutoScrollDatabaseMenue.Size = new System.Drawing.Size(742, 54);
			this.panelAutoScrollDatabaseMenue.TabIndex = 1;
			this.panelAutoScrollDatabaseMenue.SizeChanged += new System.EventHandler(this.panelAutoScrollDatabaseMenue_SizeChanged);
			// 
			// tableDatabaseMenue
			// 
			this.tableDatabaseMenue.AutoSize = true;
			this.tableDatabaseMenue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableDatabaseMenue.ColumnCount = 1;
			this.tableDatabaseMenue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableDatabaseMenue.Controls.Add(this.chkHideCreateDBMenueEntries, 0, 0);
			this.tableDatabaseMenue.Controls.Add(this.chkAutoOpenHideOpenClose, 0, 2);
			this.tableDatabaseMenue.Controls.Add(this.chkHideBackupMenue, 0, 1);
			this.tableDatabaseMenue.Location = new System.Drawing.Point(0, 0);
			this.tableDatabaseMenue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.tableDatabaseMenue.Name = "tableDatabaseMenue";
			this.tableDatabaseMenue.RowCount = 3;
			this.tableDatabaseMenue.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDatabaseMenue.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDatabaseMenue.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableDatabaseMenue.Size = new System.Drawing.Size(303, 54);
			this.tableDatabaseMenue.TabIndex = 0;
			// 
			// chkHideCreateDBMenueEntries
			// 
			this.chkHideCreateDBMenueEntries.AutoSize = true;
			this.chkHideCreateDBMenueEntries.Location = new System.Drawing.Point(3, 1);
			this.chkHideCreateDBMenueEntries.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.chkHideCreateDBMenueEntries.Name = "chkHideCreateDBMenueEntries";
			this.chkHideCreateDBMenueEntries.Size = new System.Drawing.Size(217, 17);
			this.chkHideCreateDBMenueEntries.TabIndex = 0;
			this.chkHideCreateDBMenueEntries.Text = "Menübefehle für \'{0}\' und \'{1}\' verbergen";
			this.chkHideCreateDBMenueEntries.UseVisualStyleBackColor = true;
			// 
			// chkAutoOpenHideOpenClose
			// 
			this.chkAutoOpenHideOpenClose.AutoSize = true;
			this.chkAutoOpenHideOpenClose.Location = new System.Drawing.Point(3, 37);
			this.chkAutoOpenHideOpenClose.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.chkAutoOpenHideOpenClose.Name = "chkAutoOpenHideOpenClose";
			this.chkAutoOpenHideOpenClose.Size = new System.Drawing.Size(297, 17);
			this.chkAutoOpenHideOpenClose.TabIndex = 2;
			this.chkAutoOpenHideOpenClose.Text = "Menübefehle für \'Datenbank öffnen/schließen\' verbergen";
			this.chkAutoOpenHideOpenClose.UseVisualStyleBackColor = true;
			// 
			// chkHideBackupMenue
			// 
			this.chkHideBackupMenue.AutoSize = true;
			this.chkHideBackupMenue.Location = new System.Drawing.Point(3, 19);
			this.chkHideBackupMenue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.chkHideBackupMenue.Name = "chkHideBackupMenue";
			this.chkHideBackupMenue.Size = new System.Drawing.Size(169, 17);
			this.chkHideBackupMenue.TabIndex = 3;
			this.chkHideBackupMenue.Text = "Menübefehl für \'{0}\' verbergen";
			this.chkHideBackupMenue.UseVisualStyleBackColor = true;
			// 
			// groupDatabase
			// 
			this.groupDatabase.AutoSize = true;
			this.groupDatabase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupDatabase.Controls.Add(this.tableLayoutPanel8);
			this.groupDatabase.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupDatabase.Location = new System.Drawing.Point(3, 133);
			this.groupDatabase.Name = "groupDatabase";
			this.groupDatabase.Padding = new System.Windows.Forms.Padding(9, 3, 9, 6);
			this.groupDatabase.Size = new System.Drawing.Size(760, 99);
			this.groupDatabase.TabIndex = 1;
			this.groupDatabase.TabStop = false;
			this.groupDatabase.Text = "Beim Programmstart folgende Datenbank automatisch öffnen:";
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.AutoSize = true;
			this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel8.ColumnCount = 3;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel8.Controls.Add(this.optAutoOpenDatabaseLast, 0, 2);
			this.tableLayoutPanel8.Controls.Add(this.optAutoOpenDatabase, 0, 3);
			this.tableLayoutPanel8.Controls.Add(this.optAutoOpenDatabaseNone, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.txtAutoOpenDatabase, 1, 3);
			this.tableLayoutPanel8.Controls.Add(this.btnAutoOpenDatabase, 2, 3);
			this.tableLayoutPanel8.Controls.Add(this.optAutoOpenDatabaseAuto, 0, 1);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(9, 16);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 4;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(742, 77);
			this.tableLayoutPanel8.TabIndex = 0;
			// 
			// optAutoOpenDatabaseLast
			// 
			this.optAutoOpenDatabaseLast.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optAutoOpenDatabaseLast.AutoSize = true;
			this.tableLayoutPanel8.SetColumnSpan(this.optAutoOpenDatabaseLast, 2);
			this.optAutoOpenDatabaseLast.Location = new System.Drawing.Point(0, 36);
			this.optAutoOpenDatabaseLast.Margin = new System.Windows.Forms.Padding(0);
			this.optAutoOpenDatabaseLast.Name = "optAutoOpenDatabaseLast";
			this.optAutoOpenDatabaseLast.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.optAutoOpenDatabaseLast.Size = new System.Drawing.Size(167, 17);
			this.optAutoOpenDatabaseLast.TabIndex = 2;
			this.optAutoOpenDatabaseLast.TabStop = true;
			this.optAutoOpenDatabaseLast.Text = "Zuletzt geöffnete Datenbank";
			this.optAutoOpenDatabaseLast.UseVisualStyleBackColor = true;
			this.optAutoOpenDatabaseLast.CheckedChanged += new System.EventHandler(this.chkAutoOpenDatabase_CheckedChanged);
			// 
			// optAutoOpenDatabase
			// 
			this.optAutoOpenDatabase.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optAutoOpenDatabase.AutoSize = true;
			this.optAutoOpenDatabase.Location = new System.Drawing.Point(0, 56);
			this.optAutoOpenDatabase.Margin = new System.Windows.Forms.Padding(0);
			this.optAutoOpenDatabase.Name = "optAutoOpenDatabase";
			this.optAutoOpenDatabase.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.optAutoOpenDatabase.Size = new System.Drawing.Size(117, 17);
			this.optAutoOpenDatabase.TabIndex = 3;
			this.optAutoOpenDatabase.TabStop = true;
			this.optAutoOpenDatabase.Text = "Diese Datenbank:";
			this.optAutoOpenDatabase.UseVisualStyleBackColor = true;
			this.optAutoOpenDatabase.CheckedChanged += new System.EventHandler(this.chkAutoOpenDatabase_CheckedChanged);
			// 
			// optAutoOpenDatabaseNone
			// 
			this.optAutoOpenDatabaseNone.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optAutoOpenDatabaseNone.AutoSize = true;
			this.tableLayoutPanel8.SetColumnSpan(this.optAutoOpenDatabaseNone, 2);
			this.optAutoOpenDatabaseNone.Location = new System.Drawing.Point(0, 0);
			this.optAutoOpenDatabaseNone.Margin = new System.Windows.Forms.Padding(0);
			this.optAutoOpenDatabaseNone.Name = "optAutoOpenDatabaseNone";
			this.optAutoOpenDatabaseNone.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.optAutoOpenDatabaseNone.Size = new System.Drawing.Size(58, 17);
			this.optAutoOpenDatabaseNone.TabIndex = 4;
			this.optAutoOpenDatabaseNone.TabStop = true;
			this.optAutoOpenDatabaseNone.Text = "Keine";
			this.optAutoOpenDatabaseNone.UseVisualStyleBackColor = true;
			this.optAutoOpenDatabaseNone.CheckedChanged += new System.EventHandler(this.chkAutoOpenDatabase_CheckedChanged);
			// 
			// txtAutoOpenDatabase
			// 
			this.txtAutoOpenDatabase.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtAutoOpenDatabase.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtAutoOpenDatabase.Location = new System.Drawing.Point(117, 55);
			this.txtAutoOpenDatabase.Margin = new System.Windows.Forms.Padding(0);
			this.txtAutoOpenDatabase.Name = "txtAutoOpenDatabase";
			this.txtAutoOpenDatabase.ReadOnly = true;
			this.txtAutoOpenDatabase.Size = new System.Drawing.Size(100, 20);
			this.txtAutoOpenDatabase.TabIndex = 5;
			this.txtAutoOpenDatabase.Click += new System.EventHandler(this.btnAutoOpenDatabase_Click);
			// 
			// btnAutoOpenDatabase
			// 
			this.btnAutoOpenDatabase.AutoSize = true;
			this.btnAutoOpenDatabase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnAutoOpenDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAutoOpenDatabase.Location = new System.Drawing.Point(716, 53);
			this.btnAutoOpenDatabase.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.btnAutoOpenDatabase.Name = "btnAutoOpenDatabase";
			this.btnAutoOpenDatabase.Size = new System.Drawing.Size(26, 23);
			this.btnAutoOpenDatabase.TabIndex = 6;
			this.btnAutoOpenDatabase.Text = "...";
			this.btnAutoOpenDatabase.UseVisualStyleBackColor = true;
			this.btnAutoOpenDatabase.Click += new System.EventHandler(this.btnAutoOpenDatabase_Click);
			// 
			// optAutoOpenDatabaseAuto
			// 
			this.optAutoOpenDatabaseAuto.AutoSize = true;
			this.tableLayoutPanel8.SetColumnSpan(this.optAutoOpenDatabaseAuto, 2);
			this.optAutoOpenDatabaseAuto.Location = new System.Drawing.Point(0, 18);
			this.optAutoOpenDatabaseAuto.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
			this.optAutoOpenDatabaseAuto.Name = "optAutoOpenDatabaseAuto";
			this.optAutoOpenDatabaseAuto.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.optAutoOpenDatabaseAuto.Size = new System.Drawing.Size(379, 17);
			this.optAutoOpenDatabaseAuto.TabIndex = 7;
			this.optAutoOpenDatabaseAuto.TabStop = true;
			this.optAutoOpenDatabaseAuto.Text = "Auto  -  Datenbank wird vom Mobile Easykey Database 2014 vorgegeben";
			this.optAutoOpenDatabaseAuto.UseVisualStyleBackColor = true;
			// 
			// groupTabs
			// 
			this.groupTabs.AutoSize = true;
			this.groupTabs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupTabs.Controls.Add(this.optAutoOpenGotoInfoCenter);
			this.groupTabs.Controls.Add(this.optAutoOpenRestoreTabs);
			this.groupTabs.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupTabs.Location = new System.Drawing.Point(3, 238);
			this.groupTabs.Name = "groupTabs";
			this.groupTabs.Padding = new System.Windows.Forms.Padding(12, 6, 3, 6);
			this.groupTabs.Size = new System.Drawing.Size(760, 59);
			this.groupTabs.TabIndex = 6;
			this.groupTabs.TabStop = false;
			this.groupTabs.Text = "Beim Öffnen einer Datenbank:";
			// 
			// optAutoOpenGotoInfoCenter
			// 
			this.optAutoOpenGotoInfoCenter.AutoSize = true;
			this.optAutoOpenGotoInfoCenter.Dock = System.Windows.Forms.DockStyle.Top;
			this.optAutoOpenGotoInfoCenter.Location = new System.Drawing.Point(12, 36);
			this.optAutoOpenGotoInfoCenter.Name = "optAutoOpenGotoInfoCenter";
			this.optAutoOpenGotoInfoCenter.Size = new System.Drawing.Size(745, 17);
			this.optAutoOpenGotoInfoCenter.TabIndex = 1;
			this.optAutoOpenGotoInfoCenter.TabStop = true;
			this.optAutoOpenGotoInfoCenter.Text = "Informationszentrale öffnen";
			this.optAutoOpenGotoInfoCenter.UseVisualStyleBackColor = true;
			// 
			// optAutoOpenRestoreTabs
			// 
			this.optAutoOpenRestoreTabs.AutoSize = true;
			this.optAutoOpenRestoreTabs.Dock = System.Windows.Forms.DockStyle.Top;
			this.optAutoOpenRestoreTabs.Location = new System.Drawing.Point(12, 19);
			this.optAutoOpenRestoreTabs.Name = "optAutoOpenRestoreTabs";
			this.optAutoOpenRestoreTabs.Size = new System.Drawing.Size(745, 17);
			this.optAutoOpenRestoreTabs.TabIndex = 0;
			this.optAutoOpenRestoreTabs.TabStop = true;
			this.optAutoOpenRestoreTabs.Text = "Zuletzt geöffnete Reiter öffnen";
			this.optAutoOpenRestoreTabs.UseVisualStyleBackColor = true;
			// 
			// chkSqlAuthentification
			// 
			this.chkSqlAuthentification.AutoSize = true;
			this.chkSqlAuthentification.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkSqlAuthentification.BorderColor = System.Drawing.Color.Empty;
			this.chkSqlAuthentification.BorderVisible = true;
			this.chkSqlAuthentification.BorderWidth = 1F;
			this.chkSqlAuthentification.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkSqlAuthentification.Checked = false;
			this.chkSqlAuthentification.Controls.Add(this.tableLayoutPanel19);
			this.chkSqlAuthentification.DisableCheckBox = false;
			this.chkSqlAuthentification.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSqlAuthentification.InsideColor = System.Drawing.Color.Empty;
			this.chkSqlAuthentification.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkSqlAuthentification.Location = new System.Drawing.Point(3, 60);
			this.chkSqlAuthentification.Name = "chkSqlAuthentification";
			this.chkSqlAuthentification.OutsideColor = System.Drawing.Color.Empty;
			this.chkSqlAuthentification.Size = new System.Drawing.Size(760, 67);
			this.chkSqlAuthentification.TabIndex = 7;
			this.chkSqlAuthentification.TabStop = false;
			this.chkSqlAuthentification.Text = "Zusätzliche SQL-Authentifizierung zulassen (nicht empfohlen!)";
			this.chkSqlAuthentification.UncheckedBorderColor = System.Drawing.Color.Empty;
			// 
			// tableLayoutPanel19
			// 
			this.tableLayoutPanel19.AutoSize = true;
			this.tableLayoutPanel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel19.ColumnCount = 5;
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel19.Controls.Add(this.optSqlAuthAuto, 0, 0);
			this.tableLayoutPanel19.Controls.Add(this.optSqlAuthentificationFixed, 0, 1);
			this.tableLayoutPanel19.Controls.Add(this.lblSqlName, 1, 1);
			this.tableLayoutPanel19.Controls.Add(this.txtSqlUserName, 2, 1);
			this.tableLayoutPanel19.Controls.Add(this.lblSqlPassword, 3, 1);
			this.tableLayoutPanel19.Controls.Add(this.txtSqlPassword, 4, 1);
			this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel19.Name = "tableLayoutPanel19";
			this.tableLayoutPanel19.RowCount = 2;
			this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel19.Size = new System.Drawing.Size(754, 48);
			this.tableLayoutPanel19.TabIndex = 1;
			// 
			// optSqlAuthAuto
			// 
			this.optSqlAuthAuto.AutoSize = true;
			this.tableLayoutPanel19.SetColumnSpan(this.optSqlAuthAuto, 5);
			this.optSqlAuthAuto.Location = new System.Drawing.Point(12, 4);
			this.optSqlAuthAuto.Margin = new System.Windows.Forms.Padding(12, 4, 3, 1);
			this.optSqlAuthAuto.Name = "optSqlAuthAuto";
			this.optSqlAuthAuto.Size = new System.Drawing.Size(278, 17);
			this.optSqlAuthAuto.TabIndex = 0;
			this.optSqlAuthAuto.TabStop = true;
			this.optSqlAuthAuto.Text = "Zugangsdaten beim Auswählen des Servers abfragen";
			this.optSqlAuthAuto.UseVisualStyleBackColor = true;
			this.optSqlAuthAuto.CheckedChanged += new System.EventHandler(this.optSqlAuth_CheckedChanged);
			// 
			// optSqlAuthentificationFixed
			// 
			this.optSqlAuthentificationFixed.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.optSqlAuthentificationFixed.AutoSize = true;
			this.optSqlAuthentificationFixed.Location = new System.Drawing.Point(12, 26);
			this.optSqlAuthentificationFixed.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.optSqlAuthentificationFixed.Name = "optSqlAuthentificationFixed";
			this.optSqlAuthentificationFixed.Size = new System.Drawing.Size(201, 17);
			this.optSqlAuthentificationFixed.TabIndex = 1;
			this.optSqlAuthentificationFixed.TabStop = true;
			this.optSqlAuthentificationFixed.Text = "Nur diese Zugangsdaten verwenden:";
			this.optSqlAuthentificationFixed.UseVisualStyleBackColor = true;
			this.optSqlAuthentificationFixed.CheckedChanged += new System.EventHandler(this.optSqlAuth_CheckedChanged);
			// 
			// lblSqlName
			// 
			this.lblSqlName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSqlName.AutoSize = true;
			this.lblSqlName.Location = new System.Drawing.Point(225, 28);
			this.lblSqlName.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.lblSqlName.Name = "lblSqlName";
			this.lblSqlName.Size = new System.Drawing.Size(38, 13);
			this.lblSqlName.TabIndex = 2;
			this.lblSqlName.Text = "Name:";
			// 
			// txtSqlUserName
			// 
			this.txtSqlUserName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSqlUserName.Location = new System.Drawing.Point(263, 25);
			this.txtSqlUserName.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.txtSqlUserName.Name = "txtSqlUserName";
			this.txtSqlUserName.Size = new System.Drawing.Size(211, 20);
			this.txtSqlUserName.TabIndex = 3;
			// 
			// lblSqlPassword
			// 
			this.lblSqlPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSqlPassword.AutoSize = true;
			this.lblSqlPassword.Location = new System.Drawing.Point(486, 28);
			this.lblSqlPassword.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.lblSqlPassword.Name = "lblSqlPassword";
			this.lblSqlPassword.Size = new System.Drawing.Size(53, 13);
			this.lblSqlPassword.TabIndex = 4;
			this.lblSqlPassword.Text = "Passwort:";
			// 
			// txtSqlPassword
			// 
			this.txtSqlPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSqlPassword.Location = new System.Drawing.Point(539, 25);
			this.txtSqlPassword.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.txtSqlPassword.Name = "txtSqlPassword";
			this.txtSqlPassword.PasswordChar = '*';
			this.txtSqlPassword.Size = new System.Drawing.Size(212, 20);
			this.txtSqlPassword.TabIndex = 5;
			this.txtSqlPassword.Enter += new System.EventHandler(this.txtSqlPassword_Enter);
			// 
			// tabCable
			// 
			this.tabCable.AutoScroll = true;
			this.tabCable.BackColor = System.Drawing.Color.White;
			this.tabCable.Controls.Add(this.groupFTDI);
			this.tabCable.Controls.Add(this.groupPlugAndPlay);
			this.tabCable.Controls.Add(this.groupBox3);
			this.tabCable.Location = new System.Drawing.Point(4, 22);
			this.tabCable.Name = "tabCable";
			this.tabCable.Padding = new System.Windows.Forms.Padding(6);
			this.tabCable.Size = new System.Drawing.Size(778, 444);
			this.tabCable.TabIndex = 12;
			this.tabCable.Text = "Kabel-Verbindung";
			// 
			// groupFTDI
			// 
			this.groupFTDI.AutoSize = true;
			this.groupFTDI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupFTDI.Controls.Add(this.tableLayoutPanel17);
			this.groupFTDI.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupFTDI.Location = new System.Drawing.Point(6, 311);
			this.groupFTDI.Name = "groupFTDI";
			this.groupFTDI.Size = new System.Drawing.Size(766, 75);
			this.groupFTDI.TabIndex = 3;
			this.groupFTDI.TabStop = false;
			this.groupFTDI.Text = "FTDI:";
			// 
			// tableLayoutPanel17
			// 
			this.tableLayoutPanel17.AutoSize = true;
			this.tableLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel17.ColumnCount = 4;
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel17.Controls.Add(this.btnInstFTDI, 2, 0);
			this.tableLayoutPanel17.Controls.Add(this.lblInstalledVersion, 0, 0);
			this.tableLayoutPanel17.Controls.Add(this.lblFTDIVersion, 1, 0);
			this.tableLayoutPanel17.Controls.Add(this.chkCheckFTDI, 0, 1);
			this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			this.tableLayoutPanel17.RowCount = 2;
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel17.Size = new System.Drawing.Size(760, 56);
			this.tableLayoutPanel17.TabIndex = 0;
			// 
			// btnInstFTDI
			// 
			this.btnInstFTDI.AutoSize = true;
			this.btnInstFTDI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnInstFTDI.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnInstFTDI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnInstFTDI.Image = global::MEKM3.Properties.Resources.UAC16;
			this.btnInstFTDI.Location = new System.Drawing.Point(164, 3);
			this.btnInstFTDI.Name = "btnInstFTDI";
			this.btnInstFTDI.Padding = new System.Windows.Forms.Padding(2);
			this.btnInstFTDI.Size = new System.Drawing.Size(94, 27);
			this.btnInstFTDI.TabIndex = 3;
			this.btnInstFTDI.Text = "~Installieren";
			this.btnInstFTDI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnInstFTDI.UseVisualStyleBackColor = true;
			this.btnInstFTDI.Click += new System.EventHandler(this.btnInstFTDI_Click);
			// 
			// lblInstalledVersion
			// 
			this.lblInstalledVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblInstalledVersion.AutoSize = true;
			this.lblInstalledVersion.Location = new System.Drawing.Point(3, 10);
			this.lblInstalledVersion.Name = "lblInstalledVersion";
			this.lblInstalledVersion.Size = new System.Drawing.Size(95, 13);
			this.lblInstalledVersion.TabIndex = 0;
			this.lblInstalledVersion.Text = "Installierte Version:";
			// 
			// lblFTDIVersion
			// 
			this.lblFTDIVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFTDIVersion.AutoSize = true;
			this.lblFTDIVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFTDIVersion.Location = new System.Drawing.Point(104, 7);
			this.lblFTDIVersion.Name = "lblFTDIVersion";
			this.lblFTDIVersion.Padding = new System.Windows.Forms.Padding(2);
			this.lblFTDIVersion.Size = new System.Drawing.Size(54, 19);
			this.lblFTDIVersion.TabIndex = 1;
			this.lblFTDIVersion.Text = "~version";
			// 
			// chkCheckFTDI
			// 
			this.chkCheckFTDI.AutoSize = true;
			this.chkCheckFTDI.Checked = true;
			this.chkCheckFTDI.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tableLayoutPanel17.SetColumnSpan(this.chkCheckFTDI, 4);
			this.chkCheckFTDI.Location = new System.Drawing.Point(6, 36);
			this.chkCheckFTDI.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
			this.chkCheckFTDI.Name = "chkCheckFTDI";
			this.chkCheckFTDI.Size = new System.Drawing.Size(235, 17);
			this.chkCheckFTDI.TabIndex = 4;
			this.chkCheckFTDI.Text = "Beim Programmstart auf FTDI-Version prüfen";
			this.chkCheckFTDI.UseVisualStyleBackColor = true;
			// 
			// groupPlugAndPlay
			// 
			this.groupPlugAndPlay.AutoSize = true;
			this.groupPlugAndPlay.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupPlugAndPlay.Controls.Add(this.tableLayoutPanel15);
			this.groupPlugAndPlay.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPlugAndPlay.Location = new System.Drawing.Point(6, 211);
			this.groupPlugAndPlay.Name = "groupPlugAndPlay";
			this.groupPlugAndPlay.Size = new System.Drawing.Size(766, 100);
			this.groupPlugAndPlay.TabIndex = 1;
			this.groupPlugAndPlay.TabStop = false;
			this.groupPlugAndPlay.Text = "Plug && Play";
			// 
			// tableLayoutPanel15
			// 
			this.tableLayoutPanel15.AutoSize = true;
			this.tableLayoutPanel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel15.ColumnCount = 1;
			this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel15.Controls.Add(this.chkPlugAndPlayAutostartInfrared, 0, 2);
			this.tableLayoutPanel15.Controls.Add(this.chkPlugAndPlayAutostartCable, 0, 1);
			this.tableLayoutPanel15.Controls.Add(this.chkPlugAndPlayAutostartTable, 0, 3);
			this.tableLayoutPanel15.Controls.Add(this.chkPlugAndPlayCheckForeignPorts, 0, 4);
			this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel15.Name = "tableLayoutPanel15";
			this.tableLayoutPanel15.RowCount = 5;
			this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel15.Size = new System.Drawing.Size(760, 81);
			this.tableLayoutPanel15.TabIndex = 0;
			// 
			// chkPlugAndPlayAutostartInfrared
			// 
			this.chkPlugAndPlayAutostartInfrared.AutoSize = true;
			this.chkPlugAndPlayAutostartInfrared.Location = new System.Drawing.Point(12, 22);
			this.chkPlugAndPlayAutostartInfrared.Margin = new System.Windows.Forms.Padding(12, 2, 3, 1);
			this.chkPlugAndPlayAutostartInfrared.Name = "chkPlugAndPlayAutostartInfrared";
			this.chkPlugAndPlayAutostartInfrared.Size = new System.Drawing.Size(216, 17);
			this.chkPlugAndPlayAutostartInfrared.TabIndex = 4;
			this.chkPlugAndPlayAutostartInfrared.Text = "Infrarotkabel-Treiber automatisch starten";
			this.chkPlugAndPlayAutostartInfrared.UseVisualStyleBackColor = true;
			// 
			// chkPlugAndPlayAutostartCable
			// 
			this.chkPlugAndPlayAutostartCable.AutoSize = true;
			this.chkPlugAndPlayAutostartCable.Location = new System.Drawing.Point(12, 2);
			this.chkPlugAndPlayAutostartCable.Margin = new System.Windows.Forms.Padding(12, 2, 3, 1);
			this.chkPlugAndPlayAutostartCable.Name = "chkPlugAndPlayAutostartCable";
			this.chkPlugAndPlayAutostartCable.Size = new System.Drawing.Size(184, 17);
			this.chkPlugAndPlayAutostartCable.TabIndex = 1;
			this.chkPlugAndPlayAutostartCable.Text = "Kabel-Treiber automatisch starten";
			this.chkPlugAndPlayAutostartCable.UseVisualStyleBackColor = true;
			// 
			// chkPlugAndPlayAutostartTable
			// 
			this.chkPlugAndPlayAutostartTable.AutoSize = true;
			this.chkPlugAndPlayAutostartTable.Location = new System.Drawing.Point(12, 42);
			this.chkPlugAndPlayAutostartTable.Margin = new System.Windows.Forms.Padding(12, 2, 3, 1);
			this.chkPlugAndPlayAutostartTable.Name = "chkPlugAndPlayAutostartTable";
			this.chkPlugAndPlayAutostartTable.Size = new System.Drawing.Size(169, 17);
			this.chkPlugAndPlayAutostartTable.TabIndex = 2;
			this.chkPlugAndPlayAutostartTable.Text = "Tischleser automatisch starten";
			this.chkPlugAndPlayAutostartTable.UseVisualStyleBackColor = true;
			// 
			// chkPlugAndPlayCheckForeignPorts
			// 
			this.chkPlugAndPlayCheckForeignPorts.AutoSize = true;
			this.chkPlugAndPlayCheckForeignPorts.Location = new System.Drawing.Point(12, 62);
			this.chkPlugAndPlayCheckForeignPorts.Margin = new System.Windows.Forms.Padding(12, 2, 3, 2);
			this.chkPlugAndPlayCheckForeignPorts.Name = "chkPlugAndPlayCheckForeignPorts";
			this.chkPlugAndPlayCheckForeignPorts.Size = new System.Drawing.Size(251, 17);
			this.chkPlugAndPlayCheckForeignPorts.TabIndex = 3;
			this.chkPlugAndPlayCheckForeignPorts.Text = "Auch COM-Ports ohne FTDI-Kennung anzeigen";
			this.chkPlugAndPlayCheckForeignPorts.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.AutoSize = true;
			this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox3.Controls.Add(this.tableLayoutPanel10);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(6, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox3.Size = new System.Drawing.Size(766, 205);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.AutoSize = true;
			this.tableLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel10.ColumnCount = 2;
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel10.Controls.Add(this.picInfraredConnection, 0, 1);
			this.tableLayoutPanel10.Controls.Add(this.picCableConnection, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.chkCableAutoProgram, 0, 2);
			this.tableLayoutPanel10.Controls.Add(this.chkCableAutoReadLogNew, 0, 3);
			this.tableLayoutPanel10.Controls.Add(this.chkCableAutoReadBtr, 0, 4);
			this.tableLayoutPanel10.Controls.Add(this.flowLayoutPanel1, 0, 5);
			this.tableLayoutPanel10.Controls.Add(this.chkFirmwareupdate, 0, 6);
			this.tableLayoutPanel10.Controls.Add(this.chkFirmwareupdateDtoF, 0, 7);
			this.tableLayoutPanel10.Controls.Add(this.lblCableAndInfraredConnection, 1, 0);
			this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel10.Location = new System.Drawing.Point(6, 13);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.RowCount = 8;
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel10.Size = new System.Drawing.Size(754, 186);
			this.tableLayoutPanel10.TabIndex = 0;
			// 
			// picInfraredConnection
			// 
			this.picInfraredConnection.Location = new System.Drawing.Point(0, 16);
			this.picInfraredConnection.Margin = new System.Windows.Forms.Padding(0);
			this.picInfraredConnection.Name = "picInfraredConnection";
			this.picInfraredConnection.Size = new System.Drawing.Size(16, 16);
			this.picInfraredConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picInfraredConnection.TabIndex = 9;
			this.picInfraredConnection.TabStop = false;
			// 
			// picCableConnection
			// 
			this.picCableConnection.Location = new System.Drawing.Point(0, 0);
			this.picCableConnection.Margin = new System.Windows.Forms.Padding(0);
			this.picCableConnection.Name = "picCableConnection";
			this.picCableConnection.Size = new System.Drawing.Size(16, 16);
			this.picCableConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picCableConnection.TabIndex = 0;
			this.picCableConnection.TabStop = false;
			// 
			// chkCableAutoProgram
			// 
			this.chkCableAutoProgram.AutoSize = true;
			this.tableLayoutPanel10.SetColumnSpan(this.chkCableAutoProgram, 2);
			this.chkCableAutoProgram.Location = new System.Drawing.Point(9, 51);
			this.chkCableAutoProgram.Margin = new System.Windows.Forms.Padding(9, 15, 3, 3);
			this.chkCableAutoProgram.Name = "chkCableAutoProgram";
			this.chkCableAutoProgram.Size = new System.Drawing.Size(127, 17);
			this.chkCableAutoProgram.TabIndex = 2;
			this.chkCableAutoProgram.Text = "Modul programmieren";
			this.chkCableAutoProgram.UseVisualStyleBackColor = true;
			// 
			// chkCableAutoReadLogNew
			// 
			this.chkCableAutoReadLogNew.AutoSize = true;
			this.tableLayoutPanel10.SetColumnSpan(this.chkCableAutoReadLogNew, 2);
			this.chkCableAutoReadLogNew.Location = new System.Drawing.Point(9, 74);
			this.chkCableAutoReadLogNew.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.chkCableAutoReadLogNew.Name = "chkCableAutoReadLogNew";
			this.chkCableAutoReadLogNew.Size = new System.Drawing.Size(180, 17);
			this.chkCableAutoReadLogNew.TabIndex = 3;
			this.chkCableAutoReadLogNew.Text = "Neue Logbucheinträge auslesen";
			this.chkCableAutoReadLogNew.UseVisualStyleBackColor = true;
			// 
			// chkCableAutoReadBtr
			// 
			this.chkCableAutoReadBtr.AutoSize = true;
			this.tableLayoutPanel10.SetColumnSpan(this.chkCableAutoReadBtr, 2);
			this.chkCableAutoReadBtr.Location = new System.Drawing.Point(9, 97);
			this.chkCableAutoReadBtr.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.chkCableAutoReadBtr.Name = "chkCableAutoReadBtr";
			this.chkCableAutoReadBtr.Size = new System.Drawing.Size(147, 17);
			this.chkCableAutoReadBtr.TabIndex = 4;
			this.chkCableAutoReadBtr.Text = "Betriebsstunden auslesen";
			this.chkCableAutoReadBtr.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel10.SetColumnSpan(this.flowLayoutPanel1, 2);
			this.flowLayoutPanel1.Controls.Add(this.chkCableAutoSyncClock);
			this.flowLayoutPanel1.Controls.Add(this.lblCableAutoSyncClockDiffText);
			this.flowLayoutPanel1.Controls.Add(this.dtpCableAutoSyncClockDiff);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 117);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(309, 23);
			this.flowLayoutPanel1.TabIndex = 6;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// chkCableAutoSyncClock
			// 
			this.chkCableAutoSyncClock.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkCableAutoSyncClock.AutoSize = true;
			this.chkCableAutoSyncClock.Location = new System.Drawing.Point(9, 3);
			this.chkCableAutoSyncClock.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.chkCableAutoSyncClock.Name = "chkCableAutoSyncClock";
			this.chkCableAutoSyncClock.Size = new System.Drawing.Size(76, 17);
			this.chkCableAutoSyncClock.TabIndex = 0;
			this.chkCableAutoSyncClock.Text = "Uhr stellen";
			this.chkCableAutoSyncClock.UseVisualStyleBackColor = true;
			// 
			// lblCableAutoSyncClockDiffText
			// 
			this.lblCableAutoSyncClockDiffText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCableAutoSyncClockDiffText.AutoSize = true;
			this.lblCableAutoSyncClockDiffText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblCableAutoSyncClockDiffText.Location = new System.Drawing.Point(88, 4);
			this.lblCableAutoSyncClockDiffText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.lblCableAutoSyncClockDiffText.Name = "lblCableAutoSyncClockDiffText";
			this.lblCableAutoSyncClockDiffText.Size = new System.Drawing.Size(128, 13);
			this.lblCableAutoSyncClockDiffText.TabIndex = 1;
			this.lblCableAutoSyncClockDiffText.Text = "wenn Abweichung größer";
			// 
			// dtpCableAutoSyncClockDiff
			// 
			this.dtpCableAutoSyncClockDiff.AutoSize = true;
			this.dtpCableAutoSyncClockDiff.DefaultDate = new System.DateTime(2015, 2, 3, 0, 0, 0, 0);
			this.dtpCableAutoSyncClockDiff.DifferentBackColor = System.Drawing.SystemColors.Window;
			this.dtpCableAutoSyncClockDiff.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dtpCableAutoSyncClockDiff.DifferentForeColor = System.Drawing.SystemColors.GrayText;
			this.dtpCableAutoSyncClockDiff.DifferentText = "??.??.????";
			this.dtpCableAutoSyncClockDiff.DifferentTextAutoShrink = true;
			this.dtpCableAutoSyncClockDiff.DifferentTextCenter = false;
			this.dtpCableAutoSyncClockDiff.FixedAutosizeString = "";
			this.dtpCableAutoSyncClockDiff.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpCableAutoSyncClockDiff.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
			this.dtpCableAutoSyncClockDiff.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dtpCableAutoSyncClockDiff.InactiveForeColor = System.Drawing.Color.Gray;
			this.dtpCableAutoSyncClockDiff.InactiveText = "----";
			this.dtpCableAutoSyncClockDiff.InactiveTextAutoShrink = true;
			this.dtpCableAutoSyncClockDiff.InactiveTextCenter = true;
			this.dtpCableAutoSyncClockDiff.Location = new System.Drawing.Point(219, 1);
			this.dtpCableAutoSyncClockDiff.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.dtpCableAutoSyncClockDiff.MaxDate = new System.DateTime(2000, 1, 1, 23, 59, 59, 0);
			this.dtpCableAutoSyncClockDiff.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpCableAutoSyncClockDiff.Name = "dtpCableAutoSyncClockDiff";
			this.dtpCableAutoSyncClockDiff.RealValue = new System.DateTime(2000, 1, 1, 23, 59, 59, 0);
			this.dtpCableAutoSyncClockDiff.ShowUpDown = true;
			this.dtpCableAutoSyncClockDiff.Size = new System.Drawing.Size(87, 20);
			this.dtpCableAutoSyncClockDiff.TabIndex = 4;
			this.dtpCableAutoSyncClockDiff.Value = new System.DateTime(2000, 1, 1, 23, 59, 59, 0);
			// 
			// chkFirmwareupdate
			// 
			this.chkFirmwareupdate.AutoSize = true;
			this.tableLayoutPanel10.SetColumnSpan(this.chkFirmwareupdate, 2);
			this.chkFirmwareupdate.Location = new System.Drawing.Point(9, 143);
			this.chkFirmwareupdate.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.chkFirmwareupdate.Name = "chkFirmwareupdate";
			this.chkFirmwareupdate.Size = new System.Drawing.Size(173, 17);
			this.chkFirmwareupdate.TabIndex = 7;
			this.chkFirmwareupdate.Text = "Automatisches Firmwareupdate";
			this.chkFirmwareupdate.UseVisualStyleBackColor = true;
			this.chkFirmwareupdate.CheckedChanged += new System.EventHandler(this.chkFirmwareupdate_CheckedChanged);
			// 
			// chkFirmwareupdateDtoF
			// 
			this.chkFirmwareupdateDtoF.AutoSize = true;
			this.tableLayoutPanel10.SetColumnSpan(this.chkFirmwareupdateDtoF, 2);
			this.chkFirmwareupdateDtoF.Enabled = false;
			this.chkFirmwareupdateDtoF.Location = new System.Drawing.Point(9, 166);
			this.chkFirmwareupdateDtoF.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.chkFirmwareupdateDtoF.Name = "chkFirmwareupdateDtoF";
			this.chkFirmwareupdateDtoF.Size = new System.Drawing.Size(182, 17);
			this.chkFirmwareupdateDtoF.TabIndex = 8;
			this.chkFirmwareupdateDtoF.Text = "Firmwareversion D auf F updaten";
			this.chkFirmwareupdateDtoF.UseVisualStyleBackColor = true;
			// 
			// lblCableAndInfraredConnection
			// 
			this.lblCableAndInfraredConnection.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCableAndInfraredConnection.AutoSize = true;
			this.lblCableAndInfraredConnection.Location = new System.Drawing.Point(19, 5);
			this.lblCableAndInfraredConnection.Name = "lblCableAndInfraredConnection";
			this.tableLayoutPanel10.SetRowSpan(this.lblCableAndInfraredConnection, 2);
			this.lblCableAndInfraredConnection.Size = new System.Drawing.Size(351, 26);
			this.lblCableAndInfraredConnection.TabIndex = 10;
			this.lblCableAndInfraredConnection.Text = "Bei Verwendung einer Kabel- oder Infrarotkabel-Verbindung können\r\nfolgende Aufgabe" +
    "n (sofern notwendig) automatisch durchgeführt werden:";
			// 
			// tabAlarm
			// 
			this.tabAlarm.BackColor = System.Drawing.Color.White;
			this.tabAlarm.Controls.Add(this.lblHint2);
			this.tabAlarm.Controls.Add(this.lblAttention);
			this.tabAlarm.Controls.Add(this.lblPopupHint1);
			this.tabAlarm.Controls.Add(this.groupBoxAlarmPopups);
			this.tabAlarm.Location = new System.Drawing.Point(4, 22);
			this.tabAlarm.Name = "tabAlarm";
			this.tabAlarm.Padding = new System.Windows.Forms.Padding(6);
			this.tabAlarm.Size = new System.Drawing.Size(778, 444);
			this.tabAlarm.TabIndex = 7;
			this.tabAlarm.Text = "Alarmanzeige";
			// 
			// lblHint2
			// 
			this.lblHint2.AutoSize = true;
			this.lblHint2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHint2.Location = new System.Drawing.Point(6, 225);
			this.lblHint2.Name = "lblHint2";
			this.lblHint2.Size = new System.Drawing.Size(487, 15);
			this.lblHint2.TabIndex = 3;
			this.lblHint2.Text = "Wenn die Bedienrechte aktiviert sind, muss zusätzlich noch das jeweilige Popup-Re" +
    "cht gegeben sein.";
			// 
			// lblAttention
			// 
			this.lblAttention.AutoSize = true;
			this.lblAttention.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblAttention.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblAttention.Location = new System.Drawing.Point(6, 212);
			this.lblAttention.Name = "lblAttention";
			this.lblAttention.Size = new System.Drawing.Size(58, 13);
			this.lblAttention.TabIndex = 2;
			this.lblAttention.Text = "Achtung!";
			// 
			// lblPopupHint1
			// 
			this.lblPopupHint1.AutoSize = true;
			this.lblPopupHint1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPopupHint1.Location = new System.Drawing.Point(6, 197);
			this.lblPopupHint1.Name = "lblPopupHint1";
			this.lblPopupHint1.Size = new System.Drawing.Size(608, 15);
			this.lblPopupHint1.TabIndex = 1;
			this.lblPopupHint1.Text = "*) Das Popupfenster wird nur geöffnet, wenn der Alarmtyp aktiviert UND im jeweili" +
    "gen Alarmprofil als Popup-Alarm konfiguriert ist.";
			// 
			// groupBoxAlarmPopups
			// 
			this.groupBoxAlarmPopups.AutoSize = true;
			this.groupBoxAlarmPopups.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBoxAlarmPopups.Controls.Add(this.tableLayoutPanel3);
			this.groupBoxAlarmPopups.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxAlarmPopups.Location = new System.Drawing.Point(6, 6);
			this.groupBoxAlarmPopups.Name = "groupBoxAlarmPopups";
			this.groupBoxAlarmPopups.Padding = new System.Windows.Forms.Padding(9, 6, 9, 9);
			this.groupBoxAlarmPopups.Size = new System.Drawing.Size(766, 191);
			this.groupBoxAlarmPopups.TabIndex = 0;
			this.groupBoxAlarmPopups.TabStop = false;
			this.groupBoxAlarmPopups.Text = "Alarmfenster (Popup) auf diesem Rechner:";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.groupPopup, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.groupPopupType, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 19);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(748, 163);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// groupPopup
			// 
			this.groupPopup.AutoSize = true;
			this.groupPopup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupPopup.Controls.Add(this.tableLayoutPanel13);
			this.groupPopup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPopup.Location = new System.Drawing.Point(3, 3);
			this.groupPopup.Name = "groupPopup";
			this.groupPopup.Padding = new System.Windows.Forms.Padding(6);
			this.groupPopup.Size = new System.Drawing.Size(196, 157);
			this.groupPopup.TabIndex = 1;
			this.groupPopup.TabStop = false;
			this.groupPopup.Text = "Popup: (*)";
			// 
			// tableLayoutPanel13
			// 
			this.tableLayoutPanel13.AutoSize = true;
			this.tableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel13.ColumnCount = 1;
			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel13.Controls.Add(this.chkPopupWarning, 0, 0);
			this.tableLayoutPanel13.Controls.Add(this.chkPopupAlarm, 0, 1);
			this.tableLayoutPanel13.Controls.Add(this.chkPopupOverdue, 0, 2);
			this.tableLayoutPanel13.Controls.Add(this.chkPopupAlarmReset, 0, 4);
			this.tableLayoutPanel13.Controls.Add(this.chkPopupLimitChanges, 0, 5);
			this.tableLayoutPanel13.Controls.Add(this.chkPopupCrash, 0, 3);
			this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel13.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			this.tableLayoutPanel13.RowCount = 6;
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel13.Size = new System.Drawing.Size(184, 132);
			this.tableLayoutPanel13.TabIndex = 0;
			// 
			// chkPopupWarning
			// 
			this.chkPopupWarning.AutoSize = true;
			this.chkPopupWarning.Location = new System.Drawing.Point(3, 3);
			this.chkPopupWarning.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.chkPopupWarning.Name = "chkPopupWarning";
			this.chkPopupWarning.Size = new System.Drawing.Size(132, 17);
			this.chkPopupWarning.TabIndex = 0;
			this.chkPopupWarning.Text = "bei neuen Warnungen";
			this.chkPopupWarning.UseVisualStyleBackColor = true;
			// 
			// chkPopupAlarm
			// 
			this.chkPopupAlarm.AutoSize = true;
			this.chkPopupAlarm.Location = new System.Drawing.Point(3, 25);
			this.chkPopupAlarm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.chkPopupAlarm.Name = "chkPopupAlarm";
			this.chkPopupAlarm.Size = new System.Drawing.Size(114, 17);
			this.chkPopupAlarm.TabIndex = 1;
			this.chkPopupAlarm.Text = "bei neuen Alarmen";
			this.chkPopupAlarm.UseVisualStyleBackColor = true;
			// 
			// chkPopupOverdue
			// 
			this.chkPopupOverdue.AutoSize = true;
			this.chkPopupOverdue.Location = new System.Drawing.Point(3, 47);
			this.chkPopupOverdue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.chkPopupOverdue.Name = "chkPopupOverdue";
			this.chkPopupOverdue.Size = new System.Drawing.Size(171, 17);
			this.chkPopupOverdue.TabIndex = 2;
			this.chkPopupOverdue.Text = "bei neuen überfälligen Alarmen";
			this.chkPopupOverdue.UseVisualStyleBackColor = true;
			// 
			// chkPopupAlarmReset
			// 
			this.chkPopupAlarmReset.AutoSize = true;
			this.chkPopupAlarmReset.Location = new System.Drawing.Point(3, 91);
			this.chkPopupAlarmReset.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.chkPopupAlarmReset.Name = "chkPopupAlarmReset";
			this.chkPopupAlarmReset.Size = new System.Drawing.Size(178, 17);
			this.chkPopupAlarmReset.TabIndex = 3;
			this.chkPopupAlarmReset.Text = "beim Zurücksetzen von Alarmen";
			this.chkPopupAlarmReset.UseVisualStyleBackColor = true;
			// 
			// chkPopupLimitChanges
			// 
			this.chkPopupLimitChanges.AutoSize = true;
			this.chkPopupLimitChanges.Location = new System.Drawing.Point(3, 113);
			this.chkPopupLimitChanges.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.chkPopupLimitChanges.Name = "chkPopupLimitChanges";
			this.chkPopupLimitChanges.Size = new System.Drawing.Size(169, 17);
			this.chkPopupLimitChanges.TabIndex = 4;
			this.chkPopupLimitChanges.Text = "beim Ändern von Grenzwerten";
			this.chkPopupLimitChanges.UseVisualStyleBackColor = true;
			// 
			// chkPopupCrash
			// 
			this.chkPopupCrash.AutoSize = true;
			this.chkPopupCrash.Location = new System.Drawing.Point(3, 69);
			this.chkPopupCrash.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.chkPopupCrash.Name = "chkPopupCrash";
			this.chkPopupCrash.Size = new System.Drawing.Size(114, 17);
			this.chkPopupCrash.TabIndex = 5;
			this.chkPopupCrash.Text = "bei neuen Crashes";
			this.chkPopupCrash.UseVisualStyleBackColor = true;
			// 
			// groupPopupType
			// 
			this.groupPopupType.AutoSize = true;
			this.groupPopupType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupPopupType.Controls.Add(this.tableLayoutPanel5);
			this.groupPopupType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPopupType.Location = new System.Drawing.Point(205, 3);
			this.groupPopupType.Name = "groupPopupType";
			this.groupPopupType.Padding = new System.Windows.Forms.Padding(6);
			this.groupPopupType.Size = new System.Drawing.Size(540, 157);
			this.groupPopupType.TabIndex = 2;
			this.groupPopupType.TabStop = false;
			this.groupPopupType.Text = "Fenster:";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.AutoSize = true;
			this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel5.ColumnCount = 1;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.optPopupOnTopAll, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.optPopupOnTopMekm, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.optPopupOnTopNo, 0, 2);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 3;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.Size = new System.Drawing.Size(528, 132);
			this.tableLayoutPanel5.TabIndex = 0;
			// 
			// optPopupOnTopAll
			// 
			this.optPopupOnTopAll.AutoSize = true;
			this.optPopupOnTopAll.Location = new System.Drawing.Point(3, 3);
			this.optPopupOnTopAll.Name = "optPopupOnTopAll";
			this.optPopupOnTopAll.Size = new System.Drawing.Size(223, 30);
			this.optPopupOnTopAll.TabIndex = 5;
			this.optPopupOnTopAll.TabStop = true;
			this.optPopupOnTopAll.Text = "Immer sichtbar!\r\nÜber allen anderen Fenstern/Programmen";
			this.optPopupOnTopAll.UseVisualStyleBackColor = true;
			// 
			// optPopupOnTopMekm
			// 
			this.optPopupOnTopMekm.AutoSize = true;
			this.optPopupOnTopMekm.Location = new System.Drawing.Point(3, 39);
			this.optPopupOnTopMekm.Name = "optPopupOnTopMekm";
			this.optPopupOnTopMekm.Size = new System.Drawing.Size(258, 30);
			this.optPopupOnTopMekm.TabIndex = 6;
			this.optPopupOnTopMekm.TabStop = true;
			this.optPopupOnTopMekm.Text = "Über dem Manager\r\nKann von anderen Programmen verdeckt werden";
			this.optPopupOnTopMekm.UseVisualStyleBackColor = true;
			// 
			// optPopupOnTopNo
			// 
			this.optPopupOnTopNo.AutoSize = true;
			this.optPopupOnTopNo.Location = new System.Drawing.Point(3, 75);
			this.optPopupOnTopNo.Name = "optPopupOnTopNo";
			this.optPopupOnTopNo.Size = new System.Drawing.Size(160, 30);
			this.optPopupOnTopNo.TabIndex = 7;
			this.optPopupOnTopNo.TabStop = true;
			this.optPopupOnTopNo.Text = "Normales Fenster\r\nMit Anzeige in der Taskleiste";
			this.optPopupOnTopNo.UseVisualStyleBackColor = true;
			// 
			// tabCenters
			// 
			this.tabCenters.BackColor = System.Drawing.Color.White;
			this.tabCenters.Controls.Add(this.groupWindowBattery);
			this.tabCenters.Controls.Add(this.groupWindowUsers);
			this.tabCenters.Controls.Add(this.groupWindowModules);
			this.tabCenters.Location = new System.Drawing.Point(4, 22);
			this.tabCenters.Name = "tabCenters";
			this.tabCenters.Padding = new System.Windows.Forms.Padding(6);
			this.tabCenters.Size = new System.Drawing.Size(778, 444);
			this.tabCenters.TabIndex = 11;
			this.tabCenters.Text = "Sonstiges";
			// 
			// groupWindowBattery
			// 
			this.groupWindowBattery.AutoSize = true;
			this.groupWindowBattery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupWindowBattery.Controls.Add(this.tableLayoutPanel9);
			this.groupWindowBattery.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupWindowBattery.Location = new System.Drawing.Point(6, 189);
			this.groupWindowBattery.Name = "groupWindowBattery";
			this.groupWindowBattery.Padding = new System.Windows.Forms.Padding(9, 6, 6, 6);
			this.groupWindowBattery.Size = new System.Drawing.Size(766, 82);
			this.groupWindowBattery.TabIndex = 3;
			this.groupWindowBattery.TabStop = false;
			this.groupWindowBattery.Text = "~Batterien:";
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.AutoSize = true;
			this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel9.ColumnCount = 1;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel9.Controls.Add(this.chkViewDeleteBatTransponderButton, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.chkUserProperties_ViewBatPicture, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.chkUserProperties_ViewBatgroupPicture, 0, 2);
			this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel9.Location = new System.Drawing.Point(9, 19);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 3;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel9.Size = new System.Drawing.Size(751, 57);
			this.tableLayoutPanel9.TabIndex = 0;
			// 
			// chkViewDeleteBatTransponderButton
			// 
			this.chkViewDeleteBatTransponderButton.AutoSize = true;
			this.chkViewDeleteBatTransponderButton.Location = new System.Drawing.Point(1, 1);
			this.chkViewDeleteBatTransponderButton.Margin = new System.Windows.Forms.Padding(1);
			this.chkViewDeleteBatTransponderButton.Name = "chkViewDeleteBatTransponderButton";
			this.chkViewDeleteBatTransponderButton.Size = new System.Drawing.Size(343, 17);
			this.chkViewDeleteBatTransponderButton.TabIndex = 0;
			this.chkViewDeleteBatTransponderButton.Text = "~Schaltfläche zum Entfernen des aktuellen Transponders anzeigen";
			this.chkViewDeleteBatTransponderButton.UseVisualStyleBackColor = true;
			// 
			// chkUserProperties_ViewBatPicture
			// 
			this.chkUserProperties_ViewBatPicture.AutoSize = true;
			this.chkUserProperties_ViewBatPicture.Location = new System.Drawing.Point(1, 20);
			this.chkUserProperties_ViewBatPicture.Margin = new System.Windows.Forms.Padding(1);
			this.chkUserProperties_ViewBatPicture.Name = "chkUserProperties_ViewBatPicture";
			this.chkUserProperties_ViewBatPicture.Size = new System.Drawing.Size(239, 17);
			this.chkUserProperties_ViewBatPicture.TabIndex = 1;
			this.chkUserProperties_ViewBatPicture.Text = "Wenn möglich Batterie-Icon als Bild anzeigen";
			this.chkUserProperties_ViewBatPicture.UseVisualStyleBackColor = true;
			// 
			// chkUserProperties_ViewBatgroupPicture
			// 
			this.chkUserProperties_ViewBatgroupPicture.AutoSize = true;
			this.chkUserProperties_ViewBatgroupPicture.Location = new System.Drawing.Point(1, 39);
			this.chkUserProperties_ViewBatgroupPicture.Margin = new System.Windows.Forms.Padding(1);
			this.chkUserProperties_ViewBatgroupPicture.Name = "chkUserProperties_ViewBatgroupPicture";
			this.chkUserProperties_ViewBatgroupPicture.Size = new System.Drawing.Size(278, 17);
			this.chkUserProperties_ViewBatgroupPicture.TabIndex = 2;
			this.chkUserProperties_ViewBatgroupPicture.Text = "Wenn möglich Batteriegruppen-Icon als Bild anzeigen";
			this.chkUserProperties_ViewBatgroupPicture.UseVisualStyleBackColor = true;
			// 
			// groupWindowUsers
			// 
			this.groupWindowUsers.AutoSize = true;
			this.groupWindowUsers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupWindowUsers.Controls.Add(this.tableLayoutPanel14);
			this.groupWindowUsers.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupWindowUsers.Location = new System.Drawing.Point(6, 107);
			this.groupWindowUsers.Name = "groupWindowUsers";
			this.groupWindowUsers.Padding = new System.Windows.Forms.Padding(9, 6, 6, 6);
			this.groupWindowUsers.Size = new System.Drawing.Size(766, 82);
			this.groupWindowUsers.TabIndex = 2;
			this.groupWindowUsers.TabStop = false;
			this.groupWindowUsers.Text = "~Benutzer:";
			// 
			// tableLayoutPanel14
			// 
			this.tableLayoutPanel14.AutoSize = true;
			this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel14.ColumnCount = 1;
			this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel14.Controls.Add(this.chkViewDeleteTransponderButton, 0, 0);
			this.tableLayoutPanel14.Controls.Add(this.chkUserProperties_ViewUserPicture, 0, 1);
			this.tableLayoutPanel14.Controls.Add(this.chkUserProperties_ViewUsergroupPicture, 0, 2);
			this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel14.Location = new System.Drawing.Point(9, 19);
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			this.tableLayoutPanel14.RowCount = 3;
			this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel14.Size = new System.Drawing.Size(751, 57);
			this.tableLayoutPanel14.TabIndex = 0;
			// 
			// chkViewDeleteTransponderButton
			// 
			this.chkViewDeleteTransponderButton.AutoSize = true;
			this.chkViewDeleteTransponderButton.Location = new System.Drawing.Point(1, 1);
			this.chkViewDeleteTransponderButton.Margin = new System.Windows.Forms.Padding(1);
			this.chkViewDeleteTransponderButton.Name = "chkViewDeleteTransponderButton";
			this.chkViewDeleteTransponderButton.Size = new System.Drawing.Size(336, 17);
			this.chkViewDeleteTransponderButton.TabIndex = 0;
			this.chkViewDeleteTransponderButton.Text = "Schaltfläche zum Entfernen des aktuellen Transponders anzeigen";
			this.chkViewDeleteTransponderButton.UseVisualStyleBackColor = true;
			// 
			// chkUserProperties_ViewUserPicture
			// 
			this.chkUserProperties_ViewUserPicture.AutoSize = true;
			this.chkUserProperties_ViewUserPicture.Location = new System.Drawing.Point(1, 20);
			this.chkUserProperties_ViewUserPicture.Margin = new System.Windows.Forms.Padding(1);
			this.chkUserProperties_ViewUserPicture.Name = "chkUserProperties_ViewUserPicture";
			this.chkUserProperties_ViewUserPicture.Size = new System.Drawing.Size(245, 17);
			this.chkUserProperties_ViewUserPicture.TabIndex = 1;
			this.chkUserProperties_ViewUserPicture.Text = "Wenn möglich Benutzer-Icon als Bild anzeigen";
			this.chkUserProperties_ViewUserPicture.UseVisualStyleBackColor = true;
			// 
			// chkUserProperties_ViewUsergroupPicture
			// 
			this.chkUserProperties_ViewUsergroupPicture.AutoSize = true;
			this.chkUserProperties_ViewUsergroupPicture.Location = new System.Drawing.Point(1, 39);
			this.chkUserProperties_ViewUsergroupPicture.Margin = new System.Windows.Forms.Padding(1);
			this.chkUserProperties_ViewUsergroupPicture.Name = "chkUserProperties_ViewUsergroupPicture";
			this.chkUserProperties_ViewUsergroupPicture.Size = new System.Drawing.Size(284, 17);
			this.chkUserProperties_ViewUsergroupPicture.TabIndex = 2;
			this.chkUserProperties_ViewUsergroupPicture.Text = "Wenn möglich Benutzergruppen-Icon als Bild anzeigen";
			this.chkUserProperties_ViewUsergroupPicture.UseVisualStyleBackColor = true;
			// 
			// groupWindowModules
			// 
			this.groupWindowModules.AutoSize = true;
			this.groupWindowModules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupWindowModules.Controls.Add(this.tableLayoutPanel12);
			this.groupWindowModules.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupWindowModules.Location = new System.Drawing.Point(6, 6);
			this.groupWindowModules.Name = "groupWindowModules";
			this.groupWindowModules.Padding = new System.Windows.Forms.Padding(9, 6, 6, 6);
			this.groupWindowModules.Size = new System.Drawing.Size(766, 101);
			this.groupWindowModules.TabIndex = 1;
			this.groupWindowModules.TabStop = false;
			this.groupWindowModules.Text = "~Module:";
			// 
			// tableLayoutPanel12
			// 
			this.tableLayoutPanel12.AutoSize = true;
			this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel12.ColumnCount = 1;
			this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel12.Controls.Add(this.chkModulRights_ReadOnly, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.chkModulGroupRights_ReadOnly, 0, 1);
			this.tableLayoutPanel12.Controls.Add(this.chkModulProperties_ViewModulPicture, 0, 2);
			this.tableLayoutPanel12.Controls.Add(this.chkModulProperties_ViewModulgroupPicture, 0, 3);
			this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel12.Location = new System.Drawing.Point(9, 19);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			this.tableLayoutPanel12.RowCount = 4;
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel12.Size = new System.Drawing.Size(751, 76);
			this.tableLayoutPanel12.TabIndex = 0;
			// 
			// chkModulRights_ReadOnly
			// 
			this.chkModulRights_ReadOnly.AutoSize = true;
			this.chkModulRights_ReadOnly.Location = new System.Drawing.Point(1, 1);
			this.chkModulRights_ReadOnly.Margin = new System.Windows.Forms.Padding(1);
			this.chkModulRights_ReadOnly.Name = "chkModulRights_ReadOnly";
			this.chkModulRights_ReadOnly.Size = new System.Drawing.Size(211, 17);
			this.chkModulRights_ReadOnly.TabIndex = 4;
			this.chkModulRights_ReadOnly.Text = "Einzelberechtigungen schreibgeschützt";
			this.chkModulRights_ReadOnly.UseVisualStyleBackColor = true;
			// 
			// chkModulGroupRights_ReadOnly
			// 
			this.chkModulGroupRights_ReadOnly.AutoSize = true;
			this.chkModulGroupRights_ReadOnly.Location = new System.Drawing.Point(1, 20);
			this.chkModulGroupRights_ReadOnly.Margin = new System.Windows.Forms.Padding(1);
			this.chkModulGroupRights_ReadOnly.Name = "chkModulGroupRights_ReadOnly";
			this.chkModulGroupRights_ReadOnly.Size = new System.Drawing.Size(224, 17);
			this.chkModulGroupRights_ReadOnly.TabIndex = 5;
			this.chkModulGroupRights_ReadOnly.Text = "Gruppenberechtigungen schreibgeschützt";
			this.chkModulGroupRights_ReadOnly.UseVisualStyleBackColor = true;
			// 
			// chkModulProperties_ViewModulPicture
			// 
			this.chkModulProperties_ViewModulPicture.AutoSize = true;
			this.chkModulProperties_ViewModulPicture.Location = new System.Drawing.Point(1, 39);
			this.chkModulProperties_ViewModulPicture.Margin = new System.Windows.Forms.Padding(1);
			this.chkModulProperties_ViewModulPicture.Name = "chkModulProperties_ViewModulPicture";
			this.chkModulProperties_ViewModulPicture.Size = new System.Drawing.Size(232, 17);
			this.chkModulProperties_ViewModulPicture.TabIndex = 6;
			this.chkModulProperties_ViewModulPicture.Text = "Wenn möglich Modul-Icon als Bild anzeigen";
			this.chkModulProperties_ViewModulPicture.UseVisualStyleBackColor = true;
			// 
			// chkModulProperties_ViewModulgroupPicture
			// 
			this.chkModulProperties_ViewModulgroupPicture.AutoSize = true;
			this.chkModulProperties_ViewModulgroupPicture.Location = new System.Drawing.Point(1, 58);
			this.chkModulProperties_ViewModulgroupPicture.Margin = new System.Windows.Forms.Padding(1);
			this.chkModulProperties_ViewModulgroupPicture.Name = "chkModulProperties_ViewModulgroupPicture";
			this.chkModulProperties_ViewModulgroupPicture.Size = new System.Drawing.Size(271, 17);
			this.chkModulProperties_ViewModulgroupPicture.TabIndex = 7;
			this.chkModulProperties_ViewModulgroupPicture.Text = "Wenn möglich Modulgruppen-Icon als Bild anzeigen";
			this.chkModulProperties_ViewModulgroupPicture.UseVisualStyleBackColor = true;
			// 
			// tabModulUpdate
			// 
			this.tabModulUpdate.BackColor = System.Drawing.Color.White;
			this.tabModulUpdate.Controls.Add(this.groupCriticalUpdates);
			this.tabModulUpdate.Location = new System.Drawing.Point(4, 22);
			this.tabModulUpdate.Name = "tabModulUpdate";
			this.tabModulUpdate.Padding = new System.Windows.Forms.Padding(6);
			this.tabModulUpdate.Size = new System.Drawing.Size(778, 444);
			this.tabModulUpdate.TabIndex = 9;
			this.tabModulUpdate.Text = "Programmieraufträge";
			// 
			// groupCriticalUpdates
			// 
			this.groupCriticalUpdates.AutoSize = true;
			this.groupCriticalUpdates.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupCriticalUpdates.Controls.Add(this.tableLayoutPanel16);
			this.groupCriticalUpdates.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupCriticalUpdates.Location = new System.Drawing.Point(6, 6);
			this.groupCriticalUpdates.Name = "groupCriticalUpdates";
			this.groupCriticalUpdates.Size = new System.Drawing.Size(766, 97);
			this.groupCriticalUpdates.TabIndex = 0;
			this.groupCriticalUpdates.TabStop = false;
			this.groupCriticalUpdates.Text = "Updates mit Speicheraufteilung:";
			// 
			// tableLayoutPanel16
			// 
			this.tableLayoutPanel16.AutoSize = true;
			this.tableLayoutPanel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel16.ColumnCount = 1;
			this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel16.Controls.Add(this.lblCriticalUpdateHint, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.optReadLogWithCriticalUpdate_Always, 0, 1);
			this.tableLayoutPanel16.Controls.Add(this.optReadLogWithCriticalUpdate_Ask, 0, 2);
			this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			this.tableLayoutPanel16.RowCount = 3;
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel16.Size = new System.Drawing.Size(760, 78);
			this.tableLayoutPanel16.TabIndex = 0;
			// 
			// lblCriticalUpdateHint
			// 
			this.lblCriticalUpdateHint.AutoSize = true;
			this.lblCriticalUpdateHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCriticalUpdateHint.Location = new System.Drawing.Point(3, 0);
			this.lblCriticalUpdateHint.Name = "lblCriticalUpdateHint";
			this.lblCriticalUpdateHint.Size = new System.Drawing.Size(754, 28);
			this.lblCriticalUpdateHint.TabIndex = 0;
			this.lblCriticalUpdateHint.Text = resources.GetString("lblCriticalUpdateHint.Text");
			// 
			// optReadLogWithCriticalUpdate_Always
			// 
			this.optReadLogWithCriticalUpdate_Always.AutoSize = true;
			this.optReadLogWithCriticalUpdate_Always.Location = new System.Drawing.Point(15, 37);
			this.optReadLogWithCriticalUpdate_Always.Margin = new System.Windows.Forms.Padding(15, 9, 3, 2);
			this.optReadLogWithCriticalUpdate_Always.Name = "optReadLogWithCriticalUpdate_Always";
			this.optReadLogWithCriticalUpdate_Always.Size = new System.Drawing.Size(267, 17);
			this.optReadLogWithCriticalUpdate_Always.TabIndex = 1;
			this.optReadLogWithCriticalUpdate_Always.TabStop = true;
			this.optReadLogWithCriticalUpdate_Always.Text = "Ja, Logbuch jedes mal vorher auslesen (empfohlen)";
			this.optReadLogWithCriticalUpdate_Always.UseVisualStyleBackColor = true;
			// 
			// optReadLogWithCriticalUpdate_Ask
			// 
			this.optReadLogWithCriticalUpdate_Ask.AutoSize = true;
			this.optReadLogWithCriticalUpdate_Ask.Location = new System.Drawing.Point(15, 58);
			this.optReadLogWithCriticalUpdate_Ask.Margin = new System.Windows.Forms.Padding(15, 2, 3, 3);
			this.optReadLogWithCriticalUpdate_Ask.Name = "optReadLogWithCriticalUpdate_Ask";
			this.optReadLogWithCriticalUpdate_Ask.Size = new System.Drawing.Size(166, 17);
			this.optReadLogWithCriticalUpdate_Ask.TabIndex = 2;
			this.optReadLogWithCriticalUpdate_Ask.TabStop = true;
			this.optReadLogWithCriticalUpdate_Ask.Text = "Bei jedem Update nachfragen";
			this.optReadLogWithCriticalUpdate_Ask.UseVisualStyleBackColor = true;
			// 
			// tabSavedErrors
			// 
			this.tabSavedErrors.AutoScroll = true;
			this.tabSavedErrors.BackColor = System.Drawing.Color.White;
			this.tabSavedErrors.Controls.Add(this.groupBox2);
			this.tabSavedErrors.Controls.Add(this.groupBox1);
			this.tabSavedErrors.Location = new System.Drawing.Point(4, 22);
			this.tabSavedErrors.Name = "tabSavedErrors";
			this.tabSavedErrors.Padding = new System.Windows.Forms.Padding(6);
			this.tabSavedErrors.Size = new System.Drawing.Size(778, 444);
			this.tabSavedErrors.TabIndex = 10;
			this.tabSavedErrors.Text = "Fehlermeldungen";
			// 
			// groupBox2
			// 
			this.groupBox2.AutoSize = true;
			this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox2.Controls.Add(this.tableLayoutPanel7);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(6, 361);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox2.Size = new System.Drawing.Size(766, 79);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.AutoSize = true;
			this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel7.ColumnCount = 1;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Controls.Add(this.btnSaveErrors, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.lblSaveErrorHint, 0, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(6, 13);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 2;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel7.Size = new System.Drawing.Size(754, 60);
			this.tableLayoutPanel7.TabIndex = 1;
			// 
			// btnSaveErrors
			// 
			this.btnSaveErrors.AutoSize = true;
			this.btnSaveErrors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSaveErrors.Location = new System.Drawing.Point(3, 30);
			this.btnSaveErrors.Name = "btnSaveErrors";
			this.btnSaveErrors.Padding = new System.Windows.Forms.Padding(2);
			this.btnSaveErrors.Size = new System.Drawing.Size(155, 27);
			this.btnSaveErrors.TabIndex = 0;
			this.btnSaveErrors.Text = "Fehlermeldungen kopieren...";
			this.btnSaveErrors.UseVisualStyleBackColor = true;
			this.btnSaveErrors.Click += new System.EventHandler(this.btnSaveErrors_Click);
			// 
			// lblSaveErrorHint
			// 
			this.lblSaveErrorHint.AutoSize = true;
			this.lblSaveErrorHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSaveErrorHint.Location = new System.Drawing.Point(3, 12);
			this.lblSaveErrorHint.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
			this.lblSaveErrorHint.Name = "lblSaveErrorHint";
			this.lblSaveErrorHint.Size = new System.Drawing.Size(748, 15);
			this.lblSaveErrorHint.TabIndex = 1;
			this.lblSaveErrorHint.Text = "Die letzten 25 Fehlermeldungen werden automatisch gespeichert. Sie können diese F" +
    "ehlermeldungen jetzt als Zip-Datei kopieren:";
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.Controls.Add(this.tableLayoutPanel20);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
			this.groupBox1.Size = new System.Drawing.Size(766, 355);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel20
			// 
			this.tableLayoutPanel20.AutoSize = true;
			this.tableLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel20.ColumnCount = 1;
			this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel20.Controls.Add(this.lblPersonalDataWarning, 0, 1);
			this.tableLayoutPanel20.Controls.Add(this.rwLabel1, 0, 2);
			this.tableLayoutPanel20.Controls.Add(this.groupAutoSendErrors, 0, 3);
			this.tableLayoutPanel20.Controls.Add(this.lblErrorReportHint, 0, 0);
			this.tableLayoutPanel20.Controls.Add(this.tableErrorApiTest, 0, 4);
			this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel20.Location = new System.Drawing.Point(6, 13);
			this.tableLayoutPanel20.Name = "tableLayoutPanel20";
			this.tableLayoutPanel20.RowCount = 5;
			this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel20.Size = new System.Drawing.Size(754, 336);
			this.tableLayoutPanel20.TabIndex = 0;
			// 
			// lblPersonalDataWarning
			// 
			this.lblPersonalDataWarning.AutoSize = true;
			this.lblPersonalDataWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPersonalDataWarning.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (0)))), ((int) (((byte) (0)))));
			this.lblPersonalDataWarning.Location = new System.Drawing.Point(3, 36);
			this.lblPersonalDataWarning.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblPersonalDataWarning.Name = "lblPersonalDataWarning";
			this.lblPersonalDataWarning.Size = new System.Drawing.Size(748, 15);
			this.lblPersonalDataWarning.TabIndex = 18;
			this.lblPersonalDataWarning.Text = "Achtung: Fehlermeldungen können in Einzelfällen den Namen des angemeldeten Benutz" +
    "ers enthalten!";
			// 
			// rwLabel1
			// 
			this.rwLabel1.AutoSize = true;
			this.rwLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.rwLabel1.Location = new System.Drawing.Point(3, 51);
			this.rwLabel1.Name = "rwLabel1";
			this.rwLabel1.Size = new System.Drawing.Size(748, 15);
			this.rwLabel1.TabIndex = 11;
			this.rwLabel1.Text = "Ansonsten werden keinerlei personenbezogene Daten (außer ggf. des hier angegebene" +
    " Absenders) übertragen!";
			// 
			// groupAutoSendErrors
			// 
			this.groupAutoSendErrors.AutoSize = true;
			this.groupAutoSendErrors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupAutoSendErrors.BackColor = System.Drawing.Color.Transparent;
			this.groupAutoSendErrors.Controls.Add(this.tableLayoutPanel21);
			this.groupAutoSendErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupAutoSendErrors.Location = new System.Drawing.Point(3, 69);
			this.groupAutoSendErrors.Name = "groupAutoSendErrors";
			this.groupAutoSendErrors.Padding = new System.Windows.Forms.Padding(3, 0, 9, 9);
			this.groupAutoSendErrors.Size = new System.Drawing.Size(748, 227);
			this.groupAutoSendErrors.TabIndex = 14;
			this.groupAutoSendErrors.TabStop = false;
			// 
			// tableLayoutPanel21
			// 
			this.tableLayoutPanel21.AutoSize = true;
			this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel21.ColumnCount = 2;
			this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel21.Controls.Add(this.optSendErrorAnonym, 0, 4);
			this.tableLayoutPanel21.Controls.Add(this.lblSendErrorName, 0, 8);
			this.tableLayoutPanel21.Controls.Add(this.lblSendErrorEmail, 0, 9);
			this.tableLayoutPanel21.Controls.Add(this.txtSendErrorName, 1, 8);
			this.tableLayoutPanel21.Controls.Add(this.txtSendErrorEmail, 1, 9);
			this.tableLayoutPanel21.Controls.Add(this.lblSendErrorDefault, 0, 7);
			this.tableLayoutPanel21.Controls.Add(this.optSendErrorNo, 0, 3);
			this.tableLayoutPanel21.Controls.Add(this.optSendErrorYes, 0, 5);
			this.tableLayoutPanel21.Controls.Add(this.lblSendErrorEmptyEmail, 1, 10);
			this.tableLayoutPanel21.Controls.Add(this.lblSendError, 0, 2);
			this.tableLayoutPanel21.Controls.Add(this.panel1, 0, 6);
			this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 13);
			this.tableLayoutPanel21.Name = "tableLayoutPanel21";
			this.tableLayoutPanel21.RowCount = 11;
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel21.Size = new System.Drawing.Size(736, 205);
			this.tableLayoutPanel21.TabIndex = 0;
			// 
			// optSendErrorAnonym
			// 
			this.optSendErrorAnonym.AutoSize = true;
			this.tableLayoutPanel21.SetColumnSpan(this.optSendErrorAnonym, 2);
			this.optSendErrorAnonym.Location = new System.Drawing.Point(15, 41);
			this.optSendErrorAnonym.Margin = new System.Windows.Forms.Padding(15, 1, 3, 3);
			this.optSendErrorAnonym.Name = "optSendErrorAnonym";
			this.optSendErrorAnonym.Size = new System.Drawing.Size(184, 17);
			this.optSendErrorAnonym.TabIndex = 2;
			this.optSendErrorAnonym.TabStop = true;
			this.optSendErrorAnonym.Text = "Fehlermeldungen anonym senden";
			this.optSendErrorAnonym.UseVisualStyleBackColor = true;
			this.optSendErrorAnonym.CheckedChanged += new System.EventHandler(this.optSendErrorAnonym_CheckedChanged);
			// 
			// lblSendErrorName
			// 
			this.lblSendErrorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSendErrorName.AutoSize = true;
			this.lblSendErrorName.Enabled = false;
			this.lblSendErrorName.Location = new System.Drawing.Point(31, 149);
			this.lblSendErrorName.Margin = new System.Windows.Forms.Padding(31, 0, 3, 0);
			this.lblSendErrorName.Name = "lblSendErrorName";
			this.lblSendErrorName.Size = new System.Drawing.Size(38, 13);
			this.lblSendErrorName.TabIndex = 4;
			this.lblSendErrorName.Text = "Name:";
			// 
			// lblSendErrorEmail
			// 
			this.lblSendErrorEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSendErrorEmail.AutoSize = true;
			this.lblSendErrorEmail.Enabled = false;
			this.lblSendErrorEmail.Location = new System.Drawing.Point(31, 173);
			this.lblSendErrorEmail.Margin = new System.Windows.Forms.Padding(31, 0, 3, 0);
			this.lblSendErrorEmail.Name = "lblSendErrorEmail";
			this.lblSendErrorEmail.Size = new System.Drawing.Size(39, 13);
			this.lblSendErrorEmail.TabIndex = 5;
			this.lblSendErrorEmail.Text = "E-Mail:";
			// 
			// txtSendErrorName
			// 
			this.txtSendErrorName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtSendErrorName.BackColor = System.Drawing.SystemColors.Window;
			this.txtSendErrorName.BackColorHighlite = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (160)))));
			this.txtSendErrorName.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSendErrorName.Enabled = false;
			this.txtSendErrorName.Location = new System.Drawing.Point(76, 146);
			this.txtSendErrorName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSendErrorName.Name = "txtSendErrorName";
			this.txtSendErrorName.Size = new System.Drawing.Size(657, 20);
			this.txtSendErrorName.TabIndex = 6;
			// 
			// txtSendErrorEmail
			// 
			this.txtSendErrorEmail.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txtSendErrorEmail.BackColor = System.Drawing.SystemColors.Window;
			this.txtSendErrorEmail.BackColorHighlite = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (160)))));
			this.txtSendErrorEmail.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSendErrorEmail.Enabled = false;
			this.txtSendErrorEmail.Location = new System.Drawing.Point(76, 170);
			this.txtSendErrorEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSendErrorEmail.Name = "txtSendErrorEmail";
			this.txtSendErrorEmail.Size = new System.Drawing.Size(657, 20);
			this.txtSendErrorEmail.TabIndex = 7;
			// 
			// lblSendErrorDefault
			// 
			this.lblSendErrorDefault.AutoSize = true;
			this.tableLayoutPanel21.SetColumnSpan(this.lblSendErrorDefault, 2);
			this.lblSendErrorDefault.Enabled = false;
			this.lblSendErrorDefault.Location = new System.Drawing.Point(31, 131);
			this.lblSendErrorDefault.Margin = new System.Windows.Forms.Padding(31, 12, 3, 0);
			this.lblSendErrorDefault.Name = "lblSendErrorDefault";
			this.lblSendErrorDefault.Size = new System.Drawing.Size(456, 13);
			this.lblSendErrorDefault.TabIndex = 10;
			this.lblSendErrorDefault.Text = "Default-Absender: (wird auch verwendet, wenn der Softwarebediener keine E-Mail-A" +
    "dresse hat)";
			// 
			// optSendErrorNo
			// 
			this.optSendErrorNo.AutoSize = true;
			this.tableLayoutPanel21.SetColumnSpan(this.optSendErrorNo, 2);
			this.optSendErrorNo.Location = new System.Drawing.Point(15, 20);
			this.optSendErrorNo.Margin = new System.Windows.Forms.Padding(15, 1, 3, 3);
			this.optSendErrorNo.Name = "optSendErrorNo";
			this.optSendErrorNo.Size = new System.Drawing.Size(170, 17);
			this.optSendErrorNo.TabIndex = 12;
			this.optSendErrorNo.TabStop = true;
			this.optSendErrorNo.Text = "Fehlermeldungen nicht senden";
			this.optSendErrorNo.UseVisualStyleBackColor = true;
			this.optSendErrorNo.CheckedChanged += new System.EventHandler(this.optSendErrorNo_CheckedChanged);
			// 
			// optSendErrorYes
			// 
			this.optSendErrorYes.AutoSize = true;
			this.tableLayoutPanel21.SetColumnSpan(this.optSendErrorYes, 2);
			this.optSendErrorYes.Location = new System.Drawing.Point(15, 62);
			this.optSendErrorYes.Margin = new System.Windows.Forms.Padding(15, 1, 3, 0);
			this.optSendErrorYes.Name = "optSendErrorYes";
			this.optSendErrorYes.Size = new System.Drawing.Size(144, 17);
			this.optSendErrorYes.TabIndex = 13;
			this.optSendErrorYes.TabStop = true;
			this.optSendErrorYes.Text = "Fehlermeldungen senden";
			this.optSendErrorYes.UseVisualStyleBackColor = true;
			this.optSendErrorYes.CheckedChanged += new System.EventHandler(this.optSendErrorYes_CheckedChanged);
			// 
			// lblSendErrorEmptyEmail
			// 
			this.lblSendErrorEmptyEmail.AutoSize = true;
			this.lblSendErrorEmptyEmail.Enabled = false;
			this.lblSendErrorEmptyEmail.Location = new System.Drawing.Point(76, 192);
			this.lblSendErrorEmptyEmail.Name = "lblSendErrorEmptyEmail";
			this.lblSendErrorEmptyEmail.Size = new System.Drawing.Size(409, 13);
			this.lblSendErrorEmptyEmail.TabIndex = 14;
			this.lblSendErrorEmptyEmail.Text = "(Ohne Angabe einer gültigen E-Mail Adresse wird der Fehlerbericht anonym versandt" +
    ".)";
			// 
			// lblSendError
			// 
			this.lblSendError.AutoSize = true;
			this.tableLayoutPanel21.SetColumnSpan(this.lblSendError, 2);
			this.lblSendError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblSendError.Location = new System.Drawing.Point(3, 0);
			this.lblSendError.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lblSendError.Name = "lblSendError";
			this.lblSendError.Size = new System.Drawing.Size(487, 13);
			this.lblSendError.TabIndex = 15;
			this.lblSendError.Text = "Bitte wählen Sie, ob und wie Fehlermeldungen automatisch versendet werden sollen!";
			// 
			// panel1
			// 
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel21.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.optSendErrorDefault);
			this.panel1.Controls.Add(this.optSendErrorAuto);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(34, 82);
			this.panel1.Margin = new System.Windows.Forms.Padding(34, 3, 3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(699, 34);
			this.panel1.TabIndex = 16;
			// 
			// optSendErrorDefault
			// 
			this.optSendErrorDefault.AutoSize = true;
			this.optSendErrorDefault.Dock = System.Windows.Forms.DockStyle.Top;
			this.optSendErrorDefault.Enabled = false;
			this.optSendErrorDefault.Location = new System.Drawing.Point(0, 17);
			this.optSendErrorDefault.Margin = new System.Windows.Forms.Padding(0);
			this.optSendErrorDefault.Name = "optSendErrorDefault";
			this.optSendErrorDefault.Size = new System.Drawing.Size(699, 17);
			this.optSendErrorDefault.TabIndex = 9;
			this.optSendErrorDefault.TabStop = true;
			this.optSendErrorDefault.Text = "Immer den Default-Absender verwenden";
			this.optSendErrorDefault.UseVisualStyleBackColor = true;
			// 
			// optSendErrorAuto
			// 
			this.optSendErrorAuto.AutoSize = true;
			this.optSendErrorAuto.Dock = System.Windows.Forms.DockStyle.Top;
			this.optSendErrorAuto.Enabled = false;
			this.optSendErrorAuto.Location = new System.Drawing.Point(0, 0);
			this.optSendErrorAuto.Margin = new System.Windows.Forms.Padding(0);
			this.optSendErrorAuto.Name = "optSendErrorAuto";
			this.optSendErrorAuto.Size = new System.Drawing.Size(699, 17);
			this.optSendErrorAuto.TabIndex = 3;
			this.optSendErrorAuto.TabStop = true;
			this.optSendErrorAuto.Text = "Absender des aktuellen Softwarebedieners verwenden (Softwaremodul Bedienrechte e" +
    "rforderlich)";
			this.optSendErrorAuto.UseVisualStyleBackColor = true;
			// 
			// lblErrorReportHint
			// 
			this.lblErrorReportHint.AutoSize = true;
			this.lblErrorReportHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblErrorReportHint.Location = new System.Drawing.Point(3, 3);
			this.lblErrorReportHint.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblErrorReportHint.Name = "lblErrorReportHint";
			this.lblErrorReportHint.Size = new System.Drawing.Size(748, 28);
			this.lblErrorReportHint.TabIndex = 0;
			this.lblErrorReportHint.Text = resources.GetString("lblErrorReportHint.Text");
			// 
			// tableErrorApiTest
			// 
			this.tableErrorApiTest.AutoSize = true;
			this.tableErrorApiTest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableErrorApiTest.ColumnCount = 5;
			this.tableErrorApiTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableErrorApiTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableErrorApiTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableErrorApiTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableErrorApiTest.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableErrorApiTest.Controls.Add(this.lblErrorApiTestResponse, 3, 0);
			this.tableErrorApiTest.Controls.Add(this.picErrorApiError, 2, 0);
			this.tableErrorApiTest.Controls.Add(this.picErrorApiOK, 1, 0);
			this.tableErrorApiTest.Controls.Add(this.btnTestErrorApi, 0, 0);
			this.tableErrorApiTest.Controls.Add(this.btnErrorApiErrorDetails, 4, 0);
			this.tableErrorApiTest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableErrorApiTest.Enabled = false;
			this.tableErrorApiTest.Location = new System.Drawing.Point(3, 302);
			this.tableErrorApiTest.Name = "tableErrorApiTest";
			this.tableErrorApiTest.RowCount = 1;
			this.tableErrorApiTest.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableErrorApiTest.Size = new System.Drawing.Size(748, 31);
			this.tableErrorApiTest.TabIndex = 16;
			// 
			// lblErrorApiTestResponse
			// 
			this.lblErrorApiTestResponse.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblErrorApiTestResponse.AutoSize = true;
			this.lblErrorApiTestResponse.Location = new System.Drawing.Point(170, 9);
			this.lblErrorApiTestResponse.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblErrorApiTestResponse.Name = "lblErrorApiTestResponse";
			this.lblErrorApiTestResponse.Size = new System.Drawing.Size(31, 13);
			this.lblErrorApiTestResponse.TabIndex = 1;
			this.lblErrorApiTestResponse.Text = "~test";
			this.lblErrorApiTestResponse.Visible = false;
			this.lblErrorApiTestResponse.Click += new System.EventHandler(this.lblErrorApiTestResponse_Click);
			// 
			// picErrorApiError
			// 
			this.picErrorApiError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picErrorApiError.Image = global::MEKM3.Properties.Resources.AlertCancel24;
			this.picErrorApiError.Location = new System.Drawing.Point(146, 3);
			this.picErrorApiError.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picErrorApiError.Name = "picErrorApiError";
			this.picErrorApiError.Size = new System.Drawing.Size(24, 24);
			this.picErrorApiError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picErrorApiError.TabIndex = 3;
			this.picErrorApiError.TabStop = false;
			this.picErrorApiError.Visible = false;
			this.picErrorApiError.Click += new System.EventHandler(this.lblErrorApiTestResponse_Click);
			// 
			// picErrorApiOK
			// 
			this.picErrorApiOK.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.picErrorApiOK.Image = global::MEKM3.Properties.Resources.AlertOK24;
			this.picErrorApiOK.Location = new System.Drawing.Point(116, 3);
			this.picErrorApiOK.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.picErrorApiOK.Name = "picErrorApiOK";
			this.picErrorApiOK.Size = new System.Drawing.Size(24, 24);
			this.picErrorApiOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picErrorApiOK.TabIndex = 2;
			this.picErrorApiOK.TabStop = false;
			this.picErrorApiOK.Visible = false;
			// 
			// btnTestErrorApi
			// 
			this.btnTestErrorApi.AutoSize = true;
			this.btnTestErrorApi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnTestErrorApi.Location = new System.Drawing.Point(3, 3);
			this.btnTestErrorApi.Name = "btnTestErrorApi";
			this.btnTestErrorApi.Padding = new System.Windows.Forms.Padding(1);
			this.btnTestErrorApi.Size = new System.Drawing.Size(104, 25);
			this.btnTestErrorApi.TabIndex = 0;
			this.btnTestErrorApi.Text = "Testfehler senden";
			this.btnTestErrorApi.UseVisualStyleBackColor = true;
			this.btnTestErrorApi.Click += new System.EventHandler(this.btnTestErrorApi_Click);
			// 
			// btnErrorApiErrorDetails
			// 
			this.btnErrorApiErrorDetails.AutoSize = true;
			this.btnErrorApiErrorDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnErrorApiErrorDetails.Location = new System.Drawing.Point(639, 3);
			this.btnErrorApiErrorDetails.Name = "btnErrorApiErrorDetails";
			this.btnErrorApiErrorDetails.Padding = new System.Windows.Forms.Padding(1);
			this.btnErrorApiErrorDetails.Size = new System.Drawing.Size(106, 25);
			this.btnErrorApiErrorDetails.TabIndex = 4;
			this.btnErrorApiErrorDetails.Text = "Details anzeigen...";
			this.btnErrorApiErrorDetails.UseVisualStyleBackColor = true;
			this.btnErrorApiErrorDetails.Visible = false;
			this.btnErrorApiErrorDetails.Click += new System.EventHandler(this.lblErrorApiTestResponse_Click);
			// 
			// tabProgUpdates
			// 
			this.tabProgUpdates.BackColor = System.Drawing.Color.White;
			this.tabProgUpdates.Controls.Add(this.groupProgUpdates);
			this.tabProgUpdates.Location = new System.Drawing.Point(4, 22);
			this.tabProgUpdates.Name = "tabProgUpdates";
			this.tabProgUpdates.Padding = new System.Windows.Forms.Padding(6);
			this.tabProgUpdates.Size = new System.Drawing.Size(778, 444);
			this.tabProgUpdates.TabIndex = 13;
			this.tabProgUpdates.Text = "Programmupdates";
			// 
			// groupProgUpdates
			// 
			this.groupProgUpdates.Controls.Add(this.tableLayoutPanel11);
			this.groupProgUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupProgUpdates.Location = new System.Drawing.Point(6, 6);
			this.groupProgUpdates.Name = "groupProgUpdates";
			this.groupProgUpdates.Padding = new System.Windows.Forms.Padding(9, 6, 6, 6);
			this.groupProgUpdates.Size = new System.Drawing.Size(766, 432);
			this.groupProgUpdates.TabIndex = 0;
			this.groupProgUpdates.TabStop = false;
			this.groupProgUpdates.Text = "Automatische Update-Benachrichtigung";
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.AutoSize = true;
			this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel11.ColumnCount = 1;
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel11.Controls.Add(this.chkSerachProgUpdateEveryStart, 0, 0);
			this.tableLayoutPanel11.Controls.Add(this.chkProgUpdateOnceAWeek, 0, 1);
			this.tableLayoutPanel11.Controls.Add(this.lblProgUpdateHint, 0, 3);
			this.tableLayoutPanel11.Controls.Add(this.chkSearchProgUpdateManually, 0, 2);
			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel11.Location = new System.Drawing.Point(9, 19);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.RowCount = 4;
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel11.Size = new System.Drawing.Size(751, 121);
			this.tableLayoutPanel11.TabIndex = 0;
			// 
			// chkSerachProgUpdateEveryStart
			// 
			this.chkSerachProgUpdateEveryStart.AutoSize = true;
			this.chkSerachProgUpdateEveryStart.Location = new System.Drawing.Point(3, 3);
			this.chkSerachProgUpdateEveryStart.Name = "chkSerachProgUpdateEveryStart";
			this.chkSerachProgUpdateEveryStart.Size = new System.Drawing.Size(327, 17);
			this.chkSerachProgUpdateEveryStart.TabIndex = 0;
			this.chkSerachProgUpdateEveryStart.Text = "Nach Programmupdates suchen (bei jedem Start des Managers)";
			this.chkSerachProgUpdateEveryStart.UseVisualStyleBackColor = true;
			this.chkSerachProgUpdateEveryStart.CheckedChanged += new System.EventHandler(this.chkSerachProgUpdateEveryStart_CheckedChanged);
			// 
			// chkProgUpdateOnceAWeek
			// 
			this.chkProgUpdateOnceAWeek.AutoSize = true;
			this.chkProgUpdateOnceAWeek.Location = new System.Drawing.Point(3, 26);
			this.chkProgUpdateOnceAWeek.Name = "chkProgUpdateOnceAWeek";
			this.chkProgUpdateOnceAWeek.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.chkProgUpdateOnceAWeek.Size = new System.Drawing.Size(199, 17);
			this.chkProgUpdateOnceAWeek.TabIndex = 2;
			this.chkProgUpdateOnceAWeek.Text = "maximal jedoch einmal pro Woche";
			this.chkProgUpdateOnceAWeek.UseVisualStyleBackColor = true;
			// 
			// lblProgUpdateHint
			// 
			this.lblProgUpdateHint.AutoSize = true;
			this.lblProgUpdateHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblProgUpdateHint.Location = new System.Drawing.Point(0, 93);
			this.lblProgUpdateHint.Margin = new System.Windows.Forms.Padding(0, 12, 3, 0);
			this.lblProgUpdateHint.Name = "lblProgUpdateHint";
			this.lblProgUpdateHint.Size = new System.Drawing.Size(748, 28);
			this.lblProgUpdateHint.TabIndex = 3;
			this.lblProgUpdateHint.Text = resources.GetString("lblProgUpdateHint.Text");
			// 
			// chkSearchProgUpdateManually
			// 
			this.chkSearchProgUpdateManually.AutoSize = true;
			this.chkSearchProgUpdateManually.Location = new System.Drawing.Point(3, 61);
			this.chkSearchProgUpdateManually.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
			this.chkSearchProgUpdateManually.Name = "chkSearchProgUpdateManually";
			this.chkSearchProgUpdateManually.Size = new System.Drawing.Size(217, 17);
			this.chkSearchProgUpdateManually.TabIndex = 4;
			this.chkSearchProgUpdateManually.Text = "Manuelle Suche nach Updates erlauben";
			this.chkSearchProgUpdateManually.UseVisualStyleBackColor = true;
			this.chkSearchProgUpdateManually.CheckedChanged += new System.EventHandler(this.chkSerachProgUpdateEveryStart_CheckedChanged);
			// 
			// tabProxy
			// 
			this.tabProxy.BackColor = System.Drawing.Color.White;
			this.tabProxy.Controls.Add(this.tableLayoutPanel22);
			this.tabProxy.Location = new System.Drawing.Point(4, 22);
			this.tabProxy.Name = "tabProxy";
			this.tabProxy.Padding = new System.Windows.Forms.Padding(6);
			this.tabProxy.Size = new System.Drawing.Size(778, 444);
			this.tabProxy.TabIndex = 14;
			this.tabProxy.Text = "Proxy";
			// 
			// tableLayoutPanel22
			// 
			this.tableLayoutPanel22.AutoSize = true;
			this.tableLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel22.ColumnCount = 1;
			this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel22.Controls.Add(this.chkUseProxy, 0, 0);
			this.tableLayoutPanel22.Controls.Add(this.chkUseFtpProxy, 0, 1);
			this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel22.Location = new System.Drawing.Point(6, 6);
			this.tableLayoutPanel22.Name = "tableLayoutPanel22";
			this.tableLayoutPanel22.RowCount = 2;
			this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel22.Size = new System.Drawing.Size(766, 432);
			this.tableLayoutPanel22.TabIndex = 1;
			// 
			// chkUseProxy
			// 
			this.chkUseProxy.AutoSize = true;
			this.chkUseProxy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkUseProxy.BorderColor = System.Drawing.Color.Empty;
			this.chkUseProxy.BorderVisible = false;
			this.chkUseProxy.BorderWidth = 1F;
			this.chkUseProxy.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkUseProxy.Checked = false;
			this.chkUseProxy.Controls.Add(this.tableLayoutPanel23);
			this.chkUseProxy.DisableCheckBox = false;
			this.chkUseProxy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkUseProxy.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.chkUseProxy.InsideColor = System.Drawing.Color.Empty;
			this.chkUseProxy.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkUseProxy.Location = new System.Drawing.Point(3, 3);
			this.chkUseProxy.Name = "chkUseProxy";
			this.chkUseProxy.OutsideColor = System.Drawing.Color.Empty;
			this.chkUseProxy.Size = new System.Drawing.Size(760, 123);
			this.chkUseProxy.TabIndex = 1;
			this.chkUseProxy.TabStop = false;
			this.chkUseProxy.Text = "Proxy verwenden";
			this.chkUseProxy.UncheckedBorderColor = System.Drawing.Color.Empty;
			this.chkUseProxy.CheckedChanged += new System.EventHandler(this.chkUseProxy_CheckedChanged);
			// 
			// tableLayoutPanel23
			// 
			this.tableLayoutPanel23.AutoSize = true;
			this.tableLayoutPanel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel23.ColumnCount = 1;
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel23.Controls.Add(this.panelProxy, 0, 0);
			this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 20);
			this.tableLayoutPanel23.Name = "tableLayoutPanel23";
			this.tableLayoutPanel23.RowCount = 1;
			this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel23.Size = new System.Drawing.Size(754, 100);
			this.tableLayoutPanel23.TabIndex = 1;
			// 
			// panelProxy
			// 
			this.panelProxy.AutoSize = true;
			this.panelProxy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelProxy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelProxy.Controls.Add(this.tableLayoutPanel24);
			this.panelProxy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.panelProxy.Location = new System.Drawing.Point(3, 3);
			this.panelProxy.Name = "panelProxy";
			this.panelProxy.Size = new System.Drawing.Size(374, 94);
			this.panelProxy.TabIndex = 4;
			// 
			// tableLayoutPanel24
			// 
			this.tableLayoutPanel24.AutoSize = true;
			this.tableLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel24.ColumnCount = 3;
			this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel24.Controls.Add(this.btnProxyDelete, 2, 2);
			this.tableLayoutPanel24.Controls.Add(this.lblProxyUserName, 0, 2);
			this.tableLayoutPanel24.Controls.Add(this.lblProxyPassword, 0, 3);
			this.tableLayoutPanel24.Controls.Add(this.txtProxyUser, 1, 2);
			this.tableLayoutPanel24.Controls.Add(this.txtProxyPassword, 1, 3);
			this.tableLayoutPanel24.Controls.Add(this.lblProxyAddress, 0, 0);
			this.tableLayoutPanel24.Controls.Add(this.txtProxyAddress, 1, 0);
			this.tableLayoutPanel24.Controls.Add(this.panel3, 0, 1);
			this.tableLayoutPanel24.Controls.Add(this.btnProxyAddressSeach, 2, 0);
			this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel24.Name = "tableLayoutPanel24";
			this.tableLayoutPanel24.RowCount = 4;
			this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel24.Size = new System.Drawing.Size(372, 92);
			this.tableLayoutPanel24.TabIndex = 3;
			// 
			// btnProxyDelete
			// 
			this.btnProxyDelete.AutoSize = true;
			this.btnProxyDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnProxyDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnProxyDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.btnProxyDelete.Location = new System.Drawing.Point(214, 43);
			this.btnProxyDelete.Name = "btnProxyDelete";
			this.btnProxyDelete.Padding = new System.Windows.Forms.Padding(3);
			this.tableLayoutPanel24.SetRowSpan(this.btnProxyDelete, 2);
			this.btnProxyDelete.Size = new System.Drawing.Size(155, 46);
			this.btnProxyDelete.TabIndex = 9;
			this.btnProxyDelete.Text = "Proxy Einstellungen löschen";
			this.btnProxyDelete.UseVisualStyleBackColor = true;
			this.btnProxyDelete.Click += new System.EventHandler(this.btnProxyDelete_Click);
			// 
			// lblProxyUserName
			// 
			this.lblProxyUserName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblProxyUserName.AutoSize = true;
			this.lblProxyUserName.Location = new System.Drawing.Point(3, 46);
			this.lblProxyUserName.Margin = new System.Windows.Forms.Padding(3);
			this.lblProxyUserName.Name = "lblProxyUserName";
			this.lblProxyUserName.Size = new System.Drawing.Size(78, 13);
			this.lblProxyUserName.TabIndex = 4;
			this.lblProxyUserName.Text = "Benutzername:";
			// 
			// lblProxyPassword
			// 
			this.lblProxyPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblProxyPassword.AutoSize = true;
			this.lblProxyPassword.Location = new System.Drawing.Point(3, 72);
			this.lblProxyPassword.Margin = new System.Windows.Forms.Padding(3);
			this.lblProxyPassword.Name = "lblProxyPassword";
			this.lblProxyPassword.Size = new System.Drawing.Size(53, 13);
			this.lblProxyPassword.TabIndex = 6;
			this.lblProxyPassword.Text = "Passwort:";
			// 
			// txtProxyUser
			// 
			this.txtProxyUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProxyUser.Location = new System.Drawing.Point(87, 43);
			this.txtProxyUser.Name = "txtProxyUser";
			this.txtProxyUser.Size = new System.Drawing.Size(121, 20);
			this.txtProxyUser.TabIndex = 5;
			this.txtProxyUser.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
			// 
			// txtProxyPassword
			// 
			this.txtProxyPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProxyPassword.Location = new System.Drawing.Point(87, 69);
			this.txtProxyPassword.Name = "txtProxyPassword";
			this.txtProxyPassword.PasswordChar = '*';
			this.txtProxyPassword.Size = new System.Drawing.Size(121, 20);
			this.txtProxyPassword.TabIndex = 7;
			this.txtProxyPassword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProxyPassword_MouseClick);
			this.txtProxyPassword.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
			this.txtProxyPassword.Enter += new System.EventHandler(this.txtProxyPassword_Enter);
			// 
			// lblProxyAddress
			// 
			this.lblProxyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblProxyAddress.AutoSize = true;
			this.lblProxyAddress.Location = new System.Drawing.Point(3, 10);
			this.lblProxyAddress.Name = "lblProxyAddress";
			this.lblProxyAddress.Size = new System.Drawing.Size(77, 13);
			this.lblProxyAddress.TabIndex = 2;
			this.lblProxyAddress.Text = "Proxy-Adresse:";
			// 
			// txtProxyAddress
			// 
			this.txtProxyAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProxyAddress.Location = new System.Drawing.Point(87, 6);
			this.txtProxyAddress.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.txtProxyAddress.Name = "txtProxyAddress";
			this.txtProxyAddress.Size = new System.Drawing.Size(121, 20);
			this.txtProxyAddress.TabIndex = 3;
			this.txtProxyAddress.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Silver;
			this.tableLayoutPanel24.SetColumnSpan(this.panel3, 3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 36);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(366, 1);
			this.panel3.TabIndex = 7;
			// 
			// btnProxyAddressSeach
			// 
			this.btnProxyAddressSeach.AutoSize = true;
			this.btnProxyAddressSeach.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnProxyAddressSeach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnProxyAddressSeach.Location = new System.Drawing.Point(214, 3);
			this.btnProxyAddressSeach.Name = "btnProxyAddressSeach";
			this.btnProxyAddressSeach.Padding = new System.Windows.Forms.Padding(2);
			this.btnProxyAddressSeach.Size = new System.Drawing.Size(155, 27);
			this.btnProxyAddressSeach.TabIndex = 8;
			this.btnProxyAddressSeach.Text = "Automatisch...";
			this.btnProxyAddressSeach.UseVisualStyleBackColor = true;
			this.btnProxyAddressSeach.Click += new System.EventHandler(this.btnProxyAddressSeach_Click);
			// 
			// chkUseFtpProxy
			// 
			this.chkUseFtpProxy.AutoSize = true;
			this.chkUseFtpProxy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkUseFtpProxy.BorderColor = System.Drawing.Color.Empty;
			this.chkUseFtpProxy.BorderVisible = false;
			this.chkUseFtpProxy.BorderWidth = 1F;
			this.chkUseFtpProxy.CheckBoxBackColor = System.Drawing.Color.Transparent;
			this.chkUseFtpProxy.Checked = false;
			this.chkUseFtpProxy.Controls.Add(this.tableLayoutPanel25);
			this.chkUseFtpProxy.DisableCheckBox = false;
			this.chkUseFtpProxy.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUseFtpProxy.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.chkUseFtpProxy.InsideColor = System.Drawing.Color.Empty;
			this.chkUseFtpProxy.InsideColorUnchecked = System.Drawing.Color.Empty;
			this.chkUseFtpProxy.Location = new System.Drawing.Point(3, 141);
			this.chkUseFtpProxy.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
			this.chkUseFtpProxy.Name = "chkUseFtpProxy";
			this.chkUseFtpProxy.OutsideColor = System.Drawing.Color.Empty;
			this.chkUseFtpProxy.Size = new System.Drawing.Size(760, 177);
			this.chkUseFtpProxy.TabIndex = 10;
			this.chkUseFtpProxy.TabStop = false;
			this.chkUseFtpProxy.Text = "Eigene Ftp Proxy Einstellungen";
			this.chkUseFtpProxy.UncheckedBorderColor = System.Drawing.Color.Empty;
			// 
			// tableLayoutPanel25
			// 
			this.tableLayoutPanel25.AutoSize = true;
			this.tableLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel25.ColumnCount = 1;
			this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel25.Controls.Add(this.panelFtpProxy, 0, 0);
			this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.tableLayoutPanel25.Location = new System.Drawing.Point(3, 20);
			this.tableLayoutPanel25.Name = "tableLayoutPanel25";
			this.tableLayoutPanel25.RowCount = 1;
			this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel25.Size = new System.Drawing.Size(754, 154);
			this.tableLayoutPanel25.TabIndex = 1;
			// 
			// panelFtpProxy
			// 
			this.panelFtpProxy.AutoSize = true;
			this.panelFtpProxy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelFtpProxy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFtpProxy.Controls.Add(this.tableLayoutPanel26);
			this.panelFtpProxy.Location = new System.Drawing.Point(3, 3);
			this.panelFtpProxy.Name = "panelFtpProxy";
			this.panelFtpProxy.Size = new System.Drawing.Size(374, 148);
			this.panelFtpProxy.TabIndex = 10;
			// 
			// tableLayoutPanel26
			// 
			this.tableLayoutPanel26.AutoSize = true;
			this.tableLayoutPanel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel26.ColumnCount = 3;
			this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel26.Controls.Add(this.btnFtpProxyDelete, 2, 4);
			this.tableLayoutPanel26.Controls.Add(this.lblFtpProxyUserName, 0, 4);
			this.tableLayoutPanel26.Controls.Add(this.lblFtpProxyPassword, 0, 5);
			this.tableLayoutPanel26.Controls.Add(this.txtFtpProxyUser, 1, 4);
			this.tableLayoutPanel26.Controls.Add(this.txtFtpProxyPassword, 1, 5);
			this.tableLayoutPanel26.Controls.Add(this.lblFtpProxyAddress, 0, 0);
			this.tableLayoutPanel26.Controls.Add(this.txtFtpProxyAddress, 1, 0);
			this.tableLayoutPanel26.Controls.Add(this.panel4, 0, 3);
			this.tableLayoutPanel26.Controls.Add(this.btnFtpProxyAddressSeach, 2, 0);
			this.tableLayoutPanel26.Controls.Add(this.lblProxyType, 0, 2);
			this.tableLayoutPanel26.Controls.Add(this.lblFtpProxyPort, 0, 1);
			this.tableLayoutPanel26.Controls.Add(this.numFtpProxyPort, 1, 1);
			this.tableLayoutPanel26.Controls.Add(this.cmpFtpProxyType, 1, 2);
			this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel26.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel26.Name = "tableLayoutPanel26";
			this.tableLayoutPanel26.RowCount = 6;
			this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel26.Size = new System.Drawing.Size(372, 146);
			this.tableLayoutPanel26.TabIndex = 4;
			// 
			// btnFtpProxyDelete
			// 
			this.btnFtpProxyDelete.AutoSize = true;
			this.btnFtpProxyDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnFtpProxyDelete.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFtpProxyDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.btnFtpProxyDelete.Location = new System.Drawing.Point(214, 97);
			this.btnFtpProxyDelete.Name = "btnFtpProxyDelete";
			this.btnFtpProxyDelete.Padding = new System.Windows.Forms.Padding(3);
			this.tableLayoutPanel26.SetRowSpan(this.btnFtpProxyDelete, 2);
			this.btnFtpProxyDelete.Size = new System.Drawing.Size(155, 46);
			this.btnFtpProxyDelete.TabIndex = 22;
			this.btnFtpProxyDelete.Text = "Proxy Einstellungen löschen";
			this.btnFtpProxyDelete.UseVisualStyleBackColor = true;
			this.btnFtpProxyDelete.Click += new System.EventHandler(this.btnFtpProxyDelete_Click);
			// 
			// lblFtpProxyUserName
			// 
			this.lblFtpProxyUserName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFtpProxyUserName.AutoSize = true;
			this.lblFtpProxyUserName.Location = new System.Drawing.Point(3, 100);
			this.lblFtpProxyUserName.Margin = new System.Windows.Forms.Padding(3);
			this.lblFtpProxyUserName.Name = "lblFtpProxyUserName";
			this.lblFtpProxyUserName.Size = new System.Drawing.Size(78, 13);
			this.lblFtpProxyUserName.TabIndex = 17;
			this.lblFtpProxyUserName.Text = "Benutzername:";
			// 
			// lblFtpProxyPassword
			// 
			this.lblFtpProxyPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFtpProxyPassword.AutoSize = true;
			this.lblFtpProxyPassword.Location = new System.Drawing.Point(3, 126);
			this.lblFtpProxyPassword.Margin = new System.Windows.Forms.Padding(3);
			this.lblFtpProxyPassword.Name = "lblFtpProxyPassword";
			this.lblFtpProxyPassword.Size = new System.Drawing.Size(53, 13);
			this.lblFtpProxyPassword.TabIndex = 19;
			this.lblFtpProxyPassword.Text = "Passwort:";
			// 
			// txtFtpProxyUser
			// 
			this.txtFtpProxyUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFtpProxyUser.Location = new System.Drawing.Point(87, 97);
			this.txtFtpProxyUser.Name = "txtFtpProxyUser";
			this.txtFtpProxyUser.Size = new System.Drawing.Size(121, 20);
			this.txtFtpProxyUser.TabIndex = 18;
			this.txtFtpProxyUser.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
			// 
			// txtFtpProxyPassword
			// 
			this.txtFtpProxyPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFtpProxyPassword.Location = new System.Drawing.Point(87, 123);
			this.txtFtpProxyPassword.Name = "txtFtpProxyPassword";
			this.txtFtpProxyPassword.PasswordChar = '*';
			this.txtFtpProxyPassword.Size = new System.Drawing.Size(121, 20);
			this.txtFtpProxyPassword.TabIndex = 20;
			this.txtFtpProxyPassword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtProxyPassword_MouseClick);
			this.txtFtpProxyPassword.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
			this.txtFtpProxyPassword.Enter += new System.EventHandler(this.txtProxyPassword_Enter);
			// 
			// lblFtpProxyAddress
			// 
			this.lblFtpProxyAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFtpProxyAddress.AutoSize = true;
			this.lblFtpProxyAddress.Location = new System.Drawing.Point(3, 9);
			this.lblFtpProxyAddress.Name = "lblFtpProxyAddress";
			this.lblFtpProxyAddress.Size = new System.Drawing.Size(77, 13);
			this.lblFtpProxyAddress.TabIndex = 11;
			this.lblFtpProxyAddress.Text = "Proxy-Adresse:";
			// 
			// txtFtpProxyAddress
			// 
			this.txtFtpProxyAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFtpProxyAddress.Location = new System.Drawing.Point(87, 6);
			this.txtFtpProxyAddress.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.txtFtpProxyAddress.Name = "txtFtpProxyAddress";
			this.txtFtpProxyAddress.Size = new System.Drawing.Size(121, 20);
			this.txtFtpProxyAddress.TabIndex = 12;
			this.txtFtpProxyAddress.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Silver;
			this.tableLayoutPanel26.SetColumnSpan(this.panel4, 3);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 90);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(366, 1);
			this.panel4.TabIndex = 7;
			// 
			// btnFtpProxyAddressSeach
			// 
			this.btnFtpProxyAddressSeach.AutoSize = true;
			this.btnFtpProxyAddressSeach.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnFtpProxyAddressSeach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFtpProxyAddressSeach.Location = new System.Drawing.Point(214, 3);
			this.btnFtpProxyAddressSeach.Name = "btnFtpProxyAddressSeach";
			this.btnFtpProxyAddressSeach.Padding = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel26.SetRowSpan(this.btnFtpProxyAddressSeach, 3);
			this.btnFtpProxyAddressSeach.Size = new System.Drawing.Size(155, 81);
			this.btnFtpProxyAddressSeach.TabIndex = 21;
			this.btnFtpProxyAddressSeach.Text = "Automatisch...";
			this.btnFtpProxyAddressSeach.UseVisualStyleBackColor = true;
			this.btnFtpProxyAddressSeach.Click += new System.EventHandler(this.btnFtpProxyAddressSeach_Click);
			// 
			// lblProxyType
			// 
			this.lblProxyType.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblProxyType.AutoSize = true;
			this.lblProxyType.Location = new System.Drawing.Point(3, 66);
			this.lblProxyType.Name = "lblProxyType";
			this.lblProxyType.Size = new System.Drawing.Size(57, 13);
			this.lblProxyType.TabIndex = 15;
			this.lblProxyType.Text = "Proxy-Typ:";
			// 
			// lblFtpProxyPort
			// 
			this.lblFtpProxyPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFtpProxyPort.AutoSize = true;
			this.lblFtpProxyPort.Location = new System.Drawing.Point(3, 38);
			this.lblFtpProxyPort.Name = "lblFtpProxyPort";
			this.lblFtpProxyPort.Size = new System.Drawing.Size(58, 13);
			this.lblFtpProxyPort.TabIndex = 13;
			this.lblFtpProxyPort.Text = "Proxy-Port:";
			// 
			// numFtpProxyPort
			// 
			this.numFtpProxyPort.Location = new System.Drawing.Point(87, 35);
			this.numFtpProxyPort.MaxLength = 5;
			this.numFtpProxyPort.MaxValue = 65535;
			this.numFtpProxyPort.MinValue = 1;
			this.numFtpProxyPort.Name = "numFtpProxyPort";
			this.numFtpProxyPort.Size = new System.Drawing.Size(40, 20);
			this.numFtpProxyPort.TabIndex = 14;
			this.numFtpProxyPort.Text = "21";
			this.numFtpProxyPort.Value = 21;
			this.numFtpProxyPort.TextChanged += new System.EventHandler(this.numFtpProxyPort_TextChanged);
			// 
			// cmpFtpProxyType
			// 
			this.cmpFtpProxyType.AutoSize = true;
			this.cmpFtpProxyType.AutoSizeing = true;
			this.cmpFtpProxyType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cmpFtpProxyType.DefaultImage = null;
			this.cmpFtpProxyType.DefaultText = "";
			this.cmpFtpProxyType.DefaultTextForeColor = System.Drawing.SystemColors.ControlText;
			this.cmpFtpProxyType.Location = new System.Drawing.Point(87, 61);
			this.cmpFtpProxyType.Name = "cmpFtpProxyType";
			this.cmpFtpProxyType.SelectedIndex = -1;
			this.cmpFtpProxyType.SelectedItem = null;
			this.cmpFtpProxyType.Size = new System.Drawing.Size(39, 23);
			this.cmpFtpProxyType.TabIndex = 16;
			this.cmpFtpProxyType.SelectedIndexChanged += new System.EventHandler(this.cmpFtpProxyType_SelectedIndexChanged);
			// 
			// tabAdmin
			// 
			this.tabAdmin.AutoScroll = true;
			this.tabAdmin.BackColor = System.Drawing.Color.White;
			this.tabAdmin.Controls.Add(this.groupAdmin);
			this.tabAdmin.Location = new System.Drawing.Point(4, 22);
			this.tabAdmin.Name = "tabAdmin";
			this.tabAdmin.Padding = new System.Windows.Forms.Padding(6);
			this.tabAdmin.Size = new System.Drawing.Size(778, 444);
			this.tabAdmin.TabIndex = 5;
			this.tabAdmin.Text = "Admin";
			// 
			// groupAdmin
			// 
			this.groupAdmin.AutoSize = true;
			this.groupAdmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupAdmin.Controls.Add(this.tableLayoutPanel6);
			this.groupAdmin.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupAdmin.Location = new System.Drawing.Point(6, 6);
			this.groupAdmin.Name = "groupAdmin";
			this.groupAdmin.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
			this.groupAdmin.Size = new System.Drawing.Size(766, 222);
			this.groupAdmin.TabIndex = 0;
			this.groupAdmin.TabStop = false;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.AutoSize = true;
			this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.Controls.Add(this.numGpsViewLimit, 1, 6);
			this.tableLayoutPanel6.Controls.Add(this.chkAdminMode, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.chkDoNotAutoDelete, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.lblLogViewLimit, 0, 5);
			this.tableLayoutPanel6.Controls.Add(this.numLogbookViewLimit, 1, 5);
			this.tableLayoutPanel6.Controls.Add(this.chkSupportMode, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.lblSupportMode, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.chkMekmColors, 0, 4);
			this.tableLayoutPanel6.Controls.Add(this.lblMekmColors, 1, 4);
			this.tableLayoutPanel6.Controls.Add(this.lblGpsViewLimit, 0, 6);
			this.tableLayoutPanel6.Controls.Add(this.chkIgnorCryptError, 0, 3);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(9, 16);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 7;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.Size = new System.Drawing.Size(748, 197);
			this.tableLayoutPanel6.TabIndex = 0;
			// 
			// numGpsViewLimit
			// 
			this.numGpsViewLimit.AutoSize = true;
			this.numGpsViewLimit.Increment = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numGpsViewLimit.Location = new System.Drawing.Point(221, 174);
			this.numGpsViewLimit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numGpsViewLimit.Name = "numGpsViewLimit";
			this.numGpsViewLimit.Size = new System.Drawing.Size(83, 20);
			this.numGpsViewLimit.TabIndex = 9;
			this.numGpsViewLimit.ThousandsSeparator = true;
			// 
			// chkAdminMode
			// 
			this.chkAdminMode.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan(this.chkAdminMode, 2);
			this.chkAdminMode.Location = new System.Drawing.Point(6, 6);
			this.chkAdminMode.Margin = new System.Windows.Forms.Padding(6);
			this.chkAdminMode.Name = "chkAdminMode";
			this.chkAdminMode.Size = new System.Drawing.Size(90, 17);
			this.chkAdminMode.TabIndex = 0;
			this.chkAdminMode.Text = "Admin-Modus";
			this.chkAdminMode.UseVisualStyleBackColor = true;
			// 
			// chkDoNotAutoDelete
			// 
			this.chkDoNotAutoDelete.AutoSize = true;
			this.tableLayoutPanel6.SetColumnSpan(this.chkDoNotAutoDelete, 2);
			this.chkDoNotAutoDelete.Location = new System.Drawing.Point(6, 35);
			this.chkDoNotAutoDelete.Margin = new System.Windows.Forms.Padding(6);
			this.chkDoNotAutoDelete.Name = "chkDoNotAutoDelete";
			this.chkDoNotAutoDelete.Size = new System.Drawing.Size(147, 17);
			this.chkDoNotAutoDelete.TabIndex = 1;
			this.chkDoNotAutoDelete.Text = "Auto-Löschen abschalten";
			this.chkDoNotAutoDelete.UseVisualStyleBackColor = true;
			// 
			// lblLogViewLimit
			// 
			this.lblLogViewLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLogViewLimit.AutoSize = true;
			this.lblLogViewLimit.Location = new System.Drawing.Point(3, 151);
			this.lblLogViewLimit.Name = "lblLogViewLimit";
			this.lblLogViewLimit.Size = new System.Drawing.Size(191, 13);
			this.lblLogViewLimit.TabIndex = 2;
			this.lblLogViewLimit.Text = "Logbuchdaten Anzeige begrenzen auf:";
			// 
			// numLogbookViewLimit
			// 
			this.numLogbookViewLimit.AutoSize = true;
			this.numLogbookViewLimit.Increment = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numLogbookViewLimit.Location = new System.Drawing.Point(221, 148);
			this.numLogbookViewLimit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numLogbookViewLimit.Name = "numLogbookViewLimit";
			this.numLogbookViewLimit.Size = new System.Drawing.Size(83, 20);
			this.numLogbookViewLimit.TabIndex = 3;
			this.numLogbookViewLimit.ThousandsSeparator = true;
			// 
			// chkSupportMode
			// 
			this.chkSupportMode.AutoSize = true;
			this.chkSupportMode.Location = new System.Drawing.Point(6, 64);
			this.chkSupportMode.Margin = new System.Windows.Forms.Padding(6);
			this.chkSupportMode.Name = "chkSupportMode";
			this.chkSupportMode.Size = new System.Drawing.Size(98, 17);
			this.chkSupportMode.TabIndex = 4;
			this.chkSupportMode.Text = "Support-Modus";
			this.chkSupportMode.UseVisualStyleBackColor = true;
			// 
			// lblSupportMode
			// 
			this.lblSupportMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSupportMode.AutoSize = true;
			this.lblSupportMode.Location = new System.Drawing.Point(221, 66);
			this.lblSupportMode.Name = "lblSupportMode";
			this.lblSupportMode.Size = new System.Drawing.Size(322, 13);
			this.lblSupportMode.TabIndex = 5;
			this.lblSupportMode.Text = "(Nach Zurückspielen eines Backups Module NICHT zurücksetzen)";
			// 
			// chkMekmColors
			// 
			this.chkMekmColors.AutoSize = true;
			this.chkMekmColors.Location = new System.Drawing.Point(6, 122);
			this.chkMekmColors.Margin = new System.Windows.Forms.Padding(6);
			this.chkMekmColors.Name = "chkMekmColors";
			this.chkMekmColors.Size = new System.Drawing.Size(181, 17);
			this.chkMekmColors.TabIndex = 6;
			this.chkMekmColors.Text = "Immer MEKM-Farben verwenden";
			this.chkMekmColors.UseVisualStyleBackColor = true;
			// 
			// lblMekmColors
			// 
			this.lblMekmColors.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblMekmColors.AutoSize = true;
			this.lblMekmColors.Location = new System.Drawing.Point(221, 124);
			this.lblMekmColors.Name = "lblMekmColors";
			this.lblMekmColors.Size = new System.Drawing.Size(351, 13);
			this.lblMekmColors.TabIndex = 7;
			this.lblMekmColors.Text = "(Auch wenn in den Datenbankeinstellungen andere Farben gewählt sind)";
			// 
			// lblGpsViewLimit
			// 
			this.lblGpsViewLimit.AutoSize = true;
			this.lblGpsViewLimit.Location = new System.Drawing.Point(3, 171);
			this.lblGpsViewLimit.Name = "lblGpsViewLimit";
			this.lblGpsViewLimit.Size = new System.Drawing.Size(144, 13);
			this.lblGpsViewLimit.TabIndex = 8;
			this.lblGpsViewLimit.Text = "GPS-Anzeige begrenzen auf:";
			// 
			// chkIgnorCryptError
			// 
			this.chkIgnorCryptError.AutoSize = true;
			this.chkIgnorCryptError.Location = new System.Drawing.Point(6, 93);
			this.chkIgnorCryptError.Margin = new System.Windows.Forms.Padding(6);
			this.chkIgnorCryptError.Name = "chkIgnorCryptError";
			this.chkIgnorCryptError.Size = new System.Drawing.Size(206, 17);
			this.chkIgnorCryptError.TabIndex = 10;
			this.chkIgnorCryptError.Text = "Fehlenden Crypto-Schlüssel ignorieren";
			this.chkIgnorCryptError.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 515);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.btnCancel, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.btnOK, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(623, 479);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(166, 33);
			this.tableLayoutPanel4.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Location = new System.Drawing.Point(86, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.btnCancel.Size = new System.Drawing.Size(77, 27);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Location = new System.Drawing.Point(3, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.btnOK.Size = new System.Drawing.Size(77, 27);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// tmrSendErrorBlink
			// 
			this.tmrSendErrorBlink.Interval = 500;
			this.tmrSendErrorBlink.Tick += new System.EventHandler(this.tmrSendErrorBlink_Tick);
			// 
			// tmrSendErrorApiAnimation
			// 
			this.tmrSendErrorApiAnimation.Interval = 500;
			this.tmrSendErrorApiAnimation.Tick += new System.EventHandler(this.tmrSendErrorApiAnimation_Tick);
			// 
			// tmrTryProxy
			//  
			this.tmrTryProxy.Interval = 50;
			this.tmrTryProxy.Tick += new System.EventHandler(this.tmrTryProxy_Tick);
			// 
			// panelTestInternetAccess
			// 
			this.panelTestInternetAccess.AutoSize = true;
			this.panelTestInternetAccess.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelTestInternetAccess.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panelTestInternetAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTestInternetAccess.Controls.Add(this.lbltestInternetAccess);
			this.panelTestInternetAccess.Location = new System.Drawing.Point(127, 397);
			this.panelTestInternetAccess.Name = "panelTestInternetAccess";
			this.panelTestInternetAccess.Padding = new System.Windows.Forms.Padding(3);
			this.panelTestInternetAccess.Size = new System.Drawing.Size(205, 103);
			this.panelTestInternetAccess.TabIndex = 2;
			this.panelTestInternetAccess.Visible = false;
			// 
			// lbltestInternetAccess
			// 
			this.lbltestInternetAccess.AutoSize = true;
			this.lbltestInternetAccess.BackColor = System.Drawing.SystemColors.Info;
			this.lbltestInternetAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbltestInternetAccess.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbltestInternetAccess.Location = new System.Drawing.Point(3, 3);
			this.lbltestInternetAccess.Name = "lbltestInternetAccess";
			this.lbltestInternetAccess.Padding = new System.Windows.Forms.Padding(30, 40, 30, 40);
			this.lbltestInternetAccess.Size = new System.Drawing.Size(197, 95);
			this.lbltestInternetAccess.TabIndex = 0;
			this.lbltestInternetAccess.Text = "Teste Internetverbindung...";
			// 
			// frmGlobalSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(792, 515);
			this.Controls.Add(this.panelTestInternetAccess);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.Name = "frmGlobalSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Globale Einstellungen";
			this.Shown += new System.EventHandler(this.frmGlobalSettings_Shown);
			this.tabControl1.ResumeLayout(false);
			this.tabOpenDatabase.ResumeLayout(false);
			this.tabOpenDatabase.PerformLayout();
			this.tableLayoutPanel18.ResumeLayout(false);
			this.tableLayoutPanel18.PerformLayout();
			this.groupServer.ResumeLayout(false);
			this.groupServer.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.groupDatabaseMenue.ResumeLayout(false);
			this.groupDatabaseMenue.PerformLayout();
			this.panelAutoScrollDatabaseMenue.ResumeLayout(false);
			this.panelAutoScrollDatabaseMenue.PerformLayout();
			this.tableDatabaseMenue.ResumeLayout(false);
			this.tableDatabaseMenue.PerformLayout();
			this.groupDatabase.ResumeLayout(false);
			this.groupDatabase.PerformLayout();
			this.tableLayoutPanel8.ResumeLayout(false);
			this.tableLayoutPanel8.PerformLayout();
			this.groupTabs.ResumeLayout(false);
			this.groupTabs.PerformLayout();
			this.chkSqlAuthentification.ResumeLayout(false);
			this.chkSqlAuthentification.PerformLayout();
			this.tableLayoutPanel19.ResumeLayout(false);
			this.tableLayoutPanel19.PerformLayout();
			this.tabCable.ResumeLayout(false);
			this.tabCable.PerformLayout();
			this.groupFTDI.ResumeLayout(false);
			this.groupFTDI.PerformLayout();
			this.tableLayoutPanel17.ResumeLayout(false);
			this.tableLayoutPanel17.PerformLayout();
			this.groupPlugAndPlay.ResumeLayout(false);
			this.groupPlugAndPlay.PerformLayout();
			this.tableLayoutPanel15.ResumeLayout(false);
			this.tableLayoutPanel15.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tableLayoutPanel10.ResumeLayout(false);
			this.tableLayoutPanel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.picInfraredConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.picCableConnection)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.tabAlarm.ResumeLayout(false);
			this.tabAlarm.PerformLayout();
			this.groupBoxAlarmPopups.ResumeLayout(false);
			this.groupBoxAlarmPopups.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupPopup.ResumeLayout(false);
			this.groupPopup.PerformLayout();
			this.tableLayoutPanel13.ResumeLayout(false);
			this.tableLayoutPanel13.PerformLayout();
			this.groupPopupType.ResumeLayout(false);
			this.groupPopupType.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tabCenters.ResumeLayout(false);
			this.tabCenters.PerformLayout();
			this.groupWindowBattery.ResumeLayout(false);
			this.groupWindowBattery.PerformLayout();
			this.tableLayoutPanel9.ResumeLayout(false);
			this.tableLayoutPanel9.PerformLayout();
			this.groupWindowUsers.ResumeLayout(false);
			this.groupWindowUsers.PerformLayout();
			this.tableLayoutPanel14.ResumeLayout(false);
			this.tableLayoutPanel14.PerformLayout();
			this.groupWindowModules.ResumeLayout(false);
			this.groupWindowModules.PerformLayout();
			this.tableLayoutPanel12.ResumeLayout(false);
			this.tableLayoutPanel12.PerformLayout();
			this.tabModulUpdate.ResumeLayout(false);
			this.tabModulUpdate.PerformLayout();
			this.groupCriticalUpdates.ResumeLayout(false);
			this.groupCriticalUpdates.PerformLayout();
			this.tableLayoutPanel16.ResumeLayout(false);
			this.tableLayoutPanel16.PerformLayout();
			this.tabSavedErrors.ResumeLayout(false);
			this.tabSavedErrors.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel20.ResumeLayout(false);
			this.tableLayoutPanel20.PerformLayout();
			this.groupAutoSendErrors.ResumeLayout(false);
			this.groupAutoSendErrors.PerformLayout();
			this.tableLayoutPanel21.ResumeLayout(false);
			this.tableLayoutPanel21.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tableErrorApiTest.ResumeLayout(false);
			this.tableErrorApiTest.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.picErrorApiError)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.picErrorApiOK)).EndInit();
			this.tabProgUpdates.ResumeLayout(false);
			this.groupProgUpdates.ResumeLayout(false);
			this.groupProgUpdates.PerformLayout();
			this.tableLayoutPanel11.ResumeLayout(false);
			this.tableLayoutPanel11.PerformLayout();
			this.tabProxy.ResumeLayout(false);
			this.tabProxy.PerformLayout();
			this.tableLayoutPanel22.ResumeLayout(false);
			this.tableLayoutPanel22.PerformLayout();
			this.chkUseProxy.ResumeLayout(false);
			this.chkUseProxy.PerformLayout();
			this.tableLayoutPanel23.ResumeLayout(false);
			this.tableLayoutPanel23.PerformLayout();
			this.panelProxy.ResumeLayout(false);
			this.panelProxy.PerformLayout();
			this.tableLayoutPanel24.ResumeLayout(false);
			this.tableLayoutPanel24.PerformLayout();
			this.chkUseFtpProxy.ResumeLayout(false);
			this.chkUseFtpProxy.PerformLayout();
			this.tableLayoutPanel25.ResumeLayout(false);
			this.tableLayoutPanel25.PerformLayout();
			this.panelFtpProxy.ResumeLayout(false);
			this.panelFtpProxy.PerformLayout();
			this.tableLayoutPanel26.ResumeLayout(false);
			this.tableLayoutPanel26.PerformLayout();
			this.tabAdmin.ResumeLayout(false);
			this.tabAdmin.PerformLayout();
			this.groupAdmin.ResumeLayout(false);
			this.groupAdmin.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.numGpsViewLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.numLogbookViewLimit)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.panelTestInternetAccess.ResumeLayout(false);
			this.panelTestInternetAccess.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	#endregion
	}
}
