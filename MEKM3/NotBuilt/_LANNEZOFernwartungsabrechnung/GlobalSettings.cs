/*
 * Keeps application-wide contact settings (company, three address lines, name, mail) in one XML
 * file, Settings.xml, inside a program folder under the machine-wide common application data path.
 * The Settings property loads the file lazily through GetGlobalSettings and caches the instance in
 * a static field. ReloadGlobalSettings and a successful SaveSettings drop that cache, so the next
 * read goes back to disk. GetCommonApplicationFolder supplies the folder path for both reading and
 * writing. A static Loading flag makes SaveSettings refuse to write while a load is running.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace _LANNEZOFernwartungsabrechnung
{
    [Serializable()]
    public class GlobalSettings
    {
        public GlobalSettings() { }

        /// <summary>
        /// Set for the duration of GetGlobalSettings; SaveSettings returns false while it is true.
        /// </summary>
        static volatile bool Loading = false;
        public string Company = "";
        public string AddressA = "";
        public string AddressB = "";
        public string AddressC = "";
        public string Name = "";
        public string Mail = "";

        /// <summary>
        /// Cached instance behind Settings; null means the next access reads Settings.xml again.
        /// </summary>
        private static GlobalSettings globalSettings = null;

        public static GlobalSettings Settings
        {
            get
            {
                if (globalSettings == null)
                    globalSettings = GetGlobalSettings();
                return globalSettings;
            }
        }

        public static void ReloadGlobalSettings()
        {
            globalSettings = null;
        }

        /// <summary>
        /// Static for the whole process, so only the first call of either overload checks the
        /// folder and may create it; later calls just build the path.
        /// </summary>
        public static bool CommonApplicationFolderFirstAccess = true;
        public static string GetCommonApplicationFolder()
        {
            // Uses the executable's name without extension as the folder name, e.g.
            // C:\Apps\Tool.exe gives <CommonApplicationData>\Tool.
            return GetCommonApplicationFolder(Path.GetFileNameWithoutExtension(Application.ExecutablePath));
        }
        public static string GetCommonApplicationFolder(string ProgramName)
        {
            string RootPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + ProgramName;

            if (GlobalSettings.CommonApplicationFolderFirstAccess)
            {
                GlobalSettings.CommonApplicationFolderFirstAccess = false;
                // The outer test also matches an existing empty folder, but the inner test acts
                // only on a missing one, so an empty folder is left unchanged.
                if (!Directory.Exists(RootPath) || Directory.GetFiles(RootPath).Length == 0 && Directory.GetDirectories(RootPath).Length == 0)
                {

                    if (!Directory.Exists(RootPath))
                    {
                        Directory.CreateDirectory(RootPath);
                        DirectoryInfo dInfo = new DirectoryInfo(RootPath);
                        DirectorySecurity dSecurity = dInfo.GetAccessControl();
                        // Grants BUILTIN\Users full control, inherited by files and subfolders but
                        // not applied to the folder itself because of InheritOnly.
                        dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.FullControl,
                                                                     InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));

                        dInfo.SetAccessControl(dSecurity);
                    }
                }
            }
            return RootPath;
        }

        public static GlobalSettings GetGlobalSettings()
        {
            GlobalSettings Global = null;
            XmlSerializer xml = null;

            try
            {
                GlobalSettings.Loading = true;

                FileInfo fGlobals = new FileInfo(GetCommonApplicationFolder() + @"\Settings.xml");
                // Files of two bytes or fewer are treated like a missing file and yield default
                // settings.
                if (fGlobals.Exists && fGlobals.Length > 2)
                {
                    xml = new XmlSerializer(typeof(GlobalSettings));
                    using (FileStream fs = fGlobals.OpenRead())
                    {
                        // Elements absent from the file keep the empty-string defaults from the
                        // field initialisers, since the serializer builds the object through the
                        // parameterless constructor.
                        Global = (GlobalSettings)xml.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {//im Fehlerfall eine neue Config erstellen und zurueckliefern:
                    Global = new GlobalSettings();
                }
            }
            catch (Exception)
            {
                // Any failure while reading, such as malformed XML or a denied file access,
                // returns default settings instead of throwing.
                Global = new GlobalSettings();//im Fehlerfall eine neue Config erstellen und zurueckliefern:
            }
            finally
            {
                // Cleared in finally so a failed load does not leave SaveSettings blocked.
                GlobalSettings.Loading = false;
            }
            return Global;
        }

        /// <summary>
        /// Creates the folder with the same Users full-control rule when it is missing and returns
        /// its path; GetCommonApplicationFolder alone does this only on its first call in the
        /// process.
        /// </summary>
        public static string CreateDirectory()
        {
            string APPDATA = GetCommonApplicationFolder();

            if (!Directory.Exists(APPDATA))
            {
                Directory.CreateDirectory(APPDATA);
                DirectoryInfo dInfo = new DirectoryInfo(APPDATA);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.FullControl,
                                                                 InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));

                dInfo.SetAccessControl(dSecurity);


            }
            return APPDATA;
        }
        /// <summary>
        /// Writes this instance to Settings.xml, replacing any previous content, and returns true
        /// on success. On failure it shows an error dialog with parent's caption and returns false,
        /// so parent must not be null on that path because its Text is read.
        /// </summary>
        public bool SaveSettings(Control parent)
        {
            if (GlobalSettings.Loading) return false;

            XmlSerializer xml = null;
            try
            {
                GlobalSettings.CreateDirectory();
                string file = GetCommonApplicationFolder() + @"\Settings.xml";
                // Taken before writing so the extra permission rule below is only added when this
                // call created the file.
                bool ExistsFile = File.Exists(file);
                xml = new XmlSerializer(typeof(GlobalSettings));
                using (StreamWriter sw = new StreamWriter(file, false))
                {
                    xml.Serialize(sw, this);
                    sw.Close();
                }
                if (!ExistsFile)
                {
                    try
                    {
                        DirectoryInfo dInfo = new DirectoryInfo(file);
                        DirectorySecurity dSecurity = dInfo.GetAccessControl();
                        // Adds a Modify rule for BUILTIN\Users; any error here is swallowed, so
                        // the save still returns true.
                        dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.Modify,
                                                                         InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));

                        dInfo.SetAccessControl(dSecurity);
                    }
                    catch { }
                }
            }
            catch (Exception e)
            {
                MEKM3.frmErrorBox.ShowDialog(parent, parent.Text, "Fehler beim Schreiben der globalen Einstellungen!\n\n" + e.Message);
                return false;
            }
            // Clears the cache so the next Settings access reads the file just written.
            GlobalSettings.globalSettings = null;
            return true;
        }


    }
}
