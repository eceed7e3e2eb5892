/*
 * Queues module IDs taken from info-centre rows and recalculates each one on a dedicated worker
 * thread. Add scans a data table under a lock and signals an auto-reset event when it queues a new
 * ID. The worker peeks at the queue head, runs the calculation outside the lock, then removes that
 * ID. Dispose sets an exit flag, wakes the worker and waits up to two seconds before aborting it.
 * Calculation errors are posted to the ThreadException event through the parent control's
 * BeginInvoke.
 */
using MEKM3.Remote.Client;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;


namespace MEKM3
{
    public partial class ctrlModulCenterInfoBack : IDisposable
    {
        public event System.EventHandler<System.Threading.ThreadExceptionEventArgs> ThreadException;

        /// <summary>
        /// Guards ModulesToUpdate, which Add fills on the caller's thread while the worker peeks
        /// and dequeues.
        /// </summary>
        private object SyncList = new object();

        private Control Parent;
        private MekmTcpNotifyClient MekmNotifyClient;
        private string ConnectionString;
        private int DbVersion;
        private int DsysMaxMasterCount;
        private Thread BackgroundThread;
        private AutoResetEvent BackgroundStart;
        private bool ExitThread;

        private Queue<Guid> ModulesToUpdate = new Queue<Guid>();

        public ctrlModulCenterInfoBack(Control Parent, MekmTcpNotifyClient MekmNotifyClient, string ConnectionString, int DbVersion, int DsysMaxMasterCount)
        {
            this.Parent = Parent;
            this.MekmNotifyClient = MekmNotifyClient;
            this.ConnectionString = ConnectionString;
            this.DbVersion = DbVersion;
            this.DsysMaxMasterCount = DsysMaxMasterCount;

            // An auto-reset event stays signalled until a wait consumes it, so a Set made while
            // the worker is busy makes its next WaitOne return at once.
            this.BackgroundStart = new AutoResetEvent(false);
            this.BackgroundThread = new Thread(new ThreadStart(BackgroundThreadMain));
            this.BackgroundThread.Start();
        }
        public void Dispose()
        {
            this.ExitThread = true;
            if (this.BackgroundThread != null)
            {
                // Wakes a worker blocked in WaitOne so it sees ExitThread and leaves both loops.
                this.BackgroundStart.Set();
                // If the calculation is still running after 2000 ms, Abort raises
                // ThreadAbortException. The worker rethrows it, so its finally block still
                // disposes the calculator.
                if (!this.BackgroundThread.Join(2000))
                {
                    this.BackgroundThread.Abort();
                }

                this.BackgroundThread = null;
            }
        }
        /// <summary>
        /// Returns the queue length after adding, which includes modules queued earlier and still
        /// pending.
        /// </summary>
        public int Add(ValsaRa.DataSetDxCenterView.DxCenterInfoDataTable dtData)
        {
            bool WakeUp = false;
            int Result = 0;

            lock (this.SyncList)
            {
                foreach (ValsaRa.DataSetDxCenterView.DxCenterInfoRow Row in dtData.Rows)
                {
                    // A row with a null Dirty is queued unless its ModulType is 254 or 255.
                    if (Row.IsDirtyNull())
                    {
                        if (Row.ModulType != 255 &&
                            Row.ModulType != 254 &&
                            !this.ModulesToUpdate.Contains(Row.ModulID))
                        {
                            this.ModulesToUpdate.Enqueue(Row.ModulID);
                            WakeUp = true;
                        }
                    }
                    else
                    {
                        // A row with a non-null Dirty is queued only when Dirty is above zero.
                        if (Row.Dirty > 0 &&
                            !this.ModulesToUpdate.Contains(Row.ModulID))
                        {
                            this.ModulesToUpdate.Enqueue(Row.ModulID);
                            WakeUp = true;
                        }
                    }
                }

                Result = this.ModulesToUpdate.Count;
            }

            // The event is set outside the lock, and only when at least one new ID was queued.
            // Rows that were all duplicates do not wake the worker.
            if (WakeUp)
            {
                this.BackgroundStart.Set();
            }

            return Result;
        }

        /// <summary>
        /// Worker thread: waits until modules are queued, then recalculates the program state of
        /// each one (the same calculation the drivers run), which stores the result and clears
        /// the dirty marker, so the next refresh of the info centre shows it. Errors go to the
        /// ThreadException event on the parent's thread; the module is dropped from the queue
        /// either way.
        /// </summary>
        private void BackgroundThreadMain()
        {
            SolreVik.CalcProgStateBack calc = null;
            try
            {
                while (!this.ExitThread)
                {
                    this.BackgroundStart.WaitOne();
                    // Drains the queue one ID at a time. When the queue is empty, it breaks back
                    // to WaitOne.
                    while (!this.ExitThread)
                    {
                        Guid ModulID;
                        lock (this.SyncList)
                        {
                            if (this.ModulesToUpdate.Count == 0)
                                break;
                            // Peek leaves the ID queued during the calculation, so Add's Contains
                            // check does not queue the same module again while it is being
                            // processed.
                            ModulID = this.ModulesToUpdate.Peek();
                        }
                        try
                        {
                            // The calculator is created lazily and reused for later modules. After
                            // a failure it is disposed and rebuilt for the next ID.
                            if (calc == null)
                                calc = new SolreVik.CalcProgStateBack(this.ConnectionString);
                            calc.CalcNeedUpdate(ModulID);
                        }
                        catch (ThreadAbortException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            OnThreadException(ex);
                            calc?.Dispose();
                            calc = null;
                        }
                        lock (this.SyncList)
                        {
                            // Add only appends and only this thread dequeues, so the head is
                            // normally still this ID. The check keeps it from removing a different
                            // one.
                            if (this.ModulesToUpdate.Count > 0 && this.ModulesToUpdate.Peek() == ModulID)
                                this.ModulesToUpdate.Dequeue();
                        }
                    }
                }
            }
            finally
            {
                calc?.Dispose();
            }
        }

        private void OnThreadException(Exception ex)
        {
            // The local copy keeps the handler from turning null if it is unsubscribed after the
            // check.
            System.EventHandler<ThreadExceptionEventArgs> handler = this.ThreadException;
            if (handler == null)
                return;
            try
            {
                // BeginInvoke needs a created handle. If the handle goes away in between, the
                // InvalidOperationException is swallowed and the error is not reported.
                if (this.Parent != null && this.Parent.IsHandleCreated && !this.Parent.IsDisposed)
                    this.Parent.BeginInvoke((MethodInvoker)delegate { handler(this, new ThreadExceptionEventArgs(ex)); });
            }
            catch (InvalidOperationException)
            {
            }
        }

        private enum ProfileStates
        {
            ProfileNew = 0,
            ProfileChangedCritically,
            ProfileChanged,
            ProfileOK
        }
    }
}
