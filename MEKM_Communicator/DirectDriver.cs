/*
 * Wraps a serial device driver and turns its callbacks into events raised on the parent control's
 * thread. The constructor picks either an FTDI-based or a plain serial driver, starts it, and
 * falls back once to the plain driver when an FTDI start fails with a message mentioning no FTDI.
 * When a connection is ready, the handler stores the proxy and raises ModulFound. It then blinks
 * the device once a second until stopping, a reconnect request or a lost connection ends the loop,
 * and clears the proxy on exit. ResetModulAddress and Reconnect set the reconnect flag read by
 * that loop, Dispose sets stopping and stops the driver, and power-mode events toggle a suspended
 * flag that mutes loop exceptions while the system sleeps.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;


using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Orders;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.NetManager.HybridTypeStrategy.Impl;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using MekmTranslator;

namespace MEKM_Communicator
{
    public class DirectDriver : TransObject, IDisposable
    {
        /// <summary>
        /// Target for Invoke and BeginInvoke in the On* methods; it is dereferenced whenever a
        /// handler is attached.
        /// </summary>
        private Control Parent;
        private SelroniaDriver SelroniaDriver;
        /// <summary>
        /// Proxy of the current connection, set when a connection is ready and cleared when that
        /// handler returns; while null, ResetModulAddress and Reconnect do nothing.
        /// </summary>
        private ConnectionProxy Proxy;
        /// <summary>
        /// Volatile so that writes from other threads are seen by the keep-alive loop in
        /// SelroniaDriver_ConnectionReady.
        /// </summary>
        private volatile Boolean stopping = false;
        /// <summary>
        /// Also true while a reconnect is pending, so callers see both cases as the current
        /// connection ending.
        /// </summary>
        public Boolean Stopping { get { return stopping || reconnect; } }
        private volatile Boolean suspended = false;
        private volatile Boolean reconnect = false;

        private Boolean isInfrared = false;
        public Boolean IsInfrared { get { return this.isInfrared; } }

        /// <summary>
        /// Becomes false after the constructor has fallen back to the plain serial driver.
        /// </summary>
        public Boolean FTDI { get { return SelroniaDriver is SELRONIA.Easykey.NetManager.Driver.Impl.SerialFtdiDriver; } }

        /// <summary>
        /// Assigned only after Start succeeds; every failure path rethrows, so a constructed
        /// instance always holds Portname here.
        /// </summary>
        public readonly String ActualPort = "";

        static DirectDriver()
        {
        }
        /// <summary>
        /// Calls Translate for each key this class uses, passing its default text.
        /// </summary>
        public static void PreTranslate()
        {
            DirectDriver.Translate("Unknown Modultype", "Unbekannter Modultyp!");
            DirectDriver.Translate("BaudrateConnectionDetails", "Verbunden mit {0}");
        }

        public static new String Translate(String Name, String Text)
        {
            return MekmLanguages.Translate(typeof(DirectDriver).ToString() + "\\@" + Name, Text);
        }


        /// <summary>
        /// NoFTDI selects the plain serial driver, InfraredMode selects SmartLockStrategy over
        /// GalnetorStrategy, TryProgramFtdi reaches only the FTDI driver, and an empty
        /// DebugDirectory skips logging.
        /// </summary>
        public DirectDriver(Control Parent, String Portname, Boolean InfraredMode, Boolean NoFTDI, String DebugDirectory, Boolean TryProgramFtdi)
        {
            this.isInfrared = InfraredMode;
            this.stopping = false;
            this.suspended = false;
            this.Parent = Parent;

            try
            {
                // A logging setup failure only shows a message box; construction continues.
                if (DebugDirectory != "")
                    SELRONIA.Easykey.NetManager.Logging.Configure(Path.Combine(DebugDirectory, "RIECOMM.log"));
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\nDebug-Mode Disabled!");
            }
            if (NoFTDI)
            {
                SelroniaDriver = new SELRONIA.Easykey.NetManager.Driver.Impl.SerialDriver("Mobile Easykey Communicator-" + Portname, Guid.NewGuid(), Portname);
                if (InfraredMode)
                    (SelroniaDriver as SELRONIA.Easykey.NetManager.Driver.Impl.SerialDriver).HybridTypeStrategy = new SmartLockStrategy();
                else
                    (SelroniaDriver as SELRONIA.Easykey.NetManager.Driver.Impl.SerialDriver).HybridTypeStrategy = new GalnetorStrategy();
            }
            else
            {
                SelroniaDriver = new SELRONIA.Easykey.NetManager.Driver.Impl.SerialFtdiDriver("Mobile Easykey Communicator-" + Portname, Guid.NewGuid(), Portname, TryProgramFtdi);
                if (InfraredMode)
                    (SelroniaDriver as SELRONIA.Easykey.NetManager.Driver.Impl.SerialFtdiDriver).HybridTypeStrategy = new SmartLockStrategy();
                else
                    (SelroniaDriver as SELRONIA.Easykey.NetManager.Driver.Impl.SerialFtdiDriver).HybridTypeStrategy = new GalnetorStrategy();
            }
            try
            {
                // register event for connection-ready
                SelroniaDriver.ConnectionReady += SelroniaDriver_ConnectionReady;
                SelroniaDriver.Error += SelroniaDriver_Error;

                // ensure DataProvider is set
                if (SELRONIA.Easykey.NetManager.NetManager.DataProvider == null)
                    SELRONIA.Easykey.NetManager.NetManager.DataProvider = new DataProviderDummy();

                // connect / abort
                SelroniaDriver.Start();
                ActualPort = Portname;
            }
            catch (Exception x)    // do not ignore error - client must handle error
            {
                // Handlers are detached first so events from the failed driver cannot reach this
                // instance.
                SelroniaDriver.ConnectionReady -= SelroniaDriver_ConnectionReady;
                SelroniaDriver.Error -= SelroniaDriver_Error;

                // Stop and Dispose errors are swallowed so that the start exception is the one
                // rethrown.
                try { stopping = true; SelroniaDriver.Stop(); }
                catch { }
                try { SelroniaDriver.Dispose(); }
                catch { }
                // The retry happens once, only for the FTDI driver, and only when the lowercased
                // message contains "no ftdi"; all other errors are rethrown unchanged.
                if (!NoFTDI && x.Message.ToLowerInvariant().Contains("no ftdi"))
                {
                    SelroniaDriver = new SELRONIA.Easykey.NetManager.Driver.Impl.SerialDriver("Mobile Easykey Communicator-" + Portname, Guid.NewGuid(), Portname);
                    if (InfraredMode)
                        (SelroniaDriver as SELRONIA.Easykey.NetManager.Driver.Impl.SerialDriver).HybridTypeStrategy = new SmartLockStrategy();
                    else
                        (SelroniaDriver as SELRONIA.Easykey.NetManager.Driver.Impl.SerialDriver).HybridTypeStrategy = new GalnetorStrategy();
                    try
                    {
                        // register event for connection-ready
                        SelroniaDriver.ConnectionReady += SelroniaDriver_ConnectionReady;
                        SelroniaDriver.Error += SelroniaDriver_Error;

                        // connect / abort
                        this.stopping = false;
                        SelroniaDriver.Start();
                        ActualPort = Portname;
                    }
                    catch (Exception)    // do not ignore error - client must handle error
                    {
                        SelroniaDriver.ConnectionReady -= SelroniaDriver_ConnectionReady;
                        SelroniaDriver.Error -= SelroniaDriver_Error;

                        try { this.stopping = true; SelroniaDriver.Stop(); }
                        catch { }
                        try { SelroniaDriver.Dispose(); }
                        catch { }
                        // Rethrows the exception from the plain-driver attempt, not the first FTDI
                        // one.
                        throw;
                    }
                }
                else
                    throw;
            }
            // Subscribed only after a successful start, because every failure above leaves by
            // throwing.
            SystemEvents.PowerModeChanged += this.SystemEvents_PowerModeChanged;
        }

        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Suspend:
                    this.suspended = true;
                    break;
                case PowerModes.Resume:
                    this.suspended = false;
                    break;
                case PowerModes.StatusChange:
                    break;
                default:
                    break;
            }
        }

        public event EventHandler<DriverMessageEventArgs> DriverMessage;
        public event EventHandler<ModulFoundEventArgs> ModulFound;
        public event EventHandler ModulGone;
        public event ThreadExceptionEventHandler DriverException;


        private void SelroniaDriver_Error(object sender, DriverErrorEventArgs e)
        {
            // The message template is translated per error type, then filled with e.Param.
            String msg = MekmLanguages.TranslateEnum(e.ErrorType, DriverErrorEventArgs.GetMessage(e.ErrorType));
            msg = String.Format(msg, e.Param);
            // MESSAGE and WARNING go to DriverMessage; every other level becomes a
            // DriverException, with the driver's exception as inner exception when present.
            if (e.ErrorLevel == DriverErrorEventArgs.DriverErrorLevel.MESSAGE ||
                e.ErrorLevel == DriverErrorEventArgs.DriverErrorLevel.WARNING)
            {
                this.OnDriverMessage(msg);
            }
            else
            {
                if (e.Exception != null)
                    OnDriverException(new Exception(msg, e.Exception));
                else
                    OnDriverException(new Exception(msg));
            }
        }

        /// <summary>
        /// Does not return until the keep-alive loop ends, so the calling thread stays busy for the
        /// whole connection.
        /// </summary>
        void SelroniaDriver_ConnectionReady(object sender, ConnectionReadyEventArgs e)
        {
            Proxy = e.Proxy;
            try
            {
                // Proxy errors share the driver's error handler, so both reach subscribers the
                // same way.
                e.Proxy.Error += SelroniaDriver_Error;
                e.Proxy.ModuleLost += Proxy_ModuleLost;
                e.Proxy.OrderProgress += Proxy_OrderProgress;
                // Clears any reconnect request left from the previous connection before this one
                // starts.
                reconnect = false;
                Boolean reconnectOld = false;
                // A subscriber may set e.Reconnect; OnModulFound copies it back into reconnectOld.
                OnModulFound(e.DetectedBootloader, (int)e.ModuleAddress, e.DbId, e.ModuleType, e.ModuleVersion, (Int32?)e.SmartLockSerialNumber, e.UpdateNr, e.Connection, e.Proxy, ref reconnectOld);
                // Skipping the loop makes the finally clear Proxy at once, so this connection is
                // not kept alive.
                if (reconnectOld)
                    return;
                try
                {
                    do
                    {
                        // Blink errors are only printed, so the loop ends through IsConnected
                        // returning false or through a flag. For example, after Reconnect sets
                        // reconnect, the loop exits within about a second and Proxy becomes null.
                        System.Threading.Thread.Sleep(1000);
                        try { e.Proxy.Blink(true, true); }    // check if device is still connected
                        catch (Exception x) { Console.WriteLine(x.Message); }
                    } while (!stopping && !reconnect && e.Proxy.IsConnected());
                }
                catch (Exception x)
                {
                    // Errors raised while the system is suspended are dropped instead of reported.
                    if (!suspended)
                        OnDriverException(x);
                }
                return;
            }
            catch (Exception x)
            {
                if (!suspended)
                    OnDriverException(x);
                return;
            }
            finally
            {
                // Runs on every exit, including the early return, so Proxy never outlives this
                // handler.
                this.Proxy = null;
            }
        }

        private void Proxy_OrderProgress(object sender, OrderProgressEventArgs e)
        {
        }

        private void Proxy_ModuleLost(object sender, EventArgs e)
        {
            OnModulGone();
        }

        public void Dispose()
        {
            // Setting stopping before Stop lets a running keep-alive loop end on its next check.
            try { stopping = true; SelroniaDriver.Stop(); } catch { }
            try { SelroniaDriver.Dispose(); } catch { }
        }

        public void ResetModulAddress()
        {
            if (Proxy != null)
            {
                Proxy.ResetModuleAddress();
                // The keep-alive loop sees this flag and ends, and the finally then drops the
                // current Proxy.
                reconnect = true;
            }
        }

        public void Reconnect()
        {
            if(Proxy != null)
                reconnect = true;
        }

        protected virtual void OnDriverMessage(String Message)
        {
            if (this.DriverMessage != null)
            {
                // Invoke is synchronous, so the driver thread waits until the UI handler has
                // finished.
                if (Parent.InvokeRequired)
                    Parent.Invoke(this.DriverMessage, this, new DriverMessageEventArgs(Message));
                else
                    this.DriverMessage(this, new DriverMessageEventArgs(Message));
            }
        }

        protected virtual void OnModulFound(BootloaderType Bootloader, int ModuleAddress, int DbID, Byte ModuleType, Byte ModuleVersion, Int32? SmartLockV2Snr, Int32 UpdateNr, IoControllerConnection Connection, ConnectionProxy Proxy, ref Boolean Reconnect)
        {
            if (this.ModulFound != null)
            {
                ModulFoundEventArgs e = new ModulFoundEventArgs(Bootloader, null, ModuleAddress, DbID, ModuleType, ModuleVersion,  SmartLockV2Snr, UpdateNr, Connection, Proxy);
                // Synchronous Invoke is needed here so that e.Reconnect holds the handler's choice
                // when it is read below.
                if (Parent.InvokeRequired)
                    Parent.Invoke(this.ModulFound, this, e);
                else
                    this.ModulFound(this, e);
                Reconnect = e.Reconnect;
            }
        }

        protected virtual void OnModulGone()
        {
            if (this.ModulGone != null)
            {
                if (Parent.InvokeRequired)
                    Parent.Invoke(this.ModulGone, this, EventArgs.Empty);
                else
                    this.ModulGone(this, EventArgs.Empty);

            }
        }

        protected virtual void OnDriverException(Exception ex)
        {
            if (this.DriverException != null)
            {
                // BeginInvoke queues the exception asynchronously, so the driver thread does not
                // wait for the handler.
                if (Parent.InvokeRequired)
                    Parent.BeginInvoke(this.DriverException, this, new ThreadExceptionEventArgs(ex));
                else
                    this.DriverException(this, new ThreadExceptionEventArgs(ex));
            }
        }
    }
}
