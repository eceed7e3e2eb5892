using System;
using System.IO;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Warning before a scheduled export or backup into a file: the SQL Server writes the file
    /// itself, on its own computer. When the server runs on another computer and the path is a
    /// drive of this computer (not a network path), the file lands on the server's drive of that
    /// letter or the job fails there.
    /// </summary>
    public static class frmDbBackupDriveWarning
    {
        /// <summary>
        /// Returns true when the user wants to go back and choose another path, false to go on
        /// (also when there is nothing to warn about).
        /// </summary>
        public static bool Warning(Control Parent, Mekm3Sql Database, string FileName)
        {
            if (Database == null || string.IsNullOrEmpty(FileName) || IsServerLocal(Database.ServerInstance))
                return false;
            if (FileName.StartsWith(@"\\") || !Path.IsPathRooted(FileName))
                return false;

            string drive = Path.GetPathRoot(FileName);
            return frmQuestionBox.ShowYesNoDialog(Parent,
                Translate("Caption", "Sicherungslaufwerk"),
                string.Format(Translate("Text", "Der SQL-Server '{0}' läuft auf einem anderen Computer und schreibt die Datei selbst.\n"
                    + "Der Pfad '{1}' liegt auf dem Laufwerk {2} dieses Computers; die Datei wird auf dem Laufwerk {2} des Servers angelegt.\n\n"
                    + "Trotzdem fortfahren?"), Database.ServerInstance, Path.GetDirectoryName(FileName), drive),
                frmQuestionBox.QuestionPictures.Warning) != DialogResult.Yes;
        }

        /// <summary>The instance runs on this computer: "(local)", ".", "localhost", 127.0.0.1 or this computer's name, each with or without \instance.</summary>
        private static bool IsServerLocal(string ServerInstance)
        {
            if (string.IsNullOrEmpty(ServerInstance)) return true;
            string host = ServerInstance.Split('\\', ',')[0].Trim();
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
            return host == "" || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || host.Equals("localhost", StringComparison.OrdinalIgnoreCase) || host == "127.0.0.1"
                || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        private static string Translate(string Name, string Text)
        {
            return MekmTranslator.MekmLanguages.Translate(typeof(frmDbBackupDriveWarning).ToString() + "\\@" + Name, Text);
        }
    }
}
