/*
 * Paints a tiled or stretched border from two bitmap slice sets and places a title inside margins
 * read from a template. The selected set is always drawn first with the painter's attributes, and
 * the normal set, when it has an image, is drawn over it without attributes. MeasureTile supplies
 * the edge sizes that ApplyLayout uses to shrink the client rectangle. Paint draws four corner
 * slices from the selected set. TitleRenderer takes an id and a margin rectangle from the parser
 * and hands an adjusted rectangle to the host's DrawTitle.
 */
using System.Diagnostics.CodeAnalysis;

using System;
using System.Drawing;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;
namespace DravoTec.WinForms.Adornments
{
	internal sealed class TiledImagePainter : PaintedElement
	{
		private StockBorderPainter owner;

		/// <summary>
		/// Top layer, drawn with null attributes; when it has no slices, MeasureTile reads sizes
		/// from SelectedImages instead.
		/// </summary>
		internal BitmapSliceSet NormalImages;
		/// <summary>
		/// Bottom layer, drawn with Attributes; it also supplies the corner images used by Paint.
		/// </summary>
		internal BitmapSliceSet SelectedImages;
		internal PainterFlags Flags;

		[SuppressMessageAttribute("Microsoft.Naming","CA1725:ParameterNamesShouldMatchBaseDeclaration")]
		public TiledImagePainter(StockBorderPainter painter) : base(painter)
		{
			this.owner = painter;
			NormalImages = owner.BorderImage;
			SelectedImages = owner.MaskImage;
			Flags = owner.Flags;

			// The wrap mode is cached only when the owner's flags include InternalRectObj.
			if ((Flags & PainterFlags.InternalRectObj) != 0) {
				CacheWrapMode(owner.BorderType);
			}
		}
			
		[SuppressMessageAttribute("Microsoft.Naming","CA1725:ParameterNamesShouldMatchBaseDeclaration")]
		public override void DrawTiles(IGraphicsEx g, PaintMode mode, ref Rectangle r) 
		{			
			ImageSlice normal = NormalImages.GetSlice(mode);
			ImageSlice selected = SelectedImages.GetSlice(mode);

			// The selected slice is drawn unconditionally and stretched to fill r; the normal
			// slice is drawn on top only when it has an image.
			g.DrawImage(selected.Image, r, selected.Bounds.X, selected.Bounds.Y, selected.Bounds.Width, selected.Bounds.Height, GraphicsUnit.Pixel, Attributes);

			if (normal.Image != null) {
				g.DrawImage(normal.Image, r, normal.Bounds.X, normal.Bounds.Y, normal.Bounds.Width, normal.Bounds.Height, GraphicsUnit.Pixel, null);
			}
		}

		[SuppressMessageAttribute("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity")]
		[SuppressMessageAttribute("Microsoft.Naming","CA1725:ParameterNamesShouldMatchBaseDeclaration")]
		public override void DrawTileGrid(IGraphicsEx g, PaintMode mode, ref Rectangle r, int scale, bool horizontal) 
		{
			ImageSlice normal = NormalImages.GetSlice(mode);
			ImageSlice selected = SelectedImages.GetSlice(mode);

			Rectangle normalRect = normal.Bounds;
			Rectangle selectedRect = selected.Bounds;

			bool tiled = false;

			// Tiling needs both the MaskScale flag and a nonzero scale. Otherwise the selected
			// slice is stretched at once, with one source pixel trimmed from each end along the
			// stretch axis: a 10-wide source at X=20 reads columns 21 through 28.
			if ((Flags & PainterFlags.MaskScale) != 0 && scale != 0) {
				tiled = true;
			}
			else if (horizontal) {
				g.DrawImage(selected.Image, r, selectedRect.X + 1, selectedRect.Y, selectedRect.Width - 2, selectedRect.Height, GraphicsUnit.Pixel, Attributes);
			}
			else {
				g.DrawImage(selected.Image, r, selectedRect.X, selectedRect.Y + 1, selectedRect.Width, selectedRect.Height - 2, GraphicsUnit.Pixel, Attributes);
			}

			// A zero scale stretches the normal slice with the same one-pixel trim and ends here,
			// so no tiling happens.
			if (scale == 0) {
				if (normal.Image == null) {
					return;
				}

				if (horizontal) {
					g.DrawImage(normal.Image, r, normalRect.X + 1, normalRect.Y, normalRect.Width - 2, normalRect.Height, GraphicsUnit.Pixel, null);
				}
				else {
					g.DrawImage(normal.Image, r, normalRect.X, normalRect.Y + 1, normalRect.Width, normalRect.Height - 2, GraphicsUnit.Pixel, null);
				}

				return;
			}

			int nLeft = r.Left;
			int nTop = r.Top;
			int nLimit;

			// The first tile sits at r's top-left and has the source size of whichever layer is
			// tiled first.
			Rectangle rect1 = tiled ? new Rectangle(nLeft, nTop, selectedRect.Width, selectedRect.Height) : new Rectangle(nLeft, nTop, normalRect.Width, normalRect.Height);

			if (horizontal) {
				if (tiled) {
					nLimit = r.Right - selectedRect.Width;

					// Whole tiles are drawn while one still fits. With r.Left=0, r.Right=25 and a
					// 10-wide tile, tiles land at 0 and 10; nLeft then reaches 20, which is past
					// nLimit=15, so the loop stops.
					while (nLeft <= nLimit) {
						g.DrawImage(selected.Image, rect1, selectedRect.X, selectedRect.Y, selectedRect.Width, selectedRect.Height, GraphicsUnit.Pixel, Attributes);
						rect1.X += selectedRect.Width;
						nLeft += selectedRect.Width;
					}

					// the last tile may only fit partially
					if (nLeft < r.Right) {
						rect1.Width = r.Right - nLeft;

						// The source width is cut to rect1.Width as well, so the partial tile is
						// cropped to its first columns rather than squeezed.
						g.DrawImage(selected.Image, rect1, selectedRect.X, selectedRect.Y, rect1.Width, selectedRect.Height, GraphicsUnit.Pixel, Attributes);
					}

					// The normal layer restarts at r's left edge with its own tile size, so it is
					// tiled over the selected layer.
					nLeft = r.Left;
					rect1 = new Rectangle(nLeft, nTop, normalRect.Width, normalRect.Height);
				}

				if (normal.Image == null) {
					return;
				}

				// When scale is nonzero but MaskScale is unset, the selected slice was stretched
				// above and only the normal layer is tiled here. Each tile keeps its source
				// height, not r.Height.
				nLimit = r.Right - normalRect.Width;

				while (nLeft <= nLimit) {
					g.DrawImage(normal.Image, rect1, normalRect.X, normalRect.Y, normalRect.Width, normalRect.Height, GraphicsUnit.Pixel, null);
					rect1.X += normalRect.Width;
					nLeft += normalRect.Width;
				}

				if (nLeft < r.Right) {
					rect1.Width = r.Right - nLeft;

					g.DrawImage(normal.Image, rect1, normalRect.X, normalRect.Y, rect1.Width, normalRect.Height, GraphicsUnit.Pixel, null);
				}

				return;
			}
			else { // vertical scale
				if (tiled) {
					// This mirrors the horizontal case along Y, and each tile keeps its source
					// width.
					nLimit = r.Bottom - selectedRect.Height;

					while (nTop <= nLimit) {
						g.DrawImage(selected.Image, rect1, selectedRect.X, selectedRect.Y, selectedRect.Width, selectedRect.Height, GraphicsUnit.Pixel, Attributes);
						rect1.Y += selectedRect.Height;
						nTop += selectedRect.Height;
					}

					// the last tile may only fit partially
					if (nTop < r.Bottom) {
						rect1.Height = r.Bottom - nTop;

						g.DrawImage(selected.Image, rect1, selectedRect.X, selectedRect.Y, selectedRect.Width, rect1.Height, GraphicsUnit.Pixel, Attributes);
					}

					nTop = r.Top;
					rect1 = new Rectangle(nLeft, nTop, normalRect.Width, normalRect.Height);
				}

				if (normal.Image == null) {
					return;
				}

				nLimit = r.Bottom - normalRect.Height;

				while (nTop <= nLimit) {
					g.DrawImage(normal.Image, rect1, normalRect.X, normalRect.Y, normalRect.Width, normalRect.Height, GraphicsUnit.Pixel, null);
					rect1.Y += normalRect.Height;
					nTop += normalRect.Height;
				}

				if (nTop < r.Bottom) {
					rect1.Height = r.Bottom - nTop;

					g.DrawImage(normal.Image, rect1, normalRect.X, normalRect.Y, normalRect.Width, rect1.Height, GraphicsUnit.Pixel, null);
				}
			}
		}

		public override bool ApplyLayout(ref Rectangle r, bool hook, AdornmentPainter source) 
		{
			// When the base layout declines, r is shrunk inward by the measured edges. For
			// example, an Option01 height of 4 and an Option03 height of 6 move Y down by 4 and
			// reduce Height by 10. The method returns true either way.
			if (!base.ApplyLayout(ref r, hook, source)) {
				Size size1 = MeasureTile(PaintMode.Option01);
				Size size2 = MeasureTile(PaintMode.Option03);
				Size size3 = MeasureTile(PaintMode.Option05);
				Size size4 = MeasureTile(PaintMode.Option07);

				r.Y += size1.Height;
				r.Height -= size1.Height + size2.Height;
				r.X += size3.Width;
				r.Width -= size3.Width + size4.Width;
			}

			return true;
		}

		public override Size MeasureTile(PaintMode mode) 
		{
			BitmapSliceSet images;
			PaintMode edges;
			PaintMode opposite; 

			// Sizes come from the selected set whenever the normal set has no slices.
			if (!NormalImages.HasSlices()) {
				images = SelectedImages;
			}
			else {
				images = NormalImages;
			}

			// Other modes use their own slice size, falling back to the selected set's slice when
			// the chosen set has no image. Mode 0 and the five listed modes go to the switch.
			if (mode != 0 && mode != PaintMode.Option01 && mode != PaintMode.Option02 && mode != PaintMode.Option03 && mode != PaintMode.Option05 && mode != PaintMode.Option07) {
				ImageSlice slice = images.GetSlice(mode);

				if (slice.Image == null) {
					return SelectedImages.GetSlice(mode).Bounds.Size;
				}

				return images.GetSlice(mode).Bounds.Size;
			}

			// calculate the max of each opposite edge
			switch (mode) {
				case PaintMode.Option01:
				{
					edges = PaintMode.Option38;
					opposite = PaintMode.Option40;
				}
					break;

				case PaintMode.Option02:
				{
					edges = PaintMode.Option41;
					opposite = PaintMode.Option42;
				}
					break;

				case PaintMode.Option03:
				{
					edges = PaintMode.Option43;
					opposite = PaintMode.Option45;
				}
					break;

				case PaintMode.Option05:
				{
					edges = PaintMode.Option38;
					opposite = PaintMode.Option43;
				}
					break;

				case PaintMode.Option07:
				{
					edges = PaintMode.Option40;
					opposite = PaintMode.Option45;
				}
					break;

				default:
					return new Size(0,0);
			}

			// The result is the larger of each dimension: slices of 3x8 and 5x6 give 5x8.
			Size length1 = images.GetSlice(edges).Bounds.Size;
			Size length2 = images.GetSlice(opposite).Bounds.Size;

			return new Size(System.Math.Max(length1.Width, length2.Width),
				System.Math.Max(length1.Height, length2.Height));
			
		}

		#region Helper Methods
		/// <summary>
		/// The point is the corner's anchor. When the mode has the Option07 bit, the slice ends at
		/// p.X, and with the Option03 bit it ends at p.Y. For example, p=(100,50) with an 8x6 slice
		/// and both bits set draws at (92,44).
		/// </summary>
		void DrawCorner(IGraphicsEx g, PaintMode mode, Point p, ImageAttributes attr) 
		{
			ImageSlice slice = this.SelectedImages.GetSlice(mode);
			Rectangle rect1 = slice.Bounds;

			if ((mode & PaintMode.Option07) != 0) {
				p.X -= rect1.Width;
			}

			if ((mode & PaintMode.Option03) != 0) {
				p.Y -= rect1.Height;
			}

			Rectangle rect2 = new Rectangle(p, rect1.Size);

			g.DrawImage(slice.Image, rect2, rect1.X, rect1.Y, rect1.Width, rect1.Height, GraphicsUnit.Pixel, attr);
		}
		#endregion Helper Methods

		
		public override void Paint(ref PaintInfo pi, ref Rectangle rect) 
		{
			// One attributes object, built from the external color, serves all four corners and is
			// disposed after the last draw. Corner positions use 0 and rect.Right/Bottom rather
			// than rect's location.
			ImageAttributes attr = PaintedElement.CreateAttributes(pi.adornmentInfo.clrExternal);
			IGraphicsEx g = pi.gx;

			DrawCorner(g, PaintMode.Option60, new Point(0, 0), attr);

			DrawCorner(g, PaintMode.Option61, new Point(rect.Right, 0), attr);

			DrawCorner(g, PaintMode.Option62, new Point(0, rect.Bottom), attr);

			DrawCorner(g, PaintMode.Option63, new Point(rect.Right, rect.Bottom), attr);

			attr.Dispose();
		}
	}

	internal sealed class TitleRenderer
	{
		internal Rectangle Margins;
		internal int TitleId;

		public TitleRenderer(ITemplateParser parser)
		{
			// The id is the parser's Count() taken before the margin rectangle is read.
			TitleId = parser.Count();
			this.Margins = AdornmentPainter.ReadRectangle(parser);
		}

		public void ReserveTitle(IAdornmentHost host)
		{
			// The host receives null graphics and an empty rectangle for this id.
			Rectangle rect = new Rectangle(0, 0, 0, 0);
			host.DrawTitle(null, TitleId, ref rect);
		}

		public void DrawTitle(IAdornmentHost host, IGraphicsEx g, ref Rectangle r)
		{
			// The rectangle is copied, so the caller's r is not changed. A nonnegative margin
			// Width or Height sets the size outright, and a negative one shrinks r. For example, r
			// of 200x30 with margins (4,2,-8,-1) gives a 192x29 rectangle offset by 4,2.
			Rectangle rect = r;

			rect.X += this.Margins.X;
			rect.Y += this.Margins.Y;
			
			if (this.Margins.Width >= 0) {
				rect.Width = this.Margins.Width;
			}
			else {					
				rect.Width += this.Margins.Width;
			}
			
			if (this.Margins.Height >= 0) {
				rect.Height = this.Margins.Height;
			}
			else {
				rect.Height += this.Margins.Height;
			}

			host.DrawTitle(g, this.TitleId, ref rect);
		}
	}
}
