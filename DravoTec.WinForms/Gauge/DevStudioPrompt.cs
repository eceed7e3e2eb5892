using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Offers the upgrade to the product suite: OK closes it, and IsReadyToPurchase tells whether
	/// the user asked to go to the purchase page.
	/// </summary>
	internal sealed class DevStudioPrompt : Form
	{
		private Label m_lblMessage;

		private CheckBox m_chkPurchase;

		private Button m_btnOk;

		private Button m_btnCancel;

		public DevStudioPrompt()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.m_lblMessage = new Label();
			this.m_chkPurchase = new CheckBox();
			this.m_btnOk = new Button();
			this.m_btnCancel = new Button();
			this.SuspendLayout();
			this.m_lblMessage.Location = new Point(12, 12);
			this.m_lblMessage.Size = new Size(268, 60);
			this.m_lblMessage.Text = "This gauge is part of the DevStudio suite. Upgrade to DevStudio to use every component of the suite.";
			this.m_chkPurchase.Location = new Point(12, 80);
			this.m_chkPurchase.Size = new Size(268, 24);
			this.m_chkPurchase.Text = "Show me how to purchase the upgrade";
			this.m_btnOk.Location = new Point(124, 116);
			this.m_btnOk.Size = new Size(75, 23);
			this.m_btnOk.Text = "OK";
			this.m_btnOk.DialogResult = DialogResult.OK;
			this.m_btnCancel.Location = new Point(205, 116);
			this.m_btnCancel.Size = new Size(75, 23);
			this.m_btnCancel.Text = "Cancel";
			this.m_btnCancel.DialogResult = DialogResult.Cancel;
			base.AcceptButton = this.m_btnOk;
			base.CancelButton = this.m_btnCancel;
			base.ClientSize = new Size(292, 151);
			base.Controls.AddRange(new Control[] { this.m_lblMessage, this.m_chkPurchase, this.m_btnOk, this.m_btnCancel });
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DevStudioPrompt";
			this.Text = "DevStudio";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// True when the user asked to be shown the purchase page.
		/// </summary>
		public bool IsReadyToPurchase
		{
			get { return this.m_chkPurchase.Checked; }
		}
	}
}
