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
    /// Converts axis values to the linear scale the axis is laid out on (for example the
    /// logarithm of the value on a logarithmic axis) and back.
    /// </summary>
    public interface IAxisValueConverter
    {
        double ToLinear(double value);
    }
}
