namespace MEKM3
{
	partial class ctrlProfileMem
	{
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
			if (disposing && (components != null))
			{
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
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grmMem = new IxleRia.SolreLin.RwGroupBox();
			this.panelAll = new System.Windows.Forms.TableLayoutPanel();
			this.grpMemSetting = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.rbtnFixedUserCount = new System.Windows.Forms.RadioButton();
			this.rbtnFixedLogCount = new System.Windows.Forms.RadioButton();
			this.grmMemPartitioning = new IxleRia.SolreLin.RwGroupBox();
			this.panelMemSizes = new System.Windows.Forms.TableLayoutPanel();
			this.lblMemuser = new System.Windows.Forms.Label();
			this.lblMemLog = new System.Windows.Forms.Label();
			this.numMemUser = new IxleRia.SolreLin.RwNumericUpDown();
			this.numMemLog = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblAutoUserSize = new System.Windows.Forms.Label();
			this.lblAutoLogSize = new System.Windows.Forms.Label();
			this.grmMem.SuspendLayout();
			this.panelAll.SuspendLayout();
			this.grpMemSetting.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.grmMemPartitioning.SuspendLayout();
			this.panelMemSizes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMemUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMemLog)).BeginInit();
			this.SuspendLayout();
			// 
			// grmMem
			// 
			this.grmMem.AutoSize = true;
			this.grmMem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grmMem.BorderColor = System.Drawing.Color.Empty;
			this.grmMem.BorderVisible = false;
			this.grmMem.BorderWidth = 1F;
			this.grmMem.Controls.Add(this.panelAll);
			this.grmMem.Dock = System.Windows.Forms.DockStyle.Top;
			this.grmMem.Location = new System.Drawing.Point(0, 0);
			this.grmMem.Name = "grmMem";
			this.grmMem.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.grmMem.Size = new System.Drawing.Size(640, 212);
			this.grmMem.TabIndex = 0;
			this.grmMem.TabStop = false;
			// 
			// panelAll
			// 
			this.panelAll.AutoSize = true;
			this.panelAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelAll.ColumnCount = 1;
			this.panelAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panelAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.panelAll.Controls.Add(this.grpMemSetting, 0, 0);
			this.panelAll.Controls.Add(this.grmMemPartitioning, 0, 1);
			this.panelAll.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAll.Location = new System.Drawing.Point(3, 13);
			this.panelAll.Name = "panelAll";
			this.panelAll.RowCount = 2;
			this.panelAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panelAll.Size = new System.Drawing.Size(634, 196);
			this.panelAll.TabIndex = 0;
			// 
			// grpMemSetting
			// 
			this.grpMemSetting.AutoSize = true;
			this.grpMemSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grpMemSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.grpMemSetting.BorderColor = System.Drawing.Color.Empty;
			this.grpMemSetting.BorderVisible = false;
			this.grpMemSetting.BorderWidth = 1F;
			this.grpMemSetting.Controls.Add(this.tableLayoutPanel3);
			this.grpMemSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpMemSetting.Location = new System.Drawing.Point(0, 0);
			this.grpMemSetting.Margin = new System.Windows.Forms.Padding(0);
			this.grpMemSetting.Name = "grpMemSetting";
			this.grpMemSetting.Padding = new System.Windows.Forms.Padding(12);
			this.grpMemSetting.Size = new System.Drawing.Size(634, 83);
			this.grpMemSetting.TabIndex = 1;
			this.grpMemSetting.TabStop = false;
			this.grpMemSetting.Text = "Speicherfestlegung:";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.rbtnFixedUserCount, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.rbtnFixedLogCount, 0, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 25);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(610, 46);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// rbtnFixedUserCount
			// 
			this.rbtnFixedUserCount.AutoSize = true;
			this.rbtnFixedUserCount.Location = new System.Drawing.Point(3, 3);
			this.rbtnFixedUserCount.Name = "rbtnFixedUserCount";
			this.rbtnFixedUserCount.Size = new System.Drawing.Size(176, 17);
			this.rbtnFixedUserCount.TabIndex = 0;
			this.rbtnFixedUserCount.TabStop = true;
			this.rbtnFixedUserCount.Text = "Nach maximaler Benutzeranzahl";
			this.rbtnFixedUserCount.UseVisualStyleBackColor = true;
			this.rbtnFixedUserCount.CheckedChanged += new System.EventHandler(this.rbtnFixedUserCount_CheckedChanged);
			// 
			// rbtnFixedLogCount
			// 
			this.rbtnFixedLogCount.AutoSize = true;
			this.rbtnFixedLogCount.Location = new System.Drawing.Point(3, 26);
			this.rbtnFixedLogCount.Name = "rbtnFixedLogCount";
			this.rbtnFixedLogCount.Size = new System.Drawing.Size(187, 17);
			this.rbtnFixedLogCount.TabIndex = 1;
			this.rbtnFixedLogCount.TabStop = true;
			this.rbtnFixedLogCount.Text = "Nach gewünschter Logbuchgröße";
			this.rbtnFixedLogCount.UseVisualStyleBackColor = true;
			this.rbtnFixedLogCount.CheckedChanged += new System.EventHandler(this.rbtnFixedLogCount_CheckedChanged);
			// 
			// grmMemPartitioning
			// 
			this.grmMemPartitioning.AutoSize = true;
			this.grmMemPartitioning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grmMemPartitioning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.grmMemPartitioning.BorderColor = System.Drawing.Color.Empty;
			this.grmMemPartitioning.BorderVisible = false;
			this.grmMemPartitioning.BorderWidth = 1F;
			this.grmMemPartitioning.Controls.Add(this.panelMemSizes);
			this.grmMemPartitioning.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grmMemPartitioning.Location = new System.Drawing.Point(0, 95);
			this.grmMemPartitioning.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
			this.grmMemPartitioning.Name = "grmMemPartitioning";
			this.grmMemPartitioning.Padding = new System.Windows.Forms.Padding(12);
			this.grmMemPartitioning.Size = new System.Drawing.Size(634, 101);
			this.grmMemPartitioning.TabIndex = 2;
			this.grmMemPartitioning.TabStop = false;
			this.grmMemPartitioning.Text = "Speicheraufteilung:";
			// 
			// panelMemSizes
			// 
			this.panelMemSizes.AutoSize = true;
			this.panelMemSizes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelMemSizes.ColumnCount = 3;
			this.panelMemSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelMemSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelMemSizes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.panelMemSizes.Controls.Add(this.lblMemuser, 0, 0);
			this.panelMemSizes.Controls.Add(this.lblMemLog, 0, 1);
			this.panelMemSizes.Controls.Add(this.numMemUser, 1, 0);
			this.panelMemSizes.Controls.Add(this.numMemLog, 1, 1);
			this.panelMemSizes.Controls.Add(this.lblAutoUserSize, 2, 0);
			this.panelMemSizes.Controls.Add(this.lblAutoLogSize, 2, 1);
			this.panelMemSizes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMemSizes.Location = new System.Drawing.Point(12, 25);
			this.panelMemSizes.Name = "panelMemSizes";
			this.panelMemSizes.RowCount = 2;
			this.panelMemSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.panelMemSizes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.panelMemSizes.Size = new System.Drawing.Size(610, 64);
			this.panelMemSizes.TabIndex = 0;
			// 
			// lblMemuser
			// 
			this.lblMemuser.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblMemuser.AutoSize = true;
			this.lblMemuser.Location = new System.Drawing.Point(3, 9);
			this.lblMemuser.Name = "lblMemuser";
			this.lblMemuser.Size = new System.Drawing.Size(130, 13);
			this.lblMemuser.TabIndex = 1;
			this.lblMemuser.Text = "Maximale Benutzeranzahl:";
			// 
			// lblMemLog
			// 
			this.lblMemLog.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblMemLog.AutoSize = true;
			this.lblMemLog.Location = new System.Drawing.Point(43, 41);
			this.lblMemLog.Name = "lblMemLog";
			this.lblMemLog.Size = new System.Drawing.Size(90, 13);
			this.lblMemLog.TabIndex = 2;
			this.lblMemLog.Text = "Logbucheinträge:";
			// 
			// numMemUser
			// 
			this.numMemUser.AutoSize = true;
			this.numMemUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numMemUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numMemUser.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numMemUser.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numMemUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numMemUser.IsEdit = true;
			this.numMemUser.Location = new System.Drawing.Point(139, 6);
			this.numMemUser.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.numMemUser.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numMemUser.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numMemUser.Name = "numMemUser";
			this.numMemUser.RoundToIncrement = false;
			this.numMemUser.Size = new System.Drawing.Size(47, 20);
			this.numMemUser.SpinRound = false;
			this.numMemUser.TabIndex = 7;
			this.numMemUser.Unit = "";
			this.numMemUser.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numMemUser.EditEnd += new System.ComponentModel.CancelEventHandler(this.Mem_EditEnd);
			this.numMemUser.EditCanceled += new System.EventHandler(this.Mem_EditCanceled);
			this.numMemUser.ValueChanged += new System.EventHandler(this.numMemUser_ValueChanged);
			// 
			// numMemLog
			// 
			this.numMemLog.AutoSize = true;
			this.numMemLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numMemLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numMemLog.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numMemLog.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numMemLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numMemLog.IsEdit = true;
			this.numMemLog.Location = new System.Drawing.Point(139, 38);
			this.numMemLog.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.numMemLog.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numMemLog.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numMemLog.Name = "numMemLog";
			this.numMemLog.RoundToIncrement = false;
			this.numMemLog.Size = new System.Drawing.Size(47, 20);
			this.numMemLog.SpinRound = false;
			this.numMemLog.TabIndex = 8;
			this.numMemLog.Unit = "";
			this.numMemLog.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numMemLog.EditEnd += new System.ComponentModel.CancelEventHandler(this.Mem_EditEnd);
			this.numMemLog.EditCanceled += new System.EventHandler(this.Mem_EditCanceled);
			this.numMemLog.ValueChanged += new System.EventHandler(this.numMemLog_ValueChanged);
			// 
			// lblAutoUserSize
			// 
			this.lblAutoUserSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblAutoUserSize.AutoSize = true;
			this.lblAutoUserSize.Location = new System.Drawing.Point(192, 9);
			this.lblAutoUserSize.Name = "lblAutoUserSize";
			this.lblAutoUserSize.Size = new System.Drawing.Size(308, 13);
			this.lblAutoUserSize.TabIndex = 9;
			this.lblAutoUserSize.Text = "Der gesamte Restspeicher wird für Benutzereinträge verwendet.";
			// 
			// lblAutoLogSize
			// 
			this.lblAutoLogSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblAutoLogSize.AutoSize = true;
			this.lblAutoLogSize.Location = new System.Drawing.Point(192, 41);
			this.lblAutoLogSize.Name = "lblAutoLogSize";
			this.lblAutoLogSize.Size = new System.Drawing.Size(308, 13);
			this.lblAutoLogSize.TabIndex = 10;
			this.lblAutoLogSize.Text = "Der gesamte Restspeicher wird für Logbucheinträge verwendet.";
			// 
			// ctrlProfileMem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grmMem);
			this.Name = "ctrlProfileMem";
			this.Size = new System.Drawing.Size(640, 519);
			this.grmMem.ResumeLayout(false);
			this.grmMem.PerformLayout();
			this.panelAll.ResumeLayout(false);
			this.panelAll.PerformLayout();
			this.grpMemSetting.ResumeLayout(false);
			this.grpMemSetting.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.grmMemPartitioning.ResumeLayout(false);
			this.grmMemPartitioning.PerformLayout();
			this.panelMemSizes.ResumeLayout(false);
			this.panelMemSizes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMemUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMemLog)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolTip toolTip1;
		private IxleRia.SolreLin.RwGroupBox grmMem;
		private System.Windows.Forms.TableLayoutPanel panelAll;
		private IxleRia.SolreLin.RwGroupBox grpMemSetting;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.RadioButton rbtnFixedUserCount;
		private System.Windows.Forms.RadioButton rbtnFixedLogCount;
		private IxleRia.SolreLin.RwGroupBox grmMemPartitioning;
		private System.Windows.Forms.TableLayoutPanel panelMemSizes;
        private System.Windows.Forms.Label lblMemuser;
        private System.Windows.Forms.Label lblMemLog;
		private IxleRia.SolreLin.RwNumericUpDown numMemUser;
		private IxleRia.SolreLin.RwNumericUpDown numMemLog;
		private System.Windows.Forms.Label lblAutoUserSize;
		private System.Windows.Forms.Label lblAutoLogSize;
    }
}
