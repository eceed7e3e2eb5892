/*
 * Specializes the Selronia order worker for the fleet driver. The constructor forwards the
 * caller's settings to the base worker and fixes the fleet identity, error log source and
 * interface visibility itself. Shutdown is handled entirely by the base worker.
 */
using System;

namespace SolreVik
{
    public class MekmOrderWorkerSelroniaFleet : MekmOrderWorkerSelronia
    {
        /// <summary>
        /// Callers cannot choose the fleet GUID, the DriverSelroniaFleet log source, the false flag
        /// or the Default visibility. The same HardwareAddress value fills two separate base
        /// parameters, placed before and after HardwareConfig.
        /// </summary>
        public MekmOrderWorkerSelroniaFleet(
            Guid WorkerID, 
            MEKM3.ConnectionDrivers WorkerType, 
            string Name, 
            string SqlConnectionString, 
            MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, 
            PollingConfigType PollingConfig, 
            MEKM3.ConnectionDrivers AllowedConnections,
            string HardwareAddress,
            string HardwareConfig,
            string DatabaseName, 
            string ComputerName
            )
            : base(
                  WorkerID, 
                  WorkerType, 
                  MEKM3.MekmGuids.GuidFleet, 
                  Name, 
                  SqlConnectionString, 
                  MekmNotifyClient, 
                  PollingConfig, 
                  AllowedConnections,
                  HardwareAddress,
                  HardwareConfig,
                  HardwareAddress,
                  DatabaseName, 
                  ComputerName,
                  ValsaRa.MekmDerror.ErrorLogSources.DriverSelroniaFleet,
                  false,
                  DriverWorkerUserInterfaceVisibillityType.Default
                  )
        {
        }

        /// <summary>
        /// Adds nothing beyond the base shutdown, so killing a fleet worker runs the same steps as
        /// killing its base worker.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();
        }

        protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb, MEKM3.ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason)
        {
            throw new NotImplementedException();
        }

        protected override bool ModulConnected(SelroniaProxyWithDb ProxyDb)
        {
            throw new NotImplementedException();
        }
    }
}
