/*
 * Builds a bitmap-based border painter from a template. It loads the template settings and images
 * and can swap in shared round or square stock bitmaps. It then renders the border and mask slice
 * sets for the paint modes that the flags and frame call for. CreateElement wraps the result in a
 * TiledImagePainter.
 */
namespace DravoTec.WinForms.Adornments
{
    using System;
    using System.Drawing;

    internal sealed class StockBorderPainter : AdornmentPainter, IDisposable
    {
        internal BitmapSliceSet BorderImage;
        internal BitmapSliceSet MaskImage;
        private static StockBitmaps RoundStock;
        private static StockBitmaps SquareStock;

        public StockBorderPainter(ITemplateParser resources, ITemplateParser images, ITemplateParser template, string section, string fileName, Bitmap image)
        {
            // Load calls the LoadImages override, so BorderImage and MaskImage exist before the
            // steps below use them.
            this.Load(template, section, fileName);
            if ((this.Flags & PainterFlags.InternalRectObj) != PainterFlags.None)
            {
                this.Flags |= PainterFlags.Rectangles;
            }
            else if ((this.Flags & (PainterFlags.ExtractBitmaps | PainterFlags.RoundLine)) != PainterFlags.None)
            {
                // The stock sets live in static fields and are loaded again on each construction
                // that reaches this branch; RoundedRectStock picks the round set, and otherwise
                // the square one is used.
                LoadStockBitmaps();
                this.Flags |= PainterFlags.Rectangles;
                StockBitmaps stock = (this.Flags & PainterFlags.RoundedRectStock) != PainterFlags.None ? RoundStock : SquareStock;
                BorderImage.ApplySlices(stock, false);
                MaskImage.ApplySlices(stock, true);
            }
            if ((this.Flags & PainterFlags.ExtractBitmaps) != PainterFlags.None)
            {
                // Renders every mode from Option11 up to the mode whose value is 25.
                for (PaintMode mode = PaintMode.Option11; (int) mode < 26; mode++)
                {
                    BorderImage.Render(mode, false);
                    MaskImage.Render(mode, false);
                }
            }
            else
            {
                // Frame is read as a rectangle, so Right and Bottom are X+Width and Y+Height; for
                // Frame (0,2,3,0), Left is 0, Right 3, Top 2 and Bottom 2, so the right, top and
                // bottom edges are rendered.
                if (Frame.Left != 0)
                {
                    this.ApplyEdge(PaintMode.Option41);
                }
                if (Frame.Right != 0)
                {
                    this.ApplyEdge(PaintMode.Option42);
                }
                if (Frame.Top != 0)
                {
                    this.ApplyEdge(PaintMode.Option39);
                }
                if (Frame.Bottom != 0)
                {
                    this.ApplyEdge(PaintMode.Option44);
                }
            }
        }

        private void ApplyEdge(PaintMode mode)
        {
            BorderImage.Render(mode, true);
            // The mask is rendered for an edge only when MaskScale is set.
            if ((this.Flags & PainterFlags.MaskScale) != PainterFlags.None)
            {
                MaskImage.Render(mode, true);
            }
        }

        protected override void LoadImages(ITemplateParser parser)
        {
            Bitmap border = (Bitmap) parser.GetImage("ImgBorder.bmp");
            Bitmap mask = (Bitmap) parser.GetImage("ImgMask.bmp");
            mask.MakeTransparent(Color.Black);
            // The border set is built first because the mask fallback below is derived from it; a
            // null result from Create falls back to an empty set.
            this.BorderImage = BitmapSliceSet.Create(parser, border);
            if (this.BorderImage == null)
            {
                this.BorderImage = new BitmapSliceSet();
            }
            this.MaskImage = BitmapSliceSet.Create(parser, mask);
            if (this.MaskImage == null)
            {
                this.MaskImage = new BitmapSliceSet(this.BorderImage, mask);
            }
        }

        private static void LoadStockBitmaps()
        {
            ITemplateParser parser = new ResourceLoader("Res.", "Stock");
            // Without Stock.txt, the static stock sets keep whatever they held before.
            if (parser.Contains("Stock.txt"))
            {
                RoundStock = new StockBitmaps(parser, "Round");
                SquareStock = new StockBitmaps(parser, "Square");
                parser.Reset();
            }
            parser.Dispose();
        }

        public override void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            this.Dispose();
        }

        public override PaintedElement CreateElement()
        {
            TiledImagePainter theme = new TiledImagePainter(this);
            // Color stays Empty unless the template gave a literal color, and in that case the
            // element keeps its own c value.
            if (!this.Color.IsEmpty)
            {
                ((PaintedElement) theme).c = this.Color;
            }
            return theme;
        }
    }
}
