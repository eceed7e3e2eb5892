/*
 * Builds the SQL Server query text for grouped and ungrouped views by nesting the data source's
 * select command as a derived table named tbl. The grouped path selects every field through a
 * formatter, adds a row number and a ROW_COUNT count, and groups either by plain column names or
 * by computed keyN columns. It then appends the item filter as where, the group filter as having,
 * and optional paging as an outer where. Aggregates that need one row's value become correlated
 * top(1) subqueries matched to the outer grouping keys. FormattingGrouping and
 * UseAggregationFunction are switched on only around the text they affect, and the item filter
 * text is cached after its first use.
 */
namespace SysaVo.WinForms.Data  {
    using System;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Text;
    using SysaVo.WinForms.Data.Internal;
    using SysaVo.WinForms.Data.Expressions;



    public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, IFormatter<string>, IRandomAccessDataProvider {

        /// <summary>
        /// Example with paging and two grouping expressions: select * from( select &lt;fields&gt;,
        /// &lt;row number&gt;, count(*) as [ROW_COUNT],key0,key1 from (select *, &lt;key
        /// expressions&gt; from (&lt;source&gt;) as tbl) as tbl &lt;item filter&gt; Group by
        /// key0,key1 &lt;having&gt; ) as tbl where &lt;paging&gt;.
        /// </summary>
        private String GroupingQuery {
            get {
                String groupByKeys;
                String filteringString;
                StringBuilder sb = new StringBuilder();
                FieldFormatter formatter = new FieldFormatter();
                formatter.Provider = this;

                IEnumerable<DataField> list = this.GroupingFields;
                this.FormattingGrouping = true;



                if (this.HasPaging) {


                    sb.AppendFormat("select *{0}{1}from({0}{1}", "\r\n", "\t");
                }

                // The formatter starts each build with an empty field list.
                formatter.fields = new List<DataField>();

                sb.AppendFormat("select {0}, {1}, count(*) as [{2}]",
                    /* {0} */ JoinValues(this.AllFields, new DataFieldList<DataField>(formatter.FormatField)),
                    /* {1} */ this.RowNumberFieldString,
                    /* {2} */ "ROW_COUNT");

                groupByKeys = String.Empty;
                // Maps each keyN alias back to its grouping field; a new map per build drops
                // aliases from an earlier grouping.
                this.fieldsByName = new Dictionary<string, DataField>();

                // With no computed keys and no constant grouping, the source is used directly and
                // grouped by bracketed column names; dataFieldCache2 is created once and reused.
                if (this.GroupingFieldsWithExpression.Count <= 0 && !this.ConstantGrouping) {

                    sb.AppendFormat("{0}from ({1}{0}) as tbl", "\r\n", this.DataSource.SelectCommand.CommandText);

                    if (dataFieldCache2 == null)
                        dataFieldCache2 = new DataFieldList<DataField>(BracketedColumnName);

                    groupByKeys = JoinValues(list, dataFieldCache2);

                } else {

                    // Each expression-grouped field gets a keyN column, N being its index in
                    // GroupingFieldsWithExpression, so two such fields append ",key0,key1".
                    for (Int32 x = 0; x < GroupingFieldsWithExpression.Count; x++) {
                        String key = String.Format("key{0}", x);
                        sb.AppendFormat(",{0}", key);
                        this.fieldsByName.Add(key, GroupingFieldsWithExpression[x]);
                    }

                    // The keys are computed in an inner derived table so the outer select and
                    // Group by can name them by alias, since SQL Server does not allow a Group by
                    // to use a select-list alias of the same level.
                    sb.AppendFormat("{0}{1}from (select *",

                        /* {0} */ "\r\n",
                        /* {1} */ "\t");

                    if (GroupingExpressions.Count > 0)
                        sb.AppendFormat(", {0}", JoinValues(GroupingExpressions, new DataFieldList<KeyValuePair<DataField, TreeGroupingExpression>>(FormatGroupEntry)));

                    sb.AppendFormat("{0}{1}{1}from ({2}{0}{1}) as tbl{0}) as tbl",

                        /* {0} */ "\r\n",
                        /* {1} */ "\t",
                        /* {2} */ this.DataSource.SelectCommand.CommandText);

                    // Plain fields are referenced as [DataPath] and expression fields as keyN.
                    groupByKeys = JoinValues(list, new DataFieldList<DataField>(GetGroupingReference));
                }



                // ItemFilteringString already begins with "where", so it goes in as is, before
                // Group by.
                if ((filteringString = this.ItemFilteringString).Length > 0)
                    sb.AppendFormat("{0}{1}", "\r\n", filteringString);



                // When every reference is empty, Group by is left out and count(*) covers all
                // filtered rows as one group.
                if (groupByKeys.Length > 0) {


                    sb.AppendFormat("{0}Group by {1}", "\r\n", groupByKeys);
                } 




                // GroupFilterString supplies its own leading line break and having keyword.
                if (this.HasGroupFilter)
                    sb.Append(this.GroupFilterString);


                if (HasPaging)
                    sb.AppendFormat("{0}) as tbl{0}where {1}", "\r\n", this.PagingString);


                this.FormattingGrouping = false;

                return sb.ToString();
            }
        }



        /// <summary>
        /// T-SQL has no boolean column type, so a boolean tree is wrapped in a NumericCondition
        /// yielding 1 or 0, and the key column holds a number instead of a predicate.
        /// </summary>
        private String FormatGroupingExpression(DataField field, TreeGroupingExpression expression) {
            String txt = String.Concat("key", GroupingFieldsWithExpression.IndexOf(field));
            IOperand oper = expression.Tree;

            if (oper is IOperand<Boolean>) {
                NumericCondition nc = new NumericCondition();
                nc.TestCondition = (IOperand<Boolean>)oper;
                nc.TrueExpression = (NumericLeaf)1;
                nc.FalseExpression = (NumericLeaf)0;

                oper = nc;
            }
            return String.Format("{0} as [{1}]",
                /* {0} */ Format(oper),
                /* {1} */ txt);
        }

        /// <summary>
        /// Plain grouping fields keep their column under the field ID; other fields are aggregated
        /// under the ID; an empty result means the field adds no column.
        /// </summary>
        private String FormatGroupingField(DataField field) {

            if (GroupingFieldsWithoutExpression.Contains(field))

                return String.Format("[{0}] as [{1}]", field.DataPath, field.ID);

            String func = GetAggregateExpression(field);

            if (func.Length > 0)
                return String.Format("{0} as [{1}]", func, field.ID);


            return String.Empty;
        }

        /// <summary>
        /// Returns an empty string for a field that is neither a plain grouping field nor a key in
        /// GroupingExpressions.
        /// </summary>
        private String GetGroupingReference(DataField field) {

            String reference = String.Empty;

            if (GroupingFieldsWithoutExpression.Contains(field))

                reference = String.Format("[{0}]", field.DataPath);

            else if (GroupingExpressions.ContainsKey(field))

                reference = String.Format("key{0}", GroupingFieldsWithExpression.IndexOf(field));


            return reference;
        }


        /// <summary>
        /// Checks run in order: count fields, then First, then Last or Sum on expression-grouped
        /// fields, which become top-one subqueries. Other methods go through aggregateNames, so a
        /// method mapped to name G on DataPath Price gives "G([Price])", and an unmapped method
        /// throws NotSupportedException.
        /// </summary>
        private string GetAggregateExpression(DataField field) {
            String meth;
            String indeedMethod;

            if (field is CountDataField)
                return "count(*)";

            meth = field.AggregationMethod.Key;


            if (meth == "First")
                return this.BuildTopOneSubquery(field);

            if (GroupingFieldsWithExpression.Contains(field) && (meth == "Last" || meth == "Sum"))
                return this.BuildTopOneSubquery(field);


            if (!this.aggregateNames.TryGetValue(meth, out indeedMethod))
                throw new NotSupportedException(String.Format(Resources.AggregationMethodNotSupported, meth));


            return String.Format("{0}([{1}])", indeedMethod, field.DataPath);

        }

        /// <summary>
        /// Correlated scalar subquery reading the field's column from the first source row whose
        /// grouping values equal the current group's. The alias tbl11 keeps the inner source apart
        /// from the outer tbl, so tbl.[...] in the where clause refers to the outer grouped row.
        /// </summary>
        private String BuildTopOneSubquery(DataField field) {


            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("(select top(1) [{0}] from ({1}) as tbl11 ",
                    /* {0} */ field.DataPath,
                    /* {1} */ this.DataSource.SelectCommand.CommandText);

            Dictionary<DataField, TreeGroupingExpression> groupingExpressions = this.GroupingExpressions;
            Dictionary<DataField, String> aggregations = new Dictionary<DataField, String>();

            StringBuilder sorting = new StringBuilder();



            foreach (DataField f in this.GroupingFields) {

                Int32 keyIndex = -1;
                String fieldKey;
                String fieldKeyRef;
                String sortDirection;

                // Expression fields match the outer tbl.[keyN] and sort by the expression text
                // with the field's direction.
                if ((keyIndex = GroupingFieldsWithExpression.IndexOf(f)) != -1) {
                   
                    fieldKeyRef = String.Format("tbl.[key{0}]", keyIndex);

                    if (f.SortDirection == SortDirection.Descending) {

                        sortDirection = "DESC";

                    } else {

                        sortDirection = String.Empty;

                    }

                    String expressionText = Format(groupingExpressions[f].Tree);

                    sorting.AppendFormat("{0} {1},", expressionText, sortDirection);

                    fieldKey = String.Format("[{0}]", f.DataPath);

                    // The raw column is added to the sort only when it differs from the expression
                    // text in both bare and bracketed form, so expression text [City] with
                    // DataPath City adds only "[City] ,".
                    if (f.DataPath != expressionText && fieldKey != expressionText)
                        sorting.AppendFormat("[{0}] {1},", f.DataPath, sortDirection);

                } else {

                    // Plain fields match tbl.[DataPath] and sort ascending by the unbracketed
                    // column name.
                    fieldKeyRef = String.Format("tbl.[{0}]", f.DataPath);

                    sorting.AppendFormat("{0},", f.DataPath);

                }

                // Add throws ArgumentException if a field appears twice in GroupingFields.
                aggregations.Add(f, fieldKeyRef);
            }

            // Drops the trailing comma. At least one grouping field is required, since an empty
            // builder would be set to length -1 and StringBuilder throws
            // ArgumentOutOfRangeException.
            sorting.Length -= 1;

            sb.Append(this.BuildKeyCorrelation(aggregations));

            sb.AppendFormat("{0}order by {1}", "\r\n", sorting);

            sb.Append(')');

            return sb.ToString();
        }

        /// <summary>
        /// The item filter comes first because it starts with "where"; every later part is prefixed
        /// with "and" once a clause exists. With no item filter, one plain field and one expression
        /// the result is " where &lt;assignment&gt; and &lt;clause&gt;".
        /// </summary>
        private String BuildKeyCorrelation(Dictionary<DataField, String> values) {


            String where = "where";
            ClauseBuilder builder = new ClauseBuilder();
            builder.values = values;
            builder.Owner = this;

            StringBuilder sb = new StringBuilder();

            // True when any plain grouping field exists, which calls for column equality clauses.
            Boolean dynamicGrouping = (this.GroupingFieldsWithoutExpression.Count > 0);





            if (this.ItemLevelFiltering != null) {
                sb.Append(this.ItemFilteringString);

                where = "and";
            }



            if (dynamicGrouping) {



                sb.AppendFormat(" {0} {1}", where, JoinWithSeparator(GroupingFieldsWithoutExpression, " and ", new DataFieldList<DataField>(builder.FormatAssignment)));



                where = "and";
            }


            if (GroupingExpressions != null && GroupingExpressions.Count > 0)
                sb.AppendFormat(" {0} {1}", where, JoinWithSeparator(GroupingExpressions, " and ", new DataFieldList<KeyValuePair<DataField, TreeGroupingExpression>>(builder.FormatGroupingClause)));


            return sb.ToString();
        }

        /// <summary>
        /// Computed once; with no item filter, an empty string is cached and returned on later
        /// reads.
        /// </summary>
        private String ItemFilteringString {
            get {

                if (cachedItemFilter != null)
                    return cachedItemFilter;

                if (this.ItemLevelFiltering == null) {

                    cachedItemFilter = string.Empty;
                    return cachedItemFilter;

                }

                // Parent is cleared only for the Format call and then restored, so the tree's
                // parent link is unchanged afterwards.
                IOperand o = this.ItemLevelFiltering.Tree.Parent;

                this.ItemLevelFiltering.Tree.Parent = null;


                cachedItemFilter = String.Format("where {0}", Format((IOperand)this.ItemLevelFiltering.Tree));

                this.ItemLevelFiltering.Tree.Parent = o;

                return cachedItemFilter;
            }
        }

        private String GroupFilterString {
            get {

                ITreeFilteringCondition tfc;

                if ((tfc = this.GroupLevelFiltering) == null) {
                    return String.Empty;
                }

                // UseAggregationFunction is true only while the having condition is formatted.
                this.UseAggregationFunction = true;

                String result = String.Format("{0}having {1} ",
                                    /* {0} */ "\r\n",
                                    /* {1} */ this.Format((IOperand)tfc.Tree));

                this.UseAggregationFunction = false;
                return result;
            }
        }

        /// <summary>
        /// Three-valued result: 1 when the operand holds, 0 when its negation holds, otherwise
        /// null. Under SQL null logic a test against NULL is neither true nor false, so such rows
        /// get null instead of 0.
        /// </summary>
        public NumericCondition GetNumericCondition(IOperand<Boolean> operand) {

            NumericCondition trueCondition = new NumericCondition();

            trueCondition.TestCondition = operand;
            trueCondition.TrueExpression = (NumericLeaf)1;

            NumericCondition falseCondition = new NumericCondition();
            falseCondition.TestCondition = new Not(operand);
            falseCondition.TrueExpression = (NumericLeaf)0;
            falseCondition.FalseExpression = new NumericLeaf() { Value = null };
            trueCondition.FalseExpression = falseCondition;

            return trueCondition;
        }
        /// <summary>
        /// Without paging gives select * from(&lt;source&gt;) as tbl with the optional item filter.
        /// With paging, that filtered source plus the row number sits in another derived table
        /// whose outer where applies PagingString.
        /// </summary>
        private String QueryWithoutGrouping {
            get {

                StringBuilder sb;
                String filteringString;


                sb = new StringBuilder();


                sb.AppendFormat("select *{0}", "\r\n");

                if (this.HasPaging) {

                    // The row number is added only when paging, inside the inner select that the
                    // outer where filters.
                    sb.AppendFormat("from ({0}{1}select *, {2}{0}{1}",
                        /* {0} */ "\r\n",
                        /* {1} */ "\t",
                        /* {2} */ this.RowNumberFieldString);

                }

                sb.AppendFormat("from({2}{0}{1}) as tbl",
                    /* {0} */ "\r\n",
                    /* {1} */ "\t",
                    /* {2} */ this.DataSource.SelectCommand.CommandText);



                if ((filteringString = this.ItemFilteringString).Length > 0)
                    sb.AppendFormat("{0}{1}", "\r\n", filteringString);

                if (this.HasPaging)
                    sb.AppendFormat("{0}) as tbl{0}where {1}", "\r\n", this.PagingString);

                return sb.ToString();
            }
        }
    }



}
