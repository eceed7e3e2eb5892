/*
 * Holds a new alarm threshold as sent by a client and parses it on demand, either as a date or as
 * hours converted to seconds. Each parsed value is cached on first read, so changing newThreshold
 * afterwards does not change it.
 */
using System;
using System.Globalization;

namespace EvvaRex
{
	public class ModuleNewAlarm
	{
		public string newThreshold;

		/// <summary>
		/// Error messages are German only when this is exactly "de", and English otherwise.
		/// </summary>
		public string language = "de";

		private DateTime? _newDate;

		private int? _newInt;

		public DateTime newDate
		{
			get
			{
				if (!_newDate.HasValue)
				{
					if (string.IsNullOrWhiteSpace(newThreshold))
					{
						throw new ArgumentNullException("newThreshold", (language == "de") ? "newThreshold darf nicht leer sein." : "newThreshold must not be empty.");
					}
					try
					{
						// Parsing is culture-invariant and the time part is dropped, so "2/3/2020
						// 14:00" gives midnight of that day.
						_newDate = DateTime.Parse(newThreshold, CultureInfo.InvariantCulture).Date;
					}
					catch (Exception ex)
					{
						throw new ArgumentException((language == "de") ? ("Der Wert '" + newThreshold + "' für newThreshold konnte nicht als gültiges Datum interpretiert werden") : ("The value '" + newThreshold + "' of newThreshold could not be interpreted as a valid date"), ex);
					}
				}
				return _newDate.Value;
			}
		}

		public int newSeconds
		{
			get
			{
				if (!_newInt.HasValue)
				{
					if (string.IsNullOrWhiteSpace(newThreshold))
					{
						throw new ArgumentNullException("newThreshold", (language == "de") ? "newThreshold darf nicht leer sein." : "newThreshold must not be empty.");
					}
					try
					{
						// Parsed with the current culture; the value counts hours.
						_newInt = int.Parse(newThreshold);
					}
					catch (Exception ex)
					{
						throw new ArgumentException((language == "de") ? ("Der Wert '" + newThreshold + "' für newThreshold konnte nicht als gültige Zahl interpretiert werden") : ("The value '" + newThreshold + "' of newThreshold could not be interpreted as a valid number"), ex);
					}
				}
				// The cached value is in hours and converted here, so "5" gives 18000 seconds.
				return _newInt.Value * 3600;
			}
		}
	}
}
