/*
 * Runs polling work for one module and creates init orders for a device found by its hardware
 * serial. DoPolling cancels old orders that are still in a creating state, holding tSyncDaDd only
 * around that call. If any order was seen, it then asks AutoOrderCreator for a get-state order,
 * and it reports exceptions through ErrorMessage instead of throwing. Create_AutoInit finds the
 * module through Dx and passes it to AutoOrderCreator. All collaborators come from the
 * constructor, and Dispose releases none of them.
 */
using System;
using NorlaRix;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    public class MekmPollingModularPro : IDisposable
    {
        protected PollingConfigType PollingConfig;
        protected MekmAutoOrderCreator AutoOrderCreator;

        protected MEKM3.TLock tSyncDaDd = new MEKM3.TLock();

        protected MEKM3.ConnectionDrivers WorkerType;
        protected MEKM3.ConnectionDrivers AllowedConnections;

        protected String FullName;
        protected volatile DebugWriterPro debugWriter;


        protected MekmDx Dx;
        protected MekmDa Da;

        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        public MekmPollingModularPro(MekmDx Dx, MekmDa Da,
            PollingConfigType PollingConfig, MekmAutoOrderCreator AutoOrderCreator, DebugWriterPro DebugWriter, String FullName)
        {
            this.Dx = Dx;
            this.Da = Da;
            this.PollingConfig = PollingConfig;
            this.AutoOrderCreator = AutoOrderCreator;
            this.debugWriter = DebugWriter;
            this.FullName = FullName;
        }

        public void Dispose()
        {
        }

        bool alreadyForcedFullUpdate;
        /// <summary>
        /// Only ObjectDisposedException thrown by a handler is swallowed. Any other exception
        /// propagates to the caller.
        /// </summary>
        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (ErrorMessage != null)
                try
                {
                    ErrorMessage(this, e);
                }
                catch (ObjectDisposedException ex)
                { };
        }

        /// <summary>
        /// Cancels old orders still in creating state and starts a get-state job
        /// when any order was seen
        /// </summary>
        /// <param name="DxModuleRow">the lannezo system module row</param>
        /// <param name="DxModulStateRow">the modules-state</param>
        /// <param name="anyOrderSeen">any orders seen since last read request?</param>
        /// <returns>number of started jobs</returns>
        public int DoPolling(ValsaRa.DataSetDx.ModulesRow DxModuleRow, ValsaRa.DataSetDx.DxModulesStateRow DxModulStateRow, bool readBtrSeen, bool readLogSeen, bool anyOrderSeen)
        {
            // jobsstarted counts created orders. With the steps below it ends as 0 or 1.
            int jobsstarted = 0;
            int orderid = 0;
            try
            {

                debugWriter?.WriteLine("prüfe auf Polling");

                // The lock covers only the cancellation, not the order creation that follows.
                using (tSyncDaDd.Lock(1011))
                {
                    Da.taDaOrders.CancelOldCreatingStates(536870912, 7, "", DxModuleRow.ModulID, 1, 10, (int)MekmDa.PriorityTypes.MEDIUM);
                }

                if (jobsstarted == 0 && anyOrderSeen)
                {
                    // The get-state order is created only when anyOrderSeen is true.
                    AutoOrderCreator.CreateAutoGetStateOrder(int.MaxValue, DxModuleRow.ModulID, ConnectionDrivers.Auto, WorkerType, DxModuleRow, DxModulStateRow, MekmDa.PriorityTypes.MEDIUM, ref orderid, true);
                    jobsstarted++;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the cancellation, becomes a critical error
                // event. The method then returns the count reached so far.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.UnhandledException, WorkerMessageType.Critical, ValsaRa.MekmDerror.ErrorLogSources.WorkBench, FullName, DxModuleRow.ModulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }
            return jobsstarted;
        }

        public int Create_AutoInit(int HybridTypeVersion, int HwSerialNumber)
        {
            // Looks modules up by hardware serial. When several rows match, only the first is
            // used.
            DataSetDx.ModulesDataTable ModuleDataTable = Dx.taModules.GetDataBySmartLockV2Snr(HwSerialNumber,MEKM3.X.P);
            if (ModuleDataTable == null)
                return 0;
            if (ModuleDataTable.Count == 0)
                return 0;
            DataSetDx.ModulesRow ModuleRow = ModuleDataTable[0];

            DataSetDx.DxModulesStateRow DxModulStateRow = Dx.GetModulStateRow(ModuleRow.ModulID);

            int orderid;
            int na;
            int seconddelay;

            // Returns 0 when no module matches the serial, -1 when the order creator refuses, and
            // otherwise the new order id.
            bool ok = AutoOrderCreator.CreateAutoInitOrder(ModuleRow.ModulID, HybridTypeVersion, ConnectionDrivers.Auto, "", DxModulStateRow, 0, 0,false,HwSerialNumber,out orderid,out na,out seconddelay);
            if (ok)
                return orderid;
            return -1;
        }
    }
}
