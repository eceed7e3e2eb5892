/*
 * Sends commands to a vehicle module over TCP on a fixed port, using a HybridConnection around the
 * socket. ClearCrash sets up the protocol and clears the module's crash state. ActivateRepairMode
 * also checks that the module supports the command and reports a battery state, then writes the
 * current status back with the repair flag set. Each call makes its own connection, and every
 * failure is logged and rethrown to the caller.
 */
using System;
using System.Net.Sockets;
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;

namespace EvroLin.EasyReport.Impl.Util
{
    public class ModuleCommunication
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private TcpClient Connect(string hostnameOrIp)
        {
            // The module always listens on this port, and Connect blocks and throws if the host
            // cannot be reached.
            const int port = 10001;
            var client = new TcpClient();
            Log.Info($"Connecting to {hostnameOrIp}:{port}");
            client.Connect(hostnameOrIp, port);
            Log.Info("Connected");
            return client;
        }

        public void ClearCrash(string hostnameOrIp)
        {
            try
            {
                var client = Connect(hostnameOrIp);
                var connection = new HybridConnection(client.Client);

                Connect(hostnameOrIp).Close();
                Log.Info("Clearing crash");
                // EasykeyInit is called before any command on the connection.
                connection.EasykeyInit();
                connection.ClearCrash();

                client.Close();
            }
            catch (Exception e)
            {
                // The error is logged at Info level with its message only and then rethrown, so
                // EasyReportService callers still see it.
                Log.Info("Could not unlock module: " + e.Message);

                throw;
            }
        }

        public void ActivateRepairMode(string hostnameOrIp)
        {
            try
            {
                var client = Connect(hostnameOrIp);
                var connection = new HybridConnection(client.Client);

                Connect(hostnameOrIp).Close();
                Log.Info("Activating repair mode");
                connection.EasykeyInit();
                connection.ClearCrash();
                // The repair flag can only be set on modules that support F10 commands and report
                // a battery state, and either lack ends the call with an exception.
                if (!connection.Capabilities.SupportsF10Commands())
                    throw new Exception("Setting repair mode not supported by hybrid version");
                var status = connection.GetExtendedModuleStatus();
                if (!status.Battery.HasValue)
                    throw new Exception("Illegal state: No battery state returned");
                // The module's current status, crash-and-LED status and battery values are sent
                // back unchanged, so only the repair flag and the three trigger levels are set.
                connection.SetRelaisAndLed(status.ModuleStatus, status.CrashAndLedStatus,
                    status.Battery,
                    true, // set repair
                    CrashLevelConfig.TriggerCrash, CrashLevelConfig.TriggerCrash, CrashLevelConfig.TriggerCrash);

                client.Close();
            }
            catch (Exception e)
            {
                Log.Info("Could not unlock module: " + e.Message);

                throw;
            }
        }
    }
}
