// Stands in for Nancy.Security.IUserIdentity of the outside assembly Nancy 1.x: the authenticated user and its claims.
using System.Collections.Generic;

namespace Nancy.Security
{
    public interface IUserIdentity
    {
        string UserName { get; }

        IEnumerable<string> Claims { get; }
    }
}
