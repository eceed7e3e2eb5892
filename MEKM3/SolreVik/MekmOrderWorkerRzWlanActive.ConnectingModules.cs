using System;
using ValsaRa;
using MEKM3;
using RzDrivers;

namespace SolreVik
{
    public partial class MekmOrderWorkerRzWlanActive
    {
        /// <summary>
        /// At the start (when the configuration asks for it) the worker connects out to every module it
        /// knows an address of and that is not connected.
        /// </summary>
        private void PassiveConnectAllKnownIpAddresses(object state)
        {
            if (PassiveConnectWithDriverStart)
            {
                ConnectKnownModules(false);
            }
        }

        /// <summary>
        /// Timer (every minute): a module released without orders (next connect MaxDate) that has open
        /// orders now is connected at once instead of waiting for it to call in.
        /// </summary>
        private void ForceImmediatelyConnections(object state)
        {
            if (forceImmediatelyConnectionsRunning)
                return;
            forceImmediatelyConnectionsRunning = true;
            try
            {
                ConnectKnownModules(true);
            }
            finally
            {
                forceImmediatelyConnectionsRunning = false;
            }
        }

        private void ConnectKnownModules(bool onlyReleasedWithOrders)
        {
            try
            {
                DataSetDd.DdPanelDataTable panel = new DataSetDd.DdPanelDataTable();
                using (t_Sync.Lock("ConnectKnownModules"))
                {
                    Dd.FillPanel(panel, WorkerID);
                }
                foreach (DataSetDd.DdPanelRow row in panel)
                {
                    if (killDriver || waitForOrdersAndStop || RzDriver == null)
                    {
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(row.IP) || row.Connected)
                    {
                        continue;
                    }
                    if (onlyReleasedWithOrders)
                    {
                        if (row.IsNextConnectTryNull() || row.NextConnectTry != Globals.MaxDate || row.IsModulIDNull())
                        {
                            continue;
                        }
                        int? orders = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(row.ModulID, (int)this.AllowedConnections, (int)(this.WorkerType | ConnectionDrivers.Auto), (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived);
                        if (!(orders > 0))
                        {
                            continue;
                        }
                    }
                    RzActiveWlan.ConnectToModule(new LansaTra.WlanAccessInformation(row.IP));
                }
            }
            catch (Exception ex)
            {
                if (!killDriver && !waitForOrdersAndStop)
                {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorDeterminingOrders, WorkerMessageType.Info, ErrorSource, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Runs one module session without anyone at the module: an unknown or pre-initialised
        /// module is only reported and released, a locked or offline one is released with its
        /// reason; otherwise the module's orders run one after the other until none is left.
        /// Returns false (no reconnect ignoring offline is requested here).
        /// </summary>
        protected override bool ModulConnected(RzProxyWithDb ProxyDb)
        {
            int LastOrderID_Extracted = 0;
            int orderID;

            orderID = ProxyDb.IdentifyModul();
            ModulHwStateFlags LastModulStateBits = ProxyDb.GetModulStateBits();

            if (orderID == -1)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, null, ProxyDb.ConnectionAddressString, false));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }
            if (ProxyDb.IsPreInit || ProxyDb.IsPreInitOriginalBeforeXchange)
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            ProxyDb.PreInitOrderID = 0;
            if (!ProxyDb.IsPreInitOriginalAfterXchange && !ProxyDb.LockModul())
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulLocked);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmDriversCommonTranslation.ModulLockedError));
                return false;
            }

            try
            {
                if (ProxyDb.Disconnected)
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
                    return false;
                }

                var PollingFlags = ModulSignalStateTypes.NoSignal;
                if (!ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    ProxyDb.DoPolling(ref PollingFlags);
                }

                if (ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    orderID = ProxyDb.Create_PreInitReadOldLog();
                    var Args = ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(0, LastModulStateBits, false, orderID);
                    OnInterfaceConnected(Args);
                }
                else
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    if (orderID == 0)
                    {
                        orderID = ProxyDb.GetNextOrder(0);
                    }
                }

                while (orderID != 0 && !killDriver)
                {
                    OnInterfaceStartOrder(new MekmOrderWorkerDoOrderEventArgs(this, ProxyDb.ModulID, orderID, false));
                    OrderDoneMessages doneMessage = ProxyDb.DoNextOrder(orderID);
                    switch (doneMessage)
                    {
                        case OrderDoneMessages.OrderDone:
                        case OrderDoneMessages.OrderFinishedAndSaved:
                            OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
                            break;
                        case OrderDoneMessages.ModulGone:
                            return false;
                        default:
                            // A failed order ends the session; the module comes again after the error delay.
                            OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
                            OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmTranslator.MekmLanguages.TranslateEnum(doneMessage)));
                            ModulDisconnect(ProxyDb, 0, DisconnectReasons.Error);
                            return false;
                    }
                    LastOrderID_Extracted = orderID;
                    orderID = ProxyDb.IsPreInitOriginalAfterXchange ? 0 : ProxyDb.GetNextOrder(LastOrderID_Extracted);
                }

                ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
                ProxyDb.SetStateAndTimeAndPositionX();
            }
            finally
            {
                ProxyDb.UnlockModul();
            }
            return false;
        }
    }
}
