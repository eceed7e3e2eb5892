/*
 * Defines the double-valued comparison editors for not equal, greater than, greater than or equal,
 * less than and less than or equal. Each class closes TypedNumericConditionEditor over the
 * matching generic condition from ConditionEditorBase, instantiated for double, so value handling
 * and the comparison itself come from those base types and the class only supplies its localized
 * label through GetDisplayName.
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

	class DoubleNotEqualEditor : TypedNumericConditionEditor<ConditionEditorBase.NotEqualCondition<double>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionNotEqual;
		}
	}

	//==============================
	// >
	//==============================

	class DoubleGreaterThanEditor : TypedNumericConditionEditor<ConditionEditorBase.GreaterThanCondition<double>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionGreaterThan;
		}
	}

	//==============================
	// >=
	//==============================
	[EditorBrowsable(EditorBrowsableState.Never)]
	class DoubleGreaterThanOrEqualEditor : TypedNumericConditionEditor<ConditionEditorBase.GreaterThanOrEqualCondition<double>>
	{
		/// <summary>
		/// The greater-or-equal and less-or-equal editors carry EditorBrowsable Never, which hides
		/// them from IntelliSense; their label still comes from the shared resources like the
		/// others.
		/// </summary>
		public override string GetDisplayName()
		{
			return Resources.FilterConditionGreaterThanEqual;
		}
	}

	//==============================
	// < 
	//==============================

	class DoubleLessThanEditor : TypedNumericConditionEditor<ConditionEditorBase.LessThanCondition<double>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionLessThan;
		}
	}

	//==============================
	// <= 
	//==============================

	[EditorBrowsable(EditorBrowsableState.Never)]
	class DoubleLessThanOrEqualEditor : TypedNumericConditionEditor<ConditionEditorBase.LessThanOrEqualCondition<double>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionLessThanEqual;
		}
	}

}
