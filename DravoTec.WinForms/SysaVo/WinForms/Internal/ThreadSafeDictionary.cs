/*
 * Wraps a Dictionary behind a ReaderWriterLock so lookups can run together while writes run alone.
 * Each public member first takes the lock through a retrying helper. If every try times out, or
 * the inner operation throws, the event is traced through TraceManager. The member then returns a
 * fallback (default value, false, 0, or no change) instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace SysaVo.WinForms.Internal
{
	public class ThreadSafeDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
	{
		/// <summary>
		/// Each acquire helper makes this many timed tries. With 200 ms per writer try and 100 ms
		/// per reader try, a caller waits up to about one second or half a second before giving up.
		/// </summary>
		private const int LockTimeoutTryCount = 5;
		private ReaderWriterLock readerWriterLock;
		private Dictionary<TKey, TValue> internalDictionary;

		public ThreadSafeDictionary()
		{
			readerWriterLock = new ReaderWriterLock();
			internalDictionary = new Dictionary<TKey, TValue>();
		}

		/// <summary>
		/// ReaderWriterLock signals a timeout with ApplicationException, which is caught here so
		/// the loop can retry. Tries 1 to 4 trace a warning and the fifth traces an error. After
		/// that the method returns false, and the caller must not release a lock it never got.
		/// </summary>
		private bool AcquireWriterLock()
		{
			for (int tryCount = 1; tryCount <= ThreadSafeDictionary<TKey, TValue>.LockTimeoutTryCount; tryCount++)
			{
				try
				{
					readerWriterLock.AcquireWriterLock(200);
					return true;
				}
				catch (ApplicationException)
				{
					TraceManager.TraceEvent(
						tryCount >= ThreadSafeDictionary<TKey, TValue>.LockTimeoutTryCount ?
							System.Diagnostics.TraceEventType.Error :
							System.Diagnostics.TraceEventType.Warning,
						"ThreadSafeDictionary: Timeout acquiring writer lock ({0}/{1})",
						tryCount,
						ThreadSafeDictionary<TKey, TValue>.LockTimeoutTryCount
					);
				}
			}
			return false;
		}

		/// <summary>
		/// Uses the same retry and tracing scheme as AcquireWriterLock, but each try waits 100 ms
		/// for the reader lock.
		/// </summary>
		private bool AcquireReaderLock()
		{
			for (int tryCount = 1; tryCount <= ThreadSafeDictionary<TKey, TValue>.LockTimeoutTryCount; tryCount++)
			{
				try
				{
					readerWriterLock.AcquireReaderLock(100);
					return true;
				}
				catch (ApplicationException)
				{
					TraceManager.TraceEvent(
						tryCount >= ThreadSafeDictionary<TKey, TValue>.LockTimeoutTryCount ?
							System.Diagnostics.TraceEventType.Error :
							System.Diagnostics.TraceEventType.Warning,
						"ThreadSafeDictionary: Timeout acquiring reader lock ({0}/{1})",
						tryCount,
						ThreadSafeDictionary<TKey, TValue>.LockTimeoutTryCount
					);
				}
			}
			return false;
		}

		/// <summary>
		/// A missing key, a timed-out lock and a failed lookup all read as default(TValue), so none
		/// of them can be told apart from a stored default; use TryGetValue when that matters. A
		/// set adds or overwrites the entry and is dropped without notice if the writer lock cannot
		/// be taken.
		/// </summary>
		public TValue this[TKey key] 
		{
			get
			{
				if (!this.AcquireReaderLock())
				{
					return default(TValue);
				}

				TValue returnValue = default(TValue);

				try
				{
					if (!internalDictionary.TryGetValue(key, out returnValue))
					{
						returnValue = default(TValue);
					}
				}
				catch (Exception ex)
				{
					TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot read from ThreadSafeDictionary ({0})", ex.Message);
				}
				finally
				{
					readerWriterLock.ReleaseReaderLock();
				}

				return returnValue;
			}
			set
			{
				if (this.AcquireWriterLock())
				{
					try
					{
						internalDictionary[key] = value;
					}
					catch (Exception ex)
					{
						TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot write to ThreadSafeDictionary ({0})", ex.Message);
					}
					finally
					{
						readerWriterLock.ReleaseWriterLock();
					}
				}
			}
		}

		/// <summary>
		/// Returns false both when the key is absent and when the writer lock times out.
		/// </summary>
		public bool Remove(TKey key)
		{
			if (!this.AcquireWriterLock())
			{
				return false;
			}

			bool retVal = false;
			try
			{
				retVal = internalDictionary.Remove(key);
			}
			catch (Exception ex)
			{
				TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot remove from ThreadSafeDictionary ({0})", ex.Message);
			}
			finally
			{
				readerWriterLock.ReleaseWriterLock();
			}

			return retVal;
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			if (!this.AcquireReaderLock())
			{
				// The out parameter must be assigned on every path, so it gets the default before
				// the early return.
				value = default(TValue);
				return false;
			}

			bool retVal = false;
			try
			{
				retVal = internalDictionary.TryGetValue(key, out value);
			}
			catch (Exception ex)
			{
				TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot read from ThreadSafeDictionary ({0})", ex.Message);
				value = default(TValue);
			}
			finally
			{
				readerWriterLock.ReleaseReaderLock();
			}

			return retVal;
		}

		/// <summary>
		/// If the writer lock cannot be taken, the contents stay unchanged and the caller is not
		/// told.
		/// </summary>
		public void Clear()
		{
			if (!this.AcquireWriterLock())
			{
				return;
			}

			try
			{
				internalDictionary.Clear();
			}
			catch (Exception ex)
			{
				TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot clear ThreadSafeDictionary ({0})", ex.Message);
			}
			finally
			{
				readerWriterLock.ReleaseWriterLock();
			}
		}

		public bool ContainsKey(TKey key)
		{
			if (!this.AcquireReaderLock())
			{
				return false;
			}

			bool retVal = false;
			try
			{
				retVal = internalDictionary.ContainsKey(key);
			}
			catch (Exception ex)
			{
				TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot perform key lookup in ThreadSafeDictionary ({0})", ex.Message);
			}
			finally
			{
				readerWriterLock.ReleaseReaderLock();
			}

			return retVal;
		}

		public int Count
		{
			get
			{
				// A lock timeout reports 0, the same as an empty dictionary.
				if (!this.AcquireReaderLock())
				{
					return 0;
				}

				int retVal = 0;

				try
				{
					retVal = internalDictionary.Count;
				}
				catch (Exception ex)
				{
					TraceManager.TraceEvent(System.Diagnostics.TraceEventType.Error, "Cannot obtain count ThreadSafeDictionary ({0})", ex.Message);
				}
				finally
				{
					readerWriterLock.ReleaseReaderLock();
				}

				return retVal;
			}
		}

		#region IEnumerable<KeyValuePair<TKey, TValue>> Members

		/// <summary>
		/// As an iterator, this takes the reader lock on the first MoveNext, not when GetEnumerator
		/// is called. The finally releases the lock when iteration ends or the enumerator is
		/// disposed, and writers on other threads wait until then. If the lock times out, the
		/// sequence is simply empty.
		/// </summary>
		IEnumerator<KeyValuePair<TKey, TValue>> IEnumerable<KeyValuePair<TKey, TValue>>.GetEnumerator()
		{
			if (this.AcquireReaderLock())
			{
				try
				{
					Dictionary<TKey, TValue>.Enumerator enumerator = internalDictionary.GetEnumerator();

					while (enumerator.MoveNext())
					{
						KeyValuePair<TKey, TValue> entry = enumerator.Current;

						yield return entry;
					}
				}
				finally
				{
					readerWriterLock.ReleaseReaderLock();
				}
			}
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Forwards to the generic iterator, so non-generic callers get the same locking.
			return ((IEnumerable<KeyValuePair<TKey, TValue>>)this).GetEnumerator();
		}

		#endregion
	}
}
