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
    /// Passed to the DrillDown event when the chart drills into a value or back up.
    /// </summary>
    public sealed class DrillDownEventArgs : EventArgs
    {
        private readonly object value;
        private readonly DrillDownDirection direction;

        /// <summary>Set by a handler that performed the drill-down itself, so the chart does nothing more.</summary>
        public bool Handled { get; set; }

        internal DrillDownEventArgs(object value, DrillDownDirection direction)
        {
            this.value = value;
            this.direction = direction;
        }

        /// <summary>Gets the value drilled into, null when drilling up.</summary>
        public object Value { get { return value; } }

        /// <summary>Gets the direction of the drill.</summary>
        public DrillDownDirection Direction { get { return direction; } }

        /// <summary>Gets or sets whether the drill is cancelled.</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Direction of a drill-down step.
    /// </summary>
    public enum DrillDownDirection
    {
        Down,
        Up,
    }
}
