/*
 * Adds to an interval chart a normal curve, two draggable limit lines and labels that show the
 * share of the normal distribution outside and between the limits. The five settings live in
 * fields and are mirrored by a PropertyManager indexed 0 to 4 in propertyNames order, which drives
 * Save, Load, the Reset methods and the property setters. IGalleryType.Paint draws the curve
 * beneath the wrapped gallery type and the limit lines above it. The cached tail shares
 * m_percentageL and m_percentageR are refreshed by UpdateLimits, the limit setters and dragging,
 * and are read when painting. MouseDown picks a limit line, MouseMove drags it and MouseUp
 * releases it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
  /// <summary>
  /// Abstract chart having share functionality for histogram and control chart.
  /// </summary>
  public abstract class IntervalChartWithNormal : IntervalChart, IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IMouseX
  {
    /// <summary>
    /// The position of each name is its manager index; Save and Load use the literal indices 0 to
    /// 4, so reordering this array changes which field each saved slot maps to.
    /// </summary>
    private static readonly string[] propertyNames = new string[] { "ShowNormal", "ShowLimits", "LimitsColor", "LimitLeft", "LimitRight"};

    /// <summary>
    /// Indices of the properties held by the property manager.
    /// </summary>
    private static class IndirectCallers
    {
      /// <summary>
      /// These values match positions in propertyNames, but the rest of the class uses the literal
      /// numbers, so both have to change together.
      /// </summary>
      public const int ShowNormal = 0;
      public const int ShowLimits = 1;
      public const int LimitsColor = 2;
      public const int LimitLeft = 3;
      public const int LimitRight = 4;
    }

    /// <summary>
    /// One manager holds the set and dirty state for all five properties of this level; the empty
    /// int array is passed as the second constructor argument.
    /// </summary>
    private PropertyManager m_propertyManager = new PropertyManager(IntervalChartWithNormal.propertyNames, new int[0]);

    private PropertyManager.ContainerCollection PropertyManagers
    {
      get 
      {
        return null;
      }
    }

    /// <seealso cref="IntervalChart.ResolveNestedProperties"/>
    [CLSCompliant(false)]
    protected override void ResolveNestedProperties( System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out  bool isAnyPropertyDirty )
    {
      // This level's state is written first at the given level and index, and then the base writes
      // its own at level + 1, index 0; RestorePropertyManagers reads in the same order, and the
      // flags from the base are then merged with this manager's.
      m_propertyManager.SaveState( savedPropertyManagers, level, index);
      base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
      isAnyPropertySet |= m_propertyManager.IsAnySet;
      isAnyPropertyDirty |= m_propertyManager.IsAnyDirty;
    }

    /// <seealso cref="IntervalChart.RestorePropertyManagers"/>
    [CLSCompliant(false)]
    protected override void RestorePropertyManagers( System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
    {
      // The read order must mirror ResolveNestedProperties: this manager at the given level first,
      // then the base one level deeper.
      m_propertyManager.RestoreFromState( savedPropertyManagers, level, index );
      base.RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations );
    }

    /// <seealso cref="IntervalChart.ResetDirty"/>
    protected override void ResetDirty()
    {
      // Both the inherited state and this class's manager are cleared, so neither layer keeps
      // stale dirty flags.
      base.ResetDirty();
      m_propertyManager.ResetDirty();
    }

    /// <seealso cref="IntervalChart.MakeSetDirty"/>
    protected override void MakeSetDirty()
    {
      base.MakeSetDirty();
      m_propertyManager.MakeSetDirty();
    }

    /// <seealso cref="IntervalChart.Save"/>
    [CLSCompliant(false)]
    protected override void Save( SysaVo.WinForms.Internal.IPersistWriter writer )
    {			
      // Base data and the manager are written before the fields, and each field is written only
      // when the manager approves its index; Load reads in exactly this order.
      base.Save( writer );
      m_propertyManager.Save( writer );
      if( m_propertyManager.ShouldSerialize( writer, 0 ) )
        writer.Write( "ShowNormal", m_showNormal );
      if( m_propertyManager.ShouldSerialize( writer, 1 ) )
        writer.Write( "ShowLimits", m_showLimits );
      if( m_propertyManager.ShouldSerialize( writer, 2 ) )
        writer.Write( "LimitsColor", m_limitsColor );
      if( m_propertyManager.ShouldSerialize( writer, 3 ) )
        writer.Write( "LimitLeft", m_limitLeft );
      if( m_propertyManager.ShouldSerialize( writer, 4 ) )
        writer.Write( "LimitRight", m_limitRight );
    }

    /// <seealso cref="IntervalChart.Load"/>
    [CLSCompliant(false)]
    protected override void Load( SysaVo.WinForms.Internal.IPersistReader reader )
    {
      base.Load( reader );
      m_propertyManager.Load( reader );
      // Unless the reader style includes KeepOldValues, every property that is not found in the
      // stream is reset to its default; for example, with that flag clear and "ShowLimits" absent,
      // ResetShowLimits sets it back to true.
      bool resetUnread = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
      bool read = false;
      //show normal
      if( m_propertyManager.ShouldSerialize( reader, 0 ) )
      {
        bool showNormal = false;
        // The value is stored through Set, so the manager records it as well as the field.
        read = reader.Read( "ShowNormal", ref showNormal );
        if( read )
          m_showNormal = m_propertyManager.Set<bool>( showNormal, 0 );
      }
      if( resetUnread && !read )
        ResetShowNormal();
      //show limits
      read = false;
      // read is cleared before each block, so the previous property's result cannot suppress this
      // property's reset.
      if( m_propertyManager.ShouldSerialize( reader, 1 ) )
      {
        bool showLimits = false;
        read = reader.Read( "ShowLimits", ref showLimits );
        if( read )
          m_showLimits = m_propertyManager.Set<bool>( showLimits, 1 );
      }
      if( resetUnread && !read )
        ResetShowLimits();
      //limit color
      read = false;
      if( m_propertyManager.ShouldSerialize( reader, 2 ) )
      {
        Color limitsColor = Color.Empty;
        read = reader.Read( "LimitsColor", ref limitsColor );
        if( read )
          m_limitsColor = m_propertyManager.Set<Color>( limitsColor, 2 );
      }
      if( resetUnread && !read )
        ResetLimitsColor();
      //left limit
      read = false;
      if( m_propertyManager.ShouldSerialize( reader, 3 ) )
      {
        int limitLeft = 0;
        read = reader.Read( "LimitLeft", ref limitLeft );
        if( read )
          m_limitLeft = m_propertyManager.Set<int>( limitLeft, 3 );
      }
      if( resetUnread && !read )
        ResetLimitLeft();
      //right limit
      read = false;
      if( m_propertyManager.ShouldSerialize( reader, 4 ) )
      {
        int limitRight = 0;
        read = reader.Read( "LimitRight", ref limitRight );
        if( read )
          m_limitRight = m_propertyManager.Set<int>( limitRight, 4 );
      }
      if( resetUnread && !read )
        ResetLimitRight();
    }

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    /// <returns>True to save.</returns>
    private bool ShouldSerializeShowNormal() => m_propertyManager.IsSet( 0 );

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    [EditorBrowsableAttribute( EditorBrowsableState.Never )]
    public void ResetShowNormal()
    {
      // The second argument is the default handed to the manager; the field takes whatever Reset
      // returns.
      m_showNormal = m_propertyManager.Reset<bool>( 0, true );
    }

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    /// <returns>True to save.</returns>
    private bool ShouldSerializeShowLimits() => m_propertyManager.IsSet( 1 );

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    [EditorBrowsableAttribute( EditorBrowsableState.Never )]
    public void ResetShowLimits()
    {
      m_showLimits = m_propertyManager.Reset<bool>( 1, true );
    }

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    /// <returns>True to save.</returns>
    private bool ShouldSerializeLimitsColor() => m_propertyManager.IsSet( 2 );

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    [EditorBrowsableAttribute( EditorBrowsableState.Never )]
    public void ResetLimitsColor()
    {
      // The LimitsColor getter also gives the manager GetThemeLimitsColor as a source for the
      // color.
      m_limitsColor = m_propertyManager.Reset<Color>( 2, Color.Empty );
    }

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    /// <returns>True to save.</returns>
    private bool ShouldSerializeLimitLeft() => m_propertyManager.IsSet( 3 );

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    [EditorBrowsableAttribute( EditorBrowsableState.Never )]
    public void ResetLimitLeft()
    {
      // Index 0 puts the left line at MinData.
      m_limitLeft = m_propertyManager.Reset<int>( 3, 0 );
    }

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    /// <returns>True to save.</returns>
    private bool ShouldSerializeLimitRight() => m_propertyManager.IsSet( 4 );

    /// <summary>
    /// Save/Load property serializer marker.
    /// </summary>
    [EditorBrowsableAttribute( EditorBrowsableState.Never )]
    public void ResetLimitRight()
    {
      // The default 20 matches the DefaultValue attribute on LimitRight.
      m_limitRight = m_propertyManager.Reset<int>( 4, 20 );
    }

    /// <summary>
    /// The fields cache what the manager returns; the public properties write through the manager
    /// so that set and dirty tracking stays in step.
    /// </summary>
    private bool m_showNormal;
    private bool m_showLimits;
    private Color m_limitsColor;
    /// <summary>
    /// Both limits are interval indices, not data values: the line sits at MinData + limit *
    /// IntervalSize, so with MinData 10, IntervalSize 2 and a limit of 3 it is at 16.
    /// </summary>
    private int m_limitRight;
    private int m_limitLeft;
    /// <summary>
    /// Cached by PaintLimits and used by hit testing; until the first PaintLimits it is an empty
    /// rectangle, whose Contains never matches, so no line can be grabbed.
    /// </summary>
    private Rectangle m_plotAreaBounds;

    // result of Distributions.CumulativeNormal( (MinData+m_limitLeft*IntervalSize-Average)/StandardDeviation ) 
    private double m_percentageL;
    // result of 1 - Distributions.CumulativeNormal( (MinData+m_limitRight*IntervalSize-Average)/StandardDeviation ) 
    private double m_percentageR;

    /// <summary>
    /// Construction.
    /// </summary>
    public IntervalChartWithNormal()
    {
      // The right limit starts at the current interval count, so the accepted region at first
      // spans every interval.
      m_limitRight = Intervals;
      m_showLimits = true;
      m_showNormal = true;
    }

    /// <seealso cref="IntervalChart.UpdateLimits" />
    protected override void UpdateLimits()
    {
      // Only calculator 0 is used; with no calculators the previous shares stay. The left share is
      // the cumulative normal below the left line, and the right share is the tail above the right
      // line.
      if (Series.Calculators.Count > 0)
      {
        m_percentageL = Distributions.CumulativeNormal(Series.Calculators[0].CalculateZScore(MinData + m_limitLeft * IntervalSize));
        m_percentageR = 1 - Distributions.CumulativeNormal(Series.Calculators[0].CalculateZScore(MinData + m_limitRight * IntervalSize));
      }
    }

    /// <summary>
    /// The curve is drawn before the gallery type so the bars paint over it. It is skipped during
    /// hit testing or when the first item list is empty, and it uses the calculator of attr[0]'s
    /// series. Limits are drawn only for an unrotated view with exactly one visible series.
    /// </summary>
    void IGalleryType.Paint(PaintMarkBase paintMark, AttributesBase[] attr, LogicalItem[][] relevantItems)
    {
      AttributesBase currentAttr = attr[0];
      if( !paintMark.m_hitTesting && m_showNormal && relevantItems[0].Length > 0 )
        PaintNormal( paintMark, Series.Calculators[ currentAttr.seriesIndex ], currentAttr, relevantItems[0][0] );
      m_galleryType.Paint(paintMark, attr, relevantItems);
      if( !paintMark.m_hitTesting && m_showLimits && paintMark.m_scaleInfo.m_rotatedView == false && paintMark.m_scaleInfo.m_visibleSeriesCount == 1 )
        PaintLimits( paintMark, currentAttr );
    }

    private void PaintNormal( PaintMarkBase paintMark, Calculator c, AttributesBase attr, LogicalItem item )
    {
      // The curve points come from the data range, not IntervalSize: MinData 0, MaxData 20 and 10
      // intervals give a step of 2 and 11 points at 0, 2, … 20. The early returns skip cases where
      // no curve can be formed: zero width, fewer than two values or zero variance.
      double intervalWidth = ( MaxData - MinData )/Intervals;
      double xValue = MinData;
      double percent;
      Point3D pt3D;
      Color limitColor, normalColor;
      
      if( intervalWidth == 0 )
        return;
      if( c.N < 2 )
        return;
      if( c.Get( Analysis.Variance ) == 0 )
        return;

      // CalculateYForSlot's result is scaled by the Y axis maximum before it is turned into
      // pixels, and each point is projected at the plot's maximum depth.
      double y2 = (double)attr.axisY.Max;
      Point[] points = new Point[ Intervals + 1 ];
      for( int index = 0; index <= Intervals; index++ )
      {
        percent = c.CalculateYForSlot( xValue );
        pt3D.x = AxisX.ValueToPixel( xValue );
        pt3D.y = attr.axisY.ValueToPixel( percent * y2 );
        pt3D.z = paintMark.m_scaleInfo.m_zMax;
        points[ index ] = paintMark.m_engine3D.Project( ref pt3D);
        xValue += intervalWidth;
      }

      // The graphics' current object is set to null while the curve paths are painted and restored
      // before returning.
      object currentObject = paintMark.m_gx.CurrentObject;
      paintMark.m_gx.CurrentObject = null;

      // Alpha is derived from the series color by integer division: with A = 255 the fill gets 51,
      // the border 191, and the tails (below) 8.
      normalColor = Color.FromArgb( attr.color.A/5, attr.color );
      limitColor = Color.FromArgb( attr.color.A * 3/4, attr.color );

      if( m_showLimits )
      {
        Color limitColorTransparent = Color.FromArgb( attr.color.A/30, attr.color );
        // With limits shown, the area is split into the left tail (0 to LimitLeft), the middle and
        // the right tail (LimitRight to Intervals), and the tails are filled almost transparently.
        PaintPath( paintMark, points, 0, m_limitLeft, limitColorTransparent, limitColor, m_percentageL, item );
        PaintPath( paintMark, points, m_limitLeft, m_limitRight, normalColor, limitColor, 1 - ( m_percentageL + m_percentageR ), item );
        PaintPath( paintMark, points, m_limitRight, Intervals, limitColorTransparent, limitColor, m_percentageR, item );
      }
      else
        PaintPath( paintMark, points, 0, Intervals, normalColor, limitColor, 1, item );

      paintMark.m_gx.CurrentObject = currentObject;
    }

    private void PaintPath( PaintMarkBase paintMark, Point[] points, int iFrom, int iTo, Color colorFill, Color colorBorder, double percent, LogicalItem item )
    {
      // Indices are clamped to Intervals, and an empty range draws nothing; for example, LimitLeft
      // 0 skips the left tail.
      if( iFrom > Intervals )
        iFrom = Intervals;
      if( iTo > Intervals )
        iTo = Intervals;
      if( iFrom == iTo )
        return;
      Point3D pt3D;
      // Baseline corners are projected at the item's Y pixel and at its front depth, zPixel +
      // slotDepth.
      pt3D.x = AxisX.ValueToPixel( iFrom * IntervalSize );
      pt3D.y = item.yFromValuePixel;
      pt3D.z = item.zPixel + item.slotDepth;
      Point p0 = paintMark.m_engine3D.Project( ref pt3D);

      pt3D.x = AxisX.ValueToPixel( iTo * IntervalSize );
      Point pn = paintMark.m_engine3D.Project( ref pt3D);

      GraphicsPath path = new GraphicsPath();
      // A cardinal spline with tension 0.5 runs through the curve points from iFrom for iTo -
      // iFrom segments. The added line goes from below the last curve point back to below the
      // first, and CloseFigure joins it to the curve start, closing the area under the curve.
      path.AddCurve( points, iFrom, Math.Abs( iTo - iFrom ), 0.5f );
      path.AddLine( points[ iTo ].X, pn.Y, points[ iFrom ].X, p0.Y );
      path.CloseFigure();

      Brush fill = new SolidBrush( colorFill );
      Pen border = new Pen( colorBorder, 2 );
      paintMark.m_gx.PaintPath( fill, border, path );
      fill.Dispose();
      border.Dispose();
      path.Dispose();
    }
     
    private void PaintPercentage( PaintMarkBase paintMark, int pix1, int pix2, double percent, AttributesBase attr )
    {
      // The label is centered between the two pixels and starts one text height below the top plot
      // pixel; a share of 0.025 is multiplied to 2.5 before the Y axis label format and "%" are
      // applied.
      int textX = ( pix1 + pix2 )/2;
      int textY = paintMark.m_scaleInfo.m_maxYPix;

      string str = attr.axisY.LabelsFormat.FormatNumber( percent*100 ) + "%";
      SizeF size = paintMark.m_gx.MeasureString( str, attr.axisY.Font, 0, false );
      Size size2 = size.ToSize();

      // The box is the measured text size plus 2 pixels of padding on each side.
      Rectangle rc = new Rectangle( textX - size2.Width/2 - 2, textY + size2.Height - 2, size2.Width + 4, size2.Height + 4 );

      // The box is filled with LimitsColor, outlined and then written in the point label text
      // color.
      using( Brush brushBack = new SolidBrush( LimitsColor ) )
      {
        paintMark.m_gx.PaintRectangle( brushBack, null, rc );
      }

      Pen penBorder = new Pen( attr.pointLabels.textColor );
      paintMark.m_gx.PaintRectangle( null, penBorder, rc );
      penBorder.Dispose();

      using( Brush brushText = new SolidBrush( attr.pointLabels.textColor ) )
      {
        StringFormat sf = new StringFormat();
        sf.Alignment = StringAlignment.Center;
        paintMark.m_gx.DrawString( str, attr.axisY.Font, brushText, textX, textY + size2.Height + 2, sf );
        sf.Dispose();
      }
    }

    private void PaintLimits( PaintMarkBase paintMark, AttributesBase attr )
    {
      // Each line is 2 pixels wide: the left one starts at x1 and the right one ends at x2, so
      // both sit inside the accepted region. The plot bounds are stored here for later hit tests.
      int x1 = AxisX.ValueToPixel( MinData + m_limitLeft*IntervalSize );
      int x2 = AxisX.ValueToPixel( MinData + m_limitRight*IntervalSize );
      m_plotAreaBounds = paintMark.m_scaleInfo.m_plotAreaBounds;
      Brush brush = new SolidBrush( LimitsColor );
      paintMark.m_gx.PaintRectangle( brush, null, x1, m_plotAreaBounds.Top, 2, m_plotAreaBounds.Height );
      paintMark.m_gx.PaintRectangle( brush, null, x2 - 2, m_plotAreaBounds.Top, 2, m_plotAreaBounds.Height );
      brush.Dispose();

      // The left label appears only when there is a left tail and the right label only when there
      // is a right tail. The middle label needs distinct limits and at least one tail, so limits
      // at 0 and Intervals show no labels.
      if( m_limitLeft > 0 )
        PaintPercentage( paintMark, m_plotAreaBounds.Left, x1, m_percentageL, attr );
      if( m_limitLeft != m_limitRight && ( m_limitLeft > 0 || m_limitRight < Intervals ) )
        PaintPercentage( paintMark, x1, x2, 1 - ( m_percentageL + m_percentageR ), attr );
      if( m_limitRight < Intervals )
        PaintPercentage( paintMark, x2, m_plotAreaBounds.Right, m_percentageR, attr );
    }

    private enum IMouseHits
    {
      None,
      Line1,
      Line2,
    }

    /// <summary>
    /// Tracks which line is being dragged: set by MouseDown, cleared by MouseUp and swapped in
    /// MouseMove when the pointer crosses the other line.
    /// </summary>
    private IMouseHits m_mouseHit;

    /// <summary>
    /// Each hit zone is 4 pixels wide and centered on its line. The left line is tested first, so
    /// it wins when the zones overlap.
    /// </summary>
    private IMouseHits OnMouseHitTest( MouseEventArgs e )
    {
      int px1 = AxisX.ValueToPixel( MinData + m_limitLeft*IntervalSize );
      int px2 = AxisX.ValueToPixel( MinData + m_limitRight*IntervalSize );
      Rectangle rc;
      rc = new Rectangle( px1 - 2, m_plotAreaBounds.Top, 4, m_plotAreaBounds.Height );
      // test live line 1
      if( rc.Contains( e.X, e.Y ) )
        return IMouseHits.Line1;
      // test live line 2
      rc = new Rectangle( px2 - 2, m_plotAreaBounds.Top, 4, m_plotAreaBounds.Height );
      if( rc.Contains( e.X, e.Y ) )
        return IMouseHits.Line2;
      return IMouseHits.None;
    }

    bool IMouseX.MouseDown( MouseEventArgs e )
    {
      // Dragging is off when limits are hidden or the chart is cumulative; the result reports
      // whether a line was grabbed.
      if( !m_showLimits || Cumulative )
        return false;

      m_mouseHit = OnMouseHitTest( e );
      return m_mouseHit != IMouseHits.None;
    }

    bool IMouseX.MouseUp( MouseEventArgs e )
    {
      m_mouseHit = IMouseHits.None;
      return false;
    }
    
    bool IMouseX.MouseMove( MouseEventArgs e )
    {
      // With no drag in progress, moving only switches the cursor to VSplit over a line and Arrow
      // elsewhere.
      if( m_mouseHit == IMouseHits.None )
      {
        IMouseHits hit = OnMouseHitTest( e );
        ((Control)Series.ContainerX.Window).Cursor = hit == IMouseHits.None ? Cursors.Arrow : Cursors.VSplit;
        return false;
      }

      // The pointer is snapped to the nearest interval index: with MinData 10 and IntervalSize 2,
      // a value of 15.2 gives 2.6, rounded to 3. axisLimit is the axis maximum expressed in the
      // same index units and is used for Shift mirroring.
      int newLimit = (int)Math.Round( ( (double)AxisX.PixelToValue( e.X ) - MinData )/IntervalSize );
      int axisLimit = (int)Math.Round( ( (double)AxisX.Max - MinData )/IntervalSize );
      if( m_mouseHit == IMouseHits.Line1 )
      {
        // Dragging the left line past the right one hands the drag to the right line and replays
        // the event. The replay cannot bounce back, since the new index is then above LimitLeft.
        if( newLimit > m_limitRight && m_limitLeft <= m_limitRight )
        {
          m_mouseHit = IMouseHits.Line2;
          return ((IMouseX)this).MouseMove( e );
        }
        // Negative indices change nothing, but the chart is still repainted and true is returned.
        if( newLimit >= 0 )
        {
          if( newLimit == m_limitLeft )
            return false;
          LimitLeft = newLimit;
          m_percentageL = Distributions.CumulativeNormal( Series.Calculators[0].CalculateZScore( MinData + newLimit*IntervalSize ) );
          // With Shift held, the other line mirrors around the axis: with axisLimit 20 and
          // newLimit 4, the right limit becomes 16; Max keeps it from falling below the left one,
          // and the setter clamps it to Intervals.
          if( ( Control.ModifierKeys & Keys.Shift ) != 0 )
          {
            LimitRight = Math.Max( axisLimit - newLimit, newLimit );
            m_percentageR = 1 - Distributions.CumulativeNormal( Series.Calculators[0].CalculateZScore( MinData + m_limitRight*IntervalSize ) );
          }
        }
      }
      else
      {
        // Indices beyond Intervals are ignored for the right line, and crossing below the left
        // line hands the drag back to Line1.
        if( newLimit <= Intervals )
        {
          if( newLimit < m_limitLeft )
          {
            m_mouseHit = IMouseHits.Line1;
            return ((IMouseX)this).MouseMove( e );
          }
          if( newLimit == m_limitRight )
            return false;
          LimitRight = newLimit;
          m_percentageR = 1 - Distributions.CumulativeNormal( Series.Calculators[0].CalculateZScore( MinData + newLimit*IntervalSize ) );
          // Mirroring for the right line: with axisLimit 20 and newLimit 15, the left limit
          // becomes 5, and Min keeps it from exceeding the right one.
          if( ( Control.ModifierKeys & Keys.Shift ) != 0 )
          {
            LimitLeft = Math.Min( axisLimit - newLimit, newLimit );
            m_percentageL = Distributions.CumulativeNormal( Series.Calculators[0].CalculateZScore( MinData + m_limitLeft*IntervalSize ) );
          }
        }
      }
      // Reached for every active drag that does not exit early, including ignored out-of-range
      // indices.
      RepaintChart();
      return true;
    }

    /// <summary>
    /// Whether or not to show normality evaluation. 
    /// </summary>
    [NotifyParentProperty(true)]
    [DefaultValue( true )]
    public bool ShowNormal
    {
      get
      {
        return m_showNormal;
      }
      set
      {
        // Storing through the manager marks the property as set, so Save writes it from then on.
        m_showNormal = m_propertyManager.Set<bool>( value, 0 );
        RepaintChart();
      }
    }

    /// <summary>
    /// Whether or not to show an accept region. 
    /// </summary>
    [NotifyParentProperty(true)]
    [DefaultValue( true )]
    public bool ShowLimits
    {
      get
      {
        return m_showLimits;
      }
      set
      {
        m_showLimits = m_propertyManager.Set<bool>( value, 1 );
        RepaintChart();
      }
    }

    /// <summary>
    /// Color of the limit lines and of the percentage labels' background.
    /// </summary>
    [NotifyParentProperty(true)]
    public Color LimitsColor
    {
      get
      {
        // The manager gets the stored field, index 2 and the theme color delegate, and its result
        // is the color used for the lines and the label backgrounds.
        return m_propertyManager.Get<Color>( m_limitsColor, 2, new PropertyManager.GetValueDelegate<Color>( GetThemeLimitsColor ) );
      }
      set
      {
        m_limitsColor = m_propertyManager.Set<Color>( value, 2 );
        RepaintChart();
      }
    }

    /// <summary>
    /// Lower limit of the interval to accept.
    /// </summary>
    /// <remarks>Value should be between 0 and <see cref="IntervalChart.Intervals"/>.
    /// </remarks>
    [DefaultValue( 0 )]
    [NotifyParentProperty(true)]
    public int LimitLeft
    {
      get
      {
        return m_limitLeft;
      }
      set
      {
        // Unlike LimitRight, the value is stored without clamping.
        m_limitLeft = m_propertyManager.Set<int>( value, 3 );
        // Setting the limit recomputes its share immediately. Like UpdateLimits, this uses
        // calculator 0 only when one exists.
        if (Series.Calculators.Count > 0)
          m_percentageL = Distributions.CumulativeNormal(Series.Calculators[0].CalculateZScore(MinData + m_limitLeft * IntervalSize));
        RepaintChart();
      }
    }

    /// <summary>
    /// Upper limit of the interval to accept.
    /// </summary>
    /// <remarks>Value should be between 0 and <see cref="IntervalChart.Intervals"/>.
    /// </remarks>
    [DefaultValue( 20 )]
    [NotifyParentProperty(true)]
    public int LimitRight
    {
      get
      {
        return m_limitRight;
      }
      set
      {
        // Values above the interval count are clamped: with 10 intervals, a value of 15 stores 10.
        // There is no lower bound.
        m_limitRight = m_propertyManager.Set<int>( Math.Min( value, Intervals ), 4 );
        if (Series.Calculators.Count > 0)
          m_percentageR = 1 - Distributions.CumulativeNormal(Series.Calculators[0].CalculateZScore(MinData + m_limitRight * IntervalSize));
        RepaintChart();
      }
    }

    /// <summary>
    /// Percentage of normality on the left side of the limit.
    /// </summary>
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
    [Browsable(false)]
    public double PercentageLeft
    {
      get
      {
        // The shares are fractions from 0 to 1, not percentages; the labels multiply them by 100.
        return m_percentageL;
      }
    }

        
    /// <summary>
    /// Percentage of normality on the right side of the limit.
    /// </summary>
    [Browsable( false ) ]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
    public double PercentageRight
    {
      get
      {
        return m_percentageR;
      }
    }

    private Color GetThemeLimitsColor()
    {
      // The theme color is the ambient's BarPlane2 element color, reached through the
      // IDisplayAmbient cast.
      return (( IDisplayAmbient )Series.Ambient).GetElementColor( ElementColor.BarPlane2 );
    }
  }
}
