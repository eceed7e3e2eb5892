/*
 * Paints a background with a GDI+ gradient brush built from stored colors, positions, factors, a
 * gradient type, an angle and an effect-area percentage. Drawing goes from Draw or IAdornment.Draw
 * to SetupBrush, which picks the target rectangle from the one RecalcLayout stored, builds a
 * ColorBlend for more than two colors or a Blend otherwise, and creates a linear or radial brush.
 * Type, angle, effect area and the three collections each have a slot in a PropertyManager. Save
 * and Load only write and read a value when the manager reports that its slot should be
 * serialized, and the Reset methods restore defaults through it. When an end color is empty,
 * ColorFrom and ColorTo fall back to the host's element colors, and the host assigned through
 * IAdornment.Host is also shared with the color collection.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;

namespace DravoTec.WinForms.Adornments {
  /// <summary>Defines a multi-color gradient background with several layout options.</summary>
  [TypeConverterAttribute( typeof( InstanceDescriptorConverter ) )]
  public class GradientBackground : MarshalByRefObject, IPropertyManagerContainer, IAdornment, IDisposable, IBackgroundAdornmentPainter, IBackgroundAdornment, IPersistable {
    /// <summary>
    /// Default effect area in percent, used by the constructor and ResetEffectArea; it matches the
    /// EffectArea DefaultValue attribute.
    /// </summary>
    private const int DeltaDefEffectArea = 20;
    /// <summary>
    /// Default angle in degrees, used only by the Angled gradient type.
    /// </summary>
    private const float DeltaDefAngle = 45.0f;
    /// <summary>
    /// Slot names for the property manager, in the same order as the PropertyIndex constants (Type
    /// 0 through Factor 5).
    /// </summary>
    private static readonly string[] PropertyNamesEx = new string[] {
                                                              "Type",
                                                              "Angle",
                                                              "EffectArea",
                                                              "Colors",
                                                              "Position",
                                                              "Factor",
                                                            };
    private PropertyManager pm = new PropertyManager( PropertyNamesEx, new int[0] );

    /// <summary>
    /// The first entry acts as ColorFrom and the last as ColorTo; with more than two entries
    /// SetupBrush switches to a multi-color ColorBlend.
    /// </summary>
    private ColorCollection _colors;        // the property
    /// <summary>
    /// Stays null until the Position getter or Load assigns it; while null, SetupBrush derives
    /// positions from the effect area.
    /// </summary>
    private TraceableCollection<float> _positions;       // the property
    /// <summary>
    /// Null until the Factor getter or Load assigns it; while null, SetupBrush derives factors from
    /// the effect area.
    /// </summary>
    private TraceableCollection<float> _factors;         // the property
    /// <summary>
    /// Layout rectangle stored by RecalcLayout; when empty, SetupBrush paints over the view bounds
    /// instead.
    /// </summary>
    private Rectangle _rect;                        // Rectangle to work in
    /// <summary>
    /// The Host setter also copies this into _colors.m_host so both stay in step.
    /// </summary>
    private IAdornmentHost m_host;                  // host control/graph
    private GradientType _type;                     // the property
    private float _rotation;                        // the property
    private int _effectArea;                        // the property

    #region class ColorCollection
    /// <summary>
    /// Color list that reads its first item as ColorFrom and its last item as ColorTo, the latter
    /// only when there are at least two items.
    /// </summary>
    internal class ColorCollection : TraceableCollection<Color> {
      internal IAdornmentHost m_host;

      public ColorCollection() {
      }

      internal Color ColorFrom {
        get {
          // Returns Color.Empty for an empty list, which the outer ColorFrom getter treats as "use
          // the host color".
          return this.Count > 0 ? this[0] : Color.Empty;
        }
        set {
          if( this.Count > 0 ) {
            // Writing through Items goes to the wrapped list and so skips Collection<T>.SetItem
            // and any override of it.
            this.Items[0] = value;
          } else {
            this.Add( value );
          }
        }
      }

      internal Color ColorTo {
        get {
          // A single item counts only as ColorFrom, so ColorTo reads as Empty until a second item
          // exists.
          return this.Count > 1 ? this[this.Count - 1] : Color.Empty;
        }
        set {
          if( this.Count > 1 ) {
            this.Items[this.Count - 1] = value;
          } else {
            // An empty list gets an Empty placeholder first so the new value lands at index 1. For
            // example [] becomes [Empty, value], [A] becomes [A, value] and [A, B, C] becomes [A,
            // B, value].
            if( this.Count == 0 ) {
              this.Add( Color.Empty );
            }
            this.Add( value );
          }
        }
      }
    } 
    #endregion

    /// <summary>
    /// Built fresh on each call so it holds the current collection references, which Load and the
    /// lazy getters can replace.
    /// </summary>
    private PropertyManager.ContainerCollection GetPmContainers() {
      PropertyManager.ContainerCollection pmContainers = new PropertyManager.ContainerCollection( 3 );
      pmContainers.Add( this._colors, PropertyIndex.ColorsIndex );
      pmContainers.Add( this._positions, PropertyIndex.PositionIndex );
      pmContainers.Add( this._factors, PropertyIndex.FactorIndex );
      return pmContainers;
    }

    [CLSCompliant( false )]
    protected virtual void ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty ) {
      // The manager's own state is written first at this level, then the nested collections at
      // level + 1 starting at index 0; RestorePropertyManagers reads in the same order.
      this.pm.SaveState( savedPropertyManagers, level, index );
      isAnyPropertyDirty = isAnyPropertySet = false;
      PropertyManager.ContainerCollection pmContainers = GetPmContainers();
      pmContainers.ResolveNestedProperties( ref this.pm, savedPropertyManagers, level + 1, 0, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );
    }

    void IPropertyManagerContainer.ResolveNestedProperties( BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty ) {
      // The explicit interface member forwards to the virtual method, so an override in a derived
      // class takes effect through the interface too.
      ResolveNestedProperties(writer, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
    }

    [CLSCompliant( false )]
    protected virtual void RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations ) {
      // Restores must mirror ResolveNestedProperties: this manager at this level first, then the
      // nested containers at level + 1.
      this.pm.RestoreFromState( savedPropertyManagers, level, index );
      PropertyManager.ContainerCollection pmContainers = GetPmContainers();
      pmContainers.RestorePropertyManagers( ref this.pm, savedPropertyManagers, level + 1, 0, reverseOperations );
    }

    void IPropertyManagerContainer.RestorePropertyManagers( BinaryReader reader, int level, int index, bool reverseOperations ) {
      RestorePropertyManagers(reader, level, index, reverseOperations);
    }

    protected virtual void ResetDirty() {
      // Only the nested collections are passed here; the manager itself is handed over by ref.
      GetPmContainers().ResetDirty( ref this.pm );
    }

    void IPropertyManagerContainer.ResetDirty() {
      ResetDirty();
    }

    protected virtual void MakeSetDirty() {
      // Like ResetDirty, this acts on the nested collections through the manager passed by ref.
      GetPmContainers().MakeSetDirty( ref this.pm );
    }

    void IPropertyManagerContainer.MakeSetDirty() {
      MakeSetDirty();
    }


    // Property indexes in the property manager
    private static class PropertyIndex {
      /// <summary>
      /// Save and Load use the literals 0, 1 and 2 for the first three slots, so these numbers and
      /// the PropertyNamesEx order must not change.
      /// </summary>
      public const int TypeIndex = 0;
      public const int AngleIndex = 1;
      public const int EffectAreaIndex = 2;
      public const int ColorsIndex = 3;
      public const int PositionIndex = 4;
      public const int FactorIndex = 5;
    }

    void IPersistable.Save( IPersistWriter writer ) {
      Save(writer);
    }

    [CLSCompliant( false )]
    protected virtual void Save( IPersistWriter writer ) {
      // The manager's own data goes first; Load calls pm.Load before reading any property, so the
      // two orders must match.
      this.pm.Save( writer );
      if ( this.pm.ShouldSerialize( writer, 0 ) ) {
        // Each property is written under the same name Load looks for, and only when its slot
        // should be serialized.
        writer.WriteEnum( "Type", ( ulong )this._type, typeof( GradientType ) );
      }
      if ( this.pm.ShouldSerialize( writer, 1 ) ) {
        writer.Write( "Angle", this._rotation );
      }
      if ( this.pm.ShouldSerialize( writer, 2 ) ) {
        writer.Write( "EffectArea", this._effectArea );
      }
      if ( this.pm.ShouldSerialize( writer, PropertyIndex.ColorsIndex ) ) {
        writer.WriteCollection( "Colors", this._colors, typeof( ColorCollection ), typeof( Color ) );
      }
      if ( this.pm.ShouldSerialize( writer, PropertyIndex.PositionIndex ) ) {
        writer.WriteCollection( "Position", this._positions, typeof( TraceableCollection<float> ), typeof( float ) );
      }
      if ( this.pm.ShouldSerialize( writer, PropertyIndex.FactorIndex ) ) {
        writer.WriteCollection( "Factor", this._factors, typeof( TraceableCollection<float> ), typeof( float ) );
      }
    }

    void IPersistable.Load( IPersistReader reader ) {
      Load(reader);
    }

    [CLSCompliant( false )]
    protected virtual void Load( IPersistReader reader ) {
      ColorCollection colors;
      TraceableCollection<float> positions, factors;
      GradientType type;
      float angle;
      int effectArea;
      // Tells whether the reader actually found a value; it is reset to false before every
      // property so one found value cannot suppress the next reset.
      bool usedInCollection = false;
      this.pm.Load( reader );
      // True when the reader's style lacks KeepOldValues; then every property that the stream does
      // not supply is reset to its default instead of keeping its current value.
      bool isLegacyV3 = ( ( reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues ) == 0 );
      if ( this.pm.ShouldSerialize( reader, 0 ) ) {
        type = ( GradientType )reader.ReadEnum( "Type", typeof( GradientType ), out usedInCollection );
        // Only a value that was really found goes through pm.Set, which stores it in its slot.
        if ( usedInCollection ) {
          this._type = this.pm.Set<GradientType>( type, 0 );
        }
      }
      // This check also runs when ShouldSerialize was false, because usedInCollection then stays
      // false.
      if ( isLegacyV3 && ! usedInCollection ) {
        ResetType();
      }
      usedInCollection = false;
      if ( this.pm.ShouldSerialize( reader, 1 ) ) {
        // The initial value is passed by ref and remains in place if the reader finds nothing.
        angle = 0.0f;
        usedInCollection = reader.Read( "Angle", ref angle );
        if ( usedInCollection ) {
          this._rotation = this.pm.Set<float>( angle, 1 );
        }
      }
      if ( isLegacyV3 && ! usedInCollection ) {
        ResetAngle();
      }
      usedInCollection = false;
      if ( this.pm.ShouldSerialize( reader, 2 ) ) {
        effectArea = 0;
        usedInCollection = reader.Read( "EffectArea", ref effectArea );
        if ( usedInCollection ) {
          this._effectArea = this.pm.Set( effectArea, 2 );
        }
      }
      if ( isLegacyV3 && ! usedInCollection ) {
        ResetEffectArea();
      }
      usedInCollection = false;
      if ( this.pm.ShouldSerialize( reader, PropertyIndex.ColorsIndex ) ) {
        // The current _colors is passed as the target collection, and the result is cast back to
        // ColorCollection.
        colors = ( ColorCollection )reader.ReadCollection( "Colors", this._colors, typeof( ColorCollection ), typeof( Color ), out usedInCollection );
        if ( usedInCollection ) {
          this._colors = this.pm.Set( colors, PropertyIndex.ColorsIndex );
        }
      }
      if ( isLegacyV3 && ! usedInCollection ) {
        // The reset default is an empty collection. Afterwards the drawing code takes its default
        // path, which for colors means host theme colors.
        ColorCollection defaultColors = new ColorCollection();
        // The fresh collection gets the current host, as the Host setter would have given it.
        defaultColors.m_host = this.m_host;
        this._colors = this.pm.Reset<ColorCollection>( PropertyIndex.ColorsIndex, defaultColors );
      }
      usedInCollection = false;
      if ( this.pm.ShouldSerialize( reader, PropertyIndex.PositionIndex ) ) {
        positions = ( TraceableCollection<float> )reader.ReadCollection( "Position", this._positions, typeof( TraceableCollection<float> ), typeof( float ), out usedInCollection );
        if ( usedInCollection ) {
          this._positions = this.pm.Set( positions, PropertyIndex.PositionIndex );
        }
      }
      if ( isLegacyV3 && ! usedInCollection ) {
        // Resetting to null makes SetupBrush derive positions from EffectArea again.
        this._positions = this.pm.Reset<TraceableCollection<float>>( PropertyIndex.PositionIndex, null );
      }
      usedInCollection = false;
      if ( this.pm.ShouldSerialize( reader, PropertyIndex.FactorIndex ) ) {
        factors = ( TraceableCollection<float> )reader.ReadCollection( "Factor", this._factors, typeof( TraceableCollection<float> ), typeof( float ), out usedInCollection );
        if ( usedInCollection ) {
          this._factors = this.pm.Set( factors, PropertyIndex.FactorIndex );
        }
      }
      if ( isLegacyV3 && ! usedInCollection ) {
        // Resetting to null makes SetupBrush derive factors from EffectArea again.
        this._factors = this.pm.Reset<TraceableCollection<float>>( PropertyIndex.FactorIndex, null );
      }
      return;
    }

    /// <summary>
    /// Reports whether slot 0 is set in the manager; the name follows the
    /// ShouldSerialize&lt;Property&gt; pattern that design-time serialization looks for.
    /// </summary>
    private bool ShouldSerializeType() {
      return this.pm.IsSet( 0 );
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Reset"][1]/*' />
    [EditorBrowsable( EditorBrowsableState.Never )]
    public void ResetType() {
      // The default Vertical matches the parameterless constructor and the DefaultValue attribute
      // on Type.
      this._type = this.pm.Reset<GradientType>( 0, GradientType.Vertical );
    }

    private bool ShouldSerializeAngle() {
      return this.pm.IsSet( 1 );
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Reset"][2]/*' />
    [EditorBrowsable( EditorBrowsableState.Never )]
    public void ResetAngle() {
      // Resets through the manager to DeltaDefAngle.
      this._rotation = this.pm.Reset<float>( 1, DeltaDefAngle );
    }

    private bool ShouldSerializeEffectArea() {
      return this.pm.IsSet( 2 );
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Reset"][3]/*' />
    [EditorBrowsable( EditorBrowsableState.Never )]
    public void ResetEffectArea() {
      // Resets through the manager to DeltaDefEffectArea.
      this._effectArea = this.pm.Reset<int>( 2, DeltaDefEffectArea );
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Constructors"][1]/*' />
    public GradientBackground()
      : this(GradientType.Vertical) {
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Constructors"][2]/*' />
    public GradientBackground( GradientType type ) {
      // The color list starts empty, so both end colors come from the host until they are set;
      // positions and factors stay null.
      this._colors = new ColorCollection();
      // Only the type goes through pm.Set here; rotation and effect area below are assigned
      // directly without touching the manager.
      this._type = this.pm.Set<GradientType>( type, PropertyIndex.TypeIndex );

      this._rotation = DeltaDefAngle;
      this._effectArea = DeltaDefEffectArea;
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ToString"]/*' />
    public override string ToString() {
      return "Gradient";
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Draw"]/*' />
    public void Draw( IGraphicsEx gx, Rectangle r, Color clrExternal ) {
      // Wraps the call into the interface form: the external color goes into AdornmentInfo, this
      // adornment and the graphics into PaintInfo, and the area is Background.
      AdornmentInfo aii=new AdornmentInfo();
      aii.clrExternal=clrExternal;
      PaintInfo p=new PaintInfo();
      p.adornment=this;
      p.gx=gx;
      ((IAdornment)this).Draw( AdornmentItem.Background, gx, ref r, ref aii, ref p );
    }

    /// <summary>
    /// Returns the main brush, or null when there is nothing to paint; brushOut receives an extra
    /// solid brush only for the radial type. The caller must dispose both.
    /// </summary>
    private Brush SetupBrush( Rectangle viewBounds,
                              ref AdornmentInfo aii,
                              ref PaintInfo p,
                              out Brush brushOut ) {
      Rectangle rcBar;
      LinearGradientBrush brushGr=null;
      Brush brushRes=null;
      PathGradientBrush pathBufRes=null;
      brushOut=null;
      Color clrFrom, clrTo;
      bool fillBackground=false;
      if(this._rect.IsEmpty) {
        rcBar=viewBounds;
      } else {
        rcBar=this._rect;
        // When no frame is being painted, the stored rectangle is moved into view-relative
        // coordinates. For example, _rect at (50,40) with viewBounds at (10,10) and ptOffset (5,0)
        // gives (35,30). When painting a frame without Dispatch, the view bounds are used; with
        // both flags set, _rect is kept unchanged.
        if( ( p.paintBar & PaintBar.PaintingFrame ) == 0 ) {
          rcBar.X-=(viewBounds.X+aii.ptOffset.X);
          rcBar.Y-=(viewBounds.Y+aii.ptOffset.Y);
        } else if( ( p.paintBar & PaintBar.Dispatch ) == 0 ) {
          rcBar=viewBounds;
        }
      }
      // GDI+ gradient brushes reject a zero-width or zero-height rectangle, so this returns null
      // and Draw paints nothing.
      if( ( rcBar.Width == 0 ) || ( rcBar.Height == 0 ) ) {
        return null;
      }
      // prepare ColorBlend or Blend to be used with both Linear and Path brushes
      Blend blend=null;
      ColorBlend cb=null;
      float[] positions=null;
      float[] factors=null;
      Color[] colors=null;
      // With more than two colors, every color goes into a ColorBlend. Stored positions are used
      // only when their count equals the color count; otherwise the positions are evenly spaced.
      if( this._colors.Count > 2 ) {
        colors=new Color[this._colors.Count];
        this._colors.CopyTo( colors, 0 );
        if( ( this._positions != null ) && ( this._positions.Count == colors.Length ) ) {
          positions=new float[this._positions.Count];
          this._positions.CopyTo( positions, 0 );
        } else {
          positions=new float[colors.Length];
          // With four colors the step is 1/3, giving 0, 0.333 and 0.667; the last entry is then
          // set to exactly 1.0 so float rounding cannot leave it short.
          float stepSize=1.0f/(positions.Length-1);
          for( int i=0; i<positions.Length; i++ ) {
            positions[i]=i*stepSize;
          }
          positions[positions.Length-1]=1.0f;
        }
        cb=new ColorBlend(colors.Length);
        cb.Colors=colors;
        cb.Positions=positions;
      } else {
        // With two or fewer colors, a non-null _positions is used whatever its length, including
        // an empty collection created just by reading Position.
        if( this._positions != null ) {
          positions=new float[this._positions.Count];
          this._positions.CopyTo( positions, 0 );
        } else if( this._effectArea != 100 ) {
          positions=new float[3];
          positions[1]=(_effectArea/100f);
          positions[2]=1.0F;
        }
        if( this._factors != null ) {
          factors=new float[this._factors.Count];
          this._factors.CopyTo( factors, 0 );
        } else if( this._effectArea != 100 ) {
          factors=new float[3];
          factors[1]=1.0F;
          factors[2]=1.0F;
        }
        // A Blend is built only when both arrays exist with the same length; otherwise, as at
        // EffectArea 100 with no stored arrays, the brush stays a plain two-color gradient.
        if( ( factors != null ) && ( positions != null ) && ( factors.Length == positions.Length ) ) {
          blend=new Blend( positions.Length );
          blend.Factors=factors;
          blend.Positions=positions;
        }
      }
      // Uses the public properties, so empty end colors are resolved to host colors here.
      clrFrom=ColorFrom;
      clrTo=ColorTo;
      // create appropriate brush
      switch( this._type ) {
      case GradientType.Horizontal:
        brushGr=new LinearGradientBrush( rcBar, clrFrom, clrTo, LinearGradientMode.Horizontal );
        break;

      case GradientType.Vertical:
        brushGr=new LinearGradientBrush( rcBar, clrFrom, clrTo, LinearGradientMode.Vertical );
        break;

      case GradientType.BackwardDiagonal:
        brushGr=new LinearGradientBrush( rcBar, clrFrom, clrTo, LinearGradientMode.BackwardDiagonal );
        break;

      case GradientType.ForwardDiagonal:
        brushGr=new LinearGradientBrush( rcBar, clrFrom, clrTo, LinearGradientMode.ForwardDiagonal );
        break;

      // Uses _rotation in degrees, and the angle is scaled with the rectangle's proportions.
      case GradientType.Angled:
        brushGr=
          new LinearGradientBrush(
            rcBar,
            clrFrom,
            clrTo,
            this._rotation,
            true
          );
        break;

      case GradientType.Radial: {
          // The ellipse is inscribed in rcBar; the edge gets ColorFrom and the center ColorTo, so
          // the gradient runs inward.
          GraphicsPath path=new GraphicsPath();
          path.AddEllipse(rcBar);
          pathBufRes=new PathGradientBrush(path);
          // Blend and ColorBlend come from exclusive branches above, so at most one of them is
          // non-null.
          if( blend != null ) {
            pathBufRes.Blend=blend;
          } else if( cb != null ) {
            pathBufRes.InterpolationColors=cb;
          }
          brushRes=pathBufRes;
          pathBufRes.SurroundColors=new Color[] {
                                                      clrFrom
                                                    };
          pathBufRes.CenterColor=clrTo;
          // The path can be disposed once the brush is created from it.
          path.Dispose();
          // The path brush paints only inside the ellipse, so a solid ColorFrom backfill is
          // requested to cover the rectangle's corners.
          fillBackground=true;
        } break;
      default:
        break;
      }
      // The linear types receive their blend here, after construction, in the same order of
      // preference as the radial case.
      if( brushGr != null ) {
        if( blend != null ) {
          brushGr.Blend=blend;
        } else if( cb != null ) {
          brushGr.InterpolationColors=cb;
        }
        brushRes=brushGr;
      }
      if( fillBackground ) {
        brushOut=new SolidBrush( ColorFrom );
      }
      return brushRes;
    }

    /// <summary>
    /// Exposes SetupBrush to other painters; they take ownership of both returned brushes.
    /// </summary>
    Brush IBackgroundAdornmentPainter.BuildBrush( Rectangle viewBounds,
                          ref AdornmentInfo aii,
                          ref PaintInfo p,
                          out Brush brushOut ) {
      return SetupBrush( viewBounds, ref aii, ref p, out brushOut );
    }

    /// <summary>
    /// Paints the optional backfill first and the gradient over it, each into the clipping path
    /// when one is given and into the view bounds otherwise, disposing each brush after use.
    /// </summary>
    AdornmentFlags IAdornment.Draw(
      AdornmentItem area,
      IGraphicsEx gx,
      ref Rectangle viewBounds,
      ref AdornmentInfo aii,
      ref PaintInfo p) {
      Brush brushOut;
      Brush brush=SetupBrush( viewBounds, ref aii, ref p, out brushOut );
      if( brush != null ) {
        if( brushOut != null ) {
          if( p.clippingPath != null ) {
            gx.PaintPath( brushOut, null, p.clippingPath );
          } else {
            gx.PaintRectangle( brushOut, null, viewBounds );
          }
          brushOut.Dispose();
        }
        if( p.clippingPath != null ) {
          gx.PaintPath( brush, null, p.clippingPath );
        } else {
          gx.PaintRectangle( brush, null, viewBounds );
        }
        brush.Dispose();
      }
      // Reports Paint even when SetupBrush returned null and nothing was drawn.
      return AdornmentFlags.Paint;
    }

    void IAdornment.RecalcLayout( AdornmentItem area,
      ref Rectangle rcAlso,
      ref Rectangle rcRemain,
      int row) {
      // Only the remaining rectangle is kept; SetupBrush later uses it in place of the view
      // bounds.
      this._rect=rcRemain;
    }

    void IAdornment.GetInternalOffset( IAdornment source, DockArea area, out int offsetX, out int offsetY ) {
      // This adornment adds no offset of its own.
      offsetY=0;
      offsetX=0;
    }

    AdornmentFlags IAdornment.Flags {
      get {
        // No flags are reported.
        return 0;
      }
    }

    IAdornmentHost IAdornment.Host {
      get {
        return this.m_host;
      }
      set {
        // The host is also copied into the color collection so the two share it.
        this.m_host=value;
        this._colors.m_host=value;
      }
    }

    Color IAdornment.Color {
      get {
        // The getter returns the raw first color without host fallback, while the setter writes
        // the last entry, adding a placeholder when needed, and notifies no one.
        return this._colors.ColorFrom;
      }
      set {
        this._colors.ColorTo=value;
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ColorFrom"]/*' />
    [NotifyParentProperty( true )]
    [DocumentationDescription( "GradientBackground.ColorFrom" )]
    public Color ColorFrom {
      get {
        // An empty first color falls back to the host's AlternateBackground, but only when a host
        // is attached.
        Color Color=_colors.ColorFrom;
        if( Color.IsEmpty ) {
          if( this.m_host != null ) {
            return this.m_host.GetElementColor( AdornmentElementColor.AlternateBackground );
          }
        }
        return Color;
      }
      set {
        // Colors are not tracked by the property manager; the setter only updates the list and
        // tells the host to repaint.
        this._colors.ColorFrom=value;
        if( this.m_host != null ) {
          this.m_host.OnAdornmentDirty( false, false );
        }
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ColorTo"]/*' />
    [NotifyParentProperty( true )]
    [DocumentationDescription( "GradientBackground.ColorTo" )]
    public Color ColorTo {
      get {
        // An empty end color falls back to the host's Background color when a host is attached.
        Color Color=_colors.ColorTo;
        if( Color.IsEmpty ) {
          if( this.m_host != null ) {
            return this.m_host.GetElementColor( AdornmentElementColor.Background );
          }
        }
        return Color;
      }
      set {
        this._colors.ColorTo=value;
        if( this.m_host != null ) {
          this.m_host.OnAdornmentDirty( false, false );
          // Besides repainting, the new end color is pushed to the host as its back color.
          m_host.SetBackColor( value );
        }
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Colors"]/*' />
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public Collection<Color> Colors {
      get {
        // Returns the live list: edits change the next brush directly without notifying the host,
        // and adding a third color switches SetupBrush to ColorBlend mode.
        return this._colors;
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Positions"]/*' />
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public Collection<float> Position {
      get {
        // Reading this property creates an empty collection; in two-color mode SetupBrush then
        // takes that empty array, and since its length no longer matches the factors it builds no
        // Blend.
        if( this._positions == null ) {
          this._positions=new TraceableCollection<float>();
        }
        return this._positions;
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Factors"]/*' />
    [Browsable( false )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    public Collection<float> Factor {
      get {
        // Created on first read; factors are used only in two-color mode and must have the same
        // length as the positions.
        if( this._factors == null ) {
          this._factors=new TraceableCollection<float>();
        }
        return this._factors;
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Rotation"]/*' />
    [NotifyParentProperty( true )]
    [DocumentationDescription( "GradientBackground.Angle" )]
    [DefaultValue( DeltaDefAngle )]
    public float Angle {
      get {
        return this._rotation;
      }
      set {
        // Stored in manager slot 1; it affects only the Angled type.
        this._rotation=this.pm.Set<float>( value, 1 );
        if( this.m_host != null ) {
          this.m_host.OnAdornmentDirty( false, false );
        }
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Type"]/*' />
    [DefaultValue( GradientType.Vertical )]
    [DocumentationDescription( "GradientBackground.Type" )]
    [NotifyParentProperty( true )]
    public GradientType Type {
      get {
        return this._type;
      }
      set {
        // Stored in manager slot 0; the next draw builds the matching brush.
        this._type=this.pm.Set<GradientType>( value, 0 );
        if( this.m_host != null ) {
          this.m_host.OnAdornmentDirty( false, false );
        }
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="EffectArea"]/*' />
    [NotifyParentProperty( true )]
    [DefaultValue( DeltaDefEffectArea )]
    [DocumentationDescription( "GradientBackground.Type" )]
    public int EffectArea {
      get {
        return this._effectArea;
      }
      set {
        // Clamped to 0..100, so 150 becomes 100 and -5 becomes 0; 100 turns off the derived
        // three-point ramp.
        this._effectArea=this.pm.Set<int>( Math.Max( Math.Min( value, 100 ), 0 ), 2 );
        if( this.m_host != null ) {
          this.m_host.OnAdornmentDirty( false, false );
        }
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ShouldSerializeColorFrom"]/*' />
    [HiddenAPI]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public bool ShouldSerializeColorFrom() {
      // True only when a first color exists and is not Empty.
      return ( this._colors.Count != 0 ) && ! this._colors[0].IsEmpty;
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ResetColorFrom"]/*' />
    internal void ResetColorFrom() {
      if( this._colors.Count != 0 ) {
        // Setting Empty keeps the count unchanged and makes the ColorFrom getter fall back to the
        // host color.
        this._colors[0]=Color.Empty;
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ShouldSerializeColorTo"]/*' />
    [EditorBrowsable( EditorBrowsableState.Never )]
    [HiddenAPI]
    public bool ShouldSerializeColorTo() {
      int c=this._colors.Count;
      // At least two entries are needed, because a single entry is ColorFrom.
      return ( c > 1 ) && ! this._colors[c-1].IsEmpty;
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="ResetColorTo"]/*' />
    internal void ResetColorTo() {
      int c=this._colors.Count;
      if( c > 1 ) {
        // Keeps the count unchanged; an Empty last entry makes ColorTo fall back to the host's
        // Background color.
        this._colors[c-1]=Color.Empty;
      }
    }

    /// <include file='Doc/GradientBackground.xdoc' path='Background/GradientBackground[@name="Dispose"]/*' />
    void IDisposable.Dispose() {
    }
  }
}
