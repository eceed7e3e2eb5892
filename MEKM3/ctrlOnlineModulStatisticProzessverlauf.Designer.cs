using System;
using System.Collections.Generic;

namespace MEKM3
{
    public partial class ctrlOnlineModulStatisticProzessverlauf
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOnlineModulStatisticProzessverlauf));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.tmrAdjustLegend = new System.Windows.Forms.Timer(this.components);
            this.tmrZoom = new System.Windows.Forms.Timer(this.components);
            this.tmrZoomNum = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshCharts = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrLoadCharts = new System.Windows.Forms.Timer(this.components);
            this.tmrInitReload = new System.Windows.Forms.Timer(this.components);
            this.tmrReloadAll = new System.Windows.Forms.Timer(this.components);
            this.tmrResumeAfterTimeout = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.toolTipTotal = new IxleRia.SolreLin.RwToolTip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblChartName = new System.Windows.Forms.Label();
            this.panelLegend = new System.Windows.Forms.Panel();
            this.chartLegend = new DravoTec.WinForms.Chart();
            this.toolExtraBar = new IxleRia.SolreLin.RwToolStrip();
            this.btnExtraCrashRelais = new System.Windows.Forms.ToolStripButton();
            this.btnExtraEvent1 = new System.Windows.Forms.ToolStripButton();
            this.btnExtraEvent2 = new System.Windows.Forms.ToolStripButton();
            this.panelAxisY = new System.Windows.Forms.Panel();
            this.panelModulNames = new IxleRia.SolreLin.RwDoubleBufferedPanel();
            this.panelCanvas = new System.Windows.Forms.Panel();
            this.panelVerticalLine = new System.Windows.Forms.Panel();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panelHScrollBar1 = new System.Windows.Forms.Panel();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.panelCharts = new System.Windows.Forms.Panel();
            this.panelAxisX = new System.Windows.Forms.Panel();
            this.lblKPI = new System.Windows.Forms.Label();
            this.panelAxisY2 = new System.Windows.Forms.Panel();
            this.panelKPI = new System.Windows.Forms.Panel();
            this.panelActualTime = new System.Windows.Forms.Panel();
            this.lblTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toolLblSelectModul = new System.Windows.Forms.Label();
            this.dgvData = new IxleRia.RwDataGridView.RwDataGridView();
            this.toolCmbSelectModul = new IxleRia.SolreLin.ctrlDropDownAutoSize();
            this.picRefreshDtAll = new System.Windows.Forms.PictureBox();
            this.tbZoom = new IxleRia.SolreLin.RwToolStrip();
            this.btnZoomVertical = new System.Windows.Forms.ToolStripButton();
            this.chkVerticalAuto = new IxleRia.SolreLin.RwToolStripCheckBox();
            this.numPixelVertical = new IxleRia.SolreLin.RwToolStripNumericUpDown();
            this.lblPixelPerUnitVertical = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparatorVertical = new System.Windows.Forms.ToolStripSeparator();
            this.btnZoomVertical100 = new System.Windows.Forms.ToolStripButton();
            this.btnZoomVerticalIn = new System.Windows.Forms.ToolStripButton();
            this.btnZoomVerticalOut = new System.Windows.Forms.ToolStripButton();
            this.numZoomVertical = new IxleRia.SolreLin.RwToolStripNumericUpDown();
            this.lblPercentV = new System.Windows.Forms.ToolStripLabel();
            this.btnZoomHorizontal = new System.Windows.Forms.ToolStripButton();
            this.btnZoomHorizontal100 = new System.Windows.Forms.ToolStripButton();
            this.btnZoomHorizontalIn = new System.Windows.Forms.ToolStripButton();
            this.btnZoomHorizontalOut = new System.Windows.Forms.ToolStripButton();
            this.numZoomHorizontal = new IxleRia.SolreLin.RwToolStripNumericUpDown();
            this.lblPercentH = new System.Windows.Forms.ToolStripLabel();
            this.tmrVerticalCursor = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.chartLegend)).BeginInit();
            this.toolExtraBar.SuspendLayout();
            this.panelAxisY.SuspendLayout();
            this.panelCanvas.SuspendLayout();
            this.panelHScrollBar1.SuspendLayout();
            this.panelAxisY2.SuspendLayout();
            this.panelActualTime.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.picRefreshDtAll)).BeginInit();
            this.tbZoom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // imageListStatus
            // 
            this.imageListStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListStatus.ImageSize = new System.Drawing.Size(24, 24);
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tmrAdjustLegend
            // 
            this.tmrAdjustLegend.Interval = 10;
            this.tmrAdjustLegend.Tick += new System.EventHandler(this.tmrAdjustLegend_Tick);
            // 
            // tmrZoom
            // 
            this.tmrZoom.Interval = 1;
            this.tmrZoom.Tick += new System.EventHandler(this.tmrZoom_Tick);
            // 
            // tmrZoomNum
            // 
            this.tmrZoomNum.Interval = 3000;
            this.tmrZoomNum.Tick += new System.EventHandler(this.tmrZoomNum_Tick);
            // 
            // tmrRefreshCharts
            // 
            this.tmrRefreshCharts.Interval = 6000;
            this.tmrRefreshCharts.Tick += new System.EventHandler(this.tmrRefreshCharts_Tick);
            // 
            // tmrLoadCharts
            // 
            this.tmrLoadCharts.Interval = 50;
            this.tmrLoadCharts.Tick += new System.EventHandler(this.tmrLoadCharts_Tick);
            // 
            // tmrInitReload
            // 
            this.tmrInitReload.Tick += new System.EventHandler(this.tmrInitReload_Tick);
            // 
            // tmrReloadAll
            // 
            this.tmrReloadAll.Tick += new System.EventHandler(this.tmrReloadAll_Tick);
            // 
            // tmrResumeAfterTimeout
            // 
            this.tmrResumeAfterTimeout.Interval = 10 * 1000;
            this.tmrResumeAfterTimeout.Tick += new System.EventHandler(this.tmrResumeAfterTimeout_Tick);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(787, 526);
            this.splitContainer1.SplitterDistance = 261;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (230)))), ((int) (((byte) (230)))));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 299F));
            this.tableLayoutPanel1.Controls.Add(this.lblChartName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelLegend, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.toolExtraBar, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelAxisY, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelCanvas, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelAxisX, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblKPI, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelAxisY2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelActualTime, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(787, 261);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblChartName
            // 
            this.lblChartName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblChartName.AutoSize = true;
            this.lblChartName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblChartName.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblChartName.Location = new System.Drawing.Point(226, 5);
            this.lblChartName.Margin = new System.Windows.Forms.Padding(5, 5, 5, 12);
            this.lblChartName.Name = "lblChartName";
            this.lblChartName.Size = new System.Drawing.Size(93, 18);
            this.lblChartName.TabIndex = 5;
            this.lblChartName.Text = "~ChartName";
            // 
            // panelLegend
            // 
            this.panelLegend.Controls.Add(this.chartLegend);
            this.panelLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLegend.Location = new System.Drawing.Point(488, 48);
            this.panelLegend.Margin = new System.Windows.Forms.Padding(0);
            this.panelLegend.Name = "panelLegend";
            this.tableLayoutPanel1.SetRowSpan(this.panelLegend, 3);
            this.panelLegend.Size = new System.Drawing.Size(299, 213);
            this.panelLegend.TabIndex = 7;
            this.panelLegend.SizeChanged += new System.EventHandler(this.panelLegend_SizeChanged);
            // 
            // chartLegend
            // 
            this.chartLegend.AllowDrop = true;
            this.chartLegend.AllSeries.MarkerTemplate = null;
            this.chartLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.chartLegend.LegendBox.BackColor = System.Drawing.Color.Empty;
            this.chartLegend.Location = new System.Drawing.Point(-301, 0);
            this.chartLegend.Name = "chartLegend";
            this.chartLegend.PlotAreaColor = System.Drawing.Color.Transparent;
            this.chartLegend.Size = new System.Drawing.Size(600, 213);
            this.chartLegend.TabIndex = 6;
            // 
            // toolExtraBar
            // 
            this.toolExtraBar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolExtraBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolExtraBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExtraCrashRelais,
            this.btnExtraEvent1,
            this.btnExtraEvent2});
            this.toolExtraBar.Location = new System.Drawing.Point(491, 0);
            this.toolExtraBar.Name = "toolExtraBar";
            this.toolExtraBar.Size = new System.Drawing.Size(103, 25);
            this.toolExtraBar.TabIndex = 6;
            this.toolExtraBar.Text = "rwToolStrip1";
            this.toolExtraBar.Visible = false;
            // 
            // btnExtraCrashRelais
            // 
            this.btnExtraCrashRelais.Checked = true;
            this.btnExtraCrashRelais.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnExtraCrashRelais.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExtraCrashRelais.Image = ((System.Drawing.Image) (resources.GetObject("btnExtraCrashRelais.Image")));
            this.btnExtraCrashRelais.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExtraCrashRelais.Name = "btnExtraCrashRelais";
            this.btnExtraCrashRelais.Size = new System.Drawing.Size(23, 22);
            this.btnExtraCrashRelais.Text = "Crash-Relais zusätzlich anzeigen";
            this.btnExtraCrashRelais.CheckedChanged += new System.EventHandler(this.btnExtraCrashRelais_CheckedChanged);
            this.btnExtraCrashRelais.Click += new System.EventHandler(this.btnExtra_Clicked);
            // 
            // btnExtraEvent1
            // 
            this.btnExtraEvent1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExtraEvent1.Image = ((System.Drawing.Image) (resources.GetObject("btnExtraEvent1.Image")));
            this.btnExtraEvent1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExtraEvent1.Name = "btnExtraEvent1";
            this.btnExtraEvent1.Size = new System.Drawing.Size(23, 22);
            this.btnExtraEvent1.Text = "Ereignis 1 zusätzlich anzeigen";
            this.btnExtraEvent1.CheckedChanged += new System.EventHandler(this.btnExtraEvent1_CheckedChanged);
            this.btnExtraEvent1.Click += new System.EventHandler(this.btnExtra_Clicked);
            // 
            // btnExtraEvent2
            // 
            this.btnExtraEvent2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExtraEvent2.Image = ((System.Drawing.Image) (resources.GetObject("btnExtraEvent2.Image")));
            this.btnExtraEvent2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExtraEvent2.Name = "btnExtraEvent2";
            this.btnExtraEvent2.Size = new System.Drawing.Size(23, 22);
            this.btnExtraEvent2.Text = "Ereignis 2 zusätzlich anzeigen";
            this.btnExtraEvent2.CheckedChanged += new System.EventHandler(this.btnExtraEvent2_CheckedChanged);
            this.btnExtraEvent2.Click += new System.EventHandler(this.btnExtra_Clicked);
            // 
            // panelAxisY
            // 
            this.panelAxisY.Controls.Add(this.panelModulNames);
            this.panelAxisY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAxisY.Location = new System.Drawing.Point(0, 48);
            this.panelAxisY.Margin = new System.Windows.Forms.Padding(0);
            this.panelAxisY.Name = "panelAxisY";
            this.panelAxisY.Size = new System.Drawing.Size(82, 173);
            this.panelAxisY.TabIndex = 11;
            // 
            // panelModulNames
            // 
            this.panelModulNames.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.panelModulNames.Location = new System.Drawing.Point(0, 0);
            this.panelModulNames.Margin = new System.Windows.Forms.Padding(0);
            this.panelModulNames.Name = "panelModulNames";
            this.panelModulNames.Size = new System.Drawing.Size(42, 52);
            this.panelModulNames.TabIndex = 10;
            // 
            // panelCanvas
            // 
            this.panelCanvas.AutoSize = true;
            this.panelCanvas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCanvas.Controls.Add(this.panelVerticalLine);
            this.panelCanvas.Controls.Add(this.vScrollBar1);
            this.panelCanvas.Controls.Add(this.panelHScrollBar1);
            this.panelCanvas.Controls.Add(this.panelCharts);
            this.panelCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCanvas.Location = new System.Drawing.Point(82, 48);
            this.panelCanvas.Margin = new System.Windows.Forms.Padding(0);
            this.panelCanvas.Name = "panelCanvas";
            this.panelCanvas.Size = new System.Drawing.Size(381, 173);
            this.panelCanvas.TabIndex = 12;
            this.panelCanvas.SizeChanged += new System.EventHandler(this.panelCanvas_SizeChanged);
            this.panelCanvas.MouseLeave += new System.EventHandler(panelCanvas_MouseLeave);
            // 
            // panelVerticalLine
            // 
            this.panelVerticalLine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
            this.panelVerticalLine.BackColor = System.Drawing.Color.Black;
            this.panelVerticalLine.Location = new System.Drawing.Point(142, 0);
            this.panelVerticalLine.Margin = new System.Windows.Forms.Padding(0);
            this.panelVerticalLine.Name = "panelVerticalLine";
            this.panelVerticalLine.Size = new System.Drawing.Size(1, 173);
            this.panelVerticalLine.TabIndex = 8;
            this.panelVerticalLine.Visible = false;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.vScrollBar1.Location = new System.Drawing.Point(0, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(15, 158);
            this.vScrollBar1.TabIndex = 6;
            this.vScrollBar1.Visible = false;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // panelHScrollBar1
            // 
            this.panelHScrollBar1.AutoSize = true;
            this.panelHScrollBar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelHScrollBar1.Controls.Add(this.hScrollBar1);
            this.panelHScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelHScrollBar1.Location = new System.Drawing.Point(0, 158);
            this.panelHScrollBar1.Margin = new System.Windows.Forms.Padding(0);
            this.panelHScrollBar1.Name = "panelHScrollBar1";
            this.panelHScrollBar1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.panelHScrollBar1.Size = new System.Drawing.Size(381, 15);
            this.panelHScrollBar1.TabIndex = 7;
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Location = new System.Drawing.Point(15, 0);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(366, 15);
            this.hScrollBar1.TabIndex = 6;
            this.hScrollBar1.Visible = false;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // panelCharts
            // 
            this.panelCharts.BackColor = System.Drawing.Color.Gainsboro;
            this.panelCharts.Location = new System.Drawing.Point(15, 0);
            this.panelCharts.Margin = new System.Windows.Forms.Padding(0);
            this.panelCharts.Name = "panelCharts";
            this.panelCharts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelCharts.Size = new System.Drawing.Size(102, 60);
            this.panelCharts.TabIndex = 4;
            this.panelCharts.MouseLeave += new System.EventHandler(this.panelCharts_MouseLeave);
            this.panelCharts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelCharts_MouseMove);
            // 
            // panelAxisX
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panelAxisX, 3);
            this.panelAxisX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAxisX.Location = new System.Drawing.Point(50, 221);
            this.panelAxisX.Margin = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.panelAxisX.Name = "panelAxisX";
            this.panelAxisX.Size = new System.Drawing.Size(438, 25);
            this.panelAxisX.TabIndex = 13;
            this.panelAxisX.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAxisX_Paint);
            this.panelAxisX.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelAxisX_MouseDoubleClick);
            // 
            // lblKPI
            // 
            this.lblKPI.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblKPI.AutoSize = true;
            this.lblKPI.Location = new System.Drawing.Point(463, 19);
            this.lblKPI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblKPI.Name = "lblKPI";
            this.lblKPI.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblKPI.Size = new System.Drawing.Size(25, 13);
            this.lblKPI.TabIndex = 14;
            this.lblKPI.Text = "KPI";
            // 
            // panelAxisY2
            // 
            this.panelAxisY2.AutoSize = true;
            this.panelAxisY2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAxisY2.Controls.Add(this.panelKPI);
            this.panelAxisY2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAxisY2.Location = new System.Drawing.Point(463, 48);
            this.panelAxisY2.Margin = new System.Windows.Forms.Padding(0);
            this.panelAxisY2.Name = "panelAxisY2";
            this.panelAxisY2.Size = new System.Drawing.Size(25, 173);
            this.panelAxisY2.TabIndex = 16;
            // 
            // panelKPI
            // 
            this.panelKPI.Location = new System.Drawing.Point(0, 0);
            this.panelKPI.Margin = new System.Windows.Forms.Padding(0);
            this.panelKPI.Name = "panelKPI";
            this.panelKPI.Size = new System.Drawing.Size(24, 28);
            this.panelKPI.TabIndex = 16;
            // 
            // panelActualTime
            // 
            this.panelActualTime.AutoSize = true;
            this.panelActualTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelActualTime.Controls.Add(this.lblTime);
            this.panelActualTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelActualTime.Location = new System.Drawing.Point(82, 35);
            this.panelActualTime.Margin = new System.Windows.Forms.Padding(0);
            this.panelActualTime.Name = "panelActualTime";
            this.panelActualTime.Size = new System.Drawing.Size(381, 13);
            this.panelActualTime.TabIndex = 18;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(3, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(56, 13);
            this.lblTime.TabIndex = 17;
            this.lblTime.Text = "~00:00:00";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (230)))), ((int) (((byte) (230)))));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.toolLblSelectModul, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dgvData, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.toolCmbSelectModul, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.picRefreshDtAll, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(787, 261);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // toolLblSelectModul
            // 
            this.toolLblSelectModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.toolLblSelectModul.AutoSize = true;
            this.toolLblSelectModul.Location = new System.Drawing.Point(3, 7);
            this.toolLblSelectModul.Name = "toolLblSelectModul";
            this.toolLblSelectModul.Size = new System.Drawing.Size(93, 13);
            this.toolLblSelectModul.TabIndex = 0;
            this.toolLblSelectModul.Text = "Modul auswählen:";
            this.toolLblSelectModul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))), ((int) (((byte) (250)))), ((int) (((byte) (250)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (216)))), ((int) (((byte) (222)))), ((int) (((byte) (229)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Custom;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel2.SetColumnSpan(this.dgvData, 3);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 28);
            this.dgvData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoDataText = "keine Daten verfügbar";
            this.dgvData.NoDataVisible = false;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (220)))), ((int) (((byte) (227)))), ((int) (((byte) (234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowTemplate.Height = 24;
            this.dgvData.RwDisableDoubleBuffered = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(787, 233);
            this.dgvData.TabIndex = 0;
            this.dgvData.ScrollBarVisibleChanged += new EventHandler(dgvData_ScrollBarVisibleChanged);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            this.dgvData.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvData_ColumnStateChanged);
            this.dgvData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvData_ColumnWidthChanged);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.VisibleChanged += new System.EventHandler(this.dgvData_VisibleChanged);
            // 
            // toolCmbSelectModul
            // 
            this.toolCmbSelectModul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.toolCmbSelectModul.AutoSizeing = true;
            this.toolCmbSelectModul.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCmbSelectModul.FormattingEnabled = true;
            this.toolCmbSelectModul.Location = new System.Drawing.Point(102, 3);
            this.toolCmbSelectModul.Name = "toolCmbSelectModul";
            this.toolCmbSelectModul.Size = new System.Drawing.Size(22, 21);
            this.toolCmbSelectModul.TabIndex = 1;
            this.toolCmbSelectModul.SelectedIndexChanged += new System.EventHandler(this.toolCmbSelectModul_SelectedIndexChanged);
            // 
            // picRefreshDtAll
            // 
            this.picRefreshDtAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picRefreshDtAll.Location = new System.Drawing.Point(129, 2);
            this.picRefreshDtAll.Margin = new System.Windows.Forms.Padding(2);
            this.picRefreshDtAll.Name = "picRefreshDtAll";
            this.picRefreshDtAll.Size = new System.Drawing.Size(24, 24);
            this.picRefreshDtAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRefreshDtAll.TabIndex = 2;
            this.picRefreshDtAll.TabStop = false;
            this.picRefreshDtAll.Visible = false;
            this.picRefreshDtAll.Click += new System.EventHandler(this.picRefreshDtAll_Click);
            // 
            // tbZoom
            // 
            this.tbZoom.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.tbZoom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbZoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnZoomVertical,
            this.chkVerticalAuto,
            this.numPixelVertical,
            this.lblPixelPerUnitVertical,
            this.toolStripSeparatorVertical,
            this.btnZoomVertical100,
            this.btnZoomVerticalIn,
            this.btnZoomVerticalOut,
            this.numZoomVertical,
            this.lblPercentV,
            this.btnZoomHorizontal,
            this.btnZoomHorizontal100,
            this.btnZoomHorizontalIn,
            this.btnZoomHorizontalOut,
            this.numZoomHorizontal,
            this.lblPercentH});
            this.tbZoom.Location = new System.Drawing.Point(0, 0);
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbZoom.Size = new System.Drawing.Size(787, 26);
            this.tbZoom.TabIndex = 3;
            this.tbZoom.Text = "toolStrip1";
            // 
            // btnZoomVertical
            // 
            this.btnZoomVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomVertical.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomVertical.Image")));
            this.btnZoomVertical.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomVertical.Name = "btnZoomVertical";
            this.btnZoomVertical.Size = new System.Drawing.Size(23, 23);
            this.btnZoomVertical.Text = "Vertikaler Zoom";
            this.btnZoomVertical.ToolTipText = "Vertikaler Zoom";
            // 
            // chkVerticalAuto
            // 
            this.chkVerticalAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkVerticalAuto.Checked = false;
            this.chkVerticalAuto.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkVerticalAuto.Name = "chkVerticalAuto";
            this.chkVerticalAuto.Size = new System.Drawing.Size(55, 23);
            this.chkVerticalAuto.Text = "Scroll";
            this.chkVerticalAuto.ToolTipText = "Automatischer vertikaler Zoom nach Pixel pro Einheit";
            this.chkVerticalAuto.CheckedChanged += new System.EventHandler(this.chkVerticalAuto_CheckedChanged);
            // 
            // numPixelVertical
            // 
            this.numPixelVertical.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (160)))));
            this.numPixelVertical.IntValue = 2;
            this.numPixelVertical.Maximum = new decimal(new int[] {99, 0, 0, 0});
            this.numPixelVertical.Minimum = new decimal(new int[] {2, 0, 0, 0});
            this.numPixelVertical.Name = "numPixelVertical";
            this.numPixelVertical.Size = new System.Drawing.Size(35, 23);
            this.numPixelVertical.Text = "2";
            this.numPixelVertical.ToolTipText = "Pixel pro Einheit";
            this.numPixelVertical.Value = new decimal(new int[] {2, 0, 0, 0});
            this.numPixelVertical.ValueChanged += new System.EventHandler(this.ZoomNum_ValueChanged);
            this.numPixelVertical.EditEnd += new System.ComponentModel.CancelEventHandler(this.Zoom_EditEnd);
            // 
            // lblPixelPerUnitVertical
            // 
            this.lblPixelPerUnitVertical.Name = "lblPixelPerUnitVertical";
            this.lblPixelPerUnitVertical.Size = new System.Drawing.Size(92, 23);
            this.lblPixelPerUnitVertical.Text = "Pixel pro Einheit";
            // 
            // toolStripSeparatorVertical
            // 
            this.toolStripSeparatorVertical.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparatorVertical.Name = "toolStripSeparatorVertical";
            this.toolStripSeparatorVertical.Size = new System.Drawing.Size(6, 23);
            // 
            // btnZoomVertical100
            // 
            this.btnZoomVertical100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomVertical100.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomVertical100.Image")));
            this.btnZoomVertical100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomVertical100.Name = "btnZoomVertical100";
            this.btnZoomVertical100.Size = new System.Drawing.Size(23, 23);
            this.btnZoomVertical100.Text = "Vertikal auf 100% Zoomen";
            this.btnZoomVertical100.ToolTipText = "Vertikal auf 100% Zoomen";
            this.btnZoomVertical100.Click += new System.EventHandler(this.btnZoomVertical100_Click);
            // 
            // btnZoomVerticalIn
            // 
            this.btnZoomVerticalIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomVerticalIn.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomVerticalIn.Image")));
            this.btnZoomVerticalIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomVerticalIn.Name = "btnZoomVerticalIn";
            this.btnZoomVerticalIn.Size = new System.Drawing.Size(23, 23);
            this.btnZoomVerticalIn.Text = "Vertikal Zoom +";
            this.btnZoomVerticalIn.Click += new System.EventHandler(this.btnZoomVerticalIn_Click);
            // 
            // btnZoomVerticalOut
            // 
            this.btnZoomVerticalOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomVerticalOut.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomVerticalOut.Image")));
            this.btnZoomVerticalOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomVerticalOut.Name = "btnZoomVerticalOut";
            this.btnZoomVerticalOut.Size = new System.Drawing.Size(23, 23);
            this.btnZoomVerticalOut.Text = "Vertikal Zoom -";
            this.btnZoomVerticalOut.Click += new System.EventHandler(this.btnZoomVerticalOut_Click);
            // 
            // numZoomVertical
            // 
            this.numZoomVertical.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (160)))));
            this.numZoomVertical.IntValue = 100;
            this.numZoomVertical.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.numZoomVertical.Maximum = new decimal(new int[] {5000, 0, 0, 0});
            this.numZoomVertical.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.numZoomVertical.Name = "numZoomVertical";
            this.numZoomVertical.Size = new System.Drawing.Size(47, 23);
            this.numZoomVertical.Text = "100";
            this.numZoomVertical.ToolTipText = "Vertikale Zoomstufe";
            this.numZoomVertical.Value = new decimal(new int[] {100, 0, 0, 0});
            this.numZoomVertical.ValueChanged += new System.EventHandler(this.ZoomNum_ValueChanged);
            this.numZoomVertical.EditEnd += new System.ComponentModel.CancelEventHandler(this.Zoom_EditEnd);
            // 
            // lblPercentV
            // 
            this.lblPercentV.Name = "lblPercentV";
            this.lblPercentV.Size = new System.Drawing.Size(17, 23);
            this.lblPercentV.Text = "%";
            // 
            // btnZoomHorizontal
            // 
            this.btnZoomHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomHorizontal.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomHorizontal.Image")));
            this.btnZoomHorizontal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomHorizontal.Margin = new System.Windows.Forms.Padding(36, 1, 0, 2);
            this.btnZoomHorizontal.Name = "btnZoomHorizontal";
            this.btnZoomHorizontal.Size = new System.Drawing.Size(23, 23);
            this.btnZoomHorizontal.Text = "Horizontaler Zoom";
            // 
            // btnZoomHorizontal100
            // 
            this.btnZoomHorizontal100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomHorizontal100.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomHorizontal100.Image")));
            this.btnZoomHorizontal100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomHorizontal100.Name = "btnZoomHorizontal100";
            this.btnZoomHorizontal100.Size = new System.Drawing.Size(23, 23);
            this.btnZoomHorizontal100.Text = "Horizontal auf 100% Zoomen";
            this.btnZoomHorizontal100.ToolTipText = "Horizontal auf 100% Zoomen";
            this.btnZoomHorizontal100.Click += new System.EventHandler(this.btnZoomHorizontal100_Click);
            // 
            // btnZoomHorizontalIn
            // 
            this.btnZoomHorizontalIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomHorizontalIn.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomHorizontalIn.Image")));
            this.btnZoomHorizontalIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomHorizontalIn.Name = "btnZoomHorizontalIn";
            this.btnZoomHorizontalIn.Size = new System.Drawing.Size(23, 23);
            this.btnZoomHorizontalIn.Text = "Horizontal Zoom +";
            this.btnZoomHorizontalIn.Click += new System.EventHandler(this.btnZoomHorizontalIn_Click);
            // 
            // btnZoomHorizontalOut
            // 
            this.btnZoomHorizontalOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomHorizontalOut.Image = ((System.Drawing.Image) (resources.GetObject("btnZoomHorizontalOut.Image")));
            this.btnZoomHorizontalOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomHorizontalOut.Name = "btnZoomHorizontalOut";
            this.btnZoomHorizontalOut.Size = new System.Drawing.Size(23, 23);
            this.btnZoomHorizontalOut.Text = "Horizontal Zoom -";
            this.btnZoomHorizontalOut.Click += new System.EventHandler(this.btnZoomHorizontalOut_Click);
            // 
            // numZoomHorizontal
            // 
            this.numZoomHorizontal.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (160)))));
            this.numZoomHorizontal.IntValue = 100;
            this.numZoomHorizontal.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.numZoomHorizontal.Maximum = new decimal(new int[] {20000, 0, 0, 0});
            this.numZoomHorizontal.Minimum = new decimal(new int[] {100, 0, 0, 0});
            this.numZoomHorizontal.Name = "numZoomHorizontal";
            this.numZoomHorizontal.Size = new System.Drawing.Size(53, 23);
            this.numZoomHorizontal.Text = "100";
            this.numZoomHorizontal.ToolTipText = "Horizontale Zoomstufe";
            this.numZoomHorizontal.Value = new decimal(new int[] {100, 0, 0, 0});
            this.numZoomHorizontal.EditEnd += new System.ComponentModel.CancelEventHandler(this.Zoom_EditEnd);
            this.numZoomHorizontal.TextChanged += new System.EventHandler(this.ZoomNum_ValueChanged);
            // 
            // lblPercentH
            // 
            this.lblPercentH.Name = "lblPercentH";
            this.lblPercentH.Size = new System.Drawing.Size(17, 23);
            this.lblPercentH.Text = "%";
            // 
            // tmrVerticalCursor
            // 
            this.tmrVerticalCursor.Interval = 10;
            this.tmrVerticalCursor.Tick += new System.EventHandler(this.tmrVerticalCursor_Tick);
            // 
            // ctrlOnlineModulStatisticProzessverlauf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tbZoom);
            this.Name = "ctrlOnlineModulStatisticProzessverlauf";
            this.Size = new System.Drawing.Size(787, 552);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelLegend.ResumeLayout(false);
            this.panelLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.chartLegend)).EndInit();
            this.toolExtraBar.ResumeLayout(false);
            this.toolExtraBar.PerformLayout();
            this.panelAxisY.ResumeLayout(false);
            this.panelCanvas.ResumeLayout(false);
            this.panelCanvas.PerformLayout();
            this.panelHScrollBar1.ResumeLayout(false);
            this.panelAxisY2.ResumeLayout(false);
            this.panelActualTime.ResumeLayout(false);
            this.panelActualTime.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.picRefreshDtAll)).EndInit();
            this.tbZoom.ResumeLayout(false);
            this.tbZoom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ImageList imageListStatus;
        private System.Windows.Forms.Timer tmrAdjustLegend;
        private System.Windows.Forms.Timer tmrZoom;
        private System.Windows.Forms.Timer tmrZoomNum;
        private System.Windows.Forms.Timer tmrRefreshCharts;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmrLoadCharts;
        private System.Windows.Forms.Timer tmrInitReload;
        private System.Windows.Forms.Timer tmrReloadAll;
        private System.Windows.Forms.Timer tmrResumeAfterTimeout;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private IxleRia.SolreLin.RwToolTip toolTipTotal;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblChartName;
        private System.Windows.Forms.Panel panelLegend;
        private DravoTec.WinForms.Chart chartLegend;
        private IxleRia.SolreLin.RwToolStrip toolExtraBar;
        private System.Windows.Forms.ToolStripButton btnExtraCrashRelais;
        private System.Windows.Forms.ToolStripButton btnExtraEvent1;
        private System.Windows.Forms.ToolStripButton btnExtraEvent2;
        private System.Windows.Forms.Panel panelAxisY;
        private IxleRia.SolreLin.RwDoubleBufferedPanel panelModulNames;
        private System.Windows.Forms.Panel panelCanvas;
        private System.Windows.Forms.Panel panelVerticalLine;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Panel panelHScrollBar1;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Panel panelCharts;
        private System.Windows.Forms.Panel panelAxisX;
        private System.Windows.Forms.Label lblKPI;
        private System.Windows.Forms.Panel panelAxisY2;
        private System.Windows.Forms.Panel panelKPI;
        private System.Windows.Forms.Panel panelActualTime;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label toolLblSelectModul;
        private IxleRia.RwDataGridView.RwDataGridView dgvData;
        private IxleRia.SolreLin.ctrlDropDownAutoSize toolCmbSelectModul;
        private System.Windows.Forms.PictureBox picRefreshDtAll;
        private IxleRia.SolreLin.RwToolStrip tbZoom;
        private System.Windows.Forms.ToolStripButton btnZoomVertical;
        private IxleRia.SolreLin.RwToolStripCheckBox chkVerticalAuto;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numPixelVertical;
        private System.Windows.Forms.ToolStripLabel lblPixelPerUnitVertical;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorVertical;
        private System.Windows.Forms.ToolStripButton btnZoomVertical100;
        private System.Windows.Forms.ToolStripButton btnZoomVerticalIn;
        private System.Windows.Forms.ToolStripButton btnZoomVerticalOut;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numZoomVertical;
        private System.Windows.Forms.ToolStripLabel lblPercentV;
        private System.Windows.Forms.ToolStripButton btnZoomHorizontal;
        private System.Windows.Forms.ToolStripButton btnZoomHorizontal100;
        private System.Windows.Forms.ToolStripButton btnZoomHorizontalIn;
        private System.Windows.Forms.ToolStripButton btnZoomHorizontalOut;
        private IxleRia.SolreLin.RwToolStripNumericUpDown numZoomHorizontal;
        private System.Windows.Forms.ToolStripLabel lblPercentH;
        private System.Windows.Forms.Timer tmrVerticalCursor;
    }
}
