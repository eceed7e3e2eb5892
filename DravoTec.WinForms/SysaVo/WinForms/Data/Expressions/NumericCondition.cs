namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// An if-then-else operand with numeric results: TrueExpression where TestCondition holds, else FalseExpression.
	/// </summary>
	public sealed class NumericCondition : Condition<double>
	{
		public NumericCondition()
		{
		}
	}

	/// <summary>
	/// An if-then-else operand with text results: TrueExpression where TestCondition holds, else FalseExpression.
	/// </summary>
	public sealed class StringCondition : Condition<string>
	{
		public StringCondition()
		{
		}
	}

	/// <summary>
	/// An if-then-else operand with true/false results: TrueExpression where TestCondition holds, else FalseExpression.
	/// </summary>
	public sealed class BooleanCondition : Condition<bool>
	{
		public BooleanCondition()
		{
		}
	}
}
