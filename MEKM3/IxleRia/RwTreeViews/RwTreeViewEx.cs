/*
 * Drag-and-drop tree view that draws its own drag cursors. OnItemDrag gathers the selected
 * siblings of the dragged node and lets a DragStart handler cancel the drag or change its mode. It
 * then builds a BitmapCursorEx picture of the nodes through CreateDragCursor and starts the base
 * drag. While the pointer is over the tree, RwMayDrop and OnDragOver decide the effect and swap
 * this.Cursor among the four drag cursors. The leaved flag, set on leave and cleared on enter,
 * lets OnGiveFeedback fall back to the system drag cursors outside the tree. OnDragLeave,
 * OnDragDrop and OnMouseMove put the normal cursor back.
 */
using System;
using System.Windows.Forms;
using MWControlSuite;
using System.ComponentModel;
using System.Drawing;

namespace IxleRia.RwTreeViews
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;

    [ToolboxBitmap(typeof(RwTreeViewEx), "RwTreeView.bmp")]
    public class RwTreeViewEx : RwTreeViewExSave
    {

        [Description("Occurs when an item is starting to be dragged. This event can be used to cancel dragging of particular items.")]
        public event DragStartExEventHandler DragStart;

        /// <summary>
        /// When true, RwMayDrop accepts node drops from other trees and OnDragOver keeps the effect
        /// for data that is not a node of this tree. OnGiveFeedback also suppresses the system drag
        /// cursors everywhere.
        /// </summary>
        public bool AllowDropOutsideOfThisTreeView;

        /// <summary>
        /// Enables dropping file lists; RwMayDrop still requires each path to be an existing file.
        /// </summary>
        public bool AllowDropFiles { get; set; }

        /// <summary>
        /// The drag mode for the current drag. A DragStart handler can replace it through
        /// e2.AllowDrag; otherwise it takes the control's AllowDrag.
        /// </summary>
        private MWControlSuite.DragDropMode LocalAllowDrag = MWControlSuite.DragDropMode.Move;

        /// <summary>
        /// Cursors of the current drag, replaced on each OnItemDrag. OnDragOver and OnMouseMove
        /// read them.
        /// </summary>
        private BitmapCursorEx dragBitmapCursor;
        /// <summary>
        /// True after the drag has left this control. OnGiveFeedback uses it to choose between the
        /// system drag cursors and this.Cursor.
        /// </summary>
        private Boolean leaved;

        /// <summary>
        /// Default setup: drags move nodes, drops land on nodes but not between them, several
        /// selected nodes drag together, and all drop-guide bleed options are off.
        /// </summary>
        public RwTreeViewEx()
            : base()
        {
            this.AllowDrop = true;
            this.AllowDrag = MWControlSuite.DragDropMode.Move;
            this.DragAndDropAllowDropOnNode = true;
            this.DragAndDropAllowDropBetweenNodes = false;
            this.DragAndDropUseInternalDragAndDrop = true;
            this.DragAndDropAllowMultiDragAndDrop = true;
            this.AllowMouseDownSelection = false;
            this.DragAndDropGuideBleedBottomLeftToEdge = false;
            this.DragAndDropGuideBleedBottomRightToEdge = false;
            this.DragAndDropGuideBleedMiddleLeftToEdge = false;
            this.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.DragAndDropGuideBleedNoneLeftToEdge = false;
            this.DragAndDropGuideBleedNoneRightToEdge = false;
            this.DragAndDropGuideBleedTopLeftToEdge = false;
            this.DragAndDropGuideBleedTopRightToEdge = false;
        }

        public BitmapCursorEx DragBitmapCursor
        {
            get
            {
                return this.dragBitmapCursor;
            }
        }

        /// <summary>
        /// Turning UseDefaultCursors off keeps the cursor set in OnDragOver visible. With outside
        /// drops allowed this holds everywhere; otherwise it holds only while the pointer is inside
        /// this tree.
        /// </summary>
        protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
        {
            if (this.AllowDropOutsideOfThisTreeView)
            {
                e.UseDefaultCursors = false;
            }
            else
            {
                e.UseDefaultCursors = this.leaved;
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            // Only left-button drags whose item is a TreeNode start anything.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            DragStartExEventArgs e2 = new DragStartExEventArgs();
            e2.Node = (e.Item as TreeNode);
            if (e2.Node == null)
            {
                return;
            }

            RwTreeViewEx TreeView = e2.Node.TreeView as RwTreeViewEx;
            TreeNode parent = e2.Node.Parent;

            e2.Nodes = new List<MWTreeNodeWrapper>();

            // The drag list holds the selected nodes among the dragged node's siblings, in tree
            // order, using their wrappers from SelNodes. Root nodes use the root collection as
            // their sibling list. Selected nodes under other parents are not included, and when no
            // sibling is selected the dragged node is wrapped alone.
            if (parent == null)
            {
                foreach (TreeNode node in this.Nodes)
                {
                    if (TreeView.SelNodes.ContainsKey(node))
                    {
                        e2.Nodes.Add(TreeView.SelNodes[node]);
                    }
                }
                if (e2.Nodes.Count == 0)
                {
                    e2.Nodes.Add(new MWTreeNodeWrapper(e2.Node));
                }
            }
            else
            {
                foreach (TreeNode node in parent.Nodes)
                {
                    if (TreeView.SelNodes.ContainsKey(node))
                    {
                        e2.Nodes.Add(TreeView.SelNodes[node]);
                    }
                }
                if (e2.Nodes.Count == 0)
                {
                    e2.Nodes.Add(new MWTreeNodeWrapper(e2.Node));
                }
            }

            e2.Cancel = false;
            // A None drag mode stops here, after the list is built but before any handler runs or
            // any cursor is made.
            if (this.AllowDrag == MWControlSuite.DragDropMode.None)
            {
                return;
            }
            // LocalAllowDrag starts as the control's mode. A DragStart handler sees that mode in
            // e2.AllowDrag and may cancel the drag or return a different mode, which OnDragOver
            // then uses for this drag.
            LocalAllowDrag = this.AllowDrag;
            if (this.DragStart != null)
            {
                e2.AllowDrag = this.AllowDrag;
                this.DragStart(this, e2);
                if (e2.Cancel)
                {
                    return;
                }
                LocalAllowDrag = e2.AllowDrag;
            }

            // A null result means the picture could not be built, and the drag is then not started
            // at all. Otherwise the base call runs RwTreeViewExSave.OnItemDrag, which raises
            // ItemDragStart before the drag itself begins.
            this.dragBitmapCursor = CreateDragCursor(e2.Nodes);
            if (dragBitmapCursor == null)
            {
                return;
            }

            this.Cursor = dragBitmapCursor.DefaultCursor;

            base.OnItemDrag(e);
        }

        /// <summary>
        /// File drops need AllowDropFiles, and every path must exist as a file, so a directory path
        /// fails File.Exists; an empty list passes. Node drops from another tree are refused unless
        /// AllowDropOutsideOfThisTreeView is set. Anything that passes these checks still goes
        /// through the base rules.
        /// </summary>
        protected override bool RwMayDrop(RWDragMayDropEventArgs e)
        {
            if (e.Files != null)
            {
                if (AllowDropFiles == false)
                {
                    return false;
                }
                foreach (string path in e.Files)
                {
                    if (File.Exists(path) == false)
                    {
                        return false;
                    }
                }
            }
            else if (e.SourceTreeView != this && AllowDropOutsideOfThisTreeView == false)
            {
                return false;
            }

            return base.RwMayDrop(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // The base runs first and sets an effect, which the code below only refines. The
            // dragged node is read from a single TreeNode or from the first wrapper in an
            // ArrayList of MWTreeNodeWrapper.
            base.OnDragOver(e);

            if (e == null)
            {
                return;
            }

            TreeNode node = null;
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            }
            else if (e.Data.GetDataPresent(typeof(ArrayList)))
            {
                ArrayList al = e.Data.GetData(typeof(ArrayList)) as ArrayList;
                if (al != null && al.Count > 0)
                {
                    MWTreeNodeWrapper npw = al[0] as MWTreeNodeWrapper;
                    if (npw != null)
                    {
                        node = npw.Node;
                    }
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                // Accepted file drops keep the effect the base chose. Refused ones fall through
                // with no node and end in the branch below.
                if (AllowDropFiles == true)
                {
                    return;
                }
            }
                
            // Data that is not a node of this tree keeps its effect when outside drops are
            // allowed; otherwise it is refused.
            if (node == null || node.TreeView != this)
            {
                if (AllowDropOutsideOfThisTreeView)
                {
                    return;
                }
                e.Effect = DragDropEffects.None;
                return;
            }

            // The mode picks the effect only when the base allowed some drop. A single-mode value
            // forces its own effect. A combined mode looks at the Ctrl key (KeyState bit 8): with
            // Ctrl, Link wins over Copy when both are allowed, and without Ctrl it falls back to
            // Move. Example: Move|Copy with Ctrl held gives Copy and the Copy cursor, and without
            // Ctrl gives Move. If no case applies, effect and cursor stay as they were.
            if (e.Effect == DragDropEffects.Move || e.Effect == DragDropEffects.Link || e.Effect == DragDropEffects.Copy)
            {
                if (LocalAllowDrag == MWControlSuite.DragDropMode.Link)
                {
                    e.Effect = DragDropEffects.Link;
                    this.Cursor = this.dragBitmapCursor.LinkCursor;
                }
                else if (LocalAllowDrag == MWControlSuite.DragDropMode.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                    this.Cursor = this.dragBitmapCursor.CopyCursor;
                }
                else if (LocalAllowDrag == MWControlSuite.DragDropMode.Move)
                {
                    e.Effect = DragDropEffects.Move;
                    this.Cursor = this.dragBitmapCursor.DefaultCursor;
                }
                else if ((e.KeyState & 8) > 0 && (LocalAllowDrag & MWControlSuite.DragDropMode.Link) == MWControlSuite.DragDropMode.Link)
                {
                    e.Effect = DragDropEffects.Link;
                    this.Cursor = this.dragBitmapCursor.LinkCursor;
                }
                else if ((e.KeyState & 8) > 0 && (LocalAllowDrag & MWControlSuite.DragDropMode.Copy) == MWControlSuite.DragDropMode.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                    this.Cursor = this.dragBitmapCursor.CopyCursor;
                }
                else if ((LocalAllowDrag & MWControlSuite.DragDropMode.Move) == MWControlSuite.DragDropMode.Move)
                {
                    e.Effect = DragDropEffects.Move;
                    this.Cursor = this.dragBitmapCursor.DefaultCursor;
                }
            }
            else
            {
                // Any other effect, including None, shows the No cursor.
                this.Cursor = this.dragBitmapCursor.DisallowCursor;
            }
        }

        protected override void OnDragLeave(EventArgs e)
        {
            // Marks the pointer as outside so OnGiveFeedback hands cursor drawing back to the
            // system, and resets this control's own cursor.
            this.leaved = true;
            this.Cursor = Cursors.Default;
            Console.WriteLine("Tree Drag leave");
            base.OnDragLeave(e);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            // Re-entering clears leaved and seeds the effect before the base runs. Ctrl with link
            // mode gives Link, Ctrl with copy mode gives Copy, and anything else gives Move;
            // OnDragOver refines this afterwards.
            this.leaved = false;
            if ((e.KeyState & 8) > 0 && this.IsDragDropModeLink)
            {
                e.Effect = DragDropEffects.Link;
            }
            else if ((e.KeyState & 8) > 0 && this.IsDragDropModeCopy)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
            }
            base.OnDragEnter(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            // Restores the normal pointer before the base handles the drop.
            this.Cursor = Cursors.Default;
            base.OnDragDrop(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // After a drag ends without a drop here, this.Cursor can still be one of the drag
            // cursors. The first mouse move with no button pressed restores the default; other
            // cursors set on the control are left alone.
            if (e.Button == MouseButtons.None && dragBitmapCursor != null)
            {
                if (this.Cursor == dragBitmapCursor.DefaultCursor ||
                    this.Cursor == dragBitmapCursor.LinkCursor ||
                    this.Cursor == dragBitmapCursor.CopyCursor ||
                    this.Cursor == dragBitmapCursor.DisallowCursor)
                {
                    this.Cursor = Cursors.Default;
                }
            }
            base.OnMouseMove(e);
        }
    }
}
