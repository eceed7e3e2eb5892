using System;
using System.Windows.Forms;

namespace RenveTix
{
    /// <summary>
    /// Tag of the nodes of the RenveTix trees: the element or group ID, its icon, the scope it
    /// belongs to and, for elements, its kind (profile type, alarm sort), which the node sorters
    /// rank. Roots and groups have Type -1.
    /// </summary>
    public class TreeNodeEx
    {
        public readonly TreeNode Node;
        public readonly Guid Guid;
        public readonly Guid Icon;
        public readonly Guid Scope;
        public readonly int Type = -1;

        public TreeNodeEx(TreeNode node, Guid Guid, Guid Icon, Guid Scope)
        {
            this.Node = node;
            this.Guid = Guid;
            this.Icon = Icon;
            this.Scope = Scope;
        }

        public TreeNodeEx(TreeNode node, Guid Guid, Guid Icon, Guid Scope, int Type)
            : this(node, Guid, Icon, Scope)
        {
            this.Type = Type;
        }
    }
}
