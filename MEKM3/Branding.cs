/*
 * Resolves per-program data folders under the user's roaming application data and under the
 * machine-wide common application data, and holds the product's display strings. Both lookups
 * follow the same path. They strip a trailing "config" and fold the report, statistic,
 * support-upload and main programs onto one shared name. They return a cached path if the
 * lowercased name was seen before; otherwise they append a service ID read from a file next to the
 * executable, build the path, may migrate data from a legacy folder, and cache the result. The two
 * caches and the two first-access flags are separate static state, shared by every caller in the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.IO;

namespace MEKM3 {
	public class Branding {

		/// <summary>
		/// Name that the shared programs are folded onto. It is a writable static, so a change made
		/// before the first lookup renames that shared folder, while paths already cached keep
		/// their old value.
		/// </summary>
		static public string MEKM_Key = "MEKM";
		static public int MEKM_Key_Error = 0;

		/// <summary>
		/// Cleared by the first cache miss of GetApplicationFolder, whatever name that call asks
		/// for, so the legacy-folder migration is tried at most once per process for the user
		/// folder.
		/// </summary>
		static public bool ApplicationFolderFirstAccess = true;
		/// <summary>
		/// Cache keyed by the lowercased, folded program name. The service ID suffix is not part of
		/// the key, so MEKMService.dat is read only on the first lookup of the service.
		/// </summary>
		static public Dictionary<string, string> applicationFolders = new Dictionary<string, string>();

		static public bool CommonApplicationFolderFirstAccess = true;
		static public Dictionary<string, string> commonApplicationFolders = new Dictionary<string, string>();
			
		public const string CriticalErrorEmailAddress = "errors@support.example";
		public const string TicketEmailAddress = "tickets@support.example";

		public const string MobileObdarioManagerLight = "Mobile Obdario Manager smart";
		public const string MEKM_Text = "MEKM";
		public const string MEK_Brand = "Mobile ObdaRio";
		public const string MobileObdarioManager = "Mobile Obdario Manager";
		public const string MekmCommunicator = "Mobile Obdario Communicator";

		public const string MobileObdarioDatabaseDisplayName = "Mobile Obdario Database";
		public const string MobileObdarioDatabaseServiceName = "Mobile Obdario Database";
		public const string MobileObdarioDatabaseConfig = "Mobile Obdario Database Configurator";		
		public const string MobileObdarioServiceDisplayName = "Mobile Obdario Service";
		public const string MobileObdarioServiceServiceName = "Mobile Obdario Service";
		public const string MobileObdarioServiceConfig = "Mobile Obdario Service Configurator";
		public const string MobileObdarioMultiServiceConfig = "Mobile Obdario Service ({0}) Configurator";

		/// <summary>
		/// Uses the running executable's file name without extension, so for example
		/// "MEKMConfig.exe" resolves to the same folder as "MEKM.exe".
		/// </summary>
		static public string GetApplicationFolder() {
			return GetApplicationFolder(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
		}
		static public string GetApplicationFolder(string ProgramName) {
            // The test ignores case, but the cut always removes exactly six characters:
            // "MEKMServiceConfig" becomes "MEKMService".
            if (ProgramName.ToLowerInvariant().EndsWith("config"))
            {
                ProgramName = ProgramName.Substring(0, ProgramName.Length - 6);
            }
			string ProgramNameKey = ProgramName.ToLowerInvariant();
			// All these names share one folder named after MEKM_Key; "mekm" is listed too so that
			// any spelling of it maps to the same folder name.
			if (ProgramNameKey == "mekmreport2" || ProgramNameKey == "mekmreport32" || ProgramNameKey == "mekmstatistic" || ProgramNameKey == "mekmsupportupload" || ProgramNameKey == "mekm")
            {
				ProgramName = MEKM_Key;
				ProgramNameKey = ProgramName.ToLowerInvariant();
			}
			if (applicationFolders.ContainsKey(ProgramNameKey))
            {
				return applicationFolders[ProgramNameKey];
			}
			// Only the service program gets an instance suffix. A first line of " 2 " in
			// MEKMService.dat yields "...\MEKMService (2)"; a missing file or a blank first line
			// leaves the plain name.
			if (ProgramNameKey == "mekmservice") {
				string sDat = Path.Combine(Application.StartupPath, "MEKMService.dat");
				string sID = "";
				if (File.Exists(sDat))
                {
					using (StreamReader sr = new StreamReader(sDat)) {
						sID = (sr.ReadLine() ?? "").Trim();
					}
				}
				if (sID.Length > 0)
                {
					ProgramName += " (" + sID + ")";
				}
			}
			string sPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + ProgramName;
			// Migration applies only to the main, "lt" and "smart" programs, and only when the
			// target folder is absent or holds neither files nor subfolders.
			if (ApplicationFolderFirstAccess)
            {
				ApplicationFolderFirstAccess = false;
				if (ProgramNameKey == "mekm" || ProgramNameKey == "mekmlt" || ProgramNameKey == "mekmsmart")
                {
					if (!Directory.Exists(sPath) || (Directory.GetFiles(sPath).Length == 0 && Directory.GetDirectories(sPath).Length == 0))
                    {
						if (!Directory.Exists(sPath))
                        {
							Directory.CreateDirectory(sPath);
						}
						// The legacy name comes from a case-sensitive Replace of "MEKM" with
						// "MEKM3", so "MEKM" gives "...\MEKM3". A name without an upper-case
						// "MEKM" yields the same, just-created and still empty folder, and nothing
						// is copied.
						string sPathOld = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + ProgramName.Replace(MEKM_Text, "MEKM3");
						if (Directory.Exists(sPathOld))
                        {
							// All subfolders are created first so that every file copy finds its
							// target directory. Paths are rebased by replacing the old root
							// string, and existing files are overwritten.
							string[] folders = Directory.GetDirectories(sPathOld, "*", SearchOption.AllDirectories);
							string[] files = Directory.GetFiles(sPathOld, "*.*", SearchOption.AllDirectories);
							foreach (string folder in folders)
                            {
								Directory.CreateDirectory(folder.Replace(sPathOld, sPath));
							}
							foreach (string file in files)
                            {
								System.IO.File.Copy(file, file.Replace(sPathOld, sPath), true);
							}
						}
					}
				}
			}
			applicationFolders.Add(ProgramNameKey, sPath);
			return sPath;	
		}

		/// <summary>
		/// Same lookup against the common application data folder, with its own cache and
		/// first-access flag.
		/// </summary>
		static public string GetCommonApplicationFolder() {
			return GetCommonApplicationFolder(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
		}
		static public string GetCommonApplicationFolder(string ProgramName) {
			if (ProgramName.ToLowerInvariant().EndsWith("config"))
            {
				ProgramName = ProgramName.Substring(0, ProgramName.Length - 6);
			}
			string ProgramNameKey = ProgramName.ToLowerInvariant();
            if (ProgramNameKey == "mekmreport2" || ProgramNameKey == "mekmreport32" || ProgramNameKey == "mekmstatistic" || ProgramNameKey == "mekmsupportupload" || ProgramNameKey == "mekm")
            {
                ProgramName = MEKM_Key;
                ProgramNameKey = ProgramName.ToLowerInvariant();
            }
            if (commonApplicationFolders.ContainsKey(ProgramNameKey))
            {
                return commonApplicationFolders[ProgramNameKey];
            }
            if (ProgramNameKey == "mekmservice")
            {
                string sDat = Path.Combine(Application.StartupPath, "MEKMService.dat");
                string sID = "";
                if (File.Exists(sDat))
                {
                    using (StreamReader sr = new StreamReader(sDat))
                    {
                        sID = (sr.ReadLine() ?? "").Trim();
                    }
                }
                if (sID.Length > 0)
                {
                    ProgramName += " (" + sID + ")";
                }
            }
            string sPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + ProgramName;
			// The same once-per-process migration as for the user folder, driven by its own flag.
			if (CommonApplicationFolderFirstAccess)
            {
				CommonApplicationFolderFirstAccess = false;
				if (ProgramNameKey == "mekm" || ProgramNameKey == "mekmlt" || ProgramNameKey == "mekmsmart")
                {
					if (!Directory.Exists(sPath) || (Directory.GetFiles(sPath).Length == 0 && Directory.GetDirectories(sPath).Length == 0))
                    {
						if (!Directory.Exists(sPath))
                        {
							// Only a folder created here gets the extra access rule; a folder that
							// already exists but is empty keeps its rights.
							Directory.CreateDirectory(sPath);
							try
							{
								DirectoryInfo info = new DirectoryInfo(sPath);
								DirectorySecurity security = info.GetAccessControl();
								// Grants the built-in Users group full control, inherited by
								// subfolders and files. Because of InheritOnly, the rule does not
								// apply to the folder itself.
								security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
								info.SetAccessControl(security);
							}
							catch (PlatformNotSupportedException)
							{
								// No Windows access rules here (Mono): the folder keeps the default rights.
							}
						}
						string sPathOld = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + ProgramName.Replace(MEKM_Text, "MEKM3");
						if (Directory.Exists(sPathOld))
                        {
							string[] folders = Directory.GetDirectories(sPathOld, "*", SearchOption.AllDirectories);
							string[] files = Directory.GetFiles(sPathOld, "*.*", SearchOption.AllDirectories);
							foreach (string folder in folders)
                            {
								Directory.CreateDirectory(folder.Replace(sPathOld, sPath));
							}
							foreach (string file in files)
                            {
								System.IO.File.Copy(file, file.Replace(sPathOld, sPath), true);
							}
						}
					}
				}
			}
			commonApplicationFolders.Add(ProgramNameKey, sPath);
			return sPath;
		}

	}
}
