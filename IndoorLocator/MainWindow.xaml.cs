using System;
using System.Windows;

namespace IndoorLocator
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml: starts the connection when shown, stops it when
    /// closed, and lays the areas out whenever the view's size changes.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow(MainWindowViewModel viewModel)
        {
            ViewModel = viewModel;
            DataContext = viewModel;
            InitializeComponent();
        }

        public MainWindowViewModel ViewModel { get; }

        private void MainWindow_OnLoaded(object sender, RoutedEventArgs e)
        {
            ViewModel.LayoutAreas(new Size(AreaHost.ActualWidth, AreaHost.ActualHeight));
            ViewModel.Start();
        }

        private void MainWindow_OnClosed(object sender, EventArgs e)
        {
            ViewModel.Stop();
        }

        private void AreaHost_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            ViewModel.LayoutAreas(e.NewSize);
        }
    }
}
