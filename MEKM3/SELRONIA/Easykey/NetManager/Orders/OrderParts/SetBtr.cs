/*
 * Writes new runtime and effective counters to the module, where -1 for either value skips that
 * write. Its state enum doubles as the progress value, stepping from 0 to 1 to 2. Done being 2
 * makes the progress equal the step count when finished.
 */
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    class SetBtr : OrderPart {
        private readonly long _newRuntimeCounter;
        private readonly long _newEffectiveCounter;

        private SetBtrState _state;

        enum SetBtrState {
            SetBtr,
            SetEffBtr,
            Done = 2
        }

        public SetBtr(long newRuntimeCounter, long newEffectiveCounter)
            : base(OrderTypes.SetBtr) {
            _newRuntimeCounter = newRuntimeCounter;
            _newEffectiveCounter = newEffectiveCounter;
            _state = SetBtrState.SetBtr;
        }

        public override void Execute() {
            if (_newRuntimeCounter != -1) {
                Connection.WriteBtrCount(_newRuntimeCounter);
            }
            // The state moves on even when a write was skipped, so progress still counts that
            // step.
            _state = SetBtrState.SetEffBtr;

            if (_newEffectiveCounter != -1) {
                Connection.WriteEffBtrCount(_newEffectiveCounter);
            }
            _state = SetBtrState.Done;
        }

        public override int GetStepProgress() { return (int)_state; }
        public override int GetStepCount() { return (int)SetBtrState.Done; }
    }
}
