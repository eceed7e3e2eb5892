using System;
using System.Drawing;
using System.Windows.Forms;

namespace MWControlSuite
{
	#region class MWTreeNodeWrapper
	/// <summary>
	/// Holds a selected TreeNode together with the colors it had before the MWTreeView painted it
	/// as selected, so they can be read while it is selected and put back when it is deselected.
	/// </summary>
	public class MWTreeNodeWrapper
	{
		#region constructors
		public MWTreeNodeWrapper(TreeNode tn)
		{
			Node = tn;
			if (tn != null)
			{
				BackColor = tn.BackColor;
				ForeColor = tn.ForeColor;
			}
		}
		#endregion

		#region properties
		public TreeNode Node { get; private set; }

		/// <summary>The BackColor of the TreeNode before it was selected.</summary>
		public Color BackColor { get; set; }

		/// <summary>The ForeColor of the TreeNode before it was selected.</summary>
		public Color ForeColor { get; set; }
		#endregion

		#region public methods
		/// <summary>
		/// A deep clone of the TreeNode showing the unselected colors, also on selected
		/// descendants, e.g. to draw it into a drag image.
		/// </summary>
		public TreeNode CloneUnselectedTreeNode()
		{
			TreeNode clone = (TreeNode)Node.Clone();
			RestoreUnselectedColors(Node, clone);
			return clone;
		}
		#endregion

		#region private methods
		private static void RestoreUnselectedColors(TreeNode original, TreeNode clone)
		{
			MWTreeView tv = original.TreeView as MWTreeView;
			MWTreeNodeWrapper npw;
			if (tv != null && tv.SelNodes.TryGetValue(original, out npw))
			{
				clone.BackColor = npw.BackColor;
				clone.ForeColor = npw.ForeColor;
			}
			for (int i = 0; i < original.Nodes.Count && i < clone.Nodes.Count; i++)
			{
				RestoreUnselectedColors(original.Nodes[i], clone.Nodes[i]);
			}
		}
		#endregion
	}
	#endregion
}
