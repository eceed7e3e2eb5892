/*
 * Pairs a source rectangle with the bitmap it is cut from; a null Image means no slice.
 */
using System.Drawing;

namespace DravoTec.WinForms.Adornments
{
    internal struct ImageSlice
    {
        internal Rectangle Bounds;
        internal Bitmap Image;

        public ImageSlice(Rectangle bounds, Bitmap image)
        {
            this.Bounds = bounds;
            this.Image = image;
        }
    }
}
