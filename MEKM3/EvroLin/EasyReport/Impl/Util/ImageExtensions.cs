/*
 * Decodes an image stream, with embedded colour management and data validation enabled, into a
 * standalone Bitmap.
 */
using System.Drawing;
using System.IO;

namespace EvroLin.EasyReport.Impl.Util
{
    internal static class ImageExtensions
    {
        internal static Bitmap ToBitmap(this Stream imageStream)
        {
            using (var image = Image.FromStream(imageStream, true, true))
            {
                // Copies into a new Bitmap so the result survives disposal of the decoded source
                // image.
                return new Bitmap(image);
            }
        }
    }
}
