/*
 * Order part that copies the module's runtime and effective BSZ counters into the state row.
 */
using System;
using MekmDataSetDa;

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
    class ReadBSZTimer : OrderPart
    {
        public ReadBSZTimer(DataSetDa.DaStateRow daStateRow)
        {
            _daStateRow = daStateRow;
            OrderType = OrderTypes.ReadBtr;
        }

        public override void Execute(ModulConnection connection)
        {
            // The timer is read only when the connection has no cached UsingHours, so values
            // cached earlier on the same connection are reused.
            if (connection.UsingHours == null)
                connection.UsingHours = connection.ReadBSZTimer();

            _daStateRow.RuntimeCounter = connection.UsingHours.currentBSZ;
            _daStateRow.EffectiveCounter = connection.UsingHours.effectiveBSZ;
        }
        
        public override int GetStepCount()
        {
            throw new NotSupportedException();
        }

        private readonly DataSetDa.DaStateRow _daStateRow;
    }
}
