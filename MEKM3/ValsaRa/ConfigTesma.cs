using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Parameters of a TESMA protocol task: the service address and the customer's access data
    /// (stored encrypted), and whether and where the protocol files are kept.
    /// </summary>
    public class ConfigTesma
    {
        public string Url { get; set; } = "";
        public string CustomerID { get; set; } = "";
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public bool DoProtocol { get; set; }
        public string ExportPath { get; set; } = "";
        public bool UseFileCount { get; set; }
        public int FileCount { get; set; } = 50;

        public ConfigTesma()
        {
        }

        /// <summary>Reads the task parameters written by ToString; empty text gives the defaults.</summary>
        public ConfigTesma(string ActionParams)
        {
            ConfigParams.Read(this, ActionParams);
        }

        public override string ToString()
        {
            return ConfigParams.Write(this);
        }

        /// <summary>The number of protocol files kept, for the trace log; "" without limit.</summary>
        public string GetFileCountConfigString()
        {
            return UseFileCount ? FileCount.ToString() : "";
        }
    }
}
