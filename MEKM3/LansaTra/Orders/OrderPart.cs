/*
 * Base for one step of an order. Subclasses set OrderType, implement Execute against a connection
 * and report step counts. They may raise OrderProgress through InvokeProgressChanged, and progress
 * and resumed-step counts default to 0.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using LansaTra;

namespace LansaTra.Orders
{
    abstract class OrderPart
    {
        public event EventHandler OrderProgress;
        public OrderTypes OrderType { get; set; } = OrderTypes.None;

        private bool _isAborted = false;
        protected bool ToBeContinued = false;
        public void Abort()
        {
            _isAborted = true;
        }

        public abstract void Execute(ModulConnection connection);

        protected void InvokeProgressChanged()
        {
            OrderProgress?.Invoke(this, EventArgs.Empty);
        }

        public virtual int GetStepProgress()
        {
            return 0;
        }

        public virtual int GetResumedStepsCount()
        {
            return 0;
        }

        public abstract int GetStepCount();
    }
}
