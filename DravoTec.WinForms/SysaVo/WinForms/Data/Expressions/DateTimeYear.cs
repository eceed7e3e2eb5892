/*
 * Evaluates the DateTime operand for the given row and returns its calendar year, from 1 to 9999,
 * as a double result.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class DateTimeYear: UnaryOperation<double, System.DateTime>
	{
		public DateTimeYear() {}
		public DateTimeYear(DateTimeDataField field): base(field) {}
		public DateTimeYear(IOperand<System.DateTime> operand): base(operand) {}

		protected override string OperationID
		{
			get { return YearOfDate; }
		}

		public override double GetTypedValue(object dataRow)
		{
			return Operand.GetTypedValue(dataRow).Year;
		}
	}
}
