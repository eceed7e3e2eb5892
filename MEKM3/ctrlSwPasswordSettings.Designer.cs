namespace MEKM3
{
	partial class ctrlSwPasswordSettings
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
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblLength = new System.Windows.Forms.Label();
			this.lblAge = new System.Windows.Forms.Label();
			this.lblHist = new System.Windows.Forms.Label();
			this.lblLockCount = new System.Windows.Forms.Label();
			this.lblLockDuration = new System.Windows.Forms.Label();
			this.lblComplexity = new System.Windows.Forms.Label();
			this.lblChars = new System.Windows.Forms.Label();
			this.lblAgeHint = new System.Windows.Forms.Label();
			this.lblHistHint = new System.Windows.Forms.Label();
			this.lblLockCountHint = new System.Windows.Forms.Label();
			this.lblLockDurationHint = new System.Windows.Forms.Label();
			this.numLength = new IxleRia.SolreLin.RwNumericUpDown();
			this.numAge = new IxleRia.SolreLin.RwNumericUpDown();
			this.numHist = new IxleRia.SolreLin.RwNumericUpDown();
			this.numLockCount = new IxleRia.SolreLin.RwNumericUpDown();
			this.numLockDuration = new IxleRia.SolreLin.RwNumericUpDown();
			this.cmbComplexity = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.lblComplexityHint = new IxleRia.SolreLin.RwLabel();
			this.btnSealing = new System.Windows.Forms.Button();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupSettings = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLockCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLockDuration)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblLength, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblAge, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblHist, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblLockCount, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblLockDuration, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblComplexity, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblChars, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblAgeHint, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblHistHint, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblLockCountHint, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblLockDurationHint, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.numLength, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.numAge, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.numHist, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.numLockCount, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.numLockDuration, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.cmbComplexity, 1, 5);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(383, 157);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblLength
			// 
			this.lblLength.AutoSize = true;
			this.lblLength.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLength.Location = new System.Drawing.Point(3, 0);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(125, 26);
			this.lblLength.TabIndex = 0;
			this.lblLength.Text = "Minimale Passwortlänge:";
			this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAge
			// 
			this.lblAge.AutoSize = true;
			this.lblAge.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAge.Location = new System.Drawing.Point(3, 26);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new System.Drawing.Size(125, 26);
			this.lblAge.TabIndex = 1;
			this.lblAge.Text = "Maximales Passwortalter:";
			this.lblAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblHist
			// 
			this.lblHist.AutoSize = true;
			this.lblHist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHist.Location = new System.Drawing.Point(3, 52);
			this.lblHist.Name = "lblHist";
			this.lblHist.Size = new System.Drawing.Size(125, 26);
			this.lblHist.TabIndex = 2;
			this.lblHist.Text = "Passwortchronik:";
			this.lblHist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLockCount
			// 
			this.lblLockCount.AutoSize = true;
			this.lblLockCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLockCount.Location = new System.Drawing.Point(3, 78);
			this.lblLockCount.Name = "lblLockCount";
			this.lblLockCount.Size = new System.Drawing.Size(125, 26);
			this.lblLockCount.TabIndex = 3;
			this.lblLockCount.Text = "Sperren nach:";
			this.lblLockCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLockDuration
			// 
			this.lblLockDuration.AutoSize = true;
			this.lblLockDuration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLockDuration.Location = new System.Drawing.Point(3, 104);
			this.lblLockDuration.Name = "lblLockDuration";
			this.lblLockDuration.Size = new System.Drawing.Size(125, 26);
			this.lblLockDuration.TabIndex = 4;
			this.lblLockDuration.Text = "Sperren für:";
			this.lblLockDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComplexity
			// 
			this.lblComplexity.AutoSize = true;
			this.lblComplexity.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblComplexity.Location = new System.Drawing.Point(3, 130);
			this.lblComplexity.Name = "lblComplexity";
			this.lblComplexity.Size = new System.Drawing.Size(125, 27);
			this.lblComplexity.TabIndex = 5;
			this.lblComplexity.Text = "Mindest Komplexität: (*)";
			this.lblComplexity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblChars
			// 
			this.lblChars.AutoSize = true;
			this.lblChars.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblChars.Location = new System.Drawing.Point(187, 0);
			this.lblChars.Name = "lblChars";
			this.lblChars.Size = new System.Drawing.Size(193, 26);
			this.lblChars.TabIndex = 6;
			this.lblChars.Text = "Zeichen";
			this.lblChars.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAgeHint
			// 
			this.lblAgeHint.AutoSize = true;
			this.lblAgeHint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAgeHint.Location = new System.Drawing.Point(187, 26);
			this.lblAgeHint.Name = "lblAgeHint";
			this.lblAgeHint.Size = new System.Drawing.Size(193, 26);
			this.lblAgeHint.TabIndex = 7;
			this.lblAgeHint.Text = "Tage (0 = Passwörter laufen nie ab)";
			this.lblAgeHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblHistHint
			// 
			this.lblHistHint.AutoSize = true;
			this.lblHistHint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHistHint.Location = new System.Drawing.Point(187, 52);
			this.lblHistHint.Name = "lblHistHint";
			this.lblHistHint.Size = new System.Drawing.Size(193, 26);
			this.lblHistHint.TabIndex = 8;
			this.lblHistHint.Text = "Passwörter (0 = keine Passwortchronik)";
			this.lblHistHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLockCountHint
			// 
			this.lblLockCountHint.AutoSize = true;
			this.lblLockCountHint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLockCountHint.Location = new System.Drawing.Point(187, 78);
			this.lblLockCountHint.Name = "lblLockCountHint";
			this.lblLockCountHint.Size = new System.Drawing.Size(193, 26);
			this.lblLockCountHint.TabIndex = 9;
			this.lblLockCountHint.Text = "Fehlversuchen (0 = nie sperren)";
			this.lblLockCountHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLockDurationHint
			// 
			this.lblLockDurationHint.AutoSize = true;
			this.lblLockDurationHint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLockDurationHint.Location = new System.Drawing.Point(187, 104);
			this.lblLockDurationHint.Name = "lblLockDurationHint";
			this.lblLockDurationHint.Size = new System.Drawing.Size(193, 26);
			this.lblLockDurationHint.TabIndex = 10;
			this.lblLockDurationHint.Text = "Minuten (0 = für immer sperren)";
			this.lblLockDurationHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numLength
			// 
			this.numLength.AutoSize = true;
			this.numLength.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLength.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLength.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLength.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numLength.IsEdit = true;
			this.numLength.Location = new System.Drawing.Point(134, 3);
			this.numLength.Maximum = new decimal(new int[] {
			40,
			0,
			0,
			0});
			this.numLength.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numLength.Name = "numLength";
			this.numLength.RoundToIncrement = false;
			this.numLength.Size = new System.Drawing.Size(47, 20);
			this.numLength.SpinRound = false;
			this.numLength.TabIndex = 11;
			this.numLength.Unit = "";
			this.numLength.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numLength.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
			// 
			// numAge
			// 
			this.numAge.AutoSize = true;
			this.numAge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numAge.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numAge.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numAge.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numAge.IsEdit = true;
			this.numAge.Location = new System.Drawing.Point(134, 29);
			this.numAge.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numAge.Name = "numAge";
			this.numAge.RoundToIncrement = false;
			this.numAge.Size = new System.Drawing.Size(47, 20);
			this.numAge.SpinRound = false;
			this.numAge.TabIndex = 12;
			this.numAge.Unit = "";
			this.numAge.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.numAge.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
			// 
			// numHist
			// 
			this.numHist.AutoSize = true;
			this.numHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numHist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numHist.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numHist.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numHist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numHist.IsEdit = true;
			this.numHist.Location = new System.Drawing.Point(134, 55);
			this.numHist.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numHist.Name = "numHist";
			this.numHist.RoundToIncrement = false;
			this.numHist.Size = new System.Drawing.Size(47, 20);
			this.numHist.SpinRound = false;
			this.numHist.TabIndex = 13;
			this.numHist.Unit = "";
			this.numHist.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.numHist.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
			// 
			// numLockCount
			// 
			this.numLockCount.AutoSize = true;
			this.numLockCount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLockCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockCount.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockCount.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLockCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numLockCount.IsEdit = true;
			this.numLockCount.Location = new System.Drawing.Point(134, 81);
			this.numLockCount.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numLockCount.Name = "numLockCount";
			this.numLockCount.RoundToIncrement = false;
			this.numLockCount.Size = new System.Drawing.Size(47, 20);
			this.numLockCount.SpinRound = false;
			this.numLockCount.TabIndex = 14;
			this.numLockCount.Unit = "";
			this.numLockCount.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.numLockCount.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
			// 
			// numLockDuration
			// 
			this.numLockDuration.AutoSize = true;
			this.numLockDuration.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLockDuration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockDuration.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockDuration.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLockDuration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.numLockDuration.IsEdit = true;
			this.numLockDuration.Location = new System.Drawing.Point(134, 107);
			this.numLockDuration.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.numLockDuration.Name = "numLockDuration";
			this.numLockDuration.RoundToIncrement = false;
			this.numLockDuration.Size = new System.Drawing.Size(47, 20);
			this.numLockDuration.SpinRound = false;
			this.numLockDuration.TabIndex = 15;
			this.numLockDuration.Unit = "";
			this.numLockDuration.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.numLockDuration.EditEnd += new System.ComponentModel.CancelEventHandler(this.num_EditEnd);
			// 
			// cmbComplexity
			// 
			this.cmbComplexity.AutoSizeing = true;
			this.tableLayoutPanel1.SetColumnSpan(this.cmbComplexity, 2);
			this.cmbComplexity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbComplexity.FormattingEnabled = true;
			this.cmbComplexity.Location = new System.Drawing.Point(134, 133);
			this.cmbComplexity.Name = "cmbComplexity";
			this.cmbComplexity.Size = new System.Drawing.Size(22, 21);
			this.cmbComplexity.TabIndex = 16;
			this.cmbComplexity.SelectedIndexChanged += new System.EventHandler(this.cmbComplexity_SelectedIndexChanged);
			// 
			// lblComplexityHint
			// 
			this.lblComplexityHint.AutoSize = true;
			this.lblComplexityHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblComplexityHint.Location = new System.Drawing.Point(3, 182);
			this.lblComplexityHint.Name = "lblComplexityHint";
			this.lblComplexityHint.Size = new System.Drawing.Size(383, 15);
			this.lblComplexityHint.TabIndex = 17;
			this.lblComplexityHint.Text = "~*) Hint";
			// 
			// btnSealing
			// 
			this.btnSealing.AutoSize = true;
			this.btnSealing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSealing.Location = new System.Drawing.Point(3, 200);
			this.btnSealing.Name = "btnSealing";
			this.btnSealing.Size = new System.Drawing.Size(95, 23);
			this.btnSealing.TabIndex = 18;
			this.btnSealing.Text = "~jetzt Versiegeln";
			this.btnSealing.UseVisualStyleBackColor = true;
			this.btnSealing.Click += new System.EventHandler(this.btnSealing_Click);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.Controls.Add(this.lblComplexityHint, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.groupSettings, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnSealing, 0, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(389, 226);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// groupSettings
			// 
			this.groupSettings.AutoSize = true;
			this.groupSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.groupSettings.BorderColor = System.Drawing.Color.Empty;
			this.groupSettings.BorderVisible = false;
			this.groupSettings.BorderWidth = 1F;
			this.groupSettings.Controls.Add(this.tableLayoutPanel1);
			this.groupSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupSettings.HeadlineFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupSettings.Location = new System.Drawing.Point(0, 6);
			this.groupSettings.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.groupSettings.Name = "groupSettings";
			this.groupSettings.Size = new System.Drawing.Size(389, 176);
			this.groupSettings.TabIndex = 0;
			this.groupSettings.TabStop = false;
			this.groupSettings.Text = "Passwort Richtlinien:";
			// 
			// ctrlSwPasswordSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel3);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ctrlSwPasswordSettings";
			this.Size = new System.Drawing.Size(389, 226);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLockCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLockDuration)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupSettings.ResumeLayout(false);
			this.groupSettings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblLength;
		private System.Windows.Forms.Label lblAge;
		private System.Windows.Forms.Label lblHist;
		private System.Windows.Forms.Label lblLockCount;
		private System.Windows.Forms.Label lblLockDuration;
		private System.Windows.Forms.Label lblComplexity;
		private System.Windows.Forms.Label lblChars;
		private System.Windows.Forms.Label lblAgeHint;
		private System.Windows.Forms.Label lblHistHint;
		private System.Windows.Forms.Label lblLockCountHint;
		private System.Windows.Forms.Label lblLockDurationHint;
		private IxleRia.SolreLin.RwNumericUpDown numLength;
		private IxleRia.SolreLin.RwNumericUpDown numAge;
		private IxleRia.SolreLin.RwNumericUpDown numHist;
		private IxleRia.SolreLin.RwNumericUpDown numLockCount;
		private IxleRia.SolreLin.RwNumericUpDown numLockDuration;
		private IxleRia.SolreLin.ctrlDropDownAutoSize cmbComplexity;
		private IxleRia.SolreLin.RwLabel lblComplexityHint;
		private System.Windows.Forms.Button btnSealing;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private IxleRia.SolreLin.RwGroupBox groupSettings;
	}
}
