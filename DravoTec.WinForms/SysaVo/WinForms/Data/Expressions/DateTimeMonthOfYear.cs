/*
 * Reads a DateTime from the operand for a given row and returns its month, 1 to 12, widened to
 * double as the result.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class DateTimeMonthOfYear: UnaryOperation<double, System.DateTime>
	{
		public DateTimeMonthOfYear() {}
		public DateTimeMonthOfYear(DateTimeDataField field): base(field) {}
		public DateTimeMonthOfYear(IOperand<System.DateTime> operand): base(operand) {}

		protected override string OperationID
		{
			get { return MonthOfYear; }
		}

		public override double GetTypedValue(object dataRow)
		{
			return Operand.GetTypedValue(dataRow).Month;
		}
	}
}
