/*
 * Serves one socket connection to a module for an order worker, built on the protocol base class
 * that owns the socket. The constructor opens one SQL connection that is shared by the Dx, Dd and
 * Da data objects and the polling helper. Polling errors are passed on through the ErrorMessage
 * event. The class reads the module's clock offset, and it looks up the newest order or the next
 * order for the module, but only orders whose state is in a fixed set.
 */
using ICSharpCode.SharpZipLib.Zip;
using static MekmDataSetDa.DataSetDa;
using MEKM3.Remote.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MEKM3;
using NorlaRix;
using ValsaRa;
using AlroLor;
using MekmTranslator;
using MEKM3;
using System.Security.Principal;
using System.Collections.Concurrent;
using MEKM3;

namespace SolreVik
{
	public partial class MekmOrderWorkerModularProConnection : MekmOrderWorkerModularProProtocol
	{
		internal readonly string sAddress;
		internal readonly AddressFamily addressFamily;
		internal readonly IWorkerRunningInterface workerRunning;
		internal readonly MekmOrderWorkerInterface worker;
		internal readonly Guid WorkerId;
		internal readonly string FullName;
		internal readonly string DatabaseName;
		internal readonly string ConnectionString;
		internal readonly ModularProDriverConfig driverConfig;
		internal readonly DebugWriterPro connectionDebugWriter;
		internal MekmTcpNotifyClient MekmNotifyClient;
		internal SqlConnection Connection;
		internal MekmDa Da;
		internal MekmDx Dx;
		internal MekmDd Dd;
		MekmDsys Dsys;
		MekmDsysConfig DsysConfig;
		PollingConfigType pollingConfig;
		MekmPollingModularPro polling;
		ValsaRaAlarm_T DbAlarm;

		private Guid modulID = Guid.Empty;
		private Object sync_modulId = new Object();
		public string SocketAddress { get { return sAddress; } }
		/// <summary>
		/// Reads modulID under the lock and returns null while it is still Guid.Empty.
		/// </summary>
		public Guid? ModulID { get { lock (sync_modulId) return modulID == Guid.Empty ? (Guid?)null : modulID; } }

		public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
		public event EventHandler<MekmOrderWorkerProgressEventArgs> Progress;
		DateTime NextSetLastDriverStateRefreshValidTime = MEKM3.Globals.NullDate;
		private int OrdersDone = 0;
		private bool ReadLogSeen = false;
		private bool ReadBtrSeen = false;

		public MekmOrderWorkerModularProConnection(string sAddress,
			Socket socket,
			MekmOrderWorkerModularPro Worker,
			MekmTcpNotifyClient MekmNotifyClient,
			string DatabaseName,
			string ConnectionString,
			ModularProDriverConfig driverConfig,
			PollingConfigType pollingConfig,
			DebugWriterPro connectionDebugWriter) : base(socket) {

			this.sAddress = sAddress;
			this.addressFamily = socket.AddressFamily;
			this.workerRunning = Worker;
			this.worker = Worker;
			this.WorkerId = Worker.WorkerID;
			this.FullName = Worker.FullName;
			this.MekmNotifyClient = MekmNotifyClient;
			this.DatabaseName = DatabaseName;
			this.ConnectionString = ConnectionString;
			this.driverConfig = driverConfig;
			this.connectionDebugWriter = connectionDebugWriter;

			// The data objects and the polling helper below all use this one connection, which
			// Dispose closes after them.
			Connection = SqlEx.NewSqlConnection(ConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\MekmDrivers\\MekmOrderWorkerModularProConnection.cs");
			Dx = new MekmDx(Connection, false);
			Dd = new MekmDd(Connection, false);
			Da = new MekmDa(Connection);
			polling = new MekmPollingModularPro(Dx, Da, pollingConfig, new MekmAutoOrderCreator(Connection, ConnectionString, MekmNotifyClient, Worker.WorkerTypeGuid), connectionDebugWriter, FullName);
			// Polling failures go through OnErrorMessage, so subscribers to this connection
			// receive them.
			polling.ErrorMessage += Polling_ErrorMessage;
		}

		private void Polling_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e) {
			OnErrorMessage(e);
		}

		/// <summary>
		/// The data objects are released before the Connection they share, then the base class.
		/// Each field is set to null, so a second call skips anything already released.
		/// </summary>
		public override void Dispose() {
			if (Da != null) {
				Da.Dispose();
				Da = null;
			}
			if (Dd != null) {
				Dd.Dispose();
				Dd = null;
			}
			if (Dx != null) {
				Dx.Dispose();
				Dx = null;
			}
			if (Connection != null) {
				Connection.Dispose();
				Connection = null;
			}

			base.Dispose();
		}

		internal void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e) {
			if (ErrorMessage != null) {
				try {
					// An ObjectDisposedException thrown by a handler is caught and ignored. Any
					// other exception reaches the caller.
					ErrorMessage(this, e);
				} catch (ObjectDisposedException) { }
			}
		}

		private long? GetModulTimeOffset(int readCount)
		{
			connectionDebugWriter?.WriteLine($"Modul-Zeit lesen");
			Results er;
			long t0;
			long t1;
			// Keeps the result of the last failed read. It stays ACK if no read failed.
			Results r = Results.ACK;
			List<KeyValuePair<long, long>> li = new List<KeyValuePair<long, long>>();


			for (int i = 0; i < readCount; i++)
			{
				er = GetTime(out t0, out t1);

				if (er == Results.ACK)
					li.Add(new KeyValuePair<long, long>(t0, t1));
				else
					r = er;
			}

			// With five or more good reads, the pairs are sorted by Key and the three Values with
			// the smallest Keys are averaged. For example, Keys 4,1,3,2,5 use the Values at Keys
			// 1,2,3. The cast truncates the double average.
			if (li.Count >= 5)
			{
				li.Sort((a, b) => a.Key.CompareTo(b.Key));

				long result = (long)li.Take(3).Average(a => a.Value);
				connectionDebugWriter?.WriteLine($"Zeitdifferenz: {result} ms");
				return result;
			}
			// With two to four good reads, the Value paired with the smallest Key is used
			// unchanged.
			if (li.Count >= 2)
			{
				long result = li.OrderBy(t => t.Key).First().Value;
				connectionDebugWriter?.WriteLine($"Zeitdifferenz: {result} ms");
				return result;
			}
			// Fewer than two good reads count as failure: the last error result is logged and
			// raised as an error, and null is returned.
			connectionDebugWriter?.WriteLine($"GetTime -> {MekmLanguages.TranslateEnum(r)}");
			OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_NO_VALID_LANGUAGE_FILE_FOUND_FOR_VOICE_OUTPUT, WorkerMessageType.Error, MekmDerror.ErrorLogSources.EL_XModularProConnection, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, $"GetTime -> {MekmLanguages.TranslateEnum(r)}"));
			return null;
		}


		/// <summary>
		/// Gibt den neuesten Auftrag im MEKM für das Modul zurück.
		/// </summary>
		/// <param name="lastOrderID">letzte auch von diesem Worker bearbeitete Aufträge</param>
		public DaOrdersRow GetNewestOrderRow(int lastOrderID, int orderType, int SerialNumber, Guid ManagerId)
		{
			// Passes the same seven order-state values that GetNextOrderRow accepts. Only the
			// first row of the result is used.
			DaOrdersDataTable daOrders = Da.taDaOrders.GetDataByNewestModularProOrderTypeWithNolock
			(
				modulID,
				lastOrderID,
				ManagerId,
				orderType,
				8,
				16,
				32,
				64,
				8192,
				4096,
				128
			);

			if (daOrders.Count == 0)
			{
				return null;
			}
			else
				return daOrders[0];
		}

		public DaOrdersRow GetNextOrderRow(int LastOrderID, int SerialNumber, Guid ManagerId)
		{
			int CurOrderID = LastOrderID;
			DaOrdersDataTable daOrders;

			do
			{
				// Asks for an order with an OrderID greater than CurOrderID for this module and
				// manager. The loop advances CurOrderID until a returned row has an accepted
				// state.
				daOrders = Da.taDaOrders.GetDataByNextPossibleModularProOrderWithNoLock
				(
					modulID,
					CurOrderID,
					(byte)QueryOperators.GreaterThan,
					ManagerId,
					8,
					16,
					32,
					64,
					8192,
					4096,
					128
				);

				if (daOrders.Count == 0)
				{
					return null;
				}
				else
				{
					// Only these states end the search with a result. A row in any other state is
					// skipped.
					switch (daOrders[0].OrderState)
					{
						case 8:
						case 16:
						case 32:
						case 64:
						case 128:
						case 4096:
						case 8192:
							{
								return daOrders[0];
							}
					}
				}

				// Stops if the query does not move forward, because otherwise the loop would
				// repeat the same OrderID forever.
				if (daOrders[0].OrderID <= CurOrderID)
				{
					//Unerwartetes Verhalten.
					return null;
				}

				CurOrderID = daOrders[0].OrderID;
			} while (true);
		}
	}
}
