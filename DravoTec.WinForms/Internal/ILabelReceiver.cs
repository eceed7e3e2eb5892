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
    /// Receives the text an editor produced for a label.
    /// </summary>
    public interface ILabelReceiver
    {
        void SetLabel(int index, string text);
    }
}
