using System;
using SysaVo.WinForms.Data;

namespace SysaVo.WinForms.Data.Expressions
{
	#region Class StringEqual

	/// <summary>
	/// A string equal comparison expression.
	/// </summary>
	/// <class>StringEqual</class>

	public sealed class StringEqual : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string equal comparison expression.
		/// </summary> 

		public StringEqual() : base() { }

		/// <summary>
		/// Initializes instance of a string equal comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringEqual(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string equal comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringEqual(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				// Each expression names its operation through this identifier, so it must differ
				// for every class.
				return Equal; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			// The left operand is read first, then the right. Each operand reads its own value
			// from the same row.
			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// string.Compare uses the current culture, so the result can change with the thread's
			// culture. A null sorts before every string and two nulls compare as 0, so a null
			// field equals a null value and a null never equals any text, even an empty one.
			return (string.Compare(leftHandValue , rightHandValue , IgnoreCase) == 0);
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringEqual

	#region Class StringNotEqual

	/// <summary>
	/// A string not equal comparison expression.
	/// </summary>
	/// <class>StringNotEqual</class>

	public sealed class StringNotEqual : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string not equal comparison expression.
		/// </summary> 

		public StringNotEqual() : base() { }

		/// <summary>
		/// Initializes instance of a string not equal comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringNotEqual(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string not equal comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringNotEqual(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				// Must stay different from the Equal identifier so that the two expressions can be
				// told apart.
				return NotEqual; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// The exact opposite of StringEqual: a null against any non-null string is not equal,
			// but null against null is equal and gives false here.
			return (string.Compare(leftHandValue , rightHandValue , IgnoreCase) != 0);
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringNotEqual

	#region Class StringGreaterThan

	/// <summary>
	/// A string greater than comparison expression.
	/// </summary>
	/// <class>StringGreaterThan</class>

	public sealed class StringGreaterThan : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string greater than comparison expression.
		/// </summary> 

		public StringGreaterThan() : base() { }

		/// <summary>
		/// Initializes instance of a string greater than comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringGreaterThan(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string greater than comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringGreaterThan(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				return GreaterThan; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// A null field sorts below every string, so it is never greater than a non-null value.
			// Any non-null field is greater than a null value.
			return (string.Compare(leftHandValue , rightHandValue , IgnoreCase) > 0);
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringGreaterThan

	#region Class StringLessThan

	/// <summary>
	/// A string less than comparison expression.
	/// </summary>
	/// <class>StringLessThan</class>

	public sealed class StringLessThan : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string less than comparison expression.
		/// </summary> 

		public StringLessThan() : base() { }

		/// <summary>
		/// Initializes instance of a string less than comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringLessThan(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string less than comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringLessThan(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				return LessThan; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// A null field is less than every non-null value, so rows with no text pass a
			// less-than filter whenever the value is set.
			return (string.Compare(leftHandValue , rightHandValue , IgnoreCase) < 0);
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringLessThan

	#region Class StringGreaterThanEqual

	/// <summary>
	/// A string greater than or equal comparison expression.
	/// </summary>
	/// <class>StringGreaterThanEqual</class>

	public sealed class StringGreaterThanEqual : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string greater than or equal comparison expression.
		/// </summary> 

		public StringGreaterThanEqual() : base() { }

		/// <summary>
		/// Initializes instance of a string greater than or equal comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringGreaterThanEqual(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string greater than or equal comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringGreaterThanEqual(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				return GreaterThanEqual; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// Two nulls compare as 0, so a null field passes against a null value. Against a
			// non-null value, a null field never passes.
			return (string.Compare(leftHandValue , rightHandValue , IgnoreCase) >= 0);
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringGreaterThanEqual

	#region Class StringLessThanEqual

	/// <summary>
	/// A string less than or equal comparison expression.
	/// </summary>
	/// <class>StringLessThanEqual</class>

	public sealed class StringLessThanEqual : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string less than or equal comparison expression.
		/// </summary> 

		public StringLessThanEqual() : base() { }

		/// <summary>
		/// Initializes instance of a string less than or equal comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringLessThanEqual(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string less than or equal comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringLessThanEqual(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				return LessThanEqual; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// A null field always passes, because null sorts lowest and equals another null.
			return (string.Compare(leftHandValue , rightHandValue , IgnoreCase) <= 0);
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringLessThanEqual

	#region Class StringStartsWith

	/// <summary>
	/// A string starts with evaluated string comparison expression.
	/// </summary>
	/// <class>StringStartsWith</class>

	public sealed class StringStartsWith : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string starts with comparison expression.
		/// </summary> 

		public StringStartsWith() : base() { }

		/// <summary>
		/// Initializes instance of a string starts with comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringStartsWith(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string starts with comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringStartsWith(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				// Names this expression as the starts-with operation.
				return StartsWith; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			// Stays false unless both operands give text, so a missing value means no match.
			bool returnValue = false;

			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// A null on either side means no match. The ordering expressions instead treat null as
			// the lowest string.
			if (leftHandValue == null) return returnValue;
			if (rightHandValue == null) return returnValue;

			// The current culture decides case folding when IgnoreCase is set. An empty value
			// matches every non-null field, because every string starts with an empty string.
			returnValue = leftHandValue.StartsWith(rightHandValue, IgnoreCase, System.Globalization.CultureInfo.CurrentCulture);

			return returnValue;
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringStartsWith

	#region Class StringEndsWith

	/// <summary>
	/// A string ends with evaluated string comparison expression.
	/// </summary>
	/// <class>StringEndsWith</class>

	public sealed class StringEndsWith : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string ends with comparison expression.
		/// </summary> 

		public StringEndsWith() : base() { }

		/// <summary>
		/// Initializes instance of a string ends with comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringEndsWith(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string ends with comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringEndsWith(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				return EndsWith; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			// Stays false unless both operands give text.
			bool returnValue = false;

			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// A null on either side means no match, the same rule as in StringStartsWith.
			if (leftHandValue == null) return returnValue;
			if (rightHandValue == null) return returnValue;

			// An empty value matches every non-null field. Culture and case rules are the same as
			// in StringStartsWith.
			returnValue = leftHandValue.EndsWith(rightHandValue, IgnoreCase, System.Globalization.CultureInfo.CurrentCulture);

			return returnValue;
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringEndsWith

	#region Class StringContains

	/// <summary>
	/// A string contains evaluated string comparison expression.
	/// </summary>
	/// <class>StringContains</class>

	public sealed class StringContains : StringComparison
	{
		#region Constructors

		/// <summary>
		/// Initializes instance of a string contains comparison expression.
		/// </summary> 

		public StringContains() : base() { }

		/// <summary>
		/// Initializes instance of a string contains comparison expression.
		/// </summary> 
		/// <param name="field">The field to compare to the value.</param>
		/// <param name="value">The value to compare against.</param>

		public StringContains(StringDataField field, string value) : base(field , value) { }

		/// <summary>
		/// Initializes instance of a string contains comparison expression.
		/// </summary> 
		/// <param name="leftHandOperand">The operand to compare to the value.</param>
		/// <param name="rightHandOperand">The value to compare against.</param>

		public StringContains(IOperand<string> leftHandOperand, IOperand<string> rightHandOperand) : base(leftHandOperand , rightHandOperand) { }

		#endregion // Constructors

		#region IExpression Interface Implementation

		/// <summary>
		/// Gets the operation identifier.
		/// </summary>

		protected override string OperationID
		{
			get 
			{ 
				// Names this expression as the contains operation.
				return Contains; 
			}
		}

		/// <summary>
		/// Gets the evaluated value.
		/// </summary> 
		/// <param name="dataRow">The data row to evaluate.</param>

		public override bool GetTypedValue(object dataRow)
		{
			// Stays false unless both operands give text.
			bool returnValue = false;

			string leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
			string rightHandValue = RightHandOperand.GetTypedValue(dataRow);

			// A null on either side means no match, so a null field never passes a contains
			// filter, even against a null value. This differs from StringEqual, where two nulls
			// count as equal.
			if (leftHandValue == null) return returnValue;
			if (rightHandValue == null) return returnValue;

			if (IgnoreCase)
			{
				// Lowering both sides with the current culture lets a case-insensitive search
				// match across case. This uses a different rule from the culture comparison in the
				// other expressions, so a few characters may match differently here than in
				// StartsWith or EndsWith.
				returnValue = leftHandValue.ToLower().Contains(rightHandValue.ToLower());
			}
			else
			{
				// An ordinal, case-sensitive search. An empty value is found in every non-null
				// field, so the row matches.
				returnValue = leftHandValue.Contains(rightHandValue);
			}

			return returnValue;
		}

		#endregion // IExpression Interface Implementation
	}

	#endregion // Class StringContains
}
