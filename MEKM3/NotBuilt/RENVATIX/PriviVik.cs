/*
 * Wraps a monitor so callers can take a lock with a timeout in a using block and release it on
 * Dispose. The holder's stack trace is recorded, and a thread that times out throws
 * DeadlockException carrying that trace. Every successful Lock must be paired with one Dispose on
 * the same thread.
 */
using System;
using System.Text;
using System.Threading;

namespace RENVATIX
{
        public class TLock : IDisposable
        {
            /// <summary>
            /// Call stack of the current holder, null when released; read by waiting threads that
            /// time out, to report who holds the lock.
            /// </summary>
            private System.Diagnostics.StackTrace stacktrace;
            private object lockobject = new object();
            /// <summary>
            /// Guards stacktrace separately, because threads that time out read it without owning
            /// lockobject.
            /// </summary>
            private object lockstacktrace = new object();  // only to make thread safe

            public TLock()
            {
            }


            public TLock Lock()
            {
                // The timeout is 55000 ms; "0" only labels the Lock line in the timeout message.
                return Lock("0", 55000);
            }

            public TLock Lock(int nr)
            {
                return Lock(nr.ToString(), 55000);
            }

            public TLock Lock(string nr)
            {
                return Lock(nr, 55000);
            }

            public TLock Lock(string nr, int timeout)
            {
                try
                {
                    if (System.Threading.Monitor.TryEnter(lockobject, timeout))
                    {
                        lock (lockstacktrace)
                        {
                            stacktrace = new System.Diagnostics.StackTrace();
                        }
                        // Returning this lets callers write using (x.Lock()) so that Dispose
                        // releases the lock.
                        return this;
                    }
                }
                catch (Exception ex)
                {
                    // Exit throws if this thread does not own the monitor; that is swallowed so
                    // the original exception is wrapped instead.
                    try { Monitor.Exit(lockobject); } catch { };
                    throw new Exception("Exception While TryEnter", ex);
                }

                System.Diagnostics.StackTrace _stacktrace;
                lock (lockstacktrace)
                {
                    _stacktrace = stacktrace;
                }
                // Null means the holder released the lock before it could be read, so "<unknown>"
                // is reported.
                if (_stacktrace != null)
                {
                    System.Text.StringBuilder builder = new StringBuilder();
                    builder.AppendLine();
                    builder.AppendLine("** Lock(" + nr + ")");
                    for (int fi = 0; fi < _stacktrace.FrameCount; fi++)
                    {
                        System.Diagnostics.StackFrame f = _stacktrace.GetFrame(fi);
                        // Frame 0 is this Lock method, followed by the holder's callers.
                        builder.AppendLine("** " + f.GetMethod().ReflectedType.Name + ":" + f.GetMethod().ToString());
                    }

                    throw new DeadlockException(builder.ToString());
                }

                throw new DeadlockException("<unknown>");
            }

            #region " IDisposable Support "
            public void Dispose()
            {
                lock (lockstacktrace)
                {
                    // Releasing and clearing under lockstacktrace keeps a timed-out reader from
                    // seeing a cleared trace while the monitor is still held.
                    Monitor.Exit(lockobject);
                    stacktrace = null;
                }

            }
            #endregion
        }

    public class DeadlockException : Exception
        {
            private string lockingThreadTrace = "";

            public DeadlockException(string LockingThreadTrace)
                : base("Deadlock Timeout")
            {
                lockingThreadTrace = LockingThreadTrace;
            }


            private string LockingThreadTrace
            {
                get
                {
                    return lockingThreadTrace;
                }
            }

            public override string ToString()
            {
                // The holder's trace goes after the standard exception text.
                return base.ToString() + "\n\nLockingThreadTrace:\n" + lockingThreadTrace;
            }
        }
}
