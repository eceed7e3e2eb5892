namespace MekmGlobalException
{
	partial class frmCatchGlobalException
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCatchGlobalException));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.btnExit = new System.Windows.Forms.Button();
			this.lblAutoExit = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblExitProgram = new System.Windows.Forms.Label();
			this.txtError = new System.Windows.Forms.TextBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblCriticalError = new System.Windows.Forms.Label();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnSaveError = new System.Windows.Forms.Button();
			this.btnViewError = new System.Windows.Forms.Button();
			this.btnSendError = new System.Windows.Forms.Button();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblSending = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tmrAutoExit = new System.Windows.Forms.Timer();
			this.tmrSendAnimation = new System.Windows.Forms.Timer();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(546, 321);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.Controls.Add(this.btnExit, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.lblAutoExit, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 285);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(540, 33);
			this.tableLayoutPanel4.TabIndex = 4;
			// 
			// btnExit
			// 
			this.btnExit.AutoSize = true;
			this.btnExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnExit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnExit.Location = new System.Drawing.Point(413, 3);
			this.btnExit.Name = "btnExit";
			this.btnExit.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.btnExit.Size = new System.Drawing.Size(124, 27);
			this.btnExit.TabIndex = 0;
			this.btnExit.Text = "~Programm beenden";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// lblAutoExit
			// 
			this.lblAutoExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAutoExit.AutoSize = true;
			this.lblAutoExit.Location = new System.Drawing.Point(3, 20);
			this.lblAutoExit.Name = "lblAutoExit";
			this.lblAutoExit.Size = new System.Drawing.Size(290, 13);
			this.lblAutoExit.TabIndex = 1;
			this.lblAutoExit.Text = "~Das Programm wird in {0} Sekunden automatisch beendet!";
			this.lblAutoExit.Visible = false;
			// 
			// panel1
			// 
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.BackColor = System.Drawing.Color.Red;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.lblSending);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(6);
			this.panel1.Size = new System.Drawing.Size(540, 276);
			this.panel1.TabIndex = 5;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.tableLayoutPanel2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(6, 6);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(526, 245);
			this.panel2.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.lblExitProgram, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.txtError, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.lblDate, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(522, 241);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// lblExitProgram
			// 
			this.lblExitProgram.AutoSize = true;
			this.lblExitProgram.Location = new System.Drawing.Point(3, 70);
			this.lblExitProgram.Name = "lblExitProgram";
			this.lblExitProgram.Size = new System.Drawing.Size(280, 13);
			this.lblExitProgram.TabIndex = 2;
			this.lblExitProgram.Text = "~{0} muss wegen des folgenden Fehlers beendet werden:";
			// 
			// txtError
			// 
			this.txtError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtError.Location = new System.Drawing.Point(3, 86);
			this.txtError.Multiline = true;
			this.txtError.Name = "txtError";
			this.txtError.ReadOnly = true;
			this.txtError.Size = new System.Drawing.Size(516, 113);
			this.txtError.TabIndex = 3;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.flowLayoutPanel1.Controls.Add(this.pictureBox1);
			this.flowLayoutPanel1.Controls.Add(this.lblCriticalError);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(522, 54);
			this.flowLayoutPanel1.TabIndex = 5;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.pictureBox1.Image = global::MekmGlobalException.Properties.Resources.error;
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// lblCriticalError
			// 
			this.lblCriticalError.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCriticalError.AutoSize = true;
			this.lblCriticalError.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCriticalError.ForeColor = System.Drawing.Color.White;
			this.lblCriticalError.Location = new System.Drawing.Point(57, 6);
			this.lblCriticalError.Name = "lblCriticalError";
			this.lblCriticalError.Size = new System.Drawing.Size(317, 42);
			this.lblCriticalError.TabIndex = 1;
			this.lblCriticalError.Text = "Kritischer Fehler!";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel2.Controls.Add(this.btnSaveError);
			this.flowLayoutPanel2.Controls.Add(this.btnViewError);
			this.flowLayoutPanel2.Controls.Add(this.btnSendError);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 205);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(448, 33);
			this.flowLayoutPanel2.TabIndex = 6;
			// 
			// btnSaveError
			// 
			this.btnSaveError.AutoSize = true;
			this.btnSaveError.Location = new System.Drawing.Point(3, 3);
			this.btnSaveError.Name = "btnSaveError";
			this.btnSaveError.Padding = new System.Windows.Forms.Padding(2);
			this.btnSaveError.Size = new System.Drawing.Size(148, 27);
			this.btnSaveError.TabIndex = 4;
			this.btnSaveError.Text = "Fehlermeldung speichern...";
			this.btnSaveError.UseVisualStyleBackColor = true;
			this.btnSaveError.Click += new System.EventHandler(this.btnSaveError_Click);
			// 
			// btnViewError
			// 
			this.btnViewError.AutoSize = true;
			this.btnViewError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnViewError.Location = new System.Drawing.Point(157, 3);
			this.btnViewError.Name = "btnViewError";
			this.btnViewError.Padding = new System.Windows.Forms.Padding(2);
			this.btnViewError.Size = new System.Drawing.Size(145, 27);
			this.btnViewError.TabIndex = 5;
			this.btnViewError.Text = "Fehlermeldung anzeigen...";
			this.btnViewError.UseVisualStyleBackColor = true;
			this.btnViewError.Click += new System.EventHandler(this.btnViewError_Click);
			// 
			// btnSendError
			// 
			this.btnSendError.AutoSize = true;
			this.btnSendError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSendError.Location = new System.Drawing.Point(308, 3);
			this.btnSendError.Name = "btnSendError";
			this.btnSendError.Padding = new System.Windows.Forms.Padding(2);
			this.btnSendError.Size = new System.Drawing.Size(137, 27);
			this.btnSendError.TabIndex = 6;
			this.btnSendError.Text = "Fehlermeldung senden...";
			this.btnSendError.UseVisualStyleBackColor = true;
			this.btnSendError.Click += new System.EventHandler(this.btnMailError_Click);
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblDate.Location = new System.Drawing.Point(3, 54);
			this.lblDate.Name = "lblDate";
			this.lblDate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.lblDate.Size = new System.Drawing.Size(35, 16);
			this.lblDate.TabIndex = 7;
			this.lblDate.Text = "~date";
			// 
			// lblSending
			// 
			this.lblSending.AutoSize = true;
			this.lblSending.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblSending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSending.ForeColor = System.Drawing.Color.White;
			this.lblSending.Location = new System.Drawing.Point(6, 251);
			this.lblSending.Name = "lblSending";
			this.lblSending.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.lblSending.Size = new System.Drawing.Size(161, 17);
			this.lblSending.TabIndex = 1;
			this.lblSending.Text = "Der Fehler wird gesendet...";
			this.lblSending.Visible = false;
			// 
			// tmrAutoExit
			// 
			this.tmrAutoExit.Interval = 1000;
			this.tmrAutoExit.Tick += new System.EventHandler(this.tmrAutoExit_Tick);
			// 
			// tmrSendAnimation
			// 
			this.tmrSendAnimation.Interval = 500;
			this.tmrSendAnimation.Tick += new System.EventHandler(this.tmrSendAnimation_Tick);
			// 
			// frmCatchGlobalException
			// 
			this.AcceptButton = this.btnExit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(546, 321);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCatchGlobalException";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "~{0} - Kritischer Fehler!";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCatchGlobalException_FormClosing);
			this.Shown += new System.EventHandler(this.frmCatchGlobalException_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblCriticalError;
		private System.Windows.Forms.Label lblExitProgram;
		private System.Windows.Forms.TextBox txtError;
		private System.Windows.Forms.Button btnSaveError;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.Button btnViewError;
		private System.Windows.Forms.Button btnSendError;
		private System.Windows.Forms.Label lblAutoExit;
		private System.Windows.Forms.Timer tmrAutoExit;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblSending;
		private System.Windows.Forms.Timer tmrSendAnimation;
	}
}
