/*
 * Strips the date part from a row's DateTime operand, leaving a DateTime on the day of
 * DateTime.MinValue whose clock time matches the input.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeOfDate: UnaryOperation<System.DateTime, System.DateTime>
	{
		public TimeOfDate() {}
		public TimeOfDate(DateTimeDataField field): base(field) {}
		public TimeOfDate(IOperand<System.DateTime> operand): base(operand) {}

		public override System.DateTime GetTypedValue(object dataRow)
		{
			System.DateTime value = Operand.GetTypedValue(dataRow);

			System.DateTime date = value.Date;

			// Subtracting the midnight ticks keeps only the time, so 14:30 on any day becomes
			// MinValue plus 14:30; AddTicks also keeps the Kind.
			return value.AddTicks(-date.Ticks);
		}

		protected override string OperationID
		{
			get { return OperationBase.TimeOfDate; }
		}
	}
}
