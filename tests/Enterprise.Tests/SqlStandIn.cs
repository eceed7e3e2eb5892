using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using MEKM3;
using RENVATIX;
using SqlServer;

namespace Enterprise.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer), started once per test run in this process on a free
    /// loopback port, its databases in the run's temporary folder. The program reaches it through its
    /// own setting for SQL logins (Global settings: a fixed SQL user and password).
    /// </summary>
    internal static class SqlStandIn
    {
        private static readonly object sync = new object();
        private static TdsServer server;
        private static int databases;

        /// <summary>The server address as the program takes it ("127.0.0.1,PORT").</summary>
        public static string Server
        {
            get
            {
                lock (sync)
                {
                    if (server == null)
                    {
                        server = new TdsServer(new SqlEngine(Path.Combine(TestFolders.Root, "sql")), 0);
                        server.Start();
                        // The notify service stand-in on a port of this run's own, where the program's appSettings
                        // "MekmNotifyPort" point it (added to the configuration that Mono's config system has loaded
                        // for this process), so that no other run on this machine, nor a process that one left
                        // behind on the default port, answers in its place.
                        int port = TestReflection.FreePort();
                        object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                        ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system))
                            .AppSettings.Settings.Add("MekmNotifyPort", port.ToString());
                        new Thread(() => { try { Assembly.Load("MekmNotifyServer").EntryPoint.Invoke(null, new object[] { new[] { port.ToString() } }); } catch (TargetInvocationException) { } }) { IsBackground = true }.Start();
                        for (int i = 0; i < 50 && !Listening(port); i++)
                            Thread.Sleep(100);
                    }
                }
                MekmGlobalSettings settings = MekmGlobalSettings.GlobalSettings;
                settings.AllowSqlAuthentification = true;
                settings.UseFixedSqlAuthentification = true;
                settings.FixedSqlAuthetificationUser = "sa";
                settings.FixedSqlAuthetificationPassword = MekmSqlSettings.PasswordToBase64("test");
                return "127.0.0.1," + server.Port;
            }
        }

        /// <summary>A name for a test's own database, unique in the run (the SQL name is "mekm" + it).</summary>
        public static string NewName(string prefix)
        {
            lock (sync)
                return prefix + (++databases);
        }

        /// <summary>
        /// A new database of the program for a test ("mekm" + prefix + number): its tables are built
        /// once by the program's own schema update (MekmDsys.UpdateDatabase) into a template, which
        /// each test gets a copy of. Gives the SQL name; the connection string is ConnectionString(name).
        /// </summary>
        public static string NewDatabase(string prefix)
        {
            string server = Server;
            lock (sync)
            {
                if (!templateReady)
                {
                    Scalar("master", "CREATE DATABASE [mekmTemplate]");
                    using (SqlConnection con = new SqlConnection(ConnectionString("mekmTemplate")))
                    using (ValsaRa.MekmDsys dsys = new ValsaRa.MekmDsys(con, false))
                        dsys.UpdateDatabase(false);
                    Scalar("master", "BACKUP DATABASE [mekmTemplate] TO DISK = N'template.bak'");
                    templateReady = true;
                }
            }
            string name = "mekm" + NewName(prefix);
            Scalar("master", "RESTORE DATABASE [" + name + "] FROM DISK = N'template.bak'");
            return name;
        }

        private static bool templateReady;

        private static bool Listening(int port)
        {
            try
            {
                using (new System.Net.Sockets.TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }

        public static string ConnectionString(string database) => MekmSqlSettings.GetSqlConnectionString(Server, database);

        /// <summary>Runs T-SQL on a database of the stand-in (the test's own checks).</summary>
        public static object Scalar(string database, string sql)
        {
            using (SqlConnection con = new SqlConnection(MekmSqlSettings.GetSqlConnectionString(Server, database)))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
