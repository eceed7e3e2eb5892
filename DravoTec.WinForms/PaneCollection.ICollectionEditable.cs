/*
 * Runs when a pane edit ends: each chart series whose pane is no longer in this collection has its
 * pane reference cleared.
 */
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
   partial class PaneCollection : ICollectionEditable
   {
      void ICollectionEditable.EndEdit()
      {
         Chart chart = ( Chart )Ambient;
         foreach ( SeriesAttributes attrs in chart.Series )
         {
            if ( IndexOf( attrs.Pane ) == -1 )
            {
               attrs.Pane = null;
            }
         }
      }
   }
}
