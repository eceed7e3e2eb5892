/*
 * A profile editor panel for GSM settings: a base phone number, a switch for extra permitted
 * numbers, and the list of those numbers. RefreshData copies the selected profile row's three
 * fields into the controls while Updating is set, so the change handlers that fire during that
 * copy return early instead of writing back and marking the profile changed. After that, edits
 * flow the other way: leaving a text box or toggling the checkbox writes to SelectedProfileRow and
 * calls SetChanged(true). The KeyPress handlers limit typing to digits and '+', with ',' also
 * allowed in the permissions box.
 */
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlProfileGsm : InitTransProfile
    {
        #region Private Fields
        /// <summary>
        /// Set only while RefreshData fills the controls; every handler checks it so programmatic
        /// updates are not taken as user edits.
        /// </summary>
        private bool Updating;
        #endregion

        #region Public Constructor
        public ctrlProfileGsm()
        {
            // Controls are created here only when everything is pre-translated or the designer
            // shows the control; otherwise creation and translation wait until Init.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                    Translate();
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Creates and translates the controls, then passes the database and user on to the base
        /// class initialization.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate();

            base.Init(Database, softwareUser);
        }
        #endregion

        #region Public Methods
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // Skips re-entry during a running refresh, and does nothing at all while the panel is
            // not Activated.
            if (Updating) return;

            if (!Activated) return;

            Updating = true;
            try
            {
                if (SelectedProfileRow != null)
                {
                    txtBase.Text = SelectedProfileRow.GsmPhoneHome;
                    chkUsePermissions.Checked = SelectedProfileRow.GsmUsePermissions;
                    txtPermissions.Text = SelectedProfileRow.GsmPermissions;
                    // Needed here because CheckedChanged returns early while Updating, so it would
                    // not sync the enabled state itself.
                    txtPermissions.Enabled = chkUsePermissions.Checked;
                }
            }
            finally
            {
                Updating = false;
            }
        }
        #endregion

        #region Eventhandling

        #region Eigenschaften

        private void txtBase_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating) return;

            if (SelectedProfileRow != null)
            {
                SelectedProfileRow.GsmPhoneHome = txtBase.Text;
                SetChanged(true);
            }
        }

        private void chkUsePermissions_CheckedChanged(object sender, EventArgs e)
        {
            if (Updating) return;

            if (SelectedProfileRow != null)
            {
                SelectedProfileRow.GsmUsePermissions = chkUsePermissions.Checked;
                SetChanged(true);
            }

            // Sits outside the null check, so the text box follows the checkbox even when no
            // profile row is selected.
            txtPermissions.Enabled = chkUsePermissions.Checked;
        }

        private void txtPermissions_EditEnd(object sender, CancelEventArgs e)
        {
            if (Updating) return;

            if (SelectedProfileRow != null)
            {
                SelectedProfileRow.GsmPermissions = txtPermissions.Text;
                SetChanged(true);
            }
        }

        #endregion

        #region Keypress
        private void txtBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes below 32 are control keys such as Backspace and pass through. Only '0' to '9'
            // (48 to 57) and '+' (43) are typed; e.g. '-' (45) beeps and is marked handled, so it
            // is not inserted.
            if (e.KeyChar >= 32)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    if (e.KeyChar != 43)
                    {
                        SystemSounds.Beep.Play();
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same filter as txtBase_KeyPress, plus ',' (44) so several numbers can be separated by
        /// commas.
        /// </summary>
        private void txtPermissions_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 32)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    if (e.KeyChar != 43 && e.KeyChar != 44)
                    {
                        SystemSounds.Beep.Play();
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Designer Generated Code
        private IContainer components;
        private RwGroupBox grpProfile;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutPanel2;
        private RwGroupBox grmBase;
        private TableLayoutPanel tableLayoutPanel3;
        private RwTextBox txtBase;
        private Label lblAttention;
        private Label lblAttentionText;
        private Label lblAttentionText2;
        private RwGroupBox groupPermissions;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox chkUsePermissions;
        private RwTextBox txtPermissions;
        private Label lblHint1;
        private Label lblHint2;
        private Label lblHint3;
        private Label lblHint4;
        private Label lblHint;
        /// <summary>
        /// The designer container owns toolTip1 and is disposed only on explicit disposal, before
        /// the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing
                && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer
        // Do not modify it using the code editor
        private void InitializeComponent()
        {
            components = new Container();
            grpProfile = new RwGroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            grmBase = new RwGroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            txtBase = new RwTextBox();
            lblAttention = new Label();
            lblAttentionText = new Label();
            lblAttentionText2 = new Label();
            groupPermissions = new RwGroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            chkUsePermissions = new CheckBox();
            txtPermissions = new RwTextBox();
            lblHint1 = new Label();
            lblHint2 = new Label();
            lblHint3 = new Label();
            lblHint4 = new Label();
            lblHint = new Label();
            toolTip1 = new ToolTip(components);
            grpProfile.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            grmBase.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupPermissions.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // grpProfile
            // 
            grpProfile.AutoSize = true;
            grpProfile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grpProfile.BorderColor = Color.Empty;
            grpProfile.BorderVisible = false;
            grpProfile.BorderWidth = 1F;
            grpProfile.Controls.Add(tableLayoutPanel2);
            grpProfile.Dock = DockStyle.Top;
            grpProfile.Location = new Point(0, 0);
            grpProfile.Name = "grpProfile";
            grpProfile.Padding = new Padding(3, 0, 3, 3);
            grpProfile.Size = new Size(395, 260);
            grpProfile.TabIndex = 1;
            grpProfile.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(grmBase, 0, 0);
            tableLayoutPanel2.Controls.Add(groupPermissions, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 13);
            tableLayoutPanel2.Margin = new Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(389, 244);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // grmBase
            // 
            grmBase.AutoSize = true;
            grmBase.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            grmBase.BackColor = Color.FromArgb(250, 250, 250);
            grmBase.BorderColor = Color.Empty;
            grmBase.BorderVisible = false;
            grmBase.BorderWidth = 1F;
            grmBase.Controls.Add(tableLayoutPanel3);
            grmBase.Dock = DockStyle.Fill;
            grmBase.Location = new Point(0, 0);
            grmBase.Margin = new Padding(0);
            grmBase.Name = "grmBase";
            grmBase.Padding = new Padding(9, 10, 9, 10);
            grmBase.Size = new Size(389, 96);
            grmBase.TabIndex = 0;
            grmBase.TabStop = false;
            grmBase.Text = "Rufnummer der Basis (PC)*:";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(txtBase, 0, 0);
            tableLayoutPanel3.Controls.Add(lblAttention, 0, 1);
            tableLayoutPanel3.Controls.Add(lblAttentionText, 0, 2);
            tableLayoutPanel3.Controls.Add(lblAttentionText2, 0, 3);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(9, 23);
            tableLayoutPanel3.Margin = new Padding(2);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(371, 63);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // txtBase
            // 
            txtBase.BackColor = SystemColors.Window;
            txtBase.BackColorHighlite = Color.FromArgb(255, 255, 160);
            txtBase.BackColorNormal = SystemColors.Window;
            txtBase.Dock = DockStyle.Fill;
            txtBase.Location = new Point(2, 2);
            txtBase.Margin = new Padding(2);
            txtBase.Name = "txtBase";
            txtBase.Size = new Size(367, 20);
            txtBase.TabIndex = 0;
            txtBase.EditEnd += txtBase_EditEnd;
            txtBase.KeyPress += txtBase_KeyPress;
            // 
            // lblAttention
            // 
            lblAttention.AutoSize = true;
            lblAttention.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAttention.Location = new Point(2, 24);
            lblAttention.Margin = new Padding(2, 0, 2, 0);
            lblAttention.Name = "lblAttention";
            lblAttention.Size = new Size(71, 13);
            lblAttention.TabIndex = 1;
            lblAttention.Text = "*) Achtung:";
            // 
            // lblAttentionText
            // 
            lblAttentionText.AutoSize = true;
            lblAttentionText.Dock = DockStyle.Fill;
            lblAttentionText.Location = new Point(2, 37);
            lblAttentionText.Margin = new Padding(2, 0, 2, 0);
            lblAttentionText.Name = "lblAttentionText";
            lblAttentionText.Size = new Size(367, 13);
            lblAttentionText.TabIndex = 2;
            lblAttentionText.Text = "Wenn die Basis-Rufnummer nicht oder falsch programmiert ist,";
            // 
            // lblAttentionText2
            // 
            lblAttentionText2.AutoSize = true;
            lblAttentionText2.Location = new Point(2, 50);
            lblAttentionText2.Margin = new Padding(2, 0, 2, 0);
            lblAttentionText2.Name = "lblAttentionText2";
            lblAttentionText2.Size = new Size(335, 13);
            lblAttentionText2.TabIndex = 3;
            lblAttentionText2.Text = "kann die Verbindung über Funk (GSM/SMS) nicht hergestellt werden!";
            // 
            // groupPermissions
            // 
            groupPermissions.AutoSize = true;
            groupPermissions.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupPermissions.BackColor = Color.FromArgb(250, 250, 250);
            groupPermissions.BorderColor = Color.Empty;
            groupPermissions.BorderVisible = false;
            groupPermissions.BorderWidth = 1F;
            groupPermissions.Controls.Add(tableLayoutPanel4);
            groupPermissions.Dock = DockStyle.Fill;
            groupPermissions.Location = new Point(0, 108);
            groupPermissions.Margin = new Padding(0, 12, 0, 0);
            groupPermissions.Name = "groupPermissions";
            groupPermissions.Padding = new Padding(9, 10, 9, 10);
            groupPermissions.Size = new Size(389, 136);
            groupPermissions.TabIndex = 1;
            groupPermissions.TabStop = false;
            groupPermissions.Text = "Zusatzberechtigungen:";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.Controls.Add(chkUsePermissions, 0, 0);
            tableLayoutPanel4.Controls.Add(txtPermissions, 0, 1);
            tableLayoutPanel4.Controls.Add(lblHint1, 1, 2);
            tableLayoutPanel4.Controls.Add(lblHint2, 1, 3);
            tableLayoutPanel4.Controls.Add(lblHint3, 1, 4);
            tableLayoutPanel4.Controls.Add(lblHint4, 1, 5);
            tableLayoutPanel4.Controls.Add(lblHint, 0, 2);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(9, 23);
            tableLayoutPanel4.Margin = new Padding(2);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 6;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new Size(371, 103);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // chkUsePermissions
            // 
            chkUsePermissions.AutoSize = true;
            tableLayoutPanel4.SetColumnSpan(chkUsePermissions, 2);
            chkUsePermissions.Dock = DockStyle.Fill;
            chkUsePermissions.Location = new Point(2, 5);
            chkUsePermissions.Margin = new Padding(2, 5, 2, 5);
            chkUsePermissions.Name = "chkUsePermissions";
            chkUsePermissions.Size = new Size(367, 17);
            chkUsePermissions.TabIndex = 1;
            chkUsePermissions.Text = "Zusatzberechtigungen verwenden (*)";
            chkUsePermissions.UseVisualStyleBackColor = true;
            chkUsePermissions.CheckedChanged += chkUsePermissions_CheckedChanged;
            // 
            // txtPermissions
            // 
            txtPermissions.BackColor = SystemColors.Window;
            txtPermissions.BackColorHighlite = Color.FromArgb(255, 255, 160);
            txtPermissions.BackColorNormal = SystemColors.Window;
            tableLayoutPanel4.SetColumnSpan(txtPermissions, 2);
            txtPermissions.Dock = DockStyle.Fill;
            txtPermissions.Location = new Point(2, 29);
            txtPermissions.Margin = new Padding(2);
            txtPermissions.Name = "txtPermissions";
            txtPermissions.Size = new Size(367, 20);
            txtPermissions.TabIndex = 2;
            txtPermissions.EditEnd += txtPermissions_EditEnd;
            txtPermissions.KeyPress += txtPermissions_KeyPress;
            // 
            // lblHint1
            // 
            lblHint1.AutoSize = true;
            lblHint1.Location = new Point(16, 51);
            lblHint1.Margin = new Padding(0, 0, 2, 0);
            lblHint1.Name = "lblHint1";
            lblHint1.Size = new Size(321, 13);
            lblHint1.TabIndex = 3;
            lblHint1.Text = "Die Module akzeptieren nur Anrufe und SMS von der Basis-Station";
            // 
            // lblHint2
            // 
            lblHint2.AutoSize = true;
            lblHint2.Location = new Point(16, 64);
            lblHint2.Margin = new Padding(0, 0, 2, 0);
            lblHint2.Name = "lblHint2";
            lblHint2.Size = new Size(262, 13);
            lblHint2.TabIndex = 4;
            lblHint2.Text = "und den hier angegebenen zusätzlichen Rufnummern.";
            // 
            // lblHint3
            // 
            lblHint3.AutoSize = true;
            lblHint3.Location = new Point(16, 77);
            lblHint3.Margin = new Padding(0, 0, 2, 0);
            lblHint3.Name = "lblHint3";
            lblHint3.Size = new Size(237, 13);
            lblHint3.TabIndex = 5;
            lblHint3.Text = "Trennen Sie mehrere Rufnummern durch Komma";
            // 
            // lblHint4
            // 
            lblHint4.AutoSize = true;
            lblHint4.Location = new Point(16, 90);
            lblHint4.Margin = new Padding(0, 0, 2, 0);
            lblHint4.Name = "lblHint4";
            lblHint4.Size = new Size(232, 13);
            lblHint4.TabIndex = 6;
            lblHint4.Text = "z.B. +4915550001,+4915550002,+4915550003";
            // 
            // lblHint
            // 
            lblHint.AutoSize = true;
            lblHint.Location = new Point(2, 51);
            lblHint.Margin = new Padding(2, 0, 0, 0);
            lblHint.Name = "lblHint";
            lblHint.Size = new Size(14, 13);
            lblHint.TabIndex = 7;
            lblHint.Text = "*)";
            // 
            // ctrlProfileGsm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpProfile);
            Name = "ctrlProfileGsm";
            Size = new Size(395, 468);
            grpProfile.ResumeLayout(false);
            grpProfile.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            grmBase.ResumeLayout(false);
            grmBase.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupPermissions.ResumeLayout(false);
            groupPermissions.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
