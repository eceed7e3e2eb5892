/*
 * Defines the version numbers, product names and runtime mode flags shared by the programs; most
 * version strings are composed at compile time from four private parts. A change to InternalMajor,
 * InternalMinor, InternalBuild or InternalRevision flows into every constant built from them and
 * into LicenseVersion. FormatFullDisplayVersion renders a Version object in the same display style
 * at run time. BuildTime derives a build timestamp from the version of a referenced assembly.
 */
using System;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Reflection;

namespace MEKM3 {
	public static class GlobalVersion {
		#region versions

		public const string Copyright = "Mobile Obdario GmbH © 2006-2025";
		public const int HandbuchBedienrechteSeite = 632;
		public const string HandbuchBedienrechteKapitel = "5.21";

		public const bool TestUpdatePhp = false;

		/// <summary>
		/// Kept as strings so they can be concatenated into const strings. The revision keeps its
		/// leading zero, so InternalVersion is "25.0.2.0922".
		/// </summary>
		private const string InternalMajor = "25";
		private const string InternalMinor = "0";
		private const string InternalBuild = "2";
		private const string InternalRevision = "0922";
		private const string InternalSuffix = "";
		private const string InternalSuffix2 = "";

		public const string InternalVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string InternalVersionAbout = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision + InternalSuffix2;
		public const string InternalMainDllVersion = InternalMajor + "." + InternalMinor;

		/// <summary>
		/// "20" followed by the major part, giving "2025".
		/// </summary>
		public const string MainDisplayVersion = "20" + InternalMajor;
		public const string Suffix = InternalSuffix;
		public const string LightModeSuffix = "";
		public const string Company = "Mobile Obdario GmbH";
		public const string Trademark = "Mobile Obdario";

		public const string CommonProductName = "Mobile Obdario 2025";
		public const string CommonDescription = CommonProductName + " Component";

		public const string CommonVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;

		public const string SetupAssemblyVersion = "7.0.2.0";
		public const string SetupDisplayVersion = "7.0.2";
		public const int SetupVersionNumber = 26;

		public const string FirewallAdjusterVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string FirewallAdjusterDisplayVersion = MainDisplayVersion + " SR" + InternalBuild;

		public const string MekmDatabaseConfigVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string MekmDatabaseConfigFileVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string MekmDatabaseConfigVersionSuffix = InternalSuffix;
		public const string MekmDatabaseConfigProductName = "Mobile Obdario Database Configurator 2025";

		public const string MekmDisplaySubVersion = " SR" + InternalBuild;
		/// <summary>
		/// With the current parts this gives "2025.0 SR2"; the next line appends " (0922)".
		/// </summary>
		public const string MekmDisplayFullVersion = MainDisplayVersion + "." + InternalMinor + MekmDisplaySubVersion;
		public const string MekmDisplayFullVersion2 = MekmDisplayFullVersion + " (" + InternalRevision + ")";

		public const string MekmFileVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string MekmVersionSuffix = InternalSuffix;
		public const string MekmProductName = "Mobile Obdario Manager 2025";

		public const string MekmCommunicatorDisplayFullVersion = MainDisplayVersion + "." + InternalMinor + MekmDisplaySubVersion;
		public const string MekmCommunicatorVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string MekmCommunicatorVersionSuffix = InternalSuffix;
		public const string MekmCommunicatorProductName = "Mobile Obdario Communicator 2025";

		public const string ServiceVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string ServiceVersionSuffix = InternalSuffix;
		public const string ServiceProductName = "Mobile Obdario Service 2025";
		public const string ServiceConfigProductName = "Mobile Obdario Service Configurator 2025";
		/// <summary>
		/// Unlike the Mekm display string, this has no minor part: "2025 SR2".
		/// </summary>
		public const string ServiceFullVersion = MainDisplayVersion + MekmDisplaySubVersion;
		public const string ServiceVersionAbout = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;
		public const string ServiceVersionInternalSuffix = InternalSuffix;

		public const string ServiceFileVersion = InternalMajor + "." + InternalMinor + "." + InternalBuild + "." + InternalRevision;


		public static string FormatFullDisplayVersion(Version ver, string suffix) {
			if (ver.Major >= 17)
            {
				return "20" + ver.Major.ToString("00")
					+ (ver.Minor == 0 ? "" : "." + ver.Minor.ToString())
					+ (ver.Build == 0 ? "" : " SR" + ver.Build.ToString())
					+ suffix;
			}
			else
            {
				return ver.ToString()
					+ (suffix == "" ? "" : " " + suffix);
			}
		}

		public static DateTime BuildTime {
			get {
				try {
					foreach (AssemblyName ans in Assembly.GetEntryAssembly().GetReferencedAssemblies()) {
						Console.Write(ans.Name + "     " + ans.FullName);
						if (ans.Name == "MekmMain")
                        {
							Version v = ans.Version;
							Console.WriteLine(v);
							DateTime dt = new DateTime(2000, 1, 1);
							dt = dt.AddDays(v.Build);
							dt = dt.AddSeconds(v.Revision * 2);
							return dt;
						}
					}
				} catch {
				}
				return DateTime.MinValue;
			}
		}

		#endregion
		/// <summary>
		/// Mode switches default to off. They are writable statics, so whichever code sets them
		/// affects every reader in the process.
		/// </summary>
		static public bool HandbuchMode = false;
		static public bool TestMode = false;
		static public bool OemMode = false;
		static public bool DevMode = false;
		static public bool DpiMode = false;
		static public bool DemoMode = false;
		static public bool ResellerMode = false;
		static public DateTime LicenseValidDate = new DateTime(2000, 1, 1);

		/// <summary>
		/// Read by SqlEx.NewSqlConnection. While this is true, each calling source file adds its
		/// own App name to the connection string, so connections from different files land in
		/// separate pools.
		/// </summary>
		static public bool SeparateConnectionPools = true;
		static public bool AllowZippedBackupTransfer = false;

		public static readonly DateTime? DevTest1 = null;
		public static readonly DateTime? DevTest2 = null;
		public static readonly DateTime? DevTest3 = null;

		/// <summary>
		/// Computed at type initialization from the version parts: 20000 + 25 × 10 + 0 = 20250.
		/// </summary>
		public static readonly int LicenseVersion = 20000 + (int.Parse(GlobalVersion.InternalMajor) * 10) + int.Parse(GlobalVersion.InternalMinor);

		public static bool LightMode = false;
	}
}
