// Stand-in for Microsoft SQL Server: the program's start. SqlServer.exe [port] [data folder]
// listens on 127.0.0.1:port (default 14330) and keeps its databases in the data folder
// (default: the folder "data" beside SqlServer.exe). It runs until it is killed.
using System;
using System.IO;
using System.Threading;

namespace SqlServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14330;
            string dataFolder = args.Length > 1 ? Path.GetFullPath(args[1]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(dataFolder);
            TdsServer server = new TdsServer(new SqlEngine(dataFolder), port);
            server.Start();
            Console.WriteLine("listening on 127.0.0.1:" + server.Port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
