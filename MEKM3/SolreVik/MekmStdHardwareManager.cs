/*
 * Runs and tracks workers for configured standard hardware: it reads hardware rows from an XML
 * configuration, builds either a table reader or a mailer worker for each row it is allowed to
 * start, and records start, running and stop events through a database helper. Live workers sit in
 * a Guid-keyed table that the state-change handler prunes when a worker reports Stopped. Callers
 * outside the class see the workers through the forwarded WorkerStateChanged, WorkerInfoChanged,
 * ErrorMessage and TransponderChanged events. For a stopped worker, or one whose start failed, a
 * DummyWorker snapshot is sent in its place. Bulk suspend, resume, stop and kill operations act on
 * a snapshot of the table taken under its lock.
 */
using System;
using System.Collections;
using System.Text;

using ValsaRa;
using MekmTranslator;
using NorlaRix;

namespace SolreVik
{
	/// <summary>
	/// Manages the workers for the standard hardware.
	/// </summary>
	public class MekmStdHardwareManager : IDisposable
	{
		/// <summary>
		/// Passed unchanged to every mailer worker, which opens its own connection with it; the
		/// manager's database helper is also built from it in the constructor.
		/// </summary>
		protected readonly string sqlConnectionString = null;
		protected readonly MEKM3.Remote.Client.MekmTcpNotifyClient mekmNotifyClient = null;
		/// <summary>
		/// Bit mask of hardware types this manager may start; StartStdHardware rejects any row
		/// whose connection value shares no bit with it.
		/// </summary>
		protected readonly MEKM3.StdHardwareType validStdHardwares;
		protected readonly string databaseName = null;
		protected readonly bool isService;
		/// <summary>
		/// Its ValidStdHardwares mask is checked separately from validStdHardwares, and only for
		/// the mailer, as the license test.
		/// </summary>
		protected readonly MEKM3.MekmAutoSums AutoSums;
		/// <summary>
		/// Set to null on Dispose, so every use checks for null inside a lock on syncDd.
		/// </summary>
		private MekmDd Dd = null;			// Database access for configurations
		/// <summary>
		/// The synchronized wrapper protects single calls, but check-then-act sequences and
		/// enumerations still lock SyncRoot explicitly.
		/// </summary>
		protected Hashtable runningStdWorkers = Hashtable.Synchronized( new Hashtable() );	// with HardwareID (Guids) as key
		private object syncDd = new object();

		/// <summary>
		/// Holds the most recently started mailer worker and is cleared when that same instance
		/// reports Stopped, so the mail properties below return null while no mailer is running.
		/// </summary>
		private IEmailSystem emailSystem;

		#region Konstruktoren

		public MekmStdHardwareManager(
			string DatabaseName,
			string SqlConnectionString,
			MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient,
			MEKM3.MekmAutoSums AutoSums,
			MEKM3.StdHardwareType ValidStdHardwares,
			bool IsService )
		{
			this.AutoSums = AutoSums;
			this.sqlConnectionString = SqlConnectionString;
			this.mekmNotifyClient = MekmNotifyClient;
			this.validStdHardwares = ValidStdHardwares;
			this.databaseName = DatabaseName;
			this.isService = IsService;
			// The helper gets a connection of its own here, which lives until Dispose.
			this.Dd = new MekmDd( MEKM3.SqlEx.NewSqlConnection( this.sqlConnectionString ), false );
		}

		#endregion Konstruktoren

		public void Dispose()
		{
			try
			{
				// Workers are killed before the database helper is disposed, because their Stopped
				// handling may still record the stop through Dd; any exception in either step is
				// ignored, so Dispose does not throw.
				this.KillAll();
				this.Dd.Dispose();
				this.Dd = null;
			}
			catch
			{
			}
		}

		public string FromMailAddress
		{
			get
			{
				if ( this.emailSystem == null )
				{
					return null;
				}
				return this.emailSystem.FromMailAddressString;
			}
		}

		public string FromMailName
		{
			get
			{
				if ( this.emailSystem == null )
				{
					return null;
				}
				return this.emailSystem.FromMailName;
			}
		}

		public IEmailSystem EmailSystem
		{
			get
			{
				return this.emailSystem;
			}
		}

		#region Eigenschaften

		#region CountRunningDrivers

		/// <summary>
		/// Counts only workers currently in the table; a worker that reported Stopped has already
		/// been removed by Worker_WorkerStateChanged.
		/// </summary>
		public int CountRunningDrivers
		{
			get
			{
				lock( this.runningStdWorkers.SyncRoot )
				{
					return this.runningStdWorkers.Count;
				}
			}
		}

		#endregion CountRunningDrivers

		#region RunningDrivers

		public string RunningDrivers
		{
			get
			{
				StringBuilder rd = new StringBuilder();
				// Gives one worker name per line, in hash-table order, and an empty string when
				// nothing runs.
				lock( this.runningStdWorkers.SyncRoot )
				{
					foreach( IWorkersInterface worker in this.runningStdWorkers.Values )
					{
						rd.AppendLine( worker.Name );
					}
				}
				return rd.ToString();
			}
		}

		#endregion RunningDrivers

		#endregion Eigenschaften

		#region Methoden

		/// <summary>
		/// Runs Drivers marked AutoStart
		/// </summary>
		/// <returns>Guid[] with the ids of the drivers handled as started</returns>
		public Guid[] AutoStart()
		{
			// Collects the ids reported back as handled; it is converted to a Guid array at the
			// end.
			ArrayList asaa = new ArrayList();

			// If the XML cannot be read, LoadFromXml reports the error and returns an empty table,
			// so this loop does nothing and an empty array comes back.
			DataSetDriverConfig.DbStdHardwareManagerDataTable hwds = (DataSetDriverConfig.DbStdHardwareManagerDataTable) this.LoadFromXml();

			foreach( DataSetDriverConfig.DbStdHardwareManagerRow row in hwds.Rows )
			{
				if( row.AutoStart )
				{
					// Autostarting is true and Restarting false, so start failures raise
					// ErrorMessage events.
					string neutralerror = StartStdHardware( row, false, true );
					if( neutralerror == "" )
					{
						asaa.Add(row.HardwareID);
						continue;
					}
					// no License only for services
					else if( this.isService && neutralerror != "*no*license*" )
					{
						// In a service, any failure other than the mailer's "*no*license*" result
						// still counts the id as handled and sends no Stopped snapshot; in a
						// non-service every failure falls through.
						asaa.Add(row.HardwareID);
						continue;
					}
				}

				// Reached for rows without AutoStart, and for failed starts not counted above, so
				// listeners see each such configured driver as Stopped.
				DummyWorker worker = new DummyWorker( row.HardwareID,
					(MEKM3.ConnectionDrivers) row.HardwareConnection,
					MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) row.HardwareConnection ),
					MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) row.HardwareConnection ),
					row.HardwareAddress,
					MEKM3.WorkerStateType.Stopped,
					"",
					false,
					"" );
				if( this.WorkerStateChanged != null )
				{
					this.WorkerStateChanged( worker, EventArgs.Empty );
				}
			}
			// Example: three rows, where A starts, B has AutoStart off and C fails in a
			// non-service, give [A] and two Stopped events for B and C.
			return (Guid[])asaa.ToArray(typeof(Guid));
		}
		
		/// <summary>
		/// Suspends all running Drivers
		/// </summary>
		public void SuspendAll()
		{
			// The four bulk methods share one pattern: copy the workers under the lock, then call
			// each one outside it, so a worker that reports Stopped during the call can be removed
			// from the table without breaking an enumeration in progress.
			if( this.CountRunningDrivers > 0 )
			{
				// Suspend all Running Drivers
				MekmWorker[] rdArray= null;
				lock( this.runningStdWorkers.SyncRoot )
				{
					rdArray= new MekmWorker[ this.runningStdWorkers.Count ];
					this.runningStdWorkers.Values.CopyTo( rdArray, 0 );
				}
			
				foreach( MekmWorker drv in rdArray )
				{
					try
					{
						// ObjectDisposedException is ignored, since a worker may have stopped and
						// been disposed after the snapshot; any other exception becomes an Info
						// error event and the loop moves on to the next worker.
						drv.SuspendWorker();
					}
					catch( ObjectDisposedException )
					{
					}
					catch( Exception e )
					{
						this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
							MEKM3.ErrorNums.SUSPENDN_WAS_NOT_POSSIBLE,
							MEKM3.WorkerMessageType.Info,
							MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
							drv.FullName,
							Guid.Empty,
							AlroLor.SourceCompanyTypes.SELRONIA,
							e.Message,
							e ) );
					}
				}
			}
		}
		
		/// <summary>
		/// Resumes all suspended Drivers
		/// </summary>
		public void ResumeAll()
		{
			if( this.CountRunningDrivers > 0 )
			{
				// Resume all Running Drivers
				MekmWorker[] rdArray= null;
				lock( this.runningStdWorkers.SyncRoot )
				{
					rdArray= new MekmWorker[ this.runningStdWorkers.Count ];
					this.runningStdWorkers.Values.CopyTo( rdArray, 0 );
				}
			
				foreach( MekmWorker drv in rdArray )
				{
					try
					{
						drv.ResumeWorker();
					}
					catch( ObjectDisposedException )
					{
					}
					catch( Exception e )
					{
						this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
							MEKM3.ErrorNums.RESUME_WAS_NOT_POSSIBLE,
							MEKM3.WorkerMessageType.Info,
							MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
							drv.FullName,
							Guid.Empty,
							AlroLor.SourceCompanyTypes.SELRONIA,
							e.Message,
							e ) );
					}
				}
			}
		}
		
		/// <summary>
		/// Stops all running Drivers
		/// </summary>
		public void StoppAll()
		{
			if( this.CountRunningDrivers > 0 )
			{
				// Stop all Running Drivers
				MekmWorker[] rdArray= null;
				lock( this.runningStdWorkers.SyncRoot )
				{
					rdArray= new MekmWorker[ this.runningStdWorkers.Count ];
					this.runningStdWorkers.Values.CopyTo( rdArray, 0 );
				}
			
				foreach( MekmWorker drv in rdArray )
				{
					try
					{
						drv.StoppWorker();
					}
					catch( ObjectDisposedException )
					{
					}
					catch( Exception e )
					{
						this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
							MEKM3.ErrorNums.STOP_IS_NOT_POSSIBLE,
							MEKM3.WorkerMessageType.Info,
							MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
							drv.FullName,
							Guid.Empty,
							AlroLor.SourceCompanyTypes.SELRONIA,
							e.Message,
							e ) );
					}
				}
			}
		}

		/// <summary>
		/// Kills all running Drivers
		/// </summary>
		public void KillAll()
		{
			// The same snapshot pattern, but failures are reported as BackgroundError rather than
			// Info.
			if( this.CountRunningDrivers > 0 )
			{
				// Stop all Running Worker
				MekmWorker[] rdArray= null;
				lock( this.runningStdWorkers.SyncRoot )
				{
					rdArray= new MekmWorker[ this.runningStdWorkers.Count ];
					this.runningStdWorkers.Values.CopyTo( rdArray, 0 );
				}
			
				foreach( MekmWorker drv in rdArray )
				{
					string workerName = "";
					try
					{
						// Read before the kill so the error event can still name the worker if
						// KillWorker throws.
						workerName = drv.FullName;
						drv.KillWorker();
					}
					catch( ObjectDisposedException )
					{
					}
					catch( Exception e )
					{
						this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
							MEKM3.ErrorNums.KILL_IS_NOT_POSSIBLE,
							MEKM3.WorkerMessageType.BackgroundError,
							MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
							workerName,
							Guid.Empty,
							AlroLor.SourceCompanyTypes.SELRONIA,
							e.Message,
							e ) );
					}
				}
				// Removes any entries still left after the kills, whether or not each worker
				// reported Stopped.
				lock( this.runningStdWorkers.SyncRoot )
				{
					this.runningStdWorkers.Clear();
				}
			}
		}

		#endregion Methoden

		#region Private Methoden

		/// <summary>
		/// Loads hardware configuration for all available hardwares from xml file
		/// </summary>
		/// <returns>DataSetDriverConfig.DbStdHardwareManagerDataTable all connections</returns>
		private DataSetDriverConfig.DbStdHardwareManagerDataTable LoadFromXml()
		{
			try
			{
				// Every caller reloads the file, so each start or lookup sees the current
				// configuration.
				return DriverConfigXml.LoadHardwareXml();
			}
			catch( Exception e )
			{
				this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
					MEKM3.ErrorNums.READ_HARDWARE_CONFIGURATION_FAILED,
					MEKM3.WorkerMessageType.BackgroundError,
					MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
					"",
					Guid.Empty,
					AlroLor.SourceCompanyTypes.SELRONIA,
					MekmDriversCommonTranslation.ReadSettingsError + " (Hardware.xml)",
					MekmDriversCommonTranslation.ReadSettingsError + " (Hardware.xml)\n" + e.Message,
					e ) );
				// An empty table lets callers go on as if no hardware were configured.
				return new DataSetDriverConfig.DbStdHardwareManagerDataTable();
			}
		}


		protected virtual void OnTransponderChanged( MekmTransponderEventArgs e )
		{
			if ( TransponderChanged != null )
			{
				TransponderChanged( this, e );
			}
		}

		/// <summary>
		/// Drivers can call this method to confirm they are running
		/// </summary>
		/// <param name="HardwareID">Guid of this driver</param>
		public void ConfirmRunning( Guid HardwareID )
		{
			// The worker is looked up under the table lock, but the database write happens under
			// syncDd only, so the two locks are never held at the same time.
			MekmStdHardwareWorker drv = null;
			lock( this.runningStdWorkers.SyncRoot )
			{
				if( this.runningStdWorkers.ContainsKey( HardwareID ) )
				{
					drv = (MekmStdHardwareWorker) this.runningStdWorkers[ HardwareID ];
				}
			}
			// Confirmations from unknown workers, or from workers not yet or no longer Running,
			// are ignored.
			if( drv != null && drv.WorkerState == MEKM3.WorkerStateType.Running )
			{
				lock( this.syncDd )
				{
					if( this.Dd != null ) this.Dd.DriverConfig_RunningConfirmation( HardwareID );
				}
			}
		}

		/// <summary>
		/// Starts a Driver with the given configuration
		/// </summary>
		/// <param name="row">the configuration</param>
		/// <param name="Restarting">this method is called from restart</param>
		/// <param name="Autostarting">this method is called from autostart</param>
		/// <returns>string = "" or Errormessage if an error occurs</returns>
		private string StartStdHardware( 
			DataSetDriverConfig.DbStdHardwareManagerRow row,
			bool Restarting,
			bool Autostarting )
		{
			// Stays empty unless the worker's own StartWorker returns an error.
			string errorMessage = "";
			MekmStdHardwareWorker drv= null;
			Guid workerID;
			
			try
			{
				// Guid of this driver
				workerID = row.HardwareID;

				// Example: a connection value of 4 against a mask of 3 gives 4 & 3 = 0, so the row
				// is rejected with the not-installed message.
				if( ( row.HardwareConnection & (int)this.validStdHardwares ) == 0 )
				{
					// Restarting suppresses every error event in this method, but the error text
					// is still returned.
					if( !Restarting )
					{
						this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
							MEKM3.ErrorNums.DRIVER_NOT_INCLUDED,
							MEKM3.WorkerMessageType.BackgroundError,
							MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
							MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) row.HardwareConnection ),
							Guid.Empty,
							AlroLor.SourceCompanyTypes.SELRONIA,
							MekmDriversCommonTranslation.SwModulNotInstalledError + " (" + MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) row.HardwareConnection ) + ")",
							AlroLor.ExceptionHash.GetExceptionHash( "{657D6DC8-382D-46C9-B633-E3B06A3BB16E}" ),
							MekmKnownErrors.NoLicenseDe,
							MekmKnownErrors.NoLicenseEn ) );
					}
					return MekmDriversCommonTranslation.SwModulNotInstalledError;
				}

				switch( (MEKM3.StdHardwareType) row.HardwareConnection )
				{
					case MEKM3.StdHardwareType.TableReader:

						// A table reader is never built when running as a service.
						if( this.isService )
						{
							// Dienst kann Tabellenleser nicht starten
							if( !Restarting )
							{
								this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
									MEKM3.ErrorNums.DRIVER_NOT_SUITABLE_FOR_SERVICE,
									MEKM3.WorkerMessageType.BackgroundError,
									MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
									"",
									Guid.Empty,
									AlroLor.SourceCompanyTypes.SELRONIA,
									MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmLanguages.TranslateEnum( MEKM3.StdHardwareType.TableReader ) + ")" ) );
							}
							return MekmDriversCommonTranslation.DriverNotImplementedAsServiceError;
						}
						else
						{
							MekmWorkerTableReader tmp2 = new MekmWorkerTableReader( workerID, row.HardwareAddress, false, false );
							drv = tmp2;
							if( tmp2 != null )
							{
								// Transponder changes from the reader are raised again as this
								// manager's TransponderChanged.
								tmp2.TransponderChanged += new EventHandler<MekmTransponderEventArgs>( this.workerTableReader_TransponderChanged );
							}
						}
						break;

					case MEKM3.StdHardwareType.Mailer:
						// Every bit of the Mailer value must be set in the mask; a partial overlap
						// still counts as no license.
						if( ( (int) this.AutoSums.ValidStdHardwares & (int) MEKM3.StdHardwareType.Mailer ) != (int) MEKM3.StdHardwareType.Mailer )
						{
							string noLicense = MekmTranslator.CommonTranslations.NoLicense + " (" + MekmLanguages.TranslateEnum( (MEKM3.ConnectionDrivers) row.HardwareConnection ) + ")";
							if( !Restarting )
							{
								this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
									MEKM3.ErrorNums.NO_LICENCE_ERROR,
									MEKM3.WorkerMessageType.BackgroundError,
									MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
									MekmLanguages.TranslateEnum( (MEKM3.ConnectionDrivers) row.HardwareConnection ),
									Guid.Empty,
									AlroLor.SourceCompanyTypes.SELRONIA,
									noLicense + "\r\n\r\n" + MekmDriversCommonTranslation.DriverEmailNeedsSoftwareModul + "\r\n" + MekmDriversCommonTranslation.DriverGetSoftwareModul ) );
							}
							// AutoStart compares against this exact text to tell a missing license
							// apart from other start failures.
							return "*no*license*";
						}

						// A null column counts as false, so the option is only on when it is
						// present and set.
						bool legacy = !row.IsLegacyNull() && row.Legacy;
						bool actuallyEnableImplicitSSL = !row.IsSmtpSSLNull() && row.SmtpSSL;
						// POP3 encryption is enabled only when POP3 is used at all; with UsePop3
						// false and Pop3SSL true the result is false.
						bool actuallyEnableImplicitSSL_Pop3 = row.UsePop3 && ( !row.IsPop3SSLNull() && row.Pop3SSL );
						bool actuallyEnableExplictSsl = !row.IsSmtpStartTLSNull() && row.SmtpStartTLS;

						bool actuallyEnableExplictSsl_Pop3 = row.UsePop3 && ( !row.IsPop3StartTLSNull() && row.Pop3StartTLS );

						if( legacy )
						{
							MekmWorkerMailerLegacy tmp3 = new MekmWorkerMailerLegacy( workerID, this.sqlConnectionString, this.mekmNotifyClient, this.databaseName,
								row.SmtpServer, row.SmtpFromAddress, row.SmtpFromName,
								row.SmtpNeedAuth, row.SmtpUsername, row.SmtpPassword,
								row.IsSmtpPortNull() | legacy ? 0 : row.SmtpPort,
								row.UsePop3, row.Pop3Server, row.Pop3Username,
								row.Pop3Password,
								row.IsPop3PortNull() | legacy ? 0 : row.Pop3Port,
								row.ReadMailInterval );
							// Stored before the worker starts, so the mail properties see the new
							// mailer even while it is still starting.
							this.emailSystem = tmp3;
							drv = tmp3;
						}
						else
						{
							// Null ports become 0, a null UseTestmail counts as true, a null
							// Testmail falls back to the sender address, and both certificate
							// leniency options count as off when null.
							MekmWorkerMailer tmp3 = new MekmWorkerMailer( workerID, this.sqlConnectionString, this.mekmNotifyClient, this.databaseName,
								row.SmtpServer, row.SmtpFromAddress, row.SmtpFromName,
								row.SmtpNeedAuth, row.SmtpUsername, row.SmtpPassword,
								actuallyEnableImplicitSSL,
								actuallyEnableExplictSsl,
								row.IsSmtpPortNull() ? 0 : row.SmtpPort,
								row.UsePop3, row.Pop3Server, row.Pop3Username,
								row.Pop3Password,
								actuallyEnableImplicitSSL_Pop3,
								actuallyEnableExplictSsl_Pop3,
								row.IsPop3PortNull() ? 0 : row.Pop3Port,
								row.ReadMailInterval,
								( row.IsUseTestmailNull() || row.UseTestmail ),
								row.IsTestmailNull() ? row.SmtpFromAddress : row.Testmail,
								( !row.IsAllowSelfSignedCertificatesNull() && row.AllowSelfSignedCertificates ),
								( !row.IsAllowCertificateNameMismatchNull() && row.AllowCertificateNameMismatch ) );
							this.emailSystem = tmp3;
							drv = tmp3;
						}
						break;

					default:
						// Any connection value that passes the mask check but is neither a table
						// reader nor a mailer ends here, and nothing is registered.
						string unknowType = MekmDriversCommonTranslation.DriverTypeUnknown + " (" + MekmLanguages.TranslateEnum( (MEKM3.ConnectionDrivers) row.HardwareConnection ) + ")";
						if( !Restarting )
						{
							this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
								MEKM3.ErrorNums.DRIVER_NOT_SUITABLE_FOR_SERVICE,
								MEKM3.WorkerMessageType.BackgroundError,
								MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
								"",
								Guid.Empty,
								AlroLor.SourceCompanyTypes.SELRONIA,
								unknowType ) );
						}
						return unknowType;
				}

				// Handlers are attached and the worker is added to the table before it starts, so
				// state changes raised during StartWorker already find it there; a duplicate id
				// makes Add throw, which the catch below turns into a start failure.
				if( drv != null )
				{
					drv.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>( this.Worker_ErrorMessage );
					drv.WorkerInfoChanged += new EventHandler( this.Worker_WorkerInfoChanged );
					drv.WorkerStateChanged += new EventHandler( this.Worker_WorkerStateChanged);
					lock( this.runningStdWorkers.SyncRoot )
					{
						this.runningStdWorkers.Add( workerID, drv );
					}
					// Driver starten
					errorMessage = drv.StartWorker( Restarting, Autostarting );
				}
			}
			catch( Exception e )
			{
				// Construction or registration failures return the exception text; nothing is
				// written to the database in that case.
				if( !Restarting )
				{
					this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
						MEKM3.ErrorNums.START_FAILED,
						MEKM3.WorkerMessageType.BackgroundError,
						MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
						"",
						Guid.Empty,
						AlroLor.SourceCompanyTypes.SELRONIA,
						e.Message,
						e ) );
				}
				return e.Message;
			}

			// Runs even when the worker returned a start error, so the database records the start
			// attempt.
			string workerName = "";
			try
			{
				workerName = drv.Name;

				// The single configuration row is copied into a fresh table and serialized as XML,
				// and that text is stored with the start record.
				DataSetDriverConfig.DbStdHardwareManagerDataTable newdt = new DataSetDriverConfig.DbStdHardwareManagerDataTable();
				newdt.ImportRow( row );
				StringBuilder sb = new StringBuilder();
				using( System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create( sb ) )
				{
					newdt.WriteXml( writer );
				}
				// A database failure here is always reported, even when Restarting, and it does
				// not change the returned result.
				lock( this.syncDd )
				{
					if( this.Dd != null ) this.Dd.DriverConfig_Start( workerID, (MEKM3.ConnectionDrivers) row.HardwareConnection, workerName, this.isService, sb.ToString() );
				}
			}
			catch( Exception e )
			{
				this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
					MEKM3.ErrorNums.DATABASE_OPERATION_FAILED,
					MEKM3.WorkerMessageType.BackgroundError,
					MekmDerror.ErrorLogSources.COMMON_DB,
					workerName,
					Guid.Empty,
					AlroLor.SourceCompanyTypes.SELRONIA,
					e.Message,
					e ) );
			}

			return errorMessage;
		}

		/// <summary>
		/// Every worker this manager starts is attached here.
		/// </summary>
		private void Worker_WorkerStateChanged( object sender, EventArgs e )
		{
			MekmWorker worker = (MekmWorker) sender;
			// Stopped is handled fully here: the worker leaves the table, the stop is recorded,
			// and the worker is disposed.
			if( worker.WorkerState == MEKM3.WorkerStateType.Stopped )
			{
				// Compared by reference, so only the mailer instance currently held is cleared.
				if ( ReferenceEquals( worker, this.emailSystem ) )
				{
					this.emailSystem = null;
				}

				lock( this.runningStdWorkers.SyncRoot )
				{
					if( this.runningStdWorkers.ContainsKey( worker.WorkerID ) )
					{
						this.runningStdWorkers.Remove( worker.WorkerID );
					}
				}
				try
				{
					// The stop is recorded only after the table entry is gone, so
					// CountRunningDrivers no longer includes this worker.
					lock( this.syncDd )
					{
						if( this.Dd != null ) this.Dd.DriverConfig_Stop( worker.WorkerID );
					}
				}
				catch( Exception ex )
				{
					this.OnErrorMessage( new MekmBackgroundServiceErrorEventArgs(
						MEKM3.ErrorNums.DATABASE_UPDATE_FAILED,
						MEKM3.WorkerMessageType.BackgroundError,
						MekmDerror.ErrorLogSources.DRIVERS_MANAGER,
						"Dd",
						Guid.Empty,
						AlroLor.SourceCompanyTypes.SELRONIA,
						ex.Message,
						ex ) );
				}

				// The snapshot is taken before Dispose, so listeners get a Stopped copy and never
				// the disposed worker.
				DummyWorker drv = new DummyWorker( (IWorkersInterface) worker, MEKM3.WorkerStateType.Stopped );
				worker.Dispose();
				worker = null;

				if( this.WorkerStateChanged != null )
				{
					this.WorkerStateChanged( drv, e );
				}
			}
			else if( worker.WorkerState == MEKM3.WorkerStateType.Running )
				{
				// Every switch to Running also writes a confirmation, the same write
				// ConfirmRunning makes.
				lock( this.syncDd )
				{
					if( this.Dd != null ) this.Dd.DriverConfig_RunningConfirmation( worker.WorkerID );
				}
				if( this.WorkerStateChanged != null ) this.WorkerStateChanged( sender, e );
			}
				else
				{
					// All other states go to listeners with the worker itself as sender.
					if( this.WorkerStateChanged != null ) this.WorkerStateChanged( sender, e );
				}
			}

		private void Worker_WorkerInfoChanged( object sender, EventArgs e )
		{
			// Passes the worker, not the manager, on as sender.
			if( this.WorkerInfoChanged != null ) this.WorkerInfoChanged( sender, e );
		}

		private void Worker_ErrorMessage( object sender, MekmBackgroundServiceErrorEventArgs e )
		{
			// Unlike OnErrorMessage, the worker stays the sender here and subscriber exceptions
			// are not caught.
			if( this.ErrorMessage != null ) this.ErrorMessage( sender, e );
		}

		private void workerTableReader_TransponderChanged( object sender, MekmTransponderEventArgs e )
		{
			this.OnTransponderChanged( e );
		}

		/// <summary>
		/// Errors raised by the manager itself use the manager as sender.
		/// </summary>
		protected virtual void OnErrorMessage( MekmBackgroundServiceErrorEventArgs e )
		{
			if( this.ErrorMessage != null )
			{
				// Only ObjectDisposedException from a subscriber is ignored; any other exception
				// reaches the caller.
				try
				{
					this.ErrorMessage( this, e );
				}
				catch( ObjectDisposedException )
				{
				}
			}
		}

		#endregion Private Methoden

		/// <summary>
		/// Gets Workerstate of Worker
		/// </summary>
		/// <param name="WorkerID">the Guid of the worker whichs state is requested</param>
		/// <returns>null if worker not found</returns>
		public IWorkersInterface GetWorker( Guid WorkerID )
		{
			// A worker in the table is returned as-is, whatever its state.
			lock( this.runningStdWorkers.SyncRoot )
			{
				if( this.runningStdWorkers.ContainsKey( WorkerID ))
				{
					return (IWorkersInterface)this.runningStdWorkers[ WorkerID ];
				}
			}

			// Look in driver Configurations if this driver is known
			DataSetDriverConfig.DbStdHardwareManagerDataTable hwds = (DataSetDriverConfig.DbStdHardwareManagerDataTable) this.LoadFromXml();
			// Otherwise the configuration is read again, and a known id yields a Stopped
			// DummyWorker built from its row.
			DataSetDriverConfig.DbStdHardwareManagerRow configuration = hwds.FindByHardwareID( WorkerID );
			if( configuration != null )
				{
				return new DummyWorker( 
					WorkerID,
					(MEKM3.ConnectionDrivers) configuration.HardwareConnection,
					MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) configuration.HardwareConnection ),
					MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) configuration.HardwareConnection ),
					configuration.HardwareAddress,
					MEKM3.WorkerStateType.Stopped,
						"",
						false,
						"" );
					}
			// Null means the id is neither running nor configured.
			return null;
		}

		/// <summary>
		/// Gets Workerstate of Worker
		/// </summary>
		/// <param name="WorkerID">the worker id for which the state is requested</param>
		/// <param name="oughtRunning">worker oughtRunning</param>
		/// <returns>null if worker not found</returns>
		public IWorkersInterface GetWorker( Guid WorkerID, bool oughtRunning )
		{
			lock( this.runningStdWorkers.SyncRoot )
			{
				if( this.runningStdWorkers.ContainsKey( WorkerID ) )
				{
					return (IWorkersInterface) this.runningStdWorkers[WorkerID];
				}
			}

			// Look in driver Configurations if this driver is known
			DataSetDriverConfig.DbStdHardwareManagerDataTable drivers = (DataSetDriverConfig.DbStdHardwareManagerDataTable) this.LoadFromXml();
			DataSetDriverConfig.DbStdHardwareManagerRow configuration = drivers.FindByHardwareID( WorkerID );
			if( configuration != null )
			{
				// Same as the single-argument overload, except that oughtRunning reports a
				// configured but absent worker as Starting rather than Stopped.
				return new DummyWorker( 
					WorkerID,
					(MEKM3.ConnectionDrivers) configuration.HardwareConnection,
					MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) configuration.HardwareConnection ),
					MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) configuration.HardwareConnection ),
					configuration.HardwareAddress,
					oughtRunning ? MEKM3.WorkerStateType.Starting : MEKM3.WorkerStateType.Stopped,
				"",
				false,
					"" );
			}
			return null;
		}

		/// <summary>
		/// Non-restart start, so any failure raises error events.
		/// </summary>
		public string StartWorker( Guid WorkerID )
		{
			return StartWorker( WorkerID, false );
		}

		/// <summary>
		/// Starts a worker, if Guid is from a starable worker
		/// </summary>
		/// <param name="WorkerID">Guid of the worker which should be started</param>
		/// <param name="Restarting">if true no error messages are raised while starting</param>
		/// <returns>empty string if the worker was started. Error message if an error occurs or the worker is already running. "*not*found*" if the worker is not known</returns>
		public string StartWorker( Guid WorkerID, bool Restarting )
		{
			// A registered worker that is no longer alive is disposed and removed first, so the
			// later Add in StartStdHardware does not collide on the same id.
			MekmStdHardwareWorker oldWorker = null;
			lock( this.runningStdWorkers.SyncRoot )
			{
				if( this.runningStdWorkers.ContainsKey( WorkerID ) )
				{
					oldWorker = (MekmStdHardwareWorker) this.runningStdWorkers[ WorkerID ];
				}
			}
			if( oldWorker != null )
			{
				// A live worker is not restarted; its name and the already-running text are
				// returned instead.
				if( oldWorker.IsAlive() )
				{
					return oldWorker.FullName + ": " + MekmDriversCommonTranslation.DriverAlreadyRunning;
				}
				oldWorker.Dispose();
				lock( this.runningStdWorkers.SyncRoot )
				{
					if( this.runningStdWorkers.ContainsKey( WorkerID ) )
					{
						this.runningStdWorkers.Remove( WorkerID );
					}
				}
			}
			// Start settings for this driver from configuration
			DataSetDriverConfig.DbStdHardwareManagerDataTable drivers = (DataSetDriverConfig.DbStdHardwareManagerDataTable) this.LoadFromXml();
			// The configuration is reloaded from XML, so recent edits to the file are picked up on
			// each start.
			DataSetDriverConfig.DbStdHardwareManagerRow config = drivers.FindByHardwareID( WorkerID );

			if( config != null )
			{
				// Autostarting is false on this path.
				string startError = this.StartStdHardware( config, Restarting, false );
				if( startError == "" )
				{
					return "";
				}
				// Example: a failed mailer start returns the translated type name, ": ", then the
				// error text.
				return MekmLanguages.TranslateEnum( (MEKM3.StdHardwareType) config.HardwareConnection ) + ": " + startError;
			}
			// Sentinel text that callers can compare against, kept apart from translated error
			// messages.
			return "*not*found*";
		}


		#region Events

		/// <summary>
		/// Besides forwarding worker events, WorkerStateChanged also carries DummyWorker snapshots
		/// for stopped workers and for drivers AutoStart did not start.
		/// </summary>
		public event EventHandler WorkerStateChanged;
		public event EventHandler WorkerInfoChanged;
		public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
		public event EventHandler<MekmTransponderEventArgs> TransponderChanged;

		#endregion Events
	}
}
