using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// A general-purpose <see cref="IDataProvider"/> implementation connecting to SQL Server.
    /// </summary>
    public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider,
        IFormatter<string>, IRandomAccessDataProvider, IDataProvider, IIndexableEnumerable, IEnumerable
    {
        #region Joining
        private static string JoinValues<T>(IEnumerable<T> items, DataFieldList<T> selector)
        {
            return JoinWithSeparator(items, ",", selector);
        }

        private static string JoinWithSeparator<T>(IEnumerable<T> items, string separator, DataFieldList<T> selector)
        {
            StringBuilder builder = new StringBuilder();
            bool first = true;
            foreach (T item in items)
            {
                string text = selector(item);
                // A selector returning an empty string drops that item entirely, so a, "", b joins
                // to "a,b".
                if (text.Length > 0)
                {
                    // Empty values are skipped, so no separator is written for them.
                    if (!first)
                    {
                        builder.Append(separator);
                    }
                    first = false;
                    builder.Append(text);
                }
            }
            return builder.ToString();
        }
        #endregion

        #region Implementation of IIndexableEnumerable
        /// <summary>
        /// Returns a typed indexable object that can be used to programmatically access the different
        /// fields in the different components of the data source.
        /// </summary>
        /// <returns>A typed indexable enumerable object that is used to access fields and values.</returns>
        public ItemProperties GetItemProperties()
        {
            // The cached sort string and item filter are cleared after the properties change,
            // because both were built from the previous schema.
            Properties = GetItemProperties2(
                CreateSelectCommand(DataSource.SelectCommand.Connection));
            cachedSortingString = null;
            cachedItemFilter = null;
            return Properties;
        }
        #endregion

        #region Convert schema
        /// <summary>
        /// Extracts information about the data source and returns a data table containing the data
        /// source schema.
        /// </summary>
        /// <param name="selectCommand">The command which fills get the current data source from.</param>
        /// <returns>A <see cref="DataTable"/> containing the data source schema.</returns>
        internal static DataTable GetSchemaTable(IDbCommand selectCommand)
        {
            DataTable schema = null;

            try
            {
                IDbConnection connection = selectCommand.Connection;
                if (connection.State != ConnectionState.Open)
                {
                    // Open connection.
                    connection.Open();
                }

                // Execute reader in order to get schema, split it from the reader and return
                // it to the user.
                IDataReader reader = selectCommand.ExecuteReader(
                    CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo);

                schema = reader.GetSchemaTable();
                reader.Close();
            }
            catch
            {
                // Failed.
            }
            // Null is returned when opening, executing or reading the schema throws. A connection
            // opened here is left open.
            return schema;
        }

        private IDbCommand CreateSelectCommand(IDbConnection connection)
        {
            IDbCommand ret = connection.CreateCommand();
            ret.CommandText = NewQuery;

            // SelectParameters are added before the data source's own parameters. Both sets are
            // cloned because an ADO.NET parameter belongs to one command at a time.
            foreach (IDbDataParameter p in SelectParameters.Values)
            {
                ret.Parameters.Add(CloneParameter(p, ret));
            }

            // Copy all parameters from the original SelectCommand.
            foreach (IDbDataParameter extp in DataSource.SelectCommand.Parameters)
            {
                IDbDataParameter newParam = CloneParameter(extp, ret);
                ret.Parameters.Add(newParam);
            }

            return ret;
        }

        private IDbDataParameter CloneParameter(IDbDataParameter original, IDbCommand command)
        {
            IDbDataParameter ret = command.CreateParameter();
            // Only name, value and DbType are copied. Direction, size, precision and scale take
            // the new parameter's defaults.
            ret.ParameterName = original.ParameterName;
            ret.Value = original.Value;
            ret.DbType = original.DbType;

            return ret;
        }
        #endregion

        #region Factory method
        /// <summary>
        /// Creates an instance of the <see cref="SqlServerDataProvider"/> class from a
        /// <see cref="IDbDataAdapter"/> object.
        /// </summary>
        /// <param name="adapter">The adapter to create the new instance from.</param>
        /// <returns>
        /// A new <see cref="SqlServerDataProvider"/> instance targetted at the specified
        /// <see cref="IDbDataAdapter"/> object.
        /// </returns>
        public static SqlServerDataProvider CreateFromDataSource(IDbDataAdapter adapter)
        {
            return new SqlServerDataProvider(adapter);
        }
        #endregion

        #region Aggregation methods
        /// <summary>Determines whether an aggregation method is applied by the query.</summary>
        /// <param name="key">The aggregation method.</param>
        private bool ShouldAggregate(DataField.IAggregationMethod key)
        => key != null && !string.IsNullOrEmpty(key.Key)
        && key.Key != Resources.LastAggregationMethodName;
        #endregion

        #region Operation build methods
        #region String formatting
        public string Format(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value", Resources.CannotFormatNull);
            }
            // Doubling single quotes keeps the value inside one literal, so O'Brien becomes
            // 'O''Brien'.
            return $"'{value.Replace("'", "''")}'";
        }
        #endregion

        #region DateTime formatting
        public string Format(DateTime? value)
        {
            switch (value)
            {
                case null:
                    throw new ArgumentNullException("value", Resources.CannotFormatNull);

                default:
                    // The ISO 8601 form gives the same text on every machine and session, for
                    // example 2020-01-31T14:05:00.000.
                    return Format(value.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
            }
        }
        #endregion

        #region TimeSpan formatting
        public string Format(TimeSpan? value)
        {
            switch
            (
                value.HasValue ?
                (value.Value.Ticks < 864000000000 ? (byte)2 : (byte)0) :
                (byte)1

            )
            {
                case 0:
                    throw new OverflowException(Resources.TimeSpanOverFlow);

                case 1:
                    throw new ArgumentNullException("value", Resources.CannotFormatNull);

                default:
                    // TimeSpan.ToString gives the constant "c" form, for example 01:30:00, which
                    // is then quoted as a string literal.
                    return Format(value.Value.ToString());
            }
        }
        #endregion

        #region Double formatting
        public string Format(double? value)
        {
            switch (value.HasValue)
            {
                case true:
                    // Whole numbers get ".0" appended when FormattingGrouping is set, so 3 becomes
                    // 3.0 and is read as a decimal rather than an int. Values outside int range do
                    // not equal their int cast and are written unchanged.
                    return value.Value.ToString(CultureInfo.InvariantCulture) +
                        ((value.Value.Equals((int)value.Value) && FormattingGrouping) ?
                            ".0" : string.Empty);

                default:
                    throw new ArgumentNullException("value", Resources.CannotFormatNull);
            }
        }
        #endregion

        #region Formatting boolean
        public string Format(bool? value)
        {
            switch (value.HasValue)
            {
                case true:
                    // Booleans become 1 and 0 because SQL Server has no boolean literal for a bit
                    // column.
                    return value.Value ? "1" : "0";

                default:
                    throw new ArgumentNullException("value", Resources.CannotFormatNull);
            }
        }
        #endregion

        #region Operation formatting
        #region Method and associated types
        public string Format(IOperand operand)
        {
            DataFieldHolder holder = operand as DataFieldHolder;
            if (holder != null)
            {
                // A DataFieldHolder is expanded into a subquery rather than formatted through its
                // own Format.
                return BuildSubquery(holder);
            }
            return operand.Format(this);
        }

        public string Format(OperationBase operation)
        {
            BinaryOperation<bool, bool> op = operation as BinaryOperation<bool, bool>;
            IOperand<bool> leftCondition = null,
                           rightCondition = null;
            // Only equal and notEqual between two boolean operands are rewritten below; every
            // other operation, boolean or not, is formatted unchanged.
            if (op != null && ((IOperand)op).ID != "equal" && ((IOperand)op).ID != "notEqual")
            {
                op = null;
            }

            if (op != null)
            {
                leftCondition = op.LeftHandOperand;
                rightCondition = op.RightHandOperand;
                bool
                left = leftCondition is ILeafOperand,
                right = rightCondition is ILeafOperand;
                // Two boolean leaves are compared directly. Once either side is a complex
                // condition, the comparison is rewritten as a numeric equality of the two sides.
                if (!(left && right))
                {
                    // A boolean leaf compared with a complex condition is turned into an explicit
                    // check with True, and both sides are then compared as numbers.
                    if (left)
                    {
                        leftCondition = new BooleanEqual(leftCondition, (BooleanLeaf)true);
                    }
                    else if (right)
                    {
                        rightCondition = new BooleanEqual(rightCondition, (BooleanLeaf)true);
                    }
                    operation =
                        new NumericEqual(
                            (IOperand<double>)GetNumericCondition(leftCondition),
                            (IOperand<double>)GetNumericCondition(rightCondition));
                }
            }

            string result = FormatOperation(operation);
            if (op != null)
            {
                // The rewrite wraps the operands in new nodes, which can change their Parent.
                // Restoring the parent here keeps later NeedBooleanValues calls seeing the
                // original tree. This runs only after formatting, so the rewritten parents are in
                // effect while the text is built.
                leftCondition.Parent = rightCondition.Parent = op;
            }
            return result;
        }

        private string FormatOperation(OperationBase operation)
        {
            if (!OperationFormats.TryGetValue(((IOperand)operation).ID, out OperationFormatter format))
            {
                throw new Exception(
                    $"Operation ID '{((IOperand)operation).ID}' was not found");
            }
            IOperand[] children = operation.Children;
            string[] formatted = new string[children.Length];
            for (int i = 0; i < children.Length;)
            {
                formatted[i] = $"{children[i].Format(this)}";
                i++;
            }
            // The formatter returns a composite format string whose {0}, {1}... placeholders take
            // the children in order. The whole result is wrapped in parentheses so it nests safely
            // inside a larger expression.
            string content = string.Format(format(operation), formatted);
            return $"({content})";
        }
        #endregion

        #region Boolean expression handling
        // The method determines whether or not another operation expects the
        // operand given to be yielding a boolean value or a numeric value.
        bool NeedBooleanValues(IOperand<bool> operand)
        {
            if (operand == null)
            {
                return false;
            }

            IOperand parent = operand.Parent;
            // A root operand, or the operand of not/and/or, must yield a truth value rather than a
            // number.
            if (parent == null || parent.ID == "not" || parent.ID == "and" || parent.ID == "or")
            {
                return true;
            }

            // Only the first child of a condition is its test, so only that child needs a truth
            // value.
            if (parent.ID == "condition" && parent.Children[0] == operand)
            {
                return true;
            }

            BinaryOperation<bool, bool> bool_operation = parent as BinaryOperation<bool, bool>;
            if (bool_operation == null)
            {
                return false;
            }

            IOperand<bool> other = bool_operation.LeftHandOperand != operand
                ? bool_operation.LeftHandOperand
                : bool_operation.RightHandOperand;
            // Inside a boolean comparison, a truth value is needed when the other side is missing
            // or is not a leaf. Two leaves can be compared as plain values.
            return other == null || !(other is ILeafOperand);
        }
        #endregion
        #endregion
        #endregion
    }
}
