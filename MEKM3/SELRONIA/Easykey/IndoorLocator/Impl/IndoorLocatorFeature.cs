/*
 * Registers each repository interface and the service interface with its implementation class
 * through IocUtil, logging the call first, so these types can later be obtained by their
 * interfaces.
 */
using System.Reflection;
using log4net;
using EvroLin.Common;
using SELRONIA.Easykey.IndoorLocator.Api;
using SELRONIA.Easykey.IndoorLocator.Impl.Repository;

namespace SELRONIA.Easykey.IndoorLocator.Impl
{
    public class IndoorLocatorFeature
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        public static void Init()
        {
            Log.Info("Init()");
            IocUtil.Register<IIndoorLocatorConfigRepository, IndoorLocatorConfigRepository>();
            IocUtil.Register<IIndoorLocatorVehiclePositionRepository, IndoorLocatorVehiclePositionRepository>();
            IocUtil.Register<IIndoorLocatorService, IndoorLocatorService>();
        }
    }
}
