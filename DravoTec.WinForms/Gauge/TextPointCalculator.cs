/*
 * Computes an offset point for drawing text of a given size from its horizontal and vertical
 * StringAlignment values. The constructor stores the alignments and size, and TextPosition pairs
 * the results of the two offset methods into one PointF.
 */
using System.Drawing;

namespace DravoTec.WinForms.Gauge
{
    internal class TextPointCalculator
    {
        private StringAlignment horizontalAlignment;

        private StringAlignment verticalAlignment;

        private SizeF textSize;

        public TextPointCalculator(StringAlignment horizontal, StringAlignment vertical, SizeF size)
        {
            this.horizontalAlignment = horizontal;
            this.verticalAlignment = vertical;
            this.textSize = size;
        }

        public PointF TextPosition()
        {
            return new PointF(this.HorizontalOffset(), this.VerticalOffset());
        }

        /// <summary>
        /// Near gives 0; Center gives minus half the width and Far minus the full width, so a width
        /// of 40 with Center yields -20.
        /// </summary>
        public float HorizontalOffset()
        {
            float num = 0f;
            switch (this.horizontalAlignment)
            {
                case StringAlignment.Center:
                    num -= this.textSize.Width / 2f;
                    break;

                case StringAlignment.Far:
                    num -= this.textSize.Width;
                    break;

                default:
                    num += 0f;
                    break;
            }
            return num;
        }

        /// <summary>
        /// Unlike the horizontal case, these offsets are positive: a height of 12 yields 6 for
        /// Center, 12 for Far and 0 for Near.
        /// </summary>
        public float VerticalOffset()
        {
            float num;
            switch (this.verticalAlignment)
            {
                case StringAlignment.Center:
                    num = this.textSize.Height / 2f;
                    break;

                case StringAlignment.Far:
                    num = this.textSize.Height;
                    break;

                default:
                    num = 0f;
                    break;
            }
            return num;
        }
    }
}
