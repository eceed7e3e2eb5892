using System;
using System.Windows.Forms;

namespace MEKM3
{
	// TreeNode wird nur dazu verwendet, um in den EventHandlern der UserControls in Main die Nodes unterscheiden zu können.
	public class NodeDeletedEventArgs : EventArgs
	{
		/// <summary>
		/// The deleted node; handlers use it only to tell nodes apart.
		/// </summary>
		public readonly TreeNode node;

		public NodeDeletedEventArgs(TreeNode Node)
		{
			this.node = Node;
		}
	}
}
