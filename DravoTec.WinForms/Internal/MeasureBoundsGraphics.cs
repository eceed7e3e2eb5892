using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// A graphics that paints nothing and only collects the bounds of what would be painted: the
	/// layout paints the series into one of these per pane to learn how far markers, labels and
	/// lines reach past the pane. Measuring (text sizes, font heights) goes to a measuring graphics.
	/// </summary>
	internal sealed class MeasureBoundsGraphics : IGraphicsEx
	{
		private readonly IGraphicsEx measure = GraphicsEx.CreateMeasuringGraphics();
		private Rectangle bounds = Rectangle.Empty;
		private bool hasBounds;
		private Point origin;

		/// <summary>Gets the union of everything painted so far, empty when nothing was painted.</summary>
		internal Rectangle Bounds
		{
			get { return bounds; }
		}

		/// <summary>
		/// Places a text block of <paramref name="size"/> at <paramref name="pt"/> the way a string
		/// format with these alignments places it: near starts at the point, center is centred on it,
		/// far ends at it.
		/// </summary>
		internal static void GetTextBoundingRectangle(Point pt, Size size, StringAlignment alignment, StringAlignment lineAlignment, out Rectangle bounds)
		{
			int x = pt.X, y = pt.Y;
			if (alignment == StringAlignment.Center)
				x -= size.Width / 2;
			else if (alignment == StringAlignment.Far)
				x -= size.Width;
			if (lineAlignment == StringAlignment.Center)
				y -= size.Height / 2;
			else if (lineAlignment == StringAlignment.Far)
				y -= size.Height;
			bounds = new Rectangle(x, y, size.Width, size.Height);
		}

		private void Add(RectangleF r, Pen pen)
		{
			float width = pen != null ? pen.Width / 2 : 0;
			Rectangle rect = Rectangle.FromLTRB(
				(int)Math.Floor(r.Left - width) + origin.X, (int)Math.Floor(r.Top - width) + origin.Y,
				(int)Math.Ceiling(r.Right + width) + origin.X, (int)Math.Ceiling(r.Bottom + width) + origin.Y);
			bounds = hasBounds ? Rectangle.Union(bounds, rect) : rect;
			hasBounds = true;
		}

		private void Add(PointF[] points, Pen pen)
		{
			if (points == null || points.Length == 0)
				return;
			float left = points[0].X, top = points[0].Y, right = left, bottom = top;
			foreach (PointF p in points)
			{
				left = Math.Min(left, p.X); right = Math.Max(right, p.X);
				top = Math.Min(top, p.Y); bottom = Math.Max(bottom, p.Y);
			}
			Add(RectangleF.FromLTRB(left, top, right, bottom), pen);
		}

		private void Add(Point[] points, Pen pen)
		{
			if (points != null)
				Add(Array.ConvertAll(points, p => (PointF)p), pen);
		}

		private void AddString(string s, Font font, float x, float y, StringFormat format)
		{
			Size size = Size.Ceiling(measure.MeasureString(s, font, 0, false));
			Rectangle r;
			GetTextBoundingRectangle(new Point((int)x, (int)y), size,
				format != null ? format.Alignment : StringAlignment.Near,
				format != null ? format.LineAlignment : StringAlignment.Near, out r);
			Add(r, null);
		}

		#region IGraphicsEx: painting (collects bounds)

		public void PaintRectangle(Brush brush, Pen pen, Rectangle r) { Add(r, pen); }
		public void PaintRectangle(Brush brush, Pen pen, RectangleF r) { Add(r, pen); }
		public void PaintRectangle(Brush brush, Pen pen, int x, int y, int w, int h) { Add(new RectangleF(x, y, w, h), pen); }
		public void PaintRectangle(Brush brush, Pen pen, float x, float y, float w, float h) { Add(new RectangleF(x, y, w, h), pen); }
		public void PaintRectangles(Brush brush, Pen pen, Rectangle[] rects)
		{
			if (rects != null)
				foreach (Rectangle r in rects)
					Add(r, pen);
		}
		public void DrawLine(Pen pen, int x, int y, int x2, int y2) { Add(new PointF[] { new PointF(x, y), new PointF(x2, y2) }, pen); }
		public void DrawLine(Pen pen, float x, float y, float x2, float y2) { Add(new PointF[] { new PointF(x, y), new PointF(x2, y2) }, pen); }
		public void DrawPolyLine(Pen pen, Point[] points) { Add(points, pen); }
		public void DrawString(string s, Font font, Brush brush, RectangleF r, StringFormat format) { Add(r, null); }
		public void DrawString(string s, Font font, Brush brush, float x, float y, StringFormat format) { AddString(s, font, x, y, format); }
		public void DrawString(string s, Font font, Brush brush, int x, int y, StringFormat format) { AddString(s, font, x, y, format); }
		public void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle, PointF ptCenter) { Add(rect, null); }
		public void DrawStringAngle(string s, Font font, Brush brush, PointF p, StringFormat format, float angle) { AddString(s, font, p.X, p.Y, format); }
		public void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle) { Add(rect, null); }
		public void PaintPolygon(Brush brush, Pen pen, Point[] p) { Add(p, pen); }
		public void PaintPolygon(Brush brush, Pen pen, PointF[] p) { Add(p, pen); }
		public void DrawPolygonBorder(Pen pen, Point[] p) { Add(p, pen); }
		public void PaintEllipse(Brush brush, Pen pen, int x, int y, int w, int h) { Add(new RectangleF(x, y, w, h), pen); }
		public void PaintEllipse(Brush brush, Pen pen, float x, float y, float w, float h) { Add(new RectangleF(x, y, w, h), pen); }
		public void DrawArc(Pen pen, int x, int y, int w, int h, double dStartAngle, double dSweepAngle) { Add(new RectangleF(x, y, w, h), pen); }
		public void DrawArc(Pen pen, float x, float y, float w, float h, double startAngle, double sweepAngle) { Add(new RectangleF(x, y, w, h), pen); }
		public void PaintPie(Brush brush, Pen pen, Rectangle r, double startAngle, double sweepAngle) { Add(r, pen); }
		public void PaintPath(Brush brush, Pen pen, GraphicsPath path)
		{
			if (path != null && path.PointCount > 0)
				Add(path.GetBounds(), pen);
		}
		public void DrawCurve(Pen pen, Point[] pt, int nStart, int nCount, float fTension)
		{
			if (pt == null)
				return;
			Point[] part = new Point[Math.Max(0, Math.Min(nCount, pt.Length - nStart))];
			Array.Copy(pt, nStart, part, 0, part.Length);
			Add(part, pen);
		}
		public void DrawImage(Image image, float x, float y) { Add(new RectangleF(x, y, image.Width, image.Height), null); }
		public void DrawImage(Image image, RectangleF r) { Add(r, null); }
		public void DrawImage(Image image, float x, float y, RectangleF src) { Add(new RectangleF(x, y, src.Width, src.Height), null); }
		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr) { Add(rTarget, null); }
		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit) { Add(rTarget, null); }
		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr, string imageUrl) { Add(rTarget, null); }
		public void DrawImage(Image image, int x, int y) { Add(new RectangleF(x, y, image.Width, image.Height), null); }
		public void DrawImage(Image image, int x, int y, Rectangle src) { Add(new RectangleF(x, y, src.Width, src.Height), null); }
		public void DrawImage(Image image, Rectangle rTarget, int x, int y, int w, int h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr) { Add(rTarget, null); }
		public void RenderToolBarCommand(int commandId, ICommandContext context, Rectangle bounds) { Add(bounds, null); }

		public void SetOrigin(int x, int y)
		{
			origin = new Point(x, y);
		}

		#endregion

		#region IGraphicsEx: measuring and state (the measuring graphics)

		public Graphics Graphics
		{
			get { return measure.Graphics; }
			set { measure.Graphics = value; }
		}
		public SizeF MeasureString(string s, Font font, int maxWidth, bool useCharacterRanges) { return measure.MeasureString(s, font, maxWidth, useCharacterRanges); }
		public float GetFontHeight(Font font) { return measure.GetFontHeight(font); }
		public SmoothFlags Smooth
		{
			get { return measure.Smooth; }
			set { measure.Smooth = value; }
		}
		public object CurrentObject
		{
			get { return measure.CurrentObject; }
			set { measure.CurrentObject = value; }
		}
		public IPaintDCHost CurrentHost
		{
			get { return measure.CurrentHost; }
			set { measure.CurrentHost = value; }
		}
		public GraphicsRegion CreateRegion(RectangleF r) { return measure.CreateRegion(r); }
		public GraphicsRegion CreateRegion(GraphicsPath path) { return measure.CreateRegion(path); }
		public GraphicsRegion Clip
		{
			get { return measure.Clip; }
			set { measure.Clip = value; }
		}
		public void MultiplyTransform(Matrix matrix, MatrixOrder matrixOrder) { measure.MultiplyTransform(matrix, matrixOrder); }
		public void RotateTransform(float angle, MatrixOrder matrixOrder) { measure.RotateTransform(angle, matrixOrder); }
		public void ScaleTransform(float sx, float sy, MatrixOrder matrixOrder) { measure.ScaleTransform(sx, sy, matrixOrder); }
		public void TranslateTransform(float dx, float dy, MatrixOrder matrixOrder) { measure.TranslateTransform(dx, dy, matrixOrder); }
		public void ResetTransform() { measure.ResetTransform(); }
		public Matrix Transform
		{
			get { return measure.Transform; }
			set { measure.Transform = value; }
		}
		public object Save() { return measure.Save(); }
		public void Restore(object state) { measure.Restore(state); }
		public bool StartEffect(string name) { return measure.StartEffect(name); }
		public void EndEffect() { measure.EndEffect(); }
		public void BeginPaint(IntPtr hWnd, Graphics graphics, Rectangle r, Rectangle clipRect, GraphicsPaintFlags flags) { }
		public void EndPaint() { }
		public IGraphicsExImage BuildPainter(Size size) { return measure.BuildPainter(size); }
		public GraphicsCapabilities Capabilities
		{
			get { return measure.Capabilities; }
		}
		public void ChangeItem(GraphicsItem item, object o) { }
		public void ReleaseObject() { measure.ReleaseObject(); }
		public string ExtraClass
		{
			get { return measure.ExtraClass; }
			set { measure.ExtraClass = value; }
		}

		public void Dispose()
		{
			measure.Dispose();
		}

		#endregion
	}
}
