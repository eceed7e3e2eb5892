using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;
using ValsaRa;
using MekmTranslator;


namespace SolreVik
{
    public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable
    {
        #region Component Designer generated code

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDriverSettings));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvConnections = new RwTreeViewEx();
            this.toolStrip1 = new RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnConnDirectNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnInfraredNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnSerialPollNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnBluetoothNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnWlanNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConn3GNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnGsmNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFleet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnEvroLinNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnMekmIndoorLocatorNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFileDrivers = new System.Windows.Forms.ToolStripSeparator();
            this.btnFiImportNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStatImportNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBtrImportNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUserImportNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConnActiveSyncNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorStdHardware = new System.Windows.Forms.ToolStripSeparator();
            this.btnTransponderReaderNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMailerNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorInternalWorkers = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddOrderImportTask = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddShedulerTask = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddStatLogTask = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDelete = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorMnuInfo = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInfo = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuMobileEasykeyInternet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorRemoteAccess = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRemoteAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFernwartungsabrechung = new System.Windows.Forms.ToolStripMenuItem();
            this.panelWorkers = new System.Windows.Forms.Panel();
            this.tabProperties = new System.Windows.Forms.TabControl();
            this.tabDummy = new System.Windows.Forms.TabPage();
            this.tabConnectorPage = new System.Windows.Forms.TabPage();
            this.tabConnectorGlobalDebugPage = new System.Windows.Forms.TabPage();
            this.tabForwarderPage = new System.Windows.Forms.TabPage();
            this.tabForwarderPropertyPage = new System.Windows.Forms.TabPage();
            this.tabHardwarePage = new System.Windows.Forms.TabPage();
            this.tabFileDriverPage = new System.Windows.Forms.TabPage();
            this.tabFileDriverPropertyPage = new System.Windows.Forms.TabPage();
            this.tabHardwarePropertyPage = new System.Windows.Forms.TabPage();
            this.tabPlugAndPlayPage = new System.Windows.Forms.TabPage();
            this.tabPlugAndPlayPropertyPage = new System.Windows.Forms.TabPage();
            this.tabProtocolPage = new System.Windows.Forms.TabPage();
            this.tabDatabasePage = new System.Windows.Forms.TabPage();
            this.tabBackgroundPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBacktTaskHint = new System.Windows.Forms.Label();
            this.tabNetworkNode = new System.Windows.Forms.TabPage();
            this.chkgroupFilterNetworkDrivers = new IxleRia.SolreLin.RwGroupCheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.numFilterNetworkDrivers = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblDays = new System.Windows.Forms.Label();
            this.btnRefreshNetwork = new System.Windows.Forms.Button();
            this.WorkersHead = new SolreVik.ctrlHwHeadline();
            this.tmrReconnectDrivers = new System.Windows.Forms.Timer(this.components);
            this.tmrDisconnectRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrTestConnection = new System.Windows.Forms.Timer(this.components);
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrSaveFileManagerXml = new System.Windows.Forms.Timer(this.components);
            this.tmrSaveForwardManagerXml = new System.Windows.Forms.Timer(this.components);
            this.tmrSaveOrderManagerXml = new System.Windows.Forms.Timer(this.components);
            this.tmrSaveStdHardwareManagerXml = new System.Windows.Forms.Timer(this.components);
            this.btnConnBluetooth2New = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelWorkers.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.tabBackgroundPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabNetworkNode.SuspendLayout();
            this.chkgroupFilterNetworkDrivers.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilterNetworkDrivers)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvConnections);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelWorkers);
            this.splitContainer1.Panel2.Controls.Add(this.WorkersHead);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(983, 485);
            this.splitContainer1.SplitterDistance = 326;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvConnections
            // 
            this.tvConnections.AllowDrag = MWControlSuite.DragDropMode.None;
            this.tvConnections.AllowDrop = true;
            this.tvConnections.AllowDropFiles = false;
            this.tvConnections.AllowKeyASelectAll = false;
            this.tvConnections.AllowKeyEscapeDeselectAll = false;
            this.tvConnections.AllowKeyF2LabelEditing = false;
            this.tvConnections.AllowNoSelNode = false;
            this.tvConnections.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvConnections.CheckedNodes")));
            this.tvConnections.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvConnections.DragAndDropAllowDropBetweenNodes = false;
            this.tvConnections.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvConnections.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvConnections.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvConnections.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvConnections.DragAndDropScrollMode = MWControlSuite.ScrollMode.ConstantSpeed;
            this.tvConnections.DropInFreeSpace = true;
            this.tvConnections.ExtendedTemporaryMarkingImage = false;
            this.tvConnections.FullRowSelect = true;
            this.tvConnections.HideSelection = false;
            this.tvConnections.Location = new System.Drawing.Point(0, 31);
            this.tvConnections.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Right;
            this.tvConnections.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiSameLevel;
            this.tvConnections.Name = "tvConnections";
            this.tvConnections.ReadOnly = false;
            this.tvConnections.RubberbandScrollMode = MWControlSuite.ScrollMode.ConstantSpeed;
            this.tvConnections.Size = new System.Drawing.Size(322, 448);
            this.tvConnections.TabIndex = 3;
            this.tvConnections.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvConnections_AfterSelNodeChanged);
            this.tvConnections.Click += new System.EventHandler(this.tvConnections_Click);
            this.tvConnections.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvConnections_KeyUp);
            this.tvConnections.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvConnections_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparatorDelete,
            this.btnDelete,
            this.toolStripSeparatorMnuInfo,
            this.mnuInfo});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(322, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnConnDirectNew,
            this.btnConnInfraredNew,
            this.btnConnSerialPollNew,
            this.btnConnBluetoothNew,
            this.btnConnBluetooth2New,
            this.btnConnWlanNew,
            this.btnConn3GNew,
            this.btnConnGsmNew,
            this.btnAddFleet,
            this.btnConnEvroLinNew,
            this.btnConnMekmIndoorLocatorNew,
            this.toolStripSeparatorFileDrivers,
            this.btnFiImportNew,
            this.btnStatImportNew,
            this.btnBtrImportNew,
            this.btnUserImportNew,
            this.btnConnActiveSyncNew,
            this.toolStripSeparatorStdHardware,
            this.btnTransponderReaderNew,
            this.btnMailerNew,
            this.toolStripSeparatorInternalWorkers,
            this.btnAddOrderImportTask,
            this.btnAddShedulerTask,
            this.btnAddStatLogTask});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(66, 28);
            this.btnAdd.Text = "Neu";
            this.btnAdd.ToolTipText = "~Neuen Treiber hinzufügen";
            this.btnAdd.DropDownOpening += new System.EventHandler(this.btnAdd_DropDownOpening);
            // 
            // btnConnDirectNew
            // 
            this.btnConnDirectNew.Name = "btnConnDirectNew";
            this.btnConnDirectNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnDirectNew.Text = "Direktverbindung hinzufügen";
            this.btnConnDirectNew.Click += new System.EventHandler(this.btnConnDirectNew_Click);
            // 
            // btnConnInfraredNew
            // 
            this.btnConnInfraredNew.Name = "btnConnInfraredNew";
            this.btnConnInfraredNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnInfraredNew.Text = "Infrarotverbindung hinzufügen";
            this.btnConnInfraredNew.Click += new System.EventHandler(this.btnConnInfraredNew_Click);
            // 
            // btnConnSerialPollNew
            // 
            this.btnConnSerialPollNew.Name = "btnConnSerialPollNew";
            this.btnConnSerialPollNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnSerialPollNew.Text = "SerialPoll-Verbindung hinzufügen";
            this.btnConnSerialPollNew.Click += new System.EventHandler(this.btnConnSerialPollNew_Click);
            // 
            // btnConnBluetoothNew
            // 
            this.btnConnBluetoothNew.Name = "btnConnBluetoothNew";
            this.btnConnBluetoothNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnBluetoothNew.Text = "Bluetooth-Verbindung hinzufügen";
            this.btnConnBluetoothNew.Click += new System.EventHandler(this.btnConnBluetoothNew_Click);
            // 
            // btnConnWlanNew
            // 
            this.btnConnWlanNew.Name = "btnConnWlanNew";
            this.btnConnWlanNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnWlanNew.Text = "WLAN-Verbindung hinzufügen";
            this.btnConnWlanNew.Click += new System.EventHandler(this.btnConnWlanNew_Click);
            // 
            // btnConn3GNew
            // 
            this.btnConn3GNew.Name = "btnConn3GNew";
            this.btnConn3GNew.Size = new System.Drawing.Size(303, 22);
            this.btnConn3GNew.Text = "Mobilfunk-Verbindung hinzufügen";
            this.btnConn3GNew.Click += new System.EventHandler(this.btnConnG3New_Click);
            // 
            // btnConnGsmNew
            // 
            this.btnConnGsmNew.Name = "btnConnGsmNew";
            this.btnConnGsmNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnGsmNew.Text = "GSM/SMS-Verbindung hinzufügen";
            this.btnConnGsmNew.Visible = false;
            this.btnConnGsmNew.Click += new System.EventHandler(this.btnConnGsmNew_Click);
            // 
            // btnAddFleet
            // 
            this.btnAddFleet.Name = "btnAddFleet";
            this.btnAddFleet.Size = new System.Drawing.Size(303, 22);
            this.btnAddFleet.Text = "Fleet-Verbindung hinzufügen";
            this.btnAddFleet.Visible = false;
            this.btnAddFleet.Click += new System.EventHandler(this.btnAddFleet_Click);
            // 
            // btnConnEvroLinNew
            // 
            this.btnConnEvroLinNew.Name = "btnConnEvroLinNew";
            this.btnConnEvroLinNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnEvroLinNew.Text = "EVROLIN Verbindung hinzufügen";
            this.btnConnEvroLinNew.Click += new System.EventHandler(this.btnConnEvroLinNew_Click);
            // 
            // btnConnMekmIndoorLocatorNew
            // 
            this.btnConnMekmIndoorLocatorNew.Name = "btnConnMekmIndoorLocatorNew";
            this.btnConnMekmIndoorLocatorNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnMekmIndoorLocatorNew.Text = "IndoorLocator Treiber hinzufügen";
            this.btnConnMekmIndoorLocatorNew.Click += new System.EventHandler(this.btnConnLannezoIndoorLocatorNew_Click);
            // 
            // toolStripSeparatorFileDrivers
            // 
            this.toolStripSeparatorFileDrivers.Name = "toolStripSeparatorFileDrivers";
            this.toolStripSeparatorFileDrivers.Size = new System.Drawing.Size(300, 6);
            // 
            // btnFiImportNew
            // 
            this.btnFiImportNew.Name = "btnFiImportNew";
            this.btnFiImportNew.Size = new System.Drawing.Size(303, 22);
            this.btnFiImportNew.Text = "Rechnungsimport hinzufügen";
            this.btnFiImportNew.Visible = false;
            this.btnFiImportNew.Click += new System.EventHandler(this.btnConnFiImportNew_Click);
            // 
            // btnStatImportNew
            // 
            this.btnStatImportNew.Name = "btnStatImportNew";
            this.btnStatImportNew.Size = new System.Drawing.Size(303, 22);
            this.btnStatImportNew.Text = "Statistikimport hinzufügen";
            this.btnStatImportNew.Click += new System.EventHandler(this.btnConnStatImportNew_Click);
            // 
            // btnBtrImportNew
            // 
            this.btnBtrImportNew.Name = "btnBtrImportNew";
            this.btnBtrImportNew.Size = new System.Drawing.Size(303, 22);
            this.btnBtrImportNew.Text = "Betriebsstundenimport hinzufügen";
            this.btnBtrImportNew.Click += new System.EventHandler(this.btnConnBtrImportNew_Click);
            // 
            // btnUserImportNew
            // 
            this.btnUserImportNew.Name = "btnUserImportNew";
            this.btnUserImportNew.Size = new System.Drawing.Size(303, 22);
            this.btnUserImportNew.Text = "Automatischen Benutzerimport hinzufügen";
            this.btnUserImportNew.Click += new System.EventHandler(this.btnConnUserImportNew_Click);
            // 
            // btnConnActiveSyncNew
            // 
            this.btnConnActiveSyncNew.Name = "btnConnActiveSyncNew";
            this.btnConnActiveSyncNew.Size = new System.Drawing.Size(303, 22);
            this.btnConnActiveSyncNew.Text = "Weiterleitung über ActiveSync hinzufühen";
            this.btnConnActiveSyncNew.Click += new System.EventHandler(this.btnConnActiveSyncNew_Click);
            // 
            // toolStripSeparatorStdHardware
            // 
            this.toolStripSeparatorStdHardware.Name = "toolStripSeparatorStdHardware";
            this.toolStripSeparatorStdHardware.Size = new System.Drawing.Size(300, 6);
            // 
            // btnTransponderReaderNew
            // 
            this.btnTransponderReaderNew.Name = "btnTransponderReaderNew";
            this.btnTransponderReaderNew.Size = new System.Drawing.Size(303, 22);
            this.btnTransponderReaderNew.Text = "Tischleser hinzufügen";
            this.btnTransponderReaderNew.Click += new System.EventHandler(this.btnTransponderReaderNew_Click);
            // 
            // btnMailerNew
            // 
            this.btnMailerNew.Name = "btnMailerNew";
            this.btnMailerNew.Size = new System.Drawing.Size(303, 22);
            this.btnMailerNew.Text = "E-Mail-System hinzufügen";
            this.btnMailerNew.Click += new System.EventHandler(this.btnMailerNew_Click);
            // 
            // toolStripSeparatorInternalWorkers
            // 
            this.toolStripSeparatorInternalWorkers.Name = "toolStripSeparatorInternalWorkers";
            this.toolStripSeparatorInternalWorkers.Size = new System.Drawing.Size(300, 6);
            // 
            // btnAddOrderImportTask
            // 
            this.btnAddOrderImportTask.Name = "btnAddOrderImportTask";
            this.btnAddOrderImportTask.Size = new System.Drawing.Size(303, 22);
            this.btnAddOrderImportTask.Text = "Auftrags-Import hinzufügen";
            this.btnAddOrderImportTask.Click += new System.EventHandler(this.btnAddOrderImportTask_Click);
            // 
            // btnAddShedulerTask
            // 
            this.btnAddShedulerTask.Name = "btnAddShedulerTask";
            this.btnAddShedulerTask.Size = new System.Drawing.Size(303, 22);
            this.btnAddShedulerTask.Text = "Automatische Aktionen hinzufügen";
            this.btnAddShedulerTask.Click += new System.EventHandler(this.btnAddShedulerTask_Click);
            // 
            // btnAddStatLogTask
            // 
            this.btnAddStatLogTask.Name = "btnAddStatLogTask";
            this.btnAddStatLogTask.Size = new System.Drawing.Size(303, 22);
            this.btnAddStatLogTask.Text = "Statistikberechnung hinzufügen";
            this.btnAddStatLogTask.Click += new System.EventHandler(this.btnAddStatLogTask_Click);
            // 
            // toolStripSeparatorDelete
            // 
            this.toolStripSeparatorDelete.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparatorDelete.Name = "toolStripSeparatorDelete";
            this.toolStripSeparatorDelete.Size = new System.Drawing.Size(6, 23);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(28, 28);
            this.btnDelete.Text = "Ausgewählte Hardware entfernen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparatorMnuInfo
            // 
            this.toolStripSeparatorMnuInfo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparatorMnuInfo.Name = "toolStripSeparatorMnuInfo";
            this.toolStripSeparatorMnuInfo.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparatorMnuInfo.Visible = false;
            // 
            // mnuInfo
            // 
            this.mnuInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mnuInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMobileEasykeyInternet,
            this.mnuAbout,
            this.toolStripSeparatorRemoteAccess,
            this.mnuRemoteAccess,
            this.mnuFernwartungsabrechung});
            this.mnuInfo.Image = global::SolreVik.Properties.Resources.mnuInfo;
            this.mnuInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuInfo.Name = "mnuInfo";
            this.mnuInfo.ShowDropDownArrow = false;
            this.mnuInfo.Size = new System.Drawing.Size(28, 28);
            this.mnuInfo.Text = "?";
            this.mnuInfo.ToolTipText = "Programminformationen";
            this.mnuInfo.Visible = false;
            this.mnuInfo.DropDownOpening += new System.EventHandler(this.mnuInfo_DropDownOpening);
            // 
            // mnuMobileEasykeyInternet
            // 
            this.mnuMobileEasykeyInternet.Image = global::SolreVik.Properties.Resources.SoftwareUpdate;
            this.mnuMobileEasykeyInternet.Name = "mnuMobileEasykeyInternet";
            this.mnuMobileEasykeyInternet.Size = new System.Drawing.Size(216, 22);
            this.mnuMobileEasykeyInternet.Text = "Mobile Easykey im Internet";
            this.mnuMobileEasykeyInternet.Click += new System.EventHandler(this.mnuSoftwareDownload_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::SolreVik.Properties.Resources.About;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(216, 22);
            this.mnuAbout.Text = "Info";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // toolStripSeparatorRemoteAccess
            // 
            this.toolStripSeparatorRemoteAccess.Name = "toolStripSeparatorRemoteAccess";
            this.toolStripSeparatorRemoteAccess.Size = new System.Drawing.Size(213, 6);
            // 
            // mnuRemoteAccess
            // 
            this.mnuRemoteAccess.Image = global::SolreVik.Properties.Resources.TeamViewerQS;
            this.mnuRemoteAccess.Name = "mnuRemoteAccess";
            this.mnuRemoteAccess.Size = new System.Drawing.Size(216, 22);
            this.mnuRemoteAccess.Text = "Fernwartung";
            this.mnuRemoteAccess.Click += new System.EventHandler(this.mnuRemoteAccess_Click);
            // 
            // mnuFernwartungsabrechung
            // 
            this.mnuFernwartungsabrechung.Image = global::SolreVik.Properties.Resources.support;
            this.mnuFernwartungsabrechung.Name = "mnuFernwartungsabrechung";
            this.mnuFernwartungsabrechung.Size = new System.Drawing.Size(216, 22);
            this.mnuFernwartungsabrechung.Text = "Fernwartungsabrechnung";
            this.mnuFernwartungsabrechung.Visible = false;
            this.mnuFernwartungsabrechung.Click += new System.EventHandler(this.mnuFernwartungsabrechung_Click);
            // 
            // panelWorkers
            // 
            this.panelWorkers.Controls.Add(this.tabProperties);
            this.panelWorkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWorkers.Location = new System.Drawing.Point(4, 33);
            this.panelWorkers.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.panelWorkers.Name = "panelWorkers";
            this.panelWorkers.Size = new System.Drawing.Size(644, 448);
            this.panelWorkers.TabIndex = 2;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.tabDummy);
            this.tabProperties.Controls.Add(this.tabConnectorPage);
            this.tabProperties.Controls.Add(this.tabConnectorGlobalDebugPage);
            this.tabProperties.Controls.Add(this.tabForwarderPage);
            this.tabProperties.Controls.Add(this.tabForwarderPropertyPage);
            this.tabProperties.Controls.Add(this.tabHardwarePage);
            this.tabProperties.Controls.Add(this.tabFileDriverPage);
            this.tabProperties.Controls.Add(this.tabFileDriverPropertyPage);
            this.tabProperties.Controls.Add(this.tabHardwarePropertyPage);
            this.tabProperties.Controls.Add(this.tabPlugAndPlayPage);
            this.tabProperties.Controls.Add(this.tabPlugAndPlayPropertyPage);
            this.tabProperties.Controls.Add(this.tabProtocolPage);
            this.tabProperties.Controls.Add(this.tabDatabasePage);
            this.tabProperties.Controls.Add(this.tabBackgroundPage);
            this.tabProperties.Controls.Add(this.tabNetworkNode);
            this.tabProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProperties.Location = new System.Drawing.Point(0, 0);
            this.tabProperties.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.SelectedIndex = 0;
            this.tabProperties.Size = new System.Drawing.Size(644, 448);
            this.tabProperties.TabIndex = 0;
            this.tabProperties.SelectedIndexChanged += new System.EventHandler(this.tabProperties_SelectedIndexChanged);
            // 
            // tabDummy
            // 
            this.tabDummy.Location = new System.Drawing.Point(4, 22);
            this.tabDummy.Name = "tabDummy";
            this.tabDummy.Size = new System.Drawing.Size(636, 422);
            this.tabDummy.TabIndex = 8;
            this.tabDummy.Text = "                  ";
            this.tabDummy.UseVisualStyleBackColor = true;
            // 
            // tabConnectorPage
            // 
            this.tabConnectorPage.Location = new System.Drawing.Point(4, 22);
            this.tabConnectorPage.Name = "tabConnectorPage";
            this.tabConnectorPage.Size = new System.Drawing.Size(636, 422);
            this.tabConnectorPage.TabIndex = 7;
            this.tabConnectorPage.Text = "Verbindungen";
            this.tabConnectorPage.UseVisualStyleBackColor = true;
            // 
            // tabConnectorGlobalDebugPage
            // 
            this.tabConnectorGlobalDebugPage.Location = new System.Drawing.Point(4, 22);
            this.tabConnectorGlobalDebugPage.Name = "tabConnectorGlobalDebugPage";
            this.tabConnectorGlobalDebugPage.Size = new System.Drawing.Size(636, 422);
            this.tabConnectorGlobalDebugPage.TabIndex = 11;
            this.tabConnectorGlobalDebugPage.Text = "Debug";
            this.tabConnectorGlobalDebugPage.UseVisualStyleBackColor = true;
            // 
            // tabForwarderPage
            // 
            this.tabForwarderPage.Location = new System.Drawing.Point(4, 22);
            this.tabForwarderPage.Name = "tabForwarderPage";
            this.tabForwarderPage.Size = new System.Drawing.Size(636, 422);
            this.tabForwarderPage.TabIndex = 3;
            this.tabForwarderPage.Text = "Weiterleitungen";
            this.tabForwarderPage.UseVisualStyleBackColor = true;
            // 
            // tabForwarderPropertyPage
            // 
            this.tabForwarderPropertyPage.Location = new System.Drawing.Point(4, 22);
            this.tabForwarderPropertyPage.Name = "tabForwarderPropertyPage";
            this.tabForwarderPropertyPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabForwarderPropertyPage.Size = new System.Drawing.Size(636, 422);
            this.tabForwarderPropertyPage.TabIndex = 5;
            this.tabForwarderPropertyPage.Text = "Eigenschaften";
            this.tabForwarderPropertyPage.UseVisualStyleBackColor = true;
            // 
            // tabHardwarePage
            // 
            this.tabHardwarePage.Location = new System.Drawing.Point(4, 22);
            this.tabHardwarePage.Name = "tabHardwarePage";
            this.tabHardwarePage.Size = new System.Drawing.Size(636, 422);
            this.tabHardwarePage.TabIndex = 4;
            this.tabHardwarePage.Text = "Hardware";
            this.tabHardwarePage.UseVisualStyleBackColor = true;
            // 
            // tabFileDriverPage
            // 
            this.tabFileDriverPage.Location = new System.Drawing.Point(4, 22);
            this.tabFileDriverPage.Name = "tabFileDriverPage";
            this.tabFileDriverPage.Size = new System.Drawing.Size(636, 422);
            this.tabFileDriverPage.TabIndex = 15;
            this.tabFileDriverPage.Text = "Datei-Dienste";
            this.tabFileDriverPage.UseVisualStyleBackColor = true;
            // 
            // tabFileDriverPropertyPage
            // 
            this.tabFileDriverPropertyPage.Location = new System.Drawing.Point(4, 22);
            this.tabFileDriverPropertyPage.Name = "tabFileDriverPropertyPage";
            this.tabFileDriverPropertyPage.Size = new System.Drawing.Size(636, 422);
            this.tabFileDriverPropertyPage.TabIndex = 16;
            this.tabFileDriverPropertyPage.Text = "Eigenschaften";
            this.tabFileDriverPropertyPage.UseVisualStyleBackColor = true;
            // 
            // tabHardwarePropertyPage
            // 
            this.tabHardwarePropertyPage.Location = new System.Drawing.Point(4, 22);
            this.tabHardwarePropertyPage.Name = "tabHardwarePropertyPage";
            this.tabHardwarePropertyPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabHardwarePropertyPage.Size = new System.Drawing.Size(636, 422);
            this.tabHardwarePropertyPage.TabIndex = 6;
            this.tabHardwarePropertyPage.Text = "Eigenschaften";
            this.tabHardwarePropertyPage.UseVisualStyleBackColor = true;
            // 
            // tabPlugAndPlayPage
            // 
            this.tabPlugAndPlayPage.Location = new System.Drawing.Point(4, 22);
            this.tabPlugAndPlayPage.Name = "tabPlugAndPlayPage";
            this.tabPlugAndPlayPage.Size = new System.Drawing.Size(636, 422);
            this.tabPlugAndPlayPage.TabIndex = 12;
            this.tabPlugAndPlayPage.Text = "Plug & Play";
            this.tabPlugAndPlayPage.UseVisualStyleBackColor = true;
            // 
            // tabPlugAndPlayPropertyPage
            // 
            this.tabPlugAndPlayPropertyPage.Location = new System.Drawing.Point(4, 22);
            this.tabPlugAndPlayPropertyPage.Name = "tabPlugAndPlayPropertyPage";
            this.tabPlugAndPlayPropertyPage.Size = new System.Drawing.Size(636, 422);
            this.tabPlugAndPlayPropertyPage.TabIndex = 13;
            this.tabPlugAndPlayPropertyPage.Text = "Plug & Play Gerät";
            this.tabPlugAndPlayPropertyPage.UseVisualStyleBackColor = true;
            // 
            // tabProtocolPage
            // 
            this.tabProtocolPage.Location = new System.Drawing.Point(4, 22);
            this.tabProtocolPage.Name = "tabProtocolPage";
            this.tabProtocolPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabProtocolPage.Size = new System.Drawing.Size(636, 422);
            this.tabProtocolPage.TabIndex = 1;
            this.tabProtocolPage.Text = "Protokoll";
            this.tabProtocolPage.UseVisualStyleBackColor = true;
            // 
            // tabDatabasePage
            // 
            this.tabDatabasePage.Location = new System.Drawing.Point(4, 22);
            this.tabDatabasePage.Name = "tabDatabasePage";
            this.tabDatabasePage.Size = new System.Drawing.Size(636, 422);
            this.tabDatabasePage.TabIndex = 9;
            this.tabDatabasePage.Text = "Einstellungen";
            this.tabDatabasePage.UseVisualStyleBackColor = true;
            // 
            // tabBackgroundPage
            // 
            this.tabBackgroundPage.Controls.Add(this.tableLayoutPanel1);
            this.tabBackgroundPage.Location = new System.Drawing.Point(4, 22);
            this.tabBackgroundPage.Name = "tabBackgroundPage";
            this.tabBackgroundPage.Padding = new System.Windows.Forms.Padding(9);
            this.tabBackgroundPage.Size = new System.Drawing.Size(636, 422);
            this.tabBackgroundPage.TabIndex = 10;
            this.tabBackgroundPage.Text = "~Back";
            this.tabBackgroundPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblBacktTaskHint, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 404);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblBacktTaskHint
            // 
            this.lblBacktTaskHint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBacktTaskHint.AutoSize = true;
            this.lblBacktTaskHint.Location = new System.Drawing.Point(293, 195);
            this.lblBacktTaskHint.Name = "lblBacktTaskHint";
            this.lblBacktTaskHint.Size = new System.Drawing.Size(31, 13);
            this.lblBacktTaskHint.TabIndex = 0;
            this.lblBacktTaskHint.Text = "~hint";
            // 
            // tabNetworkNode
            // 
            this.tabNetworkNode.Controls.Add(this.chkgroupFilterNetworkDrivers);
            this.tabNetworkNode.Location = new System.Drawing.Point(4, 22);
            this.tabNetworkNode.Name = "tabNetworkNode";
            this.tabNetworkNode.Size = new System.Drawing.Size(636, 422);
            this.tabNetworkNode.TabIndex = 14;
            this.tabNetworkNode.UseVisualStyleBackColor = true;
            // 
            // chkgroupFilterNetworkDrivers
            // 
            this.chkgroupFilterNetworkDrivers.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkgroupFilterNetworkDrivers.AutoSize = true;
            this.chkgroupFilterNetworkDrivers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chkgroupFilterNetworkDrivers.BorderColor = System.Drawing.Color.Empty;
            this.chkgroupFilterNetworkDrivers.BorderVisible = false;
            this.chkgroupFilterNetworkDrivers.BorderWidth = 1F;
            this.chkgroupFilterNetworkDrivers.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.chkgroupFilterNetworkDrivers.Checked = true;
            this.chkgroupFilterNetworkDrivers.Controls.Add(this.tableLayoutPanel2);
            this.chkgroupFilterNetworkDrivers.DisableCheckBox = false;
            this.chkgroupFilterNetworkDrivers.InsideColor = System.Drawing.Color.Empty;
            this.chkgroupFilterNetworkDrivers.InsideColorUnchecked = System.Drawing.Color.Empty;
            this.chkgroupFilterNetworkDrivers.Location = new System.Drawing.Point(152, 161);
            this.chkgroupFilterNetworkDrivers.Name = "chkgroupFilterNetworkDrivers";
            this.chkgroupFilterNetworkDrivers.OutsideColor = System.Drawing.Color.Empty;
            this.chkgroupFilterNetworkDrivers.Padding = new System.Windows.Forms.Padding(15);
            this.chkgroupFilterNetworkDrivers.Size = new System.Drawing.Size(338, 72);
            this.chkgroupFilterNetworkDrivers.TabIndex = 1;
            this.chkgroupFilterNetworkDrivers.TabStop = false;
            this.chkgroupFilterNetworkDrivers.Text = "Nur Treiber anzeigen, die in den letzten Tagen gelaufen sind";
            this.chkgroupFilterNetworkDrivers.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.chkgroupFilterNetworkDrivers.CheckedChanged += new System.EventHandler(this.chkgroupFilterNetworkDrivers_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 216F));
            this.tableLayoutPanel2.Controls.Add(this.numFilterNetworkDrivers, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblDays, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRefreshNetwork, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 28);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(308, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // numFilterNetworkDrivers
            // 
            this.numFilterNetworkDrivers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numFilterNetworkDrivers.AutoSize = true;
            this.numFilterNetworkDrivers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numFilterNetworkDrivers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numFilterNetworkDrivers.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numFilterNetworkDrivers.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numFilterNetworkDrivers.IsEdit = true;
            this.numFilterNetworkDrivers.Location = new System.Drawing.Point(3, 4);
            this.numFilterNetworkDrivers.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numFilterNetworkDrivers.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFilterNetworkDrivers.Name = "numFilterNetworkDrivers";
            this.numFilterNetworkDrivers.RoundToIncrement = false;
            this.numFilterNetworkDrivers.Size = new System.Drawing.Size(41, 20);
            this.numFilterNetworkDrivers.SpinRound = false;
            this.numFilterNetworkDrivers.TabIndex = 1;
            this.numFilterNetworkDrivers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFilterNetworkDrivers.Unit = "";
            this.numFilterNetworkDrivers.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numFilterNetworkDrivers.EditEnd += new System.ComponentModel.CancelEventHandler(this.numFilterNetworkDrivers_EditEnd);
            this.numFilterNetworkDrivers.EditCanceled += new System.EventHandler(this.numFilterNetworkDrivers_EditCanceled);
            this.numFilterNetworkDrivers.ValueChanged += new System.EventHandler(this.numFilterNetworkDrivers_ValueChanged);
            // 
            // lblDays
            // 
            this.lblDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(50, 8);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(39, 13);
            this.lblDays.TabIndex = 2;
            this.lblDays.Text = "~Tage";
            // 
            // btnRefreshNetwork
            // 
            this.btnRefreshNetwork.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRefreshNetwork.AutoSize = true;
            this.btnRefreshNetwork.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRefreshNetwork.Enabled = false;
            this.btnRefreshNetwork.Location = new System.Drawing.Point(95, 3);
            this.btnRefreshNetwork.Name = "btnRefreshNetwork";
            this.btnRefreshNetwork.Size = new System.Drawing.Size(32, 23);
            this.btnRefreshNetwork.TabIndex = 3;
            this.btnRefreshNetwork.Text = "OK";
            this.btnRefreshNetwork.UseVisualStyleBackColor = true;
            // 
            // WorkersHead
            // 
            this.WorkersHead.AutoSize = true;
            this.WorkersHead.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WorkersHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.WorkersHead.Location = new System.Drawing.Point(4, 4);
            this.WorkersHead.Margin = new System.Windows.Forms.Padding(3, 0, 3, 9);
            this.WorkersHead.Name = "WorkersHead";
            this.WorkersHead.Padding = new System.Windows.Forms.Padding(0, 0, 3, 5);
            this.WorkersHead.Size = new System.Drawing.Size(644, 29);
            this.WorkersHead.TabIndex = 1;
            this.WorkersHead.BeforeStart += new System.EventHandler(this.BeforeStart);
            this.WorkersHead.BeforeStop += new System.EventHandler(this.BeforeStop);
            // 
            // tmrReconnectDrivers
            // 
            this.tmrReconnectDrivers.Interval = 5000;
            this.tmrReconnectDrivers.Tick += new System.EventHandler(this.tmrReconnectDrivers_Tick);
            // 
            // tmrDisconnectRefresh
            // 
            this.tmrDisconnectRefresh.Interval = 1000;
            this.tmrDisconnectRefresh.Tick += new System.EventHandler(this.tmrDisconnectRefresh_Tick);
            // 
            // tmrTestConnection
            // 
            this.tmrTestConnection.Interval = 5000;
            this.tmrTestConnection.Tick += new System.EventHandler(this.tmrTestConnection_Tick);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // tmrSaveFileManagerXml
            // 
            this.tmrSaveFileManagerXml.Tick += new System.EventHandler(this.tmrSaveFileManagerXml_Tick);
            // 
            // tmrSaveForwardManagerXml
            // 
            this.tmrSaveForwardManagerXml.Tick += new System.EventHandler(this.tmrSaveForwardManagerXml_Tick);
            // 
            // tmrSaveOrderManagerXml
            // 
            this.tmrSaveOrderManagerXml.Tick += new System.EventHandler(this.tmrSaveOrderManagerXml_Tick);
            // 
            // tmrSaveStdHardwareManagerXml
            // 
            this.tmrSaveStdHardwareManagerXml.Tick += new System.EventHandler(this.tmrSaveStdHardwareManagerXml_Tick);
            // 
            // btnConnBluetooth2New
            // 
            this.btnConnBluetooth2New.Name = "btnConnBluetooth2New";
            this.btnConnBluetooth2New.Size = new System.Drawing.Size(303, 22);
            this.btnConnBluetooth2New.Text = "modular pro Verbindung hinzufügen";
            this.btnConnBluetooth2New.Click += new System.EventHandler(this.btnConnBluetooth2New_Click);
            // 
            // frmDriverSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 485);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDriverSettings";
            this.Text = "Hardware konfigurieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHardwareSettings_FormClosing);
            this.ResizeBegin += new System.EventHandler(this.frmHardwareSettings_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.frmHardwareSettings_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDriverSettings_KeyDown);
            this.Leave += new System.EventHandler(this.frmHardwareSettings_Leave);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelWorkers.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.tabBackgroundPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabNetworkNode.ResumeLayout(false);
            this.tabNetworkNode.PerformLayout();
            this.chkgroupFilterNetworkDrivers.ResumeLayout(false);
            this.chkgroupFilterNetworkDrivers.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFilterNetworkDrivers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
