// Stands in for Nancy.Routing.Route of the outside assembly Nancy 1.x: one route of a module (method, path pattern
// with {name} captures, optional condition, action) and its match against a request path.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nancy.Routing
{
    public class Route
    {
        private readonly string[] segments;

        internal Route(string method, string path, Func<NancyContext, bool> condition, Func<dynamic, dynamic> action)
        {
            Method = method;
            Path = path;
            Condition = condition;
            Action = action;
            segments = SplitPath(path);
        }

        internal string Method { get; }

        internal string Path { get; }

        internal Func<NancyContext, bool> Condition { get; }

        internal Func<dynamic, dynamic> Action { get; }

        /// <summary>Literal segments weigh more than captures, so "/groups/dataFields" wins over "/groups/{groupId}".</summary>
        internal int Score
        {
            get { return segments.Sum(s => IsCapture(s) ? 1 : 2); }
        }

        /// <summary>The captured parameters when the path matches, else null.</summary>
        internal DynamicDictionary Match(string requestPath)
        {
            var parts = SplitPath(requestPath);
            if (parts.Length != segments.Length)
            {
                return null;
            }
            var parameters = new DynamicDictionary();
            for (var i = 0; i < parts.Length; i++)
            {
                if (IsCapture(segments[i]))
                {
                    parameters[segments[i].Substring(1, segments[i].Length - 2)] = Uri.UnescapeDataString(parts[i]);
                }
                else if (!string.Equals(segments[i], Uri.UnescapeDataString(parts[i]), StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
            }
            return parameters;
        }

        private static bool IsCapture(string segment)
        {
            return segment.Length > 2 && segment[0] == '{' && segment[segment.Length - 1] == '}';
        }

        private static string[] SplitPath(string path)
        {
            return (path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>The routes of all modules; picks the best match for a request.</summary>
    internal class RouteTable
    {
        private readonly List<KeyValuePair<Type, Route>> routes = new List<KeyValuePair<Type, Route>>();

        internal void Add(Type moduleType, Route route)
        {
            routes.Add(new KeyValuePair<Type, Route>(moduleType, route));
        }

        /// <summary>
        /// The module type and index of the best route for the request, or a 404 / 405 answer when none matches.
        /// </summary>
        internal bool TryResolve(NancyContext context, out Type moduleType, out int routeIndex, out Response failure)
        {
            var request = context.Request;
            var method = request.Method == "HEAD" ? "GET" : request.Method;
            moduleType = null;
            routeIndex = -1;
            failure = null;
            var bestScore = -1;
            var allowed = new List<string>();
            foreach (var group in routes.GroupBy(r => r.Key))
            {
                var index = 0;
                foreach (var entry in group)
                {
                    var route = entry.Value;
                    var parameters = route.Match(request.Path);
                    if (parameters != null)
                    {
                        if (route.Method != method)
                        {
                            allowed.Add(route.Method);
                        }
                        else if (route.Score > bestScore && (route.Condition == null || route.Condition(context)))
                        {
                            bestScore = route.Score;
                            moduleType = entry.Key;
                            routeIndex = index;
                            context.Parameters = parameters;
                        }
                    }
                    index++;
                }
            }
            if (moduleType != null)
            {
                return true;
            }
            if (allowed.Count > 0)
            {
                failure = new Response { StatusCode = HttpStatusCode.MethodNotAllowed };
                failure.Headers["Allow"] = string.Join(", ", allowed.Distinct());
            }
            else
            {
                failure = new Response { StatusCode = HttpStatusCode.NotFound };
            }
            return false;
        }
    }
}
