/*
 * Numbers the statistic kinds; LoadTranslations translates the chosen one into StatistikName.
 */
namespace FenneRix
{
	public enum ShedulerStatisticTypes
	{
		_None = 0,
		Fuhrparkauslastung = 1
	}
}
