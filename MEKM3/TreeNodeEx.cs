using System;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Tag attached to tree nodes. Type and SortType keep -1 unless a constructor sets them, and -1
    /// means unset.
    /// </summary>
    public class TreeNodeEx
    {
        // Scope is defines by module
        public readonly Guid Scope;

        public readonly TreeNode Node;
        public readonly Guid Guid;
        public readonly Guid LinkGuid;
        /// <summary>
        /// Readonly fields with initialisers can still be overwritten by the constructors, which is
        /// how Type and SortType get their values.
        /// </summary>
        public readonly int Type = -1;
        public readonly int SortType = -1;

        public TreeNodeEx(Guid Scope, TreeNode node, Guid Guid) // used for user
        {
            this.Scope = Scope;
            this.Node = node;
            this.Guid = Guid;
            this.LinkGuid = Guid.Empty;
        }
        public TreeNodeEx(Guid Scope, TreeNode node, Guid Guid, Guid LinkGuid) // used for user
        {
            this.Scope = Scope;
            this.Node = node;
            this.Guid = Guid;
            this.LinkGuid = LinkGuid;
        }
        public TreeNodeEx(Guid Scope, TreeNode node, Guid Guid, int Type) // used for user
        {
            this.Scope = Scope;
            this.Node = node;
            this.Guid = Guid;
            this.LinkGuid = Guid.Empty;
            this.Type = Type;
        }
        /// <summary>
        /// Type stores the raw profile type. SortType maps that type onto the tree's sort order.
        /// </summary>
        public TreeNodeEx(Guid Scope, TreeNode node, Guid Guid, HybridProfileTypes ProfileType)
        {
            this.Scope = Scope;
            this.Node = node;
            this.Guid = Guid;
            this.LinkGuid = Guid.Empty;
            this.Type = (int)ProfileType;

            // Profiles sort by their type first, in the order of the profile type values
            // (crash, basic smart, smart lock, hybrid, modular, crash duo/remote, KPI, finance,
            // shift model, holiday list); "none" sorts as -1.
            this.SortType = ProfileType == HybridProfileTypes.none ? -1 : (int)ProfileType;
        }
    }
}
