/*
 * A WinForms profile page that shows and edits the crash settings of the selected profile row:
 * flags for log entry, flash lamp and relay after an active or passive crash, plus the two delays
 * DM_T1 and DM_T2. RefreshData copies the row into the controls with Updating set, so the change
 * handlers only recompute Enabled states. When the user changes a control, the handlers write back
 * to the row and call SetChanged(true). Each checkbox handler writes its whole group of flags at
 * once and then gates the dependent controls.
 */
using System;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.MekmDg;
using IxleRia.SolreLin;

namespace MEKM3
{
	public class ctrlProfileCrash2R : InitTransProfile
	{
		/// <summary>
		/// True only while RefreshData loads the row. The handlers test it so that loading neither
		/// writes back to the row nor marks the profile changed.
		/// </summary>
		private bool Updating;

		public ctrlProfileCrash2R()
		{
			// Otherwise the controls do not exist until Init calls InitializeComponent.
			if (MekmLanguages.PreTranslateAll || IsDesignMode)
			{
				InitializeComponent();

				if (MekmLanguages.PreTranslateAll)
				{
					Translate();
				}
			}
		}

		protected override void PreTranslate()
		{

		}

		/// <summary>
		/// The constructor builds the controls only when pre-translating or in design mode, so Init
		/// builds them here.
		/// </summary>
		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			InitializeComponent();

			Translate();

			// Set after Translate so this shared text replaces the translated label text.
			lblSeconds.Text = CommonTranslations.Seconds;
			base.Init(Database, softwareUser);
		}

		public override void RefreshData(SoftwareUser softwareUser,Boolean ForceReload)
		{
			// The handlers below check Updating, so loading the row into the controls here fires
			// CheckedChanged without writing back to the row or marking the profile changed.
			if (this.Updating)
				return;

			// While Activated is false nothing is loaded, and the controls keep their previous
			// values.
			if (!this.Activated)
				return;

			// The finally block always clears the flag, even if a setter throws, so later user
			// edits are still saved.
			this.Updating = true;
			try
			{
				// With no selected row the controls keep their previous values and Enabled states.
				if (SelectedProfileRow != null)
				{
					chkActiveFlash.Checked = SelectedProfileRow.R2ActiveFlash;
					chkActiveRelais.Checked = SelectedProfileRow.R2ActiveRelais;

					numFlashAfterCrash.SaveSetValueBetweenMinMax((long)SelectedProfileRow.DM_T1);
					numLockAfterFlash.SaveSetValueBetweenMinMax((long)SelectedProfileRow.DM_T2);

					chkPassiveCrash.Checked = SelectedProfileRow.PassiveCrash;
					chkPassiveFlash.Checked = SelectedProfileRow.R2PassiveFlash;
					chkPassiveRelais.Checked = SelectedProfileRow.R2PassiveRelais;

					// The handlers are called directly so the Enabled states match the loaded
					// values. Updating is still true, so they only adjust Enabled.
					chkActive_CheckedChanged(null,null);
					chkPassive_CheckedChanged(null,null);
				}
			}
			finally
			{
				this.Updating = false;
			}
		}

		/// <summary>
		/// Shared by both active checkboxes. Both flags are written together, whichever box
		/// changed.
		/// </summary>
		private void chkActive_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Updating)
			{
				SelectedProfileRow.R2ActiveFlash = chkActiveFlash.Checked;
				SelectedProfileRow.R2ActiveRelais = chkActiveRelais.Checked;

				SetChanged(true);
			}

			// Enabled states are recomputed whether or not Updating is set, so this part also runs
			// during RefreshData. Example: flash off and relay checked leaves the relay box, the
			// delay and its label disabled, while the relay stays checked in the row.
			numFlashAfterCrash.Enabled = chkActiveFlash.Checked;
			lblSecondsAfterCrash.Enabled = chkActiveFlash.Checked;

			// The relay option needs the flash lamp, and the relay delay needs both options on.
			chkActiveRelais.Enabled = chkActiveFlash.Checked;
			numLockAfterFlash.Enabled = chkActiveFlash.Checked && chkActiveRelais.Checked;
			lblSeconds.Enabled = chkActiveFlash.Checked && chkActiveRelais.Checked;
		}

		private void chkPassive_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Updating)
			{
				// All three passive flags are written from the boxes, so a box that is disabled
				// but still checked keeps its value in the row.
				SelectedProfileRow.PassiveCrash = chkPassiveCrash.Checked;
				SelectedProfileRow.R2PassiveFlash = chkPassiveFlash.Checked;
				SelectedProfileRow.R2PassiveRelais = chkPassiveRelais.Checked;

				SetChanged(true);
			}

			// Same chain for a passive crash: log entry, then flash lamp, then relay.
			chkPassiveFlash.Enabled = chkPassiveCrash.Checked;
			// Example: crash checked and flash unchecked leaves the flash box enabled and the
			// relay box disabled.
			chkPassiveRelais.Enabled = chkPassiveCrash.Checked && chkPassiveFlash.Checked;
		}

		private void numFlashAfterCrash_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// DM_T1 is written only when editing ends, and not while RefreshData sets the value.
			if (!Updating)
			{
				// The designer sets Maximum to 32767, so the cast to int cannot overflow.
				SelectedProfileRow.DM_T1 = (int)numFlashAfterCrash.Value;
				SetChanged(true);
			}
		}

		private void numLockAfterFlash_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
		{

			if (!Updating)
			{
				// Same rule as DM_T1: the designer caps this field at 32767 too.
				SelectedProfileRow.DM_T2 = (int)numLockAfterFlash.Value;
				SetChanged(true);
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Holds the tooltip, which Dispose releases through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private IxleRia.SolreLin.RwGroupBox grpProfile;
		private System.Windows.Forms.ToolTip toolTip1;
		private IxleRia.SolreLin.RwNumericUpDown numLockAfterFlash;
		/// <summary>
		/// The designer hides this field and lblSecondsAfterCrash. The Enabled logic still updates
		/// both.
		/// </summary>
		private IxleRia.SolreLin.RwNumericUpDown numFlashAfterCrash;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private IxleRia.SolreLin.RwGroupBox groupCrash;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.CheckBox chkActiveFlash;
		private System.Windows.Forms.CheckBox chkActiveRelais;
		private System.Windows.Forms.Label lblSecondsAfterCrash;
		private System.Windows.Forms.Label lblSeconds;
		private System.Windows.Forms.CheckBox chkPassiveFlash;
		private System.Windows.Forms.CheckBox chkPassiveRelais;
		private System.Windows.Forms.CheckBox chkPassiveCrash;
		private System.Windows.Forms.Label lblDoLog;
		private System.Windows.Forms.Label lblActiveCrash;
		private System.Windows.Forms.Label lblPassiveCrash;
		private System.Windows.Forms.Label lblFlash;
		private System.Windows.Forms.Label lblCrashRelais;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		/// <summary>
		/// The designer sets this box checked and disabled with no handler attached, so no code
		/// here reads or writes it.
		/// </summary>
		private System.Windows.Forms.CheckBox chkActiveCrash;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null if InitializeComponent never ran, for example when the control is
			// disposed before Init.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.groupCrash = new IxleRia.SolreLin.RwGroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.chkPassiveRelais = new System.Windows.Forms.CheckBox();
			this.lblCrashRelais = new System.Windows.Forms.Label();
			this.lblFlash = new System.Windows.Forms.Label();
			this.lblActiveCrash = new System.Windows.Forms.Label();
			this.lblPassiveCrash = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.chkActiveFlash = new System.Windows.Forms.CheckBox();
			this.numFlashAfterCrash = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSecondsAfterCrash = new System.Windows.Forms.Label();
			this.lblDoLog = new System.Windows.Forms.Label();
			this.chkActiveCrash = new System.Windows.Forms.CheckBox();
			this.chkPassiveCrash = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.chkActiveRelais = new System.Windows.Forms.CheckBox();
			this.numLockAfterFlash = new IxleRia.SolreLin.RwNumericUpDown();
			this.lblSeconds = new System.Windows.Forms.Label();
			this.chkPassiveFlash = new System.Windows.Forms.CheckBox();
			this.grpProfile = new IxleRia.SolreLin.RwGroupBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel4.SuspendLayout();
			this.groupCrash.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFlashAfterCrash)).BeginInit();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash)).BeginInit();
			this.grpProfile.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.groupCrash, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 13);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.Size = new System.Drawing.Size(865, 98);
			this.tableLayoutPanel4.TabIndex = 0;
			// 
			// groupCrash
			// 
			this.groupCrash.AutoSize = true;
			this.groupCrash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupCrash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.groupCrash.BorderColor = System.Drawing.Color.Empty;
			this.groupCrash.BorderVisible = false;
			this.groupCrash.BorderWidth = 1F;
			this.groupCrash.Controls.Add(this.tableLayoutPanel5);
			this.groupCrash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupCrash.Location = new System.Drawing.Point(0, 0);
			this.groupCrash.Margin = new System.Windows.Forms.Padding(0);
			this.groupCrash.Name = "groupCrash";
			this.groupCrash.Padding = new System.Windows.Forms.Padding(9);
			this.groupCrash.Size = new System.Drawing.Size(865, 98);
			this.groupCrash.TabIndex = 0;
			this.groupCrash.TabStop = false;
			this.groupCrash.Text = "Crashverhalten:";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.AutoSize = true;
			this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel5.ColumnCount = 7;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.chkPassiveRelais, 5, 2);
			this.tableLayoutPanel5.Controls.Add(this.lblCrashRelais, 5, 0);
			this.tableLayoutPanel5.Controls.Add(this.lblFlash, 3, 0);
			this.tableLayoutPanel5.Controls.Add(this.lblActiveCrash, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.lblPassiveCrash, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel1, 3, 1);
			this.tableLayoutPanel5.Controls.Add(this.lblDoLog, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.chkActiveCrash, 1, 1);
			this.tableLayoutPanel5.Controls.Add(this.chkPassiveCrash, 1, 2);
			this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel2, 5, 1);
			this.tableLayoutPanel5.Controls.Add(this.chkPassiveFlash, 3, 2);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(9, 22);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 3;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.Size = new System.Drawing.Size(847, 67);
			this.tableLayoutPanel5.TabIndex = 0;
			// 
			// chkPassiveRelais
			// 
			this.chkPassiveRelais.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveRelais.AutoSize = true;
			this.chkPassiveRelais.Location = new System.Drawing.Point(472, 47);
			this.chkPassiveRelais.Name = "chkPassiveRelais";
			this.chkPassiveRelais.Size = new System.Drawing.Size(80, 17);
			this.chkPassiveRelais.TabIndex = 1;
			this.chkPassiveRelais.Text = "einschalten";
			this.chkPassiveRelais.UseVisualStyleBackColor = true;
			this.chkPassiveRelais.CheckedChanged += new System.EventHandler(this.chkPassive_CheckedChanged);
			// 
			// lblCrashRelais
			// 
			this.lblCrashRelais.AutoSize = true;
			this.lblCrashRelais.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblCrashRelais.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCrashRelais.Location = new System.Drawing.Point(469, 0);
			this.lblCrashRelais.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.lblCrashRelais.Name = "lblCrashRelais";
			this.lblCrashRelais.Padding = new System.Windows.Forms.Padding(2);
			this.lblCrashRelais.Size = new System.Drawing.Size(172, 17);
			this.lblCrashRelais.TabIndex = 18;
			this.lblCrashRelais.Text = "Crash-Relais";
			this.lblCrashRelais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFlash
			// 
			this.lblFlash.AutoSize = true;
			this.lblFlash.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblFlash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFlash.Location = new System.Drawing.Point(184, 0);
			this.lblFlash.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.lblFlash.Name = "lblFlash";
			this.lblFlash.Padding = new System.Windows.Forms.Padding(2);
			this.lblFlash.Size = new System.Drawing.Size(275, 17);
			this.lblFlash.TabIndex = 12;
			this.lblFlash.Text = "Blitzlampe";
			this.lblFlash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblActiveCrash
			// 
			this.lblActiveCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblActiveCrash.AutoSize = true;
			this.lblActiveCrash.Location = new System.Drawing.Point(3, 25);
			this.lblActiveCrash.Name = "lblActiveCrash";
			this.lblActiveCrash.Size = new System.Drawing.Size(73, 13);
			this.lblActiveCrash.TabIndex = 10;
			this.lblActiveCrash.Text = "Aktiver Crash:";
			// 
			// lblPassiveCrash
			// 
			this.lblPassiveCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPassiveCrash.AutoSize = true;
			this.lblPassiveCrash.Location = new System.Drawing.Point(3, 49);
			this.lblPassiveCrash.Name = "lblPassiveCrash";
			this.lblPassiveCrash.Size = new System.Drawing.Size(80, 13);
			this.lblPassiveCrash.TabIndex = 11;
			this.lblPassiveCrash.Text = "Passiver Crash:";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.chkActiveFlash);
			this.flowLayoutPanel1.Controls.Add(this.numFlashAfterCrash);
			this.flowLayoutPanel1.Controls.Add(this.lblSecondsAfterCrash);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(184, 20);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(275, 24);
			this.flowLayoutPanel1.TabIndex = 19;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// chkActiveFlash
			// 
			this.chkActiveFlash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveFlash.AutoSize = true;
			this.chkActiveFlash.Location = new System.Drawing.Point(3, 3);
			this.chkActiveFlash.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.chkActiveFlash.Name = "chkActiveFlash";
			this.chkActiveFlash.Size = new System.Drawing.Size(80, 17);
			this.chkActiveFlash.TabIndex = 0;
			this.chkActiveFlash.Text = "einschalten";
			this.chkActiveFlash.UseVisualStyleBackColor = true;
			this.chkActiveFlash.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
			// 
			// numFlashAfterCrash
			// 
			this.numFlashAfterCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numFlashAfterCrash.AutoSize = true;
			this.numFlashAfterCrash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numFlashAfterCrash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numFlashAfterCrash.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numFlashAfterCrash.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numFlashAfterCrash.IsEdit = true;
			this.numFlashAfterCrash.Location = new System.Drawing.Point(83, 2);
			this.numFlashAfterCrash.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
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
			this.numFlashAfterCrash.Visible = false;
			this.numFlashAfterCrash.EditEnd += new System.ComponentModel.CancelEventHandler(this.numFlashAfterCrash_EditEnd);
			// 
			// lblSecondsAfterCrash
			// 
			this.lblSecondsAfterCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSecondsAfterCrash.AutoSize = true;
			this.lblSecondsAfterCrash.Location = new System.Drawing.Point(136, 5);
			this.lblSecondsAfterCrash.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblSecondsAfterCrash.Name = "lblSecondsAfterCrash";
			this.lblSecondsAfterCrash.Size = new System.Drawing.Size(136, 13);
			this.lblSecondsAfterCrash.TabIndex = 7;
			this.lblSecondsAfterCrash.Text = "Sekunden nach dem Crash";
			this.lblSecondsAfterCrash.Visible = false;
			// 
			// lblDoLog
			// 
			this.lblDoLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDoLog.AutoSize = true;
			this.lblDoLog.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblDoLog.Location = new System.Drawing.Point(86, 0);
			this.lblDoLog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.lblDoLog.Name = "lblDoLog";
			this.lblDoLog.Padding = new System.Windows.Forms.Padding(2);
			this.lblDoLog.Size = new System.Drawing.Size(88, 17);
			this.lblDoLog.TabIndex = 9;
			this.lblDoLog.Text = "Logbucheintrag:";
			// 
			// chkActiveCrash
			// 
			this.chkActiveCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveCrash.AutoSize = true;
			this.chkActiveCrash.Checked = true;
			this.chkActiveCrash.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActiveCrash.Enabled = false;
			this.chkActiveCrash.Location = new System.Drawing.Point(89, 23);
			this.chkActiveCrash.Name = "chkActiveCrash";
			this.chkActiveCrash.Size = new System.Drawing.Size(65, 17);
			this.chkActiveCrash.TabIndex = 21;
			this.chkActiveCrash.Text = "erstellen";
			this.chkActiveCrash.UseVisualStyleBackColor = true;
			// 
			// chkPassiveCrash
			// 
			this.chkPassiveCrash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveCrash.AutoSize = true;
			this.chkPassiveCrash.Location = new System.Drawing.Point(89, 47);
			this.chkPassiveCrash.Name = "chkPassiveCrash";
			this.chkPassiveCrash.Size = new System.Drawing.Size(65, 17);
			this.chkPassiveCrash.TabIndex = 4;
			this.chkPassiveCrash.Text = "erstellen";
			this.chkPassiveCrash.UseVisualStyleBackColor = true;
			this.chkPassiveCrash.CheckedChanged += new System.EventHandler(this.chkPassive_CheckedChanged);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel2.Controls.Add(this.chkActiveRelais);
			this.flowLayoutPanel2.Controls.Add(this.numLockAfterFlash);
			this.flowLayoutPanel2.Controls.Add(this.lblSeconds);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(469, 20);
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(172, 24);
			this.flowLayoutPanel2.TabIndex = 20;
			this.flowLayoutPanel2.WrapContents = false;
			// 
			// chkActiveRelais
			// 
			this.chkActiveRelais.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkActiveRelais.AutoSize = true;
			this.chkActiveRelais.Location = new System.Drawing.Point(3, 3);
			this.chkActiveRelais.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.chkActiveRelais.Name = "chkActiveRelais";
			this.chkActiveRelais.Size = new System.Drawing.Size(50, 17);
			this.chkActiveRelais.TabIndex = 6;
			this.chkActiveRelais.Text = "nach";
			this.chkActiveRelais.UseVisualStyleBackColor = true;
			this.chkActiveRelais.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
			// 
			// numLockAfterFlash
			// 
			this.numLockAfterFlash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numLockAfterFlash.AutoSize = true;
			this.numLockAfterFlash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.numLockAfterFlash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockAfterFlash.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.numLockAfterFlash.BackColorNormal = System.Drawing.SystemColors.Window;
			this.numLockAfterFlash.IsEdit = true;
			this.numLockAfterFlash.Location = new System.Drawing.Point(53, 2);
			this.numLockAfterFlash.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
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
			// lblSeconds
			// 
			this.lblSeconds.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSeconds.AutoSize = true;
			this.lblSeconds.Location = new System.Drawing.Point(106, 5);
			this.lblSeconds.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblSeconds.Name = "lblSeconds";
			this.lblSeconds.Size = new System.Drawing.Size(63, 13);
			this.lblSeconds.TabIndex = 8;
			this.lblSeconds.Text = "~Sekunden";
			// 
			// chkPassiveFlash
			// 
			this.chkPassiveFlash.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkPassiveFlash.AutoSize = true;
			this.chkPassiveFlash.Location = new System.Drawing.Point(187, 47);
			this.chkPassiveFlash.Name = "chkPassiveFlash";
			this.chkPassiveFlash.Size = new System.Drawing.Size(80, 17);
			this.chkPassiveFlash.TabIndex = 0;
			this.chkPassiveFlash.Text = "einschalten";
			this.chkPassiveFlash.UseVisualStyleBackColor = true;
			this.chkPassiveFlash.CheckedChanged += new System.EventHandler(this.chkPassive_CheckedChanged);
			// 
			// grpProfile
			// 
			this.grpProfile.AutoSize = true;
			this.grpProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.grpProfile.BorderColor = System.Drawing.Color.Empty;
			this.grpProfile.BorderVisible = false;
			this.grpProfile.BorderWidth = 1F;
			this.grpProfile.Controls.Add(this.tableLayoutPanel4);
			this.grpProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpProfile.Location = new System.Drawing.Point(0, 0);
			this.grpProfile.Name = "grpProfile";
			this.grpProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.grpProfile.Size = new System.Drawing.Size(871, 114);
			this.grpProfile.TabIndex = 1;
			this.grpProfile.TabStop = false;
			// 
			// ctrlProfileCrash2R
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpProfile);
			this.Name = "ctrlProfileCrash2R";
			this.Size = new System.Drawing.Size(871, 400);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.groupCrash.ResumeLayout(false);
			this.groupCrash.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFlashAfterCrash)).EndInit();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLockAfterFlash)).EndInit();
			this.grpProfile.ResumeLayout(false);
			this.grpProfile.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
