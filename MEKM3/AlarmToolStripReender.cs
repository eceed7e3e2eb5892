/*
 * Draws toolbar buttons so a checked button gets a fixed icon overlaid on its normal image and
 * shows no checked background unless hovered or pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public class AlarmToolStripReender : ToolStripProfessionalRenderer
    {
        private Bitmap bmpDisabled = NorbeVex.ToolIcons.LogActionFilterDisabled.ToBitmap();

        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            base.OnRenderItemImage(e);
            // Each item is assumed to be a ToolStripButton; the cast throws for any other item
            // type.
            if (((ToolStripButton)(object)e.Item).Checked)
            {
                // A wide slot, e.g. 24x16, gets a centered 16x16 square shifted (24-16)/2=4 pixels
                // right, so the overlay isn't stretched.
                if (e.ImageRectangle.Width > e.ImageRectangle.Height)
                {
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
            // Checked buttons skip the background unless hovered or pressed, leaving the overlay
            // to mark the checked state.
            if (!((ToolStripButton)(object)e.Item).Checked || ((ToolStripButton)(object)e.Item).Selected || ((ToolStripButton)(object)e.Item).Pressed)
            {
                base.OnRenderButtonBackground(e);
            }
        }
    }
}
