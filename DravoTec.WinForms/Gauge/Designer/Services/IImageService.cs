using System;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;
using System.Drawing.Drawing2D;
using System.IO;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services for image manipulation.
	/// </summary>
	[Kind(ServiceLevel.Basic)]
	internal interface IImageService
	{
		/// <summary>
		/// Draws the image.
		/// </summary>
		/// <param name="g">The <see cref="System.Drawing.Graphics"/> object.</param>
		/// <param name="bounds">The bounds.</param>
		/// <param name="obj">The object.</param>
		void DrawImage(Graphics g, Rectangle bounds, object obj);

		/// <summary>
		/// Sets the image location.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="obj">The object.</param>
		void SetImageLocation(PointF location, object obj);

		/// <summary>
		/// Determines whether the specified image has custom size.
		/// </summary>
		/// <param name="obj">The object to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified image has custom size; otherwise, <c>false</c>.
		/// </returns>
		bool IsCustomSize(object obj);

		/// <summary>
		/// Determines whether the specified image should be stretched.
		/// </summary>
		/// <param name="obj">The object to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified image has stretch; otherwise, <c>false</c>.
		/// </returns>
		bool IsStretch(object obj);

		/// <summary>
		/// Gets the image with specified index.
		/// </summary>
		/// <param name="imageIndex">The index of the image.</param>
		/// <returns>The image object.</returns>
		object GetImage(int imageIndex);

		/// <summary>
		/// Gets the image index.
		/// </summary>
		/// <param name="image">The image object.</param>
		/// <returns>The index of the image.</returns>
		int GetImageIndex(object image);

		/// <summary>
		/// Draws the centered image from stream.
		/// </summary>
		/// <param name="g">The <see cref="System.Drawing.Graphics"/> object.</param>
		/// <param name="clientSize">Size of the rendereing area.</param>
		/// <param name="stream">The <see cref="System.IO.Stream"/> object containing the image.</param>
		/// <param name="bitmapRendering">if set to <c>true</c> use InterpolationMode NearestNeighbor</param>
		void DrawCenteredImageFromStream(Graphics g, SizeF clientSize, Stream stream,  Boolean bitmapRendering);
	}
}
