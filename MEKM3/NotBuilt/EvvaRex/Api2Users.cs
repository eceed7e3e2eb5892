/*
 * Part of a Nancy module class that holds a default SQL filter fragment for user rows.
 */
using EvvaRex;

using Nancy;
using Nancy.ErrorHandling;
using Nancy.Json;
using Nancy.Responses;
using Nancy.Routing;
using Nancy.Security;

using Newtonsoft.Json;

using static MekmTypes.Operations.UserOperations;


namespace EvvaRex
{
    public partial class Api2Users : NancyModule
    {
        /// <summary>
        /// Begins with AND and uses the ud alias, so it only fits after an existing WHERE
        /// condition.
        /// </summary>
        private string DefaultUserRowFilter = "AND (ud.UserRow='1' OR ud.UserRow='2')";
    }
}
