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
    /// A named set of colours the chart takes its series and element colours from.
    /// </summary>
    public class Palette
    {
        public Palette(string name)
        {
        }
    }
}
