/*
 * Callbacks an adornment makes on its owner: color queries and settings, title and background
 * painting, and relayout. OnAdornmentDirty says whether to recalc layout and whether to do it
 * fully.
 */
using SysaVo.WinForms.Internal;
using System.Drawing;
namespace DravoTec.WinForms.Adornments.Internal
{
    public interface IAdornmentHost
    {
        void SetBackColor(Color color);
        void SetBackColor(AdornmentElementColor element);
        Color GetElementColor(AdornmentElementColor element);
        void DrawTitle(IGraphicsEx gx, int titleIndex, ref Rectangle rPos);
        void PaintBackground(ref PaintInfo paintInfo, ref Rectangle r, DockBorder dockBorder);
        void Refresh();
        void RecalcLayout(bool fullLayout);
        void OnAdornmentDirty(bool recalcLayout, bool fullLayout);
    }
}
