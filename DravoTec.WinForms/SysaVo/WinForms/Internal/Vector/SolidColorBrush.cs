using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
    // A solid color brush
    public sealed class SolidColorBrush : VectorBrush
    {
	    private Color color;
	    private object brush;
	    private float lastAlpha = 0;
	    /// <summary>
	    /// Starts at -2 so that no real thickness or the -1 fill marker matches before the first
	    /// call.
	    /// </summary>
	    private float lastThickness = -2f;

	    /// <summary>
	    /// Create a SolidColorBrush
	    /// </summary>
	    public SolidColorBrush()
	    {
		}

	    /// <summary>
	    /// Create a SolidColorBrush with a given color
	    /// </summary>
	    /// <param name="color">the color for the SolidColorBrush</param>
	    public SolidColorBrush(Color color)
	    {
		    this.color = color;
	    }

	    /// <summary>
	    /// The color of the brush.
	    /// </summary>
	    public Color Color
	    {
		    get { return color; }
		    set
		    {
			    color = value;
			    // The cached brush or pen has the old color.
			    Dispose();
		    }
	    }

	    public override bool ParseValue(string name, string value)
	    {
		    switch (name)
		    {
			    case "C":
			    case "Color":
				    Color = VectorUtils.ParseColor(value);
				    return true;
			    case "A":
			    case "Opacity":
				    float opacity = VectorUtils.ParseFloat(value);
				    Color = Color.FromArgb((int)(opacity * color.A), color);
				    return true;
		    }
		    return base.ParseValue(name, value);
	    }

	    public override bool SetValue(string name, object value)
	    {
		    if ((name == "C" || name == "Color") && value is Color)
		    {
			    Color = (Color)value;
			    return true;
		    }
		    return base.SetValue(name, value);
	    }

	    /// <summary>
	    /// A thickness of -1 asks for a SolidBrush fill; any other value returns a Pen of that
	    /// width.
	    /// </summary>
	    public override object CreateObject(IGraphicsEx gx, Shape shape, float alpha,
					    ref RectangleF bounds, float thickness, StrokeAttributes strokeAttr, 
					    ref bool changedItem, ref bool shouldDispose)
	    {
		    // the brush is kept here and shouldn't be disposed by the caller
		    shouldDispose = false;

		    Pen pen = null;

		    if (null != brush)
		    {
			    // reuse the current brush unless the alpha amount or the Pen thickness has changed
			    if (alpha == lastAlpha && thickness == lastThickness)
				    return brush;

			    // Releases the old brush or pen before building one for the new alpha or
			    // thickness.
			    Dispose();
		    }

		    // set up our percentage of alpha and keep track of the last one used
		    lastAlpha = alpha;
		    lastThickness = thickness;

		    // see if we need to return a pen
		    if (thickness != -1f)
		    {
			    // Alpha scales the color's own alpha, so 0.5 on an alpha of 200 gives 100.
			    pen = new Pen(Color.FromArgb((int)(alpha * this.color.A), this.color.R, this.color.G, this.color.B),
					    thickness);

			    // apply a PenAttributes enumeration to this pen
			    if (null != strokeAttr)
				    VectorUtils.ApplyStrokeAttributes(pen, strokeAttr);

			    // set the return value to the pen
			    brush = pen;
		    }
		    else
		    {
			    // create a new brush to return
			    brush = new SolidBrush(Color.FromArgb((int)(alpha * this.color.A), this.color.R, this.color.G, this.color.B));
		    }

		    return brush;
	    }

	    public override void Dispose()
	    {
		    // The cached object is either a Pen or a SolidBrush, so it is released through
		    // IDisposable.
		    IDisposable disposedBrush = brush as IDisposable;
		    if (null != disposedBrush)
			    disposedBrush.Dispose();

		    brush = null;
	    }
    };
}
