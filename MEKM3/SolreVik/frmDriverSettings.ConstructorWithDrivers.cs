/*
 * Builds the driver-settings window in one of several modes chosen by constructor flags: service
 * mode, communicator mode, table-reader mode, or a local in-process default. In service mode it
 * first makes sure it is the only running instance, then registers two IPC remoting channels,
 * publishes a callback object under CallBackGuid and asks the service for its driver interface,
 * which it wraps in RemoteDriver. Otherwise it uses the IDriversInterface passed in. That drivers
 * object, which may be null, goes to the summary controls created here, and the XML configuration
 * tables are loaded, with empty tables used when loading fails. Toolbar buttons are then shown or
 * hidden per mode, and the connection tree is filled either as a local/network hierarchy or as a
 * flat list.
 */
using System;
using DbIcons = MEKM3.DbIcons;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SingleInstances;
using System.Drawing;
using System.Security;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Lifetime;

using MekmTranslator;
using ValsaRa;
using MEKM3;



namespace SolreVik
{
	public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable
	{
		public frmDriverSettings              ( string ProgramName, string ConfigDir, bool ServiceMode, string ServiceName, bool CommunicatorMode, bool TableReaderMode, IDriversInterface Drivers, MekmDsysService DSysService, MekmDd Dd, IMekmPlugAndPlay PortsFTDIPlugAndPlay, MekmAutoSums AutoSums )
		{
			// AutoSums is stored first because the single-instance check below may return early,
			// and later code reads it for button visibility and for the summary controls' Init
			// calls.
			this.AutoSums = AutoSums;
			if ( ServiceMode )
			{
				// In service mode the form is registered as the global main form before the
				// single-instance check, so this happens even when the constructor then returns
				// early.
				MekmUserSettings.MainForm = this;
			}
			this.portsFTDIPlugAndPlay = PortsFTDIPlugAndPlay;
			if ( ServiceMode ) 
			{
				// A second service-mode instance returns here, before InitializeComponent, so none
				// of the form's controls, channels or tables are created for it. The first
				// instance goes on to handle later launches through NewInstanceCall.
				singleInstance = new SingleInstance ( this );
				if ( !singleInstance.IsFirstInstance )
				{
					return;
				}
				singleInstance.NewInstanceCall	+= new EventHandler<SingleInstanceCommandlineEventArgs>(singleInstance_NewInstanceCall);
				// Service mode takes all four background-task counts from the service settings.
				// The non-service branch sets only the order-import and scheduler counts, to 1,
				// and leaves the StatLog and CompressGps counts unassigned here.
				OrderImportTaskCount			= ServiceSettings.Settings.OrderImportTaskCount;
				ShedulerTaskCount				= ServiceSettings.Settings.ShedulerTaskCount;
				StatLogTaskCount				= ServiceSettings.Settings.StatLogTaskCount;
				CompressGpsTaskCount			= ServiceSettings.Settings.CompressGpsTaskCount;
			}
			else
			{
				OrderImportTaskCount			= 1;
				ShedulerTaskCount				= 1;
			}
			// Controls must exist before anything below sets their images, visibility, texts or
			// heights.
			InitializeComponent ();
			isDisposed                          = false;

			if ( ServiceMode )
			{
				// The full pre-translation pass runs only with a debugger attached,
				// PreTranslateAll set, and the program started from a bin\Release,
				// bin\Release_Light or bin\Debug folder. Every other combination just translates
				// this form.
				if ( System.Diagnostics.Debugger.IsAttached && MekmLanguages.PreTranslateAll )
				{
					if ( System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Release") || 
						System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Release_Light") ||
						System.Windows.Forms.Application.StartupPath.EndsWith(@"\bin\Debug") )
					{
						// The pre-translation steps cover translatable objects, this form, all
						// user controls and then all forms, with this form's type passed in.
						TransObject.PreTranslateAllTransObjects();
						Translate ();
						PreTranslate ();
						TransUserControl.PreTranslateAllTransUserControls ();
						TransForm.PreTranslateAllTransForms ( this.GetType() );
					}
					else
					{
						Translate();
					}
				}
				else
				{
					Translate();
				}
			}
			else
			{
				Translate();
			}

			this.ProgramName            = ProgramName;
			this.ServiceName            = ServiceName;
			// CreateDirectory's return value becomes the driver configuration directory. It is
			// assigned before the Load...Xml calls further down run.
			DriverConfigXml.ConfigDir   = MekmGlobalSettings.CreateDirectory(ConfigDir);
			serviceMode                 = ServiceMode;
			communicatorMode            = CommunicatorMode;
			this.dSysService            = DSysService;
			// The static DriverSettings.ServiceMode is set alongside the instance field
			// serviceMode, so code outside this form sees the same mode flag.
			DriverSettings.ServiceMode  = ServiceMode;

			if ( ServiceMode )
			{
				// The callback object's Changed event is hooked before the object is published, so
				// notifications from the service are not missed once the channel is live.
				remoteServiceCallback               = new RemoteServiceCallback();
				remoteServiceCallback.Changed      += new EventHandler(remoteServiceCallback_Changed);
                // The well-known Authenticated Users SID is translated to its account name, which
                // may be localised. As the channel's authorizedGroup, it lets any authenticated
                // user's process connect to the callback pipe.
                NTAccount authenticatedUsers        = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null).Translate(typeof(NTAccount)) as NTAccount;
				BinaryClientFormatterSinkProvider   CallbackChannelClientProvider   = new BinaryClientFormatterSinkProvider   ();
				BinaryServerFormatterSinkProvider   CallbackChannelServerProvider   = new BinaryServerFormatterSinkProvider   ();
				IDictionary                         props                           = new Hashtable();
				// Both the channel name and the pipe name are the CallBackGuid string. A distinct
				// channel name is needed because ChannelServices rejects a second channel
				// registered under a name already in use, and a second IPC channel is registered
				// below.
				props["name"]						= CallBackGuid.ToString();
				props["portName"]                   = CallBackGuid.ToString();
                props["authorizedGroup"]            = authenticatedUsers.Value;

				chnlCallback                        = new IpcChannel              ( props, CallbackChannelClientProvider, CallbackChannelServerProvider);
				// Passing true for ensureSecurity turns on authentication and encryption for this
				// channel.
				ChannelServices.RegisterChannel     ( chnlCallback, true    );
				// The callback object is published under the same GUID string as its URI. That
				// same string is then passed to the service through StartServiceChangedCallback
				// and to RemoteDriver.
				marshalledCallback                  = RemotingServices.Marshal ( remoteServiceCallback, CallBackGuid.ToString()  );

				BinaryClientFormatterSinkProvider   ChannelClientProvider=new BinaryClientFormatterSinkProvider();
				BinaryServerFormatterSinkProvider   ChannelServerProvider=new BinaryServerFormatterSinkProvider();

				IDictionary props2 = new Hashtable();
				if ( ServiceSettings.ConfigName.Length > 0 ) { props2["name"]="MekmServicesIpcChannel"+ServiceSettings.ConfigName; }
				else                                         { props2["name"]="MekmServicesIpcChannel"; }
				chnl                                = new IpcChannel ( props2, ChannelClientProvider, ChannelServerProvider );
				ChannelServices.RegisterChannel     ( chnl, true      );
				IDriversInterface dr                = null;
				try
				{
					// Activator.GetObject only builds a proxy and does not contact the service.
					// The StartServiceChangedCallback call is therefore the first real round trip,
					// and it is where an absent service shows up as an exception.
					if ( ServiceSettings.ConfigName.Length > 0 ) { dr               = (IDriversInterface)Activator.GetObject(  typeof(IDriversInterface), @"ipc://MekmServicesIpcChannel" + ServiceSettings.ConfigName + @"/MekmServices"  );  }
					else                                         { dr               = (IDriversInterface)Activator.GetObject(  typeof(IDriversInterface), @"ipc://MekmServicesIpcChannel/MekmServices"   );  }
					dr.StartServiceChangedCallback ( CallBackGuid.ToString()  );
				}
				catch ( System.Runtime.Remoting.RemotingException ) { dr	= null; }
				catch ( Exception ex )                              { dr	= null; frmErrorBox.ShowDialog ( this, ErrorNums.RemotingClientNotAvailable, ex.Message, ex ); }

				// When connected, the remote proxy becomes the form's drivers object, DriverGone
				// is hooked, and the connection-test timer starts. When not connected, drivers
				// stays null and the reconnect timer is started further down in the service
				// branch.
				if ( dr != null )
				{
					remoteDriver            = new RemoteDriver ( this, dr, CallBackGuid.ToString() );
					drivers                 = remoteDriver;
					remoteDriver.DriverGone += new EventHandler(remoteDriver_DriverGone);
					tmrTestConnection.Start ();
				}
				else
				{
					remoteDriver            = null;
					drivers                 = null;
				}
				this.Text                   = ProgramName;
				base.Icon                   = DbIcons.MekmManagerIcons.MekmServiceConfig;
			}
			else
			{
				// In local mode the caller's driver interface is used directly. Its worker events
				// are hooked only when it is non-null, and later code still hands the possibly
				// null value to the summary controls.
				drivers						= Drivers;
				if ( drivers != null )
				{
					drivers.WorkerInfoChanged					+= new System.EventHandler(Drivers_WorkerInfoChanged);
					drivers.WorkerStateChanged					+= new System.EventHandler(Drivers_WorkerStateChanged);
				}
			}
			
			adminMode                   = MekmGlobalSettings.GlobalSettings.IsAdminMode();
			tableReaderMode				= TableReaderMode;
			if ( TableReaderMode )
			{
				// Translate takes a lookup key and a German fallback text; in table-reader mode
				// the result replaces the window title.
				Text					= Translate ( "TableReaderConfig", "Tischleser Konfiguration" );
			}

			// Connection Images und Treeview
			ImageList imageList             = new ImageList();
			imageList.Images.Clear      ();
			// Colour depth and image size are set before any image is added, because changing
			// either on an ImageList that already holds images clears it. 32-bit depth keeps the
			// icons' alpha channel.
			imageList.ColorDepth			= ColorDepth.Depth32Bit;
			imageList.TransparentColor		= Color.Transparent;
			if ( ServiceMode )
			{
				// Service mode uses a fixed 24×24 icon size, while other modes follow the user's
				// IconSize setting. The tree item height and toolbar scaling below follow the same
				// rule.
				imageList.ImageSize			= new Size ( 24, 24 );
			}
			else
			{
				imageList.ImageSize			= MekmUserSettings.UserSettings.IconSize;
			}

			// The string keys added here are the image keys for tree nodes; for example, the local
			// root node created at the end uses "localPC" as both its image and selected-image
			// key.
			imageList.Images.Add        ( @"network",	        DbIcons.MekmManagerIcons.Network            );
            imageList.Images.Add        ( @"localPC",	        DbIcons.MekmManagerIcons.PC                 );
            imageList.Images.Add        ( @"networkPC",	        DbIcons.MekmManagerIcons.PC                 );
            imageList.Images.Add(@"service", DbIcons.MekmManagerIcons.mekm3_service);
            imageList.Images.Add(@"manager", DbIcons.MekmManagerIcons.mekm3_manager);
            imageList.Images.Add        ( @"database",	        DbIcons.MekmManagerIcons.MekmService        );
            imageList.Images.Add        ( @"D:database",	    DbIcons.MekmManagerIcons.MekmServiceOff     );
            imageList.Images.Add        ( @"connectors",        DbIcons.MekmManagerIcons.Connections        );
            imageList.Images.Add        ( @"forwarders",        DbIcons.MekmManagerIcons.Forwarders         );
            imageList.Images.Add        ( @"filedrivers",       DbIcons.MekmManagerIcons.FileDrivers        );
            imageList.Images.Add        ( @"hardware",          DbIcons.MekmManagerIcons.Hardware           );
            imageList.Images.Add        ( @"PnP",               DbIcons.MekmManagerIcons.USB                );

			// Each AddDriversIList call passes a driver kind together with a normal icon and an
			// error icon. All the background-task kinds share the same running/stopped icon pair.
			AddDriversIList ( imageList, ConnectionDrivers.Direct              , DbIcons.MekmManagerIcons.ConnDirect                , DbIcons.MekmManagerIcons.ConnDirectError );
			AddDriversIList ( imageList, ConnectionDrivers.Infrared            , DbIcons.MekmManagerIcons.ConnInfrared              , DbIcons.MekmManagerIcons.ConnInfraredError );
			AddDriversIList ( imageList, ConnectionDrivers.SerialPoll       , DbIcons.MekmManagerIcons.ConnSerialPoll            , DbIcons.MekmManagerIcons.ConnSerialPollError );
			AddDriversIList ( imageList, ConnectionDrivers.WLAN                , DbIcons.MekmManagerIcons.ConnWlan                  , DbIcons.MekmManagerIcons.ConnWlanError );
			AddDriversIList ( imageList, ConnectionDrivers.G3               , DbIcons.MekmManagerIcons.Conn3G                    , DbIcons.MekmManagerIcons.Conn3GError );
			AddDriversIList ( imageList, ConnectionDrivers.Bluetooth           , DbIcons.MekmManagerIcons.ConnBluetooth             , DbIcons.MekmManagerIcons.ConnBluetoothError );
			AddDriversIList ( imageList, ConnectionDrivers.ModularPro          , DbIcons.MekmManagerIcons.ConnBluetooth2            , DbIcons.MekmManagerIcons.ConnBluetooth2Error );
			AddDriversIList ( imageList, ConnectionDrivers.EvroLin             , DbIcons.MekmManagerIcons.ConnEvroLin               , DbIcons.MekmManagerIcons.ConnEvroLinError );
			AddDriversIList ( imageList, ConnectionDrivers.IndoorLocator   , DbIcons.MekmManagerIcons.ConnIndoorLocator         , DbIcons.MekmManagerIcons.ConnIndoorLocatorError );
			AddDriversIList ( imageList, ConnectionDrivers.ForwardToFile          , DbIcons.MekmManagerIcons.ConnFile                  , DbIcons.MekmManagerIcons.ConnFileError );
			AddDriversIList ( imageList, ConnectionDrivers.ForwardToMail                , DbIcons.MekmManagerIcons.ConnMail                  , DbIcons.MekmManagerIcons.ConnMailError );
			AddDriversIList ( imageList, ConnectionDrivers.ForwardToActiveSync, DbIcons.MekmManagerIcons.ConnActiveSync, DbIcons.MekmManagerIcons.ConnActiveSyncError );

			AddDriversIList ( imageList, ConnectionDrivers.FileDriverFinanceImporter                                   , DbIcons.MekmManagerIcons.FileDriverFinance, DbIcons.MekmManagerIcons.FileDriverFinanceError );
			AddDriversIList ( imageList, ConnectionDrivers.FileDriverUserImporter                                , DbIcons.MekmManagerIcons.FileDriverUserImport, DbIcons.MekmManagerIcons.FileDriverUserError );
			AddDriversIList ( imageList, ConnectionDrivers.FileDriverStatImporter                        , DbIcons.MekmManagerIcons.FileDriverStatImport, DbIcons.MekmManagerIcons.FileDriverStatError );
			AddDriversIList ( imageList, ConnectionDrivers.FileDriverBtrImporter                               , DbIcons.MekmManagerIcons.FileDriverBtrImport, DbIcons.MekmManagerIcons.FileDriverBtrError );

			AddDriversIList ( imageList, ConnectionDrivers.TableReader                         , DbIcons.MekmManagerIcons.TransponderReader, DbIcons.MekmManagerIcons.TransponderReaderError );
			AddDriversIList ( imageList, ConnectionDrivers.Mailer                                    , DbIcons.MekmManagerIcons.Mailer, DbIcons.MekmManagerIcons.MailerError );

			AddDriversIList ( imageList, ConnectionDrivers.OrderImporter                                 , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );
			AddDriversIList ( imageList, ConnectionDrivers.FinanceCalc                         , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );
			AddDriversIList ( imageList, ConnectionDrivers.Sheduler                                  , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );
			AddDriversIList ( imageList, ConnectionDrivers.CompressGps                                    , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );
			AddDriversIList ( imageList, ConnectionDrivers.StatLog                                    , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );
			AddDriversIList ( imageList, ConnectionDrivers.SelroniaGlobal                               , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );
			AddDriversIList ( imageList, ConnectionDrivers.UvvSheduler                                  , DbIcons.MekmManagerIcons.BackTaskRunning, DbIcons.MekmManagerIcons.BackTaskStopped );

			// Item height is two pixels more than the icon height: 24-pixel icons in service mode
			// give 26, and a user IconHeight of 32 gives 34.
			if ( ServiceMode ) { tvConnections.ItemHeight = 26; }
			else               { tvConnections.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2; }
			// Both fonts derive from the tree's own font and differ only in style, regular for
			// ValidNodeFont and italic for InvalidNodeFont.
			ValidNodeFont			            = new Font ( tvConnections.Font, FontStyle.Regular );
			InvalidNodeFont						= new Font ( tvConnections.Font, FontStyle.Italic );


			// If a configuration file cannot be read, an error is shown and an empty typed table
			// takes its place. This means the ColumnChanged subscription on the next line, and
			// later code, always has a table to work with.
			try                 { dtStdHardwareManagers         = DriverConfigXml.LoadHardwareXml       (); }
			catch (Exception ex){ frmErrorBox.ShowDialog        ( this, ErrorNums.ReadConfigDeviceDrivers, ProgramName, new Exception ( MekmDriversCommonTranslation.ReadSettingsError + " (Hardware.xml)", ex ) );
								  dtStdHardwareManagers			= new DataSetDriverConfig.DbStdHardwareManagerDataTable(); }
			// Edits to hardware rows raise ColumnChanged, which reaches
			// dtStdHardwareManagers_ColumnChanged; the order, forward and file tables get matching
			// handlers below.
			dtStdHardwareManagers.ColumnChanged         += new DataColumnChangeEventHandler(dtStdHardwareManagers_ColumnChanged);
			try                 { dtPlugAndPlayManagers         = DriverConfigXml.LoadPlugAndPlayXml    (); }
			catch (Exception ex){ frmErrorBox.ShowDialog        ( this.FindForm(), ErrorNums.ReadConfigPlugAndPlayDevices, ProgramName, new Exception ( MekmDriversCommonTranslation.ReadSettingsError + " (" + DriverConfigXml.PlugAndPlayConfigFilename + ")", ex ) );
								  dtPlugAndPlayManagers			= new DataSetDriverConfig.DbPlugAndPlayManagerDataTable(); }
			
			// Table-reader mode loads only the hardware and plug-and-play tables. Their default
			// views are filtered to rows whose HardwareConnection column equals the integer value
			// of ConnectionDrivers.TableReader.
			if ( TableReaderMode )
			{
                dtStdHardwareManagers.DefaultView.RowFilter = @"HardwareConnection = " + ((int)ConnectionDrivers.TableReader).ToString();
                dtPlugAndPlayManagers.DefaultView.RowFilter = @"HardwareConnection = " + ((int)ConnectionDrivers.TableReader).ToString();
			}
			else
			{
				// The connector, forwarder and file-driver tables are loaded only outside
				// table-reader mode, with the same error-box-and-empty-table fallback and a
				// ColumnChanged handler for each.
				try                 { dtOrderManagers           = DriverConfigXml.LoadConnectionsXml    (); }
				catch (Exception ex){ frmErrorBox.ShowDialog    (this.FindForm(), ErrorNums.ReadConfigConnectorDrivers, ProgramName, new Exception ( MekmDriversCommonTranslation.ReadSettingsError + " (Connections.xml)", ex ) );
									  dtOrderManagers			= new DataSetDriverConfig.DbOrderManagerDataTable(); }
				dtOrderManagers.ColumnChanged			    += new DataColumnChangeEventHandler(dtOrderManagers_ColumnChanged);
				try                 { dtForwardManagers         = DriverConfigXml.LoadForwardsXml       (); }
				catch (Exception ex){ frmErrorBox.ShowDialog    (this.FindForm(), ErrorNums.ReadConfigForwarderDrivers, ProgramName, new Exception ( MekmDriversCommonTranslation.ReadSettingsError + " (Forwards.xml)", ex ) );
									  dtForwardManagers			= new DataSetDriverConfig.DbForwardManagerDataTable(); }
				dtForwardManagers.ColumnChanged							+= new DataColumnChangeEventHandler(dtForwardManagers_ColumnChanged);
				try                 { dtFileManagers            = DriverConfigXml.LoadFileDriverXml     (); }
				catch (Exception ex){ frmErrorBox.ShowDialog    (this.FindForm(), ErrorNums.ReadConfigFileDrivers, ProgramName, new Exception ( MekmDriversCommonTranslation.ReadSettingsError + " (FileDriver.xml)", ex ) );
									  dtFileManagers			= new DataSetDriverConfig.DbFileManagerDataTable(); }
				dtFileManagers.ColumnChanged							+= new DataColumnChangeEventHandler(dtFileManagers_ColumnChanged);
			}

			if ( ServiceMode ) { toolStrip1.ImageScalingSize = new Size ( 24, 24 ); }
			else               { toolStrip1.ImageScalingSize = MekmUserSettings.UserSettings.IconSize; }
			btnAdd.Image									= DriverIcons.NewElement.ToBitmap();
            btnTransponderReaderNew.Image                   = DbIcons.MekmManagerIcons.GetImage(DbIcons.MekmManagerIcons.TransponderReader, DbIcons.MekmManagerIcons.AddNew);
            btnAdd.ToolTipText								= Translate ( "AddNewDriver", "Neuen Treiber hinzufügen" );
			// Table-reader mode hides every add button except the transponder reader one, and
			// hides the delete button. The chained assignments set every listed property to the
			// same value.
			if ( TableReaderMode )
			{
				btnDelete.Visible = toolStripSeparatorDelete.Visible = false;
				btnConnSerialPollNew.Visible					= false;
				btnConnBluetoothNew.Visible						= false;
				btnConnDirectNew.Visible						= false;
				btnConnInfraredNew.Visible					    = false;
				btnConnGsmNew.Visible							= false;
				btnConnWlanNew.Visible							= false;
				btnConnEvroLinNew.Visible						= false;
				btnConnMekmIndoorLocatorNew.Visible				= false;
				btnConn3GNew.Visible							= false;
				btnFiImportNew.Visible							= 
				btnUserImportNew.Visible						=
				btnStatImportNew.Visible						=
				btnBtrImportNew.Visible							=
				btnConnActiveSyncNew.Visible					=
				toolStripSeparatorFileDrivers.Visible			= false;
				btnTransponderReaderNew.Visible					= true;
				btnMailerNew.Visible							= false;
				toolStripSeparatorStdHardware.Visible			= false;
			}
			else
			{
                // Each add button's image is produced by GetImage from the driver's icon and the
                // AddNew icon.
                btnConnDirectNew.Image              = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnDirect      , DbIcons.MekmManagerIcons.AddNew );
                btnConnInfraredNew.Image            = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnInfrared    , DbIcons.MekmManagerIcons.AddNew );
                btnConnBluetoothNew.Image           = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnBluetooth   , DbIcons.MekmManagerIcons.AddNew );
                btnConnBluetooth2New.Image          = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnBluetooth2  , DbIcons.MekmManagerIcons.AddNew );
                btnConnEvroLinNew.Image             = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnEvroLin     , DbIcons.MekmManagerIcons.AddNew );
                btnConnMekmIndoorLocatorNew.Image   = DbIcons.MekmManagerIcons.GetImage(DbIcons.MekmManagerIcons.ConnIndoorLocator, DbIcons.MekmManagerIcons.AddNew);
                btnConnActiveSyncNew.Image          = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnActiveSync  , DbIcons.MekmManagerIcons.AddNew );
                btnConnSerialPollNew.Image          = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnSerialPoll  , DbIcons.MekmManagerIcons.AddNew );
                btnConnGsmNew.Image                 = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnGsm         , DbIcons.MekmManagerIcons.AddNew );
                btnConnWlanNew.Image                = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnWlan        , DbIcons.MekmManagerIcons.AddNew );
                btnConn3GNew.Image                  = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.Conn3G          , DbIcons.MekmManagerIcons.AddNew );
                btnMailerNew.Image                  = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.ConnMail        , DbIcons.MekmManagerIcons.AddNew );
                btnAddOrderImportTask.Image         = DbIcons.MekmManagerIcons.BackTaskRunning.ToBitmap();
                btnAddShedulerTask.Image            = DbIcons.MekmManagerIcons.BackTaskRunning.ToBitmap();
                btnAddStatLogTask.Image             = DbIcons.MekmManagerIcons.BackTaskRunning.ToBitmap();

                btnFiImportNew.Image                = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.FileDriverFinance, DbIcons.MekmManagerIcons.AddNew );
                btnUserImportNew.Image              = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.FileDriverUserImport, DbIcons.MekmManagerIcons.AddNew );
                btnStatImportNew.Image              = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.FileDriverStatImport, DbIcons.MekmManagerIcons.AddNew );
                btnBtrImportNew.Image               = DbIcons.MekmManagerIcons.GetImage ( DbIcons.MekmManagerIcons.FileDriverBtrImport, DbIcons.MekmManagerIcons.AddNew );
                btnDelete.Image						= DriverIcons.Delete.ToBitmap();
			}
			// These three branches run after the table-reader block, so their settings override
			// it. With table-reader mode alone, none of them runs and the table-reader visibility
			// stands.
			if ( CommunicatorMode )
			{
				btnConnSerialPollNew.Visible					= false;
				btnConnBluetoothNew.Visible						= false;
				btnConnGsmNew.Visible							= false;
				btnConnWlanNew.Visible							= false;
				btnConnEvroLinNew.Visible						= false;
				btnConnMekmIndoorLocatorNew.Visible				= false;
				btnConn3GNew.Visible							= false;
				btnAddFleet.Visible								= false;
				// The chained assignment hides all four listed controls, leaving only the
				// user-import file button from that group as set earlier.
				btnStatImportNew.Visible						= 
				btnBtrImportNew.Visible							=
				btnFiImportNew.Visible							=
				btnConnActiveSyncNew.Visible					=
				toolStripSeparatorFileDrivers.Visible			= false;
				btnMailerNew.Visible							= true;
				btnTransponderReaderNew.Visible					= false;
				toolStripSeparatorStdHardware.Visible			= false;
			}
			else if ( ServiceMode )
			{
				btnConnDirectNew.Visible						= false;
				btnConnInfraredNew.Visible					    = false;
				btnConnSerialPollNew.Visible					= true;
				btnConnBluetoothNew.Visible						= true;
				btnConnWlanNew.Visible							= true;
				btnConnEvroLinNew.Visible						= true;
				btnConnMekmIndoorLocatorNew.Visible				= true;
				btnConn3GNew.Visible							= true;
				btnConnGsmNew.Visible							= false;
				// The fleet and second Bluetooth add buttons appear only when
				// AutoSums.DevEnv.Valid is true, both in service mode and in the local branch
				// below.
				btnAddFleet.Visible								= AutoSums.DevEnv.Valid;
				btnConnBluetooth2New.Visible					= AutoSums.DevEnv.Valid;
				btnFiImportNew.Visible							=
				btnStatImportNew.Visible						=
				btnBtrImportNew.Visible							= true;
				btnConnActiveSyncNew.Visible					= false;
				toolStripSeparatorFileDrivers.Visible			= true;
				btnTransponderReaderNew.Visible					= false;
				// The chained assignment makes both the hardware separator and the mailer button
				// visible.
				toolStripSeparatorStdHardware.Visible			= 
				btnMailerNew.Visible							= true;

				mnuInfo.Image									= DriverRessourceIcons.MnuInfo.ToBitmap();
				mnuMobileEasykeyInternet.Image					= DriverRessourceIcons.SoftwareUpdate.ToBitmap();
				mnuAbout.Image									= DriverRessourceIcons.About.ToBitmap();
                mnuRemoteAccess.Image							= DriverRessourceIcons.RemoteAccess.ToBitmap();
				mnuFernwartungsabrechung.Image					= DriverRessourceIcons.Support.ToBitmap();
				toolStripSeparatorMnuInfo.Visible				=
				mnuInfo.Visible									= true;

				// The startup folder is searched for executables matching the pattern. With none
				// found, the remote-access menu item and its separator are hidden; otherwise the
				// first match's full path is stored in the item's Tag.
				string[] fileNames								= Directory.GetFiles ( System.Windows.Forms.Application.StartupPath, "TeamViewerQS*.exe" );
				if ( fileNames.Length == 0 )
				{
					mnuRemoteAccess.Visible						= false;
					toolStripSeparatorRemoteAccess.Visible		= false;	
				}
				else
				{
					mnuRemoteAccess.Tag							= fileNames[0];
				}

				btnAdd.Enabled									= true;
				btnAdd.ToolTipText								= Translate ( "AddNewDriver", "Neuen Treiber hinzufügen" );
				// If the service could not be reached above, the reconnect timer is started so the
				// form can try again later.
				if ( drivers == null ) { tmrReconnectDrivers.Start (); }
			}
			else if ( !TableReaderMode )
			{
				btnConnSerialPollNew.Visible					= true;
				btnConnBluetoothNew.Visible						= true;
				btnConnWlanNew.Visible							= true;
				// In light mode the EvroLin and indoor-locator add buttons stay hidden.
				btnConnEvroLinNew.Visible						= !GlobalVersion.LightMode;
				btnConnMekmIndoorLocatorNew.Visible				= !GlobalVersion.LightMode;
				btnConn3GNew.Visible							= true;
				btnAddFleet.Visible								= AutoSums.DevEnv.Valid;
				btnConnGsmNew.Visible							= false;
				btnConnBluetooth2New.Visible					= AutoSums.DevEnv.Valid;
				btnFiImportNew.Visible							= 
				btnUserImportNew.Visible						=
				btnStatImportNew.Visible						=
				btnBtrImportNew.Visible							= true;
				btnConnActiveSyncNew.Visible					= false;
				toolStripSeparatorFileDrivers.Visible			= true;
				btnTransponderReaderNew.Visible					=
				btnMailerNew.Visible							= true;
				toolStripSeparatorStdHardware.Visible			= true;
			}
			
			// The property tabs are reset to contain only the dummy page.
			tabProperties.TabPages.Clear                        ();
			tabProperties.TabPages.Add                          ( this.tabDummy );
			tvConnections.ImageList                             = imageList;

			if ( !TableReaderMode )
			{
				// The connector, global-debug, forwarder, file-driver and database controls are
				// created only outside table-reader mode. Each summary receives the drivers object
				// before its Init call and routes row double-clicks to the shared
				// Summary_RowDoubleClick.
				ConnectorSummary								= new ctrlHwConnectorSummary ( ServiceMode );
				ConnectorSummary.Dock							= DockStyle.Fill;
				ConnectorSummary.Location						= new System.Drawing.Point(0, 0);
				ConnectorSummary.Name							= "HardwareSummary";
				ConnectorSummary.Size							= new System.Drawing.Size(577, 449);
				ConnectorSummary.TabIndex						= 0;

				tabConnectorPage.Controls.Add					( this.ConnectorSummary );
				ConnectorSummary.Drivers						= drivers;
				// The connector summary also forwards BeforeStart and BeforeStop to this form, and
				// its Init is the only one that receives the service-mode flag.
				ConnectorSummary.BeforeStart					+= new System.EventHandler(BeforeStart);
				ConnectorSummary.BeforeStop						+= new System.EventHandler(BeforeStop);
				ConnectorSummary.RowDoubleClick					+= new System.EventHandler<GuidEventArgs>(Summary_RowDoubleClick);
				ConnectorSummary.Init							( this, serviceMode, AutoSums );

				// ********** Globaler Debug **********
				ConnectorGlobalDebug							= new ctrlHwConnectorGlobalDebug ();
				ConnectorGlobalDebug.Dock						= System.Windows.Forms.DockStyle.Fill;
				ConnectorGlobalDebug.Name						= "HardwareSummary";
				ConnectorGlobalDebug.TabIndex					= 1;
				this.tabConnectorGlobalDebugPage.Controls.Add	( this.ConnectorGlobalDebug );

				// ********** Forwarders **********
				ForwarderSummary								= new ctrlHwForwarderSummary ( ServiceMode );

				//-----------------------
				// ctrlHwForwarderSummary
				//-----------------------
				ForwarderSummary.Dock							= DockStyle.Fill;
				ForwarderSummary.Location						= new System.Drawing.Point(0, 0);
				ForwarderSummary.Name							= "ForwarderSummary";
				ForwarderSummary.Size							= new System.Drawing.Size(577, 449);
				ForwarderSummary.TabIndex						= 0;
				tabForwarderPage.Controls.Add					( this.ForwarderSummary );
				ForwarderSummary.Drivers						= drivers;
				ForwarderSummary.RowDoubleClick					+= new System.EventHandler<GuidEventArgs>(Summary_RowDoubleClick);
				ForwarderSummary.Init							( this, AutoSums );

				// ********** Datei-Dienste **********
				FileDriverSummary								= new ctrlHwFileDriverSummary ();
				FileDriverSummary.Dock							= DockStyle.Fill;
				FileDriverSummary.Location						= new System.Drawing.Point(0, 0);
				FileDriverSummary.Name							= "FileDriverSummary";
				FileDriverSummary.Size							= new System.Drawing.Size(577, 449);
				FileDriverSummary.TabIndex						= 0;
				tabFileDriverPage.Controls.Add					( this.FileDriverSummary );
				FileDriverSummary.Drivers						= drivers;
				FileDriverSummary.RowDoubleClick				+= new System.EventHandler<GuidEventArgs>(Summary_RowDoubleClick);
				FileDriverSummary.Init							( this, AutoSums );

				// ********** Service Database Settings **********
				if ( serviceMode )
				{
					ServiceDatabaseSettings							= new ctrlDbSettings ();
                    ServiceDatabaseSettings.Dock					= DockStyle.Fill;
					ServiceDatabaseSettings.Location				= new Point(0, 0);
					ServiceDatabaseSettings.Name					= "ServiceDatabaseSettings";
					ServiceDatabaseSettings.Size					= new Size(577, 449);
					ServiceDatabaseSettings.TabIndex				= 0;
					ServiceDatabaseSettings.BeforeOpenDatabase		+= new EventHandler(ServiceDatabaseSettings_BeforeOpenDatabase);
					ServiceDatabaseSettings.BeforeCloseDatabase		+= new EventHandler(ServiceDatabaseSettings_BeforeCloseDatabase);
					tabDatabasePage.Text							= ProgramName;
					tabDatabasePage.Controls.Add					( this.ServiceDatabaseSettings );
					ServiceDatabaseSettings.Drivers					= drivers;
					ServiceDatabaseSettings.AutoSumsChanged			+= new EventHandler(ServiceDatabaseSettings_AutoSumsChanged);
					ServiceDatabaseSettings.RunningDatabaseNameChanged+= new EventHandler(ServiceDatabaseSettings_RunningDatabaseNameChanged);
				}
				else
				{
					tabDatabasePage.Text							= "";
				}
			}

			// ********** Hardware **********
			HwMiscSummary							= new ctrlHwMiscSummary ( ServiceMode );
			HwMiscSummary.Dock						= DockStyle.Fill;
			HwMiscSummary.Location					= new Point(0, 0);
			HwMiscSummary.Name						= "ForwarderSummary";
			HwMiscSummary.Size						= new Size(577, 449);
			HwMiscSummary.TabIndex					= 0;
			tabHardwarePage.Controls.Add			( this.HwMiscSummary );
			HwMiscSummary.Drivers					= drivers;
			HwMiscSummary.RowDoubleClick			+= new System.EventHandler<GuidEventArgs>(Summary_RowDoubleClick);
			HwMiscSummary.Init						( this, AutoSums );

			// ********** PlugAndPlay **********
			PlugAndPlaySummary						= new ctrlHwPnPSummary ( ServiceMode );
			PlugAndPlaySummary.Dock					= DockStyle.Fill;
			PlugAndPlaySummary.Location				= new Point(0, 0);
			PlugAndPlaySummary.Name					= "PlugAndPlaySummary";
			PlugAndPlaySummary.Size					= new Size(577, 449);
			PlugAndPlaySummary.TabIndex				= 0;
			tabPlugAndPlayPage.Controls.Add			( this.PlugAndPlaySummary );
			PlugAndPlaySummary.Drivers				= drivers;
			PlugAndPlaySummary.RowDoubleClick		+= new System.EventHandler<GuidEventArgs>(Summary_RowDoubleClick);
			PlugAndPlaySummary.Init					( this );

			// Service mode always filters network drivers, with 30 days; other modes take both the
			// day count and the on/off state from user settings.
			if ( ServiceMode ) { numFilterNetworkDrivers.SaveSetValueBetweenMinMax ( 30 ); chkgroupFilterNetworkDrivers.Checked = true; }
			else               { numFilterNetworkDrivers.SaveSetValueBetweenMinMax ( MekmUserSettings.UserSettings.HardwareSettingsNetworkDevicesFilterDays ); chkgroupFilterNetworkDrivers.Checked = MekmUserSettings.UserSettings.HardwareSettingsNetworkDevicesFilter; }
			lblDays.Text							= MekmTranslator.CommonTranslations.Days;
			this.Dd									= Dd;
			// With the filter on, the cutoff is the current time minus the day count, so a value
			// of 30 means 30 days before now. With the filter off, a fixed early date is used.
			if ( chkgroupFilterNetworkDrivers.Checked ) networkDriversViewTime      = DateTime.Now.AddDays   ( -1d * (int)numFilterNetworkDrivers.Value  );
			else                                        networkDriversViewTime      = new DateTime ( 2000, 1, 1 );
			// The local/network tree hierarchy is built only in admin mode, with a non-null Dd,
			// and when none of the table-reader, communicator or service modes is active. Every
			// other case gets a flat tree.
			if(MekmGlobalSettings.GlobalSettings.IsAdminMode() && this.Dd != null && !TableReaderMode && !CommunicatorMode && !ServiceMode)
			{
				tvConnections.Nodes.Clear   ();
				// networkNode is cleared before LoadNetworkModules, so a non-null value afterwards
				// means that call assigned it, and that node is then selected.
				networkNode             = null;
				// The root node's text is "(" plus the translated word for local, then ") " and
				// the machine name, and it uses the "localPC" image from the list above.
				localRoot               = tvConnections.Nodes.Add ( localID, @"(" + CommonTranslations.Local + @") " + SystemInformation.ComputerName, @"localPC", @"localPC" );
				LoadModules             ( false, true );
				LoadNetworkModules      ();
				if ( networkNode != null )
				{
					tvConnections.SelectSingleNode ( networkNode, true );
				}
			}
			else
			{
				tvConnections.Nodes.Clear   ();
				localRoot               = null;
				networkNode             = null;
				// In the flat tree, LoadModules receives the table-reader flag, whereas the
				// hierarchical branch always passes false.
				LoadModules             ( TableReaderMode, true );
			}
			ActualTabControl            = tabProperties;
			// The Disposed handler is attached last, after every resource above has been created.
			this.Disposed += new EventHandler(frmDriverSettings_Disposed);
		}
	}
}
