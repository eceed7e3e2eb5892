namespace MEKM3
{
    partial class ctrlMainTreeAlarmProfiles
    {

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeAlarmProfiles));
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            this.toolStripSeparatorAdd = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDelete = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(components);
            this.tvAlarmProfiles = new IxleRia.RwTreeViews.RwTreeViewEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorBtnAddFolder = new System.Windows.Forms.ToolStripSeparator();
            this.mnuModulAlarms = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewUvvAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorUvv = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewBtrAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewRelBtrAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewStateAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewLoadSensorBytteryCapacityAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewModulElektrolytAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewHybridBatAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewEventAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewGarageAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewGPSAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewBatLoadAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewBatChangeAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewLongPowerAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewLongLoginAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewDepartureControlAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewHwClockAccuracyAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewWorkloadAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrashAlarms = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCrashAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCrashCountAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewRelCrashCountAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewKpiAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewFinanceAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewExpirationAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewClassExpirationAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorBattery = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewBatExpirationAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewElektrolytAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCopySettings = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
            this.contextMenu.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparatorAdd,
            this.mnuDelete,
            this.toolStripSeparatorDelete,
            this.mnuMove,
            this.mnuCopySettings});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(173, 82);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // toolStripSeparatorAdd
            // 
            this.toolStripSeparatorAdd.Name = "toolStripSeparatorAdd";
            this.toolStripSeparatorAdd.Size = new System.Drawing.Size(169, 6);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(172, 22);
            this.mnuDelete.Text = "~Elementl löschen";
            this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparatorDelete
            // 
            this.toolStripSeparatorDelete.Name = "toolStripSeparatorDelete";
            this.toolStripSeparatorDelete.Size = new System.Drawing.Size(169, 6);
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new System.Drawing.Size(172, 22);
            this.mnuMove.Text = "~Verschieben";
            this.mnuMove.DropDownOpening += new System.EventHandler(this.newMnuItem_DropDownOpening);
            // 
            // mnuCopySettings
            // 
            this.mnuCopySettings.Name = "mnuCopySettings";
            this.mnuCopySettings.Size = new System.Drawing.Size(172, 22);
            this.mnuCopySettings.Text = "~Kopieren ...";
            this.mnuCopySettings.DropDownOpening += new System.EventHandler(this.newMnuItem_DropDownOpening);
            this.mnuCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // tvAlarmProfiles
            // 
            this.tvAlarmProfiles.AllowDrag = MWControlSuite.DragDropMode.Move;
            this.tvAlarmProfiles.AllowDrop = true;
            this.tvAlarmProfiles.AllowDropFiles = false;
            this.tvAlarmProfiles.AllowKeyASelectAll = false;
            this.tvAlarmProfiles.AllowKeyEscapeDeselectAll = false;
            this.tvAlarmProfiles.AllowKeyF2LabelEditing = false;
            this.tvAlarmProfiles.AllowNoSelNode = false;
            this.tvAlarmProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAlarmProfiles.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvAlarmProfiles.CheckedNodes")));
            this.tvAlarmProfiles.ContextMenuStrip = this.contextMenu;
            this.tvAlarmProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvAlarmProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAlarmProfiles.DragAndDropAllowDropBetweenNodes = false;
            this.tvAlarmProfiles.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvAlarmProfiles.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvAlarmProfiles.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvAlarmProfiles.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvAlarmProfiles.DragAndDropScrollMode = MWControlSuite.ScrollMode.None;
            this.tvAlarmProfiles.DropInFreeSpace = true;
            this.tvAlarmProfiles.ExtendedTemporaryMarkingImage = false;
            this.tvAlarmProfiles.FullRowSelect = true;
            this.tvAlarmProfiles.HideSelection = false;
            this.tvAlarmProfiles.Location = new System.Drawing.Point(0, 27);
            this.tvAlarmProfiles.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.None;
            this.tvAlarmProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.NoMulti;
            this.tvAlarmProfiles.Name = "tvAlarmProfiles";
            this.tvAlarmProfiles.ReadOnly = false;
            this.tvAlarmProfiles.RubberbandScrollMode = MWControlSuite.ScrollMode.None;
            this.tvAlarmProfiles.Size = new System.Drawing.Size(280, 578);
            this.tvAlarmProfiles.TabIndex = 3;
            this.tvAlarmProfiles.DragStart += new IxleRia.RwTreeViews.DragStartExEventHandler(this.tvProfiles_DragStart);
            this.tvAlarmProfiles.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tvProfiles_DragComplete);
            this.tvAlarmProfiles.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tvProfiles_MultiDragComplete);
            this.tvAlarmProfiles.MayDrop += new MWControlSuite.MWTreeView.RWDragMayDropEventHandler(this.tvProfiles_MayDrop);
            this.tvAlarmProfiles.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvProfiles_AfterSelNodeChanged);
            this.tvAlarmProfiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvProfiles_KeyUp);
            this.tvAlarmProfiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvUsers_MouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 1);
            this.panel1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ( this.btnAdd)
,
            ( this.toolStripSeparator3),
            ( this.btnDelete),
            ( this.toolStripSeparator1),
            ( this.btnRefresh),
            ( this.btnCopySettings),
            ( this.btnSearch),
            ( this.btnSearchPrev),
            ( this.btnSearchNext),
            ( this.btnSearchExit)});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(280, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ( this.btnAddFolder),
            (this.toolStripSeparatorBtnAddFolder),
            (this.mnuModulAlarms),
            (this.mnuCrashAlarms),
            (this.btnNewKpiAlarm),
            (this.btnNewFinanceAlarm),
            (this.toolStripSeparator9),
            (this.btnNewExpirationAlarm),
            (this.btnNewClassExpirationAlarm),
            (this.toolStripSeparatorBattery),
            (this.btnNewBatExpirationAlarm),
            (this.btnNewElektrolytAlarm)});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 20);
            this.btnAdd.Text = "Neu";
            this.btnAdd.ToolTipText = "Neues Alarm-Profil hinzufügen";
            this.btnAdd.DropDownOpening += new System.EventHandler(this.btnAdd_DropDownOpening);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(361, 22);
            this.btnAddFolder.Text = "Gruppe hinzufügen";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // toolStripSeparatorBtnAddFolder
            // 
            this.toolStripSeparatorBtnAddFolder.Name = "toolStripSeparatorBtnAddFolder";
            this.toolStripSeparatorBtnAddFolder.Size = new System.Drawing.Size(358, 6);
            // 
            // mnuModulAlarms
            // 
            this.mnuModulAlarms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            (this.btnNewUvvAlarm),
            (this.toolStripSeparatorUvv),
            (this.btnNewBtrAlarm),
            (this.btnNewRelBtrAlarm), 
            (this.toolStripSeparator13),
            (this.btnNewStateAlarm), 
            (this.btnNewLoadSensorBytteryCapacityAlarm),
            (this.btnNewModulElektrolytAlarm),
            (this.btnNewHybridBatAlarm),
            (this.btnNewEventAlarm),
            (this.btnNewGarageAlarm), 
            (this.btnNewGPSAlarm),
            (this.btnNewBatLoadAlarm),
            (this.btnNewBatChangeAlarm),
            (this.btnNewLongPowerAlarm),
            (this.btnNewLongLoginAlarm),
            (this.btnNewDepartureControlAlarm),
            (this.btnNewHwClockAccuracyAlarm),
            (this.btnNewWorkloadAlarm)});
            this.mnuModulAlarms.Name = "mnuModulAlarms";
            this.mnuModulAlarms.Size = new System.Drawing.Size(361, 22);
            this.mnuModulAlarms.Text = "Modul-Alarmprofile";
            // 
            // btnNewUvvAlarm
            // 
            this.btnNewUvvAlarm.Name = "btnNewUvvAlarm";
            this.btnNewUvvAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewUvvAlarm.Text = "Zeitalarm-Profil (UVV) hinzufügen";
            this.btnNewUvvAlarm.Click += new System.EventHandler(this.btnNewUvvAlarm_Click);
            // 
            // toolStripSeparatorUvv
            // 
            this.toolStripSeparatorUvv.Name = "toolStripSeparatorUvv";
            this.toolStripSeparatorUvv.Size = new System.Drawing.Size(376, 6);
            // 
            // btnNewBtrAlarm
            // 
            this.btnNewBtrAlarm.Name = "btnNewBtrAlarm";
            this.btnNewBtrAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewBtrAlarm.Text = "Betriebsstunden-Alarmprofil (Wartung) hinzufügen";
            this.btnNewBtrAlarm.Click += new System.EventHandler(this.btnNewBtrAlarm_Click);
            // 
            // btnNewRelBtrAlarm
            // 
            this.btnNewRelBtrAlarm.Name = "btnNewRelBtrAlarm";
            this.btnNewRelBtrAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewRelBtrAlarm.Text = "Relatives Betriebsstunden-Alarmprofil hinzufügen";
            this.btnNewRelBtrAlarm.Click += new System.EventHandler(this.btnNewRelBtrAlarm_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(376, 6);
            // 
            // btnNewStateAlarm
            // 
            this.btnNewStateAlarm.Name = "btnNewStateAlarm";
            this.btnNewStateAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewStateAlarm.Text = "Status-Alarmprofil hinzufügen";
            this.btnNewStateAlarm.Click += new System.EventHandler(this.btnNewStateAlarm_Click);
            // 
            // btnNewLoadSensorBytteryCapacityAlarm
            // 
            this.btnNewLoadSensorBytteryCapacityAlarm.Name = "btnNewLoadSensorBytteryCapacityAlarm";
            this.btnNewLoadSensorBytteryCapacityAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewLoadSensorBytteryCapacityAlarm.Text = "Beladungssensor Batteriekapazität Alarmprofil hinzufügen";
            this.btnNewLoadSensorBytteryCapacityAlarm.Click += new System.EventHandler(this.btnNewLoadSensorBatteryCapacityAlarm_Click);
            // 
            // btnNewModulElektrolytAlarm
            // 
            this.btnNewModulElektrolytAlarm.Name = "btnNewModulElektrolytAlarm";
            this.btnNewModulElektrolytAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewModulElektrolytAlarm.Text = "Elektrolyt-Alarmprofil hinzufügen";
            this.btnNewModulElektrolytAlarm.Click += new System.EventHandler(this.btnNewElektrolytAlarm_Click);
            // 
            // btnNewHybridBatAlarm
            // 
            this.btnNewHybridBatAlarm.Name = "btnNewHybridBatAlarm";
            this.btnNewHybridBatAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewHybridBatAlarm.Text = "Hybrid-Batterie-Alarmprofil hinzufügen";
            this.btnNewHybridBatAlarm.Click += new System.EventHandler(this.btnNewHybridBatAlarm_Click);
            // 
            // btnNewEventAlarm
            // 
            this.btnNewEventAlarm.Name = "btnNewEventAlarm";
            this.btnNewEventAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewEventAlarm.Text = "Ereignis-Alarmprofil hinzufügen";
            this.btnNewEventAlarm.Click += new System.EventHandler(this.btnNewEventAlarm_Click);
            // 
            // btnNewGarageAlarm 
            // 
            this.btnNewGarageAlarm.Name = "btnNewGarageAlarm";
            this.btnNewGarageAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewGarageAlarm.Text = "Werkstatt-Alarmprofil hinzufügen";
            this.btnNewGarageAlarm.Click += new System.EventHandler(this.btnNewGarageAlarm_Click);
            // 
            // btnNewGPSAlarm
            // 
            this.btnNewGPSAlarm.Name = "btnNewGPSAlarm";
            this.btnNewGPSAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewGPSAlarm.Text = "GPS-Alarmprofil hinzufügen";
            this.btnNewGPSAlarm.Click += new System.EventHandler(this.btnNewGPSAlarm_Click);
            // 
            // btnNewBatLoadAlarm
            // 
            this.btnNewBatLoadAlarm.Name = "btnNewBatLoadAlarm";
            this.btnNewBatLoadAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewBatLoadAlarm.Text = "Elektro-Lade-Alarmprofil hinzufügen";
            this.btnNewBatLoadAlarm.Click += new System.EventHandler(this.btnNewBatLoadAlarm_Click);
            // 
            // btnNewBatChangeAlarm
            // 
            this.btnNewBatChangeAlarm.Name = "btnNewBatChangeAlarm";
            this.btnNewBatChangeAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewBatChangeAlarm.Text = "Elektro-Wechsel-Alarmprofil hinzufügen";
            this.btnNewBatChangeAlarm.Click += new System.EventHandler(this.btnNewBatChangeAlarm_Click);
            // 
            // btnNewLongPowerAlarm
            // 
            this.btnNewLongPowerAlarm.Name = "btnNewLongPowerAlarm";
            this.btnNewLongPowerAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewLongPowerAlarm.Text = "Dauerbestromt Alarmprofil hinzufügen";
            this.btnNewLongPowerAlarm.Click += new System.EventHandler(this.btnNewLongPowerAlarm_Click);
            // 
            // btnNewLongLoginAlarm
            // 
            this.btnNewLongLoginAlarm.Name = "btnNewLongLoginAlarm";
            this.btnNewLongLoginAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewLongLoginAlarm.Text = "Dauer-Eingeloggt Alarmprofil hinzufügen";
            this.btnNewLongLoginAlarm.Click += new System.EventHandler(this.btnNewLongLoginAlarm_Click);
            // 
            // btnNewDepartureControlAlarm
            // 
            this.btnNewDepartureControlAlarm.Name = "btnNewDepartureControlAlarm";
            this.btnNewDepartureControlAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewDepartureControlAlarm.Text = "Abfahrtskontroll-Alarmprofil hinzufügen";
            this.btnNewDepartureControlAlarm.Click += new System.EventHandler(this.btnNewDepartureControlAlarm_Click);
            // 
            // btnNewHwClockAccuracyAlarm
            // 
            this.btnNewHwClockAccuracyAlarm.Name = "btnNewHwClockAccuracyAlarm";
            this.btnNewHwClockAccuracyAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewHwClockAccuracyAlarm.Text = "Uhr-Alarmprofil (Gangenauigkeit) hinzufügen";
            this.btnNewHwClockAccuracyAlarm.Click += new System.EventHandler(this.btnNewHwClockAccuracyAlarm_Click);
            // 
            // btnNewWorkloadAlarm
            // 
            this.btnNewWorkloadAlarm.Name = "btnNewWorkloadAlarm";
            this.btnNewWorkloadAlarm.Size = new System.Drawing.Size(379, 22);
            this.btnNewWorkloadAlarm.Text = "Zielauslastungs-Alarmprofil hinzufügen";
            this.btnNewWorkloadAlarm.Click += new System.EventHandler(this.btnNewWorkloadAlarm_Click);
            // 
            // mnuCrashAlarms
            // 
            this.mnuCrashAlarms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            (this.btnNewCrashAlarm), 
            (this.btnNewCrashCountAlarm),
            (this.btnNewRelCrashCountAlarm)});
            this.mnuCrashAlarms.Name = "mnuCrashAlarms";
            this.mnuCrashAlarms.Size = new System.Drawing.Size(361, 22);
            this.mnuCrashAlarms.Text = "Crash-Alarmprofile";
            // 
            // btnNewCrashAlarm
            // 
            this.btnNewCrashAlarm.Name = "btnNewCrashAlarm";
            this.btnNewCrashAlarm.Size = new System.Drawing.Size(322, 22);
            this.btnNewCrashAlarm.Text = "Crash-Alarmprofil hinzufügen";
            this.btnNewCrashAlarm.Click += new System.EventHandler(this.btnNewCrashAlarm_Click);
            // 
            // btnNewCrashCountAlarm
            // 
            this.btnNewCrashCountAlarm.Name = "btnNewCrashCountAlarm";
            this.btnNewCrashCountAlarm.Size = new System.Drawing.Size(322, 22);
            this.btnNewCrashCountAlarm.Text = "Crash-Anzahl-Alarmprofil hinzufügen";
            this.btnNewCrashCountAlarm.Click += new System.EventHandler(this.btnNewCrashCountAlarm_Click);
            // 
            // btnNewRelCrashCountAlarm
            // 
            this.btnNewRelCrashCountAlarm.Name = "btnNewRelCrashCountAlarm";
            this.btnNewRelCrashCountAlarm.Size = new System.Drawing.Size(322, 22);
            this.btnNewRelCrashCountAlarm.Text = "Relatives Crash-Anzahl-Alarmprofil hinzufügen";
            this.btnNewRelCrashCountAlarm.Click += new System.EventHandler(this.btnNewRelCrashCountAlarm_Click);
            // 
            // btnNewKpiAlarm
            // 
            this.btnNewKpiAlarm.Name = "btnNewKpiAlarm";
            this.btnNewKpiAlarm.Size = new System.Drawing.Size(361, 22);
            this.btnNewKpiAlarm.Text = "KPI-Alarmprofil hinzufügen";
            this.btnNewKpiAlarm.Click += new System.EventHandler(this.btnNewKpiAlarm_Click);
            // 
            // btnNewFinanceAlarm
            // 
            this.btnNewFinanceAlarm.Name = "btnNewFinanceAlarm";
            this.btnNewFinanceAlarm.Size = new System.Drawing.Size(361, 22);
            this.btnNewFinanceAlarm.Text = "Finanz-Alarmprofil hinzufügen";
            this.btnNewFinanceAlarm.Click += new System.EventHandler(this.btnNewFinanceAlarm_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(358, 6);
            // 
            // btnNewExpirationAlarm
            // 
            this.btnNewExpirationAlarm.Name = "btnNewExpirationAlarm";
            this.btnNewExpirationAlarm.Size = new System.Drawing.Size(361, 22);
            this.btnNewExpirationAlarm.Text = "Benutzer-Ablaufdatum Alarmprofil hinzufügen";
            this.btnNewExpirationAlarm.Click += new System.EventHandler(this.btnNewExpirationAlarm_Click);
            // 
            // btnNewClassExpirationAlarm
            // 
            this.btnNewClassExpirationAlarm.Name = "btnNewClassExpirationAlarm";
            this.btnNewClassExpirationAlarm.Size = new System.Drawing.Size(361, 22);
            this.btnNewClassExpirationAlarm.Text = "Fahrzeugklassen-Ablaufdatum Alarmprofil hinzufügen";
            this.btnNewClassExpirationAlarm.Click += new System.EventHandler(this.btnNewClassExpirationAlarm_Click);
            // 
            // toolStripSeparatorBattery
            // 
            this.toolStripSeparatorBattery.Name = "toolStripSeparatorBattery";
            this.toolStripSeparatorBattery.Size = new System.Drawing.Size(358, 6);
            // 
            // btnNewBatExpirationAlarm
            // 
            this.btnNewBatExpirationAlarm.Name = "btnNewBatExpirationAlarm";
            this.btnNewBatExpirationAlarm.Size = new System.Drawing.Size(361, 22);
            this.btnNewBatExpirationAlarm.Text = "Batterie-Ablaufdatum Alarmprofil hinzufügen";
            this.btnNewBatExpirationAlarm.Click += new System.EventHandler(this.btnNewBatExpirationAlarm_Click);
            // 
            // btnNewElektrolytAlarm
            // 
            this.btnNewElektrolytAlarm.Name = "btnNewElektrolytAlarm";
            this.btnNewElektrolytAlarm.Size = new System.Drawing.Size(361, 22);
            this.btnNewElektrolytAlarm.Text = "Elektrolyt-Alarmprofil hinzufügen";
            this.btnNewElektrolytAlarm.Click += new System.EventHandler(this.btnNewElektrolytAlarm_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 20);
            this.btnDelete.Text = "Element löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 20);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCopySettings
            // 
            this.btnCopySettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopySettings.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySettings.Image")));
            this.btnCopySettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySettings.Name = "btnCopySettings";
            this.btnCopySettings.Size = new System.Drawing.Size(23, 20);
            this.btnCopySettings.Text = "Profil Kopieren...";
            this.btnCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = global::MEKM3.Properties.Resources.Search;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 20);
            this.btnSearch.Text = "Suchen...";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = MEKM3.Properties.Resources.SearchPrev;
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 20);
            this.btnSearchPrev.Text = "Rückwärts suchen...";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler(btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = MEKM3.Properties.Resources.SearchNext;
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(23, 20);
            this.btnSearchNext.Text = "Weitersuchen...";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.Image = MEKM3.Properties.Resources.SearchExit;
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size(23, 20);
            this.btnSearchExit.Text = "~toolStripButton1";
            this.btnSearchExit.ToolTipText = "~Suche beenden";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new System.EventHandler(btnSearchExit_Click);
            // 
            // ctrlMainTreeAlarmProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvAlarmProfiles);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ctrlMainTreeAlarmProfiles";
            this.Size = new System.Drawing.Size(280, 605);
            this.contextMenu.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
