using System;
using System.Globalization;

namespace SolreVik
{
    /// <summary>
    /// The settings of the BTR import driver (DbFileManager.Config1, the one-line "Einstellungen"
    /// text of its property page): "name=value" entries separated by ';' or line breaks, the names
    /// those of the setting controls (check and option boxes true/false or 1/0, lists by index,
    /// columns 1-based), e.g. "chkHeadlines=1;txtIDColName=ID;txtBtrColName=BTR;txtEffColName=EFF".
    /// Empty entries and entries starting with '#' are skipped. IsValid is false when an entry
    /// cannot be read or a column the import needs is not given.
    /// </summary>
    public class FileDriverBtrImportConfig
    {
        /// <summary>Module field of the id: 0 name, 1 internal number, 2 serial number, 3 the extra field txtExtraField.</summary>
        public int cmbIdentificationType = 0;
        public string txtExtraField = "";
        /// <summary>0 ';', 1 ',', 2 tab.</summary>
        public int cmbSeparator = 0;
        /// <summary>0 '"', 1 '\'', 2 none.</summary>
        public int cmbQuoteSign = 0;
        /// <summary>0 DDMMYY, 1 YYMMDD, 2 MMDDYY.</summary>
        public int cmbDateFormat = 0;
        public bool optNotImportedMove = false;
        public string txtNotImportedMove = "";
        public bool optImportedMove = false;
        public string txtImportedMove = "";
        /// <summary>The first line holds the column names (txt*ColName); otherwise the columns are num*Col.</summary>
        public bool chkHeadlines = true;
        public bool chkDate = false;
        public string txtIDColName = "";
        public string txtDateColName = "";
        public string txtBtrColName = "";
        public string txtEffColName = "";
        public int numIDCol = 1;
        public int numDateCol = 0;
        public int numBtrCol = 2;
        public int numEffCol = 3;

        public readonly bool IsValid;

        public FileDriverBtrImportConfig(string Config)
        {
            bool valid = true;
            foreach (string rawLine in (Config ?? "").Split(new char[] { '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int eq = line.IndexOf('=');
                if (eq <= 0)
                {
                    valid = false;
                    continue;
                }
                string name = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                try
                {
                    switch (name)
                    {
                        case "cmbIdentificationType": cmbIdentificationType = ParseInt(value); break;
                        case "txtExtraField": txtExtraField = value; break;
                        case "cmbSeparator": cmbSeparator = ParseInt(value); break;
                        case "cmbQuoteSign": cmbQuoteSign = ParseInt(value); break;
                        case "cmbDateFormat": cmbDateFormat = ParseInt(value); break;
                        case "optNotImportedMove": optNotImportedMove = ParseBool(value); break;
                        case "txtNotImportedMove": txtNotImportedMove = value; break;
                        case "optImportedMove": optImportedMove = ParseBool(value); break;
                        case "txtImportedMove": txtImportedMove = value; break;
                        case "chkHeadlines": chkHeadlines = ParseBool(value); break;
                        case "chkDate": chkDate = ParseBool(value); break;
                        case "txtIDColName": txtIDColName = value; break;
                        case "txtDateColName": txtDateColName = value; break;
                        case "txtBtrColName": txtBtrColName = value; break;
                        case "txtEffColName": txtEffColName = value; break;
                        case "numIDCol": numIDCol = ParseInt(value); break;
                        case "numDateCol": numDateCol = ParseInt(value); break;
                        case "numBtrCol": numBtrCol = ParseInt(value); break;
                        case "numEffCol": numEffCol = ParseInt(value); break;
                        default: valid = false; break;
                    }
                }
                catch (FormatException)
                {
                    valid = false;
                }
                catch (OverflowException)
                {
                    valid = false;
                }
            }

            if (chkHeadlines)
                valid &= txtIDColName != "" && txtBtrColName != "" && txtEffColName != "" && (!chkDate || txtDateColName != "");
            else
                valid &= numIDCol > 0 && numBtrCol > 0 && numEffCol > 0 && (!chkDate || numDateCol > 0);
            if (cmbIdentificationType > 2)
                valid &= txtExtraField != "";
            if (optNotImportedMove)
                valid &= txtNotImportedMove != "";
            if (optImportedMove)
                valid &= txtImportedMove != "";
            IsValid = valid;
        }

        private static int ParseInt(string value)
        {
            return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private static bool ParseBool(string value)
        {
            if (value == "1")
                return true;
            if (value == "0")
                return false;
            return bool.Parse(value);
        }
    }
}
