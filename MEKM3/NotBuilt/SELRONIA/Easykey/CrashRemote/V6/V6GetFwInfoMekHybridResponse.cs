using System.Globalization;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.CrashRemote.Firmware;
using SELRONIA.Easykey.CrashRemote.Util;

namespace SELRONIA.Easykey.CrashRemote.V6
{
    /// <summary>
    /// Parsed reply to v6GetFwInfoMekHybrid. It describes the firmware cached on the V6 and its
    /// flash status.
    /// </summary>
    public class V6GetFwInfoMekHybridResponse
    {
        public FirmwareStartMode StartMode { get; set; }

        public string CachedFirmwareChecksum { get; set; }

        public int? CachedFirmwareLength { get; set; }

        public string CachedFirmwareInfo { get; set; }

        public string FlashStatus { get; set; }

        public static V6GetFwInfoMekHybridResponse Parse(string responseText)
        {
            // If the module only echoes the bare command, it does not support this query.
            if ("v6GetFwInfoMekHybrid;" == responseText)
            {
                throw new CommandNotSupportedException(new EasykeyProtocolException(EasykeyProtocolExceptionType.MissingParts));
            }

            if (responseText.Length < 22)
            {
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.MissingParts);
            }

            // Strips a 21-char prefix and a 4-char suffix before parsing the key/value pairs. A
            // 22-char reply leaves a negative length and makes Substring throw.
            responseText = responseText.Substring(21, responseText.Length - 21 - 4);
            var kvPairs = responseText.StringKeyValuesToDictionary();
            var returnValue = new V6GetFwInfoMekHybridResponse
            {
                StartMode = (FirmwareStartMode) (byte) int.Parse(kvPairs["CTL"], NumberStyles.HexNumber),
                CachedFirmwareChecksum = kvPairs["CRC"],
                CachedFirmwareLength = int.Parse(kvPairs["LEN"]),
                CachedFirmwareInfo = kvPairs["INFO"],
                FlashStatus = kvPairs["ST"]
            };

            return returnValue;
        }

        public override string ToString()
        {
            var descr = string.Format("Cached: {0} ({1}, {2} bytes), Status: {3}", CachedFirmwareInfo,
                                      CachedFirmwareChecksum, CachedFirmwareLength, FlashStatus);
            return descr;
        }
    }
}
