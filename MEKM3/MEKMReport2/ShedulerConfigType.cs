using System;
using System.IO;
using System.Xml.Serialization;

namespace MEKMReport2
{
    /// <summary>
    /// The parameters of a scheduled report task, stored as XML in the task's action parameters.
    /// </summary>
    [Serializable]
    public class ShedulerConfigType
    {
        public enum RptExportType
        {
            PDF = 0,
            Word = 1,
            Excel = 2,
            Pdf = PDF
        }

        public Guid ReportID { get; set; } = Guid.Empty;
        public ReportTypes ReportType { get; set; }
        public string HeadLine { get; set; }
        public string FootLine { get; set; }
        [XmlIgnore]
        public RptExportType ExportType { get; set; } = RptExportType.PDF;
        /// <summary>ExportType as stored (RptExportType has two names for PDF, which XML names cannot hold).</summary>
        [XmlElement("ExportType")]
        public int ExportTypeNumber
        {
            get { return (int)ExportType; }
            set { ExportType = (RptExportType)value; }
        }
        public string FileName { get; set; }
        /// <summary>Null when the report is not saved.</summary>
        public string Directory { get; set; }
        public bool SendMail { get; set; }
        public bool SendMailDoReturnReceipt { get; set; }
        /// <summary>The mail addresses, encrypted with Key1.</summary>
        public string EmailAddresses { get; set; }
        public string EmailSubject { get; set; }
        /// <summary>The task's own key for the mail addresses.</summary>
        public byte[] Key1 { get; set; }
        /// <summary>Number of days the report covers.</summary>
        public int LastXDays { get; set; }
        /// <summary>Days before today where the covered range ends (0 = up to today).</summary>
        public int TillDayY { get; set; }

        public string GetXmlString()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(ShedulerConfigType)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        public static ShedulerConfigType ReadFromXml(string Xml)
        {
            using (StringReader reader = new StringReader(Xml))
            {
                return (ShedulerConfigType)new XmlSerializer(typeof(ShedulerConfigType)).Deserialize(reader);
            }
        }
    }
}
