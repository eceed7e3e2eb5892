using System;
using System.IO;
using System.Xml.Serialization;

namespace SolreVik
{
    /// <summary>
    /// The settings of a Modular Pro driver, kept as XML text in the HardwareConfig column of its
    /// driver configuration row.
    /// </summary>
    [Serializable]
    public class ModularProDriverConfig
    {
        /// <summary>
        /// Records every order step of the module in the debug log.
        /// </summary>
        public bool UseDebugMode { get; set; }

        /// <summary>
        /// The addition to the driver's name in the driver tree.
        /// </summary>
        [XmlIgnore]
        public string Postfix
        {
            get { return UseDebugMode ? MekmDriversCommonTranslation.Debug : ""; }
        }

        public string Serialize()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(ModularProDriverConfig)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// An empty or unreadable text gives the default settings.
        /// </summary>
        public static ModularProDriverConfig Deserialize(string HardwareConfig)
        {
            if (!string.IsNullOrWhiteSpace(HardwareConfig))
            {
                try
                {
                    using (StringReader reader = new StringReader(HardwareConfig))
                    {
                        return (ModularProDriverConfig)new XmlSerializer(typeof(ModularProDriverConfig)).Deserialize(reader);
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
            return new ModularProDriverConfig();
        }
    }
}
