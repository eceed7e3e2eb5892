namespace MEKM3 {
  partial class frmCorrectionMayBeConsistent {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorrectionMayBeConsistent));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.picModul2 = new System.Windows.Forms.PictureBox();
      this.picModul1 = new System.Windows.Forms.PictureBox();
      this.lblModul2 = new System.Windows.Forms.Label();
      this.lblModul1 = new System.Windows.Forms.Label();
      this.lblTime2 = new System.Windows.Forms.Label();
      this.lblTime1 = new System.Windows.Forms.Label();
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
      this.line1 = new System.Windows.Forms.Panel();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.lblQuestionText = new IxleRia.SolreLin.RwLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.picAttention = new System.Windows.Forms.PictureBox();
      this.tableInsertPower = new System.Windows.Forms.TableLayoutPanel();
      this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
      this.btnCreatePowerOn = new System.Windows.Forms.Button();
      this.btnCreatePowerOff = new System.Windows.Forms.Button();
      this.lblAttentionText = new System.Windows.Forms.Label();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picModul2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picModul1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picAction2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picAction1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picUser2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picUser1)).BeginInit();
      this.tableLayoutPanel2.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picAttention)).BeginInit();
      this.tableInsertPower.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 9;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.picModul2, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.picModul1, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblModul2, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblModul1, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblTime2, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblTime1, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.picAction2, 3, 0);
      this.tableLayoutPanel1.Controls.Add(this.picAction1, 3, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblAction2, 4, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblAction1, 4, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblDuration2, 5, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblDuration1, 5, 2);
      this.tableLayoutPanel1.Controls.Add(this.picUser2, 6, 0);
      this.tableLayoutPanel1.Controls.Add(this.picUser1, 6, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblUser2, 7, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblUser1, 7, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblPK2, 8, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblPK1, 8, 2);
      this.tableLayoutPanel1.Controls.Add(this.line1, 0, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(350, 61);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // picModul2
      // 
      this.picModul2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picModul2.Location = new System.Drawing.Point(3, 3);
      this.picModul2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.picModul2.Name = "picModul2";
      this.picModul2.Size = new System.Drawing.Size(24, 24);
      this.picModul2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picModul2.TabIndex = 0;
      this.picModul2.TabStop = false;
      // 
      // picModul1
      // 
      this.picModul1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picModul1.Location = new System.Drawing.Point(3, 34);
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
      this.lblModul2.Location = new System.Drawing.Point(27, 8);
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
      this.lblModul1.Location = new System.Drawing.Point(27, 39);
      this.lblModul1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.lblModul1.Name = "lblModul1";
      this.lblModul1.Size = new System.Drawing.Size(43, 13);
      this.lblModul1.TabIndex = 3;
      this.lblModul1.Text = "~Modul";
      // 
      // lblTime2
      // 
      this.lblTime2.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.lblTime2.AutoSize = true;
      this.lblTime2.Location = new System.Drawing.Point(76, 8);
      this.lblTime2.Name = "lblTime2";
      this.lblTime2.Size = new System.Drawing.Size(37, 13);
      this.lblTime2.TabIndex = 4;
      this.lblTime2.Text = "~Time";
      // 
      // lblTime1
      // 
      this.lblTime1.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.lblTime1.AutoSize = true;
      this.lblTime1.Location = new System.Drawing.Point(76, 39);
      this.lblTime1.Name = "lblTime1";
      this.lblTime1.Size = new System.Drawing.Size(37, 13);
      this.lblTime1.TabIndex = 5;
      this.lblTime1.Text = "~Time";
      // 
      // picAction2
      // 
      this.picAction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picAction2.Location = new System.Drawing.Point(119, 3);
      this.picAction2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.picAction2.Name = "picAction2";
      this.picAction2.Size = new System.Drawing.Size(24, 24);
      this.picAction2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picAction2.TabIndex = 6;
      this.picAction2.TabStop = false;
      // 
      // picAction1
      // 
      this.picAction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picAction1.Location = new System.Drawing.Point(119, 34);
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
      this.lblAction2.Location = new System.Drawing.Point(143, 8);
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
      this.lblAction1.Location = new System.Drawing.Point(143, 39);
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
      this.lblDuration2.Location = new System.Drawing.Point(193, 8);
      this.lblDuration2.Name = "lblDuration2";
      this.lblDuration2.Size = new System.Drawing.Size(54, 13);
      this.lblDuration2.TabIndex = 10;
      this.lblDuration2.Text = "~Duration";
      // 
      // lblDuration1
      // 
      this.lblDuration1.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.lblDuration1.AutoSize = true;
      this.lblDuration1.Location = new System.Drawing.Point(193, 39);
      this.lblDuration1.Name = "lblDuration1";
      this.lblDuration1.Size = new System.Drawing.Size(54, 13);
      this.lblDuration1.TabIndex = 11;
      this.lblDuration1.Text = "~Duration";
      // 
      // picUser2
      // 
      this.picUser2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picUser2.Location = new System.Drawing.Point(253, 3);
      this.picUser2.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.picUser2.Name = "picUser2";
      this.picUser2.Size = new System.Drawing.Size(24, 24);
      this.picUser2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picUser2.TabIndex = 12;
      this.picUser2.TabStop = false;
      // 
      // picUser1
      // 
      this.picUser1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picUser1.Location = new System.Drawing.Point(253, 34);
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
      this.lblUser2.Location = new System.Drawing.Point(277, 8);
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
      this.lblUser1.Location = new System.Drawing.Point(277, 39);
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
      this.lblPK2.Location = new System.Drawing.Point(319, 8);
      this.lblPK2.Name = "lblPK2";
      this.lblPK2.Size = new System.Drawing.Size(28, 13);
      this.lblPK2.TabIndex = 16;
      this.lblPK2.Text = "~PK";
      // 
      // lblPK1
      // 
      this.lblPK1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPK1.AutoSize = true;
      this.lblPK1.Location = new System.Drawing.Point(319, 39);
      this.lblPK1.Name = "lblPK1";
      this.lblPK1.Size = new System.Drawing.Size(28, 13);
      this.lblPK1.TabIndex = 17;
      this.lblPK1.Text = "~PK";
      // 
      // line1
      // 
      this.line1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      this.tableLayoutPanel1.SetColumnSpan(this.line1, 9);
      this.line1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.line1.Location = new System.Drawing.Point(0, 30);
      this.line1.Margin = new System.Windows.Forms.Padding(0);
      this.line1.Name = "line1";
      this.line1.Size = new System.Drawing.Size(350, 1);
      this.line1.TabIndex = 18;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 4);
      this.tableLayoutPanel2.Controls.Add(this.lblQuestionText, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.picAttention, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.tableInsertPower, 0, 3);
      this.tableLayoutPanel2.Controls.Add(this.lblAttentionText, 1, 1);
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
      this.tableLayoutPanel2.Size = new System.Drawing.Size(461, 517);
      this.tableLayoutPanel2.TabIndex = 1;
      // 
      // tableLayoutPanel5
      // 
      this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel5.AutoSize = true;
      this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel5.ColumnCount = 2;
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel5.Controls.Add(this.btnCancel, 1, 0);
      this.tableLayoutPanel5.Controls.Add(this.btnOK, 0, 0);
      this.tableLayoutPanel5.Location = new System.Drawing.Point(226, 198);
      this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      this.tableLayoutPanel5.RowCount = 1;
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel5.Size = new System.Drawing.Size(232, 33);
      this.tableLayoutPanel5.TabIndex = 11;
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnCancel.Location = new System.Drawing.Point(119, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
      this.btnCancel.Size = new System.Drawing.Size(110, 27);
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
      this.btnOK.Location = new System.Drawing.Point(3, 3);
      this.btnOK.Name = "btnOK";
      this.btnOK.Padding = new System.Windows.Forms.Padding(2);
      this.btnOK.Size = new System.Drawing.Size(110, 27);
      this.btnOK.TabIndex = 9;
      this.btnOK.Text = "Einträge verbinden";
      this.btnOK.UseVisualStyleBackColor = false;
      // 
      // lblQuestionText
      // 
      this.lblQuestionText.AutoSize = true;
      this.tableLayoutPanel2.SetColumnSpan(this.lblQuestionText, 2);
      this.lblQuestionText.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblQuestionText.Location = new System.Drawing.Point(3, 0);
      this.lblQuestionText.Name = "lblQuestionText";
      this.lblQuestionText.Size = new System.Drawing.Size(455, 28);
      this.lblQuestionText.TabIndex = 1;
      this.lblQuestionText.Text = "Wenn Sie absolut sicher sind, dass zwischen den beiden unten stehenden Logbucheint" +
    "rägen keine Daten fehlen, dann klicken Sie auf \'Einträge verbinden\'";
      // 
      // panel1
      // 
      this.panel1.AutoSize = true;
      this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.tableLayoutPanel2.SetColumnSpan(this.panel1, 2);
      this.panel1.Controls.Add(this.tableLayoutPanel1);
      this.panel1.Location = new System.Drawing.Point(3, 85);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(354, 65);
      this.panel1.TabIndex = 2;
      // 
      // picAttention
      // 
      this.picAttention.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.picAttention.Image = global::MEKM3.Properties.Resources.Alert48;
      this.picAttention.Location = new System.Drawing.Point(3, 31);
      this.picAttention.Name = "picAttention";
      this.picAttention.Size = new System.Drawing.Size(48, 48);
      this.picAttention.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picAttention.TabIndex = 12;
      this.picAttention.TabStop = false;
      // 
      // tableInsertPower
      // 
      this.tableInsertPower.AutoSize = true;
      this.tableInsertPower.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableInsertPower.ColumnCount = 3;
      this.tableLayoutPanel2.SetColumnSpan(this.tableInsertPower, 2);
      this.tableInsertPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableInsertPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableInsertPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableInsertPower.Controls.Add(this.dateTimePicker1, 0, 0);
      this.tableInsertPower.Controls.Add(this.btnCreatePowerOn, 1, 0);
      this.tableInsertPower.Controls.Add(this.btnCreatePowerOff, 2, 0);
      this.tableInsertPower.Location = new System.Drawing.Point(3, 156);
      this.tableInsertPower.Name = "tableInsertPower";
      this.tableInsertPower.RowCount = 1;
      this.tableInsertPower.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableInsertPower.Size = new System.Drawing.Size(419, 33);
      this.tableInsertPower.TabIndex = 14;
      // 
      // dateTimePicker1
      // 
      this.dateTimePicker1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.dateTimePicker1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
      this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePicker1.Location = new System.Drawing.Point(3, 6);
      this.dateTimePicker1.Name = "dateTimePicker1";
      this.dateTimePicker1.Size = new System.Drawing.Size(161, 20);
      this.dateTimePicker1.TabIndex = 0;
      // 
      // btnCreatePowerOn
      // 
      this.btnCreatePowerOn.AutoSize = true;
      this.btnCreatePowerOn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCreatePowerOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.btnCreatePowerOn.DialogResult = System.Windows.Forms.DialogResult.No;
      this.btnCreatePowerOn.Location = new System.Drawing.Point(170, 3);
      this.btnCreatePowerOn.Name = "btnCreatePowerOn";
      this.btnCreatePowerOn.Padding = new System.Windows.Forms.Padding(2);
      this.btnCreatePowerOn.Size = new System.Drawing.Size(106, 27);
      this.btnCreatePowerOn.TabIndex = 11;
      this.btnCreatePowerOn.Text = "Bestromt einfügen";
      this.btnCreatePowerOn.UseVisualStyleBackColor = false;
      this.btnCreatePowerOn.Click += new System.EventHandler(this.btnCreatePowerOn_Click);
      // 
      // btnCreatePowerOff
      // 
      this.btnCreatePowerOff.AutoSize = true;
      this.btnCreatePowerOff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCreatePowerOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.btnCreatePowerOff.Location = new System.Drawing.Point(282, 3);
      this.btnCreatePowerOff.Name = "btnCreatePowerOff";
      this.btnCreatePowerOff.Padding = new System.Windows.Forms.Padding(2);
      this.btnCreatePowerOff.Size = new System.Drawing.Size(134, 27);
      this.btnCreatePowerOff.TabIndex = 12;
      this.btnCreatePowerOff.Text = "Nicht Bestromt einfügen";
      this.btnCreatePowerOff.UseVisualStyleBackColor = false;
      this.btnCreatePowerOff.Click += new System.EventHandler(this.btnCreatePowerOff_Click);
      // 
      // lblAttentionText
      // 
      this.lblAttentionText.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblAttentionText.AutoSize = true;
      this.lblAttentionText.Location = new System.Drawing.Point(57, 42);
      this.lblAttentionText.Name = "lblAttentionText";
      this.lblAttentionText.Size = new System.Drawing.Size(323, 26);
      this.lblAttentionText.TabIndex = 15;
      this.lblAttentionText.Text = "Dieser Schritt lässt sich nicht rückgängig machen!\r\nVerbinden Sie die Einträge da" +
    "her nur, wenn Sie absolut sicher sind.";
      // 
      // frmCorrectionMayBeConsistent
      // 
      this.AcceptButton = this.btnCancel;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(473, 529);
      this.Controls.Add(this.tableLayoutPanel2);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmCorrectionMayBeConsistent";
      this.Padding = new System.Windows.Forms.Padding(6);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Logbuch Korrektur";
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picModul2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picModul1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picAction2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picAction1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picUser2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picUser1)).EndInit();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picAttention)).EndInit();
      this.tableInsertPower.ResumeLayout(false);
      this.tableInsertPower.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.PictureBox picModul2;
    private System.Windows.Forms.PictureBox picModul1;
    private System.Windows.Forms.Label lblModul2;
    private System.Windows.Forms.Label lblModul1;
    private System.Windows.Forms.Label lblTime2;
    private System.Windows.Forms.Label lblTime1;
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
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private IxleRia.SolreLin.RwLabel lblQuestionText;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.PictureBox picAttention;
    private System.Windows.Forms.Panel line1;
    private System.Windows.Forms.Button btnCreatePowerOn;
    private System.Windows.Forms.Button btnCreatePowerOff;
    private System.Windows.Forms.TableLayoutPanel tableInsertPower;
    private System.Windows.Forms.DateTimePicker dateTimePicker1;
    private System.Windows.Forms.Label lblAttentionText;
  }
}
