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
    /// The values of one data element (Y, X or YFrom) of the chart data, indexed by series and point.
    /// </summary>
    public interface IDataArray : IDataElement
    {
    }
}
