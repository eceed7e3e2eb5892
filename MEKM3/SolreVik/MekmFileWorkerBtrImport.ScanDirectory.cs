using System;
using System.IO;
using MEKM3.Remote.Client;

namespace SolreVik
{
    public partial class MekmFileWorkerBtrImport
    {
        /// <summary>
        /// A table change made elsewhere (GUI, other drivers) makes the next pass read the
        /// database settings (finance, statistic delete) again; the notify service names no flag
        /// of its own for the system settings.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.NotifyMessageType == MessageTypes.TableChanged)
            {
                dsysConfigChanged = true;
            }
        }

        /// <summary>
        /// Imports every file of the folder that matches the pattern, against the modules (not
        /// deleted) read once for the pass. A file that cannot be read yet (still being written)
        /// waits in RetryFiles and is tried again 30 s later; after 10 failed passes it gets a last
        /// try that reports the failure, and then goes to the folder of files not imported.
        /// </summary>
        private void ScanDirectory(string dir, string pattern)
        {
            string[] files;
            try
            {
                files = Directory.GetFiles(dir, pattern);
            }
            catch (IOException ex)
            {
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.E_BTR_CSV, MEKM3.WorkerMessageType.Warning, ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, dir), ex.Message, ex));
                return;
            }
            if (files.Length == 0)
                return;

            ValsaRa.DataSetDx.ModulesDataTable dtModules;
            using (InternalLock.Lock("MekmFileWorkerBtrImport_ScanDirectory"))
            {
                if (Dx == null)
                    return;
                dtModules = Dx.taModules.GetData();
            }
            foreach (ValsaRa.DataSetDx.ModulesRow row in dtModules.Select("Deleted = true"))
                row.Delete();
            dtModules.AcceptChanges();

            foreach (string file in files)
            {
                if (ExitThreadFlag || SuspendFlag)
                    return;
                int retryCount;
                if (!RetryFiles.TryGetValue(file, out retryCount))
                    retryCount = 0;
                int importCount = 0;
                bool lastTry = retryCount >= 10;
                if (ImportFile(dtModules, file, ref importCount, lastTry))
                {
                    RetryFiles.Remove(file);
                }
                else if (lastTry)
                {
                    RetryFiles.Remove(file);
                    MoveNotImported(file);
                }
                else
                {
                    RetryFiles[file] = retryCount + 1;
                }
            }

            // Files still waiting make the thread scan again in 30 s instead of in an hour.
            if (RetryFiles.Count > 0)
            {
                lock (lockNextScan)
                {
                    this.nextScan = DateTime.Now.AddSeconds(30);
                }
                ThreadTriggerEvent.Set();
            }
        }
    }
}
