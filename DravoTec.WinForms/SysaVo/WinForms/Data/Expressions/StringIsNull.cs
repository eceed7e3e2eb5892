using System;

namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// Determines whether the string value of the operand is Null (missing) for a data row.
	/// </summary>
	public sealed class StringIsNull : UnaryOperation<bool, string>
	{
		public StringIsNull()
		{
		}

		/// <summary>
		/// Tests the values of <paramref name="field"/>.
		/// </summary>
		public StringIsNull(StringDataField field)
			: base((StringLeaf)field)
		{
		}

		public StringIsNull(IOperand<string> operand)
			: base(operand)
		{
		}

		protected override string OperationID
		{
			get { return OperationBase.IsNull; }
		}

		/// <summary>
		/// True when the operand has no value (null or DBNull) for <paramref name="dataRow"/>; an empty string is a value.
		/// </summary>
		public override bool GetTypedValue(object dataRow)
		{
			object value = Operand.GetValue(dataRow);
			return value == null || value is DBNull;
		}
	}
}
