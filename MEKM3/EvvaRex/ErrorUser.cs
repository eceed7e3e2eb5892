/*
 * Nancy user identity that carries no user name or claims, only an error code and a lowercased
 * language, so a failed lookup can still be passed where an identity is expected.
 */
using System.Collections.Generic;
using Nancy.Security;

namespace EvvaRex
{
    public class ErrorUser : IUserIdentity
    {
        private Api2Response.ErrorCodes error;

        public Api2Response.ErrorCodes Error
        {
            get { return error; }
        }

        public string Language
        {
            get { return language; }
        }

        /// <summary>
        /// Always overwritten by the constructor.
        /// </summary>
        private string language = "de";

        public ErrorUser(string Language, Api2Response.ErrorCodes error)
        {
            // A null Language throws here.
            language = Language.ToLower();
            this.error = error;
        }

        #region IUserIdentity Members

        public IEnumerable<string> Claims
        {
            get { return null; }
        }

        public string UserName
        {
            get { return null; }
        }

        #endregion
    }
}
