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
    /// Receives the results of a mouse hit test on the chart, one method per kind of element.
    /// </summary>
    public interface IHitTestHandler
    {
        void OnHitBackground(HitTestEventArgs e);
        void OnHitPoint(HitTestEventArgs e);
        void OnHitAxis(HitTestEventArgs e);
        void OnHitTitle(HitTestEventArgs e);
        void OnHitLegend(HitTestEventArgs e);
    }
}
