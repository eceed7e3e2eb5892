// Stands in for Nancy.NancyContext of the outside assembly Nancy 1.x: one request, its user, its route parameters
// and the response made for it.
using Nancy.Security;

namespace Nancy
{
    public class NancyContext
    {
        public Request Request { get; set; }

        public IUserIdentity CurrentUser { get; set; }

        public Response Response { get; set; }

        /// <summary>The captured route parameters of the route that answers.</summary>
        internal DynamicDictionary Parameters { get; set; } = new DynamicDictionary();
    }
}
