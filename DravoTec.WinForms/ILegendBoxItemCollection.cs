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
    /// A set of items shown in the legend box.
    /// </summary>
    public interface ILegendBoxItemCollection
    {
    }
}
