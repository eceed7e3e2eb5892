using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Security.Permissions;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
 
namespace SysaVo.WinForms.Data {
  /// <summary>
  /// This class represents data field.
  /// </summary>
  public abstract partial class DataField : IPersistable, IStringIndexed, System.Collections.IComparer,
                                            IStringAmbient, Internal.IDataFieldEx, IPropertyManagerContainer {
  
    /// <summary>
    /// Use a type deriving from this base class to group values by intervals divided by fixed-size steps (<em>buckets</em>).
    /// </summary>
    /// <typeparam name="TValue">A value type which can be grouped.</typeparam>
    /// <typeparam name="TSize">Any type supporting arithmetic operations.</typeparam>
    public abstract partial class FixedSizeIntervalGrouping<TValue, TSize>: IntervalGrouping<TValue>, IPropertyManagerContainer
                                                       where TValue: struct, IComparable<TValue> {
  
      private PropertyManager propertyManager = new PropertyManager(cachedNames, new int[1]);

      static FixedSizeIntervalGrouping() {
        // The only name registered is "Size", so this manager tracks a single property.
        cachedNames = new string[] {"Size"};
      } // FixedSizeIntervalGrouping

      /// <override/>
      protected override string GetIntervalTitleAscending(TValue value) {
        // Every value gets the same title, whatever bucket it falls into.
        return Title; 
      } // GetIntervalTitleAscending

      /// <override/>
      protected override string GetIntervalTitleDescending(TValue value) {
        // Descending order uses the same shared title as ascending order.
        return Title; 
      } // GetIntervalTitleDescending
    
    } // type FixedSizeIntervalGrouping
  
    /// <summary>
    /// Use a type deriving from this base class to group values by predefined intervals (<em>buckets</em>).
    /// </summary>
    /// <typeparam name="TValue">A value type which can be grouped.</typeparam>
    /// <typeparam name="TSize">Any type supporting arithmetic operations.</typeparam>
    public abstract partial class VariableSizeIntervalGrouping<TValue, TSize>: IntervalGrouping<TValue>, IPropertyManagerContainer
                                                          where TValue: struct, IComparable<TValue> {
  
      private static readonly string[] PropertyNames;

      private string lowerTitle;
      private string upperTitle;
      private MonitoredCollection<IntervalDefinition<TSize>> groupIntervals;
      private bool reversedFlag = false;


      private PropertyManager.ContainerCollection BuildContainers() {
        PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
        // Slot 2 is the same index that Save, Load and the Reset calls use for Intervals, so the
        // collection's dirty and set state is kept under that property.
        containers.Add(groupIntervals, 2);
        return containers;
      } // BuildContainers

      /// <override/>
      [CLSCompliant(false)]
      protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index,
                                                      bool reverseOperations, out bool isAnyPropertySet,
                                                      out bool isAnyPropertyDirty) {
        propertyManager.SaveState(savedPropertyManagers, level, index);
        base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet,
                                     out isAnyPropertyDirty);
        // The nested managers sit one level deeper than this one: the base class takes index 0 and
        // the interval collection takes index 1. RestorePropertyManagers reads them back in the
        // same order and at the same indexes, so a change to either method must be mirrored in the
        // other.
        BuildContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations,
                                                  ref isAnyPropertySet, ref isAnyPropertyDirty);
      } // ResolveNestedProperties

      /// <override/>
      [CLSCompliant(false)]
      protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index,
                                                      bool reverseOperations) {
        // Must stay in step with ResolveNestedProperties: this manager first, then the base at
        // level + 1 index 0, then the containers at level + 1 index 1.
        propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        BuildContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
      } // RestorePropertyManagers

      /// <override/>
      protected override void ResetDirty() {
        base.ResetDirty();
        BuildContainers().ResetDirty(ref propertyManager);
      } // ResetDirty
  
      /// <override/>
      protected override void MakeSetDirty() {
        base.MakeSetDirty();
        BuildContainers().MakeSetDirty(ref propertyManager);
      } // MakeSetDirty
  
      /// <override/>
      [CLSCompliant(false)]
      protected override void Save(IPersistWriter writer) {
        base.Save(writer);
        
        propertyManager.Save(writer);
        if(propertyManager.ShouldSerialize(writer, 0))
          writer.Write("LowerGroupTitle", (string)lowerTitle);
        if(propertyManager.ShouldSerialize(writer, 1))
          writer.Write("UpperGroupTitle", (string)upperTitle);
        if(propertyManager.ShouldSerialize(writer, 2))
          writer.WriteCollection("Intervals", groupIntervals, typeof(MonitoredCollection<IntervalDefinition<TSize>>),
                                 typeof(IntervalDefinition<TSize>));
        // The reversed flag is written on every save, with no ShouldSerialize check.
        writer.Write("IntervalsReversed", this.IntervalsReversed);
      } // Save
    
      /// <override/>
      [CLSCompliant(false)]
      protected override void Load(IPersistReader reader) {
        base.Load(reader);
  
        propertyManager.Load(reader);
        // When the reader's style does not include Models, any property missing from the stream is
        // reset to its default instead of keeping its current value.
        bool exclude_container = (((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
        bool result = false;
  
        if(propertyManager.ShouldSerialize(reader, 0)) {
          string value = null;
          result = reader.Read("LowerGroupTitle", ref value);
          if(result)
            lowerTitle = propertyManager.Set<string>(value, 0);
        } // if
        if(exclude_container && !result)
          ResetLowerGroupTitle();
        // Cleared before each property so that a successful read of the previous one does not
        // block the reset of this one.
        result = false;
        if(propertyManager.ShouldSerialize(reader, 1)) {
          string value = null;
          result = reader.Read("UpperGroupTitle", ref value);
          if(result)
            upperTitle = propertyManager.Set<string>(value, 1);
        } // if
        if(exclude_container && !result)
          ResetUpperGroupTitle();
        result = false;
        if(propertyManager.ShouldSerialize(reader, 2)) {
          MonitoredCollection<IntervalDefinition<TSize>> col = null;
          col = (MonitoredCollection<IntervalDefinition<TSize>>)reader.ReadCollection("Intervals", groupIntervals,
                  typeof(MonitoredCollection<IntervalDefinition<TSize>>), typeof(IntervalDefinition<TSize>), out result);
          if(result)
            groupIntervals = propertyManager.Set(col, 2);
        } // if
        if(exclude_container && !result)
          groupIntervals = propertyManager.Reset<MonitoredCollection<IntervalDefinition<TSize>>>(2, null);
        result = false;
        if(propertyManager.ShouldSerialize(reader, 3)) {
          bool reversed = false;
          result = reader.Read("IntervalsReversed", ref reversed);
          if(result)
            IntervalsReversed = reversed;
        } // if
        if(exclude_container && !result)
          IntervalsReversed = false;
  
        // Runs last because the reads above may have replaced groupIntervals. If it is null
        // nothing is attached, and the Intervals getter attaches the handler when it creates the
        // collection.
        AttachIntervalsHandler(reader);
      } // Load
    
      private bool ShouldSerializeLowerGroupTitle() {
        // Designer convention: the title is persisted only when the manager flags slot 0 as
        // explicitly set.
        return propertyManager.IsSet(0);
      } // ShouldSerializeLowerGroupTitle
  
      /// <summary>
      /// Sets the title to its default value.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public void ResetLowerGroupTitle() {
        // Slot 0 is cleared, and the field receives whatever Reset returns for the localized
        // default.
        lowerTitle = propertyManager.Reset<string>(0, Resources.IntervalLowerGroupTitle);
      } // ResetLowerGroupTitle
  
      private bool ShouldSerializeUpperGroupTitle() {
        // The title is persisted only when slot 1 is flagged as set.
        return propertyManager.IsSet(1);
      } // ShouldSerializeUpperGroupTitle
  
      /// <summary>
      /// Sets the title to its default value.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public void ResetUpperGroupTitle() {
        // Slot 1 is cleared, and the field receives whatever Reset returns for the localized
        // default.
        upperTitle = propertyManager.Reset<string>(1, Resources.IntervalUpperGroupTitle);
      } // ResetUpperGroupTitle
  
      // update dirty flag
      private void OnIntervalsChanged(object sender, ListChangedEventArgs e) {
        // Each added definition gets a reference back to this grouping. Every kind of list change,
        // including removals and moves, marks the grouping dirty.
        if(e.ListChangedType == ListChangedType.ItemAdded)
          // set backward reference
          groupIntervals[e.NewIndex].GroupMembership = this;
        InvalidateData();
      } // OnIntervalsChanged
  
      private void AttachIntervalsHandler(IPersistReader reader) {
        if(groupIntervals != null)
          groupIntervals.CollectionChanged += OnIntervalsChanged;
      } // AttachIntervalsHandler
  
      /// <summary>
      /// Title of the group containing values below the minimum value of the topmost interval (in the input collection).
      /// </summary>
      /// <remarks><para>Default value is <term><see cref="Resources"/>.IntervalLowerGroupTitle</term>.</para></remarks>
      public string LowerGroupTitle {
        get {
          // A null field means the title was never set or was reset, and the localized default is
          // shown.
          return lowerTitle ?? Resources.IntervalLowerGroupTitle;
        } // get
        set {
          // Compares against the stored field, not the getter. Assigning the default text while
          // the field is null therefore still marks the property as set and serializable.
          if(lowerTitle != value) {
            lowerTitle = propertyManager.Set<string>(value, 0);
            InvalidateData();
          } // if
        } // set
      } // LowerGroupTitle
  
      /// <summary>
      /// Title of the group containing values above the maximum value of the bottommost interval (in the input
      /// collection).
      /// </summary>
      /// <remarks>Default value is <term><see cref="Resources"/>.IntervalUpperGroupTitle</term>.</remarks>
      public string UpperGroupTitle {
        get {
          return upperTitle ?? Resources.IntervalUpperGroupTitle;
        } // get
        set {
          // Compares against the stored field, so the default text assigned while the field is
          // null is still recorded as a set value.
          if(upperTitle != value) {
            upperTitle = propertyManager.Set<string>(value, 1);
            InvalidateData();
          } // if
        } // set
      } // UpperGroupTitle

      /// <summary>
      /// Use this collection to access interval definitions associated with this data field.
      /// </summary>
      public Collection<IntervalDefinition<TSize>> Intervals {
        get {
          // Created lazily, so reading Intervals always returns a non-null collection that is
          // already wired to OnIntervalsChanged.
          if(groupIntervals == null) {
            groupIntervals = new MonitoredCollection<IntervalDefinition<TSize>>();
            groupIntervals.CollectionChanged += OnIntervalsChanged;
          } // if
          return groupIntervals;
        } // get
      } // Intervals

      /// <summary>
      /// This property is <c>true</c> if the intervals are reversed (top to bottom becomes bottom to top), which is the
      /// <em>natural</em> arrangement of intervals.
      /// </summary>
      protected bool IntervalsReversed {
        get {
          return reversedFlag;
        } // get
        private set {
          reversedFlag = value;
        } // set
      } // IntervalsReversed
  
    } // type VariableSizeIntervalGrouping
  
  } // type DataField

} // namespace
