using System;
using System.Windows.Forms;

namespace MEKM3
{
	// TreeNode wird nur dazu verwendet, um in den EventHandlern der UserControls in Main die Nodes unterscheiden zu können.
	public class MainTreeCriticalDataChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Tree node whose icon and text are to be replaced by NewIcon and NewText.
		/// </summary>
		public readonly TreeNode Node;

		public readonly string NewIcon;
		public readonly string NewText;

		public MainTreeCriticalDataChangedEventArgs(TreeNode Node, string NewIcon, string NewText)
		{
			this.Node = Node;
			this.NewIcon = NewIcon;
			this.NewText = NewText;
		}
	}
}
