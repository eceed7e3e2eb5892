/*
 * Draws a string centered on the origin of the current coordinate space, after prepending a matrix
 * to the transform, and restores the graphics state afterwards.
 */
using System.Drawing;
using SysaVo.WinForms.Internal;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class TextLabel : HitTargetNode
    {
        private readonly string text;
        private readonly float fontSize;

        public TextLabel(string text, float fontSize)
        {
            this.fontSize = fontSize;
            this.text = text;
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            object state;
            // Restoring this state at the end keeps the extra transform from reaching nodes drawn
            // later.
            state = graphics.Save();
            Matrix matrix;
            using (matrix = ShareUtils.CreateInvertedMatrix())
            {
                // Prepend applies this matrix to the text's points before the existing transform.
                graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
                Font font;
                // World units make the font height scale with the transform.
                using (font = new Font("Arial", this.fontSize, GraphicsUnit.World))
                {
                    StringFormat format;
                    using (format = new StringFormat())
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        graphics.DrawString(this.text, font, Brushes.Black, 0, 0, format);
                    }
                }
            }
            graphics.Restore(state);
        }
    }
}
