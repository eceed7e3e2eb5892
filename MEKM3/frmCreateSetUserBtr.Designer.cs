namespace MEKM3
{
	using System;
	using System.Windows.Forms;

	using IxleRia.SolreLin;

	partial class frmCreateSetUserBtr
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblModulCountText;
		private System.Windows.Forms.Label lblModulCount;
		private GroupBox grpContent;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private ToolTip toolTip1;
		private ctrlPictureCheckBox pchkSetBtr1;
		private ctrlPictureCheckBox pchkSetBtr2;
		private ctrlPictureCheckBox pchkSetBtr3;
		private ctrlPictureCheckBox pchkSetBtr4;
		private ctrlPictureCheckBox pchkSetBtr5;
		private System.Windows.Forms.Label lblUserBtr;
		private System.Windows.Forms.Label lblSetBtr;
		private System.Windows.Forms.Label lblSetEff;
		private System.Windows.Forms.NumericUpDown numBtr1;
		private System.Windows.Forms.NumericUpDown numEff1;
		private System.Windows.Forms.NumericUpDown numBtr2;
		private System.Windows.Forms.NumericUpDown numEff2;
		private System.Windows.Forms.NumericUpDown numBtr3;
		private System.Windows.Forms.NumericUpDown numEff3;
		private System.Windows.Forms.NumericUpDown numBtr4;
		private System.Windows.Forms.NumericUpDown numEff4;
		private System.Windows.Forms.NumericUpDown numBtr5;
		private System.Windows.Forms.NumericUpDown numEff5;
		private System.Windows.Forms.Button btnBack;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateSetUserBtr));
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblModulCountText = new System.Windows.Forms.Label();
			this.lblModulCount = new System.Windows.Forms.Label();
			this.grpContent = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.pchkSetBtr1 = new ctrlPictureCheckBox();
			this.pchkSetBtr2 = new ctrlPictureCheckBox();
			this.pchkSetBtr3 = new ctrlPictureCheckBox();
			this.pchkSetBtr4 = new ctrlPictureCheckBox();
			this.pchkSetBtr5 = new ctrlPictureCheckBox();
			this.lblUserBtr = new System.Windows.Forms.Label();
			this.lblSetBtr = new System.Windows.Forms.Label();
			this.lblSetEff = new System.Windows.Forms.Label();
			this.numBtr1 = new System.Windows.Forms.NumericUpDown();
			this.numEff1 = new System.Windows.Forms.NumericUpDown();
			this.numBtr2 = new System.Windows.Forms.NumericUpDown();
			this.numEff2 = new System.Windows.Forms.NumericUpDown();
			this.numBtr3 = new System.Windows.Forms.NumericUpDown();
			this.numEff3 = new System.Windows.Forms.NumericUpDown();
			this.numBtr4 = new System.Windows.Forms.NumericUpDown();
			this.numEff4 = new System.Windows.Forms.NumericUpDown();
			this.numBtr5 = new System.Windows.Forms.NumericUpDown();
			this.numEff5 = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox3.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpContent.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBtr1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff5)).BeginInit();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.AutoSize = true;
			this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox3.Controls.Add(this.tableLayoutPanel1);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(3, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(454, 51);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetPartial;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblModulCountText, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblModulCount, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(448, 32);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblModulCountText
			// 
			this.lblModulCountText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblModulCountText.AutoSize = true;
			this.lblModulCountText.Location = new System.Drawing.Point(11, 7);
			this.lblModulCountText.Name = "lblModulCountText";
			this.lblModulCountText.Size = new System.Drawing.Size(167, 13);
			this.lblModulCountText.TabIndex = 0;
			this.lblModulCountText.Text = "Anzahl der ausgewählten Module:";
			// 
			// lblModulCount
			// 
			this.lblModulCount.AutoSize = true;
			this.lblModulCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblModulCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModulCount.Location = new System.Drawing.Point(417, 6);
			this.lblModulCount.Margin = new System.Windows.Forms.Padding(3);
			this.lblModulCount.Name = "lblModulCount";
			this.lblModulCount.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
			this.lblModulCount.Size = new System.Drawing.Size(20, 15);
			this.lblModulCount.TabIndex = 8;
			this.lblModulCount.Text = "0";
			this.lblModulCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpContent
			// 
			this.grpContent.AutoSize = true;
			this.grpContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grpContent.Controls.Add(this.tableLayoutPanel2);
			this.grpContent.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpContent.Location = new System.Drawing.Point(3, 60);
			this.grpContent.Name = "grpContent";
			this.grpContent.Padding = new System.Windows.Forms.Padding(8);
			this.grpContent.Size = new System.Drawing.Size(454, 325);
			this.grpContent.TabIndex = 3;
			this.grpContent.TabStop = false;
			this.grpContent.Text = "Anwendungsspezifische Betriebsstundenzähler setzen:";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr1, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr2, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr3, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr4, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr5, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.lblUserBtr, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblSetBtr, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblSetEff, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.numBtr1, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.numEff1, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.numBtr2, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.numEff2, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.numBtr3, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.numEff3, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.numBtr4, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.numEff4, 2, 4);
			this.tableLayoutPanel2.Controls.Add(this.numBtr5, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.numEff5, 2, 5);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 21);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 7;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(438, 296);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// pchkSetBtr1
			// 
			this.pchkSetBtr1.AutoSize = true;
			this.pchkSetBtr1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pchkSetBtr1.Checked = false;
			this.pchkSetBtr1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.pchkSetBtr1.EnabledState = ctrlPictureCheckBox.EnabledStates.Checkbox;
			this.pchkSetBtr1.Image = null;
			this.pchkSetBtr1.Location = new System.Drawing.Point(3, 29);
			this.pchkSetBtr1.Name = "pchkSetBtr1";
			this.pchkSetBtr1.Size = new System.Drawing.Size(124, 48);
			this.pchkSetBtr1.TabIndex = 8;
			this.pchkSetBtr1.Text = "~SetBtr1";
			this.pchkSetBtr1.CheckedChanged += new System.EventHandler(this.pchkSetBtr1_CheckedChanged);
			// 
			// pchkSetBtr2
			// 
			this.pchkSetBtr2.AutoSize = true;
			this.pchkSetBtr2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pchkSetBtr2.Checked = false;
			this.pchkSetBtr2.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.pchkSetBtr2.EnabledState = ctrlPictureCheckBox.EnabledStates.Checkbox;
			this.pchkSetBtr2.Image = null;
			this.pchkSetBtr2.Location = new System.Drawing.Point(3, 83);
			this.pchkSetBtr2.Name = "pchkSetBtr2";
			this.pchkSetBtr2.Size = new System.Drawing.Size(124, 48);
			this.pchkSetBtr2.TabIndex = 9;
			this.pchkSetBtr2.Text = "~SetBtr2";
			this.pchkSetBtr2.CheckedChanged += new System.EventHandler(this.pchkSetBtr2_CheckedChanged);
			// 
			// pchkSetBtr3
			// 
			this.pchkSetBtr3.AutoSize = true;
			this.pchkSetBtr3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pchkSetBtr3.Checked = false;
			this.pchkSetBtr3.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.pchkSetBtr3.EnabledState = ctrlPictureCheckBox.EnabledStates.Checkbox;
			this.pchkSetBtr3.Image = null;
			this.pchkSetBtr3.Location = new System.Drawing.Point(3, 137);
			this.pchkSetBtr3.Name = "pchkSetBtr3";
			this.pchkSetBtr3.Size = new System.Drawing.Size(124, 48);
			this.pchkSetBtr3.TabIndex = 10;
			this.pchkSetBtr3.Text = "~SetBtr3";
			this.pchkSetBtr3.CheckedChanged += new System.EventHandler(this.pchkSetBtr3_CheckedChanged);
			// 
			// pchkSetBtr4
			// 
			this.pchkSetBtr4.AutoSize = true;
			this.pchkSetBtr4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pchkSetBtr4.Checked = false;
			this.pchkSetBtr4.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.pchkSetBtr4.EnabledState = ctrlPictureCheckBox.EnabledStates.Checkbox;
			this.pchkSetBtr4.Image = null;
			this.pchkSetBtr4.Location = new System.Drawing.Point(3, 191);
			this.pchkSetBtr4.Name = "pchkSetBtr4";
			this.pchkSetBtr4.Size = new System.Drawing.Size(124, 48);
			this.pchkSetBtr4.TabIndex = 11;
			this.pchkSetBtr4.Text = "~SetBtr4";
			this.pchkSetBtr4.CheckedChanged += new System.EventHandler(this.pchkSetBtr4_CheckedChanged);
			// 
			// pchkSetBtr5
			// 
			this.pchkSetBtr5.AutoSize = true;
			this.pchkSetBtr5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pchkSetBtr5.Checked = false;
			this.pchkSetBtr5.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.pchkSetBtr5.EnabledState = ctrlPictureCheckBox.EnabledStates.Checkbox;
			this.pchkSetBtr5.Image = null;
			this.pchkSetBtr5.Location = new System.Drawing.Point(3, 245);
			this.pchkSetBtr5.Name = "pchkSetBtr5";
			this.pchkSetBtr5.Size = new System.Drawing.Size(124, 48);
			this.pchkSetBtr5.TabIndex = 12;
			this.pchkSetBtr5.Text = "~SetBtr5";
			this.pchkSetBtr5.CheckedChanged += new System.EventHandler(this.pchkSetBtr5_CheckedChanged);
			// 
			// lblUserBtr
			// 
			this.lblUserBtr.AutoSize = true;
			this.lblUserBtr.Location = new System.Drawing.Point(3, 0);
			this.lblUserBtr.Name = "lblUserBtr";
			this.lblUserBtr.Size = new System.Drawing.Size(142, 26);
			this.lblUserBtr.TabIndex = 13;
			this.lblUserBtr.Text = "Betriebsstundenzähler:\nAngaben in ganzen Stunden";
			// 
			// lblSetBtr
			// 
			this.lblSetBtr.AutoSize = true;
			this.lblSetBtr.Location = new System.Drawing.Point(151, 0);
			this.lblSetBtr.Name = "lblSetBtr";
			this.lblSetBtr.Size = new System.Drawing.Size(88, 26);
			this.lblSetBtr.TabIndex = 14;
			this.lblSetBtr.Text = "Einschaltstunden\nSetzen auf:";
			// 
			// lblSetEff
			// 
			this.lblSetEff.AutoSize = true;
			this.lblSetEff.Location = new System.Drawing.Point(245, 0);
			this.lblSetEff.Name = "lblSetEff";
			this.lblSetEff.Size = new System.Drawing.Size(90, 26);
			this.lblSetEff.TabIndex = 15;
			this.lblSetEff.Text = "Nutzungsstunden\nSetzen auf:";
			// 
			// numBtr1
			// 
			this.numBtr1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numBtr1.AutoSize = true;
			this.numBtr1.Enabled = false;
			this.numBtr1.Location = new System.Drawing.Point(155, 43);
			this.numBtr1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numBtr1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numBtr1.Name = "numBtr1";
			this.numBtr1.Size = new System.Drawing.Size(59, 20);
			this.numBtr1.TabIndex = 16;
			this.numBtr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numEff1
			// 
			this.numEff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numEff1.AutoSize = true;
			this.numEff1.Enabled = false;
			this.numEff1.Location = new System.Drawing.Point(249, 43);
			this.numEff1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numEff1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numEff1.Name = "numEff1";
			this.numEff1.Size = new System.Drawing.Size(59, 20);
			this.numEff1.TabIndex = 17;
			this.numEff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numBtr2
			// 
			this.numBtr2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numBtr2.AutoSize = true;
			this.numBtr2.Enabled = false;
			this.numBtr2.Location = new System.Drawing.Point(155, 97);
			this.numBtr2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numBtr2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numBtr2.Name = "numBtr2";
			this.numBtr2.Size = new System.Drawing.Size(59, 20);
			this.numBtr2.TabIndex = 18;
			this.numBtr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numEff2
			// 
			this.numEff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numEff2.AutoSize = true;
			this.numEff2.Enabled = false;
			this.numEff2.Location = new System.Drawing.Point(249, 97);
			this.numEff2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numEff2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numEff2.Name = "numEff2";
			this.numEff2.Size = new System.Drawing.Size(59, 20);
			this.numEff2.TabIndex = 19;
			this.numEff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numBtr3
			// 
			this.numBtr3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numBtr3.AutoSize = true;
			this.numBtr3.Enabled = false;
			this.numBtr3.Location = new System.Drawing.Point(155, 151);
			this.numBtr3.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numBtr3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numBtr3.Name = "numBtr3";
			this.numBtr3.Size = new System.Drawing.Size(59, 20);
			this.numBtr3.TabIndex = 20;
			this.numBtr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numEff3
			// 
			this.numEff3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numEff3.AutoSize = true;
			this.numEff3.Enabled = false;
			this.numEff3.Location = new System.Drawing.Point(249, 151);
			this.numEff3.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numEff3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numEff3.Name = "numEff3";
			this.numEff3.Size = new System.Drawing.Size(59, 20);
			this.numEff3.TabIndex = 21;
			this.numEff3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numBtr4
			// 
			this.numBtr4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numBtr4.AutoSize = true;
			this.numBtr4.Enabled = false;
			this.numBtr4.Location = new System.Drawing.Point(155, 205);
			this.numBtr4.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numBtr4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numBtr4.Name = "numBtr4";
			this.numBtr4.Size = new System.Drawing.Size(59, 20);
			this.numBtr4.TabIndex = 22;
			this.numBtr4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numEff4
			// 
			this.numEff4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numEff4.AutoSize = true;
			this.numEff4.Enabled = false;
			this.numEff4.Location = new System.Drawing.Point(249, 205);
			this.numEff4.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numEff4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numEff4.Name = "numEff4";
			this.numEff4.Size = new System.Drawing.Size(59, 20);
			this.numEff4.TabIndex = 23;
			this.numEff4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numBtr5
			// 
			this.numBtr5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numBtr5.AutoSize = true;
			this.numBtr5.Enabled = false;
			this.numBtr5.Location = new System.Drawing.Point(155, 259);
			this.numBtr5.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numBtr5.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numBtr5.Name = "numBtr5";
			this.numBtr5.Size = new System.Drawing.Size(59, 20);
			this.numBtr5.TabIndex = 24;
			this.numBtr5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numEff5
			// 
			this.numEff5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numEff5.AutoSize = true;
			this.numEff5.Enabled = false;
			this.numEff5.Location = new System.Drawing.Point(249, 259);
			this.numEff5.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
			this.numEff5.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numEff5.Name = "numEff5";
			this.numEff5.Size = new System.Drawing.Size(59, 20);
			this.numEff5.TabIndex = 25;
			this.numEff5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.AutoSize = true;
			this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel5.ColumnCount = 1;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.groupBox3, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.grpContent, 0, 1);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(4, 4);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 3;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(460, 501);
			this.tableLayoutPanel5.TabIndex = 6;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.AutoSize = true;
			this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel6.ColumnCount = 3;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel6.Controls.Add(this.btnBack, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.btnCancel, 2, 0);
			this.tableLayoutPanel6.Controls.Add(this.btnOK, 1, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(178, 450);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(279, 48);
			this.tableLayoutPanel6.TabIndex = 6;
			// 
			// btnBack
			// 
			this.btnBack.AutoSize = true;
			this.btnBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnBack.Image = global::MEKM3.Properties.Resources.Sign25;
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBack.Location = new System.Drawing.Point(3, 3);
			this.btnBack.Name = "btnBack";
			this.btnBack.Padding = new System.Windows.Forms.Padding(2);
			this.btnBack.Size = new System.Drawing.Size(87, 42);
			this.btnBack.TabIndex = 3;
			this.btnBack.Text = "Zurück";
			this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBack.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.AutoSize = true;
			this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Location = new System.Drawing.Point(189, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
			this.btnCancel.Size = new System.Drawing.Size(87, 42);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.AutoSize = true;
			this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Enabled = false;
			this.btnOK.Image = global::MEKM3.Properties.Resources.Sign26;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.Location = new System.Drawing.Point(96, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Padding = new System.Windows.Forms.Padding(2);
			this.btnOK.Size = new System.Drawing.Size(87, 42);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// frmCreateSetUserBtr
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(468, 509);
			this.Controls.Add(this.tableLayoutPanel5);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCreateSetUserBtr";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Benutzerdefinierte Betriebsstunden setzen";
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.grpContent.ResumeLayout(false);
			this.grpContent.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBtr1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBtr5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numEff5)).EndInit();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			}

		#endregion
	}
}
