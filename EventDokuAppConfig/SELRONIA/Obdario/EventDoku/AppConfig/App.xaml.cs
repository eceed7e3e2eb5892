/*
 * Starts the application by creating a connection window with a fresh view model and showing it
 * during construction.
 */
using System.Windows;
using System.Windows.Threading;

namespace SELRONIA.Obdario.EventDoku.AppConfig
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        public App()
        {
            var connectionWindow = new ConnectionWindow(new ConnectionWindowViewModel());
            connectionWindow.Show();
        }
    }
}
