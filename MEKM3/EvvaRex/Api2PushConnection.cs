/*
 * Serves one push client over TCP with a line protocol. The client's first line must be "user "
 * followed by a GUID. A valid GUID sets swUser and raises Connected; anything else gets a "Crash:"
 * error line and closes the connection. After login, SendPush counts the crash rows the user may
 * see and answers "Crash+N" or "Crash-N", and any further data from the client asks for a forced
 * reply. Writes are asynchronous and one at a time: the sending flag and SendQueue hold back
 * tables that arrive mid-write, and SendComplete sends the next.
 */
using MEKM3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Timers;
using static MEKM3.Globals;
using ValsaRa;
using static ValsaRa.DataSetDx;
using static ValsaRa.DataSetDg;
using MEKM3;
using NorlaRix;

namespace EvvaRex
{
    public class Api2PushConnection : IDisposable
    {
        TcpClient tcpClient;
        /// <summary>
        /// Set by the first Dispose or Close, and both return early afterwards. So ConnectionClosed
        /// fires at most once, and never after Dispose.
        /// </summary>
        bool Disposing;
        public event EventHandler Connected;
        public event EventHandler ConnectionClosed;
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
        object SyncStream = new object();
        object LockSendQueue = new object();
        /// <summary>
        /// True while a status write is in flight; SendPush then queues instead of writing, and
        /// SendComplete clears it.
        /// </summary>
        bool sending;

        AsyncCallback ReceiveCallback;
        AsyncCallback SendCallback;

        byte[] sendbuffer;
        byte[] data;

        /// <summary>
        /// Newest MessageTimeUTC already reported; any visible row later than this makes the next
        /// line a '+' line.
        /// </summary>
        DateTime LastMaxMessageDate = NullDate;
        /// <summary>
        /// Count in the last line written; an unchanged count with no newer row suppresses an
        /// unforced write.
        /// </summary>
        int LastCrashCount = 0;

        /// <summary>
        /// Tables from SendPush calls made during a write; SendComplete takes one per completed
        /// write.
        /// </summary>
        Queue<DxPushCrashDataTable> SendQueue = new Queue<DxPushCrashDataTable>();


        /// <summary>
        /// Null until the login line parses; SendPush and Api2Push treat null as not logged in.
        /// </summary>
        public Guid? swUser { get; private set; }


        public Api2PushConnection(TcpClient tcpClient)
        {
            this.tcpClient = tcpClient;
            // Sized to the socket's receive buffer; each read fills it from offset 0.
            data = new byte[tcpClient.ReceiveBufferSize];
            ReceiveCallback = new AsyncCallback(ReceiveMessage);
            SendCallback = new AsyncCallback(SendComplete);
            sendbuffer = new byte[255];
            tcpClient.GetStream().BeginRead(data, 0, data.Length, ReceiveCallback, null);

        }

        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (ErrorMessage != null)
            {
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

        private void ReceiveMessage(IAsyncResult ar)
        {
            try
            {
                int n;
                lock (SyncStream)
                {
                    n = tcpClient.GetStream().EndRead(ar);
                }

                // EndRead returning 0 means the peer closed its side, so Close raises
                // ConnectionClosed.
                if (n < 1)
                {
                    Close();
                    return;
                }

                try
                {


                    if (swUser == null)
                    {
                        // Only the first line of this chunk is used, and a trailing CR is cut, so
                        // both "User <guid>\r\n" and "user <guid>\n" log in; the prefix check
                        // ignores case.
                        String uid = Encoding.UTF8.GetString(this.data, 0, n).Split('\n')[0].TrimEnd('\r');

                        if (uid.ToLower().StartsWith("user "))
                        {
                            Guid id;
                            if (Guid.TryParse(uid.Substring("user ".Length), out id))
                            {
                                swUser = id;
                                OnConnected();
                            }
                            else
                            {
                                lock (SyncStream)
                                {
                                    // The error line is written synchronously, so it is sent
                                    // before Close shuts the stream.
                                    this.sendbuffer = Encoding.UTF8.GetBytes("Crash:user is not a guid\n");
                                    this.tcpClient.GetStream().Write(this.sendbuffer, 0, this.sendbuffer.Length);
                                }
                                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Warning, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "ApiPushConnection", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, "user is not a guid"));

                                Close();
                                return;
                            }
                        }
                        else
                        {
                            lock (SyncStream)
                            {
                                this.sendbuffer = Encoding.UTF8.GetBytes("Crash:no user\n");
                                this.tcpClient.GetStream().Write(this.sendbuffer, 0, this.sendbuffer.Length);
                            }
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Warning, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "ApiPushConnection", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, "no user"));
                            Close();
                            return;
                        }
                    }
                    else
                    {
                        // Any data from a logged-in client, whatever its content, triggers a
                        // forced status line.
                        DxPushCrashDataTable dt;
                        lock (Api2.Data.syncConnection)
                        {
                            dt = Api2.Data.Dx.taDxPushCrash.GetDataByUntaken();
                        }
                        this.SendPush(dt, true);
                    }

                }
                catch (Exception ex)
                {
                    // Errors here are reported, but the read below is still re-armed and the
                    // connection stays open.
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "ApiPushConnection", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
                lock (SyncStream)
                {
                    this.tcpClient.GetStream().BeginRead(data, 0, data.Length, ReceiveCallback, null);
                }
            }
            catch
            {
                // A failure in EndRead or in re-arming the read closes the connection.
                Close();
            }
        }

        void OnConnected()
        {
            if (Connected != null)
            {
                Connected(this, EventArgs.Empty);
            }
        }

        bool HasCrashAppForModule(DgRightsScopeViewDataTable ActualScopeRights, Guid ModuleID)
        {
            // Scans the module's non-deleted ModulLinks rows and returns true at the first link
            // whose scope grants the user ModulesView above 0; a module with no such link returns
            // false.
            foreach (System.Data.DataRow dr in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + ModuleID + "' AND Deleted=0"))
            {
                MEKM3.DataSetMekm3.ModulLinksRow ModulLink = dr as MEKM3.DataSetMekm3.ModulLinksRow;
                DgRightsScopeViewRow r = ActualScopeRights.FindByScopeID(ModulLink.Scope);
                // A scope missing from the user's rights counts as 0.
                if ((r == null ? 0 : r.ModulesView) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public void SendPush(DxPushCrashDataTable dt, bool forceResponse)
        {
            try
            {

                // A client that is not logged in gets "Crash:NoLogin" and no count; this write
                // does not set sending, though SendComplete still clears it.
                if (swUser == null)
                {
                    lock (SyncStream)
                    {
                        sendbuffer = Encoding.UTF8.GetBytes("Crash:NoLogin\n");
                        tcpClient.GetStream().BeginWrite(sendbuffer, 0, sendbuffer.Length, SendCallback, null);

                    }
                    return;
                }

                lock (Api2.Data.syncConnection)
                {
                    DgRightsGlobalRow gg = Api2.Data.Dg.GetGlobalRightsFromSwUser(swUser.Value);
                    // An AppCrash of 0, or no global rights row, sends "Crash:NoRights"; like
                    // NoLogin, this write leaves the sending flag alone.
                    if ((gg == null ? 0 : gg.AppCrash) == 0)
                    {
                        lock (SyncStream)
                        {
                            sendbuffer = Encoding.UTF8.GetBytes("Crash:NoRights\n");
                            tcpClient.GetStream().BeginWrite(sendbuffer, 0, sendbuffer.Length, SendCallback, null);

                        }
                        return;
                    }
                }

                // A write is in flight, so this table is queued and SendComplete sends it once the
                // current write ends.
                if (sending)
                {
                    lock (LockSendQueue)
                    {
                        SendQueue.Enqueue(dt);
                    }
                    return;
                }
                sending = true;
                bool sendpush = false;
                int crashcount = 0;

                try
                {

                    DgRightsScopeViewDataTable ActualScopeRights;

                    lock (Api2.Data.syncConnection)
                    {
                        ActualScopeRights = Api2.Data.Dg.GetScopeRightsFromSwUser(swUser.Value);
                        Api2.Data.Database.FillUITable(Mekm3DataSet.UITables.dxPushCrash, NullDate);
                    }

                    Guid? LastModuleID = null;
                    bool hasmodulright = false;

                    foreach (DxPushCrashRow l in dt)
                    {
                        // Rights are rechecked only when ModulID differs from the previous row, so
                        // adjacent rows of one module share one lookup.
                        if (LastModuleID != l.ModulID)
                        {
                            // check for App right
                            hasmodulright = HasCrashAppForModule(ActualScopeRights, l.ModulID);
                            LastModuleID = l.ModulID;
                        }
                        if (hasmodulright)
                        {
                            // Example: with LastMaxMessageDate at 10:00 and visible rows at 09:50
                            // and 10:05, sendpush becomes true, the date moves to 10:05 and
                            // crashcount ends at 2.
                            if (l.MessageTimeUTC > LastMaxMessageDate)
                            {
                                sendpush = true;
                                LastMaxMessageDate = l.MessageTimeUTC;
                            }
                            crashcount++;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Continuing the example, this writes "Crash+2". A second call with the same rows
                // and forceResponse false finds nothing newer and the count still 2, so it writes
                // nothing; forced, it writes "Crash-2". An exception in the counting loop is
                // swallowed, and the partial values are used here.
                if (sendpush || crashcount != LastCrashCount || forceResponse)
                {
                    lock (SyncStream)
                    {
                        sendbuffer = Encoding.UTF8.GetBytes("Crash" + (sendpush ? '+' : '-') + crashcount + "\n");
                        tcpClient.GetStream().BeginWrite(sendbuffer, 0, sendbuffer.Length, SendCallback, null);

                    }
                    LastCrashCount = crashcount;
                }
                else
                {
                    // No write was started, so no SendComplete will clear the flag; it is cleared
                    // here instead.
                    sending = false;
                }


            }
            catch
            {
                // Any failure here, such as a closed stream, closes the connection and raises
                // ConnectionClosed.
                Close();
            }
        }


         void SendComplete(IAsyncResult ar)
        {
            DxPushCrashDataTable msgsend = null;
            try
            {
                lock (SyncStream)
                {
                    tcpClient.GetStream().EndWrite(ar);
                }
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.EvvaRexCrashPushGeneral, MEKM3.WorkerMessageType.Warning, ValsaRa.MekmDerror.ErrorLogSources.EvvaRex, "Api2PushConnection", Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                Close();
            }
            finally
            {
                // Cleared even when EndWrite failed, so a queued table can still be taken below.
                this.sending = false;
            }

            lock (LockSendQueue)
            {
                if (this.SendQueue.Count > 0)
                {
                    // Only one table is taken per completed write; if that SendPush writes, its
                    // own SendComplete takes the next.
                    msgsend = this.SendQueue.Dequeue();
                }
            }
            if (msgsend != null)
            {
                SendPush(msgsend, false);
            }

        }


        public void Dispose()
        {
            if (Disposing)
                return;
            Disposing = true;


            try
            {
                // Closes without raising ConnectionClosed; Api2Push uses this for replaced and
                // shut-down connections and in its closed handler.
                tcpClient.GetStream().Close();
            }
            catch
            {
            };
            try
            {
                tcpClient.Close();
            }
            catch
            {
            };
        }

        public void Close()
        {

            if (Disposing)
                return;

            Disposing = true;

            // The event fires before the stream closes, so handlers still see swUser and the open
            // connection.
            OnConnectionClosed();

            try
            {
                tcpClient.GetStream().Close();
            }
            catch
            {
            };

            try
            {
                tcpClient.Close();
            }
            catch
            {
            };

        }


        void OnConnectionClosed()
        {
            if (ConnectionClosed != null)
            {
                ConnectionClosed(this, EventArgs.Empty);
            }
        }
    }
}
