/*
 * Provides a WinForms control for editing an alarm profile's load sensor battery capacity
 * notifications: a battery warning alarm, a battery OK reset, and an optional sensor read failure
 * (overdue) alarm, plus a legend of message placeholders. Init builds and translates the controls
 * before handing over to the base class. RefreshData loads the selected profile row into the three
 * config controls while the initializing flag is set. Toggling the overdue group writes OverdueUse
 * to the row and sets changed. When the control is validated, every module using the profile is
 * tested again, and alarm notification fires if any test returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using IxleRia.SolreLin;
using ValsaRa.DataSetDxTableAdapters;
using ValsaRa;

namespace MEKM3
{
    public class ctrlAlarmProfileLoadSensorbatteryCapacity : InitTransAlarmProfile
    {
        /// <summary>
        /// Set while RefreshData assigns groupOverdue.Checked, so that the CheckedChanged handler
        /// does not treat the assignment as a user edit.
        /// </summary>
        private bool initializing = false;
        /// <summary>
        /// Set only by the overdue checkbox handler and cleared by the Validated handler, so
        /// modules are tested again once per batch of edits.
        /// </summary>
        private bool changed = false;

        private System.ComponentModel.IContainer components;
        private RwGroupBox group;
        private TableLayoutPanel tableUvv;
        private RwGroupBox groupAlarm;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblHint1;
        private ctrlAlarmConfig ConfigAlarm;
        private Label lblParamM;
        private Label lblParamMText;
        private Label lblAlarmTextHint2;
        private Label lblHint2;
        private Label lblHint3;
        private Label lblHint2Text;
        private Label lblHint3Text;
        private Label lblParamD;
        private Label lblParamDText;
        private RwGroupBox groupReset;
        private ctrlAlarmConfig ConfigReset;
        private RwGroupCheckBox groupOverdue;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSensorFailure;
        private ctrlAlarmConfig ConfigOverdue;

        public ctrlAlarmProfileLoadSensorbatteryCapacity()
        {
            // At runtime, without pre-translation, no controls exist until Init runs, so fields
            // must not be touched before Init.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        /// <summary>
        /// Guid.Empty while no profile is selected; the Validated handler uses it to look up
        /// modules.
        /// </summary>
        private Guid ProfileId = Guid.Empty;

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate();
            lblAlarmTextHint2.Text = MekmTranslator.CommonTranslations.AlarmConfigMessageParamHint;
            lblHint2Text.Text = MekmTranslator.CommonTranslations.AlarmConfigKommaSeparatedEmailAddresses;
            lblHint3Text.Text = MekmTranslator.CommonTranslations.AlarmConfigEmailReturnReceiptSupport;
            lblParamMText.Text = "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamModulname + Environment.NewLine +
                                 "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamSerialNumber + Environment.NewLine +
                                 "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamInternalNumber + Environment.NewLine +
                                 "= " + MekmTranslator.CommonTranslations.AlarmConfigMessageParamModuldescription;
            // Prefixes whatever text the label holds after Translate, instead of replacing it like
            // the other hint labels.
            lblParamDText.Text = "= " + lblParamDText.Text;
            // Four placeholder lines that line up with the four description lines of
            // lblParamMText.
            lblParamM.Text = "%M\r\n%F\r\n%I\r\n%B";
            lblParamD.Text = "%D";

            // Runs last, so the base class sees fully built and translated controls.
            base.Init(Database, softwareUser);
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // An inactive control skips the refresh and keeps the previous ProfileId and checkbox
            // state.
            if (!Activated)
            {
                return;
            }
            initializing = true;
            try
            {
                // With no selected row, the configs are shown empty and the whole group is
                // disabled, so the checkbox handler cannot run against a null row.
                if (SelectedAlarmProfileRow == null)
                {
                    ProfileId = Guid.Empty;
                    groupOverdue.Checked = false;
                    ConfigAlarm.ShowData(this);
                    ConfigOverdue.ShowData(this);
                    ConfigReset.ShowData(this);
                    group.Enabled = false;
                    return;
                }
                ProfileId = SelectedAlarmProfileRow.AlarmProfileID;
                groupOverdue.Checked = SelectedAlarmProfileRow.OverdueUse;
                ConfigAlarm.ShowData(this);
                ConfigOverdue.ShowData(this);
                ConfigReset.ShowData(this);
                group.Enabled = true;
            }
            finally
            {
                // Cleared in finally, so the flag is reset even if ShowData throws.
                initializing = false;
            }
        }

        private void groupOverdue_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing)
            {
                return;
            }
            SelectedAlarmProfileRow.OverdueUse = groupOverdue.Checked;
            changed = true;
            SetChanged();
        }

        private void ctrlAlarmProfileLoadSensorbatteryCapacity_Validated(object sender, EventArgs e)
        {
            if (changed)
            {
                changed = false;
                bool TestLSCafterValidated = false;
                // The non-short-circuit |= runs every module's test; for example, results false,
                // true, false give true and a single SetNotify call.
                foreach (DataSetDx.ModulesRow row in Database.Dx.taModules.GetDataByAlarmProfile(ProfileId).Rows)
                {
                    TestLSCafterValidated |= Database.DbAlarm.GetDbAlarmCache(row.ModulID).TestLoadSensorBatteryCapacity();
                }
                if (TestLSCafterValidated)
                {
                    Database.DbAlarm.SetNotify();
                }
            }
        }

        #region IDisposable Support

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable Support

        /// <summary>
        /// Lays out an outer 3-column table with the alarm, overdue and reset groups spanning all
        /// columns in rows 0–2 and the placeholder legend below, and wires the CheckedChanged and
        /// Validated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            group = new RwGroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            groupOverdue = new RwGroupCheckBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblSensorFailure = new Label();
            ConfigOverdue = new ctrlAlarmConfig();
            lblHint2 = new Label();
            lblHint3 = new Label();
            lblHint2Text = new Label();
            lblHint3Text = new Label();
            groupAlarm = new RwGroupBox();
            tableUvv = new TableLayoutPanel();
            ConfigAlarm = new ctrlAlarmConfig();
            lblHint1 = new Label();
            lblParamM = new Label();
            lblParamMText = new Label();
            lblAlarmTextHint2 = new Label();
            lblParamD = new Label();
            lblParamDText = new Label();
            groupReset = new RwGroupBox();
            ConfigReset = new ctrlAlarmConfig();
            group.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupOverdue.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupAlarm.SuspendLayout();
            tableUvv.SuspendLayout();
            groupReset.SuspendLayout();
            SuspendLayout();
            // group
            group.AutoSize = true;
            group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            group.BorderColor = Color.Empty;
            group.BorderVisible = false;
            group.BorderWidth = 1F;
            group.Controls.Add(tableLayoutPanel3);
            group.Dock = DockStyle.Fill;
            group.Location = new Point(0, 0);
            group.Margin = new Padding(0);
            group.Name = "group";
            group.Padding = new Padding(0);
            group.Size = new Size(386, 394);
            group.TabIndex = 0;
            group.TabStop = false;
            // tableLayoutPanel3
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(groupOverdue, 0, 1);
            tableLayoutPanel3.Controls.Add(lblHint2, 0, 6);
            tableLayoutPanel3.Controls.Add(lblHint3, 0, 7);
            tableLayoutPanel3.Controls.Add(lblHint2Text, 1, 6);
            tableLayoutPanel3.Controls.Add(lblHint3Text, 1, 7);
            tableLayoutPanel3.Controls.Add(groupAlarm, 0, 0);
            tableLayoutPanel3.Controls.Add(lblHint1, 0, 3);
            tableLayoutPanel3.Controls.Add(lblParamM, 1, 4);
            tableLayoutPanel3.Controls.Add(lblParamMText, 2, 4);
            tableLayoutPanel3.Controls.Add(lblAlarmTextHint2, 1, 3);
            tableLayoutPanel3.Controls.Add(lblParamD, 1, 5);
            tableLayoutPanel3.Controls.Add(lblParamDText, 2, 5);
            tableLayoutPanel3.Controls.Add(groupReset, 0, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 13);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 8;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(386, 381);
            tableLayoutPanel3.TabIndex = 4;
            // groupOverdue
            groupOverdue.AutoSize = true;
            groupOverdue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupOverdue.BackColor = Color.FromArgb(250, 250, 250);
            groupOverdue.BorderColor = Color.Fuchsia;
            groupOverdue.BorderVisible = false;
            groupOverdue.BorderWidth = 1F;
            groupOverdue.CheckBoxBackColor = Color.Transparent;
            groupOverdue.CheckBoxFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupOverdue.Checked = false;
            tableLayoutPanel3.SetColumnSpan(groupOverdue, 3);
            groupOverdue.Controls.Add(tableLayoutPanel1);
            groupOverdue.DisableCheckBox = false;
            groupOverdue.Dock = DockStyle.Fill;
            groupOverdue.InsideColor = Color.FromArgb(255, 240, 255);
            groupOverdue.InsideColorUnchecked = Color.FromArgb(250, 250, 250);
            groupOverdue.Location = new Point(0, 103);
            groupOverdue.Margin = new Padding(0, 12, 0, 0);
            groupOverdue.Name = "groupOverdue";
            groupOverdue.OutsideColor = Color.Empty;
            groupOverdue.Size = new Size(386, 104);
            groupOverdue.TabIndex = 49;
            groupOverdue.TabStop = false;
            groupOverdue.Text = "Lastsensor Lesefehler: Kritisch (rot blinkend)";
            groupOverdue.UncheckedBorderColor = Color.Empty;
            groupOverdue.CheckedChanged += new EventHandler(groupOverdue_CheckedChanged);
            // tableLayoutPanel1
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(lblSensorFailure, 0, 0);
            tableLayoutPanel1.Controls.Add(ConfigOverdue, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(380, 85);
            tableLayoutPanel1.TabIndex = 1;
            // lblSensorFailure
            lblSensorFailure.Anchor = AnchorStyles.Left;
            lblSensorFailure.AutoSize = true;
            lblSensorFailure.Location = new Point(3, 0);
            lblSensorFailure.Name = "lblSensorFailure";
            lblSensorFailure.Size = new Size(252, 13);
            lblSensorFailure.TabIndex = 0;
            lblSensorFailure.Text = "Der Lastsensor konnte nicht angesprochen werden!";
            // ConfigOverdue
            ConfigOverdue.AutoSize = true;
            ConfigOverdue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConfigOverdue.Dock = DockStyle.Fill;
            ConfigOverdue.Location = new Point(3, 16);
            ConfigOverdue.Name = "ConfigOverdue";
            ConfigOverdue.Size = new Size(374, 66);
            ConfigOverdue.TabIndex = 3;
            ConfigOverdue.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Overdue;
            // lblHint2
            lblHint2.AutoSize = true;
            lblHint2.Location = new Point(3, 349);
            lblHint2.Name = "lblHint2";
            lblHint2.Padding = new Padding(0, 3, 0, 0);
            lblHint2.Size = new Size(18, 16);
            lblHint2.TabIndex = 36;
            lblHint2.Text = "**)";
            // lblHint3
            lblHint3.AutoSize = true;
            lblHint3.Location = new Point(3, 365);
            lblHint3.Name = "lblHint3";
            lblHint3.Padding = new Padding(0, 3, 0, 0);
            lblHint3.Size = new Size(22, 16);
            lblHint3.TabIndex = 37;
            lblHint3.Text = "***)";
            // lblHint2Text
            lblHint2Text.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblHint2Text, 2);
            lblHint2Text.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblHint2Text.Location = new Point(28, 349);
            lblHint2Text.Margin = new Padding(0, 0, 3, 0);
            lblHint2Text.Name = "lblHint2Text";
            lblHint2Text.Padding = new Padding(0, 3, 0, 0);
            lblHint2Text.Size = new Size(289, 16);
            lblHint2Text.TabIndex = 38;
            lblHint2Text.Text = "~Trennen Sie mehrere E-Mail-Adressen mit einem Komma (,)";
            // lblHint3Text
            lblHint3Text.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblHint3Text, 2);
            lblHint3Text.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblHint3Text.Location = new Point(28, 365);
            lblHint3Text.Margin = new Padding(0, 0, 3, 0);
            lblHint3Text.Name = "lblHint3Text";
            lblHint3Text.Padding = new Padding(0, 3, 0, 0);
            lblHint3Text.Size = new Size(355, 16);
            lblHint3Text.TabIndex = 39;
            lblHint3Text.Text = "~Das verwendete E-Mail-Programm muss Lesebestätigungen unterstützen";
            // groupAlarm
            groupAlarm.AutoSize = true;
            groupAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupAlarm.BackColor = Color.FromArgb(255, 240, 240);
            groupAlarm.BorderColor = Color.Red;
            groupAlarm.BorderVisible = false;
            groupAlarm.BorderWidth = 1F;
            tableLayoutPanel3.SetColumnSpan(groupAlarm, 3);
            groupAlarm.Controls.Add(tableUvv);
            groupAlarm.Dock = DockStyle.Fill;
            groupAlarm.HeadlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupAlarm.Location = new Point(0, 0);
            groupAlarm.Margin = new Padding(0);
            groupAlarm.Name = "groupAlarm";
            groupAlarm.Size = new Size(386, 91);
            groupAlarm.TabIndex = 1;
            groupAlarm.TabStop = false;
            groupAlarm.Text = "Batterie-Warnung: (Alarm)";
            // tableUvv
            tableUvv.AutoSize = true;
            tableUvv.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableUvv.ColumnCount = 1;
            tableUvv.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableUvv.Controls.Add(ConfigAlarm, 0, 0);
            tableUvv.Dock = DockStyle.Fill;
            tableUvv.Location = new Point(3, 16);
            tableUvv.Name = "tableUvv";
            tableUvv.RowCount = 1;
            tableUvv.RowStyles.Add(new RowStyle());
            tableUvv.Size = new Size(380, 72);
            tableUvv.TabIndex = 0;
            // ConfigAlarm
            ConfigAlarm.AutoSize = true;
            ConfigAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConfigAlarm.Dock = DockStyle.Fill;
            ConfigAlarm.Location = new Point(3, 3);
            ConfigAlarm.Name = "ConfigAlarm";
            ConfigAlarm.Size = new Size(374, 66);
            ConfigAlarm.TabIndex = 11;
            ConfigAlarm.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Alarm;
            // lblHint1
            lblHint1.AutoSize = true;
            lblHint1.Location = new Point(3, 310);
            lblHint1.Margin = new Padding(3, 6, 0, 0);
            lblHint1.Name = "lblHint1";
            lblHint1.Size = new Size(14, 13);
            lblHint1.TabIndex = 13;
            lblHint1.Text = "*)";
            // lblParamM
            lblParamM.Anchor = AnchorStyles.Left;
            lblParamM.AutoSize = true;
            lblParamM.Location = new Point(37, 323);
            lblParamM.Margin = new Padding(9, 0, 0, 0);
            lblParamM.Name = "lblParamM";
            lblParamM.Size = new Size(40, 13);
            lblParamM.TabIndex = 19;
            lblParamM.Text = "~%M =";
            // lblParamMText
            lblParamMText.Anchor = AnchorStyles.Left;
            lblParamMText.AutoSize = true;
            lblParamMText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblParamMText.Location = new Point(77, 323);
            lblParamMText.Margin = new Padding(0, 0, 3, 0);
            lblParamMText.Name = "lblParamMText";
            lblParamMText.Size = new Size(166, 13);
            lblParamMText.TabIndex = 22;
            lblParamMText.Text = "~der Name des jeweiligen Moduls";
            // lblAlarmTextHint2
            lblAlarmTextHint2.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblAlarmTextHint2, 2);
            lblAlarmTextHint2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblAlarmTextHint2.Location = new Point(28, 310);
            lblAlarmTextHint2.Margin = new Padding(0, 6, 3, 0);
            lblAlarmTextHint2.Name = "lblAlarmTextHint2";
            lblAlarmTextHint2.Size = new Size(217, 13);
            lblAlarmTextHint2.TabIndex = 32;
            lblAlarmTextHint2.Text = "~Folgende Platzhalter stehen zur Verfügung:";
            // lblParamD
            lblParamD.Anchor = AnchorStyles.Left;
            lblParamD.AutoSize = true;
            lblParamD.Location = new Point(37, 336);
            lblParamD.Margin = new Padding(9, 0, 0, 0);
            lblParamD.Name = "lblParamD";
            lblParamD.Size = new Size(39, 13);
            lblParamD.TabIndex = 40;
            lblParamD.Text = "~%D =";
            // lblParamDText
            lblParamDText.Anchor = AnchorStyles.Left;
            lblParamDText.AutoSize = true;
            lblParamDText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblParamDText.Location = new Point(77, 336);
            lblParamDText.Margin = new Padding(0, 0, 3, 0);
            lblParamDText.Name = "lblParamDText";
            lblParamDText.Size = new Size(171, 13);
            lblParamDText.TabIndex = 41;
            lblParamDText.Text = "Datum und Uhrzeit des Ereignisses";
            // groupReset
            groupReset.AutoSize = true;
            groupReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupReset.BackColor = Color.Honeydew;
            groupReset.BorderColor = Color.Lime;
            groupReset.BorderVisible = false;
            groupReset.BorderWidth = 1F;
            tableLayoutPanel3.SetColumnSpan(groupReset, 3);
            groupReset.Controls.Add(ConfigReset);
            groupReset.Dock = DockStyle.Fill;
            groupReset.HeadlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupReset.Location = new Point(0, 219);
            groupReset.Margin = new Padding(0, 12, 0, 0);
            groupReset.Name = "groupReset";
            groupReset.Size = new Size(386, 85);
            groupReset.TabIndex = 42;
            groupReset.TabStop = false;
            groupReset.Text = "Batterie OK: (Reset)";
            // ConfigReset
            ConfigReset.AutoSize = true;
            ConfigReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConfigReset.Dock = DockStyle.Fill;
            ConfigReset.Location = new Point(3, 16);
            ConfigReset.Name = "ConfigReset";
            ConfigReset.Size = new Size(380, 66);
            ConfigReset.TabIndex = 0;
            ConfigReset.UsedAlarmState = ctrlAlarmConfig.AlarmConfigType.Reset_NoAlarm;
            // ctrlAlarmProfileLoadSensorbatteryCapacity
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(group);
            Name = "ctrlAlarmProfileLoadSensorbatteryCapacity";
            Size = new Size(386, 394);
            Validated += new EventHandler(ctrlAlarmProfileLoadSensorbatteryCapacity_Validated);
            group.ResumeLayout(false);
            group.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupOverdue.ResumeLayout(false);
            groupOverdue.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupAlarm.ResumeLayout(false);
            groupAlarm.PerformLayout();
            tableUvv.ResumeLayout(false);
            tableUvv.PerformLayout();
            groupReset.ResumeLayout(false);
            groupReset.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
  }
}
