/*
 * Computes one comparable sort key per data row, given the data field collection.
 */
using System;

namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Interface <B>ISortingExpression</B>
    /// </summary>
    public interface ISortingExpression
    {
        IComparable Evaluate(object dataRow, DataFieldCollection dataFields);      
    }
}
