/*
 * Keeps a table of source rectangles that cut slices out of bitmaps, indexed by the low five bits
 * of a PaintMode value. Create builds the table from integers read through a template parser.
 * ApplySlices extends the table to 23 entries with stock regions. GetSlice pairs a rectangle with
 * a bitmap. Render replaces one slice with a tiled, enlarged bitmap, and from then on bitmaps are
 * looked up in a per-index cache.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DravoTec.WinForms.Adornments
{
	[DefaultMember("Item")]
	internal sealed class BitmapSliceSet
	{
		private Rectangle[] areaDefinitions;
		private Bitmap[] cachedStateImages;
		private Bitmap background;
		private Bitmap nonStateImage;
		
		/// <summary>
		/// Both images start as the same bitmap, and ApplySlices may later replace nonStateImage.
		/// </summary>
		private BitmapSliceSet(Rectangle[] areas, Bitmap image)
		{
			this.areaDefinitions = areas;
			this.background = (this.nonStateImage = image);
		}
		
		public BitmapSliceSet()
		{
		}
		
		/// <summary>
		/// The rectangle array is cloned because Render and ApplySlices rewrite or replace it,
		/// which would otherwise change the source set as well.
		/// </summary>
		public BitmapSliceSet(BitmapSliceSet source, Bitmap image) : this((Rectangle[]) source.areaDefinitions.Clone(), image)
		{
		}

		public static Rectangle[] ReadSlices(ITemplateParser parser)
		{
			// Values are read in order: the image count, then the defined count, then an index, x,
			// y, width and height for each defined entry. A first value of -1 means there is no
			// table.
			int imageCount = parser.Count();
			if (imageCount == -1)
			{
				return null;
			}
			
			Rectangle[] result = new Rectangle[imageCount];
			int definedCount = parser.Count();
			int i = 0;
			for (int defined = 0; defined < definedCount; defined++)
			{
				int nextIndex = parser.Count();
				// Indices skipped before nextIndex become Rectangle.Empty. For example, a count of
				// 3 with one entry at index 2 leaves indices 0 and 1 empty.
				while (i < nextIndex)
				{
					result[i] = Rectangle.Empty;
					i++;
				}
				
				int x = parser.Count();
				int y = parser.Count();
				int width = parser.Count();
				int height = parser.Count();
				result[i++] = new Rectangle(x, y, width, height);
			}
			
			return result;
		}

		public static BitmapSliceSet Create(ITemplateParser parser, Bitmap image)
		{
			Rectangle[] result;
			if ((result = BitmapSliceSet.ReadSlices(parser)) == null)
			{
				return null;
			}
			return new BitmapSliceSet(result, image);
		}

		[SpecialName]
		public bool HasSlices()
		{
			if (this.areaDefinitions == null)
			{
				return false;
			}
			return true;
		}

		public void ApplySlices(StockBitmaps source, bool useMask)
		{
			Rectangle[] rectangles = new Rectangle[23];
			Array.Copy(this.areaDefinitions, 0, rectangles, 0, this.areaDefinitions.Length);
			// Stock regions are stored from index 15 on, and Render's cache gives indices 15 to 22
			// nonStateImage.
			Array.Copy(source.Regions, 0, rectangles, 15, source.Regions.Length);
			if (!useMask)
			{
				this.nonStateImage = source.BorderBitmap;
			}
			else
			{
				this.nonStateImage = source.MaskBitmap;
			}
			this.areaDefinitions = rectangles;
		}

		[SpecialName]
		public ImageSlice GetSlice(PaintMode mode)
		{
			Bitmap bitmap;
			// The low five bits give a slice index from 0 to 31.
			int num = ((int)mode) & 31;
			
			if (this.areaDefinitions == null || num >= this.areaDefinitions.Length)
			{
				return new ImageSlice(Rectangle.Empty, null);
			}
			
			// Once Render has built the cache, the cache picks the bitmap and the Option09 flag no
			// longer matters.
			if (this.cachedStateImages != null)
			{
				bitmap = this.cachedStateImages[num];
			}
			else if ((mode & PaintMode.Option09) != 0)
			{
				bitmap = this.nonStateImage;
			}
			else
			{
				bitmap = this.background;
			}
			
			return new ImageSlice(this.areaDefinitions[num], bitmap);
		}

		private void CopyTiled(Bitmap source, Rectangle area, Bitmap target, bool horizontal)
		{
			int width = area.Width;
			int height = area.Height;
			int left = area.X;
			int top = area.Y;
			int offsetX = 0;
			int offsetY = 0;
			
			// One tile is copied pixel by pixel, clipped to the target, then the offset moves
			// along one axis until it reaches the target edge.
			while (true)
			{
				for (int i = 0; i < width && offsetX + i < target.Width; i++)
				{
					for (int j = 0; j < height && offsetY + j < target.Height; j++)
					{
						Color color = source.GetPixel(i + left, j + top);
						target.SetPixel(offsetX + i, offsetY + j, color);
					}
				}
				
				if (horizontal)
				{
					offsetX += width;
					if (offsetX >= target.Width)
					{
						return;
					}
				}
				else
				{
					offsetY += height;
					if (offsetY >= target.Height)
					{
						return;
					}
				}
			}
		}

		public bool Render(PaintMode mode, bool resize)
		{
			ImageSlice slice = this.GetSlice(mode);
			if (slice.Image == null)
			{
				return true;
			}
			
			Size size = slice.Bounds.Size;
			Size tileSize = size;
			if (resize)
			{
				int extent = 200;
				if ((mode & PaintMode.Option08) != 0)
				{
					size.Width = extent;
				}
				else if ((mode & PaintMode.Option04) != 0)
				{
					// The height is raised from 200 by an amount based on the tile height. A
					// height of 30 gives 200+30-20=210, and a height of 40 gives 240.
					size.Height = extent + tileSize.Height - extent % tileSize.Height;
				}
				else
				{
					return false;
				}
			}
			
			Bitmap bitmap = new Bitmap(size.Width, size.Height);
			this.CopyTiled(slice.Image, slice.Bounds, bitmap, (mode & PaintMode.Option08) != 0);
			
			if (this.cachedStateImages == null)
			{
				this.cachedStateImages = new Bitmap[this.areaDefinitions.Length];
				for (int i = 0; i < this.areaDefinitions.Length; i++)
				{
					// The cache starts with nonStateImage for indices 15 to 22 and background for
					// all others.
					this.cachedStateImages[i] = (i < 15 || i > 22) ? this.background : this.nonStateImage;
				}
			}
			
			int index = ((int)mode) & 31;
			// The slice now covers the whole new bitmap from its origin.
			this.areaDefinitions[index] = new Rectangle(0, 0, size.Width, size.Height);
			this.cachedStateImages[index] = bitmap;
			return true;
		}
	}
}
