using System;
using System.Collections.Generic;
using MEKM3.Remote.Client;

namespace SolreVik
{
    public partial class MekmInternalWorkerImport
    {
        /// <summary>
        /// Orders that a driver finished and wrote back (order tables changed elsewhere) wake the
        /// import thread at once instead of after its 5 minute wait.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.NotifyMessageType != MessageTypes.TableChanged || e.ChangedTables == null) return;
            foreach (MekmTableChangeFlags Flag in e.ChangedTables)
            {
                switch (Flag)
                {
                    case MekmTableChangeFlags.Orders:
                    case MekmTableChangeFlags.taOrders_Order:
                    case MekmTableChangeFlags.taOrders_Modules:
                    case MekmTableChangeFlags.DaOrders_DaUpdates:
                    case MekmTableChangeFlags.DaOrders_DaCell_DaLog:
                    case MekmTableChangeFlags.DaOrders_DaState_DaUpdates:
                    case MekmTableChangeFlags.DaOrders_DaFiles:
                        if (OrdersChangedEvent != null) OrdersChangedEvent.Set();
                        return;
                }
            }
        }

        /// <summary>
        /// A driver wrote a new module state or new operating hours: the other clients reload the
        /// module states (and the log with the operating hours).
        /// </summary>
        private void DbDriverInterface_ModulStateOrBtrUpdated(object sender, ModulUpdatedEventArgs e)
        {
            List<MekmTableChangeFlags> Flags = new List<MekmTableChangeFlags>();
            if (e.IsNewState) Flags.Add(MekmTableChangeFlags.DxModulesState);
            if (e.IsNewBtr) Flags.Add(MekmTableChangeFlags.DxLog);
            if (Flags.Count > 0 && MekmNotifyClient != null) MekmNotifyClient.SetNotify(Flags);
        }
    }
}
