using System.Collections.Generic;
using Nancy;
using Nancy.ModelBinding;
using Nancy.Security;
using Sharpility.Base;
using EvroLin.Common.Models;
using EvroLin.Common.Services;

namespace EvroLin.Common.Modules
{
    public class CommonApiModule : NancyModule
    {
        private readonly IAppService _appService;

        public CommonApiModule(IAppService appService)
        {
            _appService = appService;

            Get["/health/common"] = _ => HttpStatusCode.NoContent;

            // Get all the Apps
            Get["/app"] = _ =>
            {
                return GetAllApps();
            };

            // Creates a new App
            Post["/app"] = _ =>
            {
                return CreateApp();
            };

            // Updates an existing App
            Put["/app/{appImei}"] = parameters =>
            {
                 return UpdateApp(parameters.appImei);
            };

            // Deletes an existing App
            Delete["/app/{appImei}"] = parameters =>
            {
                 return DeleteApp(parameters.appImei);
            };
        }

        private IEnumerable<App> GetAllApps()
        {
            this.RequiresClaims(new[] { Security.AppConfigUserIdentity.Claim });

            return _appService.GetAll();
        }

        private object CreateApp()
        {
            var app = this.Bind<App>();
            _appService.Create(app);
            return HttpStatusCode.Created;
        }

        private object UpdateApp(string appImei)
        {
            this.RequiresClaims(new[] { Security.AppConfigUserIdentity.Claim });

            var app = this.Bind<App>();
            Preconditions.IsNotNull(appImei, "Required parameter: 'appImei' is missing at 'AppAppImeiPut'");

            return _appService.Update(appImei, app);
        }

        private object DeleteApp(string appImei)
        {
            this.RequiresClaims(new[] { Security.AppConfigUserIdentity.Claim });

            Preconditions.IsNotNull(appImei, "Required parameter: 'appImei' is missing at 'AppAppImeiDelete'");

            _appService.Delete(appImei);

            return HttpStatusCode.NoContent;
        }
    }
}
