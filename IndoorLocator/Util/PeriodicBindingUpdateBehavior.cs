/*
 * A behavior that refreshes one binding of its element on a fixed interval, either source to
 * target or target to source. OnAttached builds a callback and hands it to a WeakTimer. That timer
 * holds the callback only weakly, so the timerCallback field keeps it alive until OnDetaching
 * disposes the timer. Ticks arrive on a thread-pool thread, so each update is sent to the
 * element's dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interactivity;
using System.Windows.Threading;

namespace IndoorLocator.Util {
    public class PeriodicBindingUpdateBehavior : Behavior<DependencyObject> {

        /// <summary>
        /// Serves as both the first delay and the period. It is read once, when the behavior
        /// attaches.
        /// </summary>
        public TimeSpan Interval { get; set; }
        public DependencyProperty Property { get; set; }
        public PeriodicBindingUpdateMode Mode { get; set; }

        WeakTimer timer;
        System.Threading.TimerCallback timerCallback;

        protected override void OnAttached() {
            // Property has to be set before attaching, because it names the binding that every
            // tick refreshes.
            if(Property == null)
                throw new ArgumentNullException("Property");

            // Kept in a field because WeakTimer holds only a weak reference to it. Without this
            // reference the callback could be collected and the timer would stop itself.
            timerCallback = (s) => {
                try {
                    // A Mode outside these two cases makes each tick do nothing.
                    switch(Mode) {
                        case PeriodicBindingUpdateMode.UpdateTarget:
                            Dispatcher.Invoke(
                                () => {
                                    // If the property currently has no binding,
                                    // GetBindingExpression returns null and the tick is skipped.
                                    BindingOperations.GetBindingExpression(AssociatedObject, Property)?.UpdateTarget();
                                }
                            );
                            break;

                        case PeriodicBindingUpdateMode.UpdateSource:
                            Dispatcher.Invoke(() => {
                                BindingOperations.GetBindingExpression(AssociatedObject, Property)?.UpdateSource();
                            });
                            break;
                    }
                }

                catch(System.Threading.Tasks.TaskCanceledException) { // if started operation does not complete before process or dispatcher is shut down.
                    // No further actions needed in this case.
                }
            };

            timer = new WeakTimer(timerCallback, null, Interval, Interval);

            base.OnAttached();
        }

        protected override void OnDetaching() {
            timer.Dispose();

            // Drops the only strong reference to the callback.
            timerCallback = null;

            base.OnDetaching();
        }
    }
}
