using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
namespace MEKM3
{
    partial class ctrlModulBtr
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlModulBtr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbMenue = new IxleRia.SolreLin.RwToolStrip();
            this.btnColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCmbHistTime = new System.Windows.Forms.ToolStripComboBox();
            this.btnUserDefinedRange = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPrev = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolLabelFilterRange = new System.Windows.Forms.ToolStripLabel();
            this.barLoadState = new System.Windows.Forms.ToolStripProgressBar();
            this.groupNoData = new System.Windows.Forms.GroupBox();
            this.lblNoData = new System.Windows.Forms.Label();
            this.groupNoRight = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNoRight = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dgvSum = new IxleRia.RwDataGridView.RwDataGridView();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.picNoRights2 = new System.Windows.Forms.PictureBox();
            this.lblOnlyPartlyRights = new System.Windows.Forms.Label();
            this.tablePartlyRights = new System.Windows.Forms.TableLayoutPanel();
            this.InvisibleTab = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabPageNoData = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageNoRights = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.tmrReload = new System.Windows.Forms.Timer(this.components);
            this.lblViewOnlyOneMillion = new System.Windows.Forms.Label();
            this.tbMenue.SuspendLayout();
            this.groupNoData.SuspendLayout();
            this.groupNoRight.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).BeginInit();
            this.tablePartlyRights.SuspendLayout();
            this.InvisibleTab.SuspendLayout();
            this.tabPageNoData.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageNoRights.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMenue
            // 
            this.tbMenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tbMenue.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumn,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnExportToExcel,
            this.btnDelete,
            this.toolStripSeparator2,
            this.toolCmbHistTime,
            this.btnUserDefinedRange,
            this.toolBtnFirst,
            this.toolBtnPrev,
            this.toolBtnNext,
            this.toolBtnLast,
            this.toolLabelFilterRange,
            this.barLoadState});
            this.tbMenue.Location = new System.Drawing.Point(0, 0);
            this.tbMenue.Name = "tbMenue";
            this.tbMenue.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbMenue.Size = new System.Drawing.Size(693, 26);
            this.tbMenue.TabIndex = 1;
            this.tbMenue.Text = "toolStrip1";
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
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::MEKM3.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 23);
            this.btnDelete.Text = "toolStripButton1";
            this.btnDelete.ToolTipText = "Betriebsstunden-Einträge löschen...";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolCmbHistTime
            // 
            this.toolCmbHistTime.AutoSize = false;
            this.toolCmbHistTime.DropDownHeight = 300;
            this.toolCmbHistTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCmbHistTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolCmbHistTime.IntegralHeight = false;
            this.toolCmbHistTime.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolCmbHistTime.MaxDropDownItems = 15;
            this.toolCmbHistTime.Name = "toolCmbHistTime";
            this.toolCmbHistTime.Size = new System.Drawing.Size(75, 23);
            this.toolCmbHistTime.ToolTipText = "~Bereichsgröße";
            this.toolCmbHistTime.SelectedIndexChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            this.toolCmbHistTime.VisibleChanged += new System.EventHandler(this.toolCmbHistTime_SelectedIndexChanged);
            // 
            // btnUserDefinedRange
            // 
            this.btnUserDefinedRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUserDefinedRange.Image = global::MEKM3.Properties.Resources.UserDefinedRange;
            this.btnUserDefinedRange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUserDefinedRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnUserDefinedRange.Name = "btnUserDefinedRange";
            this.btnUserDefinedRange.Size = new System.Drawing.Size(23, 26);
            this.btnUserDefinedRange.Text = "toolStripButton1";
            this.btnUserDefinedRange.ToolTipText = "Bereich eingeben";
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
            this.toolBtnFirst.ToolTipText = "~first";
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
            this.toolBtnPrev.ToolTipText = "~prev";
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
            this.toolBtnNext.ToolTipText = "~next";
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
            this.toolBtnLast.ToolTipText = "~last";
            this.toolBtnLast.Click += new System.EventHandler(this.toolBtnLast_Click);
            // 
            // toolLabelFilterRange
            // 
            this.toolLabelFilterRange.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.toolLabelFilterRange.Name = "toolLabelFilterRange";
            this.toolLabelFilterRange.Size = new System.Drawing.Size(74, 23);
            this.toolLabelFilterRange.Text = "~FilterRange";
            this.toolLabelFilterRange.ToolTipText = "~Angezeigter Bereich";
            // 
            // barLoadState
            // 
            this.barLoadState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.barLoadState.AutoSize = false;
            this.barLoadState.Margin = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barLoadState.Name = "barLoadState";
            this.barLoadState.Size = new System.Drawing.Size(100, 16);
            this.barLoadState.Visible = false;
            // 
            // groupNoData
            // 
            this.groupNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoData.AutoSize = true;
            this.groupNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoData.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoData.Controls.Add(this.lblNoData);
            this.groupNoData.Location = new System.Drawing.Point(222, 92);
            this.groupNoData.Name = "groupNoData";
            this.groupNoData.Size = new System.Drawing.Size(249, 128);
            this.groupNoData.TabIndex = 2;
            this.groupNoData.TabStop = false;
            // 
            // lblNoData
            // 
            this.lblNoData.AutoSize = true;
            this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(3, 16);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Padding = new System.Windows.Forms.Padding(40);
            this.lblNoData.Size = new System.Drawing.Size(243, 109);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "Keine Daten!";
            // 
            // groupNoRight
            // 
            this.groupNoRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupNoRight.AutoSize = true;
            this.groupNoRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupNoRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupNoRight.Controls.Add(this.tableLayoutPanel2);
            this.groupNoRight.Location = new System.Drawing.Point(113, 88);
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
            this.tableLayoutPanel2.TabIndex = 4;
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
            // dgvSum
            // 
            this.dgvSum.AllowUserToAddRows = false;
            this.dgvSum.AllowUserToDeleteRows = false;
            this.dgvSum.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvSum.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSum.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSum.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSum.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvSum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSum.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSum.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvSum.Location = new System.Drawing.Point(0, 0);
            this.dgvSum.Name = "dgvSum";
            this.dgvSum.NoDataText = "keine Daten verfügbar";
            this.dgvSum.NoDataVisible = false;
            this.dgvSum.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSum.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSum.RwDisableDoubleBuffered = false;
            this.dgvSum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSum.Size = new System.Drawing.Size(693, 57);
            this.dgvSum.TabIndex = 5;
            this.dgvSum.Visible = false;
            this.dgvSum.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
            this.dgvSum.SelectionChanged += new System.EventHandler(this.dgvSum_SelectionChanged);
            this.dgvSum.SizeChanged += new System.EventHandler(this.dgvSum_SizeChanged);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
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
            this.tablePartlyRights.Location = new System.Drawing.Point(0, 39);
            this.tablePartlyRights.Name = "tablePartlyRights";
            this.tablePartlyRights.RowCount = 1;
            this.tablePartlyRights.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePartlyRights.Size = new System.Drawing.Size(693, 34);
            this.tablePartlyRights.TabIndex = 7;
            // 
            // InvisibleTab
            // 
            this.InvisibleTab.Controls.Add(this.tabPageNoData);
            this.InvisibleTab.Controls.Add(this.tabPageNoRights);
            this.InvisibleTab.Controls.Add(this.tabPageData);
            this.InvisibleTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvisibleTab.ItemSize = new System.Drawing.Size(75, 15);
            this.InvisibleTab.Location = new System.Drawing.Point(0, 73);
            this.InvisibleTab.Name = "InvisibleTab";
            this.InvisibleTab.SelectedIndex = 0;
            this.InvisibleTab.Size = new System.Drawing.Size(693, 327);
            this.InvisibleTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.InvisibleTab.SmartSwitch = false;
            this.InvisibleTab.TabIndex = 8;
            this.InvisibleTab.TabOutsideBackColor = System.Drawing.Color.Empty;
            // 
            // tabPageNoData
            // 
            this.tabPageNoData.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNoData.Controls.Add(this.tableLayoutPanel1);
            this.tabPageNoData.Location = new System.Drawing.Point(0, 15);
            this.tabPageNoData.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageNoData.Name = "tabPageNoData";
            this.tabPageNoData.Size = new System.Drawing.Size(693, 312);
            this.tabPageNoData.TabIndex = 0;
            this.tabPageNoData.Text = "no data";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupNoData, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(693, 312);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabPageNoRights
            // 
            this.tabPageNoRights.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNoRights.Controls.Add(this.tableLayoutPanel3);
            this.tabPageNoRights.Location = new System.Drawing.Point(0, 15);
            this.tabPageNoRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageNoRights.Name = "tabPageNoRights";
            this.tabPageNoRights.Size = new System.Drawing.Size(693, 312);
            this.tabPageNoRights.TabIndex = 1;
            this.tabPageNoRights.Text = "no rights";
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
            this.tableLayoutPanel3.Size = new System.Drawing.Size(693, 312);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tabPageData
            // 
            this.tabPageData.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageData.Controls.Add(this.dgvData);
            this.tabPageData.Controls.Add(this.dgvSum);
            this.tabPageData.Location = new System.Drawing.Point(0, 15);
            this.tabPageData.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Size = new System.Drawing.Size(693, 312);
            this.tabPageData.TabIndex = 2;
            this.tabPageData.Text = "dgvData";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(222)))), ((int)(((byte)(229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 57);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(693, 255);
            this.dgvData.TabIndex = 6;
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvData_CellValueNeeded);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvData_Scroll);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            // 
            // tmrReload
            // 
            this.tmrReload.Interval = 50;
            this.tmrReload.Tick += new System.EventHandler(this.tmrReload_Tick);
            // 
            // lblViewOnlyOneMillion
            // 
            this.lblViewOnlyOneMillion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblViewOnlyOneMillion.ForeColor = System.Drawing.Color.Red;
            this.lblViewOnlyOneMillion.Location = new System.Drawing.Point(0, 26);
            this.lblViewOnlyOneMillion.Name = "lblViewOnlyOneMillion";
            this.lblViewOnlyOneMillion.Size = new System.Drawing.Size(693, 13);
            this.lblViewOnlyOneMillion.TabIndex = 7;
            this.lblViewOnlyOneMillion.Text = "Die Anzeige wurde auf die ersten {0} Einträge begrenzt!";
            this.lblViewOnlyOneMillion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblViewOnlyOneMillion.Visible = false;
            // 
            // ctrlModulBtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InvisibleTab);
            this.Controls.Add(this.tablePartlyRights);
            this.Controls.Add(this.lblViewOnlyOneMillion);
            this.Controls.Add(this.tbMenue);
            this.Name = "ctrlModulBtr";
            this.Size = new System.Drawing.Size(693, 400);
            this.tbMenue.ResumeLayout(false);
            this.tbMenue.PerformLayout();
            this.groupNoData.ResumeLayout(false);
            this.groupNoData.PerformLayout();
            this.groupNoRight.ResumeLayout(false);
            this.groupNoRight.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNoRights2)).EndInit();
            this.tablePartlyRights.ResumeLayout(false);
            this.tablePartlyRights.PerformLayout();
            this.InvisibleTab.ResumeLayout(false);
            this.tabPageNoData.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPageNoRights.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tabPageData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RwToolStrip tbMenue;
        private ToolStripDropDownButton btnColumn;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolLabelFilterRange;
        private ToolStripComboBox toolCmbHistTime;
        private ToolStripButton btnUserDefinedRange;
        private GroupBox groupNoData;
        private Label lblNoData;
        private ToolStripButton toolBtnFirst;
        private ToolStripButton toolBtnPrev;
        private ToolStripButton toolBtnNext;
        private ToolStripButton toolBtnLast;
        private GroupBox groupNoRight;
        private RwDataGridView dgvSum;
        private Timer tmrRefresh;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblNoRight;
        private PictureBox pictureBox1;
        private Label lblOnlyPartlyRights;
        private PictureBox picNoRights2;
        private TableLayoutPanel tablePartlyRights;
        private ToolStripButton btnExportToExcel;

        private RwInvisibleTabControl InvisibleTab;
        private TabPage tabPageNoData;
        private TabPage tabPageNoRights;
        private TabPage tabPageData;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;

        public RwDataGridView dgvData;
        private Timer tmrReload;
        private Label lblViewOnlyOneMillion;
        private ToolStripProgressBar barLoadState;
    }
}
