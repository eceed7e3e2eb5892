using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge
{
    /// <summary>
    /// Creates the default gauge elements
    /// </summary>
    internal class GaugeElementFactory : GaugeElementFactoryBase
    {
        /// <summary>
        /// Creates an element for the given sizing.
        /// </summary>
        /// <param name="sizing">The sizing.</param>
        /// <returns></returns>
        public override IGaugeElement CreateElement(ChartSizing sizing)
        {
            return new DefaultGaugeElement(sizing);
        }

        /// <summary>
        /// An element without host that scales by the width
        /// </summary>
        private class DefaultGaugeElement : GaugeElement
        {
            /// <summary>
            /// No host is passed, so this element must not reach code that calls Host members, such
            /// as BuildMatrix with a margin.
            /// </summary>
            public DefaultGaugeElement(ChartSizing sizing)
                : base(sizing, null)
            {
            }

            /// <summary>
            /// The transformation for the size bounds
            /// </summary>
            /// <param name="bounds"></param>
            /// <returns></returns>
            public override Matrix ComputeMatrix(Size bounds)
            {
                var matrix = new Matrix();
                matrix.Reset();
                using (Matrix inverted = ShareUtils.CreateInvertedMatrix())
                {
                    // Starting from identity and multiplying by the inverted matrix gives an owned
                    // copy of it; the temporary is disposed right away.
                    matrix.Multiply(inverted);
                }

                // Width alone sets both axes, so logical unit 1 equals the full pixel width and
                // the height is not taken into account.
                float scale = bounds.Width;
                matrix.Scale(scale, scale);
                return matrix;
            }
        }
    }
}
