// Stands in for Nancy.Bootstrapper.INancyBootstrapper and Nancy.INancyEngine of the outside assembly Nancy 1.x: what
// a host needs to set up the application and hand it each request.
using System;

namespace Nancy.Bootstrapper
{
    public interface INancyBootstrapper : IDisposable
    {
        void Initialise();

        INancyEngine GetEngine();
    }
}

namespace Nancy
{
    public interface INancyEngine
    {
        /// <summary>Runs the request through the pipelines and the matching route; the answer is in Response.</summary>
        NancyContext HandleRequest(Request request);
    }
}
