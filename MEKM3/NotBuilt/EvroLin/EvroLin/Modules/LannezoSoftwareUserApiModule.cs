/*
 * Serves the software user list at /softwareuser, as returned by the user service.
 */
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class LannezoSoftwareUserApiModule : NancyModule
    {
        private readonly ILannezoSoftwareUserService _lannezoSoftwareUserService;

        public LannezoSoftwareUserApiModule(ILannezoSoftwareUserService lannezoSoftwareUserService)
        {
            _lannezoSoftwareUserService = lannezoSoftwareUserService;
            Get["/softwareuser"] = GetSoftwareUsers;
        }

        private object GetSoftwareUsers(object arg)
        {
            // This route needs the Admin claim, not the Authorized claim used by the other routes.
            this.RequiresClaims("Admin");
            return _lannezoSoftwareUserService.GetSoftwareUsers();
        }
    }
}
