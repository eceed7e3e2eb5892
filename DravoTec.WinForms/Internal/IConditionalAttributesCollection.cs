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
    /// The conditional attributes of a chart.
    /// </summary>
    public interface IConditionalAttributesCollection
    {
    }
}
