/*
 * Exposes a label-aware item collection to the legend through explicit interface members: the
 * legend is shown only when items exist, text size comes from the label collection's measurement,
 * highlighting resolves the attributes of the item at the given index, and enumeration can drop
 * items with empty legend text.
 */
#region Using directives

using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using SysaVo.WinForms.Internal;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

#endregion

namespace DravoTec.WinForms
{
  internal abstract class LegendItemCollectionBase<T> : LabelAwareCollection<T>, ILegendItemCollection, IRequiresAmbient
    where T : ILegendItemWithAttributes
  {
    #region Constructors & Destructor

    protected LegendItemCollectionBase( IAmbient ambient, RepaintFlags flags )
      : base( ambient, true, flags )
    { }

    #endregion

    #region IRequiresAmbient Members

    void IRequiresAmbient.SetAmbient( IAmbient ambient )
    {
      base.SetAmbient( ambient );
    }

    #endregion

    #region ILegendItemCollection Members

    bool ILegendItemCollection.ShowInLegend
    {
      // Any item makes the legend visible, even one whose legend text is empty.
      get { return this.Count != 0; }
    }

    Size ILegendItemCollection.GetTextExtent(
      IGraphicsEx gfx, Font font, out bool scalable, out Size extent )
    {
      // The extent output stays empty, so only the returned size carries the measured text.
      extent = Size.Empty;
      return (this as ILabelCollection).GetTextExtent( gfx, font, false, out scalable );
    }

    bool ILegendItemCollection.GetHighlightArgs( Chart owner, int index, HighlightEventArgs args )
    {
      args.Resolver = new PointAttributesResolver( owner, this[ index ].Attributes );
      return true;
    }

    bool ILegendItemCollection.HasKeyLegends
    {
      get { return false; }
    }

    IEnumerable<ILegendItem> ILegendItemCollection.GetItems( bool reverse, bool checkForNulls, bool checkVisible )
    {
      return ColorTools.Convert<ILegendItem,T>( this.Items, reverse, delegate( T item )
      {
        // When checkForNulls is false, every item passes the filter whatever its text.
        if ( !checkForNulls )
          return true;

        return !string.IsNullOrEmpty( item.LegendText );
      } );
    }

    #endregion

  }
}
