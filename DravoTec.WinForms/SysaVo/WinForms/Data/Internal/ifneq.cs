/*
 * Numeric filter-condition editors create and read back typed tree conditions. The generic base
 * creates a TCondition from the editor's DataField and Value. It reads Value back only from a
 * condition that casts to TCondition. The equal editor fixes TCondition to the double equal
 * condition and takes its display name from resources.
 */
using System.ComponentModel;
using Expressions = SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
#pragma warning disable 436, 612	// type conflicts with imported type, is obsolete

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class EqualNumericConditionEditor : TypedNumericConditionEditor<ConditionEditorBase.EqualFilteringCondition<double>>
	{
		public override string GetDisplayName()
		{
			return SysaVo.WinForms.Data.Resources.FilterConditionEqual;
		}
	}

	internal abstract class TypedNumericConditionEditor<TCondition> : NumericConditionEditor
		where TCondition : TypedTreeFieldFilteringCondition<double>, new()
	{
		protected override ITreeFieldFilteringCondition CreateCondition()
		{
			var ret = new TCondition();
			ret.DataField = DataField;
			ret.Value = Value;
			return ret;
		}

		protected sealed override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
		{
			// A condition of any other type gives false and leaves Value unchanged.
			TCondition cond = condition as TCondition;
			if (cond != null)
				Value = cond.Value;
			return cond != null;
		}
	}
}
