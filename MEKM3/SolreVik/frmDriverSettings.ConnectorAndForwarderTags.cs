/*
 * Holds the helper types of the driver settings form that build and swap the property pages on the
 * right-hand side. The event-argument classes carry a driver's identity for add and remove
 * notifications, and NodeSorter orders tree nodes by Name at the top levels and by Text deeper
 * down. ConnectorTagSetting and ForwarderTagSetting each own one TabControl for a single driver.
 * It is built on the first ActivatePages call from the driver's configuration row and added to the
 * form's panelWorkers. Every later activation only hides the form's current ActualTabControl and
 * WorkersHead header, records its own control as ActualTabControl and shows it, so the form shows
 * one driver's pages at a time. FileDriverTagSetting keeps the same form reference and
 * page-building helper for file drivers.
 */
using ValsaRa;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SolreVik
{
    public partial class frmDriverSettings : MekmTranslator.TransForm, SoftwareRightsAdjustable
    {
        #region identifiers

        /// <summary>
        /// Executable file name kept in a static field, so every form instance shares one value; it
        /// is not readonly and can be reassigned.
        /// </summary>
        private static string LANNEZOSupport = "support.exe";

        /// <summary>
        /// Event data for adding a driver; all four fields are readonly and set only by the
        /// constructor, so handlers cannot change what the sender passed.
        /// </summary>
        public class DriverAddEventArgs : EventArgs
        {
            public readonly Guid ID;
            public readonly MEKM3.ConnectionDrivers ConnectionDriver;
            public readonly string Name;
            public readonly string HardwareAddress;
            public DriverAddEventArgs(Guid ID, MEKM3.ConnectionDrivers ConnectionDriver, string Name, string HardwareAddress)
            {
                this.ID = ID;
                this.ConnectionDriver = ConnectionDriver;
                this.Name = Name;
                this.HardwareAddress = HardwareAddress;
            }
        }
        /// <summary>
        /// Event data for removing a driver, identified only by its Guid.
        /// </summary>
        public class DriverRemoveEventArgs : EventArgs
        {
            public readonly Guid ID;
            public DriverRemoveEventArgs(Guid ID)
            {
                this.ID = ID;
            }
        }

        /// <summary>
        /// Sort order for tree nodes, usable as a TreeView sorter because it implements the
        /// non-generic IComparer.
        /// </summary>
        public class NodeSorter : IComparer
        {
            /// <summary>
            /// Compare two nodes passing text as compare for all childs and name for all root nodes
            /// </summary>
            /// <param name="x">first node</param>
            /// <param name="y">second node</param>
            public int Compare(object x, object y)
            {
                // Expects both arguments to be TreeNode objects; the as casts give null for
                // anything else, and the Parent access on the next line relies on a real node.
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;

                // localID is read from the enclosing form without an instance, so it must be a
                // static or constant member there. Name comparison applies only when both nodes
                // are roots or direct children of the node named localID; if just one of them is,
                // the Text branch is used.
                if ((tx.Parent == null || tx.Parent.Name == localID) && (ty.Parent == null || ty.Parent.Name == localID))
                {
                    // Root-level example: the designer's roots named LW_20_Hardware and Node2 are
                    // ordered by those names, not by their captions Drivers and Settings.
                    return String.Compare(tx.Name, ty.Name);
                }
                else
                {
                    // Deeper nodes are ordered by their visible caption using String.Compare,
                    // which compares by the current culture.
                    return String.Compare(tx.Text, ty.Text);
                }
            }
        }

        #endregion identifiers

        #region protected classes

        /// <summary>
        /// Page set for one connector driver, chosen by hardwareConnectionType; the TabControl and
        /// its page controls are created once and then reused for every later activation of this
        /// instance.
        /// </summary>
        internal class ConnectorTagSetting
        {
            /// <summary>
            /// Set to true only by the ActivatePages overload taking a DdDriverConfigRow and never
            /// cleared afterwards. It takes effect in CreateTab, so it changes the pages only if it
            /// is set before the tab control is first built.
            /// </summary>
            private bool readonlymode = false;
            private frmDriverSettings FrmHardwareSettings;

            /// <summary>
            /// Fixed for the lifetime of the instance; decides which special page and whether the
            /// conditions and auto-create pages are built.
            /// </summary>
            public readonly MEKM3.HardwareConnectionTypes hardwareConnectionType;

            /// <summary>
            /// Null until the first ActivatePages call builds it; the null check there is what
            /// triggers the lazy creation.
            /// </summary>
            private TabControl tabControl;
            private ctrlHwConnectorProperties properties;
            private ctrlHwConnectorWlanProperties wlanProperties;
            private ctrlHwConnector3GProperties g3Properties;
            private ctrlHwConnectorBtProperties btProperties;
            private ctrlHwConnectorModularProProperties modularProProperties;
            private ctrlHwConnectorEvroLinProperties evroLinProperties;
            private ctrlHwConnectorLannezoIndoorLocator lannezoIndoorLocatorProperties;
            private ctrlHwConnectorDoOrderConditions doOrderConditions;
            private ctrlHwConnectorAutoCreateOrder autoCreateOrderLog;
            private ctrlHwConnectorAutoCreateOrder autoCreateOrderBtr;
            private ctrlHwConnectorAutoCreateOrder autoCreateOrderTimeSync;
            private ctrlHwConnectorAutoCreateOrder autoCreateOrderUpdate;
            private ctrlHwConnectorAutoCreateOrder autoCreateOrderCrashReset;

            /// <summary>
            /// Stores only the owning form and the connection type; no controls are created until
            /// ActivatePages runs.
            /// </summary>
            internal ConnectorTagSetting(frmDriverSettings FrmHardwareSettings, MEKM3.HardwareConnectionTypes hardwareConnectionType)
            {
                this.FrmHardwareSettings = FrmHardwareSettings;
                this.hardwareConnectionType = hardwareConnectionType;
            }

            /// <summary>
            /// Null until the tab control has been built, which is why callers such as the
            /// read-only ActivatePages use a null-conditional call on it.
            /// </summary>
            public ctrlHwConnectorProperties Properties
            {
                get { return properties; }
            }

            /// <summary>
            /// Stays null for connection types outside the list in CreateTabControl's switch, for
            /// example IndoorLocator, and for any instance not yet activated.
            /// </summary>
            public ctrlHwConnectorDoOrderConditions DoOrderConditions
            {
                get { return doOrderConditions; }
            }

            #region tabcontrol

            /// <summary>
            /// Fulfill a tag page of a driver with the controll
            /// </summary>
            private TabPage CreateTab(string name, string text, Control control)
            {
                // Wraps a page control in a new TabPage; the caller sets the control's Dock, Name
                // and Size after this returns.
                TabPage tab = new TabPage();
                tab.Name = name;
                tab.Padding = new Padding(3);
                tab.TabIndex = 0;
                tab.Text = text;
                tab.UseVisualStyleBackColor = true;
                tab.Controls.Add(control);
                // In read-only mode the control is disabled and, if it implements either refresh
                // interface, told to run read-only; pages created before readonlymode was set keep
                // their state.
                if (readonlymode)
                {
                    control.Enabled = false;
                    // A control may implement both interfaces; the two checks are independent, so
                    // both ReadonlyMode flags are then set.
                    if (control is DriverDataRefreshable dataprovider)
                    {
                        dataprovider.ReadonlyMode = true;
                    }
                    if (control is DataRefreshable detailprovider)
                    {
                        detailprovider.ReadonlyMode = true;
                    }
                }
                return tab;
            }
            /// <summary>
            /// Create TabControl with all tags
            /// </summary>
            /// <param name="row">row of database</param>
            private void CreateTabControl(DataSetDriverConfig.DbOrderManagerRow row)
            {
                #region connector
                // Starts hidden so the half-built control never flashes in panelWorkers;
                // ActivatePages makes it visible only after ActualTabControl has been switched.
                tabControl = new TabControl();
                tabControl.Visible = false;
                // Every connector's tab control lives in the same panelWorkers and is docked to
                // fill it; only the active one is visible.
                FrmHardwareSettings.panelWorkers.Controls.Add(tabControl);
                tabControl.Dock = DockStyle.Fill;
                tabControl.Location = new System.Drawing.Point(4, 6);
                tabControl.Margin = new Padding(0, 3, 3, 3);
                tabControl.Name = "tabProperties";
                tabControl.SelectedIndex = 0;
                tabControl.Size = new System.Drawing.Size(605, 475);
                tabControl.TabIndex = 0;
                // Tab changes on every connector's page set are routed to one shared form handler.
                tabControl.SelectedIndexChanged += new EventHandler(FrmHardwareSettings.tabProperties_SelectedIndexChanged);

                // The general properties page is always the first page and is the only one that
                // also receives the form's AutoSums.
                properties = new ctrlHwConnectorProperties(FrmHardwareSettings, row, FrmHardwareSettings.AutoSums);
                properties.Visible = false;
                // CreateTab adds the control to its page here, so readonlymode is applied before
                // the layout properties below are set.
                tabControl.TabPages.Add(CreateTab("tabConnectorPropertyPage", MekmDriversCommonTranslation.Properties, properties));
                properties.Dock = DockStyle.Fill;
                properties.Location = new System.Drawing.Point(3, 3);
                properties.Name = "ConnectorProperties";
                properties.Size = new System.Drawing.Size(591, 443);
                properties.TabIndex = 0;
                // Critical changes from the properties page and from each special page go to the
                // form's manager_CriticalChanged handler; the conditions and auto-create pages are
                // not wired to it here.
                properties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                #region special page
                // At most one type-specific page follows the properties page. Fleet and SerialPoll get no
                // special page here.
                if (hardwareConnectionType == MEKM3.HardwareConnectionTypes.WLAN)
                {
                    // Only the WLAN page also exposes ConnectIpDevice, which is forwarded to the
                    // form's wlanProperties_ConnectDevice handler.
                    wlanProperties = new ctrlHwConnectorWlanProperties(FrmHardwareSettings, row);
                    wlanProperties.Visible = false;
                    tabControl.TabPages.Add(CreateTab("tabWlanProperties", MekmDriversCommonTranslation.WLAN, wlanProperties));
                    wlanProperties.Dock = DockStyle.Fill;
                    wlanProperties.Location = new System.Drawing.Point(3, 3);
                    wlanProperties.Name = "ConnectorWlanProperties";
                    wlanProperties.Size = new System.Drawing.Size(591, 443);
                    wlanProperties.TabIndex = 0;
                    wlanProperties.ConnectIpDevice += FrmHardwareSettings.wlanProperties_ConnectDevice;
                    wlanProperties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                }
                else if (hardwareConnectionType == MEKM3.HardwareConnectionTypes.G3)
                {
                    // G3 gets its own control type and caption, although the page shares the tab
                    // name used for WLAN.
                    g3Properties = new ctrlHwConnector3GProperties(FrmHardwareSettings, row);
                    g3Properties.Visible = false;
                    tabControl.TabPages.Add(CreateTab("tabWlanProperties", MekmDriversCommonTranslation.G3, g3Properties));
                    g3Properties.Dock = DockStyle.Fill;
                    g3Properties.Location = new System.Drawing.Point(3, 3);
                    g3Properties.Name = "ConnectorG3Properties";
                    g3Properties.Size = new System.Drawing.Size(591, 443);
                    g3Properties.TabIndex = 0;
                    g3Properties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                }
                else if (hardwareConnectionType == MEKM3.HardwareConnectionTypes.Bluetooth)
                {
                    // Bluetooth special page, wired like the others to report critical changes.
                    btProperties = new ctrlHwConnectorBtProperties(FrmHardwareSettings, row);
                    btProperties.Visible = false;
                    tabControl.TabPages.Add(CreateTab("tabBtProperties", MekmDriversCommonTranslation.Bluetooth, btProperties));
                    btProperties.Dock = DockStyle.Fill;
                    btProperties.Location = new System.Drawing.Point(3, 3);
                    btProperties.Name = "ConnectorBtProperties";
                    btProperties.Size = new System.Drawing.Size(591, 443);
                    btProperties.TabIndex = 0;
                    btProperties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                }
                else if (hardwareConnectionType == MEKM3.HardwareConnectionTypes.ModularPro)
                {
                    // ModularPro special page, wired like the others to report critical changes.
                    modularProProperties = new ctrlHwConnectorModularProProperties(FrmHardwareSettings, row);
                    modularProProperties.Visible = false;
                    tabControl.TabPages.Add(CreateTab("tabBt2Properties", MekmDriversCommonTranslation.ModularPro, modularProProperties));
                    modularProProperties.Dock = DockStyle.Fill;
                    modularProProperties.Location = new System.Drawing.Point(3, 3);
                    modularProProperties.Name = "ConnectorBt2Properties";
                    modularProProperties.Size = new System.Drawing.Size(591, 443);
                    modularProProperties.TabIndex = 0;
                    modularProProperties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                }
                else if (hardwareConnectionType == MEKM3.HardwareConnectionTypes.EvroLin)
                {
                    // EvroLin special page, wired like the others to report critical changes.
                    evroLinProperties = new ctrlHwConnectorEvroLinProperties(FrmHardwareSettings, row);
                    evroLinProperties.Visible = false;
                    tabControl.TabPages.Add(CreateTab("tabEvroLinProperties", MekmDriversCommonTranslation.EvroLin, evroLinProperties));
                    evroLinProperties.Dock = DockStyle.Fill;
                    evroLinProperties.Location = new System.Drawing.Point(3, 3);
                    evroLinProperties.Name = "ConnectorEvroLinProperties";
                    evroLinProperties.Size = new System.Drawing.Size(591, 443);
                    evroLinProperties.TabIndex = 0;
                    evroLinProperties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                }
                else if (hardwareConnectionType == MEKM3.HardwareConnectionTypes.IndoorLocator)
                {
                    // IndoorLocator gets its special page only; it is missing from the switch
                    // below, so it has no conditions or auto-create pages.
                    lannezoIndoorLocatorProperties = new ctrlHwConnectorLannezoIndoorLocator(FrmHardwareSettings, row);
                    lannezoIndoorLocatorProperties.Visible = false;
                    tabControl.TabPages.Add(CreateTab("tabLannezoIndoorLocatorProperties", MekmDriversCommonTranslation.IndoorLocator, lannezoIndoorLocatorProperties));
                    lannezoIndoorLocatorProperties.Dock = DockStyle.Fill;
                    lannezoIndoorLocatorProperties.Location = new System.Drawing.Point(3, 3);
                    lannezoIndoorLocatorProperties.Name = "ConnectorLannezoIndoorLocatorProperties";
                    lannezoIndoorLocatorProperties.Size = new System.Drawing.Size(591, 443);
                    lannezoIndoorLocatorProperties.TabIndex = 0;
                    lannezoIndoorLocatorProperties.CriticalChanged += FrmHardwareSettings.manager_CriticalChanged;
                }
                #endregion special page
                #region autocreate protocol
                // Example page counts: WLAN with valid polling sums gives Properties, WLAN,
                // Conditions and five auto-create pages, eight in all; Fleet without them gives
                // Properties and Conditions; IndoorLocator gives Properties and IndoorLocator.
                switch (hardwareConnectionType)
                {
                    case MEKM3.HardwareConnectionTypes.Fleet:
                    case MEKM3.HardwareConnectionTypes.WLAN:
                    case MEKM3.HardwareConnectionTypes.Bluetooth:
                    case MEKM3.HardwareConnectionTypes.ModularPro:
                    case MEKM3.HardwareConnectionTypes.SerialPoll:
                    case MEKM3.HardwareConnectionTypes.G3:
                    case MEKM3.HardwareConnectionTypes.EvroLin:
                        // Declared inside the shared case body so all seven listed types share one
                        // code path.
                        bool isreaddevice = false;
                        doOrderConditions = new ctrlHwConnectorDoOrderConditions(FrmHardwareSettings, row);
                        doOrderConditions.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabConditions", MekmDriversCommonTranslation.Conditions, doOrderConditions));
                        doOrderConditions.Dock = DockStyle.Fill;
                        doOrderConditions.Location = new System.Drawing.Point(3, 3);
                        doOrderConditions.Name = "ConnectorConditions";
                        doOrderConditions.Size = new System.Drawing.Size(591, 443);
                        doOrderConditions.TabIndex = 0;
                        // Set to true before any auto-create page is built, so every one of them
                        // is constructed with true.
                        isreaddevice = true;

                        #region auto created update
                        // The five auto-create pages exist only when the form's polling sums are
                        // valid at the moment this tab control is first built; a later change does
                        // not add or remove them.
                        if (FrmHardwareSettings.AutoSums.Polling.Valid)
                        {
                            // Each auto-create page uses the same control class, told apart only
                            // by its AutoCreateTypes value; the tab order is ReadLog, ReadBtr,
                            // CreateUpdate, CrashReset, SetClock.
                            autoCreateOrderLog = new ctrlHwConnectorAutoCreateOrder(FrmHardwareSettings, row, ctrlHwConnectorAutoCreateOrder.AutoCreateTypes.ReadLog, isreaddevice);
                            autoCreateOrderLog.Visible = false;
                            tabControl.TabPages.Add(CreateTab("tabReadLog", MekmDriversCommonTranslation.ReadLog, autoCreateOrderLog));
                            autoCreateOrderBtr = new ctrlHwConnectorAutoCreateOrder(FrmHardwareSettings, row, ctrlHwConnectorAutoCreateOrder.AutoCreateTypes.ReadBtr, isreaddevice);
                            autoCreateOrderBtr.Visible = false;
                            tabControl.TabPages.Add(CreateTab("tabReadBtr", MekmDriversCommonTranslation.ReadBtr, autoCreateOrderBtr));
                            autoCreateOrderUpdate = new ctrlHwConnectorAutoCreateOrder(FrmHardwareSettings, row, ctrlHwConnectorAutoCreateOrder.AutoCreateTypes.CreateUpdate, isreaddevice);
                            autoCreateOrderUpdate.Visible = false;
                            tabControl.TabPages.Add(CreateTab("tabCreateUpdate", MekmDriversCommonTranslation.CreateUpdate, autoCreateOrderUpdate));
                            // CrashReset passes a literal true where the others pass isreaddevice,
                            // which is true as well, so all five receive the same flag.
                            autoCreateOrderCrashReset = new ctrlHwConnectorAutoCreateOrder(FrmHardwareSettings, row, ctrlHwConnectorAutoCreateOrder.AutoCreateTypes.CrashReset, true);
                            autoCreateOrderCrashReset.Visible = false;
                            tabControl.TabPages.Add(CreateTab("tabCrashReset", MekmDriversCommonTranslation.ClearCrash, autoCreateOrderCrashReset));
                            autoCreateOrderTimeSync = new ctrlHwConnectorAutoCreateOrder(FrmHardwareSettings, row, ctrlHwConnectorAutoCreateOrder.AutoCreateTypes.SetClock, isreaddevice);
                            autoCreateOrderTimeSync.Visible = false;
                            tabControl.TabPages.Add(CreateTab("tabSetClock", MekmDriversCommonTranslation.SetClock, autoCreateOrderTimeSync));

                            // Layout is set only after all five pages have been added, unlike the
                            // earlier pages, which set it right after their own page.
                            autoCreateOrderLog.Dock = DockStyle.Fill;
                            autoCreateOrderLog.Location = new System.Drawing.Point(3, 3);
                            autoCreateOrderLog.Name = "ConnectorReadLog";
                            autoCreateOrderLog.Size = new System.Drawing.Size(591, 443);
                            autoCreateOrderLog.TabIndex = 0;
                            autoCreateOrderBtr.Dock = DockStyle.Fill;
                            autoCreateOrderBtr.Location = new System.Drawing.Point(3, 3);
                            autoCreateOrderBtr.Name = "ConnectorReadBtr";
                            autoCreateOrderBtr.Size = new System.Drawing.Size(591, 443);
                            autoCreateOrderBtr.TabIndex = 0;
                            autoCreateOrderUpdate.Dock = DockStyle.Fill;
                            autoCreateOrderUpdate.Location = new System.Drawing.Point(3, 3);
                            autoCreateOrderUpdate.Name = "ConnectorUpdate";
                            autoCreateOrderUpdate.Size = new System.Drawing.Size(591, 443);
                            autoCreateOrderUpdate.TabIndex = 0;
                            autoCreateOrderCrashReset.Dock = DockStyle.Fill;
                            autoCreateOrderCrashReset.Location = new System.Drawing.Point(3, 3);
                            autoCreateOrderCrashReset.Name = "ConnectorCrashReset";
                            autoCreateOrderCrashReset.Size = new System.Drawing.Size(591, 443);
                            autoCreateOrderCrashReset.TabIndex = 0;
                            autoCreateOrderTimeSync.Dock = DockStyle.Fill;
                            autoCreateOrderTimeSync.Location = new System.Drawing.Point(3, 3);
                            autoCreateOrderTimeSync.Name = "ConnectorReadBtr";
                            autoCreateOrderTimeSync.Size = new System.Drawing.Size(591, 443);
                            autoCreateOrderTimeSync.TabIndex = 0;
                        }
                        #endregion

                        // Connection types outside the case list fall out of the switch with only
                        // the properties page and any special page.
                        break;
                }
                #endregion autocreate protocol
                #endregion connector
            }

            /// <summary>
            /// Activate TabControl and deactivate other TabControl
            /// </summary>
            public void ActivatePages(DataSetDd.DdDriverConfigRow row)
            {
                // Marks every page built from here on as read-only; because the tab control is
                // created only once, this shapes the pages only if this overload is the first
                // activation.
                readonlymode = true;
                // A fresh table is filled from the XML stored in the row instead of using a live
                // database row.
                DataSetDriverConfig.DbOrderManagerDataTable table = new DataSetDriverConfig.DbOrderManagerDataTable();
                using (StringReader sreader = new StringReader(row.DriverConfigXml))
                using (XmlReader xreader = XmlReader.Create(sreader))
                {
                    // Any XML content is read into this table; if it holds no order-manager rows,
                    // the check below leaves the pages unbuilt.
                    table.ReadXml(xreader);
                }
                if (table.Rows.Count > 0)
                {
                    // Only the first row read from the XML is used to build and show the pages.
                    ActivatePages(table[0]);
                }
                // Skipped when no tab control has been built yet, for example when the XML held no
                // rows on the first call.
                properties?.SetLastStates(row);
            }
            /// <summary>
            /// Activate TabControl and deactivate other TabControl
            /// </summary>
            public void ActivatePages(DataSetDriverConfig.DbOrderManagerRow row)
            {
                // Does nothing when this page set is already the form's ActualTabControl. Later
                // calls with another row neither rebuild the pages nor refresh the header, and the
                // pages keep the row from the first build.
                if (tabControl == null || FrmHardwareSettings.ActualTabControl != tabControl)
                {
                    // The wait cursor covers the possibly slow first build; the finally block
                    // below puts it back.
                    FrmHardwareSettings.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Hides whichever driver's pages were shown before; the form tracks only
                        // one active tab control.
                        if (FrmHardwareSettings.ActualTabControl != null)
                            FrmHardwareSettings.ActualTabControl.Visible = false;
                        // The header is hidden first and shown again only in editable mode, so
                        // read-only pages appear without it.
                        FrmHardwareSettings.WorkersHead.Visible = false;

                        // First activation for this driver builds the page set from the passed
                        // row.
                        if (tabControl == null)
                        {
                            CreateTabControl(row);
                        }
                        // ActualTabControl is switched before the header refresh and the final
                        // Visible, so the next activation of any driver hides this one.
                        FrmHardwareSettings.ActualTabControl = tabControl;
                        if (!readonlymode)
                        {
                            // Refreshes the header with this row and the form's database, start
                            // and stop permission state before it is shown.
                            FrmHardwareSettings.WorkersHead.RefreshData(FrmHardwareSettings.Drivers, row, FrmHardwareSettings.IsDatabaseOpen, FrmHardwareSettings.mayStart, FrmHardwareSettings.mayStop, FrmHardwareSettings.AutoSums);

                            FrmHardwareSettings.WorkersHead.Visible = true;
                            FrmHardwareSettings.WorkersHead.Refresh();
                        }
                        // Shown last, after the previous tab control was hidden and the new one
                        // recorded.
                        tabControl.Visible = true;
                    }
                    finally
                    {
                        // Runs even when building or refreshing throws, so the form is not left
                        // with the wait cursor.
                        FrmHardwareSettings.Cursor = Cursors.Default;
                    }
                }
            }

            #endregion tabcontrol
        }
        /// <summary>
        /// Page set for one forwarder driver, built once on first activation like
        /// ConnectorTagSetting but with no read-only mode.
        /// </summary>
        internal class ForwarderTagSetting
        {
            private frmDriverSettings FrmHardwareSettings;

            /// <summary>
            /// Fixed per instance; selects which one of the three forwarder controls is created.
            /// </summary>
            public readonly MEKM3.ForwardConnectionTypes forwardConnectionType;

            /// <summary>
            /// Null until the first ActivatePages call builds it.
            /// </summary>
            private TabControl tabControl;
            private ctrlHwForwarderFile forwarderFile;
            private ctrlHwForwarderMail forwarderMail;
            private ctrlHwForwarderActiveSync forwarderActiveSync;

            internal ForwarderTagSetting(frmDriverSettings FrmHardwareSettings, MEKM3.ForwardConnectionTypes forwardConnectionType)
            {
                this.FrmHardwareSettings = FrmHardwareSettings;
                this.forwardConnectionType = forwardConnectionType;
            }

            public ctrlHwForwarderFile ForwarderFile
            {
                get { return forwarderFile; }
            }
            public ctrlHwForwarderMail ForwarderMail
            {
                get { return forwarderMail; }
            }
            public ctrlHwForwarderActiveSync ForwarderActiveSync
            {
                get { return forwarderActiveSync; }
            }

            #region tabcontrol

            /// <summary>
            /// Fulfill a tag page of a driver with the controll
            /// </summary>
            private TabPage CreateTab(string name, string text, Control control)
            {
                // Same page wrapper as for connectors but without read-only handling; the Controls
                // collection initializer adds the control to the new page.
                return new TabPage
                {
                    Name = name,
                    Padding = new Padding(3),
                    TabIndex = 0,
                    Text = text,
                    UseVisualStyleBackColor = true,
                    Controls =
                        {
                            control
                        }
                };
            }
            /// <summary>
            /// Shares panelWorkers, the tab control name and the selection handler with the
            /// connector page sets.
            /// </summary>
            private void CreateTabControl(DataSetDriverConfig.DbForwardManagerRow row)
            {
                #region connector
                tabControl = new TabControl();
                tabControl.Visible = false;
                FrmHardwareSettings.panelWorkers.Controls.Add(tabControl);
                tabControl.Dock = DockStyle.Fill;
                tabControl.Location = new System.Drawing.Point(4, 6);
                tabControl.Margin = new Padding(0, 3, 3, 3);
                tabControl.Name = "tabProperties";
                tabControl.SelectedIndex = 0;
                tabControl.Size = new System.Drawing.Size(605, 475);
                tabControl.TabIndex = 0;
                tabControl.SelectedIndexChanged += new EventHandler(FrmHardwareSettings.tabProperties_SelectedIndexChanged);
                // Exactly one page is created for the three listed types; any other forward type
                // leaves an empty tab control, and only the matching accessor property is
                // non-null.
                switch (forwardConnectionType)
                {
                    // File forwarding page; its CriticalChanged is not wired here.
                    case MEKM3.ForwardConnectionTypes.ForwardToFile:
                        forwarderFile = new ctrlHwForwarderFile(FrmHardwareSettings, row);
                        forwarderFile.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabStdHwTableReaderPage", MekmDriversCommonTranslation.Properties, forwarderFile));
                        forwarderFile.Dock = DockStyle.Fill;
                        forwarderFile.Location = new System.Drawing.Point(3, 3);
                        forwarderFile.Name = "File";
                        forwarderFile.Size = new System.Drawing.Size(591, 443);
                        forwarderFile.TabIndex = 0;
                        break;
                    // Mail forwarding page; its CriticalChanged is not wired here.
                    case MEKM3.ForwardConnectionTypes.ForwardToMail:
                        forwarderMail = new ctrlHwForwarderMail(FrmHardwareSettings, row);
                        forwarderMail.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabStdHwTableReaderPage", MekmDriversCommonTranslation.Properties, forwarderMail));
                        forwarderMail.Dock = DockStyle.Fill;
                        forwarderMail.Location = new System.Drawing.Point(3, 3);
                        forwarderMail.Name = "Mail";
                        forwarderMail.Size = new System.Drawing.Size(591, 443);
                        forwarderMail.TabIndex = 0;
                        break;
                    // ActiveSync forwarding page, the only forwarder page that reports critical
                    // changes.
                    case MEKM3.ForwardConnectionTypes.ForwardToActiveSync:
                        forwarderActiveSync = new ctrlHwForwarderActiveSync(FrmHardwareSettings, row);
                        forwarderActiveSync.Visible = false;
                        tabControl.TabPages.Add(CreateTab("tabStdHwTableReaderPage", MekmDriversCommonTranslation.Properties, forwarderActiveSync));
                        forwarderActiveSync.Dock = DockStyle.Fill;
                        forwarderActiveSync.Location = new System.Drawing.Point(3, 3);
                        forwarderActiveSync.Name = "ActiveSync";
                        forwarderActiveSync.Size = new System.Drawing.Size(591, 443);
                        forwarderActiveSync.TabIndex = 0;
                        // Uses the form's forwarder-specific handler rather than the connector
                        // handler manager_CriticalChanged.
                        forwarderActiveSync.CriticalChanged += FrmHardwareSettings.forwarderActiveSync_CriticalChanged;
                        break;
                }
                #endregion connector
            }
            /// <summary>
            /// Activate TabControl and deactivate other TabControl
            /// </summary>
            public void ActivatePages(DataSetDriverConfig.DbForwardManagerRow row)
            {
                // Same guard as for connectors: re-activating the visible page set does nothing,
                // and the pages keep the row from the first build.
                if (tabControl == null || FrmHardwareSettings.ActualTabControl != tabControl)
                {
                    FrmHardwareSettings.Cursor = Cursors.WaitCursor;
                    try
                    {
                        if (FrmHardwareSettings.ActualTabControl != null)
                            FrmHardwareSettings.ActualTabControl.Visible = false;
                        // Hides the header during the switch; for forwarders it is always shown
                        // again below.
                        FrmHardwareSettings.WorkersHead.Visible = false;

                        if (tabControl == null)
                        {
                            CreateTabControl(row);
                        }
                        FrmHardwareSettings.ActualTabControl = tabControl;
                        // With no read-only branch, the header is refreshed with the forwarder row
                        // on every switch to this page set.
                        FrmHardwareSettings.WorkersHead.RefreshData(FrmHardwareSettings.Drivers, row, FrmHardwareSettings.IsDatabaseOpen, FrmHardwareSettings.mayStart, FrmHardwareSettings.mayStop, FrmHardwareSettings.AutoSums);

                        FrmHardwareSettings.WorkersHead.Visible = true;
                        FrmHardwareSettings.WorkersHead.Refresh();
                        // Shown after ActualTabControl points to it, so the next activation can
                        // hide it.
                        tabControl.Visible = true;
                    }
                    finally
                    {
                        // Restores the cursor even when building or refreshing throws.
                        FrmHardwareSettings.Cursor = Cursors.Default;
                    }
                }
            }

            #endregion tabcontrol
        }
        internal partial class FileDriverTagSetting
        {
            /// <summary>
            /// Owning form; its panelWorkers and ActualTabControl are the shared state used by the
            /// page sets.
            /// </summary>
            private frmDriverSettings FrmHardwareSettings;

            /// <summary>
            /// File driver type given at construction; it cannot change afterwards.
            /// </summary>
            public readonly MEKM3.FileDriverTypes fileDriverType;

            /// <summary>
            /// Tab control slot for this file driver's pages; it is null until assigned.
            /// </summary>
            private TabControl tabControl;
            private ctrlHwFileDriverFinanceImport fileDriverFinanceImport;
            private ctrlHwFileDriverUserImport fileDriverUserImport;
            private ctrlHwFileDriverStatImport fileDriverStatImport;
            private ctrlHwFileDriverBtrImport fileDriverBtrImport;

            /// <summary>
            /// Stores only the owning form and the file driver type; no controls are created here.
            /// </summary>
            internal FileDriverTagSetting(frmDriverSettings FrmHardwareSettings, MEKM3.FileDriverTypes fileDriverType)
            {
                this.FrmHardwareSettings = FrmHardwareSettings;
                this.fileDriverType = fileDriverType;
            }

            /// <summary>
            /// Fulfill a tag page of a driver with the controll
            /// </summary>
            private TabPage CreateTab(string name, string text, Control control)
            {
                // Same page wrapper as for forwarders, with no read-only handling; the collection
                // initializer adds the control to the page.
                return new TabPage
                {
                    Name = name,
                    Padding = new Padding(3),
                    TabIndex = 0,
                    Text = text,
                    UseVisualStyleBackColor = true,
                    Controls =
                        {
                            control
                        }
                };
            }
        }

        #endregion protected classes
    }
}
