using ValsaRa;
using RENVATIX.Globals;
using RENVATIX.Panels;
using LannezoUserTreeView;
using RwForms.RWCtrls;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RENVATIX
{
    public partial class ctrlMain : LannezoInterfaces.InitTrans, ValsaRa.SoftwareRightsAdjustable, LannezoInterfaces.IMainInterface
    {
        /// <summary>
        /// Explicit implementation returns the inherited control Name.
        /// </summary>
        string LannezoInterfaces.IMainInterface.Name => base.Name; // must declare that property to fit with LannezoIterface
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
