/*
 * Selects the calendar unit that CalcFromTo and FormatDate count periods in.
 */
namespace FenneRix
{
	public enum ShedulerStatisticIntervalTypes
	{
		Day,
		Week,
		Month,
		Year
	}
}
