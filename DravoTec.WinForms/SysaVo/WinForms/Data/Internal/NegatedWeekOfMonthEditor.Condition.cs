using System.Collections.Generic;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
	internal partial class NegatedWeekOfMonthEditor
	{
		/// <summary>
		/// True for the dates that fall in none of the selected weeks of their month (the negation of
		/// <see cref="DateTimeWeekOfMonthEditor.WeekOfMonthCondition"/>).
		/// </summary>
		internal class NegatedWeekOfMonthCondition : DateTimeWeekOfMonthEditor.WeekOfMonthCondition
		{
			protected NegatedWeekOfMonthCondition()
			{
			}

			public NegatedWeekOfMonthCondition(DataField dataField)
				: base(dataField)
			{
			}

			/// <summary>
			/// Selects or clears week <paramref name="index"/> (0..4) of the month.
			/// </summary>
			public void SetItemValue(int index, bool value)
			{
				SetWeekSelected(index, value);
			}

			/// <summary>
			/// The indexes (0..4) of the selected weeks.
			/// </summary>
			public List<int> GetItemIndexes()
			{
				return GetSelectedWeeks();
			}

			protected override IOperand<bool> CreateOperation()
			{
				IOperand<bool> inWeeks = base.CreateOperation();
				if (inWeeks == null)
					return null;
				return new Not(inWeeks);
			}
		}
	}
}
