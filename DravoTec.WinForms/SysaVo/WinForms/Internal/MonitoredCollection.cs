using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A collection that raises <see cref="CollectionChanged"/> after every change and holds the property managers of its
	/// items.
	/// </summary>
	public class MonitoredCollection<T> : Collection<T>, IIndexableEnumerable<T>, IPropertyManagerContainer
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

		#region IPropertyManagerContainer

		private static bool ItemsAreContainers
		{
			get { return typeof(IPropertyManagerContainer).IsAssignableFrom(typeof(T)); }
		}

		/// <summary>
		/// Saves the property managers of the items (when they have any) one level deeper.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			if (ItemsAreContainers)
			{
				new PropertyManager.CollectionContainer<T>(this).ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
				return;
			}
			isAnyPropertySet = isAnyPropertyDirty = false;
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			if (ItemsAreContainers)
				new PropertyManager.CollectionContainer<T>(this).RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			if (ItemsAreContainers)
			{
				foreach (T item in this)
				{
					if (item != null)
						((IPropertyManagerContainer)item).ResetDirty();
				}
			}
		}

		protected virtual void MakeSetDirty()
		{
			if (ItemsAreContainers)
			{
				foreach (T item in this)
				{
					if (item != null)
						((IPropertyManagerContainer)item).MakeSetDirty();
				}
			}
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		#endregion

	}
}
