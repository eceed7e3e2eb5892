/*
 * Extends the base diagnostics for radial brushes. The text dump adds the center, focus and
 * radius, and the painting draws two circles around the center on top of the gradient stops.
 */
using System;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Diagnostics
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using SysaVo.WinForms.Internal;
	using DravoTec.WinForms.Gauge.VectorialEngine;

	internal sealed class RadialBrushPainter : BrushPainterBase
	{
		private VectorialRadialBrush m_RadialBrush;

		public RadialBrushPainter(VectorialRadialBrush radial)
			: base(radial)
		{
			this.m_RadialBrush = radial;
		}

		#region BrushPainterBase
		protected override void Write(DiagnosticLog renderer)
		{
			base.Write(renderer);

			renderer.Write("Center: " + this.m_RadialBrush.Center + Environment.NewLine);
			renderer.Write("Focus: " + this.m_RadialBrush.Focus + Environment.NewLine);
			renderer.Write("Radius: " + this.m_RadialBrush.Radius + Environment.NewLine);
		}

		protected override void PaintBrush(IGraphicsEx g)
		{
			base.PaintBrush(g);

			// Uses the shape that DumpState found; the black circle has this radius and the
			// blue-violet one has the brush's own Radius, so the two can be compared.
			float newRadius = m_RadialBrush.GetNewRadius(this.GetShape());

			// The bounding box starts at the center minus the radius and has side 2r: center
			// (50,50) with r = 20 gives the box (30,30,40,40).
			g.PaintEllipse(null, Pens.Black, m_RadialBrush.Center.X - newRadius, m_RadialBrush.Center.Y - newRadius, newRadius * 2, newRadius * 2);
			g.DrawArc(Pens.BlueViolet, m_RadialBrush.Center.X - m_RadialBrush.Radius, m_RadialBrush.Center.Y - m_RadialBrush.Radius, m_RadialBrush.Radius * 2, m_RadialBrush.Radius * 2, 0, 360);
		}
		#endregion
	}
}
