/*
 * Draws gauge elements through an off-screen bitmap instead of drawing them directly.
 * CreateElement renders each element into a bitmap at one third of its pixel size, and
 * RenderElement later stretches that bitmap over the element's bounds multiplied by the same
 * factor. The bitmap is held by RenderedThumbnail and released when that shape is disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Tree;
namespace DravoTec.WinForms.Gauge
{
    internal class ThumbnailRenderer : GaugeRendererBase
    {
        // Fields
        private const float ScaleFactor = 3f;

        // Methods
        public ThumbnailRenderer(BaseGauge baseGauge) : base(baseGauge)
        {
        }

        /// <summary>
        /// Returns a fixed 128, the middle of the byte range; how it is applied is left to the base
        /// renderer.
        /// </summary>
        protected override byte GetAlpha()
        {
            return 128;
        }

        protected override GaugeRendererBase.RenderedShape CreateElement(HitTargetNode elements, IGraphicsEx graphics)
        {
            Bitmap bitmap = null;
            GaugeRendererBase.RenderedShape info = new GaugeRendererBase.RenderedShape(elements, graphics);
            RectangleF bounds = info.Bounds;
            // Size in pixels is the bounds divided by the pixel size and then by 3, rounded up;
            // for example, a width of 301 with PixelSize 1 gives 100.33, so 101 pixels.
            int width = (int)Math.Ceiling((double)(bounds.Width / info.PixelSize / ScaleFactor));
            int height = (int)Math.Ceiling((double)(bounds.Height / info.PixelSize / ScaleFactor));
            bitmap = new Bitmap(width, height);
            using (Graphics bitmapGraphics = Graphics.FromImage(bitmap))
            {
                using (Matrix matrix = ShareUtils.CreateInvertedMatrix())
                {
                    // Bitmap pixels per bounds unit; with a 300-unit-wide bounds and a 100-pixel
                    // bitmap this is about 0.333.
                    float ratio = bitmap.Width / bounds.Width;
                    matrix.Scale(ratio, ratio);
                    // X is shifted by minus bounds.X but Y by plus bounds.Y, matching the matrix
                    // from ShareUtils.CreateInvertedMatrix, so the element's corner lands at the
                    // bitmap origin.
                    matrix.Translate(-bounds.X, bounds.Y);
                    // An extra one-third scale is applied after the translation, and it is undone
                    // when RenderElement multiplies the bounds by ScaleFactor.
                    matrix.Scale(1f / ScaleFactor, 1f / ScaleFactor);
                    bitmapGraphics.Transform = matrix;
                    bitmapGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                    DrawElement(info, new GraphicsEx(bitmapGraphics));
                }
            }
            return new RenderedThumbnail(info, bitmap);
        }

        protected override void RenderElement(GaugeRendererBase.RenderedShape info, IGraphicsEx graphics)
        {
            RenderedThumbnail thumbnail = (RenderedThumbnail)info;
            graphics.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The & binds tighter than |, so only the Text flag of the current setting is kept and
            // the Image flag is always added.
            graphics.Smooth = graphics.Smooth & SmoothFlags.Text | SmoothFlags.Image;
            Bitmap bitmap = thumbnail.GetBitmap();
            RectangleF bounds = thumbnail.Bounds;
            PointF location = new PointF(bounds.X * ScaleFactor, bounds.Y * ScaleFactor);
            SizeF size = new SizeF(bounds.Width * ScaleFactor, bounds.Height * ScaleFactor);
            // The whole bitmap is stretched onto the destination rectangle, using the bicubic
            // interpolation set above.
            graphics.DrawImage(bitmap, new RectangleF(location, size), 0f, 0f, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel);
        }

        private class RenderedThumbnail : GaugeRendererBase.RenderedShape, IDisposable
        {
            // Fields
            private Bitmap bitmap;

            // Methods
            public RenderedThumbnail(GaugeRendererBase.RenderedShape info, Bitmap bitmap) : base(info)
            {
                this.bitmap = bitmap;
            }

            public Bitmap GetBitmap()
            {
                return bitmap;
            }

            /// <summary>
            /// The bitmap created in CreateElement belongs to this shape and is disposed before the
            /// base cleanup runs.
            /// </summary>
            public override void Dispose()
            {
                bitmap.Dispose();
                base.Dispose();
            }
        }
    }
}
