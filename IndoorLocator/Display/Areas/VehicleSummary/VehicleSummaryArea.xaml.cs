/*
 * Code-behind for the vehicle summary area. ViewModel casts DataContext with as, so it is null
 * when DataContext is unset or of another type. GlobalConfig reads through ViewModel, so it needs
 * a VehicleSummaryAreaViewModel as DataContext.
 */
using System.Diagnostics.CodeAnalysis;

using SELRONIA.Obdario.IndoorLocator.Model.Config;

using System.Windows;
using System.Windows.Controls;

using IndoorLocator.Display.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;

namespace IndoorLocator.Display.Areas.VehicleSummary
{
    /// <summary>
    /// Interaction logic for VehicleSummaryArea.xaml
    /// </summary>
    public partial class VehicleSummaryArea
    {
        public VehicleSummaryAreaViewModel ViewModel => DataContext as VehicleSummaryAreaViewModel;

        public GlobalConfig GlobalConfig
        {
            get
            {
                return ViewModel.GlobalConfig;
            }
        }

        [ExcludeFromCodeCoverage]
        public VehicleSummaryArea()
        {
            InitializeComponent();
        }
    }
}
