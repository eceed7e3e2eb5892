/*
 * Hosts the Nancy web application on a localhost port using NancyBootstrapper: Start creates and
 * starts one host, Stop shuts it down and releases it, and Dispose simply calls Stop.
 */
using System;
using System.Reflection;
using log4net;
using Nancy.Hosting.Self;

namespace EvroLin.Server
{
    public class EvroLinServer : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private NancyHost _host;

        public void Dispose()
        {
            Stop();
        }

        public void Start(int port)
        {
            Log.Info($"Start on port: {port}");

            // Each instance runs at most one host, so Stop must be called before Start can be
            // called again.
            if (_host != null)
            {
                throw new InvalidOperationException("Already started");
            }
            var uri = new Uri("http://localhost:" + port);
            _host = new NancyHost(new NancyBootstrapper(), uri);
            _host.Start();
        }

        public void Stop()
        {
            Log.Info("Stop");

            if (_host == null)
            {
                return;
            }
            _host.Stop();
            _host.Dispose();
            // Clearing the field makes repeated Stop calls harmless and lets Start run again.
            _host = null;
        }
    }
}
