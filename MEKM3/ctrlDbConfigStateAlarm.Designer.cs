namespace MEKM3
{
    partial class ctrlDbConfigStateAlarm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupLastStatusTimeWarning = new IxleRia.SolreLin.RwGroupCheckBox();
            this.tableLastStateTimeWarning = new System.Windows.Forms.TableLayoutPanel();
            this.lblLastStatusTimeWarningYellow = new System.Windows.Forms.Label();
            this.lblLastStatusTimeWarningRed = new System.Windows.Forms.Label();
            this.lblLastStatusTimeWarningYellowUnit = new System.Windows.Forms.Label();
            this.lblLastStatusTimeWarningRedUnit = new System.Windows.Forms.Label();
            this.numYellowHours = new IxleRia.SolreLin.RwNumericUpDown();
            this.numYellowMinutes = new IxleRia.SolreLin.RwNumericUpDown();
            this.numRedHours = new IxleRia.SolreLin.RwNumericUpDown();
            this.numRedMinutes = new IxleRia.SolreLin.RwNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOldStateAlarmHint = new IxleRia.SolreLin.RwLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxLoadSensorBatteryCapacityThreshold = new System.Windows.Forms.GroupBox();
            this.flowLoadSensorBatteryCapacityThreshold = new System.Windows.Forms.FlowLayoutPanel();
            this.lblLoadSensorBatteryCapacityThreshold = new System.Windows.Forms.Label();
            this.numLoadSensorBatteryCapacityThreshold = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblPercent = new System.Windows.Forms.Label();
            this.groupLastStatusTimeWarning.SuspendLayout();
            this.tableLastStateTimeWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYellowHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYellowMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRedHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRedMinutes)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxLoadSensorBatteryCapacityThreshold.SuspendLayout();
            this.flowLoadSensorBatteryCapacityThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoadSensorBatteryCapacityThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // groupLastStatusTimeWarning
            // 
            this.groupLastStatusTimeWarning.AutoSize = true;
            this.groupLastStatusTimeWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupLastStatusTimeWarning.BorderColor = System.Drawing.Color.Empty;
            this.groupLastStatusTimeWarning.BorderVisible = true;
            this.groupLastStatusTimeWarning.BorderWidth = 1F;
            this.groupLastStatusTimeWarning.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupLastStatusTimeWarning.Checked = false;
            this.groupLastStatusTimeWarning.Controls.Add(this.tableLastStateTimeWarning);
            this.groupLastStatusTimeWarning.DisableCheckBox = false;
            this.groupLastStatusTimeWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLastStatusTimeWarning.InsideColor = System.Drawing.Color.Empty;
            this.groupLastStatusTimeWarning.InsideColorUnchecked = System.Drawing.Color.Empty;
            this.groupLastStatusTimeWarning.Location = new System.Drawing.Point(3, 3);
            this.groupLastStatusTimeWarning.Name = "groupLastStatusTimeWarning";
            this.groupLastStatusTimeWarning.OutsideColor = System.Drawing.Color.Empty;
            this.groupLastStatusTimeWarning.Size = new System.Drawing.Size(476, 71);
            this.groupLastStatusTimeWarning.TabIndex = 0;
            this.groupLastStatusTimeWarning.TabStop = false;
            this.groupLastStatusTimeWarning.Text = "Warnung in der Informationszentrale anzeigen:";
            this.groupLastStatusTimeWarning.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.groupLastStatusTimeWarning.CheckedChanged += new System.EventHandler(this.groupLastStatusTimeWarning_CheckedChanged);
            // 
            // tableLastStateTimeWarning
            // 
            this.tableLastStateTimeWarning.AutoSize = true;
            this.tableLastStateTimeWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLastStateTimeWarning.ColumnCount = 5;
            this.tableLastStateTimeWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLastStateTimeWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLastStateTimeWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLastStateTimeWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLastStateTimeWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLastStateTimeWarning.Controls.Add(this.lblLastStatusTimeWarningYellow, 0, 0);
            this.tableLastStateTimeWarning.Controls.Add(this.lblLastStatusTimeWarningRed, 0, 1);
            this.tableLastStateTimeWarning.Controls.Add(this.lblLastStatusTimeWarningYellowUnit, 4, 0);
            this.tableLastStateTimeWarning.Controls.Add(this.lblLastStatusTimeWarningRedUnit, 4, 1);
            this.tableLastStateTimeWarning.Controls.Add(this.numYellowHours, 1, 0);
            this.tableLastStateTimeWarning.Controls.Add(this.numYellowMinutes, 3, 0);
            this.tableLastStateTimeWarning.Controls.Add(this.numRedHours, 1, 1);
            this.tableLastStateTimeWarning.Controls.Add(this.numRedMinutes, 3, 1);
            this.tableLastStateTimeWarning.Controls.Add(this.label1, 2, 0);
            this.tableLastStateTimeWarning.Controls.Add(this.label2, 2, 1);
            this.tableLastStateTimeWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLastStateTimeWarning.Enabled = false;
            this.tableLastStateTimeWarning.Location = new System.Drawing.Point(3, 16);
            this.tableLastStateTimeWarning.Name = "tableLastStateTimeWarning";
            this.tableLastStateTimeWarning.RowCount = 2;
            this.tableLastStateTimeWarning.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLastStateTimeWarning.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLastStateTimeWarning.Size = new System.Drawing.Size(470, 52);
            this.tableLastStateTimeWarning.TabIndex = 1;
            // 
            // lblLastStatusTimeWarningYellow
            // 
            this.lblLastStatusTimeWarningYellow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastStatusTimeWarningYellow.AutoSize = true;
            this.lblLastStatusTimeWarningYellow.Location = new System.Drawing.Point(3, 6);
            this.lblLastStatusTimeWarningYellow.Margin = new System.Windows.Forms.Padding(3, 6, 3, 7);
            this.lblLastStatusTimeWarningYellow.Name = "lblLastStatusTimeWarningYellow";
            this.lblLastStatusTimeWarningYellow.Size = new System.Drawing.Size(202, 13);
            this.lblLastStatusTimeWarningYellow.TabIndex = 0;
            this.lblLastStatusTimeWarningYellow.Text = "'Letzter Status vom:'  gelb, wenn älter als:";
            // 
            // lblLastStatusTimeWarningRed
            // 
            this.lblLastStatusTimeWarningRed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastStatusTimeWarningRed.AutoSize = true;
            this.lblLastStatusTimeWarningRed.Location = new System.Drawing.Point(3, 32);
            this.lblLastStatusTimeWarningRed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 7);
            this.lblLastStatusTimeWarningRed.Name = "lblLastStatusTimeWarningRed";
            this.lblLastStatusTimeWarningRed.Size = new System.Drawing.Size(194, 13);
            this.lblLastStatusTimeWarningRed.TabIndex = 1;
            this.lblLastStatusTimeWarningRed.Text = "'Letzter Status vom':  rot, wenn älter als:";
            // 
            // lblLastStatusTimeWarningYellowUnit
            // 
            this.lblLastStatusTimeWarningYellowUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastStatusTimeWarningYellowUnit.AutoSize = true;
            this.lblLastStatusTimeWarningYellowUnit.Location = new System.Drawing.Point(303, 6);
            this.lblLastStatusTimeWarningYellowUnit.Name = "lblLastStatusTimeWarningYellowUnit";
            this.lblLastStatusTimeWarningYellowUnit.Size = new System.Drawing.Size(14, 13);
            this.lblLastStatusTimeWarningYellowUnit.TabIndex = 4;
            this.lblLastStatusTimeWarningYellowUnit.Text = "~";
            // 
            // lblLastStatusTimeWarningRedUnit
            // 
            this.lblLastStatusTimeWarningRedUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastStatusTimeWarningRedUnit.AutoSize = true;
            this.lblLastStatusTimeWarningRedUnit.Location = new System.Drawing.Point(303, 32);
            this.lblLastStatusTimeWarningRedUnit.Name = "lblLastStatusTimeWarningRedUnit";
            this.lblLastStatusTimeWarningRedUnit.Size = new System.Drawing.Size(14, 13);
            this.lblLastStatusTimeWarningRedUnit.TabIndex = 5;
            this.lblLastStatusTimeWarningRedUnit.Text = "~";
            // 
            // numYellowHours
            // 
            this.numYellowHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numYellowHours.AutoSize = true;
            this.numYellowHours.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numYellowHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numYellowHours.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numYellowHours.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numYellowHours.IsEdit = true;
            this.numYellowHours.Location = new System.Drawing.Point(208, 3);
            this.numYellowHours.Margin = new System.Windows.Forms.Padding(0);
            this.numYellowHours.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numYellowHours.Name = "numYellowHours";
            this.numYellowHours.RoundToIncrement = false;
            this.numYellowHours.Size = new System.Drawing.Size(47, 20);
            this.numYellowHours.SpinRound = false;
            this.numYellowHours.TabIndex = 6;
            this.numYellowHours.Unit = "";
            this.numYellowHours.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numYellowHours.EditEnd += new System.ComponentModel.CancelEventHandler(this.numYellow_EditEnd);
            // 
            // numYellowMinutes
            // 
            this.numYellowMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numYellowMinutes.AutoSize = true;
            this.numYellowMinutes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numYellowMinutes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numYellowMinutes.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numYellowMinutes.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numYellowMinutes.IsEdit = true;
            this.numYellowMinutes.Location = new System.Drawing.Point(265, 3);
            this.numYellowMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.numYellowMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numYellowMinutes.Name = "numYellowMinutes";
            this.numYellowMinutes.RoundToIncrement = false;
            this.numYellowMinutes.Size = new System.Drawing.Size(35, 20);
            this.numYellowMinutes.SpinRound = false;
            this.numYellowMinutes.TabIndex = 7;
            this.numYellowMinutes.Unit = "";
            this.numYellowMinutes.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numYellowMinutes.EditEnd += new System.ComponentModel.CancelEventHandler(this.numYellow_EditEnd);
            // 
            // numRedHours
            // 
            this.numRedHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numRedHours.AutoSize = true;
            this.numRedHours.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numRedHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numRedHours.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numRedHours.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numRedHours.IsEdit = true;
            this.numRedHours.Location = new System.Drawing.Point(208, 29);
            this.numRedHours.Margin = new System.Windows.Forms.Padding(0);
            this.numRedHours.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numRedHours.Name = "numRedHours";
            this.numRedHours.RoundToIncrement = false;
            this.numRedHours.Size = new System.Drawing.Size(47, 20);
            this.numRedHours.SpinRound = false;
            this.numRedHours.TabIndex = 8;
            this.numRedHours.Unit = "";
            this.numRedHours.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numRedHours.EditEnd += new System.ComponentModel.CancelEventHandler(this.numRed_EditEnd);
            // 
            // numRedMinutes
            // 
            this.numRedMinutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numRedMinutes.AutoSize = true;
            this.numRedMinutes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numRedMinutes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numRedMinutes.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numRedMinutes.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numRedMinutes.IsEdit = true;
            this.numRedMinutes.Location = new System.Drawing.Point(265, 29);
            this.numRedMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.numRedMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numRedMinutes.Name = "numRedMinutes";
            this.numRedMinutes.RoundToIncrement = false;
            this.numRedMinutes.Size = new System.Drawing.Size(35, 20);
            this.numRedMinutes.SpinRound = false;
            this.numRedMinutes.TabIndex = 9;
            this.numRedMinutes.Unit = "";
            this.numRedMinutes.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numRedMinutes.EditEnd += new System.ComponentModel.CancelEventHandler(this.numRed_EditEnd);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = ":";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = ":";
            // 
            // lblOldStateAlarmHint
            // 
            this.lblOldStateAlarmHint.AutoSize = true;
            this.lblOldStateAlarmHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOldStateAlarmHint.Location = new System.Drawing.Point(3, 80);
            this.lblOldStateAlarmHint.Margin = new System.Windows.Forms.Padding(3);
            this.lblOldStateAlarmHint.Name = "lblOldStateAlarmHint";
            this.lblOldStateAlarmHint.Size = new System.Drawing.Size(476, 15);
            this.lblOldStateAlarmHint.TabIndex = 1;
            this.lblOldStateAlarmHint.Text = "Wird nur verwendet, wenn einem Modul kein individueller Statusalarm zugewiesen ist.";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblOldStateAlarmHint, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupLastStatusTimeWarning, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxLoadSensorBatteryCapacityThreshold, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(482, 167);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupBoxLoadSensorBatteryCapacityThreshold
            // 
            this.groupBoxLoadSensorBatteryCapacityThreshold.AutoSize = true;
            this.groupBoxLoadSensorBatteryCapacityThreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxLoadSensorBatteryCapacityThreshold.Controls.Add(this.flowLoadSensorBatteryCapacityThreshold);
            this.groupBoxLoadSensorBatteryCapacityThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxLoadSensorBatteryCapacityThreshold.Location = new System.Drawing.Point(3, 119);
            this.groupBoxLoadSensorBatteryCapacityThreshold.Margin = new System.Windows.Forms.Padding(3, 21, 3, 3);
            this.groupBoxLoadSensorBatteryCapacityThreshold.Name = "groupBoxLoadSensorBatteryCapacityThreshold";
            this.groupBoxLoadSensorBatteryCapacityThreshold.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.groupBoxLoadSensorBatteryCapacityThreshold.Size = new System.Drawing.Size(476, 45);
            this.groupBoxLoadSensorBatteryCapacityThreshold.TabIndex = 3;
            this.groupBoxLoadSensorBatteryCapacityThreshold.TabStop = false;
            this.groupBoxLoadSensorBatteryCapacityThreshold.Text = "Beladungssensor Batteriekapazität:";
            this.groupBoxLoadSensorBatteryCapacityThreshold.Visible = false;
            // 
            // flowLoadSensorBatteryCapacityThreshold
            // 
            this.flowLoadSensorBatteryCapacityThreshold.AutoSize = true;
            this.flowLoadSensorBatteryCapacityThreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLoadSensorBatteryCapacityThreshold.Controls.Add(this.lblLoadSensorBatteryCapacityThreshold);
            this.flowLoadSensorBatteryCapacityThreshold.Controls.Add(this.numLoadSensorBatteryCapacityThreshold);
            this.flowLoadSensorBatteryCapacityThreshold.Controls.Add(this.lblPercent);
            this.flowLoadSensorBatteryCapacityThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLoadSensorBatteryCapacityThreshold.Location = new System.Drawing.Point(12, 19);
            this.flowLoadSensorBatteryCapacityThreshold.Name = "flowLoadSensorBatteryCapacityThreshold";
            this.flowLoadSensorBatteryCapacityThreshold.Size = new System.Drawing.Size(458, 20);
            this.flowLoadSensorBatteryCapacityThreshold.TabIndex = 2;
            this.flowLoadSensorBatteryCapacityThreshold.WrapContents = false;
            // 
            // lblLoadSensorBatteryCapacityThreshold
            // 
            this.lblLoadSensorBatteryCapacityThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoadSensorBatteryCapacityThreshold.AutoSize = true;
            this.lblLoadSensorBatteryCapacityThreshold.Location = new System.Drawing.Point(3, 3);
            this.lblLoadSensorBatteryCapacityThreshold.Name = "lblLoadSensorBatteryCapacityThreshold";
            this.lblLoadSensorBatteryCapacityThreshold.Size = new System.Drawing.Size(124, 13);
            this.lblLoadSensorBatteryCapacityThreshold.TabIndex = 0;
            this.lblLoadSensorBatteryCapacityThreshold.Text = "Warnung bei weniger als";
            // 
            // numLoadSensorBatteryCapacityThreshold
            // 
            this.numLoadSensorBatteryCapacityThreshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLoadSensorBatteryCapacityThreshold.AutoSize = true;
            this.numLoadSensorBatteryCapacityThreshold.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numLoadSensorBatteryCapacityThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLoadSensorBatteryCapacityThreshold.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numLoadSensorBatteryCapacityThreshold.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numLoadSensorBatteryCapacityThreshold.IsEdit = true;
            this.numLoadSensorBatteryCapacityThreshold.Location = new System.Drawing.Point(130, 0);
            this.numLoadSensorBatteryCapacityThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.numLoadSensorBatteryCapacityThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numLoadSensorBatteryCapacityThreshold.Name = "numLoadSensorBatteryCapacityThreshold";
            this.numLoadSensorBatteryCapacityThreshold.RoundToIncrement = false;
            this.numLoadSensorBatteryCapacityThreshold.Size = new System.Drawing.Size(41, 20);
            this.numLoadSensorBatteryCapacityThreshold.SpinRound = false;
            this.numLoadSensorBatteryCapacityThreshold.TabIndex = 10;
            this.numLoadSensorBatteryCapacityThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLoadSensorBatteryCapacityThreshold.Unit = "";
            this.numLoadSensorBatteryCapacityThreshold.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numLoadSensorBatteryCapacityThreshold.EditEnd += new System.ComponentModel.CancelEventHandler(this.numLoadSensorBatteryCapacityThreshold_EditEnd);
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(174, 3);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(15, 13);
            this.lblPercent.TabIndex = 11;
            this.lblPercent.Text = "%";
            // 
            // ctrlDbConfigStateAlarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlDbConfigStateAlarm";
            this.Size = new System.Drawing.Size(482, 317);
            this.groupLastStatusTimeWarning.ResumeLayout(false);
            this.groupLastStatusTimeWarning.PerformLayout();
            this.tableLastStateTimeWarning.ResumeLayout(false);
            this.tableLastStateTimeWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYellowHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYellowMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRedHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRedMinutes)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxLoadSensorBatteryCapacityThreshold.ResumeLayout(false);
            this.groupBoxLoadSensorBatteryCapacityThreshold.PerformLayout();
            this.flowLoadSensorBatteryCapacityThreshold.ResumeLayout(false);
            this.flowLoadSensorBatteryCapacityThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoadSensorBatteryCapacityThreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IxleRia.SolreLin.RwGroupCheckBox groupLastStatusTimeWarning;
        private System.Windows.Forms.TableLayoutPanel tableLastStateTimeWarning;
        private System.Windows.Forms.Label lblLastStatusTimeWarningYellow;
        private System.Windows.Forms.Label lblLastStatusTimeWarningRed;
        private System.Windows.Forms.Label lblLastStatusTimeWarningYellowUnit;
        private System.Windows.Forms.Label lblLastStatusTimeWarningRedUnit;
        private IxleRia.SolreLin.RwNumericUpDown numYellowHours;
        private IxleRia.SolreLin.RwNumericUpDown numYellowMinutes;
        private IxleRia.SolreLin.RwNumericUpDown numRedHours;
        private IxleRia.SolreLin.RwNumericUpDown numRedMinutes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private IxleRia.SolreLin.RwLabel lblOldStateAlarmHint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLoadSensorBatteryCapacityThreshold;
        private System.Windows.Forms.Label lblLoadSensorBatteryCapacityThreshold;
        private IxleRia.SolreLin.RwNumericUpDown numLoadSensorBatteryCapacityThreshold;
        private System.Windows.Forms.GroupBox groupBoxLoadSensorBatteryCapacityThreshold;
        private System.Windows.Forms.Label lblPercent;
    }
}
