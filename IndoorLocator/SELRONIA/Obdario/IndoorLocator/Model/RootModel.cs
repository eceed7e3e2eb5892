using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace SELRONIA.Obdario.IndoorLocator.Model
{
    /// <summary>
    /// The whole state of the display: the configuration (global settings and views), the
    /// drivers and the vehicles. Vehicle and driver reports are handed on to the list areas of
    /// every view, and the summary areas are counted again after each change.
    /// </summary>
    public class RootModel
    {
        private static readonly XmlSerializer ConfigSerializer = new XmlSerializer(typeof(ConfigRoot));

        public GlobalConfig GlobalConfig { get; private set; } = new GlobalConfig();

        public List<ViewConfig> ViewConfigs { get; private set; } = new List<ViewConfig>();

        public Dictionary<Guid, Driver> Drivers { get; } = new Dictionary<Guid, Driver>();

        public Dictionary<ModuleIdentification, VehicleStatus> Vehicles { get; } = new Dictionary<ModuleIdentification, VehicleStatus>();

        /// <summary>Raised after a new configuration replaced the old one.</summary>
        public event EventHandler ConfigurationChanged;

        /// <summary>The configuration root as it is stored: the global settings and the views.</summary>
        [XmlRoot("IndoorLocatorConfig")]
        public class ConfigRoot
        {
            public GlobalConfig GlobalConfig { get; set; }
            public List<ViewConfig> ViewConfigs { get; set; }
        }

        /// <summary>Loads a configuration written by GetConfigAsString; throws ArgumentException if it can't be read.</summary>
        public void LoadConfigFromString(string configXml)
        {
            ConfigRoot root;
            try
            {
                using (var reader = new StringReader(configXml))
                {
                    root = (ConfigRoot)ConfigSerializer.Deserialize(reader);
                }
            }
            catch (InvalidOperationException exc)
            {
                throw new ArgumentException("Configuration can't be read: " + exc.Message, nameof(configXml), exc);
            }
            ApplyConfiguration(root.GlobalConfig ?? new GlobalConfig(), root.ViewConfigs ?? new List<ViewConfig>());
        }

        public string GetConfigAsString()
        {
            using (var writer = new StringWriter())
            {
                ConfigSerializer.Serialize(writer, new ConfigRoot { GlobalConfig = GlobalConfig, ViewConfigs = ViewConfigs });
                return writer.ToString();
            }
        }

        /// <summary>Default settings and no views.</summary>
        public void ResetConfiguration()
        {
            ApplyConfiguration(new GlobalConfig(), new List<ViewConfig>());
        }

        private void ApplyConfiguration(GlobalConfig globalConfig, List<ViewConfig> viewConfigs)
        {
            GlobalConfig = globalConfig;
            ViewConfigs = viewConfigs;
            foreach (var listArea in ListAreas())
            {
                listArea.Driver = listArea.DriverId.HasValue && Drivers.ContainsKey(listArea.DriverId.Value) ? Drivers[listArea.DriverId.Value] : null;
                foreach (var vehicle in Vehicles.Values)
                {
                    listArea.ReportVehicle(vehicle);
                }
            }
            UpdateSummaries();
            ConfigurationChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ReportDriverStatus(DriverEvent driverEvent)
        {
            Driver driver;
            if (!Drivers.TryGetValue(driverEvent.DriverId, out driver))
            {
                driver = new Driver { Id = driverEvent.DriverId };
                Drivers.Add(driver.Id, driver);
            }

            if (driverEvent is DriverCreatedEvent created)
            {
                driver.Name = created.Name;
            }
            else if (driverEvent is DriverStartedEvent started)
            {
                driver.Name = started.Name ?? driver.Name;
                driver.IsRunning = true;
            }
            else if (driverEvent is DriverStoppedEvent)
            {
                driver.IsRunning = false;
            }
            else if (driverEvent is DriverErrorStateEvent errorState)
            {
                driver.ErrorState = errorState.ErrorState;
            }
            else if (driverEvent is DriverDestroyedEvent)
            {
                Drivers.Remove(driver.Id);
                driver = null;
            }

            foreach (var listArea in ListAreas().Where(area => area.DriverId == driverEvent.DriverId))
            {
                listArea.Driver = driver;
            }
        }

        /// <summary>Stores the vehicle's new status (in the instance known for it) and hands it to the lists.</summary>
        public void ReportVehicleStatus(VehicleStatus status)
        {
            VehicleStatus known;
            if (Vehicles.TryGetValue(status.Id, out known))
            {
                known.UpdateFrom(status);
            }
            else
            {
                known = status;
                Vehicles.Add(status.Id, status);
            }
            CheckOutOfRange(known, DateTime.Now);

            foreach (var listArea in ListAreas())
            {
                listArea.ReportVehicle(known);
            }
            UpdateSummaries();
        }

        /// <summary>
        /// Marks vehicles not heard of within OutOfRangeTime as out of range and removes those not
        /// heard of within RemoveTime; called periodically.
        /// </summary>
        public void CheckTimeouts(DateTime now)
        {
            foreach (var vehicle in Vehicles.Values.ToList())
            {
                if (now - vehicle.LastStatusTime > GlobalConfig.RemoveTime)
                {
                    Vehicles.Remove(vehicle.Id);
                    foreach (var listArea in ListAreas())
                    {
                        listArea.RemoveVehicle(vehicle.Id);
                    }
                }
                else if (CheckOutOfRange(vehicle, now))
                {
                    foreach (var listArea in ListAreas())
                    {
                        listArea.ReportVehicle(vehicle);
                    }
                }
            }
            UpdateSummaries();
        }

        private bool CheckOutOfRange(VehicleStatus vehicle, DateTime now)
        {
            if (vehicle.MainStatus == MainVehicleStatus.OutOfRange || now - vehicle.LastStatusTime <= GlobalConfig.OutOfRangeTime)
                return false;
            vehicle.MainStatus = MainVehicleStatus.OutOfRange;
            vehicle.MainStatusSince = vehicle.LastStatusTime + GlobalConfig.OutOfRangeTime;
            return true;
        }

        private IEnumerable<VehicleListArea> ListAreas()
        {
            return ViewConfigs.SelectMany(view => view.Areas).OfType<VehicleListArea>();
        }

        private void UpdateSummaries()
        {
            foreach (var view in ViewConfigs)
            {
                foreach (var summaryArea in view.Areas.OfType<VehicleSummaryArea>())
                {
                    IEnumerable<VehicleStatus> vehicles = Vehicles.Values;
                    if (summaryArea.SummarizedAreaNames != null && summaryArea.SummarizedAreaNames.Count > 0)
                    {
                        vehicles = view.Areas.OfType<VehicleListArea>()
                            .Where(area => summaryArea.SummarizedAreaNames.Contains(area.Name))
                            .SelectMany(area => area.ShownVehicles.Values)
                            .Distinct();
                    }
                    summaryArea.AreasSummary = VehicleStatusSummary.Count(vehicles);
                }
            }
        }
    }
}
