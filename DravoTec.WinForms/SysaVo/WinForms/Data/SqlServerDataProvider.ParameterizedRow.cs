using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class SqlServerDataProvider
	{
		/// <summary>
		/// A row of grouped data read from the server: the aggregated values of the group, and a command that reads the
		/// detail rows of the group (its parameters hold the group's key values) when its items are asked for.
		/// </summary>
		private sealed class ParameterizedRow : IColumnarDataGroup
		{
			private readonly ItemProperties properties;
			private readonly object[] values;
			private readonly int rowCount;
			private readonly List<DataField> groupingFields;
			private readonly Dictionary<DataField, IDbDataParameter> parameters;
			private readonly IIndexableEnumerable<DataField> allFields;
			private readonly IDbCommand command;
			private List<IDataGroupItem> details;
			private IDataGroup parent;

			public ParameterizedRow(ItemProperties properties, object[] values, int rowCount, List<DataField> groupingFields, Dictionary<DataField, IDbDataParameter> parameters, IIndexableEnumerable<DataField> allFields, IDbCommand command)
			{
				this.properties = properties;
				this.values = values;
				this.rowCount = rowCount;
				this.groupingFields = groupingFields;
				this.parameters = parameters;
				this.allFields = allFields;
				this.command = command;
			}

			public object[] GetValues()
			{
				return values;
			}

			/// <summary>
			/// Reads the detail rows of the group once.
			/// </summary>
			private List<IDataGroupItem> Details
			{
				get
				{
					if (details == null)
					{
						List<IDataGroupItem> rows = new List<IDataGroupItem>();
						if (command != null)
						{
							bool close = command.Connection.State != ConnectionState.Open;
							try
							{
								if (close)
									command.Connection.Open();
								using (IDataReader reader = command.ExecuteReader())
								{
									while (reader.Read())
									{
										object[] row = new object[reader.FieldCount];
										reader.GetValues(row);
										rows.Add(new DetailRow(new DataRecord(row, properties), this));
									}
								}
							}
							finally
							{
								if (close)
									command.Connection.Close();
							}
						}
						details = rows;
					}
					return details;
				}
			}

			public object GetData(int columnIndex)
			{
				if (columnIndex < 0 || columnIndex >= values.Length)
					return null;
				return values[columnIndex];
			}

			public bool IsPivoted
			{
				get { return false; }
			}

			public int PivotCount
			{
				get { return 0; }
			}

			public bool ContainsGroups
			{
				get { return false; }
			}

			/// <summary>
			/// The values of the grouping fields, separated by ", ".
			/// </summary>
			public string Title
			{
				get
				{
					if (groupingFields == null || groupingFields.Count == 0)
						return string.Empty;
					string[] parts = new string[groupingFields.Count];
					for (int i = 0; i < parts.Length; i++)
						parts[i] = groupingFields[i].FormatValue(groupingFields[i].GetValue(this));
					return string.Join(", ", parts);
				}
			}

			public string GetDisplayValue(DataField field)
			{
				return field.FormatValue(field.GetValue(this));
			}

			public PropertyDescriptorCollection Properties
			{
				get
				{
					List<PropertyDescriptor> list = new List<PropertyDescriptor>();
					if (properties != null)
					{
						foreach (PropertyDescriptor descriptor in properties)
							list.Add(descriptor);
					}
					return new PropertyDescriptorCollection(list.ToArray());
				}
			}

			public IDataGroup Parent
			{
				get { return parent; }
				set { parent = value; }
			}

			public IDataGroupItem this[int index]
			{
				get { return Details[index]; }
			}

			/// <summary>
			/// The number of detail rows the server counted for the group.
			/// </summary>
			public int Count
			{
				get { return details != null ? details.Count : rowCount; }
			}

			public IEnumerator<IDataGroupItem> GetEnumerator()
			{
				return Details.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// A detail row of a <see cref="ParameterizedRow"/>.
		/// </summary>
		private sealed class DetailRow : IDataGroupItem, ICustomTypeDescriptor
		{
			private readonly DataRecord record;
			private IDataGroup parent;

			public DetailRow(DataRecord record, IDataGroup parent)
			{
				this.record = record;
				this.parent = parent;
			}

			public DataRecord Record
			{
				get { return record; }
			}

			IDataGroup IDataGroupItem.Parent
			{
				get { return parent; }
				set { parent = value; }
			}

			AttributeCollection ICustomTypeDescriptor.GetAttributes() { return ((ICustomTypeDescriptor)record).GetAttributes(); }
			string ICustomTypeDescriptor.GetClassName() { return ((ICustomTypeDescriptor)record).GetClassName(); }
			string ICustomTypeDescriptor.GetComponentName() { return ((ICustomTypeDescriptor)record).GetComponentName(); }
			TypeConverter ICustomTypeDescriptor.GetConverter() { return ((ICustomTypeDescriptor)record).GetConverter(); }
			EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return ((ICustomTypeDescriptor)record).GetDefaultEvent(); }
			PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return ((ICustomTypeDescriptor)record).GetDefaultProperty(); }
			object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return ((ICustomTypeDescriptor)record).GetEditor(editorBaseType); }
			EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return ((ICustomTypeDescriptor)record).GetEvents(attributes); }
			EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return ((ICustomTypeDescriptor)record).GetEvents(); }
			PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return ((ICustomTypeDescriptor)record).GetProperties(attributes); }
			PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return ((ICustomTypeDescriptor)record).GetProperties(); }
			object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor descriptor) { return record; }
		}

		#region IQueryableDataProvider (paging, group filtering, reset)

		bool IQueryableDataProvider.ApplyPaging(int startItem, int count)
		{
			this.CloseReader();
			bool changed = this.StartIndex != startItem || this.PageCount != count;
			this.StartIndex = startItem;
			this.PageCount = count;
			this.DataChanged |= changed;
			return true;
		}

		/// <summary>
		/// The groups filter becomes the HAVING clause when the data are grouped on the server and it uses only the fields
		/// of the query.
		/// </summary>
		bool IQueryableDataProvider.ApplyGroupLevelFiltering(IFilteringCondition condition, IIndexableEnumerable<DataField> fields)
		{
			this.CloseReader();
			bool changed = this.GroupLevelFiltering != null;
			this.GroupLevelFiltering = null;

			ITreeFilteringCondition treeCondition = condition as ITreeFilteringCondition;
			IOperand tree = treeCondition != null ? treeCondition.Tree : null;
			bool applied = false;
			if (tree != null && this.HasGrouping && this.OperandUsesFields(tree, fields))
			{
				this.GroupLevelFiltering = treeCondition;
				applied = true;
			}

			this.DataChanged |= changed || applied;
			return applied;
		}

		void IQueryableDataProvider.Reset()
		{
			this.ResetQueryState(true);
			this.DataChanged = true;
		}

		#endregion
	}
}
