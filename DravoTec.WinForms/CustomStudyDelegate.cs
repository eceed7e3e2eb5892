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
    /// Computes a custom study in place on the values of the study series.
    /// </summary>
    public delegate void CustomStudyDelegate(DataValues data);
}
