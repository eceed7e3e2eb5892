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
    /// Passed to the Highlighting event before an element is highlighted. A handler may set
    /// <see cref="Handled"/> to cancel or replace <see cref="Resolver"/>.
    /// </summary>
    public sealed class HighlightingEventArgs : EventArgs
    {
        private readonly object element;

        internal HighlightingEventArgs(object element)
        {
            this.element = element;
        }

        /// <summary>Highlighting raised by the mouse over a hit-test element (null when nothing is under it).</summary>
        internal HighlightingEventArgs(System.Windows.Forms.MouseEventArgs mouse, IHitTestElement element)
            : this((object)element)
        {
            this.mouse = mouse;
        }

        private readonly System.Windows.Forms.MouseEventArgs mouse;

        /// <summary>Gets the mouse arguments of the highlighting, null when no mouse action caused it.</summary>
        internal System.Windows.Forms.MouseEventArgs Mouse { get { return mouse; } }

        /// <summary>Gets the element about to be highlighted.</summary>
        public object Element { get { return element; } }

        /// <summary>Gets or sets whether highlighting is cancelled.</summary>
        public bool Handled { get; set; }

        /// <summary>Gets or sets the resolver that decides what gets highlighted.</summary>
        public DravoTec.WinForms.Internal.Highlight.IHighlightResolver Resolver { get; set; }
    }
}
