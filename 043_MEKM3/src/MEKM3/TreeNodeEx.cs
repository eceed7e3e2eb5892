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
        /// Type stores the raw profile type. SortType maps that type onto the tree's sort order,
        /// and profile types not listed in the switch sort as -1.
        /// </summary>
        public TreeNodeEx(Guid Scope, TreeNode node, Guid Guid, HybridProfileTypes ProfileType)
        {
            this.Scope = Scope;
            this.Node = node;
            this.Guid = Guid;
            this.LinkGuid = Guid.Empty;
            this.Type = (int)ProfileType;

            switch (ProfileType)
            {
                case HybridProfileTypes.Zaehler:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexMeter;
                    break;
                case HybridProfileTypes.Kanaele:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexChannel;
                    break;
                case HybridProfileTypes.Schieber:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexSlider;
                    break;
                case HybridProfileTypes.Ventil:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexValve;
                    break;
                case HybridProfileTypes.Modul:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexModul;
                    break;
                case HybridProfileTypes.Signaleingang:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexExternalInput;
                    break;

                case HybridProfileTypes.Datenfernuebertragung:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexDfue;
                    break;
                case HybridProfileTypes.DFUeGroup:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexDfueGroup;
                    break;
                case HybridProfileTypes.Rechenkanal:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexCalculationChannel;
                    break;
                case HybridProfileTypes.Rechenkanalgruppe:
                    this.SortType = (int)TreeViewMekmSortMode.imageIndexCalculationChannelGroup;
                    break;
                default:
                    this.SortType = -1;
                    break;
            }
        }
    }
}
