using EvroLin.Common;

namespace MEKM_Communicator
{
    /// <summary>
    /// The communicator works without a database and offers no web API: of what the manager's
    /// EvroLinServices.Init sets up only the common feature is set up here; no database service
    /// (IDatabaseService, IMekm*Service) is registered.
    /// </summary>
    public class EvroLinServicesDummy
    {
        public static void Init(EvroLinServicesDummy Api)
        {
            CommonApiFeature.Init();
        }
    }
}
