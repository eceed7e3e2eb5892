using System;
using System.IO;
using System.Threading;
using MEKM3;
using MekmDd = ValsaRa.MekmDd;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager;

namespace SolreVik
{
   public partial class SelroniaProxyWithDb
   {
       /// <summary>
       /// Polls the connected module once with the worker's polling configuration (time sync,
       /// crash reset, booking and log read, state, update), from the state, crash and last log
       /// entry read by IdentifyModul; PollingFlags returns the signal the module needs.
       /// </summary>
       public void DoPolling(ref ModulSignalStateTypes PollingFlags)
       {
         DateTime? LatestCrashRemoteLog = null;
         if(PossibleProperties.HasCSIII)
         {
           LatestCrashRemoteLog = Proxy.ReadLatestCrashRemoteLogTime();
         }
         long TimeDiffTicks;
         try
         {
           TimeDiffTicks = Proxy.ReadTimeDiff();
         }
         catch(FormatException)
         {
           TimeDiffTicks = long.MinValue;
         }
         int TotalHybridTypeVersion = HybridType * 256 + HybridVersion;
         if(hybridLastLogEntry != null)
         {
           polling.DoPolling(WorkerType, ModulID, HybridAddress, TotalHybridTypeVersion, null, hybridLastLogEntry.LastLogPos, hybridLastLogEntry.LastLogTransponder, hybridLastLogEntry.LastLogTime, LatestCrashRemoteLog, actualOrderConditions, TimeDiffTicks, GetModulState(crashState, moduleStatus), ref PollingFlags, false, false);
         }
         else
         {
           polling.DoPolling(WorkerType, ModulID, HybridAddress, TotalHybridTypeVersion, null, 0, 0, MEKM3.Globals.NullDate, LatestCrashRemoteLog, actualOrderConditions, TimeDiffTicks, GetModulState(crashState, moduleStatus), ref PollingFlags, false, false);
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
         if(ConnectionAddress != null)
           Dd.SetDisconnected(WorkerID, ConnectionAddressString, Seconds);
       }
       /// <summary>
       /// Marks this connection in the driver table as not connected (the module went away).
       /// </summary>
       public void Dd_SetConnectionStateToNotConnectable()
       {
         Dd.SetConnectionStateTo(WorkerID, ConnectionAddressString, MekmDd.DdConnectionStates.NOT_CONNECTED);
       }

       /// <summary>
       /// Runs one order on the connected module: the order's rows of the exchange tables (Da*)
       /// go to the module as XML, the module's answer is merged into them and written back, and
       /// the order is set finished (or in error). A lost module puts the order back into the
       /// state it had, so it runs on the next connection.
       /// </summary>
       public OrderDoneMessages DoNextOrder(int OrderID)
       {
         DataSetDa Order = new DataSetDa();
         Order.Merge(Da.taDaOrders.GetDataByOrderID(OrderID));
         if(Order.DaOrders.Count == 0)
           return OrderDoneMessages.OrderNotFound;

         // The order is taken from the state it has now into EXECUTIVE; if another thread took
         // it in the meantime, it is not run here.
         prevOrderState = (OrderStates)Order.DaOrders[0].OrderState;
         if(prevOrderState != OrderStates.State_Executing && Da.taDaOrders.UpdateOrderState((int)OrderStates.State_Executing, OrderID, (int)prevOrderState) <= 0)
           return OrderDoneMessages.OrderNotExecutableOrStillRunning;
         LastExecutedOrderWasReadLog = (Order.DaOrders[0].OrderType & (int)OrderTypes.ReadLog) != 0;

         Da.FillOrderTables(Order, OrderID);

         oldpercent = 0;
         OrderResult Result;
         try
         {
           Result = Proxy.ExecuteOrder(Order.GetXml());
         }
         catch(Exception ex)
         {
           Result = new OrderResult { Success = false, Reason = ex, DataXml = "" };
         }

         if(!Result.Success && (Result.Reason is ModuleGoneException || !Proxy.IsConnected()))
         {
           ResetExecutingOrder(OrderID);
           return OrderDoneMessages.ModulGone;
         }

         // The module's answer (also a partial one of a failed order) is written back.
         bool DataWritten = false;
         if(!string.IsNullOrEmpty(Result.DataXml))
         {
           DataSetDa Answer = new DataSetDa();
           using(StringReader Reader = new StringReader(Result.DataXml))
           {
             Answer.ReadXml(Reader);
           }
           Order.Merge(Answer);
           Da.UpdateOrderTables(Order);
           DataWritten = true;
         }

         if(!Result.Success)
         {
           Da.SetOrderError(OrderID);
           if(Result.Reason != null)
             OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.SelroniaDriverOrderFailed, WorkerMessageType.Error, ErrorSource, FullName, ModulID, AlroLor.SourceCompanyTypes.SELRONIA, Result.Reason.Message, Result.Reason));
           return OrderDoneMessages.OrderError;
         }

         object UpdateNrResult = Da.taUpdate.GetUpdateNr(OrderID);
         if(UpdateNrResult != null && UpdateNrResult.GetType() != typeof(DBNull) && (int)UpdateNrResult > 0)
           Da.SetOrderFinished(OrderID, (int)UpdateNrResult, ModulID);
         else
           Da.SetOrderFinished(ModulID, OrderID, DataWritten);
         return DataWritten ? OrderDoneMessages.OrderFinishedAndSaved : OrderDoneMessages.OrderDone;
       }

       private void Proxy_OrderProgress(object sender, OrderProgressEventArgs e)
       {
         if(e.StepsTotal <= 0)
           return;
         int Percent = e.PercentDone;
         if(Percent == oldpercent)
           return;
         oldpercent = Percent;
         // The share done in this connection, without the steps resumed from an earlier one.
         int StepsHere = e.StepsTotal - e.StepsResumed;
         int ThisConnectionReallyPercent = StepsHere > 0 ? (e.StepsCompleted - e.StepsResumed) * 100 / StepsHere : Percent;
         OnProgress(new MekmOrderWorkerProgressEventArgs(Worker, ModulID, e.OrderId, Percent, ThisConnectionReallyPercent));
       }
   }
}
