/*
 * Tests per row whether the left TimeSpan operand is at least the right one; both operands are
 * evaluated against the same row before comparing.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanGreaterThanEqual: BinaryOperation<bool, System.TimeSpan>
	{
		public TimeSpanGreaterThanEqual() {}
		public TimeSpanGreaterThanEqual(TimeSpanDataField field, System.TimeSpan value): base(field, value) {}
		public TimeSpanGreaterThanEqual(IOperand<System.TimeSpan> leftHandOperand, IOperand<System.TimeSpan> rightHandOperand): base(leftHandOperand, rightHandOperand) {}

		protected override string OperationID
		{
			get { return GreaterThanEqual; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			// CompareTo returns 0 for equal ticks, so two 5-minute spans pass.
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) >= 0;
		}
	}
}
