namespace MEKM3
{
    public partial class ctrlProfileCrashModularPlus
    {
        /// <summary>
        /// Last part of InitializeComponent: the trigger levels per crash level (the rest of
        /// tableLayoutPanel22), the clipboard timer, the control itself and the closing layout calls.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 6;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel22.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.label7, 1, 1);
            this.tableLayoutPanel22.SetColumnSpan(this.label8, 2);
            this.tableLayoutPanel22.SetColumnSpan(this.btnPasteCrashTool, 2);
            this.tableLayoutPanel22.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Auslöseschwelle je Crashstufe (Aufschlag auf den Grenzwert):";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "Crashstufe";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Aufschlag / Grenzwert";
            // 
            // btnPasteCrashTool
            // 
            this.btnPasteCrashTool.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPasteCrashTool.AutoSize = true;
            this.btnPasteCrashTool.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPasteCrashTool.Enabled = false;
            this.btnPasteCrashTool.Name = "btnPasteCrashTool";
            this.btnPasteCrashTool.TabIndex = 3;
            this.btnPasteCrashTool.Text = "Werte aus Crash-Tool einfügen";
            this.btnPasteCrashTool.UseVisualStyleBackColor = true;
            this.btnPasteCrashTool.Visible = false;
            this.btnPasteCrashTool.Click += new System.EventHandler(this.btnPasteCrashTool_Click);
            // 
            // panel24
            // 
            this.panel24.AutoSize = true;
            this.panel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.tableLayoutPanel23);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Margin = new System.Windows.Forms.Padding(3);
            this.panel24.Name = "panel24";
            this.panel24.TabIndex = 4;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.AutoSize = true;
            this.tableLayoutPanel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.Controls.Add(this.lblTriggerLevel1, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel23.TabIndex = 0;
            // 
            // lblTriggerLevel1
            // 
            this.lblTriggerLevel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTriggerLevel1.AutoSize = true;
            this.lblTriggerLevel1.Name = "lblTriggerLevel1";
            this.lblTriggerLevel1.TabIndex = 0;
            this.lblTriggerLevel1.Text = "Stufe I";
            // 
            // panel25
            // 
            this.panel25.AutoSize = true;
            this.panel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.tableLayoutPanel24);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Margin = new System.Windows.Forms.Padding(3);
            this.panel25.Name = "panel25";
            this.panel25.TabIndex = 5;
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.AutoSize = true;
            this.tableLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel24.ColumnCount = 1;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel24.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Stufe II";
            // 
            // panel26
            // 
            this.panel26.AutoSize = true;
            this.panel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.tableLayoutPanel25);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Margin = new System.Windows.Forms.Padding(3);
            this.panel26.Name = "panel26";
            this.panel26.TabIndex = 6;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.AutoSize = true;
            this.tableLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Stufe III";
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tableLayoutPanel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Margin = new System.Windows.Forms.Padding(3);
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 7;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 4;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.lblSensor1, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.numAxisTh1, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblAxisTh1Unit, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblAxisTh1Value, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblMic1, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.numMicTh1, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblMicTh1Unit, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblMicTh1Value, 3, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // lblSensor1
            // 
            this.lblSensor1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor1.AutoSize = true;
            this.lblSensor1.Name = "lblSensor1";
            this.lblSensor1.TabIndex = 0;
            this.lblSensor1.Text = "Achsen:";
            // 
            // numAxisTh1
            // 
            this.numAxisTh1.AutoSize = true;
            this.numAxisTh1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisTh1.BackColor = System.Drawing.SystemColors.Window;
            this.numAxisTh1.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numAxisTh1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisTh1.IsEdit = true;
            this.numAxisTh1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numAxisTh1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numAxisTh1.Name = "numAxisTh1";
            this.numAxisTh1.RoundToIncrement = false;
            this.numAxisTh1.Size = new System.Drawing.Size(60, 20);
            this.numAxisTh1.SpinRound = false;
            this.numAxisTh1.TabIndex = 1;
            this.numAxisTh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisTh1.Unit = "";
            this.numAxisTh1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numAxisTh1.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblAxisTh1Unit
            // 
            this.lblAxisTh1Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTh1Unit.AutoSize = true;
            this.lblAxisTh1Unit.Name = "lblAxisTh1Unit";
            this.lblAxisTh1Unit.TabIndex = 2;
            this.lblAxisTh1Unit.Text = "";
            // 
            // lblAxisTh1Value
            // 
            this.lblAxisTh1Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTh1Value.AutoSize = true;
            this.lblAxisTh1Value.Name = "lblAxisTh1Value";
            this.lblAxisTh1Value.TabIndex = 3;
            this.lblAxisTh1Value.Text = "";
            // 
            // lblMic1
            // 
            this.lblMic1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMic1.AutoSize = true;
            this.lblMic1.Name = "lblMic1";
            this.lblMic1.TabIndex = 4;
            this.lblMic1.Text = "Mikrofon:";
            // 
            // numMicTh1
            // 
            this.numMicTh1.AutoSize = true;
            this.numMicTh1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicTh1.BackColor = System.Drawing.SystemColors.Window;
            this.numMicTh1.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numMicTh1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicTh1.IsEdit = true;
            this.numMicTh1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numMicTh1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numMicTh1.Name = "numMicTh1";
            this.numMicTh1.RoundToIncrement = false;
            this.numMicTh1.Size = new System.Drawing.Size(60, 20);
            this.numMicTh1.SpinRound = false;
            this.numMicTh1.TabIndex = 5;
            this.numMicTh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicTh1.Unit = "";
            this.numMicTh1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numMicTh1.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblMicTh1Unit
            // 
            this.lblMicTh1Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTh1Unit.AutoSize = true;
            this.lblMicTh1Unit.Name = "lblMicTh1Unit";
            this.lblMicTh1Unit.TabIndex = 6;
            this.lblMicTh1Unit.Text = "";
            // 
            // lblMicTh1Value
            // 
            this.lblMicTh1Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTh1Value.AutoSize = true;
            this.lblMicTh1Value.Name = "lblMicTh1Value";
            this.lblMicTh1Value.TabIndex = 7;
            this.lblMicTh1Value.Text = "";
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.tableLayoutPanel12);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Margin = new System.Windows.Forms.Padding(3);
            this.panel9.Name = "panel9";
            this.panel9.TabIndex = 8;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.lblSensor2, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.numAxisTh2, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblAxisTh2Unit, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblAxisTh2Value, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblMic2, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.numMicTh2, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.lblMicTh2Unit, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.lblMicTh2Value, 3, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // lblSensor2
            // 
            this.lblSensor2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor2.AutoSize = true;
            this.lblSensor2.Name = "lblSensor2";
            this.lblSensor2.TabIndex = 0;
            this.lblSensor2.Text = "Achsen:";
            // 
            // numAxisTh2
            // 
            this.numAxisTh2.AutoSize = true;
            this.numAxisTh2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisTh2.BackColor = System.Drawing.SystemColors.Window;
            this.numAxisTh2.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numAxisTh2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisTh2.IsEdit = true;
            this.numAxisTh2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numAxisTh2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numAxisTh2.Name = "numAxisTh2";
            this.numAxisTh2.RoundToIncrement = false;
            this.numAxisTh2.Size = new System.Drawing.Size(60, 20);
            this.numAxisTh2.SpinRound = false;
            this.numAxisTh2.TabIndex = 1;
            this.numAxisTh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisTh2.Unit = "";
            this.numAxisTh2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numAxisTh2.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblAxisTh2Unit
            // 
            this.lblAxisTh2Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTh2Unit.AutoSize = true;
            this.lblAxisTh2Unit.Name = "lblAxisTh2Unit";
            this.lblAxisTh2Unit.TabIndex = 2;
            this.lblAxisTh2Unit.Text = "";
            // 
            // lblAxisTh2Value
            // 
            this.lblAxisTh2Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTh2Value.AutoSize = true;
            this.lblAxisTh2Value.Name = "lblAxisTh2Value";
            this.lblAxisTh2Value.TabIndex = 3;
            this.lblAxisTh2Value.Text = "";
            // 
            // lblMic2
            // 
            this.lblMic2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMic2.AutoSize = true;
            this.lblMic2.Name = "lblMic2";
            this.lblMic2.TabIndex = 4;
            this.lblMic2.Text = "Mikrofon:";
            // 
            // numMicTh2
            // 
            this.numMicTh2.AutoSize = true;
            this.numMicTh2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicTh2.BackColor = System.Drawing.SystemColors.Window;
            this.numMicTh2.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numMicTh2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicTh2.IsEdit = true;
            this.numMicTh2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numMicTh2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numMicTh2.Name = "numMicTh2";
            this.numMicTh2.RoundToIncrement = false;
            this.numMicTh2.Size = new System.Drawing.Size(60, 20);
            this.numMicTh2.SpinRound = false;
            this.numMicTh2.TabIndex = 5;
            this.numMicTh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicTh2.Unit = "";
            this.numMicTh2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numMicTh2.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblMicTh2Unit
            // 
            this.lblMicTh2Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTh2Unit.AutoSize = true;
            this.lblMicTh2Unit.Name = "lblMicTh2Unit";
            this.lblMicTh2Unit.TabIndex = 6;
            this.lblMicTh2Unit.Text = "";
            // 
            // lblMicTh2Value
            // 
            this.lblMicTh2Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTh2Value.AutoSize = true;
            this.lblMicTh2Value.Name = "lblMicTh2Value";
            this.lblMicTh2Value.TabIndex = 7;
            this.lblMicTh2Value.Text = "";
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.tableLayoutPanel15);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Margin = new System.Windows.Forms.Padding(3);
            this.panel11.Name = "panel11";
            this.panel11.TabIndex = 9;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.AutoSize = true;
            this.tableLayoutPanel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel15.ColumnCount = 4;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.Controls.Add(this.lblSensor3, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.numAxisTh3, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblAxisTh3Unit, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblAxisTh3Value, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblMic3, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.numMicTh3, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.lblMicTh3Unit, 2, 1);
            this.tableLayoutPanel15.Controls.Add(this.lblMicTh3Value, 3, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // lblSensor3
            // 
            this.lblSensor3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor3.AutoSize = true;
            this.lblSensor3.Name = "lblSensor3";
            this.lblSensor3.TabIndex = 0;
            this.lblSensor3.Text = "Achsen:";
            // 
            // numAxisTh3
            // 
            this.numAxisTh3.AutoSize = true;
            this.numAxisTh3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisTh3.BackColor = System.Drawing.SystemColors.Window;
            this.numAxisTh3.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numAxisTh3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisTh3.IsEdit = true;
            this.numAxisTh3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numAxisTh3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numAxisTh3.Name = "numAxisTh3";
            this.numAxisTh3.RoundToIncrement = false;
            this.numAxisTh3.Size = new System.Drawing.Size(60, 20);
            this.numAxisTh3.SpinRound = false;
            this.numAxisTh3.TabIndex = 1;
            this.numAxisTh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisTh3.Unit = "";
            this.numAxisTh3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numAxisTh3.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblAxisTh3Unit
            // 
            this.lblAxisTh3Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTh3Unit.AutoSize = true;
            this.lblAxisTh3Unit.Name = "lblAxisTh3Unit";
            this.lblAxisTh3Unit.TabIndex = 2;
            this.lblAxisTh3Unit.Text = "";
            // 
            // lblAxisTh3Value
            // 
            this.lblAxisTh3Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAxisTh3Value.AutoSize = true;
            this.lblAxisTh3Value.Name = "lblAxisTh3Value";
            this.lblAxisTh3Value.TabIndex = 3;
            this.lblAxisTh3Value.Text = "";
            // 
            // lblMic3
            // 
            this.lblMic3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMic3.AutoSize = true;
            this.lblMic3.Name = "lblMic3";
            this.lblMic3.TabIndex = 4;
            this.lblMic3.Text = "Mikrofon:";
            // 
            // numMicTh3
            // 
            this.numMicTh3.AutoSize = true;
            this.numMicTh3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicTh3.BackColor = System.Drawing.SystemColors.Window;
            this.numMicTh3.BackColorHighlite = System.Drawing.SystemColors.Window;
            this.numMicTh3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicTh3.IsEdit = true;
            this.numMicTh3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.numMicTh3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numMicTh3.Name = "numMicTh3";
            this.numMicTh3.RoundToIncrement = false;
            this.numMicTh3.Size = new System.Drawing.Size(60, 20);
            this.numMicTh3.SpinRound = false;
            this.numMicTh3.TabIndex = 5;
            this.numMicTh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicTh3.Unit = "";
            this.numMicTh3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numMicTh3.ValueChanged += new System.EventHandler(this.CalculatedValues_Changed);
            // 
            // lblMicTh3Unit
            // 
            this.lblMicTh3Unit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTh3Unit.AutoSize = true;
            this.lblMicTh3Unit.Name = "lblMicTh3Unit";
            this.lblMicTh3Unit.TabIndex = 6;
            this.lblMicTh3Unit.Text = "";
            // 
            // lblMicTh3Value
            // 
            this.lblMicTh3Value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMicTh3Value.AutoSize = true;
            this.lblMicTh3Value.Name = "lblMicTh3Value";
            this.lblMicTh3Value.TabIndex = 7;
            this.lblMicTh3Value.Text = "";
            // 
            // tmrClipboard
            // 
            this.tmrClipboard.Interval = 1000;
            this.tmrClipboard.Tick += new System.EventHandler(this.tmrClipboard_Tick);
            // 
            // ctrlProfileCrashModularPlus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpProfile);
            this.Name = "ctrlProfileCrashModularPlus";
            this.Size = new System.Drawing.Size(1429, 1029);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ctrlProfileCrash2RC3_Validating);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh1)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh2)).EndInit();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh3)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.groupBoxTriggerLevels.ResumeLayout(false);
            this.groupBoxTriggerLevels.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupDebug.ResumeLayout(false);
            this.groupDebug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerSaveSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerSaveMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerSaveHours)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEventTimeReadyDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEventTimeOutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSensorPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMode)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupConfig.ResumeLayout(false);
            this.groupConfig.PerformLayout();
            this.groupBoxVib.ResumeLayout(false);
            this.groupBoxVib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMicThreshold)).EndInit();
            this.tableLayoutPanelMic.ResumeLayout(false);
            this.tableLayoutPanelMic.PerformLayout();
            this.groupBoxMic.ResumeLayout(false);
            this.groupBoxMic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisThreshold)).EndInit();
            this.tableLayoutPanelAxisInner.ResumeLayout(false);
            this.tableLayoutPanelAxisInner.PerformLayout();
            this.tableLayoutPanelAxis.ResumeLayout(false);
            this.tableLayoutPanelAxis.PerformLayout();
            this.groupBoxAxis.ResumeLayout(false);
            this.groupBoxAxis.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.groupBoxEinbaulage.ResumeLayout(false);
            this.groupBoxEinbaulage.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.groupHardware.ResumeLayout(false);
            this.groupHardware.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.groupCrashBehaviourOld.ResumeLayout(false);
            this.groupCrashBehaviourOld.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveFlashTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash1)).EndInit();
            this.flowActiveRelais.ResumeLayout(false);
            this.flowActiveRelais.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveFlashTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash2)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveFlashTime3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash3)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.groupCrashBehaviourNew.ResumeLayout(false);
            this.groupCrashBehaviourNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picChangesNotSaved)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpProfile.ResumeLayout(false);
            this.grpProfile.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
