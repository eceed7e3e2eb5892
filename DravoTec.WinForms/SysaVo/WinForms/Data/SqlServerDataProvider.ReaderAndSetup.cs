/*
 * Manages the data reader and query setup of a SQL Server data provider. RefreshIfChanged reopens
 * the reader through OpenReader when the data changed or no rows are cached. OpenReader then calls
 * ResetQueryState(false), which builds the grouping query from the current grouping fields and
 * then clears the sorting, grouping, filtering and paging settings. CloseReader drops the reader
 * and the row cache and rebinds the property descriptors. The remaining members build item
 * property descriptors from a schema table and fill the lookup tables that map aggregate and
 * operation names to SQL text.
 */
namespace SysaVo.WinForms.Data
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using SysaVo.WinForms.Data.Internal;
	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Data.Expressions;

	// Implements a data provider that provides access to a SQL server database.
	public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, IFormatter<string>, IRandomAccessDataProvider, IDataProvider, IIndexableEnumerable, IEnumerable
	{
		// Gets or sets a value that indicates whether an aggregation function is used.
		private bool UseAggregationFunction
		{
			get
			{
				return this.aggregationEnabled;
			}
			set
			{
				this.aggregationEnabled = value;
			}
		}

		// Gets or sets a value that indicates whether a grouping expression is being formatted.
		private bool FormattingGrouping
		{
			get
			{
				return this.groupingFormatEnabled;
			}
			set
			{
				this.groupingFormatEnabled = value;
			}
		}

		// Reopens the reader when the data has changed or no rows are cached.
		private void RefreshIfChanged()
		{
			// The flag is cleared only after OpenReader returns, so if opening throws, DataChanged
			// stays set and the next call tries again.
			if ((this.DataChanged || (this.cachedRows == null)))
			{
				this.OpenReader();
				this.DataChanged = false;
			}
		}

		// Opens a new reader over the select command of the data source.
		private void OpenReader()
		{
			IDbConnection connection = DataSource.SelectCommand.Connection;
			// The command is created before the connection is opened. An already open connection
			// is reused as it is.
			IDbCommand iDbCommand = CreateSelectCommand(connection);
			if ((connection.State != ConnectionState.Open))
			{
				connection.Open();
			}
			// A previous reader that is still open is closed before executing, because a SQL
			// Server connection without multiple active result sets accepts only one open reader.
			if (((this.reader != null) && !this.reader.IsClosed))
			{
				this.reader.Close();
			}
			this.reader = iDbCommand.ExecuteReader();
			// Passing false keeps the reader just opened; true would close it again through
			// CloseReader.
			this.ResetQueryState(false);
		}

		// Prepares the grouping query and clears the sorting, grouping, filtering and paging settings.
		private void ResetQueryState(bool closeReader)
		{
			if (closeReader)
			{
				this.CloseReader();
			}
			if (!this.HasGrouping)
			{
				this.groupingFieldList2 = null;
			}
			else
			{
				this.groupingFieldList2 = new List<DataField>();
				this.groupingFieldList2.AddRange(this.GroupingFields);
				this.commandText = this.BuildGroupingQuery();
			}
			// Every query setting is reset here, so a later query starts with no sorting,
			// grouping, filters, start index or page count unless the caller sets them again.
			this.SortingFields = null;
			this.SortingExpression = null;
			this.GroupingFields.Clear();
			this.GroupingFieldsWithExpression.Clear();
			this.GroupingFieldsWithoutExpression.Clear();
			this.ConstantGrouping = false;
			this.GroupLevelFiltering = null;
			this.ItemLevelFiltering = null;
			this.cachedSortingString = null;
			this.cachedItemFilter = null;
			this.StartIndex = null;
			this.PageCount = null;
		}

		// Closes the reader, drops the cached rows and binds the property descriptors of all fields.
		private void CloseReader()
		{
			// The reader is closed only if it is still open, but the field is nulled either way.
			// Nulling cachedRows makes the next RefreshIfChanged reopen the reader.
			if (((this.reader != null) && !this.reader.IsClosed))
			{
				this.reader.Close();
			}
			this.reader = null;
			this.cachedRows = null;
			if ((AllFields != null))
			{
				this.BindPropertyDescriptors(AllFields);
			}
		}

		/// <summary>
		/// Returns the cached ItemProperties unless TransformData is set. Otherwise it reads the
		/// query's schema and builds descriptors, leaving out every name that is a key of
		/// fieldsByName. The result is cached only when TransformData is false, so with
		/// TransformData set, each call reads the schema again.
		/// </summary>
		private ItemProperties GetItemProperties2(IDbCommand query)
		{
			if ((!TransformData && (this.itemProperties != null)))
			{
				return this.itemProperties;
			}
			DataTable schemaTable = GetSchemaTable(query);
			List<string> propertyNames;
			if ((this.fieldsByName != null))
			{
				propertyNames = new List<string>(this.fieldsByName.Keys);
			}
			else
			{
				propertyNames = null;
			}
			List<PropertyDescriptor> propertyDescriptors = BuildPropertyDescriptors(schemaTable, propertyNames);
			ItemProperties result = new ItemProperties(propertyDescriptors);
			if (!TransformData)
			{
				this.itemProperties = result;
			}
			return result;
		}

		/// <summary>
		/// Builds one DataColumnDescriptor per schema row from the IsKey, AllowDBNull, ColumnName,
		/// DataType and IsReadOnly columns. Rows named in excludedFieldNames and rows flagged
		/// IsHidden are skipped. A null exclusion list excludes nothing.
		/// </summary>
		internal static List<PropertyDescriptor> BuildPropertyDescriptors(DataTable schemaTable, ICollection<string> excludedFieldNames)
		{
			bool isKeyField;
			bool allowDBNull;
			string name;
			Type propertyType;
			bool isReadOnly;
			List<PropertyDescriptor> propertyDescriptors = new List<PropertyDescriptor>();
			int i = 0;
			// IsHidden is looked up once because the schema table may lack that column, and
			// indexing a missing column would throw.
			bool hasIsHidden = schemaTable.Columns.Contains("IsHidden");
			foreach (DataRow row in schemaTable.Rows)
			{
				isKeyField = ((bool)(row["IsKey"]));
				allowDBNull = ((bool)(row["AllowDBNull"]));
				name = ((string)(row["ColumnName"]));
				propertyType = ((Type)(row["DataType"]));
				isReadOnly = ((bool)(row["IsReadOnly"]));
				if (((excludedFieldNames != null) && excludedFieldNames.Contains(name)))
				{
					continue;
				}
				if (hasIsHidden && ((bool)(row["IsHidden"])))
				{
					continue;
				}
				// The index i counts only kept columns. For schema rows A, B (hidden) and C, A
				// gets 0 and C gets 1, so the index is the position among the returned
				// descriptors, not in the schema.
				DataColumnDescriptor descriptor = new DataColumnDescriptor(name, i, propertyType, isReadOnly);
				descriptor.SetAllowNull(allowDBNull);
				descriptor.SetPrimaryKey(isKeyField);
				propertyDescriptors.Add(descriptor);
				i += 1;
			}
			return propertyDescriptors;
		}

		// Generates a hash table of aggregation functions, which may be used in an SQL statement.
		private void InitAggregateNames()
		{
			// Keys are aggregate names and values are SQL function names; "Average", for example,
			// becomes avg. A new dictionary is created on each call, so repeated calls do not hit
			// duplicate-key errors from Add.
			this.aggregateNames = new Dictionary<string, string>();
			this.aggregateNames.Add("Average", "avg");
			this.aggregateNames.Add("Sum", "sum");
			this.aggregateNames.Add("Max", "max");
			this.aggregateNames.Add("Min", "min");
		}

		// Generates a hash table of formatting functions, which may be used with formatting expressions.
		private void InitOperationFormatters()
		{
			// Maps each operation name to the delegate that turns that operation into SQL text.
			// The dictionary is replaced on each call, and each name appears once, so Add does not
			// throw.
			this.OperationFormats = new Dictionary<string, OperationFormatter>();
			Dictionary<string, OperationFormatter> formats = this.OperationFormats;
			formats.Add("addition", new OperationFormatter(FormatAdd));
			formats.Add("subtraction", new OperationFormatter(FormatSubtract));
			formats.Add("division", new OperationFormatter(FormatDivide));
			formats.Add("multiplication", new OperationFormatter(FormatMultiply));
			formats.Add("equal", new OperationFormatter(FormatEquals));
			formats.Add("notEqual", new OperationFormatter(FormatNotEquals));
			formats.Add("lessThan", new OperationFormatter(FormatLessThan));
			formats.Add("greaterThan", new OperationFormatter(FormatGreaterThan));
			formats.Add("lessThanEqual", new OperationFormatter(FormatLessOrEqual));
			formats.Add("greaterThanEqual", new OperationFormatter(FormatGreaterOrEqual));
			formats.Add("isNull", new OperationFormatter(FormatIsNull));
			formats.Add("notNull", new OperationFormatter(FormatIsNotNull));
			formats.Add("and", new OperationFormatter(FormatAnd));
			formats.Add("or", new OperationFormatter(FormatOr));
			formats.Add("not", new OperationFormatter(FormatNot));
			formats.Add("contains", new OperationFormatter(FormatContains));
			formats.Add("startsWith", new OperationFormatter(FormatStartsWith));
			formats.Add("endsWith", new OperationFormatter(FormatEndsWith));
			formats.Add("sameYear", new OperationFormatter(SqlDateDiffYearIsZero));
			formats.Add("sameMonth", new OperationFormatter(SqlDateDiffMonthIsZero));
			formats.Add("sameWeek", new OperationFormatter(SqlDateDiffWeekIsZero));
			formats.Add("sameDay", new OperationFormatter(SqlDateDiffDayIsZero));
			formats.Add("sameDayAndDayBefore", new OperationFormatter(SqlDateDiffDayWithinOne));
			formats.Add("sameHour", new OperationFormatter(SqlDateDiffHourIsZero));
			formats.Add("sameQuarter", new OperationFormatter(SqlDateDiffQuarterIsZero));
			formats.Add("within1Minute", new OperationFormatter(SqlMinuteDiffWithinOne));
			formats.Add("within5Minutes", new OperationFormatter(SqlMinuteDiffWithinFive));
			formats.Add("within10Minutes", new OperationFormatter(SqlMinuteDiffWithinTen));
			formats.Add("within15Minutes", new OperationFormatter(SqlMinuteDiffWithinFifteen));
			formats.Add("within30Minutes", new OperationFormatter(SqlMinuteDiffWithinThirty));
			formats.Add("within1Hour", new OperationFormatter(SqlHourDiffWithinOne));
			formats.Add("within12Hours", new OperationFormatter(SqlHourDiffWithinTwelve));
			formats.Add("dayOfWeek", new OperationFormatter(SqlDatePartWeekday));
			formats.Add("dayOfMonth", new OperationFormatter(SqlDatePartDay));
			formats.Add("monthOfYear", new OperationFormatter(SqlDatePartMonth));
			formats.Add("yearOfDate", new OperationFormatter(SqlDatePartYear));
			formats.Add("weekOfMonth", new OperationFormatter(SqlWeekOfMonth));
			formats.Add("ticks", new OperationFormatter(SqlDateToFloatDays));
			formats.Add("timeOfDate", new OperationFormatter(SqlTimeOnly));
			formats.Add("dateOfDateTime", new OperationFormatter(SqlDateOnly));
			formats.Add("condition", new OperationFormatter(SqlCaseWhen));
			formats.Add("floor", new OperationFormatter(SqlFloor));
			formats.Add("round", new OperationFormatter(SqlRound));
			formats.Add("ceiling", new OperationFormatter(SqlCeiling));
		}

		// Returns the collation clause to be used with the specified string comparison.
		private string GetCollationClause(OperationBase operation)
		{
			// Any operation that is not a StringComparison gets an empty string, so no collation
			// is added.
			Expressions.StringComparison stringComparison = operation as Expressions.StringComparison;
			if ((stringComparison == null))
			{
				return string.Empty;
			}
			// Both collations use the same Latin1 code page and are accent sensitive (AS). They
			// differ only in case sensitivity: CI ignores case, CS respects it.
			if (stringComparison.IgnoreCase)
			{
				return string.Format("COLLATE SQL_Latin1_General_CP1_CI_AS");
			}
			return string.Format("COLLATE SQL_Latin1_General_CP1_CS_AS");
		}
	}
}
