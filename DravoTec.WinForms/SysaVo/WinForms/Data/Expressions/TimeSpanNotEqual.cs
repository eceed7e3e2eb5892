/*
 * Yields true for a row when its two TimeSpan operands differ in tick count; it is the negation of
 * the equality test.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanNotEqual: BinaryOperation<bool, System.TimeSpan>
	{
		public TimeSpanNotEqual() {}
		public TimeSpanNotEqual(TimeSpanDataField field, System.TimeSpan value): base(field, value) {}
		public TimeSpanNotEqual(IOperand<System.TimeSpan> leftHandOperand, IOperand<System.TimeSpan> rightHandOperand): base(leftHandOperand, rightHandOperand) {}

		protected override string OperationID
		{
			get { return NotEqual; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			// Equality is exact in ticks, so 1 second and 1.0000001 seconds are unequal.
			return !LeftHandOperand.GetTypedValue(dataRow).Equals(RightHandOperand.GetTypedValue(dataRow));
		}
	}
}
