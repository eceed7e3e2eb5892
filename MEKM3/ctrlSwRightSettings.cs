using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;

#nullable disable

namespace MEKM3
{
	/// <summary>
	/// Software rights, page "Einstellungen": the log-on and log-off settings of the database
	/// that MekmLoginParam.Settings reads (forceTransponderAndPassword, autoLoginByDbOpen and the
	/// automatic log-off of software users and administrators). Every change is stored in the
	/// database configuration at once, traced, and the login rules are read again.
	/// </summary>
	public partial class ctrlSwRightSettings : TransUserControl
	{
		private ValsaRa.MekmDt.ManualStep Step;
		private ValsaRa.MekmDt dt;
		private ValsaRa.MekmDsysConfig dSysConfig;
		private ValsaRa.MekmDsys dSys;
		private MekmLoginParam loginParam;
		private bool initializing = true;

		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupLogin;
		private GroupBox groupSwUsers;
		private GroupBox groupAdmins;
		private CheckBox chkForceTransponderAndPassword;
		private CheckBox chkAutoLoginByDbOpen;
		private CheckBox chkAutoLogoutSwUsers;
		private CheckBox chkAutoLogoutSwUsersLDAP;
		private Label lblAutoLogoutSwUsersMinutes;
		private NumericUpDown numAutoLogoutSwUsersMinutes;
		private CheckBox chkAllowDisableAutoLogoutSwUser;
		private CheckBox chkAutoLogoutAdmins;
		private CheckBox chkAutoLogoutAdminsLDAP;
		private Label lblAutoLogoutAdminsMinutes;
		private NumericUpDown numAutoLogoutAdminsMinutes;

		public ctrlSwRightSettings()
		{
			InitializeComponent();
			Translate();
		}

		private static CheckBox NewCheckBox(string Name, string Text)
		{
			return new CheckBox { Name = Name, Text = Text, AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(6, 2, 0, 2), Tag = Name.Substring(3, 1).ToLowerInvariant() + Name.Substring(4) };
		}

		private static GroupBox NewGroup(string Name, string Text, params Control[] Controls)
		{
			GroupBox g = new GroupBox { Name = Name, Text = Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top, Padding = new Padding(6) };
			// Docked Top: the last added stands at the top.
			for (int i = Controls.Length - 1; i >= 0; i--)
				g.Controls.Add(Controls[i]);
			return g;
		}

		private static Panel NewMinutesLine(Label lbl, NumericUpDown num)
		{
			Panel p = new Panel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top, Padding = new Padding(24, 0, 0, 2) };
			num.Location = new Point(24, 0);
			num.Size = new Size(60, 20);
			num.Minimum = 1;
			num.Maximum = 1440;
			lbl.AutoSize = true;
			lbl.Location = new Point(90, 3);
			p.Controls.Add(num);
			p.Controls.Add(lbl);
			return p;
		}

		private void InitializeComponent()
		{
			this.chkForceTransponderAndPassword = NewCheckBox("chkForceTransponderAndPassword", "Software-Benutzer müssen sich mit Transponder und Passwort anmelden");
			this.chkAutoLoginByDbOpen = NewCheckBox("chkAutoLoginByDbOpen", "Beim Öffnen der Datenbank automatisch mit dem Windows-Benutzer anmelden");
			this.chkAutoLogoutSwUsers = NewCheckBox("chkAutoLogoutSwUsers", "Software-Benutzer bei Inaktivität automatisch abmelden");
			this.chkAutoLogoutSwUsersLDAP = NewCheckBox("chkAutoLogoutSwUsersLDAP", "Auch per Windows-Anmeldung (LDAP) angemeldete Software-Benutzer abmelden");
			this.lblAutoLogoutSwUsersMinutes = new Label { Name = "lblAutoLogoutSwUsersMinutes", Text = "Minuten ohne Eingabe" };
			this.numAutoLogoutSwUsersMinutes = new NumericUpDown { Name = "numAutoLogoutSwUsersMinutes", Tag = "autoLogoutSwUsersMinutes" };
			this.chkAllowDisableAutoLogoutSwUser = NewCheckBox("chkAllowDisableAutoLogoutSwUser", "Automatisches Abmelden darf je Software-Benutzer abgeschaltet werden");
			this.chkAutoLogoutAdmins = NewCheckBox("chkAutoLogoutAdmins", "Administratoren bei Inaktivität automatisch abmelden");
			this.chkAutoLogoutAdminsLDAP = NewCheckBox("chkAutoLogoutAdminsLDAP", "Auch per Windows-Anmeldung (LDAP) angemeldete Administratoren abmelden");
			this.lblAutoLogoutAdminsMinutes = new Label { Name = "lblAutoLogoutAdminsMinutes", Text = "Minuten ohne Eingabe" };
			this.numAutoLogoutAdminsMinutes = new NumericUpDown { Name = "numAutoLogoutAdminsMinutes", Tag = "autoLogoutAdminsMinutes" };

			this.groupLogin = NewGroup("groupLogin", "Anmeldung", chkForceTransponderAndPassword, chkAutoLoginByDbOpen);
			this.groupSwUsers = NewGroup("groupSwUsers", "Software-Benutzer", chkAutoLogoutSwUsers, chkAutoLogoutSwUsersLDAP, NewMinutesLine(lblAutoLogoutSwUsersMinutes, numAutoLogoutSwUsersMinutes), chkAllowDisableAutoLogoutSwUser);
			this.groupAdmins = NewGroup("groupAdmins", "Administratoren", chkAutoLogoutAdmins, chkAutoLogoutAdminsLDAP, NewMinutesLine(lblAutoLogoutAdminsMinutes, numAutoLogoutAdminsMinutes));

			this.tableLayoutPanel1 = new TableLayoutPanel { Name = "tableLayoutPanel1", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Top, ColumnCount = 1, RowCount = 3, Padding = new Padding(6) };
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.groupLogin, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupSwUsers, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupAdmins, 0, 2);

			foreach (CheckBox chk in new CheckBox[] { chkForceTransponderAndPassword, chkAutoLoginByDbOpen, chkAutoLogoutSwUsers, chkAutoLogoutSwUsersLDAP, chkAllowDisableAutoLogoutSwUser, chkAutoLogoutAdmins, chkAutoLogoutAdminsLDAP })
				chk.CheckedChanged += new EventHandler(this.chk_CheckedChanged);
			this.numAutoLogoutSwUsersMinutes.ValueChanged += new EventHandler(this.num_ValueChanged);
			this.numAutoLogoutAdminsMinutes.ValueChanged += new EventHandler(this.num_ValueChanged);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ctrlSwRightSettings";
			this.Size = new System.Drawing.Size(600, 400);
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
			return true;
		}

		/// <summary>Drops the step of this page; the owner disposes (writes) the shared step itself.</summary>
		public void ResetStep()
		{
			Step = null;
		}

		/// <summary>Shows the settings as MekmLoginParam reads them.</summary>
		public void RefreshData()
		{
			initializing = true;
			try
			{
				MekmLoginParam.Settings s = loginParam.SettingsParam;
				chkForceTransponderAndPassword.Checked = s.forceTransponderAndPassword;
				chkAutoLoginByDbOpen.Checked = s.autoLoginByDbOpen;
				chkAutoLogoutSwUsers.Checked = s.autoLogoutSwUsers;
				chkAutoLogoutSwUsersLDAP.Checked = s.autoLogoutSwUsersLDAP;
				numAutoLogoutSwUsersMinutes.Value = Math.Max(numAutoLogoutSwUsersMinutes.Minimum, Math.Min(numAutoLogoutSwUsersMinutes.Maximum, s.autoLogoutSwUsersMinutes));
				chkAllowDisableAutoLogoutSwUser.Checked = s.allowDisableAutoLogoutSwUser;
				chkAutoLogoutAdmins.Checked = s.autoLogoutAdmins;
				chkAutoLogoutAdminsLDAP.Checked = s.autoLogoutAdminsLDAP;
				numAutoLogoutAdminsMinutes.Value = Math.Max(numAutoLogoutAdminsMinutes.Minimum, Math.Min(numAutoLogoutAdminsMinutes.Maximum, s.autoLogoutAdminsMinutes));
				EnableDependent();
			}
			finally
			{
				initializing = false;
			}
		}

		private void EnableDependent()
		{
			chkAutoLogoutSwUsersLDAP.Enabled = chkAutoLogoutSwUsers.Checked;
			numAutoLogoutSwUsersMinutes.Enabled = chkAutoLogoutSwUsers.Checked;
			lblAutoLogoutSwUsersMinutes.Enabled = chkAutoLogoutSwUsers.Checked;
			chkAllowDisableAutoLogoutSwUser.Enabled = chkAutoLogoutSwUsers.Checked;
			chkAutoLogoutAdminsLDAP.Enabled = chkAutoLogoutAdmins.Checked;
			numAutoLogoutAdminsMinutes.Enabled = chkAutoLogoutAdmins.Checked;
			lblAutoLogoutAdminsMinutes.Enabled = chkAutoLogoutAdmins.Checked;
		}

		/// <summary>Stores one parameter, traces it under its name and reads the login rules again.</summary>
		private void SaveParam(string Name, object OldValue, object NewValue)
		{
			if (Step == null) Step = dt.AddManualStep(MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Update, ValsaRa.MekmDt.Tables.SwRootSettings);
			Step.AddManualTrace(Name, ValsaRa.MekmDt.ActualUser, OldValue, NewValue);
			DSysConfig.SetParamValue(Name, NewValue, false);
			DSysConfig.Refresh();
			LoginParam.ResetLogin();
			if (ParamsChanged != null) ParamsChanged(this, EventArgs.Empty);
		}

		private void chk_CheckedChanged(object sender, EventArgs e)
		{
			if (initializing) return;
			CheckBox chk = (CheckBox)sender;
			EnableDependent();
			SaveParam((string)chk.Tag, !chk.Checked, chk.Checked);
			if (chk == chkForceTransponderAndPassword && ForceTransponderAndPasswordChanged != null)
				ForceTransponderAndPasswordChanged(this, EventArgs.Empty);
		}

		private void num_ValueChanged(object sender, EventArgs e)
		{
			if (initializing) return;
			NumericUpDown num = (NumericUpDown)sender;
			string name = (string)num.Tag;
			int old = DSysConfig.GetParamValueInt(name, 15);
			if (old == (int)num.Value) return;
			SaveParam(name, old, (int)num.Value);
		}

		public event EventHandler ParamsChanged;

		public event EventHandler ForceTransponderAndPasswordChanged;
	}
}
