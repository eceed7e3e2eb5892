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
    /// Lets the host configure a chart for the data analysis view that is being applied.
    /// </summary>
    public delegate void ConfigureChartViewDelegate(Chart chart, DataAnalysisView view);
}
