using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MWControlSuite
{
	#region class MWTreeView
	/// <summary>
	/// TreeView with multiple selection (SelNodes, painted with the SelectedTreeNode colors),
	/// checked nodes, keyboard shortcuts, label editing, rubberband selection and an internal
	/// drag and drop of the selected TreeNodes that asks the owner through MayDrop and reports
	/// through DragComplete, MultiDragComplete and DragFilesComplete.
	/// </summary>
	public class MWTreeView : TreeView
	{
		#region delegates
		public delegate void MWPropertyEventHandler(object sender, MWPropertyEventArgs e);
		public delegate void MWCancelEventHandler(object sender, MWCancelEventArgs e);
		public delegate void RWDragMayDropEventHandler(object sender, RWDragMayDropEventArgs e);
		public delegate void RWDragCompleteEventHandler(object sender, RWDragCompleteEventArgs e);
		public delegate void RWMultiDragCompleteEventHandler(object sender, RWMultiDragCompleteEventArgs e);
		public delegate void RWDragFilesCompleteEventHandler(object sender, RWDragFilesCompleteEventArgs e);
		#endregion

		#region events
		[Category("Behavior"), Description("Occurs before SelNode changes; Cancel keeps the current SelNode.")]
		public event MWCancelEventHandler BeforeSelNodeChanged;
		[Category("Behavior"), Description("Occurs after SelNode changed.")]
		public event MWPropertyEventHandler AfterSelNodeChanged;
		[Category("Behavior"), Description("Occurs before SelNodes changes; Cancel keeps the selection.")]
		public event MWCancelEventHandler BeforeSelNodesChanged;
		[Category("Behavior"), Description("Occurs before a TreeNode is added to SelNodes; Cancel keeps it unselected.")]
		public event MWCancelEventHandler BeforeSelNodesAdd;
		[Category("Behavior"), Description("Occurs before a TreeNode is removed from SelNodes; Cancel keeps it selected.")]
		public event MWCancelEventHandler BeforeSelNodesRemove;
		[Category("Drag Drop"), Description("Occurs while dragging over a TreeNode; set MayDrop false to refuse the drop.")]
		public event RWDragMayDropEventHandler MayDrop;
		[Category("Drag Drop"), Description("Occurs for every dropped TreeNode before it is moved or copied; Cancel keeps it in place.")]
		public event RWDragCompleteEventHandler DragComplete;
		[Category("Drag Drop"), Description("Occurs after TreeNodes were dropped.")]
		public event RWMultiDragCompleteEventHandler MultiDragComplete;
		[Category("Drag Drop"), Description("Occurs after files were dropped.")]
		public event RWDragFilesCompleteEventHandler DragFilesComplete;
		#endregion

		#region local data
		private readonly Dictionary<TreeNode, MWTreeNodeWrapper> selNodes = new Dictionary<TreeNode, MWTreeNodeWrapper>();
		private TreeNode selNode = null;
		private Hashtable checkedNodes = new Hashtable();

		private TreeViewMultiSelect multiSelect = TreeViewMultiSelect.Multi;
		private MouseClearSelNodes mouseClearSelNodes = MouseClearSelNodes.None;
		private Color selectedTreeNodeBackColor = SystemColors.Highlight;
		private Color selectedTreeNodeForeColor = SystemColors.HighlightText;
		private Color disabledTreeNodeBackColor = SystemColors.Control;
		private Color disabledTreeNodeForeColor = SystemColors.GrayText;

		/// <summary>True while this class sets base.SelectedNode, so the native select events are not handled again.</summary>
		private bool internalSelect = false;
		/// <summary>A plain click on a TreeNode of a multiple selection collapses it on mouse up, unless a drag started.</summary>
		private TreeNode pendingSingleSelect = null;
		/// <summary>Set on mouse down on a TreeNode that was the base SelectedNode then; the native control raises no select event for it.</summary>
		private TreeNode mouseDownOnSelectedNode = null;
		private bool afterSelectByMouse = false;
		/// <summary>Counts changes of SelNodes and raised AfterSelNodeChanged events, so a user action that only changed SelNodes can still report it.</summary>
		private int selNodesVersion = 0;
		private int afterSelNodeChangedCount = 0;

		private Point rubberbandStart;
		private Rectangle rubberbandRect = Rectangle.Empty;
		private bool rubberbandActive = false;

		private Timer scrollTimer;
		private ScrollMode activeScrollMode = ScrollMode.None;
		private TreeNode temporaryMarkedNode = null;
		private Color temporaryMarkedBackColor;
		private Color temporaryMarkedForeColor;
		private string temporaryMarkedImageKey;
		private int temporaryMarkedImageIndex;
		private DateTime hoverSince;
		/// <summary>The drop guide on the screen (screen coordinates), erased by drawing it again.</summary>
		private Rectangle dropGuide = Rectangle.Empty;
		private bool dropGuideIsFrame;

		/// <summary>Where dragged TreeNodes land relative to the TreeNode under the mouse.</summary>
		private enum DropPosition
		{
			FreeSpace,
			Top,
			Middle,
			Bottom
		}
		#endregion

		#region constructors
		public MWTreeView() : base()
		{
			AllowNoSelNode = true;
			AllowKeyASelectAll = true;
			AllowKeyDeleteDelete = false;
			AllowKeyEscapeDeselectAll = true;
			AllowKeyF2LabelEditing = true;
			AllowMouseDownSelection = true;
			ScrollToSelNode = true;
			AllowDrag = DragDropMode.Move;
			DragAndDropAllowDropOnNode = true;
			DropInFreeSpace = true;
			DragAndDropAllowDropBetweenNodes = false;
			DragAndDropUseInternalDragAndDrop = true;
			DragAndDropAllowMultiDragAndDrop = true;
			DragAndDropAllowHoverExpand = true;
			DragAndDropAllowHoverCollapse = false;
			DragAndDropAllowMouseExpandCollapse = true;
			DragAndDropDropGuidePaintMode = DropGuidePaintMode.None;
			DragAndDropScrollMode = ScrollMode.VariableSpeed;
			RubberbandScrollMode = ScrollMode.VariableSpeed;
			ExtendedTemporaryMarkingImage = false;

			scrollTimer = new Timer();
			scrollTimer.Interval = 100;
			scrollTimer.Tick += new EventHandler(scrollTimer_Tick);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && scrollTimer != null)
			{
				scrollTimer.Stop();
				scrollTimer.Dispose();
				scrollTimer = null;
			}
			base.Dispose(disposing);
		}
		#endregion

		#region properties: selection
		/// <summary>
		/// The selected TreeNodes with the colors they had before they were selected. TreeNodes
		/// that were removed from the tree since are dropped from it.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Dictionary<TreeNode, MWTreeNodeWrapper> SelNodes
		{
			get
			{
				PruneRemovedNodes();
				return selNodes;
			}
		}

		/// <summary>
		/// The current (focused) selected TreeNode. Setting a TreeNode selects it alone; null
		/// clears the selection.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode SelNode
		{
			get
			{
				if (selNode != null && selNode.TreeView != this)
				{
					selNode = null;
				}
				return selNode;
			}
			set
			{
				if (value == null)
				{
					ClearSelNodes();
					ChangeSelNode(null, true);
				}
				else
				{
					SelectSingleNode(value, true);
				}
			}
		}

		[Category("Behavior"), DefaultValue(TreeViewMultiSelect.Multi), Description("Which TreeNodes may be selected at the same time.")]
		public TreeViewMultiSelect MultiSelect
		{
			get { return multiSelect; }
			set
			{
				multiSelect = value;
				// A selection that no longer fits the mode keeps only SelNode.
				if (selNodes.Count > 1 && !IsMultiMode(value))
				{
					TreeNode keep = SelNode;
					ClearSelNodes();
					if (keep != null)
					{
						SelectNode(keep, true);
					}
				}
			}
		}

		[Category("Behavior"), Description("Where a mouse click outside the TreeNodes clears the selection.")]
		public MouseClearSelNodes MouseClearSelNodes
		{
			get { return mouseClearSelNodes; }
			set { mouseClearSelNodes = value; }
		}

		[Category("Behavior"), DefaultValue(true), Description("Whether the selection may become empty through the mouse or the keyboard.")]
		public bool AllowNoSelNode { get; set; }

		[Category("Behavior"), DefaultValue(true), Description("Whether the tree scrolls to show a TreeNode that becomes SelNode.")]
		public bool ScrollToSelNode { get; set; }

		[Category("Behavior"), DefaultValue(true), Description("Whether a mouse down selects at once; otherwise a click in a multiple selection collapses it on mouse up, so it can be dragged.")]
		public bool AllowMouseDownSelection { get; set; }

		[Category("Behavior"), Description("How the tree scrolls while the rubberband reaches the top or bottom edge.")]
		public ScrollMode RubberbandScrollMode { get; set; }

		[Category("Appearance"), Description("BackColor of selected TreeNodes while the MWTreeView is disabled.")]
		public Color DisabledTreeNodeBackColor
		{
			get { return disabledTreeNodeBackColor; }
			set
			{
				disabledTreeNodeBackColor = value;
				RepaintSelNodes();
			}
		}

		[Category("Appearance"), Description("ForeColor of selected TreeNodes while the MWTreeView is disabled.")]
		public Color DisabledTreeNodeForeColor
		{
			get { return disabledTreeNodeForeColor; }
			set
			{
				disabledTreeNodeForeColor = value;
				RepaintSelNodes();
			}
		}

		[Category("Appearance"), Description("BackColor of selected TreeNodes.")]
		public Color SelectedTreeNodeBackColor
		{
			get { return selectedTreeNodeBackColor; }
			set
			{
				selectedTreeNodeBackColor = value;
				RepaintSelNodes();
			}
		}

		[Category("Appearance"), Description("ForeColor of selected TreeNodes.")]
		public Color SelectedTreeNodeForeColor
		{
			get { return selectedTreeNodeForeColor; }
			set
			{
				selectedTreeNodeForeColor = value;
				RepaintSelNodes();
			}
		}
		#endregion

		#region properties: checked nodes, keys, label edit
		/// <summary>
		/// The checked TreeNodes (key TreeNode, value MWTreeNodeWrapper), kept up to date when a
		/// check box changes. Setting it checks the TreeNodes it holds.
		/// </summary>
		[Browsable(false)]
		public Hashtable CheckedNodes
		{
			get { return checkedNodes; }
			set
			{
				checkedNodes = new Hashtable();
				if (value != null)
				{
					foreach (object key in value.Keys)
					{
						TreeNode tn = key as TreeNode;
						if (tn != null)
						{
							// OnAfterCheck adds it to checkedNodes.
							tn.Checked = true;
							checkedNodes[tn] = new MWTreeNodeWrapper(tn);
						}
					}
				}
			}
		}

		[Category("Behavior"), DefaultValue(true), Description("Ctrl+A selects all TreeNodes.")]
		public bool AllowKeyASelectAll { get; set; }

		[Category("Behavior"), DefaultValue(false), Description("The Delete key removes the selected TreeNodes.")]
		public bool AllowKeyDeleteDelete { get; set; }

		[Category("Behavior"), DefaultValue(true), Description("The Escape key deselects all TreeNodes.")]
		public bool AllowKeyEscapeDeselectAll { get; set; }

		[Category("Behavior"), DefaultValue(true), Description("F2 starts editing the label of SelNode when LabelEdit is on.")]
		public bool AllowKeyF2LabelEditing { get; set; }
		#endregion

		#region properties: drag and drop
		[Category("Drag Drop"), Description("Which kinds of drag and drop the TreeNodes allow.")]
		public DragDropMode AllowDrag { get; set; }

		[Browsable(false)]
		public bool IsDragDropModeCopy { get { return (AllowDrag & DragDropMode.Copy) == DragDropMode.Copy; } }

		[Browsable(false)]
		public bool IsDragDropModeLink { get { return (AllowDrag & DragDropMode.Link) == DragDropMode.Link; } }

		[Category("Drag Drop"), DefaultValue(true), Description("TreeNodes may be dropped onto a TreeNode and become its children.")]
		public bool DragAndDropAllowDropOnNode { get; set; }

		[Category("Drag Drop"), DefaultValue(true), Description("TreeNodes and files may be dropped into the free space below all TreeNodes, onto the top level.")]
		public bool DropInFreeSpace { get; set; }

		[Category("Drag Drop"), DefaultValue(false), Description("TreeNodes may be dropped above or below a TreeNode, into its parent.")]
		public bool DragAndDropAllowDropBetweenNodes { get; set; }

		[Category("Drag Drop"), DefaultValue(true), Description("The tree runs drag and drop itself: it starts the drag, checks and performs the drop.")]
		public bool DragAndDropUseInternalDragAndDrop { get; set; }

		[Category("Drag Drop"), DefaultValue(true), Description("Dragging a selected TreeNode drags all selected TreeNodes.")]
		public bool DragAndDropAllowMultiDragAndDrop { get; set; }

		[Category("Drag Drop"), DefaultValue(true), Description("Hovering over a collapsed TreeNode while dragging expands it.")]
		public bool DragAndDropAllowHoverExpand { get; set; }

		[Category("Drag Drop"), DefaultValue(false), Description("Hovering over an expanded TreeNode while dragging collapses it.")]
		public bool DragAndDropAllowHoverCollapse { get; set; }

		[Category("Drag Drop"), DefaultValue(true), Description("The right mouse button toggles the TreeNode under the mouse while dragging.")]
		public bool DragAndDropAllowMouseExpandCollapse { get; set; }

		[Category("Drag Drop"), Description("How the tree scrolls while dragging at the top or bottom edge.")]
		public ScrollMode DragAndDropScrollMode { get; set; }

		[Category("Drag Drop"), Description("How the drop guide between TreeNodes is painted.")]
		public DropGuidePaintMode DragAndDropDropGuidePaintMode { get; set; }

		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide above a TreeNode reaches the left edge.")]
		public bool DragAndDropGuideBleedTopLeftToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide above a TreeNode reaches the right edge.")]
		public bool DragAndDropGuideBleedTopRightToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide on a TreeNode reaches the left edge.")]
		public bool DragAndDropGuideBleedMiddleLeftToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide on a TreeNode reaches the right edge.")]
		public bool DragAndDropGuideBleedMiddleRightToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide below a TreeNode reaches the left edge.")]
		public bool DragAndDropGuideBleedBottomLeftToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide below a TreeNode reaches the right edge.")]
		public bool DragAndDropGuideBleedBottomRightToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide in the free space reaches the left edge.")]
		public bool DragAndDropGuideBleedNoneLeftToEdge { get; set; }
		[Category("Drag Drop"), DefaultValue(false), Description("The drop guide in the free space reaches the right edge.")]
		public bool DragAndDropGuideBleedNoneRightToEdge { get; set; }

		[Category("Drag Drop"), DefaultValue(false), Description("The TreeNode marked as drop target also shows its selected image.")]
		public bool ExtendedTemporaryMarkingImage { get; set; }
		#endregion

		#region public methods: selection
		public bool IsTreeNodeSelected(TreeNode tn)
		{
			return tn != null && SelNodes.ContainsKey(tn);
		}

		/// <summary>
		/// The wrapper of a selected TreeNode, null when it is not selected.
		/// </summary>
		public MWTreeNodeWrapper GetSelectedMWTreeNodeWrapper(TreeNode tn)
		{
			MWTreeNodeWrapper npw;
			if (tn != null && SelNodes.TryGetValue(tn, out npw))
			{
				return npw;
			}
			return null;
		}

		/// <summary>
		/// Adds the TreeNode to the selection. A TreeNode that does not fit the MultiSelect mode
		/// together with the selected ones replaces them. bChangeSelNode makes it SelNode; under
		/// MultiSameLevel, where only the user joins TreeNodes (Ctrl/Shift+click, rubberband), it
		/// then selects it alone unless no TreeNode is SelNode (a selection being restored).
		/// </summary>
		public bool SelectNode(TreeNode tn, bool bChangeSelNode)
		{
			if (tn == null)
			{
				return false;
			}
			if (!FitsSelection(tn) || (bChangeSelNode && multiSelect == TreeViewMultiSelect.MultiSameLevel && SelNode != null && !selNodes.ContainsKey(tn)))
			{
				if (!ClearSelNodes(tn))
				{
					return false;
				}
			}
			else if (multiSelect == TreeViewMultiSelect.MultiPathToParents)
			{
				// A TreeNode is never selected together with one on its path to the parents.
				foreach (TreeNode other in new List<TreeNode>(selNodes.Keys))
				{
					if (IsAncestor(other, tn) || IsAncestor(tn, other))
					{
						if (!RemoveSelNode(other))
						{
							return false;
						}
					}
				}
			}
			if (!AddSelNode(tn))
			{
				return false;
			}
			if (bChangeSelNode)
			{
				return ChangeSelNode(tn, true);
			}
			return true;
		}

		public bool SelectNode(TreeNode tn)
		{
			return SelectNode(tn, true);
		}

		/// <summary>
		/// Selects the TreeNode alone: every other TreeNode is deselected first.
		/// </summary>
		public bool SelectSingleNode(TreeNode tn, bool bChangeSelNode)
		{
			if (tn == null)
			{
				return false;
			}
			if (!ClearSelNodes(tn))
			{
				return false;
			}
			if (!AddSelNode(tn))
			{
				return false;
			}
			if (bChangeSelNode)
			{
				return ChangeSelNode(tn, true);
			}
			return true;
		}

		public bool SelectSingleNode(TreeNode tn)
		{
			return SelectSingleNode(tn, true);
		}

		/// <summary>
		/// Removes the TreeNode from the selection. When it was SelNode, another selected TreeNode
		/// (or none) becomes SelNode if bChangeSelNode is set.
		/// </summary>
		private bool DeselectNode(TreeNode tn, bool bChangeSelNode)
		{
			if (tn == null || !selNodes.ContainsKey(tn))
			{
				return true;
			}
			if (!RemoveSelNode(tn))
			{
				return false;
			}
			if (bChangeSelNode && tn == selNode)
			{
				TreeNode next = null;
				foreach (TreeNode other in selNodes.Keys)
				{
					next = other;
				}
				return ChangeSelNode(next, true);
			}
			return true;
		}

		/// <summary>
		/// Selects every TreeNode of the tree that fits the MultiSelect mode together with SelNode.
		/// </summary>
		private void SelectAllNodes()
		{
			if (!IsMultiMode(multiSelect))
			{
				return;
			}
			List<TreeNode> all = new List<TreeNode>();
			CollectNodes(Nodes, all);
			TreeNode keep = SelNode;
			foreach (TreeNode tn in all)
			{
				if (multiSelect == TreeViewMultiSelect.MultiPathToParents)
				{
					// Only the top TreeNodes: they stand for everything below them.
					if (tn.Parent != null)
					{
						continue;
					}
				}
				else if (keep != null && !FitsWith(tn, keep))
				{
					continue;
				}
				SelectNode(tn, false);
			}
			if (keep == null && selNodes.Count > 0)
			{
				foreach (TreeNode tn in selNodes.Keys)
				{
					ChangeSelNode(tn, true);
					break;
				}
			}
		}

		/// <summary>
		/// Deselects all TreeNodes; SelNode stays until another TreeNode is selected.
		/// </summary>
		public bool ClearSelNodes()
		{
			return ClearSelNodes(null);
		}

		public void clearSelNodes()
		{
			ClearSelNodes();
			ChangeSelNode(null, true);
		}

		/// <summary>
		/// Sets the ForeColor of a TreeNode. A selected TreeNode keeps its selection colors and
		/// shows the new color when it is deselected.
		/// </summary>
		public void ChangeForeColor(TreeNode tn, Color color)
		{
			MWTreeNodeWrapper npw = GetSelectedMWTreeNodeWrapper(tn);
			if (npw != null)
			{
				npw.ForeColor = color;
			}
			else if (tn != null)
			{
				tn.ForeColor = color;
			}
		}

		/// <summary>
		/// Sets the font of a TreeNode (null: the font of the MWTreeView).
		/// </summary>
		public void ChangeFont(TreeNode tn, Font font)
		{
			if (tn != null && tn.NodeFont != font)
			{
				tn.NodeFont = font;
			}
		}

		/// <summary>
		/// Sets the text of a TreeNode.
		/// </summary>
		public void ChangeText(TreeNode tn, string text)
		{
			if (tn != null && tn.Text != text)
			{
				tn.Text = text;
			}
		}

		/// <summary>
		/// Sets the image keys of a TreeNode for its normal and its selected state.
		/// </summary>
		public void ChangeImageKeys(TreeNode tn, string imageKey, string selectedImageKey)
		{
			if (tn == null)
			{
				return;
			}
			if (tn.ImageKey != imageKey)
			{
				tn.ImageKey = imageKey;
			}
			if (tn.SelectedImageKey != selectedImageKey)
			{
				tn.SelectedImageKey = selectedImageKey;
			}
		}

		/// <summary>
		/// Removes one TreeNode from the tree; a selected one is deselected first.
		/// </summary>
		public void RemoveNode(TreeNode tn)
		{
			RemoveNodes(new TreeNode[] { tn });
		}

		/// <summary>
		/// Removes the TreeNodes from the tree; selected ones are deselected first.
		/// </summary>
		public void RemoveNodes(TreeNode[] nodes)
		{
			BeginUpdate();
			try
			{
				foreach (TreeNode tn in nodes)
				{
					if (tn == null || tn.TreeView != this)
					{
						continue;
					}
					DeselectNode(tn, true);
					tn.Remove();
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		#endregion

		#region protected virtual methods
		protected virtual void OnBeforeSelNodeChanged(MWCancelEventArgs e)
		{
			if (BeforeSelNodeChanged != null)
			{
				BeforeSelNodeChanged(this, e);
			}
		}

		protected virtual void OnAfterSelNodeChanged(MWPropertyEventArgs e)
		{
			if (AfterSelNodeChanged != null)
			{
				AfterSelNodeChanged(this, e);
			}
		}

		protected virtual void OnBeforeSelNodesChanged(MWCancelEventArgs e)
		{
			if (BeforeSelNodesChanged != null)
			{
				BeforeSelNodesChanged(this, e);
			}
		}

		protected virtual void OnBeforeSelNodesAdd(MWCancelEventArgs e)
		{
			if (BeforeSelNodesAdd != null)
			{
				BeforeSelNodesAdd(this, e);
			}
		}

		protected virtual void OnBeforeSelNodesRemove(MWCancelEventArgs e)
		{
			if (BeforeSelNodesRemove != null)
			{
				BeforeSelNodesRemove(this, e);
			}
		}

		/// <summary>
		/// Decides whether the dragged TreeNodes or files may be dropped on e.Node: the owner is
		/// asked through MayDrop. Derived trees add their own rules.
		/// </summary>
		protected virtual bool RwMayDrop(RWDragMayDropEventArgs e)
		{
			if (MayDrop != null)
			{
				MayDrop(this, e);
			}
			return e.MayDrop;
		}

		protected virtual void OnDragComplete(RWDragCompleteEventArgs e)
		{
			if (DragComplete != null)
			{
				DragComplete(this, e);
			}
		}

		protected virtual void OnMultiDragComplete(RWMultiDragCompleteEventArgs e)
		{
			if (MultiDragComplete != null)
			{
				MultiDragComplete(this, e);
			}
		}

		protected virtual void OnDragFilesComplete(RWDragFilesCompleteEventArgs e)
		{
			if (DragFilesComplete != null)
			{
				DragFilesComplete(this, e);
			}
		}
		#endregion

		#region selection: private methods
		private static bool IsMultiMode(TreeViewMultiSelect mode)
		{
			return mode != TreeViewMultiSelect.NoMulti && mode != TreeViewMultiSelect.Classic;
		}

		private static bool IsAncestor(TreeNode ancestor, TreeNode tn)
		{
			for (TreeNode p = tn.Parent; p != null; p = p.Parent)
			{
				if (p == ancestor)
				{
					return true;
				}
			}
			return false;
		}

		private bool FitsWith(TreeNode tn, TreeNode other)
		{
			switch (multiSelect)
			{
				case TreeViewMultiSelect.NoMulti:
				case TreeViewMultiSelect.Classic:
					return tn == other;
				case TreeViewMultiSelect.MultiSameBranchAndLevel:
					return tn.Parent == other.Parent;
				case TreeViewMultiSelect.MultiSameLevel:
					return tn.Level == other.Level;
				default:
					return true;
			}
		}

		/// <summary>
		/// Whether the TreeNode may join the current selection under the MultiSelect mode.
		/// </summary>
		private bool FitsSelection(TreeNode tn)
		{
			foreach (TreeNode other in SelNodes.Keys)
			{
				if (!FitsWith(tn, other))
				{
					return false;
				}
			}
			return true;
		}

		private void PruneRemovedNodes()
		{
			if (selNodes.Count == 0)
			{
				return;
			}
			List<TreeNode> removed = null;
			foreach (TreeNode tn in selNodes.Keys)
			{
				if (tn.TreeView != this)
				{
					if (removed == null)
					{
						removed = new List<TreeNode>();
					}
					removed.Add(tn);
				}
			}
			if (removed != null)
			{
				foreach (TreeNode tn in removed)
				{
					selNodes.Remove(tn);
				}
			}
		}

		private Color CurrentSelectionBackColor { get { return Enabled ? selectedTreeNodeBackColor : disabledTreeNodeBackColor; } }

		private Color CurrentSelectionForeColor { get { return Enabled ? selectedTreeNodeForeColor : disabledTreeNodeForeColor; } }

		private void PaintSelected(TreeNode tn)
		{
			tn.BackColor = CurrentSelectionBackColor;
			tn.ForeColor = CurrentSelectionForeColor;
		}

		private void RepaintSelNodes()
		{
			foreach (TreeNode tn in SelNodes.Keys)
			{
				PaintSelected(tn);
			}
		}

		private bool AddSelNode(TreeNode tn)
		{
			if (selNodes.ContainsKey(tn))
			{
				return true;
			}
			MWCancelEventArgs e = new MWCancelEventArgs(tn);
			OnBeforeSelNodesChanged(e);
			if (e.Cancel)
			{
				return false;
			}
			e = new MWCancelEventArgs(tn);
			OnBeforeSelNodesAdd(e);
			if (e.Cancel)
			{
				return false;
			}
			selNodes.Add(tn, new MWTreeNodeWrapper(tn));
			selNodesVersion++;
			PaintSelected(tn);
			return true;
		}

		private bool RemoveSelNode(TreeNode tn)
		{
			MWTreeNodeWrapper npw;
			if (!selNodes.TryGetValue(tn, out npw))
			{
				return true;
			}
			MWCancelEventArgs e = new MWCancelEventArgs(tn);
			OnBeforeSelNodesChanged(e);
			if (e.Cancel)
			{
				return false;
			}
			e = new MWCancelEventArgs(tn);
			OnBeforeSelNodesRemove(e);
			if (e.Cancel)
			{
				return false;
			}
			selNodes.Remove(tn);
			selNodesVersion++;
			// Colors the owner set while the TreeNode was selected are kept.
			if (tn.BackColor == CurrentSelectionBackColor)
			{
				tn.BackColor = npw.BackColor;
			}
			if (tn.ForeColor == CurrentSelectionForeColor)
			{
				tn.ForeColor = npw.ForeColor;
			}
			return true;
		}

		/// <summary>
		/// Deselects every TreeNode but keep (may be null). False when a handler cancelled.
		/// </summary>
		private bool ClearSelNodes(TreeNode keep)
		{
			PruneRemovedNodes();
			foreach (TreeNode tn in new List<TreeNode>(selNodes.Keys))
			{
				if (tn != keep && !RemoveSelNode(tn))
				{
					return false;
				}
			}
			return true;
		}

		private bool ChangeSelNode(TreeNode tn, bool raiseBefore)
		{
			if (tn == selNode && (tn == null || tn.TreeView == this))
			{
				SetBaseSelectedNode(tn);
				return true;
			}
			if (raiseBefore)
			{
				MWCancelEventArgs e = new MWCancelEventArgs(tn);
				OnBeforeSelNodeChanged(e);
				if (e.Cancel)
				{
					SetBaseSelectedNode(selNode);
					return false;
				}
			}
			selNode = tn;
			SetBaseSelectedNode(tn);
			afterSelNodeChangedCount++;
			OnAfterSelNodeChanged(new MWPropertyEventArgs(tn));
			return true;
		}

		private void SetBaseSelectedNode(TreeNode tn)
		{
			if (tn != null && tn.TreeView != this)
			{
				tn = null;
			}
			if (base.SelectedNode == tn)
			{
				return;
			}
			// Selecting in the native tree scrolls to the TreeNode; without ScrollToSelNode the
			// view is put back.
			TreeNode top = ScrollToSelNode ? null : TopNode;
			internalSelect = true;
			try
			{
				base.SelectedNode = tn;
				if (top != null && top.TreeView == this && TopNode != top)
				{
					TopNode = top;
				}
			}
			finally
			{
				internalSelect = false;
			}
		}

		private static void CollectNodes(TreeNodeCollection nodes, List<TreeNode> list)
		{
			foreach (TreeNode tn in nodes)
			{
				list.Add(tn);
				CollectNodes(tn.Nodes, list);
			}
		}

		/// <summary>
		/// The visible TreeNodes from one to the other, both included, in display order.
		/// </summary>
		private List<TreeNode> VisibleRange(TreeNode from, TreeNode to)
		{
			List<TreeNode> range = new List<TreeNode>();
			Rectangle rf = from.Bounds;
			Rectangle rt = to.Bounds;
			TreeNode first = rf.Top <= rt.Top ? from : to;
			TreeNode last = first == from ? to : from;
			for (TreeNode tn = first; tn != null; tn = tn.NextVisibleNode)
			{
				range.Add(tn);
				if (tn == last)
				{
					return range;
				}
			}
			// last is not below first (e.g. hidden in a collapsed branch): only the target.
			range.Clear();
			range.Add(to);
			return range;
		}

		/// <summary>
		/// Applies a click (mouse or keyboard) on the TreeNode with the given modifier keys to the
		/// selection, as the MultiSelect mode allows.
		/// </summary>
		private void ClickNode(TreeNode tn, Keys modifiers)
		{
			int version = selNodesVersion;
			int raised = afterSelNodeChangedCount;
			ApplyClick(tn, modifiers);
			// The native tree may have moved its own selection to a TreeNode that was deselected.
			SetBaseSelectedNode(SelNode);
			RaiseIfOnlySelNodesChanged(version, raised);
		}

		/// <summary>
		/// A user action that changed SelNodes but kept SelNode (e.g. Ctrl+click on another
		/// TreeNode than SelNode) is reported through AfterSelNodeChanged as well, so the owner
		/// sees every change of the selection.
		/// </summary>
		private void RaiseIfOnlySelNodesChanged(int version, int raised)
		{
			if (selNodesVersion != version && afterSelNodeChangedCount == raised)
			{
				afterSelNodeChangedCount++;
				OnAfterSelNodeChanged(new MWPropertyEventArgs(selNode));
			}
		}

		private void ApplyClick(TreeNode tn, Keys modifiers)
		{
			bool ctrl = (modifiers & Keys.Control) == Keys.Control;
			bool shift = (modifiers & Keys.Shift) == Keys.Shift;

			if (!IsMultiMode(multiSelect))
			{
				if (multiSelect == TreeViewMultiSelect.NoMulti && ctrl && selNodes.ContainsKey(tn) && AllowNoSelNode)
				{
					DeselectNode(tn, true);
				}
				else
				{
					SelectSingleNode(tn, true);
				}
				return;
			}

			if (shift && SelNode != null && SelNode != tn)
			{
				TreeNode anchor = SelNode;
				List<TreeNode> range = VisibleRange(anchor, tn);
				if (!ctrl && !ClearSelNodes(anchor))
				{
					return;
				}
				foreach (TreeNode rn in range)
				{
					if (FitsSelection(rn))
					{
						SelectNode(rn, false);
					}
				}
				SelectNode(tn, true);
			}
			else if (ctrl)
			{
				if (selNodes.ContainsKey(tn))
				{
					if (selNodes.Count > 1 || AllowNoSelNode)
					{
						DeselectNode(tn, true);
					}
				}
				else if (SelectNode(tn, false))
				{
					ChangeSelNode(tn, true);
				}
			}
			else
			{
				SelectSingleNode(tn, true);
			}
		}
		#endregion

		#region overrides: selection
		protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
		{
			if (!internalSelect)
			{
				MWCancelEventArgs e2 = new MWCancelEventArgs(e.Node);
				OnBeforeSelNodeChanged(e2);
				if (e2.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}
			base.OnBeforeSelect(e);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			if (!internalSelect && e.Node != null)
			{
				if (e.Action == TreeViewAction.ByMouse)
				{
					afterSelectByMouse = true;
					Keys modifiers = Control.ModifierKeys;
					if (!AllowMouseDownSelection && modifiers == Keys.None && selNodes.ContainsKey(e.Node) && selNodes.Count > 1)
					{
						// The multiple selection stays for a drag; mouse up collapses it.
						pendingSingleSelect = e.Node;
						ChangeSelNode(e.Node, false);
					}
					else
					{
						ClickNode(e.Node, modifiers);
					}
				}
				else if (e.Action == TreeViewAction.ByKeyboard)
				{
					// Shift+arrow extends the selection; Ctrl only moves the focus in the native
					// tree, which then selects, so it is handled as a plain move.
					ClickNode(e.Node, Control.ModifierKeys & Keys.Shift);
				}
				else
				{
					SelectSingleNode(e.Node, true);
				}
			}
			base.OnAfterSelect(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// The selected TreeNodes switch between the selected and the disabled colors.
			Color oldBack = Enabled ? disabledTreeNodeBackColor : selectedTreeNodeBackColor;
			Color oldFore = Enabled ? disabledTreeNodeForeColor : selectedTreeNodeForeColor;
			foreach (TreeNode tn in SelNodes.Keys)
			{
				if (tn.BackColor == oldBack)
				{
					tn.BackColor = CurrentSelectionBackColor;
				}
				if (tn.ForeColor == oldFore)
				{
					tn.ForeColor = CurrentSelectionForeColor;
				}
			}
			base.OnEnabledChanged(e);
		}

		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			if (e.Node != null)
			{
				if (e.Node.Checked)
				{
					checkedNodes[e.Node] = new MWTreeNodeWrapper(e.Node);
				}
				else
				{
					checkedNodes.Remove(e.Node);
				}
			}
			base.OnAfterCheck(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.A && e.Control && AllowKeyASelectAll)
			{
				int version = selNodesVersion;
				int raised = afterSelNodeChangedCount;
				SelectAllNodes();
				RaiseIfOnlySelNodesChanged(version, raised);
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape && AllowKeyEscapeDeselectAll && AllowNoSelNode)
			{
				clearSelNodes();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.F2 && AllowKeyF2LabelEditing && LabelEdit && SelNode != null)
			{
				SelNode.BeginEdit();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete && AllowKeyDeleteDelete && SelNodes.Count > 0)
			{
				List<TreeNode> remove = new List<TreeNode>(selNodes.Keys);
				clearSelNodes();
				foreach (TreeNode tn in remove)
				{
					tn.Remove();
				}
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			afterSelectByMouse = false;
			mouseDownOnSelectedNode = null;
			TreeViewHitTestInfo hit = HitTest(e.Location);
			if (hit.Node == null)
			{
				if ((mouseClearSelNodes & MouseClearSelNodes.Bottom) == MouseClearSelNodes.Bottom && AllowNoSelNode)
				{
					clearSelNodes();
				}
				if (e.Button == MouseButtons.Left && IsMultiMode(multiSelect))
				{
					rubberbandActive = true;
					rubberbandStart = e.Location;
					rubberbandRect = Rectangle.Empty;
				}
			}
			else if (hit.Location == TreeViewHitTestLocations.Indent || hit.Location == TreeViewHitTestLocations.LeftOfClientArea)
			{
				if ((mouseClearSelNodes & MouseClearSelNodes.Left) == MouseClearSelNodes.Left && AllowNoSelNode)
				{
					clearSelNodes();
				}
			}
			else if (hit.Location == TreeViewHitTestLocations.RightOfLabel || hit.Location == TreeViewHitTestLocations.RightOfClientArea)
			{
				if ((mouseClearSelNodes & MouseClearSelNodes.Right) == MouseClearSelNodes.Right && AllowNoSelNode)
				{
					clearSelNodes();
				}
			}
			else if (hit.Location != TreeViewHitTestLocations.PlusMinus && e.Button == MouseButtons.Left && hit.Node == base.SelectedNode)
			{
				mouseDownOnSelectedNode = hit.Node;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (rubberbandActive && (e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				DrawRubberband();
				rubberbandRect = Rectangle.FromLTRB(
					Math.Min(rubberbandStart.X, e.X), Math.Min(rubberbandStart.Y, e.Y),
					Math.Max(rubberbandStart.X, e.X), Math.Max(rubberbandStart.Y, e.Y));
				DrawRubberband();
				StartEdgeScroll(e.Y, RubberbandScrollMode);
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (rubberbandActive)
			{
				rubberbandActive = false;
				StopEdgeScroll();
				DrawRubberband();
				if (rubberbandRect.Width > 2 || rubberbandRect.Height > 2)
				{
					SelectInRectangle(rubberbandRect, Control.ModifierKeys);
				}
				rubberbandRect = Rectangle.Empty;
			}
			else if (e.Button == MouseButtons.Left)
			{
				TreeNode tn = GetNodeAt(e.Location);
				if (pendingSingleSelect != null)
				{
					if (tn == pendingSingleSelect)
					{
						SelectSingleNode(tn, true);
					}
				}
				else if (mouseDownOnSelectedNode != null && !afterSelectByMouse && tn == mouseDownOnSelectedNode)
				{
					// The native tree raises no select event for its own SelectedNode.
					ClickNode(tn, Control.ModifierKeys);
				}
			}
			pendingSingleSelect = null;
			mouseDownOnSelectedNode = null;
			base.OnMouseUp(e);
		}

		private void DrawRubberband()
		{
			if (rubberbandRect.Width > 0 && rubberbandRect.Height > 0)
			{
				ControlPaint.DrawReversibleFrame(RectangleToScreen(rubberbandRect), BackColor, FrameStyle.Dashed);
			}
		}

		/// <summary>
		/// Selects the visible TreeNodes whose bounds meet the rectangle; Ctrl adds them to the
		/// selection, otherwise they replace it.
		/// </summary>
		private void SelectInRectangle(Rectangle rect, Keys modifiers)
		{
			int version = selNodesVersion;
			int raised = afterSelNodeChangedCount;
			SelectNodesInRectangle(rect, modifiers);
			RaiseIfOnlySelNodesChanged(version, raised);
		}

		private void SelectNodesInRectangle(Rectangle rect, Keys modifiers)
		{
			List<TreeNode> hits = new List<TreeNode>();
			for (TreeNode tn = TopNode; tn != null; tn = tn.NextVisibleNode)
			{
				Rectangle b = tn.Bounds;
				if (b.Top > ClientSize.Height)
				{
					break;
				}
				if (b.IntersectsWith(rect))
				{
					hits.Add(tn);
				}
			}
			if (hits.Count == 0)
			{
				return;
			}
			if ((modifiers & Keys.Control) != Keys.Control && !ClearSelNodes(hits[0]))
			{
				return;
			}
			foreach (TreeNode tn in hits)
			{
				if (FitsSelection(tn))
				{
					SelectNode(tn, false);
				}
			}
			ChangeSelNode(hits[hits.Count - 1], true);
		}
		#endregion

		#region overrides: drag and drop
		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			pendingSingleSelect = null;
			mouseDownOnSelectedNode = null;
			base.OnItemDrag(e);

			TreeNode tn = e.Item as TreeNode;
			if (!DragAndDropUseInternalDragAndDrop || tn == null || AllowDrag == DragDropMode.None)
			{
				return;
			}

			DragDropEffects allowed = AllowedEffects(AllowDrag);
			object data;
			if (DragAndDropAllowMultiDragAndDrop && IsMultiMode(multiSelect) && IsTreeNodeSelected(tn) && SelNodes.Count > 1)
			{
				data = new ArrayList(SelectedWrappersInTreeOrder());
			}
			else
			{
				data = tn;
			}
			try
			{
				DoDragDrop(data, allowed);
			}
			finally
			{
				StopEdgeScroll();
				ClearTemporaryMarking();
			}
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			hoverSince = DateTime.Now;
			base.OnDragEnter(e);
			if (DragAndDropUseInternalDragAndDrop)
			{
				UpdateDragEffect(e);
			}
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);
			if (!DragAndDropUseInternalDragAndDrop)
			{
				return;
			}
			Point pt = PointToClient(new Point(e.X, e.Y));
			StartEdgeScroll(pt.Y, DragAndDropScrollMode);

			TreeNode target = GetNodeAt(pt);
			if (target != temporaryMarkedNode)
			{
				hoverSince = DateTime.Now;
			}
			else if (target != null && (DateTime.Now - hoverSince).TotalMilliseconds > 800)
			{
				if (!target.IsExpanded && target.Nodes.Count > 0 && DragAndDropAllowHoverExpand)
				{
					target.Expand();
				}
				else if (target.IsExpanded && DragAndDropAllowHoverCollapse)
				{
					target.Collapse();
				}
				hoverSince = DateTime.Now;
			}
			// KeyState 2 is the right mouse button.
			if (target != null && DragAndDropAllowMouseExpandCollapse && (e.KeyState & 2) == 2 && (DateTime.Now - hoverSince).TotalMilliseconds > 300)
			{
				target.Toggle();
				hoverSince = DateTime.Now;
			}
			UpdateDragEffect(e);
		}

		protected override void OnDragLeave(EventArgs e)
		{
			StopEdgeScroll();
			ClearTemporaryMarking();
			DrawDropGuide(Rectangle.Empty, false);
			base.OnDragLeave(e);
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			StopEdgeScroll();
			ClearTemporaryMarking();
			DrawDropGuide(Rectangle.Empty, false);
			base.OnDragDrop(e);
			if (!DragAndDropUseInternalDragAndDrop)
			{
				return;
			}

			TreeNode target;
			DropPosition position = GetDropPosition(PointToClient(new Point(e.X, e.Y)), out target);
			TreeNode dest = DropParent(target, position);
			string[] files = GetDraggedFiles(e.Data);
			if (files != null)
			{
				if (e.Effect != DragDropEffects.None)
				{
					OnDragFilesComplete(new RWDragFilesCompleteEventArgs(files, dest));
				}
				return;
			}

			List<MWTreeNodeWrapper> sources = GetDraggedNodes(e.Data);
			if (sources == null || sources.Count == 0 || e.Effect == DragDropEffects.None)
			{
				return;
			}

			DragDropEffects effect = e.Effect;
			if (effect != DragDropEffects.Link)
			{
				foreach (MWTreeNodeWrapper npw in sources)
				{
					TreeNode source = npw.Node;
					RWDragCompleteEventArgs e2 = new RWDragCompleteEventArgs(source, dest, effect);
					OnDragComplete(e2);
					if (e2.Cancel || source == dest || (dest != null && IsAncestor(source, dest)))
					{
						continue;
					}
					TreeNodeCollection collection = dest == null ? Nodes : dest.Nodes;
					if (effect == DragDropEffects.Move)
					{
						if (source == target)
						{
							continue;
						}
						MWTreeView sourceTree = source.TreeView as MWTreeView;
						if (sourceTree != null)
						{
							sourceTree.DeselectNode(source, true);
						}
						source.Remove();
						InsertDropped(collection, target, position, source);
					}
					else if (effect == DragDropEffects.Copy)
					{
						InsertDropped(collection, target, position, npw.CloneUnselectedTreeNode());
					}
				}
				if (dest != null && position == DropPosition.Middle && DragAndDropAllowHoverExpand)
				{
					dest.Expand();
				}
			}
			OnMultiDragComplete(new RWMultiDragCompleteEventArgs(sources, dest, effect));
		}
		#endregion

		#region drag and drop: private methods
		private static DragDropEffects AllowedEffects(DragDropMode mode)
		{
			DragDropEffects allowed = DragDropEffects.None;
			if ((mode & DragDropMode.Copy) == DragDropMode.Copy)
			{
				allowed |= DragDropEffects.Copy;
			}
			if ((mode & DragDropMode.Move) == DragDropMode.Move)
			{
				allowed |= DragDropEffects.Move;
			}
			if ((mode & DragDropMode.Link) == DragDropMode.Link)
			{
				allowed |= DragDropEffects.Link;
			}
			return allowed;
		}

		private List<MWTreeNodeWrapper> SelectedWrappersInTreeOrder()
		{
			List<TreeNode> all = new List<TreeNode>();
			CollectNodes(Nodes, all);
			List<MWTreeNodeWrapper> list = new List<MWTreeNodeWrapper>();
			foreach (TreeNode tn in all)
			{
				MWTreeNodeWrapper npw;
				if (selNodes.TryGetValue(tn, out npw))
				{
					list.Add(npw);
				}
			}
			return list;
		}

		private static string[] GetDraggedFiles(IDataObject data)
		{
			if (data != null && data.GetDataPresent(DataFormats.FileDrop))
			{
				return data.GetData(DataFormats.FileDrop) as string[];
			}
			return null;
		}

		/// <summary>
		/// The dragged TreeNodes: a single TreeNode or an ArrayList of MWTreeNodeWrapper.
		/// </summary>
		private static List<MWTreeNodeWrapper> GetDraggedNodes(IDataObject data)
		{
			if (data == null)
			{
				return null;
			}
			if (data.GetDataPresent(typeof(TreeNode)))
			{
				TreeNode tn = data.GetData(typeof(TreeNode)) as TreeNode;
				if (tn == null)
				{
					return null;
				}
				MWTreeView tv = tn.TreeView as MWTreeView;
				MWTreeNodeWrapper npw = tv != null ? tv.GetSelectedMWTreeNodeWrapper(tn) : null;
				return new List<MWTreeNodeWrapper> { npw ?? new MWTreeNodeWrapper(tn) };
			}
			if (data.GetDataPresent(typeof(ArrayList)))
			{
				ArrayList al = data.GetData(typeof(ArrayList)) as ArrayList;
				if (al == null)
				{
					return null;
				}
				List<MWTreeNodeWrapper> list = new List<MWTreeNodeWrapper>();
				foreach (object o in al)
				{
					MWTreeNodeWrapper npw = o as MWTreeNodeWrapper;
					if (npw != null)
					{
						list.Add(npw);
					}
				}
				return list;
			}
			return null;
		}

		/// <summary>
		/// Sets the drop effect for the mouse position: Ctrl copies, Alt or Ctrl+Shift links,
		/// otherwise the TreeNodes move, as far as AllowDrag and the source allow; None where the
		/// drop is refused.
		/// </summary>
		private void UpdateDragEffect(DragEventArgs e)
		{
			Point pt = PointToClient(new Point(e.X, e.Y));
			TreeNode node;
			DropPosition position = GetDropPosition(pt, out node);
			// The TreeNode the dragged ones would become children of (null: the top level).
			TreeNode target = DropParent(node, position);
			string[] files = GetDraggedFiles(e.Data);
			List<MWTreeNodeWrapper> sources = files == null ? GetDraggedNodes(e.Data) : null;

			if (files == null && (sources == null || sources.Count == 0))
			{
				e.Effect = DragDropEffects.None;
				DrawDropGuide(Rectangle.Empty, false);
				return;
			}

			DragDropEffects allowed = e.AllowedEffect;
			if (files == null)
			{
				allowed &= AllowedEffects(AllowDrag);
			}
			DragDropEffects effect;
			bool ctrl = (e.KeyState & 8) == 8;
			bool shift = (e.KeyState & 4) == 4;
			bool alt = (e.KeyState & 32) == 32;
			if ((alt || (ctrl && shift)) && (allowed & DragDropEffects.Link) == DragDropEffects.Link)
			{
				effect = DragDropEffects.Link;
			}
			else if (ctrl && (allowed & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				effect = DragDropEffects.Copy;
			}
			else if ((allowed & DragDropEffects.Move) == DragDropEffects.Move)
			{
				effect = DragDropEffects.Move;
			}
			else if ((allowed & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				effect = DragDropEffects.Copy;
			}
			else if ((allowed & DragDropEffects.Link) == DragDropEffects.Link)
			{
				effect = DragDropEffects.Link;
			}
			else
			{
				effect = DragDropEffects.None;
			}

			if (effect != DragDropEffects.None && position == DropPosition.Middle && !DragAndDropAllowDropOnNode)
			{
				effect = DragDropEffects.None;
			}
			if (effect != DragDropEffects.None && position == DropPosition.FreeSpace && !DropInFreeSpace)
			{
				effect = DragDropEffects.None;
			}
			if (effect != DragDropEffects.None && sources != null && effect == DragDropEffects.Move)
			{
				// A TreeNode cannot move into itself or below itself.
				foreach (MWTreeNodeWrapper npw in sources)
				{
					if (target != null && (npw.Node == target || IsAncestor(npw.Node, target)))
					{
						effect = DragDropEffects.None;
						break;
					}
				}
			}
			if (effect != DragDropEffects.None)
			{
				TreeView sourceTree = sources != null && sources.Count > 0 ? sources[0].Node.TreeView : null;
				RWDragMayDropEventArgs e2 = new RWDragMayDropEventArgs(target, sourceTree, sources, files);
				if (!RwMayDrop(e2))
				{
					effect = DragDropEffects.None;
				}
			}
			e.Effect = effect;
			SetTemporaryMarking(effect != DragDropEffects.None && position == DropPosition.Middle ? target : null);
			if (effect != DragDropEffects.None && DragAndDropDropGuidePaintMode == DropGuidePaintMode.Standard)
			{
				bool frame;
				DrawDropGuide(DropGuideBounds(node, position, out frame), frame);
			}
			else
			{
				DrawDropGuide(Rectangle.Empty, false);
			}
		}

		/// <summary>
		/// Middle drops onto the TreeNode under the mouse. With DragAndDropAllowDropBetweenNodes
		/// the upper and lower quarter of its row drop above or below it (the whole row when
		/// dropping onto TreeNodes is off).
		/// </summary>
		private DropPosition GetDropPosition(Point pt, out TreeNode node)
		{
			node = GetNodeAt(pt);
			if (node == null)
			{
				return DropPosition.FreeSpace;
			}
			if (!DragAndDropAllowDropBetweenNodes)
			{
				return DropPosition.Middle;
			}
			Rectangle b = node.Bounds;
			int quarter = DragAndDropAllowDropOnNode ? Math.Max(b.Height / 4, 1) : b.Height / 2;
			if (pt.Y < b.Top + quarter)
			{
				return DropPosition.Top;
			}
			if (pt.Y >= b.Bottom - quarter)
			{
				return DropPosition.Bottom;
			}
			return DropPosition.Middle;
		}

		private static TreeNode DropParent(TreeNode node, DropPosition position)
		{
			switch (position)
			{
				case DropPosition.Middle:
					return node;
				case DropPosition.Top:
				case DropPosition.Bottom:
					return node.Parent;
				default:
					return null;
			}
		}

		/// <summary>
		/// Adds a dropped TreeNode to the collection: at its end, or above or below the TreeNode
		/// it was dropped next to.
		/// </summary>
		private static void InsertDropped(TreeNodeCollection collection, TreeNode node, DropPosition position, TreeNode dropped)
		{
			if ((position == DropPosition.Top || position == DropPosition.Bottom) && node != null && node.TreeView != null)
			{
				int index = node.Index + (position == DropPosition.Bottom ? 1 : 0);
				collection.Insert(Math.Min(index, collection.Count), dropped);
			}
			else
			{
				collection.Add(dropped);
			}
		}

		/// <summary>
		/// The drop guide in client coordinates: a frame around the target TreeNode, or a line
		/// above or below it, or below the last visible TreeNode for the free space. The bleed
		/// properties stretch it to the left or right edge of the tree.
		/// </summary>
		private Rectangle DropGuideBounds(TreeNode node, DropPosition position, out bool frame)
		{
			frame = position == DropPosition.Middle;
			bool bleedLeft;
			bool bleedRight;
			Rectangle b;
			switch (position)
			{
				case DropPosition.Top:
					b = node.Bounds;
					b = new Rectangle(b.Left, b.Top, b.Width, 0);
					bleedLeft = DragAndDropGuideBleedTopLeftToEdge;
					bleedRight = DragAndDropGuideBleedTopRightToEdge;
					break;
				case DropPosition.Bottom:
					b = node.Bounds;
					b = new Rectangle(b.Left, b.Bottom - 1, b.Width, 0);
					bleedLeft = DragAndDropGuideBleedBottomLeftToEdge;
					bleedRight = DragAndDropGuideBleedBottomRightToEdge;
					break;
				case DropPosition.Middle:
					b = node.Bounds;
					bleedLeft = DragAndDropGuideBleedMiddleLeftToEdge;
					bleedRight = DragAndDropGuideBleedMiddleRightToEdge;
					break;
				default:
					TreeNode last = TopNode;
					while (last != null && last.NextVisibleNode != null)
					{
						last = last.NextVisibleNode;
					}
					b = last == null ? new Rectangle(0, 0, ClientSize.Width, 0) : new Rectangle(last.Bounds.Left, last.Bounds.Bottom, last.Bounds.Width, 0);
					bleedLeft = DragAndDropGuideBleedNoneLeftToEdge;
					bleedRight = DragAndDropGuideBleedNoneRightToEdge;
					break;
			}
			int left = bleedLeft ? 0 : b.Left;
			int right = bleedRight ? ClientSize.Width - 1 : b.Right;
			return new Rectangle(left, b.Top, Math.Max(right - left, 1), b.Height);
		}

		/// <summary>
		/// Moves the drop guide: the old one is erased (drawn once more, reversibly), the new one
		/// drawn. Empty erases it.
		/// </summary>
		private void DrawDropGuide(Rectangle clientBounds, bool frame)
		{
			Rectangle screen = clientBounds.IsEmpty && clientBounds.Width == 0 ? Rectangle.Empty : RectangleToScreen(clientBounds);
			if (screen == dropGuide && frame == dropGuideIsFrame)
			{
				return;
			}
			PaintDropGuide(dropGuide, dropGuideIsFrame);
			dropGuide = screen;
			dropGuideIsFrame = frame;
			PaintDropGuide(dropGuide, dropGuideIsFrame);
		}

		private void PaintDropGuide(Rectangle screen, bool frame)
		{
			if (screen.Width == 0 && screen.Height == 0)
			{
				return;
			}
			if (frame)
			{
				ControlPaint.DrawReversibleFrame(screen, BackColor, FrameStyle.Thick);
			}
			else
			{
				ControlPaint.DrawReversibleLine(new Point(screen.Left, screen.Top), new Point(screen.Right, screen.Top), BackColor);
			}
		}

		/// <summary>
		/// Marks the drop target with the selection colors (and with ExtendedTemporaryMarkingImage
		/// its selected image) until the drag moves on.
		/// </summary>
		private void SetTemporaryMarking(TreeNode tn)
		{
			if (tn == temporaryMarkedNode)
			{
				return;
			}
			ClearTemporaryMarking();
			if (tn == null || selNodes.ContainsKey(tn))
			{
				return;
			}
			temporaryMarkedNode = tn;
			temporaryMarkedBackColor = tn.BackColor;
			temporaryMarkedForeColor = tn.ForeColor;
			temporaryMarkedImageKey = tn.ImageKey;
			temporaryMarkedImageIndex = tn.ImageIndex;
			tn.BackColor = selectedTreeNodeBackColor;
			tn.ForeColor = selectedTreeNodeForeColor;
			if (ExtendedTemporaryMarkingImage)
			{
				if (!string.IsNullOrEmpty(tn.SelectedImageKey))
				{
					tn.ImageKey = tn.SelectedImageKey;
				}
				else if (tn.SelectedImageIndex >= 0)
				{
					tn.ImageIndex = tn.SelectedImageIndex;
				}
			}
		}

		private void ClearTemporaryMarking()
		{
			TreeNode tn = temporaryMarkedNode;
			temporaryMarkedNode = null;
			if (tn == null || tn.TreeView != this)
			{
				return;
			}
			tn.BackColor = temporaryMarkedBackColor;
			tn.ForeColor = temporaryMarkedForeColor;
			if (ExtendedTemporaryMarkingImage)
			{
				if (!string.IsNullOrEmpty(temporaryMarkedImageKey))
				{
					tn.ImageKey = temporaryMarkedImageKey;
				}
				else
				{
					tn.ImageIndex = temporaryMarkedImageIndex;
				}
			}
		}

		/// <summary>
		/// Scrolls while the mouse is within one row of the top or bottom edge: one row a tick
		/// with ConstantSpeed, up to three rows the nearer the edge with VariableSpeed.
		/// </summary>
		private void StartEdgeScroll(int y, ScrollMode mode)
		{
			if (mode == ScrollMode.None || scrollTimer == null)
			{
				StopEdgeScroll();
				return;
			}
			int edge = Math.Max(ItemHeight, 8);
			if (y < edge || y > ClientSize.Height - edge)
			{
				activeScrollMode = mode;
				int distance = y < edge ? y : ClientSize.Height - y;
				scrollDirection = y < edge ? -1 : 1;
				scrollStep = mode == ScrollMode.VariableSpeed ? Math.Max(1, 3 - (3 * Math.Max(distance, 0)) / edge) : 1;
				if (!scrollTimer.Enabled)
				{
					scrollTimer.Start();
				}
			}
			else
			{
				StopEdgeScroll();
			}
		}

		private int scrollDirection;
		private int scrollStep = 1;

		private void StopEdgeScroll()
		{
			activeScrollMode = ScrollMode.None;
			if (scrollTimer != null)
			{
				scrollTimer.Stop();
			}
		}

		private void scrollTimer_Tick(object sender, EventArgs e)
		{
			if (activeScrollMode == ScrollMode.None || TopNode == null)
			{
				StopEdgeScroll();
				return;
			}
			TreeNode top = TopNode;
			for (int i = 0; i < scrollStep; i++)
			{
				TreeNode next = scrollDirection < 0 ? top.PrevVisibleNode : top.NextVisibleNode;
				if (next == null)
				{
					break;
				}
				top = next;
			}
			if (top != TopNode)
			{
				if (rubberbandActive)
				{
					DrawRubberband();
				}
				TopNode = top;
				if (rubberbandActive)
				{
					DrawRubberband();
				}
			}
		}
		#endregion
	}
	#endregion
}
