using System;
using System.IO;
using System.Text;
using MEKM3;
using NorlaRix;
using static ValsaRa.MekmDerror;

namespace SolreVik
{
    public partial class MekmFileWorkerFinanceImport
    {
        /// <summary>
        /// Imports one invoice file dropped into the folder of an import filter, with that
        /// filter's settings (Mekm3Sql.ImportFinanceFile, as the manual import does). Afterwards
        /// the file goes to the folder for not imported files (when a line could not be imported),
        /// for duplicates (when it held only invoices already in the database) or for imported
        /// files, or is deleted when that folder is not set. With the protocol on, one line per
        /// file is written to Protocol.txt (Protocol_yyyy-MM.txt when monthly) in the base folder:
        /// always for errors, for duplicates and imports as the protocol level says.
        /// </summary>
        private void NewFileFound(string filename)
        {
            if (!File.Exists(filename))
                return;

            ValsaRa.DataSetDsys.FiImportFiltersRow filter;
            lock (syncDirectoryWatchers)
            {
                // A file in a subfolder (imported, duplicates ...) belongs to no filter.
                if (!ImportFilters.TryGetValue(Path.GetDirectoryName(filename), out filter))
                    return;
            }

            Mekm3Sql.FinanceImportResult result;
            try
            {
                lock (syncConnection)
                {
                    using (Mekm3Sql database = new Mekm3Sql(null, SqlConnectionString))
                    {
                        result = database.ImportFinanceFile(filter, filename);
                    }
                }
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.FinanceImportError, WorkerMessageType.Error,
                    ErrorLogSources.Driver_Start_Failed, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.FinanceImportError, filename),
                    string.Format(MekmDriversCommonTranslation.FinanceImportError, filename) + "\n" + ex.Message, ex));
                WriteProtocol(filename, ex.Message.Replace("\n", " "));
                if (MoveNotImportedDir != null)
                    Move(filename, MoveNotImportedDir);
                return;
            }

            if (result.Duplicates > 0)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.FinanceImportDuplicates, WorkerMessageType.Warning,
                    ErrorLogSources.Driver_Start_Failed, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.FinanceImportDuplicatesError, filename, result.Duplicates),
                    string.Format(MekmDriversCommonTranslation.FinanceImportDuplicatesError, filename, result.Duplicates)));
            }

            string counts = result.Imported + " / " + result.Duplicates + " / " + result.NotImported;
            if (result.NotImported > 0 || (result.Duplicates > 0 && ProtocollDuplicates) || ProtocollOK)
                WriteProtocol(filename, counts);

            string dest;
            if (result.NotImported > 0)
                dest = MoveNotImportedDir;
            else if (result.Imported == 0 && result.Duplicates > 0)
                dest = MoveDuplicateDir;
            else
                dest = MoveImportedDir;

            if (dest != null)
                Move(filename, dest);
            else
                Delete(filename);
        }

        /// <summary>One protocol line: time, file and text (imported / duplicates / not imported, or the error).</summary>
        private void WriteProtocol(string filename, string text)
        {
            if (!Protocoll)
                return;
            string name = ProtocolMonthly ? "Protocol_" + DateTime.Now.ToString("yyyy-MM") + ".txt" : "Protocol.txt";
            try
            {
                File.AppendAllText(Path.Combine(HardwareAddress, name),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Path.GetFileName(filename) + "\t" + text + "\r\n", Encoding.UTF8);
            }
            catch (IOException)
            {
            }
        }
    }
}
