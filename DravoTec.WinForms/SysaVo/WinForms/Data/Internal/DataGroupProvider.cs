using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace SysaVo.WinForms.Data.Internal {
	/// <summary>
	/// Provides an IDataGroup as an IObservableDataProvider instance. Allows for protocol control changes and well-defined control-to-control interaction.
	/// </summary>
	public sealed class DataGroupProvider : IObservableDataProvider {
		ListChangedEventHandler _listchanged;
		IDataGroup _group;

		/// <summary>
		/// Gets or sets the data group that is to be turned into a UI-compatible object.
		/// </summary>
		public IDataGroup Group {
			get { return _group; }
			set { _group = value; }
		}

		/// <summary>
		/// Creates a new DataGroupProvider instance.
		/// </summary>
		public DataGroupProvider() { }

		/// <summary>
		/// Creates a new DataGroupProvider instance from an existing IDataGroup.
		/// </summary>
		/// <param name="group">A valid IDataGroup instance from which to build.</param>
		public DataGroupProvider(IDataGroup group) {
			Group = group;
		}

		private void OnListChanged(object sender, ListChangedEventArgs e) {
			// The compare-exchange with null and null is only an atomic read. When no handler is
			// attached, no event is raised.
			if (Interlocked.CompareExchange(ref _listchanged, null, null) != null) {
				_listchanged(sender, e);
			}
		}

		/// <summary>
		/// Raised when the data object has changed, either as a result of external actors or a controlled event from within the object.
		/// </summary>
		public event ListChangedEventHandler DataChanged {
			// Delegates are immutable, so Combine builds a new list. The loop retries when another
			// thread swapped the list between the read and the exchange, so no subscription is
			// lost without a lock.
			add {
				ListChangedEventHandler eh;
				do {
					eh = _listchanged;
				} while (Interlocked.CompareExchange<ListChangedEventHandler>(ref _listchanged, (ListChangedEventHandler)Delegate.Combine(eh, value), eh) != eh);
			}
			// This uses the same retry loop as add. Removing a handler that was never attached
			// leaves the list unchanged.
			remove {
				ListChangedEventHandler eh;
				do {
					eh = _listchanged;
				} while (Interlocked.CompareExchange<ListChangedEventHandler>(ref _listchanged, (ListChangedEventHandler)Delegate.Remove(eh, value), eh) != eh);
			}
		}

		/// <summary>
		/// Retrieves predictive information for data binding.
		/// </summary>
		public ItemProperties GetItemProperties() {
			// With no group, binding gets null rather than an empty property set.
			if (Group != null) return new ItemProperties(Group.Properties);
			return null;
		}

		/// <summary>
		/// Returns an enumerator to foreach over the data objects the group underlies.
		/// </summary>
		public IEnumerator GetEnumerator() {
			// With no group this returns null, not an empty enumerator, so callers must check
			// before iterating.
			if (Group == null) return null;
			return (Group as IEnumerable<IDataGroupItem>).GetEnumerator();
		}

		/// <summary>
		/// Returns the number of data objects this group underlies.
		/// </summary>
		public int Count {
			get {
				// A missing group reads as an empty source.
				if (Group == null) return 0;
				return Group.Count;
			}
		}

		/// <summary>
		/// Returns the object held in this group offset by the given index.
		/// </summary>
		public object this[int index] {
			get {
				if (Group == null) return null;
				// The valid index range and out-of-range behaviour come from the group itself.
				return Group[index];
			}
		}
	}
}
