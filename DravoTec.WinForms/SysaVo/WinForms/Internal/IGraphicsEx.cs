using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The drawing surface the library paints on; <see cref="GraphicsEx"/> implements it over GDI+.
	/// </summary>
	public interface IGraphicsEx : IDisposable
	{
		Graphics Graphics { get; set; }
		void PaintRectangle(Brush brush, System.Drawing.Pen pen, System.Drawing.Rectangle r);
		void PaintRectangle(Brush brush, System.Drawing.Pen pen, System.Drawing.RectangleF r);
		SizeF MeasureString(string s, System.Drawing.Font font, int maxWidth, bool useCharacterRanges);
		void DrawLine(System.Drawing.Pen pen, int x, int y, int x2, int y2);
		void DrawLine(Pen pen, float x, float y, float x2, float y2);
		void DrawPolyLine(Pen pen, Point[] points);
		void PaintRectangle(Brush brush, System.Drawing.Pen pen, int x, int y, int w, int h);
		void PaintRectangle(Brush brush, System.Drawing.Pen pen, float x, float y, float w, float h);
		void PaintRectangles(Brush brush, Pen pen, Rectangle[] rects);
		float GetFontHeight(Font font);
		void DrawString(string s, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.RectangleF r, System.Drawing.StringFormat format);
		void DrawString(string s, Font font, Brush brush, float x, float y, StringFormat format);
		void DrawString(string s, Font font, Brush brush, Int32 x, Int32 y, StringFormat format);
		void DrawStringAngle(string s, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.RectangleF rect, System.Drawing.StringFormat format, float angle, System.Drawing.PointF ptCenter);
		void DrawStringAngle(string s, Font font, Brush brush, PointF p, StringFormat format, float angle);
		void PaintPolygon(Brush brush, System.Drawing.Pen pen, Point[] p);
		void PaintPolygon(System.Drawing.Brush brush, System.Drawing.Pen pen, PointF[] p);
		void PaintEllipse(System.Drawing.Brush brush, System.Drawing.Pen pen, Int32 x, Int32 y, Int32 w, Int32 h);
		void PaintEllipse(Brush brush, Pen pen, float x, float y, float w, float h);
		void DrawArc(Pen pen, Int32 x, Int32 y, Int32 w, Int32 h, double dStartAngle, double dSweepAngle);
		void DrawArc(Pen pen, float x, float y, float w, float h, double startAngle, double sweepAngle);
		void PaintPie(Brush brush, Pen pen, Rectangle r, double startAngle, double sweepAngle);
		void PaintPath(System.Drawing.Brush brush, System.Drawing.Pen pen, System.Drawing.Drawing2D.GraphicsPath path);
		void DrawCurve(Pen pen, Point[] pt, int nStart, int nCount, float fTension);
		void SetOrigin(Int32 x, Int32 y);
		void DrawImage(Image image, float x, float y);
		void DrawImage(Image image, RectangleF r);
		void DrawImage(Image image, float x, float y, RectangleF src);
		void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr);
		void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit);
		void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr, string imageUrl);
		void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle);
		void DrawPolygonBorder(Pen pen, Point[] p);
		void DrawImage(Image image, int x, int y);
		void DrawImage(Image image, int x, int y, Rectangle src);
		void DrawImage(Image image, Rectangle rTarget, int x, int y, int w, int h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr);
		void RenderToolBarCommand(int commandId, ICommandContext context, Rectangle bounds);
		SmoothFlags Smooth { get; set; }
		Object CurrentObject { get; set; }
		IPaintDCHost CurrentHost { get; set; }
		GraphicsRegion CreateRegion(RectangleF r);
		GraphicsRegion CreateRegion(GraphicsPath path);
		GraphicsRegion Clip { get; set; }
		void MultiplyTransform(Matrix matrix, MatrixOrder matrixOrder);
		void RotateTransform(float angle, MatrixOrder matrixOrder);
		void ScaleTransform(float sx, float sy, MatrixOrder matrixOrder);
		void TranslateTransform(float dx, float dy, MatrixOrder matrixOrder);
		void ResetTransform();
		Matrix Transform { get; set; }
		object Save();
		void Restore(object state);

		bool StartEffect(string name);
		void EndEffect();
		void BeginPaint(IntPtr hWnd, Graphics graphics, Rectangle r, Rectangle clipRect, GraphicsPaintFlags flags);
		void EndPaint();
		IGraphicsExImage BuildPainter(Size size);
		GraphicsCapabilities Capabilities { get; }
		void ChangeItem(GraphicsItem item, object o);
		void ReleaseObject();
		string ExtraClass { get; set; }
	}
}
