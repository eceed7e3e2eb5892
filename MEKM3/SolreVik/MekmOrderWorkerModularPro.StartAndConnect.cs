using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using AlroLor;
using MEKM3;
using NorlaRix;

namespace SolreVik
{
	public partial class MekmOrderWorkerModularPro
	{
		/// <summary>
		/// Thread-pool job of the IP quick loop (state: a TryConnect): connects to the module's
		/// addresses ("ip:port", as a connection's SocketAddress reads) in turn and runs the
		/// connection on the first that answers; Bluetooth addresses are left to the Bluetooth
		/// loop. Afterwards the module leaves the quick queue when no urgent order is open for it
		/// any more, as in TryConnectBtModul.
		/// </summary>
		private void TryConnectIpModul(object State)
		{
			TryConnect ta = (TryConnect)State;
			try
			{
				foreach (string adStr in ta.Address)
				{
					if (waitForOrdersAndStop)
						return;
					if (string.IsNullOrWhiteSpace(adStr))
						continue;
					try
					{
						int colon = adStr.LastIndexOf(':');
						IPAddress adIp;
						int port;
						if (colon <= 0 || !IPAddress.TryParse(adStr.Substring(0, colon).Trim('[', ']'), out adIp) || !int.TryParse(adStr.Substring(colon + 1), out port))
						{
							// Twelve hex digits (with or without colons) are a Bluetooth address.
							if (adStr.Replace(":", "").Length != 12)
								OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ModularPro_CannotParseAddress, string.Format(MekmDriversCommonTranslation.ModularPro_CannotParseAddressDetail, adStr)));
							continue;
						}
						Socket sock = new Socket(adIp.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
						try
						{
							sock.Connect(new IPEndPoint(adIp, port));
						}
						catch
						{
							sock.Close();
							throw;
						}
						DebugWriterPro connectionDebugWriter = null;
						if (debugWriterPro != null)
						{
							connectionDebugWriter = debugWriterPro.CreateConnectionDebug(adStr.Replace(":", "_") + ".txt");
							debugWriterPro?.WriteLine("->" + connectionDebugWriter.Filename);
						}
						using (var autoLock = t_Sync.Lock("TryConnectIpModul-0"))
						{
							_runningIpThreads.Add(Thread.CurrentThread);
						}
						using (sock)
						{
							ConnectionReady(adStr, sock, false, connectionDebugWriter);
						}
						break;
					}
					catch (SocketException sex)
					{
						switch (sex.ErrorCode)
						{
							// A module out of reach is expected and not reported.
							case 10060: // Wsa.ETIMEDOUT
							case 10061: // Wsa.ECONNREFUSED
							case 10065: // Wsa.EHOSTUNREACH
								break;
							default:
								OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, sex.Message, sex));
								break;
						}
					}
				}
				using (var autoLock = t_Sync.Lock("TryConnectIpModul-1"))
				{
					if (Da.taOrders_Modules.CountOpenOrdersWithPriority(8, 16, 32, 64, 8192, 4096, 5, ta.ModuleId).GetValueOrDefault() == 0)
					{
						Dd.taDdQuick.RemoveModule(ta.ModuleId);
					}
				}
			}
			catch (Exception xxx)
			{
				if (!killDriver && !waitForOrdersAndStop)
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ModularPro_QuickConnectError, string.Format(MekmDriversCommonTranslation.ModularPro_QuickConnectErrorDetail, ta.ModuleId, ta.Address[0], ta.Address[1], ta.Address[2]), xxx));
			}
		}
	
		/// <summary>
		/// The address modules report back to ("host:port", from the driver settings); its port is
		/// the port the worker listens on for modules calling in over TCP.
		/// </summary>
		protected readonly string ReturnAddress;
		private System.Threading.Timer quickConnectionsTimer;

		/// <summary>
		/// Starts the worker: the debug log (when the driver or the program asks for it), the TCP
		/// listener on the port of the return address, the Bluetooth listener when the computer
		/// has a radio, and the loops that call the modules waiting in the quick queue (DdQuick)
		/// every minute.
		/// </summary>
		public override string StartWorker(bool Restarting, bool Autostarting)
		{
			base.StartWorker(Restarting, Autostarting);
			waitForOrdersAndStop = false;
			killDriver = false;
			WorkerState = WorkerStateType.Starting;
			try
			{
				if (debugWriterPro == null && (driverConfig.UseDebugMode || MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugMode))
					debugWriterPro = new DebugWriterPro(MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName, Name, 10);

				int port;
				if (TryGetListenPort(out port))
				{
					tcp_listener = new TcpListener(IPAddress.Any, port);
					tcp_listener.Start();
					tcp_listener.BeginAcceptSocket(TcpAccepted, tcp_listener);
					debugWriterPro?.WriteLine("TCP listener on port " + port);
				}
			}
			catch (Exception ex)
			{
				if (tcp_listener != null)
				{
					tcp_listener.Stop();
					tcp_listener = null;
				}
				if (!Restarting)
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
				WorkerState = WorkerStateType.Error;
				return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
			}

			// Without a Bluetooth radio the worker runs over TCP only.
			try
			{
				_btRadio = BluetoothRadio.PrimaryRadio;
				if (_btRadio != null)
				{
					_btWin32Auth = new BluetoothWin32Authentication(HandleAuthenticationRequest);
					bt_Listener = new BluetoothListener(MekmOrderWorkerModularProProtocol.BluetoothServiceLannezo);
					bt_Listener.Start();
					bt_Listener.BeginAcceptBluetoothClient(BtAccepted, bt_Listener);
				}
			}
			catch (Exception ex)
			{
				bt_Listener = null;
				debugWriterPro?.WriteLine("Bluetooth: " + ex.Message);
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_BT, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
			}

			quickConnectionsTimer = new System.Threading.Timer(state =>
			{
				ThreadPool.QueueUserWorkItem(QuickConnectionsIP);
				ThreadPool.QueueUserWorkItem(QuickConnectionsBT);
			}, null, 1000, 60000);

			WorkerState = WorkerStateType.Running;
			return "";
		}

		/// <summary>
		/// The port after the last colon of the return address, else the hardware address when
		/// it is a port number. False when neither names one: then no module can call in over TCP.
		/// </summary>
		private bool TryGetListenPort(out int port)
		{
			port = 0;
			string adr = (ReturnAddress ?? "").Trim();
			int colon = adr.LastIndexOf(':');
			if (colon >= 0 && int.TryParse(adr.Substring(colon + 1), out port) && port > 0 && port <= 65535)
				return true;
			return int.TryParse((HardwareAddress ?? "").Trim(), out port) && port > 0 && port <= 65535;
		}

		/// <summary>
		/// A module called in over TCP: the next accept is started first, then the connection runs
		/// on this thread until it ends.
		/// </summary>
		private void TcpAccepted(IAsyncResult ar)
		{
			TcpListener listener = (TcpListener)ar.AsyncState;
			Socket sock;
			try
			{
				sock = listener.EndAcceptSocket(ar);
			}
			catch (ObjectDisposedException) { return; } // listener stopped
			catch (SocketException) { return; }
			try
			{
				if (!waitForOrdersAndStop)
					listener.BeginAcceptSocket(TcpAccepted, listener);
			}
			catch (ObjectDisposedException) { }
			catch (InvalidOperationException) { }

			using (sock)
			{
				using (var autoLock = t_Sync.Lock("Modular Pro accept ip"))
				{
					if (waitForOrdersAndStop || _runningIpThreads.Count >= MaxIpConnectionCount)
						return;
					_runningIpThreads.Add(Thread.CurrentThread);
				}
				string adStr = sock.RemoteEndPoint.ToString();
				ConnectionReady(adStr, sock, false, debugWriterPro?.CreateConnectionDebug(adStr.Replace(":", "_") + ".txt"));
			}
			KillWhenLastConnectionEnded();
		}

		/// <summary>
		/// A module called in over Bluetooth; as TcpAccepted.
		/// </summary>
		private void BtAccepted(IAsyncResult ar)
		{
			BluetoothListener listener = (BluetoothListener)ar.AsyncState;
			BluetoothClient client;
			try
			{
				client = listener.EndAcceptBluetoothClient(ar);
			}
			catch (ObjectDisposedException) { return; }
			catch (ArgumentException) { return; }
			catch (SocketException) { return; }
			try
			{
				if (!waitForOrdersAndStop)
					listener.BeginAcceptBluetoothClient(BtAccepted, listener);
			}
			catch (ObjectDisposedException) { }
			catch (InvalidOperationException) { }

			using (client)
			{
				using (var autoLock = t_Sync.Lock("Modular Pro accept bt"))
				{
					if (waitForOrdersAndStop || _runningBluetoothThreads.Count >= MaxBluetoothConnectionCount)
						return;
					_runningBluetoothThreads.Add(Thread.CurrentThread);
				}
				string adStr = client.RemoteEndPoint?.Address?.ToString() ?? "";
				ConnectionReady(adStr, client.Client, true, debugWriterPro?.CreateConnectionDebug(adStr + ".txt"));
			}
			KillWhenLastConnectionEnded();
		}

		/// <summary>
		/// After StoppWorker the last connection that ends kills the worker.
		/// </summary>
		private void KillWhenLastConnectionEnded()
		{
			if (!waitForOrdersAndStop || killDriver)
				return;
			using (var autoLock = t_Sync.Lock("Modular Pro count Connection"))
			{
				if ((_runningBluetoothThreads.Count + _runningIpThreads.Count) > 0)
					return;
			}
			StartKillWorker();
		}

		/// <summary>
		/// Ends the worker: no more calls and accepts, the open connections are closed, the driver
		/// is marked stopped.
		/// </summary>
		public override void KillWorker()
		{
			lock (syncKillWorker)
			{
				killDriver = true;
				waitForOrdersAndStop = true;
				quickConnectionsIpResetEvent.Set();
				quickConnectionsBtResetEvent.Set();
				if (quickConnectionsTimer != null)
				{
					quickConnectionsTimer.Dispose();
					quickConnectionsTimer = null;
				}
				if (tcp_listener != null)
				{
					tcp_listener.Stop();
					tcp_listener = null;
				}
				if (bt_Listener != null)
				{
					bt_Listener.Stop();
					bt_Listener = null;
				}
				if (_btWin32Auth != null)
				{
					_btWin32Auth.Dispose();
					_btWin32Auth = null;
				}
				MekmOrderWorkerModularProConnection[] open;
				using (var autoLock = t_Sync.Lock("Modular Pro kill connections"))
				{
					open = _connections.ToArray();
				}
				foreach (MekmOrderWorkerModularProConnection conn in open)
				{
					try
					{
						conn.socket?.Close();
					}
					catch (ObjectDisposedException) { }
				}
				if (Dd != null)
				{
					using (var autoLock = t_Sync.Lock("Modular Pro kill"))
					{
						try
						{
							Dd.DriverStop(WorkerID);
						}
						catch (System.Data.SqlClient.SqlException) { }
					}
				}
				if (debugWriterPro != null)
				{
					debugWriterPro.Dispose();
					debugWriterPro = null;
				}
				WorkerState = WorkerStateType.Stopped;
			}
			base.KillWorker();
		}
	}
}
