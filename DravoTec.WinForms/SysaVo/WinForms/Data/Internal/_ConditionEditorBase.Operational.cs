using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Expressions.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	public partial class ConditionEditorBase : System.Windows.Forms.UserControl, IFilteringConditionEditorFactory
	{
		/// <summary>
		/// Implements a Greater Than filtering condition for a specific type.
		/// </summary>
		internal class GreaterThanCondition<TParam> : TypedTreeFieldFilteringCondition<TParam>
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			public GreaterThanCondition()
			{
			}

			/// <summary>
			/// Initializes a new instance of this class.
			/// </summary>
			/// <param name="field">Data field to use.</param>
			/// <param name="param">Parameter.</param>
			public GreaterThanCondition(DataField field, TParam param) : base(field, param)
			{
			}

			/// <summary>
			/// Overrides base.
			/// </summary>
			protected override IOperand<bool> CreateOperation()
			{
				// The operation is looked up by name and parameter type, so the name must match
				// what OperationBuilder registers; a mismatch fails only when the condition is
				// evaluated.
				return (IOperand<bool>)OperationBuilder.BuildOperation("greaterThan", typeof(TParam));
			}
		}

		/// <summary>
		/// Implements a Greater Than Or Equal filtering condition for a specific type.
		/// </summary>
		internal class GreaterThanOrEqualCondition<TParam> : TypedTreeFieldFilteringCondition<TParam>
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			public GreaterThanOrEqualCondition()
			{
			}

			/// <summary>
			/// Initializes a new instance of this class.
			/// </summary>
			/// <param name="field">Data field to use.</param>
			/// <param name="param">Parameter.</param>
			public GreaterThanOrEqualCondition(DataField field, TParam param) : base(field, param)
			{
			}

			/// <summary>
			/// Overrides base.
			/// </summary>
			protected override IOperand<bool> CreateOperation()
			{
				// Same lookup as the other comparisons; only the operation name differs, and it
				// includes the equal case.
				return (IOperand<bool>)OperationBuilder.BuildOperation("greaterThanEqual", typeof(TParam));
			}
		}

		/// <summary>
		/// Implements a Less Than filtering condition for a specific type.
		/// </summary>
		internal class LessThanCondition<TParam> : TypedTreeFieldFilteringCondition<TParam>
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			public LessThanCondition()
			{
			}

			/// <summary>
			/// Initializes a new instance of this class.
			/// </summary>
			/// <param name="field">Data field to use.</param>
			/// <param name="param">Parameter.</param>
			public LessThanCondition(DataField field, TParam param) : base(field, param)
			{
			}

			/// <summary>
			/// Overrides base.
			/// </summary>
			protected override IOperand<bool> CreateOperation()
			{
				// The comparison is built for typeof(TParam), so the field values must be
				// comparable as that type.
				return (IOperand<bool>)OperationBuilder.BuildOperation("lessThan", typeof(TParam));
			}
		}

		/// <summary>
		/// Implements a LessThanEqual filtering condition for a specific type.
		/// </summary>
		internal class LessThanOrEqualCondition<TParam> : TypedTreeFieldFilteringCondition<TParam>
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			public LessThanOrEqualCondition()
			{
			}

			/// <summary>
			/// Initializes a new instance of this class.
			/// </summary>
			/// <param name="field">Data field to use.</param>
			/// <param name="param">Parameter.</param>
			public LessThanOrEqualCondition(DataField field, TParam param) : base(field, param)
			{
			}

			/// <summary>
			/// Overrides base.
			/// </summary>
			protected override IOperand<bool> CreateOperation()
			{
				// Inclusive form of less-than; the operation name must stay in step with the
				// builder's registered names.
				return (IOperand<bool>)OperationBuilder.BuildOperation("lessThanEqual", typeof(TParam));
			}
		}

		/// <summary>
		/// Implements a NotEqual filtering condition for a specific type.
		/// </summary>
		internal class NotEqualCondition<TParam> : TypedTreeFieldFilteringCondition<TParam>
		{
			/// <summary>
			/// Default constructor.
			/// </summary>
			public NotEqualCondition()
			{
			}

			/// <summary>
			/// Initializes a new instance of this class.
			/// </summary>
			/// <param name="field">Data field to use.</param>
			/// <param name="param">Parameter.</param>
			public NotEqualCondition(DataField field, TParam param) : base(field, param)
			{
			}

			/// <summary>
			/// Overrides base.
			/// </summary>
			protected override IOperand<bool> CreateOperation()
			{
				// Built through the same typed lookup as the ordering comparisons, so it works for
				// any TParam the builder supports, not just ordered types.
				return (IOperand<bool>)OperationBuilder.BuildOperation("notEqual", typeof(TParam));
			}
		}
	}
}
