/*
 * Turns expression-tree operands and conditions into bracketed T-SQL text with numbered "@p"
 * parameters, and exposes the query's results as an indexable, enumerable row list for data
 * binding. Literal values go into a parameter lookup that the Format methods fill and that later
 * row creation copies into per-row commands. Rows are read once from the open reader into a cache,
 * and counting or indexing triggers that read. When grouping fields are set, each row becomes a
 * ParameterizedRow with its own command, whose parameters hold that row's grouping values.
 */
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace SysaVo.WinForms.Data
{
    public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, IFormatter<string>, IRandomAccessDataProvider, IIndexableEnumerable
    {
        #region SELECT part

        public string Format(ILeafOperand leaf)
        {
            IOperand parent = leaf.Parent;

            // A leaf that contains a "first" node is formatted as "leaf = true". The leaf's Parent
            // is saved first and put back afterwards, so the leaf stays attached to its own tree
            // after being wrapped.
            if (this.HasBooleanLeaf(leaf as IOperand<bool>))
            {
                string singleLeafSql = Format(new BooleanEqual((IOperand<bool>)leaf, (BooleanLeaf)true));

                leaf.Parent = parent;

                return singleLeafSql;
            }

            DataField dataField = leaf.DataField;

            // A leaf without a DataField is a literal value, so it becomes a parameter and only
            // its placeholder name goes into the SQL.
            if (null == dataField)
                return this.AddParameter(leaf.Value, this.GetOperandType((IOperand)leaf));

            // In aggregation mode, only plain grouping fields stay bare columns, and every other
            // field is wrapped in an aggregate expression.
            if (this.UseAggregationFunction && !GroupingFieldsWithoutExpression.Contains(dataField))
                return this.GetAggregateExpression(dataField);

            return string.Format("[{0}]", (object)dataField.DataPath);
        }

        /// <summary>
        /// Finds the IOperand&lt;T&gt; interface by its generic name and returns T, so an operand
        /// implementing IOperand&lt;double&gt; yields typeof(double); an operand with no such
        /// interface fails here.
        /// </summary>
        private Type GetOperandType(IOperand operand)
        {
            return operand.GetType().GetInterface(typeof(IOperand<>).Name).GetGenericArguments()[0];
        }

        /// <summary>
        /// Builds a scalar subquery that returns the first non-null value of the field from the
        /// data source's own select text, under the current item filter and ordered by all fields.
        /// </summary>
        private string BuildSubquery(DataFieldHolder holder)
        {
            DataField dataField = holder.Field;
            string column = string.Format("[{0}]", (object)dataField.DataPath);
            string orderBy = JoinValues<DataField>(this.allFieldList, new DataFieldList<DataField>(this.GetFieldExpression));
            string filter = this.ItemFilteringString;
            // A non-empty filter gets " and " appended so the not-null test joins it; an empty
            // filter is replaced by "where ".
            if (filter.Length != 0)
                filter += " and ";
            else
                filter = "where ";
            return string.Format("(select top (1) {0} from ({1}) as tbl {2} {0} is not null order by {3})", column, this.DataSource.SelectCommand.CommandText, filter, orderBy);
        }

        public string Format<T>(Condition<T> condition) where T : IComparable
        {
            string trueSql = null;
            BooleanCondition booleanCondition = condition as BooleanCondition;
            IOperand<bool> trueExpression = null;
            IOperand<bool> falseExpression = null;

            // A boolean condition is rewritten as a numeric condition with numeric branches and
            // then compared with 1, so it is formatted as "(numeric condition) = 1".
            if (null != booleanCondition)
            {
                trueExpression = booleanCondition.TrueExpression;
                falseExpression = booleanCondition.FalseExpression;

                NumericCondition numeric = new NumericCondition();

                numeric.TestCondition = booleanCondition.TestCondition;
                numeric.TrueExpression = GetNumericCondition(booleanCondition.TrueExpression);
                numeric.FalseExpression = GetNumericCondition(booleanCondition.FalseExpression);

                NumericEqual numericEqual = new NumericEqual(numeric, (NumericLeaf)1d);

                trueSql = Format(numericEqual);

                // The original branch expressions are reassigned so the caller's condition keeps
                // its own branches after the numeric wrapping.
                booleanCondition.TrueExpression = trueExpression;
                booleanCondition.FalseExpression = falseExpression;
            }
            else
                trueSql = Format((OperationBase)condition);

            return trueSql;
        }

        /// <summary>
        /// Only Boolean, DateTime, String and Double get a specific DbType; every other type code
        /// is sent as DbType.Object.
        /// </summary>
        private IDbDataParameter CreateDataParameter(object value, Type type)
        {
            DbType dbType = DbType.Object;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    dbType = DbType.Boolean;
                    break;
                case TypeCode.DateTime:
                    dbType = DbType.DateTime;
                    break;
                case TypeCode.String:
                    dbType = DbType.String;
                    break;
                case TypeCode.Double:
                    dbType = DbType.Double;
                    break;
                default:
                    dbType = DbType.Object;
                    // A TimeSpan is sent as text and must be shorter than one day, so 1h30m
                    // becomes "01:30:00", while 24 hours or more throws OverflowException.
                    if (typeof(TimeSpan) == type && null != value)
                    {
                        TimeSpan timeSpan = (TimeSpan)value;

                        if (TimeSpan.TicksPerDay <= timeSpan.Ticks)
                            throw new OverflowException(Resources.TimeSpanOverFlow);

                        value = timeSpan.ToString();
                    }
                    break;
            }
            IDbDataParameter result = this.NextParameter();
            // A null value is stored as DBNull.Value.
            result.Value = value ?? System.DBNull.Value;
            result.DbType = dbType;
            return result;
        }

        private string AddParameter(object value, Type type)
        {
            IDbDataParameter parameter = this.CreateDataParameter(value, type);

            this.SelectParameters.Add(parameter.ParameterName, parameter);

            return "@" + parameter.ParameterName;
        }

        /// <summary>
        /// Names run p0, p1, … from a counter that persists between calls, skipping any name
        /// already in the lookup or on the select command, so each generated name is unused when it
        /// is returned.
        /// </summary>
        private IDbDataParameter NextParameter()
        {
            string str;
            do
            {
                str = "p" + (this.parameterCounter++);
            }
            while (this.SelectParameters.ContainsKey(str) || this.DataSource.SelectCommand.Parameters.Contains(str));

            IDbDataParameter parameter = this.DataSource.SelectCommand.CreateParameter();

            parameter.ParameterName = str;

            return parameter;
        }

        /// <summary>
        /// The lookup is created on first access and is later copied into each grouped row's
        /// command.
        /// </summary>
        private Dictionary<string, IDbDataParameter> SelectParameters
        {
            get
            {
                if (this.parameterLookup == null)
                    this.parameterLookup = new Dictionary<string, IDbDataParameter>();

                return this.parameterLookup;
            }
        }

        /// <summary>
        /// Searches the operand tree by ID: a "Leaf" node ends its branch with false, a "first"
        /// node returns true, and any other node checks its children recursively.
        /// </summary>
        private bool HasBooleanLeaf(IOperand operand)
        {
            if (operand == null || operand.ID == "Leaf")
                return false;

            if (operand.ID == "first")
                return true;

            foreach (IOperand child in operand.Children)
            {
                if (this.HasBooleanLeaf(child))
                    return true;
            }

            return false;
        }
        #endregion

        #region data binding
        int IIndexableEnumerable.Count
        {
            get
            {
                // Counting forces the rows to be read and cached.
                this.ReadRows();
                return cachedRows.Count;
            }
        }

        object IIndexableEnumerable.this[int index]
        {
            get
            {
                return this[index];
            }
        }

        private object this[int index]
        {
            get
            {
                this.ReadRows();
                return cachedRows[index];
            }
        }

        /// <summary>
        /// Runs only once per cache, and RefreshIfChanged is called before reading. The reader is
        /// closed after the last row, so all later access depends on cachedRows.
        /// </summary>
        private void ReadRows()
        {
            if (null != this.cachedRows)
                return;

            this.RefreshIfChanged();

            this.cachedRows = new List<object>();

            int fieldCount = this.reader.FieldCount;
            bool countOn = null != this.groupingFieldList2;

            while (this.reader.Read())
            {
                object[] values = new object[fieldCount];
                this.reader.GetValues(values);

                // Grouped queries carry a ROW_COUNT column, which is read as an int for each row.
                if (countOn)
                    this.cachedRows.Add(this.CreateRecord(values, (int)this.reader["ROW_COUNT"]));
                else
                    this.cachedRows.Add(new DataRecord(values, this.Properties));
            }

            this.reader.Close();
        }

        /// <summary>
        /// Gives the row its own command on the same connection, with copies of every select
        /// parameter and the stored command text, so the row can run that query later with its own
        /// grouping values.
        /// </summary>
        private ParameterizedRow CreateRecord(object[] values, int rowCount)
        {
            IDbCommand command = this.DataSource.SelectCommand.Connection.CreateCommand();

            foreach (IDbDataParameter owner in this.SelectParameters.Values)
            {
                IDbDataParameter selectParameter = command.CreateParameter();
                selectParameter.DbType = owner.DbType;
                selectParameter.ParameterName = owner.ParameterName;
                selectParameter.Value = owner.Value;
                command.Parameters.Add(selectParameter);
            }

            command.CommandText = this.commandText;

            Dictionary<DataField, IDbDataParameter> parameters = new Dictionary<DataField, IDbDataParameter>();
            // Values for named fields sit at the end of the row. With 5 values and 2 named fields,
            // they are read from index 3 onward, in grouping-field order.
            int valueIndex = values.Length - this.fieldsByName.Count;

            for (int index = 0; index < this.groupingFieldList2.Count; ++index)
            {
                DataField groupingField = this.groupingFieldList2[index];
                // The template at the same index supplies the name and DbType, so
                // commandParameters needs at least as many entries as there are grouping fields.
                IDbDataParameter template = this.commandParameters[index];
                IDbDataParameter parameter = this.CreateDataParameter(null, groupingField.Type);

                parameter.ParameterName = template.ParameterName;
                parameter.DbType = template.DbType;

                if (this.fieldsByName.ContainsValue(groupingField))
                    parameter.Value = values[valueIndex++];
                else
                    parameter.Value = groupingField.GetValue(values);

                command.Parameters.Add(parameter);
                parameters.Add(groupingField, parameter);
            }

            return new ParameterizedRow(this.Properties, values, rowCount, this.groupingFieldList2, parameters, AllFields, command);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Until rows are cached, a query without grouping fields gets a DescriptorEnumerator
            // and one with grouping fields gets a FieldEnumerator. Both start at position 0 and
            // are bound to this provider.
            if (this.cachedRows == null)
            {
                if (this.groupingFieldList2 == null)
                    return this.CreateFieldEnumerator();

                return this.CreateRowEnumerator();
            }

            return cachedRows.GetEnumerator();
        }

        private IEnumerator CreateRowEnumerator()
        {
            FieldEnumerator enumerator = new FieldEnumerator(0);
            enumerator.Provider = this;
            return enumerator;
        }

        private IEnumerator CreateFieldEnumerator()
        {
            DescriptorEnumerator enumerator = new DescriptorEnumerator(0);
            enumerator.Provider = this;
            return enumerator;
        }
        #endregion data binding

        private void ApplyFormattedValue(EditingDetail detail)
        {
            // A null raw value is shown as DBNull.Value.
            detail.FormattedValue = detail.RawValue ?? DBNull.Value;
        }
    }
}
