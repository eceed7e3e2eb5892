using System;
using System.Net.Sockets;
using System.Reflection;
using SELRONIA.Easykey.Hybrid;
using log4net;

namespace EvroLin.EasyReport.Impl.Util
{
    public class ModuleCommunication
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private TcpClient Connect(string hostnameOrIp)
        {
            var tcpClient = new TcpClient();
            const int port = 10001;
            Log.Info($"Connecting to {hostnameOrIp}:{port}");
            tcpClient.Connect(hostnameOrIp, port);
            Log.Info("Connected");
            return tcpClient;
        }

        public void ClearCrash(string hostnameOrIp)
        {
            try
            {
                var tcpClient = Connect(hostnameOrIp);
                var hybridConnection = new HybridConnection(tcpClient.Client);
                Connect(hostnameOrIp).Close();
                Log.Info("Clearing crash");
                hybridConnection.EasykeyInit();
                hybridConnection.ClearCrash();
                tcpClient.Close();
            }
            catch (Exception exception)
            {
                Log.Info($"Could not unlock module: {exception.Message}");
                throw;
            }
        }

        public void ActivateRepairMode(string hostnameOrIp)
        {
            try
            {
                var tcpClient = Connect(hostnameOrIp);
                var hybridConnection = new HybridConnection(tcpClient.Client);
                Connect(hostnameOrIp).Close();
                Log.Info("Activating repair mode");
                hybridConnection.EasykeyInit();
                hybridConnection.ClearCrash();

                if (!hybridConnection.Capabilities.SupportsF10Commands())
                    throw new Exception("Setting repair mode not supported by hybrid version");

                var moduleStatus = hybridConnection.GetExtendedModuleStatus();
                if (moduleStatus.Battery == null)
                    throw new Exception("Illegal state: No battery state returned");

                const bool enableMask = true;

                hybridConnection.SetRelaisAndLed(moduleStatus.ModuleStatus, moduleStatus.CrashAndLedStatus,
                    moduleStatus.Battery, enableMask,
                    CrashLevelConfig.None, CrashLevelConfig.None, CrashLevelConfig.None);
                tcpClient.Close();
            }
            catch (Exception exception)
            {
                Log.Info($"Could not unlock module: {exception.Message}");
                throw;
            }
        }
    }
}
