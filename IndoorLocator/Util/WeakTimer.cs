/*
 * Wraps System.Threading.Timer but holds the callback only through a weak reference, so the timer
 * does not keep the callback's owner alive. Every tick goes through OnTimerCallback. It calls the
 * callback while it still exists and disposes the timer once it has been collected. Callers must
 * hold their own strong reference to the callback for ticks to continue. The Change and Dispose
 * overloads pass straight through to the inner timer.
 */
using System;
using System.Threading;

namespace IndoorLocator.Util {
    public class WeakTimer : IDisposable {
        private Timer timer;
        private WeakReference<TimerCallback> weakCallback;

        /// <summary>
        /// The Timer is created without a due time, so it does not fire until Change is called.
        /// </summary>
        public WeakTimer(TimerCallback callback) {
            timer = new Timer(OnTimerCallback);
            weakCallback = new WeakReference<TimerCallback>(callback);
        }

        public WeakTimer(TimerCallback callback, Object state, int dueTime, int period) {
            // The weak reference is set before the timer starts, because a due time of zero can
            // fire at once on a pool thread.
            weakCallback = new WeakReference<TimerCallback>(callback);
            timer = new Timer(OnTimerCallback, state, dueTime, period);
        }

        public WeakTimer(TimerCallback callback, Object state, TimeSpan dueTime, TimeSpan period) {
            weakCallback = new WeakReference<TimerCallback>(callback);
            timer = new Timer(OnTimerCallback, state, dueTime, period);
        }

        public WeakTimer(TimerCallback callback, Object state, UInt32 dueTime, UInt32 period) {
            weakCallback = new WeakReference<TimerCallback>(callback);
            timer = new Timer(OnTimerCallback, state, dueTime, period);
        }

        public WeakTimer(TimerCallback callback, Object state, Int64 dueTime, Int64 period) {
            weakCallback = new WeakReference<TimerCallback>(callback);
            timer = new Timer(OnTimerCallback, state, dueTime, period);
        }

        /// <summary>
        /// Runs on a thread-pool thread and passes the constructor's state through unchanged.
        /// </summary>
        private void OnTimerCallback(Object state) {
            if (weakCallback.TryGetTarget(out TimerCallback callback)) {
                callback(state);
            } else {
                // The callback's target is gone, so the timer stops itself instead of ticking with
                // nothing to call.
                timer.Dispose();
            }
        }


        public Boolean Change(Int32 dueTime, Int32 period) {
            return timer.Change(dueTime, period);
        }

        public Boolean Change(TimeSpan dueTime, TimeSpan period) {
            return timer.Change(dueTime, period);
        }

        public Boolean Change(UInt32 dueTime, UInt32 period) {
            return timer.Change(dueTime, period);
        }

        public Boolean Change(Int64 dueTime, Int64 period) {
            return timer.Change(dueTime, period);
        }

        /// <summary>
        /// The wait handle is signalled once the timer has been disposed and its pending callbacks
        /// have finished.
        /// </summary>
        public Boolean Dispose(WaitHandle notifyObject) {
            return timer.Dispose(notifyObject);
        }

        public void Dispose() {
            timer.Dispose();
        }
    }
}
