using ValsaRa;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlMain : InitTrans, ValsaRa.SoftwareRightsAdjustable, IMainInterface
    {
        /// <summary>
        /// Explicit implementation returns the inherited control Name.
        /// </summary>
        string IMainInterface.Name => base.Name; // must declare that property to fit with IMainInterface
        /// <summary>
        /// None is 0, the enum default.
        /// </summary>
        public enum MainTrees { None, SwRights, Profiles, AlarmProfiles, Modules, Batteries, Users, Shifts, FiProfiles, Locations }; // Hlavní levé stromy
        /// <summary>
        /// InfoCenter is pinned to 5, so value 4 is unused and CommCenter through Invoice run 6 to
        /// 14; stored or compared numeric values depend on this.
        /// </summary>
        public enum SubTabs { None, Properties, Btr, Log, InfoCenter = 5, CommCenter, AlarmCenter, Report, StatisticOnline, Finance, Gps, ServiceCall, CO2, Invoice }; // Dolní taby
    }
}
