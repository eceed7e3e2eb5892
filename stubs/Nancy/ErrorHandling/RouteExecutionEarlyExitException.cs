// Stands in for Nancy.ErrorHandling.RouteExecutionEarlyExitException of the outside assembly Nancy 1.x: ends a
// running route with the given answer (thrown by a failed security check).
using System;

namespace Nancy.ErrorHandling
{
    public class RouteExecutionEarlyExitException : Exception
    {
        public RouteExecutionEarlyExitException(Response response)
            : base("Route execution stopped early: " + response.StatusCode)
        {
            Response = response;
        }

        public Response Response { get; }
    }
}
