//fileVersion=17.0.15471.11048
using System.Windows.Forms;

namespace MEKM3
{
    partial class ctrlMainTreeAlarmProfiles
    {
        /// <summary>
        /// Keeps a group row together with the tree node built for it.
        /// </summary>
        struct unattachedItem
        {
            public DataSetMekm3.UI_AlarmProfileGroupsRow row;
            public TreeNode node;
        }
    }
}
