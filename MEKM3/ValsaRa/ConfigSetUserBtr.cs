namespace ValsaRa
{
    /// <summary>
    /// Parameters of a "set user hour counters" task or order: for each of the five counters
    /// whether it is set, and its operating and usage hours.
    /// </summary>
    public class ConfigSetUserBtr
    {
        public bool[] UseBtr { get; set; } = new bool[5];
        public decimal[] BtrValue { get; set; } = new decimal[5];
        public decimal[] EffValue { get; set; } = new decimal[5];

        public ConfigSetUserBtr()
        {
        }

        /// <summary>Reads the task parameters written by ToString; empty text gives the defaults.</summary>
        public ConfigSetUserBtr(string ActionParams)
        {
            ConfigParams.Read(this, ActionParams);
        }

        public override string ToString()
        {
            return ConfigParams.Write(this);
        }
    }
}
