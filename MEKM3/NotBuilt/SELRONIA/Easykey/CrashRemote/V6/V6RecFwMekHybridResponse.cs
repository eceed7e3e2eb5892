/*
 * Checks and parses a V6 receive-firmware reply of the form
 * [[COMMODE:..;BLKSIZE:..;BLKDELAY:..]echo]OK into a communication mode, a block size, a block
 * delay and the echoed command text.
 */
using SELRONIA.Easykey.CrashRemote.Util;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.CrashRemote.V6 {
    public class V6RecFwMekHybridResponse {
        public V6ReceiveFirmwareCommunicationMode CommunicationMode { get; set; }

        public int BlockSize { get; set; }

        public int BlockDelay { get; set; }

        public string CommandEcho { get; set; }

        public static V6RecFwMekHybridResponse Parse(string response) {
            if (response.Substring(0, 1) != "[" || response.Substring(response.Length - 3) != "]OK") {
                throw new ModuleErrorException("Outer brackets incorrect or missing");
            }
            // Strips the outer "[" and "]OK", so "[[COMMODE:1;BLKSIZE:256;BLKDELAY:10]RF]OK"
            // leaves "[COMMODE:1;BLKSIZE:256;BLKDELAY:10]RF".
            var trimmed = response.Substring(1, response.Length - 4);
            
            var communicationMode = V6ReceiveFirmwareCommunicationMode.AtOnce;
            var blockSize = 0;
            var blockDelay = 0;
            // Without a ']' inside, the defaults AtOnce, 0 and 0 stay, and the whole trimmed text
            // becomes CommandEcho because commandInnerEnd + 1 is 0.
            int commandInnerEnd = trimmed.IndexOf(']');
            if (response.Substring(0, 1) == "[" && commandInnerEnd > -1) {
                var keyValues = trimmed.Substring(1, commandInnerEnd - 1);
                var dictionary = StringUtils.StringKeyValuesToDictionary(keyValues);
                // All three keys must be present or the dictionary lookup throws; COMMODE is cut
                // to its low byte before the enum cast.
                communicationMode = (V6ReceiveFirmwareCommunicationMode) (byte) int.Parse(dictionary["COMMODE"]);
                blockSize = int.Parse(dictionary["BLKSIZE"]);
                blockDelay = int.Parse(dictionary["BLKDELAY"]);
            }

            var ret = new V6RecFwMekHybridResponse {
                CommunicationMode = communicationMode, 
                BlockSize = blockSize, 
                BlockDelay = blockDelay,
                CommandEcho = trimmed.Substring(commandInnerEnd + 1),
            };
            return ret;
        }
    }
}
