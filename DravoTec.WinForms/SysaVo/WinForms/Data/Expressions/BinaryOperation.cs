using System;
using System.IO;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// An operation with a left hand and a right hand operand of type <typeparamref name="TInput"/> and a result of type <typeparamref name="TOutput"/>.
	/// </summary>
	public abstract class BinaryOperation<TOutput, TInput> : OperationBase, IBinaryOperation, IOperand<TOutput>
		where TOutput : IComparable
		where TInput : IComparable
	{
		readonly static string[] operandsProperties = new string[] { "LeftHandOperand", "RightHandOperand" };

		private PropertyManager propertyManager = new PropertyManager(operandsProperties, new int[] { 0, 1 });

		IOperand<TInput> leftHandOperand;
		IOperand<TInput> rightHandOperand;

		#region Constructors

		protected BinaryOperation()
		{
		}

		/// <summary>
		/// Compares the values of <paramref name="field"/> with the fixed <paramref name="value"/>.
		/// </summary>
		protected BinaryOperation(DataField field, TInput value)
		{
			LeftHandOperand = (IOperand<TInput>)field.CreateLeafOperand();
			RightHandOperand = (IOperand<TInput>)field.CreateLeafOperand(value);
		}

		protected BinaryOperation(IOperand<TInput> leftHandOperand, IOperand<TInput> rightHandOperand)
		{
			LeftHandOperand = leftHandOperand;
			RightHandOperand = rightHandOperand;
		}

		#endregion

		#region Operands

		public IOperand<TInput> LeftHandOperand
		{
			get { return leftHandOperand; }
			set
			{
				leftHandOperand = value;
				if (leftHandOperand != null)
					leftHandOperand.Parent = this;
			}
		}

		public IOperand<TInput> RightHandOperand
		{
			get { return rightHandOperand; }
			set
			{
				rightHandOperand = value;
				if (rightHandOperand != null)
					rightHandOperand.Parent = this;
			}
		}

		IOperand IBinaryOperation.LeftHandOperand
		{
			get { return LeftHandOperand; }
			set { LeftHandOperand = (IOperand<TInput>)value; }
		}

		IOperand IBinaryOperation.RightHandOperand
		{
			get { return RightHandOperand; }
			set { RightHandOperand = (IOperand<TInput>)value; }
		}

		public Type InputType
		{
			get { return typeof(TInput); }
		}

		public Type OutputType
		{
			get { return typeof(TOutput); }
		}

		#endregion

		#region OperationBase implementation

		sealed protected override void RegisterBuilder()
		{
			if (!String.IsNullOrEmpty(this.OperationID))
			{
				Internal.OperationBuilder.RegisterBuilder(this.OperationID, typeof(TInput), typeof(TOutput), this.GetType());
			}
		}

		public override IOperand[] Children
		{
			get { return new IOperand[] { LeftHandOperand, RightHandOperand }; }
		}

		public override IComparable GetValue(object dataRow)
		{
			return GetTypedValue(dataRow);
		}

		public abstract TOutput GetTypedValue(object dataRow);

		public override void RemoveChild(IOperand child)
		{
			if (child == null)
				return;
			if (child.Equals(leftHandOperand))
				leftHandOperand = null;
			else if (child.Equals(rightHandOperand))
				rightHandOperand = null;
		}

		public override void AddChild(IOperand child)
		{
			// The left hand slot is filled first, then the right hand one.
			if (leftHandOperand == null)
				LeftHandOperand = (IOperand<TInput>)child;
			else if (rightHandOperand == null)
				RightHandOperand = (IOperand<TInput>)child;
		}

		public override void ReplaceChild(IOperand oldChild, IOperand newChild)
		{
			if (oldChild == null)
				return;
			if (oldChild.Equals(leftHandOperand))
				LeftHandOperand = (IOperand<TInput>)newChild;
			else if (oldChild.Equals(rightHandOperand))
				RightHandOperand = (IOperand<TInput>)newChild;
		}

		#endregion

		#region IPropertyManagerContainer / IPersistable overrides

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Same order as UnaryOperation: this manager, then the base one level deeper.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);
			writer.WriteObject("LeftHandOperand", LeftHandOperand, null);
			writer.WriteObject("RightHandOperand", RightHandOperand, null);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			bool found;

			base.Load(reader);
			propertyManager.Load(reader);

			// Operands missing from the stream are cleared unless the reader keeps old values.
			bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;

			found = false;
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				IOperand<TInput> left = (IOperand<TInput>)reader.ReadObject("LeftHandOperand", LeftHandOperand, null, out found);
				if (found)
					LeftHandOperand = left;
			}
			if (resetMissing && !found)
				LeftHandOperand = null;

			found = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				IOperand<TInput> right = (IOperand<TInput>)reader.ReadObject("RightHandOperand", RightHandOperand, null, out found);
				if (found)
					RightHandOperand = right;
			}
			if (resetMissing && !found)
				RightHandOperand = null;
		}

		#endregion
	}
}
