/*
 * Places text labels next to chart point anchors, moves them around their anchors so fewer of them
 * overlap, and then draws them. A caller fills the label list with ResetLabels and AddLabel, calls
 * Render to measure, arrange when needed and paint, and ends with ReleaseLabels. The arranged list
 * is kept between renders while Cache is on and the same labels come back in the same order.
 * Arranging runs in stages: slope-based starting placements, a pairwise push that snaps each label
 * to one of eight placements, a timed rotation loop, and finally hiding labels that still overlap.
 * The five settings live in a shared property manager, which also drives binary state save and
 * restore and named persistence.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using StringAlignment = System.Drawing.StringAlignment;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms {

  #region Organizer

  /// <summary>
  /// Arranges labels to avoid overlaps.
  /// </summary>
  public class PointLabelOrganizer:
    IPropertyManagerContainer, IRequiresAmbient, IPersistable {

    #region constants

    /// <summary>
    /// Defines the max allowed percentage of the number of collisions.
    /// </summary>
    const double DefaultMaximumCollisions = 0.5;

    /// <summary>
    /// Defines the default algorithm computation time in ms.
    /// </summary>
    const int DefaultMaximumTime = 50;

    #endregion constants

    #region Private Static Initialization Code

    /// <summary>
    /// Property names are listed in the order of the PropertyIndex constants, so each name sits at
    /// the index used with the property manager; a new property has to be added to both lists in
    /// step.
    /// </summary>
    private static readonly string[] _properties = new string[] {
      "Cache",
      "Enabled",
      "AutoArrange",
      "MaximumCollisions",
      "MaximumTime"
    };

    #endregion

    private PropertyManager.ContainerCollection GetCurrentContainers() {
      return null;
    }

    [CLSCompliant(false)]
    protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
      // Writes this object's manager state for the given level and index, then reports through the
      // out values whether any of the settings is set or dirty.
      propertyManager.SaveState(savedPropertyManagers, level, index);
      isAnyPropertySet = propertyManager.IsAnySet;
      isAnyPropertyDirty = propertyManager.IsAnyDirty;
    }

    /// <summary>
    /// The explicit interface members only forward to the protected virtual ones, so a subclass can
    /// override the behaviour behind each interface call.
    /// </summary>
    void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
      ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
    }

    [CLSCompliant(false)]
    protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
      propertyManager.RestoreFromState(savedPropertyManagers, level, index);
    }

    void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
      RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
    }

    protected virtual void ResetDirty() {
      propertyManager.ResetDirty();
    }

    void IPropertyManagerContainer.ResetDirty() {
      ResetDirty();
    }

    protected virtual void MakeSetDirty() {
      propertyManager.MakeSetDirty();
    }

    void IPropertyManagerContainer.MakeSetDirty() {
      MakeSetDirty();
    }

    void IPersistable.Save(IPersistWriter writer) {
      Save(writer);
    }

    // --- Serialization ---

    [CLSCompliant(false)]
    protected virtual void Save(IPersistWriter writer) {
      // The manager's own data is written first; each setting then follows under its name only
      // when ShouldSerialize allows it for this writer.
      propertyManager.Save(writer);
      if (propertyManager.ShouldSerialize(writer, PropertyIndex.CacheIndex)) {
        writer.Write("Cache", cache);
      }
      if (propertyManager.ShouldSerialize(writer, PropertyIndex.EnabledIndex)) {
        writer.Write("Enabled", enabled);
      }
      if (propertyManager.ShouldSerialize(writer, PropertyIndex.AutoArrangeIndex)) {
        writer.Write("AutoArrange", autoArrange);
      }
      if (propertyManager.ShouldSerialize(writer, PropertyIndex.MaximumCollisionsIndex)) {
        writer.Write("MaximumCollisions", maximumCollisions);
      }
      if (propertyManager.ShouldSerialize(writer, PropertyIndex.MaximumTimeIndex)) {
        writer.Write("MaximumTime", maximumTime);
      }
    }

    void IPersistable.Load(IPersistReader reader) {
      Load(reader);
    }

    [CLSCompliant(false)]
    protected virtual void Load(IPersistReader reader) {
      propertyManager.Load(reader);
      // When bit 1 of the reader style is clear, the load is treated as full: any setting missing
      // from the stream is put back to its default. When the bit is set, missing settings keep
      // their current values.
      bool resetMissing = ((int)reader.Style & 1) == 0;
      bool valueLoaded = false;

      if (propertyManager.ShouldSerialize(reader, PropertyIndex.CacheIndex)) {
        bool rawCache = false;
        valueLoaded = reader.Read("Cache", ref rawCache);
        if (valueLoaded) {
          // The raw value goes through the manager's Set, and the field keeps what Set returns, as
          // the property setters do; unlike the setters, nothing here clears the arrangement or
          // asks for a repaint.
          cache = propertyManager.Set<bool>(rawCache, PropertyIndex.CacheIndex);
        }
      }
      if (resetMissing && !valueLoaded) {
        // Each Reset also asks for a repaint, so a full load with nothing stored can request up to
        // five repaints.
        ResetCache();
      }

      // valueLoaded is cleared before each setting, so a value found for one setting cannot stop
      // the reset of the next missing one.
      valueLoaded = false;
      if (propertyManager.ShouldSerialize(reader, PropertyIndex.EnabledIndex)) {
        bool rawEnabled = false;
        valueLoaded = reader.Read("Enabled", ref rawEnabled);
        if (valueLoaded) {
          enabled = propertyManager.Set<bool>(rawEnabled, PropertyIndex.EnabledIndex);
        }
      }
      if (resetMissing && !valueLoaded) {
        ResetEnabled();
      }

      valueLoaded = false;
      if (propertyManager.ShouldSerialize(reader, PropertyIndex.AutoArrangeIndex)) {
        bool rawAutoArrange = false;
        valueLoaded = reader.Read("AutoArrange", ref rawAutoArrange);
        if (valueLoaded) {
          autoArrange = propertyManager.Set<bool>(rawAutoArrange, PropertyIndex.AutoArrangeIndex);
        }
      }
      if (resetMissing && !valueLoaded) {
        ResetAutoArrange();
      }

      valueLoaded = false;
      if (propertyManager.ShouldSerialize(reader, PropertyIndex.MaximumCollisionsIndex)) {
        double rawMaximumCollisions = 0;
        valueLoaded = reader.Read("MaximumCollisions", ref rawMaximumCollisions);
        if (valueLoaded) {
          maximumCollisions = propertyManager.Set<double>(rawMaximumCollisions, PropertyIndex.MaximumCollisionsIndex);
        }
      }
      if (resetMissing && !valueLoaded) {
        ResetMaximumCollisions();
      }

      valueLoaded = false;
      if (propertyManager.ShouldSerialize(reader, PropertyIndex.MaximumTimeIndex)) {
        int rawMaximumTime = 0;
        valueLoaded = reader.Read("MaximumTime", ref rawMaximumTime);
        if (valueLoaded) {
          maximumTime = propertyManager.Set<int>(rawMaximumTime, PropertyIndex.MaximumTimeIndex);
        }
      }
      if (resetMissing && !valueLoaded) {
        ResetMaximumTime();
      }
    }

    /// <summary>
    /// Contains the values of this configuration.
    /// </summary>
    PropertyManager propertyManager = new PropertyManager(_properties, new int[0]);

    private bool ShouldSerializeCache() {
      return propertyManager.IsSet(PropertyIndex.CacheIndex);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetCache() {
      // Cache falls back to true, the same start value the constructor gives it, and the value
      // returned by Reset becomes the field value.
      this.cache = propertyManager.Reset<bool>(PropertyIndex.CacheIndex, true);
      this.RequestRepaint();
    }

    private bool ShouldSerializeEnabled() {
      return propertyManager.IsSet(PropertyIndex.EnabledIndex);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetEnabled() {
      this.enabled = propertyManager.Reset<bool>(PropertyIndex.EnabledIndex, false);
      this.RequestRepaint();
    }

    private bool ShouldSerializeAutoArrange() {
      return propertyManager.IsSet(PropertyIndex.AutoArrangeIndex);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetAutoArrange() {
      this.autoArrange = propertyManager.Reset<bool>(PropertyIndex.AutoArrangeIndex, false);
      this.RequestRepaint();
    }

    private bool ShouldSerializeMaximumCollisions() {
      return propertyManager.IsSet(PropertyIndex.MaximumCollisionsIndex);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetMaximumCollisions() {
      this.maximumCollisions = propertyManager.Reset<double>(PropertyIndex.MaximumCollisionsIndex, DefaultMaximumCollisions);
      this.RequestRepaint();
    }

    private bool ShouldSerializeMaximumTime() {
      return propertyManager.IsSet(PropertyIndex.MaximumTimeIndex);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void ResetMaximumTime() {
      this.maximumTime = propertyManager.Reset<int>(PropertyIndex.MaximumTimeIndex, DefaultMaximumTime);
      this.RequestRepaint();
    }

    /// <summary>
    /// The maximum computation time in milliseconds.
    /// </summary>
    [DefaultValue(DefaultMaximumTime)]
    [NotifyParentProperty(true)]
    [XmlDocDescription("PointLabelOrganizer.MaximumTime")]
    public int MaximumTime {
      get { return this.maximumTime; }
      // Only the timed rotation loop in Arrange reads this value; changing it neither clears the
      // current arrangement nor asks for a repaint.
      set { this.maximumTime = propertyManager.Set(value, PropertyIndex.MaximumTimeIndex); }
    }
    private int maximumTime;

    /// <summary>
    /// The maximum percentage of labels that are allowed to overlap.
    /// </summary>
    [DefaultValue(DefaultMaximumCollisions)]
    [NotifyParentProperty(true)]
    [XmlDocDescription("PointLabelOrganizer.MaximumCollisions")]
    public double MaximumCollisions {
      get { return this.maximumCollisions; }
      set {
        // The value is a fraction of the label count, checked at the end of Arrange. With 10
        // labels and the default 0.5, more than 5 labels still colliding makes Arrange fall back
        // to the plain labels list.
        this.maximumCollisions = propertyManager.Set(value, PropertyIndex.MaximumCollisionsIndex);
        ClearArrangement();
        RequestRepaint();
      }
    }
    private double maximumCollisions;

    /// <summary>
    /// Specifies whether Point Label Organizer is enabled.
    /// </summary>
    [DefaultValue(false)]
    [XmlDocDescription("PointLabelOrganizer.Enabled")]
    [NotifyParentProperty(true)]
    public bool Enabled {
      get { return this.enabled; }
      set {
        // Any stored arrangement is dropped and a repaint is requested, whichever way the value
        // changes.
        this.enabled = propertyManager.Set(value, PropertyIndex.EnabledIndex);
        ClearArrangement();
        RequestRepaint();
      }
    }

    private bool enabled;

    /// <summary>
    /// Specifies whether the organizer should automatically configure labels if any change occurs.
    /// </summary>
    [XmlDocDescription("PointLabelOrganizer.AutoArrange")]
    [DefaultValue(false)]
    [NotifyParentProperty(true)]
    public bool AutoArrange {
      get { return this.autoArrange; }
      set {
        this.autoArrange = propertyManager.Set(value, PropertyIndex.AutoArrangeIndex);
        // Turning AutoArrange on also goes through the Enabled property, which clears the
        // arrangement and repaints as well; turning it off leaves Enabled as it was.
        if (this.autoArrange) {
          Enabled = true;
        }
        ClearArrangement();
        RequestRepaint();
      }
    }

    private bool autoArrange;

    /// <summary>
    /// Specifies whether the organizer should keep label positions between arrange operations.
    /// </summary>
    [NotifyParentProperty(true)]
    [DefaultValue(true)]
    [XmlDocDescription("PointLabelOrganizer.Cache")]
    public bool Cache {
      get { return this.cache; }
      set {
        this.cache = propertyManager.Set(value, PropertyIndex.CacheIndex);
        // Turning caching off drops the stored arrangement at once; turning it on keeps whatever
        // is stored and asks for no repaint.
        if (!this.cache) {
          ClearArrangement();
        }
      }
    }

    private bool cache;

    private IAmbient ambient;

    /// <summary>
    /// This ambient is the only route for repaint requests, so RequestRepaint does nothing until it
    /// is set.
    /// </summary>
    void IRequiresAmbient.SetAmbient(IAmbient value) {
      ambient = value;
    }

    /// <summary>
    /// labels holds the labels added since the last ResetLabels; arrangedLabels holds the last
    /// arranged copy. It is null when no arrangement is kept, and after a failed arrangement it can
    /// point at the labels list itself.
    /// </summary>
    private List<PointLabel> labels;

    private List<PointLabel> arrangedLabels;

    internal void ResetLabels() {
      // labelIndex counts the labels added so far, so AddLabel can compare each new label with the
      // one at the same position in the stored arrangement.
      this.labelIndex = 0;
      this.labels = new List<PointLabel>();
    }

    internal void ReleaseLabels() {
      // With Cache on, the arranged list outlives the labels list, so the next round of AddLabel
      // calls can reuse it if its labels match.
      labels = null;
      if (!this.cache) {
        ClearArrangement();
      }
    }

    internal void AddLabel(string text, Point anchor, AttributesBase attributes, StringAlignment horizontal, StringAlignment vertical) {
      PointLabel label = new PointLabel(text, anchor, attributes, horizontal, vertical);
      this.labels.Add(label);
      // The stored arrangement survives only while AutoArrange is on and each new label equals, by
      // PointLabel.Equals, the label at the same position; a changed label, an extra label or no
      // stored list clears it. Example: after a round of 3 labels, a new round of 4 matching
      // labels keeps the arrangement for the first 3 and clears it on the fourth.
      if (!this.autoArrange || arrangedLabels == null || this.labelIndex >= arrangedLabels.Count || !label.Equals(arrangedLabels[this.labelIndex])) {
        ClearArrangement();
      }
      this.labelIndex++;
    }

    internal void Render(SeriesPainter painter, bool initialPlacements) {
      // Sizes are measured first, because label bounds, and so every overlap test in Arrange,
      // depend on them. Only the labels list is measured, so the objects in a kept arrangement
      // keep their earlier sizes.
      this.MeasureLabels(painter.m_gx);
      // Arranging happens only when nothing is stored and AutoArrange is on; otherwise the kept
      // arrangement is drawn, or, if there is none, the labels in their given placements.
      if (arrangedLabels == null && this.autoArrange) {
        this.Arrange(initialPlacements, false, false);
      }
      List<PointLabel> list = arrangedLabels;
      if (list == null) {
        list = labels;
      }
      StringFormat stringFormat = new StringFormat();
      // NoWrap and NoClip keep each label on one line and let its text run past the measured box,
      // whose size Measure truncates to whole units.
      stringFormat.FormatFlags |= (StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
      stringFormat.Trimming = StringTrimming.None;
      using (List<PointLabel>.Enumerator enumerator = list.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          PointLabel label = enumerator.Current;
          // Labels hidden by the last stage of Arrange are skipped here.
          if (!label.IsVisible()) {
            continue;
          }

          label.Draw(painter, stringFormat);
        }
      }

      stringFormat.Dispose();
    }

    private void MeasureLabels(IGraphicsEx graphics) {
      List<PointLabel>.Enumerator enumerator = labels.GetEnumerator();
      try {
        while (enumerator.MoveNext()) {
          PointLabel current = enumerator.Current;
          current.Measure(graphics);
        }
      }
      finally {
        enumerator.Dispose();
      }
    }

    private void Arrange(bool initialPlacements, bool reserved1, bool reserved2) {
      // The new list holds the same PointLabel objects as labels, so placement and visibility
      // changes made below also show when the labels list is drawn.
      arrangedLabels = new List<PointLabel>(labels);
      // Environment.TickCount gives milliseconds; the difference from this start value limits only
      // the rotation loop, not the earlier stages.
      int tickCount = Environment.TickCount;
      List<PointLabel> list = arrangedLabels;
      AssignInitialPlacements(initialPlacements, reserved1, reserved2, list);

      // Every pair is visited once, and each Repel call pushes both labels of a near pair, so a
      // label's force sums over all its neighbours; n labels take n*(n-1)/2 calls.
      for (int i = 0; i < list.Count; i++) {
        PointLabel label = list[i];
        for (int j = i + 1; j < list.Count; j++) {
          label.Repel(list[j]);
        }
      }

      using (List<PointLabel>.Enumerator enumerator = list.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          // Labels with no accumulated force keep the placement they had; the others move to the
          // placement nearest the direction of their force.
          enumerator.Current.SnapToPlacement();
        }
      }

      // Starting at int.MaxValue lets the first pass run unless time is already up. Each pass
      // counts the labels that overlap any later label and rotates each of them one placement on.
      // The loop ends when nothing overlaps, when maximumTime milliseconds have passed, or when a
      // pass counts more collisions than the pass before.
      int collisions = int.MaxValue;
      while (collisions > 0 && Environment.TickCount - tickCount < maximumTime) {
        int previousCollisions = collisions;
        collisions = 0;
        for (int i = 0; i < list.Count; i++) {
          PointLabel label = list[i];
          bool collided = false;
          for (int j = i + 1; j < list.Count; j++) {
            if (label.Overlaps(list[j])) {
              collided = true;
              label.RotateNext();
              break;
            }
          }
          if (collided) {
            collisions++;
          }
        }
        if (collisions > previousCollisions) {
          break;
        }
      }

      // With no collisions left, the arrangement is kept as it is and nothing is hidden.
      if (collisions <= 0) {
        return;
      }

      // Example: 8 labels, maximumCollisions 0.5 and 5 collisions left give 5 > 4, so the stored
      // arrangement becomes the labels list itself. Those same objects keep their rotated
      // placements, and the hiding below still applies to them.
      if (collisions > arrangedLabels.Count * maximumCollisions) {
        arrangedLabels = labels;
      }

      // Each label that still overlaps a later one is hidden. Hidden labels are ignored by later
      // overlap tests, so a label that overlaps only hidden labels stays visible.
      for (int i = 0; i < list.Count; i++) {
        PointLabel label = list[i];
        for (int j = i + 1; j < list.Count; j++) {
          if (label.Overlaps(list[j])) {
            label.SetVisible(false);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Sets a placement for each inner label from the direction of the line through its neighbours'
    /// anchors, and does nothing unless enabled is true; the first and last labels keep their
    /// placements.
    /// </summary>
    private static void AssignInitialPlacements(bool enabled, bool reserved1, bool reserved2, List<PointLabel> list) {
      if (!enabled) {
        return;
      }

      float previousX = float.NaN;
      float previousY = float.NaN;
      float beforePreviousX = float.NaN;
      float beforePreviousY = float.NaN;
      PointLabel previous = null;
      int index = 0;

      using (List<PointLabel>.Enumerator enumerator = list.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          PointLabel current = enumerator.Current;
          Point point = current.GetAnchor();
          float x = point.X;
          float y = point.Y;

          // A previous and a before-previous anchor both exist only from the third label on, so
          // index counts inner labels starting at 0.
          if (!float.IsNaN(previousX) && !float.IsNaN(beforePreviousX)) {
            // Slopes are the x change over the y change between consecutive anchors. An equal Y
            // gives an infinite slope, and two equal anchors give NaN, which fails every
            // comparison below; a NaN outgoing slope ends in UpperRight.
            double incomingSlope = (previousX - beforePreviousX) / (previousY - beforePreviousY);
            double outgoingSlope = (x - previousX) / (y - previousY);
            // Opposite signs mark a turn in the line at the previous anchor, and the label then
            // goes Bottom or Top by the sign of the incoming slope alone.
            if (incomingSlope * outgoingSlope < 0.0) {
              if (incomingSlope < 0.0) {
                previous.SetPlacement(LabelPlacement.Bottom);
              }
              else {
                previous.SetPlacement(LabelPlacement.Top);
              }
            }
            else {
              // The sign is flipped for every other inner label, so along a straight run the
              // chosen side alternates. Example: anchors (0,0), (10,20) and (20,25) give slopes
              // 0.5 and 2, with the same sign and index 0, so the middle label gets UpperRight, as
              // 2 lies between 1 and 4.
              if (index % 2 == 1) {
                outgoingSlope *= -1;
              }

              if (outgoingSlope < 0.0) {
                if (outgoingSlope > -1.0) {
                  if (outgoingSlope > -0.25) {
                    previous.SetPlacement(LabelPlacement.Right);
                  }
                  else {
                    previous.SetPlacement(LabelPlacement.LowerRight);
                  }
                }
                else if (outgoingSlope < -4.0) {
                  previous.SetPlacement(LabelPlacement.Bottom);
                }
                else {
                  previous.SetPlacement(LabelPlacement.LowerLeft);
                }
              }
              else if (outgoingSlope < 1.0) {
                if (outgoingSlope < 0.25) {
                  previous.SetPlacement(LabelPlacement.Left);
                }
                else {
                  previous.SetPlacement(LabelPlacement.UpperLeft);
                }
              }
              else if (outgoingSlope > 4.0) {
                previous.SetPlacement(LabelPlacement.Top);
              }
              else {
                previous.SetPlacement(LabelPlacement.UpperRight);
              }
            }

            index++;
          }

          // The window of anchors slides on by one for every label, whether or not a placement was
          // set.
          beforePreviousX = previousX;
          beforePreviousY = previousY;
          previousX = x;
          previousY = y;
          previous = current;
        }
      }
    }

    internal void ClearArrangement() {
      arrangedLabels = null;
    }

    private void RequestRepaint() {
      if (ambient != null) ((IDisplayAmbient)ambient).Repaint();
    }

    internal void SuspendAutoArrange() {
      // Only one saved value is kept, so a second call before RestoreAutoArrange overwrites it
      // with false. The field is changed directly, with no arrangement cleared and no repaint.
      this.savedAutoArrange = this.autoArrange;
      this.autoArrange = false;
    }

    internal void RestoreAutoArrange() {
      this.autoArrange = this.savedAutoArrange;
      // The arrangement is always dropped on restore, but a repaint is requested only when
      // AutoArrange comes back on.
      ClearArrangement();
      if (this.autoArrange) {
        RequestRepaint();
      }
    }

    private static class PropertyIndex {
      /// <summary>
      /// These are positions into _properties and the property manager, and each must match the
      /// name order there.
      /// </summary>
      public const int CacheIndex = 0, EnabledIndex = 1, AutoArrangeIndex = 2, MaximumCollisionsIndex = 3, MaximumTimeIndex = 4;
    }

    private bool savedAutoArrange;

    private int labelIndex;

    /// <summary>
    /// The fields are set directly, without going through the manager or asking for a repaint;
    /// enabled and autoArrange start false.
    /// </summary>
    public PointLabelOrganizer() {
      maximumTime = DefaultMaximumTime;
      maximumCollisions = DefaultMaximumCollisions;
      this.cache = true;
    }

    /// <summary>
    /// This class represents the label
    /// </summary>
    private class PointLabel {
      /// <summary>
      /// Entry i is the horizontal and vertical alignment that matches LabelPlacement value i,
      /// going Right, UpperRight, Top and on round. The constructor uses this table to turn the
      /// caller's alignment pair into a starting placement.
      /// </summary>
      private static PointLabel.LabelAlignment[] alignments = new PointLabel.LabelAlignment[] {
        new LabelAlignment(StringAlignment.Near, StringAlignment.Center),
        new LabelAlignment(StringAlignment.Near, StringAlignment.Near),
        new LabelAlignment(StringAlignment.Center, StringAlignment.Near),
        new LabelAlignment(StringAlignment.Far, StringAlignment.Near),
        new LabelAlignment(StringAlignment.Far, StringAlignment.Center),
        new LabelAlignment(StringAlignment.Far, StringAlignment.Far),
        new LabelAlignment(StringAlignment.Center, StringAlignment.Far),
        new LabelAlignment(StringAlignment.Near, StringAlignment.Far)
      };

      private struct LabelAlignment {
        public StringAlignment Horizontal;
        public StringAlignment Vertical;

        public LabelAlignment(StringAlignment horizontal, StringAlignment vertical) {
          this.Horizontal = horizontal;
          this.Vertical = vertical;
        }
      }

      private string text;

      private AttributesBase attributes;

      /// <summary>
      /// offset is the gap between the anchor and the label, one more than the marker size.
      /// originalOffset and originalPlacement keep the starting values that Equals compares.
      /// </summary>
      private int offset;

      private int originalOffset;

      private LabelPlacement originalPlacement;

      /// <summary>
      /// force sums the pushes from Repel, and SnapToPlacement is its only reader.
      /// </summary>
      private PointF force;

      private Rectangle markerBounds;

      private Rectangle labelBounds;

      /// <summary>
      /// connector is the point on the label box that Draw joins to the anchor with a line;
      /// UpdateBounds sets it.
      /// </summary>
      private Point connector;

      private Point anchor;

      private LabelPlacement placement;

      private bool visible;

      public PointLabel(string text, Point anchor, AttributesBase attributes, StringAlignment horizontal, StringAlignment vertical) {
        int markerSize = 0;
        // The marker size counts only when the attributes include a marker and its shape is not
        // None; otherwise offset is 1 and markerBounds is an empty box at the anchor.
        if ((attributes.typeProp & GalleryProp.Marker) != GalleryProp.None) {
          if (attributes.markerShape != MarkerShape.None) {
            markerSize = attributes.markerSize;
          }
        }

        this.text = text;
        SetAnchor(anchor);
        this.originalOffset = (this.offset = markerSize + 1);
        this.SetVisible(true);
        this.attributes = attributes;
        // markerBounds is a square of side 2*markerSize centred on the anchor; for example, size 4
        // at (50,50) gives (46,46,8,8).
        this.markerBounds = new Rectangle(GetAnchor().X - markerSize, GetAnchor().Y - markerSize, markerSize * 2, markerSize * 2);
        // When no table entry matches the given alignments, placement and originalPlacement keep
        // their default value, Right.
        for (int i = 0; i < alignments.Length; i++) {
          if (alignments[i].Horizontal != horizontal) {
            continue;
          }

          if (alignments[i].Vertical != vertical) {
            continue;
          }

          SetPlacement((LabelPlacement)i);
          originalPlacement = (LabelPlacement)i;
          break;
        }

        // The bounds still have zero width and height here; Measure sets the size and places the
        // box again.
        UpdateBounds();
      }

      internal Point GetAnchor() {
        return this.anchor;
      }

      private void SetAnchor(Point value) {
        this.anchor = value;
      }

      internal LabelPlacement GetPlacement() {
        return this.placement;
      }

      internal void SetPlacement(LabelPlacement value) {
        this.placement = value;
      }

      internal bool IsVisible() {
        return this.visible;
      }

      internal void SetVisible(bool value) {
        this.visible = value;
      }

      public override bool Equals(object obj) {
        PointLabel other = obj as PointLabel;
        if (other == null) {
          return false;
        }

        // Only the anchor, text, font, original placement and original offset are compared, not
        // the current placement. So a label from a previous arrangement still equals the fresh
        // label for the same point.
        if (this.GetAnchor() != other.GetAnchor()) {
          return false;
        }

        if (this.text != other.text) {
          return false;
        }

        if (this.attributes.pointLabels.font != other.attributes.pointLabels.font) {
          return false;
        }

        if (this.originalPlacement != other.originalPlacement) {
          return false;
        }

        return this.originalOffset == other.originalOffset;
      }

      public override int GetHashCode() {
        return base.GetHashCode();
      }

      public bool Overlaps(PointLabel other) {
        // Hidden labels never overlap. The checks cover this marker against the other's label box,
        // this box against the other's marker, and the two boxes; two markers touching do not
        // count.
        if (!this.IsVisible() || !other.IsVisible()) {
          return false;
        }

        if (this.markerBounds.IntersectsWith(other.labelBounds)) {
          return true;
        }

        if (this.labelBounds.IntersectsWith(other.markerBounds)) {
          return true;
        }

        if (this.labelBounds.IntersectsWith(other.labelBounds)) {
          return true;
        }

        return false;
      }

      /// <summary>
      /// The area is the marker box grown by one label width on each side and one label height
      /// above and below. Example: marker (95,95,10,10) with a 40 by 15 label gives (55,80,90,40).
      /// </summary>
      private Rectangle GetInfluenceArea() {
        return new Rectangle(this.markerBounds.X - this.labelBounds.Width, this.markerBounds.Y - this.labelBounds.Height, this.markerBounds.Width + this.labelBounds.Width * 2, this.markerBounds.Height + this.labelBounds.Height * 2);
      }

      private bool IsNear(PointLabel other) {
        Rectangle rectangle = this.GetInfluenceArea();
        return rectangle.IntersectsWith(other.GetInfluenceArea());
      }

      public override string ToString() {
        return this.text;
      }

      public void Measure(IGraphicsEx graphics) {
        // Width and height are truncated to whole units before the box is placed again for the
        // current placement.
        SizeF sizeF = graphics.MeasureString(this.text, this.attributes.pointLabels.font, 0, false);
        labelBounds.Width = (int)sizeF.Width;
        labelBounds.Height = (int)sizeF.Height;
        UpdateBounds();
      }

      public void RotateNext() {
        // Steps to the next of the eight placements, wrapping from LowerRight (7) back to Right
        // (0), and moves the box to match.
        this.SetPlacement((LabelPlacement)(((int)GetPlacement() + 1) % 8));
        UpdateBounds();
      }

      public void Repel(PointLabel other) {
        // Only labels whose influence areas meet push each other.
        if (IsNear(other)) {
          Point ownAnchor = GetAnchor();
          Point otherAnchor = other.GetAnchor();
          // The angle points from this anchor to the other one. The force along it is subtracted
          // here and added to the other label, so both are pushed apart by equal amounts, with a
          // strength that is the inverse of half the value from AngleConverter.a.
          double angle = Math.Atan2((double)(otherAnchor.Y - ownAnchor.Y), (double)(otherAnchor.X - ownAnchor.X));
          double distance = AngleConverter.a(ownAnchor, otherAnchor);
          // A zero value would make the divisions below infinite, so it is raised to 0.1.
          if (distance == 0.0) {
            distance = 0.1;
          }
          distance /= 2.0;
          float forceX = (float)(Math.Cos(angle) / distance);
          float forceY = (float)(Math.Sin(angle) / distance);
          force.X -= forceX;
          force.Y -= forceY;
          other.force.X += forceX;
          other.force.Y += forceY;
        }
      }

      public void SnapToPlacement() {
        if (force.X == 0f && force.Y == 0f) {
          return;
        }

        // The force direction, in degrees, is folded into the range 0 to 360 and rounded to the
        // nearest multiple of 45. Example: 350 degrees gives round(7.78) = 8, and 8 % 8 = 0, which
        // is Right.
        double angle = Math.Atan2((double)force.Y, (double)force.X) * 57.29577951308232;
        if (angle < 0.0) {
          angle += 360.0;
        }
        int sector = (int)Math.Round(angle / 45.0);
        this.SetPlacement((LabelPlacement)(sector % 8));
        UpdateBounds();
      }

      private void UpdateBounds() {
        // The placement index times 45 is passed to AngleConverter.b, and dx and dy are offset
        // scaled by the cosine and the negated sine of the result, rounded to whole units. Each
        // case below starts the box at the anchor and shifts it by these values and by its own
        // size.
        double radians = AngleConverter.b((int)GetPlacement() * 45);
        int dx = (int)Math.Round((double)offset * Math.Cos(radians));
        int dy = (int)Math.Round((double)(-(double)offset * Math.Sin(radians)));
        labelBounds.Location = GetAnchor();
        switch (GetPlacement()) {
        case LabelPlacement.Left:
          labelBounds.X -= labelBounds.Width - dx;
          labelBounds.Y -= (labelBounds.Height + 1) / 2 + dy;
          connector.X = labelBounds.Right;
          connector.Y = (labelBounds.Y + labelBounds.Bottom + 1) / 2;
          break;
        case LabelPlacement.UpperLeft:
          labelBounds.X -= labelBounds.Width - dx;
          labelBounds.Y -= dy;
          connector.X = labelBounds.Right;
          connector.Y = labelBounds.Y;
          break;
        // Example: height 15, anchor Y 100 and dy 0 give Y = 100 - 8 = 92, so the box spans 92 to
        // 107. The connector then sits at (92 + 107 + 1) / 2 = 100, level with the anchor.
        case LabelPlacement.Right:
          labelBounds.X += dx;
          labelBounds.Y -= (labelBounds.Height + 1) / 2 + dy;
          connector.X = labelBounds.X;
          connector.Y = (labelBounds.Y + labelBounds.Bottom + 1) / 2;
          break;
        // Bottom and Top both centre the box horizontally on the anchor and put one edge at the
        // anchor's Y minus dy: the lower edge for Bottom, the upper edge for Top. The connector
        // sits on that edge.
        case LabelPlacement.Bottom:
          labelBounds.X -= (labelBounds.Width + 1) / 2 + dx;
          labelBounds.Y -= labelBounds.Height + dy;
          connector.X = (labelBounds.X + labelBounds.Right + 1) / 2;
          connector.Y = labelBounds.Bottom;
          break;
        case LabelPlacement.LowerLeft:
          labelBounds.X -= labelBounds.Width - dx;
          labelBounds.Y -= labelBounds.Height + dy;
          connector.X = labelBounds.Right;
          connector.Y = labelBounds.Bottom;
          break;
        case LabelPlacement.Top:
          labelBounds.X -= (labelBounds.Width + 1) / 2 + dx;
          labelBounds.Y -= dy;
          connector.X = (labelBounds.X + labelBounds.Right + 1) / 2;
          connector.Y = labelBounds.Y;
          break;
        case LabelPlacement.UpperRight:
          labelBounds.X += dx;
          labelBounds.Y -= dy;
          connector.X = labelBounds.X;
          connector.Y = labelBounds.Y;
          break;
        case LabelPlacement.LowerRight:
          labelBounds.X += dx;
          labelBounds.Y -= labelBounds.Height + dy;
          connector.X = labelBounds.X;
          connector.Y = labelBounds.Bottom;
          break;
        }
      }

      private void Restore() {
        this.SetPlacement(this.originalPlacement);
        this.offset = this.originalOffset;
        float y;
        this.force.Y = y = 0f;
        force.X = y;
        this.UpdateBounds();
      }

      public void Draw(SeriesPainter painter, StringFormat format) {
        // The box is painted with the painter's area brush and point label pen. The connector line
        // is drawn only when there is a pen, and the text is drawn inside labelBounds with a new
        // brush in the label text colour.
        Brush brush = painter.GetAreaBrush(attributes);
        Pen pen = painter.GetPointLabelPen(attributes);
        painter.m_gx.PaintRectangle(brush, pen, labelBounds);
        if (pen != null) {
          painter.m_gx.DrawLine(pen, connector.X, connector.Y, GetAnchor().X, GetAnchor().Y);
        }

        Brush textBrush = new SolidBrush(this.attributes.pointLabels.textColor);
        painter.m_gx.DrawString(this.text, this.attributes.pointLabels.font, textBrush, labelBounds, format);
        textBrush.Dispose();
      }
    }

    private enum LabelPlacement : int {
      Right = 0,
      UpperRight = 1,
      Top = 2,
      UpperLeft = 3,
      Left = 4,
      LowerLeft = 5,
      Bottom = 6,
      LowerRight = 7,
    }
  }
  #endregion Organizer
}
