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
    /// Passed to the ConditionalAttributesCallback event for each painted point. A handler may
    /// pick the conditional attributes to apply (<see cref="Attributes"/>, an index into
    /// Chart.ConditionalAttributes, -1 for none) or redirect the test to another point.
    /// </summary>
    public sealed class ConditionalAttributesEventArgs : EventArgs
    {
        internal ConditionalAttributesEventArgs(int series, int point)
        {
            Series = series;
            Point = point;
            Attributes = -1;
        }

        /// <summary>Gets or sets the series index.</summary>
        public int Series { get; set; }

        /// <summary>Gets or sets the point index.</summary>
        public int Point { get; set; }

        /// <summary>Gets or sets the index of the conditional attributes that apply, -1 for none.</summary>
        public int Attributes { get; set; }
    }
}
