namespace MEKM3
{
    partial class ctrlAlarmProfileRelBtr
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
            this.groupProfile = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHint2Text = new System.Windows.Forms.Label();
            this.lblHint3Text = new System.Windows.Forms.Label();
            this.lblHint3 = new System.Windows.Forms.Label();
            this.lblHint2 = new System.Windows.Forms.Label();
            this.lblAlarmTextHint2 = new System.Windows.Forms.Label();
            this.lblHint1 = new System.Windows.Forms.Label();
            this.groupReset = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ConfigReset = new MEKM3.ctrlAlarmConfig();
            this.lblParamMText = new System.Windows.Forms.Label();
            this.lblParamM = new System.Windows.Forms.Label();
            this.lblParamV = new System.Windows.Forms.Label();
            this.lblParamVText = new System.Windows.Forms.Label();
            this.groupWarning = new IxleRia.SolreLin.RwGroupCheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRelBtrRuntime2b = new System.Windows.Forms.Label();
            this.lblRelBtrDays2 = new System.Windows.Forms.Label();
            this.numBtrDays2 = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblDays2 = new System.Windows.Forms.Label();
            this.lblRelBtrRuntime2 = new System.Windows.Forms.Label();
            this.numBtrRuntimeHours2 = new IxleRia.SolreLin.RwNumericUpDown();
            this.ConfigWarning = new MEKM3.ctrlAlarmConfig();
            this.groupAlarm = new IxleRia.SolreLin.RwGroupCheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRelBtrRuntime1b = new System.Windows.Forms.Label();
            this.lblRelBtrDays1 = new System.Windows.Forms.Label();
            this.numBtrDays = new IxleRia.SolreLin.RwNumericUpDown();
            this.lblDays1 = new System.Windows.Forms.Label();
            this.lblRelBtrRuntime1 = new System.Windows.Forms.Label();
            this.numBtrRuntimeHours = new IxleRia.SolreLin.RwNumericUpDown();
            this.ConfigAlarm = new MEKM3.ctrlAlarmConfig();
            this.groupProfile.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupReset.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupWarning.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrDays2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrRuntimeHours2)).BeginInit();
            this.groupAlarm.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrRuntimeHours)).BeginInit();
            this.SuspendLayout();
            // 
            // groupProfile
            // 
            this.groupProfile.AutoSize = true;
            this.groupProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupProfile.BorderColor = System.Drawing.Color.Empty;
            this.groupProfile.BorderVisible = false;
            this.groupProfile.BorderWidth = 1F;
            this.groupProfile.Controls.Add(this.tableLayoutPanel1);
            this.groupProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupProfile.Location = new System.Drawing.Point(0, 0);
            this.groupProfile.Margin = new System.Windows.Forms.Padding(0);
            this.groupProfile.Name = "groupProfile";
            this.groupProfile.Padding = new System.Windows.Forms.Padding(0);
            this.groupProfile.Size = new System.Drawing.Size(519, 491);
            this.groupProfile.TabIndex = 0;
            this.groupProfile.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblHint2Text, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblHint3Text, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblHint3, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblHint2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAlarmTextHint2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblHint1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupReset, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblParamMText, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblParamM, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblParamV, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblParamVText, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupWarning, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupAlarm, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(519, 478);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblHint2Text
            // 
            this.lblHint2Text.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHint2Text, 2);
            this.lblHint2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint2Text.Location = new System.Drawing.Point(25, 446);
            this.lblHint2Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHint2Text.Name = "lblHint2Text";
            this.lblHint2Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint2Text.Size = new System.Drawing.Size(289, 16);
            this.lblHint2Text.TabIndex = 48;
            this.lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
            // 
            // lblHint3Text
            // 
            this.lblHint3Text.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHint3Text, 2);
            this.lblHint3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint3Text.Location = new System.Drawing.Point(25, 462);
            this.lblHint3Text.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHint3Text.Name = "lblHint3Text";
            this.lblHint3Text.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint3Text.Size = new System.Drawing.Size(355, 16);
            this.lblHint3Text.TabIndex = 49;
            this.lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
            // 
            // lblHint3
            // 
            this.lblHint3.AutoSize = true;
            this.lblHint3.Location = new System.Drawing.Point(3, 462);
            this.lblHint3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHint3.Name = "lblHint3";
            this.lblHint3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint3.Size = new System.Drawing.Size(22, 16);
            this.lblHint3.TabIndex = 47;
            this.lblHint3.Text = "***)";
            // 
            // lblHint2
            // 
            this.lblHint2.AutoSize = true;
            this.lblHint2.Location = new System.Drawing.Point(3, 446);
            this.lblHint2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblHint2.Name = "lblHint2";
            this.lblHint2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblHint2.Size = new System.Drawing.Size(18, 16);
            this.lblHint2.TabIndex = 46;
            this.lblHint2.Text = "**)";
            // 
            // lblAlarmTextHint2
            // 
            this.lblAlarmTextHint2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAlarmTextHint2, 2);
            this.lblAlarmTextHint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmTextHint2.Location = new System.Drawing.Point(25, 407);
            this.lblAlarmTextHint2.Margin = new System.Windows.Forms.Padding(0, 6, 3, 0);
            this.lblAlarmTextHint2.Name = "lblAlarmTextHint2";
            this.lblAlarmTextHint2.Size = new System.Drawing.Size(217, 13);
            this.lblAlarmTextHint2.TabIndex = 34;
            this.lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
            // 
            // lblHint1
            // 
            this.lblHint1.AutoSize = true;
            this.lblHint1.Location = new System.Drawing.Point(3, 407);
            this.lblHint1.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.lblHint1.Name = "lblHint1";
            this.lblHint1.Size = new System.Drawing.Size(14, 13);
            this.lblHint1.TabIndex = 6;
            this.lblHint1.Text = "*)";
            // 
            // groupReset
            // 
            this.groupReset.AutoSize = true;
            this.groupReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupReset.BackColor = System.Drawing.Color.Honeydew;
            this.groupReset.BorderColor = System.Drawing.Color.Lime;
            this.groupReset.BorderVisible = false;
            this.groupReset.BorderWidth = 1F;
            this.tableLayoutPanel1.SetColumnSpan(this.groupReset, 3);
            this.groupReset.Controls.Add(this.tableLayoutPanel2);
            this.groupReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupReset.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupReset.Location = new System.Drawing.Point(0, 310);
            this.groupReset.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupReset.Name = "groupReset";
            this.groupReset.Size = new System.Drawing.Size(519, 91);
            this.groupReset.TabIndex = 10;
            this.groupReset.TabStop = false;
            this.groupReset.Text = "Meldung wenn wieder normaler Betrieb:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ConfigReset, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(513, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ConfigReset
            // 
            this.ConfigReset.AutoSize = true;
            this.ConfigReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ConfigReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigReset.Location = new System.Drawing.Point(3, 3);
            this.ConfigReset.Name = "ConfigReset";
            this.ConfigReset.Size = new System.Drawing.Size(507, 66);
            this.ConfigReset.TabIndex = 0;
            this.ConfigReset.UsedAlarmState = MEKM3.ctrlAlarmConfig.AlarmConfigType.Reset_NoAlarm;
            // 
            // lblParamMText
            // 
            this.lblParamMText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamMText.AutoSize = true;
            this.lblParamMText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParamMText.Location = new System.Drawing.Point(75, 420);
            this.lblParamMText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblParamMText.Name = "lblParamMText";
            this.lblParamMText.Size = new System.Drawing.Size(180, 13);
            this.lblParamMText.TabIndex = 33;
            this.lblParamMText.Text = "~der Name des auslösenden Moduls";
            // 
            // lblParamM
            // 
            this.lblParamM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamM.AutoSize = true;
            this.lblParamM.Location = new System.Drawing.Point(34, 420);
            this.lblParamM.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblParamM.Name = "lblParamM";
            this.lblParamM.Size = new System.Drawing.Size(40, 13);
            this.lblParamM.TabIndex = 32;
            this.lblParamM.Text = "~%M =";
            // 
            // lblParamV
            // 
            this.lblParamV.AutoSize = true;
            this.lblParamV.Location = new System.Drawing.Point(34, 433);
            this.lblParamV.Margin = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.lblParamV.Name = "lblParamV";
            this.lblParamV.Size = new System.Drawing.Size(38, 13);
            this.lblParamV.TabIndex = 50;
            this.lblParamV.Text = "~%V =";
            // 
            // lblParamVText
            // 
            this.lblParamVText.AutoSize = true;
            this.lblParamVText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParamVText.Location = new System.Drawing.Point(75, 433);
            this.lblParamVText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblParamVText.Name = "lblParamVText";
            this.lblParamVText.Size = new System.Drawing.Size(210, 13);
            this.lblParamVText.TabIndex = 51;
            this.lblParamVText.Text = "die aktuelle Auslastung in Stunden pro Tag";
            // 
            // groupWarning
            // 
            this.groupWarning.AutoSize = true;
            this.groupWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupWarning.BorderColor = System.Drawing.Color.Olive;
            this.groupWarning.BorderVisible = false;
            this.groupWarning.BorderWidth = 1F;
            this.groupWarning.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupWarning.CheckBoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupWarning.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.groupWarning, 3);
            this.groupWarning.Controls.Add(this.tableLayoutPanel4);
            this.groupWarning.DisableCheckBox = false;
            this.groupWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWarning.InsideColor = System.Drawing.Color.Ivory;
            this.groupWarning.InsideColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupWarning.Location = new System.Drawing.Point(0, 0);
            this.groupWarning.Margin = new System.Windows.Forms.Padding(0);
            this.groupWarning.Name = "groupWarning";
            this.groupWarning.OutsideColor = System.Drawing.Color.Empty;
            this.groupWarning.Size = new System.Drawing.Size(519, 143);
            this.groupWarning.TabIndex = 52;
            this.groupWarning.TabStop = false;
            this.groupWarning.Text = "Warnung bei zu geringem Betrieb: (gelb)";
            this.groupWarning.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.groupWarning.CheckedChanged += new System.EventHandler(this.groupWarning_CheckedChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lblRelBtrRuntime2b, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblRelBtrDays2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numBtrDays2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDays2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblRelBtrRuntime2, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.numBtrRuntimeHours2, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ConfigWarning, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(513, 124);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // lblRelBtrRuntime2b
            // 
            this.lblRelBtrRuntime2b.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelBtrRuntime2b.AutoSize = true;
            this.lblRelBtrRuntime2b.Location = new System.Drawing.Point(169, 32);
            this.lblRelBtrRuntime2b.Name = "lblRelBtrRuntime2b";
            this.lblRelBtrRuntime2b.Size = new System.Drawing.Size(158, 13);
            this.lblRelBtrRuntime2b.TabIndex = 5;
            this.lblRelBtrRuntime2b.Text = "~Betriebsstunden hinzukommen";
            // 
            // lblRelBtrDays2
            // 
            this.lblRelBtrDays2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelBtrDays2.AutoSize = true;
            this.lblRelBtrDays2.Location = new System.Drawing.Point(3, 6);
            this.lblRelBtrDays2.Name = "lblRelBtrDays2";
            this.lblRelBtrDays2.Size = new System.Drawing.Size(107, 13);
            this.lblRelBtrDays2.TabIndex = 0;
            this.lblRelBtrDays2.Text = "~wenn innerhalb von";
            // 
            // numBtrDays2
            // 
            this.numBtrDays2.AutoSize = true;
            this.numBtrDays2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtrDays2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrDays2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrDays2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtrDays2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numBtrDays2.IsEdit = true;
            this.numBtrDays2.Location = new System.Drawing.Point(116, 3);
            this.numBtrDays2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBtrDays2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrDays2.Name = "numBtrDays2";
            this.numBtrDays2.RoundToIncrement = false;
            this.numBtrDays2.Size = new System.Drawing.Size(47, 20);
            this.numBtrDays2.SpinRound = false;
            this.numBtrDays2.TabIndex = 1;
            this.numBtrDays2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBtrDays2.Unit = "";
            this.numBtrDays2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrDays2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrDays_EditEnd);
            this.numBtrDays2.ValueChanged += new System.EventHandler(this.numBtrDays2_ValueChanged);
            // 
            // lblDays2
            // 
            this.lblDays2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays2.AutoSize = true;
            this.lblDays2.Location = new System.Drawing.Point(169, 6);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new System.Drawing.Size(45, 13);
            this.lblDays2.TabIndex = 2;
            this.lblDays2.Text = "~Tagen";
            // 
            // lblRelBtrRuntime2
            // 
            this.lblRelBtrRuntime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelBtrRuntime2.AutoSize = true;
            this.lblRelBtrRuntime2.Location = new System.Drawing.Point(3, 32);
            this.lblRelBtrRuntime2.Name = "lblRelBtrRuntime2";
            this.lblRelBtrRuntime2.Size = new System.Drawing.Size(67, 13);
            this.lblRelBtrRuntime2.TabIndex = 3;
            this.lblRelBtrRuntime2.Text = "~weniger als";
            // 
            // numBtrRuntimeHours2
            // 
            this.numBtrRuntimeHours2.AutoSize = true;
            this.numBtrRuntimeHours2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtrRuntimeHours2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrRuntimeHours2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrRuntimeHours2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtrRuntimeHours2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numBtrRuntimeHours2.IsEdit = true;
            this.numBtrRuntimeHours2.Location = new System.Drawing.Point(116, 29);
            this.numBtrRuntimeHours2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numBtrRuntimeHours2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrRuntimeHours2.Name = "numBtrRuntimeHours2";
            this.numBtrRuntimeHours2.RoundToIncrement = false;
            this.numBtrRuntimeHours2.Size = new System.Drawing.Size(47, 20);
            this.numBtrRuntimeHours2.SpinRound = false;
            this.numBtrRuntimeHours2.TabIndex = 4;
            this.numBtrRuntimeHours2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBtrRuntimeHours2.Unit = "";
            this.numBtrRuntimeHours2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrRuntimeHours2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrRuntimeHours2_EditEnd);
            // 
            // ConfigWarning
            // 
            this.ConfigWarning.AutoSize = true;
            this.ConfigWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.SetColumnSpan(this.ConfigWarning, 3);
            this.ConfigWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigWarning.Location = new System.Drawing.Point(3, 55);
            this.ConfigWarning.Name = "ConfigWarning";
            this.ConfigWarning.Size = new System.Drawing.Size(507, 66);
            this.ConfigWarning.TabIndex = 13;
            this.ConfigWarning.UsedAlarmState = MEKM3.ctrlAlarmConfig.AlarmConfigType.Warning;
            // 
            // groupAlarm
            // 
            this.groupAlarm.AutoSize = true;
            this.groupAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupAlarm.BorderColor = System.Drawing.Color.Red;
            this.groupAlarm.BorderVisible = false;
            this.groupAlarm.BorderWidth = 1F;
            this.groupAlarm.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.groupAlarm.CheckBoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupAlarm.Checked = false;
            this.tableLayoutPanel1.SetColumnSpan(this.groupAlarm, 3);
            this.groupAlarm.Controls.Add(this.tableLayoutPanel3);
            this.groupAlarm.DisableCheckBox = false;
            this.groupAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAlarm.InsideColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.groupAlarm.InsideColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupAlarm.Location = new System.Drawing.Point(0, 155);
            this.groupAlarm.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupAlarm.Name = "groupAlarm";
            this.groupAlarm.OutsideColor = System.Drawing.Color.Empty;
            this.groupAlarm.Size = new System.Drawing.Size(519, 143);
            this.groupAlarm.TabIndex = 53;
            this.groupAlarm.TabStop = false;
            this.groupAlarm.Text = "Alarm bei erhöhtem Betrieb: (rot)";
            this.groupAlarm.UncheckedBorderColor = System.Drawing.Color.Empty;
            this.groupAlarm.CheckedChanged += new System.EventHandler(this.groupAlarm_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblRelBtrRuntime1b, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblRelBtrDays1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numBtrDays, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDays1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblRelBtrRuntime1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.numBtrRuntimeHours, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ConfigAlarm, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(513, 124);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblRelBtrRuntime1b
            // 
            this.lblRelBtrRuntime1b.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelBtrRuntime1b.AutoSize = true;
            this.lblRelBtrRuntime1b.Location = new System.Drawing.Point(169, 32);
            this.lblRelBtrRuntime1b.Name = "lblRelBtrRuntime1b";
            this.lblRelBtrRuntime1b.Size = new System.Drawing.Size(158, 13);
            this.lblRelBtrRuntime1b.TabIndex = 5;
            this.lblRelBtrRuntime1b.Text = "~Betriebsstunden hinzukommen";
            // 
            // lblRelBtrDays1
            // 
            this.lblRelBtrDays1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelBtrDays1.AutoSize = true;
            this.lblRelBtrDays1.Location = new System.Drawing.Point(3, 6);
            this.lblRelBtrDays1.Name = "lblRelBtrDays1";
            this.lblRelBtrDays1.Size = new System.Drawing.Size(107, 13);
            this.lblRelBtrDays1.TabIndex = 0;
            this.lblRelBtrDays1.Text = "~wenn innerhalb von";
            // 
            // numBtrDays
            // 
            this.numBtrDays.AutoSize = true;
            this.numBtrDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtrDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrDays.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrDays.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtrDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numBtrDays.IsEdit = true;
            this.numBtrDays.Location = new System.Drawing.Point(116, 3);
            this.numBtrDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numBtrDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrDays.Name = "numBtrDays";
            this.numBtrDays.RoundToIncrement = false;
            this.numBtrDays.Size = new System.Drawing.Size(47, 20);
            this.numBtrDays.SpinRound = false;
            this.numBtrDays.TabIndex = 1;
            this.numBtrDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBtrDays.Unit = "";
            this.numBtrDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrDays.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrDays_EditEnd);
            this.numBtrDays.ValueChanged += new System.EventHandler(this.numBtrDays_ValueChanged);
            // 
            // lblDays1
            // 
            this.lblDays1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays1.AutoSize = true;
            this.lblDays1.Location = new System.Drawing.Point(169, 6);
            this.lblDays1.Name = "lblDays1";
            this.lblDays1.Size = new System.Drawing.Size(45, 13);
            this.lblDays1.TabIndex = 2;
            this.lblDays1.Text = "~Tagen";
            // 
            // lblRelBtrRuntime1
            // 
            this.lblRelBtrRuntime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRelBtrRuntime1.AutoSize = true;
            this.lblRelBtrRuntime1.Location = new System.Drawing.Point(3, 32);
            this.lblRelBtrRuntime1.Name = "lblRelBtrRuntime1";
            this.lblRelBtrRuntime1.Size = new System.Drawing.Size(53, 13);
            this.lblRelBtrRuntime1.TabIndex = 3;
            this.lblRelBtrRuntime1.Text = "~mehr als";
            // 
            // numBtrRuntimeHours
            // 
            this.numBtrRuntimeHours.AutoSize = true;
            this.numBtrRuntimeHours.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numBtrRuntimeHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrRuntimeHours.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numBtrRuntimeHours.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numBtrRuntimeHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numBtrRuntimeHours.IsEdit = true;
            this.numBtrRuntimeHours.Location = new System.Drawing.Point(116, 29);
            this.numBtrRuntimeHours.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numBtrRuntimeHours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrRuntimeHours.Name = "numBtrRuntimeHours";
            this.numBtrRuntimeHours.RoundToIncrement = false;
            this.numBtrRuntimeHours.Size = new System.Drawing.Size(47, 20);
            this.numBtrRuntimeHours.SpinRound = false;
            this.numBtrRuntimeHours.TabIndex = 4;
            this.numBtrRuntimeHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBtrRuntimeHours.Unit = "";
            this.numBtrRuntimeHours.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBtrRuntimeHours.EditEnd += new System.ComponentModel.CancelEventHandler(this.numBtrRuntimeHours_EditEnd);
            // 
            // ConfigAlarm
            // 
            this.ConfigAlarm.AutoSize = true;
            this.ConfigAlarm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.SetColumnSpan(this.ConfigAlarm, 3);
            this.ConfigAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigAlarm.Location = new System.Drawing.Point(3, 55);
            this.ConfigAlarm.Name = "ConfigAlarm";
            this.ConfigAlarm.Size = new System.Drawing.Size(507, 66);
            this.ConfigAlarm.TabIndex = 13;
            this.ConfigAlarm.UsedAlarmState = MEKM3.ctrlAlarmConfig.AlarmConfigType.Alarm;
            // 
            // ctrlAlarmProfileRelBtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupProfile);
            this.Name = "ctrlAlarmProfileRelBtr";
            this.Size = new System.Drawing.Size(519, 535);
            this.groupProfile.ResumeLayout(false);
            this.groupProfile.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupReset.ResumeLayout(false);
            this.groupReset.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupWarning.ResumeLayout(false);
            this.groupWarning.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrDays2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrRuntimeHours2)).EndInit();
            this.groupAlarm.ResumeLayout(false);
            this.groupAlarm.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBtrRuntimeHours)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxleRia.SolreLin.RwGroupBox groupProfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblRelBtrDays1;
        private IxleRia.SolreLin.RwNumericUpDown numBtrDays;
        private System.Windows.Forms.Label lblDays1;
        private System.Windows.Forms.Label lblRelBtrRuntime1;
        private IxleRia.SolreLin.RwNumericUpDown numBtrRuntimeHours;
        private System.Windows.Forms.Label lblRelBtrRuntime1b;
        private System.Windows.Forms.Label lblHint1;
        private ctrlAlarmConfig ConfigAlarm;
        private IxleRia.SolreLin.RwGroupBox groupReset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ctrlAlarmConfig ConfigReset;
        private System.Windows.Forms.Label lblParamMText;
        private System.Windows.Forms.Label lblHint3;
        private System.Windows.Forms.Label lblHint2;
        private System.Windows.Forms.Label lblParamVText;
        private System.Windows.Forms.Label lblHint2Text;
        private System.Windows.Forms.Label lblHint3Text;
        private System.Windows.Forms.Label lblAlarmTextHint2;
        private System.Windows.Forms.Label lblParamM;
        private System.Windows.Forms.Label lblParamV;
        private IxleRia.SolreLin.RwGroupCheckBox groupWarning;
        private IxleRia.SolreLin.RwGroupCheckBox groupAlarm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblRelBtrRuntime2b;
        private System.Windows.Forms.Label lblRelBtrDays2;
        private IxleRia.SolreLin.RwNumericUpDown numBtrDays2;
        private System.Windows.Forms.Label lblDays2;
        private System.Windows.Forms.Label lblRelBtrRuntime2;
        private IxleRia.SolreLin.RwNumericUpDown numBtrRuntimeHours2;
        private ctrlAlarmConfig ConfigWarning;
    }
}
