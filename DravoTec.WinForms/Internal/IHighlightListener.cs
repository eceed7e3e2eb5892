using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms;

namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Is told when the highlighted element of the chart changes.
    /// </summary>
    public interface IHighlightListener
    {
        void OnHighlight(object sender, DravoTec.WinForms.Internal.Highlight.HighlightEventArgs e);
    }
}
