/*
 * View model for one vehicle list entry. It wraps a VehicleStatus, forwards that model's change
 * events, computes display names, and animates the entry's position and fade. Each Update call
 * moves Position part of the way toward DesiredLeft and DesiredTop. SetEvent records an Add or
 * Remove with a timestamp, after which Opacity ramps linearly over BlendInTimeInMs.
 * IsRemoveFadeoutComplete reports when a removed entry has fully faded out.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using IndoorLocator.Properties;
using SELRONIA.Obdario.IndoorLocator.Model;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.VehicleList
{
    public class VehicleListEntryViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Length of both the fade-in and the fade-out. Opacity divides the elapsed milliseconds by
        /// this value.
        /// </summary>
        internal static readonly int BlendInTimeInMs = 1000;

        DateTime _eventTime;
        VehicleItemEventType _eventType;
        Thickness _position;
        VehicleStatus _statusModel;
        public GlobalConfig GlobalConfig { get; }

        public VehicleListEntryViewModel(VehicleStatus statusModel, GlobalConfig globalConfig)
        {
            StatusModel = statusModel;
            GlobalConfig = globalConfig;
        }

        public VehicleStatus StatusModel
        {
            get { return _statusModel; }
            set
            {
                if (Equals(value, _statusModel)) return;
                // The old status model is unsubscribed so its changes no longer reach this entry.
                if (_statusModel != null)
                {
                    _statusModel.PropertyChanged -= _statusModel_PropertyChanged;
                }
                _statusModel = value;
                OnPropertyChanged();
                // VehicleName and DriverName are derived from StatusModel, so both are announced
                // as changed too.
                OnPropertyChanged("VehicleName");
                OnPropertyChanged("DriverName");
                if (_statusModel != null)
                {
                    _statusModel.PropertyChanged += _statusModel_PropertyChanged;
                }
            }
        }

        private void _statusModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change on the status model is reported only as a change of StatusModel as a
            // whole. VehicleName and DriverName are not raised again here.
            OnPropertyChanged("StatusModel");
        }

        public string VehicleName
        {
            get
            {
                // Falls back to RemoteAddress when DisplayName is null or empty.
                if (string.IsNullOrEmpty(StatusModel.DisplayName))
                {
                    return StatusModel.RemoteAddress;
                }
                else
                {
                    return StatusModel.DisplayName;
                }
            }
        }

        public string DriverName
        {
            get
            {
                // Returns null when the config turns off driver person names.
                if (!GlobalConfig.ShowDriverPersonNames)
                    return null;

                return StatusModel.DriverName;
            }
        }

        public Thickness Position
        {
            get { return _position; }
            set
            {
                if (Equals(value, _position)) return;
                _position = value;
                OnPropertyChanged();
            }
        }

        public float DesiredTop { get; set; }

        public float DesiredLeft { get; set; }

        public float AlphaMultiplier { get; set; }

        internal float Opacity
        {
            get
            {
                // With no Add or Remove recorded, the entry is fully opaque.
                switch (_eventType)
                {
                    case VehicleItemEventType.Add:
                        // 250 ms after Add gives 0.25. From 1000 ms on, the value is clamped to 1.
                        float opacity = (float)(DateTime.Now - _eventTime).TotalMilliseconds / BlendInTimeInMs;
                        if (opacity > 1.0f)
                            opacity = 1.0f;
                        return opacity;

                    case VehicleItemEventType.Remove:
                        // 250 ms after Remove gives 0.75. From 1000 ms on, the value is clamped to
                        // 0.
                        float opacityRemove = 1.0f - (float)(DateTime.Now - _eventTime).TotalMilliseconds / BlendInTimeInMs;
                        if (opacityRemove < 0.0f)
                            opacityRemove = 0.0f;
                        return opacityRemove;
                }
                return 1.0f;
            }
        }

        public bool IsRemoveFadeoutComplete
        {
            get
            {
                // True only once a Remove has been recorded and at least BlendInTimeInMs has
                // elapsed since then.
                return _eventType == VehicleItemEventType.Remove && Opacity <= 0.0f;
            }
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        internal void Update()
        {
            // Each call closes 10% of the remaining gap. For example, Top 0 with DesiredTop 100
            // becomes 10, then 19, then 27.1. Right and bottom stay 0.
            var yDelta = DesiredTop - Position.Top;
            var xDelta = DesiredLeft - Position.Left;

            Position = new Thickness(
                Position.Left + xDelta * 0.1f,
                Position.Top + yDelta * 0.1f,
                0, 
                0);
        }

        internal void StartRemove()
        {
            SetEvent(VehicleItemEventType.Remove);
        }

        internal void SetEvent(VehicleItemEventType type)
        {
            // The timestamp starts the fade clock, and calling again restarts it.
            _eventTime = DateTime.Now;
            _eventType = type;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
