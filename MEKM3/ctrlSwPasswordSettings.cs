/*
 * A user control that edits one of three password-policy parameter sets and keeps it as a single
 * encoded string in the system configuration. The caller assigns Dt, DSys, DSysConfig and
 * LoginParam, then calls ShowData to choose the set, then RefreshData to load it into the
 * controls. Each user edit goes through an EditEnd or SelectedIndexChanged handler, which records
 * an old/new trace in a shared manual step and then calls OnParamsChanged to write the whole set
 * back. Sealing stores a string from frmSwSeal inside the same parameter string and locks the
 * settings group until the same string is returned by UnSeal.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;
using System.Xml.Serialization;
using SynoTix;

#nullable disable

namespace MEKM3
{
	public partial class ctrlSwPasswordSettings : TransUserControl
	{
		/// <summary>
		/// Chooses the configuration key and the trace columns: User maps to "UPWS", Init to
		/// "IPWS", and Admin or any other value to "APWS".
		/// </summary>
		public enum PasswordType
		{
			Admin,
			User,
			Init
		}

		/// <summary>
		/// Created on the first traced change if the caller passed none, then reused, so every
		/// later change lands in the same step.
		/// </summary>
		private ValsaRa.MekmDt.ManualStep Step;
		private ValsaRa.MekmDt dt;
		private ValsaRa.MekmDsysConfig dSysConfig;
		private ValsaRa.MekmDsys dSys;
		private MekmLoginParam loginParam;
		/// <summary>
		/// Empty means unsealed; any other value disables groupSettings and is written as the
		/// eighth field of the parameter string.
		/// </summary>
		private string seal = "";
		/// <summary>
		/// Starts true so handlers fired while the designer code and constructor set up the
		/// controls return before reading Tag, which is still null then.
		/// </summary>
		bool initializing = true;
		PasswordType passwordType;
		/// <summary>
		/// Stays null until ShowData runs, so RefreshData must follow ShowData.
		/// </summary>
		string paramID;

		public ctrlSwPasswordSettings()
		{
			InitializeComponent();
			Translate();

			// The order of these four items is the contract: their indexes 0 to 3 are the
			// complexity value stored in the parameter string, clamped on load, and matched in
			// SetComplexityHint.
			cmbComplexity.ItemsAdd(CommonTranslations.ComplexityNo);
			cmbComplexity.ItemsAdd(CommonTranslations.ComplexityLow);
			cmbComplexity.ItemsAdd(CommonTranslations.ComplexityMed);
			cmbComplexity.ItemsAdd(CommonTranslations.ComplexityHigh);
		}

		/// <summary>
		/// Registers the same keys and default texts that SetComplexityHint later looks up, so they
		/// exist for translation before any hint is built.
		/// </summary>
		protected override void PreTranslate()
		{
			Translate("NoComplexityHint", @"Jedes beliebige Passwort ist möglich.");
			Translate("LowComplexityHint", @"Das Kennwort muss Zeichen aus zwei der folgenden Kategorien enthalten:");
			Translate("MedComplexityHint", @"Das Kennwort muss Zeichen aus drei der folgenden Kategorien enthalten:");
			Translate("HighComplexityHint", @"Das Kennwort muss Zeichen aus allen vier folgenden Kategorien enthalten:");
			Translate("Categories", @"Großbuchstaben (A bis Z)
Kleinbuchstaben (a bis z)
Zahlen zur Basis 10 (0 bis 9)
Nicht alphabetische Zeichen (zum Beispiel !, $, #, %)");
			Translate("NoUserName", @"Das Kennwort darf weder den Vor- noch den Nachnamen des Benutzers enthalten.");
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

		/// <summary>
		/// Only prepares the control for a set; it loads no values, which is RefreshData's job.
		/// Always returns true unless a required property is null, in which case it throws before
		/// changing anything except the step field. The field takes the caller's step now; a step
		/// created later by the handlers is kept only in the field.
		/// </summary>
		public bool ShowData(ref ValsaRa.MekmDt.ManualStep Step, PasswordType PasswordType)
		{
			this.Step = Step;
			if (dt == null) throw new NullReferenceException("Dt");
			if (dSys == null) throw new NullReferenceException("DSys");
			if (dSysConfig == null) throw new NullReferenceException("DSysConfig");
			if (loginParam == null) throw new NullReferenceException("LoginParam");
			passwordType = PasswordType;
			initializing = true;
			try
			{

				switch (passwordType)
				{
					case PasswordType.User: paramID = "UPWS"; break;
					case PasswordType.Init: paramID = "IPWS"; break;
					default: paramID = "APWS"; break;
				}

				// The Init set shows only length and complexity; the hidden fields are still
				// encoded and stored with their loaded or default values.
				lblAge.Visible = (passwordType != PasswordType.Init);
				numAge.Visible = (passwordType != PasswordType.Init);
				lblAgeHint.Visible = (passwordType != PasswordType.Init);
				lblHist.Visible = (passwordType != PasswordType.Init);
				numHist.Visible = (passwordType != PasswordType.Init);
				lblHistHint.Visible = (passwordType != PasswordType.Init);
				lblLockCount.Visible = (passwordType != PasswordType.Init);
				numLockCount.Visible = (passwordType != PasswordType.Init);
				lblLockCountHint.Visible = (passwordType != PasswordType.Init);
				lblLockDuration.Visible = (passwordType != PasswordType.Init);
				numLockDuration.Visible = (passwordType != PasswordType.Init);
				lblLockDurationHint.Visible = (passwordType != PasswordType.Init);
			}
			finally
			{
				initializing = false;
			}
			return true;
		}

		/// <summary>
		/// Setting initializing around the load keeps SelectedIndexChanged, fired by the Params
		/// setter, from tracing and saving the value it just read.
		/// </summary>
		public void RefreshData()
		{
			initializing = true;
			try
			{
				Params = DSysConfig.GetParamValueString(paramID);
			}
			finally
			{
				initializing = false;
			}
		}

		/// <summary>
		/// The getter builds "id;length;age;history;lockCount;lockDuration;complexity;seal" and
		/// encodes it with MekmDg.ParamToBase64 using the database ID; for example, the load
		/// defaults without a seal give "APWS;10;15;9999;3;1440;3;" before encoding.
		/// </summary>
		private string Params
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(paramID);
				sb.Append(";");
				sb.Append(numLength.Value.ToString());
				sb.Append(";");
				sb.Append(numAge.Value.ToString());
				sb.Append(";");
				sb.Append(numHist.Value.ToString());
				sb.Append(";");
				sb.Append(numLockCount.Value.ToString());
				sb.Append(";");
				sb.Append(numLockDuration.Value.ToString());
				sb.Append(";");
				sb.Append(cmbComplexity.SelectedIndex.ToString());
				sb.Append(";");
				sb.Append(seal);
				return MekmDg.ParamToBase64(sb.ToString(), "PARAM_KEY_PLACEHOLDER", DSys.DBID);
			}
			set
			{
				try
				{
					// Field 0 holds the id and is not read back; the set comes from paramID
					// instead.
					string[] Param = MekmDg.Base64ToParam(value, "PARAM_KEY_PLACEHOLDER", DSys.DBID).Split(';');
					numLength.SaveSetValueBetweenMinMax(decimal.Parse(Param[1]));
					numAge.SaveSetValueBetweenMinMax(decimal.Parse(Param[2]));
					numHist.SaveSetValueBetweenMinMax(decimal.Parse(Param[3]));
					numLockCount.SaveSetValueBetweenMinMax(decimal.Parse(Param[4]));
					numLockDuration.SaveSetValueBetweenMinMax(decimal.Parse(Param[5]));
					// A stored complexity outside 0..3 is clamped, so 7 becomes 3 and -2 becomes
					// 0.
					cmbComplexity.SelectedIndex = Math.Max(0, Math.Min(3, int.Parse(Param[6])));
					seal = Param[7];

					// Each Tag remembers the loaded value as the old value for the next trace,
					// plus the column that identifies which field of which set changed.
					switch (passwordType)
					{
						case PasswordType.User:
							paramID = "UPWS";
							numLength.Tag = new TagType((int)numLength.Value, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Length);
							numAge.Tag = new TagType((int)numAge.Value, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Age);
							numHist.Tag = new TagType((int)numHist.Value, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Hist);
							numLockCount.Tag = new TagType((int)numLockCount.Value, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_LockCount);
							numLockDuration.Tag = new TagType((int)numLockDuration.Value, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_LockDuration);
							cmbComplexity.Tag = new TagType((int)cmbComplexity.SelectedIndex, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Complexity);
							break;
						case PasswordType.Init:
							paramID = "IPWS";
							numLength.Tag = new TagType((int)numLength.Value, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Length);
							numAge.Tag = new TagType((int)numAge.Value, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Age);
							numHist.Tag = new TagType((int)numHist.Value, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Hist);
							numLockCount.Tag = new TagType((int)numLockCount.Value, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_LockCount);
							numLockDuration.Tag = new TagType((int)numLockDuration.Value, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_LockDuration);
							cmbComplexity.Tag = new TagType((int)cmbComplexity.SelectedIndex, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Complexity);
							break;
						default:
							paramID = "APWS";
							numLength.Tag = new TagType((int)numLength.Value, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Length);
							numAge.Tag = new TagType((int)numAge.Value, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Age);
							numHist.Tag = new TagType((int)numHist.Value, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Hist);
							numLockCount.Tag = new TagType((int)numLockCount.Value, MekmDt.Columns.ColumnSwPasswordSettings_APWS_LockCount);
							numLockDuration.Tag = new TagType((int)numLockDuration.Value, MekmDt.Columns.ColumnSwPasswordSettings_APWS_LockDuration);
							cmbComplexity.Tag = new TagType((int)cmbComplexity.SelectedIndex, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Complexity);
							break;
					}
				}
				catch
				{
					numLength.SaveSetValueBetweenMinMax(10);
					numAge.SaveSetValueBetweenMinMax(15);
					numHist.SaveSetValueBetweenMinMax(numHist.Maximum);
					numLockCount.SaveSetValueBetweenMinMax(3);
					numLockDuration.SaveSetValueBetweenMinMax(1440);
					cmbComplexity.SelectedIndex = 3;
					seal = "";

					switch (passwordType)
					{
						case PasswordType.User:
							paramID = "UPWS";
							// A null old value makes the first edit after a failed load trace with
							// no previous value.
							numLength.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Length);
							numAge.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Age);
							numHist.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Hist);
							numLockCount.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_LockCount);
							numLockDuration.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_LockDuration);
							cmbComplexity.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Complexity);
							break;
						case PasswordType.Init:
							paramID = "IPWS";
							numLength.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Length);
							numAge.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Age);
							numHist.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Hist);
							numLockCount.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_LockCount);
							numLockDuration.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_LockDuration);
							cmbComplexity.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Complexity);
							break;
						default:
							paramID = "APWS";
							numLength.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Length);
							numAge.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Age);
							numHist.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Hist);
							numLockCount.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_APWS_LockCount);
							numLockDuration.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_APWS_LockDuration);
							cmbComplexity.Tag = new TagType(null, MekmDt.Columns.ColumnSwPasswordSettings_APWS_Complexity);
							break;
					}
				}

				// Runs after either branch, so the enabled state, button text and hint always
				// match the seal and complexity just loaded or defaulted.
				if (seal == "")
				{
					groupSettings.Enabled = true;
					btnSealing.Text = CommonTranslations.SealSettings;
				}
				else
				{
					groupSettings.Enabled = false;
					btnSealing.Text = CommonTranslations.UnsealSettings;
				}

				SetComplexityHint();
			}
		}

		/// <summary>
		/// Order matters: the encoded set is stored first, then the configuration is refreshed and
		/// the login state reset so later logins read the new policy, and only then are
		/// ParamsChanged subscribers told.
		/// </summary>
		protected virtual void OnParamsChanged()
		{
			DSysConfig.SetParamValue(paramID, Params, false);
			DSysConfig.Refresh();
			LoginParam.ResetLogin();
			if (ParamsChanged != null) ParamsChanged(this, EventArgs.Empty);
		}

		public event EventHandler ParamsChanged;

		/// <summary>
		/// Stored in each editor's Tag; oldValue is updated after every trace so the next trace of
		/// that field starts from the last saved value.
		/// </summary>
		private class TagType
		{
			public int? oldValue;
			public ValsaRa.MekmDt.Columns columnNr;
			public TagType(int? OldValue, MekmDt.Columns ColumnNr)
			{
				this.oldValue = OldValue;
				this.columnNr = ColumnNr;
			}
		}

		/// <summary>
		/// Shared by all five numeric editors; the sender's Tag picks the trace column, so the Tags
		/// must be set by the Params setter before any user edit.
		/// </summary>
		private void num_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (initializing) return;
			RwNumericUpDown num = sender as RwNumericUpDown;
			TagType tag = (TagType)num.Tag;
			if (Step == null) Step = dt.AddManualStep(MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Update, ValsaRa.MekmDt.Tables.SwPasswordSettings);

			if (tag.oldValue.HasValue)
				Step.AddManualTrace(tag.columnNr, ValsaRa.MekmDt.ActualUser, tag.oldValue.Value, (int)num.Value);
			else
				Step.AddManualTrace(tag.columnNr, ValsaRa.MekmDt.ActualUser, null, (int)num.Value);

			// The decimal value is truncated to int for both the trace and the stored old value;
			// these editors start at whole numbers and have rounding switched off.
			tag.oldValue = (int)num.Value;
			OnParamsChanged();
		}

		private void cmbComplexity_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initializing) return;
			TagType tag = (TagType)cmbComplexity.Tag;
			if (Step == null) Step = dt.AddManualStep(MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Update, ValsaRa.MekmDt.Tables.SwPasswordSettings);

			if (tag.oldValue.HasValue)
				Step.AddManualTrace(tag.columnNr, ValsaRa.MekmDt.ActualUser, tag.oldValue.Value, cmbComplexity.SelectedIndex);
			else
				Step.AddManualTrace(tag.columnNr, ValsaRa.MekmDt.ActualUser, null, cmbComplexity.SelectedIndex);

			tag.oldValue = cmbComplexity.SelectedIndex;
			OnParamsChanged();
			// The hint is rebuilt after saving so the text below the table matches the level just
			// chosen.
			SetComplexityHint();
		}

		/// <summary>
		/// Index -1, the value when nothing is selected, falls into the default branch and clears
		/// the hint; levels 1 to 3 share the category list and the name rule and differ only in the
		/// first sentence.
		/// </summary>
		private void SetComplexityHint()
		{
			switch (cmbComplexity.SelectedIndex)
			{
				case 0:
					lblComplexityHint.Text = "*) " + Translate("NoComplexityHint", @"Jedes beliebige Passwort ist möglich.");
					break;
				case 1:
					lblComplexityHint.Text = "*) " + Translate("LowComplexityHint", @"Das Kennwort muss Zeichen aus zwei der folgenden Kategorien enthalten:") + "\n"
						+ Translate("Categories", @"Großbuchstaben (A bis Z)
Kleinbuchstaben (a bis z)
Zahlen zur Basis 10 (0 bis 9)
Nicht alphabetische Zeichen (zum Beispiel !, $, #, %)") + "\n\n"
						+ Translate("NoUserName", @"Das Kennwort darf weder den Vor- noch den Nachnamen des Benutzers enthalten.");
					break;
				case 2:
					lblComplexityHint.Text = "*) " + Translate("MedComplexityHint", @"Das Kennwort muss Zeichen aus drei der folgenden Kategorien enthalten:") + "\n"
						+ Translate("Categories", @"Großbuchstaben (A bis Z)
Kleinbuchstaben (a bis z)
Zahlen zur Basis 10 (0 bis 9)
Nicht alphabetische Zeichen (zum Beispiel !, $, #, %)") + "\n\n"
						+ Translate("NoUserName", @"Das Kennwort darf weder den Vor- noch den Nachnamen des Benutzers enthalten.");
					break;
				case 3:
					lblComplexityHint.Text = "*) " + Translate("HighComplexityHint", @"Das Kennwort muss Zeichen aus allen vier folgenden Kategorien enthalten:") + "\n"
						+ Translate("Categories", @"Großbuchstaben (A bis Z)
Kleinbuchstaben (a bis z)
Zahlen zur Basis 10 (0 bis 9)
Nicht alphabetische Zeichen (zum Beispiel !, $, #, %)") + "\n\n"
						+ Translate("NoUserName", @"Das Kennwort darf weder den Vor- noch den Nachnamen des Benutzers enthalten.");
					break;
				default:
					lblComplexityHint.Text = "";
					break;
			}
		}

		/// <summary>
		/// The enabled state of groupSettings serves as the sealed flag: enabled means unsealed, so
		/// the button seals, otherwise it unseals.
		/// </summary>
		private void btnSealing_Click(object sender, EventArgs e)
		{
			if (groupSettings.Enabled)
			{
				string s = frmSwSeal.Seal(this, DSys.DBID);
				// A result different from this literal is kept as the new seal; a result equal to
				// it leaves the state untouched and writes nothing.
				if (s != "äöüß")
				{
					seal = s;
					groupSettings.Enabled = false;
					btnSealing.Text = CommonTranslations.UnsealSettings;

					if (Step == null) Step = dt.AddManualStep(MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Update, ValsaRa.MekmDt.Tables.SwPasswordSettings);

					switch (passwordType)
					{
						case PasswordType.User:
							Step.AddManualTrace(MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Sealed, MekmDt.ActualUser, false, true);
							break;
						case PasswordType.Init:
							Step.AddManualTrace(MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Sealed, MekmDt.ActualUser, false, true);
							break;
						default:
							Step.AddManualTrace(MekmDt.Columns.ColumnSwPasswordSettings_APWS_Sealed, MekmDt.ActualUser, false, true);
							break;
					}

					// Saving here puts the new seal into field 7 of the stored string, so the
					// sealed state survives RefreshData.
					OnParamsChanged();
				}
			}
			else
			{
				string _seal = frmSwSeal.UnSeal(this, DSys.DBID);
				// Unsealing needs UnSeal to return exactly the stored seal; any other result
				// leaves the settings sealed and only shows the message.
				if (_seal == seal)
				{
					seal = "";
					groupSettings.Enabled = true;
					btnSealing.Text = CommonTranslations.SealSettings;

					if (Step == null) Step = dt.AddManualStep(MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Update, ValsaRa.MekmDt.Tables.SwPasswordSettings);

					switch (passwordType)
					{
						case PasswordType.User:
							Step.AddManualTrace(MekmDt.Columns.ColumnSwPasswordSettings_UPWS_Sealed, MekmDt.ActualUser, true, false);
							break;
						case PasswordType.Init:
							Step.AddManualTrace(MekmDt.Columns.ColumnSwPasswordSettings_IPWS_Sealed, MekmDt.ActualUser, true, false);
							break;
						default:
							Step.AddManualTrace(MekmDt.Columns.ColumnSwPasswordSettings_APWS_Sealed, MekmDt.ActualUser, true, false);
							break;
					}

					OnParamsChanged();
				}
				else
				{
					frmInfoBox.ShowDialog(this, CommonTranslations.UnsealSettings, CommonTranslations.WrongSealPassword);
				}
			}
		}
	}
}
