/*
 * Wraps a GDI+ Graphics behind the IGraphicsEx interfaces and forwards each drawing call to it,
 * adding smoothing settings, a clip region and a stack of offscreen effects. Drawing methods first
 * check IsDrawingSuspended and return without drawing while any empty effect is open. StartEffect,
 * or ChangeItem with opacity-mask info, pushes a frame that stores the current Graphics and points
 * Graphics at an offscreen bitmap. EndEffect, or ChangeItem with null, pops the most recent frame,
 * restores the stored Graphics, applies the effect onto it and disposes the surface, so pushes and
 * pops must pair. Dispose releases the Graphics and image according to two ownership flags.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SysaVo.WinForms.Internal
{
	public sealed class GraphicsEx: IGraphicsExImage, IGraphicsEx, IDisposable
	{
		/// <summary>
		/// Pairs a GDI+ Region with the GraphicsRegion type, so the Clip setter can hand it to
		/// Graphics.Clip.
		/// </summary>
		public class GraphicsNativeRegion: GraphicsRegion
		{
			public GraphicsNativeRegion(RectangleF r)
			{
				m_region = new Region(r);
			}

			public GraphicsNativeRegion(GraphicsPath path)
			{
				m_region = new Region(path);
			}

			public override void Dispose()
			{
				m_region.Dispose();
			}

			public Region Region
			{
				get { return m_region; }
			}

			private Region m_region;
		}
		
		/// <summary>
		/// Holds the last SmoothFlags given to Smooth; m_bSmooth is derived from it and is true
		/// only when borders are smoothed but fills are not.
		/// </summary>
		private SmoothFlags m_smooth;
		private bool m_bSmooth = false;
		private GraphicsRegion m_clip = null;
		private Image m_img = null;
		/// <summary>
		/// When true, Dispose disposes Graphics; m_ownsImage does the same for m_img.
		/// </summary>
		private bool m_bOwner;
		private bool m_ownsImage;
		private Size m_imgSize;
		private Graphics m_graphics;
		private string m_extraClass;

		public Graphics Graphics
		{
			get	{ return m_graphics;}
			set	{ m_graphics = value;}
		}

		/// <summary>
		/// Defaults to owning the Graphics, so Dispose will dispose the caller's object.
		/// </summary>
		public GraphicsEx(Graphics graphics)
			: this(graphics, true)
		{
		}

		/// <summary>
		/// m_ownsImage stays false here, and m_img stays null, so an instance built this way has no
		/// image to save.
		/// </summary>
		public GraphicsEx(Graphics graphics, bool owner)
		{
			Graphics = graphics;
			m_bSmooth = false;
			m_bOwner = owner;
		}

		static public GraphicsEx FromImage(Image img)
		{
			return FromImage(img, true);
		}

		/// <summary>
		/// The Graphics is created here, so it is always owned; only the image's ownership is up to
		/// the caller. The image size is recorded for the blur effect surface.
		/// </summary>
		static public GraphicsEx FromImage(Image img, bool ownsImage)
		{
			Graphics graphics = Graphics.FromImage(img);

			GraphicsEx self = new GraphicsEx(graphics, true);
			self.m_img = img;
			self.m_imgSize = img.Size;
			self.m_ownsImage = ownsImage;
			return self;
		}

		static public GraphicsEx FromImage(Metafile metafile, bool ownsImage)
		{
			Graphics graphics = Graphics.FromImage(metafile);

			GraphicsEx self = new GraphicsEx(graphics, true);
			self.m_img = metafile;
			
			self.m_ownsImage = ownsImage;
			return self;
		}

		/// <summary>
		/// The new bitmap is owned by the result and disposed with it.
		/// </summary>
		static public GraphicsEx CreateForImage(Size size)
		{
			return GraphicsEx.FromImage(new Bitmap(size.Width, size.Height));
		}

		/// <summary>
		/// Setting each field to null after disposal makes a second call do nothing.
		/// </summary>
		public void Dispose()
		{
			if (m_bOwner)
			{
				if (Graphics != null)
				{
					Graphics.Dispose();
					Graphics = null;
				}
			}
			if (m_ownsImage)
			{
				if (m_img != null)
				{
					m_img.Dispose();
					m_img = null;
				}
			}
		}

		/// <summary>
		/// Gives a Graphics for measuring text and fonts only; the 1x1 bitmap is owned and disposed
		/// with the result.
		/// </summary>
		static public GraphicsEx CreateMeasuringGraphics()
		{
			return GraphicsEx.FromImage(new Bitmap(1, 1));
		}

		/// <summary>
		/// Cached DPI; zero means not yet read. Once set, the value is reused for the life of the
		/// process.
		/// </summary>
		static public int g_screenDpi;
		static public int ScreenDpi
		{
			get
			{
				// Reads DpiX from a Graphics of a throwaway Label; both objects are disposed in
				// the finally block even if reading fails.
				if (g_screenDpi == 0)
				{
					Label v_label = null;
					Graphics v_graphics = null;
					try
					{
						v_label = new Label();
						v_graphics = v_label.CreateGraphics();
						g_screenDpi = (int)v_graphics.DpiX;
					}
					finally
					{
						if (v_graphics != null)
						{
							v_graphics.Dispose();
						}
						if (v_label != null)
						{
							v_label.Dispose();
						}
					}
				}
				return g_screenDpi;
			}
		}

		/// <summary>
		/// Scales a value given at 96 DPI to the screen DPI with truncating integer division; at
		/// 120 DPI, 10 becomes 1200/96 = 12 and 1 becomes 120/96 = 1.
		/// </summary>
		static public int LogicalToScreen(int n)
		{
			if (ScreenDpi == 96 || ScreenDpi == 0)
			{
				return n;
			}
			else
			{
				return (n * ScreenDpi)/96;
			}
		}

		public void PaintRectangle(Brush brush, System.Drawing.Pen pen, System.Drawing.Rectangle r)
		{
			PaintRectangle(brush, pen, r.X, r.Y, r.Width, r.Height);
		}

		public void PaintRectangle(Brush brush, System.Drawing.Pen pen, System.Drawing.RectangleF r)
		{
			PaintRectangle(brush, pen, r.X, r.Y, r.Width, r.Height);
		}
		
		/// <summary>
		/// With character ranges, the string is measured as a single range inside a 1000x1000
		/// layout box, and the size is taken from the bounds' right and bottom edges plus one, so
		/// any leading offset is included; bounds ending at 52.3 give a width of 53.3. A null or
		/// empty string gives SizeF.Empty. Otherwise Graphics.MeasureString is used, and a maxWidth
		/// of zero means no width limit.
		/// </summary>
		public SizeF MeasureString(string s, System.Drawing.Font font, int maxWidth, bool useCharacterRanges)
		{
			if (useCharacterRanges)
			{
				if (!string.IsNullOrEmpty(s))
				{
					using (StringFormat format = new StringFormat())
					{
						format.Trimming = StringTrimming.None;
						RectangleF layoutRect = new RectangleF(0f, 0f, 1000f, 1000f);
						format.SetMeasurableCharacterRanges(new CharacterRange[] { new CharacterRange(0, s.Length) });
						Region[] regions = Graphics.MeasureCharacterRanges(s, font, layoutRect, format);
						RectangleF measureRect = regions[0].GetBounds(Graphics);
						return new SizeF(measureRect.Right + 1f, measureRect.Bottom + 1f);
					}
				}
				else
				{
					return SizeF.Empty;
				}
			}
			else
			{
				if (maxWidth != 0)
				{
					return Graphics.MeasureString(s, font, maxWidth);
				}
				else
				{
					return Graphics.MeasureString(s, font);
				}
			}
		}

		public void DrawLine(System.Drawing.Pen pen, int x, int y, int x2, int y2)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawLine(pen, x, y, x2, y2);
		}

		public void DrawLine(Pen pen, float x, float y, float x2, float y2)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawLine(pen, x, y, x2, y2);
		}

		public void DrawPolyLine(Pen pen, Point[] points)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawLines(pen, points);
		}
		
		/// <summary>
		/// A null brush skips the fill and a null pen skips the outline. The fill comes first so
		/// the outline is drawn over it.
		/// </summary>
		public void PaintRectangle(Brush brush, System.Drawing.Pen pen, int x, int y, int w, int h)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				// When only borders are smoothed, antialiasing is switched off for the fill and
				// back on afterwards, so the outline keeps it.
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillRectangle(brush, x, y, w, h);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}

			if (pen != null)
			{
				Graphics.DrawRectangle(pen, x, y, w, h);
			}
		}

		public void PaintRectangle(Brush brush, System.Drawing.Pen pen, float x, float y, float w, float h)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillRectangle(brush, x, y, w, h);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}

			if (pen != null)
			{
				Graphics.DrawRectangle(pen, x, y, w, h);
			}
		}
		
		public void PaintRectangles(Brush brush, Pen pen, Rectangle[] rects)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				Graphics.FillRectangles(brush, rects);
			}	
			if (pen != null)
			{
				Graphics.DrawRectangles(pen, rects);
			}
		}

		public float GetFontHeight(Font font)
		{
			return font.GetHeight(Graphics);
		}

		public void DrawString(string s, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.RectangleF r, System.Drawing.StringFormat format)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawString(s, font, brush, r, format);
		}

		public void DrawString(string s, Font font, Brush brush, float x, float y, StringFormat format)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawString(s, font, brush, x, y, format);
		}

		public void DrawString(string s, Font font, Brush brush, Int32 x, Int32 y, StringFormat format)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawString(s, font, brush, x, y, format);
		} 
        
		/// <summary>
		/// Rotates the text about ptCenter. The transform is saved, the origin is moved to the
		/// center and rotated, and rect is shifted by minus the center so it keeps its place
		/// relative to the pivot: rect at (100,50) with center (120,60) is drawn at (-20,-10). The
		/// saved transform is restored at the end.
		/// </summary>
		public void DrawStringAngle(string s, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.RectangleF rect, System.Drawing.StringFormat format, float angle, System.Drawing.PointF ptCenter)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Matrix mat = Graphics.Transform;
			Graphics.TranslateTransform(ptCenter.X, ptCenter.Y);
			Graphics.RotateTransform(angle);
			rect.Offset(-ptCenter.X, -ptCenter.Y);
			Graphics.DrawString(s, font, brush, rect, format);
			Graphics.Transform = mat;
		}

		/// <summary>
		/// The text is drawn at the new origin after translating to p, so p is the anchor the
		/// rotation turns about.
		/// </summary>
		public void DrawStringAngle(string s, Font font, Brush brush, PointF p, StringFormat format, float angle)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Point p2 = new Point(0, 0);
			Matrix mat = Graphics.Transform;
			Graphics.TranslateTransform(p.X, p.Y);
			Graphics.RotateTransform(angle);
			Graphics.DrawString(s, font, brush, p2, format);
			Graphics.Transform = mat;
		}

		public void PaintPolygon(Brush brush, System.Drawing.Pen pen, Point[] p)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillPolygon(brush, p);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}
			if (pen != null)
			{
				Graphics.DrawPolygon(pen, p);
			}
		}

		public void PaintPolygon(System.Drawing.Brush brush, System.Drawing.Pen pen, PointF[] p)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillPolygon(brush, p);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}

			if (pen != null)
			{
				Graphics.DrawPolygon(pen, p);
			}
		}

		public void PaintEllipse(System.Drawing.Brush brush, System.Drawing.Pen pen, Int32 x, Int32 y, Int32 w, Int32 h)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillEllipse(brush, x, y, w, h);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}
			if (pen != null)
			{
				Graphics.DrawEllipse(pen, x, y, w, h);
			}
		}

		public void PaintEllipse(Brush brush, Pen pen, float x, float y, float w, float h)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillEllipse(brush, x, y, w, h);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}
			if (pen != null)
			{
				Graphics.DrawEllipse(pen, x, y, w, h);
			}
		}
		
		public void DrawArc(Pen pen, Int32 x, Int32 y, Int32 w, Int32 h, double dStartAngle, double dSweepAngle)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawArc(pen, (float)x, (float)y, (float)w, (float)h, (float)dStartAngle, (float)dSweepAngle);
		}

		public void DrawArc(Pen pen, float x, float y, float w, float h, double startAngle, double sweepAngle)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawArc(pen, x, y, w, h, (float)startAngle, (float)sweepAngle);
		}

		public void PaintPie(Brush brush, Pen pen, Rectangle r, double startAngle, double sweepAngle)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			if (brush != null)
			{
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.None;
				}
				Graphics.FillPie(brush, r, (float)startAngle, (float)sweepAngle);
				if (m_bSmooth)
				{
					Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				}
			}
			if (pen != null)
			{
				Graphics.DrawPie(pen, r, (float)startAngle, (float)sweepAngle);
			}
		}

		/// <summary>
		/// A null path draws nothing.
		/// </summary>
		public void PaintPath(System.Drawing.Brush brush, System.Drawing.Pen pen, System.Drawing.Drawing2D.GraphicsPath path)
		{
			if (path != null)
			{
				if (IsDrawingSuspended())
				{
					return;
				}

				if (brush != null)
				{
					Graphics.FillPath(brush, path);
				}
				if (pen != null)
				{
					Graphics.DrawPath(pen, path);
				}
			}
		}

		
		public void DrawCurve(Pen pen, Point[] pt, int nStart, int nCount, float fTension)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawCurve(pen, pt, nStart, nCount, fTension);
		}

		/// <summary>
		/// Adds to the current transform rather than replacing it, so repeated calls accumulate
		/// offsets.
		/// </summary>
		public void SetOrigin(Int32 x, Int32 y)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.TranslateTransform((float)x, (float)y);
		}

		public void DrawImage(Image image, float x, float y)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawImage(image, x, y);
		}

		
		/// <summary>
		/// Scales the whole image, measured in pixels, into r.
		/// </summary>
		public void DrawImage(Image image, RectangleF r)
		{
			Graphics.DrawImage(image, r, new RectangleF(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
		}

		public void DrawImage(Image image, float x, float y, RectangleF src)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawImage(image, x, y, src, GraphicsUnit.Pixel);
		}

		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			// The target rectangle is truncated to integers, so X = 10.7 becomes 10. A null
			// imgAttr draws with no attributes.
			Graphics.DrawImage(image, new Rectangle((int)rTarget.X, (int)rTarget.Y, (int)rTarget.Width, (int)rTarget.Height), x, y, w, h, graphicsUnit, imgAttr == null ? null : imgAttr.Attributes);
		}

		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawImage(image, rTarget, new RectangleF(x, y, w, h), graphicsUnit);
		}
		
		/// <summary>
		/// The imageUrl argument is ignored.
		/// </summary>
		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr, string imageUrl)
		{
			DrawImage(image, rTarget, x, y, w, h, graphicsUnit, imgAttr);
		}

		/// <summary>
		/// Picks the rotation pivot from the format's alignments and then uses the center overload.
		/// Center alignment takes the midpoint with one pixel added before halving: Y = 10 and
		/// Height = 20 give y = 10 + 21/2 = 20.5. Far takes the right or bottom edge. Near takes
		/// the left edge, or the right edge when the format reads right to left.
		/// </summary>
		public void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			float x;
			float y;

			StringAlignment ha = format.Alignment;
			StringAlignment va = format.LineAlignment;

			switch (va)
			{
				case StringAlignment.Center:
					y = rect.Y + (rect.Height + 1)/2;
					break;
					
				case StringAlignment.Far:
					y = rect.Bottom;
					break;

				default:
					y = rect.Y;
					break;
			}

			switch (ha)
			{
				case StringAlignment.Center:
					x = rect.X + (rect.Width + 1)/2;
					break;
					
				case StringAlignment.Far:
					x = rect.Right;
					break;

				default:
					x = rect.X;

					if ((format.FormatFlags & StringFormatFlags.DirectionRightToLeft) != 0)
						x = rect.Right;
					break;
			}

			DrawStringAngle(s, font, brush, rect, format, angle, new PointF(x, y));
		}

		/// <summary>
		/// Draws each segment between neighbours and then closes the shape from the last point back
		/// to the first, so four points give four lines.
		/// </summary>
		public void DrawPolygonBorder(Pen pen, Point[] p)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			int n = p.Length;
			for (int i = 1; i < n; i++)
			{
				Graphics.DrawLine(pen, p[i - 1].X, p[i - 1].Y, p[i].X, p[i].Y);
			}

			Graphics.DrawLine(pen, p[n - 1].X, p[n - 1].Y, p[0].X, p[0].Y);
		}
		
		public void DrawImage(Image image, int x, int y)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawImage(image, x, y);
		}
		public void DrawImage(Image image, int x, int y, Rectangle src)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawImage(image, x, y, src, GraphicsUnit.Pixel);
		}

		public void DrawImage(Image image, Rectangle rTarget, int x, int y, int w, int h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr)
		{
			if (IsDrawingSuspended())
			{
				return;
			}

			Graphics.DrawImage
				(
				image,
				rTarget,
				x, y, w, h,
				graphicsUnit,
				imgAttr == null ? null : imgAttr.Attributes
				);
		}

		public void RenderToolBarCommand(int commandId, ICommandContext context, Rectangle bounds)
		{
		}

		/// <summary>
		/// Fill or Border chooses the path. Border turns on antialiasing, and m_bSmooth is set only
		/// when Fill is absent, so fills are drawn unsmoothed. Fill alone leaves SmoothingMode
		/// unchanged. With neither, SmoothDefault selects Default and its absence selects None.
		/// Image sets bicubic interpolation but clearing it does not reset the mode. For text,
		/// TextSystem takes precedence over Text, Text over TextAntiAlias, and with none of them
		/// text is drawn single-bit grid-fit.
		/// </summary>
		public SmoothFlags Smooth
		{
			get
			{
				return m_smooth;
			}

			set
			{
				m_smooth = value;
				m_bSmooth = false;

				if ((m_smooth & (SmoothFlags.Fill | SmoothFlags.Border)) != 0)
				{
					if ((m_smooth & SmoothFlags.Border) != 0)
					{
						Graphics.SmoothingMode = SmoothingMode.AntiAlias;
						if ((m_smooth & SmoothFlags.Fill) == 0)
						{
							m_bSmooth = true;
						}
					}
				}
				else
				{
					Graphics.SmoothingMode = (m_smooth & SmoothFlags.SmoothDefault) != 0 ? SmoothingMode.Default : SmoothingMode.None;
				}

				if ((m_smooth & SmoothFlags.Image) != 0)
				{
					Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				}

				TextRenderingHint textHint;
				if ((m_smooth & SmoothFlags.TextSystem) != 0)
				{
					textHint = TextRenderingHint.SystemDefault;
				}
				else
				{
					if ((m_smooth & SmoothFlags.Text) != 0)
					{
						textHint = TextRenderingHint.ClearTypeGridFit;
					}
					else
					{
						if ((m_smooth & SmoothFlags.TextAntiAlias) != 0)
						{
							textHint = TextRenderingHint.AntiAlias;
						}
						else
						{
							textHint = TextRenderingHint.SingleBitPerPixelGridFit;
						}
					}
				}

				Graphics.TextRenderingHint = textHint;
			}
		}

		/// <summary>
		/// Always returns null, and the setter discards its value.
		/// </summary>
		public Object CurrentObject
		{
			get
			{
				return null;
			}

			set
			{
			}
		}

		/// <summary>
		/// Always returns null, and the setter discards its value.
		/// </summary>
		public IPaintDCHost CurrentHost
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public GraphicsRegion CreateRegion(RectangleF r)
		{
			return new GraphicsNativeRegion(r);
		}
		public GraphicsRegion CreateRegion(GraphicsPath path)
		{
			return new GraphicsNativeRegion(path);
		}

		/// <summary>
		/// The getter returns the stored object, not Graphics.Clip. Only GraphicsNativeRegion
		/// values change the Graphics clip; other GraphicsRegion types are stored without being
		/// applied. Null resets the clip.
		/// </summary>
		public GraphicsRegion Clip
		{
			get	{ return m_clip;}
			set
			{
				if (value != null)
				{
					GraphicsNativeRegion native = value as GraphicsNativeRegion;
					if (native != null)
					{
						Graphics.Clip = native.Region;
					}
				}
				else
				{
					Graphics.ResetClip();
				}

				m_clip = value;
			}
		}

		#region IGraphicsEx Members

		public void MultiplyTransform(Matrix matrix, MatrixOrder matrixOrder)
		{
			Graphics.MultiplyTransform(matrix, matrixOrder);
		}

		public void RotateTransform(float angle, MatrixOrder matrixOrder)
		{
			Graphics.RotateTransform(angle, matrixOrder);
		}

		public void ScaleTransform(float sx, float sy, MatrixOrder matrixOrder)
		{
			Graphics.ScaleTransform(sx, sy, matrixOrder);
		}

		public void TranslateTransform(float dx, float dy, MatrixOrder matrixOrder)
		{
			Graphics.TranslateTransform(dx, dy, matrixOrder);
		}

		public void ResetTransform()
		{
			Graphics.ResetTransform();
		}

		public Matrix Transform
		{
			get
			{
				return Graphics.Transform;
			}
			set
			{
				Graphics.Transform = value;
			}
		}

		/// <summary>
		/// Returns the GraphicsState as an opaque object. Restore casts it back, so it accepts only
		/// a value from Save.
		/// </summary>
		public object Save()
		{
			return Graphics.Save();
		}

		public void Restore(object state)
		{
			Graphics.Restore((GraphicsState)state);
		}

		#region BeginEffect implementation
		/// <summary>
		/// Remembers the Graphics that was active before an effect, so Pop can restore it and draw
		/// the effect onto it.
		/// </summary>
		private class EffectFrame
		{
			private Graphics g_targetGraphics;
			private EffectSurface g_effect;

			public EffectFrame(Graphics graphics, EffectSurface effect)
			{
				g_targetGraphics = graphics;
				g_effect = effect;
			}

			public Graphics SavedGraphics
			{
				get { return g_targetGraphics; }
			}

			public EffectSurface GetEffect()
			{
				return g_effect;
			}

			public void Release()
			{
				g_effect.ReleaseSurface();
			}

		}

		/// <summary>
		/// Owns an offscreen bitmap and its Graphics. The transform shifts by minus the bounds'
		/// location, so drawing in target coordinates lands at the bitmap origin: with bounds
		/// (50,20,100,80), point (50,20) maps to pixel (0,0).
		/// </summary>
		private abstract class EffectSurface
		{
			protected Bitmap SurfaceBitmap;
			protected Graphics SurfaceGraphics;
			
			protected EffectSurface(Rectangle r)
			{
				SurfaceBitmap = new Bitmap(r.Width, r.Height);
				SurfaceGraphics = Graphics.FromImage(SurfaceBitmap);
				if (!r.Location.IsEmpty)
				{
					SurfaceGraphics.TranslateTransform(-r.X, -r.Y);
				}
			}

			public Graphics GetSurfaceGraphics()
			{
				return SurfaceGraphics;
			}

			public Bitmap GetSurfaceBitmap()
			{
				return SurfaceBitmap;
			}

			public abstract void ApplyEffect(Graphics graphics);


			public virtual void ReleaseSurface()
			{
				SurfaceGraphics.Dispose();
				SurfaceBitmap.Dispose();
			}
		}

		/// <summary>
		/// Renders the mask brush into a second bitmap of the same bounds and translation, then
		/// uses its alpha to replace the alpha of the drawn content.
		/// </summary>
		private class OpacityMaskEffect : EffectSurface
		{
			private Bitmap m_maskBitmap;
			private Point m_location;

			public OpacityMaskEffect(OpacityMaskInfo info)
				: base(info.Bounds)
			{
				Rectangle r = info.Bounds;

				m_location = r.Location;

				m_maskBitmap = new Bitmap(r.Width, r.Height);

				Graphics g = Graphics.FromImage(m_maskBitmap);
				g.TranslateTransform(-r.X, -r.Y);
				g.FillRectangle(info.Brush, new Rectangle(m_location, info.Bounds.Size));
				g.Dispose();
			}

			public override void ApplyEffect(Graphics graphics)
			{
				// Both bitmaps share a size, so one lock rectangle and the surface's stride index
				// both. The offset 4*j+3 selects the alpha byte of a 32-bit pixel. Only pixels
				// with non-zero alpha are changed, and their alpha is replaced rather than
				// multiplied: surface alpha 40 with mask alpha 200 becomes 200, and fully
				// transparent pixels stay transparent.
				Rectangle rLock = new Rectangle(0, 0, SurfaceBitmap.Width, SurfaceBitmap.Height);
				BitmapData surfaceData = SurfaceBitmap.LockBits(rLock, ImageLockMode.ReadWrite, SurfaceBitmap.PixelFormat);
				BitmapData maskData = m_maskBitmap.LockBits(rLock, ImageLockMode.ReadOnly, m_maskBitmap.PixelFormat);

				for (int i = 0; i < surfaceData.Height; i++)
				{
					for (int j = 0; j < surfaceData.Width; j++)
					{
						int n = surfaceData.Stride * i + 4*j + 3;

						byte result = Marshal.ReadByte(surfaceData.Scan0, n);
						if (result != 0)
						{
							byte maskAlpha = Marshal.ReadByte(maskData.Scan0, n);

							byte newAlpha = maskAlpha;

							Marshal.WriteByte(surfaceData.Scan0, n, newAlpha);
						}
					}
				}
				SurfaceBitmap.UnlockBits(surfaceData);
				m_maskBitmap.UnlockBits(maskData);

				// Draws the masked content back at the bounds' original location on the target.
				graphics.DrawImage(SurfaceBitmap, m_location);
			}

			public override void ReleaseSurface()
			{
				base.ReleaseSurface();

				m_maskBitmap.Dispose();
			}
		}

		public class OpacityMaskInfo
		{
			public Rectangle Bounds;
			public Brush Brush;
		}
		

		/// <summary>
		/// Blurs by shrinking the content to a third of its size with bilinear filtering and
		/// stretching it back with bicubic filtering; a 300x150 surface goes through 100x50.
		/// </summary>
		private class BlurEffect : EffectSurface
		{
			public BlurEffect(Rectangle r)
				: base(r)
			{
			}

			public override void ApplyEffect(Graphics graphics)
			{
				Bitmap bmp = new Bitmap(SurfaceBitmap.Size.Width/3, SurfaceBitmap.Size.Height/3);
				Graphics g = Graphics.FromImage(bmp);
				g.InterpolationMode = InterpolationMode.HighQualityBilinear;
				g.DrawImage(SurfaceBitmap, new RectangleF(0, 0, bmp.Width, bmp.Height));
				g.Dispose();

				InterpolationMode mode = graphics.InterpolationMode;
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				// Draws at (0,0), which matches the image-sized surface that StartEffect creates
				// at Point.Empty. The target's interpolation mode is restored afterwards.
				graphics.DrawImage(bmp, new RectangleF(0, 0, SurfaceBitmap.Size.Width, SurfaceBitmap.Size.Height));
				graphics.InterpolationMode = mode;

				bmp.Dispose();
			}
		}

		/// <summary>
		/// A 1x1 surface whose ApplyEffect does nothing, so anything drawn into it is discarded.
		/// </summary>
		private class EmptyEffect : EffectSurface
		{
			public EmptyEffect()
				: base(new Rectangle(0, 0, 1, 1))
			{
			}

			public override void ApplyEffect(Graphics graphics)
			{
			}
		}


		/// <summary>
		/// Created on the first Push. m_nEffectCounter counts the empty effects open on it, and any
		/// count above zero suspends drawing.
		/// </summary>
		private Stack<EffectFrame> m_graphicsStack = null;
		private int m_nEffectCounter = 0;

		private bool IsDrawingSuspended()
		{
			return m_nEffectCounter > 0;
		}

		/// <summary>
		/// The stored Graphics may itself be an effect surface, which lets effects nest; each Pop
		/// returns to the level below it.
		/// </summary>
		private void Push(EffectSurface effect)
		{
			EffectFrame frame = new EffectFrame(Graphics, effect);

			if (m_graphicsStack == null)
			{
				m_graphicsStack = new Stack<EffectFrame>();
			}

			m_graphicsStack.Push(frame);
			Graphics = effect.GetSurfaceGraphics();
		}


		/// <summary>
		/// Stack&lt;T&gt;.Pop throws on an empty stack, so a call needs an earlier matching Push.
		/// The counter drops only for empty effects, matching StartEffect's increment. Graphics is
		/// restored before ApplyEffect, and the surface is released only after its content has been
		/// drawn.
		/// </summary>
		private void Pop()
		{
			EffectFrame frame = m_graphicsStack.Pop();

			if (frame.GetEffect() is EmptyEffect)
			{
				m_nEffectCounter--;
			}

			Graphics = frame.SavedGraphics;

			frame.GetEffect().ApplyEffect(frame.SavedGraphics);
		
			frame.Release();
		}

		/// <summary>
		/// Non-null info opens an opacity mask, while null closes the most recent frame, whatever
		/// kind of effect it is.
		/// </summary>
		private void DoBeginEffect(OpacityMaskInfo info)
		{
			if (info != null)
			{
				Push(new OpacityMaskEffect(info));
				return;
			}

			Pop();
		}

		#endregion

		#region IGraphicsEx Members

		/// <summary>
		/// Always returns true.
		/// </summary>
		bool IGraphicsEx.StartEffect(string name)
		{
			// This name blurs a surface the size of the image given to FromImage. Every other
			// name opens a surface that discards its content and suspends drawing until
			// EndEffect.
			if (name == "BlurBitmapEffect")
			{
				Push(new BlurEffect(new Rectangle(Point.Empty, m_imgSize)));
			}
			else
			{
				Push(new EmptyEffect());
				m_nEffectCounter++;
			}
			return true;
		}
			
		void IGraphicsEx.EndEffect()
		{
			Pop();
		}

		#endregion
		#endregion

		#region IGraphicsEx Members

		void IGraphicsEx.BeginPaint(IntPtr hWnd, Graphics graphics, Rectangle r, Rectangle clipRect, GraphicsPaintFlags flags)
		{
		}

		void IGraphicsEx.EndPaint()
		{
		}

		/// <summary>
		/// Returns a new instance that owns a new bitmap of the given size.
		/// </summary>
		IGraphicsExImage IGraphicsEx.BuildPainter(System.Drawing.Size size)
		{
			Bitmap b = new Bitmap(size.Width, size.Height);
			return GraphicsEx.FromImage(b);		
		}

		GraphicsCapabilities IGraphicsEx.Capabilities
		{
			get {return GraphicsCapabilities.GdiPlus;}
		}

		/// <summary>
		/// Only OpacityMask is handled and other items are ignored. A non-null value that is not
		/// OpacityMaskInfo makes the cast throw.
		/// </summary>
		void IGraphicsEx.ChangeItem(GraphicsItem item, object o)
		{
			switch (item)
			{
				case GraphicsItem.OpacityMask:
					DoBeginEffect((OpacityMaskInfo)o);
					break;
			}
		}

		void IGraphicsEx.ReleaseObject()
		{
			// do nothing
		}

		string IGraphicsEx.ExtraClass
		{
			get { return m_extraClass; }
			set { m_extraClass = value; }
		}

		#endregion

		#region IGraphicsExImage Members

		/// <summary>
		/// Writes the image given to FromImage; only instances created from an image have one to
		/// save.
		/// </summary>
		void IGraphicsExImage.SaveImage(Stream stream, ImageFormat format)
		{
			m_img.Save(stream, format);
		}

		void IGraphicsExImage.SaveImage(Stream stream, ImageCodecInfo format, EncoderParameters parameters)
		{
			m_img.Save(stream, format, parameters);
		}

		#endregion

		#region FixedLinearBrush
	
		/// <summary>
		/// Stores the two gradient endpoints, a ColorBlend, an optional transform and an opacity
		/// that starts at 1.0.
		/// </summary>
		public sealed class FixedLinearBrush : Brush 
		{
			public FixedLinearBrush(PointF p1, PointF p2, ColorBlend blend)
			{
				m_point1 = p1;
				m_point2 = p2;
				m_blend = blend;

				m_matTransform = null;
				m_opacity = 1.0f;
			}

			public PointF Point1
			{
				get { return m_point1; }
			}

			public PointF Point2
			{
				get { return m_point2; }
			}

			public ColorBlend ColorBlend
			{
				get { return m_blend; }
			}


			public Matrix Transform
			{
				get { return m_matTransform; }
				set { m_matTransform = value; }
			}

			public float Opacity
			{
				get { return m_opacity; }
				set { m_opacity = value; }
			}

			/// <summary>
			/// The clone gets the same ColorBlend and Matrix references, not copies, so changing
			/// one of those objects affects both brushes.
			/// </summary>
			public override object Clone()
			{
				FixedLinearBrush ret = new FixedLinearBrush(this.m_point1, this.m_point2, this.m_blend);
				ret.Transform = m_matTransform;
				ret.Opacity = m_opacity;
				return ret;
			}

			private PointF m_point1;
			private PointF m_point2;
			private ColorBlend m_blend;
			private Matrix m_matTransform;
			private float m_opacity;
		}
		#endregion
	}
}
