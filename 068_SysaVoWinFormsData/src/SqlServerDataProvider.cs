using System;
using System.Collections.Generic;
using System.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace SysaVo.WinForms.Data
{
  public sealed partial class SqlServerDataProvider : IQueryableDataProvider, 
    IUpdateableDataProvider, IFormatter<string>, IRandomAccessDataProvider
  {
    private const string RowNumberFunction = "ROW_NUMBER";
    private const string RowCountFunction = "ROW_COUNT";
    private const string DescendingKeyword = "DESC";
    private const string OperationNotFoundFormat = "Operation ID '{0}' was not found";
    private const string IsHiddenColumnName = "IsHidden";
    private const string IsKeyColumnName = "IsKey";
    private const string AllowDbNullColumnName = "AllowDBNull";
    private const string ColumnNameColumn = "ColumnName";
    private const string DataTypeColumnName = "DataType";
    private const string IsReadOnlyColumnName = "IsReadOnly";
    private const string CollateCaseInsensitive = "COLLATE SQL_Latin1_General_CP1_CI_AS";
    private const string CollateCaseSensitive = "COLLATE SQL_Latin1_General_CP1_CS_AS";
    private const string SingleQuote = "'";
    private const string NullLiteral = "Null";
    private const string AverageFunction = "Average";
    private const string SumFunction = "Sum";
    private const string MinFunction = "Min";
    private const string MaxFunction = "Max";
    private const string FirstFunction = "First";
    private const string LastFunction = "Last";
    private const string NewLine = "\r\n";

    public const string TAB = "\t";

    private List<DataField> allFieldList;
    private List<DataField> groupingFieldList;
    private List<DataField> pendingFields;
    private Dictionary<string, string> aggregateNames;
    private string cachedSortingString;
    private Dictionary<string, DataField> fieldsByName;
    private List<DataField> groupingFieldList2;
    private string commandText;
    private List<IDbDataParameter> commandParameters;
    private string cachedItemFilter;
    private List<object> cachedRows;
    private IDataReader reader;
    private ItemProperties itemProperties;
    private Dictionary<string, IDbDataParameter> parameterLookup;
    private int parameterCounter;
    private bool isPaged;
    private IDbDataAdapter dataAdapter;
    private ItemProperties sortingItemProperties;
    private ITreeFilteringCondition itemFilter;
    private ITreeFilteringCondition rowFilter;
    private TreeSortingExpressionBase sortingTree;
    private Dictionary<DataField, TreeGroupingExpression> groupingTrees;
    private bool hasConstantGrouping;
    private IIndexableEnumerable<DataField> allFieldsEnumerable;
    private List<DataField> pendingSortFields;
    private int? firstRowIndex;
    private int? lastRowIndex;
    private Dictionary<string, OperationFormatter> operationsByName;
    private bool aggregationEnabled;
    private bool groupingFormatEnabled;

    /// <summary>
    /// Creates a <see cref="SqlServerDataProvider"/> instance over the specified
    /// <see cref="IDbDataAdapter"/> instance.
    /// </summary>
    /// <param name="dataSource">
    /// Data adapter to serve as data source.
    /// </param>
    private SqlServerDataProvider(IDbDataAdapter dataSource)
    {
      this.DataSource = dataSource;
      this.DataChanged = true;
      this.InitAggregateNames();
      this.InitOperationFormatters();
    }
    #region IQueryableDataProvider Members

    /// <summary>
    /// Applies sorting of the fields in the <b>unsortedFields</b> collection together
    /// with the expression in <b>sortingExpression</b>.
    /// </summary>
    /// <param name="unsortedFields">
    /// Collection of fields to apply sorting to.
    /// </param>
    /// <param name="sortingExpression">
    /// Sorting to apply to the collection.
    /// </param>
    /// <param name="sortedFields">
    /// All fields available to the sorting expressions.
    /// </param>
    /// <returns>
    /// <b>True</b> if the sorting was actually applied or <b>false</b> otherwise.
    /// </returns>
    bool IQueryableDataProvider.ApplySorting(IIndexableEnumerable<DataField> unsortedFields, ISortingExpression sortingExpression,
      IIndexableEnumerable<DataField> sortedFields)
    {
      bool flag0, flag1;
      IDataFieldSortingExpression dataFieldSortingExpression0;
      TreeDataFieldSortingExpression treeDataFieldSortingExpression0;
      TreeSortingExpressionBase sortingExpression1;
      IOperand sortingTree0;

      // Remember whether any sorting was in effect before it is cleared, so removing an existing
      // sort still marks the data as changed even when the new sort is rejected.
      flag0 = this.SortingFields != null || this.SortingExpression != null;
      this.SortingFields = null;
      this.SortingExpression = null;

      // No fields to sort counts as success; the stored sorting is left cleared and only the
      // sorting expression below is still checked.
      if (unsortedFields == null || unsortedFields.Count == 0)
      {
        flag1 = true;
      }
      else if (ContainsAllFields(unsortedFields, sortedFields))
      {
        flag1 = true;
        foreach (DataField dataField0 in unsortedFields)
        {
          dataFieldSortingExpression0 = dataField0.SortingExpression;
          if (dataFieldSortingExpression0 == null) continue;
          treeDataFieldSortingExpression0 = dataFieldSortingExpression0 as TreeDataFieldSortingExpression;
          if (treeDataFieldSortingExpression0 == null ||
            !this.OperandUsesFields(treeDataFieldSortingExpression0.Tree, sortedFields))
          {
            flag1 = false;
            break;
          }
        }
      }
      else
      {
        flag1 = false;
      }

      if (flag1)
      {
        sortingExpression1 = sortingExpression as TreeSortingExpressionBase;
        sortingTree0 = (sortingExpression1 != null) ? sortingExpression1.Tree : null;
        // A null sorting expression is accepted, but a non-tree one yields a null tree here and is
        // rejected by the field check.
        if (sortingExpression != null && !this.OperandUsesFields(sortingTree0, sortedFields))
        {
          flag1 = false;
        }
        else
        {
          if (unsortedFields != null)
          {
            // Copy the fields so later changes to the caller's collection do not alter the stored
            // sort.
            this.SortingFields = new List<DataField>(unsortedFields);
          }
          this.SortingExpression = sortingExpression1;
        }
      }

      // The data is marked changed when sorting was cleared or newly applied; a previous change
      // flag is never reset here.
      this.DataChanged |= flag0 || flag1;
      return flag1;
    }
    /// <summary>
    /// Applies tree-based grouping to the collection of fields.
    /// </summary>
    /// <param name="ungroupedFields">
    /// Collection of fields to apply grouping expressions to.
    /// </param>
    /// <param name="sortedFields">
    /// All fields available to the grouping expressions.
    /// </param>
    /// <returns>
    /// <b>True</b> if the grouping was applied actually or <b>false</b> otherwise.
    /// </returns>
    bool IQueryableDataProvider.ApplyGroupping(IIndexableEnumerable<DataField> ungroupedFields,
      IIndexableEnumerable<DataField> sortedFields)
    {
      bool flag0 = false, flag1;

      // The reader is closed before the grouping state is rebuilt, so no open reader is left
      // reading with the old grouping.
      this.CloseReader();
      // Capture whether grouping existed before the state is cleared, so that dropping it also
      // counts as a change.
      flag1 = this.HasGrouping;

      this.ConstantGrouping = false;
      this.GroupingFields.Clear();
      this.GroupingFieldsWithExpression.Clear();
      this.GroupingFieldsWithoutExpression.Clear();
      this.AllFields = null;

      // Results are built in local collections and copied to the provider only if every field
      // passes, so a rejected grouping leaves all grouping state empty.
      if (ContainsAllFields(ungroupedFields, sortedFields))
      {
        List<DataField> groupingFieldsWithoutExpression = new List<DataField>();
        List<DataField> groupingFieldsWithExpression = new List<DataField>();
        Dictionary<DataField, TreeGroupingExpression> groupingExpressions =
          new Dictionary<DataField, TreeGroupingExpression>();
        List<DataField> groupingFields = new List<DataField>(ungroupedFields);
        flag0 = true;

        // Fields are walked in the order of sortedFields, not ungroupedFields, so the split lists
        // keep the column order of the full field set.
        foreach (DataField dataField0 in sortedFields)
        {
          if (groupingFields.Contains(dataField0))
          {
            DataField.IGroupMembership groupMembership0 = dataField0.GroupMembership;
            // A constant grouping only sets the flag and adds no field to either list.
            if (groupMembership0 is DataField.IConstantGrouping)
            {
              this.ConstantGrouping = true;
              continue;
            }

            bool isSupported;
            IGroupingExpression groupExpression0 = groupMembership0.GetGroupExpression(
              sortedFields, dataField0.SortDirection, out isSupported);
            if (!isSupported)
            {
              flag0 = false;
              break;
            }

            // A supported field with no expression is grouped on its raw column value.
            if (groupExpression0 == null)
            {
              groupingFieldsWithoutExpression.Add(dataField0);
              continue;
            }

            TreeGroupingExpression treeGroupingExpression0 = groupExpression0 as TreeGroupingExpression;
            if (treeGroupingExpression0 == null ||
              !this.OperandUsesFields(treeGroupingExpression0.Tree, sortedFields))
            {
              flag0 = false;
              break;
            }

            groupingExpressions.Add(dataField0, treeGroupingExpression0);
            groupingFieldsWithExpression.Add(dataField0);
          }
          else if (!this.ShouldAggregate(dataField0.AggregationMethod))
          {
            flag0 = false;
            break;
          }
        }

        if (flag0)
        {
          this.GroupingFieldsWithoutExpression.AddRange(groupingFieldsWithoutExpression);
          this.GroupingFieldsWithExpression.AddRange(groupingFieldsWithExpression);
          this.GroupingExpressions = groupingExpressions;
          // GroupingFields is not cleared above, so fields added here accumulate across calls
          // unless HasGrouping or AllFields clears them elsewhere.
          this.GroupingFields.AddRange(ungroupedFields);
          this.AllFields = sortedFields;
        }
      }

      this.DataChanged |= flag1 || flag0;
      // Descriptors are bound even when grouping is rejected, so every field's descriptors stay in
      // step with the current item properties.
      this.BindPropertyDescriptors(sortedFields);
      return flag0;
    }

    /// <summary>
    /// Assigns a <see cref="PropertyDescriptor"/> instance to each of the specified
    /// <see cref="DataField"/> instances.
    /// </summary>
    /// <param name="fields">
    /// Collection of <see cref="DataField"/> instances to assign descriptors
    /// to.
    /// </param>
    private void BindPropertyDescriptors(IIndexableEnumerable<DataField> fields)
    {
      PropertyDescriptor pd;

      DataField dataField0;
      DataColumnDescriptor columnDescriptor0;

      ItemProperties properties = this.GetItemProperties();

      // i counts only column descriptors and becomes their ordinal; j is the position in fields
      // and becomes the data index. With fields A, B, C where only A and C map to column
      // descriptors, A gets ordinal 0 and index 0, and C gets ordinal 1 and index 2.
      int i = 0, j = 0;

      while (j < fields.Count)
      {
        dataField0 = fields[j];
        // The field ID is looked up first and the data path only as a fallback, both ignoring
        // case.
        pd = properties.Find(dataField0.ID, true);

        if (pd == null)
        {
          pd = properties.Find(dataField0.DataPath, true);
        }

        if (pd != null)
        {
          columnDescriptor0 = pd as DataColumnDescriptor;
          if (columnDescriptor0 != null)
          {
            columnDescriptor0.SetOrdinal(i++);
            columnDescriptor0.SetDataIndex(j);
          }

          dataField0.PropertyDescriptors = new PropertyDescriptor[] { pd };
        }
        else
        {
          // A field with no matching property loses any descriptors left from an earlier binding.
          dataField0.PropertyDescriptors = null;
        }
        j++;
      }
    }

    /// <summary>
    /// Applies a filter to the data being served by the provider.
    /// </summary>
    /// <param name="condition">
    /// Filter expression.
    /// </param>
    /// <param name="unfilteredFields">
    /// Unfiltered fields.
    /// </param>
    /// <returns>
    /// <b>True</b> if the filtering was applied actually or <b>false</b> otherwise.
    /// </returns>
    bool IQueryableDataProvider.ApplyItemLevelFiltering(IFilteringCondition condition, IIndexableEnumerable<DataField> unfilteredFields)
    {
      bool flag0 = false, flag1 = false;
      ITreeFilteringCondition treeFilteringCondition0 = null;

      // The reader is closed before the filter changes, so later reads follow the new filter.
      this.CloseReader();
      // Any existing filter is dropped first, so a rejected or null condition leaves the data
      // unfiltered.
      flag0 = this.ItemLevelFiltering != null;
      this.ItemLevelFiltering = null;
      treeFilteringCondition0 = condition as ITreeFilteringCondition;

      IOperand filteringTree0 = (treeFilteringCondition0 != null) ? treeFilteringCondition0.Tree : null;

      // Only tree conditions whose operands all refer to unfilteredFields are accepted; anything
      // else is left for the caller to apply.
      if (filteringTree0 != null)
      {
        if (this.OperandUsesFields(filteringTree0, unfilteredFields))
        {
          this.ItemLevelFiltering = treeFilteringCondition0;
          flag1 = true;
        }
      }

      this.DataChanged |= flag0 || flag1;
      return flag1;
    }

    #endregion
  }
}
