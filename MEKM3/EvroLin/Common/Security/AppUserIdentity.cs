/*
 * Presents a registered app as a Nancy user identity whose user name is the app's IMEI.
 */
using System.Collections.Generic;
using EvroLin.Common.Models;
using Nancy.Security;

namespace EvroLin.Common.Security
{
    public class AppUserIdentity : IUserIdentity
    {
        public const string ClaimAuthorized = "Authorized";

        public AppUserIdentity(AppEntity appApp)
        {
            App = appApp;
        }

        public AppEntity App { get; }

        /// <summary>
        /// Gives Guid.Empty when the app has no MekmUserId.
        /// </summary>
        public System.Guid MekmUserId => App.MekmUserId.GetValueOrDefault();
        public string UserName => App.Imei;

        /// <summary>
        /// The "Authorized" claim is present only while MekmUserId is set, and it is recomputed on
        /// each read, so it follows later changes to App.
        /// </summary>
        public IEnumerable<string> Claims => App.MekmUserId != null ? new List<string>
        {
            ClaimAuthorized
        } : new List<string>();

        public override string ToString()
        {
            return $"App({App.Imei}/{App.MekmUserId})";
        }
    }
}
