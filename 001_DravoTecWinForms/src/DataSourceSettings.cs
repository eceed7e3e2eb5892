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
    /// Where the chart takes its data from and how the data fields map to series, values and labels.
    /// </summary>
    public class DataSourceSettings : IPropertyManagerContainer, IPersistable
    {
        internal DataSourceSettings(Chart chart)
        {
        }
    }
}
