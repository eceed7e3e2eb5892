/*
 * Base for disposable drivers: subclasses implement start, stop and module connection, and report
 * results by calling the public raise methods, which forward to the three events only when a
 * handler is subscribed.
 */
using System;

namespace LansaTra
{
    /// <summary>
    /// MEK-M 드라이버 추상 클래스. Dispose 구현.
    /// </summary>
    public abstract class AbstractMekmDriver : IDisposable
    {
        public abstract void StartDriver();
        public abstract void StopDriver();
        public abstract void ConnectToModule(ModuleAccessInformation moduleAddress);

        /// <summary>
        /// Only subclasses can set this; the base class itself never changes it.
        /// </summary>
        public bool IsStarted { get; protected set; }

        public event EventHandler<MekmConnectionReadyEventArgs> ConnectionReady;
        public event EventHandler<DriverErrorEventArgs> Error;
        public event EventHandler<ModuleInfoEventArgs> ModuleInfo;

        public void OnConnectionReady(ModulConnection connection)
        {
            ConnectionReady?.Invoke(this, new MekmConnectionReadyEventArgs(connection));
        }
        /// <summary>
        /// The next retry time and the optional exception, null by default, are passed unchanged
        /// into the event arguments.
        /// </summary>
        public void OnModulEInfo(ModuleAccessInformation moduleAddress, ModuleInfoEventArgs.ModuleAction currentAction, DateTime nextConnectTry, Exception exception = null)
        {
            ModuleInfo?.Invoke(this, new ModuleInfoEventArgs(moduleAddress, currentAction, nextConnectTry, exception));
        }
        public void OnError(DriverErrorEventArgs e)
        {
            Error?.Invoke(this, e);
        }



        private bool disposedValue;
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes every call after the first a no-op.
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Skips finalization of this object, since disposal has already run.
            GC.SuppressFinalize(this);
        }
    }
}
