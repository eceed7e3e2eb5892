using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using log4net;
using SELRONIA.Easykey.CrashRemote.Firmware;
using SELRONIA.Easykey.CrashRemote.Util;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.SerialPort;

namespace SELRONIA.Easykey.CrashRemote.V6
{
    /// <summary>
    /// Parsed form of a device reply to "v6GetFwInfoMekHybrid". It is built only through Parse,
    /// which rejects echoed or too-short replies before any field is read.
    /// </summary>
    public class V6GetFwInfoMekHybridResponse
    {
        /// <summary>
        /// The cached device's start mode. Read from firmware's EEPROM at v6GetFwInfoMekHybrid. 
        /// </summary>
        public FirmwareStartMode StartMode { get; set; }

        /// <summary>
        /// The cached firmware's checksum. Read from firmware's EEPROM at v6GetFwInfoMekHybrid.
        /// </summary>
        public string CachedFirmwareChecksum { get; set; }

        /// <summary>
        /// The length of the cached firmware. Read from firmware's EEPROM at v6GetFwInfoMekHybrid.
        /// </summary>
        public int? CachedFirmwareLength { get; set; }

        /// <summary>
        /// The cached firmware info. Read from firmware's EEPROM at v6GetFwInfoMekHybrid.
        /// </summary>
        public string CachedFirmwareInfo { get; set; }

        /// <summary>
        /// A status code indicating the end result of the platform flash.
        /// </summary>
        public string FlashStatus { get; set; }

        /// <summary>
        /// Parses the response from the device and if valid, returns the instance of V6GetFwInfoMekHybridResponse.
        /// </summary>
        /// <param name="responseText"></param>
        /// <exception cref="EasykeyProtocolException">If the response from the Easykey chip is different than what is expected, an exception is thrown.</exception>
        /// <returns></returns>
        public static V6GetFwInfoMekHybridResponse Parse(string responseText)
        {
            // a device that does not support the command only echoes the request
            if ("v6GetFwInfoMekHybrid;" == responseText)
                throw new CommandNotSupportedException(new EasykeyProtocolException(EasykeyProtocolExceptionType.MalformedResponse));

            // the response must at least contain the header
            if (responseText.Length < 22)
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.MalformedResponse);

            // the response is in fact valid
            responseText = responseText.Substring(21, responseText.Length - 21 - 4);

            // convert the rest of the response into structure
            Dictionary<string,string> mappedResponse = StringUtils.StringKeyValuesToDictionary(responseText);

            // Each key must be present in the reply, or the dictionary lookup throws
            // KeyNotFoundException rather than a protocol exception. CTL is read as hex and cut to
            // its low byte before the cast, so "1A" gives 26. LEN is parsed as decimal and always
            // fills the nullable length here. A non-numeric CTL or LEN makes int.Parse throw
            // FormatException.
            return new V6GetFwInfoMekHybridResponse
            {
                StartMode = (FirmwareStartMode)(byte)int.Parse(mappedResponse["CTL"], NumberStyles.HexNumber), 
                CachedFirmwareChecksum = mappedResponse["CRC"],
                CachedFirmwareLength = int.Parse(mappedResponse["LEN"]), 
                CachedFirmwareInfo = mappedResponse["INFO"],
                FlashStatus = mappedResponse["ST"]
            };
        }

        #region Overrides
        /// <summary>
        /// Gives a one-line summary for logging. The start mode is not part of it.
        /// </summary>
        public override string ToString()
        {
            // A null CachedFirmwareLength prints as an empty string, giving "( , bytes)"-style
            // gaps.
            return string.Format("Cached: {0} ({1}, {2} bytes), Status: {3}", CachedFirmwareInfo, CachedFirmwareChecksum, CachedFirmwareLength, FlashStatus);
        }
        #endregion
    }
}
