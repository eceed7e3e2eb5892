using System.Windows.Forms;

using MEKM3.Remote.Client;

namespace MEKM3
{
    public partial class ctrlDocuments
    {
        /// <summary>
        /// Data changed elsewhere: the refresh button starts blinking, so the user reloads the
        /// document list when it suits (RefreshData stops the blinking). The notify client calls
        /// from its own thread, so the timer is started on the UI thread.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (e.RefreshMode != MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (!IsDisposed && !tmrRefreshNeededBlink.Enabled) tmrRefreshNeededBlink.Start();
            });
        }
    }
}
