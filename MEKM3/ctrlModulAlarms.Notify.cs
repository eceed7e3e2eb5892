using System.Windows.Forms;

using MEKM3.Remote.Client;

namespace MEKM3
{
    public partial class ctrlModulAlarms
    {
        /// <summary>
        /// A change of the module states (alarm values and states) shows the data again. The
        /// notify client calls from its own thread, so the timer is started on the UI thread;
        /// its tick refreshes once for several notifications.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (e.ChangedTables != null && !e.ChangedTables.Contains(MekmTableChangeFlags.DxModulesState) &&
                !e.ChangedTables.Contains(MekmTableChangeFlags.DxModulesStateT1) && !e.ChangedTables.Contains(MekmTableChangeFlags.ChangedModul))
                return;
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed) tmrDoShowData.Start();
            });
        }
    }
}
