/*
 * View model for a vehicle summary area. It exposes per-status counts from the model's
 * AreasSummary and owns a footer configured from the area model. When the model raises a change
 * for AreasSummary, the footer receives a new summary, which rebuilds its entries, and every count
 * property is announced as changed. The counts are null while AreasSummary is null.
 */
using System.Linq;
using IndoorLocator.Display.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.VehicleSummary
{
    public class VehicleSummaryAreaViewModel : AreaViewModel
    {
        public new SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleSummaryArea AreaModel
        {
            get { return (SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleSummaryArea) base.AreaModel; }
        }

        public VehicleSummaryAreaViewModel(SELRONIA.Obdario.IndoorLocator.Model.Areas.VehicleSummaryArea listSummaryAreaModel, GlobalConfig globalConfig)
        {
            areaModel_ = listSummaryAreaModel;
            GlobalConfig = globalConfig;
            // Object initializer assignments run in textual order, so StatusSummary, which
            // triggers the footer rebuild, comes after the settings that rebuild reads.
            Footer = new ColorizedFooterViewModel()
            {
                GlobalConfig = globalConfig,
                Function = listSummaryAreaModel.FooterFunction,
                ShowStatusNames = listSummaryAreaModel.FooterWithStatusNames,
                SummaryFooterFontSize = listSummaryAreaModel.SummaryFooterFontSize,
                SummaryFooterFontBold = listSummaryAreaModel.SummaryFooterFontBold,
                StatusSummary = new VehicleStatusSummary
                {
                    StatusCounts = listSummaryAreaModel.AreasSummary
                }
            };
            ((Area)listSummaryAreaModel).PropertyChanged += (sender, args) =>
            {
                // Only AreasSummary changes are handled. Other model property changes are ignored
                // here.
                if (args.PropertyName == "AreasSummary")
                {
                    SelectedConfig_AreasSummaryUpdated();
                    OnPropertyChanged("OnCount");
                    OnPropertyChanged("OffCount");
                    OnPropertyChanged("CrashCount");
                    OnPropertyChanged("DrivingCount");
                    OnPropertyChanged("OutOfRangeCount");
                    OnPropertyChanged("TotalCount");
                    OnPropertyChanged("HasCrash");
                }
            };
        }

        private void SelectedConfig_AreasSummaryUpdated()
        {
            // A fresh summary wrapper is assigned each time, and the footer's setter rebuilds its
            // entries on every assignment.
            Footer.StatusSummary = new VehicleStatusSummary()
            {
                StatusCounts = AreaModel.AreasSummary
            };
        }

        public int? OffCount => AreaModel.AreasSummary?[SummaryStatusTypeEnum.Off];
        public int? OnCount => AreaModel.AreasSummary?[SummaryStatusTypeEnum.On];
        public int? CrashCount => AreaModel.AreasSummary?[SummaryStatusTypeEnum.Crashed];
        public int? DrivingCount => AreaModel.AreasSummary?[SummaryStatusTypeEnum.Driving];
        public int? OutOfRangeCount => AreaModel.AreasSummary?[SummaryStatusTypeEnum.OutOfRange];
        /// <summary>
        /// Sum of all status counts; for example, On 2 and Off 3 give 5. Aggregate without a seed
        /// throws when the summary is empty.
        /// </summary>
        public int? TotalCount => AreaModel.AreasSummary?.Values.Aggregate((a, b) => a + b);
        /// <summary>
        /// A null CrashCount compared with 0 is false, so a missing summary shows no crash.
        /// </summary>
        public bool HasCrash => CrashCount > 0;

        /// <summary>
        /// Content is hidden only when the footer function is NoFooter.
        /// </summary>
        public bool ShowContent => AreaModel.FooterFunction != FooterFunction.NoFooter;

        public ColorizedFooterViewModel Footer { get; set; }
    }
}
