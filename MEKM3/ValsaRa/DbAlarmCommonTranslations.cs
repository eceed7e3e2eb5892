using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Texts of the database alarms (alarm mail bodies of ValsaRaAlarm_T, default alarm texts of
    /// the crash alarms): the German source text of each field sits in its Translation attribute.
    /// The %-tokens are replaced by the alarm code (%T: number of days of the BTR alarm,
    /// %M: module, %D: date, %X: causer).
    /// </summary>
    public class DbAlarmCommonTranslations : TransObject
    {
        [Translation("Alarm")]
        public static readonly string AlarmName;
        [Translation("Alarmstufe")]
        public static readonly string AlarmLevel;
        [Translation("Alarm seit %T Tagen")]
        public static readonly string AlarmInSince;
        [Translation("Aktueller Wert")]
        public static readonly string AlarmActualValue;
        [Translation("Aktueller Grenzwert")]
        public static readonly string AlarmActualLimit;

        [Translation("Crashzeitpunkt")]
        public static readonly string CrashTime;
        [Translation("Crashart")]
        public static readonly string CrashType;
        [Translation("Crashdauer")]
        public static readonly string CrashDuration;
        [Translation("Crashstufe Selronia")]
        public static readonly string CrashSelroniaLevel;
        [Translation("Crashwert Selronia")]
        public static readonly string CrashSelroniaValue;
        [Translation("Crashstufe Mikrofon")]
        public static readonly string CrashMicLevel;
        [Translation("Crashwert Mikrofon")]
        public static readonly string CrashMicValue;

        [Translation("Hardwareuhr")]
        public static readonly string HwClockAlarmName;
        [Translation("Uhrzeit des Moduls")]
        public static readonly string HwClockActualValue;
        [Translation("Zulässige Abweichung")]
        public static readonly string HwClockActualLimit;

        [Translation("Dauer")]
        public static readonly string StateAlarmDuration;
        [Translation("Zuletzt")]
        public static readonly string StateAlarmLastDate;

        [Translation("GPS-Position")]
        public static readonly string GPSPosition;
        [Translation("GPS-Heimatposition")]
        public static readonly string GPSHome;

        [Translation("Dauer ohne Strom")]
        public static readonly string LongPowerAlarmDuration;
        [Translation("Zuletzt mit Strom")]
        public static readonly string LongPowerAlarmLastDate;
        [Translation("Dauer ohne Anmeldung")]
        public static readonly string LongLoginAlarmDuration;
        [Translation("Letzte Anmeldung")]
        public static readonly string LongLoginAlarmLastDate;

        [Translation("Ladebeginn")]
        public static readonly string BatLoadTime;
        [Translation("Ladedauer")]
        public static readonly string BatLoadDuration;

        [Translation("%M: %D Passiver Crash I")]
        public static readonly string Alarm_PassiveCrashIDefaultText;
        [Translation("%M: %D Passiver Crash II")]
        public static readonly string Alarm_PassiveCrashIIDefaultText;
        [Translation("%M: %D Passiver Crash III")]
        public static readonly string Alarm_PassiveCrashIIIDefaultText;
        [Translation("%M: %D Aktiver Crash I (%X)")]
        public static readonly string Alarm_ActiveCrashIDefaultText;
        [Translation("%M: %D Aktiver Crash II (%X)")]
        public static readonly string Alarm_ActiveCrashIIDefaultText;
        [Translation("%M: %D Aktiver Crash III (%X)")]
        public static readonly string Alarm_ActiveCrashIIIDefaultText;

        /// <summary>
        /// Called for every TransObject on a language change (PreTranslateAllTransObjects shows a
        /// message box where it is missing).
        /// </summary>
        public static void PreTranslate()
        {
            TranslateTransObject(typeof(DbAlarmCommonTranslations));
        }
    }
}
