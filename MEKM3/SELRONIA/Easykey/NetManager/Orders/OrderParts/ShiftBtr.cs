/*
 * Adds signed offsets to the module's runtime and effective counters. Each non-zero offset reads
 * its counter, adds the offset, clamps the result at 0 and writes it back; a zero offset skips
 * both the read and the write. _state records each stage so progress can be reported.
 */
using System;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    internal class ShiftBtr : OrderPart
    {
        private readonly long _shiftRuntimeCounter;
        private readonly long _shiftEffectiveCounter;

        private SetBtrState _state;

        private enum SetBtrState
        {
            ReadBtr,
            SetBtr,
            ReadEffBtr,
            SetEffBtr,
            Done
        }

        public ShiftBtr(long shiftRuntimeCounter, long shiftEffectiveCounter)
            : base(Mekm.OrderTypes.SetBtr)
        {
            _shiftRuntimeCounter = shiftRuntimeCounter;
            _shiftEffectiveCounter = shiftEffectiveCounter;
            // Starts at ReadBtr, which is 0 in the enum.
            _state = SetBtrState.ReadBtr;
        }

        public override void Execute()
        {
            if (_shiftRuntimeCounter != 0)
            {
                long readCounter = Connection.ReadBtrCount();
                _state = SetBtrState.SetBtr;
                // Example: counter 10 with offset -25 gives Max(0, -15), which is 0.
                long newCounter = Math.Max(0, readCounter + _shiftRuntimeCounter);
                Connection.WriteBtrCount(newCounter);
            }

            // Set even when the runtime shift is skipped, so progress jumps straight to 2.
            _state = SetBtrState.ReadEffBtr;
            if (_shiftEffectiveCounter != 0)
            {
                long readCounter = Connection.ReadEffBtrCount();
                _state = SetBtrState.SetEffBtr;
                long newCounter = Math.Max(0, readCounter + _shiftEffectiveCounter);
                Connection.WriteEffBtrCount(newCounter);
            }

            _state = SetBtrState.Done;
        }

        public override int GetStepProgress()
        {
            // The enum's ordinal is the progress, running from 0 at ReadBtr to 4 at Done, which
            // matches GetStepCount.
            return (int)_state;
        }

        public override int GetStepCount()
        {
            return 4;
        }
    }
}
