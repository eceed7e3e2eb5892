/*
 * Code-behind for a single sidebar entry whose constructor only loads the XAML. It sets no
 * DataContext, so its bindings use whatever DataContext it inherits from its container.
 */
using System.Diagnostics.CodeAnalysis;

using SELRONIA.Obdario.IndoorLocator.Model.Config;

using System.Windows;
using System.Windows.Controls;
using IndoorLocator.Display.Areas.VehicleList;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.VehicleList
{
    /// <summary>
    /// Interaction logic for VehicleListSideBarEntry.xaml
    /// </summary>
    public partial class VehicleListSideBarEntry
    {
        [ExcludeFromCodeCoverage]
        public VehicleListSideBarEntry()
        {
            InitializeComponent();
        }
    }
}
