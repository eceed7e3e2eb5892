/*
 * A fixed Nancy user identity named "AppConfig" that carries the single claim "Admin".
 */
using System.Collections.Generic;
using Nancy.Security;

namespace EvroLin.Common.Security
{
    public class AppConfigUserIdentity : IUserIdentity
    {
        public const string Claim = "Admin";
        public string UserName => "AppConfig";
        public IEnumerable<string> Claims => new List<string>
		{
			Claim,
		};

        public override string ToString()
        {
            return "AppConfig";
        }
    }
}
