using System;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
  public sealed partial class TimeSpanDataField
  {
    /// <summary>
    /// The format the interval limits of a time span grouping are shown with: the grouping's own, else the field's.
    /// </summary>
    private static string GetGroupingFormat(string own, DataField field)
    {
      if (!string.IsNullOrEmpty(own))
        return own;
      return field != null ? field.Format : null;
    }

    /// <summary>
    /// A null duration maps to a null number instead of a tick count, so null rows stay null after conversion.
    /// </summary>
    private static IOperand<double> TimeSpanOperandToTicks(IOperand<TimeSpan> operand)
    {
      NumericCondition nc = new NumericCondition();
      nc.TestCondition = new TimeSpanIsNull(operand);
      NumericLeaf nullLeaf = new NumericLeaf();
      nullLeaf.Value = null;
      nc.TrueExpression = nullLeaf;
      nc.FalseExpression = new TimeSpanTicks(operand);
      return nc;
    }

    /// <summary>
    /// Groups durations in intervals of the same fixed size counted from an origin (e.g. every 15 minutes from 0).
    /// </summary>
    public class FixedSizeIntervalGrouping : DataField.FixedSizeIntervalGrouping<TimeSpan, TimeSpan>
    {
      private string displayFormat;

      /// <summary>
      /// The format the origin and the size are shown with when edited; empty: the field's format.
      /// </summary>
      public string DisplayFormat
      {
        get { return GetGroupingFormat(displayFormat, DataField); }
        set { displayFormat = value; InvalidateData(); }
      }

      protected override TimeSpan MinValue
      {
        get { return TimeSpan.MinValue; }
      }

      protected override TimeSpan MaxValue
      {
        get { return TimeSpan.MaxValue; }
      }

      protected override IOperand<double> OriginNumericOperandProtected
      {
        get
        {
          NumericLeaf op = new NumericLeaf();
          op.Value = ((TimeSpan)Origin).Ticks;
          return op;
        }
      }

      protected override IOperand<double> SizeNumeric
      {
        get
        {
          NumericLeaf op = new NumericLeaf();
          op.Value = Size.Ticks;
          return op;
        }
      }

      protected override double ToNumeric(TimeSpan value)
      {
        return value.Ticks;
      }

      protected override double ToNumericSize(TimeSpan value)
      {
        return value.Ticks;
      }

      /// <summary>
      /// The cast truncates any fraction of a tick.
      /// </summary>
      protected override TimeSpan FromNumeric(double value)
      {
        return new TimeSpan((long)value);
      }

      protected override IOperand<double> TOperandToNumeric(IOperand<TimeSpan> operand)
      {
        return TimeSpanOperandToTicks(operand);
      }

      protected override Control GetInputControlsInternal()
      {
        FixedSizeIntervalMembershipControl control = new FixedSizeIntervalMembershipControl();
        control.GroupMembership = this;
        return control;
      }
    }

    /// <summary>
    /// Groups durations in intervals of sizes given one by one (e.g. under 1 hour, 1 to 8 hours, over 8 hours).
    /// </summary>
    public class VariableSizeIntervalGrouping : DataField.VariableSizeIntervalGrouping<TimeSpan, TimeSpan>
    {
      private string displayFormat;

      /// <summary>
      /// The format the origin and the sizes are shown with when edited; empty: the field's format.
      /// </summary>
      public string DisplayFormat
      {
        get { return GetGroupingFormat(displayFormat, DataField); }
        set { displayFormat = value; InvalidateData(); }
      }

      protected override TimeSpan MinValue
      {
        get { return TimeSpan.MinValue; }
      }

      protected override TimeSpan MaxValue
      {
        get { return TimeSpan.MaxValue; }
      }

      protected override IOperand<double> OriginNumericOperandProtected
      {
        get
        {
          NumericLeaf op = new NumericLeaf();
          op.Value = ((TimeSpan)Origin).Ticks;
          return op;
        }
      }

      protected override double ToNumeric(TimeSpan value)
      {
        return value.Ticks;
      }

      protected override TimeSpan FromNumeric(double value)
      {
        return new TimeSpan((long)value);
      }

      internal override double GetIntervalSize(TimeSpan value)
      {
        return value.Ticks;
      }

      protected override IOperand<double> TOperandToNumeric(IOperand<TimeSpan> operand)
      {
        return TimeSpanOperandToTicks(operand);
      }

      protected override Control GetInputControlsInternal()
      {
        VariableSizeIntervalMembershipControl control = new VariableSizeIntervalMembershipControl();
        control.GroupMembership = this;
        return control;
      }
    }
  }
}
