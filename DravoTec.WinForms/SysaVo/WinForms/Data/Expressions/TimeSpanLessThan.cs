/*
 * Yields true for a row when the left TimeSpan operand is strictly shorter than the right one,
 * both read from that same row.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanLessThan: BinaryOperation<bool, System.TimeSpan>
	{
		public TimeSpanLessThan() {}
		public TimeSpanLessThan(TimeSpanDataField field, System.TimeSpan value): base(field, value) {}
		public TimeSpanLessThan(IOperand<System.TimeSpan> leftHandOperand, IOperand<System.TimeSpan> rightHandOperand): base(leftHandOperand, rightHandOperand) {}

		protected override string OperationID
		{
			get { return LessThan; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			// Example: 30 seconds against 1 minute gives CompareTo -1, so true; equal spans give 0
			// and false.
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) < 0;
		}
	}
}
