// Stand-in for Microsoft SQL Server: the TDS endpoint. Listens on loopback only and serves each
// connection on a thread of its own (TdsConnection) against the backend's sessions.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public sealed class TdsServer : IDisposable
    {
        private readonly ISqlBackend backend;
        private readonly int requestedPort;
        private readonly List<TdsConnection> connections = new List<TdsConnection>();
        private TcpListener listener;
        private int nextSpid = 51;

        public TdsServer(ISqlBackend backend, int port)
        {
            this.backend = backend;
            requestedPort = port;
        }

        /// <summary>The port it listens on (the one picked when 0 was asked for).</summary>
        public int Port { get; private set; }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "TdsServer accept" }.Start();
        }

        private void AcceptLoop()
        {
            TcpListener l = listener;
            while (true)
            {
                TcpClient tcp;
                try
                {
                    tcp = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                tcp.NoDelay = true;
                TdsConnection connection;
                lock (connections)
                {
                    connection = new TdsConnection(this, backend, tcp, (ushort)nextSpid++);
                    connections.Add(connection);
                }
                new Thread(connection.Run) { IsBackground = true, Name = "TdsConnection " + connection.Spid }.Start();
            }
        }

        internal void Remove(TdsConnection connection)
        {
            lock (connections)
            {
                connections.Remove(connection);
            }
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            TdsConnection[] open;
            lock (connections)
            {
                open = connections.ToArray();
            }
            foreach (TdsConnection connection in open)
            {
                connection.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
