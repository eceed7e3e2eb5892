using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Galleries;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Entry of the "Statistical" gallery category. Choosing it makes the statistics extension of
	/// the chart show the given statistical gallery.
	/// </summary>
	internal sealed class StatisticalGalleryItem : GalleryItem
	{
		private readonly Galleries.Gallery statisticalGallery;

		public StatisticalGalleryItem(IGalleryType galleryType)
			: this(GetGallery(galleryType))
		{
			GalleryType = galleryType;
		}

		public StatisticalGalleryItem(Galleries.Gallery gallery)
			: base(gallery.ToString(), false, (int)gallery - 1, DravoTec.WinForms.Gallery.None, null)
		{
			statisticalGallery = gallery;
			Text = GetDisplayName(gallery);
			Tip = Text;
			ApplyDelegate = Apply;
		}

		private static Galleries.Gallery GetGallery(IGalleryType galleryType)
		{
			if (galleryType is BoxPlot) return Galleries.Gallery.BoxPlot;
			if (galleryType is Histogram) return Galleries.Gallery.Histogram;
			if (galleryType is FrequencyPolygon) return Galleries.Gallery.FrequencyPolygon;
			if (galleryType is Ogive) return Galleries.Gallery.Ogive;
			if (galleryType is Regression) return Galleries.Gallery.Regression;
			if (galleryType is XChart) return Galleries.Gallery.XChart;
			if (galleryType is RChart) return Galleries.Gallery.RChart;
			if (galleryType is PChart) return Galleries.Gallery.PChart;
			if (galleryType is NPChart) return Galleries.Gallery.NPChart;
			return Galleries.Gallery.None;
		}

		internal Galleries.Gallery StatisticalGallery
		{
			get { return statisticalGallery; }
		}

		private static string GetDisplayName(Galleries.Gallery gallery)
		{
			switch (gallery)
			{
			case Galleries.Gallery.BoxPlot: return "Box Plot";
			case Galleries.Gallery.FrequencyPolygon: return "Frequency Polygon";
			case Galleries.Gallery.Histogram: return "Histogram";
			case Galleries.Gallery.Ogive: return "Cumulative Frequency Polygon";
			case Galleries.Gallery.Regression: return "Linear Regression";
			case Galleries.Gallery.XChart: return "X-bar (SPC)";
			case Galleries.Gallery.RChart: return "Range (SPC)";
			case Galleries.Gallery.PChart: return "Proportion (SPC)";
			case Galleries.Gallery.NPChart: return "Number Defective (SPC)";
			}
			return gallery.ToString();
		}

		private void Apply(Chart chart)
		{
			if (chart == null)
				return;
			Statistics statistics = null;
			foreach (object extension in chart.Extensions)
			{
				statistics = extension as Statistics;
				if (statistics != null)
					break;
			}
			if (statistics != null)
				statistics.Gallery.Current = statisticalGallery;
		}
	}

	/// <summary>
	/// Loads images shipped with the statistical extension. An image strip holds square cells side
	/// by side; when the strip is not embedded a blank cell is returned.
	/// </summary>
	internal static class ResourceHelper
	{
		private const int CellSize = 16;

		internal static Bitmap GetImageStrip(string name, int index)
		{
			Bitmap strip = LoadBitmap(name);
			if (strip == null)
				return new Bitmap(CellSize, CellSize, PixelFormat.Format32bppArgb);
			using (strip)
			{
				int size = strip.Height;
				int count = Math.Max(1, strip.Width / Math.Max(1, size));
				if (index < 0 || index >= count)
					index = 0;
				return strip.Clone(new Rectangle(index * size, 0, Math.Min(size, strip.Width), size), strip.PixelFormat);
			}
		}

		internal static Bitmap LoadBitmap(string name)
		{
			Assembly assembly = typeof(Statistics).Assembly;
			foreach (string extension in new string[] { ".bmp", ".png", "" })
			{
				Stream stream = assembly.GetManifestResourceStream(typeof(Statistics).Namespace + ".res." + name + extension);
				if (stream != null)
				{
					using (stream)
					{
						using (Bitmap loaded = new Bitmap(stream))
							return new Bitmap(loaded);
					}
				}
			}
			return null;
		}
	}
}

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Bitmaps of the statistical extension (category image, command images). A bitmap that is not
	/// embedded is replaced by a blank 16 x 16 image so menus and galleries still work.
	/// </summary>
	internal static class ResourceImages
	{
		/// <param name="transparentIndex">Index of the cell whose top-left pixel gives the transparent colour, or -1 for the whole bitmap.</param>
		internal static System.Drawing.Bitmap LoadBitmap(string name, int transparentIndex)
		{
			System.Drawing.Bitmap bitmap = ResourceHelper.LoadBitmap(name);
			if (bitmap == null)
				return new System.Drawing.Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			int x = transparentIndex < 0 ? 0 : Math.Min(bitmap.Width - 1, transparentIndex * bitmap.Height);
			bitmap.MakeTransparent(bitmap.GetPixel(x, 0));
			return bitmap;
		}
	}
}
