/*
 * Runs one Selronia hardware worker over a network socket, an FTDI adapter or a plain COM port,
 * and drives each module that connects through it. StartWorker picks and builds the driver from
 * HardwareConfig and HardwareAddress, then hands off to the inherited SelroniaDriverStart. For
 * each connected module, ModulConnected identifies it and may wait for operator input (unknown,
 * bootloader or pre-init modules). It then locks the module, polls it and executes its orders one
 * after another until it disconnects or the worker stops. The public request methods only set
 * volatile fields; the 100 ms polling loops inside ModulConnected read and act on them, so every
 * request takes effect asynchronously. ModulDisconnect turns a disconnect reason into the blink
 * pattern shown on the module.
 */
using MEKM3;
using NorlaRix;
using AlroLor;
using MekmTranslator;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver.Impl;
using SELRONIA.Easykey.NetManager.HybridTypeStrategy.Impl;
using System;
using System.Threading;
using static ValsaRa.MekmDerror;

namespace SolreVik {
	/// <summary>
	/// Uses SelroniaDriver, killDriver, waitForOrdersAndStop, log-free event raisers such as
	/// OnInterfaceConnected and ErrorSource, none of which this class declares.
	/// </summary>
	public class MekmOrderWorkerSelroniaSerial : MekmOrderWorkerSelronia, IWorkersUserInterface, IWorkersInterface {
		/// <summary>
		/// Blink periods in milliseconds, compared with CountToStateReadParameter, which grows by
		/// 100 per 100 ms sleep. With 600 a blink is sent once the counter reaches 700, so about
		/// every 0.7 s; with 1200 about every 1.3 s.
		/// </summary>
		private const Int32 BlinkFrequenceOK = 600;
		private const Int32 BlinkFrequenceError = 1200;

		/// <summary>
		/// Current blink pattern; ModulDisconnect writes it and every polling loop in
		/// ModulConnected reads it for ProxyDb.Blink.
		/// </summary>
		public bool ActualBlinkAlternate = false;
		public Int32 ActualBlinkFrequency = BlinkFrequenceOK;
		/// <summary>
		/// Chooses SmartLockStrategy when true and GalnetorStrategy otherwise, for both serial
		/// driver kinds.
		/// </summary>
		public readonly bool InfraredMode;
		public readonly bool IsPnP;

		/// <summary>
		/// Passed only to SerialFtdiDriver; true only for a PnP worker whose AutoDetect setting is
		/// off.
		/// </summary>
		private bool TrySetAutoDetect;

		/// <summary>
		/// Request flags set by the public override methods at the end of the class and polled by
		/// loops in ModulConnected; volatile so a running loop sees a value written by another
		/// thread.
		/// </summary>
		private volatile bool restartDoOrders = false;
		private volatile bool reconnectInterface = false;
		private volatile bool resetHybridAddress = false;
		private volatile bool doRealModulXchange = false;
		private volatile bool doReconnectIgnorOffline = false;
		private volatile bool ordersChanged = false;
		/// <summary>
		/// Order state of the current module: -1 means unknown module waiting for DoNewModul, 0
		/// means no pending order, a positive value is the order to run next.
		/// </summary>
		private volatile Int32 orderID = 0;
		/// <summary>
		/// Nonzero only after DoNewModul with ModultauschVorbereiten set; while nonzero the module
		/// gets no crash push, no lock, no polling and no follow-up orders.
		/// </summary>
		private Int32 preInitOrderID = 0;
		/// <summary>
		/// Module ID chosen through DoNewModul, applied to the proxy once the new-module wait ends
		/// with a positive orderID.
		/// </summary>
		private Guid newModulID = Guid.Empty;

		public MekmOrderWorkerSelroniaSerial(
			Guid WorkerID,
			ConnectionDrivers WorkerType,
			Guid WorkerTypeGuid,
			string Name,
			string SqlConnectionString,
			MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient,
			PollingConfigType PollingConfig,
			ConnectionDrivers AllowedConnections,
			string HardwareAddress,
			string NameHardwareExtention,
			string HardwareConfig,
			string DatabaseName,
			string ComputerName,
			bool AllowInitOrders,
			DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity,
			bool InfraredMode,
			bool IsPnP,
			bool AutoDetect
			) : base(WorkerID, WorkerType, WorkerTypeGuid, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, NameHardwareExtention, DatabaseName, ComputerName, (WorkerType == ConnectionDrivers.SerialPoll ? ErrorLogSources.DriverError_SelroniaTsSerial : ErrorLogSources.DriverError_SelroniaSdSerial), AllowInitOrders, InterfaceVisibillity) {
			this.InfraredMode = InfraredMode;
			this.IsPnP = IsPnP;
			// Example: IsPnP true and AutoDetect false gives true; any other combination gives
			// false.
			this.TrySetAutoDetect = this.IsPnP && !AutoDetect;
			this.allowWorkerDatabaseMaintenance = false;
		}

		/// <summary>
		/// Returns "" on success and also for failures that are tolerated (restart, autostart with
		/// a found port); otherwise returns a user-facing error message.
		/// </summary>
		public override string StartWorker(bool Restarting, bool Autostarting) {
			log.Info("RWSD: Begin Start SerialDriver " + HardwareConfig + " " + HardwareAddress);

			base.StartWorker(Restarting, Autostarting);

			WorkerState = WorkerStateType.Starting;

			Boolean NoplugandplayDriverOrComPort = false;

			// Autostart waits one second before touching the hardware.
			if (Autostarting) {
				System.Threading.Thread.Sleep(1000);
			}

			try {
				// Any driver from an earlier start is disposed first, so a restart replaces the
				// instance instead of keeping two.
				if (SelroniaDriver != null) {
					SelroniaDriver.Dispose();
					SelroniaDriver = null;
				}

				if (HardwareConfig == "Network") {
					String[] split = HardwareAddress.Split(':');
					if (split.Length != 2) {
						throw new ArgumentException("HardwareAddress must be Host:Port or IPAddress:Port", "Address");
					}
					String host = split[0];
					int port = 0;
					if (!Int32.TryParse(split[1], out port)) {
						throw new ArgumentException("HardwareAddress must be Host:Port or IPAddress:Port and Port must be a number");
					}
					SelroniaDriver = new EasyPointDriver(FullName, WorkerID, host, port);
				} else {
					// Taken together the two clauses select the FTDI driver whenever the address
					// is an FTDI device and the config is anything but "SerialPort".
					if ((HardwareConfig == "PnP" && MEKM3.Connect.MekmTR_FTDI.IsFTDI(HardwareAddress)) ||
					    (HardwareConfig != "SerialPort" && MEKM3.Connect.MekmTR_FTDI.IsFTDI(HardwareAddress))) {
						SelroniaDriver = new SerialFtdiDriver(FullName, WorkerID, HardwareAddress, TrySetAutoDetect);
						if (InfraredMode) {
							((SerialFtdiDriver)SelroniaDriver).HybridTypeStrategy = new SmartLockStrategy();
						} else {
							((SerialFtdiDriver)SelroniaDriver).HybridTypeStrategy = new GalnetorStrategy();
						}
					} else if (MEKM3.Connect.MekmTR_FTDI.IsPortExists(HardwareAddress)) {
						SelroniaDriver = new SerialDriver(FullName, WorkerID, HardwareAddress);
						if (InfraredMode) {
							((SerialDriver)SelroniaDriver).HybridTypeStrategy = new SmartLockStrategy();
						} else {
							((SerialDriver)SelroniaDriver).HybridTypeStrategy = new GalnetorStrategy();
						}
					} else {
						// Marks that no usable port or device was found, which the catch below
						// uses to decide between the Error and Stopped state on autostart.
						NoplugandplayDriverOrComPort = true;

						if (String.IsNullOrWhiteSpace(HardwareAddress)) {
							throw new System.ArgumentException(MekmDriversCommonTranslation.CommPortMustNotBeEmpty);
						} else {
							// Keeps the message readable: "COM3" is shown as given, while "3" is
							// shown as "COM Port 3".
							if (HardwareAddress.Trim().ToLowerInvariant().StartsWith("com")) {
								throw new System.ArgumentException(String.Format(MekmDriversCommonTranslation.CommPortNotFound, HardwareAddress));
							} else {
								throw new System.ArgumentException(String.Format(MekmDriversCommonTranslation.CommPortNotFound, "COM Port " + HardwareAddress));
							}

						}

					}
				}

				// A debug writer is created only when a debug file name is configured.
				if (DebugFileName != "") {
					debugWriter = new DebugWriter(DebugFileName);
				}

			} catch (Exception ex) {
				// A partly built driver is disposed; failures while disposing are ignored so the
				// original exception decides the outcome.
				try {
					if (SelroniaDriver != null) {
						SelroniaDriver.Dispose();
						SelroniaDriver = null;
					}
				} catch { }
				// Restart failures end silently in Stopped. Autostart failures raise an error
				// event, but only an unresolved port leaves the worker in Error with a message. A
				// manual start always ends in Error and returns the message.
				if (Restarting) {
					WorkerState = WorkerStateType.Stopped;
					return "";
				} else if (Autostarting) {
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotSetBackgroundworkerStateRunning, NoplugandplayDriverOrComPort ? WorkerMessageType.Error : WorkerMessageType.Error, ErrorSource,
						FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver + "\n\n" + MekmDriversCommonTranslation.TryingRestartDriver, ex));
					if (NoplugandplayDriverOrComPort) {
						WorkerState = WorkerStateType.Error;
						return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
					} else {
						WorkerState = WorkerStateType.Stopped;
						return "";
					}
				} else {
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotSetBackgroundworkerStateRunning, WorkerMessageType.Error, ErrorSource,
						FullName, Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver, ex));
					WorkerState = WorkerStateType.Error;
					return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
				}
			}

			// The driver chosen above is started by the inherited SelroniaDriverStart, whose
			// result becomes this method's result.
			String retval = SelroniaDriverStart(Restarting);

			if (retval == "") {
				log.Info("RWSD: Start SerialDriver Ready " + HardwareConfig + " " + HardwareAddress + " Result:[OK]");
			} else {
				log.Info("RWSD: Start SerialDriver Ready " + HardwareConfig + " " + HardwareAddress + " Result:[" + retval + "]");
			}

			// On autostart a failed start still returns "", without raising the disconnected
			// event; in all other cases the disconnected event with Guid.Empty is raised before
			// returning.
			if (retval != "" & Autostarting) {
				return "";
			} else {
				OnInterfaceDisconnected(new MekmOrderWorkerDisconnectedEventArgs(this, Guid.Empty, false));
				return retval;
			}

		}

		/// <summary>
		/// Adds nothing to the base behaviour.
		/// </summary>
		public override void KillWorker() {
			base.KillWorker();
		}

		/// <summary>
		/// Only ModulUnknown alternates, at the OK rate; Ready blinks steadily at the OK rate.
		/// Error, offline, locked and every other reason blink steadily at the error rate. The
		/// pattern is stored in the public fields before being sent, so polling loops keep using
		/// it.
		/// </summary>
		protected override void ModulDisconnect(SelroniaProxyWithDb ProxyDb, ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason) {
			switch (DisconnectReason) {
				case DisconnectReasons.Ready:
					ActualBlinkAlternate = false;
					ActualBlinkFrequency = BlinkFrequenceOK;
					break;
				case DisconnectReasons.Error:
					ActualBlinkAlternate = false;
					ActualBlinkFrequency = BlinkFrequenceError;
					break;
				case DisconnectReasons.ModulUnknown:
					ActualBlinkAlternate = true;
					ActualBlinkFrequency = BlinkFrequenceOK;
					break;
				case DisconnectReasons.ModulDisconnectedOffline:
					ActualBlinkAlternate = false;
					ActualBlinkFrequency = BlinkFrequenceError;
					break;
				case DisconnectReasons.ModulLocked:
					ActualBlinkAlternate = false;
					ActualBlinkFrequency = BlinkFrequenceError;
					break;
				default:
					ActualBlinkAlternate = false;
					ActualBlinkFrequency = BlinkFrequenceError;
					break;
			}

			try {
				ProxyDb.ChangeBlinking(ActualBlinkAlternate, ActualBlinkFrequency);
			} catch (Exception ex) {
				try {
					// A failed blink command is reported only while the worker is not being killed
					// or stopped; errors while reporting are swallowed.
					if (!killDriver & !waitForOrdersAndStop) {
						OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverNoRespond,
							WorkerMessageType.Error, ErrorSource,
							FullName, ProxyDb.ModulID, SourceCompanyTypes.unknown,
							ex.Message, ex));
					}
				} catch { }
			}

		}

		/// <summary>
		/// Handles one connected module from identification to disconnect. It returns true only
		/// when DoReconnectIgnorOffline ends the offline wait; every other path, including
		/// exceptions, returns false. The finally block always raises the disconnected event and
		/// marks the connection not connectable.
		/// </summary>
		protected override bool ModulConnected(SelroniaProxyWithDb ProxyDb) {
			Boolean ReReadLogCounter = true;

			// Per-connection request flags are cleared so a request aimed at a previous module
			// does not act on this one.
			restartDoOrders = false;
			doReconnectIgnorOffline = false;
			reconnectInterface = false;
			Int32 LastOrderID_Extracted = 0;
			ModulHwStateFlags LastModulStateBits = 0;
			Int32 CountToStateReadParameter = 0;
			Boolean LastExecutedOrder_Successful = false;
			preInitOrderID = 0;

			try {
				// A module in the bootloader is treated as unknown: orderID becomes -1 and the UI
				// is asked to assign it. With init orders allowed and a visible UI, the wait ends
				// when DoNewModul changes orderID. Otherwise it ends only on disconnect or stop.
				if (ProxyDb.Bootloader != BootloaderType.Not_In_Bootloader) {
					orderID = -1;
					if (orderID <= 0) {
						orderID = -1;
						if (AllowInitOrders && InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.NoVisibillity) {
							OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, true));

							ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);

							do {
								Thread.Sleep(100);
							} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected() && orderID == -1);

							// Still -1 means the wait ended by disconnect, stop or reconnect. 0
							// means the operator chose no order, so the module is shown Ready. A
							// positive value assigns newModulID and continues to order processing.
							if (orderID == -1) {
								return false;
							}
							if (orderID == 0) {
								ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
								return false;
							}
							ProxyDb.SetModulID(newModulID);
						} else {
							OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, ProxyDb.Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));

							ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);

							do {
								Thread.Sleep(100);
							} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected());

							return false;
						}
					}
				} else {
					// State bits are read before identification so the first comparison in the
					// polling loops has a baseline.
					LastModulStateBits = ProxyDb.GetModulStateBits(true);
					orderID = ProxyDb.IdentifyModul();

					if (orderID == -1) {
						if (AllowInitOrders && InterfaceVisibillity != DriverWorkerUserInterfaceVisibillityType.NoVisibillity) {
							OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, true));

							ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);

							// Polling loop pattern used throughout: a state change raises an
							// event, stores the state and adds 100 to the counter. A blink is sent
							// once the counter passes ActualBlinkFrequency; otherwise the loop
							// sleeps 100 ms.
							do {
								ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

								if (LastModulStateBits2 != LastModulStateBits) {
									LastModulStateBits = LastModulStateBits2;
									OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
									ProxyDb.SetStateAndTimeAndPositionX();
									CountToStateReadParameter += 100;
								}

								if (CountToStateReadParameter > ActualBlinkFrequency) {
									CountToStateReadParameter = 0;
									ProxyDb.Blink(ActualBlinkAlternate);
								} else {
									Thread.Sleep(100);
									CountToStateReadParameter += 100;
								}

								// A reset request clears the module address and ends the
								// connection at once.
								if (resetHybridAddress) {
									resetHybridAddress = false;
									ProxyDb.Proxy.ResetModuleAddress();
									return false;
								}

							} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected() && orderID == -1);

							if (orderID == -1) {
								return false;
							}
							if (orderID == 0) {
								ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
								return false;
							}
							ProxyDb.SetModulID(newModulID);
						} else {
							OnInterfaceNewModul(new MekmOrderWorkerConnectNewModulEventArgs(this, BootloaderType.Not_In_Bootloader, ProxyDb.HybridAddress, ProxyDb.HybridTypeVersion, ProxyDb.HybridSubVersion, ProxyDb.ConnectionAddressString, false));

							ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);

							do {
								ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

								if (LastModulStateBits2 != LastModulStateBits) {
									LastModulStateBits = LastModulStateBits2;
									OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
									ProxyDb.SetStateAndTimeAndPositionX();
									CountToStateReadParameter += 100;
								}

								if (CountToStateReadParameter > ActualBlinkFrequency) {
									CountToStateReadParameter = 0;
									ProxyDb.Blink(ActualBlinkAlternate);
								} else {
									Thread.Sleep(100);
									CountToStateReadParameter += 100;
								}

								if (resetHybridAddress) {
									resetHybridAddress = false;
									ProxyDb.Proxy.ResetModuleAddress();
									return false;
								}

							} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected());

							return false;
						}
					} else if (ProxyDb.IsPreInit) {
						OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
						OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));

						ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);

						do {
							ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

							if (LastModulStateBits2 != LastModulStateBits) {
								LastModulStateBits = LastModulStateBits2;
								OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
								ProxyDb.SetStateAndTimeAndPositionX();
								CountToStateReadParameter += 100;
							}

							if (CountToStateReadParameter > ActualBlinkFrequency) {
								CountToStateReadParameter = 0;
								ProxyDb.Blink(ActualBlinkAlternate);
							} else {
								Thread.Sleep(100);
								CountToStateReadParameter += 100;
							}

							if (resetHybridAddress) {
								resetHybridAddress = false;
								ProxyDb.Proxy.ResetModuleAddress();
								return false;
							}

						} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected() && !doRealModulXchange);

						if (!doRealModulXchange) {
							return false;
						}
					} else if (ProxyDb.IsPreInitOriginalBeforeXchange) {
						OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, true));
						OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, true, 0));
						ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulUnknown);

						do {
							ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

							if (LastModulStateBits2 != LastModulStateBits) {
								LastModulStateBits = LastModulStateBits2;
								OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
								ProxyDb.SetStateAndTimeAndPositionX();
								CountToStateReadParameter += 100;
							}

							if (CountToStateReadParameter > ActualBlinkFrequency) {
								CountToStateReadParameter = 0;
								ProxyDb.Blink(ActualBlinkAlternate);
							} else {
								Thread.Sleep(100);
								CountToStateReadParameter += 100;
							}

							if (resetHybridAddress) {
								resetHybridAddress = false;
								ProxyDb.Proxy.ResetModuleAddress();
								return false;
							}

						} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected() && !doRealModulXchange);

						return false;
					}
				}

				// The exchange request is consumed here so it does not carry over to the next
				// connection.
				doRealModulXchange = false;

				// The crash push and the lock are skipped for pre-init work. Because && stops
				// early, LockModul is called only for a normal module, and a failed lock leads
				// into the locked display loop.
				ProxyDb.PreInitOrderID = preInitOrderID;
				if (preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange) {
					ProxyDb.SendCrashPush();
				}
				if (preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange && !ProxyDb.LockModul()) {
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
					OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
					ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulLocked);
					OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmDriversCommonTranslation.ModulLockedError));

					// Locked display loop: no lock was obtained, so nothing is unlocked; it ends
					// on disconnect or on a kill, stop or reconnect request.
					do {
						if (ProxyDb.Bootloader == BootloaderType.Not_In_Bootloader) {
							ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

							if (LastModulStateBits2 != LastModulStateBits) {
								LastModulStateBits = LastModulStateBits2;
								OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
								if (preInitOrderID == 0) {
									ProxyDb.SetStateAndTimeAndPositionX();
								}
								CountToStateReadParameter += 100;
							}

							if (CountToStateReadParameter > ActualBlinkFrequency) {
								CountToStateReadParameter = 0;
								ProxyDb.Blink(ActualBlinkAlternate);
							} else {
								Thread.Sleep(100);
								CountToStateReadParameter += 100;
							}

							if (resetHybridAddress) {
								resetHybridAddress = false;
								ProxyDb.Proxy.ResetModuleAddress();
								return false;
							}

						} else {
							Thread.Sleep(100);
						}

						if (killDriver || waitForOrdersAndStop || reconnectInterface) {
							break;
						}

					} while (ProxyDb.IsConnected());
				} else {

					// An offline module is shown with the error blink until it disconnects, the
					// worker stops, or DoReconnectIgnorOffline is requested. The finally block
					// releases the lock on every exit from this branch, including the early
					// returns.
					if (ProxyDb.Disconnected) {
						try {
							OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
							OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
							ModulDisconnect(ProxyDb, 0, DisconnectReasons.ModulDisconnectedOffline);
							do {
								if (ProxyDb.Bootloader == BootloaderType.Not_In_Bootloader) {
									ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

									if (LastModulStateBits2 != LastModulStateBits) {
										LastModulStateBits = LastModulStateBits2;
										OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
										if (preInitOrderID == 0) {
											ProxyDb.SetStateAndTimeAndPositionX();
										}
										CountToStateReadParameter += 100;
									}

									if (CountToStateReadParameter > ActualBlinkFrequency) {
										CountToStateReadParameter = 0;
										ProxyDb.Blink(ActualBlinkAlternate);
									} else {
										Thread.Sleep(100);
										CountToStateReadParameter += 100;
									}

									if (resetHybridAddress) {
										resetHybridAddress = false;
										ProxyDb.Proxy.ResetModuleAddress();
										return false;
									}

								} else {
									Thread.Sleep(100);
								}

							} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected() && !doReconnectIgnorOffline);

							if (doReconnectIgnorOffline) {
								return true;
							}
						} finally {
							ProxyDb.UnlockModul();
						}
					} else {
						try {
							OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEmptyEventArgs(orderID, LastModulStateBits, false));
							var PollingFlags = ModulSignalStateTypes.NoSignal;

							// Polling runs only for a normal module outside the bootloader;
							// PollingFlags is filled by reference but not read afterwards here.
							if (ProxyDb.Bootloader == BootloaderType.Not_In_Bootloader && preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange) {
								ProxyDb.DoPolling(ref PollingFlags);
							}

							// After an exchange the old module's log is read through a new
							// pre-init order. Its ID goes into the connect arguments, and the
							// counters from those arguments are passed to CalcPreInitSetBtr before
							// the UI is told.
							if (ProxyDb.IsPreInitOriginalAfterXchange) {
								orderID = ProxyDb.Create_PreInitReadOldLog();
								var Args = ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(0, LastModulStateBits, false, orderID);
								Dx.taDxModulesState.CalcPreInitSetBtr(Args.BtrCounter, Args.EffCounter, Args.ModulID);
								OnInterfaceConnected(Args);
							} else {
								OnInterfaceConnected(ProxyDb.Get_MekmOrderWorkerConnectModulEventArgs(orderID, LastModulStateBits, false, 0));
							}

							// No order from identification: a normal module fetches its first
							// order. If there is still none, it is shown Ready and reported done.
							// ReReadLogCounter is cleared so the first-order error rule below no
							// longer applies.
							if (orderID == 0) {
								ReReadLogCounter = false;
								if (preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange) {
									orderID = ProxyDb.GetNextOrder(0);
								}
								if (orderID == 0) {
									ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
									OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
									ProxyDb.SetStateAndTimeAndPositionX();
								}
							}

							// Main loop: run the pending order if any, else honour a restart
							// request, else idle with state polling and blinking; a reset request
							// is checked first on every pass.
							do {
								if (resetHybridAddress) {
									resetHybridAddress = false;
									ProxyDb.Proxy.ResetModuleAddress();
									return false;
								}

								if (orderID != 0) {
									OnInterfaceStartOrder(new MekmOrderWorkerDoOrderEventArgs(this, ProxyDb.ModulID, orderID, false));
									// Both read-log results count as success. ModulGone and
									// KillActivated leave at once, and the finally blocks unlock
									// and raise the disconnected event.
									OrderDoneMessages doneMessage = ProxyDb.DoNextOrder(orderID);
									switch (doneMessage) {
										case OrderDoneMessages.ReadLogSetTimeAndSysinfoOk:
										case OrderDoneMessages.ReadLogSetTimeAndSysinfoNoConfirm:
											LastExecutedOrder_Successful = true;
											OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));
											break;
										case OrderDoneMessages.ModulGone:
											return false;
										case OrderDoneMessages.KillActivated:
											return false;
										default:
											OnInterfaceOrderDone(ProxyDb.Get_MekmOrderWorkerOrderDoneEventArgs(orderID, doneMessage));

											// && binds tighter than ||: the chain stops if this
											// was the first order of the connection or the module
											// is a normal one. Stopping reports the translated
											// result, shows the error blink and sets orderID to 0.
											// continue re-tests the loop condition.
											if (ReReadLogCounter || preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange) {
												OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, MekmTranslator.MekmLanguages.TranslateEnum(doneMessage)));
												LastOrderID_Extracted = orderID;
												orderID = 0;
												ModulDisconnect(ProxyDb, 0, DisconnectReasons.Error);
												continue;
											}
											break;
									}

									LastOrderID_Extracted = orderID;
									ReReadLogCounter = false;
									// Pre-init modules run a single order; a normal module asks
									// for the order after the one just finished, and 0 ends the
									// chain with the Ready display.
									if (preInitOrderID != 0 || ProxyDb.IsPreInitOriginalAfterXchange) {
										orderID = 0;
									} else {
										orderID = ProxyDb.GetNextOrder(LastOrderID_Extracted);
									}
									if (orderID == 0) {
										ModulDisconnect(ProxyDb, 0, DisconnectReasons.Ready);
										OnInterfaceModulDone(new MekmOrderWorkerModulDoneEventArgs(this, ProxyDb.ModulID, ""));
									}
								} else if (restartDoOrders && !ReReadLogCounter) {
									restartDoOrders = false;
									if (preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange) {
										orderID = ProxyDb.GetNextOrder(LastOrderID_Extracted);
									}
								} else {
									// After a notify, and only once a successful order has run on
									// a normal module, the log is re-polled and a new order
									// fetched. This happens only when no saving orders remain and
									// the last order was not a read-log.
									if (LastExecutedOrder_Successful && preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange && ordersChanged) {
										ordersChanged = false;
										if (ProxyDb.CountSavingOrders() == 0) {
											LastExecutedOrder_Successful = false;
											if (!ProxyDb.LastExecutedOrderWasReadLog) {
												ProxyDb.RePollingLog();
												orderID = ProxyDb.GetNextOrder(LastOrderID_Extracted);
											}
										}
									}

									ModulHwStateFlags LastModulStateBits2 = ProxyDb.GetModulStateBits(true);

									if (LastModulStateBits2 != LastModulStateBits) {
										LastModulStateBits = LastModulStateBits2;
										OnInterfaceModulStateChanged(ProxyDb.ModulID, LastModulStateBits2);
										if (preInitOrderID == 0 && !ProxyDb.IsPreInitOriginalAfterXchange) {
											ProxyDb.SetStateAndTimeAndPositionX();
										}
										CountToStateReadParameter += 100;
									}

									if (CountToStateReadParameter > ActualBlinkFrequency) {
										CountToStateReadParameter = 0;
										ProxyDb.Blink(ActualBlinkAlternate);
									} else {
										Thread.Sleep(100);
										CountToStateReadParameter += 100;
									}
								}
							} while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected());
						} finally {
							ProxyDb.UnlockModul();
						}
					}
				}

				// Reached after a normal loop exit; the finally block repeats this call so it also
				// happens after an exception.
				ProxyDb.Dd_SetConnectionStateToNotConnectable();

			} catch (SELRONIA.Easykey.Hybrid.ModuleGoneException ex) {
				try {
					// A vanished module is reported only if an order was in progress and the
					// worker is not stopping; an idle module that goes away is silent.
					if (!killDriver && !waitForOrdersAndStop && orderID > 0) {
						OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverNoRespond, WorkerMessageType.Error, ErrorSource,
							FullName, ProxyDb.ModulID, SourceCompanyTypes.SELRONIA, ex.Message, ex));
					}
				} catch { }
			} catch (Exception ex) {
				if (orderID > 0 || !this.workerSuspended) {
					// For a PnP worker with no order running, an FTDI I/O error is treated as the
					// interface being unplugged and is not reported.
					if (HardwareConfig == "PnP" && orderID <= 0 && ex.Message.Contains("FT_IO_ERROR")) {
						// Interface disconnected
					} else {
						try {
							if (!killDriver && !waitForOrdersAndStop) {
								OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.DriverNoRespond, WorkerMessageType.Error, ErrorSource,
									FullName, ProxyDb.ModulID, SourceCompanyTypes.unknown, ex.Message, ex));
							}
						} catch { }
					}
				}
				// After any other error the module shows the error blink until it disconnects or a
				// stop or reconnect is requested; errors here are swallowed.
				try {
					ModulDisconnect(ProxyDb, 0, DisconnectReasons.Error);

					while (!killDriver && !waitForOrdersAndStop && !reconnectInterface && ProxyDb.IsConnected()) {
						if (CountToStateReadParameter > ActualBlinkFrequency) {
							CountToStateReadParameter = 0;
							ProxyDb.Blink(ActualBlinkAlternate);
						} else {
							Thread.Sleep(100);
							CountToStateReadParameter += 100;
						}
					}
				} catch { }
			} finally {
				// The second argument is true when the worker is switching to a different PC or
				// being killed.
				OnInterfaceDisconnected(new MekmOrderWorkerDisconnectedEventArgs(this, ProxyDb.ModulID, (WorkerState == WorkerStateType.ConState_SuspendSwitchToDifferendPC || killDriver)));
				try {
					ProxyDb.Dd_SetConnectionStateToNotConnectable();
				} catch { }
			}

			return false;
		}

		/// <summary>
		/// Any notification marks orders as changed; the idle branch of the order loop reacts to it
		/// after the next successful order.
		/// </summary>
		protected override void LannezoNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e) {
			base.LannezoNotifyClient_Notify(sender, e);
			ordersChanged = true;
		}

		/// <summary>
		/// Makes the current ModulConnected loop end on its next check.
		/// </summary>
		public override void ReconnectInterface() {
			reconnectInterface = true;
		}

		/// <summary>
		/// Ignored while an order is pending or the module is waiting as unknown (orderID not 0).
		/// </summary>
		public override void RestartDoOrders() {
			if (orderID == 0) {
				restartDoOrders = true;
			}
		}

		/// <summary>
		/// newModulID is written before orderID because the waiting loops end as soon as orderID
		/// leaves -1 and then read newModulID. OrderID 0 ends the wait with a Ready display.
		/// ModulConnected clears preInitOrderID when it starts, so this call must arrive during the
		/// wait.
		/// </summary>
		public override void DoNewModul(Guid ModulID, int OrderID, int NewHybridID, bool ModultauschVorbereiten) {
			newModulID = ModulID;
			orderID = OrderID;
			if (ModultauschVorbereiten) {
				preInitOrderID = orderID;
			}
		}

		/// <summary>
		/// Handled by whichever polling loop runs next; it resets the module address and drops the
		/// connection.
		/// </summary>
		public override void ResetHybridAddress() {
			resetHybridAddress = true;
		}

		/// <summary>
		/// Ends the wait in the pre-init branches; only the IsPreInit branch goes on to process
		/// orders.
		/// </summary>
		public override void DoRealModulXchange() {
			doRealModulXchange = true;
		}

		/// <summary>
		/// Ends the offline wait, making ModulConnected return true.
		/// </summary>
		public override void DoReconnectIgnorOffline() {
			doReconnectIgnorOffline = true;
		}

		/// <summary>
		/// Uses the same flag as ReconnectInterface, so both end the current module's loop in the
		/// same way.
		/// </summary>
		public override void ReconnectModul() {
			reconnectInterface = true;
		}

		/// <summary>
		/// Logger named after this class, used for the start and ready messages in StartWorker.
		/// </summary>
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

	}
}
