using System;
using System.Windows.Forms;

namespace MEKM3
{
	/// <summary>
	/// Enthält das selektierte Node des MainTree.
	/// Wird im MainTreeSelectionChangedEventHandler verwendet.
	/// </summary>
	public class MainTreeSelectionChangedEventArgs : EventArgs
	{
		public readonly TreeNode Node;
		/// <summary>
		/// Number of selected nodes, so handlers can tell single from multiple selection.
		/// </summary>
		public readonly int NodesCount;

		public MainTreeSelectionChangedEventArgs(TreeNode Node, int NodesCount)
		{
			this.Node = Node;
			this.NodesCount = NodesCount;
		}
	}
}
