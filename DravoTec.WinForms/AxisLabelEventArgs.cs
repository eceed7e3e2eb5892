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
    /// Passed to the GetAxisLabel event for each label of an axis whose Notify is set. A handler
    /// may replace <see cref="Text"/>.
    /// </summary>
    public sealed class AxisLabelEventArgs : EventArgs
    {
        private string text;
        private bool textChanged;
        private readonly Axis axis;

        internal AxisLabelEventArgs(Axis axis, string text)
        {
            this.axis = axis;
            this.text = text;
        }

        /// <summary>Gets or sets the text of the label.</summary>
        public string Text
        {
            get { return text; }
            set { text = value; textChanged = true; }
        }

        /// <summary>Gets whether a handler assigned <see cref="Text"/>.</summary>
        public bool TextChanged { get { return textChanged; } }

        /// <summary>Gets the axis the label belongs to.</summary>
        public Axis Axis { get { return axis; } }
    }
}
