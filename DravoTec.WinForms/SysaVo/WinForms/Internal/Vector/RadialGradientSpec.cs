/*
 * Describes a radial gradient whose center and radii are fractions of a shape's bounds, and turns
 * it into an elliptical GDI+ PathGradientBrush. ParseValue or SetProperty read the property names.
 * GetParameters converts the fractions into absolute points and radii held in a RadialBounds.
 * CreateBrush then builds the brush from those params, so it relies on GetParameters having
 * produced them.
 */
using System;
using System.Drawing.Drawing2D;
using static SysaVo.WinForms.Internal.GraphicsEx;
using System.Drawing;

namespace SysaVo.WinForms.Internal.Vector
{
  sealed class RadialGradientSpec: GradientBrush
  {
    public PointF                     GradientOrigin;
    public float                      RadiusX;
    public float                      RadiusY;

    /// <summary>
    /// By default the center sits in the middle of the bounds and each radius is half the width or
    /// height, so the ellipse is inscribed in the bounds.
    /// </summary>
    public RadialGradientSpec()
    {
      GradientOrigin = new PointF(0.5f, 0.5f);

      this.RadiusX = 0.5f;
      this.RadiusY = 0.5f;

      this.isReversed = true;
    }

    public override bool ParseValue(string name, string value)
    {
      switch (name)
      {
        case "GradientOrigin":
          return true;

        case "Center":
          // Center is a fraction of the bounds, not a pixel position; GetParameters scales it.
          this.GradientOrigin = VectorUtils.ParseCoordinatePair(value);
          return true;

        case "RadiusX":
          this.RadiusX = VectorUtils.ParseFloat(value);
          return true;

        case "RadiusY":
          this.RadiusY = VectorUtils.ParseFloat(value);
          return true;
      }

      return base.ParseValue(name, value);
    }

    public override bool SetProperty(string name, object value)
    {
      switch (name)
      {
        case "Center":
          // The value must be a boxed PointF, or the cast throws InvalidCastException; the radii
          // below accept any value Convert.ToSingle can handle.
          this.GradientOrigin = (PointF)value;
          return true;

        case "RadiusX":
          this.RadiusX = Convert.ToSingle(value);
          return true;

        case "RadiusY":
          this.RadiusY = Convert.ToSingle(value);
          return true;
      }

      return base.SetProperty(name, value);
    }

    public override Brush CreateBrush(IGraphicsEx graphicsEx, ColorBlend colorBlend, GradientBrush.GradientParams gradient, Matrix matrix, float opacity)
    {
      RadialBounds radial;

      PointF center;

      GraphicsPath path;

      PathGradientBrush brush;

      float width, height;

      // Only params built by this class's GetParameters are RadialBounds, so params of any other
      // type make this cast throw.
      radial = (RadialBounds)gradient;

      width  = radial.HorizontalRadius * 2f;
      height = radial.VerticalRadius * 2f;

      // A zero or negative radius would give an empty ellipse, so no brush is returned and no path
      // is allocated.
      if (width <= 0f || height <= 0f)
        return null;

      path = new GraphicsPath();

      path.AddEllipse(gradient.startPoint.X, gradient.startPoint.Y, width, height);

      brush = new PathGradientBrush(path);

      // The center is set explicitly only when the params' points differ from
      // originStart/originEnd; it goes at the ellipse's middle, the start point plus both radii.
      if (gradient.startPoint != gradient.originStart || gradient.endPoint != gradient.originEnd)
      {
        center = new PointF(gradient.startPoint.X + radial.HorizontalRadius, gradient.startPoint.Y + radial.VerticalRadius);

        brush.CenterPoint = center;
      }

      brush.InterpolationColors = colorBlend;

      if (matrix != null)
        brush.Transform = matrix;

      // The path is needed only to construct the brush.
      path.Dispose();

      return brush;
    }

    protected override GradientBrush.GradientParams GetParameters(IGraphicsEx graphicsEx, Shape shape, ref RectangleF bounds)
    {
      float rx, ry;
      RadialBounds gradient;
      float cx, cy;

      // Example: bounds (10, 20, 100×50) with radii 0.5 give rx = 50 and ry = 25, and origin (0.5,
      // 0.5) gives cx = 60 and cy = 45, so start is (10, 20) and end is (110, 70), the ellipse's
      // bounding box.
      rx = bounds.Width * this.RadiusX;
      ry = bounds.Height * this.RadiusY;

      gradient = new RadialBounds(this, rx, ry);

      cx = bounds.Left + bounds.Width * GradientOrigin.X;

      cy = bounds.Top + bounds.Height * GradientOrigin.Y;

      gradient.startPoint = new PointF(cx - rx, cy - ry);
      gradient.endPoint   = new PointF(cx + rx, cy + ry);

      gradient.gradientLength = rx;
      gradient.gradientScale  = rx;
      gradient.gradientExtent = 0f;

      return gradient;
    }

    internal class RadialBounds: GradientBrush.GradientParams
    {
      public float                    HorizontalRadius;
      public float                    VerticalRadius;

      public RadialBounds(GradientBrush owner, float horizontalRadius, float verticalRadius)
        : base(owner)
      {
        this.HorizontalRadius = horizontalRadius;
        this.VerticalRadius   = verticalRadius;
      }
    }
  }
}
