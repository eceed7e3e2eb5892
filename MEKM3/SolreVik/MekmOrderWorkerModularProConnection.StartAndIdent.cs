using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using ElviLix;
using ICSharpCode.SharpZipLib.Zip;
using MEKM3;
using MEKM3.Remote.Client;
using MekmTranslator;
using NorlaRix;
using ValsaRa;
using AlroLor;
using static MekmDataSetDa.DataSetDa;

namespace SolreVik
{
	public partial class MekmOrderWorkerModularProConnection
	{
		/// <summary>
		/// Serves one connected module until its work is done: reads its ident, finds the module
		/// by its serial number, lets the polling cancel stale orders (and ask for the state when
		/// nothing waits), then runs the module's open orders one after the other
		/// (LannezoOrderWorkerModularProOrder) and wakes the import of the executed orders.
		/// Returns when no order is left, the module is gone or the worker stops.
		/// </summary>
		public void Start()
		{
			FileProtocolJson.Ident ident = null;
			byte[] cryptedIdent = null;
			if (!GetIdent(ref ident, ref cryptedIdent))
			{
				OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.eUnknownModulError, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.EL_XModularProConnection, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.ModularPro_IdentError, sAddress));
				return;
			}
			connectionDebugWriter?.WriteLine($"Ident: Snr {ident.SerialNumber}, Typ {ident.Type}.{ident.Version}.{ident.SubVersion}");

			DataSetDx.ModulesRow moduleRow = Dx.GetModulRow_BySmartLockV2Snr(ident.SerialNumber, MEKM3.X.P);
			if (moduleRow == null)
			{
				// A module the program does not know yet: it is served once it is created (its
				// init order then waits for it).
				connectionDebugWriter?.WriteLine($"Modul mit Snr {ident.SerialNumber} unbekannt");
				return;
			}
			lock (sync_modulId) modulID = moduleRow.ModulID;
			DataSetDx.DxModulesStateRow stateRow = Dx.GetModulStateRow(modulID);

			// A module that calls in with no open order gets a get-state order, so every contact
			// brings its state.
			polling.DoPolling(moduleRow, stateRow, ReadBtrSeen, ReadLogSeen, GetNextOrderRow(0, ident.SerialNumber, ident.ManagerId) == null);

			int lastOrderID = 0;
			while (workerRunning.IsRunning && socket != null)
			{
				DaOrdersRow orderRow = GetNextOrderRow(lastOrderID, ident.SerialNumber, ident.ManagerId);
				if (orderRow == null)
					break;
				lastOrderID = orderRow.OrderID;

				OrderDoneMessages done;
				using (var order = new LannezoOrderWorkerModularProOrder(this, stateRow, orderRow, driverConfig, connectionDebugWriter))
				{
					done = order.Execute(ref ident, ref cryptedIdent);
				}
				connectionDebugWriter?.WriteLine($"Auftrag {orderRow.OrderID} -> {done}");
				if (done == OrderDoneMessages.OrderNotExecutableOrStillRunning)
					continue;

				OrdersDone++;
				if ((orderRow.OrderType & (int)OrderTypes.ReadLog) != 0) ReadLogSeen = true;
				if ((orderRow.OrderType & (int)OrderTypes.ReadBtr) != 0) ReadBtrSeen = true;
				if (done == OrderDoneMessages.ModulGone)
					break;
			}

			if (OrdersDone > 0)
				MekmNotifyClient?.SetNotify(new List<MekmTableChangeFlags> { MekmTableChangeFlags.DaOrders_DaFiles });
		}

		/// <summary>
		/// Reads the ident file of the module (a zip with one JSON entry "ident") into ident and
		/// its bytes as sent into cryptedIdent. PcTime is the local time the answer came in, in the
		/// kind of the module's time, so PcTime - ModuleTime is the module's clock lag. False when
		/// the module refused it or sent no ident.
		/// </summary>
		internal bool GetIdent(ref FileProtocolJson.Ident ident, ref byte[] cryptedIdent)
		{
			connectionDebugWriter?.WriteLine("Get " + FileProtocolJson.Ident.DefaultName);
			using (var memStream = new MemoryStream())
			{
				Results res = GetFile(FileProtocolJson.Ident.DefaultName, memStream);
				DateTime received = DateTime.Now;
				if (res != Results.ACK)
				{
					connectionDebugWriter?.WriteLine($"Get {FileProtocolJson.Ident.DefaultName} -> {MekmLanguages.TranslateEnum(res)}");
					return false;
				}
				FileProtocolJson.Ident read = null;
				memStream.Position = 0;
				using (var zipFile = new ZipFile(memStream))
				{
					zipFile.IsStreamOwner = false;
					using (var crypt = new MekmCrypt("<fix-password-init>"))
						zipFile.Password = crypt.Decrypt("", false);
					foreach (ZipEntry entry in zipFile)
					{
						if (!entry.IsFile)
							continue;
						if (Path.GetFileNameWithoutExtension(entry.Name).ToLower() != FileProtocolJson.Ident.DefaultName)
							throw new InvalidDataException("Wrong Filname in Zip");
						using (Stream s = zipFile.GetInputStream(entry))
							read = JsonSerializer.Deserialize<FileProtocolJson.Ident>(s);
					}
				}
				if (read == null)
					return false;
				read.PcTime = read.ModuleTime.Kind == DateTimeKind.Utc ? received.ToUniversalTime() : received;
				ident = read;
				cryptedIdent = memStream.ToArray();
				return true;
			}
		}

		/// <summary>
		/// Passes the progress of an order on to the worker. Listeners already disposed are
		/// ignored, as for the error messages.
		/// </summary>
		internal void OnProgress(MekmOrderWorkerProgressEventArgs e)
		{
			if (Progress != null)
			{
				try
				{
					Progress(this, e);
				}
				catch (ObjectDisposedException) { }
			}
		}
	}
}
