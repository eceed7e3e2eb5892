using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MEKM3;
using NorlaRix;
using SolreVik;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The driver engine (NorlaRix.BackgroundService) as the main window starts it, on a database of the SQL Server stand-in.</summary>
    public class BackgroundServiceTests
    {
        /// <summary>
        /// Drivers of the settings that are not started (a user import file driver, a mailer) are told as stopped under
        /// the name of their kind; the scheduler stopped and started again runs again.
        /// </summary>
        [Fact]
        public void DriversNotStartedAreToldStoppedByTheirKindAndARestartedSchedulerRuns()
        {
            string db = SqlStandIn.NewDatabase("Stop");
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "stop-" + db));
            var files = new DataSetDriverConfig.DbFileManagerDataTable();
            Guid import = files.AddDbFileManagerRow(Guid.NewGuid(), false, false, (int)FileDriverTypes.FileDriverUserImport, DriverConfigXml.ConfigDir, 0, 0, 0, 0, 0, 0, "", "", "", "").FileDriverID;
            DriverConfigXml.SaveFileDriverXml(files);
            var hardware = new DataSetDriverConfig.DbStdHardwareManagerDataTable();
            Guid mailer = hardware.AddDbStdHardwareManagerRow(Guid.NewGuid(), false, false, (int)StdHardwareType.Mailer, "", 0, "", "", "", "", false, "", "", false, 0, "", "", "", false, 25, false, 110, false, false, false, false, "", false, false).HardwareID;
            DriverConfigXml.SaveHardwareXml(hardware);

            var notify = WorkerJobTests.OpenDatabase(db);
            var service = new BackgroundService(SqlStandIn.Server + "\\" + db, SqlStandIn.ConnectionString(db), notify, new MekmAutoSums(), "pc", "user", false, false);
            var told = new List<IWorkersInterface>();
            service.WorkerStateChanged += (s, e) => { lock (told) told.Add((IWorkersInterface)s); };
            try
            {
                service.Start();
                IWorkersInterface worker = service.GetWorker(import);
                Assert.Equal(new object[] { MekmTranslator.MekmLanguages.TranslateEnum(ConnectionDrivers.FileDriverUserImporter), WorkerStateType.Stopped }, new object[] { worker.Name, worker.WorkerState });
                lock (told)
                    Assert.Equal(MekmTranslator.MekmLanguages.TranslateEnum(StdHardwareType.Mailer), told.Single(w => w.WorkerID == mailer).Name);

                IWorkersInterface sheduler = service.GetWorkers(DriverConfigXml.ShedulerGuid).Single();
                Assert.True(WorkerJobTests.WaitFor(() => sheduler.WorkerState == WorkerStateType.Running));
                Assert.True(service.StoppWorker(DriverConfigXml.ShedulerGuid));
                Assert.True(WorkerJobTests.WaitFor(() => sheduler.WorkerState == WorkerStateType.Stopped));
                Assert.Equal("", service.StartWorker(DriverConfigXml.ShedulerGuid, 0));
                Assert.True(WorkerJobTests.WaitFor(() => sheduler.WorkerState == WorkerStateType.Running));
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(WorkerStateType.Running, sheduler.WorkerState);
            }
            finally
            {
                service.Stop();
                service.Dispose();
                notify.Close();
            }
        }

        /// <summary>
        /// Started as frmMain.StartDrivers starts it (no driver service running): every licensed internal
        /// worker runs past its start; the order importer takes the order a driver left executed for a
        /// module, writes the module's counters of its read state and finishes the order; an executed order
        /// that cannot be imported ends in error instead of being taken up again and again. The file driver
        /// of the driver settings runs beside them; started again, it tells that it runs.
        /// </summary>
        [Fact]
        public void BackgroundServiceRunsTheInternalWorkersAndImportsAnExecutedOrder()
        {
            string db = SqlStandIn.NewDatabase("Bgs");
            Guid modul = Guid.NewGuid();
            WorkerJobTests.InsertRow(db, "Modules", "ModulID", modul, "Name", "M1", "ModulType", (int)ModulTypes.Basic);
            WorkerJobTests.InsertRow(db, "DxModulesState", "ModulID", modul);
            WorkerJobTests.InsertRow(db, "DaOrders", "ModulID", modul, "OrderState", (int)OrderStates.State_Executed, "OrderDone", 0x200000, "ExecutionFinishTime", DateTime.Now);
            int order = (int)SqlStandIn.Scalar(db, "SELECT OrderID FROM DaOrders");
            WorkerJobTests.InsertRow(db, "DaState", "OrderID", order, "RuntimeCounter", 7200L, "EffectiveCounter", 3600L, "HybridTime", DateTime.Now);
            // A second executed order without its read state cannot be imported: it ends in error.
            WorkerJobTests.InsertRow(db, "DaOrders", "ModulID", modul, "OrderState", (int)OrderStates.State_Executed, "OrderDone", 0x200000);
            DriverConfigXml.ConfigDir = MekmGlobalSettings.CreateDirectory(Path.Combine(TestFolders.Common, "bgs-" + db));
            // A BTR file driver of the driver settings, started with the others.
            var files = new DataSetDriverConfig.DbFileManagerDataTable();
            Guid btr = files.AddDbFileManagerRow(Guid.NewGuid(), false, true, (int)FileDriverTypes.FileDriverBtrImport, DriverConfigXml.ConfigDir, 0, 0, 0, 0, 0, 0, "", "txtIDColName=ID;txtBtrColName=BTR;txtEffColName=EFF", "0\nprot", "").FileDriverID;
            DriverConfigXml.SaveFileDriverXml(files);

            // The licensed internal workers (statistics and finance have no licence).
            var workers = new[] { DriverConfigXml.ShedulerGuid, DriverConfigXml.UvvShedulerGuid, DriverConfigXml.OrderImporterGuid, DriverConfigXml.SelroniaWorkerGuid, DriverConfigXml.CompressGpsTaskGuid };
            var notify = WorkerJobTests.OpenDatabase(db);
            var errors = new List<MekmBackgroundServiceErrorEventArgs>();
            var service = new BackgroundService(SqlStandIn.Server + "\\" + db, SqlStandIn.ConnectionString(db), notify, new MekmAutoSums(), "pc", "user", false, false);
            service.ErrorMessage += (s, e) => { lock (errors) errors.Add(e); };
            try
            {
                Assert.Empty(workers.Concat(new[] { btr }).Except(service.Start()));
                Assert.True(WorkerJobTests.WaitFor(() => (int)SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DaOrders WHERE OrderState = " + (int)OrderStates.State_Executed) == 0));
                Assert.Equal((int)OrderStates.State_Finished, SqlStandIn.Scalar(db, "SELECT OrderState FROM DaOrders WHERE OrderID = " + order));
                Assert.Equal((int)OrderStates.State_Error, SqlStandIn.Scalar(db, "SELECT OrderState FROM DaOrders WHERE OrderID <> " + order));
                Assert.Equal(0, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DaState"));
                Assert.Equal(7200L, SqlStandIn.Scalar(db, "SELECT RuntimeCounter FROM DxBtr WHERE OrderID = " + order + " AND EffectiveCounter = 3600"));
                lock (errors)
                    Assert.Empty(errors.Select(e => e.DetailedMessage));
                foreach (Guid id in workers.Concat(new[] { btr }))
                    Assert.True(service.GetWorkers(id).Single().IsAlive(), id.ToString());
                Assert.Equal(service.GetWorker(btr).FullName + ": " + MekmDriversCommonTranslation.DriverAlreadyRunning, service.StartWorker(btr, 0));
            }
            finally
            {
                service.Stop();
                service.Dispose();
                notify.Close();
            }
            Assert.Equal(0, service.CountRunningOrders);
        }
    }
}
