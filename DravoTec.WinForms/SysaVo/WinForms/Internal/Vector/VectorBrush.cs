/*
 * Holds the gradient stop type and the linear gradient spec used to paint vector shapes. ColorStop
 * keeps an offset and a color and folds any opacity into the color's alpha. SplitStops turns a
 * stop array into the parallel color and offset arrays a color blend needs. LinearGradientSpec
 * maps its start and end points onto a shape's bounds in GetParameters. CreateBrush then picks a
 * solid, fixed or LinearGradientBrush from those params and the blend.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using static SysaVo.WinForms.Internal.GraphicsEx;

namespace SysaVo.WinForms.Internal.Vector
{
  sealed class ColorStop: XamlObject, IXamlObject
  {
    float                                offset;
    Color                                color;
    bool                                 hasAlpha;
    float                                opacity;

    /// <summary>
    /// Opacity starts at 1, meaning a parsed color keeps its own alpha.
    /// </summary>
    public ColorStop()
    {
      this.color   = Color.Empty;
      this.offset  = 0f;
      this.opacity = 1f;
    }

    public ColorStop(float offset, Color color)
    {
      this.offset  = offset;
      this.color   = color;
      this.opacity = 1f;
    }

    public float Offset
    {
      get { return this.offset; }
    }

    public Color Color
    {
      get { return this.color; }
    }

    internal bool HasAlpha
    {
      get { return this.hasAlpha; }
    }

    /// <summary>
    /// Set when the color or offset changed (through a binding) since the owning gradient built its blend.
    /// </summary>
    internal bool IsModified { get; set; }

    /// <summary>
    /// The output arrays keep the input order and length; an empty input gives two empty arrays,
    /// and a null input throws on stops.Length.
    /// </summary>
    public static void SplitStops(ColorStop[] stops, out Color[] colors, out float[] offsets)
    {
      int count = stops.Length;

      colors  = new Color[count];
      offsets = new float[count];

      for (int i = 0; i < count; i++)
      {
        ColorStop stop = stops[i];

        colors [i] = stop.Color;
        offsets[i] = stop.Offset;
      }
    }

    public override bool ParseValue(string name, string value)
    {
      switch (name)
      {
        case "O":
        case "Offset":
          this.offset = VectorUtils.ParseFloat(value);
          return true;

        case "C":
        case "Color":
          this.color = VectorUtils.ParseColor(value);
          // Opacity is folded in only if it was parsed before the color; an opacity parsed later
          // changes the field but not the stored color. Example: opacity 0.5 gives alpha
          // (int)127.5 = 127, keeping the red, green and blue channels.
          if (this.opacity != 1f)
            this.color = Color.FromArgb((int)(this.opacity * 255f), this.color.R, this.color.G, this.color.B);
          return true;

        case "A":
        case "Opacity":
          this.opacity = VectorUtils.ParseFloat(value);
          return true;
      }

      // Unlike SetValue, unknown names are reported here as unhandled instead of being passed to
      // the base class.
      return false;
    }

    bool IXamlObject.ParseValue(string name, string value)
    {
      return ParseValue(name, value);
    }

    public override bool SetValue(string name, object value)
    {
      switch (name)
      {
        case "C":
        case "Color":
          this.color = (Color)value;

          if (this.opacity != 1f)
            this.color = Color.FromArgb((int)(this.opacity * 255f), this.color.R, this.color.G, this.color.B);

          // Only a color set this way marks the stop as having alpha; parsing leaves hasAlpha
          // false.
          this.hasAlpha = true;
          this.IsModified = true;
          return true;

        case "O":
        case "Offset":
          this.offset = Convert.ToSingle(value);
          this.IsModified = true;
          return true;
      }

      return base.SetValue(name, value);
    }

    bool IXamlObject.SetValue(string name, object value)
    {
      return SetValue(name, value);
    }
  }

  sealed class LinearGradientSpec: GradientBrush
  {
    /// <summary>
    /// When true, the start and end points are used as given instead of being scaled into the
    /// shape's bounds.
    /// </summary>
    bool                                 absolute;
    WrapMode                             mode;
    /// <summary>
    /// Records whether a wrap mode was parsed; without one, the brush keeps its own default.
    /// </summary>
    bool                                 modeWasSet;

    public LinearGradientSpec()
    {
      this.startPoint = new PointF(0, 0);
      this.endPoint   = new PointF(1, 1);
    }

    public override bool ParseValue(string name, string value)
    {
      switch (name)
      {
        case "S":
        case "StartPoint":
          this.startPoint = VectorUtils.ParseCoordinatePair(value);
          return true;

        case "E":
        case "EndPoint":
          this.endPoint = VectorUtils.ParseCoordinatePair(value);
          return true;

        case "M":
        case "MappingMode":
          // Any value other than exactly "Absolute" selects relative mapping.
          this.absolute = value == "Absolute";
          return true;

        case "W":
        case "WrapMode":
          // Enum.Parse is case-sensitive here and throws on a name that is not a WrapMode member.
          this.mode = (WrapMode)Enum.Parse(typeof(WrapMode), value);

          this.modeWasSet = true;
          return true;
      }

      return base.ParseValue(name, value);
    }

    public override bool SetProperty(string name, object value)
    {
      return base.SetProperty(name, value);
    }

    public override Brush CreateBrush(IGraphicsEx graphicsEx, ColorBlend colorBlend, GradientBrush.GradientParams gradient, Matrix matrix, float opacity)
    {
      PointF start = gradient.startPoint;
      PointF end   = gradient.endPoint;

      if (colorBlend != null)
      {
        Color[] colors = colorBlend.Colors;

        // An empty blend yields no brush and a one-color blend yields a solid brush, before any
        // gradient is built.
        if (colors.Length == 0)
          return null;

        if (colors.Length == 1)
          return new SolidBrush(colors[0]);
      }

      if (gradient.isApplied)
      {
        FixedLinearBrush fixedBrush = new FixedLinearBrush(start, end, colorBlend);

        if (matrix != null)
          fixedBrush.Transform = matrix;

        fixedBrush.Opacity = opacity;
        return fixedBrush;
      }

      // LinearGradientBrush needs two distinct points, so a zero-length line falls back to the
      // start color.
      if (start == end)
        return new SolidBrush(gradient.startColor);

      LinearGradientBrush brush = new LinearGradientBrush(start, end, gradient.startColor, gradient.endColor);

      if (this.modeWasSet)
        brush.WrapMode = this.mode;

      if (colorBlend != null)
        brush.InterpolationColors = colorBlend;

      if (matrix != null)
        brush.Transform = matrix;

      return brush;
    }

    protected override GradientBrush.GradientParams GetParameters(IGraphicsEx graphicsEx, Shape shape, ref RectangleF bounds)
    {
      GradientBrush.GradientParams gradient;

      PointF start, end;

      // Relative points are fractions of the bounds; for example, start (0.25, 0) in bounds (10,
      // 20, 100×40) maps to (35, 20).
      start = new PointF(this.startPoint.X * bounds.Width + bounds.Left, this.startPoint.Y * bounds.Height + bounds.Top);
      end   = new PointF(this.endPoint.X * bounds.Width + bounds.Left, this.endPoint.Y * bounds.Height + bounds.Top);

      gradient = new GradientBrush.GradientParams(this, start, end);

      if (!this.absolute)
      {
        gradient.startPoint = start;
        gradient.endPoint   = end;
      }
      else
      {
        // Absolute mapping discards the bounds-scaled points computed above.
        gradient.startPoint = this.startPoint;
        gradient.endPoint   = this.endPoint;
      }

      gradient.isRotated = true;
      return gradient;
    }
  }
}
