using ValsaRa;
using IxleRia.SolreLin;

namespace MEKM3
{
  partial class ctrlMainSwRightsProp
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainSwRightsProp));
      this.tabControl1 = new IxleRia.SolreLin.RwColorTabControl();
      this.tabSwRightsGlobal = new System.Windows.Forms.TabPage();
      this.RightGlobal = new ctrlSwRightGlobal();
      this.tabSwRightsScope = new System.Windows.Forms.TabPage();
      this.RightScope = new ctrlSwRightScope();
      this.tabSwAdmin = new System.Windows.Forms.TabPage();
      this.SwAdmin = new ctrlSwAdmin();
      this.tabScope = new System.Windows.Forms.TabPage();
      this.SwScope = new ctrlSwScope();
      this.tabSettings = new System.Windows.Forms.TabPage();
      this.RightSettings = new ctrlSwRightSettings();
      this.tabAdminPw = new System.Windows.Forms.TabPage();
      this.AdminPwSettings = new ctrlSwPasswordSettings();
      this.tabUserPw = new System.Windows.Forms.TabPage();
      this.UserPwSettings = new ctrlSwPasswordSettings();
      this.tabInitPw = new System.Windows.Forms.TabPage();
      this.InitPwSettings = new ctrlSwPasswordSettings();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.lblInitPwHint = new IxleRia.SolreLin.RwLabel();
      this.tabEmailPermissions = new System.Windows.Forms.TabPage();
      this.EmailPermissions = new ctrlSwAllowedEmailAddresses();
      this.tabError = new System.Windows.Forms.TabPage();
      this.lblError = new System.Windows.Forms.Label();
      this.tabGroup = new System.Windows.Forms.TabPage();
      this.groupGroup = new IxleRia.SolreLin.RwGroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.lblGroupText = new IxleRia.SolreLin.RwLabel();
      this.tabPageSwUser = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.UserProperties = new ctrlUserProperties();
      this.UserSettings = new ctrlUserSettings();
      this.lblHintDomainname = new IxleRia.SolreLin.RwLabel();
      this.tabPageSwUserExtraFields = new System.Windows.Forms.TabPage();
      this.SwUserFields = new ctrlUserFields();
      this.tabPageSwUserNotes = new System.Windows.Forms.TabPage();
      this.UserNotes = new ctrlUserNotes();
      this.tabPageSwUserDocuments = new System.Windows.Forms.TabPage();
      this.Documents = new ctrlDocuments();
      this.tabPageSwUserSwRights = new System.Windows.Forms.TabPage();
      this.SwRights = new ctrlUserSwRights();
      this.tabSwRightsTraceLog = new System.Windows.Forms.TabPage();
      this.TraceLog = new ctrlTraceLog();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.tabControl1.SuspendLayout();
      this.tabSwRightsGlobal.SuspendLayout();
      this.tabSwRightsScope.SuspendLayout();
      this.tabSwAdmin.SuspendLayout();
      this.tabScope.SuspendLayout();
      this.tabSettings.SuspendLayout();
      this.tabAdminPw.SuspendLayout();
      this.tabUserPw.SuspendLayout();
      this.tabInitPw.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tabEmailPermissions.SuspendLayout();
      this.tabError.SuspendLayout();
      this.tabGroup.SuspendLayout();
      this.groupGroup.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.tabPageSwUser.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.tabPageSwUserExtraFields.SuspendLayout();
      this.tabPageSwUserNotes.SuspendLayout();
      this.tabPageSwUserDocuments.SuspendLayout();
      this.tabPageSwUserSwRights.SuspendLayout();
      this.tabSwRightsTraceLog.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabSwRightsGlobal);
      this.tabControl1.Controls.Add(this.tabSwRightsScope);
      this.tabControl1.Controls.Add(this.tabSwAdmin);
      this.tabControl1.Controls.Add(this.tabScope);
      this.tabControl1.Controls.Add(this.tabSettings);
      this.tabControl1.Controls.Add(this.tabAdminPw);
      this.tabControl1.Controls.Add(this.tabUserPw);
      this.tabControl1.Controls.Add(this.tabInitPw);
      this.tabControl1.Controls.Add(this.tabEmailPermissions);
      this.tabControl1.Controls.Add(this.tabError);
      this.tabControl1.Controls.Add(this.tabGroup);
      this.tabControl1.Controls.Add(this.tabPageSwUser);
      this.tabControl1.Controls.Add(this.tabPageSwUserExtraFields);
      this.tabControl1.Controls.Add(this.tabPageSwUserNotes);
      this.tabControl1.Controls.Add(this.tabPageSwUserDocuments);
      this.tabControl1.Controls.Add(this.tabPageSwUserSwRights);
      this.tabControl1.Controls.Add(this.tabSwRightsTraceLog);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
      this.tabControl1.GrayUnselectedIcons = false;
      this.tabControl1.ImageList = this.imageList1;
      this.tabControl1.ImageListSelected = null;
      this.tabControl1.ItemSize = new System.Drawing.Size(111, 19);
      this.tabControl1.Location = new System.Drawing.Point(3, 6);
      this.tabControl1.Multiline = true;
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(893, 718);
      this.tabControl1.SmartSwitch = false;
      this.tabControl1.TabBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabControl1.TabBackColorHover = System.Drawing.Color.FromArgb(250, 250, 250);
      this.tabControl1.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
      this.tabControl1.TabIndex = 0;
      this.tabControl1.TabOutsideBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabControl1.UnderlineColor = System.Drawing.Color.FromArgb(220, 227, 234);
      this.tabControl1.UnderlineHeight = 2;
      this.tabControl1.UnderlineHoverColor = System.Drawing.Color.Gray;
      this.tabControl1.TabMouseDown += new System.EventHandler<IxleRia.SolreLin.RwTabControlTabMouseDownEventArgs>(this.tabControl1_TabMouseDown);
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
      this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
      // 
      // tabSwRightsGlobal
      // 
      this.tabSwRightsGlobal.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabSwRightsGlobal.Controls.Add(this.RightGlobal);
      this.tabSwRightsGlobal.Location = new System.Drawing.Point(4, 61);
      this.tabSwRightsGlobal.Margin = new System.Windows.Forms.Padding(0);
      this.tabSwRightsGlobal.Name = "tabSwRightsGlobal";
      this.tabSwRightsGlobal.Size = new System.Drawing.Size(885, 653);
      this.tabSwRightsGlobal.TabIndex = 1;
      this.tabSwRightsGlobal.Text = "Globale Rechte";
      // 
      // RightGlobal
      // 
      this.RightGlobal.AutoScroll = true;
      this.RightGlobal.Dg = null;
      this.RightGlobal.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RightGlobal.Dt = null;
      this.RightGlobal.Location = new System.Drawing.Point(0, 0);
      this.RightGlobal.Margin = new System.Windows.Forms.Padding(0);
      this.RightGlobal.Name = "RightGlobal";
      this.RightGlobal.Padding = new System.Windows.Forms.Padding(3);
      this.RightGlobal.Size = new System.Drawing.Size(885, 653);
      this.RightGlobal.TabIndex = 0;
      this.RightGlobal.CriticalTreeNodeChanged += new System.EventHandler<MainTreeCriticalDataChangedEventArgs>(this.CriticalTreeNodeChanged);
      // 
      // tabSwRightsScope
      // 
      this.tabSwRightsScope.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabSwRightsScope.Controls.Add(this.RightScope);
      this.tabSwRightsScope.Location = new System.Drawing.Point(4, 61);
      this.tabSwRightsScope.Margin = new System.Windows.Forms.Padding(0);
      this.tabSwRightsScope.Name = "tabSwRightsScope";
      this.tabSwRightsScope.Size = new System.Drawing.Size(885, 653);
      this.tabSwRightsScope.TabIndex = 2;
      this.tabSwRightsScope.Text = "Bereichs-Rechte";
      // 
      // RightScope
      // 
      this.RightScope.AutoScroll = true;
      this.RightScope.Database = null;
      this.RightScope.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RightScope.Location = new System.Drawing.Point(0, 0);
      this.RightScope.Margin = new System.Windows.Forms.Padding(0);
      this.RightScope.Name = "RightScope";
      this.RightScope.Padding = new System.Windows.Forms.Padding(3);
      this.RightScope.Size = new System.Drawing.Size(885, 653);
      this.RightScope.TabIndex = 0;
      this.RightScope.CriticalTreeNodeChanged += new System.EventHandler<MainTreeCriticalDataChangedEventArgs>(this.CriticalTreeNodeChanged);
      // 
      // tabSwAdmin
      // 
      this.tabSwAdmin.AutoScroll = true;
      this.tabSwAdmin.AutoScrollMinSize = new System.Drawing.Size(450, 0);
      this.tabSwAdmin.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabSwAdmin.Controls.Add(this.SwAdmin);
      this.tabSwAdmin.Location = new System.Drawing.Point(4, 61);
      this.tabSwAdmin.Margin = new System.Windows.Forms.Padding(0);
      this.tabSwAdmin.Name = "tabSwAdmin";
      this.tabSwAdmin.Size = new System.Drawing.Size(885, 653);
      this.tabSwAdmin.TabIndex = 6;
      this.tabSwAdmin.Text = "Software Administrator";
      // 
      // SwAdmin
      // 
      this.SwAdmin.AutoScroll = true;
      this.SwAdmin.AutoSize = true;
      this.SwAdmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SwAdmin.Database = null;
      this.SwAdmin.Dock = System.Windows.Forms.DockStyle.Top;
      this.SwAdmin.ForceTransponderAndPassword = false;
      this.SwAdmin.Location = new System.Drawing.Point(0, 0);
      this.SwAdmin.Margin = new System.Windows.Forms.Padding(0);
      this.SwAdmin.MinimumSize = new System.Drawing.Size(450, 0);
      this.SwAdmin.Name = "SwAdmin";
      this.SwAdmin.Size = new System.Drawing.Size(885, 487);
      this.SwAdmin.TabIndex = 0;
      this.SwAdmin.CriticalTreeNodeChanged += new System.EventHandler<MainTreeCriticalDataChangedEventArgs>(this.CriticalTreeNodeChanged);
      this.SwAdmin.ActualTransponderChanged += new System.EventHandler(this.SwAdmin_CriticalChanged);
      this.SwAdmin.ActualPasswordChanged += new System.EventHandler(this.SwAdmin_CriticalChanged);
      this.SwAdmin.ActualSwWinLogonChanged += new System.EventHandler(this.SwAdmin_CriticalChanged);
      // 
      // tabScope
      // 
      this.tabScope.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabScope.Controls.Add(this.SwScope);
      this.tabScope.Location = new System.Drawing.Point(4, 61);
      this.tabScope.Margin = new System.Windows.Forms.Padding(0);
      this.tabScope.Name = "tabScope";
      this.tabScope.Size = new System.Drawing.Size(885, 653);
      this.tabScope.TabIndex = 12;
      this.tabScope.Text = "Bereich";
      // 
      // SwScope
      // 
      this.SwScope.Database = null;
      this.SwScope.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SwScope.ImageList = null;
      this.SwScope.Location = new System.Drawing.Point(0, 0);
      this.SwScope.Margin = new System.Windows.Forms.Padding(0);
      this.SwScope.Name = "SwScope";
      this.SwScope.Size = new System.Drawing.Size(885, 653);
      this.SwScope.TabIndex = 0;
      this.SwScope.CriticalTreeNodeChanged += new System.EventHandler<MainTreeCriticalDataChangedEventArgs>(this.CriticalTreeNodeChanged);
      // 
      // tabSettings
      // 
      this.tabSettings.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabSettings.Controls.Add(this.RightSettings);
      this.tabSettings.Location = new System.Drawing.Point(4, 61);
      this.tabSettings.Margin = new System.Windows.Forms.Padding(0);
      this.tabSettings.Name = "tabSettings";
      this.tabSettings.Size = new System.Drawing.Size(885, 653);
      this.tabSettings.TabIndex = 7;
      this.tabSettings.Text = "Einstellungen";
      // 
      // RightSettings
      // 
      this.RightSettings.AutoScroll = true;
      this.RightSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.RightSettings.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RightSettings.DSys = null;
      this.RightSettings.DSysConfig = null;
      this.RightSettings.Dt = null;
      this.RightSettings.Location = new System.Drawing.Point(0, 0);
      this.RightSettings.Margin = new System.Windows.Forms.Padding(0);
      this.RightSettings.Name = "RightSettings";
      this.RightSettings.Size = new System.Drawing.Size(885, 653);
      this.RightSettings.TabIndex = 0;
      this.RightSettings.ParamsChanged += new System.EventHandler(this.RightSettings_ParamsChanged);
      this.RightSettings.ForceTransponderAndPasswordChanged += new System.EventHandler(this.RightSettings_ForceTransponderAndPasswordChanged);
      // 
      // tabAdminPw
      // 
      this.tabAdminPw.AutoScroll = true;
      this.tabAdminPw.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabAdminPw.Controls.Add(this.AdminPwSettings);
      this.tabAdminPw.Location = new System.Drawing.Point(4, 61);
      this.tabAdminPw.Margin = new System.Windows.Forms.Padding(0);
      this.tabAdminPw.Name = "tabAdminPw";
      this.tabAdminPw.Size = new System.Drawing.Size(885, 653);
      this.tabAdminPw.TabIndex = 8;
      this.tabAdminPw.Text = "Administrator-Passwörter";
      // 
      // AdminPwSettings
      // 
      this.AdminPwSettings.AutoSize = true;
      this.AdminPwSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AdminPwSettings.Dock = System.Windows.Forms.DockStyle.Top;
      this.AdminPwSettings.DSys = null;
      this.AdminPwSettings.DSysConfig = null;
      this.AdminPwSettings.Dt = null;
      this.AdminPwSettings.Location = new System.Drawing.Point(0, 0);
      this.AdminPwSettings.Margin = new System.Windows.Forms.Padding(0);
      this.AdminPwSettings.Name = "AdminPwSettings";
      this.AdminPwSettings.Size = new System.Drawing.Size(885, 226);
      this.AdminPwSettings.TabIndex = 0;
      this.AdminPwSettings.ParamsChanged += new System.EventHandler(this.RightSettings_ParamsChanged);
      // 
      // tabUserPw
      // 
      this.tabUserPw.AutoScroll = true;
      this.tabUserPw.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabUserPw.Controls.Add(this.UserPwSettings);
      this.tabUserPw.Location = new System.Drawing.Point(4, 61);
      this.tabUserPw.Margin = new System.Windows.Forms.Padding(0);
      this.tabUserPw.Name = "tabUserPw";
      this.tabUserPw.Size = new System.Drawing.Size(885, 653);
      this.tabUserPw.TabIndex = 9;
      this.tabUserPw.Text = "Benutzer-Passwörter";
      // 
      // UserPwSettings
      // 
      this.UserPwSettings.AutoSize = true;
      this.UserPwSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UserPwSettings.Dock = System.Windows.Forms.DockStyle.Top;
      this.UserPwSettings.DSys = null;
      this.UserPwSettings.DSysConfig = null;
      this.UserPwSettings.Dt = null;
      this.UserPwSettings.Location = new System.Drawing.Point(0, 0);
      this.UserPwSettings.Margin = new System.Windows.Forms.Padding(0);
      this.UserPwSettings.Name = "UserPwSettings";
      this.UserPwSettings.Size = new System.Drawing.Size(885, 226);
      this.UserPwSettings.TabIndex = 0;
      this.UserPwSettings.ParamsChanged += new System.EventHandler(this.RightSettings_ParamsChanged);
      // 
      // tabInitPw
      // 
      this.tabInitPw.AutoScroll = true;
      this.tabInitPw.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabInitPw.Controls.Add(this.InitPwSettings);
      this.tabInitPw.Controls.Add(this.tableLayoutPanel1);
      this.tabInitPw.Location = new System.Drawing.Point(4, 61);
      this.tabInitPw.Margin = new System.Windows.Forms.Padding(0);
      this.tabInitPw.Name = "tabInitPw";
      this.tabInitPw.Size = new System.Drawing.Size(885, 653);
      this.tabInitPw.TabIndex = 10;
      this.tabInitPw.Text = "Initial-Passwörter";
      // 
      // InitPwSettings
      // 
      this.InitPwSettings.AutoSize = true;
      this.InitPwSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.InitPwSettings.Dock = System.Windows.Forms.DockStyle.Top;
      this.InitPwSettings.DSys = null;
      this.InitPwSettings.DSysConfig = null;
      this.InitPwSettings.Dt = null;
      this.InitPwSettings.Location = new System.Drawing.Point(0, 0);
      this.InitPwSettings.Margin = new System.Windows.Forms.Padding(0);
      this.InitPwSettings.Name = "InitPwSettings";
      this.InitPwSettings.Size = new System.Drawing.Size(885, 226);
      this.InitPwSettings.TabIndex = 0;
      this.InitPwSettings.ParamsChanged += new System.EventHandler(this.RightSettings_ParamsChanged);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.lblInitPwHint, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 638);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(885, 15);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // lblInitPwHint
      // 
      this.lblInitPwHint.AutoSize = true;
      this.lblInitPwHint.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblInitPwHint.Location = new System.Drawing.Point(3, 0);
      this.lblInitPwHint.Name = "lblInitPwHint";
      this.lblInitPwHint.Size = new System.Drawing.Size(879, 15);
      this.lblInitPwHint.TabIndex = 0;
      this.lblInitPwHint.Text = "Initial-Passwörter werden von Administratoren an Benutzer oder andere Administratoren vergeben, wenn diese z.B. ihr Passwort vergessen haben.";
      // 
      // tabEmailPermissions
      // 
      this.tabEmailPermissions.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabEmailPermissions.Controls.Add(this.EmailPermissions);
      this.tabEmailPermissions.Location = new System.Drawing.Point(4, 61);
      this.tabEmailPermissions.Margin = new System.Windows.Forms.Padding(0);
      this.tabEmailPermissions.Name = "tabEmailPermissions";
      this.tabEmailPermissions.Size = new System.Drawing.Size(885, 653);
      this.tabEmailPermissions.TabIndex = 11;
      this.tabEmailPermissions.Text = "E-Mail Freigaben";
      // 
      // EmailPermissions
      // 
      this.EmailPermissions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.EmailPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EmailPermissions.DSys = null;
      this.EmailPermissions.DSysConfig = null;
      this.EmailPermissions.Dt = null;
      this.EmailPermissions.Location = new System.Drawing.Point(0, 0);
      this.EmailPermissions.Margin = new System.Windows.Forms.Padding(0);
      this.EmailPermissions.Name = "EmailPermissions";
      this.EmailPermissions.Size = new System.Drawing.Size(885, 653);
      this.EmailPermissions.TabIndex = 0;
      this.EmailPermissions.ParamsChanged += new System.EventHandler(this.EmailPermissions_ParamsChanged);
      // 
      // tabError
      // 
      this.tabError.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabError.Controls.Add(this.lblError);
      this.tabError.Location = new System.Drawing.Point(4, 61);
      this.tabError.Margin = new System.Windows.Forms.Padding(0);
      this.tabError.Name = "tabError";
      this.tabError.Size = new System.Drawing.Size(885, 653);
      this.tabError.TabIndex = 4;
      // 
      // lblError
      // 
      this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblError.Location = new System.Drawing.Point(0, 0);
      this.lblError.Name = "lblError";
      this.lblError.Size = new System.Drawing.Size(885, 653);
      this.lblError.TabIndex = 0;
      this.lblError.Text = "Das Recht wurde nicht gefunden!";
      this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tabGroup
      // 
      this.tabGroup.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabGroup.Controls.Add(this.groupGroup);
      this.tabGroup.Location = new System.Drawing.Point(4, 61);
      this.tabGroup.Margin = new System.Windows.Forms.Padding(0);
      this.tabGroup.Name = "tabGroup";
      this.tabGroup.Size = new System.Drawing.Size(885, 653);
      this.tabGroup.TabIndex = 5;
      // 
      // groupGroup
      // 
      this.groupGroup.BorderColor = System.Drawing.Color.Empty;
      this.groupGroup.BorderVisible = false;
      this.groupGroup.BorderWidth = 1F;
      this.groupGroup.Controls.Add(this.tableLayoutPanel2);
      this.groupGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupGroup.Location = new System.Drawing.Point(0, 0);
      this.groupGroup.Name = "groupGroup";
      this.groupGroup.Padding = new System.Windows.Forms.Padding(12);
      this.groupGroup.Size = new System.Drawing.Size(885, 653);
      this.groupGroup.TabIndex = 0;
      this.groupGroup.TabStop = false;
      this.groupGroup.Text = "~caption";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 1;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Controls.Add(this.lblGroupText, 0, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 25);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(861, 616);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // lblGroupText
      // 
      this.lblGroupText.AutoSize = true;
      this.lblGroupText.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblGroupText.Location = new System.Drawing.Point(3, 0);
      this.lblGroupText.Name = "lblGroupText";
      this.lblGroupText.Size = new System.Drawing.Size(855, 15);
      this.lblGroupText.TabIndex = 0;
      this.lblGroupText.Text = "~text";
      // 
      // tabPageSwUser
      // 
      this.tabPageSwUser.AutoScroll = true;
      this.tabPageSwUser.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabPageSwUser.Controls.Add(this.tableLayoutPanel3);
      this.tabPageSwUser.Location = new System.Drawing.Point(4, 61);
      this.tabPageSwUser.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageSwUser.Name = "tabPageSwUser";
      this.tabPageSwUser.Size = new System.Drawing.Size(885, 653);
      this.tabPageSwUser.TabIndex = 14;
      this.tabPageSwUser.Text = "Softwarebediener";
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.AutoScroll = true;
      this.tableLayoutPanel3.AutoSize = true;
      this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel3.ColumnCount = 1;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel3.Controls.Add(this.UserProperties, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.UserSettings, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.lblHintDomainname, 0, 2);
      this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 3;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(885, 601);
      this.tableLayoutPanel3.TabIndex = 13;
      // 
      // UserProperties
      // 
      this.UserProperties.AutoSize = true;
      this.UserProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UserProperties.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.UserProperties.Dock = System.Windows.Forms.DockStyle.Top;
      this.UserProperties.Location = new System.Drawing.Point(0, 0);
      this.UserProperties.Margin = new System.Windows.Forms.Padding(0, 0, 0, 9);
      this.UserProperties.Name = "UserProperties";
      this.UserProperties.Size = new System.Drawing.Size(885, 143);
      this.UserProperties.SuspendDrawingWhileDeactivated = true;
      this.UserProperties.TabIndex = 1;
      this.UserProperties.UserType = UserTypes.SwUser;
      this.UserProperties.Visible = false;
      this.UserProperties.OnTransponderChanged += new System.EventHandler(this.UserProperties_OnTransponderChanged);
      // 
      // UserSettings
      // 
      this.UserSettings.AutoSize = true;
      this.UserSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.UserSettings.BackColor = System.Drawing.SystemColors.Control;
      this.UserSettings.Dock = System.Windows.Forms.DockStyle.Top;
      this.UserSettings.Location = new System.Drawing.Point(0, 152);
      this.UserSettings.Margin = new System.Windows.Forms.Padding(0);
      this.UserSettings.Name = "UserSettings";
      this.UserSettings.Size = new System.Drawing.Size(885, 429);
      this.UserSettings.SuspendDrawingWhileDeactivated = true;
      this.UserSettings.TabIndex = 3;
      this.UserSettings.UserType = UserTypes.SwUser;
      this.UserSettings.Visible = false;
      this.UserSettings.CriticalDataChanged += new System.EventHandler(this.UserSettings_CriticalDataChanged);
      // 
      // lblHintDomainname
      // 
      this.lblHintDomainname.AutoSize = true;
      this.lblHintDomainname.Location = new System.Drawing.Point(3, 586);
      this.lblHintDomainname.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
      this.lblHintDomainname.Name = "lblHintDomainname";
      this.lblHintDomainname.Size = new System.Drawing.Size(51, 15);
      this.lblHintDomainname.TabIndex = 7;
      this.lblHintDomainname.Text = resources.GetString("lblHintDomainname.Text");
      // 
      // tabPageSwUserExtraFields
      // 
      this.tabPageSwUserExtraFields.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabPageSwUserExtraFields.Controls.Add(this.SwUserFields);
      this.tabPageSwUserExtraFields.Location = new System.Drawing.Point(4, 61);
      this.tabPageSwUserExtraFields.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageSwUserExtraFields.Name = "tabPageSwUserExtraFields";
      this.tabPageSwUserExtraFields.Size = new System.Drawing.Size(885, 653);
      this.tabPageSwUserExtraFields.TabIndex = 15;
      this.tabPageSwUserExtraFields.Text = "Stammdaten";
      // 
      // SwUserFields
      // 
      this.SwUserFields.AutoScroll = true;
      this.SwUserFields.AutoSize = true;
      this.SwUserFields.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SwUserFields.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.SwUserFields.Dock = System.Windows.Forms.DockStyle.Top;
      this.SwUserFields.Location = new System.Drawing.Point(0, 0);
      this.SwUserFields.Name = "SwUserFields";
      this.SwUserFields.Page = 1;
      this.SwUserFields.Size = new System.Drawing.Size(885, 122);
      this.SwUserFields.SuspendDrawingWhileDeactivated = true;
      this.SwUserFields.TabIndex = 1;
      this.SwUserFields.UserType = UserTypes.SwUser;
      this.SwUserFields.Visible = false;
      // 
      // tabPageSwUserNotes
      // 
      this.tabPageSwUserNotes.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabPageSwUserNotes.Controls.Add(this.UserNotes);
      this.tabPageSwUserNotes.Location = new System.Drawing.Point(4, 61);
      this.tabPageSwUserNotes.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageSwUserNotes.Name = "tabPageSwUserNotes";
      this.tabPageSwUserNotes.Size = new System.Drawing.Size(885, 653);
      this.tabPageSwUserNotes.TabIndex = 16;
      this.tabPageSwUserNotes.Text = "Notizen";
      // 
      // UserNotes
      // 
      this.UserNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.UserNotes.Location = new System.Drawing.Point(0, 0);
      this.UserNotes.Margin = new System.Windows.Forms.Padding(0);
      this.UserNotes.Name = "UserNotes";
      this.UserNotes.Size = new System.Drawing.Size(885, 653);
      this.UserNotes.SuspendDrawingWhileDeactivated = true;
      this.UserNotes.TabIndex = 1;
      this.UserNotes.UserType = UserTypes.SwUser;
      this.UserNotes.Visible = false;
      // 
      // tabPageSwUserDocuments
      // 
      this.tabPageSwUserDocuments.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabPageSwUserDocuments.Controls.Add(this.Documents);
      this.tabPageSwUserDocuments.Location = new System.Drawing.Point(4, 61);
      this.tabPageSwUserDocuments.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageSwUserDocuments.Name = "tabPageSwUserDocuments";
      this.tabPageSwUserDocuments.Size = new System.Drawing.Size(885, 653);
      this.tabPageSwUserDocuments.TabIndex = 17;
      this.tabPageSwUserDocuments.Text = "Dokumente";
      // 
      // Documents
      // 
      this.Documents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Documents.Location = new System.Drawing.Point(0, 0);
      this.Documents.Name = "Documents";
      this.Documents.Size = new System.Drawing.Size(885, 653);
      this.Documents.SuspendDrawingWhileDeactivated = true;
      this.Documents.TabIndex = 1;
      this.Documents.TreeType = TreeTypes.SwUsersTree;
      this.Documents.Visible = false;
      // 
      // tabPageSwUserSwRights
      // 
      this.tabPageSwUserSwRights.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabPageSwUserSwRights.Controls.Add(this.SwRights);
      this.tabPageSwUserSwRights.Location = new System.Drawing.Point(4, 61);
      this.tabPageSwUserSwRights.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageSwUserSwRights.Name = "tabPageSwUserSwRights";
      this.tabPageSwUserSwRights.Size = new System.Drawing.Size(885, 653);
      this.tabPageSwUserSwRights.TabIndex = 18;
      this.tabPageSwUserSwRights.Text = "Bedienrechte";
      // 
      // SwRights
      // 
      this.SwRights.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SwRights.Location = new System.Drawing.Point(0, 0);
      this.SwRights.Margin = new System.Windows.Forms.Padding(0);
      this.SwRights.Name = "SwRights";
      this.SwRights.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
      this.SwRights.Size = new System.Drawing.Size(885, 653);
      this.SwRights.SuspendDrawingWhileDeactivated = true;
      this.SwRights.TabIndex = 1;
      this.SwRights.UserType = UserTypes.SwUser;
      this.SwRights.Visible = false;
      this.SwRights.SwRightsAdded += new System.EventHandler(this.SwRights_SwRightsAdded);
      // 
      // tabSwRightsTraceLog
      // 
      this.tabSwRightsTraceLog.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.tabSwRightsTraceLog.Controls.Add(this.TraceLog);
      this.tabSwRightsTraceLog.Location = new System.Drawing.Point(4, 61);
      this.tabSwRightsTraceLog.Margin = new System.Windows.Forms.Padding(0);
      this.tabSwRightsTraceLog.Name = "tabSwRightsTraceLog";
      this.tabSwRightsTraceLog.Size = new System.Drawing.Size(885, 653);
      this.tabSwRightsTraceLog.TabIndex = 13;
      this.tabSwRightsTraceLog.Text = "Änderungsprotokoll";
      // 
      // TraceLog
      // 
      this.TraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TraceLog.Location = new System.Drawing.Point(0, 0);
      this.TraceLog.Margin = new System.Windows.Forms.Padding(2);
      this.TraceLog.Name = "TraceLog";
      this.TraceLog.Size = new System.Drawing.Size(885, 653);
      this.TraceLog.SuspendDrawingWhileDeactivated = true;
      this.TraceLog.TabIndex = 1;
      this.TraceLog.TreeType = TreeTypes.SwUsersTree;
      this.TraceLog.Visible = false;
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "AlertBlink");
      this.imageList1.Images.SetKeyName(1, "Alert");
      // 
      // ctrlMainSwRightsProp
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabControl1);
      this.Name = "ctrlMainSwRightsProp";
      this.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
      this.Size = new System.Drawing.Size(896, 724);
      this.tabControl1.ResumeLayout(false);
      this.tabSwRightsGlobal.ResumeLayout(false);
      this.tabSwRightsScope.ResumeLayout(false);
      this.tabSwAdmin.ResumeLayout(false);
      this.tabSwAdmin.PerformLayout();
      this.tabScope.ResumeLayout(false);
      this.tabSettings.ResumeLayout(false);
      this.tabAdminPw.ResumeLayout(false);
      this.tabAdminPw.PerformLayout();
      this.tabUserPw.ResumeLayout(false);
      this.tabUserPw.PerformLayout();
      this.tabInitPw.ResumeLayout(false);
      this.tabInitPw.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tabEmailPermissions.ResumeLayout(false);
      this.tabError.ResumeLayout(false);
      this.tabGroup.ResumeLayout(false);
      this.groupGroup.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.tabPageSwUser.ResumeLayout(false);
      this.tabPageSwUser.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.tabPageSwUserExtraFields.ResumeLayout(false);
      this.tabPageSwUserExtraFields.PerformLayout();
      this.tabPageSwUserNotes.ResumeLayout(false);
      this.tabPageSwUserDocuments.ResumeLayout(false);
      this.tabPageSwUserSwRights.ResumeLayout(false);
      this.tabSwRightsTraceLog.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private IxleRia.SolreLin.RwColorTabControl tabControl1;
    private System.Windows.Forms.TabPage tabSwRightsGlobal;
    private System.Windows.Forms.TabPage tabSwRightsScope;
    private ctrlSwRightGlobal RightGlobal;
    private System.Windows.Forms.TabPage tabError;
    private System.Windows.Forms.Label lblError;
    private ctrlSwRightScope RightScope;
    private System.Windows.Forms.TabPage tabGroup;
    private IxleRia.SolreLin.RwGroupBox groupGroup;
    private System.Windows.Forms.TabPage tabSwAdmin;
    private ctrlSwAdmin SwAdmin;
    private System.Windows.Forms.TabPage tabSettings;
    private ctrlSwRightSettings RightSettings;
    private System.Windows.Forms.TabPage tabAdminPw;
    private System.Windows.Forms.TabPage tabUserPw;
    private ctrlSwPasswordSettings AdminPwSettings;
    private ctrlSwPasswordSettings UserPwSettings;
    private System.Windows.Forms.TabPage tabInitPw;
    private ctrlSwPasswordSettings InitPwSettings;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private IxleRia.SolreLin.RwLabel lblInitPwHint;
    private System.Windows.Forms.TabPage tabEmailPermissions;
    private ctrlSwAllowedEmailAddresses EmailPermissions;
    private System.Windows.Forms.TabPage tabScope;
    private ctrlSwScope SwScope;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private IxleRia.SolreLin.RwLabel lblGroupText;
    private System.Windows.Forms.TabPage tabSwRightsTraceLog;
    private ctrlTraceLog TraceLog;
    private System.Windows.Forms.TabPage tabPageSwUser;
    private System.Windows.Forms.TabPage tabPageSwUserExtraFields;
    private System.Windows.Forms.TabPage tabPageSwUserNotes;
    private System.Windows.Forms.TabPage tabPageSwUserDocuments;
    private System.Windows.Forms.TabPage tabPageSwUserSwRights;
    private ctrlUserFields SwUserFields;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private ctrlUserProperties UserProperties;
    private ctrlUserSettings UserSettings;
    private ctrlUserNotes UserNotes;
    private ctrlDocuments Documents;
    private ctrlUserSwRights SwRights;
    private IxleRia.SolreLin.RwLabel lblHintDomainname;
    private System.Windows.Forms.ImageList imageList1;
  }
}
