/*
 * Draws a rectangle, optionally with rounded corners, and lays out at most one child shape inside
 * it. Properties arrive by name as text through ParseValue or as typed objects through SetValue;
 * the Background and Border aliases are renamed to the base Fill and Stroke properties, and corner
 * settings are kept here. Paint either fills and strokes the rounded path built by GetPath or
 * draws a plain rectangle. It then shrinks the bounds by the stroke and the child's margin and
 * draws the aligned child. Measure works the other way, adding stroke and margins to the child's
 * size.
 */
namespace SysaVo.WinForms.Internal.Vector
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	internal sealed class RoundedRectangleShape : Shape
	{
		public RoundedRectangleShape() : base(Flags.None)
		{
			m_radii = RectangleF.Empty;
			// The default factor 0.2 caps each corner at 20% of the shorter side.
			m_percent = 20.0F / 100;
		}

		public override bool ParseValue(string name, string value)
		{
			switch (name)
			{
				case "Background":		return base.ParseValue("Fill", value);
				case "BorderBrush":		return base.ParseValue("Stroke", value);
				case "BorderThickness":	return base.ParseValue("StrokeThickness", value);
				case "DashStyle":		return base.ParseValue("DashStyle", value);

				case "CR":
				case "CornerRadius":
				{
					// The four components are per-corner diameters, read by GetPath as X top-left,
					// Y top-right, Width bottom-right and Height bottom-left.
					m_radii = VectorUtils.ParseRectangleF(value);
					m_hasRadii = true;
					return true;
				}

				case "CornerPercent":
				case "CP":
				{
					// Stored as given and multiplied directly with width and height in GetPath, so
					// it acts as a fraction, not a percentage.
					m_percent = VectorUtils.ParseFloat(value);
					return true;
				}
			}

			return base.ParseValue(name, value);
		}

		public override bool SetValue(string name, object value)
		{
			switch (name)
			{
				case "Background":		return base.SetValue("Fill", value);
				case "BorderBrush":		return base.SetValue("Stroke", value);
				case "BorderThickness":	return base.SetValue("StrokeThickness", value);

				case "CornerRadius":
				case "CR":
				{
					// The direct casts here and below throw if the value has another type.
					m_radii = (RectangleF)value;
					m_hasRadii = true;
					return true;
				}

				case "CornerPercent":
				case "CP":
				{
					m_percent = (float)value;
					return true;
				}

				case "CornerDisable":
				case "CD":
				{
					m_cornerDisable = (bool)value;
					return true;
				}
			}

			return base.SetValue(name, value);
		}

		public override bool AddChild(object child)
		{
			// Only one child is kept; a later call replaces the earlier one.
			m_child = (Shape)child;
			return true;
		}

		internal override void TransposeLinearGradients()
		{
			if (m_child != null)
				m_child.TransposeLinearGradients();
			base.TransposeLinearGradients();
		}

		public override void Paint(IGraphicsEx graphics, ref RectangleF getPath, Brush brush, Pen pen, ShapePaintInfo paintInfo)
		{
			float width = getPath.Width;
			float height = getPath.Height;

			if ((width <= 0) || (height <= 0))
				return;

			float x = getPath.X;
			float y = getPath.Y;

			if (graphics != null)
			{
				// Rounded corners need CornerRadius or CR to have been set at least once, and
				// CornerDisable turns them off again.
				if (m_hasRadii && !m_cornerDisable)
				{
					GraphicsPath gpPath = GetPath(graphics, ref getPath);
					graphics.PaintPath(brush, pen, gpPath);
					gpPath.Dispose();
				}
				else
				{
					if (brush != null)
					{
						if (pen == null)
						{
							// The fill-only rectangle is drawn with smoothing off, and the
							// previous mode is restored afterward.
							SmoothFlags smoothFlags = graphics.Smooth;

							graphics.Smooth = SmoothFlags.None;
							graphics.PaintRectangle(brush, (Pen)null, x, y, width, height);
							graphics.Smooth = smoothFlags;
						}
						else if ((height >= 1) && (width >= 1))
							graphics.PaintRectangle(brush, pen, x, y, width, height);
					}

					if (pen != null)
					{
						if (height == 0)
							graphics.DrawLine(pen, x, y, x + width, y);
						else if (width == 0)
							graphics.DrawLine(pen, x, y, x, y + height);
						else if (brush == null)
							graphics.PaintRectangle((Brush)null, pen, x, y, width, height);
					}
				}
			}

			if (m_child != null)
			{
				float strokeThickness = m_strokeThickness;
				RectangleF rcChild;

				rcChild = getPath;

				// With no graphics this is a layout pass, and a zero stroke counts as 1 per side,
				// matching the 2-unit default in Measure.
				if ((graphics == null) && (strokeThickness == 0))
					strokeThickness = 1;

				// For example, bounds of 100x50 with stroke 2 leave 96x46 before the margin is
				// applied.
				rcChild.Inflate(-strokeThickness, -strokeThickness);
				rcChild = VectorUtils.ApplyMargin(rcChild, m_child.Margin);
				SizeF szChild = m_child.m_size.ResolveSize(rcChild);

				// Left, Top and other alignments keep the origin; either way the width and height
				// become the child's resolved size below.
				if (szChild.Width != rcChild.Width)
				{
					switch (m_child.HorizontalAlignment)
					{
						case HorizontalAlignment.Right:		rcChild.X = rcChild.Right - szChild.Width; break;
						case HorizontalAlignment.Center:	rcChild.X += (rcChild.Width - szChild.Width) / 2; break;
					}
				}

				if (szChild.Height != rcChild.Height)
				{
					switch (m_child.VerticalAlignment)
					{
						case VerticalAlignment.Bottom:	rcChild.Y = rcChild.Bottom - szChild.Height; break;
						case VerticalAlignment.Center:	rcChild.Y += (rcChild.Height - szChild.Height) / 2; break;
					}
				}

				rcChild.Width = szChild.Width;
				rcChild.Height = szChild.Height;

				m_child.Draw(graphics, ref getPath, ref rcChild, 1, paintInfo);
			}
		}

		public override GraphicsPath GetPath(IGraphicsEx graphics, ref RectangleF getPath)
		{
			float x = getPath.X;
			float y = getPath.Y;

			float width = getPath.Width;
			float height = getPath.Height;

			if ((width <= 0) || (height <= 0))
				return null;

			GraphicsPath gpBorder = new GraphicsPath();

			if (!m_hasRadii || m_cornerDisable)
			{
				gpBorder.AddRectangle(getPath);
				return gpBorder;
			}

			RectangleF rcRound = m_radii;
			// For example, at 100x40 with factor 0.2 the limit is 8, so a corner of 12 is clamped
			// to 8.
			float small = Math.Min(width * m_percent, height * m_percent);

			if (rcRound.X > small) rcRound.X = small;
			if (rcRound.Y > small) rcRound.Y = small;

			if (rcRound.Width > small) rcRound.Width = small;
			if (rcRound.Height > small) rcRound.Height = small;

			float right = x + width;
			float bottom = y + height;

			// AddArc takes a bounding box, so a component's value is the arc's diameter and its
			// radius is half of that.
			RectangleF rc = new RectangleF(x, y, rcRound.X, rcRound.X);

			float xw = right - rcRound.Y;
			float yh = bottom - rcRound.Width;

			// A zero component leaves that corner square, and the lines meet at the corner point.
			if (rcRound.X != 0)
				gpBorder.AddArc(rc, 180, 90);

			gpBorder.AddLine(x + rcRound.X, y, xw, y);

			if (rcRound.Y != 0)
			{
				rc.X = xw;
				rc.Size = new SizeF(rcRound.Y, rcRound.Y);
				gpBorder.AddArc(rc, 270, 90);
			}

			gpBorder.AddLine(right, y + rcRound.Y, right, yh);
			// rc.X is set before the test so the bottom edge starts at right minus Width even when
			// that corner is square.
			rc.X = right - rcRound.Width;

			if (rcRound.Width != 0)
			{
				rc.Y = yh;
				rc.Size = new SizeF(rcRound.Width, rcRound.Width);
				gpBorder.AddArc(rc, 0, 90);
			}

			gpBorder.AddLine(rc.X, bottom, x + rcRound.Height, bottom);

			if (rcRound.Height != 0)
			{
				rc.X = x;
				rc.Y = bottom - rcRound.Height;
				rc.Size = new SizeF(rcRound.Height, rcRound.Height);
				gpBorder.AddArc(rc, 90, 90);
			}

			// Closing the figure draws the left edge back to the top-left arc.
			gpBorder.CloseFigure();

			return gpBorder;
		}

		public override SizeF Measure(IGraphicsEx graphics, SizeF available)
		{
			SizeF childSize = (m_child != null) ? m_child.Measure(graphics, available) : SizeF.Empty;

			// For example, stroke 3 adds 6 to each dimension, and stroke 0 adds 2.
			float margin = m_strokeThickness * 2;

			if (margin == 0)
				margin = 2;

			childSize.Width += margin + m_margins.Left + m_margins.Width;
			childSize.Height += margin + m_margins.Top + m_margins.Height;

			return childSize;
		}

		public override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// The child is disposed after the base because this shape owns it.
			if (m_child != null)
				m_child.Dispose(disposing);
		}

		public override object FindChild(string name)
		{
			// The shape matches its own name first, then passes the search to its single child.
			if (m_name == name)
				return this;

			if (m_child == null)
				return null;

			return m_child.FindChild(name);
		}

		private Shape m_child;
		
		private RectangleF m_radii;
		private float m_percent;

		private bool m_hasRadii;
		private bool m_cornerDisable;
	}
}
