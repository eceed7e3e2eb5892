/*
 * Builds the footer's entries for a vehicle summary, one FooterEntryViewModel per status, then
 * filters and orders them by Function. Assigning StatusSummary rebuilds the entries at once, so
 * GlobalConfig, Function, ShowStatusNames and the font settings must be assigned before it.
 * Changing those settings later does not rebuild the list. Entries is also built lazily on its
 * first read if nothing has built it yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using IndoorLocator.Properties;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.VehicleSummary
{
    public class ColorizedFooterViewModel : DependencyObject, INotifyPropertyChanged
    {
        private VehicleStatusSummary _statusSummary;
        private List<FooterEntryViewModel> _entries;

        public GlobalConfig GlobalConfig { get; set; }
        public FooterFunction Function { get; set; }
        public bool ShowStatusNames { get; set; }

        public VehicleStatusSummary StatusSummary
        {
            get { return _statusSummary; }
            set
            {
                // There is no equality check, so every assignment, even of the same instance,
                // notifies and rebuilds.
                _statusSummary = value;
                OnPropertyChanged();
                GenerateEntries();
            }
        }

        public List<FooterEntryViewModel> Entries
        {
            get
            {
                // Lazy build for the case where StatusSummary has not yet triggered one.
                if (_entries == null)
                {
                    GenerateEntries();
                }
                return _entries;
            }
            set
            {
                // A List is compared by reference, and GenerateEntries always passes a new list,
                // so a rebuild always notifies.
                if (Equals(value, _entries)) return;
                _entries = value;
                OnPropertyChanged();
            }
        }

        public int SummaryFooterFontSize { get; set; }

        public bool SummaryFooterFontBold { get; set; }

        private void GenerateEntries()
        {
            // One entry is created per enum value, so every lookup in the switch below finds its
            // key. A status absent from StatusCounts, or a null StatusCounts, gets a count of 0. A
            // positive SummaryFooterFontSize wins; otherwise the config's FooterFontSize is used,
            // so area size 0 with config size 12 gives 12. Bold is used only when GlobalConfig is
            // set and the chosen flag is true: the area flag when the area size is positive,
            // otherwise the config's FooterFontBold.
            var entryModels = Enum.GetValues(typeof(SummaryStatusTypeEnum))
                .Cast<SummaryStatusTypeEnum>()
                .ToDictionary(
                    status => status,
                    status => new FooterEntryViewModel()
                    {
                        GlobalConfig = GlobalConfig,
                        StatusType = status,
                        VehicleCount = StatusSummary.StatusCounts?.ContainsKey(status) == true 
                            ? StatusSummary.StatusCounts[status] : 0,
                        ShowStatusNames = ShowStatusNames,
                        FontSize = SummaryFooterFontSize > 0 || GlobalConfig == null 
                            ? SummaryFooterFontSize : GlobalConfig.FooterFontSize,
                        FontWeight = GlobalConfig != null && (SummaryFooterFontSize > 0
                            ? SummaryFooterFontBold : GlobalConfig.FooterFontBold) 
                            ? FontWeights.Bold : FontWeights.Normal
                    });

            var entries = new List<FooterEntryViewModel>();

            // Function picks both the subset and the order; for example, DrivingInformation puts
            // Driving first. A value not listed here, such as NoFooter, leaves the list empty.
            switch (Function)
            {
                case FooterFunction.BasicState:
                    entries.Add(entryModels[SummaryStatusTypeEnum.Off]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.On]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Driving]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Crashed]);
                    break;
                case FooterFunction.ExtendedInformation:
                    entries.Add(entryModels[SummaryStatusTypeEnum.Off]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.On]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Driving]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.OutOfRange]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Crashed]);
                    break;
                case FooterFunction.DrivingInformation:
                    entries.Add(entryModels[SummaryStatusTypeEnum.Driving]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.On]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Off]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Crashed]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.OutOfRange]);
                    break;
                case FooterFunction.Off:
                    entries.Add(entryModels[SummaryStatusTypeEnum.Off]);
                    break;
                case FooterFunction.OnAndDriving:
                    entries.Add(entryModels[SummaryStatusTypeEnum.On]);
                    entries.Add(entryModels[SummaryStatusTypeEnum.Driving]);
                    break;
                case FooterFunction.Crashed:
                    entries.Add(entryModels[SummaryStatusTypeEnum.Crashed]);
                    break;
            }

            // Assigning through the property raises the Entries change notification.
            Entries = entries;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
