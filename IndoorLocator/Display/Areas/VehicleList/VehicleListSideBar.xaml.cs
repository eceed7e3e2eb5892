/*
 * Code-behind for the vehicle list sidebar. Its constructor only loads the XAML-defined content
 * and holds no other logic.
 */
using SELRONIA.Obdario.IndoorLocator.Model.Config;

using System.Windows;
using System.Windows.Controls;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.VehicleList
{
    /// <summary>
    /// Interaction logic for VehicleListSideBar.xaml
    /// </summary>
    public partial class VehicleListSideBar
    {
        public VehicleListSideBar()
        {
            InitializeComponent();
        }
    }
}
