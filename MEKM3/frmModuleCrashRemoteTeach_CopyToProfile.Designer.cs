using System.Windows.Forms;

namespace MEKM3
{
    partial class frmModuleCrashRemoteTeach_CopyToProfile
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModuleCrashRemoteTeach_CopyToProfile));
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            groupSelectSource = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            tvcmbProfiles = new ctrlTreeCombo();
            optNewProfileIn = new RadioButton();
            optCopy = new RadioButton();
            txtNewProfileName = new TextBox();
            tvcmbGroups = new ctrlTreeCombo();
            lblNewProfileName = new Label();
            tableLayoutOkCancel = new TableLayoutPanel();
            btnOK = new Button();
            btnCancel = new Button();
            openFileDialog1 = new OpenFileDialog();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupSelectSource.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutOkCancel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutOkCancel, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(687, 207);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(groupSelectSource, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(681, 162);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // groupSelectSource
            // 
            groupSelectSource.AutoSize = true;
            groupSelectSource.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupSelectSource.Controls.Add(tableLayoutPanel4);
            groupSelectSource.Dock = DockStyle.Fill;
            groupSelectSource.Location = new System.Drawing.Point(3, 3);
            groupSelectSource.Name = "groupSelectSource";
            groupSelectSource.Padding = new Padding(6, 6, 3, 3);
            groupSelectSource.Size = new System.Drawing.Size(675, 97);
            groupSelectSource.TabIndex = 1;
            groupSelectSource.TabStop = false;
            groupSelectSource.Text = "Testfahrt in folgendes Profil kopieren:";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(tvcmbProfiles, 1, 0);
            tableLayoutPanel4.Controls.Add(optNewProfileIn, 0, 2);
            tableLayoutPanel4.Controls.Add(optCopy, 0, 0);
            tableLayoutPanel4.Controls.Add(txtNewProfileName, 1, 3);
            tableLayoutPanel4.Controls.Add(tvcmbGroups, 1, 2);
            tableLayoutPanel4.Controls.Add(lblNewProfileName, 0, 3);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(6, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 9F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(666, 75);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // tvcmbProfiles
            // 
            tvcmbProfiles.AllowGuidEmpty = false;
            tvcmbProfiles.DrawMode = DrawMode.OwnerDrawFixed;
            tvcmbProfiles.DropDownHeight = 800;
            tvcmbProfiles.DropDownStyle = ComboBoxStyle.DropDownList;
            tvcmbProfiles.ElementIDName = "";
            tvcmbProfiles.ElementParentName = "";
            tvcmbProfiles.ExpandAll = false;
            tvcmbProfiles.FormattingEnabled = true;
            tvcmbProfiles.GroupIDName = "GroupID";
            tvcmbProfiles.GroupScopesOnly = false;
            tvcmbProfiles.ImageList = null;
            tvcmbProfiles.IntegralHeight = false;
            tvcmbProfiles.Location = new System.Drawing.Point(149, 3);
            tvcmbProfiles.Name = "tvcmbProfiles";
            tvcmbProfiles.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            tvcmbProfiles.RootName = "Module";
            tvcmbProfiles.Scopes = null;
            tvcmbProfiles.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            tvcmbProfiles.ShowRoot = false;
            tvcmbProfiles.Size = new System.Drawing.Size(100, 21);
            tvcmbProfiles.TabIndex = 27;
            // 
            // optNewProfileIn
            // 
            optNewProfileIn.Anchor = AnchorStyles.Left;
            optNewProfileIn.AutoSize = true;
            optNewProfileIn.Location = new System.Drawing.Point(3, 32);
            optNewProfileIn.Name = "optNewProfileIn";
            optNewProfileIn.Size = new System.Drawing.Size(135, 14);
            optNewProfileIn.TabIndex = 1;
            optNewProfileIn.Text = "Neues Profil erstellen in";
            optNewProfileIn.UseVisualStyleBackColor = true;
            optNewProfileIn.CheckedChanged += optNewProfile_CheckedChanged;
            // 
            // optCopy
            // 
            optCopy.Anchor = AnchorStyles.Left;
            optCopy.AutoSize = true;
            optCopy.Checked = true;
            optCopy.Location = new System.Drawing.Point(3, 3);
            optCopy.Name = "optCopy";
            optCopy.Size = new System.Drawing.Size(140, 14);
            optCopy.TabIndex = 2;
            optCopy.TabStop = true;
            optCopy.Text = "In dieses Profil kopieren:";
            optCopy.UseVisualStyleBackColor = true;
            // 
            // txtNewProfileName
            // 
            txtNewProfileName.Enabled = false;
            txtNewProfileName.Location = new System.Drawing.Point(149, 52);
            txtNewProfileName.Name = "txtNewProfileName";
            txtNewProfileName.Size = new System.Drawing.Size(100, 20);
            txtNewProfileName.TabIndex = 4;
            txtNewProfileName.TextChanged += txtNewProfileName_TextChanged;
            // 
            // tvcmbGroups
            // 
            tvcmbGroups.AllowGuidEmpty = true;
            tvcmbGroups.DrawMode = DrawMode.OwnerDrawFixed;
            tvcmbGroups.DropDownHeight = 800;
            tvcmbGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            tvcmbGroups.ElementIDName = "";
            tvcmbGroups.ElementParentName = "";
            tvcmbGroups.Enabled = false;
            tvcmbGroups.ExpandAll = false;
            tvcmbGroups.FormattingEnabled = true;
            tvcmbGroups.GroupIDName = "GroupID";
            tvcmbGroups.GroupScopesOnly = false;
            tvcmbGroups.ImageList = null;
            tvcmbGroups.IntegralHeight = false;
            tvcmbGroups.Location = new System.Drawing.Point(149, 32);
            tvcmbGroups.Name = "tvcmbGroups";
            tvcmbGroups.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
            tvcmbGroups.RootName = "Module";
            tvcmbGroups.Scopes = null;
            tvcmbGroups.SelectedID = new System.Guid("00000000-0000-0000-0000-000000000000");
            tvcmbGroups.ShowRoot = false;
            tvcmbGroups.Size = new System.Drawing.Size(100, 21);
            tvcmbGroups.TabIndex = 28;
            tvcmbGroups.SelectedIDChanged += tvcmbGroups_SelectedIDChanged;
            // 
            // lblNewProfileName
            // 
            lblNewProfileName.Anchor = AnchorStyles.Left;
            lblNewProfileName.AutoSize = true;
            lblNewProfileName.Enabled = false;
            lblNewProfileName.Location = new System.Drawing.Point(21, 55);
            lblNewProfileName.Margin = new Padding(21, 0, 3, 0);
            lblNewProfileName.Name = "lblNewProfileName";
            lblNewProfileName.Size = new System.Drawing.Size(86, 13);
            lblNewProfileName.TabIndex = 29;
            lblNewProfileName.Text = "neuer Profilname";
            // 
            // tableLayoutOkCancel
            // 
            tableLayoutOkCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tableLayoutOkCancel.AutoSize = true;
            tableLayoutOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutOkCancel.ColumnCount = 2;
            tableLayoutOkCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutOkCancel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutOkCancel.Controls.Add(btnOK, 0, 0);
            tableLayoutOkCancel.Controls.Add(btnCancel, 1, 0);
            tableLayoutOkCancel.Location = new System.Drawing.Point(526, 171);
            tableLayoutOkCancel.Name = "tableLayoutOkCancel";
            tableLayoutOkCancel.RowCount = 1;
            tableLayoutOkCancel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutOkCancel.Size = new System.Drawing.Size(158, 33);
            tableLayoutOkCancel.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.AutoSize = true;
            btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Dock = DockStyle.Fill;
            btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOK.Location = new System.Drawing.Point(3, 3);
            btnOK.Name = "btnOK";
            btnOK.Padding = new Padding(2);
            btnOK.Size = new System.Drawing.Size(73, 27);
            btnOK.TabIndex = 1002;
            btnOK.Text = "OK";
            btnOK.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCancel.Location = new System.Drawing.Point(82, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new Padding(2);
            btnCancel.Size = new System.Drawing.Size(73, 27);
            btnCancel.TabIndex = 1003;
            btnCancel.Text = "Abbrechen";
            btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmModuleCrashRemoteTeach_CopyToProfile
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(687, 207);
            Controls.Add(tableLayoutPanel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MinimizeBox = false;
            Name = "frmModuleCrashRemoteTeach_CopyToProfile";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Testfahrt in Profil kopieren...";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupSelectSource.ResumeLayout(false);
            groupSelectSource.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutOkCancel.ResumeLayout(false);
            tableLayoutOkCancel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutOkCancel;
        private Button btnOK;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupBox groupSelectSource;
        private OpenFileDialog openFileDialog1;
        private TableLayoutPanel tableLayoutPanel4;
        private RadioButton optNewProfileIn;
        private RadioButton optCopy;
        private ctrlTreeCombo tvcmbProfiles;
        private ctrlTreeCombo tvcmbGroups;
        private TextBox txtNewProfileName;
        private Label lblNewProfileName;
    }
}
