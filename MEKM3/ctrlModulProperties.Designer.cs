namespace MEKM3
{
    partial class ctrlModulProperties
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIcon = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.icmbIcons = new IxleRia.JaltaTec.AlvaNo();
            this.icmbGroupIcons = new IxleRia.JaltaTec.AlvaNo();
            this.btnAddIcon = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new IxleRia.SolreLin.RwTextBox();
            this.lblModulType = new System.Windows.Forms.Label();
            this.icmbModulType = new IxleRia.JaltaTec.AlvaNo();
            this.lblProfile = new System.Windows.Forms.Label();
            this.tcmbProfile = new ctrlTreeCombo();
            this.lblCrashProfile = new System.Windows.Forms.Label();
            this.tcmbCrashProfile = new ctrlTreeCombo();
            this.chkDisconnected = new System.Windows.Forms.CheckBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.picPng = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPng)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.picPng, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblModulType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.icmbModulType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblProfile, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tcmbProfile, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCrashProfile, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tcmbCrashProfile, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkDisconnected, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkLocked, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.SetRowSpan(this.picPng, 7);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 190);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblIcon
            // 
            this.lblIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIcon.AutoSize = true;
            this.lblIcon.Margin = new System.Windows.Forms.Padding(5);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Text = "Symbol:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.icmbIcons);
            this.flowLayoutPanel1.Controls.Add(this.icmbGroupIcons);
            this.flowLayoutPanel1.Controls.Add(this.btnAddIcon);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // icmbIcons
            // 
            this.icmbIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbIcons.DropDownHeight = 350;
            this.icmbIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbIcons.IntegralHeight = false;
            this.icmbIcons.Name = "icmbIcons";
            this.icmbIcons.TabIndex = 2;
            this.icmbIcons.SelectedIndexChanged += new System.EventHandler(this.icmbIcons_SelectedIndexChanged);
            // 
            // icmbGroupIcons
            // 
            this.icmbGroupIcons.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbGroupIcons.DropDownHeight = 350;
            this.icmbGroupIcons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbGroupIcons.IntegralHeight = false;
            this.icmbGroupIcons.Name = "icmbGroupIcons";
            this.icmbGroupIcons.TabIndex = 3;
            this.icmbGroupIcons.Visible = false;
            this.icmbGroupIcons.SelectedIndexChanged += new System.EventHandler(this.icmbGroupIcons_SelectedIndexChanged);
            // 
            // btnAddIcon
            // 
            this.btnAddIcon.Name = "btnAddIcon";
            this.btnAddIcon.Size = new System.Drawing.Size(21, 21);
            this.btnAddIcon.TabIndex = 4;
            this.btnAddIcon.Text = "+";
            this.btnAddIcon.UseVisualStyleBackColor = true;
            this.btnAddIcon.Click += new System.EventHandler(this.btnAddIcon_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Margin = new System.Windows.Forms.Padding(5);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.MaxLength = 500;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 5;
            this.txtName.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtName_EditEnd);
            // 
            // lblModulType
            // 
            this.lblModulType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModulType.AutoSize = true;
            this.lblModulType.Margin = new System.Windows.Forms.Padding(5);
            this.lblModulType.Name = "lblModulType";
            this.lblModulType.Text = "Modultyp:";
            // 
            // icmbModulType
            // 
            this.icmbModulType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.icmbModulType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icmbModulType.IntegralHeight = false;
            this.icmbModulType.Name = "icmbModulType";
            this.icmbModulType.Size = new System.Drawing.Size(250, 21);
            this.icmbModulType.TabIndex = 6;
            this.icmbModulType.SelectedIndexChanged += new System.EventHandler(this.icmbModulType_SelectedIndexChanged);
            // 
            // lblProfile
            // 
            this.lblProfile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProfile.AutoSize = true;
            this.lblProfile.Margin = new System.Windows.Forms.Padding(5);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Text = "Profil:";
            // 
            // tcmbProfile
            // 
            this.tcmbProfile.AllowGuidEmpty = true;
            this.tcmbProfile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbProfile.ElementIDName = "ProfileID";
            this.tcmbProfile.ElementParentName = "ParentGroup";
            this.tcmbProfile.GroupIDName = "GroupID";
            this.tcmbProfile.Name = "tcmbProfile";
            this.tcmbProfile.ShowRoot = false;
            this.tcmbProfile.Size = new System.Drawing.Size(250, 21);
            this.tcmbProfile.TabIndex = 7;
            this.tcmbProfile.SelectedIDChanged += new System.EventHandler(this.tcmbProfile_SelectedIDChanged);
            // 
            // lblCrashProfile
            // 
            this.lblCrashProfile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCrashProfile.AutoSize = true;
            this.lblCrashProfile.Margin = new System.Windows.Forms.Padding(5);
            this.lblCrashProfile.Name = "lblCrashProfile";
            this.lblCrashProfile.Text = "Crashprofil:";
            // 
            // tcmbCrashProfile
            // 
            this.tcmbCrashProfile.AllowGuidEmpty = true;
            this.tcmbCrashProfile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tcmbCrashProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcmbCrashProfile.ElementIDName = "ProfileID";
            this.tcmbCrashProfile.ElementParentName = "ParentGroup";
            this.tcmbCrashProfile.GroupIDName = "GroupID";
            this.tcmbCrashProfile.Name = "tcmbCrashProfile";
            this.tcmbCrashProfile.ShowRoot = false;
            this.tcmbCrashProfile.Size = new System.Drawing.Size(250, 21);
            this.tcmbCrashProfile.TabIndex = 8;
            this.tcmbCrashProfile.SelectedIDChanged += new System.EventHandler(this.tcmbCrashProfile_SelectedIDChanged);
            // 
            // chkDisconnected
            // 
            this.chkDisconnected.AutoSize = true;
            this.chkDisconnected.Name = "chkDisconnected";
            this.chkDisconnected.TabIndex = 9;
            this.chkDisconnected.Text = "Abgemeldet";
            this.chkDisconnected.UseVisualStyleBackColor = true;
            this.chkDisconnected.CheckStateChanged += new System.EventHandler(this.chkDisconnected_CheckStateChanged);
            // 
            // chkLocked
            // 
            this.chkLocked.AutoSize = true;
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.TabIndex = 10;
            this.chkLocked.Text = "Gesperrt";
            this.chkLocked.UseVisualStyleBackColor = true;
            this.chkLocked.CheckStateChanged += new System.EventHandler(this.chkLocked_CheckStateChanged);
            // 
            // picPng
            // 
            this.picPng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picPng.BackColor = System.Drawing.Color.White;
            this.picPng.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPng.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picPng.Name = "picPng";
            this.picPng.Size = new System.Drawing.Size(134, 134);
            this.picPng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPng.TabStop = false;
            this.picPng.Visible = false;
            // 
            // ctrlModulProperties
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlModulProperties";
            this.Size = new System.Drawing.Size(500, 190);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPng)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private IxleRia.JaltaTec.AlvaNo icmbIcons;
        private IxleRia.JaltaTec.AlvaNo icmbGroupIcons;
        private System.Windows.Forms.Button btnAddIcon;
        private System.Windows.Forms.Label lblName;
        private IxleRia.SolreLin.RwTextBox txtName;
        private System.Windows.Forms.Label lblModulType;
        private IxleRia.JaltaTec.AlvaNo icmbModulType;
        private System.Windows.Forms.Label lblProfile;
        private ctrlTreeCombo tcmbProfile;
        private System.Windows.Forms.Label lblCrashProfile;
        private ctrlTreeCombo tcmbCrashProfile;
        private System.Windows.Forms.CheckBox chkDisconnected;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.PictureBox picPng;
    }
}
