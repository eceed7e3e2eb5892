using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IxleRia.RwHexBoxes;
using MEKM3;
using NorlaRix;
using SolreVik;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The driver configuration: the driver settings window with its pages and the files of
    /// DriverConfigXml, the IP address dialog, and TimeSync's clock offset.
    /// </summary>
    public class DriverSettingsTests
    {
        // Enters an address range a.b.c.d-d2 into the address dialog.
        private static void EnterRange(frmAddIpAddress dialog, params int[] parts)
        {
            Field<RadioButton>(dialog, "optRange").Checked = true;
            for (int i = 0; i < parts.Length; i++)
                Field<RwNumBox>(dialog, "numBox" + new[] { "A", "B", "C", "D", "D2" }[i]).Value = parts[i];
        }

        // The window as the main window opens it (its menu "configure hardware", without a database:
        // no background service) on the program's folder of the driver files.
        private static frmDriverSettings OpenSettings()
        {
            var form = new frmDriverSettings("Mobile Easykey Manager", DriverConfigXml.ConfigDir, false, "", false, false, null, null, null, null, new MekmAutoSums());
            form.Show();
            Application.DoEvents();
            return form;
        }

        // The connector's WLAN tab, chosen as the user does.
        private static ctrlHwConnectorWlanProperties ShowWlanPage(Form form)
        {
            var tab = (TabPage)form.Controls.Find("tabWlanProperties", true).Single();
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
            return tab.Controls.OfType<ctrlHwConnectorWlanProperties>().Single();
        }

        [Fact]
        public void DriverSettingsSaveANewWlanConnectorWithItsAddressRangeAndReadItBack()
        {
            // The program's own folder of the driver files: the common application folder (here below TestFolders.Root).
            Assert.NotNull(TestFolders.Root);
            DriverConfigXml.ConfigDir = null;
            Assert.StartsWith(TestFolders.Common, DriverConfigXml.ConfigDir);
            var closed = new System.Collections.Generic.List<string>();
            // Fills the address dialog with the range 10.1.2.20-30 and takes it; closes any other box.
            var dialogs = new System.Windows.Forms.Timer { Interval = 100 };
            dialogs.Tick += (s, e) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var dialog = modal as frmAddIpAddress;
                    if (dialog == null)
                    {
                        closed.Add(modal.GetType().Name);
                        modal.Close();
                        continue;
                    }
                    EnterRange(dialog, 10, 1, 2, 20, 30);
                    Field<Button>(dialog, "btnOK").PerformClick();
                }
            };
            dialogs.Start();
            var form = OpenSettings();
            Field<ToolStripMenuItem>(form, "btnConnWlanNew").PerformClick();
            var page = ShowWlanPage(form);
            Field<RadioButton>(page, "optWlanPassiveIP").Checked = true;
            Field<Button>(page, "btnAddAddress").PerformClick();
            // A file driver: one of each kind, under the fixed ID of its kind.
            Field<ToolStripMenuItem>(form, "btnBtrImportNew").PerformClick();
            Field<ToolStripMenuItem>(form, "btnBtrImportNew").PerformClick();
            Assert.Equal(DriverConfigXml.FileDriverBtrImportGuid, DriverConfigXml.LoadFileDriverXml().Single().FileDriverID);
            form.Close();

            // The file holds what the page showed.
            var row = DriverConfigXml.LoadConnectionsXml().Single();
            Assert.Equal((int)HardwareConnectionTypes.WLAN, row.HardwareConnection);
            Assert.StartsWith("passive,", row.HardwareConfig);
            Assert.EndsWith(";10.1.2.20-30;*", row.HardwareConfig);

            // Opened again, the window shows the connector and, on its page, the address.
            form = OpenSettings();
            var tree = Field<MWControlSuite.MWTreeView>(form, "tvConnections");
            tree.SelectSingleNode(tree.Nodes.Find(row.ManagerID.ToString(), true).Single(), true);
            page = ShowWlanPage(form);
            Assert.True(Field<RadioButton>(page, "optWlanPassiveIP").Checked);
            Assert.Equal("10.1.2.20-30", Field<DataGridView>(page, "dgvIpAdresses").Rows[0].Cells[0].Value);
            form.Close();
            Assert.Empty(closed);
            dialogs.Dispose();
        }

        /// <summary>
        /// A "Neu" while another driver's node is selected (a WLAN connector after a file driver) selects the new node alone
        /// and shows its page.
        /// </summary>
        [Fact]
        public void NewConnectorAddedWhileAFileDriverIsSelectedIsSelectedAloneWithItsPage()
        {
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "newsel-" + Guid.NewGuid().ToString("N")));
            var form = OpenSettings();
            Field<ToolStripMenuItem>(form, "btnBtrImportNew").PerformClick();
            Field<ToolStripMenuItem>(form, "btnConnWlanNew").PerformClick();
            var tree = Field<MWControlSuite.MWTreeView>(form, "tvConnections");
            Assert.Equal(DriverConfigXml.LoadConnectionsXml().Single().ManagerID.ToString(), tree.SelNodes.Keys.Single().Name);
            Assert.Same(Field<TabControl>(form, "ActualTabControl"), ShowWlanPage(form).Parent.Parent);
            form.Close();
        }

        /// <summary>
        /// A BTR import driver made by the window's "Neu" and filled in on its page (import folder and settings, the protocol
        /// left as the page shows it) starts in the driver engine.
        /// </summary>
        [Fact]
        public void BtrImportDriverFilledInOnItsPageStarts()
        {
            string db = SqlStandIn.NewDatabase("BtrPage");
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "btrpage-" + db));
            string dir = Directory.CreateDirectory(Path.Combine(TestFolders.Root, "btrpage-" + db)).FullName;
            var form = OpenSettings();
            Field<ToolStripMenuItem>(form, "btnBtrImportNew").PerformClick();
            var tab = (TabPage)form.Controls.Find("tabFileDriverBtrImportPage", true).Single();
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
            ((TextBox)tab.Controls.Find("txtImportDir", true).Single()).Text = dir;
            ((TextBox)tab.Controls.Find("Settings", true).Single()).Text = "chkHeadlines=1;txtIDColName=ID;txtBtrColName=BTR;txtEffColName=EFF";
            MainWindowTests.Pump(500);
            // The "Datei-Dienste" node's page lists the driver with its state (no engine here: closed); its double-click
            // opens the driver's node.
            var tree = Field<MWControlSuite.MWTreeView>(form, "tvConnections");
            tree.SelectSingleNode(tree.Nodes.Find("C_filedrivers", true).Single(), true);
            Application.DoEvents();
            var grid = Field<DataGridView>(Field<TabPage>(form, "tabFileDriverPage").Controls.OfType<ctrlHwFileDriverSummary>().Single(), "dgvSummary");
            Assert.Equal(DriverConfigXml.FileDriverBtrImportGuid, grid.Rows.Cast<DataGridViewRow>().Single().Cells["FileDriverID"].Value);
            Assert.Equal(MekmDriversCommonTranslation.ConnectionClosed, grid.Rows[0].Cells["State"].FormattedValue);
            Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(DriverConfigXml.FileDriverBtrImportGuid.ToString(), tree.SelNode.Name);
            form.Close();

            var notify = WorkerJobTests.OpenDatabase(db);
            var service = new BackgroundService(SqlStandIn.Server + "\\" + db, SqlStandIn.ConnectionString(db), notify, new MekmAutoSums(), "pc", "user", false, false);
            try
            {
                // Started by the engine's start, as the program's autostart starts it (the page's "Automatisch starten" is on); then running.
                Assert.Contains(DriverConfigXml.FileDriverBtrImportGuid, service.Start());
                Assert.True(service.GetWorker(DriverConfigXml.FileDriverBtrImportGuid).IsAlive());
            }
            finally
            {
                service.Stop();
                service.Dispose();
                notify.Close();
            }
        }

        /// <summary>
        /// Datei → "Treiberüberwachung" lists the drivers registered in the database (a WLAN connector added in the
        /// settings, started with the database) and opens the monitoring window of the one chosen.
        /// </summary>
        [Fact]
        public void DriverMonitoringOpensTheWindowOfTheDriverChosen()
        {
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "monitor-" + Guid.NewGuid().ToString("N")));
            var form = OpenSettings();
            Field<ToolStripMenuItem>(form, "btnConnWlanNew").PerformClick();
            form.Close();
            Guid driver = DriverConfigXml.LoadConnectionsXml().Single().ManagerID;
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Monitor", out string db);
                for (int i = 0; i < 50 && (int)SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DdDrivers") == 0; i++)
                    MainWindowTests.Pump(100);
                object[] listed = null;
                dialogs.Answer = f =>
                {
                    if (!(f is frmDebugSelectDriver) || listed != null) return f is frmDebugSelectDriver;
                    DataGridViewRow row = Field<DataGridView>(f, "dgvDrivers").Rows.Cast<DataGridViewRow>().Last();
                    listed = new[] { row.Index, row.Cells["ID"].Value, row.Cells["Name"].Value };
                    row.Selected = true;
                    Field<Button>(f, "btnOK").PerformClick();
                    return true;
                };
                Field<ToolStripItem>(main, "mnuDebugWlanBt").PerformClick();
                MainWindowTests.Pump(1000);
                Assert.NotNull(listed);
                Assert.Equal(new object[] { 0, driver }, listed.Take(2));
                Form panel = Application.OpenForms.OfType<frmDebugPanel>().Single();
                Assert.Equal("frmDebugPanel_" + driver, panel.Name);
                Assert.Equal("Treiberüberwachung - " + listed[2], panel.Text);
            }
        }

        /// <summary>
        /// With a database open, Ctrl+Shift+T rebuilds the tree with the local PC and the network; the "Datei-Dienste"
        /// folder and its file driver are in the tree after each rebuild.
        /// </summary>
        [Fact]
        public void TreeRebuiltByCtrlShiftTKeepsTheFileDrivers()
        {
            string db = SqlStandIn.NewDatabase("Tree");
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "tree-" + db));
            var form = new frmDriverSettings("Mobile Easykey Manager", DriverConfigXml.ConfigDir, false, "", false, false, null, null,
                new ValsaRa.MekmDd(new System.Data.SqlClient.SqlConnection(SqlStandIn.ConnectionString(db))), null, new MekmAutoSums());
            form.Show();
            Application.DoEvents();
            Field<ToolStripMenuItem>(form, "btnBtrImportNew").PerformClick();
            var tree = Field<MWControlSuite.MWTreeView>(form, "tvConnections");
            for (int i = 0; i < 2; i++)
            {
                Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.T));
                Application.DoEvents();
                TreeNode folder = tree.Nodes.Find("C_filedrivers", true).Single();
                Assert.Same(tree, folder.TreeView);
                Assert.Equal(DriverConfigXml.FileDriverBtrImportGuid.ToString(), folder.Nodes.Cast<TreeNode>().Single().Name);
            }
            form.Close();
        }

        [Fact]
        public void AddressDialogTakesARangeOnlyWhenItEndsAboveItsStartAndRemembersTheNetwork()
        {
            // The folder as the settings window sets it; the dialog keeps the last network there.
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "drivers"));
            using (var dialog = new frmAddIpAddress(false))
            {
                dialog.Show();
                Application.DoEvents();
                var ok = Field<Button>(dialog, "btnOK");
                EnterRange(dialog, 192, 168, 5, 30, 30);
                Assert.False(ok.Enabled);
                EnterRange(dialog, 192, 168, 5, 30, 31);
                Assert.True(ok.Enabled);
                Assert.Equal("192.168.5.30-31", dialog.AddressConfig);
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // Editing: a stored range comes back into the boxes; an unreadable address starts from the last network.
            using (var dialog = new frmAddIpAddress(false, "10.0.0.7-9"))
                Assert.Equal("10.0.0.7-9", dialog.AddressConfig);
            using (var dialog = new frmAddIpAddress(false, "10.0.0.300"))
                Assert.Equal("192.168.5.0", dialog.AddressConfig);
            // A host name is taken only when one is typed.
            using (var dialog = new frmAddIpAddress(true))
            {
                dialog.Show();
                Application.DoEvents();
                Assert.False(Field<Button>(dialog, "btnOK").Enabled);
                Field<TextBox>(dialog, "txtHostname").Text = "plant-a";
                Assert.True(Field<Button>(dialog, "btnOK").Enabled);
                Assert.Equal("plant-a", dialog.AddressConfig);
            }
        }

        [Fact]
        public void TimeSyncGivesTheOffsetOfTheServerClockFromItsReplyAndHalfTheRoundTrip()
        {
            // A loopback NTP server whose clock runs 90.5 s ahead (transmit time at bytes 40-47).
            using (var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 123)))
            {
                TimeSpan ahead = TimeSpan.Zero;
                var thread = new Thread(() =>
                {
                    IPEndPoint client = null;
                    server.Receive(ref client);
                    byte[] reply = new byte[48];
                    DateTime now = DateTime.UtcNow;
                    DateTime serverTime = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond).AddSeconds(90.5);
                    uint seconds = (uint)((serverTime - new DateTime(1900, 1, 1)).Ticks / TimeSpan.TicksPerSecond);
                    for (int i = 0; i < 4; i++)
                        reply[40 + i] = (byte)(seconds >> (24 - 8 * i)); // seconds, big-endian
                    reply[44] = 0x80; // + 0.5 s
                    ahead = serverTime - now;
                    server.Send(reply, reply.Length, client);
                });
                thread.Start();
                long diff = TimeSync.GetNetworkTimeDiffTicks("127.0.0.1");
                thread.Join();
                Assert.InRange(diff, (ahead - TimeSpan.FromMilliseconds(200)).Ticks, (ahead + TimeSpan.FromMilliseconds(200)).Ticks);
            }
        }

        [Fact]
        public void TimeSyncReachesATimeServerThatResolvesToAnIPv6Address()
        {
            // A loopback NTP server on IPv6, as a dual-stack machine may resolve the server name first.
            using (var server = new UdpClient(new IPEndPoint(IPAddress.IPv6Loopback, 123)))
            {
                server.Client.ReceiveTimeout = 5000;
                var thread = new Thread(() =>
                {
                    IPEndPoint client = null;
                    try { server.Receive(ref client); } catch (SocketException) { return; }
                    byte[] reply = new byte[48];
                    uint seconds = (uint)((DateTime.UtcNow - new DateTime(1900, 1, 1)).Ticks / TimeSpan.TicksPerSecond);
                    for (int i = 0; i < 4; i++)
                        reply[40 + i] = (byte)(seconds >> (24 - 8 * i));
                    server.Send(reply, reply.Length, client);
                });
                thread.Start();
                long diff;
                try { diff = TimeSync.GetNetworkTimeDiffTicks("::1"); }
                finally { thread.Join(); }
                Assert.InRange(diff, -TimeSpan.FromSeconds(2).Ticks, TimeSpan.FromSeconds(2).Ticks);
            }
        }
    }
}
