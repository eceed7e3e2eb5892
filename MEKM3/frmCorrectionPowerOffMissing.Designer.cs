namespace MEKM3
{
    partial class frmCorrectionPowerOffMissing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorrectionPowerOffMissing));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDummy = new System.Windows.Forms.Button();
            this.lblAttentionText = new IxleRia.SolreLin.RwLabel();
            this.lblQuestionText = new IxleRia.SolreLin.RwLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.picAction3 = new System.Windows.Forms.PictureBox();
            this.lblModul3 = new System.Windows.Forms.Label();
            this.lblAction3 = new System.Windows.Forms.Label();
            this.lblDuration3 = new System.Windows.Forms.Label();
            this.picModul3 = new System.Windows.Forms.PictureBox();
            this.lblUser3 = new System.Windows.Forms.Label();
            this.lblPK3 = new System.Windows.Forms.Label();
            this.picModul2 = new System.Windows.Forms.PictureBox();
            this.picModul1 = new System.Windows.Forms.PictureBox();
            this.lblModul2 = new System.Windows.Forms.Label();
            this.lblModul1 = new System.Windows.Forms.Label();
            this.picAction2 = new System.Windows.Forms.PictureBox();
            this.picAction1 = new System.Windows.Forms.PictureBox();
            this.lblAction2 = new System.Windows.Forms.Label();
            this.lblAction1 = new System.Windows.Forms.Label();
            this.lblDuration2 = new System.Windows.Forms.Label();
            this.lblDuration1 = new System.Windows.Forms.Label();
            this.picUser2 = new System.Windows.Forms.PictureBox();
            this.picUser1 = new System.Windows.Forms.PictureBox();
            this.lblUser2 = new System.Windows.Forms.Label();
            this.lblUser1 = new System.Windows.Forms.Label();
            this.lblPK2 = new System.Windows.Forms.Label();
            this.lblPK1 = new System.Windows.Forms.Label();
            this.picModul6 = new System.Windows.Forms.PictureBox();
            this.picModul5 = new System.Windows.Forms.PictureBox();
            this.picModul4 = new System.Windows.Forms.PictureBox();
            this.picAction6 = new System.Windows.Forms.PictureBox();
            this.picAction5 = new System.Windows.Forms.PictureBox();
            this.picAction4 = new System.Windows.Forms.PictureBox();
            this.picUser6 = new System.Windows.Forms.PictureBox();
            this.picUser5 = new System.Windows.Forms.PictureBox();
            this.lblPK6 = new System.Windows.Forms.Label();
            this.lblPK5 = new System.Windows.Forms.Label();
            this.lblPK4 = new System.Windows.Forms.Label();
            this.lblUser6 = new System.Windows.Forms.Label();
            this.lblUser5 = new System.Windows.Forms.Label();
            this.lblUser4 = new System.Windows.Forms.Label();
            this.lblDuration6 = new System.Windows.Forms.Label();
            this.lblDuration5 = new System.Windows.Forms.Label();
            this.lblDuration4 = new System.Windows.Forms.Label();
            this.lblModul4 = new System.Windows.Forms.Label();
            this.lblModul5 = new System.Windows.Forms.Label();
            this.lblModul6 = new System.Windows.Forms.Label();
            this.lblAction4 = new System.Windows.Forms.Label();
            this.lblAction5 = new System.Windows.Forms.Label();
            this.lblAction6 = new System.Windows.Forms.Label();
            this.linePrevPrev = new System.Windows.Forms.Panel();
            this.linePrev = new System.Windows.Forms.Panel();
            this.linePowerOff = new System.Windows.Forms.Panel();
            this.lineNext = new System.Windows.Forms.Panel();
            this.lineNextNext = new System.Windows.Forms.Panel();
            this.lblTime6 = new System.Windows.Forms.Label();
            this.lblTime5 = new System.Windows.Forms.Label();
            this.dtpNewTime3 = new IxleRia.SolreLin.ctrlDateTimePickerAutoSize();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.picAttention = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optInconsistent = new System.Windows.Forms.RadioButton();
            this.optAddPowerOff = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUser4Pic = new System.Windows.Forms.Label();
            this.lblUser3Pic = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAction3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblAttentionText, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblQuestionText, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.picAttention, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(863, 527);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnDummy, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(548, 356);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(312, 33);
            this.tableLayoutPanel5.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(211, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(98, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.Location = new System.Drawing.Point(107, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(98, 27);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Eintrag einfügen";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnDummy
            // 
            this.btnDummy.AutoSize = true;
            this.btnDummy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDummy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDummy.Location = new System.Drawing.Point(3, 3);
            this.btnDummy.Name = "btnDummy";
            this.btnDummy.Padding = new System.Windows.Forms.Padding(2);
            this.btnDummy.Size = new System.Drawing.Size(98, 27);
            this.btnDummy.TabIndex = 11;
            this.btnDummy.Text = "Inkonsistent";
            this.btnDummy.UseVisualStyleBackColor = true;
            this.btnDummy.Visible = false;
            // 
            // lblAttentionText
            // 
            this.lblAttentionText.AutoSize = true;
            this.lblAttentionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAttentionText.Location = new System.Drawing.Point(57, 39);
            this.lblAttentionText.Name = "lblAttentionText";
            this.lblAttentionText.Size = new System.Drawing.Size(803, 54);
            this.lblAttentionText.TabIndex = 13;
            this.lblAttentionText.Text = "Beachten Sie, dass Sie diese Änderung nur einziges mal durchführen können! Die neuen Werte werden unwiederruflich in die Datenbank geschrieben!";
            this.lblAttentionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuestionText
            // 
            this.lblQuestionText.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblQuestionText, 2);
            this.lblQuestionText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQuestionText.Location = new System.Drawing.Point(3, 0);
            this.lblQuestionText.Name = "lblQuestionText";
            this.lblQuestionText.Size = new System.Drawing.Size(857, 39);
            this.lblQuestionText.TabIndex = 1;
            this.lblQuestionText.Text = resources.GetString("lblQuestionText.Text");
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.table);
            this.panel1.Location = new System.Drawing.Point(3, 161);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 186);
            this.panel1.TabIndex = 2;
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.table.ColumnCount = 9;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.lblTime4, 2, 4);
            this.table.Controls.Add(this.lblModul3, 1, 6);
            this.table.Controls.Add(this.tableLayoutPanel3, 3, 4);
            this.table.Controls.Add(this.lblAction3, 4, 6);
            this.table.Controls.Add(this.tableLayoutPanel4, 0, 6);
            this.table.Controls.Add(this.tableLayoutPanel6, 2, 6);
            this.table.Controls.Add(this.tableLayoutPanel7, 3, 6);
            this.table.Controls.Add(this.lblDuration3, 5, 6);
            this.table.Controls.Add(this.lblUser3, 7, 6);
            this.table.Controls.Add(this.lblPK3, 8, 6);
            this.table.Controls.Add(this.picModul2, 0, 8);
            this.table.Controls.Add(this.picModul1, 0, 10);
            this.table.Controls.Add(this.lblModul2, 1, 8);
            this.table.Controls.Add(this.lblModul1, 1, 10);
            this.table.Controls.Add(this.picAction2, 3, 8);
            this.table.Controls.Add(this.picAction1, 3, 10);
            this.table.Controls.Add(this.lblAction2, 4, 8);
            this.table.Controls.Add(this.lblAction1, 4, 10);
            this.table.Controls.Add(this.lblDuration2, 5, 8);
            this.table.Controls.Add(this.lblDuration1, 5, 10);
            this.table.Controls.Add(this.picUser2, 6, 8);
            this.table.Controls.Add(this.picUser1, 6, 10);
            this.table.Controls.Add(this.lblUser2, 7, 8);
            this.table.Controls.Add(this.lblUser1, 7, 10);
            this.table.Controls.Add(this.lblPK2, 8, 8);
            this.table.Controls.Add(this.lblPK1, 8, 10);
            this.table.Controls.Add(this.picModul6, 0, 0);
            this.table.Controls.Add(this.picModul5, 0, 2);
            this.table.Controls.Add(this.picAction6, 3, 0);
            this.table.Controls.Add(this.picAction5, 3, 2);
            this.table.Controls.Add(this.picUser6, 6, 0);
            this.table.Controls.Add(this.picUser5, 6, 2);
            this.table.Controls.Add(this.lblPK6, 8, 0);
            this.table.Controls.Add(this.lblPK5, 8, 2);
            this.table.Controls.Add(this.lblPK4, 8, 4);
            this.table.Controls.Add(this.lblUser6, 7, 0);
            this.table.Controls.Add(this.lblUser5, 7, 2);
            this.table.Controls.Add(this.lblUser4, 7, 4);
            this.table.Controls.Add(this.lblDuration6, 5, 0);
            this.table.Controls.Add(this.lblDuration5, 5, 2);
            this.table.Controls.Add(this.lblDuration4, 5, 4);
            this.table.Controls.Add(this.lblModul4, 1, 4);
            this.table.Controls.Add(this.lblModul5, 1, 2);
            this.table.Controls.Add(this.lblModul6, 1, 0);
            this.table.Controls.Add(this.lblAction4, 4, 4);
            this.table.Controls.Add(this.lblAction5, 4, 2);
            this.table.Controls.Add(this.lblAction6, 4, 0);
            this.table.Controls.Add(this.linePrevPrev, 0, 9);
            this.table.Controls.Add(this.linePrev, 0, 7);
            this.table.Controls.Add(this.linePowerOff, 0, 5);
            this.table.Controls.Add(this.lineNext, 0, 3);
            this.table.Controls.Add(this.lineNextNext, 0, 1);
            this.table.Controls.Add(this.lblTime6, 2, 0);
            this.table.Controls.Add(this.lblTime5, 2, 2);
            this.table.Controls.Add(this.lblTime2, 2, 8);
            this.table.Controls.Add(this.lblTime1, 2, 10);
            this.table.Controls.Add(this.tableLayoutPanel1, 0, 4);
            this.table.Controls.Add(this.lblUser4Pic, 6, 4);
            this.table.Controls.Add(this.lblUser3Pic, 6, 6);
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Location = new System.Drawing.Point(0, 0);
            this.table.Name = "table";
            this.table.RowCount = 11;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.Size = new System.Drawing.Size(464, 182);
            this.table.TabIndex = 0;
            // 
            // lblTime4
            // 
            this.lblTime4.AutoSize = true;
            this.lblTime4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime4.Location = new System.Drawing.Point(73, 61);
            this.lblTime4.Margin = new System.Windows.Forms.Padding(0);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblTime4.Size = new System.Drawing.Size(157, 30);
            this.lblTime4.TabIndex = 63;
            this.lblTime4.Text = "~Time";
            this.lblTime4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picAction3
            // 
            this.picAction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction3.Location = new System.Drawing.Point(3, 3);
            this.picAction3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction3.Name = "picAction3";
            this.picAction3.Size = new System.Drawing.Size(24, 23);
            this.picAction3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction3.TabIndex = 18;
            this.picAction3.TabStop = false;
            // 
            // lblModul3
            // 
            this.lblModul3.AutoSize = true;
            this.lblModul3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblModul3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModul3.Location = new System.Drawing.Point(27, 92);
            this.lblModul3.Margin = new System.Windows.Forms.Padding(0);
            this.lblModul3.Name = "lblModul3";
            this.lblModul3.Size = new System.Drawing.Size(46, 29);
            this.lblModul3.TabIndex = 19;
            this.lblModul3.Text = "~Modul";
            this.lblModul3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAction3
            // 
            this.lblAction3.AutoSize = true;
            this.lblAction3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblAction3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAction3.Location = new System.Drawing.Point(257, 92);
            this.lblAction3.Margin = new System.Windows.Forms.Padding(0);
            this.lblAction3.Name = "lblAction3";
            this.lblAction3.Size = new System.Drawing.Size(47, 29);
            this.lblAction3.TabIndex = 22;
            this.lblAction3.Text = "~Action";
            this.lblAction3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDuration3
            // 
            this.lblDuration3.AutoSize = true;
            this.lblDuration3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblDuration3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDuration3.Location = new System.Drawing.Point(304, 92);
            this.lblDuration3.Margin = new System.Windows.Forms.Padding(0);
            this.lblDuration3.Name = "lblDuration3";
            this.lblDuration3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblDuration3.Size = new System.Drawing.Size(60, 29);
            this.lblDuration3.TabIndex = 23;
            this.lblDuration3.Text = "~Duration";
            this.lblDuration3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picModul3
            // 
            this.picModul3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul3.Location = new System.Drawing.Point(3, 3);
            this.picModul3.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul3.Name = "picModul3";
            this.picModul3.Size = new System.Drawing.Size(24, 23);
            this.picModul3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul3.TabIndex = 24;
            this.picModul3.TabStop = false;
            // 
            // lblUser3
            // 
            this.lblUser3.AutoSize = true;
            this.lblUser3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblUser3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser3.Location = new System.Drawing.Point(391, 92);
            this.lblUser3.Margin = new System.Windows.Forms.Padding(0);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(39, 29);
            this.lblUser3.TabIndex = 25;
            this.lblUser3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPK3
            // 
            this.lblPK3.AutoSize = true;
            this.lblPK3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblPK3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPK3.Location = new System.Drawing.Point(430, 92);
            this.lblPK3.Margin = new System.Windows.Forms.Padding(0);
            this.lblPK3.Name = "lblPK3";
            this.lblPK3.Size = new System.Drawing.Size(34, 29);
            this.lblPK3.TabIndex = 26;
            // 
            // picModul2
            // 
            this.picModul2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul2.Location = new System.Drawing.Point(3, 125);
            this.picModul2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul2.Name = "picModul2";
            this.picModul2.Size = new System.Drawing.Size(24, 23);
            this.picModul2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul2.TabIndex = 0;
            this.picModul2.TabStop = false;
            // 
            // picModul1
            // 
            this.picModul1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul1.Location = new System.Drawing.Point(3, 155);
            this.picModul1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul1.Name = "picModul1";
            this.picModul1.Size = new System.Drawing.Size(24, 24);
            this.picModul1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul1.TabIndex = 1;
            this.picModul1.TabStop = false;
            // 
            // lblModul2
            // 
            this.lblModul2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul2.AutoSize = true;
            this.lblModul2.Location = new System.Drawing.Point(27, 130);
            this.lblModul2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul2.Name = "lblModul2";
            this.lblModul2.Size = new System.Drawing.Size(43, 13);
            this.lblModul2.TabIndex = 2;
            this.lblModul2.Text = "~Modul";
            // 
            // lblModul1
            // 
            this.lblModul1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul1.AutoSize = true;
            this.lblModul1.Location = new System.Drawing.Point(27, 160);
            this.lblModul1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul1.Name = "lblModul1";
            this.lblModul1.Size = new System.Drawing.Size(43, 13);
            this.lblModul1.TabIndex = 3;
            this.lblModul1.Text = "~Modul";
            // 
            // picAction2
            // 
            this.picAction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction2.Location = new System.Drawing.Point(233, 125);
            this.picAction2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction2.Name = "picAction2";
            this.picAction2.Size = new System.Drawing.Size(24, 23);
            this.picAction2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction2.TabIndex = 6;
            this.picAction2.TabStop = false;
            // 
            // picAction1
            // 
            this.picAction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction1.Location = new System.Drawing.Point(233, 155);
            this.picAction1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction1.Name = "picAction1";
            this.picAction1.Size = new System.Drawing.Size(24, 24);
            this.picAction1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction1.TabIndex = 7;
            this.picAction1.TabStop = false;
            // 
            // lblAction2
            // 
            this.lblAction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction2.AutoSize = true;
            this.lblAction2.Location = new System.Drawing.Point(257, 130);
            this.lblAction2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction2.Name = "lblAction2";
            this.lblAction2.Size = new System.Drawing.Size(44, 13);
            this.lblAction2.TabIndex = 8;
            this.lblAction2.Text = "~Action";
            // 
            // lblAction1
            // 
            this.lblAction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction1.AutoSize = true;
            this.lblAction1.Location = new System.Drawing.Point(257, 160);
            this.lblAction1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction1.Name = "lblAction1";
            this.lblAction1.Size = new System.Drawing.Size(44, 13);
            this.lblAction1.TabIndex = 9;
            this.lblAction1.Text = "~Action";
            // 
            // lblDuration2
            // 
            this.lblDuration2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration2.AutoSize = true;
            this.lblDuration2.Location = new System.Drawing.Point(307, 130);
            this.lblDuration2.Name = "lblDuration2";
            this.lblDuration2.Size = new System.Drawing.Size(54, 13);
            this.lblDuration2.TabIndex = 10;
            this.lblDuration2.Text = "~Duration";
            // 
            // lblDuration1
            // 
            this.lblDuration1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration1.AutoSize = true;
            this.lblDuration1.Location = new System.Drawing.Point(307, 160);
            this.lblDuration1.Name = "lblDuration1";
            this.lblDuration1.Size = new System.Drawing.Size(54, 13);
            this.lblDuration1.TabIndex = 11;
            this.lblDuration1.Text = "~Duration";
            // 
            // picUser2
            // 
            this.picUser2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser2.Location = new System.Drawing.Point(367, 125);
            this.picUser2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser2.Name = "picUser2";
            this.picUser2.Size = new System.Drawing.Size(24, 23);
            this.picUser2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser2.TabIndex = 12;
            this.picUser2.TabStop = false;
            // 
            // picUser1
            // 
            this.picUser1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser1.Location = new System.Drawing.Point(367, 155);
            this.picUser1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser1.Name = "picUser1";
            this.picUser1.Size = new System.Drawing.Size(24, 24);
            this.picUser1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser1.TabIndex = 13;
            this.picUser1.TabStop = false;
            // 
            // lblUser2
            // 
            this.lblUser2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser2.AutoSize = true;
            this.lblUser2.Location = new System.Drawing.Point(391, 130);
            this.lblUser2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(36, 13);
            this.lblUser2.TabIndex = 14;
            this.lblUser2.Text = "~User";
            // 
            // lblUser1
            // 
            this.lblUser1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser1.AutoSize = true;
            this.lblUser1.Location = new System.Drawing.Point(391, 160);
            this.lblUser1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(36, 13);
            this.lblUser1.TabIndex = 15;
            this.lblUser1.Text = "~User";
            // 
            // lblPK2
            // 
            this.lblPK2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK2.AutoSize = true;
            this.lblPK2.Location = new System.Drawing.Point(433, 130);
            this.lblPK2.Name = "lblPK2";
            this.lblPK2.Size = new System.Drawing.Size(28, 13);
            this.lblPK2.TabIndex = 16;
            this.lblPK2.Text = "~PK";
            // 
            // lblPK1
            // 
            this.lblPK1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK1.AutoSize = true;
            this.lblPK1.Location = new System.Drawing.Point(433, 160);
            this.lblPK1.Name = "lblPK1";
            this.lblPK1.Size = new System.Drawing.Size(28, 13);
            this.lblPK1.TabIndex = 17;
            this.lblPK1.Text = "~PK";
            // 
            // picModul6
            // 
            this.picModul6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul6.Location = new System.Drawing.Point(3, 3);
            this.picModul6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul6.Name = "picModul6";
            this.picModul6.Size = new System.Drawing.Size(24, 23);
            this.picModul6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul6.TabIndex = 45;
            this.picModul6.TabStop = false;
            // 
            // picModul5
            // 
            this.picModul5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul5.Location = new System.Drawing.Point(3, 33);
            this.picModul5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul5.Name = "picModul5";
            this.picModul5.Size = new System.Drawing.Size(24, 23);
            this.picModul5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul5.TabIndex = 33;
            this.picModul5.TabStop = false;
            // 
            // picModul4
            // 
            this.picModul4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picModul4.Location = new System.Drawing.Point(3, 3);
            this.picModul4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picModul4.Name = "picModul4";
            this.picModul4.Size = new System.Drawing.Size(24, 24);
            this.picModul4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModul4.TabIndex = 34;
            this.picModul4.TabStop = false;
            // 
            // picAction6
            // 
            this.picAction6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction6.Location = new System.Drawing.Point(233, 3);
            this.picAction6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction6.Name = "picAction6";
            this.picAction6.Size = new System.Drawing.Size(24, 23);
            this.picAction6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction6.TabIndex = 48;
            this.picAction6.TabStop = false;
            // 
            // picAction5
            // 
            this.picAction5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction5.Location = new System.Drawing.Point(233, 33);
            this.picAction5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction5.Name = "picAction5";
            this.picAction5.Size = new System.Drawing.Size(24, 23);
            this.picAction5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction5.TabIndex = 28;
            this.picAction5.TabStop = false;
            // 
            // picAction4
            // 
            this.picAction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAction4.Location = new System.Drawing.Point(3, 3);
            this.picAction4.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picAction4.Name = "picAction4";
            this.picAction4.Size = new System.Drawing.Size(24, 24);
            this.picAction4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAction4.TabIndex = 29;
            this.picAction4.TabStop = false;
            // 
            // picUser6
            // 
            this.picUser6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser6.Location = new System.Drawing.Point(367, 3);
            this.picUser6.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser6.Name = "picUser6";
            this.picUser6.Size = new System.Drawing.Size(24, 23);
            this.picUser6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser6.TabIndex = 51;
            this.picUser6.TabStop = false;
            // 
            // picUser5
            // 
            this.picUser5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picUser5.Location = new System.Drawing.Point(367, 33);
            this.picUser5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.picUser5.Name = "picUser5";
            this.picUser5.Size = new System.Drawing.Size(24, 24);
            this.picUser5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUser5.TabIndex = 40;
            this.picUser5.TabStop = false;
            // 
            // lblPK6
            // 
            this.lblPK6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK6.AutoSize = true;
            this.lblPK6.Location = new System.Drawing.Point(433, 8);
            this.lblPK6.Name = "lblPK6";
            this.lblPK6.Size = new System.Drawing.Size(28, 13);
            this.lblPK6.TabIndex = 53;
            this.lblPK6.Text = "~PK";
            // 
            // lblPK5
            // 
            this.lblPK5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPK5.AutoSize = true;
            this.lblPK5.Location = new System.Drawing.Point(433, 38);
            this.lblPK5.Name = "lblPK5";
            this.lblPK5.Size = new System.Drawing.Size(28, 13);
            this.lblPK5.TabIndex = 44;
            this.lblPK5.Text = "~PK";
            // 
            // lblPK4
            // 
            this.lblPK4.AutoSize = true;
            this.lblPK4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPK4.Location = new System.Drawing.Point(430, 61);
            this.lblPK4.Margin = new System.Windows.Forms.Padding(0);
            this.lblPK4.Name = "lblPK4";
            this.lblPK4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPK4.Size = new System.Drawing.Size(34, 30);
            this.lblPK4.TabIndex = 43;
            this.lblPK4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUser6
            // 
            this.lblUser6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser6.AutoSize = true;
            this.lblUser6.Location = new System.Drawing.Point(391, 8);
            this.lblUser6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser6.Name = "lblUser6";
            this.lblUser6.Size = new System.Drawing.Size(36, 13);
            this.lblUser6.TabIndex = 52;
            this.lblUser6.Text = "~User";
            // 
            // lblUser5
            // 
            this.lblUser5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser5.AutoSize = true;
            this.lblUser5.Location = new System.Drawing.Point(391, 38);
            this.lblUser5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUser5.Name = "lblUser5";
            this.lblUser5.Size = new System.Drawing.Size(36, 13);
            this.lblUser5.TabIndex = 41;
            this.lblUser5.Text = "~User";
            // 
            // lblUser4
            // 
            this.lblUser4.AutoSize = true;
            this.lblUser4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser4.Location = new System.Drawing.Point(391, 61);
            this.lblUser4.Margin = new System.Windows.Forms.Padding(0);
            this.lblUser4.Name = "lblUser4";
            this.lblUser4.Size = new System.Drawing.Size(39, 30);
            this.lblUser4.TabIndex = 42;
            this.lblUser4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDuration6
            // 
            this.lblDuration6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration6.AutoSize = true;
            this.lblDuration6.Location = new System.Drawing.Point(307, 8);
            this.lblDuration6.Name = "lblDuration6";
            this.lblDuration6.Size = new System.Drawing.Size(54, 13);
            this.lblDuration6.TabIndex = 37;
            this.lblDuration6.Text = "~Duration";
            // 
            // lblDuration5
            // 
            this.lblDuration5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDuration5.AutoSize = true;
            this.lblDuration5.Location = new System.Drawing.Point(307, 38);
            this.lblDuration5.Name = "lblDuration5";
            this.lblDuration5.Size = new System.Drawing.Size(54, 13);
            this.lblDuration5.TabIndex = 50;
            this.lblDuration5.Text = "~Duration";
            // 
            // lblDuration4
            // 
            this.lblDuration4.AutoSize = true;
            this.lblDuration4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDuration4.Location = new System.Drawing.Point(304, 61);
            this.lblDuration4.Margin = new System.Windows.Forms.Padding(0);
            this.lblDuration4.Name = "lblDuration4";
            this.lblDuration4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblDuration4.Size = new System.Drawing.Size(60, 30);
            this.lblDuration4.TabIndex = 38;
            this.lblDuration4.Text = "~Duration";
            this.lblDuration4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModul4
            // 
            this.lblModul4.AutoSize = true;
            this.lblModul4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModul4.Location = new System.Drawing.Point(27, 61);
            this.lblModul4.Margin = new System.Windows.Forms.Padding(0);
            this.lblModul4.Name = "lblModul4";
            this.lblModul4.Size = new System.Drawing.Size(46, 30);
            this.lblModul4.TabIndex = 30;
            this.lblModul4.Text = "~Modul";
            this.lblModul4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModul5
            // 
            this.lblModul5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul5.AutoSize = true;
            this.lblModul5.Location = new System.Drawing.Point(27, 38);
            this.lblModul5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul5.Name = "lblModul5";
            this.lblModul5.Size = new System.Drawing.Size(43, 13);
            this.lblModul5.TabIndex = 31;
            this.lblModul5.Text = "~Modul";
            // 
            // lblModul6
            // 
            this.lblModul6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModul6.AutoSize = true;
            this.lblModul6.Location = new System.Drawing.Point(27, 8);
            this.lblModul6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblModul6.Name = "lblModul6";
            this.lblModul6.Size = new System.Drawing.Size(43, 13);
            this.lblModul6.TabIndex = 46;
            this.lblModul6.Text = "~Modul";
            // 
            // lblAction4
            // 
            this.lblAction4.AutoSize = true;
            this.lblAction4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAction4.Location = new System.Drawing.Point(257, 61);
            this.lblAction4.Margin = new System.Windows.Forms.Padding(0);
            this.lblAction4.Name = "lblAction4";
            this.lblAction4.Size = new System.Drawing.Size(47, 30);
            this.lblAction4.TabIndex = 35;
            this.lblAction4.Text = "~Action";
            this.lblAction4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAction5
            // 
            this.lblAction5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction5.AutoSize = true;
            this.lblAction5.Location = new System.Drawing.Point(257, 38);
            this.lblAction5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction5.Name = "lblAction5";
            this.lblAction5.Size = new System.Drawing.Size(44, 13);
            this.lblAction5.TabIndex = 36;
            this.lblAction5.Text = "~Action";
            // 
            // lblAction6
            // 
            this.lblAction6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction6.AutoSize = true;
            this.lblAction6.Location = new System.Drawing.Point(257, 8);
            this.lblAction6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAction6.Name = "lblAction6";
            this.lblAction6.Size = new System.Drawing.Size(44, 13);
            this.lblAction6.TabIndex = 49;
            this.lblAction6.Text = "~Action";
            // 
            // linePrevPrev
            // 
            this.linePrevPrev.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.linePrevPrev, 9);
            this.linePrevPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePrevPrev.Location = new System.Drawing.Point(0, 151);
            this.linePrevPrev.Margin = new System.Windows.Forms.Padding(0);
            this.linePrevPrev.Name = "linePrevPrev";
            this.linePrevPrev.Size = new System.Drawing.Size(464, 1);
            this.linePrevPrev.TabIndex = 56;
            // 
            // linePrev
            // 
            this.linePrev.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.linePrev, 9);
            this.linePrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePrev.Location = new System.Drawing.Point(0, 121);
            this.linePrev.Margin = new System.Windows.Forms.Padding(0);
            this.linePrev.Name = "linePrev";
            this.linePrev.Size = new System.Drawing.Size(464, 1);
            this.linePrev.TabIndex = 57;
            // 
            // linePowerOff
            // 
            this.linePowerOff.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.linePowerOff, 9);
            this.linePowerOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePowerOff.Location = new System.Drawing.Point(0, 91);
            this.linePowerOff.Margin = new System.Windows.Forms.Padding(0);
            this.linePowerOff.Name = "linePowerOff";
            this.linePowerOff.Size = new System.Drawing.Size(464, 1);
            this.linePowerOff.TabIndex = 58;
            // 
            // lineNext
            // 
            this.lineNext.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineNext, 9);
            this.lineNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineNext.Location = new System.Drawing.Point(0, 60);
            this.lineNext.Margin = new System.Windows.Forms.Padding(0);
            this.lineNext.Name = "lineNext";
            this.lineNext.Size = new System.Drawing.Size(464, 1);
            this.lineNext.TabIndex = 60;
            // 
            // lineNextNext
            // 
            this.lineNextNext.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.table.SetColumnSpan(this.lineNextNext, 9);
            this.lineNextNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineNextNext.Location = new System.Drawing.Point(0, 29);
            this.lineNextNext.Margin = new System.Windows.Forms.Padding(0);
            this.lineNextNext.Name = "lineNextNext";
            this.lineNextNext.Size = new System.Drawing.Size(464, 1);
            this.lineNextNext.TabIndex = 61;
            // 
            // lblTime6
            // 
            this.lblTime6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime6.AutoSize = true;
            this.lblTime6.Location = new System.Drawing.Point(76, 8);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new System.Drawing.Size(37, 13);
            this.lblTime6.TabIndex = 47;
            this.lblTime6.Text = "~Time";
            // 
            // lblTime5
            // 
            this.lblTime5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime5.AutoSize = true;
            this.lblTime5.Location = new System.Drawing.Point(76, 38);
            this.lblTime5.Name = "lblTime5";
            this.lblTime5.Size = new System.Drawing.Size(37, 13);
            this.lblTime5.TabIndex = 20;
            this.lblTime5.Text = "~Time";
            // 
            // dtpNewTime3
            // 
            this.dtpNewTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpNewTime3.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpNewTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNewTime3.Location = new System.Drawing.Point(5, 4);
            this.dtpNewTime3.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dtpNewTime3.Name = "dtpNewTime3";
            this.dtpNewTime3.Size = new System.Drawing.Size(147, 20);
            this.dtpNewTime3.TabIndex = 27;
            this.dtpNewTime3.ValueChanged += new System.EventHandler(this.dtpNewTime3_ValueChanged);
            // 
            // lblTime2
            // 
            this.lblTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime2.AutoSize = true;
            this.lblTime2.Location = new System.Drawing.Point(76, 130);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(37, 13);
            this.lblTime2.TabIndex = 64;
            this.lblTime2.Text = "~Time";
            // 
            // lblTime1
            // 
            this.lblTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTime1.AutoSize = true;
            this.lblTime1.Location = new System.Drawing.Point(76, 160);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(37, 13);
            this.lblTime1.TabIndex = 65;
            this.lblTime1.Text = "~Time";
            // 
            // picAttention
            // 
            this.picAttention.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picAttention.Image = global::MEKM3.Properties.Resources.Alert48;
            this.picAttention.Location = new System.Drawing.Point(3, 42);
            this.picAttention.Name = "picAttention";
            this.picAttention.Size = new System.Drawing.Size(48, 48);
            this.picAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAttention.TabIndex = 12;
            this.picAttention.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.optInconsistent);
            this.groupBox1.Controls.Add(this.optAddPowerOff);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(9, 0, 9, 9);
            this.groupBox1.Size = new System.Drawing.Size(857, 59);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // optInconsistent
            // 
            this.optInconsistent.AutoSize = true;
            this.optInconsistent.Dock = System.Windows.Forms.DockStyle.Top;
            this.optInconsistent.Location = new System.Drawing.Point(9, 33);
            this.optInconsistent.Name = "optInconsistent";
            this.optInconsistent.Size = new System.Drawing.Size(839, 17);
            this.optInconsistent.TabIndex = 1;
            this.optInconsistent.Text = "'Bestromt' Eintrag als inkonsistent markieren";
            this.optInconsistent.UseVisualStyleBackColor = true;
            this.optInconsistent.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // optAddPowerOff
            // 
            this.optAddPowerOff.AutoSize = true;
            this.optAddPowerOff.Checked = true;
            this.optAddPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.optAddPowerOff.Location = new System.Drawing.Point(9, 13);
            this.optAddPowerOff.Name = "optAddPowerOff";
            this.optAddPowerOff.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.optAddPowerOff.Size = new System.Drawing.Size(839, 20);
            this.optAddPowerOff.TabIndex = 0;
            this.optAddPowerOff.TabStop = true;
            this.optAddPowerOff.Text = "'Nicht bestromt' Eintrag einfügen";
            this.optAddPowerOff.UseVisualStyleBackColor = true;
            this.optAddPowerOff.CheckedChanged += new System.EventHandler(this.opt_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.picModul4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(27, 30);
            this.tableLayoutPanel1.TabIndex = 66;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.picAction4, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(230, 61);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(27, 30);
            this.tableLayoutPanel3.TabIndex = 15;
            // 
            // lblUser4Pic
            // 
            this.lblUser4Pic.AutoSize = true;
            this.lblUser4Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser4Pic.Location = new System.Drawing.Point(364, 61);
            this.lblUser4Pic.Margin = new System.Windows.Forms.Padding(0);
            this.lblUser4Pic.Name = "lblUser4Pic";
            this.lblUser4Pic.Size = new System.Drawing.Size(27, 30);
            this.lblUser4Pic.TabIndex = 67;
            // 
            // lblUser3Pic
            // 
            this.lblUser3Pic.AutoSize = true;
            this.lblUser3Pic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblUser3Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser3Pic.Location = new System.Drawing.Point(364, 92);
            this.lblUser3Pic.Margin = new System.Windows.Forms.Padding(0);
            this.lblUser3Pic.Name = "lblUser3Pic";
            this.lblUser3Pic.Size = new System.Drawing.Size(27, 29);
            this.lblUser3Pic.TabIndex = 68;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.picModul3, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 92);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(27, 29);
            this.tableLayoutPanel4.TabIndex = 15;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.dtpNewTime3, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(73, 92);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(157, 29);
            this.tableLayoutPanel6.TabIndex = 15;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.picAction3, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(230, 92);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(27, 29);
            this.tableLayoutPanel7.TabIndex = 15;
            // 
            // frmCorrectionPowerOffMissing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(875, 539);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCorrectionPowerOffMissing";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logbuch Korrektur";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAction3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModul4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAction4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private IxleRia.SolreLin.RwLabel lblAttentionText;
        private IxleRia.SolreLin.RwLabel lblQuestionText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel table;
        private System.Windows.Forms.PictureBox picAction3;
        private System.Windows.Forms.Label lblModul3;
        private System.Windows.Forms.Label lblTime5;
        private System.Windows.Forms.Label lblAction3;
        private System.Windows.Forms.Label lblDuration3;
        private System.Windows.Forms.PictureBox picModul3;
        private System.Windows.Forms.Label lblUser3;
        private System.Windows.Forms.Label lblPK3;
        private System.Windows.Forms.PictureBox picModul2;
        private System.Windows.Forms.PictureBox picModul1;
        private System.Windows.Forms.Label lblModul2;
        private System.Windows.Forms.Label lblModul1;
        private System.Windows.Forms.PictureBox picAction2;
        private System.Windows.Forms.PictureBox picAction1;
        private System.Windows.Forms.Label lblAction2;
        private System.Windows.Forms.Label lblAction1;
        private System.Windows.Forms.Label lblDuration2;
        private System.Windows.Forms.Label lblDuration1;
        private System.Windows.Forms.PictureBox picUser2;
        private System.Windows.Forms.PictureBox picUser1;
        private System.Windows.Forms.Label lblUser2;
        private System.Windows.Forms.Label lblUser1;
        private System.Windows.Forms.Label lblPK2;
        private System.Windows.Forms.Label lblPK1;
        private System.Windows.Forms.PictureBox picAttention;
        private IxleRia.SolreLin.ctrlDateTimePickerAutoSize dtpNewTime3;
        private System.Windows.Forms.PictureBox picModul6;
        private System.Windows.Forms.PictureBox picModul5;
        private System.Windows.Forms.PictureBox picModul4;
        private System.Windows.Forms.PictureBox picAction6;
        private System.Windows.Forms.PictureBox picAction5;
        private System.Windows.Forms.PictureBox picAction4;
        private System.Windows.Forms.PictureBox picUser6;
        private System.Windows.Forms.PictureBox picUser5;
        private System.Windows.Forms.Label lblPK6;
        private System.Windows.Forms.Label lblPK5;
        private System.Windows.Forms.Label lblPK4;
        private System.Windows.Forms.Label lblUser6;
        private System.Windows.Forms.Label lblUser5;
        private System.Windows.Forms.Label lblUser4;
        private System.Windows.Forms.Label lblDuration6;
        private System.Windows.Forms.Label lblDuration5;
        private System.Windows.Forms.Label lblDuration4;
        private System.Windows.Forms.Label lblTime6;
        private System.Windows.Forms.Label lblModul4;
        private System.Windows.Forms.Label lblModul5;
        private System.Windows.Forms.Label lblModul6;
        private System.Windows.Forms.Label lblAction4;
        private System.Windows.Forms.Label lblAction5;
        private System.Windows.Forms.Label lblAction6;
        private System.Windows.Forms.Panel linePrevPrev;
        private System.Windows.Forms.Panel linePrev;
        private System.Windows.Forms.Panel linePowerOff;
        private System.Windows.Forms.Panel lineNext;
        private System.Windows.Forms.Panel lineNextNext;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optInconsistent;
        private System.Windows.Forms.RadioButton optAddPowerOff;
        private System.Windows.Forms.Label lblTime4;
        private System.Windows.Forms.Button btnDummy;
        private System.Windows.Forms.Label lblTime2;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblUser4Pic;
        private System.Windows.Forms.Label lblUser3Pic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    }
}
