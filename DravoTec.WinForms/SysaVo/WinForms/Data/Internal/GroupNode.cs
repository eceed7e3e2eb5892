using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// A group of the grouping tree built by <see cref="GroupBuilder"/>: it holds its items (data items or subgroups)
	/// and, per field of the data, the value aggregated over them, which the fields read by their column index.
	/// </summary>
	internal sealed class GroupNode : IColumnarDataGroup
	{
		private readonly PropertyDescriptorCollection properties;
		private readonly DataField.GroupDefinition definition;
		private readonly List<IDataGroupItem> items;
		private readonly DataField field;
		private IDataGroup parent;
		private object[] aggregates;
		private string title;
		private bool containsGroups;

		public GroupNode(PropertyDescriptorCollection properties, DataField.GroupDefinition definition, List<IDataGroupItem> items, DataField field)
		{
			this.properties = properties;
			this.definition = definition;
			this.items = items ?? new List<IDataGroupItem>();
			this.field = field;
			// The field macros of the group title read their values from the group.
			if (definition != null)
				definition.Group = this;
		}

		public DataField.GroupDefinition Definition
		{
			get { return definition; }
		}

		/// <summary>
		/// The field the group was made for (null for the root).
		/// </summary>
		public DataField Field
		{
			get { return field; }
		}

		public void AddItem(IDataGroupItem item)
		{
			item.Parent = this;
			items.Add(item);
		}

		public void AddSubgroup(IDataGroup group)
		{
			IDataGroupItem item = (IDataGroupItem)group;
			if (item.Parent != null)
				Detach(group);
			item.Parent = this;
			items.Add(item);
			containsGroups = true;
		}

		/// <summary>
		/// Removes <paramref name="group"/> from its parent group.
		/// </summary>
		public static void Detach(IDataGroup group)
		{
			IDataGroupItem item = (IDataGroupItem)group;
			GroupNode parent = item.Parent as GroupNode;
			if (parent != null)
				parent.items.Remove(item);
			item.Parent = null;
		}

		public void SetTitle(string value)
		{
			title = value;
		}

		public IDataGroup GetParentGroup()
		{
			return parent;
		}

		/// <summary>
		/// The depth of the group: 0 for the root, 1 for the groups of the first field, and so on.
		/// </summary>
		public int GetLevel()
		{
			int level = 0;
			for (IDataGroup p = parent; p != null; p = ((IDataGroupItem)p).Parent)
				level++;
			return level;
		}

		public void SetAggregate(int index, object value)
		{
			int count = Math.Max(index + 1, properties != null ? properties.Count : 0);
			if (aggregates == null)
				aggregates = new object[count];
			else if (aggregates.Length < count)
				Array.Resize(ref aggregates, count);
			aggregates[index] = value;
		}

		internal IList<IDataGroupItem> Items
		{
			get { return items; }
		}

		#region IColumnarDataGroup

		public object GetData(int columnIndex)
		{
			if (aggregates == null || columnIndex < 0 || columnIndex >= aggregates.Length)
				return null;
			return aggregates[columnIndex];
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
			get { return containsGroups; }
		}

		public string Title
		{
			get
			{
				if (title != null)
					return title;
				return definition != null ? definition.Title : string.Empty;
			}
		}

		public string GetDisplayValue(DataField dataField)
		{
			return dataField.FormatValue(dataField.GetValue(this));
		}

		public PropertyDescriptorCollection Properties
		{
			get { return properties; }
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

		#endregion

		public override string ToString()
		{
			return Title;
		}
	}

	/// <summary>
	/// Builds the grouping tree: a root, one level of groups per grouping (and pivoting) field, and the data items in
	/// the groups of the last field. The groups of the last field are the rows of the grouped data.
	/// </summary>
	internal sealed class GroupBuilder
	{
		private readonly int fieldCount;
		private readonly PropertyDescriptorCollection descriptors;
		private readonly bool groupingApplied;
		private readonly GroupNode root;
		private readonly GroupNode[] path;
		private readonly Dictionary<int, IDataGroup[]> replacedLevels = new Dictionary<int, IDataGroup[]>();

		public GroupBuilder(int fieldCount, PropertyDescriptorCollection descriptors, bool groupingApplied)
		{
			this.fieldCount = fieldCount;
			this.descriptors = descriptors;
			this.groupingApplied = groupingApplied;
			this.root = new GroupNode(descriptors, null, new List<IDataGroupItem>(), null);
			this.path = new GroupNode[fieldCount];
		}

		/// <summary>
		/// The levels of the tree: the root, one per field, and the data items.
		/// </summary>
		public int GetLevelCount()
		{
			return fieldCount + 2;
		}

		public GroupNode GetRoot()
		{
			return root;
		}

		/// <summary>
		/// The level the aggregation of a group added at the top starts from.
		/// </summary>
		public int GetStartLevel()
		{
			return 0;
		}

		/// <summary>
		/// Adds the groups of the last <paramref name="count"/> fields for the group definitions <paramref name="current"/>,
		/// under the groups of the fields before them that were added last; returns the group of the last field.
		/// </summary>
		public GroupNode AddGroup(int count, PropertyDescriptorCollection properties, DataField.GroupDefinition[] current, IIndexableEnumerable<DataField> fields)
		{
			int first = Math.Max(0, fieldCount - count);
			GroupNode parent = first == 0 ? root : path[first - 1];
			for (int i = first; i < fieldCount; i++)
			{
				GroupNode node = new GroupNode(properties ?? descriptors, current[i], new List<IDataGroupItem>(), fields[i]);
				parent.AddSubgroup(node);
				path[i] = node;
				parent = node;
			}
			return parent;
		}

		/// <summary>
		/// The groups at depth <paramref name="level"/> (0: the root).
		/// </summary>
		public IIndexableEnumerable GetGroups(int level)
		{
			IDataGroup[] replaced;
			if (replacedLevels.TryGetValue(level, out replaced))
				return (IIndexableEnumerable)IndexableEnumerable<IDataGroup>.FromArray(replaced);

			List<IDataGroup> result = new List<IDataGroup>();
			result.Add(root);
			for (int depth = 0; depth < level; depth++)
			{
				List<IDataGroup> next = new List<IDataGroup>();
				foreach (IDataGroup group in result)
				{
					foreach (IDataGroupItem item in group)
					{
						IDataGroup subgroup = item as IDataGroup;
						if (subgroup != null)
							next.Add(subgroup);
					}
				}
				result = next;
			}
			return (IIndexableEnumerable)IndexableEnumerable<IDataGroup>.FromList((IList<IDataGroup>)result);
		}

		public IIndexableEnumerable GetGroupsInLevel(int level)
		{
			return GetGroups(level);
		}

		/// <summary>
		/// Replaces the groups at depth <paramref name="level"/> by <paramref name="groups"/> (e.g. pivoted rows).
		/// </summary>
		public void SetGroups(int level, IDataGroup[] groups)
		{
			replacedLevels[level] = groups;
		}

		/// <summary>
		/// The groups of the last field.
		/// </summary>
		public IIndexableEnumerable GetLeafGroups()
		{
			return GetGroups(fieldCount);
		}

		/// <summary>
		/// The rows of the grouped data: the pivoted rows when a level was replaced, else the groups of the last field
		/// (or, when the provider grouped the data itself, the groups it returned).
		/// </summary>
		public IIndexableEnumerable GetDataItems()
		{
			if (replacedLevels.Count > 0)
			{
				int level = -1;
				foreach (int key in replacedLevels.Keys)
					level = Math.Max(level, key);
				return GetGroups(level);
			}
			if (fieldCount == 0)
				return (IIndexableEnumerable)IndexableEnumerable<IDataGroupItem>.FromList((IList<IDataGroupItem>)new List<IDataGroupItem>(root));
			return GetLeafGroups();
		}

		public bool GroupingApplied
		{
			get { return groupingApplied; }
		}
	}
}
