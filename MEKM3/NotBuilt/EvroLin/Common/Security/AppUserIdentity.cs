using System;
using System.Collections.Generic;
using Nancy.Security;
using EvroLin.Common.Models;

namespace EvroLin.Common.Security
{
    /// <summary>
    /// Represents the  user who is currently logged for EvroLin.
    ///  User's claims (roles) for Nancy's Forms authentication can be requested.
    /// </summary>
    public class AppUserIdentity : IUserIdentity
    {
        public const string ClaimAuthorized = "Authorized";

        public AppUserIdentity(AppEntity appApp)
        {
            App = appApp;
        }

        public AppEntity App { get; }

        public Guid LannezoUserId => App.LannezoUserId ?? Guid.Empty;

        public string UserName => App.Imei;

        public IEnumerable<string> Claims
        {
            get { return App.LannezoUserId != null ? new List<string> { ClaimAuthorized } : new List<string>(); }
        }

        public override string ToString()
        {
            return $"App({App.Imei}/{App.LannezoUserId})";
        }
    }
}
