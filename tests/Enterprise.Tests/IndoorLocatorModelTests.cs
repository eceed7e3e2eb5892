using System;
using System.Collections.Generic;
using System.Linq;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Obdario.IndoorLocator.Model;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The indoor locator's model (007, built into MEKM3): a configuration as stored, the module
    /// status events of the panels, and the lists and counts the display shows.
    /// </summary>
    public class IndoorLocatorModelTests
    {
        private static ModuleStatusEvent Event(uint address, byte status, string accessPoint, DateTime time)
        {
            return new ModuleStatusEvent
            {
                ModuleId = new ModuleIdentification(address, (int)address),
                VehicleName = "Stapler " + address,
                Status = status,
                WifiAccessPointAddress = accessPoint,
                MainStatusSinceTime = time,
                LastStatusTime = time,
            };
        }

        [Fact]
        public void VehiclesAreListedAndCountedByStatusAndPlace()
        {
            var stored = new RootModel();
            stored.ViewConfigs.Add(new ViewConfig
            {
                Name = "Halle",
                Areas = new List<Area>
                {
                    new VehicleListArea { Name = "Halle 1", Function = VehicleListFunction.AllRangeOffOn, WifiAccessPointFilter = new List<string> { "00-11-22" } },
                    new VehicleListArea { Name = "Fahrend", Function = VehicleListFunction.Driving },
                    new VehicleSummaryArea { Name = "Alle" },
                    new VehicleSummaryArea { Name = "Summe Halle 1", SummarizedAreaNames = new List<string> { "Halle 1" } },
                }
            });
            var model = new RootModel();
            model.LoadConfigFromString(stored.GetConfigAsString());
            var areas = model.ViewConfigs.Single().Areas;
            var hall = (VehicleListArea)areas[0];
            var driving = (VehicleListArea)areas[1];
            var all = (VehicleSummaryArea)areas[2];
            var hallSum = (VehicleSummaryArea)areas[3];

            DateTime now = DateTime.UtcNow;
            // Status bits: 1 logged on, 2 crash, 3 effectively on.
            model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(Event(1, 0x0A, "00:11:22:33:44:55", now), 1));
            model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(Event(2, 0x02, "00:11:22:33:44:66", now), 1));
            model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(Event(3, 0x06, "AA:BB:CC:00:00:01", now), 1));
            model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(Event(4, 0x00, "00:11:22:33:44:77", now), 1));

            Assert.Equal(new[] { 1, 1, 1, 0, 1 }, Counts(all.AreasSummary));       // Off, On, Driving, OutOfRange, Crashed
            Assert.Equal(new uint[] { 1, 2, 4 }, hall.ShownVehicles.Keys.Select(k => k.ModuleAddress).OrderBy(a => a));
            Assert.Equal(new[] { 1, 1, 1, 0, 0 }, Counts(hallSum.AreasSummary));
            Assert.Equal(1u, driving.ShownVehicles.Keys.Single().ModuleAddress);

            // Vehicle 1 is parked and moves to the other hall: it leaves the hall and the driving list.
            model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(Event(1, 0x00, "AA:BB:CC:00:00:02", now), 1));
            Assert.Empty(driving.ShownVehicles);
            Assert.Equal(new uint[] { 2, 4 }, hall.ShownVehicles.Keys.Select(k => k.ModuleAddress).OrderBy(a => a));
            Assert.Equal(new[] { 2, 1, 0, 0, 1 }, Counts(all.AreasSummary));

            // Not heard of for longer than the out-of-range time, then than the remove time.
            model.CheckTimeouts(DateTime.Now + model.GlobalConfig.OutOfRangeTime + TimeSpan.FromMinutes(1));
            Assert.Equal(new[] { 0, 0, 0, 4, 0 }, Counts(all.AreasSummary));
            model.CheckTimeouts(DateTime.Now + model.GlobalConfig.RemoveTime + TimeSpan.FromMinutes(1));
            Assert.Empty(model.Vehicles);
            Assert.Empty(hall.ShownVehicles);
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, Counts(all.AreasSummary));
        }

        private static int[] Counts(Dictionary<SummaryStatusTypeEnum, int> summary)
        {
            return Enum.GetValues(typeof(SummaryStatusTypeEnum)).Cast<SummaryStatusTypeEnum>().Select(s => summary[s]).ToArray();
        }
    }
}
