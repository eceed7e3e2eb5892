using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using SolreVik;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>
    /// The driver engine (NorlaRix.BackgroundService) as the main window starts it and the driver
    /// service serves it, on a database server that does not answer.
    /// </summary>
    public class BackgroundServiceTests
    {
        [Fact]
        public void BackgroundServiceStartsTheSavedConnectorAndTheInternalWorkersReportsTheMissingDatabaseAndStopsThemOverIpc()
        {
            // A new WLAN connector (autostart) saved by the driver settings into the folder of the driver files.
            Assert.NotNull(TestFolders.Root);
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "bgs"));
            using (var guard = new DialogGuard())
            using (var form = new frmDriverSettings("Mobile Easykey Manager", DriverConfigXml.ConfigDir, false, "", false, false, null, null, null, null, new MekmAutoSums()))
            {
                form.Show();
                Application.DoEvents();
                Field<ToolStripMenuItem>(form, "btnConnWlanNew").PerformClick();
                form.Close();
                Assert.Empty(guard.Closed);
            }
            var wlan = DriverConfigXml.LoadConnectionsXml().Single();

            // Started as frmMain.StartDrivers starts it (no driver service running), on a server that does not answer.
            string sql = "Data Source=127.0.0.1,1;Initial Catalog=mekmtest;Connect Timeout=1;User ID=mekm;Password=x";
            var errors = new List<MekmBackgroundServiceErrorEventArgs>();
            var service = new BackgroundService(@"127.0.0.1\test", sql, new MekmTcpNotifyClient(new System.Data.SqlClient.SqlConnection(sql)), new MekmAutoSums(), "pc", "user", false, false);
            service.ErrorMessage += (s, e) => { lock (errors) errors.Add(e); };
            Assert.Empty(service.Start());
            // The connector's worker is the active WLAN worker, which registers itself in the database first.
            Assert.Contains("MekmOrderWorkerSelroniaWlanActive", errors.Single(e => e.ErrorNum == ErrorNums.Er0068).Ex.StackTrace);
            // Each of the five licensed internal workers reports that it cannot reach the database.
            Assert.Equal(5, errors.Count(e => e.Message.StartsWith(MekmDriversCommonTranslation.CannotStartDriver + " - ")));
            Assert.Equal(6, errors.Count);

            // Served as the driver service serves it (IDriversInterface on an IPC channel).
            string port = "MekmServicesIpcChannelBgsTest";
            var channel = new IpcChannel(new Hashtable { ["name"] = port, ["portName"] = port }, null, null);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal(service, "MekmServices", typeof(IDriversInterface));
            try
            {
                var drivers = (IDriversInterface)Activator.GetObject(typeof(IDriversInterface), "ipc://" + port + "/MekmServices");
                // The licensed internal workers are listed, each ended by the missing database; statistics and finance have no licence.
                foreach (Guid id in new[] { DriverConfigXml.ShedulerGuid, DriverConfigXml.UvvShedulerGuid, DriverConfigXml.OrderImporterGuid, DriverConfigXml.SelroniaWorkerGuid, DriverConfigXml.CompressGpsTaskGuid })
                    Assert.False(drivers.GetWorkers(id).Single().IsAlive());
                Assert.Null(drivers.GetWorkers(DriverConfigXml.StatLogTaskGuid));
                Assert.Null(drivers.GetWorkers(DriverConfigXml.FinanceCalcTaskGuid));
                Assert.Equal(WorkerStateType.Stopped, drivers.GetWorkers(DriverConfigXml.ShedulerGuid)[0].WorkerState);
                // The connector is shown stopped under its configured name.
                var connector = drivers.GetWorker(wlan.ManagerID);
                Assert.Equal(wlan.Name, connector.Name);
                Assert.Equal(WorkerStateType.Stopped, connector.WorkerState);

                // Started by hand: the reason comes back; stopping what does not run stops nothing.
                Assert.StartsWith(MekmDriversCommonTranslation.CannotStartDriver + " - ", drivers.StartWorker(DriverConfigXml.ShedulerGuid, 0));
                Assert.StartsWith(wlan.Name + ": ", drivers.StartWorker(wlan.ManagerID, 0));
                Assert.Equal("*not*found*", drivers.StartWorker(DriverConfigXml.ShedulerGuid, 1));
                Assert.Equal("*not*found*", drivers.StartWorker(Guid.NewGuid(), 0));
                Assert.True(drivers.StoppWorker(DriverConfigXml.ShedulerGuid));
                Assert.False(drivers.StoppWorker(wlan.ManagerID));
                Assert.False(drivers.StoppWorker(Guid.NewGuid()));
            }
            finally
            {
                RemotingServices.Disconnect(service);
                ChannelServices.UnregisterChannel(channel);
            }

            service.Stop();
            Assert.Equal(0, service.CountRunningOrders);
            service.Dispose();
            Assert.Null(service.GetWorkers(DriverConfigXml.ShedulerGuid));
        }
    }
}
