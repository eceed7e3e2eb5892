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
    /// <summary>An axis collection whose axes scroll together.</summary>
    public interface IScaleSetter
    {
        /// <summary>Scrolls every axis of the collection to <paramref name="position"/> (0 to 1).</summary>
        void SetScale(double position);
    }
}
