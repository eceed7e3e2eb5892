/*
 * Order part that sets or clears the repair-mode flag on the connection's hybrid state, creating
 * that state if absent; no call to the module happens here.
 */
using System;

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
    class RepairMode : OrderPart
    {
        public RepairMode(bool activate)
        {
            bRepairMode = activate;
            // Activation is typed SetRepairMode, which Order.Execute refuses while a user is
            // logged in.
            OrderType = activate == true ? OrderTypes.SetRepairMode : OrderTypes.ClearRepairMode;
        }

        public override void Execute(ModulConnection connection)
        {
            if (connection.HybState == null)
            {
                connection.HybState = new JsonDefines.MEKMHybridState();
            }
            connection.HybState.repairMode = bRepairMode;
        }

        public override int GetStepCount()
        {
            throw new NotSupportedException();
        }

        private bool bRepairMode;
    }
}
