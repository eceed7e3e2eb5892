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
    /// An extension of the chart: a gallery or another object that hooks into the chart.
    /// </summary>
    public interface IExtension
    {
    }
}
