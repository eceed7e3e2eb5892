namespace SolreVik {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using ValsaRa;
	using System.Net;
	using MEKM3;
	using SELRONIA.Easykey.NetManager.Driver;
	using static MEKM3.Globals;

	/// <summary>
	/// Order Worker des Wlan-Treibers mit Direktverbindung.
	/// </summary>
	public partial class MekmOrderWorkerSelroniaWlanActive : MekmOrderWorkerSelronia {
		//**************************************************************************************************************************************
		#region Initialisierung
		//**************************************************************************************************************************************

		private string SocketPassword;
		/// <summary>
		/// Taken from config field 7, which also sets the next flag: "1" sets both, "3" sets only
		/// this one.
		/// </summary>
		private bool SearchActiveModules;
		private bool PassiveConnectWithDriverStart;
		private System.Threading.Timer timerPassiveConnect;
		/// <summary>
		/// This flag is not set or read anywhere in the code shown here.
		/// </summary>
		private bool forceImmediatelyConnectionsRunning;

		#endregion
		//**************************************************************************************************************************************
		#region Verwaltung des Treibers
		//**************************************************************************************************************************************

		private ConnServerDriver SelroniaActiveWlan { set { this.SelroniaDriver = value; } get{ return (ConnServerDriver)this.SelroniaDriver; } }

		// Liste der Module, die unbekannt sind, das sind sozusagen die "LockedModules"
		List<long> UnknownModules = new List<long>();

		// Einstellungen zum Verbinden
		private uint LogEntryTreshold = 50;
		private uint ConnectTime = 15; // In Minuten
		private uint ConnectUnknownModulesAfterMinutes = 15; // In Minuten
		private uint ConnectTimeIfOrdersInMinutes = 5; // In Minuten
		private SELRONIA.Easykey.NetManager.Driver.AccConnectConfig connectConfig = SELRONIA.Easykey.NetManager.Driver.AccConnectConfig.DisconnectAfterLostSendData | SELRONIA.Easykey.NetManager.Driver.AccConnectConfig.DisconnectAfterLostControlSignalMwt;

		// Neu: Für passive WLAN Verbindungen wird der HostTarget auf Host:Port geändert. Eine erneute Verbindung mit dem selben Module im 2-Minutenabstand ist daher nicht mehr möglich.
		private Dictionary<string,string> passiveWlanHostTargets = new Dictionary<string, string>();

		/// <summary>
		/// Eight bytes, all zero at first; nothing in the code shown here reads them.
		/// </summary>
		private byte[] LastTimestamp = new byte[8];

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
		/// <param name="DriverGuid"></param>
		public MekmOrderWorkerSelroniaWlanActive(Guid WorkerID, ConnectionDrivers WorkerType, string Name, string SqlConnectionString, MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig, ConnectionDrivers AllowedConnections, string HardwareAddress, string HardwareConfig, string DatabaseName, string ComputerName, string SocketPassword, Guid DriverGuid)
			: base(WorkerID, WorkerType, DriverGuid, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, MekmDriversCommonTranslation.Active, DatabaseName, ComputerName, ValsaRa.MekmDerror.ErrorLogSources.DriverWlanActive, false, DriverWorkerUserInterfaceVisibillityType.Normal) {
				// Kept until start, when it is passed to the driver as its port password.
				this.SocketPassword=SocketPassword;
		}

		/// <summary>
		/// Treiber starten.
		/// </summary>
		/// <param name="Restarting">Restart des Treibers.</param>
		/// <param name="Autostarting">Beim Programmstart aktiv.</param>
		/// <returns></returns>
		public override string StartWorker(bool Restarting,bool Autostarting) {
			// The base start runs first; the lists below are cleared after it so a restart begins
			// with no unknown modules and no passive host targets.
			base.StartWorker(Restarting,Autostarting);

			UnknownModules.Clear();
			passiveWlanHostTargets.Clear();

			this.WorkerState=WorkerStateType.Starting;

			try {
				SearchActiveModules=false;
				PassiveConnectWithDriverStart=false;

				// 192.168.42.242,27219,8,15,50,5000,7,3
				// 10.42.0.1,27219,8,15,50,5000,7,3

				int bindPort=5000;

				// Only the part before the first ';' is read. Fields 0 and 3 are ignored.
				string[] config=HardwareConfig.Split(';')[0].Split(',');
				// config[0] = sinnlos, alt
				if(config.Length>1) uint.TryParse(config[1],out ConnectTime);
				if(config.Length>2) uint.TryParse(config[2],out LogEntryTreshold);
				// config[3] = sinnlos, alt
				if(config.Length>4) uint.TryParse(config[4],out ConnectTimeIfOrdersInMinutes);
				// If this field is bad, bindPort becomes 0, which lets the system pick the port.
				if(config.Length>5) int.TryParse(config[5],out bindPort);
				if(config.Length>6) {
					int TmpCc=(int)connectConfig;
					// On a parse failure TmpCc is 0, so every connect flag is cleared, including
					// the defaults.
					int.TryParse(config[6],out TmpCc);
					connectConfig=(SELRONIA.Easykey.NetManager.Driver.AccConnectConfig)TmpCc;
				}
				if(config.Length>7) {
					SearchActiveModules=config[7]=="1" || config[7]=="3";
					PassiveConnectWithDriverStart=config[7]=="1";
				}

				// Unknown modules always use the plain connect time here, unlike in the API
				// worker, where it stays at 15.
				ConnectUnknownModulesAfterMinutes=ConnectTime;

				// Wlan Active
				this.SelroniaActiveWlan=new SELRONIA.Easykey.NetManager.Driver.ConnServerDriver(FullName,WorkerID,new IPEndPoint(IPAddress.Any,bindPort));
				this.SelroniaActiveWlan.PortPassword=this.SocketPassword;
				this.SelroniaActiveWlan.ModuleInfo+=SelroniaActiveWlan_ModuleInfo;
			}
			catch(Exception e) {
				try {
					if(this.SelroniaActiveWlan!=null) {
						this.SelroniaActiveWlan.ModuleInfo-=SelroniaActiveWlan_ModuleInfo;
						this.SelroniaActiveWlan.Dispose();
						this.SelroniaActiveWlan=null;
					}
				}
				catch { }

				// Error benachrichtigen
				if(!Restarting) OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorStartingDriver,WorkerMessageType.Error,ErrorSource,FullName,Guid.Empty,AlroLor.SourceCompanyTypes.SELRONIA,MekmDriversCommonTranslation.CannotStartDriver,e));

				this.WorkerState=WorkerStateType.Error;

				return MekmDriversCommonTranslation.CannotStartDriver+" - "+e.Message;
			}

			// Basis-Driver starten
			string Message = SelroniaDriverStart(Restarting);

			// Start erfolgreich? Dann bitte passive Verbindungen starten (wenn gewünscht)
			if(Message=="") {
				// Passive Verbindungen im Thread starten (um System nicht zu blockieren)
				System.Threading.ThreadPool.QueueUserWorkItem(PassiveConnectAllKnownIpAddresses);

				// Aktiv nach Modulen suchen wenn gewünscht // VNR/3485 von VNR#6229
				if(SearchActiveModules && !MekmGlobalSettings.GlobalSettings.DriversDisableCyclicPassiveConnect) {
					// Checks every 60 seconds, starting 60 seconds from now. The timer is released
					// in StoppWorker and KillWorker.
					this.timerPassiveConnect=new System.Threading.Timer(ForceImmediatelyConnections,true,60000,60000);
				}
			}

			return Message;
		}

		/// <summary>
		/// The driver reports what it does with a module. When an attempt ends without a session
		/// (no connection, handshake failed, port password missing or wrong), the disconnect is
		/// recorded for the address and the driver's next connect is set from it.
		/// </summary>
		private void SelroniaActiveWlan_ModuleInfo(object sender, SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs e)
		{
			switch (e.CurrentAction)
			{
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.ConnectError:
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.EasyKeyError:
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordRequired:
				case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordWrong:
					if (!killDriver && !waitForOrdersAndStop)
					{
						e.NextConnectTry = DisconnectFromInfoEvent(e.ModuleAddress.ToString());
					}
					break;
			}
		}
		/// <summary>
		/// At the start (when the configuration asks for it) the worker connects out to every module it
		/// knows an address of and that is not connected.
		/// </summary>
		private void PassiveConnectAllKnownIpAddresses(object state)
		{
			if (PassiveConnectWithDriverStart)
			{
				ConnectKnownModules(false);
			}
		}

		/// <summary>
		/// Timer (every minute): a module released without orders (next connect MaxDate) that has open
		/// orders now is connected at once instead of waiting for it to call in.
		/// </summary>
		private void ForceImmediatelyConnections(object state)
		{
			ConnectKnownModules(true);
		}

		private void ConnectKnownModules(bool onlyReleasedWithOrders)
		{
			try
			{
				ValsaRa.DataSetDd.DdPanelDataTable panel = new ValsaRa.DataSetDd.DdPanelDataTable();
				using (t_Sync.Lock("ConnectKnownModules"))
				{
					Dd.FillPanel(panel, WorkerID);
				}
				foreach (ValsaRa.DataSetDd.DdPanelRow row in panel)
				{
					if (killDriver || waitForOrdersAndStop || SelroniaDriver == null)
					{
						return;
					}
					if (string.IsNullOrWhiteSpace(row.IP) || row.Connected)
					{
						continue;
					}
					if (onlyReleasedWithOrders)
					{
						if (row.IsNextConnectTryNull() || row.NextConnectTry != MEKM3.Globals.MaxDate || row.IsModulIDNull())
						{
							continue;
						}
						int? orders = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(row.ModulID, (int)this.AllowedConnections, (int)this.WorkerType | 0x10000, (int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived);
						if (!(orders > 0))
						{
							continue;
						}
					}
					SelroniaDriver.ConnectToModule(new WlanAddress(row.IP));
				}
			}
			catch (Exception ex)
			{
				if (!killDriver && !waitForOrdersAndStop)
				{
					OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.ErrorDeterminingOrders, MEKM3.WorkerMessageType.Info, ErrorSource, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
				}
			}
		}
		/// <summary>
		/// Returns when the next connection is due. It also records the disconnect for the address,
		/// using the interval in seconds, or MaxDate when the module has no open orders.
		/// </summary>
		private System.DateTime DisconnectFromInfoEvent(string sAddress) {
			#region Verbindungsinfos ermitteln und in DB abspeichern
			Guid modulID = Guid.Empty;
			uint connectIntervalInMinutes;

			// Modul-ID ermitteln
			try {
				using(var tlock=t_Sync.Lock("ActivWlan-DisconnectFromInfoEvent-1")) {
					modulID=Dd.GetModulID(WorkerID,sAddress);
					if(modulID==Guid.Empty) {
						connectIntervalInMinutes=ConnectTime;
					}
					else {
						int? aufträge=Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(modulID,(int)this.AllowedConnections,(int)this.WorkerType | 0x10000,(int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived);
						if(aufträge>0) {
							connectIntervalInMinutes=ConnectTimeIfOrdersInMinutes;
						}
						else {
							// Laufkarte unbekannt (kann auch passieren wenn der Speed-Key vorhandene Aufträge nicht speichert!) >> Abmelden mit ganz großen Zeitfenster und der Vermerk das die entsprechenden passiven WLAN-Treiber einen Sofort-Handshake starten.
							Dd.SetDisconnected(WorkerID,sAddress,MEKM3.Globals.MaxDate);
							return DateTime.Now.AddMinutes(ConnectTime);
						}
					}
				}
			}
			catch(Exception ex) {
				if(!killDriver && !waitForOrdersAndStop) {
					OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorDeterminingOrders,WorkerMessageType.Info,ErrorSource,FullName,modulID,AlroLor.SourceCompanyTypes.SELRONIA,ex.Message,ex));
				}
				connectIntervalInMinutes=ConnectTimeIfOrdersInMinutes;
			}

			// Info in Datenbank eintragen			
			using(var tlock=t_Sync.Lock("ActivWLAN-DisconnectFromInfoEvent-2")) {
				try {
					// Minutes are turned into seconds here. For example, 5 minutes gives 300.
					Dd.SetDisconnected(WorkerID,sAddress,connectIntervalInMinutes*60);
				}
				catch(Exception ex) {
					if(!killDriver && !waitForOrdersAndStop) {
						OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.SetConnectSolveErrorTimeout,WorkerMessageType.Info,ErrorSource,FullName,modulID,AlroLor.SourceCompanyTypes.SELRONIA,ex.Message,ex));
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
			// Timer stoppen und entfernen falls vorhanden
			base.StoppWorker();
			// The timer is released after the base stop, so it can still fire while the base is
			// stopping.
			if(this.timerPassiveConnect!=null) {
				try { this.timerPassiveConnect.Dispose(); }
				catch { }
				this.timerPassiveConnect=null;
			}
		}

		/// <summary>
		/// Treiber sofort stoppen.
		/// </summary>
		public override void KillWorker() {
			using(t_Sync.Lock("ActivWLAN-KillWorker")) {
				// The timer is released first, so no new callback starts while the worker is being
				// torn down.
				if(this.timerPassiveConnect!=null) {
					try { this.timerPassiveConnect.Dispose(); }
					catch { }
					this.timerPassiveConnect=null;
				}

				try { this.UnknownModules.Clear(); } catch { }

				try {
					if(this.SelroniaActiveWlan!=null) {
						this.SelroniaActiveWlan.ModuleInfo-=SelroniaActiveWlan_ModuleInfo;
					}
				}
				catch { }
			}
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

			if (ProxyDb.Bootloader != SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader)
			{
				OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
				return false;
			}

			// The state is read before identifying, so that later passes only report changes.
			LastModulStateBits = ProxyDb.GetModulStateBits(true);
			orderID = ProxyDb.IdentifyModul();

			if (orderID == -1)
			{
				OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
				return false;
			}
			if (ProxyDb.IsPreInit || ProxyDb.IsPreInitOriginalBeforeXchange)
			{
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
				ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
				return false;
			}

			ProxyDb.PreInitOrderID = 0;
			if (!ProxyDb.IsPreInitOriginalAfterXchange)
			{
				ProxyDb.SendCrashPush();
			}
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
				if (ProxyDb.Disconnected)
				{
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
					ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
					return false;
				}

				OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
				var PollingFlags = MEKM3.ModulSignalStateTypes.NoSignal;
				if (!ProxyDb.IsPreInitOriginalAfterXchange)
				{
					ProxyDb.DoPolling(ref PollingFlags);
				}

				if (ProxyDb.IsPreInitOriginalAfterXchange)
				{
					orderID = ProxyDb.Create_PreInitReadOldLog();
					var Args = ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(0, LastModulStateBits, false, orderID);
					Dx.taDxModulesState.CalcPreInitSetBtr(Args.BtrCounter, Args.EffCounter, Args.ModulID);
					OnInterfaceConnected(Args);
				}
				else
				{
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
					if (orderID == 0)
					{
						orderID = ProxyDb.GetNextOrder(0);
					}
				}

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
					orderID = ProxyDb.IsPreInitOriginalAfterXchange ? 0 : ProxyDb.GetNextOrder(LastOrderID_Extracted);
				}

				ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
				OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
				ProxyDb.SetStateAndTimeAndPositionX();
			}
			finally
			{
				ProxyDb.UnlockModul();
			}
			return false;
		}

		protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb,ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason) {
			try {

				ProxyDb.Proxy.AccMode = AccMode.ConnectAndConfigureFirmware ;
				ProxyDb.Proxy.AccConnectLogEntryCount=LogEntryTreshold;
				ProxyDb.Proxy.AccConnectConfig=connectConfig;

				if(ProxyDb.ModulID==Guid.Empty) {
					// Beim verbinden konnte das Modul nicht ermittelt werden. Daher wird die Verbindung in jedem Fall wieder getrennt.
					// Das Modul wird nach sovielen Minuten wie konfiguriert erneut verbunden.
					ProxyDb.Proxy.AccConnectInterval=ConnectUnknownModulesAfterMinutes*6000;
				}
				else {
					switch(DisconnectReason) {
						case DisconnectReasons.ModulUnknown:
						case DisconnectReasons.ModulDisconnectedOffline:
							// Modul unbekannt oder sich abgemeldet
							ProxyDb.Proxy.AccConnectInterval=ConnectUnknownModulesAfterMinutes*6000;
							break;
						case DisconnectReasons.ModulLocked:
							// The locked-module interval is capped at 450 minutes, which is
							// 2,700,000 hundredths.
							if(this.ConnectTimeIfOrdersInMinutes > 450) {
								ProxyDb.Proxy.AccConnectInterval = 450*6000;
								}
							else {
								ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
								}
							break;
						default:
							// Sonst disconnecten wir unter normalen Umständen
							if(ProxyDb.StillOpenOrders()) {
								// "Vernünftiges" erneutes Connect-Intervall setzen wenn offene Aufträge vorhanden sind
								ProxyDb.Proxy.AccConnectInterval=ConnectTimeIfOrdersInMinutes*6000;

								// Sind bereits hier Daten, also bei setzen der Parameter fertig? Dann schon mal handshaken und die Daten gleich übertragen!
								if(((ulong)ProxyDb.LastModulStateBits & 0x4)>0) { // SignalBits.DataToRead
									ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.HandshakeIfDataToRead | AccConnectConfig.DisconnectAfterLostSendData;
								}
							}
							else {
								ProxyDb.Proxy.AccConnectInterval=ConnectTime*6000;
							}
							if(NeedSignal!=0) {
								// Andernfalls: Signal des Proxys ist alt und abgelaufen - wir können das Modul nicht beliefern
								// Zusätzlich einstellung das Modul handshaken soll, wenn wir das Signal haben - verbindung bis dahin bestehen lassen!
								ProxyDb.Proxy.AccConnectConfig|=AccConnectConfig.HandshakeIfHaveSignal | AccConnectConfig.DisconnectAfterLostSendData;
							}
							break;
					}
				}
			}
			catch(Exception e) {
				try {
					if(!killDriver && !waitForOrdersAndStop) {
						OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ErrorDisconnectingInfokey,WorkerMessageType.Info,ErrorSource,FullName,ProxyDb.ModulID,AlroLor.SourceCompanyTypes.SELRONIA,e.Message,e));
					}
				}
				catch { }
				try {
					// If an error happens part way, the short interval is used so the module is
					// retried soon.
					ProxyDb.Proxy.AccConnectInterval=ConnectTimeIfOrdersInMinutes*6000;
				}
				catch { }
			}

			// Hundredths are turned back into seconds. For example, 30000 / 100 gives 300.
			ProxyDb.Dd_SetDisconnected(ProxyDb.Proxy.AccConnectInterval/100);
		}		
		#endregion

		/// <summary>
		/// Speicher IP-Addresse als WlanAddress.
		/// </summary>
		/// <param name="ipAddressString">Nicht-leere (geprüft) IP-Addresse.</param>
		/// <returns>Erzeugtes WlanAddress Objekt.</returns>
		private WlanAddress GetWlanAddress(string ipAddressString) {
			var ipAddress=ParseStringToIPAddress(ipAddressString);
			// Returns null when the address cannot be parsed, so callers must check for null.
			if(ipAddress==null) return null;

			return new SELRONIA.Easykey.NetManager.Driver.WlanAddress(ipAddress.ToString());
		}
	}
}
