/*
 * Holds a chart's panes and drives layout, painting and hit testing across them. Resize measures
 * visible panes, then shares the remaining height among them by proportion. Painting and hit
 * testing walk the panes through an enumerator that resets the caller's margin array before each
 * pane and merges the panes' margin changes afterwards. The first pane is protected: it cannot be
 * removed, survives Clear, and an inserted pane reporting Index 0 replaces it.
 */
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DravoTec.WinForms
{
   internal sealed partial class PaneCollection : RequiresAmbientCollection<Pane>
   {
      internal PaneCollection( IAmbient ambient, bool addMainPane )
         : base( ambient, true, 
         RepaintFlags.LeftMargin
         | RepaintFlags.TopMargin
         | RepaintFlags.RightMargin
         | RepaintFlags.BottomMargin
         | RepaintFlags.Invalidate
         | RepaintFlags.RecalcLayout )
      {
         if ( addMainPane )
         {
            // The main pane is built with the ambient; persistence fills gaps with panes built
            // without one.
            Add( new Pane( Ambient ) );
         }
      }

      internal PaneCollection( IAmbient ambient )
         : this( ambient, true )
      {
      }

      internal void AdjustMargins( ScaleInfoBase scaleInfo, IGraphicsEx gx, RepaintFlags affectedMargins, ref Rectangle r )
      {
         // Each pane adjusts its own copy of r, and the result keeps the largest X, Y, Width and
         // Height seen, each taken separately. With r.X 10 and panes returning 30 and 20, X
         // becomes 30. An empty collection leaves r unchanged.
         Rectangle result = r;
         foreach ( Pane pane in this )
         {
            Rectangle paneSpace = r;
            pane.AdjustMargins( scaleInfo, gx, affectedMargins, ref paneSpace );
            result.X = Math.Max( result.X, paneSpace.X );
            result.Y = Math.Max( result.Y, paneSpace.Y );
            result.Width = Math.Max( result.Width, paneSpace.Width );
            result.Height = Math.Max( result.Height, paneSpace.Height );
         }
         r = result;
      }

      internal void Resize( ScaleInfoBase scaleInfo, IGraphicsEx gx, int width, int height, bool resetMargins )
      {
         int totalAxisCount = 0;
         int totalFixedHeight = 0;
         double totalProportion = 0;
         bool first = true;
         foreach ( Pane pane in this )
         {
            if ( pane.Visible )
            {
               pane.TouchChildren( scaleInfo );
               // Only the first visible pane is measured with first set to true.
               totalFixedHeight += pane.MeasureView( gx, first );
               totalProportion += pane.Proportion;
               first = false;
            }
         }
         // Negative when fixed parts exceed the height; the value is passed on unchanged.
         int availableHeight = height - totalFixedHeight;
         if ( height > 0 )
         {
            double proportionRemaining = totalProportion;
            foreach ( Pane pane in this )
            {
               if ( pane.Visible )
               {
                  // Each pane gets the proportion still unassigned before its own is taken off.
                  // With proportions 1 and 3, the first sees 4 of 4 and the second 3 of 4. The
                  // counters are passed by ref, so panes can update them for later panes.
                  pane.AdjustLayout( availableHeight, proportionRemaining, totalProportion, ref totalAxisCount, ref totalFixedHeight );
                  proportionRemaining -= pane.Proportion;
               }
            }
         }
         else
         {
            foreach ( Pane pane in this )
            {
               // Hidden panes are emptied here as well.
               pane.ResizeEmpty();
            }
         }
         foreach ( Pane pane in this )
         {
            // Every pane is resized, visible or not.
            pane.Resize( scaleInfo, gx, width, height, resetMargins );
         }
      }

      internal DockFlags Paint( SeriesPainter pms, Rectangle[] margins, DockFlags axisPaint )
      {
         DockFlags maxPaint = DockFlags.None;
         foreach ( Pane pane in EnumeratePanesForPainting( margins ) )
         {
            pms.BeginGraphic( pane );
            // The result combines the dock flags reported by all panes.
            maxPaint |= pane.PaintDispatch( pms, margins, axisPaint );
            pms.EndGraphic();
         }
         return maxPaint;
      }

      internal void PaintBackground( SeriesPainter pms, IAdornment adornmentInside, bool paintAxis )
      {
         foreach ( Pane pane in this )
         {
            pms.BeginGraphic( pane );
            pane.PaintBackground( pms, adornmentInside, paintAxis );
            pms.EndGraphic();
         }
      }

      internal IHitTestElement HitTest( SeriesPainter pms, Rectangle[] margins, int x, int y, bool frontOnly )
      {
         foreach ( Pane pane in EnumeratePanesForPainting( margins ) )
         {
            IHitTestElement hitTest = pane.HitTest( pms, margins, x, y, frontOnly );
            if ( hitTest != null )
            {
               // Panes are tried in collection order, and the first non-null hit wins.
               return hitTest;
            }
         }
         return null;
      }

      internal PaneResizeInfo HitTestForResize( int x, int y )
      {
         if ( !Ambient.ScaleInfo.m_plotAreaBounds.Contains( x, y ) )
         {
            return null;
         }
         bool horizontal = Ambient.ScaleInfo.m_horizontalChart;
         Pane previous = null;
         foreach ( Pane pane in this )
         {
            Rectangle bounds = pane.BoundingRectangle;
            if ( bounds.Contains( x, y ) )
            {
               // A point inside any pane is not a resize hit; only gaps between panes count.
               return null;
            }
            if ( previous != null )
            {
               if ( horizontal )
               {
                  // In a horizontal chart the gap must lie left of this pane and within its
                  // vertical span. The pair is then the previous and current pane.
                  if ( bounds.X > x && y > bounds.Y && y < bounds.Bottom )
                  {
                     return new PaneResizeInfo( previous, pane, horizontal );
                  }
               }
               else
               {
                  if ( bounds.Y > y && x > bounds.X && x < bounds.Right )
                  {
                     return new PaneResizeInfo( previous, pane, horizontal );
                  }
               }
            }
            previous = pane;
         }
         return null;
      }

      internal Pane HitTest( int x, int y )
      {
         foreach ( Pane pane in this )
         {
            if ( pane.BoundingRectangle.Contains( x, y ) )
            {
               return pane;
            }
         }
         return null;
      }

      /// <summary>
      /// Lazy: margins change only as the caller advances. When the caller stops early, as HitTest
      /// does on a hit, the finally block still disposes the enumerator, but the final copy is
      /// skipped.
      /// </summary>
      private IEnumerable<Pane> EnumeratePanesForPainting( Rectangle[] margins )
      {
         Rectangle[] marginsNewMemory = new Rectangle[ margins.Length ];
         Rectangle[] marginsOriginal = new Rectangle[ margins.Length ];
         Array.Copy( margins, marginsOriginal, margins.Length );
         Array.Copy( margins, marginsNewMemory, margins.Length );
         IEnumerator<Pane> panes = GetEnumerator();
         try
         {
            while ( panes.MoveNext() )
            {
               Pane pane = panes.Current;
               // Every pane starts from the margins as they were on entry, not from the previous
               // pane's output.
               Array.Copy( marginsOriginal, margins, margins.Length );
               yield return pane;
               // Runs when the caller asks for the next pane, folding this pane's margins into the
               // accumulated copy.
               RectangleLayout.ReplaceNarrowerRectangles( marginsNewMemory, margins );
            }
         }
         finally
         {
            if ( panes != null )
            {
               panes.Dispose();
            }
         }
         // After a full pass, the caller receives the merged margins of all panes.
         Array.Copy( marginsNewMemory, margins, margins.Length );
      }

      public override string ToString()
      {
         return "Panes";
      }

      protected override void InsertItem( int index, Pane item )
      {
         // When Count is 0, a pane reporting Index 0 is still inserted normally.
         if ( item != null
            && item.Index == 0
            && Count != 0 )
         {
            base.SetItem( 0, item );
         }
         else
         {
            base.InsertItem( index, item );
         }
      }

      protected override void RemoveItem( int index )
      {
         // Removing index 0 is silently ignored, so the first pane stays.
         if ( index != 0 )
         {
            base.RemoveItem( index );
         }
      }

      protected override void ClearItems()
      {
         // Requires at least one pane. Re-adding goes through InsertItem with Count 0, so the kept
         // pane is appended normally.
         Pane keep = this[ 0 ];
         base.ClearItems();
         Add( keep );
      }
   }
}
