/*
 * Holds the state of the configuration window for registered apps and crash reports, and talks to
 * the service through a new EventDokuClient for each action, using EventDokuApiBasePath as its
 * address. Selecting a tab loads its data: the constructor subscribes to its own PropertyChanged
 * event, so setting IsAppsTabSelected or IsCrashesTabSelected to true starts RefreshApps or
 * RefreshCrashes. Each refresh first sets its list to null and replaces it once the call returns.
 * Save and delete act on SelectedApp and then reload the apps. Communication errors of type
 * ApiException are shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using EventDokuAppConfig.Annotations;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace SELRONIA.Obdario.EventDoku.AppConfig
{
    public class AppConfigWindowViewModel : INotifyPropertyChanged
    {
        public string EventDokuApiBasePath { get; set; }

        private List<SoftwareUser> _mekmUsers;
        /// <summary>
        /// Also raises a change for HasMekmUsers, since that value is derived from this list.
        /// </summary>
        public List<SoftwareUser> MekmUsers
        {
            get { return _mekmUsers; }
            set
            {
                if (Equals(value, _mekmUsers)) return;
                _mekmUsers = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(HasMekmUsers));
            }
        }
        /// <summary>
        /// False when the list is null or empty; the lifted comparison with a null count yields
        /// false.
        /// </summary>
        public bool HasMekmUsers => MekmUsers?.Count > 0;


        private List<AppViewModel> _apps;
        private AppViewModel _selectedApp;
        public List<AppViewModel> Apps
        {
            get { return _apps; }
            set
            {
                if (Equals(value, _apps)) return;
                _apps = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Also notifies IsAppSelected, because that value is derived from this one.
        /// </summary>
        public AppViewModel SelectedApp
        {
            get { return _selectedApp; }
            set
            {
                if (Equals(value, _selectedApp)) return;
                _selectedApp = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsAppSelected));
            }
        }
        public bool IsAppSelected => SelectedApp != null;

        private List<CrashViewModel> _crashes;
        
        public List<CrashViewModel> Crashes
        {
            get { return _crashes; }
            set
            {
                if (Equals(value, _crashes)) return;
                _crashes = value;
                OnPropertyChanged();
            }
        }

        private CrashViewModel _selectedCrash;
        public CrashViewModel SelectedCrash
        {
            get { return _selectedCrash; }
            set
            {
                if (Equals(value, _selectedCrash)) return;
                _selectedCrash = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsCrashSelected));
            }
        }
        public bool IsCrashSelected => SelectedCrash != null;

        private bool _isAppsTabSelected;
        /// <summary>
        /// Unlike the other setters, this one has no equality check, so assigning true again raises
        /// the event again and starts another apps refresh.
        /// </summary>
        public bool IsAppsTabSelected
        {
            get { return _isAppsTabSelected; }
            set
            {
                _isAppsTabSelected = value;
                OnPropertyChanged();
            }
        }

        private bool _isCrashesTabSelected;
        public bool IsCrashesTabSelected
        {
            get { return _isCrashesTabSelected; }
            set
            {
                if (value == _isCrashesTabSelected) return;
                _isCrashesTabSelected = value;
                OnPropertyChanged();
            }
        }


        public ICommand RefreshAppsCommand { get; }
        public ICommand SaveAppCommand { get; }
        public ICommand DeleteAppCommand { get; }
        public ICommand RefreshCrashesCommand { get; }

        /// <summary>
        /// Shared instance that each CrashViewModel command reads for the base path and for
        /// reloading crashes; it must be assigned before those commands run.
        /// </summary>
        public static AppConfigWindowViewModel Instance { get; set; }

        public AppConfigWindowViewModel()
        {
            // Save and Delete can only execute while an app is selected, because SaveApp and
            // DeleteApp read SelectedApp without a null check.
            RefreshAppsCommand = new EventDokuAppConfig.Util.RelayCommand(RefreshApps);
            SaveAppCommand = new EventDokuAppConfig.Util.RelayCommand(SaveApp, args => SelectedApp != null);
            DeleteAppCommand = new EventDokuAppConfig.Util.RelayCommand(DeleteApp, args => SelectedApp != null);
            RefreshCrashesCommand = new EventDokuAppConfig.Util.RelayCommand(RefreshCrashes);

            // Listening to its own notifications turns tab selection into data loading, which the
            // handler below carries out.
            PropertyChanged += AppConfigWindowViewModel_PropertyChanged;
        }

        private void AppConfigWindowViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a switch to true loads data; deselecting a tab leaves its list unchanged.
            if (e.PropertyName == nameof(IsAppsTabSelected))
            {
                if (IsAppsTabSelected)
                {
                    RefreshApps(null);
                }
            }
            else if (e.PropertyName == nameof(IsCrashesTabSelected))
            {
                if (IsCrashesTabSelected)
                {
                    RefreshCrashes(null);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private async void RefreshApps(object param)
        {
            // Clearing the list first leaves it empty while loading, and keeps it null if the call
            // fails.
            Apps = null;

            try
            {
                var api = new EventDokuClient(EventDokuApiBasePath);
                var apps = await api.LoadApps();
                Apps = apps;
            }
            catch (ApiException exc)
            {
                MessageBox.Show("Fehler bei Kommunikation: " + exc);
            }
        }

        private async void SaveApp(object param)
        {
            try
            {
                var api = new EventDokuClient(EventDokuApiBasePath);
                // Converts the nullable Guid to its string form, or to null when unset, because
                // the service model takes the user id as a string.
                var appToSave = new IO.Swagger.Model.App(SelectedApp.Imei, SelectedApp.UserName, SelectedApp.IsAuthorized,
                    SelectedApp.MekmUserId.HasValue ? SelectedApp.MekmUserId.ToString() : null);
                await api.SaveApp(SelectedApp.Imei, appToSave);
                // Reloads the list so the table reflects what the service stored.
                RefreshApps(param);
            }
            catch (ApiException exc)
            {
                MessageBox.Show("Fehler bei Kommunikation: " + exc);
            }
        }

        private async void DeleteApp(object param)
        {
            try
            {
                var api = new EventDokuClient(EventDokuApiBasePath);
                await api.DeleteApp(SelectedApp.Imei);
                // Clearing the selection before reloading makes the Save and Delete predicates
                // false, since the deleted app no longer exists.
                SelectedApp = null;
                RefreshApps(param);
            }
            catch (ApiException exc)
            {
                MessageBox.Show("Fehler bei Kommunikation: " + exc);
            }
        }

        /// <summary>
        /// Public so that CrashViewModel can reload the list through Instance after deleting a
        /// crash.
        /// </summary>
        public async void RefreshCrashes(object obj)
        {
            Crashes = null;

            try
            {
                var api = new EventDokuClient(EventDokuApiBasePath);
                var crashes = await api.LoadCrashes();
                Crashes = crashes;
            }
            catch (ApiException exc)
            {
                MessageBox.Show("Fehler bei Kommunikations: " + exc);
            }
        }
    }
}
