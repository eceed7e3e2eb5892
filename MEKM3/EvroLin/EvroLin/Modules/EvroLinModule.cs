/*
 * Nancy module with an open health check and a Bluetooth module listing that needs the
 * "Authorized" claim and comes from the injected service.
 */
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class EvroLinModule : NancyModule
    {
        private readonly IMekmModuleService _mekmModuleService;
        private const string ModuleTypeParamBluetooth = "bluetooth";

        public EvroLinModule(IMekmModuleService mekmModuleService)
        {
            _mekmModuleService = mekmModuleService;

            //Health Endpoint. No authorization and database request.
            Get["/health/mekm"] = _ => HttpStatusCode.NoContent; 

            // The route matches only when the query string has type=bluetooth. Any other type
            // value doesn't match this route.
            Get["/module", ctx => ctx.Request.Query.type == ModuleTypeParamBluetooth] = GetModulesByTypeBluetooth;
        }

        private object GetModulesByTypeBluetooth(object arg)
        {
            // The claim check runs inside the handler, so the service is never called for a caller
            // without the claim.
            this.RequiresClaims(new[] { "Authorized" });

            return _mekmModuleService.GetModulesByTypeBluetooth();
        }
    }
}
