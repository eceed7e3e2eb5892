/*
 * Builds and runs one module job from the first orders row of a dataset. Init works out which
 * order-type bits are still pending and turns them into a fixed sequence of parts, bracketed by a
 * state read before and after. Execute runs that queue against one connection and ORs each
 * finished part's type into OrderDone. It then marks the state, configuration and update rows
 * done. Init must run before Execute, since the queue is created there.
 */
using System.Collections.Generic;
using LansaTra.Orders.DefinedOrdersByMEKM;
using System.Diagnostics;
using System;
using MekmDataSetDa;

namespace LansaTra.Orders
{
    class Order
    {
        public DataSetDa DataSet { get; private set; }
        private readonly List<OrderPart> _finishedParts = new List<OrderPart>();
        private Queue<OrderPart> _remainingParts;

        public void Init(DataSetDa dataSet)
        {
            DataSet = dataSet;
            DataSetDa.DaOrdersRow orderRow = DataSet.DaOrders[0];
            // Pending work is OrderType with the OrderDone bits removed. If OrderType holds SetBtr
            // and ReadLog and OrderDone holds SetBtr, only the ReadLog part is built, so a rerun
            // skips finished work.
            OrderTypes orderType = (OrderTypes)(orderRow.OrderType & ~orderRow.OrderDone);
            ConstructOrderList(orderType);
        }

        private void ConstructOrderList(OrderTypes orderType)
        {
            DataSetDa.DaOrdersRow orderRow = DataSet.DaOrders[0];
            // An empty table leaves its row null, yet the branches below dereference rows
            // directly; FirstInit or ModuleChange, for example, need both stateRow and updateRow
            // present.
            DataSetDa.DaStateRow stateRow = DataSet.DaState.Count > 0 ? DataSet.DaState[0] : null;
            DataSetDa.DaUpdateRow updateRow = DataSet.DaUpdate.Count > 0 ? DataSet.DaUpdate[0] : null;
            DataSetDa.DaConfigurationRow configRow = DataSet.DaConfiguration.Count > 0 ? DataSet.DaConfiguration[0] : null;

            List<OrderPart> orderParts = new List<OrderPart>();

            orderParts.Add(new GetModulState(stateRow, false));
            bool changedModule = false;
            // A first init or module change starts with a full reset and then writes the module
            // identity; FirstInit wins when both bits are set.
            if (orderType.HasFlag(OrderTypes.FirstInit) || orderType.HasFlag(OrderTypes.ModuleChange))
            {
                changedModule = true;
                orderParts.Add(new ResetModul(true, true, true));
                if (orderType.HasFlag(OrderTypes.FirstInit))
                {
                    orderParts.Add(new WriteModulIdConfig(OrderTypes.FirstInit, stateRow.HybridID, stateRow.DatabaseID, updateRow.UpdateNr));
                }
                else if (orderType.HasFlag(OrderTypes.ModuleChange))
                {
                    orderParts.Add(new WriteModulIdConfig(OrderTypes.ModuleChange, stateRow.HybridID, stateRow.DatabaseID, updateRow.UpdateNr));
                }
            }
            if (orderType.HasFlag(OrderTypes.SetBtr))
            {
                // When both counters are -1 there is nothing to set, so SetBtr is marked done
                // without a part. After a reset the timer part gets additive false, otherwise
                // true.
                if (stateRow.RuntimeCounter != -1 || stateRow.EffectiveCounter != -1)
                {
                    if (changedModule)
                        orderParts.Add(new SetBSZTimer(stateRow, false));
                    else
                        orderParts.Add(new SetBSZTimer(stateRow, true));
                }
                else
                {
                    orderRow.OrderDone |= (int)OrderTypes.SetBtr;
                }
            }
            if (orderType.HasFlag(OrderTypes.ReadBtr))
            {
                orderParts.Add(new ReadBSZTimer(stateRow));
            }
            if (orderType.HasFlag(OrderTypes.ReadLog))
            {
                orderParts.Add(new ReadLog(DataSet));
            }
            if (orderType.HasFlag(OrderTypes.TimeSync))
            {
                orderParts.Add(new TimeSync(stateRow));
            }
            // ReadHWType gets no part of its own and is only marked done.
            if (orderType.HasFlag(OrderTypes.ReadHWType))
            {
                orderRow.OrderDone |= (int)OrderTypes.ReadHWType;
            }
            if (orderType.HasFlag(OrderTypes.ClearRepairMode))
            {
                orderParts.Add(new RepairMode(false));
            }
            if (orderType.HasFlag(OrderTypes.SetRepairMode))
            {
                orderParts.Add(new RepairMode(true));
            }
            if (orderType.HasFlag(OrderTypes.CellsDiff) || orderType.HasFlag(OrderTypes.CellsFull) || orderType.HasFlag(OrderTypes.CellsQuick))
            {
                // Only the cell bits of the order type are passed on.
                orderParts.Add(new WriteTransponders(updateRow, DataSet.DaCells, orderType & (OrderTypes.CellsFull | OrderTypes.CellsQuick | OrderTypes.CellsDiff)));
            }
            if (orderType.HasFlag(OrderTypes.ConfigAlarm))
            {
                orderParts.Add(new SetBSZData(configRow));
            }
            if (orderType.HasFlag(OrderTypes.Config))
            {
                orderParts.Add(new WriteConfig(configRow));
            }

            // The closing state read fills the after state and counters.
            orderParts.Add(new GetModulState(stateRow, true));

            _remainingParts = new Queue<OrderPart>();
            foreach (var orderPart in orderParts)
            {
                _remainingParts.Enqueue(orderPart);
            }
        }

        public void Execute(ModulConnection connection)
        {
            // Login state is taken once from the cached version before the loop, not rechecked per
            // part.
            bool isModuleLoggedIn = connection.Version.ModulState == (uint)MekmModuleState.MEKM_MODULSTATE_LOGIN;
            DataSet.DaOrders[0].ExecutionStartTime = DateTime.Now;
            while (_remainingParts.Count > 0)
            {
                // The part is only peeked here and dequeued after it succeeds, so a throwing part
                // stays queued and its bit stays unset in OrderDone.
                OrderPart currentPart = _remainingParts.Peek();
                Debug.WriteLine(currentPart.ToString());
                if (isModuleLoggedIn)
                {
                    // A throw here also leaves every later part unexecuted, with their OrderDone
                    // bits unset.
                    switch (currentPart.OrderType)
                    {
                        case OrderTypes.FirstInit:
                        case OrderTypes.ModuleChange:
                        case OrderTypes.SetRepairMode:
                            throw new DriverLoggedInException("User is logged in");
                    }
                }
                currentPart.Execute(connection);
                DataSet.DaOrders[0].OrderDone |= (int)currentPart.OrderType;

                OrderPart finishedPart = _remainingParts.Dequeue();
                Debug.WriteLine(string.Format("executed Order: {0}", finishedPart.OrderType.ToString()));
            }

            DataSet.DaState[0].Done = true;
            // Configuration counts as done only if some part filled the connection's timer data or
            // hybrid config.
            if (connection.TimerData != null || connection.HybConfig != null)
            {
                if (DataSet.DaConfiguration.Count > 0)
                    DataSet.DaConfiguration[0].Done = true;
            }
            // With an update row present, its number is written to the module as PseudoUpdateNr
            // through WriteModulIdConfig before the row is marked done.
            if (DataSet.DaUpdate.Count > 0)
            {
                connection.Version.PseudoUpdateNr = DataSet.DaUpdate[0].UpdateNr;
                connection.WriteModulIdConfig();
                DataSet.DaUpdate[0].Done = true;
            }

            DataSet.DaOrders[0].ExecutionFinishTime = System.DateTime.Now;
        }
    }
}
