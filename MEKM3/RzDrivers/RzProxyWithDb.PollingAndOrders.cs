using System;
using System.IO;
using System.Threading;
using MEKM3;
using MekmDataSetDa;
using SolreVik;
using LansaTra;

namespace RzDrivers
{
    public partial class RzProxyWithDb
    {
        /// <summary>
        /// Polls the connected module once with the worker's polling configuration (time sync,
        /// crash reset, booking and log read, state, update), from the state and the last log
        /// entry of the module; PollingFlags returns the signal the module needs.
        /// </summary>
        public void DoPolling(ref ModulSignalStateTypes PollingFlags)
        {
            moduleStatus = new ModuleStatus(Proxy.UpdateModulState().HybridState);
            hybridLastLogEntry = new RzLogEntry(Proxy.ReadLatestHybridLogEntryNumber(), Proxy.Version.PseudoHybridId);
            actualOrderConditions = GetOrderConditions(moduleStatus, hybridLastLogEntry);
            long timeDiff;
            // A FormatException from the module time is passed to polling as long.MinValue.
            try
            {
                timeDiff = Proxy.ReadTimeDiff();
            }
            catch (FormatException)
            {
                timeDiff = long.MinValue;
            }
            if (hybridLastLogEntry != null)
            {
                polling.DoPolling(WorkerType, ModulID, HybridAddress, HybridTypeVersion, hybridLastLogEntry.LastHybrid, hybridLastLogEntry.LastLogPos, null, null, null,
                    actualOrderConditions, timeDiff, GetModulState(moduleStatus), ref PollingFlags, false, false);
            }
            else
            {
                polling.DoPolling(WorkerType, ModulID, HybridAddress, HybridTypeVersion, 0, 0, null, null, null,
                    actualOrderConditions, timeDiff, GetModulState(moduleStatus), ref PollingFlags, false, false);
            }
            // A short pause after each polling pass, as in RePollingLog.
            Thread.Sleep(10);
        }

        /// <summary>
        /// Marks this connection in the driver table as disconnected; the next connection try is
        /// due after the given seconds.
        /// </summary>
        public void Dd_SetDisconnected(long Seconds)
        {
            if (ConnectionAddress != null)
                Dd.SetDisconnected(WorkerID, ConnectionAddressString, Seconds);
        }

        /// <summary>
        /// The state bits of the module (login, seat, crash) from the last state it reported.
        /// </summary>
        public ModulHwStateFlags GetModulStateBits()
        {
            ModulHwStateFlags modulStateBits = 0;
            if (moduleStatus != null)
            {
                modulStateBits |= moduleStatus.IsLoggedOn ? ModulHwStateFlags.login : ModulHwStateFlags.logoff;
                modulStateBits |= moduleStatus.IsSeated ? ModulHwStateFlags.present : ModulHwStateFlags.absent;
                if (moduleStatus.IsCrashActive)
                    modulStateBits |= ModulHwStateFlags.crash | ModulHwStateFlags.crash_active;
                if (moduleStatus.IsCrashPassive)
                    modulStateBits |= ModulHwStateFlags.crash | ModulHwStateFlags.crash_passive;
            }
            return modulStateBits;
        }

        /// <summary>
        /// The connect event of this module for the worker window: its identity and the counters
        /// known in the database (the module's own counters are not read over this connection:
        /// -1).
        /// </summary>
        public MekmOrderWorkerConnectModulEventArgs Get_MekmOrderWorkerConnectModulEventArgs(int InitOrderID, ModulHwStateFlags ActualModulStateBits, bool PreModulXchangeNoInteractive, int PreInitReadOldLogOrderID = 0)
        {
            ValsaRa.DataSetDx.DxModulesStateRow StateRow = ModulID == Guid.Empty ? null : GetDxModulStateRow();
            long TimeDiffTicks;
            try
            {
                TimeDiffTicks = Proxy.ReadTimeDiff();
            }
            catch (FormatException)
            {
                TimeDiffTicks = long.MinValue;
            }
            // The module's time difference arrives in seconds and is scaled to ticks by 10,000,000.
            return new MekmOrderWorkerConnectModulEventArgs(Worker, ModulID, ModulType, HybridAddress, HybridTypeVersion, null, Disconnected, true, PreInitOrderID,
                IsPreInitOriginalBeforeXchange, PreModulXchangeNoInteractive, PreInitReadOldLogOrderID, InitOrderID, ConnectionAddressString, ActualModulStateBits,
                TimeDiffTicks == long.MinValue ? TimeSpan.MinValue : new TimeSpan(TimeDiffTicks * 10000000), false, 0, 0, 0,
                hybridLastLogEntry == null ? 0 : hybridLastLogEntry.LastLogPos,
                StateRow == null || StateRow.IsLastBtrCounterNull() ? -1 : StateRow.LastBtrCounter,
                StateRow == null || StateRow.IsLastEffCounterNull() ? -1 : StateRow.LastEffCounter, -1, -1);
        }

        /// <summary>
        /// The done event of an order for the worker window, with the state the module reports
        /// after it and the counters of the database.
        /// </summary>
        public MekmOrderWorkerOrderDoneEventArgs Get_MekmOrderWorkerOrderDoneEventArgs(int OrderID, OrderDoneMessages OrderMessage)
        {
            ValsaRa.DataSetDx.DxModulesStateRow StateRow = GetDxModulStateRow();
            moduleStatus = new ModuleStatus(Proxy.UpdateModulState().HybridState);
            long TimeDiffTicks;
            try
            {
                TimeDiffTicks = Proxy.ReadTimeDiff();
            }
            catch (FormatException)
            {
                TimeDiffTicks = long.MinValue;
            }
            return new MekmOrderWorkerOrderDoneEventArgs(Worker, ModulID, OrderID, OrderMessage, HybridTypeVersion, null, GetModulStateBits(),
                TimeDiffTicks == long.MinValue ? TimeSpan.MinValue : new TimeSpan(TimeDiffTicks * 10000000), 0, 0, 0,
                StateRow == null || StateRow.IsLastBtrCounterNull() ? -1 : StateRow.LastBtrCounter,
                StateRow == null || StateRow.IsLastEffCounterNull() ? -1 : StateRow.LastEffCounter, -1, -1);
        }

        /// <summary>
        /// Runs one order on the connected module: the order's rows of the exchange tables (Da*)
        /// go to the module as XML, the module's answer is merged into them and written back, and
        /// the order is set finished (or in error). A lost connection puts the order back into the
        /// state it had, so it runs on the next connection.
        /// </summary>
        public OrderDoneMessages DoNextOrder(int OrderID)
        {
            DataSetDa Order = new DataSetDa();
            Order.Merge(Da.taDaOrders.GetDataByOrderID(OrderID));
            if (Order.DaOrders.Count == 0)
                return OrderDoneMessages.OrderNotFound;

            // The order is taken from the state it has now into EXECUTIVE; if another thread took
            // it in the meantime, it is not run here.
            prevOrderState = (OrderStates)Order.DaOrders[0].OrderState;
            if (prevOrderState != OrderStates.State_Executing && Da.taDaOrders.UpdateOrderState((int)OrderStates.State_Executing, OrderID, (int)prevOrderState) <= 0)
                return OrderDoneMessages.OrderNotExecutableOrStillRunning;
            LastExecutedOrderWasReadLog = (Order.DaOrders[0].OrderType & (int)OrderTypes.ReadLog) != 0;

            Da.FillOrderTables(Order, OrderID);

            oldpercent = 0;
            OrderResult Result;
            try
            {
                Result = Proxy.ExecuteOrder(Order.GetXml());
            }
            catch (Exception ex)
            {
                Result = new OrderResult { Success = false, Reason = ex, DataXml = "" };
            }

            // The socket of the module is gone: the order goes back and runs on the next connection.
            if (!Result.Success && (Result.Reason is IOException || Result.Reason is System.Net.Sockets.SocketException || Result.Reason is ObjectDisposedException))
            {
                ResetExecutingOrder(OrderID);
                return OrderDoneMessages.ModulGone;
            }

            // The module's answer (also a partial one of a failed order) is written back.
            bool DataWritten = false;
            if (!string.IsNullOrEmpty(Result.DataXml))
            {
                DataSetDa Answer = new DataSetDa();
                using (StringReader Reader = new StringReader(Result.DataXml))
                {
                    Answer.ReadXml(Reader);
                }
                Order.Merge(Answer);
                Da.UpdateOrderTables(Order);
                DataWritten = true;
            }

            if (!Result.Success)
            {
                Da.SetOrderError(OrderID);
                if (Result.Reason != null)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.SelroniaDriverOrderFailed, WorkerMessageType.Error, ErrorSource, FullName, ModulID, AlroLor.SourceCompanyTypes.SELRONIA, Result.Reason.Message, Result.Reason));
                return OrderDoneMessages.OrderError;
            }

            object UpdateNrResult = Da.taUpdate.GetUpdateNr(OrderID);
            if (UpdateNrResult != null && UpdateNrResult.GetType() != typeof(DBNull) && (int)UpdateNrResult > 0)
                Da.SetOrderFinished(OrderID, (int)UpdateNrResult, ModulID);
            else
                Da.SetOrderFinished(ModulID, OrderID, DataWritten);
            return DataWritten ? OrderDoneMessages.OrderFinishedAndSaved : OrderDoneMessages.OrderDone;
        }
    }
}
