using System;
using System.Collections;
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Makes an <see cref="IIndexableEnumerable{T}"/> over a list or an array, without copying it.
	/// </summary>
	public sealed class IndexableEnumerable<T> : IIndexableEnumerable<T>, IIndexableEnumerable
	{
		private readonly IList list;
		private readonly IList<T> typedList;

		private IndexableEnumerable(IList list, IList<T> typedList)
		{
			this.list = list;
			this.typedList = typedList;
		}

		public static IndexableEnumerable<T> FromList(IList<T> list)
		{
			return new IndexableEnumerable<T>(null, list ?? new T[0]);
		}

		public static IndexableEnumerable<T> FromList(List<T> list)
		{
			return new IndexableEnumerable<T>(null, list ?? new List<T>());
		}

		public static IndexableEnumerable<T> FromList(IList list)
		{
			IList<T> typed = list as IList<T>;
			if (typed != null)
				return new IndexableEnumerable<T>(null, typed);
			return new IndexableEnumerable<T>(list ?? new T[0], null);
		}

		public static IndexableEnumerable<T> FromArray(T[] array)
		{
			return new IndexableEnumerable<T>(null, array ?? new T[0]);
		}

		public T this[int index]
		{
			get { return typedList != null ? typedList[index] : (T)list[index]; }
		}

		object IIndexableEnumerable.this[int index]
		{
			get { return this[index]; }
		}

		public int Count
		{
			get { return typedList != null ? typedList.Count : list.Count; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			int count = Count;
			for (int i = 0; i < count; i++)
				yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
