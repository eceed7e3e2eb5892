namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// True when both operands are true; the right hand operand is evaluated only when the left hand one is true.
	/// </summary>
	public sealed class And : BinaryOperation<bool, bool>
	{
		public And()
		{
		}

		public And(IOperand<bool> leftHandOperand, IOperand<bool> rightHandOperand)
			: base(leftHandOperand, rightHandOperand)
		{
		}

		protected override string OperationID
		{
			get { return OperationBase.And; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow) && RightHandOperand.GetTypedValue(dataRow);
		}
	}

	/// <summary>
	/// True when either operand is true; the right hand operand is evaluated only when the left hand one is false.
	/// </summary>
	public sealed class Or : BinaryOperation<bool, bool>
	{
		public Or()
		{
		}

		public Or(IOperand<bool> leftHandOperand, IOperand<bool> rightHandOperand)
			: base(leftHandOperand, rightHandOperand)
		{
		}

		protected override string OperationID
		{
			get { return OperationBase.Or; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow) || RightHandOperand.GetTypedValue(dataRow);
		}
	}

	/// <summary>
	/// True when both operands have the same truth value.
	/// </summary>
	public sealed class BooleanEqual : BinaryOperation<bool, bool>
	{
		public BooleanEqual()
		{
		}

		public BooleanEqual(BooleanDataField field, bool value)
			: base(field, value)
		{
		}

		public BooleanEqual(IOperand<bool> leftHandOperand, IOperand<bool> rightHandOperand)
			: base(leftHandOperand, rightHandOperand)
		{
		}

		protected override string OperationID
		{
			get { return OperationBase.Equal; }
		}

		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow) == RightHandOperand.GetTypedValue(dataRow);
		}
	}
}
