// Stands in for Nancy.Security.ModuleSecurity of the outside assembly Nancy 1.x: the checks a module calls; in a
// constructor they guard every route of the module, inside a route they run at once. No user answers 401, missing
// claims 403, plain HTTP a redirect to HTTPS (GET) or 403.
using System;
using System.Linq;
using Nancy.ErrorHandling;

namespace Nancy.Security
{
    public static class ModuleSecurity
    {
        public static void RequiresAuthentication(this NancyModule module)
        {
            AddBeforeHookOrExecute(module, RequiresAuthentication);
        }

        public static void RequiresClaims(this NancyModule module, params string[] requiredClaims)
        {
            AddBeforeHookOrExecute(module, context =>
                RequiresAuthentication(context) ??
                (requiredClaims.All(claim => context.CurrentUser.Claims?.Contains(claim) == true) ? null : Forbidden()));
        }

        public static void RequiresAnyClaim(this NancyModule module, params string[] requiredClaims)
        {
            AddBeforeHookOrExecute(module, context =>
                RequiresAuthentication(context) ??
                (requiredClaims.Any(claim => context.CurrentUser.Claims?.Contains(claim) == true) ? null : Forbidden()));
        }

        public static void RequiresHttps(this NancyModule module)
        {
            AddBeforeHookOrExecute(module, context =>
            {
                var request = context.Request;
                if (request.IsSecure)
                {
                    return null;
                }
                if (request.Method != "GET")
                {
                    return Forbidden();
                }
                var response = new Response { StatusCode = HttpStatusCode.SeeOther };
                response.Headers["Location"] = new UriBuilder(request.Url) { Scheme = Uri.UriSchemeHttps, Port = -1 }.Uri.ToString();
                return response;
            });
        }

        private static Response RequiresAuthentication(NancyContext context)
        {
            var user = context.CurrentUser;
            return user == null || string.IsNullOrWhiteSpace(user.UserName) ? new Response { StatusCode = HttpStatusCode.Unauthorized } : null;
        }

        private static Response Forbidden()
        {
            return new Response { StatusCode = HttpStatusCode.Forbidden };
        }

        private static void AddBeforeHookOrExecute(NancyModule module, Func<NancyContext, Response> hook)
        {
            if (!module.RouteExecuting)
            {
                module.Before.Add(hook);
                return;
            }
            var response = hook(module.Context);
            if (response != null)
            {
                throw new RouteExecutionEarlyExitException(response);
            }
        }
    }
}
