using System;
using System.IO;
using System.Xml.Serialization;

namespace MEKMReport2
{
    /// <summary>
    /// The stored definition of a report (DrReports.ReportData, as XML): its head and foot lines
    /// and whether a scheduled task may replace them.
    /// </summary>
    [Serializable]
    public class ReportConfig
    {
        public string Headline { get; set; }
        public bool HeadlineAllowChange { get; set; } = true;
        public string Footline { get; set; }
        public bool FootlineAllowChange { get; set; } = true;

        /// <summary>
        /// Reads a report definition. An empty or unreadable definition gives the defaults: no
        /// lines, both changeable.
        /// </summary>
        public static ReportConfig GetReportConfig(string ReportData)
        {
            if (string.IsNullOrWhiteSpace(ReportData))
                return new ReportConfig();
            try
            {
                using (StringReader reader = new StringReader(ReportData))
                {
                    return (ReportConfig)new XmlSerializer(typeof(ReportConfig)).Deserialize(reader) ?? new ReportConfig();
                }
            }
            catch (InvalidOperationException)
            {
                return new ReportConfig();
            }
        }

        /// <summary>
        /// The icon of a report type in the report tree: customer reports and templates have the
        /// special icon, diagrams the detail icon, sums the detailed-table icon, lists the table icon.
        /// </summary>
        public static Guid ReportIconGuid(ReportTypes ReportType)
        {
            switch (ReportType)
            {
                case ReportTypes.RQCustomTemplate:
                case ReportTypes.DQCustomTemplate:
                case ReportTypes.Geraet:
                case ReportTypes.Samel:
                    return MEKM3.MekmGuids.GuidReportSpecialIcon;
            }
            switch (ReportData.GetReportForm(ReportType))
            {
                case ReportFormTypes.Graph_list:
                    return MEKM3.MekmGuids.GuidReportDetailIcon;
                case ReportFormTypes.Aggregation_list:
                    return MEKM3.MekmGuids.GuidReportDetailedTableIcon;
                default:
                    return MEKM3.MekmGuids.GuidReportTableIcon;
            }
        }
    }
}
