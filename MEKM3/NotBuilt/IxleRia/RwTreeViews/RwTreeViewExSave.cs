/*
 * Tree view base that can snapshot and restore its view state, block selection changes, and render
 * dragged nodes into a cursor image. SaveCurrentStates records the expanded flags, the selected
 * nodes, the focused node and the top node, identified by node Name. RestoreCurrentStates
 * reapplies them, and the RwTreeViewExSaveData overloads move that snapshot into or out of a
 * serializable object. Two flags are set for the span of a restore, and a save called meanwhile
 * returns without touching anything. CreateDragCursor draws clones of the dragged nodes on an
 * off-screen tree and hands the picture to BitmapCursorEx.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MWControlSuite;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace IxleRia.RwTreeViews
{
    /// <summary>
    /// Serializable snapshot filled by SaveCurrentStates(data) and read by
    /// RestoreCurrentStates(data). Nodes are identified only by Name, so nodes with the same name
    /// cannot be told apart.
    /// </summary>
    [Serializable]
    public class RwTreeViewExSaveData
    {
        public RwTreeViewExSerializableDictionary<string, bool> SaveExpandedStates;
        public RwTreeViewExSerializableList<string> SaveSelectedNodes;
        public string SaveFirstVisibleNode = "";
        public string SaveSelNode = "";
    }

    [ToolboxBitmap(typeof(RwTreeViewEx), "RwTreeView.bmp")]
    public class RwTreeViewExSave : MWTreeView
    {

        [Description("Occurs when an item is starting to be dragged. This event can be used to cancel dragging of particular items.")]
        public event ItemDragStartEventHandler ItemDragStart;

        /// <summary>
        /// Working copy of the snapshot. saveSelectedNodes is null unless more than one node was
        /// selected. The two string fields are empty when there was no top node or no focused node.
        /// </summary>
        private RwTreeViewExSerializableDictionary<string, bool> saveExpandedStates;
        private RwTreeViewExSerializableList<string> saveSelectedNodes;
        private string saveFirstVisibleNode = "";
        private string saveSelNode = "";
        /// <summary>
        /// Set while a restore from a data object or from memory runs; SaveCurrentStates does
        /// nothing while either is set.
        /// </summary>
        private bool restoringCurrentStatesFile;
        private bool restoringCurrentStatesMem;

        private bool readOnly = false;
        
        public RwTreeViewExSave()
        {
            this.MultiSelect = TreeViewMultiSelect.Both;
            this.MouseClearSelNodes = MouseClearSelNodes.LeftMouseButton | MouseClearSelNodes.KeyShift;
            this.ExtendedTemporaryMarkingImage = false;
            this.DragAndDropScrollMode = ScrollMode.Smooth;
            this.RubberbandScrollMode = ScrollMode.Smooth;

            this.AllowKeyASelectAll = false;
            this.AllowKeyDeleteDelete = false;
            this.AllowKeyEscapeDeselectAll = false;
            this.AllowKeyF2LabelEditing = false;

            // All four Before-selection events go to BeforeSelChanged, so ReadOnly can veto any
            // selection change.
            this.BeforeSelNodeChanged += new MWTreeView.MWCancelEventHandler(BeforeSelChanged);
            this.BeforeSelNodesAdd += new MWTreeView.MWCancelEventHandler(BeforeSelChanged);
            this.BeforeSelNodesChanged += new MWTreeView.MWCancelEventHandler(BeforeSelChanged);
            this.BeforeSelNodesRemove += new MWTreeView.MWCancelEventHandler(BeforeSelChanged);
            
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            // Raises ItemDragStart with a copy of the arguments; a handler that sets Cancel keeps
            // the base drag from starting. Without handlers the drag starts directly.
            if (ItemDragStart != null)
            {
                ItemDragStartEventArgs e2 = new ItemDragStartEventArgs(e);

                ItemDragStart(this, e2);
                if (e2.Cancel)
                {
                    return;
                }
            }
            base.OnItemDrag(e);
        }

        public void ExpandNode(TreeNode node, bool waitForSubNodes)
        {
            // Waits for the node to get children before expanding: up to 12 rounds of a 1 ms sleep
            // plus DoEvents while it has none, then it expands either way. DoEvents lets queued
            // messages and their handlers run during the wait.
            if (waitForSubNodes)
            {
                // Bei Expoanden bei manchen Nodes baut der TreeView seine
                // Unternodes erst verzögert auf.
                // Deshalb eine künstliche Verzögerung einbauen.
                int i = 0;
                while (node.Nodes.Count == 0)
                {
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                    if (i++ > 10)
                    {
                        break;
                    }
                }
            }
            node.Expand();
        }

        public void ExpandNode(TreeNode node)
        {
            this.ExpandNode(node, true);
        }

        /// <summary>
        /// Copies expansion from an original subtree to its clone by child index. Only expanded
        /// originals expand their clone, and recursion stops at whichever child list is shorter.
        /// </summary>
        private void ExpandClonedNode(TreeNode OriginalNode, TreeNode ClonedNode)
        {
            if (OriginalNode.IsExpanded)
            {
                ClonedNode.Expand();

                for (int i = 0; i < ClonedNode.Nodes.Count; i++)
                {
                    if (OriginalNode.Nodes.Count > i)
                    {
                        this.ExpandClonedNode(OriginalNode.Nodes[i], ClonedNode.Nodes[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null on any exception, including a first node whose tree is not an
        /// RwTreeViewExSave. The first wrapper's tree supplies item height, width and image list.
        /// nodes is enumerated twice, so it must yield the same items again.
        /// </summary>
        public BitmapCursorEx CreateDragCursor(IEnumerable<MWTreeNodeWrapper> nodes)
        {
            int Width = 32;
            int Height = 32;

            RwTreeViewEx treeview = null;

            try
            {
                TreeNode first = null;
                foreach(MWTreeNodeWrapper npw in nodes)
                {
                    first = npw.Node;
                    break;
                }
                
                if (first != null)
                {
                    RwTreeViewExSave tree = first.TreeView as RwTreeViewExSave;
                    // Height fits about ten and a half rows plus 16 pixels; ItemHeight 16 gives
                    // 168 + 16 = 184. Width is the source tree's width.
                    Height = (int)((float)tree.ItemHeight * 10.5f) + 16;
                    Width = tree.Width;

                    treeview = new RwTreeViewEx();

                    treeview.ImageList = tree.ImageList;
                    treeview.BorderStyle = BorderStyle.None;
                    // The off-screen tree is two scroll bar widths wider than the captured Width,
                    // so its right edge, including any vertical scroll bar, lies outside the
                    // bounds drawn below.
                    treeview.Size = new Size(Width + SystemInformation.VerticalScrollBarWidth * 2, Height);

                    foreach (MWTreeNodeWrapper npw in nodes)
                    {
                        // Each wrapper yields a clone that is added in the order given. Its
                        // expansion is then mirrored from the original node.
                        TreeNode Node = npw.CloneUnselectedTreeNode();
                        treeview.Nodes.Add(Node);
                        this.ExpandClonedNode(npw.Node, Node);
                    }
                }

                Rectangle bounds
                    = new Rectangle(0, 0, Width, Height);

                using (Graphics g = this.CreateGraphics())
                {
                    // Create a new bitmap to render the drag image onto
                    using (Bitmap newImage = new Bitmap(bounds.Width, bounds.Height, g))
                    {


                        // Draw the treeview onto the bitmap and make it transparent
                        if (treeview != null)
                        {
                            treeview.DrawToBitmap(newImage, bounds);
                            newImage.MakeTransparent(treeview.BackColor);
                        }

                        // Calculate screen resolution in x and y coordinates and compare
                        if (RwDpi.Scale == true)
                        {
                            // Create scaled image
                            using(Bitmap image = new Bitmap((int)(Width * RwDpi.ScaleX), (int)(Height * RwDpi.ScaleY)))
                            {
                                 using(Graphics graphics = Graphics.FromImage(image))
                                {
                                    // High quality settings
                                    graphics.CompositingQuality = CompositingQuality.HighQuality;
                                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                    graphics.SmoothingMode = SmoothingMode.HighQuality;
                                    graphics.DrawImage(newImage, 0, 0, (int)(Width * RwDpi.ScaleX), (int)(Height * RwDpi.ScaleY));

                                    return new BitmapCursorEx(image, Cursors.Default, this);
                                }
                            }
                        }
                        return new BitmapCursorEx(newImage, Cursors.Default, this);
                    }
                }
            }
            catch(Exception)
            {
             }
            finally
            {
                // The off-screen tree is disposed on every path, including the returns inside try.
                if (treeview != null)
                {
                    treeview.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Records Name → IsExpanded for every node that has children, depth first. A name seen
        /// before keeps its first value, and leaf nodes are not recorded.
        /// </summary>
        private void AddToDictionary(TreeNodeCollection Nodes)
        {
            foreach (TreeNode tn in Nodes)
            {
                if (tn.Nodes.Count > 0)
                {
                    if (saveExpandedStates.ContainsKey(tn.Name) == false)
                    {
                        saveExpandedStates.Add(tn.Name, tn.IsExpanded);
                    }
                    AddToDictionary(tn.Nodes);
                }
            }
        }

        public void SaveCurrentStates(RwTreeViewExSaveData data)
        {
            // During a restore this returns without touching data. Otherwise it refreshes the
            // snapshot and hands its objects to data. Later saves create new collections, so data
            // keeps this snapshot.
            if (this.restoringCurrentStatesMem == true || this.restoringCurrentStatesFile == true)
            {
                return;
            }

            SaveCurrentStates();

            data.SaveExpandedStates = saveExpandedStates;
            data.SaveFirstVisibleNode = saveFirstVisibleNode;
            data.SaveSelectedNodes = saveSelectedNodes;
            data.SaveSelNode = saveSelNode;
        }

        public void SaveCurrentStates()
        {
            if (this.restoringCurrentStatesMem == true || this.restoringCurrentStatesFile == true)
            {
                return;
            }

            if (this.TopNode != null)
                this.saveFirstVisibleNode = this.TopNode.Name;
            else
                this.saveFirstVisibleNode = "";

            // One or no selected node is stored only through saveSelNode. The list exists only for
            // a true multi-selection, and its null value tells RestoreCurrentStates which path to
            // take.
            if (this.SelNodes.Count <= 1)
            {
                this.saveSelectedNodes = null;
            }
            else
            {
                this.saveSelectedNodes = new RwTreeViewExSerializableList<string>();
                foreach (MWTreeNodeWrapper npw in this.SelNodes.Values)
                {
                    saveSelectedNodes.Add(npw.Node.Name);
                }
            }

            if (this.SelNode == null)
                this.saveSelNode = "";
            else
                this.saveSelNode = this.SelNode.Name;

            this.saveExpandedStates = new RwTreeViewExSerializableDictionary<string, bool>();

            AddToDictionary(this.Nodes);
        }

        public RwTreeViewExSerializableDictionary<string, bool> SaveExpandedStates
        {
            get { return saveExpandedStates; }
        }

        /// <summary>
        /// Loads the snapshot from data into the fields under the file flag. With load_only the
        /// view is left unchanged until a later RestoreCurrentStates() applies it. The flag is
        /// cleared in finally even if applying throws.
        /// </summary>
        public void RestoreCurrentStates(RwTreeViewExSaveData data, bool load_only = false)
        {
            this.restoringCurrentStatesFile = true;
            try
            {
                saveExpandedStates = data.SaveExpandedStates;
                saveFirstVisibleNode = data.SaveFirstVisibleNode;
                saveSelectedNodes = data.SaveSelectedNodes;
                saveSelNode = data.SaveSelNode;
                if (load_only == false)
                {
                    RestoreCurrentStates();
                }
            }
            finally
            {
                this.restoringCurrentStatesFile = false;
            }
        }

        /// <summary>
        /// Visits every node with children and expands or collapses it when the snapshot disagrees.
        /// Names missing from the snapshot, or a null snapshot, leave nodes as they are. Recursion
        /// also goes into collapsed subtrees.
        /// </summary>
        private void RestoreFromDirectory(TreeNodeCollection Nodes, Boolean ExpandOnly)
        {
            bool expanded;
            foreach (TreeNode tn in Nodes)
            {
                if (tn != null)
                {
                    if (tn.Nodes.Count > 0)
                    {
                        if (saveExpandedStates != null && saveExpandedStates.TryGetValue(tn.Name, out expanded))
                        {
                            if (tn.IsExpanded != expanded)
                            {
                                if (expanded)
                                    tn.Expand();
                                else
                                    tn.Collapse();
                            }
                        }
                        this.RestoreFromDirectory(tn.Nodes, ExpandOnly);
                    }
                }
            }
        }

        public void RestoreCurrentStates()
        {
            this.RestoreCurrentStates(false);
        }

        public void RestoreCurrentStates(Boolean ExpandOnly)
        {
            // Expansion is restored first, then selection, then the top node. Names are looked up
            // with Find(name, true) over the whole tree; the first match wins and unknown names
            // are skipped. The memory flag blocks saves from events raised meanwhile.
            this.restoringCurrentStatesMem = true;

            try
            {
                RestoreFromDirectory(this.Nodes, ExpandOnly);

                TreeNode[] SelectedNodes;
                if (this.saveSelectedNodes != null)
                {
                    this.clearSelNodes();
                    List<TreeNode> TreeNodes = new List<TreeNode>();
                    foreach (String name in this.saveSelectedNodes)
                    {
                        SelectedNodes = this.Nodes.Find(name, true);
                        if (SelectedNodes.Length > 0)
                        {
                            TreeNodes.Add(SelectedNodes[0]);
                        }
                    }
                    // Nodes are selected in saved order, with the second argument true only for
                    // the last one.
                    for (int i = 0; i < TreeNodes.Count; i++)
                    {
                        this.SelectNode(TreeNodes[i], (i == TreeNodes.Count - 1));
                    }
                }
                else
                {
                    this.clearSelNodes();
                    SelectedNodes = this.Nodes.Find(this.saveSelNode, true);
                    if (SelectedNodes.Length > 0)
                    {
                        this.SelectNode(SelectedNodes[0], true);
                    }
                    else
                    {
                        // No match for the focused name clears SelNode.
                        this.SelNode = null;
                    }
                }

                // saveFirstVisibleNode is empty when no top node existed at save time, and
                // scrolling is then left alone.
                if (this.saveFirstVisibleNode != "")
                {
                    SelectedNodes = this.Nodes.Find(this.saveFirstVisibleNode, true);
                    if (SelectedNodes.Length > 0)
                    {
                        this.TopNode = SelectedNodes[0];
                    }
                }
            }
            finally
            {
                this.restoringCurrentStatesMem = false;
            }

        }

        public Boolean ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }

        /// <summary>
        /// Handler for all four Before-selection events: with ReadOnly set it cancels the change,
        /// otherwise the change goes ahead.
        /// </summary>
        void BeforeSelChanged(object sender, MWCancelEventArgs e)
        {
            if (this.readOnly)
            {
                e.Cancel = true;
            }
        }
    }

}
