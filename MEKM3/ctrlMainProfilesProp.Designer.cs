namespace MEKM3 {
    partial class ctrlMainProfilesProp {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.ProfileTabs = new IxleRia.SolreLin.RwColorTabControl();
            this.tabNone = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grpNoProfile = new IxleRia.SolreLin.RwGroupBox();
            this.lblNoProfile = new System.Windows.Forms.Label();
            this.tabMultiSelect = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupMultiSelect = new IxleRia.SolreLin.RwGroupBox();
            this.lblMultiSelect = new System.Windows.Forms.Label();
            this.tabNoRights = new System.Windows.Forms.TabPage();
            this.tableNoRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoViewRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.groupGotoFilter = new IxleRia.SolreLin.RwGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGotoModules = new System.Windows.Forms.Button();
            this.lblGotoModules = new System.Windows.Forms.Label();
            this.btnGotoProgramCenter = new System.Windows.Forms.Button();
            this.btnGotoInfoCenter = new System.Windows.Forms.Button();
            this.btnGotoCommCenter = new System.Windows.Forms.Button();
            this.btnGotoAlarmCenter = new System.Windows.Forms.Button();
            this.picFilter = new System.Windows.Forms.PictureBox();
            this.ProfileProperties = new MEKM3.ctrlProfileProperties();
            this.tabGroup = new System.Windows.Forms.TabPage();
            this.ProfileGroupProperties = new MEKM3.ctrlProfileGroupProperties();
            this.tabMem = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ProfileMem = new MEKM3.ctrlProfileMem();
            this.tabLogin = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ProfileLogin = new MEKM3.ctrlProfileLogin();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ProfileBasicLogEntries = new MEKM3.ctrlProfileBasicLogEntries();
            this.tabVDI = new System.Windows.Forms.TabPage();
            this.ProfileVDI = new MEKM3.ctrlProfileVDI();
            this.tabGPS = new System.Windows.Forms.TabPage();
            this.ProfileGPS = new MEKM3.ctrlProfileGPS();
            this.tabCrash = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ProfileCrash = new MEKM3.ctrlProfileCrash();
            this.tabCrash2R = new System.Windows.Forms.TabPage();
            this.ProfileCrash2R = new MEKM3.ctrlProfileCrash2R();
            this.tabCrash2RC3 = new System.Windows.Forms.TabPage();
            this.ProfileCrash2RC3 = new MEKM3.ctrlProfileCrashModularPlus();
            this.tabCrashCS3Mek = new System.Windows.Forms.TabPage();
            this.ctrlProfileCrashModularPlus1 = new MEKM3.ctrlProfileCrashModularPlus();
            this.tabPhone = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ProfileGsm = new MEKM3.ctrlProfileGsm();
            this.tabSmsModul = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ProfileSmsLogEntries = new MEKM3.ctrlProfileSmsLogEntries();
            this.tabSmsAction = new System.Windows.Forms.TabPage();
            this.ProfileSmsActions = new MEKM3.ctrlProfileSmsActions();
            this.tabKpi = new System.Windows.Forms.TabPage();
            this.ctrlProfileKpi1 = new MEKM3.ctrlProfileKpi();
            this.tabFinance = new System.Windows.Forms.TabPage();
            this.FiProfileSettings = new MEKM3.ctrlFiProfileSettings();
            this.tabShiftModel = new System.Windows.Forms.TabPage();
            this.ctrlShiftModelSettings1 = new MEKM3.ctrlShiftModelSettings();
            this.tabHolidayList = new System.Windows.Forms.TabPage();
            this.ctrlHolidayListSettings1 = new MEKM3.ctrlHolidayListSettings();
            this.tabTraceLog = new System.Windows.Forms.TabPage();
            this.TraceLogProfiles = new MEKM3.ctrlTraceLog();
            this.ProfileTabs.SuspendLayout();
            this.tabNone.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpNoProfile.SuspendLayout();
            this.tabMultiSelect.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupMultiSelect.SuspendLayout();
            this.tabNoRights.SuspendLayout();
            this.tableNoRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabProfile.SuspendLayout();
            this.groupGotoFilter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.tabMem.SuspendLayout();
            this.tabLogin.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.tabVDI.SuspendLayout();
            this.tabGPS.SuspendLayout();
            this.tabCrash.SuspendLayout();
            this.tabCrash2R.SuspendLayout();
            this.tabCrash2RC3.SuspendLayout();
            this.tabCrashCS3Mek.SuspendLayout();
            this.tabPhone.SuspendLayout();
            this.tabSmsModul.SuspendLayout();
            this.tabSmsAction.SuspendLayout();
            this.tabKpi.SuspendLayout();
            this.tabFinance.SuspendLayout();
            this.tabShiftModel.SuspendLayout();
            this.tabHolidayList.SuspendLayout();
            this.tabTraceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // ProfileTabs
            // 
            this.ProfileTabs.Controls.Add(this.tabNone);
            this.ProfileTabs.Controls.Add(this.tabMultiSelect);
            this.ProfileTabs.Controls.Add(this.tabNoRights);
            this.ProfileTabs.Controls.Add(this.tabProfile);
            this.ProfileTabs.Controls.Add(this.tabGroup);
            this.ProfileTabs.Controls.Add(this.tabMem);
            this.ProfileTabs.Controls.Add(this.tabLogin);
            this.ProfileTabs.Controls.Add(this.tabEvents);
            this.ProfileTabs.Controls.Add(this.tabVDI);
            this.ProfileTabs.Controls.Add(this.tabGPS);
            this.ProfileTabs.Controls.Add(this.tabCrash);
            this.ProfileTabs.Controls.Add(this.tabCrash2R);
            this.ProfileTabs.Controls.Add(this.tabCrash2RC3);
            this.ProfileTabs.Controls.Add(this.tabCrashCS3Mek);
            this.ProfileTabs.Controls.Add(this.tabPhone);
            this.ProfileTabs.Controls.Add(this.tabSmsModul);
            this.ProfileTabs.Controls.Add(this.tabSmsAction);
            this.ProfileTabs.Controls.Add(this.tabKpi);
            this.ProfileTabs.Controls.Add(this.tabFinance);
            this.ProfileTabs.Controls.Add(this.tabShiftModel);
            this.ProfileTabs.Controls.Add(this.tabHolidayList);
            this.ProfileTabs.Controls.Add(this.tabTraceLog);
            this.ProfileTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfileTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ProfileTabs.GrayUnselectedIcons = false;
            this.ProfileTabs.ImageListSelected = null;
            this.ProfileTabs.ItemSize = new System.Drawing.Size(54, 19);
            this.ProfileTabs.Location = new System.Drawing.Point(3, 6);
            this.ProfileTabs.Margin = new System.Windows.Forms.Padding(0);
            this.ProfileTabs.Multiline = true;
            this.ProfileTabs.Name = "ProfileTabs";
            this.ProfileTabs.PanelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ProfileTabs.SelectedIndex = 0;
            this.ProfileTabs.Size = new System.Drawing.Size(740, 689);
            this.ProfileTabs.SmartSwitch = false;
            this.ProfileTabs.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ProfileTabs.TabBackColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ProfileTabs.TabBackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.ProfileTabs.TabIndex = 3;
            this.ProfileTabs.TabOutsideBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ProfileTabs.UnderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.ProfileTabs.UnderlineHeight = 2;
            this.ProfileTabs.UnderlineHoverColor = System.Drawing.Color.Gray;
            this.ProfileTabs.SelectedIndexChanged += new System.EventHandler(this.ProfileTabs_SelectedIndexChanged);
            this.ProfileTabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ProfileTabs_Selecting);
            this.ProfileTabs.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ProfileTabs_Deselecting);
            // 
            // tabNone
            // 
            this.tabNone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabNone.Controls.Add(this.tableLayoutPanel4);
            this.tabNone.Location = new System.Drawing.Point(4, 61);
            this.tabNone.Margin = new System.Windows.Forms.Padding(0);
            this.tabNone.Name = "tabNone";
            this.tabNone.Size = new System.Drawing.Size(732, 624);
            this.tabNone.TabIndex = 13;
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
            this.tableLayoutPanel4.Size = new System.Drawing.Size(732, 624);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // grpNoProfile
            // 
            this.grpNoProfile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpNoProfile.BorderColor = System.Drawing.Color.Empty;
            this.grpNoProfile.BorderVisible = false;
            this.grpNoProfile.BorderWidth = 1F;
            this.grpNoProfile.Controls.Add(this.lblNoProfile);
            this.grpNoProfile.Location = new System.Drawing.Point(266, 262);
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
            this.lblNoProfile.Text = "Kein Profil ausgewählt";
            this.lblNoProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMultiSelect
            // 
            this.tabMultiSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabMultiSelect.Controls.Add(this.tableLayoutPanel3);
            this.tabMultiSelect.Location = new System.Drawing.Point(4, 61);
            this.tabMultiSelect.Margin = new System.Windows.Forms.Padding(0);
            this.tabMultiSelect.Name = "tabMultiSelect";
            this.tabMultiSelect.Size = new System.Drawing.Size(732, 624);
            this.tabMultiSelect.TabIndex = 16;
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
            this.tableLayoutPanel3.Size = new System.Drawing.Size(732, 624);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // groupMultiSelect
            // 
            this.groupMultiSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupMultiSelect.AutoSize = true;
            this.groupMultiSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupMultiSelect.BorderColor = System.Drawing.Color.Empty;
            this.groupMultiSelect.BorderVisible = false;
            this.groupMultiSelect.BorderWidth = 1F;
            this.groupMultiSelect.Controls.Add(this.lblMultiSelect);
            this.groupMultiSelect.Location = new System.Drawing.Point(249, 249);
            this.groupMultiSelect.Name = "groupMultiSelect";
            this.groupMultiSelect.Padding = new System.Windows.Forms.Padding(30);
            this.groupMultiSelect.Size = new System.Drawing.Size(234, 125);
            this.groupMultiSelect.TabIndex = 4;
            this.groupMultiSelect.TabStop = false;
            // 
            // lblMultiSelect
            // 
            this.lblMultiSelect.AutoSize = true;
            this.lblMultiSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMultiSelect.Location = new System.Drawing.Point(30, 43);
            this.lblMultiSelect.Name = "lblMultiSelect";
            this.lblMultiSelect.Size = new System.Drawing.Size(174, 52);
            this.lblMultiSelect.TabIndex = 0;
            this.lblMultiSelect.Text = "Anzeige nicht möglich!\r\n\r\nEs können nur einzelne Profile oder\r\nProfilgruppen angez" +
    "eigt werden.";
            this.lblMultiSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabNoRights
            // 
            this.tabNoRights.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabNoRights.Controls.Add(this.tableNoRights);
            this.tabNoRights.Location = new System.Drawing.Point(4, 61);
            this.tabNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabNoRights.Name = "tabNoRights";
            this.tabNoRights.Size = new System.Drawing.Size(732, 624);
            this.tabNoRights.TabIndex = 14;
            // 
            // tableNoRights
            // 
            this.tableNoRights.AutoSize = true;
            this.tableNoRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableNoRights.ColumnCount = 1;
            this.tableNoRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableNoRights.Controls.Add(this.lblNoViewRight, 0, 2);
            this.tableNoRights.Controls.Add(this.pictureBox1, 0, 1);
            this.tableNoRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableNoRights.Location = new System.Drawing.Point(0, 0);
            this.tableNoRights.Name = "tableNoRights";
            this.tableNoRights.RowCount = 4;
            this.tableNoRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableNoRights.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableNoRights.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableNoRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableNoRights.Size = new System.Drawing.Size(732, 624);
            this.tableNoRights.TabIndex = 2;
            // 
            // lblNoViewRight
            // 
            this.lblNoViewRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoViewRight.AutoSize = true;
            this.lblNoViewRight.Location = new System.Drawing.Point(185, 332);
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
            this.pictureBox1.Location = new System.Drawing.Point(342, 281);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tabProfile
            // 
            this.tabProfile.AutoScroll = true;
            this.tabProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabProfile.Controls.Add(this.groupGotoFilter);
            this.tabProfile.Controls.Add(this.ProfileProperties);
            this.tabProfile.Location = new System.Drawing.Point(4, 61);
            this.tabProfile.Margin = new System.Windows.Forms.Padding(0);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.Size = new System.Drawing.Size(732, 624);
            this.tabProfile.TabIndex = 0;
            this.tabProfile.Text = "Profil";
            // 
            // groupGotoFilter
            // 
            this.groupGotoFilter.AutoSize = true;
            this.groupGotoFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupGotoFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupGotoFilter.BorderColor = System.Drawing.Color.Empty;
            this.groupGotoFilter.BorderVisible = false;
            this.groupGotoFilter.BorderWidth = 1F;
            this.groupGotoFilter.Controls.Add(this.tableLayoutPanel1);
            this.groupGotoFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupGotoFilter.Location = new System.Drawing.Point(0, 95);
            this.groupGotoFilter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupGotoFilter.Name = "groupGotoFilter";
            this.groupGotoFilter.Padding = new System.Windows.Forms.Padding(6, 12, 6, 6);
            this.groupGotoFilter.Size = new System.Drawing.Size(732, 77);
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(720, 46);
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
            // ProfileProperties
            // 
            this.ProfileProperties.AutoSize = true;
            this.ProfileProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileProperties.Location = new System.Drawing.Point(0, 0);
            this.ProfileProperties.Margin = new System.Windows.Forms.Padding(4);
            this.ProfileProperties.Name = "ProfileProperties";
            this.ProfileProperties.Size = new System.Drawing.Size(732, 95);
            this.ProfileProperties.SuspendDrawingWhileDeactivated = true;
            this.ProfileProperties.TabIndex = 0;
            this.ProfileProperties.Visible = false;
            // 
            // tabGroup
            // 
            this.tabGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabGroup.Controls.Add(this.ProfileGroupProperties);
            this.tabGroup.Location = new System.Drawing.Point(4, 61);
            this.tabGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Size = new System.Drawing.Size(732, 624);
            this.tabGroup.TabIndex = 15;
            this.tabGroup.Text = "Gruppe";
            // 
            // ProfileGroupProperties
            // 
            this.ProfileGroupProperties.AutoSize = true;
            this.ProfileGroupProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileGroupProperties.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ProfileGroupProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileGroupProperties.Location = new System.Drawing.Point(0, 0);
            this.ProfileGroupProperties.Margin = new System.Windows.Forms.Padding(0);
            this.ProfileGroupProperties.Name = "ProfileGroupProperties";
            this.ProfileGroupProperties.Size = new System.Drawing.Size(732, 95);
            this.ProfileGroupProperties.SuspendDrawingWhileDeactivated = true;
            this.ProfileGroupProperties.TabIndex = 4;
            this.ProfileGroupProperties.Visible = false;
            // 
            // tabMem
            // 
            this.tabMem.AutoScroll = true;
            this.tabMem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabMem.Controls.Add(this.panel2);
            this.tabMem.Controls.Add(this.ProfileMem);
            this.tabMem.Location = new System.Drawing.Point(4, 61);
            this.tabMem.Margin = new System.Windows.Forms.Padding(0);
            this.tabMem.Name = "tabMem";
            this.tabMem.Size = new System.Drawing.Size(732, 624);
            this.tabMem.TabIndex = 1;
            this.tabMem.Text = "Speicher";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 230);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(732, 394);
            this.panel2.TabIndex = 1;
            // 
            // ProfileMem
            // 
            this.ProfileMem.AutoSize = true;
            this.ProfileMem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileMem.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileMem.Location = new System.Drawing.Point(0, 0);
            this.ProfileMem.Margin = new System.Windows.Forms.Padding(4);
            this.ProfileMem.MinimumSize = new System.Drawing.Size(494, 230);
            this.ProfileMem.Name = "ProfileMem";
            this.ProfileMem.Size = new System.Drawing.Size(732, 230);
            this.ProfileMem.SuspendDrawingWhileDeactivated = true;
            this.ProfileMem.TabIndex = 0;
            this.ProfileMem.Visible = false;
            // 
            // tabLogin
            // 
            this.tabLogin.AutoScroll = true;
            this.tabLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabLogin.Controls.Add(this.panel3);
            this.tabLogin.Controls.Add(this.ProfileLogin);
            this.tabLogin.Location = new System.Drawing.Point(4, 61);
            this.tabLogin.Margin = new System.Windows.Forms.Padding(0);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Size = new System.Drawing.Size(732, 624);
            this.tabLogin.TabIndex = 2;
            this.tabLogin.Text = "Einloggen";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 608);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(732, 16);
            this.panel3.TabIndex = 1;
            // 
            // ProfileLogin
            // 
            this.ProfileLogin.AutoScroll = true;
            this.ProfileLogin.AutoSize = true;
            this.ProfileLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileLogin.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileLogin.Location = new System.Drawing.Point(0, 0);
            this.ProfileLogin.Margin = new System.Windows.Forms.Padding(4);
            this.ProfileLogin.Name = "ProfileLogin";
            this.ProfileLogin.Size = new System.Drawing.Size(732, 608);
            this.ProfileLogin.SuspendDrawingWhileDeactivated = true;
            this.ProfileLogin.TabIndex = 0;
            this.ProfileLogin.Visible = false;
            // 
            // tabEvents
            // 
            this.tabEvents.AutoScroll = true;
            this.tabEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabEvents.Controls.Add(this.panel4);
            this.tabEvents.Controls.Add(this.ProfileBasicLogEntries);
            this.tabEvents.Location = new System.Drawing.Point(4, 61);
            this.tabEvents.Margin = new System.Windows.Forms.Padding(0);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(732, 624);
            this.tabEvents.TabIndex = 3;
            this.tabEvents.Text = "Ereignisse";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 278);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(732, 346);
            this.panel4.TabIndex = 1;
            // 
            // ProfileBasicLogEntries
            // 
            this.ProfileBasicLogEntries.AutoScroll = true;
            this.ProfileBasicLogEntries.AutoSize = true;
            this.ProfileBasicLogEntries.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileBasicLogEntries.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileBasicLogEntries.Location = new System.Drawing.Point(0, 0);
            this.ProfileBasicLogEntries.Margin = new System.Windows.Forms.Padding(4);
            this.ProfileBasicLogEntries.MinimumSize = new System.Drawing.Size(500, 0);
            this.ProfileBasicLogEntries.Name = "ProfileBasicLogEntries";
            this.ProfileBasicLogEntries.Size = new System.Drawing.Size(732, 278);
            this.ProfileBasicLogEntries.SuspendDrawingWhileDeactivated = true;
            this.ProfileBasicLogEntries.TabIndex = 0;
            this.ProfileBasicLogEntries.Visible = false;
            // 
            // tabVDI
            // 
            this.tabVDI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabVDI.Controls.Add(this.ProfileVDI);
            this.tabVDI.Location = new System.Drawing.Point(4, 61);
            this.tabVDI.Margin = new System.Windows.Forms.Padding(0);
            this.tabVDI.Name = "tabVDI";
            this.tabVDI.Size = new System.Drawing.Size(732, 624);
            this.tabVDI.TabIndex = 19;
            this.tabVDI.Text = "VDI-Modus";
            // 
            // ProfileVDI
            // 
            this.ProfileVDI.AutoSize = true;
            this.ProfileVDI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileVDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileVDI.Location = new System.Drawing.Point(0, 0);
            this.ProfileVDI.Name = "ProfileVDI";
            this.ProfileVDI.Size = new System.Drawing.Size(732, 121);
            this.ProfileVDI.SuspendDrawingWhileDeactivated = true;
            this.ProfileVDI.TabIndex = 0;
            this.ProfileVDI.Visible = false;
            // 
            // tabGPS
            // 
            this.tabGPS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabGPS.Controls.Add(this.ProfileGPS);
            this.tabGPS.Location = new System.Drawing.Point(4, 61);
            this.tabGPS.Margin = new System.Windows.Forms.Padding(0);
            this.tabGPS.Name = "tabGPS";
            this.tabGPS.Size = new System.Drawing.Size(732, 624);
            this.tabGPS.TabIndex = 20;
            this.tabGPS.Text = "GPS";
            // 
            // ProfileGPS
            // 
            this.ProfileGPS.AutoSize = true;
            this.ProfileGPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileGPS.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileGPS.Location = new System.Drawing.Point(0, 0);
            this.ProfileGPS.Name = "ProfileGPS";
            this.ProfileGPS.Size = new System.Drawing.Size(732, 315);
            this.ProfileGPS.SuspendDrawingWhileDeactivated = true;
            this.ProfileGPS.TabIndex = 0;
            this.ProfileGPS.Visible = false;
            // 
            // tabCrash
            // 
            this.tabCrash.AutoScroll = true;
            this.tabCrash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabCrash.Controls.Add(this.panel5);
            this.tabCrash.Controls.Add(this.ProfileCrash);
            this.tabCrash.Location = new System.Drawing.Point(4, 61);
            this.tabCrash.Margin = new System.Windows.Forms.Padding(0);
            this.tabCrash.Name = "tabCrash";
            this.tabCrash.Size = new System.Drawing.Size(732, 624);
            this.tabCrash.TabIndex = 4;
            this.tabCrash.Text = "Crash";
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 228);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(732, 396);
            this.panel5.TabIndex = 1;
            // 
            // ProfileCrash
            // 
            this.ProfileCrash.AutoScroll = true;
            this.ProfileCrash.AutoSize = true;
            this.ProfileCrash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileCrash.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileCrash.Location = new System.Drawing.Point(0, 0);
            this.ProfileCrash.Margin = new System.Windows.Forms.Padding(4);
            this.ProfileCrash.Name = "ProfileCrash";
            this.ProfileCrash.Size = new System.Drawing.Size(732, 228);
            this.ProfileCrash.SuspendDrawingWhileDeactivated = true;
            this.ProfileCrash.TabIndex = 0;
            this.ProfileCrash.Visible = false;
            // 
            // tabCrash2R
            // 
            this.tabCrash2R.AutoScroll = true;
            this.tabCrash2R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabCrash2R.Controls.Add(this.ProfileCrash2R);
            this.tabCrash2R.Location = new System.Drawing.Point(4, 61);
            this.tabCrash2R.Margin = new System.Windows.Forms.Padding(0);
            this.tabCrash2R.Name = "tabCrash2R";
            this.tabCrash2R.Size = new System.Drawing.Size(732, 624);
            this.tabCrash2R.TabIndex = 11;
            this.tabCrash2R.Text = "Crash";
            // 
            // ProfileCrash2R
            // 
            this.ProfileCrash2R.AutoSize = true;
            this.ProfileCrash2R.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileCrash2R.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileCrash2R.Location = new System.Drawing.Point(0, 0);
            this.ProfileCrash2R.Name = "ProfileCrash2R";
            this.ProfileCrash2R.Size = new System.Drawing.Size(732, 114);
            this.ProfileCrash2R.SuspendDrawingWhileDeactivated = true;
            this.ProfileCrash2R.TabIndex = 0;
            this.ProfileCrash2R.Visible = false;
            // 
            // tabCrash2RC3
            // 
            this.tabCrash2RC3.AutoScroll = true;
            this.tabCrash2RC3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabCrash2RC3.Controls.Add(this.ProfileCrash2RC3);
            this.tabCrash2RC3.Location = new System.Drawing.Point(4, 61);
            this.tabCrash2RC3.Margin = new System.Windows.Forms.Padding(0);
            this.tabCrash2RC3.Name = "tabCrash2RC3";
            this.tabCrash2RC3.Size = new System.Drawing.Size(732, 624);
            this.tabCrash2RC3.TabIndex = 12;
            this.tabCrash2RC3.Text = "Crash";
            // 
            // ProfileCrash2RC3
            // 
            this.ProfileCrash2RC3.AutoSize = true;
            this.ProfileCrash2RC3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileCrash2RC3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileCrash2RC3.Location = new System.Drawing.Point(0, 0);
            this.ProfileCrash2RC3.Name = "ProfileCrash2RC3";
            this.ProfileCrash2RC3.Size = new System.Drawing.Size(715, 780);
            this.ProfileCrash2RC3.SuspendDrawingWhileDeactivated = true;
            this.ProfileCrash2RC3.TabIndex = 0;
            this.ProfileCrash2RC3.Visible = false;
            // 
            // tabCrashCS3Mek
            // 
            this.tabCrashCS3Mek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabCrashCS3Mek.Controls.Add(this.ctrlProfileCrashModularPlus1);
            this.tabCrashCS3Mek.Location = new System.Drawing.Point(4, 61);
            this.tabCrashCS3Mek.Margin = new System.Windows.Forms.Padding(0);
            this.tabCrashCS3Mek.Name = "tabCrashCS3Mek";
            this.tabCrashCS3Mek.Size = new System.Drawing.Size(732, 624);
            this.tabCrashCS3Mek.TabIndex = 18;
            this.tabCrashCS3Mek.Text = "Crash";
            // 
            // ctrlProfileCrashModularPlus1
            // 
            this.ctrlProfileCrashModularPlus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlProfileCrashModularPlus1.Location = new System.Drawing.Point(0, 0);
            this.ctrlProfileCrashModularPlus1.Name = "ctrlProfileCrashModularPlus1";
            this.ctrlProfileCrashModularPlus1.Size = new System.Drawing.Size(732, 624);
            this.ctrlProfileCrashModularPlus1.SuspendDrawingWhileDeactivated = true;
            this.ctrlProfileCrashModularPlus1.TabIndex = 0;
            this.ctrlProfileCrashModularPlus1.Visible = false;
            // 
            // tabPhone
            // 
            this.tabPhone.AutoScroll = true;
            this.tabPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPhone.Controls.Add(this.panel7);
            this.tabPhone.Controls.Add(this.ProfileGsm);
            this.tabPhone.Location = new System.Drawing.Point(4, 61);
            this.tabPhone.Margin = new System.Windows.Forms.Padding(0);
            this.tabPhone.Name = "tabPhone";
            this.tabPhone.Size = new System.Drawing.Size(732, 624);
            this.tabPhone.TabIndex = 5;
            this.tabPhone.Text = "Rufnummern";
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 260);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(732, 364);
            this.panel7.TabIndex = 1;
            // 
            // ProfileGsm
            // 
            this.ProfileGsm.AutoScroll = true;
            this.ProfileGsm.AutoSize = true;
            this.ProfileGsm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileGsm.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileGsm.Location = new System.Drawing.Point(0, 0);
            this.ProfileGsm.Name = "ProfileGsm";
            this.ProfileGsm.Size = new System.Drawing.Size(732, 260);
            this.ProfileGsm.SuspendDrawingWhileDeactivated = true;
            this.ProfileGsm.TabIndex = 0;
            this.ProfileGsm.Visible = false;
            // 
            // tabSmsModul
            // 
            this.tabSmsModul.AutoScroll = true;
            this.tabSmsModul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabSmsModul.Controls.Add(this.panel8);
            this.tabSmsModul.Controls.Add(this.ProfileSmsLogEntries);
            this.tabSmsModul.Location = new System.Drawing.Point(4, 61);
            this.tabSmsModul.Margin = new System.Windows.Forms.Padding(0);
            this.tabSmsModul.Name = "tabSmsModul";
            this.tabSmsModul.Size = new System.Drawing.Size(732, 624);
            this.tabSmsModul.TabIndex = 6;
            this.tabSmsModul.Text = "SMS Modul";
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 185);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(732, 439);
            this.panel8.TabIndex = 1;
            // 
            // ProfileSmsLogEntries
            // 
            this.ProfileSmsLogEntries.AutoSize = true;
            this.ProfileSmsLogEntries.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileSmsLogEntries.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfileSmsLogEntries.Location = new System.Drawing.Point(0, 0);
            this.ProfileSmsLogEntries.Name = "ProfileSmsLogEntries";
            this.ProfileSmsLogEntries.ProfileSmsActions = this.ProfileSmsActions;
            this.ProfileSmsLogEntries.Size = new System.Drawing.Size(732, 185);
            this.ProfileSmsLogEntries.SuspendDrawingWhileDeactivated = true;
            this.ProfileSmsLogEntries.TabIndex = 0;
            this.ProfileSmsLogEntries.Visible = false;
            // 
            // tabSmsAction
            // 
            this.tabSmsAction.AutoScroll = true;
            this.tabSmsAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabSmsAction.Controls.Add(this.ProfileSmsActions);
            this.tabSmsAction.Location = new System.Drawing.Point(4, 61);
            this.tabSmsAction.Margin = new System.Windows.Forms.Padding(0);
            this.tabSmsAction.Name = "tabSmsAction";
            this.tabSmsAction.Size = new System.Drawing.Size(732, 624);
            this.tabSmsAction.TabIndex = 7;
            this.tabSmsAction.Text = "SMS Aktionen";
            // 
            // ProfileSmsActions
            // 
            this.ProfileSmsActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfileSmsActions.Location = new System.Drawing.Point(0, 0);
            this.ProfileSmsActions.Name = "ProfileSmsActions";
            this.ProfileSmsActions.Size = new System.Drawing.Size(732, 624);
            this.ProfileSmsActions.SuspendDrawingWhileDeactivated = true;
            this.ProfileSmsActions.TabIndex = 0;
            this.ProfileSmsActions.Visible = false;
            // 
            // tabKpi
            // 
            this.tabKpi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabKpi.Controls.Add(this.ctrlProfileKpi1);
            this.tabKpi.Location = new System.Drawing.Point(4, 61);
            this.tabKpi.Margin = new System.Windows.Forms.Padding(0);
            this.tabKpi.Name = "tabKpi";
            this.tabKpi.Size = new System.Drawing.Size(732, 624);
            this.tabKpi.TabIndex = 21;
            this.tabKpi.Text = "KPI Grenzwerte";
            // 
            // ctrlProfileKpi1
            // 
            this.ctrlProfileKpi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlProfileKpi1.Location = new System.Drawing.Point(0, 0);
            this.ctrlProfileKpi1.Name = "ctrlProfileKpi1";
            this.ctrlProfileKpi1.Size = new System.Drawing.Size(732, 624);
            this.ctrlProfileKpi1.SuspendDrawingWhileDeactivated = true;
            this.ctrlProfileKpi1.TabIndex = 0;
            this.ctrlProfileKpi1.Visible = false;
            // 
            // tabFinance
            // 
            this.tabFinance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabFinance.Controls.Add(this.FiProfileSettings);
            this.tabFinance.Location = new System.Drawing.Point(4, 61);
            this.tabFinance.Margin = new System.Windows.Forms.Padding(0);
            this.tabFinance.Name = "tabFinance";
            this.tabFinance.Size = new System.Drawing.Size(732, 624);
            this.tabFinance.TabIndex = 22;
            this.tabFinance.Text = "Finanzdaten";
            // 
            // FiProfileSettings
            // 
            this.FiProfileSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FiProfileSettings.Location = new System.Drawing.Point(0, 0);
            this.FiProfileSettings.Name = "FiProfileSettings";
            this.FiProfileSettings.Size = new System.Drawing.Size(732, 624);
            this.FiProfileSettings.SuspendDrawingWhileDeactivated = true;
            this.FiProfileSettings.TabIndex = 0;
            this.FiProfileSettings.Visible = false;
            // 
            // tabShiftModel
            // 
            this.tabShiftModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabShiftModel.Controls.Add(this.ctrlShiftModelSettings1);
            this.tabShiftModel.Location = new System.Drawing.Point(4, 61);
            this.tabShiftModel.Margin = new System.Windows.Forms.Padding(0);
            this.tabShiftModel.Name = "tabShiftModel";
            this.tabShiftModel.Size = new System.Drawing.Size(732, 624);
            this.tabShiftModel.TabIndex = 23;
            this.tabShiftModel.Text = "Schichtmodell";
            // 
            // ctrlShiftModelSettings1
            // 
            this.ctrlShiftModelSettings1.AutoScroll = true;
            this.ctrlShiftModelSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlShiftModelSettings1.Location = new System.Drawing.Point(0, 0);
            this.ctrlShiftModelSettings1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlShiftModelSettings1.Name = "ctrlShiftModelSettings1";
            this.ctrlShiftModelSettings1.Size = new System.Drawing.Size(732, 624);
            this.ctrlShiftModelSettings1.SuspendDrawingWhileDeactivated = true;
            this.ctrlShiftModelSettings1.TabIndex = 0;
            this.ctrlShiftModelSettings1.Visible = false;
            // 
            // tabHolidayList
            // 
            this.tabHolidayList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabHolidayList.Controls.Add(this.ctrlHolidayListSettings1);
            this.tabHolidayList.Location = new System.Drawing.Point(4, 61);
            this.tabHolidayList.Margin = new System.Windows.Forms.Padding(0);
            this.tabHolidayList.Name = "tabHolidayList";
            this.tabHolidayList.Size = new System.Drawing.Size(732, 624);
            this.tabHolidayList.TabIndex = 24;
            this.tabHolidayList.Text = "Feiertagsliste";
            // 
            // ctrlHolidayListSettings1
            // 
            this.ctrlHolidayListSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHolidayListSettings1.Location = new System.Drawing.Point(0, 0);
            this.ctrlHolidayListSettings1.Name = "ctrlHolidayListSettings1";
            this.ctrlHolidayListSettings1.Size = new System.Drawing.Size(732, 624);
            this.ctrlHolidayListSettings1.SuspendDrawingWhileDeactivated = true;
            this.ctrlHolidayListSettings1.TabIndex = 0;
            this.ctrlHolidayListSettings1.Visible = false;
            // 
            // tabTraceLog
            // 
            this.tabTraceLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabTraceLog.Controls.Add(this.TraceLogProfiles);
            this.tabTraceLog.Location = new System.Drawing.Point(4, 61);
            this.tabTraceLog.Margin = new System.Windows.Forms.Padding(0);
            this.tabTraceLog.Name = "tabTraceLog";
            this.tabTraceLog.Size = new System.Drawing.Size(732, 624);
            this.tabTraceLog.TabIndex = 17;
            this.tabTraceLog.Text = "Änderungsprotokoll";
            // 
            // TraceLogProfiles
            // 
            this.TraceLogProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraceLogProfiles.Location = new System.Drawing.Point(0, 0);
            this.TraceLogProfiles.Margin = new System.Windows.Forms.Padding(2);
            this.TraceLogProfiles.Name = "TraceLogProfiles";
            this.TraceLogProfiles.Size = new System.Drawing.Size(732, 624);
            this.TraceLogProfiles.SuspendDrawingWhileDeactivated = true;
            this.TraceLogProfiles.TabIndex = 1;
            this.TraceLogProfiles.TreeType = MEKM3.TreeTypes.ProfilesTree;
            this.TraceLogProfiles.Visible = false;
            // 
            // ctrlMainProfilesProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProfileTabs);
            this.Name = "ctrlMainProfilesProp";
            this.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.Size = new System.Drawing.Size(743, 695);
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
            this.tabNoRights.PerformLayout();
            this.tableNoRights.ResumeLayout(false);
            this.tableNoRights.PerformLayout();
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
            this.tabMem.ResumeLayout(false);
            this.tabMem.PerformLayout();
            this.tabLogin.ResumeLayout(false);
            this.tabLogin.PerformLayout();
            this.tabEvents.ResumeLayout(false);
            this.tabEvents.PerformLayout();
            this.tabVDI.ResumeLayout(false);
            this.tabVDI.PerformLayout();
            this.tabGPS.ResumeLayout(false);
            this.tabGPS.PerformLayout();
            this.tabCrash.ResumeLayout(false);
            this.tabCrash.PerformLayout();
            this.tabCrash2R.ResumeLayout(false);
            this.tabCrash2R.PerformLayout();
            this.tabCrash2RC3.ResumeLayout(false);
            this.tabCrash2RC3.PerformLayout();
            this.tabCrashCS3Mek.ResumeLayout(false);
            this.tabPhone.ResumeLayout(false);
            this.tabPhone.PerformLayout();
            this.tabSmsModul.ResumeLayout(false);
            this.tabSmsModul.PerformLayout();
            this.tabSmsAction.ResumeLayout(false);
            this.tabKpi.ResumeLayout(false);
            this.tabFinance.ResumeLayout(false);
            this.tabShiftModel.ResumeLayout(false);
            this.tabHolidayList.ResumeLayout(false);
            this.tabTraceLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private IxleRia.SolreLin.RwGroupBox groupGotoFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnGotoModules;
        private System.Windows.Forms.Label lblGotoModules;
        private System.Windows.Forms.Button btnGotoProgramCenter;
        private System.Windows.Forms.Button btnGotoInfoCenter;
        private System.Windows.Forms.Button btnGotoCommCenter;
        private System.Windows.Forms.Button btnGotoAlarmCenter;
        private System.Windows.Forms.PictureBox picFilter;
        private System.Windows.Forms.TableLayoutPanel tableNoRights;
        private System.Windows.Forms.Label lblNoViewRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private IxleRia.SolreLin.RwGroupBox grpNoProfile;
        private System.Windows.Forms.Label lblNoProfile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private IxleRia.SolreLin.RwGroupBox groupMultiSelect;
        private System.Windows.Forms.Label lblMultiSelect;
        private IxleRia.SolreLin.RwColorTabControl ProfileTabs;
        private System.Windows.Forms.TabPage tabProfile;
        private ctrlProfileProperties ProfileProperties;
        private System.Windows.Forms.TabPage tabGroup;
        private ctrlProfileGroupProperties ProfileGroupProperties;
        private System.Windows.Forms.TabPage tabMem;
        private ctrlProfileMem ProfileMem;
        private System.Windows.Forms.TabPage tabLogin;
        private ctrlProfileLogin ProfileLogin;
        private System.Windows.Forms.TabPage tabEvents;
        private ctrlProfileBasicLogEntries ProfileBasicLogEntries;
        private System.Windows.Forms.TabPage tabVDI;
        private ctrlProfileVDI ProfileVDI;
        private System.Windows.Forms.TabPage tabGPS;
        private ctrlProfileGPS ProfileGPS;
        private System.Windows.Forms.TabPage tabCrash;
        private ctrlProfileCrash ProfileCrash;
        private System.Windows.Forms.TabPage tabCrash2R;
        private ctrlProfileCrash2R ProfileCrash2R;
        private System.Windows.Forms.TabPage tabCrash2RC3;
        private ctrlProfileCrashModularPlus ProfileCrash2RC3;
        private System.Windows.Forms.TabPage tabCrashCS3Mek;
        private ctrlProfileCrashModularPlus ctrlProfileCrashModularPlus1;
        private System.Windows.Forms.TabPage tabPhone;
        private ctrlProfileGsm ProfileGsm;
        private System.Windows.Forms.TabPage tabSmsModul;
        private ctrlProfileSmsLogEntries ProfileSmsLogEntries;
        private System.Windows.Forms.TabPage tabSmsAction;
        private ctrlProfileSmsActions ProfileSmsActions;
        private System.Windows.Forms.TabPage tabKpi;
        private ctrlProfileKpi ctrlProfileKpi1;
        private System.Windows.Forms.TabPage tabFinance;
        private ctrlFiProfileSettings FiProfileSettings;
        private System.Windows.Forms.TabPage tabShiftModel;
        private System.Windows.Forms.TabPage tabHolidayList;
        private ctrlShiftModelSettings ctrlShiftModelSettings1;
        private ctrlHolidayListSettings ctrlHolidayListSettings1;
        private System.Windows.Forms.TabPage tabTraceLog;
        private ctrlTraceLog TraceLogProfiles;
        private System.Windows.Forms.TabPage tabNone;
        private System.Windows.Forms.TabPage tabMultiSelect;
        private System.Windows.Forms.TabPage tabNoRights;
    }
}
