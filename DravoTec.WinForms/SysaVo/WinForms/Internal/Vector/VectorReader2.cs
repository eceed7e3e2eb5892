/*
 * Defines the shapes and geometries of a XAML-like vector scene and how they paint. A path element
 * stores one Geometry and hands it the brush and pen when painted; geometries draw a rectangle or
 * a list of other geometries. Thickness reads a rectangle from its text content. Shape groups draw
 * their children under the group's own transform, clip and opacity. Canvas places each child at
 * its attached Left/Top location plus its margin.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
  internal class PathElement : Shape
  {
    /// <summary>
    /// Set only through SetValue("Geometry"); Paint draws nothing of its own and delegates entirely
    /// to it.
    /// </summary>
    private Geometry geometry;

    public PathElement()
      : base(Shape.Flags.None)
    {
    }

    public Geometry Data()
    {
      return this.geometry;
    }

    /// <summary>
    /// Runs the shape's full Draw with the same rectangle as both measure and arrange, full opacity
    /// 1 and a fresh ShapePaintInfo.
    /// </summary>
    public void DrawShape(IGraphicsEx graphics, RectangleF bounds)
    {
      ShapePaintInfo paintInfo = new ShapePaintInfo();
      this.Draw(graphics, ref bounds, ref bounds, 1f, paintInfo);
    }

    public override bool ParseValue(string name, string value)
    {
      return base.ParseValue(name, value);
    }

    /// <summary>
    /// A "Brush" attribute is stored as the base "Fill" property, so it becomes the brush later
    /// given to the geometry. Other names except "Geometry" fall through to the base.
    /// </summary>
    public override bool SetValue(string name, object value)
    {
      switch (name)
      {
        case "Geometry":
          this.geometry = (Geometry) value;
          return true;
        case "Brush":
          return base.SetValue("Fill", value);
      }
      return base.SetValue(name, value);
    }

    public override void Paint(IGraphicsEx graphics, ref RectangleF bounds, Brush brush, Pen pen, ShapePaintInfo paintInfo)
    {
      this.geometry.Render(graphics, brush, pen);
    }
  }

  internal abstract class Geometry : XamlObject
  {
    internal abstract void Render(IGraphicsEx graphics, Brush brush, Pen pen);
  }

  /// <summary>
  /// A child that is not a Geometry makes the cast in AddChild throw InvalidCastException.
  /// </summary>
  internal class GeometryGroup : Geometry, IXamlObject
  {
    private List<Geometry> items;

    public GeometryGroup()
    {
      this.items = new List<Geometry>();
    }

    public override bool AddChild(object child)
    {
      this.items.Add((Geometry) child);
      return true;
    }

    /// <summary>
    /// The explicit interface members forward to the public overrides, so both call paths behave
    /// the same.
    /// </summary>
    bool IXamlObject.AddChild(object child)
    {
      return this.AddChild(child);
    }

    /// <summary>
    /// Items render in the order they were added, all with the same brush and pen, so later items
    /// paint over earlier ones.
    /// </summary>
    internal override void Render(IGraphicsEx graphics, Brush brush, Pen pen)
    {
      using (List<Geometry>.Enumerator enumerator = this.items.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Geometry current = enumerator.Current;
          current.Render(graphics, brush, pen);
        }
      }
    }
  }

  internal class RectangleGeometry : Geometry, IXamlObject
  {
    /// <summary>
    /// Stays an empty rectangle until a "Rect" attribute is parsed.
    /// </summary>
    private RectangleF rect;

    internal override void Render(IGraphicsEx graphics, Brush brush, Pen pen)
    {
      graphics.PaintRectangle(brush, pen, this.rect);
    }

    public override bool ParseValue(string name, string value)
    {
      if (name == "Rect")
      {
        this.rect = VectorUtils.ParseRectangleF(value);
        return true;
      }
      return base.ParseValue(name, value);
    }

    bool IXamlObject.ParseValue(string name, string value)
    {
      return this.ParseValue(name, value);
    }
  }

  public sealed class Thickness : XamlObject
  {
    private RectangleF rect;

    public RectangleF Rect
    {
      get
      {
        return this.rect;
      }
    }

    /// <summary>
    /// The child's text is parsed as a rectangle; each call replaces the previous value.
    /// </summary>
    public override bool AddChild(object child)
    {
      this.rect = VectorUtils.ParseRectangleF(child.ToString());
      return true;
    }
  }

  internal abstract class ShapeGroup : Shape
  {
    protected List<Shape> children;

    /// <summary>
    /// Receives null graphics when the group is only being arranged, so implementations must handle
    /// that.
    /// </summary>
    public abstract void DrawChildren(IGraphicsEx graphics, RectangleF bounds, float alpha, bool transformed, ShapePaintInfo paintInfo);

    protected ShapeGroup()
      : base(Shape.Flags.None)
    {
      this.children = new List<Shape>();
    }

    public override bool AddChild(object child)
    {
      this.children.Add((Shape) child);
      return true;
    }

    public override void Paint(IGraphicsEx graphics, ref RectangleF bounds, Brush brush, Pen pen, ShapePaintInfo paintInfo)
    {
    }

    /// <summary>
    /// The arrange rectangle is stored before the visibility check, so it is updated even when
    /// nothing is drawn.
    /// </summary>
    public override void Draw(IGraphicsEx graphics, ref RectangleF measure, ref RectangleF arrange, float alpha, ShapePaintInfo paintInfo)
    {
      this.m_arrrange = arrange;
      if (!this.Visible || this.children == null || this.children.Count == 0)
        return;
      if (graphics == null)
      {
        // With no graphics the children are only arranged (so their BoundsArrange can be read).
        this.DrawChildren(null, arrange, alpha * this.m_alpha, false, paintInfo);
        return;
      }
      GraphicsRegion oldClip = null;
      Matrix previousTransform = null;
      Transform transform = this.m_matrixOperations;
      // Composition order is group matrix, then the outer transform, then a shift to the arrange
      // corner. For example, with arrange at (10,20) and no outer transform, a child point (0,0)
      // lands at the group matrix's image of (0,0) plus (10,20). This is why Canvas zeroes its
      // bounds origin when transformed is true.
      Matrix shapeTransform = Transform.GetMatrix(transform, arrange, new PointF(this.m_renderTransformOrigin.X - 0.5f, this.m_renderTransformOrigin.Y - 0.5f));
      if (shapeTransform != null)
      {
        previousTransform = graphics.Transform;
        if (previousTransform != null)
          shapeTransform.Multiply(previousTransform, MatrixOrder.Append);
        shapeTransform.Translate(arrange.Left, arrange.Top, MatrixOrder.Append);
        graphics.Transform = shapeTransform;
      }
      if (this.m_clip != null)
      {
        // The clip is cloned before transforming so that m_clip keeps its untransformed
        // coordinates for later draws. The clone is disposed once the region has been made.
        GraphicsPath clipPath = this.m_clip;
        if (shapeTransform != null)
        {
          clipPath = (GraphicsPath) clipPath.Clone();
          clipPath.Transform(shapeTransform);
        }
        oldClip = graphics.Clip;
        graphics.Clip = graphics.CreateRegion(clipPath);
        if (clipPath != this.m_clip)
          clipPath.Dispose();
      }
      this.DrawChildren(graphics, arrange, alpha * this.m_alpha, shapeTransform != null, paintInfo);
      // The region created above is disposed before the previous clip is put back.
      if (this.m_clip != null)
      {
        if (graphics.Clip != null)
          graphics.Clip.Dispose();
        graphics.Clip = oldClip;
      }
      // With no group matrix, graphics.Transform was never changed and must not be overwritten
      // with the null previousTransform.
      if (shapeTransform == null)
        return;
      graphics.Transform = previousTransform;
    }

    /// <summary>
    /// Applies the same transform setup as Draw but collects a path from CreatePath instead of
    /// painting. The outer transform is restored afterwards.
    /// </summary>
    public override GraphicsPath GetPath(IGraphicsEx graphics, ref RectangleF measure, ref RectangleF arrange)
    {
      this.m_arrrange = arrange;
      if (!this.Visible || this.children == null || this.children.Count == 0)
        return null;
      Matrix previousTransform = null;
      Transform transform = this.m_matrixOperations;
      Matrix shapeTransform = Transform.GetMatrix(transform, arrange, new PointF(this.m_renderTransformOrigin.X - 0.5f, this.m_renderTransformOrigin.Y - 0.5f));
      if (shapeTransform != null)
      {
        previousTransform = graphics.Transform;
        if (previousTransform != null)
          shapeTransform.Multiply(previousTransform, MatrixOrder.Append);
        shapeTransform.Translate(arrange.Left, arrange.Top, MatrixOrder.Append);
        graphics.Transform = shapeTransform;
      }
      GraphicsPath graphicsPath = this.CreatePath(graphics, arrange, shapeTransform != null);
      if (shapeTransform != null)
        graphics.Transform = previousTransform;
      return graphicsPath;
    }

    /// <summary>
    /// Depth-first search: the group's own name is checked first, then each child in order, and the
    /// first match wins.
    /// </summary>
    public override object FindChild(string name)
    {
      if (this.m_name == name)
        return (object) this;
      if (this.children == null)
        return null;
      using (List<Shape>.Enumerator enumerator = this.children.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Shape current = enumerator.Current;
          object obj = current.FindChild(name);
          if (obj != null)
            return obj;
        }
      }
      return null;
    }

    internal override void TransposeLinearGradients()
    {
      // The children's gradients turn with the group's own.
      foreach (Shape child in this.children)
        child.TransposeLinearGradients();
      base.TransposeLinearGradients();
    }

    /// <summary>
    /// The base returns null, so GetPath yields null unless a subclass overrides this.
    /// </summary>
    public virtual GraphicsPath CreatePath(IGraphicsEx graphics, RectangleF bounds, bool transformed)
    {
      return null;
    }

    /// <summary>
    /// Children are disposed with the same flag; the list is cleared only for disposing == true.
    /// </summary>
    public override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
      using (List<Shape>.Enumerator enumerator = this.children.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Shape current = enumerator.Current;
          current.Dispose(disposing);
        }
      }
      if (disposing)
        this.children.Clear();
    }
  }

  internal class Canvas : ShapeGroup
  {
    public Canvas()
    {
    }

    /// <summary>
    /// Handles attached names such as "C.Left" or "Canvas.Top". For "Canvas.Top", the prefix length
    /// is 7, leaving "Top". A recognised prefix with any other suffix returns false without
    /// consulting the base.
    /// </summary>
    public override bool HandleChildValue(object child, string name, object value)
    {
      int prefixLength;
      if (name.StartsWith("C."))
        prefixLength = 2;
      else if (name.StartsWith("Canvas."))
        prefixLength = 7;
      else
        return base.HandleChildValue(child, name, value);
      switch (name.Substring(prefixLength))
      {
        case "Left":
          // A string replaces the whole unit through Unit.Parse. Any other value only sets the
          // number, so the existing unit is kept.
          if (value is string)
            ((Shape) child).m_location.X = Unit.Parse((string) value);
          else
            ((Shape) child).m_location.X.Value = Convert.ToSingle(value);
          return true;
        case "Top":
          if (value is string)
            ((Shape) child).m_location.Y = Unit.Parse((string) value);
          else
            ((Shape) child).m_location.Y.Value = Convert.ToSingle(value);
          return true;
      }
      return false;
    }

    /// <summary>
    /// Each child is measured with Bounds, and measure keeps that unshifted rectangle. Arrange is
    /// then shifted by the child's location, resolved against the group size, and by its margin.
    /// For example, Left 5, Top 8 and margin (2,3) move it by (7,11).
    /// </summary>
    public override void DrawChildren(IGraphicsEx graphics, RectangleF bounds, float alpha, bool transformed, ShapePaintInfo paintInfo)
    {
      if (transformed)
        bounds.X = bounds.Y = 0.0f;
      foreach (Shape shape in this.children)
      {
        RectangleF rectangleF = shape.Bounds(ref bounds);
        RectangleF measure = rectangleF;
        PointF pointF = shape.m_location.ResolvePoint(bounds.Size);
        rectangleF.Offset(pointF);
        rectangleF.Offset(shape.Margin.Location);
        shape.Draw(graphics, ref measure, ref rectangleF, alpha, paintInfo);
      }
    }
  }
}
