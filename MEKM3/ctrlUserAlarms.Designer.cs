namespace MEKM3
{
    partial class ctrlUserAlarms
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlUserAlarms));
            this.iListModulTypes = new System.Windows.Forms.ImageList(this.components);
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableAlarms = new System.Windows.Forms.TableLayoutPanel();
            this.lblAlarmNameName = new System.Windows.Forms.Label();
            this.lblAlarmProfile = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSetTo = new System.Windows.Forms.Label();
            this.btnSetExpirationDate1 = new System.Windows.Forms.Button();
            this.btnAlarmProfile1 = new System.Windows.Forms.Button();
            this.lblExpirationDateName1 = new System.Windows.Forms.Label();
            this.lblExpirationDateName2 = new System.Windows.Forms.Label();
            this.lblExpirationDateName3 = new System.Windows.Forms.Label();
            this.lblExpirationDateName4 = new System.Windows.Forms.Label();
            this.btnSetExpirationDate2 = new System.Windows.Forms.Button();
            this.btnAlarmProfile2 = new System.Windows.Forms.Button();
            this.btnSetExpirationDate3 = new System.Windows.Forms.Button();
            this.btnAlarmProfile3 = new System.Windows.Forms.Button();
            this.btnSetExpirationDate4 = new System.Windows.Forms.Button();
            this.btnAlarmProfile4 = new System.Windows.Forms.Button();
            this.btnSetExpirationDate5 = new System.Windows.Forms.Button();
            this.btnAlarmProfile5 = new System.Windows.Forms.Button();
            this.lblExpirationDateName5 = new System.Windows.Forms.Label();
            this.lblUseExpiration1 = new System.Windows.Forms.Label();
            this.lblUseExpiration2 = new System.Windows.Forms.Label();
            this.lblUseExpiration3 = new System.Windows.Forms.Label();
            this.lblUseExpiration4 = new System.Windows.Forms.Label();
            this.lblUseExpiration5 = new System.Windows.Forms.Label();
            this.dtpPanel1 = new System.Windows.Forms.Panel();
            this.dtpExpirationDate1 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.dtpPanel2 = new System.Windows.Forms.Panel();
            this.dtpExpirationDate2 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.dtpPanel3 = new System.Windows.Forms.Panel();
            this.dtpExpirationDate3 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.dtpPanel4 = new System.Windows.Forms.Panel();
            this.dtpExpirationDate4 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.dtpPanel5 = new System.Windows.Forms.Panel();
            this.dtpExpirationDate5 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit();
            this.tcmbAlarmProfile1 = new MEKM3.ctrlTreeCombo();
            this.tcmbAlarmProfile2 = new MEKM3.ctrlTreeCombo();
            this.tcmbAlarmProfile3 = new MEKM3.ctrlTreeCombo();
            this.tcmbAlarmProfile4 = new MEKM3.ctrlTreeCombo();
            this.tcmbAlarmProfile5 = new MEKM3.ctrlTreeCombo();
            this.picSwRight1 = new System.Windows.Forms.PictureBox();
            this.picSwRight2 = new System.Windows.Forms.PictureBox();
            this.picSwRight3 = new System.Windows.Forms.PictureBox();
            this.picSwRight4 = new System.Windows.Forms.PictureBox();
            this.picSwRight5 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.tableAlarms.SuspendLayout();
            this.dtpPanel1.SuspendLayout();
            this.dtpPanel2.SuspendLayout();
            this.dtpPanel3.SuspendLayout();
            this.dtpPanel4.SuspendLayout();
            this.dtpPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight5)).BeginInit();
            this.SuspendLayout();
            // 
            // iListModulTypes
            // 
            this.iListModulTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iListModulTypes.ImageSize = new System.Drawing.Size(16, 16);
            this.iListModulTypes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tmrBlink
            // 
            this.tmrBlink.Enabled = true;
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableAlarms);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(367, 182);
            this.panel1.TabIndex = 1;
            // 
            // tableAlarms
            // 
            this.tableAlarms.AutoSize = true;
            this.tableAlarms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableAlarms.ColumnCount = 7;
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.Controls.Add(this.lblAlarmNameName, 0, 0);
            this.tableAlarms.Controls.Add(this.lblAlarmProfile, 5, 0);
            this.tableAlarms.Controls.Add(this.lblDate, 3, 0);
            this.tableAlarms.Controls.Add(this.lblSetTo, 4, 0);
            this.tableAlarms.Controls.Add(this.btnSetExpirationDate1, 4, 1);
            this.tableAlarms.Controls.Add(this.btnAlarmProfile1, 6, 1);
            this.tableAlarms.Controls.Add(this.lblExpirationDateName1, 0, 1);
            this.tableAlarms.Controls.Add(this.lblExpirationDateName2, 0, 2);
            this.tableAlarms.Controls.Add(this.lblExpirationDateName3, 0, 3);
            this.tableAlarms.Controls.Add(this.lblExpirationDateName4, 0, 4);
            this.tableAlarms.Controls.Add(this.btnSetExpirationDate2, 4, 2);
            this.tableAlarms.Controls.Add(this.btnAlarmProfile2, 6, 2);
            this.tableAlarms.Controls.Add(this.btnSetExpirationDate3, 4, 3);
            this.tableAlarms.Controls.Add(this.btnAlarmProfile3, 6, 3);
            this.tableAlarms.Controls.Add(this.btnSetExpirationDate4, 4, 4);
            this.tableAlarms.Controls.Add(this.btnAlarmProfile4, 6, 4);
            this.tableAlarms.Controls.Add(this.btnSetExpirationDate5, 4, 5);
            this.tableAlarms.Controls.Add(this.btnAlarmProfile5, 6, 5);
            this.tableAlarms.Controls.Add(this.lblExpirationDateName5, 0, 5);
            this.tableAlarms.Controls.Add(this.lblUseExpiration1, 1, 1);
            this.tableAlarms.Controls.Add(this.lblUseExpiration2, 1, 2);
            this.tableAlarms.Controls.Add(this.lblUseExpiration3, 1, 3);
            this.tableAlarms.Controls.Add(this.lblUseExpiration4, 1, 4);
            this.tableAlarms.Controls.Add(this.lblUseExpiration5, 1, 5);
            this.tableAlarms.Controls.Add(this.dtpPanel1, 3, 1);
            this.tableAlarms.Controls.Add(this.dtpPanel2, 3, 2);
            this.tableAlarms.Controls.Add(this.dtpPanel3, 3, 3);
            this.tableAlarms.Controls.Add(this.dtpPanel4, 3, 4);
            this.tableAlarms.Controls.Add(this.dtpPanel5, 3, 5);
            this.tableAlarms.Controls.Add(this.tcmbAlarmProfile1, 5, 1);
            this.tableAlarms.Controls.Add(this.tcmbAlarmProfile2, 5, 2);
            this.tableAlarms.Controls.Add(this.tcmbAlarmProfile3, 5, 3);
            this.tableAlarms.Controls.Add(this.tcmbAlarmProfile4, 5, 4);
            this.tableAlarms.Controls.Add(this.tcmbAlarmProfile5, 5, 5);
            this.tableAlarms.Controls.Add(this.picSwRight1, 2, 1);
            this.tableAlarms.Controls.Add(this.picSwRight2, 2, 2);
            this.tableAlarms.Controls.Add(this.picSwRight3, 2, 3);
            this.tableAlarms.Controls.Add(this.picSwRight4, 2, 4);
            this.tableAlarms.Controls.Add(this.picSwRight5, 2, 5);
            this.tableAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAlarms.Location = new System.Drawing.Point(0, 0);
            this.tableAlarms.Name = "tableAlarms";
            this.tableAlarms.RowCount = 6;
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.Size = new System.Drawing.Size(365, 180);
            this.tableAlarms.TabIndex = 0;
            this.tableAlarms.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableAlarms_CellPaint);
            // 
            // lblAlarmNameName
            // 
            this.lblAlarmNameName.AutoSize = true;
            this.lblAlarmNameName.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarmNameName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAlarmNameName.Location = new System.Drawing.Point(0, 1);
            this.lblAlarmNameName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblAlarmNameName.Name = "lblAlarmNameName";
            this.lblAlarmNameName.Padding = new System.Windows.Forms.Padding(3);
            this.lblAlarmNameName.Size = new System.Drawing.Size(60, 19);
            this.lblAlarmNameName.TabIndex = 0;
            this.lblAlarmNameName.Text = "Name:";
            // 
            // lblAlarmProfile
            // 
            this.lblAlarmProfile.AutoSize = true;
            this.lblAlarmProfile.BackColor = System.Drawing.Color.Transparent;
            this.tableAlarms.SetColumnSpan(this.lblAlarmProfile, 2);
            this.lblAlarmProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAlarmProfile.Location = new System.Drawing.Point(273, 1);
            this.lblAlarmProfile.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblAlarmProfile.Name = "lblAlarmProfile";
            this.lblAlarmProfile.Padding = new System.Windows.Forms.Padding(3);
            this.lblAlarmProfile.Size = new System.Drawing.Size(92, 19);
            this.lblAlarmProfile.TabIndex = 1;
            this.lblAlarmProfile.Text = "Alarm-Profil:";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(100, 1);
            this.lblDate.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new System.Windows.Forms.Padding(3);
            this.lblDate.Size = new System.Drawing.Size(109, 19);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Gültig bis";
            // 
            // lblSetTo
            // 
            this.lblSetTo.AutoSize = true;
            this.lblSetTo.BackColor = System.Drawing.Color.Transparent;
            this.lblSetTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSetTo.Location = new System.Drawing.Point(209, 1);
            this.lblSetTo.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblSetTo.Name = "lblSetTo";
            this.lblSetTo.Padding = new System.Windows.Forms.Padding(3);
            this.lblSetTo.Size = new System.Drawing.Size(64, 19);
            this.lblSetTo.TabIndex = 3;
            this.lblSetTo.Text = "setzen auf";
            // 
            // btnSetExpirationDate1
            // 
            this.btnSetExpirationDate1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetExpirationDate1.AutoSize = true;
            this.btnSetExpirationDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSetExpirationDate1.Location = new System.Drawing.Point(209, 25);
            this.btnSetExpirationDate1.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
            this.btnSetExpirationDate1.Name = "btnSetExpirationDate1";
            this.btnSetExpirationDate1.Size = new System.Drawing.Size(60, 23);
            this.btnSetExpirationDate1.TabIndex = 21;
            this.btnSetExpirationDate1.Text = "~button1";
            this.btnSetExpirationDate1.UseVisualStyleBackColor = true;
            this.btnSetExpirationDate1.Click += new System.EventHandler(this.btnSetExpirationDate_Click);
            // 
            // btnAlarmProfile1
            // 
            this.btnAlarmProfile1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAlarmProfile1.AutoSize = true;
            this.btnAlarmProfile1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAlarmProfile1.Location = new System.Drawing.Point(342, 24);
            this.btnAlarmProfile1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAlarmProfile1.Name = "btnAlarmProfile1";
            this.btnAlarmProfile1.Size = new System.Drawing.Size(20, 23);
            this.btnAlarmProfile1.TabIndex = 24;
            this.btnAlarmProfile1.Text = " ";
            this.btnAlarmProfile1.UseVisualStyleBackColor = true;
            this.btnAlarmProfile1.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // lblExpirationDateName1
            // 
            this.lblExpirationDateName1.AutoSize = true;
            this.lblExpirationDateName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExpirationDateName1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpirationDateName1.Location = new System.Drawing.Point(3, 23);
            this.lblExpirationDateName1.Margin = new System.Windows.Forms.Padding(3);
            this.lblExpirationDateName1.Name = "lblExpirationDateName1";
            this.lblExpirationDateName1.Size = new System.Drawing.Size(54, 26);
            this.lblExpirationDateName1.TabIndex = 8;
            this.lblExpirationDateName1.Text = "~Name 1:";
            this.lblExpirationDateName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpirationDateName2
            // 
            this.lblExpirationDateName2.AutoSize = true;
            this.lblExpirationDateName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExpirationDateName2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpirationDateName2.Location = new System.Drawing.Point(3, 55);
            this.lblExpirationDateName2.Margin = new System.Windows.Forms.Padding(3);
            this.lblExpirationDateName2.Name = "lblExpirationDateName2";
            this.lblExpirationDateName2.Size = new System.Drawing.Size(54, 26);
            this.lblExpirationDateName2.TabIndex = 34;
            this.lblExpirationDateName2.Text = "~Name 1:";
            this.lblExpirationDateName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpirationDateName3
            // 
            this.lblExpirationDateName3.AutoSize = true;
            this.lblExpirationDateName3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExpirationDateName3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpirationDateName3.Location = new System.Drawing.Point(3, 87);
            this.lblExpirationDateName3.Margin = new System.Windows.Forms.Padding(3);
            this.lblExpirationDateName3.Name = "lblExpirationDateName3";
            this.lblExpirationDateName3.Size = new System.Drawing.Size(54, 26);
            this.lblExpirationDateName3.TabIndex = 39;
            this.lblExpirationDateName3.Text = "~Name 1:";
            this.lblExpirationDateName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpirationDateName4
            // 
            this.lblExpirationDateName4.AutoSize = true;
            this.lblExpirationDateName4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExpirationDateName4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpirationDateName4.Location = new System.Drawing.Point(3, 119);
            this.lblExpirationDateName4.Margin = new System.Windows.Forms.Padding(3);
            this.lblExpirationDateName4.Name = "lblExpirationDateName4";
            this.lblExpirationDateName4.Size = new System.Drawing.Size(54, 26);
            this.lblExpirationDateName4.TabIndex = 44;
            this.lblExpirationDateName4.Text = "~Name 1:";
            this.lblExpirationDateName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetExpirationDate2
            // 
            this.btnSetExpirationDate2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetExpirationDate2.AutoSize = true;
            this.btnSetExpirationDate2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSetExpirationDate2.Location = new System.Drawing.Point(209, 57);
            this.btnSetExpirationDate2.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
            this.btnSetExpirationDate2.Name = "btnSetExpirationDate2";
            this.btnSetExpirationDate2.Size = new System.Drawing.Size(60, 23);
            this.btnSetExpirationDate2.TabIndex = 35;
            this.btnSetExpirationDate2.Text = "~button1";
            this.btnSetExpirationDate2.UseVisualStyleBackColor = true;
            this.btnSetExpirationDate2.Click += new System.EventHandler(this.btnSetExpirationDate_Click);
            // 
            // btnAlarmProfile2
            // 
            this.btnAlarmProfile2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAlarmProfile2.AutoSize = true;
            this.btnAlarmProfile2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAlarmProfile2.Location = new System.Drawing.Point(342, 56);
            this.btnAlarmProfile2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAlarmProfile2.Name = "btnAlarmProfile2";
            this.btnAlarmProfile2.Size = new System.Drawing.Size(20, 23);
            this.btnAlarmProfile2.TabIndex = 37;
            this.btnAlarmProfile2.Text = " ";
            this.btnAlarmProfile2.UseVisualStyleBackColor = true;
            this.btnAlarmProfile2.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnSetExpirationDate3
            // 
            this.btnSetExpirationDate3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetExpirationDate3.AutoSize = true;
            this.btnSetExpirationDate3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSetExpirationDate3.Location = new System.Drawing.Point(209, 89);
            this.btnSetExpirationDate3.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
            this.btnSetExpirationDate3.Name = "btnSetExpirationDate3";
            this.btnSetExpirationDate3.Size = new System.Drawing.Size(60, 23);
            this.btnSetExpirationDate3.TabIndex = 40;
            this.btnSetExpirationDate3.Text = "~button1";
            this.btnSetExpirationDate3.UseVisualStyleBackColor = true;
            this.btnSetExpirationDate3.Click += new System.EventHandler(this.btnSetExpirationDate_Click);
            // 
            // btnAlarmProfile3
            // 
            this.btnAlarmProfile3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAlarmProfile3.AutoSize = true;
            this.btnAlarmProfile3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAlarmProfile3.Location = new System.Drawing.Point(342, 88);
            this.btnAlarmProfile3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAlarmProfile3.Name = "btnAlarmProfile3";
            this.btnAlarmProfile3.Size = new System.Drawing.Size(20, 23);
            this.btnAlarmProfile3.TabIndex = 42;
            this.btnAlarmProfile3.Text = " ";
            this.btnAlarmProfile3.UseVisualStyleBackColor = true;
            this.btnAlarmProfile3.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnSetExpirationDate4
            // 
            this.btnSetExpirationDate4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetExpirationDate4.AutoSize = true;
            this.btnSetExpirationDate4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSetExpirationDate4.Location = new System.Drawing.Point(209, 121);
            this.btnSetExpirationDate4.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
            this.btnSetExpirationDate4.Name = "btnSetExpirationDate4";
            this.btnSetExpirationDate4.Size = new System.Drawing.Size(60, 23);
            this.btnSetExpirationDate4.TabIndex = 45;
            this.btnSetExpirationDate4.Text = "~button1";
            this.btnSetExpirationDate4.UseVisualStyleBackColor = true;
            this.btnSetExpirationDate4.Click += new System.EventHandler(this.btnSetExpirationDate_Click);
            // 
            // btnAlarmProfile4
            // 
            this.btnAlarmProfile4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAlarmProfile4.AutoSize = true;
            this.btnAlarmProfile4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAlarmProfile4.Location = new System.Drawing.Point(342, 120);
            this.btnAlarmProfile4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAlarmProfile4.Name = "btnAlarmProfile4";
            this.btnAlarmProfile4.Size = new System.Drawing.Size(20, 23);
            this.btnAlarmProfile4.TabIndex = 47;
            this.btnAlarmProfile4.Text = " ";
            this.btnAlarmProfile4.UseVisualStyleBackColor = true;
            this.btnAlarmProfile4.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // btnSetExpirationDate5
            // 
            this.btnSetExpirationDate5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetExpirationDate5.AutoSize = true;
            this.btnSetExpirationDate5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSetExpirationDate5.Location = new System.Drawing.Point(209, 153);
            this.btnSetExpirationDate5.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
            this.btnSetExpirationDate5.Name = "btnSetExpirationDate5";
            this.btnSetExpirationDate5.Size = new System.Drawing.Size(60, 23);
            this.btnSetExpirationDate5.TabIndex = 50;
            this.btnSetExpirationDate5.Text = "~button1";
            this.btnSetExpirationDate5.UseVisualStyleBackColor = true;
            this.btnSetExpirationDate5.Click += new System.EventHandler(this.btnSetExpirationDate_Click);
            // 
            // btnAlarmProfile5
            // 
            this.btnAlarmProfile5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAlarmProfile5.AutoSize = true;
            this.btnAlarmProfile5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAlarmProfile5.Location = new System.Drawing.Point(342, 152);
            this.btnAlarmProfile5.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAlarmProfile5.Name = "btnAlarmProfile5";
            this.btnAlarmProfile5.Size = new System.Drawing.Size(20, 23);
            this.btnAlarmProfile5.TabIndex = 52;
            this.btnAlarmProfile5.Text = " ";
            this.btnAlarmProfile5.UseVisualStyleBackColor = true;
            this.btnAlarmProfile5.Click += new System.EventHandler(this.btnAlarmProfile_Click);
            // 
            // lblExpirationDateName5
            // 
            this.lblExpirationDateName5.AutoSize = true;
            this.lblExpirationDateName5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExpirationDateName5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpirationDateName5.Location = new System.Drawing.Point(3, 151);
            this.lblExpirationDateName5.Margin = new System.Windows.Forms.Padding(3);
            this.lblExpirationDateName5.Name = "lblExpirationDateName5";
            this.lblExpirationDateName5.Size = new System.Drawing.Size(54, 26);
            this.lblExpirationDateName5.TabIndex = 49;
            this.lblExpirationDateName5.Text = "~Name 1:";
            this.lblExpirationDateName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUseExpiration1
            // 
            this.lblUseExpiration1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseExpiration1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseExpiration1.Image = ((System.Drawing.Image)(resources.GetObject("lblUseExpiration1.Image")));
            this.lblUseExpiration1.Location = new System.Drawing.Point(61, 28);
            this.lblUseExpiration1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblUseExpiration1.Name = "lblUseExpiration1";
            this.lblUseExpiration1.Size = new System.Drawing.Size(16, 16);
            this.lblUseExpiration1.TabIndex = 54;
            this.lblUseExpiration1.Text = "!";
            this.lblUseExpiration1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUseExpiration2
            // 
            this.lblUseExpiration2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseExpiration2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseExpiration2.Image = ((System.Drawing.Image)(resources.GetObject("lblUseExpiration2.Image")));
            this.lblUseExpiration2.Location = new System.Drawing.Point(61, 60);
            this.lblUseExpiration2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblUseExpiration2.Name = "lblUseExpiration2";
            this.lblUseExpiration2.Size = new System.Drawing.Size(16, 16);
            this.lblUseExpiration2.TabIndex = 55;
            this.lblUseExpiration2.Text = "!";
            this.lblUseExpiration2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUseExpiration3
            // 
            this.lblUseExpiration3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseExpiration3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseExpiration3.Image = ((System.Drawing.Image)(resources.GetObject("lblUseExpiration3.Image")));
            this.lblUseExpiration3.Location = new System.Drawing.Point(61, 92);
            this.lblUseExpiration3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblUseExpiration3.Name = "lblUseExpiration3";
            this.lblUseExpiration3.Size = new System.Drawing.Size(16, 16);
            this.lblUseExpiration3.TabIndex = 56;
            this.lblUseExpiration3.Text = "!";
            this.lblUseExpiration3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUseExpiration4
            // 
            this.lblUseExpiration4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseExpiration4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseExpiration4.Image = ((System.Drawing.Image)(resources.GetObject("lblUseExpiration4.Image")));
            this.lblUseExpiration4.Location = new System.Drawing.Point(61, 124);
            this.lblUseExpiration4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblUseExpiration4.Name = "lblUseExpiration4";
            this.lblUseExpiration4.Size = new System.Drawing.Size(16, 16);
            this.lblUseExpiration4.TabIndex = 57;
            this.lblUseExpiration4.Text = "!";
            this.lblUseExpiration4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUseExpiration5
            // 
            this.lblUseExpiration5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseExpiration5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseExpiration5.Image = ((System.Drawing.Image)(resources.GetObject("lblUseExpiration5.Image")));
            this.lblUseExpiration5.Location = new System.Drawing.Point(61, 156);
            this.lblUseExpiration5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lblUseExpiration5.Name = "lblUseExpiration5";
            this.lblUseExpiration5.Size = new System.Drawing.Size(16, 16);
            this.lblUseExpiration5.TabIndex = 58;
            this.lblUseExpiration5.Text = "!";
            this.lblUseExpiration5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpPanel1
            // 
            this.dtpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPanel1.AutoSize = true;
            this.dtpPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dtpPanel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPanel1.Controls.Add(this.dtpExpirationDate1);
            this.dtpPanel1.Location = new System.Drawing.Point(100, 23);
            this.dtpPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dtpPanel1.Name = "dtpPanel1";
            this.dtpPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dtpPanel1.Size = new System.Drawing.Size(106, 26);
            this.dtpPanel1.TabIndex = 59;
            // 
            // dtpExpirationDate1
            // 
            this.dtpExpirationDate1.AutoSize = true;
            this.dtpExpirationDate1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate1.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate1.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate1.DefaultDate = new System.DateTime(2014, 12, 20, 0, 0, 0, 0);
            this.dtpExpirationDate1.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate1.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate1.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpExpirationDate1.DifferentText = "??.??.????";
            this.dtpExpirationDate1.DifferentTextAutoShrink = true;
            this.dtpExpirationDate1.DifferentTextCenter = false;
            this.dtpExpirationDate1.FixedAutosizeString = "00.00.0000";
            this.dtpExpirationDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpirationDate1.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpExpirationDate1.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate1.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpExpirationDate1.InactiveText = "----";
            this.dtpExpirationDate1.InactiveTextAutoShrink = true;
            this.dtpExpirationDate1.InactiveTextCenter = true;
            this.dtpExpirationDate1.Location = new System.Drawing.Point(3, 3);
            this.dtpExpirationDate1.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.dtpExpirationDate1.Name = "dtpExpirationDate1";
            this.dtpExpirationDate1.RealValue = new System.DateTime(2014, 12, 20, 15, 57, 36, 406);
            this.dtpExpirationDate1.Size = new System.Drawing.Size(100, 20);
            this.dtpExpirationDate1.TabIndex = 22;
            this.dtpExpirationDate1.Value = new System.DateTime(2014, 12, 20, 15, 57, 36, 406);
            this.dtpExpirationDate1.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpExpirationDate_EditEnd);
            this.dtpExpirationDate1.EnabledChanged += new System.EventHandler(this.dtpExpirationDate_EnabledChanged);
            // 
            // dtpPanel2
            // 
            this.dtpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPanel2.AutoSize = true;
            this.dtpPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dtpPanel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPanel2.Controls.Add(this.dtpExpirationDate2);
            this.dtpPanel2.Location = new System.Drawing.Point(100, 55);
            this.dtpPanel2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dtpPanel2.Name = "dtpPanel2";
            this.dtpPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dtpPanel2.Size = new System.Drawing.Size(106, 26);
            this.dtpPanel2.TabIndex = 60;
            // 
            // dtpExpirationDate2
            // 
            this.dtpExpirationDate2.AutoSize = true;
            this.dtpExpirationDate2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate2.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate2.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate2.DefaultDate = new System.DateTime(2014, 12, 20, 0, 0, 0, 0);
            this.dtpExpirationDate2.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate2.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate2.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpExpirationDate2.DifferentText = "??.??.????";
            this.dtpExpirationDate2.DifferentTextAutoShrink = true;
            this.dtpExpirationDate2.DifferentTextCenter = false;
            this.dtpExpirationDate2.FixedAutosizeString = "00.00.0000";
            this.dtpExpirationDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpirationDate2.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpExpirationDate2.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate2.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpExpirationDate2.InactiveText = "----";
            this.dtpExpirationDate2.InactiveTextAutoShrink = true;
            this.dtpExpirationDate2.InactiveTextCenter = true;
            this.dtpExpirationDate2.Location = new System.Drawing.Point(3, 3);
            this.dtpExpirationDate2.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.dtpExpirationDate2.Name = "dtpExpirationDate2";
            this.dtpExpirationDate2.RealValue = new System.DateTime(2014, 12, 20, 15, 57, 36, 422);
            this.dtpExpirationDate2.Size = new System.Drawing.Size(100, 20);
            this.dtpExpirationDate2.TabIndex = 36;
            this.dtpExpirationDate2.Value = new System.DateTime(2014, 12, 20, 15, 57, 36, 422);
            this.dtpExpirationDate2.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpExpirationDate_EditEnd);
            this.dtpExpirationDate2.EnabledChanged += new System.EventHandler(this.dtpExpirationDate_EnabledChanged);
            // 
            // dtpPanel3
            // 
            this.dtpPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPanel3.AutoSize = true;
            this.dtpPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dtpPanel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPanel3.Controls.Add(this.dtpExpirationDate3);
            this.dtpPanel3.Location = new System.Drawing.Point(100, 87);
            this.dtpPanel3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dtpPanel3.Name = "dtpPanel3";
            this.dtpPanel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dtpPanel3.Size = new System.Drawing.Size(106, 26);
            this.dtpPanel3.TabIndex = 61;
            // 
            // dtpExpirationDate3
            // 
            this.dtpExpirationDate3.AutoSize = true;
            this.dtpExpirationDate3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate3.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate3.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate3.DefaultDate = new System.DateTime(2014, 12, 20, 0, 0, 0, 0);
            this.dtpExpirationDate3.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate3.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate3.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpExpirationDate3.DifferentText = "??.??.????";
            this.dtpExpirationDate3.DifferentTextAutoShrink = true;
            this.dtpExpirationDate3.DifferentTextCenter = false;
            this.dtpExpirationDate3.FixedAutosizeString = "00.00.0000";
            this.dtpExpirationDate3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpirationDate3.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpExpirationDate3.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate3.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpExpirationDate3.InactiveText = "----";
            this.dtpExpirationDate3.InactiveTextAutoShrink = true;
            this.dtpExpirationDate3.InactiveTextCenter = true;
            this.dtpExpirationDate3.Location = new System.Drawing.Point(3, 3);
            this.dtpExpirationDate3.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.dtpExpirationDate3.Name = "dtpExpirationDate3";
            this.dtpExpirationDate3.RealValue = new System.DateTime(2014, 12, 20, 15, 57, 36, 437);
            this.dtpExpirationDate3.Size = new System.Drawing.Size(100, 20);
            this.dtpExpirationDate3.TabIndex = 41;
            this.dtpExpirationDate3.Value = new System.DateTime(2014, 12, 20, 15, 57, 36, 437);
            this.dtpExpirationDate3.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpExpirationDate_EditEnd);
            this.dtpExpirationDate3.EnabledChanged += new System.EventHandler(this.dtpExpirationDate_EnabledChanged);
            // 
            // dtpPanel4
            // 
            this.dtpPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPanel4.AutoSize = true;
            this.dtpPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dtpPanel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPanel4.Controls.Add(this.dtpExpirationDate4);
            this.dtpPanel4.Location = new System.Drawing.Point(100, 119);
            this.dtpPanel4.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dtpPanel4.Name = "dtpPanel4";
            this.dtpPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dtpPanel4.Size = new System.Drawing.Size(106, 26);
            this.dtpPanel4.TabIndex = 62;
            // 
            // dtpExpirationDate4
            // 
            this.dtpExpirationDate4.AutoSize = true;
            this.dtpExpirationDate4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate4.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate4.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate4.DefaultDate = new System.DateTime(2014, 12, 20, 0, 0, 0, 0);
            this.dtpExpirationDate4.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate4.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate4.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpExpirationDate4.DifferentText = "??.??.????";
            this.dtpExpirationDate4.DifferentTextAutoShrink = true;
            this.dtpExpirationDate4.DifferentTextCenter = false;
            this.dtpExpirationDate4.FixedAutosizeString = "00.00.0000";
            this.dtpExpirationDate4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpirationDate4.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpExpirationDate4.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate4.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpExpirationDate4.InactiveText = "----";
            this.dtpExpirationDate4.InactiveTextAutoShrink = true;
            this.dtpExpirationDate4.InactiveTextCenter = true;
            this.dtpExpirationDate4.Location = new System.Drawing.Point(3, 3);
            this.dtpExpirationDate4.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.dtpExpirationDate4.Name = "dtpExpirationDate4";
            this.dtpExpirationDate4.RealValue = new System.DateTime(2014, 12, 20, 15, 57, 36, 453);
            this.dtpExpirationDate4.Size = new System.Drawing.Size(100, 20);
            this.dtpExpirationDate4.TabIndex = 46;
            this.dtpExpirationDate4.Value = new System.DateTime(2014, 12, 20, 15, 57, 36, 453);
            this.dtpExpirationDate4.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpExpirationDate_EditEnd);
            this.dtpExpirationDate4.EnabledChanged += new System.EventHandler(this.dtpExpirationDate_EnabledChanged);
            // 
            // dtpPanel5
            // 
            this.dtpPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPanel5.AutoSize = true;
            this.dtpPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dtpPanel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPanel5.Controls.Add(this.dtpExpirationDate5);
            this.dtpPanel5.Location = new System.Drawing.Point(100, 151);
            this.dtpPanel5.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.dtpPanel5.Name = "dtpPanel5";
            this.dtpPanel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dtpPanel5.Size = new System.Drawing.Size(106, 26);
            this.dtpPanel5.TabIndex = 63;
            // 
            // dtpExpirationDate5
            // 
            this.dtpExpirationDate5.AutoSize = true;
            this.dtpExpirationDate5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate5.BackColorHighlite = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpExpirationDate5.BackColorNormal = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate5.DefaultDate = new System.DateTime(2014, 12, 20, 0, 0, 0, 0);
            this.dtpExpirationDate5.DifferentBackColor = System.Drawing.SystemColors.Window;
            this.dtpExpirationDate5.DifferentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate5.DifferentForeColor = System.Drawing.SystemColors.GrayText;
            this.dtpExpirationDate5.DifferentText = "??.??.????";
            this.dtpExpirationDate5.DifferentTextAutoShrink = true;
            this.dtpExpirationDate5.DifferentTextCenter = false;
            this.dtpExpirationDate5.FixedAutosizeString = "00.00.0000";
            this.dtpExpirationDate5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpirationDate5.InactiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.dtpExpirationDate5.InactiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpExpirationDate5.InactiveForeColor = System.Drawing.Color.Gray;
            this.dtpExpirationDate5.InactiveText = "----";
            this.dtpExpirationDate5.InactiveTextAutoShrink = true;
            this.dtpExpirationDate5.InactiveTextCenter = true;
            this.dtpExpirationDate5.Location = new System.Drawing.Point(3, 3);
            this.dtpExpirationDate5.Margin = new System.Windows.Forms.Padding(0, 2, 3, 2);
            this.dtpExpirationDate5.Name = "dtpExpirationDate5";
            this.dtpExpirationDate5.RealValue = new System.DateTime(2014, 12, 20, 15, 57, 36, 453);
            this.dtpExpirationDate5.Size = new System.Drawing.Size(100, 20);
            this.dtpExpirationDate5.TabIndex = 51;
            this.dtpExpirationDate5.Value = new System.DateTime(2014, 12, 20, 15, 57, 36, 453);
            this.dtpExpirationDate5.EditEnd += new System.ComponentModel.CancelEventHandler(this.dtpExpirationDate_EditEnd);
            this.dtpExpirationDate5.EnabledChanged += new System.EventHandler(this.dtpExpirationDate_EnabledChanged);
            // 
            // tcmbAlarmProfile1
            // 
            this.tcmbAlarmProfile1.AllowGuidEmpty = false;
            this.tcmbAlarmProfile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcmbAlarmProfile1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbAlarmProfile1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbAlarmProfile1.ElementIDName = "AlarmProfileID";
            this.tcmbAlarmProfile1.ElementParentName = "ParentGroup";
            this.tcmbAlarmProfile1.ExpandAll = false;
            this.tcmbAlarmProfile1.FormattingEnabled = true;
            this.tcmbAlarmProfile1.GroupIDName = "GroupID";
            this.tcmbAlarmProfile1.GroupScopesOnly = false;
            this.tcmbAlarmProfile1.ImageList = null;
            this.tcmbAlarmProfile1.Location = new System.Drawing.Point(276, 23);
            this.tcmbAlarmProfile1.Name = "tcmbAlarmProfile1";
            this.tcmbAlarmProfile1.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.tcmbAlarmProfile1.RootName = "Module";
            this.tcmbAlarmProfile1.Scopes = null;
            this.tcmbAlarmProfile1.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tcmbAlarmProfile1.ShowRoot = false;
            this.tcmbAlarmProfile1.Size = new System.Drawing.Size(63, 21);
            this.tcmbAlarmProfile1.TabIndex = 69;
            this.tcmbAlarmProfile1.SelectedIDChanged += new System.EventHandler(this.cmbAlarmProfile_SelectedIDChanged);
            // 
            // tcmbAlarmProfile2
            // 
            this.tcmbAlarmProfile2.AllowGuidEmpty = false;
            this.tcmbAlarmProfile2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcmbAlarmProfile2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbAlarmProfile2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbAlarmProfile2.ElementIDName = "AlarmProfileID";
            this.tcmbAlarmProfile2.ElementParentName = "ParentGroup";
            this.tcmbAlarmProfile2.ExpandAll = false;
            this.tcmbAlarmProfile2.FormattingEnabled = true;
            this.tcmbAlarmProfile2.GroupIDName = "GroupID";
            this.tcmbAlarmProfile2.GroupScopesOnly = false;
            this.tcmbAlarmProfile2.ImageList = null;
            this.tcmbAlarmProfile2.Location = new System.Drawing.Point(276, 55);
            this.tcmbAlarmProfile2.Name = "tcmbAlarmProfile2";
            this.tcmbAlarmProfile2.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.tcmbAlarmProfile2.RootName = "Module";
            this.tcmbAlarmProfile2.Scopes = null;
            this.tcmbAlarmProfile2.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tcmbAlarmProfile2.ShowRoot = false;
            this.tcmbAlarmProfile2.Size = new System.Drawing.Size(63, 21);
            this.tcmbAlarmProfile2.TabIndex = 70;
            this.tcmbAlarmProfile2.SelectedIDChanged += new System.EventHandler(this.cmbAlarmProfile_SelectedIDChanged);
            // 
            // tcmbAlarmProfile3
            // 
            this.tcmbAlarmProfile3.AllowGuidEmpty = false;
            this.tcmbAlarmProfile3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcmbAlarmProfile3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbAlarmProfile3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbAlarmProfile3.ElementIDName = "AlarmProfileID";
            this.tcmbAlarmProfile3.ElementParentName = "ParentGroup";
            this.tcmbAlarmProfile3.ExpandAll = false;
            this.tcmbAlarmProfile3.FormattingEnabled = true;
            this.tcmbAlarmProfile3.GroupIDName = "GroupID";
            this.tcmbAlarmProfile3.GroupScopesOnly = false;
            this.tcmbAlarmProfile3.ImageList = null;
            this.tcmbAlarmProfile3.Location = new System.Drawing.Point(276, 87);
            this.tcmbAlarmProfile3.Name = "tcmbAlarmProfile3";
            this.tcmbAlarmProfile3.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.tcmbAlarmProfile3.RootName = "Module";
            this.tcmbAlarmProfile3.Scopes = null;
            this.tcmbAlarmProfile3.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tcmbAlarmProfile3.ShowRoot = false;
            this.tcmbAlarmProfile3.Size = new System.Drawing.Size(63, 21);
            this.tcmbAlarmProfile3.TabIndex = 71;
            this.tcmbAlarmProfile3.SelectedIDChanged += new System.EventHandler(this.cmbAlarmProfile_SelectedIDChanged);
            // 
            // tcmbAlarmProfile4
            // 
            this.tcmbAlarmProfile4.AllowGuidEmpty = false;
            this.tcmbAlarmProfile4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcmbAlarmProfile4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbAlarmProfile4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbAlarmProfile4.ElementIDName = "AlarmProfileID";
            this.tcmbAlarmProfile4.ElementParentName = "ParentGroup";
            this.tcmbAlarmProfile4.ExpandAll = false;
            this.tcmbAlarmProfile4.FormattingEnabled = true;
            this.tcmbAlarmProfile4.GroupIDName = "GroupID";
            this.tcmbAlarmProfile4.GroupScopesOnly = false;
            this.tcmbAlarmProfile4.ImageList = null;
            this.tcmbAlarmProfile4.Location = new System.Drawing.Point(276, 119);
            this.tcmbAlarmProfile4.Name = "tcmbAlarmProfile4";
            this.tcmbAlarmProfile4.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.tcmbAlarmProfile4.RootName = "Module";
            this.tcmbAlarmProfile4.Scopes = null;
            this.tcmbAlarmProfile4.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tcmbAlarmProfile4.ShowRoot = false;
            this.tcmbAlarmProfile4.Size = new System.Drawing.Size(63, 21);
            this.tcmbAlarmProfile4.TabIndex = 72;
            this.tcmbAlarmProfile4.SelectedIDChanged += new System.EventHandler(this.cmbAlarmProfile_SelectedIDChanged);
            // 
            // tcmbAlarmProfile5
            // 
            this.tcmbAlarmProfile5.AllowGuidEmpty = false;
            this.tcmbAlarmProfile5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcmbAlarmProfile5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbAlarmProfile5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbAlarmProfile5.ElementIDName = "AlarmProfileID";
            this.tcmbAlarmProfile5.ElementParentName = "ParentGroup";
            this.tcmbAlarmProfile5.ExpandAll = false;
            this.tcmbAlarmProfile5.FormattingEnabled = true;
            this.tcmbAlarmProfile5.GroupIDName = "GroupID";
            this.tcmbAlarmProfile5.GroupScopesOnly = false;
            this.tcmbAlarmProfile5.ImageList = null;
            this.tcmbAlarmProfile5.Location = new System.Drawing.Point(276, 151);
            this.tcmbAlarmProfile5.Name = "tcmbAlarmProfile5";
            this.tcmbAlarmProfile5.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            this.tcmbAlarmProfile5.RootName = "Module";
            this.tcmbAlarmProfile5.Scopes = null;
            this.tcmbAlarmProfile5.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tcmbAlarmProfile5.ShowRoot = false;
            this.tcmbAlarmProfile5.Size = new System.Drawing.Size(63, 21);
            this.tcmbAlarmProfile5.TabIndex = 73;
            this.tcmbAlarmProfile5.SelectedIDChanged += new System.EventHandler(this.cmbAlarmProfile_SelectedIDChanged);
            // 
            // picSwRight1
            // 
            this.picSwRight1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picSwRight1.Image = ((System.Drawing.Image)(resources.GetObject("picSwRight1.Image")));
            this.picSwRight1.Location = new System.Drawing.Point(81, 28);
            this.picSwRight1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picSwRight1.Name = "picSwRight1";
            this.picSwRight1.Size = new System.Drawing.Size(16, 16);
            this.picSwRight1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSwRight1.TabIndex = 74;
            this.picSwRight1.TabStop = false;
            this.picSwRight1.Visible = false;
            // 
            // picSwRight2
            // 
            this.picSwRight2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picSwRight2.Image = ((System.Drawing.Image)(resources.GetObject("picSwRight2.Image")));
            this.picSwRight2.Location = new System.Drawing.Point(81, 60);
            this.picSwRight2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picSwRight2.Name = "picSwRight2";
            this.picSwRight2.Size = new System.Drawing.Size(16, 16);
            this.picSwRight2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSwRight2.TabIndex = 75;
            this.picSwRight2.TabStop = false;
            this.picSwRight2.Visible = false;
            // 
            // picSwRight3
            // 
            this.picSwRight3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picSwRight3.Image = ((System.Drawing.Image)(resources.GetObject("picSwRight3.Image")));
            this.picSwRight3.Location = new System.Drawing.Point(81, 92);
            this.picSwRight3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picSwRight3.Name = "picSwRight3";
            this.picSwRight3.Size = new System.Drawing.Size(16, 16);
            this.picSwRight3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSwRight3.TabIndex = 76;
            this.picSwRight3.TabStop = false;
            this.picSwRight3.Visible = false;
            // 
            // picSwRight4
            // 
            this.picSwRight4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picSwRight4.Image = ((System.Drawing.Image)(resources.GetObject("picSwRight4.Image")));
            this.picSwRight4.Location = new System.Drawing.Point(81, 124);
            this.picSwRight4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picSwRight4.Name = "picSwRight4";
            this.picSwRight4.Size = new System.Drawing.Size(16, 16);
            this.picSwRight4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSwRight4.TabIndex = 77;
            this.picSwRight4.TabStop = false;
            this.picSwRight4.Visible = false;
            // 
            // picSwRight5
            // 
            this.picSwRight5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picSwRight5.Image = ((System.Drawing.Image)(resources.GetObject("picSwRight5.Image")));
            this.picSwRight5.Location = new System.Drawing.Point(81, 156);
            this.picSwRight5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picSwRight5.Name = "picSwRight5";
            this.picSwRight5.Size = new System.Drawing.Size(16, 16);
            this.picSwRight5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSwRight5.TabIndex = 78;
            this.picSwRight5.TabStop = false;
            this.picSwRight5.Visible = false;
            // 
            // ctrlUserAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "ctrlUserAlarms";
            this.Size = new System.Drawing.Size(367, 182);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableAlarms.ResumeLayout(false);
            this.tableAlarms.PerformLayout();
            this.dtpPanel1.ResumeLayout(false);
            this.dtpPanel1.PerformLayout();
            this.dtpPanel2.ResumeLayout(false);
            this.dtpPanel2.PerformLayout();
            this.dtpPanel3.ResumeLayout(false);
            this.dtpPanel3.PerformLayout();
            this.dtpPanel4.ResumeLayout(false);
            this.dtpPanel4.PerformLayout();
            this.dtpPanel5.ResumeLayout(false);
            this.dtpPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwRight5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList iListModulTypes;
        private System.Windows.Forms.Label lblExpirationDateName1;
        private System.Windows.Forms.Button btnSetExpirationDate1;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpExpirationDate1;
        private System.Windows.Forms.Button btnAlarmProfile1;
        private System.Windows.Forms.TableLayoutPanel tableAlarms;
        private System.Windows.Forms.Label lblAlarmNameName;
        private System.Windows.Forms.Label lblAlarmProfile;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblSetTo;
        private System.Windows.Forms.Button btnSetExpirationDate5;
        private System.Windows.Forms.Button btnAlarmProfile5;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpExpirationDate5;
        private System.Windows.Forms.Label lblExpirationDateName5;
        private System.Windows.Forms.Button btnSetExpirationDate4;
        private System.Windows.Forms.Button btnAlarmProfile4;
        private System.Windows.Forms.Label lblExpirationDateName4;
        private System.Windows.Forms.Button btnSetExpirationDate3;
        private System.Windows.Forms.Button btnAlarmProfile3;
        private System.Windows.Forms.Button btnSetExpirationDate2;
        private System.Windows.Forms.Button btnAlarmProfile2;
        private System.Windows.Forms.Label lblExpirationDateName2;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpExpirationDate2;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpExpirationDate3;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSizeEndEdit dtpExpirationDate4;
        private System.Windows.Forms.Label lblExpirationDateName3;
        private System.Windows.Forms.Label lblUseExpiration1;
        private System.Windows.Forms.Label lblUseExpiration2;
        private System.Windows.Forms.Label lblUseExpiration3;
        private System.Windows.Forms.Label lblUseExpiration4;
        private System.Windows.Forms.Label lblUseExpiration5;
        private System.Windows.Forms.Panel dtpPanel1;
        private System.Windows.Forms.Panel dtpPanel2;
        private System.Windows.Forms.Panel dtpPanel3;
        private System.Windows.Forms.Panel dtpPanel4;
        private System.Windows.Forms.Panel dtpPanel5;
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.ToolTip toolTip1;
        private ctrlTreeCombo tcmbAlarmProfile1;
        private ctrlTreeCombo tcmbAlarmProfile2;
        private ctrlTreeCombo tcmbAlarmProfile3;
        private ctrlTreeCombo tcmbAlarmProfile4;
        private ctrlTreeCombo tcmbAlarmProfile5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picSwRight1;
        private System.Windows.Forms.PictureBox picSwRight2;
        private System.Windows.Forms.PictureBox picSwRight3;
        private System.Windows.Forms.PictureBox picSwRight4;
        private System.Windows.Forms.PictureBox picSwRight5;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
