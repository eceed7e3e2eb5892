/*
 * Runs a TCP push server: the listener accepts clients and wraps each in an Api2PushConnection,
 * which joins the Connections dictionary only once it raises Connected with its user GUID.
 * Connected replaces any earlier connection for that user and sends the new client a forced crash
 * count. ConnectionClosed removes the entry and disposes the connection. Crash-app notifications
 * from the notify client start a background task that reads the untaken crash rows once and offers
 * them to every registered connection. LockConnections guards the dictionary, and database reads
 * take Api2.Data.syncConnection.
 */
using NorlaRix;
using static ValsaRa.DataSetDx;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using static MEKM3.Globals;
using MEKM3.Remote.Client;

namespace EvvaRex
{
    public class Api2Push : IDisposable
    {
        /// <summary>
        /// Set by Dispose; accept callbacks check it so that after shutdown they neither queue
        /// another accept nor report errors.
        /// </summary>
        private bool Shutdown;
        private object LockConnections = new object();
        /// <summary>
        /// Keyed by the user GUID the client sent, so each user has at most one registered
        /// connection; only touched under LockConnections.
        /// </summary>
        Dictionary<Guid, Api2PushConnection> Connections = new Dictionary<Guid, Api2PushConnection>();

        TcpListener Listener;
        /// <summary>
        /// Kept in a field so every re-armed accept reuses the same delegate.
        /// </summary>
        AsyncCallback AcceptTcpClientCallback;

        MEKM3.Remote.Client.MekmTcpNotifyClient localLannezoNotifyClient;

        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        public Api2Push(int Port, MEKM3.Remote.Client.MekmTcpNotifyClient LannezoNotifyClient)
        {           
            this.CloseAllConnections();
            Shutdown = false;

            AcceptTcpClientCallback = new AsyncCallback(AcceptTcpClient);

            Listener = new TcpListener(IPAddress.Any, Port);
            Listener.Start();
            // The listener is passed as async state, so the callback takes it from the result
            // rather than from the field that Dispose sets to null.
            Listener.BeginAcceptTcpClient(AcceptTcpClientCallback, Listener);


            localLannezoNotifyClient = LannezoNotifyClient;
            localLannezoNotifyClient.Notify += LannezoNotifyClient_Notify;
        }

        public void Dispose()
        {
            Shutdown = true;

            if (this.localLannezoNotifyClient != null)
            {
                this.localLannezoNotifyClient.Notify -= LannezoNotifyClient_Notify;
                this.localLannezoNotifyClient = null;
            }

            if (this.Listener != null)
            {
                // Stopping the listener completes the pending accept; its callback then sees
                // Shutdown, or gets an ObjectDisposedException, and does not re-arm.
                this.Listener.Stop();
                this.Listener = null;
            }
            this.CloseAllConnections();
        }

        public void CloseAllConnections()
        {

            lock (LockConnections)
            {
                foreach (Api2PushConnection conn in Connections.Values)
                {
                    // Handlers are removed before Dispose, and Dispose does not raise
                    // ConnectionClosed, so nothing re-enters this lock while the loop runs.
                    conn.Connected -= PushConnection_Connected;
                    conn.ConnectionClosed -= PushConnection_ConnectionClosed;
                    conn.Dispose();
                }
                Connections.Clear();
            }

        }

        protected void AcceptTcpClient(IAsyncResult ar)
        {
            if (Shutdown)
                return;
            TcpListener Listener = ar.AsyncState as TcpListener;

            try
            {
                // The new connection starts reading at once but is not stored yet; until it logs
                // in, only its pending read and these handlers reference it.
                Api2PushConnection t = new Api2PushConnection(Listener.EndAcceptTcpClient(ar));
                t.Connected += PushConnection_Connected;
                t.ConnectionClosed += PushConnection_ConnectionClosed;


                // Every path except shutdown and ObjectDisposedException queues the next accept,
                // so one failing client does not stop the listener.
                Listener.BeginAcceptTcpClient(AcceptTcpClientCallback, Listener);
            }
            catch (SocketException)
            {
                if (Shutdown)
                    return;
                Listener.BeginAcceptTcpClient(AcceptTcpClientCallback, Listener);
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                if (Shutdown)
                    return;
                Listener.BeginAcceptTcpClient(AcceptTcpClientCallback, Listener);
                // The next accept is queued before reporting, so an error handler that throws
                // cannot stop accepting.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "Api2Push", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }

        }

        private void PushConnection_Connected(object sender, EventArgs e)
        {
            Api2PushConnection t = sender as Api2PushConnection;
            if (t != null)
            {
                // A connection without a user GUID is ignored and stays out of the dictionary.
                if (t.swUser != null)
                {
                    lock (LockConnections)
                    {
                        try
                        {
                            // A second login for the same user disposes the older connection.
                            // Dispose sets that connection's closing flag, so its later failed
                            // read does not raise ConnectionClosed and cannot remove the new
                            // entry.
                            if (this.Connections.TryGetValue(t.swUser.Value, out Api2PushConnection old))
                                old.Dispose();
                        }
                        catch (Exception ex)
                        {
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "Api2Push", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                        }
                        Connections[t.swUser.Value] = t;
                    }                      
                    DxPushCrashDataTable dt;
                    // The data lock is taken after LockConnections is released, so this handler
                    // never holds both locks at once.
                    lock (Api2.Data.syncConnection)
                    {
                        dt = Api2.Data.Dx.taDxPushCrash.GetDataByUntaken();
                    }
                    // forceResponse true gives the client a count line right after login, even
                    // when nothing changed.
                    t.SendPush(dt, true);
                }
            }
        }
        private void PushConnection_ConnectionClosed(object sender, EventArgs e)
        {
            Api2PushConnection t = sender as Api2PushConnection;
            if (t != null)
            {
                if (t.swUser != null)
                {
                    lock (LockConnections)
                    {
                        try
                        {
                            // Removes by user GUID, whichever connection is currently stored under
                            // it.
                            Connections.Remove(t.swUser.Value);
                        }
                        catch { }
                    }
                    try
                    {
                        // Close raised this event before closing the stream. Dispose returns at
                        // once because Close already set the flag, and Close closes the stream
                        // after this handler returns.
                        t.Dispose();
                    }
                    catch { }

                }

            }
        }

        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (ErrorMessage != null)
            {
                // Copied to a local so a concurrent unsubscribe cannot null it between the check
                // and the call; ObjectDisposedException from a handler is swallowed.
                EventHandler<MekmBackgroundServiceErrorEventArgs> handler = ErrorMessage;
                if (handler != null)
                {
                    try
                    {
                        handler(this, e);
                    }
                    catch (ObjectDisposedException) { }
                }
            }
        }

        private void LannezoNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            try
            {
                // Only these four crash-app message types trigger a recount; every other type is
                // ignored.
                switch (e.NotifyMessageType)
                {
                    case MessageTypes.NewCrashAppNfc:
                    case MessageTypes.NewCrashAppQR:
                    case MessageTypes.UpdateCrashApp:
                    case MessageTypes.DeleteCrashApp:

                        // The push runs as a thread-pool task, so the notify callback does not
                        // wait on the database and connection locks.
                        Task task = new Task(cj);
                        task.Start();
                        break;
                }
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "Api2Push", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }

        }

        /// <summary>
        /// Reads the untaken crash rows once and hands the same table to every connection; each
        /// connection filters it by its own user's rights.
        /// </summary>
        void PushCrash()
        {
            DxPushCrashDataTable dt;
            lock (Api2.Data.syncConnection)
            {
                dt = Api2.Data.Dx.taDxPushCrash.GetDataByUntaken();
            }

            lock (LockConnections)
            {
                foreach (Api2PushConnection conn in Connections.Values)
                {
                    // With forceResponse false, a connection writes only when its visible count
                    // changed or a newer message appeared. LockConnections is held for the whole
                    // loop, so logins and closes wait until every call returns.
                    conn.SendPush(dt, false);
                }
            }

        }

        /// <summary>
        /// Action run by the task started in LannezoNotifyClient_Notify.
        /// </summary>
        void cj() { PushCrash(); }
    }
}
