/*
 * Runs a module worker that starts an HTTP API server (when configured), a second API host and a
 * connection-server driver for modules, then handles each module session: it identifies the
 * module, runs its orders one by one and releases it with a reconnect interval. StartWorker parses
 * the comma-separated HardwareConfig, optionally stores an app QR payload built from a certificate
 * file, and wires the driver's ModuleInfo event and the API host's ErrorMessage event. Failed
 * connect attempts reported through ModuleInfo go to DisconnectFromInfoEvent, which picks the next
 * try from the module's open-order count and records it in the database. ModulConnected ends its
 * sessions through ModulDisconnect, which sets the proxy's reconnect interval and config flags and
 * stores that interval. Database work runs under t_Sync locks, and KillWorker tears the servers
 * down inside such a lock before the base kill.
 */
namespace SolreVik {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using ValsaRa;
	using System.Net;
	using MEKM3;
	using SELRONIA.Easykey.NetManager.Driver;
	using static MEKM3.Globals;
	using SELRONIA.Easykey.NetManager.Driver.Bluetooth;

	/// <summary>
	/// Order Worker des Wlan-Treibers für M.E.K.M.-API.
	/// </summary>
	public partial class MekmOrderWorkerSelroniaEvroLin : MekmOrderWorkerSelronia {
		//**************************************************************************************************************************************
		#region Initialisierung
		//**************************************************************************************************************************************

		private EvroLin.Server.EvroLinServer nancyServer;
		/// <summary>
		/// Created on every successful start whatever the API type; its ErrorMessage event is
		/// forwarded through OnErrorMessage, and it is disposed and set to null both on a failed
		/// start and in KillWorker.
		/// </summary>
		private EvvaRex.Api2 api2Server;

		#endregion
		//**************************************************************************************************************************************
		#region Verwaltung des Treibers
		//**************************************************************************************************************************************

		private BluetoothConnServerDriver SelroniaActiveWlan { set { this.SelroniaDriver = value; } get{ return (BluetoothConnServerDriver)this.SelroniaDriver; } }

		// Liste der Module, die unbekannt sind, das sind sozusagen die "LockedModules"
		List<long> UnknownModules = new List<long>();

		// Einstellungen zum Verbinden
		private uint LogEntryTreshold = 50;
		/// <summary>
		/// Reconnect delay in minutes for an address with no module ID in DisconnectFromInfoEvent
		/// and for a released module without open orders in ModulDisconnect; also the returned
		/// delay when a module has no open orders.
		/// </summary>
		private uint ConnectTime = 15; // In Minuten
		/// <summary>
		/// Minutes used by ModulDisconnect when the module ID is empty or the reason is
		/// ModulUnknown or ModulDisconnectedOffline.
		/// </summary>
		private uint ConnectUnknownModulesAfterMinutes = 15; // In Minuten
		/// <summary>
		/// Minutes used when open orders exist, for locked modules (capped at 450) and as the
		/// fallback whenever an order count or a proxy setting throws.
		/// </summary>
		private uint ConnectTimeIfOrdersInMinutes = 5; // In Minuten
		/// <summary>
		/// ModulDisconnect resets the proxy to this value on every release before adding any
		/// handshake flags, so flags added for one session do not carry over to the next.
		/// </summary>
		private SELRONIA.Easykey.NetManager.Driver.AccConnectConfig connectConfig = SELRONIA.Easykey.NetManager.Driver.AccConnectConfig.DisconnectAfterLostSendData | SELRONIA.Easykey.NetManager.Driver.AccConnectConfig.DisconnectAfterLostControlSignalMwt;

		// Neu: Für passive WLAN Verbindungen wird der HostTarget auf Host:Port geändert. Eine erneute Verbindung mit dem selben Module im 2-Minutenabstand ist daher nicht mehr möglich.
		private Dictionary<string,string> passiveWlanHostTargets = new Dictionary<string, string>();

		/// <summary>
		/// Copied to the front of the QR payload buffer; its length sets where the two port bytes
		/// and the certificate bytes start.
		/// </summary>
		private byte[] secret = Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=");

		#endregion
		//**************************************************************************************************************************************
		#region Worker starten und stoppen
		//**************************************************************************************************************************************

		/// <summary>
		/// Konstruktor für Order Worker
		/// </summary>
		/// <param name="WorkerID"></param>
		/// <param name="WorkerType"></param>
		/// <param name="Name"></param>
		/// <param name="SqlConnectionString"></param>
		/// <param name="MekmNotifyClient"></param>
		/// <param name="PollingConfig"></param>
		/// <param name="AllowedConnections"></param>
		/// <param name="HardwareAddress"></param>
		/// <param name="HardwareConfig"></param>
		/// <param name="DatabaseName"></param>
		/// <param name="ComputerName"></param>
		/// <param name="SocketPassword"></param>
		/// <param name="DriverGuid"></param>
		public MekmOrderWorkerSelroniaEvroLin(Guid WorkerID, ConnectionDrivers WorkerType, string Name, string SqlConnectionString, MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig, ConnectionDrivers AllowedConnections, string HardwareAddress, string HardwareConfig, string DatabaseName, string ComputerName, string SocketPassword, Guid DriverGuid)
			: base(WorkerID, WorkerType, DriverGuid, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, "", DatabaseName, ComputerName, ValsaRa.MekmDerror.ErrorLogSources.DriverApi, false, DriverWorkerUserInterfaceVisibillityType.Normal) {
			// Turns off the base class's worker database maintenance for this worker; the rest of
			// the base arguments pass an empty text and the API error log source.
			this.allowWorkerDatabaseMaintenance = false;
		}

		/// <summary>
		/// Treiber starten.
		/// </summary>
		/// <param name="Restarting">Restart des Treibers.</param>
		/// <param name="Autostarting">Beim Programmstart aktiv.</param>
		/// <returns>Fehler-String (leer wenn kein Fehler aufgetreten ist).</returns>
		public override string StartWorker(bool Restarting, bool Autostarting) {
			// The base start runs first; its return value is not used, and only
			// SelroniaDriverStart's result at the end decides what the caller sees.
			base.StartWorker(Restarting, Autostarting);

			// Both lists are emptied on every start so nothing from an earlier run remains.
			UnknownModules.Clear();
			passiveWlanHostTargets.Clear();

			this.WorkerState = WorkerStateType.Starting;

			// Defaults for the optional fields; myPort and apiServerPort have none because fields
			// 0 and 1 are required.
			int myPort;
			int apiServerPort;
			int hostPort = 8100;
			int apiType;
			int nancyPort = 8081;
			int minSignalStrength = 0;
			int minSignalStrengthDh = 0;
			int apiVersion = 24;
			int maxCheckRetries = 5;
			int timeoutCheck = 30;
			bool ignoreHttpTimeout = false;
			try {
				// Field order: 0 driver port, 1 API server port, 2 API type, 3 second API port, 5
				// and 6 signal strengths, 7 to 10 API version, check retries, check timeout and
				// host port, 12 the HTTP-timeout flag; field 4 is not read here.
				string[] config = this.HardwareConfig.Split(',');
				// int.Parse throws on a missing or non-numeric field, which lands in the catch
				// below and fails the start, so fields 0 and 1 must be valid numbers.
				myPort = int.Parse(config[0]);
				apiServerPort = int.Parse(config[1]);
				// 1=FullApi, 2=ApiErgänzungsBluetoothOnly
				if (config.Length <= 2 || int.TryParse(config[2], out apiType) == false) apiType = 1;
				// Each optional field falls back to its default when it is absent or does not
				// parse; for example "5000,8080" gives apiType 1 and nancyPort 8081.
				if (config.Length <= 3 || int.TryParse(config[3], out nancyPort) == false) nancyPort = 8081;
				if (config.Length <= 5 || int.TryParse(config[5], out minSignalStrength) == false) minSignalStrength = 0;
				if (config.Length <= 6 || int.TryParse(config[6], out minSignalStrengthDh) == false) minSignalStrengthDh = 0;
				// BLE parameters
				if (config.Length > 10) {
					if (!int.TryParse(config[7], out apiVersion)) apiVersion = 24;
					if (!int.TryParse(config[8], out maxCheckRetries)) maxCheckRetries = 5;
					if (!int.TryParse(config[9], out timeoutCheck)) timeoutCheck = 30;
					if (!int.TryParse(config[10], out hostPort)) hostPort = 8100;
				}

				// Only the exact text "1" in field 12 turns the flag on; any other value leaves it
				// false.
				if (config.Length > 12 && config[12] == "1") ignoreHttpTimeout = true;

				// generate QR code for App
				string qrBase64 = null;
				string cerFilePath = System.IO.Path.Combine(DriverConfigXml.ConfigDirApi, @"MobileEasyKeyApi.cer");
				// Without the certificate file no QR payload is built and nothing is written to
				// the configuration.
				if (System.IO.File.Exists(cerFilePath)) {
					byte[] cer = System.IO.File.ReadAllBytes(cerFilePath);
					var sha256 = new System.Security.Cryptography.SHA256Managed();
					// Buffer layout: secret bytes, then the port as two big-endian bytes, then the
					// certificate; with nancyPort 8081 (0x1F91) the bytes are 0x1F and 0x91.
					var cfg = new byte[secret.Length + cer.Length + 2];
					Array.Copy(secret, cfg, secret.Length);
					cfg[secret.Length] = (byte)(nancyPort >> 8);
					cfg[secret.Length + 1] = (byte)(nancyPort);
					Array.Copy(cer, 0, cfg, secret.Length + 2, cer.Length);
					// The SHA-256 hash is taken over the whole filled buffer and then overwrites
					// its first 32 bytes, so the Base64 payload carries the hash, the port and the
					// certificate.
					var hash = sha256.ComputeHash(cfg);
					Array.Copy(hash, cfg, hash.Length);
					qrBase64 = Convert.ToBase64String(cfg);
				}

				// Only API type 1 starts this HTTP server on apiServerPort; with type 2 it stays
				// null, and the stop paths check for that.
				if (apiType == 1) {
					this.nancyServer = new EvroLin.Server.EvroLinServer();
					Console.WriteLine("Starte Server auf Port " + apiServerPort);
					this.nancyServer.Start(apiServerPort);
				}
				// The second API host is built with the driver port, the host port and the BLE
				// check settings, and it listens on nancyPort.
				this.api2Server = new EvvaRex.Api2(ConnectionString, MekmNotifyClient, myPort, hostPort, apiVersion, maxCheckRetries, timeoutCheck, ignoreHttpTimeout);
				this.api2Server.Start(nancyPort);
				this.api2Server.ErrorMessage += Api2Server_ErrorMessage;

				// Wlan Active
				this.SelroniaActiveWlan = new SELRONIA.Easykey.NetManager.Driver.Bluetooth.BluetoothConnServerDriver(FullName, WorkerID, new IPEndPoint(IPAddress.Any, myPort));
				this.SelroniaActiveWlan.ModuleInfo += SelroniaActiveWlan_ModuleInfo;


				// save qr code to db
				if (!string.IsNullOrWhiteSpace(qrBase64)) {
					using (var cfg = new MekmDsysConfig(0, Connection)) {
						cfg.SetParamValue("AppQrCode", qrBase64, false);
					}
				}

			}
			catch (Exception e) {
				Console.WriteLine(e.ToString());
				// The teardown follows the start order, each part in its own try, so one failing
				// Stop or Dispose does not keep the later parts from being released.
				if (this.nancyServer != null)
					try {
						this.nancyServer.Stop();
						this.nancyServer.Dispose();
					}
					catch (Exception e2) { Console.WriteLine(e2.ToString()); }
					finally {
						// Cleared in finally so a later KillWorker does not stop the same server a
						// second time.
						this.nancyServer = null;
					}

				if (this.api2Server != null)
					try {
						this.api2Server.ErrorMessage -= Api2Server_ErrorMessage;
						this.api2Server.Dispose();
					}
					catch (Exception e2) { Console.WriteLine(e2.ToString()); }
					finally {
						this.api2Server = null;
					}

				try {
					if (this.SelroniaActiveWlan != null) {
						this.SelroniaActiveWlan.ModuleInfo -= SelroniaActiveWlan_ModuleInfo;
						this.SelroniaActiveWlan.Dispose();
						this.SelroniaActiveWlan = null;
					}
				}
				catch { }

				// Error benachrichtigen
				if (!Restarting) OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorStartingDriver, WorkerMessageType.Error, ErrorSource, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, e));

				this.WorkerState = WorkerStateType.Error;

				// The returned text combines the translated start error with the exception
				// message.
				return MekmDriversCommonTranslation.CannotStartDriver + " - " + e.Message;
			}
			// Basis-Driver starten
			return SelroniaDriverStart(Restarting);
		}

		/// <summary>
		/// Forwards the API host's errors unchanged to this worker's error event.
		/// </summary>
		private void Api2Server_ErrorMessage(object sender, NorlaRix.MekmBackgroundServiceErrorEventArgs e) {
			OnErrorMessage(e);
		}

		/// <summary>
		/// The driver reports what it does with a module. When an attempt ends without a session
		/// (no connection, handshake failed, port password missing or wrong), the disconnect is
		/// recorded for the address and the driver's next connect is set from it.
		/// </summary>
		private void SelroniaActiveWlan_ModuleInfo(object sender, SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs e)
		{
			// Every other action is ignored, so NextConnectTry keeps the driver's own value.
			switch (e.CurrentAction)
			{
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.ConnectError:
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.EasyKeyError:
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordRequired:
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordWrong:
					// While the worker is being killed or is waiting to stop, no database write is
					// done and the driver's retry time stays as it is.
					if (!killDriver && !waitForOrdersAndStop)
					{
						e.NextConnectTry = DisconnectFromInfoEvent(e.ModuleAddress.ToString());
					}
					break;
			}
		}
		/// <summary>
		/// Returns the time of the next connect attempt for an address and records the disconnect;
		/// the address text must match what the database stores for it.
		/// </summary>
		private System.DateTime DisconnectFromInfoEvent(string sAddress) {
			#region Verbindungsinfos ermitteln und in DB abspeichern
			Guid modulID = Guid.Empty;
			uint connectIntervalInMinutes;

			// Modul-ID ermitteln
			try {
				// The lookup and the order count share one lock; the database write below takes
				// its own lock after the first one is released.
				using (var tlock = t_Sync.Lock("EvroLin-DisconnectFromInfoEvent-1")) {
					modulID = Dd.GetModulID(WorkerID, sAddress);
					if (modulID == Guid.Empty) {
						connectIntervalInMinutes = ConnectTime;
					}
					else {
						// Counts the module's orders in four states for this worker, passing the
						// allowed connections and the worker type with bit 0x10000 set; a null
						// count is not greater than 0 and takes the else branch.
						int? aufträge = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(modulID, (int)this.AllowedConnections, (int)this.WorkerType | 0x10000, (int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived);
						if (aufträge > 0) {
							connectIntervalInMinutes = ConnectTimeIfOrdersInMinutes;
						}
						else {
							// Laufkarte unbekannt (kann auch passieren wenn der Speed-Key vorhandene Aufträge nicht speichert!) >> Abmelden mit ganz großen Zeitfenster und der Vermerk das die entsprechenden passiven WLAN-Treiber einen Sofort-Handshake starten.
							Dd.SetDisconnected(WorkerID, sAddress, MaxDate);
							return DateTime.Now.AddMinutes(ConnectTime);
						}
					}
				}
			}
			catch (Exception ex) {
				if (!killDriver && !waitForOrdersAndStop) {
					OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorDeterminingOrders, WorkerMessageType.Info, ErrorSource, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
				}
				// A failed lookup or count falls back to the short interval, so the module is
				// tried again soon rather than waiting 15 minutes.
				connectIntervalInMinutes = ConnectTimeIfOrdersInMinutes;
			}

			// Info in Datenbank eintragen			
			using (var tlock = t_Sync.Lock("EvroLin-DisconnectFromInfoEvent-2")) {
				try {
					// Stores the delay as minutes times 60: an address without a module ID gives
					// 15 × 60 = 900, a module with open orders 5 × 60 = 300.
					Dd.SetDisconnected(WorkerID, sAddress, connectIntervalInMinutes * 60);
				}
				catch (Exception ex) {
					if (!killDriver && !waitForOrdersAndStop) {
						OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.SetConnectSolveErrorTimeout, WorkerMessageType.Info, ErrorSource, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
					}
				}
			}
			#endregion

			// Zeitpunkt für Folgeverbindung berechnen			
			return DateTime.Now.AddMinutes(connectIntervalInMinutes);
		}

		/// <summary>
		/// Treiber aktiv stoppen.
		/// </summary>
		public override void StoppWorker() {
			// Only the base stop runs; the API servers stay up until KillWorker.
			base.StoppWorker();
		}

		/// <summary>
		/// Treiber sofort stoppen.
		/// </summary>
		public override void KillWorker() {
			// The whole teardown runs under the worker lock so it does not overlap the database
			// work in DisconnectFromInfoEvent.
			using (t_Sync.Lock("EvroLin-KillWorker")) {
				try { this.UnknownModules.Clear(); } catch { }
				try {
					// The HTTP server exists only for API type 1, so it is checked for null.
					if (this.nancyServer != null) {
						this.nancyServer.Stop();
						this.nancyServer.Dispose();
					}
				}
				catch (Exception e) { Console.WriteLine(e.ToString()); } finally {
					this.nancyServer = null;
				}
				try {
					if (this.api2Server != null) {
						// The handler is detached before Dispose so no error reaches this worker
						// during or after shutdown.
						this.api2Server.ErrorMessage -= Api2Server_ErrorMessage;
						this.api2Server.Dispose();
					}
				}
				catch (Exception e) { Console.WriteLine(e.ToString()); } finally {
					this.api2Server = null;
				}
				try {
					// Here the driver is only unhooked from ModuleInfo; releasing the driver is
					// left to the base kill below.
					if (this.SelroniaActiveWlan != null) {
						this.SelroniaActiveWlan.ModuleInfo -= SelroniaActiveWlan_ModuleInfo;
					}
				}
				catch { }
			}
			// Runs after the lock is released, so the base kill does not run inside this worker's
			// lock.
			base.KillWorker();
		}

		#endregion
		//**************************************************************************************************************************************
		#region EasyKey Anbindung
		//**************************************************************************************************************************************

		/// <summary>
		/// Runs one module session without anyone at the module: an unknown, pre-initialised or
		/// bootloader module is only reported and released, a locked or offline one is released with
		/// its reason; otherwise the module's orders run one after the other until none is left.
		/// Returns false (no reconnect ignoring offline is requested here).
		/// </summary>
		protected override bool ModulConnected(SelroniaProxyWithDb ProxyDb)
		{
			MEKM3.ModulHwStateFlags LastModulStateBits = 0;
			int LastOrderID_Extracted = 0;
			int orderID;

			// A module in its bootloader is only reported as new and released as unknown; it is
			// not identified and runs no orders.
			if (ProxyDb.Bootloader != SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader)
			{
				OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
				return false;
			}

			// The state bits are read before identification so every connected event below reports
			// the state the module had on arrival.
			LastModulStateBits = ProxyDb.GetModulStateBits(true);
			orderID = ProxyDb.IdentifyModul();

			// IdentifyModul returns -1 for a module it cannot identify; 0 means no order is
			// pending yet, and any other value is the first order to run.
			if (orderID == -1)
			{
				OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
				return false;
			}
			// Pre-initialised modules get both connected events with the pre-init flag set and are
			// released as unknown without polling or orders.
			if (ProxyDb.IsPreInit || ProxyDb.IsPreInitOriginalBeforeXchange)
			{
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
				return false;
			}

			ProxyDb.PreInitOrderID = 0;
			// Modules after the exchange skip the crash push, polling and locking, and run only
			// the old-log read created below.
			if (!ProxyDb.IsPreInitOriginalAfterXchange)
			{
				ProxyDb.SendCrashPush();
			}
			// A lock held by someone else sends both connected events, releases the module with
			// the ModulLocked reason and reports the lock error as module done.
			if (!ProxyDb.IsPreInitOriginalAfterXchange && !ProxyDb.LockModul())
			{
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulLocked);
				OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmDriversCommonTranslation.ModulLockedError));
				return false;
			}

			try
			{
				// A module that reports itself as disconnected is released with the offline
				// reason; the finally block still unlocks it.
				if (ProxyDb.Disconnected)
				{
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
					ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
					return false;
				}

				// The empty connected event goes out before polling, and the full event with order
				// data only afterwards.
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
				var PollingFlags = MEKM3.ModulSignalStateTypes.NoSignal;
				if (!ProxyDb.IsPreInitOriginalAfterXchange)
				{
					ProxyDb.DoPolling(ref PollingFlags);
				}

				if (ProxyDb.IsPreInitOriginalAfterXchange)
				{
					// The old-log order is created here, and the connected event is built with
					// order 0 and this new order number.
					orderID = ProxyDb.Create_PreInitReadOldLog();
					var Args = ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(0, LastModulStateBits, false, orderID);
					Dx.taDxModulesState.CalcPreInitSetBtr(Args.BtrCounter, Args.EffCounter, Args.ModulID);
					OnInterfaceConnected(Args);
				}
				else
				{
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
					// If identification gave no order, the first pending order is fetched; if that
					// is also 0 the loop is skipped and the module is released as Ready.
					if (orderID == 0)
					{
						orderID = ProxyDb.GetNextOrder(0);
					}
				}

				// A kill stops the loop between orders; the module is then still released as Ready
				// and unlocked.
				while (orderID != 0 && !killDriver)
				{
					OnInterfaceStartOrder(new MekmOrderWorkerDoOrderEventArgs(this, ProxyDb.ModulID, orderID, false));
					MEKM3.OrderDoneMessages doneMessage = ProxyDb.DoNextOrder(orderID);
					switch (doneMessage)
					{
						case MEKM3.OrderDoneMessages.ReadLogSetTimeAndSysinfoOk:
						case MEKM3.OrderDoneMessages.ReadLogSetTimeAndSysinfoNoConfirm:
							OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
							break;
						// Here the session ends without ModulDisconnect or a done event; only the
						// finally block runs.
						case MEKM3.OrderDoneMessages.ModulGone:
						case MEKM3.OrderDoneMessages.KillActivated:
							return false;
						default:
							// A failed order ends the session; the module comes again after the error delay.
							OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
							OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmTranslator.MekmLanguages.TranslateEnum(doneMessage)));
							ModulDisconnect(ProxyDb, 0, DisconnectReasons.Error);
							return false;
					}
					LastOrderID_Extracted = orderID;
					// The next order is looked up after the one just done; after the exchange only
					// a single order runs, because 0 is set here.
					orderID = ProxyDb.IsPreInitOriginalAfterXchange ? 0 : ProxyDb.GetNextOrder(LastOrderID_Extracted);
				}

				// The release happens before the done event, and position and time are saved only
				// after both.
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
				OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
				ProxyDb.SetStateAndTimeAndPositionX();
			}
			finally
			{
				// Runs on every return path inside the try, including the offline, failed-order
				// and module-gone exits.
				ProxyDb.UnlockModul();
			}
			return false;
		}

		/// <summary>
		/// In this file every caller passes 0 for NeedSignal, so the handshake-on-signal branch
		/// below is not reached from these calls.
		/// </summary>
		protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb, ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason) {
			try {
				// Mode, log entry threshold and base config are reset on every release before the
				// reason-specific interval is chosen.
				ProxyDb.Proxy.AccMode = AccMode.ConnectAndConfigureFirmware ;
				ProxyDb.Proxy.AccConnectLogEntryCount = LogEntryTreshold;
				ProxyDb.Proxy.AccConnectConfig = connectConfig;

				// An unidentified module always gets the unknown delay, whatever the reason passed
				// in.
				if (ProxyDb.ModulID == Guid.Empty) {
					// Beim verbinden konnte das Modul nicht ermittelt werden. Daher wird die Verbindung in jedem Fall wieder getrennt.
					// Das Modul wird nach sovielen Minuten wie konfiguriert erneut verbunden.
					ProxyDb.Proxy.AccConnectInterval = ConnectUnknownModulesAfterMinutes * 6000;
				}
				else {
					switch (DisconnectReason) {
						case DisconnectReasons.ModulUnknown:
						case DisconnectReasons.ModulDisconnectedOffline:
							// Modul unbekannt oder sich abgemeldet
							ProxyDb.Proxy.AccConnectInterval = ConnectUnknownModulesAfterMinutes * 6000;
							break;
						case DisconnectReasons.ModulLocked:
							if (this.ConnectTimeIfOrdersInMinutes > 450) {
								// The interval is in hundredths of a second (6000 per minute); the
								// cap keeps locked modules at most 450 minutes = 2,700,000 apart.
								ProxyDb.Proxy.AccConnectInterval = 450 * 6000;
							}
							else {
								ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
							}
							break;
						default:
							// Sonst disconnecten wir unter normalen Umständen
							if (ProxyDb.StillOpenOrders()) {
								// "Vernünftiges" erneutes Connect-Intervall setzen wenn offene Aufträge vorhanden sind
								ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;

								// Sind bereits hier Daten, also bei setzen der Parameter fertig? Dann schon mal handshaken und die Daten gleich übertragen!
								if (((ulong)ProxyDb.LastModulStateBits & 0x4) > 0) { // SignalBits.DataToRead
									// Data already waiting lets the module handshake at once
									// instead of waiting the full interval.
									ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.HandshakeIfDataToRead | AccConnectConfig.DisconnectAfterLostSendData;
								}
							}
							else {
								// Without open orders the long delay is used: 15 × 6000 = 90000.
								ProxyDb.Proxy.AccConnectInterval = ConnectTime * 6000;
							}
							if (NeedSignal != 0) {
								// Andernfalls: Signal des Proxys ist alt und abgelaufen - wir können das Modul nicht beliefern
								// Zusätzlich einstellung das Modul handshaken soll, wenn wir das Signal haben - verbindung bis dahin bestehen lassen!
								ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.HandshakeIfHaveSignal | AccConnectConfig.DisconnectAfterLostSendData;
							}
							break;
					}
				}
			}
			catch (Exception e) {
				try {
					if (!killDriver && !waitForOrdersAndStop) {
						OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorDisconnectingInfokey, WorkerMessageType.Info, ErrorSource, FullName, ProxyDb.ModulID, AlroLor.SourceCompanyTypes.SELRONIA, e.Message, e));
					}
				}
				catch { }
				try {
					// If setting the proxy fails, a 5-minute interval (30000) is tried so the
					// value stored below is not left stale.
					ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
				}
				catch { }
			}

			// Converts hundredths to seconds for the database: 90000 / 100 = 900, the same value
			// DisconnectFromInfoEvent stores for 15 minutes; this runs even after the catch.
			ProxyDb.Dd_SetDisconnected(ProxyDb.Proxy.AccConnectInterval / 100);
		}

		#endregion
	}
}
