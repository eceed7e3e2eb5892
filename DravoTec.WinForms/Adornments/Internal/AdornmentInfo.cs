/*
 * Adornment state passed by reference to Draw and BuildBrush and nested in PaintInfo. Being a
 * struct, copies do not share changes.
 */
using System.Drawing;
namespace DravoTec.WinForms.Adornments.Internal
{
    public struct AdornmentInfo
    {
        public IAdornmentHost host;
        public IAdornment adornmentOutside;
        public IAdornment adornmentBack;
        public int nParam;
        public Color clrBack;
        public Color clrExternal;
        public Rectangle rBack;
        public bool bNoBack;
        public bool bNoAdornment;
        public Point ptOffset;
        public DockBorder dockBorder;
    }
}
