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
    /// An element whose data fields can be mapped to chart data (values, labels).
    /// </summary>
    public interface IDataFieldMappable
    {
        void MapFields(DataFieldMappingCollection mappings);
    }
}
