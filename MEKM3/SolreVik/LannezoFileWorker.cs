/*
 * Runs a set of file-based import workers keyed by their configuration ID. Configuration rows are
 * read from the file-driver XML, each driver type is checked against its license flag in AutoSums,
 * and the matching worker is built, subscribed to, stored in a synchronized table and then
 * started. Group operations (maintenance, suspend, resume, stop, kill) copy the table under its
 * lock and then call each worker outside the lock, raising ErrorMessage for failures. When a
 * worker reports Stopped, it is removed from the table and disposed, and a DummyWorker copy of it
 * is passed on in WorkerStateChanged. Lookups for IDs that are not running fall back to the
 * configuration and return a DummyWorker.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using MekmTranslator;
using NorlaRix;
using MEKM3;
using ValsaRa;
using LannezoDError=ValsaRa.MekmDerror;
using MEKM3.Remote.Client;
using AlroLor;

namespace SolreVik
{
	/// <summary>
    /// Own base class for file worker
	/// </summary>
	public abstract class MekmFileWorker : MekmWorker
	{
        /// <summary>
        /// Passes the translated WorkerType text to the base constructor in addition to Name, along
        /// with an empty string and true.
        /// </summary>
        public MekmFileWorker(Guid WorkerID, 
			ConnectionDrivers WorkerType,
			string Name,
            string HardwareAddress ) 
			: base(WorkerID, WorkerType,Name, MekmLanguages.TranslateEnum(WorkerType),  HardwareAddress, "", true)  // es gibt für die Threads keine Beschreibung
		{ }
			
	}

    /// <summary>
    /// Owns the running file workers, starts them from configuration, controls them as a group and
    /// passes their events on to its own subscribers.
    /// </summary>
    public class LannezoFileManager : IDisposable
    {
        #region attributes
        /// <summary>
        /// Notification-Client
        /// </summary>
        protected readonly MekmTcpNotifyClient lannezoNotifyClient;

        /// <summary>
        /// Connection-String
        /// </summary>
        protected readonly string sqlConnectionString;

        /// <summary>
        /// Name of the database
        /// </summary>
        protected readonly string dbName;

        /// <summary>
        /// wird als Dienst ausgeführt
        /// </summary>
        protected readonly bool isService;

        /// <summary>
        /// aktuell genutztes Software-Paket und Zeitlimit
        /// </summary>
        protected readonly MekmAutoSums AutoSums;

        /// <summary>
        /// Keys are worker Guids (the row's FileDriverID) and values are MekmFileWorker objects.
        /// The Synchronized wrapper only protects single calls, so enumeration and
        /// check-then-remove sequences still lock SyncRoot, as every method here does.
        /// </summary>
        protected Hashtable runningFileWorkers = Hashtable.Synchronized(new Hashtable());
        #endregion

        #region constructor
        /// <summary>
        /// The stored connection string, notify client, database name and isService flag are passed
        /// to each worker that StartFileDriver creates. isService also controls which failed
        /// auto-starts AutoStart still reports.
        /// </summary>
        public LannezoFileManager(string DatabaseName, string SqlConnectionString, MekmTcpNotifyClient LannezoNotifyClient, MekmAutoSums AutoSums, bool IsService)
        {
            this.AutoSums = AutoSums;
            this.sqlConnectionString = SqlConnectionString;
            this.lannezoNotifyClient = LannezoNotifyClient;
            this.dbName = DatabaseName;
            this.isService = IsService; 
        }
        #endregion

        #region standard-eventhandling
        /// <summary>
        /// Passes on the workers' state events. For a worker that has stopped, the sender is a
        /// DummyWorker rather than the disposed worker.
        /// </summary>
        public event EventHandler WorkerStateChanged;
        public event EventHandler WorkerInfoChanged;
        /// <summary>
        /// Raised both for worker errors (sender is the worker) and for the manager's own errors
        /// (sender is this manager).
        /// </summary>
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
        #endregion

        #region ueberwachung
        /// <summary>
        /// Kills every worker and swallows any exception, so Dispose itself never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {                
                KillAll();
            }
            catch
            { }
        }

        /// <summary>
        /// returns the number of running driver objects
        /// </summary>
        public int CountRunningDrivers
        {
            get
            {
                lock (runningFileWorkers.SyncRoot)
                {
                    return runningFileWorkers.Count;
                }
            }
        }

        /// <summary>
        /// returns a string with the names of running drivers
        /// </summary>
        public string RunningDrivers 
        { 
            get
            {
                StringBuilder sb = new StringBuilder();
                // The lock is held while enumerating, because a concurrent Add in StartFileDriver
                // or Remove in Worker_WorkerStateChanged would invalidate the enumerator.
                lock (runningFileWorkers.SyncRoot)
                {
                    foreach (IWorkersInterface worker in runningFileWorkers.Values)
                    {
                        sb.AppendLine(worker.Name);
                    }
                }
                return sb.ToString(); 
            }
        }
        #endregion

        #region starten und anhalten
        /// <summary>
        /// Returns the IDs of AutoStart rows that either started or, in service mode, failed for
        /// any reason other than a missing license. Example: three auto-start rows where one
        /// starts, one lacks a license and one throws; outside a service this returns 1 ID, as a
        /// service it returns 2.
        /// </summary>
        public Guid[] AutoStart()
		{
            ArrayList resultList = new ArrayList();
            // LoadFromXml never throws. If the file can't be read, an empty table comes back, the
            // loop does nothing and an empty array is returned.
            DataSetDriverConfig.DbFileManagerDataTable fileTable = LoadFromXml();
            foreach (DataSetDriverConfig.DbFileManagerRow row in fileTable.Rows)
			{
				if (row.AutoStart)
				{
                    // Restarting is false, so start errors are reported through ErrorMessage.
                    // Autostarting is true and is passed on to the worker.
                    string result = StartFileDriver(row, false, true);
					if (result == "") 
					{
                        resultList.Add(row.FileDriverID);

                    }
                    else
                    {
                        // "*no*license*" is the exact value StartFileDriver returns when the
                        // license check fails. Any other error text is still counted in service
                        // mode.
                        if (isService && (result != "*no*license*"))
                        {
                            resultList.Add(row.FileDriverID); // wird automatisch irgendwann noch einmal probiert
                        }
                    }
				}

			}
            // The typed ToArray works because every element added is a Guid FileDriverID.
            return (Guid[])resultList.ToArray(typeof(Guid));
		}

        /// <summary>
        /// Ändern aller Worker auf "Wartung"
        /// um Konflikten bei Restore der Datenbank zuvorzukommen
        /// </summary>
        public void SetDatabaseMaintenance(bool state)
        {
            MekmWorker[] allWorkers;
            // Copies the values under the lock, then calls the workers without holding it. Other
            // threads that touch the table, such as Worker_WorkerStateChanged removing a stopped
            // worker, are therefore not blocked by slow worker calls, and changes to the table
            // can't break the loop.
            lock (runningFileWorkers.SyncRoot)
            {
                if (runningFileWorkers.Count <= 0)
                {
                    return; // nix zu stoppen
                }
                allWorkers = new MekmWorker[runningFileWorkers.Count];
                runningFileWorkers.Values.CopyTo(allWorkers, 0);
            }
            foreach (MekmWorker aw in allWorkers)
            {
                // A worker may already have been disposed after the copy was taken, for example by
                // Worker_WorkerStateChanged. In that case ObjectDisposedException is ignored and
                // the loop continues.
                try
                {
                    aw.WorkerMaintenance = state;
                }
                catch (ObjectDisposedException)
                { }
                catch (Exception ex)
                {
                    // Any other failure is reported as a warning naming the worker, and the
                    // remaining workers are still processed.
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError, WorkerMessageType.Warning, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, aw.FullName, Guid.Empty, SourceCompanyTypes.unknown, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Suspends each running worker using the same copy-then-act pattern as
        /// SetDatabaseMaintenance.
        /// </summary>
        public void SuspendAll()
        {
            MekmWorker[] allWorkers;
            lock (runningFileWorkers.SyncRoot)
            {
                if (runningFileWorkers.Count <= 0)
                {
                    return; // nix zu stoppen
                }
                allWorkers = new MekmWorker[runningFileWorkers.Count];
                runningFileWorkers.Values.CopyTo(allWorkers, 0);
            }
            foreach (MekmWorker aw in allWorkers)
            {
                try
                {
                    aw.SuspendWorker();
                }
                catch (ObjectDisposedException)
                { }
                catch (Exception ex)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError, WorkerMessageType.Warning, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, aw.FullName, Guid.Empty, SourceCompanyTypes.unknown, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Resumes each running worker. A failure here is reported with the DriverNoRespond error
        /// number.
        /// </summary>
        public void ResumeAll()
        {
            MekmWorker[] allWorkers;
            lock (runningFileWorkers.SyncRoot)
            {
                if (runningFileWorkers.Count <= 0)
                {
                    return; // nix zu stoppen
                }
                allWorkers = new MekmWorker[runningFileWorkers.Count];
                runningFileWorkers.Values.CopyTo(allWorkers, 0);
            }
            foreach (MekmWorker aw in allWorkers)
            {
                try
                {
                    aw.ResumeWorker();
                }
                catch (ObjectDisposedException)
                { }
                catch (Exception ex)
                {
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverNoRespond, WorkerMessageType.Warning, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, aw.FullName, Guid.Empty, SourceCompanyTypes.unknown, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// bei Beenden Dienst, alle Worker anhalten
        /// </summary>
        public void StoppAll()
        {
            MekmWorker[] allWorkers;
            lock (runningFileWorkers.SyncRoot)
            {
                if (runningFileWorkers.Count <= 0)
                {
                    return; // nix zu stoppen
                }
                allWorkers = new MekmWorker[runningFileWorkers.Count];
                runningFileWorkers.Values.CopyTo(allWorkers, 0);
            }
            foreach (MekmWorker aw in allWorkers)
            {
                try
                {
                    aw.StoppWorker();
                }
                catch (ObjectDisposedException)
                { }
                catch (Exception ex)
                {
                    // A failed stop is reported as a warning with error_closeConnection. The
                    // worker stays in the table until it reports Stopped.
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.error_closeConnection, WorkerMessageType.Warning, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, aw.FullName, Guid.Empty, SourceCompanyTypes.unknown, ex.Message, ex));
                }
            }
        }

        /// <summary>
        /// Alle Worker hart beenden
        /// </summary>
        public void KillAll()
        {
            MekmWorker[] allWorkers;
            lock (runningFileWorkers.SyncRoot)
            {
                if (runningFileWorkers.Count <= 0)
                {
                    return; // nix zu killen
                }
                allWorkers = new MekmWorker[runningFileWorkers.Count];
                runningFileWorkers.Values.CopyTo(allWorkers, 0);
            }
            foreach (MekmWorker aw in allWorkers)
            {
                // The name is read before KillWorker so that the error report can still name the
                // worker. If reading FullName itself throws, the report uses an empty name.
                string workerName = "";
                try
                {
                    workerName = aw.FullName;
                    aw.KillWorker();
                }
                catch (ObjectDisposedException)
                { }
                catch (Exception ex)
                {
                    // A failed kill is reported with Error severity, unlike the warnings used by
                    // the softer operations.
                    this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverStoppError, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, workerName, Guid.Empty, SourceCompanyTypes.unknown, ex.Message, ex));
                }
            }
            lock (runningFileWorkers.SyncRoot)
            {
                // Empties the table whether or not each kill succeeded, so CountRunningDrivers is
                // 0 afterwards. Entries added by other threads after the copy are dropped as well.
                runningFileWorkers.Clear();
            }
        }
        #endregion 

        #region Interne Routinen

        /// <summary>
        /// lädt die XML-Datei der Drivers
        /// </summary>
        private DataSetDriverConfig.DbFileManagerDataTable LoadFromXml()
        {
			try

			{
                // Returns the file-driver configuration table that AutoStart, GetWorker and
                // StartWorker search.
                return DriverConfigXml.LoadFileDriverXml();
			}
			catch (Exception ex)
			{
                // The read failure is reported with the error_writeSettings number and the file
                // name in the text.
                this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.error_writeSettings, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, "", Guid.Empty, SourceCompanyTypes.unknown, MekmDriversCommonTranslation.ReadSettingsError + " (FileDriver.xml)", MekmDriversCommonTranslation.ReadSettingsError + " (FileDriver.xml)" + "\n\n" + ex.Message, ex));
                // With an empty table, FindByFileDriverID finds nothing, so GetWorker returns null
                // and StartWorker returns "*not*found*".
                return new DataSetDriverConfig.DbFileManagerDataTable();
            }

        }

		/// <summary>
		/// erzeugt und startet einen Driver, gibt "" bei Erfolg zurück, sonst eine Fehlermeldung
		/// </summary>
		/// <param name="Restarting">flag, ob die Fehlermeldung an den Event verteilt werden soll</param>
		private string StartFileDriver(DataSetDriverConfig.DbFileManagerRow row, bool Restarting, bool Autostarting)
		{
            // Returns "" or the worker's own StartWorker result when a worker was created.
            // Otherwise it returns "*no*license*", a translated unknown-type message, or an
            // exception's message. Restarting only suppresses the ErrorMessage events; the return
            // value is the same.
            MekmFileWorker driver = null;
			try
			{
				Guid workerID = row.FileDriverID;
				string err;

				// HardwareConnection is an int that is matched against FileDriverTypes but cast to
				// ConnectionDrivers for display text.
				switch (row.HardwareConnection)
				{
					// verschiedene Drivertypen
					case (int)FileDriverTypes.FileDriverFinanceImporter: //Financetools Import/Export Driver
						// Each driver type has its own license flag in AutoSums. Without a valid
						// license no worker is created and nothing is added to the table.
						if (!this.AutoSums.Finance.Valid)
						{
							err = CommonTranslations.NoLicense + " (" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
							if (!Restarting) this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.NoLicense, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Guid.Empty, SourceCompanyTypes.unknown, err + "\r\n\r\n" + 
								MekmDriversCommonTranslation.DriverFinanceImportNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul, ExceptionHash.GetExceptionHash("{A0160C90-4160-4A74-BF38-AC893B7E326A}"), LannezoKnownErrors.NoLicenseDe, LannezoKnownErrors.NoLicenseEn));
							// AutoStart checks for this exact value so that unlicensed drivers are
							// not reported as started in service mode.
							return "*no*license*";
						}
						driver = new MekmFileWorkerFinanceImport(workerID, this.sqlConnectionString, this.lannezoNotifyClient, this.dbName, row.HardwareAddress, row.Config1, row.Config2);
						break;

				    case (int)FileDriverTypes.FileDriverUserImport: // User Import
						if (!AutoSums.UserImportDriver.Valid)
						{
							err = CommonTranslations.NoLicense + " (" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
							if (!Restarting) this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.NoLicense, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Guid.Empty, SourceCompanyTypes.unknown, err + "\r\n\r\n" + 
								MekmDriversCommonTranslation.DriverUserImportNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul, ExceptionHash.GetExceptionHash("{E85ECFB5-267B-4C5E-A39D-C8A5DDC0AB77}"), LannezoKnownErrors.NoLicenseDe, LannezoKnownErrors.NoLicenseEn));
							return "*no*license*";
						}
						driver = new MekmFileWorkerUserImport(workerID, this.sqlConnectionString, this.lannezoNotifyClient, this.dbName, row.HardwareAddress, row.Config1, row.Config2, isService);
						break;

					case (int)FileDriverTypes.FileDriverStatImport: // Statistik Import
						if (!AutoSums.StatImportDriver.Valid)
						{
							err = CommonTranslations.NoLicense + " (" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
							if (!Restarting) this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.NoLicense, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Guid.Empty, SourceCompanyTypes.unknown, err + "\r\n\r\n" + 
								MekmDriversCommonTranslation.DriverStatImportNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul, ExceptionHash.GetExceptionHash("{A163CB32-9D94-4D39-BC60-E0DF1A92E64E}"), LannezoKnownErrors.NoLicenseDe, LannezoKnownErrors.NoLicenseEn));
							return "*no*license*";
						}
						driver = new MekmFileWorkerStatImport(workerID, this.sqlConnectionString, this.lannezoNotifyClient, this.dbName, row.HardwareAddress, row.Config1, row.Config2, isService);
						break;

				    case (int)FileDriverTypes.FileDriverBtrImport: // Btrieve Import
						if (!AutoSums.BtrImportDriver.Valid)
						{
							err = CommonTranslations.NoLicense + " (" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
							if (!Restarting) this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.NoLicense, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Guid.Empty, SourceCompanyTypes.unknown, err + "\r\n\r\n" + 
								MekmDriversCommonTranslation.DriverBtrImportNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul, ExceptionHash.GetExceptionHash("{{32552AF5-9C08-4522-8498-020064EE3EF5}}"), LannezoKnownErrors.NoLicenseDe, LannezoKnownErrors.NoLicenseEn));
							return "*no*license*";
						}
						driver = new MekmFileWorkerBtrImport(workerID, this.sqlConnectionString, this.lannezoNotifyClient, this.dbName, row.HardwareAddress, row.Config1, row.Config2, isService);
						break;

					// An unknown type returns its message. AutoStart treats that message like any
					// other non-license error.
					default:
						err = MekmDriversCommonTranslation.DriverTypeUnknown + " (" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ")";
						// muß hier noch nicht verschwinden
						if (!Restarting) this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, "", Guid.Empty, SourceCompanyTypes.unknown, err));
						return err;
				}
				if (driver != null)
				{
					// Handlers are attached before the worker is stored and started, so state
					// changes raised during StartWorker already reach this manager.
					driver.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(Worker_ErrorMessage);
					driver.WorkerInfoChanged += new EventHandler(Worker_WorkerInfoChanged);
					driver.WorkerStateChanged += new EventHandler(Worker_WorkerStateChanged);
					// Add throws ArgumentException if the ID is already present; the catch below
					// turns that into the returned message. An entry whose start failed stays in
					// the table until it reports Stopped or StartWorker(Guid) finds it not alive.
					this.runningFileWorkers.Add(workerID,driver);
					// The worker's own start result becomes this method's result.
					return driver.StartWorker(Restarting, Autostarting);
				}
			}
			catch (Exception ex)
			{
				// muß hier noch nicht verschwinden
				if (!Restarting) this.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.websocket_closingByException, WorkerMessageType.Error, LannezoDError.ErrorLogSources.DriversWithServiceOrganization, "", Guid.Empty, SourceCompanyTypes.unknown, ex.Message, ex));
				// The exception message is returned as the error text, so callers compare against
				// "" for success.
				return ex.Message;
			}
			return "";
		}
        #endregion

        #region repost Events
        /// <summary>
        /// fängt Astatus am Worker ab, wenn der Worker-State wegen Ende des Prozesses auf "Gestoppt" wechselt, wird er weggeräumt
        /// </summary>
        private void Worker_WorkerStateChanged(object sender, EventArgs e)
        {
			// The sender is always a worker created in StartFileDriver, since only those get this
			// handler.
			MekmWorker Driver = (MekmWorker)sender;

            // wenn nicht mehr aktiv, aus der Liste entfernen
            if (Driver.WorkerState == WorkerStateType.Stopped)
            {
                // The removal is checked under the lock, because a KillAll Clear or a StartWorker
                // removal may already have taken the entry out.
                lock (this.runningFileWorkers.SyncRoot)
                {
                    if (this.runningFileWorkers.ContainsKey(Driver.WorkerID))
                    {
                        this.runningFileWorkers.Remove(Driver.WorkerID);
                    }
                }

                // The DummyWorker is built before Dispose so that subscribers get the stopped
                // worker's data without touching a disposed object.
                DummyWorker dummyWorker = new DummyWorker(Driver, WorkerStateType.Stopped);
				Driver.Dispose();
				Driver = null; // prob wegen Dispose
                // nur die geforderten Werte zurückgegeben, alle anderen gehen verloren
                if (this.WorkerStateChanged != null)
                {
                    this.WorkerStateChanged(dummyWorker, e);
                }
            }
            else // Rest weitersenden
            {
				if (this.WorkerStateChanged != null)
				{
					// Any state other than Stopped is passed on with the live worker as sender.
					this.WorkerStateChanged(sender, e);
				}

            }
        }

        /// <summary>
        /// Passes worker info changes on unchanged, with the worker as sender.
        /// </summary>
        private void Worker_WorkerInfoChanged(object sender, EventArgs e)
        {
            if (this.WorkerInfoChanged != null)
            {
                this.WorkerInfoChanged(sender, e);
            }
        }

        /// <summary>
        /// Passes worker errors on unchanged, with the worker as sender.
        /// </summary>
        private void Worker_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            if (this.ErrorMessage != null)
            {
                this.ErrorMessage(sender, e);
            }
        }

        /// <summary>
        /// Raises the manager's own errors with this manager as sender. ObjectDisposedException
        /// thrown by a handler is swallowed; other handler exceptions reach the caller.
        /// </summary>
        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (this.ErrorMessage != null)
            {
                try
                {
                    this.ErrorMessage(this, e);
                }
                catch (ObjectDisposedException)
                { }
            }
        }
        #endregion

        #region Driver kollektiv ansteuern
        /// <summary>
        /// Bemerkung: Anderung: auf Remote-Abfragbapr gesetzt, 
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID)
        {
            // A running worker is returned as is. Otherwise a configured ID gives a DummyWorker in
            // state Stopped, and an unknown ID gives null.
            lock (this.runningFileWorkers.SyncRoot)
            {
                if (this.runningFileWorkers.ContainsKey(WorkerID))
                {
                    return (IWorkersInterface)this.runningFileWorkers[WorkerID];
                }
            }

            DataSetDriverConfig.DbFileManagerRow driverRow =
                this.LoadFromXml().FindByFileDriverID(WorkerID);
            if (driverRow != null)
            {
                // The translated driver type is used for both name arguments, because a worker
                // that isn't running has no name of its own.
                return new DummyWorker(WorkerID, (ConnectionDrivers)driverRow.HardwareConnection, MekmLanguages.TranslateEnum((ConnectionDrivers)driverRow.HardwareConnection), MekmLanguages.TranslateEnum((ConnectionDrivers)driverRow.HardwareConnection), "", WorkerStateType.Stopped, "", false, "");
            }

            return null;
        }

        /// <summary>
        /// Bemerkung: Anderung: auf Remote-Abfragbapr gesetzt, bei "oughtRunning" wird als Status der Driver gesetzt "wird gestartet"
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID, bool oughtRunning)
        {
            // Same lookup as GetWorker(Guid), except that a configured worker that isn't running
            // is reported as Starting when oughtRunning is true.
            lock (this.runningFileWorkers.SyncRoot)
            {
                if (this.runningFileWorkers.ContainsKey(WorkerID))
                {
                    return (IWorkersInterface)this.runningFileWorkers[WorkerID];
                }
            }

            DataSetDriverConfig.DbFileManagerRow driverRow =
                this.LoadFromXml().FindByFileDriverID(WorkerID);
            if (driverRow != null)
            {
                return new DummyWorker(WorkerID, (ConnectionDrivers)driverRow.HardwareConnection, MekmLanguages.TranslateEnum((ConnectionDrivers)driverRow.HardwareConnection), MekmLanguages.TranslateEnum((ConnectionDrivers)driverRow.HardwareConnection), "", (oughtRunning == true) ? WorkerStateType.Starting : WorkerStateType.Stopped, "", false, "");
            }

            return null;
        }

		/// <summary>
		/// gibt "" bei erfolg zurück, sonst eine Fehlermeldung und die Config-ID
		/// </summary>
		/// <returns>Fehlermeldung oder "" wenn normal</returns>
		public string StartWorker(Guid WorkerID, bool Restarting)
        {
            // Refuses to start if the ID already has a live worker. A stored worker that is no
            // longer alive is disposed and removed before the row is reloaded and started.
            MekmFileWorker driver = null;

            lock (this.runningFileWorkers.SyncRoot)
            {
                if (this.runningFileWorkers.ContainsKey(WorkerID))
                {
                    driver = (MekmFileWorker)this.runningFileWorkers[WorkerID];
                }
            }
            if (driver != null)
            {
                if (driver.IsAlive())
                {
                    // The message begins with the worker's FullName rather than the translated
                    // type used for the other errors.
                    return driver.FullName + ": " + MekmDriversCommonTranslation.DriverAlreadyRunning;
                }
                driver.Dispose();
                // ContainsKey is checked again under the lock, because Worker_WorkerStateChanged
                // may have removed the entry after the first check.
                lock (this.runningFileWorkers.SyncRoot)
                {
                    if (this.runningFileWorkers.ContainsKey(WorkerID))
                    {
                        this.runningFileWorkers.Remove(WorkerID);
                    }
                }
            }

            DataSetDriverConfig.DbFileManagerRow row =
                this.LoadFromXml().FindByFileDriverID(WorkerID);
            if (row != null)
            {
                // Restarting is passed through so that restarts don't raise ErrorMessage.
                // Autostarting is always false on this path.
                string result = this.StartFileDriver(row, Restarting, false);
                if (result == "")
                {
                    return "";
                }
                else if (result.StartsWith("**"))
                {
                    return "**" + MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ": " + result.Substring(2);
                }
                else
                {
                    return MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + ": " + result;
                }
            }
            // Returned when the ID has no row in the file-driver configuration, including when the
            // file could not be read.
            return "*not*found*";
        }        
        #endregion
    }
}
