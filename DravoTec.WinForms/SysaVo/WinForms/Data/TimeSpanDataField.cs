using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
  /// <summary>
  /// A data field whose values are durations (<see cref="TimeSpan"/>).
  /// </summary>
  public sealed partial class TimeSpanDataField : DataField, IPropertyManagerContainer
  {
    private static readonly string[] pl = { "AggregationMethod", "GroupMembership", "Precision" };
    private IAggregationMethod<TimeSpan?> aggregationMethod;
    private IGroupMembership<TimeSpan?> groupMembership;
    private TimeSpanPrecision precision = TimeSpanPrecision.Second;

    /// <summary>
    /// The smallest unit a value is shown with.
    /// </summary>
    public enum TimeSpanPrecision
    {
      Day,
      Hour,
      Minute,
      Second,
      Millisecond,
    }

    /// <summary>
    /// Gets or sets the smallest unit a value is shown with; it gives the default format.
    /// </summary>
    [DefaultValue(TimeSpanPrecision.Second)]
    public TimeSpanPrecision Precision
    {
      get { return precision; }
      set { precision = pm.Set<TimeSpanPrecision>(value, 2); }
    }

    private bool ShouldSerializePrecision()
    {
      return pm.IsSet(2);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetPrecision()
    {
      precision = pm.Reset<TimeSpanPrecision>(2, TimeSpanPrecision.Second);
    }

    /// <summary>
    /// Days, then hours, minutes, seconds and milliseconds down to the precision, e.g. "1.02:30" for minutes.
    /// </summary>
    public override string DefaultFormat
    {
      get
      {
        switch (precision)
        {
          case TimeSpanPrecision.Day: return @"%d";
          case TimeSpanPrecision.Hour: return @"d\.hh";
          case TimeSpanPrecision.Minute: return @"d\.hh\:mm";
          case TimeSpanPrecision.Millisecond: return @"d\.hh\:mm\:ss\.fff";
          default: return @"d\.hh\:mm\:ss";
        }
      }
    }
    private SysaVo.WinForms.Internal.PropertyManager pm = new SysaVo.WinForms.Internal.PropertyManager(pl, new int[0]);

    public TimeSpanDataField()
    {
      Type = typeof(TimeSpan);
    }

    protected override IFilteringConditionEditorFactory[] GetDefaultConditionEditorList()
    {
      return new IFilteringConditionEditorFactory[] { EditorFactories.Equal, EditorFactories.NotEqual, EditorFactories.LessThan,
        EditorFactories.LessThanOrEqual, EditorFactories.GreaterThan, EditorFactories.GreaterThanOrEqual };
    }

    protected internal override PropertyDescriptor[] PropertyDescriptors
    {
      get { return base.PropertyDescriptors; }
      set
      {
        // Setting the base descriptors can change Type; the field stays a time span field.
        Type type = Type;
        base.PropertyDescriptors = value;
        Type = type;
      }
    }

    protected internal override ILeafOperand CreateLeafOperand(object value)
    {
      if (value == null)
        throw new ArgumentException("value cannot be null", "value");

      TimeSpan? span;
      try
      {
        span = ConvertToTimeSpan(value);
      }
      catch (Exception e)
      {
        throw new ArgumentException(string.Format("value='{0}' cannot be converted to TimeSpan", value), "value", e);
      }
      if (!span.HasValue)
        throw new ArgumentException(string.Format("value='{0}' cannot be converted to TimeSpan", value), "value");

      var result = new TimeSpanLeaf();
      result.Value = span.Value;
      return result;
    }

    protected internal override ILeafOperand CreateLeafOperand()
    {
      // The leaf reads each item through this field instead of holding a constant.
      var result = new TimeSpanLeaf();
      result.Value = this;
      return result;
    }

    public static bool SupportsDataType(Type type)
    {
      return UnwrapNullableType(type) == typeof(TimeSpan);
    }

    private void InitializeGroupMembership()
    {
      if (this.groupMembership != null)
        this.groupMembership.Initialize(new ConversionFunction<TimeSpan?>(TimeSpanDataField.ConvertToTimeSpan), this);
    }

    /// <summary>
    /// A time span stays as it is, text is parsed, a number is taken as ticks; null and DBNull give null.
    /// </summary>
    private static TimeSpan? ConvertToTimeSpan(object value)
    {
      if (value == null) return null;
      if (value == DBNull.Value) return null;
      if (value is TimeSpan) return (TimeSpan)value;

      string text = value as string;
      if (text != null)
      {
        if (text.Length == 0) return null;
        return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
      }

      return TimeSpan.FromTicks(Convert.ToInt64(value, CultureInfo.InvariantCulture));
    }

    protected override bool DefaultIsMeasure { get { return true; } }

    public override object GetValue(object item)
    {
      return ConvertToTimeSpan(base.GetValue(item));
    }

    private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetContainers()
    {
      var result = new SysaVo.WinForms.Internal.PropertyManager.ContainerCollection(1);
      result.Add(groupMembership as IPropertyManagerContainer, 1);
      return result;
    }

    [CLSCompliant(false)]
    protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index,
                                                    bool reverseOperations, out bool isAnyPropertySet,
                                                    out bool isAnyPropertyDirty)
    {
      // This manager at (level, index), the base at (level + 1, 0), the group membership at (level + 1, 1).
      pm.SaveState(savedPropertyManagers, level, index);

      base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet,
                                   out isAnyPropertyDirty);
      this.GetContainers().ResolveNestedProperties(ref pm, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
    }

    [CLSCompliant(false)]
    protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index,
                                                    bool reverseOperations)
    {
      pm.RestoreFromState(savedPropertyManagers, level, index);

      base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
      this.GetContainers().RestorePropertyManagers(ref pm, savedPropertyManagers, level + 1, 1, reverseOperations);
    }

    protected override void ResetDirty()
    {
      base.ResetDirty();
      this.GetContainers().ResetDirty(ref pm);
    }

    protected override void MakeSetDirty()
    {
      base.MakeSetDirty();
      this.GetContainers().MakeSetDirty(ref pm);
    }

    [CLSCompliant(false)]
    protected override void Save(IPersistWriter writer)
    {
      base.Save(writer);

      pm.Save(writer);

      if (pm.ShouldSerialize(writer, 0))
        writer.WriteObject("AggregationMethod", this.aggregationMethod, null);

      if (pm.ShouldSerialize(writer, 1))
        writer.WriteObject("GroupMembership", this.groupMembership, null);

      if (pm.ShouldSerialize(writer, 2))
        writer.WriteEnum("Precision", (ulong)precision, typeof(TimeSpanPrecision));
    }

    [CLSCompliant(false)]
    protected override void Load(IPersistReader reader)
    {
      base.Load(reader);

      pm.Load(reader);

      bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
      bool found = false;

      if (pm.ShouldSerialize(reader, 0))
      {
        var am = (IAggregationMethod<TimeSpan?>)reader.ReadObject("AggregationMethod", this.aggregationMethod, null, out found);

        if (found)
          this.aggregationMethod = pm.Set(am, 0);
      }

      if (resetMissing && !found)
        ResetAggregationMethod();

      found = false;

      if (pm.ShouldSerialize(reader, 1))
      {
        var gm = (IGroupMembership<TimeSpan?>)reader.ReadObject("GroupMembership", this.groupMembership, null, out found);

        if (found)
          this.groupMembership = pm.Set(gm, 1);
      }

      if (resetMissing && !found)
        ResetGroupMembership();

      found = false;
      if (pm.ShouldSerialize(reader, 2))
      {
        TimeSpanPrecision value = (TimeSpanPrecision)(int)reader.ReadEnum("Precision", typeof(TimeSpanPrecision), out found);
        if (found)
          precision = pm.Set(value, 2);
      }
      if (resetMissing && !found)
        ResetPrecision();

      InitializeGroupMembership();
    }

    private bool ShouldSerializeAggregationMethod()
    {
      return pm.IsSet(0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetAggregationMethod()
    {
      aggregationMethod = pm.Reset<IAggregationMethod<TimeSpan?>>(0, null);
    }

    private bool ShouldSerializeGroupMembership()
    {
      return pm.IsSet(1);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetGroupMembership()
    {
      groupMembership = pm.Reset<IGroupMembership<TimeSpan?>>(1, null);
    }

    private IAggregationMethod<TimeSpan?> GetAggregationMethod()
    {
      // The default Sum is not marked as set.
      if (this.aggregationMethod == null)
        this.aggregationMethod = TimeSpanDataField.AggregationMethods.Sum;

      return this.aggregationMethod;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override IAggregationMethod AggregationMethod
    {
      get { return (IAggregationMethod)GetAggregationMethod(); }
      set
      {
        this.aggregationMethod = pm.Set<IAggregationMethod<TimeSpan?>>(value as IAggregationMethod<TimeSpan?>, 0);

        if (value != null && this.aggregationMethod == null)
          throw new ArgumentException(string.Format("Invalid argument type, {0} expected, but {1} found", typeof(IAggregationMethod<TimeSpan?>), value.GetType()));

        for (int i = 0; i < AggregationMethodList.Count; i++)
        {
          if (this.aggregationMethod.DisplayName == AggregationMethodList[i].DisplayName)
          {
            AggregationMethodList.RemoveAt(i);
            AggregationMethodList.Insert(i, (IAggregationMethod)this.aggregationMethod);
            InvalidateData();
            return;
          }
        }

        AggregationMethodList.Add((IAggregationMethod)this.aggregationMethod);
        InvalidateData();
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public override IGroupMembership GroupMembership
    {
      get
      {
        if (this.groupMembership == null)
        {
          this.groupMembership = TimeSpanDataField.GroupMemberships.EqualValue;
          InitializeGroupMembership();
        }

        return this.groupMembership;
      }
      set
      {
        this.groupMembership = pm.Set<IGroupMembership<TimeSpan?>>((IGroupMembership<TimeSpan?>)value, 1);
        InitializeGroupMembership();

        for (int i = 0; i < GroupMembershipList.Count; i++)
        {
          if (this.groupMembership.Name == GroupMembershipList[i].Name)
          {
            GroupMembershipList.RemoveAt(i);
            GroupMembershipList.Insert(i, (IGroupMembership)this.groupMembership);
            InvalidateData();
            return;
          }
        }

        GroupMembershipList.Add((IGroupMembership)this.groupMembership);
        InvalidateData();
      }
    }

    protected override IAggregationMethod[] DefaultAggregationMethodList
    {
      get
      {
        return new IAggregationMethod[] { (IAggregationMethod)AggregationMethods.Sum, (IAggregationMethod)AggregationMethods.Average,
          (IAggregationMethod)AggregationMethods.Min, (IAggregationMethod)AggregationMethods.Max,
          (IAggregationMethod)AggregationMethods.First, (IAggregationMethod)AggregationMethods.Last };
      }
    }

    protected override IGroupMembership[] DefaultGroupMembershipList
    {
      get { return new IGroupMembership[] { TimeSpanDataField.GroupMemberships.Constant, TimeSpanDataField.GroupMemberships.EqualValue }; }
    }

    protected internal override object AggregateGroup(Internal.IDataGroup group)
    {
      return Aggregate<TimeSpan?>(group, GetAggregationMethod(), new ConversionFunction<TimeSpan?>(ConvertToTimeSpan));
    }

    public static class EditorFactories
    {
      public static ConditionEditorBase Equal
      {
        get { return new TimeSpanEqualConditionEditor(); }
      }

      public static ConditionEditorBase NotEqual
      {
        get { return new TimeSpanNotEqualEditor(); }
      }

      public static ConditionEditorBase LessThan
      {
        get { return new TimeSpanLessThanEditor(); }
      }

      public static ConditionEditorBase LessThanOrEqual
      {
        get { return new TimeSpanLessThanOrEqualEditor(); }
      }

      public static ConditionEditorBase GreaterThan
      {
        get { return new TimeSpanGreaterThanEditor(); }
      }

      public static ConditionEditorBase GreaterThanOrEqual
      {
        get { return new TimeSpanGreaterThanOrEqualEditor(); }
      }
    }

    private sealed class MinAggregation : IAggregationMethod<TimeSpan?>, IAggregationMethod
    {
      public string DisplayName
      {
        get { return Resources.MinAggregationMethodName; }
      }

      public string Key
      {
        get { return "Min"; }
      }

      public TimeSpan? Aggregate(TimeSpan? current, TimeSpan? lastResult, int index, bool last)
      {
        if (!lastResult.HasValue) return current;
        if (!current.HasValue) return lastResult;
        return current.Value < lastResult.Value ? current : lastResult;
      }
    }

    private sealed class MaxAggregation : IAggregationMethod<TimeSpan?>, IAggregationMethod
    {
      public string DisplayName
      {
        get { return Resources.MaxAggregationMethodName; }
      }

      public string Key
      {
        get { return "Max"; }
      }

      public TimeSpan? Aggregate(TimeSpan? current, TimeSpan? lastResult, int index, bool last)
      {
        if (!lastResult.HasValue) return current;
        if (!current.HasValue) return lastResult;
        return current.Value > lastResult.Value ? current : lastResult;
      }
    }

    private sealed class SumAggregation : IAggregationMethod<TimeSpan?>, IAggregationMethod
    {
      public string DisplayName
      {
        get { return Resources.SumAggregationMethodName; }
      }

      public string Key
      {
        get { return "Sum"; }
      }

      public TimeSpan? Aggregate(TimeSpan? current, TimeSpan? lastResult, int index, bool last)
      {
        if (!lastResult.HasValue) return current;
        if (!current.HasValue) return lastResult;
        return current.Value + lastResult.Value;
      }
    }

    /// <summary>
    /// The running mean: the item at <c>index</c> moves the mean of the items before it by its share.
    /// </summary>
    private sealed class AverageAggregation : IAggregationMethod<TimeSpan?>, IAggregationMethod
    {
      public string DisplayName
      {
        get { return Resources.AverageAggregationMethodName; }
      }

      public string Key
      {
        get { return "Average"; }
      }

      public TimeSpan? Aggregate(TimeSpan? current, TimeSpan? lastResult, int index, bool last)
      {
        if (!lastResult.HasValue || index <= 0) return current;
        if (!current.HasValue) return lastResult;
        long mean = lastResult.Value.Ticks + (current.Value.Ticks - lastResult.Value.Ticks) / (index + 1);
        return TimeSpan.FromTicks(mean);
      }
    }

    public static class AggregationMethods
    {
      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<TimeSpan?> Min
      {
        get { return new TimeSpanDataField.MinAggregation(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<TimeSpan?> Max
      {
        get { return new TimeSpanDataField.MaxAggregation(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<TimeSpan?> Sum
      {
        get { return new TimeSpanDataField.SumAggregation(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<TimeSpan?> Average
      {
        get { return new TimeSpanDataField.AverageAggregation(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<TimeSpan?> First
      {
        get { return new DataField.FirstAggregationMethod<TimeSpan?>(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<TimeSpan?> Last
      {
        get { return new DataField.LastAggregationMethod<TimeSpan?>(); }
      }
    }

    public static class GroupMemberships
    {
      public static EqualValueGrouping<TimeSpan?> EqualValue
      {
        get
        {
          var result = new EqualValueGrouping();
          result.Name = Resources.TimeSpanEqualValueGrouping;
          return result;
        }
      }

      public static ConstantGrouping<TimeSpan?> Constant
      {
        get
        {
          var result = new ConstantGrouping();
          result.Name = Resources.ConstantIntervalGrouping;
          return result;
        }
      }
    }

    internal class EqualValueGrouping : DataField.EqualValueGrouping<TimeSpan?>
    {
    }

    internal class ConstantGrouping : DataField.ConstantGrouping<TimeSpan?>
    {
    }
  }
}
