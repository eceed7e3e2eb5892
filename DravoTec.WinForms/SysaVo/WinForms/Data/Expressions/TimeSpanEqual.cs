/*
 * Evaluates both TimeSpan operands against the same row and yields true when they hold the same
 * tick count.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanEqual: BinaryOperation<bool, System.TimeSpan>
	{
		public TimeSpanEqual() {}
		/// <summary>
		/// Field-versus-constant form; the two-operand form below accepts any pair of TimeSpan
		/// operands instead.
		/// </summary>
		public TimeSpanEqual(TimeSpanDataField field, System.TimeSpan value): base(field, value) {}
		public TimeSpanEqual(IOperand<System.TimeSpan> leftHandOperand, IOperand<System.TimeSpan> rightHandOperand): base(leftHandOperand, rightHandOperand) {}

		protected override string OperationID
		{
			get { return Equal; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow).Equals(RightHandOperand.GetTypedValue(dataRow));
		}
	}
}
