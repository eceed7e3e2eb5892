using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using System.IO;
using System.Text;
using System.Threading;

namespace MEKM3.Remote.Client
{
   /// <summary>
   /// Sends small UDP requests to SendPort and collects the replies on one listener bound to
   /// CallbackPort. Replies and registry results are merged into the instance list and raised
   /// through SqlInstance.
   /// </summary>
   public class MekmSqlBrowserClient : IDisposable
    {
	    Control Parent;
	    UdpClient udpListen = null;
	    int SendPort;
	    int CallbackPort;
	    AsyncCallback SqlInstanceCallback = null;

	    public event EventHandler<MekmSqlBrowserClientEventArgs> SqlInstance;
	    public event ThreadExceptionEventHandler ThreadException;

	    // Liste von SQL-Instance-Namen
	    object LockInstances = new object();
	    List<string> instances = new List<string>();
	    public List<string> Instances
	    {
		    // Returns a copy taken under the lock, so callers can enumerate it while receive
		    // callbacks keep adding rows.
		    get
		    {
			    List<string> instances1 = null;
			    lock (LockInstances)
			    {
				    instances1 = new List<string>(instances);
			    }
			    return instances1;
		    }
	    }



	    // Construction
	    public MekmSqlBrowserClient(Control Parent)
	    {
		    this.Parent = Parent;
		    SendPort = MekmSqlClientHelperGlobal.GetMekmPortNumber(MekmSqlClientHelperGlobal.MekmPorts.MekmUdpSqlBrowserPort);
		    CallbackPort = MekmSqlClientHelperGlobal.GetMekmPortNumber(MekmSqlClientHelperGlobal.MekmPorts.MekmUdpSqlBrowserResponsePort);
	    }


	    // Dispose
	    public void Dispose()
	    {
		    // Closing makes the pending receive fail. The callback swallows that, and an
		    // ObjectDisposedException from re-arming is also ignored there.
		    if (udpListen != null)
		    {
			    try
			    {
				    udpListen.Close();
			    }
                catch (System.Exception) { }
			    udpListen = null;
		    }
	    }

	    public List<string> InstancesWithDatabaseName
	    {
		    get
		    {
			    List<string> instances1 = new List<string>();
			    lock (LockInstances)
			    {
				    foreach (string row in instances)
				    {
					    // Keeps only rows containing '|'; other rows stay in Instances only.
					    if (row.Contains("|"))
					    {
						    instances1.Add(row);
					    }
				    }
			    }
			    return instances1;
		    }
	    }


	    // Suche normaler SQL-Instances
	    public void StartGetInstances(IPAddress ipAddress)
	    {
		    StartGetInstances(ipAddress, false);
	    }

	    // Suche normaler oder verstecker SQL-Instances
	    public void StartGetInstances(IPAddress ipAddress, bool WithDatabaseName)
	    {
		    // Earlier results are cleared, but replies still in flight from a previous search can
		    // arrive after this.
		    lock (LockInstances)
		    {
			    instances.Clear();
		    }

		    // Empfangs-Socket vorhanden?
		    if (udpListen == null)
		    {
			    // Empfangs-Socket initialisieren
			    SqlInstanceCallback = new AsyncCallback(ReceiveSqlInstanceCallback);
			    // The listener is created once and reused by every later search. A bind failure
			    // here reaches the caller.
			    udpListen = new UdpClient(this.CallbackPort, AddressFamily.InterNetwork);

			    // Port f체r den Datagram-Client merken. 
			    // Falls die Host-Instanz parallel l채uft, und daher eigentlich ein Browser laufen m체sste.
                // Da kann es durchaus sein, dass die Verbindung von dem 2. Programm nutzt.
                // Das ist eigentlich egal wer die Info bekommt. Daher kann trotzdem gesucht werden.
			    this.CallbackPort = ((IPEndPoint)udpListen.Client.LocalEndPoint).Port;
			    udpListen.BeginReceive(SqlInstanceCallback, udpListen);
		    }

		    // Senden-Socket erstellen
		    IPEndPoint client = new IPEndPoint(ipAddress, this.SendPort);
		    UdpClient udpSend = new UdpClient();

		    // MagikPakets senden
		    byte[] MagikPacket;
		    if (WithDatabaseName)
		    {
			    // For CLNT_UCAST_INST;

			    /* ============================= CLNT_UCAST_INST ================================
			    *
			    * Wenn ein Client am UDP-Server des B:rowser-Service Instanzinformationen f체r 
			    * eine bestimmte SQL Server-Instanz abrufen will, sendet der Client eine 
			    * CLNT_UCAST_INST-Nachricht an den UDP-Server. 
			    * 
			    * Will ein Client Informationen f체r Datenbanken, die mit versteckten 
			    * Instanzen verkn체pft sind, muss der Client eine CLNT_UCAST_INST_EX-
			    * Nachricht senden. 
			    * 
			    * Die mit CLNT_UCAST_INST_EX zur체ck gegebene SVR_RESP-Nachricht enth채lt 
			    * Daten, die mit der SQL Server-Instanz und der Datenbank sowie versteckten 
			    * Instanzen verkn체pft sind. 
			    */
			    MagikPacket = new byte[3];
			    // The callback port goes high byte first: port 50000 (0xC350) is sent as 0xC3,
			    // 0x50.
			    MagikPacket[0] = (byte)(CallbackPort >> 8);
			    MagikPacket[1] = (byte)(CallbackPort & 0xff);
			    MagikPacket[2] = 42; // CLNT_UCAST_INST_EX Magik packet
		    }
		    else
		    {
			    // For CLNT_UCAST_EX;
			    MagikPacket = new byte[2];
			    MagikPacket[0] = (byte)(CallbackPort >> 8);
			    MagikPacket[1] = (byte)(CallbackPort & 0xff);
		    }

		    // MagikPakets senden
		    udpSend.Send(MagikPacket, MagikPacket.Length, client);
		    udpSend.Close();
	    }


	    // Suche normaler SQL-Instances
	    public void StartGetInstances(string hostname)
	    {
		    StartGetInstances(hostname, false);
	    }

	    // Suche normaler oder verstecker SQL-Instances
	    public void StartGetInstances(string hostname, bool WithDatabaseName)
	    {
		    lock (LockInstances)
		    {
			    instances.Clear();
		    }

		    // Empfangs-Socket vorhanden?
		    if (udpListen == null)
		    {
			    // Empfangs-Socket initialisieren
			    SqlInstanceCallback = new AsyncCallback(ReceiveSqlInstanceCallback);
			    udpListen = new UdpClient(this.CallbackPort, AddressFamily.InterNetwork);

			    // Port f체r den Datagram-Client merken
			    this.CallbackPort = ((IPEndPoint)udpListen.Client.LocalEndPoint).Port;
			    udpListen.BeginReceive(SqlInstanceCallback, udpListen);
		    }

		    // Senden-Socket erstellen
		    UdpClient udpSend = new UdpClient();

		    // MagikPakets senden
		    byte[] MagikPacket;
		    if (WithDatabaseName)
		    {
			    // For CLNT_UCAST_INST;

			    /* ============================= CLNT_UCAST_INST ================================
			    *
			    * Wenn ein Client am UDP-Server des B:rowser-Service Instanzinformationen f체r 
			    * eine bestimmte SQL Server-Instanz abrufen will, sendet der Client eine 
			    * CLNT_UCAST_INST-Nachricht an den UDP-Server. 
			    * 
			    * Will ein Client Informationen f체r Datenbanken, die mit versteckten 
			    * Instanzen verkn체pft sind, muss der Client eine CLNT_UCAST_INST_EX-
			    * Nachricht senden. 
			    * 
			    * Die mit CLNT_UCAST_INST_EX zur체ck gegebene SVR_RESP-Nachricht enth채lt 
			    * Daten, die mit der SQL Server-Instanz und der Datenbank sowie versteckten 
			    * Instanzen verkn체pft sind. 
			    */
			    MagikPacket = new byte[3];
			    MagikPacket[0] = (byte)(CallbackPort >> 8);
			    MagikPacket[1] = (byte)(CallbackPort & 0xff);
			    MagikPacket[2] = 42; // CLNT_UCAST_INST_EX Magik packet
		    }
		    else
		    {
			    // For CLNT_UCAST_EX;
			    MagikPacket = new byte[2];
			    MagikPacket[0] = (byte)(CallbackPort >> 8);
			    MagikPacket[1] = (byte)(CallbackPort & 0xff);
		    }

		    // MagikPakets senden
		    udpSend.Send(MagikPacket, MagikPacket.Length, hostname, this.SendPort);
		    udpSend.Close();
	    }


        public void StartGetInstances()
	    {
		    // Defaults: no database names, and a wait of up to 4000 ms.
		    StartGetInstances(false, 4000);
	    }

	    // Start a datagram Broadcast and search for all SQL-Server Browser
	    public void StartGetInstances(bool WithDatabaseName, int msMaxDelay)
	    {
		    lock (LockInstances)
		    {
			    instances.Clear();
		    }

		    // Finden der border und sendeadresse
		    NetworkInterface[] netInterfaces = NetworkInterface.GetAllNetworkInterfaces();

		    // Bei [shift][Control] Direct die eingetragenen SQL-Instances Abfragen
		    // (Hilfsfunktion zur Testausgabe auf fehlerhafte Netzwerkkonfigurationen)
		    if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
		    {
			    OnSqlInstance(new MekmSqlBrowserClientEventArgs(EnumInstances.GetDataSourcesInternal()));
		    }

		    // Wenn es keine Netzwerkkarte gibt, dann nur Trotzdem in der Registry suchen
		    if (netInterfaces.Length == 0)
		    {
			    OnSqlInstance(new MekmSqlBrowserClientEventArgs(EnumInstances.GetDataSourcesInternal()));
			    return;
		    }

		    // Empfangs-Socket vorhanden?
		    try
		    {
			    // The listener must be bound before the requests go out, because each request
			    // carries its port.
			    if (udpListen == null)
			    {
				    // Empfangs-Socket initialisieren
				    SqlInstanceCallback = new AsyncCallback(ReceiveSqlInstanceCallback);
				    udpListen = new UdpClient(CallbackPort, AddressFamily.InterNetwork);

				    // Port f체r den Datagram-Client merken. 
				    // Falls die Host-Instanz parallel l채uft, und daher eigentlich ein Browser laufen m체sste.
                    // Da kann es durchaus sein, dass die Verbindung von dem 2. Programm nutzt.
                    // Das ist eigentlich egal wer die Info bekommt. Daher kann trotzdem gesucht werden.
				    this.CallbackPort = ((IPEndPoint)udpListen.Client.LocalEndPoint).Port;
				    udpListen.BeginReceive(SqlInstanceCallback, udpListen);
			    }
		    }
		    catch
		    {
			    // Bei einem Fehler (wegen fehlendem SQL-Browser funktioniert es immer noch aufgrund der Registry-Suche)
			    OnSqlInstance(new MekmSqlBrowserClientEventArgs(EnumInstances.GetDataSourcesInternal()));
			    // Registry results are raised first; the bind error is still rethrown to the
			    // caller.
			    throw;
		    }


		    // UdpClient f체r die Suchabfragen initialisieren
		    lock (LockUdpClients)
		    {
			    // UdpClients holds sends that have not completed yet; the wait loop below ends
			    // once it is empty.
			    UdpClients.Clear();
		    }
		    int Counter = 0;
		    foreach (NetworkInterface Card in netInterfaces)
		    {
			    UnicastIPAddressInformationCollection unicastIPAdresses = Card.GetIPProperties().UnicastAddresses;

			    if (unicastIPAdresses != null)
			    {
				    foreach (UnicastIPAddressInformation uipi in unicastIPAdresses)
				    {
					    try
					    {
						    // Addresses without an IPv4 mask are skipped.
						    if (uipi.IPv4Mask != null)
						    {

							    // Broadcast-Adresse finden (oder kleinste Netzadresse)
							    byte[] mask = uipi.IPv4Mask.GetAddressBytes();
							    byte[] myIP = uipi.Address.GetAddressBytes();
							    byte[] broadcast = new byte[4];
							    for (int i = 0; i < 4; i++)
							    {
								    broadcast[i] = (byte)(myIP[i] | ~mask[i]);
							    }

							    // EndPunkt im Netzwerk
							    IPEndPoint client = new IPEndPoint(new IPAddress(broadcast), SendPort);
							    // Every datagram gets its own UdpClient, kept in UdpClients until
							    // SendCallback runs. Each address gets two sends: one to the
							    // subnet broadcast, one to the address itself.
							    UdpClient udpSend = new UdpClient();

							    // MagikPacket
							    byte[] MagikPacket;
							    if (WithDatabaseName)
							    {
								    /* ============================= CLNT_UCAST_INST ================================
								    *
								    * Wenn ein Client am UDP-Server des B:rowser-Service Instanzinformationen f체r 
								    * eine bestimmte SQL Server-Instanz abrufen will, sendet der Client eine 
								    * CLNT_UCAST_INST-Nachricht an den UDP-Server. 
								    * 
								    * Will ein Client Informationen f체r Datenbanken, die mit versteckten 
								    * Instanzen verkn체pft sind, muss der Client eine CLNT_UCAST_INST_EX-
								    * Nachricht senden. 
								    * 
								    * Die mit CLNT_UCAST_INST_EX zur체ck gegebene SVR_RESP-Nachricht enth채lt 
								    * Daten, die mit der SQL Server-Instanz und der Datenbank sowie versteckten 
								    * Instanzen verkn체pft sind. 
								    */
								    MagikPacket = new byte[3];
								    MagikPacket[0] = (byte)(CallbackPort >> 8);
								    MagikPacket[1] = (byte)(CallbackPort & 0xff);
								    MagikPacket[2] = 42; // CLNT_UCAST_INST_EX Magik packet
							    }
							    else
							    {
								    MagikPacket = new byte[2];
								    MagikPacket[0] = (byte)(CallbackPort >> 8);
								    MagikPacket[1] = (byte)(CallbackPort & 0xff);
							    }

							    // MagikPakets senden
							    lock (LockUdpClients)
							    {
								    // Added before BeginSend, so a fast SendCallback cannot Remove
								    // it before it is listed.
								    UdpClients.Add(udpSend);
							    }
							    try
							    {
								    udpSend.BeginSend(MagikPacket, MagikPacket.Length, client, SendCallback, udpSend);
								    // Counts sends started, not replies. It stays 0 only when no
								    // send could start, and that triggers the registry fallback
								    // below.
								    Counter++;
							    }
							    catch (Exception ex)
							    {
								    lock (LockUdpClients)
								    {
									    UdpClients.Remove(udpSend);
								    }
								    // 1214 Wenn die Netzwerkkarte nicht angeschlossen ist.
								    // 10049 bei Leerer IP-Adresse
								    Console.WriteLine(ex.Message);
							    }

							    // EndPunkt im Netzwerk
							    client = new IPEndPoint(uipi.Address, SendPort);
							    udpSend = new UdpClient();
							    lock (LockUdpClients)
							    {
								    UdpClients.Add(udpSend);
							    }
							    try
							    {
								    udpSend.BeginSend(MagikPacket, MagikPacket.Length, client, SendCallback, udpSend);
								    Counter++;
							    }
							    catch (Exception ex)
							    {
								    lock (LockUdpClients)
								    {
									    UdpClients.Remove(udpSend);
								    }
								    // 8037 Wenn nur die IP im Netzwerk passt, und der Port im Netzwerk geschlossen ist (Firewall).
								    // Das passiert in einem Hyper-V Netzwerkcluster, da hat eine Netzwerkkarte die gleiche IP wie eine 
								    // auf dem Loopback. Da ist der Port geschlossen.
								    Console.WriteLine(ex.Message);
							    }
						    }
					    }

					    catch (Exception ex)
					    {
						    Console.WriteLine(ex.Message);
					    }
				    }
			    }
		    }

		    // Warten auf die Antwortpackete
		    for (int i = 0; i < 50; i++)
		    {
			    lock (LockUdpClients)
			    {
				    if (UdpClients.Count == 0)
				    {
					    break;
				    }
			    }
			    Thread.Sleep(msMaxDelay / 50);
		    }

		    // Wenn nichts gefunden wurde, nur in der Registry nachschauen
		    if (Counter == 0)
		    {
			    OnSqlInstance(new MekmSqlBrowserClientEventArgs(EnumInstances.GetDataSourcesInternal()));
		    }
	    }


	    List<UdpClient> UdpClients = new List<UdpClient>();
	    object LockUdpClients = new object();
	    /// <summary>
	    /// Send errors are only logged. The client is removed in every case so the wait loop can
	    /// finish.
	    /// </summary>
	    public void SendCallback(IAsyncResult ar)
	    {
		    UdpClient u = (UdpClient)ar.AsyncState;
		    try
		    {
			    u.EndSend(ar);
		    }
		    catch (Exception ex)
		    {
			    Console.WriteLine("UdpClient Callback");
			    Console.WriteLine(ex.Message);
		    }
		    lock (LockUdpClients)
		    {
			    try
			    {
				    UdpClients.Remove(u);
			    }
			    catch { }
		    }
	    }


	    // Serverseitige Datenbanken direct suchen 
	    // (Speziell f체r den Einsatz unter XP und l채nger verausgesetzt das der Browser-Service 
	    // l채uft und unter 2000 gesondert installiert und gestartet werden muss.
	    // Die Browser-Funktion f체r ein lokales Netzwerk funktioniert automatisch.
	    // Die Browser-Funktion des WAN muss aber an der Firewall freigeschaltet werden.
	    public void TestInstances()
	    {
		    lock (LockInstances)
		    {
			    instances.Clear();
		    }

		    // Empfangs-Socket vorhanden?
		    if (udpListen == null)
		    {
			    // Empfangs-Socket initialisieren
			    SqlInstanceCallback = new AsyncCallback(ReceiveSqlInstanceCallback);
			    udpListen = new UdpClient(this.CallbackPort, AddressFamily.InterNetwork);

			    // Port f체r den Datagram-Client merken
			    this.CallbackPort = ((IPEndPoint)udpListen.Client.LocalEndPoint).Port;
			    udpListen.BeginReceive(SqlInstanceCallback, udpListen);
		    }

		    // Senden-Socket erstellen
		    UdpClient udpSend = new UdpClient();

		    /* ============================= CLNT_UCAST_INST ================================
		    * 
		    * Wenn ein Client am UDP-Server des Br:owser-Service Instanzinformationen f체r 
		    * eine bestimmte SQL Server-Instanz abrufen will, sendet der Client eine 
		    * CLNT_UCAST_INST-Nachricht an den UDP-Server. 
		    * 
		    * Will ein Client Informationen f체r Datenbanken, die mit versteckten 
		    * Instanzen verkn체pft sind, muss der Client eine CLNT_UCAST_INST_EX-
		    * Nachricht senden. 
		    * 
		    * Die mit CLNT_UCAST_INST_EX zur체ck gegebene SVR_RESP-Nachricht enth채lt 
		    * Daten, die mit der SQL Server-Instanz und der Datenbank sowie versteckten 
		    * Instanzen verkn체pft sind. 
		    */
		    byte[] MagikPacket = new byte[4];
		    MagikPacket[0] = (byte)(CallbackPort >> 8);
		    MagikPacket[1] = (byte)(CallbackPort & 0xff);
		    MagikPacket[2] = 42; // CLNT_UCAST_INST_EX Magik packet
		    MagikPacket[3] = 43;
		    udpSend.Send(MagikPacket, MagikPacket.Length, new IPEndPoint(IPAddress.Parse("127.0.0.1"), SendPort));
		    udpSend.Close();
	    }



	    /// <summary>
	    /// Runs on a socket callback thread. It parses the reply, re-arms the receive, then raises
	    /// the event. Re-arming comes before raising, so an error in raising cannot end the receive
	    /// loop.
	    /// </summary>
	    void ReceiveSqlInstanceCallback(IAsyncResult ar)
	    {
		    string SqlInstancesNames = "";
		    try
		    {
			    UdpClient udpc = (UdpClient)(ar.AsyncState);

			    // Finish the receive
			    IPEndPoint ComputerNameServer = new IPEndPoint(IPAddress.Broadcast, 0);
			    byte[] ReceiveBytes = udpc.EndReceive(ar, ref ComputerNameServer);

			    // packet bearbeiten
			    if (ReceiveBytes.Length > 0)
			    {
				    MemoryStream stream = new MemoryStream(ReceiveBytes, 0, ReceiveBytes.Length, false); // Don't close the reseived Byte[] by creating the MemoryStream
				    SqlInstancesNames = ReadSerializedString(stream);
			    }
		    }
		    catch (Exception)
		    {
                /* Exceptions von EndReceive ignorieren.
                 * Je nach Konfiguration von Firewall und overigen Netzwerkmedien kann es zu exceptions kommen.
                 * Das ist aber kein Fehler im Lannezo-Programm, sondern weil das Netzwerk in einem nicht 
                 * operational Zustand gefunden wurde. (zB. wenn die Firewall den Datenverkehr unterdr체ckt.
                 * zB. WSAECONNRESET = 10054 // Connection reset by peer.
                 * Connection reset by peer is a network error, not reported as an error by the kernel Berkeley sockets API, commonly seen when an existing connection is forced to terminate by the peer, usually because of a program crash or similar.
                 * The error WSAECONNRESET is posted to the reading socket. If this error status is received, the application should close the socket immediately.
                 * http://msdn.microsoft.com/en-us/library/windows/desktop/ms740668%28v=vs.85%29.aspx
                 */
            }



		    if (udpListen != null)
		    {
			    try
			    {
				    udpListen.BeginReceive(SqlInstanceCallback, udpListen);
			    }
			    catch (ObjectDisposedException) { }
			    catch (Exception ex)
			    {
				    OnThreadException(ex);
			    }
		    }
		    if (SqlInstancesNames != "")
		    {
			    OnSqlInstance(new MekmSqlBrowserClientEventArgs(SqlInstancesNames));
		    }
	    }

	    // Liest einen serialisierten String (Header und String-Record) ohne Deserialisierung beliebiger Typen
	    static string ReadSerializedString(Stream stream)
	    {
		    // Accepts only a header record followed by one string record; anything else throws,
		    // and the receive callback swallows that. ReadString reads a 7-bit length prefix, then
		    // UTF-8 bytes. Truncated data throws EndOfStreamException.
		    BinaryReader reader = new BinaryReader(stream, Encoding.UTF8);
		    if (reader.ReadByte() != 0) throw new SerializationException();
		    reader.ReadBytes(16);
		    if (reader.ReadByte() != 6) throw new SerializationException();
		    reader.ReadInt32();
		    return reader.ReadString();
	    }


	    void OnSqlInstance(MekmSqlBrowserClientEventArgs e)
	    {
		    // Only new rows are added to the list, but handlers receive e with all its rows,
		    // including ones already known.
		    lock (LockInstances)
		    {
			    // Neue Instanzen erg칛nzen
			    foreach (string row in e.Instances)
			    {
				    if (!instances.Contains(row))
				    {
					    instances.Add(row);
				    }
			    }
		    }

		    if (SqlInstance != null)
		    {
			    // Also called from socket threads. In that case, handlers are posted to Parent's
			    // thread and this call does not wait for them.
			    if (Parent.InvokeRequired)
			    {
				    Parent.BeginInvoke(SqlInstance, this, e);
				    return;
			    }
			    SqlInstance(this, e);
		    }
	    }

	    void OnThreadException(System.Exception ex)
	    {
		    if (ThreadException != null)
		    {
			    // The same marshalling as OnSqlInstance, so ThreadException handlers run on
			    // Parent's thread.
			    if (Parent.InvokeRequired)
			    {
				    Parent.BeginInvoke(ThreadException, this, new ThreadExceptionEventArgs(ex));
				    return;
			    }
			    ThreadException(this, new ThreadExceptionEventArgs(ex));
		    }
	    }
    }
}
