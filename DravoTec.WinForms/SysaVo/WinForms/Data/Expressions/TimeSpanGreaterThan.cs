/*
 * Yields true for a row when the left TimeSpan operand is strictly longer than the right, by
 * CompareTo on their ticks.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanGreaterThan: BinaryOperation<bool, System.TimeSpan>
	{
		public TimeSpanGreaterThan() {}
		public TimeSpanGreaterThan(TimeSpanDataField field, System.TimeSpan value): base(field, value) {}
		public TimeSpanGreaterThan(IOperand<System.TimeSpan> leftHandOperand, IOperand<System.TimeSpan> rightHandOperand): base(leftHandOperand, rightHandOperand) {}

		protected override string OperationID
		{
			get { return GreaterThan; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			// Negative spans order below zero, so minus one hour is not greater than zero.
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) > 0;
		}
	}
}
