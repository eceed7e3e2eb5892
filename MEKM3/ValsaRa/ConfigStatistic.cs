namespace ValsaRa
{
    /// <summary>
    /// Parameters of a scheduled statistic (FenneRix): image type and size, the data and
    /// element lists added, date and time format, the period (TillY), and where the result is
    /// saved or mailed to (addresses encrypted with the task's own Key1).
    /// </summary>
    public class ConfigStatistic
    {
        public int ExportImage { get; set; }
        public int Scale { get; set; } = 100;
        public int ExportData { get; set; }
        public int ExportList { get; set; }
        public string DateFormat { get; set; } = "";
        public int TimeFormat { get; set; }
        /// <summary>0 and 1 are the two fixed periods of the task dialog, larger values a number of units.</summary>
        public int TillY { get; set; }
        public string FileName { get; set; } = "";
        /// <summary>Null when the result is not saved.</summary>
        public string Directory { get; set; }
        public string ExecuteProgramname { get; set; }
        public bool SendMail { get; set; }
        public bool SendMailDoReturnReceipt { get; set; }
        public byte[] Key1 { get; set; }
        public string EmailAddresses { get; set; } = "";
        public string EmailSubject { get; set; } = "";

        /// <summary>Reads the task parameters written by ToString; empty text gives the defaults.</summary>
        public static ConfigStatistic Create(string ActionParams)
        {
            ConfigStatistic config = new ConfigStatistic();
            ConfigParams.Read(config, ActionParams);
            return config;
        }

        public override string ToString()
        {
            return ConfigParams.Write(this);
        }
    }
}
