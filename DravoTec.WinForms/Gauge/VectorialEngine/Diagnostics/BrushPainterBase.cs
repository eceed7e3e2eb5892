/*
 * Diagnostic sink for one vectorial brush: it finds the shape that uses the brush, then writes a
 * text dump of the brush, paints its gradient, or both. DumpState is the entry point. It stores
 * the matching shape in m_Shape, which Write, PaintGradientStops and subclasses read later, so it
 * must run before them. The Errors flag bit triggers Write: the transform, the start and end
 * points, the adjusted points, and both color blends. The Warnings flag bit triggers PaintBrush,
 * which by default draws the stops along the adjusted start-to-end line and marks the points with
 * crosshairs.
 */
using System;

// Disable variable XYZ is never used
#pragma warning disable 168

// Disable field is never assigned to, and will always have its default value
#pragma warning disable 649

namespace DravoTec.WinForms.Gauge.VectorialEngine.Diagnostics
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Gauge.VectorialEngine;

	internal abstract class BrushPainterBase : IDiagnosticSink
	{
		/// <summary>
		/// Stays null until DumpState finds a shape whose BrushKey equals the brush Id.
		/// </summary>
		private PathShape m_Shape;
		private VectorialBrush m_Brush;

		public BrushPainterBase(VectorialBrush brush)
		{
			this.m_Brush = brush;
		}

		protected PathShape GetShape()
		{
			return m_Shape;
		}

		#region Info
		protected virtual void Write(DiagnosticLog renderer)
		{
			// Matrix
			using (Matrix matrix = this.m_Brush.GetTransformCopy())
			{
				renderer.Write("Matrix: ");
				// A null copy is reported as text; the using statement skips disposal when the
				// value is null.
				if (matrix == null)
					renderer.Write("null" + Environment.NewLine);
				else
				{
					// Each of the six elements is followed by a comma, so an identity matrix
					// prints "1,0,0,1,0,0,".
					float[] elements = matrix.Elements;
					for (int i = 0; i < elements.Length; i++)
					{
						float single = elements[i];
						renderer.Write(single + ",");
					}

					renderer.Write(Environment.NewLine);
				}
			}

			renderer.WriteLine("Start: " + this.m_Brush.Start);
			renderer.WriteLine("End: " + this.m_Brush.End);

			PointF adjustedStart;
			PointF adjustedEnd;
			// The adjusted points are printed only when the computation reports success.
			if (this.m_Brush.ComputeAdjustedStartAndEndPoints(this.m_Shape, out adjustedStart, out adjustedEnd))
			{
				renderer.WriteLine(string.Format("AdjustedStart: {0}", adjustedStart));
				renderer.WriteLine(string.Format("AdjustedEnd: {0}", adjustedEnd));
			}

			renderer.WriteSeparator();

			// Non-Adjusted Color Blend
			{
				ColorBlend nonAdjustedColorBlend = this.m_Brush.CreateNonAdjustedColorBlend(this.GetShape());

				renderer.WriteLine("Non-Adjusted Color Blend:");
				DumpColorBlend(renderer, nonAdjustedColorBlend);
			}

			renderer.WriteSeparator();

			// Adjusted Color Blend
			renderer.WriteLine("Adjusted Color Blend:");
			DumpColorBlend(renderer, this.m_Brush.CreateAdjustedColorBlend(this.GetShape()));
		}

		/// <summary>
		/// Reads Positions[i] for every color, so Positions needs at least as many entries as
		/// Colors.
		/// </summary>
		protected static void DumpColorBlend(DiagnosticLog renderer, ColorBlend colorBlend)
		{
			renderer.Write("Color Blend - Count: " + colorBlend.Colors.Length + Environment.NewLine);

			for (int i = 0; i < colorBlend.Colors.Length; i++)
			{
				Color color = colorBlend.Colors[i];
				renderer.Write(string.Format("Color[{0}]: {1} ({2})", i, ColorTranslator.ToHtml(color), color));
				renderer.Write(Environment.NewLine);
				renderer.Write(string.Format("Position[{0}]: {1}", i, colorBlend.Positions[i]));
				renderer.Write(Environment.NewLine);
			}
		}

		protected void PaintGradientStops(IGraphicsEx g)
		{
			// Adjust Start and End points			
			PointF originalStart = this.m_Brush.Start;
			PointF originalEnd = this.m_Brush.End;

			PointF adjustedStart;
			PointF adjustedEnd;
			this.m_Brush.ComputeAdjustedStartAndEndPoints(this.m_Shape, out adjustedStart, out adjustedEnd);

			// The state is saved before the transforms, so the crosshairs drawn after Restore use
			// the caller's coordinates.
			object cookie = g.Save(); // Transformation Save.
			// With Prepend, the order is scale, then rotate, then translate, so x = 0 lands on the
			// adjusted start and x = 1 on the adjusted end.
			g.TranslateTransform(adjustedStart.X, adjustedStart.Y, MatrixOrder.Prepend);

			// Converts the angle from radians to degrees for RotateTransform.
			float ang = (float)VectorUtils.AngleBetween(adjustedStart, adjustedEnd) * 180 / (float)Math.PI;
			g.RotateTransform(ang, MatrixOrder.Prepend);

			// A uniform scale by the segment length maps blend positions 0 to 1 onto the segment.
			float scale = VectorUtils.Distance(adjustedStart, adjustedEnd);
			g.ScaleTransform(scale, scale, MatrixOrder.Prepend);

			ColorBlend adjustedColorBlend = this.m_Brush.CreateAdjustedColorBlend(this.m_Shape, 0, null);

			// Draw the background of the linear shape.
			g.PaintRectangle(Brushes.White, null, new RectangleF(new PointF(0, -0.03f), new SizeF(1, 0.06f)));

			// n stops give n-1 segments, so a blend with a single color draws no segments.
			for (int i = 0; i < adjustedColorBlend.Colors.Length - 1; i++)
			{
				RectangleF boundaries = new RectangleF(
					new PointF(adjustedColorBlend.Positions[i], -0.025f),
					new SizeF(adjustedColorBlend.Positions[i + 1] - adjustedColorBlend.Positions[i], 0.05f));

				// The pen width is divided by scale so it stays 1 after scaling. At a distance of
				// 200, it is 0.005 before the transform.
				Pen pen = new Pen(Color.Red, 1 / scale);
				// Forcing alpha to 255 keeps transparent stops visible.
				Brush firstBrush = new SolidBrush(Color.FromArgb(255, adjustedColorBlend.Colors[i])); // Assumes color with alpha channel as 255
				Brush lastBrush = new SolidBrush(Color.FromArgb(255, adjustedColorBlend.Colors[i + 1])); // Assumes color with alpha channel as 255

				// Paint the next rectangle.
				g.PaintRectangle(lastBrush, null, boundaries);

				// Colored arrow.
				GraphicsPath arrow = new GraphicsPath();
				{
					// The arrow tip sits halfway between the two stops: positions 0.2 and 0.6 give
					// 0.4.
					float arrowEnd = (adjustedColorBlend.Positions[i + 1] - adjustedColorBlend.Positions[i]) / 2f + adjustedColorBlend.Positions[i];
					arrow.AddLines(new PointF[] { new PointF(adjustedColorBlend.Positions[i], -0.025f), new PointF(adjustedColorBlend.Positions[i], 0.025f), new PointF(arrowEnd, 0) });
					arrow.CloseFigure();

					g.PaintPath(firstBrush, null, arrow);
				}

				// Paint the rectangle border.
				g.PaintRectangle(null, pen, boundaries.X, boundaries.Y, boundaries.Width, boundaries.Height);
				g.PaintPath(null, pen, arrow);

				StringFormat format = new StringFormat();
				Font font = new Font(FontFamily.GenericMonospace, 10 / scale);
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				// The stop index is centered on its position on the axis.
				g.DrawString(i.ToString(), font, Brushes.Black, adjustedColorBlend.Positions[i], 0, format);
				font.Dispose();
				format.Dispose();

				pen.Dispose();
				arrow.Dispose();
				firstBrush.Dispose();
				lastBrush.Dispose();
			}

			g.Restore(cookie); // Transformation Restore.

			// Start Point.
			VectorUtils.DrawThinCrosshair(g, originalStart, 10, Color.Black);
			// Larger crosshairs mark the adjusted points; black marks the start and green marks
			// the end.
			VectorUtils.DrawThinCrosshair(g, adjustedStart, 20, Color.Black);

			// End Point.
			VectorUtils.DrawThinCrosshair(g, originalEnd, 10, Color.Green);
			VectorUtils.DrawThinCrosshair(g, adjustedEnd, 20, Color.Green);
		}
		#endregion

		#region IDiagnosticSink
		protected virtual void PaintBrush(IGraphicsEx g)
		{
			this.PaintGradientStops(g);
		}

		public void DumpState(DiagnosticLog renderer)
		{
			// If two shapes carry the brush key, this throws. m_Shape is never reset, so a second
			// DumpState call on the same instance also throws once the shape is found again.
			foreach (PathShape shape in renderer.GetHost().Shapes())
			{
				if (shape.BrushKey == this.m_Brush.Id)
				{
					if (this.m_Shape != null)
						throw new NotImplementedException("A brush cannot be associated to different shapes.");

					this.m_Shape = shape;
				}
			}

			DiagnosticFlags flags = renderer.GetFlags();
			// The two bits are tested on their own, so both outputs can be produced in one call.
			if ((flags & DiagnosticFlags.Errors) != 0)
			{
				this.Write(renderer);
			}

			if ((flags & DiagnosticFlags.Warnings) != 0)
			{
				this.PaintBrush(renderer.GetGraphics());
			}
		}

		void IDiagnosticSink.Write(DiagnosticLog renderer)
		{
			this.DumpState(renderer);
		}
		#endregion
	}
}
