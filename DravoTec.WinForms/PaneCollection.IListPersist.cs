/*
 * Lets a list persistence mechanism address panes by a single integer index. Loading either grows
 * the collection with default panes up to a requested index, or replaces or appends a given pane.
 * Saving maps each enumerated pane back to the index the pane itself reports.
 */
using System;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
   internal sealed partial class PaneCollection : IListPersist
   {
      #region IListPersist Members

      int IListPersist.GetIndexes( out string[] indexesNames )
      {
         indexesNames = new string[ 1 ] { "index" };
         return 1;
      }

      object IListPersist.ItemFromIndex( int[] index )
      {
         int position = index[ 0 ];
         // Pads with default panes until the position exists, so position 3 in a one-pane
         // collection adds three panes.
         while ( position >= Count )
         {
            Add( new Pane() );
         }
         return this[ position ];
      }

      void IListPersist.SetItem( int[] index, object item )
      {
         if ( index[ 0 ] < Count )
         {
            this[ index[ 0 ] ] = ( Pane )item;
         }
         else
         {
            // Any index at or beyond Count appends at the end, whatever the index value.
            Add( ( Pane )item );
         }
      }

      void IListPersist.EnumeratedItemToIndex( object enumeratedItem, out int[] index, out object item )
      {
         index = new int[ 1 ];
         item = enumeratedItem;
         if ( enumeratedItem != null )
         {
            // A null item keeps the default index 0.
            index[ 0 ] = ( ( Pane )enumeratedItem ).Index;
         }
      }

      #endregion
   }
}
