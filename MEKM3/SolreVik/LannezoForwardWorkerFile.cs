/*
 * Provides the file-forwarding worker, whose constructor passes the ForwardToFile driver and its
 * translated name to MekmForwardWorker. Each lifecycle override calls its base method first and
 * then sets WorkerState: start sets Running, kill sets Stopped, and stop kills afterwards.
 */
namespace SolreVik
{
	using MEKM3;
	using NorlaRix;
	using ValsaRa;
    using MekmTranslator;
    using System;

    /// <summary>
    /// Fájl kapcsolathoz tartozó továbbító háttérfeladat.
    /// </summary>
    public class MekmForwardWorkerFile : MekmForwardWorker
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="WorkerID"></param>
        public MekmForwardWorkerFile(Guid WorkerID) : base(WorkerID, ConnectionDrivers.ForwardToFile, MekmLanguages.TranslateEnum(ConnectionDrivers.ForwardToFile))
        {
        }

        /// <summary>
        /// IDisposable implementálása.
        /// </summary>
        public override void Dispose()
        {
            // Disposing only kills the worker and does not go through StoppWorker, so
            // base.StoppWorker is not called here.
            KillWorker();
        }

        #region Worker management

        /// <summary>
        /// Worker elindítása.
        /// </summary>
        /// <param name="Restarting"></param>
        /// <param name="Autostarting"></param>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);
            // State becomes Running only after the base start returns; the base result is
            // discarded and an empty string returned.
            WorkerState = WorkerStateType.Running;
            return "";
        }

        /// <summary>
        /// Worker stopp.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();
            // The base stop runs before the kill path, which then sets the state to Stopped.
            KillWorker();
        }

        /// <summary>
        /// Worker stopp eljárás.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();
            try
            {
                WorkerState = WorkerStateType.Stopped;
            }
            catch (Exception exc)
            {
                // An exception from setting the state is reported through OnErrorMessage instead
                // of reaching the caller.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.VisitDeviceUpdateError, WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.Driver, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
            }
        }
        #endregion
    }
}
