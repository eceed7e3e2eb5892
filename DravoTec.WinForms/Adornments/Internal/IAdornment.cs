/*
 * Disposable drawing unit tied to an IAdornmentHost. RecalcLayout updates an item's rectangle and
 * background rectangle by reference. The ref Draw overload paints that item and returns
 * AdornmentFlags. GetInternalOffset reports from and to offsets for a dock area.
 */
using SysaVo.WinForms.Internal;
using System;
using System.Drawing;
namespace DravoTec.WinForms.Adornments.Internal
{
    public interface IAdornment : IDisposable
    {
        AdornmentFlags Flags { get; }
        Color Color { get; set; }
        IAdornmentHost Host { get; set; }
        AdornmentFlags Draw(AdornmentItem adornment, IGraphicsEx gx, ref Rectangle r, ref AdornmentInfo info, ref PaintInfo paintInfo);
        void RecalcLayout(AdornmentItem adornment, ref Rectangle r, ref Rectangle rBack, int nParam);
        void Draw(IGraphicsEx gx, Rectangle r, Color clrExternal);
        void GetInternalOffset(IAdornment adornment, DockArea dockArea, out int nFrom, out int nTo);
    }
}
