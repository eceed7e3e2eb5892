/*
 * BuildBrush returns a brush for r and a separate background brush through out.
 */
using System.Drawing;
namespace DravoTec.WinForms.Adornments.Internal
{
    public interface IBackgroundAdornmentPainter : IBackgroundAdornment
    {
        Brush BuildBrush(Rectangle r, ref AdornmentInfo info, ref PaintInfo paintInfo, out Brush backgroundBrush);
    }
}
