/*
 * Typed wrapper that stores RangeInterval items directly in InnerList, which skips
 * CollectionBase's OnInsert/OnRemove/OnValidate hooks.
 */
using System;
using System.Collections;

namespace DravoTec.WinForms.Gauge
{
	[System.Reflection.DefaultMember("Item")]
	internal class IntervalCollection : CollectionBase
	{
		public int AppendInterval(RangeInterval value)
		{
			// Returns the index the item was placed at.
			return InnerList.Add(value);
		}

		public void InsertInterval(int index, RangeInterval value)
		{
			InnerList.Insert(index, value);
		}

		public void AddIntervals(RangeInterval[] values)
		{
			foreach (RangeInterval value in values)
				AppendInterval(value);
		}

		public int IndexOfInterval(RangeInterval value)
		{
			return InnerList.IndexOf(value);
		}

		public void RemoveInterval(RangeInterval value)
		{
			InnerList.Remove(value);
		}

		public RangeInterval GetInterval(int index)
		{
			return (RangeInterval)InnerList[index];
		}

		public void SortIntervals()
		{
			// Sorting relies on the elements' IComparable implementation, and ArrayList throws if
			// they cannot be compared.
			InnerList.Sort();
		}
	}
}
