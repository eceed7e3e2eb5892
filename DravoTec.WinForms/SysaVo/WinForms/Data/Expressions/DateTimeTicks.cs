/*
 * Returns the row's DateTime operand as its tick count, widened to double.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class DateTimeTicks: UnaryOperation<double, System.DateTime>
	{
		public DateTimeTicks() {}
		public DateTimeTicks(DateTimeDataField field): base(field) {}
		public DateTimeTicks(IOperand<System.DateTime> operand): base(operand) {}

		public override double GetTypedValue(object dataRow)
		{
			// Current dates exceed 2^53 ticks, so the double keeps only about 16 significant
			// digits of the count.
			return Operand.GetTypedValue(dataRow).Ticks;
		}

		protected override string OperationID
		{
			get { return Ticks; }
		}
	}
}
