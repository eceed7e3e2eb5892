namespace MEKM3
{
    partial class ctrlMainTreeAlarmProfiles
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.toolStripSeparatorAdd = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnNewModulElektrolytAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewUvvAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorUvv = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewBtrAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewRelBtrAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewStateAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewLoadSensorBytteryCapacityAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewHybridBatAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewEventAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewGarageAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorBattery = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewGPSAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewBatLoadAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewBatChangeAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewLongPowerAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewLongLoginAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewDepartureControlAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewHwClockAccuracyAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewElektrolytAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewKpiAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewWorkloadAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCrashAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCrashCountAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewRelCrashCountAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewFinanceAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewExpirationAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewBatExpirationAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewClassExpirationAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorDelete = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopySettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorBtnAddFolder = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModulAlarms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCrashAlarms = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvAlarmProfiles = new IxleRia.RwTreeViews.RwTreeViewEx();
            this.toolStrip1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparatorAdd,
            this.btnAdd,
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit,
            this.toolStripSeparatorDelete,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnCopySettings,
            this.toolStripSeparator3,
            this.btnRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(478, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "rwToolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripSeparatorAdd
            // 
            this.toolStripSeparatorAdd.Name = "toolStripSeparatorAdd";
            this.toolStripSeparatorAdd.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewModulElektrolytAlarm,
            this.btnNewUvvAlarm,
            this.toolStripSeparatorUvv,
            this.btnNewBtrAlarm,
            this.btnNewRelBtrAlarm,
            this.btnNewStateAlarm,
            this.btnNewLoadSensorBytteryCapacityAlarm,
            this.btnNewHybridBatAlarm,
            this.btnNewEventAlarm,
            this.btnNewGarageAlarm,
            this.toolStripSeparatorBattery,
            this.btnNewGPSAlarm,
            this.btnNewBatLoadAlarm,
            this.btnNewBatChangeAlarm,
            this.btnNewLongPowerAlarm,
            this.btnNewLongLoginAlarm,
            this.btnNewDepartureControlAlarm,
            this.btnNewHwClockAccuracyAlarm,
            this.btnNewElektrolytAlarm,
            this.btnNewKpiAlarm,
            this.btnNewWorkloadAlarm,
            this.btnNewCrashAlarm,
            this.btnNewCrashCountAlarm,
            this.btnNewRelCrashCountAlarm,
            this.toolStripSeparator13,
            this.btnNewFinanceAlarm,
            this.toolStripSeparator9,
            this.btnNewExpirationAlarm,
            this.btnNewBatExpirationAlarm,
            this.btnNewClassExpirationAlarm});
            this.btnAdd.Image = global::MEKM3.Properties.Resources._new;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(147, 22);
            this.btnAdd.Text = "&Neues Profil hinzufügen";
            this.btnAdd.ToolTipText = "Neues Profil hinzufügen";
            // 
            // btnNewModulElektrolytAlarm
            // 
            this.btnNewModulElektrolytAlarm.Image = global::MEKM3.Properties.Resources.BatteryEmpty;
            this.btnNewModulElektrolytAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewModulElektrolytAlarm.Name = "btnNewModulElektrolytAlarm";
            this.btnNewModulElektrolytAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewModulElektrolytAlarm.Text = "Neues Modul Elektrolyt Alarm Profil";
            this.btnNewModulElektrolytAlarm.ToolTipText = "Neues Modul Elektrolyt Alarm Profil";
            this.btnNewModulElektrolytAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewUvvAlarm
            // 
            this.btnNewUvvAlarm.Image = global::MEKM3.Properties.Resources.Clock;
            this.btnNewUvvAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewUvvAlarm.Name = "btnNewUvvAlarm";
            this.btnNewUvvAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewUvvAlarm.Text = "Neues UVV-Alarm Profil";
            this.btnNewUvvAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // toolStripSeparatorUvv
            // 
            this.toolStripSeparatorUvv.Name = "toolStripSeparatorUvv";
            this.toolStripSeparatorUvv.Size = new System.Drawing.Size(240, 6);
            // 
            // btnNewBtrAlarm
            // 
            this.btnNewBtrAlarm.Image = global::MEKM3.Properties.Resources.ClockHourglass;
            this.btnNewBtrAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewBtrAlarm.Name = "btnNewBtrAlarm";
            this.btnNewBtrAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewBtrAlarm.Text = "Neues B.Stunden-Alarm Profil";
            this.btnNewBtrAlarm.ToolTipText = "Neues B.Stunden-Alarm Profil";
            this.btnNewBtrAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewRelBtrAlarm
            // 
            this.btnNewRelBtrAlarm.Image = global::MEKM3.Properties.Resources.Calendar;
            this.btnNewRelBtrAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewRelBtrAlarm.Name = "btnNewRelBtrAlarm";
            this.btnNewRelBtrAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewRelBtrAlarm.Text = "Neues Rel.B.Stunden-Alarm Profil";
            this.btnNewRelBtrAlarm.ToolTipText = "Neues Rel.B.Stunden-Alarm Profil";
            this.btnNewRelBtrAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewStateAlarm
            // 
            this.btnNewStateAlarm.Image = global::MEKM3.Properties.Resources.NoEntry;
            this.btnNewStateAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewStateAlarm.Name = "btnNewStateAlarm";
            this.btnNewStateAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewStateAlarm.Text = "Neues Status-Alarm Profil";
            this.btnNewStateAlarm.ToolTipText = "Neues Status-Alarm Profil";
            this.btnNewStateAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewLoadSensorBytteryCapacityAlarm
            // 
            this.btnNewLoadSensorBytteryCapacityAlarm.Image = global::MEKM3.Properties.Resources.LoadSensor;
            this.btnNewLoadSensorBytteryCapacityAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLoadSensorBytteryCapacityAlarm.Name = "btnNewLoadSensorBytteryCapacityAlarm";
            this.btnNewLoadSensorBytteryCapacityAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewLoadSensorBytteryCapacityAlarm.Text = "Neues Batteriekapazität Profil";
            this.btnNewLoadSensorBytteryCapacityAlarm.ToolTipText = "Neues Batteriekapazität Profil";
            this.btnNewLoadSensorBytteryCapacityAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewHybridBatAlarm
            // 
            this.btnNewHybridBatAlarm.Image = global::MEKM3.Properties.Resources.BatteryError;
            this.btnNewHybridBatAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewHybridBatAlarm.Name = "btnNewHybridBatAlarm";
            this.btnNewHybridBatAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewHybridBatAlarm.Text = "Neues HybridBatt.-Alarm Profil";
            this.btnNewHybridBatAlarm.ToolTipText = "Neues Hybrid-Batterie-Alarm Profil";
            this.btnNewHybridBatAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewEventAlarm
            // 
            this.btnNewEventAlarm.Image = global::MEKM3.Properties.Resources.Bell;
            this.btnNewEventAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewEventAlarm.Name = "btnNewEventAlarm";
            this.btnNewEventAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewEventAlarm.Text = "Neues Ereignis-Alarm Profil";
            this.btnNewEventAlarm.ToolTipText = "Neues Ereignis-Alarm Profil";
            this.btnNewEventAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewGarageAlarm
            // 
            this.btnNewGarageAlarm.Image = global::MEKM3.Properties.Resources.Garage;
            this.btnNewGarageAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewGarageAlarm.Name = "btnNewGarageAlarm";
            this.btnNewGarageAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewGarageAlarm.Text = "Neues Werkstatt-Alarm Profil";
            this.btnNewGarageAlarm.ToolTipText = "Neues Werkstatt-Alarm Profil";
            this.btnNewGarageAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // toolStripSeparatorBattery
            // 
            this.toolStripSeparatorBattery.Name = "toolStripSeparatorBattery";
            this.toolStripSeparatorBattery.Size = new System.Drawing.Size(240, 6);
            // 
            // btnNewGPSAlarm
            // 
            this.btnNewGPSAlarm.Image = global::MEKM3.Properties.Resources.Location;
            this.btnNewGPSAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewGPSAlarm.Name = "btnNewGPSAlarm";
            this.btnNewGPSAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewGPSAlarm.Text = "Neues GPS-Alarm Profil";
            this.btnNewGPSAlarm.ToolTipText = "Neues GPS-Alarm Profil";
            this.btnNewGPSAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewBatLoadAlarm
            // 
            this.btnNewBatLoadAlarm.Image = global::MEKM3.Properties.Resources.BatterieCharger;
            this.btnNewBatLoadAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewBatLoadAlarm.Name = "btnNewBatLoadAlarm";
            this.btnNewBatLoadAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewBatLoadAlarm.Text = "Neues Batterie-Lade Profil";
            this.btnNewBatLoadAlarm.ToolTipText = "Neues Batterie-Lade Profil";
            this.btnNewBatLoadAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewBatChangeAlarm
            // 
            this.btnNewBatChangeAlarm.Image = global::MEKM3.Properties.Resources.BatterieChange;
            this.btnNewBatChangeAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewBatChangeAlarm.Name = "btnNewBatChangeAlarm";
            this.btnNewBatChangeAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewBatChangeAlarm.Text = "Neues Batterie-Wechsel Profil";
            this.btnNewBatChangeAlarm.ToolTipText = "Neues Batterie-Wechsel Profil";
            this.btnNewBatChangeAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewLongPowerAlarm
            // 
            this.btnNewLongPowerAlarm.Image = global::MEKM3.Properties.Resources.LongPower;
            this.btnNewLongPowerAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLongPowerAlarm.Name = "btnNewLongPowerAlarm";
            this.btnNewLongPowerAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewLongPowerAlarm.Text = "Neues Dauerbestromt Profil";
            this.btnNewLongPowerAlarm.ToolTipText = "Neues Dauerbestromt Profil";
            this.btnNewLongPowerAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewLongLoginAlarm
            // 
            this.btnNewLongLoginAlarm.Image = global::MEKM3.Properties.Resources.LongLogin;
            this.btnNewLongLoginAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewLongLoginAlarm.Name = "btnNewLongLoginAlarm";
            this.btnNewLongLoginAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewLongLoginAlarm.Text = "Neues Dauer-Eingeloggt Profil";
            this.btnNewLongLoginAlarm.ToolTipText = "Neues Dauer-Eingeloggt Profil";
            this.btnNewLongLoginAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewDepartureControlAlarm
            // 
            this.btnNewDepartureControlAlarm.Image = global::MEKM3.Properties.Resources.DepartureControl;
            this.btnNewDepartureControlAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewDepartureControlAlarm.Name = "btnNewDepartureControlAlarm";
            this.btnNewDepartureControlAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewDepartureControlAlarm.Text = "Neues Abfahrts-Kontrolle Profil";
            this.btnNewDepartureControlAlarm.ToolTipText = "Neues Abfahrts-Kontrolle Profil";
            this.btnNewDepartureControlAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewHwClockAccuracyAlarm
            // 
            this.btnNewHwClockAccuracyAlarm.Image = global::MEKM3.Properties.Resources.Kreuzung;
            this.btnNewHwClockAccuracyAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewHwClockAccuracyAlarm.Name = "btnNewHwClockAccuracyAlarm";
            this.btnNewHwClockAccuracyAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewHwClockAccuracyAlarm.Text = "Neues Uhr-Alarm Profil (Ganggenauigkeit)";
            this.btnNewHwClockAccuracyAlarm.ToolTipText = "Neues Uhr-Alarm Profil (Ganggenauigkeit)";
            this.btnNewHwClockAccuracyAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewElektrolytAlarm
            // 
            this.btnNewElektrolytAlarm.Image = global::MEKM3.Properties.Resources.Batteries;
            this.btnNewElektrolytAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewElektrolytAlarm.Name = "btnNewElektrolytAlarm";
            this.btnNewElektrolytAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewElektrolytAlarm.Text = "Neues Elektrolyt Alarm Profil";
            this.btnNewElektrolytAlarm.ToolTipText = "Neues Elektrolyt Alarm Profil";
            this.btnNewElektrolytAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewKpiAlarm
            // 
            this.btnNewKpiAlarm.Image = global::MEKM3.Properties.Resources.speedometer;
            this.btnNewKpiAlarm.Name = "btnNewKpiAlarm";
            this.btnNewKpiAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewKpiAlarm.Text = "Neues KPI-Alarm Profile";
            this.btnNewKpiAlarm.ToolTipText = "Neues KPI-Alarm Profile";
            // 
            // btnNewWorkloadAlarm
            // 
            this.btnNewWorkloadAlarm.Image = global::MEKM3.Properties.Resources.user1Sinking;
            this.btnNewWorkloadAlarm.Name = "btnNewWorkloadAlarm";
            this.btnNewWorkloadAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewWorkloadAlarm.Text = "Neues Nutzungsgrad-Alarm Profil";
            this.btnNewWorkloadAlarm.ToolTipText = "Neues KNutzungsgrad-Alarm Profil";
            // 
            // btnNewCrashAlarm
            // 
            this.btnNewCrashAlarm.Image = global::MEKM3.Properties.Resources.CrashAlarm;
            this.btnNewCrashAlarm.Name = "btnNewCrashAlarm";
            this.btnNewCrashAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewCrashAlarm.Text = "Neues Crash-Alarm Profil";
            this.btnNewCrashAlarm.ToolTipText = "Neues Crash-Alarm Profil";
            this.btnNewCrashAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewCrashCountAlarm
            // 
            this.btnNewCrashCountAlarm.Image = global::MEKM3.Properties.Resources.CrashCounterAlarm;
            this.btnNewCrashCountAlarm.Name = "btnNewCrashCountAlarm";
            this.btnNewCrashCountAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewCrashCountAlarm.Text = "Neues Crash-Zähler-Alarm Profil";
            this.btnNewCrashCountAlarm.ToolTipText = "Neues Crash-Zähler-Alarm Profil";
            // 
            // btnNewRelCrashCountAlarm
            // 
            this.btnNewRelCrashCountAlarm.Image = global::MEKM3.Properties.Resources.RelCrashCounterAlarm;
            this.btnNewRelCrashCountAlarm.Name = "btnNewRelCrashCountAlarm";
            this.btnNewRelCrashCountAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewRelCrashCountAlarm.Text = "Neues rel. Crash-Zähler-Alarm Profil";
            this.btnNewRelCrashCountAlarm.ToolTipText = "Neues rel. Crash-Zähler-Alarm Profil";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(240, 6);
            // 
            // btnNewFinanceAlarm
            // 
            this.btnNewFinanceAlarm.Image = global::MEKM3.Properties.Resources.MekmState02u;
            this.btnNewFinanceAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewFinanceAlarm.Name = "btnNewFinanceAlarm";
            this.btnNewFinanceAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewFinanceAlarm.Text = "Neues Finanzen Alarm Profil";
            this.btnNewFinanceAlarm.ToolTipText = "Neues Finanzen Alarm Profil";
            this.btnNewFinanceAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(240, 6);
            // 
            // btnNewExpirationAlarm
            // 
            this.btnNewExpirationAlarm.Image = global::MEKM3.Properties.Resources.ContractVip;
            this.btnNewExpirationAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewExpirationAlarm.Name = "btnNewExpirationAlarm";
            this.btnNewExpirationAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewExpirationAlarm.Text = "Neues Benutzer Ablaufdatum Profil";
            this.btnNewExpirationAlarm.ToolTipText = "Neues Benutzer Ablaufdatum Profil";
            this.btnNewExpirationAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewBatExpirationAlarm
            // 
            this.btnNewBatExpirationAlarm.Image = global::MEKM3.Properties.Resources.ContractBattery;
            this.btnNewBatExpirationAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewBatExpirationAlarm.Name = "btnNewBatExpirationAlarm";
            this.btnNewBatExpirationAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewBatExpirationAlarm.Text = "Neues Batterie Ablaufdatum Profil";
            this.btnNewBatExpirationAlarm.ToolTipText = "Neues Batterie Ablaufdatum Profil";
            this.btnNewBatExpirationAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnNewClassExpirationAlarm
            // 
            this.btnNewClassExpirationAlarm.Image = global::MEKM3.Properties.Resources.ContractClass;
            this.btnNewClassExpirationAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewClassExpirationAlarm.Name = "btnNewClassExpirationAlarm";
            this.btnNewClassExpirationAlarm.Size = new System.Drawing.Size(243, 22);
            this.btnNewClassExpirationAlarm.Text = "Neues Fahrzeugklassen Ablaufdatum Profil";
            this.btnNewClassExpirationAlarm.ToolTipText = "Neues Fahrzeugklassen Ablaufdatum Profil";
            this.btnNewClassExpirationAlarm.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::MEKM3.Properties.Resources.search1;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 22);
            this.btnSearch.Text = "Suchen";
            this.btnSearch.ToolTipText = "Nach Namen suchen";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.Enabled = false;
            this.btnSearchPrev.Image = global::MEKM3.Properties.Resources.lookLeft16;
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(42, 22);
            this.btnSearchPrev.Text = "Prev";
            this.btnSearchPrev.ToolTipText = "Vorherige Suchübereinstimmung anzeigen";
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.Enabled = false;
            this.btnSearchNext.Image = global::MEKM3.Properties.Resources.lookRight16;
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(48, 22);
            this.btnSearchNext.Text = "Next";
            this.btnSearchNext.ToolTipText = "Nächste Suchübereinstimmung anzeigen";
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSearchExit.Enabled = false;
            this.btnSearchExit.Image = global::MEKM3.Properties.Resources.delete_96_b_32;
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size(60, 22);
            this.btnSearchExit.Text = "Beenden";
            this.btnSearchExit.ToolTipText = "Suche beenden";
            this.btnSearchExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // toolStripSeparatorDelete
            // 
            this.toolStripSeparatorDelete.Name = "toolStripSeparatorDelete";
            this.toolStripSeparatorDelete.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::MEKM3.Properties.Resources.remove;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Markierte Profile löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCopySettings
            // 
            this.btnCopySettings.Image = global::MEKM3.Properties.Resources.CopyActualSettingsAlarm;
            this.btnCopySettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySettings.Name = "btnCopySettings";
            this.btnCopySettings.Size = new System.Drawing.Size(23, 22);
            this.btnCopySettings.Text = "Aktuelle Eigenschaften in neue kopieren";
            this.btnCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::MEKM3.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(89, 22);
            this.btnRefresh.Text = "Aktualisieren";
            this.btnRefresh.ToolTipText = "Aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparatorBtnAddFolder
            // 
            this.toolStripSeparatorBtnAddFolder.Name = "toolStripSeparatorBtnAddFolder";
            this.toolStripSeparatorBtnAddFolder.Size = new System.Drawing.Size(264, 6);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Image = global::MEKM3.Properties.Resources.MekmFolder05yn;
            this.btnAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.ShowShortcutKeys = false;
            this.btnAddFolder.Size = new System.Drawing.Size(224, 22);
            this.btnAddFolder.Text = "Neuen Gruppenordner hinzufügen";
            this.btnAddFolder.ToolTipText = "Fügt einen neuen Gruppenordner hinzu";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 1000;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDelete,
            this.mnuMove,
            this.mnuCopySettings});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(168, 70);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuDelete.Text = "&Löschen";
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new System.Drawing.Size(167, 22);
            this.mnuMove.Text = "&Verschieben";
            // 
            // mnuCopySettings
            // 
            this.mnuCopySettings.Image = global::MEKM3.Properties.Resources.CopyActualSettingsAlarmSmaller;
            this.mnuCopySettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCopySettings.Name = "mnuCopySettings";
            this.mnuCopySettings.Size = new System.Drawing.Size(167, 22);
            this.mnuCopySettings.Text = "Kopieren";
            this.mnuCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // mnuModulAlarms
            // 
            this.mnuModulAlarms.Image = global::MEKM3.Properties.Resources.Instruments;
            this.mnuModulAlarms.Name = "mnuModulAlarms";
            this.mnuModulAlarms.Size = new System.Drawing.Size(271, 22);
            this.mnuModulAlarms.Text = "&Modul-AlAarme";
            // 
            // mnuCrashAlarms
            // 
            this.mnuCrashAlarms.Image = global::MEKM3.Properties.Resources.CrashMenu;
            this.mnuCrashAlarms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuCrashAlarms.Name = "mnuCrashAlarms";
            this.mnuCrashAlarms.Size = new System.Drawing.Size(271, 22);
            this.mnuCrashAlarms.Text = "Crash- und Crashzähler-Alarme";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.tvAlarmProfiles);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 340);
            this.panel1.TabIndex = 8;
            // 
            // tvAlarmProfiles
            // 
            this.tvAlarmProfiles.BackColor = System.Drawing.SystemColors.Window;
            this.tvAlarmProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAlarmProfiles.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvAlarmProfiles.HideSelection = false;
            this.tvAlarmProfiles.ImageIndex = 0;
            this.tvAlarmProfiles.ImagesMask = global::MEKM3.Properties.Resources.MekmTypes21md;
            this.tvAlarmProfiles.Location = new System.Drawing.Point(0, 0);
            this.tvAlarmProfiles.Name = "tvAlarmProfiles";
            this.tvAlarmProfiles.OwnerDrawAllNodes = true;
            this.tvAlarmProfiles.SelectedImageIndex = 0;
            this.tvAlarmProfiles.SelectionMode = System.Windows.Forms.TreeViewSelectionMode.MultiSelect;
            this.tvAlarmProfiles.Size = new System.Drawing.Size(478, 340);
            this.tvAlarmProfiles.TabIndex = 3;
            this.tvAlarmProfiles.OwnerDrawNodeText += new IxleRia.RwTreeViews.RwTreeViewEx.OwnerDrawNodeEventHandler(this.tvAlarmProfiles_OwnerDrawNodeText);
            this.tvAlarmProfiles.QueryOnChangeFolder += new IxleRia.RwTreeViews.RwTreeViewEx.QueryOnChangeFolderEventHandler(this.tvAlarmProfiles_QueryOnChangeFolder);
            this.tvAlarmProfiles.ContextMenuCalled += new System.EventHandler(this.tvAlarmProfiles_ContextMenuCalled);
            this.tvAlarmProfiles.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvAlarmProfiles_AfterLabelEdit);
            this.tvAlarmProfiles.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvAlarmProfiles_ItemDrag);
            this.tvAlarmProfiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAlarmProfiles_AfterSelect);
            this.tvAlarmProfiles.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvAlarmProfiles_BeforeLabelEdit);
            this.tvAlarmProfiles.VisibleChanged += new System.EventHandler(this.tvAlarmProfiles_VisibleChanged);
            // 
            // ctrlMainTreeAlarmProfiles
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ctrlMainTreeAlarmProfiles";
            this.Size = new System.Drawing.Size(478, 365);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IxleRia.SolreLin.RwToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private IxleRia.RwTreeViews.RwTreeViewEx tvAlarmProfiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnNewExpirationAlarm;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem btnAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBtnAddFolder;
        private System.Windows.Forms.ToolStripMenuItem btnNewBatExpirationAlarm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem btnNewClassExpirationAlarm;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.ToolStripMenuItem btnNewFinanceAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewElektrolytAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewKpiAlarm;
        private System.Windows.Forms.ToolStripMenuItem mnuModulAlarms;
        private System.Windows.Forms.ToolStripMenuItem mnuCrashAlarms;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem btnNewUvvAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorUvv;
        private System.Windows.Forms.ToolStripMenuItem btnNewBtrAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewRelBtrAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem btnNewStateAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewLoadSensorBytteryCapacityAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewModulElektrolytAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewHybridBatAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewEventAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewGarageAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBattery;
        private System.Windows.Forms.ToolStripMenuItem btnNewGPSAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewBatLoadAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewBatChangeAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewLongPowerAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewLongLoginAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewDepartureControlAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewHwClockAccuracyAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewWorkloadAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashCountAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewRelCrashCountAlarm;
    }
}
