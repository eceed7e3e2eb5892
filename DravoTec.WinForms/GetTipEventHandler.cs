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
    /// Handles the chart event that passes a <see cref="GetTipEventArgs"/>.
    /// </summary>
    public delegate void GetTipEventHandler(object sender, GetTipEventArgs e);
}
