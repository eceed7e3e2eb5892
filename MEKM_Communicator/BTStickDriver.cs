/*
 * Wraps the library's Bluetooth stick driver and turns its connection, error and module-loss
 * callbacks into this class's own events, raised on the thread of the parent control. The
 * constructor sets up optional logging, builds a MAC filter from the settings, subscribes handlers
 * and starts the driver; if any of that fails, it unsubscribes, stops, disposes and rethrows. When
 * a connection is ready, ModulFound is raised and waited for, and the subscriber's Reconnect
 * answer sets the proxy's reconnect interval. Power suspend and resume are tracked so that
 * connection errors while suspended are not reported. Dispose marks the object as stopping before
 * it stops and disposes the driver.
 */
using System;
using System.Collections.Generic;
using SELRONIA.Easykey.NetManager.Driver;

using SELRONIA.Easykey;
using System.Threading;
using MekmTranslator;
using System.Management;

using SELRONIA.Easykey.Hybrid;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MEKM_Communicator
{
    public class BTStickDriver : TransObject, IDisposable
    {
        #region Translations

        static BTStickDriver()
        {
        }

        public static void PreTranslate()
        {
            // Each call registers a key with its German default text; the returned string is
            // ignored.
            Translate("Unknown Modultype", "Unbekannter Modultyp!");
            Translate("BaudrateConnectionDetails", "Verbunden mit {0}");
        }
        public static string Translate(string Name, string Text)
        {
            // The key is the full name of DirectDriver, then \@, then Name, so these entries share
            // that type's prefix rather than this class's.
            return MekmLanguages.Translate(typeof(DirectDriver).ToString() + @"\@" + Name, Text);
        }

        #endregion

        #region Members

        /// <summary>
        /// Used only to test InvokeRequired and to marshal event calls onto its thread.
        /// </summary>
        System.Windows.Forms.Control Parent;

        BluetoothStickDriver selroniaDriver;
        /// <summary>
        /// Set only while SelroniaDriver_ConnectionReady runs and cleared in its finally block, so
        /// ResetModulAddress acts only when called during that handler, for example from a
        /// ModulFound subscriber.
        /// </summary>
        ConnectionProxy proxy;
        /// <summary>
        /// These flags are written from driver, power-event and caller threads, hence volatile.
        /// stopping is set by Dispose and by a failed constructor; reconnect is set by
        /// ResetModulAddress and cleared on the next ConnectionReady.
        /// </summary>
        volatile bool stopping = false;
        volatile bool suspended = false;
        volatile bool reconnect = false;
        #endregion

        #region PEvents
        /// <summary>
        /// Ausgelöst wenn der Modem-Treiber eine Nachricht hat
        /// </summary>
        public event EventHandler<DriverMessageEventArgs> DriverMessage = null;
        /// <summary>
        /// Ausgelöst wenn ein Modul gefunden wurde. Der Weg wie es gefunden wurde spielt keine Rolle und kann in Messages gelesen werden. „e.DbId“ ist -1 wenn es in der Datenbank nicht gefunden wurde. In der Modul-Datenbank kann es aber trotzdem schon einen Eintrag geben da es schon zeitweise verbunden war.
        /// </summary>
        public event EventHandler<ModulFoundEventArgs> ModulFound = null;
        /// <summary>
        /// Ausgelöst wenn das Modul jetzt weg ist.
        /// </summary>
        public event EventHandler ModulGone = null;
        /// <summary>
        /// Ausgelöst wenn der Treiber abgestürzt ist ohne das Anwendungsprogramm zu stoppen. Das ist wahrscheinlicher wenn der Aufrufthread eine Gui-Thread ist.
        /// </summary>
        public event ThreadExceptionEventHandler DriverException = null;
        #endregion

        public bool Stopping
        {
            // True while shutting down or while a reconnect after an address reset is still
            // pending.
            get { return stopping || reconnect; }
        }

        public static bool IsBluetoothReady()
        {
            // Returns on the first radio reporting Running. A radio whose status query throws is
            // skipped, and no radios at all gives false.
            foreach (InTheHand.Net.Bluetooth.BluetoothRadio br in InTheHand.Net.Bluetooth.BluetoothRadio.AllRadios)
            {
                try
                {
                    if (br.HardwareStatus == InTheHand.Net.Bluetooth.HardwareStatus.Running)
                    {
                        return true;    // At least one ready
                    }
                }
                catch
                {
                    // Unable to get device info
                }
            }
            return false;
        }

        /// <summary>
        /// Starts in the past so warnings pass through; a requested reconnect moves it two seconds
        /// ahead to mute the warnings that follow.
        /// </summary>
        DateTime SupressWarningsTill = new DateTime(2000, 1, 1);

        public BTStickDriver(System.Windows.Forms.Control Parent, string DebugDirectory)
        {
            this.Parent = Parent;
            try
            {
                // An empty string turns logging off. Any failure, such as a bad path, is only
                // shown to the user, and construction goes on.
                if (DebugDirectory != "")
                    SELRONIA.Easykey.NetManager.Logging.Configure(System.IO.Path.Combine(DebugDirectory, "SELRONIABluetooth.log"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\nDebug-Mode Disabled!");
            }

            System.Collections.Generic.List<string> macFilter = new System.Collections.Generic.List<string>();
            // The setting is split on commas and entries failing IsMacFilterValid are dropped
            // without notice; a setting "A,B" where only A passes gives a one-entry filter.
            foreach (string mac_str in CommanderGlobalSettings.Settings.BluetoothMacFilter.Split(','))
            {
                if (frmConfigBluetoothDriver.IsMacFilterValid(mac_str))
                {
                    macFilter.Add(mac_str);
                }
            }

            selroniaDriver = new BluetoothStickDriver("Bluetooth-Stick", Guid.NewGuid(), true);
            selroniaDriver.MacFilter = macFilter;
            try
            {
                selroniaDriver.ConnectionReady += new EventHandler<ConnectionReadyEventArgs>(SelroniaDriver_ConnectionReady);
                selroniaDriver.Error += new EventHandler<DriverErrorEventArgs>(SelroniaDriver_Error);
                selroniaDriver.ModuleInfo += new EventHandler<ModuleInfoEventArgs>(SelroniaDriver_ModuleInfo);

                // The data provider is static and shared, so a dummy is installed only when none
                // is set yet, and an existing provider is kept.
                if (SELRONIA.Easykey.NetManager.NetManager.DataProvider == null)
                {
                    SELRONIA.Easykey.NetManager.NetManager.DataProvider = new DataProviderDummy();
                }

                selroniaDriver.Start();
            }
            catch (Exception ex2)
            {
                selroniaDriver.ConnectionReady -= new EventHandler<ConnectionReadyEventArgs>(SelroniaDriver_ConnectionReady);
                selroniaDriver.Error -= new EventHandler<DriverErrorEventArgs>(SelroniaDriver_Error);
                // stopping is set first so Stopping reads true while the driver shuts down;
                // cleanup errors are swallowed so the start error is the one rethrown.
                try { stopping = true; selroniaDriver.Stop(); }
                catch { }
                try { selroniaDriver.Dispose(); }
                catch { }
                throw ex2;
            }

            // Subscribed only after a successful start; the suspend state it tracks governs error
            // reporting in SelroniaDriver_ConnectionReady.
            Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
        }

        void SelroniaDriver_ModuleInfo(object sender, ModuleInfoEventArgs e)
        {
            Console.WriteLine(e.CurrentAction.ToString());
        }

        public void Connect(Dictionary<string, BluetoothAddress> btAdresses)
        {
            // One ConnectToModule call per dictionary value; the keys are not used.
            foreach (BluetoothAddress btAddress in btAdresses.Values)
            {
                Console.WriteLine("ConnectToModule " + btAddress.ToString());
                this.selroniaDriver.ConnectToModule(btAddress);
            }
        }

        void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case Microsoft.Win32.PowerModes.Suspend:
                    suspended = true;
                    break;
                case Microsoft.Win32.PowerModes.Resume:
                    suspended = false;
                    break;
            }
        }

        private void SelroniaDriver_Error(object sender, DriverErrorEventArgs e)
        {
            string msg = MekmLanguages.TranslateEnum(e.ErrorType, DriverErrorEventArgs.GetMessage(e.ErrorType));
            // The error type's message template is translated, then filled with e.Param, so a
            // template "{0}" yields the parameter text.
            msg = string.Format(msg, e.Param);

            // The default level and WARNING become driver messages, dropped while
            // SupressWarningsTill lies ahead; every other level becomes an exception, wrapping the
            // driver's inner exception when one exists.
            if (e.ErrorLevel == default(DriverErrorEventArgs.DriverErrorLevel) || e.ErrorLevel == DriverErrorEventArgs.DriverErrorLevel.WARNING)
            {
                if (System.DateTime.Now > SupressWarningsTill)
                {
                    OnDriverMessage(msg);
                }
            }
            else
            {
                if (e.Exception != null)
                {
                    OnDriverException(new Exception(msg, e.Exception));
                }
                else
                    OnDriverException(new Exception(msg));
            }
        }

        void SelroniaDriver_ConnectionReady(object sender, ConnectionReadyEventArgs e)
        {
            this.proxy = e.Proxy;
            try
            {
                // Errors from the proxy go through the same handler as driver errors.
                e.Proxy.Error += new EventHandler<DriverErrorEventArgs>(SelroniaDriver_Error);
                e.Proxy.ModuleLost += new EventHandler(Proxy_ModuleLost);
                e.Proxy.OrderProgress += new EventHandler<SELRONIA.Easykey.NetManager.OrderProgressEventArgs>(Proxy_OrderProgress);

                // A new connection ends any reconnect requested by ResetModulAddress.
                reconnect = false;
                bool reconnectRequested = false;
                // Subscribers can set Reconnect on the event args; OnModulFound copies it back
                // through the ref flag after the handlers return.
                this.OnModulFound(e.DetectedBootloader,
                                  e.RemoteAddress,
                                  (int)e.ModuleAddress,
                                  e.DbId,
                                  e.ModuleType,
                                  e.ModuleVersion,
                                  (int?)e.SmartLockSerialNumber,
                                  e.UpdateNr,
                                  e.Connection,
                                  e.Proxy,
                                  ref reconnectRequested);

                // On a requested reconnect, warnings are muted for two seconds and the proxy gets
                // a reconnect interval of 100 instead of 3000.
                if (reconnectRequested == true)
                {
                    SupressWarningsTill = System.DateTime.Now.AddSeconds(2);
                    OnDriverMessage("Reconnect");
                    
                    e.Proxy.AccConnectInterval = 100;
                }
                else
                {
                    e.Proxy.AccConnectInterval = 3000;
                }
            }
            catch (Exception ex)
            {
                // Errors during connection handling are dropped while the system is suspended, as
                // the radio is expected to fail then.
                if (!suspended)
                {
                    OnDriverException(ex);
                }
            }
            finally
            {
                // Clearing here confines proxy to the handler's run; later ResetModulAddress calls
                // do nothing.
                this.proxy = null;
            }
        }

        void Proxy_OrderProgress(object sender, SELRONIA.Easykey.NetManager.OrderProgressEventArgs e)
        {
        }

        void Proxy_ModuleLost(object sender, EventArgs e)
        {
            this.OnModulGone();
        }

        public void Dispose()
        {
            try
            {
                // Set before Stop so Stopping already reads true during shutdown.
                stopping = true;
                selroniaDriver.ConnectionReady -= new EventHandler<ConnectionReadyEventArgs>(SelroniaDriver_ConnectionReady);
                selroniaDriver.Error -= new EventHandler<DriverErrorEventArgs>(SelroniaDriver_Error);
                selroniaDriver.Stop();
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
            // Dispose runs even when unsubscribing or Stop threw; both errors go only to the
            // console.
            try { selroniaDriver.Dispose(); }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        public void ResetModulAddress()
        {
            // Does nothing when no connection handler is running; otherwise Stopping stays true
            // until the next ConnectionReady.
            if (this.proxy != null)
            {
                this.proxy.ResetModuleAddress();
                reconnect = true;
            }
        }

        #region Events

        /// <summary>
        /// Raises the DriverMessage event (thread save).
        /// </summary>
        protected virtual void OnDriverMessage(string Message)
        {
            if (this.DriverMessage != null)
            {
                // Invoke waits for the handler on the GUI thread, so the calling driver thread is
                // blocked until it returns.
                if (Parent.InvokeRequired)
                {
                    // Hier wird der Thread zum GUI-Thread gemacht.
                    Parent.Invoke(this.DriverMessage, new object[] { this, new DriverMessageEventArgs(Message) });
                }
                else
                {
                    this.DriverMessage(this, new DriverMessageEventArgs(Message));
                }
            }
        }

        /// <summary>
        /// Raises the ModulFound event (thread save).
        /// </summary>
        protected virtual void OnModulFound(BootloaderType Bootloader, SELRONIA.Easykey.NetManager.Driver.ModuleAddress BtAddress, int ModuleAddress, int DbID, byte ModuleType, byte ModuleVersion, int? SmartLockV2Snr, int UpdateNr, SELRONIA.Easykey.CrashRemote.IoControllerConnection Connection, SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, ref bool Reconnect)
        {
            if (this.ModulFound != null)
            {
                ModulFoundEventArgs centry = new ModulFoundEventArgs(Bootloader, BtAddress, ModuleAddress, DbID, ModuleType, ModuleVersion, SmartLockV2Snr, UpdateNr, Connection, Proxy);
                if (Parent.InvokeRequired)
                {
                    // Hier wird der Thread zum GUI-Thread gemacht.
                    Parent.Invoke(this.ModulFound, new object[] { this, centry });
                }
                else
                {
                    this.ModulFound(this, centry);
                }
                // Reading Reconnect here is valid because both branches above run the handlers to
                // completion first.
                Reconnect = centry.Reconnect;
            }
        }

        /// <summary>
        /// Raises the ModulGone event (thread save).
        /// </summary>
        protected virtual void OnModulGone()
        {
            if (this.ModulGone != null)
            {
                if (Parent.InvokeRequired)
                {
                    // Hier wird der Thread zum GUI-Thread gemacht.
                    Parent.Invoke(this.ModulGone, new object[] { this, EventArgs.Empty });
                }
                else
                {
                    this.ModulGone(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raises the DriverException event (thread save).
        /// </summary>
        protected virtual void OnDriverException(Exception ex)
        {
            if (this.DriverException != null)
            {
                // BeginInvoke queues the handler and returns at once, so the driver thread is not
                // held up by exception handling in the GUI.
                if (this.Parent.InvokeRequired)
                {
                    // Hier wird der Thread zum GUI-Thread gemacht.
                    this.Parent.BeginInvoke(this.DriverException, new object[] { this, new System.Threading.ThreadExceptionEventArgs(ex) });
                }
                else
                {
                    this.DriverException(this, new System.Threading.ThreadExceptionEventArgs(ex));
                }
            }
        }

        #endregion
    }
}
