using System;
using MEKM3.Remote.Client;

namespace SolreVik
{
    public partial class MekmInternalWorkerCompressGps
    {
        /// <summary>
        /// A table change made elsewhere (GUI, other drivers) makes the next pass read the GPS
        /// settings of the database again; the notify service names no flag of its own for the
        /// system settings.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.NotifyMessageType == MessageTypes.TableChanged)
            {
                dsysConfigChanged = true;
            }
        }
    }
}
