using MekmTranslator;

namespace MEKMStatistic
{
    /// <summary>
    /// Texts shared by the windows of the statistic program; the German source text of each field
    /// is in its Translation attribute (frmStatisticMain translates the table at its start).
    /// </summary>
    public class MekmStatisticCommonTranslations : TransObject
    {
        [Translation("Statistik")]
        public static readonly string StatisticTitle;

        [Translation("Statistik erstellen")]
        public static readonly string CreateStatistic;

        /// <summary>{0} is the first day and {1} the last day of the range.</summary>
        [Translation("vom {0} bis {1}")]
        public static readonly string FromTo;

        [Translation("Ereignis 1")]
        public static readonly string Event1DefaultName;

        [Translation("Ereignis 2")]
        public static readonly string Event2DefaultName;

        [Translation("Betriebszeitzähler")]
        public static readonly string RuntimeCountersName;

        /// <summary>
        /// Called for every TransObject on a language change (PreTranslateAllTransObjects shows a
        /// message box where it is missing).
        /// </summary>
        public static void PreTranslate()
        {
            TranslateTransObject(typeof(MekmStatisticCommonTranslations));
        }
    }
}
