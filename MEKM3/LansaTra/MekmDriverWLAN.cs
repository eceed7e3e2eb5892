/*
 * Runs a TCP listener on port 5050 for modules that connect over WLAN. StartDriver opens the
 * listener and starts an accept thread, and StopDriver closes it and waits for that thread to end.
 * The two share _listener and _acceptThread, so StartDriver must come before StopDriver. Each
 * accepted socket is handled on its own background thread, which reports a handshake, starts a
 * ModulConnection, raises ConnectionReady and finally disposes the socket.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;

namespace LansaTra
{
    public class MekmDriverWLAN : AbstractMekmDriver
    {
        private TcpListener _listener;
        private Thread _acceptThread;
        private readonly IPEndPoint _localEp;


        /// <summary>
        /// Neue Verbindung zu Modul herstellen
        /// </summary>
        /// <remarks>Hier wird ein geöffneter P@P Hotspot auf dem TabZett vorausgesetzt</remarks>
        /// <param name="moduleAddress"></param>
        public override void ConnectToModule(ModuleAccessInformation moduleAddress)
        {
            Debug.WriteLine("Connect to Module: ");
        }

        public override void StartDriver()
        {

            Debug.WriteLine($"Start WLAN-Driver");

            // IsStarted is set before the listener opens. If InternalStart throws, for example
            // because port 5050 is already bound, the flag is reset and the exception is passed
            // on.
            IsStarted = true;
            try
            {
                InternalStart();
            }
            catch (System.Exception)
            {
                IsStarted = false;
                throw;
            }

        }

        public override void StopDriver()
        {
            Debug.WriteLine($"Stop WLAN-Driver");

            IsStarted = false;
            InternalStop();
        }

        private void InternalStart()
        {
            // IPAddress.Any binds every local IPv4 interface.
            _listener = new TcpListener(IPAddress.Any, 5050);
            _listener.Start();
            _acceptThread = new Thread(AcceptThread);
            // This thread is not marked as background, so it keeps the process alive until
            // StopDriver joins it.
            _acceptThread.Start();
        }

        private void InternalStop()
        {
            Debug.WriteLine("Stopping listener");
            if (_listener != null)
            {
                // Stopping the listener makes a blocked AcceptSocket throw, and the empty catch in
                // AcceptThread then ends the loop.
                _listener.Stop();
                _listener = null;
            }

            Debug.WriteLine("Waiting for accept thread to finish");
            if (_acceptThread != null)
            {
                // Waits only for the accept loop to end. Client threads that are already running
                // are not waited for.
                _acceptThread.Join();
                _acceptThread = null;
            }
        }

        private void AcceptThread()
        {
            Debug.WriteLine("Start Accept-Thread.");
            try
            {
                while (_listener != null)
                {
                    var acceptedSocket = _listener.AcceptSocket();
                    Debug.WriteLine("Accepted socket");
                    new Thread(() =>
                    {
                        // Marked as background so that open client sessions do not keep the
                        // process alive.
                        Thread.CurrentThread.IsBackground = true;
                        try
                        {
                            HandleAcceptedClient(acceptedSocket);
                        }
                        catch (System.Exception ex)
                        {
                            Debug.WriteLine($"Client handling failed: {ex.Message}");
                            // The socket is disposed here only on failure. On success,
                            // HandleAcceptedClient disposes it itself.
                            acceptedSocket.Dispose();
                        }
                    }).Start();
                }
            }
            catch { /*ignored*/ }
        }

        private void HandleAcceptedClient(Socket socket)
        {
            var remoteEndPoint = (IPEndPoint)socket.RemoteEndPoint;
            var connection = new ModulConnection(socket);
            Debug.WriteLine($"Accept connection from {remoteEndPoint.ToString()}");
            // The handshake is reported before the connection starts. The next connect try is
            // given as 15 minutes from now.
            OnModulEInfo(
                new WlanAccessInformation(remoteEndPoint.Address),
                ModuleInfoEventArgs.ModuleAction.EasyKeyHandshake,
                System.DateTime.Now.AddMinutes(15)
            );
            connection.StartConnection();
            OnConnectionReady(connection);
            Debug.WriteLine($"connection disposed {remoteEndPoint.ToString()} ");
            // The socket is disposed as soon as OnConnectionReady returns.
            socket.Dispose();
        }
    }
}
