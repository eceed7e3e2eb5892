using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MEKM3;
using ValsaRa;
using NorlaRix;

namespace SolreVik
{
    public partial class MekmFileWorkerUserImport
    {
        /// <summary>
        /// Imports one user file: the first line holds the column names (mapped to the user
        /// columns by the mapping file), every further line one user. Returns false while the
        /// file cannot be read yet (it is still being written), so the thread tries it again;
        /// with LastTry the failure is reported and the file is given up. After the import the
        /// file goes to the folder for imported or for not imported files, or is deleted when no
        /// folder is set. The protocol (when on) gets one line per user with the result.
        /// </summary>
        private bool NewFileFound(string filename, bool LastTry)
        {
            if (ExitThreadFlag)
                return false;
            if (!File.Exists(filename))
                return true;

            string[] lines;
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None))
                using (StreamReader r = new StreamReader(fs, Encoding.Default, true))
                {
                    lines = r.ReadToEnd().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                }
            }
            catch (IOException exc)
            {
                if (!LastTry)
                    return false;
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UserImportError, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, string.Format(MekmDriversCommonTranslation.UserImportError, filename), string.Format(MekmDriversCommonTranslation.UserImportError, filename) + "\n" + exc.Message, exc));
                return true;
            }

            StringBuilder protocol = new StringBuilder();
            int errors = 0;
            if (lines.Length > 0 && !string.IsNullOrWhiteSpace(lines[0]))
            {
                string[] OriginalHeader = SplitLine(lines[0]);
                string[] Header = new string[OriginalHeader.Length];
                for (int i = 0; i < OriginalHeader.Length; i++)
                {
                    string column;
                    if (!Mapping.TryGetValue(OriginalHeader[i].Trim().ToLower(), out column))
                    {
                        errors++;
                        protocol.AppendLine(string.Format(MekmDriversCommonTranslation.UserImportColError, OriginalHeader[i], Path.GetFileName(filename)));
                        column = "";
                    }
                    Header[i] = column;
                }
                int FirstnameIndex = Array.IndexOf(Header, "Firstname");
                int LastnameIndex = Array.IndexOf(Header, "Lastname");
                int PknumberIndex = Array.IndexOf(Header, "PkNumber");

                if (errors == 0)
                {
                    using (InternalLock.Lock("MekmFileWorkerUserImport_NewFileFound"))
                    {
                        // The users are read again for each file, so changes made elsewhere since
                        // the last file are seen.
                        dtUsers.Clear();
                        taUsers.Fill(dtUsers);
                    }
                    for (int l = 1; l < lines.Length; l++)
                    {
                        if (string.IsNullOrWhiteSpace(lines[l]))
                            continue;
                        if (ExitThreadFlag)
                            return false;
                        try
                        {
                            int result = ImportRow(OriginalHeader, Header, SplitLine(lines[l]), FirstnameIndex, LastnameIndex, PknumberIndex);
                            if ((result == 0 && ProtocollUnchanged) || (result != 0 && ProtocollNewChanged))
                                protocol.AppendLine(result.ToString() + Separator + lines[l]);
                        }
                        catch (Exception exc)
                        {
                            errors++;
                            protocol.AppendLine(exc.Message.Replace("\n", " ") + Separator + lines[l]);
                        }
                    }
                }
                if (errors > 0)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UserImportError, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, string.Format(MekmDriversCommonTranslation.UserImportError, filename), protocol.ToString()));
                }
            }

            if (Protocoll && protocol.Length > 0)
            {
                try
                {
                    File.WriteAllText(Path.Combine(Path.Combine(HardwareAddress, ProtocolDir), Path.GetFileNameWithoutExtension(filename) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"), protocol.ToString(), Encoding.UTF8);
                }
                catch (IOException)
                {
                }
            }

            string dest = errors == 0 ? MoveImportedDir : MoveNotImportedDir;
            if (!string.IsNullOrEmpty(dest))
                Move(filename, dest);
            else
                Delete(filename);
            return true;
        }
    }
}
