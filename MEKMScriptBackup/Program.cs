using System;
using System.IO;
using System.Windows.Forms;
using MekmTranslator;

namespace _MEKMScriptBackup
{
    static class Program
    {
        /// <summary>
        /// Shared buffer of the backup and restore: each table's XML and each script passes through it.
        /// </summary>
        internal static MemoryStream ms = new MemoryStream();

        /// <summary>
        /// Start as the MEKM3 main window calls it: "-lng:ID HOST SERVER DATABASE [OTP]" backs up that
        /// database, no database opens the chooser of frmBackup, "-restore -lng:ID" runs the restore.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Without -lng the language of the user's culture is taken ("auto").
            string lng = "auto";
            bool restore = false;
            var values = new System.Collections.Generic.List<string>();
            foreach (string arg in args)
            {
                if (arg.StartsWith("-lng:", StringComparison.OrdinalIgnoreCase))
                    lng = arg.Substring(5);
                else if (string.Equals(arg, "-restore", StringComparison.OrdinalIgnoreCase))
                    restore = true;
                else
                    values.Add(arg);
            }

            if (restore)
            {
                MekmLanguages.Programname = "SCRIPTBACKUP";
                MekmLanguages.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "lng.dat"), lng);
                frmRestoreScript.Restore(null);
                return;
            }
            if (values.Count >= 3)
                Application.Run(new frmBackup(lng, values[0], values[1], values[2], values.Count > 3 ? values[3] : null));
            else
                Application.Run(new frmBackup());
        }
    }
}
