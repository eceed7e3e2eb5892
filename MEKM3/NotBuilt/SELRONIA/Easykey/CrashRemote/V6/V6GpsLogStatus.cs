/*
 * Turns a bracketed V6 GPS log status reply into a V6GpsLogStatus holding the entry count, byte
 * count, remaining blocks and storage name.
 */
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.CrashRemote.V6 {
    internal class V6GpsLogStatus : IV6GpsLogStatus {
        public int LogEntriesInBlock { get; set; }

        public int BytesInBlock { get; set; }

        public int RemainingBlocks { get; set; }

        public string InternalStorageName { get; set; }

        public override string ToString() {
            return string.Format(
                "LogEntriesInBlock={0} BytesInBlock={1} RemainingBlocks={2} InternalStorageName={3}",
                LogEntriesInBlock, BytesInBlock, RemainingBlocks, InternalStorageName);
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        internal static V6GpsLogStatus Parse(string response) {
            // Drops the first character and the last three, so "[N:5;B:120;F:2;PN:/NULL]OK" leaves
            // "N:5;B:120;F:2;PN:/NULL"; the reply is assumed to have this shape.
            var trimmed = response.Substring(1, response.Length - 4);
            var ret = new V6GpsLogStatus();
            var keyValues = trimmed.Split(';');
            foreach (var keyValue in keyValues) {
                var spl = keyValue.Split(':');
                var k = spl[0];
                // Every segment must contain a colon, because the value is read from the second
                // part; fields that never appear stay at 0 or null.
                var v = spl[1];
                switch (k) {
                    case "N":
                        ret.LogEntriesInBlock = int.Parse(v);
                        break;
                    case "B":
                        ret.BytesInBlock = int.Parse(v);
                        break;
                    case "F":
                        ret.RemainingBlocks = int.Parse(v);
                        break;
                    case "PN":
                        // The text "/NULL" means there is no storage name, and it becomes null.
                        ret.InternalStorageName = ("/NULL" != v) ? v : null;
                        break;
                    default:
                        Log.Warn("Unknown V6 Log status field: " + k + "/" + v);
                        break;
                }
            }
            return ret;
        }
    }
}
