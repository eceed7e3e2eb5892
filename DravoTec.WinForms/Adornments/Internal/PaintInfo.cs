/*
 * Drawing state passed by reference through Draw, BuildBrush and GetClippingPath: graphics,
 * several rectangles, adornments, nested AdornmentInfo and a clipping path.
 */
using SysaVo.WinForms.Internal;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DravoTec.WinForms.Adornments.Internal
{
    public struct PaintInfo
    {
        public IGraphicsEx gx;
        public Rectangle r;
        public Rectangle rClient;
        public Rectangle rAll;
        public Rectangle rMain;
        public IAdornment adornment;
        public IAdornment adornmentBack;
        public AdornmentInfo adornmentInfo;
        public PaintBar paintBar;
        public GraphicsPath clippingPath;
    }
}
