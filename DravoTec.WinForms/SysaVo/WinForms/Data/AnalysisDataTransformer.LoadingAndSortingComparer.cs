/*
 * Reads the transformer's persisted settings and supplies the comparer and grouping key it uses
 * for sorting and grouping. A static list names eleven persisted properties, and each one maps to
 * a numbered slot in the property manager. ReadPersistedProperties walks slots 0 to 10, taking
 * each value from the reader or resetting it. It then re-attaches change handlers and reads any
 * additional properties. SortingComparer orders items by per-field keys first and then by an
 * optional overall sorting expression, and GroupKey<T> wraps an array of key values whose equality
 * is delegated to AreEqual.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class AnalysisDataTransformer : IDataAnalysisTransformer, IDataTransformer, IPersistable, IPropertyManagerContainer
	{
		static AnalysisDataTransformer()
		{
			// Each name's position equals the slot number ReadPersistedProperties uses for it, for
			// example 7 for ThresholdGroupTitle and 10 for EnableUI, so the order must stay in
			// step with those reads.
			persistedPropertyNames = new string[]
				{
					"Pivoting", "Grouping", "Sorting", "SortingExpression",
					"ItemsFilter", "GroupsFilter", "ThresholdGroupFilter", "ThresholdGroupTitle",
					"PagingPageSize", "PagingStartIndex",
					"EnableUI"};
		}

		/// <summary>
		/// The title is serialized only while slot 7 is marked as set in the property manager.
		/// </summary>
		private bool ShouldSerializeThresholdGroupTitle()
		{
			return propertyManager.IsSet(7);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetThresholdGroupTitle()
		{
			// Clears slot 7 and writes the returned default, null, back into the backing field.
			thresholdGroupTitle = propertyManager.Reset<string>(7, null);
		}

		/// <summary>
		/// Same pattern as the title, using slot 8 for the page size.
		/// </summary>
		private bool ShouldSerializePagingPageSize()
		{
			return propertyManager.IsSet(8);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPagingPageSize()
		{
			// Clearing slot 8 restores a page size of 0.
			pageSize = propertyManager.Reset<int>(8, 0);
		}

		private bool ShouldSerializePagingStartIndex()
		{
			return propertyManager.IsSet(9);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPagingStartIndex()
		{
			// Clearing slot 9 restores a start index of 0.
			pageOffset = propertyManager.Reset<int>(9, 0);
		}

		private void ReadPersistedProperties(IPersistReader reader)
		{
			bool hasValue;

			// Manager state is loaded before any slot is tested with ShouldSerialize below.
			this.propertyManager.Load(reader);
			// Despite its name, this flag only reflects the KeepOldValues style. When it is set,
			// properties missing from the reader keep their current values; otherwise they are
			// reset.
			bool isDesignMode = (reader.Style & PersistableStyle.KeepOldValues) != 0;

			// hasValue is cleared for every slot, so a value read for an earlier slot cannot
			// suppress the reset of this one.
			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 0)) {
				DataFieldCollection pivoting = (DataFieldCollection)reader.ReadCollection("Pivoting", pivotFields, typeof(DataFieldCollection), null, out hasValue);
				if (hasValue)
					pivotFields = propertyManager.Set(pivoting, 0);
			}
			// Example: if the reader has no "Pivoting" entry and KeepOldValues is off, pivotFields
			// becomes null and slot 0 is cleared. With KeepOldValues on, the existing collection
			// stays.
			if (!isDesignMode && !hasValue)
				pivotFields = propertyManager.Reset<DataFieldCollection>(0, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 1)) {
				DataFieldCollection grouping = (DataFieldCollection)reader.ReadCollection("Grouping", groupingFields, typeof(DataFieldCollection), null, out hasValue);
				if (hasValue)
					groupingFields = propertyManager.Set(grouping, 1);
			}
			if (!isDesignMode && !hasValue)
				groupingFields = propertyManager.Reset<DataFieldCollection>(1, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 2)) {
				DataFieldCollection sorting = (DataFieldCollection)reader.ReadCollection("Sorting", sortingFields, typeof(DataFieldCollection), null, out hasValue);
				if (hasValue)
					sortingFields = propertyManager.Set(sorting, 2);
			}
			if (!isDesignMode && !hasValue)
				sortingFields = propertyManager.Reset<DataFieldCollection>(2, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 3)) {
				ISortingExpression expression = (ISortingExpression)reader.ReadObject("SortingExpression", sortingExpression, null, out hasValue);
				if (hasValue)
					sortingExpression = propertyManager.Set(expression, 3);
			}
			if (!isDesignMode && !hasValue)
				sortingExpression = propertyManager.Reset<ISortingExpression>(3, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 4)) {
				IFilteringCondition filter = (IFilteringCondition)reader.ReadObject("ItemsFilter", itemsFilter, null, out hasValue);
				if (hasValue)
					itemsFilter = propertyManager.Set(filter, 4);
			}
			if (!isDesignMode && !hasValue)
				itemsFilter = propertyManager.Reset<IFilteringCondition>(4, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 5)) {
				IFilteringCondition filter = (IFilteringCondition)reader.ReadObject("GroupsFilter", groupsFilter, null, out hasValue);
				if (hasValue)
					groupsFilter = propertyManager.Set(filter, 5);
			}
			if (!isDesignMode && !hasValue)
				groupsFilter = propertyManager.Reset<IFilteringCondition>(5, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 6)) {
				IFilteringCondition filter = (IFilteringCondition)reader.ReadObject("ThresholdGroupFilter", thresholdGroupFilter, null, out hasValue);
				if (hasValue)
					thresholdGroupFilter = propertyManager.Set(filter, 6);
			}
			if (!isDesignMode && !hasValue)
				thresholdGroupFilter = propertyManager.Reset<IFilteringCondition>(6, null);

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 7)) {
				string title = null;
				hasValue = reader.Read("ThresholdGroupTitle", ref title);
				if (hasValue)
					thresholdGroupTitle = propertyManager.Set(title, 7);
			}
			if (!isDesignMode && !hasValue)
				ResetThresholdGroupTitle();

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 8)) {
				int size = 0;
				hasValue = reader.Read("PagingPageSize", ref size);
				if (hasValue)
					pageSize = propertyManager.Set(size, 8);
			}
			if (!isDesignMode && !hasValue)
				ResetPagingPageSize();

			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 9)) {
				int startIndex = 0;
				hasValue = reader.Read("PagingStartIndex", ref startIndex);
				if (hasValue)
					pageOffset = propertyManager.Set(startIndex, 9);
			}
			if (!isDesignMode && !hasValue)
				ResetPagingStartIndex();

			// EnableUI goes through its property setter rather than propertyManager.Set, and its
			// fallback is true instead of a Reset call.
			hasValue = false;
			if (propertyManager.ShouldSerialize(reader, 10)) {
				bool enableUI = false;
				hasValue = reader.Read("EnableUI", ref enableUI);
				if (hasValue)
					EnableUI = enableUI;
			}
			if (!isDesignMode && !hasValue)
				EnableUI = true;

			// Removing the handler before adding it keeps it attached only once when the same
			// collection survives repeated loads.
			if (pivotFields != null) { pivotFields.CollectionChanged -= OnPivotingChanged; pivotFields.CollectionChanged += OnPivotingChanged; }
			if (groupingFields != null) { groupingFields.CollectionChanged -= OnGroupingChanged; groupingFields.CollectionChanged += OnGroupingChanged; }
			if (sortingFields != null) { sortingFields.CollectionChanged -= OnSortingChanged; sortingFields.CollectionChanged += OnSortingChanged; }

			// Runs last, after all standard slots are read and handlers are attached.
			ReadAdditionalProperties(reader);
		}

		/// <summary>
		/// Fields are compared in order and the first non-zero result decides. That result is
		/// negated unless the field is Ascending. Only a full tie falls through to the overall
		/// sorting expression, which is evaluated against the whole dataFields collection.
		/// </summary>
		private class SortingComparer : IComparer<object>, IComparer
		{
			private ISortingExpression sortingExpression;
			private IEnumerable<DataField> items;
			private DataFieldCollection dataFields;
			private bool descending;

			public SortingComparer(IEnumerable<DataField> items, DataFieldCollection dataFields, ISortingExpression sortingExpression, bool descending)
			{
				this.items = items;
				this.dataFields = dataFields;
				this.sortingExpression = sortingExpression;
				this.descending = descending;
			}

			/// <summary>
			/// Example: with fields A (ascending) and B (descending), if A compares 0 and B
			/// compares 1, the result becomes -1 and the loop stops at B.
			/// </summary>
			public int CompareValues(object x, object y)
			{
				int result = 0;

				if (items != null) {
					foreach (DataField field in items) {
						// A field with its own sorting expression is ordered by the keys that
						// expression computes, not by its raw values.
						if (field.SortingExpression != null) {
							IComparable first = field.SortingExpression.Evaluate(x, field);
							IComparable second = field.SortingExpression.Evaluate(y, field);
							// A null first key sorts before a non-null second key, and two null
							// keys compare equal.
							if (first != null)
								result = first.CompareTo(second);
							else
								result = second != null ? -1 : 0;
						} else {
							object first = field.GetValue(x);
							object second = field.GetValue(y);
							// Nulls are replaced by the field's NullValue only in descending mode
							// with AssumeValue; otherwise raw nulls reach the comparer.
							if (descending && field.NullUsage == NullUsage.AssumeValue) {
								if (first == null)
									first = field.NullValue;
								if (second == null)
									second = field.NullValue;
							}
							// Descending mode compares through the group membership's comparer;
							// otherwise the field itself acts as the IComparer.
							IComparer comparer = descending ? field.GroupMembership.GetComparer() : (IComparer)field;
							result = comparer.Compare(first, second);
						}

						if (result != 0) {
							// Any direction other than Ascending flips the sign.
							if (field.SortDirection != SortDirection.Ascending)
								result = -result;
							break;
						}
					}
				}

				// When items is null and there is no expression, the result stays 0.
				if (result != 0 || sortingExpression == null)
					return result;

				IComparable firstKey = sortingExpression.Evaluate(x, dataFields);
				IComparable secondKey = sortingExpression.Evaluate(y, dataFields);
				// Follows the same null rule as per-field keys: a null first key sorts before a
				// non-null one, and two nulls are equal.
				if (firstKey != null)
					return firstKey.CompareTo(secondKey);
				return secondKey != null ? -1 : 0;
			}

			/// <summary>
			/// Both interface entry points route to CompareValues, so generic and non-generic sorts
			/// order items identically.
			/// </summary>
			int IComparer.Compare(object x, object y)
			{
				return CompareValues(x, y);
			}

			int IComparer<object>.Compare(object x, object y)
			{
				return CompareValues(x, y);
			}
		}

		private partial class GroupKey<T>
		{
			private const string Separator = "-";
			/// <summary>
			/// The array is stored by reference, so later changes to the caller's array change this
			/// key.
			/// </summary>
			private T[] items;

			public GroupKey(T[] items)
			{
				SetItems(items);
			}

			public T[] GetItems()
			{
				return items;
			}

			private void SetItems(T[] value)
			{
				items = value;
			}

			/// <summary>
			/// An object that is not a GroupKey&lt;T&gt; is passed to AreEqual as null.
			/// </summary>
			public override bool Equals(object obj)
			{
				return AreEqual(this, obj as GroupKey<T>);
			}
		}
	}
}
