/*
 * A ToolStrip renderer that draws a disabled-filter icon over the normal image of checked buttons,
 * and hides their background unless they are hovered or pressed.
 */
using NorbeVex;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
  /// <summary>
  ///  Určeno k zobrazení tlačítka filtru v panelu tlačítek
  /// </summary>
  public class CenterCommToolStripReender : ToolStripProfessionalRenderer
  {
    /// <summary>
    /// Converted once per renderer and reused on every paint.
    /// </summary>
    readonly Bitmap bmpDisabled = ToolIcons.LogActionFilterDisabled.ToBitmap();

    protected override void OnRenderItemImage( ToolStripItemImageRenderEventArgs e )
    {
      // The base image is drawn first so the overlay lands on top of it.
      base.OnRenderItemImage( e );
      if( ( (ToolStripButton)e.Item ).Checked )
      {
        if( e.ImageRectangle.Width > e.ImageRectangle.Height ) // jsem v odznaku
        {
          // In a wider-than-tall area the overlay becomes a centered square, e.g. 40x16 at X=0
          // gives a 16x16 square at X=12.
          Rectangle rec = new Rectangle( e.ImageRectangle.X + ( e.ImageRectangle.Width - e.ImageRectangle.Height ) / 2,
                                          e.ImageRectangle.Y,
                                          e.ImageRectangle.Height,
                                          e.ImageRectangle.Height );
          e.Graphics.DrawImage( bmpDisabled, rec );
        }
        else
          e.Graphics.DrawImage( bmpDisabled, e.ImageRectangle );
      }
    }

    protected override void OnRenderButtonBackground( ToolStripItemRenderEventArgs e )
    {
      // Unchecked buttons always get the standard background.
      if( !(((ToolStripButton)e.Item).Checked)||((ToolStripButton)e.Item).Selected||((ToolStripButton)e.Item).Pressed)
      {
        base.OnRenderButtonBackground( e );
      }
    }
  }
}
