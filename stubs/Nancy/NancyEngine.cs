// Stands in for the request engine of the outside assembly Nancy 1.x: before-request hooks, route resolution, a new
// module instance per request with its checks, the route's result turned into a response, and the error hooks.
using System;
using Nancy.Bootstrapper;
using Nancy.ErrorHandling;
using Nancy.Responses;
using Nancy.Responses.Negotiation;
using Nancy.Routing;
using Nancy.TinyIoc;

namespace Nancy
{
    internal class NancyEngine : INancyEngine
    {
        private readonly TinyIoCContainer container;
        private readonly Pipelines pipelines;
        private readonly RouteTable routes;

        public NancyEngine(TinyIoCContainer container, Pipelines pipelines, RouteTable routes)
        {
            this.container = container;
            this.pipelines = pipelines;
            this.routes = routes;
        }

        public NancyContext HandleRequest(Request request)
        {
            var context = new NancyContext { Request = request };
            try
            {
                Response response = null;
                foreach (var hook in pipelines.BeforeRequest.Items)
                {
                    response = hook(context);
                    if (response != null)
                    {
                        break;
                    }
                }
                context.Response = response ?? InvokeRoute(context);
            }
            catch (Exception exception)
            {
                context.Response = HandleError(context, exception);
            }
            return context;
        }

        private Response InvokeRoute(NancyContext context)
        {
            if (!routes.TryResolve(context, out var moduleType, out var routeIndex, out var failure))
            {
                return failure;
            }
            var module = (NancyModule)container.Resolve(moduleType);
            module.Context = context;
            try
            {
                foreach (var hook in module.Before)
                {
                    var early = hook(context);
                    if (early != null)
                    {
                        return early;
                    }
                }
                module.RouteExecuting = true;
                object result = module.Routes[routeIndex].Action(context.Parameters);
                return ToResponse(result);
            }
            catch (RouteExecutionEarlyExitException exception)
            {
                return exception.Response;
            }
        }

        private Response HandleError(NancyContext context, Exception exception)
        {
            foreach (var item in pipelines.OnError.Items)
            {
                object result = item(context, exception);
                if (result != null)
                {
                    return ToResponse(result);
                }
            }
            return new TextResponse(HttpStatusCode.InternalServerError, "Internal Server Error");
        }

        /// <summary>A Response as it is; a status code, number or string through Response's conversions; any other model as JSON.</summary>
        private static Response ToResponse(object result)
        {
            switch (result)
            {
                case null:
                    return new Response();
                case Response response:
                    return response;
                case Negotiator negotiator:
                    return negotiator.ToResponse();
                case HttpStatusCode statusCode:
                    return statusCode;
                case int statusCode:
                    return statusCode;
                case string text:
                    return text;
                default:
                    return new JsonResponse(result, new DefaultJsonSerializer());
            }
        }
    }
}
