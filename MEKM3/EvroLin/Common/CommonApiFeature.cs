/*
 * Makes ServiceStack's JSON and OrmLite layers throw on errors, then registers the database
 * connection factory, app repository and app service in the TinyIoC container. It must run before
 * any of these types is resolved.
 */
using System.Reflection;
using log4net;
using EvroLin.Common.Repository;
using EvroLin.Common.Services;
using Nancy.Bootstrapper;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;

namespace EvroLin.Common
{
    public static class CommonApiFeature
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void Init()
        {
            Log.Info("Init()");

            JsConfig.ThrowOnError = true;
            OrmLiteConfig.ThrowOnError = true;

            IocUtil.Register<IDbConnectionFactory, ValsaRaConnectionFactory>();
            IocUtil.Register<IAppRepository, AppRepository>();
            IocUtil.Register<IAppService, AppService>();
        }
    }
}
