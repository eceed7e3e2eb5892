/*
 * Settings page where the user picks whether crash thresholds come from the crash profiles or are
 * kept per module. ShowData must run first: it reads the stored flag from the system
 * configuration, records it as the baseline and ends the initializing phase, so that radio changes
 * from then on toggle the hint panels. ChangeCount and NeedExclusiveAccess compare the current
 * choice with that baseline. WriteData saves a change and logs it into the given ManualStep;
 * switching to individual thresholds also fills each module's six values from its crash profile
 * parameters. A timer re-runs label layout after the hint panels resize.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MEKM3.DbIcons;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.MekmDt;
using BriteRio;

namespace MEKM3
{
	public class ctrlDbConfigCrashThresholds : TransUserControl
	{
		private Mekm3Sql Database;
		/// <summary>
		/// Baseline the current choice is compared against; stays false unless the stored flag is
		/// true, and WriteData moves it to the saved choice.
		/// </summary>
		private bool originalIndividualCrashThresholds;
		private class ChangedItem
		{
			public string NewValue;
			public int ManualStepColumn;

			public ChangedItem(string newValue, int manualStepColumn)
			{
				NewValue = newValue;
				ManualStepColumn = manualStepColumn;
			}
		}

		private bool shown = false;

		/// <summary>
		/// Stays true until ShowData has set the initial radio selection.
		/// </summary>
		private bool initializing = true;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupCrashThresholds;
		private TableLayoutPanel tableLayoutPanel2;
		private RadioButton optIndividual;
		private RadioButton optByCrashProfile;
		private IxleRia.SolreLin.RwLabel rwLabel1;
		private IxleRia.SolreLin.RwLabel lblCrashThresholdsHint1;
		private Panel panelHintOn;
		private Panel panelHintOff;
		private Panel panelExclusiv;
		private IxleRia.SolreLin.RwLabel lblExclusive;
		private IxleRia.SolreLin.RwLabel lblHintIndividual;
		private IxleRia.SolreLin.RwLabel lblNotIndividualHint;
		private Label label1;
		private Timer timer1;

		public ctrlDbConfigCrashThresholds()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// Translation runs here only when PreTranslateAll is set; otherwise Init does it on
			// the first ShowData call.
			if(MekmLanguages.PreTranslateAll)
				Translate();
		}

		protected override void PreTranslate()
		{
			Translate("IndividualCrashThresholds_OnWarning",
				"Die individuellen Grenzwerte werden nach der Umstellung automatisch berechnet. Beachten Sie dabei jedoch, dass diese individuellen Grenzwerte (bzw. spätere Änderungen daran) verloren gehen, sollten Sie je auf Profil-Grenzwerte zurückstellen!");
			Translate("IndividualCrashThresholds_OffWarning",
				"Alle individuellen Grenzwerte werden verworfen! Es gelten wieder die Grenzwerte, die in den Crashprofilen (von früher noch) eingestellt sind. Bei neuen Profilen gelten Standard-Grenzwerte. Überprüfen Sie daher anschließend alle Crashprofile!");

			base.PreTranslate ();
		}

		private void Init()
		{
			Translate();
		}

		public void ShowData(Mekm3Sql Database)
		{
			// Only the first call takes effect; a later call with another database is ignored.
			if(shown) return;
			Init();
			shown = true;

			this.Database = Database;

			// A missing parameter counts as false. The chained assignment sets both the radio and
			// the baseline, and the else branch leaves the baseline at false.
			if(Database.DsysConfig.GetParamValueBool("IndividualCrashThresholds", false))
				optIndividual.Checked = originalIndividualCrashThresholds = true;
			else
				optByCrashProfile.Checked = true;

			initializing = false;
		}

		/// <summary>
		/// Either 0 or 1, since the page holds a single setting.
		/// </summary>
		public int ChangeCount => (optIndividual.Checked != originalIndividualCrashThresholds) ? 1 : 0;
		public bool NeedExclusiveAccess() => (optIndividual.Checked != originalIndividualCrashThresholds);

		public int WriteData(ManualStep Step)
		{
			int rtc = 0;
			if(optIndividual.Checked != originalIndividualCrashThresholds)
			{
				// The trace stores the old and new flag before anything is written, with an empty
				// Guid as its id.
				Step.AddManualTrace(Columns.sqlDsysConfig_IndividualCrashThresholds, Guid.Empty, originalIndividualCrashThresholds, optIndividual.Checked);
				Database.DsysConfig.SetParamValue("IndividualCrashThresholds", optIndividual.Checked, false);
				// Switching back to profiles leaves the per-module values in the rows untouched.
				if(optIndividual.Checked)
				{
					// Jetzt die individuellen Grenzwerte noch eintragen:
					int crashProfilesLegacy = 0;
					foreach(DataSetMekm3.ModulesRow row in Database.dsMekm3.Modules)
					{
						// Modules without a crash profile, or whose profile is not a crash
						// profile, keep their stored values.
						if(row.CrashProfile != Guid.Empty)
						{
							// The profile may not be found, and only CrashPlus profiles carry the
							// TX/TM/C1..C3 parameters read below.
							DataSetMekm3.ProfilesRow profile = Database.dsMekm3.Profiles.FindByProfileID(row.CrashProfile);
							if(profile != null && profile.ProfileType == (byte)HybridProfileTypes.CrashPlus)
							{
								// Counted before parsing, so a module whose values fall back to
								// the defaults still triggers the save.
								crashProfilesLegacy++;
								// TX and TM are read from CS_Para2 and the C1..C3 entries from
								// CS_Para1.
								try
								{
									// TX: ist immer in Digits angegeben.
									int Tx = int.Parse(GetValue(profile.CS_Para2, "TX:"), System.Globalization.NumberStyles.HexNumber);
									// TM: ist immer in Volltausendstel angegeben (also in 1000-stel).
									int Tm = int.Parse(GetValue(profile.CS_Para2, "TM:"), System.Globalization.NumberStyles.HexNumber);
									string[] parts1 = GetValue(profile.CS_Para1, "C1:").Split('|');
									string[] parts2 = GetValue(profile.CS_Para1, "C2:").Split('|');
									string[] parts3 = GetValue(profile.CS_Para1, "C3:").Split('|');

									// Tx is hex, the percentage is decimal, and the sum is rounded
									// to the nearest 10. Example: TX:"C8" gives 200, and C1
									// starting "25|" gives 200 + 50 = 250, then (250 + 5) / 10 *
									// 10 = 250. With Tx 173 and 20%, 173 + 34 = 207 rounds to 210.
									row.CrashValue1 = ((Tx + (int.Parse(parts1[0]) * Tx / 100)) + 5) / 10 * 10;
									row.CrashValue2 = ((Tx + (int.Parse(parts2[0]) * Tx / 100)) + 5) / 10 * 10;
									row.CrashValue3 = ((Tx + (int.Parse(parts3[0]) * Tx / 100)) + 5) / 10 * 10;
									// Microphone limits use the fifth '|' field of each C entry
									// and are not rounded.
									row.CrashMicValue1 = Tm + (int.Parse(parts1[4]) * Tm / 100);
									row.CrashMicValue2 = Tm + (int.Parse(parts2[4]) * Tm / 100);
									row.CrashMicValue3 = Tm + (int.Parse(parts3[4]) * Tm / 100);
								}
								catch
								{
									// Any failure lands here: a missing key makes GetValue return
									// null and int.Parse throw, as do non-hex or non-numeric text
									// and a C entry with fewer than five '|' fields. All six
									// values are then reset to the global defaults, including any
									// already assigned.
									row.CrashValue1 = Globals.CrashValue1;
									row.CrashValue2 = Globals.CrashValue2;
									row.CrashValue3 = Globals.CrashValue3;
									row.CrashMicValue1 = Globals.CrashMicValue1;
									row.CrashMicValue2 = Globals.CrashMicValue2;
									row.CrashMicValue3 = Globals.CrashMicValue3;
								}
							}
						}
					}
					// The save runs only if at least one module had a crash profile.
					if(crashProfilesLegacy > 0)
						Database.Update();
				}
				// Runs for both directions of the switch, after the optional Update.
				ValsaRa.MekmDatabaseSettings.UpdateSettingsData(Database.DsysConfig);
				Database.DxCenterView.taDxModulesStateProg.SetDirtyAll();
				rtc++;
			}
			// This resets the baseline, so afterwards ChangeCount is 0, NeedExclusiveAccess is
			// false and a repeated call writes nothing.
			originalIndividualCrashThresholds = optIndividual.Checked;
			return rtc;
		}

		/// <summary>
		/// Finds the first occurrence of the key anywhere in the string, so it also matches when
		/// the key text is the tail of a longer key.
		/// </summary>
		private string GetValue(string para, string search)
		{
			// Returns null if the key is absent. The value ends at the next ';' or at the end of
			// the string, so "TX:1F4;TM:3E8" gives "1F4".
			int start = para.IndexOf(search);
			if(start < 0)
				return null;
			start += search.Length;
			int end = para.IndexOf(";", start);
			if(end < 0)
				return para.Substring(start);
			return para.Substring(start, end-start);
		}

		#region Hints
		private void optIndividual_CheckedChanged(object sender, EventArgs e)
		{
			// This stops the hints from showing while ShowData sets the initial selection.
			if(initializing) return;
			// The hints show only while the choice differs from the saved state.
			if(optIndividual.Checked != originalIndividualCrashThresholds)
			{
				// Example: baseline false and the user picks individual, so the "on" warning and
				// the exclusive-access note show.
				panelHintOn.Visible = optIndividual.Checked;
				panelHintOff.Visible = !optIndividual.Checked;
				panelExclusiv.Visible = true;
			}
			else
			{
				panelHintOn.Visible = false;
				panelHintOff.Visible = false;
				panelExclusiv.Visible = false;
			}
		}

		/// <summary>
		/// Shared by all three hint panels.
		/// </summary>
		private void panel_SizeChanged(object sender, EventArgs e)
		{
			// Several size changes in a row restart the same timer, so the relayout runs once.
			timer1.Start();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Stopping first makes the timer fire once per burst of resizes.
			timer1.Stop();
			// Workaround für ein anscheinerndes Windows Forms Bug:
			// Ansonsten wird hier bei Text-Vergrößerung (84%) die Höhe eines Labels nicht richtig gefunden
			// (bzw. behandelt). Dabei ist sogar der Border des Labels zu gering, weil ein Teil des Textes abgeschnitten wird.
			lblHintIndividual.PerformLayout();
			lblNotIndividualHint.PerformLayout();
			lblExclusive.PerformLayout();
		}
		#endregion Hints


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigCrashThresholds));
            tableLayoutPanel1 = new TableLayoutPanel();
            groupCrashThresholds = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            optIndividual = new RadioButton();
            lblCrashThresholdsHint1 = new IxleRia.SolreLin.RwLabel();
            optByCrashProfile = new RadioButton();
            rwLabel1 = new IxleRia.SolreLin.RwLabel();
            panelHintOn = new Panel();
            lblHintIndividual = new IxleRia.SolreLin.RwLabel();
            panelHintOff = new Panel();
            lblNotIndividualHint = new IxleRia.SolreLin.RwLabel();
            label1 = new Label();
            panelExclusiv = new Panel();
            lblExclusive = new IxleRia.SolreLin.RwLabel();
            timer1 = new Timer(components);
            tableLayoutPanel1.SuspendLayout();
            groupCrashThresholds.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panelHintOn.SuspendLayout();
            panelHintOff.SuspendLayout();
            panelExclusiv.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupCrashThresholds, 0, 0);
            tableLayoutPanel1.Controls.Add(panelHintOn, 0, 2);
            tableLayoutPanel1.Controls.Add(panelHintOff, 0, 3);
            tableLayoutPanel1.Controls.Add(panelExclusiv, 0, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(415, 518);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // groupCrashThresholds
            // 
            groupCrashThresholds.AutoSize = true;
            groupCrashThresholds.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupCrashThresholds.Controls.Add(tableLayoutPanel2);
            groupCrashThresholds.Dock = DockStyle.Fill;
            groupCrashThresholds.Location = new Point(3, 3);
            groupCrashThresholds.Name = "groupCrashThresholds";
            groupCrashThresholds.Padding = new Padding(12);
            groupCrashThresholds.Size = new Size(409, 173);
            groupCrashThresholds.TabIndex = 3;
            groupCrashThresholds.TabStop = false;
            groupCrashThresholds.Text = "Crash-Grenzwerte: (nur für 'modular crash' und 'modular plus crash' Module)";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(optIndividual, 0, 3);
            tableLayoutPanel2.Controls.Add(lblCrashThresholdsHint1, 0, 0);
            tableLayoutPanel2.Controls.Add(optByCrashProfile, 0, 2);
            tableLayoutPanel2.Controls.Add(rwLabel1, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(12, 25);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(385, 136);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // optIndividual
            // 
            optIndividual.AutoSize = true;
            optIndividual.Location = new Point(25, 116);
            optIndividual.Margin = new Padding(25, 3, 3, 3);
            optIndividual.Name = "optIndividual";
            optIndividual.Size = new Size(146, 17);
            optIndividual.TabIndex = 0;
            optIndividual.TabStop = true;
            optIndividual.Text = "individuell für jedes Modul";
            optIndividual.UseVisualStyleBackColor = true;
            optIndividual.CheckedChanged += new EventHandler(optIndividual_CheckedChanged);
            // 
            // lblCrashThresholdsHint1
            // 
            lblCrashThresholdsHint1.AutoSize = true;
            lblCrashThresholdsHint1.Dock = DockStyle.Top;
            lblCrashThresholdsHint1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lblCrashThresholdsHint1.Location = new Point(3, 0);
            lblCrashThresholdsHint1.Name = "lblCrashThresholdsHint1";
            lblCrashThresholdsHint1.Size = new Size(379, 54);
            lblCrashThresholdsHint1.TabIndex = 4;
            lblCrashThresholdsHint1.Text = resources.GetString("lblCrashThresholdsHint1.Text");
            // 
            // optByCrashProfile
            // 
            optByCrashProfile.AutoSize = true;
            optByCrashProfile.Location = new Point(25, 93);
            optByCrashProfile.Margin = new Padding(25, 3, 3, 3);
            optByCrashProfile.Name = "optByCrashProfile";
            optByCrashProfile.Size = new Size(104, 17);
            optByCrashProfile.TabIndex = 2;
            optByCrashProfile.TabStop = true;
            optByCrashProfile.Text = "über Crashprofile";
            optByCrashProfile.UseVisualStyleBackColor = true;
            // 
            // rwLabel1
            // 
            rwLabel1.AutoSize = true;
            rwLabel1.Dock = DockStyle.Top;
            rwLabel1.Location = new Point(3, 75);
            rwLabel1.Margin = new Padding(3, 21, 3, 0);
            rwLabel1.Name = "rwLabel1";
            rwLabel1.Size = new Size(379, 15);
            rwLabel1.TabIndex = 3;
            rwLabel1.Text = "Crash-Grenzwerte verwalten:";
            // 
            // panelHintOn
            // 
            panelHintOn.AutoSize = true;
            panelHintOn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelHintOn.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            panelHintOn.BorderStyle = BorderStyle.FixedSingle;
            panelHintOn.Controls.Add(lblHintIndividual);
            panelHintOn.Dock = DockStyle.Fill;
            panelHintOn.Location = new Point(12, 191);
            panelHintOn.Margin = new Padding(12);
            panelHintOn.Name = "panelHintOn";
            panelHintOn.Padding = new Padding(12);
            panelHintOn.Size = new Size(391, 80);
            panelHintOn.TabIndex = 6;
            panelHintOn.Visible = false;
            panelHintOn.SizeChanged += new EventHandler(panel_SizeChanged);
            // 
            // lblHintIndividual
            // 
            lblHintIndividual.AutoSize = true;
            lblHintIndividual.Dock = DockStyle.Top;
            lblHintIndividual.Location = new Point(12, 12);
            lblHintIndividual.Name = "lblHintIndividual";
            lblHintIndividual.Size = new Size(364, 54);
            lblHintIndividual.TabIndex = 0;
            lblHintIndividual.Text = resources.GetString("lblHintIndividual.Text");
            // 
            // panelHintOff
            // 
            panelHintOff.AutoSize = true;
            panelHintOff.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelHintOff.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            panelHintOff.BorderStyle = BorderStyle.FixedSingle;
            panelHintOff.Controls.Add(lblNotIndividualHint);
            panelHintOff.Controls.Add(label1);
            panelHintOff.Dock = DockStyle.Fill;
            panelHintOff.Location = new Point(12, 295);
            panelHintOff.Margin = new Padding(12);
            panelHintOff.Name = "panelHintOff";
            panelHintOff.Padding = new Padding(12);
            panelHintOff.Size = new Size(391, 93);
            panelHintOff.TabIndex = 7;
            panelHintOff.Visible = false;
            panelHintOff.SizeChanged += new EventHandler(panel_SizeChanged);
            // 
            // lblNotIndividualHint
            // 
            lblNotIndividualHint.AutoSize = true;
            lblNotIndividualHint.Dock = DockStyle.Top;
            lblNotIndividualHint.Location = new Point(12, 25);
            lblNotIndividualHint.Name = "lblNotIndividualHint";
            lblNotIndividualHint.Size = new Size(355, 54);
            lblNotIndividualHint.TabIndex = 1;
            lblNotIndividualHint.Text = resources.GetString("lblNotIndividualHint.Text");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(58, 13);
            label1.TabIndex = 0;
            label1.Text = "Achtung!";
            // 
            // panelExclusiv
            // 
            panelExclusiv.AutoSize = true;
            panelExclusiv.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelExclusiv.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            panelExclusiv.BorderStyle = BorderStyle.FixedSingle;
            panelExclusiv.Controls.Add(lblExclusive);
            panelExclusiv.Dock = DockStyle.Fill;
            panelExclusiv.Location = new Point(12, 412);
            panelExclusiv.Margin = new Padding(12);
            panelExclusiv.Name = "panelExclusiv";
            panelExclusiv.Padding = new Padding(12);
            panelExclusiv.Size = new Size(391, 67);
            panelExclusiv.TabIndex = 8;
            panelExclusiv.Visible = false;
            panelExclusiv.SizeChanged += new EventHandler(panel_SizeChanged);
            // 
            // lblExclusive
            // 
            lblExclusive.AutoSize = true;
            lblExclusive.Dock = DockStyle.Top;
            lblExclusive.Location = new Point(12, 12);
            lblExclusive.Name = "lblExclusive";
            lblExclusive.Size = new Size(345, 41);
            lblExclusive.TabIndex = 0;
            lblExclusive.Text = "Für diese Änderung ist ein exklusiver Datenbank-Zugriff erforderlich! Sie werden nach dem Klick auf OK möglicherweise aufgefordert, diese Datenbank an allen anderen Orten vorübergehend zu schließen.";
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // ctrlDbConfigCrashThresholds
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctrlDbConfigCrashThresholds";
            Size = new Size(415, 518);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupCrashThresholds.ResumeLayout(false);
            groupCrashThresholds.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panelHintOn.ResumeLayout(false);
            panelHintOn.PerformLayout();
            panelHintOff.ResumeLayout(false);
            panelHintOff.PerformLayout();
            panelExclusiv.ResumeLayout(false);
            panelExclusiv.PerformLayout();
            ResumeLayout(false);

		}
        #endregion
	}
}
