using System.Windows;

namespace SELRONIA.Obdario.EventDoku.AppConfig
{
    /// <summary>
    /// Interaction logic for ConnectionWindow.xaml: the start window. Once its view model has
    /// connected, the app configuration window opens in its place.
    /// </summary>
    public partial class ConnectionWindow : Window
    {
        public ConnectionWindow(ConnectionWindowViewModel viewModel)
        {
            DataContext = viewModel;
            InitializeComponent();
            viewModel.Connected += (sender, appConfigViewModel) =>
            {
                new MainWindow(appConfigViewModel).Show();
                Close();
            };
        }
    }
}
