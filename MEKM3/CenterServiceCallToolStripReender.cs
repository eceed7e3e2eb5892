/*
 * Draws tool strip buttons so that a checked button shows an overlay bitmap on top of its normal
 * image, instead of a highlighted background. Both overrides cast each item to ToolStripButton, so
 * this renderer suits only strips that hold such buttons.
 */
using NorbeVex;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class CenterServiceCallToolStripReender : ToolStripProfessionalRenderer
    {
        private Bitmap bmpDisabled = ToolIcons.LogActionFilterDisabled.ToBitmap();

        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            base.OnRenderItemImage(e);
            if (((ToolStripButton)e.Item).Checked)
            {
                if (e.ImageRectangle.Width > e.ImageRectangle.Height)
                {
                    // A wide image area gets a square as tall as the area, centered across its
                    // width: width 24 and height 16 give X plus 4 and a 16 by 16 square.
                    Rectangle imageRectangle = new Rectangle(e.ImageRectangle.X + (e.ImageRectangle.Width - e.ImageRectangle.Height) / 2, e.ImageRectangle.Y, e.ImageRectangle.Height, e.ImageRectangle.Height);
                    e.Graphics.DrawImage(bmpDisabled, imageRectangle);
                }
                else
                {
                    e.Graphics.DrawImage(bmpDisabled, e.ImageRectangle);
                }
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // A checked button gets a background only while hovered or pressed, so when idle only
            // the overlay shows its state.
            if (!((ToolStripButton)e.Item).Checked || ((ToolStripButton)e.Item).Selected || ((ToolStripButton)e.Item).Pressed)
            {
                base.OnRenderButtonBackground(e);
            }
        }
    }
}
