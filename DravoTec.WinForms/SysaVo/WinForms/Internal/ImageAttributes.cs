using System;
using System.Drawing.Imaging;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The colour adjustments of an image drawn through IGraphicsEx; wraps the GDI+ image attributes.
	/// </summary>
	public sealed class ImageAttributes : IDisposable
	{
		private System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

		public System.Drawing.Imaging.ImageAttributes Attributes
		{
			get { return attributes; }
		}

		public void SetColorMatrix(ColorMatrix matrix, ColorMatrixFlag flags, ColorAdjustType type)
		{
			attributes.SetColorMatrix(matrix, flags, type);
		}

		public void Dispose()
		{
			if (attributes != null)
			{
				attributes.Dispose();
				attributes = null;
			}
		}
	}
}
