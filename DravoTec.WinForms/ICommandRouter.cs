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
    /// A chart element that takes part in command routing: it names the menus it offers, where
    /// it lies, and which command context serves a click on it.
    /// </summary>
    public interface ICommandRouter
    {
        /// <summary>Gets the command ids of the menus the element shows.</summary>
        int[] MenuIds { get; }

        /// <summary>Applies attributes chosen in an action bar panel.</summary>
        void SetAttributes(ICollection attributes, ActionBarPanel panel);

        /// <summary>Gets the data field the element shows, null for none.</summary>
        SysaVo.WinForms.Data.DataField GetDataField();

        /// <summary>Gets the bounds of the element (the highlighted part of it).</summary>
        Rectangle Bounds { get; }

        /// <summary>Gets whether the element is being dragged or edited.</summary>
        bool IsActive { get; }

        /// <summary>Gets the mouse state of the element.</summary>
        MouseButtonState CurrentState { get; }

        /// <summary>Shows a data field of an analysis view on the element.</summary>
        void SelectDataField(SysaVo.WinForms.Data.DataField field, SysaVo.WinForms.Data.IDataAnalysisTransformer transformer);

        /// <summary>Gets the command context that serves a click at the point.</summary>
        ICommandContext GetCommandContext(Point pt);
    }
}
