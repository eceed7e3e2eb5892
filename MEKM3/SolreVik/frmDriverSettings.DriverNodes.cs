/*
 * Builds the tree of configured drivers and switches the property tab pages to match what is
 * selected in it. Each Add…Node method takes one configuration row and turns off the New button
 * for driver types that may exist only once. It then works out a short status prefix from the live
 * worker's state, or from a configuration check when there is no worker, creates its category root
 * the first time it is needed, and adds a child node whose key is the row's ID. The child's image
 * key is the prefix plus the driver type name, and its Tag holds a settings object. The selection
 * handler later reads that key and Tag back to find the row and open its pages. On closing, the
 * form saves the connection XML, disposes the summaries and unregisters the remoting channel.
 * Removing standard hardware checks the worker, asks for confirmation, then deletes the row, saves
 * and notifies.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.ServiceProcess;
using ValsaRa;
using ValsaRa.DataSetDdTableAdapters;
using MEKM3;
using MekmTranslator;
using MEKM3;

namespace SolreVik
{
	public partial class frmDriverSettings: TransForm, SoftwareRightsAdjustable
	{
		#region "Treeview"

		/// <summary>
		/// Returns the new tree node for one connector row. The prefix also selects the node's
		/// icon: a stopped EvroLin worker with a valid configuration gets the image key
		/// "0:EvroLin", and a missing worker with a valid configuration gets "D:EvroLin".
		/// </summary>
		TreeNode AddConnectorNode(DataSetDriverConfig.DbOrderManagerRow row)
		{
			// Only EvroLin and IndoorLocator rows turn off their New button. Rows of other
			// connector types leave the buttons as they are.
			switch ((ConnectionDrivers)row.HardwareConnection) {
				case ConnectionDrivers.EvroLin:
					btnConnEvroLinNew.Enabled = false;
					break;

				case ConnectionDrivers.IndoorLocator:
					btnConnMekmIndoorLocatorNew.Enabled = false;
					break;
			}
			string Prefix = "";
			// Drivers may be null, and then so is the worker. With no worker, the prefix comes
			// only from the configuration check: a non-blank text from IsHardwareConnectionValid
			// marks the row invalid ("E:"), and a blank one gives "D:".
			IWorkersInterface worker = Drivers?.GetWorker(row.ManagerID);
			if (worker == null) {
				if (!string.IsNullOrWhiteSpace(DriverConfigXml.IsHardwareConnectionValid(row, AutoSums.ValidHardwareConnections)))
					Prefix = "E:";
				else
					Prefix = "D:";
			} else
				switch (worker.WorkerState) {
					// Both error states share the "X:" prefix.
					case WorkerStateType.ErrorStopped:
					case WorkerStateType.Error:
						Prefix = "X:";
						break;

					// A stopped worker is checked against the configuration again. An invalid
					// configuration is shown with the same "X:" as an error, and a valid one with
					// "0:".
					case WorkerStateType.Stopped:
						if (!string.IsNullOrWhiteSpace(DriverConfigXml.IsHardwareConnectionValid(row, AutoSums.ValidHardwareConnections))) {
							Prefix = "X:";
						} else {
							Prefix = "0:";
						}
						break;

					// Maintenance takes precedence over a restart warning. A running worker with
					// neither flag keeps the empty prefix, so its image key is the bare type name.
					case WorkerStateType.Running:
						if (worker.WorkerMaintenance)
							Prefix = "M:";
						else if (worker.WorkerRestartWarning)
							Prefix = "R:";
						break;

					case WorkerStateType.Disabled:
						Prefix = "-:";
						break;

					case WorkerStateType.Starting:
						Prefix = "+:";
						break;

					case WorkerStateType.Killed:
						Prefix = "B:";
						break;
				}
			// The category root is created on the first row and reused after that. It goes under
			// localRoot when that exists, otherwise at the top level of tvConnections. Its key,
			// connectorsID, is the name the selection handler matches on.
			if (connectorsRoot == null)
				if (localRoot != null)
					connectorsRoot = localRoot.Nodes.Add(connectorsID, MekmDriversCommonTranslation.Connections, "connectors", "connectors");
				else
					connectorsRoot = tvConnections.Nodes.Add(connectorsID, MekmDriversCommonTranslation.Connections, "connectors", "connectors");
			// The node key is the ManagerID as text; the selection handler parses the part before
			// ':' back into a Guid to find the row. The image and the selected image use the same
			// key, so the icon does not change on selection.
			TreeNode node = connectorsRoot.Nodes.Add(row.ManagerID.ToString(), GetConnectionName(row), Prefix + (ConnectionDrivers)row.HardwareConnection, Prefix + (ConnectionDrivers)row.HardwareConnection);

			// The selection handler casts this Tag to ConnectorTagSetting for every child of the
			// connectors root. A different Tag type there would fail that cast.
			node.Tag = new ConnectorTagSetting(this, (HardwareConnectionTypes)row.HardwareConnection);
			return (node);
		}


		/// <summary>
		/// Same scheme as connectors, except that the configuration check here returns a bool. Only
		/// the ActiveSync forwarder type turns off its New button.
		/// </summary>
		TreeNode AddForwarderNode(DataSetDriverConfig.DbForwardManagerRow row)
		{
			if (row.HardwareConnection == (int)ForwardConnectionTypes.ForwardToActiveSync) {
				btnConnActiveSyncNew.Enabled = false;
			}
			string Prefix = "";
			// The worker is looked up by ForwarderID, the same ID used as the node key.
			IWorkersInterface worker = Drivers?.GetWorker(row.ForwarderID);
			if (worker == null) {
				if (!DriverConfigXml.IsForwardConnectionValid(row, AutoSums.ValidForwardConnections))
					Prefix = "E:";
				else
					Prefix = "D:";
			} else
				switch (worker.WorkerState) {
					case WorkerStateType.ErrorStopped:
					case WorkerStateType.Error:
						Prefix = "X:";
						break;

					case WorkerStateType.Stopped:
						if (!DriverConfigXml.IsForwardConnectionValid(row, AutoSums.ValidForwardConnections)) {
							Prefix = "X:";
						} else {
							Prefix = "0:";
						}
						break;

					case WorkerStateType.Running:
						if (worker.WorkerMaintenance)
							Prefix = "M:";
						else if (worker.WorkerRestartWarning)
							Prefix = "R:";
						break;

					case WorkerStateType.Disabled:
						Prefix = "-:";
						break;

					case WorkerStateType.Starting:
						Prefix = "+:";
						break;

					case WorkerStateType.Killed:
						Prefix = "B:";
						break;
				}
			// Forwarder rows share one root, keyed forwardersID, created on first use under
			// localRoot or at the top level.
			if (forwardersRoot == null)
				if (localRoot != null)
					forwardersRoot = localRoot.Nodes.Add(forwardersID, MekmDriversCommonTranslation.Forwarders, "forwarders", "forwarders");
				else
					forwardersRoot = tvConnections.Nodes.Add(forwardersID, MekmDriversCommonTranslation.Forwarders, "forwarders", "forwarders");

			// The node text is the translated type name rather than a connection name.
			TreeNode node = forwardersRoot.Nodes.Add(row.ForwarderID.ToString(), MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Prefix + (ConnectionDrivers)row.HardwareConnection, Prefix + (ConnectionDrivers)row.HardwareConnection);

			node.Tag = new ForwarderTagSetting(this, (ForwardConnectionTypes)row.HardwareConnection);
			return (node);
		}

		/// <summary>
		/// Adds a file import driver. Each import type that is present turns off its own New
		/// button.
		/// </summary>
		TreeNode AddFileDriverNode(DataSetDriverConfig.DbFileManagerRow row)
		{
			switch ((FileDriverTypes)row.HardwareConnection) {
				case FileDriverTypes.FileDriverFinanceImporter:
					btnFiImportNew.Enabled = false;
					break;

				case FileDriverTypes.FileDriverUserImport:
					btnUserImportNew.Enabled = false;
					break;

				case FileDriverTypes.FileDriverStatImport:
					btnStatImportNew.Enabled = false;
					break;

				case FileDriverTypes.FileDriverBtrImport:
					btnBtrImportNew.Enabled = false;
					break;
			}
			string Prefix = "";
			// File drivers look their worker up by FileDriverID.
			IWorkersInterface worker = Drivers?.GetWorker(row.FileDriverID);
			if (worker == null) {
				// The third argument is true only when Drivers exists and has a non-empty
				// FullDatabaseName. A null Drivers falls back to "" and so passes false.
				if (!DriverConfigXml.IsFileDriverValid(row, AutoSums, (Drivers?.FullDatabaseName ?? "") != ""))
					Prefix = "E:";
				else
					Prefix = "D:";
			} else
				switch (worker.WorkerState) {
					case WorkerStateType.ErrorStopped:
					case WorkerStateType.Error:
						Prefix = "X:";
						break;

					case WorkerStateType.Stopped:
						// A stopped worker repeats the same check, with the same database flag.
						if (!DriverConfigXml.IsFileDriverValid(row, AutoSums, (Drivers?.FullDatabaseName ?? "") != ""))
							Prefix = "X:";
						else
							Prefix = "0:";
						break;

					case WorkerStateType.Running:
						if (worker.WorkerMaintenance)
							Prefix = "M:";
						else if (worker.WorkerRestartWarning)
							Prefix = "R:";
						break;

					case WorkerStateType.Disabled:
						Prefix = "-:";
						break;

					case WorkerStateType.Starting:
						Prefix = "+:";
						break;

					case WorkerStateType.Killed:
						Prefix = "B:";
						break;
				}
			// The file drivers root is created once, on the first file driver row.
			if (fileDriversRoot == null)
				if (localRoot != null)
					fileDriversRoot = localRoot.Nodes.Add(fileDriversID, MekmDriversCommonTranslation.FileDrivers, "filedrivers", "filedrivers");
				else
					fileDriversRoot = tvConnections.Nodes.Add(fileDriversID, MekmDriversCommonTranslation.FileDrivers, "filedrivers", "filedrivers");

			// The key is FileDriverID, which the selection handler parses back to find the row in
			// dtFileManagers.
			TreeNode node = fileDriversRoot.Nodes.Add(row.FileDriverID.ToString(), MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Prefix + (ConnectionDrivers)row.HardwareConnection, Prefix + (ConnectionDrivers)row.HardwareConnection);

			node.Tag = new FileDriverTagSetting(this, (FileDriverTypes)row.HardwareConnection);
			return (node);
		}

		/// <summary>
		/// Standard hardware node. Only the Mailer type turns off its New button; the prefix rules
		/// match those of the other drivers.
		/// </summary>
		TreeNode AddStdHardwareNode(DataSetDriverConfig.DbStdHardwareManagerRow row)
		{
			if (row.HardwareConnection == (int)StdHardwareType.Mailer) {
				btnMailerNew.Enabled = false;
			}
			string Prefix = "";
			IWorkersInterface worker = Drivers?.GetWorker(row.HardwareID);
			if (worker == null) {
				// IsStandardHardwareValid takes the row and AutoSums and returns a bool.
				if (!DriverConfigXml.IsStandardHardwareValid(row, AutoSums))
					Prefix = "E:";
				else
					Prefix = "D:";
			} else {
				switch (worker.WorkerState) {
					case WorkerStateType.ErrorStopped:
					case WorkerStateType.Error:
						Prefix = "X:";
						break;

					case WorkerStateType.Stopped:
						if (!DriverConfigXml.IsStandardHardwareValid(row, AutoSums))
							Prefix = "X:";
						else
							Prefix = "0:";
						break;

					case WorkerStateType.Running:
						if (worker.WorkerMaintenance)
							Prefix = "M:";
						else if (worker.WorkerRestartWarning)
							Prefix = "R:";
						break;

					case WorkerStateType.Disabled:
						Prefix = "-:";
						break;

					case WorkerStateType.Starting:
						Prefix = "+:";
						break;

					case WorkerStateType.Killed:
						Prefix = "B:";
						break;
				}
			}
			// The root image key is "hardware", and its node key stdHardwaresID is what the
			// selection handler switches on.
			if (stdhardwareRoot == null)
				if (localRoot != null)
					stdhardwareRoot = localRoot.Nodes.Add(stdHardwaresID, MekmDriversCommonTranslation.StdHardware, "hardware", "hardware");
				else
					stdhardwareRoot = tvConnections.Nodes.Add(stdHardwaresID, MekmDriversCommonTranslation.StdHardware, "hardware", "hardware");

			TreeNode node = stdhardwareRoot.Nodes.Add(row.HardwareID.ToString(), MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection), Prefix + (ConnectionDrivers)row.HardwareConnection, Prefix + (ConnectionDrivers)row.HardwareConnection);

			// The Tag lets the selection handler call ActivatePages with the row found by
			// HardwareID.
			node.Tag = new StdHardwareTagSettings(this, (StdHardwareType)row.HardwareConnection);
			return (node);
		}

		/// <summary>
		/// Plug-and-play drivers have no configuration check. A missing worker always shows "D:",
		/// and the error states leave the prefix empty.
		/// </summary>
		TreeNode AddPlugAndPlayNode(DataSetDriverConfig.DbPlugAndPlayManagerRow row)
		{
			string Prefix = "";
			IWorkersInterface worker = Drivers?.GetWorker(row.PlugID);
			if (worker == null) {
				Prefix = "D:";
			} else
				switch (worker.WorkerState) {
					// Only these states are matched. Any other state leaves the prefix empty.
					case WorkerStateType.Stopped:
						Prefix = "0:";
						break;

					case WorkerStateType.Disabled:
						Prefix = "-:";
						break;

					case WorkerStateType.Starting:
						Prefix = "+:";
						break;

					case WorkerStateType.Running:
						if (worker.WorkerMaintenance)
							Prefix = "M:";
						else if (worker.WorkerRestartWarning)
							Prefix = "R:";
						break;

					case WorkerStateType.Killed:
						Prefix = "B:";
						break;
				}

			// The plug-and-play root is created on first use, like the other category roots.
			if (plugandplayRoot == null)
				if (localRoot != null)
					plugandplayRoot = localRoot.Nodes.Add(plugandplayID, MekmDriversCommonTranslation.PlugAndPlayHardware, "PnP", "PnP");
				else
					plugandplayRoot = tvConnections.Nodes.Add(plugandplayID, MekmDriversCommonTranslation.PlugAndPlayHardware, "PnP", "PnP");
			string htxt = "";
			// The null check comes first because a typed DataSet column accessor throws on DBNull.
			// A null or empty port adds nothing; for example, "COM3" makes the text "Name (COM3)".
			if (!row.IsLastComportNull() && row.LastComport.Length > 0)
				htxt = " (" + row.LastComport + ")";

			TreeNode node = plugandplayRoot.Nodes.Add(row.PlugID.ToString(), MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection) + htxt, Prefix + (ConnectionDrivers)row.HardwareConnection, Prefix + (ConnectionDrivers)row.HardwareConnection);

			// The Tag is built from the raw HardwareConnection number, with no enum cast.
			node.Tag = new PlugAndPlayTagSettings(this, row.HardwareConnection);
			// The root is expanded after each addition, so plug-and-play entries stay visible.
			plugandplayRoot.Expand();
			return (node);
		}
		#endregion

		#region "Methods"
		/// <summary>
		/// Only the connector table is saved here, and not at all in tableReaderMode. The summaries
		/// are disposed with null checks, so any of them may be unset.
		/// </summary>
		private void frmHardwareSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!tableReaderMode)
				DriverConfigXml.SaveConnectionsXml(dtOrderManagers);
			ConnectorSummary?.Dispose();
			ForwarderSummary?.Dispose();
			HwMiscSummary?.Dispose();
			// Any failure from UnregisterChannel is ignored, and chnl is cleared so a later close
			// does not try to unregister it again.
			if (chnl != null) {
				try {
					ChannelServices.UnregisterChannel(chnl);
				} catch {
				}
				chnl = null;
			}
		}

		private void frmHardwareSettings_Leave(object sender, EventArgs e)
		{
		}

		private void tvConnections_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns true only after the row is deleted, saved and reported. The steps run in order:
		/// worker check, row lookup, user confirmation, delete, save, notify. An early false at any
		/// step leaves the table and the XML untouched.
		/// </summary>
		bool RemoveStdHardware(Guid HardwareID, string Name)
		{
			// When Drivers is null, no worker check is made and the delete goes ahead to the row
			// lookup.
			if (Drivers != null) {
				IWorkersInterface worker = Drivers.GetWorker(HardwareID);
				// A driver with no worker counts as stopped and may be deleted. A worker in any
				// state other than Stopped blocks the delete.
				if (worker != null && worker.WorkerState != WorkerStateType.Stopped) {
					frmInfoBox.ShowDialog(this, this.Text,
						Translate("CannotRemoveRunningDrivers", "Treiber können nur gelöscht werden, wenn sie beendet sind!") + "\n" +
						Translate("StoppDriverFirst", "Beenden Sie den Treiber zuerst und versuchen Sie dann erneut ihn zu löschen."), frmInfoBox.InfoIcons.Exclamation);
					return (false);
				}
			}
			// A HardwareID with no row shows an error box and returns false without asking the
			// user.
			DataSetDriverConfig.DbStdHardwareManagerRow manager = dtStdHardwareManagers.FindByHardwareID(HardwareID);
			if (manager == null) {
				frmErrorBox.ShowDialog(this, ErrorNums.SaveFileError, this.Text, Translate("CannotRemoveDriver", "Treiber konnte nicht gelöscht werden!"));
				return (false);
			}
			// Name is used only in the confirmation text; any answer other than Yes cancels.
			if (frmQuestionBox.ShowYesNoDialog(this, Translate("Delete", "Treiber löschen"), string.Format(Translate("ReallyDelete", "Den Treiber {0} wirklich löschen?"), Name)) != DialogResult.Yes)
				return (false);
			manager.Delete();
			// The row is deleted before saving so that the written XML no longer contains it. The
			// removal is reported only after the save.
			DriverConfigXml.SaveHardwareXml(dtStdHardwareManagers);
			OnDriverRemoved(HardwareID);
			return (true);
		}

		/// <summary>
		/// Shows the property pages that fit the selected node. Delete is turned off for folders
		/// and roots and turned on for driver nodes.
		/// </summary>
		private void tvConnections_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
		{
			// With nothing selected, the dummy page is shown. The condition skips rebuilding the
			// tab pages when the dummy page is already the first page of the visible
			// tabProperties.
			if (tvConnections.SelNodes.Count == 0) {
				btnDelete.Enabled = false;
				if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabDummy || ActualTabControl != tabProperties) {
					if (ActualTabControl != null)
						ActualTabControl.Visible = false;
					WorkersHead.Visible = false;
					ActualTabControl = tabProperties;
					tabProperties.TabPages.Clear();
					tabProperties.TabPages.Add(tabDummy);
					ActualTabControl.Visible = true;
				}
				return;
			}
			// Only the first entry of SelNodes.Values is used; the loop breaks after one, even
			// when several nodes are selected.
			TreeNode SelNode = null;
			foreach (MWControlSuite.MWTreeNodeWrapper node in tvConnections.SelNodes.Values) {
				SelNode = node.Node;
				break;
			}
			// The network node has its own page and cannot be deleted.
			if (SelNode.Name == networkID) {
				btnDelete.Enabled = false;
				if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabNetworkNode || ActualTabControl != tabProperties) {
					if (ActualTabControl != null)
						ActualTabControl.Visible = false;
					WorkersHead.Visible = false;
					ActualTabControl = tabProperties;
					tabProperties.TabPages.Clear();
					tabProperties.TabPages.Add(tabNetworkNode);
					ActualTabControl.Visible = true;
				}
				return;
			}
			// The local root and any node whose name starts with "__" show only the dummy page.
			if (SelNode.Name == localID || SelNode.Name == networkID || SelNode.Name.StartsWith("__")) {
				btnDelete.Enabled = false;
				if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabDummy || ActualTabControl != tabProperties) {
					if (ActualTabControl != null)
						ActualTabControl.Visible = false;
					WorkersHead.Visible = false;
					ActualTabControl = tabProperties;
					tabProperties.TabPages.Clear();
					tabProperties.TabPages.Add(tabDummy);
					ActualTabControl.Visible = true;
				}
				return;
			}
			// Category roots are top-level nodes or direct children of localRoot. They always use
			// tabProperties, which is made visible if another tab control was active.
			if (SelNode.Parent == null || SelNode.Parent == localRoot) {
				WorkersHead.Visible = false;
				btnDelete.Enabled = false;
				if (ActualTabControl == null) {
					ActualTabControl = tabProperties;
					ActualTabControl.Visible = true;
				} else if (ActualTabControl != tabProperties) {
					ActualTabControl.Visible = false;
					ActualTabControl = tabProperties;
					ActualTabControl.Visible = true;
				}
				switch (SelNode.Name) {
					case databaseID:
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabDatabasePage) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabDatabasePage);
						}
						RefreshActualTab();
						break;

					case connectorsID:
						// Holding Shift and Control forces the page to be rebuilt even when it is
						// already shown. This re-reads AdminMode to decide whether to add the
						// global debug page.
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabConnectorPage || (ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control)) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabConnectorPage);
							if (AdminMode)
								tabProperties.TabPages.Add(tabConnectorGlobalDebugPage);
						}
						RefreshActualTab();
						break;

					case forwardersID:
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabForwarderPage) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabForwarderPage);
						}
						RefreshActualTab();
						break;

					case fileDriversID:
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabFileDriverPage) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabFileDriverPage);
						}
						RefreshActualTab();
						break;

					case stdHardwaresID:
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabHardwarePage) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabHardwarePage);
						}
						RefreshActualTab();
						break;

					case plugandplayID:
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabPlugAndPlayPage) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabPlugAndPlayPage);
						}
						RefreshActualTab();
						break;

					// A root whose name matches none of the known IDs throws.
					default:
						throw new Exception("Unknown FolderID");
				}
			} else {
				btnDelete.Enabled = true;
				// The node name before the first ':' must parse as a Guid. A name with no ':' is
				// parsed whole, and a malformed one makes the Guid constructor throw.
				Guid ID = new Guid(SelNode.Name.Split(':')[0]);
				switch (SelNode.Parent.Name) {
					// Children of the database node are background drivers and use the shared
					// background page. Delete starts off and is turned on again only in service
					// mode, without a database name, when more than one task of that kind exists.
					// For example, an OrderImportTaskCount of 2 allows the delete, while 1 does
					// not.
					case databaseID:
						WorkersHead.Visible = false;
						btnDelete.Enabled = false;
						if (ActualTabControl == null) {
							ActualTabControl = tabProperties;
							ActualTabControl.Visible = true;
						} else if (ActualTabControl != tabProperties) {
							ActualTabControl.Visible = false;
							ActualTabControl = tabProperties;
							ActualTabControl.Visible = true;
						}
						if (ID == DriverConfigXml.OrderImporterGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.OrderImporter);
							lblBacktTaskHint.Text = Translate("OrderImporterHint",
								"Dieser Hintergrundtreiber ist dafür zuständig,\n" +
								"die Daten vollständig ausgeführte Aufträge\n" +
								"in der Datenbank zu speichern.") + "\n\n" +
								Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
							if (serviceMode && (drivers == null || drivers.FullDatabaseName == "") && OrderImportTaskCount > 1) {
								btnDelete.Enabled = true;
							}
						} else if (ID == DriverConfigXml.ShedulerGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.Sheduler);
							lblBacktTaskHint.Text = Translate("ShedulerHint",
								"Dieser Hintergrundtreiber ist dafür zuständig,\n" +
								"Aufträge aus den 'Automatischen Aktionen' auszuführen") + "\n\n" +
								Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
							if (serviceMode && (drivers == null || drivers.FullDatabaseName == "") && ShedulerTaskCount > 1) {
								btnDelete.Enabled = true;
							}
						} else if (ID == DriverConfigXml.UvvShedulerGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.UvvSheduler);
							lblBacktTaskHint.Text = Translate("UvvShedulerHint",
								"Dieser Hintergrundtreiber ist dafür zuständig,\n" +
								"die mit dem 'Wartungsmodul' eingerichteten\n" +
								"Zeit-Alarme (UVV-Alarme) zu überwachen und\n" +
								"die entsprechenden Alarme auszulösen") + "\n\n" +
								Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
						} else if (ID == DriverConfigXml.StatLogTaskGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.StatLog);
							lblBacktTaskHint.Text = Translate("StatLogHint",
								"Dieser Hintergrundtreiber ist dafür zuständig,\n" +
								"aus den Logbuchdaten statistische Daten zu berechnen\n" +
								"und ältere Statistikdaten sowie Logbuchdaten zu löschen.") + "\n\n" +
								Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
							if (serviceMode && (drivers == null || drivers.FullDatabaseName == "") && StatLogTaskCount > 1) {
								btnDelete.Enabled = true;
							}
						} else if (ID == DriverConfigXml.CompressGpsTaskGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.CompressGps);
							lblBacktTaskHint.Text = Translate("CompressGpsHint",
								"Dieser Hintergrundtreiber ist dafür zuständig,\n" +
								"ältere GPS-Daten zu komprimieren\n" +
								"und/oder zu löschen.") + "\n\n" +
								Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
							if (serviceMode && (drivers == null || drivers.FullDatabaseName == "") && CompressGpsTaskCount > 1) {
								btnDelete.Enabled = true;
							}
						} else if (ID == DriverConfigXml.SelroniaWorkerGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.SelroniaGlobal);
							lblBacktTaskHint.Text = Translate("SelroniaWorkerHint",
								"Dieser Hintergrundtreiber stellt\n" +
								"Hilfsfunktionen für die Kommunikation\n" +
								"mit den Modulen zur Verfügung") + "\n\n" +
								Translate("OughtRunning2",
								"Dieser Treiber sollte laufen, wenn\n" +
								"wenigstens ein Verbindungstreiber läuft.");
						} else if (ID == DriverConfigXml.FinanceCalcTaskGuid) {
							tabBackgroundPage.Text = MekmTranslator.MekmLanguages.TranslateEnum(BackgroundServices.FinanceCalc);
							lblBacktTaskHint.Text = Translate("FinanceCalcWorkerHint",
								"Dieser Hintergrundtreiber berechnet\n" +
								"den Finanzstatus aller Module") + "\n\n" +
								Translate("OughtRunning", "Dieser Treiber sollte ständig laufen.");
						} else {
							// A background ID not listed above gets an empty tab title and hint.
							tabBackgroundPage.Text = "";
							lblBacktTaskHint.Text = "";
						}
						// The page is replaced only when it is not already first, so the tab is
						// not rebuilt on every selection.
						if (tabProperties.TabPages.Count == 0 || tabProperties.TabPages[0] != tabBackgroundPage) {
							tabProperties.TabPages.Clear();
							tabProperties.TabPages.Add(tabBackgroundPage);
						}
						RefreshActualTab();
						break;

					case connectorsID:
						((ConnectorTagSetting)SelNode.Tag).ActivatePages(dtOrderManagers.FindByManagerID(ID));
						RefreshActualTab();
						break;

					case forwardersID:
						((ForwarderTagSetting)SelNode.Tag).ActivatePages(dtForwardManagers.FindByForwarderID(ID));
						RefreshActualTab();
						break;

					case fileDriversID:
						((FileDriverTagSetting)SelNode.Tag).ActivatePages(dtFileManagers.FindByFileDriverID(ID));
						RefreshActualTab();
						break;

					case stdHardwaresID:
						((StdHardwareTagSettings)SelNode.Tag).ActivatePages(dtStdHardwareManagers.FindByHardwareID(ID));
						RefreshActualTab();
						break;

					case plugandplayID:
						((PlugAndPlayTagSettings)SelNode.Tag).ActivatePages(dtPlugAndPlayManagers.FindByPlugID(ID));
						RefreshActualTab();
						break;

					// Children of any other parent are looked up in dtDriverConfigFromNetwork. A
					// missing row, or a driver type not listed, throws.
					default:
						WorkersHead.Visible = false;
						DataSetDd.DdDriverConfigRow driversetting = dtDriverConfigFromNetwork.FindByDriverID(ID);
						if (driversetting == null)
							throw new Exception("Unknown FolderID");
						switch ((ConnectionDrivers)driversetting.DriverType) {
							case ConnectionDrivers.Direct:
							case ConnectionDrivers.SerialPoll:
							case ConnectionDrivers.WLAN:
							case ConnectionDrivers.Bluetooth:
							case ConnectionDrivers.ModularPro:
							case ConnectionDrivers.EvroLin:
							case ConnectionDrivers.IndoorLocator:
								((ConnectorTagSetting)SelNode.Tag).ActivatePages(driversetting);
								break;

							// TableReader entries use the standard hardware settings object
							// instead of the connector one.
							case ConnectionDrivers.TableReader:
								((StdHardwareTagSettings)SelNode.Tag).ActivatePages(driversetting);
								break;

							default:
								throw new Exception("Unknown FolderID");
						}
						RefreshActualTab();
						break;
				}
			}
		}
		#endregion
	}
}
