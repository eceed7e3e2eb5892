/*
 * Runs a driver worker that reaches modules over Bluetooth or IP and hands each connected socket
 * to a connection object. The constructor registers the worker in the Dd database and then calls
 * DriverStop for it. QuickConnectionsIP and QuickConnectionsBT poll the quick-connect table, skip
 * modules that already have an entry in _connections, and try to connect the rest. A connected
 * socket goes to ConnectionReady, which runs the connection and tracks its thread. StoppWorker
 * sets the stop flag, wakes both polling loops, stops the listeners and starts the kill when no
 * connection thread is left. Shared lists and database calls are serialized through t_Sync.
 */
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using MEKM3;
using NorlaRix;
using ValsaRa;
using AlroLor;
using MEKM3;
using MEKM3;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace SolreVik
{
	public partial class MekmOrderWorkerModularPro : MekmOrderWorkerInterface, IWorkerRunningInterface
	{
		#region Member
		protected MekmDd Dd = null;
		private const int MaxBluetoothConnectionCount = 99;
		private const int MaxIpConnectionCount = 999;
		protected readonly string DatabaseName;
		protected readonly string DebugFileName;
		protected readonly string SuperDebugDirectory;
		protected readonly MekmDerror.ErrorLogSources ErrorSource;
		protected readonly ModularProDriverConfig driverConfig;
		protected CalcProgStateBack CalcProgState = null;
		protected BluetoothRadio _btRadio;
		protected BluetoothWin32Authentication _btWin32Auth;
		protected BluetoothListener bt_Listener;
		protected TcpListener tcp_listener;
		internal readonly Guid WorkerTypeGuid = Guid.Empty;
		/// <summary>
		/// Threads that are running a connection, one list per transport; StoppWorker starts the
		/// kill at once only when both lists are empty.
		/// </summary>
		protected List<Thread> _runningBluetoothThreads = new List<Thread>();
		protected List<Thread> _runningIpThreads = new List<Thread>();
		/// <summary>
		/// Connections whose Start is running; both polling loops read it to skip modules that are
		/// already connected, and it is changed only under t_Sync.
		/// </summary>
		protected List<MekmOrderWorkerModularProConnection> _connections = new List<MekmOrderWorkerModularProConnection>();
		/// <summary>
		/// Set by StoppWorker; volatile because the polling loops and connection threads read it
		/// from other threads without taking a lock.
		/// </summary>
		internal volatile bool waitForOrdersAndStop = false;
		internal volatile bool killDriver = false;
		protected DebugWriterPro debugWriterPro;
		private bool quickConnectionsIpRunning = false;
		private bool quickConnectionsBtRunning = false;
		private System.Threading.AutoResetEvent quickConnectionsIpResetEvent = new System.Threading.AutoResetEvent(false);
		private System.Threading.AutoResetEvent quickConnectionsBtResetEvent = new System.Threading.AutoResetEvent(false);
		private object syncKillWorker = new object();
		/// <summary>
		/// False as soon as either the stop flag or the kill flag is set.
		/// </summary>
		public bool IsRunning { get { return !waitForOrdersAndStop && !killDriver; } }
		#endregion

		public MekmOrderWorkerModularPro(Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, Guid WorkerTypeGuid, string Name, string SqlConnectionString, MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig, MEKM3.ConnectionDrivers AllowedConnections
			, string HardwareAddress, string HardwareConfig, string DatabaseName
			, string ComputerName, string ReturnAddress, DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity) :
			base(WorkerID, WorkerType, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig
				, GetNameHardwareExtention(HardwareConfig), true, InterfaceVisibillity)
		{
			this.WorkerTypeGuid = WorkerTypeGuid;
			// The config is also parsed in GetNameHardwareExtention, because the base constructor
			// needs the postfix before this body runs.
			driverConfig = ModularProDriverConfig.Deserialize(HardwareConfig);
			this.DatabaseName = DatabaseName;
			this.ReturnAddress = ReturnAddress;
			this.ErrorSource = MekmDerror.ErrorLogSources.ModularProDriverLogSource;

			// register worker
			using (var autoLock = t_Sync.Lock("Modular Pro create Dd"))
			{
				// Dd is created under t_Sync, and every other Dd call in this class is also made
				// under that lock.
				Dd = new MekmDd(new SqlConnection(SqlConnectionString), false);
				Dd.AddDriver(WorkerID, ComputerName, this.DriverTypeName, this.Name);
				Dd.DriverStop(WorkerID);
			}
		}

		private static string GetNameHardwareExtention(string HardwareConfig)
		{
			var drvConfig = ModularProDriverConfig.Deserialize(HardwareConfig);
			return drvConfig.Postfix;
		}

		public override void Dispose()
		{
			if (Dd != null)
			{
				using (var autoLock = t_Sync.Lock("Modular Pro DisposeDd"))
				{
					// Checked again inside the lock because another thread may have disposed Dd
					// between the outer test and getting the lock.
					if (Dd != null)
						Dd.Dispose();
					Dd = null;
				}
			}

			if (CalcProgState != null)
			{
				CalcProgState.Dispose();
				CalcProgState = null;
			}

			base.Dispose();
		}

		/// <summary>
		/// State for one IP attempt queued to the thread pool: the module id, its try count and the
		/// three addresses of one quick-connect row, packed together because WaitCallback takes a
		/// single argument.
		/// </summary>
		private struct TryConnect
		{
			public readonly Guid ModuleId;
			public readonly int TryCount;
			public readonly string[] Address;
			public TryConnect(Guid moduleId, int tryCount, string address1, string address2, string address3)
			{
				this.ModuleId = moduleId;
				this.TryCount = tryCount;
				this.Address = new string[] { address1, address2, address3 };
			}
		}
		private void QuickConnectionsIP(object State)
		{
			// A call that arrives while the loop is running only wakes that loop's wait, so it
			// reads the table again at once instead of starting a second loop.
			if (quickConnectionsIpRunning)
			{
				quickConnectionsIpResetEvent.Set();
				return;
			}
			quickConnectionsIpRunning = true;
			try
			{
				do
				{
					DataSetDd.DdQuickDataTable mq;
					try
					{
						using (var autoLock = t_Sync.Lock("QuickConnections-1"))
						{
							mq = Dd.taDdQuick.GetDataByNextTryAndRunningTil();
						}
					}
					catch (Exception xxx)
					{
						// A failed read is reported unless the worker is stopping, and it ends the
						// loop; the finally clears the running flag so a later call can start a
						// new one.
						if (!killDriver && !waitForOrdersAndStop) SaveInternalDebugData("DriverError: WARNING: " + xxx.Message);
						if (!killDriver && !waitForOrdersAndStop) OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, xxx.Message, xxx));
						return;
					}
					foreach (DataSetDd.DdQuickRow q in mq.Rows)
					{
						if (waitForOrdersAndStop) return;
						bool found;
						try
						{
							found = false;
							using (var autoLock = t_Sync.Lock("Modular Pro search ModulId"))
							{
								// A row counts as connected if a connection has a ModulID equal to
								// the row's, or if a connection with no ModulID yet has a
								// SocketAddress equal to any of the row's three addresses.
								foreach (MekmOrderWorkerModularProConnection conn in _connections)
								{
									if (conn.ModulID != null)
									{
										if (conn.ModulID != q.ModulID) continue;
										found = true;
										break;
									}
									else
									{
										string ta = conn.SocketAddress;
										if (ta == q.Address1 || ta == q.Address2 || ta == q.Address3)
										{
											found = true;
											break;
										}
									}
								}
							}
							if (found) continue;

							using (var autoLock = t_Sync.Lock("QuickConnections-2"))
							{
								// A zero result from SetRunning skips the module, so a row is
								// queued only when that update reports a change.
								if (Dd.taDdQuick.SetRunning(q.ModulID, q.RunningTil) == 0) continue;
							}

							var ta2 = new TryConnect(q.ModulID, q.TryCount, q.Address1, q.Address2, q.Address3);

							// The IP attempt runs on a thread-pool thread, so this loop goes on to
							// the next row without waiting for the connect.
							System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(TryConnectIpModul), ta2);
						}
						catch (Exception xxx)
						{
							// An error on one row is reported and the loop moves on to the next
							// row.
							if (!killDriver && !waitForOrdersAndStop) SaveInternalDebugData("DriverError: WARNING: " + xxx.Message);
							if (!killDriver && !waitForOrdersAndStop) OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, xxx.Message, xxx));
						}
					}     // ENDE foreach (q in mq.Rows)
					using (var autoLock = t_Sync.Lock("QuickConnections-3"))
					{
						// The loop ends once the table reports no rows; a null count is taken as
						// 0.
						if (Dd.taDdQuick.GetCount().GetValueOrDefault() == 0) return;
					}
					// Waits up to 40 seconds, or until a re-entering call or StoppWorker sets the
					// event, then reads the table again if not stopping.
					quickConnectionsIpResetEvent.WaitOne(40000);
					// try next connection
				} while (!waitForOrdersAndStop);
			}
			finally
			{
				quickConnectionsIpRunning = false;
			}
		}
		/// <summary>
		/// Same polling scheme as QuickConnectionsIP, but it reads Bluetooth rows, calls no
		/// SetRunning, connects on this thread and waits up to 61 seconds between rounds.
		/// </summary>
		private void QuickConnectionsBT(object State)
		{
			if (quickConnectionsBtRunning)
			{
				quickConnectionsBtResetEvent.Set();
				return;
			}
			quickConnectionsBtRunning = true;
			try
			{
				do
				{
					DataSetDd.DdQuickDataTable mq;
					try
					{
						using (var autoLock = t_Sync.Lock("QuickConnectionsBT-1"))
						{
							mq = Dd.taDdQuick.GetDataByBluetooth();
						}
					}
					catch (Exception xxx)
					{
						if (!killDriver && !waitForOrdersAndStop) SaveInternalDebugData("DriverError: WARNING: " + xxx.Message);
						if (!killDriver && !waitForOrdersAndStop) OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, xxx.Message, xxx));
						return;
					}
					foreach (DataSetDd.DdQuickRow q in mq.Rows)
					{
						if (waitForOrdersAndStop) return;
						bool found;
						try
						{
							found = false;
							using (var autoLock = t_Sync.Lock("Modular Pro search ModulId"))
							{
								foreach (MekmOrderWorkerModularProConnection conn in _connections)
								{
									if (conn.ModulID != null)
									{
										if (conn.ModulID != q.ModulID) continue;
										found = true;
										break;
									}
									else
									{
										string ta = conn.SocketAddress;
										if (ta == q.Address1 || ta == q.Address2 || ta == q.Address3)
										{
											found = true;
											break;
										}
									}
								}
							}
							if (found) continue;

							// Called on this thread, so the next row waits until this call
							// returns.
							this.TryConnectBtModul(q.ModulID, new string[] { q.Address1, q.Address2, q.Address3 });
						}
						catch (Exception xxx)
						{
							if (!killDriver && !waitForOrdersAndStop) SaveInternalDebugData("DriverError: WARNING: " + xxx.Message);
							if (!killDriver && !waitForOrdersAndStop) OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_INT_ERR, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, xxx.Message, xxx));
						}
					}     // ENDE foreach (q in mq.Rows)
					using (var autoLock = t_Sync.Lock("QuickConnectionsBT-3"))
					{
						if (Dd.taDdQuick.CountBluetooth().GetValueOrDefault() == 0)
							return;
					}
					quickConnectionsBtResetEvent.WaitOne(61000);
					// try next connection
				} while (!waitForOrdersAndStop);
			}
			finally
			{
				quickConnectionsBtRunning = false;
			}
		}

		private void TryConnectBtModul(Guid ModulID, string[] Addresses)
		{
			try
			{
				// Tries the addresses in order and skips blank ones; the first address that
				// connects, or that parses as an IP address, ends the loop.
				foreach (string adStr in Addresses)
				{
					if (waitForOrdersAndStop)
						return;
					if (!string.IsNullOrWhiteSpace(adStr))
					{
						try
						{
							BluetoothAddress adBlue;
							IPAddress adIp;
							Socket sock = null;
							// Colons are removed, so a Bluetooth address written as six
							// colon-separated pairs becomes the 12 hex digits the length test
							// expects; a string containing a dot is never taken as Bluetooth.
							string sAddress = adStr.Replace(":", "");
							if (sAddress.Length == 12 && !(sAddress.Contains("."))
								&& BluetoothAddress.TryParse(sAddress, out adBlue))
							{
								using (var btConn = new BluetoothClient())
								{
									btConn.Connect(new BluetoothEndPoint(adBlue, MekmOrderWorkerModularProProtocol.BluetoothServiceLannezo));
									sock = btConn.Client;
									DebugWriterPro connectionDebugWriter = null;
									if (debugWriterPro != null)
									{
										connectionDebugWriter = debugWriterPro.CreateConnectionDebug(adStr + ".txt");
										debugWriterPro?.WriteLine("->" + connectionDebugWriter.Filename);
									}
									// Tracked so that StoppWorker can tell whether connections are
									// still active; ConnectionReady removes it again.
									_runningBluetoothThreads.Add(Thread.CurrentThread);
									ConnectionReady(adStr, sock, true, connectionDebugWriter);
								}
								break;
							}
							else if (IPAddress.TryParse(adStr, out adIp))
							{
								// An IP address ends the loop here without a Bluetooth attempt.
								break;
							}
							else
							{
								// An address that is neither form is reported as critical, and the
								// next address is tried.
								OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_BT, WorkerMessageType.Critical, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ModularPro_CannotParseAddress, string.Format(MekmDriversCommonTranslation.ModularPro_CannotParseAddressDetail, adStr)));
							}
						}
						catch (SocketException sex)
						{
							// Timeouts and refused connections are not reported; other socket
							// errors become warnings, and the loop goes on with the next address.
							switch (sex.ErrorCode)
							{
								case 10060: // Wsa.ETIMEDOUT
								case 10061: // Wsa.ECONNREFUSED
									break;
								default:
									OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_BT, WorkerMessageType.Warning, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, sex.Message, sex));
									break;
							}
						}
						catch (Exception xxx)
						{
							OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_BT, WorkerMessageType.Critical, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, xxx.Message, xxx));
						}
					}
				}     // ENDE foreach (string adStr in Addresses)
				// After the attempts, the module is removed from the quick-connect table only when
				// CountOpenOrdersWithPriority reports no open orders for it; otherwise it stays
				// for the next poll.
				using (var autoLock = t_Sync.Lock("TryConnectBtModul-1"))
				{
					if (Da.taOrders_Modules.CountOpenOrdersWithPriority(8, 16, 32, 64, 8192, 4096, 5, ModulID).GetValueOrDefault() == 0)
					{
						Dd.taDdQuick.RemoveModule(ModulID);
					}
				}
			} // end try
			catch (Exception xxx)
			{
				// The detail text reads Addresses[0] to Addresses[2]; the only caller shown passes
				// exactly three entries.
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_BT, WorkerMessageType.Critical, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ModularPro_QuickConnectError, string.Format(MekmDriversCommonTranslation.ModularPro_QuickConnectErrorDetail, ModulID, Addresses[0], Addresses[1], Addresses[2]), xxx));
			}
		}

		private void HandleAuthenticationRequest(Object sender, BluetoothWin32AuthenticationEventArgs e)
		{
			// Legacy pairing is answered with a fixed PIN, numeric comparison is confirmed without
			// asking the user, and any other method is only logged.
			switch (e.AuthenticationMethod)
			{
				case BluetoothAuthenticationMethod.Legacy:
					e.Pin = "0000";
					debugWriterPro?.WriteLine(string.Format("Authentication method: {0}", e.AuthenticationMethod));
					break;
				case BluetoothAuthenticationMethod.NumericComparison:
					e.Confirm = true;
					debugWriterPro?.WriteLine(string.Format("Authentication method: {0}", e.AuthenticationMethod));
					break;
				default:
					debugWriterPro?.WriteLine(string.Format("Unsupported authentication method {0}", e.AuthenticationMethod));
					break;
			}
		}

		protected void SaveInternalDebugData(string data)
		{
			if (debugWriterPro != null)
			{
				debugWriterPro.WriteLine(data);
			}
		}

		private void ConnectionReady(string sAddress, Socket socket, bool isBluetooth, DebugWriterPro connectionDebugWriter)
		{
			// When the writer is null, the null-conditional call also skips its argument, so
			// RemoteEndPoint is read only when a connection log exists.
			connectionDebugWriter?.WriteLine("ConnectionReady: " + socket.RemoteEndPoint.ToString());
			Guid deviceId = Guid.Empty;
			try
			{
				connectionDebugWriter?.WriteLine("Build Connection...");
				// The handler is disposed once Start returns or throws, and it is in _connections
				// only while Start runs; this is the window in which the polling loops treat its
				// module as connected.
				using (MekmOrderWorkerModularProConnection connHandler = new MekmOrderWorkerModularProConnection(sAddress, socket, this,
						this.MekmNotifyClient, this.DatabaseName, this.ConnectionString, this.driverConfig, this.PollingConfig,
						connectionDebugWriter))
				{
					// Critical errors raised by the connection reach Connection_ErrorMessage,
					// which calls StartKillWorker.
					connHandler.ErrorMessage +=
						new EventHandler<MekmBackgroundServiceErrorEventArgs>(Connection_ErrorMessage);
					connHandler.Progress += new EventHandler<MekmOrderWorkerProgressEventArgs>(Connection_Progress);

					connectionDebugWriter?.WriteLine("Start Connection...");

					using (var autoLock = t_Sync.Lock("Modular Pro add connection"))
					{
						_connections.Add(connHandler);
					}
					try
					{
						connHandler.Start();
					}
					finally
					{
						using (var autoLock = t_Sync.Lock("Modular Pro remove connection"))
						{
							_connections.Remove(connHandler);
						}
					}
				}
			} // end try
			catch (Exception xxx)
			{
				try
				{
					// While the worker is stopping, failures are not logged or stored. Otherwise
					// the exception goes to the connection log, is stored through Dd.SetException
					// for this worker and address, and is raised as critical. The empty outer
					// catch keeps a failure while reporting from leaving this thread.
					if (!killDriver && !waitForOrdersAndStop)
					{
						connectionDebugWriter?.WriteException(xxx);
						using (var autoLock = t_Sync.Lock("Modular Pro ConnectionReady Exception"))
						{
							Dd.SetException(this.WorkerID, sAddress, xxx);
						}
						OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERROR_PRO_QUICK_CONN_SQL_ERROR, WorkerMessageType.Critical,
								ErrorSource, FullName, deviceId, SourceCompanyTypes.SELRONIA,
								xxx.Message, xxx));
					}
				}
#pragma warning disable CC0021 // FxCop doesnt seam to get it, we intentionally don't want to catch any exception here
				catch (Exception) { }
#pragma warning restore CC0021
			}
			finally
			{
				connectionDebugWriter?.WriteLine("Connection Closed");
				// Runs after success or failure, removing this thread from the list for its
				// transport, which StoppWorker's count relies on; the connection log is disposed
				// last, after its closing line.
				using (var autoLock = t_Sync.Lock("Modualr Pro remove Connection"))
				{
					if (isBluetooth)
						_runningBluetoothThreads.Remove(Thread.CurrentThread);
					else
						_runningIpThreads.Remove(Thread.CurrentThread);
				}
				connectionDebugWriter?.Dispose();
			}
		}

		private void Connection_Progress(object sender, MekmOrderWorkerProgressEventArgs e)
		{
			this.OnInterfaceProgress(e);
		}

		/// <summary>
		/// throw event again, so that everyone gets the message
		/// </summary>
		private void Connection_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
		{
			this.OnErrorMessage(e);
			// Critical errors are forwarded first and then StartKillWorker is called on this
			// worker, not only on the connection.
			if (e.MessageType == WorkerMessageType.Critical)
			{
				StartKillWorker();
			}
		}

		private void ProxyDb_Progress(object sender, MekmOrderWorkerProgressEventArgs e)
		{
			this.OnInterfaceProgress(e);
		}

		/// <summary>
		/// throw event again, so that everyone gets the message
		/// </summary>
		private void ProxyDb_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
		{
			this.OnErrorMessage(e);
			if (e.MessageType == WorkerMessageType.Critical)
			{
				StartKillWorker();
			}
		}

		public override string Version
		{
			get
			{
				try
				{
					// Reads the AssemblyFileVersion attribute of the assembly that holds the
					// referenced driver type; any failure, such as a missing attribute making [0]
					// throw, yields an empty string.
					return ((AssemblyFileVersionAttribute)Assembly.GetAssembly(typeof(SELRONIA.Easykey.NetManager.Driver.SelroniaDriver)).GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false)[0]).Version;
				}
#pragma warning disable CC0021
				catch (Exception) { }
#pragma warning restore CC0021
				return "";
			}
		}

		public override void StoppWorker()
		{
			base.StoppWorker();

			// The flag is set before the events are signalled, so the woken polling loops see it
			// in their while test and leave.
			this.waitForOrdersAndStop = true;
			this.WorkerState = WorkerStateType.Stopping;
			this.quickConnectionsIpResetEvent.Set();
			this.quickConnectionsBtResetEvent.Set();

			// The listeners are stopped and cleared so they stop listening for new connections
			// before the remaining connection threads are counted.
			if (bt_Listener != null)
			{
				bt_Listener.Stop();
				bt_Listener = null;
			}
			if (tcp_listener != null)
			{
				tcp_listener.Stop();
				tcp_listener = null;
			}

			// With no active connection threads the worker is killed at once; otherwise the
			// last connection that ends triggers it (KillWhenLastConnectionEnded).
			using (var autoLock = t_Sync.Lock("Modular Pro count Connection"))
			{
				// The lists are read under the same t_Sync lock that ConnectionReady uses to
				// remove its thread, so a connection ending at this moment has either been removed
				// already or is still counted.
				if ((_runningBluetoothThreads.Count + _runningIpThreads.Count) <= 0)
				{
					this.StartKillWorker();
				}
			}
		}

		public override void SuspendWorker()
		{
		}

		public override void ResumeWorker()
		{
		}
	}
}
