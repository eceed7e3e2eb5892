namespace RenveTix
{
    partial class ProfileTreeView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileTreeView));
            this.tvItems = new IxleRia.RwTreeViews.RwTreeViewExSave();
            this.toolStripProfiles = new IxleRia.SolreLin.RwToolStrip();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSerachExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvItems
            // 
            this.tvItems.AllowDrag = MWControlSuite.DragDropMode.Move;
            this.tvItems.AllowKeyASelectAll = false;
            this.tvItems.AllowKeyEscapeDeselectAll = false;
            this.tvItems.AllowKeyF2LabelEditing = false;
            this.tvItems.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvItems.CheckedNodes")));
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvItems.ExtendedTemporaryMarkingImage = false;
            this.tvItems.HideSelection = false;
            this.tvItems.Location = new System.Drawing.Point(1, 26);
            this.tvItems.Margin = new System.Windows.Forms.Padding(2);
            this.tvItems.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            this.tvItems.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.tvItems.Name = "tvItems";
            this.tvItems.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvItems.Size = new System.Drawing.Size(416, 486);
            this.tvItems.TabIndex = 1;
            this.tvItems.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvModules_AfterSelNodeChanged);
            // 
            // toolStripProfiles
            // 
            this.toolStripProfiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSerachExit});
            this.toolStripProfiles.Location = new System.Drawing.Point(1, 1);
            this.toolStripProfiles.Name = "toolStripProfiles";
            this.toolStripProfiles.Size = new System.Drawing.Size(416, 25);
            this.toolStripProfiles.TabIndex = 2;
            this.toolStripProfiles.Text = "rwToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 22);
            this.btnSearch.Text = "toolStripButton1";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPrev.Image")));
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 22);
            this.btnSearchPrev.Text = "toolStripButton3";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchNext.Image")));
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(23, 22);
            this.btnSearchNext.Text = "toolStripButton2";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSerachExit
            // 
            this.btnSerachExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSerachExit.Image = ((System.Drawing.Image)(resources.GetObject("btnSerachExit.Image")));
            this.btnSerachExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSerachExit.Name = "btnSerachExit";
            this.btnSerachExit.Size = new System.Drawing.Size(23, 22);
            this.btnSerachExit.Text = "~toolStripButton1";
            this.btnSerachExit.ToolTipText = "~Suche beenden";
            this.btnSerachExit.Visible = false;
            this.btnSerachExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // ProfileTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvItems);
            this.Controls.Add(this.toolStripProfiles);
            this.Name = "ProfileTreeView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(418, 513);
            this.toolStripProfiles.ResumeLayout(false);
            this.toolStripProfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxleRia.RwTreeViews.RwTreeViewExSave tvItems;
        private IxleRia.SolreLin.RwToolStrip toolStripProfiles;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSerachExit;
    }
}
