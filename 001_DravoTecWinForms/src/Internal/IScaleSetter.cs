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
    /// Sets the scale of an axis.
    /// </summary>
    public interface IScaleSetter
    {
    }
}
