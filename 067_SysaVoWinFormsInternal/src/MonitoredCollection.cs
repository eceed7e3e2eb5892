using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A collection that raises <see cref="CollectionChanged"/> after every change.
	/// </summary>
	public class MonitoredCollection<T> : Collection<T>, IIndexableEnumerable<T>
	{
		public MonitoredCollection()
		{
		}

		public MonitoredCollection(IList<T> list)
			: base(list)
		{
		}

		/// <summary>
		/// Occurs after an item was added, removed or replaced, or the collection was cleared.
		/// </summary>
		public event ListChangedEventHandler CollectionChanged;

		protected virtual void OnCollectionChanged(ListChangedEventArgs e)
		{
			ListChangedEventHandler handler = CollectionChanged;
			if (handler != null)
				handler(this, e);
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			OnCollectionChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			OnCollectionChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		protected override void SetItem(int index, T item)
		{
			base.SetItem(index, item);
			OnCollectionChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			OnCollectionChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		public void AddRange(IEnumerable<T> items)
		{
			foreach (T item in items)
				Add(item);
		}

		public T[] ToArray()
		{
			T[] result = new T[Count];
			CopyTo(result, 0);
			return result;
		}
	}
}
