/*
 * Loads one stock set of border and mask bitmaps, chosen by the name suffix, with their slice
 * rectangles, and makes black in the mask bitmap transparent.
 */
namespace DravoTec.WinForms.Adornments
{
    using System.Drawing;

    internal sealed class StockBitmaps
    {
        internal Bitmap BorderBitmap;
        internal Bitmap MaskBitmap;
        internal Rectangle[] Regions;

        public StockBitmaps(ITemplateParser parser, string name)
        {
            this.BorderBitmap = (Bitmap) parser.GetImage($"ImgBorder{name}.bmp");
            this.MaskBitmap = (Bitmap) parser.GetImage($"ImgMask{name}.bmp");
            this.MaskBitmap.MakeTransparent(Color.Black);
            this.Regions = BitmapSliceSet.ReadSlices(parser);
        }
    }
}
