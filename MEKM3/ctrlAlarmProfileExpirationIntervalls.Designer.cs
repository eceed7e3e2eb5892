namespace MEKM3
{
    partial class ctrlAlarmProfileExpirationIntervalls
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Veraltete Ressourcen nach der Verwendung bereinigen.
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
            this.groupStdIntervalls = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIntervallSize = new System.Windows.Forms.Label();
            this.unit4 = new MEKM3.ctrlDropDownDayWeekMonth();
            this.chkIntervall1 = new System.Windows.Forms.CheckBox();
            this.chkIntervall2 = new System.Windows.Forms.CheckBox();
            this.chkIntervall3 = new System.Windows.Forms.CheckBox();
            this.chkIntervall4 = new System.Windows.Forms.CheckBox();
            this.num1 = new IxleRia.SolreLin.RwNumericUpDown();
            this.num2 = new IxleRia.SolreLin.RwNumericUpDown();
            this.num3 = new IxleRia.SolreLin.RwNumericUpDown();
            this.num4 = new IxleRia.SolreLin.RwNumericUpDown();
            this.unit1 = new MEKM3.ctrlDropDownDayWeekMonth();
            this.unit2 = new MEKM3.ctrlDropDownDayWeekMonth();
            this.unit3 = new MEKM3.ctrlDropDownDayWeekMonth();
            this.lblIntervalName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtIntervall1 = new IxleRia.SolreLin.RwTextBox();
            this.txtIntervall2 = new IxleRia.SolreLin.RwTextBox();
            this.txtIntervall3 = new IxleRia.SolreLin.RwTextBox();
            this.txtIntervall4 = new IxleRia.SolreLin.RwTextBox();
            this.groupIndividual = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.optStdIntervallsOnly = new System.Windows.Forms.RadioButton();
            this.optIndividualIntervalls = new System.Windows.Forms.RadioButton();
            this.groupProfile.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupStdIntervalls.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num4)).BeginInit();
            this.groupIndividual.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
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
            this.groupProfile.Size = new System.Drawing.Size(390, 240);
            this.groupProfile.TabIndex = 1;
            this.groupProfile.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupStdIntervalls, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupIndividual, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(390, 227);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupStdIntervalls
            // 
            this.groupStdIntervalls.AutoSize = true;
            this.groupStdIntervalls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupStdIntervalls.BorderColor = System.Drawing.Color.Empty;
            this.groupStdIntervalls.BorderVisible = false;
            this.groupStdIntervalls.BorderWidth = 1F;
            this.groupStdIntervalls.Controls.Add(this.tableLayoutPanel4);
            this.groupStdIntervalls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupStdIntervalls.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupStdIntervalls.Location = new System.Drawing.Point(0, 0);
            this.groupStdIntervalls.Margin = new System.Windows.Forms.Padding(0);
            this.groupStdIntervalls.Name = "groupStdIntervalls";
            this.groupStdIntervalls.Size = new System.Drawing.Size(390, 150);
            this.groupStdIntervalls.TabIndex = 2;
            this.groupStdIntervalls.TabStop = false;
            this.groupStdIntervalls.Text = "Vorgegebene Ablaufdatum-Intervalle:";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lblIntervallSize, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.unit4, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall1, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall2, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall3, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.chkIntervall4, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.num1, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.num2, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.num3, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.num4, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this.unit1, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.unit2, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.unit3, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblIntervalName, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall1, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall2, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall3, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtIntervall4, 1, 5);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(384, 131);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lblIntervallSize
            // 
            this.lblIntervallSize.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblIntervallSize, 2);
            this.lblIntervallSize.Location = new System.Drawing.Point(267, 3);
            this.lblIntervallSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIntervallSize.Name = "lblIntervallSize";
            this.lblIntervallSize.Size = new System.Drawing.Size(76, 13);
            this.lblIntervallSize.TabIndex = 25;
            this.lblIntervallSize.Text = "Intervall-Größe";
            // 
            // unit4
            // 
            this.unit4.AutoSizeing = true;
            this.unit4.CheckState = MEKM3.ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unit4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit4.FormattingEnabled = true;
            this.unit4.Location = new System.Drawing.Point(314, 107);
            this.unit4.Name = "unit4";
            this.unit4.ShowYear = true;
            this.unit4.Size = new System.Drawing.Size(67, 21);
            this.unit4.TabIndex = 22;
            this.unit4.SelectedIndexChanged += new System.EventHandler(this.unit_SelectedIndexChanged);
            // 
            // chkIntervall1
            // 
            this.chkIntervall1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall1.AutoSize = true;
            this.chkIntervall1.Location = new System.Drawing.Point(3, 29);
            this.chkIntervall1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall1.Name = "chkIntervall1";
            this.chkIntervall1.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall1.TabIndex = 0;
            this.chkIntervall1.UseVisualStyleBackColor = true;
            this.chkIntervall1.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // chkIntervall2
            // 
            this.chkIntervall2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall2.AutoSize = true;
            this.chkIntervall2.Location = new System.Drawing.Point(3, 56);
            this.chkIntervall2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall2.Name = "chkIntervall2";
            this.chkIntervall2.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall2.TabIndex = 1;
            this.chkIntervall2.UseVisualStyleBackColor = true;
            this.chkIntervall2.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // chkIntervall3
            // 
            this.chkIntervall3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall3.AutoSize = true;
            this.chkIntervall3.Location = new System.Drawing.Point(3, 83);
            this.chkIntervall3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall3.Name = "chkIntervall3";
            this.chkIntervall3.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall3.TabIndex = 2;
            this.chkIntervall3.UseVisualStyleBackColor = true;
            this.chkIntervall3.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // chkIntervall4
            // 
            this.chkIntervall4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIntervall4.AutoSize = true;
            this.chkIntervall4.Location = new System.Drawing.Point(3, 110);
            this.chkIntervall4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkIntervall4.Name = "chkIntervall4";
            this.chkIntervall4.Size = new System.Drawing.Size(15, 14);
            this.chkIntervall4.TabIndex = 3;
            this.chkIntervall4.UseVisualStyleBackColor = true;
            this.chkIntervall4.CheckedChanged += new System.EventHandler(this.chkIntervall_CheckedChanged);
            // 
            // num1
            // 
            this.num1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.num1.AutoSize = true;
            this.num1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.num1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.num1.IsEdit = true;
            this.num1.Location = new System.Drawing.Point(267, 26);
            this.num1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num1.Name = "num1";
            this.num1.RoundToIncrement = false;
            this.num1.Size = new System.Drawing.Size(41, 20);
            this.num1.SpinRound = false;
            this.num1.TabIndex = 7;
            this.num1.Unit = "";
            this.num1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num1.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // num2
            // 
            this.num2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.num2.AutoSize = true;
            this.num2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.num2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.num2.IsEdit = true;
            this.num2.Location = new System.Drawing.Point(267, 53);
            this.num2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num2.Name = "num2";
            this.num2.RoundToIncrement = false;
            this.num2.Size = new System.Drawing.Size(41, 20);
            this.num2.SpinRound = false;
            this.num2.TabIndex = 8;
            this.num2.Unit = "";
            this.num2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num2.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // num3
            // 
            this.num3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.num3.AutoSize = true;
            this.num3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.num3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.num3.IsEdit = true;
            this.num3.Location = new System.Drawing.Point(267, 80);
            this.num3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num3.Name = "num3";
            this.num3.RoundToIncrement = false;
            this.num3.Size = new System.Drawing.Size(41, 20);
            this.num3.SpinRound = false;
            this.num3.TabIndex = 9;
            this.num3.Unit = "";
            this.num3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num3.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // num4
            // 
            this.num4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.num4.AutoSize = true;
            this.num4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.num4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num4.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.num4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.num4.IsEdit = true;
            this.num4.Location = new System.Drawing.Point(267, 107);
            this.num4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.num4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num4.Name = "num4";
            this.num4.RoundToIncrement = false;
            this.num4.Size = new System.Drawing.Size(41, 20);
            this.num4.SpinRound = false;
            this.num4.TabIndex = 10;
            this.num4.Unit = "";
            this.num4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num4.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // unit1
            // 
            this.unit1.AutoSizeing = true;
            this.unit1.CheckState = MEKM3.ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit1.FormattingEnabled = true;
            this.unit1.Location = new System.Drawing.Point(314, 26);
            this.unit1.Name = "unit1";
            this.unit1.ShowYear = true;
            this.unit1.Size = new System.Drawing.Size(67, 21);
            this.unit1.TabIndex = 19;
            this.unit1.SelectedIndexChanged += new System.EventHandler(this.unit_SelectedIndexChanged);
            // 
            // unit2
            // 
            this.unit2.AutoSizeing = true;
            this.unit2.CheckState = MEKM3.ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit2.FormattingEnabled = true;
            this.unit2.Location = new System.Drawing.Point(314, 53);
            this.unit2.Name = "unit2";
            this.unit2.ShowYear = true;
            this.unit2.Size = new System.Drawing.Size(67, 21);
            this.unit2.TabIndex = 20;
            this.unit2.SelectedIndexChanged += new System.EventHandler(this.unit_SelectedIndexChanged);
            // 
            // unit3
            // 
            this.unit3.AutoSizeing = true;
            this.unit3.CheckState = MEKM3.ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day;
            this.unit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit3.FormattingEnabled = true;
            this.unit3.Location = new System.Drawing.Point(314, 80);
            this.unit3.Name = "unit3";
            this.unit3.ShowYear = true;
            this.unit3.Size = new System.Drawing.Size(67, 21);
            this.unit3.TabIndex = 21;
            this.unit3.SelectedIndexChanged += new System.EventHandler(this.unit_SelectedIndexChanged);
            // 
            // lblIntervalName
            // 
            this.lblIntervalName.AutoSize = true;
            this.lblIntervalName.Location = new System.Drawing.Point(21, 3);
            this.lblIntervalName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIntervalName.Name = "lblIntervalName";
            this.lblIntervalName.Size = new System.Drawing.Size(75, 13);
            this.lblIntervalName.TabIndex = 23;
            this.lblIntervalName.Text = "Intervall-Name";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(18, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 1);
            this.panel1.TabIndex = 26;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel4.SetColumnSpan(this.panel2, 2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(267, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(117, 1);
            this.panel2.TabIndex = 27;
            // 
            // txtIntervall1
            // 
            this.txtIntervall1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall1.Location = new System.Drawing.Point(19, 26);
            this.txtIntervall1.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall1.Name = "txtIntervall1";
            this.txtIntervall1.Size = new System.Drawing.Size(43, 20);
            this.txtIntervall1.TabIndex = 28;
            this.txtIntervall1.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // txtIntervall2
            // 
            this.txtIntervall2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall2.Location = new System.Drawing.Point(19, 53);
            this.txtIntervall2.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall2.Name = "txtIntervall2";
            this.txtIntervall2.Size = new System.Drawing.Size(43, 20);
            this.txtIntervall2.TabIndex = 29;
            this.txtIntervall2.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // txtIntervall3
            // 
            this.txtIntervall3.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall3.Location = new System.Drawing.Point(19, 80);
            this.txtIntervall3.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall3.Name = "txtIntervall3";
            this.txtIntervall3.Size = new System.Drawing.Size(43, 20);
            this.txtIntervall3.TabIndex = 30;
            this.txtIntervall3.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // txtIntervall4
            // 
            this.txtIntervall4.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntervall4.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.txtIntervall4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtIntervall4.Location = new System.Drawing.Point(19, 107);
            this.txtIntervall4.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtIntervall4.Name = "txtIntervall4";
            this.txtIntervall4.Size = new System.Drawing.Size(43, 20);
            this.txtIntervall4.TabIndex = 31;
            this.txtIntervall4.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
            // 
            // groupIndividual
            // 
            this.groupIndividual.AutoSize = true;
            this.groupIndividual.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupIndividual.BorderColor = System.Drawing.Color.Empty;
            this.groupIndividual.BorderVisible = false;
            this.groupIndividual.BorderWidth = 1F;
            this.groupIndividual.Controls.Add(this.tableLayoutPanel2);
            this.groupIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupIndividual.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupIndividual.Location = new System.Drawing.Point(0, 162);
            this.groupIndividual.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.groupIndividual.Name = "groupIndividual";
            this.groupIndividual.Size = new System.Drawing.Size(390, 65);
            this.groupIndividual.TabIndex = 3;
            this.groupIndividual.TabStop = false;
            this.groupIndividual.Text = "Individuelle Einstellungen:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.optStdIntervallsOnly, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.optIndividualIntervalls, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(384, 46);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // optStdIntervallsOnly
            // 
            this.optStdIntervallsOnly.AutoSize = true;
            this.optStdIntervallsOnly.Location = new System.Drawing.Point(3, 26);
            this.optStdIntervallsOnly.Name = "optStdIntervallsOnly";
            this.optStdIntervallsOnly.Size = new System.Drawing.Size(198, 17);
            this.optStdIntervallsOnly.TabIndex = 0;
            this.optStdIntervallsOnly.TabStop = true;
            this.optStdIntervallsOnly.Text = "Nur vorgegebene Intervalle zulassen";
            this.optStdIntervallsOnly.UseVisualStyleBackColor = true;
            this.optStdIntervallsOnly.CheckedChanged += new System.EventHandler(this.optIndividualIntervalls_CheckedChanged);
            // 
            // optIndividualIntervalls
            // 
            this.optIndividualIntervalls.AutoSize = true;
            this.optIndividualIntervalls.Location = new System.Drawing.Point(3, 3);
            this.optIndividualIntervalls.Name = "optIndividualIntervalls";
            this.optIndividualIntervalls.Size = new System.Drawing.Size(174, 17);
            this.optIndividualIntervalls.TabIndex = 1;
            this.optIndividualIntervalls.TabStop = true;
            this.optIndividualIntervalls.Text = "Beliebige Intervalle ermöglichen";
            this.optIndividualIntervalls.UseVisualStyleBackColor = true;
            this.optIndividualIntervalls.CheckedChanged += new System.EventHandler(this.optIndividualIntervalls_CheckedChanged);
            // 
            // ctrlAlarmProfileExpirationIntervalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupProfile);
            this.Name = "ctrlAlarmProfileExpirationIntervalls";
            this.Size = new System.Drawing.Size(390, 345);
            this.groupProfile.ResumeLayout(false);
            this.groupProfile.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupStdIntervalls.ResumeLayout(false);
            this.groupStdIntervalls.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num4)).EndInit();
            this.groupIndividual.ResumeLayout(false);
            this.groupIndividual.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxleRia.SolreLin.RwGroupBox groupProfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IxleRia.SolreLin.RwGroupBox groupStdIntervalls;
        private IxleRia.SolreLin.RwGroupBox groupIndividual;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.RadioButton optStdIntervallsOnly;
        private System.Windows.Forms.RadioButton optIndividualIntervalls;
        private System.Windows.Forms.CheckBox chkIntervall1;
        private System.Windows.Forms.CheckBox chkIntervall2;
        private System.Windows.Forms.CheckBox chkIntervall3;
        private System.Windows.Forms.CheckBox chkIntervall4;
        private IxleRia.SolreLin.RwNumericUpDown num1;
        private IxleRia.SolreLin.RwNumericUpDown num2;
        private IxleRia.SolreLin.RwNumericUpDown num3;
        private IxleRia.SolreLin.RwNumericUpDown num4;
        private ctrlDropDownDayWeekMonth unit4;
        private ctrlDropDownDayWeekMonth unit1;
        private ctrlDropDownDayWeekMonth unit2;
        private ctrlDropDownDayWeekMonth unit3;
        private System.Windows.Forms.Label lblIntervalName;
        private System.Windows.Forms.Label lblIntervallSize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private IxleRia.SolreLin.RwTextBox txtIntervall1;
        private IxleRia.SolreLin.RwTextBox txtIntervall2;
        private IxleRia.SolreLin.RwTextBox txtIntervall3;
        private IxleRia.SolreLin.RwTextBox txtIntervall4;
    }
}
