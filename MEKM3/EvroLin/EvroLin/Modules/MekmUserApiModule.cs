/*
 * Serves GET /user. It reads a module id, transponder id and optional event time from the query
 * string, asks the injected service for the matching user under the caller's MEKM user id, and
 * returns a list of zero or one user.
 */
using System;
using System.Collections.Generic;
using EvroLin.Common.Security;
using EvroLin.EvroLin.Models;
using EvroLin.EvroLin.Services;
using Nancy;
using Nancy.Security;

namespace EvroLin.EvroLin.Modules
{
    public class MekmUserApiModule : NancyModule
    {
        private readonly IMekmUserService _mekmUserService;

        public MekmUserApiModule(IMekmUserService mekmUserService)
        {
            _mekmUserService = mekmUserService;

            Get["/user"] = GetUsersByTransponderId;
        }

        private object GetUsersByTransponderId(dynamic arg)
        {
            this.RequiresClaims("Authorized");
            
            // Throws an invalid cast if the authenticated identity is not an AppUserIdentity.
            var mekmUserId = ((AppUserIdentity)(object)Context.CurrentUser).MekmUserId;
            Guid moduleId = Context.Request.Query.moduleId;
            long transponderId = Context.Request.Query.transponderId;
            DateTime? eventTime = Context.Request.Query.eventTime;

            var user = _mekmUserService.GetUserByTransponderId(mekmUserId, moduleId, transponderId, eventTime);
            // A result with an empty Guid id counts as not found, so the caller gets an empty list
            // instead of null.
            if (user == null || user.Id == Guid.Empty)
                return new List<User>();
            return new List<User>() { user };
        }
    }
}
