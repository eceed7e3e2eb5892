/*
 * Defines vector shape objects that are configured by name/value pairs, either as text through
 * ParseValue or as typed objects through SetValue. Names a class does not recognise go to the base
 * handler, whose return value says whether the name was accepted. The sized objects record an
 * extent and a minimum from their height or width keys. The path shape keeps a GraphicsPath and
 * disposes it. The rounded rectangle builds a path from clamped radii at paint time, or else falls
 * back to drawing a plain rectangle or a line.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector;

internal class SizedXamlObject : XamlObject
{
	/// <summary>
	/// Assigned only by the derived ParseValue overrides: from "H"/"Height" or "W"/"Width", with
	/// minExtent taken from "MinHeight" or "MinWidth".
	/// </summary>
	protected Unit extent;

	private float spacing;

	private float margin;

	protected float minExtent;

	public Unit Extent
	{
		get
		{
			return extent;
		}
	}

	public float Spacing
	{
		get
		{
			return spacing;
		}
		set
		{
			spacing = value;
		}
	}

	public float Margin
	{
		get
		{
			return margin;
		}
		set
		{
			margin = value;
		}
	}

	public float MinExtent
	{
		get
		{
			return minExtent;
		}
	}
}
internal class HeightXamlObject : SizedXamlObject, IXamlObject
{
	/// <summary>
	/// The short and long key forms are treated the same; any other key, including null, is passed
	/// to the base parser.
	/// </summary>
	public override bool ParseValue(string name, string value)
	{
		if (name == null)
		{
			return base.ParseValue(name, value);
		}
		if (name == "H" || name == "Height")
		{
			extent = Unit.Parse(value);
			return true;
		}
		if (name == "MinHeight")
		{
			minExtent = VectorUtils.ParseFloat(value);
			return true;
		}
		return base.ParseValue(name, value);
	}

	/// <summary>
	/// The explicit interface member calls the virtual override, so a call through IXamlObject runs
	/// the same key handling.
	/// </summary>
	bool IXamlObject.ParseValue(string name, string value)
	{
		return ((XamlObject)this).ParseValue(name, value);
	}
}
internal class WidthXamlObject : SizedXamlObject, IXamlObject
{
	public override bool ParseValue(string name, string value)
	{
		if (name == null)
		{
			return base.ParseValue(name, value);
		}
		if (name == "W" || name == "Width")
		{
			extent = Unit.Parse(value);
			return true;
		}
		if (name == "MinWidth")
		{
			minExtent = VectorUtils.ParseFloat(value);
			return true;
		}
		return base.ParseValue(name, value);
	}

	bool IXamlObject.ParseValue(string name, string value)
	{
		return ((XamlObject)this).ParseValue(name, value);
	}
}
internal sealed class PathShape : Shape
{
	private GraphicsPath path;

	private RectangleF bounds;

	public PathShape()
		: base(Shape.Flags.NeedsTransform)
	{
	}

	/// <summary>
	/// The path is disposed only when disposing is true, after the base cleanup has run.
	/// </summary>
	public override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
		if (disposing && path != null)
		{
			path.Dispose();
		}
	}

	public override bool ParseValue(string name, string value)
	{
		if (name == null)
		{
			return base.ParseValue(name, value);
		}
		if (name == "D" || name == "Data")
		{
			path = VectorUtils.ParsePath(value);
			return true;
		}
		if (name == "O" || name == "Open")
		{
			// bool.Parse accepts "true" or "false" in any case and throws on other text; "false"
			// leaves any Open flag that is already set in place.
			if (bool.Parse(value))
			{
				m_flags |= Shape.Flags.Open;
			}
			return true;
		}
		return base.ParseValue(name, value);
	}

	public override bool SetValue(string name, object value)
	{
		if (name == "D" || name == "Data")
		{
			path = (GraphicsPath)value;
			return true;
		}
		return base.SetValue(name, value);
	}

	public override void Paint(IGraphicsEx graphics, ref RectangleF rect, Brush brush, Pen pen, ShapePaintInfo info)
	{
		// ExtraClass is saved and then restored, so "OpenPolygon" applies only to this one path
		// and only when no class was already set.
		string extraClass = graphics.ExtraClass;
		if (string.IsNullOrEmpty(extraClass) && (m_flags & Shape.Flags.Open) != 0)
		{
			graphics.ExtraClass = "OpenPolygon";
		}
		graphics.PaintPath(brush, pen, path);
		graphics.ExtraClass = extraClass;
	}

	public override RectangleF Bounds(ref RectangleF rect)
	{
		if (path == null)
		{
			return base.Bounds(ref rect);
		}
		// While bounds is still empty, the path's own bounds are computed again on every call.
		if (bounds.IsEmpty)
		{
			return path.GetBounds();
		}
		return bounds;
	}
}
internal sealed class EllipseShape : Shape
{
	public EllipseShape()
		: base(Shape.Flags.None)
	{
	}

	public override void Paint(IGraphicsEx graphics, ref RectangleF rect, Brush brush, Pen pen, ShapePaintInfo info)
	{
		graphics.PaintEllipse(brush, pen, rect.X, rect.Y, rect.Width, rect.Height);
	}
}
internal sealed class RoundedRectangleShape2 : Shape
{
	private SizeF radius;

	public RoundedRectangleShape2()
		: base(Shape.Flags.None)
	{
		radius = SizeF.Empty;
	}

	/// <summary>
	/// Each radius is clamped to half of its rectangle side so that opposite arcs cannot overlap;
	/// for example, 30x5 on a 40x20 rectangle becomes 20x5.
	/// </summary>
	private SizeF LimitRadius(RectangleF rect)
	{
		SizeF result = radius;
		if (result.Width * 2f > rect.Width)
		{
			result.Width = rect.Width / 2f;
		}
		if (result.Height * 2f > rect.Height)
		{
			result.Height = rect.Height / 2f;
		}
		return result;
	}

	public override void Paint(IGraphicsEx graphics, ref RectangleF rect, Brush brush, Pen pen, ShapePaintInfo info)
	{
		SizeF size = LimitRadius(rect);
		// A zero radius on either axis skips the arcs and uses the plain rectangle drawing below.
		if (size.Width > 0f && size.Height > 0f)
		{
			RectangleF inner = rect;
			inner.Inflate(0f - size.Width, 0f - size.Height);
			// The corner box is twice the radius. It moves clockwise to each corner, and lines
			// join the arcs along the inner edges; for example, rect (0,0,100,50) with radius 10
			// gives a top line from x=10 to x=90.
			RectangleF corner = new RectangleF(rect.Location, new SizeF(size.Width * 2f, size.Height * 2f));
			GraphicsPath roundPath = new GraphicsPath();
			roundPath.AddArc(corner, 180f, 90f);
			roundPath.AddLine(inner.X, rect.Y, inner.Right, rect.Y);
			corner.X = rect.Right - corner.Width;
			roundPath.AddArc(corner, 270f, 90f);
			roundPath.AddLine(rect.Right, inner.Y, rect.Right, inner.Bottom);
			corner.Y = rect.Bottom - corner.Height;
			roundPath.AddArc(corner, 0f, 90f);
			roundPath.AddLine(inner.Right, rect.Bottom, inner.X, rect.Bottom);
			corner.X = rect.X;
			roundPath.AddArc(corner, 90f, 90f);
			roundPath.CloseFigure();
			graphics.PaintPath(brush, pen, roundPath);
			roundPath.Dispose();
			return;
		}
		if (brush != null)
		{
			if (pen == null)
			{
				// A fill with no outline is drawn with smoothing turned off, and the previous
				// setting is restored afterwards.
				SmoothFlags smooth = graphics.Smooth;
				graphics.Smooth = SmoothFlags.None;
				graphics.PaintRectangle(brush, (Pen)null, rect.X, rect.Y, rect.Width, rect.Height);
				graphics.Smooth = smooth;
			}
			else
			{
				// When both a brush and a pen are given, a rectangle exactly one unit high or wide
				// draws nothing at all.
				if (rect.Height == 1f || rect.Width == 1f)
				{
					return;
				}
				graphics.PaintRectangle(brush, pen, rect.X, rect.Y, rect.Width, rect.Height);
			}
		}
		if (pen == null)
		{
			return;
		}
		// A zero height or zero width reduces the outline to a single line along the rectangle's
		// edge.
		if (rect.Height == 0f)
		{
			graphics.DrawLine(pen, rect.X, rect.Y, rect.Right, rect.Y);
			return;
		}
		if (rect.Width == 0f)
		{
			graphics.DrawLine(pen, rect.X, rect.Y, rect.X, rect.Bottom);
			return;
		}
		// A filled rectangle has already been outlined by the PaintRectangle call above.
		if (brush != null)
		{
			return;
		}
		graphics.PaintRectangle((Brush)null, pen, rect.X, rect.Y, rect.Width, rect.Height);
	}

	public override bool ParseValue(string name, string value)
	{
		if (name == null)
		{
			return base.ParseValue(name, value);
		}
		if (name == "RadiusX")
		{
			radius.Width = VectorUtils.ParseFloat(value);
			return true;
		}
		if (name == "RadiusY")
		{
			radius.Height = VectorUtils.ParseFloat(value);
			return true;
		}
		return base.ParseValue(name, value);
	}

	public override bool SetValue(string name, object value)
	{
		// The value must be a boxed float; any other type throws when it is unboxed.
		if (name == "RadiusX")
		{
			radius.Width = (float)value;
			return true;
		}
		if (name == "RadiusY")
		{
			radius.Height = (float)value;
			return true;
		}
		return base.SetValue(name, value);
	}
}
