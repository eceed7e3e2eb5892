using System;
using System.ComponentModel;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class AnalysisDataTransformer
	{
		// The group the groups meeting ThresholdGroupFilter are moved into; made by Analyze.
		GroupNode thresholdGroup;

		bool HasThresholdGrouping
		{
			get { return thresholdGroupFilter != null; }
		}

		static void Swap<T>(ref T first, ref T second)
		{
			T temp = first;
			first = second;
			second = temp;
		}

		/// <summary>
		/// Reads the paging settings (slots 8 and 9), which SaveProperties writes after the other settings.
		/// </summary>
		void ReadAdditionalProperties(IPersistReader reader)
		{
			bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (propertyManager.ShouldSerialize(reader, 8))
			{
				int size = 0;
				found = reader.Read("PagingPageSize", ref size);
				if (found)
					PagingPageSize = size;
			}
			if (resetMissing && !found)
				pageSize = propertyManager.Reset<int>(8, 0);

			found = false;
			if (propertyManager.ShouldSerialize(reader, 9))
			{
				int start = 0;
				found = reader.Read("PagingStartIndex", ref start);
				if (found)
					PagingStartIndex = start;
			}
			if (resetMissing && !found)
				pageOffset = propertyManager.Reset<int>(9, 0);
		}

		/// <summary>
		/// The descriptor of the field at <see cref="Index"/> of the data fields while the data are grouped: a group reads
		/// the value aggregated for that field, a data item the value of the wrapped descriptor.
		/// </summary>
		internal sealed class IndexedPropertyDescriptor : PropertyDescriptor
		{
			private readonly PropertyDescriptor descriptor;
			private readonly int index;

			public IndexedPropertyDescriptor(PropertyDescriptor descriptor, int index)
				: base(descriptor.Name, null)
			{
				this.descriptor = descriptor;
				this.index = index;
			}

			public int Index
			{
				get { return index; }
			}

			public PropertyDescriptor Descriptor
			{
				get { return descriptor; }
			}

			public override object GetValue(object component)
			{
				IColumnarDataGroup group = component as IColumnarDataGroup;
				if (group != null)
					return group.GetData(index);
				GroupItemWrapper wrapper = component as GroupItemWrapper;
				if (wrapper != null)
					component = wrapper.Item;
				return descriptor.GetValue(component);
			}

			public override Type ComponentType
			{
				get { return typeof(object); }
			}

			public override bool IsReadOnly
			{
				get { return true; }
			}

			public override Type PropertyType
			{
				get { return descriptor.PropertyType; }
			}

			public override bool CanResetValue(object component)
			{
				return false;
			}

			public override void ResetValue(object component)
			{
			}

			public override void SetValue(object component, object value)
			{
				throw new NotSupportedException();
			}

			public override bool ShouldSerializeValue(object component)
			{
				return false;
			}
		}

		private partial class GroupKey<T>
		{
			private static bool AreEqual(GroupKey<T> x, GroupKey<T> y)
			{
				if (ReferenceEquals(x, y))
					return true;
				if (x == null || y == null || x.items.Length != y.items.Length)
					return false;
				for (int i = 0; i < x.items.Length; i++)
				{
					if (!Equals(x.items[i], y.items[i]))
						return false;
				}
				return true;
			}

			public override int GetHashCode()
			{
				int hash = 17;
				foreach (T item in items)
					hash = hash * 31 + (item == null ? 0 : item.GetHashCode());
				return hash;
			}

			/// <summary>
			/// The titles of the pivot groups, innermost first, joined by "-".
			/// </summary>
			public override string ToString()
			{
				string[] parts = new string[items.Length];
				for (int i = 0; i < items.Length; i++)
					parts[i] = items[i] == null ? string.Empty : items[i].ToString();
				return string.Join(Separator, parts);
			}
		}
	}
}
