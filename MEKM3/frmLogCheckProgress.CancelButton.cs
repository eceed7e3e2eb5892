using System;

namespace MEKM3
{
	public partial class frmLogCheckProgress
	{
		/// <summary>
		/// While the check runs, the button (and closing the window) asks the check to stop: it
		/// stops after the current module and then reports through DoDone. Once DoDone has shown
		/// the result, the button closes the window.
		/// </summary>
		private void btnCancle_Click(object sender, EventArgs e)
		{
			if (this.lblReady.Visible)
			{
				this.reallyclose = true;
				this.Close();
				return;
			}
			if (!this.aborted)
			{
				this.aborted = true;
				this.btnCancle.Enabled = false;
				DoAbort();
			}
		}
	}
}
