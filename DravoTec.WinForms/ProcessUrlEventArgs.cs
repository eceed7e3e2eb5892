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
    /// Passed to the ProcessUrl event when the user clicks an element that carries a link.
    /// </summary>
    public sealed class ProcessUrlEventArgs : EventArgs
    {
        private readonly object element;

        internal ProcessUrlEventArgs(object element)
        {
            this.element = element;
        }

        /// <summary>Gets the clicked element.</summary>
        public object Element { get { return element; } }

        /// <summary>Gets or sets whether the handler processed the link.</summary>
        public bool Handled { get; set; }
    }
}
