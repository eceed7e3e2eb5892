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
    /// Reduces the values of field <paramref name="idx"/> from record <paramref name="from"/> to
    /// <paramref name="to"/> (both inclusive) to one value, as the compact formulas do.
    /// </summary>
    public delegate double CompactFormulaHandler(IDataArray data, int idx, int from, int to);
}
