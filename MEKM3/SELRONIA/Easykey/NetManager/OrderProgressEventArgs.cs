using System;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// Progress of an order: steps completed (including those done in an earlier, resumed run) of
    /// the total.
    /// </summary>
    [Serializable]
    public class OrderProgressEventArgs : EventArgs
    {
        public int OrderId { get; private set; }

        public int StepsCompleted { get; }

        public int StepsResumed { get; private set; }

        public int StepsTotal { get; }

        public int PercentDone => StepsCompleted * 100 / StepsTotal;

        internal OrderProgressEventArgs(int orderId, int stepsCompleted, int stepsTotal, int stepsResumed)
        {
            OrderId = orderId;
            StepsCompleted = stepsCompleted;
            StepsTotal = stepsTotal;
            StepsResumed = stepsResumed;
        }
    }
}
