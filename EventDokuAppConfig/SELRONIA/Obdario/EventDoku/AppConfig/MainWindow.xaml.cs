/*
 * Defines the main window, which takes its view model from the caller, and the row models for apps
 * and crashes. AppViewModel is a plain data holder built by EventDokuClient.LoadApps.
 * CrashViewModel notifies changes and carries per-row commands that call the service through a new
 * EventDokuClient, using the base path of AppConfigWindowViewModel.Instance.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using EventDokuAppConfig.Annotations;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace SELRONIA.Obdario.EventDoku.AppConfig
{
    /// <summary>
    /// Interaction logic for AppConfigWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow(AppConfigWindowViewModel viewModel)
        {
            // Setting the DataContext before InitializeComponent lets bindings declared in XAML
            // resolve against the view model as soon as they are created.
            DataContext = viewModel;
            InitializeComponent();
        }
    }

    public class AppViewModel
    {
        public string Imei { get; set; }

        public string UserName { get; set; }

        public bool IsAuthorized { get; set; }

        /// <summary>
        /// Check mark when authorized, cross otherwise.
        /// </summary>
        public string IsAuthorizedSymbol => IsAuthorized ? "✓" : "×";

        public System.Guid? MekmUserId { get; set; }
    }

    public class CrashViewModel : INotifyPropertyChanged
    {
        public string Id { get; set; }
        public System.DateTime CrashTime { get; set; }
        public string CrashType { get; set; }
        public string DriverName { get; set; }

        /// <summary>
        /// Processor and ProcessingTime notify changes because UnassignCrash clears them on an
        /// existing row; the other properties are only set when the row is built.
        /// </summary>
        private string _processor;
        public string Processor
        {
            get { return _processor; }
            set
            {
                if (value == _processor) return;
                _processor = value;
                OnPropertyChanged();
            }
        }

        private System.DateTime? _processingTime;
        public System.DateTime? ProcessingTime
        {
            get { return _processingTime; }
            set
            {
                if (value == _processingTime) return;
                _processingTime = value;
                OnPropertyChanged();
            }
        }

        public string Location { get; set; }

        public Crash.StatusEnum? Status { get; set; }

        public string VehicleName { get; set; }

        public System.Windows.Input.ICommand UnassignCrashCommand { get; }
        public System.Windows.Input.ICommand DeleteCrashCommand { get; }

        public event PropertyChangedEventHandler PropertyChanged;


        public CrashViewModel()
        {
            // Unassigning is only offered while a processor is set.
            UnassignCrashCommand = new EventDokuAppConfig.Util.RelayCommand(UnassignCrash, args => Processor != null);
            DeleteCrashCommand = new EventDokuAppConfig.Util.RelayCommand(DeleteCrash);
        }

        private async void UnassignCrash(object obj)
        {
            try
            {
                var api = new EventDokuClient(AppConfigWindowViewModel.Instance.EventDokuApiBasePath);

                // The local fields are cleared only after the service call succeeds, so a failed
                // call leaves the row showing the old assignment.
                await api.UnassignCrash(Id);
                Processor = null;
                ProcessingTime = null;
            }
            catch (ApiException exc)
            {
                MessageBox.Show("Fehler bei Kommunikations: " + exc);
            }
        }

        private async void DeleteCrash(object obj)
        {
            try
            {
                var api = new EventDokuClient(AppConfigWindowViewModel.Instance.EventDokuApiBasePath);
                await api.DeleteCrash(Id);
                // Rather than removing itself, the row asks the shared window view model to reload
                // the whole crash list.
                AppConfigWindowViewModel.Instance.RefreshCrashes(obj);
            }
            catch (ApiException exc)
            {
                MessageBox.Show("Fehler bei Kommunikations: " + exc);
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
