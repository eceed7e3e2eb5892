/*
 * Exposes GET /softwareuser, which returns the injected service's software user list only to
 * callers holding the Admin claim.
 */
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class MekmSoftwareUserApiModule : NancyModule
    {
        private readonly IMekmSoftwareUserService _mekmSoftwareUserService;

        public MekmSoftwareUserApiModule(IMekmSoftwareUserService mekmSoftwareUserService)
        {
            _mekmSoftwareUserService = mekmSoftwareUserService;

            Get["/softwareuser"] = GetSoftwareUsers;
        }

        private object GetSoftwareUsers(dynamic arg)
        {
            // The claim check runs before the service is called, so a caller without Admin never
            // reaches the lookup.
            this.RequiresClaims("Admin");

            return _mekmSoftwareUserService.GetSoftwareUsers();
        }
    }
}
