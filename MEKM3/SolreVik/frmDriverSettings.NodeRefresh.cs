/*
 * Part of the driver settings form that keeps the driver configuration tables, the running workers
 * and the connections tree view in step. Column edits in the order manager and standard hardware
 * tables persist the table: the order manager one saves right away, the standard hardware one
 * after a timer. Complete rows are reported through OnDriverChanged, and a restart warning is
 * flagged on a worker that is active. LoadModules and LoadNetworkModules rebuild the tree from the
 * tables, from Drivers and from a driver table fetched through Dd. The Refresh methods then update
 * the text and image keys of existing nodes. Each image key is a state prefix joined to a driver
 * or service type name.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Windows.Forms;
using EvvaRex;
using ValsaRa;
using static ValsaRa.MekmDg;
using static ValsaRa.MekmDsys;
using static ValsaRa.MekmDt;
using MEKM3;
using MEKM3;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using MEKM3;
using MWControlSuite;
using ObveNor;
using IxleRia.SolreLin;
using IxleRia.RwHexBoxes;
using IxleRia.RwImageCombos;
using IxleRia.RwTools;
using IxleRia.RwTreeViews;
using NorbeVex;
using System.IO.Ports;
using System.Net.Sockets;
using System.Xml.Serialization;
using QRCoder;
using static System.Net.Mime.MediaTypeNames;

namespace SolreVik
{
    public partial class frmDriverSettings : TransForm, SoftwareRightsAdjustable
    {
        /// <summary>
        /// Handles every column edit in dtOrderManagers: it saves the whole table, notifies
        /// listeners about the row's driver, and may flag the row's worker for a restart. The
        /// restart check runs only after all five key columns are non-null.
        /// </summary>
        private void dtOrderManagers_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The save runs before any null check, so an edit to an incomplete row, such as a new
            // row with no Name yet, is still written to the connections XML.
            DriverConfigXml.SaveConnectionsXml(dtOrderManagers);
            // The pattern match skips rows of any other type, so for those only the save above
            // happens.
            if (e.Row is DataSetDriverConfig.DbOrderManagerRow rowChanged)
            {
                // Each guard returns when one of HardwareConnection, HardwareConfig,
                // HardwareAddress, Name or ManagerID is still DBNull. Reading the typed property
                // of a null column would throw, so these checks must stay ahead of the switch.
                if (rowChanged.IsNull("HardwareConnection"))
                {
                    return;
                }

                if (rowChanged.IsNull("HardwareConfig"))
                {
                    return;
                }

                if (rowChanged.IsNull("HardwareAddress"))
                {
                    return;
                }

                if (rowChanged.IsNull("Name"))
                {
                    return;
                }
                if (rowChanged.IsNull("ManagerID"))
                {
                    return;
                }
                // The connection type decides the address text handed to OnDriverChanged:
                // Bluetooth, ModularPro and WLAN have it built by their postfix helpers from the
                // row.
                switch ((ConnectionDrivers)rowChanged.HardwareConnection)
                {
                    case ConnectionDrivers.Bluetooth:
                        OnDriverChanged(rowChanged.ManagerID, (ConnectionDrivers)rowChanged.HardwareConnection, rowChanged.Name, BluetoothPostfix(rowChanged));
                        break;
                    case ConnectionDrivers.ModularPro:
                        OnDriverChanged(rowChanged.ManagerID, (ConnectionDrivers)rowChanged.HardwareConnection, rowChanged.Name, ModularProPostfix(rowChanged));
                        break;
                    case ConnectionDrivers.WLAN:
                        OnDriverChanged(rowChanged.ManagerID, (ConnectionDrivers)rowChanged.HardwareConnection, rowChanged.Name, WlanPostfix(rowChanged));
                        break;
                    case ConnectionDrivers.ForwardToFile:
                        // ForwardToFile passes an empty address instead of the row's
                        // HardwareAddress.
                        OnDriverChanged(rowChanged.ManagerID, (ConnectionDrivers)rowChanged.HardwareConnection, rowChanged.Name, "");
                        break;
                    default:
                        // Every other connection type passes the stored HardwareAddress unchanged.
                        OnDriverChanged(rowChanged.ManagerID, (ConnectionDrivers)rowChanged.HardwareConnection, rowChanged.Name, rowChanged.HardwareAddress);
                        break;
                }



                // A change to AutoStart still reaches OnDriverChanged above but returns here, so
                // toggling it never raises a restart warning.
                if (e.Column.ColumnName == "AutoStart")
                {
                    return;
                }
                // With no Drivers object there are no workers to warn, and the edit ends after the
                // notification.
                if (Drivers != null)
                {
                    // The worker is looked up by the row's ManagerID, the same GUID the tree uses
                    // as node key.
                    IWorkersInterface wrk = Drivers.GetWorker(rowChanged.ManagerID);

                    if (wrk != null)
                    {
                        // The warning is raised only for a worker that is active: not Stopped,
                        // ErrorStopped, Disabled or Killed. It is also skipped when the flag is
                        // already set, so a burst of edits refreshes the tree and shows the
                        // tooltip once.
                        if (wrk.WorkerState != WorkerStateType.Stopped
                            && wrk.WorkerState != WorkerStateType.ErrorStopped
                            && wrk.WorkerState != WorkerStateType.Disabled
                            && wrk.WorkerState != WorkerStateType.Killed
                            && !wrk.WorkerRestartWarning)
                        {
                            // The flag is set before the refresh, because the Refresh methods read
                            // WorkerRestartWarning to pick the "R:" prefix for a running worker.
                            wrk.WorkerRestartWarning = true;
                            RefreshAllNodes();
                            RefreshActualTab();
                            WorkersHead.ShowReastartToolTip();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fires once after edits to dtStdHardwareManagers have paused for the timer interval, then
        /// writes the table to the hardware XML.
        /// </summary>
        private void tmrSaveStdHardwareManagerXml_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick a one-shot; the timer runs again only when the next
            // column edit restarts it.
            tmrSaveStdHardwareManagerXml.Stop();
            DriverConfigXml.SaveHardwareXml(dtStdHardwareManagers);
        }

        /// <summary>
        /// Column edit handler for dtStdHardwareManagers. It follows the order manager handler, but
        /// saving is delayed by a timer and the row needs only three columns.
        /// </summary>
        private void dtStdHardwareManagers_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Stop followed by Start restarts the interval, so typing in a cell saves once after
            // the last keystroke instead of once per change.
            tmrSaveStdHardwareManagerXml.Stop();
            tmrSaveStdHardwareManagerXml.Start();
            if (e.Row is DataSetDriverConfig.DbStdHardwareManagerRow rowChanged)
            {
                // HardwareConnection, HardwareAddress and HardwareID must all be set before the
                // row is reported. Any DBNull among them returns, leaving only the pending save.
                if (rowChanged.IsNull("HardwareConnection"))
                {
                    return;
                }
                if (rowChanged.IsNull("HardwareAddress"))
                {
                    return;
                }
                if (rowChanged.IsNull("HardwareID"))
                {
                    return;
                }
                // Standard hardware rows have no Name column used here, so the translated
                // connection type is passed as the display name.
                OnDriverChanged(rowChanged.HardwareID, (ConnectionDrivers)rowChanged.HardwareConnection, TranslateEnum((ConnectionDrivers)rowChanged.HardwareConnection), rowChanged.HardwareAddress);


                // As with order managers, an AutoStart change is reported but never flags a
                // restart.
                if (e.Column.ColumnName == "AutoStart")
                {
                    return;
                }
                if (Drivers != null)
                {
                    IWorkersInterface wrk = Drivers.GetWorker(rowChanged.HardwareID);

                    if (wrk != null)
                    {
                        // Same active-state test and one-time flag as in the order manager
                        // handler, keyed by HardwareID.
                        if (wrk.WorkerState != WorkerStateType.Stopped
                            && wrk.WorkerState != WorkerStateType.ErrorStopped
                            && wrk.WorkerState != WorkerStateType.Disabled
                            && wrk.WorkerState != WorkerStateType.Killed
                            && !wrk.WorkerRestartWarning)
                        {
                            wrk.WorkerRestartWarning = true;
                            RefreshAllNodes();
                            RefreshActualTab();
                            WorkersHead.ShowReastartToolTip();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// A double-click in the summary selects the tree node whose key equals the row's GUID
        /// text, searching at every depth. Only the first match is used, and no match does nothing.
        /// </summary>
        private void Summary_RowDoubleClick(object sender, GuidEventArgs e)
        {
            TreeNode[] nd = tvConnections.Nodes.Find(e.ID.ToString(), true);
            if (nd.Length > 0)
            {
                tvConnections.SelectSingleNode(nd[0], true);
            }
        }

        private void wlanProperties_ConnectDevice(object sender, ConnectIpDeviceEventArgs e)
        {

        }

        /// <summary>
        /// Updates the image of an existing background service node. Nodes that were never added,
        /// such as hidden stopped ones, fail the key test and are left alone.
        /// </summary>
        private void RefreshInternalNode(Guid WorkerID, int index, BackgroundServices WorkerType)
        {
            // The key is the worker GUID, a colon and the task index, so task 2 of a worker has
            // the key "<guid>:2". It must match the key built in AddInternalNode.
            if (databaseRoot.Nodes.ContainsKey(WorkerID.ToString() + ":" + index.ToString()))
            {
                TreeNode nd = databaseRoot.Nodes[WorkerID.ToString() + ":" + index.ToString()];
                string state = "";
                // GetWorkers returns every task of a worker type, and index picks the task that
                // belongs to this node.
                IWorkersInterface[] wkrs = Drivers != null ? Drivers.GetWorkers(WorkerID) : null;
                if (wkrs != null)
                {
                    // Stopped maps to "0:", Disabled to "-:", Starting to "+:" and Killed to "B:".
                    // Running maps to "M:" in maintenance, to "R:" with a pending restart, and
                    // otherwise to no prefix. Any state not listed leaves the prefix empty too.
                    switch (wkrs[index].WorkerState)
                    {
                        case WorkerStateType.Stopped:
                            state = "0:";
                            break;
                        case WorkerStateType.Disabled:
                            state = "-:";
                            break;
                        case WorkerStateType.Starting:
                            state = "+:";
                            break;
                        case WorkerStateType.Running:
                            if (wkrs[index].WorkerMaintenance)
                            {
                                state = "M:";
                            }
                            else
                            if (wkrs[index].WorkerRestartWarning)
                            {
                                state = "R:";
                            }
                            break;
                        case WorkerStateType.Killed:
                            state = "B:";
                            break;
                    }
                }
                else
                {
                    // With no worker list, whether Drivers is null or returned nothing, the node
                    // gets the "D:" prefix.
                    state = "D:";
                }
                // The same key is used for the normal and the selected image. A starting scheduler
                // task, for example, gets "+:" plus the BackgroundServices name.
                tvConnections.ChangeImageKeys(nd, state + WorkerType.ToString(), state + WorkerType.ToString());
            }
        }

        /// <summary>
        /// Recomputes text and image for one connector node from its dtOrderManagers row and its
        /// worker. A node whose name has no matching row is left unchanged.
        /// </summary>
        private void RefreshConnectorNode(TreeNode node)
        {
            if (node != null)
            {
                DataSetDriverConfig.DbOrderManagerRow row = null;
                // The node's Name must be a GUID string, since the Guid constructor throws
                // FormatException on any other text.
                row = dtOrderManagers.FindByManagerID(new Guid(node.Name));
                if (row != null)
                {
                    string state = "";
                    // A null worker, either because Drivers is null or because no worker exists
                    // for this ManagerID, is handled by the validity branch further down.
                    IWorkersInterface wrk = (Drivers != null ? Drivers.GetWorker(row.ManagerID) : null);
                    if (wrk != null)
                    {
                        // Unlike internal nodes, connectors map Error and ErrorStopped to "X:".
                        // Killed gives "B:", Disabled "-:", Starting "+:", and Running gives "M:",
                        // "R:" or nothing as for internal nodes.
                        switch (wrk.WorkerState)
                        {
                            case WorkerStateType.Killed:
                                state = "B:";
                                break;
                            case WorkerStateType.ErrorStopped:
                            case WorkerStateType.Error:
                                state = "X:";
                                break;
                            case WorkerStateType.Stopped:
                                // IsHardwareConnectionValid returns a string, and any non-blank
                                // result marks the row invalid. A stopped worker with an invalid
                                // row therefore shows "X:", a valid one "0:".
                                if (!string.IsNullOrWhiteSpace(DriverConfigXml.IsHardwareConnectionValid(row, AutoSums.ValidHardwareConnections)))
                                {
                                    state = "X:";
                                }
                                else
                                {
                                    state = "0:";
                                }
                                break;
                            case WorkerStateType.Running:
                                if (wrk.WorkerMaintenance)
                                {
                                    state = "M:";
                                }
                                else
                                if (wrk.WorkerRestartWarning)
                                {
                                    state = "R:";
                                }
                                break;
                            case WorkerStateType.Disabled:
                                state = "-:";
                                break;
                            case WorkerStateType.Starting:
                                state = "+:";
                                break;
                        }
                    }
                    else
                    {
                        // Without a worker, the same check picks "E:" for an invalid row and "D:"
                        // for a valid one.
                        if (!string.IsNullOrWhiteSpace(DriverConfigXml.IsHardwareConnectionValid(row, AutoSums.ValidHardwareConnections)))
                        {
                            state = "E:";
                        }
                        else
                        {
                            state = "D:";
                        }
                    }

                    // The text is rebuilt from the row on every refresh, so renames in the table
                    // show up here.
                    node.Text = GetConnectionName(row);
                    // The enum concatenates by its name. A running Bluetooth connector with a
                    // pending restart gets "R:Bluetooth" as both image keys.
                    tvConnections.ChangeImageKeys(node, state + (ConnectionDrivers)row.HardwareConnection, state + (ConnectionDrivers)row.HardwareConnection);
                }
            }
        }

        /// <summary>
        /// Forwarder version of RefreshConnectorNode, reading dtForwardManagers by ForwarderID. Its
        /// validity test returns a bool, and the text is the translated connection type.
        /// </summary>
        private void RefreshForwarderNode(TreeNode node)
        {
            if (node != null)
            {
                DataSetDriverConfig.DbForwardManagerRow row = null;
                row = dtForwardManagers.FindByForwarderID(new Guid(node.Name));
                if (row != null)
                {
                    string state = "";
                    IWorkersInterface wrk = (Drivers != null ? Drivers.GetWorker(row.ForwarderID) : null);
                    if (wrk != null)
                    {
                        switch (wrk.WorkerState)
                        {
                            case WorkerStateType.Killed:
                                state = "B:";
                                break;
                            case WorkerStateType.ErrorStopped:
                            case WorkerStateType.Error:
                                state = "X:";
                                break;
                            case WorkerStateType.Stopped:
                                // Here a false result from IsForwardConnectionValid means invalid,
                                // and a stopped worker then shows "X:".
                                if (!DriverConfigXml.IsForwardConnectionValid(row, AutoSums.ValidForwardConnections))
                                {
                                    state = "X:";
                                }
                                else
                                {
                                    state = "0:";
                                }
                                break;
                            case WorkerStateType.Running:
                                if (wrk.WorkerMaintenance)
                                {
                                    state = "M:";
                                }
                                else
                                if (wrk.WorkerRestartWarning)
                                {
                                    state = "R:";
                                }
                                break;
                            case WorkerStateType.Disabled:
                                state = "-:";
                                break;
                            case WorkerStateType.Starting:
                                state = "+:";
                                break;
                        }
                    }
                    else
                    {
                        // No worker: an invalid row gives "E:", a valid one "D:".
                        if (!DriverConfigXml.IsForwardConnectionValid(row, AutoSums.ValidForwardConnections))
                        {
                            state = "E:";
                        }
                        else
                        {
                            state = "D:";
                        }
                    }

                    // Forwarder nodes show the translated connection type, not a per-row name.
                    node.Text = MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection);
                    tvConnections.ChangeImageKeys(node, state + (ConnectionDrivers)row.HardwareConnection, state + (ConnectionDrivers)row.HardwareConnection);
                }
            }
        }

        /// <summary>
        /// File driver version of the node refresh, reading dtFileManagers by FileDriverID, with
        /// the same prefixes as connectors.
        /// </summary>
        private void RefreshFileDriverNode(TreeNode node)
        {
            if (node != null)
            {
                DataSetDriverConfig.DbFileManagerRow row = null;
                row = dtFileManagers.FindByFileDriverID(new Guid(node.Name));
                if (row != null)
                {
                    string state = "";
                    IWorkersInterface wrk = (Drivers != null ? Drivers.GetWorker(row.FileDriverID) : null);
                    if (wrk != null)
                    {
                        switch (wrk.WorkerState)
                        {
                            case WorkerStateType.Killed:
                                state = "B:";
                                break;
                            case WorkerStateType.ErrorStopped:
                            case WorkerStateType.Error:
                                state = "X:";
                                break;
                            case WorkerStateType.Stopped:
                                // The third argument is true only when Drivers exists and its
                                // FullDatabaseName is not empty. The row's validity can therefore
                                // change with the database state, not just with the row.
                                if (!DriverConfigXml.IsFileDriverValid(row, AutoSums, Drivers != null && Drivers.FullDatabaseName != ""))
                                {
                                    state = "X:";
                                }
                                else
                                {
                                    state = "0:";
                                }
                                break;
                            case WorkerStateType.Running:
                                if (wrk.WorkerMaintenance)
                                {
                                    state = "M:";
                                }
                                else
                                if (wrk.WorkerRestartWarning)
                                {
                                    state = "R:";
                                }
                                break;
                            case WorkerStateType.Disabled:
                                state = "-:";
                                break;
                            case WorkerStateType.Starting:
                                state = "+:";
                                break;
                        }
                    }
                    else
                    {
                        // The same validity test picks "E:" or "D:" when there is no worker.
                        if (!DriverConfigXml.IsFileDriverValid(row, AutoSums, Drivers != null && Drivers.FullDatabaseName != ""))
                        {
                            state = "E:";
                        }
                        else
                        {
                            state = "D:";
                        }
                    }

                    node.Text = MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection);
                    tvConnections.ChangeImageKeys(node, state + (ConnectionDrivers)row.HardwareConnection, state + (ConnectionDrivers)row.HardwareConnection);
                }
            }
        }

        /// <summary>
        /// Standard hardware version of the node refresh, keyed by HardwareID. Validity comes from
        /// IsStandardHardwareValid against AutoSums.
        /// </summary>
        private void RefreshStdHardwareNode(TreeNode node)
        {
            if (node != null)
            {
                DataSetDriverConfig.DbStdHardwareManagerRow row = null;
                row = dtStdHardwareManagers.FindByHardwareID(new Guid(node.Name));
                if (row != null)
                {
                    string state = "";
                    IWorkersInterface wrk = Drivers != null ? Drivers.GetWorker(row.HardwareID) : null;
                    if (wrk != null)
                    {
                        switch (wrk.WorkerState)
                        {
                            case WorkerStateType.Killed:
                                state = "B:";
                                break;
                            case WorkerStateType.ErrorStopped:
                            case WorkerStateType.Error:
                                state = "X:";
                                break;
                            case WorkerStateType.Stopped:
                                // A stopped worker with an invalid row shows "X:", otherwise "0:".
                                if (!DriverConfigXml.IsStandardHardwareValid(row, AutoSums))
                                {
                                    state = "X:";
                                }
                                else
                                {
                                    state = "0:";
                                }
                                break;
                            case WorkerStateType.Running:
                                if (wrk.WorkerMaintenance)
                                {
                                    state = "M:";
                                }
                                else
                                if (wrk.WorkerRestartWarning)
                                {
                                    state = "R:";
                                }
                                break;
                            case WorkerStateType.Disabled:
                                state = "-:";
                                break;
                            case WorkerStateType.Starting:
                                state = "+:";
                                break;
                        }
                    }
                    else
                    {
                        // Without a worker, an invalid row shows "E:" and a valid one "D:".
                        if (!DriverConfigXml.IsStandardHardwareValid(row, AutoSums))
                        {
                            state = "E:";
                        }
                        else
                        {
                            state = "D:";
                        }
                    }

                    node.Text = MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection);
                    tvConnections.ChangeImageKeys(node, state + (ConnectionDrivers)row.HardwareConnection, state + (ConnectionDrivers)row.HardwareConnection);
                }
            }
        }

        /// <summary>
        /// Plug-and-play version of the node refresh, keyed by PlugID. It has no validity check, so
        /// "X:" and "E:" never appear here.
        /// </summary>
        private void RefreshPlugAndPlayNode(TreeNode node)
        {
            if (node != null)
            {
                DataSetDriverConfig.DbPlugAndPlayManagerRow row = null;
                row = dtPlugAndPlayManagers.FindByPlugID(new Guid(node.Name));
                if (row != null)
                {
                    string state = "";
                    IWorkersInterface wrk = Drivers != null ? Drivers.GetWorker(row.PlugID) : null;
                    if (wrk != null)
                    {
                        // Error and ErrorStopped are not listed here, so in those states the
                        // prefix stays empty.
                        switch (wrk.WorkerState)
                        {
                            case WorkerStateType.Stopped:
                                state = "0:";
                                break;
                            case WorkerStateType.Disabled:
                                state = "-:";
                                break;
                            case WorkerStateType.Starting:
                                state = "+:";
                                break;
                            case WorkerStateType.Running:
                                if (wrk.WorkerMaintenance)
                                {
                                    state = "M:";
                                }
                                else
                                if (wrk.WorkerRestartWarning)
                                {
                                    state = "R:";
                                }
                                break;
                            case WorkerStateType.Killed:
                                state = "B:";
                                break;
                        }
                    }
                    else
                    {
                        // A missing worker always shows "D:" here, whatever the row holds.
                        state = "D:";
                    }

                    node.Text = MekmLanguages.TranslateEnum((ConnectionDrivers)row.HardwareConnection);
                    tvConnections.ChangeImageKeys(node, state + (ConnectionDrivers)row.HardwareConnection, state + (ConnectionDrivers)row.HardwareConnection);
                }
            }
        }

        /// <summary>
        /// Every collapse is cancelled, so the tree stays expanded as LoadModules and
        /// LoadNetworkModules leave it.
        /// </summary>
        private void tvConnections_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Returns the first node whose key matches, or null. With searchAllChildren false, only
        /// the given collection is searched, not its descendants.
        /// </summary>
        TreeNode FindNode(TreeNodeCollection Nodes, string key, bool searchAllChildren)
        {
            TreeNode[] Result = Nodes.Find(key, searchAllChildren);
            if (Result.Length > 0)
            {
                return (Result[0]);
            }

            return (null);
        }
        /// <summary>
        /// Rebuilds the network branch from the driver table fetched through Dd, grouping drivers
        /// by computer and by module. Only remote computers' modules and service modules are
        /// included.
        /// </summary>
        void LoadNetworkModules()
        {
            // The table is stored in a field, so it stays available after the tree is built.
            dtDriverConfigFromNetwork = Dd.DriverConfig_GetTable();

            // The network root is created once under networkID. Later calls clear only its
            // children, so the node itself and its place in the tree stay the same.
            if (networkNode == null)
            {
                networkNode = tvConnections.Nodes.Add(networkID,
                                                      "Netzwerk",
                                                      "network",
                                                      "network");
            }
            else
            {
                networkNode.Nodes.Clear();
            }

            {

                // The filter group starts hidden and is shown only if at least one row qualifies
                // below.
                chkgroupFilterNetworkDrivers.Visible = false;
                foreach (DataSetDd.DdDriverConfigRow riRow in dtDriverConfigFromNetwork.Rows)
                {
                    // Names are trimmed and upper-cased with the invariant culture, so " pc01 "
                    // and "PC01" count as the same computer.
                    string computername = riRow.ComputerName.Trim().ToUpperInvariant();
                    // A manager row from this computer is skipped, but service rows are kept even
                    // for the local machine.
                    if (computername != SystemInformation.ComputerName.Trim().ToUpperInvariant() || riRow.IsService)
                    {
                        chkgroupFilterNetworkDrivers.Visible = true;
                        // The filter group is already visible for a qualifying row, even one whose
                        // LastRunningConfirmation is older than networkDriversViewTime and so gets
                        // no node.
                        if (riRow.LastRunningConfirmation >= networkDriversViewTime)
                        {
                            // The computer node key is "__" plus the upper-cased name, so rows
                            // from one computer share a node. The node text keeps the name's
                            // original case.
                            string pcnodeKey = "__" + computername;
                            TreeNode pcnode = FindNode(networkNode.Nodes, pcnodeKey, false);
                            if (pcnode == null)
                            {
                                pcnode = networkNode.Nodes.Add(pcnodeKey, riRow.ComputerName.Trim(), "networkPC", "networkPC");
                            }
                            // Under each computer there is at most one service node ("_service"
                            // suffix) and one manager node ("_manager" suffix), created on first
                            // use.
                            string modulenodekey = riRow.IsService ? pcnodeKey + "_service" : pcnodeKey + "_manager";
                            string moduleicon = riRow.IsService ? "service" : "manager";
                            TreeNode modulenode = FindNode(pcnode.Nodes, modulenodekey, false);
                            if (modulenode == null)
                            {
                                modulenode = pcnode.Nodes.Add(modulenodekey, riRow.IsService ? "Mobile Easykey Service" : "Mobile Easykey Manager", moduleicon, moduleicon);
                            }
                            // The driver node is keyed by DriverID and uses the ConnectionDrivers
                            // name as its image key, with no state prefix.
                            TreeNode node = modulenode.Nodes.Add(riRow.DriverID.ToString(), riRow.DriverName.Trim(), ((ConnectionDrivers)riRow.DriverType).ToString(), ((ConnectionDrivers)riRow.DriverType).ToString());
                            // The Tag type depends on the driver family: connector, forwarder,
                            // file driver or standard hardware settings. Driver types not listed
                            // get no Tag.
                            switch ((ConnectionDrivers)riRow.DriverType)
                            {
                                case ConnectionDrivers.Direct:
                                case ConnectionDrivers.SerialPoll:
                                case ConnectionDrivers.WLAN:
                                case ConnectionDrivers.Bluetooth:
                                case ConnectionDrivers.ModularPro:
                                case ConnectionDrivers.G3:
                                case ConnectionDrivers.Infrared:
                                case ConnectionDrivers.ForwardToFile:
                                case ConnectionDrivers.EvroLin:
                                case ConnectionDrivers.IndoorLocator:
                                    node.Tag = new ConnectorTagSetting(this, (HardwareConnectionTypes)riRow.DriverType);
                                    break;
                                case ConnectionDrivers.ForwardToMail:
                                case ConnectionDrivers.ForwardToActiveSync:
                                    node.Tag = new ForwarderTagSetting(this, (ForwardConnectionTypes)riRow.DriverType);
                                    break;
                                case ConnectionDrivers.FileDriverFinanceImporter:
                                case ConnectionDrivers.FileDriverUserImporter:
                                case ConnectionDrivers.FileDriverStatImporter:
                                    node.Tag = new FileDriverTagSetting(this, (FileDriverTypes)riRow.DriverType);
                                    break;
                                case ConnectionDrivers.OrderImporter:
                                case ConnectionDrivers.TableReader:
                                    node.Tag = new StdHardwareTagSettings(this, (StdHardwareType)riRow.DriverType);
                                    break;
                            }

                            // The branch is expanded after each driver node is added.
                            networkNode.ExpandAll();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the local part of the tree from the configuration tables and the workers. With
        /// TableReaderMode, only OrderImporter rows of the standard hardware and plug-and-play
        /// tables are shown.
        /// </summary>
        void LoadModules(bool TableReaderMode, bool SaveStates)
        {
            // States are saved before the nodes are cleared, since the saved states must describe
            // the tree as it was before the rebuild.
            if (SaveStates)
            {
                tvConnections.SaveCurrentStates();
            }

            // The sorter is set before nodes are added, so they appear in sorted order.
            tvConnections.TreeViewNodeSorter = this.MyNodeSorter;

            // BeginUpdate stops repainting until EndUpdate below, so the clear and the many
            // additions are drawn once.
            tvConnections.BeginUpdate();
            // With a localRoot, only its children are replaced, and nodes beside it, such as the
            // network branch, survive. Without one, the whole tree is cleared.
            if (localRoot != null)
            {
                localRoot.Nodes.Clear();
            }
            else
            {
                tvConnections.Nodes.Clear();
            }
            // Every group root is reset to null, because its node was just removed with the clear
            // above.
            databaseRoot = null;
            connectorsRoot = null;
            forwardersRoot = null;
            fileDriversRoot = null;
            stdhardwareRoot = null;
            plugandplayRoot = null;

            // Table reader mode skips the background services and the connector, forwarder and
            // file driver tables entirely.
            if (!TableReaderMode)
            {
                // The services head appears in service mode, or in admin mode when drivers is not
                // null.
                if (serviceMode || (adminMode && drivers != null))
                {
                    string workerHeadIcon = "";
                    // drivers can only be null here in service mode, and then the head icon
                    // becomes "D:database".
                    if (drivers == null)
                    {
                        workerHeadIcon = "D:";
                    }
                    string workerHeadName = serviceMode ? "Mobile Easykey Service" : MekmDriversCommonTranslation.BackgroundServices;
                    if (localRoot != null)
                    {
                        databaseRoot = localRoot.Nodes.Add(databaseID,
                                                       workerHeadName,
                                                       workerHeadIcon + "database",
                                                       workerHeadIcon + "database");
                    }
                    else
                    {

                        // The service name is appended only when the head sits at the top level,
                        // not under localRoot.
                        if (!string.IsNullOrWhiteSpace(ServiceName))
                        {
                            workerHeadName = workerHeadName + " (" + ServiceName + ")";
                        }

                        databaseRoot = tvConnections.Nodes.Add(databaseID,
                                                            workerHeadName,
                                                            workerHeadIcon + "database",
                                                            workerHeadIcon + "database");
                    }
                    // One node per scheduler task, keyed "<guid>:0", "<guid>:1" and so on up to
                    // ShedulerTaskCount minus one.
                    for (int lp = 0; lp < ShedulerTaskCount; lp++)
                    {
                        AddInternalNode(DriverConfigXml.ShedulerGuid,
                                        lp,
                                        BackgroundServices.Sheduler);
                    }

                    // The remaining services are added in service mode, or when IsServiceRunning
                    // is false.
                    if (serviceMode || !IsServiceRunning)
                    {

                        // Each optional service is gated by its AutoSums entry being Valid.
                        // Maintenance controls the single UvvSheduler node with index 0.
                        if (AutoSums.Maintenance.Valid)
                        {
                            AddInternalNode(DriverConfigXml.UvvShedulerGuid,
                                            0,
                                            BackgroundServices.UvvSheduler);
                        }

                        // One node per order import task, with indexes from 0 to
                        // OrderImportTaskCount minus one.
                        for (int lp = 0; lp < OrderImportTaskCount; lp++)
                        {
                            AddInternalNode(DriverConfigXml.OrderImporterGuid,
                                            lp,
                                            BackgroundServices.OrderImporter);
                        }

                        // StatLog tasks are added only when OnlineStatisticCalc is valid.
                        if (AutoSums.OnlineStatisticCalc.Valid)
                        {
                            for (int lp = 0; lp < StatLogTaskCount; lp++)
                            {
                                AddInternalNode(DriverConfigXml.StatLogTaskGuid,
                                                lp,
                                                BackgroundServices.StatLog);
                            }
                        }
                        // Selronia and FinanceCalc are hidden while they are not started.
                        AddInternalNode(DriverConfigXml.SelroniaWorkerGuid,
                                        0,
                                        BackgroundServices.SelroniaGlobal, true);



                        // FinanceCalc also requires a valid Finance entry before it is added,
                        // hidden while stopped.
                        if (AutoSums.Finance.Valid)
                        {
                            AddInternalNode(DriverConfigXml.FinanceCalcTaskGuid,
                                            0,
                                            BackgroundServices.FinanceCalc, true);
                        }

                        // One node per GPS compression task, with no AutoSums gate.
                        for (int lp = 0; lp < CompressGpsTaskCount; lp++)
                        {
                            AddInternalNode(DriverConfigXml.CompressGpsTaskGuid,
                                            lp,
                                            BackgroundServices.CompressGps);
                        }
                    }
                }
                // Outside table reader mode, each row of these three tables gets a node, added by
                // its own AddXxxNode method.
                foreach (DataSetDriverConfig.DbOrderManagerRow row in dtOrderManagers.Rows)
                {
                    AddConnectorNode(row);
                }

                foreach (DataSetDriverConfig.DbForwardManagerRow row in dtForwardManagers.Rows)
                {
                    AddForwarderNode(row);
                }

                foreach (DataSetDriverConfig.DbFileManagerRow row in dtFileManagers.Rows)
                {
                    AddFileDriverNode(row);
                }
            }
            foreach (DataSetDriverConfig.DbStdHardwareManagerRow row in dtStdHardwareManagers.Rows)
            {
                // In table reader mode only OrderImporter rows pass this test. Otherwise every row
                // does.
                if (!TableReaderMode || row.HardwareConnection == (int)ConnectionDrivers.OrderImporter)
                {
                    AddStdHardwareNode(row);
                }
            }

            foreach (DataSetDriverConfig.DbPlugAndPlayManagerRow row in dtPlugAndPlayManagers.Rows)
            {
                if (!TableReaderMode || row.HardwareConnection == (int)ConnectionDrivers.OrderImporter)
                {
                    AddPlugAndPlayNode(row);
                }
            }

            // EndUpdate comes before ExpandAll, and all nodes are expanded, matching the blocked
            // collapse.
            tvConnections.EndUpdate();
            tvConnections.ExpandAll();

            if (!TableReaderMode)
            {
                // Scrolls back to the first top-level node, if the tree has any nodes.
                if (tvConnections.Nodes.Count > 0)
                {
                    tvConnections.Nodes[0].EnsureVisible();
                }
                // States are restored only outside table reader mode, after the expand, so saved
                // states are applied last.
                if (SaveStates)
                {
                    tvConnections.RestoreCurrentStates();
                }
            }
        }

        /// <summary>
        /// Adds a background service node that stays visible while its worker is stopped.
        /// </summary>
        private TreeNode AddInternalNode(Guid WorkerID, int index, BackgroundServices WorkerType)
        {
            return AddInternalNode(WorkerID, index, WorkerType, false);
        }
        /// <summary>
        /// Creates one background service node under databaseRoot and returns it. databaseRoot must
        /// already be set, as LoadModules does before any call.
        /// </summary>
        private TreeNode AddInternalNode(Guid WorkerID, int index, BackgroundServices WorkerType, bool InvisibleWhileStopped)
        {
            string state = "";
            IWorkersInterface[] wkrs = Drivers != null ? Drivers.GetWorkers(WorkerID) : null;
            if (wkrs != null)
            {
                // Uses the same state to prefix mapping as RefreshInternalNode. Here a Stopped
                // worker can also make the node be skipped.
                switch (wkrs[index].WorkerState)
                {
                    case WorkerStateType.Stopped:
                        // Returns null without adding a node only when a worker exists and is
                        // Stopped. With no worker list the node is still added, with "D:".
                        if (InvisibleWhileStopped)
                        {
                            return null;
                        }
                        state = "0:";
                        break;
                    case WorkerStateType.Disabled:
                        state = "-:";
                        break;
                    case WorkerStateType.Starting:
                        state = "+:";
                        break;
                    case WorkerStateType.Running:
                        if (wkrs[index].WorkerMaintenance)
                        {
                            state = "M:";
                        }
                        else
                        if (wkrs[index].WorkerRestartWarning)
                        {
                            state = "R:";
                        }
                        break;
                    case WorkerStateType.Killed:
                        state = "B:";
                        break;
                }
            }
            else
            {
                // No worker list, whether Drivers is null or GetWorkers returned none, gives "D:".
                state = "D:";
            }
            // The key "<WorkerID>:<index>" is what RefreshInternalNode looks up. The text is the
            // translated service type, and both image keys are the prefix plus the enum name.
            return databaseRoot.Nodes.Add(WorkerID.ToString() + ":" + index.ToString(),
                                          MekmLanguages.TranslateEnum(WorkerType),
                                          state + WorkerType.ToString(),
                                          state + WorkerType.ToString());
        }
    }
}
