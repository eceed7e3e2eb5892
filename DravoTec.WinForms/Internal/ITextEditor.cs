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
    /// An element whose text can be edited in place; the editor reports the result to the receiver.
    /// </summary>
    public interface ITextEditor
    {
        void Attach(ILabelReceiver receiver);

        /// <summary>The text shown for the item in its collection's labels.</summary>
        string Text { get; set; }
    }
}
