/*
 * Parses a V6 GPS log status reply of semicolon-separated name:value fields into counts for a
 * block and a storage name. Parse drops one leading and three trailing characters, then fills the
 * known fields N, B, F and PN; unknown fields are logged and skipped, and missing ones stay zero
 * or null.
 */
using System.Reflection;
using log4net;

namespace SELRONIA.Easykey.CrashRemote.V6
{
    internal class V6GpsLogStatus:IV6GpsLogStatus
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int LogEntriesInBlock { get; set; }

        public int BytesInBlock { get; set; }

        public int RemainingBlocks { get; set; }

        public string InternalStorageName { get; set; }

        public override string ToString()
        {
            return string.Format("LogEntriesInBlock={0} BytesInBlock={1} RemainingBlocks={2} InternalStorageName={3}", LogEntriesInBlock, BytesInBlock, RemainingBlocks, InternalStorageName);
        }

        internal static V6GpsLogStatus Parse(string response)
        {
            // E.g. "[N:3;B:120]OK" becomes "N:3;B:120"; a reply shorter than four characters
            // throws.
            var statusString = response.Substring(1, response.Length - 4);
            var result = new V6GpsLogStatus();
            var statusFields = statusString.Split(';');
            foreach (var statusField in statusFields)
            {
                // Every field needs a ':', so an empty segment such as one after a trailing ';'
                // throws IndexOutOfRangeException.
                var fieldParts = statusField.Split(':');
                var fieldName = fieldParts[0];
                var fieldValue = fieldParts[1];
                switch (fieldName)
                {
                    case "N":
                        result.LogEntriesInBlock = int.Parse(fieldValue);
                        break;

                    case "B":
                        result.BytesInBlock = int.Parse(fieldValue);
                        break;

                    case "F":
                        result.RemainingBlocks = int.Parse(fieldValue);
                        break;

                    case "PN":
                        // The literal "/NULL" means no storage name and becomes null.
                        result.InternalStorageName = "/NULL" != fieldValue ? fieldValue : null;
                        break;

                    default:
                        Log.Warn("Unknown V6 Log status field: " + fieldName + "/" + fieldValue);
                        break;
                }
            }
            return result;
        }
    }
}
