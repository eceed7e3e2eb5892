using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using IndoorLocator.Connection;
using IndoorLocator.Display.Areas;
using IndoorLocator.Display.Areas.Image;
using IndoorLocator.Display.Areas.Polygon;
using IndoorLocator.Display.Areas.VehicleList;
using IndoorLocator.Display.Areas.VehicleSummary;
using IndoorLocator.Properties;
using IndoorLocator.Util;
using SELRONIA.Obdario.IndoorLocator.Model;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator
{
    /// <summary>
    /// View model of the main window: connects to MEKM, keeps the model (configuration, drivers,
    /// vehicles) up to date from what the connection reports, and shows the areas of the selected
    /// view. All model changes run on the window's dispatcher.
    /// </summary>
    public class MainWindowViewModel : INotifyPropertyChanged
    {
        private readonly Dispatcher _dispatcher;
        private readonly MekmConnection _connection;
        private readonly DispatcherTimer _timeoutTimer;
        private readonly List<KeyValuePair<Area, AreaBaseViewModel>> _areaModels = new List<KeyValuePair<Area, AreaBaseViewModel>>();
        private ViewConfig _selectedView;
        private bool _configLocked;
        private string _connectionStatus = Resources.Status_Starting;
        private Size _viewSize;

        public MainWindowViewModel(string instanceId, bool configLocked)
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
            _configLocked = configLocked;
            Model.ResetConfiguration();

            _connection = new MekmConnection(Settings.Default.MekmHost, Settings.Default.MekmPort,
                "IndoorLocator-" + instanceId + "-" + Environment.MachineName);
            _connection.StateChanged += (sender, state) => InUiThread(() => UpdateConnectionStatus(state));
            _connection.ConfigReceived += (sender, xml) => InUiThread(() => LoadConfig(xml));
            _connection.DriverEventReceived += (sender, evt) => InUiThread(() => Model.ReportDriverStatus(evt));
            _connection.ModuleStatusReceived += (sender, evt) => InUiThread(() =>
                Model.ReportVehicleStatus(VehicleStatus.FromModuleStatusEvent(evt, Model.GlobalConfig.WifiPositionStrategy)));

            _timeoutTimer = new DispatcherTimer(TimeSpan.FromSeconds(5), DispatcherPriority.Background,
                (sender, args) => Model.CheckTimeouts(DateTime.Now), _dispatcher);

            SettingsCommand = new RelayCommand(o => ShowSettings(), o => !ConfigLocked && _connection.IsConnected);
            HelpCommand = new RelayCommand(o => HelpUtil.OpenHelp());
            ExitCommand = new RelayCommand(o => Application.Current.Shutdown());
        }

        public RootModel Model { get; } = new RootModel();

        public ObservableCollection<ViewConfig> Views { get; } = new ObservableCollection<ViewConfig>();

        /// <summary>The view models of the areas of the selected view, in the order of its areas.</summary>
        public ObservableCollection<AreaBaseViewModel> Areas { get; } = new ObservableCollection<AreaBaseViewModel>();

        /// <summary>The list areas of the selected view, for the side bar.</summary>
        public ObservableCollection<VehicleListAreaViewModel> ListAreas { get; } = new ObservableCollection<VehicleListAreaViewModel>();

        public ICommand SettingsCommand { get; }
        public ICommand HelpCommand { get; }
        public ICommand ExitCommand { get; }

        public ViewConfig SelectedView
        {
            get { return _selectedView; }
            set
            {
                if (Equals(value, _selectedView)) return;
                _selectedView = value;
                OnPropertyChanged();
                BuildAreas();
            }
        }

        /// <summary>Set by "-C true": the configuration may not be changed here.</summary>
        public bool ConfigLocked
        {
            get { return _configLocked; }
            set
            {
                if (value == _configLocked) return;
                _configLocked = value;
                OnPropertyChanged();
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public string ConnectionStatus
        {
            get { return _connectionStatus; }
            private set
            {
                if (value == _connectionStatus) return;
                _connectionStatus = value;
                OnPropertyChanged();
            }
        }

        public System.Windows.Media.Brush Background => DrawingColorToBrushConverter.ToBrush(Model.GlobalConfig.BackgroundColor);

        public void Start()
        {
            _connection.Start();
            _timeoutTimer.Start();
        }

        public void Stop()
        {
            _timeoutTimer.Stop();
            _connection.Stop();
        }

        /// <summary>Places the areas in a view of the given size (their positions are insets in percent).</summary>
        public void LayoutAreas(Size viewSize)
        {
            _viewSize = viewSize;
            var converter = new AreaPositionToThicknessConverter { CanvasWidth = viewSize.Width, CanvasHeight = viewSize.Height };
            foreach (var entry in _areaModels)
            {
                entry.Value.Margin = (Thickness)converter.Convert(entry.Key.Position, typeof(Thickness), null, null);
            }
        }

        private void InUiThread(Action action)
        {
            _dispatcher.BeginInvoke(action);
        }

        private void UpdateConnectionStatus(ConnectionState state)
        {
            switch (state)
            {
                case ConnectionState.Connected:
                    ConnectionStatus = Resources.Status_Connected;
                    break;
                case ConnectionState.Starting:
                    ConnectionStatus = Resources.Status_Starting;
                    break;
                case ConnectionState.Error:
                    ConnectionStatus = Resources.Status_Error + ": " + _connection.LastError;
                    break;
                default:
                    ConnectionStatus = Resources.Status_Disconnected;
                    break;
            }
            CommandManager.InvalidateRequerySuggested();
        }

        private void LoadConfig(string configXml)
        {
            try
            {
                Model.LoadConfigFromString(configXml);
            }
            catch (ArgumentException exc)
            {
                MessageBox.Show(Resources.ErrorLoadingConfig + "\n" + exc.Message);
                return;
            }

            var selectedName = SelectedView?.Name;
            Views.Clear();
            foreach (var view in Model.ViewConfigs)
            {
                Views.Add(view);
            }
            _selectedView = null;
            SelectedView = Views.FirstOrDefault(view => view.Name == selectedName) ?? Views.FirstOrDefault();
            OnPropertyChanged(nameof(Background));
        }

        private void BuildAreas()
        {
            Areas.Clear();
            ListAreas.Clear();
            _areaModels.Clear();
            if (SelectedView == null)
                return;

            var globalConfig = Model.GlobalConfig;
            foreach (var area in SelectedView.Areas)
            {
                AreaBaseViewModel viewModel;
                if (area is SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleListArea listArea)
                {
                    var listViewModel = new VehicleListAreaViewModel(listArea, globalConfig);
                    ListAreas.Add(listViewModel);
                    viewModel = listViewModel;
                }
                else if (area is SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleSummaryArea summaryArea)
                {
                    viewModel = new VehicleSummaryAreaViewModel(summaryArea, globalConfig);
                }
                else if (area is ImageArea imageArea)
                {
                    viewModel = new ImageAreaViewModel(imageArea, globalConfig);
                }
                else if (area is SELRONIA.Obdario.IndoorLocator.Model.Areas.PolygonArea polygonArea)
                {
                    viewModel = new PolygonAreaViewModel(polygonArea, globalConfig);
                }
                else
                {
                    continue;
                }
                _areaModels.Add(new KeyValuePair<Area, AreaBaseViewModel>(area, viewModel));
                Areas.Add(viewModel);
            }
            LayoutAreas(_viewSize);
        }

        /// <summary>Edits the global settings and sends the changed configuration to MEKM, which stores it and sends it back.</summary>
        private async void ShowSettings()
        {
            using (var settingsWindow = new Setup.SettingsWindow { Config = Model.GlobalConfig })
            {
                if (settingsWindow.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }
            try
            {
                await _connection.PublishConfig(Model.GetConfigAsString());
            }
            catch (InvalidOperationException exc)
            {
                MessageBox.Show(Resources.NotConnected + "\n" + exc.Message);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
