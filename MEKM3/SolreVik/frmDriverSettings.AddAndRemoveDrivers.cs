/*
 * Creates and deletes the driver entries behind the settings form: plug-and-play devices, standard
 * hardware, order-manager connections, forwarders, file drivers and background-task nodes. Each
 * add method puts a row into one of the form's typed DataTables and at once writes that whole
 * table to XML through DriverConfigXml. The button handlers then build a tree node in
 * tvConnections, select it and report it through OnDriverChanged. Remove methods check the
 * worker's state through Drivers, ask the user to confirm, delete the row and save the table, and
 * some also call OnDriverRemoved. Drivers may be null, and every worker call is guarded, so
 * editing still works without a worker host.
 */
using ValsaRa;
using MEKM3;
using MEKM3;
using MEKM3.DbIcons;
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml.XPath;

namespace SolreVik {
	public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable {
		#region Needful
		/// <summary>
		/// The entry is found by hardware address, and the first match wins. Guid.Empty is
		/// returned, with type 0, when no entry matches.
		/// </summary>
		public Guid RemovePlugAndPlayHardware_ByPlugAndPlay(string Portname, out PlugAndPlayTypes plugAndPlayType) {
			// Kept at Guid.Empty until a row matches, so the method returns the same value whether
			// the loop finds nothing or the later block is skipped.
			Guid PlugAndPlayID = Guid.Empty;
			plugAndPlayType = default(PlugAndPlayTypes);

			string HardwareAddress = Portname;
			DataSetDriverConfig.DbPlugAndPlayManagerRow dbPlugAndPlayRow = null;
			// Linear scan by exact, case-sensitive string equality on HardwareAddress. The break
			// keeps the first match, so if two rows share an address only the earlier one is
			// removed per call.
			foreach(DataSetDriverConfig.DbPlugAndPlayManagerRow row in dtPlugAndPlayManagers.Rows) {
				if(row.HardwareAddress == HardwareAddress) {
					dbPlugAndPlayRow = row;
					PlugAndPlayID = dbPlugAndPlayRow.PlugID;
					plugAndPlayType = (PlugAndPlayTypes)row.HardwareConnection;
					break;
				}
			}
			if(dbPlugAndPlayRow != null) {
				if(Drivers != null) {
					// StartKillWorker is only requested here and not awaited, so the row and the
					// node below are removed while the worker may still be shutting down.
					IWorkersInterface worker = Drivers.GetWorker(dbPlugAndPlayRow.PlugID);
					if(worker != null && worker.WorkerState != WorkerStateType.Stopped) {
						worker.StartKillWorker();
					}
				}

				// Nodes are keyed by the PlugID string, and the search covers all descendants
				// because plug-and-play nodes sit below a group node rather than at the root.
				TreeNode[] foundNodes = tvConnections.Nodes.Find(dbPlugAndPlayRow.PlugID.ToString(), true);
				if(foundNodes.Length > 0) {
					// The selection is cleared before the node is removed, so the tree's selection
					// set never holds a detached node.
					if(tvConnections.IsTreeNodeSelected(foundNodes[0])) {
						tvConnections.ClearSelNodes();
					}
					TreeNode parent = foundNodes[0].Parent;
					foundNodes[0].Remove();
					// When the last device under the group is removed, the group node goes too and
					// plugandplayRoot is reset to null together with it.
					if(parent.Nodes.Count == 0) {
						if(tvConnections.IsTreeNodeSelected(parent)) {
							tvConnections.ClearSelNodes();
						}
						parent.Remove();
						plugandplayRoot = null;
					}
				}

				// Delete only marks the row, and SavePlugAndPlayXml then writes the table with the
				// row gone. The order of delete, then save, then return is what keeps the XML in
				// step with the tree.
				dbPlugAndPlayRow.Delete();
				DriverConfigXml.SavePlugAndPlayXml(dtPlugAndPlayManagers);
				return PlugAndPlayID;
			}
			return Guid.Empty;
		}
		/// <summary>
		/// Stops the worker for an address without touching any configuration. Standard-hardware
		/// rows are searched first, then order managers, and the first match in either table stops
		/// the search, so an address present in both tables stops only the standard-hardware
		/// worker.
		/// </summary>
		public void StopHardware_ByPlugAndPlay(string HardwareAddress) {
			if(Drivers != null) {
				foreach(DataSetDriverConfig.DbStdHardwareManagerRow row in dtStdHardwareManagers.Rows) {
					if(row.HardwareAddress == HardwareAddress) {
						IWorkersInterface worker = Drivers.GetWorker(row.HardwareID);
						// A worker that is already Stopped is left alone, and any other state,
						// including Starting or Stopping, gets a kill request.
						if(worker != null && worker.WorkerState != WorkerStateType.Stopped) {
							worker.StartKillWorker();
						}

						return;
					}
				}
				foreach(DataSetDriverConfig.DbOrderManagerRow row in dtOrderManagers.Rows) {
					if(row.HardwareAddress == HardwareAddress) {
						IWorkersInterface worker = Drivers.GetWorker(row.ManagerID);
						if(worker != null && worker.WorkerState != WorkerStateType.Stopped) {
							worker.StartKillWorker();
						}

						return;
					}
				}
			}
		}

		/// <summary>
		/// Removal started from the delete button needs the worker fully Stopped, whereas the
		/// ByPlugAndPlay path kills it. Only the table and the XML change here, and the tree is
		/// left to whatever handles OnDriverRemoved.
		/// </summary>
		private bool RemovePlugAndPlayHardware_ByDeleteButton(Guid PlugID, string Name) {
			if(Drivers != null) {
				IWorkersInterface worker = Drivers.GetWorker(PlugID);
				if(worker != null && worker.WorkerState != WorkerStateType.Stopped) {
					frmInfoBox.ShowDialog(this, this.Text, Translate("CannotRemoveRunningDrivers", "Treiber können nur gelöscht werden, wenn sie beendet sind!") + "\n" + Translate("StoppDriverFirst", "Beenden Sie den Treiber zuerst und versuchen Sie dann erneut ihn zu löschen."), frmInfoBox.InfoIcons.Warning);
					return false;
				}
			}

			// The lookup runs after the running check, so a running driver shows the warning even
			// when its row is missing.
			DataSetDriverConfig.DbPlugAndPlayManagerRow md = this.dtPlugAndPlayManagers.FindByPlugID(PlugID);
			if(md == null) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("CannotRemoveDriver", "Treiber konnte nicht gelöscht werden!"));
				return false;
			}
			// Any answer other than Yes, including closing the box, cancels with nothing changed.
			if(frmQuestionBox.ShowYesNoDialog(this, Translate("Delete", "Treiber löschen"), string.Format(Translate("ReallyDelete", "Den Treiber {0} wirklich löschen?"), Name)) != DialogResult.Yes) {
				return false;
			}
			md.Delete();
			

			DriverConfigXml.SavePlugAndPlayXml(dtPlugAndPlayManagers);
			// Subscribers hear of the removal only after the XML save has finished.
			OnDriverRemoved(PlugID);
			return true;
		}
		/// <summary>
		/// Every new standard-hardware row gets a fresh GUID, the given type stored as int, and a
		/// fixed set of default values. The table is saved right after the add, so the new entry is
		/// on disk before any tree node exists.
		/// </summary>
		private DataSetDriverConfig.DbStdHardwareManagerRow AddStdHardware(StdHardwareType standardHardwareType) {
			Guid hardwareID = Guid.NewGuid();
			DataSetDriverConfig.DbStdHardwareManagerRow DriverConfigRow = this.dtStdHardwareManagers.AddDbStdHardwareManagerRow(
					hardwareID,
					false,
					true,
					(int)standardHardwareType,
					"",
					0,
					"",
					"",
					"",
					"",
					false,
					"",
					"",
					false,
					10,
					"",
					"",
					"",
					false,
					0,
					false,
					0,
					false,
					true,
					true,
					true,
					null,
					false,
					false
				);
			DriverConfigXml.SaveHardwareXml(this.dtStdHardwareManagers);
			return DriverConfigRow;
		}
		/// <summary>
		/// Mailer entries are named in the change notification by the translated ForwardToMail enum
		/// text and have an empty address.
		/// </summary>
		private void btnMailerNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbStdHardwareManagerRow DriverConfigRow = AddStdHardware(StdHardwareType.Mailer);
			if(DriverConfigRow != null) {
				TreeNode newNode = this.AddStdHardwareNode(DriverConfigRow);
				// The node is selected and the tree is focused before OnDriverChanged runs, so
				// listeners see the new entry as the current selection.
				tvConnections.SelectNode(newNode, true);
				tvConnections.Focus();
				this.OnDriverChanged(DriverConfigRow.HardwareID, ConnectionDrivers.ForwardToMail, TranslateEnum(ConnectionDrivers.ForwardToMail), "");
			}
		}
		/// <summary>
		/// Same flow as the mailer button, but the notification carries the new row's
		/// HardwareAddress.
		/// </summary>
		private void btnTransponderReaderNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbStdHardwareManagerRow DriverConfigRow = AddStdHardware(StdHardwareType.TableReader);
			if(DriverConfigRow != null) {
				TreeNode newNode = this.AddStdHardwareNode(DriverConfigRow);
				tvConnections.SelectNode(newNode, true);
				tvConnections.Focus();
				this.OnDriverChanged(DriverConfigRow.HardwareID, ConnectionDrivers.TableReader, TranslateEnum(ConnectionDrivers.TableReader), DriverConfigRow.HardwareAddress);
			}
		}

		/// <summary>
		/// Idempotent per hardware address. If a row already has this address, its PlugID is
		/// returned and nothing is saved, added to the tree or started. Otherwise a new row is
		/// created, saved, given a tree node, and its worker is started or stopped according to the
		/// autostart settings.
		/// </summary>
		public Guid AddPlugAndPlayHardware(PlugAndPlayTypes PlugAndPlayType, string HardwareAddress, bool AutoDetect, string LastComport) {
			foreach(DataSetDriverConfig.DbPlugAndPlayManagerRow row in dtPlugAndPlayManagers.Rows) {
				if(row.HardwareAddress == HardwareAddress) {
					return row.PlugID;
				}
			}
			Guid plugID = Guid.NewGuid();
			DataSetDriverConfig.DbPlugAndPlayManagerRow dBlugAndPlayRow = this.dtPlugAndPlayManagers.AddDbPlugAndPlayManagerRow(
					plugID,
					(int)PlugAndPlayType,
					HardwareAddress,
					0,
					"",
					AutoDetect,
					LastComport
				);
			DriverConfigXml.SavePlugAndPlayXml(this.dtPlugAndPlayManagers);
			// The node is added after the XML save, so a save that throws leaves no node behind
			// for an unsaved row.
			AddPlugAndPlayNode(dBlugAndPlayRow);

			// Without a worker host, the entry is only recorded and no start or stop is attempted.
			if(Drivers != null) {
				switch(PlugAndPlayType) {
					case PlugAndPlayTypes.Direct:
						// For direct (cable) devices, the worker is stopped when cable autostart is off or
						// the config tool is running. The stop runs asynchronously through
						// BeginInvoke, and the method returns before any start is issued.
						if(!MekmGlobalSettings.GlobalSettings.PlugAndPlayAutostartCable || MekConfigTool.MekConfigToolRunning) {
							StoppWorkerDelegate stoppDriverDelegate = new StoppWorkerDelegate(Drivers.StoppWorker);
							stoppDriverDelegate.BeginInvoke(plugID, StoppDelegateFinished, plugID);
							return plugID;
						}
						break;
					case PlugAndPlayTypes.Infrared:
						if(!MekmGlobalSettings.GlobalSettings.PlugAndPlayAutostartInfrared) {
							StoppWorkerDelegate stoppDriverDelegate = new StoppWorkerDelegate(Drivers.StoppWorker);
							stoppDriverDelegate.BeginInvoke(plugID, StoppDelegateFinished, plugID);
							return plugID;
						}
						break;
					case PlugAndPlayTypes.TableReader:
						// With table autostart off, table reader entries return without a stop call.
						// Only Cable and Infrared issue an explicit stop.
						if(!MekmGlobalSettings.GlobalSettings.PlugAndPlayAutostartTable) {
							return plugID;
						}
						break;
				}
				// Reached for Direct and Infrared with autostart on, for TableReader with table
				// autostart on, and for any other PlugAndPlayTypes value. The start is called with
				// 0 as its second argument and runs asynchronously, so the method returns before
				// the worker is up.
				StartWorkerDelegate startDriverDelegate = new StartWorkerDelegate(Drivers.StartWorker);
				startDriverDelegate.BeginInvoke(plugID, 0, StartDelegateFinished, null);
			}
			return plugID;
		}
		/// <summary>
		/// Completion callback for the asynchronous start. It recovers the delegate from the
		/// AsyncResult to call EndInvoke, which returns the start result string and rethrows
		/// anything StartWorker threw. The callback runs on the thread that finished the call, not
		/// the form's UI thread.
		/// </summary>
		private void StartDelegateFinished(IAsyncResult ar) {
			string result = ((StartWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
			// Empty results and results starting with "**" are not shown. Any other text, such as
			// an error message, is displayed to the user.
			if(result != "" && !result.StartsWith("**")) {
				MessageBox.Show(result);
			}
		}
		/// <summary>
		/// EndInvoke is called to complete the asynchronous stop. It also rethrows any exception
		/// that StoppWorker raised.
		/// </summary>
		private void StoppDelegateFinished(IAsyncResult ar) {
			((StoppWorkerDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
		}

		/// <summary>
		/// Removes an entry from the Dd data source, not from the XML tables, so nothing is saved
		/// through DriverConfigXml here.
		/// </summary>
		public bool RemoveDriverConfig(Guid DriverID, string Name) {
			DataSetDd.DdDriverConfigRow dc = this.Dd.DriverConfig_GetRow(DriverID);
			if(dc == null) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("DriverConfigAlreadyDeleted", "Treiber ist bereits gelöscht!"));
				return false;
			}
			// An entry can be removed only if its last running confirmation is more than a day
			// old. For example, a confirmation 10 hours ago is later than now minus 24 hours, so
			// it is refused, while one from 30 hours ago passes.
			if(dc.LastRunningConfirmation > DateTime.Now.AddDays(-1)) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("DriverConfigCannotRemove24", "Die Treiberanzeige kann erst gelöscht werden, wenn der Treiber mindestens 24 Stunden nicht gelaufen ist!"));
				return false;
			}
			if(frmQuestionBox.ShowYesNoDialog(this, Translate("Delete", "Treiber löschen"), string.Format(Translate("DriverConfigReallyDelete", "Die Treiberanzeige für {0} wirklich löschen?"), Name)) != DialogResult.Yes) {
				return false;
			}
			// The row is deleted only after the user confirms. A false result is reported as a
			// removal error and does not count as success.
			if(!this.Dd.DriverConfig_DeleteRow(DriverID)) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("DriverConfigRemoveError", "Fehler beim löschen der Treiberanzeige"));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Unlike the plug-and-play delete button, this also allows removal while the worker is
		/// Starting or Stopping, and it refuses only the other non-stopped states.
		/// </summary>
		public bool RemoveManager(Guid ManagerID, string Name) {
			if(Drivers != null) {
				IWorkersInterface worker = Drivers.GetWorker(ManagerID);
				if(worker != null && worker.WorkerState != WorkerStateType.Stopped && worker.WorkerState != WorkerStateType.Starting && worker.WorkerState != WorkerStateType.Stopping) {
					frmInfoBox.ShowDialog(this, this.Text, Translate("CannotRemoveRunningDrivers", "Treiber können nur gelöscht werden, wenn sie beendet sind!") + "\n" + Translate("StoppDriverFirst", "Beenden Sie den Treiber zuerst und versuchen Sie dann erneut ihn zu löschen."), frmInfoBox.InfoIcons.Warning);
					return false;
				}
			}

			DataSetDriverConfig.DbOrderManagerRow md = this.dtOrderManagers.FindByManagerID(ManagerID);
			if(md == null) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("CannotRemoveDriver", "Treiber konnte nicht gelöscht werden!"));
				return false;
			}
			if(frmQuestionBox.ShowYesNoDialog(this, Translate("Delete", "Treiber löschen"), string.Format(Translate("ReallyDelete", "Den Treiber {0} wirklich löschen?"), Name)) != DialogResult.Yes) {
				return false;
			}
			md.Delete();

			// Only the order-manager table is rewritten, and OnDriverRemoved follows the save.
			DriverConfigXml.SaveConnectionsXml(this.dtOrderManagers);
			OnDriverRemoved(ManagerID);
			return true;
		}
		/// <summary>
		/// The name is built as computer name, a backslash and the translated type. EvroLin and
		/// IndoorLocator keep that base unchanged, while every other type gets the lowest free
		/// number of 1 or more.
		/// </summary>
		public string GetNewDriverName(HardwareConnectionTypes ConnectionType) {
			string BaseDriverName = SystemInformation.ComputerName + "\\" + MekmLanguages.TranslateEnum(ConnectionType);
			int Index = 0;
			string Name = "";

			switch(ConnectionType) {
				case HardwareConnectionTypes.EvroLin:
				case HardwareConnectionTypes.IndoorLocator:
					return BaseDriverName;
			}

			// Numbering starts at 1 and stops at the first name that no row has. For example, if
			// "HOST\Direct 1" and "HOST\Direct 2" exist, the loop returns "HOST\Direct 3". Single
			// quotes are doubled because DataTable.Select takes a filter expression in which a
			// quote would end the string literal.
			do {
				Index++;
				Name = BaseDriverName + " " + Index.ToString();
			} while(dtOrderManagers.Select("Name = '" + Name.Replace("'", "''") + "'").Length != 0);

			return Name;
		}

		/// <summary>
		/// Creates the row with a fresh GUID and saves the order-manager XML right away. Callers
		/// get the row and must build the tree node themselves.
		/// </summary>
		public DataSetDriverConfig.DbOrderManagerRow AddOrderManager(HardwareConnectionTypes ConnectionType) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManagerRow(Guid.NewGuid(), ConnectionType);
			DriverConfigXml.SaveConnectionsXml(this.dtOrderManagers);
			return DriverConfigRow;
		}
		/// <summary>
		/// Chooses the default column values for a new connection by its type. The name comes from
		/// GetNewDriverName while the row is being built, so it is checked only against rows that
		/// exist before this one. In every named case the tenth argument is the type with bit 16
		/// set, for example type 3 becomes 3 | 65536 = 65539.
		/// </summary>
		private DataSetDriverConfig.DbOrderManagerRow AddOrderManagerRow(Guid ManagerID, HardwareConnectionTypes ConnectionType) {
			switch(ConnectionType) {
				case HardwareConnectionTypes.SerialPoll:
				case HardwareConnectionTypes.Bluetooth:
				case HardwareConnectionTypes.ModularPro:
				case HardwareConnectionTypes.Fleet:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							"",
							"",
							0,
							(int)ConnectionType | 65536,
							false,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							5,
							0x35,
							0xFF,
							0x35,
							0,
							5,
							0,
							0,
							5,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
							);
				// Identical to the SerialPoll group except that the seventh argument is "active"
				// instead of empty.
				case HardwareConnectionTypes.WLAN:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							"active",
							"",
							0,
							(int)ConnectionType | 65536,
							false,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							5,
							0x35,
							0xFF,
							0x35,
							0,
							5,
							0,
							0,
							5,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
						);
				// The seventh argument becomes "5100,8080,1,8081", because int + string
				// concatenation turns each number into its decimal text.
				case HardwareConnectionTypes.EvroLin:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							5100 + "," + 8080 + ",1," + 8081,
							"",
							0,
							(int)ConnectionType | 65536,
							false,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							5,
							0x35,
							0xFF,
							0x35,
							0,
							5,
							0,
							0,
							5,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
						);
				// The seventh argument is this machine's name followed by ":30000", and several
				// later values are 0xFF or 0 instead of the 5/0x35 set used for SerialPoll.
				case HardwareConnectionTypes.IndoorLocator:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							Environment.MachineName + ":30000",
							"",
							0,
							(int)ConnectionType | 65536,
							false,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							0xFF,
							0xFF,
							0xFF,
							0,
							0,
							0,
							0,
							0,
							0,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
						);
				// Uses the same values as WLAN, including "active" as the seventh argument.
				case HardwareConnectionTypes.G3:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							"active",
							"",
							0,
							(int)ConnectionType | 65536,
							false,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							5,
							0x35,
							0xFF,
							0x35,
							0,
							5,
							0,
							0,
							5,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
						);
				// Differs from the SerialPoll group in the eleventh argument (true) and in the
				// 0xFF/0 values in place of the 5/0x35 ones.
				case HardwareConnectionTypes.Direct:
				case HardwareConnectionTypes.Infrared:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							"",
							"",
							0,
							(int)ConnectionType | 65536,
							true,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							0xFF,
							0xFF,
							0xFF,
							0,
							0,
							0,
							0,
							0,
							0,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
						);
				// Any other type stores the bare type without bit 16, sets the eleventh argument
				// to true, and uses 0x00 in places where the named cases use 0x35 or 5.
				default:
					return this.dtOrderManagers.AddDbOrderManagerRow(
							ManagerID,
							false,
							this.GetNewDriverName(ConnectionType),
							true,
							(int)ConnectionType,
							"",
							"",
							"",
							0,
							(int)ConnectionType,
							true,
							true,
							600,
							1,
							0,
							0,
							0,
							0,
							"",
							5,
							0x35,
							0xFF,
							0x00,
							0,
							0x00,
							0,
							0,
							0x00,
							false,
							50,
							false,
							"",
							"",
							2,
							5,
							6
						);
			}
		}
		/// <summary>
		/// The pattern shared by the connection buttons: add and save the row, build its node,
		/// select it, move focus to the name field of the node's property panel, then report the
		/// new connection with its name and a type-specific postfix or address.
		/// </summary>
		private void btnConnDirectNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.Direct);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.Direct, DriverConfigRow.Name, DriverConfigRow.HardwareAddress);
		}
		private void btnConnInfraredNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.Infrared);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.Infrared, DriverConfigRow.Name, DriverConfigRow.HardwareAddress);
		}
		private void btnConnSerialPollNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.SerialPoll);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.SerialPoll, DriverConfigRow.Name, DriverConfigRow.HardwareAddress);
		}
		/// <summary>
		/// Derives a display postfix from HardwareConfig by prefix, and the order of the checks
		/// matters. "stickactive" has to be tested before "stick", because it also starts with
		/// "stick". An empty or whitespace config counts as an active stick.
		/// </summary>
		public static string BluetoothPostfix(DataSetDriverConfig.DbOrderManagerRow row) {
			if(string.IsNullOrWhiteSpace(row.HardwareConfig) || row.HardwareConfig.StartsWith("stickactive")) {
				return MekmDriversCommonTranslation.Active + " " + MekmDriversCommonTranslation.Stick;
			}
			else if(row.HardwareConfig.StartsWith("stick")) {
				return MekmDriversCommonTranslation.Passive + " " + MekmDriversCommonTranslation.Stick;
			}
			else if(row.HardwareConfig.StartsWith("rz")) {
				// No space is inserted, so the text is the translated active word directly
				// followed by "RZ".
				return MekmDriversCommonTranslation.Active + "RZ";
			}
			else if(row.HardwareConfig.StartsWith("active") || row.HardwareConfig.StartsWith("ap3201active")) {
				if(row.HardwareAddress.Length == 0) {
					return MekmDriversCommonTranslation.Active + " ?.?.?.?";
				}
				return MekmDriversCommonTranslation.Active + " " + row.HardwareAddress;
			}
			if(row.HardwareAddress.Length == 0) {
				return MekmDriversCommonTranslation.Passive + " ?.?.?.?";
			}
			return MekmDriversCommonTranslation.Passive + " " + row.HardwareAddress;
		}
		private void btnConnBluetoothNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.Bluetooth);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.Bluetooth, DriverConfigRow.Name, BluetoothPostfix(DriverConfigRow));
		}
		/// <summary>
		/// The postfix comes from the deserialized ModularPro configuration instead of from prefix
		/// tests.
		/// </summary>
		public static string ModularProPostfix(DataSetDriverConfig.DbOrderManagerRow row) {
			var config = ModularProDriverConfig.Deserialize(row.HardwareConfig);
			return config.Postfix;
		}
		private void btnConnBluetooth2New_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.ModularPro);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.ModularPro, DriverConfigRow.Name, ModularProPostfix(DriverConfigRow));
		}
		/// <summary>
		/// Same prefixes as the Bluetooth rules but without stick or address handling: "rz" gives
		/// the active word plus "RZ", "active" gives the active word, and anything else gives
		/// passive.
		/// </summary>
		public static string WlanPostfix(DataSetDriverConfig.DbOrderManagerRow row) {
			if(row.HardwareConfig.StartsWith("rz")) {
				return MekmDriversCommonTranslation.Active + "RZ";
			}
			else if(row.HardwareConfig.StartsWith("active")) {
				return MekmDriversCommonTranslation.Active;
			}
			return MekmDriversCommonTranslation.Passive;
		}
		private void btnConnWlanNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.WLAN);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			// The postfix is computed from the row that was just created, so it reflects that
			// type's default configuration.
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.WLAN, DriverConfigRow.Name, WlanPostfix(DriverConfigRow));
		}
		private void btnConnEvroLinNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.EvroLin);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			// EvroLin, IndoorLocator and G3 are reported with an empty postfix.
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.EvroLin, DriverConfigRow.Name, "");
		}
		private void btnConnLannezoIndoorLocatorNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.IndoorLocator);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.IndoorLocator, DriverConfigRow.Name, "");
		}
		private void btnConnG3New_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.G3);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.G3, DriverConfigRow.Name, "");
		}
		private void btnConnGsmNew_Click(object sender, EventArgs e) {
		}
		private void btnAddFleet_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbOrderManagerRow DriverConfigRow = AddOrderManager(HardwareConnectionTypes.Fleet);
			TreeNode newNode = AddConnectorNode(DriverConfigRow);
			tvConnections.SelectNode(newNode, true);
			((ConnectorTagSetting)newNode.Tag).Properties.SetFocusToName();
			OnDriverChanged(DriverConfigRow.ManagerID, ConnectionDrivers.Fleet, DriverConfigRow.Name, DriverConfigRow.HardwareAddress);
		}
		private void btnAddOrderImportTask_Click(object sender, EventArgs e) {
			// The counter, the stored setting and the saved settings file are updated before the
			// node is added. The node index is zero-based, so raising the count from 2 to 3 adds
			// the node with index 2.
			OrderImportTaskCount++;
			ServiceSettings.Settings.OrderImportTaskCount = OrderImportTaskCount;
			ServiceSettings.SaveSettings();
			tvConnections.SelectNode(AddInternalNode(DriverConfigXml.OrderImporterGuid, OrderImportTaskCount - 1, BackgroundServices.OrderImporter), true);
		}
		private void btnAddShedulerTask_Click(object sender, EventArgs e) {
			// Same steps as the order-import button, for scheduler tasks.
			ShedulerTaskCount++;
			ServiceSettings.Settings.ShedulerTaskCount = ShedulerTaskCount;
			ServiceSettings.SaveSettings();
			tvConnections.SelectNode(AddInternalNode(DriverConfigXml.ShedulerGuid, ShedulerTaskCount - 1, BackgroundServices.Sheduler), true);
		}
		private void btnAddStatLogTask_Click(object sender, EventArgs e) {
			// Same steps, for statistics-log tasks.
			StatLogTaskCount++;
			ServiceSettings.Settings.StatLogTaskCount = StatLogTaskCount;
			ServiceSettings.SaveSettings();
			tvConnections.SelectNode(AddInternalNode(DriverConfigXml.StatLogTaskGuid, StatLogTaskCount - 1, BackgroundServices.StatLog), true);
		}
		private void btnAddCompressGpsTask_Click(object sender, EventArgs e) {
			// Same steps, for GPS-compression tasks.
			CompressGpsTaskCount++;
			ServiceSettings.Settings.CompressGpsTaskCount = CompressGpsTaskCount;
			ServiceSettings.SaveSettings();
			tvConnections.SelectNode(AddInternalNode(DriverConfigXml.CompressGpsTaskGuid, CompressGpsTaskCount - 1, BackgroundServices.CompressGps), true);
		}
		/// <summary>
		/// A running forwarder is stopped through StoppWorker before the row lookup and the
		/// confirmation, so it stays stopped even when the row is missing or the user answers No.
		/// No removal notification is raised, unlike for order managers.
		/// </summary>
		public bool RemoveForwarder(Guid ForwardID, string Name) {
			if(Drivers != null) {
				IWorkersInterface worker = Drivers.GetWorker(ForwardID);
				if(worker != null && worker.WorkerState != WorkerStateType.Stopped) {
					worker.StoppWorker();
				}
			}

			DataSetDriverConfig.DbForwardManagerRow md = this.dtForwardManagers.FindByForwarderID(ForwardID);
			if(md == null) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("CannotRemoveDriver", "Treiber konnte nicht gelöscht werden!"));
				return false;
			}
			if(frmQuestionBox.ShowYesNoDialog(this, Translate("Delete", "Treiber löschen"), string.Format(Translate("ReallyDelete", "Den Treiber {0} wirklich löschen?"), Name)) != DialogResult.Yes) {
				return false;
			}
			md.Delete();
			

			DriverConfigXml.SaveForwardXml(this.dtForwardManagers);
			return true;
		}
		/// <summary>
		/// Each forward type maps to one fixed GUID, so at most one row can exist per type. Null is
		/// returned for a type without a mapping and for a type that already has a row, and nothing
		/// is saved in either case.
		/// </summary>
		public DataSetDriverConfig.DbForwardManagerRow AddForwardManager(ForwardConnectionTypes forwardConnectionType) {
			Guid forwardGuid;
			switch(forwardConnectionType) {
				case ForwardConnectionTypes.ForwardToFile:
					forwardGuid = DriverConfigXml.ForwardFileGuid;
					break;
				case ForwardConnectionTypes.ForwardToMail:
					forwardGuid = DriverConfigXml.ForwardMailGuid;
					break;
				case ForwardConnectionTypes.ForwardToActiveSync:
					forwardGuid = DriverConfigXml.ForwardActiveSyncGuid;
					break;
				default:
					return null;
			}
			if(dtForwardManagers.FindByForwarderID(forwardGuid) != null) {
				return null;
			}
			// Only the fixed GUID, the type and default values are stored, and the table is
			// written to XML right away.
			DataSetDriverConfig.DbForwardManagerRow DriverConfigRow = this.dtForwardManagers.AddDbForwardManagerRow(forwardGuid, false, true, (int)forwardConnectionType, 0, 0, 0, 0, 0, 0, "", "");
			DriverConfigXml.SaveForwardXml(this.dtForwardManagers);
			return DriverConfigRow;
		}
		private void btnConnActiveSyncNew_Click(object sender, EventArgs e) {
			DataSetDriverConfig.DbForwardManagerRow DriverConfigRow = AddForwardManager(ForwardConnectionTypes.ForwardToActiveSync);
			// A null row means the ActiveSync forwarder already exists, so no second node is
			// added.
			if(DriverConfigRow != null) {
				TreeNode newNode = AddForwarderNode( DriverConfigRow);
				tvConnections.SelectNode(newNode, true);
				tvConnections.Focus();
			}
		}
		/// <summary>
		/// Follows the same order as RemoveForwarder. A running file driver is stopped before the
		/// user confirms, the row is deleted, and only the file-driver XML is saved, with no
		/// removal notification.
		/// </summary>
		public bool RemoveFileDriver(Guid FileDriverID, string Name) {
			if(Drivers != null) {
				IWorkersInterface worker = Drivers.GetWorker(FileDriverID);
				if(worker != null && worker.WorkerState != WorkerStateType.Stopped) {
					worker.StoppWorker();
				}
			}

			DataSetDriverConfig.DbFileManagerRow md = this.dtFileManagers.FindByFileDriverID(FileDriverID);
			if(md == null) {
				frmErrorBox.ShowDialog(this, ErrorNums.NO_ERROR, this.Text, Translate("CannotRemoveDriver", "Treiber konnte nicht gelöscht werden!"));
				return false;
			}
			if(frmQuestionBox.ShowYesNoDialog(this, Translate("Delete", "Treiber löschen"), string.Format(Translate("ReallyDelete", "Den Treiber {0} wirklich löschen?"), Name)) != DialogResult.Yes) {
				return false;
			}
			md.Delete();

			DriverConfigXml.SaveFileDriverXml(this.dtFileManagers);
			return true;
		}
		#endregion
	};
};
