/*
 * Holds the shape list, the brush list and the bounding rectangle of one vector drawing, and
 * paints it. Render creates a fresh element cache and layer cache for each pass. It hands both,
 * along with the mask and this context, to the Paint method of every enabled shape. Once the pass
 * ends it disposes the caches, so cached pens and brushes last for a single pass only. Shapes can
 * look up brushes by id through FindBrush, and Tag carries any object the caller attaches.
 */
using System;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Gauge.VectorialEngine
{
  internal class RenderContext : IDisposable
  {
    private DravoTec.WinForms.Gauge.VectorialEngine.ShapeCollection shapes;

    private DravoTec.WinForms.Gauge.VectorialEngine.VectorialBrushCollection brushes;

    private System.Drawing.RectangleF bounds;

    private object tag;

    public RenderContext(ShapeCollection shapes, VectorialBrushCollection brushes, System.Drawing.RectangleF bounds)
    {
      this.shapes = shapes;
      this.brushes = brushes;
      this.bounds = bounds;
    }

    public void Dispose()
    {
      this.shapes.Dispose();
    }

    [System.Runtime.CompilerServices.SpecialName]
    public object Tag()
    {
      return this.tag;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public void Tag(object value)
    {
      this.tag = value;
    }

    public void Render(IGraphicsEx graphics, MaskController mask)
    {
      using (ElementCache elements = new ElementCache())
      {
        // The using blocks dispose both caches even when painting throws.
        using (LayerCache layers = new LayerCache())
        {
          this.RenderItems(graphics, elements, layers, mask);
        }
      }
    }

    /// <summary>
    /// Callers may invoke this directly with caches they own, in which case disposing them is their
    /// job.
    /// </summary>
    public void RenderItems(IGraphicsEx graphics, ElementCache elements, LayerCache layers, MaskController mask)
    {
      foreach (PathShape current in this.shapes)
      {
        // Shapes that are not enabled are skipped and never painted.
        if (current.IsEnabled)
        {
          current.Paint(graphics, elements, layers, mask, this);
        }
      }
    }

    public MaskController CreateSession()
    {
      // The controller is given this context.
      return new MaskController(this);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public ShapeCollection Shapes()
    {
      return this.shapes;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public VectorialBrushCollection Brushes()
    {
      return this.brushes;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public System.Drawing.SizeF Size()
    {
      return this.bounds.Size;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public System.Drawing.PointF Location()
    {
      return this.bounds.Location;
    }

    public VectorialBrush FindBrush(string name)
    {
      // FindById compares ids with string equality, which is ordinal and case-sensitive, and
      // returns the first match when ids repeat.
      VectorialBrush vectorialBrush = this.brushes.FindById(name);
      if (vectorialBrush == null)
      {
        // A missing brush throws instead of returning null, so callers need no null check.
        throw new ArgumentException("The brush was not found. BrushName: " + name);
      }
      return vectorialBrush;
    }
  }
}
