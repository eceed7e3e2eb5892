using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MWControlSuite
{
	#region class MWPropertyEventArgs
	/// <summary>
	/// Raised after a property of the MWTreeView changed; Value holds the new value (for
	/// AfterSelNodeChanged the new SelNode, which may be null).
	/// </summary>
	public class MWPropertyEventArgs : EventArgs
	{
		public MWPropertyEventArgs(object value)
		{
			Value = value;
		}

		public object Value { get; private set; }
	}
	#endregion

	#region class MWCancelEventArgs
	/// <summary>
	/// Raised before the selection changes; Node is the TreeNode that is about to be selected or
	/// deselected (null when the whole selection is cleared). Setting Cancel keeps the selection.
	/// </summary>
	public class MWCancelEventArgs : CancelEventArgs
	{
		public MWCancelEventArgs(TreeNode node)
		{
			Node = node;
		}

		public TreeNode Node { get; private set; }
	}
	#endregion

	#region class RWDragMayDropEventArgs
	/// <summary>
	/// Asks whether the dragged TreeNodes or Files may be dropped on Node (null below all
	/// TreeNodes). MayDrop starts as true; a handler sets it false to refuse the drop.
	/// </summary>
	public class RWDragMayDropEventArgs : EventArgs
	{
		public RWDragMayDropEventArgs(TreeNode node, TreeView sourceTreeView, List<MWTreeNodeWrapper> sourceNodes, string[] files)
		{
			Node = node;
			SourceTreeView = sourceTreeView;
			SourceNodes = sourceNodes;
			Files = files;
			MayDrop = true;
		}

		/// <summary>The TreeNode under the mouse, the drop target.</summary>
		public TreeNode Node { get; private set; }

		/// <summary>The tree the dragged TreeNodes come from; null for files.</summary>
		public TreeView SourceTreeView { get; private set; }

		/// <summary>The dragged TreeNodes; null for files.</summary>
		public List<MWTreeNodeWrapper> SourceNodes { get; private set; }

		/// <summary>The dragged file paths; null when TreeNodes are dragged.</summary>
		public string[] Files { get; private set; }

		public bool MayDrop { get; set; }
	}
	#endregion

	#region class RWDragCompleteEventArgs
	/// <summary>
	/// Raised for a single TreeNode dropped on DestNode (null below all TreeNodes), before the
	/// tree moves or copies it. Cancel keeps the tree as it is.
	/// </summary>
	public class RWDragCompleteEventArgs : CancelEventArgs
	{
		public RWDragCompleteEventArgs(TreeNode sourceNode, TreeNode destNode, DragDropEffects effects)
		{
			SourceNode = sourceNode;
			DestNode = destNode;
			Effects = effects;
		}

		public TreeNode SourceNode { get; private set; }

		public TreeNode DestNode { get; private set; }

		public DragDropEffects Effects { get; private set; }
	}
	#endregion

	#region class RWMultiDragCompleteEventArgs
	/// <summary>
	/// Raised after several TreeNodes were dropped on DestNode (null below all TreeNodes).
	/// </summary>
	public class RWMultiDragCompleteEventArgs : EventArgs
	{
		public RWMultiDragCompleteEventArgs(List<MWTreeNodeWrapper> sourceNodes, TreeNode destNode, DragDropEffects effects)
		{
			SourceNodes = sourceNodes;
			DestNode = destNode;
			Effects = effects;
		}

		public List<MWTreeNodeWrapper> SourceNodes { get; private set; }

		public TreeNode DestNode { get; private set; }

		public DragDropEffects Effects { get; private set; }
	}
	#endregion

	#region class RWDragFilesCompleteEventArgs
	/// <summary>
	/// Raised after files from outside were dropped on DestNode (null below all TreeNodes).
	/// </summary>
	public class RWDragFilesCompleteEventArgs : EventArgs
	{
		public RWDragFilesCompleteEventArgs(string[] files, TreeNode destNode)
		{
			Files = files;
			DestNode = destNode;
		}

		public string[] Files { get; private set; }

		public TreeNode DestNode { get; private set; }
	}
	#endregion
}
