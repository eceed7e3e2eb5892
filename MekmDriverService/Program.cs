using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using SolreVik;
using ValsaRa;

namespace NorlaRix
{
    /// <summary>
    /// The driver service: opens the database of service.xml, starts its background service and
    /// serves it on ipc://MekmServicesIpcChannel[ConfigName]/MekmServices until it is stopped.
    /// </summary>
    public class MekmDriverService : ServiceBase
    {
        private readonly IServiceLogger logger = new DbgLogger("MekmDriverService", typeof(MekmDriverService).Assembly.GetName().Version.ToString());
        private IpcChannel channel;
        private MekmTcpNotifyClient notifyClient;
        private BackgroundService backgroundService;

        public MekmDriverService()
        {
            ServiceName = "MekmDriverService" + ServiceSettings.ConfigName;
        }

        public static int Main(string[] args)
        {
            MekmDriverService service = new MekmDriverService();
            if (Array.IndexOf(args, "/service") >= 0)
            {
                ServiceBase.Run(service);
                return 0;
            }
            // Console: runs until Enter or Ctrl+C.
            string error = service.StartService();
            if (error != "")
            {
                service.logger.WriteLn(EventLogEntryType.Error, error);
                service.StopService();
                return 1;
            }
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
            service.StopService();
            return 0;
        }

        protected override void OnStart(string[] args)
        {
            string error = StartService();
            if (error != "")
            {
                logger.WriteLn(EventLogEntryType.Error, error);
            }
        }

        protected override void OnStop()
        {
            StopService();
        }

        /// <summary>
        /// "" when the service serves its drivers, otherwise why not.
        /// </summary>
        public string StartService()
        {
            ServiceSettings settings = ServiceSettings.Settings;
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(ServiceSettings.ConfigDir);
            if (settings.StartDelay > 0)
            {
                Thread.Sleep(settings.StartDelay * 1000);
            }

            // The drivers of the database; without a database the screens still reach the service.
            string databaseName = "";
            string connectionString = "";
            MekmAutoSums autoSums = new MekmAutoSums();
            if (!string.IsNullOrEmpty(settings.ServerName) && !string.IsNullOrEmpty(settings.DbName))
            {
                databaseName = settings.ServerName + "\\" + settings.DbName;
                connectionString = MekmSqlSettings.GetSqlConnectionString(settings.ServerName, "mekm" + settings.DbName);
                try
                {
                    // The database's settings (alarms, auto delete, GPS ...) and the key of its personal data stay read for the workers, as in the program.
                    MekmDsysConfig dsysConfig = new MekmDsysConfig(0, SqlEx.NewSqlConnection(connectionString));
                    MekmDatabaseSettings.SetDatabaseSettings(dsysConfig);
                    using (var connection = SqlEx.NewSqlConnection(connectionString))
                    using (var dsys = new MekmDsys(connection, false))
                    {
                        dsys.SetCryptKey();
                    }
                    autoSums = new MekmAutoSums(dsysConfig.GetParamValueStringLive("SoftwareModules", ""), true);
                    notifyClient = new MekmTcpNotifyClient(new System.Data.SqlClient.SqlConnection(connectionString));
                    notifyClient.Connect();
                }
                catch (Exception ex)
                {
                    return MekmDriversCommonTranslation.ServiceReStartError + "\r\n" + databaseName + ": " + ex.Message;
                }
            }
            MekmAutoSums.IsService = true;
            backgroundService = new BackgroundService(databaseName, connectionString, notifyClient, autoSums, Environment.MachineName, Environment.UserName, true, false);
            backgroundService.ErrorMessage += (s, e) => logger.WriteLn(EventLogEntryType.Warning, e.SourceName + ": " + e.Message, e);

            string channelName = "MekmServicesIpcChannel" + ServiceSettings.ConfigName;
            IDictionary props = new Hashtable();
            props["name"] = channelName;
            props["portName"] = channelName;
            try
            {
                props["authorizedGroup"] = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null).Translate(typeof(NTAccount)).Value;
            }
            catch (Exception)
            {
                // No Windows accounts here (Mono): the channel keeps its default access.
            }
            // The screens pass callbacks (MarshalByRefObject) and receive events: full type filter.
            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            channel = new IpcChannel(props, new BinaryClientFormatterSinkProvider(), serverProvider);
            try
            {
                ChannelServices.RegisterChannel(channel, true);
            }
            catch (RemotingException)
            {
                // Mono's IPC channel is not securable.
                ChannelServices.RegisterChannel(channel, false);
            }
            RemotingServices.Marshal(backgroundService, "MekmServices", typeof(IDriversInterface));
            logger.WriteLn("ipc://" + channelName + "/MekmServices");

            if (databaseName != "")
            {
                backgroundService.Start();
            }
            return "";
        }

        public void StopService()
        {
            if (backgroundService != null)
            {
                backgroundService.Stop();
                RemotingServices.Disconnect(backgroundService);
                backgroundService.Dispose();
                backgroundService = null;
            }
            if (channel != null)
            {
                ChannelServices.UnregisterChannel(channel);
                channel = null;
            }
            if (notifyClient != null)
            {
                notifyClient.Close();
                notifyClient = null;
            }
        }
    }
}
