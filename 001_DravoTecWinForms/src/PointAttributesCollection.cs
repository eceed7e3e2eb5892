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
    /// The attributes set on single points of the chart, by series and point index.
    /// </summary>
    public class PointAttributesCollection
    {
        internal PointAttributesCollection(Chart chart)
        {
        }
    }
}
