/*
 * Holds a scheduled statistic's settings: what ShedulerStatistics captures from a live chart and
 * grid, and what GetParamsFromJson restores. The class turns a trigger time into a report period
 * and a label. LoadTranslations resolves LanguageSuffix to a language number and fills the title,
 * the phrase texts and the weekday and month names. Translate, FormatDate, WeekDay and Month read
 * those values, so it runs first, as GetParamsFromJson does. CalcFromTo derives start and end
 * dates from IntervalType and IntervalCount. FormatDate prints such a range using the stored date
 * pattern. ShedulerStatisticsColumn records one visible grid column.
 */
using System;
using System.Collections.Generic;
using MekmTranslator;

namespace FenneRix
{
	public class ShedulerStatistisParams
	{
		public ShedulerStatisticTypes ShedulerStatisticType { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public List<ShedulerStatisticsColumn> Columns { get; set; }
		public ShedulerStatisticIntervalTypes IntervalType { get; set; }
		public int IntervalCount { get; set; }
		/// <summary>
		/// This is the UI language prefix taken at capture time. LoadTranslations throws when it is
		/// null.
		/// </summary>
		public string LanguageSuffix { get; set; }
		public string ShortDatePattern { get; set; }
		public string ShortTimePattern { get; set; }

		/// <summary>
		/// These texts are set only by LoadTranslations, since System.Text.Json skips private
		/// setters. The default texts passed for them carry {0} and {1} placeholders.
		/// </summary>
		public string StatistikName { get; private set; }
		public string OverOneModule { get; private set; }
		public string OverXModules { get; private set; }
		public string OverXFromYModules { get; private set; }
		public string FromGroup { get; private set; }
		public string DataInAttachmentHint { get; private set; }

		/// <summary>
		/// LanguageNr and the name fields below are private, so they are not serialized. They stay
		/// empty until LoadTranslations runs.
		/// </summary>
		private int LanguageNr;
		private string Mo;
		private string Di;
		private string Mi;
		private string Do;
		private string Fr;
		private string Sa;
		private string So;

		private string Jan;
		private string Feb;
		private string Mar;
		private string Apr;
		private string Mai;
		private string Jun;
		private string Jul;
		private string Aug;
		private string Sep;
		private string Okt;
		private string Nov;
		private string Dez;

		public void LoadTranslations()
		{
			if (LanguageSuffix == null)
			{
				throw new ArgumentNullException("LanguageSuffix");
			}

			// Every later lookup in this class uses this number, including calls to Translate.
			LanguageNr = MekmLanguages.GetLanguageIdByPrefix(LanguageSuffix);
			StatistikName = MekmLanguages.TranslateEnum(ShedulerStatisticType, ShedulerStatisticType.ToString(), LanguageNr);
			OverOneModule = MekmLanguages.Translate("MekmTranslator.CommonTranslations.OverOneModule", "über Modul '{0}'", LanguageNr);
			OverXModules = MekmLanguages.Translate("MekmTranslator.CommonTranslations.OverXModules", "über {0} Module", LanguageNr);
			OverXFromYModules = MekmLanguages.Translate("MekmTranslator.CommonTranslations.OverXFromYModules", "über {0} von {1} Modulen", LanguageNr);
			FromGroup = MekmLanguages.Translate("MekmTranslator.CommonTranslations.FromGroup", "aus Gruppe '{0}'", LanguageNr);
			DataInAttachmentHint = MekmLanguages.Translate("MekmTranslator.CommonTranslations.DataInAttachmentHint", "Weitere Daten befinden sich im Anhang", LanguageNr);

			Mo = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_Mo", "Mo", LanguageNr);
			Di = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_Tu", "Tu", LanguageNr);
			Mi = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_We", "We", LanguageNr);
			Do = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_Th", "Th", LanguageNr);
			Fr = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_Fr", "Fr", LanguageNr);
			Sa = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_Sa", "Sa", LanguageNr);
			So = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Weekday_Su", "Su", LanguageNr);

			Jan = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_January", "January", LanguageNr);
			Feb = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_February", "February", LanguageNr);
			Mar = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_March", "March", LanguageNr);
			Apr = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_April", "April", LanguageNr);
			Mai = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_May_long", "May", LanguageNr);
			Jun = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_June", "June", LanguageNr);
			Jul = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_July", "July", LanguageNr);
			Aug = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_August", "August", LanguageNr);
			Sep = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_September", "September", LanguageNr);
			Okt = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_October", "October", LanguageNr);
			Nov = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_November", "November", LanguageNr);
			Dez = MekmLanguages.Translate("MekmTranslator.CommonTranslations.Month_December", "December", LanguageNr);
		}

		/// <summary>
		/// Before LoadTranslations has run, LanguageNr is still 0.
		/// </summary>
		public string Translate(string key, string text)
		{
			return MekmLanguages.Translate(key, text, LanguageNr);
		}

		/// <summary>
		/// Computes an inclusive local date range. TillY counts whole intervals back from the one
		/// holding TriggerTime, and IntervalCount is how many intervals the range spans. Any
		/// IntervalType other than the four cases throws.
		/// </summary>
		public void CalcFromTo(DateTime TriggerTime, int TillY, out DateTime startDateLocal, out DateTime endDateLocal)
		{
			switch (IntervalType)
			{
				case ShedulerStatisticIntervalTypes.Day:
				{
					// Day: TillY 1 with IntervalCount 7 ends the day before the trigger and starts
					// six days earlier, seven days in all.
					endDateLocal = TriggerTime.Date.AddDays(-1 * TillY);
					startDateLocal = endDateLocal.AddDays((-1 * IntervalCount) + 1);
					break;
				}
				case ShedulerStatisticIntervalTypes.Week:
				{
					endDateLocal = TriggerTime.Date;
					// The end is moved forward to the Sunday on or after the trigger. For a
					// Wednesday trigger with TillY 1 and count 1, the range is the previous Monday
					// through Sunday.
					while (endDateLocal.DayOfWeek != DayOfWeek.Sunday)
					{
						endDateLocal = endDateLocal.AddDays(1);
					}
					endDateLocal = endDateLocal.AddDays(-7 * TillY);
					startDateLocal = endDateLocal.AddDays((-7 * IntervalCount) + 1);
					break;
				}
				case ShedulerStatisticIntervalTypes.Month:
				{
					// Month: TillY 1 with count 1 gives end = first of the trigger month and start
					// = first of the month before. The last step then turns the end into that
					// earlier month's last day.
					var startOfMonth = new DateTime(TriggerTime.Date.Year, TriggerTime.Month, 1);
					endDateLocal = startOfMonth.AddMonths((-1 * TillY) + 1);
					startDateLocal = endDateLocal.AddMonths(-1 * IntervalCount);
					endDateLocal = endDateLocal.AddDays(-1);
					break;
				}
				case ShedulerStatisticIntervalTypes.Year:
				{
					// Year: the end is 31 December of the trigger year minus TillY. The start is
					// the day after the same date IntervalCount years earlier, which is 1 January.
					var startOfYear = new DateTime(TriggerTime.Year, 12, 31);
					endDateLocal = startOfYear.AddYears(-1 * TillY);
					var startBeforYear = endDateLocal.AddYears(-1 * IntervalCount);
					startDateLocal = startBeforYear.AddDays(1);
					break;
				}
				default:
				{
					throw new ArgumentException("Unknown IntervallType");
				}
			}
		}

		/// <summary>
		/// Labels a range from CalcFromTo. A single day, month or year prints only from; longer
		/// ranges print both ends joined by " - ". Weeks always print both ends with weekday names,
		/// and months and years ignore the day.
		/// </summary>
		public string FormatDate(DateTime from, DateTime to)
		{
			switch (IntervalType)
			{
				case ShedulerStatisticIntervalTypes.Day:
				{
					if (IntervalCount == 1)
					{
						return WeekDay(from) + ", " + from.ToString(ShortDatePattern);
					}
					else
					{
						return WeekDay(from) + ", " + from.ToString(ShortDatePattern) + " - " + WeekDay(to) + ", " + to.ToString(ShortDatePattern);
					}
				}
				case ShedulerStatisticIntervalTypes.Week:
				{
					return WeekDay(from) + ", " + from.ToString(ShortDatePattern) + " - " + WeekDay(to) + ", " + to.ToString(ShortDatePattern);
				}
				case ShedulerStatisticIntervalTypes.Month:
				{
					if (IntervalCount == 1)
					{
						return Month(from) + " " + from.Year.ToString();
					}
					else
					{
						return Month(from) + " " + from.Year.ToString() + " - " + Month(to) + " " + to.Year.ToString();
					}
				}
				case ShedulerStatisticIntervalTypes.Year:
				{
					if (IntervalCount == 1)
					{
						return from.Year.ToString();
					}
					else
					{
						return from.Year.ToString() + " - " + to.Year.ToString();
					}
				}
				default:
				{
					throw new ArgumentException("Unknown IntervalType");
				}
			}
		}

		/// <summary>
		/// Returns the short name loaded by LoadTranslations, so it is null if that has not run.
		/// Values outside the seven days fall back to the enum name.
		/// </summary>
		public string WeekDay(DateTime dateTime)
		{
			switch (dateTime.DayOfWeek)
			{
				case DayOfWeek.Monday:
					return Mo;
				case DayOfWeek.Tuesday:
					return Di;
				case DayOfWeek.Wednesday:
					return Mi;
				case DayOfWeek.Thursday:
					return Do;
				case DayOfWeek.Friday:
					return Fr;
				case DayOfWeek.Saturday:
					return Sa;
				case DayOfWeek.Sunday:
					return So;
				default:
					return dateTime.DayOfWeek.ToString();
			}
		}

		/// <summary>
		/// Returns the translated month name. Month numbers outside 1..12 fall back to the number
		/// itself.
		/// </summary>
		public string Month(DateTime dateTime)
		{
			switch (dateTime.Month)
			{
				case 1:
					return Jan;
				case 2:
					return Feb;
				case 3:
					return Mar;
				case 4:
					return Apr;
				case 5:
					return Mai;
				case 6:
					return Jun;
				case 7:
					return Jul;
				case 8:
					return Aug;
				case 9:
					return Sep;
				case 10:
					return Okt;
				case 11:
					return Nov;
				case 12:
					return Dez;
				default:
					return dateTime.Month.ToString();
			}
		}
	}

	/// <summary>
	/// ShedulerStatistics fills VirtualDataPropertyName with the grid column's Name, alongside its
	/// header text and bound property.
	/// </summary>
	public class ShedulerStatisticsColumn
	{
		public string HeaderText { get; set; }
		public string DataPropertyName { get; set; }
		public string VirtualDataPropertyName { get; set; }

		public ShedulerStatisticsColumn(string HeaderText, string DataPropertyName, string VirtualDataPropertyName)
		{
			this.HeaderText = HeaderText;
			this.DataPropertyName = DataPropertyName;
			this.VirtualDataPropertyName = VirtualDataPropertyName;
		}
	}
}
