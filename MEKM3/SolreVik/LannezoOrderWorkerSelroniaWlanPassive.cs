/*
 * Runs a worker that reaches modules over the network at a configured set of IP addresses or host
 * names and works off their pending orders while no one is at the module. StartWorker parses
 * HardwareConfig into timing values and target lists, builds a PollingIpDriver over the target
 * keys and then hands off to SelroniaDriverStart. When the driver reaches a module, ModulConnected
 * identifies and locks it and runs its orders, and each outcome passes through ModulDisconnect,
 * which sets the next connect interval from the reason and from open orders. Failed attempts that
 * the driver reports through ModuleInfo go to DisconnectFromInfoEvent, which derives a pause from
 * the database in a similar way.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using SELRONIA.Easykey.NetManager.Driver;
using ValsaRa;


namespace SolreVik
{
    public partial class LannezoOrderWorkerSelroniaWlanPassive : MekmOrderWorkerSelronia
    {
        /// <summary>
        /// Comes from the constructor and is handed to the driver as its PortPassword in
        /// StartWorker.
        /// </summary>
        private string SocketPassword;
        /// <summary>
        /// Views the base class's SelroniaDriver as a PollingIpDriver; reading it throws
        /// InvalidCastException if the base field holds a driver of another type.
        /// </summary>
        private PollingIpDriver SelroniaPassiveWlan { get => (PollingIpDriver)SelroniaDriver; set => SelroniaDriver = value; }

        /// <summary>
        /// Defaults that StartWorker may overwrite from the first config segment; apart from this
        /// threshold, they are minutes that later code multiplies by 60.
        /// </summary>
        private uint LogEntryTreshold = 10;
        private uint ConnectTime = 5;
        private uint ConnectUnknownModulesAfterMinutes = 15;
        private uint ConnectTimeIfOrdersInMinutes = 1;
        private List<long> UnknownModules = new List<long>();
        bool forceImmediatelyConnectionsRunning = false;

        /// <summary>
        /// Single addresses and expanded ranges, keyed by IPAddress, with the dotted text that is
        /// handed to the driver as the value.
        /// </summary>
        private Dictionary<System.Net.IPAddress, string> passiveWlanTargets = new Dictionary<System.Net.IPAddress, string>();
        /// <summary>
        /// Entries that are kept as plain text, with the same string as key and value.
        /// </summary>
        private Dictionary<string, string> passiveWlanHostTargets = new Dictionary<string, string>();
        private byte[] LastTimestamp = new byte[8];

        /// <summary>
        /// Forwards everything to the base worker, adding the passive translation text and the
        /// WorkerIP error log source; only SocketPassword is kept here.
        /// </summary>
        public LannezoOrderWorkerSelroniaWlanPassive(Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, string Name, string SqlConnectionString, MEKM3.Remote.Client.MekmTcpNotifyClient LannezoNotifyClient,
          PollingConfigType PollingConfig, MEKM3.ConnectionDrivers AllowedConnections,
          string HardwareAddress, string HardwareConfig, string DatabaseName, string ComputerName, string SocketPassword, Guid DriverGuid
          ) : base(WorkerID, WorkerType, DriverGuid, Name, SqlConnectionString, LannezoNotifyClient, PollingConfig, AllowedConnections,
          HardwareAddress, HardwareConfig, MekmDriversCommonTranslation.Passive, DatabaseName, ComputerName, ValsaRa.MekmDerror.ErrorLogSources.WorkerIP, false, DriverWorkerUserInterfaceVisibillityType.Normal)
        {
            this.SocketPassword = SocketPassword;
        }

        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            // Start and restart both begin with an empty unknown-module list.
            UnknownModules.Clear();

            // The state stays InitFailed until SelroniaDriverStart sets it. Any failure while reading
            // settings or creating the driver ends in Stopped.
            WorkerState = MEKM3.WorkerStateType.Error; // Assume worker failed to init

            try
            {
                // Expected layout is
                // "mode,connect,threshold,unknownMinutes,ordersMinutes;target;target;...". The
                // mode "passivehost" selects host mode, and any other mode is IP mode.
                string[] configStrings = HardwareConfig.Split(';');

                string[] settingsStrings = configStrings[0].Split(',');

                // uint.TryParse writes 0 into the field when the text does not parse, so a
                // malformed value becomes 0 instead of keeping the default; a missing position
                // keeps the default.
                if (settingsStrings.Length > 1) uint.TryParse(settingsStrings[1], out ConnectTime);
                if (settingsStrings.Length > 2) uint.TryParse(settingsStrings[2], out LogEntryTreshold);
                bool hostmode = settingsStrings[0] == "passivehost";
                if (settingsStrings.Length > 3) uint.TryParse(settingsStrings[3], out ConnectUnknownModulesAfterMinutes);
                if (settingsStrings.Length > 4) uint.TryParse(settingsStrings[4], out ConnectTimeIfOrdersInMinutes);

                // The lists are rebuilt on every start, so targets removed from the config do not
                // survive a restart.
                passiveWlanTargets.Clear();
                passiveWlanHostTargets.Clear();

                bool allowFreeSelection = false;
                // Segment 0 holds settings, so targets start at index 1. Each entry has its own
                // try, so one bad entry is reported and skipped while the rest still load.
                for (int ic = 1; ic < configStrings.Length; ic++)
                {
                    try
                    {
                        // After a "*" entry, every later entry is stored as a host entry without
                        // the IP check; entries before it are unaffected.
                        if (configStrings[ic] == "*")
                        {
                            allowFreeSelection = true;
                        }
                        else if (allowFreeSelection || !IsIpValid(configStrings[ic]))
                        {
                            // Duplicates are ignored, so an entry listed twice yields one driver
                            // key.
                            if (!passiveWlanHostTargets.ContainsKey(configStrings[ic]))
                                passiveWlanHostTargets.Add(configStrings[ic], configStrings[ic]);
                        }
                        else
                        {
                            // A range is written as a full start address plus the last octet at
                            // which it ends.
                            var rangeSplit = configStrings[ic].Split('-');

                            if (rangeSplit.Length == 1)
                            {
                                var ipAddressSingle = ParseStringToIPAddress(configStrings[ic]);
                                if (ipAddressSingle != null && (!passiveWlanTargets.ContainsKey(ipAddressSingle))) passiveWlanTargets.Add(ipAddressSingle, configStrings[ic]);
                            }
                            else
                            {
                                // byte.Parse throws on a segment that is not a number from 0 to
                                // 255, and a start with fewer than four segments throws
                                // IndexOutOfRangeException; either way the entry is reported by
                                // the catch below.
                                string[] startSegments = rangeSplit[0].Split('.');
                                byte[] bytes = { byte.Parse(startSegments[0]), byte.Parse(startSegments[1]), byte.Parse(startSegments[2]), byte.Parse(startSegments[3]) };
                                var startRange = bytes[3];
                                var endRange = byte.Parse(rangeSplit[1]);
                                for (int ip = startRange; ip <= endRange; ip++)
                                {
                                    bytes[3] = (byte)ip;
                                    var ipAddress = new IPAddress(bytes);
                                    if (!passiveWlanTargets.ContainsKey(ipAddress)) passiveWlanTargets.Add(ipAddress,
                                      bytes[0].ToString() + "." + bytes[1].ToString() + "." + bytes[2].ToString() + "." + bytes[3].ToString());
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // On a restart, bad entries are skipped without a new error message.
                        if (!Restarting)
                        {
                            OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverReadSettingsError, MEKM3.WorkerMessageType.Error, ErrorSource, FullName, Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ReadSettingsError, e));
                        }
                    }
                }

                List<string> keyList = new List<string>();

                // Only one list feeds the driver: in host mode the IP targets are left out, and in
                // IP mode the host entries are left out.
                if (hostmode)
                {
                    keyList.AddRange(passiveWlanHostTargets.Values);
                }
                else
                {
                    keyList.AddRange(passiveWlanTargets.Values);
                }

                SelroniaPassiveWlan = new PollingIpDriver(FullName, WorkerID, keyList);
                // The driver's ping interval is ConnectTime times 60; with the default of 5 that
                // is 300.
                SelroniaPassiveWlan.PingInterval = ConnectTime * 60;
                SelroniaPassiveWlan.PingTimeout = 300; // = 3 Sekunden
                SelroniaPassiveWlan.PortPassword = SocketPassword;
                SelroniaPassiveWlan.ModuleInfo += PollingIpDriver_ModuleInfo;
            }
            catch (Exception e)
            {
                // Undoes the event subscription and releases a driver that was already created, so
                // a failed start leaves no half-built driver; errors from this cleanup are
                // ignored.
                try
                {
                    if (SelroniaPassiveWlan != null)
                    {
                        SelroniaPassiveWlan.ModuleInfo -= PollingIpDriver_ModuleInfo;
                        SelroniaPassiveWlan.Dispose();
                        SelroniaPassiveWlan = null;
                    }
                }
                catch { }

                if (!Restarting)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.WorkerErrorCannotStart, MEKM3.WorkerMessageType.Critical, ErrorSource, FullName, Guid.Empty,
                          default(AlroLor.SourceCompanyTypes), MekmDriversCommonTranslation.CannotStartDriver, e));
                WorkerState = MEKM3.WorkerStateType.Stopped;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + e.Message;
            }

            // Only reached when config parsing and driver creation succeeded; its result is the
            // text returned to the caller.
            return SelroniaDriverStart(Restarting);
        }

        /// <summary>
        /// The driver reports what it does with a module. When an attempt ends without a session
        /// (no connection, handshake failed, port password missing or wrong), the disconnect is
        /// recorded for the address and the driver's next connect is set from it.
        /// </summary>
        private void PollingIpDriver_ModuleInfo(object sender, SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs e)
        {
            switch (e.CurrentAction)
            {
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.ConnectError:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.EasyKeyError:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordRequired:
                case SELRONIA.Easykey.NetManager.Driver.ModuleInfoEventArgs.ModuleAction.PasswordWrong:
                    // While the worker is being killed or is draining to stop, NextConnectTry is
                    // left as the driver set it, and no database work is done.
                    if (!killDriver && !waitForOrdersAndStop)
                    {
                        e.NextConnectTry = DisconnectFromInfoEvent(e.ModuleAddress.ToString());
                    }
                    break;
            }
        }
        /// <summary>
        /// Chooses a pause in seconds, records it for the address through Dd.SetDisconnected and
        /// returns the moment at which the driver should try again. The lookup and the write take
        /// separate locks, so other locked work can run between them.
        /// </summary>
        DateTime DisconnectFromInfoEvent(string sAddress)
        {
            Guid ModuleID = Guid.Empty;
            uint PauseSeconds;

            try
            {
                using (t_Sync.Lock("PassiveWlan-DisconnectFromInfoEvent-1"))
                {
                    ModuleID = Dd.GetModulID(WorkerID, sAddress);

                    // An address with no module row gets the normal interval.
                    if (ModuleID == Guid.Empty)
                    {
                        PauseSeconds = ConnectTime * 60;
                    }
                    else
                    {
                        // If the module has at least one order executing, waiting for auto
                        // execution, waiting for a condition, or with a virtualized response
                        // received, the shorter interval applies. Example: with the defaults, this
                        // gives 60 seconds instead of 300.
                        if (Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(ModuleID, (int)AllowedConnections, (int)(WorkerType | MEKM3.ConnectionDrivers.Auto),
                                                                                  (int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived) > 0)
                        {
                            PauseSeconds = ConnectTimeIfOrdersInMinutes * 60;
                        }
                        else
                        {
                            PauseSeconds = ConnectTime * 60;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if ((!killDriver) && (!waitForOrdersAndStop))
                {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverUnableToCreateConnectionFromInfoEvent, MEKM3.WorkerMessageType.Error, ErrorSource, FullName, ModuleID,
                    AlroLor.SourceCompanyTypes.SELRONIA, e.Message, e));
                }
                // A failed lookup uses the short interval, so the address is not parked for the
                // full ConnectTime.
                PauseSeconds = ConnectTimeIfOrdersInMinutes * 60;
            }

            using (t_Sync.Lock("PassiveWlan-DisconnectFromInfoEvent-2"))
            {
                try
                {
                    // A failed write is only reported, and the returned time still uses
                    // PauseSeconds.
                    Dd.SetDisconnected(WorkerID, sAddress, PauseSeconds);
                }
                catch (Exception e)
                {
                    if ((!killDriver) && (!waitForOrdersAndStop))
                    {
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.WorkerDbUpdateErrorRuntime, MEKM3.WorkerMessageType.Error, ErrorSource, FullName, ModuleID,
                        AlroLor.SourceCompanyTypes.SELRONIA, e.Message, e));
                    }
                }
            }

            // Local time is used, for example Now + 300 s with the default ConnectTime.
            return DateTime.Now.AddSeconds(PauseSeconds);
        }

        public override void KillWorker()
        {
            // Unsubscribing before base.KillWorker stops ModuleInfo events from reaching
            // DisconnectFromInfoEvent during shutdown.
            using (t_Sync.Lock("PassiveWlan-KillWorker"))
            {
                try
                {
                    UnknownModules.Clear();
                }
                catch { }

                try
                {
                    if (SelroniaPassiveWlan != null) SelroniaPassiveWlan.ModuleInfo -= PollingIpDriver_ModuleInfo;
                }
                catch { }
            }
            base.KillWorker();
        }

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

            // A module in a bootloader is reported to the interface as new, and its visit ends
            // with the unknown-module interval.
            if (ProxyDb.Bootloader != SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            // State bits are read before identification, so each connected event below carries
            // them.
            LastModulStateBits = ProxyDb.GetModulStateBits(true);
            orderID = ProxyDb.IdentifyModul();

            // An IdentifyModul result of -1 means no known module; a result of 0 means the module
            // is known but no order came with identification.
            if (orderID == -1)
            {
                OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, SELRONIA.Easykey.Hybrid.BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }
            // A pre-initialised module is only announced, by both connected events, and then
            // released with the unknown-module interval, so no orders run.
            if (ProxyDb.IsPreInit || ProxyDb.IsPreInitOriginalBeforeXchange)
            {
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);
                return false;
            }

            ProxyDb.PreInitOrderID = 0;
            // The crash push and the lock are skipped for a module in the after-exchange state;
            // that path goes straight on to read its old log.
            if (!ProxyDb.IsPreInitOriginalAfterXchange)
            {
                ProxyDb.SendCrashPush();
            }
            if (!ProxyDb.IsPreInitOriginalAfterXchange && !ProxyDb.LockModul())
            {
                // A module that cannot be locked is released with the orders interval, so it is
                // tried again soon.
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulLocked);
                OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmDriversCommonTranslation.ModulLockedError));
                return false;
            }

            try
            {
                // From here on, the finally block calls UnlockModul on every exit, including the
                // early returns.
                if (ProxyDb.Disconnected)
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
                    return false;
                }

                OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
                var PollingFlags = MEKM3.ModulSignalStateTypes.NoSignal;
                // Polling updates PollingFlags, but the result is not read afterward in this
                // method.
                if (!ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    ProxyDb.DoPolling(ref PollingFlags);
                }

                if (ProxyDb.IsPreInitOriginalAfterXchange)
                {
                    // In the after-exchange case, the one order that runs is a newly created
                    // log-read order. The BTR and EFF counters from its event arguments are stored
                    // before the event is raised.
                    orderID = ProxyDb.Create_PreInitReadOldLog();
                    var Args = ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(0, LastModulStateBits, false, orderID);
                    Dx.taDxModulesState.CalcPreInitSetBtr(Args.BtrCounter, Args.EffCounter, Args.ModulID);
                    OnInterfaceConnected(Args);
                }
                else
                {
                    OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
                    // Order 0 from identification means the first open order is fetched from the
                    // database.
                    if (orderID == 0)
                    {
                        orderID = ProxyDb.GetNextOrder(0);
                    }
                }

                // The loop ends when no next order is returned or when a kill is requested; a kill
                // still leads to the Ready disconnect below.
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
                        // These cases return without ModulDisconnect, so no new connect interval
                        // is set here; the finally block still unlocks the module.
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
                    // GetNextOrder receives the order just finished. In the after-exchange case,
                    // it is not called, so only the log-read order runs.
                    orderID = ProxyDb.IsPreInitOriginalAfterXchange ? 0 : ProxyDb.GetNextOrder(LastOrderID_Extracted);
                }

                // A normal end; ModulDisconnect picks the short interval only if StillOpenOrders
                // reports orders left.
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

        protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb, MEKM3.ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason)
        {

            try
            {
                // A module without an ID always gets the unknown-module interval, whatever the
                // reason.
                if (ProxyDb.ModulID == Guid.Empty)
                {
                    // AccConnectInterval holds minutes times 6000, so dividing by 100 at the end
                    // gives minutes times 60. Example: the default 15 gives 90000 here and 900 in
                    // the database.
                    ProxyDb.Proxy.AccConnectInterval = ConnectUnknownModulesAfterMinutes * 60 * 100;
                }
                else
                {
                    switch (DisconnectReason)
                    {
                        case DisconnectReasons.Error:
                            ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 60 * 100;
                            break;
                        case DisconnectReasons.ModulUnknown:
                            ProxyDb.Proxy.AccConnectInterval = ConnectUnknownModulesAfterMinutes * 60 * 100;
                            break;
                        case DisconnectReasons.ModulLocked:
                            ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 60 * 100;
                            break;
                        case DisconnectReasons.ModulDisconnectedOffline:
                            ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 60 * 100;
                            break;
                        default:
                            // Ready and any other reason not listed fall here: the short interval
                            // applies while the module still has open orders, otherwise
                            // ConnectTime applies.
                            if (ProxyDb.StillOpenOrders())
                            {
                                ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 60 * 100;
                            }
                            else
                            {
                                ProxyDb.Proxy.AccConnectInterval = ConnectTime * 60 * 100;
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                try
                {
                    if ((!killDriver) && (!waitForOrdersAndStop))
                    {
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.WorkerDriverSub1, MEKM3.WorkerMessageType.Error, ErrorSource, FullName, ProxyDb.ModulID,
                              default(AlroLor.SourceCompanyTypes), e.Message, e));
                    }
                }
                catch { }
                try
                {
                    // If choosing the interval throws, the short orders interval is used, and the
                    // database update below still runs.
                    ProxyDb.Proxy.AccConnectInterval = ConnectTimeIfOrdersInMinutes * 60 * 100;
                }
                catch { }
            }

            // Runs after the try/catch, so the module's disconnect is recorded with whatever
            // interval the proxy holds.
            ProxyDb.Dd_SetDisconnected(ProxyDb.Proxy.AccConnectInterval / 100);
        }

        /// <summary>
        /// Maps a driver address back to a configured target, or returns null. Host entries match
        /// by exact text; IP entries are parsed and returned in their normalized form.
        /// </summary>
        private WlanAddress GetWlanAddress(string ipAddressString)
        {
            // Takes the shared lock, so the lookup does not run in parallel with other locked
            // sections that use these lists.
            using (t_Sync.Lock(105))
            {
                if (passiveWlanHostTargets.ContainsKey(ipAddressString))
                {
                    return new WlanAddress(ipAddressString);
                }
                else
                {
                    var ipAddress = ParseStringToIPAddress(ipAddressString);
                    // Text that does not parse, or an address that is not configured, falls
                    // through to null.
                    if (ipAddress != null && passiveWlanTargets.ContainsKey(ipAddress)) return new WlanAddress(ipAddress.ToString());
                }
            }
            return null;
        }
    }
}
