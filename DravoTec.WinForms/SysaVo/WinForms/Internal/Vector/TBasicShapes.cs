using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// Draws one straight segment between two points, stored relative to the paint rectangle's
	/// origin and stroked only, since the shape is created open.
	/// </summary>
	internal sealed class LineShape : Shape
	{
		PointF m_p1;
		PointF m_p2;

		public LineShape()
			: base(Flags.Open)
		{
			m_p1 = m_p2 = PointF.Empty;
		}

		/// <summary>
		/// Handles the four coordinate names and returns true; any other name falls through to the
		/// base shape's parser.
		/// </summary>
		public override bool ParseValue(string name, string value)
		{
			switch (name)
			{
				case "X1":
					m_p1.X = VectorUtils.ParseFloat(value);
					return true;
				case "X2":
					m_p2.X = VectorUtils.ParseFloat(value);
					return true;
				case "Y1":
					m_p1.Y = VectorUtils.ParseFloat(value);
					return true;
				case "Y2":
					m_p2.Y = VectorUtils.ParseFloat(value);
					return true;
			}
			return base.ParseValue(name, value);
		}

		/// <summary>
		/// The value must be a boxed float, because the unboxing cast throws for any other type,
		/// including a boxed double.
		/// </summary>
		public override bool SetValue(string name, object value)
		{
			switch (name)
			{
				case "X1":
					m_p1.X = (float)value;
					return true;
				case "X2":
					m_p2.X = (float)value;
					return true;
				case "Y1":
					m_p1.Y = (float)value;
					return true;
				case "Y2":
					m_p2.Y = (float)value;
					return true;
			}
			return base.SetValue(name, value);
		}

		public override void Paint(IGraphicsEx g, ref RectangleF r, Brush b, Pen p, ShapePaintInfo info)
		{
			// Each end point is offset by the rectangle's origin, so p1 (2,3) with r at (10,20)
			// draws from (12,23).
			g.DrawLine(p, m_p1.X + r.X, m_p1.Y + r.Y, m_p2.X + r.X, m_p2.Y + r.Y);
		}
	}


	internal sealed class PolyShape : Shape
	{
		/// <summary>
		/// Float points take priority over integer points in both Bounds and Paint whenever both
		/// are set.
		/// </summary>
		PointF[] m_pointsF;
		Point[] m_pointsI;

		public PolyShape(bool closed) : base(Flags.NeedsTransform)
		{
			// An open outline (a polyline) is only stroked.
			if (!closed)
				m_flags |= Flags.Open;
		}

		public override bool ParseValue(string name, string value)
		{
			switch (name)
			{
				case "Points":
				case "P":
					m_pointsF = VectorUtils.ParsePointsF(value);
					return true;
			}
			return base.ParseValue(name, value);
		}

		public override bool SetValue(string name, object value)
		{
			switch (name)
			{
				case "Points":
				case "P":
					{
						// A value that is not PointF[] is cast to Point[], and m_pointsF is left
						// as it was.
						PointF[] pts = value as PointF[];
						if (pts != null)
							m_pointsF = pts;
						else
							m_pointsI = (Point[])value;
						return true;
					}
			}
			return base.SetValue(name, value);
		}

		/// <summary>
		/// The bounds are widened by the stroke thickness; r is not used, and a shape with no
		/// points gives an empty rectangle.
		/// </summary>
		public override RectangleF Bounds(ref RectangleF r)
		{
			if (m_pointsF != null)
				return VectorUtils.Bounds(m_pointsF, m_strokeThickness);

			if (m_pointsI != null)
				return VectorUtils.Bounds(m_pointsI, m_strokeThickness);

			return RectangleF.Empty;
		}

		public override void Paint(IGraphicsEx g, ref RectangleF r, Brush b, Pen p, ShapePaintInfo info)
		{
			bool closed = ((m_flags & Flags.Open) == 0);
			if (m_pointsF != null)
			{
				g.PaintPolygon(b, p, m_pointsF);
				return;
			}

			if (m_pointsI == null)
				return;

			// Integer points are filled and stroked when the outline is closed; an open outline
			// gets only a stroked polyline.
			if (closed)
				g.PaintPolygon(b, p, m_pointsI);
			else
				g.DrawPolyLine(p, m_pointsI);
		}
	}
}
