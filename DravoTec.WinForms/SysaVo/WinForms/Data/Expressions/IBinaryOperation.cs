/*
 * Operand with a settable left and right child, plus read-only input and output types that
 * describe the values it takes and yields.
 */
using System;

namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Summary description for IBinaryOperation.
    /// </summary>
    public interface IBinaryOperation : IOperand
    {
        IOperand LeftHandOperand
        {
            get;
            set;
        }

        IOperand RightHandOperand
        {
            get;
            set;
        }

        Type InputType
        {
            get;
        }

        Type OutputType
        {
            get;
        }
    }
}
