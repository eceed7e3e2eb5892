using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A borderless popup shown under a drop-down button. It closes when it loses the focus, unless the focus went to
	/// the popup opened from it (<see cref="InnerForm"/>).
	/// </summary>
	public class DropDownForm : Form
	{
		private Form innerForm;

		public DropDownForm()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			TopMost = true;
			KeyPreview = true;
		}

		/// <summary>
		/// The popup opened from this one; while it is open this one stays open.
		/// </summary>
		public Form InnerForm
		{
			get { return innerForm; }
			set
			{
				if (innerForm != null)
					innerForm.FormClosed -= OnInnerFormClosed;
				innerForm = value;
				if (innerForm != null)
					innerForm.FormClosed += OnInnerFormClosed;
			}
		}

		private void OnInnerFormClosed(object sender, FormClosedEventArgs e)
		{
			innerForm = null;
			// Back from the inner popup: close as well unless this one has the focus again.
			if (!ContainsFocus && !IsDisposed)
				Close();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if (innerForm == null || innerForm.IsDisposed || !innerForm.Visible)
				Close();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}
}
