// Stands in for Nancy.NancyModule of the outside assembly Nancy 1.x: a module declares its routes in its
// constructor (Get["/path/{id}"] = parameters => ...), optionally below a module path; a new instance answers
// each request.
using System;
using System.Collections.Generic;
using Nancy.Responses.Negotiation;
using Nancy.Routing;

namespace Nancy
{
    public abstract class NancyModule
    {
        private readonly List<Route> routes = new List<Route>();

        protected NancyModule()
            : this(string.Empty)
        {
        }

        protected NancyModule(string modulePath)
        {
            ModulePath = modulePath;
        }

        public string ModulePath { get; protected set; }

        public NancyContext Context { get; set; }

        public Request Request
        {
            get { return Context?.Request; }
        }

        public Negotiator Negotiate
        {
            get { return new Negotiator(Context); }
        }

        public RouteBuilder Get
        {
            get { return new RouteBuilder("GET", this); }
        }

        public RouteBuilder Post
        {
            get { return new RouteBuilder("POST", this); }
        }

        public RouteBuilder Put
        {
            get { return new RouteBuilder("PUT", this); }
        }

        public RouteBuilder Patch
        {
            get { return new RouteBuilder("PATCH", this); }
        }

        public RouteBuilder Delete
        {
            get { return new RouteBuilder("DELETE", this); }
        }

        internal IList<Route> Routes
        {
            get { return routes; }
        }

        /// <summary>Checks added in the constructor (e.g. RequiresHttps); they run before every route of the module.</summary>
        internal List<Func<NancyContext, Response>> Before { get; } = new List<Func<NancyContext, Response>>();

        /// <summary>True while a route of this module runs; checks called then run at once.</summary>
        internal bool RouteExecuting { get; set; }

        private string GetFullPath(string path)
        {
            var relativePath = (path ?? string.Empty).Trim('/');
            var parentPath = (ModulePath ?? string.Empty).Trim('/');
            if (parentPath.Length == 0)
            {
                return "/" + relativePath;
            }
            return relativePath.Length == 0 ? "/" + parentPath : "/" + parentPath + "/" + relativePath;
        }

        public class RouteBuilder
        {
            private readonly string method;
            private readonly NancyModule parentModule;

            public RouteBuilder(string method, NancyModule parentModule)
            {
                this.method = method;
                this.parentModule = parentModule;
            }

            public Func<dynamic, dynamic> this[string path]
            {
                set { AddRoute(path, null, value); }
            }

            public Func<dynamic, dynamic> this[string path, Func<NancyContext, bool> condition]
            {
                set { AddRoute(path, condition, value); }
            }

            private void AddRoute(string path, Func<NancyContext, bool> condition, Func<dynamic, dynamic> action)
            {
                parentModule.routes.Add(new Route(method, parentModule.GetFullPath(path), condition, action));
            }
        }
    }
}
