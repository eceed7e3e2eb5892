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
    /// An object that applies its pending settings to the chart when asked.
    /// </summary>
    public interface IRefreshable
    {
        void Apply2();
    }
}
