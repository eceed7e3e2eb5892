using System;
using System.Collections.Generic;
using System.Drawing;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;

namespace DravoTec.WinForms.Internal
{
    internal sealed partial class DockableFrame
    {
        /// <summary>
        /// Paints the whole frame (background, border, bars and the client) into
        /// <paramref name="gx"/>: lays out for painting, paints, and restores the interactive
        /// layout.
        /// </summary>
        public void PaintToGraphics(SysaVo.WinForms.Internal.IGraphicsEx gx, ref Rectangle r, PaintBar paintBar)
        {
            LayoutFlag layoutFlags;
            LayoutFlag interactiveLayoutFlags;
            BeginPaint(gx, ref r, paintBar, out layoutFlags, out interactiveLayoutFlags);
            DoPaint(gx, ref r, paintBar, layoutFlags);
            EndPaint(gx, interactiveLayoutFlags);
        }

        /// <summary>The border adornment of the frame.</summary>
        internal IAdornment Border
        {
            get { return ((IFrame)this).Border; }
            set { ((IFrame)this).Border = value; }
        }

        /// <summary>The background adornment of the frame.</summary>
        internal IAdornment Background
        {
            get { return ((IFrame)this).Background; }
            set { ((IFrame)this).Background = value; }
        }

        /// <summary>Top-left corner of the frame in the coordinates of its host.</summary>
        internal Point Origin
        {
            get { return m_ptOrigin; }
        }

        /// <summary>The docked bars.</summary>
        internal IEnumerable<IDockableBar> Bars
        {
            get { return m_bars; }
        }
    }
}
