// Stands in for Nancy.Hosting.Self.NancyHost of the outside assembly Nancy.Hosting.Self 1.x: serves the application
// of a bootstrapper over System.Net.HttpListener on the given base URIs ("localhost" listens on the loopback address
// only, under the names localhost and 127.0.0.1, where the original listens on every address); each request is
// handed to the Nancy engine and its response written back. An https base URI takes the certificate bound to its
// port (on Mono: ~/.config/.mono/httplistener/PORT.cer and PORT.pvk).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Nancy.Bootstrapper;

namespace Nancy.Hosting.Self
{
    public class NancyHost : IDisposable
    {
        private readonly IList<Uri> baseUriList;
        private readonly INancyBootstrapper bootstrapper;
        private readonly INancyEngine engine;
        private HttpListener listener;

        public NancyHost(params Uri[] baseUris)
            : this(new DefaultNancyBootstrapper(), baseUris)
        {
        }

        public NancyHost(INancyBootstrapper bootstrapper, params Uri[] baseUris)
        {
            this.bootstrapper = bootstrapper;
            baseUriList = baseUris;
            bootstrapper.Initialise();
            engine = bootstrapper.GetEngine();
        }

        public void Start()
        {
            listener = new HttpListener();
            foreach (var baseUri in baseUriList)
            {
                listener.Prefixes.Add(GetPrefix(baseUri, baseUri.Host));
                if (baseUri.Host == "localhost")
                {
                    listener.Prefixes.Add(GetPrefix(baseUri, "127.0.0.1"));
                }
            }
            listener.Start();
            var current = listener;
            new Thread(() => Listen(current)) { IsBackground = true, Name = "NancyHost" }.Start();
        }

        public void Stop()
        {
            if (listener == null)
            {
                return;
            }
            var stopping = listener;
            listener = null;
            stopping.Stop();
            stopping.Close();
        }

        public void Dispose()
        {
            Stop();
            bootstrapper.Dispose();
        }

        private static string GetPrefix(Uri baseUri, string host)
        {
            var path = baseUri.AbsolutePath.TrimEnd('/') + "/";
            return $"{baseUri.Scheme}://{host}:{baseUri.Port}{path}";
        }

        private void Listen(HttpListener current)
        {
            while (current.IsListening)
            {
                HttpListenerContext listenerContext;
                try
                {
                    listenerContext = current.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Process(listenerContext));
            }
        }

        private void Process(HttpListenerContext listenerContext)
        {
            var response = listenerContext.Response;
            try
            {
                var request = ConvertRequest(listenerContext.Request);
                var nancyResponse = engine.HandleRequest(request).Response;
                var body = new MemoryStream();
                nancyResponse.Contents(body);
                response.StatusCode = (int)nancyResponse.StatusCode;
                if (!string.IsNullOrEmpty(nancyResponse.ContentType))
                {
                    response.ContentType = nancyResponse.ContentType;
                }
                foreach (var header in nancyResponse.Headers)
                {
                    response.AddHeader(header.Key, header.Value);
                }
                if (request.Method != "HEAD" && nancyResponse.StatusCode != HttpStatusCode.NoContent && nancyResponse.StatusCode != HttpStatusCode.NotModified)
                {
                    response.ContentLength64 = body.Length;
                    body.WriteTo(response.OutputStream);
                }
            }
            catch (Exception)
            {
                try
                {
                    response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                catch (Exception)
                {
                    // the answer has already started or the client is gone
                }
            }
            finally
            {
                try
                {
                    response.Close();
                }
                catch (Exception)
                {
                    // the client is gone
                }
            }
        }

        /// <summary>The request with its path taken relative to the base URI it came in on.</summary>
        private Request ConvertRequest(HttpListenerRequest listenerRequest)
        {
            var url = listenerRequest.Url;
            var path = url.AbsolutePath;
            var baseUri = baseUriList.FirstOrDefault(u => u.Port == url.Port && path.StartsWith(u.AbsolutePath.TrimEnd('/'), StringComparison.OrdinalIgnoreCase));
            if (baseUri != null)
            {
                path = path.Substring(baseUri.AbsolutePath.TrimEnd('/').Length);
            }
            var relativeUrl = new Uri(url.GetLeftPart(UriPartial.Authority) + (path.Length == 0 ? "/" : path) + url.Query);
            var headers = listenerRequest.Headers.AllKeys.ToDictionary(
                key => key,
                key => (IEnumerable<string>)listenerRequest.Headers.GetValues(key),
                StringComparer.OrdinalIgnoreCase);
            return new Request(
                listenerRequest.HttpMethod,
                relativeUrl,
                listenerRequest.HasEntityBody ? listenerRequest.InputStream : Stream.Null,
                headers,
                listenerRequest.RemoteEndPoint?.Address.ToString());
        }
    }
}
