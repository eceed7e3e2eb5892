namespace MEKMReport2
{
    public static class ReportData
    {
        /// <summary>
        /// The layout of a report type: statistics and histories are diagrams, summaries and
        /// overviews are sums per element, all others are lists.
        /// </summary>
        public static ReportFormTypes GetReportForm(ReportTypes ReportType)
        {
            switch (ReportType)
            {
                case ReportTypes.UserAmperageStatistic:
                case ReportTypes.UserTimeStatistic:
                case ReportTypes.UserCapacityStatistic:
                case ReportTypes.UserIRStatistic:
                case ReportTypes.BatteryCapacityHistory:
                case ReportTypes.BatteryIRMeasureHistory:
                    return ReportFormTypes.Graph_list;
                case ReportTypes.MachineSummaryModulReport:
                case ReportTypes.PiSummaryModulReport:
                case ReportTypes.MachineSummaryUserReport:
                case ReportTypes.PiSummaryUserReport:
                case ReportTypes.BatterySummaryReport:
                case ReportTypes.ShiftModelOverviewReport:
                    return ReportFormTypes.Aggregation_list;
                default:
                    return ReportFormTypes.Form_list_with_save;
            }
        }
    }
}
