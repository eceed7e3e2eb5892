using System;

namespace MEKM3
{
    /// <summary>
    /// The translated name of a date's month for the filter texts.
    /// </summary>
    public static class Month
    {
        public static string GetMonthName(DateTime Date)
        {
            return MekmTranslator.CommonTranslations.GetMonthName(Date.Month);
        }
    }
}
