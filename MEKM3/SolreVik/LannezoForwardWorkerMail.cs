/*
 * A forward-to-mail worker that does no work of its own. Starting only runs the base start and
 * then marks the worker Running. Stopping and disposing both end in KillWorker, which runs the
 * base kill and then marks the worker Stopped.
 */
using System;

using MEKM3;
using static ValsaRa.MekmDerror;
using NorlaRix;

namespace SolreVik
{
	public class MekmForwardWorkerMail : MekmForwardWorker
	{	
        /// <summary>
        /// The display name passed to the base is the translated text of the ForwardToMail driver
        /// value, so it matches the connection type it is created with.
        /// </summary>
        public MekmForwardWorkerMail(Guid WorkerID) : base(WorkerID, ConnectionDrivers.ForwardToMail, MekmTranslator.MekmLanguages.TranslateEnum(ConnectionDrivers.ForwardToMail))
		{
        }

		public override void Dispose()
		{
			this.KillWorker();
        }
						
		public override string StartWorker(bool Restarting, bool Autostarting)
		{
            base.StartWorker(Restarting, Autostarting);
            WorkerState = WorkerStateType.Running;
            // An empty string signals a successful start, the same convention the plug-and-play
            // manager checks for in its start results.
            return "";
        }

		public override void StoppWorker()
        {
            base.StoppWorker();
            // The base stop runs first, then KillWorker sets the state to Stopped.
            this.KillWorker();
        }

        /// <summary>
        /// The state is set to Stopped after the base kill. A failure there is reported only as a
        /// warning.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();

            try
            {
                WorkerState = WorkerStateType.Stopped;
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.LannezoErrorNumFwException, WorkerMessageType.Warning, ErrorLogSources.LannezoForwardWorker, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }
        }
    }
}
