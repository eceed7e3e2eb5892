/*
 * Adds items to an ObservableCollection one at a time, so each addition raises its own change
 * notification.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IndoorLocator.Util {
    public static class Extensions {

        public static void AddRange<T>(this ObservableCollection<T> obj, IEnumerable<T> items) {
            foreach(T item in items) {
                obj.Add(item);
            }
        }

    }
}
