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
    /// Names the axis an axis event (such as UserScroll) is about.
    /// </summary>
    public class AxisEventArgs : EventArgs
    {
        private readonly Axis axis;

        public AxisEventArgs(Axis axis)
        {
            this.axis = axis;
        }

        /// <summary>Gets the axis.</summary>
        public Axis Axis { get { return axis; } }
    }
}
