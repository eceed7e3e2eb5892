/*
 * Relative date choices: a fixed date first, then last and next pairs for minute, hour, month,
 * week, quarter and year, with today, yesterday and tomorrow among them, then ago and from-now
 * variants for X minutes, hours, days, months and years.
 */
namespace SysaVo.WinForms.Data.Expressions
{
	public enum PresetVariableDateTimes
	{
		/// <summary>
		/// Only this member has an explicit value; the rest count up from it, so inserting a member
		/// shifts every later value.
		/// </summary>
		VariableDateFixed = 0,
		VariableDateLastMinute,
		VariableDateNextMinute,
		VariableDateLastHour,
		VariableDateNextHour,
		VariableDateToday,
		VariableDateYesterday,
		VariableDateTomorrow,
		VariableDateLastMonth,
		VariableDateNextMonth,
		VariableDateLastWeek,
		VariableDateNextWeek,
		VariableDateLastQuarter,
		VariableDateNextQuarter,
		VariableDateLastYear,
		VariableDateNextYear,
		VariableDateXMinutesAgo,
		VariableDateXMinutesFromNow,
		VariableDateXHoursAgo,
		VariableDateXHoursFromNow,
		VariableDateXDaysAgo,
		VariableDateXDaysFromNow,
		VariableDateXMonthsAgo,
		VariableDateXMonthsFromNow,
		VariableDateXYearsAgo,
		VariableDateXYearsFromNow,
	}
}
