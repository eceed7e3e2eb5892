/*
 * Turns literal values, operands, operations, leaves and typed conditions into nodes of type
 * TNode; IOperand.Format<T> takes one of these formatters.
 */
using System;

namespace SysaVo.WinForms.Data.Expressions
{
    public interface IFormatter<TNode>
    {
        TNode Format(string value);
        TNode Format(double? value);
        TNode Format(bool? value);
        TNode Format(DateTime? value);

		TNode Format(TimeSpan? value);
		
		TNode Format(IOperand operand);

        TNode Format(OperationBase operation);
        TNode Format(ILeafOperand leaf);

        TNode Format<T>(Condition<T> condition) where T : IComparable;

    }
}
