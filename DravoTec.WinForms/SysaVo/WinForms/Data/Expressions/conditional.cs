using System;
using System.Data;
using System.IO;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// Provides a base class for unary operations
	/// </summary>
	/// <typeparam name="TOutput">output type</typeparam>
	/// <typeparam name="TInput">input type</typeparam>
	/// <remarks>
	/// This class implements serialization and unary expression tree construction.
	/// </remarks>
	abstract public class UnaryOperation<TOutput, TInput> : OperationBase, IPropertyManagerContainer, IOperand<TOutput>
		where TOutput: IComparable
		where TInput: IComparable
	{
		/// <summary>
		/// The order of names in this array fixes the property slot indexes. "Operand" is slot 0,
		/// which Load passes to ShouldSerialize.
		/// </summary>
		readonly static string[] operandsProperties = new string[] { "Operand" };

		#region IPropertyManagerContainer overrides

		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations,
			out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This manager's state is saved at the current level and index before the base walks
			// nested operands one level deeper starting at index 0. RestorePropertyManagers must
			// read the state back in this same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags are OR-ed in after the base call, because the base assigns these out
			// parameters and would otherwise overwrite this manager's contribution.
			isAnyPropertySet |= propertyManager.IsAnySet;
			isAnyPropertyDirty |= propertyManager.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// The restore mirrors ResolveNestedProperties: this manager first, then the base at
			// level + 1 and index 0. Changing the order in one method without the other misreads
			// the stream.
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

			// The "Operand" name must stay the same as the one read in Load and listed in
			// operandsProperties, or saved streams will not load back.
			writer.WriteObject("Operand", Operand, null);
		}

		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);

			propertyManager.Load(reader);

			IPersistBase persist = reader;
			// Unless the reader keeps old values, an operand absent from the stream is cleared,
			// not kept.
			bool serializeProperties = (persist.Style & PersistableStyle.KeepOldValues) == 0;
			bool didSerializeProperty = false;
			IOperand<TInput> localOperand = default(IOperand<TInput>);

			// Slot 0 is the "Operand" entry in operandsProperties. ShouldSerialize decides whether
			// that entry is read at all.
			if (propertyManager.ShouldSerialize(reader, 0))
			{
				// The current Operand is passed in as the existing instance. The result is
				// assigned only when the reader reports that it actually read the property, so a
				// skipped entry leaves the operand as it was.
				localOperand = (IOperand<TInput>)reader.ReadObject("Operand", Operand, null, out didSerializeProperty);
				if (didSerializeProperty)
				{
					// The assignment goes through the Operand setter so that the loaded operand
					// gets this operation as its Parent.
					Operand = localOperand;
				}
			}

			// Under the explicit style, an operand that is missing from the stream resets Operand
			// to null rather than keeping the value it had before.
			if (serializeProperties && !didSerializeProperty)
			{
				Operand = null;
			}
		}

		/// <summary>
		/// The defaults array runs parallel to operandsProperties and has one entry per named
		/// property.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(operandsProperties, new int[] { Defaults.Initial });

		private static class Defaults
		{
			public const int Initial = 0;
		}

		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UnaryOperation&lt;TOutput, TInput&gt;" /> class
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public UnaryOperation()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnaryOperation&lt;TOutput,TInput&gt;" /> class by specifying a leaf data field
		/// </summary>
		/// <param name="field">
		/// A data field to be used as a left-hand operand of the operation.
		/// </param>
		protected UnaryOperation(DataField field)
		{
			// The leaf operand made from the field must implement IOperand<TInput>, or the cast
			// throws.
			Operand = (IOperand<TInput>)field.CreateLeafOperand();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UnaryOperation&lt;TOutput,TInput&gt;" /> class by specifying an node operand
		/// </summary>
		/// <param name="operand"></param>
		public UnaryOperation(IOperand<TInput> operand)
		{
			Operand = operand;
		}

		#endregion
		#region Implementation of OperationBase

		sealed protected override void RegisterBuilder()
		{
			// Operations with a null or empty OperationID are not registered with the builder.
			// Registration is keyed by the ID together with the input and output types, so each
			// concrete type maps to one builder entry.
			if (!String.IsNullOrEmpty(this.OperationID))
			{
				Internal.OperationBuilder.RegisterBuilder(this.OperationID, typeof(TInput), typeof(TOutput), this.GetType());
			}
		}

		#endregion
		#region IOperand implementation

		/// <summary>
		/// Gets or sets the operand for this operation
		/// </summary>
		/// <remarks>
		/// Once you assign an operand to an operation instance, that very
		/// instance becomes its parent.
		/// </remarks>
		public IOperand<TInput> Operand
		{
			get
			{
				return operand;
			}
			set
			{
				// The field is assigned before Parent is set. Assigning null leaves the previous
				// operand's Parent pointing at this operation.
				operand = value;
				if (operand != null)
				{
					operand.Parent = this;
				}
			}
		}

		public override IOperand[] Children
		{
			// The array always has one element, and that element is null when no operand is set.
			get { return new IOperand[] { Operand }; }
		}

		public override IComparable GetValue(object dataRow)
		{
			return GetTypedValue(dataRow);
		}

		public abstract TOutput GetTypedValue(object dataRow);

		public override void RemoveChild(IOperand child)
		{
			// Calling Equals on child means a null child throws. Clearing the field directly skips
			// the setter, and the removed operand keeps its Parent.
			if (child.Equals(operand))
			{
				operand = null;
			}
		}

		public override void AddChild(IOperand child)
		{
			// A child is accepted only while the slot is empty. Once an operand is set, later
			// AddChild calls do nothing.
			if (null == operand)
			{
				// A child of the wrong operand type fails the cast with InvalidCastException.
				Operand = (IOperand<TInput>)child;
			}
		}

		public override void ReplaceChild(IOperand oldChild, IOperand newChild)
		{
			if (oldChild.Equals(operand))
			{
				// The replacement goes through the setter, so newChild becomes parented here. The
				// old child's Parent is left unchanged.
				Operand = (IOperand<TInput>)newChild;
			}
		}

		#endregion
		#region Private implementation

		// Private members
		IOperand<TInput> operand;
		#endregion
	}

	/// <summary>
	/// Implements Boolean negation (NOT) unary operation.
	/// </summary>
	public sealed class Not : UnaryOperation<bool, bool>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Not" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public Not()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Not" /> class by specifying an operand.
		/// </summary>
		/// <param name="operand">
		/// An operand for this operation.
		/// </param>
		public Not(IOperand<bool> operand) : base (operand)
		{
		}

		#endregion
		#region UnaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.Not;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// This reads the operand's value without a null check, so a missing operand throws
			// NullReferenceException.
			return !Operand.GetTypedValue(dataRow);
		}

		#endregion
	}

	/// <summary>
	/// Implements Boolean IS NULL unary operation.
	/// </summary>
	public sealed class BooleanIsNull : UnaryOperation<bool, bool>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BooleanIsNull" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public BooleanIsNull()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BooleanIsNull" /> class by specifying
		/// a Boolean data field.
		/// </summary>
		/// <param name="field">
		/// A Boolean data field to be used as a left-hand side operand of the operation.
		/// </param>
		public BooleanIsNull(BooleanDataField field) : base (field)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BooleanIsNull" /> class by specifying
		/// an operand.
		/// </summary>
		/// <param name="operand">
		/// A Boolean operand to be used as a left-hand side operand of the operation.
		/// </param>
		public BooleanIsNull(IOperand<bool> operand) : base (operand)
		{
		}

		#endregion
		#region UnaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.IsNull;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// This uses the untyped GetValue, because the typed bool result could never be null. A
			// null return is what marks a missing value here.
			return Operand.GetValue(dataRow) == null;
		}

		#endregion
	}

	/// <summary>
	/// Implements Boolean IS NOT NULL unary operation.
	/// </summary>
	public sealed class BooleanIsNotNull : UnaryOperation<bool, bool>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BooleanIsNotNull" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public BooleanIsNotNull()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BooleanIsNotNull" /> class by specifying
		/// a Boolean data field.
		/// </summary>
		/// <param name="field">
		/// A Boolean data field to be used as a left-hand side operand of the operation.
		/// </param>
		public BooleanIsNotNull(BooleanDataField field) : base (field)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BooleanIsNotNull" /> class by specifying
		/// an operand.
		/// </summary>
		/// <param name="operand">
		/// A Boolean operand to be used as a left-hand side operand of the operation.
		/// </param>
		public BooleanIsNotNull(IOperand<bool> operand) : base (operand)
		{
		}

		#endregion
		#region UnaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.IsNotNull;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// This is the inverse of BooleanIsNull and also uses the untyped GetValue so that a
			// null result can be seen.
			return Operand.GetValue(dataRow) != null;
		}

		#endregion
	}

	/// <summary>
	/// Implements DateTime equality binary operation (=).
	/// </summary>
	public sealed class DateTimeEqual : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeEqual" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeEqual()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeEqual" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeEqual(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeEqual" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeEqual(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region BinaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.Equal;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// DateTime.Equals compares Ticks and ignores Kind, so the same clock reading in local
			// and in UTC counts as equal.
			return LeftHandOperand.GetTypedValue(dataRow).Equals(RightHandOperand.GetTypedValue(dataRow));
		}

		#endregion
	}

	/// <summary>
	/// Implements DateTime inequality binary operation (!=).
	/// </summary>
	public sealed class DateTimeNotEqual : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeNotEqual" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeNotEqual()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeNotEqual" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeNotEqual(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeNotEqual" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeNotEqual(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region BinaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.NotEqual;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// This is the exact negation of the equality test, so Kind is ignored here in the same
			// way.
			return !LeftHandOperand.GetTypedValue(dataRow).Equals(RightHandOperand.GetTypedValue(dataRow));
		}

		#endregion
	}

	/// <summary>
	/// Implements DateTime greater than binary operation (&gt;).
	/// </summary>
	public sealed class DateTimeGreaterThan : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeGreaterThan" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeGreaterThan()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeGreaterThan" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeGreaterThan(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeGreaterThan" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeGreaterThan(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region BinaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.GreaterThan;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// DateTime.CompareTo orders by Ticks alone, with no time zone conversion.
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) > 0;
		}

		#endregion
	}

	/// <summary>
	/// Implements DateTime less than binary operation (&lt;).
	/// </summary>
	public sealed class DateTimeLessThan : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeLessThan" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeLessThan()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeLessThan" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeLessThan(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeLessThan" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeLessThan(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region BinaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.LessThan;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) < 0;
		}

		#endregion
	}

	/// <summary>
	/// Implements DateTime greater than or equal binary operation (&gt;=).
	/// </summary>
	public sealed class DateTimeGreaterThanEqual : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeGreaterThanEqual" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeGreaterThanEqual()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeGreaterThanEqual" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeGreaterThanEqual(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeGreaterThanEqual" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeGreaterThanEqual(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region BinaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.GreaterThanEqual;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) >= 0;
		}

		#endregion
	}

	/// <summary>
	/// Implements DateTime less than or equal binary operation (&lt;=).
	/// </summary>
	public sealed class DateTimeLessThanEqual : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeLessThanEqual" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeLessThanEqual()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeLessThanEqual" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeLessThanEqual(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeLessThanEqual" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeLessThanEqual(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region BinaryOperation implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.LessThanEqual;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			return LeftHandOperand.GetTypedValue(dataRow).CompareTo(RightHandOperand.GetTypedValue(dataRow)) <= 0;
		}

		#endregion
	}

	/// <summary>
	/// Compares the date and quarter-hour portion of fields of the DateTime type.
	/// </summary>
	public sealed class DateTimeSameQuarter : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSameQuarter" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeSameQuarter()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSameQuarter" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeSameQuarter(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSameQuarter" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOPerand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeSameQuarter(IOperand<DateTime> leftHandOPerand, IOperand<DateTime> rightHandOperand) : base (leftHandOPerand, rightHandOperand)
		{
		}

		#endregion
		#region DateTimeEquals implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.SameQuarter;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// Both operands are read once and kept in locals, so each operand is evaluated only
			// once per row even though TimeOfDay and Date are both taken from it.
			DateTime leftOperand = LeftHandOperand.GetTypedValue(dataRow);
			DateTime rightOperand = RightHandOperand.GetTypedValue(dataRow);

			TimeSpan leftTimeOfDay = leftOperand.TimeOfDay;
			TimeSpan rightTimeOfDay = rightOperand.TimeOfDay;
			// Both times of day are cut into 15-minute buckets and the bucket numbers are
			// compared, so 10:14:59 (bucket 40) and 10:00 (bucket 40) match, while 10:14 and 10:15
			// (bucket 41) do not. The cast to int truncates, and TotalMinutes is never negative
			// for a time of day, so truncation acts as floor here.
			if ((int)(leftTimeOfDay.TotalMinutes / 15.0) == (int)(rightTimeOfDay.TotalMinutes / 15.0))
			{
				// The date must also be equal, so the same quarter hour on different days gives
				// false. The bucket test runs first, so the dates are compared only when the
				// buckets already agree.
				return leftOperand.Date.Equals(rightOperand.Date);
			}
			return false;
		}

		#endregion
	}

	/// <summary>
	/// Compares the date portion of fields of the DateTime type.
	/// </summary>
	public sealed class DateTimeSameDay : BinaryOperation<bool, DateTime>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSameDay" /> class.
		/// </summary>
		/// <remarks>
		/// This constructor is intended for internal use only.
		/// </remarks>
		public DateTimeSameDay()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSameDay" /> class by specifying
		/// a left-hand side data field, and a value
		/// </summary>
		/// <param name="field">
		/// A DateTime data field to be used as a left-hand side operand of the operation.
		/// </param>
		/// <param name="value">
		/// A DateTime value to be used as a right-hand side operand of the operation.
		/// </param>
		public DateTimeSameDay(DateTimeDataField field, DateTime value) : base (field, value)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSameDay" /> class by specifying
		/// the left-hand and right-hand operands.
		/// </summary>
		/// <param name="leftHandOperand">
		/// The left-hand operand of the operation.
		/// </param>
		/// <param name="rightHandOperand">
		/// The right-hand operand of the operation.
		/// </param>
		public DateTimeSameDay(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base (leftHandOperand, rightHandOperand)
		{
		}

		#endregion
		#region DateTimeEquals implementation

		/// <summary>
		/// Gets the identifier used to register this operation in the expression builder.
		/// </summary>
		protected override string OperationID
		{
			get
			{
				return OperationBase.SameDay;
			}
		}

		/// <summary>
		/// Retrieves the value of this operation computed against the specified data row.
		/// </summary>
		/// <param name="dataRow">
		/// A data row object.
		/// </param>
		/// <returns>
		/// The value of this operation, a Boolean value.
		/// </returns>
		public override bool GetTypedValue(object dataRow)
		{
			// Only the calendar date of each side is kept, so any two times on the same day
			// compare equal. Date leaves Kind as it was, and DateTime.Equals compares ticks only,
			// so a local and a UTC value that fall on the same date still count as equal.
			DateTime left = LeftHandOperand.GetTypedValue(dataRow).Date;
			return left.Equals(RightHandOperand.GetTypedValue(dataRow).Date);
		}

		#endregion
	}
}
