/*
 * Reads column values out of several row shapes by position, and builds SQL Server text from data
 * fields, grouping expressions and fixed function templates. The nested descriptor keeps two
 * positions: the ordinal, used for records, group items, parameterized rows and object arrays, and
 * the data index, used for columnar groups. Both start at the constructor's index and can be
 * changed on their own later. The SQL helpers ignore their operation argument and return constant
 * templates whose {0}, {1} and {2} placeholders take operand text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
  public sealed partial class SqlServerDataProvider : IQueryableDataProvider, IUpdateableDataProvider, Expressions.IFormatter<string>, IRandomAccessDataProvider, IDataProvider, SysaVo.WinForms.Internal.IIndexableEnumerable, IEnumerable
  {
    sealed class DataColumnDescriptor : TypedPropertyDescriptor, IDataBoundPropertyDescriptor
    {
      bool isReadOnly;
      int ordinal;
      int dataIndex;
      bool isPrimaryKey, allowNull;

      public DataColumnDescriptor(string name, int index, Type type, bool readOnly) : base(name, type)
      {
        isReadOnly = readOnly;
        SetOrdinal(index);
        SetDataIndex(index);
      }

      /// <summary>
      /// Type checks run in a fixed order and the first match wins. A component of any other type
      /// yields null rather than an exception.
      /// </summary>
      object ResolveValue(object component)
      {
        DataRecord record;

        if ((record = component as DataRecord) != null)
          return record.GetRows()[GetOrdinal()];

        GroupItem item = component as GroupItem;

        if (item != null)
          return item[GetOrdinal()];

        ParameterizedRow row;

        if ((row = component as ParameterizedRow) != null)
          return row.GetValues()[GetOrdinal()];

        if (component as object[] != null)
          return ((object[])component)[GetOrdinal()];

        IColumnarDataGroup group;

        // Columnar groups are read by data index, not ordinal, so the two can point at different
        // slots after either setter runs.
        if ((group = component as IColumnarDataGroup) != null)
          return group.GetData(GetDataIndex());

        return null;
      }

      public override bool IsReadOnly
      {
        get { return isReadOnly; }
      }

      public int GetOrdinal()
      {
        return ordinal;
      }

      public void SetOrdinal(int value)
      {
        ordinal = value;
      }

      public int GetDataIndex()
      {
        return dataIndex;
      }

      public void SetDataIndex(int value)
      {
        dataIndex = value;
      }

      public override object GetValue(object component)
      {
        object value;

        // A null component skips resolution, and a DBNull from the data is turned into null, so
        // callers see a single empty value.
        if (component == null || ((value = ResolveValue(component)) is System.DBNull))
          return null;

        return value;
      }

      bool IDataBoundPropertyDescriptor.IsPrimaryKey
      {
        get { return isPrimaryKey; }
      }

      public void SetPrimaryKey(bool value)
      {
        isPrimaryKey = value;
      }

      bool IDataBoundPropertyDescriptor.AllowNull
      {
        get { return allowNull; }
      }

      public void SetAllowNull(bool value)
      {
        allowNull = value;
      }

      object IDataBoundPropertyDescriptor.UnderlyingObject
      {
        // Always null, because the column is read from rows by position and has no backing object.
        get { return null; }
      }
    }

    /// <summary>
    /// A count field selects the constant 1 under the field's ID as alias; for example, an ID of
    /// Cnt gives "1 as Cnt". Any other field selects its data path as written.
    /// </summary>
    static string GetSelectExpression(DataField field)
    {
      if (field is CountDataField)
        return string.Format("1 as {0}", field.ID);

      return field.DataPath;
    }

    /// <summary>
    /// Unpacks a dictionary entry into the two-argument grouping formatter.
    /// </summary>
    string FormatGroupEntry(KeyValuePair<DataField, Expressions.TreeGroupingExpression> entry)
    {
      return FormatGroupingExpression(entry.Key, entry.Value);
    }

    static string BracketedColumnName(DataField field)
    {
      // Wraps the data path in square brackets so SQL Server reads it as one identifier; "Order
      // Date" becomes "[Order Date]".
      return string.Format("[{0}]", field.DataPath);
    }

    string GetFieldExpression(DataField field)
    {
      Expressions.TreeGroupingExpression grouping;

      // The formatted grouping tree is used only when the field has a grouping whose tree has no
      // boolean leaf. Otherwise the raw data path is used.
      if (GroupingExpressions.TryGetValue(field, out grouping) && !HasBooleanLeaf(grouping.Tree))
        return Format(grouping.Tree);

      return field.DataPath;
    }

    static string KeepText(string text)
    {
      return text;
    }

    static string SqlCeiling(Expressions.OperationBase operation)
    {
      return "ceiling({0})";
    }

    static string SqlRound(Expressions.OperationBase operation)
    {
      return "Round({0},{1})";
    }

    static string SqlFloor(Expressions.OperationBase operation)
    {
      return "Floor({0})";
    }

    static string SqlCaseWhen(Expressions.OperationBase operation)
    {
      return "case when {0} then {1} else {2} end";
    }

    static string SqlDateOnly(Expressions.OperationBase operation)
    {
      return "convert(datetime,convert(date,{0}))";
    }

    static string SqlTimeOnly(Expressions.OperationBase operation)
    {
      return "convert(datetime,convert(time,{0}))";
    }

    static string SqlDateToFloatDays(Expressions.OperationBase operation)
    {
      // Turns the datetime into a float day count from SQL Server's base date, then scales it by
      // 864000000000 ticks per day.
      return "convert(float,convert(datetime,{0}))*" + TimeSpan.TicksPerDay;
    }

    static string SqlWeekOfMonth(Expressions.OperationBase operation)
    {
      // Subtracts the week number of the first day of the month, found by moving back day(x)-1
      // days, from the date's own week number. Any date in the month's first week therefore gives
      // 1.
      return "datepart(week,{0}) - datepart(week,dateadd(dd,1 -day({0}),{0})) + 1";
    }

    static string SqlDatePartYear(Expressions.OperationBase operation)
    {
      return "datepart(year, {0})";
    }

    static string SqlDatePartMonth(Expressions.OperationBase operation)
    {
      return "datepart(month, {0})";
    }

    static string SqlDatePartDay(Expressions.OperationBase operation)
    {
      return "datepart(day, {0})";
    }

    /// <summary>
    /// The day number is 0 for Sunday to 6 for Saturday, whatever the server's DATEFIRST setting.
    /// </summary>
    static string SqlDatePartWeekday(Expressions.OperationBase operation)
    {
      // With DATEFIRST 7, Sunday's dw is 1, so (1+7-1)%7 is 0. With DATEFIRST 1, Sunday's dw is 7,
      // so (7+1-1)%7 is also 0.
      return "((datepart(dw, {0}) + @@DATEFIRST - 1) % 7)";
    }

    static string SqlHourDiffWithinTwelve(Expressions.OperationBase operation)
    {
      // DateDiff counts boundaries crossed, so 10:59 and 11:00 count as one hour apart. The
      // absolute value makes the order of the two operands irrelevant.
      return "abs(DateDiff(hour, {0}, {1})) <= 12";
    }

    static string SqlHourDiffWithinOne(Expressions.OperationBase operation)
    {
      return "abs(DateDiff(hour, {0}, {1})) <= 1";
    }

    static string SqlMinuteDiffWithinThirty(Expressions.OperationBase operation)
    {
      return "abs(DateDiff(minute, {0}, {1})) <= 30";
    }

    static string SqlMinuteDiffWithinFifteen(Expressions.OperationBase operation)
    {
      return "abs(DateDiff(minute, {0}, {1})) <= 15";
    }

    static string SqlMinuteDiffWithinTen(Expressions.OperationBase operation)
    {
      return "abs(DateDiff(minute, {0}, {1})) <= 10";
    }

    static string SqlMinuteDiffWithinFive(Expressions.OperationBase operation)
    {
      return "abs(DateDiff(minute, {0}, {1})) <= 5";
    }

    static string SqlMinuteDiffWithinOne(Expressions.OperationBase operation)
    {
      return "abs(DateDiff(minute, {0}, {1})) <= 1";
    }

    static string SqlDateDiffQuarterIsZero(Expressions.OperationBase operation)
    {
      // This is a same-quarter test on the calendar, not a 90-day window; 31 Mar and 1 Apr give 1.
      return "DateDiff(quarter, {0}, {1}) = 0";
    }

    static string SqlDateDiffHourIsZero(Expressions.OperationBase operation)
    {
      return "DateDiff(hour, {0}, {1}) = 0";
    }

    static string SqlDateDiffDayWithinOne(Expressions.OperationBase operation)
    {
      // Unlike the abs-based tests, this one depends on order: the second date must fall on the
      // same day as the first or the next one.
      return "DateDiff(day, {0}, {1}) between 0 and 1";
    }

    static string SqlDateDiffDayIsZero(Expressions.OperationBase operation)
    {
      return "DateDiff(day, {0}, {1}) = 0";
    }

    static string SqlDateDiffWeekIsZero(Expressions.OperationBase operation)
    {
      return "DateDiff(week, {0}, {1}) = 0";
    }

    static string SqlDateDiffMonthIsZero(Expressions.OperationBase operation)
    {
      return "DateDiff(month, {0}, {1}) = 0";
    }
    
    static string SqlDateDiffYearIsZero(Expressions.OperationBase operation)
    {
      // DateDiff compares calendar years, so 31 Dec and the following 1 Jan fail even though they
      // are one day apart.
      return "DateDiff(year, {0}, {1}) = 0";
    }
  }
}
