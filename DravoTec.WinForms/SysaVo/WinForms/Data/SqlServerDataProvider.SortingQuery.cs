/*
 * Builds the SQL text that the provider sends to SQL Server for the sorted and grouped views, and
 * checks whether operand trees refer only to a given set of fields. NewQuery is the entry point:
 * it resets the parameter counters, then uses either the grouping query or the plain query, and
 * appends an order clause. The order clause comes either from ROW_NUMBER or from SortingString,
 * which is cached once built. Sort and grouping expressions are formatted with
 * UseAggregationFunction switched on only while grouping, and it is switched off again after each
 * call.
 */
namespace SysaVo.WinForms.Data;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

public sealed partial class SqlServerDataProvider :
    IQueryableDataProvider,
    IUpdateableDataProvider,
    IFormatter<string>,
    IRandomAccessDataProvider,
    IDataProvider,
    IIndexableEnumerable,
    IEnumerable
{
    /// <summary>
    /// Returns true when availableFields is null, and also when fields is empty. Otherwise it stops
    /// at the first field that is missing from the available set.
    /// </summary>
    private static bool ContainsAllFields(
        IEnumerable<DataField> fields,
        IEnumerable<DataField> availableFields
        )
    {
        if ( availableFields == null )
        {
            return true;
        }

        List<DataField> available = new( availableFields );
        bool containsAll = true;

        foreach ( DataField field in fields )
        {
            containsAll = available.Contains( field );

            if ( !containsAll )
            {
                break;
            }
        }

        return containsAll;
    }

    private bool OperandUsesFields(
        IOperand operand,
        IIndexableEnumerable<DataField> fields
        )
    {
        // The fields are copied into a list before the recursive check, which accepts a field
        // reference only when its field is in that list.
        List<DataField> fieldList = new( (IEnumerable<DataField>) fields );

        return this.OperandUsesFieldList( operand, fieldList );
    }

    /// <summary>
    /// Recurses through the tree of the operand and fails as soon as any child fails. A null
    /// operand, including a null child, counts as not usable.
    /// </summary>
    private bool OperandUsesFieldList(
        IOperand operand,
        List<DataField> fields
        )
    {
        if ( operand == null )
        {
            return false;
        }

        // An operand with no entry in OperationFormats is a leaf. Field holders and leaf operands
        // count as usable when they hold no field or one in the list, and any other unformattable
        // node makes the whole tree fail.
        if ( !this.OperationFormats.ContainsKey( operand.ID ) )
        {
            if ( operand is DataFieldHolder )
            {
                return fields.Contains( ( (DataFieldHolder) operand ).Field );
            }

            ILeafOperand leaf = operand as ILeafOperand;

            return leaf != null && ( leaf.DataField == null || fields.Contains( leaf.DataField ) );
        }

        // A formattable node is usable only when every child is usable, so one bad leaf deep in
        // the tree rejects the whole operand.
        IOperand[] children = operand.Children;

        for ( int index = 0; index < children.Length; index++ )
        {
            IOperand child = children[ index ];

            if ( !this.OperandUsesFieldList( child, fields ) )
            {
                return false;
            }
        }

        return true;
    }

    #region Sorting and Grouping Expressions

    /// <summary>
    /// Picks the SQL for a single sort field in a fixed order of precedence. A grouping key with an
    /// expression comes first, then a tree sorting expression, then a plain column, and an
    /// aggregate is the fallback. For example, a field at index 2 of GroupingFieldsWithExpression
    /// that sorts descending yields "key2 DESC".
    /// </summary>
    private string BuildSortExpression(
        DataField field
        )
    {
        string expression;
        int keyIndex = GroupingFieldsWithExpression.IndexOf( field );

        if ( keyIndex != -1 )
        {
            expression = string.Format( "key{0}", keyIndex );
        }
        else
        {
            TreeDataFieldSortingExpression sortingExpression =
                field.SortingExpression as TreeDataFieldSortingExpression;

            if ( sortingExpression != null )
            {
                // Aggregation is switched on only while the tree is formatted, so the flag cannot
                // leak into later formatting calls.
                this.UseAggregationFunction = HasGrouping;
                expression = this.FormatOperand( sortingExpression.Tree );
                this.UseAggregationFunction = false;
            }
            else if ( !HasGrouping ||
                GroupingFieldsWithoutExpression.Contains( field ) )
            {
                // With no grouping, or for a field grouped without an expression, the raw column
                // can be named directly by its DataPath in brackets.
                expression = string.Format( "[{0}]", field.DataPath );
            }
            else
            {
                // A field that is neither grouped nor given an expression must be aggregated when
                // the query groups.
                expression = this.GetAggregateExpression( field );
            }
        }

        if ( field.SortDirection == SortDirection.Descending )
        {
            return string.Format( "{0} {1}", expression, "DESC" );
        }

        return expression;
    }

    private string SortingString
    {
        get
        {
            // The first computed string is returned from then on, so later changes to sorting or
            // grouping are not seen through this property.
            if ( this.cachedSortingString != null )
            {
                return this.cachedSortingString;
            }

            List<string> sortingNames = this.GetSortingFieldNames( );
            string treeText = this.GetSortingTreeText( );

            // Duplicates are dropped throughout, so an expression that appears both as a sort
            // field and as the tree text is emitted once.
            if ( !sortingNames.Contains( treeText ) )
            {
                sortingNames.Add( treeText );
            }

            // Grouping references are added after the explicit sort terms, so the explicit terms
            // take priority and the grouping columns only break ties.
            if ( HasGrouping && !ConstantGrouping )
            {
                foreach ( DataField groupingField in GroupingFields )
                {
                    string reference = this.GetGroupingReference( groupingField );

                    if ( groupingField.SortDirection == SortDirection.Descending )
                    {
                        reference =
                            $"{reference} DESC";
                    }

                    if ( !sortingNames.Contains( reference ) )
                    {
                        sortingNames.Add( reference );
                    }
                }
            }

            this.cachedSortingString = JoinValues(
                sortingNames,
                stringCache ??= new DataFieldList<string>( KeepText ) );

            return this.cachedSortingString;
        }
    }

    private List<string> GetSortingFieldNames()
    {
        List<string> names = new();

        IEnumerable<DataField> sortingFields = SortingFields;

        if ( sortingFields == null )
        {
            return names;
        }

        foreach ( DataField field in sortingFields )
        {
            // Count fields only have a meaning once rows are grouped, so they are skipped in an
            // ungrouped sort.
            if ( field is CountDataField && !HasGrouping )
            {
                continue;
            }

            string expression = this.BuildSortExpression( field );

            if ( !names.Contains( expression ) )
            {
                names.Add( expression );
            }
        }

        return names;
    }

    private string FormatOperand(
        IOperand operand
        )
    {
        // A boolean operand is turned into a numeric expression that yields 1 when true and 0 when
        // false. This lets a condition act as a sortable value.
        IOperand<bool> condition = operand as IOperand<bool>;

        if ( condition != null )
        {
            NumericCondition numericCondition = new NumericCondition( );
            numericCondition.TestCondition = condition;
            numericCondition.TrueExpression = (NumericLeaf) 1d;
            numericCondition.FalseExpression = (NumericLeaf) 0d;
            operand = numericCondition;
        }

        return Format(
            operand );
    }

    private string GetSortingTreeText()
    {
        IOperand tree = SortingExpression == null
            ? null
            : SortingExpression.Tree;

        if ( tree == null )
        {
            return string.Empty;
        }

        this.UseAggregationFunction = HasGrouping;
        string text = this.FormatOperand( tree );
        this.UseAggregationFunction = false;

        return text;
    }

    /// <summary>
    /// Wraps the data source's select command as the derived table "tbl" and selects every field
    /// through GetSelectExpression. It then adds a key correlation that refers to one fresh
    /// parameter for each grouping field. commandParameters is replaced on each call, and
    /// FormattingGrouping stays true only while the text is built.
    /// </summary>
    private string BuildGroupingQuery()
    {
        System.Text.StringBuilder query = new();

        commandParameters = new();

        IEnumerable<DataField> groupingFields = GroupingFields;
        _ = GroupingFieldsWithExpression;
        _ = GroupingFieldsWithoutExpression;

        FormattingGrouping = true;

        query.AppendFormat(
            "select {0}",
            JoinValues(
                (IEnumerable<DataField>) AllFields,
                dataFieldCache ??= new DataFieldList<DataField>( GetSelectExpression ) ) );

        query.AppendFormat(
            "{0}from ({1}{0}) as tbl",
            "\r\n",
            DataSource.
                SelectCommand!.CommandText );

        Dictionary<DataField, string>
            parameterNames = new();

        string operandInterfaceName = typeof(
            IOperand<>).FullName!;

        foreach ( DataField
            field in groupingFields )
        {
            Type valueType;

            if ( GroupingExpressions.
                TryGetValue(
                    field,
                    out TreeGroupingExpression groupingExpression ) )
            {
                // The parameter type is the T of the IOperand<T> that the grouping tree
                // implements. For example, a tree that implements IOperand<DateTime> yields a
                // DateTime parameter rather than the field's own type.
                valueType = groupingExpression.Tree.GetType( ).
                    GetInterface(
                        operandInterfaceName )!.
                    GetGenericArguments( )[ 0 ];
            }
            else
            {
                valueType = field.Type;
            }

            IDbDataParameter parameter = this.CreateDataParameter( null, valueType );
            commandParameters.Add( parameter );
            // Each grouping field maps to its parameter name with the "@" prefix; this map is what
            // BuildKeyCorrelation receives.
            parameterNames.Add(
                field,
                $"@{parameter.ParameterName}" );
        }

        string correlation = this.BuildKeyCorrelation( parameterNames );

        // When the correlation is empty, no line is appended, so the query ends at the derived
        // table.
        if ( correlation.Length > 0 )
        {
            query.AppendFormat(
                "{0}{1}",
                "\r\n",
                correlation );
        }

        FormattingGrouping = false;

        return query.ToString( );
    }

    private string NewQuery
    {
        get
        {
            _ = this.DataSource.SelectCommand;
            // Parameter numbering and lookup are reset here, so each rebuilt query numbers its
            // parameters from zero.
            parameterCounter = 0;
            parameterLookup = null;

            // Without transformation, the select command is passed through unchanged, with no
            // grouping and no order clause.
            if ( !TransformData )
            {
                return this.DataSource.SelectCommand!.CommandText;
            }

            string query;
            // When the query groups or pages, the order clause names ROW_NUMBER. Only an ungrouped
            // query without paging uses the built SortingString.
            string sorting = "ROW_NUMBER";

            if ( HasGrouping )
            {
                query = this.GroupingQuery;
            }
            else
            {
                query = this.QueryWithoutGrouping;

                if ( !HasPaging )
                {
                    sorting = this.SortingString;
                }
            }

            // An empty sorting string leaves the query with no order by clause.
            if ( sorting.Length <= 0 )
            {
                return query;
            }

            return string.Format(
                "{0}{1}order by {2}",
                query,
                "\r\n",
                sorting );
        }
    }

    #endregion
}
