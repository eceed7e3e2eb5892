/*
 * View model for a vehicle list area: it wraps the area model and exposes its vehicles, per-status
 * counts, header text and a footer, plus visibility and error flags for binding. The constructor
 * installs VehicleSorter as the custom sort on the default view of the model's vehicles and builds
 * the footer. It also subscribes to the model's property changes, so a new vehicle summary is
 * pushed to the footer and every count property is re-announced, while highlighting drives
 * VehiclesVisibility.
 */
namespace IndoorLocator.Display.Areas.VehicleList
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Data;
    using System.Windows.Input;
    using IndoorLocator.Display.Areas;
    using IndoorLocator.Display.Areas.VehicleSummary;
    using SELRONIA.Obdario.IndoorLocator.Model;
    using SELRONIA.Obdario.IndoorLocator.Model.Areas;
    using SELRONIA.Obdario.IndoorLocator.Model.Config;

    using IndoorLocator.Util;

    public class VehicleListAreaViewModel : AreaViewModel
    {
        private bool _vehiclesVisibility;

        public ICommand ToggleVisibilityCommand { get; private set; }

        /// <summary>
        /// Casts the inherited AreaModel, so it throws InvalidCastException if that holds a
        /// different type.
        /// </summary>
        public new SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleListArea AreaModel => (SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleListArea)base.AreaModel;

        public ObservableCollection<VehicleStatus> Vehicles => this.AreaModel.VehiclesForUi;

        /// <summary>
        /// Raises PropertyChanged only on a real change; it is also set from the model's
        /// IsHighlighted.
        /// </summary>
        public bool VehiclesVisibility
        {
            get
            {
                return this._vehiclesVisibility;
            }
            set
            {
                if (this._vehiclesVisibility != value)
                {
                    this._vehiclesVisibility = value;
                    this.OnPropertyChanged("VehiclesVisibility");
                }
            }
        }

        public VehicleListAreaViewModel(SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleListArea listAreaModel, GlobalConfig globalConfig)
        {
            this.areaModel_ = listAreaModel;
            this.GlobalConfig = globalConfig;
            ((ListCollectionView)CollectionViewSource.GetDefaultView(listAreaModel.VehiclesForUi)).CustomSort = new VehicleSorter();

            this.Footer = new ColorizedFooterViewModel
            {
                GlobalConfig = globalConfig,
                Function = listAreaModel.FooterFunction,
                ShowStatusNames = listAreaModel.FooterWithStatusNames
            };
            // Attached before TriggerUpdate is called, so any change notification raised by that
            // call is already handled here.
            this.AreaModel.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "VehicleSummary")
                {
                    // The count properties read the summary on each get, so re-announcing them
                    // makes bindings fetch the new values; HasCrash follows CrashCount.
                    this.Footer.StatusSummary = this.AreaModel.VehicleSummary;
                    this.OnPropertyChanged("OnCount");
                    this.OnPropertyChanged("OffCount");
                    this.OnPropertyChanged("CrashCount");
                    this.OnPropertyChanged("DrivingCount");
                    this.OnPropertyChanged("OutOfRangeCount");
                    this.OnPropertyChanged("TotalCount");
                    this.OnPropertyChanged("HasCrash");
                }

                if (args.PropertyName == "IsHighlighted")
                {
                    this.VehiclesVisibility = this.AreaModel.IsHighlighted;
                }
            };
            this.AreaModel.TriggerUpdate();

            this.ToggleVisibilityCommand = new RelayCommand(o => this.ToggleVisibility());
        }

        /// <summary>
        /// Prefers the area name, then the driver's name; null when neither is set.
        /// </summary>
        public string HeaderContent
        {
            get
            {
                string headerContent = null;
                if (this.AreaModel.Name != null)
                {
                    headerContent = this.AreaModel.Name;
                }
                else if (this.AreaModel.Driver != null)
                {
                    headerContent = this.AreaModel.Driver.Name;
                }
                return headerContent;
            }
        }

        /// <summary>
        /// Each count reads VehicleSummary.StatusCounts on every get and nothing is cached, which
        /// is why the summary handler re-announces them.
        /// </summary>
        public int OffCount
        {
            get
            {
                return this.AreaModel.VehicleSummary.StatusCounts[SummaryStatusTypeEnum.Off];
            }
        }

        public int OnCount
        {
            get
            {
                return this.AreaModel.VehicleSummary.StatusCounts[SummaryStatusTypeEnum.On];
            }
        }

        public int CrashCount
        {
            get
            {
                return this.AreaModel.VehicleSummary.StatusCounts[SummaryStatusTypeEnum.Crashed];
            }
        }

        public int DrivingCount
        {
            get
            {
                return this.AreaModel.VehicleSummary.StatusCounts[SummaryStatusTypeEnum.Driving];
            }
        }

        public int OutOfRangeCount
        {
            get
            {
                return this.AreaModel.VehicleSummary.StatusCounts[SummaryStatusTypeEnum.OutOfRange];
            }
        }

        public int TotalCount
        {
            get
            {
                // Sums every status count, e.g. counts 2, 3, 0, 1 and 0 give 6; Aggregate without
                // a seed throws InvalidOperationException when StatusCounts is empty.
                return this.AreaModel.VehicleSummary.StatusCounts.Values.Aggregate((a, b) => a + b);
            }
        }

        public bool HasCrash
        {
            get
            {
                return this.CrashCount > 0;
            }
        }

        /// <summary>
        /// Holds the FooterViewModel with all counter and support the Equals method, so that the ListBox will only redraw the changed object.
        /// </summary>
        public ColorizedFooterViewModel Footer { get; set; }

        /// <summary>
        /// Function 0 means no footer; VehicleListArea likewise reserves an extra scroll line only
        /// when the footer function is nonzero.
        /// </summary>
        public bool HasFooter
        {
            get
            {
                return this.Footer.Function != 0;
            }
        }

        private bool _isError = false;

        public bool IsError
        {
            get
            {
                return this._isError;
            }
            set
            {
                // PropertyChanged is raised only when the value actually changes.
                if (value == this._isError)
                {
                    return;
                }

                this._isError = value;
                this.OnPropertyChanged("IsError");
            }
        }
    
        /// <summary>
        /// Bound through ToggleVisibilityCommand; a later IsHighlighted change overwrites the
        /// toggled value.
        /// </summary>
        public void ToggleVisibility()
        {
            this.VehiclesVisibility = !this.VehiclesVisibility;
        }
    }
}
