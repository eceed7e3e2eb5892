/*
 * Central version numbers, product names and process-wide mode flags, all held as static members
 * of one class. The public version strings are built from a few private constant parts, while many
 * per-product version strings are separate literals. FormatFullDisplayVersion turns a Version into
 * display text. BuildTime decodes a timestamp from the version of a referenced assembly.
 * LicenseVersion is computed from the major and minor parts when the type initializes.
 */
using System;
using System.Windows.Forms;

namespace RENVATIX
{
    public static class GlobalVersion
    {
        
        // Налаштування версії
        private const string InternalMajor = "25";
        /// <summary>
        /// C# copies const values into every assembly that uses them at compile time, so a change
        /// to these parts reaches other assemblies only after those are rebuilt too.
        /// </summary>
        private const string InternalMinor = "0";
        private const string InternalBuild = "2";
        private const string InternalRevision = "0922";
        private const string InternalSuffix = "";
        private const string InternalSuffix2 = "";
        public const string Copyright = "Mobile Obdario GmbH © 2006-2025";
        public const int HandbuchBedienrechteSeite = 632;
        public const string HandbuchBedienrechteKapitel = "5.21";        
        /// <summary>
        /// These flags are mutable statics, not constants. They start false and hold whatever value
        /// any code in the process last assigned.
        /// </summary>
        public static bool HandbuchMode = false;
        public static bool TestMode = false;
        public static bool OemMode = false;
        public static bool DevMode = false;
        public static bool DpiMode = false;
        public static bool DemoMode = false;
        public static bool ResellerMode = false;
        public static DateTime LicenseValidDate = new DateTime(2000, 1, 1);
        public static bool SeparateConnectionPools = true;
        public static bool AllowZippedBackupTransfer = false;
        public const bool TestUpdatePhp = false;
        /// <summary>
        /// With the parts above this gives "25.0.2.0922". The next lines give the same string for
        /// the about text, because the suffix is empty, then "25.0" and "2025".
        /// </summary>
        public const string InternalVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
        public const string InternalVersionAbout = InternalVersion + InternalSuffix;
        public const string InternalMainDllVersion = InternalMajor + "." + InternalMinor;
        public const string MainDisplayVersion = "20" + InternalMajor;
        public const string Suffix = "";
        public const string LightModeSuffix = "";
        public const string Company = "Mobile Obdario GmbH";
        public const string Trademark = "Mobile Obdario";
        public const string CommonProductName = "Mobile Obdario 2025";
        public const string CommonDescription = "Mobile Obdario 2025 Component";
        /// <summary>
        /// These product version strings are literals, not built from the private parts, so
        /// changing those parts leaves them as they are.
        /// </summary>
        public const string CommonVersion = "25.0.2.0922";
        public const string SetupAssemblyVersion = "7.0.2.0";
        public const string SetupDisplayVersion = "7.0.2";
        public const int SetupVersionNumber = 26;
        public const string FirewallAdjusterVersion = "25.0.2.0922";
        public const string FirewallAdjusterDisplayVersion = "2025 SR2";
        public const string LannezoDatabaseConfigVersion = "25.0.2.0922";
        public const string LannezoDatabaseConfigFileVersion = "25.0.2.0922";
        public const string LannezoDatabaseConfigVersionSuffix = "";
        public const string LannezoDatabaseConfigProductName = "Mobile Obdario Database Configurator 2025";
        public const string LannezoDisplaySubVersion = " SR2";
        public const string LannezoDisplayFullVersion = "2025.0" + LannezoDisplaySubVersion;
        public const string LannezoDisplayFullVersion2 = LannezoDisplayFullVersion + " (0922)";
        public const string LannezoFileVersion = "25.0.2.0922";
        public const string SelleNexSuffix = "";
        public const string LannezoProductName = "Mobile Obdario Manager 2025";
        public const string LannezoCommunicatorDisplayFullVersion = "2025.0" + LannezoDisplaySubVersion;
        public const string LannezoCommunicatorVersion = "25.0.2.0922";
        public const string LannezoCommunicatorVersionSuffix = "";
        public const string LannezoCommunicatorProductName = "Mobile Obdario Communicator 2025";
        public const string ServiceVersion = "25.0.2.0922";
        public const string ServiceVersionSuffix = "";
        public const string ServiceProductName = "Mobile Obdario Service 2025";
        public const string ServiceConfigProductName = "Mobile Obdario Service Configurator 2025";
        public const string ServiceFullVersion = "2025 SR2";
        public const string ServiceVersionAbout = "25.0.2.0922";
        public const string ServiceVersionInternalSuffix = "";
        public const string ServiceFileVersion = "25.0.2.0922";
        public static string FormatFullDisplayVersion(Version ver, string suffix)
        {
            // Majors from 17 up get the year-style form. For example, 25.0.2.x with an empty
            // suffix gives "2025 SR2", a nonzero minor such as 1 adds ".1", and Revision is never
            // shown. A major of 100 prints all its digits, giving "20100".
            if (ver.Major >= 17)
            {
                return "20" + ver.Major.ToString("00") + (ver.Minor == 0 ? "" : "." + ver.Minor.ToString()) + (ver.Build == 0 ? "" : " SR" + ver.Build.ToString()) + suffix;
            }
            else
            {
                // Older majors print Version.ToString, which shows as many parts as the Version
                // was built with. A null suffix is not equal to the empty string, so it still adds
                // a trailing space.
                return ver.ToString() + (suffix == "" ? "" : " " + suffix);
            }
        }

        /// <summary>
        /// Reads the referenced LannezoMain assembly version. Build is taken as days since
        /// 2000-01-01 and Revision as two-second units. Build 9000 with Revision 21600 gives that
        /// day plus 12 hours.
        /// </summary>
        public static DateTime BuildTime
        {
            get
            {
                try
                {
                    // Any exception during the lookup lands in the empty catch, including one
                    // caused by a null entry assembly. The property then returns
                    // DateTime.MinValue, which it also returns when no referenced assembly has the
                    // matching name.
                    foreach (var assembly in System.Reflection.Assembly.GetEntryAssembly().GetReferencedAssemblies())
                    {                        
                        Console.Write(assembly.Name + "     " + assembly.FullName);
                        if (assembly.Name == "LannezoMain")
                        {
                            Version ver = assembly.Version;
                            Console.WriteLine(ver);
                            DateTime dateTime = new DateTime(2000, 1, 1);
                            dateTime = dateTime.AddDays(ver.Build);
                            dateTime = dateTime.AddSeconds(ver.Revision * 2);
                            return dateTime;
                        }
                    }
                }
                catch { }
                return DateTime.MinValue;
            }
        }

        public static readonly DateTime? DevTest1 = null;
        public static readonly DateTime? DevTest2 = null;
        public static readonly DateTime? DevTest3 = null;
        /// <summary>
        /// Runs once at type initialization: 20000 + 25 × 10 + 0 gives 20250. Minor values above 9
        /// overlap the next major, since 25.10 and 26.0 both give 20260.
        /// </summary>
        public static readonly int LicenseVersion = 20000 + (Int32.Parse(InternalMajor) * 10) + Int32.Parse(InternalMinor);
        public static bool LightMode = false;
    }
}
