using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class SqlServerDataProvider
	{
		private List<DataField> groupingFieldsWithExpression;
		private List<DataField> groupingFieldsWithoutExpression;
		private ItemProperties properties;
		private bool dataChanged;
		private DataFieldList<string> stringCache;
		private DataFieldList<DataField> dataFieldCache;
		private DataFieldList<DataField> dataFieldCache2;

		/// <summary>
		/// The adapter whose select command gives the data.
		/// </summary>
		public IDbDataAdapter DataSource
		{
			get { return dataAdapter; }
			private set { dataAdapter = value; }
		}

		/// <summary>
		/// Set when the query changed since the data were last read, so they are read again.
		/// </summary>
		private bool DataChanged
		{
			get { return dataChanged; }
			set { dataChanged = value; }
		}

		/// <summary>
		/// The properties of the rows the query returns.
		/// </summary>
		private ItemProperties Properties
		{
			get { return properties; }
			set { properties = value; }
		}

		private ITreeFilteringCondition ItemLevelFiltering
		{
			get { return itemFilter; }
			set
			{
				itemFilter = value;
				cachedItemFilter = null;
			}
		}

		private ITreeFilteringCondition GroupLevelFiltering
		{
			get { return rowFilter; }
			set { rowFilter = value; }
		}

		private List<DataField> SortingFields
		{
			get { return pendingSortFields; }
			set
			{
				pendingSortFields = value;
				cachedSortingString = null;
			}
		}

		private TreeSortingExpressionBase SortingExpression
		{
			get { return sortingTree; }
			set
			{
				sortingTree = value;
				cachedSortingString = null;
			}
		}

		/// <summary>
		/// The fields the server groups by.
		/// </summary>
		private List<DataField> GroupingFields
		{
			get { return groupingFieldList ?? (groupingFieldList = new List<DataField>()); }
		}

		/// <summary>
		/// The grouping fields grouped by an expression of their values (e.g. the year of a date).
		/// </summary>
		private List<DataField> GroupingFieldsWithExpression
		{
			get { return groupingFieldsWithExpression ?? (groupingFieldsWithExpression = new List<DataField>()); }
		}

		/// <summary>
		/// The grouping fields grouped by their values.
		/// </summary>
		private List<DataField> GroupingFieldsWithoutExpression
		{
			get { return groupingFieldsWithoutExpression ?? (groupingFieldsWithoutExpression = new List<DataField>()); }
		}

		private Dictionary<DataField, TreeGroupingExpression> GroupingExpressions
		{
			get { return groupingTrees ?? (groupingTrees = new Dictionary<DataField, TreeGroupingExpression>()); }
			set { groupingTrees = value; }
		}

		/// <summary>
		/// Set when a grouping puts every row in one group.
		/// </summary>
		private bool ConstantGrouping
		{
			get { return hasConstantGrouping; }
			set { hasConstantGrouping = value; }
		}

		/// <summary>
		/// All fields of the grouped query.
		/// </summary>
		private IIndexableEnumerable<DataField> AllFields
		{
			get { return allFieldsEnumerable; }
			set { allFieldsEnumerable = value; }
		}

		/// <summary>
		/// The first row of the page (0-based), or null without paging.
		/// </summary>
		private int? StartIndex
		{
			get { return firstRowIndex; }
			set { firstRowIndex = value; }
		}

		/// <summary>
		/// The number of rows of the page, or null without paging.
		/// </summary>
		private int? PageCount
		{
			get { return lastRowIndex; }
			set { lastRowIndex = value; }
		}

		private Dictionary<string, OperationFormatter> OperationFormats
		{
			get { return operationsByName; }
			set { operationsByName = value; }
		}

		private bool HasGrouping
		{
			get { return GroupingFields.Count > 0 || ConstantGrouping; }
		}

		private bool HasPaging
		{
			get { return StartIndex.HasValue && PageCount.HasValue && PageCount.Value > 0; }
		}

		private bool HasGroupFilter
		{
			get { return GroupLevelFiltering != null; }
		}

		/// <summary>
		/// True when the server changes the data: it filters, sorts, groups or pages them.
		/// </summary>
		private bool TransformData
		{
			get
			{
				return HasGrouping || HasPaging || ItemLevelFiltering != null
					|| (SortingFields != null && SortingFields.Count > 0) || SortingExpression != null;
			}
		}

		/// <summary>
		/// The column that numbers the rows in the order of the sorting, which the paging condition and the final
		/// order use.
		/// </summary>
		private string RowNumberFieldString
		{
			get
			{
				string sorting = SortingString;
				if (string.IsNullOrEmpty(sorting))
					sorting = "(select 0)";
				return string.Format(CultureInfo.InvariantCulture, "{0}() over (order by {1}) as [{0}]", RowNumberFunction, sorting);
			}
		}

		/// <summary>
		/// The condition on the row number that keeps the rows of the page.
		/// </summary>
		private string PagingString
		{
			get
			{
				int first = StartIndex.GetValueOrDefault() + 1;
				int last = StartIndex.GetValueOrDefault() + PageCount.GetValueOrDefault();
				return string.Format(CultureInfo.InvariantCulture, "[{0}] between {1} and {2}", RowNumberFunction, first, last);
			}
		}
	}
}
