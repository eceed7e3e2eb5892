/*
 * Tests per row whether the left TimeSpan operand is no longer than the right one, using
 * TimeSpan.CompareTo on their ticks.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanLessThanEqual: BinaryOperation<bool, System.TimeSpan>
	{
		public TimeSpanLessThanEqual() {}
		public TimeSpanLessThanEqual(TimeSpanDataField field, System.TimeSpan value): base(field, value) {}
		public TimeSpanLessThanEqual(IOperand<System.TimeSpan> leftHandOperand, IOperand<System.TimeSpan> rightHandOperand): base(leftHandOperand, rightHandOperand) {}

		protected override string OperationID
		{
			get { return LessThanEqual; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			// Equal spans give 0 and pass, unlike the strict less-than operation.
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) <= 0;
		}
	}
}
