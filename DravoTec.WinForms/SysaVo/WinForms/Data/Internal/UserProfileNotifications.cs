/*
 * Declares two event delegates in different namespaces: one carrying ConditionChangedEventArgs,
 * and one taking a DataField.
 */
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Expressions;
using System.ComponentModel.Design;

namespace SysaVo.WinForms.Data.Internal
{
    public delegate void ConditionChangedEventHandler(object sender, ConditionChangedEventArgs args);
}

namespace SysaVo.WinForms.Data
{
    public delegate void OnDataFieldAddedEventHandler(DataField dataField);
}
