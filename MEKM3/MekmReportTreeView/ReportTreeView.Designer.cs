namespace MekmReportTreeView
{
    partial class ReportTreeView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tvItems = new IxleRia.RwTreeViews.RwTreeViewExSave();
            this.SuspendLayout();
            // 
            // tvItems
            // 
            this.tvItems.AllowDrag = MWControlSuite.DragDropMode.None;
            this.tvItems.AllowKeyASelectAll = false;
            this.tvItems.AllowKeyEscapeDeselectAll = false;
            this.tvItems.AllowKeyF2LabelEditing = false;
            this.tvItems.CheckedNodes = new System.Collections.Hashtable();
            this.tvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItems.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvItems.DropInFreeSpace = true;
            this.tvItems.ExtendedTemporaryMarkingImage = false;
            this.tvItems.HideSelection = false;
            this.tvItems.Location = new System.Drawing.Point(0, 0);
            this.tvItems.Margin = new System.Windows.Forms.Padding(2);
            this.tvItems.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.Bottom | MWControlSuite.MouseClearSelNodes.Left | MWControlSuite.MouseClearSelNodes.Right;
            this.tvItems.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvItems.Name = "tvItems";
            this.tvItems.ReadOnly = false;
            this.tvItems.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvItems.Size = new System.Drawing.Size(388, 508);
            this.tvItems.TabIndex = 1;
            this.tvItems.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvItems_AfterSelNodeChanged);
            this.tvItems.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvItems_NodeMouseDoubleClick);
            this.tvItems.DoubleClick += new System.EventHandler(this.tvItems_DoubleClick);
            this.tvItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvItems_MouseDoubleClick);
            // 
            // ReportTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvItems);
            this.Name = "ReportTreeView";
            this.Size = new System.Drawing.Size(388, 508);
            this.ResumeLayout(false);
        }

        #endregion

        private IxleRia.RwTreeViews.RwTreeViewExSave tvItems;
    }
}
