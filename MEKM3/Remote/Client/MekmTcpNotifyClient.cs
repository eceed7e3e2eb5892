using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MEKM3.Remote.Client
{
    /// <summary>
    /// The tables whose change a client tells the other clients of the same database.
    /// </summary>
    public enum MekmTableChangeFlags
    {
        ChangedColE,
        ChangedModul,
        ChangedModulGroup,
        ChangedModulLink,
        ChangedNmModulUser,
        ChangedProfile,
        ChangedFi,
        ChangedLocation,
        ChangedUIAlarmProfile,
        ChangedSmsAction,
        ChangedUserGroup,
        ChangedUser,
        ChangedUserLink,
        ChangedShift,
        ChangedHoliday,
        ChangedTraining,
        Orders,
        OrderCells,
        OrdersFiles,
        OrdersFilesData,
        DaOrders_DaUpdates,
        DaOrders_DaCell_DaLog,
        DaOrders_DaState_DaUpdates,
        DaOrders_DaFiles,
        Log,
        DxLog,
        Users,
        nmModulUser,
        ConstModulGetChanges,
        ConstNmModulUserGetChanges,
        ConstDfModGetChanges,
        DxModulesState,
        DxModulesStateT1,
        TablePopupAlarm,
        TablePopupAlarmInit,
        TablePopupEmail,
        TablePopupStatus,
        TablePopupStatus2,
        TablePopupStatusAlarm,
        taOrders_Order,
        taOrders_Modules,
        taMekm_DxDataDelivery,
        taDbAlarm_T_Outdated,
    }

    /// <summary>
    /// The kind of a notice from the notify service.
    /// </summary>
    public enum MessageTypes
    {
        TableChanged,
        NewCrashAppNfc,
        NewCrashAppQR,
        UpdateCrashApp,
        DeleteCrashApp,
    }

    /// <summary>
    /// What a receiver of a notice has to do: reload its data, or nothing (the notice came from
    /// this client itself and the change was not forced on it).
    /// </summary>
    public enum MekmTcpNotifyClientRefreshMode
    {
        None,
        Refresh,
    }

    public class MekmTcpNotifyClientEventArgs : EventArgs
    {
        public MekmTcpNotifyClientEventArgs(MessageTypes notifyMessageType, MekmTcpNotifyClientRefreshMode refreshMode, List<MekmTableChangeFlags> changedTables)
        {
            NotifyMessageType = notifyMessageType;
            RefreshMode = refreshMode;
            ChangedTables = changedTables;
        }

        public MessageTypes NotifyMessageType { get; }

        public MekmTcpNotifyClientRefreshMode RefreshMode { get; }

        public List<MekmTableChangeFlags> ChangedTables { get; }
    }

    public class MekmTcpNotifyClientConnectionLostEventArgs : EventArgs
    {
        public MekmTcpNotifyClientConnectionLostEventArgs(string hostname, Exception exception)
        {
            Hostname = hostname;
            Exception = exception;
        }

        public string Hostname { get; }

        public Exception Exception { get; }
    }

    /// <summary>
    /// The notify service refused the client: unknown database or another database version.
    /// </summary>
    [Serializable]
    public class MekmTcpNotifyException : Exception
    {
        /// <summary>The message texts, set by the program in its language before it connects.</summary>
        public static string DatabaseError = "Database error";
        public static string DatabaseVersionError = "Database version error";

        public MekmTcpNotifyException(string message) : base(message)
        {
        }

        public MekmTcpNotifyException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Client of the database notify service: it tells the service which tables this program
    /// changed, and the service relays that notice to every other client of the same database.
    /// The service runs on the chosen host; the appSettings "MekmNotifyHost" and "MekmNotifyPort"
    /// may point the client at another host or port.
    /// </summary>
    public class MekmTcpNotifyClient : IDisposable
    {
        public const int DefaultPort = 47110;

        private readonly Control owner;
        private readonly string database;
        private TcpClient client;
        private StreamWriter writer;
        private Thread reader;
        private readonly object sync = new object();
        private bool closing;

        public event EventHandler<MekmTcpNotifyClientEventArgs> Notify;
        public event ThreadExceptionEventHandler ThreadException;
        public event EventHandler<MekmTcpNotifyClientConnectionLostEventArgs> ConnectionLost;

        /// <param name="Owner">The window on whose thread the events are raised (null: on the reader thread).</param>
        /// <param name="Hostname">The computer of the notify service.</param>
        /// <param name="Database">ServerInstance\Database: the clients of the same name are told of each other's changes.</param>
        public MekmTcpNotifyClient(Control Owner, string Hostname, string Database)
        {
            this.owner = Owner;
            this.Hostname = ConfigurationManager.AppSettings["MekmNotifyHost"] ?? Hostname;
            this.database = Database;
            int port;
            this.Port = int.TryParse(ConfigurationManager.AppSettings["MekmNotifyPort"], out port) ? port : DefaultPort;
        }

        /// <summary>A client for the database of the connection, the service on the database server's computer.</summary>
        public MekmTcpNotifyClient(SqlConnection Connection)
            : this(null, Connection.DataSource.Split('\\', ',')[0], Connection.DataSource + "\\" + Connection.Database)
        {
        }

        public string Hostname { get; }

        public int Port { get; }

        public bool Connected
        {
            get { lock (sync) return client != null && client.Connected; }
        }

        /// <summary>Connects to the service and registers for the database; throws when that fails.</summary>
        public void Connect()
        {
            Close();
            closing = false;
            TcpClient c = new TcpClient();
            try
            {
                c.Connect(Hostname, Port);
                NetworkStream stream = c.GetStream();
                StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                StreamReader r = new StreamReader(stream, Encoding.UTF8);
                w.WriteLine("HELLO " + database);
                string answer = r.ReadLine();
                if (answer == null)
                    throw new MekmTcpNotifyException(MekmTcpNotifyException.DatabaseError);
                if (answer.StartsWith("ERR VERSION"))
                    throw new MekmTcpNotifyException(MekmTcpNotifyException.DatabaseVersionError);
                if (!answer.StartsWith("OK"))
                    throw new MekmTcpNotifyException(MekmTcpNotifyException.DatabaseError + "\n" + answer);
                lock (sync)
                {
                    client = c;
                    writer = w;
                }
                reader = new Thread(() => ReadLoop(c, r)) { IsBackground = true, Name = "MekmTcpNotifyClient" };
                reader.Start();
            }
            catch
            {
                c.Close();
                throw;
            }
        }

        public void SetNotify(List<MekmTableChangeFlags> Flags)
        {
            SetNotify(false, Flags);
        }

        /// <summary>Tells the other clients of the database that these tables changed.</summary>
        /// <param name="ForceForeignChange">This client is told too, so that its own views reload.</param>
        public void SetNotify(bool ForceForeignChange, List<MekmTableChangeFlags> Flags)
        {
            SetNotify(MessageTypes.TableChanged, ForceForeignChange, Flags);
        }

        public void SetNotify(MessageTypes MessageType, bool ForceForeignChange, List<MekmTableChangeFlags> Flags)
        {
            StringBuilder sb = new StringBuilder("NOTIFY ");
            sb.Append((int)MessageType).Append(' ').Append(ForceForeignChange ? '1' : '0').Append(' ');
            for (int i = 0; i < Flags.Count; i++)
            {
                if (i > 0)
                    sb.Append(',');
                sb.Append((int)Flags[i]);
            }
            lock (sync)
            {
                if (writer == null)
                    return;
                try
                {
                    writer.WriteLine(sb.ToString());
                }
                catch (IOException)
                {
                    // The reader thread reports the lost connection.
                }
            }
        }

        private void ReadLoop(TcpClient c, StreamReader r)
        {
            Exception lost = null;
            try
            {
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    try
                    {
                        OnLine(line);
                    }
                    catch (Exception e)
                    {
                        Raise(() => ThreadException?.Invoke(this, new ThreadExceptionEventArgs(e)));
                    }
                }
            }
            catch (Exception e)
            {
                lost = e;
            }
            bool wasClosing;
            lock (sync)
            {
                wasClosing = closing || client != c;
                if (client == c)
                {
                    client = null;
                    writer = null;
                }
            }
            c.Close();
            if (!wasClosing)
                Raise(() => ConnectionLost?.Invoke(this, new MekmTcpNotifyClientConnectionLostEventArgs(Hostname, lost)));
        }

        // "NOTIFY <type> <own: 1 = sent by this client and not forced, 0 = else> <flag,flag,...>"
        private void OnLine(string line)
        {
            string[] parts = line.Split(' ');
            if (parts.Length < 3 || parts[0] != "NOTIFY")
                return;
            MessageTypes type = (MessageTypes)int.Parse(parts[1]);
            MekmTcpNotifyClientRefreshMode mode = parts[2] == "1" ? MekmTcpNotifyClientRefreshMode.None : MekmTcpNotifyClientRefreshMode.Refresh;
            List<MekmTableChangeFlags> flags = new List<MekmTableChangeFlags>();
            if (parts.Length > 3)
            {
                foreach (string f in parts[3].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    flags.Add((MekmTableChangeFlags)int.Parse(f));
            }
            MekmTcpNotifyClientEventArgs args = new MekmTcpNotifyClientEventArgs(type, mode, flags);
            Raise(() => Notify?.Invoke(this, args));
        }

        private void Raise(Action action)
        {
            if (owner != null && owner.IsHandleCreated && !owner.IsDisposed)
            {
                try
                {
                    owner.BeginInvoke(action);
                    return;
                }
                catch (InvalidOperationException)
                {
                    // The window is gone: raise on this thread.
                }
            }
            action();
        }

        public void Close()
        {
            TcpClient c;
            lock (sync)
            {
                closing = true;
                c = client;
                client = null;
                writer = null;
            }
            c?.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
