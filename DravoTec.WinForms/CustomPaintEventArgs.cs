using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Passed to the PrePaint and PostPaint events with the graphics the chart paints on.
    /// A PrePaint handler that sets <see cref="Handled"/> replaces the chart's own drawing.
    /// </summary>
    public sealed class CustomPaintEventArgs : EventArgs
    {
        private readonly Graphics graphics;
        private readonly Rectangle bounds;

        internal CustomPaintEventArgs(Graphics graphics, int width, int height)
            : this(graphics, new Rectangle(0, 0, width, height))
        {
        }

        internal CustomPaintEventArgs(Graphics graphics, Rectangle bounds)
        {
            this.graphics = graphics;
            this.bounds = bounds;
        }

        /// <summary>Gets the graphics the chart is painted on.</summary>
        public Graphics Graphics { get { return graphics; } }

        /// <summary>Gets the painted area.</summary>
        public Rectangle Bounds { get { return bounds; } }

        /// <summary>Gets the width of the painted area.</summary>
        public int Width { get { return bounds.Width; } }

        /// <summary>Gets the height of the painted area.</summary>
        public int Height { get { return bounds.Height; } }

        /// <summary>Gets or sets whether the handler did the painting.</summary>
        public bool Handled { get; set; }
    }
}
