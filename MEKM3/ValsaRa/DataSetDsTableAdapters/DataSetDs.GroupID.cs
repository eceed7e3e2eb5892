using MEKM3;

namespace ValsaRa.DataSetDsTableAdapters
{
    public partial class GroupIDTableAdapter
    {
        /// <summary>The modules of the group, without those of type "no Easykey".</summary>
        public virtual DataSetDs.GroupIDDataTable GetModulesWithoutNoEasykeyByGroupID(global::System.Guid GroupID)
        {
            return GetModulesWithoutNoEasykeyByGroupID(GroupID, (int)ModulTypes.NoEasyKey);
        }

        /// <summary>The number of the module, or null when it is of type "no Easykey".</summary>
        public virtual int? GetModulNrWithoutNoEasykey(global::System.Guid ModulID)
        {
            return GetModulNrWithoutNoEasykey(ModulID, (int)ModulTypes.NoEasyKey);
        }
    }
}
