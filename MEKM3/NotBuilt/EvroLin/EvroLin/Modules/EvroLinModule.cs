/*
 * Exposes a health probe and a bluetooth-module listing over HTTP. The listing route fires only
 * when the query asks for that type, and it hands the work to the module service.
 */
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class EvroLinModule : NancyModule
    {
        private const string ModuleTypeParamBluetooth = "bluetooth";
        private readonly ILannezoModuleService _lannezoModuleService;

        public EvroLinModule(ILannezoModuleService lannezoModuleService)
        {
            _lannezoModuleService = lannezoModuleService;

            // The health check needs no claim and always answers 204 with no body.
            Get["/health/lannezo"] = _ => HttpStatusCode.NoContent;
            // The condition makes this route match only /module?type=bluetooth. A request with any
            // other type value, or with none, is not handled by this route.
            Get["/module", ctx => ctx.Request.Query.type == ModuleTypeParamBluetooth] = GetModulesByTypeBluetooth;
        }

        private object GetModulesByTypeBluetooth(object arg)
        {
            this.RequiresClaims("Authorized");
            return _lannezoModuleService.GetModulesByTypeBluetooth();
        }
    }
}
