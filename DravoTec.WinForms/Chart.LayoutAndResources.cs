/*
 * Adds dock bars to the frame, paints the chart area through a SeriesPainter, runs pending layout
 * work, keeps chart style bit flags, maps a series index to its attributes and group slot, and
 * loads resource sets from the Chart assembly. UpdateLayout acts only on RepaintFlags pending in
 * ChartSettings; LayoutChart and LayoutWithGraphics both call it with an empty rectangle, so it
 * fetches the display rectangle itself. Style changes go through SetChartStyle, which keeps the
 * field and the ChartSettings mask equal.
 */
namespace DravoTec.WinForms
{
  using System;
  using System.Collections.ObjectModel;
  using System.Drawing;
  using System.Resources;
  using DravoTec.WinForms.Adornments.Internal;
  using DravoTec.WinForms.Internal;
  using SysaVo.WinForms.Internal;

  public partial class Chart
  {
    private void AddBarToFrame( IDockableBar dockableBar )
    {
      frame.AddBar( dockableBar, IsDesignMode );
      // When the DoubleBuffer style bit is clear, the newly added bar is told to turn double
      // buffering off.
      if ( ( chartStyles & ChartStyles.DoubleBuffer ) == 0 )
        dockableBar.BarEvent( BarEvent.SetDoubleBuffer, false );
    }

    private void RemoveFrameBars( bool disposing )
    {
      if ( frame != null )
        frame.RemoveAll( disposing );
    }

    internal SeriesPainter PaintBar( PaintBar paintBar, IGraphicsEx graphics, Rectangle bounds )
    {
      // The region clips all painting to bounds. It is unset and disposed only after the painter
      // finishes.
      GraphicsRegion region = graphics.CreateRegion( bounds );
      graphics.Clip = region;
      if ( ( paintBar & DravoTec.WinForms.Adornments.Internal.PaintBar.Background ) != 0 && extensions != null )
      {
        // Extension backgrounds are painted before the series, so the series draw on top of them.
        extensions.CallMethod(
          PointAlignment.Center,
          IPaintXMethod.PaintBackground,
          new object[]
          {
            graphics,
            ChartSettings.m_chartAreaBounds,
            ChartSettings.IsPrinting,
            ChartSettings.m_logicalUnitsX,
            ChartSettings.m_logicalUnitsY
          } );
      }
      SeriesPainter painter = new SeriesPainter( this, graphics, paintBar );
      // The painter is kept in a field as well as returned to the caller.
      seriesPainter = painter;
      painter.PaintChart();
      graphics.Clip = null;
      region.Dispose();
      return painter;
    }

    private void UpdateLayout( IGraphicsEx graphics, bool printing, ref Rectangle bounds )
    {
      // While the frame's IgnoreLayout counter is above zero, no layout work is done.
      if ( frame.IgnoreLayout > 0 )
        return;

      bool disposeGraphics = false;
      // With no graphics passed in, a measuring graphics is created and disposed at the end. A
      // caller's graphics is left for the caller to dispose.
      if ( graphics == null )
      {
        graphics = GraphicsEx.CreateMeasuringGraphics();
        disposeGraphics = true;
      }

      if ( ( ChartSettings.m_pendingUpdates & RepaintFlags.RecalcLayout ) != 0 )
        RecalculateLayout( graphics, false );

      if ( ( ChartSettings.m_pendingUpdates & RepaintFlags.SizeChanged ) != 0 )
      {
        // An empty bounds is replaced by the display rectangle. If that is also empty, scaling is
        // skipped. LayoutScale may change bounds through the ref.
        if ( bounds.IsEmpty )
          bounds = GetDisplayRectangle();
        if ( !bounds.IsEmpty )
          ChartSettings.LayoutScale( graphics, printing, ref bounds );
      }

      if ( disposeGraphics )
        graphics.Dispose();
    }

    internal void LayoutChart()
    {
      Rectangle bounds = Rectangle.Empty;
      UpdateLayout( null, ChartSettings.IsPrinting, ref bounds );
    }

    private void LayoutWithGraphics( IGraphicsEx graphics, bool printing )
    {
      Rectangle bounds = Rectangle.Empty;
      UpdateLayout( graphics, printing, ref bounds );
    }

    private void SetChartStyle( ChartStyles value )
    {
      chartStyles = propertyManager.Set( value, 6 );
      ChartSettings.m_chartStyleMask = chartStyles;
    }

    private void ApplyChartStyle( ChartStyles style, bool set )
    {
      // For example, with chartStyles A|B, setting C gives A|B|C, and clearing B gives A.
      if ( set )
        style |= chartStyles;
      else
        style = chartStyles & ~style;
      SetChartStyle( style );
    }

    internal bool HasChartStyle( ChartStyles style )
    {
      return ( chartStyles & style ) != 0;
    }

    internal bool IsChangeAllowed( AllowChanges value )
    {
      return ( allowChanges & value ) != 0;
    }

    internal SeriesAttributes GetSeries( int index )
    {
      // An index of -1 selects the global attributes. Otherwise the per-series entry is used,
      // falling back to one built from the globals.
      if ( index == -1 )
        return globalAttributes;

      SeriesAttributes series = null;
      if ( this.SeriesAttributes != null )
        series = this.SeriesAttributes.ItemAt( index );
      if ( series == null )
        series = globalAttributes.GetSeriesAttributes( index );
      return series;
    }

    internal void GetSeriesSlot( int index, out int start, out int count )
    {
      // Walks the series group by group. With group sizes 2 then 3, index 3 gives start 2 and
      // count 3. An index past the series count leaves start -1 and count 1.
      if ( !globalAttributes.HasMultiFlag( MultiFlag.Gallery ) && HasMultiFlag() )
      {
        int first = 0;
        count = 1;
        start = -1;
        while ( first < ChartSettings.m_seriesCount )
        {
          int size = Series[first].GetGroupSize();
          if ( first + size > index )
          {
            count = size;
            start = first;
            return;
          }
          first += size;
        }
        return;
      }

      SeriesAttributes series = globalAttributes;
      if ( this.SeriesAttributes != null )
        series = this.SeriesAttributes.ItemAt( index ) ?? globalAttributes;
      count = series.GetGroupSize();
      if ( count == 1 )
        start = index;
      else
        start = index / count * count;
    }

    internal static string GetResourceName( string name )
    {
      return typeof( BorderStyleFlags ).Namespace + "." + name;
    }

    internal static ResourceManager CreateResourceManager( string name, Type resourceSetType )
    {
      return new ResourceManager( GetResourceName( name ), typeof( Chart ).Assembly, resourceSetType );
    }

    internal ResourceSet LoadResourceSet( string name, Type resourceSetType )
    {
      ResourceManager manager = CreateResourceManager( name, resourceSetType );
      // Missing cultures fall back to parent cultures because tryParents is true.
      return manager.GetResourceSet( this.CultureResource, true, true );
    }

    internal void EnsureResources()
    {
      // Each set is loaded only on first use, while its field is still null.
      if ( resourceSet2 == null )
        resourceSet2 = this.LoadResourceSet( "CfxStrings", null );
      if ( fallbackResourceSet == null )
        fallbackResourceSet = this.LoadResourceSet( "CfxVectorTemplates", null );
    }

    internal bool IsValidLicense
    {
      get
      {
        return licenseInfo.IsValid();
      }
    }

    internal bool IsSerializing
    {
      get
      {
        return ( stateFlags & LabelFlags.BorderLine ) != 0;
      }
    }

    internal bool TryRestore()
    {
      // In design mode nothing changes and false is returned. Otherwise the chart is marked dirty
      // and the undo operation's result is returned.
      if ( DesignMode )
        return false;

      if ( !personalizeAttributes.CanRestore && personalizeAttributes.EnableRestore )
        personalizeAttributes.SetAsDefault();

      Dirty = true;
      return undoRedo.BeginOperation();
    }

    internal bool ClearAttribute( AttributeCode code )
    {
      if ( this.SeriesAttributes != null )
        this.SeriesAttributes.RemoveAttributeFromAll( code );
      if ( this.PointAttributes != null )
        this.PointAttributes.ClearAttribute( code );

      // Removes the attribute's multi flag from the global mask.
      globalAttributes.MultiMask &= ~AttributesBase.AttributeCodeToMultiFlag( code );

      // Returns true only when no point or series attribute collections exist and the conditional
      // attributes are null or empty.
      if ( this.PointAttributes != null || this.SeriesAttributes != null )
        return false;
      if ( ConditionalAttributesCollection == null )
        return true;
      return ( (Collection<ConditionalAttributes>)ConditionalAttributesCollection ).Count == 0;
    }
  }
}
