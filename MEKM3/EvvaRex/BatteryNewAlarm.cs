/*
 * Carries a requested new threshold as text and turns it into a date the first time newDate is
 * read.
 */
using System;
using System.Globalization;

namespace EvvaRex
{
    public class BatteryNewAlarm
    {
        public string newThreshold;
        private DateTime? _newDate;
        public DateTime newDate
        {
            get
            {
                // The parsed value is cached after the first successful read, so later changes to
                // newThreshold are ignored.
                if (!_newDate.HasValue)
                {
                    if (string.IsNullOrWhiteSpace(newThreshold)) throw new ArgumentNullException("newThreshold", language == "de" ? "newThreshold darf nicht leer sein." : "newThreshold must not be empty.");
                    try
                    {
                        // Parsing uses the invariant culture and then drops the time of day,
                        // keeping only midnight of that date.
                        _newDate = DateTime.Parse(newThreshold, System.Globalization.CultureInfo.InvariantCulture).Date;
                    }
                    catch (Exception ex)
                    {
                        // The error text is German when language is exactly "de" and English for
                        // any other value. The parse exception is kept as the inner exception.
                        throw new ArgumentException(language == "de" ? "Der Wert '" + newThreshold + "' für newThreshold konnte nicht als gültiges Datum interpretiert werden" : "The value '" + newThreshold + "' of newThreshold could not be interpreted as a valid date", ex);
                    }
                }
                return _newDate.Value;
            }
        }
        public string language = "de";
    }
}
