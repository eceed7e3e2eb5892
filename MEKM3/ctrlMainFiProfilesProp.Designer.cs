namespace MEKM3
{
    partial class ctrlMainFiProfilesProp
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
            components = new System.ComponentModel.Container();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(components);
            this.ProfileTabs = new IxleRia.SolreLin.RwTabControl();
            this.tabNone = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grpNoProfile = new System.Windows.Forms.GroupBox();
            this.lblNoProfile = new System.Windows.Forms.Label();
            this.tabMultiSelect = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupMultiSelect = new System.Windows.Forms.GroupBox();
            this.lblMultiSelect = new System.Windows.Forms.Label();
            this.tabNoRights = new System.Windows.Forms.TabPage();
            this.groupNoRights = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoViewRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.groupGotoFilter = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGotoModules = new System.Windows.Forms.Button();
            this.lblGotoModules = new System.Windows.Forms.Label();
            this.btnGotoProgramCenter = new System.Windows.Forms.Button();
            this.btnGotoInfoCenter = new System.Windows.Forms.Button();
            this.btnGotoCommCenter = new System.Windows.Forms.Button();
            this.btnGotoAlarmCenter = new System.Windows.Forms.Button();
            this.picFilter = new System.Windows.Forms.PictureBox();
            this.FiProfileProperties = new MEKM3.ctrlFiProfileProperties();
            this.tabGroup = new System.Windows.Forms.TabPage();
            this.FiProfileGroupProperties = new MEKM3.ctrlProfileGroupProperties();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.FiProfileSettings = new MEKM3.ctrlFiProfileSettings();
            this.tabTraceLog = new System.Windows.Forms.TabPage();
            this.TraceLog = new MEKM3.ctrlTraceLog();
            this.ProfileTabs.SuspendLayout();
            this.tabNone.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpNoProfile.SuspendLayout();
            this.tabMultiSelect.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupMultiSelect.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.groupNoRights.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabProfile.SuspendLayout();
            this.groupGotoFilter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabTraceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            // 
            // ProfileTabs
            // 
            this.ProfileTabs.Controls.Add(this.tabNone);
            this.ProfileTabs.Controls.Add(this.tabMultiSelect);
            this.ProfileTabs.Controls.Add(this.tabNoRights);
            this.ProfileTabs.Controls.Add(this.tabProfile);
            this.ProfileTabs.Controls.Add(this.tabGroup);
            this.ProfileTabs.Controls.Add(this.tabSettings);
            this.ProfileTabs.Controls.Add(this.tabTraceLog);
            this.ProfileTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfileTabs.Location = new System.Drawing.Point(3, 6);
            this.ProfileTabs.Multiline = true;
            this.ProfileTabs.Name = "ProfileTabs";
            this.ProfileTabs.SelectedIndex = 0;
            this.ProfileTabs.Size = new System.Drawing.Size(816, 599);
            this.ProfileTabs.SmartSwitch = false;
            this.ProfileTabs.TabIndex = 3;
            this.ProfileTabs.SelectedIndexChanged += new System.EventHandler(this.ProfileTabs_SelectedIndexChanged);
            this.ProfileTabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ProfileTabs_Selecting);
            this.ProfileTabs.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ProfileTabs_Deselecting);
            // 
            // tabNone
            // 
            this.tabNone.Controls.Add(this.tableLayoutPanel4);
            this.tabNone.Location = new System.Drawing.Point(4, 22);
            this.tabNone.Name = "tabNone";
            this.tabNone.Size = new System.Drawing.Size(808, 573);
            this.tabNone.TabIndex = 13;
            this.tabNone.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.grpNoProfile, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(808, 573);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // grpNoProfile
            // 
            this.grpNoProfile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpNoProfile.Controls.Add(this.lblNoProfile);
            this.grpNoProfile.Location = new System.Drawing.Point(304, 236);
            this.grpNoProfile.Name = "grpNoProfile";
            this.grpNoProfile.Size = new System.Drawing.Size(200, 100);
            this.grpNoProfile.TabIndex = 3;
            this.grpNoProfile.TabStop = false;
            // 
            // lblNoProfile
            // 
            this.lblNoProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoProfile.Location = new System.Drawing.Point(3, 16);
            this.lblNoProfile.Name = "lblNoProfile";
            this.lblNoProfile.Size = new System.Drawing.Size(194, 81);
            this.lblNoProfile.TabIndex = 0;
            this.lblNoProfile.Text = "Kein Finanzprofil ausgewählt";
            this.lblNoProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMultiSelect
            // 
            this.tabMultiSelect.Controls.Add(this.tableLayoutPanel3);
            this.tabMultiSelect.Location = new System.Drawing.Point(4, 22);
            this.tabMultiSelect.Name = "tabMultiSelect";
            this.tabMultiSelect.Size = new System.Drawing.Size(811, 579);
            this.tabMultiSelect.TabIndex = 16;
            this.tabMultiSelect.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupMultiSelect, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(811, 579);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupMultiSelect
            // 
            this.groupMultiSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupMultiSelect.AutoSize = true;
            this.groupMultiSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupMultiSelect.Controls.Add(this.lblMultiSelect);
            this.groupMultiSelect.Location = new System.Drawing.Point(273, 227);
            this.groupMultiSelect.Name = "groupMultiSelect";
            this.groupMultiSelect.Padding = new System.Windows.Forms.Padding(30);
            this.groupMultiSelect.Size = new System.Drawing.Size(264, 125);
            this.groupMultiSelect.TabIndex = 4;
            this.groupMultiSelect.TabStop = false;
            // 
            // lblMultiSelect
            // 
            this.lblMultiSelect.AutoSize = true;
            this.lblMultiSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMultiSelect.Location = new System.Drawing.Point(30, 43);
            this.lblMultiSelect.Name = "lblMultiSelect";
            this.lblMultiSelect.Size = new System.Drawing.Size(204, 52);
            this.lblMultiSelect.TabIndex = 0;
            this.lblMultiSelect.Text = "Anzeige nicht möglich!\r\n\r\nEs können nur einzelne Finanzprofile oder\r\nFinanzprofilg" +
    "ruppen angezeigt werden.";
            this.lblMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabNoRights
            // 
            this.tabNoRights.Controls.Add(this.groupNoRights);
            this.tabNoRights.Location = new System.Drawing.Point(4, 22);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new System.Drawing.Size(811, 579);
            this.tabNoRights.TabIndex = 14;
            this.tabNoRights.UseVisualStyleBackColor = true;
            // 
            // groupNoRights
            // 
            this.groupNoRights.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNoRights.Location = new System.Drawing.Point(0, 0);
            this.groupNoRights.Name = "groupNoRights";
            this.groupNoRights.Size = new System.Drawing.Size(811, 579);
            this.groupNoRights.TabIndex = 14;
            this.groupNoRights.TabStop = false;
            this.groupNoRights.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoViewRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(805, 560);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lblNoViewRight
            // 
            this.lblNoViewRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoViewRight.AutoSize = true;
            this.lblNoViewRight.Location = new System.Drawing.Point(222, 300);
            this.lblNoViewRight.Name = "lblNoViewRight";
            this.lblNoViewRight.Size = new System.Drawing.Size(361, 13);
            this.lblNoViewRight.TabIndex = 0;
            this.lblNoViewRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoViewRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(378, 249);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tabProfile
            // 
            this.tabProfile.AutoScroll = true;
            this.tabProfile.Controls.Add(this.groupGotoFilter);
            this.tabProfile.Controls.Add(this.FiProfileProperties);
            this.tabProfile.Location = new System.Drawing.Point(4, 22);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.Padding = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.tabProfile.Size = new System.Drawing.Size(811, 579);
            this.tabProfile.TabIndex = 0;
            this.tabProfile.Text = "Profil";
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // groupGotoFilter
            // 
            this.groupGotoFilter.AutoSize = true;
            this.groupGotoFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupGotoFilter.Controls.Add(this.tableLayoutPanel1);
            this.groupGotoFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupGotoFilter.Location = new System.Drawing.Point(5, 95);
            this.groupGotoFilter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupGotoFilter.Name = "groupGotoFilter";
            this.groupGotoFilter.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupGotoFilter.Size = new System.Drawing.Size(801, 65);
            this.groupGotoFilter.TabIndex = 2;
            this.groupGotoFilter.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnGotoModules, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGotoModules, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoProgramCenter, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoInfoCenter, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoCommCenter, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGotoAlarmCenter, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.picFilter, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(789, 46);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnGotoModules
            // 
            this.btnGotoModules.AutoSize = true;
            this.btnGotoModules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGotoModules.Image = global::MEKM3.Properties.Resources.GotoModules;
            this.btnGotoModules.Location = new System.Drawing.Point(229, 3);
            this.btnGotoModules.Name = "btnGotoModules";
            this.btnGotoModules.Padding = new System.Windows.Forms.Padding(1);
            this.btnGotoModules.Size = new System.Drawing.Size(40, 40);
            this.btnGotoModules.TabIndex = 0;
            this.btnGotoModules.UseVisualStyleBackColor = true;
            this.btnGotoModules.Click += new System.EventHandler(this.btnGotoModules_Click);
            // 
            // lblGotoModules
            // 
            this.lblGotoModules.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGotoModules.AutoSize = true;
            this.lblGotoModules.Location = new System.Drawing.Point(37, 16);
            this.lblGotoModules.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this.lblGotoModules.Name = "lblGotoModules";
            this.lblGotoModules.Size = new System.Drawing.Size(186, 13);
            this.lblGotoModules.TabIndex = 1;
            this.lblGotoModules.Text = "Nach Modulen mit diesem Profil filtern:";
            // 
            // btnGotoProgramCenter
            // 
            this.btnGotoProgramCenter.AutoSize = true;
            this.btnGotoProgramCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGotoProgramCenter.Location = new System.Drawing.Point(275, 3);
            this.btnGotoProgramCenter.Name = "btnGotoProgramCenter";
            this.btnGotoProgramCenter.Padding = new System.Windows.Forms.Padding(1);
            this.btnGotoProgramCenter.Size = new System.Drawing.Size(22, 25);
            this.btnGotoProgramCenter.TabIndex = 2;
            this.btnGotoProgramCenter.Text = " ";
            this.btnGotoProgramCenter.UseVisualStyleBackColor = true;
            this.btnGotoProgramCenter.Visible = false;
            // 
            // btnGotoInfoCenter
            // 
            this.btnGotoInfoCenter.AutoSize = true;
            this.btnGotoInfoCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGotoInfoCenter.Location = new System.Drawing.Point(303, 3);
            this.btnGotoInfoCenter.Name = "btnGotoInfoCenter";
            this.btnGotoInfoCenter.Padding = new System.Windows.Forms.Padding(1);
            this.btnGotoInfoCenter.Size = new System.Drawing.Size(22, 25);
            this.btnGotoInfoCenter.TabIndex = 4;
            this.btnGotoInfoCenter.Text = " ";
            this.btnGotoInfoCenter.UseVisualStyleBackColor = true;
            this.btnGotoInfoCenter.Click += new System.EventHandler(this.btnGotoInfoCenter_Click);
            // 
            // btnGotoCommCenter
            // 
            this.btnGotoCommCenter.AutoSize = true;
            this.btnGotoCommCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGotoCommCenter.Location = new System.Drawing.Point(331, 3);
            this.btnGotoCommCenter.Name = "btnGotoCommCenter";
            this.btnGotoCommCenter.Padding = new System.Windows.Forms.Padding(1);
            this.btnGotoCommCenter.Size = new System.Drawing.Size(22, 25);
            this.btnGotoCommCenter.TabIndex = 5;
            this.btnGotoCommCenter.Text = " ";
            this.btnGotoCommCenter.UseVisualStyleBackColor = true;
            this.btnGotoCommCenter.Click += new System.EventHandler(this.btnGotoCommCenter_Click);
            // 
            // btnGotoAlarmCenter
            // 
            this.btnGotoAlarmCenter.AutoSize = true;
            this.btnGotoAlarmCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnGotoAlarmCenter.Location = new System.Drawing.Point(359, 3);
            this.btnGotoAlarmCenter.Name = "btnGotoAlarmCenter";
            this.btnGotoAlarmCenter.Padding = new System.Windows.Forms.Padding(1);
            this.btnGotoAlarmCenter.Size = new System.Drawing.Size(22, 25);
            this.btnGotoAlarmCenter.TabIndex = 6;
            this.btnGotoAlarmCenter.Text = " ";
            this.btnGotoAlarmCenter.UseVisualStyleBackColor = true;
            this.btnGotoAlarmCenter.Click += new System.EventHandler(this.btnGotoAlarmCenter_Click);
            // 
            // picFilter
            // 
            this.picFilter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picFilter.Image = global::MEKM3.Properties.Resources.Filter;
            this.picFilter.Location = new System.Drawing.Point(3, 7);
            this.picFilter.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.picFilter.Name = "picFilter";
            this.picFilter.Size = new System.Drawing.Size(32, 32);
            this.picFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFilter.TabIndex = 7;
            this.picFilter.TabStop = false;
            // 
            // FiProfileProperties
            // 
            this.FiProfileProperties.AutoSize = true;
            this.FiProfileProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FiProfileProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiProfileProperties.Location = new System.Drawing.Point(5, 0);
            this.FiProfileProperties.Name = "FiProfileProperties";
            this.FiProfileProperties.SuspendDrawingWhileDeactivated = true;
            this.FiProfileProperties.Size = new System.Drawing.Size(801, 95);
            this.FiProfileProperties.TabIndex = 3;
            this.FiProfileProperties.Visible = false;
            // 
            // tabGroup
            // 
            this.tabGroup.Controls.Add(this.FiProfileGroupProperties);
            this.tabGroup.Location = new System.Drawing.Point(4, 22);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Padding = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.tabGroup.Size = new System.Drawing.Size(811, 579);
            this.tabGroup.TabIndex = 15;
            this.tabGroup.Text = "Gruppe";
            this.tabGroup.UseVisualStyleBackColor = true;
            // 
            // FiProfileGroupProperties
            // 
            this.FiProfileGroupProperties.AutoSize = true;
            this.FiProfileGroupProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FiProfileGroupProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiProfileGroupProperties.Location = new System.Drawing.Point(5, 0);
            this.FiProfileGroupProperties.Name = "FiProfileGroupProperties";
            this.FiProfileGroupProperties.SuspendDrawingWhileDeactivated = true;
            this.FiProfileGroupProperties.Size = new System.Drawing.Size(801, 95);
            this.FiProfileGroupProperties.TabIndex = 5;
            this.FiProfileGroupProperties.Visible = false;
            // 
            // tabSettings
            // 
            this.tabSettings.AutoScroll = true;
            this.tabSettings.Controls.Add(this.FiProfileSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.tabSettings.Size = new System.Drawing.Size(811, 579);
            this.tabSettings.TabIndex = 1;
            this.tabSettings.Text = "Einstellungen";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // FiProfileSettings
            // 
            this.FiProfileSettings.AutoSize = true;
            this.FiProfileSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FiProfileSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiProfileSettings.Location = new System.Drawing.Point(5, 0);
            this.FiProfileSettings.Name = "FiProfileSettings";
            this.FiProfileSettings.SuspendDrawingWhileDeactivated = true;
            this.FiProfileSettings.Size = new System.Drawing.Size(801, 213);
            this.FiProfileSettings.TabIndex = 0;
            this.FiProfileSettings.Visible = false;
            // 
            // tabTraceLog
            // 
            this.tabTraceLog.Controls.Add(this.TraceLog);
            this.tabTraceLog.Location = new System.Drawing.Point(4, 22);
            this.tabTraceLog.Name = "tabTraceLog";
            this.tabTraceLog.Size = new System.Drawing.Size(811, 579);
            this.tabTraceLog.TabIndex = 17;
            this.tabTraceLog.Text = "Änderungsprotokoll";
            this.tabTraceLog.UseVisualStyleBackColor = true;
            // 
            // TraceLog
            // 
            this.TraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraceLog.Location = new System.Drawing.Point(0, 0);
            this.TraceLog.Margin = new System.Windows.Forms.Padding(2);
            this.TraceLog.Name = "TraceLog";
            this.TraceLog.Size = new System.Drawing.Size(811, 579);
            this.TraceLog.SuspendDrawingWhileDeactivated = true;
            this.TraceLog.TabIndex = 1;
            this.TraceLog.TreeType = MEKM3.TreeTypes.ProfilesTree;
            this.TraceLog.Visible = false;
            // 
            // ctrlMainFiProfilesProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProfileTabs);
            this.Name = "ctrlMainFiProfilesProp";
            this.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.Size = new System.Drawing.Size(819, 605);
            this.ProfileTabs.ResumeLayout(false);
            this.tabNone.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.grpNoProfile.ResumeLayout(false);
            this.tabMultiSelect.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupMultiSelect.ResumeLayout(false);
            this.groupMultiSelect.PerformLayout();
            this.tabNoRights.ResumeLayout(false);
            this.groupNoRights.ResumeLayout(false);
            this.groupNoRights.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabProfile.ResumeLayout(false);
            this.tabProfile.PerformLayout();
            this.groupGotoFilter.ResumeLayout(false);
            this.groupGotoFilter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.tabGroup.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            this.tabTraceLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IxleRia.SolreLin.RwTabControl ProfileTabs;
        private System.Windows.Forms.TabPage tabProfile;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.GroupBox groupGotoFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnGotoModules;
        private System.Windows.Forms.Label lblGotoModules;
        private System.Windows.Forms.Button btnGotoProgramCenter;
        private System.Windows.Forms.Button btnGotoInfoCenter;
        private System.Windows.Forms.Button btnGotoCommCenter;
        private System.Windows.Forms.Button btnGotoAlarmCenter;
        private System.Windows.Forms.PictureBox picFilter;
        private System.Windows.Forms.TabPage tabNone;
        private System.Windows.Forms.TabPage tabNoRights;
        private System.Windows.Forms.TabPage tabGroup;
        private System.Windows.Forms.GroupBox groupNoRights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNoViewRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabMultiSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox grpNoProfile;
        private System.Windows.Forms.Label lblNoProfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupMultiSelect;
        private System.Windows.Forms.Label lblMultiSelect;
        private ctrlFiProfileProperties FiProfileProperties;
        private ctrlProfileGroupProperties FiProfileGroupProperties;
        private System.Windows.Forms.TabPage tabTraceLog;
        private ctrlTraceLog TraceLog;
        private ctrlFiProfileSettings FiProfileSettings;
    }
}
