using System;
using MEKM3.Remote.Client;

namespace SolreVik
{
    public partial class MekmInternalWorkerSheduler
    {
        /// <summary>
        /// A table change made elsewhere (the task windows send no flag of their own) wakes the
        /// scheduler thread, so it reads the next trigger of the tasks again instead of sleeping
        /// until the old one. Notices of this client itself (RefreshMode None) change nothing.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (ExitThreadFlag || e.NotifyMessageType != MessageTypes.TableChanged || e.RefreshMode == MekmTcpNotifyClientRefreshMode.None)
                return;
            NextTriggerChangedEvent.Set();
        }
    }
}
