using System.Collections.Generic;
using System.Windows.Forms;
using MWControlSuite;

namespace IxleRia.RwTreeViews
{
    public delegate void ItemDragStartEventHandler(object sender, ItemDragStartEventArgs e);

    public delegate void DragStartExEventHandler(object sender, DragStartExEventArgs e);

    /// <summary>
    /// Raised by RwTreeViewEx before a drag starts: Node is the dragged node, Nodes the nodes
    /// that go with it. A handler sets Cancel to stop the drag, or AllowDrag to the drag modes
    /// this drag may use.
    /// </summary>
    public class DragStartExEventArgs
    {
        public TreeNode Node;
        public List<MWTreeNodeWrapper> Nodes;
        public bool Cancel;
        public DragDropMode AllowDrag;
    }
}
