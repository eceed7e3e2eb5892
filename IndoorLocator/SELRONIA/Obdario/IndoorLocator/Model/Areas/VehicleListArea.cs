using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Obdario.IndoorLocator.Model;

namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>
    /// An area listing vehicles: those its function shows, reported by its driver (when one is
    /// set) and placed at one of its access points (when a filter is set: full MAC addresses or
    /// prefixes). It raises VehicleAdded/VehicleRemoved/VehicleChange/VehiclesCleared as vehicles
    /// come, go or change, and keeps VehicleSummary up to date.
    /// </summary>
    public class VehicleListArea : Area
    {
        private VehicleStatusSummary _vehicleSummary = new VehicleStatusSummary { StatusCounts = VehicleStatusSummary.Count(new VehicleStatus[0]) };
        private bool _isHighlighted;

        public VehicleListFunction Function { get; set; } = VehicleListFunction.AllRangeOffOn;
        public bool OrderAlphabetically { get; set; }
        public int ColumnCount { get; set; } = 1;
        public FooterFunction FooterFunction { get; set; }
        public bool FooterWithStatusNames { get; set; }
        public Guid? DriverId { get; set; }
        public List<string> WifiAccessPointFilter { get; set; } = new List<string>();

        [XmlIgnore]
        public Driver Driver { get; set; }

        [XmlIgnore]
        public Dictionary<ModuleIdentification, VehicleStatus> ShownVehicles { get; } = new Dictionary<ModuleIdentification, VehicleStatus>();

        [XmlIgnore]
        public ObservableCollection<VehicleStatus> VehiclesForUi { get; } = new ObservableCollection<VehicleStatus>();

        [XmlIgnore]
        public VehicleStatusSummary VehicleSummary
        {
            get { return _vehicleSummary; }
            private set
            {
                _vehicleSummary = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Set while the area is picked out (e.g. it holds a searched vehicle).</summary>
        [XmlIgnore]
        public bool IsHighlighted
        {
            get { return _isHighlighted; }
            set
            {
                if (value == _isHighlighted) return;
                _isHighlighted = value;
                OnPropertyChanged();
            }
        }

        public event EventHandler<VehicleListEventArgs> VehicleAdded;
        public event EventHandler<VehicleListEventArgs> VehicleRemoved;
        public event EventHandler<VehicleListEventArgs> VehicleChange;
        public event EventHandler VehiclesCleared;

        /// <summary>Raises the change of the summary and the highlight, for views that attach late.</summary>
        public void TriggerUpdate()
        {
            OnPropertyChanged(nameof(VehicleSummary));
            OnPropertyChanged(nameof(IsHighlighted));
        }

        /// <summary>Whether the list shows the vehicle in its present status and place.</summary>
        public bool Shows(VehicleStatus status)
        {
            if (DriverId.HasValue && status.DriverId != DriverId.Value)
                return false;

            if (WifiAccessPointFilter != null && WifiAccessPointFilter.Count > 0)
            {
                var address = NormalizeMac(status.AccessPointAddress);
                if (address.Length == 0 || !WifiAccessPointFilter.Any(prefix => NormalizeMac(prefix).Length > 0 && address.StartsWith(NormalizeMac(prefix), StringComparison.Ordinal)))
                    return false;
            }

            switch (Function)
            {
                case VehicleListFunction.AllWithoutPanel:
                case VehicleListFunction.AllWithoutPanelAndCrash:
                    return status.MainStatus != MainVehicleStatus.OutOfRange;
                case VehicleListFunction.Off:
                    return status.SummaryStatus == SummaryStatusTypeEnum.Off;
                case VehicleListFunction.On:
                    return status.SummaryStatus == SummaryStatusTypeEnum.On;
                case VehicleListFunction.Driving:
                    return status.SummaryStatus == SummaryStatusTypeEnum.Driving;
                case VehicleListFunction.Crash:
                    return status.SummaryStatus == SummaryStatusTypeEnum.Crashed;
                case VehicleListFunction.OutOfRange:
                    return status.SummaryStatus == SummaryStatusTypeEnum.OutOfRange;
                default:
                    return true;
            }
        }

        /// <summary>Adds, changes or removes the vehicle as its new status says.</summary>
        public void ReportVehicle(VehicleStatus status)
        {
            bool shown = ShownVehicles.ContainsKey(status.Id);
            if (Shows(status))
            {
                if (shown)
                {
                    VehicleChange?.Invoke(this, new VehicleListEventArgs(status));
                }
                else
                {
                    ShownVehicles.Add(status.Id, status);
                    VehiclesForUi.Add(status);
                    VehicleAdded?.Invoke(this, new VehicleListEventArgs(status));
                }
            }
            else if (shown)
            {
                RemoveVehicle(status.Id);
                return;
            }
            UpdateSummary();
        }

        public void RemoveVehicle(ModuleIdentification id)
        {
            VehicleStatus status;
            if (!ShownVehicles.TryGetValue(id, out status))
                return;
            ShownVehicles.Remove(id);
            VehiclesForUi.Remove(status);
            VehicleRemoved?.Invoke(this, new VehicleListEventArgs(status));
            UpdateSummary();
        }

        public void ClearVehicles()
        {
            ShownVehicles.Clear();
            VehiclesForUi.Clear();
            VehiclesCleared?.Invoke(this, EventArgs.Empty);
            UpdateSummary();
        }

        private void UpdateSummary()
        {
            VehicleSummary = new VehicleStatusSummary { StatusCounts = VehicleStatusSummary.Count(ShownVehicles.Values) };
        }

        private static string NormalizeMac(string mac)
        {
            return mac == null ? string.Empty : new string(mac.Where(Uri.IsHexDigit).ToArray()).ToUpperInvariant();
        }
    }
}
