using System;
using System.Drawing.Imaging;
using System.IO;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A drawing surface over an image, which can be saved.
	/// </summary>
	public interface IGraphicsExImage : IGraphicsEx
	{
		void SaveImage(Stream stream, ImageFormat format);
		void SaveImage(Stream stream, ImageCodecInfo format, EncoderParameters parameters);
	}
}
