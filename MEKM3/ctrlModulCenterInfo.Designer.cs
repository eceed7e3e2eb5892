using System;
using System.Drawing;
using System.Windows.Forms;
using IxleRia.SolreLin;

namespace MEKM3
{
    /// <summary>
    /// Designer part of the info centre: the tool bars (with the page buttons), the data-protection
    /// bar, the tab control with the data grid and the "no rights" page, the timers and the page
    /// context menu. The grid columns are added in code (AddColumns).
    /// </summary>
    public partial class ctrlModulCenterInfo
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelToolBar = new Panel();
            this.tbMenue = new RwToolStrip();
            this.btnColumn = new ToolStripDropDownButton();
            this.btnSelectAll = new ToolStripButton();
            this.btnDeselectAll = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnExportToExcel = new ToolStripButton();
            this.btnImportOrders = new ToolStripButton();
            this.btnGPS = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnStart = new ToolStripButton();
            this.btnLogin = new ToolStripDropDownButton();
            this.btnLoginSingle = new ToolStripButton();
            this.toolStripSeparatorPages = new ToolStripSeparator();
            this.mnuPage1 = new RwToolStripTabButton();
            this.mnuPage2 = new RwToolStripTabButton();
            this.mnuPage3 = new RwToolStripTabButton();
            this.mnuPage4 = new RwToolStripTabButton();
            this.mnuPage5 = new RwToolStripTabButton();
            this.mnuPage6 = new RwToolStripTabButton();
            this.mnuPage7 = new RwToolStripTabButton();
            this.mnuPage8 = new RwToolStripTabButton();
            this.mnuPage9 = new RwToolStripTabButton();
            this.mnuAddPage = new RwToolStripTabButton();
            this.barLoadState = new ToolStripProgressBar();
            this.tbDataprotection = new ToolStrip();
            this.lblLogUser = new ToolStripLabel();
            this.lblLogUserName = new ToolStripLabel();
            this.btnLogout = new ToolStripButton();
            this.tabControlHelper = new RwInvisibleTabControl();
            this.tabData = new TabPage();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.tablePartlyRights = new TableLayoutPanel();
            this.picNoRights2 = new PictureBox();
            this.lblOnlyPartlyRights = new Label();
            this.tabInfoNoRights = new TabPage();
            this.groupNoRight = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.lblNoRight = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tmrBlink = new Timer(this.components);
            this.tmrRefreshData = new Timer(this.components);
            this.timer1 = new Timer(this.components);
            this.tmrDateTimer = new Timer(this.components);
            this.tmrRefreshIcons = new Timer(this.components);
            this.tmrAutoSizeModulHWState = new Timer(this.components);
            this.pageContextMenueStrip = new ContextMenuStrip(this.components);
            this.mnuPageNameTextBox = new ToolStripTextBox();
            this.mnuDeletePage = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            // tbMenue
            this.tbMenue.GripStyle = ToolStripGripStyle.Hidden;
            this.tbMenue.Dock = DockStyle.Top;
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.Items.AddRange(new ToolStripItem[] {
                this.btnColumn, this.btnSelectAll, this.btnDeselectAll, this.btnRefresh, this.toolStripSeparator2,
                this.btnExportToExcel, this.btnImportOrders, this.btnGPS, this.toolStripSeparator1, this.btnStart,
                this.btnLogin, this.btnLoginSingle, this.toolStripSeparatorPages,
                this.mnuPage1, this.mnuPage2, this.mnuPage3, this.mnuPage4, this.mnuPage5, this.mnuPage6, this.mnuPage7, this.mnuPage8, this.mnuPage9,
                this.mnuAddPage, this.barLoadState });
            this.tbMenue.VisibleChanged += new EventHandler(this.TbMenue_VisibleChanged);
            this.btnColumn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Text = "Spalten";
            this.btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Text = "Alle auswählen";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Text = "Auswahl aufheben";
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Aktualisieren";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.btnExportToExcel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Text = "Export nach Excel";
            this.btnExportToExcel.Click += new EventHandler(this.btnExportToExcel_Click);
            this.btnImportOrders.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnImportOrders.Name = "btnImportOrders";
            this.btnImportOrders.Text = "Aufträge importieren";
            this.btnImportOrders.Click += new EventHandler(this.btnImportOrders_Click);
            this.btnGPS.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGPS.Name = "btnGPS";
            this.btnGPS.Text = "GPS";
            this.btnGPS.Click += new EventHandler(this.btnGPS_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.btnStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Details";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnLogin.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "Anmelden";
            this.btnLoginSingle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLoginSingle.Name = "btnLoginSingle";
            this.btnLoginSingle.Text = "Anmelden";
            this.btnLoginSingle.Click += new EventHandler(this.btnLogin_Click);
            this.toolStripSeparatorPages.Name = "toolStripSeparatorPages";
            RwToolStripTabButton[] pageButtons = { this.mnuPage1, this.mnuPage2, this.mnuPage3, this.mnuPage4, this.mnuPage5, this.mnuPage6, this.mnuPage7, this.mnuPage8, this.mnuPage9 };
            for (int i = 0; i < pageButtons.Length; i++)
            {
                pageButtons[i].Name = "mnuPage" + (i + 1);
                pageButtons[i].Text = "Seite " + (i + 1);
                pageButtons[i].Visible = false;
                pageButtons[i].Click += new EventHandler(this.mnuPage_Click);
                pageButtons[i].MouseDown += new MouseEventHandler(this.mnuPage_MouseDown);
            }
            this.mnuAddPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.mnuAddPage.Name = "mnuAddPage";
            this.mnuAddPage.Text = "Seite hinzufügen";
            this.mnuAddPage.Click += new EventHandler(this.mnuAddPage_Click);
            this.barLoadState.Alignment = ToolStripItemAlignment.Right;
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Visible = false;

            // tbDataprotection
            this.tbDataprotection.GripStyle = ToolStripGripStyle.Hidden;
            this.tbDataprotection.Dock = DockStyle.Top;
            this.tbDataprotection.Name = "tbDataprotection";
            this.tbDataprotection.Visible = false;
            this.tbDataprotection.Items.AddRange(new ToolStripItem[] { this.lblLogUser, this.lblLogUserName, this.btnLogout });
            this.lblLogUser.Name = "lblLogUser";
            this.lblLogUser.Text = "Angemeldet:";
            this.lblLogUserName.Name = "lblLogUserName";
            this.lblLogUserName.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblLogUserName.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnLogout.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Text = "Abmelden";
            this.btnLogout.Click += new EventHandler(this.btnLogout_Click);

            // panelToolBar
            this.panelToolBar.AutoSize = true;
            this.panelToolBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelToolBar.Dock = DockStyle.Top;
            this.panelToolBar.Name = "panelToolBar";
            this.panelToolBar.Controls.Add(this.tbDataprotection);
            this.panelToolBar.Controls.Add(this.tbMenue);

            // tablePartlyRights
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tablePartlyRights.RowCount = 1;
            this.tablePartlyRights.RowStyles.Add(new RowStyle());
            this.tablePartlyRights.Dock = DockStyle.Top;
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.Visible = false;
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.picNoRights2.Name = "picNoRights2";
            this.picNoRights2.Size = new Size(16, 16);
            this.picNoRights2.SizeMode = PictureBoxSizeMode.Zoom;
            this.picNoRights2.Image = SystemIcons.Warning.ToBitmap();
            this.lblOnlyPartlyRights.AutoSize = true;
            this.lblOnlyPartlyRights.Anchor = AnchorStyles.Left;
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Text = "Sie haben nur für einen Teil der ausgewählten Module das Bedienrecht zur Anzeige.";

            // dgvData
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.DataError += new DataGridViewDataErrorEventHandler(this.dgvData_DataError);
            this.dgvData.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(this.dgvData_CellToolTipTextNeeded);
            this.dgvData.KeyPress += new KeyPressEventHandler(this.dgvData_KeyPress);
            this.dgvData.Scroll += new ScrollEventHandler(this.dgvData_Scroll);

            // tabData
            this.tabData.Name = "tabData";
            this.tabData.Text = "Daten";
            this.tabData.Controls.Add(this.dgvData);
            this.tabData.Controls.Add(this.tablePartlyRights);

            // tableLayoutPanel2 / groupNoRight
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNoRight, 1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.Image = SystemIcons.Error.ToBitmap();
            this.lblNoRight.AutoSize = true;
            this.lblNoRight.Anchor = AnchorStyles.Left;
            this.lblNoRight.Name = "lblNoRight";
            this.lblNoRight.Text = "Sie haben nicht das erforderliche Bedienrecht zur Anzeige der Informationszentrale.";
            this.groupNoRight.Name = "groupNoRight";
            this.groupNoRight.Size = new Size(420, 90);
            this.groupNoRight.Controls.Add(this.tableLayoutPanel2);

            // tableLayoutPanel1 centres the "no rights" box on its page
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Controls.Add(this.groupNoRight, 1, 1);

            // tabInfoNoRights
            this.tabInfoNoRights.Name = "tabInfoNoRights";
            this.tabInfoNoRights.Text = "Keine Rechte";
            this.tabInfoNoRights.Controls.Add(this.tableLayoutPanel1);

            // tabControlHelper
            this.tabControlHelper.Dock = DockStyle.Fill;
            this.tabControlHelper.Name = "tabControlHelper";
            this.tabControlHelper.Controls.Add(this.tabData);
            this.tabControlHelper.Controls.Add(this.tabInfoNoRights);
            this.tabControlHelper.SelectedIndex = 0;

            // timers
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new EventHandler(this.tmrBlink_Tick);
            this.tmrRefreshData.Interval = 1000;
            this.tmrRefreshData.Tick += new EventHandler(this.tmrRefreshData_Tick);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.tmrDateTimer.Interval = 60000;
            this.tmrDateTimer.Tick += new EventHandler(this.tmrDateTimer_Tick);
            this.tmrRefreshIcons.Interval = 1000;
            this.tmrRefreshIcons.Tick += new EventHandler(this.tmrRefreshIcons_Tick);
            this.tmrAutoSizeModulHWState.Interval = 100;
            this.tmrAutoSizeModulHWState.Tick += new EventHandler(this.tmrAutoSizeModulHWState_Tick);

            // pageContextMenueStrip
            this.pageContextMenueStrip.Name = "pageContextMenueStrip";
            this.pageContextMenueStrip.Items.AddRange(new ToolStripItem[] { this.mnuPageNameTextBox, this.mnuDeletePage });
            this.pageContextMenueStrip.Closing += new ToolStripDropDownClosingEventHandler(this.pageContextMenueStrip_Closing);
            this.pageContextMenueStrip.Paint += new PaintEventHandler(this.pageContextMenueStrip_Paint);
            this.mnuPageNameTextBox.Name = "mnuPageNameTextBox";
            this.mnuPageNameTextBox.Size = new Size(160, 23);
            this.mnuDeletePage.Name = "mnuDeletePage";
            this.mnuDeletePage.Text = "Seite löschen";
            this.mnuDeletePage.Click += new EventHandler(this.mnuDeletePage_Click);

            // ctrlModulCenterInfo
            this.Controls.Add(this.tabControlHelper);
            this.Controls.Add(this.panelToolBar);
            this.Name = "ctrlModulCenterInfo";
            this.Size = new Size(800, 500);
            this.Enter += new EventHandler(this.ctrlModulCenterInfo_Enter);
            this.Paint += new PaintEventHandler(this.ctrlModulCenterInfo_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(actualSoftwareUser, true);
        }
    }
}
