/*
 * Maps one value and its DataField to an IComparable sort key.
 */
using System;

namespace SysaVo.WinForms.Data.Expressions
{
    public interface IDataFieldSortingExpression
    {
        IComparable Evaluate(object value, DataField dataField);
    }
}
