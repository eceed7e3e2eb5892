/*
 * Carries the major and minor version of a backup and of the target SQL Server, and turns each
 * pair into a readable name through one shared mapping. The four numbers are fixed at
 * construction, while Abort is the one field a handler can write.
 */
using System;

namespace MEKM3.Remote.Client
{
    public class MekmSqlClientHelperSqlVersionWarningEventArgs : EventArgs
    {
        public readonly int BackupVersionMajor;
        public readonly int BackupVersionMinor;
        public readonly int SqlVersionMajor;
        public readonly int SqlVersionMinor;
        /// <summary>
        /// Starts false, because nothing in this class sets it.
        /// </summary>
        public bool Abort;

        /// <summary>
        /// Major 9 matches any minor. The other known majors need the exact minor: 10.50 gives
        /// "2008 R2", but 10.25 falls through to "Microsoft SQL Server 10.25". Keep this mapping
        /// identical to the copy in the version mismatch exception, or the two texts will differ.
        /// </summary>
        private string FormatVersion(int Major, int Minor)
        {
            if (Major == 9) return "Microsoft SQL Server 2005";
            if (Major == 10 && Minor == 0) return "Microsoft SQL Server 2008";
            if (Major == 10 && Minor == 50) return "Microsoft SQL Server 2008 R2";
            if (Major == 11 && Minor == 0) return "Microsoft SQL Server 2012";
            if (Major == 12 && Minor == 0) return "Microsoft SQL Server 2014";
            if (Major == 13 && Minor == 0) return "Microsoft SQL Server 2016";
            if (Major == 14 && Minor == 0) return "Microsoft SQL Server 2017";
			if (Major == 15 && Minor == 0) return "Microsoft SQL Server 2019";
			if (Major == 16 && Minor == 0) return "Microsoft SQL Server 2022";
			return "Microsoft SQL Server " + Major.ToString() + "." + Minor.ToString();
        }
        /// <summary>
        /// Computed on every read, not stored; major 11 with minor 0 reads "Microsoft SQL Server
        /// 2012".
        /// </summary>
        public string BackupVersion
        {
            get
            {
                return FormatVersion(this.BackupVersionMajor, this.BackupVersionMinor);
            }
        }
        /// <summary>
        /// Uses the same mapping for the server pair; major 17 with minor 0 is not mapped and reads
        /// "Microsoft SQL Server 17.0".
        /// </summary>
        public string SqlServerVersion
        {
            get
            {
                return FormatVersion(this.SqlVersionMajor, this.SqlVersionMinor);
            }
        }


        /// <summary>
        /// Values are stored without checks, so negative or unknown numbers still get the numeric
        /// fallback text.
        /// </summary>
        public MekmSqlClientHelperSqlVersionWarningEventArgs(int BackupVersionMajor, int BackupVersionMinor, int SqlVersionMajor, int SqlVersionMinor)
        {
            this.BackupVersionMajor = BackupVersionMajor;
            this.BackupVersionMinor = BackupVersionMinor;
            this.SqlVersionMajor = SqlVersionMajor;
            this.SqlVersionMinor = SqlVersionMinor;
        }
    }
}
