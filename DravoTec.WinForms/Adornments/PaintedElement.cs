using System;
using System.Drawing;
using System.Drawing.Imaging;
using ImageAttributes = SysaVo.WinForms.Internal.ImageAttributes;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;

namespace DravoTec.WinForms.Adornments
{
	/// <summary>
	/// Painter of a skinned border built from a template (<see cref="AdornmentPainter"/>): it
	/// holds the border colour, the colour attributes the tinted (mask) layer is drawn with, the
	/// fill colour and host, and lays out the frame; subclasses draw the tiles.
	/// </summary>
	internal abstract class PaintedElement : IBorderPainter
	{
		private readonly AdornmentPainter source;
		private Color color = Color.Empty;
		private Color fillColor = Color.Empty;
		private IAdornmentHost host;
		private IAdornment innerAdornment;
		private ImageAttributes attributes;

		/// <summary>The template's own colour; used when no colour was set.</summary>
		internal Color c = Color.Empty;

		protected PaintedElement(AdornmentPainter painter)
		{
			this.source = painter;
		}

		#region Colours

		/// <summary>Attributes the tinted layer is drawn with (set by <see cref="Prepare"/>).</summary>
		protected ImageAttributes Attributes
		{
			get { return attributes; }
		}

		internal void SetColor(Color value)
		{
			color = value;
		}

		/// <summary>
		/// The border colour: the colour set, else the template's colour, else the host's colour
		/// for the template's colour role.
		/// </summary>
		internal Color GetColor()
		{
			if (!color.IsEmpty)
				return color;
			if (!c.IsEmpty)
				return c;
			if (host != null && source != null)
				return host.GetElementColor(source.ColorRole);
			return Color.Empty;
		}

		/// <summary>First colour of the gradient layers; empty takes the host's colour.</summary>
		internal Color FillColor
		{
			get { return fillColor; }
			set { fillColor = value; }
		}

		internal IAdornmentHost Host
		{
			get { return host; }
			set
			{
				host = value;
				if (innerAdornment != null)
					innerAdornment.Host = value;
			}
		}

		/// <summary>
		/// Builds the attributes that tint a mask image with <paramref name="tint"/>: the grey
		/// levels of the mask are scaled by the colour's channels. An empty colour leaves the
		/// image as it is.
		/// </summary>
		internal static ImageAttributes CreateAttributes(Color tint)
		{
			ImageAttributes result = new ImageAttributes();
			if (tint.IsEmpty)
				return result;
			ColorMatrix matrix = new ColorMatrix();
			matrix.Matrix00 = tint.R / 255f;
			matrix.Matrix11 = tint.G / 255f;
			matrix.Matrix22 = tint.B / 255f;
			matrix.Matrix33 = tint.A / 255f;
			result.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
			return result;
		}

		/// <summary>
		/// Makes the painter ready to draw with the template <paramref name="painter"/>: the
		/// tinted layer takes the border colour, or the external colour when no border colour is
		/// known.
		/// </summary>
		internal void Prepare(AdornmentPainter painter, Color external)
		{
			Color tint = GetColor();
			if (tint.IsEmpty)
				tint = external;
			ReleaseAttributes();
			attributes = CreateAttributes(tint);
		}

		private void ReleaseAttributes()
		{
			if (attributes != null)
			{
				attributes.Dispose();
				attributes = null;
			}
		}

		/// <summary>Releases the drawing resources; the template stays with its owner.</summary>
		internal void Release()
		{
			ReleaseAttributes();
			IDisposable inner = innerAdornment as IDisposable;
			if (inner != null)
				inner.Dispose();
			innerAdornment = null;
		}

		#endregion

		#region Inner rectangle

		/// <summary>
		/// The adornment that draws the inner rectangle in place of the tiles, for templates
		/// whose inner rectangle is a simple border (see <see cref="CacheWrapMode"/>).
		/// </summary>
		internal IAdornment InnerAdornment
		{
			get { return innerAdornment; }
		}

		/// <summary>Keeps a simple border of <paramref name="type"/> for the inner rectangle.</summary>
		protected void CacheWrapMode(SimpleBorderType type)
		{
			innerAdornment = new SimpleBorder(type);
			innerAdornment.Host = host;
		}

		#endregion

		#region Layout

		/// <summary>
		/// Takes the template's bounds off <paramref name="r"/> when it has any and reports
		/// whether it did; painters that measure their frame from the tiles override this.
		/// </summary>
		public virtual bool ApplyLayout(ref Rectangle r, bool hook, AdornmentPainter painter)
		{
			if (painter == null || painter.Bounds == Rectangle.Empty)
				return false;
			Deflate(ref r, painter.Bounds, true);
			return true;
		}

		/// <summary>
		/// The rectangle inside the frame: <paramref name="r"/> less the insets
		/// (left, top, right, bottom as X, Y, Width, Height), or less the frame's own size when no
		/// insets are given.
		/// </summary>
		internal Rectangle GetInnerRect(ref Rectangle r, ref Rectangle insets)
		{
			Rectangle inner = r;
			if (insets != Rectangle.Empty)
				Deflate(ref inner, insets, true);
			else
				ApplyLayout(ref inner, false, null);
			return inner;
		}

		/// <summary>Takes the template's outer margins off <paramref name="r"/>.</summary>
		internal void ApplyMargins(ref Rectangle r, AdornmentPainter painter)
		{
			ApplyMargins(ref r, true, painter);
		}

		/// <summary>
		/// Takes the template's outer margins (its inset) off <paramref name="r"/>, or adds them
		/// back when <paramref name="remove"/> is false.
		/// </summary>
		internal void ApplyMargins(ref Rectangle r, bool remove, AdornmentPainter painter)
		{
			if (painter == null)
				return;
			Deflate(ref r, painter.Inset, remove);
		}

		private static void Deflate(ref Rectangle r, Rectangle insets, bool remove)
		{
			int sign = remove ? 1 : -1;
			r.X += sign * insets.X;
			r.Y += sign * insets.Y;
			r.Width -= sign * (insets.X + insets.Width);
			r.Height -= sign * (insets.Y + insets.Height);
		}

		/// <summary>
		/// The rectangles of the layers (each <paramref name="r"/> less its left, top, right and
		/// bottom inset), or null without layers.
		/// </summary>
		internal Rectangle[] GetLayerRects(EdgeRect[] layers, Rectangle r)
		{
			if (layers == null || layers.Length == 0)
				return null;
			Rectangle[] rects = new Rectangle[layers.Length];
			for (int i = 0; i < layers.Length; i++)
			{
				EdgeRect layer = layers[i];
				rects[i] = Rectangle.FromLTRB(r.Left + layer.Left, r.Top + layer.Top, r.Right - layer.Right, r.Bottom - layer.Bottom);
			}
			return rects;
		}

		#endregion

		#region Painting

		public abstract Size MeasureTile(PaintMode mode);

		public abstract void DrawTiles(IGraphicsEx g, PaintMode mode, ref Rectangle r);

		public abstract void DrawTileGrid(IGraphicsEx g, PaintMode mode, ref Rectangle r, int scale, bool horizontal);

		/// <summary>Paints the pieces that lie outside the frame (external corners).</summary>
		public virtual void Paint(ref PaintInfo pi, ref Rectangle rect)
		{
		}

		/// <summary>Size of the piece <paramref name="mode"/>.</summary>
		internal Size GetSize(PaintMode mode)
		{
			return MeasureTile(mode);
		}

		/// <summary>Draws the piece <paramref name="mode"/> stretched into <paramref name="r"/>.</summary>
		internal void Paint(IGraphicsEx g, PaintMode mode, ref Rectangle r)
		{
			DrawTiles(g, mode, ref r);
		}

		/// <summary>Draws the piece <paramref name="mode"/> along <paramref name="r"/>, tiled by <paramref name="scale"/>.</summary>
		internal void Paint(IGraphicsEx g, PaintMode mode, ref Rectangle r, int scale, bool horizontal)
		{
			DrawTileGrid(g, mode, ref r, scale, horizontal);
		}

		internal void PaintExternalCorners(ref PaintInfo pi, ref Rectangle r)
		{
			Paint(ref pi, ref r);
		}

		#endregion

		#region IBorderPainter

		/// <summary>The piece of the outer frame at <paramref name="alignment"/>.</summary>
		private static PaintMode GetFramePiece(ContentAlignment alignment)
		{
			switch (alignment)
			{
				case ContentAlignment.TopLeft: return PaintMode.Option38;
				case ContentAlignment.TopCenter: return PaintMode.Option39;
				case ContentAlignment.TopRight: return PaintMode.Option40;
				case ContentAlignment.MiddleLeft: return PaintMode.Option41;
				case ContentAlignment.MiddleRight: return PaintMode.Option42;
				case ContentAlignment.BottomLeft: return PaintMode.Option43;
				case ContentAlignment.BottomCenter: return PaintMode.Option44;
				default: return PaintMode.Option45;
			}
		}

		void IBorderPainter.DrawCorner(Graphics g, Point location, ContentAlignment alignment)
		{
			PaintMode mode = GetFramePiece(alignment);
			Rectangle r = new Rectangle(location, MeasureTile(mode));
			using (GraphicsEx gx = new GraphicsEx(g, false))
				DrawTiles(gx, mode, ref r);
		}

		void IBorderPainter.DrawMiddle(Graphics g, Rectangle target, ContentAlignment alignment)
		{
			PaintMode mode = GetFramePiece(alignment);
			bool horizontal = alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.BottomCenter;
			using (GraphicsEx gx = new GraphicsEx(g, false))
				DrawTileGrid(gx, mode, ref target, 0, horizontal);
		}

		Size IBorderPainter.GetSize(ContentAlignment alignment)
		{
			return MeasureTile(GetFramePiece(alignment));
		}

		#endregion
	}
}
