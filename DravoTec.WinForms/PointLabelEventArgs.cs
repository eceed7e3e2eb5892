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
    /// Passed to the GetPointLabel event for each point label the chart draws. A handler may
    /// replace <see cref="Text"/> or set <see cref="Handled"/> to drop the label.
    /// </summary>
    public sealed class PointLabelEventArgs : EventArgs
    {
        private string text;
        private bool textChanged;
        private readonly int series;
        private readonly int point;
        private readonly Axis axis;

        internal PointLabelEventArgs(string text, int series, int point, Axis axis)
        {
            this.text = text;
            this.series = series;
            this.point = point;
            this.axis = axis;
        }

        /// <summary>Gets or sets the text of the label.</summary>
        public string Text
        {
            get { return text; }
            set { text = value; textChanged = true; }
        }

        /// <summary>Gets whether a handler assigned <see cref="Text"/>.</summary>
        public bool TextChanged { get { return textChanged; } }

        /// <summary>Gets or sets whether the label is left out.</summary>
        public bool Handled { get; set; }

        /// <summary>Gets the series index of the point.</summary>
        public int Series { get { return series; } }

        /// <summary>Gets the index of the point within its series.</summary>
        public int Point { get { return point; } }

        /// <summary>Gets the axis the labelled value belongs to.</summary>
        public Axis Axis { get { return axis; } }
    }
}
