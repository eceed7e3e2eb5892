/*
 * Drives a module connection from the raw link to the listeners and then cleans it up.
 * SelroniaDriver runs the Easykey handshake or bootloader detection, builds a
 * ConnectionReadyEventArgs and raises ConnectionReady. It then schedules the next contact, either
 * by sending the ACC config or through ScheduleNextConnectTry, and may start a staged firmware
 * flash. Stop wakes every handler that is waiting for a module to disconnect, using a locked
 * shared list of events. AbstractSerialDriver supplies serial connections: it cycles through port
 * configs from a HybridTypeStrategy, probes until a module answers, and sends DTR resets on a
 * timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.CrashRemote.Firmware;
using SELRONIA.Easykey.CrashRemote.V6;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver.Impl;
using SELRONIA.Easykey.NetManager.Driver.Impl.Util;
using SELRONIA.Easykey.NetManager.HybridTypeStrategy.Impl;
using SELRONIA.SerialPort;

namespace SELRONIA.Easykey.NetManager.Driver
{
	/// <summary>
	/// Subclasses supply start, stop, connect and staged-flash policy through the abstract hooks;
	/// the constructor registers the instance with DriverAggregation and Dispose unregisters it.
	/// </summary>
	public abstract class SelroniaDriver : IDisposable
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// One event per connection currently in HandleConnection; Stop sets them all so that a
		/// handler blocked in WaitOne returns. Every access locks the list, since handlers add and
		/// remove entries from their own threads.
		/// </summary>
		private readonly List<AutoResetEvent> _waitingConnectionEvents = new List<AutoResetEvent>();

		public string MekmName { get; set; }

		public Guid MekmId { get; }

		/// <summary>
		/// Pushed onto the log4net "Driver" context stack so that log lines carry the driver's
		/// name.
		/// </summary>
		protected string DriverNdc => MekmName;

		public bool IsStarted { get; private set; }

		/// <summary>
		/// When set, staged hybrid flash status is read on connect and StartStagedFlashIfAvailable
		/// may start a flash; it is also passed to ConnectionProxy.
		/// </summary>
		private readonly bool _fetchAccInfo;

		/// <summary>
		/// Chooses between sending the ACC config and calling ScheduleNextConnectTry after a
		/// connection returns (see ScheduleNextConnection).
		/// </summary>
		private readonly bool _performAccConfig;

		/// <summary>
		/// When set, connections are left undisposed after handling so that the caller can use them
		/// again; only AutoHoldMode is reset.
		/// </summary>
		private readonly bool _reusedConnection;

		internal event EventHandler DriverStarted;

		internal event EventHandler DriverStopped;

		public virtual event EventHandler<ConnectionReadyEventArgs> ConnectionReady;

		public event EventHandler<DriverErrorEventArgs> Error;

		protected void TriggerError(DriverErrorEventArgs e)
		{
			this.Error?.Invoke(this, e);
		}

		public event EventHandler<ModuleInfoEventArgs> ModuleInfo;

		/// <summary>
		/// Lets a ModuleInfo handler move the next connect time: the value is captured before the
		/// handlers run and compared afterwards.
		/// </summary>
		protected virtual void TriggerModuleInfo(ModuleInfoEventArgs e)
		{
			SelroniaDriver.Log.DebugFormat("ModuleInfo {0} {1}", e.CurrentAction, e.ModuleAddress);
			EventHandler<ModuleInfoEventArgs> moduleInfo = this.ModuleInfo;
			if (moduleInfo != null)
			{
				DateTime nextConnectTry = e.NextConnectTry;
				moduleInfo(this, e);
				// Only a change made by a handler reschedules; with no handler attached, nothing
				// is logged or rescheduled.
				if (nextConnectTry != e.NextConnectTry)
				{
					SelroniaDriver.Log.InfoFormat("API override next scheduled connect time. Old {0} New {1}", nextConnectTry, e.NextConnectTry);
					ScheduleNextConnectTry(e.ModuleAddress, e.NextConnectTry);
				}
			}
		}

		protected SelroniaDriver(string name, Guid mekmId, bool reusedConnection, bool fetchAccInfo, bool performAccConfig)
		{
			MekmName = name;
			MekmId = mekmId;
			_reusedConnection = reusedConnection;
			_fetchAccInfo = fetchAccInfo;
			_performAccConfig = performAccConfig;
			// The version is read from the file that holds the executing assembly, not from the
			// assembly version attribute.
			SelroniaDriver.Log.DebugFormat("Creating driver {0} / {1}, v{2}", MekmName, MekmId, FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);
			LogSystemInfo();
			DriverAggregation.Instance.RegisterDriver(this);
		}

		private static void LogSystemInfo()
		{
			ThreadPool.GetMaxThreads(out var workerThreads, out var completionPortThreads);
			SelroniaDriver.Log.InfoFormat("ThreadPool MaxThreads {0} worker threads, {1} completion port threads", workerThreads, completionPortThreads);
		}

		/// <summary>
		/// Stop runs before unregistering, so waiting handlers are released while the driver is
		/// still registered.
		/// </summary>
		public virtual void Dispose()
		{
			SelroniaDriver.Log.Info("API Dispose()");
			GC.SuppressFinalize(this);
			Stop();
			DriverAggregation.Instance.UnregisterDriver(this);
			SelroniaDriver.Log.Info("API Dispose() End");
		}

		public void Start()
		{
			SelroniaDriver.Log.Info("API Start");
			// Set before InternalStart so that loops guarded by IsStarted, such as WaitForAnyChar,
			// can run during start-up; on failure it is reset and the exception rethrown, so
			// DriverStarted fires only after a successful start.
			IsStarted = true;
			try
			{
				InternalStart();
			}
			catch (Exception)
			{
				IsStarted = false;
				throw;
			}
			this.DriverStarted?.Invoke(this, null);
		}

		protected abstract void InternalStart();

		public void Stop()
		{
			using (ThreadContext.Stacks["Driver"].Push(DriverNdc))
			{
				SelroniaDriver.Log.Info("API Stop");
			}
			// Cleared before the waiting events are set, so a woken handler or a probe loop sees
			// the driver as stopped.
			IsStarted = false;
			SelroniaDriver.Log.Debug("Abort all waiting connections");
			List<AutoResetEvent> waitingConnectionEvents = _waitingConnectionEvents;
			lock (waitingConnectionEvents)
			{
				foreach (AutoResetEvent waitingConnectionEvent in _waitingConnectionEvents)
				{
					waitingConnectionEvent.Set();
				}
			}
			SelroniaDriver.Log.Debug("All waiting connections aborted");
			// InternalStop runs only after all waiting connections have been released.
			InternalStop();
			SelroniaDriver.Log.Debug("Invoking DriverStopped event");
			this.DriverStopped?.Invoke(this, null);
		}

		protected abstract void InternalStop();

		public virtual void ConnectToModule(ModuleAddress moduleAddress)
		{
			// Rejects null before the address is used in the log context.
			if (moduleAddress == null)
			{
				throw new ArgumentNullException();
			}
			using (ThreadContext.Stacks["Driver"].Push(DriverNdc))
			{
				using (ThreadContext.Stacks["Module"].Push(moduleAddress.ToString()))
				{
					SelroniaDriver.Log.Info("API ConnectToModule");
					InternalConnectToModule(moduleAddress);
				}
			}
		}

		protected abstract void InternalConnectToModule(ModuleAddress moduleAddress);

		/// <summary>
		/// Runs one normal (non-bootloader) connection to its end: handshake, building the event
		/// args, handing over to listeners, then scheduling and an optional staged flash. Cleanup
		/// resets AutoHoldMode, disposes the connection unless it is reused, and calls
		/// ConnectionEnded.
		/// </summary>
		protected virtual void HandleConnection(IoControllerConnection connection, ModuleAddress remoteAddress)
		{
			using (ThreadContext.Stacks["Driver"].Push(DriverNdc))
			{
				using (ThreadContext.Stacks["Module"].Push(remoteAddress.ToString()))
				{
					// Registered in the shared list so that Stop can release the WaitOne below;
					// the finally block always removes it again.
					AutoResetEvent moduleLostEvent = new AutoResetEvent(initialState: false);
					List<AutoResetEvent> waitingConnectionEvents = _waitingConnectionEvents;
					lock (waitingConnectionEvents)
					{
						_waitingConnectionEvents.Add(moduleLostEvent);
					}
					try
					{
						SelroniaDriver.Log.Info("Starting module connection");
						MekmMasterEntry mekmMasterEntry = default(MekmMasterEntry);
						bool initialized = false;
						TriggerModuleInfo(new ModuleInfoEventArgs(remoteAddress, ModuleInfoEventArgs.ModuleAction.EasyKeyHandshake, DateTime.Now));
						try
						{
							// Stale input is discarded before the handshake so that old bytes are
							// not read as the reply.
							connection.Stream.ClearInBuffer();
							connection.EasykeyInit();
							mekmMasterEntry = connection.ReadMekmMaster();
							initialized = true;
						}
						catch (EasykeyIOException exception)
						{
							SelroniaDriver.Log.Info("Error initializing connection", exception);
							TriggerModuleInfo(new ModuleInfoEventArgs(remoteAddress, ModuleInfoEventArgs.ModuleAction.EasyKeyError, DateTime.Now));
						}
						// Only an EasykeyIOException leads here; cleanup runs before the return
						// because this path leaves the try block early.
						if (!initialized)
						{
							connection.AutoHoldMode = HoldMode.Off;
							if (!_reusedConnection)
							{
								connection.Dispose();
							}
							ConnectionEnded(remoteAddress);
							return;
						}
						// Subscribed only after a successful handshake; it wakes the WaitOne used
						// for unsupported hybrids.
						connection.ModuleLost += (object sender, EventArgs args) =>
						{
							moduleLostEvent.Set();
						};
						connection.AutoHoldMode = HoldMode.GetModuleAddress;
						if (!IsHybridSupported(connection))
						{
							TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.HybridTypeNotSupported, connection.ReadableVersion));
							SelroniaDriver.Log.Info("Waiting until module is disconnected...");
							// Blocks until the module is lost or Stop sets the event. The
							// ConnectionReady listeners are never told about this connection.
							moduleLostEvent.WaitOne();
							SelroniaDriver.Log.Info("Module disconnected.");
							return;
						}
						// A missing attribute counts as false; a non-null value must be a bool or
						// the cast throws, which the outer catch reports.
						object attribute = connection.GetAttribute(ConnectionAttribute.IsCellularModule);
						bool moduleSupportsGpsLog = attribute != null && (bool)attribute;
						ConnectionReadyEventArgs connectionReadyEventArgs = new ConnectionReadyEventArgs
						{
							RemoteAddress = remoteAddress,
							MekmMasterEntry = mekmMasterEntry,
							ExtendedStatus = connection.GetExtendedModuleStatus(),
							SmartLockSerialNumber = (connection.Capabilities.SupportsSmartLockSerialNumber() ? new uint?(connection.SmartLockReadSerialNumber()) : ((uint?)null)),
							ModuleSupportsGpsLog = moduleSupportsGpsLog
						};
						SelroniaDriver.Log.Debug("Fetching module name from MEKM");
						// With no DataProvider, the module name and status icons stay null.
						connectionReadyEventArgs.MekmModuleName = NetManager.DataProvider?.GetModuleName(connection.ModuleAddress, mekmMasterEntry.ValsaRaId);
						SelroniaDriver.Log.Debug("MEKM returned module name: " + connectionReadyEventArgs.MekmModuleName);
						SelroniaDriver.Log.Debug("Fetching status icons fom MEKM");
						connectionReadyEventArgs.MekmStatusIcons = NetManager.DataProvider?.GetModuleStatusIcons(connection.ModuleAddress, mekmMasterEntry.ValsaRaId);
						SelroniaDriver.Log.Debug("MEKM returned status icons");
						bool isLoggedOn = connectionReadyEventArgs.ExtendedStatus.ModuleStatus.IsLoggedOn;
						bool isCrash = connectionReadyEventArgs.ExtendedStatus.ModuleStatus.IsCrash;
						// Log status is read only when someone is logged on or a crash is flagged;
						// otherwise the driver and crash fields keep their defaults.
						if (isLoggedOn || isCrash)
						{
							LogStatusReader.LogStatusInformation logStatusInformation = LogStatusReader.ReadStatus(connection, isCrash);
							connectionReadyEventArgs.DriverTransponder = logStatusInformation.DriverOrCrashCulpritTransponder;
							connectionReadyEventArgs.DriverPersonName = logStatusInformation.DriverOrCrashCulpritName;
							connectionReadyEventArgs.CrashLogPos = logStatusInformation.CrashLogPos;
							connectionReadyEventArgs.CrashLogTime = logStatusInformation.CrashLogTime;
							connectionReadyEventArgs.IsCrashActive = logStatusInformation.IsActiveCrash;
						}
						// Set when the module rejects the staged flash status command; it also
						// suppresses the V6 info request below.
						bool stagedFlashNotSupported = false;
						if (_fetchAccInfo && !connection.Capabilities.IsSmartLock())
						{
							try
							{
								StagedHybridFlashStatus stagedHybridFlashStatus = connection.GetStagedHybridFlashStatus();
								connectionReadyEventArgs.FlashedSuccessfully = stagedHybridFlashStatus.StatusCode == HybFwStatusCode.Success;
								// Both Success and Error are final results, so they are cleared so
								// that the next connection does not report them again.
								if (connectionReadyEventArgs.FlashedSuccessfully || stagedHybridFlashStatus.StatusCode == HybFwStatusCode.Error)
								{
									SelroniaDriver.Log.Info("Connection after staged flash detected. Clearing result...");
									connection.ClearStagedHybridFlashResult();
								}
							}
							catch (CommandNotSupportedException)
							{
								SelroniaDriver.Log.Info("Module does not support status of staged hybrid flash");
								stagedFlashNotSupported = true;
							}
							catch (AccNAKException)
							{
								SelroniaDriver.Log.Warn("Module rejected request for status of staged hybrid flash");
							}
							catch (ResponseTimeoutException)
							{
								SelroniaDriver.Log.Warn("Module did not send detached response with status of staged hybrid flash in time");
							}
						}
						// A SmartLock reached through an access point or Bluetooth stick driver is
						// marked to end the connection after flashing.
						bool isAccessPointOrStick = this is AbstractAccessPointDriver || this is BluetoothStickDriver;
						bool terminateAfterFlash = connection.Capabilities.IsSmartLock() && isAccessPointOrStick;
						using ConnectionProxy connectionProxy = new ConnectionProxy(connection, this, _fetchAccInfo)
						{
							ShouldUseStagedHybridFlashing = ShouldUseStagedHybridFlashing(),
							TerminateAfterFlash = terminateAfterFlash
						};
						connectionReadyEventArgs.Proxy = connectionProxy;
						// A timeout here is treated as a non-V6 module and leaves V6WifiSignature
						// unset; any other exception goes to the outer catch.
						if (!connection.Capabilities.IsSmartLock() && !stagedFlashNotSupported)
						{
							try
							{
								V6GetInfoResponse v6GetInfoResponse = connection.V6GetInfo();
								connection.SetAttribute(ConnectionAttribute.V6GetInfoResponse, v6GetInfoResponse);
								connectionReadyEventArgs.V6WifiSignature = v6GetInfoResponse;
							}
							catch (ResponseTimeoutException)
							{
								SelroniaDriver.Log.Info("Timeout fetching V6 info, probably not a V6 module");
							}
						}
						SelroniaDriver.Log.InfoFormat("Handing connection over to listeners. Hybrid {0}, {1}", connection.ReadableVersion, connectionReadyEventArgs);
						// Listeners run synchronously on this thread; the proxy stays valid until
						// this using scope ends, after scheduling and flashing.
						this.ConnectionReady?.Invoke(this, connectionReadyEventArgs);
						SelroniaDriver.Log.Debug("Connection returned");
						try
						{
							// ModuleGoneException from scheduling or flashing is logged only; the
							// connection cleanup after the finally block still runs.
							ScheduleNextConnection(remoteAddress, connectionProxy);
							StartStagedFlashIfAvailable(connectionProxy);
						}
						catch (ModuleGoneException)
						{
							SelroniaDriver.Log.Info("Module already gone");
						}
					}
					catch (Exception ex)
					{
						// Any other failure becomes a WARNING of type Unknown carrying the
						// exception, and is not rethrown.
						SelroniaDriver.Log.Error("Unhandled exception", ex);
						TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.Unknown, null)
						{
							Exception = ex
						});
					}
					finally
					{
						List<AutoResetEvent> waitingConnectionEvents2 = _waitingConnectionEvents;
						lock (waitingConnectionEvents2)
						{
							_waitingConnectionEvents.Remove(moduleLostEvent);
						}
					}
					connection.AutoHoldMode = HoldMode.Off;
					if (!_reusedConnection)
					{
						connection.Dispose();
					}
					ConnectionEnded(remoteAddress);
				}
			}
		}

		/// <summary>
		/// Starts a staged firmware flash only when all of these hold: ACC info fetching is on, the
		/// module is not a SmartLock, the staging status can be read, a flash is ready, its start
		/// mode allows it, the proxy read the logbook, and nobody is logged on.
		/// </summary>
		private void StartStagedFlashIfAvailable(ConnectionProxy proxy)
		{
			if (!_fetchAccInfo || proxy.Connection.Capabilities.IsSmartLock())
			{
				return;
			}
			SelroniaDriver.Log.Debug("Check if there is a staged flash ready to be started");
			StagedHybridFlashStatus stagedHybridFlashStatus;
			try
			{
				stagedHybridFlashStatus = proxy.Connection.GetStagedHybridFlashStatus();
			}
			catch (CommandNotSupportedException)
			{
				SelroniaDriver.Log.Debug("Skip because staging status could not be read");
				return;
			}
			// Used only for the AtPowerOn start mode.
			bool isAfterPowerOn = stagedHybridFlashStatus.ModuleState == StagedFirmwareModuleState.AfterPowerOn;
			bool flashReady;
			FirmwareStartMode firmwareStartMode;
			// MEK hybrids report readiness through the V6 firmware info ("FW-REC-READY"); other
			// modules report it as the Cached status code.
			if (proxy.Connection.Capabilities.IsMEKHybrid())
			{
				V6GetFwInfoMekHybridResponse v6GetFwInfoMekHybridResponse = proxy.Connection.V6GetFirmwareInfoMekHybrid();
				flashReady = v6GetFwInfoMekHybridResponse.FlashStatus == "FW-REC-READY";
				firmwareStartMode = v6GetFwInfoMekHybridResponse.StartMode;
			}
			else
			{
				flashReady = stagedHybridFlashStatus.StatusCode == HybFwStatusCode.Cached;
				firmwareStartMode = stagedHybridFlashStatus.StartMode;
			}
			if (!flashReady || firmwareStartMode == FirmwareStartMode.Never)
			{
				SelroniaDriver.Log.Debug("No flash pending");
				return;
			}
			// The flash waits until the logbook has been read through the proxy.
			if (!proxy.SuccessfullyReadLogbook)
			{
				SelroniaDriver.Log.Info("Skip flash because log has not been read");
				return;
			}
			if (proxy.Connection.GetModuleStatus().IsLoggedOn)
			{
				SelroniaDriver.Log.Info("Skip flash because user is logged on");
				return;
			}
			SelroniaDriver.Log.Info($"Staged firmware configured with start mode {firmwareStartMode}");
			bool startFlash = false;
			// Example: start mode AtPowerOn with a module state other than AfterPowerOn leaves
			// startFlash false, so nothing is sent.
			switch (firmwareStartMode)
			{
			case FirmwareStartMode.Now:
				startFlash = true;
				break;
			case FirmwareStartMode.AtPowerOn:
				if (!isAfterPowerOn)
				{
					SelroniaDriver.Log.Info("Skip flash because not after power on");
					break;
				}
				startFlash = true;
				break;
			case FirmwareStartMode.Never:
				break;
			default:
				SelroniaDriver.Log.Warn("Unsupported start mode: " + firmwareStartMode);
				break;
			}
			if (startFlash)
			{
				SelroniaDriver.Log.Info("Start staged hybrid flash");
				// MEK hybrids start through the V6 command and return without a success value to
				// log.
				if (proxy.Connection.Capabilities.IsMEKHybrid())
				{
					proxy.Connection.V6StartFirmwareUpdateMekHybrid();
					return;
				}
				bool success = proxy.Connection.StartStagedHybridFlash();
				SelroniaDriver.Log.Info("Start flash returned success = " + success);
			}
		}

		/// <summary>
		/// Default accepts every hybrid; AbstractSerialDriver asks its HybridTypeStrategy instead.
		/// </summary>
		protected virtual bool IsHybridSupported(HybridConnection connection)
		{
			return true;
		}

		/// <summary>
		/// Sends the connection to the bootloader path or the normal path depending on
		/// DetectActivatedBootloader. Exceptions from detection are reported as a WARNING and not
		/// rethrown.
		/// </summary>
		protected void HandlePossibleBootloaderConnection(IoControllerConnection connection, ModuleAddress remoteAddress)
		{
			try
			{
				BootloaderType bootloaderType;
				using (ThreadContext.Stacks["Driver"].Push(DriverNdc))
				{
					using (ThreadContext.Stacks["Module"].Push(remoteAddress.ToString()))
					{
						bootloaderType = connection.DetectActivatedBootloader();
					}
				}
				if (bootloaderType == BootloaderType.NONE)
				{
					HandleConnection(connection, remoteAddress);
				}
				else
				{
					HandleBootloaderConnection(connection, remoteAddress, bootloaderType);
				}
			}
			catch (Exception exception)
			{
				SelroniaDriver.Log.Error("Unhandled exception", exception);
				TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.Unknown, null)
				{
					Exception = exception
				});
			}
		}

		/// <summary>
		/// Hands a connection whose bootloader is active to ConnectionReady listeners with
		/// IsBootloaderActive set. Unlike HandleConnection, it never calls ConnectionEnded.
		/// </summary>
		protected void HandleBootloaderConnection(IoControllerConnection connection, ModuleAddress remoteAddress, BootloaderType bootloaderType)
		{
			using (ThreadContext.Stacks["Driver"].Push(DriverNdc))
			{
				using (ThreadContext.Stacks["Module"].Push(remoteAddress.ToString()))
				{
					try
					{
						SelroniaDriver.Log.Info("Handling connection with bootloader: " + bootloaderType);
						EventHandler<ConnectionReadyEventArgs> connectionReady = this.ConnectionReady;
						// With no listener the connection is released at once, since nobody could
						// use the bootloader.
						if (connectionReady == null)
						{
							connection.AutoHoldMode = HoldMode.Off;
							if (!_reusedConnection)
							{
								connection.Dispose();
							}
							return;
						}
						bool isAtMega = bootloaderType.IsAtMega();
						// The baud rate changes only on connections backed by a serial port.
						if (isAtMega && connection.Stream.SerialPort != null)
						{
							connection.Stream.SerialPort.BaudRate = 115200;
						}
						connection.ExpectAtMegaBootloader = isAtMega;
						connection.AutoHoldMode = HoldMode.CheckBootloaderActive;
						uint? smartLockSerialNumber = null;
						// A serial number is read for AtMega bootloaders other than SMARTLOCK_V1,
						// whose SmartLockSerialNumber stays null.
						if (isAtMega && bootloaderType != BootloaderType.SMARTLOCK_V1)
						{
							smartLockSerialNumber = connection.AtMegaBootloaderReadSerialNumber();
						}
						bool isAccessPointOrStick = this is AbstractAccessPointDriver || this is BluetoothStickDriver;
						bool terminateAfterFlash = bootloaderType.IsSmartLock() && isAccessPointOrStick;
						using ConnectionProxy proxy = new ConnectionProxy(connection, this, _fetchAccInfo)
						{
							DetectedBootloaderType = bootloaderType,
							ShouldUseStagedHybridFlashing = ShouldUseStagedHybridFlashing(),
							TerminateAfterFlash = terminateAfterFlash
						};
						ConnectionReadyEventArgs connectionReadyEventArgs = new ConnectionReadyEventArgs
						{
							Proxy = proxy,
							RemoteAddress = remoteAddress,
							IsBootloaderActive = true,
							DetectedBootloader = bootloaderType,
							SmartLockSerialNumber = smartLockSerialNumber
						};
						SelroniaDriver.Log.InfoFormat("Handing bootloader connection over to MEKM. {0}", connectionReadyEventArgs);
						connectionReady.Invoke(this, connectionReadyEventArgs);
						SelroniaDriver.Log.Debug("MEKM returned bootloader connection");
						// Scheduling follows the listeners' return and happens only if they did
						// not throw.
						ScheduleNextConnection(remoteAddress, proxy);
					}
					catch (Exception exception)
					{
						SelroniaDriver.Log.Error("Unhandled exception", exception);
						TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.Unknown, null)
						{
							Exception = exception
						});
					}
					// Runs after the catch as well, so the connection is released even when a
					// listener fails.
					connection.AutoHoldMode = HoldMode.Off;
					if (!_reusedConnection)
					{
						connection.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Decides how the module is contacted next, after listeners have finished with the proxy.
		/// </summary>
		private void ScheduleNextConnection(ModuleAddress remoteAddress, ConnectionProxy proxy)
		{
			DateTime now = DateTime.Now;
			// AccConnectInterval is multiplied by 10 to give milliseconds: a value of 300 gives a
			// next try 3000 ms from now.
			DateTime nextTry = now.AddMilliseconds(proxy.AccConnectInterval * 10u);
			// With ACC config on, the config is sent through the proxy and ScheduleNextConnectTry
			// is not called.
			if (_performAccConfig)
			{
				// Applies only to Ap3201Driver, when the mode has any of the ConnectableAndVisible
				// bits set.
				if (_performAccConfig && this is Ap3201Driver && (proxy.AccMode & AccMode.ConnectableAndVisible) != 0)
				{
					SelroniaDriver.Log.Warn("Workaround active: Active modules forced to not visible");
					proxy.AccMode &= (AccMode)239;
				}
				proxy.SendAccConfig();
			}
			else
			{
				ScheduleNextConnectTry(remoteAddress, nextTry);
			}
		}

		/// <summary>
		/// Default does nothing; called after every HandleConnection run, including a failed
		/// handshake.
		/// </summary>
		protected virtual void ConnectionEnded(ModuleAddress remoteAddress)
		{
		}

		/// <summary>
		/// Default does nothing; also called from TriggerModuleInfo when a listener changes
		/// NextConnectTry.
		/// </summary>
		protected virtual void ScheduleNextConnectTry(ModuleAddress remoteAddress, DateTime nextTry)
		{
		}

		protected abstract bool ShouldUseStagedHybridFlashing();

		/// <summary>
		/// Negotiates a port password on a new connection; it returns normally only when no
		/// password is needed or the password was not rejected.
		/// </summary>
		protected void HandleMatchPortPassword(IoControllerConnection connection, WlanAddress moduleAddress, string portPassword)
		{
			bool hasPassword = !string.IsNullOrEmpty(portPassword);
			bool passwordPrompted;
			try
			{
				// A prompt must arrive within 250 ms; a timeout means the module did not ask for a
				// password.
				connection.Stream.WaitFor("Password", 250, null);
				passwordPrompted = true;
			}
			catch (ResponseTimeoutException)
			{
				passwordPrompted = false;
			}
			// Example: an empty password while the module prompts raises PasswordRequired and
			// throws SocketPasswordRequiredException; no prompt with no password returns at once.
			if (!hasPassword)
			{
				if (passwordPrompted)
				{
					TriggerModuleInfo(new ModuleInfoEventArgs(moduleAddress, ModuleInfoEventArgs.ModuleAction.PasswordRequired, DateTime.Now));
					throw new SocketPasswordRequiredException();
				}
			}
			else
			{
				SelroniaDriver.Log.Debug("Sending port password");
				// A configured password is still sent when there is no prompt, after raising
				// NoPasswordConfigured.
				if (!passwordPrompted)
				{
					TriggerModuleInfo(new ModuleInfoEventArgs(moduleAddress, ModuleInfoEventArgs.ModuleAction.NoPasswordConfigured, DateTime.Now));
				}
				connection.Stream.WriteString(portPassword + "\r\n");
				// The reply check uses a 500 ms timeout; the previous value is put back once the
				// password has been accepted.
				int readTimeout = connection.Stream.ReadTimeout;
				connection.Stream.ReadTimeout = 500;
				try
				{
					byte[] buffer = new byte[32];
					int bytesRead = 0;
					try
					{
						bytesRead = connection.Stream.Read(buffer, 0, 32);
					}
					catch (ResponseTimeoutException)
					{
					}
					// Reads at most 32 bytes; a timeout leaves bytesRead at 0, which counts as
					// accepted.
					if (bytesRead > 0 && Encoding.ASCII.GetString(buffer, 0, bytesRead).Contains("Incorrect password."))
					{
						SelroniaDriver.Log.Info("Module reports incorrect password");
						NotifyPasswordWrong(moduleAddress);
					}
					SelroniaDriver.Log.Debug("Connection not closed, password probably accepted");
					connection.Stream.ReadTimeout = readTimeout;
				}
				catch (ConnectionClosedException e)
				{
					// The module closing the connection after the password is treated as a wrong
					// password.
					NotifyPasswordWrong(moduleAddress, e);
				}
			}
		}

		/// <summary>
		/// Always throws SocketPasswordWrongException after raising PasswordWrong, so callers never
		/// continue past it.
		/// </summary>
		private void NotifyPasswordWrong(WlanAddress moduleAddress, ConnectionClosedException e = null)
		{
			SelroniaDriver.Log.Info("Password wrong");
			TriggerModuleInfo(new ModuleInfoEventArgs(moduleAddress, ModuleInfoEventArgs.ModuleAction.PasswordWrong, DateTime.Now));
			throw new SocketPasswordWrongException(e);
		}

		/// <summary>
		/// Default has no device key; subclasses may override it.
		/// </summary>
		internal virtual string GetDefaultAccDeviceKey()
		{
			return null;
		}
	}
}
namespace SELRONIA.Easykey.NetManager.Driver.Impl
{
	/// <summary>
	/// Serial connection source for OneToOneDriver. It rotates through the SerialConfig list from
	/// HybridTypeStrategy, waits for a module to echo a probe, and sends DTR resets on timers.
	/// </summary>
	public abstract class AbstractSerialDriver : OneToOneDriver
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// 60 seconds, the same interval that WaitForAnyChar uses for its long DTR reset.
		/// </summary>
		private const int DtrIntervalWaitingForAnything = 60;

		/// <summary>
		/// 15 seconds, the same interval that GetConnection uses before a short DTR reset.
		/// </summary>
		private const int DtrIntervalProbeParams = 15;

		/// <summary>
		/// Public and replaceable; it must be set before Start, because InternalStart reads the
		/// serial configs from it.
		/// </summary>
		public SELRONIA.Easykey.NetManager.HybridTypeStrategy.HybridTypeStrategy HybridTypeStrategy = new GalnetorStrategy();

		/// <summary>
		/// Filled by InternalStart; GetCurrentConfig indexes it with _nextConfig, so it must not be
		/// empty.
		/// </summary>
		private List<SerialConfig> _serialConfigs;

		private int _nextConfig;

		private DateTime _lastDtrReset;

		/// <summary>
		/// Cleared by ToggleConnectionMode so that the next GetConnection skips the echo wait for
		/// the new config; GetConnection sets it back afterwards.
		/// </summary>
		private bool _waitForAnyChar = true;

		protected AbstractSerialDriver(string mekmName, Guid mekmId, string portName)
			: base(mekmName, mekmId, new SerialAddress(portName))
		{
		}

		protected override void InternalStart()
		{
			_serialConfigs = HybridTypeStrategy.GetSerialConfig();
			base.InternalStart();
		}

		protected abstract SerialPortBase GetSerialPortImpl();

		/// <summary>
		/// Blocks until any reply to a probe packet arrives or the driver stops; returns with no
		/// signal to tell the two cases apart.
		/// </summary>
		private void WaitForAnyChar(IoControllerConnection conn)
		{
			AbstractSerialDriver.Log.Info("Waiting for echo from a connected module");
			_lastDtrReset = DateTime.Now;
			while (IsStarted)
			{
				byte[] nextProbePacket = HybridTypeStrategy.GetNextProbePacket();
				conn.Stream.Write(nextProbePacket, 0, nextProbePacket.Length);
				byte[] response = new byte[2];
				try
				{
					// The stream's 250 ms read timeout paces the loop: each timeout leads to
					// another probe.
					conn.Stream.Read(response, 0, response.Length);
					AbstractSerialDriver.Log.Info("Received something");
					conn.Stream.ClearInBuffer();
					break;
				}
				catch (ResponseTimeoutException)
				{
				}
				// After each 60 seconds without a reply, UnselectController is tried once, and the
				// timer restarts whether or not it succeeded.
				if (HybridTypeStrategy.UsesPeriodicDtrReset && DateTime.Now > _lastDtrReset.AddSeconds(60.0))
				{
					AbstractSerialDriver.Log.Info("Sending long DTR reset in case of a connected IO board in programming mode");
					try
					{
						conn.UnselectController();
						AbstractSerialDriver.Log.Info("Success: IO board left selection mode.");
					}
					catch (ResponseTimeoutException)
					{
					}
					_lastDtrReset = DateTime.Now;
				}
			}
		}

		protected override void ToggleConnectionMode()
		{
			if (_serialConfigs.Count > 1)
			{
				AbstractSerialDriver.Log.Debug("Try next port config");
				// Example: with 3 configs and _nextConfig at 2, the index wraps to 0. With a
				// single config nothing changes and the echo wait stays on.
				_nextConfig = (_nextConfig + 1) % _serialConfigs.Count;
				_waitForAnyChar = false;
			}
		}

		/// <summary>
		/// The strategy decides from the current SerialConfig whether a bootloader is to be
		/// expected.
		/// </summary>
		protected override bool IsBootloaderConnectionMode()
		{
			SerialConfig currentConfig = GetCurrentConfig();
			return HybridTypeStrategy.CheckForBootloaderAtThisConfig(currentConfig);
		}

		private SerialConfig GetCurrentConfig()
		{
			return _serialConfigs[_nextConfig];
		}

		/// <summary>
		/// Builds a connection for the current config: it opens the port, applies the config, sets
		/// a 250 ms read timeout, lets the strategy configure it, optionally waits for an echo, and
		/// optionally sends a DTR reset.
		/// </summary>
		protected override IoControllerConnection GetConnection()
		{
			SerialPortBase serialPort;
			try
			{
				serialPort = GetSerialPortImpl();
			}
			catch (Exception)
			{
				// A failure to obtain the port is reported as a FAILURE of type BindingFailed and
				// then rethrown.
				TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.FAILURE, DriverErrorEventArgs.DriverErrorType.BindingFailed, null));
				throw;
			}
			ApplyCurrentPortConfig(serialPort);
			IoControllerConnection ioControllerConnection = new IoControllerConnection(serialPort)
			{
				Stream = 
				{
					ReadTimeout = 250
				}
			};
			HybridTypeStrategy.ConfigureConnection(ioControllerConnection);
			// Resetting _lastDtrReset after the wait delays the short DTR reset below by a further
			// 15 seconds.
			if (_waitForAnyChar)
			{
				WaitForAnyChar(ioControllerConnection);
				_lastDtrReset = DateTime.Now;
			}
			// The short reset is sent only at the first config and when more than 15 seconds have
			// passed since the last reset.
			if (HybridTypeStrategy.UsesPeriodicDtrReset && _nextConfig == 0 && DateTime.Now > _lastDtrReset.AddSeconds(15.0))
			{
				DtrResetController(ioControllerConnection);
			}
			_waitForAnyChar = true;
			return ioControllerConnection;
		}

		/// <summary>
		/// Used by HandleConnection; an unsupported hybrid makes it wait until the module
		/// disconnects.
		/// </summary>
		protected override bool IsHybridSupported(HybridConnection connection)
		{
			return HybridTypeStrategy.SupportsHybrid(connection.HybridType, connection.HybridVersion);
		}

		/// <summary>
		/// Sends a DTR reset; if the controller answers within the read timeout, it waits 5 s for
		/// it to initialise and then discards that output.
		/// </summary>
		private void DtrResetController(IoControllerConnection conn)
		{
			_lastDtrReset = DateTime.Now;
			AbstractSerialDriver.Log.Debug("Sending short DTR reset in case of a connected controller in bootloader mode");
			conn.Stream.ClearInBuffer();
			conn.DtrReset();
			byte[] buffer = new byte[32];
			try
			{
				if (conn.Stream.Read(buffer, 0, 32) > 0)
				{
					AbstractSerialDriver.Log.Info("Received data after reset, waiting for controller init");
					Thread.Sleep(5000);
					conn.Stream.ClearInBuffer();
				}
			}
			catch (ResponseTimeoutException)
			{
			}
		}

		/// <summary>
		/// Always uses 8 data bits, and takes the baud rate and stop bits from the current config.
		/// </summary>
		private void ApplyCurrentPortConfig(SerialPortBase serialPort)
		{
			SerialConfig currentConfig = GetCurrentConfig();
			AbstractSerialDriver.Log.InfoFormat("Opening serial port @ {0},8N{1}", currentConfig.Baudrate, currentConfig.StopBits);
			try
			{
				serialPort.BaudRate = currentConfig.Baudrate;
				serialPort.DataBits = 8;
				serialPort.StopBits = currentConfig.StopBits;
			}
			catch (Exception ex)
			{
				// The port is disposed before the error is wrapped, so the caller receives no port
				// it would have to clean up.
				serialPort.Dispose();
				throw new InvalidOperationException("Failed to set config (error " + ex.Message + ")");
			}
		}
	}
}
