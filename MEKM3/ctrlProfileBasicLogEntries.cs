/*
 * Edits the event logbook settings of the selected profile row: two event property panels, a usage
 * logbook checkbox and a choice of which input acts as the load sensor. RefreshData copies the row
 * into the inputs while Updating is set. The CheckedChanged handlers write user edits back into
 * the row and call SetChanged, but skip the write while Updating is set. The public RefreshData
 * does nothing until Activated is true, so Activate has to come first. Controls are built in the
 * constructor in design mode or when pre-translating, and in Init otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlProfileBasicLogEntries : InitTransProfile
    {

        #region Private Data
        /// <summary>
        /// Set only inside the private RefreshData. It also stops a second refresh from starting
        /// while one is in progress.
        /// </summary>
        private bool Updating = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Panels for event 1 and event 2; InitializeComponent sets EventType on each, and both
        /// start hidden.
        /// </summary>
        private ctrlBasicEventProperties ctrlBasicEventProperties1;
        private ctrlBasicEventProperties ctrlBasicEventProperties2;
        private IxleRia.SolreLin.RwGroupBox groupBox1;
        private IxleRia.SolreLin.RwLabel lblHintHysteresis;
        private IxleRia.SolreLin.RwLabel lblHintLogentries;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private IxleRia.SolreLin.RwGroupBox groupEventUsed;
        private CheckBox chkEventUsed;
        private IxleRia.SolreLin.RwGroupBox groupBoxLoadSensor;
        private TableLayoutPanel tableLayoutPanelLoadSensor;
        private Label lblLoadSensorHint;
        private RadioButton optLoadSensorAsLoadSensor;
        private RadioButton optEvent1AsLoadSensor;
        private RadioButton optEvent2AsLoadSensor;
        private Label lblLoadSensorEventWarning;
        #endregion

        #region Construction / Destruction
        public ctrlProfileBasicLogEntries()
        {
            // Outside design mode and pre-translation the controls are built in Init instead.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || base.IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Registers the light-mode hysteresis hint under the same key and default text that Init
        /// uses, so pre-translation covers it even though only light mode shows it.
        /// </summary>
        protected override void PreTranslate()
        {
            base.Translate("HintHysteresisLight", "Die Hysterese beschreibt die Zeitdauer, wie lange das Signal anstehen (bzw. nicht anstehen) muss, bevor das Ereignis als EIN (bzw. AUS) gilt.");
        }

        /// <summary>
        /// Builds the controls here because the constructor builds them only in design mode or when
        /// pre-translating. Light-mode text changes are made before base.Init runs.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();

            Translate();

            // set control texts
            if (GlobalVersion.LightMode)
            {
                this.lblHintLogentries.Visible = false;
                // The "*)" prefix keeps the footnote mark that the hysteresis hint carries.
                this.lblHintHysteresis.Text = "*) " + Translate("HintHysteresisLight", "Die Hysterese beschreibt die Zeitdauer, wie lange das Signal anstehen (bzw. nicht anstehen) muss, bevor das Ereignis als EIN (bzw. AUS) gilt.");
            }
            base.Init(Database, softwareUser);
        }
        #endregion

        #region Activation / Refresh / Edit
        /// <summary>
        /// Both panels are activated here, even the one the EventD5 check hides.
        /// </summary>
        public override void Activate(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            base.Activate(Database, softwareUser);

            ctrlBasicEventProperties1.Activate(Database, softwareUser);
            // The event 2 panel shows only when bit 0 of EventD5 is clear; with no selected row
            // the value counts as 0 and the panel shows.
            this.ctrlBasicEventProperties2.Visible = ((SelectedProfileRow?.EventD5 ?? 0) & 1) == 1 ? false : true;
            ctrlBasicEventProperties2.Activate(Database, softwareUser);
        }

        /// <summary>
        /// Returns early while a load is already running or before activation. ForceReload does not
        /// change what happens here.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating)
            {
                return;
            }

            if (!Activated)
            {
                return;
            }
            RefreshData();
        }

        private void RefreshData()
        {
            // Set for the whole load so the change handlers skip writing; finally clears it even
            // if loading throws.
            Updating = true;
            try
            {
                // With no row the inputs are disabled and reset, and the handlers skip writes
                // while Updating, since they would dereference the null row.
                if (SelectedProfileRow == null)
                {
                    chkEventUsed.Enabled = false;
                    chkEventUsed.Checked = false;
                    tableLayoutPanelLoadSensor.Enabled = false;
                    // Checking this radio raises optLoadSensor_CheckedChanged, which hides the
                    // warning and then returns because Updating is set.
                    optLoadSensorAsLoadSensor.Checked = true;
                }
                else
                {
                    chkEventUsed.Enabled = true;
                    // Any nonzero mode shows as checked; toggling then writes back 3 or 0.
                    chkEventUsed.Checked = SelectedProfileRow.EvUsedLogMode > 0;

                    tableLayoutPanelLoadSensor.Enabled = true;
                    // For example, LoadSensorMode 2 checks the event 2 radio, whose handler shows
                    // the warning without writing to the row.
                    switch (SelectedProfileRow.LoadSensorMode)
                    {
                        case 1:
                            optEvent1AsLoadSensor.Checked = true;
                            break;
                        case 2:
                            optEvent2AsLoadSensor.Checked = true;
                            break;
                        // 0 and any unknown mode select the real load sensor.
                        default:
                            optLoadSensorAsLoadSensor.Checked = true;
                            break;
                    }
                }

                if (GlobalVersion.LightMode)
                {
                    // In light mode the group only appears for a row that already uses an event as
                    // load sensor.
                    groupBoxLoadSensor.Visible = SelectedProfileRow != null && SelectedProfileRow.LoadSensorMode > 0;
                }
            }
            finally
            {
                Updating = false;
            }
        }
        #endregion

        /// <summary>
        /// components owns toolTip1, so disposing it releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region GUI Event Handler

        /// <summary>
        /// Checked writes log mode 3 and unchecked writes 0, so a row loaded with any other nonzero
        /// mode becomes 3 or 0 after the first toggle.
        /// </summary>
        private void chkEventUsed_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.EvUsedLogMode = (byte)((chkEventUsed.Checked) ? 3 : 0);
                SetChanged(true);
            }
        }

        private void optLoadSensor_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio in the group raises this handler both when it is unchecked and when it is
            // checked; acting only for the newly checked one handles each switch once.
            if (((sender as RadioButton)?.Checked ?? false) == true)
            {
                // Set before the Updating check so the warning also follows values loaded by
                // RefreshData.
                this.lblLoadSensorEventWarning.Visible = !optLoadSensorAsLoadSensor.Checked;

                // While RefreshData loads the row, radio changes must not be written back into it.
                if (Updating)
                {
                    return;
                }

                if (optLoadSensorAsLoadSensor.Checked)
                {
                    // Going back to the real load sensor leaves Ev1LogMode, Ev2LogMode and EventD5
                    // as they were.
                    SelectedProfileRow.LoadSensorMode = (byte)0;
                }
                else if (optEvent1AsLoadSensor.Checked)
                {
                    SelectedProfileRow.LoadSensorMode = (byte)1;
                    // An event used as load sensor always gets log mode 3, the same value the
                    // usage checkbox writes for on.
                    SelectedProfileRow.Ev1LogMode = (byte)3;
                }
                else if (optEvent2AsLoadSensor.Checked)
                {
                    SelectedProfileRow.LoadSensorMode = (byte)2;
                    SelectedProfileRow.Ev2LogMode = (byte)3;
                    // Activate hides the event 2 panel while bit 0 of EventD5 is set, so clearing
                    // it and showing the panel keep the two in step.
                    SelectedProfileRow.EventD5 = (byte)0;    // Ereignis 1 & 2 als Ereignise
                    ctrlBasicEventProperties2.Visible = true;
                }
                SetChanged(true);

                // Both panels reload so they show the log modes just forced into the row.
                ctrlBasicEventProperties1.RefreshData();
                ctrlBasicEventProperties2.RefreshData();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Builds the control tree. groupBox1 holds tableLayoutPanel2, whose rows are event 1,
        /// event 2, the usage box and the load sensor box. tableLayoutPanel1 holds the two hint
        /// labels. The user control's own Controls.Add calls come last; because groupBox1 is added
        /// after tableLayoutPanel1, it docks at the top first and the hints sit below it. The three
        /// radios share one handler, and the warning label spans the rows of the event 1 and event
        /// 2 radios.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProfileBasicLogEntries));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ctrlBasicEventProperties2 = new ctrlBasicEventProperties();
            this.ctrlBasicEventProperties1 = new ctrlBasicEventProperties();
            this.groupEventUsed = new IxleRia.SolreLin.RwGroupBox();
            this.chkEventUsed = new System.Windows.Forms.CheckBox();
            this.groupBoxLoadSensor = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanelLoadSensor = new System.Windows.Forms.TableLayoutPanel();
            this.lblLoadSensorHint = new System.Windows.Forms.Label();
            this.optLoadSensorAsLoadSensor = new System.Windows.Forms.RadioButton();
            this.optEvent1AsLoadSensor = new System.Windows.Forms.RadioButton();
            this.optEvent2AsLoadSensor = new System.Windows.Forms.RadioButton();
            this.lblLoadSensorEventWarning = new System.Windows.Forms.Label();
            this.lblHintHysteresis = new IxleRia.SolreLin.RwLabel();
            this.lblHintLogentries = new IxleRia.SolreLin.RwLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupEventUsed.SuspendLayout();
            this.groupBoxLoadSensor.SuspendLayout();
            this.tableLayoutPanelLoadSensor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BorderColor = System.Drawing.Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1F;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.groupBox1.Size = new System.Drawing.Size(618, 600);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ctrlBasicEventProperties2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ctrlBasicEventProperties1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupEventUsed, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxLoadSensor, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(606, 578);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // ctrlBasicEventProperties2
            // 
            this.ctrlBasicEventProperties2.AutoSize = true;
            this.ctrlBasicEventProperties2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBasicEventProperties2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBasicEventProperties2.EventType = ctrlBasicEventProperties.EventTypes.Event2;
            this.ctrlBasicEventProperties2.Location = new System.Drawing.Point(0, 201);
            this.ctrlBasicEventProperties2.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.ctrlBasicEventProperties2.Name = "ctrlBasicEventProperties2";
            this.ctrlBasicEventProperties2.Size = new System.Drawing.Size(606, 189);
            this.ctrlBasicEventProperties2.SuspendDrawingWhileDeactivated = true;
            this.ctrlBasicEventProperties2.TabIndex = 3;
            this.ctrlBasicEventProperties2.Visible = false;
            // 
            // ctrlBasicEventProperties1
            // 
            this.ctrlBasicEventProperties1.AutoSize = true;
            this.ctrlBasicEventProperties1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBasicEventProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBasicEventProperties1.EventType = ctrlBasicEventProperties.EventTypes.Event1;
            this.ctrlBasicEventProperties1.Location = new System.Drawing.Point(0, 0);
            this.ctrlBasicEventProperties1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBasicEventProperties1.Name = "ctrlBasicEventProperties1";
            this.ctrlBasicEventProperties1.Size = new System.Drawing.Size(606, 189);
            this.ctrlBasicEventProperties1.SuspendDrawingWhileDeactivated = true;
            this.ctrlBasicEventProperties1.TabIndex = 2;
            this.ctrlBasicEventProperties1.Visible = false;
            // 
            // groupEventUsed
            // 
            this.groupEventUsed.AutoSize = true;
            this.groupEventUsed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupEventUsed.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupEventUsed.BorderColor = System.Drawing.Color.Empty;
            this.groupEventUsed.BorderVisible = false;
            this.groupEventUsed.BorderWidth = 1F;
            this.groupEventUsed.Controls.Add(this.chkEventUsed);
            this.groupEventUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupEventUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEventUsed.Location = new System.Drawing.Point(0, 402);
            this.groupEventUsed.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupEventUsed.Name = "groupEventUsed";
            this.groupEventUsed.Padding = new System.Windows.Forms.Padding(12);
            this.groupEventUsed.Size = new System.Drawing.Size(606, 54);
            this.groupEventUsed.TabIndex = 4;
            this.groupEventUsed.TabStop = false;
            this.groupEventUsed.Text = "Ereignis 'Nutzung': (Ab Hardwareversion F-73)";
            // 
            // chkEventUsed
            // 
            this.chkEventUsed.AutoSize = true;
            this.chkEventUsed.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkEventUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventUsed.Location = new System.Drawing.Point(12, 25);
            this.chkEventUsed.Name = "chkEventUsed";
            this.chkEventUsed.Size = new System.Drawing.Size(582, 17);
            this.chkEventUsed.TabIndex = 1;
            this.chkEventUsed.Text = "Logbucheinträge 'Nutzung EIN' und 'Nutzung AUS' erzeugen";
            this.chkEventUsed.UseVisualStyleBackColor = true;
            this.chkEventUsed.CheckedChanged += new System.EventHandler(this.chkEventUsed_CheckedChanged);
            // 
            // groupBoxLoadSensor
            // 
            this.groupBoxLoadSensor.AutoSize = true;
            this.groupBoxLoadSensor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxLoadSensor.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupBoxLoadSensor.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxLoadSensor.BorderVisible = false;
            this.groupBoxLoadSensor.BorderWidth = 1F;
            this.groupBoxLoadSensor.Controls.Add(this.tableLayoutPanelLoadSensor);
            this.groupBoxLoadSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxLoadSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLoadSensor.Location = new System.Drawing.Point(0, 468);
            this.groupBoxLoadSensor.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupBoxLoadSensor.Name = "groupBoxLoadSensor";
            this.groupBoxLoadSensor.Padding = new System.Windows.Forms.Padding(12);
            this.groupBoxLoadSensor.Size = new System.Drawing.Size(606, 110);
            this.groupBoxLoadSensor.TabIndex = 5;
            this.groupBoxLoadSensor.TabStop = false;
            this.groupBoxLoadSensor.Text = "Ereignis Beladungssensor:";
            // 
            // tableLayoutPanelLoadSensor
            // 
            this.tableLayoutPanelLoadSensor.AutoSize = true;
            this.tableLayoutPanelLoadSensor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelLoadSensor.ColumnCount = 2;
            this.tableLayoutPanelLoadSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelLoadSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLoadSensor.Controls.Add(this.lblLoadSensorHint, 0, 0);
            this.tableLayoutPanelLoadSensor.Controls.Add(this.optLoadSensorAsLoadSensor, 0, 1);
            this.tableLayoutPanelLoadSensor.Controls.Add(this.optEvent1AsLoadSensor, 0, 2);
            this.tableLayoutPanelLoadSensor.Controls.Add(this.optEvent2AsLoadSensor, 0, 3);
            this.tableLayoutPanelLoadSensor.Controls.Add(this.lblLoadSensorEventWarning, 1, 2);
            this.tableLayoutPanelLoadSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLoadSensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanelLoadSensor.Location = new System.Drawing.Point(12, 25);
            this.tableLayoutPanelLoadSensor.Name = "tableLayoutPanelLoadSensor";
            this.tableLayoutPanelLoadSensor.RowCount = 4;
            this.tableLayoutPanelLoadSensor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLoadSensor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLoadSensor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLoadSensor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLoadSensor.Size = new System.Drawing.Size(582, 73);
            this.tableLayoutPanelLoadSensor.TabIndex = 0;
            // 
            // lblLoadSensorHint
            // 
            this.lblLoadSensorHint.AutoSize = true;
            this.tableLayoutPanelLoadSensor.SetColumnSpan(this.lblLoadSensorHint, 2);
            this.lblLoadSensorHint.Location = new System.Drawing.Point(3, 0);
            this.lblLoadSensorHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblLoadSensorHint.Name = "lblLoadSensorHint";
            this.lblLoadSensorHint.Size = new System.Drawing.Size(255, 13);
            this.lblLoadSensorHint.TabIndex = 0;
            this.lblLoadSensorHint.Text = "Folgendes Ereignis als Beladungssensor verwenden:";
            // 
            // optLoadSensorAsLoadSensor
            // 
            this.optLoadSensorAsLoadSensor.AutoSize = true;
            this.optLoadSensorAsLoadSensor.Checked = true;
            this.tableLayoutPanelLoadSensor.SetColumnSpan(this.optLoadSensorAsLoadSensor, 2);
            this.optLoadSensorAsLoadSensor.Location = new System.Drawing.Point(12, 17);
            this.optLoadSensorAsLoadSensor.Margin = new System.Windows.Forms.Padding(12, 1, 3, 1);
            this.optLoadSensorAsLoadSensor.Name = "optLoadSensorAsLoadSensor";
            this.optLoadSensorAsLoadSensor.Size = new System.Drawing.Size(106, 17);
            this.optLoadSensorAsLoadSensor.TabIndex = 1;
            this.optLoadSensorAsLoadSensor.TabStop = true;
            this.optLoadSensorAsLoadSensor.Text = "Beladungssensor";
            this.optLoadSensorAsLoadSensor.UseVisualStyleBackColor = true;
            this.optLoadSensorAsLoadSensor.CheckedChanged += new System.EventHandler(this.optLoadSensor_CheckedChanged);
            // 
            // optEvent1AsLoadSensor
            // 
            this.optEvent1AsLoadSensor.AutoSize = true;
            this.optEvent1AsLoadSensor.Location = new System.Drawing.Point(12, 36);
            this.optEvent1AsLoadSensor.Margin = new System.Windows.Forms.Padding(12, 1, 3, 1);
            this.optEvent1AsLoadSensor.Name = "optEvent1AsLoadSensor";
            this.optEvent1AsLoadSensor.Size = new System.Drawing.Size(71, 17);
            this.optEvent1AsLoadSensor.TabIndex = 2;
            this.optEvent1AsLoadSensor.Text = "Ereignis 1";
            this.optEvent1AsLoadSensor.UseVisualStyleBackColor = true;
            this.optEvent1AsLoadSensor.CheckedChanged += new System.EventHandler(this.optLoadSensor_CheckedChanged);
            // 
            // optEvent2AsLoadSensor
            // 
            this.optEvent2AsLoadSensor.AutoSize = true;
            this.optEvent2AsLoadSensor.Location = new System.Drawing.Point(12, 55);
            this.optEvent2AsLoadSensor.Margin = new System.Windows.Forms.Padding(12, 1, 3, 1);
            this.optEvent2AsLoadSensor.Name = "optEvent2AsLoadSensor";
            this.optEvent2AsLoadSensor.Size = new System.Drawing.Size(71, 17);
            this.optEvent2AsLoadSensor.TabIndex = 3;
            this.optEvent2AsLoadSensor.Text = "Ereignis 2";
            this.optEvent2AsLoadSensor.UseVisualStyleBackColor = true;
            this.optEvent2AsLoadSensor.CheckedChanged += new System.EventHandler(this.optLoadSensor_CheckedChanged);
            // 
            // lblLoadSensorEventWarning
            // 
            this.lblLoadSensorEventWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoadSensorEventWarning.AutoSize = true;
            this.lblLoadSensorEventWarning.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblLoadSensorEventWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoadSensorEventWarning.Location = new System.Drawing.Point(98, 38);
            this.lblLoadSensorEventWarning.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.lblLoadSensorEventWarning.Name = "lblLoadSensorEventWarning";
            this.lblLoadSensorEventWarning.Padding = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelLoadSensor.SetRowSpan(this.lblLoadSensorEventWarning, 2);
            this.lblLoadSensorEventWarning.Size = new System.Drawing.Size(431, 32);
            this.lblLoadSensorEventWarning.TabIndex = 4;
            this.lblLoadSensorEventWarning.Text = "Achtung! Dem Modul darf kein echter Beladungssensor (MAC-Adresse) zugewiesen sein.\r\nIst ein echter Beladungssensor zugewiesen, wird das Ereignis normal interpretiert!";
            this.lblLoadSensorEventWarning.Visible = false;
            // 
            // lblHintHysteresis
            // 
            this.lblHintHysteresis.AutoSize = true;
            this.lblHintHysteresis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHintHysteresis.Location = new System.Drawing.Point(3, 0);
            this.lblHintHysteresis.Name = "lblHintHysteresis";
            this.lblHintHysteresis.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblHintHysteresis.Size = new System.Drawing.Size(612, 47);
            this.lblHintHysteresis.TabIndex = 7;
            this.lblHintHysteresis.Text = resources.GetString("lblHintHysteresis.Text");
            // 
            // lblHintLogentries
            // 
            this.lblHintLogentries.AutoSize = true;
            this.lblHintLogentries.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHintLogentries.Location = new System.Drawing.Point(3, 47);
            this.lblHintLogentries.Name = "lblHintLogentries";
            this.lblHintLogentries.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblHintLogentries.Size = new System.Drawing.Size(612, 21);
            this.lblHintLogentries.TabIndex = 8;
            this.lblHintLogentries.Text = "**) Ab der Hardwareversion E-14 sind die Logbucheinträge der Ereignisse abschaltbar.";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblHintHysteresis, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblHintLogentries, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 600);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 68);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // ctrlProfileBasicLogEntries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(500, 0);
            this.Name = "ctrlProfileBasicLogEntries";
            this.Size = new System.Drawing.Size(618, 676);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupEventUsed.ResumeLayout(false);
            this.groupEventUsed.PerformLayout();
            this.groupBoxLoadSensor.ResumeLayout(false);
            this.groupBoxLoadSensor.PerformLayout();
            this.tableLayoutPanelLoadSensor.ResumeLayout(false);
            this.tableLayoutPanelLoadSensor.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
