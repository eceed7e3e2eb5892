/*
 * Code-behind for one vehicle list row. The constructor keeps the view model, loads the XAML and
 * then sets the view model as DataContext so the bindings resolve against it. VehicleId reads the
 * identifier through the view model's status model.
 */
using System.Diagnostics.CodeAnalysis;
using SELRONIA.Easykey.IndoorLocator.Events;

namespace IndoorLocator.Display.Areas.VehicleList
{
    /// <summary>
    /// Interaction logic for VehicleListEntry.xaml
    /// </summary>
    public partial class VehicleListEntry
    {
        public VehicleListEntryViewModel ViewModel;
        public ModuleIdentification VehicleId
        {
            get { return ViewModel.StatusModel.Id; }
        }

        [ExcludeFromCodeCoverage]
        public VehicleListEntry(VehicleListEntryViewModel viewModel)
        {
            ViewModel = viewModel;
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
