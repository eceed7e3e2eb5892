/*
 * Exception that records the major and minor SQL Server version of a backup and of a server, and
 * renders each pair as readable text. Every constructor sets all four numbers once. BackupVersion
 * and SqlServerVersion format them through FormatVersion each time they are read. The three
 * constructors correspond to the parameterless, message, and message-plus-inner base forms.
 */
using System;

namespace MEKM3.Remote.Client
{
		public class MekmSqlClientHelperSqlVersionMismatchException : MekmSqlClientHelperException
        {
            public readonly int BackupVersionMajor;
            public readonly int BackupVersionMinor;
            public readonly int SqlServerVersionMajor;
            public readonly int SqlServerVersionMinor;
            /// <summary>
            /// Known pairs map to a product name. Major 9 matches any minor, while every other
            /// listed major needs the exact minor shown. Any other pair falls through to a numeric
            /// label, so (10, 50) gives "Microsoft SQL Server 2008 R2" and (10, 25) gives
            /// "Microsoft SQL Server 10.25".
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
            /// The text is computed on every read rather than cached. Because the fields are
            /// readonly, the result cannot change after construction.
            /// </summary>
            public string BackupVersion
            {
                get
                {
                    return FormatVersion(this.BackupVersionMajor, BackupVersionMinor);
                }
            }
            public string SqlServerVersion
            {
                get
                {
                    return FormatVersion(this.SqlServerVersionMajor, SqlServerVersionMinor);
                }
            }


            /// <summary>
            /// All overloads assign the same four fields; only the base constructor call differs.
            /// </summary>
            public MekmSqlClientHelperSqlVersionMismatchException(int BackupVersionMajor, int BackupVersionMinor, int SqlServerVersionMajor, int SqlServerVersionMinor)
                : base()
            {
                this.BackupVersionMajor = BackupVersionMajor;
                this.BackupVersionMinor = BackupVersionMinor;
                this.SqlServerVersionMajor = SqlServerVersionMajor;
                this.SqlServerVersionMinor = SqlServerVersionMinor;
            }
            public MekmSqlClientHelperSqlVersionMismatchException(string message, int BackupVersionMajor, int BackupVersionMinor, int SqlServerVersionMajor, int SqlServerVersionMinor)
                : base(message)
            {
                this.BackupVersionMajor = BackupVersionMajor;
                this.BackupVersionMinor = BackupVersionMinor;
                this.SqlServerVersionMajor = SqlServerVersionMajor;
                this.SqlServerVersionMinor = SqlServerVersionMinor;
            }
            public MekmSqlClientHelperSqlVersionMismatchException(string message, Exception inner, int BackupVersionMajor, int BackupVersionMinor, int SqlServerVersionMajor, int SqlServerVersionMinor)
                : base(message, inner)
            {
                this.BackupVersionMajor = BackupVersionMajor;
                this.BackupVersionMinor = BackupVersionMinor;
                this.SqlServerVersionMajor = SqlServerVersionMajor;
                this.SqlServerVersionMinor = SqlServerVersionMinor;
            }
        }
}
