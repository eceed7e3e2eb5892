/*
 * Order part that writes BSZ counters from the state row to the module and stores the values read
 * back into that same row. It works on the connection's cached UsingHours, calling GetBSZ first
 * when none is cached, then writes the timer and rereads it.
 */
using MekmDataSetDa;

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
    class SetBSZTimer : OrderPart
    {
        public SetBSZTimer(DataSetDa.DaStateRow daStateRow, bool additive)
        {
            _daState = daStateRow;
            _additive = additive;
            OrderType = OrderTypes.SetBtr;
        }

        public override void Execute(ModulConnection connection)
        {
            if (connection.UsingHours == null)
            {
                connection.GetBSZ();
            }

            // When _additive is true, the row values replace the cached counters. When it is false
            // they are added, so a cached 100 plus a row value of 20 writes 120.
            if (_additive == true)
            {
                connection.UsingHours.currentBSZ = _daState.RuntimeCounter;
                connection.UsingHours.effectiveBSZ = _daState.EffectiveCounter;
            }
            else
            {
                connection.UsingHours.currentBSZ += _daState.RuntimeCounter;
                connection.UsingHours.effectiveBSZ += _daState.EffectiveCounter;
            }

            connection.WriteBSZTimer();
            JsonDefines.MEKMBSZTimer readableBSZTimer = connection.ReadBSZTimer();
            _daState.EffectiveCounter = readableBSZTimer.effectiveBSZ;
            _daState.RuntimeCounter = readableBSZTimer.currentBSZ; 
        }

        public override int GetStepCount()
        {
            return 16;
        }

        private DataSetDa.DaStateRow _daState;
        private bool? _additive { get; }
    }
}
