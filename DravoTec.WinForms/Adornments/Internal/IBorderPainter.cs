/*
 * Draws border pieces on a Graphics by ContentAlignment, corners at a point and middles into a
 * target rectangle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DravoTec.WinForms.Adornments.Internal
{
    public interface IBorderPainter
    {
        void DrawCorner(Graphics g, Point location, ContentAlignment alignment);
        void DrawMiddle(Graphics g, Rectangle target, ContentAlignment alignment);
        Size GetSize(ContentAlignment alignment);
    }
}
