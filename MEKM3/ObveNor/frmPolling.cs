using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObveNor
{
	/// <summary>
	/// Waiting dialog of <see cref="ObveNorAuto"/>: asks to plug in the device while the port
	/// list polls for a new port. The owner closes it when the new port is selected; the cancel
	/// button ends the wait.
	/// </summary>
	public class frmPolling : Form
	{
		public frmPolling(String Caption, String Message, String Cancel)
		{
			InitializeComponent();
			this.Text = Caption;
			this.lblMessage.Text = Message;
			this.btnCancel.Text = Cancel;
		}

		private void tmrProgress_Tick(object sender, EventArgs e)
		{
			// The bar runs round while the dialog waits.
			progressBar1.Value = (progressBar1.Value + 5) % (progressBar1.Maximum + 1);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			tmrProgress.Stop();
			base.OnFormClosed(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblMessage;
		private ProgressBar progressBar1;
		private Button btnCancel;
		private Timer tmrProgress;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.lblMessage = new Label();
			this.progressBar1 = new ProgressBar();
			this.btnCancel = new Button();
			this.tmrProgress = new Timer(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblMessage, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.progressBar1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 2);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new Padding(6);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.Dock = DockStyle.Fill;
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Padding = new Padding(3, 6, 3, 6);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// progressBar1
			// 
			this.progressBar1.Dock = DockStyle.Fill;
			this.progressBar1.Maximum = 100;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(280, 16);
			this.progressBar1.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.None;
			this.btnCancel.AutoSize = true;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.MinimumSize = new Size(75, 23);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tmrProgress
			// 
			this.tmrProgress.Enabled = true;
			this.tmrProgress.Interval = 100;
			this.tmrProgress.Tick += new EventHandler(this.tmrProgress_Tick);
			// 
			// frmPolling
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPolling";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
