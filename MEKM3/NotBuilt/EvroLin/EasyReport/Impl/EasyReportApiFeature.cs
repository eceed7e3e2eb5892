/*
 * Registers the EasyReport crash repository, captioned image repository and report service
 * implementations with the shared IoC container when Init is called, logging the call first.
 */
using System.Reflection;
using log4net;
using EvroLin.Common;
using EvroLin.EasyReport.Api.Services;
using EvroLin.EasyReport.Impl.Repository;
using EvroLin.EasyReport.Impl.Services;

namespace EvroLin.EasyReport.Impl
{
    public static class EasyReportApiFeature
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void Init()
        {
            Log.Info("Init()");
            // Each line binds an interface to its concrete type, so later resolutions of these
            // interfaces yield these classes.
            IocUtil.Register<ICaptionedImageRepository, CaptionedImageRepository>();
            IocUtil.Register<ICrashRepository, CrashRepository>();
            IocUtil.Register<IEasyReportService, EasyReportService>();
        }
    }
}
