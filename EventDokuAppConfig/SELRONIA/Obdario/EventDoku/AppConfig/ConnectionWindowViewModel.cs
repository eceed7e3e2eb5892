using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using EventDokuAppConfig.Annotations;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace SELRONIA.Obdario.EventDoku.AppConfig
{
    /// <summary>
    /// View model of ConnectionWindow: the address of the EvroLin web API. Connect loads the
    /// software users from it; when that succeeds the app configuration view model is made
    /// (AppConfigWindowViewModel.Instance) and Connected is raised, else the error is shown.
    /// </summary>
    public class ConnectionWindowViewModel : INotifyPropertyChanged
    {
        private string _serverAddress = "http://localhost";
        private string _errorMessage;
        private bool _isConnecting;

        public ConnectionWindowViewModel()
        {
            ConnectCommand = new EventDokuAppConfig.Util.RelayCommand(Connect,
                args => !IsConnecting && !string.IsNullOrWhiteSpace(ServerAddress));
        }

        /// <summary>Raised with the app configuration view model once the API answered.</summary>
        public event EventHandler<AppConfigWindowViewModel> Connected;

        public ICommand ConnectCommand { get; }

        public string ServerAddress
        {
            get { return _serverAddress; }
            set
            {
                if (value == _serverAddress) return;
                _serverAddress = value;
                OnPropertyChanged();
            }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (value == _errorMessage) return;
                _errorMessage = value;
                OnPropertyChanged();
            }
        }

        public bool IsConnecting
        {
            get { return _isConnecting; }
            set
            {
                if (value == _isConnecting) return;
                _isConnecting = value;
                OnPropertyChanged();
            }
        }

        private async void Connect(object param)
        {
            IsConnecting = true;
            ErrorMessage = null;
            try
            {
                var basePath = ServerAddress.Trim();
                if (!Uri.IsWellFormedUriString(basePath, UriKind.Absolute))
                {
                    ErrorMessage = "Ungültige Adresse: " + basePath;
                    return;
                }

                List<SoftwareUser> users = await new EventDokuClient(basePath).LoadSoftwareUsers();

                var appConfigViewModel = new AppConfigWindowViewModel
                {
                    EventDokuApiBasePath = basePath,
                    MekmUsers = users
                };
                AppConfigWindowViewModel.Instance = appConfigViewModel;
                Connected?.Invoke(this, appConfigViewModel);
            }
            catch (ApiException exc)
            {
                ErrorMessage = "Fehler bei Kommunikation: " + exc.Message;
            }
            finally
            {
                IsConnecting = false;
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
