using SysaVo.WinForms.Internal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.Designer;
using  DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
/// <summary>
/// Represents an indicator that fills the scale up to the value of the indicator.
/// </summary>
public sealed partial class Filler : Indicator, IPropertyManagerContainer
{
  #region Private Fields 

  private const int PF_USEFILLERASBAR = 0;
  private const int PF_ORIGIN = 1;
  private const int PF_ORIGINCUSTOM = 2;
  private const int PF_FILLERSTYLE = 3;
  private const bool DEFAULT_USEFILLERASBAR = false;
  private const FillerOrigin DEFAULT_ORIGIN = FillerOrigin.OriginAtMin;
  private const double DEFAULT_ORIGINCUSTOM = 0d;
  private static readonly FillerStyle DEFAULT_FILLERSTYLE = FillerStyle.Filler13;
  private static readonly string[] _asPropertyNames = new string[] { "UseFillerAsBar", "Origin", "OriginCustom", "FillerStyle" };

  private readonly PropertyManager _oPropertyManager;
  private FillerStyle fillerStyle_;
  private bool useFillerAsBar_;
  private FillerOrigin origin_;
  private double originCustom_;
  #endregion Private Fields 

  #region Public Properties 

  /// <summary>
  /// Gets or sets the style of the Filler.
  /// </summary>
  [Editor((@"DravoTec.Designer.Gauge.StyleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce"), typeof(UITypeEditor))]
  [CategoryType(EldevexCategoryType.Appearance)]
  [EldevexDescription("Filler.Style")]
  [RefreshProperties(RefreshProperties.All)]
  [NotifyParentProperty(true)]
	public FillerStyle FillerStyle
  {
    get
    {
      return fillerStyle_;
    }
    set
    {
      // The manager records the property as set and returns the value that is stored.
      // onRenderChanged then marks the gauge for a redraw.
      fillerStyle_ = _oPropertyManager.Set<FillerStyle>((FillerStyle)value, PF_FILLERSTYLE);
      UpdateGauge();
    }
  }
  /// <summary>
  /// Gets or sets the style of the Filler. Obsolete, use FillerStyle instead.
  /// </summary>
  [Obsolete("Property Style is obsolete. Use FillerStyle instead.")]
  [Browsable(false)]
  public FillerStyle Style
  {
    get
    {
      return FillerStyle;
    }
    set
    {
      FillerStyle = value;
    }
  }
  /// <summary>
  /// Specifies when the filler is drawn as a bar.
  /// </summary>
  [CategoryType(EldevexCategoryType.Appearance)]
  [DefaultValue(false)]
  [EldevexDescription("Filler.UseFillerAsBar")]
  [NotifyParentProperty(true)]
  public bool UseFillerAsBar
  {
    get
    {
      return useFillerAsBar_;
    }
    set
    {
      useFillerAsBar_ = _oPropertyManager.Set<bool>((bool)value, PF_USEFILLERASBAR);
      UpdateGauge();
    }
  }
  /// <summary>
  /// Gets or sets the origin of the filler.
  /// </summary>
  [CategoryType(EldevexCategoryType.Behavior)]
  [DefaultValue(FillerOrigin.OriginAtMin)]
  [EldevexDescription("Filler.Origin")]
  [RefreshProperties(RefreshProperties.All)]
  [NotifyParentProperty(true)]
  public FillerOrigin Origin
  {
    get
    {
      return origin_;
    }
    set
    {
      // Validation runs before storing, so an undefined value never reaches the manager.
      EnumLabels.ValidateFillerOrigin(value);
      origin_ = _oPropertyManager.Set<FillerOrigin>((FillerOrigin)value, PF_ORIGIN);
      UpdateGauge();
    }
  }
  /// <summary>
  /// Gets or sets a custom origin value.
  /// </summary>
  [CategoryType(EldevexCategoryType.Behavior)]
  [DefaultValue(0d)]
  [EldevexDescription("Filler.OriginCustom")]
  [NotifyParentProperty(true)]
  public double OriginCustom
  {
    get
    {
      return originCustom_;
    }
    set
    {
      originCustom_ = _oPropertyManager.Set<double>((double)value, PF_ORIGINCUSTOM);
      UpdateGauge();
    }
  }
  #endregion Public Properties 

  #region Public Methods 

  /// <summary>
  /// Determines whether the FillerStyle property should be serialized.
  /// </summary>
  /// <returns>
  /// true if the FillerStyle property should be serialized; false otherwise.
  /// </returns>
  [HiddenAPI]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public bool ShouldSerializeFillerStyle()
  {
    // The style is compared against its default value rather than against a set flag.
    return FillerStyle != Filler.DEFAULT_FILLERSTYLE;
  }
  /// <summary>
  /// Resets the Filler style to the default value.
  /// </summary>
  [HiddenAPI]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public void ResetFillerStyle()
  {
    FillerStyle = Filler.DEFAULT_FILLERSTYLE;
  }
  /// <summary>
  /// Resets the UseFillerAsBar property to the default value.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public void ResetUseFillerAsBar()
  {
    // Reset clears the set flag as well as restoring the default, so the property is no longer
    // serialized.
    useFillerAsBar_ = _oPropertyManager.Reset(PF_USEFILLERASBAR, Filler.DEFAULT_USEFILLERASBAR);
    s_ModifiedProperty();
  }
  /// <summary>
  /// Resets the Origin property to the default value.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public void ResetOrigin()
  {
    origin_ = _oPropertyManager.Reset(PF_ORIGIN, Filler.DEFAULT_ORIGIN);
    s_ModifiedProperty();
  }
  /// <summary>
  /// Resets the OriginCustom property to the default value.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public void ResetOriginCustom()
  {
    originCustom_ = _oPropertyManager.Reset(PF_ORIGINCUSTOM, Filler.DEFAULT_ORIGINCUSTOM);
    s_ModifiedProperty();
  }
  #endregion Public Methods 

  #region Constructors (3) 

  /// <summary>
  /// Initializes a new instance of the <see cref="Filler"/> class.
  /// </summary>
  public Filler() : this(Filler.DEFAULT_FILLERSTYLE)
  {
  }
  /// <summary>
  /// Initializes a new instance of the <see cref="Filler"/> class.
  /// </summary>
  /// <param name="style">The style.</param>
  public Filler(FillerStyle style) : this(style, Color.Empty)
  {
  }
  /// <summary>
  /// Initializes a new instance of the <see cref="Filler"/> class.
  /// </summary>
  /// <param name="style">The style.</param>
  /// <param name="color">The color.</param>
  public Filler(FillerStyle style, Color color) : base(color)
  {
    // The name order must match the PF_ indices used throughout this class.
    _oPropertyManager = new PropertyManager(_asPropertyNames, new int[] { 3 });
    // The style goes through its setter so that it is recorded as set. The other fields are
    // assigned directly and stay unset, so they are not serialized.
    FillerStyle = style;
    useFillerAsBar_ = false;
    origin_ = FillerOrigin.OriginAtMin;
    originCustom_ = 0;
  }
  #endregion Constructors 

  #region Internal Methods 

  /// <summary>
  /// Builds the render nodes of the filler.
  /// </summary>
  /// <param name="Object"></param>
  /// <param name="Level"></param>
  internal override void UpdateTreeNodes(object Object, RenderEventArgs Level)
  {
    FillerRenderer renderer;
    // The base class builds its part first, then the renderer replaces the children of the root
    // node.
    base.UpdateTreeNodes(Object, Level);
    renderer = new FillerRenderer(this);
    renderer.BuildNodes(Level);
  }
  #endregion Internal Methods 

  #region Private Methods 

  /// <summary>
  /// Notifies that a property was reset.
  /// </summary>
  private void s_ModifiedProperty()
  {
    UpdateGauge();
  }
  /// <summary>
  /// Determines whether the obsolete Style property should be serialized.
  /// </summary>
  private bool ShouldSerializeStyle()
  {
    // The obsolete alias is never persisted; FillerStyle holds the value.
    return false;
  }
  /// <summary>
  /// Determines whether the UseFillerAsBar property should be serialized.
  /// </summary>
  private bool ShouldSerializeUseFillerAsBar()
  {
    return _oPropertyManager.IsSet(PF_USEFILLERASBAR);
  }
  /// <summary>
  /// Determines whether the Origin property should be serialized.
  /// </summary>
  private bool ShouldSerializeOrigin()
  {
    return _oPropertyManager.IsSet(PF_ORIGIN);
  }
  /// <summary>
  /// Determines whether the OriginCustom property should be serialized.
  /// </summary>
  private bool ShouldSerializeOriginCustom()
  {
    return _oPropertyManager.IsSet(PF_ORIGINCUSTOM);
  }
  /// <summary>
  /// Writes the properties of this instance to the writer.
  /// </summary>
  [CLSCompliant(false)]
  protected override void Save(IPersistWriter writer)
  {
    base.Save(writer);
    // The property manager's own state is written before the properties it guards.
    _oPropertyManager.Save(writer);
    if (_oPropertyManager.ShouldSerialize(writer, PF_USEFILLERASBAR))
      writer.Write("UseFillerAsBar", useFillerAsBar_);
    if (_oPropertyManager.ShouldSerialize(writer, PF_ORIGIN))
      writer.WriteEnum("Origin", (ulong)origin_, typeof(FillerOrigin));
    if (_oPropertyManager.ShouldSerialize(writer, PF_ORIGINCUSTOM))
      writer.Write("OriginCustom", originCustom_);
    // FillerStyle is always written, with no check, while the other properties are written only
    // when the property manager says so.
    writer.WriteObject("FillerStyle", fillerStyle_, typeof(FillerStyle));
  }
  /// <summary>
  /// Reads the properties of this instance from the reader.
  /// </summary>
  [CLSCompliant(false)]
  protected override void Load(IPersistReader reader)
  {
    bool bResetMissing, bSerialize;
    base.Load(reader);
    _oPropertyManager.Load(reader);
    // When bit 0 of the reader style is clear, any property missing from the stream is reset to
    // its default. When it is set, the current values are kept.
    bResetMissing = (((int)((IPersistBase)reader).Style & 1) == 0);
    bSerialize = false;
    if (_oPropertyManager.ShouldSerialize(reader, PF_USEFILLERASBAR))
    {
      bool useFillerAsBarValue = false;
      bSerialize = reader.Read("UseFillerAsBar", ref useFillerAsBarValue);
      if (bSerialize)
        useFillerAsBar_ = _oPropertyManager.Set<bool>(useFillerAsBarValue, PF_USEFILLERASBAR);
    }
    if (bResetMissing && !bSerialize)
      ResetUseFillerAsBar();
    // The flag is cleared before each property, so a value read for one property never stops the
    // reset of the next.
    bSerialize = false;
    if (_oPropertyManager.ShouldSerialize(reader, PF_ORIGIN))
    {
      FillerOrigin originValue = (FillerOrigin)(int)reader.ReadEnum("Origin", typeof(FillerOrigin), out bSerialize);
      if (bSerialize)
        origin_ = _oPropertyManager.Set<FillerOrigin>((FillerOrigin)originValue, PF_ORIGIN);
    }
    if (bResetMissing && !bSerialize)
      ResetOrigin();
    bSerialize = false;
    if (_oPropertyManager.ShouldSerialize(reader, PF_ORIGINCUSTOM))
    {
      double originCustomValue = 0d;
      bSerialize = reader.Read("OriginCustom", ref originCustomValue);
      if (bSerialize)
        originCustom_ = _oPropertyManager.Set<double>(originCustomValue, PF_ORIGINCUSTOM);
    }
    if (bResetMissing && !bSerialize)
      ResetOriginCustom();
    bSerialize = false;
    if (_oPropertyManager.ShouldSerialize(reader, PF_FILLERSTYLE))
    {
      FillerStyle fillerStyleValue = (FillerStyle)reader.ReadObject("FillerStyle", (object)fillerStyle_, typeof(FillerStyle), out bSerialize);
      if (bSerialize)
        fillerStyle_ = fillerStyleValue;
    }
    // A missing style is reset to its declared default, like the other properties.
    if (bResetMissing && !bSerialize)
    {
      fillerStyle_ = _oPropertyManager.Reset(PF_FILLERSTYLE, Filler.DEFAULT_FILLERSTYLE);
      s_ModifiedProperty();
    }
  }
  /// <summary>
  /// Called when the Dirty flags of the IPropertyManagerContainer are cleared.
  /// Used for restoring Dirty flags.
  /// </summary>
  protected override void ResetDirty()
  {
    base.ResetDirty();
    _oPropertyManager.ResetDirty();
  }
  /// <summary>
  /// Called when the Dirty flags of the IPropertyManagerContainer are required 
  /// to be set.
  /// </summary>
  protected override void MakeSetDirty()
  {
    base.MakeSetDirty();
    _oPropertyManager.MakeSetDirty();
  }
  /// <summary>
  /// Restores the nested property managers.
  /// </summary>
  [CLSCompliant(false)]
  protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
  {
    // This manager's state sits at the current level and index. The base class's managers are read
    // one level deeper, starting at index 0, the same layout that ResolveNestedProperties writes.
    _oPropertyManager.RestoreFromState(savedPropertyManagers, level, index);
    base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
  }
  /// <summary>
  /// Resolves the nested properties.
  /// </summary>
  [CLSCompliant(false)]
  protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
  {
    // Writes in the same order that RestorePropertyManagers reads.
    _oPropertyManager.SaveState(savedPropertyManagers, level, index);
    base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
    // The flags are combined with the results from the base class so that any set or dirty
    // property at either level is reported.
    isAnyPropertySet |= _oPropertyManager.IsAnySet;
    isAnyPropertyDirty |= _oPropertyManager.IsAnyDirty;
  }

  /// <summary>
  /// The stretches of the scale the filler is coloured by: with range colours, the scale split
  /// at the bounds of its sections, each stretch with the section it lies in (the scale where it
  /// lies in none); otherwise none, and the filler takes its own colour.
  /// </summary>
  internal IntervalCollection GetIntervals(bool useRangeColor)
  {
    if (!useRangeColor || RelatedScale == null)
      return null;
    IRange[] ranges = new IRange[RelatedScale.Sections.Count];
    for (int i = 0; i < ranges.Length; i++)
      ranges[i] = (IRange)RelatedScale.Sections[i];
    return new RangeSplitter(RelatedScale, ranges).BuildIntervals();
  }
  #endregion Private Methods 

  #region Private Types 

  /// <summary>
  /// Builds the render nodes of a <see cref="Filler"/>.
  /// </summary>
  private sealed partial class FillerRenderer
  {
    #region Fields 

    private readonly Filler filler_;
    private readonly bool ascending_;
    private readonly float start_;
    private readonly float end_;
    #endregion Fields 

    #region Constructors (1) 

    /// <summary>
    /// Initializes a new instance of the <see cref="FillerRenderer"/> class.
    /// </summary>
    /// <param name="filler">Instance of Filler</param>
    public FillerRenderer(Filler filler)
    {
      double startValue, endValue;
      filler_ = filler;
      ascending_ = true;
      // Any origin other than OriginAtMin uses OriginCustom. The two coordinates are ordered so
      // that start_ <= end_, and ascending_ records whether the value lay before the origin.
      if (filler.Origin != FillerOrigin.OriginAtMin)
      {
        // The custom origin and the value are both converted to scale coordinates before they are
        // compared.
        start_ = ((Scale)GetScale()).PositionFromValue(filler.OriginCustom);
        end_ = ((Scale)GetScale()).PositionFromValue(filler.DisplayedNumericalValue);
        if (start_ >= end_)
        {
          ShareUtils.Swap(ref start_, ref end_);
          ascending_ = false;
        }
        return;
      }
      // On an inverted scale the minimum maps to the far coordinate, so the pair is taken from the
      // value to the minimum and the filler is marked as descending.
      if (GetScale().Inverted)
      {
        startValue = filler.DisplayedNumericalValue;
        endValue = GetScale().Min;
        ascending_ = false;
      }
      else
      {
        startValue = GetScale().Min;
        endValue = filler.DisplayedNumericalValue;
      }
      start_ = ((Scale)GetScale()).PositionFromValue(startValue);
      end_ = ((Scale)GetScale()).PositionFromValue(endValue);
    }
    #endregion Constructors 

    #region Public Methods 

    /// <summary>
    /// Gets the meta data of the filler style.
    /// </summary>
    public IMetaDataFiller GetMetaData()
    {
      return ResourceLibrary.Current.GetFillerMetaData(filler_.FillerStyle);
    }
    /// <summary>
    /// Gets the origin of the filler.
    /// </summary>
    public FillerOrigin GetOrigin()
    {
      return filler_.Origin;
    }
    /// <summary>
    /// Gets the custom origin of the filler.
    /// </summary>
    public double GetOriginCustom()
    {
      return filler_.OriginCustom;
    }
    /// <summary>
    /// Gets the number of fillers in the related scale.
    /// </summary>
    public int GetScaleId()
    {
      return filler_.RelatedScale.GetIndicatorCount(typeof(Filler));
    }
    /// <summary>
    /// Gets the index of the filler among the fillers of the related scale.
    /// </summary>
    public int GetIndicatorIndex()
    {
      return filler_.RelatedScale.GetIndicatorIndex((Indicator)filler_);
    }
    /// <summary>
    /// Gets the intervals used to color the filler.
    /// </summary>
    public IntervalCollection GetRangeColorSource()
    {
      return filler_.GetIntervals(filler_.UseRangeColor);
    }
    /// <summary>
    /// Gets the related linear scale.
    /// </summary>
    public LinearScale GetScale()
    {
      return (LinearScale)filler_.RelatedScale;
    }
    /// <summary>
    /// Gets the thickness of a single filler.
    /// </summary>
    public float GetFillerThickness()
    {
      // GetScaleId returns the number of fillers on the scale, so each filler gets an equal share
      // of the scale's thickness, scaled by FillerVolume. If that count were zero, this would
      // divide by zero.
      return GetScale().AppliedThickness / GetScaleId() * GetScale().FillerVolume;
    }
    /// <summary>
    /// Gets the start coordinate of the filled part.
    /// </summary>
    public float GetStartPosition()
    {
      return start_;
    }
    /// <summary>
    /// Gets the end coordinate of the filled part.
    /// </summary>
    public float GetEndPosition()
    {
      return end_;
    }
    /// <summary>
    /// Gets a value indicating whether the filler grows in the direction of the scale.
    /// </summary>
    public bool IsAscending()
    {
      return ascending_;
    }
    /// <summary>
    /// Creates the nodes of the filler and adds them to its root node.
    /// </summary>
    public void BuildNodes(RenderEventArgs e)
    {
      RenderStrategy strategy;
      ElementContainer barNode, valueNode;
      // Old nodes are always cleared first, so a hidden, zero-thickness or zero-size filler leaves
      // nothing drawn from an earlier build.
      filler_.RootNode.Children.Clear();
      if (!filler_.Visible)
        return;
      if (GetFillerThickness() == 0f)
        return;
      if (GetScale().Size == 0f)
        return;
      if (GetMetaData().Repeater)
      {
        // When the filler is thinner than the critical size times one device pixel, repeated
        // shapes would be too small to draw, so plain interval rectangles are used instead.
        if (IsThinnerThanCriticalSize(e))
          strategy = new IntervalRenderStrategy(this);
        else
          strategy = new RepeaterRenderStrategy(this);
      }
      else
      {
        strategy = new ThresholdRenderStrategy(this);
      }
      // The bar node is added before the value node, so the value is drawn over it.
      if (filler_.UseFillerAsBar)
      {
        barNode = strategy.CreateBarItem(filler_.RelatedScale.Bar, filler_);
        if (barNode != null)
        {
          ArrangeNode(barNode);
          filler_.RootNode.Children.Add((IPositionable)barNode);
        }
      }
      valueNode = strategy.CreateValueItem((IColorable)filler_, (IHitTestTarget)filler_);
      if (valueNode != null)
      {
        ArrangeNode(valueNode);
        filler_.RootNode.Children.Add((IPositionable)valueNode);
      }
    }
    #endregion Public Methods 

    #region Private Methods 

    /// <summary>
    /// Gets a value that determines whether the filler is too thin to draw repeated shapes.
    /// </summary>
    private bool IsThinnerThanCriticalSize(RenderEventArgs e)
    {
      float fPixelSize;
      // This is the size of one device pixel in the current transform's units, so the comparison
      // is made in the same units as the thickness.
      fPixelSize = ShareUtils.ComputePixelSize(1, e.Transform);
      return GetFillerThickness() < fPixelSize * GaugeSettings.GetInstance().GetCriticalPixelSize();
    }
    /// <summary>
    /// Places the node across the scale according to the index of the filler.
    /// </summary>
    private void ArrangeNode(ElementContainer node)
    {
      float freeSpace, gap, offset;
      // The applied thickness across the scale is shared by all fillers of the scale. Whatever
      // they do not cover is split into count + 1 equal gaps: one before the first filler, one
      // between each pair, and one after the last.
      freeSpace = GetScale().AppliedThickness - GetFillerThickness() * GetScaleId();
      gap = freeSpace / (1 + GetScaleId());
      offset = 0f;
      // Each filler is shifted by one gap plus one thickness per preceding index, and the offset
      // is measured at the filler's centre. With a thickness of 30, 2 fillers and a FillerVolume
      // of 0.5: each filler is 7.5 thick, the free space is 15, and each gap is 5. Index 0 gets an
      // offset of -8.75 and index 1 gets -21.25.
      for (int i = 0; i <= GetIndicatorIndex(); i++)
      {
        if (i == 0)
        {
          offset = -(GetFillerThickness() / 2f + gap);
        }
        else
        {
          offset -= gap;
          offset -= GetFillerThickness();
        }
      }
      ((GaugeItem)node).SetOffset(new PointF(0f, offset));
    }
    #endregion Private Methods 

    #region Private Types 

    /// <summary>
    /// Creates the nodes of the filler in a given manner.
    /// </summary>
    private abstract class RenderStrategy
    {
      private readonly FillerRenderer owner_;

      /// <summary>
      /// Initializes a new instance of the <see cref="RenderStrategy"/> class.
      /// </summary>
      /// <param name="owner">The <see cref="FillerRenderer"/> the strategy belongs to</param>
      protected RenderStrategy(FillerRenderer owner) { owner_ = owner; }
      /// <summary>
      /// Gets the <see cref="FillerRenderer"/> the strategy belongs to
      /// </summary>
      public FillerRenderer GetOwner()
      {
        return owner_;
      }
      /// <summary>
      /// Creates the node drawn when the filler is used as a bar.
      /// </summary>
      public abstract ElementContainer CreateBarItem(IColorable support, IHitTestTarget hitTestTarget);
      /// <summary>
      /// Creates the node that shows the value.
      /// </summary>
      public abstract ElementContainer CreateValueItem(IColorable support, IHitTestTarget hitTestTarget);
    }
    /// <summary>
    /// Creates the filler as filled rectangles.
    /// </summary>
    private abstract class RangeRenderStrategy : RenderStrategy
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="RangeRenderStrategy"/> class.
      /// </summary>
      public RangeRenderStrategy(FillerRenderer owner) : base(owner) { }
      /// <summary>
      /// Creates a rectangle between two coordinates.
      /// </summary>
      protected HitTargetNode CreateRangeItem(IColorable support, IHitTestTarget hitTestTarget, float start, float end)
      {
        return new FilledRectangle(
          new RectangleF(
            new PointF(start, 0f),
            new SizeF(Math.Abs(start - end), GetOwner().GetFillerThickness())
          ),
          hitTestTarget,
          support);
      }
      /// <summary>
      /// Creates a rectangle for an interval in scale values.
      /// </summary>
      protected HitTargetNode CreateIntervalItem(IColorable support, IHitTestTarget hitTestTarget, Interval range)
      {
        float coordStart = ((Scale)GetOwner().GetScale()).PositionFromValue(range.MinValue);
        float coordEnd = ((Scale)GetOwner().GetScale()).PositionFromValue(range.MaxValue);
        // The coordinates are ordered because an inverted scale maps the larger value to the
        // smaller coordinate.
        return CreateRangeItem(support, hitTestTarget, Math.Min(coordStart, coordEnd), Math.Max(coordStart, coordEnd));
      }
      /// <summary>
      /// Gets the whole range of the scale.
      /// </summary>
      protected Interval GetFullInterval()
      {
        return new Interval(GetOwner().GetScale().MinValue, GetOwner().GetScale().MaxValue);
      }
      /// <summary>
      /// Creates a rectangle over the whole scale.
      /// </summary>
      public override ElementContainer CreateBarItem(IColorable support, IHitTestTarget hitTestTarget)
      {
        ElementContainer result = new ElementContainer();
        result.Children.Add((IPositionable)CreateIntervalItem(support, hitTestTarget, GetFullInterval()));
        return result;
      }
    }
    /// <summary>
    /// Creates the filler as a marker drawn by the filler style.
    /// </summary>
    private sealed class ThresholdRenderStrategy : RenderStrategy
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ThresholdRenderStrategy"/> class.
      /// </summary>
      public ThresholdRenderStrategy(FillerRenderer owner) : base(owner) { }
      /// <summary>
      /// Creates the marker between the start and the end of the filled part.
      /// </summary>
      public override ElementContainer CreateValueItem(IColorable support, IHitTestTarget hitTestTarget)
      {
        return new MarkerItem(hitTestTarget, support, (MetaDataFiller)GetOwner().GetMetaData(), new ThresholdNodeSource(GetOwner(), GetOwner().GetStartPosition(), GetOwner().GetEndPosition()));
      }
      /// <summary>
      /// Creates the marker over the whole scale.
      /// </summary>
      public override ElementContainer CreateBarItem(IColorable support, IHitTestTarget hitTestTarget)
      {
        // The bar spans the whole scale, from Min to Max, in ascending coordinate order.
        float coordStart = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetScale().Min);
        float coordEnd = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetScale().Max);
        return new MarkerItem(hitTestTarget, support, (MetaDataFiller)GetOwner().GetMetaData(), new ThresholdNodeSource(GetOwner(), Math.Min(coordStart, coordEnd), Math.Max(coordStart, coordEnd)));
      }

      /// <summary>
      /// Supplies the layer data of a marker.
      /// </summary>
      private class ThresholdNodeSource : IFillableLayer
      {
        private readonly FillerRenderer owner_;
        private readonly float start_;
        private readonly float end_;

        /// <summary>
        /// Initializes a new instance of the <see cref="ThresholdNodeSource"/> class.
        /// </summary>
        public ThresholdNodeSource(FillerRenderer owner, float start, float end)
        {
          owner_ = owner;
          start_ = start;
          end_ = end;
        }
        GaugeLayerBrush IFillableLayer.Brush
        {
          get
          {
            // A descending filler uses the inverted brush so the style's gradient runs from the
            // origin toward the value.
            if (!owner_.IsAscending())
              return GaugeLayerBrush.Inverted;
            return GaugeLayerBrush.Normal;
          }
        }
        float IFillableLayer.Thickness
        {
          get { return owner_.GetFillerThickness(); }
        }
        float IFillableLayer.Offset
        {
          get { return start_; }
        }
        float IFillableLayer.Angle
        {
          // The Angle slot of the layer carries the end coordinate for a linear filler.
          get { return end_; }
        }
        bool IFillableLayer.IsVisible
        {
          get { return true; }
        }
        bool IFillableLayer.IsFilled
        {
          get { return true; }
        }
        bool IFillableLayer.IsOutlined
        {
          get { return true; }
        }
        FillerCoverage IFillableLayer.Coverage
        {
          get
          {
            MetaDataFiller metaData = (MetaDataFiller)owner_.GetMetaData();
            return metaData.Coverage;
          }
        }
      }
    }
    /// <summary>
    /// Creates the filler as rectangles colored by the range intervals.
    /// </summary>
    private sealed class IntervalRenderStrategy : RangeRenderStrategy
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="IntervalRenderStrategy"/> class.
      /// </summary>
      public IntervalRenderStrategy(FillerRenderer owner) : base(owner) { }
      /// <summary>
      /// Creates a rectangle for the filled part, or one for each interval.
      /// </summary>
      public override ElementContainer CreateValueItem(IColorable support, IHitTestTarget hitTestTarget)
      {
        ElementContainer result = new ElementContainer();
        IntervalCollection intervals = GetOwner().GetRangeColorSource();
        // Without intervals, the filled part is a single rectangle from start to end.
        if (intervals == null)
        {
          result.Children.Add((IPositionable)CreateRangeItem(support, hitTestTarget, GetOwner().GetStartPosition(), GetOwner().GetEndPosition()));
          return result;
        }
        foreach (RangeInterval interval in intervals)
        {
          IColorable intervalSupport;
          // Intervals coming from the scale itself use the filler's colour; all others use the
          // colour of their own source.
          if ((object)interval.SourceRange == (object)GetOwner().GetScale())
            intervalSupport = support;
          else
            intervalSupport = interval.SourceRange.Support;
          result.Children.Add((IPositionable)CreateIntervalItem(intervalSupport, hitTestTarget, (Interval)interval));
        }
        return result;
      }
    }
    /// <summary>
    /// Creates the filler as a sequence of repeated shapes.
    /// </summary>
    private sealed partial class RepeaterRenderStrategy : RenderStrategy
    {
      /// <summary>
      /// The shape that is repeated: the image of the filler style, made ready in the gauge's
      /// cache.
      /// </summary>
      private GaugeTreeNode GetRepeaterShape()
      {
        return GetOwner().GetScale().RelatedGauge.Cache.FindNode(((MetaDataRepeater)GetOwner().GetMetaData()).Image);
      }

      private readonly RepeaterLayout layout_;
      private readonly float itemWidth_;
      private readonly float scaleFactor_;
      private readonly float spacing_;

      /// <summary>
      /// Initializes a new instance of the <see cref="RepeaterRenderStrategy"/> class.
      /// </summary>
      public RepeaterRenderStrategy(FillerRenderer owner) : base(owner)
      {
        MetaDataRepeater metaData = (MetaDataRepeater)GetOwner().GetMetaData();
        layout_ = new RepeaterLayout(GetRepeaterShape());
        // The shape is scaled so that its height matches the filler thickness. The width and the
        // gap scale by the same factor to keep the shape's proportions.
        scaleFactor_ = GetOwner().GetFillerThickness() / layout_.Height;
        itemWidth_ = layout_.Width * scaleFactor_;
        float gap = metaData.GapInPercentOfWidth * layout_.Width * scaleFactor_;
        float length = owner.GetScale().Size;
        // The count is how many shapes fit if each is followed by one gap, minus a trailing gap.
        // With a length of 100, an item width of 10 and a gap of 2: floor((100 - 2) / (10 + 2)) =
        // 8 shapes.
        int count = (int)Math.Floor((double)((length - gap) / (itemWidth_ + gap)));
        // The leftover length is spread evenly between the shapes so the first and last touch the
        // ends of the scale. With the numbers above: (100 - 8 * 10) / 7 ≈ 2.857. With one shape or
        // none there are no spaces between shapes to divide into, so the spacing stays 0.
        if (count > 1)
          spacing_ = (length - count * itemWidth_) / (count - 1f);
        else
          spacing_ = 0f;
      }
      /// <summary>
      /// Creates the shapes between two coordinates, colored by the intervals if given.
      /// </summary>
      private ElementContainer CreateSegments(IColorable support, IHitTestTarget hitTestTarget, IntervalCollection intervals, float start, float end)
      {
        LinearScale scale = GetOwner().GetScale();
        GaugeTreeNode shape = GetRepeaterShape();
        ElementContainer result = new ElementContainer();
        // A descending filler is laid out from the end coordinate back toward the start, so the
        // shapes stay anchored at the origin side.
        float position = GetOwner().IsAscending() ? start : end;
        float direction = GetOwner().IsAscending() ? 1f : -1f;
        while (true)
        {
          IColorable segmentSupport = support;
          if (intervals != null)
          {
            scale.ValueFromPosition(position + scaleFactor_ * layout_.Width * direction);
            foreach (RangeInterval interval in intervals)
            {
              // Intervals whose source is the scale itself are skipped, so the shape keeps the
              // filler's own colour unless another range covers it.
              if ((object)interval.SourceRange == (object)scale)
                continue;
              float coordStart = ((Scale)scale).PositionFromValue(interval.MinValue);
              float coordEnd = ((Scale)scale).PositionFromValue(interval.MaxValue);
              // Intervals are compared in coordinates, which may run opposite to values on an
              // inverted scale. Swapping keeps coordStart <= coordEnd.
              if (coordStart >= coordEnd)
                ShareUtils.Swap(ref coordStart, ref coordEnd);
              Interval range = new Interval((double)coordStart, (double)coordEnd);
              // A shape takes the colour of the first interval that contains either its leading or
              // its trailing edge.
              if (range.Contains(position) || range.Contains(position + scaleFactor_ * layout_.Width * direction))
              {
                segmentSupport = interval.SourceRange.Support;
                break;
              }
            }
          }
          // Rounding to 5 decimals stops float error accumulated over many steps from dropping the
          // last shape when it ends exactly at the end coordinate.
          float segmentEnd = (float)Math.Round((double)(position + itemWidth_ * direction), 5);
          // A shape is added only if it fits completely inside [start, end]. The loop ends at the
          // first shape that would cross the end in the drawing direction, so a partial shape is
          // never drawn.
          if (GetOwner().IsAscending())
          {
            if (segmentEnd > end)
              return result;
          }
          else if (segmentEnd < start)
          {
            return result;
          }
          VectorGaugeNode node = new VectorGaugeNode(hitTestTarget, segmentSupport, shape);
          ((GaugeItem)node).SetOffset(new PointF(position + scaleFactor_ * layout_.Width / 2f * direction, 0f));
          ((GaugeItem)node).SetScaleFactor(scaleFactor_);
          result.Children.Add((IPositionable)node);
          // Each step advances by one item width plus the computed spacing.
          position += (itemWidth_ + spacing_) * direction;
        }
      }
      /// <summary>
      /// Creates the shapes of the filled part.
      /// </summary>
      public override ElementContainer CreateValueItem(IColorable support, IHitTestTarget hitTestTarget)
      {
        return CreateSegments(support, hitTestTarget, GetOwner().GetRangeColorSource(), GetOwner().GetStartPosition(), GetOwner().GetEndPosition());
      }
      /// <summary>
      /// Creates the shapes over the whole scale, split at the origin when it is custom.
      /// </summary>
      public override ElementContainer CreateBarItem(IColorable support, IHitTestTarget hitTestTarget)
      {
        float coordMin, coordOrigin, coordMax;
        ElementContainer result;
        // With a custom origin, the bar is built as two runs that both start at the origin, one
        // toward the maximum and one toward the minimum, so the shapes line up with those of the
        // value.
        if (GetOwner().GetOrigin() == FillerOrigin.OriginAtMin)
        {
          float coordStart = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetScale().Min);
          float coordEnd = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetScale().Max);
          return CreateSegments(support, hitTestTarget, null, Math.Min(coordStart, coordEnd), Math.Max(coordStart, coordEnd));
        }
        coordMin = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetScale().Min);
        coordOrigin = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetOriginCustom());
        coordMax = ((Scale)GetOwner().GetScale()).PositionFromValue(GetOwner().GetScale().Max);
        result = new ElementContainer();
        result.Children.Add((IPositionable)CreateSegments(support, hitTestTarget, null, Math.Min(coordOrigin, coordMax), Math.Max(coordOrigin, coordMax)));
        result.Children.Add((IPositionable)CreateSegments(support, hitTestTarget, null, Math.Min(coordOrigin, coordMin), Math.Max(coordOrigin, coordMin)));
        return result;
      }
    }
    #endregion Private Types 
  }
  #endregion Private Types 
}
}
