using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKM3
{
    partial class ctrlModulCenterServiceCall
    {
        private System.ComponentModel.IContainer components;
        public RwDataGridView dgvData;
        private RwToolStrip tbMenue;
        private System.Windows.Forms.ToolStripDropDownButton btnColumn;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnHistory;
        private System.Windows.Forms.ToolStripLabel toolLabelFilterRange;
        private System.Windows.Forms.ToolStripComboBox toolCmbHistTime;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ToolStripProgressBar barLoadState;
        private System.Windows.Forms.Timer tmrReload;
        private System.Windows.Forms.ToolStripButton btnUserDefinedRange;
        private System.Windows.Forms.ToolStripButton toolBtnFirst;
        private System.Windows.Forms.ToolStripButton toolBtnPrev;
        private System.Windows.Forms.ToolStripButton toolBtnNext;
        private System.Windows.Forms.ToolStripButton toolBtnLast;
        private System.Windows.Forms.Timer tmrInvalidate;
        private System.Windows.Forms.Timer tmrRefreshWithFilter;
        private System.Windows.Forms.Timer tmrRefreshWithoutFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSetFilter;
        private RwToolStrip tbFilter;
        private System.Windows.Forms.ToolStripButton btnFilterAll;
        private System.Windows.Forms.ToolStripButton btnFilterProg;
        private System.Windows.Forms.ToolStripButton btnFilterStat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnFilterInfo;
        private System.Windows.Forms.ToolStripButton btnExportToExcel;
        private RwInvisibleTabControl tabControlHelper;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.TabPage tabCommNoRights;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tablePartlyRights;
        private System.Windows.Forms.Label lblOnlyPartlyRights;
        private System.Windows.Forms.PictureBox picNoRights2;
        private System.Windows.Forms.GroupBox groupNoRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNoRight;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ToolStripButton btnComplete;
        private System.Windows.Forms.ToolStripButton btnStart;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulCenterServiceCall));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbMenue = new RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnComplete = new System.Windows.Forms.ToolStripButton();
            this.btnStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSetFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHistory = new System.Windows.Forms.ToolStripButton();
            this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
            this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
            this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
            this.dgvData = new RwDataGridView();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrReload = new System.Windows.Forms.Timer(this.components);
            this.tmrInvalidate = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshWithFilter = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshWithoutFilter = new System.Windows.Forms.Timer(this.components);
            this.tbFilter = new RwToolStrip();
            this.btnFilterAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterProg = new System.Windows.Forms.ToolStripButton();
            this.btnFilterStat = new System.Windows.Forms.ToolStripButton();
            this.btnFilterInfo = new System.Windows.Forms.ToolStripButton();
            this.tabControlHelper = new RwInvisibleTabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.tabCommNoRights = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupNoRight = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.tbMenue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tbFilter.SuspendLayout();
            this.tabControlHelper.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tabCommNoRights.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupNoRight.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tablePartlyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMenue
            // 
            this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tbMenue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnSelectAll,
            this.btnDeselectAll,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnExportToExcel,
            this.btnDelete,
            this.btnComplete,
            this.btnStart,
            this.toolStripSeparator3,
            this.btnSetFilter,
            this.toolStripSeparator2,
            this.btnHistory,
            this.toolCmbHistTime,
            this.btnUserDefinedRange,
            this.toolBtnFirst,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnLast,
            this.toolLabelFilterRange,
            this.barLoadState});
            this.tbMenue.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbMenue.Size = new System.Drawing.Size(693, 26);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "~toolStrip1";
            // 
            // btnColumn
            // 
            this.btnColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColumn.Image = global::MEKM3.Properties.Resources.ShowColumns;
            this.btnColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Size = new System.Drawing.Size(29, 23);
            this.btnColumn.Text = "toolStripButton1";
            this.btnColumn.ToolTipText = "Spalten Ein-/Ausblenden";
            this.btnColumn.DropDownOpening += new System.EventHandler(this.btnColumn_DropDownOpening);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 23);
            this.btnSelectAll.Text = "toolStripButton1";
            this.btnSelectAll.ToolTipText = "Alles auswählen";
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(23, 23);
            this.btnDeselectAll.Text = "toolStripButton1";
            this.btnDeselectAll.ToolTipText = "Nichts auswählen";
            this.btnDeselectAll.Visible = false;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::MEKM3.Properties.Resources.RefreshMan;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 23);
            this.btnRefresh.Text = "toolStripButton1";
            this.btnRefresh.ToolTipText = "Darstellung aktualisieren";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToExcel.Image")));
            this.btnExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(23, 23);
            this.btnExportToExcel.Text = "Nach Excel exportieren";
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 23);
            this.btnDelete.Text = "toolStripButton1";
            this.btnDelete.ToolTipText = "ServiceCall stornieren";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnComplete.Image = ((System.Drawing.Image)(resources.GetObject("btnComplete.Image")));
            this.btnComplete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(23, 23);
            this.btnComplete.Text = "toolStripButton1";
            this.btnComplete.ToolTipText = "ServiceCall abschließen";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnStart
            // 
            this.btnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(23, 23);
            this.btnStart.Text = "toolStripButton1";
            this.btnStart.ToolTipText = "Details anzeigen";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnSetFilter
            // 
            this.btnSetFilter.CheckOnClick = true;
            this.btnSetFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSetFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnSetFilter.Image")));
            this.btnSetFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(23, 23);
            this.btnSetFilter.Text = "~toolStripButton1";
            this.btnSetFilter.ToolTipText = "Anzeigefilter";
            this.btnSetFilter.Visible = false;
            this.btnSetFilter.CheckedChanged += new System.EventHandler(this.btnSetFilter_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnHistory
            // 
            this.btnHistory.CheckOnClick = true;
            this.btnHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHistory.Image = global::MEKM3.Properties.Resources.TraceLog;
            this.btnHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHistory.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(23, 23);
            this.btnHistory.Text = "History";
            this.btnHistory.ToolTipText = "Abgeschlossene Aufträge anzeigen";
            this.btnHistory.CheckedChanged += new System.EventHandler(this.btnHistory_CheckedChanged);
            // 
            // toolCmbHistTime
            // 
            this.toolCmbHistTime.AutoSize = false;
            this.toolCmbHistTime.DropDownHeight = 200;
            this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolCmbHistTime.IntegralHeight = false;
            this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolCmbHistTime.MaxDropDownItems = 15;
            this.toolCmbHistTime.Name = "toolCmbHistTime";
            this.toolCmbHistTime.Size = new System.Drawing.Size(75, 23);
            this.toolCmbHistTime.Visible = false;
            this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            this.toolCmbHistTime.VisibleChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            // 
            // btnUserDefinedRange
            // 
            this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
            this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnUserDefinedRange.Name = "btnUserDefinedRange";
            this.btnUserDefinedRange.Size = new System.Drawing.Size(23, 23);
            this.btnUserDefinedRange.Text = "toolStripButton1";
            this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
            this.btnUserDefinedRange.Visible = false;
            this.btnUserDefinedRange.Click += new System.EventHandler(this.btnUserDefinedRange_Click);
            // 
            // toolBtnFirst
            // 
            this.toolBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFirst.Image = global::MEKM3.Properties.Resources.ArchivFirst;
            this.toolBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnFirst.Name = "toolBtnFirst";
            this.toolBtnFirst.Size = new System.Drawing.Size(23, 23);
            this.toolBtnFirst.Text = "toolStripButton1";
            this.toolBtnFirst.ToolTipText = "~erster Bereich mit Daten";
            this.toolBtnFirst.Visible = false;
            this.toolBtnFirst.Click += new System.EventHandler(this.toolBtnFirst_Click);
            // 
            // toolBtnPrev
            // 
            this.toolBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnPrev.Image = global::MEKM3.Properties.Resources.ArchivPrev;
            this.toolBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPrev.Name = "toolBtnPrev";
            this.toolBtnPrev.Size = new System.Drawing.Size(23, 23);
            this.toolBtnPrev.Text = "toolStripButton1";
            this.toolBtnPrev.ToolTipText = "~vorheriger Bereich";
            this.toolBtnPrev.Visible = false;
            this.toolBtnPrev.Click += new System.EventHandler(this.toolBtnPrev_Click);
            // 
            // toolBtnNext
            // 
            this.toolBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnNext.Image = global::MEKM3.Properties.Resources.ArchivNext;
            this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNext.Name = "toolBtnNext";
            this.toolBtnNext.Size = new System.Drawing.Size(23, 23);
            this.toolBtnNext.Text = "toolStripButton1";
            this.toolBtnNext.ToolTipText = "~nächster Bereich";
            this.toolBtnNext.Visible = false;
            this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
            // 
            // toolBtnLast
            // 
            this.toolBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnLast.Image = global::MEKM3.Properties.Resources.ArchivLast;
            this.toolBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnLast.Name = "toolBtnLast";
            this.toolBtnLast.Size = new System.Drawing.Size(23, 23);
            this.toolBtnLast.Text = "toolStripButton1";
            this.toolBtnLast.ToolTipText = "~aktueller Bereich";
            this.toolBtnLast.Visible = false;
            this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
            // 
            // toolLabelFilterRange
            // 
            this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolLabelFilterRange.Name = "toolLabelFilterRange";
            this.toolLabelFilterRange.Size = new System.Drawing.Size(74, 23);
            this.toolLabelFilterRange.Text = "~FilterRange";
            this.toolLabelFilterRange.Visible = false;
            this.toolLabelFilterRange.Click += new System.EventHandler(this.btnSetFilter_Click);
            // 
            // barLoadState
            // 
            this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.barLoadState.AutoSize = false;
            this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Size = new System.Drawing.Size(100, 16);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            alternatingCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MainBackgroundColor = System.Drawing.Color.White;
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            rowsCellStyle.ForeColor = System.Drawing.Color.Black;
            rowsCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            rowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 299);
            this.dgvData.TabIndex = 3;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellMouseLeave);
            this.dgvData.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseMove);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvData_KeyUp);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // tmrReload
            // 
            this.tmrReload.Interval = 50;
            this.tmrReload.Tick += new System.EventHandler(this.tmrReload_Tick);
            // 
            // tmrInvalidate
            // 
            this.tmrInvalidate.Interval = 50;
            this.tmrInvalidate.Tick += new System.EventHandler(this.tmrInvalidate_Tick);
            // 
            // tmrRefreshWithFilter
            // 
            this.tmrRefreshWithFilter.Tick += new System.EventHandler(this.tmrRefreshWithFilter_Tick);
            // 
            // tmrRefreshWithoutFilter
            // 
            this.tmrRefreshWithoutFilter.Tick += new System.EventHandler(this.tmrRefreshWithoutFilter_Tick);
            // 
            // tbFilter
            // 
            this.tbFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFilter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFilterAll,
            this.toolStripSeparator4,
            this.btnFilterProg,
            this.btnFilterStat,
            this.btnFilterInfo});
            this.tbFilter.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tbFilter.Location = new System.Drawing.Point(0, 26);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Padding = new System.Windows.Forms.Padding(0);
            this.tbFilter.Size = new System.Drawing.Size(693, 26);
            this.tbFilter.TabIndex = 2;
            this.tbFilter.Text = "~rwToolStrip1";
            // 
            // btnFilterAll
            // 
            this.btnFilterAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterAll.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterAll.Image")));
            this.btnFilterAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterAll.Name = "btnFilterAll";
            this.btnFilterAll.Size = new System.Drawing.Size(23, 20);
            this.btnFilterAll.Text = "Alles anzeigen / nicht anzeigen";
            this.btnFilterAll.Click += new System.EventHandler(this.btnFilterAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // btnFilterProg
            // 
            this.btnFilterProg.CheckOnClick = true;
            this.btnFilterProg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterProg.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterProg.Image")));
            this.btnFilterProg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterProg.Name = "btnFilterProg";
            this.btnFilterProg.Size = new System.Drawing.Size(23, 20);
            this.btnFilterProg.Text = "~toolStripButton2";
            this.btnFilterProg.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            this.btnFilterProg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFilter_MouseUp);
            // 
            // btnFilterStat
            // 
            this.btnFilterStat.CheckOnClick = true;
            this.btnFilterStat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterStat.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterStat.Image")));
            this.btnFilterStat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterStat.Name = "btnFilterStat";
            this.btnFilterStat.Size = new System.Drawing.Size(23, 20);
            this.btnFilterStat.Text = "~toolStripButton3";
            this.btnFilterStat.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            this.btnFilterStat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFilter_MouseUp);
            // 
            // btnFilterInfo
            // 
            this.btnFilterInfo.CheckOnClick = true;
            this.btnFilterInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterInfo.Image")));
            this.btnFilterInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterInfo.Name = "btnFilterInfo";
            this.btnFilterInfo.Size = new System.Drawing.Size(23, 20);
            this.btnFilterInfo.Text = "~toolStripButton4";
            this.btnFilterInfo.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            this.btnFilterInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFilter_MouseUp);
            // 
            // tabControlHelper
            // 
            this.tabControlHelper.Controls.Add(this.tabData);
            this.tabControlHelper.Controls.Add(this.tabCommNoRights);
            this.tabControlHelper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHelper.ItemSize = new System.Drawing.Size(75, 15);
            this.tabControlHelper.Location = new System.Drawing.Point(0, 86);
            this.tabControlHelper.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlHelper.Name = "tabControlHelper";
            this.tabControlHelper.SelectedIndex = 0;
            this.tabControlHelper.Size = new System.Drawing.Size(693, 314);
            this.tabControlHelper.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlHelper.SmartSwitch = false;
            this.tabControlHelper.TabIndex = 4;
            this.tabControlHelper.TabOutsideBackColor = System.Drawing.Color.Empty;
            // 
            // tabData
            // 
            this.tabData.BackColor = System.Drawing.SystemColors.Control;
            this.tabData.Controls.Add(this.dgvData);
            this.tabData.Location = new System.Drawing.Point(0, 15);
            this.tabData.Margin = new System.Windows.Forms.Padding(0);
            this.tabData.Name = "tabData";
            this.tabData.Size = new System.Drawing.Size(693, 299);
            this.tabData.TabIndex = 0;
            this.tabData.Text = "data";
            // 
            // tabCommNoRights
            // 
            this.tabCommNoRights.BackColor = System.Drawing.SystemColors.Control;
            this.tabCommNoRights.Controls.Add(this.tableLayoutPanel3);
            this.tabCommNoRights.Location = new System.Drawing.Point(0, 15);
            this.tabCommNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabCommNoRights.Name = "tabCommNoRights";
            this.tabCommNoRights.Size = new System.Drawing.Size(693, 299);
            this.tabCommNoRights.TabIndex = 1;
            this.tabCommNoRights.Text = "no rights";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupNoRight, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(693, 299);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // groupNoRight
            // 
            this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoRight.AutoSize = true;
            this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoRight.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRight.Location = new System.Drawing.Point(113, 81);
            this.groupNoRight.Name = "groupNoRight";
            this.groupNoRight.Size = new System.Drawing.Size(466, 136);
            this.groupNoRight.TabIndex = 4;
            this.groupNoRight.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblNoRight, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 117);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblNoRight
            // 
            this.lblNoRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNoRight.AutoSize = true;
            this.lblNoRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoRight.Location = new System.Drawing.Point(3, 79);
            this.lblNoRight.Name = "lblNoRight";
            this.lblNoRight.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblNoRight.Size = new System.Drawing.Size(454, 13);
            this.lblNoRight.TabIndex = 0;
            this.lblNoRight.Text = "~Sie haben keine ausreichende Berechtigung um diese Daten anzuzeigen!";
            this.lblNoRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.Image = global::MEKM3.Properties.Resources.SwLogin48;
            this.pictureBox1.Location = new System.Drawing.Point(206, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tablePartlyRights, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbFilter, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbMenue, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControlHelper, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(693, 400);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tablePartlyRights
            // 
            this.tablePartlyRights.AutoSize = true;
            this.tablePartlyRights.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tablePartlyRights.ColumnCount = 2;
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePartlyRights.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Controls.Add(this.lblOnlyPartlyRights, 1, 0);
            this.tablePartlyRights.Controls.Add(this.picNoRights2, 0, 0);
            this.tablePartlyRights.Dock = System.Windows.Forms.DockStyle.Top;
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 52);
            this.tablePartlyRights.Margin = new System.Windows.Forms.Padding(0);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 1;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(693, 34);
            this.tablePartlyRights.TabIndex = 8;
            // 
            // lblOnlyPartlyRights
            // 
            this.lblOnlyPartlyRights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOnlyPartlyRights.Location = new System.Drawing.Point(37, 10);
            this.lblOnlyPartlyRights.Name = "lblOnlyPartlyRights";
            this.lblOnlyPartlyRights.Size = new System.Drawing.Size(308, 13);
            this.lblOnlyPartlyRights.TabIndex = 1;
            this.lblOnlyPartlyRights.Text = "Sie haben nicht das Recht alle ausgewählten Module zu sehen!";
            this.lblOnlyPartlyRights.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picNoRights2
            // 
            this.picNoRights2.Image = global::MEKM3.Properties.Resources.SwLogin;
            this.picNoRights2.Location = new System.Drawing.Point(1, 1);
            this.picNoRights2.Margin = new System.Windows.Forms.Padding(1);
            this.picNoRights2.Name = "picNoRights2";
            this.picNoRights2.Size = new System.Drawing.Size(32, 32);
            this.picNoRights2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNoRights2.TabIndex = 0;
            this.picNoRights2.TabStop = false;
            // 
            // ctrlModulCenterServiceCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlModulCenterServiceCall";
            this.Size = new System.Drawing.Size(693, 400);
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tbFilter.ResumeLayout(false);
            this.tbFilter.PerformLayout();
            this.tabControlHelper.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tabCommNoRights.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupNoRight.ResumeLayout(false);
            this.groupNoRight.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
