/*
 * Defines the string-valued filter condition editors. Not equal and the four ordering comparisons
 * reuse the generic conditions from ConditionEditorBase, instantiated for string. Starts with,
 * ends with and contains each nest their own sealed condition deriving from
 * TypedTreeFieldFilteringCondition<string>, which builds its expression tree in CreateOperation
 * from the field and Value. Each negative variant wraps the matching positive operation in Not
 * rather than using a separate operator, and every editor class supplies only its resource label.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
	//==============================
	// !=
	//==============================

	class StringNotEqualEditor : StringConditionEditor<ConditionEditorBase.NotEqualCondition<string>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionNotEqual;
		}
	}

	//==============================
	// starts with
	//==============================

	[EditorBrowsable(EditorBrowsableState.Never)]
	class StringStartsWithEditor : StringConditionEditor<StringStartsWithEditor.StringStartsWithCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionStarsWith;
		}

		/// <summary>
		/// Field and comparison text live in the base class; the parameterless constructor leaves
		/// both to be assigned later, and the second constructor passes them straight to the base.
		/// </summary>
		internal sealed class StringStartsWithCondition : TypedTreeFieldFilteringCondition<string>
		{
			public StringStartsWithCondition()
			{
			}

			public StringStartsWithCondition(DataField dataField, string value) : base(dataField, value)
			{
			}

			protected override IOperand<bool> CreateOperation()
			{
				// DataField is cast to StringDataField, so a condition bound to any other field
				// type throws InvalidCastException when the operation is built.
				return new StringStartsWith((StringDataField)DataField, Value);
			}
		}
	}

	//==============================
	// not starts with
	//==============================

	class StringNotStartsWithEditor : StringConditionEditor<StringNotStartsWithEditor.StringNotStartsWithCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionNotStartsWith;
		}

		internal sealed class StringNotStartsWithCondition : TypedTreeFieldFilteringCondition<string>
		{
			public StringNotStartsWithCondition()
			{
			}

			public StringNotStartsWithCondition(DataField dataField, string value) : base(dataField, value)
			{
			}

			protected override IOperand<bool> CreateOperation()
			{
				// Negation wraps the same StringStartsWith node that the starts-with condition
				// builds, so any change to that matching rule changes both conditions together.
				return new Not(new StringStartsWith((StringDataField)DataField, Value));
			}
		}
	}

	//==============================
	// ends with
	//==============================

	[EditorBrowsable(EditorBrowsableState.Never)]
	class StringEndsWithEditor : StringConditionEditor<StringEndsWithEditor.StringEndsWithCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionEndsWith;
		}

		internal sealed class StringEndsWithCondition : TypedTreeFieldFilteringCondition<string>
		{
			public StringEndsWithCondition()
			{
			}

			public StringEndsWithCondition(DataField dataField, string value) : base(dataField, value)
			{
			}

			protected override IOperand<bool> CreateOperation()
			{
				return new StringEndsWith((StringDataField)DataField, Value);
			}
		}
	}

	//==============================
	// not ends with
	//==============================

	class StringNotEndsWithEditor : StringConditionEditor<StringNotEndsWithEditor.StringNotEndsWithCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionNotEndsWith;
		}

		internal sealed class StringNotEndsWithCondition : TypedTreeFieldFilteringCondition<string>
		{
			public StringNotEndsWithCondition()
			{
			}

			public StringNotEndsWithCondition(DataField dataField, string value) : base(dataField, value)
			{
			}

			protected override IOperand<bool> CreateOperation()
			{
				// Built from the same StringEndsWith node as the ends-with condition, negated; the
				// cast to StringDataField applies here too.
				return new Not(new StringEndsWith((StringDataField)DataField, Value));
			}
		}
	}


	//==============================
	// contains
	//==============================

	[EditorBrowsable(EditorBrowsableState.Never)]
	class StringContainsEditor : StringConditionEditor<StringContainsEditor.StringContainsCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionContains;
		}

		internal sealed class StringContainsCondition : TypedTreeFieldFilteringCondition<string>
		{
			public StringContainsCondition()
			{
			}

			public StringContainsCondition(DataField dataField, string value) : base(dataField, value)
			{
			}

			protected override IOperand<bool> CreateOperation()
			{
				return new StringContains((StringDataField)DataField, Value);
			}
		}
	}

	//==============================
	// not contains
	//==============================

	class StringNotContainsEditor : StringConditionEditor<StringNotContainsEditor.StringNotContainsCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionNotContains;
		}

		/// <summary>
		/// Same shape as the contains condition; the only difference is the Not wrapper in
		/// CreateOperation.
		/// </summary>
		internal sealed class StringNotContainsCondition : TypedTreeFieldFilteringCondition<string>
		{
			public StringNotContainsCondition()
			{
			}

			public StringNotContainsCondition(DataField dataField, string value) : base(dataField, value)
			{
			}

			protected override IOperand<bool> CreateOperation()
			{
				return new Not(new StringContains((StringDataField)DataField, Value));
			}
		}
	}



	//==============================
	// <
	//==============================

	class StringLessThanEditor : StringConditionEditor<ConditionEditorBase.LessThanCondition<string>>
	{
		/// <summary>
		/// String ordering is whatever LessThanCondition&lt;string&gt; implements; this class adds
		/// only the label.
		/// </summary>
		public override string GetDisplayName()
		{
			return Resources.FilterConditionLessThan;
		}
	}

	//==============================
	// <= 
	//==============================

	[EditorBrowsable(EditorBrowsableState.Never)]
	class StringLessThanOrEqualEditor : StringConditionEditor<ConditionEditorBase.LessThanOrEqualCondition<string>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionLessThanEqual;
		}
	}

	//==============================
	// >
	//==============================

	class StringGreaterThanEditor : StringConditionEditor<ConditionEditorBase.GreaterThanCondition<string>>
	{
		/// <summary>
		/// Greater than and greater or equal for strings reuse the generic ConditionEditorBase
		/// conditions, like the less-than pair above.
		/// </summary>
		public override string GetDisplayName()
		{
			return Resources.FilterConditionGreaterThan;
		}
	}

	//==============================
	// >=
	//==============================
	[EditorBrowsable(EditorBrowsableState.Never)]
	class StringGreaterThanOrEqualEditor : StringConditionEditor<ConditionEditorBase.GreaterThanOrEqualCondition<string>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionGreaterThanEqual;
		}
	}

}
