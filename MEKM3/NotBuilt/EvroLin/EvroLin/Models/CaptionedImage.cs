/*
 * Value type pairing an image with its caption; default(CaptionedImage) holds two nulls.
 */
using System.Drawing;

namespace EvroLin.EvroLin.Models
{
	public struct CaptionedImage
	{
		public Image Image { get; set; }
		public string Caption { get; set; }
	}
}
