using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System.Windows.Forms;
using System.Drawing;

namespace MEKM3
{
	public partial class ctrlTraceLog: InitTransMulti 
        {

            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                //Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
                //Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
                //Das Bearbeiten mit dem Code-Editor ist nicht möglich.
                this.tmrShowDetails = new System.Windows.Forms.Timer(this.components);
                this.tabHelperControl = new IxleRia.SolreLin.RwInvisibleTabControl();
                this.tabOK = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
                this.lblPartlyRights = new System.Windows.Forms.Label();
                this.splitContainer1 = new System.Windows.Forms.SplitContainer();
                this.panel3 = new System.Windows.Forms.Panel();
                this.panelLoadingSteps = new System.Windows.Forms.Panel();
                this.lblLoadSteps = new System.Windows.Forms.Label();
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.dgvTraceSteps = new IxleRia.RwDataGridView.RwDataGridView();
                this.lblUserAction = new System.Windows.Forms.Label();
                this.panel1 = new System.Windows.Forms.Panel();
                this.panelLoadingLog = new System.Windows.Forms.Panel();
                this.lblLoadLog = new System.Windows.Forms.Label();
                this.pictureBox2 = new System.Windows.Forms.PictureBox();
                this.dgvTraceLog = new IxleRia.RwDataGridView.RwDataGridView();
                this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
                this.lblDetails = new System.Windows.Forms.Label();
                this.chkFilterLog = new MEKM3.ctrlPictureCheckBox();
                this.chkSearchLog = new MEKM3.ctrlPictureCheckBox();
                this.picPartlyRights = new System.Windows.Forms.PictureBox();
                this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
                this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
                this.btnRefresh = new System.Windows.Forms.ToolStripButton();
                this.btnFilterIcon = new System.Windows.Forms.ToolStripButton();
                this.btnSetFilter = new System.Windows.Forms.ToolStripDropDownButton();
                this.btnSearchIcon = new System.Windows.Forms.ToolStripButton();
                this.btnSearch = new System.Windows.Forms.ToolStripDropDownButton();
                this.btnSearchEnd = new System.Windows.Forms.ToolStripMenuItem();
                this.toolStripSeparatorSearchEnd = new System.Windows.Forms.ToolStripSeparator();
                this.btnViewDeletedOnly = new System.Windows.Forms.ToolStripMenuItem();
                this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
                this.btnSearchText = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchModule = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchUser = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchBattery = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchProfile = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchAlarmProfile = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchFinanceProfile = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchInvoice = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchShift = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchAdmin = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchSwUser = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchGlobalRight = new System.Windows.Forms.ToolStripMenuItem();
                this.btnSearchScopeRight = new System.Windows.Forms.ToolStripMenuItem();
                this.tabNoRights = new System.Windows.Forms.TabPage();
                this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
                this.groupNoRight = new IxleRia.SolreLin.RwGroupBox();
                this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
                this.lblNoRight = new System.Windows.Forms.Label();
                this.pictureBox3 = new System.Windows.Forms.PictureBox();
                this.tabHelperControl.SuspendLayout();
                this.tabOK.SuspendLayout();
                this.tableLayoutPanel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
                this.splitContainer1.Panel1.SuspendLayout();
                this.splitContainer1.Panel2.SuspendLayout();
                this.splitContainer1.SuspendLayout();
                this.panel3.SuspendLayout();
                this.panelLoadingSteps.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvTraceSteps)).BeginInit();
                this.panel1.SuspendLayout();
                this.panelLoadingLog.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvTraceLog)).BeginInit();
                this.flowLayoutPanel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.picPartlyRights)).BeginInit();
                this.tbMenue.SuspendLayout();
                this.tabNoRights.SuspendLayout();
                this.tableLayoutPanel4.SuspendLayout();
                this.groupNoRight.SuspendLayout();
                this.tableLayoutPanel5.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
                this.SuspendLayout();
                //
                //tmrShowDetails
                //
                this.tmrShowDetails.Interval = 10;
                this.tmrShowDetails.Tick += new System.EventHandler(this.tmrShowDetails_Tick);
                //
                //tabHelperControl
                //
                this.tabHelperControl.Controls.Add(this.tabOK);
                this.tabHelperControl.Controls.Add(this.tabNoRights);
                this.tabHelperControl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tabHelperControl.ItemSize = new System.Drawing.Size(75, 15);
                this.tabHelperControl.Location = new System.Drawing.Point(0, 0);
                this.tabHelperControl.Margin = new System.Windows.Forms.Padding(0);
                this.tabHelperControl.Name = "tabHelperControl";
                this.tabHelperControl.SelectedIndex = 0;
                this.tabHelperControl.Size = new System.Drawing.Size(594, 405);
                this.tabHelperControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                this.tabHelperControl.SmartSwitch = false;
                this.tabHelperControl.TabIndex = 2;
                this.tabHelperControl.TabOutsideBackColor = System.Drawing.Color.Empty;
                //
                //tabOK
                //
                this.tabOK.BackColor = System.Drawing.SystemColors.Control;
                this.tabOK.Controls.Add(this.tableLayoutPanel1);
                this.tabOK.Controls.Add(this.tbMenue);
                this.tabOK.Location = new System.Drawing.Point(0, 15);
                this.tabOK.Margin = new System.Windows.Forms.Padding(0);
                this.tabOK.Name = "tabOK";
                this.tabOK.Size = new System.Drawing.Size(594, 390);
                this.tabOK.TabIndex = 0;
                this.tabOK.Text = "Data";
                //
                //tableLayoutPanel1
                //
                this.tableLayoutPanel1.ColumnCount = 2;
                this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
                this.tableLayoutPanel1.Controls.Add(this.lblPartlyRights, 1, 0);
                this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
                this.tableLayoutPanel1.Controls.Add(this.picPartlyRights, 0, 0);
                this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
                this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
                this.tableLayoutPanel1.Name = "tableLayoutPanel1";
                this.tableLayoutPanel1.RowCount = 2;
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
                this.tableLayoutPanel1.Size = new System.Drawing.Size(594, 365);
                this.tableLayoutPanel1.TabIndex = 5;
                //
                //lblPartlyRights
                //
                this.lblPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.lblPartlyRights.AutoSize = true;
                this.lblPartlyRights.Location = new System.Drawing.Point(37, 10);
                this.lblPartlyRights.Name = "lblPartlyRights";
                this.lblPartlyRights.Size = new System.Drawing.Size(328, 13);
                this.lblPartlyRights.TabIndex = 5;
                this.lblPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Dokumente zu sehen!";
                this.lblPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                //
                //splitContainer1
                //
                this.tableLayoutPanel1.SetColumnSpan(this.splitContainer1, 2);
                this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
                this.splitContainer1.Location = new System.Drawing.Point(0, 34);
                this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
                this.splitContainer1.Name = "splitContainer1";
                //
                //splitContainer1.Panel1
                //
                this.splitContainer1.Panel1.Controls.Add(this.panel3);
                //
                //splitContainer1.Panel2
                //
                this.splitContainer1.Panel2.Controls.Add(this.panel1);
                this.splitContainer1.Size = new System.Drawing.Size(594, 331);
                this.splitContainer1.SplitterDistance = 333;
                this.splitContainer1.SplitterWidth = 12;
                this.splitContainer1.TabIndex = 1;
                this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
                this.splitContainer1.SizeChanged += new System.EventHandler(this.splitContainer1_SizeChanged);
                //
                //panel3
                //
                this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.panel3.Controls.Add(this.panelLoadingSteps);
                this.panel3.Controls.Add(this.dgvTraceSteps);
                this.panel3.Controls.Add(this.lblUserAction);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel3.Location = new System.Drawing.Point(0, 0);
                this.panel3.Margin = new System.Windows.Forms.Padding(0);
                this.panel3.Name = "panel3";
                this.panel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
                this.panel3.Size = new System.Drawing.Size(333, 331);
                this.panel3.TabIndex = 0;
                //
                //panelLoadingSteps
                //
                this.panelLoadingSteps.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.panelLoadingSteps.AutoSize = true;
                this.panelLoadingSteps.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.panelLoadingSteps.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                this.panelLoadingSteps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.panelLoadingSteps.Controls.Add(this.lblLoadSteps);
                this.panelLoadingSteps.Controls.Add(this.pictureBox1);
                this.panelLoadingSteps.Location = new System.Drawing.Point(105, 145);
                this.panelLoadingSteps.Margin = new System.Windows.Forms.Padding(2);
                this.panelLoadingSteps.Name = "panelLoadingSteps";
                this.panelLoadingSteps.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
                this.panelLoadingSteps.Size = new System.Drawing.Size(124, 48);
                this.panelLoadingSteps.TabIndex = 1;
                //
                //lblLoadSteps
                //
                this.lblLoadSteps.Location = new System.Drawing.Point(36, 10);
                this.lblLoadSteps.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.lblLoadSteps.Name = "lblLoadSteps";
                this.lblLoadSteps.Size = new System.Drawing.Size(75, 26);
                this.lblLoadSteps.TabIndex = 1;
                this.lblLoadSteps.Text = "laden...";
                this.lblLoadSteps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                //
                //pictureBox1
                //
                this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
                this.pictureBox1.Image = global::MEKM3.Properties.Resources.OpenDB;
                this.pictureBox1.Location = new System.Drawing.Point(9, 10);
                this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(32, 26);
                this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.pictureBox1.TabIndex = 0;
                this.pictureBox1.TabStop = false;
                //
                //dgvTraceSteps
                //
                this.dgvTraceSteps.AllowUserToAddRows = false;
                this.dgvTraceSteps.AllowUserToDeleteRows = false;
                this.dgvTraceSteps.AllowUserToResizeRows = false;
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
                dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
                this.dgvTraceSteps.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
                this.dgvTraceSteps.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                this.dgvTraceSteps.BackgroundColor = System.Drawing.SystemColors.Window;
                this.dgvTraceSteps.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.dgvTraceSteps.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
                this.dgvTraceSteps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvTraceSteps.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dgvTraceSteps.Location = new System.Drawing.Point(0, 21);
                this.dgvTraceSteps.MainBackgroundColor = System.Drawing.Color.White;
                this.dgvTraceSteps.Margin = new System.Windows.Forms.Padding(0);
                this.dgvTraceSteps.MultiSelect = false;
                this.dgvTraceSteps.Name = "dgvTraceSteps";
                this.dgvTraceSteps.NoDataText = "keine Daten verfügbar";
                this.dgvTraceSteps.NoDataVisible = false;
                this.dgvTraceSteps.ReadOnly = true;
                this.dgvTraceSteps.RowHeadersVisible = false;
                dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
                dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
                this.dgvTraceSteps.RowsDefaultCellStyle = dataGridViewCellStyle2;
                this.dgvTraceSteps.RowTemplate.Height = 24;
                this.dgvTraceSteps.RwDisableDoubleBuffered = false;
                this.dgvTraceSteps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.dgvTraceSteps.Size = new System.Drawing.Size(333, 310);
                this.dgvTraceSteps.TabIndex = 0;
                this.dgvTraceSteps.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTraceSteps_CellDoubleClick);
                this.dgvTraceSteps.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTraceSteps_CellFormatting);
                this.dgvTraceSteps.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTraceLog_ColumnHeaderMouseClick);
                this.dgvTraceSteps.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvTraceSteps_ColumnStateChanged);
                this.dgvTraceSteps.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvTraceSteps_ColumnWidthChanged);
                this.dgvTraceSteps.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTraceSteps_DataBindingComplete);
                this.dgvTraceSteps.SelectionChanged += new System.EventHandler(this.dgvTraceSteps_SelectionChanged);
                //
                //lblUserAction
                //
                this.lblUserAction.AutoSize = true;
                this.lblUserAction.Dock = System.Windows.Forms.DockStyle.Top;
                this.lblUserAction.ForeColor = System.Drawing.SystemColors.ControlText;
                this.lblUserAction.Location = new System.Drawing.Point(0, 2);
                this.lblUserAction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.lblUserAction.Name = "lblUserAction";
                this.lblUserAction.Padding = new System.Windows.Forms.Padding(3, 4, 3, 2);
                this.lblUserAction.Size = new System.Drawing.Size(99, 19);
                this.lblUserAction.TabIndex = 0;
                this.lblUserAction.Text = "Benutzeraktionen:";
                this.lblUserAction.Click += new System.EventHandler(this.lblUserAction_Click);
                //
                //panel1
                //
                this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.panel1.Controls.Add(this.panelLoadingLog);
                this.panel1.Controls.Add(this.dgvTraceLog);
                this.panel1.Controls.Add(this.flowLayoutPanel1);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel1.Location = new System.Drawing.Point(0, 0);
                this.panel1.Margin = new System.Windows.Forms.Padding(0);
                this.panel1.Name = "panel1";
                this.panel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
                this.panel1.Size = new System.Drawing.Size(249, 331);
                this.panel1.TabIndex = 2;
                //
                //panelLoadingLog
                //
                this.panelLoadingLog.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.panelLoadingLog.AutoSize = true;
                this.panelLoadingLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.panelLoadingLog.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                this.panelLoadingLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.panelLoadingLog.Controls.Add(this.lblLoadLog);
                this.panelLoadingLog.Controls.Add(this.pictureBox2);
                this.panelLoadingLog.Location = new System.Drawing.Point(63, 146);
                this.panelLoadingLog.Margin = new System.Windows.Forms.Padding(2);
                this.panelLoadingLog.Name = "panelLoadingLog";
                this.panelLoadingLog.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
                this.panelLoadingLog.Size = new System.Drawing.Size(124, 48);
                this.panelLoadingLog.TabIndex = 3;
                //
                //lblLoadLog
                //
                this.lblLoadLog.Location = new System.Drawing.Point(36, 10);
                this.lblLoadLog.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.lblLoadLog.Name = "lblLoadLog";
                this.lblLoadLog.Size = new System.Drawing.Size(75, 26);
                this.lblLoadLog.TabIndex = 1;
                this.lblLoadLog.Text = "laden...";
                this.lblLoadLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                //
                //pictureBox2
                //
                this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
                this.pictureBox2.Image = global::MEKM3.Properties.Resources.OpenDB;
                this.pictureBox2.Location = new System.Drawing.Point(9, 10);
                this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
                this.pictureBox2.Name = "pictureBox2";
                this.pictureBox2.Size = new System.Drawing.Size(32, 26);
                this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.pictureBox2.TabIndex = 0;
                this.pictureBox2.TabStop = false;
                //
                //dgvTraceLog
                //
                this.dgvTraceLog.AllowUserToAddRows = false;
                this.dgvTraceLog.AllowUserToDeleteRows = false;
                this.dgvTraceLog.AllowUserToResizeRows = false;
                dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
                dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(215, 221, 228);
                this.dgvTraceLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
                this.dgvTraceLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
                this.dgvTraceLog.BackgroundColor = System.Drawing.SystemColors.Window;
                this.dgvTraceLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.dgvTraceLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
                this.dgvTraceLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvTraceLog.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dgvTraceLog.Location = new System.Drawing.Point(0, 22);
                this.dgvTraceLog.MainBackgroundColor = System.Drawing.Color.White;
                this.dgvTraceLog.Margin = new System.Windows.Forms.Padding(0);
                this.dgvTraceLog.Name = "dgvTraceLog";
                this.dgvTraceLog.NoDataText = "keine Daten verfügbar";
                this.dgvTraceLog.NoDataVisible = false;
                this.dgvTraceLog.RowHeadersVisible = false;
                dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
                dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(220, 227, 234);
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
                this.dgvTraceLog.RowsDefaultCellStyle = dataGridViewCellStyle4;
                this.dgvTraceLog.RowTemplate.Height = 24;
                this.dgvTraceLog.RwDisableDoubleBuffered = false;
                this.dgvTraceLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                this.dgvTraceLog.Size = new System.Drawing.Size(249, 309);
                this.dgvTraceLog.TabIndex = 2;
                this.dgvTraceLog.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTraceLog_CellFormatting);
                this.dgvTraceLog.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTraceLog_DataBindingComplete);
                //
                //flowLayoutPanel1
                //
                this.flowLayoutPanel1.AutoSize = true;
                this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.flowLayoutPanel1.Controls.Add(this.lblDetails);
                this.flowLayoutPanel1.Controls.Add(this.chkFilterLog);
                this.flowLayoutPanel1.Controls.Add(this.chkSearchLog);
                this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
                this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 2);
                this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
                this.flowLayoutPanel1.Name = "flowLayoutPanel1";
                this.flowLayoutPanel1.Size = new System.Drawing.Size(249, 20);
                this.flowLayoutPanel1.TabIndex = 1;
                this.flowLayoutPanel1.WrapContents = false;
                //
                //lblDetails
                //
                this.lblDetails.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.lblDetails.AutoSize = true;
                this.lblDetails.ForeColor = System.Drawing.SystemColors.ControlText;
                this.lblDetails.Location = new System.Drawing.Point(2, 0);
                this.lblDetails.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
                this.lblDetails.Name = "lblDetails";
                this.lblDetails.Padding = new System.Windows.Forms.Padding(3);
                this.lblDetails.Size = new System.Drawing.Size(48, 19);
                this.lblDetails.TabIndex = 0;
                this.lblDetails.Text = "Details:";
                this.lblDetails.Click += new System.EventHandler(this.lblDetails_Click);
                //
                //chkFilterLog
                //
                this.chkFilterLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.chkFilterLog.AutoDisablePicture = true;
                this.chkFilterLog.AutoSize = true;
                this.chkFilterLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.chkFilterLog.BackColor = System.Drawing.Color.Orange;
                this.chkFilterLog.Checked = true;
                this.chkFilterLog.CheckState = System.Windows.Forms.CheckState.Checked;
                this.chkFilterLog.EnabledState = ctrlPictureCheckBox.EnabledStates.EnableChecked;
                this.chkFilterLog.Image = global::MEKM3.Properties.Resources.Filter16;
                this.chkFilterLog.Location = new System.Drawing.Point(55, 0);
                this.chkFilterLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
                this.chkFilterLog.Name = "chkFilterLog";
                this.chkFilterLog.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
                this.chkFilterLog.Size = new System.Drawing.Size(87, 20);
                this.chkFilterLog.TabIndex = 1;
                this.chkFilterLog.Text = "~=Filter";
                this.chkFilterLog.ToolTipText = "";
                this.chkFilterLog.Visible = false;
                this.chkFilterLog.CheckedChanged += new System.EventHandler(this.chkFilterLog_CheckedChanged);
                //
                //chkSearchLog
                //
                this.chkSearchLog.AutoDisablePicture = true;
                this.chkSearchLog.AutoSize = true;
                this.chkSearchLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.chkSearchLog.BackColor = System.Drawing.Color.Orange;
                this.chkSearchLog.Checked = true;
                this.chkSearchLog.CheckState = System.Windows.Forms.CheckState.Checked;
                this.chkSearchLog.EnabledState = ctrlPictureCheckBox.EnabledStates.EnableChecked;
                this.chkSearchLog.Image = global::MEKM3.Properties.Resources.Search16;
                this.chkSearchLog.Location = new System.Drawing.Point(148, 0);
                this.chkSearchLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
                this.chkSearchLog.Name = "chkSearchLog";
                this.chkSearchLog.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
                this.chkSearchLog.Size = new System.Drawing.Size(96, 20);
                this.chkSearchLog.TabIndex = 2;
                this.chkSearchLog.Text = "~=Suche";
                this.chkSearchLog.ToolTipText = "";
                this.chkSearchLog.Visible = false;
                this.chkSearchLog.CheckedChanged += new System.EventHandler(this.chkSearchLog_CheckedChanged);
                //
                //picPartlyRights
                //
                this.picPartlyRights.Image = global::MEKM3.Properties.Resources.SwLogin;
                this.picPartlyRights.Location = new System.Drawing.Point(1, 1);
                this.picPartlyRights.Margin = new System.Windows.Forms.Padding(1);
                this.picPartlyRights.Name = "picPartlyRights";
                this.picPartlyRights.Size = new System.Drawing.Size(32, 32);
                this.picPartlyRights.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.picPartlyRights.TabIndex = 4;
                this.picPartlyRights.TabStop = false;
                //
                //tbMenue
                //
                this.tbMenue.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
                this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnColumn,
        this.btnRefresh,
        this.btnFilterIcon,
        this.btnSetFilter,
        this.btnSearchIcon,
        this.btnSearch});
                this.tbMenue.Location = new System.Drawing.Point(0, 0);
                this.tbMenue.Name = "tbMenue";
                this.tbMenue.Size = new System.Drawing.Size(594, 25);
                this.tbMenue.TabIndex = 0;
                this.tbMenue.Text = "rwToolStrip1";
                //
                //btnColumn
                //
                this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
                this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnColumn.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
                this.btnColumn.Name = "btnColumn";
                this.btnColumn.Size = new System.Drawing.Size(29, 22);
                this.btnColumn.Text = "toolStripButton1";
                this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
                //
                //btnRefresh
                //
                this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
                this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
                this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnRefresh.Margin = new System.Windows.Forms.Padding(0, 1, 6, 2);
                this.btnRefresh.Name = "btnRefresh";
                this.btnRefresh.Size = new System.Drawing.Size(23, 22);
                this.btnRefresh.Text = "toolStripButton1";
                this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
                this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
                //
                //btnFilterIcon
                //
                this.btnFilterIcon.BackColor = System.Drawing.Color.Orange;
                this.btnFilterIcon.Image = global::MEKM3.Properties.Resources.FilterExit;
                this.btnFilterIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnFilterIcon.Name = "btnFilterIcon";
                this.btnFilterIcon.Size = new System.Drawing.Size(46, 22);
                this.btnFilterIcon.Text = "~ =";
                this.btnFilterIcon.Visible = false;
                this.btnFilterIcon.Click += new System.EventHandler(this.btnResetFilter_Click);
                //
                //btnSetFilter
                //
                this.btnSetFilter.Image = global::MEKM3.Properties.Resources.Filter;
                this.btnSetFilter.Margin = new System.Windows.Forms.Padding(0, 1, 8, 2);
                this.btnSetFilter.Name = "btnSetFilter";
                this.btnSetFilter.Size = new System.Drawing.Size(29, 22);
                this.btnSetFilter.ToolTipText = "Anzeigefilter";
                this.btnSetFilter.DropDownOpening += new System.EventHandler(this.btnSetFilter_DropDownOpening);
                //
                //btnSearchIcon
                //
                this.btnSearchIcon.BackColor = System.Drawing.Color.Orange;
                this.btnSearchIcon.Image = global::MEKM3.Properties.Resources.SearchExitSmall;
                this.btnSearchIcon.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnSearchIcon.Name = "btnSearchIcon";
                this.btnSearchIcon.Size = new System.Drawing.Size(46, 22);
                this.btnSearchIcon.Text = "~ =";
                this.btnSearchIcon.Visible = false;
                this.btnSearchIcon.Click += new System.EventHandler(this.btnSearchEnd_Click);
                //
                //btnSearch
                //
                this.btnSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnSearchEnd,
        this.toolStripSeparatorSearchEnd,
        this.btnViewDeletedOnly,
        this.toolStripSeparator1,
        this.btnSearchText,
        this.btnSearchModule,
        this.btnSearchUser,
        this.btnSearchBattery,
        this.btnSearchProfile,
        this.btnSearchAlarmProfile,
        this.btnSearchFinanceProfile,
        this.btnSearchInvoice,
        this.btnSearchShift,
        this.btnSearchAdmin,
        this.btnSearchSwUser,
        this.btnSearchGlobalRight,
        this.btnSearchScopeRight});
                this.btnSearch.Image = global::MEKM3.Properties.Resources.Search;
                this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.btnSearch.Name = "btnSearch";
                this.btnSearch.Size = new System.Drawing.Size(29, 22);
                //
                //btnSearchEnd
                //
                this.btnSearchEnd.Enabled = false;
                this.btnSearchEnd.Name = "btnSearchEnd";
                this.btnSearchEnd.Size = new System.Drawing.Size(178, 22);
                this.btnSearchEnd.Text = "Suche aufheben";
                this.btnSearchEnd.Click += new System.EventHandler(this.btnSearchEnd_Click);
                //
                //toolStripSeparatorSearchEnd
                //
                this.toolStripSeparatorSearchEnd.Name = "toolStripSeparatorSearchEnd";
                this.toolStripSeparatorSearchEnd.Size = new System.Drawing.Size(175, 6);
                //
                //btnViewDeletedOnly
                //
                this.btnViewDeletedOnly.Name = "btnViewDeletedOnly";
                this.btnViewDeletedOnly.Size = new System.Drawing.Size(178, 22);
                this.btnViewDeletedOnly.Text = "Gelöschte Elemente";
                this.btnViewDeletedOnly.Click += new System.EventHandler(this.btnViewDeletedOnly_Click);
                //
                //toolStripSeparator1
                //
                this.toolStripSeparator1.Name = "toolStripSeparator1";
                this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
                //
                //btnSearchText
                //
                this.btnSearchText.Image = global::MEKM3.Properties.Resources.Text;
                this.btnSearchText.Name = "btnSearchText";
                this.btnSearchText.Size = new System.Drawing.Size(178, 22);
                this.btnSearchText.Text = "Text";
                this.btnSearchText.Click += new System.EventHandler(this.btnSearchText_Click);
                //
                //btnSearchModule
                //
                this.btnSearchModule.Name = "btnSearchModule";
                this.btnSearchModule.Size = new System.Drawing.Size(178, 22);
                this.btnSearchModule.Text = "Modul";
                this.btnSearchModule.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchUser
                //
                this.btnSearchUser.Name = "btnSearchUser";
                this.btnSearchUser.Size = new System.Drawing.Size(178, 22);
                this.btnSearchUser.Text = "Benutzer";
                this.btnSearchUser.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchBattery
                //
                this.btnSearchBattery.Name = "btnSearchBattery";
                this.btnSearchBattery.Size = new System.Drawing.Size(178, 22);
                this.btnSearchBattery.Text = "Batterie";
                this.btnSearchBattery.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchProfile
                //
                this.btnSearchProfile.Name = "btnSearchProfile";
                this.btnSearchProfile.Size = new System.Drawing.Size(178, 22);
                this.btnSearchProfile.Text = "Profil";
                this.btnSearchProfile.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchAlarmProfile
                //
                this.btnSearchAlarmProfile.Name = "btnSearchAlarmProfile";
                this.btnSearchAlarmProfile.Size = new System.Drawing.Size(178, 22);
                this.btnSearchAlarmProfile.Text = "Alarmprofil";
                this.btnSearchAlarmProfile.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchFinanceProfile
                //
                this.btnSearchFinanceProfile.Name = "btnSearchFinanceProfile";
                this.btnSearchFinanceProfile.Size = new System.Drawing.Size(178, 22);
                this.btnSearchFinanceProfile.Text = "Finanzprofil";
                this.btnSearchFinanceProfile.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchInvoice
                //
                this.btnSearchInvoice.Name = "btnSearchInvoice";
                this.btnSearchInvoice.Size = new System.Drawing.Size(178, 22);
                this.btnSearchInvoice.Text = "Rechnung";
                this.btnSearchInvoice.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchShift
                //
                this.btnSearchShift.Name = "btnSearchShift";
                this.btnSearchShift.Size = new System.Drawing.Size(178, 22);
                this.btnSearchShift.Text = "Schichtmodell";
                this.btnSearchShift.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchAdmin
                //
                this.btnSearchAdmin.Name = "btnSearchAdmin";
                this.btnSearchAdmin.Size = new System.Drawing.Size(178, 22);
                this.btnSearchAdmin.Text = "Administrator";
                this.btnSearchAdmin.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchSwUser
                //
                this.btnSearchSwUser.Name = "btnSearchSwUser";
                this.btnSearchSwUser.Size = new System.Drawing.Size(178, 22);
                this.btnSearchSwUser.Text = "Softwarebediener";
                this.btnSearchSwUser.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchGlobalRight
                //
                this.btnSearchGlobalRight.Name = "btnSearchGlobalRight";
                this.btnSearchGlobalRight.Size = new System.Drawing.Size(178, 22);
                this.btnSearchGlobalRight.Text = "Globales Recht";
                this.btnSearchGlobalRight.Visible = false;
                this.btnSearchGlobalRight.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //btnSearchScopeRight
                //
                this.btnSearchScopeRight.Name = "btnSearchScopeRight";
                this.btnSearchScopeRight.Size = new System.Drawing.Size(178, 22);
                this.btnSearchScopeRight.Text = "Bereichsrecht";
                this.btnSearchScopeRight.Visible = false;
                this.btnSearchScopeRight.Click += new System.EventHandler(this.btnSearchGuid_Click);
                //
                //tabNoRights
                //
                this.tabNoRights.BackColor = System.Drawing.SystemColors.Control;
                this.tabNoRights.Controls.Add(this.tableLayoutPanel4);
                this.tabNoRights.Location = new System.Drawing.Point(0, 15);
                this.tabNoRights.Margin = new System.Windows.Forms.Padding(0);
                this.tabNoRights.Name = "tabNoRights";
                this.tabNoRights.Size = new System.Drawing.Size(594, 390);
                this.tabNoRights.TabIndex = 1;
                this.tabNoRights.Text = "NoRights";
                //
                //tableLayoutPanel4
                //
                this.tableLayoutPanel4.ColumnCount = 1;
                this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
                this.tableLayoutPanel4.Controls.Add(this.groupNoRight, 0, 0);
                this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
                this.tableLayoutPanel4.Name = "tableLayoutPanel4";
                this.tableLayoutPanel4.RowCount = 1;
                this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
                this.tableLayoutPanel4.Size = new System.Drawing.Size(594, 390);
                this.tableLayoutPanel4.TabIndex = 6;
                //
                //groupNoRight
                //
                this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.groupNoRight.AutoSize = true;
                this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.groupNoRight.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                this.groupNoRight.BorderColor = System.Drawing.Color.Empty;
                this.groupNoRight.BorderVisible = false;
                this.groupNoRight.BorderWidth = 1.0F;
                this.groupNoRight.Controls.Add(this.tableLayoutPanel5);
                this.groupNoRight.ForeColor = System.Drawing.SystemColors.HighlightText;
                this.groupNoRight.Location = new System.Drawing.Point(64, 127);
                this.groupNoRight.Name = "groupNoRight";
                this.groupNoRight.Size = new System.Drawing.Size(466, 136);
                this.groupNoRight.TabIndex = 3;
                this.groupNoRight.TabStop = false;
                //
                //tableLayoutPanel5
                //
                this.tableLayoutPanel5.AutoSize = true;
                this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.tableLayoutPanel5.ColumnCount = 1;
                this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
                this.tableLayoutPanel5.Controls.Add(this.lblNoRight, 0, 2);
                this.tableLayoutPanel5.Controls.Add(this.pictureBox3, 0, 1);
                this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
                this.tableLayoutPanel5.Name = "tableLayoutPanel5";
                this.tableLayoutPanel5.RowCount = 4;
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0F));
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0F));
                this.tableLayoutPanel5.Size = new System.Drawing.Size(460, 117);
                this.tableLayoutPanel5.TabIndex = 3;
                //
                //lblNoRight
                //
                this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
                this.lblNoRight.AutoSize = true;
                this.lblNoRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
                this.lblNoRight.ForeColor = System.Drawing.SystemColors.WindowText;
                this.lblNoRight.Location = new System.Drawing.Point(3, 79);
                this.lblNoRight.Name = "lblNoRight";
                this.lblNoRight.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
                this.lblNoRight.Size = new System.Drawing.Size(454, 13);
                this.lblNoRight.TabIndex = 0;
                this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
                this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                //
                //pictureBox3
                //
                this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
                this.pictureBox3.Image = global::MEKM3.Properties.Resources.SwLogin48;
                this.pictureBox3.Location = new System.Drawing.Point(206, 28);
                this.pictureBox3.Name = "pictureBox3";
                this.pictureBox3.Size = new System.Drawing.Size(48, 48);
                this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.pictureBox3.TabIndex = 1;
                this.pictureBox3.TabStop = false;
                //
                //ctrlTraceLog
                //
                this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.tabHelperControl);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.Name = "ctrlTraceLog";
                this.Size = new System.Drawing.Size(594, 405);
                this.tabHelperControl.ResumeLayout(false);
                this.tabOK.ResumeLayout(false);
                this.tabOK.PerformLayout();
                this.tableLayoutPanel1.ResumeLayout(false);
                this.tableLayoutPanel1.PerformLayout();
                this.splitContainer1.Panel1.ResumeLayout(false);
                this.splitContainer1.Panel2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
                this.splitContainer1.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.panel3.PerformLayout();
                this.panelLoadingSteps.ResumeLayout(false);
                this.panelLoadingSteps.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvTraceSteps)).EndInit();
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.panelLoadingLog.ResumeLayout(false);
                this.panelLoadingLog.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvTraceLog)).EndInit();
                this.flowLayoutPanel1.ResumeLayout(false);
                this.flowLayoutPanel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.picPartlyRights)).EndInit();
                this.tbMenue.ResumeLayout(false);
                this.tbMenue.PerformLayout();
                this.tabNoRights.ResumeLayout(false);
                this.tableLayoutPanel4.ResumeLayout(false);
                this.tableLayoutPanel4.PerformLayout();
                this.groupNoRight.ResumeLayout(false);
                this.groupNoRight.PerformLayout();
                this.tableLayoutPanel5.ResumeLayout(false);
                this.tableLayoutPanel5.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
                this.ResumeLayout(false);
            }
	}
}
