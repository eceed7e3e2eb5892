/*
 * Numbered levels with fixed values, from ExactTime at 0 to MonthAndYear at 6.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public enum DateTimeLevel
	{
		ExactTime = 0,
		Time = 1,
		Day = 2,
		DayOfMonth = 3,
		MonthOfYear = 4,
		Year = 5,
		MonthAndYear = 6,
	}
}
