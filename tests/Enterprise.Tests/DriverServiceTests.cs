using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using MEKM3;
using SolreVik;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    public class DriverServiceTests
    {
        /// <summary>The driver service's program, MekmDriverService.exe, beside the tests' output or under the same build tag.</summary>
        private static string ServiceExe()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            return new[] { "../../../../../MekmDriverService/bin/Debug/net48/MekmDriverService.exe", "../../../../MekmDriverService/bin/Debug/net48/MekmDriverService.exe" }
                .Select(p => Path.GetFullPath(Path.Combine(bin, p))).First(File.Exists);
        }

        /// <summary>
        /// The driver service started (MekmDriverService.StartService) on the database of its service.xml:
        /// it reads the database's settings, runs every licensed internal worker and serves them over IPC.
        /// The GPS compression thins the module's track older than the configured 30 days (points within
        /// 1 km merge into the first, which keeps the lowest and highest speed); a worker stopped over IPC
        /// stops and starts again.
        /// </summary>
        [Fact]
        public void DriverServiceRunsTheWorkersOfItsDatabaseAndServesThemOverIpc()
        {
            string db = SqlStandIn.NewDatabase("Svc");
            WorkerJobTests.InsertRow(db, "Modules", "ModulID", Guid.NewGuid(), "Name", "G1", "ModulType", (int)ModulTypes.Basic);
            int nr = (int)SqlStandIn.Scalar(db, "SELECT ModulNr FROM Modules");
            DateTime old = DateTime.UtcNow.AddDays(-40);
            using (var con = new SqlConnection(SqlStandIn.ConnectionString(db)))
            using (var gps = new MekmDGps(con))
            using (var track = gps.GetGpsTableAdapter(nr, con))
            {
                var points = new DataSetGps.XGPS_000000DataTable();
                foreach (var p in new[] { Tuple.Create(0, 10), Tuple.Create(9000, 20), Tuple.Create(18000, 5), Tuple.Create(200000, 30) })
                    points.AddXGPS_000000Row(old.AddSeconds(points.Count), 485000000 + p.Item1, 90000000, (byte)p.Item2, 0, 0, false);
                track.Update(points);
            }

            byte[] key = ElviLix.MekmCrypt.K;

            var settings = new ServiceSettings { ServerName = SqlStandIn.Server, DbName = db.Substring("mekm".Length) };
            SetField(settings, "settings", settings);
            var service = Activator.CreateInstance(Assembly.LoadFrom(ServiceExe()).GetType("NorlaRix.MekmDriverService"));
            try
            {
                Assert.Equal("", Call(service, "StartService"));
                var drivers = (IDriversInterface)Activator.GetObject(typeof(IDriversInterface), "ipc://MekmServicesIpcChannel/MekmServices");
                Assert.Equal(SqlStandIn.Server + "\\" + settings.DbName, drivers.FullDatabaseName);
                foreach (Guid id in new[] { DriverConfigXml.ShedulerGuid, DriverConfigXml.UvvShedulerGuid, DriverConfigXml.OrderImporterGuid, DriverConfigXml.SelroniaWorkerGuid, DriverConfigXml.CompressGpsTaskGuid })
                    Assert.All(drivers.GetWorkers(id), w => Assert.True(w.IsAlive(), w.Name));

                string table = ValsaRa.DataSetGpsTableAdapters.XGPS_000000TableAdapter.GetTableName(nr);
                Assert.True(WorkerJobTests.WaitFor(() => (int)SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM " + table) == 2));
                Assert.Equal((byte)20, SqlStandIn.Scalar(db, "SELECT MaxSpeed FROM " + table + " WHERE Speed = 5 AND Compressed = 1 AND GPSTime = (SELECT MIN(GPSTime) FROM " + table + ")"));

                IWorkersInterface compress = drivers.GetWorkers(DriverConfigXml.CompressGpsTaskGuid).Single();
                Assert.True(drivers.StoppWorker(DriverConfigXml.CompressGpsTaskGuid));
                Assert.True(WorkerJobTests.WaitFor(() => compress.WorkerState == WorkerStateType.Stopped));
                Assert.Equal("", drivers.StartWorker(DriverConfigXml.CompressGpsTaskGuid, 0));
                Assert.True(WorkerJobTests.WaitFor(() => compress.IsAlive()));
                Assert.Equal("*not*found*", drivers.StartWorker(DriverConfigXml.CompressGpsTaskGuid, 1));
            }
            finally
            {
                Call(service, "StopService");
                ServiceSettings.ResetSettings();
                MekmAutoSums.IsService = false;
                ElviLix.MekmCrypt.K = key;
            }
        }
    }
}
