/*
 * Value bundle of border parameters: int sizes and offsets, a PaintMode per side, corner,
 * rectangle, inner and outer part, an alignment and two colors. Assigning it copies every field.
 */
using System.Drawing;
namespace DravoTec.WinForms.Adornments
{
    internal struct BorderSettings
    {
        public int Offset;
        public int Spacing;
        public PaintMode OuterStyle;
        public PaintMode InnerStyle;
        public PaintMode LeftStyle;
        public PaintMode TopStyle;
        public PaintMode RightStyle;
        public PaintMode BottomStyle;
        public PaintMode CornerStyle;
        public PaintMode RectStyle;
        public AlignMode Alignment;
        public Color OuterColor;
        public Color InnerColor;
        public bool Visible;
        public int Extent;
        public int Depth;
        public int Radius;
        public int Thickness;
    }
}
