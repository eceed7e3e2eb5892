/*
 * Defines default port numbers and a default Bluetooth MAC filter list, shared through the partial
 * DriverGlobals class.
 */
namespace SolreVik
{
    public partial class DriverGlobals
    {
        public const int DefaultApiWlanPort = 5100;
        public const bool UseDefaultLegacyApiPort = true;
        public const int DefaultLegacyApiPort = 8080;
        public const int DefaultApiPort = 8081;
        public const int DefaultSyncPort = 8100;

        /// <summary>
        /// Each entry is six hex digits, three bytes written without separators. The array is
        /// public, static and writable, so callers can replace or change it at runtime.
        /// </summary>
        public static string[] Bluetooth_DefaultMacFilter = new string[] {
      "000195", //MEKDVT24Clone
      "000B53",
      "008025",
      "1CBA8C",
      "2C6B7D",
      "3403DE",
      "3414B5",
      "341513", //MEK9006
      "34B1F7",
      "3CA308",
      "44C15C",
      "4C2498",
      "507224",
      "50F14A",
      "84DD20",
      "A8E77D",
      "C8DF84",
      "E06234",
      "E0E5CF",
      "EC24B8",
      "F83331",
      "FC45C3"
            };

    }
}
