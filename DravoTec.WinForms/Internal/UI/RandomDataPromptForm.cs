/*
 * Dialog asking whether random data uses X values; OK stores the X values radio choice in
 * XValuesChecked and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal sealed class RandomDataPromptForm : Form
	{
		public RandomDataPromptForm(Chart chart)
		{
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			base.ClientSize = new Size(292, 266);
			base.ControlBox = false;
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "DevStudioPrompt";
			this.Opacity = 0.75;
			base.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		private void OnOkClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.XValuesChecked = this.m_rbXValues.Checked;
			Close();
		}

		private void OnOptionChanged(object sender, EventArgs e)
		{
			// OK becomes usable once an option changes.
			this.m_btnOk.Enabled = true;
		}

		public bool XValuesChecked;

		private RadioButton m_rbXValues;

		private Button m_btnOk;
	}
}
