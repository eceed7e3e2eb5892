using System;
using System.Collections.Generic;

namespace MEKM3 {
	/// <summary>
	/// Alarmprofil-Sorte
	/// </summary>
	public enum AlarmProfileSort : byte {

		/// <summary> irgendeine, unbekannte Sorte</summary>
		Unknown = 0,
		/// <summary> aktive Crash-Meldung </summary>
		Crashalarm = 1,
		/// <summary> System-Event </summary>
		Event = 2,
		/// <summary> relative Betriebsstundenüberwachung </summary>
		RelBtr = 3,
		/// <summary> Betriebsstundenüberwachung </summary>
		Btr = 4,
		/// <summary> Unfallverhütungsvorschriftsmuster-Überwachung </summary>
		Uvv = 5,
		/// <summary> Abweichung der Gerätezeit von der herstellerseitigen Echtzeituhr </summary>
		HwClockAccuracy = 6,
		/// <summary> Garage-Modus </summary>
		Garage = 7,
		/// <summary> Last </summary>
		BatLoad = 8,
		/// <summary> Batteriewechsel </summary>
		BatChange = 9,
		/// <summary> Arbeitszeit </summary>
		Workload = 10,
		/// <summary> GPS </summary>
		GPS = 11,
		/// <summary> ModulState </summary>
		State = 12,
		/// <summary> lange eingeschaltet </summary>
		LongPower = 13,
		/// <summary> finance </summary>
		Finance = 14,
		/// <summary> departureControl </summary>
		DepartureControl = 15,
		/// <summary> loadSensorBatteryCapacity </summary>
		LoadSensorBatteryCapacity = 17,
		/// <summary> Austauschbettrie-Ladezeit-Überwachung </summary>
		HybridBat = 18,
		/// <summary> Key Performance Indicators </summary>
		Kpi = 19,
		/// <summary> lang angemeldet </summary>
		LongLogin = 20,
		///<summary>Crashevents zu hoch</summary>
		CrashCount = 21,
		/// <summary> Crossvariations (time_shock) </summary>
		RelCrashCount = 22,

		/// <summary> krit. Elektrolyt 2 Stufen </summary>
		Elektrolyt = 113,
		/// <summary> Login-Prüfung </summary>
		Expiration = 129,
		/// <summary> Ablaufdatums-Überwachung Batterie </summary>
		BatExpiration = 130,
		/// <summary> Ablaufdatums-Überwachung Batterieklasse </summary>
		ClassExpiration = 131
	}

	/// <summary>
	/// Art der Emails im Alarmprofil
	/// </summary>
	/// <remarks>Art der Emails im Alarmprofil</remarks>
	public enum AlarmUseEmailTypes : byte {
		/// <summary>
		/// Keine Email schicken
		/// </summary>
		NoEmail = 0,
		/// <summary>
		/// Email schicken
		/// </summary>
		SendEmail = 1,
		/// <summary>
		/// Empfangsbestätigung verlangen
		/// </summary>
		SendEmailWithReturnReceipt = 3
	}

	/// <summary>
	/// welche Verarbeitungsdienste betroffen sind.
	/// </summary>
	[Flags]
	public enum BackgroundServices {
		/// <summary>
		/// OrderImporter Signal
		/// </summary>
		OrderImporter = 0x20000001,
		/// <summary>
		/// PnPSheduler Signal
		/// </summary>
		Sheduler = 0x20000002,
		/// <summary>
		/// UvvSheduler Signal
		/// </summary>
		UvvSheduler = 0x20000004,
		/// <summary>
		/// StatLog Signal
		/// </summary>
		StatLog = 0x20000008,
		/// <summary>
		/// Selronia Global Signal
		/// </summary>
		SelroniaGlobal = 0x20000010,
		/// <summary>
		/// Finance Calculator Signal
		/// </summary>
		FinanceCalc = 0x20000020,
		/// <summary>
		/// Finance Import Signal
		/// </summary>
		FinanceImport = 0x20000040,
		/// <summary>
		/// Verarbeitung GPS-Signal
		/// </summary>
		CompressGps = 0x20000080,
		/// <summary>
		/// Alle Services außer StatLog
		/// </summary>
		_All = OrderImporter | Sheduler | UvvSheduler | SelroniaGlobal | FinanceCalc | FinanceImport | CompressGps,
	}

	/// <summary>
	/// Die BtrStateTypes werden im BtrStateLog in die Spalte DbState gespeichert
	/// </summary>
	public enum BtrStateTypes : byte {
		/// <summary>
		/// nicht definiert
		/// </summary>
		ReadBtr = 0,
		/// <summary>
		/// BtrZählerwert alt
		/// </summary>
		BtrOldValue = 1,
		/// <summary>
		/// BtrZähler übernommen (da BtrZählerwert neuer war oder eine Tasten-Event
		/// vorhanden war, kann auch schon der SetBtr sein - Fall ist zu behandeln)
		/// </summary>
		BtrNewValue = 2,
		/// <summary>
		/// BtrZähler übernommen (da BtrZählerwert neuer war oder eine Tasten-Event
		/// vorhanden war, kann auch schon der SetBtr sein - Fall ist zu behandeln)
		/// </summary>
		BtrNewValue3 = 3,
		/// <summary>
		/// BtrZähler gesetzt (durch Tasten-Event)
		/// </summary>
		SetBtr = 4,
		/// <summary>
		/// BtrZählerwert = Midnight-Wert  (Wert vom EEP-16H-Register,
		/// der ggf. aktualisiert wurde, falls das DM in einem Log2000-Eintrag
		/// einen späteren Wert mitgeschickt hatte), als EEP-16H-Register gefunden wurde)
		/// </summary>
		BtrValueMidnight = 5,
		/// <summary>
		/// Power Off, BtrZählerwert = aktueller Wert des EffBtr-Registers
		/// </summary>
		BtrValuePowerOff = 10,
		/// <summary>
		/// Power On, BtrZählerwert = aktueller Wert des EffBtr-Registers
		/// </summary>
		BtrValuePowerOn = 11,
		/// <summary>
		/// Virtual Power Off/On, BtrZählerwert = aktueller Wert des EffBtr-Registers
		/// </summary>
		BtrValueVirtualPowerOnOff = 12,
		/// <summary>
		/// Power Off entsprechend zurück auf den letzten Wert des EffBtr-Registers
		/// am Tag vor dem heutigen Tag datiert (für Eintrag am Ende des Vortags)
		/// </summary>
		BtrValuePowerOffBeforeMidnight = 13,
		/// <summary>
		/// Power On entsprechend vor auf den letzten Wert des EffBtr-Registers
		/// am Tag des (nach Mitternacht datierten) Eintrags
		/// </summary>
		BtrValuePowerOnAfterMidnight = 14,
		/// <summary>
		/// Power Off zu einem manuellen Power On (verdichteter Eintrag der Btr-Bereinigung)
		/// </summary>
		BtrValueManualPowerOff = 15,
		/// <summary>
		/// Manuelles Power On
		/// </summary>
		BtrValueManualPowerOn = 16,
		/// <summary>
		/// Erstes Power On des Tages (verdichteter Eintrag der Btr-Bereinigung)
		/// </summary>
		BtrValueFirstPowerOnOfDay = 17,
		/// <summary>
		/// BtrZählerwert = aktueller Wert des EffBtr-Registers
		/// </summary>
		BtrValueCyclic = 20,
		/// <summary>
		/// BtrZählerwert = Midnight-Wert  (zwischendurch hatte das DM cyclic-Wert gemeldet, der später als Log2000 angekommen ist)
		/// </summary>
		BtrValueCyclicMidnight = 21,
		/// <summary>
		/// Midnight-Wert, aufgefüllt für die Tage nach einem manuellen Power On ohne Lauf
		/// (verdichteter Eintrag der Btr-Bereinigung)
		/// </summary>
		BtrValueCyclicMidnightFilled = 22,
		/// <summary>
		/// Erste Relative
		/// </summary>
		FirstRelative = 30,
		/// <summary>
		/// Relative Set event
		/// </summary>
		BtrValueSetRel = 32
	}

	/// <summary>
	/// Kennzeichnung des Tree-Centers,
	/// </summary>
	public enum CenterTypes {
		/// <summary>
		/// Tree-Center der Software
		/// </summary>
		ProgramCenter = 1,
		/// <summary>
		/// Tree-Center des Informations-Centers
		/// </summary>
		StateCenter = 2,
		/// <summary>
		/// Tree-Center des Alarm-Center
		/// </summary>
		InfoCenter = 3,
		/// <summary>
		/// Tree-Center des Communicators =Befehlszentrale
		/// </summary>
		CommCenter = 4,
		/// <summary>
		/// Tree-Center im Einlernprozess
		/// </summary>
		TeachStart = -1,
		/// <summary>
		/// Tree-Center im Einlernprozess beendet
		/// </summary>
		TeachStop = -2
	}

	/// <summary>
	/// Type of condition
	/// </summary>
	public enum ConditionTypes : int {
		/// <summary>
		/// Integer codes 0 to 6 come from declaration order, so inserting or reordering members
		/// changes the value of every later condition and of any stored filter that holds them.
		/// </summary>
		equals = 0,
		unequals,
		greater,
		smaller,
		beginsWith,
		endwith,
		contains
	}

	/// <summary>
	/// Flag space is split by the high nibble. 0x0000xxxx holds command and forwarding drivers,
	/// 0x1000xxxx regular server drivers, 0x2000xxxx background services and 0x4000xxxx file
	/// importers. Each group reuses low bits 1, 2, 4, 8, so members of different groups share low
	/// bits and a bit test on a single low bit matches across groups.
	/// </summary>
	[Flags]
	public enum ConnectionDrivers {
		/// <summary>
		/// Kein Treiber eingetragen
		/// </summary>
		_None = 0x00,

		/// <summary>
		/// Befehltreiber Direkt
		/// </summary>
		Direct = 0x00000001,
		/// <summary>
		/// Befehltreiber SerialPoll
		/// </summary>
		SerialPoll = 0x00000002,
		/// <summary>
		/// Befehltreiber WLAN
		/// </summary>
		WLAN = 0x00000004,
		/// <summary>
		/// Befehltreiber Bluetooth
		/// </summary>
		Bluetooth = 0x00000008,
		/// <summary>
		/// Modularpro Driver
		/// </summary>
		ModularPro = 0x00000010,
		/// <summary>
		/// Befehltreiber Fleet
		/// </summary>
		Fleet = 0x00000020,
		/// <summary>
		/// Befehltreiber 3G
		/// </summary>
		G3 = 0x00000040,
		/// <summary>
		/// Fernbedienung
		/// </summary>
		Infrared = 0x00000080,


		/// <summary>
		/// Weiterleitungstreiber für eine Datei ins Scope FileDriver
		/// </summary>
		ForwardToFile = 0x00000100,
		/// <summary>
		/// Weiterleitungstreiber für eine Email ins Scope FileDriver
		/// </summary>
		ForwardToMail = 0x00000200,
		/// <summary>
		/// Weiterleitungstreiber für eine ActiveSync.conx Datei ins Scope FileDriver
		/// </summary>
		ForwardToActiveSync = 0x00000400,

		/// <summary>
		/// EvroLin
		/// </summary>
		EvroLin = 0x00000800,

		/// <summary>
		/// Bit 0x1000 sits below Auto and is included in _AllConnectors, so the indoor locator
		/// counts as a command driver.
		/// </summary>
		IndoorLocator = 0x00001000,


		/// <summary>
		/// Auto is included in _AllDrivers but not in _AllConnectors. A test for command drivers
		/// therefore does not see Auto.
		/// </summary>
		Auto = 0x00010000,

		/// <summary>
		/// _LastConnector is Auto | Direct (0x10001), a marker above every connection-driver bit.
		/// Comparing a driver against it numerically treats every value up to 0x10001 as a
		/// connector, and the server groups with their high bits lie above it.
		/// </summary>
		_LastConnector = 0x00010001,
		/// <summary>
		/// TableReader-Treiber
		/// </summary>
		TableReader = 0x10000001,
		/// <summary>
		/// Mailer-Treiber
		/// </summary>
		Mailer = 0x10000002,
		/// <summary>
		/// OrderImporter-Treiber
		/// </summary>
		OrderImporter = 0x20000001,
		/// <summary>
		/// PnPScheduler-Treiber
		/// </summary>
		Sheduler = 0x20000002,
		/// <summary>
		/// UvvScheduler-Treiber
		/// </summary>
		UvvSheduler = 0x20000004,


		/// <summary>
		/// StatLog is part of _AllBackgroundServices here, while BackgroundServices._All leaves
		/// StatLog out. The two "all" masks are therefore not equal.
		/// </summary>
		StatLog = 0x20000008,

		/// <summary>
		/// These values match BackgroundServices bit for bit, so a value can be cast between the
		/// two enums without remapping. FinanceImport is not part of _AllBackgroundServices, even
		/// though BackgroundServices._All includes it.
		/// </summary>
		SelroniaGlobal = 0x20000010,
		FinanceCalc = 0x20000020,
		FinanceImport = 0x20000040,
		CompressGps = 0x20000080,

		/// <summary>
		/// File importer values equal FileDriverTypes member for member, which keeps casts between
		/// the two enums exact.
		/// </summary>
		FileDriverFinanceImporter = 0x40000001,
		FileDriverUserImporter = 0x40000002,
		FileDriverStatImporter = 0x40000004,
		FileDriverBtrImporter = 0x40000008,

		/// <summary>
		/// Alle Befehls-Treiber
		/// </summary>
		_AllConnectors = (Direct | SerialPoll | WLAN | Bluetooth | ModularPro | G3 | Infrared | EvroLin | IndoorLocator),
		/// <summary>
		/// Alle Weiterleitungs-Treiber
		/// </summary>
		_AllRedirectors = (ForwardToFile | ForwardToMail | ForwardToActiveSync),
		/// <summary>
		/// Alle möglichen Befehls-Treiber
		/// </summary>
		_AllDrivers = (_AllConnectors | _AllRedirectors | Auto),
		/// <summary>
		/// Alle regelmäßigen Server-Treiber
		/// </summary>
		_AllStd = (TableReader | ForwardToMail),
		/// <summary>
		/// Alle Background-Services
		/// </summary>
		_AllBackgroundServices = (OrderImporter | Sheduler | UvvSheduler | StatLog | CompressGps | SelroniaGlobal | FinanceCalc),
		/// <summary>
		/// Alle File-Importer
		/// </summary>
		_AllFile = (FileDriverFinanceImporter | FileDriverUserImporter | FileDriverStatImporter | FileDriverBtrImporter),
		/// <summary> 
		/// Alle Treiber
		/// </summary>
		_All = _AllDrivers | _AllStd | _AllBackgroundServices | _AllFile
	}

	/// <summary>
	/// Mögliche ModulState's und Action-Log's
	/// </summary>
	[Flags]
	public enum DebugPanelStateTypes
	{
		/// <summary>
		/// Kein Empfang
		/// </summary>
		NoSignal = 0x00,
		/// <summary>
		/// Kein Relais
		/// </summary>
		NoRelais = 0x01,
		/// <summary>
		/// Relais
		/// </summary>
		Relais = 0x02,
		/// <summary>
		/// Belegung des Platzes nicht erkannt
		/// </summary>
		NoSeat = 0x04,
		/// <summary>
		/// Platzbelegung gemeldet
		/// </summary>
		Seat = 0x08,
		/// <summary>
		/// Login-Status
		/// </summary>
		EffectiveOn = 0x10,
		/// <summary>
		/// Crash passiv
		/// </summary>
		CrashPassive = 0x20,
		/// <summary>
		/// Crash Aktiv
		/// </summary>
		CrashActive = 0x40,
		/// <summary>
		/// Event 1
		/// </summary>
		Event1 = 0x100,
		/// <summary>
		/// Event 2
		/// </summary>
		Event2 = 0x200
	}

	/// <summary>
	/// Gründe für den Start der Abfahrtskontrolle
	/// </summary>
	public enum DepartureControlStartReasons {
		/// <summary>
		/// The values start at 0x04 and each is a separate bit, so several reasons can be
		/// or-combined, although the enum carries no [Flags] attribute.
		/// </summary>
		PowerOn = 0x04,
		UserChange = 0x08,
		Time = 0x10,
		Garage = 0x20,
		Crash = 0x40
	}

	/// <summary> 
	/// DiagnosticsReportTypes
	/// </summary>
	public enum DiagnosticsReportTypes {
		/// <summary>
		/// Batteriestaus Report
		/// </summary>
		Diagnosis = 1
	}

	/// <summary>
	/// Enum für die Bedingungen des ordergrund beim Driver Command DOORDER
	/// </summary>
	[Flags]
	public enum DoOrderConditions : long {
		/// <summary>
		/// DoOrder-Command ausführen
		/// </summary>
		None = 0x00,
		/// <summary>
		/// Immediately: Auf POWER ON prüfen (Active or Passive Crashalarm)
		/// </summary>
		PowerOn = 0x01,
		/// <summary>
		/// State: Auf Log off prüfen
		/// </summary>
		LogOffUser = 0x04,
		/// <summary>
		/// Flankenwechsel auf Login UND Platzbelegung
		/// </summary>
		LogInAndSeat = 0x08,
		/// <summary>
		/// Flankenwechsel auf Crash aktiv
		/// </summary>
		CrashActive = 0x10,
		/// <summary>
		/// Flankenwechsel auf Crash passiv
		/// </summary>
		CrashPassive = 0x20,
		/// <summary>
		/// Flankenwechsel auf NICHT Sitzbelegung
		/// </summary>
		LogInNotSeat = 0x80,
		/// <summary>
		/// Alle Bedingungen möglich
		/// </summary>
		All = 0xFF,
		/// <summary>
		/// Manipulation am Modul gemeldet (bit 2, inside All, no checkbox in 034).
		/// Read: MekmPolling.DoPolling (LastLogCondition skips the AutoReadLogPause wait). Set by no caller yet.
		/// </summary>
		Manipulated = 0x02,
		/// <summary>
		/// Master-Modul gemeldet (bit 64, inside All, no checkbox in 034).
		/// Read: MekmPolling.DoPolling (LastLogCondition skips the AutoReadLogPause wait). Set by no caller yet.
		/// </summary>
		MasterModul = 0x40,
		/// <summary>
		/// Option of the Auto*Conditions: the user polling is not stopped when no condition matches.
		/// Read: MekmPolling.DoPolling (AutoReadBtr/AutoReadLog/AutoUpdateConditions, LastLogCondition for the state order).
		/// </summary>
		NotStopUserPolling = 0x100,
		/// <summary>
		/// Option of the Auto*Conditions: a missing order signals Manipulated | MasterModul to the module.
		/// Read: MekmPolling.DoPolling.
		/// </summary>
		ManipulationMask = 0x200,
		/// <summary>
		/// Option of the Auto*Conditions: a missing order signals Manipulated to the module.
		/// Read: MekmPolling.DoPolling.
		/// </summary>
		NeedUpdateMask = 0x400,
		/// <summary>
		/// Modul ist über eine SSL-Verbindung angebunden: orders are picked for the worker's own connection driver.
		/// Read: SelroniaProxyWithDb (GetNextPossibleOrder...). Set by no caller yet.
		/// </summary>
		SslConnection = 0x800,
		/// <summary>
		/// Letzter Logeintrag von einem Service-Transponder (transponder number 3).
		/// Set: SelroniaProxyWithDb.GetOrderConditions.
		/// </summary>
		ServiceTransponder = 0x1000,
		/// <summary>
		/// Letzter Logeintrag war ein Verriegelungsvorgang (HYC_LOCKING).
		/// Set by no caller yet: RzProxyWithDb would need the operation of the last log entry,
		/// which RzLogEntry does not hold.
		/// </summary>
		LockLog = 0x2000

	}

	/// <summary>
	/// Numbers are not in declaration order and fall into two ranges, trees below 100 and documents
	/// from 101 up. Sorting by name or value gives different orders, so refer to members by name
	/// and never renumber them.
	/// </summary>
	public enum DocumentTypes {
		AlarmProfilesTree = 5,
		BatteryTree = 3,
		CustomMenueData = 104,
		DBSettings = 102,
		Invoice = 101,
		InvoiceProfilesTree = 7,
		ModulesTree = 1,
		None = 0,
		ProfilesTree = 4,
		Sheduler = 103,
		ShiftsTree = 6,
		SwRightsTree = 8,
		UsersTree = 2,
	}

	/// <summary>
	/// Die möglichen DriveTypes der DriveTypeTabelle
	/// </summary>
	public enum DriveTypes {
		/// <summary>
		/// nicht bestimmbare 2 Fahrzeugeinsätze
		/// </summary>
		_different = -1,
		/// <summary>
		/// initial also: Sonstiges, nicht eindeutig zu bestimmen oder bestimmt
		/// </summary>
		other = 0,
		/// <summary>
		/// Lade-Betrieb
		/// </summary>
		charge = 1,
		/// <summary>
		/// Austausch-Betrieb
		/// </summary>
		exchange = 2,
		/// <summary>
		/// Verbrennungsmotoren-Betrieb
		/// </summary>
		fuel = 3,
		/// <summary>
		/// Brennstoffzellen-Betrieb
		/// </summary>
		hydrogen = 4
	}



	/// <summary>
	/// Numeric codes identify each error outside the enum, so keep existing numbers fixed and
	/// append new ones. Code 211 is not assigned, and SelroniaDriverError 10000 stands apart from the
	/// sequence.
	/// </summary>
	public enum ErrorNums {
		ShowDetail = 0,
		UvvAlarmTaskError = 1,
		ShedulerTaskError = 2,
		SqlReadError = 3,
		SqlWriteError = 4,
		SqlTimeout = 5,
		SqlError = 6,
		ImportError = 7,
		SingleInstanceGetError = 8,
		SingleInstanceReceiveError = 9,
		AutoOpenError = 10,
		BackupError = 11,
		RestoreError = 12,
		ImportPartsError = 13,
		CreateDatabaseError = 14,
		NotifyServerConnectError = 15,
		OpenDatabaseError = 16,
		CreateUpdateError = 17,
		InvalidTransponderFormat = 18,
		SqlInstanceNotFound = 19,
		ExcelNotInstalled = 20,
		ExcelCannotStart = 21,
		ExcelCannotCreateSheet = 22,
		ExcelError = 23,
		SwLoginError = 24,
		ConnectIpDeviceError = 25,
		AddActiveSyncDirError = 26,
		CryptError = 27,
		NotImplementedError = 28,
		ReadForwarderSettingsError = 29,
		ReadUserSettingsError = 30,
		ReadManagerSettings = 31,
		SaveManagerSettings = 32,
		ReadOrderManagerSettings = 33,
		ReadStdHardwareSettings = 34,
		ReadIconFileError = 35,
		InvalidIcon = 36,
		DeleteBtrError = 37,
		DeleteLogDataError = 38,
		UnknownSmsChannel = 39,
		SetExDateError = 40,
		ModulstateNotLoad = 41,
		ProfileNotLoad = 42,
		SendIconsError = 43,
		CreateInfoOrderError = 44,
		CreateStateOrderError = 45,
		ShrinkError = 46,
		SearchSqlServerError = 47,
		CommandlineDataError = 48,
		GrantUserError = 49,
		CreateDatabaseExecuteSql = 50,
		UnknownProfile = 51,
		InvalidSwModulCode = 52,
		SwModulRemoveError = 53,
		SwCodeReadError = 54,
		ReadGlobalSettingsError = 55,
		SaveGlobalSettingsError = 56,
		SaveUserSettings = 57,
		Communicator_UpdateOrderXmlError = 58,
		Communicator_AddOrderXmlError = 59,
		UserNotFoundError = 60,
		ExportUsersError = 61,
		ExportModulesError = 62,
		SwModulNotInstalled = 63,
		PollingCreateOrder = 64,
		BluetoothInvalidIpAddress = 65,
		BluetoothInvalidResponseAddress = 66,
		DriverReadSettingsError = 67,
		DriverCannotStart = 68,
		SelroniaDriverSaveInit = 69,
		SelroniaDriverAccesspointError = 70,
		SelroniaDriverDebugPanel = 71,
		SelroniaDriverModulReady = 72,
		SelroniaDriverOrderFailed = 73,
		SelroniaDriverOrderComplete = 74,
		SelroniaDriverModulDisconnect = 75,
		SelroniaDriverOrderProgress = 76,
		DeleteFileError = 77,
		SelroniaDriverDisconnectFromInfoEvent = 78,
		DriverStoppError = 79,
		SendMail = 80,
		ReadMail = 81,
		DriverSettingsRefreshActualTab = 82,
		NewTransponderEventError = 83,
		SerialPollDriverError = 84,
		SerialPollDriverNoHardwareAddress = 85,
		SerialPollDriverCannotStart = 86,
		SerialPollDriverStoppUnexpected = 87,
		SerialPollStatemachineProtocollError = 88,
		SerialPollStatemachineError = 89,
		DirektStatemachineProtocollError = 90,
		DirektStatemachineError = 91,
		CloseDatabaseError = 92,
		UvvShedulerNotifyError = 93,
		UvvShedulerStartTimerError = 94,
		UvvShedulerLookForAlarmsError = 95,
		UvvShedulerCannotStartError = 96,
		ShedulerUnknownAction = 97,
		ShedulerCriticalException = 98,
		ShedulerTaskCriticalException = 99,
		ShedulerCannotStart = 100,
		OrderImporterCannotStart = 101,
		ServiceStartError = 102,
		ServiceOpenDbError = 103,
		ServiceOldDatabaseError = 104,
		ServiceOldProgramError = 105,
		ServiceNoDatabase = 106,
		ServiceGetVersionError = 107,
		ServiceCannotStartMekmNotify = 108,
		ErrorWhileMailingAnError = 109,
		ServiceMonitorRunningDrivers = 110,
		ServiceIpcError = 111,
		ServiceConfigServerNotFound = 112,
		ServiceConfigNotifyReconnectRefresh = 113,
		ServiceConfigNotifyConnectionLost = 114,
		ServiceConfigNotifyReconnect = 115,
		ServiceSqlGone = 116,
		KillOrderWorkerException = 117,
		KillForwarderException = 118,
		KillStdHwException = 119,
		KillOrderImportWorkerException = 120,
		KillUvvShedulerWorkerException = 121,
		KillShedulerWorkerException = 122,
		KillServiceNotify = 123,
		SelroniaShutdown1 = 124,
		SelroniaShutdown2 = 125,
		DebugPanelStopDriver = 126,
		RestoreDifferentHost = 127,
		Driver_ForceAllConnections_Error = 128,
		Driver_SendDataToOrderWorker_Error = 129,
		Driver_ForceImmediatelyConnections_Error = 130,
		DebugPanel_SQLError1 = 131,
		DebugPanel_SQLError2 = 132,
		DebugPanel_SQLError3 = 133,
		DebugPanel_SQLError4 = 134,
		Driver_SQLError = 135,
		SelroniaDriverModulReady_PollingDeadlock = 136,
		LogPlausibillityCorrectionError = 137,
		LogPlausibillitySearchError = 138,
		SearchServerError = 139,
		ServiceLoadDatabaseSettingsError = 140,
		ErrorWhileCopySavedErrors = 141,
		StatisticLoadError = 142,
		CentersTreeViewSyncError = 143,
		FtdiPortsError = 144,
		KillPnPHwException = 145,
		ReadPnPHardwareSettings = 146,
		DriverShareConfigError = 147,
		InteractiveOrderCreatorError = 148,
		DirectDriverNewModulSqlError = 149,
		DirectDriverInterfaceSqlError = 150,
		ListReportsError = 151,
		DeserializeReportError = 152,
		UnknownReportType = 153,
		CannotStartBrowserWithDownloadLink = 154,
		ListAndLabelError = 155,
		Report2LoadError = 156,
		Report2ExeNotFound = 157,
		Report2Exception = 158,
		CannotStartTeamViewerQS = 159,
		ImportUnknownXmlFile = 160,
		SelroniaDriverReleaseModul = 161,
		SyncCurrentProcessPercent = 162,
		ModulDoesNotExist = 163,
		UserDoesNotExist = 164,
		AutoUpdateError = 165,
		FileNotExists = 166,
		FtpUploadError = 167,
		FtpError = 168,
		Report2ViewError = 169,
		GrantDatabaseError = 170,
		ReadPlugAndPlaySettingsError = 171,
		InvalidPicture = 172,
		SelroniaDriverOrderNotExecuted = 173,
		CommunicatorErrorRWSD = 174,
		CommunicatorErrorSELRONIA = 175,
		Driver_SuspendError = 176,
		Driver_ResumeError = 177,
		AddScopeError = 178,
		ModulNameRequestError = 179,
		ViewPositionError = 180,
		ExportError = 181,
		CenterDoubleClick = 182,
		InfoCenterStillLoadingError = 183,
		InfoCenterStartOrderError = 184,
		ExpirationMayDriveCalcError = 185,
		ModulePollingRequest = 186,
		SelroniaShutdown3 = 187,
		DateFormatError = 188,
		HolidayImportError = 189,
		KillStatLogWorkerException = 190,
		StatLogTaskCannotStart = 191,
		ReCalcStatLog_NoDxLog = 192,
		SelroniaShutdown4 = 193,
		Dd_DriverConfig_Stop = 194,
		SelroniaShutdown0 = 195,
		SelroniaShutdown5 = 196,
		KillShutdown = 197,
		GotoError = 198,
		UncompressDocumentError = 199,
		DeleteDocumentError = 200,
		OutOfMemoryError = 201,
		SelroniaGlobalCannotStart = 202,
		SelroniaGlobalCriticalException = 203,
		KillSelroniaWorkerException = 204,
		SelroniaPanelNotFound = 205,
		SelroniaPanel_SoftwaremodulInvalid = 206,
		SelroniaPanel_SoftwaremodulExpired = 207,
		TmrRefreshDataError = 208,
		ModulDeleteError = 209,
		InvoiceForCreditNotFound = 210,
		StatLogShiftDeleteError = 212,
		KillFinanceCalcWorkerException = 213,
		ErrorInErrorApi = 214,
		SqlSetRecoverySimpleError = 215,
		SqlChangeRecoveryModeError = 216,
		CannotSaveGlobalSettings = 217,
		ImportTransponderError = 218,
		FinanceImportPrecompilerNotFound = 219,
		FinanceImportPrecompilerError = 220,
		FinanceImportError = 221,
		FinanceImportDuplicates = 222,
		ReadFileDriverSettingsError = 223,
		MoveFileError = 224,
		SelroniaAppCannotStart = 225,
		SelroniaAppCriticalException = 226,
		SelroniaApp_SoftwaremodulInvalid = 227,
		SelroniaApp_SoftwaremodulExpired = 228,
		KillSelroniaAppWorkerException = 229,
		EvroLinConfigNotFound = 230,
		IncompatibleSqlServer = 231,
		FinanceInfoCenterError = 232,
		UploadForSupportFtpError = 233,
		NoLicense = 234,
		InternetError = 235,
		ErrorInError = 236,
		InitTransError = 237,
		StatToolBarError = 238,
		GotoModul = 239,
		UserImportError = 240,
		UserImportTreadError = 241,
		UserImportMappingWarning = 242,
		AutoDeleteNeedlessBtr = 243,
		AutoDelete = 244,
		ModulLogViewDepartureControlError = 245,
		UnknownBatteryIdentify = 246,
		AlarmCenterViewDepartureControlError = 247,
		DepartureControlImportError = 248,
		EvroLinError = 249,
		StatisticZoomError = 250,
		DebugPanelError = 251,
		DeleteAlarmProfileError = 252,
		ErrorStatSaveError = 253,
		InfoWindowServiceMode = 254,
		PasswordReset = 255,
		TrainingEventLoadPdfError = 256,
		TrainingEventPdfLoadDataError = 257,
		TrainingEventCreateFormDocument = 258,
		TrainingEventCheckInOut = 259,
		GPS_Received = 260,
		KillCompressGpsWorkerException = 261,
		CompressGpsTaskCannotStart = 262,
		Selronia3G_GPSCriticalException = 263,
		DiscardGPSCoordinates = 264,
		SaveGPSCoordinatesError = 265,
		EvvaRexConfigError = 266,
		MekmAppNoQrCode = 267,
		EvvaRexPushError = 268,
		AddAccessPointError = 269,
		DbUpdateImportIndooeLocator = 270,
		InfoCenterCellFormatingError = 271,
		ResetWorkCouncil = 272,
		ServiceCall = 273,
		StatImportError = 274,
		XmlSuperDebugMode = 275,
		ApplePushEror = 276,
		BtrImportError = 277,
		ActivateLicenseError = 278,
		DatabaseDefragReorganizeError = 279,
		///<summary>
		///sql_change_recovery_simple_auto_close_error
		///</summary>
		SqlChangeRecoveryAutoCloseError = 280,
		///<summary>
		///Pdf Bericht Fehler
		///</summary>
		PdfReportError = 281,
		///<summary>
		///Email Bestätigung Fehler
		///</summary>
		EmailReadReceiptError = 282,
		///<summary>
		///Mekmskript Sql-Statement Restore-Fehler
		///</summary>
		MekmScriptRestoreError = 283,
		///<summary>
		///Datumsprung erkannt
		///</summary>
		DateJump = 284,

		/// <summary>
		/// The ModularPro codes continue the sequence directly after DateJump 284. A new code must
		/// take the next free number after the last used one.
		/// </summary>
		ModularPro_ToManyConnections = 285,
		ModularProDriverConnectionReady = 286,
		ModularPro_IdentError = 287,
		ModularPro_ExecuteError = 288,
		ModularPro_NoState = 289,
		ModularPro_OrderFailed = 290,
		ModularPro_NtpError = 291,
		ModularPro_SetTimeDelayed = 292,
		ModularPro_ModulNotFound = 293,
		ModularPro_PollingError_NoModulesState = 294,
		ModularPro_GetTimeError = 295,
		ModularPro_QuickConnect = 296,

		/// <summary>
		/// New codes here continue after 296. Reusing a number already taken would make two errors
		/// indistinguishable by code.
		/// </summary>
		ExternalReadSmartLockV2SnrError = 297,
		ExternalReadHybridSubVersionError = 298,

		/// <summary>
		/// The codes the screens, workers and drivers report besides the ones above, continuing
		/// the sequence after 298 in alphabetical order.
		/// </summary>
		AlarmCenterAlarmExportCannotStart = 299,
		AlarmCenterAlarmExportException = 300,
		AlarmCenterAlarmExportNotInstalled = 301,
		AlarmCenterAlarmExportWorksheet = 302,
		ApiException = 303,
		BackgroundThreadError = 304,
		BufferOverflow = 305,
		CannorLoadModulstate = 306,
		CannorLoadProfile = 307,
		CannotGetExcelInstance = 308,
		CannotGetMaxExecutionTimeAspCoreAlreadySetError = 309,
		CannotSave = 310,
		CannotSetBackgroundworkerStateRunning = 311,
		CannotStartDriver = 312,
		CannotStopDriver = 313,
		CheckRowsAndUpdateStates = 314,
		Common_Error = 315,
		ConnectToMekmDatabaseError = 316,
		ConnectionError = 317,
		ControllerConnection_HybridSubVersionChecksumError_29801 = 318,
		ControllerConnection_UndefinedError_29701 = 319,
		CopyFilesError = 320,
		CouldNotReleaseModulAtCurrentTime = 321,
		Could_not_start_driver = 322,
		CreateFileFailed = 323,
		CsBaseCannotCreateExcelSheet = 324,
		CsBaseCannotStartExcel = 325,
		CsBaseCannotWriteToExcelSheet = 326,
		CsBaseExcelNotInstalled = 327,
		DATABASE_OPERATION_FAILED = 328,
		DATABASE_UPDATE_FAILED = 329,
		DBAccessFailed = 330,
		DB_Driver_CouldNotChangeState = 331,
		DB_Driver_Start_Failed = 332,
		DRIVER_NOT_INCLUDED = 333,
		DRIVER_NOT_SUITABLE_FOR_SERVICE = 334,
		DataBaseError = 335,
		DataBaseRequestFailed = 336,
		DataGridViewDoubleClick = 337,
		DataGridView_CellDoubleClick = 338,
		DataGridView_Rows_Count = 339,
		DataProviderThreadError = 340,
		DataReadError = 341,
		DataValidError = 342,
		DatabaseError = 343,
		DatabaseItemCouldNotBeDeleted = 344,
		DatabaseOperation = 345,
		DatabaseUpdateError = 346,
		Documents_opening = 347,
		DriverError = 348,
		DriverError100_CannotConnectToDatabse = 349,
		DriverError197_CouldNotStoppDriver = 350,
		DriverError98_SQLError = 351,
		DriverLockTimeOutWhileConnecting_3990 = 352,
		DriverNoRespond = 353,
		DriverStartError = 354,
		Driver_CompressGps_Start_Failed = 355,
		Driver_Memory_Import_CouldNotMoveFile = 356,
		Driver_for_service_not_implemented = 357,
		DriversStarterError9_2 = 358,
		DriversTrialModeDetected2_2 = 359,
		ERROR_INVALID_CARD_TYPE = 360,
		ERROR_PRO_QUICK_CONN_BT = 361,
		ERROR_PRO_QUICK_CONN_INT_ERR = 362,
		ERROR_PRO_QUICK_CONN_SQL_ERROR = 363,
		ERR_ATTENTION_THREAD = 364,
		ERR_Driver_Error_START = 365,
		ERR_InvalidPositionX = 366,
		ERR_KILL_WORKER = 367,
		ERR_NO_VALID_LANGUAGE_FILE_FOUND_FOR_VOICE_OUTPUT = 368,
		ERR_UVV_AUTODELETE_BTR = 369,
		E_BTR_CSV = 370,
		E_BTR_CSV_DELETE = 371,
		E_BTR_CSV_MOVE = 372,
		E_DRIVER_B0 = 373,
		E_PTH_UNEXPECTED = 374,
		E_SAVE_UNEXPECTED = 375,
		EditShiftModel = 376,
		Er0000 = 377,
		Er0028 = 378,
		Er0033 = 379,
		Er0063 = 380,
		Er0068 = 381,
		Er0079 = 382,
		Er0117 = 383,
		Er0147 = 384,
		Er0176 = 385,
		Er0177 = 386,
		Er0194 = 387,
		Er0234 = 388,
		ErrDatabase = 389,
		ErrDatanotLeadingShort = 390,
		ErrNumsValueOutOfRange = 391,
		ErrReadDb = 392,
		ErrUpdateCheck = 393,
		Err_Exception = 394,
		Error139 = 395,
		Error47 = 396,
		ErrorDeleteObj = 397,
		ErrorDeterminingOrders = 398,
		ErrorDisconnectingInfokey = 399,
		ErrorReadingTable = 400,
		ErrorRefreshAlarms = 401,
		ErrorRefreshAlarmsDatabase = 402,
		ErrorSqlDelete = 403,
		ErrorStartingDriver = 404,
		ErrorWhileQueryingDataFromDB = 405,
		FileNotFound = 406,
		FinanceCreditFromNotFound = 407,
		FinanceImportFileReadError = 408,
		GPSErrorViewGPS = 409,
		GUI_FORM_OPEN = 410,
		GetModuleNameError = 411,
		Global = 412,
		Goto_DoesNotExists = 413,
		GpsMousePositionError_13501 = 414,
		IO005 = 415,
		IO_WriteDeviceSettings = 416,
		InfoCenterCellFormattingError = 417,
		InformUserErrorShowCenterInfo = 418,
		InputDone = 419,
		InterlockDriverError = 420,
		InvalidCircuitTable = 421,
		InvalidFormat = 422,
		InvoiceThreadError = 423,
		KILL_IS_NOT_POSSIBLE = 424,
		KeyFehlerBeiErrorApiErrorAnzeige = 425,
		KeyProgrammierfehlerFrmOpenDbAutoSearch = 426,
		LogOpenedSoftwareModules = 427,
		LogicalModulProblem = 428,
		Main_InitError = 429,
		ManagerCloseError = 430,
		MekmObjectNotFound = 431,
		MessageStandard = 432,
		MissingParameters = 433,
		ModulExport = 434,
		NO_ERROR = 435,
		NO_LICENCE_ERROR = 436,
		NoData = 437,
		NoMessage = 438,
		NoModulSelection = 439,
		NotDefinedYet = 440,
		Ok = 441,
		OnlineSoftwareModules = 442,
		OracleDeleteNoDataFound = 443,
		OrderException = 444,
		P212 = 445,
		PC030_Database = 446,
		ProblemWithModuleConnection = 447,
		Product_Logging_MessageFromDriver = 448,
		ProgramCodingError = 449,
		READ_HARDWARE_CONFIGURATION_FAILED = 450,
		RESUME_WAS_NOT_POSSIBLE = 451,
		ReadConfigConnectorDrivers = 452,
		ReadConfigDeviceDrivers = 453,
		ReadConfigFileDrivers = 454,
		ReadConfigForwarderDrivers = 455,
		ReadConfigPlugAndPlayDevices = 456,
		ReadData = 457,
		Read_XML = 458,
		RefreshError = 459,
		RemotingClientNotAvailable = 460,
		Resume_worker = 461,
		SETTINGS_AddDevice = 462,
		SQLServerError = 463,
		START_FAILED = 464,
		STOP_IS_NOT_POSSIBLE = 465,
		SUSPENDN_WAS_NOT_POSSIBLE = 466,
		SaveFileError = 467,
		SelectActiveChart = 468,
		SetConnectSolveErrorTimeout = 469,
		Set_worker_state = 470,
		Shutdown = 471,
		SocketException = 472,
		Software_modul_not_installed = 473,
		SqlCommandTimeoutExceed = 474,
		SqlConnectionErrorSelectData = 475,
		SqlConnectionTimeout = 476,
		SqlCreateError = 477,
		SqlDelete = 478,
		SqlExec = 479,
		SqlServerException = 480,
		StatemachineException = 481,
		StillLoading = 482,
		StopUnexpectedDriver = 483,
		StoppCalculationProcessError = 484,
		Stopp_worker = 485,
		StoredProcedureError = 486,
		SubClassNotFound = 487,
		Suspend_worker = 488,
		TranslatorError9_2 = 489,
		UVV_AUTO_DELETE = 490,
		UVV_DATE_JUMP = 491,
		UVV_LOOK_FOR_ALARMS = 492,
		UVV_START_WORKER = 493,
		UVV_STOP_WORKER = 494,
		UVV_TIMER_START_UVV_ALARM = 495,
		UnCompressError = 496,
		UnchangedParamerter = 497,
		UnhandledException = 498,
		Unknown = 499,
		UnknownProfileType = 500,
		UserCommand = 501,
		UserError = 502,
		UserInterface = 503,
		VisualizeDataNotLoaded = 504,
		Warn_SomeOrdersAreMissing = 505,
		WorkerErrorCannotStart = 506,
		WorkerErrorStop = 507,
		WorkerSevereException = 508,
		WorkerUserImportDeleteError = 509,
		WorkerUserImportMoveError = 510,
		WorkerWarningCannotStart = 511,
		_245_Err_Fenvebex_IniDepartureControl = 512,
		_251 = 513,
		btnNewCategory_Click = 514,
		dgvData_DataError = 515,
		eErrAssert = 516,
		notEnoughServicecalllogDiskspace = 517,
		serious_error = 518,
		sqlErrorload = 519,
		sqlServerError = 520,
		CreateDbCreateKeysError = 521,
		CreateDbNoDatabaseAdmin = 522,
		CreateDBSetpelCompSimple = 523,
		ButtonCreateClick = 524,
		MekmAlterFormGeneralError = 525,
		StatisticError = 526,
		StartStatisticError = 527,
		SynoTixNotInstalled = 528,
		SynoTixCouldNotCreate = 529,
		SynoTixErrorUnknown = 530,
		XlsExportCancelled = 531,
		XlsExportRuntimeError = 532,
		ErrFormsInternalError = 533,
		ErrOutlook = 534,
		MsgOutlookNotFound = 535,
		EvvaRexCrashPushGeneral = 536,
		EvvaRexOnlinePush = 537,
		BluetoothConnectionLost = 538,
		BluetoothDriverInfoEvent = 539,
		CannotReadModuleData = 540,
		CannotUpdateModuleStatus = 541,
		DriverUnableToCreateConnectionFromInfoEvent = 542,
		InvalidDriverConfig = 543,
		VisitDeviceUpdateError = 544,
		WorkerDbUpdateErrorRuntime = 545,
		WorkerDriverSub1 = 546,
		WorkerInlineUnexpectedError = 547,
		LannezoErrorNumFwException = 548,
		eDiskAccessError = 549,
		eModulDelayedWithCommand = 550,
		eUnknownModulError = 551,
		error_closeConnection = 552,
		error_writeSettings = 553,
		websocket_closingByException = 554,
		CommunicatorErrorTALBENOR = 555,
		SqlConnection = 556,


		/// <summary>
		/// Set far above the sequence so that it never collides with the consecutive codes below
		/// it.
		/// </summary>
		SelroniaDriverError = 10000
	}

	/// <summary>
	/// welche Treiber sollen gestartet werden
	/// </summary>
	[Flags]
	public enum FileDriverTypes {
		/// <summary>
		/// The values match the file-importer members of ConnectionDrivers (0x40000001 to
		/// 0x40000008), so a cast to ConnectionDrivers keeps the meaning.
		/// </summary>
		FileDriverFinanceImporter = 0x40000001,
		FileDriverUserImport = 0x40000002,
		FileDriverStatImport = 0x40000004,
		FileDriverBtrImport = 0x40000008,
		/// <summary>
		/// Alle Befehls-Treiber
		/// </summary>
		_All = (FileDriverFinanceImporter | FileDriverUserImport | FileDriverStatImport | FileDriverBtrImport),
	}

	/// <summary>
	/// A single filter row. Condition selects the comparison applied to Value. As a struct it is
	/// copied on assignment, so changing a field on a copy does not update the original row.
	/// </summary>
	public struct FilterItemType {
		public string ColumnName;
		public bool IsCrypted;
		public ConditionTypes Condition;
		public object Value;
		public Guid UserClassID;
	}

	/// <summary>
	/// Enum für Weiterleitungstreiber ins FileDriver-Scope
	/// </summary>
	[Flags]
	public enum ForwardConnectionTypes {
		/// <summary>
		/// Weiterleitungstreiber für eine Datei ins Scope FileDriver
		/// </summary>
		ForwardToFile = 0x00000100,
		/// <summary>
		/// Weiterleitungstreiber für eine Email ins Scope FileDriver
		/// </summary>
		ForwardToMail = 0x00000200,
		/// <summary>
		/// Weiterleitungstreiber für eine ActiveSync.conx Datei ins Scope FileDriver
		/// </summary>
		ForwardToActiveSync = 0x00000400,
		/// <summary>
		/// Alle Weiterleitungs-Treiber
		/// </summary>
		_All = (ForwardToFile | ForwardToMail | ForwardToActiveSync)
	}

	/// <summary>
	/// Enum für Hardware Verbindungstypen ins MekmHardwareConnection-Scope
	/// </summary>
	[Flags]
	public enum HardwareConnectionTypes {
		/// <summary>
		/// Direktanbindung
		/// </summary>
		Direct = 0x00000001,
		/// <summary>
		/// SerialPolling
		/// </summary>
		SerialPoll = 0x00000002,
		/// <summary>
		/// Wlan-Anbindung
		/// </summary>
		WLAN = 0x00000004,
		/// <summary>
		/// Bluetooth-Anbindung
		/// </summary>
		Bluetooth = 0x00000008,
		/// <summary>
		/// ModularPro-Anbindung
		/// </summary>
		ModularPro = 0x00000010,
		/// <summary>
		/// Fleet-Anbindung
		/// </summary>
		Fleet = 0x00000020,
		/// <summary>
		/// G3-Anbindung
		/// </summary>
		G3 = 0x00000040,
		/// <summary>
		/// Infrared-Anbindung
		/// </summary>
		Infrared = 0x00000080,

		/// <summary>
		/// EvroLin-Anbindung
		/// </summary>
		EvroLin = 0x00000800,

		/// <summary>
		/// Included in _All and in ConnectionDrivers._AllConnectors. Fleet is in this _All but not
		/// in ConnectionDrivers._AllConnectors.
		/// </summary>
		IndoorLocator = 0x00001000,

		/// <summary>
		/// Alle Treiber
		/// </summary>
		_All = (Direct | SerialPoll | WLAN | Bluetooth | ModularPro | Fleet | G3 | Infrared | EvroLin | IndoorLocator)
	}

	/// <summary>
	/// Enum für Tristate-Anzeigen 
	/// </summary>
	public enum HasCellByteTypes {
		/// <summary>
		/// A tri-state value for the display. maybe (2) marks an undetermined state, so a bool
		/// conversion would lose it.
		/// </summary>
		no = 0,
		yes = 1,
		maybe = 2
	}

	/// <summary>
	/// Stored as a byte. The order of the values does not follow the order of events in time, so do
	/// not compare them with less-than.
	/// </summary>
	public enum HybridBatDateTypes : byte {
		/// <summary>
		/// Datenbank-Datenzurücksetzung
		/// </summary>
		DbUpdate = 0,
		/// <summary>
		/// Initial-Datum
		/// </summary>
		Init = 1,
		/// <summary>
		/// Erster Austausch
		/// </summary>
		XChange = 2,
		/// <summary>
		/// Vor-Datum aus Log bestimmt (kein Batteriewechsel)
		/// </summary>
		PreInit = 3,
		/// <summary>
		/// Datum des Batteriewechsels
		/// </summary>
		BatChange = 4,
		/// <summary>
		/// Manuelles Datum
		/// </summary>
		Manual = 5,
	}

	/// <summary>
	/// Die möglichen Hybridgrunddaten
	/// </summary>
	public enum HybridProfileTypes {
		/// <summary>
		/// Benutzer hat keins ausgewählt "keins" als Wert soll aber in die Datenbank  ;-)
		/// </summary>
		none = -1,
		/// <summary>
		/// crashplus
		/// </summary>
		CrashPlus = 2,
		/// <summary>
		/// basicsmart
		/// </summary>
		basicsmart = 20,
		/// <summary>
		/// smartlock
		/// </summary>
		smartlock = 21,
		/// <summary>
		/// hybrid
		/// </summary>
		hybrid = 22,
		/// <summary>
		/// ModularPro
		/// </summary>
		modularPro = 23,
		/// <summary>
		/// crashduo
		/// </summary>
		crashduo = 41,
		/// <summary>
		/// crashremote
		/// </summary>
		crashremote = 42,
		/// <summary>
		/// KPI
		/// </summary>
		kpi = 101,
		/// <summary>
		/// finance
		/// </summary>
		finance = 102,
		/// <summary>
		/// shiftmodel
		/// </summary>
		shiftmodel = 201,
		/// <summary>
		/// holidaylist
		/// </summary>
		holidaylist = 202
	}

	/// <summary>
	/// Implementations expose a switch that can be read and written to suspend plug-and-play
	/// handling.
	/// </summary>
	public interface IMekmPlugAndPlay
	{
		bool SuspendPlugAndPlay { get; set; }

	}
	/// <summary>
	/// The X-prefixed interfaces each expose one read-only display value and let callers read that
	/// value without knowing the concrete type.
	/// </summary>
	public interface IMekmXPkNumber {
		string XPkNumber { get; }
	}

	/// <summary>
	/// The same name in both orders, first-last and last-first.
	/// </summary>
	public interface IMekmXFirstNameLastName {
		string XFirstNameLastName { get; }

		string XLastNameFirstName { get; }
	}
	/// <summary>
	/// A read-only icon reference as a string.
	/// </summary>
	public interface IMekmXIcon {
		string XIcon {
			get;
		}
	}
	/// <summary>
	/// A read-only display name.
	/// </summary>
	public interface IMekmXName {
		string XName {
			get;
		}
	}

	/// <summary>
	/// Selection is exchanged as string sequences of IDs and of node names, while SelectedMainGroup
	/// is a Guid.
	/// </summary>
	public interface ITreeViewSelectNodes {
		IEnumerable<string> GetSelectedIDs();
		Guid SelectedMainGroup { get; }
		IEnumerable<string> GetSelectedNodes();

		void SelectNodes(IEnumerable<string> SelectedNodeNames);
	}
	/// <summary>
	/// Codes of the log entries. Up to 0xFF the byte codes of device log entries, with the module
	/// events the program derives from them in the gaps; from 0x100 on the entries of the other
	/// module families, the program and the services, which the log stores as numbers. An
	/// arbitrary number cast to this enum may not match any named member.
	/// </summary>
	public enum LogActions : short {
		Unknown = 0x00,
		PowerOn = 0x01,
		PowerOff = 0x02,
		PowerFluctuation = 0x03,
		PowerOffFailure = 0x04,
		PowerOnRestart = 0x05,
		LogOff = 0x06,
		LogOffSeat = 0x07,
		LogOn = 0x08,
		EventUsedOn = 0x09,
		EventUsedOff = 0x0A,
		Event1On = 0x0B,
		Event1Off = 0x0C,
		Event2On = 0x0D,
		Event2Off = 0x0E,
		ResetCrash = 0x0F,
		CrashFlashLampOn = 0x11,
		CrashRelaisOn = 0x12,
		ActiveCrash = 0x14,
		ActiveCrashI = 0x15,
		ActiveCrashII = 0x16,
		ActiveCrashIII = 0x17,
		ActiveCrash0 = 0x18,
		PassiveCrash = 0x19,
		PassiveCrashI = 0x1A,
		PassiveCrashII = 0x1B,
		PassiveCrashIII = 0x1C,
		PassiveCrash0 = 0x1D,
		ModulChangeInit = 0x28,
		MemConfig = 0x29,
		Reset = 0x2A,
		CrashFlashLampTempOff = 0x2B,
		FirmwareUpdate = 0x46,
		DMConfigChanged = 0x47,
		InternalParam = 0x48,
		ModulAddressChanded = 0x49,
		BtrChanged = 0x4A,
		EffBtrChanged = 0x4B,
		ConfigByte1Changed = 0x4C,
		ConfigByte2Changed = 0x4D,
		/// <summary>
		/// ClockSetStart data = 00 00 00 00 00 00 4e 20 + Zeit in Sekunden
		/// </summary>
		ClockSetStart = 0x4E,
		/// <summary>
		/// ClockSetEnd data = DM_Clock - aktuelle Zeit in Sekunden
		/// </summary>
		ClockSetEnd = 0x4F,
		/// <summary>
		/// 0x50 and 0x51 share names with BtrStateTypes members but carry different numbers. The
		/// two enums must not be cast into each other.
		/// </summary>
		BtrValuePowerOn = 0x50,
		BtrValueCyclic = 0x51,
		BtrValueBtrChanged = 0x52,
		BtrValueEffChanged = 0x53,
		Log_ExtendedStatusLog = 0x54,
		Log_Maintenance_BtrWarning_LimitChanged = 0x55,
		Log_Maintenance_BtrAlarm_LimitChanged = 0x56,
		Log_Maintenance_BtrOverdue_LimitChanged = 0x57,
		Log_Maintenance_EffWarning_LimitChanged = 0x58,
		Log_Maintenance_EffAlarm_LimitChanged = 0x59,
		Log_Maintenance_EffOverdue_LimitChanged = 0x5A,
		Log_Maintenance_UvvWarning_LimitChanged = 0x5B,
		Log_Maintenance_UvvAlarm_LimitChanged = 0x5C,
		Log_Maintenance_UvvOverdue_LimitChanged = 0x5D,
		Log_Maintenance_BtrWarning_LimitUnchanged = 0x5E,
		Log_Maintenance_BtrAlarm_LimitUnchanged = 0x5F,
		Log_Maintenance_BtrOverdue_LimitUnchanged = 0x60,
		Log_Maintenance_EffWarning_LimitUnchanged = 0x61,
		Log_Maintenance_EffAlarm_LimitUnchanged = 0x62,
		Log_Maintenance_EffOverdue_LimitUnchanged = 0x63,
		Log_Maintenance_UvvWarning_LimitUnchanged = 0x64,
		Log_Maintenance_UvvAlarm_LimitUnchanged = 0x65,
		Log_Maintenance_UvvOverdue_LimitUnchanged = 0x66,
		GarageModeOn = 0x67,
		BtrWarningOn = 0x68,
		EffWarningOn = 0x69,
		UvvWarningOn = 0x6A,
		BtrAlarmOn = 0x6B,
		EffAlarmOn = 0x6C,
		UvvAlarmOn = 0x6D,
		BtrOverdueOn = 0x6E,
		EffOverdueOn = 0x6F,
		UvvOverdueOn = 0x70,
		GarageModeOff = 0x71,
		BtrWarningOff = 0x72,
		EffWarningOff = 0x73,
		UvvWarningOff = 0x74,
		BtrAlarmOff = 0x75,
		EffAlarmOff = 0x76,
		UvvAlarmOff = 0x77,
		BtrOverdueOff = 0x78,
		EffOverdueOff = 0x79,
		UvvOverdueOff = 0x7A,
		BattReaderError = 0x7B,
		BattMissing = 0x7C,
		BattInvalid = 0x7D,
		BattValid = 0x7E,
		BatteryLog = 0x7F,
		FlashErasedOK = 0x80,
		FlashErasedError = 0x81,
		FlashPageErasedOK = 0x82,
		FlashPageErasedError = 0x83,
		LogPointerWasCorrupted = 0x84,
		SmartLockConfigByte1Changed = 0x85,
		ElektrolytLow = 0x86,
		ElektrolyOK = 0x87,
		BatELS_Error = 0x88,
		BatELS_ElektrolytOK = 0x89,
		BatELS_ElektrolytLow = 0x8A,
		DepartureControlOK = 0x8B,
		DepartureControlWarning = 0x8C,
		DepartureControlAlarm = 0x8D,
		BatELS_LOGOFF = 0x8E,
		PowerOnRestartWatchdog = 0x90,
		DepartureControlStart = 0x91,
		DepartureControlAbortByUser = 0x92,
		DepartureControlAbortbyTimeout = 0x93,
		VDIConfigByteChanged = 0x95,
		VDICANStarted = 0x96,
		VDICANStopped = 0x97,
		VDICANCommErrorOn = 0x98,
		VDICANCommErrorOff = 0x99,
		VDICANDataErrorOn = 0x9A,
		VDICANDataErrorOff = 0x9B,
		LoadSensor_Error = 0x9C,
		LoadSensor_MAC_Changed = 0x9D,
		LoadSensor_LoadOn = 0x9E,
		LoadSensor_LoadOff = 0x9F,
		PositionMAC = 0xA0,
		PositionGPS = 0xA1,
		PositionError = 0xA2,
		Dataprotection = 0xFC,
		EEPromError = 0xFD,
		/// <summary>
		/// DisplayLocked = 254,
		/// </summary> 
		DisplayLocked = 0xFE,
		UnknownSpecialTransponder = 0xFF,
		// The events the program derives from the device codes (stored in the log as one byte).
		BtrCorrection = 0x10,
		CS3DirectCrashData = 0x13,
		CS3ExtendRingLog = 0x1E,
		CS3RepeatingCrash = 0x1F,
		CS3RepeatingOffsetRecalculation = 0x20,
		CS3RepeatingOffsetReset = 0x21,
		CS3RepeatingOffsetTooLow = 0x22,
		CS3RepeatingWithStrongCrash = 0x23,
		CS3ResetByCrash = 0x24,
		CS3ShortTimeRingLog = 0x25,
		CS3SizeRingLog = 0x26,
		ChargeARS = 0x27,
		Crash = 0x2C,
		CrashAndRelaisOff = 0x2D,
		CrashAndRelaisOn = 0x2E,
		CrashCalibrationAs = 0x2F,
		CrashOn = 0x30,
		CrashRelPassive = 0x31,
		CrashRelPassiveFlashOffset = 0x32,
		CrashResetAsOld = 0x33,
		DeviceOn = 0x34,
		DeviceReset = 0x35,
		DeviceWakeUp = 0x36,
		EffCorrection = 0x37,
		ElektrolytOn = 0x38,
		Event1LowHigh = 0x39,
		Event2LowHigh = 0x3A,
		GarageOff = 0x3B,
		GarageOn = 0x3C,
		LeaveGarage = 0x3D,
		LoadSensorOff = 0x3E,
		LoadSensorOn = 0x3F,
		LockAuth = 0x40,
		LogOnUser = 0x41,
		Login = 0x42,
		MasterLoginExit = 0x43,
		Measure = 0x44,
		ModulProductionData = 0x45,
		PowerEntry = 0x8F,
		PowerOffBtr = 0x94,
		PowerOnBtr = 0xA3,
		PowerOnBtrFromStackReset = 0xA4,
		PowerOnF15 = 0xA5,
		SetToGarage = 0xA6,
		Shutdown = 0xA7,
		SystemTime = 0xA8,
		TimeChange = 0xA9,
		TimeIsChanged = 0xAA,
		UserEntry = 0xAB,
		// The entries of the other module families, the program and the services.
		AccessChanging = 0x100,
		AccessChangingOffline = 0x101,
		AccessDisable = 0x102,
		AccessDisableOffline = 0x103,
		AccessEnable = 0x104,
		AccessEnableOffline = 0x105,
		AdditionalCrashLightBarrierActive = 0x106,
		AdditionalCrashLightBarrierPassive = 0x107,
		AlarmDelayed_subscriber_41 = 0x108,
		AlarmPulseend_general_7 = 0x109,
		AlarmPulsepause_general_6 = 0x10A,
		AlarmPulsestart_general_8 = 0x10B,
		AlarmRingwaiting_general_4 = 0x10C,
		AlarmSilence_general_9 = 0x10D,
		AlarmStateEntry = 0x10E,
		AutoLogoff = 0x10F,
		AutomaticLogOff = 0x110,
		BatELS_BatteryReaderModule = 0x111,
		BatELS_Logoff = 0x112,
		BatELS_LongTermError = 0x113,
		BatELS_ProbeOK = 0x114,
		BatELS_RecalliberationError = 0x115,
		BatELS_ShortTermError = 0x116,
		BatELS_SystemOK = 0x117,
		BatElektrolytChanged_BatteryAGM = 0x118,
		BatElektrolytChanged_BatteryELS = 0x119,
		BatElektrolytChanged_BatteryNone = 0x11A,
		BatElektrolytChanged_MaintenenceToNoMaintenence = 0x11B,
		BatElektrolytChanged_NoMaintenenceToMaintenence = 0x11C,
		BatReaderError = 0x11D,
		BatReaderError_ErrorWhileReadingTransponder = 0x11E,
		BatReaderError_SlotEmptry = 0x11F,
		BatterielesefehlerUnvollst = 0x120,
		BatteriewechselFehltUnvollst = 0x121,
		BatteryAddressChanged = 0x122,
		BatteryAlr = 0x123,
		BatteryAlrReset = 0x124,
		BatteryCapacity = 0x125,
		BatteryCriLimitChanged = 0x126,
		BatteryCriValueChanged = 0x127,
		BatteryCri_Off_TransponderReceived = 0x128,
		BatteryCri_On_TransponderReceived = 0x129,
		BatteryEffAddressChanged = 0x12A,
		BatteryEffCriLimitChanged = 0x12B,
		BatteryEffCriValueChanged = 0x12C,
		BatteryEffCri_Off_TransponderReceived = 0x12D,
		BatteryEffCri_On_TransponderReceived = 0x12E,
		BatteryEffOverdueLimitChanged = 0x12F,
		BatteryEffOverdueValueChanged = 0x130,
		BatteryEffOverdue_Off_TransponderReceived = 0x131,
		BatteryEffOverdue_On_TransponderReceived = 0x132,
		BatteryEffWarningLimitChanged = 0x133,
		BatteryEffWarningValueChanged = 0x134,
		BatteryEffWarning_Off_TransponderReceived = 0x135,
		BatteryEffWarning_On_TransponderReceived = 0x136,
		BatteryFailureCurrent = 0x137,
		BatteryFailureData = 0x138,
		BatteryFailureLockedNachCounter = 0x139,
		BatteryFailureVoltage = 0x13A,
		BatteryLow = 0x13B,
		BatteryLowReset = 0x13C,
		BatteryNew = 0x13D,
		BatteryOK = 0x13E,
		BatteryOverdueLimitChanged = 0x13F,
		BatteryOverdueValueChanged = 0x140,
		BatteryOverdue_Off_TransponderReceived = 0x141,
		BatteryOverdue_On_TransponderReceived = 0x142,
		BatteryRequest = 0x143,
		BatterySettingsRequest = 0x144,
		BatterySettingsStatus = 0x145,
		BatteryStatus = 0x146,
		BatteryUvvCriLimitChanged = 0x147,
		BatteryUvvCriValueChanged = 0x148,
		BatteryUvvCri_Off_TransponderReceived = 0x149,
		BatteryUvvCri_On_TransponderReceived = 0x14A,
		BatteryUvvOverdueLimitChanged = 0x14B,
		BatteryUvvOverdueValueChanged = 0x14C,
		BatteryUvvOverdue_Off_TransponderReceived = 0x14D,
		BatteryUvvOverdue_On_TransponderReceived = 0x14E,
		BatteryUvvWarningLimitChanged = 0x14F,
		BatteryUvvWarningValueChanged = 0x150,
		BatteryUvvWarning_Off_TransponderReceived = 0x151,
		BatteryUvvWarning_On_TransponderReceived = 0x152,
		BatteryValueCyclicLogging = 0x153,
		BatteryValueEffChanged = 0x154,
		BatteryValueInnerChanged = 0x155,
		BatteryValuePowerOnLogging = 0x156,
		BatteryWarningLimitChanged = 0x157,
		BatteryWarningValueChanged = 0x158,
		BatteryWarning_Off_TransponderReceived = 0x159,
		BatteryWarning_On_TransponderReceived = 0x15A,
		BronzeMeasurement = 0x15B,
		BtrEntry = 0x15C,
		BtrEntryNextDay = 0x15D,
		BtrExceed = 0x15E,
		BtrLimitChanged = 0x15F,
		BtrResettedTries = 0x160,
		ChangeExtendedStatus = 0x161,
		Change_Btr_Stored = 0x162,
		Change_Btr_Stored_File = 0x163,
		ClockChange = 0x164,
		ClockChange_Offset = 0x165,
		ClockChange_Timeout = 0x166,
		CloseDoorView = 0x167,
		Command = 0x168,
		CommandDataChanged = 0x169,
		CommandDataLockFaliure = 0x16A,
		CommandDataLost = 0x16B,
		CommandRemote = 0x16C,
		CommissionCopy = 0x16D,
		CommissionSave = 0x16E,
		ConfigClockStart = 0x16F,
		ConfigClockTimeZone = 0x170,
		ConfigCommunicationSetup = 0x171,
		ConfigDataChanged = 0x172,
		ConfigDataInvalid = 0x173,
		ConfigDataLockFaliure = 0x174,
		ConfigDataLost = 0x175,
		ConfigRoomMeasurementTyp = 0x176,
		ConfigTypeError = 0x177,
		ConfigWriteError = 0x178,
		ConfigurationDataChanged = 0x179,
		CrashActionCleared = 0x17A,
		CrashActive = 0x17B,
		CrashActiveDia2 = 0x17C,
		CrashActiveDia3 = 0x17D,
		CrashActiveDia4 = 0x17E,
		CrashActiveDia5 = 0x17F,
		CrashActiveModeActive = 0x180,
		CrashActiveModeActiveRelais = 0x181,
		CrashActiveModeI = 0x182,
		CrashActiveModeII = 0x183,
		CrashActiveModeIII = 0x184,
		CrashAlarmActive15 = 0x185,
		CrashAlarmActivePF469Unknown = 0x186,
		CrashAlarmActivePF469_15 = 0x187,
		CrashAlarmActiveShort = 0x188,
		CrashAlarmActiveUnknown = 0x189,
		CrashAlarmPassive15 = 0x18A,
		CrashAlarmPassivePF469_15 = 0x18B,
		CrashAlarmPassiveShort = 0x18C,
		CrashAlarmPassiveUnknown = 0x18D,
		CrashAlarmPassiveVarioUnknown = 0x18E,
		CrashAs = 0x18F,
		CrashAuth = 0x190,
		CrashAuthAs = 0x191,
		CrashCV1Active = 0x192,
		CrashCV1Passive = 0x193,
		CrashCV2Active = 0x194,
		CrashCV2Passive = 0x195,
		CrashCV3Active = 0x196,
		CrashCV3Passive = 0x197,
		CrashCalibration = 0x198,
		CrashContactOn = 0x199,
		CrashDetectedActive = 0x19A,
		CrashDetectedActive_FlashLampOn = 0x19B,
		CrashDetectedActive_ImpulseSent = 0x19C,
		CrashDetectedActive_ThroughCS = 0x19D,
		CrashDetectedActive_ThroughCSWithData = 0x19E,
		CrashDetectedActive_ThroughCSWithDummy = 0x19F,
		CrashDetectedActive_ThroughCSWithDump = 0x1A0,
		CrashDetectedPassive = 0x1A1,
		CrashDetectedPassive_ThroughCS = 0x1A2,
		CrashDetectedPassive_ThroughCSWithData = 0x1A3,
		CrashDetectedPassive_ThroughCSWithDummy = 0x1A4,
		CrashDetectedPassive_ThroughCSWithDump = 0x1A5,
		CrashFatal = 0x1A6,
		CrashForzaActive = 0x1A7,
		CrashForzaPassive = 0x1A8,
		CrashForzaResetPassive = 0x1A9,
		CrashHigh = 0x1AA,
		CrashLightBarrierActive = 0x1AB,
		CrashLightBarrierPassive = 0x1AC,
		CrashLow = 0x1AD,
		CrashMedium = 0x1AE,
		CrashModeOff = 0x1AF,
		CrashModeOn = 0x1B0,
		CrashMuseoActive = 0x1B1,
		CrashNone = 0x1B2,
		CrashNormalActive = 0x1B3,
		CrashNormalPassive = 0x1B4,
		CrashNormalResetPassive = 0x1B5,
		CrashObvelixActive = 0x1B6,
		CrashObvelixPassive = 0x1B7,
		CrashObvelixResetPassive = 0x1B8,
		CrashOff = 0x1B9,
		CrashOutputBtr = 0x1BA,
		CrashOutputBtrV24 = 0x1BB,
		CrashPassive = 0x1BC,
		CrashPassiveDia2 = 0x1BD,
		CrashPassiveDia3 = 0x1BE,
		CrashPassiveDia4 = 0x1BF,
		CrashPassiveDia5 = 0x1C0,
		CrashPassiveModeActive = 0x1C1,
		CrashPassiveModeActiveRelais = 0x1C2,
		CrashPassiveModeI = 0x1C3,
		CrashPassiveModeII = 0x1C4,
		CrashPassiveModeIII = 0x1C5,
		CrashReboot = 0x1C6,
		CrashRelease = 0x1C7,
		CrashReleaseAs = 0x1C8,
		CrashReleaseRelais = 0x1C9,
		CrashReset = 0x1CA,
		CrashResetPushButton = 0x1CB,
		CrashResetStart = 0x1CC,
		Crash_Active_III_threshold = 0x1CD,
		Crash_Active_II_threshold = 0x1CE,
		Crash_Active_I_threshold = 0x1CF,
		Crash_Active_Trigger = 0x1D0,
		Crash_Active_Trigger_I_EventCounter = 0x1D1,
		Crash_FlashLamp_On = 0x1D2,
		Crash_OutputSet_10 = 0x1D3,
		Crash_Passive_III_threshold = 0x1D4,
		Crash_Passive_II_threshold = 0x1D5,
		Crash_Passive_I_threshold = 0x1D6,
		Crash_Passive_Trigger = 0x1D7,
		Crash_Passive_Trigger_I_EventCounter = 0x1D8,
		Crash_Relay_On = 0x1D9,
		Crash_Reset = 0x1DA,
		Ctrl_EffectiveOff = 0x1DB,
		Ctrl_EffectiveOn = 0x1DC,
		Ctrl_Login = 0x1DD,
		Ctrl_Logout = 0x1DE,
		Ctrl_Logout_Seat = 0x1DF,
		CustomEvent1Off = 0x1E0,
		CustomEvent1On = 0x1E1,
		CustomEvent2Off = 0x1E2,
		CustomEvent2On = 0x1E3,
		DEP_CheckInGreen = 0x1E4,
		DEP_CheckInRed = 0x1E5,
		DEP_CheckInYellow = 0x1E6,
		DP_C1_BrokenS = 0x1E7,
		DP_C1_OnlyI = 0x1E8,
		DP_C2_BrokenS = 0x1E9,
		DP_C2_OnlyI = 0x1EA,
		DP_C3_BrokenS = 0x1EB,
		DP_C3_OnlyI = 0x1EC,
		DP_CS_LevelI = 0x1ED,
		DP_CS_LevelS = 0x1EE,
		DP_CX_BrokenS = 0x1EF,
		DP_CX_OnlyI = 0x1F0,
		DP_Reset = 0x1F1,
		DelayedOn = 0x1F2,
		Delivery = 0x1F3,
		DepartureAbort = 0x1F4,
		DepartureAbortError = 0x1F5,
		DepartureControlCanceled = 0x1F6,
		DepartureControlError = 0x1F7,
		DepartureControlOk = 0x1F8,
		DepartureControl_AbortedByTimeout = 0x1F9,
		DepartureControl_AbortedByUser = 0x1FA,
		DepartureControl_Canceled_SOC_not_Reached = 0x1FB,
		DepartureControl_ProtocolStored = 0x1FC,
		DepartureControl_ProtocolStored_DriveOffScreen = 0x1FD,
		DepartureControl_ProtocolStored_DriveOnScreen = 0x1FE,
		DepartureControl_Start = 0x1FF,
		DepartureStart = 0x200,
		DeparturecontrolLocked = 0x201,
		DeparturecontrolNotLocked = 0x202,
		DeparturecontrolOK = 0x203,
		DeparturecontrolUser = 0x204,
		DirectCrashData = 0x205,
		DrivingSensorError = 0x206,
		DrivingSensorOff = 0x207,
		DrivingSensorOn = 0x208,
		EEproError = 0x209,
		EV_BatIncreasedLoad = 0x20A,
		EV_ContinueEvent1 = 0x20B,
		EV_ContinueEvent2 = 0x20C,
		EV_ElektrolytLow = 0x20D,
		EV_ElektrolytMin = 0x20E,
		EV_ElektrolytOk = 0x20F,
		EV_ElektrolytOkLow = 0x210,
		EV_ElektrolytPlus = 0x211,
		EV_KEY_In_Access = 0x212,
		EV_KEY_Out_Access = 0x213,
		EV_StartEvent1 = 0x214,
		EV_StartEvent2 = 0x215,
		EffExceed = 0x216,
		EffLimitChanged = 0x217,
		EffOff = 0x218,
		EffOn = 0x219,
		EffPrepare = 0x21A,
		EffResettedTries = 0x21B,
		EffTest = 0x21C,
		ElectrolytBlock = 0x21D,
		ElectrolytEngine = 0x21E,
		ElectrolytGarage = 0x21F,
		ElektrolytOK = 0x220,
		ElektrolytOff = 0x221,
		ElektrolytUserReset = 0x222,
		Error = 0x223,
		ErrorSpecialTransponder = 0x224,
		EvalConverterOff = 0x225,
		EvalConverterOn = 0x226,
		EvalSwitchOff = 0x227,
		EvalSwitchOn = 0x228,
		Event1 = 0x229,
		Event1AndARS = 0x22A,
		Event1AndARSStart = 0x22B,
		Event1HighLow = 0x22C,
		Event1_Off = 0x22D,
		Event1_On = 0x22E,
		Event2 = 0x22F,
		Event2HighLow = 0x230,
		Event2Start = 0x231,
		Event2_Off = 0x232,
		Event2_On = 0x233,
		EventWarning = 0x234,
		Event_1_Off = 0x235,
		Event_1_On = 0x236,
		Event_2_Off = 0x237,
		Event_2_On = 0x238,
		Exchange_uncorrectable_Load_Due = 0x239,
		Exchange_uncorrectable_Load_Limit_Due = 0x23A,
		Exchange_uncorrectable_Load_Limit_Overdue = 0x23B,
		Exchange_uncorrectable_Load_Limit_Warning = 0x23C,
		Exchange_uncorrectable_Load_Overdue = 0x23D,
		Exchange_uncorrectable_Load_Warning = 0x23E,
		ExtendedStatus = 0x23F,
		ExtendedStatusLog = 0x240,
		EzkParaReset = 0x241,
		Firmware_Deleted_TransponderB_Received = 0x242,
		Firmware_Deleted_TransponderP_Received = 0x243,
		Firmware_Deleted_TransponderP_p_Received = 0x244,
		Firmware_Deleted_TransponderR_Received = 0x245,
		FlashEraseError = 0x246,
		FlashEraseOK = 0x247,
		FlashLampActivateReset = 0x248,
		FlashLampOn = 0x249,
		FlashPageEraseError = 0x24A,
		FlashPageEraseOK = 0x24B,
		GPRS_attach_manual_137 = 0x24C,
		GPRS_attach_startup_136 = 0x24D,
		GPRS_attachpdp_failed_135 = 0x24E,
		GPRS_attachpdp_ok_134 = 0x24F,
		GPRS_detach_fromon_84 = 0x250,
		GPRS_detach_manual_83 = 0x251,
		GPRS_detachtimeout_80 = 0x252,
		GPRS_detachtimeout_failed_82 = 0x253,
		GPRS_detachtimeout_ok_81 = 0x254,
		GPRS_event_100 = 0x255,
		GPRS_event_101 = 0x256,
		GPRS_event_102 = 0x257,
		GPRS_event_103 = 0x258,
		GPRS_event_104 = 0x259,
		GPRS_event_105 = 0x25A,
		GPRS_event_106 = 0x25B,
		GPRS_event_107 = 0x25C,
		GPRS_event_108 = 0x25D,
		GPRS_event_109 = 0x25E,
		GPRS_event_110 = 0x25F,
		GPRS_event_111 = 0x260,
		GPRS_event_112 = 0x261,
		GPRS_event_113 = 0x262,
		GPRS_event_114 = 0x263,
		GPRS_event_115 = 0x264,
		GPRS_event_116 = 0x265,
		GPRS_event_117 = 0x266,
		GPRS_event_118 = 0x267,
		GPRS_event_119 = 0x268,
		GPRS_event_120 = 0x269,
		GPRS_event_121 = 0x26A,
		GPRS_event_122 = 0x26B,
		GPRS_event_123 = 0x26C,
		GPRS_event_124 = 0x26D,
		GPRS_event_125 = 0x26E,
		GPRS_event_126 = 0x26F,
		GPRS_event_127 = 0x270,
		GPRS_event_138 = 0x271,
		GPRS_event_142 = 0x272,
		GPRS_event_85 = 0x273,
		GPRS_event_86 = 0x274,
		GPRS_event_87 = 0x275,
		GPRS_event_88 = 0x276,
		GPRS_event_89 = 0x277,
		GPRS_event_90 = 0x278,
		GPRS_event_91 = 0x279,
		GPRS_event_92 = 0x27A,
		GPRS_event_93 = 0x27B,
		GPRS_event_94 = 0x27C,
		GPRS_event_95 = 0x27D,
		GPRS_event_96 = 0x27E,
		GPRS_event_97 = 0x27F,
		GPRS_event_98 = 0x280,
		GPRS_event_99 = 0x281,
		GPRS_signal_lost_130 = 0x282,
		GPRS_signal_low_131 = 0x283,
		GPRS_signal_noservice_129 = 0x284,
		GPRS_signal_restored_128 = 0x285,
		Garage = 0x286,
		GarageCloseBtr = 0x287,
		GarageMode = 0x288,
		GarageOpenBtr = 0x289,
		GarageOpenView = 0x28A,
		HighLightReaderFound = 0x28B,
		HumidityAlarmDiffOff = 0x28C,
		HumidityAlarmDiffOn = 0x28D,
		HumidityAlarmLowerOff = 0x28E,
		HumidityAlarmLowerOn = 0x28F,
		HumidityAlarmUpperOff = 0x290,
		HumidityAlarmUpperOn = 0x291,
		IdleShutdown = 0x292,
		Init = 0x293,
		InternalParameterChanged = 0x294,
		IntervallTimerResetApi = 0x295,
		IntervallTimerResetSend = 0x296,
		IntervallTimerStartApi = 0x297,
		IntervallTimerStartSend = 0x298,
		LiftTransporterLoadLimitAlarm = 0x299,
		LiftTransporterLoadLimitOverdue = 0x29A,
		LiftTransporterLoadLimitWarning = 0x29B,
		LiftTransporterTimeLimitAlarm = 0x29C,
		LiftTransporterTimeLimitOverdue = 0x29D,
		LiftTransporterTimeLimitWarning = 0x29E,
		LimitAlarmCounter = 0x29F,
		LimitAlarmCounterOff = 0x2A0,
		LimitAlarmTime = 0x2A1,
		LimitAlarmTimeCounter = 0x2A2,
		LimitAlarmTimeCounterOff = 0x2A3,
		LimitAlarmTimeOff = 0x2A4,
		LimitChangedAccErr = 0x2A5,
		LimitChangedAccOk = 0x2A6,
		LimitChangedAccOverdueOk = 0x2A7,
		LimitChangedErr = 0x2A8,
		LimitChangedOk = 0x2A9,
		LimitChangedOverdueErr = 0x2AA,
		LimitChangedOverdueErrOk = 0x2AB,
		LimitChangedOverdueOk = 0x2AC,
		LimitChangedOverdueOkErr = 0x2AD,
		LimitOverdueCounter = 0x2AE,
		LimitOverdueCounterOff = 0x2AF,
		LimitOverdueTime = 0x2B0,
		LimitOverdueTimeCounter = 0x2B1,
		LimitOverdueTimeCounterOff = 0x2B2,
		LimitOverdueTimeOff = 0x2B3,
		LimitUnchangedAccErr = 0x2B4,
		LimitUnchangedAccOk = 0x2B5,
		LimitUnchangedAccOverdueOk = 0x2B6,
		LimitUnchangedErr = 0x2B7,
		LimitUnchangedOk = 0x2B8,
		LimitUnchangedOverdueErr = 0x2B9,
		LimitUnchangedOverdueErrOk = 0x2BA,
		LimitUnchangedOverdueOk = 0x2BB,
		LimitUnchangedOverdueOkErr = 0x2BC,
		LimitWarningCounter = 0x2BD,
		LimitWarningCounterOff = 0x2BE,
		LimitWarningTime = 0x2BF,
		LimitWarningTimeCounter = 0x2C0,
		LimitWarningTimeCounterOff = 0x2C1,
		LimitWarningTimeOff = 0x2C2,
		LoadSensorDefective = 0x2C3,
		LoadSensorError = 0x2C4,
		LoadSensorEvent_NoUseCasesDetected_511 = 0x2C5,
		LoadSensorEvent_UseCasesDetected_510 = 0x2C6,
		LocationChange = 0x2C7,
		LockAuthFailAs = 0x2C8,
		LockAuthStart = 0x2C9,
		LockAuthStartRandomized = 0x2CA,
		LockAuthSuccessAs = 0x2CB,
		LockLatched = 0x2CC,
		LockLatchedBatMissing = 0x2CD,
		LockLatchedLowBat = 0x2CE,
		LockLatchedReaderFailure = 0x2CF,
		LockUnlatched = 0x2D0,
		LockUnlatchedReaderFailure = 0x2D1,
		LogDataLost = 0x2D2,
		LogIO = 0x2D3,
		LogIn = 0x2D4,
		LogOffUserAnotherUser = 0x2D5,
		LogOffUserCommand = 0x2D6,
		LogOffUserSessionChanged = 0x2D7,
		LogOffUserTimeout = 0x2D8,
		LogOut = 0x2D9,
		LogOutWhenSeatLeft = 0x2DA,
		LogPointerCheckFailed = 0x2DB,
		LogPointerCorrected = 0x2DC,
		LogPointerCorrupted = 0x2DD,
		Log_OverwriteNone = 0x2DE,
		Log_OverwriteOld = 0x2DF,
		Log_RemoveNewest = 0x2E0,
		Logging_DepartureControlStarted_UserAccepted_505 = 0x2E1,
		Logging_LoadSensorErkannt_503 = 0x2E2,
		Logging_PositionData_GPS_Position_Available_513 = 0x2E3,
		Logging_Possition_Data_No_GPS_Info_512 = 0x2E4,
		Loggint_PositionData_GPS_Data_Unavailable_514 = 0x2E5,
		LoginView = 0x2E6,
		Logoff = 0x2E7,
		LogoutView = 0x2E8,
		MainDisableCompelling = 0x2E9,
		MainsLoss = 0x2EA,
		MainsReturn = 0x2EB,
		MainsSwitchGeneratorMains = 0x2EC,
		MainsSwitchMainsGenerator = 0x2ED,
		MaintenanceDue = 0x2EE,
		MaintenanceOverdue = 0x2EF,
		MaintenanceTimeLimitAlarm = 0x2F0,
		MaintenanceTimeLimitOverdue = 0x2F1,
		MaintenanceTimeLimitWarning = 0x2F2,
		MaintenanceWarning = 0x2F3,
		MasterEntry = 0x2F4,
		MasterLoginExitAs = 0x2F5,
		MekmOutputEffectiveOff = 0x2F6,
		MekmOutputEffectiveOn = 0x2F7,
		MemberConfigurationChanged = 0x2F8,
		MemoryErase = 0x2F9,
		MemoryEraseSecurity = 0x2FA,
		ModulProductionDisabled = 0x2FB,
		ModulProductionModulDisabledAlarm = 0x2FC,
		ModulProductionModulEnabledAlarm = 0x2FD,
		ModulProductionNice = 0x2FE,
		ModulProductionProcessing = 0x2FF,
		ModulProductionSiemensAS300BW = 0x300,
		ModulProductionSoftwareInactive = 0x301,
		ModulProductionStopped = 0x302,
		ModulProductionTimeout = 0x303,
		ModulProductionWaiting = 0x304,
		ModuleAddressChanged = 0x305,
		ModuleChangeStart = 0x306,
		NonDataprotection = Dataprotection,
		NonSoftwareActionLogic = DisplayLocked,
		NotGarage = 0x309,
		OffKey_general_0 = 0x30A,
		OffTime = 0x30B,
		OnKey_0 = 0x30C,
		OnKey_1 = 0x30D,
		OnTime = 0x30E,
		OpenCrashMinView = 0x30F,
		OpenCrashView = 0x310,
		OpenUserFor_AuthModulElementsBox = 0x311,
		OpenUserFor_RefreshUsedModuls = 0x312,
		OpenUserFor_RegisterSession = 0x313,
		PMOff_0815_157 = 0x314,
		PMOff_Doozer_149 = 0x315,
		PMOff_Dop_150 = 0x316,
		PMOff_Faultvalue_151 = 0x317,
		PMOff_Fuse_152 = 0x318,
		PMOff_Main_153 = 0x319,
		PMOff_Obd_154 = 0x31A,
		PMOff_PMCommand_160 = 0x31B,
		PMOff_Reset_161 = 0x31C,
		PMOff_Sensor_155 = 0x31D,
		PMOff_dopcrash_158 = 0x31E,
		PMOff_micro_159 = 0x31F,
		PMOff_vibcrash_156 = 0x320,
		PMOn_Reset_162 = 0x321,
		PassiveCrashAs = 0x322,
		PassiveCrashAuth = 0x323,
		PassiveCrashAuthAs = 0x324,
		PassiveCrashReleaseAs = 0x325,
		PositionLogin = 0x326,
		PositionLogout = 0x327,
		PositionPowerOn = 0x328,
		PowerExit = 0x329,
		PowerLostOff_general_255 = 0x32A,
		PowerOffBtrV23 = 0x32B,
		PowerOffBtrV24 = 0x32C,
		PowerOffCorrect = 0x32D,
		PowerOffPF469 = 0x32E,
		PowerOffSoft = 0x32F,
		PowerOnBrushes = 0x330,
		PowerOnBtrOpenCrash = 0x331,
		PowerOnBtrOpenCrashI = 0x332,
		PowerOnBtrOpenCrashII = 0x333,
		PowerOnBtrOpenCrashIII = 0x334,
		PowerOnBtrOpenCrashMin = 0x335,
		PowerOnBtrOpenCrashMinI = 0x336,
		PowerOnBtrOpenCrashMinII = 0x337,
		PowerOnBtrOpenCrashMinIII = 0x338,
		PowerOnBtrV23 = 0x339,
		PowerOnBtrV24 = 0x33A,
		PowerOnNT = 0x33B,
		PowerOnPF469 = 0x33C,
		PowerOnSoft = 0x33D,
		PowerOnTaster = 0x33E,
		ProtocolMissing = 0x33F,
		RadioReceive = 0x340,
		RadioReceiveRemote = 0x341,
		RadioRepeat = 0x342,
		RadioRepeatRemote = 0x343,
		RadioSend = 0x344,
		RadioSendRemote = 0x345,
		RadioSetStatusAlive = 0x346,
		RadioSetStatusAliveRemote = 0x347,
		RadioSetStatusDtc = 0x348,
		RadioSetStatusDtcDisabled = 0x349,
		RadioSetStatusDtcDisabledRemote = 0x34A,
		RadioSetStatusDtcRemote = 0x34B,
		RadioSetStatusStandby = 0x34C,
		RadioSetStatusStandbyRemote = 0x34D,
		ReMaintenanceLoadLimitAlarm = 0x34E,
		ReMaintenanceLoadLimitOerdue = 0x34F,
		ReMaintenanceLoadLimitWarning = 0x350,
		ReMaintenanceTimeLimitAlarm = 0x351,
		ReMaintenanceTimeLimitOerdue = 0x352,
		ReMaintenanceTimeLimitWarning = 0x353,
		ReceiveActiveNumber = 0x354,
		ReceiveCheck = 0x355,
		ReceiveConsistent = 0x356,
		ReceiveLoadOff = 0x357,
		ReceiveLoadOn = 0x358,
		ReceiveMaintenance = 0x359,
		ReceiveReady = 0x35A,
		ReceiveReset = 0x35B,
		ReceiveUserOff = 0x35C,
		ReceiveUserOn = 0x35D,
		ResetByCrash = 0x35E,
		ResetCrashAlarm = 0x35F,
		ResetUserRelease_user_15 = 0x360,
		RetireCopy = 0x361,
		RetireSave = 0x362,
		RtcSetTime = 0x363,
		RtcSetTimeBatMissed = 0x364,
		RtcSetTimeBatMissed_Fixed_by_NTP = 0x365,
		RtcSetTimeSeatOccupied = 0x366,
		Running1Started = 0x367,
		Running2Started = 0x368,
		RunningEnd = 0x369,
		RunningEnded = 0x36A,
		SB_DxLanding_customer_40 = 0x36B,
		SB_Mobil_Cancel_mobile_145 = 0x36C,
		SB_Mobil_Confirm_mobile_146 = 0x36D,
		SB_Mobil_Reconfirm_mobile_147 = 0x36E,
		SB_PC_Feedback_pc_140 = 0x36F,
		SB_PC_Reject_pc_141 = 0x370,
		SB_PC_Request_pc_139 = 0x371,
		SB_Trans815_Cancelmdx_14 = 0x372,
		SB_Trans815_Rejectmdx_13 = 0x373,
		SB_Trans815_Releasemdx_12 = 0x374,
		SB_Trans815_Requestmdx_11 = 0x375,
		SeatEntry = 0x376,
		SeatExit = 0x377,
		SeatLogoffError = 0x378,
		SecretDataLockFaliure = 0x379,
		SecretDataLost = 0x37A,
		SecurisGarageClose = 0x37B,
		SecurisGarageOpen = 0x37C,
		Sensor12AlarmDiffOff = 0x37D,
		Sensor12AlarmDiffOn = 0x37E,
		Sensor12AlarmLowerOff = 0x37F,
		Sensor12AlarmLowerOn = 0x380,
		Sensor12AlarmUpperOff = 0x381,
		Sensor12AlarmUpperOn = 0x382,
		SentActiveNumber = 0x383,
		SentCheck = 0x384,
		SentMaintenance = 0x385,
		SentReady = 0x386,
		SentRequest = 0x387,
		SentReset = 0x388,
		SetBtr = 0x389,
		SetBtrFile = 0x38A,
		SetClock = 0x38B,
		SetClockEnd = 0x38C,
		SetClockStart = 0x38D,
		SetOperationHours = 0x38E,
		SetOperationHoursRemote = 0x38F,
		SetupNT = 0x390,
		ShortCircuit = 0x391,
		ShortCircuitRelais = 0x392,
		SpecialEntry = 0x393,
		StartResetByReader = 0x394,
		StateLogAlarms = 0x395,
		StateLogBtr = 0x396,
		StateSetLimitsBtr = 0x397,
		TempFlashlampOff = 0x398,
		TemperatureAlarmDiffOff = 0x399,
		TemperatureAlarmDiffOn = 0x39A,
		TemperatureAlarmLowerOff = 0x39B,
		TemperatureAlarmLowerOn = 0x39C,
		TemperatureAlarmUpperOff = 0x39D,
		TemperatureAlarmUpperOn = 0x39E,
		TestAlarmEnd = 0x39F,
		TestAlarmStart = 0x3A0,
		TestWarningEnd = 0x3A1,
		TestWarningStart = 0x3A2,
		TimeChangeCorrection = 0x3A3,
		TimeChanged = 0x3A4,
		Trans_Unknown = 0x3A5,
		TransponderSpecialExtended3 = 0x3A6,
		Tx_RepetitionLog = 0x3A7,
		UB_EnterEvalMode_72 = 0x3A8,
		UB_Hardware_Flow_17 = 0x3A9,
		UB_Hardware_NoFlow_43 = 0x3AA,
		UB_KeyAuth_AuthorizeBothEvalMode_76 = 0x3AB,
		UB_KeyAuth_AuthorizeBoth_73 = 0x3AC,
		UB_KeyAuth_AuthorizeMinusEvalMode_77 = 0x3AD,
		UB_KeyAuth_AuthorizeMinus_74 = 0x3AE,
		UB_KeyAuth_AuthorizePlusEvalMode_133 = 0x3AF,
		UB_KeyAuth_AuthorizePlus_75 = 0x3B0,
		UB_KeyAuth_failed_71 = 0x3B1,
		UB_KeyAuth_ok_70 = 0x3B2,
		UB_NeedEvalMode_253 = 0x3B3,
		UB_NoEvalModeAvailable_132 = 0x3B4,
		UB_Remoteattack_wrongkey_18 = 0x3B5,
		UB_ResetRelais_user_42 = 0x3B6,
		UB_TransEnter_App_144 = 0x3B7,
		UB_TransEnter_freigeschaltetdurch0815mdx_78 = 0x3B8,
		UB_TransEnter_freigeschaltetdurch115dx_79 = 0x3B9,
		UB_TransEnter_freigeschaltetdurchmekmpc_3 = 0x3BA,
		UB_TransEnter_gesperrt_5 = 0x3BB,
		UvvLimitChanged = 0x3BC,
		UvvResettedTries = 0x3BD,
		VDICANAbortStartMessage = 0x3BE,
		VDICANAbortStopMessage = 0x3BF,
		VDICANCommError_Off = 0x3C0,
		VDICANCommError_On = 0x3C1,
		VDICANDataError_Off = 0x3C2,
		VDICANDataError_On = 0x3C3,
		VDICANErrorOff = 0x3C4,
		VDICANErrorOn = 0x3C5,
		VDI_StartVDIAnswerTime = 0x3C6,
		VDI_StartVDICommunicationReady = 0x3C7,
		VDI_StartVDIErrorFlags = 0x3C8,
		VDI_StartVDIKlemme_50_Value = 0x3C9,
		VDI_StartVDIMessage = 0x3CA,
		VDI_StartVDIModulesInCAN = 0x3CB,
		ValueBT = 0x3CC,
		WA_Enter_eek_10 = 0x3CD,
		WA_Express_eek_20 = 0x3CE,
		WA_Int10_eek_22 = 0x3CF,
		WA_Int10_eek_24 = 0x3D0,
		WA_Int1_eek_25 = 0x3D1,
		WA_Int1_eek_26 = 0x3D2,
		WA_Leave_eek_21 = 0x3D3,
		WA_OnlyCrash_eek_27 = 0x3D4,
		WA_OnlyCrash_eek_28 = 0x3D5,
		WA_OnlyCrash_eek_29 = 0x3D6,
		WA_Soon_eek_23 = 0x3D7,
		WarningByteOverrun = 0x3D8,
		__NoMessage__ = 0x3D9,
		batterylevel_failure = 0x3DA,
		departure_control_alarm = 0x3DB,
		departure_control_ok = 0x3DC,
		departure_control_warning = 0x3DD,
		elektrolyt_low = 0x3DE,
		elektrolyt_ok = 0x3DF,
		lifting_operations_fixed_maintenance_due = 0x3E0,
		lifting_operations_fixed_maintenance_limit_due = 0x3E1,
		lifting_operations_fixed_maintenance_limit_overdue = 0x3E2,
		lifting_operations_fixed_maintenance_limit_warning = 0x3E3,
		lifting_operations_fixed_maintenance_overdue = 0x3E4,
		lifting_operations_fixed_maintenance_warning = 0x3E5,
		operating_hours_fixed_maintenance_due = 0x3E6,
		operating_hours_fixed_maintenance_limit_alarm = 0x3E7,
		operating_hours_fixed_maintenance_limit_overdue = 0x3E8,
		operating_hours_fixed_maintenance_limit_warning = 0x3E9,
		operating_hours_fixed_maintenance_overdue = 0x3EA,
		operating_hours_fixed_maintenance_warning = 0x3EB,
		power_off = 0x3EC,
		power_off__supply_voltage_failure = 0x3ED,
		power_off__supply_voltage_fluctuation = 0x3EE,
		power_on = 0x3EF,
		power_on_BAUDRATE_changed = 0x3F0,
		power_on_CAN_MUPLEX_changed = 0x3F1,
		power_on_KLBSYSCONFIG_changed = 0x3F2,
		power_on_LogEntryFull = 0x3F3,
		power_on_MEMSIZE_changed = 0x3F4,
		power_on_MEMTYPE_changed = 0x3F5,
		power_on_MODULE_EXCHANGE_changed = 0x3F6,
		power_on_ModulChange = 0x3F7,
		power_on_PARITY_changed = 0x3F8,
		power_on_RS485ASYMETRIC_changed = 0x3F9,
		power_on_RS485DUPLEX_changed = 0x3FA,
		power_on_Restart = 0x3FB,
		power_on_VDD_PARITY_changed = 0x3FC,
		time_position = 0x3FD,
		time_position_end = 0x3FE,
		time_position_start = 0x3FF,
		unknown = 0x400,
	}

	/// <summary>
	/// Kombination aus Unteraktion (höheres Byte) und Aktion (niederes Byte)
	/// </summary>
	public enum LogActionsSubActions {
		/// <summary>
		/// Example: PowerOn_ModulXchange 0x0201 means sub-action 0x02 in the high byte and action
		/// 0x01, PowerOn, in the low byte. PowerOff_Sleep 0x0102 pairs sub-action 0x01 with
		/// PowerOff 0x02.
		/// </summary>
		PowerOn_Resume = 0x0101,
		PowerOn_ModulXchange = 0x0201,
		PowerOn_2000 = 0x0301,
		PowerOff_Sleep = 0x0102,
		// Key-switch actions (0x30A..0x30D) carry their sub-action above the action's 12 bits.
		OnKey_2_999 = 0x2030D,
		OnKey_3_999 = 0x3030D,
		OnKey_4_999 = 0x4030D,
		OffKey_user_reset_0 = 0x1030A,
	}

	/// <summary>
	/// The value ranges carry meaning. Below 0x80 the log was corrected or is fine. From 0x80 up an
	/// error remains. From 0xA0 up the error is one that may be correctable. Each uncorrected code
	/// equals its corrected form plus 0x80, for example 0x23 and 0xA3, so new codes must keep that
	/// pairing.
	/// </summary>
	public enum LogCorrectionModes : byte {
		_OK = 0x00, // alles in Ordnung, ggf. nicht ganz 100%ig, weil Aktionen im Log fehlen, aber das ließ sich nicht gut erkennen
		_CorrectedUnexpectedEntryAndDate = 0x01, // Korrektur unerwarteter Eintrag und Datum
		_CorrectedUnexpectedEntry = 0x02, // Korrektur unerwarteter Eintrag
		_CorrectedTimeWarp = 0x03,  // Korrektur Zeitsprung
		_CorrectedUnknownEntry = 0x04,  // Korrektur für unbekannten Log-Eintrag
		_CorrectedMekmMonteurGarageUserID = 0x05,  // Korrektur für Monteur-Transponder im Garage-Modus auf 0000 0000
		_CorrectedUserID = 0x06,  // Korrektur der UserID

		_CorrectedMayBeConsistent = 0x21, // Korrektur für möglicherweise nicht konsistent

		_CorrectedSingleDateWrong = 0x22,   // Korrektur für falsche Datumeinträge
		_CorrectedBatteryEmpty = 0x23,  // Korrektur off-Event nach Batterie leer
		_CorrectedDurationMayBeWrong = 0x24,     // Korrektur, Dauer evtl.falsch

		_CorrectedPowerOffMissing_ChangeToLogOff = 0x25, // Korrektur PowerOff fehlt
		_CorrectedPowerOffMissing_PowerOffInserted = 0x26, // Korrektur PowerOff fehlt
		_CorrectedPowerOnRestart = 0x27,  // Korrektur PowerOnRestart
		_CorrectedResetCrash = 0x28,  // Korrektur ResetCrash
		_CorrectedSpecialTransponder = 0x29,  // Korrektur SpecialTransponder 
		_CorrectedPowerOffMissing_ChangedToRestart = 0x2A, // Korrektur PowerOn-ons zu PowerOnRestarts
		_CorrectedDurationEffMayBeWrong = 0x2B,     // Korrektur, Dauer evtl.falsch, wegen Eff-Korrektur
		_CorrectedDurationAndEffMayBeWrong = 0x2C,     // Korrektur, Dauer evtl.falsch, wegen Eff-Korrektur
		_CorrectedSetConsistentManually = 0x31,	// Korrektur, Ergebnis 'Konsistent' wurde manuell gesetzt
		_CorrectedSetInconsistentManually = 0x32,// Korrektur, Ergebnis 'Inkonsistent' wurde manuell gesetzt
		/// <summary>
		/// _Errors and _Correctable are range limits, not states. Compare a value against them with
		/// &gt;= to classify it.
		/// </summary>
		_Errors = 0x80, // ab hier enthält Mekm-Correction einen Fehler in der Mekm-Correction
		UnexpectedEntryAndDate = 0x81, // unerwarteter Eintrag und Datum
		UnexpectedEntry = 0x82, // unerwarteter Eintrag
		TimeWarp = 0x83,  // Zeitsprung in der Mitte des Vortags oder des Heutigen

		_Correctable = 0xA0, // ab hier kann die Mekm-Correction einen Fehler in den Daten ggf. korrigieren

		MayBeConsistent = 0xA1, // möglicherweise nicht konsistent
		SingleDateWrong = 0xA2, // falsche Datumeinträge vorhanden
		BatteryEmpty = 0xA3,  // off-Event nach Batterie leer
		PowerOffMissing = 0xA5, // PowerOff fehlt
		ResetCrash = 0xA8,  // ResetCrash
		SetConsistentManually = 0xB1, // Ergebnis 'Konsistent' wurde manuell gesetzt
		SetInconsistentManually = 0xB2// Ergebnis 'Inkonsistent' wurde manuell gesetzt
	}
	/// <summary>
	/// Sub-action numbers repeat across actions, for example PowerOn_Resume and PowerOff_Sleep are
	/// both 0x01. A sub-action is only unambiguous together with its LogActions byte, as in
	/// LogActionsSubActions.
	/// </summary>
	public enum LogSubActions : byte {
		PowerOn_Resume = 0x01,
		PowerOn_ModulXchange = 0x02,
		PowerOn_2000 = 0x03,
		PowerOff_Sleep = 0x01,
		LostPowerOn = 0x02, // PowerOff: erster Power-Eintrag nach Spannungsverlust
		MemClear = 0x01, // PowerOffCorrect: Speicher gelöscht
		Vibration = 0x01, // Crash-Eintrag: Erschütterung
	}


	#region MEKM3.dll

	/// <summary>
	/// These are licence codes and do not form a sequence. They must match the values that are
	/// checked, so never renumber them. Values up to 10851 fit in a short.
	/// </summary>
	public enum MekmSoftwareModules : short {
		/// <summary> M10 - Einschränkungen </summary>
		M10_100Modules = 6190,
		/// <summary> M20 - Einschränkungen </summary>
		M20_500Modules = 6160,
		/// <summary> M30 - Einschränkungen </summary>
		M30_1000Modules = 6240,

		/// <summary> DemoDaten-Software </summary>
		DM1_DemoAll = 6471,

		/// <summary> Wiederverkäufer </summary>
		HH1_Reseller = 9721,
		/// <summary> Wiederverkäufer </summary>
		HH2_Reseller = 9722,
		/// <summary> Wiederverkäufer </summary>
		HH3_Reseller = 9723,

		/// <summary> Wartungsvertrag </summary>
		WW1_Wartungsvertrag = 4321,

		/// <summary> Backups via FTP - Bitte Anschreiben wofür Sie das brauchen. </summary>
		BF1_Backup_FTP = 3001,

		/// <summary> Cloud-Backups - Bitte Anschreiben wofür Sie das brauchen. </summary>
		BC1_Backup_Cloud = 2811,

		/// <summary> Software-Zugriffsrechte </summary>
		SR1_SoftwareRights = 8031,

		/// <summary> Modulgruppen </summary>
		MG1_ModulGroups = 6211,

		/// <summary> Berechtigungsgruppen </summary>
		BG1_UserGroups = 3061,

		/// <summary> Batterie </summary>
		BY1_Battery = 2901,

		/// <summary> Polling </summary>
		P01_Polling = 10851,

		/// <summary> Aktionen, Auf- Abgaben </summary>
		GA1_Sheduler = 9171,

		/// <summary> Wartung </summary>
		MA1_Maintenance = 6021,

		/// <summary> Offline statistics </summary>
		ST1_OfflineStatistic = 7981,
		/// <summary> Offline statistics </summary>
		ST2_OfflineStatistic = 7982,

		/// <summary> Online statistics </summary>
		OS1_OnlineStatistic = 221,

		/// <summary> Finance </summary>
		FI1_Finance = 7031,
		/// <summary> Statistic with finance </summary>
		SF1_Statistic_Finance = 7901,

		/// <summary> Protokoll Auswertung </summary>
		AP1_TraceLog = 2761,

		/// <summary> Berechtigungs-Btr (Dienstauswertung)</summary>
		BB1_UserBtr = 2881,

		/// <summary> Monteur im Außendienst </summary>
		SV1_Service = 7811,

		/// <summary> IndoorLocator </summary>
		IL1_IndoorLocator = 1211,

		/// <summary> OutdoorLocator </summary>
		OL1_OutdoorLocator = 161,

		/// <summary> Aktivruf-Bestätigung </summary>
		A11_AktivCall = 2691,

		/// <summary> CO2 Anzeige </summary>
		C21_CO2_Anzeige = 561,

		/// <summary> Bluetooth </summary>
		BT1_DriverBluetooth = 3081,

		/// <summary> WLAN </summary>
		WL1_DriverWlan = 4361,

		/// <summary> SerialPoll am PC </summary>
		SP1_DriverSerialPoll = 8011,

		/// <summary> Automatisierung der PC-seitigen Hardware-Geräte-Aufbereitung </summary>
		G31_Driver3G = 9391,

		/// <summary> Treiber-TESMA </summary>
		TS1_Tesma = 10021,

		/// <summary> Software für Entwicklungszwecke </summary>
		EV1_EntwicklerVersion = 6761,

		/// <summary> Software für Entwicklungszwecke Status 0 </summary>
		ET0_DevTest0 = 6930,
		/// <summary> Software für Entwicklungszwecke Status 1 </summary>
		ET1_DevTest1 = 6931,
		/// <summary> Software für Entwicklungszwecke Status 2 </summary>
		ET2_DevTest2 = 6932,
		/// <summary> Software für Entwicklungszwecke Status 3 </summary>
		ET3_DevTest3 = 6933
	}

	#endregion
}
