using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using RzDrivers;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;

namespace SELRONIA.Obdario.IndoorLocator.Model
{
    /// <summary>
    /// The last status of one vehicle (module). One instance stands for a vehicle for as long as it
    /// is known; new reports are copied into it (UpdateFrom), so every view bound to it sees them.
    /// </summary>
    public class VehicleStatus : INotifyPropertyChanged
    {
        private string _displayName;
        private string _driverName;
        private string _remoteAddress;
        private byte _status;
        private MainVehicleStatus _mainStatus;
        private DateTime _mainStatusSince;
        private DateTime _lastStatusTime;
        private string _accessPointAddress;
        private string[] _mekmStatusIcons;

        public ModuleIdentification Id { get; set; }

        /// <summary>The driver (panel) that reported the vehicle last.</summary>
        public Guid DriverId { get; set; }

        public string DisplayName
        {
            get { return _displayName; }
            set { Set(ref _displayName, value); }
        }

        public string DriverName
        {
            get { return _driverName; }
            set { Set(ref _driverName, value); }
        }

        public string RemoteAddress
        {
            get { return _remoteAddress; }
            set { Set(ref _remoteAddress, value); }
        }

        /// <summary>The module's status byte (seated, logged on, crash, effective on ...).</summary>
        public byte Status
        {
            get { return _status; }
            set
            {
                if (Set(ref _status, value))
                {
                    OnPropertyChanged(nameof(IsLoggedOn));
                    OnPropertyChanged(nameof(SummaryStatus));
                }
            }
        }

        public MainVehicleStatus MainStatus
        {
            get { return _mainStatus; }
            set
            {
                if (Set(ref _mainStatus, value))
                {
                    OnPropertyChanged(nameof(SummaryStatus));
                }
            }
        }

        public DateTime MainStatusSince
        {
            get { return _mainStatusSince; }
            set { Set(ref _mainStatusSince, value); }
        }

        public DateTime LastStatusTime
        {
            get { return _lastStatusTime; }
            set { Set(ref _lastStatusTime, value); }
        }

        /// <summary>MAC address of the access point the vehicle is placed at (see GlobalConfig.WifiPositionStrategy).</summary>
        public string AccessPointAddress
        {
            get { return _accessPointAddress; }
            set { Set(ref _accessPointAddress, value); }
        }

        public string[] MekmStatusIcons
        {
            get { return _mekmStatusIcons; }
            set { Set(ref _mekmStatusIcons, value); }
        }

        public bool IsLoggedOn => new ModuleStatus(Status).IsLoggedOn;

        /// <summary>The status the footers count the vehicle under.</summary>
        public SummaryStatusTypeEnum SummaryStatus
        {
            get
            {
                switch (MainStatus)
                {
                    case MainVehicleStatus.OutOfRange:
                        return SummaryStatusTypeEnum.OutOfRange;
                    case MainVehicleStatus.Crash:
                        return SummaryStatusTypeEnum.Crashed;
                    case MainVehicleStatus.Driving:
                        return new ModuleStatus(Status).IsEffectiveOnOn ? SummaryStatusTypeEnum.Driving : SummaryStatusTypeEnum.On;
                    default:
                        return SummaryStatusTypeEnum.Off;
                }
            }
        }

        /// <summary>Crash (any crash bit), driving (logged on) or off, from the module's status byte.</summary>
        public static MainVehicleStatus ExtractMainStatus(byte status)
        {
            var moduleStatus = new ModuleStatus(status);
            if (moduleStatus.IsCrash || moduleStatus.IsCrashActive || moduleStatus.IsCrashPassive)
                return MainVehicleStatus.Crash;
            return moduleStatus.IsLoggedOn ? MainVehicleStatus.Driving : MainVehicleStatus.Off;
        }

        /// <summary>
        /// The status of a module status event. The vehicle is placed at the access point it is
        /// connected to (strategy 1) or at the one of the strongest signal of its scan (strategy 2).
        /// </summary>
        public static VehicleStatus FromModuleStatusEvent(ModuleStatusEvent evt, int wifiPositionStrategy)
        {
            string accessPoint = evt.WifiAccessPointAddress;
            if (wifiPositionStrategy == 2 && evt.WifiScanEntries != null && evt.WifiScanEntries.Count > 0)
            {
                accessPoint = evt.WifiScanEntries.OrderByDescending(entry => entry.SignalStrengthInDb).First().AccessPointMacAddress;
            }

            return new VehicleStatus
            {
                Id = evt.ModuleId,
                DriverId = evt.DriverId,
                DisplayName = evt.VehicleName,
                DriverName = evt.DriverName,
                RemoteAddress = evt.RemoteAddress,
                Status = evt.Status,
                MainStatus = ExtractMainStatus(evt.Status),
                MainStatusSince = evt.MainStatusSinceTime.ToLocalTime(),
                LastStatusTime = evt.LastStatusTime.ToLocalTime(),
                AccessPointAddress = accessPoint,
                MekmStatusIcons = evt.MekmStatusIcons?.ToArray()
            };
        }

        /// <summary>Copies a newer report of the same vehicle into this instance.</summary>
        public void UpdateFrom(VehicleStatus other)
        {
            DriverId = other.DriverId;
            DisplayName = other.DisplayName;
            DriverName = other.DriverName;
            RemoteAddress = other.RemoteAddress;
            Status = other.Status;
            MainStatus = other.MainStatus;
            MainStatusSince = other.MainStatusSince;
            LastStatusTime = other.LastStatusTime;
            AccessPointAddress = other.AccessPointAddress;
            MekmStatusIcons = other.MekmStatusIcons;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
