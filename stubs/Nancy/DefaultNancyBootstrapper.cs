// Stands in for Nancy.DefaultNancyBootstrapper of the outside assembly Nancy 1.x: sets up the container, the
// pipelines and the modules (every NancyModule class of the loaded assemblies, found by reflection) and gives the
// engine that answers requests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Nancy.Bootstrapper;
using Nancy.Routing;
using Nancy.TinyIoc;

namespace Nancy
{
    public class DefaultNancyBootstrapper : INancyBootstrapper
    {
        private TinyIoCContainer container;
        private NancyEngine engine;

        protected virtual IEnumerable<ModuleRegistration> Modules
        {
            get
            {
                return AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic)
                    .SelectMany(GetLoadableTypes)
                    .Where(t => typeof(NancyModule).IsAssignableFrom(t) && !t.IsAbstract && t.IsPublic && t.GetConstructors().Length > 0)
                    .Select(t => new ModuleRegistration(t))
                    .ToList();
            }
        }

        public void Initialise()
        {
            container = GetApplicationContainer();
            ConfigureApplicationContainer(container);
            var pipelines = new Pipelines();
            ApplicationStartup(container, pipelines);
            var routes = new RouteTable();
            foreach (var registration in Modules)
            {
                var module = (NancyModule)container.Resolve(registration.ModuleType);
                foreach (var route in module.Routes)
                {
                    routes.Add(registration.ModuleType, route);
                }
            }
            engine = new NancyEngine(container, pipelines, routes);
        }

        public INancyEngine GetEngine()
        {
            return engine;
        }

        public void Dispose()
        {
        }

        protected virtual void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
        }

        protected virtual void ConfigureApplicationContainer(TinyIoCContainer container)
        {
        }

        protected virtual TinyIoCContainer GetApplicationContainer()
        {
            return new TinyIoCContainer();
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                return exception.Types.Where(t => t != null);
            }
        }
    }
}
