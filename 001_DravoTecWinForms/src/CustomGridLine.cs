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
    /// A grid line drawn at a given axis value, with an optional text.
    /// </summary>
    public class CustomGridLine : AxisSectionBase
    {
        public CustomGridLine()
        {
        }
    }
}
