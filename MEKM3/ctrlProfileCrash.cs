/*
 * Edits the crash settings of the selected profile row: two checkboxes and three seconds fields
 * map onto LockWithCrash, PassiveCrash, DM_T1, DM_T2 and DM_T3. At runtime Init builds and
 * translates the controls, then hands over to the base Init. RefreshData copies the row into the
 * controls while Updating is set, and the handlers copy user edits back and call SetChanged(true).
 * The lock checkbox enables or disables the second and third delay rows and picks the text of the
 * first delay label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;

namespace MEKM3
{
	public class ctrlProfileCrash : InitTransProfile
	{
		/// <summary>
		/// True while RefreshData fills the controls, so the handlers don't copy loaded values back
		/// or mark the profile changed. It also stops RefreshData from re-entering.
		/// </summary>
		bool Updating = false;

		/// <summary>
		/// Controls are built here only for pretranslation or the designer; otherwise Init builds
		/// them.
		/// </summary>
		public ctrlProfileCrash()
		{
			if (MekmTranslator.MekmLanguages.PreTranslateAll || this.IsDesignMode)
			{
				this.InitializeComponent();

				if (MekmTranslator.MekmLanguages.PreTranslateAll)
				{
					Translate();
				}
			}
		}

		/// <summary>
		/// Uses the same key and default pairs as the label swap in
		/// chkLockWithCrash_CheckedChanged, so keep both places in step if a text changes.
		/// </summary>
		protected override void PreTranslate()
		{
			base.Translate("FlashAfterCrash", "Blitzlampe nach Crash");
			base.Translate("AutoResetCrashAfter", "Automatisch freischalten nach");
		}

		protected override void Init(MEKM3.Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
		{
			// Runs here rather than in the constructor on the normal runtime path, so every
			// control field is null until Init has run.
			InitializeComponent();
			Translate(true);

			try
			{

				// Replaces the designer placeholder unit text on all three delay rows with the
				// shared translation.
				lblFlashAfterCrashUnit.Text = MekmTranslator.CommonTranslations.Seconds;
				lblLockAfterFlashUnit.Text = MekmTranslator.CommonTranslations.Seconds;
				lblReactivateAfterMasterUnit.Text = MekmTranslator.CommonTranslations.Seconds;

				base.Init(Database, softwareUser);
			}
			finally
			{
				// Runs even if setup throws, so layout is not left suspended.
				base.ResumeAllLayout();
			}
		}


		public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
		{
			if (Updating)
				return;
			// Returns before Updating is set, so nothing needs resetting on this path.
			if (!this.Activated)
				return;

			// Set before the try so that the finally always clears it, even if a row property
			// throws.
			Updating = true;

			try
			{
				// With no selected row, the controls keep whatever values they showed before.
				if (SelectedProfileRow != null)
				{
					chkLockWithCrash.Checked = SelectedProfileRow.LockWithCrash;
					chkPassiveCrash.Checked = SelectedProfileRow.PassiveCrash;
					numFlashAfterCrash.SaveSetValueBetweenMinMax(SelectedProfileRow.DM_T1);
					numLockAfterFlash.SaveSetValueBetweenMinMax(SelectedProfileRow.DM_T2);
					if (MekmGlobalSettings.GlobalSettings.ShowProfileReactivateAfterMaster)
					{
						lblReactivateAfterMaster.Visible = true;
						numReactivateAfterMaster.Visible = true;
						lblReactivateAfterMasterUnit.Visible = true;

						numReactivateAfterMaster.SaveSetValueBetweenMinMax(SelectedProfileRow.DM_T3);
					}
					else
					{
						// When the setting is hidden, the field shows 0. The row's DM_T3 is left
						// as it was, because Updating blocks the EditEnd write.
						numReactivateAfterMaster.SaveSetValueBetweenMinMax(0);
						lblReactivateAfterMaster.Visible = false;
						numReactivateAfterMaster.Visible = false;
						lblReactivateAfterMasterUnit.Visible = false;
					}

					// Called directly because assigning Checked raises CheckedChanged only when
					// the value changes. With Updating still true, the handler refreshes enabled
					// states and the first label but writes nothing back to the row.
					this.chkLockWithCrash_CheckedChanged(null, null); //update lock after flash color
				}
			}
			finally
			{
				Updating = false;
			}
		}

		private void chkPassiveCrash_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Updating)
				return;

			// Precondition: SelectedProfileRow is set. RefreshData checks for null, but the
			// handlers don't.
			SelectedProfileRow.PassiveCrash = chkPassiveCrash.Checked;

			this.SetChanged(true);
		}

		private void chkLockWithCrash_CheckedChanged(object sender, EventArgs e)
		{
			// Example: unchecking disables these six controls and sets the first label to
			// "Automatisch freischalten nach:". Checking enables them again and shows "Blitzlampe
			// nach Crash:".
			this.lblLockAfterFlash.Enabled = chkLockWithCrash.Checked;
			this.numLockAfterFlash.Enabled = chkLockWithCrash.Checked;
			this.lblLockAfterFlashUnit.Enabled = chkLockWithCrash.Checked;
			this.lblReactivateAfterMaster.Enabled = chkLockWithCrash.Checked;
			this.numReactivateAfterMaster.Enabled = chkLockWithCrash.Checked;
			this.lblReactivateAfterMasterUnit.Enabled = chkLockWithCrash.Checked;
			// With locking off, the first delay is labelled as the automatic release time instead
			// of the warning-lamp delay.
			this.lblFlashAfterCrash.Text = (chkLockWithCrash.Checked ? base.Translate("FlashAfterCrash", "Blitzlampe nach Crash") : base.Translate("AutoResetCrashAfter", "Automatisch freischalten nach")) + ":";

			// The guard comes after the UI updates so that RefreshData still gets them; only the
			// row writes and the change mark are skipped.
			if (this.Updating)
				return;

			// Reached only when Updating is false, so a row load never writes its own value back
			// here.
			SelectedProfileRow.LockWithCrash = chkLockWithCrash.Checked;

			// R2PassiveFlash always follows LockWithCrash; they are set together here.
			SelectedProfileRow.R2PassiveFlash = chkLockWithCrash.Checked;

			this.SetChanged(true);
		}

		/// <summary>
		/// Writes to the row only when editing ends, not on each intermediate value.
		/// </summary>
		private void numFlashAfterCrash_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.Updating)
				return;

			// The (int) cast drops any fraction. Maximum is 32767, so the value always fits.
			SelectedProfileRow.DM_T1 = (int)numFlashAfterCrash.Value;

			this.SetChanged(true);
		}


		private void numLockAfterFlash_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.Updating)
				return;

			SelectedProfileRow.DM_T2 = (int)numLockAfterFlash.Value;

			this.SetChanged(true);
		}

		private void numReactivateAfterMaster_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.Updating)
				return;

			// When the row is hidden by the global setting, the user cannot reach this field, so
			// DM_T3 stays as loaded.
			SelectedProfileRow.DM_T3 = (int)numReactivateAfterMaster.Value;

			this.SetChanged(true);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds toolTip1, so this also frees the tooltip.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblReactivateAfterMaster = new System.Windows.Forms.Label();
			this.lblLockAfterFlash = new System.Windows.Forms.Label();
			this.lblFlashAfterCrashUnit = new System.Windows.Forms.Label();
			this.lblFlashAfterCrash = new System.Windows.Forms.Label();
			this.numFlashAfterCrash = new IxleRia.SolreLin.RwNumericUpDown();
			this.numReactivateAfterMaster = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblLockAfterFlashUnit = new System.Windows.Forms.Label();
			this.lblReactivateAfterMasterUnit = new System.Windows.Forms.Label();
			this.numLockAfterFlash = new IxleRia.SolreLin.RwNumericUpDown();
			this.groupBox2 = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblLockWithCrash = new System.Windows.Forms.Label();
			this.chkLockWithCrash = new System.Windows.Forms.CheckBox();
			this.lblPassiveCrash = new System.Windows.Forms.Label();
			this.chkPassiveCrash = new System.Windows.Forms.CheckBox();
			this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFlashAfterCrash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numReactivateAfterMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.grpProfile.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 13);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(687, 212);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.AutoSize = true;
			this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.groupBox1.BorderColor = System.Drawing.Color.Empty;
			this.groupBox1.BorderVisible = false;
			this.groupBox1.BorderWidth = 1F;
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 103);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(12);
			this.groupBox1.Size = new System.Drawing.Size(687, 109);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Verzögerungen:";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.lblReactivateAfterMaster, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.lblLockAfterFlash, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblFlashAfterCrashUnit, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblFlashAfterCrash, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.numFlashAfterCrash, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.numReactivateAfterMaster, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.lblLockAfterFlashUnit, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblReactivateAfterMasterUnit, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.numLockAfterFlash, 1, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 25);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(663, 72);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// lblReactivateAfterMaster
			// 
			this.lblReactivateAfterMaster.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReactivateAfterMaster.AutoSize = true;
			this.lblReactivateAfterMaster.Location = new System.Drawing.Point(3, 53);
			this.lblReactivateAfterMaster.Name = "lblReactivateAfterMaster";
			this.lblReactivateAfterMaster.Size = new System.Drawing.Size(129, 13);
			this.lblReactivateAfterMaster.TabIndex = 2;
			this.lblReactivateAfterMaster.Text = "Freischalten nach Master:";
			// 
			// lblLockAfterFlash
			// 
			this.lblLockAfterFlash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLockAfterFlash.AutoSize = true;
			this.lblLockAfterFlash.Location = new System.Drawing.Point(3, 29);
			this.lblLockAfterFlash.Name = "lblLockAfterFlash";
			this.lblLockAfterFlash.Size = new System.Drawing.Size(146, 13);
			this.lblLockAfterFlash.TabIndex = 1;
			this.lblLockAfterFlash.Text = "Abschaltung nach Blitzlampe:";
			// 
			// lblFlashAfterCrashUnit
			// 
			this.lblFlashAfterCrashUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFlashAfterCrashUnit.AutoSize = true;
			this.lblFlashAfterCrashUnit.Location = new System.Drawing.Point(210, 5);
			this.lblFlashAfterCrashUnit.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
			this.lblFlashAfterCrashUnit.Name = "lblFlashAfterCrashUnit";
			this.lblFlashAfterCrashUnit.Size = new System.Drawing.Size(63, 13);
			this.lblFlashAfterCrashUnit.TabIndex = 7;
			this.lblFlashAfterCrashUnit.Text = "~Sekunden";
			// 
			// lblFlashAfterCrash
			// 
			this.lblFlashAfterCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFlashAfterCrash.AutoSize = true;
			this.lblFlashAfterCrash.Location = new System.Drawing.Point(3, 5);
			this.lblFlashAfterCrash.Name = "lblFlashAfterCrash";
			this.lblFlashAfterCrash.Size = new System.Drawing.Size(121, 13);
			this.lblFlashAfterCrash.TabIndex = 2;
			this.lblFlashAfterCrash.Text = "~Blitzlampe nach Crash:";
			// 
			// numFlashAfterCrash
			// 
			this.numFlashAfterCrash.AutoSize = true;
			this.numFlashAfterCrash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numFlashAfterCrash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numFlashAfterCrash.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numFlashAfterCrash.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numFlashAfterCrash.IsEdit = true;
			this.numFlashAfterCrash.Location = new System.Drawing.Point(155, 2);
			this.numFlashAfterCrash.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
			this.numFlashAfterCrash.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numFlashAfterCrash.Name = "numFlashAfterCrash";
			this.numFlashAfterCrash.RoundToIncrement = false;
			this.numFlashAfterCrash.Size = new System.Drawing.Size(53, 20);
			this.numFlashAfterCrash.SpinRound = false;
			this.numFlashAfterCrash.TabIndex = 5;
			this.numFlashAfterCrash.Unit = "";
			this.numFlashAfterCrash.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numFlashAfterCrash.EditEnd += new System.ComponentModel.CancelEventHandler(this.numFlashAfterCrash_EditEnd);
			// 
			// numReactivateAfterMaster
			// 
			this.numReactivateAfterMaster.AutoSize = true;
			this.numReactivateAfterMaster.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numReactivateAfterMaster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numReactivateAfterMaster.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numReactivateAfterMaster.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numReactivateAfterMaster.IsEdit = true;
			this.numReactivateAfterMaster.Location = new System.Drawing.Point(155, 50);
			this.numReactivateAfterMaster.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
			this.numReactivateAfterMaster.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numReactivateAfterMaster.Name = "numReactivateAfterMaster";
			this.numReactivateAfterMaster.RoundToIncrement = false;
			this.numReactivateAfterMaster.Size = new System.Drawing.Size(53, 20);
			this.numReactivateAfterMaster.SpinRound = false;
			this.numReactivateAfterMaster.TabIndex = 5;
			this.numReactivateAfterMaster.Unit = "";
			this.numReactivateAfterMaster.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numReactivateAfterMaster.EditEnd += new System.ComponentModel.CancelEventHandler(this.numReactivateAfterMaster_EditEnd);
			// 
			// lblLockAfterFlashUnit
			// 
			this.lblLockAfterFlashUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLockAfterFlashUnit.AutoSize = true;
			this.lblLockAfterFlashUnit.Location = new System.Drawing.Point(210, 29);
			this.lblLockAfterFlashUnit.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
			this.lblLockAfterFlashUnit.Name = "lblLockAfterFlashUnit";
			this.lblLockAfterFlashUnit.Size = new System.Drawing.Size(63, 13);
			this.lblLockAfterFlashUnit.TabIndex = 6;
			this.lblLockAfterFlashUnit.Text = "~Sekunden";
			// 
			// lblReactivateAfterMasterUnit
			// 
			this.lblReactivateAfterMasterUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblReactivateAfterMasterUnit.AutoSize = true;
			this.lblReactivateAfterMasterUnit.Location = new System.Drawing.Point(210, 53);
			this.lblReactivateAfterMasterUnit.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
			this.lblReactivateAfterMasterUnit.Name = "lblReactivateAfterMasterUnit";
			this.lblReactivateAfterMasterUnit.Size = new System.Drawing.Size(63, 13);
			this.lblReactivateAfterMasterUnit.TabIndex = 7;
			this.lblReactivateAfterMasterUnit.Text = "~Sekunden";
			// 
			// numLockAfterFlash
			// 
			this.numLockAfterFlash.AutoSize = true;
			this.numLockAfterFlash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLockAfterFlash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockAfterFlash.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockAfterFlash.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLockAfterFlash.IsEdit = true;
			this.numLockAfterFlash.Location = new System.Drawing.Point(155, 26);
			this.numLockAfterFlash.Margin = new System.Windows.Forms.Padding(3, 2, 1, 2);
			this.numLockAfterFlash.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numLockAfterFlash.Name = "numLockAfterFlash";
			this.numLockAfterFlash.RoundToIncrement = false;
			this.numLockAfterFlash.Size = new System.Drawing.Size(53, 20);
			this.numLockAfterFlash.SpinRound = false;
			this.numLockAfterFlash.TabIndex = 4;
			this.numLockAfterFlash.Unit = "";
			this.numLockAfterFlash.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numLockAfterFlash.EditEnd += new System.ComponentModel.CancelEventHandler(this.numLockAfterFlash_EditEnd);
			// 
			// groupBox2
			// 
			this.groupBox2.AutoSize = true;
			this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.groupBox2.BorderColor = System.Drawing.Color.Empty;
			this.groupBox2.BorderVisible = false;
			this.groupBox2.BorderWidth = 1F;
			this.groupBox2.Controls.Add(this.tableLayoutPanel3);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(12);
			this.groupBox2.Size = new System.Drawing.Size(687, 91);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Crashverhalten:";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.lblLockWithCrash, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.chkLockWithCrash, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblPassiveCrash, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.chkPassiveCrash, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 25);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(663, 54);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// lblLockWithCrash
			// 
			this.lblLockWithCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLockWithCrash.AutoSize = true;
			this.lblLockWithCrash.Location = new System.Drawing.Point(3, 34);
			this.lblLockWithCrash.Name = "lblLockWithCrash";
			this.lblLockWithCrash.Size = new System.Drawing.Size(110, 13);
			this.lblLockWithCrash.TabIndex = 2;
			this.lblLockWithCrash.Text = "Bei Crash abschalten:";
			// 
			// chkLockWithCrash
			// 
			this.chkLockWithCrash.AutoSize = true;
			this.chkLockWithCrash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkLockWithCrash.Location = new System.Drawing.Point(141, 32);
			this.chkLockWithCrash.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.chkLockWithCrash.Name = "chkLockWithCrash";
			this.chkLockWithCrash.Size = new System.Drawing.Size(519, 17);
			this.chkLockWithCrash.TabIndex = 4;
			this.chkLockWithCrash.Text = " ";
			this.chkLockWithCrash.UseVisualStyleBackColor = true;
			this.chkLockWithCrash.CheckedChanged += new System.EventHandler(this.chkLockWithCrash_CheckedChanged);
			// 
			// lblPassiveCrash
			// 
			this.lblPassiveCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveCrash.AutoSize = true;
			this.lblPassiveCrash.Location = new System.Drawing.Point(3, 7);
			this.lblPassiveCrash.Name = "lblPassiveCrash";
			this.lblPassiveCrash.Size = new System.Drawing.Size(132, 13);
			this.lblPassiveCrash.TabIndex = 0;
			this.lblPassiveCrash.Text = "Passive Crashes zulassen:";
			// 
			// chkPassiveCrash
			// 
			this.chkPassiveCrash.AutoSize = true;
			this.chkPassiveCrash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkPassiveCrash.Location = new System.Drawing.Point(141, 5);
			this.chkPassiveCrash.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.chkPassiveCrash.Name = "chkPassiveCrash";
			this.chkPassiveCrash.Size = new System.Drawing.Size(519, 17);
			this.chkPassiveCrash.TabIndex = 3;
			this.chkPassiveCrash.Text = " ";
			this.chkPassiveCrash.UseVisualStyleBackColor = true;
			this.chkPassiveCrash.CheckedChanged += new System.EventHandler(this.chkPassiveCrash_CheckedChanged);
			// 
			// grpProfile
			// 
			this.grpProfile.AutoSize = true;
			this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grpProfile.BorderColor = System.Drawing.Color.Empty;
			this.grpProfile.BorderVisible = false;
			this.grpProfile.BorderWidth = 1F;
			this.grpProfile.Controls.Add(this.tableLayoutPanel1);
			this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpProfile.Location = new System.Drawing.Point(0, 0);
			this.grpProfile.Name = "grpProfile";
			this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.grpProfile.Size = new System.Drawing.Size(693, 228);
			this.grpProfile.TabIndex = 1;
			this.grpProfile.TabStop = false;
			// 
			// ctrlProfileCrash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpProfile);
			this.Name = "ctrlProfileCrash";
			this.Size = new System.Drawing.Size(693, 536);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFlashAfterCrash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numReactivateAfterMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.grpProfile.ResumeLayout(false);
			this.grpProfile.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private System.ComponentModel.IContainer components;
		private IxleRia.SolreLin.RwGroupBox grpProfile;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Created with the components container, which is why Dispose does not free it separately.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private IxleRia.SolreLin.RwGroupBox groupBox2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label lblPassiveCrash;
		private System.Windows.Forms.Label lblLockAfterFlash;
		private System.Windows.Forms.Label lblReactivateAfterMaster;
		private System.Windows.Forms.CheckBox chkPassiveCrash;
		/// <summary>
		/// Edits DM_T2. It is enabled only while chkLockWithCrash is checked.
		/// </summary>
		private IxleRia.SolreLin.RwNumericUpDown numLockAfterFlash;
		/// <summary>
		/// Edits DM_T3. It is enabled only while chkLockWithCrash is checked and is visible only
		/// when ShowProfileReactivateAfterMaster is on.
		/// </summary>
		private IxleRia.SolreLin.RwNumericUpDown numReactivateAfterMaster;
		private System.Windows.Forms.Label lblLockAfterFlashUnit;
		private System.Windows.Forms.Label lblReactivateAfterMasterUnit;
		private System.Windows.Forms.Label lblLockWithCrash;
		/// <summary>
		/// Its handler also runs directly from RefreshData with null arguments, so that handler
		/// must not use sender or e.
		/// </summary>
		private System.Windows.Forms.CheckBox chkLockWithCrash;
		private System.Windows.Forms.Label lblFlashAfterCrashUnit;
		/// <summary>
		/// Edits DM_T1. Its meaning and label follow chkLockWithCrash.
		/// </summary>
		private IxleRia.SolreLin.RwNumericUpDown numFlashAfterCrash;
		/// <summary>
		/// Its text is set at runtime by chkLockWithCrash_CheckedChanged, which overrides the
		/// designer text.
		/// </summary>
		private System.Windows.Forms.Label lblFlashAfterCrash;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private IxleRia.SolreLin.RwGroupBox groupBox1;
	}
}
