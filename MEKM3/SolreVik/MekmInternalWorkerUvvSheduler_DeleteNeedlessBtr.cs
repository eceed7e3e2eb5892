/*
 * Thins out a module's DxBtr rows of the Cyclic, PowerOn, Midnight and ManualPowerOn states. For
 * each DxBtrMax row, DeleteNeedlessBtr deletes those rows batch by batch. In each batch's
 * transaction, WriteBtr writes summary rows derived from the batch: cyclic midnight, power-on
 * after midnight, first power-on of day, filled midnight and manual power on or off. The caller
 * owns the connection and DsysConfig. The method returns false when it stops early on the time
 * limit or on Abort; otherwise it returns true, even when some modules failed and were reported
 * through ErrorMessage.
 */
using log4net;
using MEKM3;
using NorlaRix;
using ValsaRa;
using MekmTranslator;
using System;
using System.Data.SqlClient;
using System.Threading;

namespace SolreVik
{
    internal class MekmInternalWorkerUvvSheduler_DeleteNeedlessBtr : IDisposable
    {
        /// <summary>
        /// A batch that loads TOP rows or more makes the module's loop run again; a smaller batch
        /// ends it.
        /// </summary>
        private const int TOP = 1000; // Lösche pro Iteration X Einträge
        private SqlConnection Connection;
        private MekmDsysConfig DsysConfig;
        /// <summary>
        /// Works on the caller's connection; each batch assigns its own transaction before use.
        /// </summary>
        private DataSetAutoDeleteTableAdapters.DxBtrTableAdapter taBtr;
        /// <summary>
        /// Retention in days, subtracted from the cutoff; for example, 30 moves the cutoff 30 days
        /// back.
        /// </summary>
        private int Days;
        /// <summary>
        /// Volatile so a write through Abort from another thread is seen by the running loop, which
        /// checks it after every row and after every module.
        /// </summary>
        private volatile bool abort = false;
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        /// <summary>
        /// Only the table adapter is created here, on the given connection, which stays closed
        /// until DeleteNeedlessBtr opens it.
        /// </summary>
        public MekmInternalWorkerUvvSheduler_DeleteNeedlessBtr(SqlConnection Connection, MekmDsysConfig DsysConfig, int Days)
        {
            this.Connection = Connection;
            this.DsysConfig = DsysConfig;
            this.Days = Days;

            this.taBtr = new SolreVik.DataSetAutoDeleteTableAdapters.DxBtrTableAdapter();
            this.taBtr.Connection = this.Connection;
        }

        /// <summary>
        /// Disposes only the adapter; Connection and DsysConfig belong to the caller and are left
        /// as they are.
        /// </summary>
        public void Dispose()
        {
            if (taBtr != null)
            {
                taBtr.Dispose();
                taBtr = null;
            }
        }

        public bool Abort
        {
            get
            {
                return abort;
            }
            set
            {
                abort = value;
            }
        }

        /// <summary>
        /// Does nothing without subscribers. An ObjectDisposedException from a handler is
        /// swallowed; any other exception propagates to the caller.
        /// </summary>
        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (ErrorMessage != null)
            {
                try
                {
                    ErrorMessage(this, e);
                }
                catch (ObjectDisposedException)
                { }
            }
        }

        /// <summary>
        /// Inserts a CyclicMidnight copy only if CountExisting finds no row with the same module,
        /// state, time and both counters; a null count counts as zero.
        /// </summary>
        private void WriteBtrValueCyclicMidnight(DataSetAutoDelete.DxBtrRow btr)
        {
            if ((taBtr.CountExisting(btr.ModulID, (byte)BtrStateTypes.BtrValueCyclicMidnight, btr.BtrTime, btr.RuntimeCounter, btr.EffectiveCounter) ?? 0) == 0)
            {
                WriteBtr(btr, BtrStateTypes.BtrValueCyclicMidnight);
            }
        }
        private void WriteBtrValuePowerOnAfterMidnight(DataSetAutoDelete.DxBtrRow btr)
        {
            WriteBtr(btr, BtrStateTypes.BtrValuePowerOnAfterMidnight);
        }
        private void WriteBtr(DataSetAutoDelete.DxBtrRow btr, BtrStateTypes Stat)
        {
            WriteBtr(btr, Stat, btr.BtrTime);
        }
        /// <summary>
        /// Inserts a copy of btr with state Stat and time BtrTime, passing each Btr and Eff column
        /// as null when the row holds DBNull. Error 2627, SQL Server's primary key or unique
        /// constraint violation, means the row already exists, so the row is updated with the same
        /// values instead. Every other SqlException is rethrown, as is any exception from Update.
        /// </summary>
        private void WriteBtr(DataSetAutoDelete.DxBtrRow btr, BtrStateTypes Stat, DateTime BtrTime)
        {
            try
            {
                taBtr.Insert(btr.ModulID, btr.OrderID
                           , (byte)Stat
                           , BtrTime, btr.RuntimeCounter, btr.EffectiveCounter
                           , btr.Btr1Stat, (btr.IsBtr1Null() ? new long?() : btr.Btr1), (btr.IsEff1Null() ? new long?() : btr.Eff1)
                           , btr.Btr2Stat, (btr.IsBtr2Null() ? new long?() : btr.Btr2), (btr.IsEff2Null() ? new long?() : btr.Eff2)
                           , btr.Btr3Stat, (btr.IsBtr3Null() ? new long?() : btr.Btr3), (btr.IsEff3Null() ? new long?() : btr.Eff3)
                           , btr.Btr4Stat, (btr.IsBtr4Null() ? new long?() : btr.Btr4), (btr.IsEff4Null() ? new long?() : btr.Eff4)
                           , btr.Btr5Stat, (btr.IsBtr5Null() ? new long?() : btr.Btr5), (btr.IsEff5Null() ? new long?() : btr.Eff5)
                );
            }
            catch (SqlException sqlEx)
            {
                if (sqlEx.Number == 2627) //Eintrag wurde in einem anderen Worker gelesen
                {
                    taBtr.Update(btr.RuntimeCounter, btr.EffectiveCounter
                               , btr.Btr1Stat, (btr.IsBtr1Null() ? new long?() : btr.Btr1), (btr.IsEff1Null() ? new long?() : btr.Eff1)
                               , btr.Btr2Stat, (btr.IsBtr2Null() ? new long?() : btr.Btr2), (btr.IsEff2Null() ? new long?() : btr.Eff2)
                               , btr.Btr3Stat, (btr.IsBtr3Null() ? new long?() : btr.Btr3), (btr.IsEff3Null() ? new long?() : btr.Eff3)
                               , btr.Btr4Stat, (btr.IsBtr4Null() ? new long?() : btr.Btr4), (btr.IsEff4Null() ? new long?() : btr.Eff4)
                               , btr.Btr5Stat, (btr.IsBtr5Null() ? new long?() : btr.Btr5), (btr.IsEff5Null() ? new long?() : btr.Eff5)
                               , btr.ModulID, btr.OrderID, (byte)Stat, BtrTime
                    );
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Opens Connection, which must be closed on entry, lowers the deadlock priority and reads
        /// every DxBtrMax row up front. For each module it computes a cutoff and runs batches until
        /// one comes back smaller than TOP or fails. The finally restores the priority and closes
        /// the connection on every exit path, including the early returns.
        /// </summary>
        public bool DeleteNeedlessBtr()
        {
            DateTime begin = DateTime.Now;
            try
            {
                Connection.Open();
                using (DataSetAutoDelete.DxBtrMaxDataTable btrMaxDt = new DataSetAutoDelete.DxBtrMaxDataTable())
                using (DataSetAutoDelete.DxBtrDataTable btrDt = new DataSetAutoDelete.DxBtrDataTable())
                {
                    // Makes this session the preferred deadlock victim, which surfaces as
                    // SqlException 1205, handled below. The finally sets it back to NORMAL because
                    // the setting belongs to the session.
                    using (SqlCommand cmd = new SqlCommand("SET DEADLOCK_PRIORITY LOW", Connection))
                    {
                        cmd.ExecuteNonQuery();
                    }

                    using (DataSetAutoDeleteTableAdapters.DxBtrMaxTableAdapter taBtrMax = new SolreVik.DataSetAutoDeleteTableAdapters.DxBtrMaxTableAdapter())
                    {
                        taBtrMax.Connection = Connection;
                        taBtrMax.Fill(btrMaxDt);
                    }

                    foreach (DataSetAutoDelete.DxBtrMaxRow modOrd in btrMaxDt)
                    {
                        DateTime timeStart;
                        DateTime now = DateTime.Now;

                        // 3,000,000,000 ticks at 10,000,000 per second is 300 seconds. The check
                        // runs only before each module, so one module's batches can run past the
                        // limit.
                        if (now.Ticks - begin.Ticks > 3000000000) // nach 5 min unterbrechen
                        {
                            return false;
                        }

                        // The cutoff is the earlier of the run start and the module's BtrTime,
                        // moved back by Days; for example, a start on 1 March, a BtrTime of 10
                        // February and Days 30 give 11 January.
                        timeStart = begin;
                        if (modOrd.BtrTime < timeStart)
                        {
                            timeStart = modOrd.BtrTime;
                        }
                        timeStart = timeStart.AddDays(-1 * Days);

                        do
                        {
                            int rowCount = 0;
                            // Each batch has its own Serializable transaction, so the delete and
                            // the summary rows written from that batch commit or roll back
                            // together.
                            using (SqlTransaction trans = Connection.BeginTransaction(System.Data.IsolationLevel.Serializable))
                            {
                                try
                                {
                                    taBtr.Transaction = trans;
                                    // Loads up to TOP rows of the four listed states for this
                                    // module and cutoff into btrDt.
                                    taBtr.Fill(btrDt, TOP, modOrd.ModulID, timeStart, (byte)BtrStateTypes.BtrValueCyclic, (byte)BtrStateTypes.BtrValuePowerOn, (byte)BtrStateTypes.BtrValueMidnight, (byte)BtrStateTypes.BtrValueManualPowerOn);
                                    if (btrDt.Count > 0)
                                    {
                                        // The last loaded row's BtrTime bounds the delete, while
                                        // the loaded rows stay in btrDt for the summary pass
                                        // below.
                                        rowCount = taBtr.DeleteModul(modOrd.ModulID, btrDt[btrDt.Count - 1].BtrTime, (byte)BtrStateTypes.BtrValueCyclic, (byte)BtrStateTypes.BtrValuePowerOn, (byte)BtrStateTypes.BtrValueMidnight, (byte)BtrStateTypes.BtrValueManualPowerOn);

                                        {
                                            // Per-batch state. lastCyclicMidnightDt is the local
                                            // date of the latest Cyclic row or paired Midnight
                                            // row, starting at tick 0. prevManualPowerOn is a
                                            // ManualPowerOn row waiting for the row after it.
                                            // lastCyclicMidnight is the latest PowerOn row, and
                                            // lastWrittenTodayEntry is the PowerOn row last
                                            // written as FirstPowerOnOfDay.
                                            DateTime lastCyclicMidnightDt = new DateTime(0);
                                            DataSetAutoDelete.DxBtrRow prevManualPowerOn = null;
                                            DataSetAutoDelete.DxBtrRow lastCyclicMidnight = null;
                                            DataSetAutoDelete.DxBtrRow lastWrittenTodayEntry = null;

                                            foreach (DataSetAutoDelete.DxBtrRow btr in btrDt)
                                            {
                                                // The row after a pending ManualPowerOn settles it.
                                                // A Midnight row with equal runtime and effective
                                                // counters is paired with it; any other row closes
                                                // it as ManualPowerOff.
                                                if (prevManualPowerOn != null)
                                                {
                                                    if (btr.Stat == (byte)BtrStateTypes.BtrValueMidnight
                                                        && btr.RuntimeCounter == prevManualPowerOn.RuntimeCounter
                                                        && btr.EffectiveCounter == prevManualPowerOn.EffectiveCounter)
                                                    {
                                                        lastCyclicMidnightDt = btr.BtrTime.ToLocalTime().Date;
                                                        // recordTime moves one day on when the power-on's
                                                        // BtrTime has any time-of-day part, and integer
                                                        // division turns the tick difference into whole
                                                        // days. Example: a power-on on the 3rd at 14:00
                                                        // gives the 4th. A Midnight row on the 8th is 4 days
                                                        // later, above 2, so ManualPowerOff and
                                                        // PowerOnAfterMidnight are written. A Midnight row
                                                        // on the 5th instead fills one CyclicMidnightFilled
                                                        // row per day from the 4th while recordTime is
                                                        // before its BtrTime.
                                                        DateTime recordTime = prevManualPowerOn.BtrTime.ToLocalTime().Date;
                                                        if (prevManualPowerOn.BtrTime.TimeOfDay.Ticks > 0)
                                                        {
                                                            recordTime = recordTime.AddDays(1);
                                                        }
                                                        if ((btr.BtrTime.ToLocalTime().Date.Ticks - recordTime.Ticks) / TimeSpan.TicksPerDay > 2)
                                                        {
                                                            // Mehr als 2 Tage später
                                                            // schreibe Ausfall-Eintrag und neuen POWER_ON_AFTER_MIDNIGHT
                                                            WriteBtr(prevManualPowerOn, BtrStateTypes.BtrValueManualPowerOff);
                                                            WriteBtrValuePowerOnAfterMidnight(btr);
                                                        }
                                                        else
                                                        {
                                                            while (recordTime < btr.BtrTime)
                                                            {
                                                                try
                                                                {
                                                                    // Filled rows carry the Midnight row's counters,
                                                                    // with each filled midnight converted back to UTC; a
                                                                    // 2627 reaching this catch is ignored and filling
                                                                    // goes on.
                                                                    WriteBtr(btr, BtrStateTypes.BtrValueCyclicMidnightFilled, recordTime.ToUniversalTime());
                                                                }
                                                                catch (SqlException sqlEx)
                                                                {
                                                                    if (sqlEx.Number != 2627)
                                                                    {
                                                                        throw;
                                                                    }
                                                                }
                                                                recordTime = recordTime.AddDays(1);
                                                            }
                                                        }
                                                        // The paired Midnight row is used up here and skips
                                                        // the state handling below.
                                                        prevManualPowerOn = null;
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // The pending power-on is written back as
                                                        // ManualPowerOff, and the current row still goes
                                                        // through the checks below.
                                                        WriteBtr(prevManualPowerOn, BtrStateTypes.BtrValueManualPowerOff);
                                                        prevManualPowerOn = null;
                                                    }
                                                }

                                                // A Cyclic row marks its local day as covered. Only
                                                // a Cyclic row within 10 seconds after local
                                                // midnight produces a CyclicMidnight row, and
                                                // WriteBtrValueCyclicMidnight skips it if one
                                                // already exists.
                                                if (btr.Stat == (byte)BtrStateTypes.BtrValueCyclic)
                                                {
                                                    lastCyclicMidnightDt = btr.BtrTime.ToLocalTime().Date;
                                                    // Schreibe den allerersten Mitternachts eintrag, aber nur
                                                    // wenn dieser kurz nach Mitternacht ist.
                                                    if (btr.BtrTime.ToLocalTime().TimeOfDay.TotalSeconds < 10)
                                                    {
                                                        WriteBtrValueCyclicMidnight(btr);
                                                    }
                                                }
                                                else if (btr.Stat == (byte)BtrStateTypes.BtrValueMidnight)
                                                {
                                                    // An unpaired Midnight row becomes
                                                    // PowerOnAfterMidnight.
                                                    WriteBtrValuePowerOnAfterMidnight(btr);
                                                }
                                                else if (btr.Stat == (byte)BtrStateTypes.BtrValueManualPowerOn)
                                                {
                                                    // Held back until the next row, or until the end of
                                                    // the batch.
                                                    prevManualPowerOn = btr;
                                                }
                                                else if (btr.Stat == (byte)BtrStateTypes.BtrValuePowerOn)
                                                {
                                                    // A PowerOn on a local day without a Cyclic row is
                                                    // handled two ways. With no earlier PowerOn in this
                                                    // batch, FirstPowerOnOfDay is written unless the
                                                    // database already holds one of the four summary
                                                    // states earlier on the same local day. With an
                                                    // earlier PowerOn on a previous day, that row (if
                                                    // not yet written) and this one are both written as
                                                    // FirstPowerOnOfDay. A later PowerOn on the same day
                                                    // writes nothing.
                                                    if (btr.BtrTime.ToLocalTime().Date != lastCyclicMidnightDt)
                                                    {
                                                        // Prüfe, ob nun auswertungen vorliegen, die Mitternacht ersetzen
                                                        if (lastCyclicMidnight == null)
                                                        {
                                                            // Suche nach frühren Werten
                                                            DataSetAutoDelete.DxBtrDataTable lastValueDt = taBtr.GetLastStatBefore(modOrd.ModulID, btr.BtrTime, (byte)BtrStateTypes.BtrValueFirstPowerOnOfDay, (byte)BtrStateTypes.BtrValueCyclicMidnightFilled, (byte)BtrStateTypes.BtrValuePowerOnAfterMidnight, (byte)BtrStateTypes.BtrValueCyclicMidnight);
                                                            if (lastValueDt.Count > 0 && lastValueDt[0].BtrTime.ToLocalTime().Date == btr.BtrTime.ToLocalTime().Date)
                                                            {
                                                                // Keine Mitternachtsmeldung einfügen                                                            
                                                            }
                                                            else
                                                            {
                                                                WriteBtr(btr, BtrStateTypes.BtrValueFirstPowerOnOfDay);
                                                                lastWrittenTodayEntry = btr;
                                                            }
                                                        }
                                                        else if (btr.BtrTime.ToLocalTime().Date > lastCyclicMidnight.BtrTime.ToLocalTime().Date)
                                                        {
                                                            if (lastCyclicMidnight != lastWrittenTodayEntry)
                                                            {
                                                                WriteBtr(lastCyclicMidnight, BtrStateTypes.BtrValueFirstPowerOnOfDay);
                                                            }
                                                            WriteBtr(btr, BtrStateTypes.BtrValueFirstPowerOnOfDay);
                                                            lastWrittenTodayEntry = btr;
                                                        }
                                                    }
                                                    // Every PowerOn row becomes the latest one, whether
                                                    // or not it was written.
                                                    lastCyclicMidnight = btr;
                                                }
                                                // Abort is checked after every row; the rollback
                                                // undoes this batch's delete and summary rows.
                                                if (abort)
                                                {
                                                    trans.Rollback();
                                                    return false;
                                                }
                                            }
                                            // A ManualPowerOn still pending at the end of the
                                            // batch is re-inserted with its own state after the
                                            // delete above.
                                            if (prevManualPowerOn != null)
                                            {
                                                WriteBtr(prevManualPowerOn, BtrStateTypes.BtrValueManualPowerOn);
                                            }
                                            // The latest PowerOn row, unless it was already
                                            // written as FirstPowerOnOfDay, is re-inserted as
                                            // PowerOn after the delete.
                                            if (lastCyclicMidnight != null && lastCyclicMidnight != lastWrittenTodayEntry)
                                            {
                                                WriteBtr(lastCyclicMidnight, BtrStateTypes.BtrValuePowerOn);
                                            }
                                        }
                                    }
                                    trans.Commit();
                                }
                                catch (SqlException se) when (se.Number == 1205)
                                {
                                    // Transactionlevel tinmeout
                                    try
                                    {
                                        // Rollback can throw InvalidOperationException when the
                                        // server has already ended the transaction, as after a
                                        // deadlock; it is ignored.
                                        trans.Rollback();
                                    }
                                    catch (System.InvalidOperationException)
                                    {
                                        // Nur Rollback, um alles zuzumachen
                                    }
                                    try
                                    {
                                        // Stores the message in the AutoDeleteError parameter; a
                                        // failure there is ignored so the error report below still
                                        // goes out.
                                        DsysConfig.SetParamValue("AutoDeleteError", se.Message, false);
                                    }
                                    catch
                                    {
                                    }
                                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_UVV_AUTODELETE_BTR, WorkerMessageType.Error, MekmDerror.ErrorLogSources.UVV, "AutoDeleteBtr", modOrd.ModulID, AlroLor.SourceCompanyTypes.SELRONIA, se.Message, se));
                                    // Leaves only this module's batch loop; the foreach moves on
                                    // to the next module, and the method can still return true.
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    try
                                    {
                                        trans.Rollback();
                                    }
                                    catch (System.InvalidOperationException)
                                    {
                                        // Nur Rollback, um alles zuzumachen
                                    }
                                    try
                                    {
                                        DsysConfig.SetParamValue("AutoDeleteError", ex.Message, false);
                                    }
                                    catch
                                    {
                                    }
                                    // Any other exception is handled the same way but reported as
                                    // Info instead of Error.
                                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_UVV_AUTODELETE_BTR, WorkerMessageType.Info, MekmDerror.ErrorLogSources.UVV, "AutoDeleteBtr", modOrd.ModulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                                    break;
                                }
                            }
                            // Pauses briefly after a batch that deleted rows; the loop below
                            // repeats for the same module only while the last batch was full.
                            if (rowCount > 0)
                            {
                                Thread.Sleep(50);
                            }
                        }
                        while (btrDt.Count >= TOP);

                        // Abort is also checked between modules, which covers modules whose
                        // batches loaded no rows.
                        if (abort)
                        {
                            return false;
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    // Restores the session default; errors are ignored so Close still runs.
                    using (SqlCommand cmd = new SqlCommand("SET DEADLOCK_PRIORITY NORMAL", Connection))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                catch { }
                Connection.Close();
            }
            // Reached only after every module row was processed, including modules whose batch
            // loop ended with an error.
            return true;
        }
    }
}
