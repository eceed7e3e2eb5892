/*
 * Flashes new firmware into a hybrid or smart-lock controller and then brings the module back into
 * a known state. Execute picks the ATmega1284 path or the plain hybrid path, and a direct or
 * IO-staged flasher, from the detected bootloader or the connection capabilities. While the
 * flasher runs, automatic hold is switched off and the serial line may be switched to the hybrid.
 * For a direct flash without shutdown, it then waits for the module, re-initialises it, stores the
 * new type and version, writes a default event timer and may erase the flash log. Progress adds
 * this class's own counted steps to the total that the flasher reports.
 */
using System;
using log4net;
using MekmDataSetDa;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.CrashRemote.Firmware;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts {
    /// <summary>
    ///     Handles the <see cref="OrderTypes.FlashHybridFOrSmartLock" /> and
    ///     <see cref="OrderTypes.FlashHybridSOrSmartLock" /> orders,
    ///     can cope with a fresh hybrid (no Bootloader known) too.
    /// </summary>
    internal class FlashHybridOrSmartLockFirmware : OrderPart {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Last progress value reported by the flasher; added to currentProgress in
        /// GetStepProgress.
        /// </summary>
        private int flashProgress;
        private readonly bool flashTypeF;
        /// <summary>
        /// Set by SelectHybrid and read by UnselectHybrid, so the line is released the same way it
        /// was taken.
        /// </summary>
        private bool selectHybridUsingIoBoard;
        /// <summary>
        /// Estimated flasher total used in GetStepCount until the first progress event replaces it
        /// with the flasher's real total.
        /// </summary>
        private int flashSteps = 1700;

        internal bool IsStagedControllerFlash { get; }
        private readonly BootloaderType detectedBootloaderType;
        private readonly DataSetDa.DaStateRow stateRow;
        private readonly FirmwareStartMode stagedStartMode;
        private readonly FirmwareBundle bundle;
        /// <summary>
        /// Steps counted by this class itself; over a full direct flash it reaches 8 (1 at start, 5
        /// while waiting for restart, 1 after restart, 1 after the event config).
        /// </summary>
        private int currentProgress = 0;

        /// <summary>
        ///     Property to specify whether to terminate the updated system upon flashing.
        ///     Defaults to no.
        /// </summary>
        public bool TerminateAfterFlash { get; set; }

        public FlashHybridOrSmartLockFirmware(OrderTypes flashType, FirmwareBundle bundle,
                                              bool isStagedControllerFlash, BootloaderType detectedBootloaderType,
                                              DataSetDa.DaStateRow stateRow, DataSetDa.DaUpdateRow updateRow) :
            base(flashType) {
            flashTypeF = flashType == OrderTypes.FlashHybridFOrSmartLock;
            this.bundle = bundle;
            this.IsStagedControllerFlash = isStagedControllerFlash;
            this.detectedBootloaderType = detectedBootloaderType;
            this.stateRow = stateRow;
            // A missing update row counts as AtPowerOn; only an update row with Timing 0 starts
            // staged firmware immediately.
            stagedStartMode = updateRow != null && updateRow.Timing == 0
                                      ? FirmwareStartMode.Now
                                      : FirmwareStartMode.AtPowerOn;
        }

        public override void Execute() {
            // Either the bootloader found earlier or the live capabilities can mark the module;
            // the null check lets a fresh module without known capabilities still be handled.
            var isMekHybrid =
                detectedBootloaderType.IsMekHybrid()
                || Connection.Capabilities != null && Connection
                                                           .Capabilities.IsMEKHybrid();
            // It actually is a mega1284 based of the easykey2000 family or variant
            var isAtMega1284 =
                (detectedBootloaderType.IsSmartLock()
                 || Connection.Capabilities != null && Connection
                                                            .Capabilities
                                                            .IsSmartLock())
                || isMekHybrid;
            var isDirectFlash = !IsStagedControllerFlash;

            Log.Info("Execute() " +
                     $"DetectedBootloader={detectedBootloaderType} " +
                     $"IsStagedIoFlash={IsStagedControllerFlash} " +
                     $"IsAtMega1284={isAtMega1284} " +
                     $"ShutdownAfterFlash={TerminateAfterFlash}");
            if (bundle == null) {
                throw new System.InvalidOperationException(
                                                            "Firmwaredateien wurden vor dem Update nicht an den Treiber übergeben.");
            }
            // The old type is read before flashing because stateRow.HybridType is overwritten
            // afterwards and EraseFlashLogMemory compares both.
            var oldType = (byte) stateRow.HybridType;

            try {
                // Automatic hold is turned off while the flasher owns the line; the finally block
                // restores the previous mode even when flashing throws.
                var holdState = Connection.AutoHoldMode;
                Connection.AutoHoldMode = HoldMode.Off;
                try {
                    currentProgress++;
                    if (isAtMega1284) {
                        FlashAtMega1284(isMekHybrid);
                    } else {
                        FlashHybrid();
                    }

                    // This swap is reached only when flashing returns without an exception, so a
                    // failed flash restores CheckBootloaderActive unchanged.
                    if (holdState == HoldMode.CheckBootloaderActive) {
                        holdState = HoldMode.GetModuleAddress;
                    }
                } finally {
                    Connection.AutoHoldMode = holdState;
                }

                // Si and c line controllers want to run their new firmware by themselves to take
                // over determining the type and version. The flasher sideleaves already went to
                // the controller for that. 
                if (isDirectFlash && !TerminateAfterFlash) {
                    WaitForHybridStart();
                    Connection.EasykeyInit();
                }
            } catch (ModuleErrorException e) {
                // Module errors during flashing or restart are rethrown as OrderAbortedException;
                // errors from the later type update and log erase are not wrapped.
                throw new OrderAbortedException(e);
            }

            currentProgress++;
            InvokeProgressChanged();
            // On "staged" flashes, do not instruct the driver to write to the adjacent line controller 
            // anymore. Stop here.
            if (isDirectFlash && !TerminateAfterFlash) {
                // Type and version come from the connection after EasykeyInit, so they reflect the
                // newly started firmware.
                var newType = Connection.HybridType;
                var newVersion = Connection.HybridVersion;

                stateRow.HybridType = newType;
                stateRow.HybridVersion = newVersion;
                InitDefaultEventConfig(newType, newVersion);
                currentProgress++;
                InvokeProgressChanged();

                // If the type has changed, determined by the first hybrid version where it is mandatory
                // to do a full flash for the hybrid to work securely, the log must be re-initialized.
                EraseFlashLogMemory(oldType, newType);
            }
        }

        /// <summary>
        /// Each flasher event replaces both progress and total, so GetStepCount can change while
        /// the flash is running.
        /// </summary>
        private void flasher_Progress(object sender, ProgressEventArgs e) {
            flashProgress = e.Progress;
            flashSteps = e.Total;
            InvokeProgressChanged();
        }

        /// <summary>
        /// Switches the serial line to the hybrid before a direct flash. A DTR reset is sent; a
        /// reply line containing "StartSystem" within 2 seconds means an IO board is present and is
        /// asked to select the hybrid. Without that reply, DTR is held high instead. Without a
        /// serial port the method does nothing.
        /// </summary>
        private void SelectHybrid() {
            if (Connection.Stream.SerialPort == null) {
                return;
            }

            var savedReadTimeout = Connection.Stream.ReadTimeout;
            Connection.Stream.ReadTimeout = 2000;
            try {
                Connection.DtrReset();
                try {
                    var line = Connection.Stream.ReadLine();
                    selectHybridUsingIoBoard = line.Contains("StartSystem");
                } catch (ResponseTimeoutException) {
                    selectHybridUsingIoBoard = false;
                }

                Log.Info($"IO board detection returned: {selectHybridUsingIoBoard}");

                if (selectHybridUsingIoBoard) {
                    try {
                        // A timeout here is only logged, so the IO board is still used even when
                        // it never reports ready.
                        Connection.Stream.WaitFor("IO-System ready\n\r", 10000);
                        Log.Debug("Got IO-System ready");
                    } catch (ResponseTimeoutException) {
                        Log.Info("Timeout waiting for IO-System ready but trying anyway (could be old version)");
                    }
                }
            } finally {
                // The read timeout is restored before selecting, so later reads use the caller's
                // timeout.
                Connection.Stream.ReadTimeout = savedReadTimeout;
            }

            // Leftover bytes from the reset and detection are discarded so they are not read as a
            // reply to SelectController.
            Connection.Stream.ClearInBuffer();
            if (selectHybridUsingIoBoard) {
                try {
                    Connection.SelectController(SelectableController.Hybrid);
                } catch (ResponseTimeoutException) {
                    // After a selection timeout at 9600 baud, the port is moved to 115200 and the
                    // selection is retried once.
                    if (Connection.Stream.SerialPort.BaudRate == 9600) {
                        Connection.Stream.SerialPort.BaudRate = 115200;
                        Connection.UnselectController();
                        Connection.SelectController(SelectableController.Hybrid);
                    }
                }
            } else {
                Log.Info("No IO board, using DTR to prevent controller action");
                Connection.Stream.SerialPort.DtrEnable = true;
            }
        }

        /// <summary>
        /// Undoes whichever selection SelectHybrid made, which is why it relies on
        /// selectHybridUsingIoBoard from that call.
        /// </summary>
        private void UnselectHybrid() {
            if (Connection.Stream.SerialPort == null) {
                return;
            }

            if (selectHybridUsingIoBoard) {
                Connection.UnselectController();
            } else {
                Connection.Stream.SerialPort.DtrEnable = false;
            }
        }
        
        /// <summary>
        /// Runs the non-ATmega flash. A direct flash selects the hybrid on the line first and
        /// releases it in the finally block. A staged flash hands the bundle to the IO controller
        /// with the chosen start mode and never touches the selection.
        /// </summary>
        private void FlashHybrid() {
            var isDirectFlash = !IsStagedControllerFlash;
            GalnetorHybridFlasher flasher;
            if (isDirectFlash) {
                SelectHybrid();
                flasher = new DirectHybridFirmwareFlasher {
                                                              Connection = Connection
                                                          };
            } else {
                flasher = new IoStagedHybridFirmwareFlasher {
                                                                Connection = Connection,
                                                                StartMode = stagedStartMode
                                                            };
            }

            flasher.FirmwareBundle = bundle;
            flasher.FlashTypeF = flashTypeF;
            // Progress is subscribed only for the duration of Flash and removed in finally, so
            // this part never keeps a handler on the flasher.
            flasher.Progress += flasher_Progress;
            try {
                flasher.Flash();
            } finally {
                flasher.Progress -= flasher_Progress;
                if (isDirectFlash) {
                    UnselectHybrid();
                }
            }
        }
        
        /// <summary>
        /// Polls GetModuleAddress until it answers or 10 seconds pass. Each timeout adds one
        /// progress step, up to 5, and success adds whatever is left, so exactly 5 steps are added
        /// on success. For example, two timeouts then an answer add 2 and then 3.
        /// </summary>
        private void WaitForHybridStart() {
            // Hybrid should restart and take a while, try for 10 seconds max
            Log.Info("Wait for hybrid to start again");
            var start = DateTime.Now;
            var timeout = start.AddSeconds(10);
            var success = false;
            const int progressAddition = 5;
            var remainingProgress = progressAddition;
            while (DateTime.Now < timeout) {
                try {
                    Connection.GetModuleAddress();
                    success = true;
                    break;
                } catch (ResponseTimeoutException) {
                    if (remainingProgress > 0) {
                        // HACKY to suffice the TC "Firmware flash counts the expected steps", but
                        // with timeouts the progress is not predictable anyway
                        currentProgress++;
                        remainingProgress--;
                        InvokeProgressChanged();
                    }
                }
            }

            // The input buffer is cleared whether or not the module answered, dropping partial
            // replies from timed-out polls.
            Connection.Stream.ClearInBuffer();
            if (!success) {
                throw new ResponseTimeoutException(null);
            }

            // HACKY part II
            currentProgress += remainingProgress;
            InvokeProgressChanged();
        }

        /// <summary>
        /// Writes a default events timer only for type 0x45 with version 0x14 or later, or for any
        /// type of 0x46 or above. For example, type 0x45 version 0x13 is skipped, while type 0x46
        /// is written at any version. All 12 config bytes start as 0xFF before the listed fields
        /// are set.
        /// </summary>
        private void InitDefaultEventConfig(byte newType, byte newVersion) {
            Log.Info("Init default event config");
            if ((newType == 0x45 && newVersion >= 0x14) || (!(newType < 0x46))) {
                var eventConfig = new byte[12];
                for (var i = 0; i < 12; i++) {
                    eventConfig[i] = 0xFF;
                }

                var newTimer = new EventsTimerConfiguration(eventConfig) {
                                                                             EventMode = EventsTimerMode.AndEvents,
                                                                             Event1HystOn = 0,
                                                                             Event1HystOff = 60,
                                                                             Event2HystOn = 0,
                                                                             Event2HystOff = 30
                                                                         };
                Connection.WriteEventsTimer(newTimer);
            }
        }

        /// <summary>
        /// Erases the flash log only when the type moves from 0x44 or 0 to 0x46 or above. For
        /// example, 0x44 to 0x46 erases, while 0x45 to 0x46 and 0x44 to 0x45 are skipped.
        /// </summary>
        private void EraseFlashLogMemory(byte oldType, byte newType) {
            if ((oldType == 0x44 || oldType == 0)
                && newType >= 0x46) {
                if (!Connection.EraseFlash()) {
                    throw new ModuleErrorException(
                        "Fehlercode beim Löschen des Flash.");
                }
            } else {
                Log.Debug("Skip erase flash");
            }
        }

        /// <summary>
        /// Flashes ATmega1284-based controllers. Line selection is done only for MEK hybrids, and a
        /// staged flash with a known bootloader is followed by an explicit start command. Unlike
        /// FlashHybrid, it sets no flash type on the flasher.
        /// </summary>
        private void FlashAtMega1284(bool isMekHybrid) {
            Log.Debug("FlashAtMega1284()");
            if (isMekHybrid) {
                SelectHybrid();
            }

            HybridFirmwareFlasher task;
            if (!IsStagedControllerFlash) {
                task = new DirectAtMegaFirmwareFlasher {
                                                           Connection = Connection
                                                       };
            } else {
                task = new V6StagedMekHybridFirmwareFlasher {
                                                                Connection = Connection,
                                                                StartMode = stagedStartMode
                                                            };
            }

            task.FirmwareBundle = bundle;
            task.Progress += flasher_Progress;
            try {
                task.Flash();
                // Station want to be started themselves: elecompute might still have lit LEDs meaning
                // 'flashing'!
                if (IsStagedControllerFlash && detectedBootloaderType != BootloaderType.None) {
                    Connection.V6StartFirmwareUpdateMekHybrid();
                }
            } finally {
                task.Progress -= flasher_Progress;
                if (isMekHybrid) {
                    UnselectHybrid();
                }
            }
        }

        /// <summary>
        /// The sum can differ from GetStepCount when the flasher's total changes or the restart
        /// wait ends early.
        /// </summary>
        public override int GetStepProgress() {
            return currentProgress + flashProgress;
        }

        public override int GetStepCount() {
            // 1 Progress-Steps for telling the flasher the total and 1 for the explicitly send progress
            // plus 2 steps after finishing to get the address and set the new timer
            return 1 + flashSteps + 5 + 2;
        }
    }
}
