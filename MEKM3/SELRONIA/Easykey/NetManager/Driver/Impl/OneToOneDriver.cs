/*
 * Runs one polling thread that repeatedly gets a connection from the subclass, probes it with a
 * single GetModuleAddress call, and then passes it to HandleConnection for the single fixed module
 * address. The loop runs while IsStarted is true. Exceptions are routed by type:
 * InvalidOperationException ends polling with BindingFailed, ResponseTimeoutException goes to
 * bootloader detection, and any other exception calls ToggleConnectionMode before the next try.
 * Subclasses supply GetConnection and ToggleConnectionMode, and stopping the driver joins the
 * thread.
 */
using System;
using System.Threading;

using log4net;

using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Driver.Impl;
using SELRONIA.Easykey.NetManager.Driver.Impl.Util;
using SELRONIA.SerialPort;

namespace SELRONIA.Easykey.NetManager.Driver.Impl
{
    /// <summary>
    /// Base class for drivers connecting to a single module
    /// </summary>
    public abstract class OneToOneDriver : SelroniaDriver
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fixed at construction and passed to every HandleConnection and bootloader call.
        /// </summary>
        ModuleAddress _remoteAddress;

        Thread _thread;

        /// <summary>
        /// Written by the poll thread and read by InternalStop on the stopping thread.
        /// </summary>
        IoControllerConnection _connection;

        internal OneToOneDriver(string name, Guid mekmId, ModuleAddress remoteAddress)
            : base(name, mekmId, true, false, false)
        {
            _remoteAddress = remoteAddress;
        }

        protected override void InternalStart()
        {
            // A new thread is made on every start; InternalStop sets _thread back to null after
            // joining it.
            _thread = new Thread(PollThread);
            _thread.Start();
        }

        /// <summary>
        /// Called by base to stop the driver
        /// </summary>
        protected override void InternalStop()
        {
            // trigger polling thread to abort
            if (_connection != null)
            {
                _connection.AutoHoldMode = HoldMode.Off;
            }

            if (_thread != null)
            {
                // wait for polling thread to finish
                log.Debug("Waiting for poll thread to finish");
                // Join has no timeout, so stopping blocks until the poll thread leaves its loop
                // and disposes its connection.
                _thread.Join();
                log.Debug("Poll thread finished");
                _thread = null;
            }
        }

        // one-to-one connections connect to one module only, thus no parameter
        protected override void InternalConnectToModule(ModuleAddress moduleAddress)
        {
            // Always throws, because the target module is fixed by the constructor.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Check if connections should be tested for bootloader devices
        /// </summary>
        protected virtual bool IsBootloaderConnectionMode()
        {
            return false;
        }

        /// <summary>
        /// Thread-Loop for polling the mobile unit
        /// </summary>
        protected void PollThread()
        {
            try
            {
                // IsStarted is checked on each pass and again right after GetConnection, because
                // GetConnection can block for a while (for EasyPoint, up to about 3 s per
                // attempt).
                while (IsStarted)
                {
                    try
                    {
                        log.Debug("Trying to start a connection");
                        _connection = GetConnection();

                        if (IsStarted == false)
                        {
                            break;
                        }

                        // test connection, issue a short ping with single try
                        // or at least check for bootloader mode
                        var oldMaxCommandTries = _connection.MaxCommandTries;
                        // A single try makes a dead link fail fast. The finally block restores the
                        // old value even when the probe throws.
                        _connection.MaxCommandTries = 1;
                        try
                        {
                            // Stale input is discarded first so that the probe reads its own reply
                            // and not leftover bytes.
                            this._connection.Stream.ClearInBuffer();
                            this._connection.GetModuleAddress();
                        }
                        finally
                        {
                            _connection.MaxCommandTries = oldMaxCommandTries;
                        }
                    }
                    catch (InvalidOperationException e)
                    {
                        log.Warn("InvalidOperation", e);
                        TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.FAILURE, DriverErrorEventArgs.DriverErrorType.BindingFailed));
                        // The break ends polling for good. The outer finally still disposes the
                        // connection.
                        break;
                    }
                    catch (ResponseTimeoutException e)
                    {
                        HandleResponseTimeout(e);
                        // The loop goes straight back to GetConnection for a new attempt.
                        continue;
                    }
                    catch (Exception e)
                    {
                        log.Warn("Error starting connection", e);
                        ToggleConnectionMode();
                        continue;
                    }

                    // handle the actual connection
                    HandleConnection(_connection, _remoteAddress);
                }
            }
            catch (Exception e)
            {
                log.Error("Unhandled exception", e);
                TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.FAILURE, DriverErrorEventArgs.DriverErrorType.Internal, new object[] { e.Message }));
            }
            finally
            {
                // cleanup
                this.DisposeConnection();
            }
        }

        /// <summary>
        /// A timeout with partial data, or one where a bootloader is expected, is treated as a
        /// possibly wrong mode. Bootloader detection runs only if IsBootloaderConnectionMode allows
        /// it; otherwise, or if nothing is detected, ToggleConnectionMode is called. A timeout with
        /// an empty buffer is only logged, and the next attempt uses the same mode.
        /// </summary>
        private void HandleResponseTimeout(ResponseTimeoutException e)
        {
            if ((e.Buffer != null && e.Buffer.Length > 0) || (_connection != null && _connection.ExpectAtMegaBootloader))
            {
                log.Info("Invalid or no response from module");

                var activatedBootloaderType = BootloaderType.NOT_DETECTED;
                if (IsBootloaderConnectionMode() && _connection != null)
                {
                    log.Debug("Checking for hybrid bootloader");
                    activatedBootloaderType = _connection.DetectActivatedBootloader();
                }

                if (activatedBootloaderType != BootloaderType.NOT_DETECTED)
                {
                    HandleBootloaderConnection(_connection, _remoteAddress, activatedBootloaderType);
                }
                else
                {
                    ToggleConnectionMode();
                }
            }
            else
            {
                log.Info("No response from module");
            }
        }

        /// <summary>
        /// Exceptions from Dispose are logged and swallowed. In that case _connection stays
        /// non-null because the reset is skipped.
        /// </summary>
        private void DisposeConnection()
        {
            if (_connection != null)
            {
                log.Debug("Disposing stream");
                try
                {
                    _connection.Dispose();
                    _connection = null;
                }
                catch (Exception e)
                {
                    log.Info("Exception during dispose: ", e);
                }
            }
        }

        // we are connecting to a mobile device
        protected override bool ShouldUseStagedHybridFlashing()
        {
            return false;
        }

        /// <summary>
        /// Called after any failed connection attempt other than InvalidOperationException, and
        /// after an unexplained timeout. Implementations may do nothing.
        /// </summary>
        protected abstract void ToggleConnectionMode();

        /// <summary>
        /// Called on every loop pass. It may block and may throw; the exception type decides how
        /// the poll loop reacts.
        /// </summary>
        protected abstract IoControllerConnection GetConnection();
    }
}
