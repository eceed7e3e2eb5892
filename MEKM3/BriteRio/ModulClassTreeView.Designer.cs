namespace BriteRio {
    using System.ComponentModel;
    using System.Windows.Forms;
    using MekmTranslator;
    using MEKM3;
    using static MEKM3.MekmUserSettings;

    partial class ModulClassTreeView {
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (ModulClassTreeView));
            this.tvModulClasses = new IxleRia.RwTreeViews.RwTreeViewExSave ();
            this.toolStripModules = new IxleRia.SolreLin.RwToolStrip ();
            this.btnSearch = new System.Windows.Forms.ToolStripButton ();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton ();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton ();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton ();
            this.timer1 = new System.Windows.Forms.Timer (this.components);
            this.toolStripModules.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // tvModulClasses
            // 
            this.tvModulClasses.AllowDrag = MWControlSuite.DragDropMode.None;
            this.tvModulClasses.AllowKeyASelectAll = false;
            this.tvModulClasses.AllowKeyEscapeDeselectAll = false;
            this.tvModulClasses.AllowKeyF2LabelEditing = false;
            this.tvModulClasses.CheckedNodes = ((System.Collections.Hashtable) (resources.GetObject ("tvModulClasses.CheckedNodes")));
            this.tvModulClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvModulClasses.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvModulClasses.DropInFreeSpace = true;
            this.tvModulClasses.ExtendedTemporaryMarkingImage = false;
            this.tvModulClasses.HideSelection = false;
            this.tvModulClasses.Location = new System.Drawing.Point (1, 24);
            this.tvModulClasses.Margin = new System.Windows.Forms.Padding (2);
            this.tvModulClasses.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            this.tvModulClasses.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.tvModulClasses.Name = "tvModulClasses";
            this.tvModulClasses.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvModulClasses.Size = new System.Drawing.Size (298, 490);
            this.tvModulClasses.TabIndex = 2;
            this.tvModulClasses.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler (this.tvUsers_AfterSelNodeChanged);
            this.tvModulClasses.AfterSelect += new System.Windows.Forms.TreeViewEventHandler (this.tvUsers_AfterSelect);
            this.tvModulClasses.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler (this.tvUsers_NodeMouseDoubleClick);
            // 
            // toolStripModules
            // 
            this.toolStripModules.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripModules.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit});
            this.toolStripModules.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripModules.Location = new System.Drawing.Point (1, 1);
            this.toolStripModules.Name = "toolStripModules";
            this.toolStripModules.Padding = new System.Windows.Forms.Padding (2, 0, 1, 0);
            this.toolStripModules.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripModules.Size = new System.Drawing.Size (298, 23);
            this.toolStripModules.TabIndex = 3;
            this.toolStripModules.Text = "rwToolStrip1";
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image) (resources.GetObject ("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Margin = new System.Windows.Forms.Padding (3, 1, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size (23, 20);
            this.btnSearch.Text = "toolStripButton1";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new System.EventHandler (this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.Image = ((System.Drawing.Image) (resources.GetObject ("btnSearchPrev.Image")));
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size (23, 20);
            this.btnSearchPrev.Text = "toolStripButton3";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler (this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.Image = ((System.Drawing.Image) (resources.GetObject ("btnSearchNext.Image")));
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size (23, 20);
            this.btnSearchNext.Text = "toolStripButton2";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler (this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.Image = ((System.Drawing.Image) (resources.GetObject ("btnSearchExit.Image")));
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size (23, 20);
            this.btnSearchExit.Text = "~toolStripButton1";
            this.btnSearchExit.ToolTipText = "~Suche beenden";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new System.EventHandler (this.btnSearchExit_Click);
            // 
            // ModulClassTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add (this.tvModulClasses);
            this.Controls.Add (this.toolStripModules);
            this.Name = "ModulClassTreeView";
            this.Padding = new System.Windows.Forms.Padding (1);
            this.Size = new System.Drawing.Size (300, 515);
            this.toolStripModules.ResumeLayout (false);
            this.toolStripModules.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();

		}

        private IxleRia.RwTreeViews.RwTreeViewExSave tvModulClasses;
        private IxleRia.SolreLin.RwToolStrip toolStripModules;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.Timer timer1;
    }
}
