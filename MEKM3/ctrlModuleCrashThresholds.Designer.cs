namespace MEKM3
{
    partial class ctrlModuleCrashThresholds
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
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPasteCrashTool = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStufe3 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStufe2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStufe = new System.Windows.Forms.Label();
            this.lblStufe1 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSensor3 = new System.Windows.Forms.Label();
            this.numMicTh3 = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.lblMic3 = new System.Windows.Forms.Label();
            this.numAxisTh3 = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSensor2 = new System.Windows.Forms.Label();
            this.lblMic2 = new System.Windows.Forms.Label();
            this.numAxisTh2 = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.numMicTh2 = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTriggerLevel1 = new System.Windows.Forms.Label();
            this.lblSensor1 = new System.Windows.Forms.Label();
            this.numAxisTh1 = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.lblMic1 = new System.Windows.Forms.Label();
            this.numMicTh1 = new IxleRia.SolreLin.RwNumericUpDownEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrClipboard = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel9.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh3)).BeginInit();
            this.panel9.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh2)).BeginInit();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.tableLayoutPanel9.Controls.Add(this.btnPasteCrashTool, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.panel14, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.panel13, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.panel11, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.panel9, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel9.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(451, 242);
            this.tableLayoutPanel9.TabIndex = 3;
            // 
            // btnPasteCrashTool
            // 
            this.btnPasteCrashTool.AutoSize = true;
            this.btnPasteCrashTool.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.SetColumnSpan(this.btnPasteCrashTool, 2);
            this.btnPasteCrashTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPasteCrashTool.Enabled = false;
            this.btnPasteCrashTool.Image = global::MEKM3.Properties.Resources.Paste24;
            this.btnPasteCrashTool.Location = new System.Drawing.Point(3, 3);
            this.btnPasteCrashTool.Name = "btnPasteCrashTool";
            this.btnPasteCrashTool.Padding = new System.Windows.Forms.Padding(3);
            this.btnPasteCrashTool.Size = new System.Drawing.Size(269, 36);
            this.btnPasteCrashTool.TabIndex = 13;
            this.btnPasteCrashTool.Text = "Crashwerte einfügen (Crashwertfindung)";
            this.btnPasteCrashTool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPasteCrashTool.UseVisualStyleBackColor = true;
            this.btnPasteCrashTool.Visible = false;
            this.btnPasteCrashTool.Click += new System.EventHandler(this.btnPasteCrashTool_Click);
            // 
            // panel14
            // 
            this.panel14.AutoSize = true;
            this.panel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.tableLayoutPanel21);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 185);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(81, 54);
            this.panel14.TabIndex = 6;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.AutoSize = true;
            this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel21.ColumnCount = 1;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel21.Controls.Add(this.lblStufe3, 0, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(79, 52);
            this.tableLayoutPanel21.TabIndex = 1;
            // 
            // lblStufe3
            // 
            this.lblStufe3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStufe3.AutoSize = true;
            this.lblStufe3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStufe3.Location = new System.Drawing.Point(3, 16);
            this.lblStufe3.Name = "lblStufe3";
            this.lblStufe3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblStufe3.Size = new System.Drawing.Size(73, 20);
            this.lblStufe3.TabIndex = 23;
            this.lblStufe3.Text = "Stufe III";
            // 
            // panel13
            // 
            this.panel13.AutoSize = true;
            this.panel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.tableLayoutPanel14);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 125);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(81, 54);
            this.panel13.TabIndex = 5;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.lblStufe2, 0, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(79, 52);
            this.tableLayoutPanel14.TabIndex = 1;
            // 
            // lblStufe2
            // 
            this.lblStufe2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStufe2.AutoSize = true;
            this.lblStufe2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStufe2.Location = new System.Drawing.Point(3, 16);
            this.lblStufe2.Name = "lblStufe2";
            this.lblStufe2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblStufe2.Size = new System.Drawing.Size(68, 20);
            this.lblStufe2.TabIndex = 23;
            this.lblStufe2.Text = "Stufe II";
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tableLayoutPanel11);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 45);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(81, 74);
            this.panel4.TabIndex = 4;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.Controls.Add(this.lblStufe, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblStufe1, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(79, 72);
            this.tableLayoutPanel11.TabIndex = 1;
            // 
            // lblStufe
            // 
            this.lblStufe.AutoSize = true;
            this.lblStufe.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblStufe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStufe.Location = new System.Drawing.Point(0, 0);
            this.lblStufe.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblStufe.Name = "lblStufe";
            this.lblStufe.Padding = new System.Windows.Forms.Padding(2);
            this.lblStufe.Size = new System.Drawing.Size(79, 17);
            this.lblStufe.TabIndex = 21;
            this.lblStufe.Text = "Stufe";
            this.lblStufe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStufe1
            // 
            this.lblStufe1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStufe1.AutoSize = true;
            this.lblStufe1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStufe1.Location = new System.Drawing.Point(3, 36);
            this.lblStufe1.Name = "lblStufe1";
            this.lblStufe1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblStufe1.Size = new System.Drawing.Size(63, 20);
            this.lblStufe1.TabIndex = 23;
            this.lblStufe1.Text = "Stufe I";
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.tableLayoutPanel15);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(90, 185);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(182, 54);
            this.panel11.TabIndex = 2;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.AutoSize = true;
            this.tableLayoutPanel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.Controls.Add(this.lblSensor3, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.numMicTh3, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.lblMic3, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.numAxisTh3, 1, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(180, 52);
            this.tableLayoutPanel15.TabIndex = 1;
            // 
            // lblSensor3
            // 
            this.lblSensor3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor3.AutoSize = true;
            this.lblSensor3.Location = new System.Drawing.Point(3, 6);
            this.lblSensor3.Name = "lblSensor3";
            this.lblSensor3.Size = new System.Drawing.Size(83, 13);
            this.lblSensor3.TabIndex = 23;
            this.lblSensor3.Text = "~Erschütterung:";
            // 
            // numMicTh3
            // 
            this.numMicTh3.AutoSize = true;
            this.numMicTh3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicTh3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicTh3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicTh3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicTh3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMicTh3.IsEdit = true;
            this.numMicTh3.Location = new System.Drawing.Point(92, 29);
            this.numMicTh3.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numMicTh3.Name = "numMicTh3";
            this.numMicTh3.RoundToIncrement = false;
            this.numMicTh3.Size = new System.Drawing.Size(85, 20);
            this.numMicTh3.SpinRound = false;
            this.numMicTh3.StatValue = null;
            this.numMicTh3.TabIndex = 15;
            this.numMicTh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicTh3.Unit = "";
            this.numMicTh3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMicTh3.EditEnd += new System.ComponentModel.CancelEventHandler(this.numMicTh3_EditEnd);
            // 
            // lblMic3
            // 
            this.lblMic3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMic3.AutoSize = true;
            this.lblMic3.Location = new System.Drawing.Point(3, 32);
            this.lblMic3.Name = "lblMic3";
            this.lblMic3.Size = new System.Drawing.Size(58, 13);
            this.lblMic3.TabIndex = 32;
            this.lblMic3.Text = "~Mikrofon:";
            // 
            // numAxisTh3
            // 
            this.numAxisTh3.AutoSize = true;
            this.numAxisTh3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisTh3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAxisTh3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAxisTh3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisTh3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAxisTh3.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAxisTh3.IsEdit = true;
            this.numAxisTh3.Location = new System.Drawing.Point(92, 3);
            this.numAxisTh3.Maximum = new decimal(new int[] {
            99990,
            0,
            0,
            0});
            this.numAxisTh3.Name = "numAxisTh3";
            this.numAxisTh3.RoundToIncrement = false;
            this.numAxisTh3.Size = new System.Drawing.Size(85, 20);
            this.numAxisTh3.SpinRound = false;
            this.numAxisTh3.StatValue = null;
            this.numAxisTh3.TabIndex = 15;
            this.numAxisTh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisTh3.Unit = "";
            this.numAxisTh3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAxisTh3.EditEnd += new System.ComponentModel.CancelEventHandler(this.numAxisTh3_EditEnd);
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.tableLayoutPanel12);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(90, 125);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(182, 54);
            this.panel9.TabIndex = 2;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.lblSensor2, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblMic2, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.numAxisTh2, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.numMicTh2, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(180, 52);
            this.tableLayoutPanel12.TabIndex = 1;
            // 
            // lblSensor2
            // 
            this.lblSensor2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor2.AutoSize = true;
            this.lblSensor2.Location = new System.Drawing.Point(3, 6);
            this.lblSensor2.Name = "lblSensor2";
            this.lblSensor2.Size = new System.Drawing.Size(83, 13);
            this.lblSensor2.TabIndex = 23;
            this.lblSensor2.Text = "~Erschütterung:";
            // 
            // lblMic2
            // 
            this.lblMic2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMic2.AutoSize = true;
            this.lblMic2.Location = new System.Drawing.Point(3, 32);
            this.lblMic2.Name = "lblMic2";
            this.lblMic2.Size = new System.Drawing.Size(58, 13);
            this.lblMic2.TabIndex = 32;
            this.lblMic2.Text = "~Mikrofon:";
            // 
            // numAxisTh2
            // 
            this.numAxisTh2.AutoSize = true;
            this.numAxisTh2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisTh2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAxisTh2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAxisTh2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisTh2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAxisTh2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAxisTh2.IsEdit = true;
            this.numAxisTh2.Location = new System.Drawing.Point(92, 3);
            this.numAxisTh2.Maximum = new decimal(new int[] {
            99990,
            0,
            0,
            0});
            this.numAxisTh2.Name = "numAxisTh2";
            this.numAxisTh2.RoundToIncrement = false;
            this.numAxisTh2.Size = new System.Drawing.Size(85, 20);
            this.numAxisTh2.SpinRound = false;
            this.numAxisTh2.StatValue = null;
            this.numAxisTh2.TabIndex = 14;
            this.numAxisTh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisTh2.Unit = "";
            this.numAxisTh2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAxisTh2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numAxisTh2_EditEnd);
            // 
            // numMicTh2
            // 
            this.numMicTh2.AutoSize = true;
            this.numMicTh2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicTh2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicTh2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicTh2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicTh2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMicTh2.IsEdit = true;
            this.numMicTh2.Location = new System.Drawing.Point(92, 29);
            this.numMicTh2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numMicTh2.Name = "numMicTh2";
            this.numMicTh2.RoundToIncrement = false;
            this.numMicTh2.Size = new System.Drawing.Size(85, 20);
            this.numMicTh2.SpinRound = false;
            this.numMicTh2.StatValue = null;
            this.numMicTh2.TabIndex = 14;
            this.numMicTh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicTh2.Unit = "";
            this.numMicTh2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMicTh2.EditEnd += new System.ComponentModel.CancelEventHandler(this.numMicTh2_EditEnd);
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tableLayoutPanel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(90, 45);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(182, 74);
            this.panel7.TabIndex = 2;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.lblTriggerLevel1, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblSensor1, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.numAxisTh1, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblMic1, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.numMicTh1, 1, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(180, 72);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // lblTriggerLevel1
            // 
            this.lblTriggerLevel1.AutoSize = true;
            this.lblTriggerLevel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanel8.SetColumnSpan(this.lblTriggerLevel1, 2);
            this.lblTriggerLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTriggerLevel1.Location = new System.Drawing.Point(0, 0);
            this.lblTriggerLevel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblTriggerLevel1.Name = "lblTriggerLevel1";
            this.lblTriggerLevel1.Padding = new System.Windows.Forms.Padding(2);
            this.lblTriggerLevel1.Size = new System.Drawing.Size(180, 17);
            this.lblTriggerLevel1.TabIndex = 21;
            this.lblTriggerLevel1.Text = "Auslöseschwelle";
            this.lblTriggerLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSensor1
            // 
            this.lblSensor1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor1.AutoSize = true;
            this.lblSensor1.Location = new System.Drawing.Point(3, 26);
            this.lblSensor1.Name = "lblSensor1";
            this.lblSensor1.Size = new System.Drawing.Size(76, 13);
            this.lblSensor1.TabIndex = 23;
            this.lblSensor1.Text = "Erschütterung:";
            // 
            // numAxisTh1
            // 
            this.numAxisTh1.AutoSize = true;
            this.numAxisTh1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numAxisTh1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAxisTh1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numAxisTh1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numAxisTh1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAxisTh1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAxisTh1.IsEdit = true;
            this.numAxisTh1.Location = new System.Drawing.Point(85, 23);
            this.numAxisTh1.Maximum = new decimal(new int[] {
            99990,
            0,
            0,
            0});
            this.numAxisTh1.Name = "numAxisTh1";
            this.numAxisTh1.RoundToIncrement = false;
            this.numAxisTh1.Size = new System.Drawing.Size(92, 20);
            this.numAxisTh1.SpinRound = false;
            this.numAxisTh1.StatValue = null;
            this.numAxisTh1.TabIndex = 13;
            this.numAxisTh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAxisTh1.Unit = "";
            this.numAxisTh1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numAxisTh1.EditEnd += new System.ComponentModel.CancelEventHandler(this.numAxisTh1_EditEnd);
            // 
            // lblMic1
            // 
            this.lblMic1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMic1.AutoSize = true;
            this.lblMic1.Location = new System.Drawing.Point(3, 52);
            this.lblMic1.Name = "lblMic1";
            this.lblMic1.Size = new System.Drawing.Size(51, 13);
            this.lblMic1.TabIndex = 32;
            this.lblMic1.Text = "Mikrofon:";
            // 
            // numMicTh1
            // 
            this.numMicTh1.AutoSize = true;
            this.numMicTh1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.numMicTh1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicTh1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            this.numMicTh1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.numMicTh1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMicTh1.IsEdit = true;
            this.numMicTh1.Location = new System.Drawing.Point(85, 49);
            this.numMicTh1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numMicTh1.Name = "numMicTh1";
            this.numMicTh1.RoundToIncrement = false;
            this.numMicTh1.Size = new System.Drawing.Size(92, 20);
            this.numMicTh1.SpinRound = false;
            this.numMicTh1.StatValue = null;
            this.numMicTh1.TabIndex = 13;
            this.numMicTh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMicTh1.Unit = "";
            this.numMicTh1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMicTh1.EditEnd += new System.ComponentModel.CancelEventHandler(this.numMicTh1_EditEnd);
            // 
            // tmrClipboard
            // 
            this.tmrClipboard.Interval = 1000;
            this.tmrClipboard.Tick += new System.EventHandler(this.tmrClipboard_Tick);
            // 
            // ctrlModuleCrashThresholds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel9);
            this.Name = "ctrlModuleCrashThresholds";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Size = new System.Drawing.Size(463, 254);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh3)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAxisTh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMicTh1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label lblStufe3;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label lblStufe2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label lblStufe;
        private System.Windows.Forms.Label lblStufe1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label lblSensor3;
        private IxleRia.SolreLin.RwNumericUpDownEx numMicTh3;
        private System.Windows.Forms.Label lblMic3;
        private IxleRia.SolreLin.RwNumericUpDownEx numAxisTh3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label lblSensor2;
        private System.Windows.Forms.Label lblMic2;
        private IxleRia.SolreLin.RwNumericUpDownEx numAxisTh2;
        private IxleRia.SolreLin.RwNumericUpDownEx numMicTh2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label lblTriggerLevel1;
        private System.Windows.Forms.Label lblSensor1;
        private IxleRia.SolreLin.RwNumericUpDownEx numAxisTh1;
        private System.Windows.Forms.Label lblMic1;
        private IxleRia.SolreLin.RwNumericUpDownEx numMicTh1;
        private System.Windows.Forms.Button btnPasteCrashTool;
        private System.Windows.Forms.Timer tmrClipboard;
    }
}
