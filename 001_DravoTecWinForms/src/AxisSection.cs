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
    /// A range of axis values drawn with its own back color, grid lines and label color.
    /// </summary>
    public class AxisSection : AxisSectionBase
    {
        public AxisSection()
        {
        }
    }
}
