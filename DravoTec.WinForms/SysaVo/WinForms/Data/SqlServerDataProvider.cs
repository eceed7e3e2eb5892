/*
 * Configures sorting, grouping and item-level filtering for a provider built over an
 * IDbDataAdapter. Each Apply method first records whether matching state already existed and
 * clears it. It then accepts the request only when the expressions are tree-based and pass
 * OperandUsesFields against the supplied fields, and stores the accepted state. DataChanged is
 * OR-ed with "had state before or applied now", so dropping old state also counts as a change.
 * Grouping and filtering close the open reader before changing state, and grouping ends by
 * rebinding property descriptors for every field.
 */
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
      // The Apply methods only OR into DataChanged, so this initial value stays set until other
      // code clears it.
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
      bool hadSorting, isApplied;
      IDataFieldSortingExpression fieldSortingExpression;
      TreeDataFieldSortingExpression treeFieldSortingExpression;
      TreeSortingExpressionBase treeSortingExpression;
      IOperand sortingOperand;

      // Captured before the reset below, so that removing an existing sorting is still reported
      // through DataChanged even when the new request is rejected.
      hadSorting = this.SortingFields != null || this.SortingExpression != null;
      this.SortingFields = null;
      this.SortingExpression = null;

      if (unsortedFields == null || unsortedFields.Count == 0)
      {
        isApplied = true;
      }
      else if (ContainsAllFields(unsortedFields, sortedFields))
      {
        isApplied = true;
        // Fields with no sorting expression of their own pass. Any other field rejects the whole
        // request unless its expression is a TreeDataFieldSortingExpression whose tree passes
        // OperandUsesFields against sortedFields.
        foreach (DataField field in unsortedFields)
        {
          fieldSortingExpression = field.SortingExpression;
          if (fieldSortingExpression == null) continue;
          treeFieldSortingExpression = fieldSortingExpression as TreeDataFieldSortingExpression;
          if (treeFieldSortingExpression == null ||
            !this.OperandUsesFields(treeFieldSortingExpression.Tree, sortedFields))
          {
            isApplied = false;
            break;
          }
        }
      }
      else
      {
        isApplied = false;
      }

      if (isApplied)
      {
        treeSortingExpression = sortingExpression as TreeSortingExpressionBase;
        sortingOperand = (treeSortingExpression != null) ? treeSortingExpression.Tree : null;
        // A null sortingExpression skips this check. A non-null one is checked through its tree,
        // which is null when the expression is not a TreeSortingExpressionBase.
        if (sortingExpression != null && !this.OperandUsesFields(sortingOperand, sortedFields))
        {
          isApplied = false;
        }
        else
        {
          if (unsortedFields != null)
          {
            // Copied into a new list, so SortingFields does not follow later changes to the
            // caller's collection.
            this.SortingFields = new List<DataField>(unsortedFields);
          }
          this.SortingExpression = treeSortingExpression;
        }
      }

      this.DataChanged |= hadSorting || isApplied;
      return isApplied;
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
      bool isApplied = false, hadGrouping;

      // The reader is closed before any grouping state changes.
      this.CloseReader();
      hadGrouping = this.HasGrouping;

      // All grouping state is reset up front. On rejection, the lists stay empty and AllFields
      // stays null.
      this.ConstantGrouping = false;
      this.GroupingFields.Clear();
      this.GroupingFieldsWithExpression.Clear();
      this.GroupingFieldsWithoutExpression.Clear();
      this.AllFields = null;

      if (ContainsAllFields(ungroupedFields, sortedFields))
      {
        List<DataField> groupingFieldsWithoutExpression = new List<DataField>();
        List<DataField> groupingFieldsWithExpression = new List<DataField>();
        Dictionary<DataField, TreeGroupingExpression> groupingExpressions =
          new Dictionary<DataField, TreeGroupingExpression>();
        List<DataField> groupingFields = new List<DataField>(ungroupedFields);
        isApplied = true;

        // Iterates sortedFields rather than the grouping fields, so every available field is
        // classified. Grouping fields need a usable group expression; all others must have an
        // aggregation method that ShouldAggregate accepts.
        foreach (DataField field in sortedFields)
        {
          if (groupingFields.Contains(field))
          {
            DataField.IGroupMembership groupMembership = field.GroupMembership;
            if (groupMembership is DataField.IConstantGrouping)
            {
              this.ConstantGrouping = true;
              continue;
            }

            bool isSupported;
            IGroupingExpression groupExpression = groupMembership.GetGroupExpression(
              sortedFields, field.SortDirection, out isSupported);
            // An unsupported grouping on any field rejects the whole request.
            if (!isSupported)
            {
              isApplied = false;
              break;
            }

            // A null expression with isSupported true is accepted, and the field is kept in the
            // without-expression list.
            if (groupExpression == null)
            {
              groupingFieldsWithoutExpression.Add(field);
              continue;
            }

            TreeGroupingExpression treeGroupingExpression = groupExpression as TreeGroupingExpression;
            if (treeGroupingExpression == null ||
              !this.OperandUsesFields(treeGroupingExpression.Tree, sortedFields))
            {
              isApplied = false;
              break;
            }

            // Dictionary.Add throws ArgumentException if the same field occurs twice in
            // sortedFields.
            groupingExpressions.Add(field, treeGroupingExpression);
            groupingFieldsWithExpression.Add(field);
          }
          else if (!this.ShouldAggregate(field.AggregationMethod))
          {
            isApplied = false;
            break;
          }
        }

        // Results are built in locals and copied in only after the whole loop succeeds, so a break
        // leaves the provider's grouping lists empty.
        if (isApplied)
        {
          this.GroupingFieldsWithoutExpression.AddRange(groupingFieldsWithoutExpression);
          this.GroupingFieldsWithExpression.AddRange(groupingFieldsWithExpression);
          this.GroupingExpressions = groupingExpressions;
          this.GroupingFields.AddRange(ungroupedFields);
          this.AllFields = sortedFields;
        }
      }

      this.DataChanged |= hadGrouping || isApplied;
      // Runs whether or not grouping was applied, so descriptors always match the current
      // sortedFields.
      this.BindPropertyDescriptors(sortedFields);
      return isApplied;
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

      DataField field;
      DataColumnDescriptor columnDescriptor;

      // All lookups below are made against this single ItemProperties instance.
      ItemProperties properties = this.GetItemProperties();

      int i = 0, j = 0;

      // j is the position in fields; i counts only fields matched to a DataColumnDescriptor.
      while (j < fields.Count)
      {
        field = fields[j];
        // The field's ID is tried first, with DataPath as the fallback; both calls pass true as
        // the second argument.
        pd = properties.Find(field.ID, true);

        if (pd == null)
        {
          pd = properties.Find(field.DataPath, true);
        }

        if (pd != null)
        {
          columnDescriptor = pd as DataColumnDescriptor;
          if (columnDescriptor != null)
          {
            // Example: for fields [A, B, C] where B has no match, A gets ordinal 0 and data index
            // 0, and C gets ordinal 1 and data index 2.
            columnDescriptor.SetOrdinal(i++);
            columnDescriptor.SetDataIndex(j);
          }

          field.PropertyDescriptors = new PropertyDescriptor[] { pd };
        }
        else
        {
          // Clearing here stops a field from keeping descriptors from an earlier binding.
          field.PropertyDescriptors = null;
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
      bool hadFilter = false, isApplied = false;
      ITreeFilteringCondition treeCondition = null;

      // As with grouping, the reader is closed before the filter changes.
      this.CloseReader();
      hadFilter = this.ItemLevelFiltering != null;
      this.ItemLevelFiltering = null;
      treeCondition = condition as ITreeFilteringCondition;

      // A condition that is not an ITreeFilteringCondition yields no tree, so it is never applied;
      // a null condition behaves the same.
      IOperand filteringTree = (treeCondition != null) ? treeCondition.Tree : null;

      if (filteringTree != null)
      {
        // The tree is checked against unfilteredFields. On failure the previous filter stays
        // cleared and the method returns false.
        if (this.OperandUsesFields(filteringTree, unfilteredFields))
        {
          this.ItemLevelFiltering = treeCondition;
          isApplied = true;
        }
      }

      // Example: an existing filter replaced by a rejected one still sets DataChanged, since
      // hadFilter is true.
      this.DataChanged |= hadFilter || isApplied;
      return isApplied;
    }

    #endregion
  }
}
