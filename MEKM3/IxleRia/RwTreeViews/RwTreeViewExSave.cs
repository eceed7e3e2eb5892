/*
 * A multi-select tree view that captures its expanded nodes, selection and top visible node, keyed
 * by node Name, and can later put them back. The state comes either from its own fields or from a
 * serializable RwTreeViewExSaveData. SaveCurrentStates fills the private save fields and its data
 * overload copies them out. The RestoreCurrentStates overloads copy them in and reapply expansion
 * first, then selection, then the top node, with two flags making saves during a restore do
 * nothing. The view also adds a cancellable drag-start event, a read-only mode that vetoes
 * selection changes, and a helper that renders dragged nodes into a cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.JaltaTec;
using MWControlSuite;

namespace IxleRia.RwTreeViews
{
    /// <summary>
    /// Passed to ItemDragStart handlers; setting Cancel to true stops OnItemDrag before the base
    /// class starts the drag.
    /// </summary>
    public class ItemDragStartEventArgs : ItemDragEventArgs
    {
        public bool Cancel;

        public ItemDragStartEventArgs(ItemDragEventArgs e)
            : base(e.Button, e.Item) { }
    }


    /// <summary>
    /// Holds the four saved pieces of state in public fields of the serializable collection types;
    /// SaveCurrentStates(data) fills it and RestoreCurrentStates(data) reads it.
    /// </summary>
    [Serializable]
    public class RwTreeViewExSaveData
    {
        /// <summary>
        /// Maps the Name of each node that has children to whether it was expanded.
        /// </summary>
        public RwTools.SerializableDictionary<string, bool> SaveExpandedStates = null;
        public RwTools.SerializableList<string> SaveSelectedNodes = null;
        public string SaveFirstVisibleNode = "";
        public  string SaveSelNode = "";
    }


    [System.Drawing.ToolboxBitmap(typeof(RwTreeViewEx), "RwTreeView.bmp")]
    public class RwTreeViewExSave : MWControlSuite.MWTreeView
    {
        private RwTools.SerializableDictionary<string, bool> saveExpandedStates = null;
        private RwTools.SerializableList<string> saveSelectedNodes = null;
        private string saveFirstVisibleNode = "";
        private string saveSelNode = "";

        /// <summary>
        /// Set while RestoreCurrentStates(data) runs and while the in-memory restore runs,
        /// respectively; either one makes both SaveCurrentStates overloads return at once, so calls
        /// made mid-restore cannot overwrite the fields being restored.
        /// </summary>
        private bool restoringCurrentStatesFile = false;
        private bool restoringCurrentStatesMem = false;

        private bool readOnly = false;




        [Description("Occurs when an item is starting to be dragged. This event can be used to cancel dragging of particular items.")]
        public event ItemDragStartEventHandler ItemDragStart;


        public RwTreeViewExSave()
            : base()
        {
            MultiSelect = TreeViewMultiSelect.MultiSameLevel;
            MouseClearSelNodes = MouseClearSelNodes.Left | MouseClearSelNodes.Bottom | MouseClearSelNodes.Right;
            ExtendedTemporaryMarkingImage = false;
            DragAndDropScrollMode = ScrollMode.VariableSpeed;
            RubberbandScrollMode = ScrollMode.VariableSpeed;
            AllowKeyASelectAll = false;
            AllowKeyDeleteDelete = false;
            AllowKeyEscapeDeselectAll = false;
            AllowKeyF2LabelEditing = false;



            // All four before-selection events share one handler, which cancels them while
            // ReadOnly is set.
            BeforeSelNodeChanged += this.BeforeSelChanged;
            BeforeSelNodesAdd += this.BeforeSelChanged;
            BeforeSelNodesChanged += this.BeforeSelChanged;
            BeforeSelNodesRemove += this.BeforeSelChanged;
        }


        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            // Handlers receive new args built from the same button and item; if any handler sets
            // Cancel, the base class never learns that a drag began.
            if (ItemDragStart != null)
            {
                ItemDragStartEventArgs e1 = new ItemDragStartEventArgs(e);
                ItemDragStart(this, e1);
                if (e1.Cancel == true)
                    return;
            }

            base.OnItemDrag(e);
        }


        public void ExpandNode(TreeNode node, bool waitForSubNodes)
        {
            if (waitForSubNodes == true)
            {
                //should not wait infinite. As user may want only to expand something.
                int count   = 0;
                // Waits while the node has no children, letting queued window messages run through
                // Application.DoEvents; the counter stops it after 12 short sleeps, and the node
                // is expanded anyway.
                while (node.Nodes.Count == 0)
                {
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                    if (count++ > 10)
                        break;
                }
            }
            node.Expand();
        }

        public void ExpandNode(TreeNode node)
        {
            ExpandNode(node, true);
        }



        /// <summary>
        /// Walks the original and cloned subtrees in parallel by child index, expanding the clone
        /// wherever the original is expanded and stopping at collapsed branches; the count check
        /// keeps each index within the original's children.
        /// </summary>
        private void ExpandClonedNode(TreeNode OriginalNode, TreeNode ClonedNode)
        {
            if(OriginalNode.IsExpanded)
            {
                ClonedNode.Expand();
                for(int i = 0; i < ClonedNode.Nodes.Count; i++)
                {
                    if(OriginalNode.Nodes.Count > i)
                        ExpandClonedNode(OriginalNode.Nodes[i], ClonedNode.Nodes[i]);
                }
            }
        }
 


        public BitmapCursorEx CreateDragCursor(IEnumerable<MWControlSuite.MWTreeNodeWrapper> nodes)
        {
            //Create cursor  - START
            int nodeWidth = 32;
            int nodeHeight = 32;
            RwTreeViewEx nodeView = null;
            try
            {
                TreeNode firstNode = null;
                // Only the first node is read here, to find the view whose ImageList and sizes the
                // copy should take; with no nodes the image stays a blank 32 by 32.
                foreach (MWControlSuite.MWTreeNodeWrapper node in nodes)
                {
                    firstNode = node.Node;
                    break;
                }

                if(firstNode != null)
                {
                    RwTreeViewExSave firstView = (RwTreeViewExSave)firstNode.TreeView;
                    // The image is ten and a half rows tall plus 16 pixels and as wide as the
                    // source view; with ItemHeight 16 that is 168 + 16 = 184 pixels.
                    nodeHeight = (int)(firstView.ItemHeight * 10.5f) + 16;
                    nodeWidth = firstView.Width;
                    nodeView = new RwTreeViewEx();
                    nodeView.ImageList = firstView.ImageList;
                    nodeView.BorderStyle = BorderStyle.None;
                    // The copy is made two scroll bar widths wider than the captured rectangle, so
                    // only its left nodeWidth pixels end up in the image.
                    nodeView.Size = new Size(nodeWidth + SystemInformation.VerticalScrollBarWidth * 2, nodeHeight);
                    foreach (MWControlSuite.MWTreeNodeWrapper node in nodes)
                    {
                        TreeNode clonedNode = node.CloneUnselectedTreeNode();

                        nodeView.Nodes.Add(clonedNode);
                        ExpandClonedNode(node.Node, clonedNode);
                    }
                }

                // Set the size of the form that holds the cloned node.
                Rectangle viewRect = new Rectangle(0, 0, nodeWidth, nodeHeight);

                // Clone the TreeView control to a Bitmap.
                using (Graphics viewGraphics = this.CreateGraphics())
                {
                    using (Bitmap treeViewImage = new Bitmap(viewRect.Width, viewRect.Height, viewGraphics))
                    {
                        if (nodeView != null)
                        {
                            nodeView.DrawToBitmap(treeViewImage, viewRect);
                            // The copy's background colour becomes transparent, leaving only the
                            // node rows visible in the cursor.
                            treeViewImage.MakeTransparent(nodeView.BackColor);
                        }

                        // Set cursor with the Bitmap of the cloned TreeView and return it.
                        if (RwDpi.Scale)
                        {
                            // On a scaled display the image is stretched by ScaleX and ScaleY with
                            // high-quality resampling; for example, 300 by 184 at 1.5 becomes 450
                            // by 276.
                            using (Bitmap newBitmap = new Bitmap(
                                (int)(nodeWidth * RwDpi.ScaleX),
                                (int)(nodeHeight * RwDpi.ScaleY)))
                            {
                                using (Graphics graphics = Graphics.FromImage(newBitmap))
                                {
                                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                    graphics.DrawImage(treeViewImage,
                                        0,
                                        0,
                                        (int)(nodeWidth * RwDpi.ScaleX),
                                        (int)(nodeHeight * RwDpi.ScaleY));

                                    return new BitmapCursorEx(newBitmap, Cursors.Default, this);
                                }
                            }
                        }
                        else
                        {
                            return new BitmapCursorEx(treeViewImage, Cursors.Default, this);
                        }
                    }
                }
                //Create cursor  - END
            }
            catch (Exception)
            {
                // Any failure, including the cast of the first node's TreeView to RwTreeViewExSave
                // or bitmap creation, yields null instead of a cursor; the finally block disposes
                // the off-screen copy in every case.
                return null;
            }
            finally
            {
                if (nodeView != null)
                    nodeView.Dispose();
            }
        }





        /// <summary>
        /// Records only nodes that have children, keyed by Name; when two such nodes share a Name,
        /// the first one met in depth-first order wins.
        /// </summary>
        private void AddToDictionary(TreeNodeCollection Nodes)
        {
            foreach (TreeNode node in Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    if (!saveExpandedStates.ContainsKey(node.Name))
                        this.saveExpandedStates.Add(node.Name, node.IsExpanded);
                    AddToDictionary(node.Nodes);
                }
            }
        }


        public void SaveCurrentStates(RwTreeViewExSaveData data)
        {
            if (restoringCurrentStatesMem || restoringCurrentStatesFile)
                return;
            this.SaveCurrentStates();
            // The data object receives the same collection instances as the fields, not copies;
            // the next SaveCurrentStates builds new ones, so earlier data is not altered by it.
            data.SaveExpandedStates = this.saveExpandedStates;
            data.SaveFirstVisibleNode = this.saveFirstVisibleNode;
            data.SaveSelectedNodes = this.saveSelectedNodes;
            data.SaveSelNode = this.saveSelNode;
        }



        public void SaveCurrentStates()
        {
            if (restoringCurrentStatesMem || restoringCurrentStatesFile)
                return;
            // Empty strings stand for no top node and no selected node.
            if (this.TopNode != null)
                saveFirstVisibleNode = this.TopNode.Name;
            else
                saveFirstVisibleNode = "";
            // With one or no node selected the list is left null, and restore falls back to the
            // single saved SelNode.
            if (this.SelNodes.Count <= 1)
                saveSelectedNodes = null;
            else
            {
                saveSelectedNodes = new RwTools.SerializableList<string>();
                foreach (MWTreeNodeWrapper node in this.SelNodes.Values)
                    saveSelectedNodes.Add(node.Node.Name);
            }

            if (this.SelNode == null)
                saveSelNode = "";
            else
                saveSelNode = this.SelNode.Name;

            // Rebuilt from scratch each time, so nodes that no longer exist drop out of the saved
            // states.
            saveExpandedStates = new RwTools.SerializableDictionary<string, bool>();
            AddToDictionary(this.Nodes);
        }



        public RwTools.SerializableDictionary<string, bool> SaveExpandedStates
        {
            get { return saveExpandedStates; }
        }



        public void RestoreCurrentStates(RwTreeViewExSaveData data, bool load_only = false)
        {
            this.restoringCurrentStatesFile = true;
            try
            {
                this.saveExpandedStates = data.SaveExpandedStates;
                this.saveFirstVisibleNode = data.SaveFirstVisibleNode;
                this.saveSelectedNodes = data.SaveSelectedNodes;
                this.saveSelNode = data.SaveSelNode;
                // With load_only the state is only stored, to be applied by a later
                // RestoreCurrentStates call.
                if (!load_only)
                {
                    this.RestoreCurrentStates();
                }
            }
            finally
            {
                restoringCurrentStatesFile = false;
            }
        }


        private void RestoreFromDirectory(TreeNodeCollection Nodes, bool ExpandOnly)
        {
            foreach (TreeNode node in Nodes)
            {
                if (node != null && node.Nodes.Count > 0)
                {
                    bool IsExpanded;
                    if (saveExpandedStates != null)
                    {
                        // Nodes missing from the saved states keep their current expansion;
                        // descent continues into every parent, expanded or not, so nested states
                        // are also set under collapsed nodes.
                        if (this.saveExpandedStates.TryGetValue(node.Name, out IsExpanded))
                        {
                            if (node.IsExpanded != IsExpanded)
                            {
                                if (IsExpanded)
                                    node.Expand();
                                else
                                    node.Collapse();
                            }
                        }
                    }
                    RestoreFromDirectory(node.Nodes, ExpandOnly);
                }
            }
        }


        public void RestoreCurrentStates()
        {
            RestoreCurrentStates(false);
        }


        public void RestoreCurrentStates(bool ExpandOnly)
        {
            this.restoringCurrentStatesMem = true;
            try
            {
                RestoreFromDirectory(this.Nodes, ExpandOnly);
                // A saved multi-selection is rebuilt by finding each Name anywhere in the tree and
                // taking the first match; names no longer found are skipped.
                if (saveSelectedNodes != null)
                {
                    this.clearSelNodes();
                    List<TreeNode> selectedNodes = new List<TreeNode>();
                    foreach (string sNode in this.saveSelectedNodes)
                    {
                        TreeNode[] nodes = this.Nodes.Find(sNode, true);
                        if (nodes.Length > 0)
                            selectedNodes.Add(nodes[0]);
                    }
                    // The second SelectNode argument is true only for the last node; for three
                    // nodes it runs false, false, true.
                    for (int i = 0; i < selectedNodes.Count; i++)
                        this.SelectNode(selectedNodes[i], i == selectedNodes.Count - 1);
                }
                else
                {
                    this.clearSelNodes();
                    TreeNode[] nodes = this.Nodes.Find(this.saveSelNode, true);
                    if (nodes.Length > 0)
                        this.SelectNode(nodes[0], true);
                    else
                        this.SelNode = null;
                }

                // The top node is set last, after expansion, because it may lie inside a branch
                // that the first step expanded.
                if (this.saveFirstVisibleNode != "")
                {
                    TreeNode[] nodes = this.Nodes.Find(this.saveFirstVisibleNode, true);
                    if (nodes.Length > 0)
                        this.TopNode = nodes[0];
                }
            }
            finally
            {
                this.restoringCurrentStatesMem = false;
            }
        }



        public bool ReadOnly
        {
            set { this.readOnly = value; }
            get { return this.readOnly; }
        }

        private void BeforeSelChanged(Object sender, MWCancelEventArgs e)
        {
            if(this.readOnly)
                e.Cancel = true;
        }
    }
}
