/*
 * Parses the controller's answer to a firmware receive command into transfer settings and the
 * echoed command text. The reply must start with "[" and end with "]OK"; inside, an optional
 * settings block up to the first "]" supplies COMMODE, BLKSIZE and BLKDELAY, and everything after
 * that bracket is kept as CommandEcho.
 */
using System.Collections.Generic;
using SELRONIA.Easykey.CrashRemote.Util;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.CrashRemote.V6
{
    public class V6RecFwMekHybridResponse
    {
        public V6ReceiveFirmwareCommunicationMode CommunicationMode { get; set; }

        public int BlockSize { get; set; }

        public int BlockDelay { get; set; }

        public string CommandEcho { get; set; }

        public static V6RecFwMekHybridResponse Parse(string response)
        {
            if (response.Substring(0, 1) != "[" || response.Substring(response.Length - 3) != "]OK")
            {
                throw new ModuleErrorException("Outer brackets incorrect or missing");
            }
            
            var responseInBracket = response.Substring(1, response.Length - 4);

            var communicationMode = V6ReceiveFirmwareCommunicationMode.AtOnce;
            int blockSize = 0;
            int blockDelay = 0;
            //[65533][CNF_HYBFW_BLOCKED_FT]COMMODE:2;BLKSIZE:1024;BLKDELAY:100]FW_WRITE:0:1048576
            int closingBracketIndex = responseInBracket.IndexOf(']');
            // Without a "]" the defaults stay AtOnce, 0 and 0, and CommandEcho becomes the whole
            // inner text, since index -1 plus one is zero.
            if (response.Substring(0, 1) == "[" && closingBracketIndex > -1)
            {
                // Skips the first inner character; all three keys must be present or the
                // dictionary lookup throws KeyNotFoundException.
                var settingBlock = responseInBracket.Substring(1, closingBracketIndex - 1);
                Dictionary<string, string> settingPairs = StringUtils.StringKeyValuesToDictionary(settingBlock);
                // COMMODE is cast through byte, so 2 gives InBlocksWithAck, and an undefined
                // number still casts without error.
                communicationMode = (V6ReceiveFirmwareCommunicationMode)(byte)(int.Parse(settingPairs["COMMODE"]));
                blockSize = int.Parse(settingPairs["BLKSIZE"]);
                blockDelay = int.Parse(settingPairs["BLKDELAY"]);
            }
            return new V6RecFwMekHybridResponse()
            {
                CommunicationMode = communicationMode,
                BlockSize = blockSize,
                BlockDelay = blockDelay,
                CommandEcho = responseInBracket.Substring(closingBracketIndex + 1)
            };
        }
    }
}
