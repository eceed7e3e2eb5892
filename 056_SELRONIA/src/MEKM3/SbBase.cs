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
		/// BtrZählerwert = aktueller Wert des EffBtr-Registers
		/// </summary>
		BtrValueCyclic = 20,
		/// <summary>
		/// BtrZählerwert = Midnight-Wert  (zwischendurch hatte das DM cyclic-Wert gemeldet, der später als Log2000 angekommen ist)
		/// </summary>
		BtrValueCyclicMidnight = 21,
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
		All = 0xFF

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
	/// Byte codes of device log entries. Gaps exist (0x10, 0x13, 0x1E to 0x27, 0x8F, 0x94, 0xA3 to
	/// 0xFB), so an arbitrary byte cast to this enum may not match any named member.
	/// </summary>
	public enum LogActions : byte {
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
		/// <summary>
		/// The top value 0xFF uses the whole byte, so the enum cannot grow beyond it.
		/// </summary>
		UnknownSpecialTransponder = 0xFF,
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
