using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// A data item put into a group of the grouping tree.
	/// </summary>
	internal sealed class GroupItemWrapper : IDataGroupItem
	{
		private readonly DataFieldCollection fields;
		private readonly object item;
		private IDataGroup parent;

		public GroupItemWrapper(DataFieldCollection fields, object item)
		{
			this.fields = fields;
			this.item = item;
		}

		/// <summary>
		/// The data item.
		/// </summary>
		public object Item
		{
			get { return item; }
		}

		public DataFieldCollection Fields
		{
			get { return fields; }
		}

		public IDataGroup Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public override string ToString()
		{
			return item == null ? string.Empty : item.ToString();
		}
	}

	/// <summary>
	/// A row of pivoted data: a group of the grouping fields whose items are the groups of the pivoting fields, one per
	/// pivot column (a column the group has no items for is empty).
	/// </summary>
	internal sealed class GroupResult : IColumnarDataGroup
	{
		private readonly IDataGroup group;
		private readonly List<IDataGroupItem> items;
		private readonly int[] columns;
		private readonly string title;
		private IDataGroup parent;

		/// <param name="columns">For each pivot column, the index of its item in <paramref name="items"/>, or -1.</param>
		public GroupResult(IDataGroup group, List<IDataGroupItem> items, int[] columns, string title)
		{
			this.group = group;
			this.items = items ?? new List<IDataGroupItem>();
			this.columns = columns ?? new int[0];
			this.title = title;
			this.parent = ((IDataGroupItem)group).Parent;
		}

		/// <summary>
		/// The group of the grouping fields the row stands for.
		/// </summary>
		public IDataGroup Group
		{
			get { return group; }
		}

		/// <summary>
		/// The item of the pivot column <paramref name="column"/>, or null.
		/// </summary>
		public IDataGroupItem GetPivotItem(int column)
		{
			if (column < 0 || column >= columns.Length)
				return null;
			int index = columns[column];
			return index < 0 || index >= items.Count ? null : items[index];
		}

		public object GetData(int columnIndex)
		{
			IColumnarDataGroup columnar = group as IColumnarDataGroup;
			return columnar != null ? columnar.GetData(columnIndex) : null;
		}

		public bool IsPivoted
		{
			get { return true; }
		}

		public int PivotCount
		{
			get { return columns.Length; }
		}

		public bool ContainsGroups
		{
			get { return true; }
		}

		public string Title
		{
			get { return title; }
		}

		public string GetDisplayValue(DataField field)
		{
			return field.FormatValue(field.GetValue(this));
		}

		public PropertyDescriptorCollection Properties
		{
			get { return group.Properties; }
		}

		public IDataGroup Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public IDataGroupItem this[int index]
		{
			get { return items[index]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public IEnumerator<IDataGroupItem> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}

		public override string ToString()
		{
			return title;
		}
	}

	/// <summary>
	/// The descriptor of a field in grouped or pivoted data. Without a pivot column it reads the field from the row (for a
	/// pivoted row, from its group); with a pivot column it reads the field from the item of that column.
	/// </summary>
	internal sealed class FieldPropertyDescriptor : PropertyDescriptor, IDescriptorProvider
	{
		private readonly PropertyDescriptor descriptor;
		private readonly int pivotColumn;

		public FieldPropertyDescriptor(PropertyDescriptor descriptor)
			: base(descriptor.Name, null)
		{
			this.descriptor = descriptor;
			this.pivotColumn = -1;
		}

		public FieldPropertyDescriptor(PropertyDescriptor descriptor, string name, int pivotColumn)
			: base(string.IsNullOrEmpty(name) ? descriptor.Name : name, null)
		{
			this.descriptor = descriptor;
			this.pivotColumn = pivotColumn;
		}

		public PropertyDescriptor Descriptor
		{
			get { return descriptor; }
		}

		public int PivotColumn
		{
			get { return pivotColumn; }
		}

		public override object GetValue(object component)
		{
			GroupResult row = component as GroupResult;
			if (row != null)
			{
				if (pivotColumn < 0)
					return descriptor.GetValue(row.Group);
				IDataGroupItem item = row.GetPivotItem(pivotColumn);
				return item == null ? null : descriptor.GetValue(item);
			}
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
}
