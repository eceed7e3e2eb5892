/*
 * Adds date-time support for interval grouping, aggregation and grouping by calendar part.
 * VariableSizeIntervalGrouping maps DateTime to tick counts and back, so its generic base can do
 * arithmetic on doubles, bounded by DateTime.MinValue and the SqlDateTime maximum. MaxAggregation
 * and MinAggregation fold two nullable values at a time, and AggregationMethods creates them along
 * with the generic first and last methods. YearGroupMembership and DayOfMonthGroupMembership build
 * a conditional expression tree. It tests the field for null and then yields either the date part
 * of the value, a null key or the date part of the configured NullValue.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
  public sealed partial class DateTimeDataField
  {
    public partial class VariableSizeIntervalGrouping : VariableSizeIntervalGrouping<DateTime, TimeSpan>, IPropertyManagerContainer
    {
      public string DateTimeDisplayFormat
      {
        get
        {
          // The format is derived from the field's Format and Culture on the first read that finds
          // no stored format, and later reads reuse that cached string while it stays non-empty.
          if (string.IsNullOrEmpty(dateTimeFormat))
            dateTimeFormat = FormatDateTimeLabel(DataField.Format, Culture);
          return dateTimeFormat;
        }
        set
        {
          // Whatever propertyManager.Set returns is stored under the Alternate index; a null or
          // empty result makes the next get derive the format again.
          dateTimeFormat = propertyManager.Set(value, FormatIndexes.Alternate);
        }
      }

      protected override double ToNumeric(DateTime value)
      {
        // Ticks are 100-nanosecond units, so one day maps to 864,000,000,000 on the numeric scale.
        return value.Ticks;
      }

      internal override double GetIntervalSize(TimeSpan size)
      {
        // Must use the same unit as ToNumeric so that values and interval sizes can be added;
        // TimeSpan.FromHours(1) gives 36,000,000,000.
        return size.Ticks;
      }

      protected override DateTime FromNumeric(double value)
      {
        // The cast truncates any fraction, and the DateTime constructor throws if the tick count
        // falls outside DateTime's range.
        return new DateTime((long)value);
      }

      protected override DateTime MinValue
      {
        get
        {
          return DateTime.MinValue;
        }
      }

      protected override DateTime MaxValue
      {
        get
        {
          // The upper bound is the SqlDateTime maximum rather than DateTime.MaxValue, so the range
          // stays within what SqlDateTime can represent.
          SqlDateTime maxValue = SqlDateTime.MaxValue;

          return maxValue.Value;
        }
      }

      protected override System.Windows.Forms.Control GetInputControlsInternal()
      {
        var inputControls =
          new DateTimeIntervalGroupMembershipControl();

        // The control is linked back to this instance, so its edits act on this grouping.
        inputControls.GroupMembership = this;

        return inputControls;
      }

      /// <summary>
      /// These are the property-manager slots for format values; only Alternate is written in this
      /// code.
      /// </summary>
      private static class FormatIndexes
      {
        public const int Default2 = 0;
        public const int Alternate = 1;
      }
    }

    private class MaxAggregation : IAggregationMethod<DateTime?>
    {
      string IAggregationMethod.DisplayName
      {
        get { return Resources.MaxAggregationMethodName; }
      }

      string IAggregationMethod.Key
      {
        get { return "Max"; }
      }

      public NumericConverter CreateNumericConverter(Type groupType)
      {
        return null;
      }

      /// <summary>
      /// A null on one side yields the other value, and two nulls yield null. On a tie the second
      /// value is returned. For example, 2020-01-01 and 2021-01-01 fall through to return
      /// 2021-01-01.
      /// </summary>
      public DateTime? Aggregate(DateTime? first, DateTime? second, int count, bool containsNullValue)
      {
        if (first.HasValue)
        {
          if (second.HasValue)
          {
            if (first.GetValueOrDefault() > second.GetValueOrDefault())
              return first;
          }
          else
            return first;
        }
        else
          return second;

        return second;
      }
    }

    private class MinAggregation : IAggregationMethod<DateTime?>
    {
      string IAggregationMethod.DisplayName
      {
        get { return Resources.MinAggregationMethodName; }
      }

      string IAggregationMethod.Key
      {
        get { return "Min"; }
      }

      public NumericConverter CreateNumericConverter(Type groupType)
      {
        return null;
      }

      /// <summary>
      /// This mirrors the max rule with a strict less-than, so 2020-01-01 and 2021-01-01 return the
      /// first value, and ties return the second.
      /// </summary>
      public DateTime? Aggregate(DateTime? first, DateTime? second, int count, bool containsNullValue)
      {
        if (first.HasValue)
        {
          if (second.HasValue)
          {
            if (first.GetValueOrDefault() < second.GetValueOrDefault())
              return first;
          }
          else
            return first;
        }
        else
          return second;

        return second;
      }
    }

    /// <summary>
    /// Each getter builds a new instance, so two reads never return the same object and callers
    /// share no state.
    /// </summary>
    public static class AggregationMethods
    {
      public static IAggregationMethod<DateTime?> Max
      {
        get
        {
          return new MaxAggregation();
        }
      }

      public static IAggregationMethod<DateTime?> Min
      {
        get
        {
          return new MinAggregation();
        }
      }

      public static IAggregationMethod<DateTime?> First
      {
        get
        {
          return new FirstAggregationMethod<DateTime?>();
        }
      }

      public static IAggregationMethod<DateTime?> Last
      {
        get
        {
          return new LastAggregationMethod<DateTime?>();
        }
      }
    }

    public sealed class YearGroupMembership :
      EqualKeyGrouping<int, DateTime>
    {
      protected override IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
      {
        var tree =
          new TreeGroupingExpression();

        // The test compares the field leaf with a null DateTimeLeaf. The false branch takes the
        // year of the field's own value, and the true branch is set below.
        var tbc =
          new NumericCondition
          {
            TestCondition =
              new DateTimeEqual
              {
                LeftHandOperand =
                  new DateTimeLeaf
                  {
                    Value = (DateTimeDataField)DataField,
                  },
                RightHandOperand =
                  new DateTimeLeaf
                  {
                    Value = null
                  }
              },
            FalseExpression =
              new DateTimeYear
              {
                Operand =
                  (IOperand<DateTime>)DataField.CreateLeafOperand()
              }
          };

        // The null branch yields an empty key unless nulls are replaced by a configured value; the
        // year of NullValue is used only when NullUsage is AssumeValue and a NullValue is set.
        if (DataField.NullUsage != NullUsage.AssumeValue || DataField.NullValue == null)
          tbc.TrueExpression =
            new NumericLeaf
            {
              Value = null
            };
        else
        {
          // NullValue is converted to a DateTime and its year becomes the key for null rows, so
          // NullValue 2000-06-15 places them in group 2000.
          var hgf =
            new DateTimeYear
            {
              Operand =
                new DateTimeLeaf
                {
                  Value =
                    ConversionFunction.Invoke(DataField.NullValue)
                }
            };

          tbc.TrueExpression =
            hgf;
        }

        tree.Tree =
          tbc;

        // Reported as supported for every input, because the tree never depends on dataFields or
        // sortDirection.
        supported =
          true;

        return
          tree;
      }

      protected override IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right)
      {
        // The left leaf must be a DateTimeLeaf or the cast throws. A right value of 2023-03-05
        // gives key 2023 and the condition Year(left) == 2023.
        return
          new NumericEqual(new DateTimeYear((DateTimeLeaf)left), new NumericLeaf
            {
              Value = GetKeyFromValue(right.Value).Value
            });
      }

      protected override int? GetKeyFromValue(DateTime value)
      {
        // Only the calendar year is kept, so 2023-01-01 and 2023-12-31 share key 2023.
        return value.Year;
      }

      protected override GroupDefinition CreateGroupFromKey(int? key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
      {
        // The expander is parsed before cloning, so the copy carries the parsed state and each
        // group gets its own expander.
        formatStringExpander.ParseXmlIfNeeded();
        formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();

        return new DateTimeGroup(this, key, formatStringExpander, dataFields, this);
      }

      protected override string DefaultTitle
      {
        get
        {
          // The default title consists only of the {Key} placeholder, with no surrounding text.
          return "{Key}";
        }
      }
    }

    public sealed partial class DayOfMonthGroupMembership :
      EqualKeyGrouping<int, DateTime>
    {
      protected override IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
      {
        var tree =
          new TreeGroupingExpression();

        // Same shape as the year tree, but the false branch takes the day of month (1 to 31),
        // reaching CreateLeafOperand through IDataFieldEx.
        var tbc =
          new NumericCondition
          {
            TestCondition =
              new DateTimeEqual
              {
                LeftHandOperand =
                  new DateTimeLeaf
                  {
                    Value = (DateTimeDataField)DataField,
                  },
                RightHandOperand =
                  new DateTimeLeaf
                  {
                    Value = null
                  }
              },
            FalseExpression =
              new DateTimeDayOfMonth
              {
                Operand =
                  (IOperand<DateTime>)((IDataFieldEx)DataField).CreateLeafOperand()
              }
          };

        // This condition uses "or", like the year grouping: the year of a configured NullValue
        // is used only when NullUsage is AssumeValue and NullValue is set at the same time.
        if (DataField.NullUsage != NullUsage.AssumeValue || DataField.NullValue == null)
          tbc.TrueExpression =
            new NumericLeaf
            {
              Value = null
            };
        else
        {
          // Null rows take the day of the converted NullValue, so NullValue 2000-06-15 puts them
          // under key 15.
          var hgf =
            new DateTimeDayOfMonth
            {
              Operand =
                new DateTimeLeaf
                {
                  Value =
                    ConversionFunction.Invoke(DataField.NullValue)
                }
            };

          tbc.TrueExpression =
            hgf;
        }

        tree.Tree =
          tbc;

        // Set unconditionally, as in the year grouping.
        supported =
          true;

        return
          tree;
      }
    }
  }
}
