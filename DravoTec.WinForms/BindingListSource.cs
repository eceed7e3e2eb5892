using System;
using System.Collections;
using System.ComponentModel;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The list the chart gives other controls that bind to it (IListSource): the rows of the
	/// chart's data provider, by index, with the provider's item properties as the columns.
	/// </summary>
	internal sealed class BindingListSource : IList, ITypedList
	{
		private readonly IRandomAccessDataProvider provider;
		private readonly Chart chart;
		private readonly bool readOnly;

		internal BindingListSource(IRandomAccessDataProvider provider, Chart chart, bool readOnly)
		{
			this.provider = provider;
			this.chart = chart;
			this.readOnly = readOnly;
		}

		/// <summary>Gets the chart the rows belong to.</summary>
		internal Chart Chart
		{
			get { return chart; }
		}

		#region IList

		public object this[int index]
		{
			get { return provider[index]; }
			set { throw new NotSupportedException(); }
		}

		public int Count
		{
			get { return provider.Count; }
		}

		public bool IsReadOnly
		{
			get { return readOnly; }
		}

		public bool IsFixedSize
		{
			get { return true; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		public bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(object value)
		{
			int count = provider.Count;
			for (int i = 0; i < count; i++)
			{
				if (Equals(provider[i], value))
					return i;
			}
			return -1;
		}

		public void CopyTo(Array array, int index)
		{
			int count = provider.Count;
			for (int i = 0; i < count; i++)
				array.SetValue(provider[i], index + i);
		}

		public IEnumerator GetEnumerator()
		{
			return provider.GetEnumerator();
		}

		// The rows come from the data source; they are not added or removed through the chart.
		public int Add(object value) { throw new NotSupportedException(); }
		public void Clear() { throw new NotSupportedException(); }
		public void Insert(int index, object value) { throw new NotSupportedException(); }
		public void Remove(object value) { throw new NotSupportedException(); }
		public void RemoveAt(int index) { throw new NotSupportedException(); }

		#endregion

		#region ITypedList

		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			ItemProperties properties = provider.GetItemProperties();
			PropertyDescriptor[] array = new PropertyDescriptor[properties == null ? 0 : properties.Count];
			for (int i = 0; i < array.Length; i++)
				array[i] = properties[i];
			return new PropertyDescriptorCollection(array, true);
		}

		string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
		{
			return chart.Name;
		}

		#endregion
	}
}
