/*
 * Runs a Bluetooth order worker whose mode comes from HardwareConfig: a local stick driven by a
 * BluetoothStickDriver, or an access point at HardwareAddress reached through ap3201Driver, with
 * paraniDriver as the fallback. StartWorker parses the config into the connect timing fields,
 * MacFilter and connectConfig. A stick driver is started at once, while in access point mode only
 * ap3201Driver is started, and AccessPointConnected later moves whichever driver connected into
 * SelroniaDriver. After a successful start, PassiveConnectAllKnownBtModules runs once on the
 * thread pool and, when active search is on, a one-minute timer calls ForceImmediatelyConnections.
 * ModulConnected runs each module session and ModulDisconnect sets the module's next connect
 * interval and config, while failed attempts reported through ModuleInfo are recorded by
 * DisconnectFromInfoEvent. KillWorker disposes the timer under the sync lock and then stops and
 * disposes the remaining drivers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Threading;
using SELRONIA.Easykey.NetManager.Driver;
using MEKM3;
using MEKM3.Remote.Client;
using AlroLor;
using NorlaRix;
using ValsaRa;
using InTheHand.Net.Bluetooth;

namespace SolreVik
{
    public partial class LannezoOrderWorkerSelroniaBluetooth : MekmOrderWorkerSelronia
    {
        /// <summary>
        /// Cleared at every start, stop and kill, so no entries from a previous run are carried
        /// into the next one.
        /// </summary>
        List<long> UnknownModules = new List<long>();

        /// <summary>
        /// Written into each proxy's AccConnectLogEntryCount by ModulDisconnect. It is set from
        /// config field 2, and becomes 0 if that field does not parse.
        /// </summary>
        uint LogEntryTreshold = 50;
        /// <summary>
        /// Minutes to wait before the next connect when no orders are pending or the module is
        /// unknown or offline. DisconnectFromInfoEvent multiplies it by 60 to get seconds and
        /// ModulDisconnect by 6000 to get hundredths. With the default 15, that is 900 s or 90000.
        /// </summary>
        uint ConnectTime = 15;
        /// <summary>
        /// Minutes to wait when the module still has open orders. It also sets the interval for a
        /// locked module, capped at 450 minutes, and is the fallback when a lookup or the interval
        /// setup throws. The default 5 gives 300 s.
        /// </summary>
        uint ConnectTimeIfOrdersInMinutes = 5;

        /// <summary>
        /// When true, a successful start creates the one-minute timerPassiveConnect (unless
        /// disabled globally), and ModulDisconnect adds AccMode.UseForceImmediately for every
        /// released module.
        /// </summary>
        bool SearchActiveModules = true;

        /// <summary>
        /// Read by PassiveConnectAllKnownBtModules. Only when this is true are the known modules
        /// connected once, right after the driver starts.
        /// </summary>
        bool PassiveConnectWithDriverStart = true;

        /// <summary>
        /// Copied into each proxy's AccConnectConfig by ModulDisconnect before any per-disconnect
        /// flags are ORed onto the proxy's copy, so those flags do not change this field. Config
        /// field 6 replaces it when present.
        /// </summary>
        AccConnectConfig connectConfig = (AccConnectConfig)0x9007;

        /// <summary>
        /// Expected as "ip:port". StartWorker splits it to build the response endpoint for
        /// paraniDriver.
        /// </summary>
        string ReturnAddress;

        /// <summary>
        /// Whether the worker runs in an active mode, stick or access point. It chooses the
        /// Reconnect interval in ModulDisconnect, leaves out UseForceImmediately when active search
        /// is off, and makes DisconnectFromInfoEvent park a module without orders at MaxDate.
        /// </summary>
        bool active;

        /// <summary>
        /// Created only after a successful start with active search on and cyclic passive connect
        /// not disabled globally. StoppWorker and KillWorker dispose it and set it to null.
        /// </summary>
        Timer timerPassiveConnect;

        /// <summary>
        /// The access point driver fields are set only in access point mode. The driver that
        /// connects first is moved into SelroniaDriver and its field is nulled, and a failing
        /// ap3201Driver is disposed and nulled in AccessPointConnectError.
        /// </summary>
        Ap3201Driver ap3201Driver;
        ParaniDriver paraniDriver;

        /// <summary>
        /// Copy of StartWorker's Restarting argument for the handlers that run later.
        /// AccessPointConnected clears it, and while it is set AccessPointConnectError does not log
        /// its error.
        /// </summary>
        bool restarting;

        bool forceImmediatelyConnectionsRunning;

        /// <summary>
        /// Prefix filters, each stored with a leading '^'. StartWorker clears and refills it, then
        /// hands this same list instance to the driver or drivers, and BtMacAllowed tests MAC
        /// strings against it.
        /// </summary>
        List<string> MacFilter = new List<string>();

        /// <summary>
        /// Taken around stopping and disposing ap3201Driver and around starting paraniDriver in
        /// AccessPointConnectError.
        /// </summary>
        object lockDriver = new object();

        byte[] LastTimestamp = new byte[8];

        /// <summary>
        /// ReturnAddress is only stored here and is parsed later in StartWorker.
        /// GetNameHardwareExtention is static, so it can be evaluated inside the base constructor
        /// call, before the instance exists.
        /// </summary>
        public LannezoOrderWorkerSelroniaBluetooth(Guid WorkerID, ConnectionDrivers WorkerType, string Name, string SqlConnectionString, MekmTcpNotifyClient LannezoNotifyClient, PollingConfigType PollingConfig, ConnectionDrivers AllowedConnections, string HardwareAddress, string HardwareConfig, string DatabaseName, string ComputerName, string ReturnAddress)
            : base(WorkerID, WorkerType, MekmGuids.GuidBluetooth, Name, SqlConnectionString, LannezoNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, GetNameHardwareExtention(WorkerType, HardwareAddress, HardwareConfig), DatabaseName, ComputerName, ValsaRa.MekmDerror.ErrorLogSources.BluetoothDriver, false, DriverWorkerUserInterfaceVisibillityType.Disable)
        {
            this.ReturnAddress = ReturnAddress;
        }

        /// <summary>
        /// Builds the display suffix from the config prefix. An empty config or "stickactive" means
        /// an active stick, any other "stick…" a passive stick, "active" or "ap3201active" an
        /// active access point, and anything else a passive one.
        /// </summary>
        private static string GetNameHardwareExtention(ConnectionDrivers WorkerType, string HardwareAddress, string HardwareConfig)
        {
            // "stickactive" is tested before "stick" because it also starts with "stick".
            // "ap3201active" needs its own test because it does not start with "active". For
            // example, "stickpassive" gives a passive stick and "ap3201" a passive access point.
            if (String.IsNullOrWhiteSpace(HardwareConfig) || HardwareConfig.StartsWith("stickactive"))
                return MekmDriversCommonTranslation.Active + " " + MekmDriversCommonTranslation.Stick;
            else if (HardwareConfig.StartsWith("stick"))
                return MekmDriversCommonTranslation.Passive + " " + MekmDriversCommonTranslation.Stick;
            else if (HardwareConfig.StartsWith("active") || HardwareConfig.StartsWith("ap3201active"))
                return MekmDriversCommonTranslation.Active + " " + HardwareAddress;
            else
                return MekmDriversCommonTranslation.Passive + " " + HardwareAddress;
        }

        /// <summary>
        /// Returns an empty string if the start went ahead; otherwise it sets WorkerState to
        /// Stopped and returns an error message. The first try block parses the configuration and
        /// creates the drivers, and any failure there ends the start. The second try block starts
        /// them. In access point mode an empty result only means ap3201Driver.Start was issued, and
        /// the worker is left Starting until AccessPointConnected or AccessPointConnectError runs.
        /// </summary>
        public override string StartWorker(bool Restarting = false, bool Autostarting = false)
        {
            // The base result is not used; this method builds its own return value.
            base.StartWorker(Restarting, Autostarting);

            // Stored for the access point handlers, which run after this method has returned.
            restarting = Restarting;

            UnknownModules.Clear();

            WorkerState = WorkerStateType.Starting;

            // Cleared before parsing, so filters from a previous start do not pile up with the new
            // ones.
            MacFilter.Clear();

            string sError;

            try
            {
                // ReturnAddress is expected as "ip:port". It is only used in the access point
                // branch, where both parts are validated.
                string[] sParams = ReturnAddress.Split(':');

                // A blank config, or one starting with "stick", selects the local stick; any other
                // config selects the access point at HardwareAddress.
                if (String.IsNullOrWhiteSpace(HardwareConfig) || HardwareConfig.StartsWith("stick"))
                {
                    try
                    {
                        // The config is "fields;mac1;mac2…". Fields are comma-separated: 0 mode, 1
                        // ConnectTime, 2 LogEntryTreshold, 3 search mode, 4
                        // ConnectTimeIfOrdersInMinutes, 5 default-filter flag, 6 AccConnectConfig,
                        // 7–10 excluded wifi channels.
                        string[] driverConfig = HardwareConfig.Split(';');

                        // Split returns at least one element, so config[0] exists even for a
                        // config without commas. Fields 1 and above must be checked against
                        // config.Length before they are read.
                        string[] config = driverConfig[0].Split(',');
                        // Fields 1 and 2 are read early, so short configs still set them. TryParse
                        // writes 0 into the field when parsing fails.
                        if (config.Length > 1)
                            UInt32.TryParse(config[1], out ConnectTime);
                        if (config.Length > 2)
                            UInt32.TryParse(config[2], out LogEntryTreshold);
                        
                        // Blank mode or exactly "stickactive" runs the stick actively. Any other
                        // mode starting with "stick" falls through to the passive branch below.
                        if (String.IsNullOrWhiteSpace(config[0]) || config[0] == "stickactive")
                        {
                            string IOResult = "";
                            // sBtMessage stays empty for a working adapter; any non-empty text
                            // stops the start below.
                            string sBtMessage = "";

                            // Only the active stick branch tests the local adapter. The passive
                            // branch creates its driver without this test.
                            switch (CheckBluetooth.Test(ref IOResult))
                            {
                                //bluetooth adaptor nicht aktiv
                                case CheckBluetooth.CheckBluetoothResult.disabled:
                                    sBtMessage = MekmDriversCommonTranslation.BluetoothDisabled;
                                    break;
                                //fehler bei nuget library aufgetreten
                                case CheckBluetooth.CheckBluetoothResult.bluetooth_error:
                                    sBtMessage = MekmDriversCommonTranslation.BluetoothError;
                                    break;
                                //bluetooth adaptor nicht angeschlossen
                                case CheckBluetooth.CheckBluetoothResult.no_bluetooth:
                                    sBtMessage = MekmDriversCommonTranslation.NoBluetooth;
                                    break;
                                //mek modul (generation 3 coder) nicht im pairing modus aber auch kein bluetooth device aus die mek modul simuliert. (sena usw)
                                case CheckBluetooth.CheckBluetoothResult.intern_without_mek:
                                    sBtMessage = MekmDriversCommonTranslation.BluetoothWithoutMEK;
                                    break;
                                //sena wird erkannt und unmöglich ist eingestellt, error weil aktive modulsuche auch eingeschaltet ist
                                //mek modul im pairing modus wurde erkannt, bluetouth treiber ist unmöglich, error weil aktive modulsuche auch eingeschaltet ist
                                case CheckBluetooth.CheckBluetoothResult.sena_error:
                                case CheckBluetooth.CheckBluetoothResult.intern_without_mek_sena_error:
                                    sBtMessage = MekmDriversCommonTranslation.BluetoothSenaError;
                                    break;
                                //sena wird erkannt, wird aber ignoriert
                                case CheckBluetooth.CheckBluetoothResult.intern_without_mek_sena_present:
                                    sBtMessage = MekmDriversCommonTranslation.BluetoothWithoutMEK_SenaPresent;
                                    break;
                                //bluetoothstack erfolgreich gefunden
                                case CheckBluetooth.CheckBluetoothResult.ok:
                                // ok, and any result not listed above, leave the message empty, so
                                // the start continues.
                                default:
                                    sBtMessage = "";
                                    break;
                            }

                            // Any adapter problem stops the start. The "**" prefix marks this
                            // error string apart from the others.
                            if (sBtMessage != "")
                            {
                                // During a restart no event is raised, but the start still ends
                                // with the message.
                                if (!Restarting)
                                {
                                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, sBtMessage));
                                }

                                WorkerState = WorkerStateType.Stopped;
                                sError = "**" + sBtMessage;
                                return sError;
                            }

                            active = true;

                            // The third argument matches active: true here and false in the
                            // passive branch.
                            SelroniaDriver = new BluetoothStickDriver(FullName, WorkerID, true);

                            // With fewer than six fields this block is skipped.
                            // SearchActiveModules, PassiveConnectWithDriverStart and connectConfig
                            // then keep the values they already hold, and no MacFilter is assigned
                            // to the stick driver.
                            if (config.Length >= 6)
                            {
                                UInt32.TryParse(config[1], out ConnectTime);
                                UInt32.TryParse(config[2], out LogEntryTreshold);
                                // Search mode "1" searches and connects at driver start, "3"
                                // searches without that initial connect, and any other value
                                // disables active search.
                                SearchActiveModules = ((config[3] == "1") || (config[3] == "3"));
                                PassiveConnectWithDriverStart = (config[3] == "1");
                                UInt32.TryParse(config[4], out ConnectTimeIfOrdersInMinutes);
                                // intConnectConfig starts from the current connectConfig, so a
                                // config without field 6 keeps it. A field 6 that does not parse
                                // makes TryParse write 0, and the cast then yields a config of 0.
                                int intConnectConfig = (int)connectConfig;
                                if (config.Length > 6)
                                    int.TryParse(config[6], out intConnectConfig);
                                connectConfig = (AccConnectConfig)intConnectConfig;

                                // Every entry after the first ';' is a MAC prefix, anchored with
                                // '^'.
                                for (int i = 1; i < driverConfig.Length; i++)
                                {
                                    // For example, the entry "0012" is stored as "^0012".
                                    MacFilter.Add(ConvertToMacFilter(driverConfig[i]));
                                }

                                //enthaelt keine blaken, standard filter notwendig
                                if (config[5] == "0" || config[5] == "1")
                                {
                                    foreach (string strFilter in DriverGlobals.Bluetooth_DefaultMacFilter)
                                    {
                                        // This check stops a default from being added twice when
                                        // the config already lists the same prefix.
                                        if (!MacFilter.Contains("^" + strFilter))
                                            MacFilter.Add("^" + strFilter);
                                    }
                                }

                                ((BluetoothStickDriver)SelroniaDriver).MacFilter = MacFilter;
                            }
                        }
                        else
                        {
                            active = false;

                            SelroniaDriver = new BluetoothStickDriver(FullName, WorkerID, false);

                            // Field 3 is not read in passive stick mode, so search and the initial
                            // connect are switched on whatever that field holds.
                            SearchActiveModules = true;
                            PassiveConnectWithDriverStart = true;
                            if (config.Length >= 6)
                            {
                                UInt32.TryParse(config[1], out ConnectTime);
                                UInt32.TryParse(config[2], out LogEntryTreshold);
                                UInt32.TryParse(config[4], out ConnectTimeIfOrdersInMinutes);
                                int intConnectConfig = (int)connectConfig;
                                if (config.Length > 6)
                                    int.TryParse(config[6], out intConnectConfig);
                                connectConfig = (AccConnectConfig)intConnectConfig;

                                for (int i = 1; i < driverConfig.Length; i++)
                                {
                                    MacFilter.Add(ConvertToMacFilter(driverConfig[i]));
                                }

                                //enthaelt keine blaken, standard filter notwendig
                                if (config[5] == "0" || config[5] == "1")
                                {
                                    foreach (string strFilter in DriverGlobals.Bluetooth_DefaultMacFilter)
                                    {
                                        if (!MacFilter.Contains("^" + strFilter))
                                            MacFilter.Add("^" + strFilter);
                                    }
                                }

                                ((BluetoothStickDriver)SelroniaDriver).MacFilter = MacFilter;
                            }
                        }

                        // ModuleInfo is attached here for both stick modes. The start block below
                        // detaches and reattaches it before Start.
                        SelroniaDriver.ModuleInfo += new EventHandler<ModuleInfoEventArgs>(SelroniaDriver_ModuleInfo);
                    }
                    catch (Exception ex)
                    {
                        // The message depends on whether a driver already exists: the generic
                        // config error if it does, otherwise the original message.
                        if (SelroniaDriver != null)
                            throw new Exception(MekmDriversCommonTranslation.DriverConfigError, ex);
                        else
                            throw new Exception(ex.Message, ex);
                    }
                }
                else
                {
                    // The access point branch validates ReturnAddress first. An IP that does not
                    // parse, a missing port, or a port outside 1 to 65535 each stop the worker and
                    // return a message before any access point driver is created.
                    IPAddress ReturnAddressIP;
                    //wenn Addresse ungueltig
                    if (!IPAddress.TryParse(sParams[0], out ReturnAddressIP))
                    {
                        // SelroniaDriver is cleared on each of these failures, and the event is
                        // raised only when not restarting.
                        SelroniaDriver = null;

                        if (!Restarting)
                        {
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InvalidDriverConfig, WorkerMessageType.Error,
                                ValsaRa.MekmDerror.ErrorLogSources.BluetoothDriver, FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver,
                                MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.InvalidResponseAddress + " (" + sParams[0] + ")"));
                        }

                        WorkerState = WorkerStateType.Stopped;
                        sError = MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.InvalidResponseAddress + " (" + sParams[0] + ")";
                        return sError;
                    }


                    int ReturnPort;
                    // A ReturnAddress without ':' splits into a single part, so no port is
                    // present.
                    if (sParams.Length <= 1)
                    {
                        SelroniaDriver = null;

                        if (!Restarting)
                        {
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InvalidDriverConfig, WorkerMessageType.Error,
                                ValsaRa.MekmDerror.ErrorLogSources.BluetoothDriver, FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver,
                                MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.NoResponsePort));
                        }

                        WorkerState = WorkerStateType.Stopped;
                        sError = MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.NoResponsePort;
                        return sError;
                    }

                    //wenn Port ungueltig
                    if (!Int32.TryParse(sParams[1], out ReturnPort) || (ReturnPort <= 0 || ReturnPort > 65535))
                    {
                        SelroniaDriver = null;

                        if (!Restarting)
                        {
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InvalidDriverConfig, WorkerMessageType.Error,
                                ValsaRa.MekmDerror.ErrorLogSources.BluetoothDriver, FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver,
                                MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.InvalidResponsePort + " (" + sParams[1] + ")"));
                        }

                        WorkerState = WorkerStateType.Stopped;

                        sError = MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.InvalidResponsePort + " (" + sParams[1] + ")";
                        return sError;
                    }

                    // Only paraniDriver receives this endpoint; ap3201Driver is built from
                    // HardwareAddress alone.
                    IPEndPoint ReturnAddressWithPort = new IPEndPoint(ReturnAddressIP, ReturnPort);

                    try
                    {
                        string[] driverConfig = HardwareConfig.Split(';');

                        string[] config = driverConfig[0].Split(',');
                        if (config.Length > 1)
                            UInt32.TryParse(config[1], out ConnectTime);
                        if (config.Length > 2)
                            UInt32.TryParse(config[2], out LogEntryTreshold);

                        // Any mode ending in "active", such as "active" or "ap3201active", runs
                        // the access point drivers actively.
                        if (config[0].EndsWith("active"))
                        {
                            active = true;

                            // Both drivers are created with the same active flag, but StartWorker
                            // only starts ap3201Driver. paraniDriver waits as the fallback.
                            ap3201Driver = new Ap3201Driver(FullName, WorkerID, HardwareAddress, true);
                            paraniDriver = new ParaniDriver(FullName, WorkerID, HardwareAddress, ReturnAddressWithPort, true);

                            // In active access point mode only field 3 is read here. The remaining
                            // fields are read below for both access point modes.
                            if (config.Length >= 6)
                            {
                                SearchActiveModules = ((config[3] == "1") || (config[3] == "3"));
                                PassiveConnectWithDriverStart = (config[3] == "1");
                            }
                        }
                        else
                        {
                            active = false;

                            ap3201Driver = new Ap3201Driver(FullName, WorkerID, HardwareAddress, false);
                            paraniDriver = new ParaniDriver(FullName, WorkerID, HardwareAddress, ReturnAddressWithPort, false);
                            // Passive access point mode ignores field 3 and switches search and
                            // the initial connect on.
                            SearchActiveModules = true;
                            PassiveConnectWithDriverStart = true;
                        }

                        // Unlike the stick branches, ConnectTime, the orders interval,
                        // connectConfig and the MAC filters are read in one place for both access
                        // point modes.
                        if (config.Length >= 6)
                        {
                            UInt32.TryParse(config[1], out ConnectTime);
                            UInt32.TryParse(config[2], out LogEntryTreshold);
                            UInt32.TryParse(config[4], out ConnectTimeIfOrdersInMinutes);
                            int intConnectConfig = (int)connectConfig;
                            if (config.Length > 6)
                                int.TryParse(config[6], out intConnectConfig);
                            connectConfig = (AccConnectConfig)intConnectConfig;

                            for (int i = 1; i < driverConfig.Length; i++)
                            {
                                MacFilter.Add(ConvertToMacFilter(driverConfig[i]));
                            }

                            //enthaelt keine blaken, standard filter notwendig
                            if (config[5] == "0" || config[5] == "1")
                            {
                                foreach (string strFilter in DriverGlobals.Bluetooth_DefaultMacFilter)
                                {
                                    if (!MacFilter.Contains("^" + strFilter))
                                        MacFilter.Add("^" + strFilter);
                                }
                            }
                        }
                        else
                        {
                            // With fewer than six fields the access point drivers still get the
                            // default prefixes, whereas the stick drivers get no filter assigned
                            // in that case.
                            foreach (string strFilter in DriverGlobals.Bluetooth_DefaultMacFilter)
                            {
                                if (!MacFilter.Contains("^" + strFilter))
                                    MacFilter.Add("^" + strFilter);
                            }
                        }

                        // Both drivers are given the same list instance.
                        ap3201Driver.MacFilter = MacFilter;
                        paraniDriver.MacFilter = MacFilter;


                        // The four excluded channels come from fields 7 to 10 and are read only
                        // when at least eleven fields exist. Otherwise all four stay 0 and
                        // ExcludedWifiChannels is not set.
                        uint uWifiChannel1 = 0;
                        uint uWifiChannel2 = 0;
                        uint uWifiChannel3 = 0;
                        uint uWifiChannel4 = 0;
                        if (config.Length >= 11)
                        {
                            UInt32.TryParse(config[7], out uWifiChannel1);
                            UInt32.TryParse(config[8], out uWifiChannel2);
                            UInt32.TryParse(config[9], out uWifiChannel3);
                            UInt32.TryParse(config[10], out uWifiChannel4);
                        }

                        List<uint> uWifiChannels = new List<uint>();
                        // Channels equal to 0 or repeated are dropped, and the rest are sorted
                        // before they go to the Parani driver. For example, 11,0,1,11 becomes
                        // [1,11].
                        if (uWifiChannel1 > 0)
                            uWifiChannels.Add(uWifiChannel1);
                        if (uWifiChannel2 > 0 && !uWifiChannels.Contains(uWifiChannel2))
                            uWifiChannels.Add(uWifiChannel2);
                        if (uWifiChannel3 > 0 && !uWifiChannels.Contains(uWifiChannel3))
                            uWifiChannels.Add(uWifiChannel3);
                        if (uWifiChannel4 > 0 && !uWifiChannels.Contains(uWifiChannel4))
                            uWifiChannels.Add(uWifiChannel4);

                        // With no channel left, ExcludedWifiChannels is not set at all.
                        if (uWifiChannels.Count > 0)
                        {
                            uint[] uList = new uint[uWifiChannels.Count];
                            uWifiChannels.CopyTo(uList);

                            Array.Sort(uList);

                            paraniDriver.ExcludedWifiChannels = uList;
                        }

                        // Both drivers share the same handlers, which tell them apart by the
                        // sender argument.
                        ap3201Driver.AccessPointConnected += new EventHandler(AccessPointConnected);
                        ap3201Driver.AccessPointDisconnected += new EventHandler(AccessPointDisconnected);
                        ap3201Driver.AccessPointConnectError += new EventHandler<AccessPointConnectErrorEventArgs>(AccessPointConnectError);
                        ap3201Driver.ModuleInfo += new EventHandler<ModuleInfoEventArgs>(SelroniaDriver_ModuleInfo);

                        paraniDriver.AccessPointConnected += new EventHandler(AccessPointConnected);
                        paraniDriver.AccessPointDisconnected += new EventHandler(AccessPointDisconnected);
                        paraniDriver.AccessPointConnectError += new EventHandler<AccessPointConnectErrorEventArgs>(AccessPointConnectError);
                        paraniDriver.ModuleInfo += new EventHandler<ModuleInfoEventArgs>(SelroniaDriver_ModuleInfo);
                    }
                    catch (Exception ex)
                    {
                        if (SelroniaDriver != null)
                            throw new Exception(MekmDriversCommonTranslation.DriverConfigError, ex);
                        else
                            throw new Exception(ex.Message, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches every failure from the parsing above, including the rethrown config
                // errors. The event is raised only when not restarting.
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error,
                        ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, ex));
                }

                WorkerState = WorkerStateType.Stopped;
                // For a rethrown config error, ex.Message is either the DriverConfigError text or
                // the inner message, depending on the branch taken in the inner catch.
                sError = MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
                return sError;
            }

            try
            {
                // Both flags are cleared before any driver starts, because the ModuleInfo,
                // disconnect and connect handlers stay silent while either is set.
                waitForOrdersAndStop = false;
                killDriver = false;

                // The stick driver starts synchronously. The access point path only starts AP3201
                // here and finishes in AccessPointConnected.
                if (SelroniaDriver is BluetoothStickDriver)
                {
                    // The ModuleInfo handler was already attached above, so it is detached first
                    // to keep a single subscription.
                    SelroniaDriver.ModuleInfo -= new EventHandler<ModuleInfoEventArgs>(SelroniaDriver_ModuleInfo);
                    SelroniaDriver.ModuleInfo += new EventHandler<ModuleInfoEventArgs>(SelroniaDriver_ModuleInfo);
                    // The driver is started before SelroniaDriverStart, whose result is empty on
                    // success. Only after that success are the passive connect and the timer set
                    // up.
                    SelroniaDriver.Start();

                    string sStartResult = SelroniaDriverStart(false);
                    if (sStartResult == "")
                    {
                        // The passive connect is queued on the thread pool, so StartWorker returns
                        // without waiting for modules to connect.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(PassiveConnectAllKnownBtModules));

                        WorkerInfo = "";

                        if (SearchActiveModules)
                        {
                            // The timer first fires one minute after start and then every minute
                            // after that.
                            if (!MekmGlobalSettings.GlobalSettings.DriversDisableCyclicPassiveConnect)
                                timerPassiveConnect = new Timer(new TimerCallback(ForceImmediatelyConnections), true, 60000, 60000);
                        }
                    }

                    // A non-empty result is returned as the error, and neither the passive connect
                    // nor the timer is set up.
                    sError = sStartResult;
                    return sError;
                }
                else
                {
                    // paraniDriver is not started here; AccessPointConnectError starts it if
                    // ap3201Driver fails.
                    ap3201Driver.Start();

                    // Starting is set again to mark the worker as waiting for the access point.
                    // AccessPointConnected completes the start.
                    WorkerState = WorkerStateType.Starting;
                    sError = "";
                    return sError;
                }
            }
            catch (Exception ex)
            {
                // A start failure falls through to the final return with WorkerState set to
                // Stopped.
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error,
                        ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver, ex));
                }

                WorkerState = WorkerStateType.Stopped;
                sError = MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            return sError;
        }

        private void AccessPointConnectError(object sender, AccessPointConnectErrorEventArgs e)
        {
            // Both access point drivers are started in parallel. If the AP3201 fails first while a
            // Parani driver is still present, the worker drops the AP3201 and falls back to the
            // Parani driver instead of restarting.
            if (ap3201Driver != null && paraniDriver != null && sender == ap3201Driver)
            {
                lock (lockDriver)
                {
                    // The AP3201 driver is stopped, disposed and nulled under lockDriver, so the
                    // fallback Parani start below cannot run at the same time.
                    ap3201Driver.Stop();
                    ap3201Driver.Dispose();

                    ap3201Driver = null;
                }

                // This is raised as a warning, even while restarting, since the paraniDriver
                // fallback follows.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.BluetoothConnectionLost, WorkerMessageType.Warning,
                    ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, String.Format(MekmDriversCommonTranslation.BluetoothAccessPointConnectTimeout, HardwareAddress), e.Exception));

                try
                {
                    lock (lockDriver)
                    {
                        paraniDriver.Start();
                    }
                }
                catch (Exception ex)
                {
                    // If the fallback start throws, the worker is set to Stopped and no
                    // StartKillWorker call is made here.
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error,
                        ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver, ex));

                    WorkerState = WorkerStateType.Stopped;
                }
            }
            else
            {
                // This is only logged when the worker is not restarting or already stopping. A
                // restart is triggered either way.
                if (!restarting && this.WorkerState != WorkerStateType.Stopped && this.WorkerState != WorkerStateType.Stopping)
                //wenn man restart ausfuehrt nicht loggen
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.BluetoothConnectionLost, WorkerMessageType.Error,
                            ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, String.Format(MekmDriversCommonTranslation.BluetoothAccessPointConnectTimeout + " "
                            + MekmDriversCommonTranslation.TryingRestartDriver, HardwareAddress), e.Exception));
                }

                //driver fehler, driver neu starten
                StartKillWorker();
            }
        }

        private void AccessPointDisconnected(object sender, EventArgs e)
        {
            // Disconnects during a kill or a stop-after-orders are expected and are not reported.
            if (!killDriver && !waitForOrdersAndStop)
            {
                try
                {
                    // A failure while raising the warning is swallowed, so the exception does not
                    // reach the driver that raised the event.
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.BluetoothConnectionLost, WorkerMessageType.Warning,
                            ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, String.Format(MekmDriversCommonTranslation.BluetoothAccessPointConnectTimeout, HardwareAddress)));
                }
                catch
                { }
            }
        }

        private void AccessPointConnected(object sender, EventArgs e)
        {
            // The first successful access point connection ends the restart phase, so later errors
            // are logged again.
            restarting = false;

            // Whichever driver connects first becomes SelroniaDriver. Its own field is nulled so
            // KillWorker does not stop and dispose it a second time.
            if (sender == paraniDriver)
            {
                this.SelroniaDriver = paraniDriver;
                paraniDriver = null;
            }
            else if (sender == ap3201Driver)
            {
                this.SelroniaDriver = ap3201Driver;
                ap3201Driver = null;
            }

            // SelroniaDriverStart receives true here and false on the stick path, and an empty
            // result means success. If the sender matched neither field, SelroniaDriver keeps its
            // current value and is started as it is.
            string sStartResult = SelroniaDriverStart(true);
            if (sStartResult == "")
            {
                // As on the stick path, this queues a one-time passive connect on the thread pool
                // and, with active search on, creates the one-minute timer.
                ThreadPool.QueueUserWorkItem(new WaitCallback(PassiveConnectAllKnownBtModules));

                WorkerInfo = "";

                if (SearchActiveModules)
                {
                    if (!MekmGlobalSettings.GlobalSettings.DriversDisableCyclicPassiveConnect)
                        timerPassiveConnect = new Timer(new TimerCallback(ForceImmediatelyConnections), true, 60000, 60000);
                }
            }
            else
            {
                if (!killDriver && !waitForOrdersAndStop)
                {
                    //evt. Connect State falsch restarten !
                    try
                    {
                        // The failed start text is logged as Info under the connection-lost error
                        // number.
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.BluetoothConnectionLost, WorkerMessageType.Info, ErrorSource, FullName, Guid.Empty, SourceCompanyTypes.unknown, sStartResult));
                    }
                    catch
                    { }
                }

                // If the driver fails to start after connecting, the worker is killed so it can
                // restart.
                StartKillWorker();
            }
        }

        /// <summary>
        /// The driver reports what it does with a module. When an attempt ends without a session
        /// (no connection, handshake failed, port password missing or wrong), the disconnect is
        /// recorded for the address and the driver's next connect is set from it.
        /// </summary>
        private void SelroniaDriver_ModuleInfo(object sender, SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs e)
        {
            // Only these four actions are handled; any other action leaves the event unchanged.
            switch (e.CurrentAction)
            {
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.ConnectError:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.EasyKeyError:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordRequired:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordWrong:
                    // During a kill or a stop-after-orders nothing is recorded, and NextConnectTry
                    // keeps the value the driver set.
                    if (!killDriver && !waitForOrdersAndStop)
                    {
                        // The same address string is used both to look up the module ID and to
                        // record the disconnect.
                        e.NextConnectTry = DisconnectFromInfoEvent(e.ModuleAddress.ToString());
                    }
                    break;
            }
        }
        /// <summary>
        /// At the start (when the configuration asks for it) the worker connects out to every module it
        /// knows a Bluetooth address of and that is not connected.
        /// </summary>
        private void PassiveConnectAllKnownBtModules(object state)
        {
            // When the flag is off, the thread-pool item ends at once without connecting anything.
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

        /// <summary>
        /// Reads the worker's module rows and asks SelroniaDriver to connect to each row that has
        /// an address and is not connected. With onlyReleasedWithOrders, a row also needs
        /// NextConnectTry equal to MaxDate, a module ID and a positive open-order count. Any
        /// exception is reported as Info.
        /// </summary>
        private void ConnectKnownModules(bool onlyReleasedWithOrders)
        {
            try
            {
                ValsaRa.DataSetDd.DdPanelDataTable panel = new ValsaRa.DataSetDd.DdPanelDataTable();
                // The sync lock is held only while the rows are read; the connect requests below
                // run outside it.
                using (t_Sync.Lock("ConnectKnownModules"))
                {
                    Dd.FillPanel(panel, WorkerID);
                }
                foreach (ValsaRa.DataSetDd.DdPanelRow row in panel)
                {
                    // Checked for every row, so a kill, a stop-after-orders or a missing driver
                    // stops the remaining requests.
                    if (killDriver || waitForOrdersAndStop || SelroniaDriver == null)
                    {
                        return;
                    }
                    // Rows without an address, or already connected, are skipped.
                    if (string.IsNullOrWhiteSpace(row.IP) || row.Connected)
                    {
                        continue;
                    }
                    if (onlyReleasedWithOrders)
                    {
                        // MaxDate is what DisconnectFromInfoEvent stores when an active worker
                        // releases a module with no orders. Rows without that value, or without a
                        // module ID, are skipped.
                        if (row.IsNextConnectTryNull() || row.NextConnectTry != MEKM3.Globals.MaxDate || row.IsModulIDNull())
                        {
                            continue;
                        }
                        int? orders = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(row.ModulID, (int)AllowedConnections, (int)WorkerType | (int)ConnectionDrivers.Auto, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived);
                        // A null count is not greater than 0, so a count of null or 0 skips the
                        // row.
                        if (!(orders > 0))
                        {
                            continue;
                        }
                    }
                    // The address of a Bluetooth module is its MAC address (twelve hex digits).
                    SelroniaDriver.ConnectToModule(new BluetoothAddress(System.Net.NetworkInformation.PhysicalAddress.Parse(row.IP.ToUpperInvariant()), row.IsNameNull() ? "" : row.Name));
                }
            }
            catch (Exception ex)
            {
                // An exception from any row, including an address that does not parse, ends the
                // loop, and the rows after it are not connected on this pass.
                if (!killDriver && !waitForOrdersAndStop)
                {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.ErrorDeterminingOrders, MEKM3.WorkerMessageType.Info, ErrorSource, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }
        }
        /// <summary>
        /// Records a failed attempt for sAddress and returns when the driver should try again. An
        /// unknown module, or one without orders, waits ConnectTime; one with open orders, or one
        /// whose lookup failed, waits ConnectTimeIfOrdersInMinutes. With the defaults 15 and 5, the
        /// result is now plus 900 s or 300 s.
        /// </summary>
        private DateTime DisconnectFromInfoEvent(string sAddress)
        {
            // Starts as Guid.Empty so the error reports below can pass it even when the lookup
            // failed first.
            Guid ModulID = Guid.Empty;
            uint WaitTimeSeconds;

            try
            {
                using (TLock tl = t_Sync.Lock("Bluetooth-DisconnectFromInfoEvent-1"))
                {
                    // A result of Guid.Empty is treated as an unknown module.
                    ModulID = Dd.GetModulID(WorkerID, sAddress);
                    if (ModulID == Guid.Empty)
                    {
                        // For an unknown module, the next connect is ConnectTime minutes away. For
                        // example, 15 gives 900 seconds.
                        WaitTimeSeconds = ConnectTime * 60;
                    }
                    else
                    {
                        //gib es offene Aufträge für das Modul von dem Driver auch für andere Connectiontypes und ausserhalb Driver
                        if ((Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(ModulID, (int)AllowedConnections, (int)WorkerType | (int)ConnectionDrivers.Auto, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived) ?? 0) > 0)
                        {
                            // With the default 5 minutes this is 300 seconds.
                            WaitTimeSeconds = ConnectTimeIfOrdersInMinutes * 60;
                        }
                        else
                        {
                            // An active worker with no orders marks the module disconnected until
                            // MaxDate and returns early, so the timed SetDisconnected below is
                            // skipped.
                            if (active)
                            {
                                Dd.SetDisconnected(WorkerID, sAddress, Globals.MaxDate);
                                // The returned time still points ConnectTime minutes ahead for the
                                // driver, while the stored disconnect lasts until MaxDate.
                                return DateTime.Now.AddSeconds(ConnectTime * 60);
                            }
                            else
                            {
                                WaitTimeSeconds = ConnectTime * 60;
                            }
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                // Lookup errors are reported as warnings unless the worker is being killed or is
                // stopping after orders.
                if (!killDriver && !waitForOrdersAndStop)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotReadModuleData, WorkerMessageType.Warning, ErrorSource, FullName, ModulID, SourceCompanyTypes.unknown, ex1.Message, ex1));
                }
                // If the lookup fails, the shorter orders interval is used, so a module that may
                // have orders is not left waiting the full ConnectTime.
                WaitTimeSeconds = ConnectTimeIfOrdersInMinutes * 60;
            }

            // The disconnect is still recorded when the lookup above failed. This runs under a
            // separate lock from the lookup.
            try
            {
                using (TLock tl = t_Sync.Lock("Bluetooth-DisconnectFromInfoEvent-2"))
                {
                    Dd.SetDisconnected(WorkerID, sAddress, WaitTimeSeconds);
                }
            }
            catch (Exception ex2)
            {
                if (!killDriver && !waitForOrdersAndStop)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotUpdateModuleStatus, WorkerMessageType.Warning, ErrorSource, FullName, ModulID, SourceCompanyTypes.unknown, ex2.Message, ex2));
                }
            }

            // For example, a WaitTimeSeconds of 300 returns a time five minutes from now.
            return DateTime.Now.AddSeconds(WaitTimeSeconds);
        }

        /// <summary>
        /// Stops the worker without touching the drivers. The base stop runs first, then the timer
        /// is disposed and the module list cleared. Only KillWorker stops and disposes the drivers.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            if (timerPassiveConnect != null)
            {
                // Dispose errors are ignored and the field is cleared either way, so a later stop
                // or kill skips it.
                try { timerPassiveConnect.Dispose(); }
                catch
                { }

                timerPassiveConnect = null;
            }

            try { UnknownModules.Clear(); }
            catch
            { }
        }

        /// <summary>
        /// Tears the worker down in a fixed order. The timer and list are handled under the sync
        /// lock, then base.KillWorker runs, then paraniDriver, ap3201Driver and SelroniaDriver are
        /// each stopped, disposed and nulled. Debug entries before and after each step show where a
        /// kill stopped.
        /// </summary>
        public override void KillWorker()
        {
            // Written before the lock is requested, with the next entry written once it is held,
            // so the pair shows whether the lock was obtained.
            SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth Bluetooth-KillWorker wait for Lock");

            // Timer and list cleanup is done under the shared sync lock. Drivers are stopped after
            // the lock is released and after base.KillWorker.
            using (TLock tl = t_Sync.Lock("Bluetooth-KillWorker"))
            {
                SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth Bluetooth-KillWorker Locked");

                if (timerPassiveConnect != null)
                {
                    try
                    {
                        timerPassiveConnect.Dispose();
                    }
                    catch { }

                    timerPassiveConnect = null;
                }

                try
                {
                    UnknownModules.Clear();
                }
                catch
                { }

                try 
                { 
                    UnknownModules.Clear();
                }
                catch 
                { }
            }

            SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth Bluetooth-KillWorker UnLocked");


            SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.base.KillWorker()");
            // base.KillWorker runs after the lock is released and before any driver is stopped.
            base.KillWorker();
            SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.base.KillWorker OK");

            // Each driver is stopped and disposed separately, with errors ignored, so one failure
            // does not keep the rest alive.
            if (paraniDriver != null)
            {
                try
                {
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.paraniDriver.Stop()");
                    paraniDriver.Stop();
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.paraniDriver stopped");
                }
                catch
                { }

                try
                {
                    if (paraniDriver != null) paraniDriver.Dispose();
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.paraniDriver disposed");
                }
                catch
                { }

                // The field is nulled even when Stop or Dispose threw.
                paraniDriver = null;
            }

            if (ap3201Driver != null)
            {
                try
                {
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.ap3201Driver.Stop()");
                    ap3201Driver.Stop();
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.ap3201Driver stopped");
                }
                catch
                { }

                try
                {
                    if (ap3201Driver != null) ap3201Driver.Dispose();
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.ap3201Driver disposed");
                }
                catch
                { }

                ap3201Driver = null;
            }

            // SelroniaDriver is the stick driver or the access point driver moved there in
            // AccessPointConnected, and it is stopped last.
            if (this.SelroniaDriver != null)
            {
                try
                {
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.SelroniaDriver.Stop()");
                    SelroniaDriver.Stop();
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.SelroniaDriver stopped");
                }
                catch
                { }

                try 
                {
                    if (SelroniaDriver != null) SelroniaDriver.Dispose();
                    SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.SelroniaDriver disposed");
                }
                catch
                { }
                SelroniaDriver = null;
            }

            SaveInternalDebugData("LannezoOrderWorkerSelroniaBluetooth.KillWorker Exception:");
        }

        /// <summary>
        /// Runs one module session without anyone at the module: an unknown, pre-initialised or
        /// bootloader module is only reported and released, a locked or offline one is released with
        /// its reason; otherwise the module's orders run one after the other until none is left.
        /// Returns false (no reconnect ignoring offline is requested here).
        /// </summary>
        protected override bool ModulConnected(SelroniaProxyWithDb ProxyDb)
        {
            // Filled before identification and passed to every connect event of this session.
            MEKM3.ModulHwStateFlags LastModulStateBits = 0;
            int LastOrderID_Extracted = 0;
            int orderID;

            // A module in bootloader mode is announced as new with its bootloader type, then
            // released as unknown without being identified.
            if (ProxyDb.Bootloader != SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            // The state is read before identifying, so that later passes only report changes.
            LastModulStateBits = ProxyDb.GetModulStateBits(true);
            // -1 is handled as an unknown module, and 0 leads to GetNextOrder(0) below; any other
            // value is used as the first order.
            orderID = ProxyDb.IdentifyModul();

            if (orderID == -1)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
                // ModulUnknown makes ModulDisconnect use the ConnectTime interval.
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }
            // A pre-initialised module, or an original before exchange, is reported with the flag
            // set to true and released as unknown, and no orders run.
            if (ProxyDb.IsPreInit || ProxyDb.IsPreInitOriginalBeforeXchange)
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            ProxyDb.PreInitOrderID = 0;
            // SendCrashPush and LockModul are skipped for an original after exchange, so such a
            // module runs without being locked.
            if (!ProxyDb.IsPreInitOriginalAfterXchange)
            {
                ProxyDb.SendCrashPush();
            }
            if (!ProxyDb.IsPreInitOriginalAfterXchange && !ProxyDb.LockModul())
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                // ModulLocked makes ModulDisconnect use ConnectTimeIfOrdersInMinutes, capped at
                // 450 minutes. This return comes before the try block, so UnlockModul is not
                // called.
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulLocked);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmDriversCommonTranslation.ModulLockedError));
                return false;
            }

            // From here, every return or exception passes through the finally block, which unlocks
            // the module.
            try
            {
                // An offline module is reported, then released with ModulDisconnectedOffline,
                // which waits ConnectTime.
                if (ProxyDb.Disconnected)
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
                    return false;
                }

                // The empty connect event goes out before polling, and the full one after it.
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                var PollingFlags = MEKM3.ModulSignalStateTypes.NoSignal;
                if (!ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    ProxyDb.DoPolling(ref PollingFlags);
                }

                if (ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    // An original after exchange gets one generated order that reads its old log.
                    // The loop below then ends after that single order, because the next order ID
                    // is forced to 0.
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

                // Orders run one after another until no next order is returned or a kill is
                // requested.
                while (orderID != 0 && !killDriver)
                {
                    OnInterfaceStartOrder(new MekmOrderWorkerDoOrderEventArgs(this, ProxyDb.ModulID, orderID, false));
                    MEKM3.OrderDoneMessages doneMessage = ProxyDb.DoNextOrder(orderID);
                    switch (doneMessage)
                    {
                        // Only these two results count as success and let the loop continue.
                        case MEKM3.OrderDoneMessages.ReadLogSetTimeAndSysinfoOk:
                        case MEKM3.OrderDoneMessages.ReadLogSetTimeAndSysinfoNoConfirm:
                            OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
                            break;
                        // ModulGone and KillActivated leave without ModulDisconnect or a done
                        // event; the finally block still unlocks the module.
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
                    // An original after exchange stops after its one order. Other modules call
                    // GetNextOrder with the ID of the order just finished.
                    orderID = ProxyDb.IsPreInitOriginalAfterXchange ? 0 : ProxyDb.GetNextOrder(LastOrderID_Extracted);
                }

                // With Ready, ModulDisconnect chooses between the two intervals depending on
                // whether orders are still open.
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
                // Runs only when the session ends normally, after the release has been recorded.
                ProxyDb.SetStateAndTimeAndPositionX();
            }
            finally
            {
                ProxyDb.UnlockModul();
            }
            return false;
        }

        /// <summary>
        /// Sets the proxy's connect mode, log threshold, connect config and next connect interval
        /// for the module being released, then records the disconnect with the interval in seconds.
        /// An unknown module waits ConnectTime, and Reconnect uses fixed short values. A locked
        /// module waits ConnectTimeIfOrdersInMinutes (at most 450), and Ready, Error and other
        /// reasons depend on StillOpenOrders.
        /// </summary>
        protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb, ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason)
        {
            try
            {
                // Every disconnect starts from this base mode. The force-immediately bit below is
                // ORed on afterwards, so this assignment must come first.
                ProxyDb.Proxy.AccMode = (AccMode)11;


                // Only an active worker with active search switched off leaves UseForceImmediately
                // unset; passive workers, and workers with search on, get it.
                if (SearchActiveModules || !active)
                {
                    ProxyDb.Proxy.AccMode = ProxyDb.Proxy.AccMode | AccMode.UseForceImmediately;
                }

                // LogEntryTreshold goes to the proxy on every disconnect, whatever the reason.
                ProxyDb.Proxy.AccConnectLogEntryCount = LogEntryTreshold;
                // The proxy is reset to connectConfig on each disconnect, so the standby flags
                // ORed on below start from the configured value every time.
                ProxyDb.Proxy.AccConnectConfig = connectConfig;
                if (ProxyDb.ModulID == Guid.Empty)
                {
                    //Modul unbekannt
                    ProxyDb.Proxy.AccConnectInterval = ConnectTime * 6000;
                }
                else
                {
                    switch (DisconnectReason)
                    {
                        //sonderfall bei pgm transfer
                        case DisconnectReasons.Reconnect:
                            // A reconnect, such as during a program transfer, retries fast: 1500
                            // hundredths (15 s) in active mode and 3000 (30 s) in passive mode.
                            if (active)
                            {
                                ProxyDb.Proxy.AccConnectInterval = 1500;
                            }
                            else
                            {
                                ProxyDb.Proxy.AccConnectInterval = 3000;
                            }
                            break;

                        case DisconnectReasons.ModulUnknown:
                        case DisconnectReasons.ModulDisconnectedOffline:
                            // Unknown and offline modules wait ConnectTime and get no standby
                            // flags added to the config.
                            ProxyDb.Proxy.AccConnectInterval = ConnectTime * 6000;
                            break;

                        //Modul ist gesperrt !
                        case DisconnectReasons.ModulLocked:
                            // Above 450 minutes a locked module waits the 450-minute cap.
                            if (ConnectTimeIfOrdersInMinutes > 450)
                            {
                                // 450 * 6000 is 2700000 hundredths, which becomes 27000 seconds
                                // once divided by 100 below.
                                ProxyDb.Proxy.AccConnectInterval = 450 * 6000;
                            }
                            else
                            {
                                ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
                            }

                            break;

                        case DisconnectReasons.Error:
                        case DisconnectReasons.Ready:
                        default:

                            //wenn aktuell offline Auftrag vorhanden ist
                            //folgender connect nach dem in der Einstellung ConnectTimeIfOrdersInMinutes angegeben Zeitraum
                            if (ProxyDb.StillOpenOrders())
                            {
                                // With the default 5 minutes this is 30000 hundredths, or 300
                                // seconds.
                                ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;

                                //wenn aktuell geöffnet erlaube auch relock Commands
                                if (((ulong)ProxyDb.LastModulStateBits & (ushort)ModulSignalStateTypes.OpenNow) > 0)
                                {
                                    // An open lock with pending orders may take commands in
                                    // standby, so it can be relocked.
                                    ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.AllowCommandsInStandby | AccConnectConfig.AllowMekOpenClosedSensorReset;
                                }
                            }
                            else
                            {
                                // With no open orders, the module waits ConnectTime.
                                ProxyDb.Proxy.AccConnectInterval = ConnectTime * 6000;
                            }

                            // Unless the required signal is EverOpenedWithCorrectKey, standby
                            // commands and the sensor reset are allowed whether or not orders are
                            // open.
                            if (NeedSignal != ModulSignalStateTypes.EverOpenedWithCorrectKey)
                            {
                                ProxyDb.Proxy.AccConnectConfig |= AccConnectConfig.AllowCommandsInStandby | AccConnectConfig.AllowMekOpenClosedSensorReset;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while setting up the proxy are reported as warnings unless the worker is
                // being killed or is stopping after orders, and a failure while reporting is
                // swallowed.
                try
                {
                    if (!killDriver && !waitForOrdersAndStop)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.BluetoothDriverInfoEvent, WorkerMessageType.Warning, ErrorSource, FullName,
                            ProxyDb.ModulID, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    }
                }
                catch
                { }

                // If anything above throws, the interval falls back to the orders interval, so the
                // final SetDisconnected still gets a value.
                try
                {
                    ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 6000;
                }
                catch
                { }
            }

            // AccConnectInterval is kept in units of 1/100 second (ConnectTime * 6000 is
            // ConnectTime minutes), so dividing by 100 passes whole seconds on. For example,
            // ConnectTime = 15 gives 90000, and 90000 / 100 = 900 seconds.
            ProxyDb.Dd_SetDisconnected(ProxyDb.Proxy.AccConnectInterval / 100);
        }

        /// <summary>
        /// Returns true at the first entry that is a prefix of BtMac, and an empty filter list
        /// matches nothing. Replace removes every '^' in an entry, not only the leading one. The
        /// test is case-sensitive, so "^0a" does not match a MAC written as "0A…".
        /// </summary>
        private bool BtMacAllowed(string BtMac)
        {
            foreach (string allowedMacPart in MacFilter)
            {
                // '^' is removed before the prefix test, so filters match only at the start of the
                // MAC string.
                if (BtMac.StartsWith(allowedMacPart.Replace("^", "")))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the filter with a '^' added in front. The characters are copied unchanged, so
        /// case and separators stay as configured; for example, "A1B2" becomes "^A1B2".
        /// </summary>
        private string ConvertToMacFilter(string filter)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('^');
            for (int t = 0; t < filter.Length; t++)
            {
                sb.Append(filter[t]);
            }

            return sb.ToString();
        }
    }
}
