/*
 * Defines the TimeSpan comparison editors for not equal, less than, less than or equal, greater
 * than and greater than or equal. Each closes TypedTimeSpanConditionEditor over the matching
 * generic condition from ConditionEditorBase, instantiated for TimeSpan, so value editing and
 * comparison come from those types and each class only returns its localized label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
	//==============================
	// !=
	//==============================

	class TimeSpanNotEqualEditor : TypedTimeSpanConditionEditor<ConditionEditorBase.NotEqualCondition<TimeSpan>>
	{
		/// <summary>
		/// Shares its resource label with the double and string not-equal editors, so only the
		/// editor base class tells the data types apart.
		/// </summary>
		public override string GetDisplayName()
		{
			return Resources.FilterConditionNotEqual;
		}
	}

	//==============================
	// < 
	//==============================

	class TimeSpanLessThanEditor : TypedTimeSpanConditionEditor<ConditionEditorBase.LessThanCondition<TimeSpan>>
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
	class TimeSpanLessThanOrEqualEditor : TypedTimeSpanConditionEditor<ConditionEditorBase.LessThanOrEqualCondition<TimeSpan>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionLessThanEqual;
		}
	}
	//==============================
	// >
	//==============================

	class TimeSpanGreaterThanEditor : TypedTimeSpanConditionEditor<ConditionEditorBase.GreaterThanCondition<TimeSpan>>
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
	class TimeSpanGreaterThanOrEqualEditor : TypedTimeSpanConditionEditor<ConditionEditorBase.GreaterThanOrEqualCondition<TimeSpan>>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionGreaterThanEqual;
		}
	}
}
