using EvroLin.Common;
using SELRONIA.Easykey.IndoorLocator.Api;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// What all drivers of the net manager share: the program's data provider (set by the global
    /// internal worker while it runs, else null), and the way status icons of a module reach the
    /// indoor locator.
    /// </summary>
    public static class NetManager
    {
        public static INetManagerDataProvider DataProvider { get; set; }

        /// <summary>
        /// Hands the module's new status icons to the indoor locator service (registered in the
        /// container by the indoor locator worker).
        /// </summary>
        public static void UpdateModuleStatusIcons(uint moduleAddress, int dbId, string[] icons)
        {
            IocUtil.Resolve<IIndoorLocatorService>().ReportModuleStatusIconsChanged(moduleAddress, dbId, icons);
        }
    }
}
