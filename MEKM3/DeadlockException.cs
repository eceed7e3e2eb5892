/*
 * Wraps a monitor in a disposable object so that callers can write using (x.Lock()) and release
 * the lock when the block ends. If a lock attempt waits past its timeout, it throws
 * DeadlockException. That exception carries the call stack recorded by the thread that last took
 * the lock, so the report shows who is holding it.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Text;

namespace MEKM3
{
	public class TLock : IDisposable
	{
		private object lockobject=new object();
		private object lockstacktrace = new object();

		/// <summary>
		/// Call stack of the current holder, captured right after acquisition and cleared on
		/// Dispose. It is read and written only under lockstacktrace, so the waiting thread and the
		/// holding thread do not race on it.
		/// </summary>
		private StackTrace stacktrace = null;

		public TLock()
		{
		}

		public TLock Lock()
		{
			return Lock("0");
		}

		public TLock Lock(int nr)
		{
			return Lock(nr.ToString());
		}

		public TLock Lock(string nr)
		{
			// The default wait is 55000 ms, about 55 seconds.
			return Lock(nr, 55000);
		}


		/// <summary>
		/// Returns this on success so the caller can dispose it to release the lock. Each
		/// successful call needs one matching Dispose, because the monitor counts nested entries by
		/// the same thread.
		/// </summary>
		public TLock Lock(string nr, int timeout)
		{
			try
			{
				if (Monitor.TryEnter(lockobject, timeout))
				{
					lock (lockstacktrace)
					{
						this.stacktrace = new StackTrace();
					}
					return this;
				}
			}
			catch (Exception e)
			{
				try
				{
					Monitor.Exit(lockobject);
				}
				catch{}

				throw new Exception("Exception While TryEnter", e);
			}
			lock (lockstacktrace)
			{
				StackTrace lockingStackTrace = this.stacktrace;
				if (lockingStackTrace != null)
				{
					StringBuilder builder = new StringBuilder();
					builder.AppendLine();
					builder.AppendLine("** Lock(" + nr + ")");

					for (int i = 0; i < lockingStackTrace.FrameCount; i++)
					{
						var f = lockingStackTrace.GetFrame(i);
						builder.AppendLine("** " + f.GetMethod().ReflectedType.Name + ":" + f.GetMethod().ToString());
					}
					throw new DeadlockException(builder.ToString());
				}
				else
				{
					throw new DeadlockException("<unknown>");
				}

			}
		}

		public void Dispose()
		{
			lock (lockstacktrace)
			{
				Monitor.Exit(lockobject);
				this.stacktrace = null;
			}
		}
	}


	public class DeadlockException : Exception
	{
		private string lockingThreadTrace = "";

		public DeadlockException(string LockingThreadTrace) : base("Deadlock Timeout")
		{
			this.lockingThreadTrace = LockingThreadTrace;

		}

		private string LockingThreadTrace
		{
			get {return lockingThreadTrace;}
		}

		public override string ToString()
		{
			return base.ToString()+"\n\nLockingThreadTrace:\n"+lockingThreadTrace;
		}
	}
}
