using System.Collections.Generic;
using Nancy.Security;

namespace EvroLin.Common.Security
{
    /// <summary>
    /// Represents the  user who is currently logged for EvroLin.
    ///  User's claims (roles) for Nancy's Forms authentication can be requested.
    /// </summary>
    public class AppConfigUserIdentity : IUserIdentity
    {
        public const string Claim = "Admin";

        public string UserName => "AppConfig";

        public IEnumerable<string> Claims
        {
            get { return new List<string> { Claim }; }
        }

        public override string ToString()
        {
            return "AppConfig";
        }
    }
}
