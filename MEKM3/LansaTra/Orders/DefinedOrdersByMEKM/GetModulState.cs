/*
 * Order part that reads the module's version and state into a state row, and Order builds it twice
 * per job. The first instance (isLastOrder false) stores only the module state as the before
 * value. The last one also reads the BSZ timer and hybrid time, then records the after state,
 * counters, hardware type and version, state flags and the PC clock.
 */
using MekmDataSetDa;
using System;

namespace LansaTra.Orders.DefinedOrdersByMEKM
{
    class GetModulState : OrderPart
    {
        public GetModulState(DataSetDa.DaStateRow daState, bool isLastOrder)
        {
            _daState = daState;
            _isLastOrder = isLastOrder;
            OrderType = OrderTypes.None;
        }

        public override void Execute(ModulConnection connection)
        {
            var version = connection.GetVersion(true);
            if (_isLastOrder)
            {
                var bszTimer = connection.ReadBSZTimer();
                _daState.HybridStateAfter = version.ModulState;
                _daState.HybridTime = connection.ReadHybridTime().hybridTime;
                _daState.PcTime = DateTime.Now;
                _daState.HybridType = (int)version.HardwareType;
                _daState.HybridVersion = (int)version.HardwareVersion;
                _daState.RuntimeCounter = bszTimer.currentBSZ;
                _daState.EffectiveCounter = bszTimer.effectiveBSZ;
                // Fixed value written as-is, not read from the module.
                _daState.HybridMemSize = 131068;
                _daState.HybridStateFlags = version.HybridState;
            }
            else
            {
                _daState.HybridStateBefore = version.ModulState;
            }
        }

        public override int GetStepCount()
        {
            // Callers must not ask this part for a step count, because it always throws.
            throw new NotSupportedException();
        }

        private DataSetDa.DaStateRow _daState;
        private bool _isLastOrder;
    }
}
