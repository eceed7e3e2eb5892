using System;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// KPI thresholds page of the database configuration. The callers read only its defaults:
    /// the four limits (in percent) that a KPI thresholds string "a-b-c-d" of MekmDsysConfig or a
    /// KPI profile falls back to where it is missing or cannot be parsed. Above the third limit a
    /// value is green, above the second a warning, else due; the first and the fourth are the ends
    /// of the gauge scale (the KPI gauges' own defaults 0, 0.3, 0.7 and 1).
    /// </summary>
    public class ctrlDbConfigKpi : TransUserControl
    {
        public static readonly decimal[] PowerDefault = new decimal[] { 0, 30, 70, 100 };
        public static readonly decimal[] LoginDefault = new decimal[] { 0, 30, 70, 100 };
        public static readonly decimal[] UsedDefault = new decimal[] { 0, 30, 70, 100 };
        public static readonly decimal[] BlsDefault = new decimal[] { 0, 30, 70, 100 };
        public static readonly decimal[] TotalDefault = new decimal[] { 0, 30, 70, 100 };
    }
}
