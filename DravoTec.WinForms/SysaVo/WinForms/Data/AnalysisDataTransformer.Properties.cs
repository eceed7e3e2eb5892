using System;
using System.ComponentModel;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class AnalysisDataTransformer
	{
		// The property indexes are the positions in persistedPropertyNames: Pivoting 0, Grouping 1,
		// Sorting 2, SortingExpression 3, ItemsFilter 4, GroupsFilter 5, ThresholdGroupFilter 6,
		// ThresholdGroupTitle 7, EnableUI 10.

		int top;
		bool enableUI;

		/// <summary>
		/// The fields whose values become columns (pivoted).
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataFieldCollection Pivoting
		{
			get
			{
				if (pivotFields == null)
				{
					pivotFields = new DataFieldCollection();
					pivotFields.CollectionChanged += OnPivotingChanged;
				}
				return pivotFields;
			}
		}

		/// <summary>
		/// The fields the items are grouped by, outermost first.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataFieldCollection Grouping
		{
			get
			{
				if (groupingFields == null)
				{
					groupingFields = new DataFieldCollection();
					groupingFields.CollectionChanged += OnGroupingChanged;
				}
				return groupingFields;
			}
		}

		/// <summary>
		/// The fields the items are sorted by, first key first.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataFieldCollection Sorting
		{
			get
			{
				if (sortingFields == null)
				{
					sortingFields = new DataFieldCollection();
					sortingFields.CollectionChanged += OnSortingChanged;
				}
				return sortingFields;
			}
		}

		[DefaultValue(null)]
		public ISortingExpression SortingExpression
		{
			get { return sortingExpression; }
			set
			{
				sortingExpression = propertyManager.Set<ISortingExpression>(value, 3);
				OnSettingsChanged();
			}
		}

		/// <summary>
		/// The condition the items must meet.
		/// </summary>
		[DefaultValue(null)]
		public IFilteringCondition ItemsFilter
		{
			get { return itemsFilter; }
			set
			{
				itemsFilter = propertyManager.Set<IFilteringCondition>(value, 4);
				OnSettingsChanged();
			}
		}

		/// <summary>
		/// The condition the groups must meet.
		/// </summary>
		[DefaultValue(null)]
		public IFilteringCondition GroupsFilter
		{
			get { return groupsFilter; }
			set
			{
				groupsFilter = propertyManager.Set<IFilteringCondition>(value, 5);
				OnSettingsChanged();
			}
		}

		/// <summary>
		/// The condition under which groups are merged into the threshold group.
		/// </summary>
		[DefaultValue(null)]
		public IFilteringCondition ThresholdGroupFilter
		{
			get { return thresholdGroupFilter; }
			set
			{
				thresholdGroupFilter = propertyManager.Set<IFilteringCondition>(value, 6);
				OnSettingsChanged();
			}
		}

		/// <summary>
		/// The title of the threshold group.
		/// </summary>
		[DefaultValue(null)]
		public string ThresholdGroupTitle
		{
			get { return thresholdGroupTitle; }
			set
			{
				thresholdGroupTitle = propertyManager.Set<string>(value, 7);
				OnSettingsChanged();
			}
		}

		/// <summary>
		/// The number of groups shown (0: all).
		/// </summary>
		[DefaultValue(0)]
		public int Top
		{
			get { return top; }
			set
			{
				if (value < 0)
					throw new ArgumentOutOfRangeException("value");
				top = value;
				OnSettingsChanged();
			}
		}

		/// <summary>
		/// Whether the user may change the sorting, grouping, pivoting and filters through the UI.
		/// </summary>
		[DefaultValue(true)]
		public bool EnableUI
		{
			get { return enableUI; }
			set { enableUI = propertyManager.Set<bool>(value, 10); }
		}

		bool HasSorting { get { return sortingFields != null && sortingFields.Count != 0; } }
		bool HasItemFiltering { get { return itemsFilter != null; } }
		bool HasGroupFiltering { get { return groupsFilter != null || thresholdGroupFilter != null; } }

		void OnPivotingChanged(object sender, ListChangedEventArgs e)
		{
			propertyManager.Set(0);
			OnSettingsChanged();
		}

		void OnGroupingChanged(object sender, ListChangedEventArgs e)
		{
			propertyManager.Set(1);
			OnSettingsChanged();
		}

		void OnSortingChanged(object sender, ListChangedEventArgs e)
		{
			propertyManager.Set(2);
			OnSettingsChanged();
		}

		/// <summary>
		/// The data must be transformed again: the cached results are dropped and DataChanged tells the consumer.
		/// </summary>
		void OnSettingsChanged()
		{
			needsRefresh = true;
			cachedItems = null;
			cachedData = null;
			ListChangedEventHandler handler = dataChangedHandler;
			if (handler != null)
				handler(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
		}
	}
}
