/*
 * Wraps another vector layer together with a GraphicsPath that it owns, forwarding style
 * properties to the wrapped layer while keeping its own enabled flag and cached bounds. Paint
 * picks a fill brush, either from a mask element found through the mask controller or from the
 * shape's own color or named brush, caches it for reuse and fills the path, then strokes the path
 * when an outline style exists. Disposing the shape disposes the path.
 */
using DravoTec.WinForms.Gauge.VectorialEngine.Serialization;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
    internal class PathShape : IVectorialLayer, IDisposable
    {
        private readonly IVectorialLayer layer;

        private readonly GraphicsPath path;

        private bool enabled;

        private RectangleF bounds;

        public PathShape(IVectorialLayer layer, GraphicsPath path)
        {
            this.layer = layer;
            this.path = path;
            // The enabled state is copied once, so later changes on the wrapped layer are not seen
            // and setting IsEnabled here leaves that layer untouched.
            this.enabled = layer.IsEnabled;
        }

        public VectorialOptions Flags
        {
            get { return this.layer.Options; }
        }

        VectorialOptions IVectorialLayer.Options
        {
            get { return this.Flags; }
        }

        public OutlineStyle Data
        {
            get { return this.layer.Serializer; }
        }

        OutlineStyle IVectorialLayer.Serializer
        {
            get { return this.Data; }
        }

        public Opacity Opacity
        {
            get { return this.layer.Opacity; }
        }

        Opacity IVectorialLayer.Opacity
        {
            get { return this.Opacity; }
        }

        public Color FillColor
        {
            get { return this.layer.Color2; }
        }

        Color IVectorialLayer.Color2
        {
            get { return this.FillColor; }
        }

        public string BrushKey
        {
            get { return this.layer.BrushKey; }
        }

        string IVectorialLayer.BrushKey
        {
            get { return this.BrushKey; }
        }

        public MaskTypes Mask
        {
            get { return this.layer.Masks; }
        }

        MaskTypes IVectorialLayer.Masks
        {
            get { return this.Mask; }
        }

        public string Name
        {
            get { return this.layer.Name; }
        }

        public AdobeBlendingMode BlendingMode2
        {
            get { return this.layer.BlendingMode2; }
        }

        public bool IsEnabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        public void Dispose()
        {
            this.path.Dispose();
        }

        public void Paint(IGraphicsEx graphics, ElementCache elementCache, LayerCache layerCache, MaskController maskController, RenderContext context)
        {
            Brush brush = null;
            byte alpha = 0;
            Pen pen = null;
            StyledElement element = null;

            // Elements are looked up only under the Glow flag with a layer cache and mask
            // controller supplied, so element is non-null only when layerCache is too, which the
            // later layerCache calls rely on.
            if ((this.Flags & VectorialOptions.Glow) != 0 && layerCache != null && maskController != null)
            {
                // Without the ShapeIndex bit the element is keyed by this shape object; with it,
                // by the shape's position in the context's shape list.
                if ((this.Mask & MaskTypes.ShapeIndex) == 0)
                {
                    element = maskController.GetElement(this);
                }
                else
                {
                    element = maskController.GetElement(context.Shapes().IndexOf(this));
                }

                // A disabled element skips the whole paint, outline included; a missing element
                // falls through to the shape's own styling.
                if (element != null && !element.Enabled)
                {
                    return;
                }
            }

            // A non-inherited element overrides the fill when Stroke is set, and its brush is
            // cached per element in the layer cache.
            if (element != null && !element.IsInherited && (this.Flags & VectorialOptions.Stroke) != 0)
            {
                brush = layerCache.GetBrush(element);
                if (brush == null)
                {
                    // The element's own alpha takes precedence over the shape's opacity for the
                    // solid brush.
                    alpha = element.HasAlpha ? element.Alpha : this.Opacity.ToByte();
                    if (this.BrushKey == null)
                    {
                        brush = new SolidBrush(Color.FromArgb(alpha, element.Color));
                    }
                    else
                    {
                        brush = context.FindBrush(this.BrushKey).CreateBrush(this, (byte)255, element, graphics);
                    }
                    layerCache.SetBrush(element, brush);
                }
            }
            else if ((this.Flags & VectorialOptions.Stroke) != 0 || (this.Flags & VectorialOptions.Shadow) != 0)
            {
                // Otherwise the fill uses the shape's own color or named brush when Stroke or
                // Shadow is set, cached per shape; with neither flag and no element brush nothing
                // is filled.
                brush = elementCache.GetBrush(this);
                if (brush == null)
                {
                    if (this.BrushKey == null)
                    {
                        brush = new SolidBrush(this.FillColor);
                    }
                    else
                    {
                        brush = context.FindBrush(this.BrushKey).CreateBrush(this, graphics);
                    }
                    elementCache.SetBrush(this, brush);
                }
            }

            if (brush != null)
            {
                graphics.PaintPath(brush, (Pen)null, this.Path);
            }

            // Without an outline style only the fill is drawn.
            if (this.Data == null)
            {
                return;
            }

            // The element supplies the pen only when it has a color and no fill brush was drawn,
            // using the shape's opacity; otherwise the outline style's color and thickness apply.
            if (element != null && element.Color != Color.Empty && brush == null)
            {
                pen = layerCache.GetPen(element);
                if (pen == null)
                {
                    pen = layerCache.CreatePen(element, Color.FromArgb(this.Opacity.ToByte(), element.Color), this.Data.GetThickness());
                }
            }
            else
            {
                pen = elementCache.GetPen(this);
                if (pen == null)
                {
                    pen = elementCache.CreatePen(this, this.Data.GetColor(), this.Data.GetThickness());
                }
            }

            graphics.PaintPath((Brush)null, pen, this.Path);
        }

        public RectangleF Options
        {
            get
            {
                // Bounds are computed on first read and kept, so later path edits are not
                // reflected; a result with zero width or height counts as empty and is recomputed
                // on every read.
                if (this.bounds.IsEmpty)
                {
                    this.bounds = this.path.GetBounds();
                }
                return this.bounds;
            }
        }

        public GraphicsPath Path
        {
            get { return this.path; }
        }
    }
}
