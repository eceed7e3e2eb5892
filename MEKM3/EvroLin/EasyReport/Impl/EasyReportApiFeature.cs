/*
 * Init logs its call, then maps each repository interface and the service interface to its
 * implementation through IocUtil, one Register call per mapping.
 */
using System.Drawing.Imaging;
using System.Reflection;
using EvroLin.Common;
using EvroLin.EasyReport.Api.Services;
using EvroLin.EasyReport.Impl.Model;
using EvroLin.EasyReport.Impl.Repository;
using ServiceStack;
using log4net;

namespace EvroLin.EasyReport.Impl
{
    public static class EasyReportApiFeature
    {
        /// <summary>
        /// Logger named after the declaring class, found by reflection so no type name is written
        /// here.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void Init()
        {
            Log.Info("Init()");

            IocUtil.Register<ICaptionedImageRepository, CaptionedImageRepository>();
            IocUtil.Register<ICrashRepository, CrashRepository>();

            IocUtil.Register<IEasyReportService, Services.EasyReportService>();
        }
    }
}
