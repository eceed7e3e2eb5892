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
    /// Passed to the PrePaintMarker and PaintMarker events for each marker the chart paints.
    /// </summary>
    public sealed class PaintMarkerEventArgs : EventArgs
    {
        internal PaintMarkerEventArgs(Graphics graphics, int series, int point, Rectangle bounds)
        {
            Graphics = graphics;
            Series = series;
            Point = point;
            Bounds = bounds;
        }

        /// <summary>Gets the graphics the marker is painted on.</summary>
        public Graphics Graphics { get; private set; }

        /// <summary>Gets the series index.</summary>
        public int Series { get; private set; }

        /// <summary>Gets the point index.</summary>
        public int Point { get; private set; }

        /// <summary>Gets the marker bounds.</summary>
        public Rectangle Bounds { get; private set; }

        /// <summary>Gets or sets whether the handler painted the marker.</summary>
        public bool Handled { get; set; }
    }
}
