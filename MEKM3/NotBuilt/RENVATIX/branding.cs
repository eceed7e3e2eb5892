/*
 * Resolves and caches per-program data folders, both under the per-user ApplicationData folder and
 * under the machine-wide CommonApplicationData folder. Both methods normalize the program name the
 * same way. They strip a trailing config suffix, fold a group of tool names onto the shared key,
 * and append a service number read from a file beside the executable. The first call in each
 * method that misses its cache may copy an older folder's contents into an empty new folder. The
 * common variant also grants the built-in Users group full control over content it creates.
 * Results are stored in static dictionaries keyed by the lowercased name, so repeat calls return
 * the same path without touching the disk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace RENVATIX
{
    public class Branding
    {
        /// <summary>
        /// This is a mutable static rather than a constant. Assigning a new value changes the
        /// folder that the grouped tools map to on later calls that miss the cache.
        /// </summary>
        public static string LANNEZO_Key = "LANNEZO";
        public static int LANNEZO_Key_Error = 0;

        /// <summary>
        /// The first call that misses the cache clears this flag, whatever the program name. The
        /// migration is therefore tried at most once per process, and only if that first name is
        /// one of the three it handles.
        /// </summary>
        public static bool ApplicationFolderFirstAccess = true;
        /// <summary>
        /// Keyed by the lowercased, normalized name. The value is the full path, with the path's
        /// own casing and any service number.
        /// </summary>
        public static Dictionary<string, string> applicationFolders = new Dictionary<string, string>();
        public static bool CommonApplicationFolderFirstAccess = true;
        public static Dictionary<string, string> commonApplicationFolders = new Dictionary<string, string>();

        public const string CriticalErrorEmailAddress = "errors@vendor-support.example";
        public const string TicketEmailAddress = "tickets@vendor-support.example";
        public const string MobileObdarioManagerLight = "Mobile Obdario Manager smart";
        public const string LANNEZO_Text = "LANNEZO";
        public const string MEK_Brand = "Mobile ObdaRio";
        public const string MobileObdarioManager = "Mobile Obdario Manager";
        public const string LannezoCommunicator = "Mobile Obdario Communicator";
        public const string MobileObdarioDatabaseDisplayName = "Mobile Obdario Database";
        public const string MobileObdarioDatabaseServiceName = "Mobile Obdario Database";
        public const string MobileObdarioDatabaseConfig = "Mobile Obdario Database Configurator";
        public const string MobileObdarioServiceDisplayName = "Mobile Obdario Service";
        public const string MobileObdarioServiceServiceName = "Mobile Obdario Service";
        public const string MobileObdarioServiceConfig = "Mobile Obdario Service Configurator";
        public const string MobileObdarioMultiServiceConfig = "Mobile Obdario Service ({0}) Configurator";

        public static string GetApplicationFolder()
        {
            // The name comes from the running executable without its extension, so
            // "MEKMServiceConfig.exe" later resolves as "MEKMService".
            return GetApplicationFolder(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
        }

        /// <summary>
        /// The ending check ignores case, and six characters are cut. For example "LANNEZOConfig"
        /// becomes "LANNEZO", which then maps to the shared key.
        /// </summary>
        public static string GetApplicationFolder(string ProgramName)
        {
            #region Programmname überarbeiten => get rid of "Config"

            // EndsWith guarantees at least six characters, so Substring never gets a negative
            // length. A name that is exactly "config" becomes empty, and the path ends in the bare
            // data folder plus a backslash.
            if (ProgramName.ToLowerInvariant().EndsWith("config"))
            {
                ProgramName = ProgramName.Substring(0, ProgramName.Length - 6);
            }

            // n drives every comparison and the cache key, while ProgramName keeps its casing for
            // the path.
            string n = ProgramName.ToLowerInvariant();

            // Report, statistic and support-upload tools share the LANNEZO folder, so their data
            // lands under the main tool's name.
            if (n == "mekmreport2" || n == "mekmreport32" || n == "mekmstatistic" || n == "mekmsupportupload" || n == "lannezo")
            {
                // The folder takes the key's casing, so "lannezo" and "MEKMReport2" both resolve
                // to the data folder plus "\LANNEZO".
                ProgramName = Branding.LANNEZO_Key;
                n = ProgramName.ToLowerInvariant();
            }

            // A cache hit returns before the service file is read. Editing that file has no effect
            // on a key already resolved in this process.
            if (applicationFolders.ContainsKey(n))
            {
                return applicationFolders[n];
            }

            if (n == "mekmservice")
            {
                string lannezoServiceFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "LANNEZOService.dat");
                string serviceNumber = "";
                if (System.IO.File.Exists(lannezoServiceFile))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(lannezoServiceFile))
                    {
                        // Only the first line counts, trimmed. An empty or missing file leaves the
                        // name unchanged. For example "7" gives "LANNEZOService (7)".
                        serviceNumber = (reader.ReadLine() ?? "").Trim();
                    }
                }

                if (serviceNumber.Length > 0)
                {
                    // n stays "mekmservice" after this, so the cache key ignores the service
                    // number while the cached path includes it.
                    ProgramName = ProgramName + " (" + serviceNumber + ")";
                }
            }

            // The path is built by concatenation with a backslash. Nothing here creates the
            // folder, so outside the migration case below the returned path may not exist yet.
            string ApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + ProgramName;

            #endregion

            if (ApplicationFolderFirstAccess)
            {
                ApplicationFolderFirstAccess = false;

                #region Versuchen die alte Version in den Anwendungsdaten zu kopieren (global Common & local Application gleichlautend)

                if ((n == "lannezo") || (n == "mekmlt") || (n == "mekmsmart"))
                {
                    // Migration only targets a folder that is missing or has neither files nor
                    // subfolders, so existing data there is never overwritten by the old copy.
                    if ((!Directory.Exists(ApplicationDataPath)) || ((Directory.GetFiles(ApplicationDataPath).Length == 0) && (Directory.GetDirectories(ApplicationDataPath).Length == 0)))
                    {
                        if (!Directory.Exists(ApplicationDataPath))
                        {
                            Directory.CreateDirectory(ApplicationDataPath);
                        }

                        // The old folder name is the current name with LANNEZO replaced by
                        // RENVATIX, case-sensitively. Names without that text, such as MEKMLT,
                        // point back to their own folder, and the copy becomes a no-op overwrite.
                        string OldPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + ProgramName.Replace(LANNEZO_Text, "RENVATIX");
                        if (Directory.Exists(OldPath))
                        {
                            // Each subfolder is recreated first, so every file copy below has an
                            // existing target directory. Replace swaps each occurrence of the old
                            // root text in the path.
                            foreach (string DirPath in Directory.GetDirectories(OldPath, "*", SearchOption.AllDirectories))
                            {
                                Directory.CreateDirectory(DirPath.Replace(OldPath, ApplicationDataPath));
                            }

                            //Copy all the files & Replaces any files with the same name
                            foreach (string NewPath in Directory.GetFiles(OldPath, "*.*", SearchOption.AllDirectories))
                            {
                                // If any copy throws, the exception leaves the method before the
                                // cache entry is added. The first-access flag is already cleared,
                                // so the migration is not retried in this process.
                                File.Copy(NewPath, NewPath.Replace(OldPath, ApplicationDataPath), true);
                            }
                        }
                    }
                }

                #endregion
            }

            // The ContainsKey check above keeps this Add from meeting a duplicate key.
            applicationFolders.Add(n, ApplicationDataPath);

            return ApplicationDataPath;
        }

        public static string GetCommonApplicationFolder()
        {
            return GetCommonApplicationFolder(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
        }

        public static string GetCommonApplicationFolder(string ProgramName)
        {
            #region Programmname überarbeiten => get rid of "Config"

            // This is the same normalization as GetApplicationFolder, so both caches use identical
            // keys for a given program name.
            if (ProgramName.ToLowerInvariant().EndsWith("config"))
            {
                ProgramName = ProgramName.Substring(0, ProgramName.Length - 6);
            }

            string n = ProgramName.ToLowerInvariant();

            if (n == "mekmreport2" || n == "mekmreport32" || n == "mekmstatistic" || n == "mekmsupportupload" || n == "lannezo")
            {
                ProgramName = Branding.LANNEZO_Key;
                n = ProgramName.ToLowerInvariant();
            }

            if (commonApplicationFolders.ContainsKey(n))
            {
                return commonApplicationFolders[n];
            }

            if (n == "mekmservice")
            {
                string lannezoServiceFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "LANNEZOService.dat");
                string serviceNumber = "";
                if (System.IO.File.Exists(lannezoServiceFile))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(lannezoServiceFile))
                    {
                        serviceNumber = (reader.ReadLine() ?? "").Trim();
                    }
                }

                if (serviceNumber.Length > 0)
                {
                    ProgramName = ProgramName + " (" + serviceNumber + ")";
                }
            }

            string CommonApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + ProgramName;

            #endregion

            // This flag is separate from the per-user one, so each method gets its own single
            // migration attempt.
            if (CommonApplicationFolderFirstAccess)
            {
                CommonApplicationFolderFirstAccess = false;

                #region Versuchen die alte Version in den Anwendungsdaten zu kopieren (global Common & local Application gleichlautend)

                if ((n == "lannezo") || (n == "mekmlt") || (n == "mekmsmart"))
                {
                    if ((!Directory.Exists(CommonApplicationDataPath)) || ((Directory.GetFiles(CommonApplicationDataPath).Length == 0) && (Directory.GetDirectories(CommonApplicationDataPath).Length == 0)))
                    {
                        if (!Directory.Exists(CommonApplicationDataPath))
                        {
                            Directory.CreateDirectory(CommonApplicationDataPath);

                            // The rule gives Users full control, with object and container
                            // inheritance and InheritOnly propagation. It therefore applies to
                            // files and subfolders created inside, not to the folder entry itself.
                            // It is added only when this method creates the folder.
                            DirectoryInfo dInfo = new DirectoryInfo(CommonApplicationDataPath);
                            DirectorySecurity dSecurity = dInfo.GetAccessControl();

                            SecurityIdentifier usersSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                            FileSystemAccessRule usersRule = new FileSystemAccessRule(usersSid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);

                            dSecurity.AddAccessRule(usersRule);
                            dInfo.SetAccessControl(dSecurity);
                        }

                        // Same renaming rule as the per-user path, but looked up under the common
                        // data folder.
                        string OldPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + ProgramName.Replace(LANNEZO_Text, "RENVATIX");
                        if (Directory.Exists(OldPath))
                        {
                            foreach (string DirPath in Directory.GetDirectories(OldPath, "*", SearchOption.AllDirectories))
                            {
                                Directory.CreateDirectory(DirPath.Replace(OldPath, CommonApplicationDataPath));
                            }

                            //Copy all the files & Replaces any files with the same name
                            foreach (string NewPath in Directory.GetFiles(OldPath, "*.*", SearchOption.AllDirectories))
                            {
                                File.Copy(NewPath, NewPath.Replace(OldPath, CommonApplicationDataPath), true);
                            }
                        }
                    }
                }

                #endregion
            }

            // The entry is cached only after any migration finishes, so a failed copy leaves no
            // entry and a later call recomputes the path.
            commonApplicationFolders.Add(n, CommonApplicationDataPath);

            return CommonApplicationDataPath;
        }
    }
}
