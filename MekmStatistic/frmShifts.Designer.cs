namespace MEKMStatistic
{
	using IxleRia.SolreLin;
    using IxleRia.RwTreeViews;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using MWControlSuite;

	partial class frmShifts
	{
		private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private RwToolStrip rwToolStrip1;
        private RwTreeViewEx tvShifts;
        private ToolStripButton btnAddShift;
        private ToolStripButton btnDeleteShift;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private ctrlShift ctrlShift1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShifts));
            MWControlSuite.MWCacheBrushes mwCacheBrushes1 = new MWControlSuite.MWCacheBrushes();
            MWControlSuite.MWCachePens mwCachePens1 = new MWControlSuite.MWCachePens();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvShifts = new IxleRia.RwTreeViews.RwTreeViewEx();
            this.rwToolStrip1 = new IxleRia.SolreLin.RwToolStrip();
            this.btnAddShift = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteShift = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ctrlShift1 = new MEKMStatistic.ctrlShift();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.rwToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvShifts);
            this.splitContainer1.Panel1.Controls.Add(this.rwToolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.splitContainer1.Size = new System.Drawing.Size(564, 283);
            this.splitContainer1.SplitterDistance = 224;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvShifts
            // 
            this.tvShifts.AllowDrag = MWControlSuite.DragDropMode.None;
            this.tvShifts.AllowDrop = true;
            this.tvShifts.AllowKeyASelectAll = false;
            this.tvShifts.AllowKeyEscapeDeselectAll = false;
            this.tvShifts.AllowKeyF2LabelEditing = false;
            this.tvShifts.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvShifts.CheckedNodes")));
            this.tvShifts.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvShifts.DragAndDropAllowDropBetweenNodes = false;
            this.tvShifts.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvShifts.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvShifts.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvShifts.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvShifts.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvShifts.ExtendedTemporaryMarkingImage = false;
            this.tvShifts.FullRowSelect = true;
            this.tvShifts.HideSelection = false;
            this.tvShifts.Location = new System.Drawing.Point(0, 25);
            this.tvShifts.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right | MWControlSuite.MouseClearSelNodes.None;
            this.tvShifts.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.tvShifts.Name = "tvShifts";
            this.tvShifts.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvShifts.Size = new System.Drawing.Size(220, 254);
            this.tvShifts.TabIndex = 4;
            this.tvShifts.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvShifts_AfterSelNodeChanged);
            // 
            // rwToolStrip1
            // 
            this.rwToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddShift,
            this.btnDeleteShift});
            this.rwToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rwToolStrip1.Name = "rwToolStrip1";
            this.rwToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.rwToolStrip1.Size = new System.Drawing.Size(220, 25);
            this.rwToolStrip1.TabIndex = 0;
            this.rwToolStrip1.Text = "rwToolStrip1";
            // 
            // btnAddShift
            // 
            this.btnAddShift.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddShift.Image = ((System.Drawing.Image)(resources.GetObject("btnAddShift.Image")));
            this.btnAddShift.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddShift.Name = "btnAddShift";
            this.btnAddShift.Size = new System.Drawing.Size(23, 22);
            this.btnAddShift.Text = "Schicht hinzufügen";
            this.btnAddShift.Click += new System.EventHandler(this.btnAddShift_Click);
            // 
            // btnDeleteShift
            // 
            this.btnDeleteShift.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteShift.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteShift.Image")));
            this.btnDeleteShift.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteShift.Name = "btnDeleteShift";
            this.btnDeleteShift.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteShift.Text = "Schicht löschen";
            this.btnDeleteShift.Click += new System.EventHandler(this.btnDeleteShift_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ctrlShift1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 274);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ctrlShift1
            // 
            this.ctrlShift1.AutoSize = true;
            this.ctrlShift1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlShift1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlShift1.Location = new System.Drawing.Point(3, 16);
            this.ctrlShift1.Name = "ctrlShift1";
            this.ctrlShift1.Padding = new System.Windows.Forms.Padding(6);
            this.ctrlShift1.Row = null;
            this.ctrlShift1.Size = new System.Drawing.Size(568, 263);
            this.ctrlShift1.TabIndex = 0;
            this.ctrlShift1.RowChanged += new System.EventHandler(this.ctrlShift1_RowChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(570, 322);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(485, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(25, 2, 25, 2);
            this.btnOK.Size = new System.Drawing.Size(82, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmShifts
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(570, 322);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmShifts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schichtbetrieb";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.rwToolStrip1.ResumeLayout(false);
            this.rwToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
