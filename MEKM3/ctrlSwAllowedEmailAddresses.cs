using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ElviLix;
using MekmTranslator;
using ValsaRa;

#nullable disable

namespace MEKM3
{
	/// <summary>
	/// Software rights, page "E-Mail Freigaben": the e-mail recipients that may see the causer
	/// and/or the resetter of an alarm. Stored in the database parameter "EmailPermission"
	/// (encoded with DSys.DBID) as ';'-separated entries "address,causer,resetter" after a header
	/// entry; the alarm mails read it in MaySeeCauser / MaySeeResetter. "*" and "*@domain" are
	/// stored in plain text, every other address encrypted.
	/// </summary>
	public partial class ctrlSwAllowedEmailAddresses : TransUserControl
	{
		private const string ParamID = "EmailPermission";

		private ValsaRa.MekmDt.ManualStep Step;
		private ValsaRa.MekmDt dt;
		private ValsaRa.MekmDsysConfig dSysConfig;
		private ValsaRa.MekmDsys dSys;
		private MekmLoginParam loginParam;
		private bool initializing = true;
		/// <summary>The stored entries as the trace shows them ("address causer,resetter" per line).</summary>
		private string oldTraceValue = "";

		private DataGridView dgvAddresses;
		private DataGridViewTextBoxColumn colAddress;
		private DataGridViewCheckBoxColumn colCauser;
		private DataGridViewCheckBoxColumn colResetter;
		private Label lblHint;

		public ctrlSwAllowedEmailAddresses()
		{
			InitializeComponent();
			Translate();
		}

		protected override void PreTranslate()
		{
			Translate("Hint", "Empfänger, die in Alarm-E-Mails den Verursacher bzw. den Rücksetzer sehen dürfen.\n\"*\" steht für alle Empfänger, \"*@firma.de\" für alle Adressen dieser Domäne.");
			Translate("Resetter", "Rücksetzer");
		}

		private void InitializeComponent()
		{
			this.dgvAddresses = new System.Windows.Forms.DataGridView();
			this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCauser = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colResetter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lblHint = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgvAddresses)).BeginInit();
			this.SuspendLayout();
			// 
			// lblHint
			// 
			this.lblHint.AutoSize = true;
			this.lblHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHint.Location = new System.Drawing.Point(0, 0);
			this.lblHint.Name = "lblHint";
			this.lblHint.Padding = new System.Windows.Forms.Padding(6);
			this.lblHint.Text = "";
			// 
			// colAddress
			// 
			this.colAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colAddress.HeaderText = "E-Mail Adresse";
			this.colAddress.Name = "colAddress";
			// 
			// colCauser
			// 
			this.colCauser.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.colCauser.HeaderText = "Verursacher";
			this.colCauser.Name = "colCauser";
			// 
			// colResetter
			// 
			this.colResetter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.colResetter.HeaderText = "Rücksetzer";
			this.colResetter.Name = "colResetter";
			// 
			// dgvAddresses
			// 
			this.dgvAddresses.AllowUserToAddRows = true;
			this.dgvAddresses.AllowUserToDeleteRows = true;
			this.dgvAddresses.AllowUserToResizeRows = false;
			this.dgvAddresses.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvAddresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvAddresses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colAddress, this.colCauser, this.colResetter });
			this.dgvAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvAddresses.Location = new System.Drawing.Point(0, 25);
			this.dgvAddresses.Name = "dgvAddresses";
			this.dgvAddresses.RowHeadersWidth = 24;
			this.dgvAddresses.TabIndex = 0;
			this.dgvAddresses.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAddresses_CellEndEdit);
			this.dgvAddresses.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvAddresses_CurrentCellDirtyStateChanged);
			this.dgvAddresses.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAddresses_CellValueChanged);
			this.dgvAddresses.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvAddresses_UserDeletedRow);
			// 
			// ctrlSwAllowedEmailAddresses
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dgvAddresses);
			this.Controls.Add(this.lblHint);
			this.Name = "ctrlSwAllowedEmailAddresses";
			this.Size = new System.Drawing.Size(600, 400);
			((System.ComponentModel.ISupportInitialize)(this.dgvAddresses)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public ValsaRa.MekmDt Dt
		{
			get { return dt; }
			set { dt = value; }
		}

		public ValsaRa.MekmDsysConfig DSysConfig
		{
			get { return dSysConfig; }
			set { dSysConfig = value; }
		}

		public ValsaRa.MekmDsys DSys
		{
			get { return dSys; }
			set { dSys = value; }
		}

		internal MekmLoginParam LoginParam
		{
			get { return loginParam; }
			set { loginParam = value; }
		}

		/// <summary>All four dependencies must be assigned first, or this throws.</summary>
		public bool ShowData(ref ValsaRa.MekmDt.ManualStep Step)
		{
			this.Step = Step;
			if (dt == null) throw new NullReferenceException("Dt");
			if (dSys == null) throw new NullReferenceException("DSys");
			if (dSysConfig == null) throw new NullReferenceException("DSysConfig");
			if (loginParam == null) throw new NullReferenceException("LoginParam");
			lblHint.Text = Translate("Hint", "Empfänger, die in Alarm-E-Mails den Verursacher bzw. den Rücksetzer sehen dürfen.\n\"*\" steht für alle Empfänger, \"*@firma.de\" für alle Adressen dieser Domäne.");
			colAddress.HeaderText = CommonTranslations.EmailAddress;
			colCauser.HeaderText = CommonTranslations.Causer;
			colResetter.HeaderText = Translate("Resetter", "Rücksetzer");
			return true;
		}

		private static bool IsWildcard(string Address)
		{
			return Address == "*" || Address.StartsWith("*@");
		}

		/// <summary>Reads the stored entries into the grid. Without the crypt key the addresses show as encrypted and the list is read-only.</summary>
		public void RefreshData()
		{
			initializing = true;
			try
			{
				dgvAddresses.Rows.Clear();
				oldTraceValue = "";
				string[] Params;
				try { Params = MekmDg.Base64ToParam(DSysConfig.GetParamValueString(ParamID, ""), "<SAVE_PASSPHRASE>", DSys.DBID).Split(';'); }
				catch { Params = new string[0]; }

				bool canDecrypt = MekmCrypt.K != null;
				// In service mode the addresses are not shown in plain text, so they cannot be edited either.
				bool canEdit = canDecrypt && !ServiceMode.Active;
				dgvAddresses.ReadOnly = !canEdit;
				dgvAddresses.AllowUserToAddRows = canEdit;
				dgvAddresses.AllowUserToDeleteRows = canEdit;

				List<string> trace = new List<string>();
				using (MekmCrypt crypt = canDecrypt ? new MekmCrypt(false) : null)
				{
					// Entry 0 is the header.
					for (int i = 1; i < Params.Length; i++)
					{
						string[] adcp = Params[i].Split(',');
						string stored = adcp[0].Trim();
						if (stored == "")
							continue;
						bool causer = adcp.Length > 1 && adcp[1].ToLowerInvariant() == "true";
						bool resetter = adcp.Length > 2 && adcp[2].ToLowerInvariant() == "true";
						string shown;
						if (IsWildcard(stored))
							shown = stored;
						else if (crypt == null)
							shown = CommonTranslations.Crypted;
						else
							shown = crypt.Decrypt(stored, ServiceMode.Active);
						int n = dgvAddresses.Rows.Add(shown, causer, resetter);
						// The stored form is kept, so an unchanged address is written back as it was.
						dgvAddresses.Rows[n].Tag = new string[] { shown, stored };
						trace.Add(stored + " " + causer.ToString().ToLowerInvariant() + "," + resetter.ToString().ToLowerInvariant());
					}
				}
				oldTraceValue = string.Join("\n", trace);
			}
			finally
			{
				initializing = false;
			}
		}

		/// <summary>Writes the grid back to the parameter, traces the old and new list and tells the listeners.</summary>
		private void SaveData()
		{
			if (initializing) return;
			StringBuilder sb = new StringBuilder();
			sb.Append(ParamID);
			List<string> trace = new List<string>();
			try
			{
				using (MekmCrypt crypt = new MekmCrypt(false))
				{
					foreach (DataGridViewRow row in dgvAddresses.Rows)
					{
						if (row.IsNewRow) continue;
						string address = (Convert.ToString(row.Cells[colAddress.Index].Value) ?? "").Trim();
						if (address == "") continue;
						bool causer = row.Cells[colCauser.Index].Value is bool && (bool)row.Cells[colCauser.Index].Value;
						bool resetter = row.Cells[colResetter.Index].Value is bool && (bool)row.Cells[colResetter.Index].Value;
						string stored;
						string[] tag = row.Tag as string[];
						if (tag != null && tag[0] == address)
							stored = tag[1];
						else if (IsWildcard(address))
							stored = address.ToLowerInvariant();
						else
							stored = crypt.Encrypt(address.ToLowerInvariant(), false);
						row.Tag = new string[] { address, stored };
						string flags = causer.ToString().ToLowerInvariant() + "," + resetter.ToString().ToLowerInvariant();
						sb.Append(";");
						sb.Append(stored);
						sb.Append(",");
						sb.Append(flags);
						trace.Add(stored + " " + flags);
					}
				}
			}
			catch (Exception ex)
			{
				frmInfoBox.ShowDialog(this, CommonTranslations.EmailAddress, ex.Message, frmInfoBox.InfoIcons.Error);
				// The stored list is shown again once the grid event has ended.
				BeginInvoke((MethodInvoker)RefreshData);
				return;
			}

			string newTraceValue = string.Join("\n", trace);
			if (newTraceValue == oldTraceValue)
				return;

			if (Step == null) Step = dt.AddManualStep(MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Update, ValsaRa.MekmDt.Tables.DgSwDatabase);
			Step.AddManualTrace("EmailPermissionsChanged", ValsaRa.MekmDt.ActualUser, oldTraceValue, newTraceValue);
			oldTraceValue = newTraceValue;

			DSysConfig.SetParamValue(ParamID, MekmDg.ParamToBase64(sb.ToString(), "<SAVE_PASSPHRASE>", DSys.DBID), false);
			DSysConfig.Refresh();
			// Raised after the grid event that saved: the listeners show this page again, which
			// refills the grid, and that may not happen inside one of its own cell events.
			if (IsHandleCreated)
				BeginInvoke((MethodInvoker)OnParamsChanged);
			else
				OnParamsChanged();
		}

		protected virtual void OnParamsChanged()
		{
			if (ParamsChanged != null) ParamsChanged(this, EventArgs.Empty);
		}

		public event EventHandler ParamsChanged;

		private void dgvAddresses_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// Check boxes take their value at once, not only when the cell is left.
			if (dgvAddresses.IsCurrentCellDirty && dgvAddresses.CurrentCell is DataGridViewCheckBoxCell)
				dgvAddresses.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void dgvAddresses_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex != colAddress.Index)
				SaveData();
		}

		private void dgvAddresses_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == colAddress.Index)
				SaveData();
		}

		private void dgvAddresses_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
		{
			SaveData();
		}
	}
}
