/*
 * Checks and repairs the stored log of each given module on a thread-pool thread, while a progress
 * form shows counts and accepts an abort. DoModul locks the module's mirror and runs two stages.
 * In the first, SearchErrorBlocks reads rows in LogNr order, links neighbours by memory position,
 * number and time, and files them into blocks; CorrectErrorBlocks then deletes, renumbers or joins
 * those blocks, repeated while joins occur. In the second, Check2 walks the rows in windows of
 * three and fixes consistency flags, actions, users and durations through a state machine of
 * expected events. All methods share instance fields and one SqlConnection, so calls must not
 * overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MEKM3.Remote.Client;
using System.Data.SqlClient;
using ValsaRa;
using MekmTranslator;
using MekmHybrid;

namespace MEKM3
{
	public partial class LogCheck
	{
		/// <summary>
		/// Owner of the progress form created in Start, which also takes this form's screen
		/// position.
		/// </summary>
		private Form parent;
		private MekmTcpNotifyClient MekmNotifyClient;
		/// <summary>
		/// One connection shared by Dx, Du and every write below. Each transactional writer opens
		/// and closes it around its own transaction, and Open throws on a connection that is
		/// already open, so writes must not nest or overlap.
		/// </summary>
		private SqlConnection Connection;
		private Guid[] Modules;

		/// <summary>
		/// Gives access to the log table adapter taDxLog, module state, profile and the mirror
		/// lock; the transactional writers set taDxLog.Transaction and reset it to null afterwards.
		/// </summary>
		private MekmDx Dx;
		/// <summary>
		/// Looks up the user of a transponder number as of a log time, used in CheckRawData.
		/// </summary>
		private MekmDu Du;
		/// <summary>
		/// Read once in the constructor; it caps the master count used in Check2 and can narrow
		/// LastMasterCellFromDsys.
		/// </summary>
		private int DsysMaxMasterCount;
		/// <summary>
		/// Set per module in DoModul; when true, a CrashContactOn row does not end the duration of
		/// the last LogOn in the state machine.
		/// </summary>
		private bool is2RelaisMode;

		/// <summary>
		/// Buffer refilled page by page by both stages and by the final flag cleanup; each read
		/// loop ends when a refill leaves it empty.
		/// </summary>
		private DataSetDx.DxLogDataTable dtLog = new DataSetDx.DxLogDataTable();
		private frmLogCheckProgress LogCheckProgress;

		/// <summary>
		/// Running totals over all modules of the run, shown on the progress form; they are not
		/// reset between modules.
		/// </summary>
		private int totalErrorsDone = 0;
		private int totalErrorsNotCorrectable = 0;
		private int totalErrorsMaybeConsistent = 0;
		private int totalErrorsSingleDateWrong = 0;
		private int totalErrorsBatteryEmpty = 0;
		private int totalErrorsMaxBeResetCrashEmpty = 0;
		/// <summary>
		/// Holds exceptions from failed writes, plus one note per CorrectErrorBlocks call when a
		/// delete or renumber matched no row; only the count is shown here.
		/// </summary>
		private List<repairerror> RepaireErrors = new List<repairerror>();
		/// <summary>
		/// Set on the UI thread by the progress form's Abort event. The worker polls it between
		/// modules, while waiting for the lock and between repair passes, so the current step
		/// finishes first.
		/// </summary>
		private bool abort = false;
		/// <summary>
		/// Number of modules in which either stage wrote something; it is reported by DoDone.
		/// </summary>
		private int ModulesChanged = 0;
		/// <summary>
		/// Upper MemPos of the cells treated as master cells. It is 102 unless the system's master
		/// count is below 100, and lastMasterCell is copied from it at the start of each module.
		/// </summary>
		private int LastMasterCellFromDsys = 102;
		private int lastMasterCell = 102;
		/// <summary>
		/// Rows already marked by earlier runs, keyed by ModulID, MemPos and LogTime; MarkRow and
		/// MarkRowUnplausible count a mark only when this table does not already show it.
		/// </summary>
		private DataSetDx.DxLogDataTable dtCorrections;


		/// <summary>
		/// Blocks of stage one, grouped under the key LogNr minus LogNr % 10000000 and rebuilt on
		/// every pass.
		/// </summary>
		private Dictionary<long, List<block>> Blockss = new Dictionary<long, List<block>>();
		/// <summary>
		/// Key and first LogNr of the group AddRow filed last; a change of key starts a new block
		/// list.
		/// </summary>
		private long lastBlockID = -1;
		private long lastID = -1;
		private Guid ModulID;
		private string name;
		/// <summary>
		/// List that the three-argument AddRow appends to; it belongs to the key in lastBlockID.
		/// </summary>
		private List<block> Blocks;
		/// <summary>
		/// Memory size plus one, set in Check2; mayConsistent accepts any row at this MemPos as a
		/// follower.
		/// </summary>
		private int highestCellNr = 5456;
		/// <summary>
		/// Number of writes made by stage two in the current Check2 call; Check2 returns whether it
		/// is above zero.
		/// </summary>
		private int Check2ChangeCount = 0;
		private int actualLogCount = 10;
		/// <summary>
		/// 604800 seconds, that is seven days. A join needs the later row within this span, and
		/// five or ten times the span bound the MayBeConsistent marks.
		/// </summary>
		private int maxSecondsBetweenTwoConsistentEntries = 604800;
		/// <summary>
		/// Set to true before each Check2; the repeat walk in Check2 passes false instead.
		/// </summary>
		private bool ResolveTransponderUser = true;

		/// <summary>
		/// Battery-empty chain of stage two. batLast is the last row marked BatteryEmpty, and
		/// Check2c continues the chain when that row comes up as the first row of a window; both
		/// fields are cleared per pass in DoModul and when a chain ends.
		/// </summary>
		private logrow batPrev;
		private logrow batLast;


		/// <summary>
		/// Builds the data objects on one connection and reads the system's maximum master count
		/// once, through a MekmDsys that is disposed right away; nothing is read from the log
		/// before Start.
		/// </summary>
		public LogCheck(Form Parent, MekmTcpNotifyClient MekmNotifyClient, string ConnectionString, Guid[] Modules)
		{
			parent = Parent;
			this.MekmNotifyClient = MekmNotifyClient;

			this.Modules = Modules;

			Connection = SqlEx.NewSqlConnection(ConnectionString);
			Dx = new MekmDx(Connection, false);
			Dx.Timeout = 240;
			Du = new MekmDu(Connection);
			using (MekmDsys mds = new MekmDsys(Connection, true))
			{
				DsysMaxMasterCount = mds.MaxMasterCount;
			}
			// Example: a count of 20 gives 22, while a count of 100 or more keeps 102.
			if (DsysMaxMasterCount < 100) LastMasterCellFromDsys = DsysMaxMasterCount + 2;
		}

		/// <summary>
		/// Creates the progress form at the parent's position, hooks its Abort event, primes it
		/// with the module count and queues DoCheck on the thread pool. Start returns without
		/// waiting for the check.
		/// </summary>
		public void Start()
		{
			LogCheckProgress = new frmLogCheckProgress();
			LogCheckProgress.Left = parent.Left;
			LogCheckProgress.Top = parent.Top;
			LogCheckProgress.Abort += LogCheckProgress_Abort;
			LogCheckProgress.DoModul(Modules.Length, 0, "", 100);
			LogCheckProgress.Show(parent);
			System.Threading.ThreadPool.QueueUserWorkItem(DoCheck);
		}

		/// <summary>
		/// Only sets the flag; the worker reads it at its next polling point.
		/// </summary>
		private void LogCheckProgress_Abort(object sender, EventArgs e)
		{
			abort = true;
		}

		/// <summary>
		/// Worker entry point. It handles the modules in the given order with a 500 ms pause
		/// between them, and stops after the current module once abort is set. Exceptions thrown
		/// while a module is locked are caught in DoModul, so they do not end the loop.
		/// </summary>
		private void DoCheck(object state)
		{
			for (int i = 0; i < Modules.Length; i++)
			{
				DoModul(i);
				System.Threading.Thread.Sleep(500);
				if (abort) break;
			}
			// Also reached after an abort, since the break only leaves the loop.
			ctrlModulLog.logCheck = null;
			LogCheckProgress.DoDone(ModulesChanged);
		}

		/// <summary>
		/// Checks one module under its mirror lock: collects the log blocks and repairs them pass by
		/// pass while blocks still get joined, then runs the plausibility stage. A module counts as
		/// changed when either stage wrote a row; errors go to the repair list.
		/// </summary>
		private void DoModul(int i)
		{
			// ModulID and name are fields read by every writer and by repairerror, so they are set
			// before anything else runs for this module.
			ModulID = Modules[i];
			name = Dx.GetModulName(ModulID);
			long logCount = Dx.CountLogByModulID(ModulID);
			// The row count is clamped to int.MaxValue for the progress form.
			LogCheckProgress.DoModul(Modules.Length, i, name, (int)Math.Min(logCount, int.MaxValue));
			// Another program holds the mirror while it reads or programs the module; wait for it.
			while (!Dx.Mirror.LockMirror(ModulID))
			{
				// Returning here skips the try, so no unlock is made for a lock that was never
				// taken.
				if (abort) return;
				LogCheckProgress.DoLocked();
				System.Threading.Thread.Sleep(1000);
			}
			try
			{
				// Reset per module before the block search uses it.
				lastMasterCell = LastMasterCellFromDsys;
				DataSetDx.DxModulesStateRow rowState = Dx.GetModulStateRow(ModulID);
				DataSetDx.ProfilesRow rowPro = Dx.GetProfileRow(ModulID);
				// Same rule as the driver: these hybrid types and versions switch the crash contact
				// on a second relay, unless the profile locks the module with the crash.
				is2RelaisMode = (rowState != null) && !rowState.IsHybridTypeNull() && !rowState.IsHybridVersionNull()
					&& ((rowState.HybridType == 0x31) || (rowState.HybridType == 0x32) || (rowState.HybridType == 0x33) || (rowState.HybridType == 0x50) || (rowState.HybridType >= 0x45)
						|| ((rowState.HybridVersion >= 0x59) && (rowState.HybridVersion < 0x80)) || (rowState.HybridVersion >= 0x90))
					&& ((rowPro == null) || !rowPro.LockWithCrash);

				// The marks set by earlier runs, so that a mark found again is not counted twice.
				dtCorrections = new DataSetDx.DxLogDataTable();
				// Pages through the whole log of the module; each later page is asked for from the
				// highest LogNr seen so far.
				DataSetDx.DxLogDataTable page = new DataSetDx.DxLogDataTable();
				long lastLogNr = -1;
				while (Dx.taDxLog.FillByNext1000HybridOnly(page, ModulID, lastLogNr) > 0)
				{
					long pageLast = lastLogNr;
					foreach (DataSetDx.DxLogRow row in page.Rows)
					{
						// A row is kept only when its CorrectionMode is at or above _Errors and
						// its key is not yet in the table.
						if (row.CorrectionMode >= (int)LogCorrectionModes._Errors && dtCorrections.FindByModulIDMemPosLogTime(row.ModulID, row.MemPos, row.LogTime) == null)
							dtCorrections.ImportRow(row);
						if (row.LogNr > pageLast) pageLast = row.LogNr;
					}
					// Stops when a page brings no higher LogNr, since the same page would
					// otherwise be asked for without end.
					if (pageLast <= lastLogNr) break;
					lastLogNr = pageLast;
				}

				// Each pass rebuilds all blocks from the current table, because the joins and
				// renumberings of the previous pass change which rows follow one another.
				bool changed = false;
				bool BlocksConnected = true;
				while (BlocksConnected && !abort)
				{
					Blockss.Clear();
					Blocks = null;
					lastBlockID = -1;
					lastID = -1;
					batPrev = null;
					batLast = null;
					// CorrectErrorBlocks sets BlocksConnected when it joined blocks. It returns
					// false when nothing was repaired, joined or marked, which ends the passes.
					SearchErrorBlocks();
					if (!CorrectErrorBlocks(ref BlocksConnected)) break;
					changed = true;
				}
				// Stage two runs once per module after the passes, and never after an abort.
				if (!abort)
				{
					ResolveTransponderUser = true;
					if (Check2()) changed = true;
				}
				if (changed) ModulesChanged++;
			}
			catch (Exception ex)
			{
				// An exception ends this module only; it is recorded, and DoCheck goes on with the
				// next module.
				RepaireErrors.Add(new repairerror(name, ModulID, ex));
			}
			finally
			{
				// Releases the lock also after an exception.
				Dx.Mirror.UnlockMirror(ModulID);
			}
		}

		/// <summary>
		/// Reads the module's log page by page in LogNr order, gathering adjacent rows with the
		/// same LogNr into groups and holding the last three groups in Rows, Nexts and Next2s. When
		/// a row with a new LogNr arrives, SetNextRows links Nexts to Next2s, AddRow files Rows
		/// into blocks, and the groups move up by one, so each group is filed only after its links
		/// to the next two groups are set. Example: LogNrs 1, 2, 2, 3, 4 form the groups [1], [2,
		/// 2], [3], [4]; when row 4 arrives, [1] is filed with [2, 2] and [3] as lookahead.
		/// </summary>
		private void SearchErrorBlocks()
		{
			List<logrow> Rows = null;
			List<logrow> Nexts = null;
			List<logrow> Next2s = null;
			int done = 0;

			lastBlockID = -1;
			lastID = -1;
			// RefreshLock after each read keeps the mirror lock held through long modules.
			Dx.taDxLog.FillByNext1000HybridOnly(dtLog, ModulID, -1);
			Dx.Mirror.RefreshLock(ModulID);
			while (dtLog.Count > 0)
			{
				foreach (DataSetDx.DxLogRow row in dtLog.Rows)
				{
					// Only a row with the same LogNr as the newest group joins it; any other LogNr
					// starts a new group.
					if ((Next2s != null) && (Next2s.Count > 0) && (Next2s[0].LogNr == row.LogNr))
					{
						Next2s.Add(new logrow(row.MemPos, row.LogTime, BitConverter.ToInt64(row.Timestamp, 0), row.LogNr, row.OrderID, row.Consistent, row.LogAction, (row.IsDurationNull() ? (int?)null : (int?)row.Duration), (row.IsDurationEffNull() ? (int?)null : (int?)row.DurationEff), row.UserID, row.LastConsistent, row.RawData));
					}
					else
					{
						if (Nexts != null) SetNextRows(Rows, Nexts, Next2s);
						if (Rows != null)
						{
							AddRow(Rows, Nexts, Next2s);
							done += Rows.Count;
						}
						if (Rows != null) Rows.Clear();
						Rows = Nexts;
						Nexts = Next2s;
						Next2s = new List<logrow>();
						Next2s.Add(new logrow(row.MemPos, row.LogTime, BitConverter.ToInt64(row.Timestamp, 0), row.LogNr, row.OrderID, row.Consistent, row.LogAction, (row.IsDurationNull() ? (int?)null : (int?)row.Duration), (row.IsDurationEffNull() ? (int?)null : (int?)row.DurationEff), row.UserID, row.LastConsistent, row.RawData));
					}
				}
				LogCheckProgress.DoLog(done);
				if ((Next2s != null) && (Next2s.Count > 0))
				{
					// The next page is asked for from the LogNr of the newest group.
					Dx.taDxLog.FillByNext1000HybridOnly(dtLog, ModulID, Next2s[0].LogNr);
					Dx.Mirror.RefreshLock(ModulID);
				}
			}
			// After the last page, the remaining groups are linked and filed in order, each with
			// whatever lookahead is left.
			if (Nexts != null) SetNextRows(Rows, Nexts, Next2s);
			if (Rows != null) AddRow(Rows, Nexts, Next2s);
			if (Nexts != null) AddRow(Nexts, Next2s, null);
			if (Next2s != null) AddRow(Next2s, null, null);
		}

		/// <summary>
		/// Cuts a block out of the chain before it is deleted, using the transaction the caller put
		/// on taDxLog. A block that starts right after its last LogNr gets Consistent false on its
		/// first row. Only if no such block exists do blocks ending right before it get
		/// LastConsistent true on their last row. Example: for a block 10..12, a block starting at
		/// 13 is unlinked; without one, a block ending at 9 is marked as a chain end.
		/// </summary>
		private void SetBlockInconsistent(List<block> Blocks, block block)
		{
			bool done = false;

			foreach (block b in Blocks)
			{
				if (b.firstID == block.lastID + 1)
				{
					Dx.taDxLog.SetConsistent(false, ModulID, b.firstrow.MemPos, b.firstrow.LogTime);
					done = true;
				}
			}
			if (!done)
				foreach (block b in Blocks)
				{
					if (b.lastID == block.firstID - 1)
					{
						Dx.taDxLog.SetLastConsistent(true, ModulID, b.lastrow.MemPos, b.lastrow.LogTime);
						done = true;
					}
				}
		}

		/// <summary>
		/// Applies the blocks of one search pass in four steps. It counts the planned corrections
		/// for the progress maximum and breaks up normal or correction blocks that start at the
		/// same LogNr. It then writes the deletions and renumberings in one transaction per block.
		/// Finally it compares neighbouring blocks in LogNr order, and in end-date order if nothing
		/// joined, to join, cut or mark each boundary. BlocksConnected reports joins to DoModul;
		/// the result is true when any row was repaired or any boundary joined or marked.
		/// </summary>
		private bool CorrectErrorBlocks(ref bool BlocksConnected)
		{
			int repaired = 0;
			int sum = 0;
			SortedDictionary<long, block> starts = new SortedDictionary<long, block>();
			SortedDictionary<DateTime, block> ends = new SortedDictionary<DateTime, block>();

			// Only a join further below sets it to true again.
			BlocksConnected = false;

			// NULL Blöcke auslesen
			foreach (List<block> Blocks in Blockss.Values)
				foreach (block block in Blocks)
				{
					switch (block.blockType)
					{
						case block.BlockTypes.masterblock:
							sum += block.Corrections.Count;
							break;
						case block.BlockTypes.correctionblock:
							sum += block.Corrections.Count;
							break;
						case block.BlockTypes.singledeleteblock:
							sum += block.Corrections.Count;
							break;
						case block.BlockTypes.normal:
							// A block of one row with the null date becomes a master block, so
							// that the write step deletes the row.
							if ((block.firstrow == block.lastrow) && (block.firstDate == Globals.NullDate))
							{
								block.ChangeBlockType(block.BlockTypes.masterblock);
								block.Corrections.Add(new block.corrections(block.firstrow.LogTime, block.firstrow.MemPos, block.firstrow.LogNr));
								sum += block.Corrections.Count;
							}
							break;
					}
				}
			LogCheckProgress.DoRepaireMax(sum);
			// lastErrorCount counts deletes and renumbers that matched no row. The first report
			// after it turns positive adds one not-all-corrected note, and firstOutOfOrder keeps
			// that to one note per call.
			int lastErrorCount = 0;
			bool firstOutOfOrder = false;

			foreach (List<block> Blocks in Blockss.Values)
				foreach (block block in Blocks)
				{
					if ((block.blockType == block.BlockTypes.normal) || (block.blockType == block.BlockTypes.correctionblock))
					{
						// starts indexes normal and correction blocks by first LogNr; the first
						// block keeps the key.
						if (!starts.ContainsKey(block.firstID))
						{
							starts.Add(block.firstID, block);
						}
						else
						{
							// Two blocks start at the same LogNr, so both are isolated: their
							// first rows lose Consistent and their last rows get LastConsistent.
							// All four flags change in one transaction, so either all are written
							// or none.
							block b = starts[block.firstID];
							Connection.Open();
							try
							{
								SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
								Dx.taDxLog.Transaction = Transaction;
								try
								{
									Dx.taDxLog.SetConsistent(false, ModulID, b.firstrow.MemPos, b.firstrow.LogTime);
									Dx.taDxLog.SetLastConsistent(true, ModulID, b.lastrow.MemPos, b.lastrow.LogTime);

									Dx.taDxLog.SetConsistent(false, ModulID, block.firstrow.MemPos, block.firstrow.LogTime);
									Dx.taDxLog.SetLastConsistent(true, ModulID, block.lastrow.MemPos, block.lastrow.LogTime);
									totalErrorsDone++;
									Transaction.Commit();
								}
								catch (Exception ex)
								{
									Transaction.Rollback();
									repairerror err = new repairerror(name, ModulID, ex);
									RepaireErrors.Add(err);
								}
								finally
								{
									Dx.taDxLog.Transaction = null;
								}
							}
							finally
							{
								Connection.Close();
							}
							if ((lastErrorCount > 0) && (!firstOutOfOrder))
							{
								repairerror err = new repairerror(name, ModulID, new Exception(CommonTranslations.LogCheckNotAllErrorsCorrected));
								RepaireErrors.Add(err);
								firstOutOfOrder = true;
							}

							LogCheckProgress.DoRepaire(repaired, totalErrorsDone, RepaireErrors.Count);
							Dx.Mirror.RefreshLock(ModulID);
						}
						// ends indexes the same blocks by last LogTime; for equal dates the first
						// block keeps the key.
						if (!ends.ContainsKey(block.lastDate))
						{
							ends.Add(block.lastDate, block);
						}
					}
				}
			// The write step opens the connection once for all its transactions and closes it in
			// the finally below.
			Connection.Open();
			try
			{
				foreach (List<block> Blocks in Blockss.Values)
					foreach (block block in Blocks)
						switch (block.blockType)
						{
							// Master block: it is cut from its neighbours, then every row in it is
							// deleted by MemPos, LogTime and LogNr. A rollback after a failed
							// delete also undoes the cut.
							case block.BlockTypes.masterblock:
								SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
								Dx.taDxLog.Transaction = Transaction;
								try
								{
									SetBlockInconsistent(Blocks, block);
									foreach (LogCheck.block.corrections corr in block.Corrections)
									{
										if (Dx.taDxLog.DeleteWithLogNr(ModulID, corr.MemPos, corr.LogTime, corr.LogNr) == 0) lastErrorCount++;
									}
									totalErrorsDone++;
									Transaction.Commit();
								}
								catch (Exception ex)
								{
									Transaction.Rollback();
									repairerror err = new repairerror(name, ModulID, ex);
									RepaireErrors.Add(err);
								}
								finally
								{
									Dx.taDxLog.Transaction = null;
								}
								if ((lastErrorCount > 0) && (!firstOutOfOrder))
								{
									repairerror err = new repairerror(name, ModulID, new Exception(CommonTranslations.LogCheckNotAllErrorsCorrected));
									RepaireErrors.Add(err);
									firstOutOfOrder = true;
								}
								repaired += block.Corrections.Count;

								LogCheckProgress.DoRepaire(repaired, totalErrorsDone, RepaireErrors.Count);
								Dx.Mirror.RefreshLock(ModulID);
								break;
							// Single-delete block: the chain is cut only when its row is marked as
							// a chain end or is not linked to its predecessor, and then the row is
							// deleted.
							case block.BlockTypes.singledeleteblock:
								Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
								Dx.taDxLog.Transaction = Transaction;
								try
								{
									if (block.firstrow.LastConsistent || (!block.firstrow.Consistent))
									{
										SetBlockInconsistent(Blocks, block);
									}
									foreach (LogCheck.block.corrections corr in block.Corrections)
									{
										if (Dx.taDxLog.DeleteWithLogNr(ModulID, corr.MemPos, corr.LogTime, corr.LogNr) == 0) lastErrorCount++;
									}
									totalErrorsDone++;
									Transaction.Commit();
								}
								catch (Exception ex)
								{
									Transaction.Rollback();
									repairerror err = new repairerror(name, ModulID, ex);
									RepaireErrors.Add(err);
								}
								finally
								{
									Dx.taDxLog.Transaction = null;
								}
								if ((lastErrorCount > 0) && (!firstOutOfOrder))
								{
									repairerror err = new repairerror(name, ModulID, new Exception(CommonTranslations.LogCheckNotAllErrorsCorrected));
									RepaireErrors.Add(err);
									firstOutOfOrder = true;
								}
								repaired += block.Corrections.Count;

								LogCheckProgress.DoRepaire(repaired, totalErrorsDone, RepaireErrors.Count);
								Dx.Mirror.RefreshLock(ModulID);
								break;
							case block.BlockTypes.correctionblock:
								// A one-row correction block whose LogNr lies inside another block
								// of the same list duplicates a number, so that row is deleted
								// instead of renumbered.
								bool all1Corr = false;
								if (block.Corrections.Count == 1)
									foreach (block block2 in Blocks)
										if ((block2 != block) && (block2.firstID <= block.firstID) && block2.lastID >= block.firstID)
										{
											all1Corr = true;
											break;
										}
								if (all1Corr)
								{
									Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
									Dx.taDxLog.Transaction = Transaction;
									try
									{
										if (Dx.taDxLog.DeleteWithLogNr(ModulID, block.firstrow.MemPos, block.firstrow.LogTime, block.firstrow.LogNr) > 0)
										{
											if (!block.firstrow.Consistent || block.firstrow.LastConsistent)
											{
												SetBlockInconsistent(Blocks, block);
											}
										}
										else lastErrorCount++;
										totalErrorsDone++;
										Transaction.Commit();
									}
									catch (Exception ex)
									{
										Transaction.Rollback();
										repairerror err = new repairerror(name, ModulID, ex);
										RepaireErrors.Add(err);
									}
									finally
									{
										Dx.taDxLog.Transaction = null;
									}
									if ((lastErrorCount > 0) && (!firstOutOfOrder))
									{
										repairerror err = new repairerror(name, ModulID, new Exception(CommonTranslations.LogCheckNotAllErrorsCorrected));
										RepaireErrors.Add(err);
										firstOutOfOrder = true;
									}
									repaired += block.Corrections.Count;
									LogCheckProgress.DoRepaire(repaired, totalErrorsDone, RepaireErrors.Count);
									Dx.Mirror.RefreshLock(ModulID);

								}
								else
								{
									// Otherwise the block is isolated and each row gets LogNr plus
									// correctionValue; updates that match no row are counted in
									// lastErrorCount.
									Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
									Dx.taDxLog.Transaction = Transaction;
									try
									{
										Dx.taDxLog.SetConsistent(false, ModulID, block.firstrow.MemPos, block.firstrow.LogTime);
										Dx.taDxLog.SetLastConsistent(true, ModulID, block.lastrow.MemPos, block.lastrow.LogTime);

										long corr = block.correctionValue;
										bool first = true;
										foreach (LogCheck.block.corrections c in block.Corrections)
										{
											if (first)
											{
												first = false;
												// If the target number of the first row is already
												// held by one row that is later in time, or at the
												// same time in a lower MemPos, the whole block is
												// moved further down by LogNrChanger.
												DataSetDx.DxLogDataTable dtL = Dx.taDxLog.GetDataByLogNr(ModulID, c.LogNr + corr);
												if (dtL.Count == 1)
												{
													long LogNrChanger = 10000000;
													// LogNrChanger is the smallest multiple of 10000000
													// that exceeds Corrections.Count + 1, so it stays
													// 10000000 for fewer than 9999999 corrections.
													for (; LogNrChanger <= block.Corrections.Count + 1; LogNrChanger += 10000000) ;
													if (dtL[0].LogTime > c.LogTime)
													{
														corr -= LogNrChanger;
													}
													else if ((dtL[0].LogTime == c.LogTime) && (dtL[0].MemPos <= c.MemPos) &&
														(dtL[0].MemPos < c.MemPos))
													{
														corr -= LogNrChanger;
													}
												}
											}
											// SetLogNr returns the number of rows changed; on
											// success, SetLogNrCs is called with the same new and
											// old numbers.
											if (Dx.taDxLog.SetLogNr(c.LogNr + corr, ModulID, c.MemPos, c.LogTime, c.LogNr) == 0) { lastErrorCount++; } else Dx.taDxLog.SetLogNrCs(c.LogNr + corr, ModulID, -3, c.LogNr);
										}
										totalErrorsDone++;
										Transaction.Commit();
									}
									catch (Exception ex)
									{
										Transaction.Rollback();
										repairerror err = new repairerror(name, ModulID, ex);
										RepaireErrors.Add(err);
									}
									finally
									{
										Dx.taDxLog.Transaction = null;
									}
									if ((lastErrorCount > 0) && (!firstOutOfOrder))
									{
										repairerror err = new repairerror(name, ModulID, new Exception(CommonTranslations.LogCheckNotAllErrorsCorrected));
										RepaireErrors.Add(err);
										firstOutOfOrder = true;
									}
									repaired += block.Corrections.Count;
									LogCheckProgress.DoRepaire(repaired, totalErrorsDone, RepaireErrors.Count);
									Dx.Mirror.RefreshLock(ModulID);

									// The renumbered block is indexed under its new first LogNr;
									// if a block already holds that start, the earlier block is
									// isolated.
									if (!starts.ContainsKey(block.firstID + block.correctionValue))
									{
										starts.Add(block.firstID + block.correctionValue, block);
									}
									else
									{
										block b = starts[block.firstID + block.correctionValue];
										SqlTransaction Transaction2 = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
										Dx.taDxLog.Transaction = Transaction2;
										try
										{
											Dx.taDxLog.SetConsistent(false, ModulID, b.firstrow.MemPos, b.firstrow.LogTime);
											Dx.taDxLog.SetLastConsistent(true, ModulID, b.lastrow.MemPos, b.lastrow.LogTime);
											totalErrorsDone++;
											Transaction2.Commit();
										}
										catch (Exception ex)
										{
											Transaction2.Rollback();
											repairerror err = new repairerror(name, ModulID, ex);
											RepaireErrors.Add(err);
										}
										finally
										{
											Dx.taDxLog.Transaction = null;
										}
										if ((lastErrorCount > 0) && (!firstOutOfOrder))
										{
											repairerror err = new repairerror(name, ModulID, new Exception(CommonTranslations.LogCheckNotAllErrorsCorrected));
											RepaireErrors.Add(err);
											firstOutOfOrder = true;
										}
									}
									if (!ends.ContainsKey(block.lastDate))
									{
										ends.Add(block.lastDate, block);
									}
								}
								break;
						}
			}
			finally
			{
				Connection.Close();
			}
			// Counts the boundaries joined or marked in the walks below; the count is part of the
			// return value.
			int Block_TL2_StateLog_Dec_2022 = 0;
			block lastEnd = null;
			// Walks the blocks by rising first LogNr and judges each boundary between a block and
			// the one before it. Memory positions count down along the log, so a true follower has
			// the previous block's last MemPos minus one.
			foreach (block start in starts.Values)
			{
				if (lastEnd != null)
				{
					// The earlier block ends a chain and this one is not linked. They are joined
					// when MemPos fits, the time does not go back, and either the time lies within
					// the span or both rows share a positive OrderID. Example: an end at MemPos
					// 200 and 10:00 followed by a start at MemPos 199 and 10:05 is joined.
					if ((!start.firstrow.Consistent) && (lastEnd.lastrow.LastConsistent))
					{
						if ((start.firstrow.MemPos + 1 == lastEnd.lastrow.MemPos) && (start.firstrow.LogTime >= lastEnd.lastrow.LogTime)
							&& ((start.firstrow.LogTime < lastEnd.lastrow.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries))
							|| ((start.firstrow.OrderID == lastEnd.lastrow.OrderID) && (start.firstrow.OrderID > 0))
							))
						{
							if (SetConsistent(lastEnd.lastrow, start.firstrow))
							{
								Block_TL2_StateLog_Dec_2022++;
								BlocksConnected = true;
							}
						}
						else if ((((start.firstrow.MemPos == 5456) || (start.firstrow.MemPos == -4)) && (start.firstrow.LogTime >= lastEnd.lastrow.LogTime) &&
							(start.firstrow.OrderID == lastEnd.lastrow.OrderID) && (start.firstrow.OrderID > 0)))
						{
							// A start at MemPos 5456 or -4 with the same positive OrderID and a
							// time that does not go back is only marked MayBeConsistent, as is an
							// adjacent start within five times the span.
							MarkRow(start.firstrow, LogCorrectionModes.MayBeConsistent);
							Block_TL2_StateLog_Dec_2022++;
						}
						else if (((start.firstrow.MemPos + 1 == lastEnd.lastrow.MemPos) && (start.firstrow.LogTime >= lastEnd.lastrow.LogTime)
							&& (start.firstrow.LogTime < lastEnd.lastrow.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries * 5))
							))
						{
							MarkRow(start.firstrow, LogCorrectionModes.MayBeConsistent);
							Block_TL2_StateLog_Dec_2022++;
						}
					}
					// The flags of the two rows agree with each other, both linked or both
					// unlinked, and the boundary is judged again from MemPos, time and OrderID.
					if (((start.firstrow.Consistent) && (lastEnd.lastrow.LastConsistent))
						|| ((!start.firstrow.Consistent) && (!lastEnd.lastrow.LastConsistent)))
					{
						if (((start.firstrow.MemPos + 1 == lastEnd.lastrow.MemPos) && (start.firstrow.LogTime >= lastEnd.lastrow.LogTime)
							&& ((start.firstrow.LogTime < lastEnd.lastrow.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries)) || ((start.firstrow.OrderID == lastEnd.lastrow.OrderID) && (start.firstrow.OrderID > 0)))
							))
						{
							if (SetConsistent(lastEnd.lastrow, start.firstrow))
							{
								Block_TL2_StateLog_Dec_2022++;
								BlocksConnected = true;
							}
						}
						else if ((((start.firstrow.MemPos == 5456) || (start.firstrow.MemPos == -4)) && (start.firstrow.LogTime >= lastEnd.lastrow.LogTime) &&
							(start.firstrow.OrderID == lastEnd.lastrow.OrderID) && (start.firstrow.OrderID > 0)))
						{
							// In the MemPos 5456 or -4 case the time span decides: a join within
							// it, a cut and a mark within ten times it, and a plain cut beyond.
							if (start.firstrow.LogTime < lastEnd.lastrow.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries))
							{
								if (SetConsistent(lastEnd.lastrow, start.firstrow))
								{
									Block_TL2_StateLog_Dec_2022++;
									BlocksConnected = true;
								}
							}
							else if (start.firstrow.LogTime < lastEnd.lastrow.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries * 10))
							{
								if (SetInconsistent(lastEnd.lastrow, start.firstrow))
								{
									MarkRow(start.firstrow, LogCorrectionModes.MayBeConsistent);
									Block_TL2_StateLog_Dec_2022++;
								}
							}
							else
							{
								SetInconsistent(lastEnd.lastrow, start.firstrow);
							}
						}
						else
						{
							// Any other boundary is cut; when the cut was written, an adjacent
							// follower within ten times the span is marked MayBeConsistent.
							if (SetInconsistent(lastEnd.lastrow, start.firstrow))
							{
								if (start.firstrow.MemPos + 1 == lastEnd.lastrow.MemPos)
								{
									if (start.firstrow.LogTime >= lastEnd.lastrow.LogTime)
									{
										if (start.firstrow.LogTime < lastEnd.lastrow.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries * 10))
										{
											MarkRow(start.firstrow, LogCorrectionModes.MayBeConsistent);
											Block_TL2_StateLog_Dec_2022++;
										}
									}
								}
							}
						}
					}
				}
				lastEnd = start;
			}
			// When nothing was joined, the blocks are walked by last LogTime to find a clock
			// change: a block ending with TimeIsChanged, followed in memory by a block that starts
			// with SystemTime under the same positive OrderID.
			if (!BlocksConnected)
			{
				lastEnd = null;
				foreach (var block in ends.Values)
				{
					if (lastEnd != null)
					{
						if ((block.firstrow.MemPos + 1 == lastEnd.lastrow.MemPos) && (lastEnd.lastrow.LogAction == (byte)LogActions.TimeIsChanged) &&
							(block.firstrow.LogAction == (byte)LogActions.SystemTime) &&
							(block.firstrow.OrderID == lastEnd.lastrow.OrderID) && (block.firstrow.OrderID > 0))
						{
							// shift makes the block follow the earlier one directly. Example: if
							// the earlier block ends at 500 and this one spans 700..720, shift is
							// -199 and the new range is 501..521. The move is made only when no
							// row already has a LogNr in the target range.
							long shift = lastEnd.lastID - block.firstID + 1;
							if (Dx.taDxLog.CountLogNrBetween(block.firstID + shift, block.lastID + shift).GetValueOrDefault() == 0)
							{
								Dx.taDxLog.UpdateLogNrAddX(shift, ModulID, block.firstID, block.lastID);
								if (SetConsistent(lastEnd.lastrow, block.firstrow))
								{
									Block_TL2_StateLog_Dec_2022++;
									BlocksConnected = true;
								}
							}
						}
					}

					lastEnd = block;
				}
			}
			return ((repaired > 0) || (Block_TL2_StateLog_Dec_2022 > 0));
		}

		/// <summary>
		/// Returns the block list with the largest key below the block's key, or a new empty list.
		/// Keys of 0 or below are never returned, since the search starts at 0.
		/// </summary>
		private List<block> GetPrevBlocks(block searchblock)
		{
			long lastID = 0;

			foreach (long newID in Blockss.Keys)
			{
				if ((newID < searchblock.blockID) && (newID > lastID)) lastID = newID;
			}
			if ((lastID > 0) && (Blockss.ContainsKey(lastID))) return Blockss[lastID];
			return new List<block>();
		}

		/// <summary>
		/// Returns the block list with the smallest key above the block's key, or a new empty list.
		/// </summary>
		private List<block> GetNextBlocks(block searchblock)
		{
			long lastID = long.MaxValue;

			foreach (long newID in Blockss.Keys)
			{
				if ((newID > searchblock.blockID) && (newID < lastID)) lastID = newID;
			}
			if ((lastID < long.MaxValue) && (Blockss.ContainsKey(lastID))) return Blockss[lastID];
			return new List<block>();
		}

		/// <summary>
		/// State of one alarm pair for the state machine. One instance is stored under both its On
		/// and its Off action, so both handlers share the expect flags and the open rows.
		/// StatusRecordByte and StatusRecordBit name the bit in a StateLogAlarms row that holds the
		/// alarm state.
		/// </summary>
		private class AlarmOnOffAction
		{
			public bool expectOn;
			public bool expectOff;
			public logrow lastRowOn;
			public logrow lastRowOff;
			public int StatusRecordByte;
			public int StatusRecordBit;

			public AlarmOnOffAction(int StatusRecordByte, int StatusRecordBit)
			{
				// Reset runs before the fields are set, leaving both actions allowed and no row
				// open.
				Reset();
				this.StatusRecordByte = StatusRecordByte;
				this.StatusRecordBit = StatusRecordBit;
			}
			public void Reset()
			{
				expectOn = true;
				expectOff = true;
				lastRowOn = null;
				lastRowOff = null;
			}
		}
		/// <summary>
		/// Filled by the first StartPlausibillityCheck of each stage-two walk.
		/// </summary>
		private Dictionary<LogActions, AlarmOnOffAction> AlarmOnActions = new Dictionary<LogActions, AlarmOnOffAction>();
		private Dictionary<LogActions, AlarmOnOffAction> AlarmOffActions = new Dictionary<LogActions, AlarmOnOffAction>();

		/// <summary>
		/// A run of rows linked by prev and next with consecutive LogNr, inside one key range of
		/// Blockss. Error blocks, meaning any type but normal, list every row in Corrections, since
		/// the write step addresses each row by LogTime, MemPos and LogNr.
		/// </summary>
		private class block
		{
			public class corrections
			{
				public readonly DateTime LogTime;
				public readonly int MemPos;
				public readonly long LogNr;
				public corrections(DateTime LogTime, int MemPos, long LogNr)
				{
					this.LogTime = LogTime;
					this.MemPos = MemPos;
					this.LogNr = LogNr;
				}
			}
			public enum BlockTypes
			{
				normal = 0,
				masterblock = 1,
				correctionblock = 2,
				singledeleteblock = 3,
			}
			public readonly logrow firstrow;
			public List<corrections> Corrections = new List<corrections>();
			private BlockTypes _blockType;
			private long _correctionValue;

			public BlockTypes blockType { get { return _blockType; } private set { _blockType = value; } }

			public long correctionValue { get { return _correctionValue; } private set { _correctionValue = value; } }

			/// <summary>
			/// blockID is the Blockss key, and firstID and lastID give the LogNr range.
			/// </summary>
			public readonly long blockID;
			public readonly long firstID;
			public readonly DateTime firstDate;
			public long lastID;
			public DateTime lastDate;
			public DateTime highestDate;
			public DateTime lowestDate;
			public logrow lastrow;

			public block(long BlockID, logrow row)
			{
				firstrow = row;
				this.blockID = BlockID;
				firstID = row.LogNr;
				firstDate = row.LogTime;
				lastID = firstID;
				lastDate = firstDate;
				highestDate = firstDate;
				lowestDate = firstDate;
				lastrow = row;
				// correctionValue is the tick count from Globals.NullDate to the first date, minus
				// firstID, plus one. The block is normal only when firstID equals that tick count
				// or is one above it. Example: with a tick count of 5000, firstID 5000 or 5001
				// gives a normal block. With firstID 100 it is a correction block with value 4901,
				// and the write step adds 4901 to each LogNr.
				correctionValue = firstDate.Ticks - Globals.NullDate.Ticks - firstID + 1;
				if ((firstID != firstDate.Ticks - Globals.NullDate.Ticks) && (correctionValue != 0))
				{
					blockType = BlockTypes.correctionblock;
					Corrections.Add(new corrections(row.LogTime, row.MemPos, row.LogNr));
				}
				else
					blockType = BlockTypes.normal;
			}

			/// <summary>
			/// Creates a block of the given error type with a zero correction value; its first row
			/// goes into Corrections right away.
			/// </summary>
			public block(long BlockID, logrow row, BlockTypes BlockType)
			{
				blockType = BlockType;
				firstrow = row;
				this.blockID = BlockID;
				firstID = row.LogNr;
				firstDate = row.LogTime;
				lastID = firstID;
				lastDate = firstDate;
				highestDate = firstDate;
				lowestDate = firstDate;
				lastrow = row;
				correctionValue = 0;
				Corrections.Add(new corrections(row.LogTime, row.MemPos, row.LogNr));
			}

			public bool isError
			{
				get
				{
					return blockType != BlockTypes.normal;
				}
			}

			/// <summary>
			/// Extends the block by the next linked row; AddRow calls it only when the row's LogNr
			/// follows lastID by one. Rows of error blocks are recorded for the write step.
			/// </summary>
			public void Add(logrow row)
			{
				lastID = row.LogNr;
				lastrow = row;
				lastDate = row.LogTime;
				if (lastDate < lowestDate) lowestDate = lastDate;
				if (lastDate > highestDate) highestDate = lastDate;
				if (isError)
				{
					Corrections.Add(new corrections(row.LogTime, row.MemPos, row.LogNr));
				}
			}

			public void ChangeBlockType(BlockTypes newBlockType)
			{
				blockType = newBlockType;
			}
		}

		/// <summary>
		/// In-memory copy of a log row for both stages. next and prev are the links built by the
		/// stage-one search and by the stage-two walk. LogAction, UserID and LogCorrectionMode
		/// change after a committed correction, so later checks in the same walk see the corrected
		/// values.
		/// </summary>
		private class logrow
		{
			public readonly int MemPos;
			public readonly DateTime LogTime;
			public readonly long Timestamp;
			public readonly long LogNr;
			public readonly int OrderID;
			public readonly bool Consistent;
			public int LogAction;
			public readonly int? Duration;
			public readonly int? DurationEff;
			public Guid UserID;
			public readonly bool LastConsistent;
			public readonly byte[] RawData;
			public LogCorrectionModes LogCorrectionMode;

			public logrow next, prev;
			/// <summary>
			/// Set by SingleDateX on a middle row whose date falls out of line; AddRow files such a
			/// row as a single-delete block when it has no next.
			/// </summary>
			public bool isSingleDeleteRow;

			public logrow(int MemPos, DateTime LogTime, long Timestamp, long LogNr, int OrderID, bool Consistent,
				int LogAction, int? Duration, int? DurationEff, Guid UserID, bool LastConsistent, byte[] RawData)
			{
				this.MemPos = MemPos;
				this.LogTime = LogTime;
				this.Timestamp = Timestamp;
				this.LogNr = LogNr;
				this.OrderID = OrderID;
				this.Consistent = Consistent;
				this.LogAction = LogAction;
				this.Duration = Duration;
				this.DurationEff = DurationEff;
				this.UserID = UserID;
				this.LastConsistent = LastConsistent;
				this.RawData = RawData;
				this.next = null;
				this.prev = null;
			}
		}

		/// <summary>
		/// Module name, id and exception of a failure, as kept in RepaireErrors.
		/// </summary>
		public class repairerror
		{
			public readonly string ModulName;
			public readonly Guid ModulID;
			public readonly Exception Ex;

			public repairerror(string ModulName, Guid ModulID, Exception Ex)
			{
				this.ModulName = ModulName;
				this.ModulID = ModulID;
				this.Ex = Ex;
			}
		}

		/// <summary>
		/// Links rows of Nexts to rows of Next2s, setting each link in both directions; Rows is not
		/// read. Nothing is linked when either group is empty or Nexts is a single all-0xFF row.
		/// With one row on each side, the pair is linked when passtEindeutig, or failing that
		/// passtWarscheinlich, accepts it. With one row on one side only, the best partner on the
		/// other side is chosen. With several on both sides, pairs are chosen greedily by smallest
		/// time difference, first under the strict rules and then under the loose ones for rows
		/// still unlinked.
		/// </summary>
		private void SetNextRows(List<logrow> Rows, List<logrow> Nexts, List<logrow> Next2s)
		{
			if (Nexts.Count == 0) return;
			if (Next2s.Count == 0) return;
			if ((Nexts.Count == 1) && (Is16ByteFFFF(Nexts[0]))) return;

			if ((Nexts.Count == 1) && (Next2s.Count == 1))
			{
				TimeSpan? diff = passtEindeutig(Nexts[0], Next2s[0], false);
				if ((diff != null))
				{
					Nexts[0].next = Next2s[0];
					Next2s[0].prev = Nexts[0];
				}
				else
				{
					diff = passtWarscheinlich(Nexts[0], Next2s[0], false);
					if (diff != null)
					{
						Nexts[0].next = Next2s[0];
						Next2s[0].prev = Nexts[0];
					}
				}
			}
			else if (Nexts.Count == 1)
			{
				logrow row = GetBestNextRow(Nexts[0], Next2s);
				if (row != null)
				{
					Nexts[0].next = row;
					row.prev = Nexts[0];
				}
			}
			else if (Next2s.Count == 1)
			{
				logrow row = GetBestPrevRow(Nexts, Next2s[0]);
				if (row != null)
				{
					row.next = Next2s[0];
					Next2s[0].prev = row;
				}
			}
			else
			{
				// For each Nexts row, Diffs, Nextss and row2s hold its best strict partner and the
				// difference; rows that are already linked keep null and are skipped.
				TimeSpan?[] Diffs = new TimeSpan?[Nexts.Count];
				logrow[] Nextss = new logrow[Nexts.Count];
				logrow[] row2s = new logrow[Nexts.Count];
				int I2;
				int I = 0;
				foreach (logrow row in Nexts)
				{
					if (row.next == null)
					{
						TimeSpan? diff = null;
						logrow next = GetBestNextRowEindeutig(row, Next2s, ref diff);
						row2s[I] = row;
						if ((next != null) && (diff != null))
						{
							Nextss[I] = next;
							Diffs[I] = diff;
						}
						else
						{
							Nextss[I] = null;
							Diffs[I] = null;
						}
					}
					I++;
				}
				// Each round links the pair with the smallest difference and clears its entry;
				// ties go to the lower index. Example: differences of 5 s, 2 s and none link index
				// 1 first, then index 0.
				int MinI;
				do
				{
					TimeSpan min = new TimeSpan(0);
					MinI = -1;
					for (I = 0; I < Nexts.Count; I++)
					{
						if ((row2s[I] != null) && (Nextss[I] != null) && (Diffs[I] != null))
						{
							min = Diffs[I].Value;
							MinI = I;
							break;
						}
					}
					if (MinI >= 0)
					{
						for (I2 = MinI + 1; I2 < Nexts.Count; I2++)
						{
							if ((row2s[I2] != null) && (Nextss[I2] != null) && (Diffs[I2] != null))
							{
								if (Diffs[I2].Value < min)
								{
									min = Diffs[I2].Value;
									MinI = I2;
								}
							}
						}
						row2s[MinI].next = Nextss[MinI];
						Nextss[MinI].prev = row2s[MinI];
						row2s[MinI] = null;
						Nextss[MinI] = null;
						Diffs[MinI] = null;
					}
				}
				while (MinI >= 0);
				// Second round, using passtWarscheinlich for the rows the strict round left
				// unlinked.
				I = 0;
				foreach (logrow row in Nexts)
				{
					if (row.next == null)
					{
						TimeSpan? diff = null;
						logrow next = GetBestNextRowWarscheinlich(row, Next2s, ref diff);
						row2s[I] = row;
						if ((next != null) && (diff != null))
						{
							Nextss[I] = next;
							Diffs[I] = diff;
						}
						else
						{
							Nextss[I] = null;
							Diffs[I] = null;
						}
					}
					I++;
				}
				do
				{
					TimeSpan min = new TimeSpan(0);
					MinI = -1;
					for (I = 0; I < Nexts.Count; I++)
					{
						if ((row2s[I] != null) && (Nextss[I] != null) && (Diffs[I] != null))
						{
							min = Diffs[I].Value;
							MinI = I;
							break;
						}
					}
					if (MinI >= 0)
					{
						for (I2 = MinI + 1; I2 < Nexts.Count; I2++)
						{
							if ((row2s[I2] != null) && (Nextss[I2] != null) && (Diffs[I2] != null))
							{
								if (Diffs[I2].Value < min)
								{
									min = Diffs[I2].Value;
									MinI = I2;
								}
							}
						}
						row2s[MinI].next = Nextss[MinI];
						Nextss[MinI].prev = row2s[MinI];
						row2s[MinI] = null;
						Nextss[MinI] = null;
						Diffs[MinI] = null;
					}
				}
				while (MinI >= 0);
			}

		}

		/// <summary>
		/// Strict candidates come first; the loose rules are tried only when no strict candidate
		/// fits.
		/// </summary>
		private logrow GetBestNextRow(logrow row, List<logrow> Nexts)
		{
			TimeSpan? bestDiff = null;
			logrow best = GetBestNextRowEindeutig(row, Nexts, ref bestDiff);
			if (best == null)
			{
				best = GetBestNextRowWarscheinlich(row, Nexts, ref bestDiff);
			}
			return best;
		}

		/// <summary>
		/// Returns the Nexts row without a prev that passtEindeutig accepts with the smallest
		/// difference, the first of equal differences winning. bestDiff receives that difference,
		/// or null.
		/// </summary>
		private logrow GetBestNextRowEindeutig(logrow row, List<logrow> Nexts, ref TimeSpan? bestDiff)
		{
			logrow best = null;
			bestDiff = null;
			foreach (logrow next in Nexts)
			{
				if (next.prev == null)
				{
					TimeSpan? diff = passtEindeutig(row, next);
					if (diff != null)
						if ((bestDiff == null) || (bestDiff.Value > diff.Value))
						{
							bestDiff = diff;
							best = next;
						}
				}
			}
			return best;
		}

		/// <summary>
		/// Same search using passtWarscheinlich.
		/// </summary>
		private logrow GetBestNextRowWarscheinlich(logrow row, List<logrow> Nexts, ref TimeSpan? bestDiff)
		{
			logrow best = null;
			bestDiff = null;
			foreach (logrow next in Nexts)
			{
				if (next.prev == null)
				{
					TimeSpan? diff = passtWarscheinlich(row, next);
					if (diff != null)
						if ((bestDiff == null) || (bestDiff.Value > diff.Value))
						{
							bestDiff = diff;
							best = next;
						}
				}
			}
			return best;
		}

		/// <summary>
		/// Backward form for one follower: it picks the row of Rows with the smallest strict
		/// difference, or else the smallest loose one. Rows that already have a next are not
		/// skipped here.
		/// </summary>
		private logrow GetBestPrevRow(List<logrow> Rows, logrow next)
		{
			logrow best = null;
			TimeSpan? bestDiff = null;
			foreach (logrow row in Rows)
			{
				TimeSpan? diff = passtEindeutig(row, next);
				if (diff != null)
					if ((bestDiff == null) || (bestDiff.Value > diff.Value))
					{
						bestDiff = diff;
						best = row;
					}
			}
			if (best == null)
			{
				foreach (logrow row in Rows)
				{
					TimeSpan? diff = passtWarscheinlich(row, next);
					if (diff != null)
						if ((bestDiff == null) || (bestDiff.Value > diff.Value))
						{
							bestDiff = diff;
							best = row;
						}
				}
			}
			return best;
		}

		/// <summary>
		/// Strict test of whether next directly follows row; it returns the time difference, zero
		/// when time cannot decide, or null when next does not fit. MemPos must drop by one and
		/// LogNr rise by one, or by two each when isNextNext is set. Two rows in the master cell
		/// range 0..lastMasterCell fit with zero. Time-of-day tests use local time, so a row
		/// exactly at local midnight counts as having no time of day. Example: MemPos 300 and LogNr
		/// 1000 at 10:00, followed by MemPos 299 and LogNr 1001 at 10:02, gives two minutes.
		/// </summary>
		private TimeSpan? passtEindeutig(logrow row, logrow next, bool isNextNext = false)
		{
			if (Is16ByteFFFF(row)) return null;
			if (isNextNext)
			{
				if (row.MemPos - 2 != next.MemPos) return null;
			}
			else
				if (row.MemPos - 1 != next.MemPos) return null;
			if (isNextNext)
			{
				if (row.LogNr + 2 != next.LogNr) return null;
			}
			else
				if (row.LogNr + 1 != next.LogNr) return null;
			if ((row.MemPos >= 0) && (next.MemPos >= 0) && (row.MemPos <= lastMasterCell) && (next.MemPos <= lastMasterCell)) return new TimeSpan(0);
			DateTime dt;
			// A row with a time of day may not be followed by a null-date row carrying action 8,
			// action 41 or zero raw data, and the reverse holds as well.
			if (row.LogTime != Globals.NullDate)
			{
				dt = row.LogTime;
				dt = dt.ToLocalTime();
				if ((dt.TimeOfDay.Ticks != 0) && (next.LogTime == Globals.NullDate))
				{
					if ((next.LogAction == 8) || (next.LogAction == 41) || IsRaw0(next.RawData)) return null;
				}
			}
			if (row.LogTime == Globals.NullDate)
			{
				if ((row.LogAction == 8) || (row.LogAction == 41) || IsRaw0(row.RawData))
				{
					if (next.LogTime != Globals.NullDate)
					{
						dt = next.LogTime;
						dt = dt.ToLocalTime();
						if (dt.TimeOfDay.Ticks != 0)
						{
							return null;
						}
					}
				}
			}
			// When both rows have a time of day, the gap counts if the follower is not earlier
			// than row; otherwise it counts, measured from row's predecessor, if the follower is
			// not earlier than that predecessor.
			if (row.LogTime != Globals.NullDate)
			{
				dt = row.LogTime;
				dt = dt.ToLocalTime();
				if ((dt.TimeOfDay.Ticks != 0))
				{
					if (next.LogTime != Globals.NullDate)
					{
						dt = next.LogTime;
						dt = dt.ToLocalTime();
						if ((dt.TimeOfDay.Ticks != 0))
						{
							if (next.LogTime >= row.LogTime)
								return new TimeSpan(Math.Abs(next.LogTime.Ticks - row.LogTime.Ticks));
							else if ((row.prev != null) && (next.LogTime >= row.prev.LogTime))
								return new TimeSpan(Math.Abs(next.LogTime.Ticks - row.prev.LogTime.Ticks));
						}
					}
				}
			}
			// Two null-date rows that both carry action 8, action 41 or zero raw data fit with
			// zero.
			if (row.LogTime == Globals.NullDate)
			{
				if ((row.LogAction == 8) || (row.LogAction == 41) || IsRaw0(row.RawData))
				{
					if (next.LogTime == Globals.NullDate)
					{
						if ((next.LogAction == 8) || (next.LogAction == 41) || IsRaw0(next.RawData)) return new TimeSpan(0);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Loose form of passtEindeutig. MemPos only rules out a row that is lower by more than the
		/// step, so a follower at the same or a higher MemPos passes, for example MemPos 0 followed
		/// by 5455. LogNr must still rise by exactly one, or two. Each side is then classed as
		/// master-like: MemPos within 0..lastMasterCell, a null date with action 8, action 41 or
		/// zero raw data, or a local-midnight time with action 8; a negative MemPos never is. Both
		/// master-like fit with zero and one alone does not fit; otherwise a strictly later time
		/// than row, or than row.prev, decides.
		/// </summary>
		private TimeSpan? passtWarscheinlich(logrow row, logrow next, bool isNextNext = false)
		{
			if (Is16ByteFFFF(row)) return null;
			if (isNextNext)
			{
				if ((row.MemPos > next.MemPos) && (row.MemPos - 2 != next.MemPos)) return null;
			}
			else
				if ((row.MemPos > next.MemPos) && (row.MemPos - 1 != next.MemPos)) return null;
			if (isNextNext)
			{
				if (row.LogNr + 2 != next.LogNr) return null;
			}
			else
				if (row.LogNr + 1 != next.LogNr) return null;
			bool is1;
			if (row.MemPos >= 0)
			{
				is1 = (row.MemPos <= lastMasterCell);
				if (!is1) is1 = (row.LogTime == Globals.NullDate) && ((row.LogAction == 8) || (row.LogAction == 41) || IsRaw0(row.RawData));
				if (!is1)
					if (row.LogTime != Globals.NullDate)
					{
						DateTime dt = row.LogTime;
						dt = dt.ToLocalTime();
						if (dt.TimeOfDay.Ticks == 0)
							is1 = row.LogAction == 8;
					}
			}
			else is1 = false;
			bool is2;
			if (next.MemPos >= 0)
			{
				is2 = (next.MemPos <= lastMasterCell);
				if (!is2) is2 = (next.LogTime == Globals.NullDate) && ((next.LogAction == 8) || (next.LogAction == 41) || IsRaw0(next.RawData));
				if (!is2)
					if (next.LogTime != Globals.NullDate)
					{
						DateTime dt = next.LogTime;
						dt = dt.ToLocalTime();
						if (dt.TimeOfDay.Ticks == 0)
							is2 = next.LogAction == 8;
					}
			}
			else is2 = false;

			if (is1 && is2) return new TimeSpan(0);
			if (((!is1) && is2) || (is1 && (!is2))) return null;
			if (next.LogTime > row.LogTime)
				return new TimeSpan(Math.Abs(next.LogTime.Ticks - row.LogTime.Ticks));
			else if ((row.prev != null) && (next.LogTime > row.prev.LogTime))
				return new TimeSpan(Math.Abs(next.LogTime.Ticks - row.prev.LogTime.Ticks));
			return null;
		}

		/// <summary>
		/// Links a row that has lost its follower to a power-on that carries no date. Exactly one
		/// unlinked, non-0xFF row in Rows and exactly one qualifying Nexts row are needed:
		/// PowerOnF15 with the null date, no prev, and a next that has a time of day. A second
		/// candidate on either side leaves everything unlinked. It relies on the Nexts links that
		/// SetNextRows set just before.
		/// </summary>
		private void BatteryEmpty(List<logrow> Rows, List<logrow> Nexts)
		{
			logrow row = null, next = null;
			if ((Rows != null) && (Nexts != null))
			{
				foreach (logrow r in Rows)
				{
					if ((r.next == null) && (!Is16ByteFFFF(r)))
					{
						if (row == null) row = r;
						else return;
					}
				}
				if (row == null) return;
				foreach (logrow n in Nexts)
				{
					if ((n.prev == null) && (n.LogAction == (byte)LogActions.PowerOnF15) && (n.LogTime == Globals.NullDate) && (n.next != null)
						&& (n.next.LogTime != Globals.NullDate))
					{
						DateTime dt = n.next.LogTime;
						dt = dt.ToLocalTime();
						if (dt.TimeOfDay.Ticks != 0)
						{
							if (next == null) next = n;
							else return;
						}
					}
				}
				if (next != null)
				{
					row.next = next;
					next.prev = row;
				}
			}
		}

		/// <summary>
		/// True only for exactly 16 bytes that are all 0xFF; null or any other length gives false.
		/// </summary>
		private bool Is16ByteFFFF(logrow row)
		{
			if ((row.RawData == null) || (row.RawData.Length != 16)) return false;
			for (int i = 0; i < 16; i++)
				if (row.RawData[i] != 255) return false;
			return true;
		}

		/// <summary>
		/// Bridges a middle group whose link failed, by testing the rows one group apart with the
		/// two-step rules of passtEindeutig and passtWarscheinlich (MemPos two lower, LogNr two
		/// higher) and linking all three on a fit. It first tries three single-row groups where
		/// either link is missing. It then tries exactly one unlinked row in Rows, one Next2s row
		/// without prev and one fully unlinked Nexts row. Any second candidate ends the method.
		/// </summary>
		private void SingleDateX(List<logrow> Rows, List<logrow> Nexts, List<logrow> Next2s)
		{
			logrow row = null, next = null, next2 = null;
			if ((Rows != null) && (Nexts != null) && (Next2s != null))
			{
				if ((Rows.Count == 1) && (Nexts.Count == 1) && (Next2s.Count == 1))
				{
					if ((Rows[0].next == null) || (Next2s[0].prev == null))
					{
						if (Is16ByteFFFF(Rows[0])) return;
						TimeSpan? diff = passtEindeutig(Rows[0], Next2s[0], true);
						if ((diff != null))
						{
							Rows[0].next = Nexts[0];
							Nexts[0].prev = Rows[0];
							Nexts[0].next = Next2s[0];
							Next2s[0].prev = Nexts[0];
							return;
						}
						else
						{
							diff = passtWarscheinlich(Rows[0], Next2s[0], true);
							if (diff != null)
							{
								Rows[0].next = Nexts[0];
								Nexts[0].prev = Rows[0];
								Nexts[0].next = Next2s[0];
								Next2s[0].prev = Nexts[0];
								return;
							}
						}
					}
				}
				foreach (logrow r in Rows)
				{
					if ((r.next == null) && !(Is16ByteFFFF(r)))
					{
						if (row == null) row = r;
						else return;
					}
				}
				if (row == null) return;
				foreach (logrow n in Next2s)
				{
					if (n.prev == null)
					{
						if (next2 == null) next2 = n;
						else return;
					}
				}
				foreach (logrow n in Nexts)
				{
					if ((n.next == null) && (n.prev == null))
					{
						if (next == null) next = n;
						else return;
					}
				}
				if ((next != null) && (next2 != null))
				{
					TimeSpan? diff = passtEindeutig(row, next2, true);
					if ((diff != null))
					{
						row.next = next;
						next.prev = row;
						next.next = next2;
						next2.prev = next;
						return;
					}
					else
					{
						diff = passtWarscheinlich(row, next2, true);
						if (diff != null)
						{
							row.next = next;
							next.prev = row;
							next.next = next2;
							next2.prev = next;
							return;
						}
					}
				}
				// Fallback for single-row groups. A middle row without prev, in the same MemPos as
				// row, with row not later than next2, and out of order with either neighbour, is
				// cut from next2 and flagged for deletion. Example: row at 10:00 in MemPos 50,
				// next at 12:00 in MemPos 50 and next2 at 11:00 flags next.
				if ((next == null) && (Nexts.Count == 1))
					next = Nexts[0];
				if ((next2 == null) && (Next2s.Count == 1))
					next2 = Next2s[0];
				if ((next != null) && (next2 != null))
				{
					if ((next.prev == null) && (row.MemPos == next.MemPos) && (row.LogTime <= next2.LogTime))
					{
						if ((row.LogTime > next.LogTime) || (next.LogTime > next2.LogTime))
						{
							next.next = null;
							next2.prev = null;
							next.isSingleDeleteRow = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the two special linkers for this group, then files each of its rows into the block
		/// list of its key. A new list is created and registered when the key differs from the last
		/// call's. The finally records the key and first LogNr even when filing throws.
		/// </summary>
		private void AddRow(List<logrow> Rows, List<logrow> Nexts, List<logrow> Next2s)
		{
			BatteryEmpty(Rows, Nexts);
			SingleDateX(Rows, Nexts, Next2s);
			// Example: LogNr 20000123 gives newID 123 and highID 20000000.
			long newID = Rows[0].LogNr % 10000000;
			long highID = (Rows[0].LogNr - newID);
			try
			{
				if (lastBlockID != highID)
				{
					Blocks = new List<block>();
					Blockss.Add(highID, Blocks);
				}

				foreach (logrow row in Rows)
				{
					AddRow(highID, row, Rows);
				}
			}
			finally
			{
				lastID = Rows[0].LogNr;
				lastBlockID = highID;
			}
		}

		/// <summary>
		/// True when the first seven bytes are zero and, for data of 16 or more bytes, bytes 12 to
		/// 15 are all 0xFF; fewer than seven bytes give false.
		/// </summary>
		private bool IsRaw0(byte[] RawData)
		{
			if (RawData.Length < 7) return false;
			if (RawData.Length >= 16)
			{
				for (int i = 12; i < 16; i++)
					if (RawData[i] != 255) return false;
			}
			for (int i = 0; i < 7; i++)
				if (RawData[i] != 0) return false;
			return true;
		}

		/// <summary>
		/// Master-like test for stage one. An all-0xFF row counts and a negative MemPos never does;
		/// otherwise it needs MemPos within 0..lastMasterCell, or a null date with action 8, action
		/// 41 or zero raw data.
		/// </summary>
		private bool isMaster(logrow row)
		{
			if (Is16ByteFFFF(row)) return true;
			if (row.MemPos < 0) return false;
			bool is1 = (row.MemPos <= lastMasterCell);
			if (!is1) is1 = (row.LogTime == Globals.NullDate) && ((row.LogAction == 8) || (row.LogAction == 41) || IsRaw0(row.RawData));
			return is1;
		}

		/// <summary>
		/// For a non-master row, true only when its local time is exactly midnight and its action
		/// is 8; master rows give true.
		/// </summary>
		private bool mayMaster(logrow row, bool ismaster)
		{
			if (!ismaster)
			{
				if (row.LogTime != Globals.NullDate)
				{
					DateTime dt = row.LogTime;
					dt = dt.ToLocalTime();
					if (dt.TimeOfDay.Ticks == 0)
						return row.LogAction == 8;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Files one row. It extends the block whose last row is this row's prev when the LogNr
		/// follows by one. Otherwise a new block starts, typed from the row and its linked
		/// followers: a master block when any of up to the next two linked rows is master-like, or
		/// when all of them may be. A row with no follower must be master itself, or may-master
		/// together with another may-master row in its group. A row without next that SingleDateX
		/// flagged starts a single-delete block; any other row gets a block typed by the
		/// one-argument constructor.
		/// </summary>
		private void AddRow(long blockID, logrow row, List<logrow> Rows)
		{
			foreach (block b in Blocks)
				if (((b.lastrow) != null) && (row.prev != null))
					if (((b.lastrow) == (row.prev) && (b.lastID + 1 == row.LogNr)))
					{
						b.Add(row);
						return;
					}


			bool ismaster = isMaster(row);
			bool may = mayMaster(row, ismaster);
			bool nextismaster = false;
			bool nextmay = false;
			bool next2ismaster = false;
			bool next2may = false;
			if (row.next != null)
			{
				nextismaster = isMaster(row.next);
				nextmay = mayMaster(row.next, nextismaster);
				if (row.next.next != null)
				{
					next2ismaster = isMaster(row.next.next);
					next2may = mayMaster(row.next.next, next2ismaster);
				}
			}
			if ((row.next != null) && (row.next.next != null))
			{
				if (ismaster || nextismaster || next2ismaster || (may && nextmay && next2may))
				{
					this.Blocks.Add(new block(blockID, row, block.BlockTypes.masterblock));
					return;
				}
			}
			else if (row.next != null)
			{
				if (ismaster || nextismaster || (may && nextmay))
				{
					this.Blocks.Add(new block(blockID, row, block.BlockTypes.masterblock));
					return;
				}
			}
			else
			{
				if (ismaster)
				{
					this.Blocks.Add(new block(blockID, row, block.BlockTypes.masterblock));
					return;
				}
				else if (may)
				{
					foreach (logrow r in Rows)
						if ((r != row) && mayMaster(r, isMaster(r)))
						{
							this.Blocks.Add(new block(blockID, row, block.BlockTypes.masterblock));
							return;
						}
				}
			}
			if ((row.next == null) && row.isSingleDeleteRow)
			{
				this.Blocks.Add(new block(blockID, row, block.BlockTypes.singledeleteblock));
				return;
			}
			this.Blocks.Add(new block(blockID, row));
		}

		/// <summary>
		/// Stage two for the module. It derives the memory size and the type-version word from the
		/// module state and profile; failures there are ignored and the defaults kept. It walks the
		/// log once with Check2b and, when that walk counted corrections, a second time without
		/// transponder resolving; Check2c then settles the LastConsistent flags. The progress
		/// maximum is twice the row count, for the two possible walks.
		/// </summary>
		private bool Check2()
		{
			actualLogCount = 10;
			int count = (int)Dx.CountLogByModulID(ModulID);
			int sizeX = 5455; //BIG_LOGSIZE
			int ModulTypeVersion = 0;
			try
			{
				DataSetDx.DxModulesStateRow rowState = Dx.GetModulStateRow(ModulID);
				if (rowState != null)
				{
					// Example: HybridType 0x45 and HybridVersion 0x12 give 0x4512.
					ModulTypeVersion = (rowState.HybridType << 8) + rowState.HybridVersion;
				}
				DataSetDx.ProfilesRow rowPro = Dx.GetProfileRow(ModulID);
				if ((rowState != null) && (rowPro != null))
				{
					sizeX = rowState.HybridMemSize;
					int logc = rowPro.LogCount;
					// Without a configured log count, the count is derived as memory size minus
					// users minus masters, with masters capped by the system count. Example: 5455
					// - 500 - 20 = 4935.
					if (logc <= 0)
					{
						int usrc = rowPro.UserCount;
						if (usrc > 0)
						{
							int mst = GlobalModulTypes.GetPossibleProperties(Dx.GetModulType(ModulID)).MaxMaster;
							if (mst > DsysMaxMasterCount) mst = DsysMaxMasterCount;
							logc = sizeX - usrc - mst;
						}
					}
					actualLogCount = logc;
				}
			}
			catch { }
			// One above the memory size, so 5456 for the default.
			highestCellNr = sizeX + 1;
			LogCheckProgress.DoLog2Max((count * 2));
			Check2ChangeCount = 0;
			int done = 0;
			if (Check2b(ModulTypeVersion, ResolveTransponderUser, ref done) == 0)
				LogCheckProgress.DoLog2WithRepaire(done + count, totalErrorsDone, totalErrorsNotCorrectable, totalErrorsMaybeConsistent, totalErrorsSingleDateWrong, totalErrorsBatteryEmpty, totalErrorsMaxBeResetCrashEmpty, RepaireErrors.Count);
			else
			{
				Check2b(ModulTypeVersion, false, ref done);
			}
			Check2c(ref done);
			return (Check2ChangeCount > 0);
		}

		/// <summary>
		/// Final flag cleanup. Every row the fill returns that has a Consistent successor at LogNr
		/// + 1 loses LastConsistent, and the row with the highest LogNr gets LastConsistent. These
		/// writes run without a transaction and do not count in Check2ChangeCount.
		/// </summary>
		private void Check2c(ref int done)
		{
			Dx.taDxLog.FillCS3OnlyWithLastConsistent(dtLog, ModulID);
			Dx.Mirror.RefreshLock(ModulID);
			foreach (DataSetDx.DxLogRow row in dtLog.Rows)
			{
				DataSetDx.DxLogRow nextRow = Dx.GetDxLogRowHybridOnly(ModulID, row.LogNr + 1);
				if ((nextRow != null) && (nextRow.Consistent))
				{
					Dx.taDxLog.SetLastConsistent(false, ModulID, row.MemPos, row.LogTime);
					done++;
				}
			}
			long? lastLogNr = Dx.taDxLog.GetMaxLogNr(ModulID);
			if (lastLogNr != null)
			{
				DataSetDx.DxLogRow lastRow = Dx.GetDxLogRowHybridOnly(ModulID, (long)lastLogNr);
				if ((lastRow != null) && (!lastRow.LastConsistent))
				{
					Dx.taDxLog.SetLastConsistent(true, ModulID, lastRow.MemPos, lastRow.LogTime);
					done++;
				}
			}
		}

		/// <summary>
		/// Walks the log in LogNr order with a window of three rows, row, next and next2, linking
		/// them as they arrive. Each new row first gets the raw-data check, plus the garage-user
		/// check against its predecessor. Rows in plausible windows feed the state machine:
		/// entering a plausible stretch after a non-plausible one restarts it at row, and next is
		/// checked with row as its predecessor. Returns the corrections counted during this walk.
		/// </summary>
		private int Check2b(int ModulTypeVersion, bool ResolveTransponderUser, ref int done)
		{
			int errorsBefore = totalErrorsDone;
			logrow row = null;
			logrow next = null;
			logrow next2 = null;
			bool lastPlausible = false;
			bool veryFirst = true;
			done += 3;
			lastID = -1;
			Dx.taDxLog.FillByNext1000HybridOnly(dtLog, ModulID, 0);
			Dx.Mirror.RefreshLock(ModulID);
			while (dtLog.Count > 0)
			{
				foreach (DataSetDx.DxLogRow dxRow in dtLog.Rows)
				{
					// A window is judged when the following row arrives, before the shift, so
					// next2 has no next yet. Example: when the fourth row D arrives, the window A,
					// B, C is judged; A itself reaches the state machine only through
					// StartPlausibillityCheck.
					if (row != null)
					{
						bool plausible = Check2c(row, next, next2);
						if (plausible)
						{
							if (!lastPlausible) StartPlausibillityCheck(row, ref veryFirst);
							DoPlausibillityCheck(next, row);
						}
						lastPlausible = plausible;
						done++;
					}
					row = next;
					next = next2;
					next2 = new logrow(dxRow.MemPos, dxRow.LogTime, BitConverter.ToInt64(dxRow.Timestamp, 0), dxRow.LogNr, dxRow.OrderID, dxRow.Consistent, dxRow.LogAction, (dxRow.IsDurationNull() ? (int?)null : (int?)dxRow.Duration), (dxRow.IsDurationEffNull() ? (int?)null : (int?)dxRow.DurationEff), dxRow.UserID, dxRow.LastConsistent, dxRow.RawData);
					CheckMekmMonteurGarage(next, next2);
					CheckRawData(next2, ModulTypeVersion, ResolveTransponderUser);
					next2.prev = next;
					if (next != null) next.next = next2;
				}
				LogCheckProgress.DoLog2WithRepaire(done, totalErrorsDone, totalErrorsNotCorrectable, totalErrorsMaybeConsistent, totalErrorsSingleDateWrong, totalErrorsBatteryEmpty, totalErrorsMaxBeResetCrashEmpty, RepaireErrors.Count);
				if (next2 != null)
				{
					Dx.taDxLog.FillByNext1000HybridOnly(dtLog, ModulID, next2.LogNr);
					Dx.Mirror.RefreshLock(ModulID);
				}
			}
			// After the last page, the two windows that are left are judged, the last one without
			// a next2.
			if (row != null)
			{
				bool plausible = Check2c(row, next, next2);
				if (plausible)
				{
					if (!lastPlausible) StartPlausibillityCheck(row, ref veryFirst);
					DoPlausibillityCheck(next, row);
				}
				lastPlausible = plausible;
			}
			if (next != null)
			{
				bool plausible = Check2c(next, next2, null);
				if (plausible)
				{
					if (!lastPlausible) StartPlausibillityCheck(next, ref veryFirst);
					DoPlausibillityCheck(next2, next);
				}
			}
			return totalErrorsDone - errorsBefore;
		}

		/// <summary>
		/// When a garage open or close row was written by the PC user and the next row, at most one
		/// second later, comes from Guid0815Transponder, the garage row is given that transponder
		/// user.
		/// </summary>
		private void CheckMekmMonteurGarage(logrow row, logrow next)
		{
			if ((row != null) && (next != null))
			{
				LogActions action = (LogActions)(byte)row.LogAction;
				if ((action == LogActions.SecurisGarageOpen) || (action == LogActions.SecurisGarageClose))
				{
					if (next.LogTime >= row.LogTime)
					{
						if ((next.LogTime <= row.LogTime.AddSeconds(1)) && (next.UserID == MekmGuids.Guid0815Transponder) && (row.UserID == MekmGuids.GuidPc))
						{
							SetCorrectedUser(row, MekmGuids.Guid0815Transponder, LogCorrectionModes._CorrectedMekmMonteurGarageUserID);
						}
					}
				}
			}
		}

		/// <summary>
		/// State machine of stage two, reset by StartPlausibillityCheck. F15 switches on when a row
		/// shows the matching raw layout. Each EffDiff field stays null until its start row arrives
		/// with F15 set, and then sums the TransponderSpecialExtended3 differences that are
		/// subtracted from effective time.
		/// </summary>
		private bool isFlashLampOn = false;
		private bool F15 = false;
		private long? powerEffDiff = null;
		private long? batteryEffDiff = null;
		private long? logonEffDiff = null;

		/// <summary>
		/// An expect flag that is true means the action fits now; an action that arrives while its
		/// flag is false is marked unplausible.
		/// </summary>
		private bool expectPowerOn = true;
		private bool expectPowerOff = true;
		private bool expectBatteryLog = true;
		private bool expectLogOn = true;
		private bool expectLogOff = true;
		private bool expectPassiveCrash = true;
		private bool expectActiveCrash = true;
		private bool expectFlashLampOn = true;
		private bool expectCrashRelaisOn = true;
		private bool expectCrashRelaisOnAfterPowerOn = true;
		private bool expectResetCrash = true;
		private bool expectCrashFlashLampTempOff = true;

		private bool expectEffectiveOn = true;
		private bool expectEffectiveOff = true;
		private bool expectEvent1On = true;
		private bool expectEvent1Off = true;
		private bool expectEvent2On = true;
		private bool expectEvent2Off = true;
		private bool expectGarageOn = true;
		private bool expectGarageOff = true;


		/// <summary>
		/// Start rows of open intervals. CheckDuration writes their Duration when the closing
		/// action arrives and then sets the field to null, so each interval is closed once.
		/// </summary>
		private logrow lastPowerOn = null;
		private logrow lastPowerOff = null;
		private logrow lastBatteryLog = null;
		private logrow lastLogOn = null;
		private logrow lastLogOff = null;
		private logrow lastPassiveCrash = null;
		private logrow lastActiveCrash = null;
		private logrow lastFlashLampOn = null;
		private logrow lastCrashRelaisOn = null;
		private logrow lastResetCrash = null;
		/// <summary>
		/// A LogOn followed by a short active crash, and that crash. The LogOn's duration is
		/// settled later: by CheckDurationSpecial at PowerOff, or by CheckDuration at a passive
		/// crash, the next LogOn or a LogOff.
		/// </summary>
		private logrow lastLogOnWithFollowingCrash = null;
		private logrow lastActiveCrashFollowingLogOn = null;

		private logrow lastEffectiveOn = null;
		private logrow lastEffectiveOff = null;
		private logrow lastEvent1On = null;
		private logrow lastEvent1Off = null;
		private logrow lastEvent2On = null;
		private logrow lastEvent2Off = null;
		private logrow lastGarageOn = null;
		private logrow lastGarageOff = null;
		/// <summary>
		/// Last battery state row, and the sums of ValueBT and TransponderSpecialExtended3
		/// differences since it, which are subtracted when its durations are checked.
		/// </summary>
		private logrow lastBtrEntry = null;
		private long lastBtrEntryBtrChangedDiff = 0;
		private long lastBtrEntryEffChangedDiff = 0;

		private DateTime lastCrashAction = Globals.NullDate;
		private DateTime lastRunningAction = Globals.NullDate;

		/// <summary>
		/// Restarts the state machine at the first row of a plausible stretch. The first call of a
		/// walk builds the nine alarm pairs. Later calls give every interval left open by the
		/// previous stretch a NULL Duration, since its closing row would lie beyond the
		/// inconsistent gap. The flags are then set to allow actions freely, and the row is fed
		/// with no predecessor.
		/// </summary>
		private void StartPlausibillityCheck(logrow row, ref bool veryFirst)
		{
			if (veryFirst)
			{
				veryFirst = false;
				AlarmOnActions.Clear();
				AlarmOffActions.Clear();
				// Status bytes 9, 10 and 11 belong to temperature, humidity and sensor 12, and
				// bits 1, 2 and 4 to the upper, lower and difference alarm.
				AlarmOnOffAction a;
				AlarmOnActions.Add(LogActions.TemperatureAlarmUpperOn, a = new AlarmOnOffAction(9, 1));
				AlarmOffActions.Add(LogActions.TemperatureAlarmUpperOff, a);
				AlarmOnActions.Add(LogActions.TemperatureAlarmLowerOn, a = new AlarmOnOffAction(9, 2));
				AlarmOffActions.Add(LogActions.TemperatureAlarmLowerOff, a);
				AlarmOnActions.Add(LogActions.TemperatureAlarmDiffOn, a = new AlarmOnOffAction(9, 4));
				AlarmOffActions.Add(LogActions.TemperatureAlarmDiffOff, a);
				AlarmOnActions.Add(LogActions.HumidityAlarmUpperOn, a = new AlarmOnOffAction(10, 1));
				AlarmOffActions.Add(LogActions.HumidityAlarmUpperOff, a);
				AlarmOnActions.Add(LogActions.HumidityAlarmLowerOn, a = new AlarmOnOffAction(10, 2));
				AlarmOffActions.Add(LogActions.HumidityAlarmLowerOff, a);
				AlarmOnActions.Add(LogActions.HumidityAlarmDiffOn, a = new AlarmOnOffAction(10, 4));
				AlarmOffActions.Add(LogActions.HumidityAlarmDiffOff, a);
				AlarmOnActions.Add(LogActions.Sensor12AlarmUpperOn, a = new AlarmOnOffAction(11, 1));
				AlarmOffActions.Add(LogActions.Sensor12AlarmUpperOff, a);
				AlarmOnActions.Add(LogActions.Sensor12AlarmLowerOn, a = new AlarmOnOffAction(11, 2));
				AlarmOffActions.Add(LogActions.Sensor12AlarmLowerOff, a);
				AlarmOnActions.Add(LogActions.Sensor12AlarmDiffOn, a = new AlarmOnOffAction(11, 4));
				AlarmOffActions.Add(LogActions.Sensor12AlarmDiffOff, a);
			}
			else
			{
				SetDurationNull(lastPowerOn);
				SetDurationNull(lastPowerOff);
				SetDurationNull(lastLogOn);
				SetDurationNull(lastLogOff);
				SetDurationNull(lastPassiveCrash);
				SetDurationNull(lastActiveCrash);
				SetDurationNull(lastFlashLampOn);
				SetDurationNull(lastCrashRelaisOn);
				SetDurationNull(lastResetCrash);
				SetDurationNull(lastEffectiveOn);
				SetDurationNull(lastEffectiveOff);
				SetDurationNull(lastEvent1On);
				SetDurationNull(lastEvent1Off);
				SetDurationNull(lastEvent2On);
				SetDurationNull(lastEvent2Off);
				SetDurationNull(lastBtrEntry);
				SetDurationNull(lastGarageOn);
				SetDurationNull(lastGarageOff);
				foreach (AlarmOnOffAction a in AlarmOnActions.Values)
				{
					SetDurationNull(a.lastRowOn);
					SetDurationNull(a.lastRowOff);
					a.Reset();
				}
			}
			isFlashLampOn = false;
			expectPowerOn = true;
			expectPowerOff = true;
			expectBatteryLog = true;
			expectLogOn = true;
			expectLogOff = true;
			expectPassiveCrash = true;
			expectActiveCrash = true;
			expectFlashLampOn = true;
			expectCrashRelaisOn = true;
			expectCrashRelaisOnAfterPowerOn = true;
			expectResetCrash = true;
			expectCrashFlashLampTempOff = true;

			expectEffectiveOn = true;
			expectEffectiveOff = true;
			expectEvent1On = true;
			expectEvent1Off = true;
			expectEvent2On = true;
			expectEvent2Off = true;
			expectGarageOn = true;
			expectGarageOff = true;

			F15 = false;
			powerEffDiff = null;
			batteryEffDiff = null;
			logonEffDiff = null;

			lastPowerOn = null;
			lastPowerOff = null;
			lastBatteryLog = null;
			lastLogOn = null;
			lastLogOff = null;
			lastPassiveCrash = null;
			lastActiveCrash = null;
			lastFlashLampOn = null;
			lastCrashRelaisOn = null;
			lastResetCrash = null;
			lastLogOnWithFollowingCrash = null;
			lastActiveCrashFollowingLogOn = null;
			lastEffectiveOn = null;
			lastEffectiveOff = null;
			lastEvent1On = null;
			lastEvent1Off = null;
			lastEvent2On = null;
			lastEvent2Off = null;
			lastBtrEntry = null;
			lastGarageOn = null;
			lastGarageOff = null;

			lastCrashAction = Globals.NullDate;
			lastRunningAction = Globals.NullDate;

			DoPlausibillityCheck(row,null);
		}

		/// <summary>
		/// Feeds one row into the state machine. It checks whether the row's action is expected,
		/// closes the intervals it ends by writing their durations, opens its own interval, and
		/// sets which actions may follow. prev is the row before it in the walk and is used only by
		/// the LogOn check. Actions outside the switch leave the state unchanged.
		/// </summary>
		private void DoPlausibillityCheck(logrow row,logrow prev)
		{
			if (row == null) return;
			// While no power effective diff is open, a row with 0xFF in byte 0, not all 0xFF in
			// bytes 1 to 3 and not all 0xFF in bytes 12 to 15 switches F15 on for the rest of the
			// stretch.
			if ((powerEffDiff == null) && (row.RawData != null) && (row.RawData.Length >= 16) && (row.RawData[0] == 255))
			{
				if ((row.RawData[1] != 255) || (row.RawData[2] != 255) || (row.RawData[3] != 255))
				{
					if ((row.RawData[12] != 255) || (row.RawData[13] != 255) || (row.RawData[14] != 255) || (row.RawData[15] != 255))
					{
						F15 = true;
					}
				}
			}

			// BatteryCapacity is accepted only while expectBatteryLog holds. A power-on arriving
			// while power-on is expected opens that window, battery and state rows keep it open,
			// and any other action closes it.
			switch ((LogActions)row.LogAction)
			{
				case LogActions.PowerOnF15:
				case LogActions.PowerOn:
				case LogActions.PowerOnPF469:
					if (expectPowerOn) expectBatteryLog = true;
					break;
				case LogActions.StateSetLimitsBtr:
				case LogActions.StateLogBtr:
				case LogActions.StateLogAlarms:
				case LogActions.BatteryCapacity:
					break;
				default:
					expectBatteryLog = false;
					break;
			}
			switch ((LogActions)row.LogAction)
			{
				case LogActions.PowerOnF15:
					// A PowerOnF15 while power is already on is taken as a restart. Its Duration,
					// and its DurationEff if present, becomes -2 and its action becomes PowerOn;
					// the state is left as it was.
					if (!expectPowerOn)
					{
						if (row.DurationEff != null)
							SetCorrectedDurationWithEff(row, -2, null,-2);
						else
							SetCorrectedDuration(row, -2, null);
						SetCorrectedAction(row, LogActions.PowerOn, LogCorrectionModes._CorrectedPowerOnRestart);
						break;
					}
					CheckDuration(ref lastPowerOff, row);
					lastPowerOn = row;
					if (F15) powerEffDiff = 0;
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = false;
					expectPassiveCrash = true;
					expectActiveCrash = false;
					expectCrashRelaisOn = expectCrashRelaisOnAfterPowerOn;
					expectEffectiveOn = false;
					expectEffectiveOff = false;
					expectEvent1On = false;
					expectEvent1Off = false;
					expectEvent2On = false;
					expectEvent2Off = false;
					break;
				case LogActions.PowerOn:
				case LogActions.PowerOnPF469:
					// An unexpected PowerOn opens no interval, but it still sets the powered-on
					// state.
					if (expectPowerOn)
					{
						CheckDuration(ref lastPowerOff, row);
						lastPowerOn = row;
						if (F15) powerEffDiff = 0;
					}
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = false;
					expectPassiveCrash = true;
					expectActiveCrash = false;
					expectResetCrash = true;
					expectCrashFlashLampTempOff = false;
					expectEffectiveOn = false;
					expectEffectiveOff = false;
					expectEvent1On = false;
					expectEvent1Off = false;
					expectEvent2On = false;
					expectEvent2Off = false;
					break;
				case LogActions.PowerOff:
				case LogActions.PowerOffPF469:
					// PowerOff closes every open interval of the powered-on time. A LogOn
					// interrupted by a crash is settled by CheckDurationSpecial, which picks
					// either the crash time or the power-off time.
					if (expectPowerOff)
					{
						CheckDuration(ref lastEffectiveOn, row);
						CheckDuration(ref lastEvent1On, row);
						CheckDuration(ref lastEvent2On, row);
						CheckDuration(ref lastLogOn, row);
						CheckDuration(ref lastCrashRelaisOn, row);

						CheckDuration(ref lastPowerOn, row, powerEffDiff);
						CheckDuration(ref lastBatteryLog, row, batteryEffDiff);

						if (lastLogOnWithFollowingCrash != null)
						{
							CheckDurationSpecial(ref lastLogOnWithFollowingCrash, lastActiveCrashFollowingLogOn, row);
							CheckDurationSpecial(ref lastEvent1On, lastActiveCrashFollowingLogOn, row);
							CheckDurationSpecial(ref lastEvent2On, lastActiveCrashFollowingLogOn, row);
							CheckDurationSpecial(ref lastEffectiveOn, lastActiveCrashFollowingLogOn, row);
						}
						lastActiveCrashFollowingLogOn = null;
					}
					else MarkRowUnplausible(row);
					expectPowerOn = true;
					expectPowerOff = false;
					expectLogOn = false;
					expectLogOff = false;
					expectPassiveCrash = false;
					expectActiveCrash = false;
					expectResetCrash = false;
					expectFlashLampOn = false;
					expectCrashFlashLampTempOff = false;
					expectCrashRelaisOn = false;
					expectEffectiveOn = false;
					expectEffectiveOff = false;
					expectEvent1On = false;
					expectEvent1Off = false;
					expectEvent2On = false;
					expectEvent2Off = false;
					lastPowerOff = row;
					break;
				case LogActions.BatteryCapacity:
					if (expectBatteryLog)
					{
						expectBatteryLog = false;
						lastBatteryLog = row;
						if (F15) batteryEffDiff = 0;
					}
					else MarkRowUnplausible(row);
					break;
				case LogActions.LogOn:
					CheckPlausibillityLogOn(row, prev);
					break;
				case LogActions.ResetCrashAlarm:
					CheckPlausibillityResetCrash(row);
					break;
				case LogActions.Unknown:
					// An Unknown row is taken as LogOn or as ResetCrashAlarm, depending on which
					// of the two is expected. When both are, history decides: a LogOff seen and no
					// crash means LogOn, a crash seen and no LogOff means reset. When neither
					// fits, most actions are allowed again.
					if (expectLogOn && !expectResetCrash)
					{
						SetCorrectedAction(row, LogActions.LogOn, LogCorrectionModes._CorrectedUnknownEntry);
						CheckPlausibillityLogOn(row, prev);
					}
					else if (!expectLogOn && expectResetCrash)
					{
						SetCorrectedAction(row, LogActions.ResetCrashAlarm, LogCorrectionModes._CorrectedUnknownEntry);
						CheckPlausibillityResetCrash(row);
					}
					else if (expectLogOn && expectResetCrash)
					{
						if ((lastLogOff != null) && (lastActiveCrash == null) && (lastPassiveCrash == null))
						{
							SetCorrectedAction(row, LogActions.LogOn, LogCorrectionModes._CorrectedUnknownEntry);
							CheckPlausibillityLogOn(row, prev);
						}
						else if ((lastLogOff == null) && ((lastActiveCrash != null) || (lastPassiveCrash != null)))
						{
							SetCorrectedAction(row, LogActions.ResetCrashAlarm, LogCorrectionModes._CorrectedUnknownEntry);
							CheckPlausibillityResetCrash(row);
						}
					}
					else
					{
						expectPowerOn = false;
						expectPowerOff = true;
						expectLogOn = true;
						expectLogOff = true;
						expectPassiveCrash = true;
						expectActiveCrash = true;
						expectFlashLampOn = true;
						expectCrashRelaisOn = true;
						expectCrashRelaisOnAfterPowerOn = true;
						expectResetCrash = true;
						expectCrashFlashLampTempOff = true;
						expectEffectiveOn = true;
						expectEvent1On = true;
						expectEvent2On = true;
						lastRunningAction = row.LogTime;
						lastCrashAction = row.LogTime;
					}
					break;
				case LogActions.LogOff:
				case LogActions.AutomaticLogOff:
					if (expectLogOff)
					{
						CheckDuration(ref lastEffectiveOn, row);
						CheckDuration(ref lastEvent1On, row);
						CheckDuration(ref lastEvent2On, row);
						CheckDuration(ref lastLogOn, row, logonEffDiff);
						CheckDuration(ref lastLogOnWithFollowingCrash, row);
						lastActiveCrashFollowingLogOn = null;
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = false;
					expectPassiveCrash = true;
					expectActiveCrash = false;
					expectResetCrash = true;
					expectEffectiveOn = false;
					expectEffectiveOff = false;
					expectEvent1On = false;
					expectEvent2On = false;
					lastLogOff = row;
					break;
				case LogActions.CrashAlarmActiveShort:
					if (expectActiveCrash)
					{
						// A short active crash with Duration -2 neither closes nor opens an
						// interval. Otherwise the crash closes the earlier crash intervals, and
						// the open LogOn is parked in lastLogOnWithFollowingCrash unless one is
						// already parked.
						if (row.Duration != -2)
						{
							CheckDuration(ref lastResetCrash, row);
							CheckDuration(ref lastActiveCrash, row);
							CheckDuration(ref lastPassiveCrash, row);
							if (lastLogOnWithFollowingCrash == null) lastLogOnWithFollowingCrash = lastLogOn;
							lastActiveCrashFollowingLogOn = row;
							lastLogOn = null;
						}
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = true;
					expectPassiveCrash = true;
					expectActiveCrash = true;
					expectFlashLampOn = false;
					expectCrashRelaisOn = false;
					expectCrashRelaisOnAfterPowerOn = false;
					expectResetCrash = true;
					lastCrashAction = row.LogTime;
					if (row.Duration != -2) { lastActiveCrash = row; lastPassiveCrash = null; }
					break;
				case LogActions.CrashAlarmActiveUnknown:
				case LogActions.CrashAlarmActivePF469Unknown:
				case LogActions.CrashAlarmActive15:
				case LogActions.CrashAlarmActivePF469_15:
					// A long active crash drops any parked LogOn; when the flash lamp is off,
					// FlashLampOn becomes the next expected step.
					lastLogOnWithFollowingCrash = null;
					lastActiveCrashFollowingLogOn = null;
					if (!expectActiveCrash)
						MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = true;
					expectPassiveCrash = true;
					expectActiveCrash = true;
					if (!isFlashLampOn)
					{
						expectFlashLampOn = true;
						expectCrashRelaisOn = false;
						expectCrashRelaisOnAfterPowerOn = false;
						expectResetCrash = false;
					}
					lastActiveCrash = null;
					lastPassiveCrash = null;
					break;
				case LogActions.CrashAlarmPassiveShort:
					if (expectPassiveCrash)
					{
						if (row.Duration != -2)
						{
							CheckDuration(ref lastResetCrash, row);
							CheckDuration(ref lastActiveCrash, row);
							CheckDuration(ref lastPassiveCrash, row);
						}
						// A short passive crash ends a parked LogOn and its running intervals at
						// the time of the interrupting active crash.
						if (lastLogOnWithFollowingCrash != null)
						{
							CheckDuration(ref lastLogOnWithFollowingCrash, lastActiveCrashFollowingLogOn);
							CheckDuration(ref lastEvent1On, lastActiveCrashFollowingLogOn);
							CheckDuration(ref lastEvent2On, lastActiveCrashFollowingLogOn);
							CheckDuration(ref lastEffectiveOn, lastActiveCrashFollowingLogOn);
						}
						lastActiveCrashFollowingLogOn = null;
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = false;
					expectPassiveCrash = true;
					expectActiveCrash = false;
					expectFlashLampOn = false;
					expectCrashRelaisOn = false;
					expectCrashRelaisOnAfterPowerOn = false;
					expectResetCrash = true;
					expectEffectiveOn = false;
					expectEffectiveOff = false;
					expectEvent1On = false;
					expectEvent1Off = false;
					expectEvent2On = false;
					expectEvent2Off = false;
					lastCrashAction = row.LogTime;
					if (row.Duration != -2) { lastPassiveCrash = row; lastActiveCrash = null; }
					break;
				case LogActions.CrashAlarmPassiveUnknown:
				case LogActions.CrashAlarmPassiveVarioUnknown:
				case LogActions.CrashAlarmPassive15:
				case LogActions.CrashAlarmPassivePF469_15:
					lastLogOnWithFollowingCrash = null;
					lastActiveCrashFollowingLogOn = null;
					if (!expectPassiveCrash)
						MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = true;
					expectLogOff = false;
					expectPassiveCrash = true;
					expectActiveCrash = false;
					if (!isFlashLampOn)
					{
						expectFlashLampOn = true;
						expectCrashRelaisOn = false;
						expectCrashRelaisOnAfterPowerOn = false;
						expectResetCrash = false;
					}
					expectEffectiveOn = false;
					expectEffectiveOff = false;
					expectEvent1On = false;
					expectEvent1Off = false;
					expectEvent2On = false;
					expectEvent2Off = false;
					lastActiveCrash = null;
					lastPassiveCrash = null;
					break;
				case LogActions.FlashLampOn:
					lastLogOnWithFollowingCrash = null;
					lastActiveCrashFollowingLogOn = null;
					if (expectFlashLampOn)
					{
						CheckDuration(ref lastResetCrash, row);
					}
					else MarkRowUnplausible(row);
					isFlashLampOn = true;
					expectFlashLampOn = false;
					expectCrashRelaisOn = true;
					expectCrashRelaisOnAfterPowerOn = true;
					expectResetCrash = true;
					expectCrashFlashLampTempOff = true;
					lastActiveCrash = null;
					lastPassiveCrash = null;
					lastFlashLampOn = row;
					break;
				case LogActions.CrashContactOn:
					lastLogOnWithFollowingCrash = null;
					lastActiveCrashFollowingLogOn = null;
					if (expectCrashRelaisOn)
					{
						// In two-relay mode the crash contact does not end the LogOn interval.
						if (!is2RelaisMode)
							CheckDuration(ref lastLogOn, row);
					}
					else MarkRowUnplausible(row);
					expectFlashLampOn = false;
					expectCrashRelaisOn = false;
					expectResetCrash = true;
					expectCrashFlashLampTempOff = false;
					lastActiveCrash = null;
					lastPassiveCrash = null;
					lastCrashRelaisOn = row;
					break;
				case LogActions.CrashActionCleared:
					// CrashActionCleared ends the flash lamp interval.
					if (expectCrashFlashLampTempOff)
					{
						CheckDuration(ref lastFlashLampOn, row);
					}
					else MarkRowUnplausible(row);
					isFlashLampOn = false;
					expectFlashLampOn = false;
					expectCrashFlashLampTempOff = false;
					break;

				case LogActions.Running1Started:
					if (expectEvent1On)
					{
						CheckDuration(ref lastEvent1Off, row);
						// A start of running after a crash restores the parked LogOn as the open
						// LogOn.
						if ((lastLogOn == null) && (lastLogOnWithFollowingCrash != null)) lastLogOn = lastLogOnWithFollowingCrash;
						lastLogOnWithFollowingCrash = null;
						lastActiveCrashFollowingLogOn = null;
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = false;
					expectLogOff = true;
					expectPassiveCrash = false;
					expectActiveCrash = true;
					expectEvent1On = false;
					expectEvent1Off = true;
					lastRunningAction = row.LogTime;
					lastEvent1On = row;
					break;
				case LogActions.RunningEnded:
					if (expectEvent1Off)
					{
						CheckDuration(ref lastEvent1On, row);
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectEvent1On = true;
					expectEvent1Off = false;
					lastEvent1Off = row;
					break;
				case LogActions.Running2Started:
					if (expectEvent2On)
					{
						CheckDuration(ref lastEvent2Off, row);
						if ((lastLogOn == null) && (lastLogOnWithFollowingCrash != null)) lastLogOn = lastLogOnWithFollowingCrash;
						lastLogOnWithFollowingCrash = null;
						lastActiveCrashFollowingLogOn = null;
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = false;
					expectLogOff = true;
					expectPassiveCrash = false;
					expectActiveCrash = true;
					expectEvent2On = false;
					expectEvent2Off = true;
					lastRunningAction = row.LogTime;
					lastEvent2On = row;
					break;
				case LogActions.RunningEnd:
					if (expectEvent2Off)
					{
						CheckDuration(ref lastEvent2On, row);
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectEvent2On = true;
					expectEvent2Off = false;
					lastEvent2Off = row;
					break;
				case LogActions.MekmOutputEffectiveOn:
					if (expectEffectiveOn)
					{
						CheckDuration(ref lastEffectiveOff, row);
						if ((lastLogOn == null) && (lastLogOnWithFollowingCrash != null)) lastLogOn = lastLogOnWithFollowingCrash;
						lastLogOnWithFollowingCrash = null;
						lastActiveCrashFollowingLogOn = null;
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectLogOn = false;
					expectLogOff = true;
					expectPassiveCrash = false;
					expectActiveCrash = true;
					expectEffectiveOn = false;
					expectEffectiveOff = true;
					lastRunningAction = row.LogTime;
					lastEffectiveOn = row;
					break;
				case LogActions.MekmOutputEffectiveOff:
					if (expectEffectiveOff)
					{
						CheckDuration(ref lastEffectiveOn, row);
					}
					else MarkRowUnplausible(row);
					expectPowerOn = false;
					expectPowerOff = true;
					expectEffectiveOn = true;
					expectEffectiveOff = false;
					lastEffectiveOff = row;
					break;

				// An unexpected garage action gets Duration -1 through SetDurationUnknown and is
				// marked.
				case LogActions.SecurisGarageOpen:
					if (expectGarageOn)
					{
						CheckDuration(ref lastGarageOff, row);
						expectGarageOn = false;
						expectGarageOff = true;
						lastGarageOn = row;
					}
					else
					{
						SetDurationUnknown(row);
						MarkRowUnplausible(row);
					}
					break;
				case LogActions.SecurisGarageClose:
					if (expectGarageOff)
					{
						CheckDuration(ref lastGarageOn, row);
						expectGarageOn = true;
						expectGarageOff = false;
						lastGarageOff = row;
					}
					else
					{
						SetDurationUnknown(row);
						MarkRowUnplausible(row);
					}
					break;
				case LogActions.StateSetLimitsBtr:
				case LogActions.StateLogBtr:
					// Each battery state row closes the previous one, net of the ValueBT and
					// TransponderSpecialExtended3 differences between them, and starts new sums.
					CheckBtrEntry_Duration(lastBtrEntry, row, lastBtrEntryBtrChangedDiff, lastBtrEntryEffChangedDiff);
					lastBtrEntryBtrChangedDiff = 0;
					lastBtrEntryEffChangedDiff = 0;
					lastBtrEntry = row;
					break;
				case LogActions.ValueBT:
					lastBtrEntryBtrChangedDiff += CheckBtrEntry_BtrChangedDuration(row);
					break;
				case LogActions.TransponderSpecialExtended3:
					// The effective-time difference of this row is also added to each open
					// effective diff of power, battery and LogOn.
					long diff=CheckBtrEntry_EffChangedDuration(row);
					lastBtrEntryEffChangedDiff+=diff;
					if (powerEffDiff != null) powerEffDiff += diff;
					if (batteryEffDiff != null) batteryEffDiff+= diff;
					if (logonEffDiff != null) logonEffDiff+= diff;
					break;
				case LogActions.TemperatureAlarmUpperOn:
				case LogActions.TemperatureAlarmLowerOn:
				case LogActions.TemperatureAlarmDiffOn:
				case LogActions.HumidityAlarmUpperOn:
				case LogActions.HumidityAlarmLowerOn:
				case LogActions.HumidityAlarmDiffOn:
				case LogActions.Sensor12AlarmUpperOn:
				case LogActions.Sensor12AlarmLowerOn:
				case LogActions.Sensor12AlarmDiffOn:
					// Looked up in the table built by the first StartPlausibillityCheck of the
					// walk, which runs before any row reaches this switch.
					AlarmOnOffAction aa = AlarmOnActions[(LogActions)row.LogAction];
					if (aa.expectOn)
					{
						CheckDuration(ref aa.lastRowOff, row);
						aa.expectOn = false;
						aa.expectOff = true;
						aa.lastRowOn = row;
					}
					else
					{
						SetDurationUnknown(row);
						MarkRowUnplausible(row);
					}
					break;
				case LogActions.TemperatureAlarmUpperOff:
				case LogActions.TemperatureAlarmLowerOff:
				case LogActions.TemperatureAlarmDiffOff:
				case LogActions.HumidityAlarmUpperOff:
				case LogActions.HumidityAlarmLowerOff:
				case LogActions.HumidityAlarmDiffOff:
				case LogActions.Sensor12AlarmUpperOff:
				case LogActions.Sensor12AlarmLowerOff:
				case LogActions.Sensor12AlarmDiffOff:
					AlarmOnOffAction ab = AlarmOffActions[(LogActions)row.LogAction];
					if (ab.expectOff)
					{
						CheckDuration(ref ab.lastRowOn, row);
						ab.expectOff = false;
						ab.expectOn = true;
						ab.lastRowOff = row;
					}
					else
					{
						SetDurationUnknown(row);
						MarkRowUnplausible(row);
					}
					break;
				case LogActions.StateLogAlarms:
					if ((row.RawData != null) && (row.RawData.Length >= 16))
						foreach (AlarmOnOffAction ao in AlarmOnActions.Values)
						{
							// A clear bit closes an open On interval at this row, and a set bit
							// closes an open Off interval, without changing the expect flags.
							// Example: byte 9 with bit 2 clear ends an open lower temperature
							// alarm.
							if (((row.RawData[ao.StatusRecordByte] & ao.StatusRecordBit) == 0) && (ao.lastRowOn != null))
								CheckDuration(ref ao.lastRowOn, row);
							else if (((row.RawData[ao.StatusRecordByte] & ao.StatusRecordBit) > 0) && (ao.lastRowOff != null))
								CheckDuration(ref ao.lastRowOff, row);
						}
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// Checks a LogOn. An expected LogOn ends the LogOff interval and settles a parked LogOn at
		/// the crash time. An unexpected LogOn right after a LogOn of a master user, while a reset
		/// is expected, marks that previous row ResetCrash instead of this one. The LogOn then
		/// opens its own interval and allows running and LogOff.
		/// </summary>
		private void CheckPlausibillityLogOn(logrow row, logrow prev)
		{
			if (expectLogOn)
			{
				CheckDuration(ref lastLogOff, row);
				if (lastLogOnWithFollowingCrash != null)
				{
					CheckDuration(ref lastLogOnWithFollowingCrash, lastActiveCrashFollowingLogOn);
					CheckDuration(ref lastEvent1On, lastActiveCrashFollowingLogOn);
					CheckDuration(ref lastEvent2On, lastActiveCrashFollowingLogOn);
					CheckDuration(ref lastEffectiveOn, lastActiveCrashFollowingLogOn);
				}
				lastActiveCrashFollowingLogOn = null;
			}
			else if ((prev != null) && expectResetCrash && (prev.LogAction == (byte)LogActions.LogOn) && Dx.GetUserIsMaster(prev.UserID))
				MarkRow(prev, LogCorrectionModes.ResetCrash);
			else
				MarkRowUnplausible(row);

			expectPowerOn = false;
			expectPowerOff = true;
			expectLogOn = false;
			expectLogOff = true;
			expectPassiveCrash = false;
			expectActiveCrash = true;
			expectResetCrash = true;
			expectEffectiveOn = true;
			expectEffectiveOff = false;
			expectEvent1On = true;
			expectEvent1Off = false;
			expectEvent2On = true;
			expectEvent2Off = false;
			lastRunningAction = row.LogTime;
			lastLogOn = row;
			if (F15) logonEffDiff = 0;
		}

		/// <summary>
		/// Checks a crash reset. An expected reset ends the crash, flash lamp and crash contact
		/// intervals; in every case the reset then allows LogOn and crashes and opens its own
		/// interval.
		/// </summary>
		private void CheckPlausibillityResetCrash(logrow row)
		{
			if (expectResetCrash)
			{
				CheckDuration(ref lastActiveCrash, row);
				CheckDuration(ref lastPassiveCrash, row);
				CheckDuration(ref lastFlashLampOn, row);
				CheckDuration(ref lastCrashRelaisOn, row);
			}
			else MarkRowUnplausible(row);
			isFlashLampOn = false;
			expectPowerOn = false;
			expectPowerOff = true;
			expectLogOn = true;
			expectPassiveCrash = true;
			expectActiveCrash = true;
			expectFlashLampOn = false;
			expectCrashRelaisOn = false;
			expectCrashRelaisOnAfterPowerOn = false;
			expectResetCrash = false;
			expectCrashFlashLampTempOff = false;
			lastCrashAction = row.LogTime;
			lastResetCrash = row;
		}

		/// <summary>
		/// Reads two run-time values at offsets 1 and 6 of the raw data through ArrayToRuntime.
		/// Their difference must equal the row's Duration, which is corrected when it differs.
		/// Returns the difference, or 0 for short raw data.
		/// </summary>
		private long CheckBtrEntry_BtrChangedDuration(logrow row)
		{
			if ((row != null)&&(row.RawData.Length >= 16))
			{
				long prevRuntime = MekmHybrid.Hybrid.ArrayToRuntime(row.RawData, 1);
				long diff = MekmHybrid.Hybrid.ArrayToRuntime(row.RawData, 6) - prevRuntime;
				if (row.Duration != diff)
				{
					SetCorrectedDuration(row, (int)diff, null);
				}
				return diff;
			}
			return 0;
		}
		/// <summary>
		/// Same computation for the effective-time row; its result is summed into the open
		/// effective diffs.
		/// </summary>
		private long CheckBtrEntry_EffChangedDuration(logrow row)
		{
			if ((row != null) && (row.RawData.Length >= 16))
			{
				long prevRuntime = MekmHybrid.Hybrid.ArrayToRuntime(row.RawData, 1);
				long diff = MekmHybrid.Hybrid.ArrayToRuntime(row.RawData, 6) - prevRuntime;
				if (row.Duration != diff)
				{
					SetCorrectedDuration(row, (int)diff, null);
				}
				return diff;
			}
			return 0;
		}
		/// <summary>
		/// Sets the durations of the previous battery state row from the run-time change up to this
		/// row: the change at offset 1 minus the ValueBT sum gives Duration, and the change at
		/// offset 6 minus the effective sum gives DurationEff. Example: 1000 to 1600 with a sum of
		/// 100 gives 500.
		/// </summary>
		private void CheckBtrEntry_Duration(logrow rowFrom, logrow rowTo, long diffBtr, long diffEff)
		{
			if ((rowFrom != null) && (rowFrom.RawData.Length >= 16) && (rowTo != null) && (rowTo.RawData.Length >= 16))
			{
				long prevRuntime = MekmHybrid.Hybrid.ArrayToRuntime(rowFrom.RawData, 1);
				int diff1 = (int)(MekmHybrid.Hybrid.ArrayToRuntime(rowTo.RawData, 1) - prevRuntime - diffBtr);
				long prevEffRuntime = MekmHybrid.Hybrid.ArrayToRuntime(rowFrom.RawData, 6);
				int diff2 = (int)(MekmHybrid.Hybrid.ArrayToRuntime(rowTo.RawData, 6) - prevEffRuntime - diffEff);
				if ((rowFrom.Duration != diff1)||(rowFrom.DurationEff != diff2))
				{
					SetCorrectedDurationWithEff(rowFrom, diff1, rowTo.LogTime, diff2);
				}
			}
		}

		/// <summary>
		/// Writes the seconds from rowFrom to rowTo as rowFrom's Duration when it is missing or
		/// differs, with rowTo's time as end time. The division truncates, so 90.9 s gives 90. A
		/// start row with Duration -2 is left as it is. The ref is cleared in every case, so each
		/// interval is closed once.
		/// </summary>
		private void CheckDuration(ref logrow rowFrom, logrow rowTo)
		{
			if ((rowFrom != null) && (rowTo != null))
			{
				if ((rowFrom.Duration != null) && (rowFrom.Duration == -2))
				{
					rowFrom = null;
					return;
				}
				int diff = (int)((rowTo.LogTime.Ticks - rowFrom.LogTime.Ticks) / TimeSpan.TicksPerSecond);
				if ((rowFrom.Duration == null) || (rowFrom.Duration != diff))
				{
					SetCorrectedDuration(rowFrom, diff, rowTo.LogTime);
				}
			}
			rowFrom = null;
		}
		/// <summary>
		/// Variant with effective time. DurationEff is the change of the 24-bit counter in bytes 1
		/// to 3, low byte first, minus diffEff, masked to 24 bits so that a wrap stays positive.
		/// Example: 0xFFFFF0 to 0x000010 with diffEff 0 gives 32. Without diffEff or raw data,
		/// DurationEff is -2. Rows with action 0x7F are recomputed even when their Duration is -2.
		/// </summary>
		private void CheckDuration(ref logrow rowFrom, logrow rowTo, long? diffEff)
		{
			if ((rowFrom != null) && (rowTo != null))
			{
				if (((rowFrom.Duration != null) && ((rowFrom.Duration == -2))) && (rowFrom.LogAction != 0x7F))
				{
					rowFrom = null;
					return;
				}
					int diff = (int)((rowTo.LogTime.Ticks - rowFrom.LogTime.Ticks) / TimeSpan.TicksPerSecond);
					int diff2 = -2;
					if ((diffEff != null) && (rowFrom.RawData != null) && (rowFrom.RawData.Length >= 16) && (rowTo != null) && (rowTo.RawData.Length >= 16))
					{
						int value1 = (((((rowFrom.RawData[3] << 8) + rowFrom.RawData[2]) << 8) + rowFrom.RawData[1]));
						diff2 = (int)(((((rowTo.RawData[3] << 8) + rowTo.RawData[2]) << 8) + rowTo.RawData[1] - (long)value1 - (long)diffEff) & 0x00ffffff);
					}
					if ((rowFrom.Duration == null) || (rowFrom.Duration != diff)||(rowFrom.DurationEff != diff2))
					{
						SetCorrectedDurationWithEff(rowFrom, diff,rowTo.LogTime,diff2);
					}
			}
			rowFrom = null;
		}
		/// <summary>
		/// Settles a LogOn interrupted by an active crash; when only one end row is known, that row
		/// is used. Otherwise a stored duration within 5 s of the time to the crash, or of the time
		/// to the power-off, is kept. If not, the crash time is used when the profile is missing or
		/// locks with the crash, and the power-off time otherwise. Example: LogOn 10:00, crash
		/// 10:10, power-off 10:30: a stored 1795 s is kept, being within 5 s of 1800.
		/// </summary>
		private void CheckDurationSpecial(ref logrow rowLogOn, logrow rowActiveCrash, logrow rowPowerOff)
		{
			if (rowLogOn == null) return;
			if ((rowLogOn.Duration != null) && (rowLogOn.Duration == -2))
			{
				rowLogOn = null;
				return;
			}
			if (rowActiveCrash == null)
			{
				CheckDuration(ref rowLogOn, rowPowerOff);
				return;
			}
			if (rowPowerOff == null)
			{
				CheckDuration(ref rowLogOn, rowActiveCrash);
				return;
			}
			int diff = (int)((rowActiveCrash.LogTime.Ticks - rowLogOn.LogTime.Ticks) / TimeSpan.TicksPerSecond);
			int diff2 = (int)((rowPowerOff.LogTime.Ticks - rowLogOn.LogTime.Ticks) / TimeSpan.TicksPerSecond);
			if ((rowLogOn.Duration == null) || ((Math.Abs(rowLogOn.Duration.Value - diff) > 5) && (Math.Abs(rowLogOn.Duration.Value - diff2)>5)))
			{
				DataSetDx.ProfilesRow ProRow = null;
				try
				{
					ProRow = Dx.GetProfileRow(ModulID);
				}
				catch { }
				if (ProRow == null) 
					SetCorrectedDuration(rowLogOn, diff, rowActiveCrash.LogTime);
				else
				if (ProRow.LockWithCrash)
				{
					SetCorrectedDuration(rowLogOn, diff, rowActiveCrash.LogTime);
				}
				else
				{
					SetCorrectedDuration(rowLogOn, diff2, rowPowerOff.LogTime);
				}
			}
			rowLogOn = null;
		}

		/// <summary>
		/// Sets Duration to NULL in a transaction of its own, unless it is -2. It commits only when
		/// the update changed a row, then writes correction mode 36 and counts the change;
		/// otherwise it rolls back. Exceptions are recorded in RepaireErrors and give false. The
		/// next five writers follow the same pattern.
		/// </summary>
		private bool SetDurationNull(logrow row)
		{
			if (row != null)
				if (row.Duration != -2)
				{
					Connection.Open();
					try
					{
						SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
						Dx.taDxLog.Transaction = Transaction;
						try
						{
							if (Dx.taDxLog.SetDurationNull(ModulID, row.MemPos, row.LogTime) > 0)
							{
								Dx.taDxLog.SetCorrectionMode(36, ModulID, row.MemPos, row.LogTime);
								totalErrorsDone++;
								Check2ChangeCount++;
								Transaction.Commit();
								return true;
							}
							else
							{
								Transaction.Rollback();
								return false;
							}
						}
						catch (Exception ex)
						{
							Transaction.Rollback();
							repairerror err = new repairerror(name, ModulID, ex);
							RepaireErrors.Add(err);
							return false;
						}
						finally
						{
							Dx.taDxLog.Transaction = null;
						}
					}
					finally
					{
						Connection.Close();
					}
				}
			return false;
		}
		/// <summary>
		/// Writes Duration -1 with no end time.
		/// </summary>
		private bool SetDurationUnknown(logrow row)
		{
			if (row != null)
				if (row.Duration != -2)
				{
					Connection.Open();
					try
					{
						SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
						Dx.taDxLog.Transaction = Transaction;
						try
						{
							if (Dx.taDxLog.SetDuration(-1, null, ModulID, row.MemPos, row.LogTime) > 0)
							{
								Dx.taDxLog.SetCorrectionMode(36, ModulID, row.MemPos, row.LogTime);
								totalErrorsDone++;
								Check2ChangeCount++;
								Transaction.Commit();
								return true;
							}
							else
							{
								Transaction.Rollback();
								return false;
							}
						}
						catch (Exception ex)
						{
							Transaction.Rollback();
							repairerror err = new repairerror(name, ModulID, ex);
							RepaireErrors.Add(err);
							return false;
						}
						finally
						{
							Dx.taDxLog.Transaction = null;
						}
					}
					finally
					{
						Connection.Close();
					}
				}
			return false;
		}

		/// <summary>
		/// Writes a duration and an end time; unlike the two writers above, it also overwrites a -2
		/// duration.
		/// </summary>
		private bool SetCorrectedDuration(logrow row, int duration, DateTime? offTime)
		{
			Connection.Open();
			try
			{
				SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
				Dx.taDxLog.Transaction = Transaction;
				try
				{
					if (Dx.taDxLog.SetDuration(duration, offTime, ModulID, row.MemPos, row.LogTime) > 0)
					{
						Dx.taDxLog.SetCorrectionMode(36, ModulID, row.MemPos, row.LogTime);
						totalErrorsDone++;
						Check2ChangeCount++;
						Transaction.Commit();
						return true;
					}
					else
					{
						Transaction.Rollback();
						return false;
					}
				}
				catch (Exception ex)
				{
					Transaction.Rollback();
					repairerror err = new repairerror(name, ModulID, ex);
					RepaireErrors.Add(err);
					return false;
				}
				finally
				{
					Dx.taDxLog.Transaction = null;
				}
			}
			finally
			{
				Connection.Close();
			}
		}

		private bool SetCorrectedDurationWithEff(logrow row, int duration, DateTime? offTime,int durationEff)
		{
			// a is true when the duration changes and b when the effective duration changes; the
			// correction mode written is 44 for both, 43 for the effective one only, and 36
			// otherwise.
			bool a = !((row.Duration != null) && (row.Duration == duration));
			bool b = !((row.DurationEff != null) && (row.DurationEff == durationEff));
			Connection.Open();
			try
			{
				SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
				Dx.taDxLog.Transaction = Transaction;
				try
				{
					if (Dx.taDxLog.SetDurationWithEff(duration, offTime, durationEff, ModulID, row.MemPos, row.LogTime) > 0)
					{
						if (a&b)
							Dx.taDxLog.SetCorrectionMode(44, ModulID, row.MemPos, row.LogTime);
						else if (b)
							Dx.taDxLog.SetCorrectionMode(43, ModulID, row.MemPos, row.LogTime);
						else
							Dx.taDxLog.SetCorrectionMode(36, ModulID, row.MemPos, row.LogTime);
						totalErrorsDone++;
						Check2ChangeCount++;
						Transaction.Commit();
						return true;
					}
					else
					{
						Transaction.Rollback();
						return false;
					}
				}
				catch (Exception ex)
				{
					Transaction.Rollback();
					repairerror err = new repairerror(name, ModulID, ex);
					RepaireErrors.Add(err);
					return false;
				}
				finally
				{
					Dx.taDxLog.Transaction = null;
				}
			}
			finally
			{
				Connection.Close();
			}
		}

		/// <summary>
		/// Writes a new action and correction mode. After the commit the in-memory row is updated,
		/// so later checks of the walk see the corrected action.
		/// </summary>
		private bool SetCorrectedAction(logrow row, LogActions action, LogCorrectionModes logCorrectionMode)
		{
			Connection.Open();
			try
			{
				SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
				Dx.taDxLog.Transaction = Transaction;
				try
				{
					if (Dx.taDxLog.SetLogAction((int)(byte)action, ModulID, row.MemPos, row.LogTime) > 0)
					{
						Dx.taDxLog.SetCorrectionMode((byte)logCorrectionMode, ModulID, row.MemPos, row.LogTime);
						totalErrorsDone++;
						Check2ChangeCount++;
						Transaction.Commit();
						row.LogAction = (byte)action;
						row.LogCorrectionMode = logCorrectionMode;
						return true;
					}
					else
					{
						Transaction.Rollback();
						return false;
					}
				}
				catch (Exception ex)
				{
					Transaction.Rollback();
					repairerror err = new repairerror(name, ModulID, ex);
					RepaireErrors.Add(err);
					return false;
				}
				finally
				{
					Dx.taDxLog.Transaction = null;
				}
			}
			finally
			{
				Connection.Close();
			}
		}

		/// <summary>
		/// Writes a new user and correction mode, and updates the in-memory row after the commit.
		/// </summary>
		private bool SetCorrectedUser(logrow row, Guid UserID, LogCorrectionModes logCorrectionMode)
		{
			Connection.Open();
			try
			{
				SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
				Dx.taDxLog.Transaction = Transaction;
				try
				{
					if (Dx.taDxLog.SetUserID(UserID, ModulID, row.MemPos, row.LogTime) > 0)
					{
						Dx.taDxLog.SetCorrectionMode((byte)logCorrectionMode, ModulID, row.MemPos, row.LogTime);
						totalErrorsDone++;
						Check2ChangeCount++;
						Transaction.Commit();
						row.UserID = UserID;
						row.LogCorrectionMode = logCorrectionMode;
						return true;
					}
					else
					{
						Transaction.Rollback();
						return false;
					}
				}
				catch (Exception ex)
				{
					Transaction.Rollback();
					repairerror err = new repairerror(name, ModulID, ex);
					RepaireErrors.Add(err);
					return false;
				}
				finally
				{
					Dx.taDxLog.Transaction = null;
				}
			}
			finally
			{
				Connection.Close();
			}
		}

		/// <summary>
		/// Marks a row the state machine did not expect, according to its current mark.
		/// SingleDateWrong becomes TimeWarp. An UnexpectedEntry or BatteryEmpty row is instead cut
		/// from its predecessor and its mark cleared to 0. Any other row is marked
		/// UnexpectedEntryAndDate. A mark is counted only when dtCorrections does not hold it from
		/// an earlier run. These writes run outside a transaction.
		/// </summary>
		private void MarkRowUnplausible(logrow row)
		{
			switch (row.LogCorrectionMode)
			{
				case LogCorrectionModes.SingleDateWrong:
					if (Dx.taDxLog.SetCorrectionMode((byte)LogCorrectionModes.TimeWarp, ModulID, row.MemPos, row.LogTime) > 0)
					{
						DataSetDx.DxLogRow instrow = dtCorrections.FindByModulIDMemPosLogTime(ModulID, row.MemPos, row.LogTime);
						if ((instrow == null) || (instrow.CorrectionMode != (int)LogCorrectionModes.TimeWarp))
							IncMarkedErrors(LogCorrectionModes.SingleDateWrong);
						Check2ChangeCount++;
					}
                    row.LogCorrectionMode = LogCorrectionModes.TimeWarp;
                    break;
				case LogCorrectionModes.UnexpectedEntry:
				case LogCorrectionModes.BatteryEmpty:
					if (SetInconsistent(row.prev, row))
					{
						Dx.taDxLog.SetCorrectionMode(0, ModulID, row.MemPos, row.LogTime);
						row.LogCorrectionMode = LogCorrectionModes._OK;
						totalErrorsDone++;
					}
					break;
				default:
					if (Dx.taDxLog.SetCorrectionMode((byte)LogCorrectionModes.UnexpectedEntryAndDate, ModulID, row.MemPos, row.LogTime) > 0)
					{
						DataSetDx.DxLogRow inssrow = dtCorrections.FindByModulIDMemPosLogTime(ModulID, row.MemPos, row.LogTime);
						if ((inssrow == null) || ((inssrow.CorrectionMode != (int)LogCorrectionModes.UnexpectedEntryAndDate) && (inssrow.CorrectionMode!= (int)LogCorrectionModes.TimeWarp)))
							IncMarkedErrors(LogCorrectionModes.UnexpectedEntryAndDate);
						Check2ChangeCount++;
					}
					row.LogCorrectionMode = LogCorrectionModes.UnexpectedEntryAndDate;
					break;
			}
		}

		/// <summary>
		/// Writes a correction mode and counts it when dtCorrections does not already show it; an
		/// earlier TimeWarp also covers UnexpectedEntryAndDate and SingleDateWrong. BatteryEmpty
		/// marks are counted and noted only for rows with the null date. The in-memory mark is set
		/// even when no row was updated.
		/// </summary>
		private void MarkRow(logrow row, LogCorrectionModes LogCorrectionMode)
		{
			if (Dx.taDxLog.SetCorrectionMode((byte)LogCorrectionMode, ModulID, row.MemPos, row.LogTime) > 0)
			{
				if ((LogCorrectionMode != LogCorrectionModes.BatteryEmpty) || (row.LogTime == Globals.NullDate))
				{
					DataSetDx.DxLogRow corrRow = dtCorrections.FindByModulIDMemPosLogTime(ModulID, row.MemPos, row.LogTime);
					if (corrRow == null)
						IncMarkedErrors(LogCorrectionMode);
					else if (corrRow.CorrectionMode != (int)LogCorrectionMode)
					{
						if (!((corrRow.CorrectionMode == (int)LogCorrectionModes.TimeWarp) &&
							((LogCorrectionMode == LogCorrectionModes.UnexpectedEntryAndDate) || (LogCorrectionMode == LogCorrectionModes.SingleDateWrong))))
							IncMarkedErrors(LogCorrectionMode);
					}
					// The mark is noted, so that the second stage marking the row again does not count it twice.
					dtCorrections.Merge(Dx.taDxLog.GetDataByModulIDMemPosLogTime(ModulID, row.MemPos, row.LogTime));
				}
				Check2ChangeCount++;
			}
			row.LogCorrectionMode = LogCorrectionMode;
		}

		/// <summary>
		/// Maps a mark to its total; any other mode is not counted.
		/// </summary>
		private void IncMarkedErrors(LogCorrectionModes LogCorrectionMode)
		{
			switch (LogCorrectionMode)
			{
				case LogCorrectionModes.TimeWarp:
				case LogCorrectionModes.UnexpectedEntryAndDate:
				case LogCorrectionModes.UnexpectedEntry:
					totalErrorsNotCorrectable++;
					break;
				case LogCorrectionModes.MayBeConsistent:
					totalErrorsMaybeConsistent++;
					break;
				case LogCorrectionModes.SingleDateWrong:
					totalErrorsSingleDateWrong++;
					break;
				case LogCorrectionModes.BatteryEmpty:
					totalErrorsBatteryEmpty++;
					break;
				case LogCorrectionModes.ResetCrash:
					totalErrorsMaxBeResetCrashEmpty++;
					break;
			}
		}

		/// <summary>
		/// Cuts the link between row and next in one transaction, making row a chain end and
		/// leaving next unlinked. When next carries SetConsistentManually the manual choice wins:
		/// the link is restored where needed and false is returned. With next null, nothing is
		/// written.
		/// </summary>
		private bool SetInconsistent(logrow row, logrow next)
		{
			Connection.Open();
			try
			{
				SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
				try
				{
					Dx.taDxLog.Transaction = Transaction;
					if (next != null)
					{
						if ((Dx.taDxLog.GetCorrectionMode(ModulID, next.MemPos, next.LogTime) as byte?) == (byte)LogCorrectionModes.SetConsistentManually)
						{
							if (row != null)
							{
								if ((row.LastConsistent) || (!next.Consistent))
								{
									Dx.taDxLog.SetLastConsistent(false, ModulID, row.MemPos, row.LogTime);
									Dx.taDxLog.SetConsistent(true, ModulID, next.MemPos, next.LogTime);
									totalErrorsDone++;
									Check2ChangeCount++;
								}
							}
							Transaction.Commit();
							return false;
						}
						else
						{
							if (row != null)
								Dx.taDxLog.SetLastConsistent(true, ModulID, row.MemPos, row.LogTime);
							Dx.taDxLog.SetConsistent(false, ModulID, next.MemPos, next.LogTime);
							totalErrorsDone++;
							Check2ChangeCount++;
						}
					}
					Transaction.Commit();

				}
				catch (Exception ex)
				{
					Transaction.Rollback();
					repairerror err = new repairerror(name, ModulID, ex);
					RepaireErrors.Add(err);
				}
				finally
				{
					Dx.taDxLog.Transaction = null;
				}
			}
			finally
			{
				Connection.Close();
			}
			return true;
		}

		/// <summary>
		/// Counterpart of SetInconsistent: it links row and next and tags next
		/// _CorrectedMayBeConsistent. When next carries SetInconsistentManually, the cut is
		/// restored where needed and false is returned. A null row or next gives false without any
		/// write.
		/// </summary>
		private bool SetConsistent(logrow row, logrow next)
		{
			if (row == null) return false;
			if (next == null) return false;
			Connection.Open();
			try
			{
				SqlTransaction Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);

				try
				{

					Dx.taDxLog.Transaction = Transaction;

					if ((Dx.taDxLog.GetCorrectionMode(ModulID, next.MemPos, next.LogTime) as byte?) == (byte)LogCorrectionModes.SetInconsistentManually)
					{
						if ((!row.LastConsistent)||(next.Consistent))
						{
							Dx.taDxLog.SetLastConsistent(true, ModulID, row.MemPos, row.LogTime);
							Dx.taDxLog.SetConsistent(false, ModulID, next.MemPos, next.LogTime);
							totalErrorsDone++;
							Check2ChangeCount++;
						}
						Transaction.Commit();
						return false;
					}
					else
					{
						Dx.taDxLog.SetLastConsistent(false, ModulID, row.MemPos, row.LogTime);
						Dx.taDxLog.SetConsistent(true, ModulID, next.MemPos, next.LogTime);
						Dx.taDxLog.SetCorrectionMode((byte)(LogCorrectionModes._CorrectedMayBeConsistent), ModulID, next.MemPos, next.LogTime);
						totalErrorsDone++;
						Check2ChangeCount++;
					}
					Transaction.Commit();

				}
				catch (Exception ex)
				{
					Transaction.Rollback();
					repairerror err = new repairerror(name, ModulID, ex);
					RepaireErrors.Add(err);
				}
				finally
				{
					Dx.taDxLog.Transaction = null;
				}
			}
			finally
			{
				Connection.Close();
			}
			return true;
		}

		/// <summary>
		/// MemPos test for a link in stage two. It is true when next is one below row, when either
		/// MemPos is -1, when next sits at highestCellNr, or when row is at -65535 and next at -4.
		/// Example: 300 to 299 passes, 300 to 298 does not.
		/// </summary>
		private bool mayConsistent(logrow row, logrow next)
		{
			if (next.MemPos == -1) return true;
			if (row.MemPos == -1) return true;
			if (next.MemPos + 1 == row.MemPos) return true;
			if (next.MemPos == highestCellNr) return true;
			if ((row.MemPos == -65535) && (next.MemPos == -4)) return true;
			return false;
		}

		/// <summary>
		/// Judges one window for stage two and returns whether row and next may feed the state
		/// machine. It settles the link flags through CheckConsistent, then looks at time order and
		/// marks next as misdated, unexpected or battery-empty. A chain of rows after a battery
		/// loss is followed through batPrev and batLast.
		/// </summary>
		private bool Check2c(logrow row, logrow next, logrow next2)
		{
			// row is the last battery-empty row, so the chain goes on and next is marked
			// BatteryEmpty too. The chain ends when a link check fails, or when next has a local
			// year after 2002 and is cut from row.
			if (row == batLast)
			{
				if (!CheckConsistent(row, next,next2))
				{
					batPrev = null;
					batLast = null;
					return false;
				}
				DateTime fromDate = next.LogTime;
				fromDate = fromDate.ToLocalTime();
				if (fromDate.Year > 2002)
				if (SetInconsistent(row, next))
				{
					batPrev = null;
					batLast = null;
					return false;
				}
				batLast = next;
				MarkRow(next, LogCorrectionModes.BatteryEmpty);
				return true;
			}
			if (!CheckConsistent(row, next, next2))
			{
				return false;
			}
			// next2 also links to next; when all three rows are in time order the window is
			// plausible.
			if ((next2 != null) && CheckConsistent(next, next2, next2.next))
			{

				if ((IsTimeSequential(next, next2)) && IsTimeSequential(row, next))
				{
					return true;
				}

				// next2 is not earlier than row, so next alone is misdated. It is marked TimeWarp
				// when CountCounterparts finds more than one row with its time and action, and
				// SingleDateWrong otherwise.
				if (next2.LogTime >= row.LogTime)
				{
					int? singleMarCount = Dx.taDxLog.CountCounterparts(ModulID, next.LogTime, (byte)next.LogAction);
					int singleMarCountBorder = 1;
					if ((singleMarCount > singleMarCountBorder) && (singleMarCount != null))
						MarkRow(next, LogCorrectionModes.TimeWarp); //single doppelt mit unterschiedlicher Logreihenfolge
					else
						MarkRow(next, LogCorrectionModes.SingleDateWrong); //single kommt vor und nach
					return true;
				}
				else if (next.LogTime >= row.LogTime)
				{
					return true;
				}
				else
				{
					// A null-date next followed by a next2 in local year 2000 starts a
					// battery-empty chain and makes the window not plausible.
					if ((next.LogTime == Globals.NullDate) && (next2.LogTime != Globals.NullDate))
					{
						DateTime nt = next2.LogTime;
						nt = nt.ToLocalTime();
						if (nt.Year == 2000)
						{
							batPrev = row;
							batLast = next;
							MarkRow(next, LogCorrectionModes.BatteryEmpty);
							return false;
						}
					}
					// A next that is earlier than row but not earlier than row's predecessor is
					// tolerated; otherwise next is marked UnexpectedEntry.
					if ((row.prev != null) && (next.LogTime >= row.prev.LogTime))
					{
						return true;
					}
					MarkRow(next, LogCorrectionModes.UnexpectedEntry);
					return true;
				}
			}
			// Same time tests when next2 does not link to next, without the battery case.
			if (next2 != null)
			{
				if ((IsTimeSequential(next,next2) )&& IsTimeSequential(row,next))
				{
					return true;
				}

				if (next2.LogTime >= row.LogTime)
				{
					int? singleMarCount = Dx.taDxLog.CountCounterparts(ModulID, next.LogTime, (byte)next.LogAction);
					int singleMarCountBorder = 1;
					if ((singleMarCount > singleMarCountBorder) && (singleMarCount != null))
						MarkRow(next, LogCorrectionModes.TimeWarp); //single doppelt mit unterschiedlicher Logreihenfolge
					else
						MarkRow(next, LogCorrectionModes.SingleDateWrong); //single kommt vor und nach
					return true;
				}
				else if (next.LogTime >= row.LogTime)
				{
					return true;
				}
				else
				{
					if ((row.prev != null) && (next.LogTime >= row.prev.LogTime))
					{
						return true;
					}
					MarkRow(next, LogCorrectionModes.UnexpectedEntry);
					return true;
				}
			}
			// Window of two rows at the end of the walk.
			if (next != null)
			{
				if (IsTimeSequential(row, next))
				{
					return true;
				}
				if ((row.prev != null) && (next.LogTime >= row.prev.LogTime))
				{
					return true;
				}
				MarkRow(next, LogCorrectionModes.UnexpectedEntry);
				return true;
			}
			return false;
		}

		/// <summary>
		/// True when to is not earlier than from, or for the clock-change pair TimeIsChanged
		/// followed by SystemTime.
		/// </summary>
		private bool IsTimeSequential(logrow from, logrow to)
		{
			if (to.LogTime >= from.LogTime) return true;
			if (from.LogAction == (byte)LogActions.TimeIsChanged)
				if (to.LogAction == (byte)LogActions.SystemTime)
					return true;
			return false;
		}
		/// <summary>
		/// Brings the link flags of row and next in line with MemPos and time, and returns true
		/// when the link is kept or joined. A MemPos that cannot follow cuts a claimed link. A
		/// chain end followed by an unlinked row is joined when MemPos, order and the span fit;
		/// otherwise next may be marked MayBeConsistent and false is returned. When the two flags
		/// disagree, they are settled by joining or cutting.
		/// </summary>
		private bool CheckConsistent(logrow row, logrow next, logrow next2)
		{
			// A link is claimed when row is not a chain end or next is marked consistent.
			if (!mayConsistent(row, next))
			{
				if ((!row.LastConsistent) || (next.Consistent))
				{
					if (SetInconsistent(row, next))
					{
						totalErrorsDone++;
						return false;
					}
				}
				else
					return false;
			}
			if ((row.LastConsistent) && (!next.Consistent))
			{
				if (next.MemPos + 1 == row.MemPos)
				{
					if (IsTimeSequential(row, next))
					if (next.LogTime < row.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries))
					{
						if (SetConsistent(row, next))
						{
							totalErrorsDone++;
							return true;
						}
					}
					// Without a join, next is marked MayBeConsistent in three cases: within five
					// times the span; when next is later than row and next2 falls back between
					// them; or within 48 hours after row's predecessor.
					if (IsTimeSequential(row, next) && (next.LogTime < row.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries * 5)))
					{
						MarkRow(next, LogCorrectionModes.MayBeConsistent);
					}
					else if (next.LogTime > row.LogTime)
					{
						if ((next2 != null) && (mayConsistent(next, next2)))
							if ((next2.LogTime < next.LogTime) && (next2.LogTime >= row.LogTime))
								MarkRow(next, LogCorrectionModes.MayBeConsistent);
					}
					else if ((row.prev != null) && (mayConsistent(row.prev,row)))
					{
						if (next.LogTime >= row.prev.LogTime)
						{
							if (next.LogTime < row.prev.LogTime.AddHours(48))
								MarkRow(next, LogCorrectionModes.MayBeConsistent);
						}
					}
				}
				return false;
			}
			// Exactly one of the two flags says unlinked. The rows are joined when MemPos and
			// order fit within the span; otherwise the link is cut, and next is marked
			// MayBeConsistent within ten times the span if it claimed a link, or within five times
			// if it did not.
			if ((row.LastConsistent) || (!next.Consistent))
			{
				if ((next.MemPos + 1 == row.MemPos)&&(IsTimeSequential(row, next)))
				{
					if (next.LogTime < row.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries))
					{
						if (SetConsistent(row, next))
						{
							return true;
						}
						return false;
					}
				}
				if (SetInconsistent(row, next))
				{
					if (next.Consistent)
					{
						if ((next.MemPos + 1 == row.MemPos)&&(IsTimeSequential(row, next)))
							if (next.LogTime < row.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries * 10))
								MarkRow(next, LogCorrectionModes.MayBeConsistent);
					}
					else
					{
						if ((next.MemPos + 1 == row.MemPos) && (IsTimeSequential(row, next)))
							if (next.LogTime < row.LogTime.AddSeconds(maxSecondsBetweenTwoConsistentEntries * 5))
								MarkRow(next, LogCorrectionModes.MayBeConsistent);
					}
				}
				return false;
			}
			// Both flags say linked and MemPos fits.
			return true;
		}

		/// <summary>
		/// Corrects actions and users from the raw data of power-on, LogOn, LogOff and
		/// special-entry rows. It first finds the field positions: offsets 0, 6 and 7, or 4, 10 and
		/// 11 when bytes 12 to 15 are not all 0xFF or when the transponder read at 0 is below -1
		/// and the one at 4 is not. When both transponders, or neither, are below -1, the row is
		/// left alone.
		/// </summary>
		private void CheckRawData(logrow row, int ModulTypeVersion, bool ResolveTransponderToUser)
		{
			if (row.RawData == null) return;
		
			LogActions logAction = (LogActions)(byte)row.LogAction;
			switch(logAction)
			{
				case LogActions.PowerOnF15:
				case LogActions.PowerOn:
				case LogActions.LogOff:
				case LogActions.LogOn:
				case LogActions.SpecialEntry:
					int firstbyte = 0;
					int lastbyte = 6;
					int ByteNr6 = 7;
					if (row.RawData.Length >= 16)
					{
						if ((row.RawData[12] != 255) || (row.RawData[13] != 255) ||
							(row.RawData[14] != 255) || (row.RawData[15] != 255))
						{
							firstbyte += 4;
							lastbyte += 4;
							ByteNr6 += 4;
						}
						else
						{
							long temp1 = MekmHybrid.Hybrid.UnpackTransponder(row.RawData, 0);
							long temp2 = MekmHybrid.Hybrid.UnpackTransponder(row.RawData, 4);
							if ((temp1 < -1) && (temp2 >= -1))
							{
								firstbyte += 4;
								lastbyte += 4;
								ByteNr6 += 4;
							}
							else if ((temp1 < -1) && (temp2 < -1))
							{
								return;
							}
							else if ((temp1 >= -1) && (temp2 >= -1))
							{
								return;
							}
						}
					}
					logAction = (LogActions)(byte)row.LogAction;
					switch (logAction)
					{
						case LogActions.PowerOn:
							// Flag bits in byte ByteNr6 are ignored when that byte is 0xFF. Bits
							// 0x50 together turn a power-on into PowerOnPF469, and bit 0x10 alone
							// turns PowerOnF15 into PowerOn.
							if ((row.RawData.Length > ByteNr6) && ((row.RawData[ByteNr6] & 0x50) == 0x50) && (row.RawData[ByteNr6] != 0xFF))
							{
								SetCorrectedAction(row, LogActions.PowerOnPF469, LogCorrectionModes._CorrectedUnexpectedEntry);
							}
							break;
						case LogActions.PowerOnF15:
							if ((row.RawData.Length > ByteNr6) && ((row.RawData[ByteNr6] & 0x50) == 0x50) && (row.RawData[ByteNr6] != 0xFF))
							{
								SetCorrectedAction(row, LogActions.PowerOnPF469, LogCorrectionModes._CorrectedUnexpectedEntry);
							}
							else if ((row.RawData.Length > ByteNr6) && ((row.RawData[ByteNr6] & 0x10) == 0x10) && (row.RawData[ByteNr6] != 0xFF))
							{
								SetCorrectedAction(row, LogActions.PowerOn, LogCorrectionModes._CorrectedUnexpectedEntry);
							}
							break;
						case LogActions.LogOn:
							if (row.RawData.Length >= ByteNr6)
							{
								long transponder = MekmHybrid.Hybrid.UnpackTransponder(row.RawData, firstbyte);
								// Transponder numbers below 512, except 258 and 277, go to
								// CorrectSpecialTransponder. Numbers above 512 name a user, who is
								// looked up as of the row time and corrected when different.
								// Exactly 512 takes neither branch.
								if ((transponder < 512) && (transponder != 258) && (transponder != 277))
								{
									CorrectSpecialTransponder(row, ref transponder, lastbyte, ByteNr6, ModulTypeVersion);
									break;
								}
								if (transponder > 512)
								{
									Guid? userGuid = Guid.Empty;
									Guid userID = Du.GetUserID(transponder, row.LogTime, ref userGuid);
									if (userID != row.UserID)
										SetCorrectedUser(row, userID, LogCorrectionModes._CorrectedUserID);
								}
							}
							// Bit 0x20 turns the row into ResetCrashAlarm.
							if ((row.RawData.Length > ByteNr6) && ((row.RawData[ByteNr6] & 0x20) == 0x20) && (row.RawData[ByteNr6] != 0xFF))
							{
								SetCorrectedAction(row, LogActions.ResetCrashAlarm, LogCorrectionModes._CorrectedResetCrash);
							}
							break;
						case LogActions.LogOff:
							if (row.RawData.Length >= ByteNr6)
							{
								long transponder = MekmHybrid.Hybrid.UnpackTransponder(row.RawData, firstbyte);
								if ((transponder < 512) && (transponder != 258) && (transponder != 277))
								{
									CorrectSpecialTransponder(row, ref transponder, lastbyte, ByteNr6, ModulTypeVersion);
									break;
								}
								// Bit 0 of the byte at lastbyte turns a LogOff into a LogOn.
								if ((row.RawData[lastbyte] & 1) == 1)
								{
									SetCorrectedAction(row, LogActions.LogOn, LogCorrectionModes._CorrectedPowerOffMissing_ChangeToLogOff);
								}
								if (transponder > 512)
								{
									Guid? userGuid = Guid.Empty;
									Guid userID = Du.GetUserID(transponder, row.LogTime, ref userGuid);
									if (userID != row.UserID)
										SetCorrectedUser(row, userID, LogCorrectionModes._CorrectedUserID);
								}
							}
							if ((row.RawData.Length > ByteNr6) && ((row.RawData[ByteNr6] & 0x20) == 0x20) && (row.RawData[ByteNr6] != 0xFF))
							{
								SetCorrectedAction(row, LogActions.ResetCrashAlarm, LogCorrectionModes._CorrectedResetCrash);
							}
							break;
						case LogActions.SpecialEntry:
							if (row.RawData.Length >= ByteNr6)
							{
								// A zero first byte is read as a special transponder. Any other
								// value except 0xFF gives the entry code -(byte + 100); for
								// example, 5 gives -105.
								if (row.RawData[firstbyte] == 0)
								{
									long transponder = MekmHybrid.Hybrid.UnpackTransponder(row.RawData, firstbyte);
									if ((transponder < 512) && (transponder != 258) && (transponder != 277))
									{
										CorrectSpecialTransponder(row, ref transponder, lastbyte, ByteNr6, ModulTypeVersion);
									}
								}
								else if (row.RawData[0] != 255)
								{
									long entry = -1 * (row.RawData[0] + 100);
									CorrectSpecialEntry(row, ref entry, lastbyte, ByteNr6, ModulTypeVersion);
								}
							}
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Asks GetSpecialAction for the action of a special transponder and, when it differs,
		/// writes Duration -2 and the new action. Running start or end actions are not applied to
		/// rows whose action is 158 or 159.
		/// </summary>
		private void CorrectSpecialTransponder(logrow row, ref long transponder, int B6, int B7, int ModulTypeVersion)
		{
			LogSubActions? subAction = null;
			LogActions action = MekmHybrid.Hybrid.GetSpecialAction(ref subAction, transponder, row.RawData, B6, B7, ModulTypeVersion, 0);
			if ((byte)action != row.LogAction)
			{
				switch (action)
				{
					case LogActions.Running1Started:
					case LogActions.RunningEnded:
					case LogActions.Running2Started:
					case LogActions.RunningEnd:
						if ((row.LogAction == 158) || (row.LogAction == 159)) return;
						break;
				}
				SetCorrectedDuration(row, -2, null);
				SetCorrectedAction(row, action, LogCorrectionModes._CorrectedSpecialTransponder);
			}
		}

		/// <summary>
		/// Same for special entries. Actions 128 to 131 get as Duration the seconds between the two
		/// packed times at offsets 8 and 12; every other action except SpecialEntry gets -2.
		/// </summary>
		private void CorrectSpecialEntry(logrow row, ref long transponder, int B6, int B7, int ModulTypeVersion)
		{
			LogSubActions? subAction = null;
			LogActions action = MekmHybrid.Hybrid.GetSpecialAction(ref subAction, transponder, row.RawData, B6, B7, ModulTypeVersion, 0);
			if ((byte)action != row.LogAction)
			{
				if (((byte)action >= 128) && ((byte)action <= 131))
				{
					DateTime fromTime = MekmHybrid.Hybrid.UnPackDateTime(row.RawData, 8);
					DateTime toTime = MekmHybrid.Hybrid.UnPackDateTime(row.RawData, 12);
					int duration = (int)((toTime.Ticks - fromTime.Ticks) / TimeSpan.TicksPerSecond);
					SetCorrectedDuration(row, duration, null);
					SetCorrectedAction(row, action, LogCorrectionModes._CorrectedSpecialTransponder);
				}
				else if (action != LogActions.SpecialEntry)
				{
					SetCorrectedDuration(row, -2, null);
					SetCorrectedAction(row, action, LogCorrectionModes._CorrectedSpecialTransponder);
				}
			}
		}

	}
}
