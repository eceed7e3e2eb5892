namespace MEKM3
{
    partial class ctrlProfileLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupMono_Bi_Stabil = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.optBistable = new System.Windows.Forms.RadioButton();
            this.optMonostable = new System.Windows.Forms.RadioButton();
            this.numRelaisTime = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.groupBox2 = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDMT6_1a10Unit = new System.Windows.Forms.Label();
            this.numDMT6_1a10 = new IxleRia.SolreLin.RwNumericUpDown();
            this.dtpStopDelayAfterSeat = new System.Windows.Forms.DateTimePicker();
            this.lblLoginWithoutSeat = new System.Windows.Forms.Label();
            this.lblStartDelay = new System.Windows.Forms.Label();
            this.lblStopDelayAfterSeat = new System.Windows.Forms.Label();
            this.chkLoginWithoutSeat = new System.Windows.Forms.CheckBox();
            this.numStartDelay = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblStartDelayUnit = new System.Windows.Forms.Label();
            this.lblStartDelayAfterPowerOn = new System.Windows.Forms.Label();
            this.numStartDelayAfterPowerOn = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblStartDelayAfterPowerOnUnit = new System.Windows.Forms.Label();
            this.lblDMT6_1a10 = new System.Windows.Forms.Label();
            this.chkStopDelayAfterSeat = new System.Windows.Forms.CheckBox();
            this.groupBattery = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseBatteryLog = new System.Windows.Forms.CheckBox();
            this.chkUseBatteryRelease = new System.Windows.Forms.CheckBox();
            this.lblUseBatteryLogHint = new IxleRia.SolreLin.RwLabel();
            this.chkElektrolytLED = new System.Windows.Forms.CheckBox();
            this.groupSmartLockSeatContactConfiguration = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.optSmartLockV2SeatIntern = new System.Windows.Forms.RadioButton();
            this.optSmartLockV2SeatExternPlus = new System.Windows.Forms.RadioButton();
            this.optSmartLockV2SeatExternMinus = new System.Windows.Forms.RadioButton();
            this.groupBoxSmartLockSleepMode = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.optSleepModeAuto = new System.Windows.Forms.RadioButton();
            this.optSleepModeOn = new System.Windows.Forms.RadioButton();
            this.optSleepModeOff = new System.Windows.Forms.RadioButton();
            this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.groupMono_Bi_Stabil.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.numRelaisTime.BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.numDMT6_1a10.BeginInit();
            this.numStartDelay.BeginInit();
            this.numStartDelayAfterPowerOn.BeginInit();
            this.groupBattery.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupSmartLockSeatContactConfiguration.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxSmartLockSleepMode.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.grpProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupMono_Bi_Stabil, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBattery, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupSmartLockSeatContactConfiguration, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxSmartLockSleepMode, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 609);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupMono_Bi_Stabil
            // 
            this.groupMono_Bi_Stabil.AutoSize = true;
            this.groupMono_Bi_Stabil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupMono_Bi_Stabil.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupMono_Bi_Stabil.BorderColor = System.Drawing.Color.Empty;
            this.groupMono_Bi_Stabil.BorderVisible = false;
            this.groupMono_Bi_Stabil.BorderWidth = 1F;
            this.groupMono_Bi_Stabil.Controls.Add(this.tableLayoutPanel2);
            this.groupMono_Bi_Stabil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMono_Bi_Stabil.Location = new System.Drawing.Point(0, 0);
            this.groupMono_Bi_Stabil.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.groupMono_Bi_Stabil.Name = "groupMono_Bi_Stabil";
            this.groupMono_Bi_Stabil.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.groupMono_Bi_Stabil.Size = new System.Drawing.Size(643, 80);
            this.groupMono_Bi_Stabil.TabIndex = 0;
            this.groupMono_Bi_Stabil.TabStop = false;
            this.groupMono_Bi_Stabil.Text = "Schaltmodus:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.optBistable, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.optMonostable, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.numRelaisTime, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSeconds, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 23);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(619, 47);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // optBistable
            // 
            this.optBistable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optBistable.AutoSize = true;
            this.optBistable.Location = new System.Drawing.Point(2, 3);
            this.optBistable.Margin = new System.Windows.Forms.Padding(2, 3, 6, 3);
            this.optBistable.Name = "optBistable";
            this.optBistable.Size = new System.Drawing.Size(58, 17);
            this.optBistable.TabIndex = 0;
            this.optBistable.Text = "Bistabil";
            this.optBistable.UseVisualStyleBackColor = true;
            this.optBistable.CheckedChanged += new System.EventHandler(this.optBistable_CheckedChanged);
            // 
            // optMonostable
            // 
            this.optMonostable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optMonostable.AutoSize = true;
            this.optMonostable.Checked = true;
            this.optMonostable.Location = new System.Drawing.Point(2, 26);
            this.optMonostable.Margin = new System.Windows.Forms.Padding(2);
            this.optMonostable.Name = "optMonostable";
            this.optMonostable.Size = new System.Drawing.Size(76, 17);
            this.optMonostable.TabIndex = 1;
            this.optMonostable.TabStop = true;
            this.optMonostable.Text = "Monostabil";
            this.optMonostable.UseVisualStyleBackColor = true;
            // 
            // numRelaisTime
            // 
            this.numRelaisTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numRelaisTime.AutoSize = true;
            this.numRelaisTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numRelaisTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numRelaisTime.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numRelaisTime.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numRelaisTime.IsEdit = true;
            this.numRelaisTime.Location = new System.Drawing.Point(82, 25);
            this.numRelaisTime.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
            this.numRelaisTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numRelaisTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRelaisTime.Name = "numRelaisTime";
            this.numRelaisTime.RoundToIncrement = false;
            this.numRelaisTime.Size = new System.Drawing.Size(41, 20);
            this.numRelaisTime.SpinRound = false;
            this.numRelaisTime.TabIndex = 2;
            this.numRelaisTime.Unit = "";
            this.numRelaisTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRelaisTime.EditEnd += new System.ComponentModel.CancelEventHandler(this.numRelaisTime_EditEnd);
            // 
            // lblSeconds
            // 
            this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.Location = new System.Drawing.Point(125, 28);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(1, 2, 2, 2);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(63, 13);
            this.lblSeconds.TabIndex = 3;
            this.lblSeconds.Text = "~Sekunden";
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupBox2.BorderColor = System.Drawing.Color.Empty;
            this.groupBox2.BorderVisible = false;
            this.groupBox2.BorderWidth = 1F;
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 202);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.groupBox2.Size = new System.Drawing.Size(643, 156);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ein- und Ausloggen:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblDMT6_1a10Unit, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.numDMT6_1a10, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.dtpStopDelayAfterSeat, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblLoginWithoutSeat, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblStartDelay, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblStopDelayAfterSeat, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.chkLoginWithoutSeat, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.numStartDelay, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblStartDelayUnit, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblStartDelayAfterPowerOn, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.numStartDelayAfterPowerOn, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblStartDelayAfterPowerOnUnit, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblDMT6_1a10, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.chkStopDelayAfterSeat, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 23);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(619, 123);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblDMT6_1a10Unit
            // 
            this.lblDMT6_1a10Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDMT6_1a10Unit.AutoSize = true;
            this.lblDMT6_1a10Unit.Location = new System.Drawing.Point(342, 104);
            this.lblDMT6_1a10Unit.Name = "lblDMT6_1a10Unit";
            this.lblDMT6_1a10Unit.Size = new System.Drawing.Size(63, 13);
            this.lblDMT6_1a10Unit.TabIndex = 12;
            this.lblDMT6_1a10Unit.Text = "~Sekunden";
            // 
            // numDMT6_1a10
            // 
            this.numDMT6_1a10.AutoSize = true;
            this.numDMT6_1a10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numDMT6_1a10.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDMT6_1a10.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numDMT6_1a10.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numDMT6_1a10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numDMT6_1a10.IsEdit = true;
            this.numDMT6_1a10.Location = new System.Drawing.Point(270, 101);
            this.numDMT6_1a10.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.numDMT6_1a10.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numDMT6_1a10.Name = "numDMT6_1a10";
            this.numDMT6_1a10.RoundToIncrement = false;
            this.numDMT6_1a10.Size = new System.Drawing.Size(68, 20);
            this.numDMT6_1a10.SpinRound = false;
            this.numDMT6_1a10.TabIndex = 11;
            this.numDMT6_1a10.Unit = "";
            this.numDMT6_1a10.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numDMT6_1a10.EditEnd += new System.ComponentModel.CancelEventHandler(this.numDMT6_1a10_EditEnd);
            // 
            // dtpStopDelayAfterSeat
            // 
            this.dtpStopDelayAfterSeat.CustomFormat = "HH:mm:ss";
            this.dtpStopDelayAfterSeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpStopDelayAfterSeat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStopDelayAfterSeat.Location = new System.Drawing.Point(270, 53);
            this.dtpStopDelayAfterSeat.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.dtpStopDelayAfterSeat.Name = "dtpStopDelayAfterSeat";
            this.dtpStopDelayAfterSeat.ShowUpDown = true;
            this.dtpStopDelayAfterSeat.Size = new System.Drawing.Size(67, 20);
            this.dtpStopDelayAfterSeat.TabIndex = 2;
            this.dtpStopDelayAfterSeat.Validated += new System.EventHandler(this.dtpStopDelayAfterSeat_Validated);
            // 
            // lblLoginWithoutSeat
            // 
            this.lblLoginWithoutSeat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoginWithoutSeat.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblLoginWithoutSeat, 2);
            this.lblLoginWithoutSeat.Location = new System.Drawing.Point(3, 7);
            this.lblLoginWithoutSeat.Name = "lblLoginWithoutSeat";
            this.lblLoginWithoutSeat.Size = new System.Drawing.Size(243, 13);
            this.lblLoginWithoutSeat.TabIndex = 0;
            this.lblLoginWithoutSeat.Text = "Einloggen ohne Anwesenheitserkennung möglich:";
            // 
            // lblStartDelay
            // 
            this.lblStartDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDelay.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStartDelay, 2);
            this.lblStartDelay.Location = new System.Drawing.Point(3, 32);
            this.lblStartDelay.Name = "lblStartDelay";
            this.lblStartDelay.Size = new System.Drawing.Size(112, 13);
            this.lblStartDelay.TabIndex = 1;
            this.lblStartDelay.Text = "Einschaltverzögerung:";
            // 
            // lblStopDelayAfterSeat
            // 
            this.lblStopDelayAfterSeat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStopDelayAfterSeat.AutoSize = true;
            this.lblStopDelayAfterSeat.Location = new System.Drawing.Point(24, 56);
            this.lblStopDelayAfterSeat.Name = "lblStopDelayAfterSeat";
            this.lblStopDelayAfterSeat.Size = new System.Drawing.Size(243, 13);
            this.lblStopDelayAfterSeat.TabIndex = 2;
            this.lblStopDelayAfterSeat.Text = "Abschaltung ohne Anwesenheitserkennung nach:";
            this.lblStopDelayAfterSeat.Click += new System.EventHandler(this.lblStopDelayAfterSeat_Click);
            // 
            // chkLoginWithoutSeat
            // 
            this.chkLoginWithoutSeat.AutoSize = true;
            this.chkLoginWithoutSeat.Location = new System.Drawing.Point(270, 5);
            this.chkLoginWithoutSeat.Margin = new System.Windows.Forms.Padding(0, 5, 3, 5);
            this.chkLoginWithoutSeat.Name = "chkLoginWithoutSeat";
            this.chkLoginWithoutSeat.Size = new System.Drawing.Size(41, 17);
            this.chkLoginWithoutSeat.TabIndex = 3;
            this.chkLoginWithoutSeat.Text = "     ";
            this.chkLoginWithoutSeat.UseVisualStyleBackColor = true;
            this.chkLoginWithoutSeat.CheckedChanged += new System.EventHandler(this.chkLoginWithoutSeat_CheckedChanged);
            // 
            // numStartDelay
            // 
            this.numStartDelay.AutoSize = true;
            this.numStartDelay.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numStartDelay.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numStartDelay.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numStartDelay.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numStartDelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numStartDelay.IsEdit = true;
            this.numStartDelay.Location = new System.Drawing.Point(270, 29);
            this.numStartDelay.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.numStartDelay.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numStartDelay.Name = "numStartDelay";
            this.numStartDelay.RoundToIncrement = false;
            this.numStartDelay.Size = new System.Drawing.Size(68, 20);
            this.numStartDelay.SpinRound = false;
            this.numStartDelay.TabIndex = 4;
            this.numStartDelay.Unit = "";
            this.numStartDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numStartDelay.EditEnd += new System.ComponentModel.CancelEventHandler(this.numStartDelay_EditEnd);
            // 
            // lblStartDelayUnit
            // 
            this.lblStartDelayUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDelayUnit.AutoSize = true;
            this.lblStartDelayUnit.Location = new System.Drawing.Point(340, 32);
            this.lblStartDelayUnit.Margin = new System.Windows.Forms.Padding(1, 2, 3, 2);
            this.lblStartDelayUnit.Name = "lblStartDelayUnit";
            this.lblStartDelayUnit.Size = new System.Drawing.Size(63, 13);
            this.lblStartDelayUnit.TabIndex = 6;
            this.lblStartDelayUnit.Text = "~Sekunden";
            // 
            // lblStartDelayAfterPowerOn
            // 
            this.lblStartDelayAfterPowerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDelayAfterPowerOn.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblStartDelayAfterPowerOn, 2);
            this.lblStartDelayAfterPowerOn.Location = new System.Drawing.Point(3, 80);
            this.lblStartDelayAfterPowerOn.Name = "lblStartDelayAfterPowerOn";
            this.lblStartDelayAfterPowerOn.Size = new System.Drawing.Size(187, 13);
            this.lblStartDelayAfterPowerOn.TabIndex = 7;
            this.lblStartDelayAfterPowerOn.Text = "Einlog-Sperre nach Neubestromen für:";
            // 
            // numStartDelayAfterPowerOn
            // 
            this.numStartDelayAfterPowerOn.AutoSize = true;
            this.numStartDelayAfterPowerOn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numStartDelayAfterPowerOn.BackColor = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numStartDelayAfterPowerOn.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            this.numStartDelayAfterPowerOn.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numStartDelayAfterPowerOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numStartDelayAfterPowerOn.IsEdit = true;
            this.numStartDelayAfterPowerOn.Location = new System.Drawing.Point(270, 77);
            this.numStartDelayAfterPowerOn.Margin = new System.Windows.Forms.Padding(0, 2, 1, 2);
            this.numStartDelayAfterPowerOn.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numStartDelayAfterPowerOn.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numStartDelayAfterPowerOn.Name = "numStartDelayAfterPowerOn";
            this.numStartDelayAfterPowerOn.RoundToIncrement = false;
            this.numStartDelayAfterPowerOn.Size = new System.Drawing.Size(68, 20);
            this.numStartDelayAfterPowerOn.SpinRound = false;
            this.numStartDelayAfterPowerOn.TabIndex = 8;
            this.numStartDelayAfterPowerOn.Unit = "";
            this.numStartDelayAfterPowerOn.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numStartDelayAfterPowerOn.EditEnd += new System.ComponentModel.CancelEventHandler(this.numStartDelayAfterPowerOn_EditEnd);
            this.numStartDelayAfterPowerOn.ValueChanged += new System.EventHandler(this.numStartDelayAfterPowerOn_ValueChanged);
            // 
            // lblStartDelayAfterPowerOnUnit
            // 
            this.lblStartDelayAfterPowerOnUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDelayAfterPowerOnUnit.AutoSize = true;
            this.lblStartDelayAfterPowerOnUnit.Location = new System.Drawing.Point(342, 80);
            this.lblStartDelayAfterPowerOnUnit.Name = "lblStartDelayAfterPowerOnUnit";
            this.lblStartDelayAfterPowerOnUnit.Size = new System.Drawing.Size(63, 13);
            this.lblStartDelayAfterPowerOnUnit.TabIndex = 9;
            this.lblStartDelayAfterPowerOnUnit.Text = "~Sekunden";
            // 
            // lblDMT6_1a10
            // 
            this.lblDMT6_1a10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDMT6_1a10.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblDMT6_1a10, 2);
            this.lblDMT6_1a10.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblDMT6_1a10.Location = new System.Drawing.Point(3, 104);
            this.lblDMT6_1a10.Name = "lblDMT6_1a10";
            this.lblDMT6_1a10.Size = new System.Drawing.Size(152, 13);
            this.lblDMT6_1a10.TabIndex = 10;
            this.lblDMT6_1a10.Text = "Einlog-Sperre Default für 1a10:";
            // 
            // chkStopDelayAfterSeat
            // 
            this.chkStopDelayAfterSeat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkStopDelayAfterSeat.AutoSize = true;
            this.chkStopDelayAfterSeat.Location = new System.Drawing.Point(6, 56);
            this.chkStopDelayAfterSeat.Margin = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.chkStopDelayAfterSeat.Name = "chkStopDelayAfterSeat";
            this.chkStopDelayAfterSeat.Size = new System.Drawing.Size(15, 14);
            this.chkStopDelayAfterSeat.TabIndex = 13;
            this.chkStopDelayAfterSeat.UseVisualStyleBackColor = true;
            this.chkStopDelayAfterSeat.CheckedChanged += new System.EventHandler(this.chkStopDelayAfterSeat_CheckedChanged);
            // 
            // groupBattery
            // 
            this.groupBattery.AutoSize = true;
            this.groupBattery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBattery.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupBattery.BorderColor = System.Drawing.Color.Empty;
            this.groupBattery.BorderVisible = false;
            this.groupBattery.BorderWidth = 1F;
            this.groupBattery.Controls.Add(this.tableLayoutPanel4);
            this.groupBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBattery.Location = new System.Drawing.Point(0, 480);
            this.groupBattery.Margin = new System.Windows.Forms.Padding(0);
            this.groupBattery.Name = "groupBattery";
            this.groupBattery.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.groupBattery.Size = new System.Drawing.Size(643, 129);
            this.groupBattery.TabIndex = 2;
            this.groupBattery.TabStop = false;
            this.groupBattery.Text = "Elektrolytsensor / Batterieerkennung:    (nur modular plus und V6 Module ab Version F-50)";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.chkUseBatteryLog, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkUseBatteryRelease, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblUseBatteryLogHint, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkElektrolytLED, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(12, 23);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(619, 96);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // chkUseBatteryLog
            // 
            this.chkUseBatteryLog.AutoSize = true;
            this.chkUseBatteryLog.Location = new System.Drawing.Point(3, 3);
            this.chkUseBatteryLog.Name = "chkUseBatteryLog";
            this.chkUseBatteryLog.Size = new System.Drawing.Size(339, 17);
            this.chkUseBatteryLog.TabIndex = 0;
            this.chkUseBatteryLog.Text = "Verwendete Batterie und Elektrolytstand im Logbuch protokollieren";
            this.chkUseBatteryLog.UseVisualStyleBackColor = true;
            this.chkUseBatteryLog.CheckedChanged += new System.EventHandler(this.chkUseBatteryLog_CheckedChanged);
            // 
            // chkUseBatteryRelease
            // 
            this.chkUseBatteryRelease.AutoSize = true;
            this.chkUseBatteryRelease.Enabled = false;
            this.chkUseBatteryRelease.Location = new System.Drawing.Point(3, 26);
            this.chkUseBatteryRelease.Name = "chkUseBatteryRelease";
            this.chkUseBatteryRelease.Size = new System.Drawing.Size(227, 17);
            this.chkUseBatteryRelease.TabIndex = 1;
            this.chkUseBatteryRelease.Text = "Einloggen nur mit gültiger Batterie erlauben";
            this.chkUseBatteryRelease.UseVisualStyleBackColor = true;
            this.chkUseBatteryRelease.Visible = false;
            this.chkUseBatteryRelease.CheckedChanged += new System.EventHandler(this.chkUseBatteryRelease_CheckedChanged);
            // 
            // lblUseBatteryLogHint
            // 
            this.lblUseBatteryLogHint.AutoSize = true;
            this.lblUseBatteryLogHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUseBatteryLogHint.Location = new System.Drawing.Point(3, 46);
            this.lblUseBatteryLogHint.Name = "lblUseBatteryLogHint";
            this.lblUseBatteryLogHint.Size = new System.Drawing.Size(613, 15);
            this.lblUseBatteryLogHint.TabIndex = 2;
            this.lblUseBatteryLogHint.Text = "Achtung: Die Option ist erst aktiv, wenn dem jeweiligen Modul auch mindestens eine Batterie zugewiesen ist!";
            // 
            // chkElektrolytLED
            // 
            this.chkElektrolytLED.AutoSize = true;
            this.chkElektrolytLED.Enabled = false;
            this.chkElektrolytLED.Location = new System.Drawing.Point(3, 76);
            this.chkElektrolytLED.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.chkElektrolytLED.Name = "chkElektrolytLED";
            this.chkElektrolytLED.Size = new System.Drawing.Size(613, 17);
            this.chkElektrolytLED.TabIndex = 3;
            this.chkElektrolytLED.Text = "Zu geringen Elektrolytstand mit der orangen LED anzeigen (Ereignis 2 wird dadurch deaktiviert) (nur modular ab Version F-72)";
            this.chkElektrolytLED.UseVisualStyleBackColor = true;
            this.chkElektrolytLED.CheckedChanged += new System.EventHandler(this.chkElektrolytLED_CheckedChanged);
            // 
            // groupSmartLockSeatContactConfiguration
            // 
            this.groupSmartLockSeatContactConfiguration.AutoSize = true;
            this.groupSmartLockSeatContactConfiguration.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupSmartLockSeatContactConfiguration.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupSmartLockSeatContactConfiguration.BorderColor = System.Drawing.Color.Empty;
            this.groupSmartLockSeatContactConfiguration.BorderVisible = false;
            this.groupSmartLockSeatContactConfiguration.BorderWidth = 1F;
            this.groupSmartLockSeatContactConfiguration.Controls.Add(this.tableLayoutPanel5);
            this.groupSmartLockSeatContactConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSmartLockSeatContactConfiguration.Location = new System.Drawing.Point(0, 92);
            this.groupSmartLockSeatContactConfiguration.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.groupSmartLockSeatContactConfiguration.Name = "groupSmartLockSeatContactConfiguration";
            this.groupSmartLockSeatContactConfiguration.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.groupSmartLockSeatContactConfiguration.Size = new System.Drawing.Size(643, 98);
            this.groupSmartLockSeatContactConfiguration.TabIndex = 4;
            this.groupSmartLockSeatContactConfiguration.TabStop = false;
            this.groupSmartLockSeatContactConfiguration.Text = "Anwesenheitserkennung:   (nur für smart lock 2 und smart lock 3";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.optSmartLockV2SeatIntern, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.optSmartLockV2SeatExternPlus, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.optSmartLockV2SeatExternMinus, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 23);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(619, 65);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // optSmartLockV2SeatIntern
            // 
            this.optSmartLockV2SeatIntern.AutoSize = true;
            this.optSmartLockV2SeatIntern.Location = new System.Drawing.Point(3, 3);
            this.optSmartLockV2SeatIntern.Name = "optSmartLockV2SeatIntern";
            this.optSmartLockV2SeatIntern.Size = new System.Drawing.Size(52, 17);
            this.optSmartLockV2SeatIntern.TabIndex = 0;
            this.optSmartLockV2SeatIntern.TabStop = true;
            this.optSmartLockV2SeatIntern.Text = "Intern";
            this.optSmartLockV2SeatIntern.UseVisualStyleBackColor = true;
            this.optSmartLockV2SeatIntern.CheckedChanged += new System.EventHandler(this.optSmartLockV2Seat_CheckedChanged);
            // 
            // optSmartLockV2SeatExternPlus
            // 
            this.optSmartLockV2SeatExternPlus.AutoSize = true;
            this.optSmartLockV2SeatExternPlus.Location = new System.Drawing.Point(3, 24);
            this.optSmartLockV2SeatExternPlus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optSmartLockV2SeatExternPlus.Name = "optSmartLockV2SeatExternPlus";
            this.optSmartLockV2SeatExternPlus.Size = new System.Drawing.Size(70, 17);
            this.optSmartLockV2SeatExternPlus.TabIndex = 1;
            this.optSmartLockV2SeatExternPlus.TabStop = true;
            this.optSmartLockV2SeatExternPlus.Text = "Extern (+)";
            this.optSmartLockV2SeatExternPlus.UseVisualStyleBackColor = true;
            this.optSmartLockV2SeatExternPlus.CheckedChanged += new System.EventHandler(this.optSmartLockV2Seat_CheckedChanged);
            // 
            // optSmartLockV2SeatExternMinus
            // 
            this.optSmartLockV2SeatExternMinus.AutoSize = true;
            this.optSmartLockV2SeatExternMinus.Location = new System.Drawing.Point(3, 45);
            this.optSmartLockV2SeatExternMinus.Name = "optSmartLockV2SeatExternMinus";
            this.optSmartLockV2SeatExternMinus.Size = new System.Drawing.Size(67, 17);
            this.optSmartLockV2SeatExternMinus.TabIndex = 2;
            this.optSmartLockV2SeatExternMinus.TabStop = true;
            this.optSmartLockV2SeatExternMinus.Text = "Extern (-)";
            this.optSmartLockV2SeatExternMinus.UseVisualStyleBackColor = true;
            this.optSmartLockV2SeatExternMinus.CheckedChanged += new System.EventHandler(this.optSmartLockV2Seat_CheckedChanged);
            // 
            // groupBoxSmartLockSleepMode
            // 
            this.groupBoxSmartLockSleepMode.AutoSize = true;
            this.groupBoxSmartLockSleepMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSmartLockSleepMode.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupBoxSmartLockSleepMode.BorderColor = System.Drawing.Color.Empty;
            this.groupBoxSmartLockSleepMode.BorderVisible = false;
            this.groupBoxSmartLockSleepMode.BorderWidth = 1F;
            this.groupBoxSmartLockSleepMode.Controls.Add(this.tableLayoutPanel6);
            this.groupBoxSmartLockSleepMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSmartLockSleepMode.Location = new System.Drawing.Point(0, 370);
            this.groupBoxSmartLockSleepMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.groupBoxSmartLockSleepMode.Name = "groupBoxSmartLockSleepMode";
            this.groupBoxSmartLockSleepMode.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.groupBoxSmartLockSleepMode.Size = new System.Drawing.Size(643, 98);
            this.groupBoxSmartLockSleepMode.TabIndex = 5;
            this.groupBoxSmartLockSleepMode.TabStop = false;
            this.groupBoxSmartLockSleepMode.Text = "Sleep-Mode:  (nur für smart lock 2 und smart lock 3)";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.optSleepModeAuto, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.optSleepModeOn, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.optSleepModeOff, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(12, 23);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(619, 65);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // optSleepModeAuto
            // 
            this.optSleepModeAuto.AutoSize = true;
            this.optSleepModeAuto.Location = new System.Drawing.Point(3, 3);
            this.optSleepModeAuto.Name = "optSleepModeAuto";
            this.optSleepModeAuto.Size = new System.Drawing.Size(254, 17);
            this.optSleepModeAuto.TabIndex = 0;
            this.optSleepModeAuto.TabStop = true;
            this.optSleepModeAuto.Text = "Automatisch (wird über die Antriebsart festgelegt)";
            this.optSleepModeAuto.UseVisualStyleBackColor = true;
            this.optSleepModeAuto.CheckedChanged += new System.EventHandler(this.optSleepMode_CheckedChanged);
            // 
            // optSleepModeOn
            // 
            this.optSleepModeOn.AutoSize = true;
            this.optSleepModeOn.Location = new System.Drawing.Point(3, 24);
            this.optSleepModeOn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.optSleepModeOn.Name = "optSleepModeOn";
            this.optSleepModeOn.Size = new System.Drawing.Size(43, 17);
            this.optSleepModeOn.TabIndex = 1;
            this.optSleepModeOn.TabStop = true;
            this.optSleepModeOn.Text = "EIN";
            this.optSleepModeOn.UseVisualStyleBackColor = true;
            this.optSleepModeOn.CheckedChanged += new System.EventHandler(this.optSleepMode_CheckedChanged);
            // 
            // optSleepModeOff
            // 
            this.optSleepModeOff.AutoSize = true;
            this.optSleepModeOff.Location = new System.Drawing.Point(3, 45);
            this.optSleepModeOff.Name = "optSleepModeOff";
            this.optSleepModeOff.Size = new System.Drawing.Size(47, 17);
            this.optSleepModeOff.TabIndex = 2;
            this.optSleepModeOff.TabStop = true;
            this.optSleepModeOff.Text = "AUS";
            this.optSleepModeOff.UseVisualStyleBackColor = true;
            this.optSleepModeOff.CheckedChanged += new System.EventHandler(this.optSleepMode_CheckedChanged);
            // 
            // grpProfile
            // 
            this.grpProfile.AutoSize = true;
            this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpProfile.BorderColor = System.Drawing.Color.Empty;
            this.grpProfile.BorderVisible = false;
            this.grpProfile.BorderWidth = 1F;
            this.grpProfile.Controls.Add(this.tableLayoutPanel1);
            this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProfile.Location = new System.Drawing.Point(0, 0);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 9);
            this.grpProfile.Size = new System.Drawing.Size(640, 631);
            this.grpProfile.TabIndex = 1;
            this.grpProfile.TabStop = false;
            // 
            // ctrlProfileLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProfile);
            this.Name = "ctrlProfileLogin";
            this.Size = new System.Drawing.Size(640, 697);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupMono_Bi_Stabil.ResumeLayout(false);
            this.groupMono_Bi_Stabil.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.numRelaisTime.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.numDMT6_1a10.EndInit();
            this.numStartDelay.EndInit();
            this.numStartDelayAfterPowerOn.EndInit();
            this.groupBattery.ResumeLayout(false);
            this.groupBattery.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupSmartLockSeatContactConfiguration.ResumeLayout(false);
            this.groupSmartLockSeatContactConfiguration.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxSmartLockSleepMode.ResumeLayout(false);
            this.groupBoxSmartLockSleepMode.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.grpProfile.ResumeLayout(false);
            this.grpProfile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IxleRia.SolreLin.RwGroupBox grpProfile;
        private System.Windows.Forms.ToolTip toolTip1;
        private IxleRia.SolreLin.RwGroupBox groupMono_Bi_Stabil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton optBistable;
        private System.Windows.Forms.RadioButton optMonostable;
        private IxleRia.SolreLin.RwNumericUpDown numRelaisTime;
        private System.Windows.Forms.Label lblSeconds;
        private IxleRia.SolreLin.RwGroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblLoginWithoutSeat;
        private System.Windows.Forms.Label lblStartDelay;
        private System.Windows.Forms.Label lblStopDelayAfterSeat;
        private System.Windows.Forms.CheckBox chkLoginWithoutSeat;
        private IxleRia.SolreLin.RwNumericUpDown numStartDelay;
        private System.Windows.Forms.Label lblStartDelayUnit;
        private System.Windows.Forms.DateTimePicker dtpStopDelayAfterSeat;
        private IxleRia.SolreLin.RwNumericUpDown numStartDelayAfterPowerOn;
        private System.Windows.Forms.Label lblStartDelayAfterPowerOnUnit;
        private System.Windows.Forms.Label lblStartDelayAfterPowerOn;
        private System.Windows.Forms.Label lblDMT6_1a10;
        private System.Windows.Forms.Label lblDMT6_1a10Unit;
        private IxleRia.SolreLin.RwNumericUpDown numDMT6_1a10;
        private IxleRia.SolreLin.RwGroupBox groupBattery;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.CheckBox chkUseBatteryLog;
        private System.Windows.Forms.CheckBox chkUseBatteryRelease;
        private System.Windows.Forms.CheckBox chkStopDelayAfterSeat;
        private IxleRia.SolreLin.RwGroupBox groupSmartLockSeatContactConfiguration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RadioButton optSmartLockV2SeatIntern;
        private System.Windows.Forms.RadioButton optSmartLockV2SeatExternPlus;
        private System.Windows.Forms.RadioButton optSmartLockV2SeatExternMinus;
        private IxleRia.SolreLin.RwLabel lblUseBatteryLogHint;
        private System.Windows.Forms.CheckBox chkElektrolytLED;
        private IxleRia.SolreLin.RwGroupBox groupBoxSmartLockSleepMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.RadioButton optSleepModeAuto;
        private System.Windows.Forms.RadioButton optSleepModeOn;
        private System.Windows.Forms.RadioButton optSleepModeOff;
    }
}
