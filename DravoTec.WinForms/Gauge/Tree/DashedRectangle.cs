/*
 * Draws a rectangle outline as a hit-target node, using a caller's color at a set translucency,
 * pen width and dash style; the shorter constructors supply a solid style and an alpha of 50, then
 * chain to the full one.
 */
namespace DravoTec.WinForms.Gauge.Tree
{
        using SysaVo.WinForms.Internal;
        using System.Drawing;
        using System.Drawing.Drawing2D;

    internal sealed class DashedRectangle : HitTargetNode
        {
                private readonly Color color;
                private readonly RectangleF bounds;
                private readonly float penWidth;
                private readonly DashStyle dashStyle;
                /// <summary>
                /// Alpha used in place of the color's own alpha when drawing, 0 to 255; 50 when not
                /// given.
                /// </summary>
                private readonly byte alpha;

                public DashedRectangle(RectangleF bounds, Color color, float penWidth)
                        : this(bounds, color, penWidth, DashStyle.Solid)
                {
                }

                public DashedRectangle(RectangleF bounds, Color color, float penWidth, DashStyle dashStyle)
                        : this(bounds, color, penWidth, dashStyle, (byte) 50)
                {
                }

                public DashedRectangle(RectangleF bounds, Color color, float penWidth, DashStyle dashStyle, byte alpha)
                {
                        this.bounds = bounds;
                        this.color = color;
                        this.penWidth = penWidth;
                        this.dashStyle = dashStyle;
                        this.alpha = alpha;
                        return;
                }


                protected override void DrawContent(IGraphicsEx graphics)
                {
                        // Keeps the RGB of color but swaps in the stored alpha, so an opaque red
                        // with alpha 50 becomes a faint red outline.
                        Color color1 = Color.FromArgb((int) this.alpha, this.color);
                        using (Pen pen = new Pen(color1, this.penWidth))
                        {
                                pen.DashStyle = this.dashStyle;
                                // Passing null as the brush draws only the outline; the pen is
                                // disposed when the using block ends.
                                graphics.PaintRectangle(null, pen, this.bounds.X, this.bounds.Y, this.bounds.Width, this.bounds.Height);
                        }
                }
        }
}
