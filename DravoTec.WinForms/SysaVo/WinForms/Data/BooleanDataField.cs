/*
 * Adapts a data field to boolean values. Raw item values are converted to nullable bools, with
 * null and DBNull becoming null. Aggregation and grouping strategies are chosen from lists and
 * created on first use when unset. A property manager records whether AggregationMethod (slot 0)
 * and GroupMembership (slot 1) were set explicitly. That record drives persistence (Save/Load),
 * dirty tracking and nested state save/restore. Each of these calls the base class first, at the
 * next level down, and then the group-membership container.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
  public sealed class BooleanDataField : DataField, IPropertyManagerContainer
  {
    /// <summary>
    /// Property names in slot order: the index of each name is the slot number passed to pm below.
    /// </summary>
    private static readonly string[] pl = { "AggregationMethod", "GroupMembership" };
    private IAggregationMethod<bool?> aggregationMethod;
    private IGroupMembership<bool?> groupMembership;
    /// <summary>
    /// Tracks set/dirty state for the two slots in pl; the nested save, restore and dirty methods
    /// pass it by ref to the container collection.
    /// </summary>
    private SysaVo.WinForms.Internal.PropertyManager pm = new SysaVo.WinForms.Internal.PropertyManager(pl, new int[0]);

    public BooleanDataField()
    {
      Type = typeof(bool);
    }

    protected override IFilteringConditionEditorFactory[] GetDefaultConditionEditorList()
    {
      return new[] { EditorFactories.Equal };
    }

    /// <summary>
    /// The setter saves Type before assigning to the base property and writes it back afterwards.
    /// Whatever the base setter does to Type, the field keeps the type it had before.
    /// </summary>
    protected internal override PropertyDescriptor[] PropertyDescriptors
    {
      get { return base.PropertyDescriptors; }
      set
      {
        Type type = Type;
        base.PropertyDescriptors = value;
        Type = type;
      }
    }

    /// <summary>
    /// Rejects null outright. Any value Convert.ChangeType cannot turn into bool is rethrown as
    /// ArgumentException with the conversion error kept as the inner exception.
    /// </summary>
    protected internal override ILeafOperand CreateLeafOperand(object value)
    {
      var result = new BooleanLeaf();

      if (value == null)
        throw new ArgumentException("value cannot be null", "value");

      try
      {
        result.Value = (bool)Convert.ChangeType(value, typeof(bool));
      }
      catch (Exception e)
      {
        throw new ArgumentException(string.Format("value='{0}' cannot be converted to DateTime", value), "value", e);
      }

      return result;
    }

    protected internal override ILeafOperand CreateLeafOperand()
    {
      var result = new BooleanLeaf();
      result.Value = this;
      return result;
    }

    public static bool SupportsDataType(Type type)
    {
      // Nullable types are unwrapped first, so both bool and bool? are accepted; every other type
      // code returns false.
      switch (Type.GetTypeCode(UnwrapNullableType(type)))
      {
        case TypeCode.Boolean: return true;
      }

      return false;
    }

    private void InitializeGroupMembership(IPersistReader reader)
    {
      if (this.groupMembership != null)
        this.groupMembership.Initialize(new ConversionFunction<bool?>(BooleanDataField.ConvertToBoolean), this);
    }

    /// <summary>
    /// Null and DBNull both map to null; anything else goes through Convert.ToBoolean, which throws
    /// if the value has no boolean meaning.
    /// </summary>
    private static bool? ConvertToBoolean(object value)
    {
      if (value == null) return null;
      if (value == DBNull.Value) return null;

      return Convert.ToBoolean(value);
    }

    protected override bool DefaultIsMeasure { get { return false; } }

    /// <summary>
    /// Every item value is normalised through ConvertToBoolean, so callers see bool? rather than
    /// the raw source value.
    /// </summary>
    public override object GetValue(object item)
    {
      return ConvertToBoolean(base.GetValue(item));
    }

    /// <summary>
    /// The group membership is the only nested container, registered under slot 1 to match its pm
    /// slot. A null groupMembership passes a null container.
    /// </summary>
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
      // The order here (own pm state at this level, base at level + 1 index 0, containers at level
      // + 1 index 1) must stay identical to RestorePropertyManagers. Otherwise the saved stream is
      // read back into the wrong managers.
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

      // pm state is written before the properties because ShouldSerialize consults it per slot.
      pm.Save(writer);

      if (pm.ShouldSerialize(writer, 0))
        writer.WriteObject("AggregationMethod", this.aggregationMethod, null);

      if (pm.ShouldSerialize(writer, 1))
        writer.WriteObject("GroupMembership", this.groupMembership, null);
    }

    [CLSCompliant(false)]
    protected override void Load(IPersistReader reader)
    {
      base.Load(reader);

      pm.Load(reader);

      // Bit 0 of the reader style decides whether properties absent from the stream are reset to
      // defaults (bit clear) or left as they are (bit set).
      bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
      bool found = false;
      IAggregationMethod<bool?> am = null;
      IGroupMembership<bool?> gm = null;

      if (pm.ShouldSerialize(reader, 0))
      {
        am = (IAggregationMethod<bool?>)reader.ReadObject("AggregationMethod", this.aggregationMethod, null, out found);

        if (found)
          this.aggregationMethod = pm.Set(am, 0);
      }

      if (resetMissing && !found)
        ResetAggregationMethod();

      // found is cleared so that a hit on AggregationMethod does not stop GroupMembership from
      // being reset when GroupMembership itself is missing.
      found = false;

      if (pm.ShouldSerialize(reader, 1))
      {
        gm = (IGroupMembership<bool?>)reader.ReadObject("GroupMembership", this.groupMembership, null, out found);

        if (found)
          this.groupMembership = pm.Set(gm, 1);
      }

      if (resetMissing && !found)
        ResetGroupMembership();

      // Runs after both properties are settled, so a loaded group membership gets the bool
      // conversion function and its owning field.
      InitializeGroupMembership(reader);
    }

    private bool ShouldSerializeAggregationMethod()
    {
      return pm.IsSet(0);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetAggregationMethod()
    {
      // Resets slot 0 and clears the field. The next read of AggregationMethod then recreates the
      // default Min instance.
      aggregationMethod = pm.Reset<IAggregationMethod<bool?>>(0, null);
    }

    private bool ShouldSerializeGroupMembership()
    {
      return pm.IsSet(1);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetGroupMembership()
    {
      groupMembership = pm.Reset<IGroupMembership<bool?>>(1, null);
    }

    /// <summary>
    /// Lazily falls back to a new Min aggregation. The default is stored directly rather than
    /// through pm.Set, so it does not count as explicitly set and is not serialized.
    /// </summary>
    private IAggregationMethod<bool?> GetAggregationMethod()
    {
      if (this.aggregationMethod == null)
        this.aggregationMethod = BooleanDataField.AggregationMethods.Min;

      return this.aggregationMethod;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override IAggregationMethod AggregationMethod
    {
      get { return GetAggregationMethod(); }
      set
      {
        // Recorded in slot 0 so the choice is persisted and dirty-tracked.
        this.aggregationMethod = pm.Set<IAggregationMethod<bool?>>((IAggregationMethod<bool?>)value, 0);

        if (value != null && this.aggregationMethod == null)
          throw new ArgumentException(string.Format("Invalid argument type, {0} expected, but {1} found", typeof(IAggregationMethod<bool?>), value.GetType()));

        // An entry with the same DisplayName is replaced at its existing position. Otherwise the
        // method is appended. The data is invalidated in both cases so aggregates are recomputed.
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
        // Defaults to an equal-value grouping on first read, initialised with the bool conversion.
        // Like the aggregation default, it bypasses pm and is not marked as set.
        if (this.groupMembership == null)
        {
          this.groupMembership = BooleanDataField.GroupMemberships.EqualValue;
          this.groupMembership.Initialize(new ConversionFunction<bool?>(BooleanDataField.ConvertToBoolean), this);
        }

        return this.groupMembership;
      }
      set
      {
        this.groupMembership = pm.Set<IGroupMembership<bool?>>((IGroupMembership<bool?>)value, 1);
        this.groupMembership.Initialize(new ConversionFunction<bool?>(BooleanDataField.ConvertToBoolean), this);

        // Matching here uses Name, not DisplayName. A membership with the same Name replaces the
        // list entry in place; otherwise it is appended.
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
      // Each access builds new instances, so the list never shares objects with the current
      // aggregationMethod.
      get { return new IAggregationMethod[] { BooleanDataField.AggregationMethods.Min, BooleanDataField.AggregationMethods.Max, BooleanDataField.AggregationMethods.First, BooleanDataField.AggregationMethods.Last }; }
    }

    protected override IGroupMembership[] DefaultGroupMembershipList
    {
      get { return new IGroupMembership[] { BooleanDataField.GroupMemberships.Constant, BooleanDataField.GroupMemberships.EqualValue }; }
    }

    protected internal override object AggregateGroup(Internal.IDataGroup group)
    {
      // Runs the current aggregation over the group, converting each raw value with
      // ConvertToBoolean first.
      return Aggregate<bool?>(group, GetAggregationMethod(), new ConversionFunction<bool?>(ConvertToBoolean));
    }

    public static class EditorFactories
    {
      public static ConditionEditorBase Equal
      {
        get { return new BooleanEqualEditor(); }
      }
    }

    private sealed class MinAggregation : IAggregationMethod<bool?>, IAggregationMethod
    {
      public string DisplayName
      {
        get { return Resources.MinAggregationMethodName; }
      }

      public string Key
      {
        get { return "Min"; }
      }

      /// <summary>
      /// Treats false as smaller than true, and nulls are skipped unless every value so far is
      /// null. For example, true, null, false gives true, true, then false. Once false is reached,
      /// it stays false.
      /// </summary>
      public bool? Aggregate(bool? current, bool? lastResult, int index, bool last)
      {
        if (!lastResult.HasValue)
          return current;

        if (!current.HasValue)
          return lastResult;

        if (!current.Value)
          return current;

        return lastResult;
      }
    }

    private sealed class MaxAggregation : IAggregationMethod<bool?>, IAggregationMethod
    {
      public string DisplayName
      {
        get { return Resources.MaxAggregationMethodName; }
      }

      public string Key
      {
        get { return "Max"; }
      }

      /// <summary>
      /// Mirror of Min: true wins. For example, false, null, true gives false, false, then true.
      /// After that, every step returns true.
      /// </summary>
      public bool? Aggregate(bool? current, bool? lastResult, int index, bool last)
      {
        if (!lastResult.HasValue)
          return current;

        if (!current.HasValue)
          return lastResult;

        if (current.Value)
          return current;

        return lastResult;
      }
    }

    public static class AggregationMethods
    {
      /// <summary>
      /// Every accessor returns a fresh instance, so callers can hold or modify one without
      /// affecting others.
      /// </summary>
      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<bool?> Min
      {
        get { return new BooleanDataField.MinAggregation(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<bool?> Max
      {
        get { return new BooleanDataField.MaxAggregation(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<bool?> First
      {
        get { return new DataField.FirstAggregationMethod<bool?>(); }
      }

      public static SysaVo.WinForms.Data.DataField.IAggregationMethod<bool?> Last
      {
        get { return new DataField.LastAggregationMethod<bool?>(); }
      }
    }

    public static class GroupMemberships
    {
      public static EqualValueGrouping<bool?> EqualValue
      {
        get
        {
          // The nested EqualValueGrouping and ConstantGrouping classes below are concrete bool?
          // subclasses of the generic base groupings, so they can be created here.
          var result = new EqualValueGrouping();
          result.Name = Resources.NumericEqualValueGrouping;
          return result;
        }
      }

      public static ConstantGrouping<bool?> Constant
      {
        get
        {
          var result = new ConstantGrouping();
          result.Name = Resources.ConstantIntervalGrouping;
          return result;
        }
      }
    }

    internal class EqualValueGrouping : DataField.EqualValueGrouping<bool?>
    {
    }

    internal class ConstantGrouping : DataField.ConstantGrouping<bool?>
    {
    }
  }
}
