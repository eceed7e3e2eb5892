using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
	// A brush that tiles a rendered drawing : 
	sealed class DrawingTileBrush : VectorBrush, IXamlObject
	{
		/// <summary>
		/// Size of the offscreen bitmap the drawing is rendered into; ToSize truncates, so 10.7 by
		/// 5.2 gives a 10 by 5 tile.
		/// </summary>
		private RectangleF viewbox;
		private PathElement source;
		/// <summary>
		/// Cached texture brush, rebuilt only when alpha or the source fill changes; owned here and
		/// released in Dispose.
		/// </summary>
		private Brush myVecBrush = null;
		private float lastAlpha;
		/// <summary>
		/// Compared by reference, so a new fill object forces a re-render even when it looks the
		/// same.
		/// </summary>
		private Brush lastFill = null;

		public override object CreateObject(IGraphicsEx gx, Shape shape, float alpha,
				 ref RectangleF bounds, float thickness, StrokeAttributes strokeAttr, ref bool changedItem, ref bool shouldDispose)
		{
			// if the alpha value or fill brush are changed since the last
			//	application, we need to re-render the brush content
			if (null == myVecBrush || lastAlpha != alpha || !object.ReferenceEquals(lastFill, source.Fill))
			{
				lastAlpha = alpha;
				// create the appropriate size bitmap
				Size bmpSize = viewbox.Size.ToSize();
				Image bmp = null;
				Bitmap tmpBmp = new Bitmap(bmpSize.Width, bmpSize.Height);

				// create a graphics from this bitmap
				IGraphicsEx gxCopy = GraphicsEx.FromImage(tmpBmp, false);

				if (null != gxCopy)
				{
					// Set the background color
					gxCopy.PaintRectangle(Brushes.Transparent, Pens.Transparent, 0, 0, bmpSize.Width, bmpSize.Height);

					// The drawing is scaled to the whole bitmap, so the viewbox origin is not
					// applied, only its size.
					source.DrawShape(gxCopy, new RectangleF(PointF.Empty, bmpSize));

					// bmp stays null if no graphics could be created from the bitmap.
					bmp = tmpBmp;

					gxCopy.Dispose();
				}

				// this is the initial setting of the lastFill value
				lastFill = source.Fill;

				// and if there's already a brush defined, 
				// we need to dispose it before replacing it
				if (null != myVecBrush)
				{
					myVecBrush.Dispose();
					myVecBrush = null;
				}

				// now we create the texture brush from the rendered bitmap
				// for using with whatever we're drawing
				myVecBrush = new TextureBrush(bmp, WrapMode.Tile);

				// The texture brush holds its own copy of the image, so the rendered bitmap can be
				// released here.
				bmp.Dispose();
			}

			// the brush is owned here and shouldn't be disposed by the caller
			shouldDispose = false;

			// The same instance is returned on every call until a re-render replaces it.
			return myVecBrush;
		}

		public override void Dispose()
		{
			if (null != myVecBrush)
			{
				myVecBrush.Dispose();
				myVecBrush = null;
			}
		}

		public override bool ParseValue(string key, string value)
		{
			switch (key)
			{
				case "Viewbox":
					viewbox = VectorUtils.ParseRectangleF(value);
					return true;
				default:
					return false;
			}
		}

		public override bool SetValue(string key, object value)
		{
			switch (key)
			{
				case "Drawing":
					source = (PathElement)value;
					return true;
				default:
					return false;
			}
		}
	}

	// A png or jpg brush : 
	sealed class ImageFileBrush : VectorBrush, IXamlObject
	{
		private TextureBrush lastVecBrush;
		private string source;

		/// <summary>
		/// The image file is read only on the first call; a later change to Source has no effect
		/// until Dispose clears the brush.
		/// </summary>
		public override object CreateObject(IGraphicsEx gx, Shape shape, float alpha,
				 ref RectangleF bounds, float thickness, StrokeAttributes strokeAttr, ref bool changedItem, ref bool shouldDispose)
		{
			// create the TextureBrush from our source the first time we're called
			if (null == lastVecBrush)
				lastVecBrush = new TextureBrush(Image.FromFile(source));

			// prevent the dispose code from being called, because the brush is kept here
			shouldDispose = false;

			return lastVecBrush;
		}

		public override void Dispose()
		{
			if (null != lastVecBrush)
			{
				lastVecBrush.Dispose();
				lastVecBrush = null;
			}
		}

		public override bool ParseValue(string key, string value)
		{
			switch (key)
			{
				case "Source":
					source = value;
					return true;
				default:
					return base.ParseValue(key, value);
			}
		}

		public override bool SetValue(string key, object value)
		{
			switch (key)
			{
				case "Source":
					string sValue = value.ToString();
					source = sValue;
					return true;
				default:
					return base.SetValue(key, value);
			}
		}

		/// <summary>
		/// Source is typed as an image so editors treat it as a file; every other key is treated as
		/// a brush.
		/// </summary>
		public override int GetPropertyType(string key)
		{
			switch (key)
			{
				case "Source":
					return (int)(PropertyTypes.Image);
				default:
					return (int)(PropertyTypes.Brush);
			}
		}
	};
}
