/*
 * Border operations that take the current PaintInfo. GetClippingPath receives it by ref, so it can
 * update it.
 */
using SysaVo.WinForms.Internal;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DravoTec.WinForms.Adornments.Internal
{
    public interface IBorderAdornmentPainter : IBorderAdornment
    {
        void FillOutsideMargin(IGraphicsEx gx, PaintInfo paintInfo, Rectangle r);
        void GetClippingPath(IGraphicsEx gx, AdornmentItem adornment, ref PaintInfo paintInfo, Rectangle r);
    }
}
