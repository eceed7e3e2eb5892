// Stand-in for the program's database notify service. Protocol (one text line each, UTF-8):
//   client -> server  "HELLO <ServerInstance\Database>"   server -> client "OK"
//   client -> server  "NOTIFY <type> <force> <flag,flag,...>"
//   server -> clients "NOTIFY <type> 0 <flags>" to the other clients of the same database, and
//                     to the sender too when force is 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MekmNotifyServer
{
    internal static class Program
    {
        private class Client
        {
            public TcpClient Tcp;
            public StreamWriter Writer;
            public string Database;
        }

        private static readonly List<Client> clients = new List<Client>();

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 47110;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("MekmNotifyServer listening on port " + port);
            while (true)
            {
                TcpClient tcp = listener.AcceptTcpClient();
                new Thread(() => Serve(tcp)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient tcp)
        {
            Client me = new Client { Tcp = tcp };
            try
            {
                NetworkStream stream = tcp.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                me.Writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                string hello = reader.ReadLine();
                if (hello == null || !hello.StartsWith("HELLO "))
                {
                    me.Writer.WriteLine("ERR expected HELLO");
                    return;
                }
                me.Database = hello.Substring(6).Trim().ToUpperInvariant();
                lock (clients)
                {
                    clients.Add(me);
                    me.Writer.WriteLine("OK");
                }
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split(' ');
                    if (parts.Length < 3 || parts[0] != "NOTIFY")
                        continue;
                    string relay = "NOTIFY " + parts[1] + " 0 " + (parts.Length > 3 ? parts[3] : "");
                    bool force = parts[2] == "1";
                    lock (clients)
                    {
                        foreach (Client c in clients.ToArray())
                        {
                            if (c.Database != me.Database || (c == me && !force))
                                continue;
                            try
                            {
                                c.Writer.WriteLine(relay);
                            }
                            catch (IOException)
                            {
                                clients.Remove(c);
                            }
                        }
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            finally
            {
                lock (clients)
                    clients.Remove(me);
                tcp.Close();
            }
        }
    }
}
