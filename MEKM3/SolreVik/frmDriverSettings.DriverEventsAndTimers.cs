/*
 * Handles the events and timers of the driver settings form: icon registration per driver type,
 * forwarding driver add and remove notices to the UI thread, the network node filter, keyboard
 * shortcuts, and the .NET Remoting IPC link to the background service. tmrReconnectDrivers builds
 * the remote proxy and hands the shared drivers reference to every summary panel, and
 * remoteDriver_DriverGone tears it down and retries. Change notifications from the service and
 * workers mostly start tmrRefresh instead of refreshing directly, so a burst of them ends in one
 * RefreshAllNodes and RefreshActualTab on the UI thread. RefreshAllNodes rebuilds the internal
 * worker nodes under the database root from serviceMode, adminMode, the connection and the
 * licensed AutoSums modules. Edits to the forward and file manager tables restart short save
 * timers, so the XML is written once the edits pause.
 */
using ValsaRa;
using SolreVik.Properties;
using MekmDriversDataSet;
using MekmTranslator;
using MEKM3;
using MWControlSuite;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.ServiceProcess;
using System.Windows.Forms;
using SingleInstances;
using System.Management;
using MEKM3;
using MEKM3.DbIcons;
using EvvaRex;
using MEKM3;
using MEKM3;

namespace SolreVik
{
    public partial class frmDriverSettings : MekmTranslator.TransForm, ValsaRa.SoftwareRightsAdjustable
    {
		#region Treeview nodes

	    /// <summary>
	    /// Registers nine images per driver type, all keyed by ConnectionDriver.ToString(): the
	    /// plain key holds the normal icon, and a one-character prefix plus colon ("M:", "X:",
	    /// "+:", "-:", "0:", "R:", "B:", "D:", "E:") holds each state variant. For a driver whose
	    /// ToString is X, tree code picks the error icon with "X:X" and the gray one with "D:X".
	    /// The two gray variants are blended against tvConnections.BackColor as it is at the time
	    /// of the call.
	    /// </summary>
	    private void AddDriversIList(ImageList iList, ConnectionDrivers ConnectionDriver, Icon icon, Icon erroricon)
	    {
		    iList.Images.Add(ConnectionDriver.ToString(), icon);
		    iList.Images.Add("M:" + ConnectionDriver.ToString(), MekmManagerIcons.GetImage(icon, MekmManagerIcons.AddConnectionMaintenance));
		    iList.Images.Add("X:" + ConnectionDriver.ToString(), erroricon);
		    iList.Images.Add("+:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetImage(icon, MekmManagerIcons.AddConnectionStarting));
		    iList.Images.Add("-:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetImage(icon, MekmManagerIcons.AddConnectionStopping));
		    iList.Images.Add("0:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetImage(icon, MekmManagerIcons.AddConnectionStopped));
		    iList.Images.Add("R:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetImage(icon, MekmManagerIcons.AddConnectionRestartWarning));
		    iList.Images.Add("B:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetImage(icon, MekmManagerIcons.AddConnectionBroken));
		    // The "D:" prefix is the same one RefreshAllNodes puts in front of the database icon
		    // key when there is no service connection.
		    iList.Images.Add("D:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetGrayImage(icon, tvConnections.BackColor));
		    iList.Images.Add("E:" + ConnectionDriver.ToString(),
			    MekmManagerIcons.GetGrayImage(icon, MekmManagerIcons.AddAlertRed, tvConnections.BackColor));
	    }

		/// <summary> Wenn ein neuer Treiber hinzugefügt wurde </summary>
		private void OnDriverChanged(Guid ID,ConnectionDrivers ConnectionDriver,string Name,string HardwareAddress)
		{
			// The event is raised only when it has subscribers. Off the UI thread it is posted
			// with BeginInvoke, so handlers run on the form's thread and the calling thread does
			// not wait for them.
			if(DriverChanged != null)
			{
				if(this.InvokeRequired)
				{
                    this.BeginInvoke(DriverChanged, new object[] { this, new DriverAddEventArgs(ID, ConnectionDriver, Name, HardwareAddress) });
				}
				else
				{
					DriverChanged(this, new DriverAddEventArgs(ID, ConnectionDriver, Name, HardwareAddress));
				}
			}
		}

		/// <summary> Triggert die Änderung anderer Programmteile wenn ein Treiber entfernt wird </summary>
		private void OnDriverRemoved(Guid ID)
		{
			// Same marshaling as OnDriverChanged: handlers always run on the UI thread, and the
			// call is posted asynchronously from other threads.
			if (DriverRemoved != null)
			{
				if (this.InvokeRequired)
				{
                    this.BeginInvoke(DriverRemoved, new object[] { this, new DriverRemoveEventArgs(ID) });
				}
				else
				{
					DriverRemoved(this, new DriverRemoveEventArgs(ID));
				}
			}
		}
		#endregion

		/// <summary>
		/// Internal worker entries in the Add menu appear only in service mode. They are enabled
		/// only when there is no driver connection or its FullDatabaseName is empty, and stay
		/// visible but disabled otherwise.
		/// </summary>
		private void btnAdd_DropDownOpening(object sender, EventArgs e)
		{
		    toolStripSeparatorInternalWorkers.Visible = serviceMode;
		    btnAddShedulerTask.Visible = serviceMode;
		    btnAddOrderImportTask.Visible = serviceMode;
			btnAddStatLogTask.Visible = serviceMode;

		    if(serviceMode && (drivers == null || drivers.FullDatabaseName == ""))
		    {
				btnAddShedulerTask.Enabled = true;
				btnAddOrderImportTask.Enabled = true;
				btnAddStatLogTask.Enabled = true;
		    }
		    else
		    {
				btnAddShedulerTask.Enabled = false;
				btnAddOrderImportTask.Enabled = false;
				btnAddStatLogTask.Enabled = false;
		    }
		}

		/// <summary>
		/// Does nothing while Dd is null. Otherwise it reapplies the filter and, outside service
		/// mode, stores the checkbox state in the user settings.
		/// </summary>
		private void chkgroupFilterNetworkDrivers_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Dd != null)
			{
			    SetNetwortFilter();
				if (!serviceMode)
				{
					MekmUserSettings.UserSettings.HardwareSettingsNetworkDevicesFilter = chkgroupFilterNetworkDrivers.Checked;
				}
			}
		}

		/// <summary>
		/// The refresh button is enabled only while the day count is being edited. EditEnd and
		/// EditCanceled disable it again.
		/// </summary>
		private void numFilterNetworkDrivers_ValueChanged(object sender, EventArgs e)
		{
			btnRefreshNetwork.Enabled = true;
		}

		/// <summary>
		/// Only a completed edit reapplies the filter, and only outside service mode is the day
		/// count persisted.
		/// </summary>
		private void numFilterNetworkDrivers_EditEnd(object sender, CancelEventArgs e)
		{
			btnRefreshNetwork.Enabled = false;
			SetNetwortFilter();

			if (!serviceMode)
			{
				MekmUserSettings.UserSettings.HardwareSettingsNetworkDevicesFilterDays = (int)numFilterNetworkDrivers.Value;
			}
		}

		private void numFilterNetworkDrivers_EditCanceled(object sender, EventArgs e)
		{
			btnRefreshNetwork.Enabled = false;
		}

		/// <summary>
		/// Computes the cutoff in networkDriversViewTime before calling LoadNetworkModules, and
		/// returns early while Dd is null.
		/// </summary>
		private void SetNetwortFilter()
	    {
		    if (this.Dd == null)
		    {
			    return;
		    }

		    if (chkgroupFilterNetworkDrivers.Checked)
		    {
				// With the filter on and a value of 7, the cutoff is the current time minus seven
				// days, at the same time of day.
				networkDriversViewTime = DateTime.Now.AddDays(-1 * (int)numFilterNetworkDrivers.Value);
			}
		    else
			{
				// With the filter off, a fixed cutoff of 1 January 2000 is used.
				networkDriversViewTime = new DateTime(2000, 1, 1);
			}

			LoadNetworkModules();
		}

		/// <summary>
		/// Ctrl+Shift+T toggles a local computer root, but only in the normal mode (not service,
		/// table reader or communicator) and only while Dd is set. Ctrl+Shift+F calls
		/// DoELRAVIO_Support, only in service mode.
		/// </summary>
		private void frmDriverSettings_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Shift && e.Control && e.KeyCode == Keys.T)
			{
				if (this.Dd != null)
				{
				    if (!serviceMode && !tableReaderMode && !communicatorMode)
				    {
				        // The selection is cleared before the tree is rebuilt, so no selected node
				        // survives the Nodes.Clear below.
				        tvConnections.ClearSelNodes();

				        if (localRoot == null)
				        {
				            tvConnections.Nodes.Clear();
				            // networkNode is reset with the tree, so the null check after
				            // LoadNetworkModules can only be true if that call set it again.
				            networkNode = null;
				            // The root is keyed localID and shows the computer name with the
				            // translated "Local" prefix in parentheses. It uses the "localPC"
				            // image for both the normal and selected states.
				            localRoot = tvConnections.Nodes.Add(localID,
				                "(" + CommonTranslations.Local + ") " + SystemInformation.ComputerName, "localPC", "localPC");
				            LoadModules(false, false);

				            LoadNetworkModules();

				            if (networkNode != null)
				            {
				                tvConnections.SelectSingleNode(networkNode, true);
				            }
				        }
				        else
				        {
				            // Toggling off rebuilds the module nodes without a local root.
				            tvConnections.Nodes.Clear();
				            localRoot = null;
				            networkNode = null;
				            LoadModules(false, false);
				        }

				        // Marks the key as consumed so it is not processed further or typed into a
				        // control.
				        e.Handled = true;
				        e.SuppressKeyPress = true;
				    }
				}
			}

			if (e.Shift && e.Control && e.KeyCode == Keys.F)
			{
				if(serviceMode)
				{
					DoELRAVIO_Support();
				}
			}
		}

		/// <summary>
		/// Selektiert den Ziele-Knoten
		/// </summary>
		/// <param name="WorkerID">Die ID des Knotens</param>
		/// <returns>
		/// true: Knoten gefunden und selektiert
		/// false: Knoten nicht gefunden
		/// </returns>
		public bool SelectWorker(string WorkerID)
		{
			// Find searches the whole tree by node key (Name), including children. If several
			// nodes share the key, the first one found is selected.
			TreeNode[] nodes = tvConnections.Nodes.Find(WorkerID, true);

			if (nodes.Length == 0)
			{
				return false;
			}

			tvConnections.SelectSingleNode(nodes[0], true);
			return true;
		}

		/// <summary>
		/// This handler and the three below only refresh the visible tab, so it shows the state
		/// around database open/close and service start/stop.
		/// </summary>
		private void ServiceDatabaseSettings_BeforeCloseDatabase(object sender, EventArgs e)
		{
			RefreshActualTab();
		}

		private void ServiceDatabaseSettings_BeforeOpenDatabase(object sender, EventArgs e)
		{
			RefreshActualTab();
		}

		private void BeforeStop(object sender, EventArgs e)
		{
			RefreshActualTab();
		}

		private void BeforeStart(object sender, EventArgs e)
		{
			RefreshActualTab();
		}

		/// <summary>
		/// Raised when another instance is started. It restores the window if it is minimized, then
		/// briefly sets TopMost to pull the window above others and clears it, so the form does not
		/// stay on top.
		/// </summary>
		private void singleInstance_NewInstanceCall(object sender, SingleInstanceCommandlineEventArgs e)
		{
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }

            this.TopMost = true;
            this.Focus();
            this.Activate();
            this.BringToFront();
            this.TopMost = false;
		}

		/// <summary>
		/// The service callback can arrive on a remoting thread, so the handler re-posts itself to
		/// the UI thread. Starting tmrRefresh only when it is idle collapses a burst of
		/// notifications into one refresh on the next tick.
		/// </summary>
		private void remoteServiceCallback_Changed(object sender, EventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new EventHandler(remoteServiceCallback_Changed),new object[]{sender,e});
			}
			else
			{
				if(!tmrRefresh.Enabled)
				{
					tmrRefresh.Start();
				}
			}
		}

		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopping first makes the timer fire once per start. An ObjectDisposedException
				// during form teardown is swallowed.
				tmrRefresh.Stop();
				RefreshAllNodes();
				RefreshActualTab();
			}
			catch(ObjectDisposedException)
			{
				
			}
		}

		/// <summary>
		/// Builds a SQL connection string from RunningDatabaseName and loads the licensed module
		/// set from the "SoftwareModules" parameter. An empty name, or any exception along the way,
		/// leaves a default MekmAutoSums.
		/// </summary>
		private void LoadAutoSums()
		{
			if(ServiceDatabaseSettings.RunningDatabaseName == "")
			{
				AutoSums = new MekmAutoSums();
				return;
			}

			try
			{
				// Only the text after the last "::" is used, then it is split on backslashes. For
				// example, "a::SRV\SQL\Test" yields the parts SRV, SQL and Test.
				string[] split = ServiceDatabaseSettings.RunningDatabaseName.Split(new []{"::"},StringSplitOptions.None);
				split = split[split.Length-1].Split('\\');

				string connStr;
				
				// With three or more parts, the first two form server\instance and the database is
				// "mekm" plus the third (SRV\SQL and mekmTest in the example). With two parts, the
				// database is "mekm" plus the second. With no backslash, split[1] throws and the
				// catch yields the default AutoSums.
				if (split.Length >= 3)
				{
					connStr = MekmSqlSettings.GetSqlConnectionString(split[0] + "\\" + split[1], "mekm" + split[2]);
				}
				else
				{
					connStr = MekmSqlSettings.GetSqlConnectionString(split[0], "mekm" + split[1]);
				}

				using (var conn = connStr.NewSqlConnection())
				{
					// The connection and the config object are disposed right after the live read,
					// so AutoSums holds only the parsed module string.
					using (var dsysConfig = new MekmDsysConfig(0, conn))
					{
						AutoSums = new MekmAutoSums(dsysConfig.GetParamValueStringLive("SoftwareModules", ""), true);
					}
				}
			}
			catch
			{
				AutoSums = new MekmAutoSums();
			}
		}

		/// <summary>
		/// A change of running database is treated like an AutoSums change, so the module set is
		/// reloaded for the new database.
		/// </summary>
		private void ServiceDatabaseSettings_RunningDatabaseNameChanged(object sender, EventArgs e)
		{
			ServiceDatabaseSettings_AutoSumsChanged(sender, e);
		}

		private void ServiceDatabaseSettings_AutoSumsChanged(object sender, EventArgs e)
		{
			// AutoSums is reloaded here only in service mode. Otherwise whatever value it already
			// holds is used for the menu and node decisions below.
			if (serviceMode)
			{
				LoadAutoSums();
			}

			if ((serviceMode) || (!tableReaderMode))
			{
                btnConnSerialPollNew.Visible = true;
				btnConnBluetoothNew.Visible = true;
				btnConnWlanNew.Visible = true;
				btnConnEvroLinNew.Visible = !GlobalVersion.LightMode;
				btnConnMekmIndoorLocatorNew.Visible = !GlobalVersion.LightMode;
				btnConn3GNew.Visible = true;
				// The fleet and second Bluetooth entries depend on the DevEnv module. The other
				// entries are visible in this mode regardless of licensing, and ActiveSync is
				// always hidden.
				btnAddFleet.Visible = AutoSums.DevEnv.Valid;
				btnConnBluetooth2New.Visible = AutoSums.DevEnv.Valid;
				btnFiImportNew.Visible = true;
				btnUserImportNew.Visible = true;
				btnStatImportNew.Visible = true;
				btnBtrImportNew.Visible = true;
				btnConnActiveSyncNew.Visible = false;
				toolStripSeparatorFileDrivers.Visible = true;
				btnMailerNew.Visible = true;
				toolStripSeparatorStdHardware.Visible = true;
			}

			if (serviceMode)
			{
				// Add stays enabled if any of the five listed modules is valid, or if
				// ValidStdHardwares contains both bits of mask 0x10000002. If only one of those
				// two bits is set and the modules are all invalid, Add is disabled with the "no
				// valid module" tooltip.
				if (!AutoSums.DriverSerialPoll.Valid &&
				    !AutoSums.DriverBluetooth.Valid &&
				    !AutoSums.DriverWlan.Valid &&
				    !AutoSums.Driver3G.Valid &&
				    !AutoSums.Finance.Valid &&
				    ((int)AutoSums.ValidStdHardwares & 0x10000002) != 0x10000002)
				{
					btnAdd.Enabled = false;
					btnAdd.ToolTipText = Translate("NoValidSoftwaremodul", "Kein gültiges Softwaremodul gefunden!");
				}
				else
				{
					btnAdd.Enabled = true;
					btnAdd.ToolTipText = Translate("AddNewDriver", "Neuen Treiber hinzufügen");
                }
			}

			// The internal nodes depend on AutoSums, so the tree is refreshed after every reload.
			RefreshAllNodes();
		}


		private void frmDriverSettings_Disposed(object sender, EventArgs e)
		{
			// RefreshAllNodes checks this flag, so refreshes queued through BeginInvoke or timers
			// return early once the form is disposed.
			isDisposed = true;
		}

		/// <summary>
		/// Aktiviert Funktionen wie Port und Service
		/// </summary>
		public bool AdminMode
		{
			// Returns true when the adminMode field is set, or while both Ctrl and Shift are held
			// at the moment of reading. The mask ignores other modifiers, so Ctrl+Shift+Alt also
			// counts.
			get
			{
				if(adminMode)
				{
					return true;
				}
				else
				{
					if((ModifierKeys & (Keys.Shift|Keys.Control)) == (Keys.Shift|Keys.Control))
					{
						return true;
					}
					else
					{
						return false;
					}
				}
			}
		}

		#region Remoting

		/// <summary>
		/// Called when the service connection is lost. It stops the keep-alive probe, unsubscribes
		/// and drops the proxy, then makes one reconnect attempt at once by calling the reconnect
		/// tick directly.
		/// </summary>
		private void remoteDriver_DriverGone(object sender, EventArgs e)
		{
			tmrTestConnection.Stop();

			remoteDriver.DriverGone -= new EventHandler(remoteDriver_DriverGone);
			remoteDriver = null;
			drivers = null;
			GC.Collect();

			// On failure, that call restarts tmrReconnectDrivers, so retries continue on the timer
			// after this handler returns.
			tmrReconnectDrivers_Tick(null,null);

			// drivers is still null only if the immediate reconnect failed. In that case every
			// summary loses its Drivers reference and a refresh is scheduled.
			if (drivers == null)
			{
				if (ConnectorSummary != null)
				{
					if (ConnectorSummary.Drivers != null)
					{
						ConnectorSummary.Drivers = null;
					}
				}

				if (ForwarderSummary != null)
				{
					if (ForwarderSummary.Drivers != null)
					{
						ForwarderSummary.Drivers = null;
					}
				}

				if (HwMiscSummary != null)
				{
					if (HwMiscSummary.Drivers != null)
					{
						HwMiscSummary.Drivers = null;
					}
				}

				if (PlugAndPlaySummary != null)
				{
					if (PlugAndPlaySummary.Drivers != null)
					{
						PlugAndPlaySummary.Drivers = null;
					}
				}

				if (FileDriverSummary != null)
				{
					if (FileDriverSummary.Drivers != null)
					{
						FileDriverSummary.Drivers = null;
					}
				}

				if (ServiceDatabaseSettings != null)
				{
					if (ServiceDatabaseSettings.Drivers != null)
					{
						ServiceDatabaseSettings.Drivers = null;
					}
				}

				if (!tmrRefresh.Enabled)
				{
					tmrRefresh.Start();
				}
			}

			// A second delayed refresh runs whether or not reconnecting succeeded.
			tmrDisconnectRefresh.Start();
		}

		private void tmrDisconnectRefresh_Tick(object sender,EventArgs e)
		{
			tmrDisconnectRefresh.Stop();
			RefreshAllNodes();
			RefreshActualTab();
		}

		private void tmrReconnectDrivers_Tick(object sender,EventArgs e)
		{
			// Stopped first, so only one attempt runs at a time. The catch restarts the timer to
			// retry.
			tmrReconnectDrivers.Stop();

			try
			{
				IDriversInterface dd;

				if (ServiceSettings.ConfigName.Length > 0)
				{
					// Activator.GetObject only creates a proxy without contacting the service. The
					// endpoint's channel name gets ServiceSettings.ConfigName appended when that
					// name is non-empty.
					dd = (IDriversInterface)Activator.GetObject(typeof(IDriversInterface),
						"ipc://MekmServicesIpcChannel" + ServiceSettings.ConfigName + "/MekmServices");
				}
				else
				{
					dd = (IDriversInterface)Activator.GetObject(typeof(IDriversInterface),
						"ipc://MekmServicesIpcChannel/MekmServices");
				}

				// This is the first real remote call, so an unreachable service throws here and
				// control goes to the catch before any state is assigned.
				dd.StartServiceChangedCallback(CallBackGuid.ToString());

				// The wrapper is created with the same callback GUID that was registered with the
				// service. Its DriverGone event drives remoteDriver_DriverGone.
				remoteDriver = new RemoteDriver(this,dd,CallBackGuid.ToString());
				remoteDriver.DriverGone += new EventHandler(remoteDriver_DriverGone);

				drivers = remoteDriver;

				// The keep-alive timer runs only while connected. remoteDriver_DriverGone stops it
				// again.
				tmrTestConnection.Start();

				// Every existing summary panel gets the same drivers reference. Panels that do not
				// exist yet are skipped.
				if (ConnectorSummary != null)
				{
					ConnectorSummary.Drivers = drivers;
				}

				if (ForwarderSummary != null)
				{
					ForwarderSummary.Drivers = drivers;
				}

				if (HwMiscSummary != null)
				{
					HwMiscSummary.Drivers = drivers;
				}

				if (PlugAndPlaySummary != null)
				{
					PlugAndPlaySummary.Drivers = drivers;
				}

				if (FileDriverSummary != null)
				{
					FileDriverSummary.Drivers = drivers;
				}

				if (ServiceDatabaseSettings != null)
				{
					ServiceDatabaseSettings.Drivers = drivers;
				}

				RefreshAllNodes();
				RefreshActualTab();
			}
			catch(Exception)
			{
				// Any failure resets all shared connection state to null, so no panel keeps a
				// proxy from a half-finished attempt.
				remoteDriver = null;
				drivers = null;

				if (ConnectorSummary != null)
				{
					if (ConnectorSummary.Drivers != null)
					{
						ConnectorSummary.Drivers = null;
					}
				}

				if (ForwarderSummary != null)
				{
					if (ForwarderSummary.Drivers != null)
					{
						ForwarderSummary.Drivers = null;
					}
				}

				if (HwMiscSummary != null)
				{
					if (HwMiscSummary.Drivers != null)
					{
						HwMiscSummary.Drivers = null;
					}
				}

				if (PlugAndPlaySummary != null)
				{
					if (PlugAndPlaySummary.Drivers != null)
					{
						PlugAndPlaySummary.Drivers = null;
					}
				}

				if (FileDriverSummary != null)
				{
					if (FileDriverSummary.Drivers != null)
					{
						FileDriverSummary.Drivers = null;
					}
				}

				if (ServiceDatabaseSettings != null)
				{
					if (ServiceDatabaseSettings.Drivers != null)
					{
						ServiceDatabaseSettings.Drivers = null;
					}
				}

				// The retry interval is the timer's own interval, and it repeats until a
				// connection succeeds.
				tmrReconnectDrivers.Start();
			}
		}

		private void tmrTestConnection_Tick(object sender,EventArgs e)
		{
			// Periodically calls GetDummy on the connection while one exists. Its result is
			// ignored.
			if (drivers != null)
			{
				drivers.GetDummy();
			}
		}

		private void Drivers_WorkerStateChanged(object sender, EventArgs e)
		{
			// Worker state changes go through the same refresh timer as service callbacks, while
			// info changes only refresh the current tab.
			if(!tmrRefresh.Enabled)
			{
				tmrRefresh.Start();
			}
		}

		private void Drivers_WorkerInfoChanged(object sender, EventArgs e)
		{
			RefreshActualTab();
		}
		
		private void manager_CriticalChanged(object sender, EventArgs e)
		{
			RefreshAllNodes();
			RefreshActualTab();
		}

		private void forwarderActiveSync_CriticalChanged(object sender, EventArgs e)
		{
			if(Drivers != null)
			{
				// If the ActiveSync forwarder is in none of the states Error, Stopped, Maintenance
				// or Stopping and has no warning yet, the restart warning is set and the tooltip
				// is shown. Later changes skip the tooltip because the flag is already set.
				IWorkersInterface wi = Drivers.GetWorker(DriverConfigXml.ForwardActiveSyncGuid);

				if (wi != null)
				{
					if (wi.WorkerState != WorkerStateType.Error && wi.WorkerState != WorkerStateType.Stopped &&
						wi.WorkerState != WorkerStateType.Maintenance && wi.WorkerState != WorkerStateType.Stopping &&
						!wi.WorkerRestartWarning)
					{
						wi.WorkerRestartWarning = true;
						WorkersHead.ShowReastartToolTip();
					}
				}
			}
			
			RefreshAllNodes();
			RefreshActualTab();
		}

		private void fileDriver_CriticalChanged(object sender, EventArgs e)
		{
			RefreshAllNodes();
			RefreshActualTab();
		}

		private void miscHW_CriticalChanged(object sender, EventArgs e)
		{
			RefreshAllNodes();
			RefreshActualTab();
		}
		#endregion

		private bool IsServiceRunning
		{
			get
			{
				// Returns false when there is no dSysService or the query throws, so callers treat
				// an unknown state as not running.
				try
				{
					if (dSysService == null)
					{
						return false;
					}

					return dSysService.IsMekmServiceRunning();
				}
				catch
				{
					// kein Dienst oder kein Dienste-Manager vorhanden
				}
				return false;
			}
		}

		/// <summary>
		/// Aktualisiert Text und Symbol aller Kontent-Unterknoten
		/// </summary>
		private void RefreshAllNodes()
		{
			if(isDisposed)
			{
				return;
			}

			if(this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(RefreshAllNodes));
			}
			else
			{
				try
				{
					if (serviceMode || (adminMode && drivers != null))
					{
						// An empty prefix selects the normal "database" icon. "D:" selects the
						// gray variant registered by AddDriversIList, shown while there is no
						// connection.
						string haut = "";

						if (drivers == null)
						{
							haut = "D:";
						}

						if (databaseRoot != null)
						{
							tvConnections.ChangeImageKeys(databaseRoot, haut + "database", haut + "database");
						}
						else
						{
						    // The root text gets ServiceName in parentheses when that name is not
						    // blank.
						    string text = serviceMode ? "Mobile Easykey Service" : MekmDriversCommonTranslation.BackgroundServices;
						    if (String.IsNullOrWhiteSpace(ServiceName) == false)
						    {
						        text += " (" + ServiceName + ")";
						    }

                            databaseRoot = tvConnections.Nodes.Add(databaseID, text, haut + "database", haut + "database");
						}

						// Each internal node is keyed by its GUID plus ":" plus the task index,
						// for example "<guid>:0" and "<guid>:1" when there are two tasks. Existing
						// nodes are refreshed in place and missing ones are added.
						for (int i = 0; i < ShedulerTaskCount; i++)
						{
							if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.ShedulerGuid.ToString() + ":" + i.ToString()) == true)
							{
								RefreshInternalNode(DriverConfigXml.ShedulerGuid, i, BackgroundServices.Sheduler);
							}
							else
							{
								AddInternalNode(DriverConfigXml.ShedulerGuid, i, BackgroundServices.Sheduler);
							}
						}

						// The remaining internal workers are shown only in service mode or when
						// the service is not running. Licensed modules gate UvvSheduler, StatLog
						// and FinanceCalc, whose nodes are removed when the license is missing.
						if (serviceMode || !IsServiceRunning)
						{
							if (AutoSums.Maintenance.Valid)
							{
								if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.UvvShedulerGuid.ToString() + ":" + 0.ToString()) == true)
								{
									RefreshInternalNode(DriverConfigXml.UvvShedulerGuid, 0, BackgroundServices.UvvSheduler);
								}
								else
								{
									AddInternalNode(DriverConfigXml.UvvShedulerGuid, 0, BackgroundServices.UvvSheduler);
								}
							}
							else
							{
								RemoveDatabaseRootNode(DriverConfigXml.UvvShedulerGuid);
							}

							for (int i = 0; i < OrderImportTaskCount; i++)
							{
								if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.OrderImporterGuid.ToString() + ":" + i.ToString()) == true)
								{
									RefreshInternalNode(DriverConfigXml.OrderImporterGuid, i, BackgroundServices.OrderImporter);
								}
								else
								{
									AddInternalNode(DriverConfigXml.OrderImporterGuid, i, BackgroundServices.OrderImporter);
								}
							}

							if (AutoSums.OnlineStatisticCalc.Valid)
							{
								for (int i = 0; i < StatLogTaskCount; i++)
								{
									if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.StatLogTaskGuid.ToString() + ":" + i.ToString()) == true)
									{
										RefreshInternalNode(DriverConfigXml.StatLogTaskGuid, i, BackgroundServices.StatLog);
									}
									else
									{
										AddInternalNode(DriverConfigXml.StatLogTaskGuid, i, BackgroundServices.StatLog);
									}
								}
							}
							else
							{
								for (int i = 0; i < StatLogTaskCount; i++)
								{
									RemoveDatabaseRootNode(DriverConfigXml.StatLogTaskGuid, i);
								}
							}

							if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.SelroniaWorkerGuid.ToString() + ":" + 0.ToString()) == true)
							{
								RefreshInternalNode(DriverConfigXml.SelroniaWorkerGuid, 0, BackgroundServices.SelroniaGlobal);
							}
							else
							{
								AddInternalNode(DriverConfigXml.SelroniaWorkerGuid, 0, BackgroundServices.SelroniaGlobal, true);
							}

							if (AutoSums.Finance.Valid)
							{
								if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.FinanceCalcTaskGuid.ToString() + ":" + 0.ToString()) == true)
								{
									RefreshInternalNode(DriverConfigXml.FinanceCalcTaskGuid, 0, BackgroundServices.FinanceCalc);
								}
								else
								{
									AddInternalNode(DriverConfigXml.FinanceCalcTaskGuid, 0, BackgroundServices.FinanceCalc, true);
								}
							}
							else
							{
								RemoveDatabaseRootNode(DriverConfigXml.FinanceCalcTaskGuid);
							}

							for (int i = 0; i < CompressGpsTaskCount; i++)
							{
								if (databaseRoot.Nodes.ContainsKey(DriverConfigXml.CompressGpsTaskGuid.ToString() + ":" + i.ToString()) == true)
								{
									RefreshInternalNode(DriverConfigXml.CompressGpsTaskGuid, i, BackgroundServices.CompressGps);
								}
								else
								{
									AddInternalNode(DriverConfigXml.CompressGpsTaskGuid, i, BackgroundServices.CompressGps);
								}
							}

						}
						else
						{
							// When neither condition holds, every internal node the helper knows
							// about is removed, including the scheduler entries handled above.
							RemoveAllInvisibleInternalDatabaseRootNode();
						}
					}
					else
					{
						// Outside service and connected admin mode, the whole database branch is
						// removed and databaseRoot is cleared, so the next qualifying refresh
						// builds it again.
						RemoveAllInvisibleInternalDatabaseRootNode();

						if (tvConnections.Nodes.ContainsKey(databaseID))
						{
							tvConnections.Nodes.RemoveByKey(databaseID);
						}

						databaseRoot = null;
					}


					// Each category root refreshes its own children. Roots that have not been
					// created are skipped.
					if (connectorsRoot != null)
					{
						foreach (TreeNode nodeDriver in connectorsRoot.Nodes)
						{
							RefreshConnectorNode(nodeDriver);
						}
					}

					if (forwardersRoot != null)
					{
						foreach (TreeNode nodeDriver in forwardersRoot.Nodes)
						{
							RefreshForwarderNode(nodeDriver);
						}
					}

					if (fileDriversRoot != null)
					{
						foreach (TreeNode nodeDriver in fileDriversRoot.Nodes)
						{
							RefreshFileDriverNode(nodeDriver);
						}
					}

					if (stdhardwareRoot != null)
					{
						foreach (TreeNode nodeDriver in stdhardwareRoot.Nodes)
						{
							RefreshStdHardwareNode(nodeDriver);
						}
					}

					if (plugandplayRoot != null)
					{
						foreach (TreeNode nodeDriver in plugandplayRoot.Nodes)
						{
							RefreshPlugAndPlayNode(nodeDriver);
						}
					}
				}
				catch (ObjectDisposedException)
				{
					
				}
			}
		}

		/// <summary>
		/// The removals run only when databaseRoot exists, because both RemoveDatabaseRootNode
		/// overloads use it without a null check.
		/// </summary>
		private void RemoveAllInvisibleInternalDatabaseRootNode()
		{
			if (databaseRoot != null)
			{
				for (int i = 0; i < ShedulerTaskCount; i++)
				{
					RemoveDatabaseRootNode(DriverConfigXml.ShedulerGuid,i);
				}

				RemoveDatabaseRootNode(DriverConfigXml.UvvShedulerGuid);

				for (int i = 0; i < OrderImportTaskCount; i++)
				{
					RemoveDatabaseRootNode(DriverConfigXml.OrderImporterGuid,i);
				}

				RemoveDatabaseRootNode(DriverConfigXml.SelroniaWorkerGuid);
				RemoveDatabaseRootNode(DriverConfigXml.FinanceCalcTaskGuid);
				RemoveDatabaseRootNode(DriverConfigXml.SelroniaAppWorkerGuid);
			}
		}

		/// <summary>
		/// The overload without an index targets index 0, so a GUID G removes the key "G:0". A
		/// missing key is simply ignored.
		/// </summary>
		private void RemoveDatabaseRootNode(Guid id)
		{
			if(databaseRoot.Nodes.ContainsKey(id.ToString() + ":0"))
			{
				databaseRoot.Nodes.RemoveByKey(id.ToString() + ":0");
			}
		}

		private void RemoveDatabaseRootNode(Guid id,int index)
		{
			if(databaseRoot.Nodes.ContainsKey(id.ToString() + ":" + index.ToString()))
			{
				databaseRoot.Nodes.RemoveByKey(id.ToString() + ":" + index.ToString());
			}
		}

		/// <summary>
		/// Stopped before saving, so each edit burst produces one write of the forward manager XML.
		/// </summary>
		private void tmrSaveForwardManagerXml_Tick(object sender, EventArgs e)
		{
			tmrSaveForwardManagerXml.Stop();
			DriverConfigXml.SaveForwardXml(dtForwardManagers);
		}

		private void dtForwardManagers_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Restarting the timer on every column change delays the save until edits pause for
			// one timer interval.
			tmrSaveForwardManagerXml.Stop();
			tmrSaveForwardManagerXml.Start();

			// An AutoStart change only schedules the save. Other columns of a row with
			// HardwareConnection and ForwarderID set can flag a running worker for restart.
			if (e.Column.ColumnName == "AutoStart")
			{
				return;
			}

			if (Drivers != null)
			{
				DataSetDriverConfig.DbForwardManagerRow fwRow = e.Row as DataSetDriverConfig.DbForwardManagerRow;

				if (fwRow == null)
				{
					return;
				}

				if (fwRow.IsNull("HardwareConnection"))
				{
					return;
				}

				if (fwRow.IsNull("ForwarderID"))
				{
					return;
				}

				IWorkersInterface wi = Drivers.GetWorker(fwRow.ForwarderID);

				if (wi == null)
				{
					return;
				}

				// The worker counts as running when it is in none of the states Error, Stopped,
				// Maintenance or Stopping. The warning is set once, and the tree, tab and tooltip
				// are updated only on that first change.
				if (wi.WorkerState != WorkerStateType.Error && wi.WorkerState != WorkerStateType.Stopped && wi.WorkerState != WorkerStateType.Maintenance && wi.WorkerState != WorkerStateType.Stopping && !wi.WorkerRestartWarning)
				{
					wi.WorkerRestartWarning = true;
					RefreshAllNodes();
					RefreshActualTab();
					WorkersHead.ShowReastartToolTip();
				}
			}
		}

		private void tmrSaveFileManagerXml_Tick(object sender, EventArgs e)
		{
			tmrSaveFileManagerXml.Stop();
			DriverConfigXml.SaveFileDriverXml(dtFileManagers);
		}

		/// <summary>
		/// Same debounce and restart warning as the forward manager table, keyed on FileDriverID
		/// instead of ForwarderID.
		/// </summary>
		private void dtFileManagers_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			tmrSaveFileManagerXml.Stop();
			tmrSaveFileManagerXml.Start();

			if (e.Column.ColumnName == "AutoStart")
			{
				return;
			}


			if (Drivers != null)
			{
				DataSetDriverConfig.DbFileManagerRow fileManagerRow = e.Row as DataSetDriverConfig.DbFileManagerRow;

				if (fileManagerRow == null)
				{
					return;
				}

				if (fileManagerRow.IsNull("HardwareConnection"))
				{
					return;
				}

				if (fileManagerRow.IsNull("FileDriverID"))
				{
					return;
				}

				IWorkersInterface wi = Drivers.GetWorker(fileManagerRow.FileDriverID);

				if (wi == null)
				{
					return;
				}

				if (wi.WorkerState != WorkerStateType.Error && wi.WorkerState != WorkerStateType.Stopped && wi.WorkerState != WorkerStateType.Maintenance && wi.WorkerState != WorkerStateType.Stopping && !wi.WorkerRestartWarning)
				{
					wi.WorkerRestartWarning = true;
					RefreshAllNodes();
					RefreshActualTab();
					WorkersHead.ShowReastartToolTip();
				}
			}
		}

		/// <summary>
		/// Stopped before saving, so each start of the timer writes the order manager table to XML
		/// once.
		/// </summary>
		private void tmrSaveOrderManagerXml_Tick(object sender, EventArgs e)
		{
			tmrSaveOrderManagerXml.Stop();
			DriverConfigXml.SaveConnectionsXml(dtOrderManagers);
		}
	}

}
