/*
 * Returns the row's TimeSpan operand as its signed tick count widened to double, where one tick is
 * 100 nanoseconds, so 1 second gives 10,000,000.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class TimeSpanTicks: UnaryOperation<double, System.TimeSpan>
	{
		public TimeSpanTicks() {}
		public TimeSpanTicks(TimeSpanDataField field): base(field) {}
		public TimeSpanTicks(IOperand<System.TimeSpan> operand): base(operand) {}

		public override double GetTypedValue(object dataRow)
		{
			return Operand.GetTypedValue(dataRow).Ticks;
		}

		protected override string OperationID
		{
			get { return Ticks; }
		}
	}
}
