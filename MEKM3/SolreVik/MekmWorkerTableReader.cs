using System;
using System.Threading;
using MEKM3;
using MEKM3.Connect;
using MekmTranslator;
using NorlaRix;

namespace SolreVik
{
	/// <summary>
	/// Worker of a table reader (transponder reader on a serial or FTDI port): polls the reader and
	/// reports each transponder laid on it once through TransponderChanged.
	/// </summary>
	public class MekmWorkerTableReader : MekmStdHardwareWorker
	{
		private const int PollInterval = 250;

		private readonly bool autoDetect;
		private MekmTR reader;
		private Thread workerThread;
		private volatile bool stoppWorker;

		public event EventHandler<MekmTransponderEventArgs> TransponderChanged;

		/// <param name="PlugAndPlay">started by the plug-and-play manager for a plugged-in reader</param>
		/// <param name="AutoDetect">the kind of port (FTDI or plain serial) is detected</param>
		public MekmWorkerTableReader(Guid WorkerID, string HardwareAddress, bool PlugAndPlay, bool AutoDetect)
			: base(WorkerID, ConnectionDrivers.TableReader, MekmLanguages.TranslateEnum(ConnectionDrivers.TableReader), HardwareAddress, PlugAndPlay ? "PnP" : "")
		{
			this.autoDetect = AutoDetect;
		}

		/// <summary>
		/// The kind of transponder as the reader reports it (the header byte of its answer); ""
		/// when none was reported.
		/// </summary>
		public static string GetTransponderTypeName(int TransponderType)
		{
			return TransponderType > 0 ? "0x" + TransponderType.ToString("X2") : "";
		}

		public override string StartWorker(bool Restarting, bool Autostarting)
		{
			base.StartWorker(Restarting, Autostarting);
			if (workerThread != null && workerThread.IsAlive)
			{
				return MekmDriversCommonTranslation.DriverAlreadyRunning;
			}
			stoppWorker = false;
			WorkerState = WorkerStateType.Starting;
			try
			{
				reader = autoDetect && MekmTR_FTDI.IsFTDI(HardwareAddress) ? (MekmTR)new MekmTR_FTDI(HardwareAddress) : new MekmTR_COMM(HardwareAddress);
				if (!reader.Init())
				{
					throw new MekmConnectionNotConnectedException(HardwareAddress);
				}
			}
			catch (Exception ex)
			{
				string err = MekmDriversCommonTranslation.TableReaderCannotStart + " (" + HardwareAddress + ") - " + ex.Message;
				if (!Restarting)
				{
					OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, err, ex));
				}
				CloseReader();
				WorkerState = WorkerStateType.Error;
				return err;
			}
			workerThread = new Thread(WorkerThreadMain) { IsBackground = true, Name = FullName };
			workerThread.Start();
			return "";
		}

		private void WorkerThreadMain()
		{
			WorkerState = WorkerStateType.Running;
			long lastTransponder = 0;
			try
			{
				while (!stoppWorker)
				{
					int header = 0;
					long transponder = reader.Poll(ref header);
					if (transponder > 0)
					{
						// A transponder that stays on the reader is reported once.
						if (transponder != lastTransponder)
						{
							lastTransponder = transponder;
							TransponderChanged?.Invoke(this, new MekmTransponderEventArgs(transponder, header));
						}
					}
					else
					{
						lastTransponder = 0;
					}
					Thread.Sleep(PollInterval);
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver, WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.Driver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.TableReaderStoppedUnexpected, ex));
				CloseReader();
				WorkerState = WorkerStateType.Error;
				return;
			}
			CloseReader();
			WorkerState = WorkerStateType.Stopped;
		}

		private void CloseReader()
		{
			MekmTR r = reader;
			reader = null;
			if (r != null)
			{
				try { r.Dispose(); } catch { }
			}
		}

		public override void StoppWorker()
		{
			base.StoppWorker();
			stoppWorker = true;
			if (workerThread != null && workerThread.IsAlive)
			{
				WorkerState = WorkerStateType.Stopping;
			}
		}

		public override void KillWorker()
		{
			base.KillWorker();
			stoppWorker = true;
			if (workerThread != null && workerThread.IsAlive && !workerThread.Join(2 * PollInterval))
			{
				workerThread.Abort();
			}
			CloseReader();
			WorkerState = WorkerStateType.Stopped;
		}

		public override bool IsAlive()
		{
			return workerThread != null && workerThread.IsAlive;
		}

		public override void Dispose()
		{
			stoppWorker = true;
			if (workerThread != null && workerThread.IsAlive)
			{
				workerThread.Join(2 * PollInterval);
			}
			CloseReader();
		}
	}
}
