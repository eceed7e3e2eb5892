using System;
using MEKM3.Remote.Client;

namespace SolreVik
{
    public partial class MekmDataProvider
    {
        /// <summary>
        /// Changes of module names or module states made elsewhere (GUI, other drivers) mark the
        /// states for the next delta load.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.ChangedTables == null) return;
            foreach (MekmTableChangeFlags Flag in e.ChangedTables)
            {
                switch (Flag)
                {
                    case MekmTableChangeFlags.ChangedModul:
                        ModulNamesChanged = true;
                        break;
                    case MekmTableChangeFlags.DxModulesState:
                    case MekmTableChangeFlags.DxModulesStateT1:
                        ModulStatesChanged = true;
                        break;
                }
            }
        }
    }
}
