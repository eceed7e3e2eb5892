using System;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A collection whose items are persisted with one or more indexes each (e.g. a collection indexed by series and point).
	/// </summary>
	public interface IListPersist
	{
		/// <summary>
		/// Returns the number of indexes of an item and their names.
		/// </summary>
		int GetIndexes(out string[] names);
		/// <summary>
		/// Stores <paramref name="item"/> read at <paramref name="indexes"/>.
		/// </summary>
		void SetItem(int[] indexes, object item);
		/// <summary>
		/// Returns the indexes and the item to persist for an enumerated item.
		/// </summary>
		void EnumeratedItemToIndex(object item, out int[] indexes, out object value);
		/// <summary>
		/// Returns the item at <paramref name="indexes"/>, or null.
		/// </summary>
		object ItemFromIndex(int[] indexes);
		void Clear();
	}
}
