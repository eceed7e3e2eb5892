/*
 * Runs a module driver held in SelroniaDriver and turns each connection it reports into a
 * database-backed proxy that derived classes handle. The constructor registers the worker in the
 * database through Dd and marks it stopped. SelroniaDriverStart hooks the driver's ConnectionReady
 * and Error events and starts the driver. Each ConnectionReady call builds a SelroniaProxyWithDb,
 * lists it in runningProxies under a t_Sync lock, and passes it to the abstract ModulConnected or
 * ModulDisconnect; its finally block unlists and disposes the proxy. A stop sets
 * waitForOrdersAndStop, and StartKillWorker runs once runningProxies is empty, either from
 * StoppWorker or from the last connection to finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using NorlaRix;
using System.Net;

using SELRONIA.Easykey.NetManager.Driver;

namespace SolreVik
{
    /// <summary>
    /// SelroniaDriver is never assigned in this class, so a derived class must set it before
    /// calling SelroniaDriverStart, and it must decide in ModulConnected and ModulDisconnect what
    /// happens to each proxy.
    /// </summary>
    public abstract class MekmOrderWorkerSelronia : MekmOrderWorkerInterface
    {
        protected ValsaRa.MekmDd Dd;

        /// <summary>
        /// The constructor overwrites this empty initializer; the value is passed on to every proxy
        /// that is created.
        /// </summary>
        protected readonly System.Guid WorkerTypeGuid = System.Guid.Empty;        
        protected readonly string DatabaseName;
        /// <summary>
        /// An empty string means debug logging is off, and SelroniaDriverStart then creates no
        /// debugWriter.
        /// </summary>
        protected readonly string DebugFileName;
        /// <summary>
        /// Empty unless super debug mode is on, in which case it holds the drivers debug directory.
        /// </summary>
        protected readonly string SuperDebugDirectory;        
        protected readonly ValsaRa.MekmDerror.ErrorLogSources ErrorSource;

        /// <summary>
        /// Proxies for connections that are being handled right now. Every add and remove, and the
        /// count read by RunningOrders, happens inside a t_Sync lock. The count reaching zero is
        /// what allows a pending stop to finish.
        /// </summary>
        protected List<SelroniaProxyWithDb> runningProxies = new List<SelroniaProxyWithDb>();
        protected CalcProgStateBack CalcProgState;

        /// <summary>
        /// Set by StoppWorker. While it is set, new connections are released with reason Ready, and
        /// the last proxy to finish starts the kill. The field is volatile because the event
        /// handlers read it while other calls set it.
        /// </summary>
        protected volatile bool waitForOrdersAndStop;
        /// <summary>
        /// Cleared by SelroniaDriverStart. While it is true, driver Error events are ignored and
        /// connections are closed the same way as with waitForOrdersAndStop.
        /// </summary>
        protected volatile bool killDriver;

        protected SelroniaDriver SelroniaDriver;

        object syncKillWorker = new object();

        /// <summary>
        /// The debug file is the worker Name, made file-safe by MakeProperFileName, with .lannezo
        /// appended inside the drivers debug directory. For example, a name that comes out as Line1
        /// gives Line1.lannezo in that directory.
        /// </summary>
        public MekmOrderWorkerSelronia(System.Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, System.Guid WorkerTypeGuid, string Name, string SqlConnectionString, MEKM3.Remote.Client.MekmTcpNotifyClient LannezoNotifyClient, PollingConfigType PollingConfig, MEKM3.ConnectionDrivers AllowedConnections, 
                                  string HardwareAddress, string HardwareConfig, string NameHardwareExtention, string DatabaseName, string ComputerName, ValsaRa.MekmDerror.ErrorLogSources ErrorSource, bool AllowInitOrders, DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity)
            : base(WorkerID, WorkerType, Name, SqlConnectionString, LannezoNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, NameHardwareExtention, AllowInitOrders, InterfaceVisibillity)
        {
            this.WorkerTypeGuid = WorkerTypeGuid;
                      
            // Make filename for Debug
            if (MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugMode)
                DebugFileName = Path.Combine(MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName, DebugWriter.MakeProperFileName(Name)) + ".lannezo";
            else
                DebugFileName = "";

            // Super debug => Save comunication bin data to files
            if (MEKM3.MekmGlobalSettings.GlobalSettings.DriversSuperDebugMode)
                SuperDebugDirectory = MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName;
            else
                SuperDebugDirectory = "";
          
            this.DatabaseName = DatabaseName;            
            this.ErrorSource = ErrorSource;

            // - Create database structure and go driver stop (if there are no table, then it will be created now)
            using (t_Sync.Lock(2))
            {
                Dd = new ValsaRa.MekmDd(new System.Data.SqlClient.SqlConnection(SqlConnectionString), false);
                Dd.AddDriver(WorkerID, ComputerName, DriverTypeName, Name);
                Dd.DriverStop(WorkerID);
            }            
        }
         
        /// <summary>
        /// Releases Dd, then the driver, then CalcProgState. Each is set to null after release, so
        /// a repeated Dispose skips it. The base worker is released last.
        /// </summary>
        public override void Dispose()
        {
            if (Dd != null)
            {
                using (t_Sync.Lock("DisposeDd"))
                {
                    // Dd is checked again inside the DisposeDd lock, so two Dispose calls that
                    // race past the outer check do not dispose it twice.
                    if (Dd != null)
                        Dd.Dispose();
                    Dd = null;
                }
            }

            if (SelroniaDriver != null)
            {
                SelroniaDriver.Dispose();
                SelroniaDriver = null;
            }
            if (CalcProgState != null)
            {
                CalcProgState.Dispose();
                CalcProgState = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Returns an empty string on success, or the CannotStartDriver text plus the exception
        /// message on failure. Restarting only suppresses the Error-level message; the state
        /// becomes Stopped either way. The handlers are attached before the start attempt on every
        /// call, which is why the failure path unhooks them.
        /// </summary>
        public string SelroniaDriverStart(bool Restarting)
        {
           SelroniaDriver.ConnectionReady += new EventHandler<ConnectionReadyEventArgs>(SelroniaDriver_ConnectionReady);
           SelroniaDriver.Error += new EventHandler<DriverErrorEventArgs>(SelroniaDriver_Error);
           
           // Debug
           if (DebugFileName != "")
               debugWriter = new DebugWriter(DebugFileName);

           // Start driver
           try
           {
               // Both flags are cleared before starting, so connections that arrive as soon as the
               // driver runs are handled normally instead of being released.
               waitForOrdersAndStop = false;
               killDriver = false;

               // A driver that is already started is left alone, and the call still counts as a
               // success.
               if (SelroniaDriver.IsStarted == false)
               {
                   // On WLAN, up to three Start attempts are made. After the first failure a
                   // warning is raised and the thread waits 1 s. After the second failure another
                   // warning is raised and it waits 2 s. A third failure falls through to the
                   // outer catch.
                   if (WorkerType == MEKM3.ConnectionDrivers.WLAN)
                   {
                       try                                      // Na wifi se nahodne nekdy vytuhne start driveru
                       {
                           SelroniaDriver.Start();
                       }
                       catch (Exception ex)
                       {
                           this.OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotStartDriver, MEKM3.WorkerMessageType.Warning, ErrorSource, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - Try 1", ex));
                           System.Threading.Thread.Sleep(1000);
                           try
                           {
                               SelroniaDriver.Start();
                           }
                           catch
                           {
                               this.OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotStartDriver, MEKM3.WorkerMessageType.Warning, ErrorSource, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - Try 2", ex));
                               System.Threading.Thread.Sleep(2000);
                               SelroniaDriver.Start();
                           }               
                       }
                   }
                   else
                   {
                       SelroniaDriver.Start();
                   }
               }
           }
           catch (Exception ex)
           {
               // A failed start stops, unhooks and disposes the driver and sets the field to null.
               // A later call must assign SelroniaDriver again, because it is used before the try.
               if (SelroniaDriver != null)
               {
                   try
                   {
                       // debugWriter is set to null before the writer is disposed, so nothing else
                       // picks up a disposed writer. Each cleanup step has its own empty catch, so
                       // a failing step does not skip the ones after it.
                       DebugWriter DbgWriter = debugWriter;
                       debugWriter = null;
                       DbgWriter.Dispose();
                   }
                   catch
                   {
                   }
                   try
                   {
                       SelroniaDriver.Stop();
                   }
                   catch
                   {
                   }
                   try
                   {
                       SelroniaDriver.ConnectionReady -= new EventHandler<ConnectionReadyEventArgs>(SelroniaDriver_ConnectionReady);
                       SelroniaDriver.Error -= new EventHandler<DriverErrorEventArgs>(SelroniaDriver_Error);
                       SelroniaDriver.Dispose();
                   }
                   catch
                   {
                   }
                   SelroniaDriver = null;
               }

               if (!Restarting)
                   this.OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotStartDriver, MEKM3.WorkerMessageType.Error, ErrorSource, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, ex));
               
               this.WorkerState = MEKM3.WorkerStateType.Stopped;
               return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
           }

           // The notify hook is added only after a successful start, so a failed start has no
           // subscription to undo.
           MekmNotifyClient.Notify += new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(LannezoNotifyClient_Notify);

           WorkerState = MEKM3.WorkerStateType.Running;
           return "";
        }

        /// <summary>
        /// Does nothing here; derived workers override it to react to notifications.
        /// </summary>
        protected virtual void LannezoNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
        }

        #region SelroniaDriver - Error handler
        
        /// <summary>
        /// The message text is the translated text for ErrorType, formatted with e.Param. The error
        /// number is 10000 plus the ErrorType value; for example, an ErrorType with value 5 becomes
        /// error 10005. The text is also written to the debug log and stored in WorkerInfo.
        /// </summary>
        void SelroniaDriver_Error(object sender, DriverErrorEventArgs e)
        {
            // With the PnP configuration, a failed connect is not logged or reported at all.
            if (HardwareConfig == "PnP" &&                    
                e.ErrorType == SELRONIA.Easykey.NetManager.Driver.DriverErrorEventArgs.DriverErrorType.ConnectFailed)
                return;

            // Once a kill has begun, driver errors are not logged or reported.
            if (killDriver || workerKillingStarted) 
                return;

            Guid CompanyGuid = Guid.Empty;
            string Nfo = MekmTranslator.MekmLanguages.TranslateEnum(e.ErrorType, DriverErrorEventArgs.GetMessage(e.ErrorType));
            Nfo = string.Format(Nfo, (Object[])e.Param);
                               
            SaveInternalDebugData("DriverError: " + e.ErrorLevel + ": " + Nfo);

            // ERROR maps to Error, FAILURE to Critical and WARNING to Warning. Any other level
            // keeps the Error default.
            MEKM3.WorkerMessageType MsgType = MEKM3.WorkerMessageType.Error;
            switch (e.ErrorLevel)
            {
                case DriverErrorEventArgs.DriverErrorLevel.ERROR:
                    MsgType = MEKM3.WorkerMessageType.Error;
                    break;
                case DriverErrorEventArgs.DriverErrorLevel.FAILURE:
                    MsgType = MEKM3.WorkerMessageType.Critical;
                    break;
                case DriverErrorEventArgs.DriverErrorLevel.WARNING:
                    MsgType = MEKM3.WorkerMessageType.Warning;
                    break;
            }

            WorkerInfo = Nfo;

            // Only the FAILURE level reaches this branch. It reports the error with the
            // unexpected-stop text and then starts the kill.
            if (MsgType == MEKM3.WorkerMessageType.Critical)
            {
                // Net manager si jiz sám vrací alarm
                // Spolecnost "?" prosadil, aby se alarm z driveru zobrazoval, aby se 
                // rychle mohl ostatnim uzivatelum nahlasit problem PnP driveru.
                this.OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs((MEKM3.ErrorNums)(10000 + (int)e.ErrorType), MsgType, ErrorSource, this.FullName, CompanyGuid, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.StopUnexpectedDriver, MekmDriversCommonTranslation.StopUnexpectedDriver + "\n" + Nfo, e.Exception));
                // driver bude znovu startovat v drive "Restart"
                StartKillWorker();                               

            }
            else if (e.ErrorType == SELRONIA.Easykey.NetManager.Driver.DriverErrorEventArgs.DriverErrorType.HybridTypeNotSupported)
            {
                // HybridTypeNotSupported is always reported as a Warning with an unknown source
                // company, whatever its level, unless the level was FAILURE, which took the branch
                // above. ShowWarning is set so the warning is displayed.
                var aaa = new NorlaRix.MekmBackgroundServiceErrorEventArgs((MEKM3.ErrorNums)(10000 + (int)e.ErrorType), MEKM3.WorkerMessageType.Warning, ErrorSource, this.FullName, CompanyGuid, AlroLor.SourceCompanyTypes.unknown, Nfo, e.Exception);
                aaa.ShowWarning = true;     // do databáze se taky uloží i když je konfigurativa nahozena negativn, jen se na ni nečeká
                OnErrorMessage(aaa);
            }
            else
            {
                this.OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs((MEKM3.ErrorNums)(10000 + (int)e.ErrorType), MsgType, ErrorSource, this.FullName, CompanyGuid, AlroLor.SourceCompanyTypes.SELRONIA, Nfo, e.Exception));
            }
        }

        #endregion

        #region SelroniaDriver - RequestHandler

        /// <summary>
        /// Handles one module connection from start to end inside this call. The proxy lives only
        /// for this call, and finally always unlists and disposes it, so RunningOrders counts the
        /// connections that are still inside this method.
        /// </summary>
        void SelroniaDriver_ConnectionReady(object sender, ConnectionReadyEventArgs e)
        {
            SelroniaProxyWithDb ProxyDb = null;
            Guid ProxyGuid = Guid.Empty;

            try
            {
                string DisplayName = null;
                // Only WLAN, Bluetooth and Direct get a display name; other types pass null. The
                // machine name is prefixed unless FullName already starts with it, ignoring case.
                // For example, with machine PC1, "Line" becomes "PC1 Line", while "pc1 Line" stays
                // as it is.
                switch (WorkerType)
                {
                    case MEKM3.ConnectionDrivers.WLAN:
                    case MEKM3.ConnectionDrivers.Bluetooth:
                    case MEKM3.ConnectionDrivers.Direct:
                        if (this.FullName.ToUpper().StartsWith(System.Environment.MachineName.ToUpper()))           // RZ-300   v1
                            DisplayName = this.FullName;
                        else
                            DisplayName = System.Environment.MachineName + " " + this.FullName;
                        break;
                }

                // Pokud je na něčem absurdě dlouhém problém, (třeba DB neběží, nebo na 100 místech)
                // pak ani dole v DisposeSelroniaProxy nemusí proběhnout lock (od ostatních workerů) dřív než se vyčerpá maxPool v DB
                using (t_Sync.Lock("new SelroniaProxyWithDb"))
                {
                    ProxyDb = new SelroniaProxyWithDb(this, MekmNotifyClient, debugWriter, DatabaseName, ConnectionString, ErrorSource, this.FullName, this.WorkerID, WorkerType, WorkerTypeGuid, AllowedConnections, PollingConfig, DisplayName, e, false);
                    runningProxies.Add(ProxyDb);
                }

                // A proxy that is already disconnected, or maintenance mode, ends the connection
                // at once with NoSignal and ModulDisconnectedOffline. WLAN, Direct and Bluetooth
                // skip this check and carry on.
                if (ProxyDb.Disconnected || WorkerMaintenance)
                {
                    if (WorkerType != MEKM3.ConnectionDrivers.WLAN &&       
                        WorkerType != MEKM3.ConnectionDrivers.Direct &&
                        WorkerType != MEKM3.ConnectionDrivers.Bluetooth)
                    {
                        ModulDisconnect(ProxyDb, MEKM3.ModulSignalStateTypes.NoSignal, DisconnectReasons.ModulDisconnectedOffline);
                        return;
                    }
                }

                // The handlers are attached only after the early return above, so that return path
                // never had them attached.
                ProxyDb.ErrorMessage += new EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs>(ProxyDb_ErrorMessage);
                ProxyDb.Progress += new EventHandler<MekmOrderWorkerProgressEventArgs>(ProxyDb_Progress);          

                // The sub-version and serial number are read before anything is decided. If a stop
                // began in the meantime, the module is released with reason Ready.
                ProxyDb.ReadSubVersionAndSnr(e.Connection);
                if (killDriver || waitForOrdersAndStop)
                {
                    ModulDisconnect(ProxyDb, MEKM3.ModulSignalStateTypes.NoSignal, DisconnectReasons.Ready);      
                    return;
                }

                // If ModulConnected returns true but the proxy has since become Disconnected, it
                // is replaced under the renew lock with a new proxy built with the last argument
                // true. The new proxy is read again and handled once more, and the second result
                // is ignored.
                if (ModulConnected(ProxyDb))
                {
                    if (ProxyDb.Disconnected)
                    {
                        using (t_Sync.Lock("renew SelroniaProxyWithDb"))
                        {
                            runningProxies.Remove(ProxyDb);

                            ProxyDb.ErrorMessage -= new EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs>(ProxyDb_ErrorMessage);
                            ProxyDb.Progress -= new EventHandler<MekmOrderWorkerProgressEventArgs>(ProxyDb_Progress);
                            ProxyDb.Dispose();

                            ProxyDb = new SelroniaProxyWithDb(this, MekmNotifyClient, debugWriter, DatabaseName, ConnectionString, ErrorSource, this.FullName, this.WorkerID, WorkerType, WorkerTypeGuid, AllowedConnections, PollingConfig, DisplayName, e, true);
                            runningProxies.Add(ProxyDb);
                            ProxyDb.ErrorMessage += new EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs>(ProxyDb_ErrorMessage);
                            ProxyDb.Progress += new EventHandler<MekmOrderWorkerProgressEventArgs>(ProxyDb_Progress);                            
                            ProxyDb.ReadSubVersionAndSnr(e.Connection);

                            if (killDriver || waitForOrdersAndStop)
                            {
                                ModulDisconnect(ProxyDb, MEKM3.ModulSignalStateTypes.NoSignal, DisconnectReasons.Ready);
                            }
                            else
                            {
                                ModulConnected(ProxyDb);
                            }
                        }
                    }                   
                }
                // Only the paths that reach this line call TestCrashRePush; the early returns and
                // exceptions skip it.
                ProxyDb.TestCrashRePush();

                return;
            }
            catch(Exception ex)
            {                
                try
                {
                // Errors are reported only when no stop is pending, and a failure while reporting
                // is swallowed.
                if (!killDriver && !waitForOrdersAndStop)
                    this.OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.WorkerInlineUnexpectedError, MEKM3.WorkerMessageType.Error, ErrorSource, this.FullName, ProxyGuid, AlroLor.SourceCompanyTypes.unknown, ex.Message, ex));
                }
                catch
                { }
            }
            finally
            {
                // Runs on every path, including the early returns. The proxy is removed if it is
                // still listed and then disposed. If a stop is pending and no proxies remain,
                // StartKillWorker completes the stop.
                using (t_Sync.Lock("dispose SelroniaProxyWithDb"))
                {
                    if (ProxyDb != null)
                    {
                        if (runningProxies.Contains(ProxyDb))
                        {                            
                            runningProxies.Remove(ProxyDb);
                        }

                        ProxyDb.Dispose();
                        ProxyDb = null;
                    }
                    
                    if (killDriver || waitForOrdersAndStop)
                        if (RunningOrders == 0)
                            StartKillWorker();
                }
            }
        }

        #endregion

        #region SelroniaProxyWithDb

        void ProxyDb_Progress(object sender, MekmOrderWorkerProgressEventArgs e)
        {
            this.OnInterfaceProgress(e);
        }

        /// <summary>
        /// A Critical message from a proxy also starts the kill, the same way a driver FAILURE
        /// does.
        /// </summary>
        void ProxyDb_ErrorMessage(object sender, NorlaRix.MekmBackgroundServiceErrorEventArgs e)
        {
            this.OnErrorMessage(e);
            if (e.MessageType == MEKM3.WorkerMessageType.Critical)
                StartKillWorker();
        }

        #endregion

        #region Methods

        /// <summary>
        /// File version of the assembly that contains SelroniaDriver. If the attribute is missing,
        /// the [0] index throws, the exception is caught and an empty string is returned.
        /// </summary>
        public override string Version
        {
            get
            {
                try
                {
                    return (System.Reflection.Assembly.GetAssembly(typeof(SelroniaDriver)).GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false)[0] as System.Reflection.AssemblyFileVersionAttribute).Version;
                }                
                catch
                {
                }
                return "";
            }
        }

        /// <summary>
        /// The count of live proxies, read under a lock, so it is the number of connections being
        /// processed.
        /// </summary>
        public override int RunningOrders
        {
            get { using (t_Sync.Lock("count SelroniaProxyWithDb"))            return runningProxies.Count;            }
        }

        protected abstract bool ModulConnected(SelroniaProxyWithDb ProxyDb);
        protected abstract void ModulDisconnect(SelroniaProxyWithDb ProxyDb, MEKM3.ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason);

        /// <summary>
        /// If connections are still running, the kill is deferred to the finally block of the last
        /// SelroniaDriver_ConnectionReady call.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            waitForOrdersAndStop = true;
            WorkerState = MEKM3.WorkerStateType.Stopping;      
            if (RunningOrders <= 0)
                StartKillWorker();
        }
        public override void SuspendWorker()
        {
        }
        public override void ResumeWorker()
        {
        }        

        /// <summary>
        /// verifies if the string represents an ip address
        /// </summary>
        /// <param name="ip">ip address string. When IPv4, you can specify interval
        /// IPv4 = "192.168.0.1" or IPv4 interval = "192.168.0.1-254"
        /// </param>
        /// <returns>True if ip is valid</returns>
        protected bool IsIpValid(string ip)
        {
            try
            {
                if (ip.IndexOf('.') == -1)                  // nedovolíme default ipcky V6
                    return false;
                IPAddress adresa;

                string[] odecitani = ip.Split('-');
                if (odecitani.Length == 1)
                {
                    if (!IPAddress.TryParse(ip, out adresa))
                        return false;
                }
                else if (odecitani.Length == 2)
                {
                    string[] bytes = odecitani[0].Split('.');
                    if (bytes.Length != 4)
                        return false;

                    int cil = int.Parse(odecitani[1]);
                    for (int i = int.Parse(bytes[3]); i <= cil; i++)
                    {
                        if (!IPAddress.TryParse(string.Format("{0}.{1}.{2}.{3}", bytes[0], bytes[1], bytes[2], i), out adresa))
                            return false;
                    }
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        // String to IP address
        /// <summary>
        /// Převod stringu na adresu
        /// </summary>
        /// <param name="str">String ve tvaru 127.0.0.0</param>
        /// <returns>Pokud se podaří převést, pak vrací adresu, když selže, pak null</returns>
        protected IPAddress ParseStringToIPAddress(string str)
        {
            try
            {
                string[] ipNums = str.Split('.');
                byte[] num = new byte[ipNums.Length];
                for (int i = 0; i < ipNums.Length; i++)
                {
                    num[i] = Byte.Parse(ipNums[i]);
                }
                return new System.Net.IPAddress(num);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Anything that is not a WlanAddress is cast to BluetoothAddress, so other types throw and
        /// return "?" plus the exception message. A leading question mark marks a failure, so a
        /// real value that starts with '?' gets a space in front. The result is kept to at most 255
        /// characters.
        /// </summary>
        protected string GetMac(ModuleAddress address)
        {
            string running;
            try
            {
                if (address as WlanAddress != null)                
                    running = ((WlanAddress)address).MacAddress?.ToString() ?? "";
                else
                    running = ((BluetoothAddress)address).MacAddress?.ToString() ?? "";
            }
            catch (Exception ex)
            {
                if (ex.Message.Length > 254)
                    return "?" + ex.Message.Substring(1, 254);
                return "?" + ex.Message;
            }

            if (running.Length > 0 && running[0] == '?')
                running = " " + running;

            // Na zařízeních SAL se může objevit macAdresa šnárovitě dlouhých viz RZ-473   
            // z TScript_V3 zkouším udrřet délku na 255 
            if (running.Length > 255)            
                return running.Substring(0, 255);
                        
            return running;
        }
        /// <summary>
        /// A WLAN address gives HostName, and anything else gives the Bluetooth FriendlyName. The
        /// same '?' failure marker and 255-character limit apply as in GetMac, and an empty name
        /// becomes a single space, so the result is never empty.
        /// </summary>
        protected string GetHostname(ModuleAddress address)
        {
            string running;
            try
            {
                if (address as WlanAddress != null)               
                    running = ((WlanAddress)address).HostName ?? "";
                else
                    running = ((BluetoothAddress)address).FriendlyName ?? "";
            }
            catch (Exception ex)
            {
                if (ex.Message.Length > 254)
                    return "?" + ex.Message.Substring(1, 254);
                return "?" + ex.Message;
            }
            
            if (running == null || running == "")
                return " ";
            if (running.Length > 0 && running[0] == '?')
                running = " " + running;
            
            // Na zařízeních SAL se může objevit hostname šnárovitě dlouhá viz RZ-473   
            // z TScript_V3 zkouším udrřet délku na 255            
            if (running.Length > 255)           
                    return running.Substring(0, 255);

            return running;
        }

        /// <summary>
        /// Writes only while debugWriter exists, that is, after SelroniaDriverStart has run in
        /// debug mode.
        /// </summary>
        protected void SaveInternalDebugData(string data)
        {
            if (debugWriter != null)
                debugWriter.WriteLine(data);
        }

        #endregion        
    }
}
