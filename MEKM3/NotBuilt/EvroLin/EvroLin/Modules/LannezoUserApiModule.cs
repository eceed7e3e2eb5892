/*
 * Nancy module answering GET /user: it checks the caller's claim, reads moduleId, transponderId
 * and eventTime from the query string, asks ILannezoUserService for the matching user and returns
 * a list of zero or one users.
 */
using EvroLin.Common.Security;
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;
using System;

namespace EvroLin.EvroLin.Modules
{
    public class LannezoUserApiModule : NancyModule
    {
        private readonly ILannezoUserService _lannezoUserService;

        public LannezoUserApiModule(ILannezoUserService lannezoUserService)
        {
            _lannezoUserService = lannezoUserService;

            Get["/user"] = GetUsersByTransponderId;
        }

        private object GetUsersByTransponderId(dynamic _)
        {
            // Ends the request before any lookup unless the current user holds the Authorized
            // claim, so the cast below runs only after that check passes.
            this.RequiresClaims(new[] { "Authorized" });
            Guid currentLannezoUserId = ((AppUserIdentity)Context.CurrentUser).LannezoUserId;

            Guid moduleId = Context.Request.Query.moduleId;
            long transponderId = Context.Request.Query.transponderId;
            DateTime? eventTime = Context.Request.Query.eventTime;

            var user = _lannezoUserService.GetUserByTransponderId(currentLannezoUserId, moduleId, transponderId, eventTime);
            // A null result and a user whose Id is Guid.Empty both give an empty list, so the
            // response is always a list, never null.
            if (user == null || user.Id == Guid.Empty)
            {
                return new System.Collections.Generic.List<Models.User>();
            }

			return new System.Collections.Generic.List<Models.User>() {user};
		}
    }
}
