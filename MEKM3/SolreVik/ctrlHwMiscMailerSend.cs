/*
 * Binds the mail-sender settings of one hardware-manager row to the controls built in
 * InitializeComponent. RefreshData copies row values into the controls under the Refreshing flag,
 * and the edit and check handlers write user changes back into the same row. Text edits and the
 * authentication toggle also raise CriticalChanged. The TLS, certificate, port and test-mail
 * toggles update the row without raising it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using IxleRia.SolreLin;

namespace SolreVik
{
	public partial class ctrlHwMiscMailerSend : MekmTranslator.TransUserControl, DataRefreshable
	{
		/// <summary>
		/// True only while RefreshData fills the controls, so handlers fired by those programmatic
		/// changes do not write the loaded values back into row.
		/// </summary>
		bool Refreshing;
		frmDriverSettings FrmHardwareSettings;

		/// <summary>
		/// Row being edited; with the parameterless constructor it stays null and RefreshData does
		/// nothing.
		/// </summary>
		DataSetDriverConfig.DbStdHardwareManagerRow row;
		bool readonlymode;

		#region Event CriticalChanged

		public event EventHandler CriticalChanged;

		/// <summary>
		/// Called from the text-field edits and the authentication toggle after they have written
		/// to row.
		/// </summary>
		private void OnCriticalChanged()
		{
			if (CriticalChanged != null)
				CriticalChanged(this, EventArgs.Empty);
		}

		#endregion

		public ctrlHwMiscMailerSend()
		{
			InitializeComponent();
			Translate();
		}

		public ctrlHwMiscMailerSend(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbStdHardwareManagerRow Row)
		{
			InitializeComponent();
			Translate();

			this.FrmHardwareSettings = FrmHardwareSettings;
			this.row = Row;
		}

		#region DataRefreshable

		public DataSetDriverConfig.DbStdHardwareManagerRow Row
		{
			get { return row; }
		}

		public bool ReadonlyMode
		{
			get { return readonlymode; }
			set
			{
				readonlymode = value;
			}
		}

		public void RefreshData(bool mayEdit, bool mayStart, bool mayStop)
		{
			if (row != null)
			{
				// The try/finally clears the flag even if a row accessor throws, otherwise later
				// user edits would stop reaching row.
				Refreshing = true;

				try
				{
					this.txtSmtpServer.Text = row.SmtpServer;

					this.txtFromAddress.Text = row.SmtpFromAddress;
					this.txtFromName.Text = row.SmtpFromName;

					// A null test address falls back to the sender address, so the field is never
					// blank just because the column is unset.
					this.txtTestmail.Text = (row.IsTestmailNull() ? row.SmtpFromAddress : row.Testmail);
					this.chkTestmail.Checked = (row.IsUseTestmailNull() ? false : row.UseTestmail);

					// The SSL handler unchecks StartTLS and the reverse, so order matters: if both
					// columns are true, SSL is set first and then cleared by StartTLS, leaving
					// only StartTLS checked.
					this.chkSSL.Checked = (row.IsSmtpSSLNull() ? false : row.SmtpSSL);
					this.chkSmtpStartTLS.Checked = (row.IsSmtpStartTLSNull() ? false : row.SmtpStartTLS);
					this.chkAllowSelfSignedCertificates.Checked = (row.IsAllowSelfSignedCertificatesNull() ? false : row.AllowSelfSignedCertificates);
					this.chkAllowCertificateNameMismatch.Checked = (row.IsAllowCertificateNameMismatchNull() ? false : row.AllowCertificateNameMismatch);

					// Port 0 means default. A null port becomes 0, so the Default radio is checked
					// and numPort is disabled. A stored 587 checks optPort and enables numPort
					// showing 587.
					int port = row.IsSmtpPortNull() ? 0 : row.SmtpPort;
					optPortDefault.Checked = (port == 0);
					this.numPort.SaveSetValueBetweenMinMax(port);
					numPort.Enabled = optPort.Checked = (port != 0);

					this.chkEmailSmtpNeedsAuthentification.Checked = row.SmtpNeedAuth;
					this.txtSmtpUsername.Text = row.SmtpUsername;
					// The stored password is never shown. A non-empty value appears as four
					// asterisks, and the field is only filled while it is still blank.
					if (string.IsNullOrWhiteSpace(txtSmtpPassword.Text))
						this.txtSmtpPassword.Text = (string.IsNullOrWhiteSpace(row.SmtpPassword) ? "" : "****");

					// Rows marked Legacy hide the TLS, certificate, port and test-mail controls. A
					// null Legacy counts as not legacy.
					this.lblSSL.Visible = this.chkSSL.Visible =
					this.chkSmtpStartTLS.Visible =
					this.chkAllowSelfSignedCertificates.Visible =
					this.chkAllowCertificateNameMismatch.Visible =
					this.lblPort.Visible =
					this.tableLayoutPanel2.Visible =
					this.chkTestmail.Visible =
					this.txtTestmail.Visible = (row.IsLegacyNull() || !row.Legacy);

					this.Enabled = mayEdit && !readonlymode;
				}
				finally
				{
					Refreshing = false;
				}
			}
		}
		#endregion

		#region Event Handling

		#region Email Absender

		private void txtFromName_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Refreshing)
			{
				row.SmtpFromName = this.txtFromName.Text;
				OnCriticalChanged();
			}
		}

		private void txtFromAddress_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Refreshing)
			{
				row.SmtpFromAddress = this.txtFromAddress.Text;
				OnCriticalChanged();
			}
		}

		#endregion

		#region SMTP

		private void txtSmtpServer_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Refreshing)
			{
				row.SmtpServer = txtSmtpServer.Text;
				OnCriticalChanged();
			}
		}

		private void txtSmtpUsername_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Refreshing)
			{
				row.SmtpUsername = txtSmtpUsername.Text;
				OnCriticalChanged();
			}
		}

		private void txtSmtpPassword_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Refreshing)
			{
				// The typed text goes through ParamToBase64 before it is stored, so row never
				// holds the raw field text.
				row.SmtpPassword = ValsaRa.MekmDg.ParamToBase64(txtSmtpPassword.Text, "PASSWORD_KEY_PLACEHOLDER", 0L);
				OnCriticalChanged();
			}
		}

		private void chkEmailSmtpNeedsAuthentification_CheckedChanged(object sender, EventArgs e)
		{
			// Enabling follows the checkbox even during refresh, so the credential fields match
			// the loaded SmtpNeedAuth value.
			this.lblEmailSmtpUsername.Enabled =
			this.lblEmailSmtpPassword.Enabled =
			this.txtSmtpUsername.Enabled =
			this.txtSmtpPassword.Enabled = chkEmailSmtpNeedsAuthentification.Checked;

			if (!Refreshing)
			{
				row.SmtpNeedAuth = chkEmailSmtpNeedsAuthentification.Checked;
				OnCriticalChanged();
			}
		}

		private void chkSSL_CheckedChanged(object sender, EventArgs e)
		{
			if (!Refreshing)
				row.SmtpSSL = chkSSL.Checked;

			if (chkSSL.Checked)
				chkSmtpStartTLS.Checked = false;
		}

		private void chkSmtpStartTLS_CheckedChanged(object sender, EventArgs e)
		{
			if (!Refreshing)
				row.SmtpStartTLS = chkSmtpStartTLS.Checked;

			if (chkSmtpStartTLS.Checked)
				chkSSL.Checked = false;
		}

		private void chkAllowSelfSignedCertificates_CheckedChanged(object sender, EventArgs e)
		{
			if (!Refreshing)
				row.AllowSelfSignedCertificates = chkAllowSelfSignedCertificates.Checked;
		}

		private void chkAllowCertificateNameMismatch_CheckedChanged(object sender, EventArgs e)
		{
			if (!Refreshing)
				row.AllowCertificateNameMismatch = chkAllowCertificateNameMismatch.Checked;
		}

		private void optPortDefault_CheckedChanged(object sender, EventArgs e)
		{
			if (!Refreshing)
			{
				// Choosing the custom port stores the current numPort value. If numPort still
				// shows 0, the stored port stays 0, meaning default.
				row.SmtpPort = optPortDefault.Checked ? 0 : (int)numPort.Value;
				numPort.Enabled = !optPortDefault.Checked;
			}
		}

		private void numPort_Click(object sender, EventArgs e)
		{
			optPort.Checked = true;
		}

		private void numPort_EditEnd(object sender, CancelEventArgs e)
		{
			if (!Refreshing)
			{
				// Entering 0 stores the default and checks the Default radio, whose handler then
				// disables numPort.
				if (numPort.Value == 0)
				{
					row.SmtpPort = 0;
					optPortDefault.Checked = true;
				}
				else
				{
					row.SmtpPort = (int)numPort.Value;
				}
			}
		}

		#endregion

		#region Testmail

		private void chkTestmail_CheckedChanged(object sender, EventArgs e)
		{
			if (!Refreshing)
				row.UseTestmail = this.chkTestmail.Checked;

			// Runs even during refresh so the address field's enabled state matches the loaded
			// UseTestmail value.
			txtTestmail.Enabled = chkTestmail.Checked;
		}

		private void txtTestmail_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Refreshing)
			{
				row.Testmail = this.txtTestmail.Text;
				OnCriticalChanged();
			}
		}

		#endregion
		#endregion

	}
}
