/*
 * Compresses and deletes old GPS rows per module on a background thread. StartWorker opens a SQL
 * connection and the GPS, error and configuration objects, subscribes to notifications and starts
 * WorkerThreadMain, which disposes those objects when it ends. Each pass reloads the GPS settings
 * when dsysConfigChanged is set and locks the next due module in XGPS_State. It merges that
 * module's points lying under one kilometre from the previous kept point, in batches of up to
 * 10000 rows, and deletes rows past the deletion age. It then sets the module's next compression
 * time and releases its lock. Between passes the thread waits on WakeTaskEvent, which StoppWorker
 * sets together with stoppWorker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;
using static ValsaRa.DataSetGps;
using ValsaRa.DataSetGpsTableAdapters;
using static ValsaRa.MekmDx;
using static ValsaRa.MekmDerror;
using MekmTranslator;



namespace SolreVik
{



    public partial class MekmInternalWorkerCompressGps : MekmWorker, IDisposable
    {
        protected SqlConnection Connection;
        protected MekmTcpNotifyClient MekmNotifyClient;
        protected MekmDGps DGps;
        protected MekmDerror Derror;
        protected MekmDsysConfig DsysConfig;
        /// <summary>
        /// Set true when the thread starts, so the first pass reads the GPS settings; the thread
        /// clears it after each reload.
        /// </summary>
        private bool dsysConfigChanged;
        private string SqlConnectionString;
        /// <summary>
        /// Used only to append a numeric suffix to the worker name, so several instances get
        /// distinct names.
        /// </summary>
        private readonly int Index;

        protected Thread WorkerThread;
        /// <summary>
        /// Volatile because StoppWorker or KillWorker write it on the caller's thread while the
        /// worker thread reads it between steps.
        /// </summary>
        private volatile bool stoppWorker;
        /// <summary>
        /// Auto-reset, so one Set ends exactly one wait and the next wait blocks again.
        /// </summary>
        private AutoResetEvent WakeTaskEvent = new AutoResetEvent(false);




        public MekmInternalWorkerCompressGps(Guid WorkerID, int index, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient)
            : base(WorkerID, ConnectionDrivers.CompressGps, MekmLanguages.TranslateEnum(ConnectionDrivers.CompressGps) + index.ToString(),
            MekmLanguages.TranslateEnum(ConnectionDrivers.CompressGps), "", "", false)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.Index = index;
        }



        /// <summary>
        /// A running thread is aborted before disposing, since the thread's own finally block
        /// disposes the same objects. Each dispose is wrapped so one failure does not skip the
        /// rest, and each field is cleared to null.
        /// </summary>
        public override void Dispose()
        {
            if (WorkerThread != null && WorkerThread.IsAlive) WorkerThread.Abort();

            try
            {
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }

            if (Derror != null) { try { Derror.Dispose(); } catch { } }
            Derror = null;

            if (DGps != null) { try { DGps.Dispose(); } catch { } }
            DGps = null;

            if (DsysConfig != null) { try { DsysConfig.Dispose(); } catch { } }
            DsysConfig = null;

            if (Connection != null) { try { Connection.Dispose(); } catch { } }
            Connection = null;
        }


        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            // A second start while the thread runs returns this message without creating new
            // objects.
            if (WorkerThread != null && WorkerThread.IsAlive) return MekmDriversCommonTranslation.DriverAlreadyRunning;
            // Reset here because a previous stop leaves it true, which would make the new thread
            // leave its loop after the first pass.
            stoppWorker = false;

            WorkerState = MEKM3.WorkerStateType.Starting;

            try
            {
                this.Connection = MEKM3.SqlEx.NewSqlConnection(this.SqlConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\MekmDrivers\\MekmInternalWorkerCompressGps.cs");
                this.DGps = new ValsaRa.MekmDGps(Connection);
                this.Derror = new ValsaRa.MekmDerror(Connection);
                this.DsysConfig = new MekmDsysConfig(0, Connection);

                // Subscribed before the thread starts; StoppWorker and Dispose remove the handler
                // again.
                MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                this.WorkerThread = new Thread(WorkerThreadMain);
                WorkerThread.Start();
            }
            catch (Exception ex)
            {
                if (Restarting == false)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Driver_CompressGps_Start_Failed, WorkerMessageType.Error,
                        ErrorLogSources.Driver_CompressGps, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                        MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                }

                // KillWorker moves the state from Starting to Stopping and aborts the thread if it
                // was already started. Objects created before the failure stay until Dispose.
                KillWorker();

                return (MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message);
            }

            return "";
        }


        /// <summary>
        /// Requests a cooperative stop. The flag is checked at loop points, and Set cuts the wait
        /// short, so the thread finishes its current pass; its finally then sets Stopped and
        /// disposes the objects.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            WorkerState = WorkerStateType.Stopping;

            stoppWorker = true;

            try
            {
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }

            if (WorkerThread != null && WorkerThread.IsAlive == true)
            {
                if (WakeTaskEvent != null) WakeTaskEvent.Set();
                else WorkerThread.Abort();
            }
        }


        /// <summary>
        /// Forceful stop. It marks Stopping unless the worker is already stopping or stopped, sets
        /// the stop flag and aborts a live thread.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();

            if (WorkerState != WorkerStateType.Stopping && WorkerState != WorkerStateType.Stopped)
            {
                try
                {
                    WorkerState = WorkerStateType.Stopping;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DB_Driver_CouldNotChangeState, WorkerMessageType.BackgroundError,
                        ErrorLogSources.None, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }

            stoppWorker = true;

            if (WorkerThread != null && WorkerThread.IsAlive == true) WorkerThread.Abort();
        }


        /// <summary>
        /// True only while the thread runs and WorkerState is not Stopped. The thread sets Stopped
        /// in its finally block just before ending.
        /// </summary>
        public override bool IsAlive()
        {
            return WorkerThread != null && WorkerThread.IsAlive == true && WorkerState != WorkerStateType.Stopped;
        }


        /// <summary>
        /// Verdichtet und loescht alte GPS-Daten der Module gemaess den GPS-Einstellungen der Datenbank.
        /// 
        /// Vorab werden fuer alle Modulnummern in XGPS_State ohne Zeitangaben, zu denen es eine GPS-Tabelle gibt, Eintraege in XGPS_State angelegt.
        /// </summary>
        protected void WorkerThreadMain()
        {
            // Counts the modules handled in the current pass, 0 or 1, and selects the wait time
            // after the pass.
            int RowsCompressed = 0;
            int DelDays = 0;
            int CompressionDays = 0;
            // When set, the compression and deletion ages count in minutes instead of days, and
            // the next run is scheduled after five minutes instead of an hour.
            bool debugInMinutesInsteadOfDays = false;

            dsysConfigChanged = true;

            WorkerState = WorkerStateType.Running;

            try
            {
                #region XGPS_State fuer ModulNrs ohne aktuelle GPS-Zeit ergaenzen.

                using (XGPS_StateDataTable state = DGps.taGpsState.GetDataByAllModules())
                {
                    foreach (XGPS_StateRow row in state)
                    {
                        // A row qualifies only if all five time columns are null and
                        // GpsTableExists returns a non-blank value for its module number. Insert
                        // errors are ignored so one module cannot stop the scan.
                        if (row.IsLastCompressedUtcTimeNull() && row.IsNextCompressUtcTimeNull() && row.IsCompressLockedTillUtcNull() &&
                             row.IsLastWriteUtcTimeNull() && row.IsWriteLockedTillUtcNull() && string.IsNullOrWhiteSpace(DGps.GpsTableExists(row.ModulNr)) == false)
                        {
                            try
                            {
                                DGps.taGpsState.Insert(row.ModulNr, null, null, null, null, null);
                            }
                            catch { }
                        }

                        if (stoppWorker) return;
                    }
                }

                #endregion // XGPS_State fuer ModulNrs ohne aktuelle GPS-Zeit ergaenzen.

                #region Thread-Mainloop

                do
                {
                    RowsCompressed = 0;

                    // In maintenance mode the pass skips all work but still waits and checks the
                    // stop flag.
                    if (WorkerMaintenance == false)
                    {
                        #region Config einlesen

                        if (dsysConfigChanged)
                        {
                            dsysConfigChanged = false;

                            // Settings reload only when flagged, so ordinary passes reuse the
                            // cached day counts.
                            MekmDatabaseSettings.UpdateGpsData(DsysConfig);

                            // A disabled feature or a count of zero or less becomes 0, which turns
                            // that step off. With both counts at 0 the pass opens no connection at
                            // all.
                            if (MekmDatabaseSettings.DatabaseSettins.Gps.UseCompress && MekmDatabaseSettings.DatabaseSettins.Gps.CompressDays > 0)
                            {
                                CompressionDays = MekmDatabaseSettings.DatabaseSettins.Gps.CompressDays;
                            }
                            else
                            {
                                CompressionDays = 0;
                            }

                            if (MekmDatabaseSettings.DatabaseSettins.Gps.UseDelete & MekmDatabaseSettings.DatabaseSettins.Gps.DeleteDays > 0)
                            {
                                DelDays = MekmDatabaseSettings.DatabaseSettins.Gps.DeleteDays;
                            }
                            else
                            {
                                DelDays = 0;
                            }

                            debugInMinutesInsteadOfDays = MekmDatabaseSettings.DatabaseSettins.Gps.DebugGps_CompressAndDeleteInMinutesInsteadOfDays;
                        }

                        #endregion // Config einlesen

                        #region Daten kompremieren

                        if (CompressionDays > 0 || DelDays > 0)
                        {
                            try
                            {
                                // The connection is opened for each pass and closed in the finally
                                // below, also after errors.
                                Connection.Open();

                                // Rows arrive ordered by next compression time, so the most
                                // overdue module is tried first.
                                using (XGPS_StateDataTable taGpsState = DGps.taGpsState.GetDataBy_NextCompressUtcTimeOrder())
                                {
                                    if (taGpsState.Count > 0)
                                    {
                                        #region Noch nicht belegtes Modul suchen

                                        XGPS_StateRow row = null;

                                        foreach (XGPS_StateRow rowi in taGpsState)
                                        {
                                            // A module is skipped while its compress lock lies in
                                            // the future. SetCompressLock returning 0 means the
                                            // lock was not taken, and the next row is tried; at
                                            // most one module is handled per pass.
                                            if (rowi.IsCompressLockedTillUtcNull() || rowi.CompressLockedTillUtc < DateTime.UtcNow)
                                            {
                                                if (DGps.taGpsState.SetCompressLock(rowi.ModulNr) > 0)
                                                {
                                                    row = rowi;
                                                    break;
                                                }
                                            }
                                        }

                                        #endregion // Noch nicht belegtes Modul suchen

                                        if (row != null)
                                        {
                                            // Counting the locked module makes the following wait
                                            // short, so the next due module is handled soon.
                                            RowsCompressed++;

                                            try
                                            {
                                                #region GPS-Modul verdichten

                                                // A null adapter, or the global auto-delete switch
                                                // being on, skips both compression and deletion. The
                                                // finally below still schedules the next run and
                                                // releases the lock.
                                                using (XGPS_000000TableAdapter DGps_000000 = DGps.GetExistingGpsTableAdapter(row.ModulNr))
                                                {
                                                    if (DGps_000000 != null && MEKM3.MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete == false)
                                                    {
                                                        #region Verdichtung

                                                        if (CompressionDays > 0)
                                                        {
                                                            // Compression runs only when no deletion is set or
                                                            // its age is below the deletion age. Example:
                                                            // compress 30 and delete 90 days compresses rows
                                                            // older than 30 days, and deletion then removes
                                                            // those older than 90; compress 90 and delete 30
                                                            // runs deletion only.
                                                            if (DelDays == 0 || CompressionDays < DelDays)
                                                            {
                                                                DateTime freq = Globals.NullDate;
                                                                DateTime utcUntil = DateTime.UtcNow.AddDays(-1 * CompressionDays);
                                                                if (debugInMinutesInsteadOfDays) utcUntil = DateTime.UtcNow.AddMinutes(-1 * CompressionDays);

                                                                if (row.IsLastCompressedUtcTimeNull() == false)
                                                                {
                                                                    // Resumes from the time stored after the previous
                                                                    // batch, moved 2 ms earlier. A module never
                                                                    // compressed starts from Globals.NullDate.
                                                                    freq = row.LastCompressedUtcTime.AddMilliseconds(-2);
                                                                }

                                                                bool processed = true;

                                                                // Each round is one batch in its own transaction.
                                                                // The loop ends when a batch has fewer than 10000
                                                                // rows or nothing to merge; an exception also ends
                                                                // it.
                                                                do
                                                                {
                                                                    // DGps and the module adapter share the transaction,
                                                                    // so row changes and the XGPS_State update commit or
                                                                    // roll back together. The finally clears both, so
                                                                    // later calls run without it.
                                                                    using (SqlTransaction ta = Connection.BeginTransaction(IsolationLevel.ReadUncommitted))
                                                                    {
                                                                        DGps.Transaction = ta;
                                                                        DGps_000000.PublicTransaction = ta;

                                                                        try
                                                                        {
                                                                            try
                                                                            {
                                                                                #region Verdichte

                                                                                using (XGPS_000000DataTable taCompress = new XGPS_000000DataTable())
                                                                                {
                                                                                    #region Trivial

                                                                                    XGPS_000000Row last = null;

                                                                                    double lastLatDouble = 0;
                                                                                    double lastLonDoulbe = 0;
                                                                                    double lastFactor = 0;

                                                                                    double? currLatDouble = null;
                                                                                    double? currLonDouble = null;

                                                                                    byte maxSpeed = 0;
                                                                                    byte speed = 0;

                                                                                    int FilledRows = DGps_000000.FillBy_Top10000_ASC(taCompress, freq, utcUntil);

                                                                                    // With zero or one row nothing can be merged. The
                                                                                    // state call gets null instead of a time, and the
                                                                                    // batch loop ends.
                                                                                    if (taCompress.Count <= 1)
                                                                                    {
                                                                                        #region Ohne Daten

                                                                                        // Nichts zu tun.
                                                                                        DGps.taGpsState.UpdateLastCompressedUtcTimeAndRefreshLock(null, row.ModulNr);
                                                                                        processed = false;

                                                                                        #endregion // Ohne Daten
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        #region Ohne Algorithmus ausfuehren

                                                                                        foreach (XGPS_000000Row rowi in taCompress)
                                                                                        {
                                                                                            if (last == null)
                                                                                            {
                                                                                                #region Zeilen mit Wert vereinigen

                                                                                                last = rowi;

                                                                                                // Coordinates are integers in units of 1e-7 degrees,
                                                                                                // e.g. 525000000 gives 52.5. One degree is taken as
                                                                                                // 111.3 km north-south and 111.3 times cos(latitude)
                                                                                                // km east-west; at latitude 60 the east-west factor
                                                                                                // is 55.65.
                                                                                                lastLatDouble = last.Latitude / 10000000.0;
                                                                                                lastLonDoulbe = last.Longitude / 10000000.0;

                                                                                                //WGS84 - ASSUMING DISTANCE ON E/W IS EQUAL ON ALL POINTS
                                                                                                lastFactor = 111.3 * Math.Cos(lastLatDouble * Math.PI / 180.0);

                                                                                                speed = last.Speed;
                                                                                                // An already compressed kept point starts from its
                                                                                                // stored MaxSpeed, so the maximum of points merged
                                                                                                // in an earlier batch is not lost.
                                                                                                if (last.Compressed == true && last.IsMaxSpeedNull() == false) maxSpeed = last.MaxSpeed;
                                                                                                else maxSpeed = speed;

                                                                                                #endregion // Zeilen mit Wert vereinigen
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                #region Werte sammeln

                                                                                                currLatDouble = rowi.Latitude / 10000000.0;
                                                                                                currLonDouble = rowi.Longitude / 10000000.0;

                                                                                                // Flat approximation of the east and north offset,
                                                                                                // in kilometres, from the current kept point.
                                                                                                double Change_LongitudeKm = lastFactor * (currLonDouble.Value - lastLonDoulbe);
                                                                                                double Change_LatitudeKm = 111.3 * (currLatDouble.Value - lastLatDouble);

                                                                                                // Compares squared kilometres with 1, so a point at
                                                                                                // least 1 km away closes the group. Offsets of 0.6
                                                                                                // and 0.8 km give exactly 1.0 and count as far
                                                                                                // enough.
                                                                                                if ((Change_LongitudeKm * Change_LongitudeKm + Change_LatitudeKm * Change_LatitudeKm) >= 1)
                                                                                                {
                                                                                                    // Atan2(east, north) yields a compass heading with 0
                                                                                                    // as north and 90 as east. Negative results are
                                                                                                    // shifted into 0 to 360.
                                                                                                    double Bearing = Math.Atan2(Change_LongitudeKm, Change_LatitudeKm) * 180.0 / Math.PI;
                                                                                                    if (Bearing < 0) Bearing += 360.0;

                                                                                                    // damit bei wenigen Metern Abstand keine Fehler entstehen
                                                                                                    if (Bearing < 0) Bearing = 0;
                                                                                                    // The clamps keep the heading in 0..360 before it is
                                                                                                    // halved into a byte: (Bearing + 1) / 2 stores
                                                                                                    // 2-degree steps, so 90 becomes 45 and 359 becomes
                                                                                                    // 180.
                                                                                                    if (Bearing > 360) Bearing = 360;

                                                                                                    // Letztes Datum
                                                                                                    last.Bearing = (byte)((Bearing + 1.0) / 2.0);
                                                                                                    // The closed group's kept point receives the lowest
                                                                                                    // and highest speed of all points merged into it,
                                                                                                    // and is flagged as compressed.
                                                                                                    last.Speed = speed;
                                                                                                    last.MaxSpeed = maxSpeed;
                                                                                                    last.Compressed = true;

                                                                                                    // The far point starts the next group; clearing
                                                                                                    // currLat and currLon tells the code after the loop
                                                                                                    // that no merged point follows this kept point.
                                                                                                    last = rowi;

                                                                                                    speed = maxSpeed = last.Speed;

                                                                                                    lastLatDouble = currLatDouble.Value;
                                                                                                    lastLonDoulbe = currLonDouble.Value;

                                                                                                    //WGS84 - ASSUMING DISTANCE ON E/W IS EQUAL ON ALL POINTS
                                                                                                    lastFactor = 111.3 * Math.Cos(lastLatDouble * Math.PI / 180.0);

                                                                                                    currLatDouble = currLonDouble = null;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Near points only narrow the speed range and are
                                                                                                    // marked deleted in the DataTable; the Update call
                                                                                                    // below removes them from the database table.
                                                                                                    speed = Math.Min(speed, rowi.Speed);
                                                                                                    maxSpeed = Math.Max(maxSpeed, rowi.Speed);

                                                                                                    rowi.Delete();
                                                                                                }

                                                                                                #endregion // Werte sammeln
                                                                                            }
                                                                                        }

                                                                                        if (last != null)
                                                                                        {
                                                                                            // Has values only if the batch's last row was
                                                                                            // merged. The final kept point then gets its heading
                                                                                            // toward that merged point, plus its speeds and the
                                                                                            // flag.
                                                                                            if (currLatDouble.HasValue && currLonDouble.HasValue)
                                                                                            {
                                                                                                double Change_LongitudeKm = lastFactor * (currLonDouble.Value - lastLonDoulbe);
                                                                                                double Change_LatitudeKm = 111.3 * (currLatDouble.Value - lastLatDouble);

                                                                                                double Bearing = Math.Atan2(Change_LongitudeKm, Change_LatitudeKm) * 180.0 / Math.PI;
                                                                                                if (Bearing < 0) Bearing += 360.0;

                                                                                                // damit bei wenigen Metern Abstand keine Fehler entstehen
                                                                                                if (Bearing < 0) Bearing = 0;
                                                                                                if (Bearing > 360) Bearing = 360;

                                                                                                // Letztes Datum
                                                                                                last.Bearing = (byte)((Bearing + 1.0) / 2.0);
                                                                                                last.Speed = speed;
                                                                                                last.MaxSpeed = maxSpeed;
                                                                                                last.Compressed = true;
                                                                                            }

                                                                                            DGps_000000.Update(taCompress);
                                                                                            // The last kept point's GPSTime becomes the lower
                                                                                            // bound of the next batch.
                                                                                            DGps.taGpsState.UpdateLastCompressedUtcTimeAndRefreshLock(last.GPSTime, row.ModulNr);

                                                                                            // A full batch of 10000 rows means more rows may
                                                                                            // remain, so the loop runs another batch.
                                                                                            if (FilledRows < 10000) processed = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Letzten Zeitpunkt aktualisieren, damit nochmals neu ausgewertet wird, um in diesen Zustaenden
                                                                                            // nicht mit der 2000ms-Schleife zu laufen bis zur naechsten ausreichend alten Komprimierung.
                                                                                            DGps.taGpsState.UpdateLastCompressedUtcTimeAndRefreshLock(null, row.ModulNr);
                                                                                            processed = false;
                                                                                        }

                                                                                        #endregion // Ohne Algorithmus ausfuehren
                                                                                    }

                                                                                    #endregion // Trivial
                                                                                }

                                                                                ta.Commit();

                                                                                #endregion // Verdichte
                                                                            }
                                                                            catch
                                                                            {
                                                                                // The rollback undoes this batch; the rethrow lets
                                                                                // the outer catch log the error while the finally
                                                                                // below still releases the module lock.
                                                                                ta.Rollback();
                                                                                throw;
                                                                            }
                                                                        }
                                                                        finally
                                                                        {
                                                                            DGps.Transaction = null;
                                                                            DGps_000000.PublicTransaction = null;
                                                                        }
                                                                    }
                                                                } while (processed);
                                                            }
                                                        }

                                                        #endregion // Verdichtung

                                                        #region Loeschen

                                                        // Deletes in chunks of 50000 until a call removes
                                                        // fewer; e.g. 120000 old rows take three calls
                                                        // returning 50000, 50000 and 20000.
                                                        if (DelDays > 0)
                                                        {
                                                            DateTime utcUntil = DateTime.UtcNow.AddDays(-1 * DelDays);
                                                            if (debugInMinutesInsteadOfDays) utcUntil = DateTime.UtcNow.AddMinutes(-1 * DelDays);

                                                            int Count;

                                                            do
                                                            {
                                                                Count = DGps_000000.DeleteTop50000OlderEntries(utcUntil);
                                                            }
                                                            while (Count == 50000);
                                                        }


                                                        #endregion // Loeschen
                                                    }
                                                }

                                                #endregion // GPS-Modul verdichten
                                            }
                                            finally
                                            {
                                                // Runs even after an error, so the lock is always
                                                // released and the module becomes due again after
                                                // one hour, or five minutes in debug mode.
                                                if (debugInMinutesInsteadOfDays) DGps.taGpsState.UpdateNextCompressUtcTimeAndReleaseLock(DateTime.UtcNow.AddMinutes(5), row.ModulNr);
                                                else DGps.taGpsState.UpdateNextCompressUtcTimeAndReleaseLock(DateTime.UtcNow.AddHours(1), row.ModulNr);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors inside a pass are logged and the main loop continues with
                                // the next pass.
                                if (Derror != null) Derror.AddAutoActionLog(ErrorLogTypes.FatalError, Guid.Empty, Guid.Empty, ErrorLogSources.Driver_CompressGps, ex);
                            }
                            finally
                            {
                                Connection.Close();
                            }
                        }

                        #endregion // Daten kompremieren
                    }

                    #region Auf weiteren Task warten.

                    // Checked before waiting, so a stop requested during the pass does not wait
                    // for the timeout.
                    if (stoppWorker) return;

                    try
                    {
                        // Waits 5 minutes when no module was handled. After a handled module it
                        // waits 250 ms in debug mode and 2 s otherwise, working through due
                        // modules one per pass. StoppWorker's Set ends any of these waits early.
                        if (RowsCompressed == 0)
                        {
                            if (WakeTaskEvent.WaitOne(5 * 60 * 1000, false) == false)
                            {
                                // Timeout -> auch pruefen
                            }
                        }
                        else if (debugInMinutesInsteadOfDays)
                        {
                            // Etwas mehr Last, 
                            if (WakeTaskEvent.WaitOne(250, false) == false)
                            {
                                // Timeout -> auch pruefen
                            }
                        }
                        else
                        {
                            // Extra wenig last, > 500MB Archive...
                            WakeTaskEvent.WaitOne(2000, false);
                        }
                    }
                    catch (Exception) { }

                    if (stoppWorker) break;

                    #endregion // Auf weiteren Task warten.
                }
                while (stoppWorker == false); // Mainloop

                #endregion // Thread-Mainloop
            }
            catch (Exception ex)
            {
                // Errors outside the per-pass handling are logged and the thread ends.
                try
                {
                    if (Derror != null) Derror.AddAutoActionLog(ErrorLogTypes.FatalError, Guid.Empty, Guid.Empty, ErrorLogSources.Driver_CompressGps, ex);
                }
                catch { }
            }
            finally
            {
                // Runs on every exit of the thread, including the early return during the initial
                // XGPS_State scan, so IsAlive turns false and the objects are released.
                WorkerState = WorkerStateType.Stopped;

                if (Derror != null) { try { Derror.Dispose(); } catch { } }
                Derror = null;

                if (DGps != null) { try { DGps.Dispose(); } catch { } }
                DGps = null;

                if (DsysConfig != null) { try { DsysConfig.Dispose(); } catch { } }
                DsysConfig = null;

                if (Connection != null) { try { Connection.Dispose(); } catch { } }
                Connection = null;
            }
        }
    }
}
